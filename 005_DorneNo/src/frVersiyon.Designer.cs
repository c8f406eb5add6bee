namespace DorneNo
{
    partial class frVersiyon
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblProgram;
        private DevExpress.XtraEditors.LabelControl lblVeriTabani;
        private DevExpress.XtraEditors.LabelControl lblSunucu;
        private DevExpress.XtraEditors.SimpleButton btnTamam;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProgram = new DevExpress.XtraEditors.LabelControl();
            this.lblVeriTabani = new DevExpress.XtraEditors.LabelControl();
            this.lblSunucu = new DevExpress.XtraEditors.LabelControl();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            DevExpress.XtraEditors.LabelControl[] etiketler = { this.lblProgram, this.lblVeriTabani, this.lblSunucu };
            for (int i = 0; i < etiketler.Length; i++)
            {
                etiketler[i].Location = new System.Drawing.Point(16, 16 + i * 28);
                etiketler[i].Size = new System.Drawing.Size(400, 20);
                etiketler[i].AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            }
            this.btnTamam.Location = new System.Drawing.Point(328, 104);
            this.btnTamam.Size = new System.Drawing.Size(88, 28);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            this.ClientSize = new System.Drawing.Size(432, 144);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProgram, this.lblVeriTabani, this.lblSunucu, this.btnTamam });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frVersiyon";
            this.Text = "Versiyon Bilgisi";
            this.Load += new System.EventHandler(this.frVersiyon_Load);
            this.ResumeLayout(false);
        }
    }
}
