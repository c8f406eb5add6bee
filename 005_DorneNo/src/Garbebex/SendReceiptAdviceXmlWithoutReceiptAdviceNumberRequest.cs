namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendReceiptAdviceXmlWithoutReceiptAdviceNumberRequest : DorneNo.Garbebex.BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorneNo.Garbebex.ReceiptAdviceXml[] ReceiptAdvicesField;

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
        public DorneNo.Garbebex.ReceiptAdviceXml[] ReceiptAdvices {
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
