namespace DorneNo.Logo
{
    partial class LogodanTransferForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblBaglanti;
        private DevExpress.XtraEditors.CheckEdit chkCariKartlar;
        private DevExpress.XtraEditors.CheckEdit chkMalzemeKartlari;
        private DevExpress.XtraEditors.LabelControl lblSonuc;
        private DevExpress.XtraEditors.SimpleButton btnAktar;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBaglanti = new DevExpress.XtraEditors.LabelControl();
            this.chkCariKartlar = new DevExpress.XtraEditors.CheckEdit();
            this.chkMalzemeKartlari = new DevExpress.XtraEditors.CheckEdit();
            this.lblSonuc = new DevExpress.XtraEditors.LabelControl();
            this.btnAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblBaglanti.Location = new System.Drawing.Point(12, 12);
            this.chkCariKartlar.Location = new System.Drawing.Point(12, 40);
            this.chkCariKartlar.Size = new System.Drawing.Size(300, 22);
            this.chkCariKartlar.Text = "Cari Kartlar (Bayi / Tedarikçi)";
            this.chkCariKartlar.Checked = true;
            this.chkMalzemeKartlari.Location = new System.Drawing.Point(12, 68);
            this.chkMalzemeKartlari.Size = new System.Drawing.Size(300, 22);
            this.chkMalzemeKartlari.Text = "Malzeme Kartları (Ürün / Malzeme)";
            this.chkMalzemeKartlari.Checked = true;
            this.lblSonuc.Location = new System.Drawing.Point(12, 100);
            this.btnAktar.Location = new System.Drawing.Point(146, 126);
            this.btnAktar.Size = new System.Drawing.Size(88, 28);
            this.btnAktar.Text = "Aktar";
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            this.btnKapat.Location = new System.Drawing.Point(242, 126);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.ClientSize = new System.Drawing.Size(344, 166);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblBaglanti, this.chkCariKartlar, this.chkMalzemeKartlari, this.lblSonuc, this.btnAktar, this.btnKapat });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "LogodanTransferForm";
            this.Text = "LOGO'dan Kart Aktarımı";
            this.Load += new System.EventHandler(this.LogodanTransferForm_Load);
            this.ResumeLayout(false);
        }
    }
}
