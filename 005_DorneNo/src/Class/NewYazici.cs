/*
 * Keeps a large set of process-wide settings in public static fields and copies them between those
 * fields and the AyarlariKaydet store, under keys of the form FirmaKodu_SubeKodu-Name. YaziciOku
 * loads each persisted field: it turns exactly "1" into true, gives empty numeric text a default,
 * and rebuilds MasaServisYazicilari from indexed entries. YaziciYaz writes the same keys back,
 * with flags as "1"/"0" and shorts as decimal text. Because the fields are static and shared,
 * readers see whatever the last YaziciOku or direct assignment left. Genel.FirmaKodu and
 * Genel.SubeKodu must hold the intended values before either method runs, since every key is built
 * from them at call time.
 */
using System;
using System.Collections.Generic;
using SolviRo;
namespace DorneNo.Class
{
    /// <summary>
    /// All members are static, so the class works as one shared holder. Each field keeps its
    /// initializer until YaziciOku overwrites it, and only for the fields YaziciOku actually reads.
    /// </summary>
    public class NewYazici
    {
        /// <summary>
        /// YaziciOku rebuilds this list from the MasaPaketYazici folder and YaziciYaz saves it
        /// back. Position in the list is the storage index, so list order is the order in which
        /// entries are written and read. The list object is created once and only cleared and
        /// refilled, never replaced, so references to it held elsewhere still see the reloaded
        /// contents.
        /// </summary>
        public static List<MasaServisYazici> MasaServisYazicilari = new List<MasaServisYazici>();

        /// <summary>
        /// Loads each persisted field in turn, overwriting its current value. The scalar reads have
        /// no try around them. A non-numeric or out-of-range value for any short setting throws
        /// from Convert.ToInt16 and stops the method: fields read earlier then hold new values,
        /// while later ones and MasaServisYazicilari keep their old ones. For example, with "x"
        /// stored for FaturaBayiKopya, FaturaAnaBayiKopya is updated but FaturaDagitimKopya and
        /// everything after it are not.
        /// </summary>
        public static void YaziciOku()
        {
            // Every key is the prefix plus a fixed suffix. With FirmaKodu "01" and SubeKodu "2",
            // this key is "01_2-BarkodYazici". The suffix must match the one YaziciYaz uses for
            // the same field, or the value will not survive a save and reload.
            BarkodYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-BarkodYazici");
            BarkodDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-BarkodDizayn");

            // A flag is true only for exactly "1". Values such as "0", empty, "true" or " 1" all
            // give false, which fits YaziciYaz writing only "1" or "0".
            FaturaYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaYaziciSor") == "1";
            FaturaDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDizaynSor") == "1";
            FaturaDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDosyayaYazdir") == "1";
            // String settings are taken as returned, with no default applied. A missing entry
            // therefore yields whatever AyarGetir returns for it, not the field's "" initializer.
            FaturaYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaYazici");
            FaturaAnaBayiDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiDizayn");
            FaturaBayiDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiDizayn");
            FaturaDagitimDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimDizayn");
            IrsaliyeliFaturaDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaDizayn");
            SerbestFaturaDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaDizayn");
            FaturaExceleYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaExceleYazdir") == "1";
            // This is the pattern for copy-count shorts. Empty text is replaced by "1" before
            // conversion; otherwise the getter is called a second time and its text converted.
            // Stored "3" gives 3 and empty gives 1. Convert.ToInt16 on a null string returns 0, so
            // a null from the getter would give 0 rather than the default.
            FaturaAnaBayiKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKopya"));
            FaturaBayiKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKopya"));
            FaturaDagitimKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKopya"));
            IrsaliyeliFaturaKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKopya"));
            SerbestFaturaKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKopya"));
            // Same pattern, but with "8" as the empty-text default, which differs from the 5 these
            // Fatura fields are initialised with. Before YaziciOku runs the value is 5; after it
            // runs with no stored entry it is 8. Text outside -32768..32767 throws
            // OverflowException.
            FaturaAnaBayiKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKurusHane"));
            FaturaDagitimKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKurusHane"));
            FaturaBayiKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKurusHane"));
            IrsaliyeliFaturaKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKurusHane"));
            SerbestFaturaKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKurusHane"));
            IrsaliyeTumuKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKurusHane"));
            // The HaneHane suffix matches the field name and the key YaziciYaz writes. Renaming
            // only one side would orphan the stored value.
            IrsaliyeDagitimKurusHaneHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKurusHaneHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKurusHaneHane"));
            IrsaliyeBayiKurusHaneHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKurusHaneHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKurusHaneHane"));
            IrsaliyeTekKurusHaneHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKurusHaneHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKurusHaneHane"));
            // SiparisKurusHane is read here with the other short settings, not in the Siparis
            // group below. The order only matters when a throw stops reading part-way.
            SiparisKurusHane = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisKurusHane") == "" ? "8" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisKurusHane"));

