namespace eEvrak.GarteviaeArsivMukellefleri
{
    using System;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BasicGibArchiveInvoiceIntegrationClient : System.ServiceModel.ClientBase<IBasicGibArchiveInvoiceIntegration>, IBasicGibArchiveInvoiceIntegration
    {
        
        public BasicGibArchiveInvoiceIntegrationClient()
        {
        }
        
        public BasicGibArchiveInvoiceIntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public BasicGibArchiveInvoiceIntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BasicGibArchiveInvoiceIntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BasicGibArchiveInvoiceIntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public GibLoginResponse Login(UserInformation userInfo, string userName, string password)
        {
            return base.Channel.Login(userInfo, userName, password);
        }
        
        public System.Threading.Tasks.Task<GibLoginResponse> LoginAsync(UserInformation userInfo, string userName, string password)
        {
            // the service's Login operation, as a generated client sends it (Mono would send an operation "LoginAsync")
            return System.Threading.Tasks.Task.Run(() => base.Channel.Login(userInfo, userName, password));
        }
        
        public GibLoginResponse LoginForCurrentCustomer(UserInformation userInfo)
        {
            return base.Channel.LoginForCurrentCustomer(userInfo);
        }
        
        public System.Threading.Tasks.Task<GibLoginResponse> LoginForCurrentCustomerAsync(UserInformation userInfo)
        {
            return base.Channel.LoginForCurrentCustomerAsync(userInfo);
        }
        
        public GibLoginResponse Logout(UserInformation userInfo, string token)
        {
            return base.Channel.Logout(userInfo, token);
        }
        
        public System.Threading.Tasks.Task<GibLoginResponse> LogoutAsync(UserInformation userInfo, string token)
        {
            return base.Channel.LogoutAsync(userInfo, token);
        }
        
        public GibArchiveInvoiceListResponse GetInvoiceList(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetInvoiceList(userInfo, token, startDate, endDate);
        }
        
        public System.Threading.Tasks.Task<GibArchiveInvoiceListResponse> GetInvoiceListAsync(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetInvoiceListAsync(userInfo, token, startDate, endDate);
        }
        
        public GibArchiveApiResponseOfString SaveInvoice(UserInformation userInfo, string token, GibArchiveInvoice invoiceModel)
        {
            return base.Channel.SaveInvoice(userInfo, token, invoiceModel);
        }
        
        public System.Threading.Tasks.Task<GibArchiveApiResponseOfString> SaveInvoiceAsync(UserInformation userInfo, string token, GibArchiveInvoice invoiceModel)
        {
            return base.Channel.SaveInvoiceAsync(userInfo, token, invoiceModel);
        }
        
        public GibArchiveInvoiceHtmlResponse GetInvoiceHtml(UserInformation userInfo, string token, string invoiceId, string invoiceStatus)
        {
            return base.Channel.GetInvoiceHtml(userInfo, token, invoiceId, invoiceStatus);
        }
        
        public System.Threading.Tasks.Task<GibArchiveInvoiceHtmlResponse> GetInvoiceHtmlAsync(UserInformation userInfo, string token, string invoiceId, string invoiceStatus)
        {
            return base.Channel.GetInvoiceHtmlAsync(userInfo, token, invoiceId, invoiceStatus);
        }
        
        public GibArchiveInvoiceResponse GetInvoice(UserInformation userInfo, string token, string invoiceId)
        {
            return base.Channel.GetInvoice(userInfo, token, invoiceId);
        }
        
        public System.Threading.Tasks.Task<GibArchiveInvoiceResponse> GetInvoiceAsync(UserInformation userInfo, string token, string invoiceId)
        {
            return base.Channel.GetInvoiceAsync(userInfo, token, invoiceId);
        }
        
        public ByteArrayResponse GetInvoicePdf(UserInformation userInfo, string token, string invoiceId, string invoiceStatus)
        {
            return base.Channel.GetInvoicePdf(userInfo, token, invoiceId, invoiceStatus);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> GetInvoicePdfAsync(UserInformation userInfo, string token, string invoiceId, string invoiceStatus)
        {
            return base.Channel.GetInvoicePdfAsync(userInfo, token, invoiceId, invoiceStatus);
        }
        
        public GibArchiveApiResponseOfString DeleteInvoice(UserInformation userInfo, string token, GibArchiveInvoiceDeleteRequest invoicesToDelete)
        {
            return base.Channel.DeleteInvoice(userInfo, token, invoicesToDelete);
        }
        
        public System.Threading.Tasks.Task<GibArchiveApiResponseOfString> DeleteInvoiceAsync(UserInformation userInfo, string token, GibArchiveInvoiceDeleteRequest invoicesToDelete)
        {
            return base.Channel.DeleteInvoiceAsync(userInfo, token, invoicesToDelete);
        }
        
        public ByteArrayResponse DownloadInvoice(UserInformation userInfo, string token, string ettn, string belgeTip, string onayDurumu)
        {
            return base.Channel.DownloadInvoice(userInfo, token, ettn, belgeTip, onayDurumu);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> DownloadInvoiceAsync(UserInformation userInfo, string token, string ettn, string belgeTip, string onayDurumu)
        {
            return base.Channel.DownloadInvoiceAsync(userInfo, token, ettn, belgeTip, onayDurumu);
        }
        
        public GibArchiveQueryPhoneNumberResponse QueryPhoneNumber(UserInformation userInfo, string token)
        {
            return base.Channel.QueryPhoneNumber(userInfo, token);
        }
        
        public System.Threading.Tasks.Task<GibArchiveQueryPhoneNumberResponse> QueryPhoneNumberAsync(UserInformation userInfo, string token)
        {
            return base.Channel.QueryPhoneNumberAsync(userInfo, token);
        }
        
        public GibArchiveSignSmsResponse SendSignSms(UserInformation userInfo, string token, string phoneNumber)
        {
            return base.Channel.SendSignSms(userInfo, token, phoneNumber);
        }
        
        public System.Threading.Tasks.Task<GibArchiveSignSmsResponse> SendSignSmsAsync(UserInformation userInfo, string token, string phoneNumber)
        {
            return base.Channel.SendSignSmsAsync(userInfo, token, phoneNumber);
        }
        
        public GibArchiveSignSmsResponse VerifySmsCode(UserInformation userInfo, string token, string smsCode, string operationId, GibArchiveInvoiceToSign[] invoiceToSign)
        {
            return base.Channel.VerifySmsCode(userInfo, token, smsCode, operationId, invoiceToSign);
        }
        
        public System.Threading.Tasks.Task<GibArchiveSignSmsResponse> VerifySmsCodeAsync(UserInformation userInfo, string token, string smsCode, string operationId, GibArchiveInvoiceToSign[] invoiceToSign)
        {
            return base.Channel.VerifySmsCodeAsync(userInfo, token, smsCode, operationId, invoiceToSign);
        }
        
        public ResponseOfPagedResponseOfOutboxGibArchiveInvoice LocalGetInvoiceList(UserInformation userInfo, GibArchiveInvoiceFilterContext context)
        {
            return base.Channel.LocalGetInvoiceList(userInfo, context);
        }
        
        public System.Threading.Tasks.Task<ResponseOfPagedResponseOfOutboxGibArchiveInvoice> LocalGetInvoiceListAsync(UserInformation userInfo, GibArchiveInvoiceFilterContext context)
        {
            return base.Channel.LocalGetInvoiceListAsync(userInfo, context);
        }
        
        public ResponseOfGibArchiveInvoiceListResponse GetDraftInvoiceList(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetDraftInvoiceList(userInfo, token, startDate, endDate);
        }
        
        public System.Threading.Tasks.Task<ResponseOfGibArchiveInvoiceListResponse> GetDraftInvoiceListAsync(UserInformation userInfo, string token, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetDraftInvoiceListAsync(userInfo, token, startDate, endDate);
        }
        
        public ResponseOfString LocalGetInvoiceHtml(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoiceHtml(userInfo, invoiceId);
        }
        
        public System.Threading.Tasks.Task<ResponseOfString> LocalGetInvoiceHtmlAsync(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoiceHtmlAsync(userInfo, invoiceId);
        }
        
        public ByteArrayResponse LocalGetInvoiceXml(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoiceXml(userInfo, invoiceId);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> LocalGetInvoiceXmlAsync(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoiceXmlAsync(userInfo, invoiceId);
        }
        
        public ByteArrayResponse LocalGetInvoicePdf(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoicePdf(userInfo, invoiceId);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> LocalGetInvoicePdfAsync(UserInformation userInfo, string invoiceId)
        {
            return base.Channel.LocalGetInvoicePdfAsync(userInfo, invoiceId);
        }
        
        public ResponseOfListOfOutboxGibArchiveInvoice LocalGetInvoiceByDocumentIds(UserInformation userInfo, string[] documentIds)
        {
            return base.Channel.LocalGetInvoiceByDocumentIds(userInfo, documentIds);
        }
        
        public System.Threading.Tasks.Task<ResponseOfListOfOutboxGibArchiveInvoice> LocalGetInvoiceByDocumentIdsAsync(UserInformation userInfo, string[] documentIds)
        {
            return base.Channel.LocalGetInvoiceByDocumentIdsAsync(userInfo, documentIds);
        }
        
        public ResponseOfGibIntegrationSettingInfo GetIntegrationSetting(UserInformation userInfo)
        {
            return base.Channel.GetIntegrationSetting(userInfo);
        }
        
        public System.Threading.Tasks.Task<ResponseOfGibIntegrationSettingInfo> GetIntegrationSettingAsync(UserInformation userInfo)
        {
            return base.Channel.GetIntegrationSettingAsync(userInfo);
        }
        
        public Response SaveIntegrationSetting(UserInformation userInfo, GibIntegrationSettingInfo setting)
        {
            return base.Channel.SaveIntegrationSetting(userInfo, setting);
        }
        
        public System.Threading.Tasks.Task<Response> SaveIntegrationSettingAsync(UserInformation userInfo, GibIntegrationSettingInfo setting)
        {
            return base.Channel.SaveIntegrationSettingAsync(userInfo, setting);
        }
        
        public FlagResponse QueueNotification(UserInformation userInfo, QueueInvoiceNotificationRequest request)
        {
            return base.Channel.QueueNotification(userInfo, request);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> QueueNotificationAsync(UserInformation userInfo, QueueInvoiceNotificationRequest request)
        {
            return base.Channel.QueueNotificationAsync(userInfo, request);
        }
        
        public ResponseOfPagedResponseOfInboxGibArchiveInvoice GetInboxInvoiceList(UserInformation userInfo, GibArchiveInvoiceFilterContext context)
        {
            return base.Channel.GetInboxInvoiceList(userInfo, context);
        }
        
        public System.Threading.Tasks.Task<ResponseOfPagedResponseOfInboxGibArchiveInvoice> GetInboxInvoiceListAsync(UserInformation userInfo, GibArchiveInvoiceFilterContext context)
        {
            return base.Channel.GetInboxInvoiceListAsync(userInfo, context);
        }
        
        public FlagResponse CloneInvoice(UserInformation userInfo, string token, string invoiceId)
        {
            return base.Channel.CloneInvoice(userInfo, token, invoiceId);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> CloneInvoiceAsync(UserInformation userInfo, string token, string invoiceId)
        {
            return base.Channel.CloneInvoiceAsync(userInfo, token, invoiceId);
        }
    }
}
