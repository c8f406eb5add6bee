using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Gelir Gider Cetveli": the dialog takes the date range and lists, per source of the cash
    // movements of the branch (khIslemKaynagiTipi / khIslemKaynagiText), what came in (Gelir), what
    // went out (Gider) and the difference. Shown modally by the menu.
    public class RaporParametreleri : RaporFormu
    {
        public RaporParametreleri()
        {
            this.Text = "Gelir Gider Cetveli";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT khIslemKaynagiTipi AS kaynakTipi, khIslemKaynagiText AS kaynak, gelir, gider, gelir - gider AS fark FROM (" +
                "   SELECT khIslemKaynagiTipi, khIslemKaynagiText, " +
                "      SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END) AS gelir, " +
                "      SUM(CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END) AS gider " +
                "   FROM frKasaHareketleri " +
                "   WHERE khSubeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                "   GROUP BY khIslemKaynagiTipi, khIslemKaynagiText) AS g " +
                "ORDER BY khIslemKaynagiTipi, khIslemKaynagiText", Parametreler());
        }
    }
}
