namespace DorneNo
{
    partial class BayiFirinFabrikaKartTransferiForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BayiFirinFabrikaKartTransferiForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transferDataSet = new DorneNo.TransferDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiCinsiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.TransferDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.comboBoxEdit4);
            this.panelControl1.Controls.Add(this.comboBoxEdit3);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.comboBoxEdit2);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(927, 59);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton3.Location = new System.Drawing.Point(765, 11);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(86, 42);
            this.simpleButton3.TabIndex = 27;
            this.simpleButton3.Text = "Bayi Alışları";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(713, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(46, 42);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(309, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(46, 42);
            this.simpleButton1.TabIndex = 25;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // comboBoxEdit4
            // 
            this.comboBoxEdit4.Location = new System.Drawing.Point(528, 33);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit4.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit4.TabIndex = 24;
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(528, 11);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEdit3.TabIndex = 23;
            this.comboBoxEdit3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit3_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(406, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Hedef Şube Kodu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(406, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Hedef Firma";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(126, 33);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit2.TabIndex = 3;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(126, 11);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Kart Tipi Seçin",
            "Bayi",
            "Firma",
            "Tedarikçi",
            "Şube",
            "Özel",
            "Banka",
            "POS Müşterisi"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Kaynak Şube Kodu";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kaynak Kart Tipi";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 59);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(927, 480);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.transferDataSet;
            // 
            // transferDataSet
            // 
            this.transferDataSet.DataSetName = "TransferDataSet";
            this.transferDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSEC,
            this.colID,
            this.colanaBayiID,
            this.colfirinBayi,
            this.colunvan,
            this.colbayiCinsiID,
            this.colaktifPasif,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colsubeKodu,
            this.coldagitimBirimi,
            this.colsubeAdi,
            this.colservisSira,
            this.colkritikSeviye,
            this.coloptimalSeviye});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSEC
            // 
            this.colSEC.Caption = " ";
            this.colSEC.FieldName = "SEC";
            this.colSEC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSEC.MaxWidth = 30;
            this.colSEC.MinWidth = 30;
            this.colSEC.Name = "colSEC";
            this.colSEC.Visible = true;
            this.colSEC.VisibleIndex = 0;
            this.colSEC.Width = 30;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 1;
            // 
            // colanaBayiID
            // 
            this.colanaBayiID.FieldName = "anaBayiID";
            this.colanaBayiID.Name = "colanaBayiID";
            this.colanaBayiID.OptionsColumn.AllowEdit = false;
            this.colanaBayiID.OptionsColumn.AllowFocus = false;
            this.colanaBayiID.Visible = true;
            this.colanaBayiID.VisibleIndex = 2;
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.OptionsColumn.AllowEdit = false;
            this.colfirinBayi.OptionsColumn.AllowFocus = false;
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.VisibleIndex = 3;
            // 
            // colunvan
            // 
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.OptionsColumn.AllowEdit = false;
            this.colunvan.OptionsColumn.AllowFocus = false;
            this.colunvan.Visible = true;
            this.colunvan.VisibleIndex = 4;
            // 
            // colbayiCinsiID
            // 
            this.colbayiCinsiID.FieldName = "bayiCinsiID";
            this.colbayiCinsiID.Name = "colbayiCinsiID";
            this.colbayiCinsiID.OptionsColumn.AllowEdit = false;
            this.colbayiCinsiID.OptionsColumn.AllowFocus = false;
            this.colbayiCinsiID.Visible = true;
            this.colbayiCinsiID.VisibleIndex = 5;
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            this.colaktifPasif.OptionsColumn.AllowFocus = false;
            this.colaktifPasif.Visible = true;
            this.colaktifPasif.VisibleIndex = 6;
            // 
            // colvergiDairesi
            // 
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            this.colvergiDairesi.OptionsColumn.AllowEdit = false;
            this.colvergiDairesi.OptionsColumn.AllowFocus = false;
            this.colvergiDairesi.Visible = true;
            this.colvergiDairesi.VisibleIndex = 7;
            // 
            // colvergiNumarasi
            // 
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            this.colvergiNumarasi.OptionsColumn.AllowEdit = false;
            this.colvergiNumarasi.OptionsColumn.AllowFocus = false;
            this.colvergiNumarasi.Visible = true;
            this.colvergiNumarasi.VisibleIndex = 8;
            // 
            // coltcKimlikNumarasi
            // 
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            this.coltcKimlikNumarasi.OptionsColumn.AllowEdit = false;
            this.coltcKimlikNumarasi.OptionsColumn.AllowFocus = false;
            this.coltcKimlikNumarasi.Visible = true;
            this.coltcKimlikNumarasi.VisibleIndex = 9;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            this.colsubeKodu.OptionsColumn.AllowFocus = false;
            this.colsubeKodu.Visible = true;
            this.colsubeKodu.VisibleIndex = 10;
            // 
            // coldagitimBirimi
            // 
            this.coldagitimBirimi.FieldName = "dagitimBirimi";
            this.coldagitimBirimi.Name = "coldagitimBirimi";
            this.coldagitimBirimi.OptionsColumn.AllowEdit = false;
            this.coldagitimBirimi.OptionsColumn.AllowFocus = false;
            this.coldagitimBirimi.Visible = true;
            this.coldagitimBirimi.VisibleIndex = 11;
            // 
            // colsubeAdi
            // 
            this.colsubeAdi.FieldName = "subeAdi";
            this.colsubeAdi.Name = "colsubeAdi";
            this.colsubeAdi.OptionsColumn.AllowEdit = false;
            this.colsubeAdi.OptionsColumn.AllowFocus = false;
            this.colsubeAdi.Visible = true;
            this.colsubeAdi.VisibleIndex = 12;
            // 
            // colservisSira
            // 
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowEdit = false;
            this.colservisSira.OptionsColumn.AllowFocus = false;
            this.colservisSira.Visible = true;
            this.colservisSira.VisibleIndex = 13;
            // 
            // colkritikSeviye
            // 
            this.colkritikSeviye.FieldName = "kritikSeviye";
            this.colkritikSeviye.Name = "colkritikSeviye";
            this.colkritikSeviye.OptionsColumn.AllowEdit = false;
            this.colkritikSeviye.OptionsColumn.AllowFocus = false;
            this.colkritikSeviye.Visible = true;
            this.colkritikSeviye.VisibleIndex = 14;
            // 
            // coloptimalSeviye
            // 
            this.coloptimalSeviye.FieldName = "optimalSeviye";
            this.coloptimalSeviye.Name = "coloptimalSeviye";
            this.coloptimalSeviye.OptionsColumn.AllowEdit = false;
            this.coloptimalSeviye.OptionsColumn.AllowFocus = false;
            this.coloptimalSeviye.Visible = true;
            this.coloptimalSeviye.VisibleIndex = 15;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(23, 61);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(18, 19);
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 539);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(927, 12);
            this.progressBarControl1.TabIndex = 3;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new System.Drawing.Point(679, 10);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(29, 22);
            this.simpleButton4.TabIndex = 29;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // BayiFirinFabrikaKartTransferiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 551);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BayiFirinFabrikaKartTransferiForm";
            this.Text = "Bayi&Firma&Fabrika Kart Transferi";
            this.Load += new System.EventHandler(this.BayiFirinFabrikaKartTransferiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private TransferDataSet transferDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colfirinBayi;
        private DevExpress.XtraGrid.Columns.GridColumn colunvan;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiCinsiID;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye;
        private DorneNo.TransferDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
    }
}
