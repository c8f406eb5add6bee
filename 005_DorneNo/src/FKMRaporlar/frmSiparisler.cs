using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Sipariş Listesi" (Raporlar): the dealers' order lines (frSiparis) of a date range, of one dealer
    // or of all.
    public class frmSiparisler : RaporFormu
    {
        public frmSiparisler()
        {
            Text = "Siparişler";
            Secici("Bayi", "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 1 ORDER BY firinBayi", "ID", "firinBayi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT s.tarih, s.servisNo, s.dagitimBirimi, b.firinBayi AS bayi, u.urunAdi, s.miktar
                FROM frSiparis AS s LEFT OUTER JOIN frUrun AS u ON u.urunID = s.urunID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = s.bayiID
                WHERE dbo.KISATARIH(s.tarih) BETWEEN @ilkTarih AND @sonTarih AND (@bayi = 0 OR s.bayiID = @bayi)
                ORDER BY s.tarih, b.firinBayi, u.urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