            // The Irsaliye group reads three flags, a printer string, four design names and four
            // copy counts, each with a matching write in YaziciYaz. IrsaliyeNoKontrol and
            // IrsaliyeSayisi are not read anywhere in this method.
            IrsaliyeYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeYaziciSor") == "1";
            IrsaliyeDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDizaynSor") == "1";
            IrsaliyeDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDosyayaYazdir") == "1";
            IrsaliyeYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeYazici");
            // The Tumu, Bayi, Dagitim and Tek designs each pair with a Kopya read just below and a
            // KurusHane read further up.
            IrsaliyeTumuDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuDizayn");
            IrsaliyeBayiDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiDizayn");
            IrsaliyeDagitimDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimDizayn");
            IrsaliyeTekDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekDizayn");
            // Each Irsaliye copy count becomes 1 when its stored text is empty, so an unset count
            // prints as 1 rather than 0.
            IrsaliyeTumuKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKopya"));
            IrsaliyeBayiKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKopya"));
            IrsaliyeDagitimKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKopya"));
            IrsaliyeTekKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKopya"));

            // The AlimIade group reads no copy count and no short setting. AlimIadeKurusHane
            // therefore keeps its initializer of 8 unless other code assigns it.
            AlimIadeYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeYaziciSor") == "1";
            AlimIadeDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeDizaynSor") == "1";
            AlimIadeDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeDosyayaYazdir") == "1";
            AlimIadeYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeYazici");
            // The key suffix is AlimIadeTumuDizayn although the field is AlimIadeDizayn. YaziciYaz
            // writes the same suffix, so keep the two in step.
            AlimIadeDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeTumuDizayn");

            // The Siparis group reads three designs and three copy counts, and each copy count
            // defaults to 1 when empty.
            SiparisYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisYaziciSor") == "1";
            SiparisDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDizaynSor") == "1";
            SiparisDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDosyayaYazdir") == "1";
            SiparisYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisYazici");
            SiparisTumuDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisTumuDizayn");
            SiparisBayiDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisBayiDizayn");
            SiparisDagitimDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDagitimDizayn");
            SiparisTumuKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisTumuKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisTumuKopya"));
            SiparisBayiKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisBayiKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisBayiKopya"));
            SiparisDagitimKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDagitimKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDagitimKopya"));

            // SatisFisi design and copy count carry Kiosk in both their field names and their
            // keys.
            SatisFisiYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiYaziciSor") == "1";
            SatisFisiDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiDizaynSor") == "1";
            SatisFisiDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiDosyayaYazdir") == "1";
            SatisFisiYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiYazici");
            SatisFisiKioskDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiKioskDizayn");
            SatisFisiKioskKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiKioskKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiKioskKopya"));

            // TezgahFatura settings are loaded here. TezgahFaturaSeri and TezgahFaturaSira,
            // declared among the Fatura fields, are not.
            TezgahFaturaYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaYaziciSor") == "1";
            TezgahFaturaDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDizaynSor") == "1";
            TezgahFaturaDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDosyayaYazdir") == "1";
            TezgahFaturaYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaYazici");
            TezgahFaturaDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDizayn");
            TezgahFaturaKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaKopya"));

