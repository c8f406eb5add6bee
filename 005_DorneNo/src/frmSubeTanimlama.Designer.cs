namespace DorneNo
{
    partial class frmSubeTanimlama
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.LookUpEdit lkFirma;
        private DevExpress.XtraEditors.LabelControl lblSubeler;
        private DevExpress.XtraEditors.LookUpEdit lkSubeler;
        private DevExpress.XtraEditors.LabelControl lblSubeKodu;
        private DevExpress.XtraEditors.TextEdit txtSubeKodu;
        private DevExpress.XtraEditors.LabelControl lblSubeUnvani;
        private DevExpress.XtraEditors.TextEdit txtSubeUnvani;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.lkFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubeler = new DevExpress.XtraEditors.LabelControl();
            this.lkSubeler = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubeKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtSubeKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblSubeUnvani = new DevExpress.XtraEditors.LabelControl();
            this.txtSubeUnvani = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblFirma, lblSubeler, lblSubeKodu, lblSubeUnvani, lblAdres, lblTelefon };
            System.Windows.Forms.Control[] editorler = { lkFirma, lkSubeler, txtSubeKodu, txtSubeUnvani, txtAdres, txtTelefon };
            string[] metinler = { "Firma", "Şubeler", "Şube Kodu", "Şube Ünvanı", "Adres", "Telefon" };
            for (int i = 0; i < etiketler.Length; i++)
            {
                etiketler[i].Location = new System.Drawing.Point(12, 15 + i * 30);
                etiketler[i].Size = new System.Drawing.Size(110, 20);
                etiketler[i].Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(128, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(280, 22);
                this.Controls.Add(etiketler[i]);
                this.Controls.Add(editorler[i]);
            }
            this.lkFirma.Properties.DisplayMember = "firmaUnvani";
            this.lkFirma.Properties.ValueMember = "firmaKodu";
            this.lkFirma.Properties.NullText = "";
            this.lkFirma.EditValueChanged += new System.EventHandler(this.lkFirma_EditValueChanged);
            this.lkSubeler.Properties.DisplayMember = "subeUnvani";
            this.lkSubeler.Properties.ValueMember = "subeKodu";
            this.lkSubeler.Properties.NullText = "";
            this.lkSubeler.EditValueChanged += new System.EventHandler(this.lkSubeler_EditValueChanged);
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(128, 200);
            this.btnYeni.Size = new System.Drawing.Size(88, 28);
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(224, 200);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Location = new System.Drawing.Point(320, 200);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            // 
            // frmSubeTanimlama
            // 
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(424, 240);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubeTanimlama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Şube Tanımlama";
            this.Load += new System.EventHandler(this.frmSubeTanimlama_Load);
            this.ResumeLayout(false);
        }
    }
}
