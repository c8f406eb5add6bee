// Replaces DevExpress XtraPivotGrid: PivotGridControl computes a cross-tab (row fields x column
// fields, data fields summed, grand totals) from its data source and shows it in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotDataArea { None, ColumnArea, RowArea, Default }
    [Flags] public enum PivotGridAllowedAreas { All = 15, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }
    public enum PivotGridBestFitMode { Default, None, FieldValue, FieldHeader, Cell }

    public class PivotGridField : Component
    {
        PivotArea area;
        internal PivotGridControl Owner;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; this.area = area; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get { return area; } set { area = value; Owner?.Invalidate(true); } }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public string UnboundFieldName { get; set; } = "";
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        internal bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }
        internal string Title { get { return Caption != "" ? Caption : FieldName; } }
        public override string ToString() { return Title; }
    }

    public class PivotGridFieldCollection : CollectionBase, IEnumerable<PivotGridField>
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public PivotGridField this[int index] { get { return (PivotGridField)List[index]; } }
        public PivotGridField this[string name] { get { return this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name); } }
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) List.Add(f); }
        public int Add(PivotGridField field) { return List.Add(field); }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public void Remove(PivotGridField field) { List.Remove(field); }
        protected override void OnInsertComplete(int index, object value) { ((PivotGridField)value).Owner = owner; owner.Invalidate(true); }
        protected override void OnRemoveComplete(int index, object value) { ((PivotGridField)value).Owner = null; owner.Invalidate(true); }
        IEnumerator<PivotGridField> IEnumerable<PivotGridField>.GetEnumerator() { foreach (PivotGridField f in List) yield return f; }
    }

    public class PivotGridFieldAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject CellGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject CellTotal { get; } = new AppearanceObject();
        public AppearanceObject Value { get; } = new AppearanceObject();
        public AppearanceObject ValueTotal { get; } = new AppearanceObject();
    }

    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowDrag { get; set; }
        public DefaultBoolean AllowExpand { get; set; }
        public DefaultBoolean AllowFilter { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowSortBySummary { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
    }

    public class PivotGridAppearances
    {
        public AppearanceObject ColumnHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
    }
    public class PivotGridOptionsBehavior { public bool ApplyBestFitOnFieldDragging { get; set; } public PivotGridBestFitMode BestFitMode { get; set; } public bool CopyToClipboardWithFieldValues { get; set; } }
    public class PivotGridOptionsCustomization { public bool AllowEdit { get; set; } = true; public Customization.CustomizationFormStyle CustomizationFormStyle { get; set; } }
    public class PivotGridOptionsDataField { public PivotDataArea Area { get; set; } public int AreaIndex { get; set; } = -1; }
    public class PivotGridOptionsFilterPopup { public bool AllowFilterTypeChanging { get; set; } }
    public class PivotGridOptionsLayout { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }
    public class PivotGridOptionsPrint
    {
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public bool UsePrintAppearance { get; set; }
    }
    public class PivotGridOptionsView
    {
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }
    public class Prefilter { public string CriteriaString { get; set; } = ""; public bool Enabled { get; set; } = true; }

    /// <summary>One data cell of the cross-tab: its row and column field values (none for a total) and its data field.</summary>
    public class PivotCellEventArgs : EventArgs
    {
        readonly Dictionary<PivotGridField, object> values;
        internal PivotCellEventArgs(int columnIndex, int rowIndex, Dictionary<PivotGridField, object> values, PivotGridField dataField, object value)
        { ColumnIndex = columnIndex; RowIndex = rowIndex; this.values = values; DataField = dataField; Value = value; }
        public int ColumnIndex { get; private set; }
        public int RowIndex { get; private set; }
        public PivotGridField DataField { get; private set; }
        public object Value { get; private set; }
        /// <summary>The value of a row or column field for this cell; null when the cell totals over that field.</summary>
        public object GetFieldValue(PivotGridField field) { object v; return field != null && values.TryGetValue(field, out v) ? v : null; }
    }
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public class PivotCellEditEventArgs : PivotCellEventArgs
    {
        internal PivotCellEditEventArgs(PivotCellEventArgs cell, BaseEdit edit) : base(cell.ColumnIndex, cell.RowIndex, new Dictionary<PivotGridField, object>(), cell.DataField, cell.Value) { Edit = edit; }
        public BaseEdit Edit { get; private set; }
    }

    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; private set; }
    }
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    public class CustomFieldDataEventArgs : EventArgs
    {
        readonly PivotGridControl owner;
        internal CustomFieldDataEventArgs(PivotGridControl owner, PivotGridField field, int listSourceRowIndex) { this.owner = owner; Field = field; ListSourceRowIndex = listSourceRowIndex; }
        public PivotGridField Field { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public object GetListSourceColumnValue(string columnName) { return owner.SourceValue(ListSourceRowIndex, columnName); }
        public object GetListSourceColumnValue(int listSourceRowIndex, string columnName) { return owner.SourceValue(listSourceRowIndex, columnName); }
    }
    public delegate void CustomFieldDataEventHandler(object sender, CustomFieldDataEventArgs e);

    public class PivotGridCells
    {
        readonly PivotGridControl owner;
        internal PivotGridCells(PivotGridControl owner) { this.owner = owner; }
        /// <summary>X is the data cell's column, Y its row.</summary>
        public Point FocusedCell { get { return owner.FocusedCell; } set { owner.FocusedCell = value; } }
        public int ColumnCount { get { owner.Compute(); return owner.ColumnKeys.Count; } }
        public int RowCount { get { owner.Compute(); return owner.RowKeys.Count; } }
        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex) { return owner.CellInfo(columnIndex, rowIndex); }
    }

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid;
        object dataSource;
        int initCount;
        bool dirty = true;
        Point focused;
        IList list; PropertyDescriptorCollection props;
        // keys: one entry per row / column of data cells; a key maps the fields it groups by to their values
        internal List<Dictionary<PivotGridField, object>> RowKeys = new List<Dictionary<PivotGridField, object>>();
        internal List<Tuple<Dictionary<PivotGridField, object>, PivotGridField>> ColumnKeys = new List<Tuple<Dictionary<PivotGridField, object>, PivotGridField>>();
        decimal?[,] cells = new decimal?[0, 0];
        List<PivotGridField> rowFields = new List<PivotGridField>(), colFields = new List<PivotGridField>(), dataFields = new List<PivotGridField>();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, AutoGenerateColumns = false
            };
            Controls.Add(grid);
            grid.CurrentCellChanged += (s, e) => { var p = ToCell(grid.CurrentCell); if (p.HasValue) focused = p.Value; };
            grid.CellDoubleClick += (s, e) =>
            {
                var p = ToCell(e.ColumnIndex, e.RowIndex);
                if (p.HasValue) { focused = p.Value; CellDoubleClick?.Invoke(this, CellInfo(p.Value.X, p.Value.Y)); }
            };
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public object DataSource { get { return dataSource; } set { if (dataSource is IBindingList ob) ob.ListChanged -= OnListChanged; dataSource = value; if (value is IBindingList nb) nb.ListChanged += OnListChanged; Invalidate(true); } }
        void OnListChanged(object sender, ListChangedEventArgs e) { Invalidate(true); }

        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridCells Cells { get; private set; }
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public Prefilter Prefilter { get; } = new Prefilter();
        public ImageCollection HeaderImages { get; set; }
        public ImageCollection ValueImages { get; set; }
        public object MenuManager { get; set; }
        public BaseEdit ActiveEditor { get; private set; }

        public event PivotCellEventHandler CellDoubleClick;
        public event CustomFieldDataEventHandler CustomUnboundFieldData;
        public event PivotFieldEventHandler FieldAreaChanged;
        public event EventHandler<PivotCellEditEventArgs> ShownEditor;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount == 0) Invalidate(true); }

        internal void Invalidate(bool data)
        {
            dirty = true;
            if (initCount == 0 && IsHandleCreated) BeginInvoke(new MethodInvoker(() => { if (dirty) RefreshData(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RefreshData(); }

        public void RefreshData() { dirty = true; Compute(); Fill(); }

        internal object SourceValue(int row, string name)
        {
            if (list == null || row < 0 || row >= list.Count) return null;
            var p = props?.Find(name, true);
            return p?.GetValue(list[row]);
        }

        object FieldValue(PivotGridField f, int row)
        {
            if (!f.IsUnbound) return SourceValue(row, f.FieldName);
            if (f.UnboundExpression != "") return ExpressionEvaluator.Evaluate(f.UnboundExpression, list[row], props, f.UnboundType);
            if (CustomUnboundFieldData == null) return null;
            var e = new CustomFieldDataEventArgs(this, f, row);
            CustomUnboundFieldData(this, e);
            return e.Value;
        }

        static string Key(Dictionary<PivotGridField, object> d, IEnumerable<PivotGridField> fields) { return string.Join("\u0001", fields.Select(f => Convert.ToString(d[f]))); }

        /// <summary>Groups the source rows by the row fields and the column fields and sums each data field per cell, with grand totals.</summary>
        internal void Compute()
        {
            if (!dirty) return;
            dirty = false;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, "") as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            Func<PivotArea, List<PivotGridField>> byArea = a => Fields.Where(f => f.Visible && f.Area == a).OrderBy(f => f.AreaIndex).ToList();
            rowFields = byArea(PivotArea.RowArea); colFields = byArea(PivotArea.ColumnArea); dataFields = byArea(PivotArea.DataArea);
            var rows = new SortedDictionary<string, Dictionary<PivotGridField, object>>(new ValueKeyComparer());
            var cols = new SortedDictionary<string, Dictionary<PivotGridField, object>>(new ValueKeyComparer());
            var sums = new Dictionary<Tuple<string, string, PivotGridField>, decimal>();
            int n = list == null ? 0 : list.Count;
            for (int i = 0; i < n; i++)
            {
                var rv = rowFields.ToDictionary(f => f, f => FieldValue(f, i));
                var cv = colFields.ToDictionary(f => f, f => FieldValue(f, i));
                string rk = Key(rv, rowFields), ck = Key(cv, colFields);
                if (!rows.ContainsKey(rk)) rows[rk] = rv;
                if (!cols.ContainsKey(ck)) cols[ck] = cv;
                foreach (var d in dataFields)
                {
                    object o = FieldValue(d, i);
                    decimal v = 0;
                    if (o != null && !(o is DBNull)) try { v = Convert.ToDecimal(o); } catch (Exception) { }
                    foreach (var key in new[] { Tuple.Create(rk, ck, d), Tuple.Create(rk, "\u0002", d), Tuple.Create("\u0002", ck, d), Tuple.Create("\u0002", "\u0002", d) })
                    { decimal s; sums.TryGetValue(key, out s); sums[key] = s + v; }
                }
            }
            RowKeys = rows.Values.ToList();
            var rowIds = rows.Keys.ToList();
            if (rowFields.Count > 0) { RowKeys.Add(new Dictionary<PivotGridField, object>()); rowIds.Add("\u0002"); }
            ColumnKeys = new List<Tuple<Dictionary<PivotGridField, object>, PivotGridField>>();
            var colIds = new List<string>();
            foreach (var c in cols) foreach (var d in dataFields) { ColumnKeys.Add(Tuple.Create(c.Value, d)); colIds.Add(c.Key); }
            if (colFields.Count > 0) foreach (var d in dataFields) { ColumnKeys.Add(Tuple.Create(new Dictionary<PivotGridField, object>(), d)); colIds.Add("\u0002"); }
            cells = new decimal?[ColumnKeys.Count, RowKeys.Count];
            for (int x = 0; x < ColumnKeys.Count; x++)
                for (int y = 0; y < RowKeys.Count; y++)
                { decimal s; if (sums.TryGetValue(Tuple.Create(rowIds[y], colIds[x], ColumnKeys[x].Item2), out s)) cells[x, y] = s; }
        }

        class ValueKeyComparer : IComparer<string>
        {
            public int Compare(string a, string b)
            {
                var pa = a.Split('\u0001'); var pb = b.Split('\u0001');
                for (int i = 0; i < Math.Min(pa.Length, pb.Length); i++)
                {
                    decimal da, db; int c;
                    if (decimal.TryParse(pa[i], out da) && decimal.TryParse(pb[i], out db)) c = da.CompareTo(db);
                    else c = string.Compare(pa[i], pb[i], StringComparison.CurrentCulture);
                    if (c != 0) return c;
                }
                return pa.Length.CompareTo(pb.Length);
            }
        }

        string ColumnTitle(int x)
        {
            var k = ColumnKeys[x];
            string head = k.Item1.Count == 0 ? (colFields.Count > 0 ? "Grand Total" : "") : string.Join(" | ", colFields.Select(f => ColumnView.FormatValue(f.ValueFormat, k.Item1[f])));
            return dataFields.Count > 1 || head == "" ? (head == "" ? k.Item2.Title : head + " | " + k.Item2.Title) : head;
        }

        string[] RowTitles(int y)
        {
            var k = RowKeys[y];
            if (k.Count == 0) return rowFields.Select((f, i) => i == 0 ? "Grand Total" : "").ToArray();
            return rowFields.Select(f => ColumnView.FormatValue(f.ValueFormat, k[f])).ToArray();
        }

        string CellText(int x, int y)
        {
            var v = cells[x, y];
            return v.HasValue ? ColumnView.FormatValue(ColumnKeys[x].Item2.CellFormat, v.Value) : "";
        }

        void Fill()
        {
            grid.Columns.Clear();
            foreach (var f in rowFields) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.Title, Width = f.Width, SortMode = DataGridViewColumnSortMode.NotSortable });
            for (int x = 0; x < ColumnKeys.Count; x++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ColumnTitle(x), Width = ColumnKeys[x].Item2.Width, SortMode = DataGridViewColumnSortMode.NotSortable,
                    DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight } });
            for (int y = 0; y < RowKeys.Count; y++)
            {
                var vals = new List<object>(RowTitles(y));
                for (int x = 0; x < ColumnKeys.Count; x++) vals.Add(CellText(x, y));
                grid.Rows.Add(vals.ToArray());
            }
            FocusedCell = focused;
        }

        Point? ToCell(DataGridViewCell c) { return c == null ? (Point?)null : ToCell(c.ColumnIndex, c.RowIndex); }
        Point? ToCell(int col, int row)
        {
            int x = col - rowFields.Count;
            if (x < 0 || x >= ColumnKeys.Count || row < 0 || row >= RowKeys.Count) return null;
            return new Point(x, row);
        }

        internal Point FocusedCell
        {
            get { return focused; }
            set
            {
                Compute();
                focused = value;
                int col = value.X + rowFields.Count;
                if (value.X >= 0 && value.Y >= 0 && value.Y < grid.Rows.Count && col < grid.Columns.Count)
                    try { grid.CurrentCell = grid[col, value.Y]; } catch (InvalidOperationException) { }
            }
        }

        internal PivotCellEventArgs CellInfo(int x, int y)
        {
            Compute();
            if (x < 0 || y < 0 || x >= ColumnKeys.Count || y >= RowKeys.Count) return new PivotCellEventArgs(x, y, new Dictionary<PivotGridField, object>(), null, null);
            var values = new Dictionary<PivotGridField, object>();
            foreach (var kv in RowKeys[y]) values[kv.Key] = kv.Value;
            foreach (var kv in ColumnKeys[x].Item1) values[kv.Key] = kv.Value;
            return new PivotCellEventArgs(x, y, values, ColumnKeys[x].Item2, cells[x, y]);
        }

        /// <summary>Opens a text editor over a data cell and raises ShownEditor.</summary>
        public void ShowEditor(Point cell)
        {
            CloseEditor();
            Compute();
            int col = cell.X + rowFields.Count;
            if (cell.X < 0 || cell.Y < 0 || cell.Y >= grid.Rows.Count || col >= grid.Columns.Count) return;
            var r = grid.GetCellDisplayRectangle(col, cell.Y, false);
            var edit = new TextEdit { Bounds = r, Text = CellText(cell.X, cell.Y) };
            grid.Controls.Add(edit);
            edit.Focus();
            ActiveEditor = edit;
            ShownEditor?.Invoke(this, new PivotCellEditEventArgs(CellInfo(cell.X, cell.Y), edit));
        }

        public void CloseEditor()
        {
            if (ActiveEditor == null) return;
            var e = ActiveEditor;
            ActiveEditor = null;
            grid.Controls.Remove(e);
            e.Dispose();
        }

        internal TableContent Table()
        {
            Compute();
            var t = new TableContent();
            foreach (var f in rowFields) { t.Headers.Add(f.Title); t.Widths.Add(f.Width); }
            for (int x = 0; x < ColumnKeys.Count; x++) { t.Headers.Add(ColumnTitle(x)); t.Widths.Add(ColumnKeys[x].Item2.Width); }
            for (int y = 0; y < RowKeys.Count; y++)
            {
                var texts = new List<string>(RowTitles(y)); var vals = new List<object>(RowTitles(y));
                for (int x = 0; x < ColumnKeys.Count; x++) { texts.Add(CellText(x, y)); vals.Add(cells[x, y]); }
                t.RowTexts.Add(texts.ToArray()); t.Rows.Add(vals.ToArray());
            }
            return t;
        }

        public void ExportToXls(string filePath) { TableExport.ToXls(Table(), filePath); }
        public void ExportToPdf(string filePath) { TableExport.ToPdf(Table(), filePath); }

        string SaveLayout()
        {
            var x = new System.Xml.Linq.XElement("Layout");
            foreach (PivotGridField f in Fields)
                x.Add(new System.Xml.Linq.XElement("Field", new System.Xml.Linq.XAttribute("Name", f.Name), new System.Xml.Linq.XAttribute("Area", f.Area),
                    new System.Xml.Linq.XAttribute("AreaIndex", f.AreaIndex), new System.Xml.Linq.XAttribute("Visible", f.Visible), new System.Xml.Linq.XAttribute("Width", f.Width)));
            return x.ToString();
        }

        void RestoreLayout(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            foreach (var e in System.Xml.Linq.XElement.Parse(xml).Elements("Field"))
            {
                var f = Fields.FirstOrDefault(p => p.Name == (string)e.Attribute("Name"));
                if (f == null) continue;
                f.Area = (PivotArea)Enum.Parse(typeof(PivotArea), (string)e.Attribute("Area"));
                f.AreaIndex = (int)e.Attribute("AreaIndex"); f.Visible = (bool)e.Attribute("Visible"); f.Width = (int)e.Attribute("Width");
            }
            Invalidate(true);
        }

        static void ToRegistry(string path, string xml) { using (var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path)) k?.SetValue("Layout", xml); }
        static string FromRegistry(string path) { using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path)) return k?.GetValue("Layout") as string; }
        public void SaveLayoutToRegistry(string path) { ToRegistry(path, SaveLayout()); }
        public void SaveLayoutToRegistry(string path, OptionsLayoutBase options) { ToRegistry(path, SaveLayout()); }
        public void RestoreLayoutFromRegistry(string path) { RestoreLayout(FromRegistry(path)); }
        public void RestoreLayoutFromRegistry(string path, OptionsLayoutBase options) { RestoreLayout(FromRegistry(path)); }
        public void SaveLayoutToXml(string file) { System.IO.File.WriteAllText(file, SaveLayout()); }
        public void RestoreLayoutFromXml(string file) { RestoreLayout(System.IO.File.ReadAllText(file)); }
        public void SaveLayoutToStream(System.IO.Stream stream) { var b = System.Text.Encoding.UTF8.GetBytes(SaveLayout()); stream.Write(b, 0, b.Length); }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { RestoreLayout(new System.IO.StreamReader(stream).ReadToEnd()); }
    }
}

namespace DevExpress.XtraPivotGrid.Customization { public enum CustomizationFormStyle { Simple, Excel2007 } }
namespace DevExpress.XtraPivotGrid.Data { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraPivotGrid.ViewInfo { internal static class NamespaceOfDxGrid { } }
