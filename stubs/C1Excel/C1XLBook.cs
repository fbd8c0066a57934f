// Stand-in for ComponentOne C1Excel: a workbook of sheets of cells, as the forms use it. Files are read and
// written by NPOI (.xls through HSSF, any other name as .xlsx).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    public enum XLAlignHorzEnum { General, Left, Center, Right }
    public enum XLAlignVertEnum { Top, Center, Bottom }
    public enum XLLineStyleEnum { None, Thin, Medium, Thick }

    public class C1XLBook
    {
        public C1XLBook() { Clear(); }

        public XLSheetCollection Sheets { get; } = new XLSheetCollection();

        /// <summary>Starts again with one empty sheet.</summary>
        public void Clear()
        {
            Sheets.Clear();
            Sheets.Add(new XLSheet("Sheet1"));
        }

        /// <summary>Reads every sheet of an .xls or .xlsx file, each cell as its value.</summary>
        public void Load(string fileName)
        {
            IWorkbook workbook;
            using (var stream = File.OpenRead(fileName)) workbook = WorkbookFactory.Create(stream);
            Sheets.Clear();
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                var source = workbook.GetSheetAt(s);
                var sheet = new XLSheet(source.SheetName);
                for (int r = 0; r <= source.LastRowNum; r++)
                {
                    var row = source.GetRow(r);
                    if (row == null) continue;
                    for (int c = 0; c < row.LastCellNum; c++)
                    {
                        var value = ValueOf(row.GetCell(c));
                        if (value != null) sheet[r, c].Value = value;
                    }
                }
                Sheets.Add(sheet);
            }
        }

        static object ValueOf(ICell cell)
        {
            if (cell == null) return null;
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                default: return null;
            }
        }

        /// <summary>Writes every sheet: .xls as the old format, any other name as .xlsx.</summary>
        public void Save(string fileName)
        {
            IWorkbook workbook = Path.GetExtension(fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            foreach (var sheet in Sheets)
            {
                var target = workbook.CreateSheet(sheet.Name);
                for (int r = 0; r < sheet.Rows.Count; r++)
                {
                    var row = target.CreateRow(r);
                    for (int c = 0; c < sheet.Columns.Count; c++)
                    {
                        var value = sheet.ValueAt(r, c);
                        if (value == null) continue;
                        var cell = row.CreateCell(c);
                        switch (value)
                        {
                            case bool b: cell.SetCellValue(b); break;
                            case DateTime d: cell.SetCellValue(d); break;
                            case string text: cell.SetCellValue(text); break;
                            case IConvertible n when !(value is char): cell.SetCellValue(Convert.ToDouble(n)); break;
                            default: cell.SetCellValue(value.ToString()); break;
                        }
                    }
                }
            }
            using (var stream = File.Create(fileName)) workbook.Write(stream);
        }
    }

    public class XLSheetCollection : List<XLSheet>
    {
        public XLSheet this[string name] => Find(s => s.Name == name);
    }

    /// <summary>A sheet; reaching a cell past its end grows it, as the forms expect.</summary>
    public class XLSheet
    {
        readonly List<List<XLCell>> rows = new List<List<XLCell>>();

        public XLSheet(string name) { Name = name; Rows = new XLCount(() => rows.Count); Columns = new XLCount(() => width); }

        int width;
        public string Name { get; set; }
        public XLCount Rows { get; }
        public XLCount Columns { get; }

        public XLCell this[int row, int col]
        {
            get
            {
                while (rows.Count <= row) rows.Add(new List<XLCell>());
                var cells = rows[row];
                while (cells.Count <= col) cells.Add(new XLCell());
                width = Math.Max(width, col + 1);
                return cells[col];
            }
        }

        internal object ValueAt(int row, int col) => row < rows.Count && col < rows[row].Count ? rows[row][col].Value : null;
    }

    public class XLCount
    {
        readonly Func<int> count;
        internal XLCount(Func<int> count) { this.count = count; }
        public int Count => count();
    }

    public class XLCell
    {
        public object Value { get; set; }
    }
}
