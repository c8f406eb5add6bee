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
