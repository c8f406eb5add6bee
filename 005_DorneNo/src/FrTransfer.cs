/*
 * FrTransfer holds one transfer row as a serializable object, with flags for change and deletion,
 * and identity based only on transferId for equality and hashing. It loads a row by id through the
 * shared Genel.baglanti helper, filling a fresh object from a data reader. A private helper checks
 * whether any frSevkiyat row refers to an id. Both queries show any exception in a message box and
 * return false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using SolviRo;
using DorneNo;
using DevExpress.XtraEditors;


namespace DorneNo
{
    [Serializable]
    public class FrTransfer
    {
        #region "CTORs"

        /// <summary>
        /// These flags start false and are set only by MarkAsDeleted; nothing here clears them, so
        /// a marked instance stays marked.
        /// </summary>
        bool _isChanged;
        bool _isDeleted;
        long _transferId;
        DateTime _trasnferTarihi;
        long _transferFirinId;
        long _transferUrunId;
        decimal _transferUrunFiyat;
        decimal _transferMiktar;
        decimal _transferTutar;
        string _transferHareketi;
        string _transferBelgeTipi;
        string _transferStatus;
        string _subeKodu;

        public long transferId { get { return _transferId; } set { _transferId = value; } }
        public DateTime trasnferTarihi { get { return _trasnferTarihi; } set { _trasnferTarihi = value; } }
        public long transferFirinId { get { return _transferFirinId; } set { _transferFirinId = value; } }
        public long transferUrunId { get { return _transferUrunId; } set { _transferUrunId = value; } }
        public decimal transferUrunFiyat { get { return _transferUrunFiyat; } set { _transferUrunFiyat = value; } }
        public decimal transferMiktar { get { return _transferMiktar; } set { _transferMiktar = value; } }
        public decimal transferTutar { get { return _transferTutar; } set { _transferTutar = value; } }
        public string transferHareketi { get { return _transferHareketi; } set { _transferHareketi = value; } }
        public string transferBelgeTipi { get { return _transferBelgeTipi; } set { _transferBelgeTipi = value; } }
        public string transferStatus { get { return _transferStatus; } set { _transferStatus = value; } }
        public string subeKodu { get { return _subeKodu; } set { _subeKodu = value; } }

        /// <summary>
        /// Strings start empty rather than null, and the date stays at DateTime.MinValue until it
        /// is loaded or assigned.
        /// </summary>
        public FrTransfer()
        {
            _transferId=0;
            _transferFirinId=0;
            _transferUrunId=0;
            _transferUrunFiyat= 0;
            _transferMiktar = 0;
            _transferTutar = 0;
            _transferHareketi = "";
            _transferBelgeTipi ="";
            _transferStatus="";
            _subeKodu="";
        }
        public virtual bool IsChanged
        {
            get { return _isChanged; }
        }
        public virtual bool IsDeleted
        {
            get { return _isDeleted;}
        }
        public virtual void MarkAsDeleted()
        {
            _isDeleted=true;
            _isChanged=true;
        }
        //Equals metodunun ezilmesi
        public override bool Equals(object obj)
		{
			if (this==obj)
				return true;			
			// The exact type check means an instance of a derived type never equals a plain
			// FrTransfer, even when the ids match.
			if ((obj == null) || (obj.GetType() != this.GetType()))
				return false;
            FrTransfer cObj = (FrTransfer)obj;
			// Equality depends only on transferId, so two new objects that both still have id 0
			// compare equal.
			return (cObj != null) && (_transferId==cObj.transferId);
		}		
		//hashcode metodunun ezilmesi
		public override int GetHashCode()
		{
			int result = 57;
			// Uses the same single field as Equals, so equal objects hash alike; for example, id 2
			// gives 27*57*2 = 3078, and large values wrap around without an error.
			result = 27*result*this._transferId.GetHashCode(); 
			return result;
		}
        /// <summary>
        /// Returns true when at least one frSevkiyat row has urunNo equal to the id, with the id
        /// sent as a VarChar parameter. An exception also returns false, so a failed query reads
        /// the same as no match.
        /// </summary>
        bool haraketGormusMu(long _id)
        {
            string sqlStr = "select * from frSevkiyat  where urunNo=@id";
            try
            {
                SqlParameter[] p=new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id) 
                };


                SqlDataReader dr;
                dr = Genel.baglanti.drKayitGetir(sqlStr, p, false);
                // Only the first row matters, so the reader is closed on each path before
                // returning.
                if (dr.Read())
                {
                    dr.Close();
                   
                    return true;
                }
                dr.Close();
                return false;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return false;
                
            }
            finally
            {
            }
            
            
        }
        /// <summary>
        /// T is created before the query, so the caller gets an object even on failure. True is
        /// also returned when no row matches, leaving T with constructor defaults such as
        /// transferId 0.
        /// </summary>
        public bool kayitBulIDIle(long _id,out FrTransfer T)
        {
            T = new FrTransfer();
            string sqlStr = "";
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from frTransfer  where transferId=@transferId");
            sqlStr = sb.ToString();
            try
            {
                SqlParameter[] p = new SqlParameter[] 
                {Genel.baglanti .SetParameter("@transferId",SqlDbType.BigInt,_id)
                
                };

                SqlDataReader dr;
                dr = Genel.baglanti.drKayitGetir(sqlStr, p, false);
                // If several rows matched, each one overwrites T in turn and the last row wins.
                while (dr.Read())
                {
                    // Each value is parsed from its string form, so a NULL column becomes "" and
                    // makes Parse throw; the catch then returns false.
                    T.transferId = long.Parse(dr["transferId"].ToString());
                    T.trasnferTarihi = DateTime.Parse(dr["trasnferTarihi"].ToString());
                    T.transferFirinId = long.Parse(dr["transferFirinId"].ToString());
                    T.transferUrunId = long.Parse(dr["transferUrunId"].ToString());
                    T.transferUrunFiyat = decimal.Parse(dr["transferUrunFiyat"].ToString());
                    T.transferMiktar = decimal.Parse(dr["transferMiktar"].ToString());
                    T.transferTutar = decimal.Parse(dr["transferTutar"].ToString());
                    T.transferHareketi = dr["transferHareketi"].ToString();
                    T.transferBelgeTipi = dr["transferBelgeTipi"].ToString();
                    T.transferStatus = dr["transferStatus"].ToString();
                    T.subeKodu = dr["subeKodu"].ToString();
                }
                dr.Close();
                return true;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally
            {
            }
        }

        #endregion

    }
}
