namespace DorneNo.Controls
{
    partial class EkBilgidenArama
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtAra;
        private System.Windows.Forms.DataGridView liste;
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
            this.txtAra = new System.Windows.Forms.TextBox();
            this.liste = new System.Windows.Forms.DataGridView();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.liste)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // txtAra
            this.txtAra.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAra.Name = "txtAra";
            this.txtAra.TextChanged += new System.EventHandler(this.txtAra_TextChanged);
            // liste
            this.liste.AllowUserToAddRows = false;
            this.liste.AllowUserToDeleteRows = false;
            this.liste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liste.Name = "liste";
            this.liste.ReadOnly = true;
            this.liste.RowHeadersVisible = false;
            this.liste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.liste.DoubleClick += new System.EventHandler(this.btnSec_Click);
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
            // EkBilgidenArama
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.liste);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.pnlAlt);
            this.Name = "EkBilgidenArama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.EkBilgidenArama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.liste)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
