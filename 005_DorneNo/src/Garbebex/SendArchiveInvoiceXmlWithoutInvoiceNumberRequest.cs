namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendArchiveInvoiceXmlWithoutInvoiceNumberRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public partial class SendArchiveInvoiceXmlWithoutInvoiceNumberRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArchiveInvoiceXml[] ArchiveInvoicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveInvoiceXml[] ArchiveInvoices {
            get {
                return this.ArchiveInvoicesField;
            }
            set {
                if ((object.ReferenceEquals(this.ArchiveInvoicesField, value) != true)) {
                    this.ArchiveInvoicesField = value;
                    this.RaisePropertyChanged("ArchiveInvoices");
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
    }
}
