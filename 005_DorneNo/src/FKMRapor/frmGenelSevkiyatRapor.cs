using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // "Sevkiyat Raporları" (Genel Raporlar): the shipments (frSevkiyat) of a date range by
    // distribution unit, dealer and product: quantities sent, returned and stale-returned, the amount
    // and what was collected; of one dealer or of all.
    public class frmGenelSevkiyatRapor : RaporFormu
    {
        private LookUpEdit lkBayi;

        public frmGenelSevkiyatRapor() : base("Sevkiyat Raporları")
        {
            lkBayi = FiltreEkle("Bayi", CariSecici(0), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT DagitimBirimiAdi, frBayiAdi, urunNO, urunAdi, SUM(satisMiktari) AS satisMiktari, SUM(iadeMiktari) AS iadeMiktari,
                    SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) AS tahsilatTutari
                FROM frSevkiyat
                WHERE LEFT(servisTarihi, 8) BETWEEN @bas AND @bit AND (@bayi = 0 OR frBayiNo = @bayi)
                GROUP BY DagitimBirimiAdi, frBayiAdi, urunNO, urunAdi ORDER BY DagitimBirimiAdi, frBayiAdi, urunAdi",
                new SqlParameter[] { new SqlParameter("@bas", Gun(baslangic)), new SqlParameter("@bit", Gun(bitis)), new SqlParameter("@bayi", Convert.ToInt64(lkBayi.EditValue ?? 0L)) }, false);
            return dt;
        }
    }
}
