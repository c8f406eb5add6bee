// Designer part written for the build: the form's own designer file was not among the sources.
// It creates the controls the form's code uses and sets them out plainly (the bar on top; the
// dealer, unit, barcode and action row; the category and product buttons on the right; the
// shipment grid filling the rest) and wires the handlers the code holds to the events their
// names tell.
namespace DorneNo.SatisSevkiyatTransfer
{
    partial class frmDokunmatikSevkiyat
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barTeslimTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarCheckItem barDokunmatik;
        private DevExpress.XtraBars.BarSubItem barIrsaliye;
        private DevExpress.XtraBars.BarButtonItem barIrsaliyeTumu;
        private DevExpress.XtraBars.BarButtonItem barIrsaliyeUrun;
        private DevExpress.XtraBars.BarButtonItem barIrsaliyeTemizle;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barCikis;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lookUpBayi;
        private DevExpress.XtraEditors.LookUpEdit lookUpDagitimBirimi;
        private DevExpress.XtraEditors.TextEdit txtBakiye;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraEditors.LabelControl lblKoli;
        private DevExpress.XtraEditors.LabelControl lblTepsi;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DorneNo.Controls.ButtonYerlesimiPanel buttonYerlesimiPanel2;
        private DorneNo.Controls.ButtonYerlesimiPanel buttonYerlesimiPanel1;
        private DevExpress.XtraGrid.GridControl gridSevkiyatKontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSevkiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colTahsilat;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colteslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DokunmatikSevkiyatDataSet dokunmatikSevkiyatDataSet;
        private DokunmatikSevkiyatDataSetTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private DokunmatikSevkiyatDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barTeslimTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDokunmatik = new DevExpress.XtraBars.BarCheckItem();
            this.barIrsaliye = new DevExpress.XtraBars.BarSubItem();
            this.barIrsaliyeTumu = new DevExpress.XtraBars.BarButtonItem();
            this.barIrsaliyeUrun = new DevExpress.XtraBars.BarButtonItem();
            this.barIrsaliyeTemizle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barCikis = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpBayi = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpDagitimBirimi = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBakiye = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
            this.lblKoli = new DevExpress.XtraEditors.LabelControl();
            this.lblTepsi = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYerlesimiPanel2 = new DorneNo.Controls.ButtonYerlesimiPanel();
            this.buttonYerlesimiPanel1 = new DorneNo.Controls.ButtonYerlesimiPanel();
            this.gridSevkiyatKontrol = new DevExpress.XtraGrid.GridControl();
            this.gridSevkiyat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dokunmatikSevkiyatDataSet = new DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSet();
            this.frSevkiyatTableAdapter = new DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters.frSevkiyatTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDagitimBirimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyatKontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokunmatikSevkiyatDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1: one bar with the delivery date, touch mode, waybill, invoice and other commands
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barTeslimTarihi, this.barDokunmatik, this.barIrsaliye, this.barIrsaliyeTumu, this.barIrsaliyeUrun, this.barIrsaliyeTemizle, this.barButtonItem2, this.barButtonItem7, this.barButtonItem5, this.barButtonItem3, this.barButtonItem4, this.barButtonItem6, this.barButtonItem1, this.barCikis });
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.Add(this.repositoryItemDateEdit1);
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barTeslimTarihi),
                new DevExpress.XtraBars.LinkPersistInfo(this.barDokunmatik),
                new DevExpress.XtraBars.LinkPersistInfo(this.barIrsaliye),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCikis) });
            this.bar1.Text = "Sevkiyat";
            this.barTeslimTarihi.Caption = "Teslim Tarihi";
            this.barTeslimTarihi.Edit = this.repositoryItemDateEdit1;
            this.barTeslimTarihi.Id = 0;
            this.barTeslimTarihi.Name = "barTeslimTarihi";
            this.barTeslimTarihi.Width = 110;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.barDokunmatik.Caption = "Dokunmatik";
            this.barDokunmatik.Id = 1;
            this.barDokunmatik.Name = "barDokunmatik";
            this.barIrsaliye.Caption = "İrsaliye";
            this.barIrsaliye.Id = 2;
            this.barIrsaliye.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barIrsaliyeTumu),
                new DevExpress.XtraBars.LinkPersistInfo(this.barIrsaliyeUrun),
                new DevExpress.XtraBars.LinkPersistInfo(this.barIrsaliyeTemizle) });
            this.barIrsaliye.Name = "barIrsaliye";
            this.barIrsaliyeTumu.Caption = "İrsaliye Yazdır";
            this.barIrsaliyeTumu.Id = 3;
            this.barIrsaliyeTumu.Name = "barIrsaliyeTumu";
            this.barIrsaliyeUrun.Caption = "Ürün İrsaliyesi Yazdır";
            this.barIrsaliyeUrun.Id = 4;
            this.barIrsaliyeUrun.Name = "barIrsaliyeUrun";
            this.barIrsaliyeTemizle.Caption = "İrsaliye Numaralarını Temizle";
            this.barIrsaliyeTemizle.Id = 5;
            this.barIrsaliyeTemizle.Name = "barIrsaliyeTemizle";
            this.barButtonItem2.Caption = "Fatura Yazdır";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem7.Caption = "Koli Faturası";
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem5.Caption = "Tahsilat";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem3.Caption = "Yeni Bayi";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem4.Caption = "Sütun Ekle";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem6.Caption = "Dosyadan Barkod Oku";
            this.barButtonItem6.Id = 11;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barCikis.Caption = "Çıkış";
            this.barCikis.Id = 13;
            this.barCikis.Name = "barCikis";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 676);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 676);
            //
            // layoutControl1: holds everything under the bar
            //
            this.layoutControl1.Controls.Add(this.gridSevkiyatKontrol);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            //
            // flowLayoutPanel1: dealer, distribution unit, balance, barcode, sale/return, the counts and the row buttons
            //
            this.flowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelControl1, this.lookUpBayi, this.labelControl2, this.lookUpDagitimBirimi, this.labelControl3, this.txtBakiye,
                this.labelControl4, this.textEdit2, this.labelControl5, this.textEdit1, this.radioGroup1,
                this.labelControl6, this.lblKoli, this.lblTepsi,
                this.simpleButton5, this.simpleButton6, this.simpleButton10, this.simpleButton4, this.simpleButton2, this.simpleButton1 });
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 100;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Bayi :";
            this.lookUpBayi.Name = "lookUpBayi";
            this.lookUpBayi.Size = new System.Drawing.Size(220, 20);
            this.lookUpBayi.Properties.DataSource = this.dokunmatikSevkiyatDataSet.frBayiFirinFabrika;
            this.lookUpBayi.Properties.DisplayMember = "unvan";
            this.lookUpBayi.Properties.ValueMember = "ID";
            this.lookUpBayi.Properties.NullText = "";
            this.lookUpBayi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "Kod"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "Ünvan") });
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Dağıtım Birimi :";
            this.lookUpDagitimBirimi.Name = "lookUpDagitimBirimi";
            this.lookUpDagitimBirimi.Size = new System.Drawing.Size(160, 20);
            this.lookUpDagitimBirimi.Properties.DisplayMember = "dagitimBirimi";
            this.lookUpDagitimBirimi.Properties.ValueMember = "ID";
            this.lookUpDagitimBirimi.Properties.NullText = "";
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Bakiye :";
            this.txtBakiye.Name = "txtBakiye";
            this.txtBakiye.Properties.ReadOnly = true;
            this.txtBakiye.Size = new System.Drawing.Size(110, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Barkod :";
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(150, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Çarpan :";
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.Text = "1";
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(140, 24);
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Satış"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "İade") });
            this.radioGroup1.EditValue = true;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Koli / Tepsi :";
            this.lblKoli.Name = "lblKoli";
            this.lblKoli.Text = "0";
            this.lblTepsi.Name = "lblTepsi";
            this.lblTepsi.Text = "0";
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(90, 30);
            this.simpleButton5.Text = "Satırı Sil";
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(90, 30);
            this.simpleButton6.Text = "Açıklama";
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(110, 30);
            this.simpleButton10.Text = "Siparişi Sevk Et";
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(90, 30);
            this.simpleButton4.Text = "Terazi";
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(90, 30);
            this.simpleButton2.Text = "İrsaliye";
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 30);
            this.simpleButton1.Text = "Fatura İptal";
            //
            // panel1: product/material switch, the category buttons and the product buttons
            //
            this.panel1.Controls.Add(this.buttonYerlesimiPanel1);
            this.panel1.Controls.Add(this.buttonYerlesimiPanel2);
            this.panel1.Controls.Add(this.checkButton2);
            this.panel1.Controls.Add(this.checkButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Width = 340;
            this.checkButton1.Checked = true;
            this.checkButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Height = 36;
            this.checkButton1.Text = "Ürün";
            this.checkButton2.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkButton2.Name = "checkButton2";
            this.checkButton2.Height = 36;
            this.checkButton2.Text = "Malzeme";
            this.buttonYerlesimiPanel2.AutoScroll = true;
            this.buttonYerlesimiPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonYerlesimiPanel2.Height = 180;
            this.buttonYerlesimiPanel2.Name = "buttonYerlesimiPanel2";
            this.buttonYerlesimiPanel1.AutoScroll = true;
            this.buttonYerlesimiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonYerlesimiPanel1.Name = "buttonYerlesimiPanel1";
            //
            // gridSevkiyatKontrol / gridSevkiyat: the dealer's shipment lines of the day
            //
            this.gridSevkiyatKontrol.ContextMenuStrip = this.contextMenuStrip1;
            this.gridSevkiyatKontrol.DataSource = this.frSevkiyatBindingSource;
            this.gridSevkiyatKontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSevkiyatKontrol.MainView = this.gridSevkiyat;
            this.gridSevkiyatKontrol.Name = "gridSevkiyatKontrol";
            this.gridSevkiyatKontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridSevkiyat });
            this.gridSevkiyat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServis_ID, this.colurunNO, this.colurunAdi, this.colsatisMiktari, this.colondalikFiyati, this.colkdvOrani, this.colkdvDurumu,
                this.colkdvTutari, this.coltoplamTutar, this.coliadeMiktari, this.colbayatIadeMiktari, this.coltoplamIadeTutari, this.coltoplamBayatIadeTutari,
                this.colsiparisMiktari, this.colsiparisMiktari2Birim, this.coltahsilatTutari, this.colTahsilat, this.colfrBayiNo, this.colfrBayiAdi,
                this.colteslimTarihi, this.colirsaliyeSeriNo, this.colirsaliyeSiraNo, this.colfaturaSeriNo, this.colfaturaSiraNo, this.colaciklama });
            this.gridSevkiyat.GridControl = this.gridSevkiyatKontrol;
            this.gridSevkiyat.Name = "gridSevkiyat";
            this.gridSevkiyat.OptionsView.ShowGroupPanel = false;
            this.colServis_ID.Caption = "ID"; this.colServis_ID.FieldName = "Servis_ID"; this.colServis_ID.Name = "colServis_ID"; this.colServis_ID.OptionsColumn.AllowEdit = false;
            this.colurunNO.Caption = "Ürün No"; this.colurunNO.FieldName = "urunNO"; this.colurunNO.Name = "colurunNO"; this.colurunNO.Visible = true; this.colurunNO.VisibleIndex = 0;
            this.colurunAdi.Caption = "Ürün"; this.colurunAdi.FieldName = "urunAdi"; this.colurunAdi.Name = "colurunAdi"; this.colurunAdi.OptionsColumn.AllowEdit = false; this.colurunAdi.Visible = true; this.colurunAdi.VisibleIndex = 1;
            this.colsatisMiktari.Caption = "Miktar"; this.colsatisMiktari.FieldName = "satisMiktari"; this.colsatisMiktari.Name = "colsatisMiktari"; this.colsatisMiktari.Visible = true; this.colsatisMiktari.VisibleIndex = 2;
            this.colondalikFiyati.Caption = "Fiyat"; this.colondalikFiyati.FieldName = "ondalikFiyati"; this.colondalikFiyati.Name = "colondalikFiyati"; this.colondalikFiyati.Visible = true; this.colondalikFiyati.VisibleIndex = 3;
            this.colkdvOrani.Caption = "KDV %"; this.colkdvOrani.FieldName = "kdvOrani"; this.colkdvOrani.Name = "colkdvOrani"; this.colkdvOrani.Visible = true; this.colkdvOrani.VisibleIndex = 4;
            this.colkdvDurumu.Caption = "KDV Dahil"; this.colkdvDurumu.FieldName = "kdvDurumu"; this.colkdvDurumu.Name = "colkdvDurumu";
            this.colkdvTutari.Caption = "KDV Tutarı"; this.colkdvTutari.FieldName = "kdvTutari"; this.colkdvTutari.Name = "colkdvTutari"; this.colkdvTutari.OptionsColumn.AllowEdit = false; this.colkdvTutari.Visible = true; this.colkdvTutari.VisibleIndex = 5;
            this.coltoplamTutar.Caption = "Tutar"; this.coltoplamTutar.FieldName = "toplamTutar"; this.coltoplamTutar.Name = "coltoplamTutar"; this.coltoplamTutar.OptionsColumn.AllowEdit = false; this.coltoplamTutar.Visible = true; this.coltoplamTutar.VisibleIndex = 6;
            this.coliadeMiktari.Caption = "İade"; this.coliadeMiktari.FieldName = "iadeMiktari"; this.coliadeMiktari.Name = "coliadeMiktari"; this.coliadeMiktari.Visible = true; this.coliadeMiktari.VisibleIndex = 7;
            this.colbayatIadeMiktari.Caption = "Bayat İade"; this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari"; this.colbayatIadeMiktari.Name = "colbayatIadeMiktari"; this.colbayatIadeMiktari.Visible = true; this.colbayatIadeMiktari.VisibleIndex = 8;
            this.coltoplamIadeTutari.Caption = "İade Tutarı"; this.coltoplamIadeTutari.FieldName = "toplamIadeTutari"; this.coltoplamIadeTutari.Name = "coltoplamIadeTutari"; this.coltoplamIadeTutari.OptionsColumn.AllowEdit = false;
            this.coltoplamBayatIadeTutari.Caption = "Bayat İade Tutarı"; this.coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari"; this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari"; this.coltoplamBayatIadeTutari.OptionsColumn.AllowEdit = false;
            this.colsiparisMiktari.Caption = "Sipariş"; this.colsiparisMiktari.FieldName = "siparisMiktari"; this.colsiparisMiktari.Name = "colsiparisMiktari"; this.colsiparisMiktari.Visible = true; this.colsiparisMiktari.VisibleIndex = 9;
            this.colsiparisMiktari2Birim.Caption = "Sipariş (2. Birim)"; this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim"; this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.coltahsilatTutari.Caption = "Tahsilat Tutarı"; this.coltahsilatTutari.FieldName = "tahsilatTutari"; this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.colTahsilat.Caption = "Tahsilat"; this.colTahsilat.FieldName = "colTahsilat"; this.colTahsilat.Name = "colTahsilat"; this.colTahsilat.OptionsColumn.AllowEdit = false; this.colTahsilat.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; this.colTahsilat.Visible = true; this.colTahsilat.VisibleIndex = 10;
            this.colfrBayiNo.Caption = "Bayi No"; this.colfrBayiNo.FieldName = "frBayiNo"; this.colfrBayiNo.Name = "colfrBayiNo";
            this.colfrBayiAdi.Caption = "Bayi"; this.colfrBayiAdi.FieldName = "frBayiAdi"; this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colteslimTarihi.Caption = "Teslim Tarihi"; this.colteslimTarihi.FieldName = "teslimTarihi"; this.colteslimTarihi.Name = "colteslimTarihi";
            this.colirsaliyeSeriNo.Caption = "İrs. Seri"; this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo"; this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo"; this.colirsaliyeSeriNo.OptionsColumn.AllowEdit = false; this.colirsaliyeSeriNo.Visible = true; this.colirsaliyeSeriNo.VisibleIndex = 11;
            this.colirsaliyeSiraNo.Caption = "İrs. Sıra"; this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo"; this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo"; this.colirsaliyeSiraNo.OptionsColumn.AllowEdit = false; this.colirsaliyeSiraNo.Visible = true; this.colirsaliyeSiraNo.VisibleIndex = 12;
            this.colfaturaSeriNo.Caption = "Fat. Seri"; this.colfaturaSeriNo.FieldName = "faturaSeriNo"; this.colfaturaSeriNo.Name = "colfaturaSeriNo"; this.colfaturaSeriNo.OptionsColumn.AllowEdit = false; this.colfaturaSeriNo.Visible = true; this.colfaturaSeriNo.VisibleIndex = 13;
            this.colfaturaSiraNo.Caption = "Fat. Sıra"; this.colfaturaSiraNo.FieldName = "faturaSiraNo"; this.colfaturaSiraNo.Name = "colfaturaSiraNo"; this.colfaturaSiraNo.OptionsColumn.AllowEdit = false; this.colfaturaSiraNo.Visible = true; this.colfaturaSiraNo.VisibleIndex = 14;
            this.colaciklama.Caption = "Açıklama"; this.colaciklama.FieldName = "aciklama"; this.colaciklama.Name = "colaciklama"; this.colaciklama.OptionsColumn.AllowEdit = false; this.colaciklama.Visible = true; this.colaciklama.VisibleIndex = 15;
            //
            // contextMenuStrip1: export, print and layout commands of the grid
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.pDFeAktarToolStripMenuItem, this.exceleAktarToolStripMenuItem, this.yazıcıyaGönderToolStripMenuItem, this.toolStripSeparator1,
                this.yerleşimiSıfırlaToolStripMenuItem, this.görünümAyarlarıToolStripMenuItem1, this.yedekleToolStripMenuItem, this.geriYükleToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Text = "Yerleşimi Yedekle";
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Text = "Yerleşimi Geri Yükle";
            //
            // data
            //
            this.dokunmatikSevkiyatDataSet.DataSetName = "DokunmatikSevkiyatDataSet";
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.dokunmatikSevkiyatDataSet;
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            this.printableComponentLink1.Component = this.gridSevkiyatKontrol;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            //
            // frmDokunmatikSevkiyat
            //
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmDokunmatikSevkiyat";
            this.Text = "Dokunmatik Sevkiyat";
            //
            // handlers
            //
            this.barDokunmatik.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barDokunmatik_CheckedChanged);
            this.barCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCikis_ItemClick);
            this.barIrsaliyeTumu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIrsaliyeTumu_ItemClick);
            this.barIrsaliyeUrun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIrsaliyeUrun_ItemClick);
            this.barIrsaliyeTemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIrsaliyeTemizle_ItemClick);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            this.lookUpBayi.EditValueChanged += new System.EventHandler(this.lookUpBayi_EditValueChanged);
            this.lookUpDagitimBirimi.EditValueChanged += new System.EventHandler(this.lookUpDagitimBirimi_EditValueChanged);
            this.textEdit2.Click += new System.EventHandler(this.textEdit2_Click);
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            this.checkButton2.CheckedChanged += new System.EventHandler(this.checkButton2_CheckedChanged);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            this.buttonYerlesimiPanel2.ButtonClick += new DorneNo.Controls.ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(this.buttonYerlesimiPanel2_ButtonClick);
            this.buttonYerlesimiPanel1.ButtonClick += new DorneNo.Controls.ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(this.buttonYerlesimiPanel1_ButtonClick);
            this.gridSevkiyatKontrol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridSubeTrnControl_MouseClick);
            this.gridSevkiyatKontrol.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridSubeTrnControl_ProcessGridKey);
            this.gridSevkiyat.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridSevkiyat_InitNewRow);
            this.gridSevkiyat.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridSevkiyat_CellValueChanged);
            this.gridSevkiyat.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridSevkiyat_ShowingEditor);
            this.gridSevkiyat.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridSevkiyat_RowUpdated);
            this.gridSevkiyat.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridSevkiyat_ValidateRow);
            this.gridSevkiyat.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSevkiyat_CustomUnboundColumnData);
            this.gridSevkiyat.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridSevkiyat_FocusedRowChanged);
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDokunmatikSevkiyat_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDagitimBirimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyatKontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokunmatikSevkiyatDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
