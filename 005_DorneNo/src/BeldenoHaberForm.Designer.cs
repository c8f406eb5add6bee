namespace DorneNo
{
    partial class BeldenoHaberForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.MemoEdit memoSayfa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.memoSayfa = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.lblAdres.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAdres.Padding = new System.Windows.Forms.Padding(4);
            this.memoSayfa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoSayfa.Properties.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.memoSayfa);
            this.Controls.Add(this.lblAdres);
            this.Name = "BeldenoHaberForm";
            this.Text = "Haberler";
            this.ResumeLayout(false);
        }
    }
}
