using System;
using System.Collections.Generic;

namespace SolviRo
{
    /// <summary>
    /// Printer and layout settings of the current company and branch, kept in AyarlariKaydet under
    /// "&lt;FirmaKodu&gt;_&lt;SubeKodu&gt;-&lt;name&gt;" (the keys of DorneNo.Class.NewYazici). The
    /// starting invoice series and number are kept in memory only.
    /// </summary>
    public static class Yazici
    {
        public static string BarkodYazici = "";
        public static string SerbestFaturaDizayn = "";
        public static short SerbestFaturaKurusHane = 5;
        public static bool SatisFisiDosyayaYazdir = false;
        public static string SatisFisiYazici = "";
        public static bool FaturaDosyayaYazdir = false;
        public static string FaturaYazici = "";
        public static bool IrsaliyeDosyayaYazdir = false;
        public static string IrsaliyeYazici = "";
        public static string TezgahFaturaYazici = "";
        public static string TezgahFaturaDizayn = "";
        public static string baslangicFaturaSeri;
        public static int baslangicFaturaSira;

        /// <summary>
        /// Table-service and takeaway printers, stored as numbered entries "0", "1"... of the
        /// "-MasaPaketYazici" sub-key.
        /// </summary>
        public static List<MasaServisYazici> MasaServisYazicilari = new List<MasaServisYazici>();

        private static string Anahtar(string ad)
        {
            return Genel.FirmaKodu + "_" + Genel.SubeKodu + "-" + ad;
        }

        public static void YaziciOku()
        {
            BarkodYazici = AyarlariKaydet.AyarGetir(Anahtar("BarkodYazici"));
            SerbestFaturaDizayn = AyarlariKaydet.AyarGetir(Anahtar("SerbestFaturaDizayn"));
            string kurus = AyarlariKaydet.AyarGetir(Anahtar("SerbestFaturaKurusHane"));
            SerbestFaturaKurusHane = Convert.ToInt16(kurus == "" ? "8" : kurus);
            SatisFisiDosyayaYazdir = AyarlariKaydet.AyarGetir(Anahtar("SatisFisiDosyayaYazdir")) == "1";
            SatisFisiYazici = AyarlariKaydet.AyarGetir(Anahtar("SatisFisiYazici"));
            FaturaDosyayaYazdir = AyarlariKaydet.AyarGetir(Anahtar("FaturaDosyayaYazdir")) == "1";
            FaturaYazici = AyarlariKaydet.AyarGetir(Anahtar("FaturaYazici"));
            IrsaliyeDosyayaYazdir = AyarlariKaydet.AyarGetir(Anahtar("IrsaliyeDosyayaYazdir")) == "1";
            IrsaliyeYazici = AyarlariKaydet.AyarGetir(Anahtar("IrsaliyeYazici"));
            TezgahFaturaYazici = AyarlariKaydet.AyarGetir(Anahtar("TezgahFaturaYazici"));
            TezgahFaturaDizayn = AyarlariKaydet.AyarGetir(Anahtar("TezgahFaturaDizayn"));

            // Reading stops at the first missing or short entry.
            MasaServisYazicilari.Clear();
            for (int i = 0; ; i++)
            {
                string[] dizi;
                try
                {
                    dizi = AyarlariKaydet.AyarGetir2(Anahtar("MasaPaketYazici"), i.ToString()).Split(';');
                }
                catch (Exception)
                {
                    break;
                }
                if (dizi.Length < 4) break;
                MasaServisYazicilari.Add(new MasaServisYazici { Yazici = dizi[0], Dizayn = dizi[1], Tip = dizi[2], Merkezi = dizi[3] });
            }
        }

        public static void YaziciYaz()
        {
            AyarlariKaydet.AyarYaz(Anahtar("BarkodYazici"), BarkodYazici);
            AyarlariKaydet.AyarYaz(Anahtar("SerbestFaturaDizayn"), SerbestFaturaDizayn);
            AyarlariKaydet.AyarYaz(Anahtar("SerbestFaturaKurusHane"), SerbestFaturaKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Anahtar("SatisFisiDosyayaYazdir"), SatisFisiDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Anahtar("SatisFisiYazici"), SatisFisiYazici);
            AyarlariKaydet.AyarYaz(Anahtar("FaturaDosyayaYazdir"), FaturaDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Anahtar("FaturaYazici"), FaturaYazici);
            AyarlariKaydet.AyarYaz(Anahtar("IrsaliyeDosyayaYazdir"), IrsaliyeDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Anahtar("IrsaliyeYazici"), IrsaliyeYazici);
            AyarlariKaydet.AyarYaz(Anahtar("TezgahFaturaYazici"), TezgahFaturaYazici);
            AyarlariKaydet.AyarYaz(Anahtar("TezgahFaturaDizayn"), TezgahFaturaDizayn);

            AyarlariKaydet.KlasorTemizle(Anahtar("MasaPaketYazici"));
            for (int i = 0; i < MasaServisYazicilari.Count; i++)
                AyarlariKaydet.AyarYaz2(Anahtar("MasaPaketYazici"), i.ToString(), MasaServisYazicilari[i].ToString());
        }
    }

    /// <summary>
    /// A kitchen/table printer entry; ToString gives the stored form "Yazici;Dizayn;Tip;Merkezi".
    /// </summary>
    public class MasaServisYazici
    {
        public string Yazici { get; set; }
        public string Dizayn { get; set; }
        public string Tip { get; set; }
        public string Merkezi { get; set; }

        public override string ToString()
        {
            return Yazici + ";" + Dizayn + ";" + Tip + ";" + Merkezi;
        }
    }
}
