/*
 * Opens the Person form as a modal dialog when the one button is clicked.
 */
using System;
using System.Windows.Forms;
namespace Advocate {
  public partial class MainForm : Form {
    public MainForm() {
      InitializeComponent();
    }
    private void PersonClick(object sender, EventArgs e) {
      Person p = new Person();
      p.ShowDialog();
    }
  }
}
