namespace DorneNo.Garbebex
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DespatchAdvice", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
	public class DespatchAdvice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DocumentReference[] AdditionalDocumentReferencesField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> ArchiveDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.AddressBookEntry BuyerCustomerPartyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CompanyVendorNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private decimal CrossRateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> CrossRateDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CurrencyCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.AddressBookEntry DeliveryCustomerPartyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.InvoiceAttachment[] DespatchAdviceAttachmentsField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> DespatchAdviceCreationDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime DespatchAdviceDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceDetail[] DespatchAdviceDetailsField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private byte[] DespatchAdviceHtmlField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DespatchAdviceNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private byte[] DespatchAdvicePdfField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceScenarioType DespatchAdviceScenarioTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceType DespatchAdviceTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private byte[] DespatchAdviceXmlField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.AddressBookEntry DespatchSupplierPartyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<DorneNo.Garbebex.InvoiceDetailStatus> DetailStatusField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ETTNField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string EnvelopeIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ExternalDespatchAdviceCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.FinancialAccount[] FinancialAccountField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool IsArchivedField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string[] NotesField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> OrderDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string OrderNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.AddressBookEntry OriginatorCustomerPartyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.PrintedDocumentInfo PrintedDocumentInfoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ReceiverInboxTagField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string RejectReasonField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.AddressBookEntry SellerSupplierPartyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private DorneNo.Garbebex.DespatchAdviceShipment ShipmentField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<DorneNo.Garbebex.InvoiceStatus> StatusField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string SystemResponseDescriptionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private byte[] XsltTemplateField;
		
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
		public DorneNo.Garbebex.DocumentReference[] AdditionalDocumentReferences
		{
			get
			{
				return this.AdditionalDocumentReferencesField;
			}
			set
			{
				if ((object.ReferenceEquals(this.AdditionalDocumentReferencesField, value) != true))
				{
					this.AdditionalDocumentReferencesField = value;
					this.RaisePropertyChanged("AdditionalDocumentReferences");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ArchiveDate
		{
			get
			{
				return this.ArchiveDateField;
			}
			set
			{
				if ((this.ArchiveDateField.Equals(value) != true))
				{
					this.ArchiveDateField = value;
					this.RaisePropertyChanged("ArchiveDate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.AddressBookEntry BuyerCustomerParty
		{
			get
			{
				return this.BuyerCustomerPartyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.BuyerCustomerPartyField, value) != true))
				{
					this.BuyerCustomerPartyField = value;
					this.RaisePropertyChanged("BuyerCustomerParty");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CompanyVendorNumber
		{
			get
			{
				return this.CompanyVendorNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CompanyVendorNumberField, value) != true))
				{
					this.CompanyVendorNumberField = value;
					this.RaisePropertyChanged("CompanyVendorNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal CrossRate
		{
			get
			{
				return this.CrossRateField;
			}
			set
			{
				if ((this.CrossRateField.Equals(value) != true))
				{
					this.CrossRateField = value;
					this.RaisePropertyChanged("CrossRate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> CrossRateDate
		{
			get
			{
				return this.CrossRateDateField;
			}
			set
			{
				if ((this.CrossRateDateField.Equals(value) != true))
				{
					this.CrossRateDateField = value;
					this.RaisePropertyChanged("CrossRateDate");
				}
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
		public DorneNo.Garbebex.AddressBookEntry DeliveryCustomerParty
		{
			get
			{
				return this.DeliveryCustomerPartyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DeliveryCustomerPartyField, value) != true))
				{
					this.DeliveryCustomerPartyField = value;
					this.RaisePropertyChanged("DeliveryCustomerParty");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.InvoiceAttachment[] DespatchAdviceAttachments
		{
			get
			{
				return this.DespatchAdviceAttachmentsField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdviceAttachmentsField, value) != true))
				{
					this.DespatchAdviceAttachmentsField = value;
					this.RaisePropertyChanged("DespatchAdviceAttachments");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DespatchAdviceCreationDate
		{
			get
			{
				return this.DespatchAdviceCreationDateField;
			}
			set
			{
				if ((this.DespatchAdviceCreationDateField.Equals(value) != true))
				{
					this.DespatchAdviceCreationDateField = value;
					this.RaisePropertyChanged("DespatchAdviceCreationDate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime DespatchAdviceDate
		{
			get
			{
				return this.DespatchAdviceDateField;
			}
			set
			{
				if ((this.DespatchAdviceDateField.Equals(value) != true))
				{
					this.DespatchAdviceDateField = value;
					this.RaisePropertyChanged("DespatchAdviceDate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceDetail[] DespatchAdviceDetails
		{
			get
			{
				return this.DespatchAdviceDetailsField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdviceDetailsField, value) != true))
				{
					this.DespatchAdviceDetailsField = value;
					this.RaisePropertyChanged("DespatchAdviceDetails");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] DespatchAdviceHtml
		{
			get
			{
				return this.DespatchAdviceHtmlField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdviceHtmlField, value) != true))
				{
					this.DespatchAdviceHtmlField = value;
					this.RaisePropertyChanged("DespatchAdviceHtml");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DespatchAdviceNumber
		{
			get
			{
				return this.DespatchAdviceNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdviceNumberField, value) != true))
				{
					this.DespatchAdviceNumberField = value;
					this.RaisePropertyChanged("DespatchAdviceNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] DespatchAdvicePdf
		{
			get
			{
				return this.DespatchAdvicePdfField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdvicePdfField, value) != true))
				{
					this.DespatchAdvicePdfField = value;
					this.RaisePropertyChanged("DespatchAdvicePdf");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceScenarioType DespatchAdviceScenarioType
		{
			get
			{
				return this.DespatchAdviceScenarioTypeField;
			}
			set
			{
				if ((this.DespatchAdviceScenarioTypeField.Equals(value) != true))
				{
					this.DespatchAdviceScenarioTypeField = value;
					this.RaisePropertyChanged("DespatchAdviceScenarioType");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceType DespatchAdviceType
		{
			get
			{
				return this.DespatchAdviceTypeField;
			}
			set
			{
				if ((this.DespatchAdviceTypeField.Equals(value) != true))
				{
					this.DespatchAdviceTypeField = value;
					this.RaisePropertyChanged("DespatchAdviceType");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] DespatchAdviceXml
		{
			get
			{
				return this.DespatchAdviceXmlField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchAdviceXmlField, value) != true))
				{
					this.DespatchAdviceXmlField = value;
					this.RaisePropertyChanged("DespatchAdviceXml");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.AddressBookEntry DespatchSupplierParty
		{
			get
			{
				return this.DespatchSupplierPartyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DespatchSupplierPartyField, value) != true))
				{
					this.DespatchSupplierPartyField = value;
					this.RaisePropertyChanged("DespatchSupplierParty");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<DorneNo.Garbebex.InvoiceDetailStatus> DetailStatus
		{
			get
			{
				return this.DetailStatusField;
			}
			set
			{
				if ((this.DetailStatusField.Equals(value) != true))
				{
					this.DetailStatusField = value;
					this.RaisePropertyChanged("DetailStatus");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ETTN
		{
			get
			{
				return this.ETTNField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ETTNField, value) != true))
				{
					this.ETTNField = value;
					this.RaisePropertyChanged("ETTN");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EnvelopeId
		{
			get
			{
				return this.EnvelopeIdField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EnvelopeIdField, value) != true))
				{
					this.EnvelopeIdField = value;
					this.RaisePropertyChanged("EnvelopeId");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ExternalDespatchAdviceCode
		{
			get
			{
				return this.ExternalDespatchAdviceCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ExternalDespatchAdviceCodeField, value) != true))
				{
					this.ExternalDespatchAdviceCodeField = value;
					this.RaisePropertyChanged("ExternalDespatchAdviceCode");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.FinancialAccount[] FinancialAccount
		{
			get
			{
				return this.FinancialAccountField;
			}
			set
			{
				if ((object.ReferenceEquals(this.FinancialAccountField, value) != true))
				{
					this.FinancialAccountField = value;
					this.RaisePropertyChanged("FinancialAccount");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsArchived
		{
			get
			{
				return this.IsArchivedField;
			}
			set
			{
				if ((this.IsArchivedField.Equals(value) != true))
				{
					this.IsArchivedField = value;
					this.RaisePropertyChanged("IsArchived");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] Notes
		{
			get
			{
				return this.NotesField;
			}
			set
			{
				if ((object.ReferenceEquals(this.NotesField, value) != true))
				{
					this.NotesField = value;
					this.RaisePropertyChanged("Notes");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> OrderDate
		{
			get
			{
				return this.OrderDateField;
			}
			set
			{
				if ((this.OrderDateField.Equals(value) != true))
				{
					this.OrderDateField = value;
					this.RaisePropertyChanged("OrderDate");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OrderNumber
		{
			get
			{
				return this.OrderNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.OrderNumberField, value) != true))
				{
					this.OrderNumberField = value;
					this.RaisePropertyChanged("OrderNumber");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.AddressBookEntry OriginatorCustomerParty
		{
			get
			{
				return this.OriginatorCustomerPartyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.OriginatorCustomerPartyField, value) != true))
				{
					this.OriginatorCustomerPartyField = value;
					this.RaisePropertyChanged("OriginatorCustomerParty");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.PrintedDocumentInfo PrintedDocumentInfo
		{
			get
			{
				return this.PrintedDocumentInfoField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PrintedDocumentInfoField, value) != true))
				{
					this.PrintedDocumentInfoField = value;
					this.RaisePropertyChanged("PrintedDocumentInfo");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ReceiverInboxTag
		{
			get
			{
				return this.ReceiverInboxTagField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ReceiverInboxTagField, value) != true))
				{
					this.ReceiverInboxTagField = value;
					this.RaisePropertyChanged("ReceiverInboxTag");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RejectReason
		{
			get
			{
				return this.RejectReasonField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RejectReasonField, value) != true))
				{
					this.RejectReasonField = value;
					this.RaisePropertyChanged("RejectReason");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.AddressBookEntry SellerSupplierParty
		{
			get
			{
				return this.SellerSupplierPartyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.SellerSupplierPartyField, value) != true))
				{
					this.SellerSupplierPartyField = value;
					this.RaisePropertyChanged("SellerSupplierParty");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DorneNo.Garbebex.DespatchAdviceShipment Shipment
		{
			get
			{
				return this.ShipmentField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ShipmentField, value) != true))
				{
					this.ShipmentField = value;
					this.RaisePropertyChanged("Shipment");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<DorneNo.Garbebex.InvoiceStatus> Status
		{
			get
			{
				return this.StatusField;
			}
			set
			{
				if ((this.StatusField.Equals(value) != true))
				{
					this.StatusField = value;
					this.RaisePropertyChanged("Status");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SystemResponseDescription
		{
			get
			{
				return this.SystemResponseDescriptionField;
			}
			set
			{
				if ((object.ReferenceEquals(this.SystemResponseDescriptionField, value) != true))
				{
					this.SystemResponseDescriptionField = value;
					this.RaisePropertyChanged("SystemResponseDescription");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] XsltTemplate
		{
			get
			{
				return this.XsltTemplateField;
			}
			set
			{
				if ((object.ReferenceEquals(this.XsltTemplateField, value) != true))
				{
					this.XsltTemplateField = value;
					this.RaisePropertyChanged("XsltTemplate");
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
