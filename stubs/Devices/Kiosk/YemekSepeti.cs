// Stand-in: the online food-ordering platform's client (order accept / cancel for a POS receipt).
// It reaches no service: the receipts that came in as platform orders are listed in Siparisler
// (a test or a person adds them); accepting or cancelling one answers "OK" and is kept in
// Islemler, any other receipt answers that it is not the platform's. In namespace DorneNo,
// where the kiosk looks for it. The parameter screen's calls (restaurant list, menu, payment
// types, messages, delivery time, open/closed) are kept in Islemler too; the time and the state
// set last are in TeslimSuresi and Durum. GetAllMessages(list) hands over the platform's orders
// not answered yet (the main window's Yemeksepeti list).
using System.Collections.Generic;

namespace DorneNo
{
    public class YemekSepeti
    {
        public static readonly HashSet<string> Siparisler = new HashSet<string>();
        public static readonly List<string> Islemler = new List<string>();
        private static readonly HashSet<string> Cevaplanan = new HashSet<string>();

        public string AcceptOrder(string fisID)
        {
            return Islem("Accept", fisID);
        }

        public string CancelOrder(string fisID)
        {
            return Islem("Cancel", fisID);
        }

        public static int TeslimSuresi;
        public static YemekSepetiService.RestaurantStates Durum = YemekSepetiService.RestaurantStates.Closed;

        public void GetRestaurantList() { Kaydet("RestaurantList"); }
        public void GetMenuList() { Kaydet("MenuList"); }
        public void GetPaymentTypes() { Kaydet("PaymentTypes"); }
        public bool GetAllMessages() { Kaydet("AllMessages"); return true; }

        public bool GetAllMessages(List<string> siparisler)
        {
            lock (Siparisler)
            {
                Islemler.Add("AllMessages");
                foreach (string s in Siparisler)
                    if (!Cevaplanan.Contains(s)) siparisler.Add(s);
            }
            return true;
        }

        public string RestaurantTime(int dakika)
        {
            TeslimSuresi = dakika;
            Kaydet("RestaurantTime;" + dakika);
            return "OK";
        }

        public string SetRestaurantStatus(YemekSepetiService.RestaurantStates durum)
        {
            Durum = durum;
            Kaydet("RestaurantStatus;" + durum);
            return "OK";
        }

        private static void Kaydet(string ne)
        {
            lock (Siparisler) Islemler.Add(ne);
        }

        private static string Islem(string ne, string fisID)
        {
            lock (Siparisler)
            {
                if (!Siparisler.Contains(fisID)) return "Fiş yemeksepeti ait değil!";
                Islemler.Add(ne + ";" + fisID);
                Cevaplanan.Add(fisID);
                return "OK";
            }
        }
    }
}

namespace DorneNo.YemekSepetiService
{
    public enum RestaurantStates
    {
        Open,
        Closed
    }
}
