using System;
using SolviRo;

namespace DorneNo.Class
{
    /// <summary>
    /// The waybill printing the delivery screens call: SolviRo.FaturaGoster prints the waybills
    /// and hands back the [series, number] list that eEvrakOperations.SendeIrsaliye marks for the
    /// e-waybill service.
    /// </summary>
    public static class NewFaturaGoster
    {
        public static string[,] IrsaliyeYazdir(string dagitimBirimi, string bayiNo, string urunAdi, int servisNo, bool miktarli, string seri, string sira,
            DateTime tarih, İrsaliyeTipi tip, bool siparis, bool tekSayfa, bool onizleme, string eSoftware)
        {
            return FaturaGoster.IrsaliyeYazdir(dagitimBirimi, bayiNo, urunAdi, servisNo, miktarli, seri, sira, tarih, tip, siparis, tekSayfa, onizleme, eSoftware);
        }
    }
}