            // OdemeFisi uses the same six-value layout as SatisFisi, with its copy count
            // defaulting to 1.
            OdemeFisiYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiYaziciSor") == "1";
            OdemeFisiDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiDizaynSor") == "1";
            OdemeFisiDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiDosyayaYazdir") == "1";
            OdemeFisiYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiYazici");
            OdemeFisiKioskDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiKioskDizayn");
            OdemeFisiKioskKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiKioskKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiKioskKopya"));

            AracIrsaliyesiYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiYaziciSor") == "1";
            AracIrsaliyesiDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiDizaynSor") == "1";
            AracIrsaliyesiDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiDosyayaYazdir") == "1";
            AracIrsaliyesiYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiYazici");
            // These field names lack Kiosk, but the keys for design and copy count include it.
            // YaziciYaz writes the same Kiosk keys.
            AracIrsaliyesiDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiKioskDizayn");
            AracIrsaliyesiKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiKioskKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiKioskKopya"));

            SubeTransferYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferYaziciSor") == "1";
            SubeTransferDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferDizaynSor") == "1";
            SubeTransferDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferDosyayaYazdir") == "1";
            SubeTransferYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferYazici");
            // The SubeTransfer design is stored under SubeTransferKioskDizayn. Its copy count is
            // read further down, after the Tediye group.
            SubeTransferDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferKioskDizayn");

            // Tahsilat, Makbuz and Tediye load only their flags, printer and design. Their Kopya
            // fields are not read, so each stays at 1 unless set elsewhere.
            TahsilatYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatYaziciSor") == "1";
            TahsilatDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatDizaynSor") == "1";
            TahsilatDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatDosyayaYazdir") == "1";
            TahsilatYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatYazici");
            TahsilatDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatKioskDizayn");

            MakbuzYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzYaziciSor") == "1";
            MakbuzDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzDizaynSor") == "1";
            MakbuzDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzDosyayaYazdir") == "1";
            MakbuzYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzYazici");
            MakbuzDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzKioskDizayn");

            TediyeYaziciSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeYaziciSor") == "1";
            TediyeDizaynSor = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeDizaynSor") == "1";
            TediyeDosyayaYazdir = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeDosyayaYazdir") == "1";
            TediyeYazici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeYazici");
            TediyeDizayn = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeKioskDizayn");

