/*
 * Plain data types that describe an invoice: the seller and buyer parties, tax lines, a discount
 * or charge, totals, product lines, dispatch notes, and the Fatura container that ties them
 * together. Fatura holds the product and dispatch-note lists and references one Alici and one
 * Satici. Its Ekle method merges a new line into an existing product that has the same name and
 * unit price by adding to the quantity; otherwise it creates and appends a new Urun. IrsaliyeEkle
 * appends a dispatch note unconditionally. No type here computes amounts, so the derived fields on
 * Urun and every Tutarlar total stay at zero until something assigns them.
 */
namespace Global
{
    #region Public Sınıflar

    #region Satıcı

    /// <summary>
    /// The seller party, with two constructors: one for a legal entity (VKN, FirmaIsmi,
    /// VergiDairesininAdi) and one for an individual (TCKN, personal name and bank fields).
    /// Properties that the chosen constructor does not set stay null, so code reading a Satici has
    /// to decide which identity group is filled.
    /// </summary>
    public class Satici
    {
        public string WebUrl { get; set; }
        public string VKN { get; set; }
        public string TCKN { get; set; }
        public string FirmaIsmi { get; set; }
        /// <summary>
        /// Stored as an int, unlike the other address parts, so it defaults to 0 when unset and
        /// cannot hold leading zeros or letters.
        /// </summary>
        public int AdresKapiNo { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string CitySubdivisionName { get; set; }
        public string Sehir { get; set; }
        public string PostaKodu { get; set; }
        public string Ulke { get; set; }
        public string VergiDairesininAdi { get; set; }
        public string TelefonNo { get; set; }
        public string FaxNo { get; set; }
        public string EmailAdres { get; set; }
        public string SahisIsim { get; set; }
        public string SahisSoyIsim { get; set; }
        public string HesapNo { get; set; }
        public string OdemeNot { get; set; }
        public string BankaIsim { get; set; }

        /// <summary>
        /// Leaves every string null and AdresKapiNo at 0; values must then be assigned through the
        /// setters.
        /// </summary>
        public Satici()
        {
        }

        /// <summary>
        /// Tüzel kişilikten veri alacağımız zaman kullanacağımız kurucu
        /// </summary>
        /// <param name="vKn">Vergi kimlik numarası</param>
        /// <param name="firmaIsmi">Firma ismi</param>
        /// <param name="adresKapiNo">Adres kapı no</param>
        /// <param name="streetName">Mahalle ismi</param>
        /// <param name="buildingNumber">Sokak ismi</param>
        /// <param name="citySubdivisionName">Şehir altı bölgesi</param>
        /// <param name="sehir">Şehir</param>
        /// <param name="postaKodu">Posta kodu</param>
        /// <param name="ulke">Ülke</param>
        /// <param name="vergiDairesininAdi">Vergi dairesinin adı</param>
        /// <param name="telefonNo">Telefon numarası</param>
        /// <param name="webUrl">Web adresi</param>
        /// <param name="faxNo">Fax no</param>
        /// <param name="emailAdres">Email adresi</param>
        public Satici(string vKn, string firmaIsmi, int adresKapiNo, string streetName, string buildingNumber,
            string citySubdivisionName, string sehir, string postaKodu, string ulke, string vergiDairesininAdi,
            string telefonNo, string webUrl = "", string faxNo = "", string emailAdres = "")
        {
            // webUrl, faxNo and emailAdres default to empty strings when omitted, while TCKN,
            // SahisIsim, SahisSoyIsim, HesapNo, OdemeNot and BankaIsim are never set here and stay
            // null.
            WebUrl = webUrl;
            VKN = vKn;
            FirmaIsmi = firmaIsmi;
            AdresKapiNo = adresKapiNo;
            StreetName = streetName;
            BuildingNumber = buildingNumber;
            CitySubdivisionName = citySubdivisionName;
            Sehir = sehir;
            PostaKodu = postaKodu;
            Ulke = ulke;
            VergiDairesininAdi = vergiDairesininAdi;
            TelefonNo = telefonNo;
            FaxNo = faxNo;
            EmailAdres = emailAdres;
        }

        /// <summary>
        /// Tüzel kişi olmadığımız zaman kullanacağımız kurucu
        /// </summary>
        /// <param name="tckn">Tc kimlik numarası</param>
        /// <param name="adresKapiNo">Adres Kapı No</param>
        /// <param name="streetName">Sokak</param>
        /// <param name="buildingNumber">Mahalle</param>
        /// <param name="citySubdivisionName">Şehir altı bölge</param>
        /// <param name="sehir">Şehir</param>
        /// <param name="postaKodu">Posta Kodu</param>
        /// <param name="ulke">Ülke</param>
        /// <param name="telefonNo">Telefon Numarası</param>
        /// <param name="sahisIsim">Kişinin ismi</param>
        /// <param name="sahisSoyIsim">Kişinin Soy ismi</param>
        /// <param name="hesapNo">Hesap No</param>
        /// <param name="odemeNot">Ödeme nedeni</param>
        /// <param name="bankaIsim">Banka Adı</param>
        /// <param name="faxNo">Fax No</param>
        /// <param name="emailAdres">Email Adresi</param>
        public Satici(string tckn, int adresKapiNo, string streetName, string buildingNumber, string citySubdivisionName,
            string sehir, string postaKodu, string ulke, string telefonNo, string sahisIsim, string sahisSoyIsim, string hesapNo,
            string odemeNot, string bankaIsim, string webUrl = "", string faxNo = "", string emailAdres = "")
        {
            // This constructor leaves VKN, FirmaIsmi and VergiDairesininAdi null, and it is the
            // only constructor that fills the bank fields HesapNo, OdemeNot and BankaIsim.
            WebUrl = webUrl;
            TCKN = tckn;
            AdresKapiNo = adresKapiNo;
            StreetName = streetName;
            BuildingNumber = buildingNumber;
            CitySubdivisionName = citySubdivisionName;
            Sehir = sehir;
            PostaKodu = postaKodu;
            Ulke = ulke;
            TelefonNo = telefonNo;
            FaxNo = faxNo;
            EmailAdres = emailAdres;
            SahisIsim = sahisIsim;
            SahisSoyIsim = sahisSoyIsim;
            HesapNo = hesapNo;
            OdemeNot = odemeNot;
            BankaIsim = bankaIsim;
        }
    }

