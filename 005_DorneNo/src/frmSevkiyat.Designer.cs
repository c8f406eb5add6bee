using System.Data.SqlClient;
using System.Drawing;

namespace DorneNo
{
    public partial class frmSevkiyat
    {
        private void barButtonItem52_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point point = this.pivotGridControl1.Cells.FocusedCell;
            DevExpress.XtraPivotGrid.PivotCellEventArgs cell = this.pivotGridControl1.Cells.GetCellInfo(point.X, point.Y);            
            var dagitimbirimiadi = cell.GetFieldValue(this.fieldDagitimBirimiAdi);
            var servisNo = cell.GetFieldValue(this.fieldservisNo);

            object dagitimBirimiId = SolviRo.Genel.baglanti.TekDeger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = @dagitimBirimi AND subeKodu = @subeKodu", new SqlParameter[] { new SqlParameter("@dagitimBirimi", dagitimbirimiadi.ToString()), new SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu) }, false);

            LORSANORRapor.frmServisDefteri2 frm = new LORSANORRapor.frmServisDefteri2((int)servisNo);
            frm.DagitimBirimiId = (long)dagitimBirimiId;
            frm.DagitimBirimiAdi = dagitimbirimiadi.ToString();
            frm.ShowDialog();
        }
        private void barButtonItem50_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point point = this.pivotGridControl1.Cells.FocusedCell;
            DevExpress.XtraPivotGrid.PivotCellEventArgs cell = this.pivotGridControl1.Cells.GetCellInfo(point.X, point.Y);            
            var dagitimbirimiadi = cell.GetFieldValue(this.fieldDagitimBirimiAdi);
            var servisNo = cell.GetFieldValue(this.fieldservisNo);

            object dagitimBirimiId = SolviRo.Genel.baglanti.TekDeger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = @dagitimBirimi AND subeKodu = @subeKodu", new SqlParameter[] { new SqlParameter("@dagitimBirimi", dagitimbirimiadi.ToString()), new SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu) }, false);


            FKMRapor.frmServisDefteriYatay frm = new FKMRapor.frmServisDefteriYatay();
            frm.DagitimBirimiId = (long)dagitimBirimiId;
            frm.DagitimBirimiAdi = dagitimbirimiadi.ToString();
            frm.ShowDialog();
        }
        private void barButtonItem51_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point point = this.pivotGridControl1.Cells.FocusedCell;
            DevExpress.XtraPivotGrid.PivotCellEventArgs cell = this.pivotGridControl1.Cells.GetCellInfo(point.X, point.Y);            
            var dagitimbirimiadi = cell.GetFieldValue(this.fieldDagitimBirimiAdi);
            var servisNo = cell.GetFieldValue(this.fieldservisNo);

            object dagitimBirimiId = SolviRo.Genel.baglanti.TekDeger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = @dagitimBirimi AND subeKodu = @subeKodu", new SqlParameter[] { new SqlParameter("@dagitimBirimi", dagitimbirimiadi.ToString()), new SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu) }, false);


            FKMRapor.frmServisDefteriYatay2 frm = new FKMRapor.frmServisDefteriYatay2((int)servisNo);
            frm.DagitimBirimiId = (long)dagitimBirimiId;
            frm.DagitimBirimiAdi = dagitimbirimiadi.ToString();
            frm.ShowDialog();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
