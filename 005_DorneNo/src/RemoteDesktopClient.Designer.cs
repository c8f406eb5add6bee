namespace DorneNo
{
    partial class RemoteDesktopClient
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picEkran;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picEkran = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.picEkran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEkran.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.picEkran);
            this.Name = "RemoteDesktopClient";
            this.Load += new System.EventHandler(this.RemoteDesktopClient_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RemoteDesktopClient_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
