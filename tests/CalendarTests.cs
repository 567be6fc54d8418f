/*
 * Drives the Calendar form through its load, its advocate and category filters, date entry and
 * link clicks, checking the hearings text, the combo boxes, the Cache and the record file under
 * Root/program. Each test builds its input books and text files, opens the form through Load, and
 * reads private controls by field name. Dismiss closes whatever message boxes or dialogs a call
 * opens and returns their titles, which the tests compare to learn which dialog appeared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Advocate.Tests {
  public class CalendarTests : InWorkingFolder {
    // Loads the Calendar as Program starts it, with the given date selected, and returns it with
    // the titles of the message boxes that the load showed.
    private static Calendar Load(DateTime date, out string shown) {
      Calendar calendar = new Calendar();
      // The date is set before Show because the load handler reads the selected date; set
      // afterwards, the load would run on the calendar's default date.
      Field<MonthCalendar>(calendar, "monthCalendar1").SetDate(date);
      // Show rather than ShowDialog keeps the form open for inspection, so calendar.Visible tells
      // whether the load closed it.
      shown = string.Join("|", Dismiss(() => calendar.Show()));
      return calendar;
    }

    private static string Hearings(Calendar calendar) {
      return Field<RichTextBox>(calendar, "richTextBox1").Text;
    }

    /// <summary>
    /// The Cache numbers people from 2 in row order, so Mehta is 2 and Sharma 3, the ids in each
    /// case row's second column. Columns of a case row are number, advocate id, category in the
    /// fourth, space-separated dates in the fifth and the hearing text in the seventh.
    /// </summary>
    private void WritePeopleAndCases() {
      WriteBook("Clients.xls", new object[] { "Kumar", "Client", "Mr." });
      WriteBook("Advocates.xls", new object[] { "Mehta", "Advocate", "Mr." },
        new object[] { "Sharma", "Advocate", "Ms." });
      // DEF stores its id 3 as a number rather than text and still matches Sharma in the filter
      // test.
      WriteBook("Cases.xls",
        new object[] { "ABC-1234-2015", "2", null, "Civil", "2026_03_10", null, "First hearing" },
        new object[] { "DEF-5678-2016", 3, null, "Criminal", "2026_03_08 2026_03_12", null, "Second hearing" },
        new object[] { "GHI-4321-2017", "2", null, "Civil", "2026_03_20", null, "Later hearing" },
        new object[] { "JKL-1111-2018", "12", null, "Civil", "2026_03_11", null, "Other hearing" });
      File.WriteAllLines("Categories.txt", new[] { "Civil", "Criminal" });
    }

    /// <summary>
    /// Worked example: the first load on 10 March records the date; 17 March, seven days on, still
    /// opens; 18 March, eight days on, warns and closes.
    /// </summary>
    [Fact]
    public void FirstLoadRecordsTheTrialAndAnOldRecordExpiresIt() {
      DateTime date = new DateTime(2026, 3, 10);
      string shown;
      using(Calendar calendar = Load(date, out shown)) {
        string recorded = File.ReadAllLines(Root + "/program/Lic.txt")[0];
        // The record is what the private encode gives for the first date written as
        // year_month_day, never that text itself.
        Assert.Equal(Call(calendar, "encode", "2026_03_10"), recorded);
        Assert.NotEqual("2026_03_10", recorded);
      }
      using(Calendar calendar = Load(date.AddDays(7), out shown)) {
        Assert.DoesNotContain("Warning", shown);
        Assert.True(calendar.Visible);
      }
      using(Calendar calendar = Load(date.AddDays(8), out shown)) {
        Assert.Contains("Warning", shown);
        Assert.False(calendar.Visible);
        // Expiry overwrites the first line of the record with the marker checked here.
        Assert.Equal("tpio", File.ReadAllLines(Root + "/program/Lic.txt")[0]);
      }
      // The marker stays, and every later start exits.
      using(Calendar calendar = Load(date, out shown)) {
        Assert.False(calendar.Visible);
        Assert.Equal("tpio", File.ReadAllLines(Root + "/program/Lic.txt")[0]);
      }
    }

    [Fact]
    public void StartOutsideAProgramFolderExits() {
      // Only the current folder changes here, and that alone makes the load close the form.
      Directory.CreateDirectory(Root + "/elsewhere");
      Directory.SetCurrentDirectory(Root + "/elsewhere");
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 10), out shown)) {
        Assert.False(calendar.Visible);
      }
    }

    [Fact]
    public void LoadFillsTheBoxesAndCache() {
      WritePeopleAndCases();
      Directory.CreateDirectory("Replace_Files");
      // SMS.txt lines split on "=", and both sides come back trimmed and upper-cased.
      File.WriteAllLines("Replace_Files/SMS.txt", new[] { "name = Client Name", "" });
      // Only the first line of each blank-separated block reaches the messages list, so "more of
      // hello" is dropped.
      File.WriteAllLines("Messages.txt", new[] { "Hello", "more of hello", "", "Reminder" });
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 10), out shown)) {
        Assert.Equal(new object[] { "All Advocates", "Mehta", "Sharma" },
          new System.Collections.ArrayList(Field<ComboBox>(calendar, "names").Items).ToArray());
        Assert.Equal(new object[] { "All Categories", "Civil", "Criminal" },
          new System.Collections.ArrayList(Field<ComboBox>(calendar, "categories").Items).ToArray());
        // The client map is keyed by name and gives an int; the advocate map is keyed by the id as
        // a string.
        Assert.Equal(2, Cache.GetClientIdMap()["Kumar"]);
        Assert.Equal("Sharma", Cache.GetIdAdvocateMap()["3"]);
        Assert.Equal("CLIENT NAME", Cache.GetSmsMap()["NAME"]);
        Assert.Equal(new object[] { "Hello", "Reminder" }, Cache.GetMessagesList().ToArray());
      }
    }

    [Fact]
    public void HearingsOfTheWindowAreListedAndFiltered() {
      WritePeopleAndCases();
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 10), out shown)) {
        Assert.True(Field<RichTextBox>(calendar, "richTextBox1").Visible);
        Assert.Contains("First hearing", Hearings(calendar));
        Assert.Contains("Second hearing", Hearings(calendar));
        // Hearing dates are shown as day, short month and year.
        Assert.Contains("10 Mar, 2026", Hearings(calendar));
        Assert.DoesNotContain("Later hearing", Hearings(calendar));

        // Setting SelectedItem raises the selection event, which rebuilds the text with no further
        // call.
        Field<ComboBox>(calendar, "names").SelectedItem = "Sharma";
        Assert.DoesNotContain("First hearing", Hearings(calendar));
        Assert.Contains("Second hearing", Hearings(calendar));

        // Mehta's id is 2: a row of id 12 is not his.
        Field<ComboBox>(calendar, "names").SelectedItem = "Mehta";
        Assert.Contains("First hearing", Hearings(calendar));
        // The id match is whole, not a substring, so id 12 does not count as 2.
        Assert.DoesNotContain("Other hearing", Hearings(calendar));

        Field<ComboBox>(calendar, "names").SelectedItem = "All Advocates";
        // Filters combine: the advocate goes back to all before the category narrows to Civil.
        Field<ComboBox>(calendar, "categories").SelectedItem = "Civil";
        Assert.Contains("First hearing", Hearings(calendar));
        Assert.DoesNotContain("Second hearing", Hearings(calendar));
      }
    }

    [Fact]
    public void FirstLoadOnTheSeventhListsTheWeekBefore() {
      WritePeopleAndCases();
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 7), out shown)) {
        // DEF's dates of 8 and 12 March fall in the window of a first load on the 7th.
        Assert.Contains("Second hearing", Hearings(calendar));
      }
    }

    [Fact]
    public void EnterListsTheChosenDate() {
      WritePeopleAndCases();
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 10), out shown)) {
        Field<MonthCalendar>(calendar, "monthCalendar1").SetDate(new DateTime(2026, 3, 18));
        // Enter moves the window to the chosen date: 18 March brings in the 20 March hearing and
        // drops the 10 March one.
        Field<Button>(calendar, "enter").PerformClick();
        Assert.Contains("Later hearing", Hearings(calendar));
        Assert.DoesNotContain("First hearing", Hearings(calendar));
      }
    }

    [Fact]
    public void ALinkClickKeepsTheCaseDate() {
      WritePeopleAndCases();
      string shown;
      using(Calendar calendar = Load(new DateTime(2026, 3, 10), out shown)) {
        Dismiss(() => Call(calendar, "RichTextBox1LinkClicked", calendar,
          new LinkClickedEventArgs("http://DEF-5678-2016.com")));
        Assert.Equal("2026_03_08 2026_03_12", Cache.date);
      }
    }

    [Fact]
    public void DisplayShowsTheSavedPageOfTheCase() {
      File.WriteAllLines("temp2.txt", new[] { "Case status", "Next date 12/03/2026" });
      Cache.link = "DEF-5678-2016";
      Cache.date = "2026_03_08 2026_03_12";
      string text = null;
      // The second callback reads the text while the dialog is still open, and the dialog's title
      // is Cache.link.
      Assert.Equal(new[] { "DEF-5678-2016" }, Dismiss(() => new Display().ShowDialog(),
        form => text = Field<RichTextBox>(form, "richTextBox1").Text));
      // Cache.date comes first on its own line, followed by the lines of temp2.txt joined with
      // newlines.
      Assert.StartsWith("2026_03_08 2026_03_12\n", text);
      Assert.Contains("Case status\nNext date 12/03/2026", text);
    }

    [Fact]
    public void MainFormButtonOpensMainFormAndItsButtonOpensPerson() {
      // The handlers are called directly, so neither form needs to be shown first.
      using(Calendar calendar = new Calendar()) {
        Assert.Equal(new[] { "Main Form" }, Dismiss(() => Call(calendar, "MainFormClick", calendar, EventArgs.Empty)));
      }
      using(MainForm main = new MainForm()) {
        Assert.Equal(new[] { "Person" }, Dismiss(() => Call(main, "PersonClick", main, EventArgs.Empty)));
      }
    }
  }
}
