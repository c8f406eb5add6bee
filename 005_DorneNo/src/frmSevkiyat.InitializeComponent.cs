// Designer part written for the build: the form's own designer file was not among the sources.
// The day's delivery runs in a pivot (route and distribution unit by rows, the amounts summed),
// bound to the source its code fills; the menu bar groups the actions of the focused run; each
// item says what its handler does.
using static DorneNo.Tasarim;
namespace DorneNo
{
    partial class frmSevkiyat
    {
        private DevExpress.XtraEditors.SimpleButton btnDagitim;
        private DevExpress.XtraEditors.SimpleButton btnScliTrhKopyala;
        private DevExpress.XtraEditors.SimpleButton btnSipKopyala;

        private void Alan(DevExpress.XtraPivotGrid.PivotGridField alan, string kaynak, string baslik, DevExpress.XtraPivotGrid.PivotArea yer, int sira)
        {
            alan.FieldName = kaynak;
            alan.Caption = baslik;
            alan.Area = yer;
            alan.AreaIndex = sira;
            if (yer == DevExpress.XtraPivotGrid.PivotArea.DataArea) { alan.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric; alan.CellFormat.FormatString = "n2"; }
            this.pivotGridControl1.Fields.Add(alan);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fieldservisNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDagitimBirimiAdi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fieldServisID = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fielddagitimBirimiId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.fieldondalikFiyati = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barKonsolide = new DevExpress.XtraBars.BarEditItem();
            this.rpsKonsolide = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barTumSatisFatura = new DevExpress.XtraBars.BarButtonItem();
            this.barDgtSatFatura = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsatisMiktari2Birim = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.colToplamBayatIadeTutari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.btnDagitim = new DevExpress.XtraEditors.SimpleButton();
            this.btnScliTrhKopyala = new DevExpress.XtraEditors.SimpleButton();
            this.btnSipKopyala = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // fKMSevkiyat, frSevkiyatBindingSource: the runs the consolidated fills load
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // barManager1: the menu bar (bar1)
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1, this.rpsKonsolide, this.repositoryItemComboBox1, this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit3, this.repositoryItemCheckEdit2, this.repositoryItemTextEdit1});
            this.barTarih.Name = "barTarih";
            this.barTarih.Edit = this.repositoryItemDateEdit1;
            this.barTarih.Width = 110;
            Oge(this.barManager1, this.barTarih, null, "Tarih", null);
            this.barKonsolide.Name = "barKonsolide";
            this.barKonsolide.Edit = this.rpsKonsolide;
            this.barKonsolide.EditValue = false;
            Oge(this.barManager1, this.barKonsolide, null, "Tüm Şubeler", null);
            this.barKonsolide.EditValueChanged += new System.EventHandler(this.barKonsolide_EditValueChanged);
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemCheckEdit3;
            this.barEditItem1.EditValue = false;
            Oge(this.barManager1, this.barEditItem1, null, "Servisleri Birleştir", null);
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            this.barButtonItem2.Name = "barButtonItem2";
            Oge(this.barManager1, this.barButtonItem2, null, "Dağıtım Kontrolü", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick));
            this.barButtonItem8.Name = "barButtonItem8";
            Oge(this.barManager1, this.barButtonItem8, null, "Bayi Sevkiyat Listesi (F12)", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick));
            this.barButtonItem12.Name = "barButtonItem12";
            Oge(this.barManager1, this.barButtonItem12, null, "Yatay Satış", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick));
            this.barButtonItem10.Name = "barButtonItem10";
            Oge(this.barManager1, this.barButtonItem10, null, "Sevkiyatları Güncelle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick));
            this.barButtonItem15.Name = "barButtonItem15";
            Oge(this.barManager1, this.barButtonItem15, null, "Ürün Ortalama Fiyatları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick));
            // waybills
            this.barButtonItem3.Name = "barButtonItem3";
            Oge(this.barManager1, this.barButtonItem3, null, "Servis Dağıtım İrsaliyesi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick));
            this.barButtonItem4.Name = "barButtonItem4";
            Oge(this.barManager1, this.barButtonItem4, null, "Sözleşmeli İrsaliye", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick_1));
            this.barButtonItem13.Name = "barButtonItem13";
            Oge(this.barManager1, this.barButtonItem13, null, "Dağıtım Birimi İrsaliyeleri", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick));
            this.barButtonItem47.Name = "barButtonItem47";
            Oge(this.barManager1, this.barButtonItem47, null, "Toplu İrsaliye", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem47_ItemClick));
            this.barButtonItem45.Name = "barButtonItem45";
            Oge(this.barManager1, this.barButtonItem45, null, "İrsaliyeleri Güncelle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem45_ItemClick));
            this.barSubItem1.Name = "barSubItem1";
            AltMenu(this.barManager1, this.barSubItem1, null, "İrsaliye", this.barButtonItem3, this.barButtonItem4, this.barButtonItem13, this.barButtonItem47, this.barButtonItem45);
            // invoices
            this.barTumSatisFatura.Name = "barTumSatisFatura";
            Oge(this.barManager1, this.barTumSatisFatura, null, "Tüm Satış Faturaları", new DevExpress.XtraBars.ItemClickEventHandler(this.barTumSatisFatura_ItemClick));
            this.barDgtSatFatura.Name = "barDgtSatFatura";
            Oge(this.barManager1, this.barDgtSatFatura, null, "Dağıtım Birimi Satış Faturaları", new DevExpress.XtraBars.ItemClickEventHandler(this.barDgtSatFatura_ItemClick));
            this.barButtonItem14.Name = "barButtonItem14";
            Oge(this.barManager1, this.barButtonItem14, null, "Servis Faturaları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick));
            this.barSubItem3.Name = "barSubItem3";
            AltMenu(this.barManager1, this.barSubItem3, null, "Fatura", this.barTumSatisFatura, this.barDgtSatFatura, this.barButtonItem14);
            // copies of the whole day
            this.barButtonItem5.Name = "barButtonItem5";
            Oge(this.barManager1, this.barButtonItem5, null, "Önceki Günden Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick));
            this.barButtonItem6.Name = "barButtonItem6";
            Oge(this.barManager1, this.barButtonItem6, null, "Önceki Haftadan Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick));
            this.barButtonItem7.Name = "barButtonItem7";
            Oge(this.barManager1, this.barButtonItem7, null, "Seçili Tarihten Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick));
            this.barButtonItem11.Name = "barButtonItem11";
            Oge(this.barManager1, this.barButtonItem11, null, "Siparişten Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick));
            this.barButtonItem9.Name = "barButtonItem9";
            Oge(this.barManager1, this.barButtonItem9, null, "Resmiye Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick));
            this.barSubItem2.Name = "barSubItem2";
            AltMenu(this.barManager1, this.barSubItem2, null, "Kopyala", this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem11, this.barButtonItem9);
            // copies of the focused unit
            this.barButtonItem31.Name = "barButtonItem31";
            Oge(this.barManager1, this.barButtonItem31, null, "Önceki Günden Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem31_ItemClick));
            this.barButtonItem32.Name = "barButtonItem32";
            Oge(this.barManager1, this.barButtonItem32, null, "Önceki Haftadan Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem32_ItemClick));
            this.barButtonItem33.Name = "barButtonItem33";
            Oge(this.barManager1, this.barButtonItem33, null, "Seçili Tarihten Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem33_ItemClick));
            this.barButtonItem34.Name = "barButtonItem34";
            Oge(this.barManager1, this.barButtonItem34, null, "Siparişten Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem34_ItemClick));
            this.barButtonItem35.Name = "barButtonItem35";
            Oge(this.barManager1, this.barButtonItem35, null, "Resmiye Kopyala", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick));
            this.barSubItem7.Name = "barSubItem7";
            AltMenu(this.barManager1, this.barSubItem7, null, "Dağıtım Birimini Kopyala", this.barButtonItem31, this.barButtonItem32, this.barButtonItem33, this.barButtonItem34, this.barButtonItem35);
            // barcodes
            this.barButtonItem27.Name = "barButtonItem27";
            Oge(this.barManager1, this.barButtonItem27, null, "Servis Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick));
            this.barButtonItem28.Name = "barButtonItem28";
            Oge(this.barManager1, this.barButtonItem28, null, "Günün Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick));
            this.barButtonItem29.Name = "barButtonItem29";
            Oge(this.barManager1, this.barButtonItem29, null, "Dağıtım Birimi Servis Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick));
            this.barButtonItem30.Name = "barButtonItem30";
            Oge(this.barManager1, this.barButtonItem30, null, "Dağıtım Birimi Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick));
            this.barSubItem4.Name = "barSubItem4";
            AltMenu(this.barManager1, this.barSubItem4, null, "Barkod Yazdır", this.barButtonItem27, this.barButtonItem28, this.barButtonItem29, this.barButtonItem30);
            // resets
            this.barButtonItem21.Name = "barButtonItem21";
            Oge(this.barManager1, this.barButtonItem21, null, "Dağıtım Biriminin Servisini Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick));
            this.barButtonItem22.Name = "barButtonItem22";
            Oge(this.barManager1, this.barButtonItem22, null, "Servisi Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick));
            this.barButtonItem23.Name = "barButtonItem23";
            Oge(this.barManager1, this.barButtonItem23, null, "Tüm Sevkiyatları Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick));
            this.barSubItem5.Name = "barSubItem5";
            AltMenu(this.barManager1, this.barSubItem5, null, "Sıfırla", this.barButtonItem21, this.barButtonItem22, this.barButtonItem23);
            // reports
            this.barButtonItem24.Name = "barButtonItem24";
            Oge(this.barManager1, this.barButtonItem24, null, "Servis Sevkiyat Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick));
            this.barButtonItem25.Name = "barButtonItem25";
            Oge(this.barManager1, this.barButtonItem25, null, "Günlük Sevkiyat Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick));
            this.barButtonItem1.Name = "barButtonItem1";
            Oge(this.barManager1, this.barButtonItem1, null, "Dağıtım Birimi Servis Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1));
            this.barButtonItem26.Name = "barButtonItem26";
            Oge(this.barManager1, this.barButtonItem26, null, "Dağıtım Birimi Günlük Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick));
            this.barButtonItem36.Name = "barButtonItem36";
            Oge(this.barManager1, this.barButtonItem36, null, "Servisin Dağıtım Birimleri Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick));
            this.barButtonItem37.Name = "barButtonItem37";
            Oge(this.barManager1, this.barButtonItem37, null, "Dağıtım Birimleri Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick));
            this.barButtonItem38.Name = "barButtonItem38";
            Oge(this.barManager1, this.barButtonItem38, null, "Servis Sevkiyat Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick));
            this.barButtonItem39.Name = "barButtonItem39";
            Oge(this.barManager1, this.barButtonItem39, null, "Günlük Sevkiyat Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick));
            this.barButtonItem40.Name = "barButtonItem40";
            Oge(this.barManager1, this.barButtonItem40, null, "Dağıtım Birimi Servis Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick));
            this.barButtonItem41.Name = "barButtonItem41";
            Oge(this.barManager1, this.barButtonItem41, null, "Dağıtım Birimi Günlük Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick));
            this.barButtonItem42.Name = "barButtonItem42";
            Oge(this.barManager1, this.barButtonItem42, null, "Servisin Dağıtım Birimleri Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem42_ItemClick));
            this.barButtonItem43.Name = "barButtonItem43";
            Oge(this.barManager1, this.barButtonItem43, null, "Dağıtım Birimleri Raporu", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem43_ItemClick));
            this.barSubItem9.Name = "barSubItem9";
            AltMenu(this.barManager1, this.barSubItem9, null, "2. Birim Raporları", this.barButtonItem38, this.barButtonItem39, this.barButtonItem40, this.barButtonItem41, this.barButtonItem42, this.barButtonItem43);
            this.barButtonItem49.Name = "barButtonItem49";
            Oge(this.barManager1, this.barButtonItem49, null, "Servis Defteri", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem49_ItemClick));
            this.barButtonItem52.Name = "barButtonItem52";
            Oge(this.barManager1, this.barButtonItem52, null, "Servis Defteri 2", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem52_ItemClick));
            this.barButtonItem50.Name = "barButtonItem50";
            Oge(this.barManager1, this.barButtonItem50, null, "Yatay Servis Defteri", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem50_ItemClick));
            this.barButtonItem51.Name = "barButtonItem51";
            Oge(this.barManager1, this.barButtonItem51, null, "Yatay Servis Defteri 2", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem51_ItemClick));
            this.barSubItem8.Name = "barSubItem8";
            AltMenu(this.barManager1, this.barSubItem8, null, "Servis Defterleri", this.barButtonItem49, this.barButtonItem52, this.barButtonItem50, this.barButtonItem51);
            this.barSubItem6.Name = "barSubItem6";
            AltMenu(this.barManager1, this.barSubItem6, null, "Raporlar", this.barButtonItem24, this.barButtonItem25, this.barButtonItem1, this.barButtonItem26, this.barButtonItem36, this.barButtonItem37,
                this.barSubItem9, this.barSubItem8);
            // transfers to other programs and the day's postings
            this.barButtonItem44.Name = "barButtonItem44";
            Oge(this.barManager1, this.barButtonItem44, null, "ETA'ya Fatura Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem44_ItemClick));
            this.barButtonItem46.Name = "barButtonItem46";
            Oge(this.barManager1, this.barButtonItem46, null, "Başak İrsaliye Dosyası", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem46_ItemClick));
            this.barButtonItem48.Name = "barButtonItem48";
            Oge(this.barManager1, this.barButtonItem48, null, "Satış ve Kasa Hareketlerini İşle", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem48_ItemClick));
            this.barSubItem11.Name = "barSubItem11";
            AltMenu(this.barManager1, this.barSubItem11, null, "Aktarım", this.barButtonItem44, this.barButtonItem46, this.barButtonItem48);
            // the pivot's own output
            this.barButtonItem17.Name = "barButtonItem17";
            Oge(this.barManager1, this.barButtonItem17, null, "PDF'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick));
            this.barButtonItem18.Name = "barButtonItem18";
            Oge(this.barManager1, this.barButtonItem18, null, "Excel'e Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick));
            this.barButtonItem19.Name = "barButtonItem19";
            Oge(this.barManager1, this.barButtonItem19, null, "Yazıcıya Gönder", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick));
            this.barButtonItem20.Name = "barButtonItem20";
            Oge(this.barManager1, this.barButtonItem20, null, "Yerleşimi Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick));
            this.barSubItem10.Name = "barSubItem10";
            AltMenu(this.barManager1, this.barSubItem10, null, "Görünüm", this.barButtonItem17, this.barButtonItem18, this.barButtonItem19, this.barButtonItem20);
            // barButtonItem16 comes and goes with the consolidated view (Ozellik6); no code works it
            this.barButtonItem16.Name = "barButtonItem16";
            Oge(this.barManager1, this.barButtonItem16, null, "Konsolide", null);
            this.bar1.BarName = "Ana Menü";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Ana Menü";
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTarih),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKonsolide),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // pivotGridControl1: a row per route and unit (with its driver and shift), the run's amounts
            // 
            this.pivotGridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.pivotGridControl1.DataSource = this.frSevkiyatBindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.fieldservisNo.Name = "fieldservisNo";
            Alan(this.fieldservisNo, "servisNo", "Servis", DevExpress.XtraPivotGrid.PivotArea.RowArea, 0);
            this.fieldDagitimBirimiAdi.Name = "fieldDagitimBirimiAdi";
            Alan(this.fieldDagitimBirimiAdi, "DagitimBirimiAdi", "Dağıtım Birimi", DevExpress.XtraPivotGrid.PivotArea.RowArea, 1);
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.pivotGridField7.UnboundFieldName = "pivotGridField7";
            Alan(this.pivotGridField7, "", "Şoför", DevExpress.XtraPivotGrid.PivotArea.RowArea, 2);
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.pivotGridField8.UnboundFieldName = "pivotGridField8";
            Alan(this.pivotGridField8, "", "Vardiya", DevExpress.XtraPivotGrid.PivotArea.RowArea, 3);
            this.fielddagitimBirimiId.Name = "fielddagitimBirimiId";
            Alan(this.fielddagitimBirimiId, "dagitimBirimiId", "Dağıtım Birimi No", DevExpress.XtraPivotGrid.PivotArea.FilterArea, 0);
            this.fielddagitimBirimiId.Visible = false;
            this.fieldServisID.Name = "fieldServisID";
            Alan(this.fieldServisID, "SiparisNo", "Sipariş No", DevExpress.XtraPivotGrid.PivotArea.FilterArea, 1);
            this.fieldServisID.Visible = false;
            this.pivotGridField1.Name = "pivotGridField1";
            Alan(this.pivotGridField1, "satisMiktari", "Satış Miktarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 0);
            this.fieldsatisMiktari2Birim.Name = "fieldsatisMiktari2Birim";
            Alan(this.fieldsatisMiktari2Birim, "satisMiktari2Birim", "Satış (2. Birim)", DevExpress.XtraPivotGrid.PivotArea.DataArea, 1);
            this.fieldondalikFiyati.Name = "fieldondalikFiyati";
            Alan(this.fieldondalikFiyati, "ondalikFiyati", "Ortalama Fiyat", DevExpress.XtraPivotGrid.PivotArea.DataArea, 2);
            this.pivotGridField2.Name = "pivotGridField2";
            Alan(this.pivotGridField2, "toplamTutar", "Satış Tutarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 3);
            this.pivotGridField4.Name = "pivotGridField4";
            Alan(this.pivotGridField4, "iadeMiktari", "İade Miktarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 4);
            this.pivotGridField5.Name = "pivotGridField5";
            Alan(this.pivotGridField5, "toplamIadeTutari", "İade Tutarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 5);
            this.pivotGridField6.Name = "pivotGridField6";
            Alan(this.pivotGridField6, "bayatIadeMiktari", "Bayat İade Miktarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 6);
            this.colToplamBayatIadeTutari.Name = "colToplamBayatIadeTutari";
            Alan(this.colToplamBayatIadeTutari, "toplamBayatIadeTutari", "Bayat İade Tutarı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 7);
            this.pivotGridField3.Name = "pivotGridField3";
            Alan(this.pivotGridField3, "tahsilatTutari", "Nakit Tahsilat", DevExpress.XtraPivotGrid.PivotArea.DataArea, 8);
            this.pivotGridField9.Name = "pivotGridField9";
            Alan(this.pivotGridField9, "krediKarti", "Kredi Kartı", DevExpress.XtraPivotGrid.PivotArea.DataArea, 9);
            this.pivotGridField11.Name = "pivotGridField11";
            Alan(this.pivotGridField11, "cekToplami", "Çek", DevExpress.XtraPivotGrid.PivotArea.DataArea, 10);
            this.pivotGridField10.Name = "pivotGridField10";
            this.pivotGridField10.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField10.UnboundFieldName = "pivotGridField10";
            Alan(this.pivotGridField10, "", "Toplam Tahsilat", DevExpress.XtraPivotGrid.PivotArea.DataArea, 11);
            this.pivotGridField12.Name = "pivotGridField12";
            Alan(this.pivotGridField12, "giderToplami", "Gider", DevExpress.XtraPivotGrid.PivotArea.DataArea, 12);
            this.pivotGridField13.Name = "pivotGridField13";
            Alan(this.pivotGridField13, "Bakiye", "Bakiye", DevExpress.XtraPivotGrid.PivotArea.DataArea, 13);
            this.pivotGridControl1.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellDoubleClick);
            this.pivotGridControl1.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotGridControl1_CustomUnboundFieldData);
            this.pivotGridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pivotGridControl1_KeyPress);
            this.prnComponent.Component = this.pivotGridControl1;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            // 
            // contextMenuStrip1: the pivot's right-click menu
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem, this.exceleAktarToolStripMenuItem, this.yazıcıyaGönderToolStripMenuItem, this.toolStripSeparator1, this.yerleşimiSıfırlaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // statusStrip1: the progress of a copy
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "";
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripProgressBar1, this.toolStripStatusLabel1 });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // panel1: the run's buttons
            // 
            this.btnDagitim.Location = new System.Drawing.Point(5, 5);
            this.btnDagitim.Name = "btnDagitim";
            this.btnDagitim.Size = new System.Drawing.Size(150, 28);
            this.btnDagitim.Text = "Dağıtım Kontrolü";
            this.btnDagitim.Click += new System.EventHandler(this.btnDagitim_Click);
            this.btnScliTrhKopyala.Location = new System.Drawing.Point(160, 5);
            this.btnScliTrhKopyala.Name = "btnScliTrhKopyala";
            this.btnScliTrhKopyala.Size = new System.Drawing.Size(170, 28);
            this.btnScliTrhKopyala.Text = "Seçili Tarihten Kopyala";
            this.btnScliTrhKopyala.Click += new System.EventHandler(this.btnScliTrhKopyala_Click);
            // btnSipKopyala's handler is empty: the button is not placed
            this.btnSipKopyala.Name = "btnSipKopyala";
            this.btnSipKopyala.Click += new System.EventHandler(this.btnSipKopyala_Click);
            this.panel1.Controls.Add(this.btnDagitim);
            this.panel1.Controls.Add(this.btnScliTrhKopyala);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 38);
            // 
            // frmSevkiyat
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmSevkiyat";
            this.Text = "Sevkiyat";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSevkiyat_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSevkiyat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
