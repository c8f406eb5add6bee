using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Detaylı Tahsilat Raporu" (POS & table reports): every payment the POS tills of the branch
    // took in the date range (frKasaHareketleri, POS Kasası, Gelir): till, cashier, payment type,
    // customer, receipt and amount.
    public class frmDetayliTahsilatRaporu : RaporFormu
    {
        public frmDetayliTahsilatRaporu()
        {
            this.Text = "Detaylı Tahsilat Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS tarih, khKasa, khPosKasa, khKasiyerAdi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiText, " +
                "   tezgahSatisFisID, khIslemTutari, khAciklama " +
                "FROM frKasaHareketleri WHERE khKasaTipi = 'POS Kasası' AND khIslemTuru = 'Gelir' AND khSubeKodu = @subeKodu " +
                "   AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih ORDER BY khID", Parametreler());
        }
    }
}
