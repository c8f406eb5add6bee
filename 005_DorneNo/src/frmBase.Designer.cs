namespace DorneNo
{
    partial class frmBase
    {
        protected System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraBars.BarManager barManager1;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected DevExpress.XtraBars.Bar bar1;
        protected DevExpress.XtraBars.BarDockControl barDockControlTop;
        protected DevExpress.XtraBars.BarDockControl barDockControlBottom;
        protected DevExpress.XtraBars.BarDockControl barDockControlLeft;
        protected DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNew;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemUpdate;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSave;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDelete;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCancel;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemList;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSearch;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemPrevious;
        protected DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider.ContainerControl = this;
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSearch = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemPrevious = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // barManager1
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNew, this.barLargeButtonItemUpdate, this.barLargeButtonItemSave,
            this.barLargeButtonItemDelete, this.barLargeButtonItemCancel, this.barLargeButtonItemList,
            this.barLargeButtonItemSearch, this.barLargeButtonItemPrevious, this.barLargeButtonItemNext});
            this.barManager1.MaxItemId = 9;
            // bar1
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemPrevious, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNext)});
            this.bar1.Text = "Tools";
            // toolbar buttons
            this.barLargeButtonItemNew.Caption = "Yeni";
            this.barLargeButtonItemNew.Id = 0;
            this.barLargeButtonItemNew.Name = "barLargeButtonItemNew";
            this.barLargeButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNew_Click);
            this.barLargeButtonItemUpdate.Caption = "Güncelle";
            this.barLargeButtonItemUpdate.Id = 1;
            this.barLargeButtonItemUpdate.Name = "barLargeButtonItemUpdate";
            this.barLargeButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemUpdate_Click);
            this.barLargeButtonItemSave.Caption = "Kaydet";
            this.barLargeButtonItemSave.Id = 2;
            this.barLargeButtonItemSave.Name = "barLargeButtonItemSave";
            this.barLargeButtonItemDelete.Caption = "Sil";
            this.barLargeButtonItemDelete.Id = 3;
            this.barLargeButtonItemDelete.Name = "barLargeButtonItemDelete";
            this.barLargeButtonItemCancel.Caption = "Vazgeç";
            this.barLargeButtonItemCancel.Id = 4;
            this.barLargeButtonItemCancel.Name = "barLargeButtonItemCancel";
            this.barLargeButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemCancel_Click);
            this.barLargeButtonItemList.Caption = "Liste";
            this.barLargeButtonItemList.Id = 5;
            this.barLargeButtonItemList.Name = "barLargeButtonItemList";
            this.barLargeButtonItemSearch.Caption = "Ara";
            this.barLargeButtonItemSearch.Id = 6;
            this.barLargeButtonItemSearch.Name = "barLargeButtonItemSearch";
            this.barLargeButtonItemPrevious.Caption = "Önceki";
            this.barLargeButtonItemPrevious.Id = 7;
            this.barLargeButtonItemPrevious.Name = "barLargeButtonItemPrevious";
            this.barLargeButtonItemNext.Caption = "Sonraki";
            this.barLargeButtonItemNext.Id = 8;
            this.barLargeButtonItemNext.Name = "barLargeButtonItemNext";
            // dock controls
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // frmBase
            this.ClientSize = new System.Drawing.Size(674, 487);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmBase";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
