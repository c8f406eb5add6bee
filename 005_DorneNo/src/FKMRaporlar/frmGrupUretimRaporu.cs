using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Grup Üretim Raporu": the branch's production of the date range (frGunlukUretim, as Günlük
    // Üretimler and Grup Üretimler book it) per product group (category) and product: produced
    // quantity, waste and the produced value at the sheet's price; of one group or all.
    public class frmGrupUretimRaporu : RaporFormu
    {
        public frmGrupUretimRaporu()
        {
            Text = "Grup Üretim Raporu";
            Secici("Grup", "SELECT DISTINCT deger1 FROM frSabitler WHERE SabitTipi = 'UrunKategori' ORDER BY deger1", "deger1", "deger1");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT ISNULL(u.kategoriKodu, '') AS grup, g.uretimUrunAdi AS urunAdi,
                    SUM(ISNULL(g.uretimMiktari, 0)) AS uretimMiktari, SUM(ISNULL(g.uretimFire, 0)) AS fire,
                    SUM(ISNULL(g.uretimMiktari, 0) * ISNULL(g.uretimBirimFiyat, 0)) AS tutar
                FROM frGunlukUretim g INNER JOIN frUrun u ON u.urunID = g.uretimUrunId
                WHERE g.subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(g.uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih
                    AND (@grup = '' OR u.kategoriKodu = @grup)
                GROUP BY u.kategoriKodu, g.uretimUrunAdi
                HAVING SUM(ISNULL(g.uretimMiktari, 0)) <> 0 OR SUM(ISNULL(g.uretimFire, 0)) <> 0
                ORDER BY 1, 2",
                Parametreler(Genel.baglanti.SetParameter("@grup", SqlDbType.VarChar, Convert.ToString(Secilen ?? ""))));
        }
    }
}
