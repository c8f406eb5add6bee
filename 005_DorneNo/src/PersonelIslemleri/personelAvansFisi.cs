using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.PersonelIslemleri
{
    // The slip of an advance paid to an employee (frmHakedis, on a cash movement): the employee's
    // cash movements (frKasaHareketleri, source 'Personel') with the given timestamp text.
    public class personelAvansFisi : XtraReport
    {
        public personelAvansFisi(string islemTarihi, int personelID)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT p.adi + ' ' + p.soyadi AS personel, k.khIslemTuru, k.khAciklama, k.khIslemTutari " +
                "FROM frKasaHareketleri k LEFT JOIN frPersonel p ON p.personel_ID = k.khIslemKaynagiId " +
                "WHERE k.khIslemKaynagiTipi = 'Personel' AND k.khIslemKaynagiId = @id AND k.khIslemTarihi = @tarih",
                new SqlParameter[] { new SqlParameter("@id", (long)personelID), new SqlParameter("@tarih", islemTarihi ?? "") }, false);
            MenuFormu.Tablo(this, "PERSONEL AVANS FİŞİ " + islemTarihi, dt,
                "personel:Personel", "khIslemTuru:İşlem", "khAciklama:Açıklama", "khIslemTutari:Tutar");
        }
    }
}
