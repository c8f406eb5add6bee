using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Bayi Fatura Toplamları": per dealer, the invoices cut in the date range (vwFaturaICMAL):
    // their number, amount before VAT, VAT and total.
    public class frmBayiFaturaToplamlari : RaporFormu
    {
        public frmBayiFaturaToplamlari()
        {
            this.Text = "Bayi Fatura Toplamları";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT ID, firinBayi, unvan, COUNT(DISTINCT ISNULL(faturaSeriNo, '') + faturaSiraNo) AS faturaSayisi, " +
                "   SUM(toplamTutar) AS toplamTutar, SUM(kdvTutari) AS kdvTutari, SUM(toplamYekun) AS toplamYekun " +
                "FROM vwFaturaICMAL WHERE dbo.KISATARIH(faturaTarihi) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY ID, firinBayi, unvan ORDER BY firinBayi", Parametreler());
        }
    }
}
