namespace DorneNo.Logo
{
    partial class LogoBaglanti
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit chkLogo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLogoDB;
        private DevExpress.XtraEditors.TextEdit txtFirmaNo;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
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
            this.chkLogo = new DevExpress.XtraEditors.CheckEdit();
            this.cmbLogoDB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFirmaNo = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            System.Windows.Forms.Control[] editorler = { this.chkLogo, this.cmbLogoDB, this.txtFirmaNo, this.txtMusteri };
            string[] metinler = { "LOGO Bağlantısı", "LOGO Veri Tabanı", "LOGO Firma No", "Müşteri Kodu" };
            for (int i = 0; i < editorler.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                etiket.Location = new System.Drawing.Point(12, 15 + i * 30);
                etiket.Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(130, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(200, 22);
                this.Controls.Add(etiket);
                this.Controls.Add(editorler[i]);
            }
            this.btnKaydet.Location = new System.Drawing.Point(146, 134);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.Location = new System.Drawing.Point(242, 134);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(344, 174);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "LogoBaglanti";
            this.Text = "Logo Bağlantısı";
            this.Load += new System.EventHandler(this.LogoBaglanti_Load);
            this.ResumeLayout(false);
        }
    }
}
