using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

// The working folder and Cache are global to the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Advocate.Tests {
  // Each test works in a fresh folder .../program/bin/Debug, as the trial check expects, with an
  // empty Cache.
  public abstract class InWorkingFolder : IDisposable {
    private readonly string previous = Directory.GetCurrentDirectory();
    protected readonly string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    protected InWorkingFolder() {
      Directory.CreateDirectory(Root + "/program/bin/Debug");
      Directory.SetCurrentDirectory(Root + "/program/bin/Debug");
      foreach(IList list in new IList[] { Cache.GetNamesList(), Cache.GetCategoriesList(),
          Cache.GetClientsList(), Cache.GetMessagesList() }) {
        list.Clear();
      }
      foreach(Hashtable map in new[] { Cache.GetEmailMap(), Cache.GetSmsMap(), Cache.GetLetterMap(),
          Cache.GetClientIdMap(), Cache.GetAdvocateIdMap(), Cache.GetIdClientMap(),
          Cache.GetIdAdvocateMap() }) {
        map.Clear();
      }
    }
    public void Dispose() {
      // Application.Exit, as the trial check calls it, leaves quit messages that end this
      // thread's next message loops at once; throwaway dialogs take them.
      while(Dismiss(() => {
        using(Form form = new Form()) {
          form.ShowDialog();
        }
      }).Count == 0) {
      }
      Directory.SetCurrentDirectory(previous);
      Directory.Delete(Root, true);
    }

    // Writes a workbook of the working folder: a header row, then the given rows.
    protected static void WriteBook(string name, params object[][] rows) {
      HSSFWorkbook book = new HSSFWorkbook();
      ISheet sheet = book.CreateSheet("Sheet1");
      sheet.CreateRow(0).CreateCell(0).SetCellValue("Name");
      for(int i = 0; i < rows.Length; i++) {
        IRow row = sheet.CreateRow(i + 1);
        for(int j = 0; j < rows[i].Length; j++) {
          if(rows[i][j] is string) {
            row.CreateCell(j).SetCellValue((string) rows[i][j]);
          } else if(rows[i][j] != null) {
            row.CreateCell(j).SetCellValue(Convert.ToDouble(rows[i][j]));
          }
        }
      }
      using(FileStream f = File.Create(name)) {
        book.Write(f);
      }
    }

    // The rows below the header, each cell as text ("" when empty).
    protected static List<string[]> ReadBook(string name) {
      List<string[]> rows = new List<string[]>();
      using(FileStream f = File.OpenRead(name)) {
        ISheet sheet = new HSSFWorkbook(f).GetSheetAt(0);
        for(int i = 1; i <= sheet.LastRowNum; i++) {
          IRow row = sheet.GetRow(i);
          string[] cells = new string[7];
          for(int j = 0; j < 7; j++) {
            ICell cell = row == null ? null : row.GetCell(j);
            cells[j] = cell == null ? "" : cell.ToString();
          }
          rows.Add(cells);
        }
      }
      return rows;
    }

    protected static T Field<T>(object form, string name) {
      return (T) form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    protected static object Call(object form, string name, params object[] args) {
      return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
    }

    // Runs act, closing each modal window it opens (message boxes, dialogs) once it shows;
    // returns their titles. seen, when given, looks at each window before it closes.
    protected static List<string> Dismiss(Action act, Action<Form> seen = null) {
      List<string> titles = new List<string>();
      using(Timer timer = new Timer()) {
        timer.Interval = 50;
        timer.Tick += (sender, e) => {
          Form top = null;
          foreach(Form f in Application.OpenForms) {
            if(f.Modal && f.Visible) {
              top = f;
            }
          }
          if(top != null) {
            titles.Add(top.Text);
            if(seen != null) {
              seen(top);
            }
            top.Close();
          }
        };
        timer.Start();
        act();
      }
      return titles;
    }
  }
}
