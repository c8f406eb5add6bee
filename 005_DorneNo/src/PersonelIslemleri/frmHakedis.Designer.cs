// Designer part written for the build: the form's own designer file was not among the sources.
// Staff payroll ("Personel Hakediş"): the pay type's staff with their earnings for the period
// (gridHakedis over frPersonel) above the focused employee's timesheet (gridView1 over frPuantaj)
// and cash payments (gridView2 over frKasaHareketleri); the tool bar holds the period, payments,
// leave and printouts; the bulk payment panel pays the listed payments in one go.
namespace DorneNo.PersonelIslemleri
{
    partial class frmHakedis
    {
        private DorneNo.FKMDataset.FKMPersonel lorsaNorPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colSonHakedis;

        private void Oge(DevExpress.XtraBars.BarItem oge, string ad, string baslik)
        {
            oge.Name = ad;
            oge.Caption = baslik;
            oge.Id = this.barManager1.Items.Count;
            this.barManager1.Items.Add(oge);
        }

        private static void Kolon(DevExpress.XtraGrid.Views.Grid.GridView v, DevExpress.XtraGrid.Columns.GridColumn c, string ad, string alan, string baslik, bool gorunur, bool duzenlenir)
        {
            c.Name = ad;
            c.FieldName = alan;
            c.Caption = baslik;
            c.OptionsColumn.AllowEdit = duzenlenir;
            c.Width = 80;
            v.Columns.Add(c);
            c.VisibleIndex = gorunur ? v.Columns.Count : -1;
            c.Visible = gorunur;
        }

        private static void Tutarlar(params DevExpress.XtraGrid.Columns.GridColumn[] kolonlar)
        {
            foreach (var c in kolonlar)
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = "n2";
            }
        }

        private static void Toplam(params DevExpress.XtraGrid.Columns.GridColumn[] kolonlar)
        {
            foreach (var c in kolonlar)
            {
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "{0:n2}";
            }
        }

        private static void Secenek(System.Windows.Forms.Control kap, System.Windows.Forms.RadioButton r, string ad, string baslik, int x)
        {
            r.Name = ad;
            r.Text = baslik;
            r.SetBounds(x, 4, 86, 22);
            kap.Controls.Add(r);
        }

