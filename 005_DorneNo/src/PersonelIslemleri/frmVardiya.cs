using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.PersonelIslemleri
{
    // Shift definitions (frVardiya: name and daily working hours, which VTBAGLAN.puantaj_ac writes
    // into a worked day): a grid to add, change and delete shifts, saved with Kaydet.
    public class frmVardiya : XtraForm
    {
        private GridView gridVardiya;
        private DataTable vardiyalar = new DataTable();

        public frmVardiya()
        {
            this.Text = "Vardiya Tanımları";
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Yeni", delegate { vardiyalar.Rows.Add(DBNull.Value, "", 0m); });
            MenuFormu.Dugme(ust, "Sil", delegate { DataRow r = gridVardiya.GetDataRow(gridVardiya.FocusedRowHandle); if (r != null) r.Delete(); });
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridVardiya.UpdateCurrentRow(); Kaydet(); });
            gridVardiya = MenuFormu.Izgara(this);
            Yenile();
        }

        private void Yenile()
        {
            vardiyalar = new DataTable();
            Genel.baglanti.dtVeriDoldur(vardiyalar, "SELECT ID, aciklama, calismaSaati FROM frVardiya ORDER BY ID", null, false);
            MenuFormu.Doldur(gridVardiya, vardiyalar);
            gridVardiya.Columns["ID"].OptionsColumn.AllowEdit = false;
        }

        internal void Kaydet()
        {
            MenuFormu.TabloKaydet(vardiyalar, BaglantiTipi.Aktif, "frVardiya", "ID", "aciklama", "calismaSaati");
            Yenile();
        }
    }
}
