using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Şube Satış ve Karlılık Raporu": each branch's counter sales (frTezgahSatis and the day's
    // frGunlukTezgahSatis, cancelled lines left out) of a date range by product, with the cost at the
    // average purchase-invoice price of the product (frGelenFaturaDetay, returns left out) and the
    // profit left over.
    public class frmSubeSatisKarRaporu : RaporFormu
    {
        public frmSubeSatisKarRaporu()
        {
            Text = "Şube Satış ve Karlılık Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT t.subeKodu, t.urunID, t.urunAdi, SUM(t.miktar) AS miktar, SUM(t.tutar) AS satisTutari,
                    SUM(t.miktar) * ISNULL(MAX(m.ortalamaFiyat), 0) AS maliyet, SUM(t.tutar) - SUM(t.miktar) * ISNULL(MAX(m.ortalamaFiyat), 0) AS kar
                FROM (SELECT subeKodu, urunID, urunAdi, miktar, tutar FROM frTezgahSatis WHERE ISNULL(iptal, 0) = 0 AND dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih
                      UNION ALL
                      SELECT subeKodu, urunID, urunAdi, miktar, tutar FROM frGunlukTezgahSatis WHERE ISNULL(iptal, 0) = 0 AND dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AS t
                LEFT OUTER JOIN (SELECT malzemeID, SUM(tutar) / NULLIF(SUM(adet), 0) AS ortalamaFiyat FROM frGelenFaturaDetay WHERE ISNULL(iade, 0) = 0 GROUP BY malzemeID) AS m ON m.malzemeID = t.urunID
                GROUP BY t.subeKodu, t.urunID, t.urunAdi ORDER BY t.subeKodu, t.urunAdi", Parametreler());
        }
    }
}
