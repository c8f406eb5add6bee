/*
 * Sends each entry of Urunler as a fixed 118-byte record over TCP port 1239 to the device at the
 * given address. Gonder connects, sends an empty buffer and the start frame, sends one record per
 * product, then the end frame, and closes the socket. Every Send waits on a Receive, so a device
 * that never answers blocks the call; reply contents are not examined.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace SolviRo
{
    /// <summary>
    /// MotexML15 sınıfı bilgisayar terazilerinin Motex ML15 Etiket yazıcısı için
    /// program yazımı için hazırlanmıştır.
    /// </summary>
    public class MotexML15
    {
        public class Urun
        {
            public uint pluNo = 0;
            public string UrunAdı = "";
            public string UrunAdı2 = "";
            public uint Fiyat = 0;
            public uint Orijin = 0;
            public UInt16 Parça = 0;
            public UInt16 POSFlag = 0;
            public string POSKodu = "";

            public Urun()
            {

            }
        }
        private byte[] baslat = new byte[] { 0x02, 0x00, 0x02, 0x00, 0x00, 0x01 };
        private byte[] bitir = new byte[] { 0x20, 0x41, 0x00, 0x00 };
        /// <summary>
        /// Its length fixes the record size, since Send transmits the whole array.
        /// </summary>
        byte[] TxBytes = new byte[118];
        byte[] RxBytes = new byte[255];
        /// <summary>
        /// Fill before calling Gonder; each call sends every entry and leaves the list unchanged.
        /// </summary>
        public List<Urun> Urunler = new List<MotexML15.Urun>();
        /// <summary>
        /// Yazıcıya gönderilecek data ürünleri Urunler val içinde
        /// eklenmelidir.
        /// </summary>
        /// <param name="ip">TCP/IP address string tipinde</param>
        public void Gonder(string ip)
        {
            Socket yazici = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            yazici.Connect(ip, 1239);
            yazici.Send(new byte[] { });
            yazici.Receive(RxBytes);
            yazici.Send(baslat);
            yazici.Receive(RxBytes);

            foreach (Urun urn in Urunler)
            {

                int q = 0;

                TxBytes[q++] = 0x03;
                TxBytes[q++] = 0x00;
                TxBytes[q++] = 0x72;
                TxBytes[q++] = 0x00;
                TxBytes[q++] = 0x00;
                TxBytes[q++] = 0x01;

                // Numbers are copied in machine byte order: pluNo at bytes 6 to 9, Orijin 10 to
                // 13, Fiyat 14 to 17, Parça 18 to 19, Fiyat again 20 to 23, zeros up to 33, then
                // POSFlag at 34 to 35.
                byte[] bb = BitConverter.GetBytes(urn.pluNo);
                foreach (byte item in bb) TxBytes[q++] = item;
                bb = BitConverter.GetBytes(urn.Orijin);
                foreach (byte item in bb) TxBytes[q++] = item;
                bb = BitConverter.GetBytes(urn.Fiyat);
                foreach (byte item in bb) TxBytes[q++] = item;
                bb = BitConverter.GetBytes(urn.Parça);
                foreach (byte item in bb) TxBytes[q++] = item;
                bb = BitConverter.GetBytes(urn.Fiyat);
                foreach (byte item in bb) TxBytes[q++] = item;
                while (q < 34) TxBytes[q++] = 0;
                bb = BitConverter.GetBytes(urn.POSFlag);
                foreach (byte item in bb) TxBytes[q++] = item;

                // Text fields fill bytes 36 to 55, 56 to 85 and 86 to 117; longer strings are cut
                // at the field end, shorter ones zero-padded, and only each char's low byte is
                // kept, so characters beyond U+00FF are altered.
                string s = urn.POSKodu;
                for (int i = 0; i < s.Length && q < 56; i++)
                {
                    char c = s[i];
                    TxBytes[q++] = (byte)c;
                }
                while (q < 56) TxBytes[q++] = 0;

                s = urn.UrunAdı;
                for (int i = 0; i < s.Length && q < 86; i++)
                {
                    char c = s[i];
                    TxBytes[q++] = (byte)c;
                }
                while (q < 86) TxBytes[q++] = 0;


                s = urn.UrunAdı2;
                for (int i = 0; i < s.Length && q < 118; i++)
                {
                    char c = s[i];
                    TxBytes[q++] = (byte)c;
                }
                while (q < 118) TxBytes[q++] = 0;



                yazici.Send(TxBytes);
                yazici.Receive(RxBytes);

                for (int i = 0; i < TxBytes.Length; i++) TxBytes[i] = 0;
            }
            // The end frame follows the last record, and is still sent when Urunler is empty.
            yazici.Send(bitir);
            yazici.Receive(RxBytes);
            yazici.Close();


        }
    }
}
