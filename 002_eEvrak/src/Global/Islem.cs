using System;
using System.Data;
using System.Configuration;
using System.IO;

namespace Global
{
    /// <summary>
    /// Builds the seller, buyer and document data for e-invoices and e-dispatch notes, and runs the
    /// table setup and update scripts. Every query is built by string concatenation, so each value
    /// placed inside quotes goes through SqlText first.
    /// </summary>
    public static class Islem
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL '...' literal without ending
        /// it early. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns null in two cases: when no firm row matches FKM.FirmaKodu, which also appends a
        /// message to FKM.Hata, and when any exception is thrown, which is swallowed without
        /// logging. Callers must handle a null result.
        /// </summary>
        public static SaticiBilgiler OkuSaticiBilgileri()
        {
            SaticiBilgiler _SaticiBilgi = new SaticiBilgiler();
            DataTable tbl = new DataTable();
            try
            {
                tbl = SQL.LoadData("SELECT *  FROM frFirmalar where firmaKodu='" + SqlText(FKM.FirmaKodu) + "'", FKM.MasterCon);
                if (tbl.Rows.Count > 0)
                {
                    _SaticiBilgi.Iban = tbl.Rows[0]["Iban"].ToString().Trim();
                    _SaticiBilgi.TicaretSicilNO = tbl.Rows[0]["TicaretSicilNo"].ToString().Trim();
                    _SaticiBilgi.MersisNO = tbl.Rows[0]["MersisNo"].ToString().Trim();
                    _SaticiBilgi.WebUrl = tbl.Rows[0]["webAdresi"].ToString().Trim();
                    _SaticiBilgi.VKN = tbl.Rows[0]["vergiNumarasi"].ToString().Trim();
                    // PostaKodu is always blank for the seller, and the country is fixed. Only
                    // VKN identifies the seller.
                    // FirmaIsmi, StreetName and Adres are not trimmed, unlike the other fields, so
                    // leading and trailing spaces from the table are kept.
                    _SaticiBilgi.FirmaIsmi = tbl.Rows[0]["firmaUnvani"].ToString();
                    _SaticiBilgi.AdresKapiNo = tbl.Rows[0]["daireNo"].ToString().Trim();
                    _SaticiBilgi.StreetName = tbl.Rows[0]["adres"].ToString();
                    _SaticiBilgi.BuildingNumber = tbl.Rows[0]["binaNo"].ToString().Trim();
                    _SaticiBilgi.CitySubdivisionName = tbl.Rows[0]["ilce"].ToString().Trim();
                    _SaticiBilgi.Sehir = tbl.Rows[0]["il"].ToString().Trim();
                    _SaticiBilgi.PostaKodu = "";
                    _SaticiBilgi.Ulke = "Türkiye";
                    _SaticiBilgi.VergiDairesininAdi = tbl.Rows[0]["vergiDairesi"].ToString().Trim();
                    _SaticiBilgi.TelefonNo = tbl.Rows[0]["telefon"].ToString().Trim();
                    _SaticiBilgi.FaxNo = tbl.Rows[0]["fax"].ToString().Trim();
                    _SaticiBilgi.EmailAdres = tbl.Rows[0]["ePosta"].ToString().Trim();
                    _SaticiBilgi.Adres = tbl.Rows[0]["adres"].ToString();
                }
                else
                {
                    FKM.Hata += "FİRMA KAYDI YOK!";
                    return null;
                }
            }
            catch
            {
                return null;
            }
            return _SaticiBilgi;
        }