    #endregion

    #region Alıcı

    /// <summary>
    /// The buyer party, shaped like Satici with the same two constructor groups for a legal entity
    /// and an individual, plus a KurumMu flag.
    /// </summary>
    public class Alici
    {
        public string WebUrl { get; set; }
        public string VKN { get; set; }
        public string TCKN { get; set; }
        public string FirmaIsmi { get; set; }
        public int AdresKapiNo { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string CitySubdivisionName { get; set; }
        public string Sehir { get; set; }
        public string PostaKodu { get; set; }
        public string Ulke { get; set; }
        public string VergiDairesininAdi { get; set; }
        public string TelefonNo { get; set; }
        public string FaxNo { get; set; }
        public string EmailAdres { get; set; }
        public string SahisIsim { get; set; }
        public string SahisSoyIsim { get; set; }
        public string HesapNo { get; set; }
        public string OdemeNot { get; set; }
        public string BankaIsim { get; set; }
        /// <summary>
        /// Neither constructor assigns this flag, so it is false after construction whichever
        /// identity group was used; callers must set it separately if it should match the data.
        /// </summary>
        public bool KurumMu { get; set; }

        /// <summary>
        /// Leaves every string null, AdresKapiNo at 0 and KurumMu false.
        /// </summary>
        public Alici()
        {
        }

        /// <summary>
        /// Tüzel kişilikten veri alacağımız zaman kullanacağımız kurucu
        /// </summary>
        /// <param name="vKn">Vergi kimlik numarası</param>
        /// <param name="firmaIsmi">Firma ismi</param>
        /// <param name="adresKapiNo">Adres kapı no</param>
        /// <param name="streetName">Mahalle ismi</param>
        /// <param name="buildingNumber">Sokak ismi</param>
        /// <param name="citySubdivisionName">Şehir altı bölgesi</param>
        /// <param name="sehir">Şehir</param>
        /// <param name="postaKodu">Posta kodu</param>
        /// <param name="ulke">Ülke</param>
        /// <param name="vergiDairesininAdi">Vergi dairesinin adı</param>
        /// <param name="telefonNo">Telefon numarası</param>
        /// <param name="webUrl">Web adresi</param>
        /// <param name="faxNo">Fax no</param>
        /// <param name="emailAdres">Email adresi</param>
        public Alici(string vKn, string firmaIsmi, int adresKapiNo, string streetName, string buildingNumber,
            string citySubdivisionName, string sehir, string postaKodu, string ulke, string vergiDairesininAdi,
            string telefonNo, string webUrl = "", string faxNo = "", string emailAdres = "")
        {
            // Optional webUrl, faxNo and emailAdres become empty strings when omitted; the
            // individual and bank fields stay null.
            WebUrl = webUrl;
            VKN = vKn;
            FirmaIsmi = firmaIsmi;
            AdresKapiNo = adresKapiNo;
            StreetName = streetName;
            BuildingNumber = buildingNumber;
            CitySubdivisionName = citySubdivisionName;
            Sehir = sehir;
            PostaKodu = postaKodu;
            Ulke = ulke;
            VergiDairesininAdi = vergiDairesininAdi;
            TelefonNo = telefonNo;
            FaxNo = faxNo;
            EmailAdres = emailAdres;
        }

        /// <summary>
        /// Tüzel kişi olmadığımız zaman kullanacağımız kurucu
        /// </summary>
        /// <param name="tckn">Tc kimlik numarası</param>
        /// <param name="adresKapiNo">Adres Kapı No</param>
        /// <param name="streetName">Sokak</param>
        /// <param name="buildingNumber">Mahalle</param>
        /// <param name="citySubdivisionName">Şehir altı bölge</param>
        /// <param name="sehir">Şehir</param>
        /// <param name="postaKodu">Posta Kodu</param>
        /// <param name="ulke">Ülke</param>
        /// <param name="telefonNo">Telefon Numarası</param>
        /// <param name="sahisIsim">Kişinin ismi</param>
        /// <param name="sahisSoyIsim">Kişinin Soy ismi</param>
        /// <param name="hesapNo">Hesap No</param>
        /// <param name="odemeNot">Ödeme nedeni</param>
        /// <param name="bankaIsim">Banka Adı</param>
        /// <param name="faxNo">Fax No</param>
        /// <param name="emailAdres">Email Adresi</param>
        public Alici(string tckn, int adresKapiNo, string streetName, string buildingNumber, string citySubdivisionName,
            string sehir, string postaKodu, string ulke, string telefonNo, string sahisIsim, string sahisSoyIsim, string hesapNo,
            string odemeNot, string bankaIsim, string webUrl = "", string faxNo = "", string emailAdres = "")
        {
            // VKN, FirmaIsmi and VergiDairesininAdi stay null here, and KurumMu stays false.
            WebUrl = webUrl;
            TCKN = tckn;
            AdresKapiNo = adresKapiNo;
            StreetName = streetName;
            BuildingNumber = buildingNumber;
            CitySubdivisionName = citySubdivisionName;
            Sehir = sehir;
            PostaKodu = postaKodu;
            Ulke = ulke;
            TelefonNo = telefonNo;
            FaxNo = faxNo;
            EmailAdres = emailAdres;
            SahisIsim = sahisIsim;
            SahisSoyIsim = sahisSoyIsim;
            HesapNo = hesapNo;
            OdemeNot = odemeNot;
            BankaIsim = bankaIsim;
        }
    }

