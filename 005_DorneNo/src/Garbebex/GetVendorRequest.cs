namespace DorneNo.Garbebex
{
    using System.Runtime.Serialization;

    /// <summary>
    /// GetVendorRequest
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetVendorRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class GetVendorRequest : BaseRequest
    {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CompanyTaxCodeField;
        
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
    }
}
