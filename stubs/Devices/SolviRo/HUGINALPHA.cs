// Stand-in: the Hugin Alpha cash register that takes product barcodes on a serial port. It keeps
// the barcodes sent (with the port) in Gonderilenler. In namespace SolviRo, where the callers look.
using System.Collections.Generic;

namespace SolviRo
{
    public class HUGINALPHA
    {
        public static readonly List<string> Gonderilenler = new List<string>();
        private readonly string port;

        public HUGINALPHA(string port)
        {
            this.port = port;
        }

        public void SendBarcode(string barkod)
        {
            lock (Gonderilenler) Gonderilenler.Add(port + ";" + barkod);
        }

        public void Close()
        {
        }
    }
}
