using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace DorneNo.Garbebex {

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), ServiceContract(ConfigurationName = "Garbebex.IInvoiceService")]
    public interface IInvoiceService {

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceResponse")]
        SendInvoiceResponse SendInvoice(SendInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceResponse")]
        Task<SendInvoiceResponse> SendInvoiceAsync(SendInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceApiResponse")]
        SendInvoiceResponse SendInvoiceApi(SendInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceApiResponse")]
        Task<SendInvoiceResponse> SendInvoiceApiAsync(SendInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceXmlResponse")]
        SendInvoiceXmlResponse SendInvoiceXml(SendInvoiceXmlRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceXmlResponse")]
        Task<SendInvoiceXmlResponse> SendInvoiceXmlAsync(SendInvoiceXmlRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceXmlWithoutInvoiceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceXmlWithoutInvoiceNumberResponse")]
        SendInvoiceXmlWithoutInvoiceNumberResponse SendInvoiceXmlWithoutInvoiceNumber(SendInvoiceXmlWithoutInvoiceNumberRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceXmlWithoutInvoiceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceXmlWithoutInvoiceNumberResponse")]
        Task<SendInvoiceXmlWithoutInvoiceNumberResponse> SendInvoiceXmlWithoutInvoiceNumberAsync(SendInvoiceXmlWithoutInvoiceNumberRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendCurrencyInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceResponse")]
        SendInvoiceResponse SendCurrencyInvoice(SendCurrencyInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendCurrencyInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceResponse")]
        Task<SendInvoiceResponse> SendCurrencyInvoiceAsync(SendCurrencyInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceApiResponse")]
        SendInvoiceResponse SendCurrencyInvoiceApi(SendCurrencyInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendCurrencyInvoiceApiResponse")]
        Task<SendInvoiceResponse> SendCurrencyInvoiceApiAsync(SendCurrencyInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInsurance", ReplyAction = "http://tempuri.org/IInvoiceService/SendInsuranceResponse")]
        SendInsuranceResponse SendInsurance(SendInsuranceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInsurance", ReplyAction = "http://tempuri.org/IInvoiceService/SendInsuranceResponse")]
        Task<SendInsuranceResponse> SendInsuranceAsync(SendInsuranceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceResponse")]
        SendArchiveInvoiceResponse SendArchiveInvoice(SendArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceResponse")]
        Task<SendArchiveInvoiceResponse> SendArchiveInvoiceAsync(SendArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceApiResponse")]
        SendArchiveInvoiceResponse SendArchiveInvoiceApi(SendArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceApi", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceApiResponse")]
        Task<SendArchiveInvoiceResponse> SendArchiveInvoiceApiAsync(SendArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlResponse")]
        SendArchiveInvoiceXmlResponse SendArchiveInvoiceXml(SendArchiveInvoiceXmlRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlResponse")]
        Task<SendArchiveInvoiceXmlResponse> SendArchiveInvoiceXmlAsync(SendArchiveInvoiceXmlRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlWithoutInvoiceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlWithoutInvoiceNumberResponse")]
        SendArchiveInvoiceXmlWithoutInvoiceNumberResponse SendArchiveInvoiceXmlWithoutInvoiceNumber(SendArchiveInvoiceXmlWithoutInvoiceNumberRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlWithoutInvoiceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceXmlWithoutInvoiceNumberResponse")]
        Task<SendArchiveInvoiceXmlWithoutInvoiceNumberResponse> SendArchiveInvoiceXmlWithoutInvoiceNumberAsync(SendArchiveInvoiceXmlWithoutInvoiceNumberRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceReply", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceReplyResponse")]
        SendInvoiceReplyResponse SendInvoiceReply(SendInvoiceReplyRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendInvoiceReply", ReplyAction = "http://tempuri.org/IInvoiceService/SendInvoiceReplyResponse")]
        Task<SendInvoiceReplyResponse> SendInvoiceReplyAsync(SendInvoiceReplyRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/UpdateInvoiceState", ReplyAction = "http://tempuri.org/IInvoiceService/UpdateInvoiceStateResponse")]
        UpdateInvoiceStateResponse UpdateInvoiceState(UpdateInvoiceStateRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/UpdateInvoiceState", ReplyAction = "http://tempuri.org/IInvoiceService/UpdateInvoiceStateResponse")]
        Task<UpdateInvoiceStateResponse> UpdateInvoiceStateAsync(UpdateInvoiceStateRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/DirectInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/DirectInvoiceResponse")]
        DirectInvoiceResponse DirectInvoice(DirectInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/DirectInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/DirectInvoiceResponse")]
        Task<DirectInvoiceResponse> DirectInvoiceAsync(DirectInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchInvoiceResponse")]
        SearchInvoiceResponse SearchInvoice(SearchInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchInvoiceResponse")]
        Task<SearchInvoiceResponse> SearchInvoiceAsync(SearchInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchAllInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchAllInvoiceResponse")]
        SearchAllInvoiceResponse SearchAllInvoice(SearchAllInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchAllInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchAllInvoiceResponse")]
        Task<SearchAllInvoiceResponse> SearchAllInvoiceAsync(SearchAllInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchExternalInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchExternalInvoiceResponse")]
        SearchExternalInvoiceResponse SearchExternalInvoice(SearchExternalInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchExternalInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchExternalInvoiceResponse")]
        Task<SearchExternalInvoiceResponse> SearchExternalInvoiceAsync(SearchExternalInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceResponse")]
        SearchArchiveInvoiceResponse SearchArchiveInvoice(SearchArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceResponse")]
        Task<SearchArchiveInvoiceResponse> SearchArchiveInvoiceAsync(SearchArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/ArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/ArchiveInvoiceResponse")]
        ArchiveInvoiceResponse ArchiveInvoice(ArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/ArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/ArchiveInvoiceResponse")]
        Task<ArchiveInvoiceResponse> ArchiveInvoiceAsync(ArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/DeArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/DeArchiveInvoiceResponse")]
        DeArchiveInvoiceResponse DeArchiveInvoice(DeArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/DeArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/DeArchiveInvoiceResponse")]
        Task<DeArchiveInvoiceResponse> DeArchiveInvoiceAsync(DeArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CancelArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/CancelArchiveInvoiceResponse")]
        CancelArchiveInvoiceResponse CancelArchiveInvoice(CancelArchiveInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CancelArchiveInvoice", ReplyAction = "http://tempuri.org/IInvoiceService/CancelArchiveInvoiceResponse")]
        Task<CancelArchiveInvoiceResponse> CancelArchiveInvoiceAsync(CancelArchiveInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceReport", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceReportResponse")]
        SendArchiveInvoiceReportResponse SendArchiveInvoiceReport(SendArchiveInvoiceReportRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceReport", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceReportResponse")]
        Task<SendArchiveInvoiceReportResponse> SendArchiveInvoiceReportAsync(SendArchiveInvoiceReportRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceReport", ReplyAction = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceReportResponse")]
        SearchArchiveInvoiceReportResponse SearchArchiveInvoiceReport(SearchArchiveInvoiceReportRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceReport", ReplyAction = "http://tempuri.org/IInvoiceService/SearchArchiveInvoiceReportResponse")]
        Task<SearchArchiveInvoiceReportResponse> SearchArchiveInvoiceReportAsync(SearchArchiveInvoiceReportRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceMail", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceMailResponse")]
        SendArchiveInvoiceMailResponse SendArchiveInvoiceMail(SendArchiveInvoiceMailRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceMail", ReplyAction = "http://tempuri.org/IInvoiceService/SendArchiveInvoiceMailResponse")]
        Task<SendArchiveInvoiceMailResponse> SendArchiveInvoiceMailAsync(SendArchiveInvoiceMailRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetEttnList", ReplyAction = "http://tempuri.org/IInvoiceService/GetEttnListResponse")]
        GetEttnListResponse GetEttnList(SearchAllInvoiceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetEttnList", ReplyAction = "http://tempuri.org/IInvoiceService/GetEttnListResponse")]
        Task<GetEttnListResponse> GetEttnListAsync(SearchAllInvoiceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetAbbreviationReport", ReplyAction = "http://tempuri.org/IInvoiceService/GetAbbreviationReportResponse")]
        GetAbbreviationReportResponse GetAbbreviationReport(GetAbbreviationReportRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetAbbreviationReport", ReplyAction = "http://tempuri.org/IInvoiceService/GetAbbreviationReportResponse")]
        Task<GetAbbreviationReportResponse> GetAbbreviationReportAsync(GetAbbreviationReportRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetAbbreviationDetailReport", ReplyAction = "http://tempuri.org/IInvoiceService/GetAbbreviationDetailReportResponse")]
        GetAbbreviationDetailReportResponse GetAbbreviationDetailReport(GetAbbreviationDetailReportRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetAbbreviationDetailReport", ReplyAction = "http://tempuri.org/IInvoiceService/GetAbbreviationDetailReportResponse")]
        Task<GetAbbreviationDetailReportResponse> GetAbbreviationDetailReportAsync(GetAbbreviationDetailReportRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CreateReturnReceipt", ReplyAction = "http://tempuri.org/IInvoiceService/CreateReturnReceiptResponse")]
        CreateReturnReceiptResponse CreateReturnReceipt(CreateReturnReceiptRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CreateReturnReceipt", ReplyAction = "http://tempuri.org/IInvoiceService/CreateReturnReceiptResponse")]
        Task<CreateReturnReceiptResponse> CreateReturnReceiptAsync(CreateReturnReceiptRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceResponse")]
        SendDespatchAdviceResponse SendDespatchAdvice(SendDespatchAdviceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceResponse")]
        Task<SendDespatchAdviceResponse> SendDespatchAdviceAsync(SendDespatchAdviceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlResponse")]
        SendDespatchAdviceXmlResponse SendDespatchAdviceXml(SendDespatchAdviceXmlRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlResponse")]
        Task<SendDespatchAdviceXmlResponse> SendDespatchAdviceXmlAsync(SendDespatchAdviceXmlRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlWithoutDespatchAdviceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse")]
        SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse SendDespatchAdviceXmlWithoutDespatchAdviceNumber(SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlWithoutDespatchAdviceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse")]
        Task<SendDespatchAdviceXmlWithoutDespatchAdviceNumberResponse> SendDespatchAdviceXmlWithoutDespatchAdviceNumberAsync(SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchDespatchAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchDespatchAdviceResponse")]
        SearchDespatchAdviceResponse SearchDespatchAdvice(SearchDespatchAdviceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchDespatchAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchDespatchAdviceResponse")]
        Task<SearchDespatchAdviceResponse> SearchDespatchAdviceAsync(SearchDespatchAdviceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceResponse")]
        SendReceiptAdviceResponse SendReceiptAdvice(SendReceiptAdviceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceResponse")]
        Task<SendReceiptAdviceResponse> SendReceiptAdviceAsync(SendReceiptAdviceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlResponse")]
        SendReceiptAdviceXmlResponse SendReceiptAdviceXml(SendReceiptAdviceXmlRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlResponse")]
        Task<SendReceiptAdviceXmlResponse> SendReceiptAdviceXmlAsync(SendReceiptAdviceXmlRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlWithoutReceiptAdviceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse")]
        SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse SendReceiptAdviceXmlWithoutReceiptAdviceNumber(SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlWithoutReceiptAdviceNumber", ReplyAction = "http://tempuri.org/IInvoiceService/SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse")]
        Task<SendReceiptAdviceXmlWithoutReceiptAdviceNumberResponse> SendReceiptAdviceXmlWithoutReceiptAdviceNumberAsync(SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchReceiptAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchReceiptAdviceResponse")]
        SearchReceiptAdviceResponse SearchReceiptAdvice(SearchReceiptAdviceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchReceiptAdvice", ReplyAction = "http://tempuri.org/IInvoiceService/SearchReceiptAdviceResponse")]
        Task<SearchReceiptAdviceResponse> SearchReceiptAdviceAsync(SearchReceiptAdviceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendESMM", ReplyAction = "http://tempuri.org/IInvoiceService/SendESMMResponse")]
        SendESMMResponse SendESMM(SendESMMRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendESMM", ReplyAction = "http://tempuri.org/IInvoiceService/SendESMMResponse")]
        Task<SendESMMResponse> SendESMMAsync(SendESMMRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendESMMXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendESMMXmlResponse")]
        SendESMMXmlResponse SendESMMXml(SendESMMXmlRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SendESMMXml", ReplyAction = "http://tempuri.org/IInvoiceService/SendESMMXmlResponse")]
        Task<SendESMMXmlResponse> SendESMMXmlAsync(SendESMMXmlRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchESMM", ReplyAction = "http://tempuri.org/IInvoiceService/SearchESMMResponse")]
        SearchESMMResponse SearchESMM(SearchESMMRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/SearchESMM", ReplyAction = "http://tempuri.org/IInvoiceService/SearchESMMResponse")]
        Task<SearchESMMResponse> SearchESMMAsync(SearchESMMRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CancelESMM", ReplyAction = "http://tempuri.org/IInvoiceService/CancelESMMResponse")]
        CancelESMMResponse CancelESMM(CancelESMMRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/CancelESMM", ReplyAction = "http://tempuri.org/IInvoiceService/CancelESMMResponse")]
        Task<CancelESMMResponse> CancelESMMAsync(CancelESMMRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetCompanyBalance", ReplyAction = "http://tempuri.org/IInvoiceService/GetCompanyBalanceResponse")]
        GetBalanceResponse GetCompanyBalance(GetBalanceRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetCompanyBalance", ReplyAction = "http://tempuri.org/IInvoiceService/GetCompanyBalanceResponse")]
        Task<GetBalanceResponse> GetCompanyBalanceAsync(GetBalanceRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetCompanyVendor", ReplyAction = "http://tempuri.org/IInvoiceService/GetCompanyVendorResponse")]
        GetVendorResponse GetCompanyVendor(GetVendorRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/GetCompanyVendor", ReplyAction = "http://tempuri.org/IInvoiceService/GetCompanyVendorResponse")]
        Task<GetVendorResponse> GetCompanyVendorAsync(GetVendorRequest request);
        [OperationContract(Action = "http://tempuri.org/IInvoiceService/ValidateUserCompany", ReplyAction = "http://tempuri.org/IInvoiceService/ValidateUserCompanyResponse")]
        ValidateUserCompanyResponse ValidateUserCompany(ValidateUserCompanyRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoiceService/ValidateUserCompany", ReplyAction = "http://tempuri.org/IInvoiceService/ValidateUserCompanyResponse")]
        Task<ValidateUserCompanyResponse> ValidateUserCompanyAsync(ValidateUserCompanyRequest request);
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "InsuranceType", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum InsuranceType : int {

        [EnumMember()]
        SIGORTAKOMISYONGIDERBELGESI = 1,
    }
}
