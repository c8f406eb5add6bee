namespace DorneNo.Logo
{
    partial class ETABaglanti
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ButtonEdit txtDosya;
        private DevExpress.XtraEditors.TextEdit txtOzelKod;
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
            this.txtDosya = new DevExpress.XtraEditors.ButtonEdit();
            this.txtOzelKod = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            System.Windows.Forms.Control[] editorler = { this.txtDosya, this.txtOzelKod };
            string[] metinler = { "Fatura Dosyası", "Özel Kod" };
            for (int i = 0; i < editorler.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                etiket.Location = new System.Drawing.Point(12, 15 + i * 30);
                etiket.Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(110, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(300, 22);
                this.Controls.Add(etiket);
                this.Controls.Add(editorler[i]);
            }
            this.txtDosya.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.txtDosya.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDosya_ButtonClick);
            this.btnKaydet.Location = new System.Drawing.Point(226, 76);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.Location = new System.Drawing.Point(322, 76);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(424, 116);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ETABaglanti";
            this.Text = "ETA Bağlantısı";
            this.Load += new System.EventHandler(this.ETABaglanti_Load);
            this.ResumeLayout(false);
        }
    }
}
