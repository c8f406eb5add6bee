namespace DorneNo.ResmiIslemler
{
    partial class frmGRdenBayiAktar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRdenBayiAktar));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.gridBayiler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridAktarilmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.chkBoxAktarilsin = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBaslat = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBayiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxAktarilsin)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridBayiler;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkBox,
            this.chkBoxAktarilsin});
            this.gridControl1.Size = new System.Drawing.Size(896, 417);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBayiler});
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridBayiler
            // 
            this.gridBayiler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridAktarilmis,
            this.colID,
            this.colanaBayiID,
            this.colfirinBayi,
            this.colunvan,
            this.colbayiCinsiID,
            this.colaktifPasif,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colsubeKodu});
            this.gridBayiler.GridControl = this.gridControl1;
            this.gridBayiler.Name = "gridBayiler";
            this.gridBayiler.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridBayiler_CellValueChanging);
            this.gridBayiler.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridBayiler_CustomUnboundColumnData);
            // 
            // gridAktarilmis
            // 
            this.gridAktarilmis.Caption = "Aktarılmış";
            this.gridAktarilmis.ColumnEdit = this.chkBox;
            this.gridAktarilmis.FieldName = "gridAktarilmis";
            this.gridAktarilmis.Name = "gridAktarilmis";
            this.gridAktarilmis.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridAktarilmis.Visible = true;
            this.gridAktarilmis.VisibleIndex = 0;
            // 
            // chkBox
            // 
            this.chkBox.AutoHeight = false;
            this.chkBox.Name = "chkBox";
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colanaBayiID
            // 
            this.colanaBayiID.FieldName = "anaBayiID";
            this.colanaBayiID.Name = "colanaBayiID";
            this.colanaBayiID.OptionsColumn.AllowEdit = false;
            this.colanaBayiID.OptionsColumn.AllowFocus = false;
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.Caption = "Bayi Ünvan";
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.OptionsColumn.AllowEdit = false;
            this.colfirinBayi.OptionsColumn.AllowFocus = false;
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.VisibleIndex = 1;
            // 
            // colunvan
            // 
            this.colunvan.Caption = "Ünvan 2";
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.OptionsColumn.AllowEdit = false;
            this.colunvan.OptionsColumn.AllowFocus = false;
            this.colunvan.Visible = true;
            this.colunvan.VisibleIndex = 2;
            // 
            // colbayiCinsiID
            // 
            this.colbayiCinsiID.FieldName = "bayiCinsiID";
            this.colbayiCinsiID.Name = "colbayiCinsiID";
            this.colbayiCinsiID.OptionsColumn.AllowEdit = false;
            this.colbayiCinsiID.OptionsColumn.AllowFocus = false;
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.Caption = "Aktif";
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            this.colaktifPasif.OptionsColumn.AllowFocus = false;
            this.colaktifPasif.Visible = true;
            this.colaktifPasif.VisibleIndex = 3;
            // 
            // colvergiDairesi
            // 
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            this.colvergiDairesi.OptionsColumn.AllowEdit = false;
            this.colvergiDairesi.OptionsColumn.AllowFocus = false;
            // 
            // colvergiNumarasi
            // 
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            this.colvergiNumarasi.OptionsColumn.AllowEdit = false;
            this.colvergiNumarasi.OptionsColumn.AllowFocus = false;
            // 
            // coltcKimlikNumarasi
            // 
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            this.coltcKimlikNumarasi.OptionsColumn.AllowEdit = false;
            this.coltcKimlikNumarasi.OptionsColumn.AllowFocus = false;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            this.colsubeKodu.OptionsColumn.AllowFocus = false;
            // 
            // chkBoxAktarilsin
            // 
            this.chkBoxAktarilsin.AutoHeight = false;
            this.chkBoxAktarilsin.Name = "chkBoxAktarilsin";
            this.chkBoxAktarilsin.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnBaslat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 57);
            this.panel1.TabIndex = 1;
            // 
            // btnBaslat
            // 
            this.btnBaslat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBaslat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBaslat.Location = new System.Drawing.Point(687, 12);
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.Size = new System.Drawing.Size(197, 33);
            this.btnBaslat.TabIndex = 0;
            this.btnBaslat.Text = "Aktarımı Başlat";
            this.btnBaslat.UseVisualStyleBackColor = true;
            this.btnBaslat.Click += new System.EventHandler(this.btnBaslat_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(896, 417);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button1.Location = new System.Drawing.Point(484, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(197, 33);
            this.button1.TabIndex = 1;
            this.button1.Text = "Seçili Bayiyi Aktar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmGRdenBayiAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 474);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGRdenBayiAktar";
            this.Text = "Bayi Aktarım";
            this.Load += new System.EventHandler(this.frmGRdenBayiAktar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBayiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxAktarilsin)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBayiler;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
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
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn gridAktarilmis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnBaslat;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBoxAktarilsin;
        private System.Windows.Forms.Button button1;
    }
}
