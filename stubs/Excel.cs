// Stand-in for Microsoft Excel's automation interface (Microsoft.Office.Interop.Excel). There is no
// Excel and no COM here, so this holds only the members that Calendar.cs and Person.cs call, and
// does their work on real .xls workbooks through NPOI's HSSF classes. Rows and columns are 1-based,
// as in Excel.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel {
  public enum XlPlatform { xlWindows }
  public enum XlDeleteShiftDirection { xlShiftUp }

  public interface _Application {
    Workbooks Workbooks { get; }
    void Quit();
  }

  public class Application : _Application {
    private readonly Workbooks workbooks = new Workbooks();
    public Workbooks Workbooks {
      get { return workbooks; }
    }
    // Each workbook is read into memory when opened and written only by Save or Close, so there
    // is no process to end.
    public void Quit() {
    }
  }

  public class ApplicationClass : Application {
  }

  public class Workbooks {
    // Opens an existing workbook. The arguments after the file name are Excel's open options,
    // which a workbook read through NPOI has no use for.
    public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
        object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
        object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
        object Local, object CorruptLoad) {
      return new Workbook(Filename);
    }
  }

  public class Workbook {
    private readonly string path;
    private readonly HSSFWorkbook book;
    private readonly Sheets worksheets;
    public Workbook(string path) {
      this.path = path;
      using(FileStream stream = File.OpenRead(path)) {
        book = new HSSFWorkbook(stream);
      }
      worksheets = new Sheets(book);
    }
    public Sheets Worksheets {
      get { return worksheets; }
    }
    // Writes the workbook back to the file it was opened from.
    public void Save() {
      using(FileStream stream = File.Create(path)) {
        book.Write(stream);
      }
    }
    public void Close(object SaveChanges, object Filename, object RouteWorkbook) {
      if(true.Equals(SaveChanges)) {
        Save();
      }
    }
  }

  public class Sheets {
    private readonly HSSFWorkbook book;
    public Sheets(HSSFWorkbook book) {
      this.book = book;
    }
    // Named apart from get_Item, which the code also calls.
    [System.Runtime.CompilerServices.IndexerName("Sheet")]
    public object this[object Index] {
      get { return get_Item(Index); }
    }
    public object get_Item(object Index) {
      return new Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1));
    }
  }

  public class Worksheet {
    private readonly ISheet sheet;
    public Worksheet(ISheet sheet) {
      this.sheet = sheet;
    }
    // Every cell of the sheet: an .xls sheet holds 65536 rows of 256 columns.
    public Range Cells {
      get { return new Range(sheet, 0, 0, 65536, 256); }
    }
    // From row 1 to the last row that holds anything, so Rows.Count is that row's number.
    public Range UsedRange {
      get { return new Range(sheet, 0, 0, sheet.LastRowNum + 1, 256); }
    }
    // An address such as "A5:A5"; the second argument is not used.
    public Range get_Range(object Cell1, object Cell2) {
      CellRangeAddress address = CellRangeAddress.ValueOf(Cell1.ToString());
      return new Range(sheet, address.FirstRow, address.FirstColumn,
        address.LastRow - address.FirstRow + 1, address.LastColumn - address.FirstColumn + 1);
    }
  }

  public class Range {
    private readonly ISheet sheet;
    private readonly int row, column, rows, columns;
    private readonly bool countRows;
    public Range(ISheet sheet, int row, int column, int rows, int columns)
      : this(sheet, row, column, rows, columns, false) {
    }
    private Range(ISheet sheet, int row, int column, int rows, int columns, bool countRows) {
      this.sheet = sheet;
      this.row = row;
      this.column = column;
      this.rows = rows;
      this.columns = columns;
      this.countRows = countRows;
    }
    public Range Rows {
      get { return new Range(sheet, row, column, rows, columns, true); }
    }
    // Cells are counted, or rows when the range came from Rows.
    public int Count {
      get { return countRows ? rows : rows * columns; }
    }
    public Range EntireRow {
      get { return new Range(sheet, row, 0, rows, 256); }
    }
    // Counted from the range's top-left cell. Reading gives that one cell as a Range; assigning
    // writes the value into the cell, and an empty string or null leaves it empty.
    public object this[object RowIndex, object ColumnIndex] {
      get {
        return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1,
          column + Convert.ToInt32(ColumnIndex) - 1, 1, 1);
      }
      set {
        int r = row + Convert.ToInt32(RowIndex) - 1;
        int c = column + Convert.ToInt32(ColumnIndex) - 1;
        IRow line = sheet.GetRow(r) ?? sheet.CreateRow(r);
        ICell cell = line.GetCell(c) ?? line.CreateCell(c);
        if(value == null || "".Equals(value)) {
          line.RemoveCell(cell);
        } else if(value is bool) {
          cell.SetCellValue((bool) value);
        } else if(value is string) {
          cell.SetCellValue((string) value);
        } else {
          cell.SetCellValue(Convert.ToDouble(value));
        }
      }
    }
    public Range Cells {
      get { return this; }
    }
    // The top-left cell's value: text as a string, a number as a double, a boolean as a bool,
    // and null for an empty or missing cell.
    public object Value {
      get {
        IRow line = sheet.GetRow(row);
        ICell cell = line == null ? null : line.GetCell(column);
        if(cell == null) {
          return null;
        }
        switch(cell.CellType) {
          case CellType.String:
            return cell.StringCellValue;
          case CellType.Numeric:
            return cell.NumericCellValue;
          case CellType.Boolean:
            return cell.BooleanCellValue;
          default:
            return null;
        }
      }
    }
    // Removes the range's rows; the rows below move up to close the gap.
    public void Delete(XlDeleteShiftDirection Shift) {
      for(int r = row; r < row + rows; r++) {
        IRow line = sheet.GetRow(r);
        if(line != null) {
          sheet.RemoveRow(line);
        }
      }
      int last = sheet.LastRowNum;
      if(row + rows <= last) {
        sheet.ShiftRows(row + rows, last, -rows);
        // The rows that moved up leave empty rows behind at the end.
        for(int r = last - rows + 1; r <= last; r++) {
          if(sheet.GetRow(r) != null) {
            sheet.RemoveRow(sheet.GetRow(r));
          }
        }
      }
    }
  }
}
