namespace DorneNo.LORSANORRapor
{
    partial class frmServisDefteri2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServisDefteri2));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDgtBirimi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorsaNorDagitimBirimleriDS = new DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDS();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.frDagitimBirimleriTableAdapter = new DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorsaNorSevkiyat = new DorneNo.LORSANORDataset.LORSANORSevkiyat();
            this.gridServisDefteri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatTableAdapter = new DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorDagitimBirimleriDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServisDefteri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDgtBirimi,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barEditItem1});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemSpinEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barDgtBirimi, "", false, true, true, 171),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barDgtBirimi
            // 
            this.barDgtBirimi.Caption = "Dağıtım Birimi";
            this.barDgtBirimi.Edit = this.repositoryItemLookUpEdit1;
            this.barDgtBirimi.Id = 0;
            this.barDgtBirimi.Name = "barDgtBirimi";
            this.barDgtBirimi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barDgtBirimi.Width = 144;
            this.barDgtBirimi.EditValueChanged += new System.EventHandler(this.barDgtBirimi_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("personelId", "personel Id", 64, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frDagitimBirimleriBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "dagitimBirimi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.lorsaNorDagitimBirimleriDS;
            // 
            // lorsaNorDagitimBirimleriDS
            // 
            this.lorsaNorDagitimBirimleriDS.DataSetName = "LORSANORDagitimBirimleriDS";
            this.lorsaNorDagitimBirimleriDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Satır Yüksekliği";
            this.barEditItem1.Edit = this.repositoryItemSpinEdit1;
            this.barEditItem1.EditValue = 25;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 44;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "N0";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "N0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(869, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 466);
            this.barDockControlBottom.Size = new System.Drawing.Size(869, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 435);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(869, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "Print_24x24.png");
            this.ımageCollection1.Images.SetKeyName(1, "Save_24x24.png");
            this.ımageCollection1.Images.SetKeyName(2, "Open_24x24.png");
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridServisDefteri;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(869, 435);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridServisDefteri});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 120);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // görünümAyarlarıToolStripMenuItem
            // 
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.görünümAyarlarıToolStripMenuItem1,
            this.yedekleToolStripMenuItem,
            this.geriYükleToolStripMenuItem});
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            // 
            // görünümAyarlarıToolStripMenuItem1
            // 
            this.görünümAyarlarıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image")));
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            // 
            // yedekleToolStripMenuItem
            // 
            this.yedekleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yedekleToolStripMenuItem.Image")));
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            // 
            // geriYükleToolStripMenuItem
            // 
            this.geriYükleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("geriYükleToolStripMenuItem.Image")));
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.lorsaNorSevkiyat;
            // 
            // lorsaNorSevkiyat
            // 
            this.lorsaNorSevkiyat.DataSetName = "LORSANORSevkiyat";
            this.lorsaNorSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridServisDefteri
            // 
            this.gridServisDefteri.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridServisDefteri.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridServisDefteri.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridServisDefteri.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridServisDefteri.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridServisDefteri.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridServisDefteri.AppearancePrint.Lines.BackColor = System.Drawing.Color.Black;
            this.gridServisDefteri.AppearancePrint.Lines.BackColor2 = System.Drawing.Color.Black;
            this.gridServisDefteri.AppearancePrint.Lines.BorderColor = System.Drawing.Color.Black;
            this.gridServisDefteri.AppearancePrint.Lines.Options.UseBackColor = true;
            this.gridServisDefteri.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridServisDefteri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colservisSira,
            this.colServis_ID,
            this.colservisTarihi,
            this.colservisNo,
            this.coldagitimBirimiId,
            this.colDagitimBirimiAdi,
            this.colfrBayiNo,
            this.colfrBayiAdi,
            this.colfrBayiAdi1,
            this.colondalikFiyati,
            this.colurunNO,
            this.colurunAdi,
            this.colsatisMiktari,
            this.colsatisMiktari2Birim,
            this.colsiparisMiktari,
            this.colsiparisMiktari2Birim,
            this.coltoplamTutar,
            this.gridBakiye,
            this.gridDunku,
            this.gridTahsilat,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.colaciklama});
            this.gridServisDefteri.GridControl = this.gridControl1;
            this.gridServisDefteri.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bakiye", this.gridBakiye, "{0:N2}")});
            this.gridServisDefteri.Name = "gridServisDefteri";
            this.gridServisDefteri.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridServisDefteri.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridServisDefteri.OptionsBehavior.Editable = false;
            this.gridServisDefteri.OptionsBehavior.ReadOnly = true;
            this.gridServisDefteri.OptionsPrint.UsePrintStyles = true;
            this.gridServisDefteri.OptionsView.AllowCellMerge = true;
            this.gridServisDefteri.OptionsView.ShowFooter = true;
            this.gridServisDefteri.OptionsView.ShowGroupPanel = false;
            this.gridServisDefteri.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colservisSira, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridServisDefteri.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridServisDefteri_CellMerge);
            this.gridServisDefteri.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridServisDefteri_CustomSummaryCalculate);
            this.gridServisDefteri.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridServisDefteri_CustomColumnSort);
            this.gridServisDefteri.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridServisDefteri_CustomUnboundColumnData);
            // 
            // colservisSira
            // 
            this.colservisSira.Caption = "Servis Sıra";
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colservisSira.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colservisSira.Visible = true;
            this.colservisSira.VisibleIndex = 0;
            this.colservisSira.Width = 51;
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colfrBayiAdi.Visible = true;
            this.colfrBayiAdi.VisibleIndex = 1;
            this.colfrBayiAdi.Width = 140;
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.Caption = "Ünvan";
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            this.colfrBayiAdi1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Alış Fiyatı";
            this.colondalikFiyati.DisplayFormat.FormatString = "N3";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 3;
            this.colondalikFiyati.Width = 51;
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 2;
            this.colurunAdi.Width = 139;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Satış Miktarı";
            this.colsatisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.GroupFormat.FormatString = "N3";
            this.colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 4;
            this.colsatisMiktari.Width = 63;
            // 
            // colsatisMiktari2Birim
            // 
            this.colsatisMiktari2Birim.Caption = "Satış 2.Birim";
            this.colsatisMiktari2Birim.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari2Birim.FieldName = "satisMiktari2Birim";
            this.colsatisMiktari2Birim.GroupFormat.FormatString = "N3";
            this.colsatisMiktari2Birim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari2Birim.Name = "colsatisMiktari2Birim";
            this.colsatisMiktari2Birim.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsatisMiktari2Birim.Visible = true;
            this.colsatisMiktari2Birim.VisibleIndex = 5;
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.Caption = "Sipariş Miktarı";
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsiparisMiktari.Visible = true;
            this.colsiparisMiktari.VisibleIndex = 12;
            this.colsiparisMiktari.Width = 79;
            // 
            // colsiparisMiktari2Birim
            // 
            this.colsiparisMiktari2Birim.Caption = "Sipariş 2.Birim";
            this.colsiparisMiktari2Birim.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim";
            this.colsiparisMiktari2Birim.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.colsiparisMiktari2Birim.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsiparisMiktari2Birim.Visible = true;
            this.colsiparisMiktari2Birim.VisibleIndex = 13;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Tutar";
            this.coltoplamTutar.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.GroupFormat.FormatString = "N2";
            this.coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 6;
            // 
            // gridBakiye
            // 
            this.gridBakiye.Caption = "BAKİYE";
            this.gridBakiye.DisplayFormat.FormatString = "N2";
            this.gridBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBakiye.FieldName = "gridBakiye";
            this.gridBakiye.GroupFormat.FormatString = "N2";
            this.gridBakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBakiye.Name = "gridBakiye";
            this.gridBakiye.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridBakiye.Visible = true;
            this.gridBakiye.VisibleIndex = 7;
            this.gridBakiye.Width = 68;
            // 
            // gridDunku
            // 
            this.gridDunku.Caption = "Dünkü Miktar";
            this.gridDunku.DisplayFormat.FormatString = "N3";
            this.gridDunku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridDunku.FieldName = "gridDunku";
            this.gridDunku.GroupFormat.FormatString = "N3";
            this.gridDunku.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridDunku.Name = "gridDunku";
            this.gridDunku.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridDunku.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridDunku.Visible = true;
            this.gridDunku.VisibleIndex = 9;
            this.gridDunku.Width = 72;
            // 
            // gridTahsilat
            // 
            this.gridTahsilat.Caption = "TAHSİLAT";
            this.gridTahsilat.FieldName = "gridTahsilat";
            this.gridTahsilat.Name = "gridTahsilat";
            this.gridTahsilat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridTahsilat.Visible = true;
            this.gridTahsilat.VisibleIndex = 8;
            this.gridTahsilat.Width = 68;
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.Caption = "İrsaliye Seri";
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colirsaliyeSeriNo.Visible = true;
            this.colirsaliyeSeriNo.VisibleIndex = 10;
            this.colirsaliyeSeriNo.Width = 52;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrsaliye Sıra No";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colirsaliyeSiraNo.Visible = true;
            this.colirsaliyeSiraNo.VisibleIndex = 11;
            this.colirsaliyeSiraNo.Width = 52;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.OptionsColumn.AllowFocus = false;
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(40, 40, 80, 40);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // frmServisDefteri2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 492);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServisDefteri2";
            this.Text = "Servis Defteri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmServisDefteri_FormClosed);
            this.Load += new System.EventHandler(this.frmServisDefteri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorDagitimBirimleriDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServisDefteri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barDgtBirimi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frDagitimBirimleriBindingSource;
        private DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDS lorsaNorDagitimBirimleriDS;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridServisDefteri;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private DorneNo.LORSANORDataset.LORSANORSevkiyat lorsaNorSevkiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn gridBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridTahsilat;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gridDunku;
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
    }
}
