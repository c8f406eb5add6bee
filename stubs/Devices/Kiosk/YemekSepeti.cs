// Stand-in: the online food-ordering platform's client (order accept / cancel for a POS receipt).
// It reaches no service: the receipts that came in as platform orders are listed in Siparisler
// (a test or a person adds them); accepting or cancelling one answers "OK" and is kept in
// Islemler, any other receipt answers that it is not the platform's. In namespace DorneNo,
// where the kiosk looks for it.
using System.Collections.Generic;

namespace DorneNo
{
    public class YemekSepeti
    {
        public static readonly HashSet<string> Siparisler = new HashSet<string>();
        public static readonly List<string> Islemler = new List<string>();

        public string AcceptOrder(string fisID)
        {
            return Islem("Accept", fisID);
        }

        public string CancelOrder(string fisID)
        {
            return Islem("Cancel", fisID);
        }

        private static string Islem(string ne, string fisID)
        {
            lock (Siparisler)
            {
                if (!Siparisler.Contains(fisID)) return "Fiş yemeksepeti ait değil!";
                Islemler.Add(ne + ";" + fisID);
                return "OK";
            }
        }
    }
}
