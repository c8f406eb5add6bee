namespace DorneNo.FKMRaporlar
{
    partial class frmBayiAlisFiyatlari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiAlisFiyatlari));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiAlisDS = new DorneNo.FKMDataset.FKMBayiAlisDS();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frBayiAlisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunIDFK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunPerakendeFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDahil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgecerlilikBaslangic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgecerlilikBitis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frBayiAlisTableAdapter = new DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiAlisTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiFirinFabrikaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiAlisDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAlisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barEditItem1});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit4});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit4;
            this.barEditItem1.Id = 15;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemLookUpEdit4
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit4, "repositoryItemLookUpEdit4");
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit4.Buttons"))))});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns"), resources.GetString("repositoryItemLookUpEdit4.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns3"))), resources.GetString("repositoryItemLookUpEdit4.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns7"), resources.GetString("repositoryItemLookUpEdit4.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns10"))), resources.GetString("repositoryItemLookUpEdit4.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns14"), resources.GetString("repositoryItemLookUpEdit4.Columns15"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns17"))), resources.GetString("repositoryItemLookUpEdit4.Columns18"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns21"), resources.GetString("repositoryItemLookUpEdit4.Columns22"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns24"))), resources.GetString("repositoryItemLookUpEdit4.Columns25"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns28"), resources.GetString("repositoryItemLookUpEdit4.Columns29"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns31"))), resources.GetString("repositoryItemLookUpEdit4.Columns32"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns35"), resources.GetString("repositoryItemLookUpEdit4.Columns36"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns38"))), resources.GetString("repositoryItemLookUpEdit4.Columns39"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns41")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns42"), resources.GetString("repositoryItemLookUpEdit4.Columns43"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns44"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns45"))), resources.GetString("repositoryItemLookUpEdit4.Columns46"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns47"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns48")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns49"), resources.GetString("repositoryItemLookUpEdit4.Columns50"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns51"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns52"))), resources.GetString("repositoryItemLookUpEdit4.Columns53"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns54"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns55")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns56"), resources.GetString("repositoryItemLookUpEdit4.Columns57"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns58"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns59"))), resources.GetString("repositoryItemLookUpEdit4.Columns60"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns61"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns62")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns63"), resources.GetString("repositoryItemLookUpEdit4.Columns64"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns65"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns66"))), resources.GetString("repositoryItemLookUpEdit4.Columns67"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns68"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns69")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns70"), resources.GetString("repositoryItemLookUpEdit4.Columns71"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns72"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns73"))), resources.GetString("repositoryItemLookUpEdit4.Columns74"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns75"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns76")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns77"), resources.GetString("repositoryItemLookUpEdit4.Columns78"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns79"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns80"))), resources.GetString("repositoryItemLookUpEdit4.Columns81"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns82"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns83")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit4.Columns84"), resources.GetString("repositoryItemLookUpEdit4.Columns85"), ((int)(resources.GetObject("repositoryItemLookUpEdit4.Columns86"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit4.Columns87"))), resources.GetString("repositoryItemLookUpEdit4.Columns88"), ((bool)(resources.GetObject("repositoryItemLookUpEdit4.Columns89"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit4.Columns90"))))});
            this.repositoryItemLookUpEdit4.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit4.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ValueMember = "ID";
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiAlisDS;
            // 
            // fKMBayiAlisDS
            // 
            this.fKMBayiAlisDS.DataSetName = "FKMBayiAlisDS";
            this.fKMBayiAlisDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns"), resources.GetString("repositoryItemLookUpEdit1.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns3"))), resources.GetString("repositoryItemLookUpEdit1.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns7"), resources.GetString("repositoryItemLookUpEdit1.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns10"))), resources.GetString("repositoryItemLookUpEdit1.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns14"), resources.GetString("repositoryItemLookUpEdit1.Columns15"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns17"))), resources.GetString("repositoryItemLookUpEdit1.Columns18"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns21"), resources.GetString("repositoryItemLookUpEdit1.Columns22"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns24"))), resources.GetString("repositoryItemLookUpEdit1.Columns25"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns28"), resources.GetString("repositoryItemLookUpEdit1.Columns29"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns31"))), resources.GetString("repositoryItemLookUpEdit1.Columns32"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns35"), resources.GetString("repositoryItemLookUpEdit1.Columns36"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns38"))), resources.GetString("repositoryItemLookUpEdit1.Columns39"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns41")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns42"), resources.GetString("repositoryItemLookUpEdit1.Columns43"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns44"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns45"))), resources.GetString("repositoryItemLookUpEdit1.Columns46"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns47"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns48")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns49"), resources.GetString("repositoryItemLookUpEdit1.Columns50"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns51"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns52"))), resources.GetString("repositoryItemLookUpEdit1.Columns53"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns54"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns55")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns56"), resources.GetString("repositoryItemLookUpEdit1.Columns57"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns58"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns59"))), resources.GetString("repositoryItemLookUpEdit1.Columns60"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns61"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns62")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns63"), resources.GetString("repositoryItemLookUpEdit1.Columns64"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns65"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns66"))), resources.GetString("repositoryItemLookUpEdit1.Columns67"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns68"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns69")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns70"), resources.GetString("repositoryItemLookUpEdit1.Columns71"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns72"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns73"))), resources.GetString("repositoryItemLookUpEdit1.Columns74"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns75"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns76")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns77"), resources.GetString("repositoryItemLookUpEdit1.Columns78"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns79"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns80"))), resources.GetString("repositoryItemLookUpEdit1.Columns81"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns82"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns83")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns84"), resources.GetString("repositoryItemLookUpEdit1.Columns85"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns86"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns87"))), resources.GetString("repositoryItemLookUpEdit1.Columns88"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns89"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns90")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns91"), resources.GetString("repositoryItemLookUpEdit1.Columns92"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns93"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns94"))), resources.GetString("repositoryItemLookUpEdit1.Columns95"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns96"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns97")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns98"), resources.GetString("repositoryItemLookUpEdit1.Columns99"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns100"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns101"))), resources.GetString("repositoryItemLookUpEdit1.Columns102"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns103"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns104")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns105"), resources.GetString("repositoryItemLookUpEdit1.Columns106"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns107"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns108"))), resources.GetString("repositoryItemLookUpEdit1.Columns109"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns110"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns111")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns112"), resources.GetString("repositoryItemLookUpEdit1.Columns113"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns114"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns115"))), resources.GetString("repositoryItemLookUpEdit1.Columns116"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns117"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns118")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns119"), resources.GetString("repositoryItemLookUpEdit1.Columns120"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns121"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns122"))), resources.GetString("repositoryItemLookUpEdit1.Columns123"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns124"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns125")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns126"), resources.GetString("repositoryItemLookUpEdit1.Columns127"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns128"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns129"))), resources.GetString("repositoryItemLookUpEdit1.Columns130"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns131"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns132")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns133"), resources.GetString("repositoryItemLookUpEdit1.Columns134"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns135"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns136"))), resources.GetString("repositoryItemLookUpEdit1.Columns137"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns138"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns139"))))});
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
            this.repositoryItemLookUpEdit3.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns"), resources.GetString("repositoryItemLookUpEdit3.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns3"))), resources.GetString("repositoryItemLookUpEdit3.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns7"), resources.GetString("repositoryItemLookUpEdit3.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns10"))), resources.GetString("repositoryItemLookUpEdit3.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns14"), resources.GetString("repositoryItemLookUpEdit3.Columns15"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns17"))), resources.GetString("repositoryItemLookUpEdit3.Columns18"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns21"), resources.GetString("repositoryItemLookUpEdit3.Columns22"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns24"))), resources.GetString("repositoryItemLookUpEdit3.Columns25"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns28"), resources.GetString("repositoryItemLookUpEdit3.Columns29"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns31"))), resources.GetString("repositoryItemLookUpEdit3.Columns32"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns35"), resources.GetString("repositoryItemLookUpEdit3.Columns36"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns38"))), resources.GetString("repositoryItemLookUpEdit3.Columns39"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns41")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns42"), resources.GetString("repositoryItemLookUpEdit3.Columns43"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns44"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns45"))), resources.GetString("repositoryItemLookUpEdit3.Columns46"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns47"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns48")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns49"), resources.GetString("repositoryItemLookUpEdit3.Columns50"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns51"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns52"))), resources.GetString("repositoryItemLookUpEdit3.Columns53"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns54"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns55")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns56"), resources.GetString("repositoryItemLookUpEdit3.Columns57"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns58"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns59"))), resources.GetString("repositoryItemLookUpEdit3.Columns60"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns61"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns62")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns63"), resources.GetString("repositoryItemLookUpEdit3.Columns64"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns65"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns66"))), resources.GetString("repositoryItemLookUpEdit3.Columns67"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns68"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns69")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns70"), resources.GetString("repositoryItemLookUpEdit3.Columns71"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns72"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns73"))), resources.GetString("repositoryItemLookUpEdit3.Columns74"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns75"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns76")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns77"), resources.GetString("repositoryItemLookUpEdit3.Columns78"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns79"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns80"))), resources.GetString("repositoryItemLookUpEdit3.Columns81"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns82"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns83")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns84"), resources.GetString("repositoryItemLookUpEdit3.Columns85"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns86"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns87"))), resources.GetString("repositoryItemLookUpEdit3.Columns88"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns89"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns90")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns91"), resources.GetString("repositoryItemLookUpEdit3.Columns92"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns93"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns94"))), resources.GetString("repositoryItemLookUpEdit3.Columns95"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns96"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns97")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns98"), resources.GetString("repositoryItemLookUpEdit3.Columns99"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns100"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns101"))), resources.GetString("repositoryItemLookUpEdit3.Columns102"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns103"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns104"))))});
            this.repositoryItemLookUpEdit3.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "ID";
            // 
            // repositoryItemDateEdit3
            // 
            resources.ApplyResources(this.repositoryItemDateEdit3, "repositoryItemDateEdit3");
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit3.Buttons"))))});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemDateEdit4
            // 
            resources.ApplyResources(this.repositoryItemDateEdit4, "repositoryItemDateEdit4");
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit4.Buttons"))))});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBayiAlisBindingSource;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // frBayiAlisBindingSource
            // 
            this.frBayiAlisBindingSource.DataMember = "frBayiAlis";
            this.frBayiAlisBindingSource.DataSource = this.fKMBayiAlisDS;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colbayiID,
            this.colurunIDFK,
            this.colurunPerakendeFiyat,
            this.colalisFiyati,
            this.colkdvDahil,
            this.colondalik,
            this.colgecerlilikBaslangic,
            this.colgecerlilikBitis,
            this.colSEC,
            this.colurunAdi,
            this.colaktif,
            this.colsiparis,
            this.colSIP,
            this.colkategori});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary"))), resources.GetString("gridView1.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary2"))), resources.GetString("gridView1.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary4"))), resources.GetString("gridView1.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary6"))), resources.GetString("gridView1.GroupSummary7"))});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // colbayiID
            // 
            this.colbayiID.FieldName = "bayiID";
            this.colbayiID.Name = "colbayiID";
            this.colbayiID.OptionsColumn.AllowEdit = false;
            // 
            // colurunIDFK
            // 
            this.colurunIDFK.FieldName = "urunIDFK";
            this.colurunIDFK.Name = "colurunIDFK";
            this.colurunIDFK.OptionsColumn.AllowEdit = false;
            // 
            // colurunPerakendeFiyat
            // 
            resources.ApplyResources(this.colurunPerakendeFiyat, "colurunPerakendeFiyat");
            this.colurunPerakendeFiyat.DisplayFormat.FormatString = "N5";
            this.colurunPerakendeFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colurunPerakendeFiyat.FieldName = "urunPerakendeFiyat";
            this.colurunPerakendeFiyat.GroupFormat.FormatString = "N5";
            this.colurunPerakendeFiyat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colurunPerakendeFiyat.Name = "colurunPerakendeFiyat";
            this.colurunPerakendeFiyat.OptionsColumn.AllowEdit = false;
            // 
            // colalisFiyati
            // 
            resources.ApplyResources(this.colalisFiyati, "colalisFiyati");
            this.colalisFiyati.DisplayFormat.FormatString = "N5";
            this.colalisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalisFiyati.FieldName = "alisFiyati";
            this.colalisFiyati.GroupFormat.FormatString = "N5";
            this.colalisFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalisFiyati.Name = "colalisFiyati";
            this.colalisFiyati.OptionsColumn.AllowEdit = false;
            // 
            // colkdvDahil
            // 
            resources.ApplyResources(this.colkdvDahil, "colkdvDahil");
            this.colkdvDahil.FieldName = "kdvDahil";
            this.colkdvDahil.MaxWidth = 40;
            this.colkdvDahil.Name = "colkdvDahil";
            this.colkdvDahil.OptionsColumn.AllowEdit = false;
            // 
            // colondalik
            // 
            resources.ApplyResources(this.colondalik, "colondalik");
            this.colondalik.DisplayFormat.FormatString = "N5";
            this.colondalik.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalik.FieldName = "ondalik";
            this.colondalik.GroupFormat.FormatString = "N5";
            this.colondalik.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalik.Name = "colondalik";
            this.colondalik.OptionsColumn.AllowEdit = false;
            // 
            // colgecerlilikBaslangic
            // 
            this.colgecerlilikBaslangic.FieldName = "gecerlilikBaslangic";
            this.colgecerlilikBaslangic.Name = "colgecerlilikBaslangic";
            this.colgecerlilikBaslangic.OptionsColumn.AllowEdit = false;
            // 
            // colgecerlilikBitis
            // 
            this.colgecerlilikBitis.FieldName = "gecerlilikBitis";
            this.colgecerlilikBitis.Name = "colgecerlilikBitis";
            this.colgecerlilikBitis.OptionsColumn.AllowEdit = false;
            // 
            // colSEC
            // 
            this.colSEC.FieldName = "SEC";
            this.colSEC.Name = "colSEC";
            this.colSEC.OptionsColumn.AllowEdit = false;
            // 
            // colurunAdi
            // 
            resources.ApplyResources(this.colurunAdi, "colurunAdi");
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            // 
            // colaktif
            // 
            resources.ApplyResources(this.colaktif, "colaktif");
            this.colaktif.FieldName = "aktif";
            this.colaktif.MaxWidth = 40;
            this.colaktif.Name = "colaktif";
            this.colaktif.OptionsColumn.AllowEdit = false;
            // 
            // colsiparis
            // 
            resources.ApplyResources(this.colsiparis, "colsiparis");
            this.colsiparis.FieldName = "siparis";
            this.colsiparis.MaxWidth = 40;
            this.colsiparis.Name = "colsiparis";
            this.colsiparis.OptionsColumn.AllowEdit = false;
            // 
            // colSIP
            // 
            this.colSIP.FieldName = "SIP";
            this.colSIP.Name = "colSIP";
            this.colSIP.OptionsColumn.AllowEdit = false;
            // 
            // colkategori
            // 
            resources.ApplyResources(this.colkategori, "colkategori");
            this.colkategori.FieldName = "kategori";
            this.colkategori.Name = "colkategori";
            this.colkategori.OptionsColumn.AllowEdit = false;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // frBayiAlisTableAdapter
            // 
            this.frBayiAlisTableAdapter.ClearBeforeFill = true;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frmBayiAlisFiyatlari
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmBayiAlisFiyatlari";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMalzemeRaporu_FormClosed);
            this.Load += new System.EventHandler(this.frmMalzemeRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiAlisDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAlisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private System.Windows.Forms.BindingSource frBayiAlisBindingSource;
        private DorneNo.FKMDataset.FKMBayiAlisDS fKMBayiAlisDS;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunIDFK;
        private DevExpress.XtraGrid.Columns.GridColumn colurunPerakendeFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colalisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDahil;
        private DevExpress.XtraGrid.Columns.GridColumn colondalik;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBaslangic;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBitis;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colaktif;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparis;
        private DevExpress.XtraGrid.Columns.GridColumn colSIP;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiAlisTableAdapter frBayiAlisTableAdapter;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
