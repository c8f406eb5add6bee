namespace DorneNo.LORSANORRaporlar
{
    partial class frmUretimRaporu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUretimRaporu));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uretimRaporuDataSet1 = new UretimRaporuDataSet();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frGunlukUretimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluretimID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimUrunId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBayat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBedelsiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimFire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimEldeKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTezgah = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoptan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoptanTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaracaYuklenen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaractanIade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepodan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepoya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisaridan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisariya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsoforAcigi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frUrunTableAdapter = new DorneNo.LORSANORRaporlar.UretimRaporuDataSetTableAdapters.frUrunTableAdapter();
            this.frGunlukUretimTableAdapter = new DorneNo.LORSANORRaporlar.UretimRaporuDataSetTableAdapters.frGunlukUretimTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uretimRaporuDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).BeginInit();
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
            this.barEditItem1,
            this.barEditItem2,
            this.barEditItem3,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Ürün     ";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.EditValue = "<Null>";
            this.barEditItem1.Id = 0;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 201;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kategoriKodu", "kategori Kodu", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("satisKategoriKodu", "satis Kategori Kodu", 102, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kritikSeviye", "kritik Seviye", 67, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("optimalSeviye", "optimal Seviye", 79, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("departmanKodu", "departman Kodu", 89, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grupKodu", "grup Kodu", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluNo", "plu No", 40, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluTipi", "plu Tipi", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rafOmru", "raf Omru", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("barkodNo", "barkod No", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dara", "dara", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Center)});
            this.repositoryItemLookUpEdit1.DataSource = this.frUrunBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.uretimRaporuDataSet1;
            // 
            // uretimRaporuDataSet1
            // 
            this.uretimRaporuDataSet1.DataSetName = "UretimRaporuDataSet";
            this.uretimRaporuDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "İlk Tarih";
            this.barEditItem2.Edit = this.repositoryItemDateEdit1;
            this.barEditItem2.Id = 1;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 95;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = " - ";
            this.barEditItem3.Edit = this.repositoryItemDateEdit2;
            this.barEditItem3.Id = 3;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 89;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF\'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel\'e Aktar";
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
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(870, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            this.barDockControlBottom.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(870, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frGunlukUretimBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 69);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(870, 483);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // frGunlukUretimBindingSource
            // 
            this.frGunlukUretimBindingSource.DataMember = "frGunlukUretim";
            this.frGunlukUretimBindingSource.DataSource = this.uretimRaporuDataSet1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluretimID,
            this.coluretimUrunId,
            this.coltarih,
            this.coluretimUrunAdi,
            this.coluretimBirimFiyat,
            this.coluretimMiktari,
            this.coluretimBayat,
            this.coluretimPersonel,
            this.coluretimBedelsiz,
            this.coluretimFire,
            this.coluretimEldeKalan,
            this.coltezgahSatis,
            this.coluretimTezgah,
            this.colcreateUser,
            this.colcreateDate,
            this.colchangeUser,
            this.colchangeDate,
            this.colsubeKodu,
            this.coluretimTarihi,
            this.coltoptan,
            this.coltoptanTutari,
            this.colaracaYuklenen,
            this.colaractanIade,
            this.coldepodan,
            this.coldepoya,
            this.coldisaridan,
            this.coldisariya,
            this.coliade,
            this.colsoforAcigi,
            this.colsubeden,
            this.colsubeye,
            this.coltezgahSatisTutari,
            this.colkategori});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimMiktari", this.coluretimMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimBayat", this.coluretimBayat, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimPersonel", this.coluretimPersonel, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimBedelsiz", this.coluretimBedelsiz, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimFire", this.coluretimFire, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimEldeKalan", this.coluretimEldeKalan, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tezgahSatis", this.coltezgahSatis, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimTezgah", this.coluretimTezgah, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toptanTutari", this.coltoptanTutari, "{0:N2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // coluretimID
            // 
            this.coluretimID.FieldName = "uretimID";
            this.coluretimID.Name = "coluretimID";
            this.coluretimID.OptionsColumn.AllowEdit = false;
            this.coluretimID.OptionsColumn.ReadOnly = true;
            // 
            // coluretimUrunId
            // 
            this.coluretimUrunId.FieldName = "uretimUrunId";
            this.coluretimUrunId.Name = "coluretimUrunId";
            this.coluretimUrunId.OptionsColumn.AllowEdit = false;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.DisplayFormat.FormatString = "d";
            this.coltarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            this.coltarih.Width = 76;
            // 
            // coluretimUrunAdi
            // 
            this.coluretimUrunAdi.Caption = "Ürün Adı";
            this.coluretimUrunAdi.FieldName = "uretimUrunAdi";
            this.coluretimUrunAdi.Name = "coluretimUrunAdi";
            this.coluretimUrunAdi.OptionsColumn.AllowEdit = false;
            this.coluretimUrunAdi.Visible = true;
            this.coluretimUrunAdi.VisibleIndex = 1;
            this.coluretimUrunAdi.Width = 78;
            // 
            // coluretimBirimFiyat
            // 
            this.coluretimBirimFiyat.Caption = "Fiyat";
            this.coluretimBirimFiyat.DisplayFormat.FormatString = "N2";
            this.coluretimBirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBirimFiyat.FieldName = "uretimBirimFiyat";
            this.coluretimBirimFiyat.Name = "coluretimBirimFiyat";
            this.coluretimBirimFiyat.OptionsColumn.AllowEdit = false;
            this.coluretimBirimFiyat.Visible = true;
            this.coluretimBirimFiyat.VisibleIndex = 2;
            this.coluretimBirimFiyat.Width = 78;
            // 
            // coluretimMiktari
            // 
            this.coluretimMiktari.Caption = "Üretilen";
            this.coluretimMiktari.DisplayFormat.FormatString = "N3";
            this.coluretimMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimMiktari.FieldName = "uretimMiktari";
            this.coluretimMiktari.Name = "coluretimMiktari";
            this.coluretimMiktari.OptionsColumn.AllowEdit = false;
            this.coluretimMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimMiktari.Visible = true;
            this.coluretimMiktari.VisibleIndex = 3;
            this.coluretimMiktari.Width = 78;
            // 
            // coluretimBayat
            // 
            this.coluretimBayat.Caption = "Bayat";
            this.coluretimBayat.DisplayFormat.FormatString = "N3";
            this.coluretimBayat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBayat.FieldName = "uretimBayat";
            this.coluretimBayat.Name = "coluretimBayat";
            this.coluretimBayat.OptionsColumn.AllowEdit = false;
            this.coluretimBayat.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimBayat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimBayat.Visible = true;
            this.coluretimBayat.VisibleIndex = 4;
            this.coluretimBayat.Width = 78;
            // 
            // coluretimPersonel
            // 
            this.coluretimPersonel.Caption = "Personelin Yediği";
            this.coluretimPersonel.DisplayFormat.FormatString = "N3";
            this.coluretimPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimPersonel.FieldName = "uretimPersonel";
            this.coluretimPersonel.Name = "coluretimPersonel";
            this.coluretimPersonel.OptionsColumn.AllowEdit = false;
            this.coluretimPersonel.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimPersonel.Visible = true;
            this.coluretimPersonel.VisibleIndex = 5;
            this.coluretimPersonel.Width = 78;
            // 
            // coluretimBedelsiz
            // 
            this.coluretimBedelsiz.Caption = "Bedelsiz";
            this.coluretimBedelsiz.DisplayFormat.FormatString = "N3";
            this.coluretimBedelsiz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBedelsiz.FieldName = "uretimBedelsiz";
            this.coluretimBedelsiz.Name = "coluretimBedelsiz";
            this.coluretimBedelsiz.OptionsColumn.AllowEdit = false;
            this.coluretimBedelsiz.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimBedelsiz.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimBedelsiz.Visible = true;
            this.coluretimBedelsiz.VisibleIndex = 6;
            this.coluretimBedelsiz.Width = 78;
            // 
            // coluretimFire
            // 
            this.coluretimFire.Caption = "Fire";
            this.coluretimFire.DisplayFormat.FormatString = "N3";
            this.coluretimFire.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimFire.FieldName = "uretimFire";
            this.coluretimFire.Name = "coluretimFire";
            this.coluretimFire.OptionsColumn.AllowEdit = false;
            this.coluretimFire.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimFire.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimFire.Visible = true;
            this.coluretimFire.VisibleIndex = 7;
            this.coluretimFire.Width = 78;
            // 
            // coluretimEldeKalan
            // 
            this.coluretimEldeKalan.Caption = "Elde";
            this.coluretimEldeKalan.DisplayFormat.FormatString = "N3";
            this.coluretimEldeKalan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimEldeKalan.FieldName = "uretimEldeKalan";
            this.coluretimEldeKalan.Name = "coluretimEldeKalan";
            this.coluretimEldeKalan.OptionsColumn.AllowEdit = false;
            this.coluretimEldeKalan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimEldeKalan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimEldeKalan.Visible = true;
            this.coluretimEldeKalan.VisibleIndex = 8;
            this.coluretimEldeKalan.Width = 78;
            // 
            // coltezgahSatis
            // 
            this.coltezgahSatis.Caption = "Tezgah Satış";
            this.coltezgahSatis.DisplayFormat.FormatString = "N2";
            this.coltezgahSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatis.FieldName = "tezgahSatis";
            this.coltezgahSatis.Name = "coltezgahSatis";
            this.coltezgahSatis.OptionsColumn.AllowEdit = false;
            this.coltezgahSatis.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltezgahSatis.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltezgahSatis.Visible = true;
            this.coltezgahSatis.VisibleIndex = 9;
            // 
            // coluretimTezgah
            // 
            this.coluretimTezgah.Caption = "Tezgah";
            this.coluretimTezgah.DisplayFormat.FormatString = "N3";
            this.coluretimTezgah.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimTezgah.FieldName = "uretimTezgah";
            this.coluretimTezgah.Name = "coluretimTezgah";
            this.coluretimTezgah.OptionsColumn.AllowEdit = false;
            this.coluretimTezgah.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimTezgah.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimTezgah.Visible = true;
            this.coluretimTezgah.VisibleIndex = 10;
            this.coluretimTezgah.Width = 77;
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            this.colcreateUser.OptionsColumn.AllowEdit = false;
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            this.colcreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colchangeUser
            // 
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            this.colchangeUser.OptionsColumn.AllowEdit = false;
            // 
            // colchangeDate
            // 
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            this.colchangeDate.OptionsColumn.AllowEdit = false;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.Caption = "Şube Kodu";
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            // 
            // coluretimTarihi
            // 
            this.coluretimTarihi.Caption = "Tarih";
            this.coluretimTarihi.FieldName = "uretimTarihi";
            this.coluretimTarihi.Name = "coluretimTarihi";
            // 
            // coltoptan
            // 
            this.coltoptan.Caption = "Toptan";
            this.coltoptan.DisplayFormat.FormatString = "N3";
            this.coltoptan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoptan.FieldName = "toptan";
            this.coltoptan.GroupFormat.FormatString = "N3";
            this.coltoptan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoptan.Name = "coltoptan";
            this.coltoptan.OptionsColumn.AllowEdit = false;
            this.coltoptan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coltoptan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coltoptanTutari
            // 
            this.coltoptanTutari.Caption = "Toptan Tutarı";
            this.coltoptanTutari.DisplayFormat.FormatString = "N2";
            this.coltoptanTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoptanTutari.FieldName = "toptanTutari";
            this.coltoptanTutari.GroupFormat.FormatString = "N2";
            this.coltoptanTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoptanTutari.Name = "coltoptanTutari";
            this.coltoptanTutari.OptionsColumn.AllowEdit = false;
            this.coltoptanTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoptanTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colaracaYuklenen
            // 
            this.colaracaYuklenen.Caption = "Araca Yüklenen";
            this.colaracaYuklenen.DisplayFormat.FormatString = "N3";
            this.colaracaYuklenen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaracaYuklenen.FieldName = "aracaYuklenen";
            this.colaracaYuklenen.GroupFormat.FormatString = "N3";
            this.colaracaYuklenen.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaracaYuklenen.Name = "colaracaYuklenen";
            this.colaracaYuklenen.OptionsColumn.AllowEdit = false;
            this.colaracaYuklenen.SummaryItem.DisplayFormat = "{0:N3}";
            this.colaracaYuklenen.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colaractanIade
            // 
            this.colaractanIade.Caption = "Araçtan İade";
            this.colaractanIade.DisplayFormat.FormatString = "N3";
            this.colaractanIade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaractanIade.FieldName = "aractanIade";
            this.colaractanIade.GroupFormat.FormatString = "N3";
            this.colaractanIade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaractanIade.Name = "colaractanIade";
            this.colaractanIade.OptionsColumn.AllowEdit = false;
            this.colaractanIade.SummaryItem.DisplayFormat = "{0:N3}";
            this.colaractanIade.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coldepodan
            // 
            this.coldepodan.Caption = "Depodan";
            this.coldepodan.DisplayFormat.FormatString = "N3";
            this.coldepodan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldepodan.FieldName = "depodan";
            this.coldepodan.GroupFormat.FormatString = "N3";
            this.coldepodan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldepodan.Name = "coldepodan";
            this.coldepodan.OptionsColumn.AllowEdit = false;
            this.coldepodan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldepodan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coldepoya
            // 
            this.coldepoya.Caption = "Depoya";
            this.coldepoya.DisplayFormat.FormatString = "N3";
            this.coldepoya.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldepoya.FieldName = "depoya";
            this.coldepoya.GroupFormat.FormatString = "N3";
            this.coldepoya.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldepoya.Name = "coldepoya";
            this.coldepoya.OptionsColumn.AllowEdit = false;
            this.coldepoya.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldepoya.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coldisaridan
            // 
            this.coldisaridan.Caption = "Dışarıdan";
            this.coldisaridan.DisplayFormat.FormatString = "N3";
            this.coldisaridan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldisaridan.FieldName = "disaridan";
            this.coldisaridan.GroupFormat.FormatString = "N3";
            this.coldisaridan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldisaridan.Name = "coldisaridan";
            this.coldisaridan.OptionsColumn.AllowEdit = false;
            this.coldisaridan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldisaridan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coldisariya
            // 
            this.coldisariya.Caption = "Dışarıya";
            this.coldisariya.DisplayFormat.FormatString = "N3";
            this.coldisariya.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldisariya.FieldName = "disariya";
            this.coldisariya.GroupFormat.FormatString = "N3";
            this.coldisariya.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldisariya.Name = "coldisariya";
            this.coldisariya.OptionsColumn.AllowEdit = false;
            this.coldisariya.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldisariya.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coliade
            // 
            this.coliade.Caption = "İade";
            this.coliade.DisplayFormat.FormatString = "N3";
            this.coliade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliade.FieldName = "iade";
            this.coliade.GroupFormat.FormatString = "N3";
            this.coliade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliade.Name = "coliade";
            this.coliade.OptionsColumn.AllowEdit = false;
            this.coliade.SummaryItem.DisplayFormat = "{0:N3}";
            this.coliade.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colsoforAcigi
            // 
            this.colsoforAcigi.Caption = "Şoför Açığı";
            this.colsoforAcigi.DisplayFormat.FormatString = "N3";
            this.colsoforAcigi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsoforAcigi.FieldName = "soforAcigi";
            this.colsoforAcigi.GroupFormat.FormatString = "N3";
            this.colsoforAcigi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsoforAcigi.Name = "colsoforAcigi";
            this.colsoforAcigi.OptionsColumn.AllowEdit = false;
            this.colsoforAcigi.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsoforAcigi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colsubeden
            // 
            this.colsubeden.Caption = "Şubeden";
            this.colsubeden.DisplayFormat.FormatString = "N3";
            this.colsubeden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubeden.FieldName = "subeden";
            this.colsubeden.GroupFormat.FormatString = "N3";
            this.colsubeden.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubeden.Name = "colsubeden";
            this.colsubeden.OptionsColumn.AllowEdit = false;
            this.colsubeden.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsubeden.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colsubeye
            // 
            this.colsubeye.Caption = "Şubeye";
            this.colsubeye.DisplayFormat.FormatString = "N3";
            this.colsubeye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubeye.FieldName = "subeye";
            this.colsubeye.GroupFormat.FormatString = "N3";
            this.colsubeye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubeye.Name = "colsubeye";
            this.colsubeye.OptionsColumn.AllowEdit = false;
            this.colsubeye.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsubeye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coltezgahSatisTutari
            // 
            this.coltezgahSatisTutari.Caption = "Tezgah Satış Tutarı";
            this.coltezgahSatisTutari.DisplayFormat.FormatString = "N2";
            this.coltezgahSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatisTutari.FieldName = "tezgahSatisTutari";
            this.coltezgahSatisTutari.GroupFormat.FormatString = "N2";
            this.coltezgahSatisTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatisTutari.Name = "coltezgahSatisTutari";
            this.coltezgahSatisTutari.OptionsColumn.AllowEdit = false;
            this.coltezgahSatisTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltezgahSatisTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colkategori
            // 
            this.colkategori.Caption = "Kategori";
            this.colkategori.FieldName = "kategori";
            this.colkategori.Name = "colkategori";
            this.colkategori.OptionsColumn.AllowEdit = false;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Center), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Center));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frGunlukUretimTableAdapter
            // 
            this.frGunlukUretimTableAdapter.ClearBeforeFill = true;
            // 
            // frmUretimRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 552);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUretimRaporu";
            this.Text = "Üretim Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMalzemeRaporu_FormClosed);
            this.Load += new System.EventHandler(this.frmMalzemeRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uretimRaporuDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private UretimRaporuDataSet uretimRaporuDataSet1;
        private DorneNo.LORSANORRaporlar.UretimRaporuDataSetTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private System.Windows.Forms.BindingSource frGunlukUretimBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimID;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimUrunId;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimUrunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBayat;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBedelsiz;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimFire;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimEldeKalan;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTezgah;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DorneNo.LORSANORRaporlar.UretimRaporuDataSetTableAdapters.frGunlukUretimTableAdapter frGunlukUretimTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahSatis;
        private DevExpress.XtraGrid.Columns.GridColumn coltoptan;
        private DevExpress.XtraGrid.Columns.GridColumn colaracaYuklenen;
        private DevExpress.XtraGrid.Columns.GridColumn colaractanIade;
        private DevExpress.XtraGrid.Columns.GridColumn coldepodan;
        private DevExpress.XtraGrid.Columns.GridColumn coldepoya;
        private DevExpress.XtraGrid.Columns.GridColumn coldisaridan;
        private DevExpress.XtraGrid.Columns.GridColumn coldisariya;
        private DevExpress.XtraGrid.Columns.GridColumn coliade;
        private DevExpress.XtraGrid.Columns.GridColumn colsoforAcigi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeden;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeye;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahSatisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DevExpress.XtraGrid.Columns.GridColumn coltoptanTutari;
    }
}
