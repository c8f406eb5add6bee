using System.Data;
using SolviRo;

namespace DorneNo
{
    public partial class frmParametreler
    {
        /// <summary>
        /// Loads the constants of the chosen branch (Genel.SubeKodu) into the form's two grids:
        /// the production depots (SabitTipi 'ImalatDepo') into the second, the rest into the first.
        /// </summary>
        private void yenile()
        {
            fKMFirmaSabitlerDataSet.frSabitler.Clear();
            fkmFirmaSabitlerDataSet1.frSabitler.Clear();
            Genel.baglanti.dtVeriDoldur(fKMFirmaSabitlerDataSet.frSabitler,
                "SELECT * FROM frSabitler WHERE subeKodu = @subeKodu AND SabitTipi <> 'ImalatDepo'",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            Genel.baglanti.dtVeriDoldur(fkmFirmaSabitlerDataSet1.frSabitler,
                "SELECT * FROM frSabitler WHERE subeKodu = @subeKodu AND SabitTipi = 'ImalatDepo'",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            fKMFirmaSabitlerDataSet.frSabitler.AcceptChanges();
            fkmFirmaSabitlerDataSet1.frSabitler.AcceptChanges();
        }
    }
}
