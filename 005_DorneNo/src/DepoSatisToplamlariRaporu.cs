using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    // "Depo Satış Toplamları" (counter & package customers): the counter sales of the branch
    // (frTezgahSatis and frGunlukTezgahSatis, cancelled lines left out) in the date range, summed
    // per depot and product.
    public class DepoSatisToplamlariRaporu : FKMRaporlar.RaporFormu
    {
        public DepoSatisToplamlariRaporu()
        {
            this.Text = "Depo Satış Toplamları";
        }

        protected override void Listele(DataTable dt)
        {
            const string satir = "SELECT depo, urunID, urunAdi, birim, miktar, tutar FROM {0} WHERE iptal = 0 AND subeKodu = @subeKodu AND dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih";
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT depo, urunID, urunAdi, birim, SUM(miktar) AS miktar, SUM(tutar) AS tutar FROM (" +
                string.Format(satir, "frTezgahSatis") + " UNION ALL " + string.Format(satir, "frGunlukTezgahSatis") + ") AS s " +
                "GROUP BY depo, urunID, urunAdi, birim ORDER BY depo, urunAdi", Parametreler());
        }
    }
}
