namespace DorneNo.Garbebex
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAbbreviationReportRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class GetAbbreviationReportRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InvoiceDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InvoiceDate {
            get {
                return this.InvoiceDateField;
            }
            set {
                if ((this.InvoiceDateField.Equals(value) != true)) {
                    this.InvoiceDateField = value;
                    this.RaisePropertyChanged("InvoiceDate");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAbbreviationDetailReportRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class GetAbbreviationDetailReportRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InvoiceDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InvoiceDate {
            get {
                return this.InvoiceDateField;
            }
            set {
                if ((this.InvoiceDateField.Equals(value) != true)) {
                    this.InvoiceDateField = value;
                    this.RaisePropertyChanged("InvoiceDate");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateReturnReceiptRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class CreateReturnReceiptRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalReturnReceiptNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxOfficeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReturnReceiptAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnReceiptCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReturnReceiptDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnReceiptKdvBsmvNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnReceiptOperationPlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnReceiptReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReturnReceiptTaxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalReturnReceiptAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyVendorNumber {
            get {
                return this.CompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true)) {
                    this.CompanyVendorNumberField = value;
                    this.RaisePropertyChanged("CompanyVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ettn {
            get {
                return this.EttnField;
            }
            set {
                if ((object.ReferenceEquals(this.EttnField, value) != true)) {
                    this.EttnField = value;
                    this.RaisePropertyChanged("Ettn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalReturnReceiptNumber {
            get {
                return this.ExternalReturnReceiptNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalReturnReceiptNumberField, value) != true)) {
                    this.ExternalReturnReceiptNumberField = value;
                    this.RaisePropertyChanged("ExternalReturnReceiptNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverAddress {
            get {
                return this.ReceiverAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverAddressField, value) != true)) {
                    this.ReceiverAddressField = value;
                    this.RaisePropertyChanged("ReceiverAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName {
            get {
                return this.ReceiverNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverNameField, value) != true)) {
                    this.ReceiverNameField = value;
                    this.RaisePropertyChanged("ReceiverName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverTaxCode {
            get {
                return this.ReceiverTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverTaxCodeField, value) != true)) {
                    this.ReceiverTaxCodeField = value;
                    this.RaisePropertyChanged("ReceiverTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverTaxOffice {
            get {
                return this.ReceiverTaxOfficeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverTaxOfficeField, value) != true)) {
                    this.ReceiverTaxOfficeField = value;
                    this.RaisePropertyChanged("ReceiverTaxOffice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ReturnReceiptAmount {
            get {
                return this.ReturnReceiptAmountField;
            }
            set {
                if ((this.ReturnReceiptAmountField.Equals(value) != true)) {
                    this.ReturnReceiptAmountField = value;
                    this.RaisePropertyChanged("ReturnReceiptAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReceiptCurrencyCode {
            get {
                return this.ReturnReceiptCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnReceiptCurrencyCodeField, value) != true)) {
                    this.ReturnReceiptCurrencyCodeField = value;
                    this.RaisePropertyChanged("ReturnReceiptCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReturnReceiptDate {
            get {
                return this.ReturnReceiptDateField;
            }
            set {
                if ((this.ReturnReceiptDateField.Equals(value) != true)) {
                    this.ReturnReceiptDateField = value;
                    this.RaisePropertyChanged("ReturnReceiptDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReceiptKdvBsmvNote {
            get {
                return this.ReturnReceiptKdvBsmvNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnReceiptKdvBsmvNoteField, value) != true)) {
                    this.ReturnReceiptKdvBsmvNoteField = value;
                    this.RaisePropertyChanged("ReturnReceiptKdvBsmvNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReceiptOperationPlace {
            get {
                return this.ReturnReceiptOperationPlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnReceiptOperationPlaceField, value) != true)) {
                    this.ReturnReceiptOperationPlaceField = value;
                    this.RaisePropertyChanged("ReturnReceiptOperationPlace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReceiptReason {
            get {
                return this.ReturnReceiptReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnReceiptReasonField, value) != true)) {
                    this.ReturnReceiptReasonField = value;
                    this.RaisePropertyChanged("ReturnReceiptReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ReturnReceiptTaxRate {
            get {
                return this.ReturnReceiptTaxRateField;
            }
            set {
                if ((this.ReturnReceiptTaxRateField.Equals(value) != true)) {
                    this.ReturnReceiptTaxRateField = value;
                    this.RaisePropertyChanged("ReturnReceiptTaxRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalReturnReceiptAmount {
            get {
                return this.TotalReturnReceiptAmountField;
            }
            set {
                if ((this.TotalReturnReceiptAmountField.Equals(value) != true)) {
                    this.TotalReturnReceiptAmountField = value;
                    this.RaisePropertyChanged("TotalReturnReceiptAmount");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendDespatchAdviceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendDespatchAdviceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DespatchAdvice[] DespatchAdvicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyVendorNumber {
            get {
                return this.CompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true)) {
                    this.CompanyVendorNumberField = value;
                    this.RaisePropertyChanged("CompanyVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DespatchAdvice[] DespatchAdvices {
            get {
                return this.DespatchAdvicesField;
            }
            set {
                if ((object.ReferenceEquals(this.DespatchAdvicesField, value) != true)) {
                    this.DespatchAdvicesField = value;
                    this.RaisePropertyChanged("DespatchAdvices");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendDespatchAdviceXmlRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendDespatchAdviceXmlRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DespatchAdviceXml[] DespatchAdvicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DespatchAdviceXml[] DespatchAdvices {
            get {
                return this.DespatchAdvicesField;
            }
            set {
                if ((object.ReferenceEquals(this.DespatchAdvicesField, value) != true)) {
                    this.DespatchAdvicesField = value;
                    this.RaisePropertyChanged("DespatchAdvices");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DespatchAdviceXml[] DespatchAdvicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyVendorNumber {
            get {
                return this.CompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true)) {
                    this.CompanyVendorNumberField = value;
                    this.RaisePropertyChanged("CompanyVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DespatchAdviceXml[] DespatchAdvices {
            get {
                return this.DespatchAdvicesField;
            }
            set {
                if ((object.ReferenceEquals(this.DespatchAdvicesField, value) != true)) {
                    this.DespatchAdvicesField = value;
                    this.RaisePropertyChanged("DespatchAdvices");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchDespatchAdviceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SearchDespatchAdviceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDirectionType DespatchAdviceDirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] DespatchAdviceNumberListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<DespatchAdviceType> DespatchAdviceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnvelopeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDetailStatus[] ExcludeDetailStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceStatus[] ExcludeStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalDespatchAdviceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDetailStatus[] IncludeDetailStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceStatus[] IncludeStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxDespatchAdviceCreationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxDespatchAdviceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaxDespatchAdviceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxOrderDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinDespatchAdviceCreationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinDespatchAdviceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinDespatchAdviceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinOrderDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaginationInfoRequest PagingRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DespatchAdviceResultSet ResultSetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<DespatchAdviceScenarioType> ScenarioTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyVendorNumber {
            get {
                return this.CompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true)) {
                    this.CompanyVendorNumberField = value;
                    this.RaisePropertyChanged("CompanyVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyCodeField, value) != true)) {
                    this.CurrencyCodeField = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDirectionType DespatchAdviceDirection {
            get {
                return this.DespatchAdviceDirectionField;
            }
            set {
                if ((this.DespatchAdviceDirectionField.Equals(value) != true)) {
                    this.DespatchAdviceDirectionField = value;
                    this.RaisePropertyChanged("DespatchAdviceDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DespatchAdviceNumberList {
            get {
                return this.DespatchAdviceNumberListField;
            }
            set {
                if ((object.ReferenceEquals(this.DespatchAdviceNumberListField, value) != true)) {
                    this.DespatchAdviceNumberListField = value;
                    this.RaisePropertyChanged("DespatchAdviceNumberList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DespatchAdviceType> DespatchAdviceType {
            get {
                return this.DespatchAdviceTypeField;
            }
            set {
                if ((this.DespatchAdviceTypeField.Equals(value) != true)) {
                    this.DespatchAdviceTypeField = value;
                    this.RaisePropertyChanged("DespatchAdviceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnvelopeId {
            get {
                return this.EnvelopeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EnvelopeIdField, value) != true)) {
                    this.EnvelopeIdField = value;
                    this.RaisePropertyChanged("EnvelopeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ettn {
            get {
                return this.EttnField;
            }
            set {
                if ((object.ReferenceEquals(this.EttnField, value) != true)) {
                    this.EttnField = value;
                    this.RaisePropertyChanged("Ettn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDetailStatus[] ExcludeDetailStatusList {
            get {
                return this.ExcludeDetailStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeDetailStatusListField, value) != true)) {
                    this.ExcludeDetailStatusListField = value;
                    this.RaisePropertyChanged("ExcludeDetailStatusList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceStatus[] ExcludeStatusList {
            get {
                return this.ExcludeStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeStatusListField, value) != true)) {
                    this.ExcludeStatusListField = value;
                    this.RaisePropertyChanged("ExcludeStatusList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDespatchAdviceCode {
            get {
                return this.ExternalDespatchAdviceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalDespatchAdviceCodeField, value) != true)) {
                    this.ExternalDespatchAdviceCodeField = value;
                    this.RaisePropertyChanged("ExternalDespatchAdviceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDetailStatus[] IncludeDetailStatusList {
            get {
                return this.IncludeDetailStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeDetailStatusListField, value) != true)) {
                    this.IncludeDetailStatusListField = value;
                    this.RaisePropertyChanged("IncludeDetailStatusList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceStatus[] IncludeStatusList {
            get {
                return this.IncludeStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeStatusListField, value) != true)) {
                    this.IncludeStatusListField = value;
                    this.RaisePropertyChanged("IncludeStatusList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxDespatchAdviceCreationDate {
            get {
                return this.MaxDespatchAdviceCreationDateField;
            }
            set {
                if ((this.MaxDespatchAdviceCreationDateField.Equals(value) != true)) {
                    this.MaxDespatchAdviceCreationDateField = value;
                    this.RaisePropertyChanged("MaxDespatchAdviceCreationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxDespatchAdviceDate {
            get {
                return this.MaxDespatchAdviceDateField;
            }
            set {
                if ((this.MaxDespatchAdviceDateField.Equals(value) != true)) {
                    this.MaxDespatchAdviceDateField = value;
                    this.RaisePropertyChanged("MaxDespatchAdviceDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaxDespatchAdviceNumber {
            get {
                return this.MaxDespatchAdviceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MaxDespatchAdviceNumberField, value) != true)) {
                    this.MaxDespatchAdviceNumberField = value;
                    this.RaisePropertyChanged("MaxDespatchAdviceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxOrderDate {
            get {
                return this.MaxOrderDateField;
            }
            set {
                if ((this.MaxOrderDateField.Equals(value) != true)) {
                    this.MaxOrderDateField = value;
                    this.RaisePropertyChanged("MaxOrderDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinDespatchAdviceCreationDate {
            get {
                return this.MinDespatchAdviceCreationDateField;
            }
            set {
                if ((this.MinDespatchAdviceCreationDateField.Equals(value) != true)) {
                    this.MinDespatchAdviceCreationDateField = value;
                    this.RaisePropertyChanged("MinDespatchAdviceCreationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinDespatchAdviceDate {
            get {
                return this.MinDespatchAdviceDateField;
            }
            set {
                if ((this.MinDespatchAdviceDateField.Equals(value) != true)) {
                    this.MinDespatchAdviceDateField = value;
                    this.RaisePropertyChanged("MinDespatchAdviceDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinDespatchAdviceNumber {
            get {
                return this.MinDespatchAdviceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MinDespatchAdviceNumberField, value) != true)) {
                    this.MinDespatchAdviceNumberField = value;
                    this.RaisePropertyChanged("MinDespatchAdviceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinOrderDate {
            get {
                return this.MinOrderDateField;
            }
            set {
                if ((this.MinOrderDateField.Equals(value) != true)) {
                    this.MinOrderDateField = value;
                    this.RaisePropertyChanged("MinOrderDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderNumberField, value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaginationInfoRequest PagingRequest {
            get {
                return this.PagingRequestField;
            }
            set {
                if ((object.ReferenceEquals(this.PagingRequestField, value) != true)) {
                    this.PagingRequestField = value;
                    this.RaisePropertyChanged("PagingRequest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName {
            get {
                return this.ReceiverNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverNameField, value) != true)) {
                    this.ReceiverNameField = value;
                    this.RaisePropertyChanged("ReceiverName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverTaxCode {
            get {
                return this.ReceiverTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverTaxCodeField, value) != true)) {
                    this.ReceiverTaxCodeField = value;
                    this.RaisePropertyChanged("ReceiverTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DespatchAdviceResultSet ResultSet {
            get {
                return this.ResultSetField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultSetField, value) != true)) {
                    this.ResultSetField = value;
                    this.RaisePropertyChanged("ResultSet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DespatchAdviceScenarioType> ScenarioType {
            get {
                return this.ScenarioTypeField;
            }
            set {
                if ((this.ScenarioTypeField.Equals(value) != true)) {
                    this.ScenarioTypeField = value;
                    this.RaisePropertyChanged("ScenarioType");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendReceiptAdviceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendReceiptAdviceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReceiptAdvice[] ReceiptAdvicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTaxCode {
            get {
                return this.CompanyTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxCodeField, value) != true)) {
                    this.CompanyTaxCodeField = value;
                    this.RaisePropertyChanged("CompanyTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyVendorNumber {
            get {
                return this.CompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true)) {
                    this.CompanyVendorNumberField = value;
                    this.RaisePropertyChanged("CompanyVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReceiptAdvice[] ReceiptAdvices {
            get {
                return this.ReceiptAdvicesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptAdvicesField, value) != true)) {
                    this.ReceiptAdvicesField = value;
                    this.RaisePropertyChanged("ReceiptAdvices");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendReceiptAdviceXmlRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendReceiptAdviceXmlRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReceiptAdviceXml[] ReceiptAdvicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReceiptAdviceXml[] ReceiptAdvices {
            get {
                return this.ReceiptAdvicesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptAdvicesField, value) != true)) {
                    this.ReceiptAdvicesField = value;
                    this.RaisePropertyChanged("ReceiptAdvices");
                }
            }
        }
    }
}
