// The types the BasicGibArchiveInvoiceIntegration proxy beside this file names and no file held,
// written from its signatures and from what the main program's e-archive code reads (token, data);
// the answers the service never asks for are left bare.
namespace eEvrak.GarteviaeArsivMukellefleri
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://tempuri.org/")] public class UserInformation { public string Username { get; set; } public string Password { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibLoginResponse : GibResponse { [XmlElement(Order = 3)] public string token { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveApiResponseOfString : GibResponse { [XmlElement(Order = 3)] public string data { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceHtmlResponse : GibArchiveApiResponseOfString { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveApiResponseOfGibArchiveSmsOperationId : GibResponse { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveSignSmsResponse : GibArchiveApiResponseOfGibArchiveSmsOperationId { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveApiResponseOfGibArchiveQueryPhoneNumber : GibResponse { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveQueryPhoneNumberResponse : GibArchiveApiResponseOfGibArchiveQueryPhoneNumber { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveApiResponseOfGibArchiveInvoice : GibResponse { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceResponse : GibArchiveApiResponseOfGibArchiveInvoice { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveApiResponseOfListOfGibArchiveInvoiceListItemResponse : GibResponse { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceListResponse : GibArchiveApiResponseOfListOfGibArchiveInvoiceListItemResponse { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceFilterContext { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceToSign { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibArchiveInvoiceDeleteRequest { }
    [XmlType(Namespace = "http://tempuri.org/")] public class GibIntegrationSettingInfo { }
    [XmlType(Namespace = "http://tempuri.org/")] public class QueueInvoiceNotificationRequest { }
    [XmlType(Namespace = "http://tempuri.org/")] public class PagedQueryContext { }
    [XmlType(Namespace = "http://tempuri.org/")] public class EntityBase { }
    [XmlType(Namespace = "http://tempuri.org/")] public class Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ByteArrayResponse : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class FlagResponse : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfString : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfGibArchiveInvoiceListResponse : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfGibIntegrationSettingInfo : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfListOfOutboxGibArchiveInvoice : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfPagedResponseOfInboxGibArchiveInvoice : Response { }
    [XmlType(Namespace = "http://tempuri.org/")] public class ResponseOfPagedResponseOfOutboxGibArchiveInvoice : Response { }
}
