/*
 * Shows a month calendar beside a rich text list of cases read from Excel workbooks, filtered by
 * advocate and category, and opens a case's details when its link is clicked. On load it runs a
 * seven-day trial check against Lic.txt, fills Cache with clients, advocates, replacement maps,
 * categories and messages, fills both combo boxes, and then lists cases. Every calendar, combo box
 * or Enter event clears the text and calls ItemsChanged, which scans Cases.xls for rows whose date
 * cell holds one of the days in view. Clicking a link turns its key into a query and loads the
 * page in a WebBrowser, and DisplayText then passes the page text through temp2.txt and Cache to a
 * Display dialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
namespace Advocate {
  public partial class Calendar : Form {
    public Calendar() {
      InitializeComponent();
    }
    /// <summary>
    /// Shifts each character down by 9 at even indexes and by 7 at odd ones, so character code 65
    /// at index 0 becomes 56; decode applies the reverse shifts, and the pair round-trips any
    /// string whose codes stay in range.
    /// </summary>
    private string encode(string para) {
      string temp = "";
      for(int i = 0; i < para.Length; i++) {
        int ch = para[i];
        if(i % 2 == 0) {
          ch -= 9;
        } else {
          ch -= 7;
        }
        temp += ((char) ch) + "";
      }
      return temp;
    }
    private string decode(string para) {
      string temp = "";
      for(int i = 0; i < para.Length; i++) {
        int ch = para[i];
        if(i % 2 == 0) {
          ch += 9;
        } else {
          ch += 7;
        }
        temp += ((char) ch) + "";
      }
      return temp;
    }
    /// <summary>
    /// isReady stays false until load finishes, so the SelectedIndexChanged events raised while the
    /// combo boxes are filled reach ItemsChanged and return at once without opening Cases.xls.
    /// </summary>
    private bool isReady = false;
    /// <summary>
    /// True only for the ItemsChanged call made at the end of loading, which widens the scan to
    /// fourteen days.
    /// </summary>
    private bool isFirstLoad = false;
    private bool isDate = true;
    /// <summary>
    /// Maps each listed link key to the full date cell of its row, so a clicked link can find its
    /// dates again.
    /// </summary>
    private Hashtable caseDates = new Hashtable();
    private String prevDate = "";
    private string caseKey = "";
    /// <summary>
    /// Sets prevDate to the first recorded run date, and closes the application if the working
    /// directory path lacks "program" in any case or if Lic.txt holds the expiry marker.
    /// </summary>
    private void AddDateToCache(String date) {
      bool exit = false;
      string Dir = Directory.GetCurrentDirectory();
      if(!Dir.ToLower().Contains("program")) {
        exit = true;
      } else {
        // Drops the last nine characters of the working directory path, and Lic.txt is looked for
        // under what remains.
        Dir = Dir.Substring(0, Dir.Length - 9);
        // On the first run the encoded current date is written, and prevDate becomes today, so the
        // gap computed by the caller is zero.
        if(!File.Exists(Dir + "/Lic.txt")) {
          StreamWriter wr = new StreamWriter(Dir + "/Lic.txt");
          wr.WriteLine(encode(date));
          wr.Close();
          prevDate = date;
        } else {
          StreamReader re = new StreamReader(Dir + "/Lic.txt");
          String temp = re.ReadLine();
          re.Close();
          if(temp.Equals("tpio")) {
            exit = true;
          } else {
            prevDate = decode(temp);
          }
        }
      }
      if(exit) {
        System.Windows.Forms.Application.Exit();
      }
    }
    private void CalendarLoad(object sender, EventArgs e) {
      // Cache.currDate uses the yyyy_MM_dd form, and the trial check below splits it on
      // underscores.
      isReady = false;
      DateTime date = monthCalendar1.SelectionStart;
      Cache.currDate = date.Date.ToString("yyyy_MM_dd");
      _Application excel = null;
      try {
        AddDateToCache(Cache.currDate);
        int PrevYear = int.Parse(prevDate.Split('_')[0]);
        int CurrYear = int.Parse(Cache.currDate.Split('_')[0]);
        int PrevMonth = int.Parse(prevDate.Split('_')[1]);
        int CurrMonth = int.Parse(Cache.currDate.Split('_')[1]);
        int PrevDay = int.Parse(prevDate.Split('_')[2]);
        int CurrDay = int.Parse(Cache.currDate.Split('_')[2]);
        // Counts a year as 365 days and a month as 30, so a gap of ten days within one month gives
        // 10, which is over 7 and ends the trial.
        int totalDaysPrev = PrevYear * 365 + PrevMonth * 30 + PrevDay;
        int totalDaysCurr = CurrYear * 365 + CurrMonth * 30 + CurrDay;
        if((totalDaysCurr - totalDaysPrev) > 7) {
          string bundle = Directory.GetCurrentDirectory();
          bundle = bundle.Substring(0, bundle.Length - 9) + "/Lic.txt";
          // The old Lic.txt is replaced by the marker line, so every later start exits inside
          // AddDateToCache.
          File.Delete(bundle);
          StreamWriter wr = new StreamWriter(bundle);
          wr.WriteLine("tpio");
          wr.Close();
          MessageBox.Show("Trial period is Over for This App\n" +
                "Contact developer\n" +
                "phone: 0000000000\n" +
                "email: support@example.com",
                "Warning");
          System.Windows.Forms.Application.Exit();
        }
        if(!Directory.Exists("C:/Advocate Files")) {
          Directory.CreateDirectory("C:/Advocate Files");
        }
        excel = new Microsoft.Office.Interop.Excel.Application();
        Workbook wb = null;
        Worksheet ws = null;
        Range rng;
        if(File.Exists(Directory.GetCurrentDirectory() + "/Clients.xls")) {
          wb = excel.Workbooks.Open(Directory.GetCurrentDirectory() + "/Clients.xls",
            0, false, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
        } else {
          // This return leaves CalendarLoad entirely after the finally block runs, so the
          // replacement files, categories and combo boxes are never loaded and isReady stays
          // false.
          return;
        }
        ws = (Worksheet) wb.Worksheets[1];
        rng = ws.UsedRange;
        // Rows from 2 on are read; each client's id is its row number, stored both name to row and
        // row text to name.
        for(int j = 2; j <= rng.Rows.Count; j++) {
          // An empty cell in column 1 throws here; the catch below shows a message and loading
          // carries on with the text files.
          Cache.GetClientsList().Add(((Range) ws.Cells[j, 1]).Value.ToString());
          Cache.GetClientIdMap()[((Range) ws.Cells[j, 1]).Value.ToString()] = j;
          Cache.GetIdClientMap()[j + ""] = ((Range) ws.Cells[j, 1]).Value.ToString();
        }
        wb.Close(true, null, null);
        excel.Quit();
        releaseObject(ws);
        releaseObject(wb);
        releaseObject(excel);
        // Advocates.xls is read the same way, and an advocate's id is its row number, which column
        // 2 of Cases.xls refers to.
        excel = new Microsoft.Office.Interop.Excel.Application();
        if(File.Exists(Directory.GetCurrentDirectory() + "/Advocates.xls")) {
          wb = excel.Workbooks.Open(Directory.GetCurrentDirectory() + "/Advocates.xls",
            0, false, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
        } else {
          return;
        }
        ws = (Worksheet) wb.Worksheets[1];
        rng = ws.UsedRange;
        for(int j = 2; j <= rng.Rows.Count; j++) {
          Cache.GetNamesList().Add(((Range) ws.Cells[j, 1]).Value.ToString());
          Cache.GetAdvocateIdMap()[((Range) ws.Cells[j, 1]).Value.ToString()] = j;
          Cache.GetIdAdvocateMap()[j + ""] = ((Range) ws.Cells[j, 1]).Value.ToString();
        }
        wb.Close(true, null, null);
        excel.Quit();
        releaseObject(ws);
        releaseObject(wb);
        releaseObject(excel);
        excel = null;
      } catch(Exception ex) {
        MessageBox.Show("Couldn't Save", "Status");
      } finally {
        // After a missing file or a failed read, Excel is still running.
        if(excel != null) {
          excel.Quit();
          releaseObject(excel);
        }
      }
      if(File.Exists(Directory.GetCurrentDirectory() + "/Replace_Files/SMS.txt")) {
        StreamReader re = new StreamReader(Directory.GetCurrentDirectory() + "/Replace_Files/SMS.txt");
        String input = null;
        while((input = re.ReadLine()) != null) {
          // A line without '=', such as a blank one, is skipped. Keys and values are trimmed and
          // uppercased, and a repeated key keeps the later value.
          if(input.Contains("=")) {
            Cache.GetSmsMap()[input.Split('=')[0].Trim().ToUpper()] =
              input.Split('=')[1].Trim().ToUpper();
          }
        }
        re.Close();
      }
      if(File.Exists(Directory.GetCurrentDirectory() + "/Replace_Files/Email.txt")) {
        StreamReader re = new StreamReader(Directory.GetCurrentDirectory() + "/Replace_Files/Email.txt");
        String input = null;
        while((input = re.ReadLine()) != null) {
          if(input.Contains("=")) {
            Cache.GetEmailMap()[input.Split('=')[0].Trim().ToUpper()] =
              input.Split('=')[1].Trim().ToUpper();
          }
        }
        re.Close();
      }
      if(File.Exists(Directory.GetCurrentDirectory() + "/Replace_Files/Letter.txt")) {
        StreamReader re = new StreamReader(Directory.GetCurrentDirectory() + "/Replace_Files/Letter.txt");
        String input = null;
        while((input = re.ReadLine()) != null) {
          if(input.Contains("=")) {
            Cache.GetLetterMap()[input.Split('=')[0].Trim().ToUpper()] =
              input.Split('=')[1].Trim().ToUpper();
          }
        }
        re.Close();
      }
      if(File.Exists(Directory.GetCurrentDirectory() + "/Categories.txt")) {
        StreamReader re = new StreamReader(Directory.GetCurrentDirectory() + "/Categories.txt");
        String input = null;
        while((input = re.ReadLine()) != null) {
          Cache.GetCategoriesList().Add(input);
        }
        re.Close();
      }
      if(File.Exists(Directory.GetCurrentDirectory() + "/Messages.txt")) {
        StreamReader re = new StreamReader(Directory.GetCurrentDirectory() + "/Messages.txt");
        String input = null;
        // The first line is always a message; after that only the line following each empty line
        // is added, so blank lines separate messages.
        Cache.GetMessagesList().Add(re.ReadLine());
        while((input = re.ReadLine()) != null) {
          if(input.Length == 0) {
            Cache.GetMessagesList().Add(re.ReadLine());
          }
        }
        re.Close();
      }
      richTextBox1.ForeColor = Color.Green;
      richTextBox1.Focus();
      // The "All" entries come first at index 0, and ItemsChanged and DisplayText test for these
      // exact strings.
      names.Items.Add("All Advocates");
      for(int i = 0; i < Cache.GetNamesList().Count; i++) {
        names.Items.Add(Cache.GetNamesList()[i]);
      }
      names.SelectedIndex = 0;
      categories.Items.Add("All Categories");
      for(int i = 0; i < Cache.GetCategoriesList().Count; i++) {
        categories.Items.Add(Cache.GetCategoriesList()[i]);
      }
      categories.SelectedIndex = 0;
      isReady = true;
      isFirstLoad = true;
      // Only this call sees isFirstLoad set, so the opening view covers a week before the selected
      // day as well as the week from it.
      ItemsChanged();
      isFirstLoad = false;
    }
    /// <summary>
    /// Releases the COM reference when obj is a COM object and then forces a garbage collection, so
    /// Excel can exit after Quit.
    /// </summary>
    private void releaseObject(object obj) {
      try {
        if(System.Runtime.InteropServices.Marshal.IsComObject(obj)) {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
        }
        obj = null;
      } catch(Exception ex) {
        obj = null;
        MessageBox.Show("Unable to release the Object " + ex.ToString());
      } finally {
        GC.Collect();
      }
    }
    /// <summary>
    /// Given a value in yyyy_MM_dd form, returns the day, the month's short name, a comma and the
    /// year; with '&gt;' in the value, the second-to-last part is used.
    /// </summary>
    private string GetUserFriendlyDate(String date) {
      string[] arr = null;
      if(date.Contains(">")) {
        arr = date.Split('>');
      }
      if(arr != null) {
        date = arr[arr.Length - 2];
      }
      arr = date.Split('_');
      if(arr[1].Trim() == "01") {
        arr[1] = "Jan";
      } else if(arr[1].Trim() == "02") {
        arr[1] = "Feb";
      } else if(arr[1].Trim() == "03") {
        arr[1] = "Mar";
      } else if(arr[1].Trim() == "04") {
        arr[1] = "Apr";
      } else if(arr[1].Trim() == "05") {
        arr[1] = "May";
      } else if(arr[1].Trim() == "06") {
        arr[1] = "Jun";
      } else if(arr[1].Trim() == "07") {
        arr[1] = "Jul";
      } else if(arr[1].Trim() == "08") {
        arr[1] = "Aug";
      } else if(arr[1].Trim() == "09") {
        arr[1] = "Sep";
      } else if(arr[1].Trim() == "10") {
        arr[1] = "Oct";
      } else if(arr[1].Trim() == "11") {
        arr[1] = "Nov";
      } else if(arr[1].Trim() == "12") {
        arr[1] = "Dec";
      }
      return arr[2] + " " + arr[1] + ", " + arr[0];
    }
    /// <summary>
    /// Each entry is "kind start length", with kind 1 for a heading, 2 for a message and 3 for a
    /// link, replayed after the text is built.
    /// </summary>
    private ArrayList formats = new ArrayList();
    private void ItemsChanged() {
      if(isReady && File.Exists(Directory.GetCurrentDirectory() + "/Cases.xls")) {
        // Hidden while the text is rebuilt, and shown again only after the formatting pass at the
        // end.
        richTextBox1.Visible = false;
        DateTime date = monthCalendar1.SelectionStart;
        string d = date.Date.ToString("yyyy_MM_dd");
        string n = names.SelectedItem.ToString();
        string c = categories.SelectedItem.ToString();
        _Application excel = null;
        try {
          excel = new Microsoft.Office.Interop.Excel.Application();
          Workbook wb = null;
          Worksheet ws = null;
          Range rng;
          if(File.Exists(Directory.GetCurrentDirectory() + "/Cases.xls")) {
            wb = excel.Workbooks.Open(Directory.GetCurrentDirectory() + "/Cases.xls",
              0, false, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
          } else {
            return;
          }
          ws = (Worksheet) wb.Worksheets[1];
          rng = ws.UsedRange;
          if(isDate) {
            int yr = int.Parse(d.Split('_')[0]);
            int mon = int.Parse(d.Split('_')[1]);
            int day = int.Parse(d.Split('_')[2]);
            int init = 0;
            // With init at -7 the loop runs fourteen days starting seven before the selected day;
            // otherwise it runs the seven days from the selected day.
            if(isFirstLoad) {
              init = -7;
            }
            // Every month is treated as 31 days long. For day 3 on first load, tempDay starts at
            // -5 and becomes -4, which wraps to 27 of the previous month; 28 to 31 follow, then 1,
            // up to day 9.
            int tempDay = day + init - 1;
            for(int q = init; q < 7; q++) {
              tempDay++;
              if(tempDay <= 0) {
                tempDay = 31 + tempDay;
                mon = mon - 1;
                if(mon < 1) {
                  mon = 12;
                  yr = yr - 1;
                }
              }
              if(tempDay > 31) {
                tempDay = tempDay - 31;
                mon = mon + 1;
                if(mon > 12) {
                  mon = 1;
                  yr = yr + 1;
                }
              }
              d = (yr < 10 ? "0" : "") + yr + "_" +
                  (mon < 10 ? "0" : "") + mon + "_" +
                  (tempDay < 10 ? "0" : "") + tempDay;
              bool hasFound = false;
              // Every case row is checked for each day, and a case whose date cell holds several
              // days can be listed under each of them.
              for(int i = 2; i <= rng.Rows.Count; i++) {
                // Columns 1, 5, 4 and 7 must be non-empty; an empty one throws, the catch shows a
                // message, and formatting still runs on the text built so far.
                String link = ((Range) ws.Cells[i, 1]).Value.ToString();
                String ds = ((Range) ws.Cells[i, 5]).Value.ToString();
                String advocateIds = "";
                if(((Range) ws.Cells[i, 2]).Value != null) {
                  advocateIds = ((Range) ws.Cells[i, 2]).Value.ToString();
                }
                String category = ((Range) ws.Cells[i, 4]).Value.ToString();
                String msg = ((Range) ws.Cells[i, 7]).Value.ToString();
                // The date cell is matched by substring, so it may hold several yyyy_MM_dd dates.
                if(ds != null && ds.Contains(d)) {
                  // Column 2's ids are compared whole, so id 2 does not match 12.
                  if(n.Equals("All Advocates") ||
                    (advocateIds != null) && (Array.IndexOf(System.Text.RegularExpressions.Regex.Split(advocateIds.Trim(), "\\D+"),
                      Cache.GetAdvocateIdMap()[n.Trim()].ToString()) >= 0)) {
                    if((category != null) && category.Trim() == c.Trim() || c.Equals("All Categories")) {
                      // The day heading is written once, before the first matching case for that
                      // day.
                      if(!hasFound) {
                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                        int headingStart = richTextBox1.Text.Length;
                        // Setting Text replaces the content as plain text, which drops earlier
                        // formatting; that is why ranges are recorded and applied only after all
                        // text is in place.
                        richTextBox1.Text += "\n" + GetUserFriendlyDate(d) + "\n";
                        int headingLength = richTextBox1.Text.Length - headingStart;
                        formats.Add("1 " + headingStart + " " + headingLength);
                        hasFound = true;
                      }
                      int messageStart = richTextBox1.Text.Length;
                      richTextBox1.Text += msg;
                      int linkStart = richTextBox1.Text.Length;
                      richTextBox1.Text += ("   http://" + link + ".com\n");
                      caseDates[link] = ds;
                      formats.Add("2 " + messageStart + " " + (linkStart - messageStart));
                      formats.Add("3 " + linkStart + " " + (richTextBox1.Text.Length - linkStart));
                    }
                  }
                }
              }
            }
          }
          wb.Close(true, null, null);
          excel.Quit();
          releaseObject(ws);
          releaseObject(wb);
          releaseObject(excel);
          excel = null;
        } catch(Exception ex) {
          MessageBox.Show("Couldn't Save", "Status");
        } finally {
          if(excel != null) {
            excel.Quit();
            releaseObject(excel);
          }
        }
        // Headings are set blue at size 12, messages green at size 12, and links red at size 8.
        for(int j = 0; j < formats.Count; j++) {
          richTextBox1.SelectionStart = int.Parse(formats[j].ToString().Split(' ')[1]);
          richTextBox1.SelectionLength = int.Parse(formats[j].ToString().Split(' ')[2]);
          if(formats[j].ToString().Split(' ')[0] == "1") {
            richTextBox1.SelectionFont = new System.Drawing.Font(richTextBox1.Font.Name, 12);
            richTextBox1.SelectionColor = Color.Blue;
            richTextBox1.DeselectAll();
          } else if(formats[j].ToString().Split(' ')[0] == "2") {
            richTextBox1.SelectionFont = new System.Drawing.Font(richTextBox1.Font.Name, 12);
            richTextBox1.SelectionColor = Color.Green;
            richTextBox1.DeselectAll();
          } else {
            richTextBox1.SelectionFont = new System.Drawing.Font(richTextBox1.Font.Name, 8);
            richTextBox1.SelectionColor = Color.Red;
            richTextBox1.DeselectAll();
          }
        }
        richTextBox1.Visible = true;
      }
    }
    private void NamesSelectedIndexChanged(object sender, EventArgs e) {
      // Each handler clears the text before ItemsChanged, since ItemsChanged only appends.
      richTextBox1.Text = "";
      isDate = true;
      ItemsChanged();
    }
    private void CategoriesSelectedIndexChanged(object sender, EventArgs e) {
      richTextBox1.Text = "";
      isDate = true;
      ItemsChanged();
    }
    private void RichTextBox1LinkClicked(object sender, LinkClickedEventArgs e) {
      string url = "http://phhc.gov.in/enq_caseno.php?";
      string l = e.LinkText;
      caseKey = l.Replace("http://", "").Trim();
      caseKey = caseKey.Replace(".", "");
      caseKey = caseKey.Replace("com", "");
      l = caseKey;
      Cache.date = caseDates[l].ToString();
      // The dash-separated parts of the key become the query values var1, var2 and var3, and the
      // last part is cut to its first four characters for var3.
      string[] arr = l.Split('-');
      string u = "";
      int num;
      // With five parts, a second part starting with a digit makes var1 the first part and var2
      // the second; otherwise var1 joins the first two parts, and var2 is the third and fourth
      // parts joined, or the fourth alone if it starts with a digit.
      if(arr.Length == 5) {
        arr[4] = arr[4].Substring(0, 4);
        if(int.TryParse(arr[1].Trim().Substring(0, 1), out num)) {
          u += "var1=" + arr[0].Trim() + "&";
          u += "var2=" + arr[1].Trim() + "&";
        } else {
          u += "var1=" + arr[0].Trim() + "-" + arr[1].Trim() + "&";
          if(int.TryParse(arr[2].Trim().Substring(0, 1), out num)) {
            u += "var2=" + arr[2].Trim() + "-" + arr[3].Trim() + "&";
          } else if(int.TryParse(arr[3].Trim().Substring(0, 1), out num)) {
            u += "var2=" + arr[3].Trim() + "&";
          }
        }
        u += "var3=" + arr[4].Trim();
      } else if(arr.Length == 4) {
        arr[3] = arr[3].Substring(0, 4);
        if(int.TryParse(arr[1].Trim().Substring(0, 1), out num)) {
          u += "var1=" + arr[0].Trim() + "&";
          u += "var2=" + arr[1] + "-" + arr[2].Trim() + "&";
          u += "var3=" + arr[3].Trim();
        } else {
          u += "var1=" + arr[0].Trim() + "-" + arr[1].Trim() + "&";
          u += "var2=" + arr[2].Trim() + "&";
          u += "var3=" + arr[3].Trim();
        }
      } else if(arr.Length == 3
          && !int.TryParse(arr[0].Trim().Substring(0, 1), out num)
          && arr[0].Length > 0
          && arr[1].Length > 0
          && arr[2].Length > 0) {
        arr[2] = arr[2].Substring(0, 4);
        u += "var1=" + arr[0].Trim() + "&";
        u += "var2=" + arr[1].Trim() + "&";
        u += "var3=" + arr[2].Trim();
      }
      url += u;
      WebBrowser web;
      try {
        // The page loads asynchronously, and DisplayText runs when its document has finished
        // loading.
        web = new WebBrowser();
        web.DocumentCompleted += DisplayText;
        web.Url = new Uri(url);
      } catch(Exception ex) {
        MessageBox.Show("No Network Available", "error");
      }
    }
    /// <summary>
    /// Copies the whole loaded page through the clipboard into a fresh temp2.txt, records the
    /// filters and case key in Cache, and opens Display as a modal dialog.
    /// </summary>
    private void DisplayText(object sender, WebBrowserDocumentCompletedEventArgs e) {
      WebBrowser web = (WebBrowser) sender;
      web.Document.ExecCommand("SelectAll", false, null);
      web.Document.ExecCommand("Copy", false, null);
      string n = names.SelectedItem.ToString();
      string c = categories.SelectedItem.ToString();
      Cache.fromCalendar = true;
      if(File.Exists(Directory.GetCurrentDirectory() + "/temp2.txt")) {
        File.Delete(Directory.GetCurrentDirectory() + "/temp2.txt");
      }
      StreamWriter write = new StreamWriter(Directory.GetCurrentDirectory() + "/temp2.txt");
      if(n.Equals("All Advocates")) {
        // Cache gets an empty name or category when the "All" entry is selected.
        Cache.name = "";
      } else {
        Cache.name = n;
      }
      if(c.Equals("All Categories")) {
        Cache.cat = "";
      } else {
        Cache.cat = c;
      }
      // caseKey holds the key from the most recent click, not necessarily the one this page was
      // loaded for.
      Cache.link = caseKey;
      write.WriteLine(Clipboard.GetText());
      write.Close();
      Display dp = new Display();
      dp.ShowDialog();
    }
    private void MainFormClick(object sender, EventArgs e) {
      // Opens the main form modally, so this calendar waits until it closes.
      MainForm mf = new MainForm();
      mf.ShowDialog();
    }
    private void EnterClick(object sender, EventArgs e) {
      richTextBox1.Text = "";
      isDate = true;
      ItemsChanged();
    }
    private void MonthCalendar1MouseUp(object sender, MouseEventArgs e) {
      richTextBox1.Text = "";
      isDate = true;
      ItemsChanged();
    }
  }
}
