namespace DorneNo.Garbebex
{
    using System.Runtime.Serialization;

    /// <summary>
    /// SendInvoiceRequest
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class SendInvoiceRequest : BaseRequest
    {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalField()]
        private Invoice[] InvoicesField;
        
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
        public Invoice[] Invoices {
            get {
                return this.InvoicesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoicesField, value) != true)) {
                    this.InvoicesField = value;
                    this.RaisePropertyChanged("Invoices");
                }
            }
        }
    }
}
