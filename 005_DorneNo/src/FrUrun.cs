/*
 * Holds one product row of frUrun in memory, tracks whether its values changed, and moves it to
 * and from SQL Server through the shared Genel.baglanti helper. Most persisted setters OR a change
 * flag, so IsChanged stays true after the first differing assignment; the display texts and a few
 * other fields are plain storage. save inserts the product and a price row for the current branch
 * Genel.SubeKodu. update rewrites the product and inserts or updates that branch's frFiyat row in
 * one batch, and kayitBulIDIle reads a product back, letting branch prices override its own.
 * delete refuses products listed in frSevkiyat and otherwise clears dependent tables before the
 * product row; the remaining methods fill WinForms ComboBoxes and grid tables, reporting errors
 * through MesajKutusu.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using SolviRo;
using System.Data;
using IxriRio;

namespace DorneNo
{
    /// <summary>
    /// O Bir Urun Class'ı
    /// </summary>
    [Serializable]
    public class FrUrun
    {
        #region private fiildlar
        /// <summary>
        /// Sticky change flag: setters OR in whether the new value differs, so it turns true on the
        /// first real change. No member of this class sets it back to false, and MarkAsDeleted also
        /// sets it.
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// Set only by MarkAsDeleted and exposed read-only through IsDeleted.
        /// </summary>
        private bool _isDeleted;
        /// <summary>
        /// Database key urunID. It stays 0 until save assigns the identity returned by the insert,
        /// or a loader fills it.
        /// </summary>
        private long _id;
        /// <summary>
        /// At most one character, enforced by the UrunMalzeme setter. update compares it with 'U',
        /// and getAllData can filter on it.
        /// </summary>
        private string _urunmalzeme;
        private string _urunadi;
        /// <summary>
        /// First of five price tiers. It is stored as PerakendeFiyati in frUrun and as fiyat1 in
        /// frFiyat, next to _fiyat2 to _fiyat5.
        /// </summary>
        private decimal _perakendefiyati;
        private decimal _fiyat2;
        private decimal _fiyat3;
        private decimal _fiyat4;
        private decimal _fiyat5;
        private string _ozelKod1;
        private string _ozelKod2;
        private string _ozelKod3;
        private string _ozelKod4;
        private string _ozelKod5;
        /// <summary>
        /// Holds the frSabitler SabitId of a KDV entry, the same value kdvDoldur binds as
        /// ValueMember; kayitBulIDIle resolves it to text in _kdvTxt.
        /// </summary>
        private int _kdvoranid;
        private decimal _gramaj;
        /// <summary>
        /// frSabitler SabitId of the unit, the value birimDoldur binds as ValueMember. _birim2
        /// holds a second unit id of the same kind.
        /// </summary>
        private int _birim;
        private int _birim2;
        private decimal _birim2KatSayi;
        private decimal _fire;
        private string _ozelnot;
        /// <summary>
        /// Filled only from the kdv subquery in kayitBulIDIle; save and update never send it.
        /// </summary>
        private string _kdvTxt;//dataGrid için
        private string _birimTxt;//dataGrid için
        private string _birim2Txt;//dataGrid için
        /// <summary>
        /// Starts true in the constructor, so a new product is saved as active unless the caller
        /// changes it.
        /// </summary>
        private bool _aktifPasif;
        private string _kategori;//dataGrid için
        private string _satisKategoriKodu;//dataGrid için
        private string _satisKategoriKodu2;//dataGrid için
        private string _imalatYeri;//dataGrid için
        /// <summary>
        /// This field, _optimalSeviye and _servisSira are not set in the constructor and keep the
        /// default 0. kayitBulIDIle also turns NULL columns for them into 0.
        /// </summary>
        private decimal _kritikSeviye;
        private decimal _optimalSeviye;
        private int _servisSira;
        #endregion
        #region ctor
        /// <summary>
        /// Sets fields directly instead of through the setters, so _isChanged starts false. All
        /// listed fields get their empty value except _aktifPasif, which starts true; fields left
        /// out keep the .NET defaults of 0, null or false.
        /// </summary>
        public FrUrun()
        {
        
            _id=0;
            _urunmalzeme=null;
            _urunadi=null;
            _perakendefiyati=0;
            _fiyat2 = 0;
            _fiyat3 = 0;
            _fiyat4 = 0;
            _fiyat5 = 0;
            _ozelKod1=null;
            _ozelKod2=null;
            _ozelKod3=null;
            _ozelKod4=null;
            _ozelKod5=null;
            _kdvoranid=0;
            _gramaj=0;
            _birim=0;
            _birim2=0;
            _birim2KatSayi=0;
            _fire=0;
            _ozelnot=null;
            _aktifPasif = true;
            _kategori = null;
            _satisKategoriKodu = null;
            _satisKategoriKodu2 = null;
            _imalatYeri = null;
        }
        #endregion
        #region properties
        /// <summary>
        /// urunID
        /// </summary>
        public virtual long Id
        {
            get { return _id; }
            set
            {
                // The |= keeps the flag true once it is set. Assigning the value already held
                // leaves it alone: setting Id from 5 to 5 on a clean object keeps IsChanged false.
                _isChanged |= (_id != value);
                _id = value;
            }
        }

        /// <summary>
        /// urunMalzeme
        /// </summary>
        public virtual string UrunMalzeme
        {
            get { return _urunmalzeme; }
            set
            {
                // Allows null, an empty string or a single character. A value of two or more
                // characters throws before the field or the change flag is touched.
                if (value != null && value.Length > 1)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_urunmalzeme != value);
                _urunmalzeme = value;
            }
        }

        /// <summary>
        /// urunAdi
        /// </summary>
        public virtual string UrunAdi
        {
            get { return _urunadi; }
            set
            {
                // Up to 50 characters. A longer database value makes kayitBulIDIle throw inside
                // its try, so that load shows the error and returns false.
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());
                _isChanged |= (_urunadi != value);
                _urunadi = value;
            }
        }

        /// <summary>
        /// perakendefiyati
        /// </summary>
        public virtual decimal PerakendeFiyati
        {
            get { return _perakendefiyati; }
            set
            {
                // Decimal comparison is by value, so assigning 10.00 when 10.0 is held counts as
                // equal and does not raise the flag.
                _isChanged |= (_perakendefiyati != value);
                _perakendefiyati = value;
            }
        }

        /// <summary>
        /// Price tiers 2 to 5 follow the same change-flag rule as PerakendeFiyati. They are written
        /// both to frUrun and to the branch row in frFiyat.
        /// </summary>
        public virtual decimal Fiyat2
        {
            get { return _fiyat2; }
            set { _isChanged |= (_fiyat2 != value); _fiyat2 = value; }
        }

        public virtual decimal Fiyat3
        {
            get { return _fiyat3; }
            set { _isChanged |= (_fiyat3 != value); _fiyat3 = value; }
        }

        public virtual decimal Fiyat4
        {
            get { return _fiyat4; }
            set { _isChanged |= (_fiyat4 != value); _fiyat4 = value; }
        }

        public virtual decimal Fiyat5
        {
            get { return _fiyat5; }
            set { _isChanged |= (_fiyat5 != value); _fiyat5 = value; }
        }

        /// <summary>
        /// _ozelKod1
        /// </summary>
        public virtual string OzelKod1
        {
            get { return _ozelKod1; }
            set
            {
                // String != compares contents, so an equal string from another source does not
                // mark the object changed. Switching between null and an empty string does.
                _isChanged |= (_ozelKod1 != value);
                _ozelKod1 = value;
            }
        }

        /// <summary>
        ///  _ozelKod2;
        /// </summary>
        public virtual string OzelKod2
        {
            get { return _ozelKod2; }
            set
            {
                _isChanged |= (_ozelKod2 != value);
                _ozelKod2 = value;
            }
        }

        /// <summary>
        ///  _ozelKod3;
        /// </summary>
        public virtual string OzelKod3
        {
            get { return _ozelKod3; }
            set
            {
                _isChanged |= (_ozelKod3 != value);
                _ozelKod3 = value;
            }
        }

        /// <summary>
        ///_ozelKod4;
        /// </summary>
        public virtual string OzelKod4
        {
            get { return _ozelKod4; }
            set
            {
                _isChanged |= (_ozelKod4 != value);
                _ozelKod4 = value;
            }
        }

        /// <summary>
        /// _ozelKod5;
        /// </summary>
        public virtual string OzelKod5
        {
            get { return _ozelKod5; }
            set
            {
                _isChanged |= (_ozelKod5 != value);
                _ozelKod5 = value;
            }
        }

        /// <summary>
        /// kdvoranid
        /// </summary>
        public virtual int KdvOranid
        {
            get { return _kdvoranid; }
            set
            {
                _isChanged |= (_kdvoranid != value);
                _kdvoranid = value;
            }
        }

        /// <summary>
        /// gramaj
        /// </summary>
        public virtual decimal Gramaj
        {
            get { return _gramaj; }
            set
            {
                _isChanged |= (_gramaj != value);
                _gramaj = value;
            }
        }

        /// <summary>
        /// birim
        /// </summary>
        public virtual int Birim
        {
            get { return _birim; }
            set
            {
                // Unlike most setters, this one and Birim2's store the value without touching
                // IsChanged.
                _birim = value;
            }
        }

        public virtual int Birim2
        {
            get { return _birim2; }
            set { _birim2 = value; }
        }

        public virtual decimal Birim2KatSayi
        {
            get { return _birim2KatSayi; }
            set { _isChanged |= (_birim2KatSayi != value); _birim2KatSayi = value; }
        }

        /// <summary>
        /// fire
        /// </summary>
        public virtual decimal Fire
        {
            get { return _fire; }
            set
            {
                _isChanged |= (_fire != value);
                _fire = value;
            }
        }

        /// <summary>
        /// DataGridView icin olan Birim Txt
        /// </summary>
        public string BirimTxt
        {
            // Display-only text filled by kayitBulIDIle from the unit's deger1; save and update
            // never send it.
            get { return _birimTxt; }
            set { _birimTxt = value; }
        }

        /// <summary>
        /// Data grid Birim2Text
        /// </summary>
        public string Birim2Txt
        {
            get { return _birim2Txt; }
            set { _birim2Txt = value; }
        }

        /// <summary>
        /// Holds the category text itself, because kategoriDoldur binds deger1 as both value and
        /// display. It is saved as kategoriKodu, and its setter does not affect IsChanged.
        /// </summary>
        public string Kategori
        {
            get { return _kategori; }
            set { _kategori = value; }
        }

        /// <summary>
        /// Persisted as satisKategoriKodu; satisKategoriKoduDoldur supplies the list of codes.
        /// </summary>
        public string satisKategoriKodu
        {
            get { return _satisKategoriKodu; }
            set { _satisKategoriKodu = value; }
        }

        public string satisKategoriKodu2
        {
            get { return _satisKategoriKodu2; }
            set { _satisKategoriKodu2 = value; }
        }

        /// <summary>
        /// Saved as the imalatYeri column; imalatYeriDoldur supplies the text values.
        /// </summary>
        public string imalatYeri
        {
            get { return _imalatYeri; }
            set { _imalatYeri = value; }
        }


        /// <summary>
        /// DataGridView icin olan Kdv Text
        /// </summary>
        public string KdvTxt
        {
            get { return _kdvTxt; }
            set { _kdvTxt = value; }
        }

        /// <summary>
        /// aktifPasif
        /// </summary>
        public virtual bool AktifPasif
        {
            get { return _aktifPasif; }
            set
            {
                _isChanged |= (_aktifPasif != value);
                _aktifPasif = value;
            }
        }


        /// <summary>
        /// ozelnot
        /// </summary>
        public virtual string OzelNot
        {
            get { return _ozelnot; }
            set
            {
                // The limit is 100 characters, checked before the change flag is updated.
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for OzelNot", value, value.ToString());
                _isChanged |= (_ozelnot != value);
                _ozelnot = value;
            }
        }

        /// <summary>
        /// Data değişimi için olan Tager
        /// </summary>
        public virtual bool IsChanged
        {
            // Read-only. Only setters and MarkAsDeleted change it, and none of the persistence
            // methods here clear it after a save.
            get { return _isChanged; }
        }


        /// <summary>
        /// Silindi Taggeri
        /// </summary>
        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>
        /// KritikSeviye, OptimalSeviye and ServisSira are saved and loaded, but their setters do
        /// not raise IsChanged.
        /// </summary>
        public virtual decimal KritikSeviye
        {
            get { return _kritikSeviye; }
            set { _kritikSeviye = value; }
        }

        public virtual decimal OptimalSeviye
        {
            get { return _optimalSeviye; }
            set { _optimalSeviye = value; }
        }

        public virtual int ServisSira
        {
            get { return _servisSira; }
            set { _servisSira = value; }
        }
        #endregion
        #region nesne metotları
        /// <summary>
        /// Only flags the object and issues no SQL. IsChanged becomes true even when no field
        /// changed.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            _isDeleted = true;
            _isChanged = true;
        }

        /// <summary>
        /// Once the runtime types match, identity depends on Id alone. Two objects loaded for the
        /// same urunID are equal, and so are two new objects that both still have Id 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            FrUrun castObj = (FrUrun)obj;
            return (castObj != null) &&
                   (this._id == castObj.Id);
        }
        /// <summary>
        /// Multiplies the id's hash by 27 * 57 = 1539, so equal Ids give equal hashes, as Equals
        /// requires. For Id 2 the long hash is 2 and the result is 3078; Id 0 gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            hash = 27 * hash * _id.GetHashCode();
            return hash;
        }
        #endregion
        #region Class Fonksiyonlar
        /// <summary>
        /// Yeni kayıt ekle.
        /// </summary>
        public bool save()
        {
            // Returns true only if both inserts run without an exception. Any failure returns
            // false with no message, including one from the frFiyat insert after Id was already
            // assigned.
            try
            {
                // Parameters are matched by name against the placeholders in the insert text, not
                // by position. For example, @urunTipi feeds the UrunMalzeme column and
                // @ParekendeFiyati feeds PerakendeFiyati.
                SqlParameter[] parameters = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@urunTipi", SqlDbType.VarChar, this.UrunMalzeme),
                    Genel.baglanti.SetParameter("@UrunAdi", SqlDbType.VarChar, this.UrunAdi),
                    Genel.baglanti.SetParameter("@ParekendeFiyati", SqlDbType.Decimal, this.PerakendeFiyati),
                    Genel.baglanti.SetParameter("@Fiyat2", SqlDbType.Decimal, this.Fiyat2),
                    Genel.baglanti.SetParameter("@Fiyat3", SqlDbType.Decimal, this.Fiyat3),
                    Genel.baglanti.SetParameter("@Fiyat4", SqlDbType.Decimal, this.Fiyat4),
                    Genel.baglanti.SetParameter("@Fiyat5", SqlDbType.Decimal, this.Fiyat5),
                    Genel.baglanti.SetParameter("@OzelKod1", SqlDbType.VarChar, this.OzelKod1),
                    Genel.baglanti.SetParameter("@OzelKod2",SqlDbType.VarChar,this.OzelKod2), 
                    Genel.baglanti.SetParameter("@OzelKod3", SqlDbType.VarChar, this.OzelKod3),
                    Genel.baglanti.SetParameter("@OzelKod4", SqlDbType.VarChar, this.OzelKod4),
                    Genel.baglanti.SetParameter("@OzelKod5", SqlDbType.VarChar, this.OzelKod5),
                    Genel.baglanti.SetParameter("@kdvId", SqlDbType.Int, this.KdvOranid),
                    Genel.baglanti.SetParameter("@gramaj", SqlDbType.Decimal, this.Gramaj),
                    Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, this.Birim),
                    Genel.baglanti.SetParameter("@birim2", SqlDbType.VarChar, this.Birim2),
                    Genel.baglanti.SetParameter("@Birim2KatSayi", SqlDbType.Decimal, this.Birim2KatSayi),
                    Genel.baglanti.SetParameter("@Fire", SqlDbType.Decimal, this.Fire),
                    Genel.baglanti.SetParameter("@ozelNot", SqlDbType.VarChar, this.OzelNot),
                    Genel.baglanti.SetParameter("@aktifPasif", SqlDbType.Bit, this.AktifPasif),
                    Genel.baglanti.SetParameter("@kategoriKodu", SqlDbType.VarChar, this.Kategori),
                    Genel.baglanti.SetParameter("@satisKategoriKodu", SqlDbType.VarChar, this.satisKategoriKodu),
                    Genel.baglanti.SetParameter("@satisKategoriKodu2", SqlDbType.VarChar, this.satisKategoriKodu2),
                    Genel.baglanti.SetParameter("@imalatYeri", SqlDbType.VarChar, this.imalatYeri),
                    Genel.baglanti.SetParameter("@kritikSeviye", SqlDbType.Decimal, _kritikSeviye),
                    Genel.baglanti.SetParameter("@optimalSeviye", SqlDbType.Decimal, _optimalSeviye),
                    Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, _servisSira)
                };

                // The insert and the id lookup run as one batch; the new id is read back as
                // SCOPE_IDENTITY(), the row just inserted. Assigning Id through the property also
                // sets IsChanged.
                Id = Convert.ToInt64(Genel.baglanti.TekDeger("Insert into frUrun (UrunMalzeme,UrunAdi,PerakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, kdvOranId,gramaj,birim, birim2, birim2KatSayi,fire,ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, imalatYeri, kritikSeviye, optimalSeviye, servisSira) values(@urunTipi,@UrunAdi,@ParekendeFiyati, @Fiyat2, @Fiyat3, @Fiyat4, @Fiyat5, @OzelKod1, @OzelKod2, @OzelKod3, @OzelKod4, @OzelKod5, @kdvId,@gramaj,@birim,@birim2,@Birim2KatSayi,@Fire,@ozelNot, @aktifPasif, @kategoriKodu, @satisKategoriKodu, @satisKategoriKodu2, @imalatYeri, @kritikSeviye, @optimalSeviye, @servisSira) SELECT SCOPE_IDENTITY()", parameters, false));
                // Seeds the price row for the current branch Genel.SubeKodu with the same five
                // prices, using the Id just read back. kayitBulIDIle later prefers this row over
                // the frUrun prices.
                Genel.baglanti.Kaydet("Insert into frFiyat(subeKodu, urunID, fiyat1, fiyat2, fiyat3, fiyat4, fiyat5) values(@subeKodu, @urunID, @fiyat1, @fiyat2, @fiyat3, @fiyat4, @fiyat5)", new SqlParameter[]
                {
                        Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                        Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt, Id),
                        Genel.baglanti.SetParameter("@fiyat1",SqlDbType.Decimal, this.PerakendeFiyati),
                        Genel.baglanti.SetParameter("@Fiyat2", SqlDbType.Decimal, this.Fiyat2),
                        Genel.baglanti.SetParameter("@Fiyat3", SqlDbType.Decimal, this.Fiyat3),
                        Genel.baglanti.SetParameter("@Fiyat4", SqlDbType.Decimal, this.Fiyat4),
                        Genel.baglanti.SetParameter("@Fiyat5", SqlDbType.Decimal, this.Fiyat5),
                }, false);
                return true;
            }
            catch (Exception)
            {
                return false;
                
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Kayıt güncelle
        /// </summary>
        public bool update(long byId)
        {
            // Builds one parameter set for the whole batch below. It includes @id from byId rather
            // than from the Id property, and @subeKodu for the branch price row.
            SqlParameter[] parameters = new SqlParameter[]{
                Genel.baglanti.SetParameter("@urunTipi", SqlDbType.VarChar, this.UrunMalzeme),
                Genel.baglanti.SetParameter("@UrunAdi", SqlDbType.VarChar, this.UrunAdi),
                Genel.baglanti.SetParameter("@ParekendeFiyati", SqlDbType.Decimal, this.PerakendeFiyati),
                Genel.baglanti.SetParameter("@Fiyat2", SqlDbType.Decimal, this.Fiyat2),
                Genel.baglanti.SetParameter("@Fiyat3", SqlDbType.Decimal, this.Fiyat3),
                Genel.baglanti.SetParameter("@Fiyat4", SqlDbType.Decimal, this.Fiyat4),
                Genel.baglanti.SetParameter("@Fiyat5", SqlDbType.Decimal, this.Fiyat5),
                Genel.baglanti.SetParameter("@OzelKod1", SqlDbType.VarChar, this.OzelKod1),
                Genel.baglanti.SetParameter("@OzelKod2",SqlDbType.VarChar,this.OzelKod2), 
                Genel.baglanti.SetParameter("@OzelKod3", SqlDbType.VarChar, this.OzelKod3),
                Genel.baglanti.SetParameter("@OzelKod4", SqlDbType.VarChar, this.OzelKod4),
                Genel.baglanti.SetParameter("@OzelKod5", SqlDbType.VarChar, this.OzelKod5),
                Genel.baglanti.SetParameter("@kdvId", SqlDbType.Int, this.KdvOranid),
                Genel.baglanti.SetParameter("@gramaj", SqlDbType.Decimal, this.Gramaj),
                Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, this.Birim),
                Genel.baglanti.SetParameter("@birim2", SqlDbType.VarChar, this.Birim2),
                Genel.baglanti.SetParameter("@Birim2KatSayi", SqlDbType.Decimal, this.Birim2KatSayi),
                Genel.baglanti.SetParameter("@Fire", SqlDbType.Decimal, this.Fire),
                Genel.baglanti.SetParameter("@ozelNot", SqlDbType.VarChar, this.OzelNot),
                Genel.baglanti.SetParameter("@aktifPasif", SqlDbType.BigInt, this.AktifPasif),
                Genel.baglanti.SetParameter("@kategoriKodu", SqlDbType.VarChar, this.Kategori),
                Genel.baglanti.SetParameter("@satisKategoriKodu", SqlDbType.VarChar, this.satisKategoriKodu),
                Genel.baglanti.SetParameter("@satisKategoriKodu2", SqlDbType.VarChar, this.satisKategoriKodu2),
                Genel.baglanti.SetParameter("@imalatYeri", SqlDbType.VarChar, this.imalatYeri),
                Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, byId),
                Genel.baglanti.SetParameter("@kritikSeviye", SqlDbType.Decimal, _kritikSeviye),
                Genel.baglanti.SetParameter("@optimalSeviye", SqlDbType.Decimal, _optimalSeviye),
                Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, _servisSira),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
            };

            // The text below is one batch. When UrunMalzeme is 'U', every frBayiAlis row for the
            // product gets the new retail price, with ondalik set to price minus its alisFiyati
            // (12.50 - 10.00 = 2.50). Next, @FID starts at 0 and takes the ID of this branch's
            // frFiyat row if one exists. A value of 0 inserts a new row; otherwise the existing
            // row's five prices are overwritten. Any exception returns false.
            try
            {
                // Only the MERKEZ branch rewrites the five price columns in frUrun. Any other
                // branch leaves them alone and changes only its own frFiyat row, so a branch's
                // price edit does not alter the central prices.
                Genel.baglanti.Kaydet("Update frUrun set " +
                   "UrunMalzeme=@urunTipi,  " +
                   "UrunAdi=@UrunAdi, " +
                   (Genel.SubeKodu == "MERKEZ" ? "PerakendeFiyati=@ParekendeFiyati,  " +
                   "fiyat2=@Fiyat2,  " +
                   "fiyat3=@Fiyat3,  " +
                   "fiyat4=@Fiyat4,  " +
                   "fiyat5=@Fiyat5, " : "") +
                   "ozelKod1=@OzelKod1,  " +
                   "ozelKod2=@OzelKod2,  " +
                   "ozelKod3=@OzelKod3,  " +
                   "ozelKod4=@OzelKod4,  " +
                   "ozelKod5=@OzelKod5,  " +
                   "KdvOranId=@kdvId,  " +
                   "Gramaj=@gramaj,  " +
                   "birim=@birim,  " +
                   "birim2=@birim2,  " +
                   "birim2KatSayi=@Birim2KatSayi,  " +
                   "fire=@Fire,  " +
                   "OzelNot=@ozelNot,  " +
                   "aktifPasif=@aktifPasif,  " +
                   "kategoriKodu=@kategoriKodu,  " +
                   "satisKategoriKodu=@satisKategoriKodu,  " +
                   "satisKategoriKodu2=@satisKategoriKodu2,  " +
                   "imalatYeri=@imalatYeri, " +
                   "kritikSeviye=@kritikSeviye, " +
                   "optimalSeviye=@optimalSeviye, " +
                   "servisSira=@servisSira " +
                   "where urunID=@id " + 
                   " IF @urunTipi = 'U' " +
                   "BEGIN" +
                        "   Update frBayiAlis SET " +
                        "       urunPerakendeFiyat = @ParekendeFiyati, " +
                        "       ondalik = @ParekendeFiyati - alisFiyati " +
                        "    WHERE urunIDFK = @id" +
                    "   END " +
                    "DECLARE @FID INT " +
                    "SET @FID = 0 " +
                    "SELECT @FID = ID FROM frFiyat WHERE subeKodu = @subeKodu AND urunID = @id " +
                    "IF @FID = 0 " + "BEGIN"+ 
                    "    Insert into frFiyat(subeKodu, urunID, fiyat1, fiyat2, fiyat3, fiyat4, fiyat5)"+ 
                    "    values(@subeKodu, @id, @ParekendeFiyati, @fiyat2, @fiyat3, @fiyat4, @fiyat5)"+
                    "END  "+
                    "ELSE "+
                    "BEGIN" +
                    "   UPDATE frFiyat SET" +
	                "       fiyat1 = @ParekendeFiyati," +
	                "       fiyat2 = @fiyat2,"+
	                "       fiyat3 = @fiyat3,"+
	                "       fiyat4 = @fiyat4,"+
	                "       fiyat5 = @fiyat5"+
                    "    WHERE " +
	                "        subeKodu = @subeKodu AND " +
	                "        urunID = @id" +
                    "    END"
                    , parameters, false);
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
                
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Reports whether any frSevkiyat row has urunNo equal to the given id. Only HasRows is
        /// used, so no row is actually read.
        /// </summary>
        private bool haraketGormusMu(long _id)
        {
            string sqlStr = "select * from frSevkiyat  where urunNo=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] parameters = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id)
                };
                dr = Genel.baglanti.drKayitGetir(sqlStr, parameters, false);
                // HasRows is copied before Close so the reader is released before either branch of
                // the if returns.
                bool hr=dr.HasRows; dr.Close();
                if (hr)
                {
                    
                    return true;
                }
                else
                {
                    
                    return false;
                }
                
            }
            catch (Exception expr)
            {
              MesajKutusu.Goster(expr.ToString());
                return true;
                
            }
            finally
            {
                
            }
        }
        
        /// <summary>
        /// Kaydı Sil
        /// </summary>
        public bool delete(long _id, out string msj)
        {
            // msj stays empty on every path except the refusal below, so callers get text only
            // when movement blocks the deletion.
            msj = "";
            // A product that appears in any frSevkiyat row counts as having movement and is never
            // deleted; if that check itself throws, the error is shown and the method treats it as
            // having movement.
            if (haraketGormusMu(_id))
            {
                msj = "Harket görmüs kayit silinemez";
                return false;
            }
            #region
            try
            {
                // Dependent rows are removed first: images linked with baglantiTipi 1, extra info
                // for table frUrun and dealer purchase rows, then dated shipment and production
                // rows, prices and branch links. Each Kaydet is a separate call, so an exception
                // partway returns false after the earlier deletes have already run.
                Genel.baglanti.Kaydet("DELETE FROM frResim WHERE baglantiTipi = 1 AND baglantiID = " + _id + "", null, false);
                Genel.baglanti.Kaydet("DELETE FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND ID = " + _id + "", null, false);
                Genel.baglanti.Kaydet("DELETE FROM frBayiAlis WHERE urunIDFK = " + _id + "", null, false);
                // Removes only shipment rows whose servisTarihi compares as text at or above the
                // parameter, which is GlobalDegiskenler.aramaTarihi followed by a percent sign.
                // The frGunlukUretim delete below uses the same limit on uretimTarihi.
                Genel.baglanti.Kaydet("DELETE FROM frSevkiyat WHERE servisTarihi >= @aramaTarihi AND urunNO = " + _id + "", new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi + "%")
                }, false);
                Genel.baglanti.Kaydet("DELETE FROM frGunlukUretim WHERE uretimTarihi >= @aramaTarihi AND uretimUrunID = " + _id + "", new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi + "%")
                }, false);
                Genel.baglanti.Kaydet("DELETE FROM frFiyat WHERE urunID = " + _id + "", null, false);
                Genel.baglanti.Kaydet("Delete from frSubeUrunleri where urunID=" + _id + "", null, false);
                // The product row goes last, after every table above that refers to it by product
                // id.
                Genel.baglanti.Kaydet("Delete from frUrun where urunID=" + _id + "", null, false);
                return true;
            }
            catch (Exception)
            {
                return false;

            }
            #endregion
        }

        /// <summary>
        /// Birim dolduran fonksiyon
        /// </summary>
        public bool birimDoldur(ComboBox cmb)
        {
            

            // Binds unit entries from frSabitler sorted by their text. SelectedValue then yields
            // sabitId, the number kept in Birim and Birim2.
            try
            {

                DataTable dtb = new DataTable();
                Genel.baglanti.dtVeriDoldur(dtb, "select sabitId, deger1 from frSabitler where sabitTipi='birim' ORDER BY deger1 ASC");
                cmb.DataSource = dtb;
                cmb.ValueMember = "sabitId";
                cmb.DisplayMember = "deger1";
                // Every filler in this class except kdvDoldur sets Tag to the text Tag on the
                // combo it fills.
                cmb.Tag = "Tag";
                return true;


            }

            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {
                
            }
            
        }
        /// <summary>
        /// Ürün Kategorileri dolduran fonksiyon
        /// </summary>
        public bool kategoriDoldur(ComboBox cmb)
        {
            

            try
            {

                DataTable dtb = new DataTable();
                // Value and display are both deger1, so the selected value is the category text
                // that ends up in Kategori.
                Genel.baglanti.dtVeriDoldur(dtb, "select deger1 from frSabitler where sabitTipi='UrunKategori' ORDER BY deger1 ASC");
                cmb.DataSource = dtb;
                cmb.ValueMember = "deger1";
                cmb.DisplayMember = "deger1";
                cmb.Tag = "Tag";
                return true;


            }

            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {
                
            }
            
        }
        /// <summary>
        /// urunSatisKategoriKodu
        /// </summary>
        public bool satisKategoriKoduDoldur(ComboBox cmb)
        {


            try
            {

                DataTable dtb = new DataTable();
                // DISTINCT and GROUP BY deger1 both collapse repeated codes, so each code appears
                // once in the list.
                Genel.baglanti.dtVeriDoldur(dtb, "select DISTINCT deger1 from frSabitler where sabitTipi='urunSatisKategoriKodu' GROUP BY deger1 ORDER BY deger1 ASC");
                cmb.DataSource = dtb;
                cmb.ValueMember = "deger1";
                cmb.DisplayMember = "deger1";
                cmb.Tag = "Tag";
                return true;


            }

            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {

            }

        }
        /// <summary>
        /// Imalat Yerleri dolduran fonksiyon
        /// </summary>
        public bool imalatYeriDoldur(ComboBox cmb)
        {


            try
            {

                DataTable dtb = new DataTable();
                // Same pattern as kategoriDoldur, applied to the ImalatYeri entries. The text
                // itself is the value saved in imalatYeri.
                Genel.baglanti.dtVeriDoldur(dtb, "select deger1 from frSabitler where sabitTipi='ImalatYeri' ORDER BY deger1 ASC");
                cmb.DataSource = dtb;
                cmb.ValueMember = "deger1";
                cmb.DisplayMember = "deger1";
                cmb.Tag = "Tag";
                return true;


            }

            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {
                
            }
            
        }

        /// <summary>
        /// urunDoldur
        /// </summary>
        public bool urunDoldur(ComboBox cmb)
        {
            // Lists every product by name, active or not, with its id as the value.
            string str = "select UrunId,UrunAdi from frUrun ORDER BY urunAdi ASC";
            SqlDataReader dr;
            ArrayList listem = new ArrayList();
            try
            {
                dr = Genel.baglanti.drKayitGetir(str, null, false);


                while (dr.Read())
                {
                    // Each row becomes an AddValue built from the name in column 1 and the id in
                    // column 0 converted to int. An id above Int32.MaxValue throws
                    // OverflowException, which is caught and shown.
                    listem.Add(new AddValue(dr[1].ToString(),Convert.ToInt32(dr[0])));
                }
                dr.Close();

                // An ArrayList has no column names, so ValueMember and DisplayMember name the
                // Value and Display members of the AddValue items.
                cmb.DataSource = listem;

                cmb.ValueMember = "Value";
                cmb.DisplayMember = "Display";
                cmb.Tag = "Tag";
                return true;

            }
            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }
            finally
            {

            }

        }
        
        #region DataGridView Doldurma Fonksiyonları
        /// <summary>
        /// Set çekip tüm Malzemeleri DataTable'a Doldurma
        /// </summary>
        public bool getAllData(out DataTable dt)
        {
            // A space char means no urunMalzeme filter, so every product is returned.
            return getAllData(out dt, ' ');
        }

        public bool getAllData(out DataTable dt, char urunmuMalzeme)
        {
            string str = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            SqlParameter[] parameters = null;

            sb.Append("select UrunId,UrunAdi,(select deger1 from frsabitler  s where s.SabitId= u.birim) as birimtxt");
            sb.Append(",perakendeFiyati,gramaj, aktifPasif, kategoriKodu, satisKategoriKodu from frUrun u");
            if (urunmuMalzeme != ' ')
            {
                sb.Append(" WHERE urunMalzeme=@urunMalzeme ");
                parameters = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunmuMalzeme.ToString())
                };
            }
       
            str = sb.ToString();

            // dt gets an empty table first so the out parameter is set even when dtVeriGoster
            // throws. In that case the caller receives an empty table and false.
            dt = new DataTable();
            ArrayList listem = new ArrayList();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(str, parameters, false);
                return true;
            }

            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {
                
            }
            
        }
        #endregion

        /// <summary>
        /// Id ile Ürün Bul.
        /// </summary>
        public bool kayitBulIDIle(int _id, out FrUrun f)
        {
            // f is always a new object. If no row matches, the read loop never runs, so f keeps Id
            // 0 and default fields while the method can still return true.
            f = new FrUrun();
            // SELECT * plus three frSabitler subqueries turn KdvOranid, Birim and Birim2 into
            // their deger1 texts for the display fields.
            string str = "SELECT *," + 
            "   (select deger1 from frsabitler s where s.SabitId= u.kdvoranId) as kdv," +
            "   (select deger1 from frsabitler s where s.SabitId= u.birim) as birimtxt," +
            "   (select deger1 from frsabitler s where s.SabitId= u.birim2) as birim2txt " + 
            "FROM frUrun u WHERE UrunID=@id";
            try
            {
                SqlParameter[] parameters = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id)
                };
                SqlDataReader dr;
                dr = Genel.baglanti.drKayitGetir(str, parameters, false);

                // Values go through the setters. The returned object therefore has IsChanged true
                // whenever a loaded flagged value differs from its default, and the UrunAdi and
                // OzelNot length limits apply to database values.
                while (dr.Read())
                {
                    // A NULL column turns into an empty string through ToString, so int.Parse and
                    // decimal.Parse throw FormatException. That is caught below, shown, and
                    // returns false. Only the last three columns are guarded against NULL.
                    f.Id =  int.Parse(dr["urunID"].ToString());
                    f.UrunMalzeme = dr["urunMalzeme"].ToString();
                    f.UrunAdi = dr["urunAdi"].ToString();
                    f.PerakendeFiyati = decimal.Parse(dr["perakendeFiyati"].ToString());
                    f.Fiyat2 = decimal.Parse(dr["fiyat2"].ToString());
                    f.Fiyat3 = decimal.Parse(dr["fiyat3"].ToString());
                    f.Fiyat4 = decimal.Parse(dr["fiyat4"].ToString());
                    f.Fiyat5 = decimal.Parse(dr["fiyat5"].ToString());
                    f.OzelKod1 = dr["ozelKod1"].ToString();
                    f.OzelKod2 = dr["ozelKod2"].ToString();
                    f.OzelKod3 = dr["ozelKod3"].ToString();
                    f.OzelKod4 = dr["ozelKod4"].ToString();
                    f.OzelKod5 = dr["ozelKod5"].ToString();
                    f.KdvOranid = int.Parse(dr["kdvOranID"].ToString());
                    f.Gramaj = decimal.Parse(dr["gramaj"].ToString());
                    f.Birim = int.Parse(dr["birim"].ToString());
                    f.Birim2 = int.Parse(dr["birim2"].ToString());
                    f.Birim2KatSayi = decimal.Parse(dr["birim2KatSayi"].ToString());
                    f.Fire = decimal.Parse(dr["fire"].ToString());
                    f.OzelNot = dr["ozelNot"].ToString();
                    f.KdvTxt = dr["kdv"].ToString();
                    f.BirimTxt = dr["birimTxt"].ToString();
                    f.Birim2Txt = dr["birim2Txt"].ToString();
                    // Reads aktifPasif by ordinal 8 of SELECT *, so this line depends on the
                    // column order of frUrun.
                    f.AktifPasif = Convert.ToBoolean(dr[8]);
                    f.Kategori = dr["kategoriKodu"].ToString();
                    f.satisKategoriKodu = dr["satisKategoriKodu"].ToString();
                    f.satisKategoriKodu2 = dr["satisKategoriKodu2"].ToString();
                    f.imalatYeri = dr["imalatYeri"].ToString();
                    f.KritikSeviye = Convert.ToDecimal(dr["kritikSeviye"] == DBNull.Value ? 0 : dr["kritikSeviye"]);
                    f.OptimalSeviye = Convert.ToDecimal(dr["optimalSeviye"] == DBNull.Value ? 0 : dr["optimalSeviye"]);
                    f.ServisSira = Convert.ToInt32(dr["servisSira"] == DBNull.Value ? 0 : dr["servisSira"]);
                }
                dr.Close();

                // A price row for the current branch overrides the five prices read from frUrun.
                // Without such a row the frUrun prices stand.
                DataTable dtFiyat = new DataTable();
                Genel.baglanti.dtVeriDoldur(dtFiyat, "SELECT * FROM frFiyat WHERE subeKodu = @subeKodu AND urunID = " + _id, new SqlParameter[]{
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                }, false);
                if (dtFiyat.Rows.Count > 0)
                {
                    // If several rows match, only the first row's prices are used.
                    f.PerakendeFiyati = Convert.ToDecimal(Fonksiyonlar.DBValue(dtFiyat.Rows[0]["fiyat1"], 0));
                    f.Fiyat2 = Convert.ToDecimal(Fonksiyonlar.DBValue(dtFiyat.Rows[0]["fiyat2"], 0));
                    f.Fiyat3 = Convert.ToDecimal(Fonksiyonlar.DBValue(dtFiyat.Rows[0]["fiyat3"], 0));
                    f.Fiyat4 = Convert.ToDecimal(Fonksiyonlar.DBValue(dtFiyat.Rows[0]["fiyat4"], 0));
                    f.Fiyat5 = Convert.ToDecimal(Fonksiyonlar.DBValue(dtFiyat.Rows[0]["fiyat5"], 0));
                }
                
                return true;
            }




            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;
                

            }

            finally
            {
                
            }
            
        }

        /// <summary>
        /// Son Urun Id Bul.
        /// </summary>
        public bool sonUrunIDBulResmi(out FrUrun f)
        {
            // Returns the highest urunID through f.Id only; every other field of f keeps its
            // default.
            f = new FrUrun();
            // ISNULL makes an empty table yield 0 instead of NULL, so f.Id is 0 when no product
            // exists.
            string str = "select ISNULL(max(urunID), 0) as maxID  from frUrun";
            SqlParameter[] parameters = new SqlParameter[]{
            };



            try
            {
                SqlDataReader dr;
                // Passes BaglantiTipi.resmi as the connection kind, which no other query in this
                // class does.
                dr = Genel.baglanti.drKayitGetir(BaglantiTipi.resmi,str, parameters, false);

                while (dr.Read())
                {
                    // int.Parse limits the result to the Int32 range before it is widened to the
                    // long Id.
                    f.Id = int.Parse(((dr[0] == DBNull.Value) ? 0 : dr[0]).ToString());
                }
                dr.Close();
                return true;
            }


            catch (Exception expr)
            {
                MesajKutusu.Goster(expr.ToString());
                return false;

            }

            finally
            {
                
            }
            
        }
        #endregion

        /// <summary>
        /// Kdv Doldurma
        /// </summary>
        public void kdvDoldur(ComboBox cmb)
        {
            // Has no return value, so a failure is reported only through MesajKutusu. Unlike the
            // other fillers, it neither sorts the KDV entries nor sets Tag.
            DataTable dt;

            try
            {
                try
                {
                    dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, "select SabitId,deger1 from frSabitler where sabitTipi='KDV'");
                    cmb.DataSource = dt;
                    // SabitId is the same id kept in KdvOranid, so a loaded product's rate can be
                    // selected by value.
                    cmb.ValueMember = "SabitId";
                    cmb.DisplayMember = "deger1";
                }
                catch (Exception expr)
                {
                    MesajKutusu.Goster(expr.ToString());
                    return;
                }
            }
            finally
            {
                
            }
            
        }
        
    }
}
