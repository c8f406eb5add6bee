namespace DorneNo
{
    partial class frmCek
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtBankaAdi;
        private DevExpress.XtraEditors.TextEdit txtSubeAdi;
        private DevExpress.XtraEditors.TextEdit txtHesapNo;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraEditors.TextEdit txtKesideYeri;
        private DevExpress.XtraEditors.SpinEdit spinTutar;
        private DevExpress.XtraEditors.DateEdit dateVade;
        private DevExpress.XtraEditors.DateEdit dateKeside;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnIptal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Satir(string baslik, System.Windows.Forms.Control editor, int sira)
        {
            DevExpress.XtraEditors.LabelControl l = new DevExpress.XtraEditors.LabelControl();
            l.Text = baslik;
            l.Location = new System.Drawing.Point(12, 15 + sira * 30);
            editor.Location = new System.Drawing.Point(120, 12 + sira * 30);
            editor.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(l);
            this.Controls.Add(editor);
        }

        private void InitializeComponent()
        {
            this.txtBankaAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtSubeAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtHesapNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.txtKesideYeri = new DevExpress.XtraEditors.TextEdit();
            this.spinTutar = new DevExpress.XtraEditors.SpinEdit();
            this.dateVade = new DevExpress.XtraEditors.DateEdit();
            this.dateKeside = new DevExpress.XtraEditors.DateEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtBankaAdi.Name = "txtBankaAdi";
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtKesideYeri.Name = "txtKesideYeri";
            this.spinTutar.Name = "spinTutar";
            this.spinTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTutar.Properties.DisplayFormat.FormatString = "N2";
            this.dateVade.Name = "dateVade";
            this.dateKeside.Name = "dateKeside";
            Satir("Banka", this.txtBankaAdi, 0);
            Satir("Şube", this.txtSubeAdi, 1);
            Satir("Hesap No", this.txtHesapNo, 2);
            Satir("Seri No", this.txtSeriNo, 3);
            Satir("Tutar", this.spinTutar, 4);
            Satir("Vade Tarihi", this.dateVade, 5);
            Satir("Keşide Tarihi", this.dateKeside, 6);
            Satir("Keşide Yeri", this.txtKesideYeri, 7);
            // btnKaydet, btnIptal
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Location = new System.Drawing.Point(120, 256);
            this.btnKaydet.Size = new System.Drawing.Size(95, 28);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Text = "İptal";
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(225, 256);
            this.btnIptal.Size = new System.Drawing.Size(95, 28);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnIptal);
            // frmCek
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(340, 296);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Çek Girişi";
            this.ResumeLayout(false);
        }
    }
}
