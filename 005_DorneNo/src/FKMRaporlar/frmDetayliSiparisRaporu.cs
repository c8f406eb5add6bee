using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Detaylı Sipariş Raporu": the ordered lines of the shipments (frSevkiyat rows with an order
    // quantity) of the branch in the date range, per day, distribution unit, dealer and product,
    // with what was delivered against each order.
    public class frmDetayliSiparisRaporu : RaporFormu
    {
        public frmDetayliSiparisRaporu()
        {
            this.Text = "Detaylı Sipariş Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS tarih, servisNo, SiparisNo, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, " +
                "   siparisMiktari, siparisMiktari2Birim, satisMiktari, teslimTarihi " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND siparisMiktari <> 0 AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "ORDER BY tarih, DagitimBirimiAdi, frBayiAdi, urunAdi", Parametreler());
        }
    }
}
