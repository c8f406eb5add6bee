namespace DorneNo
{
    partial class CallerIDForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridCagrilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCagrilar;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridCagrilar = new DevExpress.XtraGrid.GridControl();
            this.gridViewCagrilar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCagrilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCagrilar)).BeginInit();
            this.SuspendLayout();
            this.gridCagrilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCagrilar.MainView = this.gridViewCagrilar;
            this.gridCagrilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCagrilar });
            this.gridViewCagrilar.GridControl = this.gridCagrilar;
            string[] alanlar = { "zaman", "hat", "numara", "unvan" };
            string[] basliklar = { "Zaman", "Hat", "Numara", "Arayan" };
            for (int i = 0; i < alanlar.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn kolon = new DevExpress.XtraGrid.Columns.GridColumn();
                kolon.FieldName = alanlar[i];
                kolon.Caption = basliklar[i];
                kolon.Name = "col" + alanlar[i];
                kolon.Visible = true;
                kolon.VisibleIndex = i;
                kolon.OptionsColumn.AllowEdit = false;
                this.gridViewCagrilar.Columns.Add(kolon);
            }
            this.btnTemizle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTemizle.Height = 30;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.gridCagrilar);
            this.Controls.Add(this.btnTemizle);
            this.Name = "CallerIDForm";
            this.Text = "Arayan Numaralar";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CallerIDForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridCagrilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCagrilar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
