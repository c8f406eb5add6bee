namespace DorneNo.Garbebex
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PrintedDocumentInfo", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
	public class PrintedDocumentInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> PrintedDocumentDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PrintedDocumentOrderNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PrintedDocumentSerialNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PrintedStaticValueField;
		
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
		public System.Nullable<System.DateTime> PrintedDocumentDate
		{
			get
			{
				return this.PrintedDocumentDateField;
			}
			set
			{
				if ((this.PrintedDocumentDateField.Equals(value) != true))
				{
					this.PrintedDocumentDateField = value;
					this.RaisePropertyChanged("PrintedDocumentDate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PrintedDocumentOrderNumber
		{
			get
			{
				return this.PrintedDocumentOrderNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PrintedDocumentOrderNumberField, value) != true))
				{
					this.PrintedDocumentOrderNumberField = value;
					this.RaisePropertyChanged("PrintedDocumentOrderNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PrintedDocumentSerialNumber
		{
			get
			{
				return this.PrintedDocumentSerialNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PrintedDocumentSerialNumberField, value) != true))
				{
					this.PrintedDocumentSerialNumberField = value;
					this.RaisePropertyChanged("PrintedDocumentSerialNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PrintedStaticValue
		{
			get
			{
				return this.PrintedStaticValueField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PrintedStaticValueField, value) != true))
				{
					this.PrintedStaticValueField = value;
					this.RaisePropertyChanged("PrintedStaticValue");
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
