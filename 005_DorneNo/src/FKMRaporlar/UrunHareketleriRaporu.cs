using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Ürün Hareketleri": the movements the daily production sheet (frGunlukUretim) keeps for each
    // product of the branch over the date range: produced, brought in, moved between depots and
    // branches, returned, sold. tekUrun false: one line per product with the sums; true ("Tek
    // Ürün"): the day-by-day lines of the product picked.
    public class UrunHareketleriRaporu : RaporFormu
    {
        private readonly bool _tekUrun;

        public UrunHareketleriRaporu(bool tekUrun)
        {
            _tekUrun = tekUrun;
            this.Text = tekUrun ? "Ürün Hareketleri (Tek Ürün)" : "Ürün Hareketleri";
            if (tekUrun)
                Secici("Ürün", "SELECT urunID, urunAdi FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi", "urunID", "urunAdi");
        }

        protected override void Listele(DataTable dt)
        {
            const string toplamlar =
                "SUM(uretimMiktari) AS uretim, SUM(disaridan) AS disaridan, SUM(disariya) AS disariya, SUM(depodan) AS depodan, SUM(depoya) AS depoya, " +
                "SUM(subeden) AS subeden, SUM(subeye) AS subeye, SUM(iade) AS iade, SUM(aractanIade) AS aractanIade, SUM(toptan) AS toptan, " +
                "SUM(tezgahSatis) AS tezgahSatis, SUM(uretimFire) AS fire, SUM(uretimBayat) AS bayat ";
            const string kosul = "WHERE subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih ";
            if (_tekUrun)
            {
                if (Secilen == null) return;
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) AS tarih, " + toplamlar + "FROM frGunlukUretim " + kosul +
                    "AND uretimUrunId = @urunID GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) ORDER BY tarih",
                    Parametreler(Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, Secilen)));
            }
            else
            {
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT uretimUrunId AS urunID, uretimUrunAdi AS urunAdi, " + toplamlar + "FROM frGunlukUretim " + kosul +
                    "GROUP BY uretimUrunId, uretimUrunAdi ORDER BY uretimUrunAdi", Parametreler());
            }
        }
    }
}
