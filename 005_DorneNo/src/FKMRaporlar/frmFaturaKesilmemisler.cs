using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Fatura Kesilmemiş Sevkiyatlar": the shipments of the branch in the date range that carry no
    // invoice number yet, per day, distribution unit, dealer and dispatch note, with their amount.
    public class frmFaturaKesilmemisler : RaporFormu
    {
        public frmFaturaKesilmemisler()
        {
            this.Text = "Fatura Kesilmemiş Sevkiyatlar";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS tarih, DagitimBirimiAdi, frBayiNo, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo, " +
                "   SUM(satisMiktari) AS satisMiktari, SUM(toplamTutar) AS toplamTutar " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND ISNULL(faturaSiraNo, '') = '' AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), DagitimBirimiAdi, frBayiNo, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo " +
                "HAVING SUM(toplamTutar) <> 0 ORDER BY tarih, frBayiAdi", Parametreler());
        }
    }
}
