/*
 * Holds one row of the frBayiFirinFabrika table together with the SQL Server access for that
 * table, all run through the shared Genel.baglanti helper. The properties carry a row in memory,
 * raise a sticky change flag on edits and reject strings longer than their limits. kayitBulIDIle
 * fills an instance from the database, save inserts one, and update rewrites one by ID and also
 * touches today's frSevkiyat rows for that dealer. Other methods read single values, fill
 * DataTables and combo boxes, and delete a dealer after clearing its dependent tables. Most
 * database errors are caught, shown through MesajKutusu or discarded, and reported to callers as
 * false or null.
 */
namespace DorneNo
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using SolviRo;

    /// <summary>
    /// Equality rests on the row ID alone, so two instances with the same ID compare equal even
    /// when their other fields differ; an instance with no row loaded has ID 0.
    /// </summary>
    [Serializable]
    public class FrBayiFirinFabrika
    {
        /// <summary>
        /// Sticky flag: each tracking setter ORs its own change test into it, so once set it stays
        /// true even if the value is set back; nothing in this class clears it.
        /// </summary>
        private bool _isChanged = false;
        /// <summary>
        /// Set only by MarkAsDeleted; the delete method works from its argument and neither reads
        /// nor sets this flag.
        /// </summary>
        private bool _isDeleted = false;
        private Int64 _id;
        private Int64 _anabayiid;
        private String _firinbayiAdi;
        private String _unvan;
        private Int64 _bayicinsiid;
        private bool _aktifpasif;
        private String _vergidairesi;
        private String _verginumarasi;
        private String _tckimliknumarasi;
        private int _servisSira;
        private String _subekodu;
        private String _dagitimBirimi;
        private String _sube;
        /// <summary>
        /// Scratch holder for getBayiAdi's result; it keeps its last value between calls on the
        /// same instance.
        /// </summary>
        private String _bayiUnvan;
        private Decimal _kritikSeviye;
        private Decimal _optimalSeviye;
        private int _muafiyetGun;

        // Default constructor
        public FrBayiFirinFabrika()
        {
            // Fields are set directly rather than through the properties, so a new instance starts
            // with IsChanged false; _sube, the two level fields and _muafiyetGun keep their type
            // defaults of null and zero.
            _id = 0;
            _anabayiid = 0;
            _firinbayiAdi = null;
            _unvan = null;
            _bayicinsiid = 0;
            _aktifpasif = true;
            _vergidairesi = null;
            _verginumarasi = null;
            _tckimliknumarasi = null;
            _servisSira = 0;
            _subekodu = null;
            _dagitimBirimi = null;
        }

        public virtual Int64 Id
        {
            get { return _id; }
            // The change test runs before the assignment. For example, setting Id from 0 to 5
            // raises the flag, and setting it back to 0 afterwards leaves it raised.
            set { _isChanged |= _id != value; _id = value; }
        }

        public virtual Int64 AnaBayiid
        {
            get { return _anabayiid; }
            set { _isChanged |= _anabayiid != value; _anabayiid = value; }
        }
        // maximum length 100

        public virtual String FirinBayiAdi
        {
            get { return _firinbayiAdi; }
            set
            {
                // Null is allowed and skips the check; a 101-character name throws before the
                // field or the change flag is touched, so the object keeps its previous value.
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for FirinBayi", value, value.ToString());
                // String inequality compares contents, so assigning an equal copy of the current
                // text leaves the flag alone.
                _isChanged |= _firinbayiAdi != value; _firinbayiAdi = value;
            }
        }
        // maximum length 100

        public virtual String sube
        {
            get { return _sube; }
            set
            {
                // Same 100-character rule; save only sends this value to the database when
                // BayiCinsiid is 6.
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for FirinBayi", value, value.ToString());
                _isChanged |= _sube != value; _sube = value;
            }
        }

        // maximum length 50
        public virtual String dagitimBirimi
        {
            get { return _dagitimBirimi; }
            set
            {
                // Capped at 50 characters; update uses this text together with SubeKodu to look up
                // a row in frDagitimBirimleri.
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for FirinBayi", value, value.ToString());
                _isChanged |= _dagitimBirimi != value; _dagitimBirimi = value;
            }
        }

        // maximum length 100

        public virtual String Unvan
        {
            get { return _unvan; }
            set
            {
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for Unvan", value, value.ToString());
                _isChanged |= _unvan != value; _unvan = value;
            }
        }

        public virtual Int64 BayiCinsiid
        {
            get { return _bayicinsiid; }
            set { _isChanged |= _bayicinsiid != value; _bayicinsiid = value; }
        }
        public virtual bool AktifPasif
        {
            get { return _aktifpasif; }
            set { _isChanged |= _aktifpasif != value; _aktifpasif = value; }
        }
        // maximum length 100

        public virtual String VergiDairesi
        {
            get { return _vergidairesi; }
            set
            {
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for VergiDairesi", value, value.ToString());
                _isChanged |= _vergidairesi != value; _vergidairesi = value;
            }
        }
        // maximum length 50

        public virtual String VergiNumarasi
        {
            get { return _verginumarasi; }
            set
            {
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for VergiNumarasi", value, value.ToString());
                _isChanged |= _verginumarasi != value; _verginumarasi = value;
            }
        }
        // maximum length 50

        public virtual String TcKimlikNumarasi
        {
            get { return _tckimliknumarasi; }
            set
            {
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for TcKimlikNumarasi", value, value.ToString());
                _isChanged |= _tckimliknumarasi != value; _tckimliknumarasi = value;
            }
        }
        /// <summary>
        /// Unlike the other setters, KritikSeviye, OptimalSeviye and MuafiyetGun assign without
        /// touching the change flag.
        /// </summary>
        public virtual Decimal KritikSeviye
        {
            get { return _kritikSeviye; }
            set { _kritikSeviye = value; }
        }
        public virtual Decimal OptimalSeviye
        {
            get { return _optimalSeviye; }
            set { _optimalSeviye = value; }
        }

        public virtual int MuafiyetGun
        {
            get { return _muafiyetGun; }
            set { _muafiyetGun = value; }
        }

        /// <summary>
        /// update copies this value onto today's frSevkiyat rows for the dealer as well as onto the
        /// dealer row.
        /// </summary>
        public virtual int servisSira
        {
            get { return _servisSira; }
            set { _isChanged |= _servisSira != value; _servisSira = value; }
        }
        // maximum length 50

        public virtual String SubeKodu
        {
            get { return _subekodu; }
            set
            {
                // update also uses this value to pick which frSevkiyat rows it rewrites.
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for SubeKodu", value, value.ToString());
                _isChanged |= _subekodu != value; _subekodu = value;
            }
        }

        /// <summary>
        /// IsChanged and IsDeleted are read-only; their values come from the setters and
        /// MarkAsDeleted.
        /// </summary>
        public virtual bool IsChanged
        {
            get { return _isChanged; }
        }

        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
        }
        public virtual void MarkAsDeleted()
        {
            // Marking deleted also raises the change flag; the database row stays in place until
            // delete is called.
            _isDeleted = true; _isChanged = true;
        }

        // Override Equals() and GetHashCode() from Object
        // (both or neither should be overridden)
        public override bool Equals(Object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            // The GetType comparison means a subclass instance never equals a base-class instance
            // with the same ID.
            if ((obj == null) || (obj.GetType() != this.GetType()))
                return false;
            else
            {
                FrBayiFirinFabrika castedObj = (FrBayiFirinFabrika)obj;
                // The other ID is read through the virtual Id property, so an override of Id in a
                // subclass takes part in the comparison.
                return (castedObj != null) &&
                (this._id == castedObj.Id);
            }
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // Worked example: for ID 1 the long hash is 1, giving 27 * 57 * 1 = 1539. Equal IDs
            // give equal hashes, as Equals requires, and ID 0 hashes to 0.
            hash = 27 * hash * _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Inserts a new row from the current property values and returns true, or false when
        /// Kaydet throws; the exception is discarded without a message. The new row's ID is not
        /// read back into this object, and IsChanged is not reset.
        /// </summary>
        public bool save()
        {
            try
            {
                // Parameters bind by name, so the array order need not follow the column list.
                // @sube carries the branch name only for BayiCinsiid 6; for example, type 1 stores
                // an empty string in subeAdi whatever sube holds.
                SqlParameter[] parameters = {
                Genel.baglanti.SetParameter("@anaBayiID", SqlDbType.BigInt, AnaBayiid), Genel.baglanti.SetParameter("@firinBayi", SqlDbType.VarChar, FirinBayiAdi),
                Genel.baglanti.SetParameter("@unvan", SqlDbType.VarChar, Unvan), Genel.baglanti.SetParameter("@bayiSekli", SqlDbType.VarChar, BayiCinsiid),
                Genel.baglanti.SetParameter("@calisiyormu", SqlDbType.Bit, AktifPasif), Genel.baglanti.SetParameter("@vergiDairesi", SqlDbType.VarChar, VergiDairesi),
                Genel.baglanti.SetParameter("@vergiNo", SqlDbType.VarChar, VergiNumarasi), Genel.baglanti.SetParameter("@tcKimlikNo", SqlDbType.VarChar,
                TcKimlikNumarasi), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SubeKodu), Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi),
                Genel.baglanti.SetParameter("@sube", SqlDbType.VarChar, BayiCinsiid == 6 ? sube : ""), Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, servisSira),
                Genel.baglanti.SetParameter("@kritikSeviye",SqlDbType.Decimal,_kritikSeviye),Genel.baglanti.SetParameter("@optimalSeviye",SqlDbType.Decimal,_optimalSeviye),Genel.baglanti.SetParameter("@muafiyetGun",SqlDbType.Int,_muafiyetGun)
            };

                // The statement names fifteen columns explicitly; @bayiSekli fills bayiCinsiID and
                // @calisiyormu fills aktifPasif.
                Genel.baglanti.Kaydet("Insert into frBayiFirinFabrika(anaBayiID,firinBayi,unvan,bayiCinsiID,aktifPasif, vergiDairesi,vergiNumarasi,tcKimlikNumarasi,subeKodu, dagitimBirimi, subeAdi, servisSira, kritikSeviye, optimalSeviye, muafiyetGun) values(@anaBayiID,@firinBayi,@unvan,@bayiSekli,@calisiyormu,@vergiDairesi,@vergiNo,@tcKimlikNo,@subeKodu, @dagitimBirimi, @sube, @servisSira, @kritikSeviye, @optimalSeviye, @muafiyetGun)", parameters, false);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
            }

            return false;
        }

        /// <summary>
        /// Returns a fresh instance whose only set field is the highest ID in the table, found with
        /// max(ID). save does not return the ID it creates, and this query gives the highest ID
        /// present.
        /// </summary>
        public bool sonBayiIDBul(out FrBayiFirinFabrika f)
        {
            f = new FrBayiFirinFabrika();
            String strSql = "select max(ID) as maxID  from frBayiFirinFabrika";
            try
            {
                SqlDataReader dr;
                SqlParameter[] prmtr ={
                                      
                                  };
                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                while (dr.Read())
                {
                    // max over an empty table yields NULL, which reads as an empty string;
                    // int.Parse then throws, the catch shows the message and the method returns
                    // false. The field is set directly, so f.IsChanged stays false.
                    f._id = int.Parse(dr[0].ToString());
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

        /// <summary>
        /// Same query as sonBayiIDBul, but run over the BaglantiTipi.Framework connection passed to
        /// drKayitGetir.
        /// </summary>
        public bool sonBayiIDBulResmi(out FrBayiFirinFabrika f)
        {
            f = new FrBayiFirinFabrika();
            String strSql = "select max(ID) as maxID  from frBayiFirinFabrika";
            try
            {
                SqlDataReader dr;
                SqlParameter[] prmtr ={
                                      
                                  };
                dr = Genel.baglanti.drKayitGetir(BaglantiTipi.Framework, strSql, prmtr, false);
                while (dr.Read())
                {
                    f._id = int.Parse(dr[0].ToString());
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


        /// <summary>
        /// Returns the firinBayi text of the row with the given ID. The value is kept in
        /// _bayiUnvan, so when no row matches, the method returns whatever an earlier call left
        /// there, or null on a fresh instance. On a database error it shows the message and returns
        /// null.
        /// </summary>
        public String getBayiAdi(Int64 _bayiID)
        {
            // The ID is an Int64 written into the text as digits, so the parameter array stays
            // empty.
            String strSql = "select firinBayi from frBayiFirinFabrika WHERE ID=" + _bayiID.ToString();
            try
            {
                SqlDataReader dr;
                SqlParameter[] prmtr ={                                      
                                  };
                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                while (dr.Read())
                {
                    _bayiUnvan = dr[0].ToString();
                }
                dr.Close();
                return _bayiUnvan;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs one batch: it rewrites the dealer row with ID byID from the current properties,
        /// then points that dealer's frSevkiyat rows for today and its SubeKodu at the new
        /// distribution unit and service order. The subeAdi column that save writes is not part of
        /// this statement. Returns false if Kaydet throws.
        /// </summary>
        public bool update(Int64 byID)
        {
            // The formatted current date plus % makes a LIKE prefix, so only rows whose
            // servisTarihi begins with today's formatted date are updated.
            string bugun_arama = clsTarihIslemleri.tarihFormatiYapAramaIcin(System.DateTime.Now) + "%";
            // If no frDagitimBirimleri row matches both dagitimBirimi and subeKodu,
            // @dagitimBirimiId keeps its declared NULL and the delivery rows get a NULL unit ID.
            // If several rows match, the variable holds the value from the last row read.
            string strSql = "Update frBayiFirinFabrika set " +
                "   firinBayi=@firinBayi," +
                "   unvan=@unvan," +
                "   bayiCinsiID=@bayiSekli," +
                "   aktifPasif=@calisiyormu," +
                "   vergiDairesi=@vergiDairesi," +
                "   vergiNumarasi=@vergiNo," +
                "   tcKimlikNumarasi=@tcKimlikNo," +
                "   subeKodu=@subeKodu," +
                "   dagitimBirimi=@dagitimBirimi," +
                "   anaBayiID=@anaBayiID," +
                "   servisSira=@servisSira," +
                "   kritikSeviye=@kritikSeviye," +
                "   optimalSeviye=@optimalSeviye," +
                "   muafiyetGun=@muafiyetGun" +
                " where ID=@ID" +

                " declare @dagitimBirimiId int" +
                " select @dagitimBirimiId = ID from frDagitimBirimleri where dagitimBirimi = @dagitimBirimi AND subeKodu = @subeKodu" +

                " update frSevkiyat set " +
                "   dagitimBirimiId = @dagitimBirimiId," +
                "   DagitimBirimiAdi = @dagitimBirimi," +
                "   servisSira = @servisSira" +
                " where " +
                "   servisTarihi like @aramaTarihi and " +
                "   frBayiNo = @ID AND " +
                "   subeKodu = @subeKodu";

            // @ID is the byID argument, not this object's Id, so the row updated is whichever one
            // the caller names.
            SqlParameter[] prmtr ={
                        Genel.baglanti.SetParameter("@firinBayi", SqlDbType.VarChar, FirinBayiAdi),
                        Genel.baglanti.SetParameter("@unvan", SqlDbType.VarChar, Unvan),
                        Genel.baglanti.SetParameter("@bayiSekli", SqlDbType.BigInt, BayiCinsiid),
                        Genel.baglanti.SetParameter("@calisiyormu", SqlDbType.Bit, AktifPasif),
                        Genel.baglanti.SetParameter("@vergiDairesi", SqlDbType.VarChar, VergiDairesi),
                        Genel.baglanti.SetParameter("@vergiNo", SqlDbType.VarChar, VergiNumarasi),
                        Genel.baglanti.SetParameter("@tcKimlikNo", SqlDbType.VarChar, TcKimlikNumarasi),
                        Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,SubeKodu),
                        Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, byID),
                        Genel.baglanti.SetParameter("@anaBayiID", SqlDbType.BigInt, AnaBayiid),
                        Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi),
                        Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, servisSira),
                        Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, bugun_arama),
                        Genel.baglanti.SetParameter("@kritikSeviye",SqlDbType.Decimal,_kritikSeviye),
                        Genel.baglanti.SetParameter("@optimalSeviye",SqlDbType.Decimal,_optimalSeviye),
                        Genel.baglanti.SetParameter("@muafiyetGun",SqlDbType.Int,_muafiyetGun)
                  };

            try
            {
                Genel.baglanti.Kaydet(strSql, prmtr, false);
                return true;

            }
            catch
            {
                return false;
            }
            finally
            {
                // This check sits in finally, so for an inactive dealer sevkiyatSonlandir runs
                // whether Kaydet succeeded or threw, and it runs before the true or false result
                // reaches the caller.
                if (!(AktifPasif))
                {
                    sevkiyatSonlandir(byID);
                }
            }
        }

        /// <summary>
        /// Passes the dealer ID on to FrServisDuzenleme.update, using a new FrServisDuzenleme for
        /// each call.
        /// </summary>
        private void sevkiyatSonlandir(long byID)
        {
            FrServisDuzenleme frServisDuzenleme = new FrServisDuzenleme();
            frServisDuzenleme.update(byID);
        }

        /// <summary>
        /// Deletes the dealer with the given ID and its dependent rows. When the dealer has
        /// deliveries the user is asked twice; with no deliveries nothing is asked. The parameter
        /// _id hides the field of the same name, so the argument, not this object's ID, picks the
        /// row.
        /// </summary>
        public bool delete(long _id)
        {
            if(haraketGormusMu(_id))
            {
                // The first question asks whether to stop the deletion, so Yes cancels and No goes
                // on to a second confirmation.
                if(MesajKutusu.Goster("Bu kayit hareket görmüs, eger silme islemine devam ederseniz bu hareketleride kaybedeceksiniz. Silme islemini kesmek istermisiniz?","Önemli Uyari!",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.Yes)
                {
                    return false;
                }
                else
                {
                    // Here No cancels, and Yes falls through to the delete batch.
                    if (MesajKutusu.Goster("Silme islemine basliyorum, eminmisiniz?", "DIKKAT!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            try
            {
                // Dependent rows are removed before the dealer row itself, all in one batch:
                // frBakiye rows of bTip 'Bayi', then frSevkiyat, frBayiIletisim, frBayiAlis and
                // frBayiAdres, and finally frBayiFirinFabrika.
                String strSql = "Delete from frBakiye where bTip='Bayi' AND bTipId=@id Delete from frSevkiyat where frBayiNo=@id Delete from frBayiIletisim where bayiFirinID=@id Delete from frBayiAlis where bayiID=@id Delete from frBayiAdres where bayiIDFK=@id Delete from frBayiFirinFabrika where ID=@id";
                SqlParameter[] param = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, _id) };
                Genel.baglanti.Kaydet(strSql, param, false);
                return true;
            }
            catch(Exception ex)
            {
                // Errors are discarded without a message and reported as false.
                ex.ToString();
                return false;
            }
            
        }
        /// <summary>
        /// True when at least one frSevkiyat row refers to the dealer; only HasRows is checked, so
        /// the selected columns go unused.
        /// </summary>
        bool haraketGormusMu(long _id)
        {
            String strSql = "select * from frSevkiyat  where frBayiNo=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] prmtr = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, _id) };

                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                bool kayitVar = dr.HasRows;
                dr.Close();
                if (kayitVar)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                MesajKutusu.Goster(ex.ToString());
                // A failed check is treated as having deliveries, so the delete asks before it goes
                // ahead.
                return true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills dt with a list chosen by bayiTip. Type 4 lists branches from frSubeler, type 0
        /// lists every dealer in six columns, and any other type lists that type's dealers in seven
        /// columns, filtered by the current branch unless the type or a global setting exempts it.
        /// </summary>
        public bool getAllData(out DataTable dt, int bayiTip)
        {
            String strSql = "";
            if (bayiTip == 4)
            {
                dt = new DataTable();
                // Branches of the current company are shaped into seven columns to line up with
                // the dealer query: ID, subeKodu three times, two empty strings, then subeKodu
                // again. The current branch is left out unless BayiTedarikciSubesiz is set.
                SqlParameter[] subeParametreleri = {
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                };
                // This path has no try block, so a database error reaches the caller instead of a
                // message box.
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.GMP, dt, "SELECT ID, subeKodu, subeKodu, subeKodu, '', '', subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu" + (GlobalDegiskenler.BayiTedarikciSubesiz ? "" : " AND subeKodu <> @subeKodu"), subeParametreleri);
                return true;
            }

            // The @subeKodu parameter is passed for every type other than 4, including type 0,
            // whose statement does not use it.
            SqlParameter[] prmtr = { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) };
            if (bayiTip != 0)
            {
                // The name column reads Unvan for type 7 and FirinBayi otherwise, and the fourth
                // column is subeAdi for type 6 and vergiDairesi otherwise. The branch filter is
                // dropped for type 7, for type 6 when POSMusterisiSubesiz is set, and for types 1
                // and 3 when BayiTedarikciSubesiz is set. Example: bayiTip 1 with
                // BayiTedarikciSubesiz false ends in "where bayicinsiID = 1 AND
                // subeKodu=@subeKodu".
                strSql = @"select    Id,    AnaBayiId,    " + (bayiTip == 7 ? "Unvan" : "FirinBayi") + @" AS FirinBayi,    " + (bayiTip == 6 ? "subeAdi" : "vergiDairesi") + @",    Unvan,    dagitimBirimi,     subeKodu from frBayiFirinFabrika where    bayicinsiID = " + bayiTip +
                        ((bayiTip == 7 || (bayiTip == 6 && GlobalDegiskenler.POSMusterisiSubesiz)) ? "" :
                        ((bayiTip == 1 || bayiTip == 3) && GlobalDegiskenler.BayiTedarikciSubesiz ? "" : " AND subeKodu=@subeKodu"));
            }
            else
            {
                strSql = "select Id,AnaBayiId,FirinBayi,Unvan,vergiDairesi, dagitimBirimi from frBayiFirinFabrika";
            }

            dt = new DataTable();
            ArrayList values = new ArrayList();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(strSql, prmtr, false);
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
        /// <summary>
        /// Returns ID and name pairs. A nonzero bayiTip always adds the current-branch filter,
        /// without any of the global exemptions getAllData applies, and 0 lists every row.
        /// </summary>
        public bool getBayiAdlari(out DataTable dt, int bayiTip)
        {
            String strSql = "";
            if (bayiTip != 0)
            {
                strSql = @"select ID,FirinBayi from frBayiFirinFabrika
                              where bayicinsiID = " + bayiTip.ToString() + " AND subeKodu=@subeKodu";
            }
            else
            {
                strSql = "select ID, FirinBayi from frBayiFirinFabrika";
            }

            dt = new DataTable();
            ArrayList values = new ArrayList();
            try
            {
                SqlParameter[] prmtr = { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) };
                dt = Genel.baglanti.dtVeriGoster(strSql, prmtr, false);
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
        /// <summary>
        /// Returns the servisSira of the given dealer, or 0 when no row matches. There is no catch
        /// here, so a NULL servisSira reads as an empty string and the exception from int.Parse
        /// reaches the caller.
        /// </summary>
        public int getServisSira(Int64 bayiID)
        {
            String strSql = "";
            int _servissira = 0;
            strSql = @"select servisSira from frBayiFirinFabrika
                              where ID=" + bayiID.ToString();
            // null is passed as the parameter list because the ID is already part of the text.
            SqlDataReader dr = Genel.baglanti.drKayitGetir(strSql, null, false);
            while (dr.Read())
            {
                _servissira = int.Parse(dr[0].ToString());
            }
            dr.Close();
            return _servissira;
        }
        /// <summary>
        /// Loads the row with the given ID into a new instance and returns true, or false when no
        /// row matches or an error occurs. Columns 0 to 12 are read by position, so the result
        /// depends on the table's column order; the last three columns are read by name.
        /// </summary>
        internal bool kayitBulIDIle(int _id, out FrBayiFirinFabrika f)
        {
            f = new FrBayiFirinFabrika();
            String strSql = "select * from frBayiFirinFabrika  where ID=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] prmtr ={Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, _id)};
                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                bool sonuc = false;
                while (dr.Read())
                {
                    // Most fields are set directly, so those assignments do not raise the change
                    // flag.
                    f._id = int.Parse(dr[0].ToString());
                    f._anabayiid = int.Parse(dr[1].ToString());
                    f._firinbayiAdi = dr[2].ToString();
                    f._unvan = dr[3].ToString();
                    f._bayicinsiid = int.Parse(dr[4].ToString());
                    f._aktifpasif = Convert.ToBoolean(dr[5]);
                    f._vergidairesi = dr[6].ToString();
                    f._verginumarasi = dr[7].ToString();
                    f._tckimliknumarasi = dr[8].ToString();
                    f._subekodu = dr[9].ToString();
                    f._dagitimBirimi = dr[10].ToString();
                    // Going through the sube property raises f's change flag, because its null
                    // starting value differs from any string the reader yields, even the empty one
                    // produced by NULL; the 100-character check also applies here.
                    f.sube = dr[11].ToString();
                    // A NULL servisSira reads as an empty string and becomes 0 instead of reaching
                    // int.Parse.
                    if (dr[12].ToString() == "")
                    {
                        f.servisSira = 0;
                    }
                    else f.servisSira = int.Parse(dr[12].ToString());
                    // NULL level and day values become zero.
                    f._kritikSeviye = Convert.ToDecimal(dr["kritikSeviye"] == DBNull.Value ? 0 : dr["kritikSeviye"]);
                    f._optimalSeviye = Convert.ToDecimal(dr["optimalSeviye"] == DBNull.Value ? 0 : dr["optimalSeviye"]);
                    f.MuafiyetGun = Convert.ToInt32(dr["muafiyetGun"] == DBNull.Value ? 0 : dr["muafiyetGun"]);
                    sonuc = true;
                }
                dr.Close();
                return sonuc;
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
        /// Fills a ComboBox with active dealers: every type when bayiTipi is "*", otherwise only
        /// that type. Items carry AnaBayiId as their value and firinBayi as their text, whereas the
        /// grid-column overload uses ID.
        /// </summary>
        public bool BayiDoldur(ComboBox cmb, object bayiTipi)
        {
            String strSql = "";
            if (bayiTipi.ToString() == "*")
            {
                strSql = "select AnaBayiId,firinBayi from frbayiFirinFabrika where aktifPasif=@statu";
            }
            else
            {
                strSql = "select AnaBayiId,firinBayi from frbayiFirinFabrika where aktifPasif=@statu and bayiCinsiID =@bayiTipi";
            }
            SqlDataReader dr;
            ArrayList values = new ArrayList();
            try
            {
                // @statu passes true as text for the aktifPasif comparison; @bayiTipi is DBNull
                // for "*", where the statement does not refer to it.
                SqlParameter[] prmtr ={
                            Genel.baglanti.SetParameter("@statu",SqlDbType.VarChar,true),
                            Genel.baglanti.SetParameter("@bayiTipi", SqlDbType.BigInt, bayiTipi.ToString() == "*" ? (object)DBNull.Value : bayiTipi)
                                  };
                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                // With no rows the DataSource is not assigned, so the control keeps any items it
                // already had; the method still returns true.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Value and Display are member names on AddValue, matched by ValueMember
                        // and DisplayMember below.
                        values.Add(new AddValue(dr[1].ToString(), Convert.ToInt32(dr[0])));
                    }
                    cmb.DataSource = values;
                    cmb.ValueMember = "Value";
                    cmb.DisplayMember = "Display";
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
        /// <summary>
        /// Same as the ComboBox overload, but for a grid column and with the row ID instead of
        /// AnaBayiId as each item's value.
        /// </summary>
        public bool BayiDoldur(DataGridViewComboBoxColumn cmb, object bayiTipi)
        {
            String strSql = "";
            if (bayiTipi.ToString() == "*")
            {
                strSql = "select ID,firinBayi from frbayiFirinFabrika where aktifPasif=@statu";
            }
            else
            {
                strSql = "select ID,firinBayi from frbayiFirinFabrika where aktifPasif=@statu and bayiCinsiID =@bayiTipi";
            }
            SqlDataReader dr;
            ArrayList values = new ArrayList();
            try
            {
                SqlParameter[] prmtr ={
                            Genel.baglanti.SetParameter("@statu",SqlDbType.VarChar,true),
                            Genel.baglanti.SetParameter("@bayiTipi", SqlDbType.BigInt, bayiTipi.ToString() == "*" ? (object)DBNull.Value : bayiTipi)
                                  };
                dr = Genel.baglanti.drKayitGetir(strSql, prmtr, false);
                // As above, an empty result leaves the column's existing DataSource in place and
                // still returns true.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        values.Add(new AddValue(dr[1].ToString(), Convert.ToInt32(dr[0])));
                    }
                    cmb.DataSource = values;
                    cmb.ValueMember = "Value";
                    cmb.DisplayMember = "Display";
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
    }
}
