namespace DorneNo.Kiosk
{
    partial class POSDevir
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblKasa;
        private DevExpress.XtraEditors.TextEdit txtKasa;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.TextEdit txtTarih;
        private DevExpress.XtraEditors.LabelControl lblTutar;
        private DevExpress.XtraEditors.TextEdit txtTutar;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblKasa = new DevExpress.XtraEditors.LabelControl();
            this.txtKasa = new DevExpress.XtraEditors.TextEdit();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.txtTarih = new DevExpress.XtraEditors.TextEdit();
            this.lblTutar = new DevExpress.XtraEditors.LabelControl();
            this.txtTutar = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblKasa, lblTarih, lblTutar, lblAciklama };
            System.Windows.Forms.Control[] editorler = { txtKasa, txtTarih, txtTutar, txtAciklama };
            string[] metinler = { "Kasa", "Tarih", "Devir Tutarı", "Açıklama" };
            for (int i = 0; i < etiketler.Length; i++)
            {
                etiketler[i].Location = new System.Drawing.Point(12, 15 + i * 34);
                etiketler[i].Size = new System.Drawing.Size(110, 24);
                etiketler[i].Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(128, 12 + i * 34);
                editorler[i].Size = new System.Drawing.Size(240, 26);
                this.Controls.Add(etiketler[i]);
                this.Controls.Add(editorler[i]);
            }
            this.txtKasa.Properties.ReadOnly = true;
            this.txtTarih.Properties.ReadOnly = true;
            this.txtTutar.Text = "0";
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(188, 152);
            this.btnTamam.Size = new System.Drawing.Size(85, 36);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Location = new System.Drawing.Point(283, 152);
            this.btnVazgec.Size = new System.Drawing.Size(85, 36);
            this.btnVazgec.Text = "Vazgeç";
            // 
            // POSDevir
            // 
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnVazgec);
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(384, 200);
            this.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POSDevir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Devir";
            this.Load += new System.EventHandler(this.POSDevir_Load);
            this.ResumeLayout(false);
        }
    }
}
