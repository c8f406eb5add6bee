using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Ortalama Fiyat Raporu": for each product shipped to dealers (frSevkiyat) in the date range,
    // the quantity sold, its amount and the average unit price (amount / quantity);
    // dagitimBirimleri true gives the same per distribution unit.
    public class UrunSatisOrtalamaRaporu : RaporFormu
    {
        private readonly bool _dagitimBirimleri;

        public UrunSatisOrtalamaRaporu(bool dagitimBirimleri)
        {
            _dagitimBirimleri = dagitimBirimleri;
            this.Text = dagitimBirimleri ? "Ortalama Fiyat Raporu (Dağıtım Birimleri)" : "Ortalama Fiyat Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            string grup = (_dagitimBirimleri ? "DagitimBirimiAdi, " : "") + "urunNO, urunAdi";
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT " + grup + ", SUM(satisMiktari) AS satisMiktari, SUM(toplamTutar) AS toplamTutar, " +
                "   CONVERT(DECIMAL(28, 8), SUM(toplamTutar) / SUM(satisMiktari)) AS ortalamaFiyat " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND satisMiktari > 0 AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY " + grup + " ORDER BY " + grup, Parametreler());
        }
    }
}
