using System;
using System.Data;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    // "Satın Alma Fatura Raporu": the purchase invoices (frGelenFaturaHeader, returns left out) of a
    // date range with their totals from the lines (frGelenFaturaDetay), of one supplier or of all.
    // frmSatinAlmaFaturaIcmali, the line-by-line twin, reads its pictures from this form's resources.
    public class frmSatinAlmaRaporu : RaporFormu
    {
        public frmSatinAlmaRaporu()
        {
            Text = "Satın Alma Fatura Raporu";
            Secici("Tedarikçi", "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 3 ORDER BY firinBayi", "ID", "firinBayi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT h.ID, h.faturaTarihi, h.fatureSeri, h.faturaNo, h.firmaUnvan, h.vadeTarihi, h.aciklama,
                    ISNULL(SUM(d.tutar), 0) AS tutar, ISNULL(SUM(d.kdvTutari), 0) AS kdvTutari, ISNULL(SUM(d.kdvliTutar), 0) AS kdvliTutar
                FROM frGelenFaturaHeader AS h LEFT OUTER JOIN frGelenFaturaDetay AS d ON d.gelenFaturaID = h.ID
                WHERE ISNULL(h.iade, 0) = 0 AND dbo.KISATARIH(h.faturaTarihi) BETWEEN @ilkTarih AND @sonTarih AND (@firma = 0 OR h.firmaID = @firma)
                GROUP BY h.ID, h.faturaTarihi, h.fatureSeri, h.faturaNo, h.firmaUnvan, h.vadeTarihi, h.aciklama
                ORDER BY h.faturaTarihi, h.fatureSeri, h.faturaNo",
                Parametreler(Genel.baglanti.SetParameter("@firma", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
