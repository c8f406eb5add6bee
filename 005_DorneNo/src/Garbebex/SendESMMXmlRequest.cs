namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendESMMXmlRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendESMMXmlRequest : DorneNo.Garbebex.BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ESMMField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ESMM {
            get {
                return this.ESMMField;
            }
            set {
                if ((object.ReferenceEquals(this.ESMMField, value) != true)) {
                    this.ESMMField = value;
                    this.RaisePropertyChanged("ESMM");
                }
            }
        }
    }
}
