using System.Diagnostics;

namespace DorneNo.Kiosk
{
    // Members of the sales screen that its code and callers use and no piece declares.
    public partial class KioskTezgahSatis
    {
        /// <summary>The product held in the scale panel.</summary>
        private long _urunID = 0;

        public long MasaID { set { masaID = value; } }
        public long MusteriID { set { musteriID = value; } }
        public long BayiCinsiID { get { return bayiCinsiID; } }
        public string Src { get { return src; } }
        public bool _MasaTakibi { set { _masaTakibi = value; } }

        /// <summary>The receipt and table open on the screen (for the receipt-attach dialog).</summary>
        internal long AcikFisID { get { return fisID; } }
        internal long AcikMasaID { get { return masaID; } }

        /// <summary>
        /// The sale screen on a table of the table floor (KioskMasaTakibi), for the waiter who
        /// logged in there (garsonID, -1 none): the table's open receipt, or a new one.
        /// </summary>
        public static void MasaAc(long masaID, string aciklama, long fisID, long musteriID, long garsonID)
        {
            using (KioskTezgahSatis f = new KioskTezgahSatis("Masa", true))
            {
                f._masaTakibi = true;
                f.masaID = masaID;
                f.masaAciklama = aciklama;
                f.fisID = fisID > 0 ? fisID : -1;
                f.musteriID = musteriID > 0 ? musteriID : -1;
                f.garsonID = garsonID > 0 ? garsonID : -1;
                f.ShowDialog();
            }
        }

        /// <summary>Opens the cash drawer through the external program of the setting KasaExePath.</summary>
        private void kasaExeOpen()
        {
            if (string.IsNullOrEmpty(GlobalDegiskenler.KasaExePath)) return;
            try
            {
                Process.Start(GlobalDegiskenler.KasaExePath);
            }
            catch (System.Exception ex)
            {
                Logg.Yaz("kasaExeOpen", ex);
            }
        }
    }
}