    #endregion

    #region Vergi

    /// <summary>
    /// One tax entry. There is no parameterless constructor, so every instance needs at least the
    /// amounts, sequence number, rate, name and code.
    /// </summary>
    public class Vergi
    {
        public double HesaplananVergiTutari { get; set; }
        public double VergiUzerindenHesaplananTutar { get; set; }
        /// <summary>
        /// An int sequence number; Urun.HesaplananVergiSiraNo has the same int type.
        /// </summary>
        public int HesaplananVergininSiraNosu { get; set; }
        public double VergiOrani { get; set; }
        public int VergiIstisnaKodu { get; set; }
        public string VergiIstisnaSebebi { get; set; }
        public string VergiAdi { get; set; }
        public string VergiKodu { get; set; }


        /// <summary>
        /// Vergi alanları belli olanlar için kullanılacak yapıcı
        /// </summary>
        /// <param name="hesaplananVergiTutari">Hesaplanan vergi tutarı</param>
        /// <param name="vergiUzerindenHesaplananTutar">Vergi üzerinden hesaplanan tutar</param>
        /// <param name="hesaplananVergininiSiraNosu">Hesaplanan vergini sırası numarası</param>
        /// <param name="vergiOrani">Vergi oranı</param>
        /// <param name="vergiIstisnaKodu">Vergi istisna kodu</param>
        /// <param name="vergiIstisnaSebebi">Vergi istisnası sebebi</param>
        /// <param name="vergiAdi">Vergi adı</param>
        /// <param name="vergiKodu">Vergi kodu</param>
        public Vergi(double hesaplananVergiTutari, double vergiUzerindenHesaplananTutar,
            int hesaplananVergininiSiraNosu, double vergiOrani, int vergiIstisnaKodu,
            string vergiIstisnaSebebi, string vergiAdi, string vergiKodu)
        {
            // Full constructor, used when an exemption code and reason are also known.
            HesaplananVergiTutari = hesaplananVergiTutari;
            VergiUzerindenHesaplananTutar = vergiUzerindenHesaplananTutar;
            HesaplananVergininSiraNosu = hesaplananVergininiSiraNosu;
            VergiOrani = vergiOrani;
            VergiIstisnaKodu = vergiIstisnaKodu;
            VergiIstisnaSebebi = vergiIstisnaSebebi;
            VergiAdi = vergiAdi;
            VergiKodu = vergiKodu;
        }

