// Client of the GarteVia Integration service (e-invoice, e-archive invoice), written from what
// eGartevia calls: the operations, and of each UBL type only the members it sets or reads.
// Plain XmlSerializer SOAP (namespace http://tempuri.org/), as the DateResponse class beside it.
namespace eEvrak.Gartevia
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "Gartevia.IIntegration")]
    public interface IIntegration
    {
        [OperationContract(Action = "http://tempuri.org/IIntegration/GetUserAliasses", ReplyAction = "*")]
        [XmlSerializerFormat]
        UserAliassesResponse GetUserAliasses(string vknTckn);

        [OperationContract(Action = "http://tempuri.org/IIntegration/SendInvoice", ReplyAction = "*")]
        [XmlSerializerFormat]
        InvoiceIdentitiesResponse SendInvoice(InvoiceInfo[] invoices);

        [OperationContract(Action = "http://tempuri.org/IIntegration/SaveAsDraft", ReplyAction = "*")]
        [XmlSerializerFormat]
        InvoiceIdentitiesResponse SaveAsDraft(InvoiceInfo[] invoices);

        [OperationContract(Action = "http://tempuri.org/IIntegration/GetOutboxInvoicePdf", ReplyAction = "*")]
        [XmlSerializerFormat]
        InvoiceDataResponse GetOutboxInvoicePdf(string invoiceId);

        [OperationContract(Action = "http://tempuri.org/IIntegration/GetEInvoiceUsers", ReplyAction = "*")]
        [XmlSerializerFormat]
        SystemUsersResponse GetEInvoiceUsers(PagedQueryContext context);
    }

    public class IntegrationClient : ClientBase<IIntegration>, IIntegration
    {
        public IntegrationClient() { }
        public IntegrationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public UserAliassesResponse GetUserAliasses(string vknTckn) { return Channel.GetUserAliasses(vknTckn); }
        public InvoiceIdentitiesResponse SendInvoice(InvoiceInfo[] invoices) { return Channel.SendInvoice(invoices); }
        public InvoiceIdentitiesResponse SaveAsDraft(InvoiceInfo[] invoices) { return Channel.SaveAsDraft(invoices); }
        public InvoiceDataResponse GetOutboxInvoicePdf(string invoiceId) { return Channel.GetOutboxInvoicePdf(invoiceId); }
        public SystemUsersResponse GetEInvoiceUsers(PagedQueryContext context) { return Channel.GetEInvoiceUsers(context); }
    }

    /// <summary>
    /// Base of every answer: whether the call succeeded and the provider's message, as attributes.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Response : System.ComponentModel.INotifyPropertyChanged
    {
        [XmlAttribute] public bool IsSucceded { get; set; }
        [XmlAttribute] public string Message { get; set; }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")] public enum InvoiceScenarioChoosen { Basic, Commercial }
    [XmlType(Namespace = "http://tempuri.org/")] public enum InvoiceDeliveryType { Electronic, Printed }

    [XmlType(Namespace = "http://tempuri.org/")] public class IDType { [XmlAttribute] public string schemeID { get; set; } [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class IssueDateType { [XmlText(DataType = "date")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DocumentTypeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NameType1 { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class FamilyNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class FirstNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CityNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class StreetNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class BuildingNumberType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CitySubdivisionNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class RoomType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TelefaxType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ElectronicMailType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TelephoneType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class WebsiteURIType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class RegistrationNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CompanyIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NationalityIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class BrandNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ModelNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DescriptionType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AmountType2 { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ChargeIndicatorType { [XmlText] public bool Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PerUnitAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PriceAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoicedQuantityType { [XmlAttribute] public string unitCode { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NoteType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PercentType1 { [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxTypeCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class LineExtensionAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ProfileIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CopyIndicatorType { [XmlText] public bool Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class UUIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class IssueTimeType { [XmlText(DataType = "time")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceTypeCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DocumentCurrencyCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PricingCurrencyCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class LineCountNumericType { [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PaymentMeansCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CurrencyCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AllowanceChargeReasonType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxExclusiveAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxInclusiveAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AllowanceTotalAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PayableAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class EmbeddedDocumentBinaryObjectType { [XmlAttribute] public string filename { get; set; } [XmlAttribute] public string encodingCode { get; set; } [XmlAttribute] public string mimeCode { get; set; } [XmlAttribute] public string format { get; set; } [XmlAttribute] public string characterSetCode { get; set; } [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DocumentReferenceType { public IDType ID { get; set; } public IssueDateType IssueDate { get; set; } public DocumentTypeType DocumentType { get; set; } public AttachmentType Attachment { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AttachmentType { public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class OrderReferenceType { public IDType ID { get; set; } public IssueDateType IssueDate { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PersonType { public FirstNameType FirstName { get; set; } public FamilyNameType FamilyName { get; set; } public NationalityIDType NationalityID { get; set; } public DocumentReferenceType IdentityDocumentReference { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyNameType { public NameType1 Name { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyIdentificationType { public IDType ID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CountryType { public NameType1 Name { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AddressType { public RoomType Room { get; set; } public StreetNameType StreetName { get; set; } public BuildingNumberType BuildingNumber { get; set; } public CitySubdivisionNameType CitySubdivisionName { get; set; } public CityNameType CityName { get; set; } public CountryType Country { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxSchemeType { public NameType1 Name { get; set; } public TaxTypeCodeType TaxTypeCode { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyTaxSchemeType { public TaxSchemeType TaxScheme { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ContactType { public TelephoneType Telephone { get; set; } public TelefaxType Telefax { get; set; } public ElectronicMailType ElectronicMail { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyLegalEntityType { public RegistrationNameType RegistrationName { get; set; } public CompanyIDType CompanyID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyType { public WebsiteURIType WebsiteURI { get; set; } [XmlElement("PartyIdentification")] public PartyIdentificationType[] PartyIdentification { get; set; } public PartyNameType PartyName { get; set; } public AddressType PostalAddress { get; set; } public PartyTaxSchemeType PartyTaxScheme { get; set; } [XmlElement("PartyLegalEntity")] public PartyLegalEntityType[] PartyLegalEntity { get; set; } public ContactType Contact { get; set; } public PersonType Person { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CustomerPartyType { public PartyType Party { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class SupplierPartyType { public PartyType Party { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ItemIdentificationType { public IDType ID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ItemType { public DescriptionType Description { get; set; } public NameType1 Name { get; set; } public ItemIdentificationType BuyersItemIdentification { get; set; } public ItemIdentificationType SellersItemIdentification { get; set; } public ItemIdentificationType ManufacturersItemIdentification { get; set; } public BrandNameType BrandName { get; set; } public ModelNameType ModelName { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AllowanceChargeType { public ChargeIndicatorType ChargeIndicator { get; set; } public AllowanceChargeReasonType AllowanceChargeReason { get; set; } public AmountType2 Amount { get; set; } public PerUnitAmountType PerUnitAmount { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PriceType { public PriceAmountType PriceAmount { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxCategoryType { public TaxSchemeType TaxScheme { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxSubtotalType { public TaxAmountType TaxAmount { get; set; } public PercentType1 Percent { get; set; } public TaxCategoryType TaxCategory { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TaxTotalType { public TaxAmountType TaxAmount { get; set; } [XmlElement("TaxSubtotal")] public TaxSubtotalType[] TaxSubtotal { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceLineType { public IDType ID { get; set; } [XmlElement("Note")] public NoteType[] Note { get; set; } public InvoicedQuantityType InvoicedQuantity { get; set; } public LineExtensionAmountType LineExtensionAmount { get; set; } [XmlElement("AllowanceCharge")] public AllowanceChargeType[] AllowanceCharge { get; set; } public TaxTotalType TaxTotal { get; set; } public ItemType Item { get; set; } public PriceType Price { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class FinancialAccountType { public IDType ID { get; set; } public CurrencyCodeType CurrencyCode { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PaymentMeansType { public PaymentMeansCodeType PaymentMeansCode { get; set; } public FinancialAccountType PayeeFinancialAccount { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class MonetaryTotalType { public LineExtensionAmountType LineExtensionAmount { get; set; } public TaxExclusiveAmountType TaxExclusiveAmount { get; set; } public TaxInclusiveAmountType TaxInclusiveAmount { get; set; } public AllowanceTotalAmountType AllowanceTotalAmount { get; set; } public PayableAmountType PayableAmount { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceType { public ProfileIDType ProfileID { get; set; } public IDType ID { get; set; } public CopyIndicatorType CopyIndicator { get; set; } public UUIDType UUID { get; set; } public IssueDateType IssueDate { get; set; } public IssueTimeType IssueTime { get; set; } public InvoiceTypeCodeType InvoiceTypeCode { get; set; } [XmlElement("Note")] public NoteType[] Note { get; set; } public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; } public PricingCurrencyCodeType PricingCurrencyCode { get; set; } public LineCountNumericType LineCountNumeric { get; set; } public OrderReferenceType OrderReference { get; set; } [XmlElement("DespatchDocumentReference")] public DocumentReferenceType[] DespatchDocumentReference { get; set; } [XmlElement("AdditionalDocumentReference")] public DocumentReferenceType[] AdditionalDocumentReference { get; set; } public SupplierPartyType AccountingSupplierParty { get; set; } public CustomerPartyType AccountingCustomerParty { get; set; } public CustomerPartyType BuyerCustomerParty { get; set; } public PartyType TaxRepresentativeParty { get; set; } [XmlElement("PaymentMeans")] public PaymentMeansType[] PaymentMeans { get; set; } [XmlElement("AllowanceCharge")] public AllowanceChargeType[] AllowanceCharge { get; set; } [XmlElement("TaxTotal")] public TaxTotalType[] TaxTotal { get; set; } public MonetaryTotalType LegalMonetaryTotal { get; set; } [XmlElement("InvoiceLine")] public InvoiceLineType[] InvoiceLine { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CustomerInfo { [XmlAttribute] public string Alias { get; set; } [XmlAttribute] public string VknTckn { get; set; } [XmlAttribute] public string Title { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InternetSalesInformation { [XmlAttribute] public DateTime PaymentDate { get; set; } [XmlAttribute] public string PaymentMidierName { get; set; } [XmlAttribute] public string PaymentType { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class EArchiveInvoiceInformation { [XmlAttribute] public InvoiceDeliveryType DeliveryType { get; set; } public InternetSalesInformation InternetSalesInfo { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceInfo { [XmlAttribute] public string LocalDocumentId { get; set; } [XmlAttribute] public InvoiceScenarioChoosen Scenario { get; set; } [XmlAttribute] public string ExtraInformation { get; set; } public CustomerInfo TargetCustomer { get; set; } public EArchiveInvoiceInformation EArchiveInvoiceInfo { get; set; } public InvoiceType Invoice { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class SystemUserAlias { [XmlAttribute] public string Alias { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class UserAliasses { [XmlElement("ReceiverboxAliases")] public SystemUserAlias[] ReceiverboxAliases { get; set; } public SystemUser Definition { get; set; } }
    // The main program's taxpayer list (eGartevia "GetList", "GetCustomerInfo") reads these; the service does not.
    [XmlType(Namespace = "http://tempuri.org/")] public class SystemUser { [XmlAttribute] public string Identifier { get; set; } [XmlAttribute] public string Title { get; set; } [XmlAttribute] public string Type { get; set; } [XmlAttribute] public string SystemCreateDate { get; set; } [XmlAttribute] public string PostboxAlias { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PagedQueryContext { [XmlAttribute] public int PageIndex { get; set; } [XmlAttribute] public int PageSize { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class SystemUsers { [XmlAttribute] public int TotalPages { get; set; } [XmlElement("Items")] public SystemUser[] Items { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class SystemUsersResponse : Response { public SystemUsers Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class UserAliassesResponse : Response { public UserAliasses Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceIdentity { [XmlAttribute] public string Id { get; set; } [XmlAttribute] public string Number { get; set; } [XmlAttribute] public InvoiceScenarioChoosen InvoiceScenario { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceIdentitiesResponse : Response { [XmlElement("Value")] public InvoiceIdentity[] Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceData { public byte[] Data { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceDataResponse : Response { public InvoiceData Value { get; set; } }
}
