// Designer part written for the build: the form's own designer file was not among the sources.
// The day's production orders of the branch depot (frUretimEmri, gridEmir) over the consumption of
// the focused order (frUretimEmriTuketim, gridTuketim); the tool bar holds the order's day, mouth
// and unit, its printouts and production; pcSiparis takes the orders into the amounts.
using static DorneNo.Tasarim;
namespace DorneNo.UretimIslemleri
{
    partial class frmUretimEmri
    {
        private DorneNo.FKMDataset.FKMUretimEmri lorsaNorUretimEmri;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fKMUretimEmri = new DorneNo.FKMDataset.FKMUretimEmri();
            this.frUretimEmriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frUretimEmriTableAdapter = new DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTableAdapter();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsUrun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.barUretimTarihi = new DevExpress.XtraBars.BarEditItem();
            this.rpsUretimTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rpsTeslimTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barKopyala = new DevExpress.XtraBars.BarButtonItem();
            this.barIsEmriBas = new DevExpress.XtraBars.BarButtonItem();
            this.barUret = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barUretimAgzi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUretimEmriTuketimTableAdapter = new DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTuketimTableAdapter();
            this.frUretimEmriTuketimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colurunAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmalzemeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltuketimBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.coluretimEmriID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.fKMUretimEmri1 = new DorneNo.FKMDataset.FKMUretimEmri();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frSabitlerTableAdapter();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colondalikHane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikHane1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.coluretimMiktar2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimAgzi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.coluretilecekMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcSiparis = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.rgSiparis = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.coluretilecekMiktar2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.beImalatBirimi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblUretimMiktari2Birim = new DevExpress.XtraEditors.LabelControl();
            this.lblUretimMiktari = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.gridEmir = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridTuketim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.lorsaNorUretimEmri = this.fKMUretimEmri;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTuketim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUretimEmriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUretimEmriTuketimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretimEmri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretimEmri1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fKMUretimEmri: the orders and their consumption; fKMUretimEmri1: the units
            // 
            this.fKMUretimEmri.DataSetName = "FKMUretimEmri";
            this.fKMUretimEmri1.DataSetName = "FKMUretimEmri";
            this.frUretimEmriBindingSource.DataMember = "frUretimEmri";
            this.frUretimEmriBindingSource.DataSource = this.fKMUretimEmri;
            this.frUretimEmriTuketimBindingSource.DataMember = "frUretimEmriTuketim";
            this.frUretimEmriTuketimBindingSource.DataSource = this.fKMUretimEmri;
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMUretimEmri1;
            // 
            // repository items
            // 
            this.rpsUrun.DataSource = this.frUretimEmriBindingSource;
            this.rpsUrun.DisplayMember = "urunAdi";
            this.rpsUrun.ValueMember = "urunID";
            this.rpsUrun.NullText = "";
            this.rpsUrun.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "Ürün")});
            this.rpsUrun.Name = "rpsUrun";
            this.repositoryItemLookUpEdit2.DataSource = this.frSabitlerBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "deger1";
            this.repositoryItemLookUpEdit2.ValueMember = "sabitID";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Malzeme Ekle", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, null, null, "Emre tüketilecek malzeme ekler", null, null, true)});
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridControl1 / gridEmir: the orders
            // 
            this.gridControl1.DataSource = this.frUretimEmriBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridEmir;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsUrun, this.repositoryItemButtonEdit1, this.repositoryItemCalcEdit1, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridEmir });
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseClick);
            this.gridEmir.GridControl = this.gridControl1;
            this.gridEmir.Name = "gridEmir";
            this.gridEmir.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridEmir, this.colbirim, "colbirim", "birim", "İmalat Birimi", true, false);
            Kolon(this.gridEmir, this.colurunID, "colurunID", "urunID", "Ürün", true, false);
            this.colurunID.ColumnEdit = this.rpsUrun;
            Kolon(this.gridEmir, this.coluretilecekMiktar, "coluretilecekMiktar", "uretilecekMiktar", "Üretilecek", true, true);
            Kolon(this.gridEmir, this.coluretilecekMiktar2Birim, "coluretilecekMiktar2Birim", "uretilecekMiktar2Birim", "Üretilecek (2. Birim)", true, true);
            Kolon(this.gridEmir, this.coluretimMiktar, "coluretimMiktar", "uretimMiktar", "Üretilen", true, true);
            Kolon(this.gridEmir, this.coluretimMiktar2Birim, "coluretimMiktar2Birim", "uretimMiktar2Birim", "Üretilen (2. Birim)", true, true);
            Kolon(this.gridEmir, this.coluretildi, "coluretildi", "uretildi", "Üretildi", true, false);
            Kolon(this.gridEmir, this.colaciklama, "colaciklama", "aciklama", "Açıklama", true, true);
            Kolon(this.gridEmir, this.gridColumn1, "gridColumn1", "gridColumn1", "Malzeme Ekle", true, true);
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            Kolon(this.gridEmir, this.coltarih, "coltarih", "tarih", "Tarih", false, false);
            Kolon(this.gridEmir, this.coluretimAgzi, "coluretimAgzi", "uretimAgzi", "Üretim Ağzı", false, false);
            Kolon(this.gridEmir, this.colurunAdi, "colurunAdi", "urunAdi", "Ürün Adı", false, false);
            Kolon(this.gridEmir, this.colondalikHane, "colondalikHane", "ondalikHane", "Ondalık Hane", false, false);
            Kolon(this.gridEmir, this.colID, "colID", "ID", "İş Emri No", false, false);
            this.gridEmir.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridEmir_RowUpdated);
            this.gridEmir.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridEmir_InitNewRow);
            this.gridEmir.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridEmir_CellValueChanged);
            this.gridEmir.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridEmir_CellValueChanging);
            this.gridEmir.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridEmir_FocusedRowChanged);
            this.gridEmir.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridEmir_FocusedColumnChanged);
            this.gridEmir.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridEmir_ShowingEditor);
            this.gridEmir.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridEmir_CustomRowCellEditForEditing);
            this.gridEmir.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridEmir_CustomDrawCell);
            this.gridEmir.Click += new System.EventHandler(this.gridEmir_Click);
            // 
            // gridControl2 / gridTuketim: the materials the focused order consumes
            // 
            this.gridControl2.DataSource = this.frUretimEmriTuketimBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridTuketim;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit2, this.repositoryItemComboBox1, this.repositoryItemComboBox2, this.repositoryItemTextEdit3, this.repositoryItemTextEdit4});
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridTuketim });
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            this.gridTuketim.GridControl = this.gridControl2;
            this.gridTuketim.Name = "gridTuketim";
            this.gridTuketim.OptionsView.ShowFooter = true;
            this.gridTuketim.OptionsView.ShowGroupPanel = false;
            Kolon(this.gridTuketim, this.colurunAdi1, "colurunAdi1", "urunAdi", "Malzeme", true, false);
            Kolon(this.gridTuketim, this.colmalzemeMiktari, "colmalzemeMiktari", "malzemeMiktari", "Miktar", true, true);
            Kolon(this.gridTuketim, this.coltuketimBirim, "coltuketimBirim", "birim", "Birim", true, false);
            Kolon(this.gridTuketim, this.coldepo, "coldepo", "depo", "Depo", true, true);
            this.coldepo.ColumnEdit = this.repositoryItemComboBox2;
            Kolon(this.gridTuketim, this.colperakendeFiyati, "colperakendeFiyati", "perakendeFiyati", "Fiyat", true, false);
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.DisplayFormat.FormatString = "n2";
            Kolon(this.gridTuketim, this.colTutar, "colTutar", "colTutar", "Tutar", true, false);
            this.colTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTutar.UnboundExpression = "[malzemeMiktari] * [perakendeFiyati]";
            this.colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTutar.DisplayFormat.FormatString = "n2";
            this.colTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTutar.SummaryItem.DisplayFormat = "{0:n2}";
            Kolon(this.gridTuketim, this.colmalzemeID, "colmalzemeID", "malzemeID", "Malzeme No", false, false);
            Kolon(this.gridTuketim, this.coluretimEmriID, "coluretimEmriID", "uretimEmriID", "İş Emri No", false, false);
            Kolon(this.gridTuketim, this.colondalikHane1, "colondalikHane1", "ondalikHane", "Ondalık Hane", false, false);
            this.gridTuketim.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridTuketim_RowUpdated);
            this.gridTuketim.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridTuketim_CellValueChanged);
            this.gridTuketim.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridTuketim_ShowingEditor);
            this.gridTuketim.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridTuketim_CustomRowCellEditForEditing);
            this.gridTuketim.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridTuketim_CustomDrawCell);
            // 
            // splitContainer1: the orders over their consumption
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "Üretim İş Emirleri";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 24);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "Seçili İş Emrinin Malzeme Tüketimi";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 24);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 520);
            this.splitContainer1.SplitterDistance = 300;
            // 
            // panelControl1: the day's production of the focused product
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Günün Üretimi";
            this.lblUretimMiktari.Location = new System.Drawing.Point(110, 8);
            this.lblUretimMiktari.Name = "lblUretimMiktari";
            this.lblUretimMiktari.Text = "0";
            this.labelControl5.Location = new System.Drawing.Point(220, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "2. Birim";
            this.lblUretimMiktari2Birim.Location = new System.Drawing.Point(290, 8);
            this.lblUretimMiktari2Birim.Name = "lblUretimMiktari2Birim";
            this.lblUretimMiktari2Birim.Text = "0";
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lblUretimMiktari);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.lblUretimMiktari2Birim);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 30);
            // 
            // pcSiparis: the orders of a delivery day put into the planned (1) or produced (2) amounts
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Teslim Tarihi";
            this.barTeslimTarihi.Location = new System.Drawing.Point(90, 8);
            this.barTeslimTarihi.Name = "barTeslimTarihi";
            this.barTeslimTarihi.Size = new System.Drawing.Size(110, 24);
            this.rgSiparis.EditValue = 1;
            this.rgSiparis.Location = new System.Drawing.Point(210, 4);
            this.rgSiparis.Name = "rgSiparis";
            this.rgSiparis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Üretilecek Miktara"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Üretilen Miktara")});
            this.rgSiparis.Size = new System.Drawing.Size(280, 32);
            this.checkEdit1.Location = new System.Drawing.Point(495, 4);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(170, 20);
            this.checkEdit1.Text = "Şubelerin Siparişleri";
            this.checkEdit2.Location = new System.Drawing.Point(495, 22);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Size = new System.Drawing.Size(170, 20);
            this.checkEdit2.Text = "Tezgah Siparişleri";
            this.simpleButton1.Location = new System.Drawing.Point(670, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(120, 28);
            this.simpleButton1.Text = "Siparişleri Aktar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton4.Location = new System.Drawing.Point(795, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(150, 28);
            this.simpleButton4.Text = "Planlananı Üretime Aktar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.simpleButton3.Location = new System.Drawing.Point(950, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(120, 28);
            this.simpleButton3.Text = "Miktarları Sıfırla";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.simpleButton2.Location = new System.Drawing.Point(1075, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 28);
            this.simpleButton2.Text = "Kapat";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.pcSiparis.Controls.Add(this.labelControl1);
            this.pcSiparis.Controls.Add(this.barTeslimTarihi);
            this.pcSiparis.Controls.Add(this.rgSiparis);
            this.pcSiparis.Controls.Add(this.checkEdit1);
            this.pcSiparis.Controls.Add(this.checkEdit2);
            this.pcSiparis.Controls.Add(this.simpleButton1);
            this.pcSiparis.Controls.Add(this.simpleButton4);
            this.pcSiparis.Controls.Add(this.simpleButton3);
            this.pcSiparis.Controls.Add(this.simpleButton2);
            this.pcSiparis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcSiparis.Name = "pcSiparis";
            this.pcSiparis.Size = new System.Drawing.Size(1000, 44);
            this.pcSiparis.Visible = false;
            // 
            // barManager1: the tool bar (bar1) and the order's day, mouth and unit (bar3)
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar3, this.bar1 });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsUretimTarihi, this.rpsTeslimTarihi, this.repositoryItemSpinEdit1, this.repositoryItemComboBox4 });
            this.barUretimTarihi.Edit = this.rpsUretimTarihi;
            this.barUretimTarihi.Width = 110;
            Oge(this.barManager1, this.barUretimTarihi, "barUretimTarihi", "Üretim Tarihi", null);
            this.repositoryItemSpinEdit1.MinValue = 1;
            this.repositoryItemSpinEdit1.MaxValue = 99;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.Click += new System.EventHandler(this.repositoryItemSpinEdit1_Click);
            this.barUretimAgzi.Edit = this.repositoryItemSpinEdit1;
            this.barUretimAgzi.EditValue = 1;
            this.barUretimAgzi.Width = 60;
            Oge(this.barManager1, this.barUretimAgzi, "barUretimAgzi", "Üretim Ağzı", null);
            Oge(this.barManager1, this.barButtonItem9, "barButtonItem9", "Önceki Ağız", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick));
            Oge(this.barManager1, this.barButtonItem10, "barButtonItem10", "Sonraki Ağız", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick));
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.beImalatBirimi.Edit = this.repositoryItemComboBox4;
            this.beImalatBirimi.Width = 130;
            Oge(this.barManager1, this.beImalatBirimi, "beImalatBirimi", "İmalat Birimi", null);
            this.rpsUretimTarihi.Name = "rpsUretimTarihi";
            this.rpsTeslimTarihi.Name = "rpsTeslimTarihi";
            this.bar3.BarName = "İş Emri Günü";
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.Text = "İş Emri Günü";
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barUretimTarihi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUretimAgzi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.beImalatBirimi, true)});
            Oge(this.barManager1, this.barKopyala, "barKopyala", "Siparişlerden Aktar", new DevExpress.XtraBars.ItemClickEventHandler(this.barKopyala_ItemClick));
            Oge(this.barManager1, this.barUret, "barUret", "Üret", new DevExpress.XtraBars.ItemClickEventHandler(this.barUret_ItemClick));
            Oge(this.barManager1, this.barButtonItem8, "barButtonItem8", "Üretilen Miktarları Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick));
            Oge(this.barManager1, this.barButtonItem12, "barButtonItem12", "Malzemeleri Depodan İste", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick));
            Oge(this.barManager1, this.barButtonItem11, "barButtonItem11", "Barkodla Üretim", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick));
            Oge(this.barManager1, this.barIsEmriBas, "barIsEmriBas", "İş Emri Yazdır", new DevExpress.XtraBars.ItemClickEventHandler(this.barIsEmriBas_ItemClick));
            Oge(this.barManager1, this.barButtonItem4, "barButtonItem4", "Günün İş Emirleri", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick));
            Oge(this.barManager1, this.barButtonItem3, "barButtonItem3", "Üretim Listesi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick));
            Oge(this.barManager1, this.barButtonItem7, "barButtonItem7", "Ürün Maliyeti", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick));
            Oge(this.barManager1, this.barButtonItem5, "barButtonItem5", "Üretim Barkodları", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick));
            Oge(this.barManager1, this.barButtonItem6, "barButtonItem6", "Terazi", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick));
            Oge(this.barManager1, this.barButtonItem1, "barButtonItem1", "Yerleşimi Sıfırla", new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick));
            Oge(this.barManager1, this.barCheckItem1, "barCheckItem1", "Kiosk Modu", null);
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            this.bar1.BarName = "Araçlar";
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Araçlar";
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barKopyala),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUret),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIsEmriBas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // frmUretimEmri
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pcSiparis);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmUretimEmri";
            this.Text = "Üretim İş Emirleri";
            this.Load += new System.EventHandler(this.frmUretimEmriNew_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUretimEmriNew_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretimEmri1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUretimEmri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUretimEmriTuketimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUretimEmriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTuketim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
