using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Bayi Ürün Satış Raporu": the shipment lines (frSevkiyat) of the branch in the date range,
    // day by day, dealer and product, of one dealer when one is picked.
    public class frmBayiUrunSatisRaporu : RaporFormu
    {
        public frmBayiUrunSatisRaporu()
        {
            this.Text = "Bayi Ürün Satış Raporu";
            Secici("Bayi", "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 1 AND subeKodu = @subeKodu ORDER BY firinBayi", "ID", "firinBayi",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS tarih, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, " +
                "   satisMiktari, iadeMiktari, bayatIadeMiktari, ondalikFiyati, toplamTutar " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND (satisMiktari <> 0 OR iadeMiktari <> 0 OR bayatIadeMiktari <> 0) " +
                "   AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih" +
                (Secilen != null ? " AND frBayiNo = @bayiID" : "") + " ORDER BY tarih, frBayiAdi, urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, Secilen ?? 0)));
        }
    }
}
