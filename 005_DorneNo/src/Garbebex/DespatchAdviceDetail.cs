namespace DorneNo.Garbebex
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DespatchAdviceDetail", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
	public class DespatchAdviceDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CurrencyCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.Delivery[] DeliveryListField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ImprintNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NoteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private decimal OverSentQuantityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.Product ProductField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string RelatedOrderLineNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private decimal SentQuantityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StockDescriptionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private decimal ToBeSentQuantityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ToBeSentQuantityReasonField;
		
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
		public string CurrencyCode
		{
			get
			{
				return this.CurrencyCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CurrencyCodeField, value) != true))
				{
					this.CurrencyCodeField = value;
					this.RaisePropertyChanged("CurrencyCode");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.Delivery[] DeliveryList
		{
			get
			{
				return this.DeliveryListField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DeliveryListField, value) != true))
				{
					this.DeliveryListField = value;
					this.RaisePropertyChanged("DeliveryList");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ImprintNumber
		{
			get
			{
				return this.ImprintNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ImprintNumberField, value) != true))
				{
					this.ImprintNumberField = value;
					this.RaisePropertyChanged("ImprintNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Note
		{
			get
			{
				return this.NoteField;
			}
			set
			{
				if ((object.ReferenceEquals(this.NoteField, value) != true))
				{
					this.NoteField = value;
					this.RaisePropertyChanged("Note");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal OverSentQuantity
		{
			get
			{
				return this.OverSentQuantityField;
			}
			set
			{
				if ((this.OverSentQuantityField.Equals(value) != true))
				{
					this.OverSentQuantityField = value;
					this.RaisePropertyChanged("OverSentQuantity");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.Product Product
		{
			get
			{
				return this.ProductField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProductField, value) != true))
				{
					this.ProductField = value;
					this.RaisePropertyChanged("Product");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RelatedOrderLineNumber
		{
			get
			{
				return this.RelatedOrderLineNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RelatedOrderLineNumberField, value) != true))
				{
					this.RelatedOrderLineNumberField = value;
					this.RaisePropertyChanged("RelatedOrderLineNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal SentQuantity
		{
			get
			{
				return this.SentQuantityField;
			}
			set
			{
				if ((this.SentQuantityField.Equals(value) != true))
				{
					this.SentQuantityField = value;
					this.RaisePropertyChanged("SentQuantity");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string StockDescription
		{
			get
			{
				return this.StockDescriptionField;
			}
			set
			{
				if ((object.ReferenceEquals(this.StockDescriptionField, value) != true))
				{
					this.StockDescriptionField = value;
					this.RaisePropertyChanged("StockDescription");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal ToBeSentQuantity
		{
			get
			{
				return this.ToBeSentQuantityField;
			}
			set
			{
				if ((this.ToBeSentQuantityField.Equals(value) != true))
				{
					this.ToBeSentQuantityField = value;
					this.RaisePropertyChanged("ToBeSentQuantity");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ToBeSentQuantityReason
		{
			get
			{
				return this.ToBeSentQuantityReasonField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ToBeSentQuantityReasonField, value) != true))
				{
					this.ToBeSentQuantityReasonField = value;
					this.RaisePropertyChanged("ToBeSentQuantityReason");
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
