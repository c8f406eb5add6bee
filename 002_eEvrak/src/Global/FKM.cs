/*
 * Holds process-wide settings and plain data carriers for sending electronic documents. FKM has
 * only static fields, so every caller shares one copy of its database names, connections,
 * credentials and send options, and a value set anywhere is seen everywhere. SaticiBilgiler,
 * AliciBilgiler, SoforBilgiler and FisBilgiler hold fields only and contain no logic. FisBilgiler
 * links one document to its sender type, send mode, currency, totals and line data.
 */
using System.Data.SqlClient;

namespace Global
{
    /// <summary>
    /// Nothing here assigns these fields, so they keep their default values (null, false or zero)
    /// until other code sets them.
    /// </summary>
    public class FKM
	{
        public static string Hata;

        public static string VeriTabani;

		public static string eFaturaKullanici;

		public static string eFaturaPassword;

		public static bool NewGartevia;

		/// <summary>
		/// These use the same enum types as FisBilgiler.GonderimTipi and FisBilgiler.FaturaFirma.
		/// </summary>
		public static eFisGonderimTipi eFaturaGonderimTipi;

		public static eFisFirma eFaturaTipi;

		public static string Sunucu;

		public static bool Tumlesik;

		public static string KullaniciAdi;

		public static string Parola;

		public static string MasterVeriTabani;

		public static string eArsivMukellefiKullanici;

		public static string eArsivMukellefiPassword;

		public static bool eFaturaUnvan;

		public static bool eEvrakIadeDahil;

		/// <summary>
		/// Con and MasterCon are shared SqlConnection instances, so opening, closing or disposing
		/// one affects every user of FKM.
		/// </summary>
		public static SqlConnection Con;

		public static SqlConnection MasterCon;

		public static decimal Tutar;

		public static string Description;

		public static string Message;

		public static string FirmaKodu;

		public static string SubeKodu;

		public static double Timer;
    }

    public class SaticiBilgiler
    {
        /// <summary>
        /// Every seller field starts as an empty string, so reading one gives "" rather than null
        /// unless null is assigned.
        /// </summary>
        public string Iban = string.Empty;
        public string TicaretSicilNO = string.Empty;
        public string MersisNO = string.Empty;
        public string WebUrl = string.Empty;
        public string VKN = string.Empty;
        public string FirmaIsmi = string.Empty;
        public string AdresKapiNo = string.Empty;
        public string StreetName = string.Empty;
        public string BuildingNumber = string.Empty;
        public string CitySubdivisionName = string.Empty;
        public string Sehir = string.Empty;
        public string PostaKodu = string.Empty;
        public string Ulke = "Türkiye";
        public string VergiDairesininAdi = string.Empty;
        public string TelefonNo = string.Empty;
        public string FaxNo = string.Empty;
        public string EmailAdres = string.Empty;
        public string Adres = string.Empty;

    }
    /// <summary>
    /// Unlike SaticiBilgiler, most strings here start as null; only Ulke and TeslimatUlke have
    /// defaults. The delivery address is stored in separate Teslimat fields.
    /// </summary>
    public class AliciBilgiler
    {
        public string WebUrl;
        public string VKN;
        public string FirmaIsmi;
        public bool KurumMu;
        public string TCKN;
        public string SahisIsim;
        public string SahisSoyIsim;
        public string AdresKapiNo;
        public string StreetName;
        public string BuildingNumber;
        public string CitySubdivisionName;
        public string Sehir;
        public string PostaKodu;
        public string TeslimatAdresKapiNo;
        public string TeslimatStreetName;
        public string TeslimatBuildingNumber;
        public string TeslimatCitySubdivisionName;
        public string TeslimatSehir;
        public string TeslimatPostaKodu;
        public string VergiDairesininAdi;
        public string TelefonNo;
        public string FaxNo;
        public string EmailAdres;
        public string Unvan;
        public string Ulke = "Türkiye";
        public string TeslimatUlke = "Türkiye";
    }
    /// <summary>
    /// This has the same address and delivery fields as AliciBilgiler, plus Adi and SoyAdi, but it
    /// has no VKN or FirmaIsmi.
    /// </summary>
    public class SoforBilgiler
    {
        public string WebUrl;
        public string TCKN;
        public string Adi;
        public string SoyAdi;
        public bool KurumMu;
        public string SahisIsim;
        public string SahisSoyIsim;
        public string AdresKapiNo;
        public string StreetName;
        public string BuildingNumber;
        public string CitySubdivisionName;
        public string Sehir;
        public string PostaKodu;
        public string TeslimatAdresKapiNo;
        public string TeslimatStreetName;
        public string TeslimatBuildingNumber;
        public string TeslimatCitySubdivisionName;
        public string TeslimatSehir;
        public string TeslimatPostaKodu;
        public string VergiDairesininAdi;
        public string TelefonNo;
        public string FaxNo;
        public string EmailAdres;
        public string Unvan;
        public string Ulke = "Türkiye";
        public string TeslimatUlke = "Türkiye";


    }
    public class FisBilgiler
    {
        public string FisNo;
        public string FisSeri;
        public string FisSira;
        public string SiparisNo;
        /// <summary>
        /// FisLinesCnt is stored apart from eLogoFisLines and GarteviaFisLines and is not derived
        /// from them, so it has to be kept in step by whoever fills them.
        /// </summary>
        public long FisLinesCnt;
        public string AliciFirma;
        public eFisFirma FaturaFirma;
        public eFisGonderimTipi GonderimTipi;
        public string PortalKullaniciKodu;
        public string PortalKullaniciSifre;
        public System.DateTime FaturaTarih;
        public string DizaynPath;
        public string FaturaPath;
        public string Note;
        public bool FaturaSuretMi;
        public bool Kamu;
        /// <summary>
        /// ETTN stays Guid.Empty until it is assigned.
        /// </summary>
        public System.Guid ETTN;
        public eFisTipi FaturaTipi;
        public string TicariSicilNo;
        public ParaBirimi ParaBirimi;
        /// <summary>
        /// Lines are held either as one string or as a typed DespatchLineType array.
        /// </summary>
        public string eLogoFisLines;
        public eEvrak.DespatchConnect.DespatchLineType[] GarteviaFisLines;
        /// <summary>
        /// These amounts are double, whereas FKM.Tutar is decimal.
        /// </summary>
        public double tutar1;
        public double tutar2;
        public double KDVtutar1;
        public double KDVtutar8;
        public double KDVtutar18;
        public int id;
        /// <summary>
        /// Each date is a DateTime, and its time of day is kept in a separate string.
        /// </summary>
        public System.DateTime IssueDate;
        public string IssueTime;
        public System.DateTime ActualDespatchDate;
        public string ActualDespatchTime;


    }
}
