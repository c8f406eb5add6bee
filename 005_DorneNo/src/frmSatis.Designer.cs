// Designer part written for the build: the form's own designer file was not among the sources.
// The run's lines (frSevkiyat, filled by girisEkrani) are typed into gridSatis: quantities,
// returns and the collection; its events work out the amounts and save the row. The tool bar
// holds the waybill, invoice and collection documents; bar2 shows yesterday's amounts.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmSatis
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridBtnIrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsBtnIRS = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barhizliFiyat = new DevExpress.XtraBars.BarButtonItem();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSatis = new DevExpress.XtraBars.BarButtonItem();
            this.gridGunlukToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.gridGunlukBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikHane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcekToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBtnCek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsCekEkle = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colKrediKarti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.lblDunkuMiktar = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ceDunkuMiktar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.lblDunkuTahsilat = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.lblDunkuIade = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.lblDunkuBayat = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.gridDunkuBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.lblDunkuTutar = new DevExpress.XtraBars.BarStaticItem();
            this.lblDunkuIadeTutar = new DevExpress.XtraBars.BarStaticItem();
            this.lblDunkuBayatTutar = new DevExpress.XtraBars.BarStaticItem();
            this.lblDunkuToplamTutar = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barKalinCizgi = new DevExpress.XtraBars.BarCheckItem();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // fKMSevkiyat, frSevkiyatBindingSource: the run's lines
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // repository items: the waybill and cheque buttons of a line, the layout list, the check of bar2
            // 
            this.rpsBtnIRS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "İrsaliye", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, null, null, "Satırın ürün irsaliyesini yazdırır", null, null, true)});
            this.rpsBtnIRS.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpsBtnIRS.Name = "rpsBtnIRS";
            this.rpsBtnIRS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpsBtnIRS_ButtonClick);
            this.rpsCekEkle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Çek Ekle", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, null, null, "Bayinin verdiği çeki girer", null, null, true)});
            this.rpsCekEkle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpsCekEkle.Name = "rpsCekEkle";
            this.rpsCekEkle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpsCekEkle_ButtonClick);
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridControl1 / gridSatis
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridSatis;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsBtnIRS, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3, this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5, this.repositoryItemTextEdit6, this.rpsCekEkle});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridSatis });
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridSatis.GridControl = this.gridControl1;
            this.gridSatis.Name = "gridSatis";
            this.gridSatis.OptionsView.ShowFooter = true;
            this.gridSatis.OptionsView.ShowGroupPanel = false;
            this.colservisSira.Name = "colservisSira";
            Kolon(this.gridSatis, this.colservisSira, null, "servisSira", "Sıra", true, true, 75);
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            Kolon(this.gridSatis, this.colfrBayiAdi, null, "frBayiAdi", "Bayi", true, false, 150);
            this.colurunAdi.Name = "colurunAdi";
            Kolon(this.gridSatis, this.colurunAdi, null, "urunAdi", "Ürün", true, false, 150);
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            Kolon(this.gridSatis, this.colsiparisMiktari, null, "siparisMiktari", "Sipariş", true, false, 75);
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari.Name = "colsatisMiktari";
            Kolon(this.gridSatis, this.colsatisMiktari, null, "satisMiktari", "Satış", true, true, 75);
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari2Birim.Name = "colsatisMiktari2Birim";
            Kolon(this.gridSatis, this.colsatisMiktari2Birim, null, "satisMiktari2Birim", "Satış (2. Birim)", false, true, 75);
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            Kolon(this.gridSatis, this.colsiparisMiktari2Birim, null, "siparisMiktari2Birim", "Sipariş (2. Birim)", false, false, 75);
            this.coliadeMiktari.Name = "coliadeMiktari";
            Kolon(this.gridSatis, this.coliadeMiktari, null, "iadeMiktari", "İade", true, true, 75);
            this.coliadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.DisplayFormat.FormatString = "N3";
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            Kolon(this.gridSatis, this.colbayatIadeMiktari, null, "bayatIadeMiktari", "Bayat İade", true, true, 75);
            this.colbayatIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.DisplayFormat.FormatString = "N3";
            this.colondalikFiyati.Name = "colondalikFiyati";
            Kolon(this.gridSatis, this.colondalikFiyati, null, "ondalikFiyati", "Fiyat", true, false, 75);
            Tutarlar(this.colondalikFiyati);
            this.colkdvDurumu.Name = "colkdvDurumu";
            Kolon(this.gridSatis, this.colkdvDurumu, null, "kdvDurumu", "KDV Dahil", true, false, 75);
            this.colkdvOrani.Name = "colkdvOrani";
            Kolon(this.gridSatis, this.colkdvOrani, null, "kdvOrani", "KDV %", true, false, 75);
            this.colkdvTutari.Name = "colkdvTutari";
            Kolon(this.gridSatis, this.colkdvTutari, null, "kdvTutari", "KDV Tutarı", true, false, 75);
            Tutarlar(this.colkdvTutari);
            this.coltoplamTutar.Name = "coltoplamTutar";
            Kolon(this.gridSatis, this.coltoplamTutar, null, "toplamTutar", "Satış Tutarı", true, false, 75);
            Tutarlar(this.coltoplamTutar);
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:n2}";
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            Kolon(this.gridSatis, this.coltoplamIadeTutari, null, "toplamIadeTutari", "İade Tutarı", true, false, 75);
            Tutarlar(this.coltoplamIadeTutari);
            this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
            Kolon(this.gridSatis, this.coltoplamBayatIadeTutari, null, "toplamBayatIadeTutari", "Bayat İade Tutarı", true, false, 75);
            Tutarlar(this.coltoplamBayatIadeTutari);
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            Kolon(this.gridSatis, this.coltahsilatTutari, null, "tahsilatTutari", "Tahsilat", true, true, 75);
            Tutarlar(this.coltahsilatTutari);
            this.coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilatTutari.SummaryItem.DisplayFormat = "{0:n2}";
            this.colcekToplami.Name = "colcekToplami";
            Kolon(this.gridSatis, this.colcekToplami, null, "cekToplami", "Çek", true, false, 75);
            Tutarlar(this.colcekToplami);
            this.gridBtnCek.Name = "gridBtnCek";
            Kolon(this.gridSatis, this.gridBtnCek, null, "gridBtnCek", "Çek Ekle", true, true, 75);
            this.gridBtnCek.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridBtnCek.ColumnEdit = this.rpsCekEkle;
            this.colKrediKarti.Name = "colKrediKarti";
            Kolon(this.gridSatis, this.colKrediKarti, null, "colKrediKarti", "Kredi Kartı", true, false, 75);
            this.colKrediKarti.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colBakiye.Name = "colBakiye";
            Kolon(this.gridSatis, this.colBakiye, null, "Bakiye", "Bakiye", true, false, 75);
            Tutarlar(this.colBakiye);
            this.gridGunlukToplam.Name = "gridGunlukToplam";
            Kolon(this.gridSatis, this.gridGunlukToplam, null, "gridGunlukToplam", "Günlük Toplam", true, false, 75);
            this.gridGunlukToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            Tutarlar(this.gridGunlukToplam);
            this.gridGunlukBakiye.Name = "gridGunlukBakiye";
            Kolon(this.gridSatis, this.gridGunlukBakiye, null, "gridGunlukBakiye", "Günlük Bakiye", true, false, 75);
            this.gridGunlukBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            Tutarlar(this.gridGunlukBakiye);
            this.gridDunkuBakiye.Name = "gridDunkuBakiye";
            Kolon(this.gridSatis, this.gridDunkuBakiye, null, "gridDunkuBakiye", "Dünkü Bakiye", true, false, 75);
            this.gridDunkuBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            Tutarlar(this.gridDunkuBakiye);
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            Kolon(this.gridSatis, this.colirsaliyeSeriNo, null, "irsaliyeSeriNo", "İrs. Seri", true, true, 75);
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            Kolon(this.gridSatis, this.colirsaliyeSiraNo, null, "irsaliyeSiraNo", "İrs. Sıra", true, true, 75);
            this.gridBtnIrs.Name = "gridBtnIrs";
            Kolon(this.gridSatis, this.gridBtnIrs, null, "gridBtnIrs", "İrsaliye", true, true, 75);
            this.gridBtnIrs.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridBtnIrs.ColumnEdit = this.rpsBtnIRS;
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            Kolon(this.gridSatis, this.colfaturaSeriNo, null, "faturaSeriNo", "Fat. Seri", true, false, 75);
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            Kolon(this.gridSatis, this.colfaturaSiraNo, null, "faturaSiraNo", "Fat. Sıra", true, false, 75);
            this.colaciklama.Name = "colaciklama";
            Kolon(this.gridSatis, this.colaciklama, null, "aciklama", "Açıklama", true, true, 75);
            this.gridKategori.Name = "gridKategori";
            Kolon(this.gridSatis, this.gridKategori, null, "gridKategori", "Kategori", false, false, 75);
            this.gridKategori.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colServis_ID.Name = "colServis_ID";
            Kolon(this.gridSatis, this.colServis_ID, null, "Servis_ID", "Satır No", false, false, 75);
            this.colfrBayiNo.Name = "colfrBayiNo";
            Kolon(this.gridSatis, this.colfrBayiNo, null, "frBayiNo", "Bayi No", false, false, 75);
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            Kolon(this.gridSatis, this.colfrBayiAdi1, null, "frBayiAdi1", "Bayi Unvanı", false, false, 75);
            this.colservisNo.Name = "colservisNo";
            Kolon(this.gridSatis, this.colservisNo, null, "servisNo", "Servis", false, false, 75);
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            Kolon(this.gridSatis, this.coldagitimBirimiId, null, "dagitimBirimiId", "Dağıtım Birimi No", false, false, 75);
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            Kolon(this.gridSatis, this.colDagitimBirimiAdi, null, "DagitimBirimiAdi", "Dağıtım Birimi", false, false, 75);
            this.colurunNO.Name = "colurunNO";
            Kolon(this.gridSatis, this.colurunNO, null, "urunNO", "Ürün No", false, false, 75);
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            Kolon(this.gridSatis, this.colperakendeFiyati, null, "perakendeFiyati", "Perakende Fiyatı", false, false, 75);
            this.colbirim.Name = "colbirim";
            Kolon(this.gridSatis, this.colbirim, null, "birimID", "Birim", false, false, 75);
            this.colondalikHane.Name = "colondalikHane";
            Kolon(this.gridSatis, this.colondalikHane, null, "ondalikHane", "Ondalık Hane", false, false, 75);
            this.coldepo.Name = "coldepo";
            Kolon(this.gridSatis, this.coldepo, null, "depo", "Depo", false, false, 75);
            this.gridSatis.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridSatis_CellMerge);
            this.gridSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridSatis.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridSatis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridSatis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSatis_CustomUnboundColumnData);
            this.gridSatis.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridSatis_CustomSummaryCalculate);
            this.gridSatis.DoubleClick += new System.EventHandler(this.gridSatis_DoubleClick);
            this.gridSatis.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridSatis_ValidatingEditor);
            this.gridSatis.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridSatis_RowCellStyle);
            this.gridSatis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridSatis_ShowingEditor);
            this.gridSatis.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridSatis_CustomColumnSort);
            this.gridSatis.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridSatis_CustomRowCellEditForEditing);
            this.gridSatis.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridSatis_CustomDrawCell);
            this.gridSatis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridSatis_MouseUp);
            this.gridSatis.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridSatis_ValidateRow);
            this.gridSatis.Click += new System.EventHandler(this.gridSatis_Click);
            this.gridSatis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridSatis_FocusedRowChanged);
            // 
            // barManager1: the tool bar (bar1) and yesterday's amounts (bar2)
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemComboBox1, this.repositoryItemCheckEdit1 });
            this.barManager1.StatusBar = this.bar2;
            Oge(this.barManager1, this.barhizliFiyat, "barhizliFiyat", "Hızlı Fiyat Değişikliği", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick));
            Oge(this.barManager1, this.barSatis, "barSatis", "Tezgahtan Bayi Satışı", new DevExpress.XtraBars.ItemClickEventHandler(this.barSatis_ItemClick));
            Oge(this.barManager1, this.barButtonItem1, "barButtonItem1", "Dünkü Satışlar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_2));
            Oge(this.barManager1, this.barButtonItem7, "barButtonItem7", "Dağıtım Kontrolü", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick));
            Oge(this.barManager1, this.barButtonItem6, "barButtonItem6", "Günlük Kasa", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick));
            Oge(this.barManager1, this.barButtonItem19, "barButtonItem19", "Yeni Bayi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick));
            Oge(this.barManager1, this.barButtonItem18, "barButtonItem18", "Terazi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick));
            // waybills
            Oge(this.barManager1, this.barButtonItem10, "barButtonItem10", "Fiyatlı İrsaliye Yazdır", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick));
            Oge(this.barManager1, this.barButtonItem12, "barButtonItem12", "Fiyatsız İrsaliye Yazdır", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick));
            Oge(this.barManager1, this.barButtonItem8, "barButtonItem8", "Bayi İrsaliyesi (Fiyatlı)", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick));
            Oge(this.barManager1, this.barButtonItem15, "barButtonItem15", "Bayi İrsaliyesi (Fiyatsız)", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick));
            Oge(this.barManager1, this.barButtonItem11, "barButtonItem11", "Ürün İrsaliyesi (Fiyatlı)", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick));
            Oge(this.barManager1, this.barButtonItem16, "barButtonItem16", "Ürün İrsaliyesi (Fiyatsız)", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick));
            Oge(this.barManager1, this.barButtonItem23, "barButtonItem23", "Özel Çıkış İrsaliyesi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick));
            Oge(this.barManager1, this.barButtonItem9, "barButtonItem9", "İrsaliye Numaralarını Temizle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick));
            AltMenu(this.barManager1, this.barSubItem1, "barSubItem1", "İrsaliye", this.barButtonItem10, this.barButtonItem12, this.barButtonItem8, this.barButtonItem15,
                this.barButtonItem11, this.barButtonItem16, this.barButtonItem23, this.barButtonItem9);
            // invoice and collections
            Oge(this.barManager1, this.barButtonItem22, "barButtonItem22", "Bayi Faturası", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick));
            Oge(this.barManager1, this.barButtonItem20, "barButtonItem20", "Tahsilat Makbuzları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick));
            Oge(this.barManager1, this.barButtonItem21, "barButtonItem21", "Bayi Tahsilat Makbuzu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick));
            Oge(this.barManager1, this.barButtonItem17, "barButtonItem17", "Kredi Kartı Tahsilatı", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick));
            AltMenu(this.barManager1, this.barSubItem3, "barSubItem3", "Fatura / Tahsilat", this.barButtonItem22, this.barButtonItem20, this.barButtonItem21, this.barButtonItem17);
            // books and barcodes
            Oge(this.barManager1, this.barButtonItem14, "barButtonItem14", "Servis Defteri", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick));
            Oge(this.barManager1, this.barButtonItem26, "barButtonItem26", "Servis Defteri 2", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick));
            Oge(this.barManager1, this.barButtonItem27, "barButtonItem27", "Yatay Servis Defteri 2", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick));
            Oge(this.barManager1, this.barButtonItem13, "barButtonItem13", "Barkod Yazdır", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick));
            AltMenu(this.barManager1, this.barSubItem4, "barSubItem4", "Servis Defteri / Barkod", this.barButtonItem14, this.barButtonItem26, this.barButtonItem27, this.barButtonItem13);
            // the grid's own output and layout
            Oge(this.barManager1, this.barButtonItem2, "barButtonItem2", "PDF'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick));
            Oge(this.barManager1, this.barButtonItem3, "barButtonItem3", "Excel'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick));
            Oge(this.barManager1, this.barButtonItem4, "barButtonItem4", "Yazıcıya Gönder", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick));
            Oge(this.barManager1, this.barButtonItem5, "barButtonItem5", "Yerleşimi Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick));
            Oge(this.barManager1, this.barButtonItem24, "barButtonItem24", "Sütun Ekle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick));
            Oge(this.barManager1, this.barButtonItem28, "barButtonItem28", "Servis Sırasını Yeniden Numarala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick));
            Oge(this.barManager1, this.barKalinCizgi, "barKalinCizgi", "Kalın Çizgi", null);
            this.barKalinCizgi.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barKalinCizgi_CheckedChanged);
            AltMenu(this.barManager1, this.barSubItem2, "barSubItem2", "Görünüm", this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5,
                this.barButtonItem24, this.barButtonItem28, this.barKalinCizgi);
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.Width = 120;
            Oge(this.barManager1, this.barEditItem1, "barEditItem1", "Yerleşim", null);
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            Oge(this.barManager1, this.barCheckItem1, "barCheckItem1", "Kiosk Modu", null);
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            this.ceDunkuMiktar.Edit = this.repositoryItemCheckEdit1;
            this.ceDunkuMiktar.EditValue = false;
            Oge(this.barManager1, this.ceDunkuMiktar, "ceDunkuMiktar", "Dünkü Miktarlar", null);
            this.ceDunkuMiktar.EditValueChanged += new System.EventHandler(this.ceDunkuMiktar_EditValueChanged);
            this.bar1.BarName = "Araçlar";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Araçlar";
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barhizliFiyat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSatis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ceDunkuMiktar)});
            Oge(this.barManager1, this.barStaticItem1, "barStaticItem1", "Dünkü Satış:", null);
            Oge(this.barManager1, this.lblDunkuMiktar, "lblDunkuMiktar", "0", null);
            Oge(this.barManager1, this.lblDunkuTutar, "lblDunkuTutar", "0", null);
            Oge(this.barManager1, this.barStaticItem2, "barStaticItem2", "İade:", null);
            Oge(this.barManager1, this.lblDunkuIade, "lblDunkuIade", "0", null);
            Oge(this.barManager1, this.lblDunkuIadeTutar, "lblDunkuIadeTutar", "0", null);
            Oge(this.barManager1, this.barStaticItem4, "barStaticItem4", "Bayat İade:", null);
            Oge(this.barManager1, this.lblDunkuBayat, "lblDunkuBayat", "0", null);
            Oge(this.barManager1, this.lblDunkuBayatTutar, "lblDunkuBayatTutar", "0", null);
            Oge(this.barManager1, this.barStaticItem6, "barStaticItem6", "Toplam / Tahsilat:", null);
            Oge(this.barManager1, this.lblDunkuToplamTutar, "lblDunkuToplamTutar", "0", null);
            Oge(this.barManager1, this.lblDunkuTahsilat, "lblDunkuTahsilat", "0", null);
            this.bar2.BarName = "Dünkü Miktarlar";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.Text = "Dünkü Miktarlar";
            this.bar2.Visible = false;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuMiktar),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuTutar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuIadeTutar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuBayat),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuBayatTutar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuToplamTutar),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblDunkuTahsilat)});
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // printing the grid
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            // 
            // contextMenuStrip1: the grid's right-click menu
            // 
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.görünümAyarlarıToolStripMenuItem1, this.yedekleToolStripMenuItem, this.geriYükleToolStripMenuItem});
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem, this.exceleAktarToolStripMenuItem, this.yazıcıyaGönderToolStripMenuItem, this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem, this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // frmSatis
            // 
            this.panel1.Name = "panel1";
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSatis";
            this.Text = "Sevkiyat Satış Girişi";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSatis_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
