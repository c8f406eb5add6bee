/*
 * Models one frSevkiyat sales row as a set of properties with a change flag. The class also holds
 * the batch jobs that copy sales amounts between days, turn orders into sales, and transfer rows
 * into the official accounting database. Each copy job reads source rows, loads their keys and
 * amounts into one reused FrSatis and writes them through Genel.baglanti. clsBakiyeIslemleriZT
 * calls or direct frBakiye updates keep the dealer's monthly debt in step by taking the old row
 * total off before adding the new one. updateMiktar, updateMiktarResmi and
 * kopyalamaOncesiBakiyeDon find target rows with GlobalDegiskenler.aramaTarihi as a LIKE pattern,
 * not with the instance's own servisTarihi. Except for OncekiGunKopyala2, the copy jobs catch
 * their exceptions and report them through MesajKutusu.
 */
using System;
using System.Linq;
using IxriRio;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using SolviRo;
using System.Data;

namespace DorneNo
{
    /// <summary>
    /// Two instances are equal when they have the same Servis_ID. Every property setter except
    /// dagitimBirimiId ORs its own change into _isChanged, and nothing in the class sets that flag
    /// back to false.
    /// </summary>
    [Serializable()]
    public class FrSatis
    {
        /// <summary>
        /// All fields start at their defaults: 0 for numbers, null for strings, false for flags and
        /// DateTime.MinValue for teslimTarihi. The batch methods create an instance this way and
        /// fill only the fields their SQL needs.
        /// </summary>
        public FrSatis() { }
        /// <summary>
        /// Becomes true when a setter receives a value different from the stored one, or when
        /// MarkAsDeleted is called. Once true it stays true for the life of the instance.
        /// </summary>
        bool _isChanged;
        /// <summary>
        /// Set only by MarkAsDeleted and read through IsDeleted. No method here deletes a database
        /// row because of it.
        /// </summary>
        bool _isDeleted;

        /// <summary>
        /// Identity value of the frSevkiyat row. Equals and GetHashCode use it, and the order and
        /// transfer jobs use it to read back or address a single row.
        /// </summary>
        long _Servis_ID;
        /// <summary>
        /// Row date kept as text of at most 14 characters. ResmiyeKopyala uses its first 8
        /// characters followed by % as the day pattern for official-side lookups.
        /// </summary>
        string _servisTarihi;
        int _servisNo;
        /// <summary>
        /// The only key field whose setter leaves the change flag alone.
        /// </summary>
        long _dagitimBirimiId;
        string _DagitimBirimiAdi;
        long _frBayiNo;
        string _frBayiAdi;
        long _urunNO;
        string _urunAdi;
        string _birim;
        decimal _satisMiktari;
        decimal _satisMiktari2Birim;
        decimal _perakendeFiyati;
        decimal _ondalikFiyati;
        bool _kdvDurumu;
        decimal _kdvTutari;
        int _kdvOrani;
        decimal _toplamTutar;
        decimal _toplamIadeTutari;
        decimal _tahsilatTutari;
        decimal _iadeMiktari;
        decimal _bayatIadeMiktari;
        decimal _siparisMiktari;
        decimal _siparisMiktari2Birim;
        /// <summary>
        /// Defaults to DateTime.MinValue until siparistenKopyala or siparisKopyala assigns it from
        /// a row.
        /// </summary>
        DateTime _teslimTarihi;
        string _faturaSeriNo;
        string _faturaSiraNo;
        string _subeKodu;
        string _irsaliyeSeriNo;
        string _irsaliyeSiraNo;
        string _tahsilatTipi;
        long _tahsilatBelgeID;
        string _frBayiAdi1;
        string _aciklama;

        /// <summary>
        /// Balance helper shared by the whole instance. Only siparistenKopyala uses this field;
        /// updateMiktar and kopyalamaOncesiBakiyeDon create local helpers with the same name, which
        /// hide it, and ResmiyeKopyala creates bakiye1 objects.
        /// </summary>
        clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();

        /// <summary>
        /// Per-row failure marker in ResmiyeKopyala. It is reset to false for each row and set to
        /// true when the official dealer, product or distribution unit cannot be resolved. A true
        /// value stops the row from being written.
        /// </summary>
        bool eslestirmedeHataVar = false;

        /// <summary>
        /// ID of the existing row a job will update. siparistenKopyala uses -1 to mean that no
        /// matching row was found, and ResmiyeKopyala resets it to 0 for each row.
        /// </summary>
        Int64 eslestirilecekServisID = 0;
        /// <summary>
        /// Total that was already on the matched row. It is taken off the dealer balance before the
        /// new total is added, so the balance moves only by the difference.
        /// </summary>
        decimal eskiToplamTutar = 0;


        /// <summary>
        /// Like the other tracked properties, the setter ORs the comparison into the flag.
        /// Assigning the same value again therefore never clears an earlier change.
        /// </summary>
        public virtual Int64 Servis_ID
        {
            get { return _Servis_ID; }
            set
            {
                _isChanged |= (_Servis_ID != value);
                _Servis_ID = value;
            }
        }

        /// <summary>
        /// Values longer than 14 characters throw ArgumentOutOfRangeException. The nested ifs only
        /// guard the throw, so the change flag line runs for null values too, and null is stored as
        /// given.
        /// </summary>
        public virtual string servisTarihi
        {
            get { return _servisTarihi; }
            set
            {
                if (value != null)
                  if (value.Length > 14)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                  _isChanged |= (_servisTarihi != value);
                _servisTarihi = value;
            }
        }

        /// <summary>
        /// Int32 key used in the WHERE clauses of updateMiktar, kopyalamaOncesiBakiyeDon and the
        /// transfer lookups, together with dealer, unit and product.
        /// </summary>
        public virtual Int32 servisNo
        {
            get { return _servisNo; }
            set
            {
                _isChanged |= (_servisNo != value);
                _servisNo = value;
            }
        }

        /// <summary>
        /// Stores the value without touching _isChanged. Assigning a new unit ID alone leaves
        /// IsChanged as it was.
        /// </summary>
        public virtual Int64 dagitimBirimiId
        {
            get { return _dagitimBirimiId; }
            set
            {
                _dagitimBirimiId = value;
            }
        }

        /// <summary>
        /// Limited to 50 characters. For example, a 51-character name throws
        /// ArgumentOutOfRangeException before anything is stored. The same exception text is used
        /// by every length-checked setter, with the rejected value passed as both the actual value
        /// and the message.
        /// </summary>
        public virtual string DagitimBirimiAdi
        {
            get { return _DagitimBirimiAdi; }
            set
            {
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_DagitimBirimiAdi != value);
                _DagitimBirimiAdi = value;
            }
        }

        /// <summary>
        /// Dealer number. In the main database it is the key that frBayiEslestirme maps to an
        /// official dealer during ResmiyeKopyala.
        /// </summary>
        public virtual Int64 frBayiNo
        {
            get { return _frBayiNo; }
            set
            {
                _isChanged |= (_frBayiNo != value);
                _frBayiNo = value;
            }
        }

        /// <summary>
        /// Limited to 100 characters. The change flag is updated even for null because only the
        /// throw is inside the checks.
        /// </summary>
        public virtual string frBayiAdi
        {
            get { return _frBayiAdi; }
            set
            {
                if (value != null)
                  if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                  _isChanged |= (_frBayiAdi != value);
                _frBayiAdi = value;
            }
        }

        /// <summary>
        /// Product key. Along with servisNo, dagitimBirimiId and frBayiNo it identifies the row
        /// that the copy jobs overwrite.
        /// </summary>
        public virtual Int64 urunNO
        {
            get { return _urunNO; }
            set
            {
                _isChanged |= (_urunNO != value);
                _urunNO = value;
            }
        }

        /// <summary>
        /// Limited to 50 characters. ResmiyeKopyala finds the official product by this name alone.
        /// </summary>
        public virtual string urunAdi
        {
            get { return _urunAdi; }
            set
            {
                if (value != null)
                  if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                  _isChanged |= (_urunAdi != value);
                _urunAdi = value;
            }
        }

