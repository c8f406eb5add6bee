using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.Maliyet
{
    // The cost of producing an amount of one product (frmUretimYeni, frmUretimEmri): each material
    // of its recipe (frUrunRecete: tuketimMiktari per uretimIcınMiktar of product) for the amount,
    // priced at the branch's price (frFiyat.fiyat1) or else the card's retail price, and the total.
    // aramaTarihi is the day searched (GlobalDegiskenler.aramaTarihi text). Both callers pass the same two flags (false, true); the report has the one layout.
    public class xrMaliyet : XtraReport
    {
        internal readonly DataTable Kalemler = new DataTable();

        public xrMaliyet(long urunID, string aramaTarihi, bool b1, bool b2, decimal toplamMiktar, string subeKodu)
        {
            Genel.baglanti.dtVeriDoldur(Kalemler,
                "SELECT m.urunAdi AS malzemeAdi, " +
                "  CAST(r.tuketimMiktari * @miktar / r.uretimIcınMiktar AS DECIMAL(28, 8)) AS miktar, " +
                "  CAST(ISNULL(f.fiyat1, ISNULL(m.perakendeFiyati, 0)) AS DECIMAL(28, 8)) AS birimFiyat, " +
                "  CAST(r.tuketimMiktari * @miktar / r.uretimIcınMiktar * ISNULL(f.fiyat1, ISNULL(m.perakendeFiyati, 0)) AS DECIMAL(28, 8)) AS tutar " +
                "FROM frUrunRecete r LEFT JOIN frUrun m ON m.urunID = r.malzemeID " +
                "LEFT JOIN frFiyat f ON f.urunID = r.malzemeID AND f.subeKodu = @subeKodu " +
                "WHERE r.urunID = @urunID AND r.uretimIcınMiktar > 0 AND r.malzemeID IS NOT NULL ORDER BY m.urunAdi",
                new SqlParameter[] { new SqlParameter("@urunID", urunID), new SqlParameter("@miktar", toplamMiktar), new SqlParameter("@subeKodu", (object)subeKodu ?? "") }, false);
            object urunAdi = Genel.baglanti.TekDeger("SELECT urunAdi FROM frUrun WHERE urunID = @urunID", new SqlParameter[] { new SqlParameter("@urunID", urunID) }, false);
            MenuFormu.Tablo(this, "MALİYET: " + urunAdi + " (" + toplamMiktar.ToString("N2") + ") " + Fonksiyonlar.shorttrh((aramaTarihi ?? "").Replace("%", "")).ToShortDateString(), Kalemler,
                "malzemeAdi:Malzeme", "miktar:Miktar", "birimFiyat:Birim Fiyat", "tutar:Tutar");
        }
    }
}
