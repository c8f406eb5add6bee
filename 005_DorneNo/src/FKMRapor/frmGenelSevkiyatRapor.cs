using System;
using System.Data;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // "Sevkiyat Raporları" (Genel Raporlar): the shipments (frSevkiyat) of a date range by
    // distribution unit, dealer and product: quantities sent, returned and stale-returned, the amount
    // and what was collected; of one dealer or of all.
    public class frmGenelSevkiyatRapor : RaporFormu
    {
        public frmGenelSevkiyatRapor()
        {
            Text = "Sevkiyat Raporları";
            Secici("Bayi", "SELECT ID, firinBayi FROM frBayiFirinFabrika ORDER BY firinBayi", "ID", "firinBayi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT DagitimBirimiAdi, frBayiAdi, urunNO, urunAdi, SUM(satisMiktari) AS satisMiktari, SUM(iadeMiktari) AS iadeMiktari,
                    SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) AS tahsilatTutari
                FROM frSevkiyat
                WHERE dbo.TARIHDONUSTUR(servisTarihi) >= @ilkTarih AND dbo.TARIHDONUSTUR(servisTarihi) < DATEADD(day, 1, @sonTarih) AND (@bayi = 0 OR frBayiNo = @bayi)
                GROUP BY DagitimBirimiAdi, frBayiAdi, urunNO, urunAdi ORDER BY DagitimBirimiAdi, frBayiAdi, urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
