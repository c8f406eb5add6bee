using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Depozito Takibi Raporu": per customer, the packages held at the year's opening (frBakiye
    // 'Depozito', Depozito Takibi Açılış), the deposits given in the date range (frmDepozitoTakibi's
    // counter lines), those of them brought back (geldi) and what is still out.
    public class frmDepozitoTakibiRaporu : RaporFormu
    {
        public frmDepozitoTakibiRaporu()
        {
            Text = "Depozito Takibi Raporu";
            Secici("Müşteri", "SELECT ID, unvan FROM frBayiFirinFabrika ORDER BY unvan", "ID", "unvan");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT b.unvan AS musteri, CONVERT(DECIMAL(28, 8), ISNULL(a.acilis, 0)) AS acilis,
                    CONVERT(DECIMAL(28, 8), ISNULL(d.verilen, 0)) AS verilen, CONVERT(DECIMAL(28, 8), ISNULL(d.gelen, 0)) AS gelen,
                    CONVERT(DECIMAL(28, 8), ISNULL(a.acilis, 0) + ISNULL(d.verilen, 0) - ISNULL(d.gelen, 0)) AS kalan
                FROM frBayiFirinFabrika b
                    LEFT JOIN (SELECT bTipId, SUM(ISNULL(bAcilisBorc, 0) - ISNULL(bAcilisAlacak, 0)) AS acilis FROM frBakiye
                        WHERE bTip = 'Depozito' AND bIslemYili = @yil AND subeKodu = @subeKodu GROUP BY bTipId) AS a ON a.bTipId = b.ID
                    LEFT JOIN (SELECT musteriID, SUM(miktar) AS verilen, SUM(CASE WHEN geldi = 1 THEN miktar ELSE 0 END) AS gelen FROM (" + frmDepozitoTakibi.Depozitolar + @") AS x
                        WHERE dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih GROUP BY musteriID) AS d ON d.musteriID = b.ID
                WHERE (ISNULL(a.acilis, 0) <> 0 OR d.musteriID IS NOT NULL) AND (@musteri = 0 OR b.ID = @musteri)
                ORDER BY b.unvan",
                Parametreler(Genel.baglanti.SetParameter("@yil", SqlDbType.Int, IlkTarih.Year),
                    Genel.baglanti.SetParameter("@musteri", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
