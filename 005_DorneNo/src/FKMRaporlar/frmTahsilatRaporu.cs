using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Tahsilat Raporu" / "Faturalı Tahsilat Raporu": what was collected from the cards of one kind
    // (bayiTip: 1 = dealers) of the branch in a date range, by day, card and collection type: the
    // collections taken on the shipments (tahsilatTutari of frSevkiyat; the invoice-based one takes
    // the invoiced shipments only, by invoice) and the payments booked in the cash book (income of
    // the card in frKasaHareketleri), as the card balances count them.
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
            string fatura = _faturali ? "faturaSeriNo, faturaSiraNo, " : "";
            Genel.baglanti.dtVeriDoldur(dt, "SELECT tarih, bayi, " + fatura + @"tahsilatTipi, SUM(satisTutari) AS satisTutari, SUM(tahsilatTutari) AS tahsilatTutari
                FROM (SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) AS tarih, b.firinBayi AS bayi, " + (_faturali ? "s.faturaSeriNo, s.faturaSiraNo, " : "") + @"s.tahsilatTipi,
                        s.toplamTutar AS satisTutari, s.tahsilatTutari
                    FROM frSevkiyat AS s INNER JOIN frBayiFirinFabrika AS b ON b.ID = s.frBayiNo
                    WHERE b.bayiCinsiID = @tip AND s.subeKodu = @subeKodu AND dbo.TARIHDONUSTUR(s.servisTarihi) >= @ilkTarih AND dbo.TARIHDONUSTUR(s.servisTarihi) < DATEADD(day, 1, @sonTarih)
                        AND ISNULL(s.tahsilatTutari, 0) <> 0 AND (@bayi = 0 OR s.frBayiNo = @bayi)" + (_faturali ? " AND ISNULL(s.faturaSiraNo, '') <> ''" : "") + @"
                    UNION ALL
                    SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(k.khIslemTarihi)), b.firinBayi, " + (_faturali ? "'', '', " : "") + @"k.khIslemTipi, 0, k.khIslemTutari
                    FROM frKasaHareketleri AS k INNER JOIN frBayiFirinFabrika AS b ON b.ID = k.khIslemKaynagiID
                    WHERE k.khIslemKaynagiTipi = @kartTipi AND k.khIslemTuru = 'Gelir' AND b.bayiCinsiID = @tip AND k.khSubeKodu = @subeKodu
                        AND dbo.TARIHDONUSTUR(k.khIslemTarihi) >= @ilkTarih AND dbo.TARIHDONUSTUR(k.khIslemTarihi) < DATEADD(day, 1, @sonTarih)
                        AND (@bayi = 0 OR k.khIslemKaynagiID = @bayi)) AS t
                GROUP BY tarih, bayi, " + fatura + @"tahsilatTipi
                ORDER BY 1, bayi",
                Parametreler(Genel.baglanti.SetParameter("@tip", SqlDbType.Int, _bayiTip),
                    Genel.baglanti.SetParameter("@kartTipi", SqlDbType.VarChar, clsBakiyeIslemleriZT.KartTipleri[_bayiTip - 1]),
                    Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
