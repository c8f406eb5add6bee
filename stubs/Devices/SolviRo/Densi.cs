// Stand-in: the Densi scale reached over the network. It records the PLUs cleared and sent (in
// TeraziKaydi.Gonderilenler) and hands the sales queued with SatisEkle to OnGotSale while
// GetSales runs, as the scale reports its sales. In namespace SolviRo, where the callers look.
using System;
using System.Collections.Generic;
using System.Threading;

namespace SolviRo
{
    public class PLU
    {
        public int DepartNo;
        public int GroupCode;
        public int NO;
        public char PLUType;
        public int ItemCode;
        public decimal ItemPrice;
        public string Commodity1;
        public string Commodity2;
        public decimal Tare;
        public int ValidDay;
        public char BarcodeNo;
    }

    /// <summary>
    /// One sale weighed on the scale.
    /// </summary>
    public class DensiSatis
    {
        public long PLUNO;
        public DateTime SaleDateTime;
        public decimal Weight;
        public decimal ItemPrice;
        public decimal TotalPrice;
    }

    public class GotSaleEventArgs : EventArgs
    {
        public DensiSatis Sale;
        public GotSaleEventArgs(DensiSatis sale) { Sale = sale; }
    }

    public class Densi
    {
        public delegate void GotSale(object sender, GotSaleEventArgs e);
        public event GotSale OnGotSale;

        private static readonly Queue<DensiSatis> satislar = new Queue<DensiSatis>();
        private readonly string ip;
        private volatile bool dinle;

        public Densi(string ip)
        {
            this.ip = ip;
        }

        /// <summary>
        /// A sale the scale will report next (for a test or a try by hand).
        /// </summary>
        public static void SatisEkle(DensiSatis s)
        {
            lock (satislar) satislar.Enqueue(s);
        }

        public bool Open()
        {
            TeraziKaydi.Yaz(new byte[0], "DENSI", ip, "OPEN");
            return !string.IsNullOrEmpty(ip);
        }

        public void ClearPLU(int departman, int no)
        {
            TeraziKaydi.Yaz(new byte[0], "DENSI", ip, "CLEAR", departman, no);
        }

        public void SendPLU(PLU p)
        {
            TeraziKaydi.Yaz(new byte[0], "DENSI", ip, "PLU", p.DepartNo, p.NO, p.ItemCode, p.Commodity1, p.ItemPrice, p.Tare, p.PLUType, p.BarcodeNo, p.ValidDay);
        }

        public void Close()
        {
            TeraziKaydi.Yaz(new byte[0], "DENSI", ip, "CLOSE");
        }

        /// <summary>
        /// Blocks, reporting each sale as it arrives, until StopGettingSales.
        /// </summary>
        public void GetSales()
        {
            dinle = true;
            while (dinle)
            {
                DensiSatis s = null;
                lock (satislar) if (satislar.Count > 0) s = satislar.Dequeue();
                if (s != null) OnGotSale?.Invoke(this, new GotSaleEventArgs(s));
                else Thread.Sleep(100);
            }
        }

        public void StopGettingSales()
        {
            dinle = false;
        }
    }
}
