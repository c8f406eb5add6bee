using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    // "Satın Alma Fatura Raporu": the purchase invoices (frGelenFaturaHeader, returns left out) of a
    // date range with their totals from the lines (frGelenFaturaDetay), of one supplier or of all.
    // frmSatinAlmaFaturaIcmali, the line-by-line twin, reads its pictures from this form's resources.
    public class frmSatinAlmaRaporu : RaporFormu
    {
        private LookUpEdit lkFirma;

        public frmSatinAlmaRaporu() : base("Satın Alma Fatura Raporu")
        {
            lkFirma = FiltreEkle("Tedarikçi", CariSecici(3), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT h.ID, h.faturaTarihi, h.fatureSeri, h.faturaNo, h.firmaUnvan, h.vadeTarihi, h.aciklama,
                    ISNULL(SUM(d.tutar), 0) AS tutar, ISNULL(SUM(d.kdvTutari), 0) AS kdvTutari, ISNULL(SUM(d.kdvliTutar), 0) AS kdvliTutar
                FROM frGelenFaturaHeader AS h LEFT OUTER JOIN frGelenFaturaDetay AS d ON d.gelenFaturaID = h.ID
                WHERE ISNULL(h.iade, 0) = 0 AND dbo.KISATARIH(h.faturaTarihi) BETWEEN @bas AND @bit AND (@firma = 0 OR h.firmaID = @firma)
                GROUP BY h.ID, h.faturaTarihi, h.fatureSeri, h.faturaNo, h.firmaUnvan, h.vadeTarihi, h.aciklama
                ORDER BY h.faturaTarihi, h.fatureSeri, h.faturaNo",
                new SqlParameter[] { new SqlParameter("@bas", baslangic), new SqlParameter("@bit", bitis), new SqlParameter("@firma", Convert.ToInt64(lkFirma.EditValue ?? 0L)) }, false);
            return dt;
        }
    }
}
