namespace DorneNo
{
    partial class frmBayiSatis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiSatis));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.gridSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBtnIrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsBtnIRS = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGunlukToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGunlukBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiyeKesildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ComboTahsilatTipi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBtnIRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboTahsilatTipi)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridSatis;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComboTahsilatTipi,
            this.rpsBtnIRS,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit6});
            this.gridControl1.Size = new System.Drawing.Size(1056, 412);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSatis});
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // fKMSevkiyat
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.fKMSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridSatis
            // 
            this.gridSatis.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridSatis.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridSatis.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridSatis.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridSatis.ColumnPanelRowHeight = 40;
            this.gridSatis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colservisTarihi,
            this.colfrBayiAdi,
            this.colfrBayiAdi1,
            this.colfrBayiAdi2,
            this.colurunAdi1,
            this.colurunAdi,
            this.colondalikFiyati,
            this.colkdvDurumu,
            this.colsatisMiktari,
            this.coliadeMiktari,
            this.colbayatIadeMiktari,
            this.coltoplamTutar,
            this.coltoplamIadeTutari,
            this.coltoplamBayatIadeTutari,
            this.coltahsilatBelgeID,
            this.coltahsilatTutari,
            this.colBakiye,
            this.colkdvOrani,
            this.colfrBayiNo,
            this.colServis_ID,
            this.gridBtnIrs,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colkdvTutari,
            this.colservisNo,
            this.coldagitimBirimiId,
            this.colDagitimBirimiAdi,
            this.colurunNO,
            this.colperakendeFiyati,
            this.colservisSira,
            this.gridGunlukToplam,
            this.gridGunlukBakiye,
            this.colsiparisMiktari,
            this.colanaBayiyeKesildi,
            this.colcreateUser,
            this.colcreateDate,
            this.colchangeUser,
            this.colchangeDate,
            this.colfaturaTarihi,
            this.colteslimTarihi,
            this.colsiparisMiktari2Birim,
            this.colsatisMiktari2Birim,
            this.colsubeKodu,
            this.gridKategori,
            this.colaciklama});
            this.gridSatis.GridControl = this.gridControl1;
            this.gridSatis.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridSatis.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "satisMiktari", this.colsatisMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", this.coltoplamTutar, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "iadeMiktari", this.coliadeMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tahsilatTutari", this.coltahsilatTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamIadeTutari", this.coltoplamIadeTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Max, "gridGunlukToplam", this.gridGunlukToplam, "{0:N2}")});
            this.gridSatis.Name = "gridSatis";
            this.gridSatis.NewItemRowText = "Ürün Eklemek İçin Buraya Tıklayın";
            this.gridSatis.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSatis.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSatis.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridSatis.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridSatis.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridSatis.OptionsView.AllowCellMerge = true;
            this.gridSatis.OptionsView.EnableAppearanceEvenRow = true;
            this.gridSatis.OptionsView.EnableAppearanceOddRow = true;
            this.gridSatis.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridSatis.OptionsView.RowAutoHeight = true;
            this.gridSatis.OptionsView.ShowAutoFilterRow = true;
            this.gridSatis.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridSatis.OptionsView.ShowFooter = true;
            this.gridSatis.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridSatis_PopupMenuShowing);
            this.gridSatis.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridSatis_CustomSummaryCalculate);
            this.gridSatis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridSatis_ShowingEditor);
            this.gridSatis.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridSatis_InitNewRow);
            this.gridSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridSatis.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridSatis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridSatis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSatis_CustomUnboundColumnData);
            this.gridSatis.Click += new System.EventHandler(this.gridSatis_Click);
            this.gridSatis.DoubleClick += new System.EventHandler(this.gridSatis_DoubleClick);
            this.gridSatis.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridSatis_ValidatingEditor);
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
            this.colfrBayiAdi.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colfrBayiAdi.FieldName = "frBayiNo";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.OptionsColumn.AllowEdit = false;
            this.colfrBayiAdi.OptionsColumn.AllowFocus = false;
            this.colfrBayiAdi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colfrBayiAdi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colfrBayiAdi.Width = 72;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeAdi", "sube Adi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("servisSira", "servis Sira", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far)});
            this.repositoryItemLookUpEdit2.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.AppearanceCell.BackColor = System.Drawing.Color.SkyBlue;
            this.colfrBayiAdi1.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colfrBayiAdi1.AppearanceCell.Options.UseBackColor = true;
            this.colfrBayiAdi1.AppearanceCell.Options.UseFont = true;
            this.colfrBayiAdi1.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.colfrBayiAdi1.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colfrBayiAdi1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colfrBayiAdi1.AppearanceHeader.Options.UseBackColor = true;
            this.colfrBayiAdi1.AppearanceHeader.Options.UseFont = true;
            this.colfrBayiAdi1.AppearanceHeader.Options.UseForeColor = true;
            this.colfrBayiAdi1.Caption = "Bayi";
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            this.colfrBayiAdi1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colfrBayiAdi1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colfrBayiAdi1.Width = 58;
            // 
            // colfrBayiAdi2
            // 
            this.colfrBayiAdi2.FieldName = "frBayiAdi";
            this.colfrBayiAdi2.Name = "colfrBayiAdi2";
            // 
            // colurunAdi1
            // 
            this.colurunAdi1.FieldName = "urunAdi";
            this.colurunAdi1.Name = "colurunAdi1";
            this.colurunAdi1.Width = 79;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün";
            this.colurunAdi.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colurunAdi.FieldName = "urunNO";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 123;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dara", "dara", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("barkodNo", "barkod No", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rafOmru", "raf Omru", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluTipi", "plu Tipi", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pluNo", "plu No", 40, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grupKodu", "grup Kodu", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("departmanKodu", "departman Kodu", 89, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("optimalSeviye", "optimal Seviye", 79, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kritikSeviye", "kritik Seviye", 67, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("satisKategoriKodu", "satis Kategori Kodu", 102, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frUrunBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Alış Fiyatı";
            this.colondalikFiyati.ColumnEdit = this.repositoryItemTextEdit4;
            this.colondalikFiyati.DisplayFormat.FormatString = "N5";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 1;
            this.colondalikFiyati.Width = 64;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "N5";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "N5";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.Caption = "KDV Dahil";
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            this.colkdvDurumu.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkdvDurumu.Visible = true;
            this.colkdvDurumu.VisibleIndex = 2;
            this.colkdvDurumu.Width = 64;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Satış Miktarı";
            this.colsatisMiktari.ColumnEdit = this.repositoryItemTextEdit1;
            this.colsatisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.GroupFormat.FormatString = "N3";
            this.colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 4;
            this.colsatisMiktari.Width = 76;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.Caption = "İade Miktari";
            this.coliadeMiktari.ColumnEdit = this.repositoryItemTextEdit2;
            this.coliadeMiktari.DisplayFormat.FormatString = "N3";
            this.coliadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.GroupFormat.FormatString = "N3";
            this.coliadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coliadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coliadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coliadeMiktari.Visible = true;
            this.coliadeMiktari.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colbayatIadeMiktari
            // 
            this.colbayatIadeMiktari.Caption = "Bayat İade";
            this.colbayatIadeMiktari.ColumnEdit = this.repositoryItemTextEdit5;
            this.colbayatIadeMiktari.DisplayFormat.FormatString = "N3";
            this.colbayatIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.colbayatIadeMiktari.GroupFormat.FormatString = "N3";
            this.colbayatIadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            this.colbayatIadeMiktari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colbayatIadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colbayatIadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbayatIadeMiktari.Visible = true;
            this.colbayatIadeMiktari.VisibleIndex = 7;
            this.colbayatIadeMiktari.Width = 72;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Satış Tutarı";
            this.coltoplamTutar.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.GroupFormat.FormatString = "N2";
            this.coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar.OptionsColumn.AllowFocus = false;
            this.coltoplamTutar.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 8;
            this.coltoplamTutar.Width = 73;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.Caption = "İade Tutarı";
            this.coltoplamIadeTutari.DisplayFormat.FormatString = "N2";
            this.coltoplamIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.GroupFormat.FormatString = "N2";
            this.coltoplamIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            this.coltoplamIadeTutari.OptionsColumn.AllowEdit = false;
            this.coltoplamIadeTutari.OptionsColumn.AllowFocus = false;
            this.coltoplamIadeTutari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coltoplamIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamIadeTutari.Visible = true;
            this.coltoplamIadeTutari.VisibleIndex = 9;
            this.coltoplamIadeTutari.Width = 72;
            // 
            // coltoplamBayatIadeTutari
            // 
            this.coltoplamBayatIadeTutari.Caption = "Bayat Tutarı";
            this.coltoplamBayatIadeTutari.DisplayFormat.FormatString = "N3";
            this.coltoplamBayatIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.GroupFormat.FormatString = "N3";
            this.coltoplamBayatIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowEdit = false;
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowFocus = false;
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coltoplamBayatIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamBayatIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamBayatIadeTutari.Visible = true;
            this.coltoplamBayatIadeTutari.VisibleIndex = 10;
            this.coltoplamBayatIadeTutari.Width = 78;
            // 
            // coltahsilatBelgeID
            // 
            this.coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            this.coltahsilatBelgeID.Width = 121;
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.Caption = "Nakit Tahsilat";
            this.coltahsilatTutari.ColumnEdit = this.repositoryItemTextEdit3;
            this.coltahsilatTutari.DisplayFormat.FormatString = "N2";
            this.coltahsilatTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.GroupFormat.FormatString = "N2";
            this.coltahsilatTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.coltahsilatTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilatTutari.Visible = true;
            this.coltahsilatTutari.VisibleIndex = 11;
            this.coltahsilatTutari.Width = 84;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colBakiye
            // 
            this.colBakiye.Caption = "Bayi Bakiye";
            this.colBakiye.DisplayFormat.FormatString = "N2";
            this.colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.GroupFormat.FormatString = "N2";
            this.colBakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.OptionsColumn.AllowEdit = false;
            this.colBakiye.OptionsColumn.AllowFocus = false;
            this.colBakiye.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 13;
            this.colBakiye.Width = 73;
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.AppearanceCell.BackColor = System.Drawing.Color.SkyBlue;
            this.colkdvOrani.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colkdvOrani.AppearanceCell.Options.UseBackColor = true;
            this.colkdvOrani.AppearanceCell.Options.UseFont = true;
            this.colkdvOrani.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.colkdvOrani.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colkdvOrani.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colkdvOrani.AppearanceHeader.Options.UseBackColor = true;
            this.colkdvOrani.AppearanceHeader.Options.UseFont = true;
            this.colkdvOrani.AppearanceHeader.Options.UseForeColor = true;
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.AppearanceCell.BackColor = System.Drawing.Color.SkyBlue;
            this.colfrBayiNo.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colfrBayiNo.AppearanceCell.Options.UseBackColor = true;
            this.colfrBayiNo.AppearanceCell.Options.UseFont = true;
            this.colfrBayiNo.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.colfrBayiNo.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colfrBayiNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colfrBayiNo.AppearanceHeader.Options.UseBackColor = true;
            this.colfrBayiNo.AppearanceHeader.Options.UseFont = true;
            this.colfrBayiNo.AppearanceHeader.Options.UseForeColor = true;
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colServis_ID
            // 
            this.colServis_ID.AppearanceCell.BackColor = System.Drawing.Color.SkyBlue;
            this.colServis_ID.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colServis_ID.AppearanceCell.Options.UseBackColor = true;
            this.colServis_ID.AppearanceCell.Options.UseFont = true;
            this.colServis_ID.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colServis_ID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colServis_ID.AppearanceHeader.Options.UseFont = true;
            this.colServis_ID.AppearanceHeader.Options.UseForeColor = true;
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            // 
            // gridBtnIrs
            // 
            this.gridBtnIrs.Caption = "İrsaliyeleştir";
            this.gridBtnIrs.ColumnEdit = this.rpsBtnIRS;
            this.gridBtnIrs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridBtnIrs.FieldName = "gridBtnIrs";
            this.gridBtnIrs.Name = "gridBtnIrs";
            this.gridBtnIrs.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridBtnIrs.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridBtnIrs.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridBtnIrs.Visible = true;
            this.gridBtnIrs.VisibleIndex = 14;
            this.gridBtnIrs.Width = 77;
            // 
            // rpsBtnIRS
            // 
            this.rpsBtnIRS.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rpsBtnIRS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rpsBtnIRS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpsBtnIRS.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rpsBtnIRS.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.rpsBtnIRS.Mask.BeepOnError = true;
            this.rpsBtnIRS.Mask.IgnoreMaskBlank = false;
            this.rpsBtnIRS.Mask.SaveLiteral = false;
            this.rpsBtnIRS.Mask.ShowPlaceHolders = false;
            this.rpsBtnIRS.Name = "rpsBtnIRS";
            this.rpsBtnIRS.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rpsBtnIRS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpsBtnIRS_ButtonClick);
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.Caption = "İrsaliye Seri";
            this.colirsaliyeSeriNo.CustomizationCaption = "İrsaliye Seri";
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrsaliye No";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colirsaliyeSiraNo.Width = 70;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.colfaturaSeriNo.AppearanceCell.Options.UseFont = true;
            this.colfaturaSeriNo.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.colfaturaSeriNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colfaturaSeriNo.AppearanceHeader.Options.UseFont = true;
            this.colfaturaSeriNo.AppearanceHeader.Options.UseForeColor = true;
            this.colfaturaSeriNo.Caption = "Fatura Seri";
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            this.colfaturaSeriNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colfaturaSeriNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colfaturaSeriNo.OptionsColumn.ReadOnly = true;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.Caption = "Fatura No";
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colfaturaSiraNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colfaturaSiraNo.OptionsColumn.ReadOnly = true;
            this.colfaturaSiraNo.Width = 67;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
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
            this.coldagitimBirimiId.Width = 83;
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.Width = 89;
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.Width = 89;
            // 
            // colservisSira
            // 
            this.colservisSira.Caption = "Servis Sırası";
            this.colservisSira.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colservisSira.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colservisSira.Width = 76;
            // 
            // gridGunlukToplam
            // 
            this.gridGunlukToplam.Caption = "Günlük Toplam";
            this.gridGunlukToplam.DisplayFormat.FormatString = "N2";
            this.gridGunlukToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridGunlukToplam.FieldName = "gridGunlukToplam";
            this.gridGunlukToplam.GroupFormat.FormatString = "N2";
            this.gridGunlukToplam.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridGunlukToplam.Name = "gridGunlukToplam";
            this.gridGunlukToplam.OptionsColumn.AllowEdit = false;
            this.gridGunlukToplam.OptionsColumn.AllowFocus = false;
            this.gridGunlukToplam.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridGunlukToplam.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridGunlukToplam.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridGunlukToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridGunlukToplam.Visible = true;
            this.gridGunlukToplam.VisibleIndex = 12;
            this.gridGunlukToplam.Width = 88;
            // 
            // gridGunlukBakiye
            // 
            this.gridGunlukBakiye.Caption = "Günlük Bakiye";
            this.gridGunlukBakiye.DisplayFormat.FormatString = "N2";
            this.gridGunlukBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridGunlukBakiye.FieldName = "gridGunlukBakiye";
            this.gridGunlukBakiye.GroupFormat.FormatString = "N2";
            this.gridGunlukBakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridGunlukBakiye.Name = "gridGunlukBakiye";
            this.gridGunlukBakiye.OptionsColumn.AllowEdit = false;
            this.gridGunlukBakiye.OptionsColumn.AllowFocus = false;
            this.gridGunlukBakiye.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridGunlukBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridGunlukBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridGunlukBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridGunlukBakiye.Width = 129;
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            // 
            // colanaBayiyeKesildi
            // 
            this.colanaBayiyeKesildi.FieldName = "anaBayiyeKesildi";
            this.colanaBayiyeKesildi.Name = "colanaBayiyeKesildi";
            this.colanaBayiyeKesildi.Width = 94;
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            // 
            // colchangeUser
            // 
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            // 
            // colchangeDate
            // 
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            // 
            // colteslimTarihi
            // 
            this.colteslimTarihi.FieldName = "teslimTarihi";
            this.colteslimTarihi.Name = "colteslimTarihi";
            // 
            // colsiparisMiktari2Birim
            // 
            this.colsiparisMiktari2Birim.Caption = "Sipariş 2. Birim";
            this.colsiparisMiktari2Birim.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim";
            this.colsiparisMiktari2Birim.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.colsiparisMiktari2Birim.OptionsColumn.AllowEdit = false;
            this.colsiparisMiktari2Birim.OptionsColumn.AllowFocus = false;
            this.colsiparisMiktari2Birim.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsiparisMiktari2Birim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsiparisMiktari2Birim.Visible = true;
            this.colsiparisMiktari2Birim.VisibleIndex = 3;
            // 
            // colsatisMiktari2Birim
            // 
            this.colsatisMiktari2Birim.Caption = "Satış 2. Birim";
            this.colsatisMiktari2Birim.ColumnEdit = this.repositoryItemTextEdit6;
            this.colsatisMiktari2Birim.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari2Birim.FieldName = "satisMiktari2Birim";
            this.colsatisMiktari2Birim.GroupFormat.FormatString = "N3";
            this.colsatisMiktari2Birim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari2Birim.Name = "colsatisMiktari2Birim";
            this.colsatisMiktari2Birim.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colsatisMiktari2Birim.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisMiktari2Birim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari2Birim.Visible = true;
            this.colsatisMiktari2Birim.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit6.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // gridKategori
            // 
            this.gridKategori.Caption = "Kategori";
            this.gridKategori.FieldName = "gridKategori";
            this.gridKategori.Name = "gridKategori";
            this.gridKategori.OptionsColumn.AllowEdit = false;
            this.gridKategori.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridKategori.Visible = true;
            this.gridKategori.VisibleIndex = 15;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 16;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem8,
            this.barSubItem1,
            this.barButtonItem11,
            this.barButtonItem13,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 29;
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Offset = 1;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Satış İlave Et";
            this.barButtonItem1.Id = 27;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "İrsaliye Kes";
            this.barSubItem1.Id = 19;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Seçili Bayiye İrsaliye Kes(Miktarlı)";
            this.barButtonItem8.Id = 16;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Seçili Bayiye İrsaliye Kes(Miktarsız)";
            this.barButtonItem15.Id = 25;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Seçili Ürüne İrsaliye Kes(Miktarlı)";
            this.barButtonItem11.Id = 21;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Seçili Ürüne İrsaliye Kes(Miktarsız)";
            this.barButtonItem16.Id = 26;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Barkod Yazdır";
            this.barButtonItem13.Id = 23;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "PDF'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Excel'e Aktar";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 11;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yazıcıya Gönder";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 12;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 13;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1056, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 443);
            this.barDockControlBottom.Size = new System.Drawing.Size(1056, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 412);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1056, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 412);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "Print_24x24.png");
            this.ımageCollection1.Images.SetKeyName(1, "Excel2007Logo.png");
            this.ımageCollection1.Images.SetKeyName(2, "acrobatreader.jpg");
            this.ımageCollection1.Images.SetKeyName(3, "Open_24x24.png");
            this.ımageCollection1.Images.SetKeyName(4, "Save_24x24.png");
            // 
            // ComboTahsilatTipi
            // 
            this.ComboTahsilatTipi.AutoHeight = false;
            this.ComboTahsilatTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboTahsilatTipi.Items.AddRange(new object[] {
            "",
            "Çek"});
            this.ComboTahsilatTipi.Name = "ComboTahsilatTipi";
            this.ComboTahsilatTipi.SelectedValueChanged += new System.EventHandler(this.ComboTahsilatTipi_SelectedValueChanged);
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
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1056, 412);
            this.panel1.TabIndex = 1;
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
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(23, 23, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frmBayiSatis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 443);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBayiSatis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bayi Satışları";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSatis_FormClosed);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBayiSatis_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBtnIRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboTahsilatTipi)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSatis;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboTahsilatTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridBtnIrs;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsBtnIRS;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private DorneNo.FKMDataset.FKMSevkiyat fKMSevkiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi2;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatBelgeID;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiyeKesildi;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colteslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari2Birim;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridKategori;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraGrid.Columns.GridColumn gridGunlukToplam;
        public DevExpress.XtraGrid.Columns.GridColumn gridGunlukBakiye;
    }
}