        /// <summary>
        /// Vergi istisnası olmayanlar için kullanılacak yapıcı
        /// </summary>
        /// <param name="hesaplananVergiTutari">Hesaplanan vergi tutarı</param>
        /// <param name="vergiUzerindenHesaplananTutar">Vergi üzerinden hesaplanan tutar</param>
        /// <param name="hesaplananVergininiSiraNosu">Hesaplanan vergini sırası numarası</param>
        /// <param name="vergiOrani">Vergi oranı</param>
        /// <param name="vergiAdi">Vergi adı</param>
        /// <param name="vergiKodu">Vergi kodu</param>
        public Vergi(double hesaplananVergiTutari, double vergiUzerindenHesaplananTutar,
            int hesaplananVergininiSiraNosu, double vergiOrani, string vergiAdi, string vergiKodu)
        {
            // Leaves VergiIstisnaKodu at 0 and VergiIstisnaSebebi null, so a reader cannot tell an
            // omitted exemption from one explicitly given code 0 by the numeric field alone.
            HesaplananVergiTutari = hesaplananVergiTutari;
            VergiUzerindenHesaplananTutar = vergiUzerindenHesaplananTutar;
            HesaplananVergininSiraNosu = hesaplananVergininiSiraNosu;
            VergiOrani = vergiOrani;
            VergiAdi = vergiAdi;
            VergiKodu = vergiKodu;
        }
    }

    #endregion

    #region İskonto

    /// <summary>
    /// A discount or charge with a reason and a factor. The factor is decimal while the other
    /// amounts in these types are double, so combining them needs an explicit conversion.
    /// </summary>
    public class Iskonto
    {
        public string AllowanceChargeReason { get; set; }
        public decimal MultiplierFactorNumeric { get; set; }

        public Iskonto(string allowanceChargeReason, decimal multiplierFactorNumeric)
        {
            AllowanceChargeReason = allowanceChargeReason;
            MultiplierFactorNumeric = multiplierFactorNumeric;
        }
    }

