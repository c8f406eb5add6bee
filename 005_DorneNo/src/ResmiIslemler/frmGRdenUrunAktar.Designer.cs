namespace DorneNo.ResmiIslemler
{
    partial class frmGRdenUrunAktar
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tasarımcısı üretimi kodu

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyiciyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRdenUrunAktar));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.gridUrunler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridAktarilmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgramaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOranID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colozelNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunMalzeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBoxAktarilsin = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBaslat = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxAktarilsin)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frUrunBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridUrunler;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkBox,
            this.chkBoxAktarilsin});
            this.gridControl1.Size = new System.Drawing.Size(896, 417);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUrunler});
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
            // gridUrunler
            // 
            this.gridUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridAktarilmis,
            this.colaktifPasif,
            this.colbirim,
            this.colgramaj,
            this.colkdvOranID,
            this.colozelNot,
            this.colperakendeFiyati,
            this.colurunAdi,
            this.colurunID,
            this.colurunMalzeme});
            this.gridUrunler.GridControl = this.gridControl1;
            this.gridUrunler.Name = "gridUrunler";
            this.gridUrunler.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUrunler_CustomUnboundColumnData);
            this.gridUrunler.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUrunler_CellValueChanging);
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
            // colaktifPasif
            // 
            this.colaktifPasif.Caption = "Aktif";
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            this.colaktifPasif.OptionsColumn.AllowFocus = false;
            this.colaktifPasif.Visible = true;
            this.colaktifPasif.VisibleIndex = 2;
            // 
            // colbirim
            // 
            this.colbirim.Caption = "Birim";
            this.colbirim.FieldName = "birim";
            this.colbirim.Name = "colbirim";
            this.colbirim.OptionsColumn.AllowEdit = false;
            this.colbirim.OptionsColumn.AllowFocus = false;
            this.colbirim.Visible = true;
            this.colbirim.VisibleIndex = 3;
            // 
            // colgramaj
            // 
            this.colgramaj.FieldName = "gramaj";
            this.colgramaj.Name = "colgramaj";
            this.colgramaj.OptionsColumn.AllowEdit = false;
            this.colgramaj.OptionsColumn.AllowFocus = false;
            // 
            // colkdvOranID
            // 
            this.colkdvOranID.FieldName = "kdvOranID";
            this.colkdvOranID.Name = "colkdvOranID";
            this.colkdvOranID.OptionsColumn.AllowEdit = false;
            this.colkdvOranID.OptionsColumn.AllowFocus = false;
            // 
            // colozelNot
            // 
            this.colozelNot.FieldName = "ozelNot";
            this.colozelNot.Name = "colozelNot";
            this.colozelNot.OptionsColumn.AllowEdit = false;
            this.colozelNot.OptionsColumn.AllowFocus = false;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Perakende Fiyatı";
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.OptionsColumn.AllowFocus = false;
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 4;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.OptionsColumn.AllowFocus = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 1;
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowEdit = false;
            this.colurunID.OptionsColumn.AllowFocus = false;
            // 
            // colurunMalzeme
            // 
            this.colurunMalzeme.FieldName = "urunMalzeme";
            this.colurunMalzeme.Name = "colurunMalzeme";
            this.colurunMalzeme.OptionsColumn.AllowEdit = false;
            this.colurunMalzeme.OptionsColumn.AllowFocus = false;
            // 
            // chkBoxAktarilsin
            // 
            this.chkBoxAktarilsin.AutoHeight = false;
            this.chkBoxAktarilsin.Name = "chkBoxAktarilsin";
            this.chkBoxAktarilsin.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBaslat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 57);
            this.panel1.TabIndex = 1;
            // 
            // btnBaslat
            // 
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
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frmGRdenUrunAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 474);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGRdenUrunAktar";
            this.Text = "Ürün Aktarım";
            this.Load += new System.EventHandler(this.frmGRdenUrunAktar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxAktarilsin)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUrunler;
        private DevExpress.XtraGrid.Columns.GridColumn gridAktarilmis;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colgramaj;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOranID;
        private DevExpress.XtraGrid.Columns.GridColumn colozelNot;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnBaslat;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBoxAktarilsin;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
    }
}
