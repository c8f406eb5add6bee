namespace DorneNo.Garbebex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class InvoiceServiceClient : System.ServiceModel.ClientBase<DorneNo.Garbebex.IInvoiceService>, DorneNo.Garbebex.IInvoiceService {
        
        public InvoiceServiceClient() {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorneNo.Garbebex.SendInvoiceResponse SendInvoice(DorneNo.Garbebex.SendInvoiceRequest request) {
            return base.Channel.SendInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceResponse> SendInvoiceAsync(DorneNo.Garbebex.SendInvoiceRequest request) {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceResponse SendInvoiceApi(DorneNo.Garbebex.SendInvoiceRequest request) {
            return base.Channel.SendInvoiceApi(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceResponse> SendInvoiceApiAsync(DorneNo.Garbebex.SendInvoiceRequest request) {
            return base.Channel.SendInvoiceApiAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceXmlResponse SendInvoiceXml(DorneNo.Garbebex.SendInvoiceXmlRequest request) {
            return base.Channel.SendInvoiceXml(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceXmlResponse> SendInvoiceXmlAsync(DorneNo.Garbebex.SendInvoiceXmlRequest request) {
            return base.Channel.SendInvoiceXmlAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceXmlWithoutInvoiceNumberResponse SendInvoiceXmlWithoutInvoiceNumber(DorneNo.Garbebex.SendInvoiceXmlWithoutInvoiceNumberRequest request) {
            return base.Channel.SendInvoiceXmlWithoutInvoiceNumber(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceXmlWithoutInvoiceNumberResponse> SendInvoiceXmlWithoutInvoiceNumberAsync(DorneNo.Garbebex.SendInvoiceXmlWithoutInvoiceNumberRequest request) {
            return base.Channel.SendInvoiceXmlWithoutInvoiceNumberAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceResponse SendCurrencyInvoice(DorneNo.Garbebex.SendCurrencyInvoiceRequest request) {
            return base.Channel.SendCurrencyInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceResponse> SendCurrencyInvoiceAsync(DorneNo.Garbebex.SendCurrencyInvoiceRequest request) {
            return base.Channel.SendCurrencyInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceResponse SendCurrencyInvoiceApi(DorneNo.Garbebex.SendCurrencyInvoiceRequest request) {
            return base.Channel.SendCurrencyInvoiceApi(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceResponse> SendCurrencyInvoiceApiAsync(DorneNo.Garbebex.SendCurrencyInvoiceRequest request) {
            return base.Channel.SendCurrencyInvoiceApiAsync(request);
        }
        
        public DorneNo.Garbebex.SendInsuranceResponse SendInsurance(DorneNo.Garbebex.SendInsuranceRequest request) {
            return base.Channel.SendInsurance(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInsuranceResponse> SendInsuranceAsync(DorneNo.Garbebex.SendInsuranceRequest request) {
            return base.Channel.SendInsuranceAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceResponse SendArchiveInvoice(DorneNo.Garbebex.SendArchiveInvoiceRequest request) {
            return base.Channel.SendArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceResponse> SendArchiveInvoiceAsync(DorneNo.Garbebex.SendArchiveInvoiceRequest request) {
            return base.Channel.SendArchiveInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceResponse SendArchiveInvoiceApi(DorneNo.Garbebex.SendArchiveInvoiceRequest request) {
            return base.Channel.SendArchiveInvoiceApi(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceResponse> SendArchiveInvoiceApiAsync(DorneNo.Garbebex.SendArchiveInvoiceRequest request) {
            return base.Channel.SendArchiveInvoiceApiAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceXmlResponse SendArchiveInvoiceXml(DorneNo.Garbebex.SendArchiveInvoiceXmlRequest request) {
            return base.Channel.SendArchiveInvoiceXml(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceXmlResponse> SendArchiveInvoiceXmlAsync(DorneNo.Garbebex.SendArchiveInvoiceXmlRequest request) {
            return base.Channel.SendArchiveInvoiceXmlAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceXmlWithoutInvoiceNumberResponse SendArchiveInvoiceXmlWithoutInvoiceNumber(DorneNo.Garbebex.SendArchiveInvoiceXmlWithoutInvoiceNumberRequest request) {
            return base.Channel.SendArchiveInvoiceXmlWithoutInvoiceNumber(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceXmlWithoutInvoiceNumberResponse> SendArchiveInvoiceXmlWithoutInvoiceNumberAsync(DorneNo.Garbebex.SendArchiveInvoiceXmlWithoutInvoiceNumberRequest request) {
            return base.Channel.SendArchiveInvoiceXmlWithoutInvoiceNumberAsync(request);
        }
        
        public DorneNo.Garbebex.SendInvoiceReplyResponse SendInvoiceReply(DorneNo.Garbebex.SendInvoiceReplyRequest request) {
            return base.Channel.SendInvoiceReply(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendInvoiceReplyResponse> SendInvoiceReplyAsync(DorneNo.Garbebex.SendInvoiceReplyRequest request) {
            return base.Channel.SendInvoiceReplyAsync(request);
        }
        
        public DorneNo.Garbebex.UpdateInvoiceStateResponse UpdateInvoiceState(DorneNo.Garbebex.UpdateInvoiceStateRequest request) {
            return base.Channel.UpdateInvoiceState(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.UpdateInvoiceStateResponse> UpdateInvoiceStateAsync(DorneNo.Garbebex.UpdateInvoiceStateRequest request) {
            return base.Channel.UpdateInvoiceStateAsync(request);
        }
        
        public DorneNo.Garbebex.DirectInvoiceResponse DirectInvoice(DorneNo.Garbebex.DirectInvoiceRequest request) {
            return base.Channel.DirectInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.DirectInvoiceResponse> DirectInvoiceAsync(DorneNo.Garbebex.DirectInvoiceRequest request) {
            return base.Channel.DirectInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SearchInvoiceResponse SearchInvoice(DorneNo.Garbebex.SearchInvoiceRequest request) {
            return base.Channel.SearchInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchInvoiceResponse> SearchInvoiceAsync(DorneNo.Garbebex.SearchInvoiceRequest request) {
            return base.Channel.SearchInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SearchAllInvoiceResponse SearchAllInvoice(DorneNo.Garbebex.SearchAllInvoiceRequest request) {
            return base.Channel.SearchAllInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchAllInvoiceResponse> SearchAllInvoiceAsync(DorneNo.Garbebex.SearchAllInvoiceRequest request) {
            return base.Channel.SearchAllInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SearchExternalInvoiceResponse SearchExternalInvoice(DorneNo.Garbebex.SearchExternalInvoiceRequest request) {
            return base.Channel.SearchExternalInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchExternalInvoiceResponse> SearchExternalInvoiceAsync(DorneNo.Garbebex.SearchExternalInvoiceRequest request) {
            return base.Channel.SearchExternalInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SearchArchiveInvoiceResponse SearchArchiveInvoice(DorneNo.Garbebex.SearchArchiveInvoiceRequest request) {
            return base.Channel.SearchArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchArchiveInvoiceResponse> SearchArchiveInvoiceAsync(DorneNo.Garbebex.SearchArchiveInvoiceRequest request) {
            return base.Channel.SearchArchiveInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.ArchiveInvoiceResponse ArchiveInvoice(DorneNo.Garbebex.ArchiveInvoiceRequest request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.ArchiveInvoiceResponse> ArchiveInvoiceAsync(DorneNo.Garbebex.ArchiveInvoiceRequest request) {
            return base.Channel.ArchiveInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.DeArchiveInvoiceResponse DeArchiveInvoice(DorneNo.Garbebex.DeArchiveInvoiceRequest request) {
            return base.Channel.DeArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.DeArchiveInvoiceResponse> DeArchiveInvoiceAsync(DorneNo.Garbebex.DeArchiveInvoiceRequest request) {
            return base.Channel.DeArchiveInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.CancelArchiveInvoiceResponse CancelArchiveInvoice(DorneNo.Garbebex.CancelArchiveInvoiceRequest request) {
            return base.Channel.CancelArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.CancelArchiveInvoiceResponse> CancelArchiveInvoiceAsync(DorneNo.Garbebex.CancelArchiveInvoiceRequest request) {
            return base.Channel.CancelArchiveInvoiceAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceReportResponse SendArchiveInvoiceReport(DorneNo.Garbebex.SendArchiveInvoiceReportRequest request) {
            return base.Channel.SendArchiveInvoiceReport(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceReportResponse> SendArchiveInvoiceReportAsync(DorneNo.Garbebex.SendArchiveInvoiceReportRequest request) {
            return base.Channel.SendArchiveInvoiceReportAsync(request);
        }
        
        public DorneNo.Garbebex.SearchArchiveInvoiceReportResponse SearchArchiveInvoiceReport(DorneNo.Garbebex.SearchArchiveInvoiceReportRequest request) {
            return base.Channel.SearchArchiveInvoiceReport(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchArchiveInvoiceReportResponse> SearchArchiveInvoiceReportAsync(DorneNo.Garbebex.SearchArchiveInvoiceReportRequest request) {
            return base.Channel.SearchArchiveInvoiceReportAsync(request);
        }
        
        public DorneNo.Garbebex.SendArchiveInvoiceMailResponse SendArchiveInvoiceMail(DorneNo.Garbebex.SendArchiveInvoiceMailRequest request) {
            return base.Channel.SendArchiveInvoiceMail(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendArchiveInvoiceMailResponse> SendArchiveInvoiceMailAsync(DorneNo.Garbebex.SendArchiveInvoiceMailRequest request) {
            return base.Channel.SendArchiveInvoiceMailAsync(request);
        }
        
        public DorneNo.Garbebex.GetEttnListResponse GetEttnList(DorneNo.Garbebex.SearchAllInvoiceRequest request) {
            return base.Channel.GetEttnList(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.GetEttnListResponse> GetEttnListAsync(DorneNo.Garbebex.SearchAllInvoiceRequest request) {
            return base.Channel.GetEttnListAsync(request);
        }
        
        public DorneNo.Garbebex.GetAbbreviationReportResponse GetAbbreviationReport(DorneNo.Garbebex.GetAbbreviationReportRequest request) {
            return base.Channel.GetAbbreviationReport(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.GetAbbreviationReportResponse> GetAbbreviationReportAsync(DorneNo.Garbebex.GetAbbreviationReportRequest request) {
            return base.Channel.GetAbbreviationReportAsync(request);
        }
        
        public DorneNo.Garbebex.GetAbbreviationDetailReportResponse GetAbbreviationDetailReport(DorneNo.Garbebex.GetAbbreviationDetailReportRequest request) {
            return base.Channel.GetAbbreviationDetailReport(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.GetAbbreviationDetailReportResponse> GetAbbreviationDetailReportAsync(DorneNo.Garbebex.GetAbbreviationDetailReportRequest request) {
            return base.Channel.GetAbbreviationDetailReportAsync(request);
        }
        
        public DorneNo.Garbebex.CreateReturnReceiptResponse CreateReturnReceipt(DorneNo.Garbebex.CreateReturnReceiptRequest request) {
            return base.Channel.CreateReturnReceipt(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.CreateReturnReceiptResponse> CreateReturnReceiptAsync(DorneNo.Garbebex.CreateReturnReceiptRequest request) {
            return base.Channel.CreateReturnReceiptAsync(request);
        }
        
        public DorneNo.Garbebex.SendDespatchAdviceResponse SendDespatchAdvice(DorneNo.Garbebex.SendDespatchAdviceRequest request) {
            return base.Channel.SendDespatchAdvice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendDespatchAdviceResponse> SendDespatchAdviceAsync(DorneNo.Garbebex.SendDespatchAdviceRequest request) {
            return base.Channel.SendDespatchAdviceAsync(request);
        }
        
        public DorneNo.Garbebex.SendDespatchAdviceXmlResponse SendDespatchAdviceXml(DorneNo.Garbebex.SendDespatchAdviceXmlRequest request) {
            return base.Channel.SendDespatchAdviceXml(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendDespatchAdviceXmlResponse> SendDespatchAdviceXmlAsync(DorneNo.Garbebex.SendDespatchAdviceXmlRequest request) {
            return base.Channel.SendDespatchAdviceXmlAsync(request);
        }
        
        public DorneNo.Garbebex.SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse SendDespatchAdviceXmlWithoutDespatchAdviceNumber(DorneNo.Garbebex.SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest request) {
            return base.Channel.SendDespatchAdviceXmlWithoutDespatchAdviceNumber(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse> SendDespatchAdviceXmlWithoutDespatchAdviceNumberAsync(DorneNo.Garbebex.SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest request) {
            return base.Channel.SendDespatchAdviceXmlWithoutDespatchAdviceNumberAsync(request);
        }
        
        public DorneNo.Garbebex.SearchDespatchAdviceResponse SearchDespatchAdvice(DorneNo.Garbebex.SearchDespatchAdviceRequest request) {
            return base.Channel.SearchDespatchAdvice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchDespatchAdviceResponse> SearchDespatchAdviceAsync(DorneNo.Garbebex.SearchDespatchAdviceRequest request) {
            return base.Channel.SearchDespatchAdviceAsync(request);
        }
        
        public DorneNo.Garbebex.SendReceiptAdviceResponse SendReceiptAdvice(DorneNo.Garbebex.SendReceiptAdviceRequest request) {
            return base.Channel.SendReceiptAdvice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendReceiptAdviceResponse> SendReceiptAdviceAsync(DorneNo.Garbebex.SendReceiptAdviceRequest request) {
            return base.Channel.SendReceiptAdviceAsync(request);
        }
        
        public DorneNo.Garbebex.SendReceiptAdviceXmlResponse SendReceiptAdviceXml(DorneNo.Garbebex.SendReceiptAdviceXmlRequest request) {
            return base.Channel.SendReceiptAdviceXml(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendReceiptAdviceXmlResponse> SendReceiptAdviceXmlAsync(DorneNo.Garbebex.SendReceiptAdviceXmlRequest request) {
            return base.Channel.SendReceiptAdviceXmlAsync(request);
        }
        
        public DorneNo.Garbebex.SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse SendReceiptAdviceXmlWithoutReceiptAdviceNumber(DorneNo.Garbebex.SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest request) {
            return base.Channel.SendReceiptAdviceXmlWithoutReceiptAdviceNumber(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse> SendReceiptAdviceXmlWithoutReceiptAdviceNumberAsync(DorneNo.Garbebex.SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest request) {
            return base.Channel.SendReceiptAdviceXmlWithoutReceiptAdviceNumberAsync(request);
        }
        
        public DorneNo.Garbebex.SearchReceiptAdviceResponse SearchReceiptAdvice(DorneNo.Garbebex.SearchReceiptAdviceRequest request) {
            return base.Channel.SearchReceiptAdvice(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchReceiptAdviceResponse> SearchReceiptAdviceAsync(DorneNo.Garbebex.SearchReceiptAdviceRequest request) {
            return base.Channel.SearchReceiptAdviceAsync(request);
        }
        
        public DorneNo.Garbebex.SendESMMResponse SendESMM(DorneNo.Garbebex.SendESMMRequest request) {
            return base.Channel.SendESMM(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendESMMResponse> SendESMMAsync(DorneNo.Garbebex.SendESMMRequest request) {
            return base.Channel.SendESMMAsync(request);
        }
        
        public DorneNo.Garbebex.SendESMMXmlResponse SendESMMXml(DorneNo.Garbebex.SendESMMXmlRequest request) {
            return base.Channel.SendESMMXml(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SendESMMXmlResponse> SendESMMXmlAsync(DorneNo.Garbebex.SendESMMXmlRequest request) {
            return base.Channel.SendESMMXmlAsync(request);
        }
        
        public DorneNo.Garbebex.SearchESMMResponse SearchESMM(DorneNo.Garbebex.SearchESMMRequest request) {
            return base.Channel.SearchESMM(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.SearchESMMResponse> SearchESMMAsync(DorneNo.Garbebex.SearchESMMRequest request) {
            return base.Channel.SearchESMMAsync(request);
        }
        
        public DorneNo.Garbebex.CancelESMMResponse CancelESMM(DorneNo.Garbebex.CancelESMMRequest request) {
            return base.Channel.CancelESMM(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.CancelESMMResponse> CancelESMMAsync(DorneNo.Garbebex.CancelESMMRequest request) {
            return base.Channel.CancelESMMAsync(request);
        }
        
        public DorneNo.Garbebex.GetBalanceResponse GetCompanyBalance(DorneNo.Garbebex.GetBalanceRequest request) {
            return base.Channel.GetCompanyBalance(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.GetBalanceResponse> GetCompanyBalanceAsync(DorneNo.Garbebex.GetBalanceRequest request) {
            return base.Channel.GetCompanyBalanceAsync(request);
        }
        
        public DorneNo.Garbebex.GetVendorResponse GetCompanyVendor(DorneNo.Garbebex.GetVendorRequest request) {
            return base.Channel.GetCompanyVendor(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.GetVendorResponse> GetCompanyVendorAsync(DorneNo.Garbebex.GetVendorRequest request) {
            return base.Channel.GetCompanyVendorAsync(request);
        }
        
        public DorneNo.Garbebex.ValidateUserCompanyResponse ValidateUserCompany(DorneNo.Garbebex.ValidateUserCompanyRequest request) {
            return base.Channel.ValidateUserCompany(request);
        }
        
        public System.Threading.Tasks.Task<DorneNo.Garbebex.ValidateUserCompanyResponse> ValidateUserCompanyAsync(DorneNo.Garbebex.ValidateUserCompanyRequest request) {
            return base.Channel.ValidateUserCompanyAsync(request);
        }
    }
}
