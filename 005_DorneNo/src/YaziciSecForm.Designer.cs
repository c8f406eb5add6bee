namespace DorneNo
{
    partial class YaziciSecForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBarkodYazici;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSatisFisiYazici;
        private DevExpress.XtraEditors.CheckEdit chkSatisFisiDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFaturaYazici;
        private DevExpress.XtraEditors.CheckEdit chkFaturaDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeYazici;
        private DevExpress.XtraEditors.CheckEdit chkIrsaliyeDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTezgahFaturaYazici;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTezgahFaturaDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSerbestFaturaDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSatisFisiDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFaturaBayiDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFaturaDagitimDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFaturaAnaBayiDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeliFaturaDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeTumuDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeBayiDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIrsaliyeDagitimDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSubeTransferYazici;
        private DevExpress.XtraEditors.CheckEdit chkSubeTransferDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSubeTransferDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTahsilatYazici;
        private DevExpress.XtraEditors.CheckEdit chkTahsilatDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTahsilatDizayn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlimIadeYazici;
        private DevExpress.XtraEditors.CheckEdit chkAlimIadeDosyayaYazdir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlimIadeDizayn;
        private System.Windows.Forms.Panel pnlAyarlar;
        private DevExpress.XtraGrid.GridControl gridMasaYazicilari;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMasaYazicilari;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbBarkodYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSatisFisiYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSatisFisiDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbFaturaYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkFaturaDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbIrsaliyeYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIrsaliyeDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTezgahFaturaYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTezgahFaturaDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSerbestFaturaDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSatisFisiDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFaturaBayiDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFaturaDagitimDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFaturaAnaBayiDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIrsaliyeliFaturaDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIrsaliyeTumuDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIrsaliyeBayiDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIrsaliyeDagitimDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSubeTransferYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSubeTransferDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSubeTransferDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTahsilatYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTahsilatDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTahsilatDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAlimIadeYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAlimIadeDosyayaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbAlimIadeDizayn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlAyarlar = new System.Windows.Forms.Panel();
            this.gridMasaYazicilari = new DevExpress.XtraGrid.GridControl();
            this.gridViewMasaYazicilari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridMasaYazicilari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMasaYazicilari)).BeginInit();
            this.SuspendLayout();
            // the print-to-file boxes: the labels beside them say what they are
            this.chkSatisFisiDosyayaYazdir.Properties.Caption = "";
            this.chkFaturaDosyayaYazdir.Properties.Caption = "";
            this.chkIrsaliyeDosyayaYazdir.Properties.Caption = "";
            this.chkSubeTransferDosyayaYazdir.Properties.Caption = "";
            this.chkTahsilatDosyayaYazdir.Properties.Caption = "";
            this.chkAlimIadeDosyayaYazdir.Properties.Caption = "";
            // one group a print (its printer, print-to-file box and layouts), in a panel that scrolls
            string[] gruplar = { "Barkod", "Satış Fişi", "Fatura", "İrsaliye", "Tezgah Faturası", "Şube Transfer Fişi", "Tahsilat Makbuzu", "Alım / İade Faturası" };
            System.Windows.Forms.Control[][] editorler = {
                new System.Windows.Forms.Control[] { this.cmbBarkodYazici },
                new System.Windows.Forms.Control[] { this.cmbSatisFisiYazici, this.chkSatisFisiDosyayaYazdir, this.cmbSatisFisiDizayn },
                new System.Windows.Forms.Control[] { this.cmbFaturaYazici, this.chkFaturaDosyayaYazdir, this.cmbFaturaBayiDizayn, this.cmbFaturaDagitimDizayn, this.cmbFaturaAnaBayiDizayn, this.cmbIrsaliyeliFaturaDizayn, this.cmbSerbestFaturaDizayn },
                new System.Windows.Forms.Control[] { this.cmbIrsaliyeYazici, this.chkIrsaliyeDosyayaYazdir, this.cmbIrsaliyeTumuDizayn, this.cmbIrsaliyeBayiDizayn, this.cmbIrsaliyeDagitimDizayn },
                new System.Windows.Forms.Control[] { this.cmbTezgahFaturaYazici, this.cmbTezgahFaturaDizayn },
                new System.Windows.Forms.Control[] { this.cmbSubeTransferYazici, this.chkSubeTransferDosyayaYazdir, this.cmbSubeTransferDizayn },
                new System.Windows.Forms.Control[] { this.cmbTahsilatYazici, this.chkTahsilatDosyayaYazdir, this.cmbTahsilatDizayn },
                new System.Windows.Forms.Control[] { this.cmbAlimIadeYazici, this.chkAlimIadeDosyayaYazdir, this.cmbAlimIadeDizayn } };
            string[][] metinler = {
                new string[] { "Barkod Yazıcısı" },
                new string[] { "Satış Fişi Yazıcısı", "Satış Fişi Dosyaya", "Satış Fişi Dizaynı" },
                new string[] { "Fatura Yazıcısı", "Faturayı Dosyaya Yazdır", "Bayi Faturası Dizaynı", "Dağıtım Birimi Fatura Dizaynı", "Ana Bayi Fatura Dizaynı", "İrsaliyeli Fatura Dizaynı", "Serbest Fatura Dizaynı" },
                new string[] { "İrsaliye Yazıcısı", "İrsaliyeyi Dosyaya Yazdır", "Toplu İrsaliye Dizaynı", "Bayi İrsaliyesi Dizaynı", "Dağıtım Birimi İrsaliye Dizaynı" },
                new string[] { "Tezgah Fatura Yazıcısı", "Tezgah Fatura Dizaynı" },
                new string[] { "Şube Transfer Yazıcısı", "Şube Transferini Dosyaya Yazdır", "Şube Transfer Fişi Dizaynı" },
                new string[] { "Tahsilat Yazıcısı", "Tahsilatı Dosyaya Yazdır", "Tahsilat Makbuzu Dizaynı" },
                new string[] { "Alım / İade Fatura Yazıcısı", "Faturayı Dosyaya Yazdır", "Alım / İade Fatura Dizaynı" } };
            int y = 6;
            for (int g = 0; g < gruplar.Length; g++)
            {
                DevExpress.XtraEditors.GroupControl grup = new DevExpress.XtraEditors.GroupControl();
                grup.Text = gruplar[g];
                grup.Location = new System.Drawing.Point(6, y);
                grup.Size = new System.Drawing.Size(396, 28 + editorler[g].Length * 30);
                for (int i = 0; i < editorler[g].Length; i++)
                {
                    DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                    etiket.Location = new System.Drawing.Point(8, 27 + i * 30);
                    etiket.Text = metinler[g][i];
                    editorler[g][i].Location = new System.Drawing.Point(196, 24 + i * 30);
                    editorler[g][i].Size = new System.Drawing.Size(190, 22);
                    grup.Controls.Add(etiket);
                    grup.Controls.Add(editorler[g][i]);
                }
                this.pnlAyarlar.Controls.Add(grup);
                y += grup.Height + 6;
            }
            this.pnlAyarlar.AutoScroll = true;
            this.pnlAyarlar.Location = new System.Drawing.Point(0, 0);
            this.pnlAyarlar.Size = new System.Drawing.Size(432, 304);
            // gridMasaYazicilari: the table/takeaway printers, one row each
            this.gridMasaYazicilari.Location = new System.Drawing.Point(12, 314);
            this.gridMasaYazicilari.Size = new System.Drawing.Size(408, 150);
            this.gridMasaYazicilari.MainView = this.gridViewMasaYazicilari;
            this.gridMasaYazicilari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewMasaYazicilari });
            this.gridViewMasaYazicilari.GridControl = this.gridMasaYazicilari;
            this.gridViewMasaYazicilari.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.btnKaydet.Location = new System.Drawing.Point(236, 474);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnVazgec.Location = new System.Drawing.Point(332, 474);
            this.btnVazgec.Size = new System.Drawing.Size(88, 28);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.ClientSize = new System.Drawing.Size(432, 514);
            this.Controls.Add(this.pnlAyarlar);
            this.Controls.Add(this.gridMasaYazicilari);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "YaziciSecForm";
            this.Text = "Yazıcı Ayarları";
            this.Load += new System.EventHandler(this.YaziciSecForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridMasaYazicilari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMasaYazicilari)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
