/*
 * Builds the data for e-invoices and e-despatch documents from SQL Server tables, and sets up or
 * changes tables and procedures in those databases. OkuSaticiBilgileri, OkuAliciBilgileri and
 * OkuFisBilgiler each load rows through SQL.LoadData and copy them into a seller, recipient or
 * document object, returning null when a read fails. OkuFisBilgiler also writes the UBL line XML
 * and keeps running totals. The reads use static FKM fields that ReadConfigSetting fills from a
 * config file, such as the company code, the integrator choice and the portal credentials. The
 * other methods write a user log row, create or alter schema objects, and map document numbers,
 * unit names, file paths and service addresses.
 */
using System;
using System.Data;
using System.Net;

namespace Global
{
    /// <summary>
    /// Holds no state of its own. Its methods share state only through the static FKM fields, the
    /// SQL and Log helpers and DorneNo.GlobalDegiskenler.eEvrakIadeDahil.
    /// </summary>
    public static class Islem
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example a'b becomes a''b. The text values spliced into
        /// the queries below pass through here first.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the company record from frFirmalar over the master connection, matching
        /// FKM.FirmaKodu, and copies it into a SaticiBilgiler. When several rows match, only the
        /// first is used.
        /// </summary>
        public static SaticiBilgiler OkuSaticiBilgileri()
        {
            SaticiBilgiler _SaticiBilgi = new SaticiBilgiler();
            // This empty table is replaced by LoadData's result before it is read.
            DataTable tbl = new DataTable();
            try
            {
                // FKM.FirmaKodu is the first line of the config file that ReadConfigSetting loads.
                tbl = SQL.LoadData("SELECT *  FROM frFirmalar where firmaKodu='" + SqlText(FKM.FirmaKodu) + "'", FKM.MasterCon);
                if (tbl.Rows.Count > 0)
                {
                    // Most values are trimmed, but FirmaIsmi, StreetName and Adres keep the
                    // spacing they were stored with. A column missing from the result throws on
                    // its access, and the method then returns null through the catch below.
                    _SaticiBilgi.Iban = tbl.Rows[0]["Iban"].ToString().Trim();
                    _SaticiBilgi.TicaretSicilNO = tbl.Rows[0]["TicaretSicilNo"].ToString().Trim();
                    _SaticiBilgi.MersisNO = tbl.Rows[0]["MersisNo"].ToString().Trim();
                    _SaticiBilgi.WebUrl = tbl.Rows[0]["webAdresi"].ToString().Trim();
                    _SaticiBilgi.VKN = tbl.Rows[0]["vergiNumarasi"].ToString().Trim();
                    // For the company record TCKN and PostaKodu are always blank and Ulke is
                    // fixed, whatever the row holds.
                    _SaticiBilgi.TCKN = "";
                    _SaticiBilgi.FirmaIsmi = tbl.Rows[0]["firmaUnvani"].ToString();
                    _SaticiBilgi.AdresKapiNo = tbl.Rows[0]["daireNo"].ToString().Trim();
                    // StreetName and Adres both copy the adres column, untrimmed.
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
                    // The message is appended with +=, so text from earlier calls stays in
                    // FKM.Hata until ReadConfigSetting clears it.
                    FKM.Hata += "FİRMA KAYDI YOK!";
                    return null;
                }
            }
            catch
            {
                // The bare catch returns null without logging anything and without adding to
                // FKM.Hata. A failing query therefore looks to the caller like any other null
                // result.
                return null;
            }
            return _SaticiBilgi;
        }

