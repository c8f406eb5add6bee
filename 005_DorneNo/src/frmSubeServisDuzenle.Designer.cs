namespace DorneNo
{
    partial class frmSubeServisDuzenle
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.LookUpEdit lkSube;
        private DevExpress.XtraEditors.SpinEdit spinServisNo;
        private DevExpress.XtraEditors.LookUpEdit lkBayi;
        private DevExpress.XtraEditors.LookUpEdit lkDagitimBirimi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraGrid.GridControl gridServisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewServisler;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.lkSube = new DevExpress.XtraEditors.LookUpEdit();
            this.spinServisNo = new DevExpress.XtraEditors.SpinEdit();
            this.lkBayi = new DevExpress.XtraEditors.LookUpEdit();
            this.lkDagitimBirimi = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.gridServisler = new DevExpress.XtraGrid.GridControl();
            this.gridViewServisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridServisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServisler)).BeginInit();
            this.SuspendLayout();
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Height = 76;
            System.Windows.Forms.Control[] editorler = { this.lkSube, this.spinServisNo, this.lkBayi, this.lkDagitimBirimi };
            string[] metinler = { "Şube", "Servis No", "Bayi", "Dağıtım Birimi" };
            int[] genislik = { 200, 80, 200, 160 };
            for (int i = 0, x = 10; i < editorler.Length; x += genislik[i] + 10, i++)
            {
                DevExpress.XtraEditors.LabelControl etiket = new DevExpress.XtraEditors.LabelControl();
                etiket.Location = new System.Drawing.Point(x, 8);
                etiket.Text = metinler[i];
                editorler[i].Location = new System.Drawing.Point(x, 26);
                editorler[i].Size = new System.Drawing.Size(genislik[i], 22);
                this.pnlUst.Controls.Add(etiket);
                this.pnlUst.Controls.Add(editorler[i]);
            }
            this.lkSube.Properties.DisplayMember = "subeUnvani";
            this.lkSube.Properties.ValueMember = "subeKodu";
            this.lkSube.Properties.NullText = "";
            this.lkSube.EditValueChanged += new System.EventHandler(this.lkSube_EditValueChanged);
            this.lkBayi.Properties.DisplayMember = "unvan";
            this.lkBayi.Properties.ValueMember = "ID";
            this.lkBayi.Properties.NullText = "";
            this.lkDagitimBirimi.Properties.DisplayMember = "dagitimBirimi";
            this.lkDagitimBirimi.Properties.ValueMember = "ID";
            this.lkDagitimBirimi.Properties.NullText = "";
            this.btnEkle.Location = new System.Drawing.Point(690, 22);
            this.btnEkle.Size = new System.Drawing.Size(80, 28);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            this.btnSil.Location = new System.Drawing.Point(776, 22);
            this.btnSil.Size = new System.Drawing.Size(80, 28);
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.pnlUst.Controls.Add(this.btnEkle);
            this.pnlUst.Controls.Add(this.btnSil);
            this.gridServisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServisler.MainView = this.gridViewServisler;
            this.gridServisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewServisler });
            this.gridViewServisler.GridControl = this.gridServisler;
            string[] alanlar = { "servisNo", "bayiAdi", "dagitimBirimiAdi", "gecerlilikBaslangicTarihi", "gecerlilikBitisTarihi" };
            string[] basliklar = { "Servis No", "Bayi", "Dağıtım Birimi", "Geçerlilik Başlangıcı", "Geçerlilik Bitişi" };
            for (int i = 0; i < alanlar.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn kolon = new DevExpress.XtraGrid.Columns.GridColumn();
                kolon.FieldName = alanlar[i];
                kolon.Caption = basliklar[i];
                kolon.Name = "col" + alanlar[i];
                kolon.Visible = true;
                kolon.VisibleIndex = i;
                kolon.OptionsColumn.AllowEdit = false;
                this.gridViewServisler.Columns.Add(kolon);
            }
            this.ClientSize = new System.Drawing.Size(870, 520);
            this.Controls.Add(this.gridServisler);
            this.Controls.Add(this.pnlUst);
            this.Name = "frmSubeServisDuzenle";
            this.Text = "Şube Servis Düzenleme";
            this.Load += new System.EventHandler(this.frmSubeServisDuzenle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridServisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServisler)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
