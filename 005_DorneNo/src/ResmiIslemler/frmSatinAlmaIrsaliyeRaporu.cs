using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    // "Satın Alma İrsaliye Raporu (Faturasızlar)": the purchase waybills (frGelenIrsaliye) of a date
    // range that no purchase invoice took in yet (faturaID empty), line by line, of one supplier or
    // of all.
    public class frmSatinAlmaIrsaliyeRaporu : RaporFormu
    {
        private LookUpEdit lkFirma;

        public frmSatinAlmaIrsaliyeRaporu() : base("Satın Alma İrsaliye Raporu (Faturasızlar)")
        {
            lkFirma = FiltreEkle("Tedarikçi", CariSecici(3), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT i.irsaliyeTarihi, i.irsaliyeSeriNo, i.irsaliyeNo, b.firinBayi AS firma, u.urunAdi, d.depo, d.miktar, d.birimFiyat, d.tutar
                FROM frGelenIrsaliye AS i LEFT OUTER JOIN frGelenIrsaliyeDetay AS d ON d.GelenIrsaliyeID = i.ID
                    LEFT OUTER JOIN frUrun AS u ON u.urunID = d.malzemeID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = i.firmaID
                WHERE ISNULL(i.faturaID, 0) = 0 AND dbo.KISATARIH(i.irsaliyeTarihi) BETWEEN @bas AND @bit AND (@firma = 0 OR i.firmaID = @firma)
                ORDER BY i.irsaliyeTarihi, i.irsaliyeSeriNo, i.irsaliyeNo",
                new SqlParameter[] { new SqlParameter("@bas", baslangic), new SqlParameter("@bit", bitis), new SqlParameter("@firma", Convert.ToInt64(lkFirma.EditValue ?? 0L)) }, false);
            return dt;
        }
    }
}
