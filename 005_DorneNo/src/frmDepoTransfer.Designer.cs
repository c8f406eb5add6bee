namespace DorneNo
{
    partial class frmDepoTransfer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepoTransfer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridSubeTrnControl = new DevExpress.XtraGrid.GridControl();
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
            this.frSubeTransferBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorsaNorSubeTransfer = new DorneNo.LORSANORDataset.LORSANORSubeTransfer();
            this.gridSubeTransferView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colislemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkaynakDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colurunMalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUrunMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorsaNorUrun = new DorneNo.LORSANORDataset.LORSANORUrun();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkabulOnay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookHedefSube = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSubelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorsaNorMasterDataSet = new DorneNo.LORSANORDataset.LORSANORMasterDataSet();
            this.colhedefDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkaynakSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyazdirildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepoDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcBarkod = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbHedefDepo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblUrunAdi = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTUMDEPOLAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSubeTransferTableAdapter = new DorneNo.LORSANORDataset.LORSANORSubeTransferTableAdapters.frSubeTransferTableAdapter();
            this.frSubelerTableAdapter = new DorneNo.LORSANORDataset.LORSANORMasterDataSetTableAdapters.frSubelerTableAdapter();
            this.frUrunTableAdapter = new DorneNo.LORSANORDataset.LORSANORUrunTableAdapters.frUrunTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorSubeTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBarkod)).BeginInit();
            this.pcBarkod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHedefDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton4);
            this.panel1.Controls.Add(this.simpleButton3);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 46);
            this.panel1.TabIndex = 0;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(599, 8);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(148, 32);
            this.simpleButton4.TabIndex = 6;
            this.simpleButton4.Text = "Eksikleri Sipariş Ver";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(490, 8);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(103, 32);
            this.simpleButton3.TabIndex = 5;
            this.simpleButton3.Text = "Depo Aktarım";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(398, 8);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(86, 32);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Ürünler";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(309, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(84, 32);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Yazdır";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(98, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 22);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "İşlem Tarihi :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridSubeTrnControl);
            this.panel2.Controls.Add(this.pcBarkod);
            this.panel2.Controls.Add(this.panelControl1);
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(952, 518);
            this.panel2.TabIndex = 1;
            // 
            // gridSubeTrnControl
            // 
            this.gridSubeTrnControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridSubeTrnControl.DataSource = this.frSubeTransferBindingSource;
            this.gridSubeTrnControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubeTrnControl.Location = new System.Drawing.Point(0, 30);
            this.gridSubeTrnControl.MainView = this.gridSubeTransferView;
            this.gridSubeTrnControl.Name = "gridSubeTrnControl";
            this.gridSubeTrnControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookHedefSube,
            this.lookUrunMalzeme,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3});
            this.gridSubeTrnControl.Size = new System.Drawing.Size(952, 418);
            this.gridSubeTrnControl.TabIndex = 0;
            this.gridSubeTrnControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSubeTransferView});
            this.gridSubeTrnControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridSubeTrnControl_ProcessGridKey);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 120);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF\'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel\'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // görünümAyarlarıToolStripMenuItem
            // 
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.görünümAyarlarıToolStripMenuItem1,
            this.yedekleToolStripMenuItem,
            this.geriYükleToolStripMenuItem});
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            // 
            // görünümAyarlarıToolStripMenuItem1
            // 
            this.görünümAyarlarıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image")));
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            // 
            // yedekleToolStripMenuItem
            // 
            this.yedekleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yedekleToolStripMenuItem.Image")));
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            // 
            // geriYükleToolStripMenuItem
            // 
            this.geriYükleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("geriYükleToolStripMenuItem.Image")));
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            // 
            // frSubeTransferBindingSource
            // 
            this.frSubeTransferBindingSource.DataMember = "frSubeTransfer";
            this.frSubeTransferBindingSource.DataSource = this.lorsaNorSubeTransfer;
            // 
            // lorsaNorSubeTransfer
            // 
            this.lorsaNorSubeTransfer.DataSetName = "LORSANORSubeTransfer";
            this.lorsaNorSubeTransfer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridSubeTransferView
            // 
            this.gridSubeTransferView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridSubeTransferView.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSubeTransferView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridSubeTransferView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colservisNo,
            this.colID,
            this.colurunMalzeme,
            this.colislemTipi,
            this.colkaynakDepo,
            this.colurunMalzemeID,
            this.colsiparisMiktari,
            this.colsiparisMiktari2Birim,
            this.colmiktar,
            this.colperakendeFiyati,
            this.gridTutar,
            this.colkabulOnay,
            this.colkaynakTarih,
            this.colhedefTarih,
            this.colkaynakKullanici,
            this.colhedefKullanici,
            this.colhedefSube,
            this.colhedefDepo,
            this.colkaynakSube,
            this.colaciklama,
            this.colyazdirildi,
            this.colDepoDurumu});
            this.gridSubeTransferView.GridControl = this.gridSubeTrnControl;
            this.gridSubeTransferView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "miktar", this.colmiktar, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridTutar", this.gridTutar, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "siparisMiktari", this.colsiparisMiktari, "{0:N3}")});
            this.gridSubeTransferView.Name = "gridSubeTransferView";
            this.gridSubeTransferView.NewItemRowText = "Yeni Kayıt İçin";
            this.gridSubeTransferView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridSubeTransferView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridSubeTransferView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridSubeTransferView.OptionsView.ShowFooter = true;
            this.gridSubeTransferView.OptionsView.ShowGroupPanel = false;
            this.gridSubeTransferView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colID, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridSubeTransferView.BeforePrintRow += new DevExpress.XtraGrid.Views.Base.BeforePrintRowEventHandler(this.gridSubeTransferView_BeforePrintRow);
            this.gridSubeTransferView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridSubeTransferView_ShowingEditor);
            this.gridSubeTransferView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridSubeTransferView_InitNewRow);
            this.gridSubeTransferView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridSubeTransferView_FocusedRowChanged);
            this.gridSubeTransferView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridSubeTransferView_CellValueChanged);
            this.gridSubeTransferView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridSubeTransferView_InvalidRowException);
            this.gridSubeTransferView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridSubeTransferView_ValidateRow);
            this.gridSubeTransferView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridSubeTransferView_RowUpdated);
            this.gridSubeTransferView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSubeTransferView_CustomUnboundColumnData);
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colurunMalzeme
            // 
            this.colurunMalzeme.FieldName = "urunMalzeme";
            this.colurunMalzeme.Name = "colurunMalzeme";
            // 
            // colislemTipi
            // 
            this.colislemTipi.Caption = "İşlem Tipi";
            this.colislemTipi.ColumnEdit = this.repositoryItemComboBox3;
            this.colislemTipi.FieldName = "islemTipi";
            this.colislemTipi.Name = "colislemTipi";
            this.colislemTipi.Visible = true;
            this.colislemTipi.VisibleIndex = 1;
            this.colislemTipi.Width = 74;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "Transfer",
            "Bayat"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colkaynakDepo
            // 
            this.colkaynakDepo.Caption = "Kaynak Depo";
            this.colkaynakDepo.ColumnEdit = this.repositoryItemComboBox1;
            this.colkaynakDepo.FieldName = "kaynakDepo";
            this.colkaynakDepo.Name = "colkaynakDepo";
            this.colkaynakDepo.Visible = true;
            this.colkaynakDepo.VisibleIndex = 0;
            this.colkaynakDepo.Width = 117;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colurunMalzemeID
            // 
            this.colurunMalzemeID.Caption = "Ürün";
            this.colurunMalzemeID.ColumnEdit = this.lookUrunMalzeme;
            this.colurunMalzemeID.FieldName = "urunMalzemeID";
            this.colurunMalzemeID.Name = "colurunMalzemeID";
            this.colurunMalzemeID.Visible = true;
            this.colurunMalzemeID.VisibleIndex = 2;
            this.colurunMalzemeID.Width = 91;
            // 
            // lookUrunMalzeme
            // 
            this.lookUrunMalzeme.AutoHeight = false;
            this.lookUrunMalzeme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUrunMalzeme.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUrunMalzeme.DataSource = this.frUrunBindingSource;
            this.lookUrunMalzeme.DisplayMember = "urunAdi";
            this.lookUrunMalzeme.Name = "lookUrunMalzeme";
            this.lookUrunMalzeme.NullText = "";
            this.lookUrunMalzeme.ValueMember = "urunID";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.lorsaNorUrun;
            // 
            // lorsaNorUrun
            // 
            this.lorsaNorUrun.DataSetName = "LORSANORUrun";
            this.lorsaNorUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.Caption = "Sipariş Miktarı";
            this.colsiparisMiktari.ColumnEdit = this.repositoryItemTextEdit1;
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsiparisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsiparisMiktari.Visible = true;
            this.colsiparisMiktari.VisibleIndex = 3;
            this.colsiparisMiktari.Width = 49;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colmiktar
            // 
            this.colmiktar.Caption = "Miktar";
            this.colmiktar.ColumnEdit = this.repositoryItemTextEdit1;
            this.colmiktar.DisplayFormat.FormatString = "N3";
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.GroupFormat.FormatString = "N3";
            this.colmiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colmiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colmiktar.Visible = true;
            this.colmiktar.VisibleIndex = 5;
            this.colmiktar.Width = 46;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Fiyat";
            this.colperakendeFiyati.DisplayFormat.FormatString = "N2";
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.GroupFormat.FormatString = "N2";
            this.colperakendeFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.OptionsColumn.AllowFocus = false;
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 6;
            this.colperakendeFiyati.Width = 49;
            // 
            // gridTutar
            // 
            this.gridTutar.Caption = "Tutar";
            this.gridTutar.DisplayFormat.FormatString = "N2";
            this.gridTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridTutar.FieldName = "gridTutar";
            this.gridTutar.GroupFormat.FormatString = "N2";
            this.gridTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridTutar.Name = "gridTutar";
            this.gridTutar.OptionsColumn.AllowEdit = false;
            this.gridTutar.OptionsColumn.AllowFocus = false;
            this.gridTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridTutar.UnboundExpression = "[miktar] * [perakendeFiyati]";
            this.gridTutar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridTutar.Visible = true;
            this.gridTutar.VisibleIndex = 7;
            this.gridTutar.Width = 60;
            // 
            // colkabulOnay
            // 
            this.colkabulOnay.FieldName = "kabulOnay";
            this.colkabulOnay.Name = "colkabulOnay";
            // 
            // colkaynakTarih
            // 
            this.colkaynakTarih.Caption = "Gönderim Tarihi";
            this.colkaynakTarih.FieldName = "kaynakTarih";
            this.colkaynakTarih.Name = "colkaynakTarih";
            this.colkaynakTarih.OptionsColumn.AllowEdit = false;
            this.colkaynakTarih.Visible = true;
            this.colkaynakTarih.VisibleIndex = 8;
            this.colkaynakTarih.Width = 55;
            // 
            // colhedefTarih
            // 
            this.colhedefTarih.FieldName = "hedefTarih";
            this.colhedefTarih.Name = "colhedefTarih";
            // 
            // colkaynakKullanici
            // 
            this.colkaynakKullanici.FieldName = "kaynakKullanici";
            this.colkaynakKullanici.Name = "colkaynakKullanici";
            // 
            // colhedefKullanici
            // 
            this.colhedefKullanici.FieldName = "hedefKullanici";
            this.colhedefKullanici.Name = "colhedefKullanici";
            // 
            // colhedefSube
            // 
            this.colhedefSube.Caption = "Hedef Şube";
            this.colhedefSube.ColumnEdit = this.lookHedefSube;
            this.colhedefSube.FieldName = "hedefSube";
            this.colhedefSube.Name = "colhedefSube";
            this.colhedefSube.Width = 125;
            // 
            // lookHedefSube
            // 
            this.lookHedefSube.AutoHeight = false;
            this.lookHedefSube.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookHedefSube.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firmaKodu", "firma Kodu", 61, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeUnvani", "sube Unvani", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("adres", "adres", 37, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("il", "il", 14, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ilce", "ilce", 25, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("telefon", "telefon", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fax", "fax", 26, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookHedefSube.DataSource = this.frSubelerBindingSource;
            this.lookHedefSube.DisplayMember = "subeKodu";
            this.lookHedefSube.MaxLength = 100;
            this.lookHedefSube.Name = "lookHedefSube";
            this.lookHedefSube.NullText = "";
            this.lookHedefSube.ValueMember = "subeKodu";
            // 
            // frSubelerBindingSource
            // 
            this.frSubelerBindingSource.DataMember = "frSubeler";
            this.frSubelerBindingSource.DataSource = this.lorsaNorMasterDataSet;
            // 
            // lorsaNorMasterDataSet
            // 
            this.lorsaNorMasterDataSet.DataSetName = "LORSANORMasterDataSet";
            this.lorsaNorMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colhedefDepo
            // 
            this.colhedefDepo.Caption = "Hedef Depo";
            this.colhedefDepo.ColumnEdit = this.repositoryItemComboBox2;
            this.colhedefDepo.FieldName = "hedefDepo";
            this.colhedefDepo.Name = "colhedefDepo";
            this.colhedefDepo.Visible = true;
            this.colhedefDepo.VisibleIndex = 9;
            this.colhedefDepo.Width = 115;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colkaynakSube
            // 
            this.colkaynakSube.FieldName = "kaynakSube";
            this.colkaynakSube.Name = "colkaynakSube";
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 10;
            this.colaciklama.Width = 217;
            // 
            // colyazdirildi
            // 
            this.colyazdirildi.FieldName = "yazdirildi";
            this.colyazdirildi.Name = "colyazdirildi";
            this.colyazdirildi.OptionsColumn.AllowShowHide = false;
            // 
            // colDepoDurumu
            // 
            this.colDepoDurumu.Caption = "Depo Durumu";
            this.colDepoDurumu.DisplayFormat.FormatString = "N3";
            this.colDepoDurumu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepoDurumu.FieldName = "colDepoDurumu";
            this.colDepoDurumu.GroupFormat.FormatString = "N3";
            this.colDepoDurumu.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepoDurumu.Name = "colDepoDurumu";
            this.colDepoDurumu.OptionsColumn.AllowEdit = false;
            this.colDepoDurumu.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDepoDurumu.Visible = true;
            this.colDepoDurumu.VisibleIndex = 4;
            this.colDepoDurumu.Width = 61;
            // 
            // pcBarkod
            // 
            this.pcBarkod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcBarkod.Controls.Add(this.simpleButton5);
            this.pcBarkod.Controls.Add(this.textEdit2);
            this.pcBarkod.Controls.Add(this.labelControl3);
            this.pcBarkod.Controls.Add(this.cbHedefDepo);
            this.pcBarkod.Controls.Add(this.labelControl2);
            this.pcBarkod.Controls.Add(this.radioGroup1);
            this.pcBarkod.Controls.Add(this.textEdit1);
            this.pcBarkod.Controls.Add(this.labelControl1);
            this.pcBarkod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcBarkod.Location = new System.Drawing.Point(0, 0);
            this.pcBarkod.Name = "pcBarkod";
            this.pcBarkod.Size = new System.Drawing.Size(952, 30);
            this.pcBarkod.TabIndex = 3;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(498, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(84, 24);
            this.simpleButton5.TabIndex = 13;
            this.simpleButton5.Text = "Dosyadan";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "1";
            this.textEdit2.Location = new System.Drawing.Point(318, 3);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Size = new System.Drawing.Size(55, 23);
            this.textEdit2.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Location = new System.Drawing.Point(304, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(8, 16);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "X";
            // 
            // cbHedefDepo
            // 
            this.cbHedefDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHedefDepo.Location = new System.Drawing.Point(781, 3);
            this.cbHedefDepo.Name = "cbHedefDepo";
            this.cbHedefDepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbHedefDepo.Properties.Appearance.Options.UseFont = true;
            this.cbHedefDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHedefDepo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbHedefDepo.Size = new System.Drawing.Size(167, 23);
            this.cbHedefDepo.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(681, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 16);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Hedef Depo";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = true;
            this.radioGroup1.Location = new System.Drawing.Point(379, 3);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "EKLE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "ÇIKAR")});
            this.radioGroup1.Size = new System.Drawing.Size(113, 23);
            this.radioGroup1.TabIndex = 8;
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(98, 3);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(200, 23);
            this.textEdit1.TabIndex = 6;
            this.textEdit1.Click += new System.EventHandler(this.textEdit1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Barkod";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblUrunAdi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 448);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(952, 24);
            this.panelControl1.TabIndex = 2;
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUrunAdi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUrunAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUrunAdi.Location = new System.Drawing.Point(2, 2);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(948, 20);
            this.lblUrunAdi.TabIndex = 0;
            this.lblUrunAdi.Text = ".....";
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "DEPODURUMU";
            this.gridControl1.DataSource = this.dataSet1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl1.Location = new System.Drawing.Point(0, 472);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(952, 46);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dataTable1.TableName = "DEPODURUMU";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Tüm Depolar";
            this.dataColumn1.ColumnName = "TUMDEPOLAR";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTUMDEPOLAR});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTUMDEPOLAR
            // 
            this.colTUMDEPOLAR.Caption = "Genel";
            this.colTUMDEPOLAR.DisplayFormat.FormatString = "N3";
            this.colTUMDEPOLAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTUMDEPOLAR.FieldName = "TUMDEPOLAR";
            this.colTUMDEPOLAR.GroupFormat.FormatString = "N3";
            this.colTUMDEPOLAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTUMDEPOLAR.Name = "colTUMDEPOLAR";
            this.colTUMDEPOLAR.OptionsColumn.AllowEdit = false;
            this.colTUMDEPOLAR.Visible = true;
            this.colTUMDEPOLAR.VisibleIndex = 0;
            // 
            // frSubeTransferTableAdapter
            // 
            this.frSubeTransferTableAdapter.ClearBeforeFill = true;
            // 
            // frSubelerTableAdapter
            // 
            this.frSubelerTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridSubeTrnControl;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            // 
            // colsiparisMiktari2Birim
            // 
            this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim";
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.colsiparisMiktari2Birim.OptionsColumn.AllowEdit = false;
            this.colsiparisMiktari2Birim.OptionsColumn.AllowShowHide = false;
            // 
            // frmDepoTransfer
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 564);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDepoTransfer";
            this.Text = "Depolar Arası Transfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSubeTransfer_FormClosed);
            this.Load += new System.EventHandler(this.frmSubeTransfer_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDepoTransfer_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorSubeTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBarkod)).EndInit();
            this.pcBarkod.ResumeLayout(false);
            this.pcBarkod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHedefDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridSubeTrnControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSubeTransferView;
        private System.Windows.Forms.BindingSource frSubeTransferBindingSource;
        private LORSANORDataset.LORSANORSubeTransfer lorsaNorSubeTransfer;
        private LORSANORDataset.LORSANORSubeTransferTableAdapters.frSubeTransferTableAdapter frSubeTransferTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookHedefSube;
        private System.Windows.Forms.BindingSource frSubelerBindingSource;
        private LORSANORDataset.LORSANORMasterDataSet lorsaNorMasterDataSet;
        private LORSANORDataset.LORSANORMasterDataSetTableAdapters.frSubelerTableAdapter frSubelerTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUrunMalzeme;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private LORSANORDataset.LORSANORUrun lorsaNorUrun;
        private LORSANORDataset.LORSANORUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblUrunAdi;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTUMDEPOLAR;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;

        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colkabulOnay;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefSube;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn gridTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakSube;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colyazdirildi;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoDurumu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTipi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbHedefDepo;
        private DevExpress.XtraEditors.PanelControl pcBarkod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
    }
}