        private static void Etiket(System.Windows.Forms.Control kap, System.Windows.Forms.Control l, string ad, string baslik, int x, int y)
        {
            l.Name = ad;
            l.Text = baslik;
            l.Location = new System.Drawing.Point(x, y);
            l.AutoSize = true;
            kap.Controls.Add(l);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barYazıcı = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridHakedis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colpersonel_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonHakedis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladresi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefon2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgorevi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaasTipiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfazlaMesaiOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMSabitler = new DorneNo.FKMDataset.FKMSabitler();
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter();
            this.frPersonelBindingSource = new System.Windows.Forms.BindingSource();
            this.fKMPersonel = new DorneNo.FKMDataset.FKMPersonel();
            this.frPersonelTableAdapter = new DorneNo.FKMDataset.FKMPersonelTableAdapters.frPersonelTableAdapter();
            this.rpsHesaplamaBitisTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.frPuantajBindingSource = new System.Windows.Forms.BindingSource();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgiris = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcikis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgeldiGelmedi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frPuantajTableAdapter = new DorneNo.FKMDataset.FKMPersonelTableAdapters.frPuantajTableAdapter();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.frVardiyaTableAdapter = new DorneNo.FKMDataset.FKMPersonelTableAdapters.frVardiyaTableAdapter();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.colNC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNCTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFMTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamAvans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colodeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.frKasaHareketleriBindingSource = new System.Windows.Forms.BindingSource();
            this.frKasaHareketleriTableAdapter = new DorneNo.FKMDataset.FKMPersonelTableAdapters.frKasaHareketleriTableAdapter();
            this.coltarih1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.colislendi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemKaynagiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemKaynagiText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemKaynagiTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhKasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhKasaTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhSubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.colasgariGecimIndirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colekKazanc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldevir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.coladi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsoyadi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colizinli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.colbankayaYatacakMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.konsolideItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.lorsaNorPersonel = this.fKMPersonel;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHakedis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frPersonelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMPersonel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsHesaplamaBitisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frPuantajBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKasaHareketleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1)).BeginInit();
            this.SuspendLayout();
            // tool bar: the payroll's output, payments, periods, leave and the timesheet's printouts
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar4, this.bar3, this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.Form = this;
            this.bar1.BarName = "Hakediş";
            this.bar1.Text = "Hakediş";
            this.bar1.DockRow = 0;
            this.bar4.BarName = "bar4";
            this.bar4.Text = "Dönem";
            this.bar4.DockRow = 1;
            this.bar4.Visible = false;
            this.bar3.BarName = "bar3";
            this.bar3.Text = "İzin";
            this.bar3.DockRow = 2;
            this.bar3.Visible = false;
            this.bar2.BarName = "bar2";
            this.bar2.Text = "Yazdır";
            this.bar2.DockRow = 3;
            this.bar2.Visible = false;
            Oge(this.barEditItem1, "barEditItem1", "Başlangıç");
            this.barEditItem1.Edit = this.repositoryItemDateEdit6;
            this.barEditItem1.Width = 100;
            Oge(this.barEditItem2, "barEditItem2", "Bitiş");
            this.barEditItem2.Edit = this.repositoryItemDateEdit7;
            this.barEditItem2.Width = 100;
            Oge(this.konsolideItem, "konsolideItem", "Tüm Şubeler");
            this.konsolideItem.Edit = this.repositoryItemCheckEdit1;
            Oge(this.barButtonItem4, "barButtonItem4", "Önceki Dönem");
            Oge(this.barButtonItem5, "barButtonItem5", "Bu Dönem");
            Oge(this.barButtonItem6, "barButtonItem6", "Sonraki Dönem");
            Oge(this.barButtonItem2, "barButtonItem2", "Toplu Ödeme");
            Oge(this.barButtonItem9, "barButtonItem9", "Ödemeye Bankaya Yatacakları Yaz");
            Oge(this.barButtonItem11, "barButtonItem11", "Karttaki Bilgileri Yaz");
            Oge(this.barCheckItem1, "barCheckItem1", "Toplu Puantaj");
            Oge(this.barButtonItem7, "barButtonItem7", "Toplu İzin Ver");
            Oge(this.barButtonItem8, "barButtonItem8", "Personele İzin Ver");
            Oge(this.barButtonItem1, "barButtonItem1", "Avans Fişi");
            Oge(this.barYazıcı, "barYazıcı", "Hakedişleri Yazdır");
            Oge(this.barButtonItem10, "barButtonItem10", "Puantajı Yazdır");
            Oge(this.barButtonItem3, "barButtonItem3", "Ödemeleri Yazdır");
            Oge(this.barExcel, "barExcel", "Excel'e Aktar");
            Oge(this.barPDF, "barPDF", "PDF'e Aktar");
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit6, this.repositoryItemDateEdit7, this.repositoryItemCheckEdit1 });
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2),
                new DevExpress.XtraBars.LinkPersistInfo(this.konsolideItem), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11), new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true), new DevExpress.XtraBars.LinkPersistInfo(this.barYazıcı),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
                new DevExpress.XtraBars.LinkPersistInfo(this.barExcel), new DevExpress.XtraBars.LinkPersistInfo(this.barPDF) });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;

            // panel1: the pay type listed (radioButton1..4, MT) and whether those who left are listed too
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 30;
            Secenek(this.panel1, this.radioButton1, "radioButton1", "Aylık", 8);
            this.radioButton1.Checked = true;
            Secenek(this.panel1, this.radioButton2, "radioButton2", "Haftalık", 90);
            Secenek(this.panel1, this.radioButton3, "radioButton3", "Günlük", 180);
            Secenek(this.panel1, this.radioButton4, "radioButton4", "Saatlik", 270);
            this.panel2.Name = "panel2";
            this.panel2.SetBounds(380, 0, 300, 28);
            this.panel1.Controls.Add(this.panel2);
            Secenek(this.panel2, this.radioButton8, "radioButton8", "Çalışanlar", 4);
            this.radioButton8.Checked = true;
            Secenek(this.panel2, this.radioButton7, "radioButton7", "İşten Çıkanlar Dahil", 100);
            this.radioButton7.Width = 160;

            // splitContainer1: the staff of the pay type with their earnings (gridHakedis over frPersonel)
            // above the focused one's timesheet (gridView1 over frPuantaj) and cash payments (gridView2
            // over frKasaHareketleri) on two tabs
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel2.Controls.Add(this.xtraTabControl1);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridHakedis;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridHakedis });
            this.gridControl1.DataSource = this.frPersonelBindingSource;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit1, this.rpsHesaplamaBitisTarihi });
            this.gridHakedis.GridControl = this.gridControl1;
            this.gridHakedis.Name = "gridHakedis";
            this.gridHakedis.OptionsView.ShowGroupPanel = false;
            this.gridHakedis.OptionsView.ShowFooter = true;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Puantaj";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Ödemeler";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Controls.Add(this.gridControl3);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl2.DataSource = this.frPuantajBindingSource;
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit5, this.repositoryItemTimeEdit1, this.repositoryItemTimeEdit2 });
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridControl3.DataSource = this.frKasaHareketleriBindingSource;
            this.gridView2.GridControl = this.gridControl3;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

            // the pay type by its name, the shift by its description; the exit time as a time (checkBox1 shows its date too)
            this.repositoryItemLookUpEdit1.DataSource = this.frSabitlerBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "deger1";
            this.repositoryItemLookUpEdit1.ValueMember = "sabitID";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.bindingSource1.DataSource = this.fKMPersonel;
            this.bindingSource1.DataMember = "frVardiya";
            this.repositoryItemLookUpEdit5.DataSource = this.bindingSource1;
            this.repositoryItemLookUpEdit5.DisplayMember = "aciklama";
            this.repositoryItemLookUpEdit5.ValueMember = "ID";
            this.repositoryItemLookUpEdit5.NullText = "";
            this.repositoryItemTimeEdit1.EditMask = "t";
            this.repositoryItemTimeEdit2.EditMask = "t";

            // the staff and their earnings for the period (hesapla); AGİ, extra earnings and the payment are typed
            Kolon(this.gridHakedis, this.colpersonel_ID, "colpersonel_ID", "personel_ID", "Personel No", false, false);
            Kolon(this.gridHakedis, this.coltcKimlikNo, "coltcKimlikNo", "tcKimlikNo", "TC Kimlik No", false, false);
            Kolon(this.gridHakedis, this.coladi, "coladi", "adi", "Adı", true, false);
            Kolon(this.gridHakedis, this.colsoyadi, "colsoyadi", "soyadi", "Soyadı", true, false);
            Kolon(this.gridHakedis, this.colgorevi, "colgorevi", "gorevi", "Görevi", true, false);
            Kolon(this.gridHakedis, this.coladresi, "coladresi", "adresi", "Adresi", false, false);
            Kolon(this.gridHakedis, this.coltelefon1, "coltelefon1", "telefon1", "Telefon 1", false, false);
            Kolon(this.gridHakedis, this.coltelefon2, "coltelefon2", "telefon2", "Telefon 2", false, false);
            Kolon(this.gridHakedis, this.colmaasTipiID, "colmaasTipiID", "maasTipiID", "Maaş Tipi", false, false);
            this.colmaasTipiID.ColumnEdit = this.repositoryItemLookUpEdit1;
            Kolon(this.gridHakedis, this.colmaas, "colmaas", "maas", "Maaş", true, false);
            Kolon(this.gridHakedis, this.colfazlaMesaiOrani, "colfazlaMesaiOrani", "fazlaMesaiOrani", "Fazla Mesai Oranı", false, false);
            Kolon(this.gridHakedis, this.colgun, "colgun", "calismaSaati", "Günlük Çalışma Saati", false, false);
            Kolon(this.gridHakedis, this.colNC1, "colNC1", "NC", "Normal Çalışma", true, false);
            Kolon(this.gridHakedis, this.colNCTutari, "colNCTutari", "NCTutari", "Normal Çalışma Tutarı", true, false);
            Kolon(this.gridHakedis, this.colFM1, "colFM1", "FM", "Fazla Mesai", true, false);
            Kolon(this.gridHakedis, this.colFMTutari, "colFMTutari", "FMTutari", "Fazla Mesai Tutarı", true, false);
            Kolon(this.gridHakedis, this.coldevir, "coldevir", "devir", "Devir", true, false);
            Kolon(this.gridHakedis, this.colasgariGecimIndirimi, "colasgariGecimIndirimi", "asgariGecimIndirimi", "AGİ", true, true);
            Kolon(this.gridHakedis, this.colekKazanc, "colekKazanc", "ekKazanc", "Ek Kazanç", true, true);
            Kolon(this.gridHakedis, this.coltoplamAvans, "coltoplamAvans", "toplamAvans", "Avans", true, false);
            Kolon(this.gridHakedis, this.colkalan, "colkalan", "kalan", "Kalan", true, false);
            Kolon(this.gridHakedis, this.colbankayaYatacakMiktar, "colbankayaYatacakMiktar", "bankayaYatacakMiktar", "Bankaya Yatacak", true, false);
            Kolon(this.gridHakedis, this.colodeme, "colodeme", "odeme", "Ödeme", true, true);
            Kolon(this.gridHakedis, this.colSonHakedis, "colSonHakedis", "gridSonHakedisHesaplamaTarihi", "Son Hakediş Tarihi", false, false);
            this.colSonHakedis.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colSonHakedis.ColumnEdit = this.rpsHesaplamaBitisTarihi;
            Kolon(this.gridHakedis, this.colsubeKodu, "colsubeKodu", "subeKodu", "Şube", false, false);
            Tutarlar(this.colmaas, this.colNC1, this.colNCTutari, this.colFM1, this.colFMTutari, this.coldevir, this.colasgariGecimIndirimi, this.colekKazanc,
                this.coltoplamAvans, this.colkalan, this.colbankayaYatacakMiktar, this.colodeme);
            Toplam(this.colNCTutari, this.colFMTutari, this.coltoplamAvans, this.colkalan, this.colbankayaYatacakMiktar, this.colodeme);

            // the focused employee's days: entry and exit typed (a typed time keeps the row's day), came or not, the shift
            Kolon(this.gridView1, this.colID, "colID", "ID", "ID", false, false);
            Kolon(this.gridView1, this.coladi1, "coladi1", "adi", "Adı", false, false);
            Kolon(this.gridView1, this.colsoyadi1, "colsoyadi1", "soyadi", "Soyadı", false, false);
            Kolon(this.gridView1, this.coltarih, "coltarih", "tarih", "Tarih", true, false);
            Kolon(this.gridView1, this.colgeldiGelmedi, "colgeldiGelmedi", "geldiGelmedi", "Geldi", true, true);
            Kolon(this.gridView1, this.colgiris, "colgiris", "giris", "Giriş", true, true);
            this.colgiris.ColumnEdit = this.repositoryItemTimeEdit2;
            Kolon(this.gridView1, this.colcikis, "colcikis", "cikis", "Çıkış", true, true);
            this.colcikis.ColumnEdit = this.repositoryItemTimeEdit1;
            Kolon(this.gridView1, this.colvardiya, "colvardiya", "vardiya", "Vardiya", true, true);
            this.colvardiya.ColumnEdit = this.repositoryItemLookUpEdit5;
            Kolon(this.gridView1, this.colNC, "colNC", "NC", "Normal Çalışma", true, false);
            Kolon(this.gridView1, this.colFM, "colFM", "FM", "Fazla Mesai", true, false);
            Kolon(this.gridView1, this.colizinli, "colizinli", "izinli", "İzinli", false, false);
            Kolon(this.gridView1, this.colaciklama1, "colaciklama1", "aciklama", "Açıklama", false, false);
            Tutarlar(this.colNC, this.colFM);
            Toplam(this.colNC, this.colFM);

            // the focused employee's cash payments (advances), a new one typed on the new row
            Kolon(this.gridView2, this.colkhID, "colkhID", "khID", "ID", false, false);
            Kolon(this.gridView2, this.coltarih1, "coltarih1", "khIslemTarihi", "İşlem Tarihi", true, false);
            Kolon(this.gridView2, this.colkhKasa, "colkhKasa", "khKasa", "Kasa", true, false);
            Kolon(this.gridView2, this.colaciklama, "colaciklama", "khAciklama", "Açıklama", true, true);
            Kolon(this.gridView2, this.coltutar, "coltutar", "khIslemTutari", "Tutar", true, true);
            Kolon(this.gridView2, this.colkhKasaTipi, "colkhKasaTipi", "khKasaTipi", "Kasa Tipi", false, false);
            Kolon(this.gridView2, this.colkhIslemTipi, "colkhIslemTipi", "khIslemTipi", "İşlem Tipi", false, false);
            Kolon(this.gridView2, this.colkhIslemTuru, "colkhIslemTuru", "khIslemTuru", "İşlem Türü", false, false);
            Kolon(this.gridView2, this.colkhIslemTarihi, "colkhIslemTarihi", "khIslemTarihi", "İşlem Tarihi (Metin)", false, false);
            Kolon(this.gridView2, this.colkhIslemKaynagiTipi, "colkhIslemKaynagiTipi", "khIslemKaynagiTipi", "Kaynak Tipi", false, false);
            Kolon(this.gridView2, this.colkhIslemKaynagiId, "colkhIslemKaynagiId", "khIslemKaynagiId", "Personel No", false, false);
            Kolon(this.gridView2, this.colkhIslemKaynagiText, "colkhIslemKaynagiText", "khIslemKaynagiText", "Personel", false, false);
            Kolon(this.gridView2, this.colkhSubeKodu, "colkhSubeKodu", "khSubeKodu", "Şube", false, false);
            Kolon(this.gridView2, this.colislendi, "colislendi", "islendi", "İşlendi", false, false);
            Tutarlar(this.coltutar);
            Toplam(this.coltutar);

            // panelControl1 (Toplu Ödeme): the listed payments' total paid in one go, with its date, note and till
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Height = 70;
            this.panelControl1.Visible = false;
            Etiket(this.panelControl1, this.label1, "label1", "Açıklama :", 8, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.SetBounds(90, 6, 240, 22);
            this.panelControl1.Controls.Add(this.textBox1);
            Etiket(this.panelControl1, this.label2, "label2", "Tarih :", 340, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.SetBounds(390, 6, 110, 22);
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            Etiket(this.panelControl1, this.label3, "label3", "Toplam :", 8, 40);
            Etiket(this.panelControl1, this.label4, "label4", "", 90, 40);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Günlük Kasa", "Günlük Kasa"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Banka", "Banka") });
            this.radioGroup1.EditValue = "Günlük Kasa";
            this.radioGroup1.SetBounds(510, 4, 200, 56);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.button1.Name = "button1";
            this.button1.Text = "Öde";
            this.button1.SetBounds(720, 6, 90, 25);
            this.panelControl1.Controls.Add(this.button1);
            this.button2.Name = "button2";
            this.button2.Text = "Vazgeç";
            this.button2.SetBounds(720, 36, 90, 25);
            this.panelControl1.Controls.Add(this.button2);

            // panel3: the timesheet's exit time shown as time, or as date and time
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Height = 26;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Çıkış Formatı Saat";
            this.checkBox1.SetBounds(8, 3, 260, 20);
            this.panel3.Controls.Add(this.checkBox1);

            // the grid's right-click menu: output and layout
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm";
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.yedekleToolStripMenuItem.Text = "Yerleşimi Yedekle";
            this.geriYükleToolStripMenuItem.Text = "Yedekten Geri Yükle";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.pDFeAktarToolStripMenuItem, this.exceleAktarToolStripMenuItem,
                this.yazıcıyaGönderToolStripMenuItem, this.toolStripSeparator1, this.yerleşimiSıfırlaToolStripMenuItem, this.görünümAyarlarıToolStripMenuItem1,
                this.yedekleToolStripMenuItem, this.geriYükleToolStripMenuItem });

            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            this.frPersonelBindingSource.DataMember = "frPersonel";
            this.frPersonelBindingSource.DataSource = this.fKMPersonel;
            this.frPuantajBindingSource.DataMember = "frPuantaj";
            this.frPuantajBindingSource.DataSource = this.fKMPersonel;
            this.frKasaHareketleriBindingSource.DataMember = "frKasaHareketleri";
            this.frKasaHareketleriBindingSource.DataSource = this.fKMPersonel;
            this.Load += new System.EventHandler(this.frmHakedis_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHakedis_FormClosed);
            this.gridHakedis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridHakedis_CustomUnboundColumnData);
            // the pay type's buttons reload the list for the one turned on (radioButton1_CheckedChanged)
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.gridHakedis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridHakedis_FocusedRowChanged);
            this.gridHakedis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridHakedis_CellValueChanged);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView2.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView2_RowUpdated);
            this.gridView2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView2_InitNewRow);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView2_ValidateRow);
            this.gridView2.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView2_InvalidRowException);
            this.gridControl3.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl3_ProcessGridKey);
            this.barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick);
            this.barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barYazıcı.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazıcı_ItemClick);
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // a typed entry or exit time keeps the day the cell held (CellValueChanging keeps it)
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridHakedis.DoubleClick += new System.EventHandler(this.gridHakedis_DoubleClick);
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            this.frPuantajBindingSource.CurrentChanged += new System.EventHandler(this.frPuantajBindingSource_CurrentChanged);
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControl1);
            this.Name = "frmHakedis";
            // the caption of the menu item that opens it
            this.Text = "Personel Hakediş";
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKasaHareketleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frPuantajBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsHesaplamaBitisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMPersonel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frPersonelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHakedis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
