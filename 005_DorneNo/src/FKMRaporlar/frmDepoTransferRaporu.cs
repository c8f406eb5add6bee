using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Depo Transfer Raporu": the moves between the depots of this branch (frSubeTransfer rows
    // whose target is their own branch, as frmDepoTransfer writes them) in the date range: from and to which depot, which product or
    // material, how much, by whom.
    public class frmDepoTransferRaporu : RaporFormu
    {
        public frmDepoTransferRaporu()
        {
            this.Text = "Depo Transfer Raporu";
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT t.kaynakTarih, t.kaynakDepo, t.hedefDepo, t.urunMalzeme, t.urunMalzemeID, u.urunAdi, t.miktar, t.kaynakKullanici, t.kabulOnay, t.aciklama " +
                "FROM frSubeTransfer t LEFT JOIN frUrun u ON u.urunID = t.urunMalzemeID " +
                "WHERE t.hedefSube = t.kaynakSube AND t.kaynakSube = @subeKodu AND dbo.KISATARIH(t.kaynakTarih) BETWEEN @ilkTarih AND @sonTarih " +
                "ORDER BY t.kaynakTarih, t.kaynakDepo, u.urunAdi", Parametreler());
        }
    }
}
