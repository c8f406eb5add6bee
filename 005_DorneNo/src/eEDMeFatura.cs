/*
 * Builds a UBL 2.1 invoice document for one invoice series and number, saves it as a file, and
 * hands that file to the connector as either a draft upload or a send. SendData is the entry
 * point. It picks the service endpoint from the configured user name, creates the connector and
 * opens a session, and reads the sale, seller and buyer records through Global.Islem. It then
 * calls XMLOlusturma to write the file, looks up a buyer email in the database, calls
 * Win_LoadInvoice or Win_SendInvoice, and closes the session. The static fields carry the
 * connector and output folder from SendData into the other methods, so those methods rely on
 * SendData having set them first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Xml;
using System.Security;
using System.Xml.XPath;
using DevExpress.XtraReports.UI;
using System.ServiceModel;
using NLog;
using DorneNo.EdmService;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraPrinting.Native;
using SolviRo;
using System.Text.RegularExpressions;

namespace DorneNo
{
    /// <summary>
    /// Every member is static, so concurrent calls to SendData share one connector, one output
    /// folder and one file-name array.
    /// </summary>
    public class eEDMeFatura
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Output folder, set in SendData. XMLOlusturma saves into it, and both Win_ methods pass
        /// it to the connector together with the bare file name.
        /// </summary>
        private static string invoiceFindPath;
        /// <summary>
        /// Holds exactly one entry: the value returned by XMLOlusturma. It is an array because the
        /// connector calls take a list of file names.
        /// </summary>
        private static string[] invoiceFileName;
        /// <summary>
        /// Replaced on every SendData call. Win_SendInvoice and Win_LoadInvoice dereference it
        /// directly, so calling either before SendData throws NullReferenceException.
        /// </summary>
        private static EFaturaEDMConnectorLibrary efaturaTester;
        public static bool loginOK = false;
        /// <summary>
        /// Returns true whenever it reaches the end. Exceptions from the connector, the database
        /// lookups or the record readers propagate to the caller. A failure inside XMLOlusturma
        /// does not throw; it comes back as a text value in place of the file name.
        /// </summary>
        public static bool SendData(string FaturaProfili, string gonderimSekli, string FaturaTipi, string fatseri, string fatno, string OrderNo, string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            string eEdmWeb = "";
            // The two listed user names select the endpoint on the test host. Any other value,
            // including an empty one, selects the portal endpoint.
            if (GlobalDegiskenler.EFaturaKullanici == "testkullanici1" || GlobalDegiskenler.EFaturaKullanici == "1234567Edm")
                eEdmWeb = "https://test.edmbilisim.com.tr/EFaturaEDM21ea/EFaturaEDM.svc";
            else
                eEdmWeb = "https://portal2.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc";

            // Credentials are assigned to the new connector before the session is requested a few
            // lines below.
            efaturaTester = new EFaturaEDMConnectorLibrary(eEdmWeb);
            efaturaTester.EDMLogin = GlobalDegiskenler.EFaturaKullanici;
            efaturaTester.EDMPassw = GlobalDegiskenler.EFaturaPassword;

            // Banner lines mark the start of each run in the log.
            logger.Info("*************************************************************************");
            logger.Info("CurrentefaturaTester started..");

            // Opens the session that EDMCloseSession ends at the bottom of this method. If any
            // step in between throws, the close call is not reached.
            string session = efaturaTester.EDMGetSession(2, 0);

            // Must run before XMLOlusturma, because XMLOlusturma saves into invoiceFindPath and
            // the Win_ methods read it.
            invoiceFindPath = Global.Islem.Yol("C:\\BELDENO\\EDM_XML\\");
            invoiceFileName = new string[1];


            // The sale record is read first because its AliciFirma value is an argument to the
            // buyer lookup two lines below. All three readers receive the same anaBayi, series,
            // number and dealer name.
            Global.FisBilgiler _fisBilgiler = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eFatura);
            Global.SaticiBilgiler _satici = Global.Islem.OkuSaticiBilgileri();
            Global.AliciBilgiler _alici = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eFatura, _fisBilgiler.AliciFirma);

            // Receives either "<FisNo>.xml" or a message starting with "Error :". The connector
            // call below is given whatever is stored here.
            invoiceFileName[0] = XMLOlusturma(_alici, _satici, _fisBilgiler, FaturaProfili, gonderimSekli, "EINVOICE", FaturaTipi, OrderNo, OzelNote, anaBayi, anaBayiAdi);



            DorneNo.EdmService.GIBUSER tmpUser;

            tmpUser = efaturaTester.CheckUser_byIdentifier(_satici.VKN);


            string emailAdres = "";

            // Finds dealer rows whose tax number equals the buyer VKN, after single quotes are
            // doubled for the SQL literal. It joins only the contact entry whose type is the
            // frSabitler constant with deger1 'urnmail'. Because of the LEFT JOIN and ISNULL, a
            // dealer without that contact still yields a row with an empty string.
            DataTable dtEmailAdres = AD_Global.LoadData(@"SELECT  ISNULL(ilemail.iletisim, '') AS EmailAdres FROM frBayiFirinFabrika AS bayi  
                            LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID 
                                                                    AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'urnmail') 
                            where vergiNumarasi='" + Convert.ToString(_alici.VKN).Replace("'", "''") + "'", AD_Global.Con);

            // When several rows match, only the first row's address is used. When none match,
            // emailAdres stays empty.
            if (dtEmailAdres.Rows.Count > 0)
            {

                emailAdres = dtEmailAdres.Rows[0]["EmailAdres"].ToString();

            }


            // The Taslak setting routes to the draft upload; any other value goes to the send
            // path. Both calls receive the buyer email from the sale data as pk and the database
            // email as gb, plus both parties' VKN values and the buyer phone.
            if (GlobalDegiskenler.EFaturaGonderimTipi == CreateXML.Enums.FaturaGonderimTipi.Taslak)
                Win_LoadInvoice(invoiceFileName, 1, true, null, _alici.EmailAdres, emailAdres, _alici.VKN, _satici.VKN, _alici.TelefonNo);
            else
                Win_SendInvoice(invoiceFileName, 1, true, null, _alici.EmailAdres, emailAdres, _alici.VKN, _satici.VKN, true, _alici.TelefonNo);

            // Ends the session opened after login.
            int session2 = efaturaTester.EDMCloseSession();

            return true;

        }

        /// <summary>
        /// Concatenates the whole UBL document as text and parses it with XmlDocument. It then
        /// saves the file as FisNo plus ".xml" in invoiceFindPath and returns that file name. Any
        /// exception from the queries, formatting, parsing or saving is caught, and the method
        /// returns "Error :" followed by the message instead.
        /// </summary>
        public static string XMLOlusturma(Global.AliciBilgiler _alici, Global.SaticiBilgiler _satici, Global.FisBilgiler _fisBilgiler, string FaturaProfili, string gonderimSekli, string EA_EF_Type, string Faturatipi, string OrderNo, string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            try
            {

                // The current clock is the fallback issue time. It is used unless the shipment
                // table yields exactly one distinct hour and minute pair.
                string IssueTime = DateTime.Now.Hour.ToString();
                string IssueMinute = DateTime.Now.Minute.ToString();

                // DISTINCT collapses all shipment rows of this invoice into their hour and minute
                // pairs. Two or more different times, or no rows at all, keep the current clock.
                DataTable dtSaat = AD_Global.LoadData("select distinct DATEPART(HOUR,faturaTarihi),DATEPART(MINUTE,faturaTarihi) from frSevkiyat where faturaSeriNo = '" + Convert.ToString(_fisBilgiler.FisSeri).Replace("'", "''") + "' and faturaSiraNo='" + Convert.ToString(_fisBilgiler.FisSira).Replace("'", "''") + "'", SolviRo.Genel.baglanti.con);


                if (dtSaat.Rows.Count == 1)
                {

                    // A stored hour of 0 counts as missing and the current hour is kept, but the
                    // minute is always taken from the row. For example, a stored 00:45 read when
                    // the clock says 14:10 yields 14:45.
                    if (dtSaat.Rows[0][0].ToString() != "0")
                        IssueTime = dtSaat.Rows[0][0].ToString();
                    IssueMinute = dtSaat.Rows[0][1].ToString();

                }


                // Prefix text. The loop below appends one entry per delivery note, and the whole
                // string is later escaped into cbc:Note ahead of the sale note and OzelNote.
                string irsaliyler = " İrsaliyeler : ";

                #region İrsaliyeler

                System.Data.DataTable dt = new System.Data.DataTable();
                // Grouping by formatted date, series and number makes each delivery note appear
                // once. Rows with a blank series or number are excluded. The invoice series and
                // number are passed as SQL parameters.
                SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi, "
                                                        + "irsaliyeSiraNo, irsaliyeSeriNo "
                                                    + "FROM frSevkiyat "
                                                    + "WHERE    faturaSeriNo = @faturaSeriNo AND    faturaSiraNo = @faturaSiraNo AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' "
                                                    + "GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ",
                                                    new System.Data.SqlClient.SqlParameter[]
                                                    {
                                                        new System.Data.SqlClient.SqlParameter("@faturaSeriNo", Convert.ToString(_fisBilgiler.FisSeri)),
                                                        new System.Data.SqlClient.SqlParameter("@faturaSiraNo", Convert.ToString(_fisBilgiler.FisSira))
                                                    }, false);

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Each entry is the day and month padded to two digits, then the year
                    // unpadded, separated by dashes. Two dashes follow, then series and number
                    // joined without a space, then " # ". For example, series A and number 123 end
                    // the entry with "--A123 # ".
                    irsaliyler += Convert.ToDateTime(dr["irsaliyeTarihi"]).Day.ToString().PadLeft(2, '0') + "-" +
                                         Convert.ToDateTime(dr["irsaliyeTarihi"]).Month.ToString().PadLeft(2, '0') + "-" +
                                         Convert.ToDateTime(dr["irsaliyeTarihi"]).Year.ToString() + "--" + dr["irsaliyeSeriNo"].ToString().Trim() + dr["irsaliyeSiraNo"].ToString().Trim() + " # ";
                }

                #endregion


                bool kamu = Convert.ToBoolean(SolviRo.Genel.baglanti.TekDeger("select cast(max(isnull(cast(kamu as int),0)) as bit) from frBayiFirinFabrika where vergiNumarasi=@vergiNumarasi ",
                    new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@vergiNumarasi", Convert.ToString(_alici.VKN)) }, false));


                // The UUID comes from the sale record rather than being generated here. In the
                // template, cbc:ID is empty only when EA_EF_Type is EARSIVFATURAMKLF; SendData
                // passes "EINVOICE", so that path gets FisNo. KurumMu picks VKN plus PartyName, or
                // else TCKN plus a Person element. A TaxTotal block is emitted only for each
                // nonzero rate amount. LineCountNumeric counts "<cac:InvoiceLine>" occurrences in
                // Lines. Amounts use "0.##" with commas turned into dots, so 1234.567 under a
                // comma culture becomes "1234.57".
                Guid ETTN = _fisBilgiler.ETTN;

                // The document is assembled by string concatenation. Party names, addresses and
                // notes are escaped before they are inserted.
                string tmpXML =
                @"<Invoice xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:xades='http://uri.etsi.org/01903/v1.3.2#' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:ext='urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2' xmlns:ds='http://www.w3.org/2000/09/xmldsig#' xsi:schemaLocation='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 UBL-Invoice-2.1.xsd' xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2'>
	                <cbc:UBLVersionID>2.1</cbc:UBLVersionID>
	                <cbc:CustomizationID>TR1.2</cbc:CustomizationID>
	                <cbc:ProfileID>" + FaturaProfili + @"</cbc:ProfileID>
	                <cbc:ID>" + (EA_EF_Type == "EARSIVFATURAMKLF" ? "" : _fisBilgiler.FisNo) + @"</cbc:ID>
	                <cbc:CopyIndicator>false</cbc:CopyIndicator>
	                <cbc:UUID>" + ETTN + @"</cbc:UUID>
	                <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + "-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + "-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
	                <cbc:IssueTime>" + IssueTime.PadLeft(2, '0') + ":" + IssueMinute.PadLeft(2, '0') + @":00</cbc:IssueTime>
                    <cbc:InvoiceTypeCode>" + Faturatipi + @"</cbc:InvoiceTypeCode>
                    
                    <cbc:Note># " + AD_Global.yaziyaCevir(Convert.ToDecimal(_fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar10 + _fisBilgiler.KDVtutar18 + _fisBilgiler.KDVtutar20)) + @" #" + XmlMetni(irsaliyler + _fisBilgiler.Note + " # " + OzelNote) + @"</cbc:Note>
	                            <cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>
	                            <cbc:LineCountNumeric>" + Regex.Matches(_fisBilgiler.Lines, "<cac:InvoiceLine>").Count.ToString() + @"</cbc:LineCountNumeric>

	                            <cac:DespatchDocumentReference>
		                            <cbc:ID>13617386T-984316</cbc:ID>
		                            <cbc:IssueDate>2018-12-19</cbc:IssueDate>
	                            </cac:DespatchDocumentReference>
	                             <cac:AccountingSupplierParty>
                    <cac:Party>
                      <cbc:WebsiteURI>" + _satici.WebUrl + @"</cbc:WebsiteURI>
                      <cac:PartyIdentification>
                        <cbc:ID schemeID='VKN'>" + _satici.VKN + @"</cbc:ID>
                      </cac:PartyIdentification>
                      <cac:PartyIdentification>
                      <cbc:ID schemeID='TICARETSICILNO'>" + _satici.TicaretSicilNO + @"</cbc:ID>
                      </cac:PartyIdentification >
                      <cac:PartyIdentification >
                       <cbc:ID schemeID='MERSISNO'>" + _satici.MersisNO + @"</cbc:ID>
                      </cac:PartyIdentification >
                      <cac:PartyName>
                        <cbc:Name>" + XmlMetni(_satici.FirmaIsmi) + @"</cbc:Name>
                      </cac:PartyName>
                      <cac:PostalAddress>
                        <cbc:ID>" + _satici.VKN + @"</cbc:ID>
                        <cbc:StreetName>" + XmlMetni(_satici.StreetName) + @"</cbc:StreetName>
                        <cbc:BuildingNumber>" + XmlMetni(_satici.BuildingNumber) + @"</cbc:BuildingNumber>
                        <cbc:CitySubdivisionName>" + XmlMetni(_satici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
                        <cbc:CityName>" + XmlMetni(_satici.Sehir) + @"</cbc:CityName>
                        <cbc:PostalZone>" + XmlMetni(_satici.PostaKodu) + @"</cbc:PostalZone>
                        <cac:Country>
                          <cbc:Name>" + XmlMetni(_satici.Ulke) + @"</cbc:Name>
                        </cac:Country>
                      </cac:PostalAddress>
                      <cac:PartyTaxScheme>
                        <cac:TaxScheme>
                          <cbc:Name>" + XmlMetni(_satici.VergiDairesininAdi) + @"</cbc:Name>
                        </cac:TaxScheme>
                      </cac:PartyTaxScheme>
                      <cac:Contact>
                        <cbc:Telephone>" + _satici.TelefonNo + @"</cbc:Telephone>
                        <cbc:Telefax>" + _satici.FaxNo + @"</cbc:Telefax>
                        <cbc:ElectronicMail>" + _satici.EmailAdres + @"</cbc:ElectronicMail>
                      </cac:Contact>
                      </cac:Party>
                    </cac:AccountingSupplierParty>
	                <cac:AccountingCustomerParty>
		                <cac:Party>
			                <cbc:WebsiteURI>" + _alici.WebUrl + @"</cbc:WebsiteURI>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_alici.KurumMu ? "VKN" : "TCKN") + "'>" + (_alici.KurumMu ? _alici.VKN : _alici.TCKN) + @"</cbc:ID>
			                </cac:PartyIdentification>
                                " + (_alici.KurumMu ? "<cac:PartyName>" + @"
                                     <cbc:Name>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:Name>
                                  </cac:PartyName> " : "") + @"

			                <cac:PostalAddress>
				                <cbc:StreetName>" + XmlMetni(_alici.StreetName) + @"</cbc:StreetName>
				                <cbc:CitySubdivisionName>" + XmlMetni(_alici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
				                <cbc:CityName>" + XmlMetni(_alici.Sehir) + @"</cbc:CityName>
				                <cbc:PostalZone>" + XmlMetni(_alici.PostaKodu) + @"</cbc:PostalZone>
				                <cac:Country>
					                <cbc:IdentificationCode>TR</cbc:IdentificationCode>
					                <cbc:Name>" + XmlMetni(_alici.Ulke) + @"</cbc:Name>
				                </cac:Country>
			                </cac:PostalAddress>
			                <cac:PartyTaxScheme>
				                <cac:TaxScheme>
					                <cbc:Name>" + XmlMetni(_alici.VergiDairesininAdi) + @"</cbc:Name>
				                </cac:TaxScheme>
			                </cac:PartyTaxScheme>
			                <cac:Contact>
				                <cbc:Telephone>" + _alici.TelefonNo + @"</cbc:Telephone>
				                <cbc:Telefax>" + _alici.FaxNo + @"</cbc:Telefax>
				                <cbc:ElectronicMail>" + _alici.EmailAdres + @"</cbc:ElectronicMail>
			                </cac:Contact>
                                " + (_alici.KurumMu ? "" : @"<cac:Person>
                                    <cbc:FirstName>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:FirstName>
                                    <cbc:FamilyName>---</cbc:FamilyName>
                                </cac:Person>") + @"
		                </cac:Party>
	                </cac:AccountingCustomerParty>
	                            <cac:PaymentTerms />
	                          
                    " + (_fisBilgiler.KDVtutar1 == 0 ? "" :
	                @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>1</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV GERCEK</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    ") + @"
                    " + (_fisBilgiler.KDVtutar8 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>8</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV GERCEK</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                      ") + @"
                    " + (_fisBilgiler.KDVtutar10 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar10.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar10.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>10</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV GERCEK</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                      ") + @"
                    " + (_fisBilgiler.KDVtutar18 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>18</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV GERCEK</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    
                    ") + @"
                    " + (_fisBilgiler.KDVtutar20 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar20.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.KDVtutar20.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>20</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV GERCEK</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>") + @"
	                   <cac:LegalMonetaryTotal>
		                <cbc:LineExtensionAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:LineExtensionAmount>
		                <cbc:TaxExclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxExclusiveAmount>
		                <cbc:TaxInclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + (_fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar10 + _fisBilgiler.KDVtutar18 + _fisBilgiler.KDVtutar20).ToString("0.##").Replace(',', '.') + @"</cbc:TaxInclusiveAmount>
	                    <cbc:AllowanceTotalAmount currencyID='TRY'>0.00</cbc:AllowanceTotalAmount>
		                <cbc:ChargeTotalAmount currencyID='TRY'>0.00</cbc:ChargeTotalAmount>
		                <cbc:PayableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + "'>" + (_fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar10 + _fisBilgiler.KDVtutar18 + _fisBilgiler.KDVtutar20).ToString("0.##").Replace(',', '.') + @"</cbc:PayableAmount>
	                </cac:LegalMonetaryTotal> " + _fisBilgiler.Lines + @"</Invoice>";


                // The concatenated text only becomes a document here, so the template and the
                // inserted values must together form well-formed XML.
                XmlDocument doc = new XmlDocument();

               // LoadXml throws XmlException on text that is not well-formed. That sends control
               // to the catch below before any file is written.
               doc.LoadXml(tmpXML);
                
                // XmlDocument.Save creates the file or overwrites an existing one with the same
                // FisNo. It throws if the folder does not exist.
                doc.Save(invoiceFindPath + _fisBilgiler.FisNo + ".xml");

                // Only the file name is returned. The connector calls pair it with invoiceFindPath
                // themselves.
                return _fisBilgiler.FisNo + ".xml";
            }
            catch (Exception hata)
            {
                // A successful result ends in ".xml", while a failure starts with "Error :" and
                // carries only the exception message.
                return "Error :" + hata.Message.ToString();
            }
        }

        /// <summary>
        /// Escapes a value so it can sit inside XML element content. A null argument becomes an
        /// empty string.
        /// </summary>
        private static string XmlMetni(object deger)
        {
            // SecurityElement.Escape replaces <, >, &, double quote and apostrophe with their
            // entity references. Text inserted through this method therefore cannot open or close
            // elements.
            return SecurityElement.Escape(Convert.ToString(deger));
        }

        /// <summary>
        /// Forwards the folder, the file list, the invoice ID, both email addresses, both parties'
        /// identifiers and the phone number to SendInvoiceMultiple, passing the local draft flag.
        /// It depends on efaturaTester and invoiceFindPath having been set by SendData. The integer
        /// result stays local to this method.
        /// </summary>
        public static void Win_SendInvoice(string[] ublPaths, int multiplex, bool createUUID, string invoiceID, string pk, string gb, string receiverVKNTCKN, string senderVKNTCKN, bool generateInvoiceID, string mobile)
        {
            bool draft = true;

            int res = efaturaTester.SendInvoiceMultiple(invoiceFindPath, ublPaths, multiplex, draft, invoiceID, pk, gb, receiverVKNTCKN, senderVKNTCKN, null, mobile, false);

        }

        /// <summary>
        /// Used by SendData when the send type is Taslak. It uploads the same file through
        /// SendDraftInvoice and forwards createUUID. Like the send path, it needs efaturaTester and
        /// invoiceFindPath from the current SendData call, and its integer result stays local.
        /// </summary>
        public static void Win_LoadInvoice(string[] ublPaths, int multiplex, bool createUUID, string invoiceID, string pk, string gb, string receiverVKNTCKN, string senderVKNTCKN, string mobile)
        {
            int res = efaturaTester.SendDraftInvoice(invoiceFindPath, ublPaths, multiplex, createUUID, invoiceID, pk, gb, receiverVKNTCKN, senderVKNTCKN, null, mobile, false);
        }




    }
}
