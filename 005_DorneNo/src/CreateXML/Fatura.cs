using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using CreateXML.Enums;

namespace CreateXML
{
    // The UBL builder the invoice screens fill (frmSerbestFaturaGirisi, frmGelenFaturaGirisi): seller,
    // buyer, lines and despatch notes of one invoice; Olustur writes it as a UBL-TR 2.1 Invoice to
    // FaturaPath\<FaturaNo>.xml, Serilestir hands the whole invoice to the Vektor sender (eFatura.exe
    // beside the program takes efatura.bin and deletes it once sent). Only the members the screens use.
    [Serializable]
    public class Firma
    {
        public string WebUrl, VKN, TCKN, FirmaIsmi, StreetName, BuildingNumber, CitySubdivisionName, Sehir, PostaKodu, Ulke, VergiDairesininAdi, TelefonNo, FaxNo, EmailAdres;
        public int AdresKapiNo;
    }

    [Serializable] public class Satici : Firma { }

    [Serializable]
    public class Alici : Firma
    {
        public bool KurumMu = true;
        public string SahisIsim, SahisSoyIsim;
    }

    [Serializable]
    public class Fatura
    {
        [Serializable]
        class Satir
        {
            public string Ad, Kod, Birim;
            public double Miktar, NetFiyat, Tutar, Iskonto, KdvOrani, Kdv;
        }

        public FaturaFirma FaturaFirma;
        public FaturaGonderimTipi GonderimTipi;
        public string PortalKullaniciKodu, PortalKullaniciSifre, DizaynPath, FaturaPath, AciklamaBilgisi, FaturaNo;
        public FaturaSenaryo FaturaSenaryo;
        public bool FaturaSuretMi;
        public Guid ETTN;
        public FaturaTipi FaturaTipi;
        public int TicariSicilNo;
        public ParaBirimi ParaBirimi;
        public DateTime FaturaTarih;
        public Satici Satici;
        public Alici Alici;
        readonly List<Satir> satirlar = new List<Satir>();
        readonly List<KeyValuePair<string, DateTime>> irsaliyeler = new List<KeyValuePair<string, DateTime>>();

        /// <summary>
        /// One line: the price as stored (with VAT when kdvDahil), the three discount rates one after the
        /// other, the amount turned into the invoice currency by kur.
        /// </summary>
        public void Ekle(string urunAdi, string urunKodu, double fiyat, double miktar, double isk1, double isk2, double isk3, string birimKodu, ParaBirimi paraBirimi, double kur, double kdvOrani, bool kdvDahil)
        {
            double net = (kdvDahil ? fiyat / (1 + kdvOrani / 100) : fiyat) * kur;
            double tutar = net * miktar;
            double iskontolu = tutar * (1 - isk1 / 100) * (1 - isk2 / 100) * (1 - isk3 / 100);
            satirlar.Add(new Satir { Ad = urunAdi, Kod = urunKodu, Birim = string.IsNullOrEmpty(birimKodu) ? "C62" : birimKodu, Miktar = miktar, NetFiyat = net, Tutar = tutar, Iskonto = tutar - iskontolu, KdvOrani = kdvOrani, Kdv = iskontolu * kdvOrani / 100 });
        }

        public void IrsaliyeEkle(string irsaliyeNo, DateTime tarih)
        {
            irsaliyeler.Add(new KeyValuePair<string, DateTime>(irsaliyeNo, tarih));
        }

