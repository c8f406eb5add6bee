namespace DorneNo
{
    partial class frmUserTanimlama
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.LookUpEdit lkFirma;
        private DevExpress.XtraEditors.LabelControl lblKullanicilar;
        private DevExpress.XtraEditors.LookUpEdit lkKullanicilar;
        private DevExpress.XtraEditors.LabelControl lblKullaniciKodu;
        private DevExpress.XtraEditors.TextEdit txtKullaniciKodu;
        private DevExpress.XtraEditors.LabelControl lblParola;
        private System.Windows.Forms.TextBox txtParola;
        private DevExpress.XtraEditors.LabelControl lblSube;
        private DevExpress.XtraEditors.LookUpEdit lkSube;
        private DevExpress.XtraEditors.LabelControl lblEtkiAlani;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEtkiAlani;
        private DevExpress.XtraEditors.LabelControl lblYetkiAlani;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYetkiAlani;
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
            this.lblKullanicilar = new DevExpress.XtraEditors.LabelControl();
            this.lkKullanicilar = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKullaniciKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtKullaniciKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblParola = new DevExpress.XtraEditors.LabelControl();
            this.txtParola = new System.Windows.Forms.TextBox();
            this.lblSube = new DevExpress.XtraEditors.LabelControl();
            this.lkSube = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEtkiAlani = new DevExpress.XtraEditors.LabelControl();
            this.cmbEtkiAlani = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYetkiAlani = new DevExpress.XtraEditors.LabelControl();
            this.cmbYetkiAlani = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblFirma, lblKullanicilar, lblKullaniciKodu, lblParola, lblSube, lblEtkiAlani, lblYetkiAlani };
            System.Windows.Forms.Control[] editorler = { lkFirma, lkKullanicilar, txtKullaniciKodu, txtParola, lkSube, cmbEtkiAlani, cmbYetkiAlani };
            string[] metinler = { "Firma", "Kullanıcılar", "Kullanıcı Kodu", "Parola", "Şube", "Görevi", "Yetki Alanı" };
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
            this.lkKullanicilar.Properties.DisplayMember = "kullaniciKodu";
            this.lkKullanicilar.Properties.ValueMember = "kullaniciKodu";
            this.lkKullanicilar.Properties.NullText = "";
            this.lkKullanicilar.EditValueChanged += new System.EventHandler(this.lkKullanicilar_EditValueChanged);
            this.txtParola.UseSystemPasswordChar = true;
            this.lkSube.Properties.DisplayMember = "subeUnvani";
            this.lkSube.Properties.ValueMember = "subeKodu";
            this.lkSube.Properties.NullText = "(Tüm şubeler)";
            this.cmbEtkiAlani.Properties.Items.AddRange(new object[] { "Yönetici", "Kullanıcı", "Kasiyer" });
            this.cmbEtkiAlani.EditValue = "Yönetici";
            this.cmbYetkiAlani.Properties.Items.AddRange(new object[] { "Master", "Kısıtlı" });
            this.cmbYetkiAlani.EditValue = "Kısıtlı";
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(128, 230);
            this.btnYeni.Size = new System.Drawing.Size(88, 28);
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(224, 230);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Location = new System.Drawing.Point(320, 230);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            // 
            // frmUserTanimlama
            // 
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(424, 270);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserTanimlama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Tanımlama";
            this.Load += new System.EventHandler(this.frmUserTanimlama_Load);
            this.ResumeLayout(false);
        }
    }
}
