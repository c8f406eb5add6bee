/*
 * Reads and writes warehouse stock-count data in SQL Server. Query methods build a SqlConnection
 * from the enderConn setting, run SQL text or a stored procedure with named parameters, and fill a
 * new DataTable through SqlDataAdapter. Writes and scalar lookups instead add parameters to a
 * DbProvider inside a using block. Count entries sit in frDepoStokTakipDetay, tied to
 * frDepoStokTakip by ID, and many queries join the two on that key to filter by depot and type.
 * lorsanorDepoInf objects carry values into the writes, and GetCat maps rows back. The class has
 * no fields, so no call needs another to run first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPivotGrid;
using SolviRo;

namespace DorneNo
{
    public class lorsanorDepoDb : IServis<lorsanorDepoInf>, IDisposable
    {
        #region Command

        /// <summary>
        /// Datalar pivot gride atanıyor.
        /// </summary>
        /// <param name="depo">Aktif Depo</param>
        /// <param name="malzeme">Aktif Malzeme</param>
        public DataTable GetDoldur(string depo, DateTime ilkTarih, string kullanici, string sube, string malzeme)
        {
            // Fill opens the closed connection itself and closes it after reading, so no Open call
            // is needed. Save runs this same procedure with three parameters; this call adds @Dm
            // and @sayimKullanici and keeps the first result set the procedure yields.
            SqlConnection objConn = new SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new SqlCommand("sp_DepoUrunListe", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Dm", malzeme);
            com.Parameters.AddWithValue("@sayimKullanici", kullanici);
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@sayimTarihi", ilkTarih);
            com.Parameters.AddWithValue("@subeKodu", sube);

            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns every tracking row of every depot, with no filter. The inner join drops tracking
        /// rows whose urunMalzemeID has no frUrun row. Stok, Sayım and Fark here are the stored
        /// mevcutDurum, sayimMiktar and sayimFarki columns, whereas BindDoldur works out Sayım and
        /// Fark for a date. The aliases become the DataTable column names.
        /// </summary>
        public DataTable GetGetir()
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select frDepoStokTakip.ID, frDepoStokTakip.urunMalzemeID, frUrun.urunAdi AS Ürün, frDepoStokTakip.mevcutDurum AS Stok, frDepoStokTakip.alinan AS Alınan, frDepoStokTakip.subeden AS Şubeden, frDepoStokTakip.subeye AS Şubeye, frDepoStokTakip.imalat AS İmalat, frDepoStokTakip.satilan AS Satılan, frDepoStokTakip.sayimMiktar AS Sayım, frDepoStokTakip.sayimFarki AS Fark, frUrun.kategoriKodu AS Kategori, stokDeger AS [Stok Değer], alinanDeger AS [Alınan Değer] From frDepoStokTakip Inner Join frUrun On frDepoStokTakip.urunMalzemeID=frUrun.urunID",
            objConn);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Griddeki datalar Stok Takip grid ine atılıyor.
        /// </summary>
        /// <param name="malzeme">Aktif Malzeme</param>
        /// <param name="sayimDepo">Aktif Depo</param>
        /// <param name="Dt">Sayım tarihi</param>
        public DataTable BindDoldur(string malzeme, string sayimDepo, DateTime Dt)
        {
            // Sayım is the sayimMiktar of the newest detail row for the same ID dated on or before
            // @Dt, or 0 when there is none. Fark repeats that subquery and subtracts it from stok.
            // Example: stok 50, with counts of 45 on an earlier day and 47 on the latest day up to
            // @Dt, gives Sayım 47 and Fark 3. Rows are limited to type @Dm and depot @SM.
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select frDepoStokTakip.ID, frDepoStokTakip.urunMalzemeID, frUrun.urunAdi AS Ürün,frDepoStokTakip.birim as Birim,frUrun.fiyat4 as Fiyat, frDepoStokTakip.stok AS Stok, stokDeger AS [Stok Değer],ISNULL((Select Top 1 frDepoStokTakipDetay.sayimMiktar From frDepoStokTakipDetay where ID=frDepoStokTakip.ID and sayimTarihi <=@Dt Order By sayimTarihi Desc),0) AS Sayım,  frDepoStokTakip.stok - ISNULL((Select Top 1 frDepoStokTakipDetay.sayimMiktar From frDepoStokTakipDetay where ID=frDepoStokTakip.ID and sayimTarihi <=@Dt Order By sayimTarihi Desc),0) AS Fark, frDepoStokTakip.alinan AS Alınan, frDepoStokTakip.subeden AS Şubeden, frDepoStokTakip.subeye AS Şubeye, frDepoStokTakip.imalat AS İmalat, frDepoStokTakip.satilan AS Satılan, frUrun.kategoriKodu AS Kategori, alinanDeger AS [Alınan Değer] From frDepoStokTakip Inner Join frUrun On frDepoStokTakip.urunMalzemeID=frUrun.urunID Where frDepoStokTakip.urunMalzeme=@Dm and sayimDepo=@SM",
            objConn);
            com.Parameters.AddWithValue("@Dm", malzeme);
            com.Parameters.AddWithValue("@Dt", Dt);
            com.Parameters.AddWithValue("@SM", sayimDepo);                      
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable BindDoldurSubeIle(string malzeme, string sayimDepo, DateTime Dt, string sube)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select frDepoStokTakip.ID, frDepoStokTakip.urunMalzemeID, frUrun.urunAdi AS Ürün,ISNULL((Select Top 1 deger From frEkBilgi where tabloAdi='frUrun' and alan Like 'Barko%' and ID=frUrun.urunID and deger != ''),0) as Barkod,frDepoStokTakip.birim as Birim,ISNULL((Select fiyat4 From frFiyat Where frFiyat.urunID=frDepoStokTakip.urunMalzemeID and frfiyat.subeKodu=@SB),0) as Fiyat, frDepoStokTakip.stok AS Stok, stokDeger AS [Stok Değer],CAST((ISNULL((0),0)) AS decimal(10,3)) as Sayım,ISNULL((Select Top 1 sayimMiktar From frDepoStokTakipDetay t Where t.ID=frDepoStokTakip.ID Order by StokID Desc),0) as Sayımx,  0 AS Fark, frDepoStokTakip.alinan AS Alınan, frDepoStokTakip.subeden AS Şubeden, frDepoStokTakip.subeye AS Şubeye, frDepoStokTakip.imalat AS İmalat, frDepoStokTakip.satilan AS Satılan, frUrun.kategoriKodu AS Kategori, alinanDeger AS [Alınan Değer] From frDepoStokTakip Inner Join frUrun On frDepoStokTakip.urunMalzemeID=frUrun.urunID Where frDepoStokTakip.urunMalzeme=@Dm and sayimDepo=@SM",
            objConn);
            com.Parameters.AddWithValue("@Dm", malzeme);
            com.Parameters.AddWithValue("@Dt", Dt);
            com.Parameters.AddWithValue("@SM", sayimDepo);
            com.Parameters.AddWithValue("@SB", sube);  
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable BindDoldurBarkodIle(string sayimDepo, DateTime Dt, string bar, string sube)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select Top 1 frDepoStokTakip.ID, frDepoStokTakip.urunMalzemeID, frUrun.urunAdi AS Ürün,ISNULL((Select Top 1 deger From frEkBilgi where tabloAdi='frUrun' and alan Like 'Barko%' and ID=frUrun.urunID and deger != ''),0) as Barkod,frDepoStokTakip.birim as Birim,ISNULL((Select fiyat4 From frFiyat Where frFiyat.urunID=frDepoStokTakip.urunMalzemeID and frfiyat.subeKodu=@SB),0) as Fiyat, frDepoStokTakip.stok AS Stok, stokDeger AS [Stok Değer],0 AS Sayım,  0 AS Fark, frDepoStokTakip.alinan AS Alınan, frDepoStokTakip.subeden AS Şubeden, frDepoStokTakip.subeye AS Şubeye, frDepoStokTakip.imalat AS İmalat, frDepoStokTakip.satilan AS Satılan, frUrun.kategoriKodu AS Kategori, alinanDeger AS [Alınan Değer] From frDepoStokTakip Inner Join frUrun On frDepoStokTakip.urunMalzemeID=frUrun.urunID LEFT OUTER JOIN frEkBilgi On frEkbilgi.ID=frUrun.urunID Where sayimDepo=@SM and frEkBilgi.tabloAdi='frUrun' and alan Like 'Barko%' and deger Like '%' + @bar + '%'",
            objConn);
            com.Parameters.AddWithValue("@Dt", Dt);
            com.Parameters.AddWithValue("@SM", sayimDepo);
            com.Parameters.AddWithValue("@SB", sube);  
            com.Parameters.AddWithValue("@bar", bar ?? "");
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Malzeme tablosu datatablo elemanlarına atanıyor.
        /// Malzeme Tablosunda hem ürünler hem de Malzemeler var.
        /// Sadece Malzemeleri getiriyoruz
        /// </summary>
        public DataTable BindMalzeme()
        {
            // olcuBirimiID is the deger1 of the frSabitler 'birim' row whose sabitID equals the
            // item's birim, or 0 if there is none. Birim does the reverse lookup, from deger1 back
            // to sabitID. miktar and toplamTutar start at 0 as decimal(28,8), so the DataTable
            // gets decimal columns for them.
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select urunID as ID,urunAdi,birim,ISNULL((Select deger1 From frSabitler Where sabitID=birim and SabitTipi='birim'),0) as olcuBirimiID,perakendeFiyati as birimFiyat,CONVERT(DECIMAL(28, 8), 0) AS miktar,CONVERT(DECIMAL(28, 8), 0) AS toplamTutar From frUrun where urunMalzeme='M'", objConn);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Report for products in a warehouse and branch between two dates. BindGetirMalzeme runs the
        /// materials report with the same four parameters.
        /// </summary>
        public DataTable BindGetir(string depo, string sube, DateTime tarih1, DateTime tarih2)
        {
            // The dates pass unchanged as @ilkTarih and @sonTarih. Nothing here checks that tarih1
            // is not later than tarih2.
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("sp_depoRaporListUrun", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@subeKodu", sube);
            com.Parameters.AddWithValue("@ilkTarih", tarih1);
            com.Parameters.AddWithValue("@sonTarih", tarih2);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// The DataTable defines no columns of its own, so its columns are whatever the procedure
        /// selects.
        /// </summary>
        public DataTable BindGetirMalzeme(string depo, string sube, DateTime tarih1, DateTime tarih2)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("sp_depoRaporListMalzeme", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@subeKodu", sube);
            com.Parameters.AddWithValue("@ilkTarih", tarih1);
            com.Parameters.AddWithValue("@sonTarih", tarih2);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Profitability for products between two dates. GetGetirMalzeme runs the materials version with
        /// identical parameters.
        /// </summary>
        public DataTable GetGetirUrun(string depo, string sube, DateTime tarih1, DateTime tarih2)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("sp_depoKarlilikUrun", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@subeKodu", sube);
            com.Parameters.AddWithValue("@ilkTarih", tarih1);
            com.Parameters.AddWithValue("@sonTarih", tarih2);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// If the procedure selects no rows, the result is an empty table, not null, because Fill
        /// only adds rows to the table created here.
        /// </summary>
        public DataTable GetGetirMalzeme(string depo, string sube, DateTime tarih1, DateTime tarih2)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("sp_depoKarlilikMalzeme", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@subeKodu", sube);
            com.Parameters.AddWithValue("@ilkTarih", tarih1);
            com.Parameters.AddWithValue("@sonTarih", tarih2);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable GetSayimRapor(string depo, string sube, string malzeme, DateTime tarih1,string sT)
        {
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("sp_sayimRaporu", objConn);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@subeKodu", sube);
            com.Parameters.AddWithValue("@urunMalzeme", malzeme);
            com.Parameters.AddWithValue("@sayimTarihi", tarih1);
            com.Parameters.AddWithValue("@sT", sT);           
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// DepoTabanlı depolara ait veri getiriyor.
        /// </summary>
        /// <param name="depo">Fazla mallar, Sarf Malzemeleri</param>
        /// <param name="malzeme">Malzeme Adı</param>
        public DataTable GetSayim(string depo, string malzeme)
        {
            // Group by sayimTarihi leaves one row for each distinct count date across all items of
            // that depot and type. GetList runs the same SQL but returns lorsanorDepoInf objects.
            SqlConnection objConn = new
            SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
            SqlCommand com = new
            SqlCommand("Select sayimTarihi From frDepoStokTakipDetay d Inner Join frDepoStokTakip t On d.ID=t.ID Where t.sayimDepo=@sayimDepo and t.urunMalzeme=@urunMalzeme Group by sayimTarihi", objConn);
            com.Parameters.AddWithValue("@sayimDepo", depo);
            com.Parameters.AddWithValue("@urunMalzeme", malzeme);
            SqlDataAdapter da = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        #endregion

        #region Dml

        /// <summary>
        /// Save and SaveMalzemeListe take the same three fields. Save runs the product list procedure and
        /// SaveMalzemeListe runs the material list procedure.
        /// </summary>
        public int Save(lorsanorDepoInf value)
        {
            // The using block disposes the DbProvider after the procedure returns, and the int
            // from ExeCuteNonQuery1 is returned as is.
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@sayimTarihi", value.sayimTarihi);
                db.AddParam("@sayimDepo", value.sayimDepo);
                db.AddParam("@subeKodu", value.subeKodu);                
                return db.ExeCuteNonQuery1("sp_DepoUrunListe");
            }
        }

        public int SaveMalzemeListe(lorsanorDepoInf value)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@sayimTarihi", value.sayimTarihi);
                db.AddParam("@sayimDepo", value.sayimDepo);
                db.AddParam("@subeKodu", value.subeKodu);
                return db.ExeCuteNonQuery1("sp_DepoMalzemeListe");
            }
        }

        /// <summary>
        /// Gride Sayım Sonucu Girildiğinde bu sayımın yeni değerleri Detay tablosuna gidiyor.
        /// </summary>
        public int Update(lorsanorDepoInf value)
        {
            // sayimFarki and sayimMiktar are sent as they are set on value. Nothing here derives
            // the difference from the count, and an unset one goes as 0. The type is sent under
            // @malzeme, not @urunMalzeme.
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@ID", value.ID);
                db.AddParam("@sayimTarihi", value.sayimTarihi);
                db.AddParam("@sayimDepo", value.sayimDepo);
                db.AddParam("@malzeme", value.urunMalzeme);
                db.AddParam("@sayimFarki", value.sayimFarki);
                db.AddParam("@sayimMiktar", value.sayimMiktar);
                db.AddParam("@sayimKullanici", value.sayimKullanici);
                return db.ExeCuteNonQuery1("sp_DepoSayimUpdate");
            }
        }

        /// <summary>
        /// Sayma işleminde griddeki kolonda deleteye
        /// basıldığında sayım kaydı siliniyor.
        /// </summary>
        public int Edit(lorsanorDepoInf value)
        {
            // Does not delete the detail row; it only sets sayimMiktar to 0 for that ID and date.
            // Because sayimTarihi stays, the date still appears in GetSayim and GetList and is
            // still counted by CountSayim and found by SonSayim.
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@ID", value.ID);
                db.AddParam("@sayimTarihi", value.sayimTarihi);                
                return db.ExeCuteNonQuery("Update frDepoStokTakipDetay Set sayimMiktar=0 Where ID=@ID and sayimTarihi=@sayimTarihi");
            }
        }

        /// <summary>
        /// Depo Sayım tarihi kaydı yapılıyor.
        /// </summary>
        public int Kaydet(lorsanorDepoInf value)
        {
            // The statement inserts without first looking for a row with the same date, depot and
            // type, so whether a repeat is refused depends on the table.
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@sayimTarihi", value.sayimTarihi);
                db.AddParam("@urunMalzeme", value.urunMalzeme);
                db.AddParam("@sayimDepo", value.sayimDepo);
                return db.ExeCuteNonQuery("Insert Into frDepoSayimTakip(sayimTarihi,sayimDepo,urunMalzeme) Values(@sayimTarihi,@sayimDepo,@urunMalzeme)");
            }
        }

        /// <summary>
        /// Only khSubeKodu and tezgahSatisFisID are read from value. The slip number is a long, the
        /// same type that TezgahPara and TezgahParaTumu take.
        /// </summary>
        public int SaveTezgah(lorsanorDepoInf value)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@khSubeKodu", value.khSubeKodu);
                db.AddParam("@tezgahSatisFisID", value.tezgahSatisFisID);
                return db.ExeCuteNonQuery1("sp_tezgahParaAdd");
            }
        }

        public int SaveMalzeme(lorsanorDepoInf value)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@malzemeID", value.urunMalzemeID);
                db.AddParam("@depo", value.sayimDepo);
                db.AddParam("@islemTarihi", value.ilkTarih);
                db.AddParam("@islemTipi", value.khIslemTipi);
                db.AddParam("@kaynakTipi", value.khIslemKaynagiTipi);
                db.AddParam("@kaynakID", value.khIslemKaynagiID);
                db.AddParam("@miktar", value.sayimMiktar);
                db.AddParam("@birimFiyat", value.alisFiyat);
                db.AddParam("@toplamTutar", value.khIslemTutari);
                db.AddParam("@aciklama", value.khAciklama);
                db.AddParam("@evrakNo", value.evrakNo);
                db.AddParam("@subeKodu", value.subeKodu);
                db.AddParam("@olcuBirimiID", value.olcuBirim);
                db.AddParam("@uretimHesaplananMiktar", value.uretimMiktar);
                db.AddParam("@irsaliyeID", value.irsaliyeID);
                db.AddParam("@transferID", value.transferID);
                return db.ExeCuteNonQuery("Insert Into frMalzemeHareket Values(@malzemeID,@depo,@islemTarihi,@islemTipi,@kaynakTipi,@kaynakID,@miktar,@birimFiyat,@toplamTutar,@aciklama,@evrakNo,@subeKodu,@olcuBirimiID,@uretimHesaplananMiktar,@irsaliyeID,@transferID)");
            }
        }

        /// <summary>
        /// Removes the frDepoTakibi row with value.ID, the same table Count reads. All other fields
        /// of value are ignored.
        /// </summary>
        public int Delete(lorsanorDepoInf value)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@ID", value.ID);
                return db.ExeCuteNonQuery("Delete From frDepoTakibi Where ID=@ID");
            }
        }

        /// <summary>
        /// Ürün/Malzemeye ait sayımlar Silinebiliyor
        /// </summary>
        public int SayimSil(lorsanorDepoInf value)
        {
            // Only the type and depot are sent, so neither a date nor an ID narrows what the
            // procedure removes.
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@urunMalzeme", value.urunMalzeme);
                db.AddParam("@sayimDepo", value.sayimDepo);
                return db.ExeCuteNonQuery1("sp_SayimSil");
            }
        }

        /// <summary>
        /// Depoya ait tüm sayımlar toplu siliniyor
        /// </summary>
        public int SayimDepoSil(lorsanorDepoInf value)
        {
            // value is not read, and the procedure gets no parameters.
            using (DbProvider db = new DbProvider())
            {
                return db.ExeCuteNonQuery1("sp_SayimDepoSil");
            }
        }
        #endregion

        #region Select

        /// <summary>
        /// SqlReader alıp Depo Takip Entity e set ediliyor.
        /// </summary>
        private lorsanorDepoInf GetCat(SqlDataReader rdr)
        {
            // Maps only sayimTarihi, and every other field keeps its default. The row must have a
            // sayimTarihi column, and Convert.ToDateTime throws if that value is DBNull.
            lorsanorDepoInf cat = new lorsanorDepoInf();
            cat.sayimTarihi = Convert.ToDateTime(rdr["sayimTarihi"]);

            return cat;
        }

        /// <summary>
        /// Tüm Sayımlara ait sayım tarihleri getiriliyor.
        /// </summary>
        public IEnumerable<lorsanorDepoInf> GetList(string depo, string malzeme)
        {
            // Returns lazily, so no query runs until the result is enumerated.
            return GetList("Select sayimTarihi From frDepoStokTakipDetay d Inner Join frDepoStokTakip t On d.ID=t.ID Where t.sayimDepo=@sayimDepo and t.urunMalzeme=@urunMalzeme Group by sayimTarihi", depo, malzeme);
        }
        public IEnumerable<lorsanorDepoInf> GetList(string tsql, string depo, string malzeme)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@sayimDepo", depo);
                db.AddParam("@urunMalzeme", malzeme);
                SqlDataReader rdr = db.ExeCuteReader(tsql);
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                        yield return GetCat(rdr);
                }
            }
        }

        /// <summary>
        /// Maps only the first row of the query through GetCat, so that row needs a sayimTarihi
        /// column. When there are no rows it throws a plain Exception instead of returning null.
        /// </summary>
        public lorsanorDepoInf GetByID()
        {
            using (DbProvider db = new DbProvider())
            {
                SqlDataReader rdr = db.ExeCuteReader("Select * From Vats");
                if (rdr.HasRows)
                {
                    rdr.Read();
                    return GetCat(rdr);
                }
                else
                    throw new Exception("Böyle bir kayıt bulunamadı...");
            }
        }

        public int CountSayim(string date, string sayimDepo)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@date", date ?? "");
                db.AddParam("@sayimDepo", sayimDepo ?? "");
                return Convert.ToInt32(db.ExeCuteScaler("Select ISNULL((COUNT(d.sayimTarihi)),0) From frDepoStokTakipDetay d Inner join frDepoStokTakip t On d.ID=t.ID Where d.sayimTarihi <= @date and t.sayimDepo=@sayimDepo"));
            }
        }

        /// <summary>
        /// Gives the same count as CountSayim, narrowed to one type through t.urunMalzeme. Null
        /// arguments become "" and then match only rows that hold an empty string.
        /// </summary>
        public int CountSayimUrunMalzeme(string date, string sayimDepo,string malzeme)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@date", date ?? "");
                db.AddParam("@sayimDepo", sayimDepo ?? "");
                db.AddParam("@urunMalzeme", malzeme ?? "");
                return Convert.ToInt32(db.ExeCuteScaler("Select ISNULL((COUNT(d.sayimTarihi)),0) From frDepoStokTakipDetay d Inner join frDepoStokTakip t On d.ID=t.ID Where d.sayimTarihi <= @date and t.sayimDepo=@sayimDepo and t.urunMalzeme=@urunMalzeme"));
            }
        }

        /// <summary>
        /// Unlike the counts above, this takes a DateTime, reads frDepoTakibi instead of the detail
        /// table, and uses a strict &lt;, so rows dated exactly at date are left out.
        /// </summary>
        public int Count(DateTime date)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@date", date);
                return Convert.ToInt32(db.ExeCuteScaler("Select COUNT(*) From frDepoTakibi Where sayimTarihi < @date"));
            }
        }

        /// <summary>
        /// The argument is matched against deger1 of the 'birim' constants, which is the reverse of
        /// BindMalzeme's olcuBirimiID lookup. If the scalar comes back null, Convert.ToInt32 gives
        /// 0.
        /// </summary>
        public int Birim(string date)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@deger1", date ?? "");
                return Convert.ToInt32(db.ExeCuteScaler("Select sabitID From frSabitler Where SabitTipi ='birim' and  deger1=@deger1"));
            }
        }

        /// <summary>
        /// Returns one more than the highest kaynakID in frMalzemeHareket, for example 42 when the
        /// highest is 41. On an empty table MAX gives NULL, and NULL + 1 is also NULL.
        /// </summary>
        public int Kaynak()
        {
            using (DbProvider db = new DbProvider())
            {
                return Convert.ToInt32(db.ExeCuteScaler("Select Max(kaynakID) + 1 From frMalzemeHareket"));
            }
        }

        public int TezgahPara(long fisID)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@fisID", fisID);
                db.AddParam("@subeKodu", Genel.SubeKodu ?? "");
                // Counts only 'Nakit' payment rows for this slip in the current branch,
                // Genel.SubeKodu. TezgahParaTumu counts all payment types.
                return Convert.ToInt32(db.ExeCuteScaler("SELECT ISNULL((Count(*)),0) FROM frTezgahPara WHERE fisID = @fisID AND subeKodu = @subeKodu and aciklama='Nakit'"));
            }
        }

        /// <summary>
        /// Counts every payment row for the slip in the current branch. Its result is therefore
        /// never below TezgahPara's for the same fisID, which adds the aciklama filter.
        /// </summary>
        public int TezgahParaTumu(long fisID)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@fisID", fisID);
                db.AddParam("@subeKodu", Genel.SubeKodu ?? "");
                return Convert.ToInt32(db.ExeCuteScaler("SELECT ISNULL((Count(*)),0) FROM frTezgahPara WHERE fisID = @fisID AND subeKodu = @subeKodu"));
            }
        }

        public DateTime SonSayim(string date, string sayimDepo)
        {
            using (DbProvider db = new DbProvider())
            {
                db.AddParam("@date", date ?? "");
                db.AddParam("@sayimDepo", sayimDepo ?? "");
                // Top 1 ordered by date descending returns the latest count date. GETDATE()
                // applies only when that row's date is NULL. If no row matches the scalar is null,
                // and Convert.ToDateTime(null) gives DateTime.MinValue.
                return Convert.ToDateTime(db.ExeCuteScaler("Select Top 1 ISNULL((d.sayimTarihi),GETDATE()) From frDepoStokTakipDetay d Inner join frDepoStokTakip t On d.ID=t.ID Where d.sayimTarihi <= @date and t.sayimDepo=@sayimDepo Order By d.sayimTarihi Desc")); 
            }
        }
        #endregion

        /// <summary>
        /// The class holds no fields, so there is nothing to release; this only tells the GC to
        /// skip finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
