// Replaces DevExpress XtraGrid: grid columns, their options, sort info and summary items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        string fieldName;
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        /// <summary>Field summed; when empty, the owning column's field.</summary>
        public string FieldName { get { return string.IsNullOrEmpty(fieldName) && Column != null ? Column.FieldName : fieldName ?? ""; } set { fieldName = value; } }
        internal GridColumn Column { get; set; }
        public object SummaryValue { get; internal set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem { }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        { SummaryType = type; FieldName = fieldName; ShowInGroupColumnFooter = showInGroupColumnFooter; DisplayFormat = displayFormat; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public new void AddRange(IEnumerable<GridSummaryItem> items) { base.AddRange(items); }
    }

    public class ControlNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; private set; }
    }

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType = UnboundColumnType.Bound;
        string unboundExpression = "";
        ColumnFilterInfo filterInfo = new ColumnFilterInfo();

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem { Column = this };
            OptionsColumn = new OptionsColumn { Changed = OnChanged };
        }

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }
        internal System.Windows.Forms.DataGridViewColumn GridColumnUI;
        internal int Order;

        void OnChanged() { View?.OnColumnChanged(this); }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() { return caption != "" ? caption : fieldName; }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value == Visible) return; visibleIndex = value ? int.MaxValue : -1; View?.OnColumnVisibleChanged(this); }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; View?.OnColumnVisibleChanged(this, true); } }
        internal void SetVisibleIndex(int i) { visibleIndex = i; }
        public int SortIndex { get { if (View != null) for (int i = 0; i < View.SortInfo.Count; i++) if (View.SortInfo[i].Column == this) return i; return -1; } }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; private set; }
        /// <summary>The text of the column's footer cell (its summary in its display format), "" without a summary.</summary>
        public string SummaryText { get { return View == null || SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None ? "" : View.SummaryText(SummaryItem); } }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; View?.OnColumnEditChanged(this); } }
        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; View?.OnColumnEditChanged(this); } }
        public string UnboundExpression { get { return unboundExpression; } set { unboundExpression = value ?? ""; View?.OnColumnEditChanged(this); } }
        internal bool IsUnbound { get { return unboundType != UnboundColumnType.Bound; } }
        public ColumnFilterInfo FilterInfo { get { return filterInfo; } set { filterInfo = value ?? new ColumnFilterInfo(); View?.ApplyFilter(); View?.OnColumnFilterChanged(); } }
        public ColumnSortMode SortMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; private set; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>The column with this field name (or, failing that, this Name), or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (GridColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = View;
            c.Order = View.NextOrder();
            View.OnColumnAdded(c);
        }
        protected override void OnRemoveComplete(int index, object value) { View.OnColumnRemoved((GridColumn)value); }
        protected override void OnClearComplete() { View.OnColumnsCleared(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    /// <summary>The visible columns, in their visible order.</summary>
    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { foreach (var c in columns) InnerList.Add(c); }
        public GridColumn this[int index] { get { return (GridColumn)InnerList[index]; } }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) InnerList.Add(i); view.ApplySort(); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); InnerList.Add(i); view.ApplySort(); return i; }
        public void Insert(int index, GridColumn column, ColumnSortOrder order) { InnerList.Insert(index, new GridColumnSortInfo(column, order)); view.ApplySort(); }
        protected override void OnClearComplete() { view.ApplySort(); }
    }
}
