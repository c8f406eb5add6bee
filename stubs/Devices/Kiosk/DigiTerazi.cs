// Stand-in: the DIGI scale and its built-in printer, which the kiosk reaches through the vendor's
// DLL (read_standard, OpenPrinter, PrintText, ClosePrinterEx, BeginPrint, CutPaper; 240 = done).
// The weight read is Agirlik (kg); printed text lines are kept in Basilanlar and cuts counted.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Devices.Kiosk
{
    public static class DigiTerazi
    {
        public const int Tamam = 240;
        public static decimal Agirlik;
        public static readonly List<string> Basilanlar = new List<string>();
        public static int Kesim;
        static bool acik;

        /// <summary>Fills buf[1..8] with the weight as text, right aligned (e.g. " 001.250").</summary>
        public static int ReadStandard(byte[] buf)
        {
            byte[] w = Encoding.ASCII.GetBytes(Agirlik.ToString("000.000", CultureInfo.InvariantCulture).PadLeft(8));
            for (int i = 0; i < w.Length && i + 1 < buf.Length; i++) buf[i + 1] = w[i];
            return Tamam;
        }

        public static int OpenPrinter() { acik = true; return Tamam; }

        public static int PrintText(byte[] text, int font)
        {
            if (!acik) return 0;
            lock (Basilanlar) Basilanlar.Add(Encoding.GetEncoding(1252).GetString(text));
            return Tamam;
        }

        public static int ClosePrinter() { acik = false; return Tamam; }

        public static void BeginPrint() { }

        public static void CutPaper() { Kesim++; }
    }
}
