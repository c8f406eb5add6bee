namespace DorneNo
{
    partial class frmYetkilendirme
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblKullanici;
        private DevExpress.XtraEditors.LookUpEdit lkKullanici;
        private DevExpress.XtraEditors.LabelControl lblSube;
        private DevExpress.XtraEditors.LookUpEdit lkSube;
        private DevExpress.XtraGrid.GridControl gridYetkiler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYetkiler;
        private DevExpress.XtraEditors.PanelControl pnlUst;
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
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.lblKullanici = new DevExpress.XtraEditors.LabelControl();
            this.lkKullanici = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSube = new DevExpress.XtraEditors.LabelControl();
            this.lkSube = new DevExpress.XtraEditors.LookUpEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gridYetkiler = new DevExpress.XtraGrid.GridControl();
            this.gridViewYetkiler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridYetkiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYetkiler)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUst: user, branch and the buttons
            // 
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Height = 44;
            this.pnlUst.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblKullanici, this.lkKullanici, this.lblSube, this.lkSube, this.btnKaydet, this.btnKapat });
            this.lblKullanici.Location = new System.Drawing.Point(10, 14);
            this.lblKullanici.Text = "Kullanıcı";
            this.lkKullanici.Location = new System.Drawing.Point(70, 11);
            this.lkKullanici.Size = new System.Drawing.Size(160, 22);
            this.lkKullanici.Properties.DisplayMember = "kullaniciKodu";
            this.lkKullanici.Properties.ValueMember = "kullaniciKodu";
            this.lkKullanici.Properties.NullText = "";
            this.lkKullanici.EditValueChanged += new System.EventHandler(this.lkKullanici_EditValueChanged);
            this.lblSube.Location = new System.Drawing.Point(245, 14);
            this.lblSube.Text = "Şube";
            this.lkSube.Location = new System.Drawing.Point(285, 11);
            this.lkSube.Size = new System.Drawing.Size(170, 22);
            this.lkSube.Properties.DisplayMember = "subeUnvani";
            this.lkSube.Properties.ValueMember = "subeKodu";
            this.lkSube.Properties.NullText = "Tüm Şubeler";
            this.lkSube.EditValueChanged += new System.EventHandler(this.lkKullanici_EditValueChanged);
            this.btnKaydet.Location = new System.Drawing.Point(470, 8);
            this.btnKaydet.Size = new System.Drawing.Size(88, 28);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKapat.Location = new System.Drawing.Point(566, 8);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gridYetkiler: one row a right, with its three ticks
            // 
            this.gridYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridYetkiler.MainView = this.gridViewYetkiler;
            this.gridYetkiler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewYetkiler });
            this.gridViewYetkiler.GridControl = this.gridYetkiler;
            string[] alanlar = { "YetkiID", "Group", "Aciklama", "okuma", "yazma", "silme" };
            string[] basliklar = { "No", "Grup", "Yetki", "Okuma", "Yazma", "Silme" };
            for (int i = 0; i < alanlar.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn kolon = new DevExpress.XtraGrid.Columns.GridColumn();
                kolon.FieldName = alanlar[i];
                kolon.Caption = basliklar[i];
                kolon.Name = "col" + alanlar[i];
                kolon.Visible = true;
                kolon.VisibleIndex = i;
                kolon.OptionsColumn.AllowEdit = i >= 3;
                this.gridViewYetkiler.Columns.Add(kolon);
            }
            // 
            // frmYetkilendirme
            // 
            this.ClientSize = new System.Drawing.Size(680, 520);
            this.Controls.Add(this.gridYetkiler);
            this.Controls.Add(this.pnlUst);
            this.Name = "frmYetkilendirme";
            this.Text = "Kullanıcı Yetkilendirme";
            this.Load += new System.EventHandler(this.frmYetkilendirme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridYetkiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYetkiler)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
