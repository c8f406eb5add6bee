using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Caller-ID window of the ARG box (setting CallerIDCihaz = "ARG"), a serial device on the port
    /// of the setting CallerIDPort (COM1 when not set).
    /// </summary>
    public class ARG : CallerIDForm
    {
        private readonly Devices.CallerID.ArgCihazi cihaz = new Devices.CallerID.ArgCihazi();

        public ARG()
        {
            string port = AyarlariKaydet.AyarGetir("CallerIDPort");
            cihaz.Arama += numara => CagriGeldi(1, numara);
            cihaz.Ac(port == "" ? "COM1" : port, this);
            Text = "Arayan Numaralar (ARG)";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) cihaz.Kapat();
            base.Dispose(disposing);
        }
    }
}
