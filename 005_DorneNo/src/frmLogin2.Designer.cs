namespace DorneNo
{
    partial class frmLogin2
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.LabelControl lblKullanici;
        protected DevExpress.XtraEditors.TextEdit txtKullanici;
        protected DevExpress.XtraEditors.LabelControl lblParola;
        protected System.Windows.Forms.TextBox txtParola;
        protected DevExpress.XtraEditors.LabelControl lblFirma;
        protected DevExpress.XtraEditors.LookUpEdit lkFirma;
        protected DevExpress.XtraEditors.LabelControl lblSube;
        protected DevExpress.XtraEditors.LookUpEdit lkSube;
        protected DevExpress.XtraEditors.LabelControl lblIslemTarihi;
        protected DevExpress.XtraEditors.DateEdit dateIslem;
        protected DevExpress.XtraEditors.LabelControl lblFaturaSirket;
        protected DevExpress.XtraEditors.RadioGroup rgFaturaSirket;
        protected DevExpress.XtraEditors.LabelControl lblDil;
        protected DevExpress.XtraEditors.ComboBoxEdit cmbDil;
        protected DevExpress.XtraEditors.SimpleButton btnGiris;
        protected DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblKullanici = new DevExpress.XtraEditors.LabelControl();
            this.txtKullanici = new DevExpress.XtraEditors.TextEdit();
            this.lblParola = new DevExpress.XtraEditors.LabelControl();
            this.txtParola = new System.Windows.Forms.TextBox();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.lkFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSube = new DevExpress.XtraEditors.LabelControl();
            this.lkSube = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIslemTarihi = new DevExpress.XtraEditors.LabelControl();
            this.dateIslem = new DevExpress.XtraEditors.DateEdit();
            this.lblFaturaSirket = new DevExpress.XtraEditors.LabelControl();
            this.rgFaturaSirket = new DevExpress.XtraEditors.RadioGroup();
            this.lblDil = new DevExpress.XtraEditors.LabelControl();
            this.cmbDil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labels and editors, one row each
            DevExpress.XtraEditors.LabelControl[] etiketler = { lblKullanici, lblParola, lblFirma, lblSube, lblIslemTarihi, lblFaturaSirket, lblDil };
            System.Windows.Forms.Control[] editorler = { txtKullanici, txtParola, lkFirma, lkSube, dateIslem, rgFaturaSirket, cmbDil };
            string[] metinler = { "Kullanıcı", "Parola", "Firma", "Şube", "İşlem Tarihi", "Çalışma Tipi", "Dil" };
            for (int i = 0; i < etiketler.Length; i++)
            {
                etiketler[i].Location = new System.Drawing.Point(12, 15 + i * 30);
                etiketler[i].Size = new System.Drawing.Size(100, 20);
                etiketler[i].Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(118, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(240, 22);
                this.Controls.Add(etiketler[i]);
                this.Controls.Add(editorler[i]);
            }
            this.txtParola.UseSystemPasswordChar = true;
            this.lkFirma.Properties.DisplayMember = "firmaUnvani";
            this.lkFirma.Properties.ValueMember = "firmaKodu";
            this.lkFirma.Properties.NullText = "";
            this.lkFirma.EditValueChanged += new System.EventHandler(this.lkFirma_EditValueChanged);
            this.lkSube.Properties.DisplayMember = "subeUnvani";
            this.lkSube.Properties.ValueMember = "subeKodu";
            this.lkSube.Properties.NullText = "";
            this.rgFaturaSirket.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Sirket", "Şirket"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Fatura", "Fatura") });
            this.cmbDil.Properties.Items.AddRange(new object[] { "TR", "EN" });
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new System.Drawing.Point(178, 224);
            this.btnGiris.Size = new System.Drawing.Size(85, 28);
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Location = new System.Drawing.Point(273, 224);
            this.btnVazgec.Size = new System.Drawing.Size(85, 28);
            this.btnVazgec.Text = "Vazgeç";
            // 
            // frmLogin2
            // 
            this.Controls.Add(this.btnGiris);
            this.Controls.Add(this.btnVazgec);
            this.AcceptButton = this.btnGiris;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(372, 264);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giriş";
            this.Load += new System.EventHandler(this.frmLogin2_Load);
            this.ResumeLayout(false);
        }
    }
}
