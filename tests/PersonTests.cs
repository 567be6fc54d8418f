/*
 * Exercises the Person form against Clients.xls and Advocates.xls: choosing a person fills the
 * fields from their row, Submit adds or replaces a row and updates the Cache lists and maps,
 * Delete removes the chosen row, and the email and mobile buttons move entries between text boxes
 * and lists. Each test gets a new form, shown in the constructor after the books and Cache lists
 * are written, since its load reads both.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Advocate.Tests {
  public class PersonTests : InWorkingFolder {
    private readonly Person person = new Person();

    public PersonTests() {
      // Row columns are name, category, title, post, address, space-separated emails and
      // space-separated mobiles.
      WriteBook("Clients.xls",
        new object[] { "Kumar", "Client", "Mrs.", "Owner", "12 Mall Road", "k@a.in kumar@b.com", "98765 91234" });
      WriteBook("Advocates.xls",
        new object[] { "Mehta", "Advocate", "Dr.", "Senior", "Court Lane", null, 55555 });
      // The Calendar's load has listed both before Person can be opened.
      Cache.GetClientsList().Add("Kumar");
      Cache.GetNamesList().Add("Mehta");
      // Shown inside Dismiss so any box the load raises cannot block the test.
      Dismiss(() => person.Show());
    }

    private T Control<T>(string name) {
      return Field<T>(person, name);
    }

    /// <summary>
    /// Calls a private click handler by name with the form as sender, as a button click would.
    /// </summary>
    private void Click(string handler) {
      Call(person, handler, person, EventArgs.Empty);
    }

    private void Choose(string name) {
      Control<ComboBox>("cbPerson").SelectedItem = name;
    }

    private string[] Items(string list) {
      return Control<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void LoadListsEveryPersonAndChoosingOneFillsTheFields() {
      // Clients come first, then advocates, and "New Entry" always comes last.
      Assert.Equal(new[] { "Kumar", "Mehta", "New Entry" },
        Control<ComboBox>("cbPerson").Items.Cast<object>().Select(o => o.ToString()).ToArray());

      Choose("Kumar");
      Assert.Equal("Kumar", Control<TextBox>("tbName").Text);
      Assert.Equal("Mrs.", Control<ComboBox>("cbTitle").SelectedItem);
      Assert.Equal("Owner", Control<TextBox>("tbPost").Text);
      Assert.Equal("12 Mall Road", Control<RichTextBox>("rtbAddress").Text);
      Assert.Equal(new[] { "k@a.in", "kumar@b.com" }, Items("lbEmail"));
      // Space-separated cells are split into one list item each.
      Assert.Equal(new[] { "98765", "91234" }, Items("lbMobile"));

      Choose("Mehta");
      Assert.Equal("Advocate", Control<ComboBox>("cbCategory").SelectedItem);
      Assert.Equal("Dr.", Control<ComboBox>("cbTitle").SelectedItem);
      Assert.Empty(Items("lbEmail"));
      // A null email cell gives an empty list, and the numeric mobile cell is listed as its
      // digits.
      Assert.Equal(new[] { "55555" }, Items("lbMobile"));

      // Without Clients.xls the form still starts on "New Entry", and Delete does nothing.
      System.IO.File.Delete("Clients.xls");
      using(Person other = new Person()) {
        Dismiss(() => other.Show());
        Assert.Equal("New Entry", Field<ComboBox>(other, "cbPerson").SelectedItem);
        // With "New Entry" chosen, Delete shows no box and changes nothing.
        Assert.Empty(Dismiss(() => Call(other, "BtnDeleteClick", other, EventArgs.Empty)));
      }
    }

    [Fact]
    public void AddAppendsANewClient() {
      Control<TextBox>("tbName").Text = "Rao";
      Control<TextBox>("tbPost").Text = "Trader";
      Control<ListBox>("lbEmail").Items.Add("rao@c.in");
      // Saving shows one box titled "Status".
      Assert.Equal(new[] { "Status" }, Dismiss(() => Click("BtnSubmitClick")));

      // With "New Entry" chosen, the category defaults to Client and the title to Mr., empty
      // fields are saved as empty cells, and the row is appended after Kumar.
      Assert.Equal(new[] { "Rao", "Client", "Mr.", "Trader", "", "rao@c.in", "" },
        ReadBook("Clients.xls")[1]);
      Assert.Contains("Rao", Cache.GetClientsList().ToArray());
      // Rao is the second client row, so he gets id 3 after Kumar's 2.
      Assert.Equal(3, Cache.GetClientIdMap()["Rao"]);
      Assert.Equal("Rao", Cache.GetIdClientMap()["3"]);
      Assert.Contains("Rao", Control<ComboBox>("cbPerson").Items.Cast<object>());
    }

    [Fact]
    public void AddForAListedPersonReplacesTheRow() {
      Choose("Kumar");
      Control<TextBox>("tbPost").Text = "Partner";
      Dismiss(() => Click("BtnSubmitClick"));

      Assert.Equal(new[] { "Kumar", "Client", "Mrs.", "Partner", "12 Mall Road", "k@a.in kumar@b.com", "98765 91234" },
        ReadBook("Clients.xls").Single());
      Assert.Equal(2, Cache.GetClientIdMap()["Kumar"]);

      // A client saved as an advocate moves to Advocates.xls.
      Choose("Kumar");
      Control<ComboBox>("cbCategory").SelectedItem = "Advocate";
      Dismiss(() => Click("BtnSubmitClick"));
      Assert.Empty(ReadBook("Clients.xls"));
      // Changing the category removes the row from Clients.xls and appends it to Advocates.xls
      // after Mehta.
      Assert.Equal(new[] { "Mehta", "Kumar" }, ReadBook("Advocates.xls").Select(row => row[0]).ToArray());
      Assert.Equal("Advocate", ReadBook("Advocates.xls")[1][1]);
    }

    [Fact]
    public void AddWithABlankNameSavesNothing() {
      Control<TextBox>("tbName").Text = "  ";
      // A name that is only whitespace is refused silently: no box appears and no row is added.
      Assert.Empty(Dismiss(() => Click("BtnSubmitClick")));
      Assert.Single(ReadBook("Clients.xls"));
    }

    [Fact]
    public void DeleteRemovesTheChosenPersonsRow() {
      Choose("Mehta");
      Dismiss(() => Click("BtnDeleteClick"));
      Assert.Empty(ReadBook("Advocates.xls"));
      Assert.DoesNotContain("Mehta", Control<ComboBox>("cbPerson").Items.Cast<object>());
      // Delete touches only the chosen person's book; Kumar's row stays.
      Assert.Single(ReadBook("Clients.xls"));
    }

    [Fact]
    public void EmailAndMobileListsTakeOnlyAcceptedEntriesAndGiveThemBack() {
      Control<TextBox>("tbEmail").Text = "abc";
      Click("BtnEmailClick");
      Control<TextBox>("tbEmail").Text = "a@b.c";
      Click("BtnEmailClick");
      Assert.Equal(new[] { "a@b.c" }, Items("lbEmail"));

      Control<TextBox>("tbMobile").Text = "+9198765";
      // The plus-prefixed number is refused and only "98765" is added.
      Click("BtnMobileClick");
      Control<TextBox>("tbMobile").Text = "98765";
      Click("BtnMobileClick");
      Assert.Equal(new[] { "98765" }, Items("lbMobile"));

      Control<ListBox>("lbEmail").SelectedIndex = 0;
      // The sub buttons take the selected entry out of its list and put it back in the text box
      // for editing.
      Click("BtnSubEmailClick");
      Assert.Equal("a@b.c", Control<TextBox>("tbEmail").Text);
      Assert.Empty(Items("lbEmail"));
      Control<ListBox>("lbMobile").SelectedIndex = 0;
      Click("BtnSubMobileClick");
      Assert.Equal("98765", Control<TextBox>("tbMobile").Text);
      Assert.Empty(Items("lbMobile"));
    }
  }
}
