namespace DorneNo
{
    partial class frmFirmaTanimlama
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFirmalar;
        private DevExpress.XtraEditors.LookUpEdit lkFirmalar;
        private DevExpress.XtraEditors.LabelControl lblFirmaKodu;
        private DevExpress.XtraEditors.TextEdit txtFirmaKodu;
        private DevExpress.XtraEditors.LabelControl lblFirmaUnvani;
        private DevExpress.XtraEditors.TextEdit txtFirmaUnvani;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.LabelControl lblVergiDairesi;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.LabelControl lblVergiNumarasi;
        private DevExpress.XtraEditors.TextEdit txtVergiNumarasi;
        private DevExpress.XtraEditors.LabelControl lblBaslangicYili;
        private DevExpress.XtraEditors.TextEdit txtBaslangicYili;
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
            this.lblFirmalar = new DevExpress.XtraEditors.LabelControl();
            this.lkFirmalar = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFirmaKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblFirmaUnvani = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaUnvani = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiDairesi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiNumarasi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.lblBaslangicYili = new DevExpress.XtraEditors.LabelControl();
            this.txtBaslangicYili = new DevExpress.XtraEditors.TextEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblFirmalar, lblFirmaKodu, lblFirmaUnvani, lblAdres, lblTelefon, lblVergiDairesi, lblVergiNumarasi, lblBaslangicYili };
            System.Windows.Forms.Control[] editorler = { lkFirmalar, txtFirmaKodu, txtFirmaUnvani, txtAdres, txtTelefon, txtVergiDairesi, txtVergiNumarasi, txtBaslangicYili };
            string[] metinler = { "Firmalar", "Firma Kodu", "Firma Ünvanı", "Adres", "Telefon", "Vergi Dairesi", "Vergi Numarası", "Başlangıç Yılı" };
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
            this.lkFirmalar.Properties.DisplayMember = "firmaUnvani";
            this.lkFirmalar.Properties.ValueMember = "firmaKodu";
            this.lkFirmalar.Properties.NullText = "";
            this.lkFirmalar.EditValueChanged += new System.EventHandler(this.lkFirmalar_EditValueChanged);
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(128, 260);
            this.btnYeni.Size = new System.Drawing.Size(88, 28);
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(224, 260);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Location = new System.Drawing.Point(320, 260);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            // 
            // frmFirmaTanimlama
            // 
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(424, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmaTanimlama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Tanımlama";
            this.Load += new System.EventHandler(this.frmFirmaTanimlama_Load);
            this.ResumeLayout(false);
        }
    }
}
