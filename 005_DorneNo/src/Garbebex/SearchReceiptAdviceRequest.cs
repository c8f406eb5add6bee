namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchReceiptAdviceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SearchReceiptAdviceRequest : DorneNo.Garbebex.BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnvelopeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.InvoiceDetailStatus[] ExcludeDetailStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.InvoiceStatus[] ExcludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalReceiptAdviceCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.InvoiceDetailStatus[] IncludeDetailStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.InvoiceStatus[] IncludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxOrderDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxReceiptAdviceCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxReceiptAdviceDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaxReceiptAdviceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinOrderDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinReceiptAdviceCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinReceiptAdviceDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinReceiptAdviceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.PaginationInfoRequest PagingRequestField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.InvoiceDirectionType ReceiptAdviceDirectionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<DorneNo.Garbebex.ReceiptAdviceType> ReceiptAdviceTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTaxCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.ReceiptAdviceResultSet ResultSetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<DorneNo.Garbebex.DespatchAdviceScenarioType> ScenarioTypeField;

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
        public DorneNo.Garbebex.InvoiceDetailStatus[] ExcludeDetailStatusList {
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
        public DorneNo.Garbebex.InvoiceStatus[] ExcludeStatusList {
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
        public string ExternalReceiptAdviceCode {
            get {
                return this.ExternalReceiptAdviceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalReceiptAdviceCodeField, value) != true)) {
                    this.ExternalReceiptAdviceCodeField = value;
                    this.RaisePropertyChanged("ExternalReceiptAdviceCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.InvoiceDetailStatus[] IncludeDetailStatusList {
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
        public DorneNo.Garbebex.InvoiceStatus[] IncludeStatusList {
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
        public System.Nullable<System.DateTime> MaxReceiptAdviceCreationDate {
            get {
                return this.MaxReceiptAdviceCreationDateField;
            }
            set {
                if ((this.MaxReceiptAdviceCreationDateField.Equals(value) != true)) {
                    this.MaxReceiptAdviceCreationDateField = value;
                    this.RaisePropertyChanged("MaxReceiptAdviceCreationDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxReceiptAdviceDate {
            get {
                return this.MaxReceiptAdviceDateField;
            }
            set {
                if ((this.MaxReceiptAdviceDateField.Equals(value) != true)) {
                    this.MaxReceiptAdviceDateField = value;
                    this.RaisePropertyChanged("MaxReceiptAdviceDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaxReceiptAdviceNumber {
            get {
                return this.MaxReceiptAdviceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MaxReceiptAdviceNumberField, value) != true)) {
                    this.MaxReceiptAdviceNumberField = value;
                    this.RaisePropertyChanged("MaxReceiptAdviceNumber");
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
        public System.Nullable<System.DateTime> MinReceiptAdviceCreationDate {
            get {
                return this.MinReceiptAdviceCreationDateField;
            }
            set {
                if ((this.MinReceiptAdviceCreationDateField.Equals(value) != true)) {
                    this.MinReceiptAdviceCreationDateField = value;
                    this.RaisePropertyChanged("MinReceiptAdviceCreationDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinReceiptAdviceDate {
            get {
                return this.MinReceiptAdviceDateField;
            }
            set {
                if ((this.MinReceiptAdviceDateField.Equals(value) != true)) {
                    this.MinReceiptAdviceDateField = value;
                    this.RaisePropertyChanged("MinReceiptAdviceDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinReceiptAdviceNumber {
            get {
                return this.MinReceiptAdviceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MinReceiptAdviceNumberField, value) != true)) {
                    this.MinReceiptAdviceNumberField = value;
                    this.RaisePropertyChanged("MinReceiptAdviceNumber");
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
        public DorneNo.Garbebex.PaginationInfoRequest PagingRequest {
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
        public DorneNo.Garbebex.InvoiceDirectionType ReceiptAdviceDirection {
            get {
                return this.ReceiptAdviceDirectionField;
            }
            set {
                if ((this.ReceiptAdviceDirectionField.Equals(value) != true)) {
                    this.ReceiptAdviceDirectionField = value;
                    this.RaisePropertyChanged("ReceiptAdviceDirection");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DorneNo.Garbebex.ReceiptAdviceType> ReceiptAdviceType {
            get {
                return this.ReceiptAdviceTypeField;
            }
            set {
                if ((this.ReceiptAdviceTypeField.Equals(value) != true)) {
                    this.ReceiptAdviceTypeField = value;
                    this.RaisePropertyChanged("ReceiptAdviceType");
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
        public DorneNo.Garbebex.ReceiptAdviceResultSet ResultSet {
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
        public System.Nullable<DorneNo.Garbebex.DespatchAdviceScenarioType> ScenarioType {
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
