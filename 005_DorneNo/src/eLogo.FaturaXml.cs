/*
 * Builds the UBL 2.1 invoice XML for one invoice and, when a session can be opened with the
 * e-invoice post-box web service, picks the recipient's mailbox from that service's answer.
 * XMLOlusturma first reads the invoice time and the delivery notes for the invoice series and
 * number from the frSevkiyat table. It then logs in, queries the recipient's tax number and
 * compares the returned mail entries with the dealer e-mail stored in the database. The chosen
 * mailbox and the finished XML string come back together in a two-element array. SqlMetni and
 * XmlMetni quote values for SQL text and XML text, and YeniIstemci makes the service clients, one
 * of them held in the static field svc.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.ServiceModel;
using eEvrak.PostBoxService;
using PostBoxService = eEvrak.PostBoxService;
using System.Net;
using System.Security;
using System.ServiceModel.Description;

namespace DorneNo
{
    public partial class eLogo
    {
        /// <summary>
        /// Returns a two-element array. Index 0 holds the recipient mailbox text found through the
        /// service: null when none was picked or the login failed, and empty when the service sent
        /// no list. Index 1 holds the invoice XML. The method also sets the instance field _uuid
        /// from the invoice's ETTN. Each call opens a new service client and session, so it needs
        /// network access as well as the database connections it queries.
        /// </summary>
        public string[] XMLOlusturma(Global.AliciBilgiler _alici, Global.SaticiBilgiler _satici, Global.FisBilgiler _fisBilgiler,string FaturaProfili,string gonderimSekli,string EA_EF_Type,string Faturatipi,string OrderNo,string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            // The current clock hour and minute are the fallback issue time. They are kept as
            // strings so the database values can replace them directly and be zero-padded later.
            string faturaSaat = DateTime.Now.Hour.ToString();
            string faturaDakika = DateTime.Now.Minute.ToString();
            // Reads the distinct hour and minute of faturaTarihi for the invoice's series and
            // number. The database time is used only when there is exactly one distinct pair; with
            // zero rows or several differing times the clock time stays.
            DataTable dt = AD_Global.LoadData("select distinct DATEPART(HOUR,faturaTarihi),DATEPART(MINUTE,faturaTarihi) from frSevkiyat where faturaSeriNo = '" + SqlMetni(_fisBilgiler.FisSeri) + "' and faturaSiraNo='" + SqlMetni(_fisBilgiler.FisSira) + "'", Global.FKM.Con);
            if (dt.Rows.Count == 1)
            {
                // An hour of 0 keeps the clock hour, while the minute is always taken. A stored
                // 00:00 gives the current hour with minute 0; a stored 14:07 gives 14 and 7, later
                // padded to 14:07:00.
                if (dt.Rows[0][0].ToString() != "0")
                    faturaSaat = dt.Rows[0][0].ToString();
                faturaDakika = dt.Rows[0][1].ToString();
            }
            // dizi[0] stays null until a mailbox is chosen; the null check in the lookup loop
            // relies on that default.
            string[] dizi = new string[2];
            // Prefix of the invoice note. Each delivery note adds one entry, and the whole text
            // goes through XmlMetni when it is placed in the Note element.
            string irsaliyelerText = " İrsaliyeler : ";

            string TableIrsaliyeTipleri = "";

            //IRSALİYE NOTU
            DataTable dt_IrsaliyeNo = new DataTable();
            // Collects the distinct delivery-note series and number pairs, with their service
            // date, for this invoice. Rows where either part is empty are left out.
            SolviRo.Genel.baglanti.dtVeriDoldur(dt_IrsaliyeNo, "SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi, irsaliyeSiraNo, irsaliyeSeriNo FROM frSevkiyat WHERE    faturaSeriNo = '" + SqlMetni(_fisBilgiler.FisSeri) + "' AND    faturaSiraNo = '" + SqlMetni(_fisBilgiler.FisSira) + "' AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ");
            if (dt_IrsaliyeNo != null && dt_IrsaliyeNo.Rows.Count > 0)
            {
                foreach (DataRow row in dt_IrsaliyeNo.Rows)
                {
                    // Each row adds day-month-year with a two-digit day and month, then two
                    // dashes, then the trimmed series joined to the trimmed number, and finally a
                    // closing ' # '. A note from the 5th of month 3 with series A and number 12
                    // adds '05-03-<year>--A12 # '.
                    irsaliyelerText += Convert.ToDateTime(row["irsaliyeTarihi"]).Day.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(row["irsaliyeTarihi"]).Month.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(row["irsaliyeTarihi"]).Year.ToString() + "--" + row["irsaliyeSeriNo"].ToString().Trim() + row["irsaliyeSiraNo"].ToString().Trim() + " # ";
                }
            }

            // This sets the process-wide protocol list, so every later HTTPS connection made
            // through ServicePointManager in this process is limited to TLS 1.1 and 1.2. It must
            // run before the service calls below.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            PostBoxService.PostBoxServiceClient client = YeniIstemci();
            // For two specific user values, the client is replaced by one built from the endpoint
            // configuration named PostBoxServiceEndpoint, with a fixed address passed through
            // Global.Islem.Adres. All other users keep the client from YeniIstemci.
            if (GlobalDegiskenler.EFaturaKullanici == "4780088100" || GlobalDegiskenler.EFaturaKullanici == "9706887074")
            {
                    client = new PostBoxService.PostBoxServiceClient("PostBoxServiceEndpoint" , Global.Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
                // The credentials come from the shared GlobalDegiskenler settings.
                LoginType login = new LoginType();
                login.userName = GlobalDegiskenler.EFaturaKullanici;
                login.passWord = GlobalDegiskenler.EFaturaPassword;
                string sessionID;
                // Stays empty when the login fails, so the customer's ElectronicMail elements are
                // then written empty.
                string aliciEPosta = "";

                // Login reports success as its return value and hands back the session id through
                // the out parameter; every later service call in this block uses that id. On
                // failure the whole lookup is skipped and dizi[0] remains null.
                if (client.Login(login,out sessionID)){
                      // The query labels are key=value strings; the third slot of the array is
                      // left null.
                      string[] AliciEtiket= new string[3];
                      AliciEtiket[1]= "DOCUMENTTYPE=0";
                      AliciEtiket[0]="VKN="+_alici.VKN;
                      // Asks the service about the recipient's tax number. Its outputList holds
                      // text entries, and the part of each entry after the first '=' is the
                      // mailbox value compared below.
                      eFaturaWebServiceResultType GCUEPostaIcerik = client.GetValidateGIBUser(sessionID, AliciEtiket);
                        // For every dealer row with the recipient's tax number, loads the contact
                        // whose type constant has SabitTipi 'iletisimTipi' and deger1 'urnmail'.
                        // ISNULL turns a missing contact into an empty string. Only the first row
                        // is compared with the service entries.
                        DataTable dtEmailAdres1 = AD_Global.LoadData("SELECT  ISNULL(ilemail.iletisim, '') AS EmailAdres,isnull(kamu,0) Kamu FROM [" + SolviRo.Genel.baglanti.AktifVeriTabani + @"].[dbo].frBayiFirinFabrika AS bayi  
                                LEFT JOIN [" + SolviRo.Genel.baglanti.AktifVeriTabani + @"].[dbo].frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID 
                                                                        AND ilemail.sabitIDFK = (SELECT sabitID FROM [" + SolviRo.Genel.baglanti.AktifVeriTabani + @"].dbo.frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'urnmail') 
                                where vergiNumarasi='" + SqlMetni(_alici.VKN) + "' ", SolviRo.Genel.baglanti.con);

                        if (GCUEPostaIcerik.outputList != null)
                        {
                            // Each Savelog call in this block writes a numeric step marker
                            // followed by the value being checked, which traces the branch a
                            // lookup took.
                            AD_Global.Savelog("1" + GCUEPostaIcerik.outputList.Length.ToString());
                            // Lists with one or two entries are not scanned, so dizi[0] stays null
                            // in that case.
                            if (GCUEPostaIcerik.outputList.Length > 2)
                            {
                                for (int i = 0; i < GCUEPostaIcerik.outputList.Length; i++)
                                {
                                    AD_Global.Savelog("1" + GCUEPostaIcerik.outputList[i].Substring(0, 8));
                                    AD_Global.Savelog("1" + EA_EF_Type);
                                    // Only entries whose first eight characters equal EA_EF_Type
                                    // and that contain 'urn:mail:' are considered.
                                    if (GCUEPostaIcerik.outputList[i].Substring(0, 8) == EA_EF_Type)
                                    {
                                        AD_Global.Savelog("1" + GCUEPostaIcerik.outputList[i]);
                                        if (GCUEPostaIcerik.outputList[i].Contains(@"urn:mail:"))
                                        {
                                                AD_Global.Savelog("2" + GCUEPostaIcerik.outputList[i]);
                                                // The first matching entry is kept as a fallback. A
                                                // later entry replaces it only when its value equals
                                                // the stored dealer e-mail, and that match also ends
                                                // the loop. With entries 'X=urn:mail:a' and
                                                // 'X=urn:mail:b' and a stored 'urn:mail:b', dizi[0]
                                                // becomes 'urn:mail:a' and then 'urn:mail:b'.
                                                if (dizi[0] == null)
                                                {
                                                    AD_Global.Savelog("3" + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1));
                                                    aliciEPosta = GCUEPostaIcerik.outputList[i].ToString();
                                                    AD_Global.Savelog("31");
                                                    // Takes the text after the first '=' as the mailbox,
                                                    // while aliciEPosta keeps the whole entry.
                                                    dizi[0] = GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1);
                                                    AD_Global.Savelog("32");
                                                }
                                                AD_Global.Savelog("urnmail" + dtEmailAdres1.Rows.Count.ToString());
                                                // Without a dealer row, the fallback stays and
                                                // scanning continues.
                                                if (dtEmailAdres1.Rows.Count != 0)
                                                {
                                                    AD_Global.Savelog("4" + dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim());
                                                    AD_Global.Savelog("41" + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=")));
                                                    // The comparison is exact once the stored value is
                                                    // trimmed, so any difference in case or spacing in
                                                    // the service text prevents a match.
                                                    if (dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim() == GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1))
                                                    {
                                                        AD_Global.Savelog("5" + dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim() + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1));
                                                        // aliciEPosta again keeps the whole entry text,
                                                        // including the part before '='.
                                                        aliciEPosta = GCUEPostaIcerik.outputList[i].ToString();
                                                        dizi[0] = GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1);
                                                        // Stops at the first database match so that no later
                                                        // entry can replace it.
                                                        break;
                                                    }
                                                }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the service returns no list, the recipient's own e-mail address
                            // is used and dizi[0] is set to an empty string rather than left null.
                            AD_Global.Savelog("6");
                            aliciEPosta = _alici.EmailAdres;
                            dizi[0] = "";
                        }
                            aliciEPosta = _alici.EmailAdres;
                }


            // Reference block for e-archive invoices. Its ID is the literal text gonderimSekli,
            // its DocumentType carries the gonderimSekli argument, and its date is written
            // year-month-day with a zero-padded month and day. It is included for EA_EF_Type
            // 'EARSIVFATURA', and for 'EARSIVFATURAMKLF' followed by AnabayiXML.
            string BayiXML =
            @"<cac:AdditionalDocumentReference>
                        <cbc:ID>gonderimSekli</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>" + gonderimSekli + @"</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>";
            // Two more references, a fixed 12:00:00 time on the invoice date and an EINVOICE entry
            // with type 2, are appended after BayiXML only for 'EARSIVFATURAMKLF'.
            string AnabayiXML = @"<cac:AdditionalDocumentReference>
                        <cbc:ID>duzenlemeTarihi</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>12:00:00</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>
                    <cac:AdditionalDocumentReference>
                        <cbc:ID>EINVOICE</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>2</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>";

            // True when any dealer row with the recipient's tax number has kamu set; null flags
            // count as 0 through ISNULL and MAX. It decides whether the XML gets a
            // BuyerCustomerParty copy of the customer and a PaymentMeans block with the seller's
            // IBAN.
            bool kamu = Convert.ToBoolean(SolviRo.Genel.baglanti.TekDeger("select cast(max(isnull(cast(kamu as int),0)) as bit) from frBayiFirinFabrika where vergiNumarasi='"+SqlMetni(_alici.VKN)+"' ", null, false));

            // _uuid is filled before the string is built because the UUID element reads it. In the
            // string, the ID is empty for 'EARSIVFATURAMKLF'. The issue time is the hour and
            // minute padded to two digits, with seconds 00. LineCountNumeric counts occurrences of
            // '<cac:InvoiceLine>' in _fisBilgiler.Lines, which is appended unchanged just before
            // the closing Invoice tag. The seller's signature scheme is TCKN for an 11-character
            // number and VKN otherwise. The customer uses VKN for institutions and TCKN otherwise;
            // institutions get a PartyName, and others a Person with family name '---'.
            _uuid = _fisBilgiler.ETTN;
            // The document is assembled as a plain string. Party names, addresses and notes are
            // escaped before they are inserted.
            string faturaXml =
                @"<?xml version='1.0' encoding='UTF-8'?>
                    <Invoice xsi:schemaLocation='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 UBL-Invoice-2.1.xsd' xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2' xmlns:ccts='urn:un:unece:uncefact:documentation:2' xmlns:ext='urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2' xmlns:qdt='urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2' xmlns:ubltr='urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents' xmlns:udt='urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>
	                <cbc:UBLVersionID>2.1</cbc:UBLVersionID>
	                <cbc:CustomizationID>TR1.2</cbc:CustomizationID>
	                <cbc:ProfileID>" + FaturaProfili + @"</cbc:ProfileID>
	                <cbc:ID>"+ (EA_EF_Type == "EARSIVFATURAMKLF" ? "" : _fisBilgiler.FisNo) + @"</cbc:ID>
	                <cbc:CopyIndicator>false</cbc:CopyIndicator>
	                <cbc:UUID>" + _uuid.ToString() + @"</cbc:UUID>
	                <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + "-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + "-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
	                <cbc:IssueTime>" + faturaSaat.PadLeft(2, '0') + @":" + faturaDakika.PadLeft(2, '0') + @":00</cbc:IssueTime>
                    <cbc:InvoiceTypeCode>" + Faturatipi + @"</cbc:InvoiceTypeCode>
                    
                    <cbc:Note># " + (AD_Global.yaziyaCevir(Convert.ToDecimal( _fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18))).ToString() + @" #" + XmlMetni(irsaliyelerText + _fisBilgiler.Note + " # " + OzelNote) + @"</cbc:Note>
	                <cbc:DocumentCurrencyCode listAgencyName='United Nations Economic Commission for Europe' listID='ISO 4217 Alpha' listName='Currency' listVersionID='2001'>TRY</cbc:DocumentCurrencyCode>
	                <cbc:LineCountNumeric>" + Regex.Matches(_fisBilgiler.Lines, "<cac:InvoiceLine>").Count + @"</cbc:LineCountNumeric>
                    
	                 " + TableIrsaliyeTipleri + @" 
                  
                    " + (EA_EF_Type == "EARSIVFATURA" ? BayiXML
                    : EA_EF_Type == "EARSIVFATURAMKLF" ? (BayiXML + AnabayiXML) : "") + @"
                        <cac:Signature>
		                <cbc:ID schemeID='VKN_TCKN'>" + _satici.VKN + @"</cbc:ID>
		                <cac:SignatoryParty>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_satici.VKN.Length == 11 ? "TCKN" : "VKN") + @"'>" + _satici.VKN + @"</cbc:ID>
			                </cac:PartyIdentification>
			                <cac:PostalAddress>
				                <cbc:StreetName>" + XmlMetni(_satici.StreetName) + @"</cbc:StreetName>
				                <cbc:BuildingNumber>" + XmlMetni(_satici.BuildingNumber) + @"</cbc:BuildingNumber>
				                <cbc:CitySubdivisionName>" + XmlMetni(_satici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
				                <cbc:CityName>" + XmlMetni(_satici.Sehir) + @"</cbc:CityName>
				                <cbc:PostalZone>" + XmlMetni(_satici.PostaKodu) + @"</cbc:PostalZone>
				                <cac:Country>
					                <cbc:Name>" + XmlMetni(_satici.Ulke) + @"</cbc:Name>
				                </cac:Country>
			                </cac:PostalAddress>
		                </cac:SignatoryParty>
		                <cac:DigitalSignatureAttachment>
			                <cac:ExternalReference>
				                <cbc:URI>#Signature</cbc:URI>
			                </cac:ExternalReference>
		                </cac:DigitalSignatureAttachment>
	                </cac:Signature>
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
				                <cbc:ID schemeID='" + (_alici.KurumMu == true ? "VKN" : "TCKN") + "'>" + (_alici.KurumMu == true ? _alici.VKN : _alici.TCKN) + @"</cbc:ID>
			                </cac:PartyIdentification>
                                " + (_alici.KurumMu ? "<cac:PartyName>\r\n                                     <cbc:Name>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:Name>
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
				                <cbc:ElectronicMail>" + (aliciEPosta) + @"</cbc:ElectronicMail>
			                </cac:Contact>
                                " + (_alici.KurumMu ? "" : "<cac:Person>\r\n                                    <cbc:FirstName>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:FirstName>
                                    <cbc:FamilyName>---</cbc:FamilyName>
                                </cac:Person>") + @"
		                </cac:Party>
	                </cac:AccountingCustomerParty>
" + (kamu ? @"
                    <cac:BuyerCustomerParty>
                    <cac:Party>
			                <cbc:WebsiteURI>" + _alici.WebUrl + @"</cbc:WebsiteURI>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_alici.KurumMu == true ? "VKN" : "TCKN") + "'>" + (_alici.KurumMu == true ? _alici.VKN : _alici.TCKN) + @"</cbc:ID>
			                </cac:PartyIdentification>
                                " + (_alici.KurumMu ? "<cac:PartyName>\r\n                                     <cbc:Name>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:Name>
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
				                <cbc:ElectronicMail>" + (aliciEPosta) + @"</cbc:ElectronicMail>
			                </cac:Contact>
                                " + (_alici.KurumMu ? "" : "<cac:Person>\r\n                                    <cbc:FirstName>" + XmlMetni(_alici.FirmaIsmi) + @"</cbc:FirstName>
                                    <cbc:FamilyName>---</cbc:FamilyName>
                                </cac:Person>") + @"
		                </cac:Party>
                    </cac:BuyerCustomerParty >

                   <cac:PaymentMeans>
		                <cbc:PaymentMeansCode>1</cbc:PaymentMeansCode>
		                <cac:PayeeFinancialAccount>
                            <cbc:ID>" + _satici.Iban + @"</cbc:ID>
                            <cbc:CurrencyCode>TRY</cbc:CurrencyCode>
                            <cbc:PaymentNote>  </cbc:PaymentNote>
                        </cac:PayeeFinancialAccount>
                      </cac:PaymentMeans>" : "")+@"
                  
                    " + ( _fisBilgiler.KDVtutar1 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>1</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    " )+ (_fisBilgiler.KDVtutar8 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>8</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    
                    "
            ) + (_fisBilgiler.KDVtutar18 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>18</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>

                    "
            ) + @"



	                <cac:LegalMonetaryTotal>
		                <cbc:LineExtensionAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:LineExtensionAmount>
		                <cbc:TaxExclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxExclusiveAmount>
		                <cbc:TaxInclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + ( _fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18).ToString("0.##").Replace(',', '.') + @"</cbc:TaxInclusiveAmount>
	                    <cbc:AllowanceTotalAmount currencyID='TRY'>0.00</cbc:AllowanceTotalAmount>
		                <cbc:ChargeTotalAmount currencyID='TRY'>0.00</cbc:ChargeTotalAmount>
		                <cbc:PayableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + (_fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18).ToString("0.##").Replace(',', '.') + @"</cbc:PayableAmount>
	                </cac:LegalMonetaryTotal> " + _fisBilgiler.Lines + @"</Invoice>";
            // In the string above, a TaxTotal block is written only for each KDV amount that is
            // not zero, and the payable total is tutar1 plus the three KDV amounts. Amounts use
            // the '0.##' format with commas turned into dots, so a culture with a decimal comma
            // still gives a dot. For example, tutar1 100 and KDVtutar18 18 give one TaxTotal at 18
            // percent and a PayableAmount of '118'.
            dizi[1] = faturaXml;
   

            // Callers read the mailbox from index 0 and the XML from index 1.
            return dizi;
        }

        private static string SqlMetni(object deger)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, a'b becomes a''b. A null argument becomes an empty string through
            // Convert.ToString.
            return Convert.ToString(deger).Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value so it can sit inside XML element content. A null argument becomes an
        /// empty string.
        /// </summary>
        private static string XmlMetni(object deger)
        {
            // SecurityElement.Escape replaces &, <, >, " and ' with entity references, so 'A & B'
            // becomes 'A &amp; B'.
            return SecurityElement.Escape(Convert.ToString(deger));
        }

        /// <summary>
        /// Created once, during static initialization of eLogo, by YeniIstemci. XMLOlusturma does
        /// not use it and builds its own client on each call.
        /// </summary>
        public static PostBoxServiceClient svc = YeniIstemci();

        /// <summary>
        /// A client on the endpoint of the configuration file, its address put through Global.Islem.Adres
        /// (the setting EntegratorAdresi) as the integrators' fixed addresses are.
        /// </summary>
        private static PostBoxServiceClient YeniIstemci()
        {
            PostBoxServiceClient client = new PostBoxServiceClient();
            // The configured address is read first and then replaced by whatever
            // Global.Islem.Adres returns for that URI string. Only the address changes, so the
            // client keeps the configured binding and contract.
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(Global.Islem.Adres(client.Endpoint.Address.Uri.ToString()));
            return client;
        }
    }


}
