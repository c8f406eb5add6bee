namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectInvoiceRequest", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    [System.SerializableAttribute()]
    public partial class DirectInvoiceRequest : BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvoiceEttnListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewCompanyVendorNumberField;
        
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
        public string[] InvoiceEttnList {
            get {
                return this.InvoiceEttnListField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceEttnListField, value) != true)) {
                    this.InvoiceEttnListField = value;
                    this.RaisePropertyChanged("InvoiceEttnList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewCompanyVendorNumber {
            get {
                return this.NewCompanyVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NewCompanyVendorNumberField, value) != true)) {
                    this.NewCompanyVendorNumberField = value;
                    this.RaisePropertyChanged("NewCompanyVendorNumber");
                }
            }
        }
    }
}
