using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Cash reports ("Kasa Raporları", on FKMRaporlar.RaporFormu): the branch's movements of
    /// frKasaHareketleri in the date range, of one drawer type when one is picked, income and
    /// expense in their own columns.
    /// </summary>
    public class frmKasaRaporlari : FKMRaporlar.RaporFormu
    {
        public frmKasaRaporlari()
        {
            Text = "Kasa Raporları";
            Secici("Kasa Tipi", "SELECT DISTINCT khKasaTipi FROM frKasaHareketleri WHERE ISNULL(khKasaTipi, '') <> '' ORDER BY khKasaTipi", "khKasaTipi", "khKasaTipi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS Tarih, khKasaTipi AS [Kasa Tipi], khKasa AS Kasa,
                    khIslemTipi AS [İşlem Tipi], khIslemKaynagiTipi AS [Kaynak Tipi], khIslemKaynagiText AS Kaynak, khAciklama AS [Açıklama],
                    CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END AS Gelir,
                    CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END AS Gider
                FROM frKasaHareketleri
                WHERE khIslemTarihi BETWEEN @t1 AND @t2 AND khSubeKodu = @subeKodu AND (@kasaTipi = '' OR khKasaTipi = @kasaTipi)
                ORDER BY khIslemTarihi, khID", Parametreler(new SqlParameter("@kasaTipi", Secilen ?? ""),
                    new SqlParameter("@t1", clsTarihIslemleri.tarihFormatiYapAramaIcin(IlkTarih)),
                    new SqlParameter("@t2", clsTarihIslemleri.tarihFormatiYapAramaIcin(SonTarih) + "999999")));
        }
    }
}
