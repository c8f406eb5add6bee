using CreateXML.Enums;
using SolviRo;
using static SolviRo.Genel;
using eEvrak.DespatchConnect;
using eEvrak.GarteviaeArsivMukellefleri;
using Gartevia = eEvrak.Gartevia;
using DespatchConnect = eEvrak.DespatchConnect;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace DorneNo.Modules
{
    /// <summary>
    /// Holds only static members, so one process shares a single set of settings, customer details
    /// and connection among all callers; two sends running at the same time would overwrite each
    /// other's fields. The nested types are the receiver record Alici and the WCF inspector and
    /// behavior that every client built here receives.
    /// </summary>
    public class eGartevia
    {

        #region Değişkenler
        /// <summary>
        /// Receiver record that CreateInvoice fills from the dealer query and that
        /// GetAccountingCustomerParty, GetBuyerCustomerParty and the target-customer block read
        /// back; CreateDespatchInfo writes only SahisIsim and TCKN. Values come from
        /// DataRow.ToString and are trimmed, so missing database values arrive as empty strings
        /// rather than null when filled through that path.
        /// </summary>
        public class Alici
        {
            public string HesapNo { get; set; }
            public string SahisUnvan { get; set; }
            public string SahisSoyIsim { get; set; }
            public string SahisIsim { get; set; }
            public string EmailAdres { get; set; }
            public string FaxNo { get; set; }
            public string TelefonNo { get; set; }
            public string VergiDairesininAdi { get; set; }
            public string Ulke { get; set; }
            public string PostaKodu { get; set; }
            public string Sehir { get; set; }
            public string CitySubdivisionName { get; set; }
            public string BuildingNumber { get; set; }
            public string StreetName { get; set; }
            public string AdresKapiNo { get; set; }
            public string FirmaIsmi { get; set; }
            /// <summary>
            /// Personal ID number. An 11-character value makes the accounting customer carry a
            /// Person element, and it is the alias lookup key when KurumMu is false.
            /// </summary>
            public string TCKN { get; set; }
            /// <summary>
            /// Tax number. Exactly 10 characters after space removal makes the customer a VKN party
            /// with a PartyName; any other length sends the TCKN with scheme TCKN instead. Example:
            /// an empty VKN with an 11-digit TCKN gives a TCKN identifier, no PartyName and a
            /// Person.
            /// </summary>
            public string VKN { get; set; }
            /// <summary>
            /// Comes from the EFaturaKurumMu extra field cast to BIT, defaulting to true when the
            /// field is missing; true makes CreateInvoice look up the mailbox alias by VKN, false
            /// by TCKN.
            /// </summary>
            public bool KurumMu { get; set; }
            public string WebUrl { get; set; }
            public string OdemeNot { get; set; }
            public string BankaIsim { get; set; }
        }
        /// <summary>
        /// Single shared instance that is never replaced. Each CreateInvoice call overwrites the
        /// fields it reads from the query, while HesapNo, OdemeNot and BankaIsim are not assigned
        /// anywhere in this class and keep whatever a caller put there.
        /// </summary>
        public static Alici CustomerInfo = new Alici();
        /// <summary>
        /// XSLT design text that SendSlip reads from eFatura.xslt or eArşiv.xslt and
        /// GetXsltAndDocuments embeds as UTF-8 bytes. When the file read fails, the old value
        /// stays, so an invoice can carry the previous run's design, or none at all while the field
        /// is still null.
        /// </summary>
        public static string dizayn;
        /// <summary>
        /// Working folder, reassigned by SendSlip and GetData: first the per-database Temp folder,
        /// then in the invoice branch the Dizayn folder for reading the XSLT, and finally an
        /// eFaturaTemp or eArsivTemp folder. GetData writes GetList.ini and GetCustomerInfo.ini
        /// under the value it sets.
        /// </summary>
        public static string Path;
        /// <summary>
        /// Endpoint address chosen in SendSlip and GetData from the login name and
        /// GlobalDegiskenler.NewGartevia; the despatch branches overwrite it with the despatch
        /// endpoint. alias() reads it through CreateClient, so it must point at the invoice
        /// integration service whenever CreateInvoice runs.
        /// </summary>
        public static string Url;
        /// <summary>
        /// Service login copied from GlobalDegiskenler at the start of each SendSlip and GetData
        /// call; CreateClient and the despatch client factory use it as the user-name credential.
        /// </summary>
        public static string GarteviaUser;
        public static string GarteviaPassword;
        /// <summary>
        /// Connection used by the invoice and despatch builders and by GetList. SendSlip and
        /// GetData replace it with one built for baglanti.AktifVeriTabani. The trigger-toggling
        /// updates and the e-archive builder use AD_Global.Con instead.
        /// </summary>
        public static SqlConnection Con = new SqlConnection();
        /// <summary>
        /// When true, invoice rows are credited to the main dealer whose title equals anabayiadi
        /// instead of to the row's own frBayiNo.
        /// </summary>
        public static bool anaBayi;
        /// <summary>
        /// Invoice date as text. An empty string makes CreateInvoice read faturaTarihi from the
        /// rows and store it here. A non-empty value is parsed with Convert.ToDateTime, which
        /// follows the current culture, so the string must be in a layout that culture accepts.
        /// </summary>
        public static string efaturaDate;
        public static string anabayiadi;
        /// <summary>
        /// Profile ID written to the invoice. It is also the switch for the party builders:
        /// "IHRACAT" and "YOLCUBERABERFATURA" select fixed or export-specific parties, and any
        /// other value selects the ordinary customer party.
        /// </summary>
        public static string FaruraProfili;
        public static string FaruraType;
        /// <summary>
        /// Copied verbatim into the invoice's InvoiceTypeCode.
        /// </summary>
        public static string InvoiceTypeCodeType;
        /// <summary>
        /// Free text placed after the amount in words in the first invoice note and repeated as the
        /// third and fourth notes.
        /// </summary>
        public static string Note;
        /// <summary>
        /// Chooses the receiver name. True uses unvan alone; false joins unvan and firinBayi with a
        /// hyphen. The same rule appears in CreateDespatchInfo and CreateArchiveInvoice.
        /// </summary>
        public static bool EFaturaUnvan;
        public static string Electronic;
        /// <summary>
        /// Account number placed in the payee financial account of the invoice's single
        /// payment-means entry.
        /// </summary>
        public static string Iban;
        public static string OzelNote;
        /// <summary>
        /// Session token returned by Login and passed to SaveInvoice and Logout; it stays empty
        /// until a Login succeeds.
        /// </summary>
        public static string token = string.Empty;
        /// <summary>
        /// Waybill list that CreateArchiveInvoice builds as series+number-date entries, each
        /// followed by a comma, and then appends to that invoice's note.
        /// </summary>
        public static string IrsList = string.Empty;

        #endregion
        #region Fonksiyonlar
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted T-SQL literal in the
        /// concatenated queries; for example a'b becomes a''b. A null input returns null, which
        /// string concatenation turns into an empty literal ''. Numeric values such as frBayiNo are
        /// concatenated without this call and without quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Raises the security mode of a BasicHttpBinding to Transport when the endpoint URI is
        /// https and the mode is None or TransportCredentialOnly. Other bindings, other schemes and
        /// other modes are left alone. It reads endpoint.Address, so callers must set the address
        /// first, as Login, LogOut and eArsivMukellefleri do.
        /// </summary>
        private static void UseHttpsTransport(ServiceEndpoint endpoint)
        {
            BasicHttpBinding basic = endpoint.Binding as BasicHttpBinding;
            if (basic == null || endpoint.Address.Uri.Scheme != Uri.UriSchemeHttps)
                return;
            if (basic.Security.Mode == BasicHttpSecurityMode.None || basic.Security.Mode == BasicHttpSecurityMode.TransportCredentialOnly)
                basic.Security.Mode = BasicHttpSecurityMode.Transport;
        }

        /// <summary>
        /// Builds a document number from the prefix, the year left-padded with zeros to four
        /// digits, and the number left-padded with zeros to nine characters; for example, prefix
        /// ABC and number 15 give ABC, the four-digit year, then 000000015. PadLeft never
        /// truncates, so a number longer than nine characters makes a longer result, and a null
        /// number throws NullReferenceException.
        /// </summary>
        [STAThread]
        public static string FaturaIsmi(string onek, int yil, string no)
        {

            return onek + yil.ToString().PadLeft(4, '0') + no.ToString().PadLeft(9, '0');
        }
        /// <summary>
        /// Returns a three-slot array in which only slot 0 is filled, holding the XSLT design as an
        /// embedded Base64 attachment named XSLTFile.xslt; slots 1 and 2 stay null. If dizayn is
        /// null, Encoding.UTF8.GetBytes throws ArgumentNullException. The catch logs it, and the
        /// array comes back with all three slots null.
        /// </summary>
        public static Gartevia.DocumentReferenceType[] GetXsltAndDocuments()
        {
            Gartevia.DocumentReferenceType[] documents = new Gartevia.DocumentReferenceType[3];
            try
            {
                documents[0] = new Gartevia.DocumentReferenceType
                {
                    ID = new Gartevia.IDType { Value = new Guid().ToString() },
                    IssueDate = new Gartevia.IssueDateType { Value = DateTime.Now },
                    DocumentType = new Gartevia.DocumentTypeType { Value = "xslt" },
                    Attachment = new Gartevia.AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new Gartevia.EmbeddedDocumentBinaryObjectType
                        {
                            filename = "XSLTFile.xslt",
                            encodingCode = "Base64",
                            mimeCode = "applicationxml",
                            format = "",
                            characterSetCode = "UTF-8",
                            Value = Encoding.UTF8.GetBytes(dizayn)
                        }
                    }
                };
            }
            catch (Exception Ex)
            {
                AD_Global.Savelog("Dizayn Error:" + Ex.Message.ToString());
            }
            return documents;
        }
        /// <summary>
        /// Wraps an order number and a date into an order reference. CreateInvoice passes the first
        /// matching row's SiparisNo, which is an empty string when no row exists, together with the
        /// computed issue date.
        /// </summary>
        public static Gartevia.OrderReferenceType GetOrderReference(string SipNo, DateTime date)
        {
            return new Gartevia.OrderReferenceType
            {
                ID = new Gartevia.IDType { Value = SipNo },
                IssueDate = new Gartevia.IssueDateType { Value = date }
            };

        }
        /// <summary>
        /// Builds the accounting customer. For the IHRACAT and YOLCUBERABERFATURA profiles it
        /// returns a fixed party with a constant name, VKN, address and tax office, ignoring
        /// CustomerInfo. Otherwise every field comes from CustomerInfo, and the field lengths
        /// decide the shape: a 10-character VKN adds PartyName and sends the VKN with scheme VKN,
        /// otherwise the TCKN goes out with scheme TCKN, and an 11-character TCKN adds the Person.
        /// A null VKN or TCKN throws on .Length.
        /// </summary>
        public static Gartevia.CustomerPartyType GetAccountingCustomerParty(string FaruraType)
        {
            Gartevia.CustomerPartyType customerParty;

            Gartevia.PersonType person = new Gartevia.PersonType()
            {
                FamilyName = new Gartevia.FamilyNameType { Value = eGartevia.CustomerInfo.SahisIsim },
                FirstName = new Gartevia.FirstNameType { Value = eGartevia.CustomerInfo.SahisIsim }
            };

            Gartevia.PartyNameType partyName = new Gartevia.PartyNameType()
            {
                Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.SahisIsim }
            };
            // The parameter hides the static FaruraType field. CreateInvoice passes FaruraProfili
            // here, so the profile, not the type field, selects the branch.
            if (FaruraType == "IHRACAT" || FaruraType == "YOLCUBERABERFATURA")
            {
                // The fixed party does not change with the customer, so every export and tax-free
                // invoice names the same accounting customer.
                customerParty = new Gartevia.CustomerPartyType()
                    {
                        Party = new Gartevia.PartyType()
                        {
                            PartyName = new Gartevia.PartyNameType { Name = new Gartevia.NameType1 { Value = "GÜMRÜK VE TİCARET BAKANLIĞI BİLGİ İŞLEM DAİRESİ BAŞKANLIĞI" } },
                            PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = "1460415308", schemeID = "VKN" }} },
                            PostalAddress = new Gartevia.AddressType
                            {
                                CityName = new Gartevia.CityNameType { Value = "Ankara" },
                                StreetName = new Gartevia.StreetNameType { Value = ">Üniversiteler Mahallesi Dumlupınar Bulvar" },
                                Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = "Türkiye" } },
                                BuildingNumber = new Gartevia.BuildingNumberType { Value = "151" },
                                CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = "Çankaya" },
                            },
                            PartyTaxScheme = new Gartevia.PartyTaxSchemeType { TaxScheme = new Gartevia.TaxSchemeType { Name = new Gartevia.NameType1 { Value = "Ulus" } } }
                        }
                    };
            }
            else
            {

                // Address, contact, website and tax office come straight from CustomerInfo. The
                // Telefax element receives the combined fax-and-e-mail text that CreateInvoice
                // builds.
                customerParty = new Gartevia.CustomerPartyType()
                {
                    Party = new Gartevia.PartyType()
                    {
                        PartyName = eGartevia.CustomerInfo.VKN.Length == 10 ? partyName : null,
                        PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = eGartevia.CustomerInfo.VKN.Length == 10 ? eGartevia.CustomerInfo.VKN : eGartevia.CustomerInfo.TCKN, schemeID = eGartevia.CustomerInfo.VKN.Length == 10 ? "VKN" : "TCKN" }} },
                        PostalAddress = new Gartevia.AddressType { CityName = new Gartevia.CityNameType { Value = eGartevia.CustomerInfo.Sehir }, StreetName = new Gartevia.StreetNameType { Value = eGartevia.CustomerInfo.StreetName }, Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.Ulke } }, Room = new Gartevia.RoomType { Value = eGartevia.CustomerInfo.AdresKapiNo }, BuildingNumber = new Gartevia.BuildingNumberType { Value = eGartevia.CustomerInfo.BuildingNumber }, CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = eGartevia.CustomerInfo.CitySubdivisionName } },
                        Contact = new Gartevia.ContactType { Telefax = new Gartevia.TelefaxType { Value = eGartevia.CustomerInfo.FaxNo }, ElectronicMail = new Gartevia.ElectronicMailType { Value = eGartevia.CustomerInfo.EmailAdres }, Telephone = new Gartevia.TelephoneType { Value = eGartevia.CustomerInfo.TelefonNo } },
                        WebsiteURI = new Gartevia.WebsiteURIType { Value = eGartevia.CustomerInfo.WebUrl },

                        PartyTaxScheme = new Gartevia.PartyTaxSchemeType { TaxScheme = new Gartevia.TaxSchemeType { Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.VergiDairesininAdi } } },
                        Person = eGartevia.CustomerInfo.TCKN.Length == 11 ? person : null
                    }
                };
            }
            return customerParty;
        }
        /// <summary>
        /// Builds the sender party from the company record. A 10-character VKN_TCKN gives a VKN
        /// identifier, plus empty MERSISNO and TICARETSICILNO identifiers, and includes the
        /// telephone. Any other length gives a TCKN identifier, no telephone, and a Person whose
        /// names are cut from FirmaUnvan. The country is always Türkiye. A null VKN_TCKN, or a null
        /// FirmaUnvan in the TCKN branch, throws NullReferenceException.
        /// </summary>
        public static Gartevia.SupplierPartyType GetAccountingSupplierParty(string VKN_TCKN, string FirmaUnvan, string City, string Street, string Room, string BinaNo, string CitySubdivisionName, string Email, string Tel, string Web, string vergiDairesi)
        {
            Gartevia.SupplierPartyType supplierParty;

            if (VKN_TCKN.Length == 10)
            {
                supplierParty = new Gartevia.SupplierPartyType
            {
                Party = new Gartevia.PartyType
                {
                    PartyName = new Gartevia.PartyNameType { Name = new Gartevia.NameType1 { Value = FirmaUnvan } },
                    PartyIdentification = new Gartevia.PartyIdentificationType[] {  new Gartevia.PartyIdentificationType{ ID = new Gartevia.IDType { Value = VKN_TCKN, schemeID = "VKN" } }, 
                                                                                new Gartevia.PartyIdentificationType{ ID = new Gartevia.IDType { Value = "", schemeID = "MERSISNO" } },
                                                                                new Gartevia.PartyIdentificationType{ ID = new Gartevia.IDType { Value = "", schemeID = "TICARETSICILNO" } } },
                    PostalAddress = new Gartevia.AddressType
                    {
                        CityName = new Gartevia.CityNameType { Value = City },
                        StreetName = new Gartevia.StreetNameType { Value = Street },
                        Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = "Türkiye" } },
                        Room = new Gartevia.RoomType { Value = Room },
                        BuildingNumber = new Gartevia.BuildingNumberType { Value = BinaNo },
                        CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = CitySubdivisionName },
                    },
                    Contact = new Gartevia.ContactType { ElectronicMail = new Gartevia.ElectronicMailType { Value = Email }, Telephone = new Gartevia.TelephoneType { Value = Tel } },
                    WebsiteURI = new Gartevia.WebsiteURIType { Value = Web },
                    PartyTaxScheme = new Gartevia.PartyTaxSchemeType { TaxScheme = new Gartevia.TaxSchemeType { Name = new Gartevia.NameType1 { Value = vergiDairesi } } }
                }
                };
            }
            else
            {
                supplierParty = new Gartevia.SupplierPartyType
                {
                    Party = new Gartevia.PartyType
                    {
                        PartyName = new Gartevia.PartyNameType { Name = new Gartevia.NameType1 { Value = FirmaUnvan } },
                        PostalAddress = new Gartevia.AddressType
                        {
                            CityName = new Gartevia.CityNameType { Value = City },
                            StreetName = new Gartevia.StreetNameType { Value = Street },
                            Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = "Türkiye" } },
                            Room = new Gartevia.RoomType { Value = Room },
                            BuildingNumber = new Gartevia.BuildingNumberType { Value = BinaNo },
                            CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = CitySubdivisionName }
                        },
                        Contact = new Gartevia.ContactType { ElectronicMail = new Gartevia.ElectronicMailType { Value = Email } },
                        WebsiteURI = new Gartevia.WebsiteURIType { Value = Web },
                        PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = VKN_TCKN, schemeID = "TCKN" } } },
                        Person = new Gartevia.PersonType
                        {
                            FirstName = new Gartevia.FirstNameType { Value = FirmaUnvan.Contains("&") ? (FirmaUnvan.Substring(0, FirmaUnvan.IndexOf("&"))) : "..." },
                            FamilyName = new Gartevia.FamilyNameType { Value = FirmaUnvan.Contains("&") ? (FirmaUnvan.Substring(FirmaUnvan.IndexOf("&") + 1)) : FirmaUnvan }
                        },
                        PartyTaxScheme = new Gartevia.PartyTaxSchemeType { TaxScheme = new Gartevia.TaxSchemeType { Name = new Gartevia.NameType1 { Value = vergiDairesi } } }
                    }
                };

            }
            return supplierParty;
        }
        /// <summary>
        /// Returns a buyer party only for two profiles and null for every other, so ordinary
        /// invoices carry no BuyerCustomerParty. IHRACAT builds it from CustomerInfo with a
        /// PARTYTYPE identifier of EXPORT and a legal entity whose CompanyID is the VKN.
        /// YOLCUBERABERFATURA uses fixed person and identity-document values with a PARTYTYPE of
        /// TAXFREE, and takes only the address and the legal entity from CustomerInfo.
        /// </summary>
        public static Gartevia.CustomerPartyType GetBuyerCustomerParty(string FaruraType)
        {
            Gartevia.CustomerPartyType customerParty;

            if (FaruraType == "IHRACAT")
            {
                customerParty = new Gartevia.CustomerPartyType
                {
                    Party = new Gartevia.PartyType
                    {
                        PartyName = new Gartevia.PartyNameType { Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.SahisIsim } },
                        PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = "EXPORT", schemeID = "PARTYTYPE" } } },
                        PostalAddress = new Gartevia.AddressType { CityName = new Gartevia.CityNameType { Value = eGartevia.CustomerInfo.Sehir }, StreetName = new Gartevia.StreetNameType { Value = eGartevia.CustomerInfo.StreetName }, Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.Ulke } }, Room = new Gartevia.RoomType { Value = eGartevia.CustomerInfo.AdresKapiNo }, BuildingNumber = new Gartevia.BuildingNumberType { Value = eGartevia.CustomerInfo.BuildingNumber }, CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = eGartevia.CustomerInfo.CitySubdivisionName } },
                        PartyLegalEntity = new Gartevia.PartyLegalEntityType[] { new Gartevia.PartyLegalEntityType { RegistrationName = new Gartevia.RegistrationNameType { Value = eGartevia.CustomerInfo.SahisIsim }, CompanyID = new Gartevia.CompanyIDType { Value = eGartevia.CustomerInfo.VKN } } }
                    }
                };

                return customerParty;
            }
            else if (FaruraType == "YOLCUBERABERFATURA")
            {
                customerParty = new Gartevia.CustomerPartyType
                {
                    Party = new Gartevia.PartyType
                    {
                        Person = new Gartevia.PersonType
                        {
                            FirstName = new Gartevia.FirstNameType { Value = "JOHN" },
                            FamilyName = new Gartevia.FamilyNameType { Value = "DOE" },
                            NationalityID = new Gartevia.NationalityIDType { Value = "TR" },
                            IdentityDocumentReference = new Gartevia.DocumentReferenceType
                            {
                                ID = new Gartevia.IDType { Value = "PSPTNO1234567" },
                                IssueDate = new Gartevia.IssueDateType { Value = new DateTime(2005, 1, 2) }
                            }
                        },
                        PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = "TAXFREE", schemeID = "PARTYTYPE" } } },
                        PostalAddress = new Gartevia.AddressType { CityName = new Gartevia.CityNameType { Value = eGartevia.CustomerInfo.Sehir }, StreetName = new Gartevia.StreetNameType { Value = eGartevia.CustomerInfo.StreetName }, Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = eGartevia.CustomerInfo.Ulke } }, Room = new Gartevia.RoomType { Value = eGartevia.CustomerInfo.AdresKapiNo }, BuildingNumber = new Gartevia.BuildingNumberType { Value = eGartevia.CustomerInfo.BuildingNumber }, CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = eGartevia.CustomerInfo.CitySubdivisionName } },
                        PartyLegalEntity = new Gartevia.PartyLegalEntityType[] { new Gartevia.PartyLegalEntityType { RegistrationName = new Gartevia.RegistrationNameType { Value = eGartevia.CustomerInfo.SahisIsim }, CompanyID = new Gartevia.CompanyIDType { Value = eGartevia.CustomerInfo.VKN } } }
                    }
                };

                return customerParty;
            }
            else { return null; }
        }
        /// <summary>
        /// Returns a fixed intermediary party for the YOLCUBERABERFATURA profile and null for all
        /// others. The party carries an ARACIKURUMVKN and an ARACIKURUMETIKET identifier and a
        /// constant address; nothing in it depends on the current invoice.
        /// </summary>
        public static Gartevia.PartyType GetTaxRepresantiveParty(string FaruraType)
        {

            if (FaruraType == "YOLCUBERABERFATURA")
            {
                Gartevia.PartyType party = new Gartevia.PartyType
                {
                    PartyName = new Gartevia.PartyNameType { Name = new Gartevia.NameType1 { Value = "Tax Free Aracı kurum A.Ş." } },
                    PartyIdentification = new Gartevia.PartyIdentificationType[] { new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = "1234567891", schemeID = "ARACIKURUMVKN" } }, new Gartevia.PartyIdentificationType { ID = new Gartevia.IDType { Value = "urn:mail:yolcuberaberpk@aracikurum.com", schemeID = "ARACIKURUMETIKET" } } },
                    PostalAddress = new Gartevia.AddressType { CityName = new Gartevia.CityNameType { Value = "İstanbul" }, StreetName = new Gartevia.StreetNameType { Value = "Levent Mah. No:1 " }, Country = new Gartevia.CountryType { Name = new Gartevia.NameType1 { Value = "Türkiye" } }, CitySubdivisionName = new Gartevia.CitySubdivisionNameType { Value = "Şişli" } }

                };
                return party;
            }
            else return null;
        }

        /// <summary>
        /// Creates an IntegrationClient from its default configuration, then overrides the address
        /// with the URL passed through Global.Islem.Adres. MyEndpointBehavior is added before any
        /// call, which matters because WCF applies endpoint behaviors when the channel factory
        /// opens. User name and password go into ClientCredentials, and the Savelog calls only
        /// trace progress. The caller owns the returned client.
        /// </summary>
        public static Gartevia.IntegrationClient CreateClient(string serviceuri, string username, string password)
        {
            AD_Global.Savelog("IntegrationClient");
            Gartevia.IntegrationClient client = new Gartevia.IntegrationClient();
            AD_Global.Savelog("client.Endpoint.Address");
            client.Endpoint.Address = new EndpointAddress(Global.Islem.Adres(serviceuri));
            client.Endpoint.Behaviors.Add(new MyEndpointBehavior());
            AD_Global.Savelog("Kullanıcı Şifre");
            client.ClientCredentials.UserName.UserName = username;
            client.ClientCredentials.UserName.Password = password;
            AD_Global.Savelog("Çıkış");
            return client;
        }

        /// <summary>
        /// Builds the invoice envelope for one invoice series and number from the database. It
        /// returns null, after appending a reason to AD_Global.Message, when the rows, the company
        /// record or the receiver cannot be found. It reads the static settings filled by SendSlip
        /// (anaBayi, anabayiadi, efaturaDate, EFaturaUnvan, FaruraProfili, Note, Iban, dizayn and
        /// Con). Along the way it fills CustomerInfo, totals VAT per rate while building the lines,
        /// attaches waybill references, asks alias() for the receiver's mailbox and chooses the
        /// scenario from Operation.
        /// </summary>
        public static Gartevia.InvoiceInfo CreateInvoice(string FaturaSeri, string FaturaNo, string Operation)
        {

            string siparisno = "";
            // Only the first matching row's SiparisNo is used; when no row matches, the order
            // reference gets an empty ID.
            DataTable ds_Siparis = AD_Global.LoadData("SELECT * FROM frSevkiyat WHERE faturaSeriNo='" + SqlText(FaturaSeri) + "' and\tfaturaSiraNo='" + SqlText(FaturaNo) + "'", Con);
            if (ds_Siparis.Rows.Count > 0)
            {
                siparisno = ds_Siparis.Rows[0]["SiparisNo"].ToString();
            }


            DataTable SLIP = new DataTable();
            // A supplied date selects a query without faturaTarihi, so rows that differ only in
            // their timestamps merge into one line. With an empty date, the second query also
            // groups by faturaTarihi and supplies the date. A null efaturaDate is unequal to ""
            // and takes this first branch; Convert.ToDateTime on a null string later yields
            // DateTime.MinValue.
            if (efaturaDate!="")
	        {
                // For each grouped row the query returns the quantity net of returns (satisMiktari
                // minus iadeMiktari), the VAT per unit and the VAT-free unit price. When kdvDurumu
                // is 1 the stored price includes VAT: net = price / (1 + rate/100) and VAT = price
                // - net, so price 118 at rate 18 gives net 100 and VAT 18. Otherwise the price is
                // net and VAT = price × rate / 100. Rows whose frBayiNo is -1 are excluded. With
                // anaBayi, the dealer column becomes the main-dealer ID and is dropped from the
                // grouping.
                SLIP = AD_Global.LoadData("SELECT  " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anabayiadi) + "')" : " sev.frBayiNo") + " as frBayiNo,    sev.urunNO,      \r\n                    sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) AS satisMiktari,ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati, \r\n                    case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv,    \r\n                    sev.kdvDurumu  ,\t\t\t\t\tcase when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati,    \r\n                    sev.kdvDurumu  ,sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani,    \r\n                    ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu\r\n                    FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO \r\n                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO \r\n                    inner join frurun ur on ur.urunID=sev.urunNO\r\n                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE  sev.faturaSeriNo = '" + SqlText(FaturaSeri) + "' AND    sev.faturaSiraNo = '" + SqlText(FaturaNo) + "' and sev.frBayiNo!=-1\r\n                    group by  " + (anaBayi ? "" : " sev.frBayiNo,") + "    sev.urunNO,    \r\n                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ", Con);
                if (SLIP.Rows.Count > 0)
                {
                }
                else
                {
                    // An empty result ends the build here; SendSlip sees null and records the
                    // failure against the invoice.
                    AD_Global.Message = AD_Global.Message + "HİÇ KAYIT YOK!  " + FaturaSeri + FaturaNo + Environment.NewLine;
                    return null;
                }
	        }
            else
            {
                //ASIL KISIM 
                SLIP = AD_Global.LoadData("SELECT  " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anabayiadi) + "')" : " sev.frBayiNo") + " as frBayiNo,    sev.urunNO,      \r\n                    sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) AS satisMiktari,    \r\n                          ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati\r\n\r\n                        , \r\n                        case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv,    \r\n                        sev.kdvDurumu  ,\t\t\t\t\t\r\n                        case when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati,    \r\n                        sev.kdvDurumu  ,\r\n                        faturaTarihi,\r\n                        sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani,    \r\n                    ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu\r\n                    FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO \r\n                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO \r\n                    inner join frurun ur on ur.urunID=sev.urunNO\r\n                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE sev.faturaSeriNo = '" + SqlText(FaturaSeri) + "' AND sev.faturaSiraNo = '" + SqlText(FaturaNo) + "' and sev.frBayiNo!=-1\r\n                    group by  " + (anaBayi ? "" : " sev.frBayiNo,") + "    sev.urunNO,   faturaTarihi, \r\n                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ", Con);
                if (SLIP.Rows.Count > 0)
                {
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + "Fatura Bulamadı!" + FaturaSeri + FaturaNo + Environment.NewLine;
                    return null;
                }
                // The shared efaturaDate now holds the first row's faturaTarihi as text. Both the
                // year in the document number and the issue date below come from that row, even
                // when rows carry different timestamps.
                efaturaDate = SLIP.Rows[0]["faturaTarihi"].ToString();
            }
            

            // Document number for the invoice ID: series, four-digit year of efaturaDate and
            // nine-digit number, built by FaturaIsmi. A date string that the current culture
            // cannot parse throws FormatException here, which SendSlip catches.
            string Isim = FaturaIsmi(FaturaSeri, Convert.ToDateTime(efaturaDate).Year, FaturaNo);

            // The sender comes from frFirmalar in the master database, matched by a firmaKodu
            // equal to the active database name with every "_H" removed; for example, an active
            // database named XYZ_H matches company code XYZ. Only row 0 is used later.
            DataTable SenderDT = AD_Global.LoadData("SELECT * FROM [" + baglanti.MasterVeriTabani + "].dbo.frFirmalar WHERE firmaKodu = replace('" + baglanti.AktifVeriTabani + "','_H','') ", Con);
            if (SenderDT.Rows.Count > 0)
            {
            }
            else
            {
                AD_Global.Message = AD_Global.Message + "FİRMA KAYDI YOK!" + baglanti.AktifVeriTabani+Environment.NewLine;
                return null;
            }


            // Receiver query: the billing address (fatura = 1), phone, fax and e-mail rows picked
            // through frSabitler type names, and extra fields from frEkBilgi. ISNULL turns missing
            // joins into empty strings and KurumMu defaults to 1. Several matching address or
            // contact rows multiply the result, and only row 0 is read. The dealer is the first
            // SLIP row's frBayiNo; with anaBayi that value is already a main-dealer ID and the
            // WHERE maps it through anaBayiID once more, and a null from that subquery yields no
            // receiver row.
            DataTable ReceiverDT = AD_Global.LoadData(@"SELECT    ISNULL(ebweb.deger, '') AS WebUrl,    CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu,    bayi.vergiNumarasi,  
                   bayi.tcKimlikNumarasi,  
                   bayi.firinBayi,  
                   bayi.unvan  as unvan,  
                   ISNULL(adr.Adres, '') AS StreetName,  
                   ISNULL(adr.Semt, '') AS AdresKapiNo,  
                   ISNULL(adr.Ilce, '') AS Ilce,  
                   ISNULL(adr.Sehir, '') AS Sehir,  
                   ISNULL(ebpos.deger, '') AS PostaKodu,  
                   bayi.vergiDairesi,  
                   ISNULL(iltel.iletisim, '') AS TelefonNo,  
                   ISNULL(ilfax.iletisim, '') AS FaxNo,  
                
                   ISNULL(ilemail.iletisim, '') AS EmailAdres,  
                   ISNULL(ebsadi.deger, '') AS SahisAdi,  
                   ISNULL(ebssoyadi.deger, '') AS SahisSoyadi  
                FROM frBayiFirinFabrika AS bayi  
                LEFT JOIN frEkBilgi AS ebweb ON ebweb.tabloAdi = 'frBayiFirinFabrika' AND ebweb.alan = 'EFaturaWebUrl' AND ebweb.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebkur ON ebkur.tabloAdi = 'frBayiFirinFabrika' AND ebkur.alan = 'EFaturaKurumMu' AND ebkur.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebpos ON ebpos.tabloAdi = 'frBayiFirinFabrika' AND ebpos.alan = 'EFaturaPostaKodu' AND ebpos.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebsadi ON ebsadi.tabloAdi = 'frBayiFirinFabrika' AND ebsadi.alan = 'SahisAdi' AND ebsadi.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebssoyadi ON ebssoyadi.tabloAdi = 'frBayiFirinFabrika' AND ebssoyadi.alan = 'SahisSoyadi' AND ebssoyadi.ID = bayi.ID  
                
                LEFT JOIN frBayiAdres AS adr ON adr.bayiIDFK = bayi.ID AND adr.fatura = 1  
                LEFT JOIN frBayiIletisim AS iltel ON iltel.bayiFirinID = bayi.ID AND iltel.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon')  
                LEFT JOIN frBayiIletisim AS ilfax ON ilfax.bayiFirinID = bayi.ID AND ilfax.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Fax')  
                LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail')  
                WHERE  
                   bayi.ID = " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = " + SLIP.Rows[0]["frBayiNo"].ToString() + ")" : SLIP.Rows[0]["frBayiNo"].ToString()), Con);

            if (ReceiverDT.Rows.Count > 0)
            {
                // CustomerInfo is filled field by field from row 0. Spaces are stripped from the
                // ID numbers so that the 10- and 11-character length tests in the party builders
                // see only the digits.
                CustomerInfo.WebUrl = ReceiverDT.Rows[0]["WebUrl"].ToString().Trim();
                CustomerInfo.TCKN = ReceiverDT.Rows[0]["tcKimlikNumarasi"].ToString().Trim().Replace(" ", "");
                CustomerInfo.VKN = ReceiverDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "");
                // The query wraps the flag in ISNULL and casts it to BIT, so Convert.ToBoolean
                // always receives a bit value here.
                CustomerInfo.KurumMu = Convert.ToBoolean(ReceiverDT.Rows[0]["KurumMu"]);

                // With EFaturaUnvan false, the name is unvan, a hyphen and firinBayi: unvan
                // "Firma" and firinBayi "Şube 1" give "Firma-Şube 1". With true it is "Firma"
                // alone. This value becomes the target-customer Title and the PartyName of VKN
                // customers.
                CustomerInfo.SahisIsim = EFaturaUnvan ? ReceiverDT.Rows[0]["unvan"].ToString().Trim() : ReceiverDT.Rows[0]["unvan"].ToString().Trim()+"-"+ ReceiverDT.Rows[0]["firinBayi"].ToString().Trim(); ;
                CustomerInfo.FirmaIsmi = ReceiverDT.Rows[0][EFaturaUnvan ? "unvan" : "firinBayi"].ToString().Trim();
                CustomerInfo.SahisSoyIsim = ReceiverDT.Rows[0][EFaturaUnvan ? "unvan" : "firinBayi"].ToString().Trim();
                // For a person (KurumMu false), the surname field is reset to the plain unvan
                // whatever EFaturaUnvan says.
                if (!CustomerInfo.KurumMu)
                {
                    CustomerInfo.TCKN = ReceiverDT.Rows[0]["tcKimlikNumarasi"].ToString().Trim().Replace(" ", "");
                    CustomerInfo.SahisSoyIsim = ReceiverDT.Rows[0]["unvan"].ToString().Trim();
                }

                CustomerInfo.SahisUnvan = EFaturaUnvan ? ReceiverDT.Rows[0]["unvan"].ToString().Trim() : ReceiverDT.Rows[0]["unvan"].ToString().Trim();
                // The column is always in the query, so the catch sets "0" only if reading it
                // throws.
                try
                {
                    CustomerInfo.AdresKapiNo = ReceiverDT.Rows[0]["AdresKapiNo"].ToString().Trim();
                }
                catch (Exception)
                {
                    CustomerInfo.AdresKapiNo = "0";
                }
                CustomerInfo.StreetName = ReceiverDT.Rows[0]["StreetName"].ToString().Trim();
                // The building number is always two spaces, because the query provides no building
                // number.
                CustomerInfo.BuildingNumber = "  ";
                CustomerInfo.CitySubdivisionName = ReceiverDT.Rows[0]["Ilce"].ToString().Trim();
                CustomerInfo.Sehir = ReceiverDT.Rows[0]["Sehir"].ToString().Trim();
                CustomerInfo.PostaKodu = ReceiverDT.Rows[0]["PostaKodu"].ToString().Trim();
                // The country is fixed to Türkiye for every receiver, whatever the address holds.
                CustomerInfo.Ulke = "Türkiye";
                CustomerInfo.VergiDairesininAdi = ReceiverDT.Rows[0]["vergiDairesi"].ToString().Trim();
                CustomerInfo.TelefonNo = ReceiverDT.Rows[0]["TelefonNo"].ToString().Trim();
                // The fax field carries the fax number, a line break, a second newline and an
                // "E-Posta :" label followed by the e-mail, so GetAccountingCustomerParty places
                // both in the Telefax element.
                CustomerInfo.FaxNo = ReceiverDT.Rows[0]["FaxNo"].ToString().Trim() + Environment.NewLine + "\n E-Posta :" + ReceiverDT.Rows[0]["EmailAdres"].ToString().Trim();
                CustomerInfo.EmailAdres = ReceiverDT.Rows[0]["EmailAdres"].ToString().Trim();
            }
            else
            {
                // Both a missing dealer row and a null main-dealer ID end here. The message names
                // the first line row's dealer number.
                AD_Global.Message = AD_Global.Message + "ALICI FİRMA BİLGİLERİ BULUNAMADI! " + SLIP.Rows[0]["frBayiNo"].ToString() + Environment.NewLine;
                return null;
            }

            // One invoice line per grouped SLIP row. The array length equals the row count, so
            // line_i never runs past it.
            Gartevia.InvoiceLineType[] invoiceLine = new Gartevia.InvoiceLineType[SLIP.Rows.Count];
            int line_i = 0;
            decimal KDV_Sum_1 = 0;
            decimal KDV_Sum_8 = 0;
            decimal KDV_Sum_18 = 0;
            decimal KDVsiz_Sum = 0;
            decimal ISKONTO = 0;
            string birimKodu;
            foreach (DataRow row in SLIP.Rows)
            {
                // Unit names are upper-cased before Global.Islem.eEvrakBirim maps them to the
                // unitCode used on the quantity.
                birimKodu=Global.Islem.eEvrakBirim(row["Birim"].ToString().ToUpper());
                // ISKONTO grows by quantity × iskOrani for each row and is not reset inside the
                // loop, so each line's allowance carries the running total up to that row. For
                // example, quantities 10 and 4 with iskOrani 0.5 and 0.25 give 5 on the first line
                // and 6 on the second. The arithmetic runs in double and is converted to decimal
                // afterwards.
                ISKONTO += Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["iskOrani"], 0)));
                // VAT is bucketed by rate: 1, 8 and 18 go to separate sums. Rows with any other
                // rate add nothing to a bucket or to the document tax total, but they still count
                // toward KDVsiz_Sum.
                if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 1)
                {
                    // Example: quantity 10 at 0.01 VAT per unit adds 0.10 to the 1-percent bucket.
                    // These sums stay unrounded until the subtotals are built.
                    KDV_Sum_1 += Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"],0)))*Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"],0)));
                }
                else if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 8)
                {
                    KDV_Sum_8 += Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0)));
                }

                // This is a separate if rather than else-if, but a row's rate can equal only one
                // of 1, 8 and 18, so no row is counted twice. Example: quantity 10 with VAT per
                // unit 1.525424 adds 15.25424 to the 18-percent sum.
                if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 18)
                {
                    KDV_Sum_18 += Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0)));
                }

                // KDVsiz_Sum is the net (VAT-free) line total. For example, qty 10
                // × net price 8.474576 = 84.75.
                KDVsiz_Sum += Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0)));

                // Each line carries the item name, with the other item identifiers and texts set
                // to empty strings. It also carries the VAT-free unit price, the quantity rounded
                // to two places, a single KDV subtotal with tax type code 0015, and a 1-based line
                // ID.
                invoiceLine[line_i] = new Gartevia.InvoiceLineType
                {
                    Item = new Gartevia.ItemType
                    {
                        Name = new Gartevia.NameType1 { Value = row["urunAdi"].ToString().Trim() },
                        BrandName = new Gartevia.BrandNameType { Value = "" },
                        BuyersItemIdentification = new Gartevia.ItemIdentificationType { ID = new Gartevia.IDType { Value = "" } },
                        ModelName = new Gartevia.ModelNameType { Value = "" },
                        Description = new Gartevia.DescriptionType { Value = "" },
                        ManufacturersItemIdentification = new Gartevia.ItemIdentificationType { ID = new Gartevia.IDType { Value = "" } },
                        SellersItemIdentification = new Gartevia.ItemIdentificationType { ID = new Gartevia.IDType { Value = "" } },

                    },
                    AllowanceCharge = new Gartevia.AllowanceChargeType[] { 
                        new Gartevia.AllowanceChargeType { 
                            // Both the amount and the per-unit amount of the line allowance take
                            // the running ISKONTO. ChargeIndicator false marks the entry as an
                            // allowance rather than a charge.
                            Amount = new Gartevia.AmountType2{Value = ISKONTO, currencyID="TRY"},
                            ChargeIndicator = new Gartevia.ChargeIndicatorType {Value = false},      
                            PerUnitAmount = new Gartevia.PerUnitAmountType{currencyID="TRY" , Value = ISKONTO}
                            } 
                    },
                    Price = new Gartevia.PriceType
                    {
                        PriceAmount = new Gartevia.PriceAmountType { Value = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0)))), currencyID = "TRY" }
                    },
                    InvoicedQuantity = new Gartevia.InvoicedQuantityType { unitCode = birimKodu, Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0)))), 2) },
                    Note = new Gartevia.NoteType[] { new Gartevia.NoteType { Value = "" } },
                    TaxTotal = new Gartevia.TaxTotalType
                    {
                        TaxSubtotal = new Gartevia.TaxSubtotalType[] 
                                        {
                                            new Gartevia.TaxSubtotalType() 
                                                {
                                                    // Line tax is quantity × VAT per unit rounded to two
                                                    // places with decimal's default midpoint-to-even
                                                    // rounding, while the document sums add unrounded
                                                    // products. For example, two lines of 0.125 each
                                                    // show 0.12 and 0.12, but the bucket rounds 0.25 to
                                                    // 0.25, so line taxes and document tax can differ by
                                                    // cents.
                                                    Percent = new Gartevia.PercentType1 { Value = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue( row["kdvOrani"],0)))) } , 
                                                    TaxCategory = new Gartevia.TaxCategoryType{TaxScheme = new Gartevia.TaxSchemeType{TaxTypeCode = new Gartevia.TaxTypeCodeType{Value = "0015"},Name = new Gartevia.NameType1{Value = "KDV"}}},
                                                    TaxAmount = new Gartevia.TaxAmountType{Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue( row["satisMiktari"],0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"],0))),2), currencyID = "TRY"}
                                                }
                                        },
                        TaxAmount = new Gartevia.TaxAmountType { Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2), currencyID = "TRY" }
                    },
                    ID = new Gartevia.IDType { Value = (line_i + 1).ToString() },
                    LineExtensionAmount = new Gartevia.LineExtensionAmountType { Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0))),2), currencyID = "TRY" },


                };
                // line_i indexes the array and, plus one, becomes the line ID, so IDs run 1, 2, 3
                // in query row order.
                line_i++;
            }

            //Total Per KDV rate
            Gartevia.TaxSubtotalType tax_subtotal_1 = new Gartevia.TaxSubtotalType
            {
                Percent = new Gartevia.PercentType1 { Value = 1 },
                TaxCategory = new Gartevia.TaxCategoryType { TaxScheme = new Gartevia.TaxSchemeType { TaxTypeCode = new Gartevia.TaxTypeCodeType { Value = "0015" }, Name = new Gartevia.NameType1 { Value = "KDV" } } },
                TaxAmount = new Gartevia.TaxAmountType { Value = Math.Round(KDV_Sum_1, 2), currencyID = "TRY" }
            };

            // Each subtotal rounds its bucket to two places. The 18-percent subtotal is built
            // before the 8-percent one, but the TaxSubtotal array below lists them in the order 1,
            // 8, 18.
            Gartevia.TaxSubtotalType tax_subtotal_18 = new Gartevia.TaxSubtotalType
            {
                Percent = new Gartevia.PercentType1 { Value = 18 },
                TaxCategory = new Gartevia.TaxCategoryType { TaxScheme = new Gartevia.TaxSchemeType { TaxTypeCode = new Gartevia.TaxTypeCodeType { Value = "0015" }, Name = new Gartevia.NameType1 { Value = "KDV" } } },
                TaxAmount = new Gartevia.TaxAmountType { Value = Math.Round(KDV_Sum_18, 2), currencyID = "TRY" }
            };

            Gartevia.TaxSubtotalType tax_subtotal_8 = new Gartevia.TaxSubtotalType
            {
                Percent = new Gartevia.PercentType1 { Value = 8 },
                TaxCategory = new Gartevia.TaxCategoryType { TaxScheme = new Gartevia.TaxSchemeType { TaxTypeCode = new Gartevia.TaxTypeCodeType { Value = "0015" }, Name = new Gartevia.NameType1 { Value = "KDV" } } },
                TaxAmount = new Gartevia.TaxAmountType { Value = Math.Round(KDV_Sum_8, 2), currencyID = "TRY" }
            };

            
            // A bucket whose sum is exactly zero is replaced by null, so rates without VAT vanish
            // from the document TaxTotal. A negative sum, as when returns exceed sales, stays.
            if (KDV_Sum_1 == 0)
                tax_subtotal_1 = null;

            if (KDV_Sum_8 == 0)
                tax_subtotal_8 = null;

            if (KDV_Sum_18 == 0)
                tax_subtotal_18 = null;
            //Waybill/IRSALIYE info
            DataTable DT_IRSALIYE = AD_Global.LoadData("SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi, irsaliyeSiraNo, irsaliyeSeriNo FROM frSevkiyat WHERE    faturaSeriNo ='" + SqlText(FaturaSeri) + "' AND    faturaSiraNo = '" + SqlText(FaturaNo) + "' AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ", Con);
            // One reference per waybill. The ID joins the trimmed series and number, so series A
            // and number 123 give A123, and the date string is parsed with the current culture.
            Gartevia.DocumentReferenceType[] ReferenceWaybill = new Gartevia.DocumentReferenceType[DT_IRSALIYE.Rows.Count];
            // The issue time comes from the clock when this runs: the current hour and minute,
            // with seconds zero, packed into interval.
            string Saat = DateTime.Now.Hour.ToString();
            string Dakika = DateTime.Now.Minute.ToString();
            TimeSpan interval = new TimeSpan(Convert.ToInt32(Saat), Convert.ToInt32(Dakika), 0);
            for (int irsaliye_i = 0; irsaliye_i < DT_IRSALIYE.Rows.Count; irsaliye_i++)
            {
                ReferenceWaybill[irsaliye_i] = new Gartevia.DocumentReferenceType
                {
                    IssueDate = new Gartevia.IssueDateType { Value = Convert.ToDateTime(DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeTarihi"]) },
                    DocumentType = new Gartevia.DocumentTypeType { Value = "Irsaliye" },
                    ID = new Gartevia.IDType { Value = DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeSeriNo"].ToString().Trim() + DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeSiraNo"].ToString().Trim() }

                };
            }

            // Reads the distinct hour, minute and date of faturaTarihi for this invoice. The
            // values are copied only when exactly one distinct combination exists.
            DataTable dtSaat = AD_Global.LoadData("select distinct  DATEPART(HOUR,faturaTarihi),DATEPART(MINUTE,faturaTarihi),cast(faturaTarihi as date) from frSevkiyat where faturaSeriNo='" + SqlText(FaturaSeri) + "' and faturaSiraNo='" + SqlText(FaturaNo) + "'", Con);
            if(dtSaat.Rows.Count==1)
            {
                if (dtSaat.Rows[0][0].ToString() != "0")
                    Saat = dtSaat.Rows[0][0].ToString();
                Dakika = dtSaat.Rows[0][1].ToString();
            }

            // The issue date is the date part of the invoice date plus the current hour and
            // minute, so an invoice sent at 14:05 gets its own day at 14:05:00. The same value
            // serves as IssueDate, IssueTime and the order-reference date.
            DateTime IssueDate = (Convert.ToDateTime(efaturaDate==""?dtSaat.Rows[0][2].ToString():efaturaDate).Date + interval);
            // Assembles the invoice with a fresh random UUID on each call, TRY as document and
            // pricing currency, payment means code 10 paid to Iban, and a document charge of 0
            // labelled as dealer discount. It adds the XSLT attachment, waybill and order
            // references, the sender from SenderDT row 0 and the receiver parties from
            // CustomerInfo. The first note is " # ", the grand total in words, " # " and Note.
            // Line-extension and tax-exclusive totals are the VAT-free sum; tax-inclusive and
            // payable totals add the three VAT buckets.
            Gartevia.InvoiceType invoice = new Gartevia.InvoiceType
            {
                ProfileID = new Gartevia.ProfileIDType { Value = FaruraProfili },
                CopyIndicator = new Gartevia.CopyIndicatorType { Value = false },
                UUID = new Gartevia.UUIDType { Value = Guid.NewGuid().ToString() },
                IssueDate = new Gartevia.IssueDateType { Value = IssueDate },
                IssueTime = new Gartevia.IssueTimeType { Value = IssueDate },
                InvoiceTypeCode = new Gartevia.InvoiceTypeCodeType { Value = InvoiceTypeCodeType },
                Note = new Gartevia.NoteType[] { new Gartevia.NoteType { Value = " # " + AD_Global.yaziyaCevir(Math.Round(KDVsiz_Sum + KDV_Sum_8 + KDV_Sum_18 + KDV_Sum_1,2)).ToString() + " # " + Note }, new Gartevia.NoteType { Value = OzelNote }, new Gartevia.NoteType { Value = Note }, new Gartevia.NoteType { Value = Note } },
                DocumentCurrencyCode = new Gartevia.DocumentCurrencyCodeType { Value = "TRY" },
                PricingCurrencyCode = new Gartevia.PricingCurrencyCodeType { Value = "TRY" },
                LineCountNumeric = new Gartevia.LineCountNumericType { Value = Convert.ToDecimal(2) },
                PaymentMeans = new Gartevia.PaymentMeansType[] { new Gartevia.PaymentMeansType{  PaymentMeansCode = new Gartevia.PaymentMeansCodeType{Value="10"},PayeeFinancialAccount =new Gartevia.FinancialAccountType{ ID = new Gartevia.IDType { Value = Iban }, CurrencyCode=new Gartevia.CurrencyCodeType{Value="TRY"}}} },
                AllowanceCharge = new Gartevia.AllowanceChargeType[] { new Gartevia.AllowanceChargeType{ChargeIndicator=new Gartevia.ChargeIndicatorType{Value=true},Amount=new Gartevia.AmountType2{currencyID="TRY", Value=0},AllowanceChargeReason=new Gartevia.AllowanceChargeReasonType{Value="Bayi İskontosu"}}},
                DespatchDocumentReference = ReferenceWaybill,
                AdditionalDocumentReference = GetXsltAndDocuments(),
                OrderReference = GetOrderReference(siparisno, IssueDate),
                ID = new Gartevia.IDType { Value = Isim },
                AccountingSupplierParty = GetAccountingSupplierParty(SenderDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", ""), SenderDT.Rows[0]["firmaUnvani"].ToString().Trim(), SenderDT.Rows[0]["il"].ToString().Trim(), SenderDT.Rows[0]["adres"].ToString().Trim(), SenderDT.Rows[0]["daireNo"].ToString().Trim(), SenderDT.Rows[0]["binaNo"].ToString().Trim(), SenderDT.Rows[0]["ilce"].ToString().Trim(), SenderDT.Rows[0]["eposta"].ToString().Trim(), SenderDT.Rows[0]["telefon"].ToString().Trim(), SenderDT.Rows[0]["webAdresi"].ToString(), SenderDT.Rows[0]["vergiDairesi"].ToString().Trim()),
                AccountingCustomerParty = GetAccountingCustomerParty(FaruraProfili),
                BuyerCustomerParty = GetBuyerCustomerParty(FaruraProfili),
                TaxRepresentativeParty = GetTaxRepresantiveParty(FaruraProfili),
                InvoiceLine = invoiceLine,
                TaxTotal = new Gartevia.TaxTotalType[] { new Gartevia.TaxTotalType { TaxSubtotal=new Gartevia.TaxSubtotalType[] {tax_subtotal_1,tax_subtotal_8,tax_subtotal_18},TaxAmount = new Gartevia.TaxAmountType { Value = Math.Round(KDV_Sum_1 + KDV_Sum_8 + KDV_Sum_18, 2), currencyID = "TRY" } } },
                LegalMonetaryTotal = new Gartevia.MonetaryTotalType
                {
                    LineExtensionAmount = new Gartevia.LineExtensionAmountType { Value = Math.Round(KDVsiz_Sum, 2), currencyID = "TRY" },
                    TaxExclusiveAmount = new Gartevia.TaxExclusiveAmountType { Value = Math.Round(KDVsiz_Sum, 2), currencyID = "TRY" },//Matrah
                    TaxInclusiveAmount = new Gartevia.TaxInclusiveAmountType { Value = Math.Round(KDVsiz_Sum + KDV_Sum_18 + KDV_Sum_8 + KDV_Sum_1, 2), currencyID = "TRY" },//KDV dahil toplam
                    AllowanceTotalAmount = new Gartevia.AllowanceTotalAmountType { Value = 0, currencyID = "TRY" },
                    PayableAmount = new Gartevia.PayableAmountType { Value = Math.Round(KDVsiz_Sum + KDV_Sum_18 + KDV_Sum_8 + KDV_Sum_1, 2), currencyID = "TRY" }//Toplam 
                }

            };

            Gartevia.EArchiveInvoiceInformation eArchive = null;

            Gartevia.EArchiveInvoiceInformation info = new Gartevia.EArchiveInvoiceInformation();
            info.DeliveryType = Electronic.ToUpper() == "ELEKTRONIK" ? Gartevia.InvoiceDeliveryType.Electronic : Gartevia.InvoiceDeliveryType.Printed;
            info.InternetSalesInfo = new Gartevia.InternetSalesInformation { PaymentDate = DateTime.Now, PaymentMidierName = null, PaymentType = "DIGER -  " };

            // Institutions are looked up by VKN and persons by TCKN. alias() answers with the
            // single mailbox alias; with "Some" plus the first alias when the service lists
            // several; with "Not Valid :" plus the number when the response has no value; or with
            // four spaces when the call throws.
            string Alias = alias((CustomerInfo.KurumMu) ? CustomerInfo.VKN : CustomerInfo.TCKN);
            AD_Global.Savelog("Alias" + Alias);
            // Substring(0, 4) needs at least four characters; a shorter alias throws
            // ArgumentOutOfRangeException, which SendSlip's catch records as a failed send. The
            // four-space and "Not Valid :" answers pass this test and are used as the alias as
            // they stand.
            if (Alias.Substring(0, 4) == "Some")
            {
                // With several aliases, the alias is taken from a dealer contact whose type is
                // urnmail, for the dealer with the same VKN, and the first row wins. Because of
                // the LEFT JOIN and ISNULL, a matching dealer without such a contact yields an
                // empty string, which then becomes the alias.
                DataTable mailwebsite = AD_Global.LoadData(@"SELECT  ISNULL(ilemail.iletisim, '') AS EmailAdres FROM frBayiFirinFabrika AS bayi  
                                LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID 
                                                                        AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'urnmail') 
                                where vergiNumarasi='" + SqlText(CustomerInfo.VKN) + "'", Con);
                if (mailwebsite.Rows.Count > 0)
                {
                    Alias = mailwebsite.Rows[0]["EmailAdres"].ToString();
                }
                else
                {
                    // When no dealer has that VKN, the "Some" marker is cut off, leaving the first
                    // alias the service returned.
                    Alias = Alias.Substring(4, Alias.Length - 4);
                }
            }
            AD_Global.Savelog("Customer Alias :"+Alias+" # "+ CustomerInfo.VKN);
            // LocalDocumentId is the bare invoice number, and EArchiveInvoiceInfo stays null.
            // VknTckn is the VKN when it has 10 characters, otherwise the TCKN. Operation
            // "eFatura" gives the Commercial scenario; any other value, which in practice is
            // "eArsiv", gives the Basic one.
            Gartevia.InvoiceInfo invoiceInfo = new Gartevia.InvoiceInfo
                (){EArchiveInvoiceInfo = eArchive, LocalDocumentId = FaturaNo, Invoice = invoice,TargetCustomer = new Gartevia.CustomerInfo() { Alias = Alias, VknTckn = (CustomerInfo.VKN.Length == 10) ? CustomerInfo.VKN : CustomerInfo.TCKN, Title = CustomerInfo.SahisIsim },Scenario =(Operation == "eFatura" ? Gartevia.InvoiceScenarioChoosen.Commercial :Gartevia.InvoiceScenarioChoosen.Basic),  ExtraInformation = "" };
            return invoiceInfo;
        }

        /// <summary>
        /// Builds a despatch advice for one waybill series and number, or returns null with a
        /// message when no rows, company record or receiver is found. Unlike the invoice queries,
        /// this one has no frBayiNo -1 filter and no main-dealer mapping. It also groups by service
        /// date, Servis_ID and SiparisNo, so the same product can appear on several lines. Date_
        /// rebuilds a yyyyMMdd servisTarihi text as dd.MM.yyyy; SQL SUBSTRING starting at 0 with
        /// length 5 returns the first four characters, the year.
        /// </summary>
        public static DespatchConnect.DespatchInfo CreateDespatchInfo(string Irsaliye_seri, string Irsaliye_No)
        {

            DataTable SLIP = new DataTable();
            SLIP = AD_Global.LoadData(@"SELECT isnull(SiparisNo,'') as SipNo,cast((substring(SEV.servisTarihi,7,2)+'.'+substring(SEV.servisTarihi,5,2)+'.'+substring(SEV.servisTarihi,0,5)) as varchar(14)) as Date_,SEV.Servis_ID,
	                    sev.frBayiNo AS frBayiNo
	                    ,sev.urunNO
	                    ,sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) AS satisMiktari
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
                    WHERE sev.irsaliyeSeriNo = '" + SqlText(Irsaliye_seri) + @"'
	                    AND sev.irsaliyeSiraNo = '" + SqlText(Irsaliye_No) + @"'
                    GROUP BY sev.frBayiNo
	                    ,sev.urunNO
	                    ,sev.ondalikFiyati
	                    ,sev.kdvDurumu
	                    ,ISNULL(sev.iskOrani, 0)
	                    ,ISNULL(sev.kdvOrani, 0)
	                    ,sev.urunAdi
	                    ,ebkod.deger
	                    ,birim.deger1,SEV.servisTarihi,SEV.Servis_ID,SiparisNo", Con);

            // Missing rows end the build with null and a message naming the waybill.
            if (SLIP.Rows.Count > 0)
            {
            }
            else
            {
                AD_Global.Message = AD_Global.Message + "HİÇ KAYIT YOK!  : " + Irsaliye_seri + Irsaliye_No + Environment.NewLine;
                return null;
            }

            // Same sender lookup as in CreateInvoice: a firmaKodu equal to the active database
            // name with "_H" removed.
            DataTable SenderDT = AD_Global.LoadData("SELECT * FROM [" + baglanti.MasterVeriTabani + "].dbo.frFirmalar WHERE firmaKodu = replace('" + baglanti.AktifVeriTabani + "','_H','') ", Con);
            if (SenderDT.Rows.Count > 0)
            {
            }
            else
            {
                AD_Global.Message = AD_Global.Message + "FİRMA KAYDI YOK!" + baglanti.AktifVeriTabani + Environment.NewLine;
                return null;
            }


            // Same receiver query as the invoice path, except that the address row is the one
            // flagged irsaliye = 1 and the dealer is the first row's frBayiNo without any
            // main-dealer mapping.
            DataTable ReceiverDT = AD_Global.LoadData(@"SELECT    ISNULL(ebweb.deger, '') AS WebUrl,    CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu,    bayi.vergiNumarasi,  
                   bayi.tcKimlikNumarasi,  
                   bayi.firinBayi,  
                   bayi.unvan  as unvan,  
                   ISNULL(adr.Adres, '') AS StreetName,  
                   ISNULL(adr.Semt, '') AS AdresKapiNo,  
                   ISNULL(adr.Ilce, '') AS Ilce,  
                   ISNULL(adr.Sehir, '') AS Sehir,  
                   ISNULL(ebpos.deger, '') AS PostaKodu,  
                   bayi.vergiDairesi,  
                   ISNULL(iltel.iletisim, '') AS TelefonNo,  
                   ISNULL(ilfax.iletisim, '') AS FaxNo,  
                
                   ISNULL(ilemail.iletisim, '') AS EmailAdres,  
                   ISNULL(ebsadi.deger, '') AS SahisAdi,  
                   ISNULL(ebssoyadi.deger, '') AS SahisSoyadi  
                FROM frBayiFirinFabrika AS bayi  
                LEFT JOIN frEkBilgi AS ebweb ON ebweb.tabloAdi = 'frBayiFirinFabrika' AND ebweb.alan = 'EFaturaWebUrl' AND ebweb.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebkur ON ebkur.tabloAdi = 'frBayiFirinFabrika' AND ebkur.alan = 'EFaturaKurumMu' AND ebkur.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebpos ON ebpos.tabloAdi = 'frBayiFirinFabrika' AND ebpos.alan = 'EFaturaPostaKodu' AND ebpos.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebsadi ON ebsadi.tabloAdi = 'frBayiFirinFabrika' AND ebsadi.alan = 'SahisAdi' AND ebsadi.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebssoyadi ON ebssoyadi.tabloAdi = 'frBayiFirinFabrika' AND ebssoyadi.alan = 'SahisSoyadi' AND ebssoyadi.ID = bayi.ID  
                
                LEFT JOIN frBayiAdres AS adr ON adr.bayiIDFK = bayi.ID AND adr.irsaliye = 1  
                LEFT JOIN frBayiIletisim AS iltel ON iltel.bayiFirinID = bayi.ID AND iltel.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon')  
                LEFT JOIN frBayiIletisim AS ilfax ON ilfax.bayiFirinID = bayi.ID AND ilfax.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Fax')  
                LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail')  
                WHERE  
                   bayi.ID = " + SLIP.Rows[0]["frBayiNo"].ToString(), Con);

            if (ReceiverDT.Rows.Count > 0)
            {
            }
            else
            {
                AD_Global.Message = AD_Global.Message + "ALICI FİRMA BİLGİLERİ BULUNAMADI! " + SLIP.Rows[0]["frBayiNo"].ToString() + Environment.NewLine;
                return null;
            }

            DespatchConnect.DespatchLineType[] DespatchLineItem = new DespatchConnect.DespatchLineType[SLIP.Rows.Count];
            int line_i = 0;
            foreach (DataRow row in SLIP.Rows)
            {
                string Birim = Global.Islem.eEvrakBirim(row["Birim"].ToString().ToUpper());

                // Each line has a 1-based ID, an order-line reference fixed at 1, and a shipment
                // whose ID and delivery ID are the zero-based index, so the first line has ID 1
                // and shipment ID 0. Delivered and outstanding quantities are both the net
                // quantity rounded to two places, with the unit code from eEvrakBirim.
                DespatchConnect.DespatchLineType DespatchItem = new DespatchConnect.DespatchLineType
                {
                    OrderLineReference = new DespatchConnect.OrderLineReferenceType
                    {
                        LineID = new DespatchConnect.LineIDType { Value = "1" }
                    },
                    ID = new DespatchConnect.IDType { Value = (line_i + 1).ToString() },
                    Shipment = new DespatchConnect.ShipmentType[] {
                        new DespatchConnect.ShipmentType
                        {
                            ID = new DespatchConnect.IDType { Value = line_i.ToString() },
                            Delivery = new DespatchConnect.DeliveryType
                            {
                                ID = new DespatchConnect.IDType { Value = line_i.ToString() }
                            }
                        }
                        
                    },
                    Item = new DespatchConnect.ItemType
                    {
                        Name = new DespatchConnect.NameType1 { Value = row["urunAdi"].ToString().Trim() }
                    },
                    DeliveredQuantity = new DespatchConnect.DeliveredQuantityType { Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0)))), 2), unitCode = Birim },
                    OutstandingQuantity = new DespatchConnect.OutstandingQuantityType { Value = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0)))), 2), unitCode = Birim },
                    Note = new DespatchConnect.NoteType[] { new DespatchConnect.NoteType { Value = "" } },

                };
                DespatchLineItem[line_i] = DespatchItem;
                line_i++;
            }

            DespatchConnect.DespatchInfo despatchInfo = new DespatchConnect.DespatchInfo();
            DespatchConnect.DespatchAdviceType despatchAdvice = new DespatchConnect.DespatchAdviceType();
            // The advice ID follows the invoice numbering rule: series, four-digit year of the
            // first row's Date_, and nine-digit number. Date_ is dd.MM.yyyy text parsed with the
            // current culture, so a culture that does not read that layout throws FormatException,
            // which SendSlip catches.
            despatchAdvice.ID = new DespatchConnect.IDType { Value = FaturaIsmi(Irsaliye_seri, Convert.ToDateTime(SLIP.Rows[0]["Date_"].ToString()).Year, Irsaliye_No) };
            despatchAdvice.UUID = new DespatchConnect.UUIDType { Value = Guid.NewGuid().ToString() };
            despatchAdvice.IssueDate = new DespatchConnect.IssueDateType { Value = Convert.ToDateTime(SLIP.Rows[0]["Date_"].ToString()) };
            // The issue date comes from the data but the issue time from the clock at build time,
            // and the UUID is new on every call.
            despatchAdvice.IssueTime = new DespatchConnect.IssueTimeType { Value = DateTime.Now };
            despatchAdvice.CopyIndicator = new DespatchConnect.CopyIndicatorType { Value = false };
            // The profile TEMELIRSALIYE and type code SEVK are fixed, as is the empty note.
            despatchAdvice.ProfileID = new DespatchConnect.ProfileIDType { Value = "TEMELIRSALIYE" };
            despatchAdvice.DespatchAdviceTypeCode = new DespatchConnect.DespatchAdviceTypeCodeType { Value = "SEVK" };
            despatchAdvice.Note = new DespatchConnect.NoteType[] { new DespatchConnect.NoteType { Value = "" } };
            // The order reference comes from the first row only. SipNo is '' when SiparisNo is
            // null, and the date is the first row's Date_.
            despatchAdvice.OrderReference = new DespatchConnect.OrderReferenceType[] {new DespatchConnect.OrderReferenceType{
            ID = new DespatchConnect.IDType{Value = SLIP.Rows[0]["SipNo"].ToString()},
            IssueDate = new DespatchConnect.IssueDateType{Value =Convert.ToDateTime(SLIP.Rows[0]["Date_"].ToString())}}};
            // The line count equals the number of grouped rows, one per DespatchLine.
            despatchAdvice.LineCountNumeric = new DespatchConnect.LineCountNumericType { Value = SLIP.Rows.Count };
            // Shipment block: one goods item with empty description and name, plus an invoice line
            // of zero quantity, price and amount. The driver's first name is the sender's title
            // and the nationality field holds the sender's tax number, and the transport unit has
            // a fixed ID under a fixed scheme. Delivery takes its date from Date_ and its time
            // from the clock, with the receiver's address and the postal code in both Postbox and
            // PostalZone. The sender is also the carrier.
            despatchAdvice.Shipment = new DespatchConnect.ShipmentType
            {
                GoodsItem = new DespatchConnect.GoodsItemType[] { new DespatchConnect.GoodsItemType { Description = new DespatchConnect.DescriptionType[] { new DespatchConnect.DescriptionType { Value = "" } }, Item = new DespatchConnect.ItemType[] { new DespatchConnect.ItemType { Name = new DespatchConnect.NameType1() { Value = "" } } }, InvoiceLine = new DespatchConnect.InvoiceLineType[] { new DespatchConnect.InvoiceLineType { ID = new DespatchConnect.IDType { Value = "1" }, LineExtensionAmount = new DespatchConnect.LineExtensionAmountType { currencyID = "TRY", Value = 0 }, InvoicedQuantity = new DespatchConnect.InvoicedQuantityType { Value = 0, unitCode = "NIU" }, Item = new DespatchConnect.ItemType { Name = new DespatchConnect.NameType1 { Value = "test" } }, Price = new DespatchConnect.PriceType { PriceAmount = new DespatchConnect.PriceAmountType { Value = 0, currencyID = "TRY" } } } } } },
                ShipmentStage=new DespatchConnect.ShipmentStageType[] {new DespatchConnect.ShipmentStageType{
                    DriverPerson = new DespatchConnect.PersonType[] {new DespatchConnect.PersonType{
                        FirstName =new DespatchConnect.FirstNameType{Value=SenderDT.Rows[0]["firmaUnvani"].ToString().Trim()},
                        FamilyName =new DespatchConnect.FamilyNameType{Value="..."},
                        NationalityID = new DespatchConnect.NationalityIDType{Value=SenderDT.Rows[0]["vergiNumarasi"].ToString().Trim()},
                        Title =new DespatchConnect.TitleType{Value="."}}}
                }},
                TransportHandlingUnit = new DespatchConnect.TransportHandlingUnitType[] { new DespatchConnect.TransportHandlingUnitType { TransportEquipment = new DespatchConnect.TransportEquipmentType[] { new DespatchConnect.TransportEquipmentType { ID = new DespatchConnect.IDType { Value = "34 XX 1111", schemeID = "BELDENO" } } } } },
                ID = new DespatchConnect.IDType { Value = "1" },
                Delivery = new DespatchConnect.DeliveryType
                {
                    ID = new DespatchConnect.IDType { Value = "1" },
                    Despatch = new DespatchConnect.DespatchType { ActualDespatchDate = new DespatchConnect.ActualDespatchDateType { Value = Convert.ToDateTime(SLIP.Rows[0]["Date_"].ToString()) }, ActualDespatchTime = new DespatchConnect.ActualDespatchTimeType { Value = DateTime.Now } },
                    DeliveryAddress = new DespatchConnect.AddressType
                    {
                        Country = new DespatchConnect.CountryType { Name = new DespatchConnect.NameType1 { Value = "TÜRKİYE" }, IdentificationCode = new DespatchConnect.IdentificationCodeType { Value = "TR" } },
                        CityName = new DespatchConnect.CityNameType { Value = ReceiverDT.Rows[0]["Sehir"].ToString().Trim() },
                        StreetName = new DespatchConnect.StreetNameType { Value = ReceiverDT.Rows[0]["StreetName"].ToString().Trim() },
                        CitySubdivisionName = new DespatchConnect.CitySubdivisionNameType { Value = ReceiverDT.Rows[0]["Ilce"].ToString().Trim() },
                        BuildingName = new DespatchConnect.BuildingNameType { Value = " " },
                        Room = new DespatchConnect.RoomType { Value = " " },
                        Postbox = new DespatchConnect.PostboxType { Value = ReceiverDT.Rows[0]["PostaKodu"].ToString().Trim() },
                        PostalZone = new DespatchConnect.PostalZoneType { Value = ReceiverDT.Rows[0]["PostaKodu"].ToString().Trim() }
                    },

                    CarrierParty = new DespatchConnect.PartyType
                    {
                        PartyName = new DespatchConnect.PartyNameType { Name = new DespatchConnect.NameType1 { Value = SenderDT.Rows[0]["firmaUnvani"].ToString().Trim() } },
                        PartyIdentification = new DespatchConnect.PartyIdentificationType[] { new DespatchConnect.PartyIdentificationType { ID = new DespatchConnect.IDType { schemeID = "VKN", Value = SenderDT.Rows[0]["vergiNumarasi"].ToString().Trim() } } },
                        PostalAddress = new DespatchConnect.AddressType
                        {
                            Country = new DespatchConnect.CountryType { Name = new DespatchConnect.NameType1 { Value = "TÜRKİYE" }, IdentificationCode = new DespatchConnect.IdentificationCodeType { Value = "TR" } },
                            CityName = new DespatchConnect.CityNameType { Value = SenderDT.Rows[0]["il"].ToString().Trim().Replace(" ", "") },
                            StreetName = new DespatchConnect.StreetNameType { Value = SenderDT.Rows[0]["adres"].ToString().Trim().Replace(" ", "") },
                            CitySubdivisionName = new DespatchConnect.CitySubdivisionNameType { Value = SenderDT.Rows[0]["ilce"].ToString().Trim().Replace(" ", "") },
                            BuildingName = new DespatchConnect.BuildingNameType { Value = SenderDT.Rows[0]["binaNo"].ToString().Trim().Replace(" ", "") },
                            Postbox = new DespatchConnect.PostboxType { Value = "......" },
                            Room = new DespatchConnect.RoomType { Value = SenderDT.Rows[0]["daireNo"].ToString().Trim().Replace(" ", "") }
                        },

                    }
                }
            };

            // Supplier party from the sender record with every space removed, not only the outer
            // ones, so an address "Ana Cadde 5" is sent as "AnaCadde5"; the carrier block above
            // does the same. The scheme is VKN when the cleaned tax number has 10 characters,
            // otherwise TCKN with that same number.
            despatchAdvice.DespatchSupplierParty = new DespatchConnect.SupplierPartyType()
            {
                Party = new DespatchConnect.PartyType
                {
                    PartyName = new DespatchConnect.PartyNameType { Name = new DespatchConnect.NameType1 { Value = SenderDT.Rows[0]["firmaUnvani"].ToString().Trim().Replace(" ", "") } },
                    PartyIdentification = new DespatchConnect.PartyIdentificationType[] { new DespatchConnect.PartyIdentificationType { ID = new DespatchConnect.IDType { schemeID = (SenderDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "").Length == 10 ? "VKN" : "TCKN"), Value = SenderDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "") } } },
                    PostalAddress = new DespatchConnect.AddressType { Country = new DespatchConnect.CountryType { Name = new DespatchConnect.NameType1 { Value = "TÜRKİYE" }, IdentificationCode = new DespatchConnect.IdentificationCodeType { Value = "TR" } }, CityName = new DespatchConnect.CityNameType { Value = SenderDT.Rows[0]["il"].ToString().Trim().Replace(" ", "") }, StreetName = new DespatchConnect.StreetNameType { Value = SenderDT.Rows[0]["adres"].ToString().Trim().Replace(" ", "") }, CitySubdivisionName = new DespatchConnect.CitySubdivisionNameType { Value = SenderDT.Rows[0]["ilce"].ToString().Trim().Replace(" ", "") }, BuildingName = new DespatchConnect.BuildingNameType { Value = SenderDT.Rows[0]["binaNo"].ToString().Trim().Replace(" ", "") }, Room = new DespatchConnect.RoomType { Value = SenderDT.Rows[0]["daireNo"].ToString().Trim().Replace(" ", "") } }
                }
            };
            AD_Global.Savelog("DespatchSupplierParty Ended "); 
            // The shared CustomerInfo is overwritten here with the receiver's name and TCKN. This
            // TCKN keeps any inner spaces, and that affects the 11-character test below.
            CustomerInfo.SahisIsim = EFaturaUnvan ? ReceiverDT.Rows[0]["unvan"].ToString().Trim() : ReceiverDT.Rows[0]["unvan"].ToString().Trim() + "-" + ReceiverDT.Rows[0]["firinBayi"].ToString().Trim(); ;
            CustomerInfo.TCKN = ReceiverDT.Rows[0]["tcKimlikNumarasi"].ToString().Trim();
            // Delivery customer: the identifier uses the VKN when the cleaned receiver VKN has 10
            // characters, otherwise the cleaned TCKN under scheme TCKN. The person's family name
            // is SahisIsim only when CustomerInfo.TCKN is exactly 11 characters, otherwise "...",
            // and the first name is always "...".
            despatchAdvice.DeliveryCustomerParty = new DespatchConnect.CustomerPartyType()
            {
                Party = new DespatchConnect.PartyType
                {
                    PartyName = new DespatchConnect.PartyNameType { Name = new DespatchConnect.NameType1 { Value = CustomerInfo.SahisIsim } },
                    PartyIdentification = new DespatchConnect.PartyIdentificationType[] { new DespatchConnect.PartyIdentificationType { ID = new DespatchConnect.IDType { schemeID = (ReceiverDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "").Length != 10 ? "TCKN" : "VKN"), Value = ((ReceiverDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "").Length != 10) ? ReceiverDT.Rows[0]["tcKimlikNumarasi"].ToString().Trim().Replace(" ", "") : ReceiverDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", "")) } } },
                    PostalAddress = new DespatchConnect.AddressType
                    {
                        Country = new DespatchConnect.CountryType { Name = new DespatchConnect.NameType1 { Value = "TÜRKİYE" }, IdentificationCode = new DespatchConnect.IdentificationCodeType { Value = "TR" } },
                        CityName = new DespatchConnect.CityNameType { Value = ReceiverDT.Rows[0]["Sehir"].ToString().Trim() },
                        StreetName = new DespatchConnect.StreetNameType { Value = ReceiverDT.Rows[0]["StreetName"].ToString().Trim() },
                        CitySubdivisionName = new DespatchConnect.CitySubdivisionNameType { Value = ReceiverDT.Rows[0]["Ilce"].ToString().Trim() },
                        BuildingName = new DespatchConnect.BuildingNameType { Value = " " },
                        Room = new DespatchConnect.RoomType { Value = " " },
                    },
                    Person = new DespatchConnect.PersonType { FamilyName = new DespatchConnect.FamilyNameType { Value = ((CustomerInfo.TCKN.Length == 11) ? CustomerInfo.SahisIsim : "...") },FirstName = new DespatchConnect.FirstNameType { Value = "..." }  }
                }
            };
            AD_Global.Savelog("DeliveryCustomerParty Ended " );
            // Lines are attached last, and the advice is wrapped in a DespatchInfo with no other
            // fields set here.
            despatchAdvice.DespatchLine = DespatchLineItem;
            despatchInfo.DespatchAdvice = despatchAdvice;
            return despatchInfo;
        }

        /// <summary>
        /// Looks up the receiver mailboxes for a VKN or TCKN using the static Url and credentials.
        /// Its answers form a small protocol read by CreateInvoice: the single alias; "Some" plus
        /// the first alias when there are several; "Not Valid :" plus the number when the response
        /// has no value; or four spaces on any exception. An empty alias array also gives four
        /// spaces, because alias[0] then throws IndexOutOfRangeException.
        /// </summary>
        public static string alias(string VKN)
        {
            try
            {
                Gartevia.IntegrationClient client = CreateClient(Url, GarteviaUser, GarteviaPassword);
                Gartevia.UserAliassesResponse userbox = client.GetUserAliasses(VKN);
                if(userbox.Value==null)return "Not Valid :"+VKN;
                Gartevia.SystemUserAlias[] alias = userbox.Value.ReceiverboxAliases;
                // Several aliases: the "Some" prefix tells CreateInvoice to look for a preferred
                // address among the dealer contacts.
                if (alias.Length > 1)
                {
                    return "Some" + alias[0].Alias.ToString();
                }
                client.Close();
                return alias[0].Alias.ToString();
            }
            catch (Exception)
            {
                // Exactly four spaces, so the caller's Substring(0, 4) succeeds without matching
                // "Some"; the blanks then go out as the target alias.
                return "    ";
            }

        }

        /// <summary>
        /// Entry point for one slip. It returns true only after the service accepts the document,
        /// whether as a draft in queue mode or as a direct send. Every path appends a line to
        /// AD_Global.Message, and failure paths also write that whole accumulated text to the Hata
        /// column of the matching frSevkiyat rows. "eIrsaliye" keys rows by waybill series and
        /// number, "eFatura" and "eArsiv" by invoice series and number, and any other Operation
        /// returns false.
        /// </summary>
        public static bool SendSlip(string SlipSeri, string SlipNo, string Operation,bool _anaBayi,string _efaturaDate,string _anabayiadi,string _FaruraProfili,string _InvoiceTypeCodeType,string _Note,bool _EFaturaUnvan,string _Electronic,string _Iban,string _OzelNote)
        {
            // The builders read these static copies rather than parameters, so they must be set
            // before CreateInvoice runs. They also stay in place for any later call that does not
            // reset them.
            anaBayi = _anaBayi;
            efaturaDate = _efaturaDate;
            anabayiadi=_anabayiadi;
            FaruraProfili=_FaruraProfili;
            InvoiceTypeCodeType = _InvoiceTypeCodeType;
            Note=_Note;
            EFaturaUnvan=_EFaturaUnvan;
            Electronic=_Electronic;
            Iban=_Iban;
            OzelNote=_OzelNote;

            // Reuses the server, user and password from the main connection string and builds a
            // new connection for the active database into Con, which the invoice and despatch
            // queries use.
            var connectionString = new SqlConnectionStringBuilder(baglanti.con.ConnectionString);
            Con = AD_Global.MakeConnectionString(connectionString.Password, connectionString.UserID, connectionString.DataSource, baglanti.AktifVeriTabani);


          
            // A login name of "Gartevia" selects the provider's test endpoint. Otherwise
            // NewGartevia chooses between the new and old production endpoints.
            if (GlobalDegiskenler.EFaturaKullanici == "Gartevia" & GlobalDegiskenler.EFaturaKullanici == "Gartevia")
            {
                Url = "https://efatura-test.gartevia.com.tr/services/Integration";
            }
            else
            {
                if (GlobalDegiskenler.NewGartevia) Url = "https://edonusumapi.uyum.com.tr/Services/Integration";
                else  Url = "https://efatura.gartevia.com.tr/services/Integration";
            }
            // Credentials are copied on every call, so a changed login takes effect on the next
            // send.
            GarteviaUser = GlobalDegiskenler.EFaturaKullanici;
            GarteviaPassword = GlobalDegiskenler.EFaturaPassword;
            AD_Global.Savelog("FKM Database Config Okunmus");

            // Path first points at the per-database Temp folder; the invoice branch repoints it
            // later.
            Path = TempKlasoru();
            if (Operation == "eIrsaliye")
            {
                try
                {
                    // Despatches use their own endpoint. With NewGartevia false it is the old
                    // host, with "-test" inserted for the test login; with true it is the new
                    // platform's despatch service.
                    Url = !GlobalDegiskenler.NewGartevia ? "https://efatura" + (GlobalDegiskenler.EFaturaKullanici == "Gartevia" & GlobalDegiskenler.EFaturaKullanici == "Gartevia" ? "-test" : "") + ".gartevia.com.tr/services/despatchintegration" : "https://edonusumapi.uyum.com.tr/Services/DespatchIntegration"; 
                    DespatchIntegrationClient client = DespatchTasks.Instance.CreateClient(Url, GarteviaUser, GarteviaPassword);
                    
                   
                    DespatchInfo despatchInfo = CreateDespatchInfo(SlipSeri, SlipNo);

                    var despatches = new DespatchInfo[] { despatchInfo };
                   
                    // Queue mode (Kuyruk) stores the document as a draft, and any other sending
                    // type sends it at once; both branches handle the reply the same way.
                    if (GlobalDegiskenler.EFaturaGonderimTipi == FaturaGonderimTipi.Kuyruk)
                    {

                        DespatchIdentitiesResponse response = client.SaveAsDraft(despatches);


                        if (response.IsSucceded)
                        {

                            // The SEVKIYAT_URETIM_GUNCELLE trigger is disabled around the update,
                            // so writing the reply does not fire it. The stored value is the
                            // returned number, '#', and the id, and Hata is cleared. These
                            // statements go through AD_Global.Con, not Con.
                            AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            AD_Global.LoadData("update frSevkiyat set eIrsaliyeNo='" + SqlText(response.Value[0].Number.ToString()+"#"+response.Value[0].Id.ToString()) + "',Hata='' where irsaliyeSeriNo = '" + SqlText(SlipSeri) + "' and irsaliyeSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                            AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            AD_Global.Message = AD_Global.Message + "Gönderildi : " + SlipSeri + SlipNo + Environment.NewLine;

                            // Fetches the PDF by id and saves it under the returned number. This
                            // branch returns true whatever the download reports.
                            GetData("eIrsaliyePdf", response.Value[0].Id,response.Value[0].Number);
                            return true;
                        } 
                        else
                        {

                            // On a rejected reply, the Hata column receives the whole
                            // AD_Global.Message. That text includes messages from earlier slips in
                            // the same run unless the caller has cleared it.
                            AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-Hata!!! : " + response.Message + Environment.NewLine;
                            AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where irsaliyeSeriNo = '" + SqlText(SlipSeri) + "' and irsaliyeSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                            AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            return false;
                        }
                    }
                    else
                    {
                        DespatchIdentitiesResponse response = client.SendDespatch(despatches);


                        if (response.IsSucceded)
                        {
                            AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                          
                            AD_Global.LoadData("update frSevkiyat set eIrsaliyeNo='" + SqlText(response.Value[0].Number.ToString()+"#"+response.Value[0].Id.ToString()) + "',Hata='' where irsaliyeSeriNo = '" + SqlText(SlipSeri) + "' and irsaliyeSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                            AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            // The success message carries the returned number and UUID, so the
                            // user sees both identifiers that were stored.
                            AD_Global.Message = AD_Global.Message + "Gönderildi : " + SlipSeri + SlipNo + "-" + string.Format("İrsaliye No: {0} İrsaliye UUID: {1} ", response.Value[0].Number, response.Value[0].Id) + Environment.NewLine;

                            GetData("eIrsaliyePdf", response.Value[0].Id,response.Value[0].Number);
                            return true;
                        }
                        else
                        {
                            AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-Hata!!! : " + response.Message + Environment.NewLine;
                            AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where irsaliyeSeriNo = '" + SqlText(SlipSeri) + "' and irsaliyeSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                            AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            return false;
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Any exception from building or sending the despatch lands here and is
                    // recorded in Hata the same way as a rejection.
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + ex.Message.ToString() + Environment.NewLine;
                    AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where irsaliyeSeriNo = '" + SqlText(SlipSeri) + "' and irsaliyeSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                    AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    return false;
                }
    
            }
            else if (Operation == "eFatura" || Operation == "eArsiv")
            {
                try
                {
                    // The design folder is per active database. A missing file only appends a
                    // message, and the send continues with whatever dizayn held before.
                    Path = Global.Islem.Yol("C:\\BELDENO\\" + baglanti.AktifVeriTabani + "\\Dizayn\\");
                    if (Operation == "eFatura")
                        dizayn = File.ReadAllText(Path + "eFatura.xslt");
                    else
                        dizayn = File.ReadAllText(Path + "eArşiv.xslt");
                }
                catch (Exception ex)
                {
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + ex.Message.ToString() + Environment.NewLine;
                }


                try
                {

                    // Path is switched to the temp folder of the document kind; a failure here is
                    // only logged.
                    if (Operation == "eFatura")
                        Path = Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\");
                    else
                        Path = Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\");
                }
                catch (Exception exx)
                {
                    AD_Global.Savelog("Default Path Error :" + exx.Message.ToString());
                }
                //Create and save the invoice
                try
                {
                    AD_Global.Savelog("Gartevia bilgileri : " + Url + GarteviaUser);

                    // The invoice is built before the client is created, and the null check comes
                    // after client creation.
                    Gartevia.InvoiceInfo invoiceInfo = CreateInvoice(SlipSeri, SlipNo, Operation);
                    AD_Global.Savelog("Create Gartevia Invoice");
                    Gartevia.InvoiceInfo[] invoices = new Gartevia.InvoiceInfo[1];
                    invoices[0] = invoiceInfo;
                    AD_Global.Savelog("Create Gartevia Invoice invoices[0] = invoiceInfo");
                    Gartevia.IntegrationClient client = CreateClient(Url, GarteviaUser, GarteviaPassword);
                    AD_Global.Savelog("Create Gartevia Client");

                    // A null invoice is recorded against the invoice series and number, and the
                    // flow falls through to the final return false.
                    if(invoiceInfo==null)
                    {
                        AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-Fataura bulanmadı !!!  " + Environment.NewLine;
                            AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                            AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                            AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                        
                    }
                else
                    {
                        AD_Global.Savelog("Fataura ");

                        
                        if (GlobalDegiskenler.EFaturaGonderimTipi == FaturaGonderimTipi.Kuyruk)
                        {
                            AD_Global.Savelog("SaveAsDraft");
                            // Draft save in queue mode. The reply's first entry supplies the
                            // number, id and scenario used below.
                            Gartevia.InvoiceIdentitiesResponse response = client.SaveAsDraft(invoices);
                            AD_Global.Savelog("Result");
                            if (response.IsSucceded)
                            {
                                
                                AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);

                                // The number#id pair goes to eFaturaeArsivNo for both invoice
                                // kinds, keyed by invoice series and number, and the error column
                                // is cleared.
                                AD_Global.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlText(response.Value[0].Number.ToString() + "#" + response.Value[0].Id.ToString()) + "',Hata='' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                                AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                AD_Global.Message = AD_Global.Message + "Fatura Gönderildi\n UUID:" + response.Value[0].Number.ToString() + " \n ID:" + response.Value[0].Id.ToString() + " \n Fatura Tipi:" + response.Value[0].InvoiceScenario.ToString() + " ";

                                // Operation + "Pdf": "eFaturaPdf" or "eArsivPdf", both into eFaturaeArsivPdf
                                GetData(Operation + "Pdf", response.Value[0].Id,  response.Value[0].Number);

                                return true;

                            }
                            else
                            {
                                AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + response.Message + Environment.NewLine;
                                AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                                AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                return false;
                            }
                        }
                        else
                        {
                            
                            // Direct send; the reply handling mirrors the draft branch.
                            Gartevia.InvoiceIdentitiesResponse response = client.SendInvoice(invoices);
                            if (response.IsSucceded)
                            {
                                AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                
                                AD_Global.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlText(response.Value[0].Number.ToString() + "#" + response.Value[0].Id.ToString()) + "',Hata='' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                                AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                AD_Global.Message = AD_Global.Message + "Fatura Gönderildi\n UUID:" + response.Value[0].Number.ToString() + " \n ID:" + response.Value[0].Id.ToString() + " \n Fatura Tipi:" + response.Value[0].InvoiceScenario.ToString() + " ";
                                
                              GetData(Operation + "Pdf", response.Value[0].Id,  response.Value[0].Number);
                                return true;
                            }
                            else
                            {
                                AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + response.Message + Environment.NewLine;
                                AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                                AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                                return false;
                            }
                        }

                    }
                    // Reached only after the null-invoice branch, since every other path returns
                    // inside.
                    return false;
                }
                catch (Exception ex)
                {
                    // The inner exception message, when there is one, is appended first, then the
                    // outer message, before the combined text is written to Hata.
                    if (ex.InnerException != null)
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + ex.InnerException.Message.ToString() + Environment.NewLine;
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + ex.Message + Environment.NewLine;
                    AD_Global.RunSQLCommand("DISABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    AD_Global.LoadData("update frSevkiyat set Hata='" + SqlText(AD_Global.Message) + "' where faturaSeriNo = '" + SqlText(SlipSeri) + "' and faturaSiraNo='" + SqlText(SlipNo) + "'", AD_Global.Con);
                    AD_Global.RunSQLCommand("ENABLE TRIGGER [" + baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    return false;
                }
            }
            else
                return false;
        }

        // the active database's temp folder (made when missing), where the documents are written and read
        static string TempKlasoru()
        {
            string yol = Global.Islem.Yol("C:\\BELDENO\\" + baglanti.AktifVeriTabani + "\\Temp\\");
            if (!Directory.Exists(yol)) Directory.CreateDirectory(yol);
            return yol;
        }

        /// <summary>
        /// Runs one service query chosen by Operation and reports through its return value and
        /// AD_Global.Message; like SendSlip, it first resets Con, Url, the credentials and Path.
        /// GetList refreshes the e-invoice user table, and GetCustomerInfo writes one taxpayer's
        /// definition and aliases to a file. The two PDF operations download a document by the id
        /// in Parametre1 and name the file after Parametre2. Any other operation returns false.
        /// </summary>
        public static bool GetData(string Operation, string Parametre1, string Parametre2)
        {
            var connectionString = new SqlConnectionStringBuilder(baglanti.con.ConnectionString);
            Con = AD_Global.MakeConnectionString(connectionString.Password, connectionString.UserID, connectionString.DataSource, baglanti.AktifVeriTabani);
            AD_Global.Savelog("GarteviaConfig okumuş");

            if (GlobalDegiskenler.EFaturaKullanici == "Gartevia" & GlobalDegiskenler.EFaturaKullanici == "Gartevia")
            {
                Url = "https://efatura-test.gartevia.com.tr/services/Integration";
            }
            else
            {
                if (GlobalDegiskenler.NewGartevia) Url = "https://edonusumapi.uyum.com.tr/Services/Integration";
                else Url = "https://efatura.gartevia.com.tr/services/Integration"; 
            }
            GarteviaUser =GlobalDegiskenler.EFaturaKullanici;
            GarteviaPassword = GlobalDegiskenler.EFaturaPassword;
            AD_Global.Savelog("FKM Database Config Okunmus");

            Path = TempKlasoru();
            if (Operation == "GetList")
            {
                try
                {
                    AD_Global.Savelog("CreateClient Kullanıcı ve Şifre kontrol");
                    // The client uses the static Url, which at this point always points at the
                    // invoice integration service.
                    Gartevia.IntegrationClient client = CreateClient(Url, GarteviaUser, GarteviaPassword);

                    List<Gartevia.SystemUser> result = new List<Gartevia.SystemUser>();
                    AD_Global.Savelog("client.GetEInvoiceUsers Bekliyor.......");
                    // Users are read ten per page. The first page is requested separately, and its
                    // Items are null-checked.
                    var response = client.GetEInvoiceUsers(new Gartevia.PagedQueryContext() { PageIndex = 0, PageSize = 10 });
                    AD_Global.Savelog("response Tamamdır");

                    if (response.Value.Items != null)
                    {
                        foreach (Gartevia.SystemUser item in response.Value.Items)
                        {
                            result.Add(item);
                        }

                    }

                    AD_Global.Savelog(response.Value.TotalPages.ToString() + "  SAYFA");
                    if (response.Value.TotalPages > 0)
                    {
                        AD_Global.Savelog(response.Value.TotalPages.ToString() + "  SAYFA");
                        // The remaining pages run from index 1 to TotalPages - 1. TotalPages 3
                        // fetches pages 0, 1 and 2 in total; TotalPages 0 or 1 fetches only the
                        // first.
                        for (int i = 1; i < response.Value.TotalPages; i++)
                        {
                            AD_Global.Savelog("PAGE No :" + (i + 1).ToString());
                            Console.WriteLine("PAGE No :" + (i + 1).ToString());
                            response = client.GetEInvoiceUsers(new Gartevia.PagedQueryContext() { PageIndex = i, PageSize = 10 });

                            foreach (Gartevia.SystemUser item in response.Value.Items)
                            {
                                result.Add(item);
                            }
                        }
                    }
                    string[] deger = new string[result.Count];
                    int RecordCounter = 0;


                    // GetList.ini receives a single line, Start:0/N, where N is the number of
                    // users fetched.
                    File.WriteAllLines(Path + "GetList.ini", new string[] { "Start:" + RecordCounter.ToString() + "/" + result.Count });

                    // The table is emptied only when the service returned users, so an empty
                    // result leaves the previous list in place.
                    if (result.Count > 0)
                        AD_Global.RunSQLCommand("Delete [dbo].frEFaturaMukellefler", Con);
                    for (int RecordNo = 0; RecordNo < result.Count; RecordNo++)
                    {
                        AD_Global.Savelog("RECORD No :" + (RecordNo + 1).ToString());
                        Console.WriteLine("RECORD No :" + (RecordNo + 1).ToString());

                        string VKN = result[RecordNo].Identifier.ToString();
                        string webaddress = result[RecordNo].PostboxAlias.ToString();
                        string Name = result[RecordNo].Title.ToString();
                        string Type = result[RecordNo].Type.ToString();

                        deger[RecordNo] = VKN + "##" + Name + "##" + Type + "'##" + webaddress;

                        // Marks matching dealers as e-invoice users by setting their existing
                        // EFatura extra field to 1, comparing the identifier with both the tax
                        // number and the personal ID after removing spaces. Because of the inner
                        // join, dealers without an EFatura row are not changed.
                        AD_Global.RunSQLCommand(@"UPDATE e SET deger=1  FROM [dbo].[frBayiFirinFabrika] B 
                                    inner join [dbo].frEkBilgi E on E.ID=B.ID and tabloAdi='frBayiFirinFabrika' and alan='EFatura' 
                                    where replace(vergiNumarasi,' ','')='" + SqlText(VKN) + "' or replace(tcKimlikNumarasi,' ','')='" + SqlText(VKN) + "'", Con);

                        // Positional insert of identifier, title, two empty strings, alias,
                        // current time, 1 and current time, so the table's column order must match
                        // this list.
                        AD_Global.RunSQLCommand("insert into [dbo].frEFaturaMukellefler Values ('" + SqlText(VKN) + "','" + SqlText(Name) + "','','','" + SqlText(webaddress) + "',getdate(),1,getdate())", Con);
                        RecordCounter += 1;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                    if (ex.InnerException != null)
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                    return false;
                }

            }
            else if (Operation == "GetCustomerInfo")
            {
                try
                {
                    AD_Global.Savelog("Create Client");
                    Gartevia.IntegrationClient client = CreateClient(Url, GarteviaUser, GarteviaPassword);

                    try
                    {
                        // Parametre1 is the VKN or TCKN to look up.
                        Gartevia.UserAliassesResponse userbox = client.GetUserAliasses(Parametre1);
                        if (userbox.IsSucceded && userbox.Value != null)
                        {
                            Gartevia.SystemUserAlias[] alias = userbox.Value.ReceiverboxAliases;
                            // The array holds four definition values, then one slot per alias,
                            // then one more slot that stays null. File.WriteAllLines writes the
                            // null as an empty line, so the file has alias count + 5 lines.
                            string[] liste = new string[alias.Length + 5];
                            liste[0] = userbox.Value.Definition.Title;
                            liste[1] = userbox.Value.Definition.Type;
                            liste[2] = userbox.Value.Definition.SystemCreateDate;
                            liste[3] = userbox.Value.Definition.Identifier;
                            AD_Global.Message = AD_Global.Message + liste[0] + Environment.NewLine;
                            AD_Global.Message = AD_Global.Message + liste[1] + Environment.NewLine;
                            AD_Global.Message = AD_Global.Message + liste[2] + Environment.NewLine;
                            AD_Global.Message = AD_Global.Message + liste[3] + Environment.NewLine;

                            for (int i = 0; i < alias.Length; i++)
                            {
                                liste[i + 4] = alias[i].Alias.ToString();
                                AD_Global.Message = AD_Global.Message + liste[i + 4] + Environment.NewLine;
                            }


                            // Written under the per-database Temp folder set at the top of
                            // GetData.
                            File.WriteAllLines(Path + "GetCustomerInfo.ini", liste);
                            return true;
                        }
                        else
                        {
                            AD_Global.Message = AD_Global.Message + "Hatalı : " + userbox.Message + Environment.NewLine;
                            return false;
                        }

                    }
                    catch (Exception ex)
                    {
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                        if (ex.InnerException != null)
                            AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                    if (ex.InnerException != null)
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                    return false;
                }
            }
            else if (Operation == "eIrsaliyePdf")
            {
                try
                {
                    // Despatch PDFs come from the despatch endpoint, chosen by the same rule as in
                    // SendSlip.
                    Url = !GlobalDegiskenler.NewGartevia ? "https://efatura" + (GlobalDegiskenler.EFaturaKullanici == "Gartevia" & GlobalDegiskenler.EFaturaKullanici == "Gartevia" ? "-test" : "") + ".gartevia.com.tr/services/despatchintegration" : "https://edonusumapi.uyum.com.tr/Services/DespatchIntegration";

                    AD_Global.Savelog("Create Client");
                    DespatchIntegrationClient client = DespatchTasks.Instance.CreateClient(Url, GarteviaUser, GarteviaPassword);

                    try
                    {
                         // Parametre1 is the despatch id. Only the first item's bytes are saved,
                         // to the eIrsaliyePdf folder under Parametre2 plus ".pdf".
                         DespatchesDataResponse pdfResponse = client.GetOutboxDespatchPdf(Parametre1);
                        if (pdfResponse.IsSucceded && pdfResponse.Value != null)
                        {
                            byte[] pdf = pdfResponse.Value.Items[0].Data;
                            File.WriteAllBytes(Global.Islem.Yol("C:\\BELDENO\\eIrsaliyePdf\\" + Parametre2 + ".pdf"), pdf);
                            return true;
                        }
                        else
                        {
                            AD_Global.Message = AD_Global.Message + "Hatalı : " + pdfResponse.Message + Environment.NewLine;
                            return false;
                        }
                   


                    }
                    catch (Exception ex)
                    {
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                        if (ex.InnerException != null)
                            AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                    if (ex.InnerException != null)
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                    return false;
                }
            }
            else if (Operation == "eFaturaPdf" || Operation == "eArsivPdf")
            {
                try
                {
                    AD_Global.Savelog("Create Client");
                    Gartevia.IntegrationClient client = CreateClient(Url, GarteviaUser, GarteviaPassword);

                    try
                    {
                        // Parametre1 is the invoice id, and Parametre2, the returned document
                        // number, names the file. The whole PDF comes in Value.Data rather than in
                        // a list of items.
                        Gartevia.InvoiceDataResponse pdfResponse = client.GetOutboxInvoicePdf(Parametre1);
                        if (pdfResponse.IsSucceded && pdfResponse.Value != null)
                        {
                            byte[] pdf = pdfResponse.Value.Data;
                            File.WriteAllBytes(Global.Islem.Yol("C:\\BELDENO\\eFaturaeArsivPdf\\" + Parametre2 + ".pdf"), pdf);
                            return true;
                        }
                        else
                        {
                            AD_Global.Message = AD_Global.Message + "Hatalı : " + pdfResponse.Message + Environment.NewLine;
                            return false;
                        }



                    }
                    catch (Exception ex)
                    {
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                        if (ex.InnerException != null)
                            AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    AD_Global.Message = AD_Global.Message + "Hata : " + ex.Message + Environment.NewLine;
                    if (ex.InnerException != null)
                        AD_Global.Message = AD_Global.Message + "Hata : " + ex.InnerException.Message.ToString();
                    return false;
                }
            }
            else
                return false;
        }

        #endregion



        #region eArchives
        /// <summary>
        /// Builds the flat e-archive invoice object for the basic archive service, with amounts as
        /// strings. It reads AD_Global.Con rather than Con and uses its own anaBayimi and
        /// anaBayiAdi arguments. Compared with CreateInvoice, quantities are raw satisMiktari
        /// without returns subtracted, each row's amounts are rounded to two places before summing,
        /// and aciklama is selected per row. It returns null with a message when rows, company or
        /// receiver are missing.
        /// </summary>
        public static GibArchiveInvoice CreateArchiveInvoice(string FaturaSeri, string FaturaNo, bool anaBayimi, string anaBayiAdi)
        {

            string siparisno = "";
            DataTable ds_Siparis = AD_Global.LoadData("SELECT * FROM frSevkiyat WHERE faturaSeriNo='" + SqlText(FaturaSeri) + "' and faturaSiraNo='" + SqlText(FaturaNo) + "'", AD_Global.Con);
            if (ds_Siparis.Rows.Count > 0)
            {
                siparisno = ds_Siparis.Rows[0]["SiparisNo"].ToString();
            }


            DataTable SLIP = new DataTable();
            // The shared date is cleared first, so the invoice date comes from the faturaTarihi of
            // the rows.
            efaturaDate = "";
            if (efaturaDate != "" &&  efaturaDate != null)
            {
                SLIP = AD_Global.LoadData("SELECT  " + (anaBayimi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anaBayiAdi) + "')" : " sev.frBayiNo") + " as frBayiNo,    sev.urunNO,      \r\n                    sum(ISNULL(sev.satisMiktari, 0)) AS satisMiktari,ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati, \r\n                    case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv,    \r\n                    sev.kdvDurumu  ,\t\t\t\t\tcase when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati,    \r\n                    sev.kdvDurumu  ,sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani,    \r\n                    ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu,sev.aciklama \r\n                    FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO \r\n                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO \r\n                    inner join frurun ur on ur.urunID=sev.urunNO\r\n                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE  sev.faturaSeriNo = '" + SqlText(FaturaSeri) + "' AND    sev.faturaSiraNo = '" + SqlText(FaturaNo) + "' and sev.frBayiNo!=-1\r\n                    group by  " + (anaBayimi ? "" : " sev.frBayiNo,") + "    sev.urunNO,    \r\n                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1,sev.aciklama ", AD_Global.Con);
                if (SLIP.Rows.Count > 0)
                {
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + "HİÇ KAYIT YOK!  " + FaturaSeri + FaturaNo + Environment.NewLine;
                    return null;
                }
            }
            else
            {
                //ASIL KISIM 
                SLIP = AD_Global.LoadData("SELECT  " + (anaBayimi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + SqlText(anaBayiAdi) + "')" : " sev.frBayiNo") + " as frBayiNo,    sev.urunNO,      \r\n                    sum(ISNULL(sev.satisMiktari, 0)) AS satisMiktari,    \r\n                          ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati\r\n\r\n                        , \r\n                        case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv,    \r\n                        sev.kdvDurumu  ,\t\t\t\t\t\r\n                        case when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati,    \r\n                        sev.kdvDurumu  ,\r\n                        faturaTarihi,\r\n                        sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani,    \r\n                    ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu,sev.aciklama \r\n                    FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO \r\n                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO \r\n                    inner join frurun ur on ur.urunID=sev.urunNO\r\n                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE sev.faturaSeriNo = '" + SqlText(FaturaSeri) + "' AND sev.faturaSiraNo = '" + SqlText(FaturaNo) + "' and sev.frBayiNo!=-1\r\n                    group by  " + (anaBayimi ? "" : " sev.frBayiNo,") + "    sev.urunNO,   faturaTarihi, \r\n                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ,sev.aciklama\r\n", AD_Global.Con);
                if (SLIP.Rows.Count > 0)
                {
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + "Fatura Bulamadı!" + FaturaSeri + FaturaNo + Environment.NewLine;
                    return null;
                }
                // The first row's faturaTarihi becomes the shared efaturaDate. The document
                // number, the date strings and eArsivMukellefleri's messages all read it later.
                efaturaDate = SLIP.Rows[0]["faturaTarihi"].ToString();
            }
            

            string Isim = FaturaIsmi(FaturaSeri, Convert.ToDateTime(efaturaDate).Year, FaturaNo);

            DataTable SenderDT = AD_Global.LoadData("SELECT * FROM [" + baglanti.MasterVeriTabani + "].dbo.frFirmalar WHERE firmaKodu = replace('" + baglanti.AktifVeriTabani + "','_H','') ", AD_Global.Con);
            if (SenderDT.Rows.Count > 0)
            {
            }
            else
            {
                AD_Global.Message = AD_Global.Message + "FİRMA KAYDI YOK!" + baglanti.AktifVeriTabani + Environment.NewLine;
                return null;
            }


            DataTable ReceiverDT = AD_Global.LoadData(@"SELECT    ISNULL(ebweb.deger, '') AS WebUrl,    CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu,    bayi.vergiNumarasi,  
                   bayi.tcKimlikNumarasi,  
                   bayi.firinBayi,  
                   bayi.unvan  as unvan,  
                   ISNULL(adr.Adres, '') AS StreetName,  
                   ISNULL(adr.Semt, '') AS AdresKapiNo,  
                   ISNULL(adr.Ilce, '') AS Ilce,  
                   ISNULL(adr.Sehir, '') AS Sehir,  
                   ISNULL(ebpos.deger, '') AS PostaKodu,  
                   bayi.vergiDairesi,  
                   ISNULL(iltel.iletisim, '') AS TelefonNo,  
                   ISNULL(ilfax.iletisim, '') AS FaxNo,  
                
                   ISNULL(ilemail.iletisim, '') AS EmailAdres,  
                   ISNULL(ebsadi.deger, '') AS SahisAdi,  
                   ISNULL(ebssoyadi.deger, '') AS SahisSoyadi  
                FROM frBayiFirinFabrika AS bayi  
                LEFT JOIN frEkBilgi AS ebweb ON ebweb.tabloAdi = 'frBayiFirinFabrika' AND ebweb.alan = 'EFaturaWebUrl' AND ebweb.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebkur ON ebkur.tabloAdi = 'frBayiFirinFabrika' AND ebkur.alan = 'EFaturaKurumMu' AND ebkur.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebpos ON ebpos.tabloAdi = 'frBayiFirinFabrika' AND ebpos.alan = 'EFaturaPostaKodu' AND ebpos.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebsadi ON ebsadi.tabloAdi = 'frBayiFirinFabrika' AND ebsadi.alan = 'SahisAdi' AND ebsadi.ID = bayi.ID  
                LEFT JOIN frEkBilgi AS ebssoyadi ON ebssoyadi.tabloAdi = 'frBayiFirinFabrika' AND ebssoyadi.alan = 'SahisSoyadi' AND ebssoyadi.ID = bayi.ID  
                
                LEFT JOIN frBayiAdres AS adr ON adr.bayiIDFK = bayi.ID AND adr.fatura = 1  
                LEFT JOIN frBayiIletisim AS iltel ON iltel.bayiFirinID = bayi.ID AND iltel.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon')  
                LEFT JOIN frBayiIletisim AS ilfax ON ilfax.bayiFirinID = bayi.ID AND ilfax.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Fax')  
                LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail')  
                WHERE  
                   bayi.ID = " + (anaBayimi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = " + SLIP.Rows[0]["frBayiNo"].ToString() + ")" : SLIP.Rows[0]["frBayiNo"].ToString()), AD_Global.Con);

            if (ReceiverDT.Rows.Count > 0)
            {
           }
            else
            {
                AD_Global.Message = AD_Global.Message + "ALICI FİRMA BİLGİLERİ BULUNAMADI! " + SLIP.Rows[0]["frBayiNo"].ToString() + Environment.NewLine;
                return null;
            }


            GibArchiveInvoiceLine[] invoiceLine = new GibArchiveInvoiceLine[SLIP.Rows.Count];
            int line_i = 0;
            decimal KDV_Sum_1 = 0;
            decimal KDV_Sum_8 = 0;
            decimal KDV_Sum_18 = 0;
            decimal KDVsiz_Sum = 0;
            decimal TOPLAMKDV = 0;
            decimal ISKONTO = 0;
            // AD_Global.Tutar is reset here and recomputed on each row as the running net total
            // plus that row's VAT.
            AD_Global.Tutar = 0;
            string Birim;
            foreach (DataRow row in SLIP.Rows)
            {
                Note = row["aciklama"].ToString();
                Birim = Global.Islem.eEvrakBirim(row["Birim"].ToString().ToUpper());
                // Each row's discount, VAT and net amount is rounded to two places before it is
                // added, so these sums equal the totals of the per-line values.
                ISKONTO += Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["iskOrani"], 0))), 2);
                if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 1)
                {
                    KDV_Sum_1 += Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2);
                }
                else if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 8)
                {
                    KDV_Sum_8 += Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2);
                }

                if (Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))) == 18)
                {
                    KDV_Sum_18 += Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2);
                }

                // The ToString and Convert.ToDecimal round trip both use the current culture and
                // leave the value unchanged.
                KDVsiz_Sum = Convert.ToDecimal(KDVsiz_Sum.ToString()) + Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0))), 2);
                TOPLAMKDV = Convert.ToDecimal(TOPLAMKDV.ToString()) + Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2);

                GibArchiveInvoiceLine dummyline = new GibArchiveInvoiceLine();
                dummyline.birim = Birim;
                // The three Replace calls swap commas and dots through a temporary '/': "8,5"
                // becomes "8.5" and "8.5" becomes "8,5". Under a culture with a comma decimal
                // separator the result uses a dot; under a dot culture it uses a comma.
                dummyline.birimFiyat = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0)))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
                dummyline.fiyat = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0)))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
                dummyline.miktar = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))));
                dummyline.iskontoOrani = Convert.ToDecimal(AD_Global.DBValue(row["iskOrani"], 0));
                // The discount amount is the running total up to this row. It is written with the
                // culture's own decimal separator, without the comma-dot swap.
                dummyline.iskontoTutari = (ISKONTO).ToString();
                dummyline.kdvOrani = Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvOrani"], 0)))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
                dummyline.malHizmet = row["urunAdi"].ToString().Trim();
                dummyline.kdvTutari = Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
                AD_Global.Tutar = KDVsiz_Sum + Math.Round(Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDouble(AD_Global.DBValue(row["ondalikKdv"], 0))), 2);
                
                // The quantity is rounded to a whole number before multiplying by the net price;
                // Math.Round with no digits rounds midpoints to even. Quantity 2.5 at price 10
                // therefore gives 20, and 3.5 gives 40, while miktar keeps the full quantity.
                dummyline.malHizmetTutari = (Math.Round(Convert.ToDecimal(AD_Global.DBValue(row["satisMiktari"], 0))) * Convert.ToDecimal((Convert.ToDouble(AD_Global.DBValue(row["kdvsizsatisFiyati"], 0))))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
                // All other tax rates on the line are set to zero, so only VAT is carried.
                dummyline.V0021Orani = 0;
                dummyline.V0061Orani = 0;
                dummyline.V0071Orani = 0;
                dummyline.V0073Orani = 0;
                dummyline.V0074Orani = 0;
                dummyline.V0075Orani = 0;
                dummyline.V0076Orani = 0;
                dummyline.V0077Orani = 0;
                dummyline.V1047Orani = 0;
                dummyline.V1048Orani = 0;
                dummyline.V4080Orani = 0;
                dummyline.V4081Orani = 0;
                dummyline.V9015Orani = 0;
                dummyline.V9021Orani = 0;
                dummyline.V9077Orani = 0;
                dummyline.V8001Orani = 0;
                dummyline.V8002Orani = 0;
                dummyline.V4071Orani = 0;
                dummyline.V8004Orani = 0;
                dummyline.V8005Orani = 0;
                dummyline.V8006Orani = 0;
                dummyline.V8007Orani = 0;
                dummyline.V8008Orani = 0;
                dummyline.V0003Orani = 0;
                dummyline.V0011Orani = 0;
                dummyline.V9040Orani = 0;
                dummyline.V4171Orani = 0;
                dummyline.V9944Orani = 0;
                dummyline.V0059Orani = 0;
                invoiceLine[line_i]=dummyline;
                line_i++;
            }

            DataTable DT_IRSALIYE = AD_Global.LoadData("SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi, irsaliyeSiraNo, irsaliyeSeriNo FROM frSevkiyat WHERE    faturaSeriNo ='" + SqlText(FaturaSeri) + "' AND    faturaSiraNo = '" + SqlText(FaturaNo) + "' AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ", AD_Global.Con);
            IrsList = "";
            for (int irsaliye_i = 0; irsaliye_i < DT_IRSALIYE.Rows.Count; irsaliye_i++)
            {
                // Each waybill adds series+number, a hyphen, the first ten characters of its date
                // text and a comma. A date text shorter than ten characters throws
                // ArgumentOutOfRangeException, which this method does not catch.
                IrsList = IrsList + DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeSeriNo"].ToString().Trim() + DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeSiraNo"].ToString().Trim() + "-" + DT_IRSALIYE.Rows[irsaliye_i]["irsaliyeTarihi"].ToString().Trim().Substring(0, 10) + ",";
             }


            // Defaults to "0" and keeps it only if reading the column throws. The column is always
            // selected, so normally the address's Semt value is used.
            string kapino = "0";
            try
            {
                kapino = ReceiverDT.Rows[0]["AdresKapiNo"].ToString().Trim();
            }
            catch
            {
            }

            // Dates use dd/MM/yyyy built from efaturaDate, and the time is fixed at 10:00:00.
            // vknTckn takes only the tax-number column. The waybill date is the invoice date when
            // there are no waybills, otherwise the first waybill's date text. The note joins the
            // total in words, a label read by frmParametreler.SabitOku, AD_Global.Description and
            // IrsList. matrah is the unrounded net total; payable and tax-inclusive amounts are
            // net plus TOPLAMKDV, which counts VAT of every rate.
            GibArchiveInvoice invoice = new GibArchiveInvoice (){
                websitesi = ReceiverDT.Rows[0]["WebUrl"].ToString().Trim(),
                vknTckn = ReceiverDT.Rows[0]["vergiNumarasi"].ToString().Trim().Replace(" ", ""),
                vergiCesidi = "",
                aliciUnvan =  EFaturaUnvan ? ReceiverDT.Rows[0]["unvan"].ToString().Trim() : ReceiverDT.Rows[0]["unvan"].ToString().Trim() + "-" + ReceiverDT.Rows[0]["firinBayi"].ToString().Trim(),
                aliciAdi = ReceiverDT.Rows[0][EFaturaUnvan ? "unvan" : "firinBayi"].ToString().Trim(),
                aliciSoyadi = "...",
                kapiNo=kapino,
                bulvarcaddesokak = ReceiverDT.Rows[0]["StreetName"].ToString().Trim(),
                binaNo = "  ",
                mahalleSemtIlce = ReceiverDT.Rows[0]["Ilce"].ToString().Trim(),
                sehir = ReceiverDT.Rows[0]["Sehir"].ToString().Trim(),
                postaKodu = ReceiverDT.Rows[0]["PostaKodu"].ToString().Trim(),
                ulke = "Türkiye",
                vergiDairesi = ReceiverDT.Rows[0]["vergiDairesi"].ToString().Trim(),
                tel = ReceiverDT.Rows[0]["TelefonNo"].ToString().Trim(),
                fax = ReceiverDT.Rows[0]["FaxNo"].ToString().Trim(),
                eposta = ReceiverDT.Rows[0]["EmailAdres"].ToString().Trim(),
                belgeNumarasi = "",
                dovzTLkur = "0",
                faturaTarihi = Convert.ToDateTime(efaturaDate).Day.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Month.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Year.ToString(),
                faturaTipi = "SATIS",
                faturaUuid = Guid.NewGuid().ToString(),
                fisNo = Isim,
                fisTarihi = Convert.ToDateTime(efaturaDate).Day.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Month.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Year.ToString(),
                hangiTip = "5000/30000",
                hata = "",
                
                hesaplanankdv = Math.Round(TOPLAMKDV, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                iadeTable = null,
                irsaliyeTarihi = (DT_IRSALIYE.Rows.Count == 0) ? Convert.ToDateTime(efaturaDate).Day.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Month.ToString().PadLeft(2, '0') + "/" + Convert.ToDateTime(efaturaDate).Year.ToString() : DT_IRSALIYE.Rows[0]["irsaliyeTarihi"].ToString().Trim(),
                kasabaKoy = "",
                malHizmetTable = invoiceLine,
                malhizmetToplamTutari = Math.Round(KDVsiz_Sum, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                matrah = KDVsiz_Sum.ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                not = " # " + AD_Global.yaziyaCevir(Math.Round(KDVsiz_Sum + KDV_Sum_8 +  KDV_Sum_18 +  KDV_Sum_1,2)).ToString() + " # " + frmParametreler.SabitOku("lblOzel5") + " " + AD_Global.Description+"#"+IrsList,
                odenecekTutar = Math.Round(KDVsiz_Sum + TOPLAMKDV, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                okcSeriNo = "",
                paraBirimi = "TRY",
                saat = "10:00:00",
                tip = "EARSIVFATURA",
                toplamIskonto = Math.Round(ISKONTO, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                vergilerDahilToplamTutar = Math.Round(KDVsiz_Sum + TOPLAMKDV, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                vergilerToplami = Math.Round(TOPLAMKDV, 2).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.'),
                zRaporNo = ""
                
            };
            return invoice;
        }

        /// <summary>
        /// Opens an e-archive session. The client credentials carry the e-invoice login, and the
        /// UserInformation carries the separate e-archive login. LoginAsync is waited on through
        /// .Result, which blocks the caller. A non-empty token is stored in the static token and
        /// true is returned; otherwise the error and the first message text are appended. An
        /// exception, including one raised when messages is null or empty, is caught and its
        /// message appended.
        /// </summary>
        public static bool Login()
        {
            BasicGibArchiveInvoiceIntegrationClient client = new BasicGibArchiveInvoiceIntegrationClient();
            client.ClientCredentials.UserName.UserName = GlobalDegiskenler.EFaturaKullanici;
            client.ClientCredentials.UserName.Password = GlobalDegiskenler.EFaturaPassword;
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(Global.Islem.Adres("https://efatura.gartevia.com.tr/Services/BasicGibArchiveInvoiceIntegration"));
            // Called after the address is set, because it inspects the address scheme.
            UseHttpsTransport(client.Endpoint);
            UserInformation userInformation = new UserInformation();
            userInformation.Username = GlobalDegiskenler.eArsivMukellefiKullanici;
            userInformation.Password = GlobalDegiskenler.eArsivMukellefiPassword;
            // The behavior must be in place before the first call opens the channel.
            client.Endpoint.EndpointBehaviors.Add(new MyEndpointBehavior());
            try
            {
                var wrt = client.LoginAsync(userInformation, client.ClientCredentials.UserName.UserName, client.ClientCredentials.UserName.Password);
                if (AD_Global.NullToString(wrt.Result.token).ToString() != "")
                {
                    token = wrt.Result.token;
                   
                    return true;
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + wrt.Result.error.ToString() + "-" + (wrt.Result.messages[0] != null ? wrt.Result.messages[0].text : "");
                    return false;
                }
            }
            catch (Exception ex)
            {
                AD_Global.Message = AD_Global.Message + ex.Message.ToString() + (ex.InnerException != null ? "-" + ex.InnerException.Message : "");
                return false;
            }
        }

        /// <summary>
        /// Ends the session for the stored token. A null response counts as success and any
        /// returned object as failure, with its error text appended; the token field keeps its
        /// value.
        /// </summary>
        public static bool LogOut()
        {
            BasicGibArchiveInvoiceIntegrationClient client = new BasicGibArchiveInvoiceIntegrationClient();
            client.ClientCredentials.UserName.UserName = GlobalDegiskenler.EFaturaKullanici;
            client.ClientCredentials.UserName.Password = GlobalDegiskenler.EFaturaPassword;
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(Global.Islem.Adres("https://efatura.gartevia.com.tr/Services/BasicGibArchiveInvoiceIntegration"));
            UseHttpsTransport(client.Endpoint);
            UserInformation userInformation = new UserInformation();
            userInformation.Username = GlobalDegiskenler.eArsivMukellefiKullanici;
            userInformation.Password = GlobalDegiskenler.eArsivMukellefiPassword;
            client.Endpoint.EndpointBehaviors.Add(new MyEndpointBehavior());
           
            try
            {
                GibLoginResponse response = client.Logout(userInformation, token);
                if(response == null)
                {
                    return true;
                }
                else
                {
                    AD_Global.Message += response.error.ToString();
                    return false;
                }
               
            }
            catch (Exception ex)
            {
                AD_Global.Message += ex.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Sends one slip as an e-archive invoice through the basic archive service, using the
        /// token from an earlier Login, or the initial empty token if none succeeded. Success means
        /// the response's messages convert to an empty string through AD_Global.NullToString. The
        /// document number in every message is rebuilt from efaturaDate, which CreateArchiveInvoice
        /// set.
        /// </summary>
        public static  void eArsivMukellefleri(string SlipSeri, string SlipNo, bool anaBayimi, string anaBayiAdi)
        {
            BasicGibArchiveInvoiceIntegrationClient client = new BasicGibArchiveInvoiceIntegrationClient();
            client.ClientCredentials.UserName.UserName = GlobalDegiskenler.EFaturaKullanici;
            client.ClientCredentials.UserName.Password = GlobalDegiskenler.EFaturaPassword;
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(Global.Islem.Adres("https://efatura.gartevia.com.tr/Services/BasicGibArchiveInvoiceIntegration"));
            UseHttpsTransport(client.Endpoint);
           
            UserInformation userInformation = new UserInformation();
            userInformation.Username = GlobalDegiskenler.eArsivMukellefiKullanici;
            userInformation.Password = GlobalDegiskenler.eArsivMukellefiPassword;
            client.Endpoint.EndpointBehaviors.Add(new MyEndpointBehavior());

            GibArchiveInvoice invoice = new GibArchiveInvoice();
            invoice = CreateArchiveInvoice(SlipSeri, SlipNo, anaBayimi, anaBayiAdi);

            try
            {
                GibArchiveApiResponseOfString response = client.SaveInvoice(userInformation, token, invoice);
                if (AD_Global.NullToString(response.messages).ToString() == "")
                {
                    AD_Global.Message = AD_Global.Message + "Gönderildi : " + SlipSeri + SlipNo + "-" + FaturaIsmi(SlipSeri, Convert.ToDateTime(efaturaDate).Year, SlipNo) + Environment.NewLine + response.data + Environment.NewLine;
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + SlipSeri + SlipNo + "-" + FaturaIsmi(SlipSeri, Convert.ToDateTime(efaturaDate).Year, SlipNo) + response.messages.ToString();
                }
            }
            catch (Exception ex)
            {
                AD_Global.Message = AD_Global.Message + "Hatal : " + SlipSeri + SlipNo + "-" + FaturaIsmi(SlipSeri, Convert.ToDateTime(efaturaDate).Year, SlipNo) + ex.Message;
            }
        }


        #endregion

        /// <summary>
        /// Client-side inspector that adds a SoftwareDefinitionId header, in the IntegrationClient
        /// namespace and with a constant value, to each outgoing request. FindHeader prevents a
        /// second copy when the same message passes through again. Replies are not inspected, and
        /// no correlation state is returned.
        /// </summary>
        public class MyMessageInspector : IClientMessageInspector
        {
            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {
            }

            public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel)
            {
                int headerIndex = request.Headers.FindHeader("SoftwareDefinitionId", "IntegrationClient");
                if (headerIndex < 0)
                {
                    MessageHeader header = MessageHeader.CreateHeader("SoftwareDefinitionId", "IntegrationClient", "SOFTWARE-DEFINITION-ID");
                    request.Headers.Add(header);
                }
                return null;
            }
        }

        /// <summary>
        /// Endpoint behavior whose only work is to register MyMessageInspector on the client
        /// runtime; the service-side, validation and binding hooks do nothing. CreateClient, Login,
        /// LogOut and eArsivMukellefleri add it to their endpoints.
        /// </summary>
        public class MyEndpointBehavior : IEndpointBehavior
        {
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(new MyMessageInspector());
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
