using System.Data;
using System.Data.SqlClient;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo
{
    // The cash movements of staff (advances, payments: frKasaHareketleri with source 'Personel')
    // over a span of days, with the employee's name.
    public class frmPersonelHareketListesi : RaporFormu
    {
        public frmPersonelHareketListesi()
        {
            this.Text = "Personel Hareket Listesi";
        }

        protected override void Listele(DataTable hareketler)
        {
            Genel.baglanti.dtVeriDoldur(hareketler,
                "SELECT dbo.TARIHDONUSTUR(k.khIslemTarihi) AS tarih, p.adi, p.soyadi, k.khIslemTuru, k.khKasa, k.khAciklama, k.khIslemTutari " +
                "FROM frKasaHareketleri k LEFT JOIN frPersonel p ON p.personel_ID = k.khIslemKaynagiId " +
                "WHERE k.khIslemKaynagiTipi = 'Personel' AND dbo.TARIHDONUSTUR(k.khIslemTarihi) >= @t1 AND dbo.TARIHDONUSTUR(k.khIslemTarihi) < @t2 " +
                "ORDER BY k.khIslemTarihi",
                new SqlParameter[] { new SqlParameter("@t1", IlkTarih), new SqlParameter("@t2", SonTarih.AddDays(1)) }, false);
        }
    }
}
