namespace DorneNo
{
    partial class frmDagitim
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUrun;
        private DevExpress.XtraGrid.Columns.GridColumn colVerilen;
        private DevExpress.XtraGrid.Columns.GridColumn colSoforIade;
        private DevExpress.XtraGrid.Columns.GridColumn colHesap;
        private DevExpress.XtraGrid.Columns.GridColumn colVerilenKasa;
        private DevExpress.XtraGrid.Columns.GridColumn colAlinanKasa;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.Columns.GridColumn Kolon(string alan, string baslik, bool duzenlenir, int sira)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.FieldName = alan;
            c.Caption = baslik;
            c.Name = "col" + alan;
            c.OptionsColumn.AllowEdit = duzenlenir;
            if (alan != "dkUrun")
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = "N2";
            }
            c.VisibleIndex = sira;
            c.Visible = true;
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // gridView1
            this.colUrun = Kolon("dkUrun", "Ürün", false, 0);
            this.colVerilen = Kolon("dkVerilenMiktar", "Şoföre Verilen", true, 1);
            this.colSoforIade = Kolon("dkSoforIade", "Şoför İade", true, 2);
            this.colHesap = Kolon("dkHesap", "Kalan", false, 3);
            this.colVerilenKasa = Kolon("dkVerilenKasa", "Verilen Kasa", true, 4);
            this.colAlinanKasa = Kolon("dkAlinanKasa", "Alınan Kasa", true, 5);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUrun, this.colVerilen, this.colSoforIade, this.colHesap, this.colVerilenKasa, this.colAlinanKasa });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // btnKaydet, btnKapat
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Location = new System.Drawing.Point(8, 6);
            this.btnKaydet.Size = new System.Drawing.Size(100, 28);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Location = new System.Drawing.Point(116, 6);
            this.btnKapat.Size = new System.Drawing.Size(100, 28);
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // panel1
            this.panel1.Controls.Add(this.btnKaydet);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Height = 40;
            // frmDagitim
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmDagitim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmDagitim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
