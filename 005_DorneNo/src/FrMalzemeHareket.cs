/*
 * Represents one material movement row of the frMalzemeHareket table and moves it between memory
 * and the database. kayitBulIDIle reads a row by ID into a new object, and save inserts the
 * current property values as a new row. update rewrites the row whose ID matches this object's ID
 * property. All three go through SolviRo.Genel.baglanti with typed SqlParameter arrays. Only some
 * setters feed the _isChanged flag, nothing here clears it, and equality and hashing use the ID
 * alone.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DorneNo
{
    /// <Summary>
    /// This object represents the properties and methods of a FrMalzemeHareket.
    /// </Summary>
    [Serializable]
    public class FrMalzemeHareket
    {
        #region Constructors
        /// <summary>
        /// Constructor of FrMalzemeHareket
        /// </summary>
        public FrMalzemeHareket()
        {
            // Fields are set directly, so IsChanged starts false. depo and kaynakTipi start as
            // empty strings rather than null, while _islemTarihi and _birimFiyat keep their
            // defaults of DateTime.MinValue and 0.
            _id = 0;
            _evrakNo = null;
            _aciklama = null;
            _islemTipi = null;
            _kaynakID = 0;
            _malzemeID = 0;
            _depo = "";
            _miktar = 0;
            _olcuBirimiID = 0;
            _subeKodu = null;
            _toplamTutar = 0;
            _uretimHesaplananMiktar = 0;
            _kaynakTipi = "";
            _irsaliyeID = 0;
        }


        #endregion

        #region Public Properties
        /// <summary>
        /// islemTarihi
        /// </summary>
        public virtual DateTime islemTarihi
        {
            get
            {
                return _islemTarihi;
            }
            set
            {
                // The tracked setters are islemTarihi, ID, malzemeID, kaynakID, miktar, birimFiyat
                // and toplamTutar, and they OR a difference test into _isChanged. Every other
                // setter, such as olcuBirimiID below, assigns without touching the flag, so
                // changing only depo leaves IsChanged false.
                _isChanged |= (_islemTarihi != value);
                _islemTarihi = value;
            }
        }

        /// <summary>
        /// olcuBirimiID
        /// </summary>
        public virtual long olcuBirimiID
        {
            get
            {
                return _olcuBirimiID;
            }
            set
            {
                _olcuBirimiID = value;
            }
        }

        public virtual long irsaliyeID
        {
            get
            {
                return _irsaliyeID;
            }
            set
            {
                _irsaliyeID = value;
            }
        }

        public virtual decimal uretimHesaplananMiktar
        {
            get
            {
                return _uretimHesaplananMiktar;
            }
            set
            {
                _uretimHesaplananMiktar = value;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public virtual long ID
        {
            get { return _id; }
            set { _isChanged |= (_id != value); _id = value; }
        }
        /// <summary>
        /// malzemeID
        /// </summary>
        public virtual long malzemeID
        {
            get { return _malzemeID; }
            set { _isChanged |= (_malzemeID != value); _malzemeID = value; }
        }
        /// <summary>
        /// depo
        /// </summary>
        public virtual string depo
        {
            get { return _depo; }
            set { _depo = value; }
        }
        /// <summary>
        /// kaynakID
        /// </summary>
        public virtual long kaynakID
        {
            get { return _kaynakID; }
            set { _isChanged |= (_kaynakID != value); _kaynakID = value; }
        }

        /// <summary>
        /// aciklama
        /// </summary>
        public virtual string aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }

        /// <summary>
        /// kaynakTipi
        /// </summary>
        public virtual string kaynakTipi
        {
            get { return _kaynakTipi; }
            set { _kaynakTipi = value; }
        }

        /// <summary>
        /// evrakNo
        /// </summary>
        public virtual string evrakNo
        {
            get { return _evrakNo; }
            set { _evrakNo = value; }
        }

        /// <summary>
        /// subeKodu
        /// </summary>
        public string subeKodu
        {
            get { return _subeKodu; }
            set { _subeKodu = value; }
        }

        /// <summary>
        /// islemTipi
        /// </summary>
        public string islemTipi
        {
            get { return _islemTipi; }
            set
            {
                _islemTipi = value;
            }
        }
        /// <summary>
        /// miktar
        /// </summary>
        public virtual decimal miktar
        {
            get { return _miktar; }
            set { _isChanged |= (_miktar != value); _miktar = value; }
        }

        public virtual decimal birimFiyat
        {
            get { return _birimFiyat; }
            set { _isChanged |= (_birimFiyat != value); _birimFiyat = value; }
        }

        public virtual decimal toplamTutar
        {
            get { return _toplamTutar; }
            set { _isChanged |= (_toplamTutar != value); _toplamTutar = value; }
        }

        /// <summary>
        /// True if the object has been modified since its creation or last save, false otherwise.
        /// </summary>
        public virtual bool IsChanged
        {
            get { return _isChanged; }
        }

        /// <summary>
        /// True if the object is marked as deleted, false otherwise.
        /// </summary>
        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Marks the object as deleted.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            // Both flags are set here. Only these lines and the tracked setters write the flags,
            // and always to true.
            _isDeleted = true;
            _isChanged = true;
        }
        /// <summary>
        /// Indicates whether the current instance is equal to another instance
        /// of the same type.
        /// </summary>
        /// <param name="obj">An FrMalzemeHareket object to compare to this instance.</param>
        /// <returns>True if the current instance is equal to the other instance, 
        /// false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // The exact type check excludes subclasses. Unsaved objects that all still hold ID 0
            // compare equal to one another.
            if (this == obj) return true;
            if ((null == obj) || (obj.GetType() != this.GetType())) return false;
            FrMalzemeHareket castObj = (FrMalzemeHareket)obj;
            return (castObj != null) &&
             (this._id == castObj.ID);
        }

        /// <summary>
        /// Returns a hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            int hash = 57;
            // With 27 * 57 = 1539, an ID of 3 gives 4617 and an ID of 0 gives 0. The hash uses the
            // same field as Equals, so equal objects hash equally.
            hash = 27 * hash * this._id.GetHashCode();
            return hash;
        }
        //ID ye göre bulur
        public bool kayitBulIDIle(long _id, out FrMalzemeHareket f)
        {
            // The loop below assigns f.ID, olcuBirimiID and irsaliyeID along with the other columns.
            f = new FrMalzemeHareket();
            string query = "";
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from frMalzemeHareket");
            strSql.Append(" WHERE ID=@ID");
            query = strSql.ToString();
            try
            {
                SqlDataReader results;

                // The method parameter _id hides the field of the same name here, so the query is
                // bound to the argument, sent as a BigInt, not to this object's ID.
                SqlParameter[] Paramss ={
                              SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt , _id)
                              };

                results = SolviRo.Genel.baglanti.drKayitGetir(query, Paramss, false);
                // bulundu records whether any row came back. Unlike the FrKasa lookup, this
                // returns false when no row has the ID, leaving f at its defaults.
                bool bulundu = false;
                while (results.Read())
                {
                    bulundu = true;
                    f.ID = Int64.Parse(results["ID"].ToString());
                    // olcuBirimiID and irsaliyeID pass through SolviRo.Fonksiyonlar.DBValue with 0
                    // as the second argument before Convert.ToInt64. The remaining numeric and
                    // date columns are parsed from their ToString text, where a database null
                    // becomes an empty string that makes the parse throw. String columns such as
                    // depo simply receive that empty string.
                    f.olcuBirimiID = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(results["olcuBirimiID"], 0));
                    f.irsaliyeID = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(results["irsaliyeID"], 0));
                    f.malzemeID = Int64.Parse(results["malzemeID"].ToString());
                    f.depo = results["depo"].ToString();
                    f.islemTipi = results["islemTipi"].ToString();
                    // DateTime.Parse and decimal.Parse read text produced by ToString under the
                    // current culture. Since the values go through the setters, a found record
                    // usually reports IsChanged true.
                    f.islemTarihi = DateTime.Parse(results["islemTarihi"].ToString());
                    f.kaynakID = Int64.Parse(results["kaynakID"].ToString());
                    f.miktar = decimal.Parse(results["miktar"].ToString());
                    f.birimFiyat = decimal.Parse(results["birimFiyat"].ToString());
                    f.toplamTutar = decimal.Parse(results["toplamTutar"].ToString());
                    f.aciklama = results["aciklama"].ToString();
                    f.evrakNo = results["evrakNo"].ToString();
                    f.subeKodu = results["subeKodu"].ToString();
                    f.uretimHesaplananMiktar = decimal.Parse(results["uretimHesaplananMiktar"].ToString());
                    f.kaynakTipi = results["kaynakTipi"].ToString();
                }
                results.Close();

                return bulundu;
            }
            catch (Exception e)
            {
                // Any exception, including a parse failure partway through a row, is shown through
                // SolviRo.MesajKutusu and returns false, possibly with f partly filled.
                SolviRo.MesajKutusu.Goster(e.ToString());

                return false;
            }
            finally
            {

            }
        }

        public bool save()
        {
            // ID is not among the inserted columns, and nothing here writes a new ID back, so
            // after save the ID property keeps whatever it held before. The @islemTarihi argument
            // is rebuilt from year, month and day and then parsed again, which drops the time of
            // day: a value at 14:30 is inserted as midnight of the same day.
            string SQL = "Insert into frMalzemeHareket (malzemeID,depo,islemTarihi,islemTipi,kaynakTipi,kaynakID,miktar,birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar,irsaliyeID)\r\n                                values(@malzemeID,@depo,@islemTarihi,@islemTipi,@kaynakTipi,@kaynakID,@miktar,@birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar,@irsaliyeID)";
            // subeKodu is taken from SolviRo.Genel.SubeKodu rather than this object's subeKodu.
            SqlParameter[] Params ={
                          SolviRo.Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt , malzemeID),
                          SolviRo.Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar , depo),
                          SolviRo.Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime ,DateTime.Parse(islemTarihi.Year.ToString()+"-"+islemTarihi.Month.ToString()+"-"+islemTarihi.Day.ToString())),
                          SolviRo.Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar , islemTipi),
                          SolviRo.Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar , kaynakTipi),
                          SolviRo.Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt , kaynakID),
                          SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal , miktar),
                          SolviRo.Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal , birimFiyat),
                          SolviRo.Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal , toplamTutar),
                          SolviRo.Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar , aciklama),
                          SolviRo.Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar , evrakNo),
                          SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar , SolviRo.Genel.SubeKodu),
                          SolviRo.Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt , olcuBirimiID),
                          SolviRo.Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal , uretimHesaplananMiktar),
                          SolviRo.Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt , irsaliyeID)
        };
            try
            {
                // Kaydet runs the statement with the parameter array. Any exception is swallowed
                // and reported only as false, with no message box.
                SolviRo.Genel.baglanti.Kaydet(SQL, Params, false);
                return true;
            }
            catch
            {

                return false;
            }
            finally
            {

            }
        }

        public bool update(long byId)
        {

            // The WHERE clause matches on this object's ID property, which is bound as a Decimal
            // parameter. The object must therefore hold the ID of an existing row, for example one
            // loaded by kayitBulIDIle, or no row changes.
            string SQL = "Update frMalzemeHareket set malzemeID=@malzemeID,depo=@depo,islemTarihi=@islemTarihi,\r\n                                islemTipi=@islemTipi,kaynakTipi=@kaynakTipi, kaynakID=@kaynakID, miktar=@miktar,\r\n                                birimFiyat=@birimFiyat,toplamTutar=@toplamTutar,aciklama=@aciklama,evrakNo=@evrakNo, subeKodu=@subeKodu, olcuBirimiID=@olcuBirimiID, uretimHesaplananMiktar=@uretimHesaplananMiktar, irsaliyeID=@irsaliyeID                               \r\n                                where ID=@ID";

            // Unlike save, islemTarihi is passed with its time part, which SQL Server's
            // smalldatetime keeps to the minute. As in save, subeKodu comes from
            // SolviRo.Genel.SubeKodu, so an update overwrites the row's branch code with the
            // current one.
            SqlParameter[] Params ={
                          SolviRo.Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt , malzemeID),
                          SolviRo.Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar , depo),
                          SolviRo.Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime , islemTarihi),
                          SolviRo.Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar , islemTipi),
                          SolviRo.Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar , kaynakTipi),
                          SolviRo.Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt , kaynakID),
                          SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal , miktar),
                          SolviRo.Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal , birimFiyat),
                          SolviRo.Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal , toplamTutar),
                          SolviRo.Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar , aciklama),
                          SolviRo.Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar , evrakNo),
                          SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar , SolviRo.Genel.SubeKodu),
                          SolviRo.Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt , olcuBirimiID),
                          SolviRo.Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal , uretimHesaplananMiktar),
                          SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Decimal , ID),
                          SolviRo.Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt , irsaliyeID)
        
        
                          };
            try
            {
                // As with save, a failing statement is swallowed and the caller sees only false.
                SolviRo.Genel.baglanti.Kaydet(SQL, Params, false);
                return true;
            }
            catch
            {

                return false;
            }
            finally
            {
                SQL = "";


            }
        }

        #endregion

        #region Private Variables

        bool _isChanged;
        bool _isDeleted;

        private long _id;
        private long _malzemeID;
        private string _depo;
        private DateTime _islemTarihi;
        private string _islemTipi;
        private long _kaynakID;
        private decimal _miktar;
        private decimal _birimFiyat;
        private decimal _toplamTutar;
        private string _aciklama;
        private string _evrakNo;
        private string _subeKodu;
        private long _olcuBirimiID;
        private decimal _uretimHesaplananMiktar;
        private string _kaynakTipi;
        private long _irsaliyeID;


        #endregion

    }
}
