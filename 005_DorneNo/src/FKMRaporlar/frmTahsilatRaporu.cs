using System;
using System.Data;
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

        public frmTahsilatRaporu(int bayiTip, bool faturali)
        {
            _bayiTip = bayiTip;
            _faturali = faturali;
            Text = faturali ? "Faturalı Tahsilat Raporu" : "Tahsilat Raporu";
            Secici("Bayi", "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = @tip ORDER BY firinBayi", "ID", "firinBayi",
                Genel.baglanti.SetParameter("@tip", SqlDbType.Int, bayiTip));
        }

        protected override void Listele(DataTable dt)
        {
            string fatura = _faturali ? "s.faturaSeriNo, s.faturaSiraNo, " : "";
            Genel.baglanti.dtVeriDoldur(dt, "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) AS tarih, b.firinBayi AS bayi, " + fatura + @"s.tahsilatTipi,
                    SUM(s.toplamTutar) AS satisTutari, SUM(s.tahsilatTutari) AS tahsilatTutari
                FROM frSevkiyat AS s INNER JOIN frBayiFirinFabrika AS b ON b.ID = s.frBayiNo
                WHERE b.bayiCinsiID = @tip AND dbo.TARIHDONUSTUR(s.servisTarihi) >= @ilkTarih AND dbo.TARIHDONUSTUR(s.servisTarihi) < DATEADD(day, 1, @sonTarih)
                    AND ISNULL(s.tahsilatTutari, 0) <> 0 AND (@bayi = 0 OR s.frBayiNo = @bayi)" + (_faturali ? " AND ISNULL(s.faturaSiraNo, '') <> ''" : "") + @"
                GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)), b.firinBayi, " + fatura + @"s.tahsilatTipi
                ORDER BY 1, b.firinBayi",
                Parametreler(Genel.baglanti.SetParameter("@tip", SqlDbType.Int, _bayiTip),
                    Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
