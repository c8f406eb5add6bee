namespace DorneNo.Garbebex
{
    using System.Runtime.Serialization;

    /// <summary>
    /// ValidateUserCompanyRequest
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateUserCompanyRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public class ValidateUserCompanyRequest : BaseRequest
    {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UserPasswordField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UserTaxCodeField;
        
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
        public string UserPassword {
            get {
                return this.UserPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordField, value) != true)) {
                    this.UserPasswordField = value;
                    this.RaisePropertyChanged("UserPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserTaxCode {
            get {
                return this.UserTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTaxCodeField, value) != true)) {
                    this.UserTaxCodeField = value;
                    this.RaisePropertyChanged("UserTaxCode");
                }
            }
        }
    }
}
