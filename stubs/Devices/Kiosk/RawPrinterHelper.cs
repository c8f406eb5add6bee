// Stand-in: raw text sent to a printer queue (the Windows spooler). Nothing is printed; each text
// is kept with its printer's name in Gonderilenler, where a test or a person can read it. In
// namespace DorneNo, where the kiosk looks for it.
using System.Collections.Generic;

namespace DorneNo
{
    public static class RawPrinterHelper
    {
        public static readonly List<KeyValuePair<string, string>> Gonderilenler = new List<KeyValuePair<string, string>>();

        public static bool SendStringToPrinter(string printerName, string text)
        {
            lock (Gonderilenler) Gonderilenler.Add(new KeyValuePair<string, string>(printerName ?? "", text ?? ""));
            return true;
        }
    }
}
