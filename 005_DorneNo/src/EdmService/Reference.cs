namespace DorneNo.EdmService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class REQUEST_ERRORType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long iNTL_TXN_IDField;
        
        private string cLIENT_TXN_IDField;
        
        private int eRROR_CODEField;
        
        private string eRROR_SHORT_DESField;
        
        private string eRROR_LONG_DESField;
        
        private string sTACKTRACEField;
        
        private int eRROR_ELEMENT_INDEXField;
        
        private bool eRROR_ELEMENT_INDEXFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long INTL_TXN_ID {
            get {
                return this.iNTL_TXN_IDField;
            }
            set {
                this.iNTL_TXN_IDField = value;
                this.RaisePropertyChanged("INTL_TXN_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string CLIENT_TXN_ID {
            get {
                return this.cLIENT_TXN_IDField;
            }
            set {
                this.cLIENT_TXN_IDField = value;
                this.RaisePropertyChanged("CLIENT_TXN_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int ERROR_CODE {
            get {
                return this.eRROR_CODEField;
            }
            set {
                this.eRROR_CODEField = value;
                this.RaisePropertyChanged("ERROR_CODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string ERROR_SHORT_DES {
            get {
                return this.eRROR_SHORT_DESField;
            }
            set {
                this.eRROR_SHORT_DESField = value;
                this.RaisePropertyChanged("ERROR_SHORT_DES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string ERROR_LONG_DES {
            get {
                return this.eRROR_LONG_DESField;
            }
            set {
                this.eRROR_LONG_DESField = value;
                this.RaisePropertyChanged("ERROR_LONG_DES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string STACKTRACE {
            get {
                return this.sTACKTRACEField;
            }
            set {
                this.sTACKTRACEField = value;
                this.RaisePropertyChanged("STACKTRACE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int ERROR_ELEMENT_INDEX {
            get {
                return this.eRROR_ELEMENT_INDEXField;
            }
            set {
                this.eRROR_ELEMENT_INDEXField = value;
                this.RaisePropertyChanged("ERROR_ELEMENT_INDEX");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERROR_ELEMENT_INDEXSpecified {
            get {
                return this.eRROR_ELEMENT_INDEXFieldSpecified;
            }
            set {
                this.eRROR_ELEMENT_INDEXFieldSpecified = value;
                this.RaisePropertyChanged("ERROR_ELEMENT_INDEXSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gib.gov.tr/vedop3/eFatura")]
    public partial class getAppRespResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string applicationResponseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string applicationResponse {
            get {
                return this.applicationResponseField;
            }
            set {
                this.applicationResponseField = value;
                this.RaisePropertyChanged("applicationResponse");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gib.gov.tr/vedop3/eFatura")]
    public partial class getAppRespRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string instanceIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string instanceIdentifier {
            get {
                return this.instanceIdentifierField;
            }
            set {
                this.instanceIdentifierField = value;
                this.RaisePropertyChanged("instanceIdentifier");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoadExpenseSlipResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool sUCCESField;
        
        private string mESSAGEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool SUCCES {
            get {
                return this.sUCCESField;
            }
            set {
                this.sUCCESField = value;
                this.RaisePropertyChanged("SUCCES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string MESSAGE {
            get {
                return this.mESSAGEField;
            }
            set {
                this.mESSAGEField = value;
                this.RaisePropertyChanged("MESSAGE");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Total : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string toplamField;
        
        private string gelirVergisiOranField;
        
        private string gelirVergisiTutarField;
        
        private string digerKesintilerField;
        
        private string kesintiToplamiField;
        
        private string kDVField;
        
        private string toolamOdenecekTutarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Toplam {
            get {
                return this.toplamField;
            }
            set {
                this.toplamField = value;
                this.RaisePropertyChanged("Toplam");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GelirVergisiOran {
            get {
                return this.gelirVergisiOranField;
            }
            set {
                this.gelirVergisiOranField = value;
                this.RaisePropertyChanged("GelirVergisiOran");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GelirVergisiTutar {
            get {
                return this.gelirVergisiTutarField;
            }
            set {
                this.gelirVergisiTutarField = value;
                this.RaisePropertyChanged("GelirVergisiTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DigerKesintiler {
            get {
                return this.digerKesintilerField;
            }
            set {
                this.digerKesintilerField = value;
                this.RaisePropertyChanged("DigerKesintiler");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string KesintiToplami {
            get {
                return this.kesintiToplamiField;
            }
            set {
                this.kesintiToplamiField = value;
                this.RaisePropertyChanged("KesintiToplami");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string KDV {
            get {
                return this.kDVField;
            }
            set {
                this.kDVField = value;
                this.RaisePropertyChanged("KDV");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ToolamOdenecekTutar {
            get {
                return this.toolamOdenecekTutarField;
            }
            set {
                this.toolamOdenecekTutarField = value;
                this.RaisePropertyChanged("ToolamOdenecekTutar");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SatirBilgi : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string mahiyetField;
        
        private string cinsiField;
        
        private string adetField;
        
        private string fiyatField;
        
        private string tutarField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Mahiyet {
            get {
                return this.mahiyetField;
            }
            set {
                this.mahiyetField = value;
                this.RaisePropertyChanged("Mahiyet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Cinsi {
            get {
                return this.cinsiField;
            }
            set {
                this.cinsiField = value;
                this.RaisePropertyChanged("Cinsi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Adet {
            get {
                return this.adetField;
            }
            set {
                this.adetField = value;
                this.RaisePropertyChanged("Adet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Fiyat {
            get {
                return this.fiyatField;
            }
            set {
                this.fiyatField = value;
                this.RaisePropertyChanged("Fiyat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Tutar {
            get {
                return this.tutarField;
            }
            set {
                this.tutarField = value;
                this.RaisePropertyChanged("Tutar");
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
