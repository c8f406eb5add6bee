// Designer part written for the build: the form's own designer file was not among the sources.
// A purchase invoice (or, opened as a return, a return to the supplier): the header (supplier,
// series and number, dates) on top, enabled by Yeni; its lines below, typed into gridFatura over
// frGelenFaturaDetay, where gridFatura_CellValueChanged prices a picked product and works out the
// line's amount, discounts and VAT; or, in their place, the supplier's waybills to invoice.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmGelenFaturaGirisi
    {
        private DevExpress.XtraEditors.LabelControl lblSenaryo;

        private void SonAlis(DevExpress.XtraEditors.LabelControl tarih, string tarihAdi, DevExpress.XtraEditors.LabelControl fiyat, string fiyatAdi, int y)
        {
            // filled by Altbilgi with an earlier purchase's date and unit price of the focused product
            Etiket(this.groupControl1, tarih, tarihAdi, "", 8, y);
            Etiket(this.groupControl1, fiyat, fiyatAdi, "", 110, y);
        }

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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fKMGelenFaturaDetay = new DorneNo.FKMDataset.FKMGelenFaturaDetay();
            this.frGelenFaturaDetayBindingSource = new System.Windows.Forms.BindingSource();
            this.frGelenFaturaDetayTableAdapter = new DorneNo.FKMDataset.FKMGelenFaturaDetayTableAdapters.frGelenFaturaDetayTableAdapter();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgelenFaturaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colicerik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.fKMMalzeme = new DorneNo.FKMDataset.FKMMalzeme();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMMalzemeTableAdapters.frUrunTableAdapter();
            this.lkBirim = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSabitlerBindingSource1 = new System.Windows.Forms.BindingSource();
            this.colbirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fKMGelenFaturaHeader = new DorneNo.FKMDataset.FKMGelenFaturaHeader();
            this.frGelenFaturaHeaderBindingSource = new System.Windows.Forms.BindingSource();
            this.frGelenFaturaHeaderTableAdapter = new DorneNo.FKMDataset.FKMGelenFaturaHeaderTableAdapters.frGelenFaturaHeaderTableAdapter();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fKMGelenIrsaliye = new DorneNo.FKMDataset.FKMGelenIrsaliye();
            this.frGelenIrsaliyeBindingSource = new System.Windows.Forms.BindingSource();
            this.frGelenIrsaliyeTableAdapter = new DorneNo.FKMDataset.FKMGelenIrsaliyeTableAdapters.frGelenIrsaliyeTableAdapter();
            this.frBayiFirinFabrikaBindingSource1 = new System.Windows.Forms.BindingSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSil = new System.Windows.Forms.ToolStripButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.btnIrsaliyesizFatura = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFaturalastir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlIrsaliye = new DevExpress.XtraGrid.GridControl();
            this.gridIrsaliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSevkTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtaFaturaTarihi = new System.Windows.Forms.DateTimePicker();
            this.txtFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliskOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliskTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliskliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.staticBayiBakiye = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.coliade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDahil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSon1AlisFiyat = new DevExpress.XtraEditors.LabelControl();
            this.lblSon1AlisTarih = new DevExpress.XtraEditors.LabelControl();
            this.lblSon2AlisFiyat = new DevExpress.XtraEditors.LabelControl();
            this.lblSon2AlisTarih = new DevExpress.XtraEditors.LabelControl();
            this.lblSon3AlisFiyat = new DevExpress.XtraEditors.LabelControl();
            this.lblSon3AlisTarih = new DevExpress.XtraEditors.LabelControl();
            this.lblSon0AlisFiyat = new DevExpress.XtraEditors.LabelControl();
            this.lblSon0AlisTarih = new DevExpress.XtraEditors.LabelControl();
            this.btnUrunAra = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.colaltBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnYazdir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.coladet2birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.cbKarsiSube = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEFatura = new System.Windows.Forms.ToolStripButton();
            this.colisk1Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk1Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk1liTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk2Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk2Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk2liTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk3Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk3Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisk3liTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.lblBarkod = new DevExpress.XtraEditors.LabelControl();
            this.sütunEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new System.Windows.Forms.Button();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.colEkBilgi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtaVadeTarihi = new System.Windows.Forms.DateTimePicker();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.colSertifika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFaturaSeri = new DevExpress.XtraEditors.TextEdit();
            this.lblSenaryo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaDetayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenIrsaliyeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKarsiSube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaSeri)).BeginInit();
            this.SuspendLayout();
            // tool strip: the invoice's own commands, the settings drop-down holds the grid's layout
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            Dugme(this.toolStrip1, this.newToolStripButton, "newToolStripButton", "Yeni");
            Dugme(this.toolStrip1, this.openToolStripButton, "openToolStripButton", "Aç");
            Dugme(this.toolStrip1, this.saveToolStripButton, "saveToolStripButton", "Kaydet");
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStrip1.Items.Add(this.toolStripSeparator);
            Dugme(this.toolStrip1, this.toolStripSil, "toolStripSil", "Sil");
            Dugme(this.toolStrip1, this.btnYazdir, "btnYazdir", "Yazdır");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStrip1.Items.Add(this.toolStripSeparator1);
            Dugme(this.toolStrip1, this.btnEFatura, "btnEFatura", "e-Fatura Gönder");
            this.btnEFatura.Visible = false;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Ayarlar";
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip1.Items.Add(this.toolStripDropDownButton1);
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            this.sütunEkleToolStripMenuItem.Name = "sütunEkleToolStripMenuItem";
            this.sütunEkleToolStripMenuItem.Text = "Sütun Ekle";
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Text = "Yerleşimi Yedekle";
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Text = "Yedekten Geri Yükle";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.yerleşimiSıfırlaToolStripMenuItem, this.görünümAyarlarıToolStripMenuItem, this.sütunEkleToolStripMenuItem,
                this.yedekleToolStripMenuItem, this.geriYükleToolStripMenuItem });

            // status bar: the supplier's balance before this invoice (lkFirma_EditValueChanged writes it)
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.staticBayiBakiye });
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 1;
            this.bar3.BarName = "Durum";
            this.bar3.Text = "Durum";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.staticBayiBakiye) });
            this.staticBayiBakiye.Caption = "Önceki Bakiye :";
            this.staticBayiBakiye.Id = 0;
            this.staticBayiBakiye.Name = "staticBayiBakiye";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;

            // panelControl1: the invoice header, enabled by Yeni (or by opening an invoice); the supplier,
            // series and number, dates, note, VAT-inclusive prices and discount, and the ways to its lines
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 128;
            Etiket(this.panelControl1, this.labelControl1, "labelControl1", "Firma :", 8, 10);
            Yerlestir(this.panelControl1, this.lkFirma, "lkFirma", 100, 6, 260);
            Etiket(this.panelControl1, this.labelControl7, "labelControl7", "Firma Ara :", 372, 10);
            Yerlestir(this.panelControl1, this.textEdit1, "textEdit1", 450, 6, 120);
            this.button6.Name = "button6";
            this.button6.Text = "Bul";
            this.button6.SetBounds(576, 5, 50, 24);
            this.panelControl1.Controls.Add(this.button6);
            Etiket(this.panelControl1, this.labelControl4, "labelControl4", "Seri / No :", 8, 40);
            Yerlestir(this.panelControl1, this.txtFaturaSeri, "txtFaturaSeri", 100, 36, 60);
            Yerlestir(this.panelControl1, this.txtFaturaNo, "txtFaturaNo", 166, 36, 120);
            Etiket(this.panelControl1, this.labelControl3, "labelControl3", "Fatura Tarihi :", 300, 40);
            this.dtaFaturaTarihi.Name = "dtaFaturaTarihi";
            this.dtaFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtaFaturaTarihi.SetBounds(400, 36, 110, 22);
            this.panelControl1.Controls.Add(this.dtaFaturaTarihi);
            Etiket(this.panelControl1, this.labelControl8, "labelControl8", "Vade Tarihi :", 520, 40);
            this.dtaVadeTarihi.Name = "dtaVadeTarihi";
            this.dtaVadeTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtaVadeTarihi.SetBounds(610, 36, 110, 22);
            this.panelControl1.Controls.Add(this.dtaVadeTarihi);
            Etiket(this.panelControl1, this.labelControl2, "labelControl2", "Açıklama :", 8, 70);
            Yerlestir(this.panelControl1, this.txtAciklama, "txtAciklama", 100, 66, 410);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "KDV Dahil";
            this.checkEdit1.SetBounds(520, 66, 90, 22);
            this.panelControl1.Controls.Add(this.checkEdit1);
            Etiket(this.panelControl1, this.labelControl6, "labelControl6", "İskonto % :", 620, 70);
            this.spinEdit1.EditValue = 0m;
            Yerlestir(this.panelControl1, this.spinEdit1, "spinEdit1", 700, 66, 60);
            Etiket(this.panelControl1, this.lblSenaryo, "lblSenaryo", "e-Fatura Senaryosu :", 770, 70);
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "TEMELFATURA", "TICARIFATURA" });
            this.comboBoxEdit1.EditValue = "TEMELFATURA";
            Yerlestir(this.panelControl1, this.comboBoxEdit1, "comboBoxEdit1", 890, 66, 110);
            Dugme(this.panelControl1, this.btnIrsaliyesizFatura, "btnIrsaliyesizFatura", "İrsaliyesiz Fatura", 100, 96, 140);
            Dugme(this.panelControl1, this.simpleButton2, "simpleButton2", "İrsaliye Ara", 246, 96, 110);
            Dugme(this.panelControl1, this.simpleButton1, "simpleButton1", "Siparişten Getir", 362, 96, 120);

            // panelControl3: working on the lines: the waybills picked are invoiced, products are searched,
            // made or scanned onto a line, a line is given a sub-dealer, the notes list is kept
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Height = 34;
            Dugme(this.panelControl3, this.btnFaturalastir, "btnFaturalastir", "Faturalaştır", 4, 4, 100);
            Dugme(this.panelControl3, this.btnUrunAra, "btnUrunAra", "Ürün Ara", 110, 4, 90);
            Dugme(this.panelControl3, this.simpleButton7, "simpleButton7", "Yeni Ürün", 206, 4, 90);
            Dugme(this.panelControl3, this.simpleButton8, "simpleButton8", "Yeni Malzeme", 302, 4, 100);
            Dugme(this.panelControl3, this.simpleButton3, "simpleButton3", "Alt Bayi Seç", 408, 4, 100);
            this.simpleButton3.Visible = false;
            Etiket(this.panelControl3, this.lblBarkod, "lblBarkod", "Barkod :", 516, 8);
            this.lblBarkod.Visible = false;
            Yerlestir(this.panelControl3, this.txtBarkod, "txtBarkod", 570, 5, 140);
            this.txtBarkod.Visible = false;
            Dugme(this.panelControl3, this.simpleButton6, "simpleButton6", "Açıklama Listesi", 716, 4, 120);
            Dugme(this.panelControl3, this.simpleButton4, "simpleButton4", "Stok Hareketlerini Yeniden Oluştur", 842, 4, 210);

            // panelControl4 (right): the product's last purchases and sending the lines to another branch
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Width = 210;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Son Alışlar";
            this.groupControl1.SetBounds(4, 4, 200, 130);
            this.panelControl4.Controls.Add(this.groupControl1);
            SonAlis(this.lblSon3AlisTarih, "lblSon3AlisTarih", this.lblSon3AlisFiyat, "lblSon3AlisFiyat", 26);
            SonAlis(this.lblSon2AlisTarih, "lblSon2AlisTarih", this.lblSon2AlisFiyat, "lblSon2AlisFiyat", 50);
            SonAlis(this.lblSon1AlisTarih, "lblSon1AlisTarih", this.lblSon1AlisFiyat, "lblSon1AlisFiyat", 74);
            SonAlis(this.lblSon0AlisTarih, "lblSon0AlisTarih", this.lblSon0AlisFiyat, "lblSon0AlisFiyat", 98);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Şubeye Transfer";
            this.groupControl2.SetBounds(4, 140, 200, 100);
            this.panelControl4.Controls.Add(this.groupControl2);
            Etiket(this.groupControl2, this.labelControl5, "labelControl5", "Karşı Şube :", 8, 30);
            Yerlestir(this.groupControl2, this.cbKarsiSube, "cbKarsiSube", 86, 26, 106);
            Dugme(this.groupControl2, this.simpleButton5, "simpleButton5", "Şubeye Aktar", 86, 58, 106);

            // panelControl2: the invoice lines (gridControl1: gridFatura over frGelenFaturaDetay) or, in
            // their place, the supplier's waybills not invoiced yet (gridControlIrsaliye: gridIrsaliye
            // over frGelenIrsaliye, picked with SEC)
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridFatura;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridFatura });
            this.gridControl1.DataSource = this.frGelenFaturaDetayBindingSource;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lkMalzeme, this.lkBirim, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3,
                this.repositoryItemTextEdit4, this.repositoryItemComboBox1, this.repositoryItemComboBox2 });
            this.panelControl2.Controls.Add(this.gridControl1);
            this.gridFatura.GridControl = this.gridControl1;
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridFatura.OptionsView.ShowGroupPanel = false;
            this.gridFatura.OptionsView.ShowFooter = true;
            this.gridControlIrsaliye.Name = "gridControlIrsaliye";
            this.gridControlIrsaliye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIrsaliye.Visible = false;
            this.gridControlIrsaliye.MainView = this.gridIrsaliye;
            this.gridControlIrsaliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridIrsaliye });
            this.gridControlIrsaliye.DataSource = this.frGelenIrsaliyeBindingSource;
            this.panelControl2.Controls.Add(this.gridControlIrsaliye);
            this.gridIrsaliye.GridControl = this.gridControlIrsaliye;
            this.gridIrsaliye.Name = "gridIrsaliye";
            this.gridIrsaliye.OptionsView.ShowGroupPanel = false;

            // the line's product and unit pick from the product list and the units; the depot from the
            // branch's depots and the content from the saved notes (both filled by Load)
            this.lkMalzeme.Name = "lkMalzeme";
            this.lkMalzeme.DataSource = this.frUrunBindingSource;
            this.lkMalzeme.DisplayMember = "urunAdi";
            this.lkMalzeme.ValueMember = "urunID";
            this.lkMalzeme.NullText = "";
            this.lkMalzeme.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "Ürün / Malzeme") });
            this.lkBirim.Name = "lkBirim";
            this.lkBirim.DataSource = this.frSabitlerBindingSource;
            this.lkBirim.DisplayMember = "deger1";
            this.lkBirim.ValueMember = "sabitID";
            this.lkBirim.NullText = "";
            this.lkBirim.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "Birim") });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";

            // the invoice lines: what is bought, how much, at what price, the discounts and VAT worked out
            // by gridFatura_CellValueChanged (hesapla); the line's total summed in the footer
            Kolon(this.gridFatura, this.colID, "colID", "ID", "ID", false, false);
            Kolon(this.gridFatura, this.colgelenFaturaID, "colgelenFaturaID", "gelenFaturaID", "Fatura No", false, false);
            Kolon(this.gridFatura, this.colmalzemeID, "colmalzemeID", "malzemeID", "Ürün / Malzeme", true, true);
            this.colmalzemeID.ColumnEdit = this.lkMalzeme;
            this.colmalzemeID.Width = 200;
            Kolon(this.gridFatura, this.colEkBilgi, "colEkBilgi", "colEkBilgi", "Ek Bilgiden Ara", false, true);
            this.colEkBilgi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Kolon(this.gridFatura, this.colicerik, "colicerik", "icerik", "İçerik", true, true);
            this.colicerik.ColumnEdit = this.repositoryItemComboBox2;
            Kolon(this.gridFatura, this.colaltBayi, "colaltBayi", "colaltBayi", "Alt Bayi", true, false);
            this.colaltBayi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Kolon(this.gridFatura, this.coldepo, "coldepo", "depo", "Depo", true, true);
            this.coldepo.ColumnEdit = this.repositoryItemComboBox1;
            Kolon(this.gridFatura, this.coladet2birim, "coladet2birim", "adet2birim", "2. Birim Miktarı", true, true);
            Kolon(this.gridFatura, this.coladet, "coladet", "adet", "Miktar", true, true);
            Kolon(this.gridFatura, this.colbirim, "colbirim", "birim", "Birim", true, true);
            this.colbirim.ColumnEdit = this.lkBirim;
            Kolon(this.gridFatura, this.colbirimFiyat, "colbirimFiyat", "birimFiyat", "Birim Fiyatı", true, true);
            Kolon(this.gridFatura, this.coltutar, "coltutar", "tutar", "Tutar", true, false);
            Kolon(this.gridFatura, this.colisk1Orani, "colisk1Orani", "isk1Orani", "1. İskonto %", true, true);
            Kolon(this.gridFatura, this.colisk1Tutari, "colisk1Tutari", "isk1Tutari", "1. İskonto Tutarı", true, true);
            Kolon(this.gridFatura, this.colisk1liTutar, "colisk1liTutar", "isk1liTutar", "1. İskontolu Tutar", false, false);
            Kolon(this.gridFatura, this.colisk2Orani, "colisk2Orani", "isk2Orani", "2. İskonto %", false, true);
            Kolon(this.gridFatura, this.colisk2Tutari, "colisk2Tutari", "isk2Tutari", "2. İskonto Tutarı", false, true);
            Kolon(this.gridFatura, this.colisk2liTutar, "colisk2liTutar", "isk2liTutar", "2. İskontolu Tutar", false, false);
            Kolon(this.gridFatura, this.colisk3Orani, "colisk3Orani", "isk3Orani", "3. İskonto %", false, true);
            Kolon(this.gridFatura, this.colisk3Tutari, "colisk3Tutari", "isk3Tutari", "3. İskonto Tutarı", false, true);
            Kolon(this.gridFatura, this.colisk3liTutar, "colisk3liTutar", "isk3liTutar", "3. İskontolu Tutar", false, false);
            Kolon(this.gridFatura, this.coliskOrani, "coliskOrani", "iskOrani", "Genel İskonto %", true, true);
            Kolon(this.gridFatura, this.coliskTutari, "coliskTutari", "iskTutari", "Genel İskonto Tutarı", true, false);
            Kolon(this.gridFatura, this.coliskliTutar, "coliskliTutar", "iskliTutar", "İskontolu Tutar", true, false);
            Kolon(this.gridFatura, this.colkdvOrani, "colkdvOrani", "kdvOrani", "KDV %", true, true);
            Kolon(this.gridFatura, this.colkdvTutari, "colkdvTutari", "kdvTutari", "KDV Tutarı", true, false);
            Kolon(this.gridFatura, this.colkdvliTutar, "colkdvliTutar", "kdvliTutar", "KDV'li Tutar", true, false);
            Kolon(this.gridFatura, this.colkdvDahil, "colkdvDahil", "kdvDahil", "KDV Dahil", false, false);
            Kolon(this.gridFatura, this.coliade, "coliade", "iade", "İade", false, false);
            Kolon(this.gridFatura, this.colSertifika, "colSertifika", "Sertifika", "Sertifika", false, true);
            Miktarlar(this.coladet2birim, this.coladet);
            Tutarlar(this.colbirimFiyat, this.coltutar,
                this.colisk1Tutari, this.colisk1liTutar, this.colisk2Tutari, this.colisk2liTutar, this.colisk3Tutari, this.colisk3liTutar,
                this.coliskTutari, this.coliskliTutar, this.colkdvTutari, this.colkdvliTutar);
            Toplam(this.coltutar, this.coliskTutari, this.coliskliTutar, this.colkdvTutari, this.colkdvliTutar);

            // the supplier's waybills not invoiced yet: the ones picked (SEC) are invoiced by Faturalaştır
            Kolon(this.gridIrsaliye, this.colSEC, "colSEC", "SEC", "Seç", true, true);
            Kolon(this.gridIrsaliye, this.colID1, "colID1", "ID", "ID", false, false);
            Kolon(this.gridIrsaliye, this.colfirmaID, "colfirmaID", "firmaID", "Firma", false, false);
            Kolon(this.gridIrsaliye, this.colirsaliyeSeriNo, "colirsaliyeSeriNo", "irsaliyeSeriNo", "İrsaliye Seri", true, false);
            Kolon(this.gridIrsaliye, this.colirsaliyeNo, "colirsaliyeNo", "irsaliyeNo", "İrsaliye No", true, false);
            Kolon(this.gridIrsaliye, this.colirsaliyeTarihi, "colirsaliyeTarihi", "irsaliyeTarihi", "İrsaliye Tarihi", true, false);
            Kolon(this.gridIrsaliye, this.colirsaliyeSevkTarihi, "colirsaliyeSevkTarihi", "irsaliyeSevkTarihi", "Sevk Tarihi", true, false);
            Kolon(this.gridIrsaliye, this.colfaturaID, "colfaturaID", "faturaID", "Fatura", false, false);

            // the supplier picks from the branch's suppliers (ReadBayiFirinFabrika) by title
            this.lkFirma.Properties.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lkFirma.Properties.DisplayMember = "unvan";
            this.lkFirma.Properties.ValueMember = "ID";
            this.lkFirma.Properties.NullText = "";
            this.lkFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "Ünvan"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "Vergi No") });

            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            this.frBayiFirinFabrikaBindingSource1.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource1.DataSource = this.fKMBayiMasterDataSet;
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            this.frSabitlerBindingSource1.DataMember = "frSabitler";
            this.frSabitlerBindingSource1.DataSource = this.fKMSabitler;
            this.frGelenFaturaDetayBindingSource.DataMember = "frGelenFaturaDetay";
            this.frGelenFaturaDetayBindingSource.DataSource = this.fKMGelenFaturaDetay;
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMMalzeme;
            this.frGelenFaturaHeaderBindingSource.DataMember = "frGelenFaturaHeader";
            this.frGelenFaturaHeaderBindingSource.DataSource = this.fKMGelenFaturaHeader;
            this.frGelenIrsaliyeBindingSource.DataMember = "frGelenIrsaliye";
            this.frGelenIrsaliyeBindingSource.DataSource = this.fKMGelenIrsaliye;
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMSabitler.DataSetName = "FKMSabitler";
            this.fKMGelenFaturaDetay.DataSetName = "FKMGelenFaturaDetay";
            this.fKMMalzeme.DataSetName = "FKMMalzeme";
            this.fKMGelenFaturaHeader.DataSetName = "FKMGelenFaturaHeader";
            this.fKMGelenIrsaliye.DataSetName = "FKMGelenIrsaliye";

            // handlers
            this.Load += new System.EventHandler(this.frmGelenFaturaGirisi_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGelenFaturaGirisi_FormClosed);
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            this.toolStripSil.Click += new System.EventHandler(this.toolStripSil_Click);
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.btnEFatura.Click += new System.EventHandler(this.btnEFatura_Click);
            // toolStripButton1_Click ("GeriYukle": the layout saved when the window opened) is the reset
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.görünümAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem_Click);
            this.sütunEkleToolStripMenuItem.Click += new System.EventHandler(this.sütunEkleToolStripMenuItem_Click);
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            this.lkFirma.EditValueChanged += new System.EventHandler(this.lkFirma_EditValueChanged);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.txtFaturaNo.EditValueChanged += new System.EventHandler(this.txtFaturaNo_EditValueChanged);
            this.txtFaturaNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaturaNo_KeyPress);
            this.dtaFaturaTarihi.ValueChanged += new System.EventHandler(this.dtaFaturaTarihi_ValueChanged);
            this.dtaVadeTarihi.ValueChanged += new System.EventHandler(this.dtaVadeTarihi_ValueChanged);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // simpleButton1_Click and simpleButton3_Click carry the names of earlier buttons: they are the
            // line entry without a waybill (btnIrsaliyesizFatura) and the product search (btnUrunAra)
            this.btnIrsaliyesizFatura.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            this.btnFaturalastir.Click += new System.EventHandler(this.btnFaturalastir_Click);
            this.btnUrunAra.Click += new System.EventHandler(this.simpleButton3_Click);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click_1);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.gridFatura.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridFatura_InitNewRow);
            this.gridFatura.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridFatura_CellValueChanged);
            this.gridFatura.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridFatura_ValidatingEditor);
            this.gridFatura.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridFatura_ValidateRow);
            this.gridFatura.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridFatura_InvalidRowException);
            this.gridFatura.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridFatura_RowUpdated);
            this.gridFatura.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridFatura_FocusedRowChanged);
            this.gridFatura.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridFatura_CustomUnboundColumnData);

            this.ClientSize = new System.Drawing.Size(1180, 680);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmGelenFaturaGirisi";
            // the caption of the menu item that opens it (a return sets its own in the constructor)
            this.Text = "Satınalma Fatura Girişi";
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKarsiSube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenIrsaliyeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkBirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaDetayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
