/*
 * Talks to a device over UDP with fixed-format packets. baslat sends an opening packet and takes a
 * 32-bit value from its reply. It then advances that value through replayed packets and saves the
 * values that log_okusil later writes into its two packets. log_okusil sends a 19-byte request,
 * parses 16-byte records from the reply into ZKLOG objects, appends each as a fixed-width text
 * line, and sends an 8-byte packet. All methods share TxBuff, RxBuff, size and len, so baslat must
 * run first and calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;

namespace SolviRo
{
    public class ZK
    {

        private IPEndPoint ipep;
        private Socket fd;
        private byte[] TxBuff = new byte[2000];
        private byte[] RxBuff = new byte[2000];
        private IPEndPoint sender;

        private EndPoint Remote;

        /// <summary>
        /// Days added to every parsed log time, as given to the constructor.
        /// </summary>
        int GunEkle = 0;

        

        private int size;


        private int len;

        /// <summary>
        /// Running 32-bit value; baslat seeds it from the first reply and each
        /// SendAndReceive(string, bool) call shifts it.
        /// </summary>
        private uint tInt;
        /// <summary>
        /// Snapshots of tInt taken in baslat; log_okusil writes them into bytes 2..5 of its two
        /// packets and lowers them after each call.
        /// </summary>
        private uint tIntRead;
        private uint tIntClear;
        /// <summary>
        /// Counter for byte 6 of both packets in log_okusil; it is pre-incremented, so the first
        /// packet carries 0x1B, and it wraps from 255 to 0.
        /// </summary>
        private byte tByte = 0x1A;
        DateTime zkDate = new DateTime(1999, 10, 2, 0, 0, 0);
        byte[] tmpBytes = new Byte[4];

        /// <summary>
        /// timeOut is in milliseconds and limits every ReceiveFrom; a missing reply then throws
        /// SocketException instead of blocking.
        /// </summary>
        public ZK(string ip, int port, int gunEkle, int timeOut)
        {
            ipep = new IPEndPoint(IPAddress.Parse(ip), port);
            fd = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            fd.ReceiveTimeout = timeOut;
            sender = new IPEndPoint(IPAddress.Any, 0);
            Remote = sender;
            this.GunEkle = gunEkle;

        }

        /// <summary>
        /// Sends the first size bytes of TxBuff, waits for one reply into RxBuff and stores its
        /// byte count in len; Remote is overwritten with the replying address.
        /// </summary>
        public void SendAndReceive()
        {
            fd.SendTo(TxBuff, size, SocketFlags.None, ipep);
            len = fd.ReceiveFrom(RxBuff,ref Remote);
        }
        private uint tInt_yedek = 0;
        /// <summary>
        /// Parses space-separated hex bytes (at least six are needed) and reads bytes 2..5 as a
        /// value. tInt moves by that value's difference from tInt_yedek: with tInt_yedek 100, a
        /// packet holding 130 raises tInt by 30, and one holding 90 lowers it by 10. With gonder
        /// false only tInt changes. With gonder true, bytes 2..5 are replaced by tInt and the
        /// packet is sent and its reply received.
        /// </summary>
        public void SendAndReceive(string hex, bool gonder)
        {

            List<byte> l = new List<byte>();

            string[] hexler = hex.Split(' ');

            foreach (var h in hexler)
                l.Add(Fonksiyonlar.HexToByte(h));

            uint tInt_sim = Fonksiyonlar.BytesToInt32(new Byte[] { l[2], l[3], l[4], l[5] });


            if (tInt_yedek > tInt_sim)
                tInt = tInt - tInt_yedek + tInt_sim;
            else
                tInt = tInt + (tInt_sim - tInt_yedek);

            // Kept so the next call measures its difference from this packet.
            tInt_yedek = tInt_sim;
          

            var t = Fonksiyonlar.Int32ToBytes(tInt);

            if (gonder)
            {
                l[2] = t[0];
                l[3] = t[1];
                l[4] = t[2];
                l[5] = t[3];

                fd.SendTo(l.ToArray(), ipep);
                len = fd.ReceiveFrom(RxBuff, ref Remote);
            }
        }

        public void baslat()
        {
            TxBuff[0] = 0xE8;
            TxBuff[1] = 0x03;
            TxBuff[2] = 0x17;
            TxBuff[3] = 0xFC;

            TxBuff[4] = 0x00;
            TxBuff[5] = 0x00;

            TxBuff[6] = 0x00;
            TxBuff[7] = 0x00;
            size = 8;
            SendAndReceive();

            // Reply bytes 2..5 become the base that later packet values are offset from.
            tInt = Fonksiyonlar.BytesToInt32(new Byte[] { RxBuff[2], RxBuff[3],RxBuff[4], RxBuff[5] });

            string[] hexler = "C0 9A 6F 5D".Split(' ');

            byte[] l = new byte[] { Fonksiyonlar.HexToByte(hexler[0]), Fonksiyonlar.HexToByte(hexler[1]), Fonksiyonlar.HexToByte(hexler[2]), Fonksiyonlar.HexToByte(hexler[3]) };

            // Reference value the next packet's bytes 2..5 are compared against.
            tInt_yedek = Fonksiyonlar.BytesToInt32(l);
            SendAndReceive("4C 04 43 9E 6F 5D 01 00", true);

            SendAndReceive("DF 05 95 8F 6F 5D 1B 00 01 0D 00 00 00 00 00 00 00 00 00", false);
            // Taken after the unsent template has shifted tInt, so it matches that template's
            // position.
            tIntRead = tInt;
            SendAndReceive("0F 00 65 A2 6F 5D 1C 00",false);
            tIntClear = tInt;

        }
        public List<ZKLOG> log_okusil()
        {

            // Clears the length bytes so a reply shorter than nine bytes parses as zero records
            // instead of reusing old data.
            RxBuff[7] = 0;
            RxBuff[8] = 0;

            List<ZKLOG> Log = new List<ZKLOG>();

            var l = Fonksiyonlar.Int32ToBytes(tIntRead);

            TxBuff[0] = 0xDF;
            TxBuff[1] = 0x05;
            TxBuff[2] = l[0];
            TxBuff[3] = l[1];
            TxBuff[4] = l[2];
            TxBuff[5] = l[3];
            TxBuff[6] = ++tByte; 
            TxBuff[7] = 0x00;
            TxBuff[8] = 0x01;
            TxBuff[9] = 0x0D;
            TxBuff[10] = 0x00;
            TxBuff[11] = 0x00;
            TxBuff[12] = 0x00;
            TxBuff[13] = 0x00;
            TxBuff[14] = 0x00;
            TxBuff[15] = 0x00;
            TxBuff[16] = 0x00;
            TxBuff[17] = 0x00;
            TxBuff[18] = 0x00;
            size = 19;

            SendAndReceive();

           
            tIntRead--;

            int kayitBasi = 9;
            // Big-endian record-area length from bytes 7 and 8, e.g. 0x00 0x20 gives 32.
            int veriUzunlugu = RxBuff[7] * 256 + RxBuff[8];
            string dosya = Application.StartupPath + @"\PDKSYEDEK.txt";
            using (StreamWriter sw = new StreamWriter(dosya, true, Encoding.GetEncoding("windows-1254")))
            {
                // Records start at byte 9, 16 bytes apart; the loop stops at the declared length
                // or when byte start+12 lies beyond the received bytes. Example: length 32 and len
                // 41 parse records at 9 and 25, then 41 fails both tests.
                while (kayitBasi < veriUzunlugu + 9 && kayitBasi + 12 < len)
                {
                    ZKLOG oLog = new ZKLOG();

                    tmpBytes[0] = RxBuff[kayitBasi + 3];
                    tmpBytes[1] = RxBuff[kayitBasi + 4];
                    tmpBytes[2] = RxBuff[kayitBasi + 5];
                    tmpBytes[3] = RxBuff[kayitBasi + 6];

                    oLog.ID = Fonksiyonlar.BytesToInt32(tmpBytes);

                    tmpBytes[0] = RxBuff[kayitBasi + 7];
                    tmpBytes[1] = RxBuff[kayitBasi + 8];
                    tmpBytes[2] = RxBuff[kayitBasi + 9];
                    tmpBytes[3] = RxBuff[kayitBasi + 10];
                    // Bytes 7..10 are seconds since zkDate; GunEkle days are added after.
                    oLog.Zamanı = zaman_date(Fonksiyonlar.BytesToInt32(tmpBytes));
                    oLog.Zamanı = oLog.Zamanı.AddDays(GunEkle);
                    oLog.Kapı = RxBuff[kayitBasi + 12];
            
                    // Fixed-width line: ID right-aligned in 6 characters, Kapı in 3, then 14
                    // digits of year, month, day, hour, minute and second.
                    sw.WriteLine(oLog.ID.ToString().PadLeft(6, ' ') +
                        oLog.Kapı.ToString().PadLeft(3, ' ') +
                        oLog.Zamanı.Year.ToString().PadLeft(4, '0') +
                        oLog.Zamanı.Month.ToString().PadLeft(2, '0') +
                        oLog.Zamanı.Day.ToString().PadLeft(2, '0') +
                        oLog.Zamanı.Hour.ToString().PadLeft(2, '0') +
                        oLog.Zamanı.Minute.ToString().PadLeft(2, '0') +
                        oLog.Zamanı.Second.ToString().PadLeft(2, '0'));


                    Log.Add(oLog);
                    kayitBasi = kayitBasi + 16;
                }
            }
            // Second packet: tIntClear in bytes 2..5 and the next tByte value.
            l = Fonksiyonlar.Int32ToBytes(tIntClear);

            TxBuff[0] = 0x0F;
            TxBuff[1] = 0x00;
            TxBuff[2] = l[0];
            TxBuff[3] = l[1];
            TxBuff[4] = l[2];
            TxBuff[5] = l[3];
            TxBuff[6] = ++tByte; 
            TxBuff[7] = 0x00;
            size = 8;
            SendAndReceive();

            // Together with the decrement above, each call lowers tIntRead and tIntClear by 2 for
            // the next call.
            tIntRead--;
            tIntClear -= 2;
            return Log;

        }
        /// <summary>
        /// Whole seconds from zkDate to d; fractions are dropped, so zaman_date(zaman_sayi(d))
        /// loses sub-second parts.
        /// </summary>
        public uint zaman_sayi(DateTime d)
        {

            double saniye = (d - zkDate).TotalSeconds;

            return (uint)saniye;

        }

        public DateTime zaman_date(uint zs)
        {

            return zkDate.AddSeconds(zs);

        }
    }
}
