namespace DorneNo.Garbebex {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Measure", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Data.GIB")]
    [System.SerializableAttribute()]
    public partial class Measure : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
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
        public string UnitCode {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("UnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoodsItem", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Data.GIB")]
    [System.SerializableAttribute()]
    public partial class GoodsItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChargableWeightMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChargeableQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomsImportClassifiedIndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomsStatusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomsTariffQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount DeclaredCustomsValueAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount DeclaredForCarriageValueAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount DeclaredStatisticsValueAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount FreeOnBoardValueAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AllowanceCharge[] FreightAllowanceChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Measure GrossVolumeMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Measure GrossWeightMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HazardousRiskIndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ID IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount InsuranceValueAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceLine[] InvoiceLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Item[] ItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dimension[] MeasurementDimensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NetVolumeMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NetWeightMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PostalAddress1 OriginAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequiredCustomsIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnableQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Temperature[] TemperatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TraceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Amount ValueAmountField;
        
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
        public string ChargableWeightMeasure {
            get {
                return this.ChargableWeightMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.ChargableWeightMeasureField, value) != true)) {
                    this.ChargableWeightMeasureField = value;
                    this.RaisePropertyChanged("ChargableWeightMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChargeableQuantity {
            get {
                return this.ChargeableQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.ChargeableQuantityField, value) != true)) {
                    this.ChargeableQuantityField = value;
                    this.RaisePropertyChanged("ChargeableQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomsImportClassifiedIndicator {
            get {
                return this.CustomsImportClassifiedIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomsImportClassifiedIndicatorField, value) != true)) {
                    this.CustomsImportClassifiedIndicatorField = value;
                    this.RaisePropertyChanged("CustomsImportClassifiedIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomsStatusCode {
            get {
                return this.CustomsStatusCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomsStatusCodeField, value) != true)) {
                    this.CustomsStatusCodeField = value;
                    this.RaisePropertyChanged("CustomsStatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomsTariffQuantity {
            get {
                return this.CustomsTariffQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomsTariffQuantityField, value) != true)) {
                    this.CustomsTariffQuantityField = value;
                    this.RaisePropertyChanged("CustomsTariffQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount DeclaredCustomsValueAmount {
            get {
                return this.DeclaredCustomsValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaredCustomsValueAmountField, value) != true)) {
                    this.DeclaredCustomsValueAmountField = value;
                    this.RaisePropertyChanged("DeclaredCustomsValueAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount DeclaredForCarriageValueAmount {
            get {
                return this.DeclaredForCarriageValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaredForCarriageValueAmountField, value) != true)) {
                    this.DeclaredForCarriageValueAmountField = value;
                    this.RaisePropertyChanged("DeclaredForCarriageValueAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount DeclaredStatisticsValueAmount {
            get {
                return this.DeclaredStatisticsValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaredStatisticsValueAmountField, value) != true)) {
                    this.DeclaredStatisticsValueAmountField = value;
                    this.RaisePropertyChanged("DeclaredStatisticsValueAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount FreeOnBoardValueAmount {
            get {
                return this.FreeOnBoardValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.FreeOnBoardValueAmountField, value) != true)) {
                    this.FreeOnBoardValueAmountField = value;
                    this.RaisePropertyChanged("FreeOnBoardValueAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AllowanceCharge[] FreightAllowanceCharge {
            get {
                return this.FreightAllowanceChargeField;
            }
            set {
                if ((object.ReferenceEquals(this.FreightAllowanceChargeField, value) != true)) {
                    this.FreightAllowanceChargeField = value;
                    this.RaisePropertyChanged("FreightAllowanceCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Measure GrossVolumeMeasure {
            get {
                return this.GrossVolumeMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.GrossVolumeMeasureField, value) != true)) {
                    this.GrossVolumeMeasureField = value;
                    this.RaisePropertyChanged("GrossVolumeMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Measure GrossWeightMeasure {
            get {
                return this.GrossWeightMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.GrossWeightMeasureField, value) != true)) {
                    this.GrossWeightMeasureField = value;
                    this.RaisePropertyChanged("GrossWeightMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HazardousRiskIndicator {
            get {
                return this.HazardousRiskIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.HazardousRiskIndicatorField, value) != true)) {
                    this.HazardousRiskIndicatorField = value;
                    this.RaisePropertyChanged("HazardousRiskIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount InsuranceValueAmount {
            get {
                return this.InsuranceValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuranceValueAmountField, value) != true)) {
                    this.InsuranceValueAmountField = value;
                    this.RaisePropertyChanged("InsuranceValueAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceLine[] InvoiceLine {
            get {
                return this.InvoiceLineField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceLineField, value) != true)) {
                    this.InvoiceLineField = value;
                    this.RaisePropertyChanged("InvoiceLine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Item[] Item {
            get {
                return this.ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemField, value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dimension[] MeasurementDimension {
            get {
                return this.MeasurementDimensionField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementDimensionField, value) != true)) {
                    this.MeasurementDimensionField = value;
                    this.RaisePropertyChanged("MeasurementDimension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetVolumeMeasure {
            get {
                return this.NetVolumeMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.NetVolumeMeasureField, value) != true)) {
                    this.NetVolumeMeasureField = value;
                    this.RaisePropertyChanged("NetVolumeMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetWeightMeasure {
            get {
                return this.NetWeightMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.NetWeightMeasureField, value) != true)) {
                    this.NetWeightMeasureField = value;
                    this.RaisePropertyChanged("NetWeightMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PostalAddress1 OriginAddress {
            get {
                return this.OriginAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginAddressField, value) != true)) {
                    this.OriginAddressField = value;
                    this.RaisePropertyChanged("OriginAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.QuantityField, value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequiredCustomsID {
            get {
                return this.RequiredCustomsIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RequiredCustomsIDField, value) != true)) {
                    this.RequiredCustomsIDField = value;
                    this.RaisePropertyChanged("RequiredCustomsID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnableQuantity {
            get {
                return this.ReturnableQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnableQuantityField, value) != true)) {
                    this.ReturnableQuantityField = value;
                    this.RaisePropertyChanged("ReturnableQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Temperature[] Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                if ((object.ReferenceEquals(this.TemperatureField, value) != true)) {
                    this.TemperatureField = value;
                    this.RaisePropertyChanged("Temperature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TraceID {
            get {
                return this.TraceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TraceIDField, value) != true)) {
                    this.TraceIDField = value;
                    this.RaisePropertyChanged("TraceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Amount ValueAmount {
            get {
                return this.ValueAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueAmountField, value) != true)) {
                    this.ValueAmountField = value;
                    this.RaisePropertyChanged("ValueAmount");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentStage", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Data.GIB")]
    [System.SerializableAttribute()]
    public partial class ShipmentStage1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Person1[] DriverPersonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ID IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InstructionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransitDirectionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Period TransitPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransportMeans TransportMeansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransportMeansTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransportModeCodeField;
        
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
        public Person1[] DriverPerson {
            get {
                return this.DriverPersonField;
            }
            set {
                if ((object.ReferenceEquals(this.DriverPersonField, value) != true)) {
                    this.DriverPersonField = value;
                    this.RaisePropertyChanged("DriverPerson");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Instructions {
            get {
                return this.InstructionsField;
            }
            set {
                if ((object.ReferenceEquals(this.InstructionsField, value) != true)) {
                    this.InstructionsField = value;
                    this.RaisePropertyChanged("Instructions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransitDirectionCode {
            get {
                return this.TransitDirectionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransitDirectionCodeField, value) != true)) {
                    this.TransitDirectionCodeField = value;
                    this.RaisePropertyChanged("TransitDirectionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Period TransitPeriod {
            get {
                return this.TransitPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.TransitPeriodField, value) != true)) {
                    this.TransitPeriodField = value;
                    this.RaisePropertyChanged("TransitPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransportMeans TransportMeans {
            get {
                return this.TransportMeansField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportMeansField, value) != true)) {
                    this.TransportMeansField = value;
                    this.RaisePropertyChanged("TransportMeans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransportMeansTypeCode {
            get {
                return this.TransportMeansTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportMeansTypeCodeField, value) != true)) {
                    this.TransportMeansTypeCodeField = value;
                    this.RaisePropertyChanged("TransportMeansTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransportModeCode {
            get {
                return this.TransportModeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportModeCodeField, value) != true)) {
                    this.TransportModeCodeField = value;
                    this.RaisePropertyChanged("TransportModeCode");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransportHandlingUnit", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Data.GIB")]
    [System.SerializableAttribute()]
    public partial class TransportHandlingUnit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Package[] ActualPackageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomsDeclaration[] CustomsDeclarationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DamageRemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dimension FloorSpaceMeasurementDimensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HandlingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HandlingInstructionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HazardousGoodsTransit HazardousGoodsTransitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HazardousRiskIndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ID IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Temperature MaximumTemperatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dimension MeasurementDimensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Temperature MinimumTemperatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dimension PalletSpaceMeasurementDimensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentReference1 ShipmentDocumentReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalGoodsItemQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalPackageQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TraceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransportEquipment[] TransportEquipmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransportHandlingUnitTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransportMeans[] TransportMeansField;
        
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
        public Package[] ActualPackage {
            get {
                return this.ActualPackageField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualPackageField, value) != true)) {
                    this.ActualPackageField = value;
                    this.RaisePropertyChanged("ActualPackage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomsDeclaration[] CustomsDeclaration {
            get {
                return this.CustomsDeclarationField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomsDeclarationField, value) != true)) {
                    this.CustomsDeclarationField = value;
                    this.RaisePropertyChanged("CustomsDeclaration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DamageRemarks {
            get {
                return this.DamageRemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.DamageRemarksField, value) != true)) {
                    this.DamageRemarksField = value;
                    this.RaisePropertyChanged("DamageRemarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dimension FloorSpaceMeasurementDimension {
            get {
                return this.FloorSpaceMeasurementDimensionField;
            }
            set {
                if ((object.ReferenceEquals(this.FloorSpaceMeasurementDimensionField, value) != true)) {
                    this.FloorSpaceMeasurementDimensionField = value;
                    this.RaisePropertyChanged("FloorSpaceMeasurementDimension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HandlingCode {
            get {
                return this.HandlingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HandlingCodeField, value) != true)) {
                    this.HandlingCodeField = value;
                    this.RaisePropertyChanged("HandlingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HandlingInstructions {
            get {
                return this.HandlingInstructionsField;
            }
            set {
                if ((object.ReferenceEquals(this.HandlingInstructionsField, value) != true)) {
                    this.HandlingInstructionsField = value;
                    this.RaisePropertyChanged("HandlingInstructions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HazardousGoodsTransit HazardousGoodsTransit {
            get {
                return this.HazardousGoodsTransitField;
            }
            set {
                if ((object.ReferenceEquals(this.HazardousGoodsTransitField, value) != true)) {
                    this.HazardousGoodsTransitField = value;
                    this.RaisePropertyChanged("HazardousGoodsTransit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HazardousRiskIndicator {
            get {
                return this.HazardousRiskIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.HazardousRiskIndicatorField, value) != true)) {
                    this.HazardousRiskIndicatorField = value;
                    this.RaisePropertyChanged("HazardousRiskIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Temperature MaximumTemperature {
            get {
                return this.MaximumTemperatureField;
            }
            set {
                if ((object.ReferenceEquals(this.MaximumTemperatureField, value) != true)) {
                    this.MaximumTemperatureField = value;
                    this.RaisePropertyChanged("MaximumTemperature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dimension MeasurementDimension {
            get {
                return this.MeasurementDimensionField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementDimensionField, value) != true)) {
                    this.MeasurementDimensionField = value;
                    this.RaisePropertyChanged("MeasurementDimension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Temperature MinimumTemperature {
            get {
                return this.MinimumTemperatureField;
            }
            set {
                if ((object.ReferenceEquals(this.MinimumTemperatureField, value) != true)) {
                    this.MinimumTemperatureField = value;
                    this.RaisePropertyChanged("MinimumTemperature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dimension PalletSpaceMeasurementDimension {
            get {
                return this.PalletSpaceMeasurementDimensionField;
            }
            set {
                if ((object.ReferenceEquals(this.PalletSpaceMeasurementDimensionField, value) != true)) {
                    this.PalletSpaceMeasurementDimensionField = value;
                    this.RaisePropertyChanged("PalletSpaceMeasurementDimension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentReference1 ShipmentDocumentReference {
            get {
                return this.ShipmentDocumentReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentDocumentReferenceField, value) != true)) {
                    this.ShipmentDocumentReferenceField = value;
                    this.RaisePropertyChanged("ShipmentDocumentReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalGoodsItemQuantity {
            get {
                return this.TotalGoodsItemQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalGoodsItemQuantityField, value) != true)) {
                    this.TotalGoodsItemQuantityField = value;
                    this.RaisePropertyChanged("TotalGoodsItemQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalPackageQuantity {
            get {
                return this.TotalPackageQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalPackageQuantityField, value) != true)) {
                    this.TotalPackageQuantityField = value;
                    this.RaisePropertyChanged("TotalPackageQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TraceID {
            get {
                return this.TraceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TraceIDField, value) != true)) {
                    this.TraceIDField = value;
                    this.RaisePropertyChanged("TraceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransportEquipment[] TransportEquipment {
            get {
                return this.TransportEquipmentField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportEquipmentField, value) != true)) {
                    this.TransportEquipmentField = value;
                    this.RaisePropertyChanged("TransportEquipment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransportHandlingUnitTypeCode {
            get {
                return this.TransportHandlingUnitTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportHandlingUnitTypeCodeField, value) != true)) {
                    this.TransportHandlingUnitTypeCodeField = value;
                    this.RaisePropertyChanged("TransportHandlingUnitTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransportMeans[] TransportMeans {
            get {
                return this.TransportMeansField;
            }
            set {
                if ((object.ReferenceEquals(this.TransportMeansField, value) != true)) {
                    this.TransportMeansField = value;
                    this.RaisePropertyChanged("TransportMeans");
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
