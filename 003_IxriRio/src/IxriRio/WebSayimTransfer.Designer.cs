namespace IxriRio
{
    partial class WebSayimTransfer
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBaglanti;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private System.Windows.Forms.Button btnGetir;
        private System.Windows.Forms.DataGridView dgvSayimlar;
        private System.Windows.Forms.CheckBox chkSifirla;
        private System.Windows.Forms.Button btnAktar;
        private System.Windows.Forms.Button btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBaglanti = new System.Windows.Forms.Label();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.btnGetir = new System.Windows.Forms.Button();
            this.dgvSayimlar = new System.Windows.Forms.DataGridView();
            this.chkSifirla = new System.Windows.Forms.CheckBox();
            this.btnAktar = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSayimlar)).BeginInit();
            this.SuspendLayout();
            this.lblBaglanti.AutoSize = true;
            this.lblBaglanti.Location = new System.Drawing.Point(12, 12);
            this.lblBaglanti.Name = "lblBaglanti";
            this.dtTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTarih.Location = new System.Drawing.Point(12, 36);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(120, 20);
            this.btnGetir.Location = new System.Drawing.Point(140, 34);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 24);
            this.btnGetir.Text = "Sayımları Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            this.dgvSayimlar.AllowUserToAddRows = false;
            this.dgvSayimlar.AllowUserToDeleteRows = false;
            this.dgvSayimlar.Location = new System.Drawing.Point(12, 66);
            this.dgvSayimlar.Name = "dgvSayimlar";
            this.dgvSayimlar.ReadOnly = true;
            this.dgvSayimlar.Size = new System.Drawing.Size(400, 260);
            this.chkSifirla.AutoSize = true;
            this.chkSifirla.Location = new System.Drawing.Point(12, 336);
            this.chkSifirla.Name = "chkSifirla";
            this.chkSifirla.Text = "Önce bütün sayımları sıfırla";
            this.btnAktar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAktar.Enabled = false;
            this.btnAktar.Location = new System.Drawing.Point(246, 360);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(80, 28);
            this.btnAktar.Text = "Aktar";
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Location = new System.Drawing.Point(332, 360);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(424, 400);
            this.Controls.Add(this.lblBaglanti);
            this.Controls.Add(this.dtTarih);
            this.Controls.Add(this.btnGetir);
            this.Controls.Add(this.dgvSayimlar);
            this.Controls.Add(this.chkSifirla);
            this.Controls.Add(this.btnAktar);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebSayimTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Sayım Transferi";
            this.Load += new System.EventHandler(this.WebSayimTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSayimlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