        /// <summary>
        /// FisSeri, FisSira and anabayiadi are not used here. The row is chosen by Alici only. When
        /// anaBayi is true, the row is the parent dealer found through anaBayiID.
        /// </summary>
        public static AliciBilgiler OkuAliciBilgileri(bool anaBayi, string FisSeri, string FisSira, string anabayiadi,
            eFisTip Operation, string Alici)
        {
            AliciBilgiler _AliciBilgi = new AliciBilgiler();
            try
            {
                // Each LEFT JOIN to frEkBilgi picks one extra field by tabloAdi and alan. A
                // missing row becomes '' through ISNULL. KurumMu is the exception: it defaults to
                // 1, so a dealer with no EFaturaKurumMu row is treated as an institution. The
                // delivery address uses the irsaliye flag for an eIrsaliye Operation and the fatura
                // flag otherwise. The delivery postal code reuses the same EFaturaPostaKodu value
                // as the billing one. If a join matches several rows, the query returns several
                // rows, and only the first is read below.
                var OkuTbl = SQL.LoadData(@"SELECT
    ISNULL(ebweb.deger, '') AS WebUrl,
    CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu,
    bayi.vergiNumarasi,
    bayi.tcKimlikNumarasi,
    bayi.firinBayi,
    bayi.unvan as unvan,
    ISNULL(adr.Adres, '') AS StreetName,
    ISNULL(adr.Semt, '') AS AdresKapiNo,
    ISNULL(adr.Ilce, '') AS Ilce,
    ISNULL(adr.Sehir, '') AS Sehir,
    ISNULL(ebpos.deger, '') AS PostaKodu,

    ISNULL(Teslimatadr.Adres, '') AS TeslimatStreetName,
    ISNULL(Teslimatadr.Semt, '') AS TeslimatAdresKapiNo,
    ISNULL(Teslimatadr.Ilce, '') AS TeslimatIlce,
    ISNULL(Teslimatadr.Sehir, '') AS TeslimatSehir,
    ISNULL(ebpos.deger, '') AS TeslimatPostaKodu,

    bayi.vergiDairesi,
    ISNULL(iltel.iletisim, '') AS TelefonNo,
    ISNULL(ilfax.iletisim, '') AS FaxNo,
    ISNULL(ilemail.iletisim, '') AS EmailAdres,
    ISNULL(ebsadi.deger, '') AS SahisAdi,
    ISNULL(ebssoyadi.deger, '') AS SahisSoyadi


FROM frBayiFirinFabrika AS bayi
LEFT JOIN frEkBilgi AS ebweb
    ON ebweb.tabloAdi = 'frBayiFirinFabrika'
    AND ebweb.alan = 'EFaturaWebUrl'
    AND ebweb.ID = bayi.ID
LEFT JOIN frEkBilgi AS ebkur
    ON ebkur.tabloAdi = 'frBayiFirinFabrika'
    AND ebkur.alan = 'EFaturaKurumMu'
    AND ebkur.ID = bayi.ID
LEFT JOIN frEkBilgi AS ebpos
    ON ebpos.tabloAdi = 'frBayiFirinFabrika'
    AND ebpos.alan = 'EFaturaPostaKodu'
    AND ebpos.ID = bayi.ID
LEFT JOIN frEkBilgi AS ebsadi
    ON ebsadi.tabloAdi = 'frBayiFirinFabrika'
    AND ebsadi.alan = 'SahisAdi'
    AND ebsadi.ID = bayi.ID
LEFT JOIN frEkBilgi AS ebssoyadi
    ON ebssoyadi.tabloAdi = 'frBayiFirinFabrika'
    AND ebssoyadi.alan = 'SahisSoyadi'
    AND ebssoyadi.ID = bayi.ID
LEFT JOIN frBayiAdres AS adr
    ON adr.bayiIDFK = bayi.ID
    AND adr.fatura = 1
LEFT JOIN frBayiAdres AS Teslimatadr
    ON Teslimatadr.bayiIDFK = bayi.ID
    AND Teslimatadr." + (Operation == eFisTip.eIrsaliye ? "irsaliye" : "fatura") + @" = 1
LEFT JOIN frBayiIletisim AS iltel
    ON iltel.bayiFirinID = bayi.ID
    AND iltel.sabitIDFK = (SELECT
            sabitID
        FROM frSabitler
        WHERE SabitTipi = 'iletisimTipi'
        AND deger1 = 'Telefon')
LEFT JOIN frBayiIletisim AS ilfax
    ON ilfax.bayiFirinID = bayi.ID
    AND ilfax.sabitIDFK = (SELECT
            sabitID
        FROM frSabitler
        WHERE SabitTipi = 'iletisimTipi'
        AND deger1 = 'Fax')
LEFT JOIN frBayiIletisim AS ilemail
    ON ilemail.bayiFirinID = bayi.ID
    AND ilemail.sabitIDFK = (SELECT
            sabitID
        FROM frSabitler
        WHERE SabitTipi = 'iletisimTipi'
        AND deger1 = 'e-mail')
WHERE
    bayi.ID = " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = '" + SqlText(Alici) + "')" : "'" + SqlText(Alici) + "'") + "",
                FKM.Con);

                if (OkuTbl.Rows.Count > 0)
                {
                    _AliciBilgi.WebUrl = OkuTbl.Rows[0]["WebUrl"].ToString().Trim();
                    _AliciBilgi.VKN = OkuTbl.Rows[0]["vergiNumarasi"].ToString().Trim();
                    // With EFaturaUnvan off, the buyer name gets "-" and firinBayi appended, for
                    // example "X" and "12" give "X-12". Unvan always keeps the bare title.
                    _AliciBilgi.FirmaIsmi = FKM.eFaturaUnvan ? OkuTbl.Rows[0]["unvan"].ToString() : OkuTbl.Rows[0]["unvan"].ToString() + "-" + OkuTbl.Rows[0]["firinBayi"].ToString();
                    _AliciBilgi.Unvan = OkuTbl.Rows[0]["unvan"].ToString();
                    _AliciBilgi.KurumMu = Convert.ToBoolean(OkuTbl.Rows[0]["KurumMu"]);
                    _AliciBilgi.TCKN = "";
                    _AliciBilgi.SahisIsim = "";
                    _AliciBilgi.SahisSoyIsim = "";

                    // The national ID and the person's first and last names are read only for
                    // non-institutions. Institutions keep the empty values set just above.
                    if (_AliciBilgi.KurumMu == false)
                    {
                        _AliciBilgi.TCKN = OkuTbl.Rows[0]["tcKimlikNumarasi"].ToString().Trim();

                        _AliciBilgi.SahisIsim = OkuTbl.Rows[0]["SahisAdi"].ToString().Trim();

                        _AliciBilgi.SahisSoyIsim = OkuTbl.Rows[0]["SahisSoyadi"].ToString().Trim();
                    }
                    _AliciBilgi.AdresKapiNo = OkuTbl.Rows[0]["AdresKapiNo"].ToString().Trim();
                    _AliciBilgi.StreetName = OkuTbl.Rows[0]["StreetName"].ToString();
                    _AliciBilgi.BuildingNumber = "";
                    _AliciBilgi.CitySubdivisionName = OkuTbl.Rows[0]["Ilce"].ToString().Trim();
                    _AliciBilgi.Sehir = OkuTbl.Rows[0]["Sehir"].ToString().Trim();
                    _AliciBilgi.PostaKodu = OkuTbl.Rows[0]["PostaKodu"].ToString().Trim();
                    _AliciBilgi.Ulke = "Türkiye";

                    _AliciBilgi.TeslimatAdresKapiNo = OkuTbl.Rows[0]["TeslimatAdresKapiNo"].ToString().Trim();
                    _AliciBilgi.TeslimatStreetName = OkuTbl.Rows[0]["TeslimatStreetName"].ToString().Trim();
                    _AliciBilgi.TeslimatBuildingNumber = "";
                    _AliciBilgi.TeslimatCitySubdivisionName = OkuTbl.Rows[0]["TeslimatIlce"].ToString().Trim();
                    _AliciBilgi.TeslimatSehir = OkuTbl.Rows[0]["TeslimatSehir"].ToString().Trim();
                    _AliciBilgi.TeslimatPostaKodu = OkuTbl.Rows[0]["TeslimatPostaKodu"].ToString().Trim();
                    _AliciBilgi.TeslimatUlke = "Türkiye";

                    _AliciBilgi.VergiDairesininAdi = OkuTbl.Rows[0]["vergiDairesi"].ToString().Trim();
                    _AliciBilgi.TelefonNo = OkuTbl.Rows[0]["TelefonNo"].ToString().Trim();
                    _AliciBilgi.FaxNo = OkuTbl.Rows[0]["FaxNo"].ToString().Trim();
                    _AliciBilgi.EmailAdres = OkuTbl.Rows[0]["EmailAdres"].ToString().Trim();
                }
                else
                {
                    // Appends to FKM.Hata rather than replacing it, so messages from several
                    // lookups add up in one string.
                    FKM.Hata = FKM.Hata + "ALICI FİRMA BİLGİLERİ BULUNAMADI! : " + Alici;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad KurumMu value, is logged and turned into a null
                // result.
                Log.Save(ex.Message.ToString());
                return null;
            }
            return _AliciBilgi;
        }

