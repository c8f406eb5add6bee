using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;


namespace eEvrak.GarteviaeArsivMukellefleri
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum InvoiceDeliveryType
    {
        Paper,

        Electronic,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "GarteviaeArsivMukellefleri.IBasicGibArchiveInvoiceIntegration", SessionMode = System.ServiceModel.SessionMode.NotAllowed)]
    public interface IBasicGibArchiveInvoiceIntegration
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/Login", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibLoginResponse Login(UserInformation userInfo, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/Login", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginResponse")]
        System.Threading.Tasks.Task<GibLoginResponse> LoginAsync(UserInformation userInfo, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginForCurrentCustomer", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginForCurrentCustomerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibLoginResponse LoginForCurrentCustomer(UserInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginForCurrentCustomer", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LoginForCurrentCustomerResponse")]
        System.Threading.Tasks.Task<GibLoginResponse> LoginForCurrentCustomerAsync(UserInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/Logout", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LogoutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibLoginResponse Logout(UserInformation userInfo, string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/Logout", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LogoutResponse")]
        System.Threading.Tasks.Task<GibLoginResponse> LogoutAsync(UserInformation userInfo, string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveInvoiceListResponse GetInvoiceList(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceListResponse")]
        System.Threading.Tasks.Task<GibArchiveInvoiceListResponse> GetInvoiceListAsync(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveApiResponseOfString SaveInvoice(UserInformation userInfo, string token, GibArchiveInvoice invoiceModel);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveInvoiceResponse")]
        System.Threading.Tasks.Task<GibArchiveApiResponseOfString> SaveInvoiceAsync(UserInformation userInfo, string token, GibArchiveInvoice invoiceModel);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceHtml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceHtmlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveInvoiceHtmlResponse GetInvoiceHtml(UserInformation userInfo, string token, string invoiceId, string invoiceStatus);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceHtml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceHtmlResponse")]
        System.Threading.Tasks.Task<GibArchiveInvoiceHtmlResponse> GetInvoiceHtmlAsync(UserInformation userInfo, string token, string invoiceId, string invoiceStatus);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveInvoiceResponse GetInvoice(UserInformation userInfo, string token, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoiceResponse")]
        System.Threading.Tasks.Task<GibArchiveInvoiceResponse> GetInvoiceAsync(UserInformation userInfo, string token, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoicePdf", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoicePdfResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ByteArrayResponse GetInvoicePdf(UserInformation userInfo, string token, string invoiceId, string invoiceStatus);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoicePdf", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInvoicePdfResponse")]
        System.Threading.Tasks.Task<ByteArrayResponse> GetInvoicePdfAsync(UserInformation userInfo, string token, string invoiceId, string invoiceStatus);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DeleteInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DeleteInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveApiResponseOfString DeleteInvoice(UserInformation userInfo, string token, GibArchiveInvoiceDeleteRequest invoicesToDelete);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DeleteInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DeleteInvoiceResponse")]
        System.Threading.Tasks.Task<GibArchiveApiResponseOfString> DeleteInvoiceAsync(UserInformation userInfo, string token, GibArchiveInvoiceDeleteRequest invoicesToDelete);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DownloadInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DownloadInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ByteArrayResponse DownloadInvoice(UserInformation userInfo, string token, string ettn, string belgeTip, string onayDurumu);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DownloadInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/DownloadInvoiceResponse")]
        System.Threading.Tasks.Task<ByteArrayResponse> DownloadInvoiceAsync(UserInformation userInfo, string token, string ettn, string belgeTip, string onayDurumu);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueryPhoneNumber", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueryPhoneNumberResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveQueryPhoneNumberResponse QueryPhoneNumber(UserInformation userInfo, string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueryPhoneNumber", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueryPhoneNumberResponse")]
        System.Threading.Tasks.Task<GibArchiveQueryPhoneNumberResponse> QueryPhoneNumberAsync(UserInformation userInfo, string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SendSignSms", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SendSignSmsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveSignSmsResponse SendSignSms(UserInformation userInfo, string token, string phoneNumber);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SendSignSms", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SendSignSmsResponse")]
        System.Threading.Tasks.Task<GibArchiveSignSmsResponse> SendSignSmsAsync(UserInformation userInfo, string token, string phoneNumber);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/VerifySmsCode", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/VerifySmsCodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        GibArchiveSignSmsResponse VerifySmsCode(UserInformation userInfo, string token, string smsCode, string operationId, GibArchiveInvoiceToSign[] invoiceToSign);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/VerifySmsCode", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/VerifySmsCodeResponse")]
        System.Threading.Tasks.Task<GibArchiveSignSmsResponse> VerifySmsCodeAsync(UserInformation userInfo, string token, string smsCode, string operationId, GibArchiveInvoiceToSign[] invoiceToSign);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfPagedResponseOfOutboxGibArchiveInvoice LocalGetInvoiceList(UserInformation userInfo, GibArchiveInvoiceFilterContext context);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceListResponse")]
        System.Threading.Tasks.Task<ResponseOfPagedResponseOfOutboxGibArchiveInvoice> LocalGetInvoiceListAsync(UserInformation userInfo, GibArchiveInvoiceFilterContext context);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetDraftInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetDraftInvoiceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfGibArchiveInvoiceListResponse GetDraftInvoiceList(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetDraftInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetDraftInvoiceListResponse")]
        System.Threading.Tasks.Task<ResponseOfGibArchiveInvoiceListResponse> GetDraftInvoiceListAsync(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceHtml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceHtmlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfString LocalGetInvoiceHtml(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceHtml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceHtmlResponse")]
        System.Threading.Tasks.Task<ResponseOfString> LocalGetInvoiceHtmlAsync(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceXml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceXmlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ByteArrayResponse LocalGetInvoiceXml(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceXml", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceXmlResponse")]
        System.Threading.Tasks.Task<ByteArrayResponse> LocalGetInvoiceXmlAsync(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoicePdf", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoicePdfResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ByteArrayResponse LocalGetInvoicePdf(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoicePdf", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoicePdfResponse")]
        System.Threading.Tasks.Task<ByteArrayResponse> LocalGetInvoicePdfAsync(UserInformation userInfo, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceByDocumentIds", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceByDocumentIdsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfListOfOutboxGibArchiveInvoice LocalGetInvoiceByDocumentIds(UserInformation userInfo, string[] documentIds);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceByDocumentIds", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/LocalGetInvoiceByDocumentIdsResponse")]
        System.Threading.Tasks.Task<ResponseOfListOfOutboxGibArchiveInvoice> LocalGetInvoiceByDocumentIdsAsync(UserInformation userInfo, string[] documentIds);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetIntegrationSetting", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetIntegrationSettingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfGibIntegrationSettingInfo GetIntegrationSetting(UserInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetIntegrationSetting", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetIntegrationSettingResponse")]
        System.Threading.Tasks.Task<ResponseOfGibIntegrationSettingInfo> GetIntegrationSettingAsync(UserInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveIntegrationSetting", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveIntegrationSettingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        Response SaveIntegrationSetting(UserInformation userInfo, GibIntegrationSettingInfo setting);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveIntegrationSetting", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/SaveIntegrationSettingResponse")]
        System.Threading.Tasks.Task<Response> SaveIntegrationSettingAsync(UserInformation userInfo, GibIntegrationSettingInfo setting);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueueNotification", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueueNotificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        FlagResponse QueueNotification(UserInformation userInfo, QueueInvoiceNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueueNotification", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/QueueNotificationResponse")]
        System.Threading.Tasks.Task<FlagResponse> QueueNotificationAsync(UserInformation userInfo, QueueInvoiceNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInboxInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInboxInvoiceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        ResponseOfPagedResponseOfInboxGibArchiveInvoice GetInboxInvoiceList(UserInformation userInfo, GibArchiveInvoiceFilterContext context);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInboxInvoiceList", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/GetInboxInvoiceListResponse")]
        System.Threading.Tasks.Task<ResponseOfPagedResponseOfInboxGibArchiveInvoice> GetInboxInvoiceListAsync(UserInformation userInfo, GibArchiveInvoiceFilterContext context);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/CloneInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/CloneInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PagedQueryContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GibResponse))]
        FlagResponse CloneInvoice(UserInformation userInfo, string token, string invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/CloneInvoice", ReplyAction = "http://tempuri.org/IBasicGibArchiveInvoiceIntegration/CloneInvoiceResponse")]
        System.Threading.Tasks.Task<FlagResponse> CloneInvoiceAsync(UserInformation userInfo, string token, string invoiceId);
    }
}
