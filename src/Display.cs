using System;
using System.IO;
using System.Windows.Forms;
namespace Advocate {
  public partial class Display : Form {
    public Display() {
      InitializeComponent();
    }
    // Shows the page text that Calendar's DisplayText saved to temp2.txt, under the case's date
    // cell, with the case key as the title.
    private void DisplayLoad(object sender, EventArgs e) {
      this.Text = Cache.link;
      richTextBox1.Text = Cache.date + "\n" +
        File.ReadAllText(Directory.GetCurrentDirectory() + "/temp2.txt");
    }
  }
}
