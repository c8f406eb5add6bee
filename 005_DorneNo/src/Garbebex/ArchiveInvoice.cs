namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveInvoice", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public class ArchiveInvoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentReference[] AdditionalDocumentReferencesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ApprovalDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ArchiveInvoiceApprovalStatus> ApprovalStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArchiveCancellationReportNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArchiveDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArchiveInvoiceExternalUrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArchiveReportNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal[] BankAccountListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CanceledArchiveInvoiceReportSendingStatus> CancellationReportSendingStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Address CompanyBranchAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CrossRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CrossRateDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dispatch[] DispatchListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ETTNField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExportRegisteredReasonCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalArchiveInvoiceCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallationNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceAdditionalIdentityInfo InvoiceAdditionalIdentityInfoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceAttachment[] InvoiceAttachmentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvoiceCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InvoiceDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceDetail[] InvoiceDetailsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceExpense[] InvoiceExpensesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] InvoicePdfField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Tax[] InvoiceTotalTaxListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceType InvoiceTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] InvoiceXmlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsArchivedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastPaymentDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] NotesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OrderDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Payment PaymentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AddressBookEntry ReceiverField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Address ReceiverBranchAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ArchiveInvoiceReportSendingStatus> ReportSendingStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReturnInvoiceDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnInvoiceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnReasonField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SendMailAutomaticallyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ArchiveInvoiceSendingStatus> SendingStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ArchiveInvoiceStatus> StatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxExemptionReasonField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalDiscountAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalLineExtensionAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalPayableAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalTaxInclusiveAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalVATAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSellingInfo WebSellingInfoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] XsltTemplateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountingCost {
            get {
                return this.AccountingCostField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingCostField, value) != true)) {
                    this.AccountingCostField = value;
                    this.RaisePropertyChanged("AccountingCost");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentReference[] AdditionalDocumentReferences {
            get {
                return this.AdditionalDocumentReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalDocumentReferencesField, value) != true)) {
                    this.AdditionalDocumentReferencesField = value;
                    this.RaisePropertyChanged("AdditionalDocumentReferences");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalDate {
            get {
                return this.ApprovalDateField;
            }
            set {
                if ((this.ApprovalDateField.Equals(value) != true)) {
                    this.ApprovalDateField = value;
                    this.RaisePropertyChanged("ApprovalDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ArchiveInvoiceApprovalStatus> ApprovalStatus {
            get {
                return this.ApprovalStatusField;
            }
            set {
                if ((this.ApprovalStatusField.Equals(value) != true)) {
                    this.ApprovalStatusField = value;
                    this.RaisePropertyChanged("ApprovalStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveCancellationReportNumber {
            get {
                return this.ArchiveCancellationReportNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveCancellationReportNumberField, value) != true)) {
                    this.ArchiveCancellationReportNumberField = value;
                    this.RaisePropertyChanged("ArchiveCancellationReportNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArchiveDate {
            get {
                return this.ArchiveDateField;
            }
            set {
                if ((this.ArchiveDateField.Equals(value) != true)) {
                    this.ArchiveDateField = value;
                    this.RaisePropertyChanged("ArchiveDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveInvoiceExternalUrl {
            get {
                return this.ArchiveInvoiceExternalUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveInvoiceExternalUrlField, value) != true)) {
                    this.ArchiveInvoiceExternalUrlField = value;
                    this.RaisePropertyChanged("ArchiveInvoiceExternalUrl");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveReportNumber {
            get {
                return this.ArchiveReportNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveReportNumberField, value) != true)) {
                    this.ArchiveReportNumberField = value;
                    this.RaisePropertyChanged("ArchiveReportNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] BankAccountList {
            get {
                return this.BankAccountListField;
            }
            set {
                if ((object.ReferenceEquals(this.BankAccountListField, value) != true)) {
                    this.BankAccountListField = value;
                    this.RaisePropertyChanged("BankAccountList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CanceledArchiveInvoiceReportSendingStatus> CancellationReportSendingStatus {
            get {
                return this.CancellationReportSendingStatusField;
            }
            set {
                if ((this.CancellationReportSendingStatusField.Equals(value) != true)) {
                    this.CancellationReportSendingStatusField = value;
                    this.RaisePropertyChanged("CancellationReportSendingStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Address CompanyBranchAddress {
            get {
                return this.CompanyBranchAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyBranchAddressField, value) != true)) {
                    this.CompanyBranchAddressField = value;
                    this.RaisePropertyChanged("CompanyBranchAddress");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CrossRate {
            get {
                return this.CrossRateField;
            }
            set {
                if ((this.CrossRateField.Equals(value) != true)) {
                    this.CrossRateField = value;
                    this.RaisePropertyChanged("CrossRate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CrossRateDate {
            get {
                return this.CrossRateDateField;
            }
            set {
                if ((this.CrossRateDateField.Equals(value) != true)) {
                    this.CrossRateDateField = value;
                    this.RaisePropertyChanged("CrossRateDate");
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
        public Dispatch[] DispatchList {
            get {
                return this.DispatchListField;
            }
            set {
                if ((object.ReferenceEquals(this.DispatchListField, value) != true)) {
                    this.DispatchListField = value;
                    this.RaisePropertyChanged("DispatchList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETTN {
            get {
                return this.ETTNField;
            }
            set {
                if ((object.ReferenceEquals(this.ETTNField, value) != true)) {
                    this.ETTNField = value;
                    this.RaisePropertyChanged("ETTN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportRegisteredReasonCode {
            get {
                return this.ExportRegisteredReasonCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExportRegisteredReasonCodeField, value) != true)) {
                    this.ExportRegisteredReasonCodeField = value;
                    this.RaisePropertyChanged("ExportRegisteredReasonCode");
                }
            }
        }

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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallationNumber {
            get {
                return this.InstallationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallationNumberField, value) != true)) {
                    this.InstallationNumberField = value;
                    this.RaisePropertyChanged("InstallationNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceAdditionalIdentityInfo InvoiceAdditionalIdentityInfo {
            get {
                return this.InvoiceAdditionalIdentityInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAdditionalIdentityInfoField, value) != true)) {
                    this.InvoiceAdditionalIdentityInfoField = value;
                    this.RaisePropertyChanged("InvoiceAdditionalIdentityInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceAttachment[] InvoiceAttachments {
            get {
                return this.InvoiceAttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAttachmentsField, value) != true)) {
                    this.InvoiceAttachmentsField = value;
                    this.RaisePropertyChanged("InvoiceAttachments");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvoiceCreationDate {
            get {
                return this.InvoiceCreationDateField;
            }
            set {
                if ((this.InvoiceCreationDateField.Equals(value) != true)) {
                    this.InvoiceCreationDateField = value;
                    this.RaisePropertyChanged("InvoiceCreationDate");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceDetail[] InvoiceDetails {
            get {
                return this.InvoiceDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceDetailsField, value) != true)) {
                    this.InvoiceDetailsField = value;
                    this.RaisePropertyChanged("InvoiceDetails");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceExpense[] InvoiceExpenses {
            get {
                return this.InvoiceExpensesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceExpensesField, value) != true)) {
                    this.InvoiceExpensesField = value;
                    this.RaisePropertyChanged("InvoiceExpenses");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber {
            get {
                return this.InvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceNumberField, value) != true)) {
                    this.InvoiceNumberField = value;
                    this.RaisePropertyChanged("InvoiceNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] InvoicePdf {
            get {
                return this.InvoicePdfField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoicePdfField, value) != true)) {
                    this.InvoicePdfField = value;
                    this.RaisePropertyChanged("InvoicePdf");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Tax[] InvoiceTotalTaxList {
            get {
                return this.InvoiceTotalTaxListField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceTotalTaxListField, value) != true)) {
                    this.InvoiceTotalTaxListField = value;
                    this.RaisePropertyChanged("InvoiceTotalTaxList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceType InvoiceType {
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
        public byte[] InvoiceXml {
            get {
                return this.InvoiceXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceXmlField, value) != true)) {
                    this.InvoiceXmlField = value;
                    this.RaisePropertyChanged("InvoiceXml");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsArchived {
            get {
                return this.IsArchivedField;
            }
            set {
                if ((this.IsArchivedField.Equals(value) != true)) {
                    this.IsArchivedField = value;
                    this.RaisePropertyChanged("IsArchived");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPaymentDate {
            get {
                return this.LastPaymentDateField;
            }
            set {
                if ((this.LastPaymentDateField.Equals(value) != true)) {
                    this.LastPaymentDateField = value;
                    this.RaisePropertyChanged("LastPaymentDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                if ((this.OrderDateField.Equals(value) != true)) {
                    this.OrderDateField = value;
                    this.RaisePropertyChanged("OrderDate");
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
        public Payment Payment {
            get {
                return this.PaymentField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentField, value) != true)) {
                    this.PaymentField = value;
                    this.RaisePropertyChanged("Payment");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddressBookEntry Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Address ReceiverBranchAddress {
            get {
                return this.ReceiverBranchAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverBranchAddressField, value) != true)) {
                    this.ReceiverBranchAddressField = value;
                    this.RaisePropertyChanged("ReceiverBranchAddress");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ArchiveInvoiceReportSendingStatus> ReportSendingStatus {
            get {
                return this.ReportSendingStatusField;
            }
            set {
                if ((this.ReportSendingStatusField.Equals(value) != true)) {
                    this.ReportSendingStatusField = value;
                    this.RaisePropertyChanged("ReportSendingStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReturnInvoiceDate {
            get {
                return this.ReturnInvoiceDateField;
            }
            set {
                if ((this.ReturnInvoiceDateField.Equals(value) != true)) {
                    this.ReturnInvoiceDateField = value;
                    this.RaisePropertyChanged("ReturnInvoiceDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnInvoiceNumber {
            get {
                return this.ReturnInvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnInvoiceNumberField, value) != true)) {
                    this.ReturnInvoiceNumberField = value;
                    this.RaisePropertyChanged("ReturnInvoiceNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReason {
            get {
                return this.ReturnReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnReasonField, value) != true)) {
                    this.ReturnReasonField = value;
                    this.RaisePropertyChanged("ReturnReason");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendMailAutomatically {
            get {
                return this.SendMailAutomaticallyField;
            }
            set {
                if ((this.SendMailAutomaticallyField.Equals(value) != true)) {
                    this.SendMailAutomaticallyField = value;
                    this.RaisePropertyChanged("SendMailAutomatically");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ArchiveInvoiceSendingStatus> SendingStatus {
            get {
                return this.SendingStatusField;
            }
            set {
                if ((this.SendingStatusField.Equals(value) != true)) {
                    this.SendingStatusField = value;
                    this.RaisePropertyChanged("SendingStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ArchiveInvoiceStatus> Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxExemptionReason {
            get {
                return this.TaxExemptionReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxExemptionReasonField, value) != true)) {
                    this.TaxExemptionReasonField = value;
                    this.RaisePropertyChanged("TaxExemptionReason");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalDiscountAmount {
            get {
                return this.TotalDiscountAmountField;
            }
            set {
                if ((this.TotalDiscountAmountField.Equals(value) != true)) {
                    this.TotalDiscountAmountField = value;
                    this.RaisePropertyChanged("TotalDiscountAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalLineExtensionAmount {
            get {
                return this.TotalLineExtensionAmountField;
            }
            set {
                if ((this.TotalLineExtensionAmountField.Equals(value) != true)) {
                    this.TotalLineExtensionAmountField = value;
                    this.RaisePropertyChanged("TotalLineExtensionAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPayableAmount {
            get {
                return this.TotalPayableAmountField;
            }
            set {
                if ((this.TotalPayableAmountField.Equals(value) != true)) {
                    this.TotalPayableAmountField = value;
                    this.RaisePropertyChanged("TotalPayableAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalTaxInclusiveAmount {
            get {
                return this.TotalTaxInclusiveAmountField;
            }
            set {
                if ((this.TotalTaxInclusiveAmountField.Equals(value) != true)) {
                    this.TotalTaxInclusiveAmountField = value;
                    this.RaisePropertyChanged("TotalTaxInclusiveAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalVATAmount {
            get {
                return this.TotalVATAmountField;
            }
            set {
                if ((this.TotalVATAmountField.Equals(value) != true)) {
                    this.TotalVATAmountField = value;
                    this.RaisePropertyChanged("TotalVATAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSellingInfo WebSellingInfo {
            get {
                return this.WebSellingInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.WebSellingInfoField, value) != true)) {
                    this.WebSellingInfoField = value;
                    this.RaisePropertyChanged("WebSellingInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] XsltTemplate {
            get {
                return this.XsltTemplateField;
            }
            set {
                if ((object.ReferenceEquals(this.XsltTemplateField, value) != true)) {
                    this.XsltTemplateField = value;
                    this.RaisePropertyChanged("XsltTemplate");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
