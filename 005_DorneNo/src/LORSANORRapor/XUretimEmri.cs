using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.LORSANORRapor
{
    // The printout of one production order (frmUretimEmri's "İş Emri Bas" on an order row): the
    // product and amounts of the order, then the materials it consumes.
    public class XUretimEmri : XtraReport
    {
        public XUretimEmri(long id, DateTime isEmriTarihi)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT u.urunAdi, e.uretilecekMiktar, e.uretimMiktar, m.urunAdi AS malzemeAdi, t.malzemeMiktari " +
                "FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "LEFT JOIN frUretimEmriTuketim t ON t.uretimEmriID = e.ID LEFT JOIN frUrun m ON m.urunID = t.malzemeID " +
                "WHERE e.ID = @ID ORDER BY m.urunAdi", new SqlParameter[] { new SqlParameter("@ID", id) }, false);
            MenuFormu.Tablo(this, "ÜRETİM EMRİ " + isEmriTarihi.ToShortDateString(), dt,
                "urunAdi:Ürün", "uretilecekMiktar:Üretilecek", "uretimMiktar:Üretilen", "malzemeAdi:Malzeme", "malzemeMiktari:Miktar");
        }
    }

    // The orders of one production unit (birim) on the order date, for frmUretimEmri's "İş Emri
    // Bas" on a unit's group row.
    public class XUretimEmriImalatBirimi : XtraReport
    {
        public XUretimEmriImalatBirimi(string imalatBirimi, DateTime isEmriTarihi)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT u.urunAdi, e.uretilecekMiktar, e.uretilecekMiktar2Birim, e.uretimMiktar, e.aciklama " +
                "FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "WHERE e.birim = @birim AND dbo.KISATARIH(e.tarih) = dbo.KISATARIH(@tarih) AND e.subeKodu = @subeKodu ORDER BY u.uretimSira, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@birim", imalatBirimi ?? ""), new SqlParameter("@tarih", isEmriTarihi), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }, false);
            MenuFormu.Tablo(this, "ÜRETİM EMRİ - " + imalatBirimi + " " + isEmriTarihi.ToShortDateString(), dt,
                "urunAdi:Ürün", "uretilecekMiktar:Üretilecek", "uretilecekMiktar2Birim:2. Birim", "uretimMiktar:Üretilen", "aciklama:Açıklama");
        }
    }
}
