namespace DorneNo
{
    partial class YeniYilDevriForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblKaynakFirma;
        private DevExpress.XtraEditors.TextEdit txtKaynakFirma;
        private DevExpress.XtraEditors.LabelControl lblYeniFirma;
        private DevExpress.XtraEditors.TextEdit txtYeniFirma;
        private DevExpress.XtraEditors.LabelControl lblYil;
        private DevExpress.XtraEditors.SpinEdit spinYil;
        private DevExpress.XtraEditors.SimpleButton btnDevret;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblKaynakFirma = new DevExpress.XtraEditors.LabelControl();
            this.txtKaynakFirma = new DevExpress.XtraEditors.TextEdit();
            this.lblYeniFirma = new DevExpress.XtraEditors.LabelControl();
            this.txtYeniFirma = new DevExpress.XtraEditors.TextEdit();
            this.lblYil = new DevExpress.XtraEditors.LabelControl();
            this.spinYil = new DevExpress.XtraEditors.SpinEdit();
            this.btnDevret = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            DevExpress.XtraEditors.LabelControl[] etiketler = { this.lblKaynakFirma, this.lblYeniFirma, this.lblYil };
            System.Windows.Forms.Control[] editorler = { this.txtKaynakFirma, this.txtYeniFirma, this.spinYil };
            string[] metinler = { "Devreden Firma", "Yeni Firma Kodu", "Başlangıç Yılı" };
            for (int i = 0; i < etiketler.Length; i++)
            {
                etiketler[i].Location = new System.Drawing.Point(12, 15 + i * 30);
                etiketler[i].Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(130, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(180, 22);
                this.Controls.Add(etiketler[i]);
                this.Controls.Add(editorler[i]);
            }
            this.txtKaynakFirma.Properties.ReadOnly = true;
            this.spinYil.Properties.MinValue = 2000;
            this.spinYil.Properties.MaxValue = 2100;
            this.btnDevret.Location = new System.Drawing.Point(126, 104);
            this.btnDevret.Size = new System.Drawing.Size(88, 28);
            this.btnDevret.Text = "Devret";
            this.btnDevret.Click += new System.EventHandler(this.btnDevret_Click);
            this.btnVazgec.Location = new System.Drawing.Point(222, 104);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(324, 144);
            this.Controls.Add(this.btnDevret);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "YeniYilDevriForm";
            this.Text = "Yeni Yıl Devri";
            this.Load += new System.EventHandler(this.YeniYilDevriForm_Load);
            this.ResumeLayout(false);
        }
    }
}
