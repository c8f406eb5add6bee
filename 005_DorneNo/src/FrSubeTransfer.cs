/*
 * Holds one transfer record between a kaynak and a hedef branch for a product and quantity. It
 * tracks whether any property has changed or the record has been marked deleted. Every setter ORs
 * a changed flag, so the flag stays set once any value differs. kayitBulIDIle fills a new instance
 * from the frSubeTransfer table by ID, running a parameterized select through
 * SolviRo.Genel.baglanti and copying each column in through these same setters. Equality and
 * hashing depend only on ID.
 */
using System;

using System.Text;

namespace DorneNo
{
    [Serializable()]
    public class FrSubeTransfer
    {
        /// <summary>
        /// Set by any setter that receives a value different from the current one, and by
        /// MarkAsDeleted; nothing here resets it.
        /// </summary>
        private bool _isChanged;
        private bool _isDeleted;
        private Int64 _ID;
        private string _kaynakSube;
        private string _hedefSube;
        private string _urunMalzeme;
        private Int64 _urunMalzemeID;
        private decimal _miktar;
        private bool _kabulOnay;
        private DateTime _kaynakTarih;
        private DateTime _hedefTarih;
        private string _kaynakKullanici;
        private string _hedefKullanici;

        /// <summary>
        /// Strings start empty rather than null, and the dates stay DateTime.MinValue until set;
        /// assigning fields directly leaves IsChanged false on a new instance.
        /// </summary>
        public FrSubeTransfer()
        {
            this._kaynakSube = "";
            this._hedefSube = "";
            this._urunMalzeme = "";
            this._urunMalzemeID =0;
            this._miktar = 0;
            this._kabulOnay = false;
            this._kaynakKullanici = "";
            this._hedefKullanici = "";
        }

        public virtual Int64 ID
        {
            get { return _ID; }
            set { _isChanged |= (_ID != value); _ID = value; }
        }
        public virtual string kaynakSube
        {
            get { return _kaynakSube; }
            set
            {
                // Null passes this check and is stored; a string over 255 characters throws before
                // the assignment, so the old value and the changed flag stay as they were.
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Invalid value for kaynakSube", value, value.ToString());
                _isChanged |= (_kaynakSube != value); _kaynakSube = value;
            }
        }

        public virtual string hedefSube
        {
            get { return _hedefSube; }
            set
            {
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Invalid value for hedefSube", value, value.ToString());
                _isChanged |= (_hedefSube != value); _hedefSube = value;
            }
        }

        public virtual string kaynakKullanici
        {
            get { return _kaynakKullanici; }
            set
            {
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Invalid value for kaynakKullanici", value, value.ToString());
                _isChanged |= (_kaynakKullanici != value); _kaynakKullanici = value;
            }
        }

        public virtual string hedefKullanici
        {
            get { return _hedefKullanici; }
            set
            {
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Invalid value for hedefKullanici", value, value.ToString());
                _isChanged |= (_hedefKullanici != value); _hedefKullanici = value;
            }
        }


        public virtual DateTime kaynakTarih
        {
            get { return _kaynakTarih; }
            set { _isChanged |= (_kaynakTarih != value); _kaynakTarih = value; }
        }

        public virtual DateTime hedefTarih
        {
            get { return _hedefTarih; }
            set { _isChanged |= (_hedefTarih != value); _hedefTarih = value; }
        }

        public virtual bool kabulOnay
        {
            get { return _kabulOnay; }
            set { _isChanged |= (_kabulOnay != value); _kabulOnay = value; }
        }

        public virtual string urunMalzeme
        {
            get { return _urunMalzeme; }
            set { _isChanged |= (_urunMalzeme != value); _urunMalzeme = value; }
        }

        public virtual Int64 urunMalzemeID
        {
            get { return _urunMalzemeID; }
            set { _isChanged |= (_urunMalzemeID != value); _urunMalzemeID = value; }
        }

        public virtual decimal miktar
        {
            get { return _miktar; }
            set { _isChanged |= (_miktar != value); _miktar = value; }
        }


        public virtual bool IsChanged { get { return _isChanged; } }
        public virtual bool IsDeleted { get { return _isDeleted; } }
        /// <summary>
        /// Deletion also sets the changed flag, so IsChanged is true for every deleted instance.
        /// </summary>
        public virtual void MarkAsDeleted() { _isDeleted = true; _isChanged = true; }

        /// <summary>
        /// Instances are equal when they have the same exact type and ID, whatever their other
        /// fields hold, so two new instances with ID 0 compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != this.GetType()) return false;
            FrSubeTransfer c = (FrSubeTransfer)obj;
            if (c == null) return false;
            if (_ID != c._ID) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // With ID 1 the hash is 27 * 57 * 1 = 1539; any ID whose own hash is 0, such as ID 0,
            // gives 0.
            int hash = 57;
            hash = 27 * hash * _ID.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns true whenever the query runs without an exception, even if no row matched, in
        /// which case k stays a default instance with ID 0. If several rows come back, the last one
        /// wins. Loading through the setters usually leaves k with IsChanged true.
        /// </summary>
        public bool kayitBulIDIle(Int64 _id,out FrSubeTransfer k)
        {
            k = new FrSubeTransfer();
            string strSQLCumle = "";
            System.Text.StringBuilder sbSQLCumle = new System.Text.StringBuilder();

            sbSQLCumle.Append("select * ");
            sbSQLCumle.Append(" from frSubeTransfer");
            sbSQLCumle.Append(" WHERE ID=@ID");

            strSQLCumle = sbSQLCumle.ToString();
            System.Data.SqlClient.SqlDataReader dr = null;
            try
            {
                System.Data.SqlClient.SqlParameter[] spList ={
                                                        SolviRo.Genel.baglanti.SetParameter("@ID",System.Data.SqlDbType.BigInt,_id,0)
                                                };

                dr = SolviRo.Genel.baglanti.drKayitGetir(strSQLCumle, spList, false);
                while (dr.Read())
                {
                    // Each column is turned into text and parsed, so a DBNull numeric, bit or date
                    // column yields an empty string, the Parse throws, and the catch block runs.
                    k.ID = Int64.Parse(dr["ID"].ToString());
                    k.kaynakSube = dr["kaynakSube"].ToString();
                    k.hedefSube = dr["hedefSube"].ToString();
                    k.urunMalzeme = dr["urunMalzeme"].ToString();
                    k.urunMalzemeID = Int64.Parse(dr["urunMalzemeID"].ToString());
                    k.miktar = decimal.Parse(dr["miktar"].ToString());
                    k.kabulOnay = bool.Parse(dr["kabulOnay"].ToString());
                    k.kaynakTarih = DateTime.Parse(dr["kaynakTarih"].ToString());
                    k.hedefTarih = DateTime.Parse(dr["hedefTarih"].ToString());
                    k.kaynakKullanici = dr["kaynakKullanici"].ToString();
                    k.hedefKullanici = dr["hedefKullanici"].ToString();
                }
                // This closes the reader on success; the finally block closes it on the exception
                // path, and its IsClosed check prevents a second Close.
                dr.Close();
                return true;
            }
            catch (Exception exc)
            {
                // The error is shown in a message box and not rethrown, so the caller only gets
                // false.
                SolviRo.MesajKutusu.Goster(exc.ToString());
                return false;
            }
            finally { if (dr != null && !dr.IsClosed) dr.Close(); }
        }

    }
}
