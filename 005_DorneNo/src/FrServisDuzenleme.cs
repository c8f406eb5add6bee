using System;
using System.Text;
using SolviRo;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DorneNo
{
    [Serializable]

    public class FrServisDuzenleme
    {
        private string _strSQL;
        private bool _isChanged;
        private bool _isDeleted;
        private long _id = 0;
        private int _servisno = 0;
        private FrDagitimBirimleri _frdagitimbirimiid = null;
        private string _frDagitimBirimiText;
        private long _frbayifirinfabrikaid = 0;
        private string _frBayiFirinText;
        private DateTime _gecerlilikbaslangictarihi = DateTime.MinValue;
        private DateTime _gecerlilikbitistarihi = DateTime.MinValue;

        private bool _kayitYok = true;

        public FrServisDuzenleme()
        {
        }

        public virtual string FrBayiFirinText
        {
            get { return _frBayiFirinText; }
            set { _frBayiFirinText = value; }

        }

        public virtual string FrDagitimBirimiText
        {
            get { return _frDagitimBirimiText; }
            set { _frDagitimBirimiText = value; }
        }

        public virtual long Id
        {
            get { return _id; }
            set
            {
                // Each setter ORs into _isChanged, so the flag stays set once any value really
                // changes and is never cleared here.
                _isChanged |= !(_id == value);
                _id = value;
            }
        }

        public virtual int ServisNo
        {
            get { return _servisno; }
            set
            {
                _isChanged |= !(_servisno == value);
                _servisno = value;
            }
        }

        public virtual FrDagitimBirimleri FrDagitimBirimiid
        {
            get { return _frdagitimbirimiid; }
            set
            {
                // This compares references, so assigning a different instance with the same
                // content still marks the object as changed.
                _isChanged |= !(_frdagitimbirimiid == value);
                _frdagitimbirimiid = value;
            }
        }

        public virtual long FrBayiFirinFabrikaid
        {
            get { return _frbayifirinfabrikaid; }
            set
            {
                _isChanged |= !(_frbayifirinfabrikaid == value);
                _frbayifirinfabrikaid = value;
            }
        }

        public virtual DateTime GecerlilikBaslangicTarihi
        {
            get { return _gecerlilikbaslangictarihi; }
            set
            {
                _isChanged |= _gecerlilikbaslangictarihi != value;
                _gecerlilikbaslangictarihi = value;
            }
        }

        public virtual DateTime GecerlilikBitisTarihi
        {
            get { return _gecerlilikbitistarihi; }
            set
            {
                _isChanged |= _gecerlilikbitistarihi != value;
                _gecerlilikbitistarihi = value;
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

        public virtual void MarkAsDeleted()
        {
            _isDeleted = true;
            _isChanged = true;
        }

        /// <summary>
        /// Equality depends only on Id and the exact runtime type, so two unsaved objects with Id 0
        /// are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if ((obj == null) || (obj.GetType() != GetType())) return false;
            FrServisDuzenleme castObj = (FrServisDuzenleme)obj;
            return (castObj != null) &&
                (_id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // Because the seed is multiplied rather than added, the hash is 1539 *
            // _id.GetHashCode(), and every object with Id 0 hashes to 0.
            hash = 27 * hash * _id.GetHashCode();
            return hash;
        }


        	
		/// <summary>
		/// This adds one route assignment starting on the login date and valid for 3650 days after
		/// it. Any failure returns false and the exception is dropped.
		/// </summary>
		public bool save(object servisNo, object dagitimBirimiId, object bayiNo)
		{
            DateTime sonTarih = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi2(GlobalDegiskenler.logindatetime, 3650);
			
			string strSQL = @"Insert into frServisDuzenleme(servisNo,frDagitimBirimiID,
                                    frBayiFirinFabrikaID, subeKodu, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi) 
                                    values(@servisNo,@dagitimBirimi,@bayiID, @subeKodu, @gecerlilikBaslangicTarihi, @gecerlilikBitisTarihi)";
            try
            {
                        SqlParameter[] pr = new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.VarChar, servisNo),
                            Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimiId),
                            Genel.baglanti.SetParameter("@bayiID", SqlDbType.VarChar, bayiNo),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@gecerlilikBaslangicTarihi", SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.ToShortDateString()),
                            Genel.baglanti.SetParameter("@gecerlilikBitisTarihi", SqlDbType.DateTime, sonTarih)  
                                                                                                               
                            
                        };

                                Genel.baglanti.Kaydet(strSQL, pr);

                                    return true;

            }
            catch
            {
                return false;
            }
            finally{

            }
		}

        /// <summary>
        /// The last grid row is skipped (RowCount - 1). The values are read from columns 0, 1 and
        /// 3. If one insert fails, the method returns false, and the rows inserted before it stay
        /// saved.
        /// </summary>
        public bool save(System.Windows.Forms.DataGridView dgwAdi)
        {
            string strSQL = @"Insert into frServisDuzenleme(servisNo,frDagitimBirimiID,frBayiFirinFabrikaID,subeKodu) 
                                    values(@servisNo,@dagitimBirimi,@bayiID, @subeKodu)";
            try
            {
                for (int a = 0; a < dgwAdi.RowCount - 1; a++)
                {
                    SqlParameter[] pr = new SqlParameter[] 
                    {
                        Genel.baglanti.SetParameter("@servisNo", SqlDbType.VarChar, dgwAdi[0, a].Value),
                        Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dgwAdi[1, a].Value),
                        Genel.baglanti.SetParameter("@bayiID", SqlDbType.VarChar, dgwAdi[3, a].Value),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                    };
                    Genel.baglanti.Kaydet(strSQL, pr);
                }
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

        public bool update(long byID)
        {
            // sonTarih is computed here but not used in this method.
            DateTime sonTarih = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi2(GlobalDegiskenler.logindatetime, 365);
            // This ends the validity of every route row for the dealer on the login date, written
            // as y-M-d. byID is a long, so only digits reach the SQL.
            string strSQL = @"UPDATE frServisDuzenleme SET gecerlilikBitisTarihi ='"+ GlobalDegiskenler.logindatetime.Value.Year.ToString() + "-" + GlobalDegiskenler.logindatetime.Value.Month.ToString() + "-" + GlobalDegiskenler.logindatetime.Value.Day.ToString() + "' WHERE frBayiFirinFabrikaID=" + byID.ToString();
                        try
                {
                        Genel.baglanti.Kaydet(strSQL);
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

        public bool delete(long byID)
        {
            return true;
        }

        /// <summary>
        /// This lists each distribution unit on the branch's routes once, with its service number,
        /// ordered by servisno. A failure is shown to the user and returns false, leaving dt empty.
        /// </summary>
        public bool goster(out DataTable dt)
        {
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            String strSqlx = "";
            stb.Append("Select DISTINCT (frDagitimBirimleri.ID),dagitimBirimi,frServisDuzenleme.servisNo,frServisDuzenleme.subeKodu ");
            stb.Append("FROM frDagitimBirimleri INNER JOIN ");
            stb.Append("frServisDuzenleme ON frDagitimBirimleri.ID = frServisDuzenleme.frDagitimBirimiID AND frServisDuzenleme.subeKodu=@subeKodu order by servisno");
            strSqlx = stb.ToString();
            dt = new DataTable();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(strSqlx, new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) });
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
        public bool Kontrol()
        {

            return Kontrol(GlobalDegiskenler.logindatetime.Value);
        }
        /// <summary>
        /// This returns true when shipment rows already exist for the date, which means nothing
        /// should be created, and false when they should be built. For a date other than today,
        /// answering No at the prompt also returns true, so creation is skipped.
        /// </summary>
        public bool Kontrol(DateTime tarih)
        {
            // A trailing "%" makes the LIKE match every servisTarihi that starts with the date
            // prefix, whatever time follows.
            string srtTarih = clsTarihIslemleri.tarihFormatiYapAramaIcin(tarih) + "%";

            _strSQL = "SELECT servisTarihi FROM frSevkiyat WHERE subeKodu = @subeKodu AND (servisTarihi LIKE @servisTarihi)";

            SqlDataReader dr = Genel.baglanti.drKayitGetir(_strSQL, new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, srtTarih)
            });

            Boolean durum = dr.HasRows;

            dr.Close();

            if (durum == true)
            {
                return true;

            }
            else
            {
                // The prompt appears only for a past or future date. For today the method returns
                // false without asking.
                if (tarih.Date < DateTime.Now.Date || tarih.Date > DateTime.Now.Date)
                {
                    if (MesajKutusu.Goster("Sevkiyat dosyalari bulunamadi, geçmis/gelecek tarihli islem yapiyorsunuz. " + Environment.NewLine
                                            + "Yinede sevkiyat dosyasini olusturmak istiyormusunuz.", @"Önemli Uyari!",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public void Yarat(object servisNo, object dagitimBirimi)
        {
            Yarat(servisNo, dagitimBirimi, GlobalDegiskenler.logindatetime.Value);
        }

        /// <summary>
        /// This rebuilds the branch's whole route table. Every existing row for subeKodu is deleted
        /// first, and then each active dealer of type 1 that has a distribution unit and at least
        /// one active purchase is put on route 1. Validity runs from 1 January of the current year
        /// until kAy months from now.
        /// </summary>
        public void ServisOlustur(int kAy)
        {
            Genel.baglanti.TekDeger("DELETE FROM frServisDuzenleme WHERE subeKodu = @subeKodu ",
                                   new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) });
            Genel.baglanti.TekDeger(@"INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi, subeKodu, dagitimBirimiAdi, bayiAdi)
                                    SELECT 
                                    1,
                                    frDagitimBirimleri.ID,
                                    frBayiFirinFabrika.ID, 
                                    @basla,
                                    @bitis, 
                                    @subeKodu, 
                                    frBayiFirinFabrika.dagitimBirimi,
                                    frBayiFirinFabrika.firinBayi
                                    
                                    FROM frBayiFirinFabrika
                                    LEFT JOIN frDagitimBirimleri 
                                    ON frDagitimBirimleri.dagitimBirimi = frBayiFirinFabrika.dagitimBirimi 
                                    AND frDagitimBirimleri.subeKodu = frBayiFirinFabrika.subeKodu
                                    WHERE
                                    frBayiFirinFabrika.bayiCinsiID = 1 AND
                                    frBayiFirinFabrika.aktifPasif = 1 AND
                                    frBayiFirinFabrika.dagitimBirimi IS NOT NULL AND
                                    frBayiFirinFabrika.dagitimBirimi <> '' AND
                                    frBayiFirinFabrika.ID IN (SELECT bayiID FROM frBayiAlis WHERE aktif = 1) AND
                                    frBayiFirinFabrika.subeKodu = @subeKodu ",
                                   new SqlParameter[]
                                   {
                                       Genel.baglanti.SetParameter("@basla", SqlDbType.DateTime, new DateTime(DateTime.Now.Year,1,1)),
                                       Genel.baglanti.SetParameter("@bitis", SqlDbType.DateTime, DateTime.Now.AddMonths(kAy)),
                                       Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                                   });
        }

        public void Yarat(object servisNo, object dagitimBirimi, DateTime tarih)
        {
            // Files can be built only up to 31 January of the year after the working year
            // (calismaYili). For example, with calismaYili 2023 the last allowed date is
            // 2024-01-31, and anything later first needs the year-end carry-over.
            if (tarih.Year >= Genel.calismaYili)
                if (tarih > new DateTime(Genel.calismaYili + 1, 01, 31))
                {
                    MesajKutusu.Goster("DEVIR YAPMADAN SEVKIYAT DOSYALARINI OLUSTURAMAZSINIZ!");
                    return;
                }

            

            // Three forms of the date are used. aramaTarih is the stored servisTarihi and
            // createDate, aramaTarih1 (the next day) selects pending orders, and aramaTarih2
            // (y-M-d without zero padding) is compared against the validity window.
            string aramaTarih = clsTarihIslemleri.tarihFormatiYapKayitIcin(tarih);
            string aramaTarih1 = clsTarihIslemleri.tarihFormatiYapKayitIcin(tarih.AddDays(1));
            int kontrol;

            string aramaTarih2 = tarih.Year.ToString() + "-" + tarih.Month.ToString() + "-" + tarih.Day.ToString();

            // This returns one row per route, dealer and active product that has a positive
            // purchase price and is valid on the date. The pending-order quantity for the next day
            // is taken from frSiparis, or 0 if there is none. The INNER JOIN to frSabitler drops
            // any product without a VAT rate. A null servisNo or dagitimBirimi leaves that filter
            // out.
            _strSQL = @"SELECT " + Environment.NewLine +
                        "   frServisDuzenleme.servisNo, " + Environment.NewLine +
                        "   frServisDuzenleme.frDagitimBirimiID, " + Environment.NewLine +
                        "   frServisDuzenleme.subeKodu, " + Environment.NewLine +
                        "   frBayiFirinFabrika.firinBayi, " + Environment.NewLine +
                        "   frBayiFirinFabrika.unvan, " + Environment.NewLine +
                        "   frBayiFirinFabrika.ID, " + Environment.NewLine +
                        "   frServisDuzenleme.frBayiFirinFabrikaID, " + Environment.NewLine +
                        "   frDagitimBirimleri.dagitimBirimi, " + Environment.NewLine +
                        "   frUrun.urunAdi, " + Environment.NewLine +
                        "   frBayiAlis.alisFiyati, " + Environment.NewLine +
                        "   frBayiAlis.kdvDahil, " + Environment.NewLine +
                        "   frSabitler.deger1, " + Environment.NewLine +
                        "   frUrun.urunID, " + Environment.NewLine +
                        "   frBayiAlis.urunPerakendeFiyat, " + Environment.NewLine +
                        "   frServisDuzenleme.subeKodu, " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.servisSira, " + Environment.NewLine +
                        "   ISNULL((SELECT frSiparis.miktar FROM frSiparis WHERE " + Environment.NewLine +
                        "       frSiparis.tarih = dbo.KISATARIH(dbo.TARIHDONUSTUR(@siparisTarihi)) AND " + Environment.NewLine +
                        "       frSiparis.servisNo = frServisDuzenleme.servisNo AND " + Environment.NewLine +
                        "       frSiparis.dagitimBirimi = frDagitimBirimleri.dagitimBirimi AND " + Environment.NewLine +
                        "       frSiparis.bayiID = frBayiFirinFabrika.ID AND " + Environment.NewLine +
                        "       frSiparis.urunID = frUrun.urunID), 0) AS siparisMiktari " + Environment.NewLine +
                        "FROM dbo.frBayiFirinFabrika " + Environment.NewLine +
                        "INNER JOIN dbo.frServisDuzenleme " + Environment.NewLine +
                        "   INNER JOIN dbo.frDagitimBirimleri " + Environment.NewLine +
                        "       ON dbo.frServisDuzenleme.frDagitimBirimiID = dbo.frDagitimBirimleri.ID " + Environment.NewLine +
                        "   ON dbo.frBayiFirinFabrika.ID = dbo.frServisDuzenleme.frBayiFirinFabrikaID " + Environment.NewLine +
                        "LEFT JOIN dbo.frBayiAlis " +
                        "   ON dbo.frBayiFirinFabrika.ID = dbo.frBayiAlis.bayiID AND " +
                        "   dbo.frBayiAlis.aktif = 1 " +
                        "LEFT JOIN dbo.frUrun " +
                        "   ON dbo.frUrun.urunID = dbo.frBayiAlis.urunIDFK " + Environment.NewLine +
                        "INNER JOIN dbo.frSabitler " + Environment.NewLine +
                        "   ON dbo.frUrun.kdvOranID = dbo.frSabitler.sabitID " + Environment.NewLine +
                        "WHERE " + (servisNo != null ? "dbo.frServisDuzenleme.servisNo = @servisNo AND " : "") +
                        (dagitimBirimi != null ? "dbo.frDagitimBirimleri.dagitimBirimi = @dagitimBirimi AND " : "") + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.aktifPasif = '1' AND " + Environment.NewLine +
                        "   dbo.frUrun.aktifPasif = '1' AND " + Environment.NewLine +
                        "    dbo.frBayiAlis.alisFiyati > 0 AND " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.gecerlilikBaslangicTarihi <= @aramaTarih AND " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.gecerlilikBitisTarihi >= @aramaTarih AND " + Environment.NewLine +
                        "   dbo.frDagitimBirimleri.subeKodu = @subeKodu AND " + Environment.NewLine +
                        "   frBayiFirinFabrika.subeKodu=@subeKodu AND " + Environment.NewLine +
                        "   frServisDuzenleme.subeKodu=@subeKodu " + Environment.NewLine +
                        "ORDER BY servisNo, dagitimBirimi, firinBayi, urunAdi";

            SqlParameter[] sorguPr = new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@servisNo", SqlDbType.VarChar, servisNo ?? (object)DBNull.Value),
                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? (object)DBNull.Value),
                Genel.baglanti.SetParameter("@siparisTarihi", SqlDbType.VarChar, aramaTarih1),
                Genel.baglanti.SetParameter("@aramaTarih", SqlDbType.VarChar, aramaTarih2),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
            };

            DataTable dtbl = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtbl, _strSQL, sorguPr);

            // Each row is inserted on its own, and a failure is swallowed so the remaining rows
            // still go in. Nothing here checks whether a row for the same day already exists, so
            // calling this twice duplicates the shipments.
            foreach (DataRow dr in dtbl.Rows)
            {
                string strSQL = @"INSERT INTO frSevkiyat (servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,
                   frBayiNo,frBayiAdi,urunNO,urunAdi,depo,satisMiktari,satisMiktari2Birim,perakendeFiyati,ondalikFiyati,kdvDurumu,
                   kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,
                   changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, frBayiAdi1,siparisMiktari,siparisMiktari2Birim,teslimTarihi, servisSira)
                   VALUES (@servisTarihi,@servisNo,@dagitimBirimiId,@DagitimBirimiAdi,@frBayiNo
                           ,@frBayiAdi, @urunNO, @urunAdi,@depo, @satisMiktari, @satisMiktari2Birim, @perakendeFiyati, @ondalikFiyati, @kdvDurumu
                           ,@kdvTutari,@kdvOrani,@toplamTutar,@toplamIadeTutari, @tahsilatTutari, @createDate 
                           ,@createUser, @changeDate, @changeUser, @iadeMiktari, @faturaSeriNo, @faturaSiraNo, @subeKodu
                           ,@irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1,@siparisMiktari,@siparisMiktari2Birim,@teslimTarihi, @servisSira)";

                try
                {
                    // kontrol is computed here but not used in this method. The servisSira
                    // parameter below maps DBNull to 0 directly.
                    if (dr["servisSira"].ToString() == "")
                        kontrol = 0;
                    else
                        kontrol = int.Parse(dr["servisSira"].ToString());

                    SqlParameter[] pr = new SqlParameter[]
                    {
                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, aramaTarih),
                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, int.Parse(dr["servisNo"].ToString())),
                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, long.Parse(dr["frDagitimBirimiID"].ToString())),
                            Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, dr["dagitimBirimi"].ToString()),
                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, long.Parse(dr["frBayiFirinFabrikaID"].ToString())),
                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, dr["firinBayi"].ToString()),
                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, long.Parse(dr["urunID"].ToString())),
                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, dr["urunAdi"].ToString()),
                            Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@satisMiktari2Birim", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, decimal.Parse(dr["urunPerakendeFiyat"].ToString())),
                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, decimal.Parse(dr["alisFiyati"].ToString())),
                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.VarChar, dr["kdvDahil"].ToString()),
                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, int.Parse(dr["deger1"].ToString())),
                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, aramaTarih),
                            Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User),
                            Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@iadeMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, dr["unvan"].ToString()),
                            Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, decimal.Parse(dr["siparisMiktari"].ToString())),
                            Genel.baglanti.SetParameter("@siparisMiktari2Birim", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, DateTime.Parse(tarih.ToShortDateString()).AddDays(1)),
                            Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, dr["servisSira"] == DBNull.Value ? 0 : dr["servisSira"])

                    };
                    Genel.baglanti.Kaydet(strSQL, pr);
                }
                catch (Exception ex)
                {

                    ex.ToString();

                }
            }

        }

        /// <summary>
        /// This adds the missing shipment rows for one dealer on one service route for date gtar. A
        /// row is inserted only when no row with the same date, route, unit, dealer, product and
        /// branch already exists, so repeated calls are idempotent.
        /// </summary>
        public void BayiGuncelle(long bayiID, int servisNo, DateTime gtar)
        {
            int kontrol;

            string aramaTarih2 = gtar.Year.ToString() + "-" + gtar.Month.ToString() + "-" + gtar.Day.ToString();

            // bayiID and servisNo are concatenated into the SQL as numbers. Both are numeric
            // types, so no text gets in through them. Unlike Yarat, missing prices fall back to 0,
            // and the retail price falls back to the product's own price.
            _strSQL = "SELECT " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.servisNo, " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.frDagitimBirimiID, " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.subeKodu, " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.firinBayi, " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.unvan, " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.ID, " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.frBayiFirinFabrikaID, " + Environment.NewLine +
                        "   dbo.frDagitimBirimleri.dagitimBirimi, " + Environment.NewLine +
                        "   dbo.frUrun.urunAdi, " + Environment.NewLine +
                        "   ISNULL(dbo.frBayiAlis.alisFiyati, 0) AS alisFiyati, " + Environment.NewLine +
                        "   ISNULL(dbo.frBayiAlis.kdvDahil, CONVERT(BIT, 0)) AS kdvDahil, " + Environment.NewLine +
                        "   dbo.frSabitler.deger1, " + Environment.NewLine +
                        "   dbo.frUrun.urunID, " + Environment.NewLine +
                        "   ISNULL(dbo.frBayiAlis.urunPerakendeFiyat, dbo.frUrun.perakendeFiyati) AS urunPerakendeFiyat, " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.servisSira " + Environment.NewLine +
                        "FROM dbo.frBayiAlis " + Environment.NewLine +
                        "LEFT JOIN dbo.frUrun ON dbo.frUrun.urunID = dbo.frBayiAlis.urunIDFK AND dbo.frBayiAlis.bayiID = " + bayiID.ToString() + " " + Environment.NewLine +
                        "LEFT JOIN dbo.frBayiFirinFabrika ON dbo.frBayiFirinFabrika.ID = " + bayiID.ToString() + " " + Environment.NewLine +
                        "LEFT JOIN dbo.frServisDuzenleme ON " + Environment.NewLine +
                        "   dbo.frBayiFirinFabrika.ID = dbo.frServisDuzenleme.frBayiFirinFabrikaID AND " + Environment.NewLine +
                        "   dbo.frServisDuzenleme.servisNo = " + servisNo.ToString() + " AND " + Environment.NewLine +
                        "   frServisDuzenleme.subeKodu= @subeKodu " + Environment.NewLine +
                        "LEFT JOIN dbo.frDagitimBirimleri ON dbo.frServisDuzenleme.frDagitimBirimiID = dbo.frDagitimBirimleri.ID " + Environment.NewLine +
                        "LEFT JOIN dbo.frSabitler ON dbo.frUrun.kdvOranID = dbo.frSabitler.sabitID " + Environment.NewLine +
                        "WHERE dbo.frUrun.aktifPasif = '1' AND dbo.frBayiAlis.aktif = 1 AND frServisDuzenleme.subeKodu = @subeKodu " + Environment.NewLine +
                        "ORDER BY servisNo, dagitimBirimi, firinBayi, urunAdi" + Environment.NewLine;

            DataTable dtbl = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtbl, _strSQL, new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) });

            foreach (DataRow dr in dtbl.Rows)
            {
                // The existence check matches servisTarihi with LIKE on the search form of gtar,
                // so a row counts as existing whatever time part it was stored with.
                int kayitVarMi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE " +
                                                                       "   servisTarihi LIKE @servisTarihi and " +
                                                                       "   servisNo = @servisNo and " +
                                                                       "   dagitimBirimiId = @dagitimBirimiId and " +
                                                                       "   frBayiNo = @frBayiNo and " +
                                                                       "   urunNO = @urunNO AND " +
                                                                       "   subeKodu = @subeKodu",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrhforsearch(gtar)),
                        Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, int.Parse(dr["servisNo"].ToString())),
                        Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, long.Parse(dr["frDagitimBirimiID"].ToString())),
                        Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, long.Parse(dr["frBayiFirinFabrikaID"].ToString())),
                        Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, long.Parse(dr["urunID"].ToString())),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                    }));

                
                // Only absent rows are inserted, and the order quantity is always 0 here. Insert
                // failures are swallowed, so one bad row does not stop the others.
                if (kayitVarMi == 0)
                {

                    string strSQL = @"INSERT INTO frSevkiyat (servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,
                   frBayiNo,frBayiAdi,urunNO,urunAdi,depo,satisMiktari,perakendeFiyati,ondalikFiyati,kdvDurumu,
                   kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,
                   changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, frBayiAdi1,siparisMiktari,teslimTarihi,  servisSira)
                   VALUES (@servisTarihi,@servisNo,@dagitimBirimiId,@DagitimBirimiAdi,@frBayiNo
                           ,@frBayiAdi, @urunNO, @urunAdi,@depo, @satisMiktari, @perakendeFiyati, @ondalikFiyati, @kdvDurumu
                           ,@kdvTutari,@kdvOrani,@toplamTutar,@toplamIadeTutari, @tahsilatTutari, @createDate 
                           ,@createUser, @changeDate, @changeUser, @iadeMiktari, @faturaSeriNo, @faturaSiraNo, @subeKodu
                           ,@irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1,@siparisMiktari,@teslimTarihi, @servisSira)";

                    try
                    {
                        if (dr["servisSira"].ToString() == "")
                            kontrol = 0;
                        else
                            kontrol = int.Parse(dr["servisSira"].ToString());

                        SqlParameter[] pr = new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(gtar)),
                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, int.Parse(dr["servisNo"].ToString())),
                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, long.Parse(dr["frDagitimBirimiID"].ToString())),
                            Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, dr["dagitimBirimi"].ToString()),
                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, long.Parse(dr["frBayiFirinFabrikaID"].ToString())),
                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, dr["firinBayi"].ToString()),
                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, long.Parse(dr["urunID"].ToString())),
                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, dr["urunAdi"].ToString()),
                            Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, decimal.Parse(dr["urunPerakendeFiyat"].ToString())),
                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, decimal.Parse(dr["alisFiyati"].ToString())),
                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.VarChar, dr["kdvDahil"].ToString()),
                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, int.Parse(dr["deger1"].ToString())),
                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, Fonksiyonlar.gettrh(gtar)),
                            Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User),
                            Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@iadeMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, dr["subeKodu"]),
                            Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, dr["unvan"].ToString()),
                            Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, gtar.AddDays(1)),
                            Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, kontrol)
                        };

                        Genel.baglanti.Kaydet(strSQL, pr);

                    }
                    catch
                    { }
                    
                }
                _kayitYok = true;
            }
        }

        /// <summary>
        /// This fills in missing shipment rows for the login date across every route valid that
        /// day. Unlike BayiGuncelle, the existence check does not filter by subeKodu.
        /// </summary>
        public void Guncelle()
        {
            int kontrol;

            string aramaTarih2 = GlobalDegiskenler.logindatetime.Value.Year.ToString() + "-" + GlobalDegiskenler.logindatetime.Value.Month.ToString() + "-" +
                                 GlobalDegiskenler.logindatetime.Value.Day.ToString();

            _strSQL = @"SELECT 
                    dbo.frServisDuzenleme.servisNo,
                    dbo.frServisDuzenleme.frDagitimBirimiID, 
                    dbo.frServisDuzenleme.subeKodu,
                    dbo.frBayiFirinFabrika.firinBayi, 
                    dbo.frBayiFirinFabrika.unvan, 
                    dbo.frBayiFirinFabrika.ID, 
                    dbo.frServisDuzenleme.frBayiFirinFabrikaID, 
                    dbo.frDagitimBirimleri.dagitimBirimi, 
                    dbo.frUrun.urunAdi, 
                    dbo.frBayiAlis.alisFiyati, 
                    dbo.frBayiAlis.kdvDahil, 
                    dbo.frSabitler.deger1, 
                    dbo.frUrun.urunID, 
                    dbo.frBayiAlis.urunPerakendeFiyat,
                    frServisDuzenleme.subeKodu,
                    dbo.frBayiFirinFabrika.servisSira
                    FROM dbo.frBayiFirinFabrika INNER JOIN
                      dbo.frServisDuzenleme INNER JOIN
                      dbo.frDagitimBirimleri ON dbo.frServisDuzenleme.frDagitimBirimiID = dbo.frDagitimBirimleri.ID ON dbo.frBayiFirinFabrika.ID = dbo.frServisDuzenleme.frBayiFirinFabrikaID
                    LEFT JOIN dbo.frBayiAlis ON dbo.frBayiFirinFabrika.ID = dbo.frBayiAlis.bayiID AND dbo.frBayiAlis.aktif = 1 LEFT JOIN dbo.frUrun ON dbo.frUrun.urunID = dbo.frBayiAlis.urunIDFK INNER JOIN dbo.frSabitler ON dbo.frUrun.kdvOranID = dbo.frSabitler.sabitID
                    WHERE dbo.frBayiFirinFabrika.aktifPasif = '1' AND
                      dbo.frUrun.aktifPasif = '1' AND 
                       dbo.frBayiAlis.alisFiyati > 0 AND
                        
                      dbo.frServisDuzenleme.gecerlilikBaslangicTarihi <= @aramaTarih AND
                      dbo.frServisDuzenleme.gecerlilikBitisTarihi >= @aramaTarih AND
                      dbo.frDagitimBirimleri.subeKodu = @subeKodu AND frBayiFirinFabrika.subeKodu=@subeKodu AND frServisDuzenleme.subeKodu=@subeKodu 
                    ORDER BY servisNo, dagitimBirimi, firinBayi, urunAdi";

            DataTable dtbl = new DataTable();

            Genel.baglanti.dtVeriDoldur(dtbl, _strSQL, new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@aramaTarih", SqlDbType.VarChar, aramaTarih2),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
            });

            foreach (DataRow dr in dtbl.Rows)
            {
                // The first 8 characters of loginislemTarihi plus "%" form the date pattern. For
                // example, "20240515…" becomes "20240515%", matching any time on that day.
                int kayitVarMi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE servisNo = @servisNo AND servisTarihi like @servisTarihi AND dagitimBirimiId = @dagitimBirimiId AND frBayiNo = @frBayiNo AND urunNO = @urunNO",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi.Substring(0, 8) + "%"),
                        Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, int.Parse(dr["servisNo"].ToString())),
                        Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, long.Parse(dr["frDagitimBirimiID"].ToString())),
                        Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, long.Parse(dr["frBayiFirinFabrikaID"].ToString())),
                        Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, long.Parse(dr["urunID"].ToString()))
                    }));

                // _kayitYok is set from this row's count. It is reset to true after each row, so
                // the last value never carries over into the next check.
                if (kayitVarMi == 0)
                    _kayitYok = true;
                else
                    _kayitYok = false;

                if (_kayitYok)
                {
                    string strSQL = @"INSERT INTO frSevkiyat (servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,
                   frBayiNo,frBayiAdi,urunNO,urunAdi,depo,satisMiktari,satisMiktari2Birim,perakendeFiyati,ondalikFiyati,kdvDurumu,
                   kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,
                   changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, frBayiAdi1,siparisMiktari,siparisMiktari2Birim,teslimTarihi,  servisSira)
                   VALUES (@servisTarihi,@servisNo,@dagitimBirimiId,@DagitimBirimiAdi,@frBayiNo
                           ,@frBayiAdi, @urunNO, @urunAdi,@depo, @satisMiktari, @satisMiktari2Birim, @perakendeFiyati, @ondalikFiyati, @kdvDurumu
                           ,@kdvTutari,@kdvOrani,@toplamTutar,@toplamIadeTutari, @tahsilatTutari, @createDate 
                           ,@createUser, @changeDate, @changeUser, @iadeMiktari, @faturaSeriNo, @faturaSiraNo, @subeKodu
                           ,@irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1,@siparisMiktari,@siparisMiktari2Birim,@teslimTarihi, @servisSira)";

                    try
                    {
                        if (dr["servisSira"].ToString() == "")
                            kontrol = 0;
                        else
                            kontrol = int.Parse(dr["servisSira"].ToString());


                        SqlParameter[] pr = new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi),
                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, int.Parse(dr["servisNo"].ToString())),
                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, long.Parse(dr["frDagitimBirimiID"].ToString())),
                            Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, dr["dagitimBirimi"].ToString()),
                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, long.Parse(dr["frBayiFirinFabrikaID"].ToString())),
                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, dr["firinBayi"].ToString()),
                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, long.Parse(dr["urunID"].ToString())),
                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, dr["urunAdi"].ToString()),
                            Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@satisMiktari2Birim", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, decimal.Parse(dr["urunPerakendeFiyat"].ToString())),
                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, decimal.Parse(dr["alisFiyati"].ToString())),
                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.VarChar, dr["kdvDahil"].ToString()),
                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, int.Parse(dr["deger1"].ToString())),
                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi),
                            Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User),
                            Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@iadeMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.VarChar, ""),
                            Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, dr["unvan"].ToString()),
                            Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@siparisMiktari2Birim", SqlDbType.Decimal, 0),
                            Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, DateTime.Parse(GlobalDegiskenler.logindatetime.Value.ToShortDateString()).AddDays(1)),
                            Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, kontrol)
                        };

                        Genel.baglanti.Kaydet(strSQL, pr);

                    }
                    catch
                    { }

                }
                _kayitYok = true;
            }

        }

        /// <summary>
        /// This builds the shared parameter set for sil and silResmi. A null service number or
        /// distribution unit is bound as DBNull so the parameter list has the same shape whether or
        /// not its filter clause is present. The date pattern comes from
        /// GlobalDegiskenler.aramaTarihi.
        /// </summary>
        private SqlParameter[] silParametreleri(object servisNo, object dagitimBirimi)
        {
            return new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@servisNo", SqlDbType.VarChar, servisNo ?? (object)DBNull.Value),
                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? (object)DBNull.Value),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi)
            };
        }

        public void sil(object servisNo, object dagitimBirimi,bool dagitim)
        {
            clsBakiyeIslemleriZT acik = new clsBakiyeIslemleriZT();
            DataTable gdrtbl = new DataTable();

            // An optional filter is added only when its argument is non-null, and each added
            // clause ends in AND, so the fixed conditions must stay last. The rows are read before
            // the DELETE because each row's totals are needed to reverse the dealer balances.
            Genel.baglanti.dtVeriDoldur(gdrtbl, "SELECT * FROM frSevkiyat WHERE " + (servisNo != null ? "servisNo = @servisNo AND " : "") +
                                                (dagitimBirimi != null ? "DagitimBirimiAdi = @dagitimBirimi AND " : "") +
                                                "   subeKodu=@subeKodu AND " +
                                                "   DagitimBirimiAdi <> 'FATURA' AND " +
                                                "   servisTarihi LIKE @aramaTarihi",
                                                silParametreleri(servisNo, dagitimBirimi));

            foreach (DataRow dr in gdrtbl.Rows)
            {
                // Each deleted shipment reverses three balance entries: toplamTutar comes off the
                // debit side, and toplamIadeTutari and tahsilatTutari come off the credit side.
                // The period is characters 4-5 of loginislemTarihi, for example "05" from a value
                // starting "202405…". A NULL amount counts as 0 through DBValue.
                acik.BorcDonemTutarEksilt("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["toplamTutar"], 0).ToString()));
                acik.AlacakDonemTutarEksilt("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["toplamIadeTutari"], 0).ToString()));
                acik.AlacakDonemTutarEksilt("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["tahsilatTutari"], 0).ToString()));
                
            }


            // This WHERE clause must stay identical to the SELECT above, so that exactly the rows
            // whose balances were reversed are the ones deleted. Rows whose DagitimBirimiAdi is
            // 'FATURA' are always kept.
            Genel.baglanti.Kaydet("DELETE FROM frSevkiyat WHERE " + (servisNo != null ? "servisNo = @servisNo AND " : "") +
                (dagitimBirimi != null ? "DagitimBirimiAdi = @dagitimBirimi AND " : "") +
                "   subeKodu=@subeKodu AND " +
                "   DagitimBirimiAdi <> 'FATURA' AND " +
                "   servisTarihi LIKE @aramaTarihi",
                silParametreleri(servisNo, dagitimBirimi));

            // The matching frDagitimBirimiKontrol rows are cleared only when the caller asks for
            // it, using the same service, unit and date filters on the dk-prefixed columns.
            if (dagitim == true)
            {
                Genel.baglanti.Kaydet("DELETE FROM frDagitimBirimiKontrol WHERE " + (servisNo != null ? "dkServisNo = @servisNo AND " : "") +
                    (dagitimBirimi != null ? "dkDagitimBirimi = @dagitimBirimi AND " : "") +
                    "   dkSubeKodu=@subeKodu AND " +
                    "   dkTarih LIKE @aramaTarihi",
                    silParametreleri(servisNo, dagitimBirimi));
            }
        }

        public void silResmi(object servisNo, object dagitimBirimi)
        {
            clsBakiyeIslemleriZT acik = new clsBakiyeIslemleriZT();
            DataTable gdrtbl = new DataTable();

            // Here servisNo and dagitimBirimi are tested against "" rather than null, unlike sil.
            // The != compares object references, so only the interned empty literal drops a
            // filter; a null value keeps the filter and binds DBNull, which matches no rows.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Offline, gdrtbl, "SELECT * FROM frSevkiyat WHERE " +
                                                " servisTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu" +
                                                (servisNo != "" ? " AND servisNo = @servisNo" : "") +
                                                (dagitimBirimi != "" ? " AND DagitimBirimiAdi = @dagitimBirimi" : ""),
                                                silParametreleri(servisNo, dagitimBirimi));

            foreach (DataRow dr in gdrtbl.Rows)
            {
                // As in sil, a NULL amount counts as 0 through DBValue.
                acik.BorcDonemTutarEksiltResmi("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["toplamTutar"], 0).ToString()));
                acik.AlacakDonemTutarEksiltResmi("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["toplamIadeTutari"], 0).ToString()));
                acik.AlacakDonemTutarEksiltResmi("Bayi", int.Parse(dr["frBayiNo"].ToString()), Genel.calismaYili, GlobalDegiskenler.loginislemTarihi.Substring(4, 2), decimal.Parse(Fonksiyonlar.DBValue(dr["tahsilatTutari"], 0).ToString()));
            }

            // This DELETE uses the same filters as the Offline SELECT above, so the rows removed
            // are the ones whose balances were just reversed.
            Genel.baglanti.Kaydet(BaglantiTipi.Offline, "DELETE FROM frSevkiyat WHERE " +
                                                        "   subeKodu=@subeKodu AND " +
                                                        "   servisTarihi LIKE @aramaTarihi" +
                                                        (servisNo != "" ? " AND servisNo = @servisNo" : "") +
                                                        (dagitimBirimi != "" ? " AND DagitimBirimiAdi = @dagitimBirimi" : ""),
                                                        silParametreleri(servisNo, dagitimBirimi));
                
        }
    }
}
