/*
 * Maps one frPersonel row onto a field-per-column object and runs its insert, update, delete and
 * lookups through the shared Genel.baglanti helper. The write methods read this instance's fields
 * into SQL parameters and report success only as a bool. The lookup methods fill a new FrPersonel
 * through an out parameter, or a DataTable. Most error paths show the exception with MesajKutusu,
 * but save, update and delete discard it. Branch filtering relies on the global Genel.SubeKodu and
 * GlobalDegiskenler.POSMusterisiSubesiz rather than this object's own subeKodu.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Each instance is both the source of values for save and update and the result type of the
    /// lookups. The lookup and list methods never read this instance's fields, so any instance,
    /// even a blank one, can call them.
    /// </summary>
    public class FrPersonel : IDBIslemleri
    {
        /// <summary>
        /// save never writes this key. update and delete take the key as an argument and do not
        /// read this field, so set it only to carry a loaded row's identity.
        /// </summary>
        private long personel_ID;
        private int maasTipiID;
        private int vardiya;

        private String tcKimlikNo;
        private String adi;
        private String soyadi;
        private String adresi;
        private String telefon1;
        private String telefon2;
        private String gorevi;
        //Arayüzde gösterilecek alan
        private String maasTipiTxt;
        private String subeKodu;
        private string kullaniciKodu;
        /// <summary>
        /// kayitBulIDIle turns a database null here into 0 through Fonksiyonlar.DBValue.
        /// kayitBulTCKimlikNoIle converts the column directly with no null default.
        /// </summary>
        private int ilkServis;
        private int sonServis;
        /// <summary>
        /// save and update turn this Image into bytes. When it is null they store
        /// Fonksiyonlar.ResimYok instead, and on read a null column is also replaced by ResimYok
        /// before conversion.
        /// </summary>
        private Image resim;


        private decimal maas;
        private decimal fazlaMesaiOrani;
        /// <summary>
        /// bankayaYatacak, agi and vardiya are loaded back only by kayitBulIDIle. After
        /// kayitBulTCKimlikNoIle they keep the constructor's 0.
        /// </summary>
        private decimal bankayaYatacak;
        private decimal agi;
        private DateTime iseGirisTarihi;
        /// <summary>
        /// update writes this field. save ignores it and always stores the fixed 1975-1-1 date,
        /// which is the exact value that getAllData's Çalışıyor case matches and its Çıkış case
        /// excludes.
        /// </summary>
        private DateTime istenCikisTarihi;
        /// <summary>
        /// save always inserts the literal 1 and ignores this field. update sends it, and both
        /// lookups read it back with bool.Parse on the column's text.
        /// </summary>
        private bool _statu;
        /// <summary>
        /// Filled only by the lookups, from the frSabitler subquery keyed on maasTipiID. It is
        /// never written to the database.
        /// </summary>
        public string MaasTipiTxt
        {
            get { return maasTipiTxt; }
            set { maasTipiTxt = value; }
        }

        public bool Statu
        {
            get { return _statu; }
            set { _statu = value; }
        }

        /// <summary>
        /// The dates are not set here and stay at DateTime.MinValue, which is below the earliest
        /// value SQL Server's datetime type accepts. Set IseGirisTarihi, and IstenCikisTarihi
        /// before update, before writing. subeKodu, kullaniciKodu and resim stay null.
        /// </summary>
        public FrPersonel()
        {
            personel_ID = 0;
            maasTipiID = 0;
            tcKimlikNo = null;
            adi = null;
            soyadi = null;
            adresi = null;
            telefon1 = null;
            telefon2 = null;
            gorevi = null;
            maas = 0;
            fazlaMesaiOrani = 0;
            bankayaYatacak = 0;
            agi = 0;
            vardiya = 0;
        }

        public int MaasTipiID
        {
            get { return maasTipiID; }
            set { maasTipiID = value; }
        }

        public int Vardiya
        {
            get { return vardiya; }
            set { vardiya = value; }
        }

        public string KullaniciKodu
        {
            get { return kullaniciKodu; }
            set { kullaniciKodu = value; }
        }

        public int IlkServis
        {
            get { return ilkServis; }
            set { ilkServis = value; }
        }

        public int SonServis
        {
            get { return sonServis; }
            set { sonServis = value; }
        }

        public long Personel_ID
        {
            get
            {
                return personel_ID;
            }

            set
            {
                personel_ID = value;
            }
        }

        public String Gorevi
        {
            get
            {
                return gorevi;
            }

            set
            {
                gorevi = value;
            }
        }

        public String Telefon2
        {
            get
            {
                return telefon2;
            }

            set
            {
                telefon2 = value;
            }
        }

        public String Telefon1
        {
            get
            {
                return telefon1;
            }

            set
            {
                telefon1 = value;
            }
        }

        public String Adresi
        {
            get
            {
                return adresi;
            }

            set
            {
                adresi = value;
            }
        }

        public String Soyadi
        {
            get
            {
                return soyadi;
            }

            set
            {
                soyadi = value;
            }
        }

        public String Adi
        {
            get
            {
                return adi;
            }

            set
            {
                adi = value;
            }
        }

        public String TcKimlikNo
        {
            get
            {
                return tcKimlikNo;
            }

            set
            {
                tcKimlikNo = value;
            }
        }

        public decimal FazlaMesaiOrani
        {
            get
            {
                return fazlaMesaiOrani;
            }

            set
            {
                fazlaMesaiOrani = value;
            }
        }

        public decimal Maas
        {
            get
            {
                return maas;
            }

            set
            {
                maas = value;
            }
        }

        public DateTime IseGirisTarihi
        {
            get
            {
                return iseGirisTarihi;
            }

            set
            {
                iseGirisTarihi = value;
            }
        }

        public DateTime IstenCikisTarihi
        {
            get
            {
                return istenCikisTarihi;
            }

            set
            {
                istenCikisTarihi = value;
            }
        }

        public decimal BankayaYatacak
        {
            get
            {
                return bankayaYatacak;
            }

            set
            {
                bankayaYatacak = value;
            }
        }

        public decimal AGI
        {
            get
            {
                return agi;
            }

            set
            {
                agi = value;
            }
        }

        public string SubeKodu
        {
            get
            {
                return subeKodu;
            }

            set
            {
                subeKodu = value;
            }
        }

        public Image Resim
        {
            get
            {
                return resim;
            }

            set
            {
                resim = value;
            }
        }

        /// <summary>
        /// Inserts a new row from the current fields. createDate and changeDate both get the same
        /// formatted text from clsTarihIslemleri, createUser is Genel.User, and changeUser is an
        /// empty string. It returns true once Kaydet runs without throwing.
        /// </summary>
        public bool save()
        {
            Byte[] resim1 = Fonksiyonlar.ResimYok;
            if (Resim != null)
                resim1 = Fonksiyonlar.ResimToByte(Resim);

            // Each @name in the VALUES list is matched by name to an entry in sqlParam. The column
            // list and the values list must stay in the same order, because that order alone pairs
            // each value with its column.
            string strSQLCommand = "Insert into frPersonel (tcKimlikNo,adi,soyadi,adresi,telefon1,telefon2,gorevi,maas,maasTipiID,\r\n" +
                                "fazlaMesaiOrani,iseGirisTarihi,istenCikisTarihi,createDate,createUser,changeDate,changeUser,\r\n" +
                                "statu, bankayaYatacakMiktar, agi,subeKodu, vardiya, kullaniciKodu, ilkServis, sonServis, resim)\r\n" +
                                "values(@TCNO,@Adi,@Soyadi,@Adresi,@Tel1,@Tel2,@Gorev,@Maas,@MaasTipi,@Mesai,@Giris,@Cikis,\r\n" +
                                "@createDate,@createUser,@changeDate,@changeUser,1,@bankaya,@agi,@subeKodu, @vardiya, @kullaniciKodu, @ilkServis, @sonServis, @resim)";
            SqlParameter[] sqlParam = new SqlParameter[]{
                Genel.baglanti.SetParameter("@TCNO",SqlDbType.VarChar, tcKimlikNo),
                Genel.baglanti.SetParameter("@Adi",SqlDbType.VarChar,adi),
                Genel.baglanti.SetParameter("@Soyadi",SqlDbType.VarChar,soyadi),
                Genel.baglanti.SetParameter("@Adresi",SqlDbType.VarChar,adresi),
                Genel.baglanti.SetParameter("@Tel1",SqlDbType.VarChar,telefon1),
                Genel.baglanti.SetParameter("@Tel2",SqlDbType.VarChar,telefon2),
                Genel.baglanti.SetParameter("@Gorev",SqlDbType.VarChar,gorevi),
                Genel.baglanti.SetParameter("@Maas",SqlDbType.Decimal,maas),
                Genel.baglanti.SetParameter("@MaasTipi",SqlDbType.BigInt,maasTipiID),
                Genel.baglanti.SetParameter("@Mesai",SqlDbType.Decimal,fazlaMesaiOrani),
                Genel.baglanti.SetParameter("@Giris",SqlDbType.DateTime,iseGirisTarihi),
                Genel.baglanti.SetParameter("@Cikis",SqlDbType.DateTime,new DateTime(1975,1,1)),
                Genel.baglanti.SetParameter("@createDate",SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin()),
                Genel.baglanti.SetParameter("@createUser",SqlDbType.VarChar, Genel.User),
                Genel.baglanti.SetParameter("@changeDate",SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin()),
                Genel.baglanti.SetParameter("@changeUser",SqlDbType.VarChar, ""),
                Genel.baglanti.SetParameter("@bankaya", SqlDbType.Decimal, bankayaYatacak),
                Genel.baglanti.SetParameter("@agi", SqlDbType.Decimal, agi),
                Genel.baglanti.SetParameter("@vardiya", SqlDbType.Int, vardiya),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, kullaniciKodu),
                Genel.baglanti.SetParameter("@ilkServis", SqlDbType.Int, ilkServis),
                Genel.baglanti.SetParameter("@sonServis", SqlDbType.Int, sonServis),
                Genel.baglanti.SetParameter("@resim", SqlDbType.Image, resim1)
            };
            // Any exception from Kaydet, such as a constraint failure or an out-of-range date,
            // becomes false. The exception text is kept in a local and never shown.
            try
            {
                Genel.baglanti.Kaydet(strSQLCommand, sqlParam);
                return true;
            }
            catch (Exception ex)
            {
                String error = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Overwrites every listed column of the row whose key is byId, but leaves createDate and
        /// createUser alone. Because resim is always written, an instance with a null Resim
        /// replaces any stored picture with the ResimYok bytes.
        /// </summary>
        public bool update(long byId)
        {
            Byte[] resim1 = Fonksiyonlar.ResimYok;
            if (Resim != null)
                resim1 = Fonksiyonlar.ResimToByte(Resim);

            String strSQLCommand = "Update frPersonel set " +
                                " tcKimlikNo=@TCNO,adi=@Adi,soyadi=@Soyadi,adresi=@Adresi,\r\n" +
                                " telefon1=@Tel1,telefon2=@Tel2,gorevi=@Gorev,maas=@Maas,\r\n" +
                                " maasTipiID=@MaasTipi,fazlaMesaiOrani=@Mesai,iseGirisTarihi=@Giris,istenCikisTarihi=@Cikis,\r\n" +
                                " changeDate=@changeDate,changeUser=@changeUser,statu=@statu," +
                                " bankayaYatacakMiktar=@bankaya,agi=@agi, \r\n" +
                                "kullaniciKodu = @kullaniciKodu, ilkServis = @ilkServis, sonServis = @sonServis, \r\n" +
                                "subeKodu=@subeKodu, vardiya = @vardiya, resim = @resim ";
            // The key comes from the byId argument and not from personel_ID, so an instance loaded
            // under one id can be written over another row.
            strSQLCommand += " where personel_ID=@id";

            SqlParameter[] sqlParam = new SqlParameter[]{
                Genel.baglanti.SetParameter("@TCNO",SqlDbType.VarChar, tcKimlikNo),
                Genel.baglanti.SetParameter("@Adi",SqlDbType.VarChar,adi),
                Genel.baglanti.SetParameter("@Soyadi",SqlDbType.VarChar,soyadi),
                Genel.baglanti.SetParameter("@Adresi",SqlDbType.VarChar,adresi),
                Genel.baglanti.SetParameter("@Tel1",SqlDbType.VarChar,telefon1),
                Genel.baglanti.SetParameter("@Tel2",SqlDbType.VarChar,telefon2),
                Genel.baglanti.SetParameter("@Gorev",SqlDbType.VarChar,gorevi),
                Genel.baglanti.SetParameter("@Maas",SqlDbType.Decimal,maas),
                Genel.baglanti.SetParameter("@MaasTipi",SqlDbType.BigInt,maasTipiID),
                Genel.baglanti.SetParameter("@Mesai",SqlDbType.Decimal,fazlaMesaiOrani),
                Genel.baglanti.SetParameter("@Giris",SqlDbType.DateTime,iseGirisTarihi),
                Genel.baglanti.SetParameter("@Cikis",SqlDbType.DateTime,istenCikisTarihi),
                Genel.baglanti.SetParameter("@changeDate",SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin()),
                Genel.baglanti.SetParameter("@changeUser",SqlDbType.VarChar, Genel.User),
                Genel.baglanti.SetParameter("@statu",SqlDbType.VarChar, Statu),
                Genel.baglanti.SetParameter("@bankaya", SqlDbType.Decimal, bankayaYatacak),
                Genel.baglanti.SetParameter("@agi", SqlDbType.Decimal, agi),
                Genel.baglanti.SetParameter("@vardiya", SqlDbType.Int, vardiya),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, kullaniciKodu),
                Genel.baglanti.SetParameter("@ilkServis", SqlDbType.Int, ilkServis),
                Genel.baglanti.SetParameter("@sonServis", SqlDbType.Int, sonServis),
                Genel.baglanti.SetParameter("@resim", SqlDbType.Image, resim1),
                Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, byId)
            };
            // A failure returns false with no message. The string reset in finally does not affect
            // the result.
            try
            {
                Genel.baglanti.Kaydet(strSQLCommand, sqlParam);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                strSQLCommand = "";
            }

        }

        /// <summary>
        /// true means only that the DELETE ran without an exception. A key that matches no row also
        /// returns true.
        /// </summary>
        public bool delete(long _id)
        {
            try
            {
                string strSQLCommand = "Delete from frPersonel where personel_ID=@id";
                SqlParameter[] sqlParam = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@id",SqlDbType.VarChar, _id)
                };
                Genel.baglanti.Kaydet(strSQLCommand, sqlParam);
                return true;
            }
            catch (Exception ex)
            {
                String err = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Returns the id, identity number, names, role and branch code of the rows picked by
        /// AramTipi: 0 lists all rows, 1 matches adi, 2 matches soyadi and 3 matches tcKimlikNo,
        /// each with a LIKE on arama. The pcd filter and, unless the install is branch-less, the
        /// Genel.SubeKodu branch filter are added on top.
        /// </summary>
        public bool getAllData(out DataTable dt, int AramTipi, string arama, PersonelÇalışmaDurumu pcd, bool statu)
        {
            string strSQLCommand = "";
            string statuStr = "";

            // statuStr starts with " and" so it can follow an existing WHERE condition. Tümü adds
            // no filter, and any other value also leaves it empty.
            switch (pcd)
            {
                case PersonelÇalışmaDurumu.Çalışıyor:
                    statuStr = " and istenCikisTarihi = convert(datetime, '1975-1-1 00:00:00')";
                    break;
                case PersonelÇalışmaDurumu.Çıkış:
                    statuStr = " and istenCikisTarihi <> convert(datetime, '1975-1-1 00:00:00')";
                    break;
                case PersonelÇalışmaDurumu.Tümü:
                    statuStr = "";
                    break;
                default:
                    break;
            }

            // arama must not be null, because Replace runs before the try block and a null throws
            // to the caller. The * wildcard becomes SQL's %, so "Ah*" becomes "Ah%" and matches
            // names that start with Ah. With no * the LIKE matches the whole value only.
            arama = arama.Replace('*', '%');
            switch (AramTipi)
            {
                // Case 0 has no WHERE of its own. When branch-less, the "and" in statuStr is
                // turned into "where", so Çalışıyor gives " where istenCikisTarihi = ..." and Tümü
                // gives no WHERE at all. Otherwise the branch condition opens the WHERE and
                // statuStr follows it.
                case 0:
                    strSQLCommand = "select personel_ID, tcKimlikNo, adi, soyadi, gorevi, subeKodu from frPersonel" +
                                    ((GlobalDegiskenler.POSMusterisiSubesiz) ? statuStr.Replace("and", "where") : " WHERE subeKodu=@subeKodu" + statuStr);
                    break;
                // In cases 1 to 3 the name condition opens the WHERE, then the work-state filter
                // and the branch filter follow, each as an "and" clause.
                case 1:
                    strSQLCommand = "select personel_ID, tcKimlikNo, adi, soyadi, gorevi, subeKodu from frPersonel where adi like @arama" + statuStr +
                                    ((GlobalDegiskenler.POSMusterisiSubesiz) ? "" : " and subeKodu=@subeKodu"); ;
                    break;
                case 2:
                    strSQLCommand = "select personel_ID, tcKimlikNo, adi, soyadi, gorevi, subeKodu from frPersonel where Soyadi like @arama" + statuStr +
                                    ((GlobalDegiskenler.POSMusterisiSubesiz) ? "" : " and subeKodu=@subeKodu"); ;
                    break;
                case 3:
                    strSQLCommand = "select personel_ID, tcKimlikNo, adi, soyadi, gorevi, subeKodu from frPersonel where tcKimlikNo like @arama" + statuStr +
                                    ((GlobalDegiskenler.POSMusterisiSubesiz) ? "" : " and subeKodu=@subeKodu"); ;
                    break;
                // Any other AramTipi leaves strSQLCommand empty.
                default:
                    break;
            }

            // Both parameters are always sent, even when the chosen query uses neither of them.
            SqlParameter[] sqlParam = new SqlParameter[]{
                Genel.baglanti.SetParameter("@arama", SqlDbType.VarChar, arama),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
            };

            // dt is set before the try, so the out value is an empty table when the query throws.
            dt = new DataTable();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(strSQLCommand, sqlParam);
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
        /// Binds the combo box to the frSabitler rows whose sabitTipi is maasTipi. It shows deger1
        /// and uses SabitId as the selected value, which is the id that MaasTipiID and the lookups'
        /// MaasTipitxt subquery use.
        /// </summary>
        public bool MaasTipiDoldur(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "select SabitId, deger1 from frSabitler where sabitTipi='maasTipi'");
                cmb.DataSource = dt;
                cmb.ValueMember = "SabitId";
                cmb.DisplayMember = "deger1";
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
        /// Loads the row with key _id into a new FrPersonel. It returns true even when no row
        /// matches, and f then keeps the constructor defaults. If several rows came back, the last
        /// one read would win.
        /// </summary>
        public bool kayitBulIDIle(int _id, out FrPersonel f)
        {
            f = new FrPersonel();
            String strSQLCommand = "select *,(select deger1 from frsabitler  s where s.SabitId= maasTipiID) as MaasTipitxt from frPersonel where personel_Id=@id";
            try
            {
                SqlDataReader dr;
                SqlParameter[] sqlParam = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@id",SqlDbType.VarChar, _id)
                };
                dr = Genel.baglanti.drKayitGetir(strSQLCommand, sqlParam);
                while (dr.Read())
                {
                    // The first thirteen values are read by position, so they depend on the column
                    // order that select * returns from frPersonel. The rest are read by name.
                    f.personel_ID = int.Parse(dr[0].ToString());
                    f.tcKimlikNo = dr[1].ToString();
                    f.adi = dr[2].ToString();
                    f.soyadi = dr[3].ToString();
                    f.adresi = dr[4].ToString();
                    f.telefon1 = dr[5].ToString();
                    f.telefon2 = dr[6].ToString();
                    f.gorevi = dr[7].ToString();
                    f.maas = decimal.Parse(dr[8].ToString());
                    f.maasTipiID = int.Parse(dr[9].ToString());
                    f.fazlaMesaiOrani = decimal.Parse(dr[10].ToString());
                    f.iseGirisTarihi = DateTime.Parse(dr[11].ToString());
                    f.istenCikisTarihi = DateTime.Parse(dr[12].ToString());
                    f.MaasTipiTxt = dr["MaasTipitxt"].ToString();
                    // bool.Parse needs the column's text to be True or False, so a null statu
                    // throws and the method returns false.
                    f.Statu = bool.Parse(dr["statu"].ToString());
                    f.subeKodu = dr["subeKodu"].ToString();
                    f.bankayaYatacak = decimal.Parse(dr["bankayaYatacakMiktar"].ToString());
                    f.agi = decimal.Parse(dr["agi"].ToString());
                    f.kullaniciKodu = dr["kullaniciKodu"].ToString();
                    // DBValue swaps a database null for the given default before conversion, so a
                    // missing service value loads as 0.
                    f.ilkServis = Convert.ToInt32(Fonksiyonlar.DBValue(dr["ilkServis"], 0));
                    f.sonServis = Convert.ToInt32(Fonksiyonlar.DBValue(dr["sonServis"], 0));
                    f.vardiya = Convert.ToInt32(dr["vardiya"]);
                    // A null picture column is replaced by the ResimYok bytes before ByteToResim,
                    // so Resim is not left null by the null column.
                    f.Resim = Fonksiyonlar.ByteToResim((byte[])Fonksiyonlar.DBValue(dr["resim"], Fonksiyonlar.ResimYok));
                }
                // The reader is closed only on this path. The catch shows the exception text and
                // returns false.
                dr.Close();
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
        /// Finds the row by identity number, always limited to the current Genel.SubeKodu even on a
        /// branch-less install. It returns true only when a row is found, and fills f from the
        /// first row by column name.
        /// </summary>
        public bool kayitBulTCKimlikNoIle(object kimlikNo, out FrPersonel f)
        {
            f = new FrPersonel();
            String strSQLCommand = "select *,(select deger1 from frsabitler  s where s.SabitId= maasTipiID) as MaasTipitxt from frPersonel where tcKimlikNo=@kimlikNo AND subeKodu = @subeKodu";
            try
            {
                SqlDataReader dr;
                SqlParameter[] sqlParam = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@kimlikNo",SqlDbType.VarChar, kimlikNo),
                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu)
                };
                dr = Genel.baglanti.drKayitGetir(strSQLCommand, sqlParam);
                while (dr.Read())
                {
                    // int.Parse on the key limits loaded ids to the int range, although the field
                    // is long.
                    f.personel_ID = int.Parse(dr["Personel_Id"].ToString());
                    f.tcKimlikNo = dr["tcKimlikNo"].ToString();
                    f.adi = dr["adi"].ToString();
                    f.soyadi = dr["soyadi"].ToString();
                    f.adresi = dr["adresi"].ToString();
                    f.telefon1 = dr["telefon1"].ToString();
                    f.telefon2 = dr["telefon2"].ToString();
                    f.gorevi = dr["gorevi"].ToString();
                    f.maas = decimal.Parse(dr["maas"].ToString());
                    f.maasTipiID = int.Parse(dr["maasTipiId"].ToString());
                    f.fazlaMesaiOrani = decimal.Parse(dr["fazlaMesaiOrani"].ToString());
                    f.iseGirisTarihi = DateTime.Parse(dr["iseGirisTarihi"].ToString());
                    f.istenCikisTarihi = DateTime.Parse(dr["istenCikisTarihi"].ToString());
                    f.MaasTipiTxt = dr["MaasTipitxt"].ToString();
                    f.Statu = bool.Parse(dr["statu"].ToString());
                    f.subeKodu = dr["subeKodu"].ToString();
                    f.kullaniciKodu = dr["kullaniciKodu"].ToString();
                    f.ilkServis = Convert.ToInt32(dr["ilkServis"]);
                    f.sonServis = Convert.ToInt32(dr["sonServis"]);
                    f.Resim = Fonksiyonlar.ByteToResim((byte[])Fonksiyonlar.DBValue(dr["resim"], Fonksiyonlar.ResimYok));
                    // The reader is closed before returning from inside the loop.
                    dr.Close();
                    return true;
                }
                // This is reached only when the query returns no row. The method then falls
                // through to return false, with f left at its defaults.
                dr.Close();
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {
            }
            return false;
        }

        /// <summary>
        /// Lists the rows whose statu is true together with one frHakedis.hkHakedis value per
        /// person. A person with no frHakedis row gets NULL. A person with more than one makes SQL
        /// Server reject the scalar subquery, so the method shows the error and returns false.
        /// </summary>
        public bool getAmountData(out DataTable dt)
        {
            string strSQLCommand = "";
            strSQLCommand = "SELECT frPersonel.personel_ID,frPersonel.adi,  frPersonel.soyadi, (SELECT frHakedis.hkHakedis FROM\r\n" +
                            "\t\t\t\t\tfrHakedis WHERE frHakedis.hkPersonelId=frPersonel.personel_ID) as hakedis\r\n" +
                            "                        FROM frPersonel WHERE statu='true'";

            dt = new DataTable();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(strSQLCommand);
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
        /// Returns the sum of this person's Gider movements in frKasaHareketleri between the two
        /// dates, BETWEEN being inclusive at both ends, minus the sum of their Gelir movements. For
        /// example, Gider 500 and Gelir 200 give 300.
        /// </summary>
        public decimal getAvanBakiye(long personelID, string baslangicTarihi, string bitisTarihi)
        {
            decimal giris = 0;
            decimal cikis = 0;

            string strSQLCommand = "select sum(khIslemTutari) as IslemTutari " +
                " from frKasaHareketleri where khIslemKaynagiTipi='Personel' " +
                "and khIslemTarihi between @baslangicTarihi and @bitisTarihi and khIslemTuru='Gider' and khIslemKaynagiId=@khIslemKaynagiId";
            try
            {
                SqlDataReader dr;
                // The dates are sent as VarChar, so SQL Server converts them when it compares them
                // with khIslemTarihi. Their text must be in a form the server can read as a date.
                SqlParameter[] sqlParam = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@baslangicTarihi",SqlDbType.VarChar, baslangicTarihi),
                    Genel.baglanti.SetParameter("@bitisTarihi",SqlDbType.VarChar, bitisTarihi),
                    Genel.baglanti.SetParameter("@khIslemKaynagiId",SqlDbType.VarChar, personelID)
                };
                dr = Genel.baglanti.drKayitGetir(strSQLCommand, sqlParam);
                while (dr.Read())
                {
                    // SUM over no rows returns NULL; that side is then left at 0, so a period
                    // with no movements gives 0.
                    if (!dr.IsDBNull(0))
                        giris = decimal.Parse(dr[0].ToString());
                }
                // Any failure in this query is swallowed, so that side counts as 0 and the result
                // is still returned.
                dr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
            }

            // The same query with khIslemTuru set to Gelir gives the amount to subtract.
            strSQLCommand = "select sum(khIslemTutari) as IslemTutari " +
                " from frKasaHareketleri where khIslemKaynagiTipi='Personel' " +
                "and khIslemTarihi between @baslangicTarihi and @bitisTarihi and khIslemTuru='Gelir' and khIslemKaynagiId=@khIslemKaynagiId";
            try
            {
                SqlDataReader dr;
                SqlParameter[] sqlParam = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@baslangicTarihi",SqlDbType.VarChar, baslangicTarihi),
                    Genel.baglanti.SetParameter("@bitisTarihi",SqlDbType.VarChar, bitisTarihi),
                    Genel.baglanti.SetParameter("@khIslemKaynagiId",SqlDbType.VarChar, personelID)
                };
                dr = Genel.baglanti.drKayitGetir(strSQLCommand, sqlParam);
                while (dr.Read())
                {
                    if (!dr.IsDBNull(0))
                        cikis = decimal.Parse(dr[0].ToString());
                }
                dr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
            }
            // A failed or empty query on either side counts as 0 here, so the result can be
            // negative when Gelir exceeds Gider.
            return giris - cikis;
        }
    }
}
