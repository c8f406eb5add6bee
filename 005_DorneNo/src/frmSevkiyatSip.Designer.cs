namespace DorneNo
{
    partial class frmSevkiyatSip
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Kolon(string alan, string baslik, bool duzenlenir)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.FieldName = alan;
            c.Caption = baslik;
            c.Name = "col" + alan;
            c.OptionsColumn.AllowEdit = duzenlenir;
            c.VisibleIndex = this.gridView1.Columns.Count;
            c.Visible = true;
            this.gridView1.Columns.Add(c);
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // gridView1
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            Kolon("DagitimBirimiAdi", "Dağıtım Birimi", false);
            Kolon("servisNo", "Servis", false);
            Kolon("frBayiAdi", "Bayi", false);
            Kolon("urunAdi", "Ürün", false);
            Kolon("siparisMiktari", "Sipariş", true);
            Kolon("teslimTarihi", "Teslim Tarihi", false);
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // btnKaydet
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKaydet.Height = 32;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // frmSevkiyatSip
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnKaydet);
            this.Name = "frmSevkiyatSip";
            this.Text = "Sipariş Girişi";
            this.Load += new System.EventHandler(this.frmSevkiyatSip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
