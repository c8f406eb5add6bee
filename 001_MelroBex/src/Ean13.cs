using System;
using System.Drawing;

namespace MelroBex
{
    /// <summary>
    /// EAN-13 barcode picture: ManufacturerCode and ProductCode together are the 12 data digits,
    /// the 13th is the check digit.
    /// </summary>
    public class Ean13
    {
        public string ManufacturerCode = "";
        public string ProductCode = "";

        // Left-hand odd (L) codes; even (G) codes are their reversed complements, right-hand (R)
        // codes their complements.
        private static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        // Parity of the six left digits chosen by the first digit (O odd, E even).
        private static readonly string[] Parity = { "OOOOOO", "OOEOEE", "OOEEOE", "OOEEEO", "OEOOEE", "OEEOOE", "OEEEOO", "OEOEOE", "OEOEEO", "OEEOEO" };

        private const int Module = 2, Quiet = 9, BarHeight = 60;

        private string Digits
        {
            get
            {
                string data = ManufacturerCode + ProductCode;
                if (data.Length != 12) throw new ArgumentException("EAN-13 needs 12 digits: " + data);
                int sum = 0;
                for (int i = 0; i < 12; i++)
                {
                    if (!char.IsDigit(data[i])) throw new ArgumentException("EAN-13 takes digits only: " + data);
                    sum += (data[i] - '0') * (i % 2 == 0 ? 1 : 3);
                }
                return data + ((10 - sum % 10) % 10);
            }
        }

        /// <summary>The 95 modules of the symbol, '1' for a bar.</summary>
        private string Modules()
        {
            string d = Digits;
            string parity = Parity[d[0] - '0'];
            string bits = "101";
            for (int i = 1; i <= 6; i++)
            {
                string code = L[d[i] - '0'];
                bits += parity[i - 1] == 'O' ? code : Reverse(Complement(code));
            }
            bits += "01010";
            for (int i = 7; i <= 12; i++)
                bits += Complement(L[d[i] - '0']);
            return bits + "101";
        }

        public Bitmap CreateBitmap()
        {
            string bits = Modules();
            Bitmap bmp = new Bitmap((bits.Length + 2 * Quiet) * Module, BarHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < bits.Length; i++)
                    if (bits[i] == '1')
                        g.FillRectangle(Brushes.Black, (Quiet + i) * Module, 0, Module, BarHeight);
            }
            return bmp;
        }

        private static string Complement(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++) c[i] = c[i] == '0' ? '1' : '0';
            return new string(c);
        }

        private static string Reverse(string s)
        {
            char[] c = s.ToCharArray();
            Array.Reverse(c);
            return new string(c);
        }
    }
}
