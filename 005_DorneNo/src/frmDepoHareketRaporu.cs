using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    // "Depo Üretim & Transfer Raporu": per depot and product of the branch, what the daily
    // production sheet (frGunlukUretim) records over the date range: produced, taken from and
    // sent to other depots, received from and sent to other branches.
    public class frmDepoHareketRaporu : FKMRaporlar.RaporFormu
    {
        public frmDepoHareketRaporu()
        {
            this.Text = "Depo Üretim & Transfer Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT uretimDepo AS depo, uretimUrunId AS urunID, uretimUrunAdi AS urunAdi, SUM(uretimMiktari) AS uretim, " +
                "   SUM(depodan) AS depodan, SUM(depoya) AS depoya, SUM(subeden) AS subeden, SUM(subeye) AS subeye " +
                "FROM frGunlukUretim WHERE subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY uretimDepo, uretimUrunId, uretimUrunAdi ORDER BY uretimDepo, uretimUrunAdi", Parametreler());
        }
    }
}