        /// <summary>
        /// Reads the document lines for one series and sequence number and builds the UBL line XML
        /// and the totals. Any failure, including an empty result, is logged and returns null.
        /// </summary>
        public static FisBilgiler OkuFisBilgiler(bool anaBayi, string FisSeri, string FisSira, string anabayiadi,
            eFisTip _eFisTip)
        {
            FisBilgiler _FisBilgi = new FisBilgiler();
            try
            {
                DataTable tbl = new DataTable();
                // For dispatch notes, lines are matched on irsaliyeSeriNo and irsaliyeSiraNo. For
                // invoices, they are matched on faturaSeriNo and faturaSiraNo.
                if (_eFisTip == eFisTip.eIrsaliye)
                {
                    // servisTarihi is read as yyyyMMdd text and rearranged to dd.MM.yyyy, so
                    // "20240315" becomes "15.03.2024". In SQL Server, substring(x,0,5) returns the
                    // first four characters, which gives the year. When eEvrakIadeDahil is set,
                    // returned quantities are subtracted from sold quantities. When kdvDurumu = 1,
                    // the stored price includes VAT: the net price is price/(1+rate/100) and the
                    // VAT is the difference. For example, a price of 118 at 18 gives 100 net and
                    // 18 VAT. Otherwise the price is net and the VAT is price*rate/100.
                    tbl = SQL.LoadData(@"SELECT isnull(SiparisNo,'') as SipNo,cast((substring(SEV.servisTarihi,7,2)+'.'+substring(SEV.servisTarihi,5,2)+'.'+substring(SEV.servisTarihi,0,5)) as varchar(14)) as Date_,SEV.Servis_ID,
                     sev.frBayiNo AS frBayiNo
                     ,sev.urunNO
                     , " + (FKM.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ") + @"    AS satisMiktari
                     ,ISNULL(sev.ondalikFiyati, 0) AS ondalikFiyati
                     ,CASE 
                      WHEN kdvDurumu = 1
                       THEN ISNULL(sev.ondalikFiyati, 0) - convert(DECIMAL(18, 6), ISNULL(sev.ondalikFiyati, 0)) / convert(DECIMAL(18, 6), (1 + convert(DECIMAL(18, 6), ISNULL(sev.kdvOrani, 0)) / 100))
                      ELSE ISNULL(sev.ondalikFiyati, 0) * ISNULL(sev.kdvOrani, 0) / 100
                      END AS ondalikKdv
                     ,sev.kdvDurumu
                     ,CASE 
                      WHEN kdvDurumu = 1
                       THEN convert(DECIMAL(18, 6), ISNULL(sev.ondalikFiyati, 0)) / convert(DECIMAL(18, 6), (1 + convert(DECIMAL(18, 6), ISNULL(sev.kdvOrani, 0)) / 100))
                      ELSE ISNULL(sev.ondalikFiyati, 0)
                      END AS kdvsizsatisFiyati
                     ,sev.kdvDurumu
                     ,sev.kdvDurumu
                     ,ISNULL(sev.kdvOrani, 0) AS kdvOrani
                     ,ISNULL(sev.iskOrani, 0) AS iskOrani
                     ,sev.urunAdi
                     ,ISNULL(ebkod.deger, '') AS urunKodu
                     ,birim.deger1 AS Birim
                     ,'' AS olcuBirimKodu
                    FROM frSevkiyat AS sev
                    LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun'
                     AND ebver.alan = 'EFaturaVergi'
                     AND ebver.ID = sev.urunNO
                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun'
                     AND ebkod.alan = 'EFaturaUrunKodu'
                     AND ebkod.ID = sev.urunNO
                    INNER JOIN frurun ur ON ur.urunID = sev.urunNO
                    INNER JOIN frsabitler Birim ON Birim.SabitTipi = 'birim'
                     AND birim.SabitID = ur.Birim
                    WHERE sev.irsaliyeSeriNo = '" + SqlText(FisSeri) + @"'
                     AND sev.irsaliyeSiraNo = '" + SqlText(FisSira) + @"'
                    GROUP BY sev.frBayiNo
                     ,sev.urunNO
                     ,sev.ondalikFiyati
                     ,sev.kdvDurumu
                     ,ISNULL(sev.iskOrani, 0)
                     ,ISNULL(sev.kdvOrani, 0)
                     ,sev.urunAdi
                     ,ebkod.deger
                     ,birim.deger1,SEV.servisTarihi,SEV.Servis_ID,SiparisNo", FKM.Con);
                    // Only the date read is guarded. With no rows, the Rows[0] access below
                    // throws, and the catch returns null.
                    if (tbl.Rows.Count > 0)
                        _FisBilgi.FaturaTarih = Convert.ToDateTime(tbl.Rows[0]["Date_"]);

                    _FisBilgi.AliciFirma = tbl.Rows[0]["frBayiNo"].ToString();
                }
                else
                {
                    // With anaBayi, every line is reported under the parent dealer's ID, looked up
                    // by title. frBayiNo is also left out of the GROUP BY, so the same product
                    // sold to several sub-dealers merges into one line with a summed quantity.
                    // Rows with frBayiNo = -1 are excluded.
                    tbl = SQL.LoadData(@"SELECT  " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anabayiadi) + "')" : " sev.frBayiNo") + @" as frBayiNo,
 sev.urunNO
                    , " + (FKM.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ") + @"    AS satisMiktari,    
                      ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati

                    , 
                    case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv,    
                    sev.kdvDurumu  ,					
                    case when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati,    
                    sev.kdvDurumu  ,
                    faturaTarihi,

                    sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani,    
                                        ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu
                    
                    FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO 
                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO 
                    inner join frurun ur on ur.urunID=sev.urunNO
                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE    sev.faturaSeriNo = '" + SqlText(FisSeri) + @"' AND    sev.faturaSiraNo = '" + SqlText(FisSira) + @"' AND sev.frBayiNo!=-1
                    group by  " + (anaBayi ? "" : " sev.frBayiNo,") + @"    sev.urunNO,   faturaTarihi, 
                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ",
                        FKM.Con);
                    if (tbl.Rows.Count > 0)
                        _FisBilgi.FaturaTarih = Convert.ToDateTime(tbl.Rows[0]["faturaTarihi"]);

