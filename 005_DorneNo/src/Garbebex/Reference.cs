namespace DorneNo.Garbebex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchArchiveInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class SearchArchiveInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceApprovalStatus[] ExcludeApprovalStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CanceledArchiveInvoiceReportSendingStatus[] ExcludeCancellationReportSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceReportSendingStatus[] ExcludeReportSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceSendingStatus[] ExcludeSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceStatus[] ExcludeStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalArchiveInvoiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceApprovalStatus[] IncludeApprovalStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CanceledArchiveInvoiceReportSendingStatus[] IncludeCancellationReportSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceReportSendingStatus[] IncludeReportSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceSendingStatus[] IncludeSendingStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceStatus[] IncludeStatusListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<InvoiceType> InvoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsInvoicePaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxApprovalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxInvoiceCreationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxInvoiceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaxInvoiceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxLastPaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxOrderDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxPaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MaxTotalPayableAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinApprovalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinInvoiceCreationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinInvoiceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinInvoiceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinLastPaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinOrderDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinPaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MinTotalPayableAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaginationInfoRequest PagingRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceResultSet ResultSetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SendingType> SendingTypeField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceApprovalStatus[] ExcludeApprovalStatusList {
            get {
                return this.ExcludeApprovalStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeApprovalStatusListField, value) != true)) {
                    this.ExcludeApprovalStatusListField = value;
                    this.RaisePropertyChanged("ExcludeApprovalStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CanceledArchiveInvoiceReportSendingStatus[] ExcludeCancellationReportSendingStatusList {
            get {
                return this.ExcludeCancellationReportSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeCancellationReportSendingStatusListField, value) != true)) {
                    this.ExcludeCancellationReportSendingStatusListField = value;
                    this.RaisePropertyChanged("ExcludeCancellationReportSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceReportSendingStatus[] ExcludeReportSendingStatusList {
            get {
                return this.ExcludeReportSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeReportSendingStatusListField, value) != true)) {
                    this.ExcludeReportSendingStatusListField = value;
                    this.RaisePropertyChanged("ExcludeReportSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceSendingStatus[] ExcludeSendingStatusList {
            get {
                return this.ExcludeSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludeSendingStatusListField, value) != true)) {
                    this.ExcludeSendingStatusListField = value;
                    this.RaisePropertyChanged("ExcludeSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceStatus[] ExcludeStatusList {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalArchiveInvoiceCode {
            get {
                return this.ExternalArchiveInvoiceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalArchiveInvoiceCodeField, value) != true)) {
                    this.ExternalArchiveInvoiceCodeField = value;
                    this.RaisePropertyChanged("ExternalArchiveInvoiceCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceApprovalStatus[] IncludeApprovalStatusList {
            get {
                return this.IncludeApprovalStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeApprovalStatusListField, value) != true)) {
                    this.IncludeApprovalStatusListField = value;
                    this.RaisePropertyChanged("IncludeApprovalStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CanceledArchiveInvoiceReportSendingStatus[] IncludeCancellationReportSendingStatusList {
            get {
                return this.IncludeCancellationReportSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeCancellationReportSendingStatusListField, value) != true)) {
                    this.IncludeCancellationReportSendingStatusListField = value;
                    this.RaisePropertyChanged("IncludeCancellationReportSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceReportSendingStatus[] IncludeReportSendingStatusList {
            get {
                return this.IncludeReportSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeReportSendingStatusListField, value) != true)) {
                    this.IncludeReportSendingStatusListField = value;
                    this.RaisePropertyChanged("IncludeReportSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceSendingStatus[] IncludeSendingStatusList {
            get {
                return this.IncludeSendingStatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludeSendingStatusListField, value) != true)) {
                    this.IncludeSendingStatusListField = value;
                    this.RaisePropertyChanged("IncludeSendingStatusList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceStatus[] IncludeStatusList {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<InvoiceType> InvoiceType {
            get {
                return this.InvoiceTypeField;
            }
            set {
                if ((this.InvoiceTypeField.Equals(value) != true)) {
                    this.InvoiceTypeField = value;
                    this.RaisePropertyChanged("InvoiceType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCancelled {
            get {
                return this.IsCancelledField;
            }
            set {
                if ((this.IsCancelledField.Equals(value) != true)) {
                    this.IsCancelledField = value;
                    this.RaisePropertyChanged("IsCancelled");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsInvoicePaid {
            get {
                return this.IsInvoicePaidField;
            }
            set {
                if ((this.IsInvoicePaidField.Equals(value) != true)) {
                    this.IsInvoicePaidField = value;
                    this.RaisePropertyChanged("IsInvoicePaid");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxApprovalDate {
            get {
                return this.MaxApprovalDateField;
            }
            set {
                if ((this.MaxApprovalDateField.Equals(value) != true)) {
                    this.MaxApprovalDateField = value;
                    this.RaisePropertyChanged("MaxApprovalDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxInvoiceCreationDate {
            get {
                return this.MaxInvoiceCreationDateField;
            }
            set {
                if ((this.MaxInvoiceCreationDateField.Equals(value) != true)) {
                    this.MaxInvoiceCreationDateField = value;
                    this.RaisePropertyChanged("MaxInvoiceCreationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxInvoiceDate {
            get {
                return this.MaxInvoiceDateField;
            }
            set {
                if ((this.MaxInvoiceDateField.Equals(value) != true)) {
                    this.MaxInvoiceDateField = value;
                    this.RaisePropertyChanged("MaxInvoiceDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaxInvoiceNumber {
            get {
                return this.MaxInvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MaxInvoiceNumberField, value) != true)) {
                    this.MaxInvoiceNumberField = value;
                    this.RaisePropertyChanged("MaxInvoiceNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxLastPaymentDate {
            get {
                return this.MaxLastPaymentDateField;
            }
            set {
                if ((this.MaxLastPaymentDateField.Equals(value) != true)) {
                    this.MaxLastPaymentDateField = value;
                    this.RaisePropertyChanged("MaxLastPaymentDate");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxPaymentDate {
            get {
                return this.MaxPaymentDateField;
            }
            set {
                if ((this.MaxPaymentDateField.Equals(value) != true)) {
                    this.MaxPaymentDateField = value;
                    this.RaisePropertyChanged("MaxPaymentDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MaxTotalPayableAmount {
            get {
                return this.MaxTotalPayableAmountField;
            }
            set {
                if ((this.MaxTotalPayableAmountField.Equals(value) != true)) {
                    this.MaxTotalPayableAmountField = value;
                    this.RaisePropertyChanged("MaxTotalPayableAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinApprovalDate {
            get {
                return this.MinApprovalDateField;
            }
            set {
                if ((this.MinApprovalDateField.Equals(value) != true)) {
                    this.MinApprovalDateField = value;
                    this.RaisePropertyChanged("MinApprovalDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinInvoiceCreationDate {
            get {
                return this.MinInvoiceCreationDateField;
            }
            set {
                if ((this.MinInvoiceCreationDateField.Equals(value) != true)) {
                    this.MinInvoiceCreationDateField = value;
                    this.RaisePropertyChanged("MinInvoiceCreationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinInvoiceDate {
            get {
                return this.MinInvoiceDateField;
            }
            set {
                if ((this.MinInvoiceDateField.Equals(value) != true)) {
                    this.MinInvoiceDateField = value;
                    this.RaisePropertyChanged("MinInvoiceDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinInvoiceNumber {
            get {
                return this.MinInvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MinInvoiceNumberField, value) != true)) {
                    this.MinInvoiceNumberField = value;
                    this.RaisePropertyChanged("MinInvoiceNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinLastPaymentDate {
            get {
                return this.MinLastPaymentDateField;
            }
            set {
                if ((this.MinLastPaymentDateField.Equals(value) != true)) {
                    this.MinLastPaymentDateField = value;
                    this.RaisePropertyChanged("MinLastPaymentDate");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinPaymentDate {
            get {
                return this.MinPaymentDateField;
            }
            set {
                if ((this.MinPaymentDateField.Equals(value) != true)) {
                    this.MinPaymentDateField = value;
                    this.RaisePropertyChanged("MinPaymentDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinTotalPayableAmount {
            get {
                return this.MinTotalPayableAmountField;
            }
            set {
                if ((this.MinTotalPayableAmountField.Equals(value) != true)) {
                    this.MinTotalPayableAmountField = value;
                    this.RaisePropertyChanged("MinTotalPayableAmount");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceResultSet ResultSet {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SendingType> SendingType {
            get {
                return this.SendingTypeField;
            }
            set {
                if ((this.SendingTypeField.Equals(value) != true)) {
                    this.SendingTypeField = value;
                    this.RaisePropertyChanged("SendingType");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class ArchiveInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDirectionType InvoiceDirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvoiceETTNListField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDirectionType InvoiceDirection {
            get {
                return this.InvoiceDirectionField;
            }
            set {
                if ((this.InvoiceDirectionField.Equals(value) != true)) {
                    this.InvoiceDirectionField = value;
                    this.RaisePropertyChanged("InvoiceDirection");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvoiceETTNList {
            get {
                return this.InvoiceETTNListField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceETTNListField, value) != true)) {
                    this.InvoiceETTNListField = value;
                    this.RaisePropertyChanged("InvoiceETTNList");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeArchiveInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class DeArchiveInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDirectionType InvoiceDirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvoiceETTNListField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDirectionType InvoiceDirection {
            get {
                return this.InvoiceDirectionField;
            }
            set {
                if ((this.InvoiceDirectionField.Equals(value) != true)) {
                    this.InvoiceDirectionField = value;
                    this.RaisePropertyChanged("InvoiceDirection");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvoiceETTNList {
            get {
                return this.InvoiceETTNListField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceETTNListField, value) != true)) {
                    this.InvoiceETTNListField = value;
                    this.RaisePropertyChanged("InvoiceETTNList");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelArchiveInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class CancelArchiveInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceCancellation[] ArchiveInvoiceListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceCancellation[] ArchiveInvoiceList {
            get {
                return this.ArchiveInvoiceListField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveInvoiceListField, value) != true)) {
                    this.ArchiveInvoiceListField = value;
                    this.RaisePropertyChanged("ArchiveInvoiceList");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendArchiveInvoiceReportRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class SendArchiveInvoiceReportRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastDateField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastDate {
            get {
                return this.LastDateField;
            }
            set {
                if ((this.LastDateField.Equals(value) != true)) {
                    this.LastDateField = value;
                    this.RaisePropertyChanged("LastDate");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchArchiveInvoiceReportRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class SearchArchiveInvoiceReportRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArchiveInvoiceReportGroupNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArchiveInvoiceReportNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveInvoiceReportGroupNumber {
            get {
                return this.ArchiveInvoiceReportGroupNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveInvoiceReportGroupNumberField, value) != true)) {
                    this.ArchiveInvoiceReportGroupNumberField = value;
                    this.RaisePropertyChanged("ArchiveInvoiceReportGroupNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveInvoiceReportNumber {
            get {
                return this.ArchiveInvoiceReportNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveInvoiceReportNumberField, value) != true)) {
                    this.ArchiveInvoiceReportNumberField = value;
                    this.RaisePropertyChanged("ArchiveInvoiceReportNumber");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendArchiveInvoiceMailRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class SendArchiveInvoiceMailRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        /// <remarks/>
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
    }
}
