using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Sipariş Listesi" (Raporlar): the dealers' order lines (frSiparis) of a date range, of one dealer
    // or of all.
    public class frmSiparisler : RaporFormu
    {
        private LookUpEdit lkBayi;

        public frmSiparisler() : base("Siparişler")
        {
            lkBayi = FiltreEkle("Bayi", CariSecici(1), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT s.tarih, s.servisNo, s.dagitimBirimi, b.firinBayi AS bayi, u.urunAdi, s.miktar
                FROM frSiparis AS s LEFT OUTER JOIN frUrun AS u ON u.urunID = s.urunID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = s.bayiID
                WHERE dbo.KISATARIH(s.tarih) BETWEEN @bas AND @bit AND (@bayi = 0 OR s.bayiID = @bayi)
                ORDER BY s.tarih, b.firinBayi, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@bas", baslangic), new SqlParameter("@bit", bitis), new SqlParameter("@bayi", Convert.ToInt64(lkBayi.EditValue ?? 0L)) }, false);
            return dt;
        }
    }
}
