using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    // The POS side of the scale reader: while the sales screen is open, the weight on the scale
    // (the stand-in Devices.Kiosk.SeriTerazi) is written into the screen's quantity box.
    public partial class BeldenoTerazi
    {
        private static Timer posTimer;
        private static TextEdit posHedef;

        public static void POSBaslat(Form satis, TextEdit hedef)
        {
            POSDurdur();
            Devices.Kiosk.SeriTerazi.Port = GlobalDegiskenler.POSTeraziPortu;
            posHedef = hedef;
            posTimer = new Timer();
            posTimer.Interval = 500;
            posTimer.Tick += delegate (object sender, EventArgs e)
            {
                if (posHedef == null || posHedef.IsDisposed) return;
                string agirlik = SolviRo.Fonksiyonlar.Yuvarla(Devices.Kiosk.SeriTerazi.Agirlik, 3);
                if (posHedef.Text != agirlik) posHedef.Text = agirlik;
            };
            posTimer.Start();
        }

        public static void POSDurdur()
        {
            if (posTimer != null)
            {
                posTimer.Stop();
                posTimer.Dispose();
                posTimer = null;
            }
            posHedef = null;
        }
    }
}
