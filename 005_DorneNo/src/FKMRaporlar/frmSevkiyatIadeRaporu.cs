using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Sevkiyat İade Raporu": the returns booked on the branch's deliveries in the date range
    // (frSevkiyat lines with a returned or stale-returned quantity: delivery sheets, Sevkiyat İade,
    // return invoices, the counter's returns), line by line with the amounts, of one card or all.
    public class frmSevkiyatIadeRaporu : RaporFormu
    {
        public frmSevkiyatIadeRaporu()
        {
            Text = "Sevkiyat İade Raporu";
            Secici("Cari", "SELECT ID, unvan FROM frBayiFirinFabrika ORDER BY unvan", "ID", "unvan");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(servisTarihi) AS tarih, DagitimBirimiAdi, frBayiAdi, urunAdi,
                    ISNULL(NULLIF(irsaliyeSeriNo, '') + ISNULL(irsaliyeSiraNo, ''), ISNULL(faturaSeriNo, '') + ISNULL(faturaSiraNo, '')) AS belgeNo,
                    ISNULL(iadeMiktari, 0) AS iadeMiktari, ISNULL(bayatIadeMiktari, 0) AS bayatIadeMiktari, ISNULL(ondalikFiyati, 0) AS fiyat,
                    ISNULL(toplamIadeTutari, 0) AS iadeTutari, ISNULL(toplamBayatIadeTutari, 0) AS bayatIadeTutari
                FROM frSevkiyat
                WHERE (ISNULL(iadeMiktari, 0) <> 0 OR ISNULL(bayatIadeMiktari, 0) <> 0) AND subeKodu = @subeKodu
                    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih AND (@bayi = 0 OR frBayiNo = @bayi)
                ORDER BY servisTarihi, frBayiAdi, urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
