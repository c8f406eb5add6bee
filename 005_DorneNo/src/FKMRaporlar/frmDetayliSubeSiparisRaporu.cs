using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Detaylı Şube Sipariş Raporu": the lines of the orders between branches (frSubeTransfer rows
    // with an ordered amount, as the branch order screen frmSubeTransfer(..., true) writes them) that
    // the branch placed or received in a date range: who ordered what from whom, how much was sent
    // and what is still open.
    public class frmDetayliSubeSiparisRaporu : RaporFormu
    {
        public frmDetayliSubeSiparisRaporu()
        {
            Text = "Detaylı Şube Sipariş Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.KISATARIH(t.kaynakTarih) AS tarih, t.hedefSube AS siparisVerenSube, t.hedefDepo, t.kaynakSube AS siparisAlanSube,
                    t.urunMalzemeID, u.urunAdi, t.siparisMiktari, t.miktar AS gonderilenMiktar, t.siparisMiktari - ISNULL(t.miktar, 0) AS kalanMiktar, t.kabulOnay, t.hedefKullanici
                FROM frSubeTransfer AS t LEFT OUTER JOIN frUrun AS u ON u.urunID = t.urunMalzemeID
                WHERE ISNULL(t.siparisMiktari, 0) <> 0 AND (t.hedefSube = @subeKodu OR t.kaynakSube = @subeKodu) AND dbo.KISATARIH(t.kaynakTarih) BETWEEN @ilkTarih AND @sonTarih
                ORDER BY t.kaynakTarih, t.hedefSube, u.urunAdi", Parametreler());
        }
    }
}
