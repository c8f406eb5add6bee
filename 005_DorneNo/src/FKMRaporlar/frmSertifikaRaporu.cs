using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Sertifika Raporu": the certificate book (frSertifika, written through fkmCerDb by the purchase
    // invoice entry for what comes in and by the free invoice entry for what goes out) of the branch
    // in a date range, per product: in (under a certificate), out and what remains; of one product or
    // all.
    public class frmSertifikaRaporu : RaporFormu
    {
        public frmSertifikaRaporu()
        {
            Text = "Sertifika Raporu";
            Secici("Ürün", "SELECT urunID, urunAdi FROM frUrun ORDER BY urunAdi", "urunID", "urunAdi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT s.urunID, ISNULL(u.urunAdi, s.urunAd) AS urunAdi,
                    SUM(CASE WHEN s.durum = 1 THEN s.miktar ELSE 0 END) AS giris, SUM(CASE WHEN s.durum = 1 THEN 0 ELSE s.miktar END) AS cikis,
                    SUM(CASE WHEN s.durum = 1 THEN s.miktar ELSE -s.miktar END) AS kalan
                FROM frSertifika AS s LEFT OUTER JOIN frUrun AS u ON u.urunID = s.urunID
                WHERE s.subeKodu = @subeKodu AND dbo.KISATARIH(s.tarih) BETWEEN @ilkTarih AND @sonTarih AND (@urun = 0 OR s.urunID = @urun)
                GROUP BY s.urunID, ISNULL(u.urunAdi, s.urunAd)
                ORDER BY 2", Parametreler(Genel.baglanti.SetParameter("@urun", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
