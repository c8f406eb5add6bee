namespace DorneNo
{
    partial class frmLogoSec
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblDosya;
        private DevExpress.XtraEditors.ButtonEdit txtDosya;
        private DevExpress.XtraEditors.PictureEdit picOnizleme;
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
            this.lblDosya = new DevExpress.XtraEditors.LabelControl();
            this.txtDosya = new DevExpress.XtraEditors.ButtonEdit();
            this.picOnizleme = new DevExpress.XtraEditors.PictureEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblDosya.Location = new System.Drawing.Point(12, 15);
            this.lblDosya.Text = "Resim Dosyası";
            this.txtDosya.Location = new System.Drawing.Point(100, 12);
            this.txtDosya.Size = new System.Drawing.Size(320, 22);
            this.txtDosya.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.txtDosya.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDosya_ButtonClick);
            this.picOnizleme.Location = new System.Drawing.Point(12, 44);
            this.picOnizleme.Size = new System.Drawing.Size(408, 240);
            this.picOnizleme.Properties.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnKaydet.Location = new System.Drawing.Point(236, 294);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.Location = new System.Drawing.Point(332, 294);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(432, 334);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDosya, this.txtDosya, this.picOnizleme, this.btnKaydet, this.btnVazgec });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmLogoSec";
            this.Text = "Arka Plan";
            this.Load += new System.EventHandler(this.frmLogoSec_Load);
            this.ResumeLayout(false);
        }
    }
}
