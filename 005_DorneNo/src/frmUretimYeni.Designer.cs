// Designer part written for the build: the form's own designer file was not among the sources.
// The day's production sheet (frGunlukUretim of the branch depot, filled by Yenile) in gridUretim:
// what came in, went out and was made per product, the counter stock worked out from them; the
// tool bar holds the sheet's calculations, transfers and output; the barcode panel adds scanned
// products to the chosen quantity.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmUretimYeni
    {
        private DorneNo.LORSANORDataset.LORSANORUretim fKMUretim;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frGunlukUretimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frGunlukUretimTableAdapter = new DorneNo.LORSANORDataset.LORSANORUretimTableAdapters.frGunlukUretimTableAdapter();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridUretim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDunden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisaridan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisariya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToptan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoforAcigi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTeraziSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTezgahKasasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barUretimTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.coluretimBayat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBedelsiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimEldeKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimTezgah = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimUrunId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coluretimFire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPOSKasasi = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colsiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.colondalikHane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaracaYuklenen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaractanIade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.coldepodan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepoya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.pcBarkod = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.rgBarkod = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rgBarkod2 = new DevExpress.XtraEditors.RadioGroup();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.lorsaNorUretim = new DorneNo.LORSANORDataset.LORSANORUretim();
            this.fKMUretim = this.lorsaNorUretim;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUretim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorUretim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lorsaNorUretim, frGunlukUretimBindingSource: the day's sheet
            // 
            this.lorsaNorUretim.DataSetName = "LORSANORUretim";
            this.frGunlukUretimBindingSource.DataMember = "frGunlukUretim";
            this.frGunlukUretimBindingSource.DataSource = this.lorsaNorUretim;
            // 
            // gridControl1 / gridUretim
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frGunlukUretimBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridUretim;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3, this.repositoryItemTextEdit4, this.repositoryItemTextEdit5, this.repositoryItemTextEdit6});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridUretim });
            this.gridUretim.GridControl = this.gridControl1;
            this.gridUretim.Name = "gridUretim";
            this.gridUretim.OptionsView.ShowFooter = true;
            this.gridUretim.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridUretim, this.colsiraNo, "colsiraNo", "siraNo", "Sıra", true, true, 70);
            Kolon(this.gridUretim, this.coluretimUrunAdi, "coluretimUrunAdi", "uretimUrunAdi", "Ürün", true, false, 70);
            Kolon(this.gridUretim, this.colDunden, "colDunden", "dunden", "Dünden Kalan", true, false, 70);
            Kolon(this.gridUretim, this.coluretimMiktari, "coluretimMiktari", "uretimMiktari", "Üretim", true, true, 70);
            Kolon(this.gridUretim, this.colDisaridan, "colDisaridan", "disaridan", "Dışarıdan Gelen", true, false, 70);
            Kolon(this.gridUretim, this.colSubeden, "colSubeden", "subeden", "Şubeden Gelen", true, false, 70);
            Kolon(this.gridUretim, this.coldepodan, "coldepodan", "depodan", "Depodan Gelen", true, false, 70);
            Kolon(this.gridUretim, this.colIade, "colIade", "iade", "İade", true, false, 70);
            Kolon(this.gridUretim, this.colaractanIade, "colaractanIade", "aractanIade", "Araçtan İade", true, false, 70);
            Kolon(this.gridUretim, this.colDisariya, "colDisariya", "disariya", "Dışarıya Giden", true, false, 70);
            Kolon(this.gridUretim, this.colSubeye, "colSubeye", "subeye", "Şubeye Giden", true, false, 70);
            Kolon(this.gridUretim, this.coldepoya, "coldepoya", "depoya", "Depoya Giden", true, false, 70);
            Kolon(this.gridUretim, this.colToptan, "colToptan", "toptan", "Toptan Satış", true, false, 70);
            Kolon(this.gridUretim, this.colaracaYuklenen, "colaracaYuklenen", "aracaYuklenen", "Araca Yüklenen", true, false, 70);
            Kolon(this.gridUretim, this.colSoforAcigi, "colSoforAcigi", "soforAcigi", "Şoför Açığı", true, false, 70);
            Kolon(this.gridUretim, this.coluretimPersonel, "coluretimPersonel", "uretimPersonel", "Personel", true, true, 70);
            Kolon(this.gridUretim, this.coluretimBedelsiz, "coluretimBedelsiz", "uretimBedelsiz", "Bedelsiz", true, true, 70);
            Kolon(this.gridUretim, this.coluretimFire, "coluretimFire", "uretimFire", "Fire", true, true, 70);
            Kolon(this.gridUretim, this.coluretimBayat, "coluretimBayat", "uretimBayat", "Bayat", true, true, 70);
            Kolon(this.gridUretim, this.coluretimEldeKalan, "coluretimEldeKalan", "uretimEldeKalan", "Elde Kalan", true, true, 70);
            Kolon(this.gridUretim, this.gridTeraziSatis, "gridTeraziSatis", "tezgahSatis", "Terazi Satışı", true, false, 70);
            Kolon(this.gridUretim, this.coluretimTezgah, "coluretimTezgah", "uretimTezgah", "Tezgah", true, false, 70);
            Kolon(this.gridUretim, this.coluretimBirimFiyat, "coluretimBirimFiyat", "uretimBirimFiyat", "Birim Fiyat", true, false, 70);
            Kolon(this.gridUretim, this.colTezgahKasasi, "colTezgahKasasi", "colTezgahKasasi", "Tezgah Kasası", true, false, 70);
            this.colTezgahKasasi.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTezgahKasasi.UnboundExpression = "[uretimTezgah] * [uretimBirimFiyat]";
            this.colTezgahKasasi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTezgahKasasi.SummaryItem.DisplayFormat = "{0:n2}";
            Kolon(this.gridUretim, this.colPOSKasasi, "colPOSKasasi", "tezgahSatisTutari", "POS Kasası", true, false, 70);
            this.colPOSKasasi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPOSKasasi.SummaryItem.DisplayFormat = "{0:n2}";
            Kolon(this.gridUretim, this.gridKategori, "gridKategori", "gridKategori", "Kategori", false, false, 70);
            this.gridKategori.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Kolon(this.gridUretim, this.colondalikHane, "colondalikHane", "ondalikHane", "Ondalık Hane", false, false, 70);
            Kolon(this.gridUretim, this.coluretimID, "coluretimID", "uretimID", "Üretim No", false, false, 70);
            Kolon(this.gridUretim, this.coluretimUrunId, "coluretimUrunId", "uretimUrunId", "Ürün No", false, false, 70);
            Kolon(this.gridUretim, this.coluretimTarihi, "coluretimTarihi", "uretimTarihi", "Üretim Tarihi", false, false, 70);
            Kolon(this.gridUretim, this.colsubeKodu, "colsubeKodu", "subeKodu", "Şube", false, false, 70);
            Kolon(this.gridUretim, this.colcreateUser, "colcreateUser", "createUser", "Kaydeden", false, false, 70);
            Kolon(this.gridUretim, this.colcreateDate, "colcreateDate", "createDate", "Kayıt Tarihi", false, false, 70);
            Kolon(this.gridUretim, this.colchangeUser, "colchangeUser", "changeUser", "Değiştiren", false, false, 70);
            Kolon(this.gridUretim, this.colchangeDate, "colchangeDate", "changeDate", "Değişiklik Tarihi", false, false, 70);
            // the sheet's quantities and amounts; the row order, ids, dates and users are shown as they are
            Miktarlar(this.colDunden, this.coluretimMiktari, this.colDisaridan, this.colSubeden, this.coldepodan, this.colIade,
                this.colaractanIade, this.colDisariya, this.colSubeye, this.coldepoya, this.colToptan, this.colaracaYuklenen, this.colSoforAcigi,
                this.coluretimPersonel, this.coluretimBedelsiz, this.coluretimFire, this.coluretimBayat, this.coluretimEldeKalan,
                this.gridTeraziSatis, this.coluretimTezgah);
            Tutarlar(this.coluretimBirimFiyat, this.colTezgahKasasi, this.colPOSKasasi);
            this.gridUretim.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridUretim_RowUpdated);
            this.gridUretim.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUretim_CellValueChanged);
            this.gridUretim.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUretim_CellValueChanging);
            this.gridUretim.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridUretim_CustomRowCellEditForEditing);
            this.gridUretim.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridUretim_CustomDrawCell);
            this.gridUretim.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUretim_CustomUnboundColumnData);
            this.gridUretim.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridUretim_RowCellClick);
            this.gridUretim.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridUretim_ShowingEditor);
            this.gridUretim.Click += new System.EventHandler(this.gridUretim_Click);
            // 
            // barManager1: the tool bar (bar1) and the progress of a calculation (bar3)
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar3 });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2, this.repositoryItemComboBox1, this.repositoryItemCheckEdit1, this.repositoryItemProgressBar1, this.repositoryItemCheckEdit2, this.repositoryItemComboBox2});
            this.barManager1.StatusBar = this.bar3;
            this.barUretimTarihi.Edit = this.repositoryItemDateEdit2;
            this.barUretimTarihi.Width = 110;
            Oge(this.barManager1, this.barUretimTarihi, "barUretimTarihi", "Üretim Tarihi", null);
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.EditValue = false;
            Oge(this.barManager1, this.barEditItem1, "barEditItem1", "Tüm Şubeler", null);
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            Oge(this.barManager1, this.barButtonItem4, "barButtonItem4", "Üretim Hesapla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick));
            Oge(this.barManager1, this.barButtonUpdate, "barButtonUpdate", "Fiyatları Güncelle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUpdate_ItemClick));
            Oge(this.barManager1, this.barButtonItem1, "barButtonItem1", "Tezgah Kasasını Kasaya Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick));
            Oge(this.barManager1, this.barButtonItem2, "barButtonItem2", "Ürün Maliyeti", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick));
            Oge(this.barManager1, this.barButtonItem5, "barButtonItem5", "Şube Ürünlerini Seç", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick));
            Oge(this.barManager1, this.barButtonItem6, "barButtonItem6", "Üretim Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick));
            Oge(this.barManager1, this.barButtonItem9, "barButtonItem9", "Fireyi Hesapla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick));
            Oge(this.barManager1, this.barButtonItem10, "barButtonItem10", "Satışlardan Üret", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick));
            Oge(this.barManager1, this.barButtonItem11, "barButtonItem11", "Tezgahtakileri Satışa Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick));
            Oge(this.barManager1, this.barButtonItem12, "barButtonItem12", "İlaveleri Depodan Düş", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12)});
            Oge(this.barManager1, this.barSubItem1, "barSubItem1", "Gün Sonu İşlemleri", null);
            Oge(this.barManager1, this.barPDF, "barPDF", "PDF'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick));
            Oge(this.barManager1, this.barExcel, "barExcel", "Excel'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick));
            Oge(this.barManager1, this.barYazici, "barYazici", "Yazıcıya Gönder", new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick));
            Oge(this.barManager1, this.barButtonItem3, "barButtonItem3", "Yerleşimi Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick));
            Oge(this.barManager1, this.barButtonItem8, "barButtonItem8", "Sütun Ekle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick));
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox2_ButtonClick);
            this.barEditItem3.Edit = this.repositoryItemComboBox2;
            this.barEditItem3.Width = 120;
            Oge(this.barManager1, this.barEditItem3, "barEditItem3", "Yerleşim", null);
            this.barEditItem3.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            Oge(this.barManager1, this.barCheckItem1, "barCheckItem1", "Kiosk Modu", null);
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            Oge(this.barManager1, this.barCheckItem2, "barCheckItem2", "Barkodla Giriş", null);
            this.barCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem2_CheckedChanged);
            this.bar1.BarName = "Araçlar";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Araçlar";
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barUretimTarihi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPDF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2)});
            Oge(this.barManager1, this.barStaticItem1, "barStaticItem1", "", null);
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.barEditItem2.Edit = this.repositoryItemProgressBar1;
            this.barEditItem2.Width = 200;
            Oge(this.barManager1, this.barEditItem2, "barEditItem2", "İlerleme", null);
            this.bar3.BarName = "Durum";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.Text = "Durum";
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2)});
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // pcBarkod: a scanned barcode adds to (or takes from) the chosen quantity of its product
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Barkod";
            this.textEdit1.Location = new System.Drawing.Point(70, 10);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(200, 24);
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            this.rgBarkod.EditValue = "uretimMiktari";
            this.rgBarkod.Location = new System.Drawing.Point(280, 4);
            this.rgBarkod.Name = "rgBarkod";
            this.rgBarkod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("uretimMiktari", "Üretim"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("uretimPersonel", "Personel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("uretimBedelsiz", "Bedelsiz"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("uretimFire", "Fire"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("uretimBayat", "Bayat")});
            this.rgBarkod.Size = new System.Drawing.Size(420, 36);
            this.rgBarkod2.EditValue = "Ekle";
            this.rgBarkod2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgBarkod2.Name = "rgBarkod2";
            this.rgBarkod2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ekle", "Ekle"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Çıkar", "Çıkar")});
            this.panelControl1.Controls.Add(this.rgBarkod2);
            this.panelControl1.Location = new System.Drawing.Point(710, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(150, 36);
            this.pcBarkod.Controls.Add(this.labelControl1);
            this.pcBarkod.Controls.Add(this.textEdit1);
            this.pcBarkod.Controls.Add(this.rgBarkod);
            this.pcBarkod.Controls.Add(this.panelControl1);
            this.pcBarkod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcBarkod.Name = "pcBarkod";
            this.pcBarkod.Size = new System.Drawing.Size(1000, 44);
            this.pcBarkod.Visible = false;
            // 
            // printing the sheet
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
            // frmUretimYeni
            // 
            this.panel1.Name = "panel1";
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pcBarkod);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmUretimYeni";
            this.Text = "Günlük Üretimler";
            this.Load += new System.EventHandler(this.frmUretim_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUretim_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorUretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGunlukUretimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
