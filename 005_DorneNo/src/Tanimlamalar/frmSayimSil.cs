using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    // Takes back a posted stock count (frmMalzemeler): the count differences posted to
    // frMalzemeHareket (kaynakTipi 'Sayım') for cards of the kind urunMalzeme, one line per day and
    // depot; Sil deletes the focused line's movements and closes with OK.
    public class frmSayimSil : XtraForm
    {
        public string urunMalzeme = "M";
        private GridView gridSayim;
        internal DataTable sayimlar = new DataTable();

        public frmSayimSil()
        {
            this.Text = "Sayım Sil";
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Sil", delegate
            {
                DataRow r = gridSayim.GetDataRow(gridSayim.FocusedRowHandle);
                if (r == null) return;
                if (MesajKutusu.Goster("Seçili sayım silinecek. Emin misiniz?", "Sayım Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Sil(r);
                DialogResult = DialogResult.OK;
            });
            gridSayim = MenuFormu.Izgara(this);
            gridSayim.OptionsBehavior.Editable = false;
            this.Load += delegate { Yenile(); };
        }

        internal void Yenile()
        {
            sayimlar = new DataTable();
            Genel.baglanti.dtVeriDoldur(sayimlar,
                "SELECT dbo.KISATARIH(h.islemTarihi) AS sayimTarihi, h.depo, COUNT(*) AS kalem FROM frMalzemeHareket h " +
                "WHERE h.kaynakTipi = 'Sayım' AND h.subeKodu = @subeKodu AND h.malzemeID IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @um) " +
                "GROUP BY dbo.KISATARIH(h.islemTarihi), h.depo ORDER BY dbo.KISATARIH(h.islemTarihi) DESC",
                new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@um", urunMalzeme ?? "") }, false);
            MenuFormu.Doldur(gridSayim, sayimlar);
        }

        internal void Sil(DataRow r)
        {
            Genel.baglanti.Kaydet("DELETE FROM frMalzemeHareket WHERE kaynakTipi = 'Sayım' AND subeKodu = @subeKodu AND ISNULL(depo, '') = @depo " +
                "AND dbo.KISATARIH(islemTarihi) = @tarih AND malzemeID IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @um)",
                new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@depo", r["depo"] == DBNull.Value ? "" : r["depo"]),
                    new SqlParameter("@tarih", Convert.ToDateTime(r["sayimTarihi"])), new SqlParameter("@um", urunMalzeme ?? "") }, false);
        }
    }
}
