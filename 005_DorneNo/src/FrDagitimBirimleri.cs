/*
 * Maps one row of the frDagitimBirimleri table to an object and holds the SQL that works on that
 * table. save, update and delete write rows. The lookup and fill methods read rows, mostly limited
 * to the branch code in Genel.SubeKodu, and hand them to a grid column, combo box, DataTable or
 * new instance. The Id, DagitimBirimi and AktifPasif setters record edits in a shared IsChanged
 * flag, which MarkAsDeleted also raises. All database work goes through Genel.baglanti; most
 * methods catch their exceptions, and some also show the exception text through
 * MesajKutusu.Goster. kayitBulIDIle relies on kayitBulIDIleSofor writing the driver name into the
 * calling instance before copying it to the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SolviRo;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace DorneNo
{
     /// <summary>
     /// Serialization covers all private fields, so the change and delete flags travel with the
     /// object.
     /// </summary>
     [Serializable]
    public class FrDagitimBirimleri:IDBIslemleri
    {
        /// <summary>
        /// Raised by the Id, DagitimBirimi and AktifPasif setters and by MarkAsDeleted; nothing in
        /// this class clears it, so once set it stays set for the life of the object.
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// Set only by MarkAsDeleted; save, update and delete never read it.
        /// </summary>
        private bool _isDeleted;

        long _id;
        public virtual long Id
        {
            get { return _id; }
            set
            {
                // Marks a change only when the value differs, so assigning the same Id again
                // leaves IsChanged as it was, and |= keeps an earlier true.
                _isChanged |= !(_id == value);
                _id = value;
            }
        }

        string _dagitimbirimi;
        public virtual string DagitimBirimi
        {
            get { return _dagitimbirimi; }
            set
            {
                // Null and any string up to 50 characters are accepted; 51 or more throws
                // ArgumentOutOfRangeException before the field or the flag changes.
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for DagitimBirimi",
                            value, value.ToString());

                // String != compares by content, so assigning an equal string does not mark a
                // change.
                _isChanged |= _dagitimbirimi != value;
                _dagitimbirimi = value;
            }
        }


        bool _aktifpasif;
        public virtual bool AktifPasif
        {
            get { return _aktifpasif; }
            set
            {
                _isChanged |= !(_aktifpasif == value);
                _aktifpasif = value;
            }
        }

        /// <summary>
        /// PersonelId, SoforAdi, SoforSoyadi, MobilParola and PrimYuzdesi assign without touching
        /// _isChanged, so edits to them alone leave IsChanged false.
        /// </summary>
        long _personelId;
        public virtual long PersonelId
        {
            get { return _personelId; }
            set
            {
                _personelId = value;
            }
        }


        /// <summary>
        /// Not a column of frDagitimBirimleri in any SQL here: kayitBulIDIle fills the driver name
        /// from frPersonel through kayitBulIDIleSofor, and save and update never write it.
        /// </summary>
        string _soforAdi;
        public virtual string SoforAdi
        {
            get { return _soforAdi; }
            set
            {
                _soforAdi = value;
            }
        }

        string _soforSoyadi;
        public virtual string SoforSoyadi
        {
            get { return _soforSoyadi; }
            set
            {
                _soforSoyadi = value;
            }
        }

        /// <summary>
        /// Sets the backing fields directly rather than through the setters, so a new instance
        /// starts with IsChanged false.
        /// </summary>
        public FrDagitimBirimleri()
        {
            _id = 0;
            _dagitimbirimi = null;
        }

        string _mobilParola;
        public virtual string MobilParola
        {
            get
            {
                return _mobilParola;
            }
            set
            {
                _mobilParola = value;
            }
        }

        decimal _primYuzdesi;
        public virtual decimal PrimYuzdesi
        {
            get
            {
                return _primYuzdesi;
            }
            set
            {
                _primYuzdesi = value;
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

        /// <summary>
        /// Raises IsChanged as well, so a deleted object also reads as changed; nothing is sent to
        /// the database.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            _isDeleted = true;
            _isChanged = true;
        }

        #region Equals and GetHashCode
        /// <summary>
        /// Identity is Id alone: two instances with the same Id are equal whatever their other
        /// fields, so two unsaved instances, both Id 0, compare equal, while an object of any other
        /// runtime type, even a subclass, is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // With object operands == is a reference comparison, a shortcut for the same instance.
            if (this == obj)
                return true;

            if (obj == null || obj.GetType() != GetType())
                return false;

            FrDagitimBirimleri other = (FrDagitimBirimleri)obj;

            if (other == null)
                return false;

            return (_id == other.Id);
        }

        /// <summary>
        /// Depends only on _id, matching Equals, so equal objects share a hash. For _id 5,
        /// long.GetHashCode gives 5 and hash = 27 * 57 * 5 = 7695; for _id 0 the hash is 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            hash = 27 * hash * _id.GetHashCode();

            return hash;
        }
        #endregion

        public bool save()
        {
            // The branch code is read from Genel.SubeKodu at call time and placed into the SQL
            // text, so the new unit belongs to the current branch. ID is not inserted or read
            // back, so this instance's Id stays as it was.
            string sSQL =  @"Insert into frDagitimBirimleri (DagitimBirimi,AktifPasif,PersonelId, subeKodu, mobilParola, primYuzdesi)
                                values(@dagitimBirimi,@AktifPasif,@personelId,'" + Genel.SubeKodu + @"', @mobilParola, @primYuzdesi)";
            // The parameter array is built before the try, so an exception from SetParameter
            // reaches the caller instead of turning into false.
            SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, DagitimBirimi),
                                      Genel.baglanti.SetParameter("@AktifPasif", SqlDbType.VarChar, AktifPasif),
                                      Genel.baglanti.SetParameter("@personelId", SqlDbType.BigInt, PersonelId),
                                      Genel.baglanti.SetParameter("@mobilParola", SqlDbType.VarChar, MobilParola),
                                      Genel.baglanti.SetParameter("@primYuzdesi", SqlDbType.Decimal, PrimYuzdesi)
                                          };

            try
            {

                // Refuses a second unit with the same name in the same branch: a duplicate returns
                // false and nothing is inserted. kayitVarmi also returns false when its own query
                // fails, so in that case the insert is still attempted.
                if (kayitVarmi(_dagitimbirimi) == false)
                {
                    Genel.baglanti.Kaydet(sSQL, parametreler);
                    return true;
                }
                else return false;
            }
            catch
            {
                // Any exception gives the same false as a duplicate name, and no message is shown.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes every stored column except subeKodu to the row whose ID equals byID, which need
        /// not be this object's Id. Unlike save, no duplicate-name check runs, and the unit keeps
        /// its branch.
        /// </summary>
        public bool update(long byID)
        {
            string sSQL = @"Update frDagitimBirimleri set  dagitimBirimi=@da_birim, aktifPasif=@durum,
                                personelId=@personelId, mobilParola=@mobilParola, primYuzdesi=@primYuzdesi where ID=@id";
            SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@da_birim", SqlDbType.VarChar, DagitimBirimi),
                                      Genel.baglanti.SetParameter("@durum", SqlDbType.VarChar, AktifPasif),
                                      Genel.baglanti.SetParameter("@personelId", SqlDbType.BigInt, PersonelId),
                                      Genel.baglanti.SetParameter("@mobilParola", SqlDbType.VarChar, MobilParola),
                                      Genel.baglanti.SetParameter("@primYuzdesi", SqlDbType.Decimal, PrimYuzdesi),
                                    Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, byID)};

            try
            {
                Genel.baglanti.Kaydet(sSQL, parametreler);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                sSQL = "";
            }
        }

        /// <summary>
        /// Removes the row by byID directly, whatever IsDeleted says; the parameter is built inside
        /// the try, so a failure there also returns false.
        /// </summary>
        public bool delete(long byID)
        {
            try
            {
                string ssql = "Delete from frDagitimBirimleri where ID=@id";
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, byID) };
                Genel.baglanti.Kaydet(ssql, parametreler);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Şube koduna göre dağıtım birimleri doldurulur. DataGridViewComboBoxColumn
        /// </summary>
        public void DagitimBirimiDoldur(DataGridViewComboBoxColumn cmb)
        {
            // Only active units of the current branch are listed; the true passed for @statu
            // selects them.
            string sSQL = "select Id,DagitimBirimi from frdagitimbirimleri where aktifPasif=@statu AND subeKodu='" + Genel.SubeKodu.ToString() + "'";
            SqlDataReader _reader;
            System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();
            try
            {
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@statu", SqlDbType.VarChar, true) };
                _reader = Genel.baglanti.drKayitGetir(sSQL, parametreler);
                while (_reader.Read())
                {
                    // Each entry pairs the name from column 1 with the ID from column 0.
                    // Convert.ToInt32 throws OverflowException for an ID outside int range, which
                    // lands in the catch and leaves the column unbound.
                    _arrayList.Add(new AddValue(_reader[1].ToString(), Convert.ToInt32(_reader[0]),null));
                }
                // The column is bound only when rows came back, so an empty result leaves whatever
                // DataSource the column already had.
                if (_reader.HasRows)
                {
                    cmb.DataSource = _arrayList;
                    // "Value" and "Display" are property names looked up on each AddValue item by
                    // the data binding, so they must match AddValue's members.
                    cmb.ValueMember = "Value";
                    cmb.DisplayMember = "Display";
                }
                _reader.Close();
            }
            catch (Exception e)
            {
                // The full exception text is shown and nothing is rethrown, so the caller sees no
                // failure.
                MesajKutusu.Goster(e.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every distribution unit of the current branch (ID, dagitimBirimi), active or not, in
        /// name order: the unit pickers' list. Errors are not caught.
        /// </summary>
        public static DataTable SubeDagitimBirimleri()
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ID, dagitimBirimi FROM frDagitimBirimleri WHERE subeKodu = @subeKodu ORDER BY dagitimBirimi",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));
            return dt;
        }

        /// <summary>
        /// Şube koduna göre şubelerin dağıtım birimleri getirilir  ComboBox
        /// </summary>
        public void DagitimBirimiDoldur(ComboBox cmb)
        {
            // Same filter as the grid column overload: active units of the current branch only.
            string sSQL = @"select Id,DagitimBirimi from frdagitimbirimleri where subeKodu = '" + Genel.SubeKodu + "' AND aktifPasif=@statu";
            SqlDataReader _reader;
            System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();
            try
            {
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@statu", SqlDbType.VarChar, true) };
                _reader = Genel.baglanti.drKayitGetir(sSQL,parametreler );
                while (_reader.Read())
                {
                    _arrayList.Add(new AddValue(_reader[1].ToString(), Convert.ToInt32(_reader[0]),null));
                }
                _reader.Close();
                // Binding happens even when the list is empty, so a branch with no active units
                // clears the combo box's items, unlike the grid column overload.
                cmb.DataSource = _arrayList;
                cmb.ValueMember = "Value";
                cmb.DisplayMember = "Display";
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// Dağıtım birimlerini personel kodları ile listelemek için yazılmıştır.
        /// </summary>
        public bool personelAdiIleListele(out DataTable dt)
        {
            string sSQL = "";
            // The inner join drops any unit whose personelId has no matching
            // frPersonel.personel_ID, so a unit without a matching staff row is absent; inactive
            // units are included.
            sSQL = @"SELECT Id,frDagitimBirimleri.dagitimBirimi, frDagitimBirimleri.aktifPasif,
                            frPersonel.tcKimlikNo, frPersonel.adi, frPersonel.soyadi,frDagitimBirimleri.personelId
                            FROM  frDagitimBirimleri INNER JOIN
                            frPersonel ON frDagitimBirimleri.personelId = frPersonel.personel_ID 
                        WHERE frDagitimBirimleri.subeKodu = '" + Genel.SubeKodu + "'";
            dt = new DataTable();
            System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();
            try
            {
                // On failure dt stays the empty table made above and false is returned.
                dt = Genel.baglanti.dtVeriGoster(sSQL);
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Dağıtım birimleri seçili şube koduna göre getirilir.
        /// </summary>
        public bool getAllData(string arama, out DataTable dt)
        {
            // arama must not be null: Replace runs before the try and would throw to the caller.
            // '*' is the wildcard the user types, so "A*" becomes "A%" and matches names starting
            // with A; without '*' or another LIKE wildcard the whole name must match.
            arama = arama.Replace('*', '%');
            bool aktif = true;
            // aktif is joined in as its ToString text, True, so only active units are returned.
            string sSQL = @"select * from frDagitimBirimleri where subeKodu = '" + Genel.SubeKodu + "' AND dagitimBirimi like @arama and aktifPasif='" + aktif + "' ";
            dt = new DataTable();
            
            System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();
            try
            {
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@arama", SqlDbType.VarChar, arama) };
                dt = Genel.baglanti.dtVeriGoster(sSQL, parametreler);
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Dağıtım birimi ID bilgisi ile records getirilir
        /// </summary>
        public bool kayitBulIDIle(int _id, out FrDagitimBirimleri f)
        {
            // f is always a new instance. If no row has this ID it comes back with Id 0 and true
            // is still returned, so a missing row shows only as f.Id staying 0.
            f = new FrDagitimBirimleri();
            string sSQL = "select * from frDagitimBirimleri where ID=@id";
            try
            {
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, _id) };
                _reader = Genel.baglanti.drKayitGetir(sSQL, parametreler);
                while (_reader.Read())
                {
                    // These three go through the setters, so a loaded object reports IsChanged
                    // true when a value differs from the defaults, for example any row with Id 7.
                    // A stored name longer than 50 characters throws into the catch and gives
                    // false.
                    f.Id = int.Parse(_reader["Id"].ToString());
                    f.DagitimBirimi = _reader["DagitimBirimi"].ToString();
                    f.AktifPasif = Convert.ToBoolean(_reader["AktifPasif"]);
                    
                    // The driver lookup runs on this instance, not on f: kayitBulIDIleSofor
                    // overwrites this object's _soforAdi and _soforSoyadi, which are then copied
                    // to f. When no frPersonel row matches, those fields keep whatever this
                    // instance held before.
                    f._personelId = int.Parse(_reader["PersonelId"].ToString());
                    kayitBulIDIleSofor(f._personelId);
                    f._soforAdi = _soforAdi;
                    f._soforSoyadi = _soforSoyadi;

                    // A NULL mobilParola becomes an empty string rather than null.
                    f._mobilParola = (_reader["mobilParola"] == DBNull.Value ? "" : _reader["mobilParola"]).ToString();
                    f._primYuzdesi = Convert.ToDecimal(Fonksiyonlar.DBValue(_reader["primYuzdesi"],0));
                }
                _reader.Close();
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Dağıtım birimi adı ile record var ise ID bilgisi getirilir
        /// </summary>
        public void kayitIDBul(string _dagitimBirimiAdi, out long dagitimBirimID)
        {
            // dagitimBirimID is 0 when no unit of that name exists in the current branch or the
            // query fails; with several matches the last row read wins.
            string sSQL = "select ID from frDagitimBirimleri WHERE subeKodu = '" + Genel.SubeKodu + "' AND dagitimBirimi=@dagitimBirimi";
            dagitimBirimID = 0;
            try
            { 
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, _dagitimBirimiAdi) };
                _reader = Genel.baglanti.drKayitGetir(sSQL, parametreler);
                while (_reader.Read())
                {
                    dagitimBirimID = int.Parse(_reader["ID"].ToString());
                }
                _reader.Close();
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
            }
            finally
            {

            }
        }

        /// <summary>
        /// Personel ID bilgisine göre şoför adı getirilir.
        /// </summary>
        private bool kayitBulIDIleSofor(long personelID)
        {
            FrPersonel personel = new FrPersonel();
            string sSQL = "select adi,soyadi from frPersonel where personel_ID=@id";
            try
            {
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, personelID) };
                _reader = Genel.baglanti.drKayitGetir(sSQL, parametreler);
                // Results land in this instance's fields, not in a returned object; with no row
                // they keep their earlier values, and with several rows the last one wins.
                while (_reader.Read())
                {
                    _soforAdi = _reader["Adi"].ToString();
                    _soforSoyadi = _reader["Soyadi"].ToString();
                }
                _reader.Close();
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// DB de var mı? kontrol
        /// </summary>
        private bool kayitVarmi(object dagitimBirimi)
        {
            // Duplicates are judged within the current branch only, so the same name may exist in
            // other branches.
            string sSQL = "select * from frDagitimBirimleri where subeKodu = '" + Genel.SubeKodu + "' AND dagitimBirimi=@dagitimBirimi";
            try
            {
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi) };
                _reader = Genel.baglanti.drKayitGetir(sSQL, parametreler);

                // HasRows is read before Close, so the answer is kept after the reader is closed.
                bool kayitVar = _reader.HasRows;
                _reader.Close();
                if (kayitVar)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // A failed query reads as no existing record.
                return false;
            }
            finally
            {
            }
        }

    }
}
