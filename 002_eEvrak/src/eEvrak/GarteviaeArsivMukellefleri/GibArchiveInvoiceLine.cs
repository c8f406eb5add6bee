namespace eEvrak.GarteviaeArsivMukellefleri
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GibArchiveInvoiceLine : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string malHizmetField;

        private decimal miktarField;

        private string ozelMatrahTutariField;

        private string ozelMatrahNedeniField;

        private string birimField;

        private string birimFiyatField;

        private decimal iskontoOraniField;

        private string iskontoNedeniField;

        private string iskontoTutariField;

        private string malHizmetTutariField;

        private string kdvOraniField;

        private string kdvTutariField;

        private string fiyatField;

        private string gtipField;

        private decimal v0021OraniField;

        private decimal v0061OraniField;

        private decimal v0071OraniField;

        private decimal v0073OraniField;

        private decimal v0074OraniField;

        private decimal v0075OraniField;

        private decimal v0076OraniField;

        private decimal v0077OraniField;

        private decimal v1047OraniField;

        private decimal v1048OraniField;

        private decimal v4080OraniField;

        private decimal v4081OraniField;

        private decimal v9015OraniField;

        private decimal v9021OraniField;

        private decimal v9077OraniField;

        private decimal v8001OraniField;

        private decimal v8002OraniField;

        private decimal v4071OraniField;

        private decimal v8004OraniField;

        private decimal v8005OraniField;

        private decimal v8006OraniField;

        private decimal v8007OraniField;

        private decimal v8008OraniField;

        private decimal v0003OraniField;

        private decimal v0011OraniField;

        private decimal v9040OraniField;

        private decimal v4171OraniField;

        private decimal v9944OraniField;

        private decimal v0059OraniField;

        private string v0021TutariField;

        private string v0061TutariField;

        private string v0061KdvTutariField;

        private string v0071TutariField;

        private string v0071KdvTutariField;

        private string v0073TutariField;

        private string v0073KdvTutariField;

        private string v0074TutariField;

        private string v0074KdvTutariField;

        private string v0075TutariField;

        private string v0075KdvTutariField;

        private string v0076TutariField;

        private string v0076KdvTutariField;

        private string v0077TutariField;

        private string v0077KdvTutariField;

        private string v1047TutariField;

        private string v1047KdvTutariField;

        private string v1048TutariField;

        private string v4080TutariField;

        private string v4081TutariField;

        private string v9015TutariField;

        private string v9021TutariField;

        private string v9077TutariField;

        private string v9077KdvTutariField;

        private string v8001TutariField;

        private string v8002TutariField;

        private string v8002KdvTutariField;

        private string v4071TutariField;

        private string v4071KdvTutariField;

        private string v8004TutariField;

        private string v8004KdvTutariField;

        private string v8005TutariField;

        private string v8005KdvTutariField;

        private string v8006TutariField;

        private string v8007TutariField;

        private string v8008TutariField;

        private string v0003TutariField;

        private string v0011TutariField;

        private string v9040TutariField;

        private string v4171TutariField;

        private string v9944TutariField;

        private string v9944KdvTutariField;

        private string v0059TutariField;

        private string hesaplananotvtevkifatakatkisiField;

        private string vergininKdvTutariField;

        private string tevkifatKoduField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string malHizmet
        {
            get
            {
                return this.malHizmetField;
            }
            set
            {
                this.malHizmetField = value;
                this.RaisePropertyChanged("malHizmet");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal miktar
        {
            get
            {
                return this.miktarField;
            }
            set
            {
                this.miktarField = value;
                this.RaisePropertyChanged("miktar");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ozelMatrahTutari
        {
            get
            {
                return this.ozelMatrahTutariField;
            }
            set
            {
                this.ozelMatrahTutariField = value;
                this.RaisePropertyChanged("ozelMatrahTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string ozelMatrahNedeni
        {
            get
            {
                return this.ozelMatrahNedeniField;
            }
            set
            {
                this.ozelMatrahNedeniField = value;
                this.RaisePropertyChanged("ozelMatrahNedeni");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string birim
        {
            get
            {
                return this.birimField;
            }
            set
            {
                this.birimField = value;
                this.RaisePropertyChanged("birim");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string birimFiyat
        {
            get
            {
                return this.birimFiyatField;
            }
            set
            {
                this.birimFiyatField = value;
                this.RaisePropertyChanged("birimFiyat");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal iskontoOrani
        {
            get
            {
                return this.iskontoOraniField;
            }
            set
            {
                this.iskontoOraniField = value;
                this.RaisePropertyChanged("iskontoOrani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string iskontoNedeni
        {
            get
            {
                return this.iskontoNedeniField;
            }
            set
            {
                this.iskontoNedeniField = value;
                this.RaisePropertyChanged("iskontoNedeni");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string iskontoTutari
        {
            get
            {
                return this.iskontoTutariField;
            }
            set
            {
                this.iskontoTutariField = value;
                this.RaisePropertyChanged("iskontoTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string malHizmetTutari
        {
            get
            {
                return this.malHizmetTutariField;
            }
            set
            {
                this.malHizmetTutariField = value;
                this.RaisePropertyChanged("malHizmetTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string kdvOrani
        {
            get
            {
                return this.kdvOraniField;
            }
            set
            {
                this.kdvOraniField = value;
                this.RaisePropertyChanged("kdvOrani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string kdvTutari
        {
            get
            {
                return this.kdvTutariField;
            }
            set
            {
                this.kdvTutariField = value;
                this.RaisePropertyChanged("kdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string fiyat
        {
            get
            {
                return this.fiyatField;
            }
            set
            {
                this.fiyatField = value;
                this.RaisePropertyChanged("fiyat");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string gtip
        {
            get
            {
                return this.gtipField;
            }
            set
            {
                this.gtipField = value;
                this.RaisePropertyChanged("gtip");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public decimal V0021Orani
        {
            get
            {
                return this.v0021OraniField;
            }
            set
            {
                this.v0021OraniField = value;
                this.RaisePropertyChanged("V0021Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public decimal V0061Orani
        {
            get
            {
                return this.v0061OraniField;
            }
            set
            {
                this.v0061OraniField = value;
                this.RaisePropertyChanged("V0061Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public decimal V0071Orani
        {
            get
            {
                return this.v0071OraniField;
            }
            set
            {
                this.v0071OraniField = value;
                this.RaisePropertyChanged("V0071Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public decimal V0073Orani
        {
            get
            {
                return this.v0073OraniField;
            }
            set
            {
                this.v0073OraniField = value;
                this.RaisePropertyChanged("V0073Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public decimal V0074Orani
        {
            get
            {
                return this.v0074OraniField;
            }
            set
            {
                this.v0074OraniField = value;
                this.RaisePropertyChanged("V0074Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public decimal V0075Orani
        {
            get
            {
                return this.v0075OraniField;
            }
            set
            {
                this.v0075OraniField = value;
                this.RaisePropertyChanged("V0075Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public decimal V0076Orani
        {
            get
            {
                return this.v0076OraniField;
            }
            set
            {
                this.v0076OraniField = value;
                this.RaisePropertyChanged("V0076Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public decimal V0077Orani
        {
            get
            {
                return this.v0077OraniField;
            }
            set
            {
                this.v0077OraniField = value;
                this.RaisePropertyChanged("V0077Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public decimal V1047Orani
        {
            get
            {
                return this.v1047OraniField;
            }
            set
            {
                this.v1047OraniField = value;
                this.RaisePropertyChanged("V1047Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public decimal V1048Orani
        {
            get
            {
                return this.v1048OraniField;
            }
            set
            {
                this.v1048OraniField = value;
                this.RaisePropertyChanged("V1048Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public decimal V4080Orani
        {
            get
            {
                return this.v4080OraniField;
            }
            set
            {
                this.v4080OraniField = value;
                this.RaisePropertyChanged("V4080Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public decimal V4081Orani
        {
            get
            {
                return this.v4081OraniField;
            }
            set
            {
                this.v4081OraniField = value;
                this.RaisePropertyChanged("V4081Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public decimal V9015Orani
        {
            get
            {
                return this.v9015OraniField;
            }
            set
            {
                this.v9015OraniField = value;
                this.RaisePropertyChanged("V9015Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public decimal V9021Orani
        {
            get
            {
                return this.v9021OraniField;
            }
            set
            {
                this.v9021OraniField = value;
                this.RaisePropertyChanged("V9021Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public decimal V9077Orani
        {
            get
            {
                return this.v9077OraniField;
            }
            set
            {
                this.v9077OraniField = value;
                this.RaisePropertyChanged("V9077Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public decimal V8001Orani
        {
            get
            {
                return this.v8001OraniField;
            }
            set
            {
                this.v8001OraniField = value;
                this.RaisePropertyChanged("V8001Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public decimal V8002Orani
        {
            get
            {
                return this.v8002OraniField;
            }
            set
            {
                this.v8002OraniField = value;
                this.RaisePropertyChanged("V8002Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public decimal V4071Orani
        {
            get
            {
                return this.v4071OraniField;
            }
            set
            {
                this.v4071OraniField = value;
                this.RaisePropertyChanged("V4071Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public decimal V8004Orani
        {
            get
            {
                return this.v8004OraniField;
            }
            set
            {
                this.v8004OraniField = value;
                this.RaisePropertyChanged("V8004Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public decimal V8005Orani
        {
            get
            {
                return this.v8005OraniField;
            }
            set
            {
                this.v8005OraniField = value;
                this.RaisePropertyChanged("V8005Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public decimal V8006Orani
        {
            get
            {
                return this.v8006OraniField;
            }
            set
            {
                this.v8006OraniField = value;
                this.RaisePropertyChanged("V8006Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public decimal V8007Orani
        {
            get
            {
                return this.v8007OraniField;
            }
            set
            {
                this.v8007OraniField = value;
                this.RaisePropertyChanged("V8007Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
        public decimal V8008Orani
        {
            get
            {
                return this.v8008OraniField;
            }
            set
            {
                this.v8008OraniField = value;
                this.RaisePropertyChanged("V8008Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
        public decimal V0003Orani
        {
            get
            {
                return this.v0003OraniField;
            }
            set
            {
                this.v0003OraniField = value;
                this.RaisePropertyChanged("V0003Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
        public decimal V0011Orani
        {
            get
            {
                return this.v0011OraniField;
            }
            set
            {
                this.v0011OraniField = value;
                this.RaisePropertyChanged("V0011Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 39)]
        public decimal V9040Orani
        {
            get
            {
                return this.v9040OraniField;
            }
            set
            {
                this.v9040OraniField = value;
                this.RaisePropertyChanged("V9040Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 40)]
        public decimal V4171Orani
        {
            get
            {
                return this.v4171OraniField;
            }
            set
            {
                this.v4171OraniField = value;
                this.RaisePropertyChanged("V4171Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 41)]
        public decimal V9944Orani
        {
            get
            {
                return this.v9944OraniField;
            }
            set
            {
                this.v9944OraniField = value;
                this.RaisePropertyChanged("V9944Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
        public decimal V0059Orani
        {
            get
            {
                return this.v0059OraniField;
            }
            set
            {
                this.v0059OraniField = value;
                this.RaisePropertyChanged("V0059Orani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 43)]
        public string V0021Tutari
        {
            get
            {
                return this.v0021TutariField;
            }
            set
            {
                this.v0021TutariField = value;
                this.RaisePropertyChanged("V0021Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 44)]
        public string V0061Tutari
        {
            get
            {
                return this.v0061TutariField;
            }
            set
            {
                this.v0061TutariField = value;
                this.RaisePropertyChanged("V0061Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 45)]
        public string V0061KdvTutari
        {
            get
            {
                return this.v0061KdvTutariField;
            }
            set
            {
                this.v0061KdvTutariField = value;
                this.RaisePropertyChanged("V0061KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 46)]
        public string V0071Tutari
        {
            get
            {
                return this.v0071TutariField;
            }
            set
            {
                this.v0071TutariField = value;
                this.RaisePropertyChanged("V0071Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 47)]
        public string V0071KdvTutari
        {
            get
            {
                return this.v0071KdvTutariField;
            }
            set
            {
                this.v0071KdvTutariField = value;
                this.RaisePropertyChanged("V0071KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 48)]
        public string V0073Tutari
        {
            get
            {
                return this.v0073TutariField;
            }
            set
            {
                this.v0073TutariField = value;
                this.RaisePropertyChanged("V0073Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 49)]
        public string V0073KdvTutari
        {
            get
            {
                return this.v0073KdvTutariField;
            }
            set
            {
                this.v0073KdvTutariField = value;
                this.RaisePropertyChanged("V0073KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 50)]
        public string V0074Tutari
        {
            get
            {
                return this.v0074TutariField;
            }
            set
            {
                this.v0074TutariField = value;
                this.RaisePropertyChanged("V0074Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 51)]
        public string V0074KdvTutari
        {
            get
            {
                return this.v0074KdvTutariField;
            }
            set
            {
                this.v0074KdvTutariField = value;
                this.RaisePropertyChanged("V0074KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 52)]
        public string V0075Tutari
        {
            get
            {
                return this.v0075TutariField;
            }
            set
            {
                this.v0075TutariField = value;
                this.RaisePropertyChanged("V0075Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 53)]
        public string V0075KdvTutari
        {
            get
            {
                return this.v0075KdvTutariField;
            }
            set
            {
                this.v0075KdvTutariField = value;
                this.RaisePropertyChanged("V0075KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 54)]
        public string V0076Tutari
        {
            get
            {
                return this.v0076TutariField;
            }
            set
            {
                this.v0076TutariField = value;
                this.RaisePropertyChanged("V0076Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 55)]
        public string V0076KdvTutari
        {
            get
            {
                return this.v0076KdvTutariField;
            }
            set
            {
                this.v0076KdvTutariField = value;
                this.RaisePropertyChanged("V0076KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 56)]
        public string V0077Tutari
        {
            get
            {
                return this.v0077TutariField;
            }
            set
            {
                this.v0077TutariField = value;
                this.RaisePropertyChanged("V0077Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 57)]
        public string V0077KdvTutari
        {
            get
            {
                return this.v0077KdvTutariField;
            }
            set
            {
                this.v0077KdvTutariField = value;
                this.RaisePropertyChanged("V0077KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 58)]
        public string V1047Tutari
        {
            get
            {
                return this.v1047TutariField;
            }
            set
            {
                this.v1047TutariField = value;
                this.RaisePropertyChanged("V1047Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 59)]
        public string V1047KdvTutari
        {
            get
            {
                return this.v1047KdvTutariField;
            }
            set
            {
                this.v1047KdvTutariField = value;
                this.RaisePropertyChanged("V1047KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 60)]
        public string V1048Tutari
        {
            get
            {
                return this.v1048TutariField;
            }
            set
            {
                this.v1048TutariField = value;
                this.RaisePropertyChanged("V1048Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 61)]
        public string V4080Tutari
        {
            get
            {
                return this.v4080TutariField;
            }
            set
            {
                this.v4080TutariField = value;
                this.RaisePropertyChanged("V4080Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 62)]
        public string V4081Tutari
        {
            get
            {
                return this.v4081TutariField;
            }
            set
            {
                this.v4081TutariField = value;
                this.RaisePropertyChanged("V4081Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 63)]
        public string V9015Tutari
        {
            get
            {
                return this.v9015TutariField;
            }
            set
            {
                this.v9015TutariField = value;
                this.RaisePropertyChanged("V9015Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 64)]
        public string V9021Tutari
        {
            get
            {
                return this.v9021TutariField;
            }
            set
            {
                this.v9021TutariField = value;
                this.RaisePropertyChanged("V9021Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 65)]
        public string V9077Tutari
        {
            get
            {
                return this.v9077TutariField;
            }
            set
            {
                this.v9077TutariField = value;
                this.RaisePropertyChanged("V9077Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 66)]
        public string V9077KdvTutari
        {
            get
            {
                return this.v9077KdvTutariField;
            }
            set
            {
                this.v9077KdvTutariField = value;
                this.RaisePropertyChanged("V9077KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 67)]
        public string V8001Tutari
        {
            get
            {
                return this.v8001TutariField;
            }
            set
            {
                this.v8001TutariField = value;
                this.RaisePropertyChanged("V8001Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 68)]
        public string V8002Tutari
        {
            get
            {
                return this.v8002TutariField;
            }
            set
            {
                this.v8002TutariField = value;
                this.RaisePropertyChanged("V8002Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 69)]
        public string V8002KdvTutari
        {
            get
            {
                return this.v8002KdvTutariField;
            }
            set
            {
                this.v8002KdvTutariField = value;
                this.RaisePropertyChanged("V8002KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 70)]
        public string V4071Tutari
        {
            get
            {
                return this.v4071TutariField;
            }
            set
            {
                this.v4071TutariField = value;
                this.RaisePropertyChanged("V4071Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 71)]
        public string V4071KdvTutari
        {
            get
            {
                return this.v4071KdvTutariField;
            }
            set
            {
                this.v4071KdvTutariField = value;
                this.RaisePropertyChanged("V4071KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 72)]
        public string V8004Tutari
        {
            get
            {
                return this.v8004TutariField;
            }
            set
            {
                this.v8004TutariField = value;
                this.RaisePropertyChanged("V8004Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 73)]
        public string V8004KdvTutari
        {
            get
            {
                return this.v8004KdvTutariField;
            }
            set
            {
                this.v8004KdvTutariField = value;
                this.RaisePropertyChanged("V8004KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 74)]
        public string V8005Tutari
        {
            get
            {
                return this.v8005TutariField;
            }
            set
            {
                this.v8005TutariField = value;
                this.RaisePropertyChanged("V8005Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 75)]
        public string V8005KdvTutari
        {
            get
            {
                return this.v8005KdvTutariField;
            }
            set
            {
                this.v8005KdvTutariField = value;
                this.RaisePropertyChanged("V8005KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 76)]
        public string V8006Tutari
        {
            get
            {
                return this.v8006TutariField;
            }
            set
            {
                this.v8006TutariField = value;
                this.RaisePropertyChanged("V8006Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 77)]
        public string V8007Tutari
        {
            get
            {
                return this.v8007TutariField;
            }
            set
            {
                this.v8007TutariField = value;
                this.RaisePropertyChanged("V8007Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 78)]
        public string V8008Tutari
        {
            get
            {
                return this.v8008TutariField;
            }
            set
            {
                this.v8008TutariField = value;
                this.RaisePropertyChanged("V8008Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 79)]
        public string V0003Tutari
        {
            get
            {
                return this.v0003TutariField;
            }
            set
            {
                this.v0003TutariField = value;
                this.RaisePropertyChanged("V0003Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 80)]
        public string V0011Tutari
        {
            get
            {
                return this.v0011TutariField;
            }
            set
            {
                this.v0011TutariField = value;
                this.RaisePropertyChanged("V0011Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 81)]
        public string V9040Tutari
        {
            get
            {
                return this.v9040TutariField;
            }
            set
            {
                this.v9040TutariField = value;
                this.RaisePropertyChanged("V9040Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 82)]
        public string V4171Tutari
        {
            get
            {
                return this.v4171TutariField;
            }
            set
            {
                this.v4171TutariField = value;
                this.RaisePropertyChanged("V4171Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 83)]
        public string V9944Tutari
        {
            get
            {
                return this.v9944TutariField;
            }
            set
            {
                this.v9944TutariField = value;
                this.RaisePropertyChanged("V9944Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 84)]
        public string V9944KdvTutari
        {
            get
            {
                return this.v9944KdvTutariField;
            }
            set
            {
                this.v9944KdvTutariField = value;
                this.RaisePropertyChanged("V9944KdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 85)]
        public string V0059Tutari
        {
            get
            {
                return this.v0059TutariField;
            }
            set
            {
                this.v0059TutariField = value;
                this.RaisePropertyChanged("V0059Tutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 86)]
        public string hesaplananotvtevkifatakatkisi
        {
            get
            {
                return this.hesaplananotvtevkifatakatkisiField;
            }
            set
            {
                this.hesaplananotvtevkifatakatkisiField = value;
                this.RaisePropertyChanged("hesaplananotvtevkifatakatkisi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 87)]
        public string vergininKdvTutari
        {
            get
            {
                return this.vergininKdvTutariField;
            }
            set
            {
                this.vergininKdvTutariField = value;
                this.RaisePropertyChanged("vergininKdvTutari");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 88)]
        public string tevkifatKodu
        {
            get
            {
                return this.tevkifatKoduField;
            }
            set
            {
                this.tevkifatKoduField = value;
                this.RaisePropertyChanged("tevkifatKodu");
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
