namespace DorneNo
{
    partial class LogForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.DateEdit dateBaslangic;
        private DevExpress.XtraEditors.DateEdit dateBitis;
        private DevExpress.XtraEditors.LabelControl lblKullanici;
        private DevExpress.XtraEditors.TextEdit txtKullanici;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl gridLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dateBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.dateBitis = new DevExpress.XtraEditors.DateEdit();
            this.lblKullanici = new DevExpress.XtraEditors.LabelControl();
            this.txtKullanici = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.gridLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            this.SuspendLayout();
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Height = 44;
            this.pnlUst.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTarih, this.dateBaslangic, this.dateBitis, this.lblKullanici, this.txtKullanici, this.btnListele });
            this.lblTarih.Location = new System.Drawing.Point(10, 14);
            this.lblTarih.Text = "Tarih";
            this.dateBaslangic.Location = new System.Drawing.Point(50, 11);
            this.dateBaslangic.Size = new System.Drawing.Size(110, 22);
            this.dateBitis.Location = new System.Drawing.Point(166, 11);
            this.dateBitis.Size = new System.Drawing.Size(110, 22);
            this.lblKullanici.Location = new System.Drawing.Point(290, 14);
            this.lblKullanici.Text = "Kullanıcı";
            this.txtKullanici.Location = new System.Drawing.Point(350, 11);
            this.txtKullanici.Size = new System.Drawing.Size(120, 22);
            this.btnListele.Location = new System.Drawing.Point(480, 8);
            this.btnListele.Size = new System.Drawing.Size(88, 28);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.MainView = this.gridViewLog;
            this.gridLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewLog });
            this.gridViewLog.GridControl = this.gridLog;
            string[] alanlar = { "zamani", "kullanici", "subeKodu", "cihazAdi", "cihazTipi", "tablo", "satir", "alan", "islemTipi", "eskideger", "yenideger" };
            string[] basliklar = { "Zaman", "Kullanıcı", "Şube", "Cihaz", "Cihaz Tipi", "Tablo", "Satır", "Alan", "İşlem", "Eski Değer", "Yeni Değer" };
            for (int i = 0; i < alanlar.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn kolon = new DevExpress.XtraGrid.Columns.GridColumn();
                kolon.FieldName = alanlar[i];
                kolon.Caption = basliklar[i];
                kolon.Name = "col" + alanlar[i];
                kolon.Visible = true;
                kolon.VisibleIndex = i;
                kolon.OptionsColumn.AllowEdit = false;
                this.gridViewLog.Columns.Add(kolon);
            }
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.pnlUst);
            this.Name = "LogForm";
            this.Text = "Sistem Logları";
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
