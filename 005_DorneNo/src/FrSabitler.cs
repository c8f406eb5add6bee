/*
 * Holds one frSabitler row in memory (a SabitTipi, three values and a subeKodu), tracks whether it
 * was edited or marked deleted, and reads and writes such rows through the shared Genel.baglanti
 * helper. The property setters check lengths and raise the change flag. The loader methods write a
 * fresh instance's fields directly, so a loaded object starts out unchanged. frSabitler rows are
 * inserted, updated, deleted, listed by type and looked up by sabitID, and frAltSabitler1 to 3
 * rows are looked up by AltSabitID into the same shape. Most methods report failure by returning
 * false, some after showing the exception text through MesajKutusu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo
{
	/// <summary>
	/// Equality and hashing use only the id, so two instances with the same Id count as the same
	/// record whatever their other values are.
	/// </summary>
	[Serializable]
	public class FrSabitler
	{
		#region Private Fields

		/// <summary>
		/// Raised by any setter that receives a different value and by MarkAsDeleted; nothing in
		/// this class clears it, not even save or update.
		/// </summary>
		private bool	_isChanged;
		private bool	_isDeleted;

		/// <summary>
		/// An object built by the constructor holds 0 here until it is set, loaded, or reloaded
		/// after save.
		/// </summary>
		private long	_id;
		private string	_sabittipi;
		private string	_deger1;
		private string	_deger2;
		private string	_deger3;
        private string _subeKodu;

		#endregion

		#region Constructors
		/// <summary>
		/// subeKodu is not assigned here and starts null like the other strings; both flags start
		/// false, so a new object reports no change.
		/// </summary>
		public FrSabitler()
		{
			_id = 0;
			_sabittipi = null;
			_deger1 = null;
			_deger2 = null;
			_deger3 = null;
		}

		
		#endregion

		#region Public Properties

		public virtual long Id
		{
			get { return _id; }
			set
			{
				// The |= keeps the flag raised once set, so restoring an old value does not clear
				// it: Id 5 set to 7 and then back to 5 leaves IsChanged true.
				_isChanged |= (_id != value); _id = value;
			}
		}

		public virtual string SabitTipi
		{
			get { return _sabittipi; }
			set
			{
				// Null is allowed, but a string longer than 50 characters throws before the field
				// or flag is touched; every string property applies this same check.
				if (value != null)
					if (value.Length > 50)
						throw new ArgumentOutOfRangeException("Invalid value for SabitTipi", value, value.ToString());
				
				// String != compares content, so assigning an equal string from elsewhere does not
				// raise the flag.
				_isChanged |= (_sabittipi != value); _sabittipi = value;
			}
		}

		public virtual string Deger1
		{
			get { return _deger1; }
			set
			{
				if (value != null)
					if (value.Length > 50)
						throw new ArgumentOutOfRangeException("Invalid value for Deger1", value, value.ToString());
				
				_isChanged |= (_deger1 != value); _deger1 = value;
			}
		}

		public virtual string Deger2
		{
			get { return _deger2; }
			set
			{
				if (value != null)
					if (value.Length > 50)
						throw new ArgumentOutOfRangeException("Invalid value for Deger2", value, value.ToString());
				
				_isChanged |= (_deger2 != value); _deger2 = value;
			}
		}

		public virtual string Deger3
		{
			get { return _deger3; }
			set
			{
				if (value != null)
					if (value.Length > 50)
						throw new ArgumentOutOfRangeException("Invalid value for Deger3", value, value.ToString());
				
				_isChanged |= (_deger3 != value); _deger3 = value;
			}
		}

		/// <summary>
		/// save ignores this value and inserts Genel.SubeKodu instead, while update does write it.
		/// </summary>
		public virtual string subeKodu
		{
			get { return _subeKodu; }
			set
			{
				if (value != null)
					if (value.Length > 50)
						throw new ArgumentOutOfRangeException("Invalid value for Deger3", value, value.ToString());

				_isChanged |= (_subeKodu != value); _subeKodu = value;
			}
		}
		

		public virtual bool IsChanged
		{
			get { return _isChanged; }
		}

		public virtual bool IsDeleted
		{
			get { return _isDeleted; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Only sets flags in memory; no row is removed until delete is called.
		/// </summary>
		public virtual void MarkAsDeleted()
		{
			_isDeleted = true;
			_isChanged = true;
		}

		public override bool Equals(object obj)
		{
			// A reference match returns true at once; otherwise the runtime types must match
			// exactly, so a subclass instance never equals a plain FrSabitler.
			if (this == obj)
				return true;

			if ((obj == null) || (obj.GetType() != this.GetType()))
				return false;

			FrSabitler castObj = (FrSabitler)obj;

			// Two new objects that both still hold Id 0 compare equal.
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// Worked example: Id 1 gives 27 * 57 * 1 = 1539, while Id 0 gives 0, so every object
			// still holding Id 0 shares hash 0.
			hash = 27 * hash * this._id.GetHashCode();
			return hash;
		}

        /// <summary>
        /// Removes the frSabitler row with the given sabitID; any exception returns false with no
        /// message, and the IsDeleted flag is neither read nor changed.
        /// </summary>
        public bool delete(long byID)
        {
            try
            {
                string sqlText = "Delete from frSabitler where sabitID=@id"; ;
                SqlParameter[] parametreSil = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, byID, 0) };
                Genel.baglanti.Kaydet(sqlText, parametreSil);
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// f is always non-null on return. With no matching row the method still returns true and f
        /// stays empty (Id 0, null strings); if several rows match, the last one read wins. The
        /// parameter _id hides the field here, so f._id is the target.
        /// </summary>
        internal bool kayitBulIDIle(int _id,out FrSabitler f)
        {
            f = new FrSabitler();
            string sqlText = "select * from frSabitler where sabitID=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] paraId = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id, 0) };
                dr = Genel.baglanti.drKayitGetir(sqlText, paraId);
                while (dr.Read())
                {
                    // Columns are read by position: 0 id, 1 type, 2 to 4 values, 5 subeKodu. An id
                    // that does not parse as an int throws and lands in the catch.
                    f._id = int.Parse(dr[0].ToString());
                    f._sabittipi = dr[1].ToString();
                    f._deger1 = dr[2].ToString();
                    f._deger2 = dr[3].ToString();
                    f._deger3 = dr[4].ToString();
                    f._subeKodu = dr[5].ToString();
                }
                dr.Close();
                return true;
            }
            catch (Exception ex)
            {
                
                 // On failure f is still the fresh instance created above, and false is returned
                 // after the message is shown.
                 MesajKutusu.Goster(ex.ToString());
                 return false;
            }
            finally { };
        }
        /// <summary>
        /// Same lookup as kayitBulIDIle, but against frAltSabitler1 by AltSabitID and reading only
        /// five columns, so f.subeKodu stays null.
        /// </summary>
        internal bool AltSabit1kayitBulIDIle(int _id, out FrSabitler f)
        {
            f = new FrSabitler();
            string sqlText = "select * from frAltSabitler1 where AltSabitID=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] paraId = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id, 0) };
                dr = Genel.baglanti.drKayitGetir(sqlText, paraId);
                while (dr.Read())
                {
                    f._id = int.Parse(dr[0].ToString());
                    f._sabittipi = dr[1].ToString();
                    f._deger1 = dr[2].ToString();
                    f._deger2 = dr[3].ToString();
                    f._deger3 = dr[4].ToString();
                }
                dr.Close();
                return true;
            }
            catch (Exception ex)
            {

                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { };
        }
        /// <summary>
        /// Same five-column lookup, against frAltSabitler2.
        /// </summary>
        internal bool AltSabit2kayitBulIDIle(int _id, out FrSabitler f)
        {
            f = new FrSabitler();
            string sqlText = "select * from frAltSabitler2 where AltSabitID=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] paraId = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id, 0) };
                dr = Genel.baglanti.drKayitGetir(sqlText, paraId);
                while (dr.Read())
                {
                    f._id = int.Parse(dr[0].ToString());
                    f._sabittipi = dr[1].ToString();
                    f._deger1 = dr[2].ToString();
                    f._deger2 = dr[3].ToString();
                    f._deger3 = dr[4].ToString();
                }
                dr.Close();
                return true;
            }
            catch (Exception ex)
            {

                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { };
        }
        /// <summary>
        /// Same five-column lookup, against frAltSabitler3.
        /// </summary>
        internal bool AltSabit3kayitBulIDIle(int _id, out FrSabitler f)
        {
            f = new FrSabitler();
            string sqlText = "select * from frAltSabitler3 where AltSabitID=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] paraId = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id, 0) };
                dr = Genel.baglanti.drKayitGetir(sqlText, paraId);
                while (dr.Read())
                {
                    f._id = int.Parse(dr[0].ToString());
                    f._sabittipi = dr[1].ToString();
                    f._deger1 = dr[2].ToString();
                    f._deger2 = dr[3].ToString();
                    f._deger3 = dr[4].ToString();
                }
                dr.Close();
                return true;
            }
            catch (Exception ex)
            {

                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { };
        }
        /// <summary>
        /// Yields the next id to use rather than the maximum: a table whose highest sabitID is 41
        /// yields 42, and an empty table, where MAX returns NULL, yields 1.
        /// </summary>
        public bool maxId(out int maxID)
        {
            string sqlText = "select max(sabitID) from frSabitler";
            DataTable dt = new DataTable();
            maxID = 0;
            try
            {
                SqlDataReader dr;
                dr = Genel.baglanti.drKayitGetir(sqlText, null);
                while (dr.Read())
                {
                    // A NULL result reads back as DBNull, whose ToString is empty, so it is tested
                    // as an empty string before any conversion.
                    if (dr[0].ToString() == "")
                    {
                        maxID = 0;
                    }
                    else
                    {
                        maxID = Convert.ToInt32(dr[0]);
                    }
                }
                dr.Close();
                maxID = maxID + 1;
                return true;
            }
            catch (Exception ex)
            {

                // On error maxID stays 0 rather than 1, and false is returned.
                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { };
        }
        /// <summary>
        /// Fills dt with every frSabitler row whose SabitTipi equals the argument; null is sent as
        /// an empty string, so it then matches only rows with an empty type.
        /// </summary>
        public bool getAllData(out DataTable dt,string sabitTipi)
        {
            string sqlText = "";
                sqlText = "select * from frSabitler Where SabitTipi=@SabitTipi";
            SqlParameter[] paraTip = { Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, sabitTipi ?? "", 0) };
            dt = new DataTable();
            try
            { 
                  dt = Genel.baglanti.dtVeriGoster(sqlText, paraTip);
               return true;
            }
            catch (Exception ex)
            {
                 // When false is returned, dt is the empty table created above.
                 MesajKutusu.Goster(ex.ToString());
                 return false;
            }
            finally { };
        }
       /// <summary>
       /// Inserts the current values, then reloads Id in the finally block. sabitID is not part of
       /// the insert, and IsChanged is left as it was. If the reload query throws, that exception
       /// leaves save instead of false or true being returned.
       /// </summary>
       public bool save()
        { 
            string sqlTxt = @"Insert into frSabitler(SabitTipi,deger1,deger2,deger3,
				            subeKodu) 
				     values (@SabitTipi,@deger1,@deger2,@deger3,@subeKodu)";

             SqlCommand addComInfo = new SqlCommand(sqlTxt, Genel.baglanti.con);
             addComInfo.CommandType = CommandType.Text;
            SqlParameter[] parameters = {
                                  Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, SabitTipi, 0),
                                  Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, Deger1, 0),
                                  Genel.baglanti.SetParameter("@deger2", SqlDbType.VarChar, Deger2, 0),
                                  Genel.baglanti.SetParameter("@deger3", SqlDbType.VarChar, Deger3, 0),
                                  Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar,Genel.SubeKodu, 0)};
            try
             {   Genel.baglanti.Kaydet(sqlTxt, parameters);
                                return true;
                            }
                            catch
                            {
                                return false;
                            }
                            finally
                            {
             // This block runs after the insert whether it succeeded or threw, and before the
             // method returns. It reloads _id from the row of this type whose three values match.
             // If several rows match, the last one read wins. If none match, _id keeps its old
             // value. Null values are sent as empty strings here, although the insert sends them
             // as they are.
             string sqlText = "select * from frSabitler where SabitTipi=@SabitTipi AND deger1=@deger1 AND deger2=@deger2 AND deger3=@deger3";
             SqlDataReader dr;
             SqlParameter[] paraId = {
                                  Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, SabitTipi, 0),
                                  Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, Deger1 ?? "", 0),
                                  Genel.baglanti.SetParameter("@deger2", SqlDbType.VarChar, Deger2 ?? "", 0),
                                  Genel.baglanti.SetParameter("@deger3", SqlDbType.VarChar, Deger3 ?? "", 0)};
             dr = Genel.baglanti.drKayitGetir(sqlText, paraId);
             while (dr.Read())
             {
                 // Writes the field directly, so the reload does not raise IsChanged.
                 _id = int.Parse(dr[0].ToString());                
             }
             dr.Close();
                            }
           }
       /// <summary>
       /// Overwrites every column of the row whose sabitID is byID, which need not equal this
       /// object's Id; any exception returns false without a message, and IsChanged is not reset.
       /// </summary>
       public bool update(long byID)
       {
           string sqlTxt = @"Update frSabitler set SabitTipi=@SabitTipi,deger1=@deger1,deger2=@deger2,
                                          deger3=@deger3,subeKodu=@subeKodu where sabitID=@sabitID";

           SqlParameter[] parameters = {
                                  Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, SabitTipi, 0),
                                  Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, Deger1, 0),
                                  Genel.baglanti.SetParameter("@deger2", SqlDbType.VarChar, Deger2, 0),
                                  Genel.baglanti.SetParameter("@deger3", SqlDbType.VarChar, Deger3, 0),
                                  Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar,subeKodu, 0),
                                  Genel.baglanti.SetParameter("@sabitID", SqlDbType.VarChar, byID, 0)};
           try
           {
               Genel.baglanti.Kaydet(sqlTxt, parameters);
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
		#endregion
	}
}
