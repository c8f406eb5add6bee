using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // The day's production order list of the branch and depot (frmUretimEmri's print button passes
    // 0: every order of the date; another ID prints that order alone).
    public class XUretimEmri : XtraReport
    {
        public XUretimEmri(long id, DateTime isEmriTarihi)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT e.birim, u.urunAdi, e.uretilecekMiktar, e.uretilecekMiktar2Birim, e.uretimMiktar, e.aciklama " +
                "FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "WHERE (@ID = 0 OR e.ID = @ID) AND dbo.KISATARIH(e.tarih) = dbo.KISATARIH(@tarih) AND e.subeKodu = @subeKodu AND e.depoKodu = @depoKodu " +
                "AND (e.uretilecekMiktar <> 0 OR e.uretimMiktar <> 0) ORDER BY e.birim, u.uretimSira, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@tarih", isEmriTarihi), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? "") }, false);
            MenuFormu.Tablo(this, "ÜRETİM EMİRLERİ " + isEmriTarihi.ToShortDateString(), dt,
                "birim:İmalat Birimi", "urunAdi:Ürün", "uretilecekMiktar:Üretilecek", "uretilecekMiktar2Birim:2. Birim", "uretimMiktar:Üretilen", "aciklama:Açıklama");
        }
    }
}
