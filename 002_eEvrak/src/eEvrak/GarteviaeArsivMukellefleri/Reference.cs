namespace eEvrak.GarteviaeArsivMukellefleri {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibArchiveInvoiceListItemResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string belgeNumarasiField;
        
        private string aliciVknTcknField;
        
        private string aliciUnvanAdSoyadField;
        
        private string belgeTarihiField;
        
        private string belgeTuruField;
        
        private string ettnField;
        
        private string onayDurumuField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string belgeNumarasi {
            get {
                return this.belgeNumarasiField;
            }
            set {
                this.belgeNumarasiField = value;
                this.RaisePropertyChanged("belgeNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string aliciVknTckn {
            get {
                return this.aliciVknTcknField;
            }
            set {
                this.aliciVknTcknField = value;
                this.RaisePropertyChanged("aliciVknTckn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aliciUnvanAdSoyad {
            get {
                return this.aliciUnvanAdSoyadField;
            }
            set {
                this.aliciUnvanAdSoyadField = value;
                this.RaisePropertyChanged("aliciUnvanAdSoyad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string belgeTarihi {
            get {
                return this.belgeTarihiField;
            }
            set {
                this.belgeTarihiField = value;
                this.RaisePropertyChanged("belgeTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string belgeTuru {
            get {
                return this.belgeTuruField;
            }
            set {
                this.belgeTuruField = value;
                this.RaisePropertyChanged("belgeTuru");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
                this.RaisePropertyChanged("ettn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string onayDurumu {
            get {
                return this.onayDurumuField;
            }
            set {
                this.onayDurumuField = value;
                this.RaisePropertyChanged("onayDurumu");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveApiResponseOfGibArchiveSmsOperationId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveSignSmsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveApiResponseOfGibArchiveQueryPhoneNumber))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveQueryPhoneNumberResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveApiResponseOfGibArchiveInvoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveInvoiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveApiResponseOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveInvoiceHtmlResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveApiResponseOfListOfGibArchiveInvoiceListItemResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibArchiveInvoiceListResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GibLoginResponse))]
    public class GibResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int errorField;
        
        private ResponseMessage[] messagesField;
        
        private bool isAlreadyLoginErrorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("messages", Order=1)]
        public ResponseMessage[] messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
                this.RaisePropertyChanged("messages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsAlreadyLoginError {
            get {
                return this.isAlreadyLoginErrorField;
            }
            set {
                this.isAlreadyLoginErrorField = value;
                this.RaisePropertyChanged("IsAlreadyLoginError");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ResponseMessage : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int typeField;
        
        private string textField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibArchiveSmsOperationId : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string oidField;
        
        private string msgField;
        
        private string sonucField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
                this.RaisePropertyChanged("oid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
                this.RaisePropertyChanged("msg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sonuc {
            get {
                return this.sonucField;
            }
            set {
                this.sonucField = value;
                this.RaisePropertyChanged("sonuc");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibArchiveQueryPhoneNumber : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string telefonField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
                this.RaisePropertyChanged("telefon");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibArchiveInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aliciAdiField;
        
        private string aliciSoyadiField;
        
        private string aliciUnvanField;
        
        private string belgeNumarasiField;
        
        private string binaAdiField;
        
        private string binaNoField;
        
        private string bulvarcaddesokakField;
        
        private string dovzTLkurField;
        
        private string epostaField;
        
        private string faturaTarihiField;
        
        private string faturaTipiField;
        
        private string faturaUuidField;
        
        private string faxField;
        
        private string fisNoField;
        
        private string fisTarihiField;
        
        private string fisSaatiField;
        
        private string fisTipiField;
        
        private string hangiTipField;
        
        private string hataField;
        
        private string hesaplanankdvField;
        
        private GibArchiveInvoiceIadeTable[] iadeTableField;
        
        private string irsaliyeNumarasiField;
        
        private string irsaliyeTarihiField;
        
        private string kapiNoField;
        
        private string kasabaKoyField;
        
        private string mahalleSemtIlceField;
        
        private GibArchiveInvoiceLine[] malHizmetTableField;
        
        private string malhizmetToplamTutariField;
        
        private string matrahField;
        
        private string notField;
        
        private string odenecekTutarField;
        
        private string okcSeriNoField;
        
        private string paraBirimiField;
        
        private string postaKoduField;
        
        private string saatField;
        
        private string sehirField;
        
        private string siparisNumarasiField;
        
        private string siparisTarihiField;
        
        private string telField;
        
        private string tipField;
        
        private string toplamIskontoField;
        
        private string ulkeField;
        
        private string vergiCesidiField;
        
        private string vergiDairesiField;
        
        private string vergilerDahilToplamTutarField;
        
        private string vergilerToplamiField;
        
        private string vknTcknField;
        
        private string zRaporNoField;
        
        private string websitesiField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string aliciAdi {
            get {
                return this.aliciAdiField;
            }
            set {
                this.aliciAdiField = value;
                this.RaisePropertyChanged("aliciAdi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string aliciSoyadi {
            get {
                return this.aliciSoyadiField;
            }
            set {
                this.aliciSoyadiField = value;
                this.RaisePropertyChanged("aliciSoyadi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aliciUnvan {
            get {
                return this.aliciUnvanField;
            }
            set {
                this.aliciUnvanField = value;
                this.RaisePropertyChanged("aliciUnvan");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string belgeNumarasi {
            get {
                return this.belgeNumarasiField;
            }
            set {
                this.belgeNumarasiField = value;
                this.RaisePropertyChanged("belgeNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string binaAdi {
            get {
                return this.binaAdiField;
            }
            set {
                this.binaAdiField = value;
                this.RaisePropertyChanged("binaAdi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string binaNo {
            get {
                return this.binaNoField;
            }
            set {
                this.binaNoField = value;
                this.RaisePropertyChanged("binaNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string bulvarcaddesokak {
            get {
                return this.bulvarcaddesokakField;
            }
            set {
                this.bulvarcaddesokakField = value;
                this.RaisePropertyChanged("bulvarcaddesokak");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string dovzTLkur {
            get {
                return this.dovzTLkurField;
            }
            set {
                this.dovzTLkurField = value;
                this.RaisePropertyChanged("dovzTLkur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string eposta {
            get {
                return this.epostaField;
            }
            set {
                this.epostaField = value;
                this.RaisePropertyChanged("eposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string faturaTarihi {
            get {
                return this.faturaTarihiField;
            }
            set {
                this.faturaTarihiField = value;
                this.RaisePropertyChanged("faturaTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string faturaTipi {
            get {
                return this.faturaTipiField;
            }
            set {
                this.faturaTipiField = value;
                this.RaisePropertyChanged("faturaTipi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string faturaUuid {
            get {
                return this.faturaUuidField;
            }
            set {
                this.faturaUuidField = value;
                this.RaisePropertyChanged("faturaUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string fisNo {
            get {
                return this.fisNoField;
            }
            set {
                this.fisNoField = value;
                this.RaisePropertyChanged("fisNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string fisTarihi {
            get {
                return this.fisTarihiField;
            }
            set {
                this.fisTarihiField = value;
                this.RaisePropertyChanged("fisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string fisSaati {
            get {
                return this.fisSaatiField;
            }
            set {
                this.fisSaatiField = value;
                this.RaisePropertyChanged("fisSaati");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string fisTipi {
            get {
                return this.fisTipiField;
            }
            set {
                this.fisTipiField = value;
                this.RaisePropertyChanged("fisTipi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string hangiTip {
            get {
                return this.hangiTipField;
            }
            set {
                this.hangiTipField = value;
                this.RaisePropertyChanged("hangiTip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string hata {
            get {
                return this.hataField;
            }
            set {
                this.hataField = value;
                this.RaisePropertyChanged("hata");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string hesaplanankdv {
            get {
                return this.hesaplanankdvField;
            }
            set {
                this.hesaplanankdvField = value;
                this.RaisePropertyChanged("hesaplanankdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("iadeTable", Order=20)]
        public GibArchiveInvoiceIadeTable[] iadeTable {
            get {
                return this.iadeTableField;
            }
            set {
                this.iadeTableField = value;
                this.RaisePropertyChanged("iadeTable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string irsaliyeNumarasi {
            get {
                return this.irsaliyeNumarasiField;
            }
            set {
                this.irsaliyeNumarasiField = value;
                this.RaisePropertyChanged("irsaliyeNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string irsaliyeTarihi {
            get {
                return this.irsaliyeTarihiField;
            }
            set {
                this.irsaliyeTarihiField = value;
                this.RaisePropertyChanged("irsaliyeTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string kapiNo {
            get {
                return this.kapiNoField;
            }
            set {
                this.kapiNoField = value;
                this.RaisePropertyChanged("kapiNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string kasabaKoy {
            get {
                return this.kasabaKoyField;
            }
            set {
                this.kasabaKoyField = value;
                this.RaisePropertyChanged("kasabaKoy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string mahalleSemtIlce {
            get {
                return this.mahalleSemtIlceField;
            }
            set {
                this.mahalleSemtIlceField = value;
                this.RaisePropertyChanged("mahalleSemtIlce");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("malHizmetTable", Order=26)]
        public GibArchiveInvoiceLine[] malHizmetTable {
            get {
                return this.malHizmetTableField;
            }
            set {
                this.malHizmetTableField = value;
                this.RaisePropertyChanged("malHizmetTable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string malhizmetToplamTutari {
            get {
                return this.malhizmetToplamTutariField;
            }
            set {
                this.malhizmetToplamTutariField = value;
                this.RaisePropertyChanged("malhizmetToplamTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string matrah {
            get {
                return this.matrahField;
            }
            set {
                this.matrahField = value;
                this.RaisePropertyChanged("matrah");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string not {
            get {
                return this.notField;
            }
            set {
                this.notField = value;
                this.RaisePropertyChanged("not");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string odenecekTutar {
            get {
                return this.odenecekTutarField;
            }
            set {
                this.odenecekTutarField = value;
                this.RaisePropertyChanged("odenecekTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string okcSeriNo {
            get {
                return this.okcSeriNoField;
            }
            set {
                this.okcSeriNoField = value;
                this.RaisePropertyChanged("okcSeriNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string paraBirimi {
            get {
                return this.paraBirimiField;
            }
            set {
                this.paraBirimiField = value;
                this.RaisePropertyChanged("paraBirimi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string postaKodu {
            get {
                return this.postaKoduField;
            }
            set {
                this.postaKoduField = value;
                this.RaisePropertyChanged("postaKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string saat {
            get {
                return this.saatField;
            }
            set {
                this.saatField = value;
                this.RaisePropertyChanged("saat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string sehir {
            get {
                return this.sehirField;
            }
            set {
                this.sehirField = value;
                this.RaisePropertyChanged("sehir");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string siparisNumarasi {
            get {
                return this.siparisNumarasiField;
            }
            set {
                this.siparisNumarasiField = value;
                this.RaisePropertyChanged("siparisNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string siparisTarihi {
            get {
                return this.siparisTarihiField;
            }
            set {
                this.siparisTarihiField = value;
                this.RaisePropertyChanged("siparisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
                this.RaisePropertyChanged("tel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
                this.RaisePropertyChanged("tip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string toplamIskonto {
            get {
                return this.toplamIskontoField;
            }
            set {
                this.toplamIskontoField = value;
                this.RaisePropertyChanged("toplamIskonto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string ulke {
            get {
                return this.ulkeField;
            }
            set {
                this.ulkeField = value;
                this.RaisePropertyChanged("ulke");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string vergiCesidi {
            get {
                return this.vergiCesidiField;
            }
            set {
                this.vergiCesidiField = value;
                this.RaisePropertyChanged("vergiCesidi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string vergiDairesi {
            get {
                return this.vergiDairesiField;
            }
            set {
                this.vergiDairesiField = value;
                this.RaisePropertyChanged("vergiDairesi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string vergilerDahilToplamTutar {
            get {
                return this.vergilerDahilToplamTutarField;
            }
            set {
                this.vergilerDahilToplamTutarField = value;
                this.RaisePropertyChanged("vergilerDahilToplamTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string vergilerToplami {
            get {
                return this.vergilerToplamiField;
            }
            set {
                this.vergilerToplamiField = value;
                this.RaisePropertyChanged("vergilerToplami");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string vknTckn {
            get {
                return this.vknTcknField;
            }
            set {
                this.vknTcknField = value;
                this.RaisePropertyChanged("vknTckn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string zRaporNo {
            get {
                return this.zRaporNoField;
            }
            set {
                this.zRaporNoField = value;
                this.RaisePropertyChanged("zRaporNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string websitesi {
            get {
                return this.websitesiField;
            }
            set {
                this.websitesiField = value;
                this.RaisePropertyChanged("websitesi");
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
