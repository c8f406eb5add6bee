namespace DorneNo.ResmiIslemler
{
    partial class frmFaturaIcmali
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaturaIcmali));
            this.gridFaturaKalemleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sütunEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vwFaturaICMALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMFaturaIcmal = new DorneNo.FKMDataset.FKMFaturaIcmal();
            this.gridFaturaIcmal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamYekun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vwFaturaICMALTableAdapter = new DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters.vwFaturaICMALTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barAnaBayiCheckBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barKDVAyrimi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barBaslangicTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBitisTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.vwFaturaKalemleriICMALTableAdapter = new DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters.vwFaturaKalemleriICMALTableAdapter();
            this.vwFaturaKalemleriICMALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colefaturano = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaKalemleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwFaturaICMALBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMFaturaIcmal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaIcmal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwFaturaKalemleriICMALBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFaturaKalemleri
            // 
            this.gridFaturaKalemleri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colurunAdi,
            this.colsatisMiktari,
            this.colondalikFiyati,
            this.coltoplamTutar1,
            this.colkdvOrani,
            this.colkdvTutari1,
            this.colfaturaSeriNo1,
            this.colfaturaSiraNo1,
            this.colurunID});
            this.gridFaturaKalemleri.GridControl = this.gridControl1;
            this.gridFaturaKalemleri.Name = "gridFaturaKalemleri";
            this.gridFaturaKalemleri.OptionsView.ShowFooter = true;
            this.gridFaturaKalemleri.OptionsView.ShowGroupPanel = false;
            this.gridFaturaKalemleri.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridFaturaKalemleri_CustomUnboundColumnData);
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 366;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Miktar";
            this.colsatisMiktari.DisplayFormat.FormatString = "N2";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.OptionsColumn.AllowEdit = false;
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 1;
            this.colsatisMiktari.Width = 80;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Fiyat";
            this.colondalikFiyati.DisplayFormat.FormatString = "N3";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.GroupFormat.FormatString = "N3";
            this.colondalikFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.OptionsColumn.AllowEdit = false;
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 2;
            this.colondalikFiyati.Width = 94;
            // 
            // coltoplamTutar1
            // 
            this.coltoplamTutar1.Caption = "Tutar";
            this.coltoplamTutar1.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar1.FieldName = "toplamTutar";
            this.coltoplamTutar1.GroupFormat.FormatString = "N2";
            this.coltoplamTutar1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar1.Name = "coltoplamTutar1";
            this.coltoplamTutar1.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar1.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar1.Visible = true;
            this.coltoplamTutar1.VisibleIndex = 3;
            this.coltoplamTutar1.Width = 114;
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.Caption = "Kdv%";
            this.colkdvOrani.DisplayFormat.FormatString = "N";
            this.colkdvOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.GroupFormat.FormatString = "N";
            this.colkdvOrani.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvOrani.Name = "colkdvOrani";
            this.colkdvOrani.OptionsColumn.AllowEdit = false;
            this.colkdvOrani.Visible = true;
            this.colkdvOrani.VisibleIndex = 4;
            this.colkdvOrani.Width = 50;
            // 
            // colkdvTutari1
            // 
            this.colkdvTutari1.Caption = "Kdv Tutarı";
            this.colkdvTutari1.DisplayFormat.FormatString = "N2";
            this.colkdvTutari1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari1.FieldName = "kdvTutari";
            this.colkdvTutari1.GroupFormat.FormatString = "N2";
            this.colkdvTutari1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari1.Name = "colkdvTutari1";
            this.colkdvTutari1.OptionsColumn.AllowEdit = false;
            this.colkdvTutari1.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari1.Visible = true;
            this.colkdvTutari1.VisibleIndex = 5;
            this.colkdvTutari1.Width = 160;
            // 
            // colfaturaSeriNo1
            // 
            this.colfaturaSeriNo1.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo1.Name = "colfaturaSeriNo1";
            // 
            // colfaturaSiraNo1
            // 
            this.colfaturaSiraNo1.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo1.Name = "colfaturaSiraNo1";
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.vwFaturaICMALBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridFaturaKalemleri;
            gridLevelNode1.RelationName = "vwFaturaICMAL_vwFaturaKalemleriICMAL";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 67);
            this.gridControl1.MainView = this.gridFaturaIcmal;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(939, 395);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridFaturaIcmal,
            this.gridFaturaKalemleri});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.sütunEkleToolStripMenuItem,
            this.toolStripSeparator3,
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 154);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // sütunEkleToolStripMenuItem
            // 
            this.sütunEkleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunEkleToolStripMenuItem.Image")));
            this.sütunEkleToolStripMenuItem.Name = "sütunEkleToolStripMenuItem";
            this.sütunEkleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunEkleToolStripMenuItem.Text = "Sütun Ekle";
            this.sütunEkleToolStripMenuItem.Click += new System.EventHandler(this.sütunEkleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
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
            // vwFaturaICMALBindingSource
            // 
            this.vwFaturaICMALBindingSource.DataMember = "vwFaturaICMAL";
            this.vwFaturaICMALBindingSource.DataSource = this.fKMFaturaIcmal;
            // 
            // fKMFaturaIcmal
            // 
            this.fKMFaturaIcmal.DataSetName = "FKMFaturaIcmal";
            this.fKMFaturaIcmal.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridFaturaIcmal
            // 
            this.gridFaturaIcmal.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridFaturaIcmal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridFaturaIcmal.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridFaturaIcmal.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridFaturaIcmal.ChildGridLevelName = "Fatura_Kalemleri";
            this.gridFaturaIcmal.ColumnPanelRowHeight = 40;
            this.gridFaturaIcmal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDagitimBirimiAdi,
            this.colfaturaSiraNo,
            this.colToplamYekun,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colfaturaSeriNo,
            this.coltoplamTutar,
            this.colkdvTutari,
            this.colfaturaTarihi,
            this.colfirinBayi,
            this.colunvan,
            this.colanaBayi,
            this.colanaBayiUnvan,
            this.colID,
            this.colkdvOrani1,
            this.colefaturano});
            this.gridFaturaIcmal.DetailHeight = 500;
            this.gridFaturaIcmal.GridControl = this.gridControl1;
            this.gridFaturaIcmal.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", null, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "kdvTutari", null, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamYekun", null, "{0:N2}")});
            this.gridFaturaIcmal.Name = "gridFaturaIcmal";
            this.gridFaturaIcmal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFaturaIcmal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFaturaIcmal.OptionsBehavior.Editable = false;
            this.gridFaturaIcmal.OptionsBehavior.ReadOnly = true;
            this.gridFaturaIcmal.OptionsDetail.ShowDetailTabs = false;
            this.gridFaturaIcmal.OptionsDetail.SmartDetailHeight = true;
            this.gridFaturaIcmal.OptionsPrint.ExpandAllDetails = true;
            this.gridFaturaIcmal.OptionsPrint.PrintDetails = true;
            this.gridFaturaIcmal.OptionsView.ShowFooter = true;
            this.gridFaturaIcmal.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridFaturaIcmal_CustomUnboundColumnData);
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.Visible = true;
            this.colDagitimBirimiAdi.VisibleIndex = 2;
            this.colDagitimBirimiAdi.Width = 61;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.Caption = "Fatura Sıra No";
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.Visible = true;
            this.colfaturaSiraNo.VisibleIndex = 8;
            this.colfaturaSiraNo.Width = 47;
            // 
            // colToplamYekun
            // 
            this.colToplamYekun.Caption = "Toplam Yekün";
            this.colToplamYekun.DisplayFormat.FormatString = "N2";
            this.colToplamYekun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamYekun.FieldName = "toplamYekun";
            this.colToplamYekun.GroupFormat.FormatString = "N2";
            this.colToplamYekun.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamYekun.Name = "colToplamYekun";
            this.colToplamYekun.SummaryItem.DisplayFormat = "{0:N2}";
            this.colToplamYekun.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplamYekun.Visible = true;
            this.colToplamYekun.VisibleIndex = 11;
            this.colToplamYekun.Width = 69;
            // 
            // colvergiDairesi
            // 
            this.colvergiDairesi.Caption = "Vergi Dairesi";
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            this.colvergiDairesi.Visible = true;
            this.colvergiDairesi.VisibleIndex = 3;
            this.colvergiDairesi.Width = 47;
            // 
            // colvergiNumarasi
            // 
            this.colvergiNumarasi.Caption = "Vergi No";
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            this.colvergiNumarasi.Visible = true;
            this.colvergiNumarasi.VisibleIndex = 4;
            this.colvergiNumarasi.Width = 47;
            // 
            // coltcKimlikNumarasi
            // 
            this.coltcKimlikNumarasi.Caption = "TC Kimlik No";
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            this.coltcKimlikNumarasi.Visible = true;
            this.coltcKimlikNumarasi.VisibleIndex = 5;
            this.coltcKimlikNumarasi.Width = 47;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.Caption = "Fatura Seri No";
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            this.colfaturaSeriNo.Visible = true;
            this.colfaturaSeriNo.VisibleIndex = 7;
            this.colfaturaSeriNo.Width = 47;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.GroupFormat.FormatString = "N2";
            this.coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 9;
            this.coltoplamTutar.Width = 47;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.Caption = "KDV Tutarı";
            this.colkdvTutari.DisplayFormat.FormatString = "N2";
            this.colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.GroupFormat.FormatString = "N2";
            this.colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari.Visible = true;
            this.colkdvTutari.VisibleIndex = 10;
            this.colkdvTutari.Width = 47;
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.Caption = "Fatura Tarihi";
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            this.colfaturaTarihi.Visible = true;
            this.colfaturaTarihi.VisibleIndex = 6;
            this.colfaturaTarihi.Width = 47;
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.Caption = "Bayi Adı";
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.VisibleIndex = 1;
            this.colfirinBayi.Width = 182;
            // 
            // colunvan
            // 
            this.colunvan.Caption = "Bayi Ünvanı";
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.OptionsColumn.AllowEdit = false;
            // 
            // colanaBayi
            // 
            this.colanaBayi.Caption = "Ana Bayi";
            this.colanaBayi.FieldName = "anaBayi";
            this.colanaBayi.Name = "colanaBayi";
            this.colanaBayi.Visible = true;
            this.colanaBayi.VisibleIndex = 0;
            this.colanaBayi.Width = 175;
            // 
            // colanaBayiUnvan
            // 
            this.colanaBayiUnvan.Caption = "Ana Bayi Ünvan";
            this.colanaBayiUnvan.FieldName = "anaBayiUnvan";
            this.colanaBayiUnvan.Name = "colanaBayiUnvan";
            this.colanaBayiUnvan.OptionsColumn.AllowEdit = false;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colkdvOrani1
            // 
            this.colkdvOrani1.FieldName = "kdvOrani";
            this.colkdvOrani1.Name = "colkdvOrani1";
            // 
            // vwFaturaICMALTableAdapter
            // 
            this.vwFaturaICMALTableAdapter.ClearBeforeFill = true;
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
            this.barBaslangicTarihi,
            this.barBitisTarihi,
            this.barAnaBayiCheckBox,
            this.barEditItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barKDVAyrimi});
            this.barManager1.MaxItemId = 17;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAnaBayiCheckBox, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barKDVAyrimi, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBaslangicTarihi, "", true, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBitisTarihi, "", false, true, true, 111),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Bayi :";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.EditValue = "Tümü";
            this.barEditItem1.Id = 9;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 136;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeAdi", "sube Adi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "firinBayi";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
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
            // barAnaBayiCheckBox
            // 
            this.barAnaBayiCheckBox.Caption = "Ana Bayi";
            this.barAnaBayiCheckBox.Edit = this.repositoryItemCheckEdit1;
            this.barAnaBayiCheckBox.EditValue = false;
            this.barAnaBayiCheckBox.Id = 8;
            this.barAnaBayiCheckBox.Name = "barAnaBayiCheckBox";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barKDVAyrimi
            // 
            this.barKDVAyrimi.Caption = "KDV Ayrımı";
            this.barKDVAyrimi.Edit = this.repositoryItemCheckEdit2;
            this.barKDVAyrimi.EditValue = false;
            this.barKDVAyrimi.Id = 16;
            this.barKDVAyrimi.Name = "barKDVAyrimi";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barBaslangicTarihi
            // 
            this.barBaslangicTarihi.Caption = "Başlangıç / Bitiş Tarihi";
            this.barBaslangicTarihi.Edit = this.repositoryItemDateEdit1;
            this.barBaslangicTarihi.EditValue = new System.DateTime(2011, 1, 27, 17, 7, 49, 799);
            this.barBaslangicTarihi.Id = 0;
            this.barBaslangicTarihi.Name = "barBaslangicTarihi";
            this.barBaslangicTarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBaslangicTarihi.Width = 93;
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
            // barBitisTarihi
            // 
            this.barBitisTarihi.Caption = "Bitiş Tarihi";
            this.barBitisTarihi.Edit = this.repositoryItemDateEdit2;
            this.barBitisTarihi.EditValue = new System.DateTime(2011, 1, 27, 17, 7, 59, 518);
            this.barBitisTarihi.Id = 1;
            this.barBitisTarihi.Name = "barBitisTarihi";
            this.barBitisTarihi.Width = 93;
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
            this.barButtonItem1.Caption = "PDF'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 12;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 13;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(939, 67);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 462);
            this.barDockControlBottom.Size = new System.Drawing.Size(939, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 67);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 395);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(939, 67);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 395);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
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
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // vwFaturaKalemleriICMALTableAdapter
            // 
            this.vwFaturaKalemleriICMALTableAdapter.ClearBeforeFill = true;
            // 
            // vwFaturaKalemleriICMALBindingSource
            // 
            this.vwFaturaKalemleriICMALBindingSource.DataMember = "vwFaturaKalemleriICMAL";
            this.vwFaturaKalemleriICMALBindingSource.DataSource = this.fKMFaturaIcmal;
            // 
            // colefaturano
            // 
            this.colefaturano.Caption = "eFatura No";
            this.colefaturano.FieldName = "efaturano";
            this.colefaturano.Name = "colefaturano";
            this.colefaturano.Visible = true;
            this.colefaturano.VisibleIndex = 12;
            // 
            // frmFaturaIcmali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 462);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFaturaIcmali";
            this.Text = "Fatura İcmali";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFaturaIcmali_FormClosed);
            this.Load += new System.EventHandler(this.frmFaturaIcmali_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaKalemleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vwFaturaICMALBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMFaturaIcmal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaIcmal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwFaturaKalemleriICMALBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFaturaIcmal;
        private DorneNo.FKMDataset.FKMFaturaIcmal fKMFaturaIcmal;
        private System.Windows.Forms.BindingSource vwFaturaICMALBindingSource;
        private DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters.vwFaturaICMALTableAdapter vwFaturaICMALTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem barBaslangicTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barBitisTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamYekun;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfirinBayi;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraBars.BarEditItem barAnaBayiCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters.vwFaturaKalemleriICMALTableAdapter vwFaturaKalemleriICMALTableAdapter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFaturaKalemleri;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar1;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari1;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sütunEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.BindingSource vwFaturaKalemleriICMALBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colunvan;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem barKDVAyrimi;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colefaturano;
    }
}