        /// <summary>
        /// Limited to 50 characters. ResmiyeKopyala fills it from frSabitler and compares it with
        /// "Ad" to decide whether the quantity is cut to a whole number.
        /// </summary>
        public virtual string birim
        {
            get { return _birim; }
            set
            {
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_birim != value);
                _birim = value;
            }
        }

        /// <summary>
        /// Sold quantity. ResmiyeKopyala may lower it by iadeMiktari and bayatIadeMiktari before
        /// computing the official total.
        /// </summary>
        public virtual Decimal satisMiktari
        {
            get { return _satisMiktari; }
            set
            {
                _isChanged |= (_satisMiktari != value);
                _satisMiktari = value;
            }
        }

        /// <summary>
        /// Quantity in the product's second unit. siparistenKopyala writes the matching order value
        /// into this column of the sales row.
        /// </summary>
        public virtual Decimal satisMiktari2Birim
        {
            get { return _satisMiktari2Birim; }
            set
            {
                _isChanged |= (_satisMiktari2Birim != value);
                _satisMiktari2Birim = value;
            }
        }

        /// <summary>
        /// Copied unchanged into the official row by ResmiyeKopyala; the totals there are computed
        /// from ondalikFiyati.
        /// </summary>
        public virtual Decimal perakendeFiyati
        {
            get { return _perakendeFiyati; }
            set
            {
                _isChanged |= (_perakendeFiyati != value);
                _perakendeFiyati = value;
            }
        }

        /// <summary>
        /// Unit price used for totals. Whether it already contains VAT is decided by kdvDurumu in
        /// siparistenKopyala, or by the official kdvDahil value in ResmiyeKopyala.
        /// </summary>
        public virtual Decimal ondalikFiyati
        {
            get { return _ondalikFiyati; }
            set
            {
                _isChanged |= (_ondalikFiyati != value);
                _ondalikFiyati = value;
            }
        }

        /// <summary>
        /// VAT part of toplamTutar. The copy jobs store it next to the total without adding it to
        /// the balance separately.
        /// </summary>
        public virtual Decimal kdvTutari
        {
            get { return _kdvTutari; }
            set
            {
                _isChanged |= (_kdvTutari != value);
                _kdvTutari = value;
            }
        }

        /// <summary>
        /// Whole-number VAT percentage, such as 18 for 18%. Both pricing formulas divide by 100 or
        /// by 100 plus this value.
        /// </summary>
        public virtual int kdvOrani
        {
            get { return _kdvOrani; }
            set
            {
                _isChanged |= (_kdvOrani != value);
                _kdvOrani = value;
            }
        }

        /// <summary>
        /// When true, siparistenKopyala treats ondalikFiyati as including VAT and takes the VAT out
        /// before building the total.
        /// </summary>
        public virtual bool kdvDurumu
        {
            get { return _kdvDurumu; }
            set
            {
                _isChanged |= (_kdvDurumu != value);
                _kdvDurumu = value;
            }
        }

        /// <summary>
        /// Gross amount of the row. updateMiktar adds it to the dealer's debt for the login month.
        /// </summary>
        public virtual Decimal toplamTutar
        {
            get { return _toplamTutar; }
            set
            {
                _isChanged |= (_toplamTutar != value);
                _toplamTutar = value;
            }
        }

        public virtual Decimal toplamIadeTutari
        {
            get { return _toplamIadeTutari; }
            set
            {
                _isChanged |= (_toplamIadeTutari != value);
                _toplamIadeTutari = value;
            }
        }

        /// <summary>
        /// Collection amount. A positive value lets ResmiyeKopyala transfer a row even when its
        /// quantity is not positive.
        /// </summary>
        public virtual Decimal tahsilatTutari
        {
            get { return _tahsilatTutari; }
            set
            {
                _isChanged |= (_tahsilatTutari != value);
                _tahsilatTutari = value;
            }
        }

        /// <summary>
        /// Returned quantity. It is subtracted from satisMiktari only when AktarimdaIadeDus is on.
        /// </summary>
        public virtual Decimal iadeMiktari
        {
            get { return _iadeMiktari; }
            set
            {
                _isChanged |= (_iadeMiktari != value);
                _iadeMiktari = value;
            }
        }

        /// <summary>
        /// Stale-goods return quantity, subtracted alongside iadeMiktari under the same setting.
        /// </summary>
        public virtual Decimal bayatIadeMiktari
        {
            get { return _bayatIadeMiktari; }
            set
            {
                _isChanged |= (_bayatIadeMiktari != value);
                _bayatIadeMiktari = value;
            }
        }

        /// <summary>
        /// Limited to 2 characters. For example, "ABC" throws, while "" or null is accepted.
        /// </summary>
        public virtual string faturaSeriNo
        {
            get { return _faturaSeriNo; }
            set
            {
                if (value != null)
                    if (value.Length > 2)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_faturaSeriNo != value);
                _faturaSeriNo = value;
            }
        }

        /// <summary>
        /// Limited to 50 characters. A non-empty faturaSiraNo on the official row makes
        /// AktarimdaIrsaliyeKoru protect that row from being overwritten.
        /// </summary>
        public virtual string faturaSiraNo
        {
            get { return _faturaSiraNo; }
            set
            {
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_faturaSiraNo != value);
                _faturaSiraNo = value;
            }
        }

        /// <summary>
        /// Limited to 255 characters. The jobs filter by Genel.SubeKodu rather than this property.
        /// </summary>
        public virtual string subeKodu
        {
            get { return _subeKodu; }
            set
            {
                if (value != null)
                    if (value.Length > 255)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_subeKodu != value);
                _subeKodu = value;
            }
        }

        /// <summary>
        /// Limited to 2 characters, the same rule as faturaSeriNo.
        /// </summary>
        public virtual string irsaliyeSeriNo
        {
            get { return _irsaliyeSeriNo; }
            set
            {
                if (value != null)
                    if (value.Length > 2)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_irsaliyeSeriNo != value);
                _irsaliyeSeriNo = value;
            }
        }

        /// <summary>
        /// Limited to 50 characters. Like faturaSiraNo, a non-empty value on the official row can
        /// protect it during ResmiyeKopyala.
        /// </summary>
        public virtual string irsaliyeSiraNo
        {
            get { return _irsaliyeSiraNo; }
            set
            {
                if (value != null)
                    if (value.Length > 50)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_irsaliyeSiraNo != value);
                _irsaliyeSiraNo = value;
            }
        }

        /// <summary>
        /// Limited to 10 characters.
        /// </summary>
        public virtual string tahsilatTipi
        {
            get { return _tahsilatTipi; }
            set
            {
                if (value != null)
                    if (value.Length > 10)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                _isChanged |= (_tahsilatTipi != value);
                _tahsilatTipi = value;
            }
        }

        public virtual Int64 tahsilatBelgeID
        {
            get { return _tahsilatBelgeID; }
            set
            {
                _isChanged |= (_tahsilatBelgeID != value);
                _tahsilatBelgeID = value;
            }
        }

        /// <summary>
        /// Limited to 100 characters. ResmiyeKopyala writes the official dealer's unvan into the
        /// frBayiAdi1 column of the new row.
        /// </summary>
        public virtual string frBayiAdi1
        {
            get { return _frBayiAdi1; }
            set
            {
                if (value != null)
                  if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for UrunMalzeme", value, value.ToString());
                  _isChanged |= (_frBayiAdi1 != value);
                _frBayiAdi1 = value;
            }
        }

        /// <summary>
        /// No length check. siparistenKopyala copies it from the order row and writes it to the
        /// sales row.
        /// </summary>
        public virtual string aciklama
        {
            get { return _aciklama; }
            set
            {
                _isChanged |= (_aciklama != value);
                _aciklama = value;
            }
        }

        /// <summary>
        /// Order quantity in the main unit. siparistenKopyala derives it from the second-unit
        /// quantity when it is zero or less.
        /// </summary>
        public virtual decimal siparisMiktari
        {
            get { return _siparisMiktari; }
            set
            {
                _isChanged |= (_siparisMiktari != value);
                _siparisMiktari = value;
            }
        }

        public virtual decimal siparisMiktari2Birim
        {
            get { return _siparisMiktari2Birim; }
            set
            {
                _isChanged |= (_siparisMiktari2Birim != value);
                _siparisMiktari2Birim = value;
            }
        }

        /// <summary>
        /// Delivery date. siparistenKopyala uses its day to find the sales row and gives a newly
        /// inserted row the following day.
        /// </summary>
        public virtual DateTime teslimTarihi
        {
            get { return _teslimTarihi; }
            set
            {
                _isChanged |= (_teslimTarihi != value);
                _teslimTarihi = value;
            }
        }

        /// <summary>
        /// Set true in ResmiyeKopyala when an official row with the same day and keys already
        /// exists. In that case the row is updated instead of inserted.
        /// </summary>
        bool _aktarilmis;

        public virtual bool IsChanged
        {
            get { return _isChanged; }
        }

        /// <summary>
        /// Reports only the in-memory mark from MarkAsDeleted.
        /// </summary>
        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>
        /// Marks the object as deleted and changed in memory only, without issuing any SQL.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            _isDeleted = true;
            _isChanged = true;
        }

        /// <summary>
        /// Two objects are equal when they are the same reference, or have the same runtime type
        /// and the same Servis_ID. Two fresh instances with Servis_ID 0 therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;

            // The type check rejects subclasses, so a derived instance never equals a plain
            // FrSatis with the same ID.
            if (obj == null || obj.GetType() != this.GetType())
                return false;

            FrSatis o = (FrSatis)obj;
            return o != null && this._Servis_ID == o.Servis_ID;
        }

        /// <summary>
        /// Depends only on Servis_ID, so instances that are equal always hash alike. For Servis_ID
        /// 1, long.GetHashCode gives 1 and the result is 27 * 57 * 1 = 1539. For Servis_ID 0 the
        /// result is 0. In the default unchecked context, large products wrap around.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 57;
            hashCode = (27 * hashCode * _Servis_ID.GetHashCode());

            return hashCode;
        }

        /// <summary>
        /// Writes this instance's satisMiktari, kdvTutari and toplamTutar to every row with the
        /// same servisNo, unit, dealer and product whose servisTarihi matches
        /// GlobalDegiskenler.aramaTarihi. It then adds toplamTutar to the dealer's debt for
        /// Genel.calismaYili and the login month. Any exception gives false, including one from the
        /// balance call after the update already succeeded.
        /// </summary>
        public bool updateMiktar()
        {
            string strUpdate = "";
            // The date match uses LIKE, so one call can update several rows when the pattern
            // covers several times of day.
            strUpdate = "Update frSevkiyat set satisMiktari=@satisMiktari,kdvTutari=@kdvTutari,"
                      + "toplamTutar=@toplamTutar where servisNo=@servisNo and servisTarihi LIKE @servisTarihi and dagitimBirimiId=@dagitimBirimiId and frBayiNo=@frBayiNo and urunNO=@urunNO";
            SqlParameter[] pars = { Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, satisMiktari, 0),
                                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari, 0),
                                    Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                    Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo, 0),
                                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
                                    Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, dagitimBirimiId, 0),
                                    Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, frBayiNo, 0),
                                    Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunNO, 0)
                                  };


            try
            {
                // The balance is raised only after the update returns without an exception. A
                // failed update therefore leaves the balance untouched.
                Genel.baglanti.Kaydet(strUpdate, pars, false);
                clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                // The month comes from the login time and not from the row date. If logindatetime
                // has no value, .Value throws and the method returns false.
                bakiye.BorcDonemTutarArttir("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), toplamTutar);
                return true;
            }
            catch 
            {
                return false;
            }
            finally
            {
                strUpdate = "";
            }
        }

        /// <summary>
        /// Same statement and key match as updateMiktar, but run through the RESMIMUHASEBE
        /// connection. The increase is booked with the official balance method
        /// BorcDonemTutarArttirResmi.
        /// </summary>
        public bool updateMiktarResmi()
        {
            string strUpdate = "";
            strUpdate = "Update frSevkiyat set satisMiktari=@satisMiktari,kdvTutari=@kdvTutari,"
                      + "toplamTutar=@toplamTutar where servisNo=@servisNo and servisTarihi LIKE @servisTarihi and dagitimBirimiId=@dagitimBirimiId and frBayiNo=@frBayiNo and urunNO=@urunNO";
            SqlParameter[] pars = { Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, satisMiktari, 0),
                                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari, 0),
                                    Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                    Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo, 0),
                                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
                                    Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, dagitimBirimiId, 0),
                                    Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, frBayiNo, 0),
                                    Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunNO, 0)
                                  };


            try
            {
                // The RESMIMUHASEBE connection type sends the update to the official database.
                Genel.baglanti.Kaydet(BaglantiTipi.RESMIMUHASEBE, strUpdate, pars, false);
                clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                bakiye.BorcDonemTutarArttirResmi("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), toplamTutar);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                strUpdate = "";
            }
        }

        /// <summary>
        /// Subtracts the current toplamTutar of every row that updateMiktar would overwrite from
        /// the dealer's debt for the login month. Call it before updateMiktar so the net change
        /// equals the difference. For example, an old total of 200 and a new one of 350 give -200
        /// then +350, which is +150.
        /// </summary>
        public void kopyalamaOncesiBakiyeDon()
        {
            // Uses the same WHERE clause as updateMiktar, so both calls see the same set of rows.
            string strSelect = "select toplamTutar from frSevkiyat where servisNo=@servisNo and servisTarihi LIKE @servisTarihi and dagitimBirimiId=@dagitimBirimiId and frBayiNo=@frBayiNo and urunNO=@urunNO";
            SqlParameter[] pars = { Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo, 0),
                                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
                                    Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, dagitimBirimiId, 0),
                                    Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, frBayiNo, 0),
                                    Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunNO, 0)
            };

            SqlDataReader drOku = Genel.baglanti.drKayitGetir(strSelect, pars, false);
            while (drOku.Read())
            {
                // A NULL toplamTutar becomes an empty string, which decimal.Parse rejects with a
                // FormatException.
                decimal eskiToplamTutar = decimal.Parse(drOku["toplamTutar"].ToString());
                clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                bakiye.BorcDonemTutarEksilt("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), eskiToplamTutar);
            }
            // The reader is closed after the last row has been handled.
            drOku.Close();
        }

        /// <summary>
        /// Counts, for the target day and branch, the rows that carry a waybill or invoice series.
        /// The returned value is decided only by this instance's quantity.
        /// </summary>
        public bool IrsFtrKontrol(DateTime tarih)
        {
            // The day pattern comes from GlobalDegiskenler.aramaTarihi, and the branch from
            // Genel.SubeKodu.
            int kayitSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE " +
                "   (irsaliyeSeriNo <> '' OR faturaSeriNo <> '') AND " +
                "   servisTarihi LIKE @servisTarihi AND " +
                "   subeKodu=@subeKodu ", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0)
                }, false));

            // Returns true for any positive satisMiktari, such as 0.5, and false for 0 or a
            // negative value.
            if (satisMiktari > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs one SQL batch that replaces the target day's sales with the day given by tarih. A
        /// first cursor takes each old positive total off the dealer's monthly and period-13 debt.
        /// Then all target rows are zeroed. A second cursor copies each positive source row into
        /// the target row with the same keys and adds its total back. Exceptions are not caught
        /// here.
        /// </summary>
        public void OncekiGunKopyala2(DateTime tarih, string dagitimBirimi)
        {
            // Both cursors book into the target day's month and year, where its totals were booked.
            string yeniAy = GlobalDegiskenler.aramaTarihi.Substring(4, 2);
            // The first four characters go into the SQL unquoted as the year. A pattern shorter
            // than 6 characters makes Substring throw before any SQL runs.
            string yil = GlobalDegiskenler.aramaTarihi.Substring(0, 4);
            // A null dagitimBirimi is not equal to "", so it adds the filter and binds an empty
            // unit name. Only "" leaves the filter out.
            string dagitimFiltresi = (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi " : "");
            string nl = Environment.NewLine;
            // Shared by both FETCH statements of the second cursor. Its order must follow the
            // cursor's select list, from Servis_ID through urunNO.
            string yeniDegiskenler = "\t@Servis_ID, " + nl +
                                     "\t@satisMiktari, " + nl +
                                     "\t@toplamTutar, " + nl +
                                     "\t@kdvTutari, " + nl +
                                     "\t@servisNo, " + nl +
                                     "\t@dagitimBirimiId, " + nl +
                                     "\t@frBayiNo, " + nl +
                                     "\t@urunNO " + nl;

            // Inside the batch, @servisTarihi is the target day and @aramaTarihi the source day.
            // The filter text is added to the first cursor, the zeroing update and the second
            // cursor, so all three cover the same unit.
            string strSql =
                "DECLARE @ESKITUTAR DECIMAL(28, 8) " + nl +
                "DECLARE @bTipId BIGINT " + nl + nl +
                "DECLARE ESKIBAKDUZELT CURSOR FOR " + nl +
                "SELECT " + nl +
                "\tISNULL(toplamTutar, 0) AS toplamTutar, " + nl +
                "\tfrBayiNo " + nl +
                "from frSevkiyat " + nl +
                "where " + nl +
                "\tservisTarihi LIKE @servisTarihi AND " + nl +
                "\tsubeKodu=@subeKodu AND " + nl +
                "\tsatisMiktari > 0 " + dagitimFiltresi + nl +
                "OPEN ESKIBAKDUZELT " + nl + nl +
                "FETCH NEXT FROM ESKIBAKDUZELT INTO @ESKITUTAR, @bTipId " + nl + nl +
                "WHILE @@FETCH_STATUS <> -1 " + nl +
                "BEGIN " + nl +
                "\tUPDATE frBakiye SET " + nl +
                "\t   bPeriod" + yeniAy + "Borc = bPeriod" + yeniAy + "Borc - @ESKITUTAR, " + nl +
                "\t   bPeriod13ToplamBorc = bPeriod13ToplamBorc - @ESKITUTAR " + nl +
                "\tWHERE " + nl +
                "\t   bTip = 'Bayi' AND " + nl +
                "\t   bTipId = @bTipId AND " + nl +
                "\t   bIslemYili = " + yil + " " + nl + nl +
                "FETCH NEXT FROM ESKIBAKDUZELT INTO @ESKITUTAR, @bTipId " + nl + nl +
                "END " + nl + nl +
                "CLOSE ESKIBAKDUZELT " + nl +
                "DEALLOCATE ESKIBAKDUZELT " + nl + nl +
                "DECLARE @Servis_ID BIGINT " + nl +
                "DECLARE @satisMiktari DECIMAL(28, 8) " + nl +
                "DECLARE @toplamTutar DECIMAL(28, 8) " + nl +
                "DECLARE @kdvTutari DECIMAL(28, 8) " + nl +
                "DECLARE @servisNo BIGINT " + nl +
                "DECLARE @dagitimBirimiId BIGINT " + nl +
                "DECLARE @frBayiNo BIGINT " + nl +
                "DECLARE @urunNO BIGINT " + nl + nl +
                "Update frSevkiyat set " + nl +
                "   satisMiktari=0, " + nl +
                "   kdvTutari=0, " + nl +
                "   toplamTutar=0 " + nl +
                "where " + nl +
                "   servisTarihi LIKE @servisTarihi AND subeKodu=@subeKodu " + nl +
                dagitimFiltresi + nl +
                "DECLARE YENIBAKDUZELT CURSOR FOR " + nl +
                "select " + nl +
                "\tServis_ID, " + nl +
                "\tISNULL(satisMiktari, 0) AS satisMiktari, " + nl +
                "\tISNULL(toplamTutar, 0) AS toplamTutar, " + nl +
                "\tISNULL(kdvTutari, 0) AS kdvTutari, " + nl +
                "\tservisNo, " + nl +
                "\tdagitimBirimiId, " + nl +
                "\tfrBayiNo, " + nl +
                "\turunNO " + nl +
                "from frSevkiyat " + nl +
                "where " + nl +
                "\tservisTarihi LIKE @aramaTarihi AND " + nl +
                "\tsubeKodu=@subeKodu AND " + nl +
                "\tsatisMiktari > 0 " + dagitimFiltresi + nl +
                "OPEN YENIBAKDUZELT " + nl + nl +
                "FETCH NEXT FROM YENIBAKDUZELT INTO " + nl + yeniDegiskenler + nl +
                "WHILE @@FETCH_STATUS <> -1 " + nl +
                "BEGIN " + nl +
                "\tUpdate frSevkiyat set " + nl +
                "\t\tsatisMiktari=@satisMiktari, " + nl +
                "\t\tkdvTutari=@kdvTutari, " + nl +
                "\t\ttoplamTutar=@toplamTutar " + nl +
                "\twhere " + nl +
                "\t\tservisNo=@servisNo and " + nl +
                "\t\tservisTarihi LIKE @servisTarihi and " + nl +
                "\t\tdagitimBirimiId=@dagitimBirimiId and " + nl +
                "\t\tfrBayiNo=@frBayiNo and " + nl +
                "\t\turunNO=@urunNO " + nl + nl +
                "\tUPDATE frBakiye SET " + nl +
                "\t   bPeriod" + yeniAy + "Borc = bPeriod" + yeniAy + "Borc + @toplamTutar, " + nl +
                "\t   bPeriod13ToplamBorc = bPeriod13ToplamBorc + @toplamTutar " + nl +
                "\tWHERE " + nl +
                "\t   bTip = 'Bayi' AND " + nl +
                "\t   bTipId = @frBayiNo AND " + nl +
                "\t   bIslemYili = " + yil + " " + nl + nl +
                "FETCH NEXT FROM YENIBAKDUZELT INTO " + nl + yeniDegiskenler + nl +
                "END " + nl + nl +
                "CLOSE YENIBAKDUZELT " + nl +
                "DEALLOCATE YENIBAKDUZELT " + nl;

            // Here @aramaTarihi is the source day formatted by Fonksiyonlar.gettrhforsearch, and
            // @servisTarihi is the target pattern in GlobalDegiskenler.aramaTarihi.
            SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrhforsearch(tarih), 0),
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
                                            Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                          };

            // TekDeger runs the whole batch, and the value it returns is not used.
            Genel.baglanti.TekDeger(strSql, parametreler, false);
        }

        /// <summary>
        /// Copies the previous day's amounts onto today's rows. Rows from the day before the login
        /// date are read for the branch, with an optional unit filter. For each row, the old target
        /// total is taken off the balance and the source amounts are then written to the row with
        /// the same keys on the GlobalDegiskenler.aramaTarihi day. updateMiktar's return value is
        /// not checked.
        /// </summary>
        public void OncekiGunKopyala(string dagitimBirimi)
        {
            // One instance is reused for every row. The two calls read only fields that are
            // reassigned on each pass, so values from the previous row do not reach them.
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            
            try
            {
                // The helper is given an offset of -1 day. The appended % lets the LIKE match any
                // time part after the date.
                SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(GlobalDegiskenler.logindatetime,-1) + '%', 0),
		                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
		                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                      };

                DataTable dt = new DataTable();
                // The whole result is loaded into the DataTable before the loop, so the per-row
                // reads and updates run while no reader is open on this query.
                Genel.baglanti.dtVeriDoldur(dt, "select * from frSevkiyat where servisTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu" + 
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : ""), parametreler, false);

                foreach (DataRow dr in dt.Rows)
                {
                    sevkiyat.Servis_ID = long.Parse(dr["Servis_ID"].ToString());
                    // NULL amounts, service number and unit ID are read as 0. Servis_ID, frBayiNo
                    // and urunNO are parsed directly, so a NULL there throws and ends the loop in
                    // the catch below.
                    sevkiyat.satisMiktari = decimal.Parse((dr["satisMiktari"] == DBNull.Value ? 0 : dr["satisMiktari"]).ToString());
                    sevkiyat.toplamTutar = decimal.Parse((dr["toplamTutar"] == DBNull.Value ? 0 : dr["toplamTutar"]).ToString());
                    sevkiyat.kdvTutari = decimal.Parse((dr["kdvTutari"] == DBNull.Value ? 0 : dr["kdvTutari"]).ToString());
                    sevkiyat.servisNo = int.Parse((dr["servisNo"] == DBNull.Value ? 0 : dr["servisNo"]).ToString());
                    sevkiyat.dagitimBirimiId = long.Parse((dr["dagitimBirimiId"] == DBNull.Value ? 0 : dr["dagitimBirimiId"]).ToString());
                    sevkiyat.frBayiNo = long.Parse(dr["frBayiNo"].ToString());
                    sevkiyat.urunNO = long.Parse(dr["urunNO"].ToString());

                    // Must run before updateMiktar. After the update, the old total it needs to
                    // subtract is no longer in the row.
                    sevkiyat.kopyalamaOncesiBakiyeDon();
                    sevkiyat.updateMiktar();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the remaining rows. Rows already written stay written.
                MesajKutusu.Goster(ex.ToString());
            }
            finally
            {
                // Runs from finally, so the completion message also appears after an error
                // message.
                MesajKutusu.Goster("Aktarim Tamamlandi");
            }
        }

        /// <summary>
        /// Works like OncekiGunKopyala, but the source is the day seven days before the login date,
        /// and the rows are streamed through a SqlDataReader. The per-row balance reversal and
        /// update run while that reader is still open.
        /// </summary>
        public void OncekiHaftaKopyala(string dagitimBirimi)
        {
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            string strOku = "select * from frSevkiyat where servisTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu" +
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : "");
            SqlDataReader drOku;
            ArrayList list = new ArrayList();

            

                try
                {
                    // The offset of -7 gives the same weekday one week earlier. The % suffix
                    // matches any time part.
                    SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(GlobalDegiskenler.logindatetime,-7) + '%', 0),
		                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
		                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                      };

                    drOku = Genel.baglanti.drKayitGetir(strOku, parametreler, false);

                    while (drOku.Read())
                    {
                        sevkiyat.Servis_ID = long.Parse(drOku["Servis_ID"].ToString());
                        sevkiyat.satisMiktari = decimal.Parse((drOku["satisMiktari"] == DBNull.Value ? 0 : drOku["satisMiktari"]).ToString());
                        sevkiyat.toplamTutar = decimal.Parse((drOku["toplamTutar"] == DBNull.Value ? 0 : drOku["toplamTutar"]).ToString());
                        sevkiyat.kdvTutari = decimal.Parse((drOku["kdvTutari"] == DBNull.Value ? 0 : drOku["kdvTutari"]).ToString());
                        // Unlike the daily copy, servisNo and dagitimBirimiId have no NULL
                        // fallback. A NULL in either throws and ends the run in the catch.
                        sevkiyat.servisNo = int.Parse(drOku["servisNo"].ToString());
                        sevkiyat.dagitimBirimiId = long.Parse(drOku["dagitimBirimiId"].ToString());
                        sevkiyat.frBayiNo = long.Parse(drOku["frBayiNo"].ToString());
                        sevkiyat.urunNO = long.Parse(drOku["urunNO"].ToString());

                        // Same order as in the daily copy: first reverse the old target total,
                        // then write the source amounts and add the new total.
                        sevkiyat.kopyalamaOncesiBakiyeDon();
                        sevkiyat.updateMiktar();
                    }

                    drOku.Close();
                }
                catch (Exception ex)
                {
                    MesajKutusu.Goster(ex.ToString());
                }
                finally
                {
                    // Shown in every case, because it runs from finally.
                    MesajKutusu.Goster("Aktarim Tamamlandi");
                }
        }

        /// <summary>
        /// Works like OncekiHaftaKopyala, but the source day is the date chosen in the islemTarih
        /// picker, formatted by clsTarihIslemleri.tarihFormatiYapAramaIcin.
        /// </summary>
        public void SeciliTarihiKopyala(DateTimePicker islemTarih, string dagitimBirimi)
        {
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            string strOku = "select * from frSevkiyat where servisTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu" +
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : "");
            SqlDataReader drOku;
            ArrayList list = new ArrayList();

                try
                {
                    // The % suffix lets the LIKE match any time part of the chosen day.
                    SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(islemTarih) + '%', 0),
		                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
		                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                      };

                    drOku = Genel.baglanti.drKayitGetir(strOku, parametreler, false);

                    while (drOku.Read())
                    {
                        sevkiyat.Servis_ID = long.Parse(drOku["Servis_ID"].ToString());
                        sevkiyat.satisMiktari = decimal.Parse((drOku["satisMiktari"] == DBNull.Value ? 0 : drOku["satisMiktari"]).ToString());
                        sevkiyat.toplamTutar = decimal.Parse((drOku["toplamTutar"] == DBNull.Value ? 0 : drOku["toplamTutar"]).ToString());
                        sevkiyat.kdvTutari = decimal.Parse((drOku["kdvTutari"] == DBNull.Value ? 0 : drOku["kdvTutari"]).ToString());
                        sevkiyat.servisNo = int.Parse(drOku["servisNo"].ToString());
                        sevkiyat.dagitimBirimiId = long.Parse(drOku["dagitimBirimiId"].ToString());
                        sevkiyat.frBayiNo = long.Parse(drOku["frBayiNo"].ToString());
                        sevkiyat.urunNO = long.Parse(drOku["urunNO"].ToString());

                        // Reversal first, then update, so the balance moves by new total minus old
                        // total for each matched target row.
                        sevkiyat.kopyalamaOncesiBakiyeDon();
                        sevkiyat.updateMiktar();
                    }

                    drOku.Close();
                }
                catch (Exception ex)
                {
                    MesajKutusu.Goster(ex.ToString());
                }
                finally
                {
                    MesajKutusu.Goster("Aktarim Tamamlandi");
                }
        }

        /// <summary>
        /// Turns orders into sales. It selects order rows for the branch, with an optional unit
        /// filter, whose delivery day matches the login date and whose quantity is positive in
        /// either unit. For each row it finds or creates the sales row on the delivery day, prices
        /// the order quantity into it, and moves the dealer balance from the old total to the new
        /// one. Per-row write errors are swallowed, and other errors end the run.
        /// </summary>
        public void siparistenKopyala(string dagitimBirimi)
        {
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            // Both sides of the delivery-date comparison pass through dbo.KISATARIH. An order
            // counts if either siparisMiktari or siparisMiktari2Birim is above zero.
            string strOku = "select * from frSevkiyat where " +
                   "    dbo.KISATARIH(teslimTarihi) = dbo.KISATARIH(@teslimTarihi) AND " +
                   "    subeKodu=@subeKodu and " +
                   "    (siparisMiktari >0 OR siparisMiktari2Birim >0)" +
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : "");
            ArrayList list = new ArrayList();
            try
            {
                SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.ToShortDateString(), 0),
		                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
		                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                      };

                DataTable dt = Genel.baglanti.dtVeriGoster(strOku, parametreler, false);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sevkiyat.Servis_ID = long.Parse(dt.Rows[i]["Servis_ID"].ToString());
                    // Assigns the backing field directly, so the change flag is not touched. A
                    // NULL second-unit quantity becomes 0 through Fonksiyonlar.DBValue.
                    sevkiyat._siparisMiktari2Birim = decimal.Parse(Fonksiyonlar.DBValue(dt.Rows[i]["siparisMiktari2Birim"], 0).ToString());
                    // Parsed without a NULL fallback. A row selected only through its second-unit
                    // quantity must still have a non-NULL siparisMiktari, or the run stops in the
                    // outer catch.
                    sevkiyat.siparisMiktari = decimal.Parse(dt.Rows[i]["siparisMiktari"].ToString());
                    sevkiyat.teslimTarihi = DateTime.Parse(dt.Rows[i]["teslimTarihi"].ToString());
                    sevkiyat.servisNo = int.Parse(dt.Rows[i]["servisNo"].ToString());
                    sevkiyat.dagitimBirimiId = long.Parse(dt.Rows[i]["dagitimBirimiId"].ToString());
                    sevkiyat.frBayiNo = long.Parse(dt.Rows[i]["frBayiNo"].ToString());
                    sevkiyat.urunNO = long.Parse(dt.Rows[i]["urunNO"].ToString());
                    sevkiyat.ondalikFiyati = decimal.Parse((dt.Rows[i]["ondalikFiyati"] == DBNull.Value ? 0 : dt.Rows[i]["ondalikFiyati"]).ToString());
                    sevkiyat.kdvOrani = int.Parse((dt.Rows[i]["kdvOrani"] == DBNull.Value ? 0 : dt.Rows[i]["kdvOrani"]).ToString());
                    // Convert.ToBoolean on the text form accepts "True" or "False". A NULL gives
                    // an empty string and throws.
                    sevkiyat.kdvDurumu = Convert.ToBoolean(dt.Rows[i]["kdvDurumu"].ToString());
                    sevkiyat.aciklama = Fonksiyonlar.DBValue(dt.Rows[i]["aciklama"], "").ToString();


                    // When only the second unit was ordered, the main quantity becomes that amount
                    // times birim2KatSayi from frUrun. For example, 3 units with a factor of 12
                    // give 36. With no factor, the quantity stays at its old value of zero or
                    // less.
                    if (sevkiyat.siparisMiktari <= 0 && sevkiyat.siparisMiktari2Birim > 0)
                    {
                        Object birim2KatSayi = Genel.baglanti.TekDeger("SELECT birim2KatSayi FROM frUrun WHERE urunID = " + sevkiyat.urunNO.ToString());
                        if (birim2KatSayi != null && birim2KatSayi != DBNull.Value)
                        {
                            sevkiyat.siparisMiktari = sevkiyat.siparisMiktari2Birim * Convert.ToDecimal(birim2KatSayi);
                        }
                    }

                    // -1 means no sales row has been found yet. Both values are reset for each
                    // order so a previous row's match cannot carry over.
                    eslestirilecekServisID = -1;
                    eskiToplamTutar = 0;

                    // Looks for a sales row on the delivery day with the same service, unit,
                    // dealer and product. WITH (NOLOCK) reads without waiting on locks. When
                    // several rows match, the last one read supplies the ID and the old total.
                    string strOku_ = "SELECT * FROM frSevkiyat WITH (NOLOCK) where servisTarihi LIKE '" + clsTarihIslemleri.tarihFormatiYapAramaIcin(sevkiyat.teslimTarihi) +
                        "%' and servisNo=" + sevkiyat.servisNo.ToString() + " and dagitimBirimiId=" + sevkiyat.dagitimBirimiId.ToString() +
                        " and frBayiNo=" + sevkiyat.frBayiNo.ToString() + " and urunNo=" + sevkiyat.urunNO.ToString();
                    SqlDataReader drOku = Genel.baglanti.drKayitGetir(strOku_);

                    while (drOku.Read())
                    {
                        eslestirilecekServisID = long.Parse(drOku["Servis_ID"].ToString());
                        eskiToplamTutar = decimal.Parse((drOku["toplamTutar"] == DBNull.Value ? 0 : drOku["toplamTutar"]).ToString());
                    }

                    drOku.Close();

                    if (eslestirilecekServisID <= -1)
                    {
                        // The new row copies the order row's master data, starting with zero
                        // amounts, and gets teslimTarihi one day later. Its ID is read back as
                        // SCOPE_IDENTITY(), the value generated by this insert.
                        eslestirilecekServisID = Convert.ToInt64(
                        Genel.baglanti.TekDeger("INSERT INTO frSevkiyat(servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,frBayiNo,frBayiAdi,urunNO,urunAdi,depo,satisMiktari,satisMiktari2Birim,perakendeFiyati,ondalikFiyati,kdvDurumu,kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, frBayiAdi1,siparisMiktari,siparisMiktari2Birim,teslimTarihi, servisSira,birimID) "
                        + "SELECT "
                        + "@servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,frBayiNo,frBayiAdi,urunNO,urunAdi,depo,0,0,perakendeFiyati,ondalikFiyati,kdvDurumu,0,kdvOrani,0,0,0,createDate,createUser,changeDate,changeUser,0,'','',subeKodu,'','', frBayiAdi1,0,0,@teslimTarihi, servisSira,birimID "
                        + "FROM frSevkiyat WHERE Servis_ID = " + sevkiyat.Servis_ID.ToString() + " SELECT SCOPE_IDENTITY() ",
                         new SqlParameter[] {
                             Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(sevkiyat.teslimTarihi),0),
                             Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, sevkiyat.teslimTarihi.Date.AddDays(1),0)
                         }));
                    }

                    // After an insert, the new identity is a non-negative ID, so this branch
                    // handles both a found row and a newly created one.
                    if (eslestirilecekServisID > -1)
                    {
                        decimal ondalikDeger;
                        ondalikDeger = 0;
                        // Net unit price. With VAT included, a price of 118 at 18% becomes 118 *
                        // 100 / 118 = 100. Without VAT included, the price is used as it is.
                        if (sevkiyat.kdvDurumu)
                        {
                            ondalikDeger = sevkiyat.ondalikFiyati * 100 / (100 + sevkiyat.kdvOrani);
                        }
                        else
                        {
                            ondalikDeger = sevkiyat.ondalikFiyati;
                        }

                        // For example, 36 units at a net price of 100 and 18% give a total of 36 *
                        // 100 * 1.18 = 4248. The VAT is 4248 * 0.18 / 1.18 = 648.
                        Decimal kdvYuzdeDegeri = Convert.ToDecimal(sevkiyat.kdvOrani) / 100;
                        decimal miktar = sevkiyat.siparisMiktari;
                        decimal toplamTutar = miktar * ondalikDeger * (1 + kdvYuzdeDegeri);
                        decimal kdvTutari = toplamTutar * kdvYuzdeDegeri / (1 + kdvYuzdeDegeri);

                        // Addressed by the matched row's ID. It overwrites the amounts and
                        // aciklama, and satisMiktari2Birim takes the second-unit order quantity.
                        string strUpdate = "UPDATE frSevkiyat SET " +
                                    "satisMiktari = @satisMiktari, " +
                                    "satisMiktari2Birim = @satisMiktari2Birim, " +
                                    "kdvTutari = @kdvTutari, " +
                                    "toplamTutar = @toplamTutar, " +
                                    "aciklama = @aciklama " +
                                "WHERE Servis_ID = @Servis_ID";

                        SqlParameter[] parametreler_ = { Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, miktar, 0),
                                        Genel.baglanti.SetParameter("@satisMiktari2Birim", SqlDbType.Decimal, sevkiyat._siparisMiktari2Birim, 0),
                                        Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari, 0),
                                        Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                        Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, sevkiyat.aciklama, 0),
                                        Genel.baglanti.SetParameter("@Servis_ID",SqlDbType.BigInt, eslestirilecekServisID,0)
                                      };
                        try
                        {
                            Genel.baglanti.Kaydet(strUpdate, parametreler_, false);

                            // The old total is removed only when it is positive, and the new total
                            // is then added. For example, 500 then 4248 moves the balance by
                            // +3748. Both use Genel.calismaYili and the login month.
                            if (eskiToplamTutar > 0)
                            {
                                bakiye.BorcDonemTutarEksilt("Bayi", sevkiyat.frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), eskiToplamTutar);
                            }
                            bakiye.BorcDonemTutarArttir("Bayi", sevkiyat.frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), toplamTutar);
                        }
                        catch (Exception ex)
                        {
                            // The exception is discarded, so a failed row leaves its balance
                            // unchanged and the loop goes on to the next order.
                            ex.ToString();
                        }
                        finally
                        {
                            strUpdate = "";
                        }
                    }
                }
                // Shown only when the loop finishes. Unlike the day-copy jobs, an error shows just
                // the exception text.
                MesajKutusu.Goster("Aktarim Tamamlandi");
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
            }
        }

        /// <summary>
        /// Transfers the target day's rows into the official database. For each row with a dealer,
        /// it maps the dealer through frBayiEslestirme and then resolves the official product, VAT
        /// flag and distribution unit, creating the product, staff member or unit when they are
        /// missing. If every step succeeds and the row is not protected, it inserts or updates the
        /// official row, adjusts the official balance and upserts frServisDuzenleme.
        /// </summary>
        public void ResmiyeKopyala(string dagitimBirimi)
        {
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            ArrayList list = new ArrayList();
            FrServisDuzenleme frm = new FrServisDuzenleme();

            try
            {
                // When the AktarimdaFaturaSil setting is on, frm.silResmi runs with an empty first
                // argument and the unit filter before any row is read.
                if (GlobalDegiskenler.AktarimdaFaturaSil) frm.silResmi("", dagitimBirimi);

                SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
		                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
		                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "", 0)
                                      };

                DataTable dt = new DataTable();
                // Rows without a dealer number are left out, so every row read has a value to map.
                Genel.baglanti.dtVeriDoldur(dt, "select * from frSevkiyat where servisTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu AND frBayiNo IS NOT NULL" +
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : ""), parametreler, false);

                foreach (DataRow dr in dt.Rows)
                {
                    // Per-row reset of the shared fields and the official-side locals, so one
                    // row's lookups and match never decide the next row.
                    eslestirmedeHataVar = false;

                    long frBayiNo = 0;
                    string frBayiAdi = "";
                    string frBayiAdi1 = "";
                    string dagitimBirimiAdi = "";
                    long dagitimBirimiID = 0;
                    long urunNo = 0;
                    bool kdvDurumu = false;
                    _aktarilmis = false;

                    eslestirilecekServisID = 0;
                    eskiToplamTutar = 0;

                    // sevkiyat.frBayiNo keeps the main-database dealer. The local frBayiNo
                    // receives the official dealer that the mapping returns.
                    sevkiyat.frBayiNo = long.Parse(dr["frBayiNo"].ToString());
                    ArrayList list1 = new ArrayList();
                    try
                    {
                        DataTable dt1 = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt1, "select * from frBayiEslestirme where gayriResmiBayiNo =" + sevkiyat.frBayiNo.ToString());

                        foreach (DataRow dr1 in dt1.Rows)
                        {
                            // When several mapping rows exist, the last one wins. With none,
                            // frBayiNo stays 0 and the row is skipped below without setting the
                            // error flag.
                            frBayiNo = Convert.ToInt64(Fonksiyonlar.DBValue(dr1["resmiBayiNo"], 0));
                        }
                    }
                    catch (Exception ex)
                    { ex.ToString(); 
                        eslestirmedeHataVar = true;
                    }

                    // Rows without an official dealer produce no writes at all.
                    if (frBayiNo > 0)
                    {
                        try
                        {
                            DataTable dt3 = new DataTable();
                            // Loads the official dealer's name, title and unit name. If there is
                            // no row, they stay empty and the unit name is resolved further on.
                            Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt3, "select * from frBayiFirinFabrika where ID=" + frBayiNo.ToString(), null, false);

                            foreach (DataRow dr3 in dt3.Rows)
                            {
                                frBayiAdi = dr3["firinBayi"].ToString();
                                frBayiAdi1 = dr3["unvan"].ToString();
                                dagitimBirimiAdi = dr3["dagitimBirimi"].ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            eslestirmedeHataVar = true;
                        }

                        // perakendeFiyati, kdvOrani and ondalikFiyati are parsed without NULL
                        // fallbacks. A NULL in any of them throws out of the loop into the outer
                        // catch, which ends the whole run.
                        sevkiyat.perakendeFiyati = decimal.Parse(dr["perakendeFiyati"].ToString());
                        sevkiyat.Servis_ID = long.Parse(dr["Servis_ID"].ToString());
                        sevkiyat.satisMiktari = decimal.Parse((dr["satisMiktari"] == DBNull.Value ? 0 : dr["satisMiktari"]).ToString());
                        sevkiyat.iadeMiktari = decimal.Parse((dr["iadeMiktari"] == DBNull.Value ? 0 : dr["iadeMiktari"]).ToString());
                        sevkiyat.bayatIadeMiktari = decimal.Parse((dr["bayatIadeMiktari"] == DBNull.Value ? 0 : dr["bayatIadeMiktari"]).ToString());
                        sevkiyat.servisNo = int.Parse(dr["servisNo"].ToString());
                        sevkiyat.dagitimBirimiId = long.Parse(dr["dagitimBirimiId"].ToString());
                        sevkiyat.urunNO = long.Parse(dr["urunNO"].ToString());
                        sevkiyat.urunAdi = dr["urunAdi"].ToString();
                        // The unit name comes from frSabitler.deger1 for the product's birim code.
                        // ISNULL turns a NULL name into "".
                        sevkiyat.birim = Genel.baglanti.TekDeger("SELECT ISNULL(deger1, '') FROM frSabitler WHERE sabitID = (SELECT birim FROM frUrun WHERE urunID = " + sevkiyat.urunNO.ToString() + ")").ToString();
                        sevkiyat.kdvOrani = int.Parse(dr["kdvOrani"].ToString());
                        sevkiyat.kdvDurumu = Convert.ToBoolean(dr["kdvDurumu"].ToString());
                        sevkiyat.ondalikFiyati = decimal.Parse(dr["ondalikFiyati"].ToString());
                        // The servisTarihi setter throws for values over 14 characters. Such a row
                        // ends the run in the outer catch.
                        sevkiyat.servisTarihi = dr["servisTarihi"].ToString();
                        sevkiyat.DagitimBirimiAdi = dr["DagitimBirimiAdi"].ToString();
                        sevkiyat.tahsilatTutari = decimal.Parse((dr["tahsilatTutari"] == DBNull.Value ? 0 : dr["tahsilatTutari"]).ToString());

                        if (GlobalDegiskenler.AktarimdaIadeDus)
                        {
                            // For example, 50 sold with 5 returned and 3 stale gives 42 when
                            // AktarimdaIadeDus is on.
                            sevkiyat.satisMiktari -= sevkiyat.iadeMiktari;
                            sevkiyat.satisMiktari -= sevkiyat.bayatIadeMiktari;
                        }


                        // A row is transferred when it has a positive quantity or a collection. A
                        // row with quantity 0 and a collection of 100 still goes through, with a
                        // total of 0.
                        if (sevkiyat.satisMiktari > 0 || sevkiyat.tahsilatTutari > 0)
                        {
                            // Default validity is the current calendar year by the system clock.
                            // The main-side service arrangement below can replace it.
                            DateTime gecerlilikBaslangicTarihi = new DateTime(DateTime.Now.Year, 1, 1);
                            DateTime gecerlilikBitisTarihi = new DateTime(DateTime.Now.Year, 12, 31);

                            DataTable dtServisDuzenleme = new DataTable();
                            Genel.baglanti.dtVeriDoldur(dtServisDuzenleme, @"SELECT * FROM frServisDuzenleme WHERE
                                    servisNo = " + sevkiyat.servisNo.ToString() + @" AND
                                    frBayiFirinFabrikaID = " + sevkiyat.frBayiNo.ToString() + @" AND
                                    subeKodu = @subeKodu", new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                                    }, false);

                            // Only the first row's dates are used when more than one arrangement
                            // matches.
                            if (dtServisDuzenleme.Rows.Count > 0)
                            {
                                gecerlilikBaslangicTarihi = Convert.ToDateTime(dtServisDuzenleme.Rows[0]["gecerlilikBaslangicTarihi"]);
                                gecerlilikBitisTarihi = Convert.ToDateTime(dtServisDuzenleme.Rows[0]["gecerlilikBitisTarihi"]);
                            }

                            try
                            {
                                DataTable dt1 = new DataTable();
                                // The official product is looked up by name, and the ID taken from
                                // the main row is not used for it.
                                Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt1, "select * from frUrun where urunAdi=@urunAdi", new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, sevkiyat.urunAdi, 0)
                                    }, false);

                                // An official product is matched by name only. A missing one is
                                // copied from the main database, and its new ID is taken as
                                // SCOPE_IDENTITY() of that insert. Its dealer purchase prices and
                                // the product mapping row are copied along with it.
                                if (!(dt1.Rows.Count > 0))
                                {
                                    urunNo = Convert.ToInt64(Genel.baglanti.TekDeger("INSERT INTO [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frUrun(urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, kritikSeviye, optimalSeviye, departmanKodu, grupKodu, pluNo, pluTipi, rafOmru, barkodNo, dara) "
                                    + "SELECT urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, kritikSeviye, optimalSeviye, departmanKodu, grupKodu, pluNo, pluTipi, rafOmru, barkodNo, dara "
                                    + "FROM [" + Genel.baglanti.GRVeriTabani + "].dbo.frUrun WHERE urunAdi=@urunAdi SELECT SCOPE_IDENTITY() ", new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, sevkiyat.urunAdi, 0)
                                    }, false));

                                    Genel.baglanti.TekDeger("INSERT INTO [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frBayiAlis(bayiID, urunIDFK, urunPerakendeFiyat, alisFiyati, kdvDahil, ondalik, gecerlilikBaslangic, gecerlilikBitis) "
                                    + "SELECT bayiID, urunIDFK, urunPerakendeFiyat, alisFiyati, kdvDahil, ondalik, gecerlilikBaslangic, gecerlilikBitis "
                                    + "FROM [" + Genel.baglanti.GRVeriTabani + "].dbo.frBayiAlis WHERE bayiID = " + sevkiyat.frBayiNo.ToString() + " AND urunIDFK = " + sevkiyat.urunNO.ToString() + " ");

                                    // Written through the default connection, which records the
                                    // new official ID against the main product ID.
                                    Genel.baglanti.Kaydet("INSERT INTO frUrunEslestir(ResmiUrunId, gayriResmiUrunId) VALUES(" + urunNo.ToString() + ", " + sevkiyat.urunNO.ToString() + ") ");

                                }
                                else
                                {
                                    foreach (DataRow dr1 in dt1.Rows)
                                    {
                                        // If several official products share the name, the last
                                        // row's ID is used.
                                        urunNo = long.Parse(dr1["urunID"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                eslestirmedeHataVar = true;
                            }

                            try
                            {
                                DataTable dt_kdv = new DataTable();
                                // A NULL kdvDahil counts as false. With no official price row, the
                                // main row's kdvDurumu is used. An exception here leaves kdvDurumu
                                // false without setting the error flag.
                                Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt_kdv, "select CONVERT(BIT, ISNULL(kdvDahil, 0)) AS kdvDahil from frBayiAlis where bayiID = " + frBayiNo.ToString() + " AND urunIDFK = " + urunNo.ToString(), null, false);

                                if (dt_kdv.Rows.Count > 0)
                                {
                                    kdvDurumu = Convert.ToBoolean(dt_kdv.Rows[0]["kdvDahil"]);
                                }
                                else
                                {
                                    kdvDurumu = sevkiyat.kdvDurumu;
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                            }

                            // A product ID still at 0, whether not found or not created, blocks
                            // the write for this row.
                            if (urunNo == 0)
                            {
                                eslestirmedeHataVar = true;
                            }

                            DataTable dt2 = new DataTable();
                            // The official service arrangement for this service number and
                            // official dealer supplies the unit. Because of the LEFT JOIN, the
                            // unit name may be NULL, and ToString turns that into "".
                            Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt2, "SELECT " +
                                                                "   frServisDuzenleme.frDagitimBirimiID, " +
                                                                "   frDagitimBirimleri.dagitimBirimi " +
                                                                "FROM frServisDuzenleme " +
                                                                "LEFT JOIN frDagitimBirimleri ON " +
                                                                "   frDagitimBirimleri.ID = frServisDuzenleme.frDagitimBirimiID AND " +
                                                                "   frDagitimBirimleri.subeKodu = frServisDuzenleme.subeKodu " +
                                                                "WHERE " +
                                                                "   frServisDuzenleme.subeKodu = @subeKodu AND " +
                                                                "   frServisDuzenleme.servisNo = " + sevkiyat.servisNo.ToString() + " AND " +
                                                                "   frServisDuzenleme.frBayiFirinFabrikaID = " + frBayiNo.ToString(), new SqlParameter[] {
                                                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                                                                }, false);

                            if (dt2.Rows.Count > 0)
                            {
                                try
                                {
                                    // A NULL frDagitimBirimiID makes Convert throw, which sets the
                                    // error flag.
                                    dagitimBirimiID = Convert.ToInt32(dt2.Rows[0]["frDagitimBirimiID"]);
                                    dagitimBirimiAdi = dt2.Rows[0]["dagitimBirimi"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    ex.ToString();
                                    eslestirmedeHataVar = true;
                                }


                            }
                            else
                            {

                                // With no arrangement, the unit name from the official dealer
                                // record is tried. If no official unit has that name, the name is
                                // cleared so that the next block takes over.
                                if (dagitimBirimiAdi != "")
                                {
                                    try
                                    {
                                        DataTable dtx = new DataTable();
                                        Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dtx, "SELECT * FROM frDagitimBirimleri WHERE subeKodu = @subeKodu AND dagitimBirimi = @dagitimBirimiAdi", new SqlParameter[] {
                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, dagitimBirimiAdi, 0)
                                            }, false);

                                        if (dtx.Rows.Count > 0)
                                        {
                                            dagitimBirimiID = Convert.ToInt32(dtx.Rows[0]["ID"]);
                                            dagitimBirimiAdi = dtx.Rows[0]["dagitimBirimi"].ToString();
                                        }
                                        else
                                        {
                                            dagitimBirimiAdi = "";
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ex.ToString();
                                        eslestirmedeHataVar = true;
                                    }
                                }

                                // Last fallback. The main row's own unit name is looked up on the
                                // official side, and the unit, along with its staff member, is
                                // copied from the main database when it does not exist there.
                                if (dagitimBirimiAdi == "")
                                {
                                    try
                                    {
                                        DataTable dtx = new DataTable();
                                        Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dtx, "select * from frDagitimBirimleri where subeKodu = @subeKodu AND dagitimBirimi=@dagitimBirimiAdi", new SqlParameter[] {
                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, sevkiyat.DagitimBirimiAdi, 0)
                                            }, false);
                                        if (!(dtx.Rows.Count > 0))
                                        {
                                            //yeni personel aktarımı

                                            string tcKimlik = Genel.baglanti.TekDeger("SELECT tcKimlikNo FROM frPersonel where subeKodu = @subeKodu AND personel_ID = " +
                                                    "(SELECT TOP 1 personelId FROM frDagitimBirimleri WHERE dagitimBirimi=@dagitimBirimiAdi)", new SqlParameter[] {
                                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                        Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, sevkiyat.DagitimBirimiAdi, 0)
                                                    }, false).ToString();

                                            DataTable dtx1 = new DataTable();
                                            Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dtx1, "select * from frPersonel where subeKodu = @subeKodu AND tcKimlikNo = @tcKimlik", new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                    Genel.baglanti.SetParameter("@tcKimlik", SqlDbType.VarChar, tcKimlik, 0)
                                                }, false);

                                            long personelNo = 0;

                                            // When no official staff row has that number, one is
                                            // copied from the main database. Its personel_ID is
                                            // then read back by tcKimlikNo instead of
                                            // SCOPE_IDENTITY().
                                            if (!(dtx1.Rows.Count > 0))
                                            {
                                                personelNo = Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.RESMIMUHASEBE, "INSERT INTO [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frPersonel(tcKimlikNo, adi, soyadi, adresi, telefon1, telefon2, gorevi, maas, maasTipiID, fazlaMesaiOrani, iseGirisTarihi, istenCikisTarihi, createDate, createUser, changeDate, changeUser, statu, subeKodu, bankayaYatacakMiktar, vardiya) "
                                                + "SELECT tcKimlikNo, adi, soyadi, adresi, telefon1, telefon2, gorevi, maas, maasTipiID, fazlaMesaiOrani, iseGirisTarihi, istenCikisTarihi, createDate, createUser, changeDate, changeUser, statu, subeKodu, bankayaYatacakMiktar, vardiya "
                                                + "FROM [" + Genel.baglanti.GRVeriTabani + "].dbo.frPersonel WHERE subeKodu = @subeKodu AND tcKimlikNo=@tcKimlik "
                                                + "SELECT personel_ID FROM [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frPersonel WHERE tcKimlikNo=@tcKimlik", new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                    Genel.baglanti.SetParameter("@tcKimlik", SqlDbType.VarChar, tcKimlik, 0)
                                                }, false));
                                            }
                                            else
                                            {
                                                personelNo = Convert.ToInt64(dtx1.Rows[0]["personel_ID"]);
                                            }

                                            // The new unit keeps the local unit's name but points
                                            // to the official staff ID; its ID is read back as
                                            // SCOPE_IDENTITY().
                                            dagitimBirimiID = Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.RESMIMUHASEBE, "INSERT INTO [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frDagitimBirimleri(dagitimBirimi, aktifPasif, personelId, subeKodu, mobilParola) "
                                            + "SELECT dagitimBirimi, aktifPasif, " + personelNo.ToString() + ", subeKodu, mobilParola "
                                            + "FROM [" + Genel.baglanti.GRVeriTabani  +"].dbo.frDagitimBirimleri WHERE subeKodu = @subeKodu AND dagitimBirimi=@dagitimBirimiAdi "
                                            + "SELECT SCOPE_IDENTITY()", new SqlParameter[] {
                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, sevkiyat.DagitimBirimiAdi, 0)
                                            }, false));
                                        }
                                        else
                                        {
                                            foreach (DataRow dr2 in dtx.Rows)
                                            {
                                                // If several official units share the name, the last
                                                // row's ID and name are used.
                                                dagitimBirimiID = long.Parse(dr2["ID"].ToString());
                                                dagitimBirimiAdi = dr2["dagitimBirimi"].ToString();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ex.ToString();
                                        eslestirmedeHataVar = true;
                                    }
                                }
                            }

                            // A row whose unit is still unresolved is not written.
                            if (dagitimBirimiID == 0)
                            {
                                eslestirmedeHataVar = true;
                            }

                            Decimal ondalikDeger = 0;
                            // Gross unit price for the official row. Without VAT included, 100 at
                            // 18% becomes 100 + 100 / 100 * 18 = 118. With VAT included, the price
                            // is used unchanged.
                            if (!kdvDurumu)
                            {
                                ondalikDeger = sevkiyat.ondalikFiyati + (sevkiyat.ondalikFiyati / 100 * sevkiyat.kdvOrani);
                            }
                            else
                            {
                                ondalikDeger = sevkiyat.ondalikFiyati;
                            }

                            Decimal miktar = sevkiyat.satisMiktari;
                            // For products whose unit is "Ad", the cast to Int64 drops the
                            // fraction toward zero, so 42.7 becomes 42.
                            if (sevkiyat.birim == "Ad") miktar = (decimal)(Int64)miktar;
                            // For example, 42 * 118 gives a total of 4956.
                            Decimal toplamTutar = miktar * ondalikDeger;
                            // For example, a total of 1180 at 18% gives a VAT amount of 180,
                            // because VAT is taken out of the gross total here.
                            Decimal kdvTutari = (toplamTutar * sevkiyat.kdvOrani / (100 + sevkiyat.kdvOrani));

                            // Writes happen only when every dealer, product and unit lookup
                            // succeeded.
                            if (!eslestirmedeHataVar)
                            {
                                Boolean irsaliyaKoru = false;

                                // With AktarimdaIrsaliyeKoru on, an official row for the same day
                                // and keys that has a positive quantity and a waybill or invoice
                                // number is left as it is. For that row there is no insert, update
                                // or frServisDuzenleme upsert.
                                if (GlobalDegiskenler.AktarimdaIrsaliyeKoru)
                                {
                                    DataTable dt_resmi = new DataTable();
                                    Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt_resmi, "SELECT * FROM frSevkiyat where (irsaliyeSiraNo <> '' OR faturaSiraNo <> '') AND satisMiktari > 0 AND subeKodu = @subeKodu AND servisTarihi like @servisTarihi and servisNo=" + sevkiyat.servisNo.ToString() + " and dagitimBirimiId=" +
                                        dagitimBirimiID.ToString() + " and frBayiNo=" + frBayiNo.ToString() + " and urunNo=" + urunNo.ToString(), new SqlParameter[] {
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, sevkiyat.servisTarihi.Substring(0, 8) + "%", 0)
                                        }, false);

                                    if (dt_resmi.Rows.Count > 0)
                                    {
                                        irsaliyaKoru = true;
                                    }
                                }

                                if(!irsaliyaKoru)
                                {

                                    try
                                    {
                                        DataTable dt1 = new DataTable();
                                        // Any official row on the same day with the same keys
                                        // becomes the match. When several exist, the last one
                                        // supplies the ID and the old total.
                                        Genel.baglanti.dtVeriDoldur(BaglantiTipi.RESMIMUHASEBE, dt1, "SELECT * FROM frSevkiyat where subeKodu = @subeKodu AND servisTarihi like @servisTarihi and servisNo=" + sevkiyat.servisNo.ToString() + " and dagitimBirimiId=" +
                                            dagitimBirimiID.ToString() + " and frBayiNo=" + frBayiNo.ToString() + " and urunNo=" + urunNo.ToString(), new SqlParameter[] {
                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, sevkiyat.servisTarihi.Substring(0, 8) + "%", 0)
                                            }, false);
                                        foreach (DataRow dr1 in dt1.Rows)
                                        {
                                            eslestirilecekServisID = long.Parse(dr1["Servis_ID"].ToString());
                                            eskiToplamTutar = decimal.Parse(dr1["toplamTutar"].ToString());
                                            _aktarilmis = true;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure here, such as a NULL toplamTutar, resets the
                                        // match, and the row is then inserted as new.
                                        ex.ToString();
                                        _aktarilmis = false;
                                        eslestirilecekServisID = 0;
                                        eskiToplamTutar = 0;
                                    }

                                    if (!_aktarilmis)
                                    {
                                        // Return columns are written as 0 and createDate is
                                        // today's short date text. The official IDs come from the
                                        // lookups above, and the quantity from the adjusted
                                        // miktar.
                                        string strInsert = @"INSERT INTO frSevkiyat (servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, 
                                                frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, 
                                                toplamTutar, toplamIadeTutari, tahsilatTutari, createDate, createUser, subeKodu, frBayiAdi1,iadeMiktari) 
                                                VALUES 
                                                (@servisTarihi, @servisNo, @dagitimBirimiId, @DagitimBirimiAdi, @frBayiNo, @frBayiAdi, @urunNO, @urunAdi, @satisMiktari, 
                                                @perakendeFiyati, @ondalikFiyati, @kdvDurumu, @kdvTutari, @kdvOrani, @toplamTutar, @toplamIadeTutari, @tahsilatTutari, 
                                                @createDate, @createUser, @subeKodu, @frBayiAdi1, @iadeMiktari) ";

                                        SqlParameter[] pars = { Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, sevkiyat.servisTarihi, 0),
                                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, sevkiyat.servisNo, 0),
                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, dagitimBirimiID, 0),
                                            Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, dagitimBirimiAdi, 0),
                                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, frBayiNo, 0),
                                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, frBayiAdi, 0),
                                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunNo, 0),
                                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, sevkiyat.urunAdi, 0),
                                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, miktar, 0),
                                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, sevkiyat.perakendeFiyati, 0),
                                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, sevkiyat.ondalikFiyati, 0),
                                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.Bit, kdvDurumu, 0),
                                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari, 0),
                                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, sevkiyat.kdvOrani, 0),
                                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                            Genel.baglanti.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, 0, 0),
                                            Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, sevkiyat.tahsilatTutari, 0),
                                            Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, DateTime.Today.ToShortDateString(), 0),
                                            Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User, 0),
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                            Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, frBayiAdi1, 0),
                                           Genel.baglanti.SetParameter("@iadeMiktari", SqlDbType.Decimal, 0, 0)
                                          };
                                        try
                                        {
                                            // The official balance is raised only after the insert
                                            // returns. An exception is discarded and the loop
                                            // continues.
                                            Genel.baglanti.Kaydet(BaglantiTipi.RESMIMUHASEBE, strInsert, pars, false);

                                            clsBakiyeIslemleriZT bakiye1 = new clsBakiyeIslemleriZT();
                                            bakiye1.BorcDonemTutarArttirResmi("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), toplamTutar);
                                        }
                                        catch (Exception ex)
                                        {
                                            ex.ToString();
                                        }
                                        finally
                                        {
                                            strInsert = "";
                                        }
                                    }
                                    else
                                    {
                                        // Replaces the amounts and collection on the matched
                                        // official row, addressed by its ID.
                                        string strUpdate = "UPDATE frSevkiyat SET satisMiktari=@satisMiktari, kdvTutari=@kdvTutari, toplamTutar=@toplamTutar, tahsilatTutari = @tahsilatTutari WHERE Servis_ID=@Servis_ID";


                                        SqlParameter[] pars = { Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, miktar, 0),
                                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari, 0),
                                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                            Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, sevkiyat.tahsilatTutari, 0),
                                            Genel.baglanti.SetParameter("@Servis_ID",SqlDbType.BigInt, eslestirilecekServisID,0)
                                          };
                                        try
                                        {
                                            Genel.baglanti.Kaydet(BaglantiTipi.RESMIMUHASEBE, strUpdate, pars, false);

                                            clsBakiyeIslemleriZT bakiye1 = new clsBakiyeIslemleriZT();

                                            // The old official total is taken off before the new
                                            // one is added. For example, 4000 then 4956 gives a
                                            // net change of +956.
                                            bakiye1.BorcDonemTutarEksiltResmi("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), eskiToplamTutar);
                                            bakiye1.BorcDonemTutarArttirResmi("Bayi", frBayiNo, Genel.calismaYili, GlobalDegiskenler.logindatetime.Value.Month.ToString(), toplamTutar);
                                        }
                                        catch (Exception ex)
                                        {
                                            ex.ToString();
                                        }
                                        finally
                                        {
                                            strUpdate = "";
                                        }
                                    }

                                    // Runs for every row that reaches this point, whether or not
                                    // the insert or update above threw.
                                    SqlParameter[] serviceParameters = { Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, sevkiyat.servisNo, 0),
                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, dagitimBirimiID, 0),
                                            Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, dagitimBirimiAdi, 0),
                                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, frBayiNo, 0),
                                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, frBayiAdi, 0),
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                            Genel.baglanti.SetParameter("@gecerlilikBaslangicTarihi", SqlDbType.DateTime, gecerlilikBaslangicTarihi, 0),
                                            Genel.baglanti.SetParameter("@gecerlilikBitisTarihi", SqlDbType.DateTime, gecerlilikBitisTarihi, 0)
                                    };
                                    // Creates or updates the official frServisDuzenleme row for
                                    // this branch, official dealer and service number, and stores
                                    // the resolved unit, names and validity dates.
                                    Genel.baglanti.TekDeger(BaglantiTipi.RESMIMUHASEBE, "DECLARE @SD_ID INT " +
                                        "SELECT @SD_ID = ID FROM frServisDuzenleme WHERE subeKodu = @subeKodu AND frBayiFirinFabrikaID = @frBayiNo AND servisNo = @servisNo " +
                                        "IF @SD_ID IS NULL BEGIN " +
                                            "INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi, subeKodu, dagitimBirimiAdi, bayiAdi) " +
                                            "VALUES(@servisNo, @dagitimBirimiId, @frBayiNo, @gecerlilikBaslangicTarihi, @gecerlilikBitisTarihi, @subeKodu, @DagitimBirimiAdi, @frBayiAdi) " +
                                        "END ELSE BEGIN " +
                                            "UPDATE frServisDuzenleme SET " +
                                                "frDagitimBirimiID = @dagitimBirimiId, " +
                                                "gecerlilikBaslangicTarihi = @gecerlilikBaslangicTarihi, " +
                                                "gecerlilikBitisTarihi = @gecerlilikBitisTarihi, " +
                                                "dagitimBirimiAdi = @DagitimBirimiAdi, " +
                                                "bayiAdi = @frBayiAdi " +
                                            "WHERE subeKodu = @subeKodu AND frBayiFirinFabrikaID = @frBayiNo AND servisNo = @servisNo " +
                                        "END ", serviceParameters);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first uncaught error ends the remaining rows. Rows already transferred are
                // kept.
                MesajKutusu.Goster(ex.ToString());
            }
            finally
            {
                // Shown from finally, so it also follows an error message.
                MesajKutusu.Goster("Aktarim Tamamlandi");
            }
        }

        /// <summary>
        /// Copies order quantities from rows delivered on from to rows delivered on to that have
        /// the same branch, service, unit, dealer and product. Only existing target rows are
        /// updated; nothing is inserted and no balance changes. When several source rows share the
        /// keys, the last one processed decides the target quantities.
        /// </summary>
        public void siparisKopyala(Int64 servisNo, string dagitimBirimi, DateTime from, DateTime to)
        {
            FrSatis sevkiyat = new FrSatis();
            clsKDVHesabi kDVHesabi = new clsKDVHesabi();
            ArrayList list = new ArrayList();
            try
            {
                // A servisNo of 0 or less selects every service. Otherwise the number is added to
                // the filter as a literal.
                DataTable dt = Genel.baglanti.dtVeriGoster("select * from frSevkiyat where " +
                   "    dbo.KISATARIH(teslimTarihi) = dbo.KISATARIH(@teslimTarihi) AND " +
                   "    subeKodu=@subeKodu" +
                   (servisNo > 0 ? " and servisNo = " + servisNo.ToString() : "") +
                    (dagitimBirimi != "" ? " and DagitimBirimiAdi = @dagitimBirimi" : ""), new SqlParameter[] {
                        Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, from.Date,0),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu,0),
                        Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "",0)
                    }, false);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    
                    // NULL quantities become 0, so a source row without an order clears the
                    // target's order quantities.
                    sevkiyat.siparisMiktari = decimal.Parse(Fonksiyonlar.DBValue(dt.Rows[i]["siparisMiktari"], 0).ToString());
                    sevkiyat.siparisMiktari2Birim = decimal.Parse(Fonksiyonlar.DBValue(dt.Rows[i]["siparisMiktari2Birim"], 0).ToString());
                    sevkiyat.teslimTarihi = DateTime.Parse(dt.Rows[i]["teslimTarihi"].ToString());
                    sevkiyat.servisNo = int.Parse(dt.Rows[i]["servisNo"].ToString());
                    sevkiyat.dagitimBirimiId = long.Parse(dt.Rows[i]["dagitimBirimiId"].ToString());
                    sevkiyat.frBayiNo = long.Parse(dt.Rows[i]["frBayiNo"].ToString());
                    sevkiyat.urunNO = long.Parse(dt.Rows[i]["urunNO"].ToString());

                    // The target row is found by its delivery day against to, and the source
                    // values overwrite both order quantities.
                    Genel.baglanti.Kaydet("UPDATE frSevkiyat SET siparisMiktari = @siparisMiktari, siparisMiktari2Birim = @siparisMiktari2Birim WHERE " +
                   "    dbo.KISATARIH(teslimTarihi) = dbo.KISATARIH(@teslimTarihi) AND " +
                   "    subeKodu=@subeKodu AND servisNo=" + sevkiyat.servisNo.ToString() + " and dagitimBirimiId=" + sevkiyat.dagitimBirimiId.ToString() +
                   " and frBayiNo=" + sevkiyat.frBayiNo.ToString() + " and urunNo=" + sevkiyat.urunNO.ToString(), new SqlParameter[] {
                        Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal,sevkiyat.siparisMiktari,0),
                        Genel.baglanti.SetParameter("@siparisMiktari2Birim", SqlDbType.Decimal,sevkiyat.siparisMiktari2Birim,0),
                        Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, to.Date,0),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu,0)
                    }, false);
                }
            }
            catch (Exception ex)
            {
                // Any error stops the remaining rows, and updates already made are kept.
                MesajKutusu.Goster(ex.ToString());
            }
            finally
            {
                // Always shown from finally, including after an error.
                MesajKutusu.Goster("Aktarim Tamamlandi");
            }
        }
    }
}
