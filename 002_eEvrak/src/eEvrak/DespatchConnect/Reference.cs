// Client of the GarteVia DespatchIntegration service (e-dispatch notes), written from what
// eGartevia and DespatchTasks call: the operations, and of each UBL type only the members set or read.
// Plain XmlSerializer SOAP (namespace http://tempuri.org/), like the Integration client.
namespace eEvrak.DespatchConnect
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "DespatchConnect.IDespatchIntegration")]
    public interface IDespatchIntegration
    {
        [OperationContract(Action = "http://tempuri.org/IDespatchIntegration/SendDespatch", ReplyAction = "*")]
        [XmlSerializerFormat]
        DespatchIdentitiesResponse SendDespatch(DespatchInfo[] despatches);

        [OperationContract(Action = "http://tempuri.org/IDespatchIntegration/SaveAsDraft", ReplyAction = "*")]
        [XmlSerializerFormat]
        DespatchIdentitiesResponse SaveAsDraft(DespatchInfo[] despatches);

        [OperationContract(Action = "http://tempuri.org/IDespatchIntegration/GetOutboxDespatchPdf", ReplyAction = "*")]
        [XmlSerializerFormat]
        DespatchesDataResponse GetOutboxDespatchPdf(string id);
    }

    public class DespatchIntegrationClient : ClientBase<IDespatchIntegration>, IDespatchIntegration
    {
        public DespatchIntegrationClient() { }
        public DespatchIntegrationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public DespatchIdentitiesResponse SendDespatch(DespatchInfo[] despatches) { return Channel.SendDespatch(despatches); }
        public DespatchIdentitiesResponse SaveAsDraft(DespatchInfo[] despatches) { return Channel.SaveAsDraft(despatches); }
        public DespatchesDataResponse GetOutboxDespatchPdf(string id) { return Channel.GetOutboxDespatchPdf(id); }
    }

    /// <summary>
    /// Base of every answer: whether the call succeeded and the provider's message, as attributes.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Response
    {
        [XmlAttribute] public bool IsSucceded { get; set; }
        [XmlAttribute] public string Message { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")] public class IDType { [XmlAttribute] public string schemeID { get; set; } [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class IssueDateType { [XmlText(DataType = "date")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class IssueTimeType { [XmlText(DataType = "time")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NameType1 { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class FamilyNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class FirstNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TitleType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NationalityIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CityNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class StreetNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CitySubdivisionNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class BuildingNameType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class RoomType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PostboxType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PostalZoneType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class IdentificationCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class NoteType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class UUIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CopyIndicatorType { [XmlText] public bool Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ProfileIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchAdviceTypeCodeType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class LineCountNumericType { [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class LineIDType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DeliveredQuantityType { [XmlAttribute] public string unitCode { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class OutstandingQuantityType { [XmlAttribute] public string unitCode { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DescriptionType { [XmlText] public string Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class LineExtensionAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoicedQuantityType { [XmlAttribute] public string unitCode { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PriceAmountType { [XmlAttribute] public string currencyID { get; set; } [XmlText] public decimal Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ActualDespatchDateType { [XmlText(DataType = "date")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ActualDespatchTimeType { [XmlText(DataType = "time")] public DateTime Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class OrderReferenceType { public IDType ID { get; set; } public IssueDateType IssueDate { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class OrderLineReferenceType { public LineIDType LineID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ItemType { public NameType1 Name { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PriceType { public PriceAmountType PriceAmount { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class InvoiceLineType { public IDType ID { get; set; } public InvoicedQuantityType InvoicedQuantity { get; set; } public LineExtensionAmountType LineExtensionAmount { get; set; } public ItemType Item { get; set; } public PriceType Price { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class GoodsItemType { [XmlElement("Description")] public DescriptionType[] Description { get; set; } [XmlElement("Item")] public ItemType[] Item { get; set; } [XmlElement("InvoiceLine")] public InvoiceLineType[] InvoiceLine { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PersonType { public FirstNameType FirstName { get; set; } public FamilyNameType FamilyName { get; set; } public TitleType Title { get; set; } public NationalityIDType NationalityID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ShipmentStageType { [XmlElement("DriverPerson")] public PersonType[] DriverPerson { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TransportEquipmentType { public IDType ID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class TransportHandlingUnitType { [XmlElement("TransportEquipment")] public TransportEquipmentType[] TransportEquipment { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CountryType { public IdentificationCodeType IdentificationCode { get; set; } public NameType1 Name { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class AddressType { public PostboxType Postbox { get; set; } public RoomType Room { get; set; } public StreetNameType StreetName { get; set; } public BuildingNameType BuildingName { get; set; } public CitySubdivisionNameType CitySubdivisionName { get; set; } public CityNameType CityName { get; set; } public PostalZoneType PostalZone { get; set; } public CountryType Country { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyNameType { public NameType1 Name { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyIdentificationType { public IDType ID { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class PartyType { [XmlElement("PartyIdentification")] public PartyIdentificationType[] PartyIdentification { get; set; } public PartyNameType PartyName { get; set; } public AddressType PostalAddress { get; set; } public PersonType Person { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class SupplierPartyType { public PartyType Party { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class CustomerPartyType { public PartyType Party { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchType { public ActualDespatchDateType ActualDespatchDate { get; set; } public ActualDespatchTimeType ActualDespatchTime { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DeliveryType { public IDType ID { get; set; } public AddressType DeliveryAddress { get; set; } public PartyType CarrierParty { get; set; } public DespatchType Despatch { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class ShipmentType { public IDType ID { get; set; } [XmlElement("GoodsItem")] public GoodsItemType[] GoodsItem { get; set; } [XmlElement("ShipmentStage")] public ShipmentStageType[] ShipmentStage { get; set; } public DeliveryType Delivery { get; set; } [XmlElement("TransportHandlingUnit")] public TransportHandlingUnitType[] TransportHandlingUnit { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchLineType { public IDType ID { get; set; } [XmlElement("Note")] public NoteType[] Note { get; set; } public DeliveredQuantityType DeliveredQuantity { get; set; } public OutstandingQuantityType OutstandingQuantity { get; set; } public OrderLineReferenceType OrderLineReference { get; set; } public ItemType Item { get; set; } [XmlElement("Shipment")] public ShipmentType[] Shipment { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchAdviceType { public ProfileIDType ProfileID { get; set; } public IDType ID { get; set; } public CopyIndicatorType CopyIndicator { get; set; } public UUIDType UUID { get; set; } public IssueDateType IssueDate { get; set; } public IssueTimeType IssueTime { get; set; } public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; } [XmlElement("Note")] public NoteType[] Note { get; set; } public LineCountNumericType LineCountNumeric { get; set; } [XmlElement("OrderReference")] public OrderReferenceType[] OrderReference { get; set; } public SupplierPartyType DespatchSupplierParty { get; set; } public CustomerPartyType DeliveryCustomerParty { get; set; } public ShipmentType Shipment { get; set; } [XmlElement("DespatchLine")] public DespatchLineType[] DespatchLine { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchInfo { public DespatchAdviceType DespatchAdvice { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchIdentity { [XmlAttribute] public string Id { get; set; } [XmlAttribute] public string Number { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchIdentitiesResponse : Response { [XmlElement("Value")] public DespatchIdentity[] Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchData { public byte[] Data { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchesData { [XmlElement("Items")] public DespatchData[] Items { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DespatchesDataResponse : Response { public DespatchesData Value { get; set; } }
}
