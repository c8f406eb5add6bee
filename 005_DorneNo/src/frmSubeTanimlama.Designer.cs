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
        private DevExpress.XtraEditors.LabelControl lblDisarida;
        private DevExpress.XtraEditors.CheckEdit chkDisarida;
        private DevExpress.XtraEditors.LabelControl lblSunucu;
        private DevExpress.XtraEditors.TextEdit txtSunucu;
        private DevExpress.XtraEditors.LabelControl lblTumlesik;
        private DevExpress.XtraEditors.CheckEdit chkTumlesik;
        private DevExpress.XtraEditors.LabelControl lblVeriTabani;
        private DevExpress.XtraEditors.TextEdit txtVeriTabani;
        private DevExpress.XtraEditors.LabelControl lblKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblParola;
        private DevExpress.XtraEditors.TextEdit txtParola;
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
            this.lblDisarida = new DevExpress.XtraEditors.LabelControl();
            this.chkDisarida = new DevExpress.XtraEditors.CheckEdit();
            this.lblSunucu = new DevExpress.XtraEditors.LabelControl();
            this.txtSunucu = new DevExpress.XtraEditors.TextEdit();
            this.lblTumlesik = new DevExpress.XtraEditors.LabelControl();
            this.chkTumlesik = new DevExpress.XtraEditors.CheckEdit();
            this.lblVeriTabani = new DevExpress.XtraEditors.LabelControl();
            this.txtVeriTabani = new DevExpress.XtraEditors.TextEdit();
            this.lblKullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblParola = new DevExpress.XtraEditors.LabelControl();
            this.txtParola = new DevExpress.XtraEditors.TextEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            // the last six: a branch that works outside, in its own database (sbDisarida, sbSunucu, ...)
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblFirma, lblSubeler, lblSubeKodu, lblSubeUnvani, lblAdres, lblTelefon,
                lblDisarida, lblSunucu, lblTumlesik, lblVeriTabani, lblKullaniciAdi, lblParola };
            System.Windows.Forms.Control[] editorler = { lkFirma, lkSubeler, txtSubeKodu, txtSubeUnvani, txtAdres, txtTelefon,
                chkDisarida, txtSunucu, chkTumlesik, txtVeriTabani, txtKullaniciAdi, txtParola };
            string[] metinler = { "Firma", "Şubeler", "Şube Kodu", "Şube Ünvanı", "Adres", "Telefon",
                "Dışarıda", "Sunucu", "Tümleşik", "Veri Tabanı", "Kullanıcı Adı", "Parola" };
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
            this.chkDisarida.Text = "Şube kendi veri tabanında çalışır";
            this.chkTumlesik.Text = "Windows oturumu ile bağlan";
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(128, 380);
            this.btnYeni.Size = new System.Drawing.Size(88, 28);
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(224, 380);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Location = new System.Drawing.Point(320, 380);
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
            this.ClientSize = new System.Drawing.Size(424, 420);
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
