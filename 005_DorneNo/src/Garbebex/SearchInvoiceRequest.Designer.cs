namespace DorneNo.Garbebex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SearchInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] DispatchNumberListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnvelopeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDetailStatus[] ExcludeDetailStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceStatus[] ExcludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalInvoiceCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDetailStatus[] IncludeDetailStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceStatus[] IncludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDirectionType InvoiceDirectionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<InvoiceType> InvoiceTypeField;
        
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
        private string[] OrderNumberListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaginationInfoRequest PagingRequestField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceResultSet ResultSetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ScenarioType> ScenarioTypeField;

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
        public string[] DispatchNumberList {
            get {
                return this.DispatchNumberListField;
            }
            set {
                if ((object.ReferenceEquals(this.DispatchNumberListField, value) != true)) {
                    this.DispatchNumberListField = value;
                    this.RaisePropertyChanged("DispatchNumberList");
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
        public string ExternalInvoiceCode {
            get {
                return this.ExternalInvoiceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalInvoiceCodeField, value) != true)) {
                    this.ExternalInvoiceCodeField = value;
                    this.RaisePropertyChanged("ExternalInvoiceCode");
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
        public string[] OrderNumberList {
            get {
                return this.OrderNumberListField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderNumberListField, value) != true)) {
                    this.OrderNumberListField = value;
                    this.RaisePropertyChanged("OrderNumberList");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ScenarioType> ScenarioType {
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
}
