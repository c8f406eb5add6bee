namespace DorneNo
{
    partial class BayiBarkodlari
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colbarkod;
        private DevExpress.XtraEditors.SimpleButton btnGonder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGonder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // colbayiAdi, colbarkod
            this.colbayiAdi.Caption = "Bayi";
            this.colbayiAdi.FieldName = "bayiAdi";
            this.colbayiAdi.Name = "colbayiAdi";
            this.colbayiAdi.OptionsColumn.AllowEdit = false;
            this.colbayiAdi.Visible = true;
            this.colbayiAdi.VisibleIndex = 0;
            this.colbarkod.Caption = "Barkod";
            this.colbarkod.FieldName = "barkod";
            this.colbarkod.Name = "colbarkod";
            this.colbarkod.OptionsColumn.AllowEdit = false;
            this.colbarkod.Visible = true;
            this.colbarkod.VisibleIndex = 1;
            // gridView1
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colbayiAdi, this.colbarkod });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // btnGonder
            this.btnGonder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGonder.Height = 32;
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // BayiBarkodlari
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnGonder);
            this.Name = "BayiBarkodlari";
            this.Text = "Bayi Barkodları";
            this.Load += new System.EventHandler(this.BayiBarkodlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
