using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Maliyet
{
    // The monthly average expense of each expense item (frMaliyetOrtalamaGider: malzemeID and
    // ortalamaTutar; the cost calendar spreads it over 30 days): every material card with its
    // amount, edited in the grid and saved with Kaydet (a zero amount removes the item).
    public class frmAylikOrtalamaGider : XtraForm
    {
        private GridView gridGider;
        internal DataTable giderler = new DataTable();

        public frmAylikOrtalamaGider()
        {
            this.Text = "Aylık Ortalama Giderler";
            this.ClientSize = new System.Drawing.Size(520, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridGider.UpdateCurrentRow(); Kaydet(); });
            gridGider = MenuFormu.Izgara(this);
            Yenile();
        }

        private void Yenile()
        {
            giderler = new DataTable();
            Genel.baglanti.dtVeriDoldur(giderler,
                "SELECT u.urunID, u.urunAdi, CAST(ISNULL((SELECT SUM(g.ortalamaTutar) FROM frMaliyetOrtalamaGider g WHERE g.malzemeID = u.urunID), 0) AS DECIMAL(28, 8)) AS ortalamaTutar " +
                "FROM frUrun u WHERE u.urunMalzeme = 'M' ORDER BY u.urunAdi", null, false);
            MenuFormu.Doldur(gridGider, giderler);
            gridGider.Columns["urunID"].Visible = false;
            gridGider.Columns["urunAdi"].OptionsColumn.AllowEdit = false;
            gridGider.Columns["urunAdi"].Caption = "Gider Kalemi";
            gridGider.Columns["ortalamaTutar"].Caption = "Aylık Ortalama Tutar";
            Tasarim.Tutarlar(gridGider.Columns["ortalamaTutar"]);
        }

        internal void Kaydet()
        {
            foreach (DataRow r in giderler.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                SqlParameter[] p = { new SqlParameter("@id", r["urunID"]), new SqlParameter("@tutar", Fonksiyonlar.DBValue(r["ortalamaTutar"], 0)) };
                Genel.baglanti.Kaydet("DELETE FROM frMaliyetOrtalamaGider WHERE malzemeID = @id " +
                    "IF @tutar <> 0 INSERT INTO frMaliyetOrtalamaGider(malzemeID, ortalamaTutar) VALUES(@id, @tutar)", p, false);
            }
            Yenile();
        }
    }
}
