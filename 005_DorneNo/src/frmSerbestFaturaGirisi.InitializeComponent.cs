// Designer part written for the build: the form's own designer file was not among the sources.
// A free sales invoice ("Satış Faturası Düzenleme"): the header (dealer, series and number, dates,
// VAT-inclusive, e-archive, discount, withholding, e-document choices) on top; "Fatura Satırları"
// shows the lines, typed into gridFatura over frSevkiyat, where gridFatura_CellValueChanged prices
// the product picked by name and hesapla works out the line's amounts, VAT and total; the dealer's
// open waybills can be listed and invoiced instead.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmSerbestFaturaGirisi
    {
        private DevExpress.XtraEditors.LabelControl lblProfil;
        private DevExpress.XtraEditors.LabelControl lblGonderim;
        private DevExpress.XtraEditors.LabelControl lblFaturaTipi;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMSabitler = new DorneNo.FKMDataset.FKMSabitler();
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtaFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.txtFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.btnFaturaSatirlari = new System.Windows.Forms.Button();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.button1 = new System.Windows.Forms.Button();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.button2 = new System.Windows.Forms.Button();
            this.gridIrsaliyeSec = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dsSerbestFaturalar = new DorneNo.FKMDataset.dsSerbestFaturalar();
            this.vwSerbestIrsaliyelerBindingSource = new System.Windows.Forms.BindingSource();
            this.vwSerbestIrsaliyelerTableAdapter = new DorneNo.FKMDataset.dsSerbestFaturalarTableAdapters.vwSerbestIrsaliyelerTableAdapter();
            this.coldagitimBirimiId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.lblBayiAdi = new DevExpress.XtraEditors.LabelControl();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.cbDovizFiyatTipi = new System.Windows.Forms.ToolStripComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.button7 = new System.Windows.Forms.Button();
            this.tevkifatCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.button8 = new System.Windows.Forms.Button();
            this.dtaVadeTarihi = new System.Windows.Forms.DateTimePicker();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colbirimID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldovizTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coldovizKuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldovizFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colmalToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliskOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coliskTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk2Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk2Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvMatrahi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltevkifatTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltevkifatOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltevkifatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldovizTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedarikci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEkBilgi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkeArsiv = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSiparisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSiparisNo = new DevExpress.XtraEditors.TextEdit();
            this.colSiparisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.lblOzelKod = new DevExpress.XtraEditors.LabelControl();
            this.colIrsaliyeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFaturaSeri = new System.Windows.Forms.ComboBox();
            this.lblProfil = new DevExpress.XtraEditors.LabelControl();
            this.lblGonderim = new DevExpress.XtraEditors.LabelControl();
            this.lblFaturaTipi = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSerbestFaturalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSerbestIrsaliyelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tevkifatCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkeArsiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisNo)).BeginInit();
            this.SuspendLayout();
            // tool strip: the invoice's commands and the exchange rates the currency lines price by
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            Dugme(this.toolStrip1, this.newToolStripButton, "newToolStripButton", "Yeni");
            Dugme(this.toolStrip1, this.openToolStripButton, "openToolStripButton", "Aç");
            Dugme(this.toolStrip1, this.saveToolStripButton, "saveToolStripButton", "Kaydet");
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStrip1.Items.Add(this.toolStripSeparator);
            Dugme(this.toolStrip1, this.toolStripButton1, "toolStripButton1", "Sil");
            Dugme(this.toolStrip1, this.toolStripButton2, "toolStripButton2", "Döviz Kurları");
            // the rate types in the order of dftipleri (the column of frDovizKur the index picks)
            this.cbDovizFiyatTipi.Name = "cbDovizFiyatTipi";
            this.cbDovizFiyatTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDovizFiyatTipi.ToolTipText = "Döviz Kuru Tipi";
            this.cbDovizFiyatTipi.Items.AddRange(new object[] { "Alış", "Satış", "Efektif Alış", "Efektif Satış" });
            this.toolStrip1.Items.Add(this.cbDovizFiyatTipi);

            // panelControl1: the invoice header: the dealer (picked, searched), series and number (the
            // series offered by the document kind, its next number filled in), dates, order number and
            // special code, VAT-inclusive prices, e-archive, discount and withholding for every line,
            // the e-document choices; and the ways to the lines and the printouts
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 160;
            Etiket(this.panelControl1, this.labelControl1, "labelControl1", "Firma :", 8, 10);
            Yerlestir(this.panelControl1, this.lkFirma, "lkFirma", 100, 6, 240);
            Etiket(this.panelControl1, this.lblBayiAdi, "lblBayiAdi", "", 346, 10);
            Etiket(this.panelControl1, this.labelControl2, "labelControl2", "Ara :", 520, 10);
            Yerlestir(this.panelControl1, this.textEdit1, "textEdit1", 560, 6, 120);
            Dugme(this.panelControl1, this.button6, "button6", "Bul", 686, 5, 50);
            Dugme(this.panelControl1, this.button5, "button5", "Cari Ara", 742, 5, 80);
            Etiket(this.panelControl1, this.labelControl4, "labelControl4", "Seri / No :", 8, 40);
            this.cmbFaturaSeri.Name = "cmbFaturaSeri";
            this.cmbFaturaSeri.SetBounds(100, 36, 70, 22);
            this.panelControl1.Controls.Add(this.cmbFaturaSeri);
            Yerlestir(this.panelControl1, this.txtFaturaNo, "txtFaturaNo", 176, 36, 110);
            Etiket(this.panelControl1, this.labelControl3, "labelControl3", "Fatura Tarihi :", 300, 40);
            this.dtaFaturaTarihi.Name = "dtaFaturaTarihi";
            this.dtaFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtaFaturaTarihi.SetBounds(400, 36, 110, 22);
            this.panelControl1.Controls.Add(this.dtaFaturaTarihi);
            Etiket(this.panelControl1, this.labelControl7, "labelControl7", "Vade Tarihi :", 520, 40);
            this.dtaVadeTarihi.Name = "dtaVadeTarihi";
            this.dtaVadeTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtaVadeTarihi.SetBounds(610, 36, 110, 22);
            this.panelControl1.Controls.Add(this.dtaVadeTarihi);
            Etiket(this.panelControl1, this.lblSiparisNo, "lblSiparisNo", "Sipariş No :", 8, 70);
            Yerlestir(this.panelControl1, this.txtSiparisNo, "txtSiparisNo", 100, 66, 186);
            Etiket(this.panelControl1, this.lblOzelKod, "lblOzelKod", "Özel Kod :", 300, 70);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.SetBounds(400, 66, 120, 22);
            this.panelControl1.Controls.Add(this.txtOzelKod);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "KDV Dahil";
            this.checkEdit1.EditValue = false;
            this.checkEdit1.SetBounds(530, 66, 90, 22);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.chkeArsiv.Name = "chkeArsiv";
            this.chkeArsiv.Text = "e-Arşiv";
            this.chkeArsiv.SetBounds(626, 66, 80, 22);
            this.panelControl1.Controls.Add(this.chkeArsiv);
            Etiket(this.panelControl1, this.labelControl6, "labelControl6", "İskonto % :", 8, 100);
            this.spinEdit1.EditValue = 0m;
            Yerlestir(this.panelControl1, this.spinEdit1, "spinEdit1", 100, 96, 70);
            Etiket(this.panelControl1, this.labelControl5, "labelControl5", "Tevkifat :", 180, 100);
            // withholding as a share of the VAT: the first figure tenths (tevkifatCombo_EditValueChanged)
            this.tevkifatCombo.Properties.Items.AddRange(new object[] { "", "2/10", "3/10", "4/10", "5/10", "7/10", "9/10", "10/10" });
            Yerlestir(this.panelControl1, this.tevkifatCombo, "tevkifatCombo", 240, 96, 70);
            // e-documents: the e-invoice profile, the e-archive's delivery, the invoice type
            Etiket(this.panelControl1, this.lblProfil, "lblProfil", "e-Fatura Profili :", 320, 100);
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "TEMELFATURA", "TICARIFATURA" });
            Yerlestir(this.panelControl1, this.comboBoxEdit1, "comboBoxEdit1", 420, 96, 110);
            Etiket(this.panelControl1, this.lblGonderim, "lblGonderim", "Gönderim Şekli :", 540, 100);
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] { "KAGIT", "ELEKTRONIK" });
            Yerlestir(this.panelControl1, this.comboBoxEdit2, "comboBoxEdit2", 640, 96, 100);
            Etiket(this.panelControl1, this.lblFaturaTipi, "lblFaturaTipi", "Fatura Tipi :", 750, 100);
            this.comboBoxEdit3.Properties.Items.AddRange(new object[] { "SATIS", "IADE", "TEVKIFAT", "ISTISNA", "OZELMATRAH", "IHRACKAYITLI" });
            Yerlestir(this.panelControl1, this.comboBoxEdit3, "comboBoxEdit3", 830, 96, 110);
            Dugme(this.panelControl1, this.btnFaturaSatirlari, "btnFaturaSatirlari", "Fatura Satırları", 100, 128, 130);
            // button2 lists the dealer's waybills, then invoices the ones picked (its caption says which);
            // button3 gives that up
            Dugme(this.panelControl1, this.button2, "button2", "İrsaliyeleri Göster", 236, 128, 240);
            Dugme(this.panelControl1, this.button3, "button3", "Vazgeç", 482, 128, 80);
            this.button3.Visible = false;
            Dugme(this.panelControl1, this.button1, "button1", "Fatura Yazdır", 568, 128, 120);
            Dugme(this.panelControl1, this.button7, "button7", "e-Arşiv Yazdır", 694, 128, 110);
            Dugme(this.panelControl1, this.button8, "button8", "Faturayı Kopyala", 810, 128, 130);

            // panelControl2 (shown by Fatura Satırları): the invoice lines typed into gridFatura over
            // frSevkiyat, a product found by its extra information added by button4
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Height = 32;
            Dugme(this.panelControl3, this.button4, "button4", "Ek Bilgiden Ara", 4, 3, 130);
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridFatura;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridFatura });
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lkMalzeme, this.repositoryItemComboBox1, this.repositoryItemLookUpEdit1, this.repositoryItemComboBox2, this.repositoryItemButtonEdit1,
                this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3, this.repositoryItemTextEdit4,
                this.repositoryItemTextEdit5, this.repositoryItemTextEdit6 });
            this.gridFatura.GridControl = this.gridControl1;
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridFatura.OptionsView.ShowGroupPanel = false;
            this.gridFatura.OptionsView.ShowFooter = true;
            this.gridFatura.OptionsView.ColumnAutoWidth = false;

            // gridIrsaliyeSec (over the lines while shown): the dealer's open waybills, picked with "sec"
            this.gridIrsaliyeSec.Name = "gridIrsaliyeSec";
            this.gridIrsaliyeSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIrsaliyeSec.Visible = false;
            this.gridIrsaliyeSec.MainView = this.gridView1;
            this.gridIrsaliyeSec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridIrsaliyeSec.DataSource = this.vwSerbestIrsaliyelerBindingSource;
            this.gridView1.GridControl = this.gridIrsaliyeSec;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridView1, this.colsec, "colsec", "sec", "Seç", true, true);
            Kolon(this.gridView1, this.colirsaliyeSeriNo1, "colirsaliyeSeriNo1", "irsaliyeSeriNo", "İrsaliye Seri", true, false);
            Kolon(this.gridView1, this.colirsaliyeSiraNo1, "colirsaliyeSiraNo1", "irsaliyeSiraNo", "İrsaliye No", true, false);
            Kolon(this.gridView1, this.colfrBayiAdi2, "colfrBayiAdi2", "frBayiAdi", "Bayi", true, false);
            Kolon(this.gridView1, this.coldagitimBirimiId1, "coldagitimBirimiId1", "dagitimBirimiId", "Dağıtım Birimi", false, false);

            // the line's product is picked by its name (gridFatura_CellValueChanged prices it from the
            // card and the dealer's price list); the unit from the units, the depot and currency from
            // the lists Load fills; the supplier of a line is picked with its button (repositoryItemButtonEdit1)
            this.lkMalzeme.Name = "lkMalzeme";
            this.lkMalzeme.DataSource = this.frUrunBindingSource;
            this.lkMalzeme.DisplayMember = "urunAdi";
            this.lkMalzeme.ValueMember = "urunAdi";
            this.lkMalzeme.NullText = "";
            this.lkMalzeme.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "Ürün") });
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.DataSource = this.frSabitlerBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "deger1";
            this.repositoryItemLookUpEdit1.ValueMember = "sabitID";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "Birim") });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // the invoice lines: product, quantities, price, discounts, VAT, withholding and total (hesapla);
            // the delivery's bookkeeping columns hidden (the code still reads and writes them)
            Kolon(this.gridFatura, this.colurunAdi, "colurunAdi", "urunAdi", "Ürün", true, true);
            this.colurunAdi.ColumnEdit = this.lkMalzeme;
            this.colurunAdi.Width = 180;
            Kolon(this.gridFatura, this.colEkBilgi, "colEkBilgi", "colEkBilgi", "Ek Bilgiden Ara", false, true);
            this.colEkBilgi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Kolon(this.gridFatura, this.colurunNO, "colurunNO", "urunNO", "Ürün No", false, false);
            Kolon(this.gridFatura, this.coldepo, "coldepo", "depo", "Depo", true, true);
            this.coldepo.ColumnEdit = this.repositoryItemComboBox1;
            Kolon(this.gridFatura, this.colsatisMiktari2Birim, "colsatisMiktari2Birim", "satisMiktari2Birim", "2. Birim Miktarı", true, true);
            Kolon(this.gridFatura, this.colsatisMiktari, "colsatisMiktari", "satisMiktari", "Miktar", true, true);
            Kolon(this.gridFatura, this.colbirimID, "colbirimID", "birimID", "Birim", true, true);
            this.colbirimID.ColumnEdit = this.repositoryItemLookUpEdit1;
            Kolon(this.gridFatura, this.colperakendeFiyati, "colperakendeFiyati", "perakendeFiyati", "Liste Fiyatı", false, false);
            Kolon(this.gridFatura, this.colondalikFiyati, "colondalikFiyati", "ondalikFiyati", "Birim Fiyatı", true, true);
            Kolon(this.gridFatura, this.coldovizTipi, "coldovizTipi", "dovizTipi", "Döviz", true, true);
            this.coldovizTipi.ColumnEdit = this.repositoryItemComboBox2;
            Kolon(this.gridFatura, this.coldovizKuru, "coldovizKuru", "dovizKuru", "Döviz Kuru", true, true);
            Kolon(this.gridFatura, this.coldovizFiyati, "coldovizFiyati", "dovizFiyati", "Döviz Fiyatı", true, true);
            Kolon(this.gridFatura, this.coldovizTutari, "coldovizTutari", "dovizTutari", "Döviz Tutarı", true, false);
            Kolon(this.gridFatura, this.colmalToplami, "colmalToplami", "malToplami", "Mal Toplamı", true, false);
            Kolon(this.gridFatura, this.coliskOrani, "coliskOrani", "iskOrani", "İskonto %", true, true);
            Kolon(this.gridFatura, this.coliskTutari, "coliskTutari", "iskTutari", "İskonto Tutarı", true, false);
            Kolon(this.gridFatura, this.colisk2Orani, "colisk2Orani", "isk2Orani", "2. İskonto %", true, true);
            Kolon(this.gridFatura, this.colisk2Tutari, "colisk2Tutari", "isk2Tutari", "2. İskonto Tutarı", true, false);
            Kolon(this.gridFatura, this.colkdvMatrahi, "colkdvMatrahi", "kdvMatrahi", "KDV Matrahı", true, false);
            Kolon(this.gridFatura, this.colkdvDurumu, "colkdvDurumu", "kdvDurumu", "KDV Dahil", false, false);
            Kolon(this.gridFatura, this.colkdvOrani, "colkdvOrani", "kdvOrani", "KDV %", true, true);
            Kolon(this.gridFatura, this.colkdvTutari, "colkdvTutari", "kdvTutari", "KDV Tutarı", true, false);
            Kolon(this.gridFatura, this.coltevkifatTuru, "coltevkifatTuru", "tevkifatTuru", "Tevkifat", false, false);
            Kolon(this.gridFatura, this.coltevkifatOrani, "coltevkifatOrani", "tevkifatOrani", "Tevkifat %", false, false);
            Kolon(this.gridFatura, this.coltevkifatTutari, "coltevkifatTutari", "tevkifatTutari", "Tevkifat Tutarı", false, false);
            Kolon(this.gridFatura, this.coltoplamTutar, "coltoplamTutar", "toplamTutar", "Toplam Tutar", true, false);
            Kolon(this.gridFatura, this.colaciklama, "colaciklama", "aciklama", "Açıklama", true, true);
            Kolon(this.gridFatura, this.colTedarikci, "colTedarikci", "colTedarikci", "Tedarikçi", true, true);
            this.colTedarikci.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTedarikci.ColumnEdit = this.repositoryItemButtonEdit1;
            Kolon(this.gridFatura, this.colSiparisNo, "colSiparisNo", "SiparisNo", "Sipariş No", false, false);
            Kolon(this.gridFatura, this.colIrsaliyeTarihi, "colIrsaliyeTarihi", "colIrsaliyeTarihi", "İrsaliye Tarihi", false, false);
            this.colIrsaliyeTarihi.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            Kolon(this.gridFatura, this.colServis_ID, "colServis_ID", "Servis_ID", "Kayıt No", false, false);
            Kolon(this.gridFatura, this.colservisTarihi, "colservisTarihi", "servisTarihi", "Servis Tarihi", false, false);
            Kolon(this.gridFatura, this.colservisNo, "colservisNo", "servisNo", "Servis No", false, false);
            Kolon(this.gridFatura, this.coldagitimBirimiId, "coldagitimBirimiId", "dagitimBirimiId", "Dağıtım Birimi No", false, false);
            Kolon(this.gridFatura, this.colDagitimBirimiAdi, "colDagitimBirimiAdi", "DagitimBirimiAdi", "Dağıtım Birimi", false, false);
            Kolon(this.gridFatura, this.colfrBayiNo, "colfrBayiNo", "frBayiNo", "Bayi No", false, false);
            Kolon(this.gridFatura, this.colfrBayiAdi, "colfrBayiAdi", "frBayiAdi", "Bayi", false, false);
            Kolon(this.gridFatura, this.colfrBayiAdi1, "colfrBayiAdi1", "frBayiAdi1", "Ünvan", false, false);
            Kolon(this.gridFatura, this.colfaturaSeriNo, "colfaturaSeriNo", "faturaSeriNo", "Fatura Seri", false, false);
            Kolon(this.gridFatura, this.colfaturaSiraNo, "colfaturaSiraNo", "faturaSiraNo", "Fatura No", false, false);
            Kolon(this.gridFatura, this.colfaturaTarihi, "colfaturaTarihi", "faturaTarihi", "Fatura Tarihi", false, false);
            Kolon(this.gridFatura, this.colirsaliyeSeriNo, "colirsaliyeSeriNo", "irsaliyeSeriNo", "İrsaliye Seri", false, false);
            Kolon(this.gridFatura, this.colirsaliyeSiraNo, "colirsaliyeSiraNo", "irsaliyeSiraNo", "İrsaliye No", false, false);
            Kolon(this.gridFatura, this.colsiparisMiktari, "colsiparisMiktari", "siparisMiktari", "Sipariş Miktarı", false, false);
            Kolon(this.gridFatura, this.colteslimTarihi, "colteslimTarihi", "teslimTarihi", "Teslim Tarihi", false, false);
            Kolon(this.gridFatura, this.coliadeMiktari, "coliadeMiktari", "iadeMiktari", "İade Miktarı", false, false);
            Kolon(this.gridFatura, this.colbayatIadeMiktari, "colbayatIadeMiktari", "bayatIadeMiktari", "Bayat İade Miktarı", false, false);
            Kolon(this.gridFatura, this.coltoplamIadeTutari, "coltoplamIadeTutari", "toplamIadeTutari", "İade Tutarı", false, false);
            Kolon(this.gridFatura, this.coltoplamBayatIadeTutari, "coltoplamBayatIadeTutari", "toplamBayatIadeTutari", "Bayat İade Tutarı", false, false);
            Kolon(this.gridFatura, this.coltahsilatTutari, "coltahsilatTutari", "tahsilatTutari", "Tahsilat", false, false);
            Kolon(this.gridFatura, this.coltahsilatTipi, "coltahsilatTipi", "tahsilatTipi", "Tahsilat Tipi", false, false);
            Kolon(this.gridFatura, this.coltahsilatBelgeID, "coltahsilatBelgeID", "tahsilatBelgeID", "Tahsilat Belgesi", false, false);
            Kolon(this.gridFatura, this.colservisSira, "colservisSira", "servisSira", "Servis Sırası", false, false);
            Kolon(this.gridFatura, this.colsubeKodu, "colsubeKodu", "subeKodu", "Şube", false, false);
            Kolon(this.gridFatura, this.colcreateDate, "colcreateDate", "createDate", "Oluşturma Tarihi", false, false);
            Kolon(this.gridFatura, this.colcreateUser, "colcreateUser", "createUser", "Oluşturan", false, false);
            Kolon(this.gridFatura, this.colchangeDate, "colchangeDate", "changeDate", "Değiştirme Tarihi", false, false);
            Kolon(this.gridFatura, this.colchangeUser, "colchangeUser", "changeUser", "Değiştiren", false, false);
            Miktarlar(this.colsatisMiktari2Birim, this.colsatisMiktari);
            Tutarlar(this.colondalikFiyati, this.coldovizKuru,
                this.coldovizFiyati, this.coldovizTutari, this.colmalToplami, this.coliskTutari, this.colisk2Tutari, this.colkdvMatrahi, this.colkdvTutari,
                this.coltevkifatTutari, this.coltoplamTutar);
            Toplam(this.colmalToplami, this.coliskTutari, this.colkdvMatrahi, this.colkdvTutari, this.coltevkifatTutari, this.coltoplamTutar);

            // the dealer picks from the branch's dealers by name (its title shows beside it)
            this.lkFirma.Properties.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lkFirma.Properties.DisplayMember = "firinBayi";
            this.lkFirma.Properties.ValueMember = "ID";
            this.lkFirma.Properties.NullText = "";
            this.lkFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "Bayi"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "Ünvan") });

            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            this.vwSerbestIrsaliyelerBindingSource.DataMember = "vwSerbestIrsaliyeler";
            this.vwSerbestIrsaliyelerBindingSource.DataSource = this.dsSerbestFaturalar;
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMSabitler.DataSetName = "FKMSabitler";
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.dsSerbestFaturalar.DataSetName = "dsSerbestFaturalar";

            // handlers (cmbFaturaSeri.TextChanged and txtFaturaNo's TextChanged/Leave are hooked by the
            // code itself, when the document kind's series are read: eFaturaeArsivcheckBox_CheckedChanged)
            this.Load += new System.EventHandler(this.frmGelenFaturaGirisi_Load);
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.cbDovizFiyatTipi.SelectedIndexChanged += new System.EventHandler(this.cbDovizFiyatTipi_SelectedIndexChanged);
            this.lkFirma.EditValueChanged += new System.EventHandler(this.lkFirma_EditValueChanged);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.txtFaturaNo.Enter += new System.EventHandler(this.txtFaturaNo_Enter);
            this.dtaFaturaTarihi.ValueChanged += new System.EventHandler(this.dtaFaturaTarihi_ValueChanged);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // the e-archive box picks the document kind whose series are offered
            this.chkeArsiv.CheckedChanged += new System.EventHandler(this.eFaturaeArsivcheckBox_CheckedChanged);
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            this.tevkifatCombo.EditValueChanged += new System.EventHandler(this.tevkifatCombo_EditValueChanged);
            this.btnFaturaSatirlari.Click += new System.EventHandler(this.btnFaturaSatirlari_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.gridFatura.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridFatura_InitNewRow);
            this.gridFatura.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridFatura_CellValueChanged);
            this.gridFatura.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridFatura_ShowingEditor);
            this.gridFatura.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridFatura_ValidatingEditor);
            this.gridFatura.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridFatura_ValidateRow);
            this.gridFatura.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridFatura_InvalidRowException);
            this.gridFatura.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridFatura_RowUpdated);
            this.gridFatura.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridFatura_CustomUnboundColumnData);

            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.gridIrsaliyeSec);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmSerbestFaturaGirisi";
            // the caption of the menu item that opens it
            this.Text = "Satış Faturası Düzenleme";
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkeArsiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tevkifatCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSerbestIrsaliyelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSerbestFaturalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
