/*
 * Holds one cash movement row from the frKasaHareketleri table as a serializable object that
 * carries change and delete flags. Most setters compare the new value with the stored one and OR
 * the result into _isChanged, so the flag turns true on the first real change and stays true.
 * kayitBulIDIle runs a parameterised select by khID through SolviRo.Genel.baglanti. It copies each
 * column through those same setters into a fresh FrKasa, which it hands back by out. Equality and
 * hashing rest only on khID.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DorneNo
{
    /// <Summary>
    /// This object represents the properties and methods of a FrKasa.
    /// </Summary>
    [Serializable]
    public class FrKasa
    {
        /// <summary>
        /// Constructor of FrKasa
        /// </summary>
        public FrKasa()
        {
            // Fields are written directly rather than through the properties, so a new instance
            // starts with IsChanged false. _khID and _khKasaTipi keep their defaults of 0 and
            // null.
            _khIslemKaynagiId = 0;
            _khKasa = null;
            _khIslemTipi = null;
            _khIslemTarihi = null;
            _khIslemKaynagiTipi = null;
            _khIslemKaynagiText = null;
            _khIslemTuru = null;
            _khIslemTutari = 0;
            _khAciklama = null;
            _khSubeKodu = null;
        }

        #region Properties
        /// <summary>
        /// khID
        /// </summary>
        public virtual long khID
        {
            get { return _khID; }
            set
            {
                // The OR keeps _isChanged true once any tracked value has differed. Assigning the
                // value already held, such as 5 to a khID of 5, leaves the flag as it was.
                _isChanged |= (_khID != value); _khID = value;
            }
        }
        /// <summary>
        /// khIslemKaynagiText
        /// </summary>
        public virtual string khIslemKaynagiText
        {
            get { return _khIslemKaynagiText; }
            set
            {
                // Null passes. A string longer than 50 characters throws before any field is
                // touched, so a rejected value leaves both the text and _isChanged as they were;
                // exactly 50 characters is accepted.
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());

                _isChanged |= (_khIslemKaynagiText != value); _khIslemKaynagiText = value;
            }
        }
        /// <summary>
        /// khIslemTarihi
        /// </summary>
        public virtual string khIslemTarihi
        {
            get { return _khIslemTarihi; }
            set { _isChanged |= (_khIslemTarihi != value); _khIslemTarihi = value; }
        }
        /// <summary>
        /// khKasa
        /// </summary>
        public virtual string khKasa
        {
            get { return _khKasa; }
            set { _isChanged |= (_khKasa != value); _khKasa = value; }
        }
        /// <summary>
        /// khKasaTipi
        /// </summary>
        public string khKasaTipi
        {
            get { return _khKasaTipi; }
            set
            {
                // This is a plain assignment without change tracking, so setting khKasaTipi never
                // makes IsChanged true. The same holds for khIslemTipi and khIslemKaynagiId.
                _khKasaTipi = value;
            }
        }

        /// <summary>
        /// khIslemTipi
        /// </summary>
        public string khIslemTipi
        {
            get { return _khIslemTipi; }
            set
            {
                _khIslemTipi = value;
            }
        }

        /// <summary>
        /// khIslemKaynagiTipi
        /// </summary>
        public virtual string khIslemKaynagiTipi
        {
            get { return _khIslemKaynagiTipi; }
            set { _isChanged |= (_khIslemKaynagiTipi != value); _khIslemKaynagiTipi = value; }
        }

        /// <summary>
        /// khAciklama
        /// </summary>
        public virtual string khAciklama
        {
            get { return _khAciklama; }
            set { _isChanged |= (_khAciklama != value); _khAciklama = value; }
        }

        /// <summary>
        /// khIslemKaynagiId
        /// </summary>
        public virtual long khIslemKaynagiId
        {
            get { return _khIslemKaynagiId; }
            set
            {
                _khIslemKaynagiId = value;
            }
        }


        /// <summary>
        /// khSubeKodu
        /// </summary>
        public virtual string khSubeKodu
        {
            get { return _khSubeKodu; }
            set { _isChanged |= (_khSubeKodu != value); _khSubeKodu = value; }
        }
        /// <summary>
        /// khIslemTuru
        /// </summary>
        public virtual string khIslemTuru
        {
            get { return _khIslemTuru; }
            set { _isChanged |= (_khIslemTuru != value); _khIslemTuru = value; }
        }
        /// <summary>
        /// khIslemTutari
        /// </summary>
        public virtual decimal khIslemTutari
        {
            get { return _khIslemTutari; }
            set { _isChanged |= (_khIslemTutari != value); _khIslemTutari = value; }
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

        #region Methods
        /// <summary>
        /// Marks the object as deleted.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            // Both flags are set, and nothing in this class ever sets either back to false.
            _isDeleted = true;
            _isChanged = true;
        }
        /// <summary>
        /// Indicates whether the current instance is equal to another instance
        /// of the same type.
        /// </summary>
        /// <param name="obj">An FrKasa object to compare to this instance.</param>
        /// <returns>True if the current instance is equal to the other instance, 
        /// false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // The exact GetType comparison means a subclass instance never equals an FrKasa, even
            // with the same khID. Two same-type objects with equal _khID are equal, including two
            // new ones that both still hold 0.
            if (this == obj) return true;
            if ((null == obj) || (obj.GetType() != this.GetType())) return false;
            FrKasa castObj = (FrKasa)obj;
            return (castObj != null) &&
             (this._khID == castObj._khID);
        }

        /// <summary>
        /// Returns a hash code for the current instance.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            int hash = 57;
            // With 27 * 57 = 1539, a khID of 2 (whose long hash is 2) gives 3078, and a khID of 0
            // gives 0. The hash follows only _khID, as Equals does, so equal objects hash equally.
            hash = 27 * hash * this._khID.GetHashCode();
            return hash;
        }

        //IDye göre kasa hareketi bul
        public bool kayitBulIDIle(long _id, out FrKasa k)
        {
            // The method fills a new FrKasa returned through k rather than this instance.
            k = new FrKasa();
            string query = "";
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from frKasaHareketleri");
            strSql.Append(" WHERE khID=@khID");
            query = strSql.ToString();
            try
            {
                SqlDataReader results;

                SqlParameter[] Paramss ={
                              SolviRo.Genel.baglanti.SetParameter("@khID", SqlDbType.BigInt , _id)
                              };

                results = SolviRo.Genel.baglanti.drKayitGetir(query, Paramss, false);
                // If no row matches, the loop body never runs and the method still returns true,
                // with k holding constructor defaults. If several rows matched, the last one read
                // would win. Because values go through the setters, a loaded object usually
                // reports IsChanged true.
                while (results.Read())
                {
                    k.khID = Int64.Parse(results["khID"].ToString());
                    k.khAciklama = results["khAciklama"].ToString();
                    k.khIslemKaynagiText = results["khIslemKaynagiText"].ToString();
                    k.khIslemKaynagiTipi = results["khIslemKaynagiTipi"].ToString();
                    k.khIslemTarihi = results["khIslemTarihi"].ToString();
                    k.khIslemTipi = results["khIslemTipi"].ToString();
                    k.khIslemTuru = results["khIslemTuru"].ToString();
                    // Numbers round-trip through their string form. A database null becomes an
                    // empty string, which makes Int64.Parse or Decimal.Parse throw and sends
                    // control to the catch with k partly filled.
                    k.khIslemTutari = Decimal.Parse(results["khIslemTutari"].ToString());
                    k.khKasa = results["khKasa"].ToString();
                    k.khSubeKodu = results["khSubeKodu"].ToString();
                    k.khIslemKaynagiId = Int64.Parse(results["khIslemKaynagiId"].ToString());
                }
                results.Close();

                return true;
            }
            catch (Exception e)
            {
                // The exception text is shown through SolviRo.MesajKutusu, and the caller sees
                // only false.
                SolviRo.MesajKutusu.Goster(e.ToString());

                return false;
            }
            finally
            {

            }
        }
        #endregion

        #region Private Variables

        bool _isChanged;
        bool _isDeleted;

        private long _khID;
        private long _khIslemKaynagiId;

        private string _khKasa;
        private string _khKasaTipi;
        private string _khIslemTipi;
        private string _khIslemKaynagiTipi;
        private string _khIslemKaynagiText;
        private string _khIslemTuru;
        private decimal _khIslemTutari;
        private string _khAciklama;
        private string _khSubeKodu;
        private string _khIslemTarihi;


        #endregion

    }
}
