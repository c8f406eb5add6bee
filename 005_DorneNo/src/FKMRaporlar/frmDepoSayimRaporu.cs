using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Depo Sayım Raporu": the counts posted from the depot screen (frmMalzemeler's "Sayımı Onayla":
    // each difference between the count and the stock is a frMalzemeHareket row of kaynakTipi
    // 'Sayım', 'Giriş' for a surplus, 'Çıkış' for a shortage) of the branch in a date range, by day,
    // depot and product, with their value.
    public class frmDepoSayimRaporu : RaporFormu
    {
        public frmDepoSayimRaporu()
        {
            Text = "Depo Sayım Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.KISATARIH(h.islemTarihi) AS sayimTarihi, h.depo, h.malzemeID, u.urunAdi,
                    SUM(CASE WHEN h.islemTipi = 'Giriş' THEN h.miktar ELSE 0 END) AS sayimFazlasi,
                    SUM(CASE WHEN h.islemTipi = 'Giriş' THEN 0 ELSE h.miktar END) AS sayimEksigi,
                    SUM(CASE WHEN h.islemTipi = 'Giriş' THEN h.miktar ELSE -h.miktar END) AS sayimFarki, SUM(h.toplamTutar) AS farkTutari
                FROM frMalzemeHareket AS h LEFT OUTER JOIN frUrun AS u ON u.urunID = h.malzemeID
                WHERE h.kaynakTipi = 'Sayım' AND h.subeKodu = @subeKodu AND dbo.KISATARIH(h.islemTarihi) BETWEEN @ilkTarih AND @sonTarih
                GROUP BY dbo.KISATARIH(h.islemTarihi), h.depo, h.malzemeID, u.urunAdi
                ORDER BY 1, h.depo, u.urunAdi", Parametreler());
        }
    }
}
