namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceAdditionalIdentityInfo", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public partial class InvoiceAdditionalIdentityInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommercialRegisterNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CounterNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DistributorNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EpdkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarmerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntermediaryCorporationTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntermediaryCorporationVknField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufacturerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MersisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasaportNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlumbingNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProducerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubscriberNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TapdkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TcknField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VknField;
        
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
        public string BranchNo {
            get {
                return this.BranchNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchNoField, value) != true)) {
                    this.BranchNoField = value;
                    this.RaisePropertyChanged("BranchNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommercialRegisterNo {
            get {
                return this.CommercialRegisterNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CommercialRegisterNoField, value) != true)) {
                    this.CommercialRegisterNoField = value;
                    this.RaisePropertyChanged("CommercialRegisterNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CounterNo {
            get {
                return this.CounterNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CounterNoField, value) != true)) {
                    this.CounterNoField = value;
                    this.RaisePropertyChanged("CounterNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNo {
            get {
                return this.CustomerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNoField, value) != true)) {
                    this.CustomerNoField = value;
                    this.RaisePropertyChanged("CustomerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DistributorNo {
            get {
                return this.DistributorNoField;
            }
            set {
                if ((object.ReferenceEquals(this.DistributorNoField, value) != true)) {
                    this.DistributorNoField = value;
                    this.RaisePropertyChanged("DistributorNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EpdkNo {
            get {
                return this.EpdkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.EpdkNoField, value) != true)) {
                    this.EpdkNoField = value;
                    this.RaisePropertyChanged("EpdkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FarmerNo {
            get {
                return this.FarmerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.FarmerNoField, value) != true)) {
                    this.FarmerNoField = value;
                    this.RaisePropertyChanged("FarmerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileNo {
            get {
                return this.FileNoField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNoField, value) != true)) {
                    this.FileNoField = value;
                    this.RaisePropertyChanged("FileNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediaryCorporationTag {
            get {
                return this.IntermediaryCorporationTagField;
            }
            set {
                if ((object.ReferenceEquals(this.IntermediaryCorporationTagField, value) != true)) {
                    this.IntermediaryCorporationTagField = value;
                    this.RaisePropertyChanged("IntermediaryCorporationTag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediaryCorporationVkn {
            get {
                return this.IntermediaryCorporationVknField;
            }
            set {
                if ((object.ReferenceEquals(this.IntermediaryCorporationVknField, value) != true)) {
                    this.IntermediaryCorporationVknField = value;
                    this.RaisePropertyChanged("IntermediaryCorporationVkn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerNo {
            get {
                return this.ManufacturerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerNoField, value) != true)) {
                    this.ManufacturerNoField = value;
                    this.RaisePropertyChanged("ManufacturerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MersisNo {
            get {
                return this.MersisNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MersisNoField, value) != true)) {
                    this.MersisNoField = value;
                    this.RaisePropertyChanged("MersisNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PasaportNo {
            get {
                return this.PasaportNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PasaportNoField, value) != true)) {
                    this.PasaportNoField = value;
                    this.RaisePropertyChanged("PasaportNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientNo {
            get {
                return this.PatientNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientNoField, value) != true)) {
                    this.PatientNoField = value;
                    this.RaisePropertyChanged("PatientNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNo {
            get {
                return this.PhoneNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNoField, value) != true)) {
                    this.PhoneNoField = value;
                    this.RaisePropertyChanged("PhoneNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlumbingNo {
            get {
                return this.PlumbingNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PlumbingNoField, value) != true)) {
                    this.PlumbingNoField = value;
                    this.RaisePropertyChanged("PlumbingNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProducerNo {
            get {
                return this.ProducerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProducerNoField, value) != true)) {
                    this.ProducerNoField = value;
                    this.RaisePropertyChanged("ProducerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerNo {
            get {
                return this.SellerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerNoField, value) != true)) {
                    this.SellerNoField = value;
                    this.RaisePropertyChanged("SellerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceNo {
            get {
                return this.ServiceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceNoField, value) != true)) {
                    this.ServiceNoField = value;
                    this.RaisePropertyChanged("ServiceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubscriberNo {
            get {
                return this.SubscriberNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriberNoField, value) != true)) {
                    this.SubscriberNoField = value;
                    this.RaisePropertyChanged("SubscriberNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TapdkNo {
            get {
                return this.TapdkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TapdkNoField, value) != true)) {
                    this.TapdkNoField = value;
                    this.RaisePropertyChanged("TapdkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tckn {
            get {
                return this.TcknField;
            }
            set {
                if ((object.ReferenceEquals(this.TcknField, value) != true)) {
                    this.TcknField = value;
                    this.RaisePropertyChanged("Tckn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vkn {
            get {
                return this.VknField;
            }
            set {
                if ((object.ReferenceEquals(this.VknField, value) != true)) {
                    this.VknField = value;
                    this.RaisePropertyChanged("Vkn");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Payment", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public partial class Payment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceETTNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Account PaymentAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentChannel PaymentChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentChannelCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PaymentDateField;
        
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
        public string InvoiceETTN {
            get {
                return this.InvoiceETTNField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceETTNField, value) != true)) {
                    this.InvoiceETTNField = value;
                    this.RaisePropertyChanged("InvoiceETTN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Account PaymentAccount {
            get {
                return this.PaymentAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentAccountField, value) != true)) {
                    this.PaymentAccountField = value;
                    this.RaisePropertyChanged("PaymentAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentChannel PaymentChannel {
            get {
                return this.PaymentChannelField;
            }
            set {
                if ((this.PaymentChannelField.Equals(value) != true)) {
                    this.PaymentChannelField = value;
                    this.RaisePropertyChanged("PaymentChannel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentChannelCode {
            get {
                return this.PaymentChannelCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentChannelCodeField, value) != true)) {
                    this.PaymentChannelCodeField = value;
                    this.RaisePropertyChanged("PaymentChannelCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PaymentDate {
            get {
                return this.PaymentDateField;
            }
            set {
                if ((this.PaymentDateField.Equals(value) != true)) {
                    this.PaymentDateField = value;
                    this.RaisePropertyChanged("PaymentDate");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSellingInfo", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public partial class WebSellingInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Carrier CarrierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPaymentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentMediatorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentType PaymentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SendingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebAddressField;
        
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
        public Carrier Carrier {
            get {
                return this.CarrierField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierField, value) != true)) {
                    this.CarrierField = value;
                    this.RaisePropertyChanged("Carrier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPaymentType {
            get {
                return this.OtherPaymentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPaymentTypeField, value) != true)) {
                    this.OtherPaymentTypeField = value;
                    this.RaisePropertyChanged("OtherPaymentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PaymentDate {
            get {
                return this.PaymentDateField;
            }
            set {
                if ((this.PaymentDateField.Equals(value) != true)) {
                    this.PaymentDateField = value;
                    this.RaisePropertyChanged("PaymentDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMediatorName {
            get {
                return this.PaymentMediatorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMediatorNameField, value) != true)) {
                    this.PaymentMediatorNameField = value;
                    this.RaisePropertyChanged("PaymentMediatorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentType PaymentType {
            get {
                return this.PaymentTypeField;
            }
            set {
                if ((this.PaymentTypeField.Equals(value) != true)) {
                    this.PaymentTypeField = value;
                    this.RaisePropertyChanged("PaymentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SendingDate {
            get {
                return this.SendingDateField;
            }
            set {
                if ((this.SendingDateField.Equals(value) != true)) {
                    this.SendingDateField = value;
                    this.RaisePropertyChanged("SendingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebAddress {
            get {
                return this.WebAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.WebAddressField, value) != true)) {
                    this.WebAddressField = value;
                    this.RaisePropertyChanged("WebAddress");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Dispatch", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public partial class Dispatch : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DispatchDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DispatchNumberField;
        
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
        public System.DateTime DispatchDate {
            get {
                return this.DispatchDateField;
            }
            set {
                if ((this.DispatchDateField.Equals(value) != true)) {
                    this.DispatchDateField = value;
                    this.RaisePropertyChanged("DispatchDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DispatchNumber {
            get {
                return this.DispatchNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DispatchNumberField, value) != true)) {
                    this.DispatchNumberField = value;
                    this.RaisePropertyChanged("DispatchNumber");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveInvoiceDetail", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public partial class ArchiveInvoiceDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Tax[] AdditionalTaxesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiscountAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiscountRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GTipNoArcvhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LineExtensionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Product ProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SpecialBasisAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SpecialBasisPercentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpecialBasisReasonCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SpecialBasisTaxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxExemptionReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxExemptionReasonCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VATAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VATRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Tax[] WitholdingTaxesField;
        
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
        public Tax[] AdditionalTaxes {
            get {
                return this.AdditionalTaxesField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalTaxesField, value) != true)) {
                    this.AdditionalTaxesField = value;
                    this.RaisePropertyChanged("AdditionalTaxes");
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
        public System.Nullable<decimal> DiscountAmount {
            get {
                return this.DiscountAmountField;
            }
            set {
                if ((this.DiscountAmountField.Equals(value) != true)) {
                    this.DiscountAmountField = value;
                    this.RaisePropertyChanged("DiscountAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiscountRate {
            get {
                return this.DiscountRateField;
            }
            set {
                if ((this.DiscountRateField.Equals(value) != true)) {
                    this.DiscountRateField = value;
                    this.RaisePropertyChanged("DiscountRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GTipNoArcvh {
            get {
                return this.GTipNoArcvhField;
            }
            set {
                if ((object.ReferenceEquals(this.GTipNoArcvhField, value) != true)) {
                    this.GTipNoArcvhField = value;
                    this.RaisePropertyChanged("GTipNoArcvh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LineExtensionAmount {
            get {
                return this.LineExtensionAmountField;
            }
            set {
                if ((this.LineExtensionAmountField.Equals(value) != true)) {
                    this.LineExtensionAmountField = value;
                    this.RaisePropertyChanged("LineExtensionAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerIdentificationNumber {
            get {
                return this.OwnerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerIdentificationNumberField, value) != true)) {
                    this.OwnerIdentificationNumberField = value;
                    this.RaisePropertyChanged("OwnerIdentificationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerName {
            get {
                return this.OwnerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerNameField, value) != true)) {
                    this.OwnerNameField = value;
                    this.RaisePropertyChanged("OwnerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Product Product {
            get {
                return this.ProductField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductField, value) != true)) {
                    this.ProductField = value;
                    this.RaisePropertyChanged("Product");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SpecialBasisAmount {
            get {
                return this.SpecialBasisAmountField;
            }
            set {
                if ((this.SpecialBasisAmountField.Equals(value) != true)) {
                    this.SpecialBasisAmountField = value;
                    this.RaisePropertyChanged("SpecialBasisAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SpecialBasisPercent {
            get {
                return this.SpecialBasisPercentField;
            }
            set {
                if ((this.SpecialBasisPercentField.Equals(value) != true)) {
                    this.SpecialBasisPercentField = value;
                    this.RaisePropertyChanged("SpecialBasisPercent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialBasisReasonCode {
            get {
                return this.SpecialBasisReasonCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SpecialBasisReasonCodeField, value) != true)) {
                    this.SpecialBasisReasonCodeField = value;
                    this.RaisePropertyChanged("SpecialBasisReasonCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SpecialBasisTaxAmount {
            get {
                return this.SpecialBasisTaxAmountField;
            }
            set {
                if ((this.SpecialBasisTaxAmountField.Equals(value) != true)) {
                    this.SpecialBasisTaxAmountField = value;
                    this.RaisePropertyChanged("SpecialBasisTaxAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StockDescription {
            get {
                return this.StockDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StockDescriptionField, value) != true)) {
                    this.StockDescriptionField = value;
                    this.RaisePropertyChanged("StockDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TagNumber {
            get {
                return this.TagNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TagNumberField, value) != true)) {
                    this.TagNumberField = value;
                    this.RaisePropertyChanged("TagNumber");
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
        public string TaxExemptionReasonCode {
            get {
                return this.TaxExemptionReasonCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxExemptionReasonCodeField, value) != true)) {
                    this.TaxExemptionReasonCodeField = value;
                    this.RaisePropertyChanged("TaxExemptionReasonCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VATAmount {
            get {
                return this.VATAmountField;
            }
            set {
                if ((this.VATAmountField.Equals(value) != true)) {
                    this.VATAmountField = value;
                    this.RaisePropertyChanged("VATAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VATRate {
            get {
                return this.VATRateField;
            }
            set {
                if ((this.VATRateField.Equals(value) != true)) {
                    this.VATRateField = value;
                    this.RaisePropertyChanged("VATRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Tax[] WitholdingTaxes {
            get {
                return this.WitholdingTaxesField;
            }
            set {
                if ((object.ReferenceEquals(this.WitholdingTaxesField, value) != true)) {
                    this.WitholdingTaxesField = value;
                    this.RaisePropertyChanged("WitholdingTaxes");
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
