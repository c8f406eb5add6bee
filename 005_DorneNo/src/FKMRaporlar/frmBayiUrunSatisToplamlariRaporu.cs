using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Bayi Ürün Satış Toplamları": per dealer and product, the quantities shipped, returned and
    // their amounts (frSevkiyat) of the branch in the date range.
    public class frmBayiUrunSatisToplamlariRaporu : RaporFormu
    {
        public frmBayiUrunSatisToplamlariRaporu()
        {
            this.Text = "Bayi Ürün Satış Toplamları";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT frBayiNo, frBayiAdi, urunNO, urunAdi, SUM(satisMiktari) AS satisMiktari, SUM(iadeMiktari) AS iadeMiktari, " +
                "   SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(toplamTutar) AS toplamTutar, SUM(toplamIadeTutari) AS toplamIadeTutari " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY frBayiNo, frBayiAdi, urunNO, urunAdi ORDER BY frBayiAdi, urunAdi", Parametreler());
        }
    }
}
