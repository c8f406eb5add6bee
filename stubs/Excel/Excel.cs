// Replacement of the Excel COM interop (Microsoft.Office.Interop.Excel) that the imports drive: not
// Excel. Only the members the code calls. Workbooks are opened, read and saved with NPOI (.xls and
// .xlsx); Application.Cells reads the active sheet of the active workbook, as Excel does.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public enum XlSaveAction { xlSaveChanges = 1, xlDoNotSaveChanges = 2 }

    public class Application
    {
        internal readonly List<Workbook> acik = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 3;
        }

        /// <summary>Excel's option for new workbooks; nothing here creates one.</summary>
        public int SheetsInNewWorkbook { get; set; }

        public Workbooks Workbooks { get; private set; }

        internal Workbook ActiveWorkbook { get { return acik.Count == 0 ? null : acik[acik.Count - 1]; } }

        /// <summary>The cells of the active sheet of the active workbook.</summary>
        public Range Cells
        {
            get
            {
                Workbook kitap = ActiveWorkbook;
                if (kitap == null) throw new InvalidOperationException("No workbook is open.");
                return new Range(kitap.ActiveSheet, 1, 1);
            }
        }

        public void Quit()
        {
            foreach (Workbook kitap in acik.ToArray()) kitap.Close(XlSaveAction.xlDoNotSaveChanges);
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app) { this.app = app; }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            IWorkbook wb;
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                wb = WorkbookFactory.Create(fs);
            Workbook kitap = new Workbook(app, Filename, wb);
            app.acik.Add(kitap);
            return kitap;
        }

        public void Close()
        {
            foreach (Workbook kitap in app.acik.ToArray()) kitap.Close(XlSaveAction.xlDoNotSaveChanges);
        }
    }

    public class Workbook
    {
        private readonly Application app;
        private readonly string dosya;
        internal readonly IWorkbook wb;
        internal Worksheet ActiveSheet;
        /// <summary>False once a cell has been written; Close(xlSaveChanges) then writes the file.</summary>
        internal bool Saved = true;

        internal Workbook(Application app, string dosya, IWorkbook wb)
        {
            this.app = app;
            this.dosya = dosya;
            this.wb = wb;
            Worksheets = new Sheets(this);
            ActiveSheet = new Worksheet(this, wb.GetSheetAt(wb.ActiveSheetIndex));
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>As in Excel, SaveChanges is ignored when nothing was changed.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (!app.acik.Contains(this)) return;
            if (!Saved && SaveChanges is XlSaveAction && (XlSaveAction)SaveChanges == XlSaveAction.xlSaveChanges)
            {
                string hedef = Filename as string ?? dosya;
                using (FileStream fs = new FileStream(hedef, FileMode.Create, FileAccess.Write))
                    wb.Write(fs, false);
                Saved = true;
            }
            app.acik.Remove(this);
            wb.Close();
        }
    }

    /// <summary>The worksheets of a workbook, numbered from 1.</summary>
    public class Sheets
    {
        private readonly Workbook kitap;

        internal Sheets(Workbook kitap) { this.kitap = kitap; }

        public object this[object Index]
        {
            get
            {
                ISheet sheet = Index is string ? kitap.wb.GetSheet((string)Index) : kitap.wb.GetSheetAt(Convert.ToInt32(Index) - 1);
                if (sheet == null) throw new ArgumentException("No such worksheet: " + Index);
                return new Worksheet(kitap, sheet);
            }
        }
    }

    public class Worksheet
    {
        private readonly Workbook kitap;
        internal readonly ISheet sheet;

        internal Worksheet(Workbook kitap, ISheet sheet)
        {
            this.kitap = kitap;
            this.sheet = sheet;
        }

        internal Workbook Kitap { get { return kitap; } }

        public void Activate()
        {
            kitap.ActiveSheet = this;
        }
    }

    /// <summary>A cell range; only single cells are read and written.</summary>
    public class Range
    {
        private readonly Worksheet sayfa;
        private readonly int satir, sutun;

        internal Range(Worksheet sayfa, int satir, int sutun)
        {
            this.sayfa = sayfa;
            this.satir = satir;
            this.sutun = sutun;
        }

        /// <summary>The cell at (RowIndex, ColumnIndex), counted from this range's top-left cell, from 1.</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sayfa, satir + Convert.ToInt32(RowIndex) - 1, sutun + Convert.ToInt32(ColumnIndex) - 1); }
        }

        private ICell Hucre(bool olustur)
        {
            IRow row = sayfa.sheet.GetRow(satir - 1);
            if (row == null)
            {
                if (!olustur) return null;
                row = sayfa.sheet.CreateRow(satir - 1);
            }
            ICell cell = row.GetCell(sutun - 1);
            if (cell == null && olustur) cell = row.CreateCell(sutun - 1);
            return cell;
        }

        /// <summary>
        /// What Excel gives: null for an empty cell, a double for a number, a DateTime for a number
        /// shown as a date, a string, a bool, or an int error code.
        /// </summary>
        public object Value
        {
            get
            {
                ICell cell = Hucre(false);
                if (cell == null) return null;
                CellType tip = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (tip)
                {
                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                        return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Error: return (int)cell.ErrorCellValue;
                    default: return null;
                }
            }
            set
            {
                ICell cell = Hucre(true);
                if (value == null) cell.SetBlank();
                else if (value is DateTime) cell.SetCellValue((DateTime)value);
                else if (value is bool) cell.SetCellValue((bool)value);
                else if (value is string) cell.SetCellValue((string)value);
                else cell.SetCellValue(Convert.ToDouble(value));
                sayfa.Kitap.Saved = false;
            }
        }

        public object get_Value(object RangeValueDataType = null)
        {
            return Value;
        }
    }
}
