using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// Dealer movements by distribution unit ("Dağıtım Birimlerine Göre Bayi Hareketleri", on
    /// FKMRaporlar.RaporFormu): for the dealers of the picked unit (the card's dagitimBirimi; none
    /// picked takes every unit) their daily deliveries (frSevkiyat: the sale is debit; returns and
    /// the collection on delivery are credit) and their cash-book movements (frKasaHareketleri of
    /// source 'Bayi': expense is debit, income credit), as clsBakiyeIslemleriZT counts a dealer's
    /// balance.
    /// </summary>
    public class frmBayiEkstreDagitimBirimi : FKMRaporlar.RaporFormu
    {
        public frmBayiEkstreDagitimBirimi()
        {
            Text = "Dağıtım Birimlerine Göre Bayi Hareketleri";
            Secici("Dağıtım Birimi", "SELECT DISTINCT dagitimBirimi FROM frDagitimBirimleri WHERE ISNULL(dagitimBirimi, '') <> '' ORDER BY dagitimBirimi", "dagitimBirimi", "dagitimBirimi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(x.gun) AS Tarih, b.dagitimBirimi AS [Dağıtım Birimi], b.firinBayi AS Bayi, x.aciklama AS [Açıklama],
                    x.borc AS [Borç], x.alacak AS Alacak
                FROM (
                    SELECT LEFT(servisTarihi, 8) AS gun, frBayiNo AS bayiID, 'Sevkiyat' AS aciklama, SUM(ISNULL(toplamTutar, 0)) AS borc,
                        SUM(ISNULL(toplamIadeTutari, 0) + ISNULL(toplamBayatIadeTutari, 0) + ISNULL(tahsilatTutari, 0)) AS alacak
                    FROM frSevkiyat WHERE servisTarihi BETWEEN @t1 AND @t2 AND subeKodu = @subeKodu
                    GROUP BY LEFT(servisTarihi, 8), frBayiNo
                    UNION ALL
                    SELECT LEFT(khIslemTarihi, 8), khIslemKaynagiId, ISNULL(khAciklama, khIslemTipi),
                        CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END, CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END
                    FROM frKasaHareketleri WHERE khIslemKaynagiTipi = 'Bayi' AND khIslemTarihi BETWEEN @t1 AND @t2 AND khSubeKodu = @subeKodu
                ) x INNER JOIN frBayiFirinFabrika b ON b.ID = x.bayiID
                WHERE @birim = '' OR b.dagitimBirimi = @birim
                ORDER BY b.dagitimBirimi, b.firinBayi, x.gun", Parametreler(new SqlParameter("@birim", Secilen ?? ""),
                    new SqlParameter("@t1", clsTarihIslemleri.tarihFormatiYapAramaIcin(IlkTarih)),
                    new SqlParameter("@t2", clsTarihIslemleri.tarihFormatiYapAramaIcin(SonTarih) + "999999")));
        }
    }
}
