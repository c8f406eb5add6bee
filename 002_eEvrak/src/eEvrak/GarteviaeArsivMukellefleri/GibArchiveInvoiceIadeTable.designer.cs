namespace eEvrak.GarteviaeArsivMukellefleri {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibArchiveInvoiceIadeTable : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faturaNoField;
        
        private string duzenlenmeTarihiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faturaNo {
            get {
                return this.faturaNoField;
            }
            set {
                this.faturaNoField = value;
                this.RaisePropertyChanged("faturaNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string duzenlenmeTarihi {
            get {
                return this.duzenlenmeTarihiField;
            }
            set {
                this.duzenlenmeTarihiField = value;
                this.RaisePropertyChanged("duzenlenmeTarihi");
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
