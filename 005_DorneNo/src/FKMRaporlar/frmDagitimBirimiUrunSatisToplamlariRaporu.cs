using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Dağıtım Birimi Satış Toplamları": per distribution unit and product, the quantities shipped,
    // returned and their amounts (frSevkiyat) of the branch in the date range.
    public class frmDagitimBirimiUrunSatisToplamlariRaporu : RaporFormu
    {
        public frmDagitimBirimiUrunSatisToplamlariRaporu()
        {
            this.Text = "Dağıtım Birimi Satış Toplamları";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dagitimBirimiId, DagitimBirimiAdi, urunNO, urunAdi, SUM(satisMiktari) AS satisMiktari, SUM(iadeMiktari) AS iadeMiktari, " +
                "   SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(toplamTutar) AS toplamTutar, SUM(toplamIadeTutari) AS toplamIadeTutari " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY dagitimBirimiId, DagitimBirimiAdi, urunNO, urunAdi ORDER BY DagitimBirimiAdi, urunAdi", Parametreler());
        }
    }
}