    #endregion

    #region Tutarlar

    /// <summary>
    /// Invoice totals as doubles with no constructor; every field is 0 until assigned.
    /// </summary>
    public class Tutarlar
    {
        public double ToplamTutar { get; set; }
        public double VergiHaricToplamTutar { get; set; }
        public double VergiDahilToplamTutar { get; set; }
        public double ToplamIskontoTutari { get; set; }
        public double ToplamFiyatArtirimi { get; set; }//FiyatFarki verdiğimiz field
        public double OdenecekTutar { get; set; }
    }

    #endregion

    #region Urun

    /// <summary>
    /// One product line. The first group of properties comes from the constructor; the second group
    /// is left for calculated values.
    /// </summary>
    public class Urun
    {
        public string OlcuBirimKodu { get; set; }
        public double Miktari { get; set; }
        /// <summary>
        /// Each line carries its own currency next to Fatura.ParaBirimi, and Fatura.Ekle does not
        /// compare currencies when it merges lines.
        /// </summary>
        public ParaBirimi ParaBirimi { get; set; }
        public double BirimFiyat { get; set; }
        public double IskontoOrani1 { get; set; }
        public double IskontoOrani2 { get; set; }
        public double IskontoOrani3 { get; set; }
        public int HesaplananVergiSiraNo { get; set; }
        public double VergiOrani { get; set; }
        public string Adi { get; set; }
        public string UrunKodu { get; set; }
        public bool VergiDahilMi { get; set; }

        /// <summary>
        /// Neither constructor assigns this property or the five after it, so they read 0 until
        /// some code stores the calculated unit discount, discounted price, tax base, tax amount
        /// and net and gross prices.
        /// </summary>
        public double birimIskonto { get; set; }
        public double iskontoluFiyat { get; set; }
        public double kdvMatrahi { get; set; }
        public double HesaplananVergiTutari { get; set; }
        public double KDVsizFiyat { get; set; }
        public double KDVliFiyat { get; set; }


        /// <summary>
        /// Leaves strings null, numbers 0, ParaBirimi at its enum default and VergiDahilMi false.
        /// </summary>
        public Urun()
        {
        }

        public Urun(string olcuBirimKodu, double miktari, ParaBirimi paraBirimi, double birimFiyat, double iskontoOrani1, double iskontoOrani2, double iskontoOrani3, int hesaplananVergiSiraNo, double vergiOrani, string adi, string urunKodu, bool vergiDahilMi)
        {
            OlcuBirimKodu = olcuBirimKodu;
            Miktari = miktari;
            ParaBirimi = paraBirimi;
            BirimFiyat = birimFiyat;
            // The conditional returns the input unchanged for every value except negative zero,
            // which compares equal to 0 and so is stored as positive 0; NaN passes through as NaN.
            IskontoOrani1 = iskontoOrani1 == 0 ? 0 : iskontoOrani1;
            IskontoOrani2 = iskontoOrani2 == 0 ? 0 : iskontoOrani2;
            IskontoOrani3 = iskontoOrani3 == 0 ? 0 : iskontoOrani3;
            HesaplananVergiSiraNo = hesaplananVergiSiraNo;
            VergiOrani = vergiOrani;
            Adi = adi;
            UrunKodu = urunKodu;
            VergiDahilMi = vergiDahilMi;
        }
    }

    #endregion

    #region İrsaliye

    /// <summary>
    /// A dispatch note reference made of a number and a date.
    /// </summary>
    public class Irsaliye
    {
        public string IrsaliyeNo { get; set; }
        /// <summary>
        /// With the parameterless constructor this stays DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime IrsaliyeTarih { get; set; }

        public Irsaliye()
        {
        }

        public Irsaliye(string irslyeNo, System.DateTime irslyeTarh)
        {
            IrsaliyeNo = irslyeNo;
            IrsaliyeTarih = irslyeTarh;
        }
    }

    #endregion

    #region Fatura

