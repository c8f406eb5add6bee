namespace IxriRio
{
    partial class SatistanUretilecekler
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbImalatYerleri;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.clbImalatYerleri = new System.Windows.Forms.CheckedListBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Satıştan üretilecek imalat birimleri:";
            this.clbImalatYerleri.CheckOnClick = true;
            this.clbImalatYerleri.Location = new System.Drawing.Point(12, 34);
            this.clbImalatYerleri.Name = "clbImalatYerleri";
            this.clbImalatYerleri.Size = new System.Drawing.Size(300, 244);
            this.btnKaydet.Location = new System.Drawing.Point(146, 288);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Location = new System.Drawing.Point(232, 288);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(324, 328);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbImalatYerleri);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SatistanUretilecekler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satıştan Üretilecek İmalat Birimleri";
            this.Load += new System.EventHandler(this.SatistanUretilecekler_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
