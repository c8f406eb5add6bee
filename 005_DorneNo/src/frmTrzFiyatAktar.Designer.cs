namespace DorneNo
{
    partial class frmTrzFiyatAktar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrzFiyatAktar));
            this.btnFiyatGonder = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frPLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.gridPluEslestir = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldepartmanKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrafOmru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbarkodNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatiskategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lookTerazi = new DevExpress.XtraEditors.LookUpEdit();
            this.frTeraziBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMMasterTeraziDataSet = new DorneNo.FKMDataset.FKMMasterTeraziDataSet();
            this.frTeraziTableAdapter = new DorneNo.FKMDataset.FKMMasterTeraziDataSetTableAdapters.frTeraziTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZalderio = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frPLUTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frPLUTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frPLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPluEslestir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookTerazi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTeraziBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterTeraziDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFiyatGonder
            // 
            this.btnFiyatGonder.Location = new System.Drawing.Point(590, 7);
            this.btnFiyatGonder.Margin = new System.Windows.Forms.Padding(4);
            this.btnFiyatGonder.Name = "btnFiyatGonder";
            this.btnFiyatGonder.Size = new System.Drawing.Size(219, 34);
            this.btnFiyatGonder.TabIndex = 5;
            this.btnFiyatGonder.Text = "Teraziye Fiyat Gönder";
            this.btnFiyatGonder.Click += new System.EventHandler(this.btnFiyatGonder_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 19);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Terazi  :";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frPLUBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridPluEslestir;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1322, 426);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPluEslestir});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 100);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(215, 32);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(215, 32);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(215, 32);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // frPLUBindingSource
            // 
            this.frPLUBindingSource.DataMember = "frPLU";
            this.frPLUBindingSource.DataSource = this.fKMUrun;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridPluEslestir
            // 
            this.gridPluEslestir.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colurunID,
            this.colurunAdi,
            this.colbirim,
            this.colperakendeFiyati,
            this.coldepartmanKodu,
            this.colgrupKodu,
            this.colpluNo,
            this.colpluTipi,
            this.coldara,
            this.colrafOmru,
            this.colbarkodNo,
            this.colkategoriKodu,
            this.colSEC,
            this.colSatiskategoriKodu});
            this.gridPluEslestir.GridControl = this.gridControl1;
            this.gridPluEslestir.GroupPanelText = "Gruplandırmak için bu alana sürekleyiniz";
            this.gridPluEslestir.Name = "gridPluEslestir";
            this.gridPluEslestir.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridPluEslestir_FocusedRowChanged);
            this.gridPluEslestir.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridPluEslestir_CellValueChanged);
            this.gridPluEslestir.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridPluEslestir_RowUpdated);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Açıklaması";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 1;
            this.colurunAdi.Width = 185;
            // 
            // colbirim
            // 
            this.colbirim.Caption = "Birim";
            this.colbirim.FieldName = "birim";
            this.colbirim.Name = "colbirim";
            this.colbirim.OptionsColumn.AllowEdit = false;
            this.colbirim.Visible = true;
            this.colbirim.VisibleIndex = 2;
            this.colbirim.Width = 66;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Fiyatı";
            this.colperakendeFiyati.ColumnEdit = this.repositoryItemTextEdit1;
            this.colperakendeFiyati.DisplayFormat.FormatString = "N2";
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 3;
            this.colperakendeFiyati.Width = 66;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // coldepartmanKodu
            // 
            this.coldepartmanKodu.Caption = "Departman Kodu";
            this.coldepartmanKodu.FieldName = "departmanKodu";
            this.coldepartmanKodu.Name = "coldepartmanKodu";
            this.coldepartmanKodu.Visible = true;
            this.coldepartmanKodu.VisibleIndex = 5;
            this.coldepartmanKodu.Width = 64;
            // 
            // colgrupKodu
            // 
            this.colgrupKodu.Caption = "Grup Kodu";
            this.colgrupKodu.FieldName = "grupKodu";
            this.colgrupKodu.Name = "colgrupKodu";
            this.colgrupKodu.Visible = true;
            this.colgrupKodu.VisibleIndex = 6;
            this.colgrupKodu.Width = 64;
            // 
            // colpluNo
            // 
            this.colpluNo.Caption = "PLU Kodu";
            this.colpluNo.FieldName = "pluNo";
            this.colpluNo.Name = "colpluNo";
            this.colpluNo.Visible = true;
            this.colpluNo.VisibleIndex = 4;
            this.colpluNo.Width = 64;
            // 
            // colpluTipi
            // 
            this.colpluTipi.Caption = "PLU Tipi";
            this.colpluTipi.FieldName = "pluTipi";
            this.colpluTipi.Name = "colpluTipi";
            this.colpluTipi.Visible = true;
            this.colpluTipi.VisibleIndex = 8;
            this.colpluTipi.Width = 64;
            // 
            // coldara
            // 
            this.coldara.Caption = "Dara";
            this.coldara.DisplayFormat.FormatString = "N3";
            this.coldara.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldara.FieldName = "dara";
            this.coldara.Name = "coldara";
            this.coldara.Visible = true;
            this.coldara.VisibleIndex = 7;
            this.coldara.Width = 64;
            // 
            // colrafOmru
            // 
            this.colrafOmru.Caption = "Raf Ömrü";
            this.colrafOmru.FieldName = "rafOmru";
            this.colrafOmru.Name = "colrafOmru";
            this.colrafOmru.Visible = true;
            this.colrafOmru.VisibleIndex = 9;
            this.colrafOmru.Width = 64;
            // 
            // colbarkodNo
            // 
            this.colbarkodNo.Caption = "Barkod No";
            this.colbarkodNo.FieldName = "barkodNo";
            this.colbarkodNo.Name = "colbarkodNo";
            this.colbarkodNo.Visible = true;
            this.colbarkodNo.VisibleIndex = 10;
            this.colbarkodNo.Width = 68;
            // 
            // colkategoriKodu
            // 
            this.colkategoriKodu.Caption = "Kategori";
            this.colkategoriKodu.FieldName = "kategoriKodu";
            this.colkategoriKodu.Name = "colkategoriKodu";
            this.colkategoriKodu.OptionsColumn.AllowEdit = false;
            this.colkategoriKodu.Visible = true;
            this.colkategoriKodu.VisibleIndex = 11;
            this.colkategoriKodu.Width = 72;
            // 
            // colSEC
            // 
            this.colSEC.Caption = "...";
            this.colSEC.FieldName = "SEC";
            this.colSEC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSEC.MaxWidth = 22;
            this.colSEC.MinWidth = 22;
            this.colSEC.Name = "colSEC";
            this.colSEC.Visible = true;
            this.colSEC.VisibleIndex = 0;
            this.colSEC.Width = 22;
            // 
            // colSatiskategoriKodu
            // 
            this.colSatiskategoriKodu.Caption = "Satiş Kategori";
            this.colSatiskategoriKodu.FieldName = "SatiskategoriKodu";
            this.colSatiskategoriKodu.Name = "colSatiskategoriKodu";
            this.colSatiskategoriKodu.Visible = true;
            this.colSatiskategoriKodu.VisibleIndex = 12;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            // 
            // lookTerazi
            // 
            this.lookTerazi.Location = new System.Drawing.Point(87, 9);
            this.lookTerazi.Margin = new System.Windows.Forms.Padding(4);
            this.lookTerazi.Name = "lookTerazi";
            this.lookTerazi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookTerazi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("teraziIP", "terazi IP", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("teraziModel", "terazi Model", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookTerazi.Properties.DataSource = this.frTeraziBindingSource;
            this.lookTerazi.Properties.DisplayMember = "teraziIP";
            this.lookTerazi.Properties.NullText = "";
            this.lookTerazi.Properties.ValueMember = "ID";
            this.lookTerazi.Size = new System.Drawing.Size(302, 26);
            this.lookTerazi.TabIndex = 8;
            this.lookTerazi.EditValueChanged += new System.EventHandler(this.lookTerazi_EditValueChanged);
            // 
            // frTeraziBindingSource
            // 
            this.frTeraziBindingSource.DataMember = "frTerazi";
            this.frTeraziBindingSource.DataSource = this.fKMMasterTeraziDataSet;
            // 
            // fKMMasterTeraziDataSet
            // 
            this.fKMMasterTeraziDataSet.DataSetName = "FKMMasterTeraziDataSet";
            this.fKMMasterTeraziDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frTeraziTableAdapter
            // 
            this.frTeraziTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton14);
            this.panel1.Controls.Add(this.simpleButton13);
            this.panel1.Controls.Add(this.simpleButton11);
            this.panel1.Controls.Add(this.simpleButton7);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.btnFiyatGonder);
            this.panel1.Controls.Add(this.lookTerazi);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1322, 22);
            this.panel1.TabIndex = 2;
            // 
            // simpleButton14
            // 
            this.simpleButton14.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton14.Image")));
            this.simpleButton14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton14.Location = new System.Drawing.Point(537, 7);
            this.simpleButton14.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(44, 34);
            this.simpleButton14.TabIndex = 14;
            this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton13.Image")));
            this.simpleButton13.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton13.Location = new System.Drawing.Point(490, 7);
            this.simpleButton13.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(44, 34);
            this.simpleButton13.TabIndex = 13;
            this.simpleButton13.Click += new System.EventHandler(this.simpleButton13_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton11.Image")));
            this.simpleButton11.Location = new System.Drawing.Point(447, 7);
            this.simpleButton11.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(36, 34);
            this.simpleButton11.TabIndex = 12;
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.simpleButton7.Location = new System.Drawing.Point(398, 7);
            this.simpleButton7.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(44, 34);
            this.simpleButton7.TabIndex = 11;
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1046, 7);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(219, 34);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "MT8442 Barkod Ayarı";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(818, 7);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(219, 34);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Teraziden Fiyatları Sil";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(8, 7);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(170, 34);
            this.simpleButton3.TabIndex = 11;
            this.simpleButton3.Text = "Text Olarak Aktar";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkEdit2);
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Controls.Add(this.panelControl2);
            this.panel2.Controls.Add(this.panelControl1);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1322, 621);
            this.panel2.TabIndex = 3;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(27, 51);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(28, 24);
            this.checkEdit2.TabIndex = 4;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton9);
            this.panelControl2.Controls.Add(this.simpleButton8);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 426);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1322, 41);
            this.panelControl2.TabIndex = 3;
            // 
            // simpleButton9
            // 
            this.simpleButton9.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.Image")));
            this.simpleButton9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton9.Location = new System.Drawing.Point(963, 4);
            this.simpleButton9.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(44, 32);
            this.simpleButton9.TabIndex = 13;
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton8.Image")));
            this.simpleButton8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton8.Location = new System.Drawing.Point(915, 4);
            this.simpleButton8.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(44, 32);
            this.simpleButton8.TabIndex = 12;
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(118, 6);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(792, 26);
            this.textEdit1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 9);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 19);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Resim Yolu : ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton22);
            this.panelControl1.Controls.Add(this.simpleButton21);
            this.panelControl1.Controls.Add(this.simpleButton20);
            this.panelControl1.Controls.Add(this.simpleButton19);
            this.panelControl1.Controls.Add(this.simpleButton18);
            this.panelControl1.Controls.Add(this.simpleButton17);
            this.panelControl1.Controls.Add(this.simpleButton16);
            this.panelControl1.Controls.Add(this.simpleButtonZalderio);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.simpleButton15);
            this.panelControl1.Controls.Add(this.simpleButton12);
            this.panelControl1.Controls.Add(this.simpleButton10);
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 467);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1322, 111);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButton22
            // 
            this.simpleButton22.Location = new System.Drawing.Point(1203, 50);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(111, 34);
            this.simpleButton22.TabIndex = 26;
            this.simpleButton22.Text = "CAS2(ANSI)";
            this.simpleButton22.Click += new System.EventHandler(this.simpleButton22_Click);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Location = new System.Drawing.Point(1203, 9);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(111, 34);
            this.simpleButton21.TabIndex = 25;
            this.simpleButton21.Text = "CAS2";
            this.simpleButton21.Click += new System.EventHandler(this.simpleButton21_Click);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Location = new System.Drawing.Point(1078, 50);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(116, 34);
            this.simpleButton20.TabIndex = 24;
            this.simpleButton20.Text = "DİGİ2";
            this.simpleButton20.Click += new System.EventHandler(this.simpleButton20_Click);
            // 
            // simpleButton19
            // 
            this.simpleButton19.Location = new System.Drawing.Point(900, 9);
            this.simpleButton19.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new System.Drawing.Size(170, 34);
            this.simpleButton19.TabIndex = 23;
            this.simpleButton19.Text = "CAS/SELES";
            this.simpleButton19.Click += new System.EventHandler(this.simpleButton19_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.Location = new System.Drawing.Point(900, 50);
            this.simpleButton18.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(170, 34);
            this.simpleButton18.TabIndex = 22;
            this.simpleButton18.Text = "DİGİ";
            this.simpleButton18.Click += new System.EventHandler(this.simpleButton18_Click);
            // 
            // simpleButton17
            // 
            this.simpleButton17.Location = new System.Drawing.Point(1078, 9);
            this.simpleButton17.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(116, 34);
            this.simpleButton17.TabIndex = 21;
            this.simpleButton17.Text = "RLS1000";
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            // 
            // simpleButton16
            // 
            this.simpleButton16.Location = new System.Drawing.Point(722, 50);
            this.simpleButton16.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(170, 34);
            this.simpleButton16.TabIndex = 20;
            this.simpleButton16.Text = "BSCII 800";
            this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
            // 
            // simpleButtonZalderio
            // 
            this.simpleButtonZalderio.Location = new System.Drawing.Point(722, 7);
            this.simpleButtonZalderio.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonZalderio.Name = "simpleButtonZalderio";
            this.simpleButtonZalderio.Size = new System.Drawing.Size(170, 34);
            this.simpleButtonZalderio.TabIndex = 19;
            this.simpleButtonZalderio.Text = "Terazi Plu Aktar";
            this.simpleButtonZalderio.Click += new System.EventHandler(this.simpleButtonZalderio_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(186, 13);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "ANSI";
            this.checkEdit1.Size = new System.Drawing.Size(116, 24);
            this.checkEdit1.TabIndex = 18;
            // 
            // simpleButton15
            // 
            this.simpleButton15.Location = new System.Drawing.Point(364, 50);
            this.simpleButton15.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(170, 34);
            this.simpleButton15.TabIndex = 17;
            this.simpleButton15.Text = "Bizerba (Barkodlu)";
            this.simpleButton15.Click += new System.EventHandler(this.simpleButton15_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Location = new System.Drawing.Point(186, 50);
            this.simpleButton12.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(170, 34);
            this.simpleButton12.TabIndex = 16;
            this.simpleButton12.Text = "Bizerba FTP Aktar";
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Location = new System.Drawing.Point(543, 50);
            this.simpleButton10.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(170, 34);
            this.simpleButton10.TabIndex = 15;
            this.simpleButton10.Text = "DESİS Terazi Aktar";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(543, 7);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(170, 34);
            this.simpleButton6.TabIndex = 14;
            this.simpleButton6.Text = "DİBAL Terazi Aktar";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(8, 50);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(170, 34);
            this.simpleButton5.TabIndex = 13;
            this.simpleButton5.Text = "Bizerba Text Aktar";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(364, 7);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(170, 34);
            this.simpleButton4.TabIndex = 12;
            this.simpleButton4.Text = "TEM Terazi Aktar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1322, 43);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 35);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 36);
            this.toolStripStatusLabel1.Text = "Hazır.";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // frPLUTableAdapter
            // 
            this.frPLUTableAdapter.ClearBeforeFill = true;
            // 
            // frmTrzFiyatAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 643);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTrzFiyatAktar";
            this.Text = "Terazi Fiyat Aktarımı";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTrzFiyatAktar_FormClosed);
            this.Load += new System.EventHandler(this.frmTrzFiyatAktar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frPLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPluEslestir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookTerazi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTeraziBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterTeraziDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnFiyatGonder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPluEslestir;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colpluNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DevExpress.XtraEditors.LookUpEdit lookTerazi;
        private DorneNo.FKMDataset.FKMMasterTeraziDataSet fKMMasterTeraziDataSet;
        private System.Windows.Forms.BindingSource frTeraziBindingSource;
        private DorneNo.FKMDataset.FKMMasterTeraziDataSetTableAdapters.frTeraziTableAdapter frTeraziTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartmanKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colpluTipi;
        private DevExpress.XtraGrid.Columns.GridColumn coldara;
        private DevExpress.XtraGrid.Columns.GridColumn colrafOmru;
        private DevExpress.XtraGrid.Columns.GridColumn colbarkodNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.BindingSource frPLUBindingSource;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frPLUTableAdapter frPLUTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colkategoriKodu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZalderio;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraGrid.Columns.GridColumn colSatiskategoriKodu;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
    }
}
