namespace SolviRo
{
    partial class VTBAGLAN
    {
        private System.Windows.Forms.Label lblSunucu;
        private System.Windows.Forms.Label lblKullaniciAdi;
        private System.Windows.Forms.Label lblParola;
        private System.Windows.Forms.Label lblVeriTabani;
        private System.Windows.Forms.TextBox txtSunucu;
        private System.Windows.Forms.CheckBox chkTumlesik;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.TextBox txtParola;
        private System.Windows.Forms.TextBox txtVeriTabani;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnVazgec;

        private void InitializeComponent()
        {
            this.lblSunucu = new System.Windows.Forms.Label();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.lblParola = new System.Windows.Forms.Label();
            this.lblVeriTabani = new System.Windows.Forms.Label();
            this.txtSunucu = new System.Windows.Forms.TextBox();
            this.chkTumlesik = new System.Windows.Forms.CheckBox();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.txtParola = new System.Windows.Forms.TextBox();
            this.txtVeriTabani = new System.Windows.Forms.TextBox();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblSunucu.Location = new System.Drawing.Point(12, 15);
            this.lblSunucu.Size = new System.Drawing.Size(110, 20);
            this.lblSunucu.Text = "Sunucu";
            this.txtSunucu.Location = new System.Drawing.Point(128, 12);
            this.txtSunucu.Size = new System.Drawing.Size(240, 22);
            this.chkTumlesik.Location = new System.Drawing.Point(128, 40);
            this.chkTumlesik.Size = new System.Drawing.Size(240, 22);
            this.chkTumlesik.Text = "Tümleşik güvenlik (Windows)";
            this.chkTumlesik.CheckedChanged += new System.EventHandler(this.chkTumlesik_CheckedChanged);
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 71);
            this.lblKullaniciAdi.Size = new System.Drawing.Size(110, 20);
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            this.txtKullaniciAdi.Location = new System.Drawing.Point(128, 68);
            this.txtKullaniciAdi.Size = new System.Drawing.Size(240, 22);
            this.lblParola.Location = new System.Drawing.Point(12, 99);
            this.lblParola.Size = new System.Drawing.Size(110, 20);
            this.lblParola.Text = "Parola";
            this.txtParola.Location = new System.Drawing.Point(128, 96);
            this.txtParola.Size = new System.Drawing.Size(240, 22);
            this.txtParola.UseSystemPasswordChar = true;
            this.lblVeriTabani.Location = new System.Drawing.Point(12, 127);
            this.lblVeriTabani.Size = new System.Drawing.Size(110, 20);
            this.lblVeriTabani.Text = "Veri Tabanı";
            this.txtVeriTabani.Location = new System.Drawing.Point(128, 124);
            this.txtVeriTabani.Size = new System.Drawing.Size(240, 22);
            this.btnTamam.Location = new System.Drawing.Point(188, 160);
            this.btnTamam.Size = new System.Drawing.Size(85, 28);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Location = new System.Drawing.Point(283, 160);
            this.btnVazgec.Size = new System.Drawing.Size(85, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSunucu, this.txtSunucu, this.chkTumlesik, this.lblKullaniciAdi, this.txtKullaniciAdi,
                this.lblParola, this.txtParola, this.lblVeriTabani, this.txtVeriTabani, this.btnTamam, this.btnVazgec });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veri Tabanı Bağlantısı";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
