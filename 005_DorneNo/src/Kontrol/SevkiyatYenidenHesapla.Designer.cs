namespace DorneNo.Kontrol
{
    partial class SevkiyatYenidenHesapla
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DateEdit dateTarih1;
        private DevExpress.XtraEditors.DateEdit dateTarih2;
        private DevExpress.XtraEditors.SimpleButton btnHesapla;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dateTarih1 = new DevExpress.XtraEditors.DateEdit();
            this.dateTarih2 = new DevExpress.XtraEditors.DateEdit();
            this.btnHesapla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dateTarih1.Location = new System.Drawing.Point(12, 12);
            this.dateTarih1.Name = "dateTarih1";
            this.dateTarih1.Size = new System.Drawing.Size(120, 22);
            this.dateTarih2.Location = new System.Drawing.Point(140, 12);
            this.dateTarih2.Name = "dateTarih2";
            this.dateTarih2.Size = new System.Drawing.Size(120, 22);
            this.btnHesapla.Location = new System.Drawing.Point(12, 46);
            this.btnHesapla.Name = "btnHesapla";
            this.btnHesapla.Size = new System.Drawing.Size(248, 30);
            this.btnHesapla.Text = "Yeniden Hesapla";
            this.btnHesapla.Click += new System.EventHandler(this.btnHesapla_Click);
            this.ClientSize = new System.Drawing.Size(274, 88);
            this.Controls.Add(this.dateTarih1);
            this.Controls.Add(this.dateTarih2);
            this.Controls.Add(this.btnHesapla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SevkiyatYenidenHesapla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sevkiyat Yeniden Hesapla";
            this.ResumeLayout(false);
        }
    }
}
