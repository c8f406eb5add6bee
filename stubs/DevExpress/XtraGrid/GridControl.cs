// Replaces DevExpress XtraGrid: GridControl, a control that shows its main view in a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        internal readonly GridDataView Grid;
        internal readonly Panel Footer;

        public GridControl()
        {
            Grid = new GridDataView { Dock = DockStyle.Fill };
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; DevExpress.Data.BindingSourceChain.Watch(value); OnDataSourceChanged(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; OnDataSourceChanged(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                if (!IsInitializing) mainView?.Attach();
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public event KeyEventHandler ProcessGridKey;

        internal bool IsInitializing { get { return initCount > 0; } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount == 0) mainView?.Attach(); }
        public void ForceInitialize() { if (!IsInitializing) mainView?.Attach(); }

        void OnDataSourceChanged()
        {
            if (!IsInitializing) mainView?.Attach();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            mainView?.Attach();
            Form f = FindForm();
            if (f != null) { f.Closing -= PostOnClosing; f.Closing += PostOnClosing; }
        }

        // The edited row is posted as the form closes (before its FormClosing code), while the grid is whole;
        // a value its editor (or the grid's own text box) refuses keeps the form open, the editor holding it to be mended or dropped.
        void PostOnClosing(object sender, CancelEventArgs e)
        {
            if (!IsDisposed && mainView is ColumnView v && !v.UpdateCurrentRow() && v.IsEditing) e.Cancel = true;
        }

        // Disposal lets go of the view first: Mono's grid clears its rows as it is disposed, which would leave (post) the edited row.
        protected override void Dispose(bool disposing)
        {
            if (disposing) mainView?.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>The DataGridView that draws a view; it keeps Enter as a move to the next cell.</summary>
    internal class GridDataView : DataGridView
    {
        public GridDataView()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        /// <summary>Called before the current row changes (old row, new row); false keeps the current row.</summary>
        internal Func<int, int, bool> LeavingRow;
        /// <summary>Called before the current cell moves, before its edit ends.</summary>
        internal Action CellMoving;
        /// <summary>Called with the row added to the list when the new row becomes current.</summary>
        internal Action<object> AddedNewRow;
        /// <summary>Called with a key before the grid acts on it (Tab, Enter, Escape...); true when the view took it.</summary>
        internal Func<Keys, bool> ViewKey;
        /// <summary>Called with a character typed on the grid; true when the view's own editor took it.</summary>
        internal Func<char, bool> TypedChar;
        bool leaving;

        // Escape drops the edit of the grid's own text box and focuses the grid, as Mono's EndEdit does (its CancelEdit leaves the focus to the box it takes away).
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) { return ViewKey != null && ViewKey(e.KeyData) || e.KeyData == Keys.Enter && !EndEdit() || e.KeyData == Keys.Escape && IsCurrentCellInEditMode && CancelEdit() && Focus() || base.ProcessDataGridViewKey(e); }

        /// <summary>Called before the edit of the grid's own text box ends (quiet: only the focus leaves the grid); false when its text
        /// cannot be the cell's value, which keeps the edit: Mono's grid, failing to end it, would post the row (a new one is lost).</summary>
        internal Func<bool, bool> TextFits;

        // The edit ends when asked (EndEdit), with Enter, as a cell is clicked or moved to and as the focus leaves the grid: each asks the view first.
        public new bool EndEdit() { return !IsCurrentCellInEditMode || (TextFits == null || TextFits(false)) && base.EndEdit(); }
        protected override void OnMouseDown(MouseEventArgs e) { if (EndEdit()) base.OnMouseDown(e); }
        protected override void OnLeave(EventArgs e) { if (!IsCurrentCellInEditMode || TextFits == null || TextFits(true)) base.OnLeave(e); }

        // A key typed on a cell opens the view's own editor (at its WM_KEYDOWN); the character it types (WM_CHAR, sent
        // to the grid) is the editor's, as Mono's grid hands it on to its own editing control.
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            return m.Msg == 0x102 && TypedChar != null && TypedChar((char)m.WParam.ToInt32()) || base.ProcessKeyEventArgs(ref m);
        }

        // Mono's grid adds a row to the list (AddNew) when its new row becomes current, also while its rows lag behind a
        // list just filled, then cancels it on any move, even to another cell of the row, and adds the next. Here the added
        // row takes the new row's place as a plain row; the view keeps it out of the data rows and takes it back if left untouched.
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            var list = DataSource as System.ComponentModel.IBindingList;
            int c = CurrentCellAddress.X;
            if (list == null || list.Count != NewRowIndex || c < 0) return;
            AllowUserToAddRows = false;
            object item = list.AddNew();
            AddedNewRow?.Invoke(item);
            CurrentCell = this[c, list.Count - 1];
        }

        // Mono's grid keeps the current cell's address when its list is emptied, and leaves that cell
        // (a row no longer there) when its data source is taken away: a cell that is gone is not left.
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < RowCount && e.ColumnIndex < ColumnCount) base.OnCellLeave(e);
        }

        // The row is posted, and a cell left in its row ends its edit, before the move starts: a sorted source that moves
        // the posted row, or a form that fills its rows again as a value changes, then resets the rows while no move is under way.
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            var cur = CurrentCellAddress;
            if (columnIndex != cur.X || rowIndex != cur.Y) { CellMoving?.Invoke(); if (!EndEdit()) return false; }
            if (!leaving && LeavingRow != null && cur.Y >= 0 && rowIndex != cur.Y)
            {
                leaving = true;
                try
                {
                    if (!LeavingRow(cur.Y, rowIndex)) return false;
                }
                finally { leaving = false; }
                if (rowIndex >= RowCount || columnIndex >= ColumnCount) return false;
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public new void AddRange(IEnumerable<GridLevelNode> nodes) { base.AddRange(nodes); }
    }

    /// <summary>Detail levels; the replacement shows the main level only.</summary>
    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
}

namespace DevExpress.XtraGrid.Export { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraGrid.Frames { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraGrid.UI { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceOfDxGrid { } }
