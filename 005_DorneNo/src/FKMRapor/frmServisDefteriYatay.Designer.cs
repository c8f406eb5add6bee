namespace DorneNo.FKMRapor
{
    partial class frmServisDefteriYatay
    {
        private void InitializeComponent()
        {
            BilesenleriKur();
            this.prnComponent.Landscape = true;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            // frmServisDefteriYatay
            this.Name = "frmServisDefteriYatay";
            this.Text = "Yatay Servis Defteri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
