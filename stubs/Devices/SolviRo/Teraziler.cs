// Stand-ins: the label scales that SolviRo's callers load with prices (CAS LP-16, Mettler Toledo
// 8442, Bizerba) and the Aclas price-list sender. The frame builders fill the caller's buffer
// with a readable record "PLU;no;item;name;price;tare;..." (the stand-in's own layout, not the
// scales' protocol) and keep each record in Gonderilenler, where a test or a person can read it.
// In namespace SolviRo, where the callers look for them: the program references this assembly
// directly, so no SolviRo code has to forward them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SolviRo
{
    public static class TeraziKaydi
    {
        /// <summary>
        /// Every record built or sent, oldest first.
        /// </summary>
        public static readonly List<string> Gonderilenler = new List<string>();

        internal static int Yaz(byte[] buf, params object[] alanlar)
        {
            string kayit = string.Join(";", Array.ConvertAll(alanlar, a => Convert.ToString(a, CultureInfo.InvariantCulture)));
            lock (Gonderilenler) Gonderilenler.Add(kayit);
            byte[] b = Encoding.ASCII.GetBytes(kayit);
            int n = Math.Min(b.Length, buf.Length);
            Array.Copy(b, buf, n);
            return n;
        }
    }

    public class CAS_LP16
    {
        public const int Port = 20304;
        public const int CommandLength = 16;
        public const int ItemLength = 96;
        public const int ReceiveLength = 128;

        public ushort PluNo;
        public ushort ItemNo;
        public string Isim;
        public byte GroupCode;
        public byte Life;
        public decimal Price;
        public decimal Tara;

        public void make_command(byte[] buf)
        {
            TeraziKaydi.Yaz(buf, "CMD", "PLU", PluNo);
        }

        public void make_plu(byte[] buf)
        {
            TeraziKaydi.Yaz(buf, "PLU", PluNo, ItemNo, Isim, Price, Tara, GroupCode, Life);
        }
    }

    public class MT_8442
    {
        public const int Port = 3001;

        public ushort PluNo;
        public ushort ItemNo;
        public string Isim;
        public decimal Price;
        public int Type;
        public int Amount;

        public void make_plu(byte[] buf)
        {
            TeraziKaydi.Yaz(buf, "PLU", PluNo, ItemNo, Isim, Price, Type, Amount);
        }
    }

    public class Bizerba
    {
        public const int Port = 1025;

        public ushort PluNo;
        public string Isim;
        public decimal Price;
        public decimal Tara;
        public char Type;
        public byte Barkod;

        /// <summary>
        /// Returns the length of the record written.
        /// </summary>
        public int make_plu(byte[] buf)
        {
            return TeraziKaydi.Yaz(buf, "PLU", PluNo, Isim, Price, Tara, Type, Barkod);
        }
    }

    public static class AClas
    {
        /// <summary>
        /// Records the price list as sent to the scale at ip; true unless no address is given.
        /// </summary>
        public static bool Gonder(string ip)
        {
            if (string.IsNullOrEmpty(ip)) return false;
            TeraziKaydi.Yaz(new byte[0], "ACLAS", ip);
            return true;
        }
    }
}
