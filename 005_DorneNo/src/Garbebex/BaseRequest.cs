namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BaseRequest", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendInvoiceXmlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendInvoiceXmlWithoutInvoiceNumberRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendCurrencyInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendInsuranceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendArchiveInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendArchiveInvoiceXmlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendArchiveInvoiceXmlWithoutInvoiceNumberRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendInvoiceReplyRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateInvoiceStateRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DirectInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchAllInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchExternalInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchArchiveInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchiveInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeArchiveInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelArchiveInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendArchiveInvoiceReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchArchiveInvoiceReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendArchiveInvoiceMailRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAbbreviationReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAbbreviationDetailReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateReturnReceiptRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendDespatchAdviceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendDespatchAdviceXmlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendDespatchAdviceXmlWithoutDespatchAdviceNumberRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchDespatchAdviceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendReceiptAdviceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendReceiptAdviceXmlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchReceiptAdviceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendESMMRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendESMMXmlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchESMMRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelESMMRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetBalanceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetVendorRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateUserCompanyRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendInvoiceRequest))]
    public class BaseRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