                    _FisBilgi.AliciFirma = tbl.Rows[0]["frBayiNo"].ToString();

                }
                // The public-sector flag is read for the buyer chosen above. A missing flag
                // becomes 0. The text of the value must be something Convert.ToBoolean accepts,
                // such as "True" or "False", or the catch returns null.
                DataTable kamuTbl = SQL.LoadData("select isnull(kamu,0) from frBayiFirinFabrika where ID='" + SqlText(_FisBilgi.AliciFirma) + "' ", FKM.Con);
                _FisBilgi.Kamu = Convert.ToBoolean(kamuTbl.Rows[0][0].ToString());

                // A new ETTN is generated on every call, so building the same document twice gives
                // two different identifiers.
                _FisBilgi.ETTN = Guid.NewGuid();
                _FisBilgi.FaturaFirma = FKM.eFaturaTipi;
                _FisBilgi.GonderimTipi = FKM.eFaturaGonderimTipi;
                _FisBilgi.PortalKullaniciKodu = FKM.eFaturaKullanici;
                _FisBilgi.PortalKullaniciSifre = FKM.eFaturaPassword;
                _FisBilgi.FisSeri = FisSeri;
                _FisBilgi.FisSira = FisSira;
                _FisBilgi.Note = "";
                // The document number depends on FaturaTarih, so it must be set after the date is
                // read.
                _FisBilgi.FisNo = FaturaIsmi(FisSeri, _FisBilgi.FaturaTarih.Year, FisSira);
                _FisBilgi.FaturaSuretMi = false;
                _FisBilgi.FaturaTipi = eFisTipi.SATIS;
                _FisBilgi.TicariSicilNo = "0";
                _FisBilgi.ParaBirimi = ParaBirimi.TRY;
                _FisBilgi.eLogoFisLines = "";
                _FisBilgi.tutar1 = 0;
                _FisBilgi.tutar2 = 0;
                _FisBilgi.KDVtutar1 = 0;
                _FisBilgi.KDVtutar8 = 0;
                _FisBilgi.KDVtutar18 = 0;
                Double nettotal;
                // Line IDs start at 1 and go up by one for each row, including rows with zero
                // quantity.
                _FisBilgi.id = 1;
                foreach (DataRow row in tbl.Rows)
                {
                    string Birim = eEvrakBirim(row["Birim"].ToString().ToUpper());
                    // nettotal is quantity times the net unit price, before any discount. For
                    // example, 5 × 20 = 100.
                    nettotal = Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) *
                               Convert.ToDouble(Func.DBValue(row["kdvsizsatisFiyati"], 0));
                    double indirimliTutar = nettotal - Convert.ToDouble(Func.DBValue(row["iskOrani"], 0)) * nettotal / 100;
                    // The "0.######" format keeps up to six decimals. The comma is replaced
                    // because the current culture may use a comma as the decimal separator, but
                    // the XML needs a point.
                    string indirimliTutarMetni = indirimliTutar.ToString("0.######")
                        .Replace(',', '.');
                    if (indirimliTutarMetni == "")
                        indirimliTutarMetni = "0.00";
                    // Dispatch lines carry only the quantity and the product name. Price, discount
                    // and tax are written only for invoice lines.
                    if (_eFisTip == eFisTip.eIrsaliye)
                        _FisBilgi.eLogoFisLines = _FisBilgi.eLogoFisLines + @"<cac:DespatchLine>
                                    <cbc:ID>" + _FisBilgi.id + @"</cbc:ID>
                              <cbc:DeliveredQuantity unitCode='" + Birim + "'>" +
                                          Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0))
                                              .ToString("0.######").Replace(',', '.') + @"</cbc:DeliveredQuantity>
                              <cac:OrderLineReference>
                               <cbc:LineID/>
                              </cac:OrderLineReference>
                              <cac:Item>
                               <cbc:Description>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Description>
                               <cbc:Name>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Name>
                               <cac:SellersItemIdentification>
                                <cbc:ID>01</cbc:ID>
                               </cac:SellersItemIdentification>
                              </cac:Item>
                              <cac:Shipment>
                               <cbc:ID/>
                              </cac:Shipment>
                            </cac:DespatchLine>";
                    else
                        _FisBilgi.eLogoFisLines = _FisBilgi.eLogoFisLines + @"<cac:InvoiceLine>
		                        <cbc:ID>" + _FisBilgi.id + @"</cbc:ID>
		                        <cbc:InvoicedQuantity unitCode='" + Birim + "'>" +
                                          Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0))
                                              .ToString("0.######").Replace(',', '.') + @"</cbc:InvoicedQuantity>
		                        <cbc:LineExtensionAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" + indirimliTutarMetni +
                                          @"</cbc:LineExtensionAmount>
 		                        <cac:AllowanceCharge>
                			                        <cbc:ChargeIndicator>false</cbc:ChargeIndicator>
                			                        <cbc:MultiplierFactorNumeric>" +
                                          Convert.ToDouble(Func.DBValue(row["iskOrani"], 0))
                                              .ToString("0.######").Replace(',', '.') + @"</cbc:MultiplierFactorNumeric>
                			                        <cbc:Amount currencyID='" + _FisBilgi.ParaBirimi + "'>" + (Convert.ToDouble(Func.DBValue(row["iskOrani"], 0)) * nettotal / 100).ToString("0.######").Replace(',', '.') + @"</cbc:Amount>
                			                        <cbc:BaseAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" + nettotal.ToString("0.######").Replace(',', '.') + @"</cbc:BaseAmount>
                		                        </cac:AllowanceCharge>
		                        <cac:TaxTotal>
			                        <cbc:TaxAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" + (Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
			                        <cac:TaxSubtotal>
				                        <cbc:TaxableAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" + (indirimliTutarMetni) + @"</cbc:TaxableAmount>
				                        <cbc:TaxAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" + (Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
				                        <cbc:Percent>" + Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) + @"</cbc:Percent>
				                        <cac:TaxCategory>
					                        <cac:TaxScheme>
						                        <cbc:Name>KDV</cbc:Name>
						                        <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
					                        </cac:TaxScheme>
				                        </cac:TaxCategory>
			                        </cac:TaxSubtotal>
		                        </cac:TaxTotal>
		                        <cac:Item>
                                    <cbc:Description>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Description>
			                        <cbc:Name>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Name>
		                        </cac:Item>
		                        <cac:Price>
			                        <cbc:PriceAmount currencyID='" + _FisBilgi.ParaBirimi + "'>" +
                                          Convert.ToDouble(Func.DBValue(row["kdvsizsatisFiyati"], 0))
                                              .ToString("0.######").Replace(',', '.') + @"</cbc:PriceAmount>
		                        </cac:Price>
	                        </cac:InvoiceLine>";
                    // The per-rate VAT totals only grow when the rate's text is exactly "1", "8"
                    // or "18". Any other rate, or the same rate with a different text form, adds
                    // nothing here but is still included in tutar1.
                    switch (row["kdvOrani"].ToString())
                    {
                        case "1":
                            _FisBilgi.KDVtutar1 = _FisBilgi.KDVtutar1 +
                                                  Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                        case "8":
                            _FisBilgi.KDVtutar8 = _FisBilgi.KDVtutar8 +
                                                  Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                        case "18":
                            _FisBilgi.KDVtutar18 = _FisBilgi.KDVtutar18 +
                                                   Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                    }
                    // tutar1 sums the discounted line amounts. tutar2 sums quantity times the stored
                    // price, which already includes VAT when kdvDurumu = 1.
                    _FisBilgi.tutar1 = _FisBilgi.tutar1 + indirimliTutar;
                    _FisBilgi.tutar2 = _FisBilgi.tutar2 + (Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) *
                                                           Convert.ToDouble(Func.DBValue(row["ondalikFiyati"], 0)));
                    _FisBilgi.id++;
                }
            }
            catch (Exception ex)
            {
                Log.Save(ex.Message.ToString());
                return null;
            }
            return _FisBilgi;
        }

        /// <summary>
        /// Joins the prefix, the year padded to 4 digits and the number padded to 9 digits. For
        /// example, "ABC", 2024 and "123" give "ABC2024000000123", which is 16 characters with a
        /// 3-character prefix.
        /// </summary>
        public static string FaturaIsmi(string onek, int yil, string no)
        {
            return onek + yil.ToString().PadLeft(4, '0') + no.ToString().PadLeft(9, '0');
        }

        /// <summary>
        /// Maps a local unit name to a UN/ECE unit code, for example KG to KGM and ADET to C62. An
        /// unknown unit returns "", which ends up as unitCode=''. Matching uses culture-sensitive
        /// ToUpper, and several cases contain Turkish letters such as İ and Ç.
        /// </summary>
        public static string eEvrakBirim(string FKMBirim)
        {
            string result = "";
            switch (FKMBirim.ToUpper())
            {
                case "KG":
                    result = "KGM";
                    break;
                case "AD":
                    result = "C62";
                    break;
                case "ADET":
                    result = "C62";
                    break;
                case "OR":
                    result = "C62";
                    break;
                case "GR":
                    result = "GRM";
                    break;
                case "LT":
                    result = "LTR";
                    break;
                case "TENEKE":
                    result = "TN";
                    break;
                case "ÇUVAL":
                    result = "SA";
                    break;
                case "BİDON":
                    result = "DR";
                    break;
                case "SANDIK":
                    result = "CH";
                    break;
                case "DEMET":
                    result = "BH";
                    break;
                case "KASA":
                    result = "CR";
                    break;
                case "KOLİ":
                    result = "AB";
                    break;
                case "KUTU":
                    result = "BX";
                    break;
                case "PAKET":
                    result = "PA";
                    break;
                case "TORBA":
                    result = "BG";
                    break;
                case "POŞET":
                    result = "BG";
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Reads one database's settings file, C:\BELDENO\Config\&lt;name&gt; as frmParametreler writes
        /// it (one value per line): 0 database (also the firm code), 1/2 e-document user and password,
        /// 3 sending mode (OLUSTUR, GONDER, TASLAGAKAYDET), 4 provider, 5/6/7 SQL server, user and
        /// password, 8 master database, 9 NEWGARTEVIA, 10 EFATURAUNVAN, 11 EEVRAKIADEDAHIL. Any
        /// failure is logged and leaves VeriTabani empty, which ends the tick.
        /// </summary>
        public static void ReadConfigSetting(string iniName)
        {
            try
            {
                FKM.Hata = "";
                FKM.VeriTabani = "";
                var lines = File.ReadAllLines(Yol(@"C:\BELDENO\Config\" + iniName));
                FKM.VeriTabani = lines[0];
                FKM.FirmaKodu = lines[0];
                FKM.eFaturaKullanici = lines[1];
                FKM.eFaturaPassword = lines[2];
                string gonderim = lines[3].ToUpper();
                FKM.eFaturaGonderimTipi = gonderim == "0" || gonderim.Contains("OLU") ? eFisGonderimTipi.Testing : (gonderim == "1" || gonderim.Contains("GON") ? eFisGonderimTipi.Sending : (gonderim == "2" || gonderim.Contains("TAS") ? eFisGonderimTipi.TaslagaKaydet : eFisGonderimTipi.Clearance));
                string saglayici = lines[4].ToUpper();
                FKM.eFaturaTipi = saglayici == "1" || saglayici.Contains("SOFT") ? eFisFirma.SoftOffice : (saglayici == "4" || saglayici.Contains("LOGO") ? eFisFirma.eLogo : eFisFirma.GarteVia);
                FKM.Sunucu = lines[5];
                FKM.KullaniciAdi = lines[6];
                FKM.Parola = lines[7];
                FKM.MasterVeriTabani = lines[8];
                FKM.NewGartevia = lines[9].Contains("NEW");
                FKM.eFaturaUnvan = lines[10].Contains("EFATURAUNVAN");
                FKM.eEvrakIadeDahil = lines[11].Contains("EEVRAKIADEDAHIL");
            }
            catch (Exception ex)
            {
                FKM.VeriTabani = "";
                Log.Save("Error :" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Turns a C:\BELDENO\... path into one on this machine: the setting BELDENO (App.config)
        /// names the folder that stands for C:\BELDENO (relative to the program's folder, or
        /// absolute) and the backslashes become the system's separator. Without the setting the
        /// path is returned as it is (Windows).
        /// </summary>
        public static string Yol(string path)
        {
            string kok = ConfigurationManager.AppSettings["BELDENO"];
            if (string.IsNullOrEmpty(kok) || !path.StartsWith(@"C:\BELDENO", StringComparison.OrdinalIgnoreCase))
                return path;
            kok = Path.Combine(Path.GetDirectoryName(typeof(Islem).Assembly.Location), Environment.ExpandEnvironmentVariables(kok));
            return kok.TrimEnd('/', '\\') + path.Substring(@"C:\BELDENO".Length).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The integrators' addresses are fixed in the code; the setting EntegratorAdresi
        /// (App.config, e.g. http://127.0.0.1:%SERVICES_PORT%) sends their paths to another host
        /// instead. Without the setting the address is returned as it is.
        /// </summary>
        public static string Adres(string url)
        {
            string host = ConfigurationManager.AppSettings["EntegratorAdresi"];
            if (string.IsNullOrEmpty(host))
                return url;
            return Environment.ExpandEnvironmentVariables(host).TrimEnd('/') + new Uri(url).AbsolutePath;
        }
    }
}
