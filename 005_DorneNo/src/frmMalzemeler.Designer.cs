namespace DorneNo
{
    partial class frmMalzemeler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMalzemeler));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sütunEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.gridMalzemeler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOranID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgramaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSabitler = new DorneNo.FKMDataset.FKMSabitler();
            this.colozelNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsayim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisKategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSayimAcigi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDeger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.birim2miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMalzemeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frUrunBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 69);
            this.gridControl1.MainView = this.gridMalzemeler;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(967, 474);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMalzemeler});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.sütunEkleToolStripMenuItem,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 142);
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
            // sütunEkleToolStripMenuItem
            // 
            this.sütunEkleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunEkleToolStripMenuItem.Image")));
            this.sütunEkleToolStripMenuItem.Name = "sütunEkleToolStripMenuItem";
            this.sütunEkleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunEkleToolStripMenuItem.Text = "Sütun Ekle";
            this.sütunEkleToolStripMenuItem.Click += new System.EventHandler(this.sütunEkleToolStripMenuItem_Click);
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
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrunBindingSource;
            // 
            // fKMUrunBindingSource
            // 
            this.fKMUrunBindingSource.DataSource = this.fKMUrun;
            this.fKMUrunBindingSource.Position = 0;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridMalzemeler
            // 
            this.gridMalzemeler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colurunID,
            this.colurunMalzeme,
            this.colurunAdi,
            this.colperakendeFiyati,
            this.colkdvOranID,
            this.colgramaj,
            this.colbirim,
            this.colozelNot,
            this.colaktifPasif,
            this.clmMiktar,
            this.colsayim,
            this.colkategoriKodu,
            this.colsatisKategoriKodu,
            this.gridSayimAcigi,
            this.gridDeger,
            this.birim2miktar});
            this.gridMalzemeler.GridControl = this.gridControl1;
            this.gridMalzemeler.GroupPanelText = "Gruplamak İstediğiniz Başlığı Buraya Taşıyınız";
            this.gridMalzemeler.Name = "gridMalzemeler";
            this.gridMalzemeler.OptionsView.ShowAutoFilterRow = true;
            this.gridMalzemeler.OptionsView.ShowFooter = true;
            this.gridMalzemeler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanged);
            this.gridMalzemeler.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanging);
            this.gridMalzemeler.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUrun_CustomUnboundColumnData);
            this.gridMalzemeler.Click += new System.EventHandler(this.gridMalzemeler_Click);
            this.gridMalzemeler.DoubleClick += new System.EventHandler(this.gridMalzemeler_DoubleClick);
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowEdit = false;
            this.colurunID.OptionsColumn.AllowFocus = false;
            this.colurunID.OptionsColumn.ReadOnly = true;
            // 
            // colurunMalzeme
            // 
            this.colurunMalzeme.FieldName = "urunMalzeme";
            this.colurunMalzeme.Name = "colurunMalzeme";
            this.colurunMalzeme.OptionsColumn.AllowEdit = false;
            this.colurunMalzeme.OptionsColumn.AllowFocus = false;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Malzeme";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.OptionsColumn.AllowFocus = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 268;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Perakende Fiyatı";
            this.colperakendeFiyati.DisplayFormat.FormatString = "n2";
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.OptionsColumn.AllowFocus = false;
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 1;
            this.colperakendeFiyati.Width = 112;
            // 
            // colkdvOranID
            // 
            this.colkdvOranID.FieldName = "kdvOranID";
            this.colkdvOranID.Name = "colkdvOranID";
            this.colkdvOranID.OptionsColumn.AllowEdit = false;
            this.colkdvOranID.OptionsColumn.AllowFocus = false;
            // 
            // colgramaj
            // 
            this.colgramaj.FieldName = "gramaj";
            this.colgramaj.Name = "colgramaj";
            this.colgramaj.OptionsColumn.AllowEdit = false;
            this.colgramaj.OptionsColumn.AllowFocus = false;
            // 
            // colbirim
            // 
            this.colbirim.Caption = "Birim";
            this.colbirim.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colbirim.FieldName = "birim";
            this.colbirim.Name = "colbirim";
            this.colbirim.Visible = true;
            this.colbirim.VisibleIndex = 2;
            this.colbirim.Width = 73;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sabitID", "sabit ID", 60, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SabitTipi", "Sabit Tipi", 53, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger2", "deger2", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger3", "deger3", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frSabitlerBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "deger1";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "sabitID";
            // 
            // frSabitlerBindingSource
            // 
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            // 
            // fKMSabitler
            // 
            this.fKMSabitler.DataSetName = "FKMSabitler";
            this.fKMSabitler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colozelNot
            // 
            this.colozelNot.FieldName = "ozelNot";
            this.colozelNot.Name = "colozelNot";
            this.colozelNot.OptionsColumn.AllowEdit = false;
            this.colozelNot.OptionsColumn.AllowFocus = false;
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            this.colaktifPasif.OptionsColumn.AllowFocus = false;
            // 
            // clmMiktar
            // 
            this.clmMiktar.Caption = "Mevcut Miktar";
            this.clmMiktar.CustomizationCaption = "Stok Miktarı ";
            this.clmMiktar.DisplayFormat.FormatString = "n3";
            this.clmMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmMiktar.FieldName = "miktar";
            this.clmMiktar.Name = "clmMiktar";
            this.clmMiktar.OptionsColumn.AllowEdit = false;
            this.clmMiktar.OptionsColumn.AllowFocus = false;
            this.clmMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.clmMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.clmMiktar.Visible = true;
            this.clmMiktar.VisibleIndex = 3;
            this.clmMiktar.Width = 110;
            // 
            // colsayim
            // 
            this.colsayim.Caption = "Sayım Miktarı";
            this.colsayim.ColumnEdit = this.repositoryItemTextEdit1;
            this.colsayim.FieldName = "sayim";
            this.colsayim.Name = "colsayim";
            this.colsayim.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsayim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsayim.Visible = true;
            this.colsayim.VisibleIndex = 5;
            this.colsayim.Width = 100;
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
            // colkategoriKodu
            // 
            this.colkategoriKodu.Caption = "Kategori";
            this.colkategoriKodu.FieldName = "kategoriKodu";
            this.colkategoriKodu.Name = "colkategoriKodu";
            this.colkategoriKodu.OptionsColumn.AllowEdit = false;
            // 
            // colsatisKategoriKodu
            // 
            this.colsatisKategoriKodu.Caption = "Satış Kategori";
            this.colsatisKategoriKodu.FieldName = "satisKategoriKodu";
            this.colsatisKategoriKodu.Name = "colsatisKategoriKodu";
            this.colsatisKategoriKodu.OptionsColumn.AllowEdit = false;
            // 
            // gridSayimAcigi
            // 
            this.gridSayimAcigi.Caption = "Sayım Açığı";
            this.gridSayimAcigi.DisplayFormat.FormatString = "N3";
            this.gridSayimAcigi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridSayimAcigi.FieldName = "sayimAcigi";
            this.gridSayimAcigi.GroupFormat.FormatString = "N3";
            this.gridSayimAcigi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridSayimAcigi.Name = "gridSayimAcigi";
            this.gridSayimAcigi.OptionsColumn.AllowEdit = false;
            this.gridSayimAcigi.SummaryItem.DisplayFormat = "{0:N3}";
            this.gridSayimAcigi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridSayimAcigi.Visible = true;
            this.gridSayimAcigi.VisibleIndex = 6;
            this.gridSayimAcigi.Width = 90;
            // 
            // gridDeger
            // 
            this.gridDeger.Caption = "Değer";
            this.gridDeger.DisplayFormat.FormatString = "N2";
            this.gridDeger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridDeger.FieldName = "deger";
            this.gridDeger.GroupFormat.FormatString = "N2";
            this.gridDeger.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridDeger.Name = "gridDeger";
            this.gridDeger.OptionsColumn.AllowEdit = false;
            this.gridDeger.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridDeger.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridDeger.Visible = true;
            this.gridDeger.VisibleIndex = 7;
            this.gridDeger.Width = 108;
            // 
            // birim2miktar
            // 
            this.birim2miktar.Caption = "2.Birim";
            this.birim2miktar.DisplayFormat.FormatString = "N3";
            this.birim2miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.birim2miktar.FieldName = "birim2miktar";
            this.birim2miktar.Name = "birim2miktar";
            this.birim2miktar.OptionsColumn.AllowEdit = false;
            this.birim2miktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.birim2miktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.birim2miktar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.birim2miktar.Visible = true;
            this.birim2miktar.VisibleIndex = 4;
            this.birim2miktar.Width = 88;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frSabitlerTableAdapter
            // 
            this.frSabitlerTableAdapter.ClearBeforeFill = true;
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
            this.barEditItem1,
            this.barEditItem2,
            this.barEditItem3,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barSubItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barCheckItem1,
            this.barButtonItem7});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemRadioGroup1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "İşlem Tarihi";
            this.barEditItem1.Edit = this.repositoryItemDateEdit1;
            this.barEditItem1.EditValue = new System.DateTime(2011, 9, 9, 11, 42, 59, 248);
            this.barEditItem1.Id = 2;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 108;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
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
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Depo     ";
            this.barEditItem2.Edit = this.repositoryItemComboBox1;
            this.barEditItem2.Id = 3;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 175;
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "Stok Tipi    ";
            this.barEditItem3.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem3.EditValue = "M";
            this.barEditItem3.Id = 4;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 201;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Malzeme"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("U", "Ürün")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Rapor Yazdır";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 7;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Sayım İşlemleri";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 8;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Sayım Miktarlarını Onayla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Sayım Sil";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Hepsini Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 9;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Dosyadan Oku";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 10;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Web Transfer";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 11;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Barkod Dosyasından";
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 13;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Dokunmatik";
            this.barCheckItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.Glyph")));
            this.barCheckItem1.Id = 12;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(967, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 543);
            this.barDockControlBottom.Size = new System.Drawing.Size(967, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 474);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(967, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 474);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            // 
            // frmMalzemeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 543);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMalzemeler";
            this.Text = "Malzeme Deposu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMalzemeler_FormClosed);
            this.Load += new System.EventHandler(this.frmMalzemeler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMalzemeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMalzemeler;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private System.Windows.Forms.BindingSource fKMUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOranID;
        private DevExpress.XtraGrid.Columns.GridColumn colgramaj;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colozelNot;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn clmMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private DorneNo.FKMDataset.FKMSabitler fKMSabitler;
        private DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colsayim;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colkategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisKategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridDeger;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraGrid.Columns.GridColumn gridSayimAcigi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraGrid.Columns.GridColumn birim2miktar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.Windows.Forms.ToolStripMenuItem sütunEkleToolStripMenuItem;
    }
}
