namespace DorneNo
{
    partial class SutunEkleForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbTablo;
        private System.Windows.Forms.ListBox lstSutun;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbTablo = new System.Windows.Forms.ComboBox();
            this.lstSutun = new System.Windows.Forms.ListBox();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // cmbTablo
            this.cmbTablo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTablo.Location = new System.Drawing.Point(12, 12);
            this.cmbTablo.Name = "cmbTablo";
            this.cmbTablo.Size = new System.Drawing.Size(260, 21);
            this.cmbTablo.SelectedIndexChanged += new System.EventHandler(this.cmbTablo_SelectedIndexChanged);
            // lstSutun
            this.lstSutun.Location = new System.Drawing.Point(12, 40);
            this.lstSutun.Name = "lstSutun";
            this.lstSutun.Size = new System.Drawing.Size(260, 200);
            this.lstSutun.DoubleClick += new System.EventHandler(this.btnTamam_Click);
            // btnTamam
            this.btnTamam.Location = new System.Drawing.Point(12, 248);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(120, 26);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // btnVazgec
            this.btnVazgec.Location = new System.Drawing.Point(152, 248);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(120, 26);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // SutunEkleForm
            this.ClientSize = new System.Drawing.Size(284, 286);
            this.Controls.Add(this.cmbTablo);
            this.Controls.Add(this.lstSutun);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnVazgec);
            this.Name = "SutunEkleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sütun Ekle";
            this.Load += new System.EventHandler(this.SutunEkleForm_Load);
            this.ResumeLayout(false);
        }
    }
}
