namespace DorneNo
{
    partial class BarkodAyarlariForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpBayi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBayiTipi;
        private DevExpress.XtraEditors.TextEdit txtBayiTekDosya;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBayiAyrac;
        private DevExpress.XtraEditors.CheckEdit chkBayiTirnak;
        private DevExpress.XtraEditors.TextEdit txtBayiKlasor;
        private DevExpress.XtraEditors.TextEdit txtBayiYazici;
        private DevExpress.XtraEditors.GroupControl grpSevkiyat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSevkiyatTipi;
        private DevExpress.XtraEditors.TextEdit txtSevkiyatTekDosya;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSevkiyatAyrac;
        private DevExpress.XtraEditors.CheckEdit chkSevkiyatTirnak;
        private DevExpress.XtraEditors.TextEdit txtSevkiyatKlasor;
        private DevExpress.XtraEditors.TextEdit txtSevkiyatYazici;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpBayi = new DevExpress.XtraEditors.GroupControl();
            this.cmbBayiTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBayiTekDosya = new DevExpress.XtraEditors.TextEdit();
            this.cmbBayiAyrac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBayiTirnak = new DevExpress.XtraEditors.CheckEdit();
            this.txtBayiKlasor = new DevExpress.XtraEditors.TextEdit();
            this.txtBayiYazici = new DevExpress.XtraEditors.TextEdit();
            this.grpSevkiyat = new DevExpress.XtraEditors.GroupControl();
            this.cmbSevkiyatTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSevkiyatTekDosya = new DevExpress.XtraEditors.TextEdit();
            this.cmbSevkiyatAyrac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSevkiyatTirnak = new DevExpress.XtraEditors.CheckEdit();
            this.txtSevkiyatKlasor = new DevExpress.XtraEditors.TextEdit();
            this.txtSevkiyatYazici = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            string[] metinler = { "Yazdırma Tipi", "Tek Dosya", "Ayraç", "Tırnak", "Klasör", "Yazıcı" };
            System.Windows.Forms.Control[][] gruplar = {
                new System.Windows.Forms.Control[] { this.cmbBayiTipi, this.txtBayiTekDosya, this.cmbBayiAyrac, this.chkBayiTirnak, this.txtBayiKlasor, this.txtBayiYazici },
                new System.Windows.Forms.Control[] { this.cmbSevkiyatTipi, this.txtSevkiyatTekDosya, this.cmbSevkiyatAyrac, this.chkSevkiyatTirnak, this.txtSevkiyatKlasor, this.txtSevkiyatYazici } };
            DevExpress.XtraEditors.GroupControl[] kutular = { this.grpBayi, this.grpSevkiyat };
            for (int g = 0; g < kutular.Length; g++)
            {
                kutular[g].Location = new System.Drawing.Point(12 + g * 300, 12);
                kutular[g].Size = new System.Drawing.Size(290, 214);
                for (int i = 0; i < metinler.Length; i++)
                {
                    DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                    etiket.Location = new System.Drawing.Point(10, 30 + i * 30);
                    etiket.Text = metinler[i];
                    gruplar[g][i].Location = new System.Drawing.Point(100, 27 + i * 30);
                    gruplar[g][i].Size = new System.Drawing.Size(180, 22);
                    kutular[g].Controls.Add(etiket);
                    kutular[g].Controls.Add(gruplar[g][i]);
                }
                this.Controls.Add(kutular[g]);
            }
            this.grpBayi.Text = "Bayi Barkodları";
            this.grpSevkiyat.Text = "Sevkiyat Barkodları";
            this.btnKaydet.Location = new System.Drawing.Point(416, 236);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.Location = new System.Drawing.Point(512, 236);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(614, 276);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "BarkodAyarlariForm";
            this.Text = "Barkod Yazdırma Ayarları";
            this.Load += new System.EventHandler(this.BarkodAyarlariForm_Load);
            this.ResumeLayout(false);
        }
    }
}
