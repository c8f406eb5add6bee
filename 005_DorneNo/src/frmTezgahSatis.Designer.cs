namespace DorneNo
{
    partial class frmTezgahSatis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTezgahSatis));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frTezgahSatisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMTezgahSatisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMTezgahSatis = new DorneNo.FKMDataset.FKMTezgahSatis();
            this.gridTezgahSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.urunBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.colislemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frTezgahSatisTableAdapter = new DorneNo.FKMDataset.FKMTezgahSatisTableAdapters.frTezgahSatisTableAdapter();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.fKMMasterTeraziDataSet = new DorneNo.FKMDataset.FKMMasterTeraziDataSet();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.frTeraziTableAdapter = new DorneNo.FKMDataset.FKMMasterTeraziDataSetTableAdapters.frTeraziTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTezgahSatisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMTezgahSatisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMTezgahSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTezgahSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterTeraziDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frTezgahSatisBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridTezgahSatis;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(749, 413);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTezgahSatis});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // frTezgahSatisBindingSource
            // 
            this.frTezgahSatisBindingSource.DataMember = "frTezgahSatis";
            this.frTezgahSatisBindingSource.DataSource = this.fKMTezgahSatisBindingSource;
            // 
            // fKMTezgahSatisBindingSource
            // 
            this.fKMTezgahSatisBindingSource.DataSource = this.fKMTezgahSatis;
            this.fKMTezgahSatisBindingSource.Position = 0;
            // 
            // fKMTezgahSatis
            // 
            this.fKMTezgahSatis.DataSetName = "FKMTezgahSatis";
            this.fKMTezgahSatis.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridTezgahSatis
            // 
            this.gridTezgahSatis.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridTezgahSatis.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridTezgahSatis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.urunBarcode,
            this.colurunID,
            this.colislemTarihi,
            this.colmiktar,
            this.colbirimFiyat,
            this.coltutar,
            this.colsubeKodu});
            this.gridTezgahSatis.GridControl = this.gridControl1;
            this.gridTezgahSatis.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürüleyerek Birakınız";
            this.gridTezgahSatis.Name = "gridTezgahSatis";
            this.gridTezgahSatis.NewItemRowText = "Yeni Kayıt İçin";
            this.gridTezgahSatis.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridTezgahSatis.OptionsView.ShowFooter = true;
            this.gridTezgahSatis.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridTezgahSatis_InitNewRow);
            this.gridTezgahSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridTezgahSatis_CellValueChanged);
            this.gridTezgahSatis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridTezgahSatis_RowUpdated);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // urunBarcode
            // 
            this.urunBarcode.Caption = "Barcode";
            this.urunBarcode.Name = "urunBarcode";
            this.urunBarcode.Visible = true;
            this.urunBarcode.VisibleIndex = 0;
            // 
            // colurunID
            // 
            this.colurunID.Caption = "Ürün";
            this.colurunID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowFocus = false;
            this.colurunID.Visible = true;
            this.colurunID.VisibleIndex = 1;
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
            this.repositoryItemLookUpEdit1.DataSource = this.frUrunBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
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
            // colislemTarihi
            // 
            this.colislemTarihi.Caption = "İşlem Tarihi";
            this.colislemTarihi.FieldName = "islemTarihi";
            this.colislemTarihi.Name = "colislemTarihi";
            this.colislemTarihi.OptionsColumn.AllowFocus = false;
            this.colislemTarihi.Visible = true;
            this.colislemTarihi.VisibleIndex = 2;
            // 
            // colmiktar
            // 
            this.colmiktar.Caption = "Miktar";
            this.colmiktar.DisplayFormat.FormatString = "n3";
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.OptionsColumn.AllowFocus = false;
            this.colmiktar.Visible = true;
            this.colmiktar.VisibleIndex = 3;
            // 
            // colbirimFiyat
            // 
            this.colbirimFiyat.Caption = "Birim Fiyat";
            this.colbirimFiyat.DisplayFormat.FormatString = "n2";
            this.colbirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbirimFiyat.FieldName = "birimFiyat";
            this.colbirimFiyat.Name = "colbirimFiyat";
            this.colbirimFiyat.OptionsColumn.AllowFocus = false;
            this.colbirimFiyat.Visible = true;
            this.colbirimFiyat.VisibleIndex = 4;
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Tutar";
            this.coltutar.DisplayFormat.FormatString = "n2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.OptionsColumn.AllowFocus = false;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 5;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // frTezgahSatisTableAdapter
            // 
            this.frTezgahSatisTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // fKMMasterTeraziDataSet
            // 
            this.fKMMasterTeraziDataSet.DataSetName = "FKMMasterTeraziDataSet";
            this.fKMMasterTeraziDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "frTerazi";
            this.bindingSource1.DataSource = this.fKMMasterTeraziDataSet;
            // 
            // frTeraziTableAdapter
            // 
            this.frTeraziTableAdapter.ClearBeforeFill = true;
            // 
            // frmTezgahSatis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 413);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTezgahSatis";
            this.Text = "Tezgah Satışları";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTezgahSatis_FormClosed);
            this.Load += new System.EventHandler(this.frmTezgahSatis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTezgahSatisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMTezgahSatisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMTezgahSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTezgahSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMasterTeraziDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTezgahSatis;
        private System.Windows.Forms.BindingSource frTezgahSatisBindingSource;
        private System.Windows.Forms.BindingSource fKMTezgahSatisBindingSource;
        private DorneNo.FKMDataset.FKMTezgahSatis fKMTezgahSatis;
        private DorneNo.FKMDataset.FKMTezgahSatisTableAdapters.frTezgahSatisTableAdapter frTezgahSatisTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colbirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn urunBarcode;
        private DorneNo.FKMDataset.FKMMasterTeraziDataSet fKMMasterTeraziDataSet;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DorneNo.FKMDataset.FKMMasterTeraziDataSetTableAdapters.frTeraziTableAdapter frTeraziTableAdapter;
    }
}
