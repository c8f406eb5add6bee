using System;
using System.Data;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    // "Satın Alma İrsaliye Raporu (Faturasızlar)": the purchase waybills (frGelenIrsaliye) of a date
    // range that no purchase invoice took in yet (faturaID empty), line by line, of one supplier or
    // of all.
    public class frmSatinAlmaIrsaliyeRaporu : RaporFormu
    {
        public frmSatinAlmaIrsaliyeRaporu()
        {
            Text = "Satın Alma İrsaliye Raporu (Faturasızlar)";
            Secici("Tedarikçi", "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 3 ORDER BY firinBayi", "ID", "firinBayi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT i.irsaliyeTarihi, i.irsaliyeSeriNo, i.irsaliyeNo, b.firinBayi AS firma, u.urunAdi, d.depo, d.miktar, d.birimFiyat, d.tutar
                FROM frGelenIrsaliye AS i LEFT OUTER JOIN frGelenIrsaliyeDetay AS d ON d.GelenIrsaliyeID = i.ID
                    LEFT OUTER JOIN frUrun AS u ON u.urunID = d.malzemeID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = i.firmaID
                WHERE ISNULL(i.faturaID, 0) = 0 AND dbo.KISATARIH(i.irsaliyeTarihi) BETWEEN @ilkTarih AND @sonTarih AND (@firma = 0 OR i.firmaID = @firma)
                ORDER BY i.irsaliyeTarihi, i.irsaliyeSeriNo, i.irsaliyeNo",
                Parametreler(Genel.baglanti.SetParameter("@firma", SqlDbType.BigInt, Convert.ToInt64(Secilen ?? 0L))));
        }
    }
}
