namespace DorneNo
{
    // The customer pole display members the kiosk calls; the device is the stand-in
    // Devices.Kiosk.PoleDisplay (stubs/Devices/Kiosk).
    public partial class LCD2X20
    {
        private readonly Devices.Kiosk.PoleDisplay ekran = new Devices.Kiosk.PoleDisplay();

        public bool Ac(string port)
        {
            return ekran.Open(port);
        }

        /// <summary>The greeting lines from the settings (POSLCDSatir1/2).</summary>
        public void HosGeldiniz()
        {
            MesajYaz(POSLCDSatir1, POSLCDSatir2);
        }

        public void MesajYaz(string satir1, string satir2)
        {
            ekran.Write(satir1, satir2);
        }

        /// <summary>Cursor back to the start of the first line.</summary>
        public void SatirBasi()
        {
        }

        public void Kapat()
        {
            ekran.Close();
        }
    }
}
