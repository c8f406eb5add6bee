namespace IxriRio
{
    partial class SearchForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtAra;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.DataGridView dgvSonuc;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.Button btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAra = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.dgvSonuc = new System.Windows.Forms.DataGridView();
            this.btnSec = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).BeginInit();
            this.SuspendLayout();
            this.txtAra.Location = new System.Drawing.Point(12, 12);
            this.txtAra.Size = new System.Drawing.Size(420, 20);
            this.txtAra.Name = "txtAra";
            this.btnAra.Location = new System.Drawing.Point(440, 10);
            this.btnAra.Size = new System.Drawing.Size(80, 24);
            this.btnAra.Name = "btnAra";
            this.btnAra.Text = "Ara";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            this.dgvSonuc.Location = new System.Drawing.Point(12, 42);
            this.dgvSonuc.Size = new System.Drawing.Size(508, 300);
            this.dgvSonuc.Name = "dgvSonuc";
            this.dgvSonuc.ReadOnly = true;
            this.dgvSonuc.AllowUserToAddRows = false;
            this.dgvSonuc.AllowUserToDeleteRows = false;
            this.dgvSonuc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSonuc.MultiSelect = false;
            this.dgvSonuc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => btnSec_Click(s, e));
            this.btnSec.Location = new System.Drawing.Point(354, 350);
            this.btnSec.Size = new System.Drawing.Size(80, 28);
            this.btnSec.Name = "btnSec";
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            this.btnVazgec.Location = new System.Drawing.Point(440, 350);
            this.btnVazgec.Size = new System.Drawing.Size(80, 28);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.btnAra;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(532, 390);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.btnAra);
            this.Controls.Add(this.dgvSonuc);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma Ara";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
