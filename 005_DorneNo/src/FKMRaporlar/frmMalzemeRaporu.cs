using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Malzeme Raporu": per material and depot, what came in ('Giriş', with its amount) and went
    // out ('Çıkış') in the branch's material movements (frMalzemeHareket) over the date range.
    public class frmMalzemeRaporu : RaporFormu
    {
        public frmMalzemeRaporu()
        {
            this.Text = "Malzeme Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT h.malzemeID, u.urunAdi AS malzemeAdi, h.depo, " +
                "   SUM(CASE WHEN h.islemTipi = 'Giriş' THEN h.miktar ELSE 0 END) AS giris, " +
                "   SUM(CASE WHEN h.islemTipi = 'Çıkış' THEN h.miktar ELSE 0 END) AS cikis, " +
                "   SUM(CASE WHEN h.islemTipi = 'Giriş' THEN h.miktar ELSE 0 END) - SUM(CASE WHEN h.islemTipi = 'Çıkış' THEN h.miktar ELSE 0 END) AS fark, " +
                "   SUM(CASE WHEN h.islemTipi = 'Giriş' THEN h.toplamTutar ELSE 0 END) AS girisTutari " +
                "FROM frMalzemeHareket h LEFT JOIN frUrun u ON u.urunID = h.malzemeID " +
                "WHERE h.subeKodu = @subeKodu AND dbo.KISATARIH(h.islemTarihi) BETWEEN @ilkTarih AND @sonTarih " +
                "GROUP BY h.malzemeID, u.urunAdi, h.depo ORDER BY u.urunAdi, h.depo", Parametreler());
        }
    }
}
