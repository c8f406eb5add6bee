// Stand-in: the 2x20 customer pole display (VFD) on a serial port. It opens no port; it keeps the
// two lines shown (Satir1, Satir2) and every pair written (Yazilanlar), where a test or a person
// can read them. DorneNo.LCD2X20 drives it.
using System.Collections.Generic;

namespace Devices.Kiosk
{
    public class PoleDisplay
    {
        public static readonly List<string> Yazilanlar = new List<string>();

        public string Port { get; private set; }
        public string Satir1 { get; private set; }
        public string Satir2 { get; private set; }

        public bool Open(string port)
        {
            Port = port;
            return !string.IsNullOrEmpty(port);
        }

        public void Write(string line1, string line2)
        {
            Satir1 = Fit(line1);
            Satir2 = Fit(line2);
            lock (Yazilanlar) Yazilanlar.Add(Satir1 + "|" + Satir2);
        }

        public void Close()
        {
            Port = null;
        }

        static string Fit(string s)
        {
            s = s ?? "";
            return s.Length > 20 ? s.Substring(0, 20) : s.PadRight(20);
        }
    }
}
