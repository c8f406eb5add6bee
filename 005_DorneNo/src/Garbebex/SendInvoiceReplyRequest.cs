namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendInvoiceReplyRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public partial class SendInvoiceReplyRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceReply[] InvoiceRepliesField;
        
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
        public InvoiceReply[] InvoiceReplies {
            get {
                return this.InvoiceRepliesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceRepliesField, value) != true)) {
                    this.InvoiceRepliesField = value;
                    this.RaisePropertyChanged("InvoiceReplies");
                }
            }
        }
    }
}
