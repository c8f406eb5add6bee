using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    // "Üretim & Satış Karlılık Raporu": per product of the branch over the date range, the
    // quantity produced (frGunlukUretim), its material cost by the recipe (frUrunRecete: material
    // used per unit produced, priced at the material's perakendeFiyati as TakvimForm's cost
    // figure does), what it was sold for (dealer shipments in frSevkiyat plus the counter sales the
    // sheet records) and the difference.
    public class frmKarlilikRaporu : FKMRaporlar.RaporFormu
    {
        public frmKarlilikRaporu()
        {
            this.Text = "Üretim & Satış Karlılık Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT urunID, urunAdi, uretimMiktari, maliyet, satisTutari, satisTutari - maliyet AS kar FROM (" +
                "   SELECT g.uretimUrunId AS urunID, g.uretimUrunAdi AS urunAdi, SUM(g.uretimMiktari) AS uretimMiktari, " +
                "      SUM(g.uretimMiktari) * ISNULL((SELECT CONVERT(DECIMAL(28, 8), SUM(r.tuketimMiktari / r.uretimIcınMiktar * m.perakendeFiyati)) " +
                "         FROM frUrunRecete r INNER JOIN frUrun m ON m.urunID = r.malzemeID WHERE r.urunID = g.uretimUrunId AND r.uretimIcınMiktar <> 0), 0) AS maliyet, " +
                "      SUM(g.tezgahSatisTutari) + ISNULL((SELECT SUM(s.toplamTutar) FROM frSevkiyat s WHERE s.urunNO = g.uretimUrunId AND s.subeKodu = @subeKodu " +
                "         AND dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) BETWEEN @ilkTarih AND @sonTarih), 0) AS satisTutari " +
                "   FROM frGunlukUretim g WHERE g.subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(g.uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "   GROUP BY g.uretimUrunId, g.uretimUrunAdi) AS k ORDER BY urunAdi", Parametreler());
        }
    }
}
