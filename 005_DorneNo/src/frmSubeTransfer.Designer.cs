// Designer part written for the build: the form's own designer file was not among the sources.
// The day's lines sent from the branch (frSubeTransfer) in gridSubeTrnControl, bound as the
// accepting window (frmSubeTransferKabul) binds its grid: product, receiving branch and depot,
// amount, its price and total; the layout above holds the sending branch and, for touch entry,
// the receiving branch, route, amount and barcode boxes with the category and product buttons.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmSubeTransfer
    {
        private static void Oge(DevExpress.XtraLayout.LayoutControlItem oge, System.Windows.Forms.Control kontrol, string ad, string baslik, int x, int y, int genislik, int yukseklik)
        {
            oge.Name = ad;
            oge.Control = kontrol;
            oge.Text = baslik;
            oge.TextVisible = baslik != "";
            oge.Location = new System.Drawing.Point(x, y);
            oge.Size = new System.Drawing.Size(genislik, yukseklik);
        }

        private static void Dugme(System.Windows.Forms.Control ust, System.Windows.Forms.Control d, string ad, string metin)
        {
            d.Name = ad;
            d.Text = metin;
            d.Size = new System.Drawing.Size(130, 30);
            d.Margin = new System.Windows.Forms.Padding(2);
            ust.Controls.Add(d);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridSubeTrnControl = new DevExpress.XtraGrid.GridControl();
            this.gridSubeTransferView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fKMSubeTransfer = new DorneNo.FKMDataset.FKMSubeTransfer();
            this.frSubeTransferBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frSubeTransferTableAdapter = new DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeTransferTableAdapter();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkabulOnay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fKMMasterDataSet = new DorneNo.FKMDataset.FKMMasterDataSet();
            this.frSubelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frSubelerTableAdapter = new DorneNo.FKMDataset.FKMMasterDataSetTableAdapters.frSubelerTableAdapter();
            this.lookHedefSube = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lookUrunMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.colhedefSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.urunMalzemeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.frUrunBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.urunGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOranID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgramaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colozelNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbarkodNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrafOmru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartmanKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisKategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsayim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonYerlesimiPanel2 = new DorneNo.Controls.ButtonYerlesimiPanel();
            this.buttonYerlesimiPanel1 = new DorneNo.Controls.ButtonYerlesimiPanel();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.colyazdirildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.colislemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colhedefDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkButton3 = new DevExpress.XtraEditors.CheckButton();
            this.colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunBirim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefSube1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunMalzemeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSubeTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // data: the day's lines, the company's branches, the sending branch's products
            // 
            this.fKMSubeTransfer.DataSetName = "FKMSubeTransfer";
            this.fKMMasterDataSet.DataSetName = "FKMMasterDataSet";
            this.fKMUrun.DataSetName = "FKMUrun";
            this.frSubeTransferBindingSource.DataMember = "frSubeTransfer";
            this.frSubeTransferBindingSource.DataSource = this.fKMSubeTransfer;
            this.frSubelerBindingSource.DataMember = "frSubeler";
            this.frSubelerBindingSource.DataSource = this.fKMMasterDataSet;
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            this.frUrunBindingSource1.DataMember = "frUrun";
            this.frUrunBindingSource1.DataSource = this.fKMUrun;
            this.urunMalzemeBindingSource.DataMember = "urunMalzeme";
            this.urunMalzemeBindingSource.DataSource = this.fKMUrun;
            // 
            // repository items
            // 
            this.lookHedefSube.DataSource = this.frSubelerBindingSource;
            this.lookHedefSube.DisplayMember = "subeKodu";
            this.lookHedefSube.ValueMember = "subeKodu";
            this.lookHedefSube.NullText = "";
            this.lookHedefSube.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "Şube Kodu"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeUnvani", "Şube Unvanı")});
            this.lookHedefSube.Name = "lookHedefSube";
            this.lookUrunMalzeme.DataSource = this.frUrunBindingSource;
            this.lookUrunMalzeme.DisplayMember = "urunAdi";
            this.lookUrunMalzeme.ValueMember = "urunID";
            this.lookUrunMalzeme.NullText = "";
            this.lookUrunMalzeme.Name = "lookUrunMalzeme";
            this.repositoryItemGridLookUpEdit1.DataSource = this.frUrunBindingSource1;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemGridLookUpEdit1.ValueMember = "urunID";
            this.repositoryItemGridLookUpEdit1.NullText = "";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemLookUpEdit1.DataSource = this.urunMalzemeBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "aciklama";
            this.repositoryItemLookUpEdit1.ValueMember = "tip";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aciklama", "Ürün / Malzeme")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Items.AddRange(new object[] { "Transfer", "Bayat" });
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // urunGridView: the columns of the product picker's list
            this.urunGridView.Name = "urunGridView";
            Kolon(this.urunGridView, this.colurunAdi, "colurunAdi", "urunAdi", "Ürün", true, false);
            Kolon(this.urunGridView, this.colkategoriKodu, "colkategoriKodu", "kategoriKodu", "Kategori", true, false);
            Kolon(this.urunGridView, this.colperakendeFiyati1, "colperakendeFiyati1", "perakendeFiyati", "Fiyat", true, false);
            Kolon(this.urunGridView, this.colbarkodNo, "colbarkodNo", "barkodNo", "Barkod", true, false);
            Kolon(this.urunGridView, this.colurunID, "colurunID", "urunID", "Ürün No", false, false);
            Kolon(this.urunGridView, this.colurunMalzeme1, "colurunMalzeme1", "urunMalzeme", "Ürün / Malzeme", false, false);
            Kolon(this.urunGridView, this.colkdvOranID, "colkdvOranID", "kdvOranID", "KDV", false, false);
            Kolon(this.urunGridView, this.colgramaj, "colgramaj", "gramaj", "Gramaj", false, false);
            Kolon(this.urunGridView, this.colbirim, "colbirim", "birim", "Birim", false, false);
            Kolon(this.urunGridView, this.colozelNot, "colozelNot", "ozelNot", "Özel Not", false, false);
            Kolon(this.urunGridView, this.colaktifPasif, "colaktifPasif", "aktifPasif", "Aktif", false, false);
            Kolon(this.urunGridView, this.coldara, "coldara", "dara", "Dara", false, false);
            Kolon(this.urunGridView, this.colrafOmru, "colrafOmru", "rafOmru", "Raf Ömrü", false, false);
            Kolon(this.urunGridView, this.colpluTipi, "colpluTipi", "pluTipi", "PLU Tipi", false, false);
            Kolon(this.urunGridView, this.colpluNo, "colpluNo", "pluNo", "PLU No", false, false);
            Kolon(this.urunGridView, this.colgrupKodu, "colgrupKodu", "grupKodu", "Grup Kodu", false, false);
            Kolon(this.urunGridView, this.coldepartmanKodu, "coldepartmanKodu", "departmanKodu", "Departman Kodu", false, false);
            Kolon(this.urunGridView, this.coloptimalSeviye, "coloptimalSeviye", "optimalSeviye", "Optimal Seviye", false, false);
            Kolon(this.urunGridView, this.colkritikSeviye, "colkritikSeviye", "kritikSeviye", "Kritik Seviye", false, false);
            Kolon(this.urunGridView, this.colsatisKategoriKodu, "colsatisKategoriKodu", "satisKategoriKodu", "Satış Kategorisi", false, false);
            Kolon(this.urunGridView, this.colsayim, "colsayim", "sayim", "Sayım", false, false);
            // 
            // gridSubeTrnControl / gridSubeTransferView: the lines
            // 
            this.gridSubeTrnControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridSubeTrnControl.DataSource = this.frSubeTransferBindingSource;
            this.gridSubeTrnControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubeTrnControl.MainView = this.gridSubeTransferView;
            this.gridSubeTrnControl.Name = "gridSubeTrnControl";
            this.gridSubeTrnControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookHedefSube, this.lookUrunMalzeme, this.repositoryItemTextEdit1, this.repositoryItemComboBox1, this.repositoryItemComboBox2, this.repositoryItemLookUpEdit1, this.repositoryItemGridLookUpEdit1});
            this.gridSubeTrnControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridSubeTransferView, this.urunGridView });
            this.gridSubeTrnControl.Click += new System.EventHandler(this.gridSubeTrnControl_Click);
            this.gridSubeTrnControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridSubeTrnControl_ProcessGridKey);
            this.gridSubeTransferView.GridControl = this.gridSubeTrnControl;
            this.gridSubeTransferView.Name = "gridSubeTransferView";
            this.gridSubeTransferView.NewItemRowText = "Yeni Kayıt İçin";
            this.gridSubeTransferView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridSubeTransferView.OptionsView.ShowFooter = true;
            this.gridSubeTransferView.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridSubeTransferView, this.colurunMalzeme, "colurunMalzeme", "urunMalzeme", "Ürün / Malzeme", true, true);
            this.colurunMalzeme.ColumnEdit = this.repositoryItemLookUpEdit1;
            Kolon(this.gridSubeTransferView, this.colurunMalzemeID, "colurunMalzemeID", "urunMalzemeID", "Ürün", true, true);
            this.colurunMalzemeID.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            Kolon(this.gridSubeTransferView, this.colislemTipi, "colislemTipi", "islemTipi", "İşlem Tipi", true, true);
            this.colislemTipi.ColumnEdit = this.repositoryItemComboBox2;
            // (shown in order mode only: the branch the order is placed with, picked like the target branch)
            Kolon(this.gridSubeTransferView, this.colkaynakSube, "colkaynakSube", "kaynakSube", "Gönderen Şube", true, true);
            this.colkaynakSube.ColumnEdit = this.lookHedefSube;
            Kolon(this.gridSubeTransferView, this.colkaynakDepo, "colkaynakDepo", "kaynakDepo", "Gönderen Depo", true, true);
            this.colkaynakDepo.ColumnEdit = this.repositoryItemComboBox1;
            Kolon(this.gridSubeTransferView, this.colhedefSube, "colhedefSube", "hedefSube", "Hedef Şube", true, true);
            this.colhedefSube.ColumnEdit = this.lookHedefSube;
            Kolon(this.gridSubeTransferView, this.colhedefDepo, "colhedefDepo", "hedefDepo", "Hedef Depo", true, false);
            Kolon(this.gridSubeTransferView, this.colsiparisMiktari, "colsiparisMiktari", "siparisMiktari", "Sipariş", true, true);
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            Kolon(this.gridSubeTransferView, this.colsiparisMiktari2Birim, "colsiparisMiktari2Birim", "siparisMiktari2Birim", "Sipariş (2. Birim)", true, true);
            this.colsiparisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.DisplayFormat.FormatString = "N3";
            Kolon(this.gridSubeTransferView, this.colmiktar, "colmiktar", "miktar", "Miktar", true, true);
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.DisplayFormat.FormatString = "N3";
            this.colmiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colmiktar.SummaryItem.DisplayFormat = "{0:N3}";
            Kolon(this.gridSubeTransferView, this.colperakendeFiyati, "colperakendeFiyati", "perakendeFiyati", "Fiyat", true, false);
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.DisplayFormat.FormatString = "N2";
            Kolon(this.gridSubeTransferView, this.gridTutar, "gridTutar", "gridTutar", "Tutar", true, false);
            this.gridTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridTutar.UnboundExpression = "[miktar] * [perakendeFiyati]";
            this.gridTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridTutar.DisplayFormat.FormatString = "N2";
            this.gridTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridTutar.SummaryItem.DisplayFormat = "{0:N2}";
            Kolon(this.gridSubeTransferView, this.colkabulOnay, "colkabulOnay", "kabulOnay", "Kabul Onay", true, false);
            Kolon(this.gridSubeTransferView, this.colhedefTarih, "colhedefTarih", "hedefTarih", "Kabul Tarihi", true, false);
            Kolon(this.gridSubeTransferView, this.colaciklama, "colaciklama", "aciklama", "Açıklama", true, true);
            Kolon(this.gridSubeTransferView, this.colyazdirildi, "colyazdirildi", "yazdirildi", "Yazdırıldı", true, false);
            Kolon(this.gridSubeTransferView, this.colservisNo, "colservisNo", "servisNo", "Servis", false, false);
            Kolon(this.gridSubeTransferView, this.colkaynakTarih, "colkaynakTarih", "kaynakTarih", "Gönderim Tarihi", false, false);
            Kolon(this.gridSubeTransferView, this.colkaynakKullanici, "colkaynakKullanici", "kaynakKullanici", "Gönderen", false, false);
            Kolon(this.gridSubeTransferView, this.colhedefKullanici, "colhedefKullanici", "hedefKullanici", "Kabul Eden", false, false);
            Kolon(this.gridSubeTransferView, this.colhedefID, "colhedefID", "hedefID", "Hedefteki No", false, false);
            Kolon(this.gridSubeTransferView, this.colID, "colID", "ID", "No", false, false);
            Kolon(this.gridSubeTransferView, this.colKategori, "colKategori", "colKategori", "Kategori", false, false);
            Kolon(this.gridSubeTransferView, this.colUrunBirim, "colUrunBirim", "colUrunBirim", "Birim", false, false);
            Kolon(this.gridSubeTransferView, this.colUrunBirim2, "colUrunBirim2", "colUrunBirim2", "2. Birim", false, false);
            // the product's category and units are not in frSubeTransfer: CustomUnboundColumnData reads them
            this.colKategori.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUrunBirim.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUrunBirim2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridSubeTransferView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSubeTransferView_CustomUnboundColumnData);
            Kolon(this.gridSubeTransferView, this.colhedefSube1, "colhedefSube1", "colhedefSube1", "Hedef Şube Adı", false, false);
            this.gridSubeTransferView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridSubeTransferView_InitNewRow);
            this.gridSubeTransferView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridSubeTransferView_RowUpdated);
            this.gridSubeTransferView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridSubeTransferView_CellValueChanged);
            this.gridSubeTransferView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridSubeTransferView_ValidateRow);
            this.gridSubeTransferView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridSubeTransferView_InvalidRowException);
            this.gridSubeTransferView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridSubeTransferView_ShowingEditor);
            this.gridSubeTransferView.BeforePrintRow += new DevExpress.XtraGrid.Views.Base.BeforePrintRowEventHandler(this.gridSubeTransferView_BeforePrintRow);
            // 
            // panel1: the day and the printouts, lists and report
            // 
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "İşlem Tarihi";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 24);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            var dugmeler = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Right, Width = 800, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            Dugme(dugmeler, this.simpleButton1, "simpleButton1", "Listeyi Yazdır");
            Dugme(dugmeler, this.simpleButton3, "simpleButton3", "Transfer Fişi Yazdır");
            Dugme(dugmeler, this.simpleButton8, "simpleButton8", "Transfer Fişi Önizle");
            Dugme(dugmeler, this.simpleButton2, "simpleButton2", "Ürün Listesi");
            Dugme(dugmeler, this.simpleButton9, "simpleButton9", "Malzeme Listesi");
            Dugme(dugmeler, this.simpleButton10, "simpleButton10", "Siparişi Miktara Aktar");
            Dugme(dugmeler, this.simpleButton11, "simpleButton11", "Transfer Raporu");
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            this.panel1.Controls.Add(dugmeler);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 36);
            // 
            // layoutControl1: the sending branch; touch entry (receiving branch, route, amount, barcode, buttons)
            // 
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit3.EditValueChanged += new System.EventHandler(this.comboBoxEdit3_EditValueChanged);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_EditValueChanged);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.EditValueChanged += new System.EventHandler(this.comboBoxEdit2_EditValueChanged);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Text = "1";
            this.textEdit1.Click += new System.EventHandler(this.textEdit1_Click);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Leave += new System.EventHandler(this.textEdit2_Leave);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            Dugme(this.tableLayoutPanel1, this.checkButton1, "checkButton1", "Ürünler");
            this.checkButton1.Checked = true;
            Dugme(this.tableLayoutPanel1, this.checkButton2, "checkButton2", "Malzemeler");
            Dugme(this.tableLayoutPanel1, this.checkButton3, "checkButton3", "Dokunmatik Giriş");
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            this.checkButton2.CheckedChanged += new System.EventHandler(this.checkButton2_CheckedChanged);
            this.checkButton3.CheckedChanged += new System.EventHandler(this.checkButton3_CheckedChanged);
            this.panelControl1.Name = "panelControl1";
            var satirDugmeleri = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill };
            Dugme(satirDugmeleri, this.simpleButton5, "simpleButton5", "Satırı İptal Et");
            Dugme(satirDugmeleri, this.simpleButton4, "simpleButton4", "Terazi");
            Dugme(satirDugmeleri, this.simpleButton6, "simpleButton6", "Açıklama Yaz");
            Dugme(satirDugmeleri, this.simpleButton7, "simpleButton7", "Açıklama Seç");
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            this.panelControl1.Controls.Add(satirDugmeleri);
            this.buttonYerlesimiPanel2.Name = "buttonYerlesimiPanel2";
            this.buttonYerlesimiPanel1.Name = "buttonYerlesimiPanel1";
            Oge(this.layoutControlItem10, this.comboBoxEdit3, "layoutControlItem10", "Gönderen Şube", 0, 0, 220, 26);
            Oge(this.layoutControlItem1, this.comboBoxEdit1, "layoutControlItem1", "Hedef Şube", 225, 0, 200, 26);
            Oge(this.layoutControlItem5, this.comboBoxEdit2, "layoutControlItem5", "Servis No", 430, 0, 140, 26);
            Oge(this.layoutControlItem6, this.textEdit1, "layoutControlItem6", "Miktar", 575, 0, 140, 26);
            Oge(this.layoutControlItem7, this.textEdit2, "layoutControlItem7", "Barkod", 720, 0, 280, 26);
            Oge(this.layoutControlItem9, this.tableLayoutPanel1, "layoutControlItem9", "", 0, 30, 420, 36);
            Oge(this.layoutControlItem8, this.panelControl1, "layoutControlItem8", "", 425, 30, 575, 36);
            Oge(this.layoutControlItem2, this.buttonYerlesimiPanel2, "layoutControlItem2", "", 0, 70, 200, 130);
            Oge(this.layoutControlItem3, this.buttonYerlesimiPanel1, "layoutControlItem3", "", 205, 70, 795, 130);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 200);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10, this.layoutControlItem1, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7,
            this.layoutControlItem9, this.layoutControlItem8, this.layoutControlItem2, this.layoutControlItem3});
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Size = new System.Drawing.Size(1000, 200);
            // 
            // printing the list
            // 
            this.printableComponentLink1.Component = this.gridSubeTrnControl;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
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
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.simpleButton1_Click);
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
            // frmSubeTransfer
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.gridSubeTrnControl);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmSubeTransfer";
            this.Text = "Şubeye Ürün Çıkışı";
            this.Load += new System.EventHandler(this.frmSubeTransfer_Load);
            // the shared scale (shown by simpleButton4) brings its weighings to the focused line through
            // OnTartim while this window is open; in touch mode without a POS scale port the Load
            // subscribes the handler itself, so it is added here only otherwise (once either way)
            BeldenoTerazi.SevkiyatBaslat();
            if (!GlobalDegiskenler.SubeTransferDokunmatik || GlobalDegiskenler.POSTeraziPortu != "")
                GlobalDegiskenler.beldenoTerazi.OnTartim += new BeldenoTerazi.Tartim(this.beldenoTerazi_OnTartim);
            BeldenoTerazi terazi = GlobalDegiskenler.beldenoTerazi;
            this.Disposed += delegate { terazi.OnTartim -= new BeldenoTerazi.Tartim(this.beldenoTerazi_OnTartim); };
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSubeTransfer_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSubeTransfer_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSubeTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunMalzemeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
