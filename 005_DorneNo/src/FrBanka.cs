/*
 * FrCek keeps one frCek row in memory and moves it to and from the database through
 * Genel.baglanti. update is the main write path. It first takes the stored row's tutar off through
 * clsBakiyeIslemleriZT, then runs one insert-or-update statement, then adds the new tutar back.
 * When cekGirisYeri is "Satış" it also writes a frKasaHareketleri row and links it through
 * kasaHareketiId. kayitBulIDIle reads a row back into a fresh FrCek, while the other methods
 * delete rows, sum tutar or fill UI controls. FrDagitimBirimiKontrolu reports whether
 * frDagitimBirimiKontrol has rows for GlobalDegiskenler.aramaTarihi, and Yarat seeds that table
 * from frSevkiyat for the same value.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

#endregion

namespace DorneNo
{
    /// <summary>
    /// Mirrors the frCek columns one to one, except ciroBayiTip, which update does not write. When
    /// kayitBulIDIle finds a NULL date column, it stores the same default the date fields below
    /// start with.
    /// </summary>
    [Serializable]
    public class FrCek
    {
        /// <summary>
        /// Raised only by the setters that compare old and new values, and by MarkAsDeleted.
        /// Nothing in this class sets it back to false.
        /// </summary>
        private bool _isChanged;
        private bool _isDeleted = false;
        private long _id = 0;
        private long _bayiID = 0;
        private long _bankaID;//banka adi id
        private string _bankaAdi = "";
        private string _subeAdi = "";
        private string _hesapNo = "";
        private string _seriNo = "";
        private decimal _tutar;
        private DateTime _vadeTarihi = new DateTime(1975, 1, 1);
        private DateTime _kesideTarihi= new DateTime(1975, 1, 1);
        private string _kesideYeri = "";
        private long _satisID = 0;
        private string _kendiCekimiz = "";
        private long _ciroID = 0;
        private string _durum="";//Sicil - Ciro - Bankada - Odendi - Iade
        private string _ciroBayiTip = "";//bayi - serbest - teminat - fastivalID
        private long _cekCikisBankaID = 0;
        private DateTime _bankayaCikisTarihi = new DateTime(1975, 1, 1);
        private string _cekGirisYeri = "";//satis veya sicil
        private DateTime _kayitTarihi = new DateTime(1975, 1, 1);
        /// <summary>
        /// Id of the linked frKasaHareketleri row, stored in frCek.kasaHareketiId. On a save,
        /// update deletes that row and, in the "Satış" case, replaces it and updates this field.
        /// </summary>
        private long _khID = 0;

        /// <summary>
        /// kayitTarihi starts as today at midnight. update uses its month as the period key for the
        /// amount it adds, so a record saved without setting it counts in the current month.
        /// </summary>
        public FrCek()
        {
            _kayitTarihi = System.DateTime.Today; 
        }
        /// <summary>
        /// The change flag is OR-ed, so setting a value back to what it was does not clear an
        /// earlier change. Equals and GetHashCode read _id, so changing Id also changes the
        /// object's identity.
        /// </summary>
        public virtual long Id { get { return _id; } set { _isChanged |= !(_id == value); _id = value; } }
        /// <summary>
        /// A non-null value over the limit throws ArgumentOutOfRangeException before anything is
        /// stored, so both the old value and the flag stay as they were. For example, a
        /// 256-character BankaAdi fails, while null is accepted and stored.
        /// </summary>
        public virtual string BankaAdi { get { return _bankaAdi; } set { if (value != null) if (value.Length > 255) throw new ArgumentOutOfRangeException("Banka Adi Cok Uzun Girilmis durumda ", value, value.ToString()); _isChanged |= _bankaAdi != value; _bankaAdi = value; } }
        public virtual string SubeAdi { get { return _subeAdi; } set { if (value != null) if (value.Length > 255) throw new ArgumentOutOfRangeException("Sube Adi Cok Uzun Girilmis durumda ", value, value.ToString()); _isChanged |= _subeAdi != value; _subeAdi = value; } }
        public virtual string HesapNo { get { return _hesapNo; } set { if (value != null) if (value.Length > 50) throw new ArgumentOutOfRangeException("Hesap No Cok Uzun Girilmis durumda ", value, value.ToString()); _isChanged |= _hesapNo != value; _hesapNo = value; } }
        public virtual long bayiID { get { return _bayiID; } set { _isChanged |= !(_bayiID == value); _bayiID = value; } }
        /// <summary>
        /// Setters written like this one (the dates, KesideYeri, ciroBayiTip, cekGirisYeri, khID)
        /// store the value without touching IsChanged or checking length.
        /// </summary>
        public string SeriNo { get { return _seriNo; } set { _seriNo = value; } }
        public virtual decimal Tutar { get { return _tutar; } set { _isChanged |= !(_tutar == value); _tutar = value; } }
        public DateTime VadeTarihi { get { return _vadeTarihi; } set { _vadeTarihi = value; } }
        public DateTime KesideTarihi { get { return _kesideTarihi; } set { _kesideTarihi = value; } }
        public string KesideYeri { get { return _kesideYeri; } set { _kesideYeri = value; } }
        public virtual long satisID { get { return _satisID; } set { _isChanged |= !(_satisID == value); _satisID = value; } }
        public virtual long bankaID { get { return _bankaID; } set { _isChanged |= !(_bankaID == value); _bankaID = value; } }
        /// <summary>
        /// Only ten characters are allowed here, and durum below allows fifty.
        /// </summary>
        public virtual string kendiCekimiz { get { return _kendiCekimiz; } set { if (value != null) if (value.Length > 10) throw new ArgumentOutOfRangeException("Hesap No Cok Uzun Girilmis durumda ", value, value.ToString()); _isChanged |= _kendiCekimiz != value; _kendiCekimiz = value; } }
        public virtual string durum { get { return _durum; } set { if (value != null) if (value.Length > 50) throw new ArgumentOutOfRangeException("Hesap No Cok Uzun Girilmis durumda ", value, value.ToString()); _isChanged |= _durum != value; _durum = value; } }
        public string ciroBayiTip { get { return _ciroBayiTip; } set { _ciroBayiTip = value; } }
        public virtual long ciroID { get { return _ciroID; } set { _isChanged |= !(_ciroID == value); _ciroID = value; } }
        public virtual long cekCikisBankaID { get { return _cekCikisBankaID; } set { _isChanged |= !(_cekCikisBankaID == value); _cekCikisBankaID = value; } }
        public DateTime bankayaCikisTarihi { get { return _bankayaCikisTarihi; } set { _bankayaCikisTarihi = value; } }
        public string cekGirisYeri { get { return _cekGirisYeri; } set { _cekGirisYeri = value; } }
        public DateTime kayitTarihi { get { return _kayitTarihi; } set { _kayitTarihi = value; } }
        public long khID { get { return _khID; } set { _khID = value; } }
        public virtual bool IsChanged { get { return _isChanged; } }
        public virtual bool IsDeleted { get { return _isDeleted; } }

        /// <summary>
        /// Only sets the in-memory flags; no row is removed until delete is called.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            _isDeleted = true;
            _isChanged = true;
        }

        /// <summary>
        /// Two objects are equal when their runtime types match and their ids match. So two unsaved
        /// instances, both with Id 0, compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;
            if (obj == null || obj.GetType() != GetType())
                return false;

            var other = (FrCek)obj;
            return other != null && _id == other.Id;
        }

        /// <summary>
        /// Works out to 1539 times the id's hash, so equal ids always give equal hashes, as Equals
        /// requires. For example, id 2 gives 3078 and id 0 gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            hash = 27 * hash * _id.GetHashCode();
            return hash;
        }

        /// <summary>
        /// byId is the row that gets written and looked up, while _id only decides whether the
        /// pre-save reversal runs. Returns true when every step completed and false when any step
        /// threw. The steps are: reverse the stored amount, drop the linked cash row, write the
        /// row, notify TakvimForm, add the new amount, and for "Satış" create and link a new cash
        /// row.
        /// </summary>
        public bool update(long byId)
        {
            clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
            try
            {
                // Reversing the stored amount before the write keeps the later
                // AlacakDonemTutarArttir from counting the row twice. For example, a row stored
                // with tutar 100 in month "03" and saved with 150 removes 100 from "03" and then
                // adds 150 to the month of kayitTarihi.
                if (_id > 0)
                {
                    DataTable dtCheck = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dtCheck, "SELECT * FROM frCek WHERE ID = " + byId.ToString(), null, false);
                    // The reversal uses the values read from the database, not the object's, so it
                    // undoes exactly what an earlier save added. PadLeft turns month 3 into "03"
                    // so the key matches the one built after the write.
                    if (dtCheck.Rows.Count > 0)
                    {
                        //Alacak
                        bakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt64(dtCheck.Rows[0]["bayiID"]), Genel.calismaYili
                            , Convert.ToDateTime(dtCheck.Rows[0]["kayitTarihi"]).Month.ToString().PadLeft(2, '0'), Convert.ToDecimal(dtCheck.Rows[0]["tutar"]));
                    }
                    // With the linked entry removed here, re-saving a "Satış" row leaves only the
                    // entry that the branch further down inserts.
                    if (_khID > 0)
                    {//koyeri ce firin arası alış ise kasa hareketi olusmuş olabilir
                        Genel.baglanti.TekDeger("DELETE FROM frKasaHareketleri WHERE khID = " + _khID.ToString(), null, false);
                    }
                }
                // Each column of the UPDATE gets a named parameter, so their order in this array
                // does not matter. @kasaHareketiId carries _khID as it stands before any new cash
                // entry is made.
                SqlParameter[] prm =
                    {
                        Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, byId, 0),
                        Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiID, 0),
                        Genel.baglanti.SetParameter("@bankaAdi", SqlDbType.VarChar, BankaAdi, 0), 
                        Genel.baglanti.SetParameter("@subeAdi", SqlDbType.VarChar, SubeAdi, 0),
                        Genel.baglanti.SetParameter("@hesapNo", SqlDbType.VarChar, HesapNo, 0), 
                        Genel.baglanti.SetParameter("@seriNo", SqlDbType.VarChar, SeriNo, 0),
                        Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, Tutar, 0), 
                        Genel.baglanti.SetParameter("@vadeTarihi", SqlDbType.DateTime, VadeTarihi, 0),
                        Genel.baglanti.SetParameter("@kesideTarihi", SqlDbType.DateTime, KesideTarihi, 0), 
                        Genel.baglanti.SetParameter("@kesideYeri", SqlDbType.VarChar, KesideYeri, 0),
                        Genel.baglanti.SetParameter("@satisID", SqlDbType.BigInt, satisID, 0), 
                        Genel.baglanti.SetParameter("@kendiCekimiz", SqlDbType.VarChar, kendiCekimiz, 0),
                        Genel.baglanti.SetParameter("@ciroID", SqlDbType.BigInt, ciroID, 0), 
                        Genel.baglanti.SetParameter("@durum", SqlDbType.VarChar, durum, 0),
                        Genel.baglanti.SetParameter("@cekCikisBankaID", SqlDbType.BigInt, cekCikisBankaID, 0), 
                        Genel.baglanti.SetParameter("@bankayaCikisTarihi", SqlDbType.DateTime, bankayaCikisTarihi, 0),
                        Genel.baglanti.SetParameter("@cekGirisYeri", SqlDbType.VarChar, cekGirisYeri, 0),
                        Genel.baglanti.SetParameter("@kayitTarihi", SqlDbType.DateTime, kayitTarihi, 0),
                        Genel.baglanti.SetParameter("@kasaHareketiId", SqlDbType.BigInt, this._khID, 0),
                    };
                // With @ID = 0 a blank row is inserted and its ID taken from SCOPE_IDENTITY(), then the same
                // UPDATE fills it in. Inserts and edits share one statement, which returns the
                // final ID. The result is narrowed to Int32.
                this._id = Convert.ToInt32(Genel.baglanti.TekDeger("if @ID = 0 "
                        + "begin"
                        + "    insert into frCek Default values"
                        + "    select @ID = SCOPE_IDENTITY()"
                        + " end"
                        + " Update frCek set"
                        + "    bayiID = @bayiID,"
                        + "    bankaAdi = @bankaAdi,"
                        + "    subeAdi = @subeAdi,"
                        + "    hesapNo = @hesapNo,"
                        + "    seriNo = @seriNo,"
                        + "    tutar = @tutar,"
                        + "    vadeTarihi = @vadeTarihi,"
                        + "    kesideTarihi = @kesideTarihi,"
                        + "    kesideYeri = @kesideYeri,"
                        + "    satisID = @satisID,"
                        + "    kendiCekimiz = @kendiCekimiz,"
                        + "    ciroID = @ciroID,"
                        + "    durum = @durum,"
                        + "    cekCikisBankaID = @cekCikisBankaID,"
                        + "    bankayaCikisTarihi = @bankayaCikisTarihi,"
                        + "    cekGirisYeri = @cekGirisYeri,"
                        + "    kayitTarihi = @kayitTarihi," +
                        "      kasaHareketiId = @kasaHareketiId  where ID = @ID "
                        + "select @ID ", prm, false));

                // Runs only after the write succeeded, with the id the statement returned. For an
                // insert, that is the new row's id.
                TakvimForm.CekEkle(_id);

                //Alacak
                bakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(this.bayiID), Genel.calismaYili, this.kayitTarihi.Month.ToString().PadLeft(2, '0'), Convert.ToDecimal(Tutar.ToString().Trim())); 
                // This is plain ordinal string equality, so only the exact text "Satış" with the
                // same case and letters creates a "Gelir" cash entry for Tutar.
                if (_cekGirisYeri == "Satış")
                {
                    // @islemKaynagi is bayiID and serves twice: once as the stored source id, and
                    // once as the key that looks up the source text in frBayiFirinFabrika. The
                    // date is sent as the string that Fonksiyonlar.gettrh builds from kayitTarihi.
                    SqlParameter[] prmKasa ={
            Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, Fonksiyonlar.gettrh(this.kayitTarihi), 0),
            Genel.baglanti.SetParameter("@kasa",SqlDbType.VarChar,"Günlük Kasa",0),
            Genel.baglanti.SetParameter("@kasaTipi",SqlDbType.VarChar,"Günlük Kasa",0),
            Genel.baglanti.SetParameter("@islemTipi",SqlDbType.VarChar,"Çek",0),
            Genel.baglanti.SetParameter("@islemKaynagi",SqlDbType.BigInt,this.bayiID,0),
            Genel.baglanti.SetParameter("@islemTuru",SqlDbType.VarChar,"Gelir",0),
            Genel.baglanti.SetParameter("@islemTutari",SqlDbType.Decimal,this.Tutar,0),
            Genel.baglanti.SetParameter("@islemKaynagiTipi",SqlDbType.VarChar,"Bayi",0),
            Genel.baglanti.SetParameter("@aciklama",SqlDbType.VarChar,"Satış Tahsilatı",0),
            Genel.baglanti.SetParameter("@subeKodu",SqlDbType.Char,Genel.SubeKodu,0)
        };

                        // The dealer name is copied, cut to 50 characters, from frBayiFirinFabrika
                        // into the entry text. The new entry's ID is read back with SCOPE_IDENTITY().
                        long kasaHarID = Convert.ToInt64(Genel.baglanti.TekDeger
                        (
                        "declare @id int "+
                        "declare @islemKaynagiText varchar(50) select @islemKaynagiText = substring(firinBayi, 1, 50) from frBayiFirinFabrika where ID = @islemKaynagi "+
                        "insert into frKasaHareketleri(khIslemTarihi, khkasa, khkasaTipi, khIslemTipi, khIslemkaynagiId, khIslemKaynagiText, khIslemTuru, khIslemTutari, khIslemKaynagiTipi, khAciklama, khSubeKodu) " +
                        "values(@tarih, @kasa, @kasaTipi, @islemTipi, @islemKaynagi, @islemKaynagiText, @islemTuru, @islemTutari, @islemKaynagiTipi, @aciklama, @subeKodu) select @id = SCOPE_IDENTITY() select @id",
                         prmKasa, false));

                         // The frCek row was already written with the earlier _khID, so a second
                         // statement points it at the new cash entry. Storing the id in _khID lets
                         // the next update on this object delete that entry first.
                         Genel.baglanti.Kaydet("UPDATE frCek SET kasaHareketiId = " + kasaHarID.ToString() + " WHERE ID = " + this.Id.ToString(), null, false); 
                         this._khID = kasaHarID;

                }

                return true;

            }
            catch (Exception ex)
            {
                // The exception text is thrown away, so callers learn of a failure only from the
                // false result. Any steps that ran before the failure, such as the balance
                // reversal or the cash-row delete, stay applied.
                ex.ToString();
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The _id parameter hides the field, so the row deleted is the one passed in, not this
        /// object's. Only the frCek row is removed, with no balance or cash-entry change. msj
        /// always comes back empty, and any exception gives false.
        /// </summary>
        public bool delete(long _id, out string msj)
        {
            msj = "";
            try
            {
                String bakiyeStrSQL = "Delete from frCek where ID=@id";

                SqlParameter[] prms = 
                   {
                       Genel.baglanti.SetParameter("@id",SqlDbType.BigInt,_id,0)
                   };


                Genel.baglanti.Kaydet(bakiyeStrSQL, prms, false);

                return true;


            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// ISNULL turns an empty sum into 0. Under SQL comparison rules, a row whose durum is NULL
        /// fails the &lt;&gt; 'IPTAL' test too, so it is left out along with the 'IPTAL' rows.
        /// </summary>
        public decimal satisinCekToplami(long satisID)
        {
            return Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(tutar), 0) FROM frCek WHERE (satisID =" + satisID.ToString() + " AND durum <> 'IPTAL')", null, false));
        }

        /// <summary>
        /// Sums tutar over every row whose kayitTarihi equals the given day, whatever its bayiID.
        /// The literal is year-month-day without zero padding, so 5 March is written as its year
        /// followed by -3-5.
        /// </summary>
        public decimal anaKasadanCekTahsilati(DateTime kayitTarihi)
        {
            decimal donenDeger;
            donenDeger = decimal.Zero;
            String kSQl = "SELECT ISNULL(sum(tutar), 0) FROM frCek WHERE (kayitTarihi='" + kayitTarihi.Year.ToString() + "-" + kayitTarihi.Month.ToString() + "-" + kayitTarihi.Day.ToString() + "')";
            SqlDataReader drKasa = Genel.baglanti.drKayitGetir(kSQl, null, false);
            while (drKasa.Read())
            {
                // SUM yields a single row, so the first row closes the reader and returns
                // immediately; the close below runs only when no row comes back.
                donenDeger += Convert.ToDecimal(drKasa[0].ToString());
                drKasa.Close();
                return donenDeger;
            }
            // Only reached when the reader returns no row at all. That cannot happen with an
            // aggregate, so the method returns from inside the loop in practice.
            drKasa.Close();
            return decimal.Zero;
        }
        /// <summary>
        /// Fills the ComboBox with every frCek row, shown by bankaAdi with ID as the value. IDs are
        /// converted to Int32, and any error is shown through MesajKutusu with a false result.
        /// </summary>
        public Boolean urunDoldur(ComboBox cmb)
        {
            string sql = "select ID,bankaAdi from frCek";
            SqlDataReader dr;

            ArrayList lst = new ArrayList();
            try
            {
                dr = Genel.baglanti.drKayitGetir(sql, null, false);


                while (dr.Read())
                {
                    lst.Add(new AddValue(dr[1].ToString(), Convert.ToInt32(dr[0]), null));
                }

                dr.Close();


                // The binding resolves members named "Value" and "Display" on each AddValue item.
                // Tag gets the literal text "Tag", not a member name.
                cmb.DataSource = lst;
                cmb.ValueMember = "Value";
                cmb.DisplayMember = "Display";
                cmb.Tag = "Tag";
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
        /// Returns the listed columns for one bayiID in dt, which dtVeriGoster replaces. On an
        /// exception the message is shown and the empty table created above is what the caller
        /// receives.
        /// </summary>
        public Boolean getAllData(out DataTable dt, long bayiID)
        {
            string sql = "";
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.Append("select ID, bankaAdi, subeAdi, hesapNo,seriNo,tutar,vadeTarihi,kesideTarihi,kesideYeri, cekGirisYeri, kayitTarihi, kasaHareketiId ");
            strSQL.Append(" from frCek");
            strSQL.Append(" WHERE bayiID=" + bayiID.ToString());
            sql = strSQL.ToString();
            dt = new DataTable();
            ArrayList lst = new ArrayList();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(sql, null, false);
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
        /// When no row matches, C stays a fresh FrCek with Id 0 and the method still returns true,
        /// so callers must check C.Id. false comes back only when an exception was caught and
        /// shown.
        /// </summary>
        public Boolean kayitBulIDIle(int _id, out FrCek C)
        {

            C = new FrCek();
            string sql = "select *" +
                                  "  from frCek where ID=@id";
            try
            {
                SqlParameter[] prms =
                                 {
                                    Genel.baglanti.SetParameter("@id",SqlDbType.VarChar,_id,0)
                                };

                SqlDataReader dr;

                dr = Genel.baglanti.drKayitGetir(sql, prms, false);


                while (dr.Read())
                {
                    // These values go through the setters, so the length limits apply and
                    // IsChanged ends up true whenever a loaded value differs from the default. Any
                    // stored Id other than 0 is enough.
                    C.Id = int.Parse(dr["ID"].ToString());
                    C.BankaAdi = dr["bankaAdi"].ToString();
                    C.SubeAdi = dr["subeAdi"].ToString();
                    C.HesapNo = dr["hesapNo"].ToString();
                    C.SeriNo = dr["seriNo"].ToString();
                    C.Tutar = decimal.Parse(dr["tutar"].ToString());
                    // A NULL date becomes the field's default. Any other value is turned into a
                    // string and parsed back with the current culture.
                    C.VadeTarihi = DateTime.Parse((dr["vadeTarihi"] == DBNull.Value ? new DateTime(1975, 1, 1) : dr["vadeTarihi"]).ToString());
                    C.KesideTarihi = DateTime.Parse((dr["kesideTarihi"] == DBNull.Value? new DateTime(1975,1,1): dr["kesideTarihi"]).ToString());
                    C.KesideYeri = dr["kesideYeri"].ToString();
                    C.cekGirisYeri = dr["cekGirisYeri"].ToString();
                    C.kayitTarihi = DateTime.Parse((dr["kayitTarihi"] == DBNull.Value ? new DateTime(1975, 1, 1) : dr["kayitTarihi"]).ToString());

                    // Field writes skip both the length checks and the change flag. ciroID is
                    // assigned twice with the same value. satisID gets no fallback, so a NULL
                    // there makes Convert.ToInt64 throw and the method reports false.
                    C._ciroID =  Convert.ToInt64(Fonksiyonlar.DBValue(dr["ciroID"], 0));
                    C._satisID = Convert.ToInt64(dr["satisID"]);

                    C._ciroBayiTip = (Fonksiyonlar.DBValue(dr["ciroBayiTip"], "")).ToString();
                    C._ciroID = Convert.ToInt64(Fonksiyonlar.DBValue(dr["ciroID"], 0));
                    C._bankayaCikisTarihi = Convert.ToDateTime(Fonksiyonlar.DBValue(dr["bankayaCikisTarihi"], ( new DateTime(1975, 1, 1))));
                    C._cekCikisBankaID = Convert.ToInt64(Fonksiyonlar.DBValue(dr["cekCikisBankaID"], 0));
                    C._durum = (Fonksiyonlar.DBValue(dr["durum"], "")).ToString();
                    C._kendiCekimiz = (Fonksiyonlar.DBValue(dr["kendiCekimiz"], "")).ToString();
                    C._khID = Convert.ToInt64(Fonksiyonlar.DBValue(dr["kasaHareketiId"], 0));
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


    /// <summary>
    /// Checks and seeds frDagitimBirimiKontrol for the value in GlobalDegiskenler.aramaTarihi,
    /// which both methods read when called.
    /// </summary>
    [Serializable]
    public class FrDagitimBirimiKontrolu
    {
        /// <summary>
        /// Holds the select that Yarat runs; nothing else in the class reads it.
        /// </summary>
        private string _strSQL;

        /// <summary>
        /// Returns true as soon as one dkTarih matches. Because the match uses LIKE, any % or _ in
        /// aramaTarihi acts as a wildcard, and the reader is closed on both branches.
        /// </summary>
        public Boolean Kontrol()
        {
            string sql = "SELECT dkTarih FROM frDagitimBirimiKontrol WHERE (dkTarih LIKE @dkTarih)";
            SqlDataReader dr;
            SqlParameter[] prms = 
           {  
               Genel.baglanti.SetParameter("@dkTarih",SqlDbType.VarChar,GlobalDegiskenler.aramaTarihi,0)
           };


            dr = Genel.baglanti.drKayitGetir(sql, prms, false);
            if (dr.Read())
            {
                dr.Close();
                return true;
            }
            else
            {
                dr.Close();
                return false;
            }

        }

        /// <summary>
        /// Because the GROUP BY covers every selected column, each distinct frSevkiyat combination
        /// for the date is read once. Yarat then inserts one control row for each combination, with
        /// zero amounts, an empty dkStatu and Genel.SubeKodu.
        /// </summary>
        public void Yarat()
        {
            _strSQL = @"SELECT     servisTarihi, DagitimBirimiAdi, urunAdi, servisNo,dagitimBirimiId,urunNO
                        FROM         dbo.frSevkiyat
                        WHERE     (servisTarihi LIKE @servisTarihi) GROUP BY urunAdi , servisTarihi, DagitimBirimiAdi, servisNo, dagitimBirimiId,urunNO";
           
            SqlParameter[] prms =
              {                  
                  Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0)
               };

            SqlDataReader dr = Genel.baglanti.drKayitGetir(_strSQL, prms, false);

            while (dr.Read())
            {
                string strSQL = @"INSERT INTO frDagitimBirimiKontrol (dkTarih,dkServisNo,dkDagitimBirimiId,dkDagitimBirimi,
                   dkUrunId,dkUrun,dkVerilenMiktar,dkSoforIade,dkHesap,dkStatu,dkSubeKodu)
                   VALUES (@dkTarih,@dkServisNo,@dkDagitimBirimiId,@dkDagitimBirimi,@dkUrunId
                           ,@dkUrun, @dkVerilenMiktar, @dkSoforIade, @dkHesap, @dkStatu, @dkSubeKodu)";
                try
                {

                    // Source columns map to the control columns: servisTarihi to dkTarih, servisNo
                    // to dkServisNo, dagitimBirimiId to dkDagitimBirimiId, and urunNO to dkUrunId.
                    // Each value is passed as its string form.
                    SqlParameter[] prms2 = 
                    {
                        Genel.baglanti.SetParameter ("@dkTarih", SqlDbType.VarChar, dr["servisTarihi"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkServisNo", SqlDbType.Int, dr["servisNo"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkDagitimBirimiId", SqlDbType.BigInt, dr["dagitimBirimiId"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkDagitimBirimi", SqlDbType.VarChar, dr["DagitimBirimiAdi"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkUrunId", SqlDbType.BigInt, dr["urunNO"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkUrun", SqlDbType.VarChar, dr["urunAdi"].ToString(),0),
                        Genel.baglanti.SetParameter ("@dkVerilenMiktar", SqlDbType.Decimal, 0,0),
                        Genel.baglanti.SetParameter ("@dkSoforIade", SqlDbType.Decimal, 0,0),
                        Genel.baglanti.SetParameter ("@dkHesap", SqlDbType.Decimal, 0,0),
                        Genel.baglanti.SetParameter ("@dkStatu", SqlDbType.VarChar, "",0),
                        Genel.baglanti.SetParameter ("@dkSubeKodu", SqlDbType.Char,Genel.SubeKodu,0)
                    };


                    // A failed insert is caught and ignored, and the loop moves on to the next
                    // grouped row. Rows inserted earlier stay in the table.
                    Genel.baglanti.Kaydet(strSQL, prms2, false);
                }
                catch 
                {
                }
                finally
                {
                }
            }
            // Closed only after the loop ends. If a read or a parameter build outside the try
            // throws, the reader is left open.
            dr.Close();
        }
    }  
}