        /// <summary>
        /// Reads one recipient record from frBayiFirinFabrika over FKM.Con and copies it into an
        /// AliciBilgiler. The query joins the record's extra-info values, its billing address, a
        /// second address used as the delivery address, and its phone, fax and e-mail contacts. It
        /// returns null when no row matches, after adding a message to FKM.Hata, or when the query
        /// or a conversion throws, after logging the message.
        /// </summary>
        public static AliciBilgiler OkuAliciBilgileri(bool anaBayi, string FisSeri, string FisSira, string anabayiadi,
            eFisTip Operation, string Alici)
        {
            // Alici is the record ID. When anaBayi is true, the record read is the one named by
            // anaBayiID of record Alici, not record Alici itself.
            AliciBilgiler _AliciBilgi = new AliciBilgiler();
            // The delivery address join uses the irsaliye flag when Operation has the underlying
            // value 0. Otherwise it uses the fatura flag, which is the same flag the billing
            // address uses, so both joins then pick the same address row.
            try
            {
                // Every join is LEFT, so a record with no extra-info, address or contact rows
                // still gives one row, with '' in those columns. KurumMu defaults to 1 when no
                // EFaturaKurumMu value exists, and a stored value must convert to BIT or the query
                // fails. When the record has several rows in one joined table, the result has
                // several rows and only the first is read below. Each frSabitler subquery must
                // return at most one sabitID, because SQL Server rejects a comparison with a
                // subquery that returns more rows.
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
    AND Teslimatadr." + (Operation == 0 ? "irsaliye" : "fatura") + @" = 1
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

                // Only row 0 is read. Any further rows come from duplicate joined entries, not
                // from other recipients.
                if (OkuTbl.Rows.Count > 0)
                {
                    _AliciBilgi.WebUrl = OkuTbl.Rows[0]["WebUrl"].ToString().Trim();
                    _AliciBilgi.VKN = OkuTbl.Rows[0]["vergiNumarasi"].ToString().Trim();
                    // When FKM.EFaturaUnvan is set (lines[10] of the config contains
                    // EFATURAUNVAN), the name is the plain unvan. Otherwise firinBayi is appended
                    // after a dash, so unvan X with firinBayi 12 gives X-12. Unvan always holds
                    // the plain value.
                    _AliciBilgi.FirmaIsmi = FKM.EFaturaUnvan ? OkuTbl.Rows[0]["unvan"].ToString() : OkuTbl.Rows[0]["unvan"].ToString() + "-" + OkuTbl.Rows[0]["firinBayi"].ToString();
                    _AliciBilgi.Unvan = OkuTbl.Rows[0]["unvan"].ToString();
                    // Convert.ToBoolean turns the BIT value 1 into true. The identity fields are
                    // blanked first and filled only when KurumMu is false. So a record with
                    // KurumMu true, including one with no EFaturaKurumMu value, always has blank
                    // TCKN, SahisIsim and SahisSoyIsim.
                    _AliciBilgi.KurumMu = Convert.ToBoolean(OkuTbl.Rows[0]["KurumMu"]);
                    _AliciBilgi.TCKN = "";
                    _AliciBilgi.SahisIsim = "";
                    _AliciBilgi.SahisSoyIsim = "";

                    if (_AliciBilgi.KurumMu == false)
                    {
                        // For a person the identity number and the first and last names come from
                        // tcKimlikNumarasi and the SahisAdi and SahisSoyadi extra-info values.
                        // Each is '' when its row is missing.
                        _AliciBilgi.TCKN = OkuTbl.Rows[0]["tcKimlikNumarasi"].ToString().Trim();

                        _AliciBilgi.SahisIsim = OkuTbl.Rows[0]["SahisAdi"].ToString().Trim();

                        _AliciBilgi.SahisSoyIsim = OkuTbl.Rows[0]["SahisSoyadi"].ToString().Trim();
                    }
                    // The billing address's Semt column fills AdresKapiNo. BuildingNumber is blank
                    // because the query reads no building number for recipients.
                    _AliciBilgi.AdresKapiNo = OkuTbl.Rows[0]["AdresKapiNo"].ToString().Trim();
                    _AliciBilgi.StreetName = OkuTbl.Rows[0]["StreetName"].ToString();
                    _AliciBilgi.BuildingNumber = "";
                    _AliciBilgi.CitySubdivisionName = OkuTbl.Rows[0]["Ilce"].ToString().Trim();
                    _AliciBilgi.Sehir = OkuTbl.Rows[0]["Sehir"].ToString().Trim();
                    // PostaKodu is the EFaturaPostaKodu extra-info value, not a column of the
                    // address row.
                    _AliciBilgi.PostaKodu = OkuTbl.Rows[0]["PostaKodu"].ToString().Trim();
                    _AliciBilgi.Ulke = "Türkiye";

                    // The delivery fields follow the billing fields, but read from the second
                    // address join. TeslimatPostaKodu comes from the same EFaturaPostaKodu value
                    // as PostaKodu, and TeslimatStreetName is trimmed while StreetName is not.
                    _AliciBilgi.TeslimatAdresKapiNo = OkuTbl.Rows[0]["TeslimatAdresKapiNo"].ToString().Trim();
                    _AliciBilgi.TeslimatStreetName = OkuTbl.Rows[0]["TeslimatStreetName"].ToString().Trim();
                    _AliciBilgi.TeslimatBuildingNumber = "";
                    _AliciBilgi.TeslimatCitySubdivisionName = OkuTbl.Rows[0]["TeslimatIlce"].ToString().Trim();
                    _AliciBilgi.TeslimatSehir = OkuTbl.Rows[0]["TeslimatSehir"].ToString().Trim();
                    _AliciBilgi.TeslimatPostaKodu = OkuTbl.Rows[0]["TeslimatPostaKodu"].ToString().Trim();
                    _AliciBilgi.TeslimatUlke = "Türkiye";

                    // Phone, fax and e-mail are '' when the record has no contact row of that
                    // type.
                    _AliciBilgi.VergiDairesininAdi = OkuTbl.Rows[0]["vergiDairesi"].ToString().Trim();
                    _AliciBilgi.TelefonNo = OkuTbl.Rows[0]["TelefonNo"].ToString().Trim();
                    _AliciBilgi.FaxNo = OkuTbl.Rows[0]["FaxNo"].ToString().Trim();
                    _AliciBilgi.EmailAdres = OkuTbl.Rows[0]["EmailAdres"].ToString().Trim();
                }
                else
                {
                    // The message ends with the requested Alici value, so FKM.Hata shows which
                    // record was not found.
                    FKM.Hata = FKM.Hata + "ALICI FİRMA BİLGİLERİ BULUNAMADI! : " + Alici;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. FKM.Hata gets no entry, and the caller
                // just sees null.
                Log.Save(ex.Message.ToString());
                return null;
            }
            return _AliciBilgi;
        }

        /// <summary>
        /// Reads the lines of one despatch, by irsaliye serial and sequence, or of one invoice, by
        /// fatura serial and sequence. It fills the header fields of a FisBilgiler, writes the UBL
        /// line XML into Lines and adds up the totals. On any exception the message is logged and
        /// null is returned. This includes a line query that finds no rows and a recipient with no
        /// frBayiFirinFabrika row.
        /// </summary>
        public static FisBilgiler OkuFisBilgiler(bool anaBayi, string FisSeri, string FisSira, string anabayiadi,
            eFisTip _eFisTip)
        {
            FisBilgiler _FisBilgi = new FisBilgiler();
            try
            {
                DataTable tbl = new DataTable();
                // eIrsaliye reads despatch lines, and every other eFisTip reads invoice lines.
                // Both queries group frSevkiyat rows by product, price, VAT and discount terms, so
                // repeated shipments of one product on the same terms become one line with the
                // quantities summed. Rows with no matching frurun product or birim unit entry are
                // dropped, because those joins are INNER.
                if (_eFisTip == eFisTip.eIrsaliye)
                {
                    // Date_ joins characters 7–8, 5–6 and 1–4 of servisTarihi with dots, which
                    // turns yyyyMMdd text into dd.MM.yyyy. SUBSTRING(x,0,5) gives four characters
                    // because SQL Server counts from 1. With eEvrakIadeDahil the quantity is sales
                    // minus returns. For a VAT-inclusive price (kdvDurumu = 1) the net price is
                    // price/(1+rate/100) and the VAT is the rest, so 118 at 18% gives 100 and 18.
                    // Otherwise the price is already net and the VAT is price*rate/100.
                    tbl = SQL.LoadData(@"SELECT isnull(SiparisNo,'') as SipNo,cast((substring(SEV.servisTarihi,7,2)+'.'+substring(SEV.servisTarihi,5,2)+'.'+substring(SEV.servisTarihi,0,5)) as varchar(14)) as Date_,SEV.Servis_ID,
                     sev.frBayiNo AS frBayiNo
                     ,sev.urunNO
                     , " + (DorneNo.GlobalDegiskenler.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ") + @"    AS satisMiktari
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
                    // Convert.ToDateTime parses the dd.MM.yyyy text with the current culture, so
                    // that culture must accept day-first dates.
                    if (tbl.Rows.Count > 0)
                        _FisBilgi.FaturaTarih = Convert.ToDateTime(tbl.Rows[0]["Date_"]);

                    // With no rows this index throws and the catch returns null. Otherwise the
                    // recipient is the first row's frBayiNo.
                    _FisBilgi.AliciFirma = tbl.Rows[0]["frBayiNo"].ToString();
                }
                else
                {
                    // Invoice lines leave out rows whose frBayiNo is -1. With anaBayi, the
                    // frBayiNo column becomes the anaBayiID of the record whose unvan equals
                    // anabayiadi, and frBayiNo is dropped from the GROUP BY. The lines of all
                    // branch records on the invoice then merge by product and terms under that one
                    // ID. That unvan subquery must match at most one record.
                    tbl = SQL.LoadData(@"SELECT  " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anabayiadi) + "')" : " sev.frBayiNo") + @" as frBayiNo,
 sev.urunNO
                    , " + (DorneNo.GlobalDegiskenler.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ") + @"    AS satisMiktari,    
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
                    // The invoice date comes straight from faturaTarihi and goes through
                    // Convert.ToDateTime.
                    if (tbl.Rows.Count > 0)
                        _FisBilgi.FaturaTarih = Convert.ToDateTime(tbl.Rows[0]["faturaTarihi"]);

                    // As in the despatch branch, an empty result throws here and the method
                    // returns null.
                    _FisBilgi.AliciFirma = tbl.Rows[0]["frBayiNo"].ToString();

                }
                // Kamu is looked up for the recipient chosen above. With anaBayi on an invoice,
                // that is the main record's flag.
                DataTable kamuTbl = SQL.LoadData("select isnull(kamu,0) from frBayiFirinFabrika where ID='" + SqlText(_FisBilgi.AliciFirma) + "' ", FKM.Con);
                // Convert.ToBoolean on a string accepts only True or False text, which is how a
                // bit value prints. When the recipient row is missing, Rows[0] throws and the
                // method returns null.
                _FisBilgi.Kamu = Convert.ToBoolean(kamuTbl.Rows[0][0].ToString());

                // A new ETTN is generated on every call, so reading the same document twice gives
                // two different ETTNs.
                _FisBilgi.ETTN = Guid.NewGuid();
                // The integrator, the sending mode and the portal credentials are copied from the
                // FKM values that ReadConfigSetting loads from the config file.
                _FisBilgi.FaturaFirma = FKM.EFaturaTipi;
                _FisBilgi.GonderimTipi = FKM.EFaturaGonderimTipi;
                _FisBilgi.PortalKullaniciKodu = FKM.EFaturaKullanici;
                _FisBilgi.PortalKullaniciSifre = FKM.EFaturaPassword;
                _FisBilgi.FisSeri = FisSeri;
                _FisBilgi.FisSira = FisSira;
                _FisBilgi.Note = "";
                // The document number is the serial, then the four-digit year of FaturaTarih, then
                // the nine-digit sequence, as built by FaturaIsmi. FaturaTarih is always set by
                // this point, because an empty line query would already have thrown.
                _FisBilgi.FisNo = FaturaIsmi(FisSeri, _FisBilgi.FaturaTarih.Year, FisSira);
                // Every document built here has the same header values: not a copy, the SATIS
                // type, trade registry number "0" and TRY currency.
                _FisBilgi.FaturaSuretMi = false;
                _FisBilgi.FaturaTipi = eFisTipi.SATIS;
                _FisBilgi.TicariSicilNo = "0";
                _FisBilgi.ParaBirimi = ParaBirimi.TRY;
                // Lines and the totals start empty or zero, and the loop below adds to them row by
                // row.
                _FisBilgi.Lines = "";
                _FisBilgi.tutar1 = 0;
                _FisBilgi.tutar2 = 0;
                _FisBilgi.KDVtutar1 = 0;
                _FisBilgi.KDVtutar8 = 0;
                _FisBilgi.KDVtutar18 = 0;
                // nettotal is the line amount before discount. It is reused for the
                // AllowanceCharge base amount and for the discount amount.
                Double nettotal;
                // id numbers the lines from 1 in row order and is written into each line's cbc:ID.
                // After the loop it is one more than the number of lines.
                _FisBilgi.id = 1;
                foreach (DataRow row in tbl.Rows)
                {
                    // The unit name is mapped to a unit code. A name eEvrakBirim does not list
                    // gives an empty unitCode attribute.
                    string Birim = eEvrakBirim(row["Birim"].ToString().ToUpper());
                    // The line amount is quantity times net unit price, so 3 at 100 gives 300.
                    nettotal = Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) *
                               Convert.ToDouble(Func.DBValue(row["kdvsizsatisFiyati"], 0));
                    // The discount is a percentage of nettotal. With iskOrani 10, 300 - 10*300/100
                    // = 270.
                    double indirimliTutar = nettotal - Convert.ToDouble(Func.DBValue(row["iskOrani"], 0)) * nettotal / 100;
                    // The "0.######" format keeps at most six decimals and drops trailing zeros,
                    // so 270 prints as 270 and 12.5 as 12.5. Replace turns a culture's decimal
                    // comma into the dot the XML needs. The other amounts in the lines are
                    // formatted the same way.
                    string indirimliTutarMetni = indirimliTutar.ToString("0.######")
                        .Replace(',', '.');
                    if (indirimliTutarMetni == "")
                        indirimliTutarMetni = "0.00";
                    // A despatch row adds a DespatchLine with only the quantity, unit and product
                    // name. An invoice row adds an InvoiceLine whose LineExtensionAmount and
                    // TaxableAmount are the discounted amount. Its AllowanceCharge holds the
                    // discount rate, discount and base, so 3 at 100 with 10% gives 10, 30 and 300.
                    // Its TaxAmount is rate times discounted amount to at most two decimals, so
                    // 18% of 270 gives 48.6, and its PriceAmount is the net unit price.
                    // SecurityElement.Escape replaces XML special characters in product names.
                    if (_eFisTip == eFisTip.eIrsaliye)
                        _FisBilgi.Lines = _FisBilgi.Lines + @"<cac:DespatchLine>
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
                        _FisBilgi.Lines = _FisBilgi.Lines + @"<cac:InvoiceLine>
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
                    // The per-rate VAT totals only grow when the rate's text is exactly "1", "8",
                    // "10", "18" or "20" (the last two for the EDM invoice). Any other rate, or the same rate with a different text form, adds
                    // nothing here but is still included in tutar1.
                    switch (row["kdvOrani"].ToString())
                    {
                        // A 1% line adds 1% of its discounted amount to KDVtutar1, so 270 adds
                        // 2.7.
                        case "1":
                            _FisBilgi.KDVtutar1 = _FisBilgi.KDVtutar1 +
                                                  Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                        // An 8% line adds 8% of its discounted amount to KDVtutar8, so 270 adds
                        // 21.6.
                        case "8":
                            _FisBilgi.KDVtutar8 = _FisBilgi.KDVtutar8 +
                                                  Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                        // An 18% line adds 18% of its discounted amount to KDVtutar18, so 270 adds
                        // 48.6, the same value as the line's TaxAmount.
                        case "18":
                            _FisBilgi.KDVtutar18 = _FisBilgi.KDVtutar18 +
                                                   Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;

                            break;
                        // For 10% and 20% the rate is written as a constant rather than read again
                        // from the row, which gives the same result: 10% of 270 adds 27.
                        case "10":
                            _FisBilgi.KDVtutar10 = _FisBilgi.KDVtutar10 + 10 * indirimliTutar / 100;
                            break;
                        case "20":
                            _FisBilgi.KDVtutar20 = _FisBilgi.KDVtutar20 + 20 * indirimliTutar / 100;
                            break;
                    }
                    // tutar1 sums the discounted line amounts. tutar2 sums quantity times the stored
                    // price, which already includes VAT when kdvDurumu = 1.
                    _FisBilgi.tutar1 = _FisBilgi.tutar1 + indirimliTutar;
                    // For a VAT-inclusive line of 3 at a stored price of 118 at 18% with no
                    // discount, tutar2 gains 354 while tutar1 gains 300.
                    _FisBilgi.tutar2 = _FisBilgi.tutar2 + (Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) *
                                                           Convert.ToDouble(Func.DBValue(row["ondalikFiyati"], 0)));
                    // The next row's line gets the next ID.
                    _FisBilgi.id++;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The partly built FisBilgiler is discarded and
                // FKM.Hata is not touched.
                Log.Save(ex.Message.ToString());
                return null;
            }
            return _FisBilgi;
        }

        /// <summary>
        /// Writes one row to KullaniciLog over the master connection, in this order: the action,
        /// the server time from getdate(), this machine's host name and first DNS address, the
        /// Windows user name, the given user name, an empty string, the description and the branch.
        /// VALUES has no column list, so the table's column order must match. Exceptions from DNS
        /// or from the command are not caught here.
        /// </summary>
        public static void UserLog(string Islem, string UserName, string Password, string Sube, string Acıklama)
        {
            string myHost = Dns.GetHostName();
            // The first address DNS lists for this host is logged. A host with no addresses throws
            // on the index.
            string myIP = Dns.GetHostByName(myHost).AddressList[0].ToString();
            SQL.RunSQLCommand(
                @"INSERT INTO [KullaniciLog] VALUES(
                                '" + SqlText(Islem) + @"',
                                getdate(),
                                '" + SqlText(myHost) + "','" + myIP + "','" + SqlText(Environment.UserName) + "','" + SqlText(UserName) +
                @"','" + "" + "','" + SqlText(Acıklama) +
                @"','" + SqlText(Sube) + @"')"
                , FKM.MasterCon);
        }

        /// <summary>
        /// Joins the prefix, the year padded to four digits and the number padded to nine.
        /// FaturaIsmi("ABC", 1234, "56") gives ABC1234000000056, and year 5 becomes 0005. PadLeft
        /// never truncates, so a ten-digit number gives a longer result. A null no throws.
        /// </summary>
        public static string FaturaIsmi(string onek, int yil, string no)
        {
            return onek + yil.ToString().PadLeft(4, '0') + no.ToString().PadLeft(9, '0');
        }

        /// <summary>
        /// Creates frYetkiler in the database named by FKM.MasterVeriTabani, running the command
        /// over FKM.Con. The permission rows are seeded only when RunSQLCommand returns exactly
        /// "true" for the CREATE. SQL Server rejects CREATE TABLE for a table that already exists,
        /// so the seeding depends on the call that first creates the table.
        /// </summary>
        public static void CreateTablefrYetkiler()
        {
            string cresult = SQL.RunSQLCommand(
                @"CREATE TABLE [" + FKM.MasterVeriTabani + "].[dbo].[frYetkiler] ([ID][bigint] IDENTITY(1, 1) NOT NULL,[YetkiID][int] NOT NULL,[Group][varchar](100) NULL,[Aciklama][varchar](100) NULL) ON[PRIMARY]",
                FKM.Con);
            if (cresult == "true")
            {
                // IDENTITY_INSERT ON lets the fixed ID values 1 to 139 go into the identity
                // column, and it is switched off at the end of the same batch. YetkiID ranges
                // match the Group text: 0–15 Genel, 100–106 Günlük İşlemler, 200–231 İşlemler(Ana
                // Menü), 300–319 Tanımlamalar, 400–437 Raporlar(Ana Menü), 500 Sevkiyat, 601
                // Tablet İşlemleri, 900–919 POS İşlemleri, and 1000–1003 Transfer İşlemleri.
                string insrt =
                    @" SET IDENTITY_INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ON 
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (1, 0, N'Genel', N'Takvim(Takvim)')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (2, 1, N'Genel', N'Takvim(Rapor)')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (3, 2, N'Genel', N'Tanımlamalar Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (4, 3, N'Genel', N'İşlemler Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (5, 4, N'Genel', N'Raporlar Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (6, 5, N'Genel', N'Ayarlar Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (7, 6, N'Genel', N'Açılış İşlemleri Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (8, 7, N'Genel', N'Merkezi İşlemler Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (9, 8, N'Genel', N'Aktarım ve Eşleştirmeler Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (10, 9, N'Genel', N'Maliyet Menüsü')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (11, 10, N'Genel', N'Vardiya Tanımları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (12, 11, N'Genel', N'Kod Değiştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (13, 12, N'Genel', N'Kullanıcı Tanımlamaları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (14, 13, N'Genel', N'Kullanıcı Yetkilendirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (15, 14, N'Genel', N'POS Ikon Ayarları Yetkilendirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (16, 15, N'Genel', N'Tarih Değiştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (17, 100, N'Günlük İşlemler', N'Sipariş İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (18, 101, N'Günlük İşlemler', N'Servis İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (19, 102, N'Günlük İşlemler', N'Üretim İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (20, 103, N'Günlük İşlemler', N'Günlük Kasa İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (21, 104, N'Günlük İşlemler', N'Hesap Bağlama')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (22, 105, N'Günlük İşlemler', N'Çek İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (23, 106, N'Günlük İşlemler', N'E-Sevkiyat')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (24, 200, N'İşlemler(Ana Menü)', N'Sipariş Girişi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (25, 201, N'İşlemler(Ana Menü)', N'Yatay Sipariş')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (26, 202, N'İşlemler(Ana Menü)', N'Üretim İş Emirleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (27, 203, N'İşlemler(Ana Menü)', N'Personel Hakediş')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (28, 204, N'İşlemler(Ana Menü)', N'Dağıtım Birimi ve Bayiye Göre Fatura Kes')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (29, 205, N'İşlemler(Ana Menü)', N'Dağıtım Birimi ve Bayiye Göre Fatura Görüntüle')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (30, 206, N'İşlemler(Ana Menü)', N'Ana Bayiye Göre Fatura Kes')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (31, 207, N'İşlemler(Ana Menü)', N'Ana Bayiye Göre Fatura Görüntüle')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (32, 208, N'İşlemler(Ana Menü)', N'Dış Transfer')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (33, 209, N'İşlemler(Ana Menü)', N'Şubeye Ürün Transferi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (34, 210, N'İşlemler(Ana Menü)', N'Şube Ürün Kabul')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (35, 211, N'İşlemler(Ana Menü)', N'Şubeye Malzeme Transferi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (36, 212, N'İşlemler(Ana Menü)', N'Şube Malzeme Kabul')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (37, 213, N'İşlemler(Ana Menü)', N'Malzeme Depo')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (38, 214, N'İşlemler(Ana Menü)', N'Ana Kasa')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (39, 215, N'İşlemler(Ana Menü)', N'Banka İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (40, 216, N'İşlemler(Ana Menü)', N'Terazi İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (41, 217, N'İşlemler(Ana Menü)', N'Yazar Kasa İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (42, 218, N'İşlemler(Ana Menü)', N'Satın Alma Fatura İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (43, 219, N'İşlemler(Ana Menü)', N'Satın Alma İrsaliyesi İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (44, 220, N'İşlemler(Ana Menü)', N'Tezgahtan Bayi Satış')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (45, 221, N'İşlemler(Ana Menü)', N'Fabrika İçi Üretim')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (46, 222, N'İşlemler(Ana Menü)', N'Serbest Fatura Düzenleme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (47, 223, N'İşlemler(Ana Menü)', N'İade Fatura Girişi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (48, 224, N'İşlemler(Ana Menü)', N'Depo Ürün Transferi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (49, 225, N'İşlemler(Ana Menü)', N'Depo Malzeme Transferi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (50, 226, N'İşlemler(Ana Menü)', N'Genel Fatura İade Girişi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (51, 227, N'İşlemler(Ana Menü)', N'Ciro Edilen Çeki Düzeltme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (52, 228, N'İşlemler(Ana Menü)', N'Şubeye Transferde Yazdirilan Kaydı Değiştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (53, 229, N'İşlemler(Ana Menü)', N'Alım Siparişi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (54, 230, N'İşlemler(Ana Menü)', N'Depo Senkronizasyonu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (55, 231, N'İşlemler(Ana Menü)', N'Şube Senkronizasyonu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (56, 300, N'Tanımlamalar', N'Bayi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (57, 301, N'Tanımlamalar', N'Dış Firma')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (58, 302, N'Tanımlamalar', N'Tedarikçi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (59, 303, N'Tanımlamalar', N'Banka')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (60, 304, N'Tanımlamalar', N'Özel Kart')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (61, 305, N'Tanımlamalar', N'Tezgah&Paket Müşterisi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (62, 306, N'Tanımlamalar', N'Ürün')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (63, 307, N'Tanımlamalar', N'Malzeme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (64, 308, N'Tanımlamalar', N'Dağıtım Birimi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (65, 309, N'Tanımlamalar', N'Personel')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (66, 310, N'Tanımlamalar', N'Garson&Servisçiler')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (67, 311, N'Tanımlamalar', N'Servis Düzenleme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (68, 312, N'Tanımlamalar', N'Bayi Barkodları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (69, 313, N'Tanımlamalar', N'Ürün Reçeteleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (70, 314, N'Tanımlamalar', N'Ürünler İçin Barkod Basımı')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (71, 315, N'Tanımlamalar', N'Ürün Resimleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (72, 316, N'Tanımlamalar', N'Ürün Satış Katerileri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (73, 317, N'Tanımlamalar', N'Fatura&İrsaliye Başlangıç Numaraları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (74, 318, N'Tanımlamalar', N'Ödeme Tipleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (75, 319, N'Tanımlamalar', N'Sabit Değerler')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (76, 400, N'Raporlar(Ana Menü)', N'Fatura İcmali')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (77, 401, N'Raporlar(Ana Menü)', N'Fatura İcmal Kalemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (78, 402, N'Raporlar(Ana Menü)', N'irsaliye İcmali')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (79, 403, N'Raporlar(Ana Menü)', N'Kar Zarar Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (80, 404, N'Raporlar(Ana Menü)', N'Bayi Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (81, 405, N'Raporlar(Ana Menü)', N'Bayi Borç Alacak Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (82, 406, N'Raporlar(Ana Menü)', N'Ana Bayiye Göre Hareketler')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (83, 407, N'Raporlar(Ana Menü)', N'Bayi Fatura Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (84, 408, N'Raporlar(Ana Menü)', N'Bayi Fatura Kalemleri Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (85, 409, N'Raporlar(Ana Menü)', N'Dağıtım Birimine Göre Bayi Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (86, 410, N'Raporlar(Ana Menü)', N'Bayi Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (87, 411, N'Raporlar(Ana Menü)', N'Dış Firma Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (88, 412, N'Raporlar(Ana Menü)', N'Dış Firma Borç Alacak Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (89, 413, N'Raporlar(Ana Menü)', N'Tedarikçi Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (90, 414, N'Raporlar(Ana Menü)', N'Tedarikçi Borç Alacak Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (91, 415, N'Raporlar(Ana Menü)', N'Özel Kart Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (92, 416, N'Raporlar(Ana Menü)', N'Banka Hareketleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (93, 417, N'Raporlar(Ana Menü)', N'Tezgah&Paket Müşterisi Ekstresi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (94, 418, N'Raporlar(Ana Menü)', N'Malzeme Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (95, 419, N'Raporlar(Ana Menü)', N'Bayi Ürün Satış Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (96, 420, N'Raporlar(Ana Menü)', N'Bayi Ürün Satış Toplamları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (97, 421, N'Raporlar(Ana Menü)', N'Dağıtım Birimi Satış Toplamları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (98, 422, N'Raporlar(Ana Menü)', N'Kasa Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (99, 423, N'Raporlar(Ana Menü)', N'Günlük Kasa Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (100, 424, N'Raporlar(Ana Menü)', N'Sevkiyat Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (101, 425, N'Raporlar(Ana Menü)', N'Pivot Sevkiyat Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (102, 426, N'Raporlar(Ana Menü)', N'Tarih Aralıklı Üretim Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (103, 427, N'Raporlar(Ana Menü)', N'Günlük Üretim Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (104, 428, N'Raporlar(Ana Menü)', N'Servis Defteri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (105, 429, N'Raporlar(Ana Menü)', N'Yatay Servis Defteri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (106, 430, N'Raporlar(Ana Menü)', N'(Genel Raporlar)Sevkiyat Raporları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (107, 431, N'Raporlar(Ana Menü)', N'(Genel Raporlar)Kasa Raporları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (108, 432, N'Raporlar(Ana Menü)', N'(Genel Raporlar)Üretim Raporları')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (109, 433, N'Raporlar(Ana Menü)', N'Araç KM')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (110, 434, N'Raporlar(Ana Menü)', N'Siparişler')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (111, 435, N'Raporlar(Ana Menü)', N'Kupon Hareket Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (112, 436, N'Raporlar(Ana Menü)', N'Personel Hareket Listesi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (113, 437, N'Raporlar(Ana Menü)', N'POS Raporu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (114, 500, N'Sevkiyat', N'Hızlı Fiyat Değişikliği')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (115, 601, N'Tablet İşlemleri', N'Tablet Girişi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (116, 900, N'POS İşlemleri', N'Satış İptali')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (117, 901, N'POS İşlemleri', N'Satılan ürünü silme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (118, 902, N'POS İşlemleri', N'POS ekranında rapor görme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (119, 903, N'POS İşlemleri', N'POS ekranında tarih değiştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (120, 904, N'POS İşlemleri', N'Günlük Raporlar')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (121, 905, N'POS İşlemleri', N'Satış Fişleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (122, 906, N'POS İşlemleri', N'Tezgah Satış')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (123, 907, N'POS İşlemleri', N'Masa Takibi')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (124, 908, N'POS İşlemleri', N'Servis İşlemleri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (125, 909, N'POS İşlemleri', N'Araç Yükleme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (126, 910, N'POS İşlemleri', N'Üretim Emri')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (127, 911, N'POS İşlemleri', N'Masa Takibinden Hesap Kapatma')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (128, 912, N'POS İşlemleri', N'Fiyat Düzeltme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (129, 913, N'POS İşlemleri', N'Yüzde İskontosu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (130, 914, N'POS İşlemleri', N'Tutar İskontosu')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (131, 915, N'POS İşlemleri', N'Toplu Satış İptali')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (132, 916, N'POS İşlemleri', N'Masa Birleştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (133, 917, N'POS İşlemleri', N'Fiyat Seç')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (134, 918, N'POS İşlemleri', N'Masa Sürükleyerek Birleştirme')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (135, 919, N'POS İşlemleri', N'Personel Fiyatı')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (136, 1000, N'Transfer İşlemleri', N'Transfer')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (137, 1001, N'Transfer İşlemleri', N'Kabul')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (138, 1002, N'Transfer İşlemleri', N'Sipariş')
						    INSERT [" + FKM.MasterVeriTabani + @"].[dbo].[frYetkiler] ([ID], [YetkiID], [Group], [Aciklama]) VALUES (139, 1003, N'Transfer İşlemleri', N'Depo Tranferi')
						    SET IDENTITY_INSERT [" + FKM.MasterVeriTabani + "].[dbo].[frYetkiler] OFF ";
                // The return value of the seed batch is not checked.
                SQL.RunSQLCommand(insrt, FKM.Con);
            }
        }

        /// <summary>
        /// Creates UCGE_DETAILS and UCGE_HEADERS over FKM.Con. Both tables have only nullable
        /// columns and no keys, and both carry TICKET_NO and fisID.
        /// </summary>
        public static void CreateTableUCGE()
        {
            // Each CREATE has its own try, so if the first fails, for example because the table
            // exists, the second still runs. Every exception is discarded.
            try
            {
                SQL.RunSQLCommand("CREATE TABLE [UCGE_DETAILS](" +
                                    "[TICKET_NO] [bigint] NULL," +
                                    "[fisID] [bigint] NULL," +
                                    "[PLU_NO] [bigint] NULL," +
                                    "[price] [decimal](18, 2) NULL," +
                                    "[weight] [bigint] NULL," +
                                    "[tutar] [decimal](18, 2) NULL,PIECES [decimal](18, 2) NULL) ON [PRIMARY]", FKM.Con);
            }
            catch { }
            try
            {
                // The header table holds the per-ticket totals and the CANCEL and OKEY integers.
                // The detail table above holds one row per PLU with price, weight, amount and
                // pieces.
                SQL.RunSQLCommand("CREATE TABLE [UCGE_HEADERS](" +
                                    "[TICKET_NO] [bigint] NULL," +
                                    "[SCALE_NO] [bigint] NULL," +
                                    "[SCALE_DEP_NO] [bigint] NULL," +
                                    "[VENDOR_NO] [nvarchar](50) NULL," +
                                    "[tezgahtar] [nvarchar](50) NULL," +
                                    "[TOTAL_PRICE] [decimal](18, 2) NULL," +
                                    "[TOTAL_WEIGHT] [bigint] NULL," +
                                    "[START_DATE] [datetime] NULL," +
                                    "[fisID] [bigint] NULL," +
                                    "[CANCEL] [int] NULL," +
                                    "[OKEY] [int] NULL) ON [PRIMARY]", FKM.Con);
            }
            catch { }
        }

        /// <summary>
        /// Loads eEvrakConfig.ini, one value per line in a fixed order, into FKM fields. The file's
        /// path is mapped through Yol first.
        /// </summary>
        public static void ReadConfigSetting()
        {
            try
            {
                // FKM.Hata is cleared before anything else, so messages added by later reads start
                // fresh.
                FKM.Hata = "";
                // The file needs at least twelve lines. A missing file, fewer lines or a
                // non-numeric twelfth line throws, and the catch logs it. Fields assigned before
                // the failure keep their new values, and later ones keep their old values.
                var lines = System.IO.File.ReadAllLines(Yol(@"C:\BELDENO\Config\eEvrakConfig.ini"));
                // The first line serves as both the database name and the company code that
                // OkuSaticiBilgileri matches.
                FKM.VeriTabani = lines[0];
                FKM.FirmaKodu = lines[0];
                FKM.EFaturaKullanici = lines[1];
                FKM.EFaturaPassword = lines[2];
                // "0", or text containing OLU, gives Testing. "1", or text containing GON, gives
                // Sending. "2", or text containing TAS, gives Clearance, and any other text gives
                // Clearance as well. The checks run in that order, so text containing both OLU and
                // GON gives Testing.
                FKM.EFaturaGonderimTipi = lines[3].ToUpper() == "0" || lines[3].ToUpper().Contains("OLU") ? eFisGonderimTipi.Testing : (lines[3].ToUpper() == "1" || lines[3].ToUpper().Contains("GON") ? eFisGonderimTipi.Sending : (lines[3].ToUpper() == "2" || lines[3].ToUpper().Contains("TAS") ? eFisGonderimTipi.Clearance : eFisGonderimTipi.Clearance));
                // "1", or text containing "SOFT", selects SOFTOFFICE. "4", or text containing
                // "LOGO", selects LOGO. Anything else selects GARTEVIA.
                FKM.EFaturaTipi = lines[4].ToUpper() == "1" || lines[4].ToUpper().Contains("SOFT") ? eFisFirma.SOFTOFFICE : (lines[4].ToUpper() == "4" || lines[4].ToUpper().Contains("LOGO") ? eFisFirma.LOGO : eFisFirma.GARTEVIA);
                // Lines six to nine hold the SQL server, the SQL user name, the SQL password and
                // the master database name used by CreateTablefrYetkiler.
                FKM.SQLServer = lines[5];
                FKM.SQLUserName = lines[6];
                FKM.SqlPassword = lines[7];
                FKM.MasterVeriTabani = lines[8];
                // These two flags are set by a marker word anywhere in the line: NEW and
                // EFATURAUNVAN. The match is case-sensitive, because these lines are not
                // upper-cased.
                FKM.NewGartevia = lines[9].Contains("NEW") ? true : false;
                FKM.EFaturaUnvan = lines[10].Contains("EFATURAUNVAN") ? true : false;
                // The twelfth line is parsed with Convert.ToInt32, which throws on text that is
                // not a whole number.
                FKM.Timer = Convert.ToInt32(lines[11]);



            }
            catch (Exception ex)
            {
                // The error is logged with an Error prefix and not rethrown, so the method returns
                // normally even when the settings were only partly read.
                Log.Save("Error :" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Applies schema changes over FKM.Con. Each step has its own try and discards its
        /// exception, so a failing step does not stop the ones after it and the method can run
        /// again. The CREATE TABLE steps then fail and are skipped, the ALTER is reapplied, and the
        /// Parametreler step checks for the table first.
        /// </summary>
        public static void UpdateOrg()
        {
            try
            {
                // frAltSabitler1, 2 and 3 have the same shape: an identity key AltSabitID, three
                // varchar(250) values and a transferID. In frAltSabitler2 and frAltSabitler3 the
                // link column is named after the previous level's key.
                SQL.RunSQLCommand(@"CREATE TABLE [dbo].[frAltSabitler1]
                    (	[AltSabitID] [bigint] IDENTITY(1,1) NOT NULL,	
                        [SabitID] [varchar](50) NULL,	
                        [deger1] [varchar](250) NULL,	
                        [deger2] [varchar](250) NULL,	
                        [deger3] [varchar](250) NULL,	
                        [transferID] [bigint] NULL, 
                        CONSTRAINT [PK_frAltSabitler1] PRIMARY KEY CLUSTERED 
                        ([AltSabitID] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)  
                        ON[PRIMARY]                ) ON[PRIMARY]", FKM.Con);
            }
            catch { }

            // The second-level table's link column is AltSabitID1, a varchar(50).
            try
            {
                SQL.RunSQLCommand(@"CREATE TABLE [dbo].[frAltSabitler2](	
                        [AltSabitID] [bigint] IDENTITY(1,1) NOT NULL,	[AltSabitID1] [varchar](50) NULL,	
                        [deger1] [varchar](250) NULL,	
                        [deger2] [varchar](250) NULL,	
                        [deger3] [varchar](250) NULL,	
                        [transferID] [bigint] NULL, 
                        CONSTRAINT [PK_frAltSabitler2] PRIMARY KEY CLUSTERED 
                        ([AltSabitID] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) 
                        ON[PRIMARY]                ) ON[PRIMARY]", FKM.Con);
            }
            catch { }

            try
            {
                // The third-level table's link column is AltSabitID2, a varchar(50).
                SQL.RunSQLCommand(@"CREATE TABLE [dbo].[frAltSabitler3](	
                        [AltSabitID] [bigint] IDENTITY(1,1) NOT NULL,	
                        [AltSabitID2] [varchar](50) NULL,	
                        [deger1] [varchar](250) NULL,	
                        [deger2] [varchar](250) NULL,	
                        [deger3] [varchar](250) NULL,	
                        [transferID] [bigint] NULL, CONSTRAINT [PK_frAltSabitler3] PRIMARY KEY CLUSTERED 
                        ([AltSabitID] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) 
                        ON[PRIMARY]                ) ON[PRIMARY]", FKM.Con);
            }
            catch { }

            try
            {
                // Rewrites sp_tezgahParaAdd through nested dynamic SQL, doubling the quotes once
                // for each level of nesting. The new body keeps the two parameters and only
                // selects 1, and SET ANSI_NULLS ON falls inside the body text. ALTER fails when
                // the procedure does not exist, and the catch discards that error.
                SQL.RunSQLCommand(@" 	EXECUTE (N'EXEC sp_executesql N''ALTER Procedure [sp_tezgahParaAdd] 
                        @khSubeKodu nvarchar(255), @tezgahSatisFisID int
                        as
                        select 1
                        SET ANSI_NULLS ON''')", FKM.Con);
            }
            catch { }

            try
            {
                // IF NOT EXISTS means this step does nothing, and raises no error, when
                // Parametreler already exists.
                SQL.RunSQLCommand(@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[Parametreler]') AND type in (N'U'))
                BEGIN
                CREATE TABLE [dbo].[Parametreler](
	                [ID] [bigint] IDENTITY(1,1) NOT NULL,
	                [parametre] [varchar](50) NULL,
	                [deger] [varchar](50) NULL,
	                [subeKodu] [varchar](255) NULL,
	                [firmaKodu] [varchar](255) NULL,
                 CONSTRAINT [PK_Parametreler] PRIMARY KEY CLUSTERED 
                (
	                [ID] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]
                END", FKM.Con);
            }
            catch { }
        }

        /// <summary>
        /// Changes ASCII spellings to Turkish letters in every frKasaHareketleri row. REPLACE
        /// leaves text without the pattern unchanged and keeps NULL as NULL, so no WHERE clause is
        /// needed and a second run changes nothing more. It then gives sp_tezgahParaAdd the same
        /// stub body as UpdateOrg. Nothing here is wrapped in try.
        /// </summary>
        public static void Update()
        {
            SQL.RunSQLCommand(@" update  [dbo].frKasaHareketleri set khKasaTipi= REPLACE(khKasaTipi,'Dagitim Birimi','Dağıtım Birimi'),khAciklama=replace(khAciklama,'Satis Tahsilati','Satış Tahsilatı')", FKM.Con);
            SQL.RunSQLCommand(@" 	EXECUTE (N' EXEC sp_executesql N''ALTER Procedure [sp_tezgahParaAdd] 
                        @khSubeKodu nvarchar(255), @tezgahSatisFisID int   as select 1  SET ANSI_NULLS ON''')", FKM.Con);
            SQL.RunSQLCommand(@" 	EXECUTE (N' EXEC sp_executesql N''ALTER Procedure [sp_tezgahParaAdd] 
                        @khSubeKodu nvarchar(255), @tezgahSatisFisID int  as  select 1   SET ANSI_NULLS ON''')", FKM.Con);
        }

        /// <summary>
        /// Maps a local unit name to the code written into the unitCode attribute of the line XML.
        /// Names are compared after upper-casing, so kg and KG both give KGM. AD, ADET and OR all
        /// give C62, and TORBA and POŞET both give BG. Names not listed give an empty string.
        /// </summary>
        public static string eEvrakBirim(string FKMBirim)
        {
            string result = "";
            // ToUpper uses the current culture. KOLİ and BİDON contain a dotted capital İ, so
            // lower-case koli or bidon match only when the culture upper-cases i to İ, as Turkish
            // does. The Turkish letters in ÇUVAL and POŞET upper-case the same way in any culture.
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
            // Callers get "" for an unknown unit, never null, so string concatenation into the XML
            // does not throw.
            return result;
        }

        /// <summary>
        /// Turns a C:\BELDENO\... path into one on this machine, as the e-document service's Yol does:
        /// the setting BELDENO (App.config) names the folder that stands for C:\BELDENO (relative to the
        /// program's folder, or absolute) and the backslashes become the system's separator. Without the
        /// setting the path is returned as it is (Windows).
        /// </summary>
        public static string Yol(string path)
        {
            // Both the setting and the prefix test control mapping, and the prefix test ignores
            // case. With BELDENO set to data and the program in /opt/app,
            // C:\BELDENO\Config\eEvrakConfig.ini becomes /opt/app/data/Config/eEvrakConfig.ini on
            // a system whose separator is /.
            string kok = System.Configuration.ConfigurationManager.AppSettings["BELDENO"];
            if (string.IsNullOrEmpty(kok) || !path.StartsWith(@"C:\BELDENO", StringComparison.OrdinalIgnoreCase))
                return path;
            // Environment variables in the setting are expanded first. Path.Combine returns the
            // second part alone when it is absolute, so an absolute setting replaces the program's
            // folder.
            kok = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Islem).Assembly.Location), Environment.ExpandEnvironmentVariables(kok));
            // TrimEnd removes a trailing slash from the folder, because the rest of the path
            // begins with a backslash that becomes a separator. Without it the result would have a
            // doubled separator.
            return kok.TrimEnd('/', '\\') + path.Substring(@"C:\BELDENO".Length).Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The integrators' addresses are fixed in the code; the setting EntegratorAdresi
        /// (App.config, e.g. http://127.0.0.1:%SERVICES_PORT%) sends their paths to another host
        /// instead, as the e-document service does. Without the setting the address is returned as it is.
        /// </summary>
        public static string Adres(string url)
        {
            // Only the path of url is kept. Its scheme, host and port are replaced by the setting,
            // and its query string and fragment are dropped.
            string host = System.Configuration.ConfigurationManager.AppSettings["EntegratorAdresi"];
            if (string.IsNullOrEmpty(host))
                return url;
            // Environment variables in the setting are expanded, and a trailing slash is trimmed
            // because AbsolutePath always starts with one. new Uri throws on a relative or
            // malformed url, but only when the setting is present.
            return Environment.ExpandEnvironmentVariables(host).TrimEnd('/') + new Uri(url).AbsolutePath;
        }
    }
}
