namespace DorneNo
{
    partial class frmSearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlListe;
        private System.Windows.Forms.Panel pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlListe = new System.Windows.Forms.Panel();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // pnlListe
            this.pnlListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlListe.Name = "pnlListe";
            // pnlAlt
            this.pnlAlt.Controls.Add(this.btnSec);
            this.pnlAlt.Controls.Add(this.btnVazgec);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Height = 40;
            this.pnlAlt.Name = "pnlAlt";
            // btnSec
            this.btnSec.Location = new System.Drawing.Point(8, 8);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(90, 24);
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // btnVazgec
            this.btnVazgec.Location = new System.Drawing.Point(104, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(90, 24);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // frmSearch
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.pnlListe);
            this.Controls.Add(this.pnlAlt);
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ara";
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
