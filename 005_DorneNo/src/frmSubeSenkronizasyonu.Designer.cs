namespace DorneNo
{
    partial class frmSubeSenkronizasyonu
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblHedef;
        protected DevExpress.XtraEditors.LookUpEdit lkHedef;
        private DevExpress.XtraEditors.CheckEdit chkUrunler;
        private DevExpress.XtraEditors.CheckEdit chkBayiler;
        private DevExpress.XtraEditors.CheckEdit chkDagitimBirimleri;
        private DevExpress.XtraEditors.CheckEdit chkSabitler;
        private DevExpress.XtraEditors.LabelControl lblSonuc;
        private DevExpress.XtraEditors.SimpleButton btnSenkronize;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHedef = new DevExpress.XtraEditors.LabelControl();
            this.lkHedef = new DevExpress.XtraEditors.LookUpEdit();
            this.chkUrunler = new DevExpress.XtraEditors.CheckEdit();
            this.chkBayiler = new DevExpress.XtraEditors.CheckEdit();
            this.chkDagitimBirimleri = new DevExpress.XtraEditors.CheckEdit();
            this.chkSabitler = new DevExpress.XtraEditors.CheckEdit();
            this.lblSonuc = new DevExpress.XtraEditors.LabelControl();
            this.btnSenkronize = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblHedef.Location = new System.Drawing.Point(12, 15);
            this.lblHedef.Text = "Hedef";
            this.lkHedef.Location = new System.Drawing.Point(80, 12);
            this.lkHedef.Size = new System.Drawing.Size(250, 22);
            this.lkHedef.Properties.DisplayMember = "ad";
            this.lkHedef.Properties.ValueMember = "kod";
            this.lkHedef.Properties.NullText = "";
            DevExpress.XtraEditors.CheckEdit[] tablolar = { this.chkUrunler, this.chkBayiler, this.chkDagitimBirimleri, this.chkSabitler };
            string[] metinler = { "Ürün ve Malzeme Kartları", "Bayi / Firma Kartları", "Dağıtım Birimleri", "Sabitler" };
            for (int i = 0; i < tablolar.Length; i++)
            {
                tablolar[i].Location = new System.Drawing.Point(80, 44 + i * 26);
                tablolar[i].Size = new System.Drawing.Size(250, 22);
                tablolar[i].Text = metinler[i];
                tablolar[i].Checked = true;
                this.Controls.Add(tablolar[i]);
            }
            this.lblSonuc.Location = new System.Drawing.Point(12, 152);
            this.lblSonuc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSonuc.Size = new System.Drawing.Size(318, 70);
            this.btnSenkronize.Location = new System.Drawing.Point(146, 228);
            this.btnSenkronize.Size = new System.Drawing.Size(88, 28);
            this.btnSenkronize.Text = "Senkronize Et";
            this.btnSenkronize.Click += new System.EventHandler(this.btnSenkronize_Click);
            this.btnKapat.Location = new System.Drawing.Point(242, 228);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.ClientSize = new System.Drawing.Size(344, 268);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHedef, this.lkHedef, this.lblSonuc, this.btnSenkronize, this.btnKapat });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmSubeSenkronizasyonu";
            this.Text = "Şube Senkronizasyonu";
            this.Load += new System.EventHandler(this.frmSubeSenkronizasyonu_Load);
            this.ResumeLayout(false);
        }
    }
}