    /// <summary>
    /// The invoice aggregate. Most members are public fields rather than properties; FaturaFirma
    /// and the two portal credentials are the only auto-properties.
    /// </summary>
    public class Fatura
    {
        /// <summary>
        /// Both lists are created with the object, so they start empty rather than null, but
        /// because they are public fields they can still be replaced or set to null from outside.
        /// </summary>
        public System.Collections.Generic.List<Urun> Urunler = new System.Collections.Generic.List<Urun>();
        public System.Collections.Generic.List<Irsaliye> Irsaliyeler = new System.Collections.Generic.List<Irsaliye>();

        public Alici Alici;
        public Satici Satici;
        public string DizaynPath;
        public string FaturaPath;
        public string FaturaNo;
        public eFisSenaryo FaturaSenaryo;
        public bool FaturaSuretMi;
        /// <summary>
        /// Defaults to Guid.Empty unless a value is assigned.
        /// </summary>
        public System.Guid ETTN;
        /// <summary>
        /// Defaults to DateTime.MinValue unless a value is assigned.
        /// </summary>
        public System.DateTime FaturaTarih;
        public eFisTipi FaturaTipi;
        public string KodBilgisi;
        public string AciklamaBilgisi;
        /// <summary>
        /// A long that defaults to 0 when unset.
        /// </summary>
        public long TicariSicilNo;
        public eFisFirma FaturaFirma { get; set; }
        public ParaBirimi ParaBirimi;
        public eFisGonderimTipi GonderimTipi;
        public string PortalKullaniciKodu { get; set; }
        public string PortalKullaniciSifre { get; set; }

        /// <summary>
        /// Adds a product line or merges it into an existing one. The scan is linear over Urunler
        /// and stops at the first match, so the cost grows with the number of distinct lines.
        /// </summary>
        public void Ekle(string adi, string urunKodu, double birimFiyat, double miktar, double iskontoOrani1, double iskontoOrani2, double iskontoOrani3, string olcuBirimKodu, ParaBirimi paraBirimi, int vergiSiraNo, double vergiOrani, bool vergiDahilMi)
        {
            bool bBulundu = false;
            foreach (var urun in Urunler)
            {
                // A match needs an exact, case-sensitive name and an exactly equal double price.
                // For example, Ekle("Kalem", …, 10.0, 2, …) followed by Ekle("Kalem", …, 10.0, 3,
                // …) leaves one line with Miktari 5, while a second call with 10.5 or "kalem"
                // creates a separate line. Prices from arithmetic such as 0.1 + 0.2 do not equal
                // 0.3, so they will not merge.
                if (adi == urun.Adi && birimFiyat == urun.BirimFiyat)
                {
                    bBulundu = true;
                    // On a merge only the quantity changes; the product code, discounts, tax rate,
                    // unit code, currency and VergiDahilMi passed in this call are ignored and the
                    // first line's values are kept. A negative miktar reduces the quantity and can
                    // take it to zero or below without removing the line.
                    urun.Miktari = urun.Miktari + miktar;
                    break;
                }
            }
            // Only reached when no existing line shares both name and unit price, so insertion
            // order follows the order in which distinct lines first appeared.
            if (!bBulundu)
            {
                // All arguments go into the full Urun constructor, so the calculated fields of the
                // new line start at 0.
                var urunEkle = new Urun(olcuBirimKodu, miktar, paraBirimi, birimFiyat, iskontoOrani1, iskontoOrani2, iskontoOrani3, vergiSiraNo, vergiOrani, adi, urunKodu, vergiDahilMi);
                Urunler.Add(urunEkle);
            }
        }
        /// <summary>
        /// Appends a dispatch note with no duplicate check; adding the same number twice produces
        /// two entries.
        /// </summary>
        public void IrsaliyeEkle(string irsaliyeNo, System.DateTime irsaliyeTarih)
        {
            var irsaliyeEkle = new Irsaliye(irsaliyeNo, irsaliyeTarih);
            Irsaliyeler.Add(irsaliyeEkle);
        }
    }

    #endregion

    #endregion
}
