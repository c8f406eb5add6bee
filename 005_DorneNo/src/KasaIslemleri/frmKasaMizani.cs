using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Cash trial balance ("Kasa Mizanı", on FKMRaporlar.RaporFormu): for every drawer (khKasaTipi,
    /// khKasa) of the branch's frKasaHareketleri its balance before the range, the income and
    /// expense within it and the balance at its end.
    /// </summary>
    public class frmKasaMizani : FKMRaporlar.RaporFormu
    {
        public frmKasaMizani()
        {
            Text = "Kasa Mizanı";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT khKasaTipi AS [Kasa Tipi], khKasa AS Kasa,
                    SUM(CASE WHEN khIslemTarihi < @t1 THEN (CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE -khIslemTutari END) ELSE 0 END) AS Devir,
                    SUM(CASE WHEN khIslemTarihi >= @t1 AND khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END) AS Gelir,
                    SUM(CASE WHEN khIslemTarihi >= @t1 AND khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END) AS Gider,
                    SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE -khIslemTutari END) AS Bakiye
                FROM frKasaHareketleri
                WHERE khIslemTarihi <= @t2 AND khIslemTuru IN ('Gelir', 'Gider') AND khSubeKodu = @subeKodu
                GROUP BY khKasaTipi, khKasa
                ORDER BY khKasaTipi, khKasa", Parametreler(
                    new SqlParameter("@t1", clsTarihIslemleri.tarihFormatiYapAramaIcin(IlkTarih)),
                    new SqlParameter("@t2", clsTarihIslemleri.tarihFormatiYapAramaIcin(SonTarih) + "999999")));
        }
    }
}
