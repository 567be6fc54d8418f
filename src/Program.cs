/*
 * Starts the application with the Calendar form as its main window.
 */
using System;
using System.Windows.Forms;
namespace Advocate {
  static class Program {
    [STAThread]
    static void Main() {
      Application.Run(new Calendar());
    }
  }
}
