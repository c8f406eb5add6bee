namespace DorneNo
{
    partial class frmSubeTransferKabul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubeTransferKabul));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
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
            this.fKMSubeTransfer = new DorneNo.FKMDataset.FKMSubeTransfer();
            this.gridSubeTransferView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colislemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUrunMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkabulOnay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colkaynakTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkaynakKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookHedefSube = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSubelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMMasterDataSet = new DorneNo.FKMDataset.FKMMasterDataSet();
            this.colkaynakSube = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhedefDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSubeTransferTableAdapter = new DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeTransferTableAdapter();
            this.frSubelerTableAdapter = new DorneNo.FKMDataset.FKMMasterDataSetTableAdapters.frSubelerTableAdapter();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSubeTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.comboBoxEdit3);
            this.panel1.Controls.Add(this.dateEdit1);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.comboBoxEdit2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.comboBoxEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 46);
            this.panel1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl4.Location = new System.Drawing.Point(719, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 30);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "İşlem Tipi";
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(816, 7);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit3.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit3.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit3.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.Items.AddRange(new object[] {
            "Tümü",
            "Transfer",
            "Bayat",
            "Sipariş"});
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(155, 31);
            this.comboBoxEdit3.TabIndex = 9;
            this.comboBoxEdit3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit3_SelectedIndexChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(125, 7);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDownHeaderHighlight.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDownHighlight.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceWeekNumber.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateEdit1.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.dateEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(152, 31);
            this.dateEdit1.TabIndex = 7;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl3.Location = new System.Drawing.Point(12, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 30);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "İşlem Tarihi";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(639, 7);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit2.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(74, 31);
            this.comboBoxEdit2.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl2.Location = new System.Drawing.Point(549, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 30);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Servis No";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl1.Location = new System.Drawing.Point(279, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 30);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Şube Kodu";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(392, 7);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(155, 31);
            this.comboBoxEdit1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkButton1);
            this.panel2.Controls.Add(this.gridSubeTrnControl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 497);
            this.panel2.TabIndex = 1;
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(17, 0);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(59, 40);
            this.checkButton1.TabIndex = 3;
            this.checkButton1.Text = "Tümünü \r\nOnayla";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // gridSubeTrnControl
            // 
            this.gridSubeTrnControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridSubeTrnControl.DataSource = this.frSubeTransferBindingSource;
            this.gridSubeTrnControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubeTrnControl.Location = new System.Drawing.Point(0, 0);
            this.gridSubeTrnControl.MainView = this.gridSubeTransferView;
            this.gridSubeTrnControl.Name = "gridSubeTrnControl";
            this.gridSubeTrnControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookHedefSube,
            this.lookUrunMalzeme,
            this.chkBox,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1});
            this.gridSubeTrnControl.Size = new System.Drawing.Size(1008, 497);
            this.gridSubeTrnControl.TabIndex = 0;
            this.gridSubeTrnControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSubeTransferView});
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
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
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
            this.frSubeTransferBindingSource.DataSource = this.fKMSubeTransfer;
            // 
            // fKMSubeTransfer
            // 
            this.fKMSubeTransfer.DataSetName = "FKMSubeTransfer";
            this.fKMSubeTransfer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridSubeTransferView
            // 
            this.gridSubeTransferView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridSubeTransferView.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSubeTransferView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridSubeTransferView.ColumnPanelRowHeight = 40;
            this.gridSubeTransferView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colurunMalzeme,
            this.colislemTipi,
            this.colurunMalzemeID,
            this.colsiparisMiktari,
            this.colmiktar,
            this.colkabulOnay,
            this.colkaynakTarih,
            this.colhedefTarih,
            this.colkaynakKullanici,
            this.colhedefKullanici,
            this.colhedefSube,
            this.colkaynakSube,
            this.colhedefDepo,
            this.colaciklama});
            this.gridSubeTransferView.GridControl = this.gridSubeTrnControl;
            this.gridSubeTransferView.Name = "gridSubeTransferView";
            this.gridSubeTransferView.NewItemRowText = "Yeni Kayıt İçin";
            this.gridSubeTransferView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSubeTransferView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSubeTransferView.OptionsView.ShowGroupPanel = false;
            this.gridSubeTransferView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.frmSubeTransferKabul_InitNewRow);
            this.gridSubeTransferView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridSubeTransferView_CellValueChanged);
            this.gridSubeTransferView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.frmSubeTransferKabul_InvalidRowException);
            this.gridSubeTransferView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.frmSubeTransferKabul_ValidateRow);
            this.gridSubeTransferView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.frmSubeTransferKabul_RowUpdated);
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
            this.colislemTipi.FieldName = "islemTipi";
            this.colislemTipi.Name = "colislemTipi";
            this.colislemTipi.OptionsColumn.AllowEdit = false;
            this.colislemTipi.Visible = true;
            this.colislemTipi.VisibleIndex = 2;
            this.colislemTipi.Width = 86;
            // 
            // colurunMalzemeID
            // 
            this.colurunMalzemeID.Caption = "Ürün";
            this.colurunMalzemeID.ColumnEdit = this.lookUrunMalzeme;
            this.colurunMalzemeID.FieldName = "urunMalzemeID";
            this.colurunMalzemeID.Name = "colurunMalzemeID";
            this.colurunMalzemeID.OptionsColumn.AllowEdit = false;
            this.colurunMalzemeID.Visible = true;
            this.colurunMalzemeID.VisibleIndex = 5;
            this.colurunMalzemeID.Width = 122;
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
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.Caption = "Sipariş";
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.OptionsColumn.AllowEdit = false;
            this.colsiparisMiktari.Visible = true;
            this.colsiparisMiktari.VisibleIndex = 6;
            this.colsiparisMiktari.Width = 64;
            // 
            // colmiktar
            // 
            this.colmiktar.Caption = "Miktar";
            this.colmiktar.ColumnEdit = this.repositoryItemTextEdit1;
            this.colmiktar.DisplayFormat.FormatString = "N3";
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.OptionsColumn.AllowEdit = false;
            this.colmiktar.Visible = true;
            this.colmiktar.VisibleIndex = 7;
            this.colmiktar.Width = 58;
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
            // colkabulOnay
            // 
            this.colkabulOnay.Caption = "Kabul Onay";
            this.colkabulOnay.ColumnEdit = this.chkBox;
            this.colkabulOnay.FieldName = "kabulOnay";
            this.colkabulOnay.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colkabulOnay.MaxWidth = 58;
            this.colkabulOnay.MinWidth = 58;
            this.colkabulOnay.Name = "colkabulOnay";
            this.colkabulOnay.Visible = true;
            this.colkabulOnay.VisibleIndex = 0;
            this.colkabulOnay.Width = 58;
            // 
            // chkBox
            // 
            this.chkBox.AutoHeight = false;
            this.chkBox.Name = "chkBox";
            this.chkBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // colkaynakTarih
            // 
            this.colkaynakTarih.Caption = "Kaynak Tarih";
            this.colkaynakTarih.FieldName = "kaynakTarih";
            this.colkaynakTarih.Name = "colkaynakTarih";
            this.colkaynakTarih.OptionsColumn.AllowEdit = false;
            this.colkaynakTarih.Visible = true;
            this.colkaynakTarih.VisibleIndex = 4;
            this.colkaynakTarih.Width = 70;
            // 
            // colhedefTarih
            // 
            this.colhedefTarih.FieldName = "hedefTarih";
            this.colhedefTarih.Name = "colhedefTarih";
            this.colhedefTarih.OptionsColumn.AllowEdit = false;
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
            this.colhedefSube.ColumnEdit = this.lookHedefSube;
            this.colhedefSube.FieldName = "hedefSube";
            this.colhedefSube.Name = "colhedefSube";
            this.colhedefSube.OptionsColumn.AllowEdit = false;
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
            this.frSubelerBindingSource.DataSource = this.fKMMasterDataSet;
            // 
            // fKMMasterDataSet
            // 
            this.fKMMasterDataSet.DataSetName = "FKMMasterDataSet";
            this.fKMMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colkaynakSube
            // 
            this.colkaynakSube.Caption = "Kaynak Şube";
            this.colkaynakSube.FieldName = "kaynakSube";
            this.colkaynakSube.Name = "colkaynakSube";
            this.colkaynakSube.OptionsColumn.AllowEdit = false;
            this.colkaynakSube.Visible = true;
            this.colkaynakSube.VisibleIndex = 1;
            this.colkaynakSube.Width = 130;
            // 
            // colhedefDepo
            // 
            this.colhedefDepo.Caption = "Hedef Depo";
            this.colhedefDepo.ColumnEdit = this.repositoryItemComboBox1;
            this.colhedefDepo.FieldName = "hedefDepo";
            this.colhedefDepo.Name = "colhedefDepo";
            this.colhedefDepo.Visible = true;
            this.colhedefDepo.VisibleIndex = 3;
            this.colhedefDepo.Width = 122;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 8;
            this.colaciklama.Width = 278;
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
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridSubeTrnControl;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // frmSubeTransferKabul
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 543);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSubeTransferKabul";
            this.Text = "Şubeden Malzeme Kabulu ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSubeTransferKabul_FormClosed);
            this.Load += new System.EventHandler(this.frmSubeTransferKabul_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frSubeTransferBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSubeTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSubelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridSubeTrnControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSubeTransferView;
        private DorneNo.FKMDataset.FKMSubeTransfer fKMSubeTransfer;
        private System.Windows.Forms.BindingSource frSubeTransferBindingSource;
        private DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeTransferTableAdapter frSubeTransferTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colkabulOnay;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefKullanici;
        private DorneNo.FKMDataset.FKMMasterDataSet fKMMasterDataSet;
        private System.Windows.Forms.BindingSource frSubelerBindingSource;
        private DorneNo.FKMDataset.FKMMasterDataSetTableAdapters.frSubelerTableAdapter frSubelerTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookHedefSube;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUrunMalzeme;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefSube;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakSube;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefDepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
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
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTipi;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
    }
}
