namespace DorneNo.FKMRapor
{
    partial class frmUretimTarihAralikli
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUretimTarihAralikli));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frGunlukUretimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUretim = new DorneNo.FKMDataset.FKMUretim();
            this.gridUretim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluretimUrunId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBayat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisaridan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisariya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpersonelTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBedelsiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbedelsizTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimFire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfireTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimEldeKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleldeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTezgah = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoptan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaracaYuklenen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaractanIade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frGunlukUretimTableAdapter = new DorneNo.FKMDataset.FKMUretimTableAdapters.frGunlukUretimTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barBslTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBtsTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUretimTableAdapters.frUrunTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUretim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frGunlukUretimBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridUretim;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1169, 378);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUretim});
            // 
            // frGunlukUretimBindingSource
            // 
            this.frGunlukUretimBindingSource.DataMember = "frGunlukUretim";
            this.frGunlukUretimBindingSource.DataSource = this.fKMUretim;
            // 
            // fKMUretim
            // 
            this.fKMUretim.DataSetName = "FKMUretim";
            this.fKMUretim.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridUretim
            // 
            this.gridUretim.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridUretim.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridUretim.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridUretim.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridUretim.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridUretim.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridUretim.ColumnPanelRowHeight = 40;
            this.gridUretim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluretimUrunId,
            this.coluretimTarihi,
            this.coluretimUrunAdi,
            this.coluretimBirimFiyat,
            this.coluretimMiktari,
            this.coluretimTutari,
            this.coluretimBayat,
            this.colbayatTutari,
            this.colsubeden,
            this.colsubeye,
            this.coldisaridan,
            this.coldisariya,
            this.coluretimPersonel,
            this.colpersonelTutari,
            this.coluretimBedelsiz,
            this.colbedelsizTutari,
            this.coluretimFire,
            this.colfireTutari,
            this.coluretimEldeKalan,
            this.coleldeTutari,
            this.coluretimTezgah,
            this.coltezgahSatis,
            this.coltezgahSatisTutari,
            this.coltezgahTutari,
            this.colsubeKodu,
            this.gridTarih,
            this.colkategori,
            this.coltoptan,
            this.colaracaYuklenen,
            this.colaractanIade});
            this.gridUretim.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridUretim.GridControl = this.gridControl1;
            this.gridUretim.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridUretim.GroupPanelText = "Gruplamak istediğiniz Kolon başlığını buraya sürükleyiniz";
            this.gridUretim.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Max, "uretimBirimFiyat", this.coluretimBirimFiyat, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimMiktari", this.coluretimMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimTutari", this.coluretimTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimBayat", this.coluretimBayat, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bayatTutari", this.colbayatTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimPersonel", this.coluretimPersonel, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "personelTutari", this.colpersonelTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimBedelsiz", this.coluretimBedelsiz, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bedelsizTutari", this.colbedelsizTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimFire", this.coluretimFire, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fireTutari", this.colfireTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimEldeKalan", this.coluretimEldeKalan, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "eldeTutari", this.coleldeTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "uretimTezgah", this.coluretimTezgah, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tezgahTutari", this.coltezgahTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subeden", this.colsubeden, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subeye", this.colsubeye, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "disaridan", this.coldisaridan, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "disariya", this.coldisariya, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tezgahSatis", this.coltezgahSatis, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tezgahSatisTutari", this.coltezgahSatisTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toptan", this.coltoptan, "{0:N2}")});
            this.gridUretim.Name = "gridUretim";
            this.gridUretim.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridUretim.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridUretim.OptionsBehavior.Editable = false;
            this.gridUretim.OptionsBehavior.ReadOnly = true;
            this.gridUretim.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.gridUretim.OptionsView.ShowFooter = true;
            this.gridUretim.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUretim_CustomUnboundColumnData);
            // 
            // coluretimUrunId
            // 
            this.coluretimUrunId.Caption = "Ürün ID";
            this.coluretimUrunId.FieldName = "uretimUrunId";
            this.coluretimUrunId.Name = "coluretimUrunId";
            this.coluretimUrunId.OptionsColumn.AllowFocus = false;
            this.coluretimUrunId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // coluretimTarihi
            // 
            this.coluretimTarihi.Caption = "Tarih";
            this.coluretimTarihi.FieldName = "uretimTarihi";
            this.coluretimTarihi.Name = "coluretimTarihi";
            this.coluretimTarihi.OptionsColumn.AllowFocus = false;
            this.coluretimTarihi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // coluretimUrunAdi
            // 
            this.coluretimUrunAdi.Caption = "Ürün";
            this.coluretimUrunAdi.FieldName = "uretimUrunAdi";
            this.coluretimUrunAdi.Name = "coluretimUrunAdi";
            this.coluretimUrunAdi.OptionsColumn.AllowFocus = false;
            this.coluretimUrunAdi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimUrunAdi.Visible = true;
            this.coluretimUrunAdi.VisibleIndex = 1;
            this.coluretimUrunAdi.Width = 102;
            // 
            // coluretimBirimFiyat
            // 
            this.coluretimBirimFiyat.Caption = "Fiyat";
            this.coluretimBirimFiyat.DisplayFormat.FormatString = "N2";
            this.coluretimBirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBirimFiyat.FieldName = "uretimBirimFiyat";
            this.coluretimBirimFiyat.GroupFormat.FormatString = "N2";
            this.coluretimBirimFiyat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBirimFiyat.Name = "coluretimBirimFiyat";
            this.coluretimBirimFiyat.OptionsColumn.AllowFocus = false;
            this.coluretimBirimFiyat.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimBirimFiyat.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coluretimBirimFiyat.Visible = true;
            this.coluretimBirimFiyat.VisibleIndex = 2;
            this.coluretimBirimFiyat.Width = 34;
            // 
            // coluretimMiktari
            // 
            this.coluretimMiktari.Caption = "Üretim Miktarı";
            this.coluretimMiktari.DisplayFormat.FormatString = "N3";
            this.coluretimMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimMiktari.FieldName = "uretimMiktari";
            this.coluretimMiktari.GroupFormat.FormatString = "N3";
            this.coluretimMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimMiktari.Name = "coluretimMiktari";
            this.coluretimMiktari.OptionsColumn.AllowFocus = false;
            this.coluretimMiktari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimMiktari.Visible = true;
            this.coluretimMiktari.VisibleIndex = 3;
            this.coluretimMiktari.Width = 34;
            // 
            // coluretimTutari
            // 
            this.coluretimTutari.Caption = "Üretim Tutarı";
            this.coluretimTutari.DisplayFormat.FormatString = "N2";
            this.coluretimTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimTutari.FieldName = "uretimTutari";
            this.coluretimTutari.GroupFormat.FormatString = "N2";
            this.coluretimTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimTutari.Name = "coluretimTutari";
            this.coluretimTutari.OptionsColumn.AllowFocus = false;
            this.coluretimTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coluretimTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coluretimTutari.Visible = true;
            this.coluretimTutari.VisibleIndex = 4;
            this.coluretimTutari.Width = 34;
            // 
            // coluretimBayat
            // 
            this.coluretimBayat.Caption = "Bayat";
            this.coluretimBayat.DisplayFormat.FormatString = "N3";
            this.coluretimBayat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBayat.FieldName = "uretimBayat";
            this.coluretimBayat.GroupFormat.FormatString = "N3";
            this.coluretimBayat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBayat.Name = "coluretimBayat";
            this.coluretimBayat.OptionsColumn.AllowFocus = false;
            this.coluretimBayat.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimBayat.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimBayat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimBayat.Visible = true;
            this.coluretimBayat.VisibleIndex = 5;
            this.coluretimBayat.Width = 34;
            // 
            // colbayatTutari
            // 
            this.colbayatTutari.Caption = "Bayat Tutarı";
            this.colbayatTutari.DisplayFormat.FormatString = "N2";
            this.colbayatTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatTutari.FieldName = "bayatTutari";
            this.colbayatTutari.GroupFormat.FormatString = "N2";
            this.colbayatTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatTutari.Name = "colbayatTutari";
            this.colbayatTutari.OptionsColumn.AllowFocus = false;
            this.colbayatTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colbayatTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbayatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbayatTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbayatTutari.Visible = true;
            this.colbayatTutari.VisibleIndex = 6;
            this.colbayatTutari.Width = 34;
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
            this.colsubeden.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsubeden.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsubeden.Visible = true;
            this.colsubeden.VisibleIndex = 7;
            this.colsubeden.Width = 34;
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
            this.colsubeye.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsubeye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsubeye.Visible = true;
            this.colsubeye.VisibleIndex = 8;
            this.colsubeye.Width = 34;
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
            this.coldisaridan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldisaridan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coldisaridan.Visible = true;
            this.coldisaridan.VisibleIndex = 9;
            this.coldisaridan.Width = 34;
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
            this.coldisariya.SummaryItem.DisplayFormat = "{0:N3}";
            this.coldisariya.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coldisariya.Visible = true;
            this.coldisariya.VisibleIndex = 10;
            this.coldisariya.Width = 34;
            // 
            // coluretimPersonel
            // 
            this.coluretimPersonel.Caption = "Personel";
            this.coluretimPersonel.DisplayFormat.FormatString = "N3";
            this.coluretimPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimPersonel.FieldName = "uretimPersonel";
            this.coluretimPersonel.GroupFormat.FormatString = "N3";
            this.coluretimPersonel.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimPersonel.Name = "coluretimPersonel";
            this.coluretimPersonel.OptionsColumn.AllowFocus = false;
            this.coluretimPersonel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimPersonel.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimPersonel.Visible = true;
            this.coluretimPersonel.VisibleIndex = 12;
            this.coluretimPersonel.Width = 35;
            // 
            // colpersonelTutari
            // 
            this.colpersonelTutari.Caption = "Personel Tutarı";
            this.colpersonelTutari.DisplayFormat.FormatString = "N2";
            this.colpersonelTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpersonelTutari.FieldName = "personelTutari";
            this.colpersonelTutari.GroupFormat.FormatString = "N2";
            this.colpersonelTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpersonelTutari.Name = "colpersonelTutari";
            this.colpersonelTutari.OptionsColumn.AllowFocus = false;
            this.colpersonelTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colpersonelTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colpersonelTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colpersonelTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpersonelTutari.Visible = true;
            this.colpersonelTutari.VisibleIndex = 13;
            this.colpersonelTutari.Width = 35;
            // 
            // coluretimBedelsiz
            // 
            this.coluretimBedelsiz.Caption = "Bedelsiz";
            this.coluretimBedelsiz.DisplayFormat.FormatString = "N3";
            this.coluretimBedelsiz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBedelsiz.FieldName = "uretimBedelsiz";
            this.coluretimBedelsiz.GroupFormat.FormatString = "N3";
            this.coluretimBedelsiz.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimBedelsiz.Name = "coluretimBedelsiz";
            this.coluretimBedelsiz.OptionsColumn.AllowFocus = false;
            this.coluretimBedelsiz.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimBedelsiz.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimBedelsiz.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimBedelsiz.Visible = true;
            this.coluretimBedelsiz.VisibleIndex = 14;
            this.coluretimBedelsiz.Width = 35;
            // 
            // colbedelsizTutari
            // 
            this.colbedelsizTutari.Caption = "Bedelsiz Tutarı";
            this.colbedelsizTutari.DisplayFormat.FormatString = "N2";
            this.colbedelsizTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbedelsizTutari.FieldName = "bedelsizTutari";
            this.colbedelsizTutari.GroupFormat.FormatString = "N2";
            this.colbedelsizTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbedelsizTutari.Name = "colbedelsizTutari";
            this.colbedelsizTutari.OptionsColumn.AllowFocus = false;
            this.colbedelsizTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colbedelsizTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbedelsizTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbedelsizTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbedelsizTutari.Visible = true;
            this.colbedelsizTutari.VisibleIndex = 15;
            this.colbedelsizTutari.Width = 35;
            // 
            // coluretimFire
            // 
            this.coluretimFire.Caption = "Fire";
            this.coluretimFire.DisplayFormat.FormatString = "N3";
            this.coluretimFire.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimFire.FieldName = "uretimFire";
            this.coluretimFire.GroupFormat.FormatString = "N3";
            this.coluretimFire.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimFire.Name = "coluretimFire";
            this.coluretimFire.OptionsColumn.AllowFocus = false;
            this.coluretimFire.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimFire.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimFire.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimFire.Visible = true;
            this.coluretimFire.VisibleIndex = 16;
            this.coluretimFire.Width = 35;
            // 
            // colfireTutari
            // 
            this.colfireTutari.Caption = "Fire Tutarı";
            this.colfireTutari.DisplayFormat.FormatString = "N2";
            this.colfireTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfireTutari.FieldName = "fireTutari";
            this.colfireTutari.GroupFormat.FormatString = "N2";
            this.colfireTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfireTutari.Name = "colfireTutari";
            this.colfireTutari.OptionsColumn.AllowFocus = false;
            this.colfireTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colfireTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colfireTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colfireTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colfireTutari.Visible = true;
            this.colfireTutari.VisibleIndex = 17;
            this.colfireTutari.Width = 35;
            // 
            // coluretimEldeKalan
            // 
            this.coluretimEldeKalan.Caption = "Elde Kalan";
            this.coluretimEldeKalan.DisplayFormat.FormatString = "N3";
            this.coluretimEldeKalan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimEldeKalan.FieldName = "uretimEldeKalan";
            this.coluretimEldeKalan.GroupFormat.FormatString = "N3";
            this.coluretimEldeKalan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimEldeKalan.Name = "coluretimEldeKalan";
            this.coluretimEldeKalan.OptionsColumn.AllowFocus = false;
            this.coluretimEldeKalan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimEldeKalan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimEldeKalan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimEldeKalan.Visible = true;
            this.coluretimEldeKalan.VisibleIndex = 18;
            this.coluretimEldeKalan.Width = 35;
            // 
            // coleldeTutari
            // 
            this.coleldeTutari.Caption = "Elde Kalan Tutarı";
            this.coleldeTutari.DisplayFormat.FormatString = "N2";
            this.coleldeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coleldeTutari.FieldName = "eldeTutari";
            this.coleldeTutari.GroupFormat.FormatString = "N2";
            this.coleldeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coleldeTutari.Name = "coleldeTutari";
            this.coleldeTutari.OptionsColumn.AllowFocus = false;
            this.coleldeTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coleldeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coleldeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coleldeTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coleldeTutari.Visible = true;
            this.coleldeTutari.VisibleIndex = 19;
            this.coleldeTutari.Width = 35;
            // 
            // coluretimTezgah
            // 
            this.coluretimTezgah.Caption = "Tezgah";
            this.coluretimTezgah.DisplayFormat.FormatString = "N3";
            this.coluretimTezgah.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimTezgah.FieldName = "uretimTezgah";
            this.coluretimTezgah.GroupFormat.FormatString = "N3";
            this.coluretimTezgah.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimTezgah.Name = "coluretimTezgah";
            this.coluretimTezgah.OptionsColumn.AllowFocus = false;
            this.coluretimTezgah.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coluretimTezgah.SummaryItem.DisplayFormat = "{0:N3}";
            this.coluretimTezgah.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coluretimTezgah.Visible = true;
            this.coluretimTezgah.VisibleIndex = 22;
            this.coluretimTezgah.Width = 49;
            // 
            // coltezgahSatis
            // 
            this.coltezgahSatis.Caption = "POS Satış";
            this.coltezgahSatis.DisplayFormat.FormatString = "N2";
            this.coltezgahSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatis.FieldName = "tezgahSatis";
            this.coltezgahSatis.GroupFormat.FormatString = "N2";
            this.coltezgahSatis.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatis.Name = "coltezgahSatis";
            this.coltezgahSatis.OptionsColumn.AllowEdit = false;
            this.coltezgahSatis.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltezgahSatis.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltezgahSatis.Visible = true;
            this.coltezgahSatis.VisibleIndex = 20;
            this.coltezgahSatis.Width = 54;
            // 
            // coltezgahSatisTutari
            // 
            this.coltezgahSatisTutari.Caption = "POS Tutarı";
            this.coltezgahSatisTutari.DisplayFormat.FormatString = "N2";
            this.coltezgahSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatisTutari.FieldName = "tezgahSatisTutari";
            this.coltezgahSatisTutari.GroupFormat.FormatString = "N2";
            this.coltezgahSatisTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahSatisTutari.Name = "coltezgahSatisTutari";
            this.coltezgahSatisTutari.OptionsColumn.AllowEdit = false;
            this.coltezgahSatisTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltezgahSatisTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltezgahSatisTutari.Visible = true;
            this.coltezgahSatisTutari.VisibleIndex = 21;
            this.coltezgahSatisTutari.Width = 50;
            // 
            // coltezgahTutari
            // 
            this.coltezgahTutari.Caption = "Tezgah Tutarı";
            this.coltezgahTutari.DisplayFormat.FormatString = "N2";
            this.coltezgahTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahTutari.FieldName = "tezgahTutari";
            this.coltezgahTutari.GroupFormat.FormatString = "N2";
            this.coltezgahTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltezgahTutari.Name = "coltezgahTutari";
            this.coltezgahTutari.OptionsColumn.AllowFocus = false;
            this.coltezgahTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coltezgahTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltezgahTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltezgahTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltezgahTutari.Visible = true;
            this.coltezgahTutari.VisibleIndex = 23;
            this.coltezgahTutari.Width = 197;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowFocus = false;
            this.colsubeKodu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridTarih
            // 
            this.gridTarih.Caption = "Tarih";
            this.gridTarih.FieldName = "gridTarih";
            this.gridTarih.Name = "gridTarih";
            this.gridTarih.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridTarih.Visible = true;
            this.gridTarih.VisibleIndex = 0;
            this.gridTarih.Width = 72;
            // 
            // colkategori
            // 
            this.colkategori.Caption = "Kategori";
            this.colkategori.FieldName = "kategori";
            this.colkategori.Name = "colkategori";
            this.colkategori.OptionsColumn.AllowEdit = false;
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
            this.coltoptan.SummaryItem.DisplayFormat = "{0:N3}";
            this.coltoptan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoptan.Visible = true;
            this.coltoptan.VisibleIndex = 11;
            this.coltoptan.Width = 41;
            // 
            // colaracaYuklenen
            // 
            this.colaracaYuklenen.DisplayFormat.FormatString = "N3";
            this.colaracaYuklenen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaracaYuklenen.FieldName = "aracaYuklenen";
            this.colaracaYuklenen.GroupFormat.FormatString = "N3";
            this.colaracaYuklenen.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaracaYuklenen.Name = "colaracaYuklenen";
            this.colaracaYuklenen.SummaryItem.DisplayFormat = "{0:N3}";
            this.colaracaYuklenen.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colaractanIade
            // 
            this.colaractanIade.DisplayFormat.FormatString = "N3";
            this.colaractanIade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaractanIade.FieldName = "aractanIade";
            this.colaractanIade.GroupFormat.FormatString = "N3";
            this.colaractanIade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaractanIade.Name = "colaractanIade";
            this.colaractanIade.SummaryItem.DisplayFormat = "{0:N3}";
            this.colaractanIade.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // frGunlukUretimTableAdapter
            // 
            this.frGunlukUretimTableAdapter.ClearBeforeFill = true;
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
            this.barBslTarih,
            this.barBtsTarih,
            this.barPDF,
            this.barExcel,
            this.barYazici,
            this.barButtonItem1,
            this.barEditItem1});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBslTarih, "", true, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBtsTarih, "", false, true, true, 106),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPDF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Ürün : ";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 183;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barBtsTarih_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Sil", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kategoriKodu", "kategori Kodu", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("satisKategoriKodu", "satis Kategori Kodu", 102, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kritikSeviye", "kritik Seviye", 67, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("optimalSeviye", "optimal Seviye", 79, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("departmanKodu", "departman Kodu", 89, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grupKodu", "grup Kodu", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluNo", "plu No", 40, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluTipi", "plu Tipi", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rafOmru", "raf Omru", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("barkodNo", "barkod No", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dara", "dara", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("imalatYeri", "imalat Yeri", 59, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fiyat2", "fiyat2", 38, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fiyat3", "fiyat3", 38, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fiyat4", "fiyat4", 38, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fiyat5", "fiyat5", 38, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelKod1", "ozel Kod1", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelKod2", "ozel Kod2", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelKod3", "ozel Kod3", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelKod4", "ozel Kod4", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelKod5", "ozel Kod5", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim2", "birim2", 38, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim2KatSayi", "birim2Kat Sayi", 77, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("servisSira", "servis Sira", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far)});
            this.repositoryItemLookUpEdit1.DataSource = this.frUrunBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUretim;
            // 
            // barBslTarih
            // 
            this.barBslTarih.Caption = "Tarih :";
            this.barBslTarih.Edit = this.repositoryItemDateEdit1;
            this.barBslTarih.Id = 0;
            this.barBslTarih.Name = "barBslTarih";
            this.barBslTarih.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barBslTarih.Width = 113;
            this.barBslTarih.EditValueChanged += new System.EventHandler(this.barBslTarih_EditValueChanged);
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
            // barBtsTarih
            // 
            this.barBtsTarih.Caption = "barbtsTarih";
            this.barBtsTarih.Edit = this.repositoryItemDateEdit2;
            this.barBtsTarih.Id = 1;
            this.barBtsTarih.Name = "barBtsTarih";
            this.barBtsTarih.Width = 109;
            this.barBtsTarih.EditValueChanged += new System.EventHandler(this.barBtsTarih_EditValueChanged);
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
            // barPDF
            // 
            this.barPDF.Caption = "PDF\'e Gönder";
            this.barPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("barPDF.Glyph")));
            this.barPDF.Id = 2;
            this.barPDF.ImageIndex = 0;
            this.barPDF.Name = "barPDF";
            this.barPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick);
            // 
            // barExcel
            // 
            this.barExcel.Caption = "Excel\'e Gönder";
            this.barExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barExcel.Glyph")));
            this.barExcel.Id = 3;
            this.barExcel.ImageIndex = 1;
            this.barExcel.Name = "barExcel";
            this.barExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 4;
            this.barYazici.ImageIndex = 3;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1169, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 409);
            this.barDockControlBottom.Size = new System.Drawing.Size(1169, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 378);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1169, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 378);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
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
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frmUretimTarihAralikli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 435);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUretimTarihAralikli";
            this.Text = "Tarih Aralıklı Üretim Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUretimTarihAralikli_FormClosed);
            this.Load += new System.EventHandler(this.frmUretimTarihAralikli_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUretim;
        private System.Windows.Forms.BindingSource frGunlukUretimBindingSource;
        private FKMDataset.FKMUretim fKMUretim;
        private FKMDataset.FKMUretimTableAdapters.frGunlukUretimTableAdapter frGunlukUretimTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarEditItem barBslTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barBtsTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem barPDF;
        private DevExpress.XtraBars.BarButtonItem barExcel;
        private DevExpress.XtraBars.BarButtonItem barYazici;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimUrunId;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimUrunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBayat;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colpersonelTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimBedelsiz;
        private DevExpress.XtraGrid.Columns.GridColumn colbedelsizTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimEldeKalan;
        private DevExpress.XtraGrid.Columns.GridColumn coleldeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimTezgah;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimFire;
        private DevExpress.XtraGrid.Columns.GridColumn colfireTutari;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeden;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeye;
        private DevExpress.XtraGrid.Columns.GridColumn coldisaridan;
        private DevExpress.XtraGrid.Columns.GridColumn coldisariya;
        private DevExpress.XtraGrid.Columns.GridColumn gridTarih;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private FKMDataset.FKMUretimTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahSatis;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahSatisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoptan;
        private DevExpress.XtraGrid.Columns.GridColumn colaracaYuklenen;
        private DevExpress.XtraGrid.Columns.GridColumn colaractanIade;
    }
}
