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
        private DevExpress.XtraEditors.TextEdit txtTezgahFaturaDizayn;
        private DevExpress.XtraEditors.TextEdit txtSerbestFaturaDizayn;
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
            this.txtTezgahFaturaDizayn = new DevExpress.XtraEditors.TextEdit();
            this.txtSerbestFaturaDizayn = new DevExpress.XtraEditors.TextEdit();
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
            System.Windows.Forms.Control[] editorler = { this.cmbBarkodYazici, this.cmbSatisFisiYazici, this.chkSatisFisiDosyayaYazdir, this.cmbFaturaYazici, this.chkFaturaDosyayaYazdir, this.cmbIrsaliyeYazici, this.chkIrsaliyeDosyayaYazdir, this.cmbTezgahFaturaYazici, this.txtTezgahFaturaDizayn, this.txtSerbestFaturaDizayn };
            string[] metinler = { "Barkod Yazıcısı", "Satış Fişi Yazıcısı", "Satış Fişi Dosyaya", "Fatura Yazıcısı", "Faturayı Dosyaya Yazdır", "İrsaliye Yazıcısı", "İrsaliyeyi Dosyaya Yazdır", "Tezgah Fatura Yazıcısı", "Tezgah Fatura Dizaynı", "Serbest Fatura Dizaynı" };
            for (int i = 0; i < editorler.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                etiket.Location = new System.Drawing.Point(12, 15 + i * 30);
                etiket.Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(160, 12 + i * 30);
                editorler[i].Size = new System.Drawing.Size(260, 22);
                this.Controls.Add(etiket);
                this.Controls.Add(editorler[i]);
            }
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
