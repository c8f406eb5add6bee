namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchESMMRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SearchESMMRequest : DorneNo.Garbebex.BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ArchivedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CompanyIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EttnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentApprovalStatus[] ExcludeApprovalStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.CanceledDocumentReportSendingStatus[] ExcludeCancellationReportSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentReportSendingStatus[] ExcludeReportSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentSendingStatus[] ExcludeSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentStatus[] ExcludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalDocumentNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IdMainCompanyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentApprovalStatus[] IncludeApprovalStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.CanceledDocumentReportSendingStatus[] IncludeCancellationReportSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentReportSendingStatus[] IncludeReportSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentSendingStatus[] IncludeSendingStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.DocumentStatus[] IncludeStatusListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsCanceledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MaxCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxDocumentCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaxDocumentDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MinCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinDocumentCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinDocumentDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.PaginationInfoRequest PagingRequestField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.ESMMResultSet ResultSetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VNKTCKNField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Archived {
            get {
                return this.ArchivedField;
            }
            set {
                if ((this.ArchivedField.Equals(value) != true)) {
                    this.ArchivedField = value;
                    this.RaisePropertyChanged("Archived");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CompanyId {
            get {
                return this.CompanyIdField;
            }
            set {
                if ((this.CompanyIdField.Equals(value) != true)) {
                    this.CompanyIdField = value;
                    this.RaisePropertyChanged("CompanyId");
                }
            }
        }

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
        public string DocumentNumber {
            get {
                return this.DocumentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentNumberField, value) != true)) {
                    this.DocumentNumberField = value;
                    this.RaisePropertyChanged("DocumentNumber");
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
        public DorneNo.Garbebex.DocumentApprovalStatus[] ExcludeApprovalStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.CanceledDocumentReportSendingStatus[] ExcludeCancellationReportSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentReportSendingStatus[] ExcludeReportSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentSendingStatus[] ExcludeSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentStatus[] ExcludeStatusList {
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
        public string ExternalDocumentNumber {
            get {
                return this.ExternalDocumentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalDocumentNumberField, value) != true)) {
                    this.ExternalDocumentNumberField = value;
                    this.RaisePropertyChanged("ExternalDocumentNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IdMainCompany {
            get {
                return this.IdMainCompanyField;
            }
            set {
                if ((this.IdMainCompanyField.Equals(value) != true)) {
                    this.IdMainCompanyField = value;
                    this.RaisePropertyChanged("IdMainCompany");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentApprovalStatus[] IncludeApprovalStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.CanceledDocumentReportSendingStatus[] IncludeCancellationReportSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentReportSendingStatus[] IncludeReportSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentSendingStatus[] IncludeSendingStatusList {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorneNo.Garbebex.DocumentStatus[] IncludeStatusList {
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
        public System.Nullable<bool> IsCanceled {
            get {
                return this.IsCanceledField;
            }
            set {
                if ((this.IsCanceledField.Equals(value) != true)) {
                    this.IsCanceledField = value;
                    this.RaisePropertyChanged("IsCanceled");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MaxCost {
            get {
                return this.MaxCostField;
            }
            set {
                if ((this.MaxCostField.Equals(value) != true)) {
                    this.MaxCostField = value;
                    this.RaisePropertyChanged("MaxCost");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxDocumentCreationDate {
            get {
                return this.MaxDocumentCreationDateField;
            }
            set {
                if ((this.MaxDocumentCreationDateField.Equals(value) != true)) {
                    this.MaxDocumentCreationDateField = value;
                    this.RaisePropertyChanged("MaxDocumentCreationDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxDocumentDate {
            get {
                return this.MaxDocumentDateField;
            }
            set {
                if ((this.MaxDocumentDateField.Equals(value) != true)) {
                    this.MaxDocumentDateField = value;
                    this.RaisePropertyChanged("MaxDocumentDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinCost {
            get {
                return this.MinCostField;
            }
            set {
                if ((this.MinCostField.Equals(value) != true)) {
                    this.MinCostField = value;
                    this.RaisePropertyChanged("MinCost");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinDocumentCreationDate {
            get {
                return this.MinDocumentCreationDateField;
            }
            set {
                if ((this.MinDocumentCreationDateField.Equals(value) != true)) {
                    this.MinDocumentCreationDateField = value;
                    this.RaisePropertyChanged("MinDocumentCreationDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinDocumentDate {
            get {
                return this.MinDocumentDateField;
            }
            set {
                if ((this.MinDocumentDateField.Equals(value) != true)) {
                    this.MinDocumentDateField = value;
                    this.RaisePropertyChanged("MinDocumentDate");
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
        public DorneNo.Garbebex.ESMMResultSet ResultSet {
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
        public string SchemaName {
            get {
                return this.SchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaNameField, value) != true)) {
                    this.SchemaNameField = value;
                    this.RaisePropertyChanged("SchemaName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VNKTCKN {
            get {
                return this.VNKTCKNField;
            }
            set {
                if ((object.ReferenceEquals(this.VNKTCKNField, value) != true)) {
                    this.VNKTCKNField = value;
                    this.RaisePropertyChanged("VNKTCKN");
                }
            }
        }
    }
}
