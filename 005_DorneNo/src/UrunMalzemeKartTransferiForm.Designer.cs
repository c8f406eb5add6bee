namespace DorneNo
{
    partial class UrunMalzemeKartTransferiForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunMalzemeKartTransferiForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transferDataSet = new DorneNo.TransferDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOranID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgramaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colozelNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisKategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartmanKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpluTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrafOmru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbarkodNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimalatYeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.frUrunTableAdapter = new DorneNo.TransferDataSetTableAdapters.frUrunTableAdapter();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.comboBoxEdit3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(927, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(465, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(105, 26);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.Text = "Başla";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(239, 6);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit3.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Hedef Firma";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frUrunBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 35);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(927, 504);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.transferDataSet;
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
            this.colurunID,
            this.colurunMalzeme,
            this.colurunAdi,
            this.colperakendeFiyati,
            this.colkdvOranID,
            this.colgramaj,
            this.colbirim,
            this.colozelNot,
            this.colaktifPasif,
            this.colkategoriKodu,
            this.colsatisKategoriKodu,
            this.colkritikSeviye,
            this.coloptimalSeviye,
            this.coldepartmanKodu,
            this.colgrupKodu,
            this.colpluNo,
            this.colpluTipi,
            this.colrafOmru,
            this.colbarkodNo,
            this.coldara,
            this.colimalatYeri});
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
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowEdit = false;
            this.colurunID.OptionsColumn.AllowFocus = false;
            this.colurunID.Visible = true;
            this.colurunID.VisibleIndex = 21;
            // 
            // colurunMalzeme
            // 
            this.colurunMalzeme.FieldName = "urunMalzeme";
            this.colurunMalzeme.Name = "colurunMalzeme";
            this.colurunMalzeme.OptionsColumn.AllowEdit = false;
            this.colurunMalzeme.OptionsColumn.AllowFocus = false;
            this.colurunMalzeme.Visible = true;
            this.colurunMalzeme.VisibleIndex = 1;
            this.colurunMalzeme.Width = 42;
            // 
            // colurunAdi
            // 
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.OptionsColumn.AllowFocus = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 2;
            this.colurunAdi.Width = 42;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.OptionsColumn.AllowFocus = false;
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 3;
            this.colperakendeFiyati.Width = 42;
            // 
            // colkdvOranID
            // 
            this.colkdvOranID.FieldName = "kdvOranID";
            this.colkdvOranID.Name = "colkdvOranID";
            this.colkdvOranID.OptionsColumn.AllowEdit = false;
            this.colkdvOranID.OptionsColumn.AllowFocus = false;
            this.colkdvOranID.Visible = true;
            this.colkdvOranID.VisibleIndex = 4;
            this.colkdvOranID.Width = 42;
            // 
            // colgramaj
            // 
            this.colgramaj.FieldName = "gramaj";
            this.colgramaj.Name = "colgramaj";
            this.colgramaj.OptionsColumn.AllowEdit = false;
            this.colgramaj.OptionsColumn.AllowFocus = false;
            this.colgramaj.Visible = true;
            this.colgramaj.VisibleIndex = 5;
            this.colgramaj.Width = 42;
            // 
            // colbirim
            // 
            this.colbirim.FieldName = "birim";
            this.colbirim.Name = "colbirim";
            this.colbirim.OptionsColumn.AllowEdit = false;
            this.colbirim.OptionsColumn.AllowFocus = false;
            this.colbirim.Visible = true;
            this.colbirim.VisibleIndex = 6;
            this.colbirim.Width = 42;
            // 
            // colozelNot
            // 
            this.colozelNot.FieldName = "ozelNot";
            this.colozelNot.Name = "colozelNot";
            this.colozelNot.OptionsColumn.AllowEdit = false;
            this.colozelNot.OptionsColumn.AllowFocus = false;
            this.colozelNot.Visible = true;
            this.colozelNot.VisibleIndex = 7;
            this.colozelNot.Width = 42;
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            this.colaktifPasif.OptionsColumn.AllowFocus = false;
            this.colaktifPasif.Visible = true;
            this.colaktifPasif.VisibleIndex = 8;
            this.colaktifPasif.Width = 42;
            // 
            // colkategoriKodu
            // 
            this.colkategoriKodu.FieldName = "kategoriKodu";
            this.colkategoriKodu.Name = "colkategoriKodu";
            this.colkategoriKodu.OptionsColumn.AllowEdit = false;
            this.colkategoriKodu.OptionsColumn.AllowFocus = false;
            this.colkategoriKodu.Visible = true;
            this.colkategoriKodu.VisibleIndex = 9;
            this.colkategoriKodu.Width = 42;
            // 
            // colsatisKategoriKodu
            // 
            this.colsatisKategoriKodu.FieldName = "satisKategoriKodu";
            this.colsatisKategoriKodu.Name = "colsatisKategoriKodu";
            this.colsatisKategoriKodu.OptionsColumn.AllowEdit = false;
            this.colsatisKategoriKodu.OptionsColumn.AllowFocus = false;
            this.colsatisKategoriKodu.Visible = true;
            this.colsatisKategoriKodu.VisibleIndex = 10;
            this.colsatisKategoriKodu.Width = 42;
            // 
            // colkritikSeviye
            // 
            this.colkritikSeviye.FieldName = "kritikSeviye";
            this.colkritikSeviye.Name = "colkritikSeviye";
            this.colkritikSeviye.OptionsColumn.AllowEdit = false;
            this.colkritikSeviye.OptionsColumn.AllowFocus = false;
            this.colkritikSeviye.Visible = true;
            this.colkritikSeviye.VisibleIndex = 11;
            this.colkritikSeviye.Width = 42;
            // 
            // coloptimalSeviye
            // 
            this.coloptimalSeviye.FieldName = "optimalSeviye";
            this.coloptimalSeviye.Name = "coloptimalSeviye";
            this.coloptimalSeviye.OptionsColumn.AllowEdit = false;
            this.coloptimalSeviye.OptionsColumn.AllowFocus = false;
            this.coloptimalSeviye.Visible = true;
            this.coloptimalSeviye.VisibleIndex = 12;
            this.coloptimalSeviye.Width = 42;
            // 
            // coldepartmanKodu
            // 
            this.coldepartmanKodu.FieldName = "departmanKodu";
            this.coldepartmanKodu.Name = "coldepartmanKodu";
            this.coldepartmanKodu.OptionsColumn.AllowEdit = false;
            this.coldepartmanKodu.OptionsColumn.AllowFocus = false;
            this.coldepartmanKodu.Visible = true;
            this.coldepartmanKodu.VisibleIndex = 13;
            this.coldepartmanKodu.Width = 42;
            // 
            // colgrupKodu
            // 
            this.colgrupKodu.FieldName = "grupKodu";
            this.colgrupKodu.Name = "colgrupKodu";
            this.colgrupKodu.OptionsColumn.AllowEdit = false;
            this.colgrupKodu.OptionsColumn.AllowFocus = false;
            this.colgrupKodu.Visible = true;
            this.colgrupKodu.VisibleIndex = 14;
            this.colgrupKodu.Width = 42;
            // 
            // colpluNo
            // 
            this.colpluNo.FieldName = "pluNo";
            this.colpluNo.Name = "colpluNo";
            this.colpluNo.OptionsColumn.AllowEdit = false;
            this.colpluNo.OptionsColumn.AllowFocus = false;
            this.colpluNo.Visible = true;
            this.colpluNo.VisibleIndex = 15;
            this.colpluNo.Width = 42;
            // 
            // colpluTipi
            // 
            this.colpluTipi.FieldName = "pluTipi";
            this.colpluTipi.Name = "colpluTipi";
            this.colpluTipi.OptionsColumn.AllowEdit = false;
            this.colpluTipi.OptionsColumn.AllowFocus = false;
            this.colpluTipi.Visible = true;
            this.colpluTipi.VisibleIndex = 16;
            this.colpluTipi.Width = 42;
            // 
            // colrafOmru
            // 
            this.colrafOmru.FieldName = "rafOmru";
            this.colrafOmru.Name = "colrafOmru";
            this.colrafOmru.OptionsColumn.AllowEdit = false;
            this.colrafOmru.OptionsColumn.AllowFocus = false;
            this.colrafOmru.Visible = true;
            this.colrafOmru.VisibleIndex = 17;
            this.colrafOmru.Width = 42;
            // 
            // colbarkodNo
            // 
            this.colbarkodNo.FieldName = "barkodNo";
            this.colbarkodNo.Name = "colbarkodNo";
            this.colbarkodNo.OptionsColumn.AllowEdit = false;
            this.colbarkodNo.OptionsColumn.AllowFocus = false;
            this.colbarkodNo.Visible = true;
            this.colbarkodNo.VisibleIndex = 18;
            this.colbarkodNo.Width = 42;
            // 
            // coldara
            // 
            this.coldara.FieldName = "dara";
            this.coldara.Name = "coldara";
            this.coldara.OptionsColumn.AllowEdit = false;
            this.coldara.OptionsColumn.AllowFocus = false;
            this.coldara.Visible = true;
            this.coldara.VisibleIndex = 19;
            this.coldara.Width = 42;
            // 
            // colimalatYeri
            // 
            this.colimalatYeri.FieldName = "imalatYeri";
            this.colimalatYeri.Name = "colimalatYeri";
            this.colimalatYeri.OptionsColumn.AllowEdit = false;
            this.colimalatYeri.OptionsColumn.AllowFocus = false;
            this.colimalatYeri.Visible = true;
            this.colimalatYeri.VisibleIndex = 20;
            this.colimalatYeri.Width = 42;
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
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = 'U';
            this.radioGroup1.Location = new System.Drawing.Point(5, 5);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('U', "Ürün"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('M', "Malzeme")});
            this.radioGroup1.Size = new System.Drawing.Size(157, 26);
            this.radioGroup1.TabIndex = 27;
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(424, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(29, 22);
            this.simpleButton3.TabIndex = 30;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // UrunMalzemeKartTransferiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 551);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UrunMalzemeKartTransferiForm";
            this.Text = "Ürün Malzeme Kart Transferi";
            this.Load += new System.EventHandler(this.UrunMalzemeKartTransferiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private TransferDataSet transferDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOranID;
        private DevExpress.XtraGrid.Columns.GridColumn colgramaj;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colozelNot;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colkategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisKategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartmanKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colpluNo;
        private DevExpress.XtraGrid.Columns.GridColumn colpluTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colrafOmru;
        private DevExpress.XtraGrid.Columns.GridColumn colbarkodNo;
        private DevExpress.XtraGrid.Columns.GridColumn coldara;
        private DevExpress.XtraGrid.Columns.GridColumn colimalatYeri;
        private TransferDataSetTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;


    }
}
