/*
 * Keeps the application's settings and session state in one static class. ParametreOku loads
 * almost every field from two stores: text read through AyarlariKaydet.AyarGetir, where a boolean
 * is true only for "1", and typed values read through Parametre.Deger*. ParametreYaz writes the
 * same fields back through AyarlariKaydet.AyarYaz and Parametre.Kaydet. BarkodOku and BarkodKaydet
 * do the same for the two barcode printing groups. Some keys start with Genel.SubeKodu or
 * Genel.FirmaKodu, and the shift lookup uses Genel.User, so those must be set before loading or
 * saving. A few properties read or write flags on SysaVo.Sifre.FirmaBilgileri directly, and two
 * helpers fill DataTables from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Every member is static, so the process has a single copy of each value and a change made by
    /// one form is seen by every other reader. The shown code takes no locks. A field initializer
    /// only holds until ParametreOku first assigns that field, and several initializers differ from
    /// the fallbacks ParametreOku supplies.
    /// </summary>
    public static class GlobalDegiskenler
    {
        #region Degiskenler

        public static bool xpmod = false;
        /// <summary>
        /// barkoUrunAdi, barkoNo and barkoFiyat are replaced on every ParametreOku call by whatever
        /// AyarGetir returns for the keys "barkoUrunAdi", "barkoNo" and "barkoFiyat", with no
        /// fallback. The placeholder initializers only last until the first load, and ParametreYaz
        /// saves the current values back under the same keys.
        /// </summary>
        public static string barkoUrunAdi = "GEÇERSİZ";
        public static string barkoNo = "0000000000000";
        public static string barkoFiyat;
        /// <summary>
        /// The lowercase pidion* fields from here down to pidionDate are runtime state. Neither
        /// ParametreOku nor ParametreYaz reads or writes them, so they keep these initializers
        /// until some caller changes them.
        /// </summary>
        public static string pidionKdv = "";
        public static int pidionKdvKisim = 0;
        public static string pidionUniq = "";
        public static bool pidionBagli = false;
        public static int pidionSonDurum = 0;
        public static bool pidionKK = false;
        public static bool satisBasladi = false;
        public static bool pidionSatisOnay = false;
        public static bool pidionKontroldenGectim = false;
        public static string pidionDate = "";
        /// <summary>
        /// No method in this class assigns beldenoTerazi, so it stays null until some caller sets
        /// it.
        /// </summary>
        public static BeldenoTerazi beldenoTerazi;
        public static string FaturaSirket;
        public static string FirmaUnvani;
        public static string etki;
        public static bool gunlukRaporGizle = false;
        public static bool posRaporlari = true;
        /// <summary>
        /// IrsaliyeTarihi has no initializer and so starts as DateTime.MinValue. Nothing in this
        /// class assigns it.
        /// </summary>
        public static DateTime IrsaliyeTarihi;
        public static bool kasiyerdenGeldim = false;
        public static bool GarsonSifresiz = false;
        public static bool YazdirmaServisiKullan = false;
        public static bool SiparisleriGoster = false;
        public static bool MasalardaUrunleriGoster = false;

        public static int satisIrsaliyeMiktari = 0;

        /// <summary>
        /// IlkServis, SonServis and Vardiya are set only at the end of ParametreOku. That happens
        /// when shift mode survives the feature check and frPersonel has a row for Genel.User. In
        /// every other case they keep their previous values, which are 0 at startup.
        /// </summary>
        public static int IlkServis = 0;

        public static int SonServis = 0;

        public static int Vardiya = 0;

        /// <summary>
        /// AltKategori is true when any of the three per-screen flags is on. For example,
        /// POSAltKategori false, MasaAltKategori true and ServisAltKategori false gives true. All
        /// three flags start false and come from Parametre in ParametreOku, so this property reads
        /// false until settings are loaded.
        /// </summary>
        public static bool AltKategori
        {
            get
            {
                return POSAltKategori || MasaAltKategori || ServisAltKategori;
            }
        }
        #endregion

        public static string logo;

        /// <summary>
        /// POSKasa and POSKasaID are not loaded or saved by this class. They hold only what callers
        /// assign during the session.
        /// </summary>
        public static string POSKasa;
        public static long POSKasaID = 0;

        /// <summary>
        /// aramaKriteriEkle stores a member's name as text in arancakAlan. Renaming a member
        /// therefore changes the string that code reading arancakAlan receives.
        /// </summary>
        public enum aramaKriterleri
        {
            plaka,
            kimlikNo,
            soforAdi,
            soforSoyadi,
            None
        }

        /// <summary>
        /// This starts as true, but ParametreOku sets it from a test for
        /// AyarGetir("MasaTakibindePOSSatisIptal") == "1". A missing or non-"1" stored value turns
        /// it false after the first load.
        /// </summary>
        public static bool MasaTakibindePOSSatisIptal = true;

        public static string islemTarihi;
        public static string aramaTarihi;
        public static string aramaAyYil;
        public static string aramaAy;
        public static string oncekiGun;
        public static string aramaYilAy;

        /// <summary>
        /// ParametreOku reads these three flags through Parametre.DegerBool, and ParametreYaz saves
        /// them through Parametre.Kaydet. They are the only inputs of the AltKategori property.
        /// </summary>
        public static bool POSAltKategori = false;
        public static bool MasaAltKategori = false;
        public static bool ServisAltKategori = false;

        public static string loginislemTarihi;
        public static string loginaramaTarihi;
        public static string loginoncekiGun;
        public static DateTimePicker logindatetime;
        public static DateTime sistemTarihi;
        public static string seciliBayi;
        public static string seciliFaturaNo;
        public static string seciliFaturaSeri;
        public static string seciliIrsaliyeNo;
        public static string seciliIrsaliyeSeri;

        /// <summary>
        /// aramaKriteriEkle sets arancakAlan to an enum member's name. No method in this class
        /// assigns aranacakDeger, so it stays string.Empty unless a caller sets it.
        /// </summary>
        public static string arancakAlan = string.Empty;
        public static string aranacakDeger = string.Empty;

        public static Color tekSatirRengi = System.Drawing.Color.WhiteSmoke;
        public static Color ciftSatirRengi = System.Drawing.Color.PowderBlue;

        /// <summary>
        /// defaultServiceNo is typed object and holds a boxed int 1, so readers must cast or
        /// convert it before doing arithmetic.
        /// </summary>
        public static object defaultServiceNo = 1;

        /// <summary>
        /// No method in this class changes returnValue from int.MinValue.
        /// </summary>
        public static int returnValue = int.MinValue;

        public static bool POS = false;

        /// <summary>
        /// The three OnEk prefixes are read with Parametre.DegerText and saved with
        /// Parametre.Kaydet under their own names. They are null until ParametreOku runs, because
        /// they have no initializer.
        /// </summary>
        public static string OnEkDensi;
        public static string OnEkBizerba;
        public static string OnEkCAS;

        /// <summary>
        /// depolar returns every column of the frDepo rows matching the current Genel.FirmaKodu and
        /// Genel.SubeKodu, read on the BaglantiTipi.AnaBaglanti connection. A null code is sent as
        /// an empty string rather than DBNull, so it matches rows whose code is '' instead of
        /// matching none under SQL null rules. Each call builds a new DataTable that the caller
        /// owns.
        /// </summary>
        public static DataTable depolar()
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.AnaBaglanti, dt, "SELECT * FROM frDepo WHERE firmaKodu=@firmaKodu AND subeKodu=@subeKodu", new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? string.Empty), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? string.Empty) }, false);
            return dt;
        }

        /// <summary>
        /// sayimlar follows the same pattern as depolar, but on the BaglantiTipi.LOGOBaglantisi
        /// connection. It filters frDepoSayim by depo and urunMalzeme, sending a null argument as
        /// an empty string. Passing null therefore returns the rows stored with empty values, not
        /// an error.
        /// </summary>
        public static DataTable sayimlar(string depo, string um)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.LOGOBaglantisi, dt, "SELECT * FROM frDepoSayim WHERE depo=@depo AND  urunMalzeme = @um", new SqlParameter[] { new SqlParameter("@depo", depo ?? string.Empty), new SqlParameter("@um", um ?? string.Empty) }, false);
            return dt;
        }

        /// <summary>
        /// kuponBirimFiyati keeps its initializer only until ParametreOku replaces it with
        /// Parametre.DegerDecimal("kuponBirimFiyati"). ParametreYaz saves it back through
        /// Parametre.Kaydet.
        /// </summary>
        public static decimal kuponBirimFiyati = 0.75M;

        public static bool TopluFiyatDegistirme = false;

        public static bool KasiyerSatisIptali = false;

        public static bool KasiyerRaporlariGorsun = false;

        public static bool BayatDagitimdan = false;

        public static bool BayatiUretimdenDus = false;

        public static bool TezgahKasasiniOtomatikAktar = false;

        public static bool HugineBarkodGonder = false;

        public static bool AnlikYazarKasaBaglantisi = false;

        public static bool BarkodDizayni = false;

        /// <summary>
        /// EFatura is read-only and returns SysaVo.Sifre.FirmaBilgileri.Ozellik13 on every get, so
        /// it always reflects the flag's current value. It is separate from the EFatura* fields
        /// that ParametreOku loads from settings.
        /// </summary>
        public static bool EFatura
        {
            get
            {
                return SysaVo.Sifre.FirmaBilgileri.Ozellik13;
            }
        }

        /// <summary>
        /// Unlike PidionKullan and PidionMasaTakibi, which are stored under the keys "Pidion" and
        /// "PidionMasaTakibi", PidionIp is neither loaded nor saved by this class.
        /// </summary>
        public static string PidionIp = "";

        public static bool PidionKullan = false;

        public static bool PidionMasaTakibi = false;

        public static bool harcananListeGoster = false;

        public static int bankaCevap = -1;

        /// <summary>
        /// ParametreOku overwrites this port name with AyarGetir("HuginBaglantiNoktasiBarcode")
        /// without a fallback, so the "COM2" initializer holds only before the first load.
        /// CallerIDCihaz, LOGODB and Country behave the same way.
        /// </summary>
        public static string HuginBaglantiNoktasiBarcode = "COM2";
        public static bool CallerIDKullan = false;
        public static bool POSAktarimGoster = false;
        public static string CallerIDCihaz = "CIDV5";
        public static string LOGODB = "";
        public static string Country = "";
        public static string Currency = "";
        public static bool LOGO = false;
        public static bool SatirYuzdeİskonto = false;
        public static bool SoforeVerilenOtomatik = false;
        public static bool MobilAracYukleme = false;
        public static bool MobilAracYuklemeTekServis = false;
        public static bool KasaDevriKullan = false;
        public static string UrunNosuPludanString = "";
        public static bool POSKasaAcigiPersonele = false;
        public static bool POSGunlukKasayaOtomatik = false;
        public static bool AktarimdaIadeDus = false;
        public static bool UretimEmrindeBirim = false;
        /// <summary>
        /// For PuantajOtomatik, AktarimdaFaturaSil and AktarimdaIrsaliyeKoru, ParametreOku passes
        /// true as the second argument to Parametre.DegerBool. AktarimdaFaturaSil is stored under
        /// "aktarimdaFaturaKisminiSil", so search by that key when tracing it.
        /// </summary>
        public static bool PuantajOtomatik = true;
        public static bool AktarimdaFaturaSil = true;
        public static bool AktarimdaIrsaliyeKoru = false;
        public static bool TezgahHesapKapamadaOdemePenceresi = false;
        public static bool NakitOdemedeFisYazdir = false;
        public static bool TezgahOdemedeFisYazdir = false;
        public static bool MasaHesapKapamadaOdemePenceresi = false;
        public static bool MasaOdemedeFisYazdir = false;
        public static bool POSMusterisiSubesiz = false;

        /// <summary>
        /// Saves the six Bayi and six Sevkiyat barcode settings. Enum fields are written as the
        /// decimal text of their underlying int, booleans as "1" or "0", and strings as they are.
        /// This is the exact form BarkodOku parses, so changing one format means changing the other
        /// method too.
        /// </summary>
        public static void BarkodKaydet()
        {
            AyarlariKaydet.AyarYaz("BayiBarkodYazdirmaTipi", ((int)BayiBarkodYazdirmaTipi).ToString());
            AyarlariKaydet.AyarYaz("BayiBarkodTekDosya", BayiBarkodTekDosya);
            AyarlariKaydet.AyarYaz("BayiBarkodAyraci", ((int)BayiBarkodAyraci).ToString());
            AyarlariKaydet.AyarYaz("BayiBarkodTirnak", BayiBarkodTirnak ? "1" : "0");
            AyarlariKaydet.AyarYaz("BayiBarkodKlasor", BayiBarkodKlasor);
            AyarlariKaydet.AyarYaz("BayiBarkodYazici", BayiBarkodYazici);
            AyarlariKaydet.AyarYaz("SevkiyatBarkodYazdirmaTipi", ((int)SevkiyatBarkodYazdirmaTipi).ToString());
            AyarlariKaydet.AyarYaz("SevkiyatBarkodTekDosya", SevkiyatBarkodTekDosya);
            AyarlariKaydet.AyarYaz("SevkiyatBarkodAyraci", ((int)SevkiyatBarkodAyraci).ToString());
            AyarlariKaydet.AyarYaz("SevkiyatBarkodTirnak", SevkiyatBarkodTirnak ? "1" : "0");
            AyarlariKaydet.AyarYaz("SevkiyatBarkodKlasor", SevkiyatBarkodKlasor);
            AyarlariKaydet.AyarYaz("SevkiyatBarkodYazici", SevkiyatBarkodYazici);
        }

        /// <summary>
        /// Reads back the twelve keys BarkodKaydet writes. Each enum conversion has its own
        /// try/catch, so one unparsable value leaves only that field at its current value (TekDosya
        /// or Virgul at startup) and the rest still load. Casting an int to an enum does not check
        /// that a member exists, so stored text "99" yields an unnamed enum value. String fields
        /// take whatever AyarGetir returns, with no fallback.
        /// </summary>
        public static void BarkodOku()
        {
            try
            {
                BayiBarkodYazdirmaTipi = (BarkodYazdirmaTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir("BayiBarkodYazdirmaTipi"));
            }
            catch (Exception)
            { }

            BayiBarkodTekDosya = AyarlariKaydet.AyarGetir("BayiBarkodTekDosya");

            try
            {
                BayiBarkodAyraci = (BarkodAyracTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir("BayiBarkodAyraci"));
            }
            catch (Exception)
            { }

            // Only the exact text "1" gives true. "0", "true", an empty string or anything else
            // gives false.
            BayiBarkodTirnak = AyarlariKaydet.AyarGetir("BayiBarkodTirnak") == "1" ? true : false;

            BayiBarkodKlasor = AyarlariKaydet.AyarGetir("BayiBarkodKlasor");
            BayiBarkodYazici = AyarlariKaydet.AyarGetir("BayiBarkodYazici");

            try
            {
                SevkiyatBarkodYazdirmaTipi = (BarkodYazdirmaTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir("SevkiyatBarkodYazdirmaTipi"));
            }
            catch (Exception)
            { }

            SevkiyatBarkodTekDosya = AyarlariKaydet.AyarGetir("SevkiyatBarkodTekDosya");

            try
            {
                SevkiyatBarkodAyraci = (BarkodAyracTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir("SevkiyatBarkodAyraci"));
            }
            catch (Exception)
            { }

            SevkiyatBarkodTirnak = AyarlariKaydet.AyarGetir("SevkiyatBarkodTirnak") == "1" ? true : false;

            SevkiyatBarkodKlasor = AyarlariKaydet.AyarGetir("SevkiyatBarkodKlasor");
            SevkiyatBarkodYazici = AyarlariKaydet.AyarGetir("SevkiyatBarkodYazici");

        }

        /// <summary>
        /// Reloads the settings fields in two groups: text keys through AyarlariKaydet.AyarGetir
        /// first, then typed values through Parametre.Deger* from kuponBirimFiyati on. It also
        /// writes into Genel and LCD2X20, and may query frPersonel at the end. Genel.SubeKodu,
        /// Genel.FirmaKodu and Genel.User must be set beforehand, because they form keys or a query
        /// parameter. An exception thrown by an unguarded conversion leaves every later field
        /// unloaded.
        /// </summary>
        internal static void ParametreOku()
        {
            // String reads have no fallback. Whatever AyarGetir returns replaces the field
            // initializers directly, and booleans in this group follow the == "1" rule.
            barkoUrunAdi = AyarlariKaydet.AyarGetir("barkoUrunAdi");
            barkoFiyat = AyarlariKaydet.AyarGetir("barkoFiyat");
            barkoNo = AyarlariKaydet.AyarGetir("barkoNo");
            BarkodDizayni = AyarlariKaydet.AyarGetir("BarkodDiz") == "1" ? true : false;
            harcananListeGoster = AyarlariKaydet.AyarGetir("HarcananListesi") == "1" ? true : false;

            GarsonSifresiz = AyarlariKaydet.AyarGetir("GarsonSifresiz") == "1" ? true : false;

            PidionMasaTakibi = AyarlariKaydet.AyarGetir("PidionMasaTakibi") == "1" ? true : false;

            PidionKullan = AyarlariKaydet.AyarGetir("Pidion") == "1" ? true : false;

            posRaporlari = AyarlariKaydet.AyarGetir("PosRaporlari") == "1" ? true : false;
            gunlukRaporGizle = AyarlariKaydet.AyarGetir("GunlukRaporGizle") == "1" ? true : false;

            YazdirmaServisiKullan = AyarlariKaydet.AyarGetir("YazdirmaServisiKullan") == "1" ? true : false;
            SiparisleriGoster = AyarlariKaydet.AyarGetir("SiparisleriGoster") == "1" ? true : false;
            MasalardaUrunleriGoster = AyarlariKaydet.AyarGetir("MasalardaUrunleriGoster") == "1" ? true : false;

            CallerIDKullan = AyarlariKaydet.AyarGetir("CallerIDKullan") == "1" ? true : false;
            POSAktarimGoster = AyarlariKaydet.AyarGetir("POSAktarimGoster") == "1" ? true : false;
            CallerIDCihaz = AyarlariKaydet.AyarGetir("CallerIDCihaz");

            LOGODB = AyarlariKaydet.AyarGetir("LOGODB");
            Country = AyarlariKaydet.AyarGetir("Country");

            // Several fields are stored under keys that differ from their names. Vera uses
            // "EPadTest", BarkodDizayni uses "BarkodDiz", harcananListeGoster uses
            // "HarcananListesi" and PidionKullan uses "Pidion". Use the key, not the field name,
            // when tracing a stored value.
            Vera = AyarlariKaydet.AyarGetir("EPadTest") == "1" ? true : false;

            MikroSaray = AyarlariKaydet.AyarGetir("MikroSaray") == "1" ? true : false;
            MikroSarayIP = AyarlariKaydet.AyarGetir("MikroSarayIP");


            BizerbaTerazi = AyarlariKaydet.AyarGetir("BizerbaTerazi") == "1" ? true : false;

            POSTeraziPortu = AyarlariKaydet.AyarGetir("POSTeraziPortu");
            // If the stored text is not an integer, the exception is swallowed and POSTeraziTipi
            // keeps its previous value. That is default(TeraziTipi) at startup, because the field
            // has no initializer.
            try
            {
                POSTeraziTipi = (TeraziTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir("POSTeraziTipi"));
            }
            catch (Exception)
            { }

            POSLCDPortu = AyarlariKaydet.AyarGetir("POSLCDPortu");
            // These two lines write static members of LCD2X20, so loading settings also changes
            // that class's state. ParametreYaz saves the two lines back from LCD2X20.
            LCD2X20.POSLCDSatir1 = AyarlariKaydet.AyarGetir("POSLCDSatir1");
            LCD2X20.POSLCDSatir2 = AyarlariKaydet.AyarGetir("POSLCDSatir2");

            TeraziTextYol = AyarlariKaydet.AyarGetir("TeraziTextYol");
            // The FTP keys are prefixed with Genel.SubeKodu and an underscore, so with SubeKodu
            // "3" the key is "3_TeraziFTP". Each branch code has its own entry. If SubeKodu
            // changes between load and save, ParametreYaz writes the values under the new branch's
            // keys.
            TeraziFTP = AyarlariKaydet.AyarGetir(Genel.SubeKodu + "_TeraziFTP");
            TeraziFTPUser = AyarlariKaydet.AyarGetir(Genel.SubeKodu + "_TeraziFTPUser");
            TeraziFTPPassword = AyarlariKaydet.AyarGetir(Genel.SubeKodu + "_TeraziFTPPassword");
            TeraziSubeKodu = AyarlariKaydet.AyarGetir("TeraziSubeKodu");
            TeraziAdedi = AyarlariKaydet.AyarGetir("TeraziAdedi");

            SubeTransferDokunmatik = AyarlariKaydet.AyarGetir("SubeTransferDokunmatik") == "1" ? true : false;

            // A stored value that Convert.ToInt32 cannot parse is swallowed, and GarsonIptalSuresi
            // keeps its previous value, 0 at startup.
            try
            {
                GarsonIptalSuresi = Convert.ToInt32(AyarlariKaydet.AyarGetir("GarsonIptalSuresi"));
            }
            catch (Exception)
            { }

            SMSServisi = AyarlariKaydet.AyarGetir("SMSServisi");

            HesapKapamaFisKes = AyarlariKaydet.AyarGetir("HesapKapamaFisKes") == "1" ? true : false;

            HesapKapamaOtomatikMasaDegistir = AyarlariKaydet.AyarGetir("HesapKapamaOtomatikMasaDegistir") == "1" ? true : false;

            GirisEkraniniKilitle = AyarlariKaydet.AyarGetir("GirisEkraniniKilitle") == "1" ? true : false;

            FaturalariTransferEt = AyarlariKaydet.AyarGetir("FaturalariTransferEt") == "1" ? true : false;

            // TransferFirmaID and TezgahSalonID are long, but they are parsed with
            // Convert.ToInt32. Text outside the int range throws an OverflowException, which is
            // caught, and the old value stays.
            try
            {
                TransferFirmaID = Convert.ToInt32(AyarlariKaydet.AyarGetir("TransferFirmaID"));
            }
            catch (Exception)
            { }

            try
            {
                TezgahSalonID = Convert.ToInt32(AyarlariKaydet.AyarGetir("TezgahSalonID"));
            }
            catch (Exception)
            { }

            TezgahSalonKasa = AyarlariKaydet.AyarGetir("TezgahSalonKasa") == "1" ? true : false;

            GunlukKasaDevirAcik = AyarlariKaydet.AyarGetir("GunlukKasaDevirAcik") == "1" ? true : false;

            POSGunlukRaporlari = AyarlariKaydet.AyarGetir("POSGunlukRaporlari") == "1" ? true : false;

            TransferFirmaUnvani = AyarlariKaydet.AyarGetir("TransferFirmaUnvani");
            TransferFirmaNETSIS = AyarlariKaydet.AyarGetir("TransferFirmaNETSIS");

            AracYuklemedeKasa = AyarlariKaydet.AyarGetir("AracYuklemedeKasa") == "1" ? true : false;

            POSNumerikKlavye = AyarlariKaydet.AyarGetir("POSNumerikKlavye") == "1" ? true : false;
            MasaNumerikKlavye = AyarlariKaydet.AyarGetir("MasaNumerikKlavye") == "1" ? true : false;
            GarsonNumerikKlavye = AyarlariKaydet.AyarGetir("GarsonNumerikKlavye") == "1" ? true : false;

            // The field is spelled Certifica but the key is "Certifika", the same in ParametreYaz.
            Certifica = AyarlariKaydet.AyarGetir("Certifika") == "1";
            Harcanan = AyarlariKaydet.AyarGetir("Harcanan") == "1";

            POSOnIzleme = AyarlariKaydet.AyarGetir("POSOnIzleme") == "1" ? true : false;

            POSOptimal = AyarlariKaydet.AyarGetir("POSOptimal") == "1" ? true : false;

            KartliSatis = AyarlariKaydet.AyarGetir("KartliSatis") == "1" ? true : false;
            GarsonCagirPortu = AyarlariKaydet.AyarGetir("GarsonCagirPortu");
            Currency = AyarlariKaydet.AyarGetir("Currency");
            ParaBirimiSag = AyarlariKaydet.AyarGetir("ParaBirimiSag") == "1" ? true : false;

            // The card reader keys are read only when KartliSatis is "1". Otherwise AKSOkuyucu and
            // MifareUSBKullan are forced false, while KartPortu, KartBaudRate and KartOkuyucuID
            // keep their current values. ParametreYaz writes all five unconditionally, so saving
            // after a load with KartliSatis off stores "0" for both reader flags.
            if (KartliSatis)
            {
                AKSOkuyucu = AyarlariKaydet.AyarGetir("AKSOkuyucu") == "1" ? true : false;
                MifareUSBKullan = AyarlariKaydet.AyarGetir("MifareUSBKullan") == "1" ? true : false;
                KartPortu = AyarlariKaydet.AyarGetir("KartPortu");
                try
                {
                    KartBaudRate = Convert.ToInt32(AyarlariKaydet.AyarGetir("KartBaudRate"));
                }
                catch (Exception)
                { }

                try
                {
                    // Convert.ToByte throws an OverflowException for numbers above 255, such as
                    // "300", and a FormatException for non-numeric text. Both are caught, so
                    // KartOkuyucuID stays at its previous value, 150 at startup.
                    KartOkuyucuID = Convert.ToByte(AyarlariKaydet.AyarGetir("KartOkuyucuID"));
                }
                catch (Exception)
                { }
            }
            else
            {
                AKSOkuyucu = false;
                MifareUSBKullan = false;
            }

            ParaKasasiKullan = AyarlariKaydet.AyarGetir("ParaKasasiKullan") == "1" ? true : false;
            ParaKasasiKullan2 = AyarlariKaydet.AyarGetir("ParaKasasiKullan2") == "1" ? true : false;
            IBMKasa = AyarlariKaydet.AyarGetir("IBMKasa") == "1" ? true : false;
            EcoBravo = AyarlariKaydet.AyarGetir("EcoBravo") == "1" ? true : false;
            KasaExe = AyarlariKaydet.AyarGetir("KasaExe") == "1" ? true : false;
            KasaExePath = AyarlariKaydet.AyarGetir("KasaExePath");

            GarsonGirisi = AyarlariKaydet.AyarGetir("GarsonGirisi") == "1" ? true : false;
            RGarsonGirisi = AyarlariKaydet.AyarGetir("RGarsonGirisi") == "1" ? true : false;

            TezgahtarGirisi = AyarlariKaydet.AyarGetir("TezgahtarGirisi") == "1" ? true : false;

            SatinAlmaAltBayi = AyarlariKaydet.AyarGetir("SatinAlmaAltBayi") == "1" ? true : false;

            SatisLoginden = AyarlariKaydet.AyarGetir("SatisLoginden") == "1" ? true : false;
            SeriNoYazdir = AyarlariKaydet.AyarGetir("SeriNoYazdir") == "1" ? true : false;
            SeriNoYazici = AyarlariKaydet.AyarGetir("SeriNoYazici");
            BarkodMusteri = AyarlariKaydet.AyarGetir("BarkodMusteri");

            SiparisCallerID = AyarlariKaydet.AyarGetir("SiparisCallerID") == "1" ? true : false;
            ESiparisCallerID = AyarlariKaydet.AyarGetir("ESiparisCallerID") == "1" ? true : false;

            MutabakatMektubuYolu = AyarlariKaydet.AyarGetir("MutabakatMektubuYolu");

            TeraziBilgiTopla = AyarlariKaydet.AyarGetir("TeraziBilgiTopla") == "1";

            // This assigns Genel.POSLocal, not a field of this class. ParametreYaz saves it back
            // from Genel under "POSLocal".
            Genel.POSLocal = AyarlariKaydet.AyarGetir("POSLocal");

            EFaturaPath = AyarlariKaydet.AyarGetir("EFaturaPath");
            EFaturaPathIade = AyarlariKaydet.AyarGetir("EFaturaPathIade");
            try
            {
                // The key is Genel.FirmaKodu followed directly by the name with no separator, so
                // FirmaKodu "01" gives "01EFaturaTipi". The e-invoice type, send type, both
                // credential pairs and NewGartevia are therefore kept per company code. A failed
                // parse leaves EFaturaTipi at its initializer, FaturaFirma.EFatura, at startup.
                EFaturaTipi = (CreateXML.Enums.FaturaFirma)Convert.ToInt32(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "EFaturaTipi"));
            }
            catch (Exception)
            { }

            try
            {
                EFaturaGonderimTipi = (CreateXML.Enums.FaturaGonderimTipi)Convert.ToInt32(AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "EFaturaGonderimTipi"));
            }
            catch (Exception)
            { }

            EFaturaKullanici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "EFaturaKullanici");
            EFaturaPassword = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "EFaturaPassword");

            eArsivMukellefiKullanici = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "eArsivMukellefiKullanici");
            eArsivMukellefiPassword = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "eArsivMukellefiPassword");

            NewGartevia = AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "NewGartevia") == "1";

            YemekSepetiKullanici = AyarlariKaydet.AyarGetir("YemekSepetiKullanici");
            LOGOCompany = AyarlariKaydet.AyarGetir("LOGOCompany");
            LOGOCustomer = AyarlariKaydet.AyarGetir("LOGOCustomer");
            MusteriFiyati = AyarlariKaydet.AyarGetir("MusteriFiyati");
            YemekSepetiPassword = AyarlariKaydet.AyarGetir("YemekSepetiPassword");

            EFaturaAnaBayiTek = AyarlariKaydet.AyarGetir("EFaturaAnaBayiTek") == "1";

            EFaturaUnvan = AyarlariKaydet.AyarGetir("EFaturaUnvan") == "1";

            eIrsaliye = AyarlariKaydet.AyarGetir("eIrsaliye") == "1";

            eEvrakIadeDahil = AyarlariKaydet.AyarGetir("eEvrakIadeDahil") == "1";

            eArsiv = AyarlariKaydet.AyarGetir("eArsiv") == "1";

            eEvrakIadeDahil = AyarlariKaydet.AyarGetir("eEvrakIadeDahil") == "1";

            eArsivMukellefi = AyarlariKaydet.AyarGetir("eArsivMukellefi") == "1";

            LOGO = AyarlariKaydet.AyarGetir("LOGO") == "1";

            SatirYuzdeİskonto = AyarlariKaydet.AyarGetir("SatirYuzdeİskonto") == "1";

            // Genel.TransferServisi is stored under the key "POSServer", and ParametreYaz writes
            // it back under the same key.
            Genel.TransferServisi = AyarlariKaydet.AyarGetir("POSServer") == "1";

            TeraziPanel = AyarlariKaydet.AyarGetir("TeraziPanel") == "1";

            TezgahHesapIkram = AyarlariKaydet.AyarGetir("TezgahHesapIkram") == "1";
            PossRapor = AyarlariKaydet.AyarGetir("PossRapor") == "1";

            TeraziPanelMasa = AyarlariKaydet.AyarGetir("TeraziPanelMasa") == "1";

            TeraziNetSatis = AyarlariKaydet.AyarGetir("TeraziNetSatis") == "1";

            TeraziBrutSatis = AyarlariKaydet.AyarGetir("TeraziBrutSatis") == "1";
            TeraziBirimi = AyarlariKaydet.AyarGetir("TeraziBirimi");

            MasaTakibindePOSSatisIptal = AyarlariKaydet.AyarGetir("MasaTakibindePOSSatisIptal") == "1" ? true : false;

            // From here on, values come from Parametre's typed readers instead of AyarGetir text,
            // and ParametreYaz saves them through Parametre.Kaydet. Moving a setting from one
            // store to the other means changing both methods.
            kuponBirimFiyati = Parametre.DegerDecimal("kuponBirimFiyati");

            Genel.EldeKalanOtomatik = Parametre.DegerBool("EldeKalanOtomatik");


            TopluFiyatDegistirme = Parametre.DegerBool("topluFiyatDegistirme");

            KasiyerSatisIptali = Parametre.DegerBool("kasiyerSatisIptali");

            KasiyerRaporlariGorsun = Parametre.DegerBool("kasiyerRaporlariGorsun");

            BayatDagitimdan = Parametre.DegerBool("bayatDagitimdan");

            BayatiUretimdenDus = Parametre.DegerBool("bayatiUretimdenDus");

            TezgahKasasiniOtomatikAktar = Parametre.DegerBool("TezgahKasasiniOtomatikAktar");

            HugineBarkodGonder = Parametre.DegerBool("HugineBarkodGonder");

            HuginBaglantiNoktasiBarcode = AyarlariKaydet.AyarGetir("HuginBaglantiNoktasiBarcode");

            AnlikYazarKasaBaglantisi = Parametre.DegerBool("AnlikYazarKasaBaglantisi");

            SoforeVerilenOtomatik = Parametre.DegerBool("SoforeVerilenOtomatik");

            UrunNosuPludanString = Parametre.DegerText("UrunNosuPludan");

            KasaDevriKullan = Parametre.DegerBool("KasaDevriKullan");

            POSKasaAcigiPersonele = Parametre.DegerBool("POSKasaAcigiPersonele");

            POSGunlukKasayaOtomatik = Parametre.DegerBool("POSGunlukKasayaOtomatik");

            OnEkDensi = Parametre.DegerText("OnEkDensi");

            OnEkBizerba = Parametre.DegerText("OnEkBizerba");

            OnEkCAS = Parametre.DegerText("OnEkCAS");

            AktarimdaIadeDus = Parametre.DegerBool("AktarimdaIadeDus");

            UretimEmrindeBirim = Parametre.DegerBool("UretimEmrindeBirim");

            PuantajOtomatik = Parametre.DegerBool("PuantajOtomatik", true);

            AktarimdaFaturaSil = Parametre.DegerBool("aktarimdaFaturaKisminiSil", true);

            AktarimdaIrsaliyeKoru = Parametre.DegerBool("AktarimdaIrsaliyeKoru", true);

            TezgahHesapKapamadaOdemePenceresi = Parametre.DegerBool("hesapKapamadaOdemePenceresi");

            MasaHesapKapamadaOdemePenceresi = Parametre.DegerBool("masaHesapKapamadaOdemePenceresi");

            TezgahOdemedeFisYazdir = Parametre.DegerBool("OdemedeFisYazdir");

            NakitOdemedeFisYazdir = Parametre.DegerBool("NakitOdemedeFisYazdir");

            MasaOdemedeFisYazdir = Parametre.DegerBool("masaOdemedeFisYazdir");

            // Genel.IptalIsareti is loaded as text and saved back under "iptalIsareti" by
            // ParametreYaz.
            Genel.IptalIsareti = Parametre.DegerText("iptalIsareti");

            POSMusterisiSubesiz = Parametre.DegerBool("POSMusterisiSubesiz");

            MerkezKasaSubesi = Parametre.DegerText("merkezKasaSubesi");

            BakiyeUretimden = Parametre.DegerBool("bakiyeUretimden");

            VardiyaliCalisma = Parametre.DegerBool("vardiyaliCalisma");

            MasrefGelir = Parametre.DegerBool("MasrefGelir");

            SubeTransferOtomatikOnay = Parametre.DegerBool("SubeTransferOtomatikOnay");

            DensiBarkodBaslangic = (int)Parametre.DegerLong("DensiBarkodBaslangic", 0);

            UretimdeDepo = Parametre.DegerBool("UretimdeDepo");

            DisaridakiSubelerAninda = Parametre.DegerBool("DisaridakiSubelerAninda");

            RecetedeTumUrunler = Parametre.DegerBool("RecetedeTumUrunler");

            // MasaSatistaSalon is read here only from Parametre, but ParametreYaz writes it to
            // both stores, once through AyarYaz and once through Parametre.Kaydet.
            MasaSatistaSalon = Parametre.DegerBool("MasaSatistaSalon");

            MobilAracYukleme = Parametre.DegerBool("MobilAracYukleme");

            MobilAracYuklemeTekServis = Parametre.DegerBool("MobilAracYuklemeTekServis");

            POSAltKategori = Parametre.DegerBool("POSAltKategori");

            MasaAltKategori = Parametre.DegerBool("MasaAltKategori");

            ServisAltKategori = Parametre.DegerBool("ServisAltKategori");

            Birim2 = Parametre.DegerBool("Birim2");
            SevkiyatiUretimdenDus = Parametre.DegerBool("sevkiyatiUretimdenDus");
            KisiSayisi = Parametre.DegerBool("KisiSayisi");
            BarkodBasilaniEngelle = Parametre.DegerBool("BarkodBasilaniEngelle");

            // Sales and purchase price indexes are clamped to at least 1. A stored 0 or -2 becomes
            // 1, while a stored 3 stays 3. Because the clamped value sits in the field, the next
            // ParametreYaz saves 1 rather than the original value.
            SatisFiyat = (int)Parametre.DegerLong("SatisFiyat", 1);
            if (SatisFiyat <= 0) SatisFiyat = 1;
            AlisFiyat = (int)Parametre.DegerLong("AlisFiyat", 1);
            if (AlisFiyat <= 0) AlisFiyat = 1;

            // The field starts at 5, but ParametreOku passes 1 as the second argument, and no
            // clamp follows. A stored zero or negative value is kept as is.
            MasaSonIslemSuresi = (int)Parametre.DegerLong("MasaSonIslemSuresi", 1);

            MasaSonIslemAlarm = Parametre.DegerBool("MasaSonIslemAlarm");

            SiparisBirimDonusturme = Parametre.DegerBool("SiparisBirimDonusturme", true);

            SevkiyatIslemBakiye = Parametre.DegerBool("SevkiyatIslemBakiye", false);

            IrsaliyeTarihiSistemden = Parametre.DegerBool("IrsaliyeTarihiSistemden", false);

            // Here ParametreOku passes true for SadeceGunlukRapor, which differs from the field's
            // false initializer. Likewise, SiparisBirimDonusturme and KasadaBakiye get true here
            // while their initializers are false.
            SadeceGunlukRapor = Parametre.DegerBool("SadeceGunlukRapor", true);
            GunlukRapordaSaat = Parametre.DegerBool("GunlukRapordaSaat", true);
            // These four reads have no try/catch. Non-numeric text throws out of ParametreOku and
            // skips every assignment after it, including the shift lookup. The fallback "0" means
            // that after a load a missing start hour is 0, not the initializer 8. There is no
            // range check, so a stored "25" stays 25.
            GunlukRaporBaslangicSaati = Convert.ToInt32(Parametre.DegerText("GunlukRaporBaslangicSaati", "0"));
            GunlukRaporBaslangicDakikasi = Convert.ToInt32(Parametre.DegerText("GunlukRaporBaslangicDakikasi", "0"));
            GunlukRaporBitisSaati = Convert.ToInt32(Parametre.DegerText("GunlukRaporBitisSaati", "0"));
            GunlukRaporBitisDakikasi = Convert.ToInt32(Parametre.DegerText("GunlukRaporBitisDakikasi", "0"));

            POSSatisAltMenu = Parametre.DegerBool("POSSatisAltMenu", true);

            MasaTakibindeOdemePaneli = Parametre.DegerBool("MasaTakibindeOdemePaneli", true);

            AciligindaPOSGunlukAktarim = Parametre.DegerBool("AciligindaPOSGunlukAktarim", false);

            POSDugmeFiyat = Parametre.DegerBool("POSDugmeFiyat");

            CallerIDOtomatikSil = Parametre.DegerBool("CallerIDOtomatikSil");

            MasadaTutar = Parametre.DegerBool("MasadaTutar");

            ESevkiyatPOSMusterisi = Parametre.DegerBool("ESevkiyatPOSMusterisi");

            POSYaziKaydir = Parametre.DegerBool("POSYaziKaydir");

            ResimYazi = Parametre.DegerBool("ResimYazi");

            AmbalajTezgah = Parametre.DegerBool("Ambalaj");

            AmbalajMasa = Parametre.DegerBool("AmbalajMasa");

            AmbalajServis = Parametre.DegerBool("AmbalajServis");

            YataySevkiyatFiyat = Parametre.DegerBool("YataySevkiyatFiyat");

            SevkiyatGunlukKasayaOtomatik = Parametre.DegerBool("SevkiyatGunlukKasayaOtomatik");

            SevkiyatKacIrsaliye = Parametre.DegerBool("SevkiyatKacIrsaliye");

            KasadaBakiye = Parametre.DegerBool("KasadaBakiye", true);

            KasaAnaKaynagi = Parametre.DegerBool("KasaAnaKaynagi", true);

            UrunIlaveSatista = Parametre.DegerBool("UrunIlaveSatista", false);

            SatinAlmaFiyatYaz = Parametre.DegerBool("SatinAlmaFiyatYaz", false);

            Genel.PuantajCalisilanYil = Parametre.DegerBool("PuantajCalisilanYil");

            IptalAciklamaSor = Parametre.DegerBool("IptalAciklamaSor");

            UrunFiyati = Parametre.DegerBool("UrunFiyati");

            BayiTedarikciSubesiz = Parametre.DegerBool("BayiTedarikciSubesiz");

            // Shift mode stays on only when SysaVo.Sifre.FirmaBilgileri.Ozellik15 is true,
            // whatever the stored parameter says. ParametreYaz saves VardiyaliCalisma, so a value
            // forced false here is stored as false on the next save.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik15)
                VardiyaliCalisma = false;

            if (VardiyaliCalisma)
            {
                DataTable dtPersonel = new DataTable();
                // This uses the dtVeriDoldur overload without a BaglantiTipi argument, unlike
                // depolar and sayimlar. It sends a null Genel.User as an empty string.
                Genel.baglanti.dtVeriDoldur(dtPersonel, "SELECT vardiya, ilkServis, sonServis FROM frPersonel WHERE kullaniciKodu = @kullaniciKodu", new SqlParameter[] { new SqlParameter("@kullaniciKodu", (object)Genel.User ?? string.Empty) }, false);
                // Only the first matching row is used. A null in any of the three columns gives
                // 0 for that field. A non-numeric value throws out of
                // ParametreOku, because this block has no try/catch.
                if (dtPersonel.Rows.Count > 0)
                {
                    Vardiya = dtPersonel.Rows[0].IsNull("vardiya") ? 0 : Convert.ToInt32(dtPersonel.Rows[0]["vardiya"]);
                    IlkServis = dtPersonel.Rows[0].IsNull("ilkServis") ? 0 : Convert.ToInt32(dtPersonel.Rows[0]["ilkServis"]);
                    SonServis = dtPersonel.Rows[0].IsNull("sonServis") ? 0 : Convert.ToInt32(dtPersonel.Rows[0]["sonServis"]);
                }
                else
                {
                    // When frPersonel has no row for the user, shift mode is switched off and
                    // Vardiya, IlkServis and SonServis keep their previous values. A ParametreYaz
                    // that follows then saves vardiyaliCalisma as false.
                    VardiyaliCalisma = false;
                }
            }
        }

        /// <summary>
        /// Writes the fields back in the same two groups ParametreOku reads: AyarlariKaydet.AyarYaz
        /// for text keys and Parametre.Kaydet for typed values. Booleans go to AyarYaz as "1" or
        /// "0", which is the only form ParametreOku treats as true. Prefixed keys are built from
        /// Genel.SubeKodu and Genel.FirmaKodu as they stand at save time.
        /// </summary>
        internal static void ParametreYaz()
        {
            AyarlariKaydet.AyarYaz("MasaTakibindePOSSatisIptal", MasaTakibindePOSSatisIptal ? "1" : "0");
            AyarlariKaydet.AyarYaz("barkoUrunAdi", barkoUrunAdi);
            AyarlariKaydet.AyarYaz("barkoNo", barkoNo);
            AyarlariKaydet.AyarYaz("barkoFiyat", barkoFiyat);
            AyarlariKaydet.AyarYaz("BarkodDiz", BarkodDizayni ? "1" : "0");
            AyarlariKaydet.AyarYaz("HarcananListesi", harcananListeGoster ? "1" : "0");
            AyarlariKaydet.AyarYaz("Pidion", PidionKullan ? "1" : "0");
            AyarlariKaydet.AyarYaz("PidionMasaTakibi", PidionMasaTakibi ? "1" : "0");
            AyarlariKaydet.AyarYaz("GarsonSifresiz", GarsonSifresiz ? "1" : "0");
            AyarlariKaydet.AyarYaz("HuginBaglantiNoktasiBarcode", HuginBaglantiNoktasiBarcode);
            AyarlariKaydet.AyarYaz("GunlukRaporGizle", gunlukRaporGizle ? "1" : "0");
            AyarlariKaydet.AyarYaz("PosRaporlari", posRaporlari ? "1" : "0");

            AyarlariKaydet.AyarYaz("YazdirmaServisiKullan", YazdirmaServisiKullan ? "1" : "0");
            AyarlariKaydet.AyarYaz("SiparisleriGoster", SiparisleriGoster ? "1" : "0");
            AyarlariKaydet.AyarYaz("MasalardaUrunleriGoster", MasalardaUrunleriGoster ? "1" : "0");

            AyarlariKaydet.AyarYaz("CallerIDKullan", CallerIDKullan ? "1" : "0");
            AyarlariKaydet.AyarYaz("POSAktarimGoster", POSAktarimGoster ? "1" : "0");
            AyarlariKaydet.AyarYaz("CallerIDCihaz", CallerIDCihaz);
            AyarlariKaydet.AyarYaz("LOGODB", LOGODB);
            AyarlariKaydet.AyarYaz("Country", Country);

            AyarlariKaydet.AyarYaz("EPadTest", Vera ? "1" : "0");

            AyarlariKaydet.AyarYaz("MikroSaray", MikroSaray ? "1" : "0");
            AyarlariKaydet.AyarYaz("MikroSarayIP", MikroSarayIP);

            AyarlariKaydet.AyarYaz("BizerbaTerazi", BizerbaTerazi ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSTeraziPortu", POSTeraziPortu);
            // Enum settings are saved as the decimal text of their underlying int, which is what
            // the guarded Convert.ToInt32 reads in ParametreOku expect. The same applies to
            // EFaturaTipi and EFaturaGonderimTipi below.
            AyarlariKaydet.AyarYaz("POSTeraziTipi", ((int)POSTeraziTipi).ToString());

            AyarlariKaydet.AyarYaz("POSLCDPortu", POSLCDPortu);
            AyarlariKaydet.AyarYaz("POSLCDSatir1", LCD2X20.POSLCDSatir1);
            AyarlariKaydet.AyarYaz("POSLCDSatir2", LCD2X20.POSLCDSatir2);

            AyarlariKaydet.AyarYaz("TeraziTextYol", TeraziTextYol);
            AyarlariKaydet.AyarYaz(Genel.SubeKodu + "_TeraziFTP", TeraziFTP);
            AyarlariKaydet.AyarYaz(Genel.SubeKodu + "_TeraziFTPUser", TeraziFTPUser);
            AyarlariKaydet.AyarYaz(Genel.SubeKodu + "_TeraziFTPPassword", TeraziFTPPassword);
            AyarlariKaydet.AyarYaz("TeraziSubeKodu", TeraziSubeKodu);
            AyarlariKaydet.AyarYaz("TeraziAdedi", TeraziAdedi);

            AyarlariKaydet.AyarYaz("SubeTransferDokunmatik", SubeTransferDokunmatik ? "1" : "0");

            AyarlariKaydet.AyarYaz("GarsonIptalSuresi", GarsonIptalSuresi.ToString());

            AyarlariKaydet.AyarYaz("SMSServisi", SMSServisi);

            AyarlariKaydet.AyarYaz("HesapKapamaFisKes", HesapKapamaFisKes ? "1" : "0");

            AyarlariKaydet.AyarYaz("HesapKapamaOtomatikMasaDegistir", HesapKapamaOtomatikMasaDegistir ? "1" : "0");

            AyarlariKaydet.AyarYaz("GirisEkraniniKilitle", GirisEkraniniKilitle ? "1" : "0");

            AyarlariKaydet.AyarYaz("FaturalariTransferEt", FaturalariTransferEt ? "1" : "0");

            AyarlariKaydet.AyarYaz("TezgahSalonID", TezgahSalonID.ToString());

            AyarlariKaydet.AyarYaz("TezgahSalonKasa", TezgahSalonKasa ? "1" : "0");

            AyarlariKaydet.AyarYaz("GunlukKasaDevirAcik", GunlukKasaDevirAcik ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSGunlukRaporlari", POSGunlukRaporlari ? "1" : "0");

            AyarlariKaydet.AyarYaz("TransferFirmaID", TransferFirmaID.ToString());
            AyarlariKaydet.AyarYaz("TransferFirmaUnvani", TransferFirmaUnvani);
            AyarlariKaydet.AyarYaz("TransferFirmaNETSIS", TransferFirmaNETSIS);

            AyarlariKaydet.AyarYaz("AracYuklemedeKasa", AracYuklemedeKasa ? "1" : "0");

            AyarlariKaydet.AyarYaz("MasaSatistaSalon", MasaSatistaSalon ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSNumerikKlavye", POSNumerikKlavye ? "1" : "0");
            AyarlariKaydet.AyarYaz("MasaNumerikKlavye", MasaNumerikKlavye ? "1" : "0");
            AyarlariKaydet.AyarYaz("GarsonNumerikKlavye", GarsonNumerikKlavye ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSOnIzleme", POSOnIzleme ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSOptimal", POSOptimal ? "1" : "0");

            AyarlariKaydet.AyarYaz("KartliSatis", KartliSatis ? "1" : "0");
            // AKSOkuyucu, MifareUSBKullan and the card port settings are written whatever
            // KartliSatis is. This is how a load with KartliSatis off turns the reader flags into
            // a stored "0".
            AyarlariKaydet.AyarYaz("AKSOkuyucu", AKSOkuyucu ? "1" : "0");

            AyarlariKaydet.AyarYaz("ParaBirimiSag", ParaBirimiSag ? "1" : "0");
            AyarlariKaydet.AyarYaz("Currency", Currency);

            AyarlariKaydet.AyarYaz("MifareUSBKullan", MifareUSBKullan ? "1" : "0");
            AyarlariKaydet.AyarYaz("KartPortu", KartPortu);
            AyarlariKaydet.AyarYaz("KartBaudRate", KartBaudRate.ToString());
            AyarlariKaydet.AyarYaz("KartOkuyucuID", KartOkuyucuID.ToString());

            AyarlariKaydet.AyarYaz("ParaKasasiKullan", ParaKasasiKullan ? "1" : "0");
            AyarlariKaydet.AyarYaz("ParaKasasiKullan2", ParaKasasiKullan2 ? "1" : "0");

            AyarlariKaydet.AyarYaz("IBMKasa", IBMKasa ? "1" : "0");
            AyarlariKaydet.AyarYaz("EcoBravo", EcoBravo ? "1" : "0");
            AyarlariKaydet.AyarYaz("KasaExe", KasaExe ? "1" : "0");
            AyarlariKaydet.AyarYaz("KasaExePath", KasaExePath);

            AyarlariKaydet.AyarYaz("GarsonGirisi", GarsonGirisi ? "1" : "0");
            AyarlariKaydet.AyarYaz("RGarsonGirisi", RGarsonGirisi ? "1" : "0");

            AyarlariKaydet.AyarYaz("TezgahtarGirisi", TezgahtarGirisi ? "1" : "0");

            AyarlariKaydet.AyarYaz("SatinAlmaAltBayi", SatinAlmaAltBayi ? "1" : "0");

            AyarlariKaydet.AyarYaz("GarsonCagirPortu", GarsonCagirPortu);

            AyarlariKaydet.AyarYaz("SatisLoginden", SatisLoginden ? "1" : "0");
            AyarlariKaydet.AyarYaz("SeriNoYazdir", SeriNoYazdir ? "1" : "0");
            AyarlariKaydet.AyarYaz("SeriNoYazici", SeriNoYazici);
            AyarlariKaydet.AyarYaz("BarkodMusteri", BarkodMusteri);

            AyarlariKaydet.AyarYaz("SiparisCallerID", SiparisCallerID ? "1" : "0");
            AyarlariKaydet.AyarYaz("ESiparisCallerID", ESiparisCallerID ? "1" : "0");

            AyarlariKaydet.AyarYaz("MutabakatMektubuYolu", MutabakatMektubuYolu);

            AyarlariKaydet.AyarYaz("TeraziBilgiTopla", TeraziBilgiTopla ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSLocal", Genel.POSLocal);

            AyarlariKaydet.AyarYaz("EFaturaPath", EFaturaPath);
            AyarlariKaydet.AyarYaz("EFaturaPathIade", EFaturaPathIade);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "EFaturaTipi", ((int)EFaturaTipi).ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "EFaturaGonderimTipi", ((int)EFaturaGonderimTipi).ToString());

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "EFaturaKullanici", EFaturaKullanici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "EFaturaPassword", EFaturaPassword);

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "eArsivMukellefiKullanici", eArsivMukellefiKullanici);
            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "eArsivMukellefiPassword", eArsivMukellefiPassword);

            // This stores Genel.FirmaKodu under the key "Firma". ParametreOku does not read that
            // key back.
            AyarlariKaydet.AyarYaz("Firma", Genel.FirmaKodu);
            AyarlariKaydet.AyarYaz("YemekSepetiKullanici", YemekSepetiKullanici);
            AyarlariKaydet.AyarYaz("LOGOCompany", LOGOCompany);
            AyarlariKaydet.AyarYaz("LOGOCustomer", LOGOCustomer);
            AyarlariKaydet.AyarYaz("MusteriFiyati", MusteriFiyati);
            AyarlariKaydet.AyarYaz("YemekSepetiPassword", YemekSepetiPassword);

            AyarlariKaydet.AyarYaz("EFaturaAnaBayiTek", EFaturaAnaBayiTek ? "1" : "0");

            AyarlariKaydet.AyarYaz(Genel.FirmaKodu + "NewGartevia", NewGartevia ? "1" : "0");

            AyarlariKaydet.AyarYaz("EFaturaUnvan", EFaturaUnvan ? "1" : "0");

            AyarlariKaydet.AyarYaz("eIrsaliye", eIrsaliye ? "1" : "0");

            AyarlariKaydet.AyarYaz("eEvrakIadeDahil", eEvrakIadeDahil ? "1" : "0");

            AyarlariKaydet.AyarYaz("eArsiv", eArsiv ? "1" : "0");

            AyarlariKaydet.AyarYaz("eArsivMukellefi", eArsivMukellefi ? "1" : "0");

            AyarlariKaydet.AyarYaz("SatirYuzdeİskonto", SatirYuzdeİskonto ? "1" : "0");

            AyarlariKaydet.AyarYaz("LOGO", LOGO ? "1" : "0");

            AyarlariKaydet.AyarYaz("POSServer", Genel.TransferServisi ? "1" : "0");

            AyarlariKaydet.AyarYaz("TeraziPanel", TeraziPanel ? "1" : "0");

            AyarlariKaydet.AyarYaz("TezgahHesapIkram", TezgahHesapIkram ? "1" : "0");
            AyarlariKaydet.AyarYaz("PossRapor", PossRapor ? "1" : "0");

            AyarlariKaydet.AyarYaz("TeraziPanelMasa", TeraziPanelMasa ? "1" : "0");

            AyarlariKaydet.AyarYaz("TeraziNetSatis", TeraziNetSatis ? "1" : "0");

            AyarlariKaydet.AyarYaz("TeraziBrutSatis", TeraziBrutSatis ? "1" : "0");
            AyarlariKaydet.AyarYaz("TeraziBirimi", TeraziBirimi);

            AyarlariKaydet.AyarYaz("Certifika", Certifica ? "1" : "0");
            AyarlariKaydet.AyarYaz("Harcanan", Harcanan ? "1" : "0");

            Parametre.Kaydet("kuponBirimFiyati", kuponBirimFiyati);

            Parametre.Kaydet("EldeKalanOtomatik", Genel.EldeKalanOtomatik);

            Parametre.Kaydet("topluFiyatDegistirme", TopluFiyatDegistirme);

            Parametre.Kaydet("kasiyerSatisIptali", KasiyerSatisIptali);

            Parametre.Kaydet("kasiyerRaporlariGorsun", KasiyerRaporlariGorsun);

            Parametre.Kaydet("bayatDagitimdan", BayatDagitimdan);

            Parametre.Kaydet("bayatiUretimdenDus", BayatiUretimdenDus);

            Parametre.Kaydet("TezgahKasasiniOtomatikAktar", TezgahKasasiniOtomatikAktar);

            Parametre.Kaydet("HugineBarkodGonder", HugineBarkodGonder);

            Parametre.Kaydet("AnlikYazarKasaBaglantisi", AnlikYazarKasaBaglantisi);

            Parametre.Kaydet("SoforeVerilenOtomatik", SoforeVerilenOtomatik);

            Parametre.Kaydet("urunNosuPludan", UrunNosuPludanString);

            Parametre.Kaydet("KasaDevriKullan", KasaDevriKullan);

            Parametre.Kaydet("OnEkDensi", OnEkDensi);
            Parametre.Kaydet("OnEkBizerba", OnEkBizerba);
            Parametre.Kaydet("OnEkCAS", OnEkCAS);

            Parametre.Kaydet("POSKasaAcigiPersonele", POSKasaAcigiPersonele);

            Parametre.Kaydet("POSGunlukKasayaOtomatik", POSGunlukKasayaOtomatik);

            Parametre.Kaydet("SevkiyatTeraziPortu", ""); //ARTIK YOK

            Parametre.Kaydet("AktarimdaIadeDus", AktarimdaIadeDus);

            Parametre.Kaydet("UretimEmrindeBirim", UretimEmrindeBirim);

            Parametre.Kaydet("PuantajOtomatik", PuantajOtomatik);

            Parametre.Kaydet("aktarimdaFaturaKisminiSil", AktarimdaFaturaSil);

            Parametre.Kaydet("AktarimdaIrsaliyeKoru", AktarimdaIrsaliyeKoru);

            Parametre.Kaydet("hesapKapamadaOdemePenceresi", TezgahHesapKapamadaOdemePenceresi);

            Parametre.Kaydet("OdemedeFisYazdir", TezgahOdemedeFisYazdir);

            Parametre.Kaydet("NakitOdemedeFisYazdir", NakitOdemedeFisYazdir);

            Parametre.Kaydet("iptalIsareti", Genel.IptalIsareti);

            Parametre.Kaydet("POSMusterisiSubesiz", POSMusterisiSubesiz);

            Parametre.Kaydet("masahesapKapamadaOdemePenceresi", MasaHesapKapamadaOdemePenceresi);

            Parametre.Kaydet("masaOdemedeFisYazdir", MasaOdemedeFisYazdir);

            Parametre.Kaydet("merkezKasaSubesi", MerkezKasaSubesi);

            Parametre.Kaydet("bakiyeUretimden", BakiyeUretimden);
            Parametre.Kaydet("vardiyaliCalisma", VardiyaliCalisma);

            Parametre.Kaydet("MasrefGelir", MasrefGelir);

            Parametre.Kaydet("SubeTransferOtomatikOnay", SubeTransferOtomatikOnay);

            Parametre.Kaydet("DensiBarkodBaslangic", DensiBarkodBaslangic);

            Parametre.Kaydet("UretimdeDepo", UretimdeDepo);

            Parametre.Kaydet("DisaridakiSubelerAninda", DisaridakiSubelerAninda);

            Parametre.Kaydet("RecetedeTumUrunler", RecetedeTumUrunler);

            Parametre.Kaydet("MasaSatistaSalon", MasaSatistaSalon);

            Parametre.Kaydet("MobilAracYukleme", MobilAracYukleme);

            Parametre.Kaydet("MobilAracYuklemeTekServis", MobilAracYuklemeTekServis);

            Parametre.Kaydet("POSAltKategori", POSAltKategori);
            Parametre.Kaydet("MasaAltKategori", MasaAltKategori);
            Parametre.Kaydet("ServisAltKategori", ServisAltKategori);

            Parametre.Kaydet("Birim2", Birim2);
            Parametre.Kaydet("sevkiyatiUretimdenDus", SevkiyatiUretimdenDus);
            Parametre.Kaydet("KisiSayisi", KisiSayisi);
            Parametre.Kaydet("BarkodBasilaniEngelle", BarkodBasilaniEngelle);

            Parametre.Kaydet("SatisFiyat", SatisFiyat);
            Parametre.Kaydet("AlisFiyat", AlisFiyat);

            Parametre.Kaydet("MasaSonIslemSuresi", MasaSonIslemSuresi);

            Parametre.Kaydet("MasaSonIslemAlarm", MasaSonIslemAlarm);

            Parametre.Kaydet("SiparisBirimDonusturme", SiparisBirimDonusturme);

            Parametre.Kaydet("SevkiyatIslemBakiye", SevkiyatIslemBakiye);

            Parametre.Kaydet("IrsaliyeTarihiSistemden", IrsaliyeTarihiSistemden);

            Parametre.Kaydet("POSDugmeFiyat", POSDugmeFiyat);

            Parametre.Kaydet("CallerIDOtomatikSil", CallerIDOtomatikSil);

            Parametre.Kaydet("MasadaTutar", MasadaTutar);

            Parametre.Kaydet("ESevkiyatPOSMusterisi", ESevkiyatPOSMusterisi);

            Parametre.Kaydet("POSYaziKaydir", POSYaziKaydir);

            Parametre.Kaydet("ResimYazi", ResimYazi);

            Parametre.Kaydet("Ambalaj", AmbalajTezgah);
            Parametre.Kaydet("AmbalajMasa", AmbalajMasa);
            Parametre.Kaydet("AmbalajServis", AmbalajServis);

            Parametre.Kaydet("YataySevkiyatFiyat", YataySevkiyatFiyat);

            Parametre.Kaydet("SevkiyatGunlukKasayaOtomatik", SevkiyatGunlukKasayaOtomatik);

            Parametre.Kaydet("SevkiyatKacIrsaliye", SevkiyatKacIrsaliye);

            Parametre.Kaydet("KasadaBakiye", KasadaBakiye);

            Parametre.Kaydet("KasaAnaKaynagi", KasaAnaKaynagi);

            Parametre.Kaydet("UrunIlaveSatista", UrunIlaveSatista);

            Parametre.Kaydet("SatinAlmaFiyatYaz", SatinAlmaFiyatYaz);

            Parametre.Kaydet("PuantajCalisilanYil", Genel.PuantajCalisilanYil);

            Parametre.Kaydet("IptalAciklamaSor", IptalAciklamaSor);

            Parametre.Kaydet("SadeceGunlukRapor", SadeceGunlukRapor);
            Parametre.Kaydet("GunlukRapordaSaat", GunlukRapordaSaat);
            Parametre.Kaydet("GunlukRaporBaslangicSaati", GunlukRaporBaslangicSaati);
            Parametre.Kaydet("GunlukRaporBaslangicDakikasi", GunlukRaporBaslangicDakikasi);
            Parametre.Kaydet("GunlukRaporBitisSaati", GunlukRaporBitisSaati);
            Parametre.Kaydet("GunlukRaporBitisDakikasi", GunlukRaporBitisDakikasi);

            Parametre.Kaydet("POSSatisAltMenu", POSSatisAltMenu);

            Parametre.Kaydet("MasaTakibindeOdemePaneli", MasaTakibindeOdemePaneli);

            Parametre.Kaydet("AciligindaPOSGunlukAktarim", AciligindaPOSGunlukAktarim);

            Parametre.Kaydet("UrunFiyati", UrunFiyati);

            // These two values are saved through Parametre.SubesizKaydet rather than
            // Parametre.Kaydet. ParametreOku reads BayiTedarikciSubesiz back with
            // Parametre.DegerBool.
            Parametre.SubesizKaydet("BayiTedarikciSubesiz", BayiTedarikciSubesiz);

            Parametre.SubesizKaydet("Yemeksepeti", Yemeksepeti);
        }

        /// <summary>
        /// Kisi1 to Kisi4 and OkumaSuresi are plain wrappers over private static fields, with no
        /// validation. Neither ParametreOku nor ParametreYaz touches them, so they hold only what
        /// callers set during the session, and the strings are null until then.
        /// </summary>
        public static string Kisi1
        {
            get
            {
                return _kisi1;
            }
            set
            {
                _kisi1 = value;
            }
        }

        public static string Kisi2
        {
            get
            {
                return _kisi2;
            }
            set
            {
                _kisi2 = value;
            }
        }

        public static string Kisi3
        {
            get
            {
                return _kisi3;
            }
            set
            {
                _kisi3 = value;
            }
        }

        public static string Kisi4
        {
            get
            {
                return _kisi4;
            }
            set
            {
                _kisi4 = value;
            }
        }

        public static int OkumaSuresi
        {
            get
            {
                return _okumaSuresi;
            }
            set
            {
                _okumaSuresi = value;
            }
        }

        private static string _kisi1;
        private static string _kisi2;
        private static string _kisi3;
        private static string _kisi4;
        private static int _okumaSuresi;

        /// <summary>
        /// Stores the member's name, not its number. aramaKriterleri.plaka gives "plaka", and None
        /// gives the text "None", not an empty string.
        /// </summary>
        public static void aramaKriteriEkle(aramaKriterleri arama)
        {
            arancakAlan = arama.ToString();
        }

        /// <summary>
        /// Master is a switch that expires one hour after it was last set. For example, if it is
        /// set true at 10:00, a get at 10:30 returns true, and a get after 11:00 returns false and
        /// clears _master, so it stays false afterwards. The setter stamps the time even when given
        /// false. The check uses local DateTime.Now, so a clock change can shorten or lengthen the
        /// hour.
        /// </summary>
        public static bool Master
        {
            get
            {
                if (_master)
                {
                    // The comparison is strict, so a read at exactly one hour after setting still
                    // returns true.
                    if (DateTime.Now > _mastime.AddHours(1))
                    {
                        _master = false;
                        return false;
                    }
                    else
                        return true;
                }
                else
                    return false;
            }
            set
            {
                _master = value;
                _mastime = DateTime.Now;
            }
        }

        private static bool _master = false;

        /// <summary>
        /// _mastime is stamped when the class initializes, but the getter reads it only while
        /// _master is true, so that initial stamp never decides the result.
        /// </summary>
        private static DateTime _mastime = DateTime.Now;

        /// <summary>
        /// Returns the screen bounds of one grid cell from the view's current layout info.
        /// DebuggerNonUserCode makes the debugger step over this method. The cast assumes that
        /// view.GetViewInfo returns a GridViewInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Drawing.Rectangle GetCellRect(GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo gridViewInfo = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = gridViewInfo.GetGridCellInfo(rowHandle, column.AbsoluteIndex);
            // When no cell info exists for that row handle and column, the method returns
            // Rectangle.Empty (all zero), so callers should test IsEmpty before using the bounds.
            if (cellInfo != null)
                return cellInfo.Bounds;
            return System.Drawing.Rectangle.Empty;
        }

        /// <summary>
        /// YapimAsamasinda, YeniVersiyon and ESevkiyat read and write Ozellik24, Ozellik23 and
        /// Ozellik14 on SysaVo.Sifre.FirmaBilgileri directly, with no local copy. A set changes the
        /// shared flag for every reader, and ParametreYaz does not save these flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static bool YapimAsamasinda
        {
            get
            {
                return SysaVo.Sifre.FirmaBilgileri.Ozellik24;
            }
            set
            {
                SysaVo.Sifre.FirmaBilgileri.Ozellik24 = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static bool YeniVersiyon
        {
            get
            {
                return SysaVo.Sifre.FirmaBilgileri.Ozellik23;
            }
            set
            {
                SysaVo.Sifre.FirmaBilgileri.Ozellik23 = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static bool ESevkiyat
        {
            get
            {
                return SysaVo.Sifre.FirmaBilgileri.Ozellik14;
            }
            set
            {
                SysaVo.Sifre.FirmaBilgileri.Ozellik14 = value;
            }
        }

        /// <summary>
        /// Depo is read-only and returns Ozellik11 on every get.
        /// </summary>
        public static bool Depo
        {
            get
            {
                return SysaVo.Sifre.FirmaBilgileri.Ozellik11;
            }
        }

        /// <summary>
        /// DensiBarkodBaslangic is loaded in ParametreOku as a long with fallback 0 and narrowed to
        /// int, and it is saved back through Parametre.Kaydet.
        /// </summary>
        public static int DensiBarkodBaslangic = 0;

        public static string POSTeraziPortu;
        /// <summary>
        /// POSTeraziTipi has no initializer, so it is default(TeraziTipi) until a load parses a
        /// stored integer.
        /// </summary>
        public static TeraziTipi POSTeraziTipi;
        public static string POSLCDPortu;
        /// <summary>
        /// POSLCDPortuOK is not loaded or saved by this class.
        /// </summary>
        public static bool POSLCDPortuOK = false;

        public static string SMSServisi;

        public static string GarsonCagirPortu;

        public static string MusteriFiyati;

        public static bool Vera = false;

        public static bool MikroSaray = false;
        public static string MikroSarayIP = "";

        public static bool BizerbaTerazi = false;

        public static string TeraziTextYol = "";
        public static string TeraziFTP = "";
        public static string TeraziFTPUser = "";
        public static string TeraziFTPPassword = "";
        /// <summary>
        /// TeraziSubeKodu and TeraziAdedi are kept as text even with numeric defaults. They are
        /// loaded and saved without conversion, so non-numeric text passes through unchanged.
        /// </summary>
        public static string TeraziSubeKodu = "1";
        public static string TeraziAdedi = "1";

        public static string MerkezKasaSubesi = "";

        public static bool SubeTransferDokunmatik = false;
        public static int GarsonIptalSuresi = 0;

        public static bool BakiyeUretimden = true;
        public static bool VardiyaliCalisma = false;
        public static bool MasrefGelir = false;

        public static long TezgahSalonID = 0;
        public static bool TezgahSalonKasa = false;
        public static bool GunlukKasaDevirAcik = false;
        public static bool POSGunlukRaporlari = true;

        public static bool HesapKapamaFisKes = false;
        public static bool HesapKapamaOtomatikMasaDegistir = false;
        public static bool SubeTransferOtomatikOnay = false;

        public static bool GirisEkraniniKilitle = false;

        public static bool FaturalariTransferEt = false;
        public static long TransferFirmaID = 0;
        public static string TransferFirmaUnvani = "";
        public static string TransferFirmaNETSIS = "";

        public static bool UretimdeDepo = false;
        public static bool DisaridakiSubelerAninda = false;
        public static bool RecetedeTumUrunler = false;
        public static bool AracYuklemedeKasa = false;
        public static bool MasaSatistaSalon = false;
        public static bool POSNumerikKlavye = false;
        public static bool MasaNumerikKlavye = false;
        public static bool GarsonNumerikKlavye = false;

        public static bool POSOnIzleme = false;
        public static bool POSOptimal = false;
        public static bool KartliSatis = false;
        public static bool AKSOkuyucu = false;
        /// <summary>
        /// This starts true, but ParametreOku keeps it true only when the stored text is exactly
        /// "1". The same holds for GarsonGirisi, RGarsonGirisi, posRaporlari, POSGunlukRaporlari
        /// and TeraziBilgiTopla.
        /// </summary>
        public static bool ParaBirimiSag = true;
        public static bool MifareUSBKullan = false;
        public static string KartEkBilgi = "KIOSK KART NO";
        public static string KartPortu = "COM3";
        /// <summary>
        /// KartPortu, KartBaudRate and KartOkuyucuID keep these initializers until a load with
        /// KartliSatis "1" reads them. A failed parse of either number also leaves the current
        /// value.
        /// </summary>
        public static int KartBaudRate = 115200;
        public static byte KartOkuyucuID = 150;

        public static bool ParaKasasiKullan = false;
        public static bool ParaKasasiKullan2 = false;
        public static bool IBMKasa = false;
        public static bool EcoBravo = false;
        public static bool KasaExe = false;
        public static string KasaExePath = "";

        public static bool GarsonGirisi = true;
        public static bool RGarsonGirisi = true;

        public static bool TezgahtarGirisi = false;

        public static bool SatinAlmaAltBayi = false;

        public static bool SatisLoginden = false;
        public static bool SeriNoYazdir = false;
        /// <summary>
        /// ParametreOku replaces this default printer name with AyarGetir("SeriNoYazici"), with no
        /// fallback.
        /// </summary>
        public static string SeriNoYazici = "ARGOX OS-214 plus series PPLA #2";
        public static string BarkodMusteri = "";
        public static bool SiparisCallerID = false;
        public static bool ESiparisCallerID = false;

        public static bool Birim2 = false;
        public static bool SevkiyatiUretimdenDus = false;
        public static bool KisiSayisi = false;
        public static bool BarkodBasilaniEngelle = false;
        public static int SatisFiyat = 1;
        public static int AlisFiyat = 1;
        public static int MasaSonIslemSuresi = 5;
        public static bool MasaSonIslemAlarm = false;
        public static string MutabakatMektubuYolu = "";

        public static bool SiparisBirimDonusturme = false;
        public static bool SevkiyatIslemBakiye = false;

        public static bool IrsaliyeTarihiSistemden = false;

        public static bool TeraziBilgiTopla = true;

        public static bool POSDugmeFiyat = false;

        public static bool CallerIDOtomatikSil = false;


        public static bool MasadaTutar = false;

        public static bool TeraziPanel = false;

        public static bool TezgahHesapIkram = false;

        public static bool PossRapor = false;

        public static bool TeraziPanelMasa = false;

        public static bool TeraziNetSatis = false;

        public static bool TeraziBrutSatis = false;

        public static string TeraziBirimi = "";

        public static bool ESevkiyatPOSMusterisi = false;

        public static bool POSYaziKaydir = false;

        public static bool ResimYazi = false;

        /// <summary>
        /// The tezgah flag uses the key "Ambalaj", while the masa and servis flags use their own
        /// field names as keys.
        /// </summary>
        public static bool AmbalajTezgah = true;
        public static bool AmbalajMasa = true;
        public static bool AmbalajServis = true;

        public static bool YataySevkiyatFiyat = true;

        public static bool SevkiyatGunlukKasayaOtomatik = false;

        public static bool SevkiyatKacIrsaliye = false;

        public static bool KasadaBakiye = false;

        public static bool KasaAnaKaynagi = false;

        public static bool UrunIlaveSatista = true;

        public static bool SatinAlmaFiyatYaz = false;

        /// <summary>
        /// Application.StartupPath is read when the class is first initialized. ParametreOku then
        /// replaces both paths with AyarGetir results, with no fallback.
        /// </summary>
        public static string EFaturaPath = Application.StartupPath;
        public static string EFaturaPathIade = Application.StartupPath;

        public static bool Certifica = false;

        public static bool Harcanan = false;

        /// <summary>
        /// These initializers are what EFaturaTipi and EFaturaGonderimTipi keep when the
        /// per-company stored text is missing or cannot be parsed as an integer.
        /// </summary>
        public static CreateXML.Enums.FaturaFirma EFaturaTipi = CreateXML.Enums.FaturaFirma.EFatura;
        public static CreateXML.Enums.FaturaGonderimTipi EFaturaGonderimTipi = CreateXML.Enums.FaturaGonderimTipi.WebService;
        public static string EFaturaKullanici = "";
        public static string EFaturaPassword = "";

        public static bool NewGartevia = false;

        public static string eArsivMukellefiKullanici = "";
        public static string eArsivMukellefiPassword = "";

        public static bool EFaturaAnaBayiTek = false;

        public static bool EFaturaUnvan = false;

        public static bool eIrsaliye = false;

        public static bool eEvrakIadeDahil = false;

        public static bool eArsiv = false;

        public static bool eArsivMukellefi = false;

        public static bool IptalAciklamaSor = true;

        public static bool SadeceGunlukRapor = false;

        public static bool GunlukRapordaSaat = true;

        /// <summary>
        /// The defaults 8:00 and 4:00 apply only before ParametreOku runs, because it passes "0" as
        /// the fallback for all four values.
        /// </summary>
        public static int GunlukRaporBaslangicSaati = 8;
        public static int GunlukRaporBaslangicDakikasi = 0;

        public static int GunlukRaporBitisSaati = 4;
        public static int GunlukRaporBitisDakikasi = 0;

        public static bool POSSatisAltMenu = true;

        public static bool MasaTakibindeOdemePaneli = true;

        public static string YazarKasaBarkodBaglantisi = "YAZAR KASA BARKOD";

        /// <summary>
        /// These defaults for the Bayi group, and the matching ones for the Sevkiyat group below,
        /// are what BarkodOku keeps when a stored enum value cannot be parsed.
        /// </summary>
        public static BarkodYazdirmaTipi BayiBarkodYazdirmaTipi = BarkodYazdirmaTipi.TekDosya;
        public static string BayiBarkodTekDosya = "";
        public static BarkodAyracTipi BayiBarkodAyraci = BarkodAyracTipi.Virgul;
        public static bool BayiBarkodTirnak = false;
        public static string BayiBarkodKlasor = "";
        public static string BayiBarkodYazici = "";

        public static BarkodYazdirmaTipi SevkiyatBarkodYazdirmaTipi = BarkodYazdirmaTipi.TekDosya;
        public static string SevkiyatBarkodTekDosya = "";
        public static BarkodAyracTipi SevkiyatBarkodAyraci = BarkodAyracTipi.Virgul;
        public static bool SevkiyatBarkodTirnak = false;
        public static string SevkiyatBarkodKlasor = "";
        public static string SevkiyatBarkodYazici = "";

        public static bool AciligindaPOSGunlukAktarim = false;

        public static bool UrunFiyati = false;

        public static bool BayiTedarikciSubesiz = false;

        public static bool Yemeksepeti = false;
        public static string YemekSepetiKullanici = "";
        public static string YemekSepetiPassword = "";
        public static string LOGOCompany = "001";
        public static string LOGOCustomer = "";

        /// <summary>
        /// BakiyeCariTipleri has a single member, Cari, with underlying value 0.
        /// </summary>
        public enum BakiyeCariTipleri
        {
            Cari
        }

        /// <summary>
        /// HariciDatabase is not loaded or saved by this class.
        /// </summary>
        public static bool HariciDatabase = false;
    }
}
