namespace DorneNo
{
    partial class frmBayiSevkiyatListesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiSevkiyatListesi));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.gridSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcekToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBtnIRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridSatis;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsBtnIRS,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1056, 471);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSatis});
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
            this.colfrBayiAdi,
            this.colfrBayiAdi1,
            this.colsatisMiktari,
            this.colsatisMiktari2Birim,
            this.coliadeMiktari,
            this.colbayatIadeMiktari,
            this.coltoplamTutar,
            this.coltoplamIadeTutari,
            this.coltoplamBayatIadeTutari,
            this.colcekToplami,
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
            this.gridGunlukBakiye});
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
            this.gridSatis.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSatis.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSatis.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridSatis.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridSatis.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridSatis.OptionsView.EnableAppearanceEvenRow = true;
            this.gridSatis.OptionsView.EnableAppearanceOddRow = true;
            this.gridSatis.OptionsView.RowAutoHeight = true;
            this.gridSatis.OptionsView.ShowAutoFilterRow = true;
            this.gridSatis.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridSatis.OptionsView.ShowFooter = true;
            this.gridSatis.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridSatis_CustomSummaryCalculate);
            this.gridSatis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridSatis_FocusedRowChanged);
            this.gridSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridSatis_CellValueChanged);
            this.gridSatis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSatis_CustomUnboundColumnData);
            this.gridSatis.DoubleClick += new System.EventHandler(this.gridSatis_DoubleClick);
            this.gridSatis.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridSatis_ValidatingEditor);
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.OptionsColumn.AllowEdit = false;
            this.colfrBayiAdi.Visible = true;
            this.colfrBayiAdi.VisibleIndex = 0;
            this.colfrBayiAdi.Width = 178;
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
            this.colfrBayiAdi1.OptionsColumn.AllowEdit = false;
            this.colfrBayiAdi1.Width = 58;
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
            this.colsatisMiktari.OptionsColumn.AllowEdit = false;
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 1;
            this.colsatisMiktari.Width = 49;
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
            this.colsatisMiktari2Birim.OptionsColumn.AllowEdit = false;
            this.colsatisMiktari2Birim.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisMiktari2Birim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari2Birim.Visible = true;
            this.colsatisMiktari2Birim.VisibleIndex = 2;
            this.colsatisMiktari2Birim.Width = 48;
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.Caption = "İade Miktari";
            this.coliadeMiktari.DisplayFormat.FormatString = "N3";
            this.coliadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.GroupFormat.FormatString = "N3";
            this.coliadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.OptionsColumn.AllowEdit = false;
            this.coliadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coliadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coliadeMiktari.Visible = true;
            this.coliadeMiktari.VisibleIndex = 3;
            this.coliadeMiktari.Width = 50;
            // 
            // colbayatIadeMiktari
            // 
            this.colbayatIadeMiktari.Caption = "Bayat İade";
            this.colbayatIadeMiktari.DisplayFormat.FormatString = "N3";
            this.colbayatIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.colbayatIadeMiktari.GroupFormat.FormatString = "N3";
            this.colbayatIadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            this.colbayatIadeMiktari.OptionsColumn.AllowEdit = false;
            this.colbayatIadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colbayatIadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbayatIadeMiktari.Visible = true;
            this.colbayatIadeMiktari.VisibleIndex = 4;
            this.colbayatIadeMiktari.Width = 47;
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
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 5;
            this.coltoplamTutar.Width = 46;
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
            this.coltoplamIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamIadeTutari.Visible = true;
            this.coltoplamIadeTutari.VisibleIndex = 6;
            this.coltoplamIadeTutari.Width = 45;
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
            this.coltoplamBayatIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamBayatIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamBayatIadeTutari.Visible = true;
            this.coltoplamBayatIadeTutari.VisibleIndex = 7;
            this.coltoplamBayatIadeTutari.Width = 48;
            // 
            // colcekToplami
            // 
            this.colcekToplami.Caption = "Çek Tahsilat";
            this.colcekToplami.DisplayFormat.FormatString = "N2";
            this.colcekToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcekToplami.FieldName = "cekToplami";
            this.colcekToplami.GroupFormat.FormatString = "N2";
            this.colcekToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcekToplami.Name = "colcekToplami";
            this.colcekToplami.OptionsColumn.AllowEdit = false;
            this.colcekToplami.Visible = true;
            this.colcekToplami.VisibleIndex = 9;
            this.colcekToplami.Width = 47;
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.Caption = "Nakit Tahsilat";
            this.coltahsilatTutari.ColumnEdit = this.repositoryItemTextEdit1;
            this.coltahsilatTutari.DisplayFormat.FormatString = "N2";
            this.coltahsilatTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.GroupFormat.FormatString = "N2";
            this.coltahsilatTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilatTutari.Visible = true;
            this.coltahsilatTutari.VisibleIndex = 8;
            this.coltahsilatTutari.Width = 55;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            this.colBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 11;
            this.colBakiye.Width = 46;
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
            this.colkdvOrani.OptionsColumn.AllowEdit = false;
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
            this.colfrBayiNo.OptionsColumn.AllowEdit = false;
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
            this.colServis_ID.OptionsColumn.AllowEdit = false;
            // 
            // gridBtnIrs
            // 
            this.gridBtnIrs.Caption = "İrsaliyeleştir";
            this.gridBtnIrs.ColumnEdit = this.rpsBtnIRS;
            this.gridBtnIrs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridBtnIrs.FieldName = "gridBtnIrs";
            this.gridBtnIrs.Name = "gridBtnIrs";
            this.gridBtnIrs.OptionsColumn.AllowEdit = false;
            this.gridBtnIrs.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridBtnIrs.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridBtnIrs.Visible = true;
            this.gridBtnIrs.VisibleIndex = 12;
            this.gridBtnIrs.Width = 50;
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
            this.colirsaliyeSeriNo.OptionsColumn.AllowEdit = false;
            this.colirsaliyeSeriNo.Visible = true;
            this.colirsaliyeSeriNo.VisibleIndex = 13;
            this.colirsaliyeSeriNo.Width = 47;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrsaliye No";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.OptionsColumn.AllowEdit = false;
            this.colirsaliyeSiraNo.Visible = true;
            this.colirsaliyeSiraNo.VisibleIndex = 14;
            this.colirsaliyeSiraNo.Width = 44;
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
            this.colfaturaSeriNo.OptionsColumn.AllowEdit = false;
            this.colfaturaSeriNo.OptionsColumn.ReadOnly = true;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.Caption = "Fatura No";
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.OptionsColumn.AllowEdit = false;
            this.colfaturaSiraNo.OptionsColumn.ReadOnly = true;
            this.colfaturaSiraNo.Visible = true;
            this.colfaturaSiraNo.VisibleIndex = 15;
            this.colfaturaSiraNo.Width = 42;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.OptionsColumn.AllowEdit = false;
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            this.colservisNo.OptionsColumn.AllowEdit = false;
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            this.coldagitimBirimiId.OptionsColumn.AllowEdit = false;
            this.coldagitimBirimiId.Width = 83;
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.OptionsColumn.AllowEdit = false;
            this.colDagitimBirimiAdi.Width = 89;
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            this.colurunNO.OptionsColumn.AllowEdit = false;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.Width = 89;
            // 
            // colservisSira
            // 
            this.colservisSira.Caption = "Servis Sırası";
            this.colservisSira.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowEdit = false;
            this.colservisSira.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colservisSira.Visible = true;
            this.colservisSira.VisibleIndex = 16;
            this.colservisSira.Width = 47;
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
            this.gridGunlukToplam.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridGunlukToplam.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridGunlukToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridGunlukToplam.Visible = true;
            this.gridGunlukToplam.VisibleIndex = 10;
            this.gridGunlukToplam.Width = 55;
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
            this.gridGunlukBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridGunlukBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridGunlukBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridGunlukBakiye.Visible = true;
            this.gridGunlukBakiye.VisibleIndex = 17;
            this.gridGunlukBakiye.Width = 94;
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
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barSubItem1,
            this.barButtonItem10,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem11,
            this.barSubItem2,
            this.barButtonItem16,
            this.barButtonItem17});
            this.barManager1.MaxItemId = 31;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.KeyTip))), this.barButtonItem11, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, "F11", "")});
            this.bar1.Offset = 1;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Dünkü İşlemler";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_2);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "İrsaliyeleri Temizle";
            this.barButtonItem9.Id = 17;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "İrsaliye Kes";
            this.barSubItem1.Id = 19;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Dağıtım Birimine İrsaliye Kes(Miktarlı)";
            this.barButtonItem10.Id = 20;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Dağıtım Birimine İrsaliye Kes(Miktarsız)";
            this.barButtonItem12.Id = 22;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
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
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Teslim Fişi";
            this.barSubItem2.Id = 28;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Seçili Bayi";
            this.barButtonItem16.Id = 29;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Dağıtım Birimi";
            this.barButtonItem17.Id = 30;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Barkod Yazdır";
            this.barButtonItem13.Id = 23;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Servis Defteri";
            this.barButtonItem14.Id = 24;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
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
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Günlük Kasa";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 14;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Dağıtım Birimi Kontrol Kasa";
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 15;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Terazi (F11)";
            this.barButtonItem11.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.Glyph")));
            this.barButtonItem11.Hint = "F11";
            this.barButtonItem11.Id = 27;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ShortcutKeyDisplayString = "F11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1056, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 540);
            this.barDockControlBottom.Size = new System.Drawing.Size(1056, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 471);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1056, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 471);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1056, 471);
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
            // frmBayiSevkiyatListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBayiSevkiyatListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bayi Sevkiyat Satış İşlemleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSatis_FormClosed);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBayiSevkiyatListesi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBtnIRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSatis;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraGrid.Columns.GridColumn colcekToplami;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari2Birim;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraGrid.Columns.GridColumn gridGunlukToplam;
        public DevExpress.XtraGrid.Columns.GridColumn gridGunlukBakiye;
    }
}
