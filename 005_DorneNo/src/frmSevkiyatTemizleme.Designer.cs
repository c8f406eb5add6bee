namespace DorneNo
{
    partial class frmSevkiyatTemizleme
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DateEdit dateTarih1;
        private DevExpress.XtraEditors.DateEdit dateTarih2;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;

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
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dateTarih1.Location = new System.Drawing.Point(12, 12);
            this.dateTarih1.Name = "dateTarih1";
            this.dateTarih1.Size = new System.Drawing.Size(120, 22);
            this.dateTarih2.Location = new System.Drawing.Point(140, 12);
            this.dateTarih2.Name = "dateTarih2";
            this.dateTarih2.Size = new System.Drawing.Size(120, 22);
            this.btnTemizle.Location = new System.Drawing.Point(12, 46);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(248, 30);
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            this.ClientSize = new System.Drawing.Size(274, 88);
            this.Controls.Add(this.dateTarih1);
            this.Controls.Add(this.dateTarih2);
            this.Controls.Add(this.btnTemizle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSevkiyatTemizleme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sevkiyat Temizleme";
            this.ResumeLayout(false);
        }
    }
}
