// Designer part written for the build: the form's own designer file was not among the sources.
// The card's fields sit in group boxes on the top panel (the box each field's code hides with it);
// the tabs hold the purchase prices (frBayiAlis), contacts (frBayiIletisim), addresses
// (frBayiAdres) and e-invoice settings; each grid is bound to the binding source its code reads.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmBayiAdresNew
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DorneNo.FKMDataset.FKMBayiIletisim lorsaNorBayiIletisim;
        private DorneNo.FKMDataset.FKMBayiAdres lorsaNorBayiAdres;
        private DorneNo.FKMDataset.FKMBayiAlisDS lorsaNorBayiAlisDS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private static void Yerlestir(System.Windows.Forms.Control ust, System.Windows.Forms.Control c, string metin, int x, int y, int genislik)
        {
            if (metin != null) c.Text = metin;
            c.Location = new System.Drawing.Point(x, y);
            c.Size = new System.Drawing.Size(genislik, c is System.Windows.Forms.Label ? 20 : 24);
            ust.Controls.Add(c);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridAdres = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridIletisimView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridUrunAlis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ekBilgiListesi1 = new DorneNo.Controls.EkBilgiListesi();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBayiKodu = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBayiUnvani = new System.Windows.Forms.Label();
            this.txtKimlikNo = new SolviRo.eoTxtBox();
            this.txtVergiNo = new SolviRo.eoTxtBox();
            this.txtVergiDairesi = new SolviRo.eoTxtBox();
            this.txtUnvan = new SolviRo.eoTxtBox();
            this.rdoPasif = new System.Windows.Forms.RadioButton();
            this.rdoAktif = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBakiye = new SolviRo.eoTxtBox();
            this.txtDagitimBirimi = new SolviRo.eoTxtBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtServisNo = new SolviRo.eoTxtBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAdi = new SolviRo.eoTxtBox();
            this.lblAdi = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grpBoxDagitimBirimi = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frBayiIletisimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiIletisim = new DorneNo.FKMDataset.FKMBayiIletisim();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiFirinID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsabitIDFK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliletisim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colozelNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frBayiIletisimTableAdapter = new DorneNo.FKMDataset.FKMBayiIletisimTableAdapters.frBayiIletisimTableAdapter();
            this.rpsLookUpIletisimTip = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSabitler = new DorneNo.FKMDataset.FKMSabitler();
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.frBayiAdresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiAdres = new DorneNo.FKMDataset.FKMBayiAdres();
            this.coladresID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiIDFK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSehir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frBayiAdresTableAdapter = new DorneNo.FKMDataset.FKMBayiAdresTableAdapters.frBayiAdresTableAdapter();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.fKMBayiAlisDS = new DorneNo.FKMDataset.FKMBayiAlisDS();
            this.frBayiAlisBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.frBayiAlisTableAdapter1 = new DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiAlisTableAdapter();
            this.rpsLookUpUrun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colurunPerakendeFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDahil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.colbayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eoTxtBox1 = new SolviRo.eoTxtBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.eoTxtBox6 = new SolviRo.eoTxtBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUrunMalzemeAdi = new System.Windows.Forms.Label();
            this.grupBanka = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHesapNo = new System.Windows.Forms.TextBox();
            this.cboSube = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboBanka = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.anaBayi = new System.Windows.Forms.Label();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eoServisSiraNo = new SolviRo.eoTxtBox();
            this.label14 = new System.Windows.Forms.Label();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgecerlilikBaslangic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgecerlilikBitis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOptimal = new SolviRo.eoTxtBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtKritik = new SolviRo.eoTxtBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDevirAlacak = new SolviRo.eoTxtBox();
            this.txtDevirBorc = new SolviRo.eoTxtBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.nudMuafiyetGun = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.colSIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.fiyatPanel = new System.Windows.Forms.Panel();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.cbEFatura = new System.Windows.Forms.CheckBox();
            this.txtPostaKodu = new System.Windows.Forms.TextBox();
            this.txtWebSayfasi = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbKurum = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.istisnaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sabitlerDataSet = new DorneNo.Tanimlamalar.SabitlerDataSet();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnaBayiSec = new DevExpress.XtraEditors.SimpleButton();
            this.btnDagiTimBirimiAta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cbKamu = new System.Windows.Forms.CheckBox();
            this.lorsaNorBayiIletisim = this.fKMBayiIletisim;
            this.lorsaNorBayiAdres = this.fKMBayiAdres;
            this.lorsaNorBayiAlisDS = this.fKMBayiAlisDS;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiIletisimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAdresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAlisBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpIletisimTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMuafiyetGun)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // data sets and binding sources
            // 
            this.fKMBayiIletisim.DataSetName = "FKMBayiIletisim";
            this.fKMSabitler.DataSetName = "FKMSabitler";
            this.fKMBayiAdres.DataSetName = "FKMBayiAdres";
            this.fKMBayiAlisDS.DataSetName = "FKMBayiAlisDS";
            this.fKMUrun.DataSetName = "FKMUrun";
            this.sabitlerDataSet.DataSetName = "SabitlerDataSet";
            this.frBayiIletisimBindingSource.DataMember = "frBayiIletisim";
            this.frBayiIletisimBindingSource.DataSource = this.fKMBayiIletisim;
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            this.frBayiAdresBindingSource.DataMember = "frBayiAdres";
            this.frBayiAdresBindingSource.DataSource = this.fKMBayiAdres;
            this.frBayiAlisBindingSource1.DataMember = "frBayiAlis";
            this.frBayiAlisBindingSource1.DataSource = this.fKMBayiAlisDS;
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            // 
            // rpsLookUpIletisimTip: the contact types (frSabitler 'iletisimTipi')
            // 
            this.rpsLookUpIletisimTip.DataSource = this.frSabitlerBindingSource;
            this.rpsLookUpIletisimTip.DisplayMember = "deger1";
            this.rpsLookUpIletisimTip.ValueMember = "sabitID";
            this.rpsLookUpIletisimTip.NullText = "";
            this.rpsLookUpIletisimTip.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "İletişim Tipi")});
            this.rpsLookUpIletisimTip.Name = "rpsLookUpIletisimTip";
            this.rpsLookUpIletisimTip.EditValueChanged += new System.EventHandler(this.rpsLookUpIletisimTip_EditValueChanged);
            // 
            // rpsLookUpUrun: the branch's products
            // 
            this.rpsLookUpUrun.DataSource = this.frUrunBindingSource;
            this.rpsLookUpUrun.DisplayMember = "urunAdi";
            this.rpsLookUpUrun.ValueMember = "urunID";
            this.rpsLookUpUrun.NullText = "";
            this.rpsLookUpUrun.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "Ürün")});
            this.rpsLookUpUrun.Name = "rpsLookUpUrun";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridControl3 / gridUrunAlis: the products the dealer buys and at what price
            // 
            this.gridControl3.DataSource = this.frBayiAlisBindingSource1;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridUrunAlis;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsLookUpUrun, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2 });
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridUrunAlis });
            this.gridUrunAlis.GridControl = this.gridControl3;
            this.gridUrunAlis.Name = "gridUrunAlis";
            this.gridUrunAlis.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridUrunAlis, this.colSEC, "colSEC", "SEC", "Seç", true, true, 90);
            Kolon(this.gridUrunAlis, this.colSIP, "colSIP", "SIP", "Sipariş", true, true, 90);
            Kolon(this.gridUrunAlis, this.colurunAdi, "colurunAdi", "urunAdi", "Ürün", true, false, 90);
            Kolon(this.gridUrunAlis, this.colkategori, "colkategori", "kategori", "Kategori", true, false, 90);
            Kolon(this.gridUrunAlis, this.colurunPerakendeFiyat, "colurunPerakendeFiyat", "urunPerakendeFiyat", "Perakende Fiyatı", true, false, 90);
            Kolon(this.gridUrunAlis, this.colalisFiyati, "colalisFiyati", "alisFiyati", "Alış Fiyatı", true, true, 90);
            Kolon(this.gridUrunAlis, this.colkdvDahil, "colkdvDahil", "kdvDahil", "KDV Dahil", true, true, 90);
            Kolon(this.gridUrunAlis, this.colondalik, "colondalik", "ondalik", "Ondalık", true, false, 90);
            Kolon(this.gridUrunAlis, this.colgecerlilikBaslangic, "colgecerlilikBaslangic", "gecerlilikBaslangic", "Geçerlilik Başlangıcı", true, true, 90);
            Kolon(this.gridUrunAlis, this.colgecerlilikBitis, "colgecerlilikBitis", "gecerlilikBitis", "Geçerlilik Bitişi", true, true, 90);
            Kolon(this.gridUrunAlis, this.colID1, "colID", "ID", "Ürün No", false, false, 90);
            Kolon(this.gridUrunAlis, this.colbayiID, "colbayiID", "bayiID", "Bayi No", false, false, 90);
            this.gridUrunAlis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridUrunAlis_RowUpdated);
            this.gridUrunAlis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUrunAlis_CellValueChanged);
            this.gridUrunAlis.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridUrunAlis_ValidateRow);
            this.gridUrunAlis.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridUrunAlis_InvalidRowException);
            this.gridUrunAlis.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridUrunAlis_InitNewRow);
            this.gridControl3.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl3_ProcessGridKey);
            // 
            // gridControl1 / gridIletisimView: the dealer's phones and other contacts
            // 
            this.gridControl1.DataSource = this.frBayiIletisimBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridIletisimView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsLookUpIletisimTip });
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridIletisimView });
            this.gridIletisimView.GridControl = this.gridControl1;
            this.gridIletisimView.Name = "gridIletisimView";
            this.gridIletisimView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridIletisimView.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridIletisimView, this.colsabitIDFK, "colsabitIDFK", "sabitIDFK", "İletişim Tipi", true, true, 90);
            this.colsabitIDFK.ColumnEdit = this.rpsLookUpIletisimTip;
            Kolon(this.gridIletisimView, this.coliletisim, "coliletisim", "iletisim", "İletişim", true, true, 90);
            Kolon(this.gridIletisimView, this.colozelNot, "colozelNot", "ozelNot", "Özel Not", true, true, 90);
            Kolon(this.gridIletisimView, this.colID, "colID", "ID", "No", false, false, 90);
            Kolon(this.gridIletisimView, this.colbayiFirinID, "colbayiFirinID", "bayiFirinID", "Bayi No", false, false, 90);
            this.gridIletisimView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridIletisimView_RowUpdated);
            this.gridIletisimView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridIletisimView_CellValueChanged);
            this.gridIletisimView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridIletisimView_InitNewRow);
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gridControl2 / gridAdres: the dealer's addresses (gridView1 is the grid's second view)
            // 
            this.gridControl2.DataSource = this.frBayiAdresBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridAdres;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridAdres, this.gridView1 });
            this.gridAdres.GridControl = this.gridControl2;
            this.gridAdres.Name = "gridAdres";
            this.gridAdres.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridAdres.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridAdres, this.colAdres, "colAdres", "Adres", "Adres", true, true, 90);
            Kolon(this.gridAdres, this.colSemt, "colSemt", "Semt", "Semt", true, true, 90);
            Kolon(this.gridAdres, this.colIlce, "colIlce", "Ilce", "İlçe", true, true, 90);
            Kolon(this.gridAdres, this.colSehir, "colSehir", "Sehir", "Şehir", true, true, 90);
            Kolon(this.gridAdres, this.colfatura, "colfatura", "fatura", "Fatura Adresi", true, true, 90);
            Kolon(this.gridAdres, this.colirsaliye, "colirsaliye", "irsaliye", "İrsaliye Adresi", true, true, 90);
            Kolon(this.gridAdres, this.coladresID, "colID", "ID", "No", false, false, 90);
            Kolon(this.gridAdres, this.colbayiIDFK, "colbayiIDFK", "bayiIDFK", "Bayi No", false, false, 90);
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridAdres.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridAdres_InitNewRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            // 
            // groupBox1: the card
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 228);
            this.groupBox1.Text = "Kart Bilgileri";
            Yerlestir(this.groupBox1, this.lblBayiKodu, "Bayi Kodu", 10, 22, 110);
            Yerlestir(this.groupBox1, this.eoTxtBox1, null, 125, 20, 120);
            Yerlestir(this.groupBox1, this.lblAdi, "Bayi Adı", 10, 48, 110);
            Yerlestir(this.groupBox1, this.txtAdi, null, 125, 46, 290);
            Yerlestir(this.groupBox1, this.lblBayiUnvani, "Bayi Unvanı", 10, 74, 110);
            Yerlestir(this.groupBox1, this.txtUnvan, null, 125, 72, 290);
            Yerlestir(this.groupBox1, this.label3, "Vergi Dairesi", 10, 100, 110);
            Yerlestir(this.groupBox1, this.txtVergiDairesi, null, 125, 98, 140);
            Yerlestir(this.groupBox1, this.label4, "Vergi No", 10, 126, 110);
            Yerlestir(this.groupBox1, this.txtVergiNo, null, 125, 124, 140);
            Yerlestir(this.groupBox1, this.label5, "T.C. Kimlik No", 10, 152, 110);
            Yerlestir(this.groupBox1, this.txtKimlikNo, null, 125, 150, 140);
            Yerlestir(this.groupBox1, this.label14, "Servis Sıra No", 275, 100, 90);
            Yerlestir(this.groupBox1, this.eoServisSiraNo, "0", 365, 98, 50);
            Yerlestir(this.groupBox1, this.label13, "Ana Bayi", 10, 178, 110);
            Yerlestir(this.groupBox1, this.anaBayi, "", 125, 178, 170);
            this.anaBayi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Yerlestir(this.groupBox1, this.btnAnaBayiSec, "Ana Bayi Seç", 125, 200, 100);
            Yerlestir(this.groupBox1, this.button1, "Ana Bayiyi Kaldır", 230, 200, 110);
            Yerlestir(this.groupBox1, this.cbKamu, "Kamu Kurumu", 275, 150, 140);
            this.btnAnaBayiSec.Click += new System.EventHandler(this.btnAnaBayiSec_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grupBanka: a bank account card (type 6)
            // 
            this.grupBanka.Location = new System.Drawing.Point(9, 12);
            this.grupBanka.Name = "grupBanka";
            this.grupBanka.Size = new System.Drawing.Size(430, 110);
            this.grupBanka.Text = "Banka Hesabı";
            this.grupBanka.Visible = false;
            Yerlestir(this.grupBanka, this.label12, "Banka", 10, 22, 90);
            Yerlestir(this.grupBanka, this.cboBanka, null, 105, 20, 300);
            Yerlestir(this.grupBanka, this.label11, "Şube", 10, 48, 90);
            Yerlestir(this.grupBanka, this.cboSube, null, 105, 46, 300);
            Yerlestir(this.grupBanka, this.label10, "Hesap No", 10, 74, 90);
            Yerlestir(this.grupBanka, this.txtHesapNo, null, 105, 72, 300);
            this.cboBanka.SelectedIndexChanged += new System.EventHandler(this.cboBanka_SelectedIndexChanged);
            this.cboSube.SelectedIndexChanged += new System.EventHandler(this.cboSube_SelectedIndexChanged);
            // 
            // grpBoxDagitimBirimi: the distribution unit and route the dealer is put on
            // 
            this.grpBoxDagitimBirimi.Location = new System.Drawing.Point(445, 12);
            this.grpBoxDagitimBirimi.Name = "grpBoxDagitimBirimi";
            this.grpBoxDagitimBirimi.Size = new System.Drawing.Size(270, 104);
            this.grpBoxDagitimBirimi.Text = "Dağıtım Birimi";
            Yerlestir(this.grpBoxDagitimBirimi, this.label7, "Dağıtım Birimi", 10, 22, 90);
            Yerlestir(this.grpBoxDagitimBirimi, this.txtDagitimBirimi, null, 105, 20, 150);
            this.txtDagitimBirimi.ReadOnly = true;
            Yerlestir(this.grpBoxDagitimBirimi, this.label8, "Servis No", 10, 48, 90);
            Yerlestir(this.grpBoxDagitimBirimi, this.txtServisNo, null, 105, 46, 50);
            Yerlestir(this.grpBoxDagitimBirimi, this.btnDagiTimBirimiAta, "Dağıtım Birimi Seç", 105, 72, 150);
            this.btnDagiTimBirimiAta.Click += new System.EventHandler(this.btnDagiTimBirimiAta_Click);
            // 
            // groupBox2: active or passive
            // 
            this.groupBox2.Location = new System.Drawing.Point(445, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 48);
            this.groupBox2.Text = "Durum";
            Yerlestir(this.groupBox2, this.rdoAktif, "Aktif", 15, 18, 100);
            Yerlestir(this.groupBox2, this.rdoPasif, "Pasif", 130, 18, 100);
            this.rdoAktif.Checked = true;
            // 
            // groupBox3: the opening amounts and the balance
            // 
            this.groupBox3.Location = new System.Drawing.Point(720, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 130);
            this.groupBox3.Text = "Bakiye";
            Yerlestir(this.groupBox3, this.label15, "Devir Borç", 10, 22, 100);
            Yerlestir(this.groupBox3, this.txtDevirBorc, null, 115, 20, 140);
            Yerlestir(this.groupBox3, this.label16, "Devir Alacak", 10, 48, 100);
            Yerlestir(this.groupBox3, this.txtDevirAlacak, null, 115, 46, 140);
            Yerlestir(this.groupBox3, this.label6, "Bakiye", 10, 74, 100);
            Yerlestir(this.groupBox3, this.txtBakiye, null, 115, 72, 140);
            this.txtBakiye.ReadOnly = true;
            Yerlestir(this.groupBox3, this.simpleButton1, "Ekstre", 115, 98, 140);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupBox4: the dealer's balance limits
            // 
            this.groupBox4.Location = new System.Drawing.Point(720, 146);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 98);
            this.groupBox4.Text = "Bakiye Seviyeleri";
            Yerlestir(this.groupBox4, this.label9, "Kritik Seviye", 10, 22, 100);
            Yerlestir(this.groupBox4, this.txtKritik, null, 115, 20, 140);
            Yerlestir(this.groupBox4, this.label18, "Optimal Seviye", 10, 48, 100);
            Yerlestir(this.groupBox4, this.txtOptimal, null, 115, 46, 140);
            Yerlestir(this.groupBox4, this.label19, "Muafiyet Günü", 10, 74, 100);
            Yerlestir(this.groupBox4, this.nudMuafiyetGun, null, 115, 72, 80);
            // 
            // groupBox5: the card's extra information
            // 
            this.groupBox5.Location = new System.Drawing.Point(445, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(270, 72);
            this.groupBox5.Text = "Ek Bilgiler";
            this.ekBilgiListesi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ekBilgiListesi1.Name = "ekBilgiListesi1";
            this.groupBox5.Controls.Add(this.ekBilgiListesi1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.grupBanka);
            this.panel1.Controls.Add(this.grpBoxDagitimBirimi);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 250);
            // 
            // xtraTabPage1: purchase prices, with the select-all, clear and bulk price buttons
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 34);
            Yerlestir(this.panel2, this.simpleButton2, "Tüm Ürünleri Seç", 5, 5, 140);
            Yerlestir(this.panel2, this.simpleButton3, "Seçimleri Temizle", 150, 5, 140);
            Yerlestir(this.panel2, this.checkButton1, "Toplu Fiyat Değiştir", 295, 5, 150);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            this.fiyatPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fiyatPanel.Name = "fiyatPanel";
            this.fiyatPanel.Size = new System.Drawing.Size(990, 64);
            this.fiyatPanel.Visible = false;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Alis", "Alış Fiyatından"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Perakende", "Perakende Fiyatından"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Listeden", "Fiyat Listesinden")});
            this.radioGroup2.EditValue = "Alis";
            this.radioGroup2.Location = new System.Drawing.Point(5, 4);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Size = new System.Drawing.Size(170, 56);
            this.fiyatPanel.Controls.Add(this.radioGroup2);
            Yerlestir(this.fiyatPanel, this.labelControl2, "Fiyat Listesi", 180, 6, 80);
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "Fiyat 1", "Fiyat 2", "Fiyat 3", "Fiyat 4", "Fiyat 5" });
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Yerlestir(this.fiyatPanel, this.comboBoxEdit1, null, 180, 28, 90);
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("%+", "% Artır"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("%-", "% İndir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("+", "Tutar Ekle"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("-", "Tutar Düş")});
            this.radioGroup1.EditValue = "%+";
            this.radioGroup1.Location = new System.Drawing.Point(280, 4);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(250, 56);
            this.fiyatPanel.Controls.Add(this.radioGroup1);
            Yerlestir(this.fiyatPanel, this.labelControl1, "Oran / Tutar", 540, 6, 80);
            Yerlestir(this.fiyatPanel, this.textEdit1, "0", 540, 28, 80);
            Yerlestir(this.fiyatPanel, this.checkEdit1, "KDV Dahil", 630, 28, 90);
            this.checkEdit1.Checked = true;
            Yerlestir(this.fiyatPanel, this.simpleButton4, "Seçili Ürünlere Uygula", 730, 26, 160);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.xtraTabPage1.Controls.Add(this.gridControl3);
            this.xtraTabPage1.Controls.Add(this.fiyatPanel);
            this.xtraTabPage1.Controls.Add(this.panel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Ürün Alış Fiyatları";
            // 
            // xtraTabPage2, xtraTabPage3: contacts and addresses
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "İletişim Bilgileri";
            this.xtraTabPage3.Controls.Add(this.gridControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Adresler";
            // 
            // xtraTabPage4: e-invoice settings
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "e-Fatura";
            Yerlestir(this.xtraTabPage4, this.cbEFatura, "e-Fatura Mükellefi", 10, 12, 160);
            Yerlestir(this.xtraTabPage4, this.cbKurum, "Kurum (Tüzel Kişi)", 180, 12, 160);
            this.cbKurum.Checked = true;
            Yerlestir(this.xtraTabPage4, this.label20, "Web Sayfası", 10, 44, 100);
            Yerlestir(this.xtraTabPage4, this.txtWebSayfasi, null, 115, 42, 300);
            Yerlestir(this.xtraTabPage4, this.label21, "Posta Kodu", 10, 72, 100);
            Yerlestir(this.xtraTabPage4, this.txtPostaKodu, null, 115, 70, 100);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4 });
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // frmBayiAdresNew
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel1);
            // the tool bar docks above the card, the tabs fill the rest
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Name = "frmBayiAdresNew";
            this.Text = "Bayi Tanımlama Ekranı";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBayiAdresNew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBayiAdresNew_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nudMuafiyetGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpIletisimTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAlisBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiAdresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiIletisimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
