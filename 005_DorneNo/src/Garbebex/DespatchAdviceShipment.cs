namespace DorneNo.Garbebex
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DespatchAdviceShipment", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
	public class DespatchAdviceShipment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceDelivery DeliveryField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceShipmentStage[] ShipmentStageListField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> TotalValueAmountField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string[] TransportEquipmentPlateListField;
		
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceDelivery Delivery
		{
			get
			{
				return this.DeliveryField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DeliveryField, value) != true))
				{
					this.DeliveryField = value;
					this.RaisePropertyChanged("Delivery");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceShipmentStage[] ShipmentStageList
		{
			get
			{
				return this.ShipmentStageListField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ShipmentStageListField, value) != true))
				{
					this.ShipmentStageListField = value;
					this.RaisePropertyChanged("ShipmentStageList");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotalValueAmount
		{
			get
			{
				return this.TotalValueAmountField;
			}
			set
			{
				if ((this.TotalValueAmountField.Equals(value) != true))
				{
					this.TotalValueAmountField = value;
					this.RaisePropertyChanged("TotalValueAmount");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] TransportEquipmentPlateList
		{
			get
			{
				return this.TransportEquipmentPlateListField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TransportEquipmentPlateListField, value) != true))
				{
					this.TransportEquipmentPlateListField = value;
					this.RaisePropertyChanged("TransportEquipmentPlateList");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
