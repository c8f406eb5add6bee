using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // BS / BA list: per counter-party, the number of invoices and their amount before VAT in the
    // date range (one month, as the declaration is made). "BS": sales invoices to dealers
    // (vwFaturaICMAL); "BA": purchase invoices from suppliers (their lines in frGelenFaturaDetay,
    // returns left out).
    public class frmBSBA : RaporFormu
    {
        private readonly string _tip;

        public frmBSBA(string tip)
        {
            _tip = tip;
            this.Text = tip == "BA" ? "BA Listesi" : "BS Listesi";
        }

        protected override void Listele(DataTable dt)
        {
            if (_tip == "BA")
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT h.firmaID AS ID, MAX(h.firmaUnvan) AS unvan, f.vergiDairesi, f.vergiNumarasi, f.tcKimlikNumarasi, " +
                    "   COUNT(DISTINCT h.ID) AS belgeSayisi, SUM(ISNULL(d.kdvliTutar, 0) - ISNULL(d.kdvTutari, 0)) AS tutar " +
                    "FROM frGelenFaturaHeader h LEFT JOIN frGelenFaturaDetay d ON d.gelenFaturaID = h.ID LEFT JOIN frBayiFirinFabrika f ON f.ID = h.firmaID " +
                    "WHERE h.iade = 0 AND dbo.KISATARIH(h.faturaTarihi) BETWEEN @ilkTarih AND @sonTarih " +
                    "GROUP BY h.firmaID, f.vergiDairesi, f.vergiNumarasi, f.tcKimlikNumarasi ORDER BY unvan", Parametreler());
            else
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT ID, unvan, vergiDairesi, vergiNumarasi, tcKimlikNumarasi, " +
                    "   COUNT(DISTINCT ISNULL(faturaSeriNo, '') + faturaSiraNo) AS belgeSayisi, SUM(toplamTutar) AS tutar " +
                    "FROM vwFaturaICMAL WHERE dbo.KISATARIH(faturaTarihi) BETWEEN @ilkTarih AND @sonTarih " +
                    "GROUP BY ID, unvan, vergiDairesi, vergiNumarasi, tcKimlikNumarasi ORDER BY unvan", Parametreler());
        }
    }
}
