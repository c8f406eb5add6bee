// Replaces DevExpress XtraGrid: GridView, its options and appearances, and the banded views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView { Changed = OptionsChanged };
            OptionsBehavior = new GridOptionsBehavior { Changed = OptionsChanged };
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        void OptionsChanged() { if (IsAttached) ApplyOptions(); }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public string ChildGridLevelName { get; set; }
        public int GroupCount { get; set; }
        public int DetailHeight { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        int rowHeight = -1, columnPanelRowHeight = -1;
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OptionsChanged(); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; OptionsChanged(); } }

        internal override bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        internal override bool AllowUserToAddRows { get { return Editable && OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False; } }
        internal override bool AllowUserToDeleteRows { get { return Editable && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True; } }
        internal override bool ShowFooter { get { return OptionsView.ShowFooter; } }
        internal override bool EnterMovesNextColumn { get { return OptionsNavigation.EnterMoveNextColumn; } }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var g = GridControl.Grid;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            if (columnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = columnPanelRowHeight; }
            g.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        public GridViewInfo GetViewInfo() { return new GridViewInfo(this); }

        public event RowCellClickEventHandler RowCellClick;
        /// <summary>Drawing of a group row: the replacement shows no group rows (IsGroupRow is false for every row), so it never raises this.</summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add { } remove { } }
        internal override void RaiseRowCellClick(int rowHandle, GridColumn column, MouseEventArgs e) { RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column)); }
    }

    public class GridOptionsView
    {
        internal Action Changed;
        bool showFooter, columnAutoWidth = true, showIndicator = true, rowAutoHeight;
        NewItemRowPosition newItemRowPosition;
        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
        public bool ShowFooter { get { return showFooter; } set { Set(ref showFooter, value); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { Set(ref columnAutoWidth, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { Set(ref rowAutoHeight, value); } }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { Set(ref newItemRowPosition, value); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowCellMerge { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowPreviewLines { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        DefaultBoolean allowAddRows, allowDeleteRows;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowAddRows { get { return allowAddRows; } set { allowAddRows = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowDeleteRows { get { return allowDeleteRows; } set { allowDeleteRows = value; Changed?.Invoke(); } }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; }
    public class GridOptionsDetail { public bool ShowDetailTabs { get; set; } = true; public bool SmartDetailHeight { get; set; } }
    public class GridOptionsFilter { public bool ShowAllTableValuesInFilterPopup { get; set; } }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } public bool AutoFocusNewRow { get; set; } }
    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; private set; }

        // The columns stand band after band, in the order of Bands, and each band's in its order (those in no band after them).
        internal override List<GridColumn> Placed(List<GridColumn> visible)
        {
            var banded = Bands.SelectMany(b => b.Columns).Where(visible.Contains).Cast<GridColumn>().Distinct().ToList();
            return banded.Concat(visible.Except(banded)).ToList();
        }

        // The bands' captions: a strip over the grid's column headers, a label over each captioned band's columns shown.
        Panel strip;

        internal override void Attach()
        {
            base.Attach();
            if (!IsAttached) return;
            if (strip == null)
            {
                var g = GridControl.Grid;
                // (added last, it is docked first: above the grid that fills the rest)
                strip = new Panel { Dock = DockStyle.Top, Height = g.ColumnHeadersHeight };
                GridControl.Controls.Add(strip);
                g.Layout += (s, e) => PlaceCaptions();
                g.Scroll += (s, e) => PlaceCaptions();
                g.ColumnWidthChanged += (s, e) => PlaceCaptions();
                g.ColumnDisplayIndexChanged += (s, e) => PlaceCaptions();
            }
            PlaceCaptions();
        }

        internal override void Detach() { base.Detach(); if (strip != null) strip.Visible = false; }

        void PlaceCaptions()
        {
            if (!IsAttached || GridControl.MainView != this) return;
            var g = GridControl.Grid;
            var bands = Bands.Where(b => !string.IsNullOrEmpty(b.Caption)).ToList();
            strip.Visible = bands.Count > 0;
            while (strip.Controls.Count < bands.Count) strip.Controls.Add(new Label { BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter });
            for (int i = 0; i < strip.Controls.Count; i++)
            {
                // (Mono gives a column out of sight no width)
                var r = i >= bands.Count ? Rectangle.Empty : bands[i].Columns.Where(c => c.Visible && g.Columns.Contains(c.GridColumnUI))
                    .Select(c => g.GetColumnDisplayRectangle(c.GridColumnUI.Index, false)).Where(x => x.Width > 0)
                    .Aggregate(Rectangle.Empty, (a, x) => a.IsEmpty ? x : Rectangle.Union(a, x));
                strip.Controls[i].Visible = r.Width > 0;
                if (r.Width > 0) { strip.Controls[i].Text = bands[i].Caption; strip.Controls[i].SetBounds(r.X, 0, r.Width, strip.Height); }
            }
        }
    }

    public class AdvBandedGridView : BandedGridView { }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { column.OwnerBand = band; base.Add(column); band.View?.OnColumnsPlaced(); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public BandedGridColumnCollection Columns { get; private set; }
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        internal BandedGridView View { get; set; }
    }

    public class GridBandCollection : System.Collections.ObjectModel.Collection<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public void AddRange(IEnumerable<GridBand> bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, GridBand band) { band.View = view; base.InsertItem(index, band); view.OnColumnsPlaced(); }
    }
}