        /// <summary>Writes efatura.bin beside the program for the Vektor sender; false with the reason in hata.</summary>
        public bool Serilestir(ref string hata, Fatura fatura)
        {
            try
            {
                using (FileStream fs = File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "efatura.bin")))
                    new BinaryFormatter().Serialize(fs, fatura);
                return true;
            }
            catch (Exception ex)
            {
                hata = ex.Message;
                return false;
            }
        }

        /// <summary>Writes the UBL-TR invoice to FaturaPath\FaturaNo.xml; false with the reason in hata.</summary>
        public bool Olustur(ref string hata)
        {
            try
            {
                if (Satici == null || Alici == null || satirlar.Count == 0)
                    throw new InvalidOperationException("Satıcı, alıcı veya fatura satırı yok: " + FaturaNo);
                Directory.CreateDirectory(FaturaPath);
                File.WriteAllText(Path.Combine(FaturaPath, FaturaNo + ".xml"), Xml());
                return true;
            }
            catch (Exception ex)
            {
                hata = ex.Message;
                return false;
            }
        }

        static string T(double d) { return d.ToString("0.00", CultureInfo.InvariantCulture); }
        static string E(string s) { return SecurityElement.Escape(s ?? ""); }

        string Taraf(Firma f, bool alici)
        {
            bool sahis = alici && !((Alici)f).KurumMu;
            string id = sahis || string.IsNullOrEmpty(f.VKN) ? "<cbc:ID schemeID='TCKN'>" + E(f.TCKN) + "</cbc:ID>" : "<cbc:ID schemeID='VKN'>" + E(f.VKN) + "</cbc:ID>";
            return "<cac:Party><cbc:WebsiteURI>" + E(f.WebUrl) + "</cbc:WebsiteURI><cac:PartyIdentification>" + id + "</cac:PartyIdentification>" +
                (sahis ? "" : "<cac:PartyName><cbc:Name>" + E(f.FirmaIsmi) + "</cbc:Name></cac:PartyName>") +
                "<cac:PostalAddress><cbc:Room>" + f.AdresKapiNo + "</cbc:Room><cbc:StreetName>" + E(f.StreetName) + "</cbc:StreetName><cbc:BuildingNumber>" + E(f.BuildingNumber) +
                "</cbc:BuildingNumber><cbc:CitySubdivisionName>" + E(f.CitySubdivisionName) + "</cbc:CitySubdivisionName><cbc:CityName>" + E(f.Sehir) + "</cbc:CityName><cbc:PostalZone>" + E(f.PostaKodu) +
                "</cbc:PostalZone><cac:Country><cbc:Name>" + E(f.Ulke) + "</cbc:Name></cac:Country></cac:PostalAddress><cac:PartyTaxScheme><cac:TaxScheme><cbc:Name>" + E(f.VergiDairesininAdi) +
                "</cbc:Name></cac:TaxScheme></cac:PartyTaxScheme><cac:Contact><cbc:Telephone>" + E(f.TelefonNo) + "</cbc:Telephone><cbc:Telefax>" + E(f.FaxNo) + "</cbc:Telefax><cbc:ElectronicMail>" + E(f.EmailAdres) +
                "</cbc:ElectronicMail></cac:Contact>" + (sahis ? "<cac:Person><cbc:FirstName>" + E(((Alici)f).SahisIsim) + "</cbc:FirstName><cbc:FamilyName>" + E(((Alici)f).SahisSoyIsim) + "</cbc:FamilyName></cac:Person>" : "") + "</cac:Party>";
        }

        string Xml()
        {
            string pb = ParaBirimi.ToString();
            double tutar = satirlar.Sum(s => s.Tutar), iskonto = satirlar.Sum(s => s.Iskonto), kdv = satirlar.Sum(s => s.Kdv);
            var x = new System.Text.StringBuilder("<?xml version='1.0' encoding='UTF-8'?><Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>");
            x.Append("<cbc:UBLVersionID>2.1</cbc:UBLVersionID><cbc:CustomizationID>TR1.2</cbc:CustomizationID><cbc:ProfileID>" + FaturaSenaryo + "</cbc:ProfileID><cbc:ID>" + E(FaturaNo) + "</cbc:ID><cbc:CopyIndicator>" + (FaturaSuretMi ? "true" : "false") +
                "</cbc:CopyIndicator><cbc:UUID>" + ETTN + "</cbc:UUID><cbc:IssueDate>" + FaturaTarih.ToString("yyyy-MM-dd") + "</cbc:IssueDate><cbc:IssueTime>" + FaturaTarih.ToString("HH:mm:ss") + "</cbc:IssueTime><cbc:InvoiceTypeCode>" + FaturaTipi +
                "</cbc:InvoiceTypeCode><cbc:Note>" + E(AciklamaBilgisi) + "</cbc:Note><cbc:DocumentCurrencyCode>" + pb + "</cbc:DocumentCurrencyCode><cbc:LineCountNumeric>" + satirlar.Count + "</cbc:LineCountNumeric>");
            foreach (var i in irsaliyeler)
                x.Append("<cac:DespatchDocumentReference><cbc:ID>" + E(i.Key) + "</cbc:ID><cbc:IssueDate>" + i.Value.ToString("yyyy-MM-dd") + "</cbc:IssueDate></cac:DespatchDocumentReference>");
            x.Append("<cac:AccountingSupplierParty>" + Taraf(Satici, false) + "</cac:AccountingSupplierParty><cac:AccountingCustomerParty>" + Taraf(Alici, true) + "</cac:AccountingCustomerParty>");
            x.Append("<cac:TaxTotal><cbc:TaxAmount currencyID='" + pb + "'>" + T(kdv) + "</cbc:TaxAmount>");
            foreach (var g in satirlar.GroupBy(s => s.KdvOrani))
                x.Append("<cac:TaxSubtotal><cbc:TaxableAmount currencyID='" + pb + "'>" + T(g.Sum(s => s.Tutar - s.Iskonto)) + "</cbc:TaxableAmount><cbc:TaxAmount currencyID='" + pb + "'>" + T(g.Sum(s => s.Kdv)) + "</cbc:TaxAmount><cbc:Percent>" + g.Key.ToString(CultureInfo.InvariantCulture) +
                    "</cbc:Percent><cac:TaxCategory><cac:TaxScheme><cbc:Name>KDV</cbc:Name><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>");
            x.Append("</cac:TaxTotal><cac:LegalMonetaryTotal><cbc:LineExtensionAmount currencyID='" + pb + "'>" + T(tutar) + "</cbc:LineExtensionAmount><cbc:TaxExclusiveAmount currencyID='" + pb + "'>" + T(tutar - iskonto) +
                "</cbc:TaxExclusiveAmount><cbc:TaxInclusiveAmount currencyID='" + pb + "'>" + T(tutar - iskonto + kdv) + "</cbc:TaxInclusiveAmount><cbc:AllowanceTotalAmount currencyID='" + pb + "'>" + T(iskonto) +
                "</cbc:AllowanceTotalAmount><cbc:PayableAmount currencyID='" + pb + "'>" + T(tutar - iskonto + kdv) + "</cbc:PayableAmount></cac:LegalMonetaryTotal>");
            int no = 1;
            foreach (var s in satirlar)
                x.Append("<cac:InvoiceLine><cbc:ID>" + no++ + "</cbc:ID><cbc:InvoicedQuantity unitCode='" + E(s.Birim) + "'>" + s.Miktar.ToString(CultureInfo.InvariantCulture) + "</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID='" + pb + "'>" + T(s.Tutar - s.Iskonto) +
                    "</cbc:LineExtensionAmount><cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:Amount currencyID='" + pb + "'>" + T(s.Iskonto) + "</cbc:Amount></cac:AllowanceCharge><cac:TaxTotal><cbc:TaxAmount currencyID='" + pb + "'>" + T(s.Kdv) +
                    "</cbc:TaxAmount></cac:TaxTotal><cac:Item><cbc:Name>" + E(s.Ad) + "</cbc:Name><cac:SellersItemIdentification><cbc:ID>" + E(s.Kod) + "</cbc:ID></cac:SellersItemIdentification></cac:Item><cac:Price><cbc:PriceAmount currencyID='" + pb + "'>" +
                    s.NetFiyat.ToString("0.######", CultureInfo.InvariantCulture) + "</cbc:PriceAmount></cac:Price></cac:InvoiceLine>");
            return x.Append("</Invoice>").ToString();
        }
    }
}
