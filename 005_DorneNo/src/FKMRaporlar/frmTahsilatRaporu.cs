using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Tahsilat Raporu" / "Faturalı Tahsilat Raporu": what was collected (tahsilatTutari of frSevkiyat)
    // from the cards of one kind (bayiTip: 1 = dealers) on the shipments of a date range, by day,
    // card and collection type; the invoice-based one takes the invoiced shipments only, by invoice.
    public class frmTahsilatRaporu : RaporFormu
    {
        private readonly int _bayiTip;
        private readonly bool _faturali;
        private LookUpEdit lkBayi;

        public frmTahsilatRaporu(int bayiTip, bool faturali) : base(faturali ? "Faturalı Tahsilat Raporu" : "Tahsilat Raporu")
        {
            _bayiTip = bayiTip;
            _faturali = faturali;
            lkBayi = FiltreEkle("Bayi", CariSecici(bayiTip), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            string fatura = _faturali ? "s.faturaSeriNo, s.faturaSiraNo, " : "";
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) AS tarih, b.firinBayi AS bayi, " + fatura + @"s.tahsilatTipi,
                    SUM(s.toplamTutar) AS satisTutari, SUM(s.tahsilatTutari) AS tahsilatTutari
                FROM frSevkiyat AS s INNER JOIN frBayiFirinFabrika AS b ON b.ID = s.frBayiNo
                WHERE b.bayiCinsiID = @tip AND LEFT(s.servisTarihi, 8) BETWEEN @bas AND @bit AND ISNULL(s.tahsilatTutari, 0) <> 0
                    AND (@bayi = 0 OR s.frBayiNo = @bayi)" + (_faturali ? " AND ISNULL(s.faturaSiraNo, '') <> ''" : "") + @"
                GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)), b.firinBayi, " + fatura + @"s.tahsilatTipi
                ORDER BY 1, b.firinBayi",
                new SqlParameter[] { new SqlParameter("@tip", _bayiTip), new SqlParameter("@bas", Gun(baslangic)), new SqlParameter("@bit", Gun(bitis)),
                    new SqlParameter("@bayi", Convert.ToInt64(lkBayi.EditValue ?? 0L)) }, false);
            return dt;
        }
    }
}
