using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Kupon Hareket Raporu": the coupon movements of the branch's cash boxes in the date range
    // (frKasaHareketleri with khIslemTipi 'Kupon', the figure TakvimForm shows in its Kupon box).
    public class frmKuponHareketRaporu : RaporFormu
    {
        public frmKuponHareketRaporu()
        {
            this.Text = "Kupon Hareket Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS tarih, khKasa, khPosKasa, khKasiyerAdi, khIslemTuru, khIslemKaynagiText, tezgahSatisFisID, khIslemTutari, khAciklama " +
                "FROM frKasaHareketleri WHERE khIslemTipi = 'Kupon' AND khSubeKodu = @subeKodu " +
                "   AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih ORDER BY khID", Parametreler());
        }
    }
}