            // SubeTransferKopya is read under the SubeTransferKioskKopya key and defaults to 1
            // when empty. YaziciYaz writes it last among the scalar settings, using the same key.
            SubeTransferKopya = Convert.ToInt16(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferKioskKopya") == "" ? "1" : AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferKioskKopya"));

           
            // Index into the MasaPaketYazici folder. It is post-incremented inside the call, so
            // entry 0 is requested first and i is already advanced when parsing fails.
            int i = 0;
            // Clearing first keeps repeated calls from appending a second copy of entries that
            // were already loaded.
            MasaServisYazicilari.Clear();
            // The loop has no bound and ends only when the catch below runs, so entries must sit
            // at contiguous indexes starting from 0. If index 2 is absent or malformed, index 3
            // and later are never loaded.
            while (true)
            {
                try
                {
                    // Each entry is ';'-separated text; "P1;D1;A;1" splits into four parts. Text
                    // with fewer than four parts makes the indexing on the next line throw
                    // IndexOutOfRangeException. A null return would throw at Split. Either way the
                    // loop ends, and any parts past the fourth are ignored.
                    string[] dizi = AyarlariKaydet.AyarGetir2(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MasaPaketYazici", (i++).ToString()).Split(';');
                    // Parts 0 to 3 fill Yazici, Dizayn, Tip and Merkezi in that order. Any
                    // exception while building the object happens before Add, so no half-filled
                    // entry is kept.
                    MasaServisYazicilari.Add(new MasaServisYazici { Yazici = dizi[0], Dizayn = dizi[1], Tip = dizi[2], Merkezi = dizi[3] });
                }
                catch (Exception exp)
                { break; }
            }
        }

        /// <summary>
        /// Writes each persisted field back under the same key YaziciOku reads, then replaces the
        /// MasaPaketYazici folder with the current list. Nothing is validated, so whatever the
        /// fields hold goes to the store as is. Calling this before YaziciOku stores the
        /// initializer values, for example 5 for FaturaAnaBayiKurusHane, which a later load reads
        /// back as 5.
        /// </summary>
        public static void YaziciYaz()
        {
            // The key suffixes here must stay identical to those in YaziciOku. A mismatch saves
            // the value where the loader never looks.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-BarkodYazici", BarkodYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-BarkodDizayn", BarkodDizayn);

            // Flags become "1" or "0", which YaziciOku maps back exactly, for example true to "1"
            // and back to true.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaYaziciSor", FaturaYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDizaynSor", FaturaDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDosyayaYazdir", FaturaDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaYazici", FaturaYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiDizayn", FaturaAnaBayiDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiDizayn", FaturaBayiDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimDizayn", FaturaDagitimDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaDizayn", IrsaliyeliFaturaDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaDizayn", SerbestFaturaDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaExceleYazdir", FaturaExceleYazdir ? "1" : "0");
            // Shorts are written as decimal text. A value of 0 is written as "0" and reads back as
            // 0, not the default 1, because only empty text triggers the default.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKopya", FaturaAnaBayiKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKopya", FaturaBayiKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKopya", FaturaDagitimKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKopya", IrsaliyeliFaturaKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKopya", SerbestFaturaKopya.ToString());
            // KurusHane values round-trip the same way; a stored "5" reads back as 5, not the
            // empty-text default of 8.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaAnaBayiKurusHane", FaturaAnaBayiKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaDagitimKurusHane", FaturaDagitimKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-FaturaBayiKurusHane", FaturaBayiKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeliFaturaKurusHane", IrsaliyeliFaturaKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SerbestFaturaKurusHane", SerbestFaturaKurusHane.ToString());

            // The Irsaliye KurusHane keys, including the HaneHane spellings, match those read in
            // YaziciOku.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKurusHane", IrsaliyeTumuKurusHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKurusHaneHane", IrsaliyeDagitimKurusHaneHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKurusHaneHane", IrsaliyeBayiKurusHaneHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKurusHaneHane", IrsaliyeTekKurusHaneHane.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisKurusHane", SiparisKurusHane.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeYaziciSor", IrsaliyeYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDizaynSor", IrsaliyeDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDosyayaYazdir", IrsaliyeDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeYazici", IrsaliyeYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuDizayn", IrsaliyeTumuDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiDizayn", IrsaliyeBayiDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimDizayn", IrsaliyeDagitimDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekDizayn", IrsaliyeTekDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTumuKopya", IrsaliyeTumuKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeBayiKopya", IrsaliyeBayiKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeDagitimKopya", IrsaliyeDagitimKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-IrsaliyeTekKopya", IrsaliyeTekKopya.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeYaziciSor", AlimIadeYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeDizaynSor", AlimIadeDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeDosyayaYazdir", AlimIadeDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeYazici", AlimIadeYazici);
            // Same AlimIadeTumuDizayn suffix that YaziciOku uses for AlimIadeDizayn.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AlimIadeTumuDizayn", AlimIadeDizayn);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisYaziciSor", SiparisYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDizaynSor", SiparisDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDosyayaYazdir", SiparisDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisYazici", SiparisYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisTumuDizayn", SiparisTumuDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisBayiDizayn", SiparisBayiDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDagitimDizayn", SiparisDagitimDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisTumuKopya", SiparisTumuKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisBayiKopya", SiparisBayiKopya.ToString());
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SiparisDagitimKopya", SiparisDagitimKopya.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiYaziciSor", SatisFisiYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiDizaynSor", SatisFisiDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiDosyayaYazdir", SatisFisiDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiYazici", SatisFisiYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiKioskDizayn", SatisFisiKioskDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SatisFisiKioskKopya", SatisFisiKioskKopya.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaYaziciSor", TezgahFaturaYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDizaynSor", TezgahFaturaDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDosyayaYazdir", TezgahFaturaDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaYazici", TezgahFaturaYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaDizayn", TezgahFaturaDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TezgahFaturaKopya", TezgahFaturaKopya.ToString());


            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiYaziciSor", OdemeFisiYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiDizaynSor", OdemeFisiDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiDosyayaYazdir", OdemeFisiDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiYazici", OdemeFisiYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiKioskDizayn", OdemeFisiKioskDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-OdemeFisiKioskKopya", OdemeFisiKioskKopya.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiYaziciSor", AracIrsaliyesiYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiDizaynSor", AracIrsaliyesiDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiDosyayaYazdir", AracIrsaliyesiDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiYazici", AracIrsaliyesiYazici);
            // These Kiosk suffixes mirror the keys read for AracIrsaliyesiDizayn and
            // AracIrsaliyesiKopya.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiKioskDizayn", AracIrsaliyesiDizayn);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-AracIrsaliyesiKioskKopya", AracIrsaliyesiKopya.ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferYaziciSor", SubeTransferYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferDizaynSor", SubeTransferDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferDosyayaYazdir", SubeTransferDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferYazici", SubeTransferYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferKioskDizayn", SubeTransferDizayn);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatYaziciSor", TahsilatYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatDizaynSor", TahsilatDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatDosyayaYazdir", TahsilatDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatYazici", TahsilatYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TahsilatKioskDizayn", TahsilatDizayn);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzYaziciSor", MakbuzYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzDizaynSor", MakbuzDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzDosyayaYazdir", MakbuzDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzYazici", MakbuzYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MakbuzKioskDizayn", MakbuzDizayn);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeYaziciSor", TediyeYaziciSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeDizaynSor", TediyeDizaynSor ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeDosyayaYazdir", TediyeDosyayaYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeYazici", TediyeYazici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-TediyeKioskDizayn", TediyeDizayn);
            // SubeTransferKopya is written here, after Tediye, under the SubeTransferKioskKopya
            // key that YaziciOku reads.
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-SubeTransferKioskKopya", SubeTransferKopya.ToString());


            // The folder is cleared before the indexed writes so that the stored indexes run
            // 0..Count-1. YaziciOku keeps reading while entries parse, so any entry left at index
            // Count or above from a longer earlier list would otherwise be loaded again.
            AyarlariKaydet.KlasorTemizle(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MasaPaketYazici");
            // Entry i is written under key i.ToString(), which preserves list order. YaziciOku can
            // read an entry back only if this text splits on ';' into at least four parts, in
            // Yazici, Dizayn, Tip, Merkezi order. With an empty list, only the clear runs.
            for (int i = 0; i < MasaServisYazicilari.Count; i++)
                AyarlariKaydet.AyarYaz2(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-MasaPaketYazici", i.ToString(), MasaServisYazicilari[i].ToString());
        }

        //Barkod
        public static string BarkodYazici = "";
        /// <summary>
        /// Both Barkod strings start empty, and the two methods load and save them.
        /// </summary>
        public static string BarkodDizayn = "";


        //Fatura
        public static bool FaturaYaziciSor = false;
        /// <summary>
        /// This flag, FaturaYaziciSor and FaturaDosyayaYazdir are stored as "1"/"0" and stay false
        /// until loaded.
        /// </summary>
        public static bool FaturaDizaynSor = false;
        public static bool FaturaDosyayaYazdir = false;
        public static string FaturaYazici = "";
        public static string FaturaAnaBayiDizayn = "";
        public static short FaturaAnaBayiKopya = 1;
        /// <summary>
        /// The initial 5 applies only until YaziciOku runs; after that, an empty stored value gives
        /// 8.
        /// </summary>
        public static short FaturaAnaBayiKurusHane = 5;
        /// <summary>
        /// These baslangic series and sequence fields, and TezgahFaturaSeri and TezgahFaturaSira,
        /// are neither read nor written by YaziciOku or YaziciYaz. They start as null or 0 and hold
        /// only what other code assigns.
        /// </summary>
        public static string baslangicIrsaliyeSeri;
        public static int baslangicIrsaliyeSira;
        public static string baslangicSerbestFaturaSeri;
        public static int baslangicSerbestFaturaSira;
        public static string baslangicFaturaSeri;
        public static int baslangicFaturaSira;
        public static string TezgahFaturaSeri;
        public static int TezgahFaturaSira;

        /// <summary>
        /// Bayi, Dagitim, IrsaliyeliFatura and SerbestFatura each have a design, a copy count and a
        /// KurusHane, and all of them are loaded and saved.
        /// </summary>
        public static string FaturaBayiDizayn = "";
        public static short FaturaBayiKopya = 1;
        public static short FaturaBayiKurusHane = 5;
        public static string FaturaDagitimDizayn = "";
        public static short FaturaDagitimKopya = 1;
        public static short FaturaDagitimKurusHane = 5;
        public static string IrsaliyeliFaturaDizayn = "";
        public static short IrsaliyeliFaturaKopya = 1;
        public static short IrsaliyeliFaturaKurusHane = 5;
        public static string SerbestFaturaDizayn = "";
        public static short SerbestFaturaKopya = 1;
        public static short SerbestFaturaKurusHane = 5;
        /// <summary>
        /// Loaded from "1"/"0" like the other flags, but read after the Fatura design names rather
        /// than with the flag trio.
        /// </summary>
        public static bool FaturaExceleYazdir = false;

        // Irsaliye
        public static bool IrsaliyeNoKontrol = true;
        /// <summary>
        /// Neither this field nor IrsaliyeNoKontrol above is loaded or saved by this class; they
        /// start as 1 and true.
        /// </summary>
        public static int IrsaliyeSayisi = 1;


        public static bool IrsaliyeYaziciSor = false;
        public static bool IrsaliyeDizaynSor = false;
        public static bool IrsaliyeDosyayaYazdir = false;
        public static string IrsaliyeYazici = "";
        public static string IrsaliyeTumuDizayn = "";
        public static short IrsaliyeTumuKopya = 1;
        /// <summary>
        /// The initial 8 equals YaziciOku's empty-text default, so an unset value is 8 both before
        /// and after loading.
        /// </summary>
        public static short IrsaliyeTumuKurusHane = 8;
        public static string IrsaliyeBayiDizayn = "";
        public static short IrsaliyeBayiKopya = 1;
        /// <summary>
        /// The HaneHane spelling carries into the stored keys, so the field name and the key stay
        /// paired.
        /// </summary>
        public static short IrsaliyeBayiKurusHaneHane = 8;
        public static string IrsaliyeDagitimDizayn = "";
        public static short IrsaliyeDagitimKopya = 1;
        public static short IrsaliyeDagitimKurusHaneHane = 8;
        public static string IrsaliyeTekDizayn = "";
        public static short IrsaliyeTekKopya = 1;
        public static short IrsaliyeTekKurusHaneHane = 8;

        //alis iade
        public static bool AlimIadeYaziciSor = false;
        public static bool AlimIadeDizaynSor = false;
        public static bool AlimIadeDosyayaYazdir = false;
        /// <summary>
        /// Unlike SiparisKurusHane, this field is not loaded or saved here and stays 8 unless set
        /// elsewhere.
        /// </summary>
        public static short AlimIadeKurusHane = 8;
        public static string AlimIadeYazici = "";
        public static string AlimIadeDizayn = "";

        //Siparis            
        public static bool SiparisYaziciSor = false;
        public static bool SiparisDizaynSor = false;
        public static bool SiparisDosyayaYazdir = false;
        /// <summary>
        /// Loaded alongside the other KurusHane values near the top of YaziciOku, with 8 when
        /// empty.
        /// </summary>
        public static short SiparisKurusHane = 8;
        public static string SiparisYazici = "";
        public static string SiparisTumuDizayn = "";
        public static short SiparisTumuKopya = 1;

        public static string SiparisBayiDizayn = "";
        public static short SiparisBayiKopya = 1;

        public static string SiparisDagitimDizayn = "";
        public static short SiparisDagitimKopya = 1;

        // Satis Fisi
        public static bool SatisFisiYaziciSor = false;
        public static bool SatisFisiDizaynSor = false;
        public static bool SatisFisiDosyayaYazdir = false;
        public static string SatisFisiYazici = "";
        public static string SatisFisiKioskDizayn = "";
        /// <summary>
        /// Stored under SatisFisiKioskKopya; 1 is both its initializer and its empty-text default.
        /// </summary>
        public static short SatisFisiKioskKopya = 1;

        // Tezgah Faturasi
        public static bool TezgahFaturaYaziciSor = false;
        public static bool TezgahFaturaDizaynSor = false;
        public static bool TezgahFaturaDosyayaYazdir = false;
        public static string TezgahFaturaYazici = "";
        public static string TezgahFaturaDizayn = "";
        /// <summary>
        /// Stored under TezgahFaturaKopya, defaulting to 1 when the stored text is empty.
        /// </summary>
        public static short TezgahFaturaKopya = 1;

        //Odeme Fisi
        public static bool OdemeFisiYaziciSor = false;
        public static bool OdemeFisiDizaynSor = false;
        public static bool OdemeFisiDosyayaYazdir = false;
        public static string OdemeFisiYazici = "";
        public static string OdemeFisiKioskDizayn = "";
        public static short OdemeFisiKioskKopya = 1;

        // Arac Irsaliye
        public static bool AracIrsaliyesiYaziciSor = false;
        public static bool AracIrsaliyesiDizaynSor = false;
        public static bool AracIrsaliyesiDosyayaYazdir = false;
        public static string AracIrsaliyesiYazici = "";
        public static string AracIrsaliyesiDizayn = "";
        /// <summary>
        /// Stored under AracIrsaliyesiKioskKopya, although the field name has no Kiosk.
        /// </summary>
        public static short AracIrsaliyesiKopya = 1;

        // Şube Transfer
        public static bool SubeTransferYaziciSor = false;
        public static bool SubeTransferDizaynSor = false;
        public static bool SubeTransferDosyayaYazdir = false;
        public static string SubeTransferYazici = "";
        public static string SubeTransferDizayn = "";
        /// <summary>
        /// Stored under SubeTransferKioskKopya and loaded after the Tediye group.
        /// </summary>
        public static short SubeTransferKopya = 1;

        // Tahsilat
        public static bool TahsilatYaziciSor = false;
        public static bool TahsilatDizaynSor = false;
        public static bool TahsilatDosyayaYazdir = false;
        public static string TahsilatYazici = "";
        public static string TahsilatDizayn = "";
        /// <summary>
        /// TahsilatKopya, MakbuzKopya and TediyeKopya are not loaded or saved; each stays 1 unless
        /// assigned elsewhere.
        /// </summary>
        public static short TahsilatKopya = 1;

        // Makbuz
        public static bool MakbuzYaziciSor = false;
        public static bool MakbuzDizaynSor = false;
        public static bool MakbuzDosyayaYazdir = false;
        public static string MakbuzYazici = "";
        public static string MakbuzDizayn = "";
        /// <summary>
        /// Stays at its initializer here, because YaziciOku and YaziciYaz handle only the Makbuz
        /// flags, printer and design.
        /// </summary>
        public static short MakbuzKopya = 1;

        // Tediye
        public static bool TediyeYaziciSor = false;
        public static bool TediyeDizaynSor = false;
        public static bool TediyeDosyayaYazdir = false;
        public static string TediyeYazici = "";
        public static string TediyeDizayn = "";
        /// <summary>
        /// Stays at its initializer here, because YaziciOku and YaziciYaz handle only the Tediye
        /// flags, printer and design.
        /// </summary>
        public static short TediyeKopya = 1;


    }
}
