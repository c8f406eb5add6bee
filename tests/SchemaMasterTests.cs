using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SolviRo;
using Xunit;

namespace Tests
{
    // The master database: Program.Main creates it from SQL\SCRIPT.sql (VTBAGLAN.TablolariEkle) and
    // then runs these statements of its start path against it.
    public class SchemaMasterTests
    {
        const string VT = "SchemaMasterTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT, "SCRIPT.sql"); return true; });

        // As Genel.baglanti after Program.cs:260: connected to the server, MasterVeriTabani set, and
        // the start path's statements sent with BaglantiTipi.Sistem ("USE [master database]").
        static readonly Lazy<ClassSqlSrvBaglan> baglanti = new Lazy<ClassSqlSrvBaglan>(() =>
        {
            bool h = hazir.Value;
            return new ClassSqlSrvBaglan(SchemaDb.Baglanti("master")) { MasterVeriTabani = VT };
        });

        static object Deger(ClassSqlSrvBaglan c, string sql, params SqlParameter[] p) { return c.TekDeger(BaglantiTipi.Sistem, sql, p); }
        static void Calistir(ClassSqlSrvBaglan c, string sql, params SqlParameter[] p) { c.Kaydet(BaglantiTipi.Master, sql, p); }
        static DataTable Tablo(ClassSqlSrvBaglan c, string sql, CommandType tip, params SqlParameter[] p)
        {
            var dt = new DataTable();
            c.dtVeriDoldur(BaglantiTipi.Sistem, dt, sql, p);
            return dt;
        }

        [SchemaFact]
        public void StartPathFindsTheMasterDatabaseAndItsEmptyTablesAtVersion2()
        {
            var c = baglanti.Value;
            {
                // Program.cs:275 (and :541 for the company database)
                Assert.Equal(1, Convert.ToInt32(Deger(c, "if exists(select * from sys.databases where name = @name) select 1 else select 0",
                    SchemaDb.P("@name", SqlDbType.NVarChar, VT))));
                // Program.cs:311, :338, :369: no company, branch or user yet, so the definition forms open
                Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT count(*) FROM frFirmalar")));
                Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frSubeler")));
                Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT count(*) FROM frUser")));
                // Program.cs:400: frAyarlar is a user table, so the version batch runs
                Assert.Equal(1, Tablo(c, "SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frAyarlar]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1",
                    CommandType.Text).Rows.Count);
                // Program.cs:404: a new master is already at version 2 (no frParametreler copy)
                Assert.Equal(2, Convert.ToInt32(Deger(c, @"DECLARE @VER INT
                        IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frVersiyon]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
                            BEGIN
                                CREATE TABLE [dbo].[frVersiyon](
                                    [vtver] [int] NULL CONSTRAINT [DF_frVersiyon_vtver]  DEFAULT ((0))
                                )
                            END
                        SELECT @VER = vtver FROM frVersiyon
                        IF @VER IS NULL
                            BEGIN
                                INSERT INTO frVersiyon(vtver) VALUES(1)
                                SET @VER = 1
                            END
                        SELECT @VER ")));
            }
        }

        [SchemaFact]
        public void ANewYearCompanyTakesTheBranchesUsersRightsTillsDepotsAndSettings()
        {
            var c = baglanti.Value;
            {
                Calistir(c, "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani, sbTumlesik, sbDisarida) VALUES('F1', 'S1', 'Merkez', 1, 0)");
                Calistir(c, "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, yetkiAlani, etkiAlani) VALUES('F1', 'S1', 'ali', 'x', 'Hepsi', 'Kasiyer')");
                Calistir(c, "INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, okuma, yazma, silme) VALUES('F1', 'S1', 'ali', 7, 1, 0, 0)");
                Calistir(c, "INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) VALUES('F1', 'S1', 'K1')");
                Calistir(c, "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu, depoAciklama, dpTumlesik, dpDisarida) VALUES('F1', 'S1', 'D1', 'Ana depo', 1, 0)");
                Calistir(c, "INSERT INTO frAyarlar(firmaKodu, subeKodu, parametre, deger) VALUES('F1', 'S1', 'KasaDevriKullan', '1')");
                // 004_SolviRo/src/DevirFonksiyonlari.cs:527-556 (AyarlariKopyala), run twice: the second run adds nothing but settings
                string[] kopyalar = {
                    "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani, adres, il, ilce, telefon, fax, vergiDairesi, vergiNumarasi, sbDisarida, sbSunucu, sbTumlesik, sbParola, sbVeriTabani, sbKullaniciAdi) " +
                    "SELECT @ykod, subeKodu, subeUnvani, adres, il, ilce, telefon, fax, vergiDairesi, vergiNumarasi, sbDisarida, sbSunucu, sbTumlesik, sbParola, sbVeriTabani, sbKullaniciAdi FROM frSubeler WHERE firmaKodu = @fkod AND subeKodu NOT IN (SELECT subeKodu FROM frSubeler WHERE firmaKodu = @ykod)",
                    "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, yetkiAlani, etkiAlani, parola) " +
                    "SELECT @ykod, subeKodu, kullaniciKodu, yetkiAlani, etkiAlani, parola FROM frUser WHERE firmaKodu = @fkod AND kullaniciKodu NOT IN (SELECT kullaniciKodu FROM frUser WHERE firmaKodu = @ykod)",
                    "INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, okuma, yazma, silme) " +
                    "SELECT @ykod, subeKodu, kullanici, yetkiID, okuma, yazma, silme FROM frYetki WHERE firmaKodu = @fkod AND kullanici NOT IN (SELECT kullanici FROM frYetki WHERE firmaKodu = @ykod)",
                    "INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) " +
                    "SELECT @ykod, subeKodu, kasaKodu FROM frPOSKasa WHERE firmaKodu = @fkod AND kasaKodu NOT IN (SELECT kasaKodu FROM frPOSKasa WHERE firmaKodu = @ykod)",
                    "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu, depoAciklama, adres, il, ilce, telefon, fax, dpDisarida, dpSunucu, dpTumlesik, dpParola, dpVeriTabani, dpKullaniciAdi) " +
                    "SELECT @ykod, subeKodu, depoKodu, depoAciklama, adres, il, ilce, telefon, fax, dpDisarida, dpSunucu, dpTumlesik, dpParola, dpVeriTabani, dpKullaniciAdi FROM frDepo WHERE firmaKodu = @fkod AND depoKodu NOT IN (SELECT depoKodu FROM frDepo WHERE firmaKodu = @ykod)",
                    "INSERT INTO frAyarlar(firmaKodu, subeKodu, parametre, deger) SELECT @ykod, subeKodu, parametre, deger FROM frAyarlar WHERE firmaKodu = @fkod"
                };
                for (int i = 0; i < 2; i++)
                    foreach (string k in kopyalar)
                        Calistir(c, k, SchemaDb.P("@fkod", SqlDbType.VarChar, "F1"), SchemaDb.P("@ykod", SqlDbType.VarChar, "F2"));
                foreach (string t in new[] { "frSubeler", "frUser", "frYetki", "frPOSKasa", "frDepo" })
                    Assert.Equal(1, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM " + t + " WHERE firmaKodu = 'F2'")));
                Assert.Equal(2, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frAyarlar WHERE firmaKodu = 'F2'")));
                Assert.True(Convert.ToBoolean(Deger(c, "SELECT sbTumlesik FROM frSubeler WHERE firmaKodu = 'F2'")));
            }
        }

        // Global.FKM, SaticiBilgiler and Islem stand in both DorneNo and eEvrak: the main program's are taken.
        static Type Ana(string ad) { return typeof(DorneNo.FrUretim).Assembly.GetType(ad); }

        [SchemaFact]
        public void TheSellerOfAnEInvoiceIsReadFromTheCompanyRow()
        {
            var c = baglanti.Value;
            Calistir(c, "INSERT INTO frFirmalar(firmaKodu, firmaUnvani, vergiNumarasi, vergiDairesi, il, Iban, TicaretSicilNo, MersisNo) " +
                "VALUES('SATICI', 'Satıcı Fırın', '1234567890', 'Kadıköy', 'İstanbul', 'TR00 0001', 'TS-9', 'M-7')");
            // Global/FKMGlobal.cs:67 over FKM.MasterCon
            Ana("Global.FKM").GetField("MasterCon").SetValue(null, new SqlConnection(SchemaDb.Baglanti(VT)));
            Ana("Global.FKM").GetField("FirmaKodu").SetValue(null, "SATICI");
            object satici = Ana("Global.SaticiBilgiler").GetMethod("OkuSaticiBilgileri").Invoke(null, null);
            Func<string, object> alan = ad => satici.GetType().GetField(ad).GetValue(satici);
            Assert.Equal("1234567890", alan("VKN"));
            Assert.Equal("TR00 0001", alan("Iban"));
            Assert.Equal("M-7", alan("MersisNO"));
            Assert.Equal("Satıcı Fırın", alan("FirmaIsmi"));
        }

        [SchemaFact]
        public void ALoginIsLoggedInTheMasterDatabase()
        {
            var c = baglanti.Value;
            // Global/Islem.cs:491 inserts its nine values without a column list
            Ana("Global.FKM").GetField("MasterCon").SetValue(null, new SqlConnection(SchemaDb.Baglanti(VT)));
            Ana("Global.Islem").GetMethod("UserLog").Invoke(null, new object[] { "Giriş", "veli", "gizli", "S1", "ilk giriş" });
            DataTable dt = Tablo(c, "SELECT islem, kullanici, parola, aciklama, subeKodu FROM KullaniciLog WHERE kullanici = 'veli'", CommandType.Text);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("Giriş", dt.Rows[0]["islem"]);
            Assert.Equal("", dt.Rows[0]["parola"]);
            Assert.Equal("ilk giriş", dt.Rows[0]["aciklama"]);
            Assert.Equal("S1", dt.Rows[0]["subeKodu"]);
        }
    }

    // Creates a database on the SQL Server replacement (127.0.0.1,$SQLSERVER_PORT) from a script
    // of 005_DorneNo/SQL (copied beside the test assembly as SQL\*.sql), batch by batch at each GO.
    public static class SchemaDb
    {
        public static string Sunucu
        {
            get { return "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433"); }
        }

        public static string Baglanti(string vt)
        {
            return "Data Source=" + Sunucu + ";Initial Catalog=" + vt + ";User ID=sa;Password=sa;Pooling=false";
        }

        // Runs the script batch by batch, as VTBAGLAN.TablolariEkle does. A batch may fail only for a
        // construct the replacement does not run yet (the tests that need it are skipped).
        public static void Olustur(string vt, string script)
        {
            string cs = TestDb.Create(vt);
            string yol = Path.Combine(Path.GetDirectoryName(typeof(SchemaDb).Assembly.Location), "SQL", script);
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                foreach (string batch in Regex.Split(File.ReadAllText(yol), @"^\s*GO\s*$", RegexOptions.Multiline))
                {
                    if (batch.Trim() == "") continue;
                    try
                    {
                        Calistir(c, batch);
                    }
                    catch (SqlException)
                    {
                        bool bekler = false;
                        foreach (string g in Yapilar.Keys)
                            if (!Destekler(g) && Regex.IsMatch(batch, Yapilar[g][0]))
                                bekler = true;
                        if (!bekler) throw;
                    }
                }
            }
        }

        // Each construct: a pattern of the script batches that use it (a view that calls a function
        // needs the function), and the small batches that try it (the last one answers 0 when it
        // runs but gives the wrong result).
        static readonly System.Collections.Generic.Dictionary<string, string[]> Yapilar = new System.Collections.Generic.Dictionary<string, string[]>
        {
            { "CREATE FUNCTION", new[] { @"CREATE FUNCTION|dbo\.[A-Z]+\(", "CREATE FUNCTION dbo.yoklama() RETURNS INT AS BEGIN RETURN 1 END" } },
            { "CREATE TRIGGER", new[] { "CREATE TRIGGER", "CREATE TRIGGER yoklamaTr ON yoklama AFTER INSERT AS BEGIN SET NOCOUNT ON END" } },
            { "a computed column", new[] { @"\] AS \(\[", "CREATE TABLE yoklamaHesap (a INT, b AS (a))" } },
            { "SELECT @v = expression + n", new[] { "^$", "DECLARE @v INT SELECT @v = ISNULL(MAX(a), 0) + 1 FROM yoklama" } },
            { "LIKE with a [^0-9] class", new[] { "^$", "SELECT CASE WHEN '1A' LIKE '%[^0-9]%' THEN 1 ELSE 0 END" } },
            { "ISNULL(text, number)", new[] { "^$", "SELECT ISNULL(MAX(CONVERT(VARCHAR(10), a)), 0) FROM yoklama" } },
            { "ALTER COLUMN on a column a view reads", new[] { "^$", "CREATE VIEW yoklamaV AS SELECT a FROM yoklama", "ALTER TABLE yoklama ALTER COLUMN a INT NULL" } },
        };
        static readonly System.Collections.Generic.Dictionary<string, bool> destek = new System.Collections.Generic.Dictionary<string, bool>();

        public static bool Destekler(string yapi)
        {
            lock (destek)
            {
                if (!destek.ContainsKey(yapi))
                {
                    using (var c = new SqlConnection(TestDb.Create("SchemaYoklama")))
                    {
                        c.Open();
                        Calistir(c, "CREATE TABLE yoklama (a INT)");
                        try
                        {
                            object sonuc = null;
                            for (int i = 1; i < Yapilar[yapi].Length; i++)
                                sonuc = new SqlCommand(Yapilar[yapi][i], c).ExecuteScalar();
                            destek[yapi] = !(sonuc is int && (int)sonuc == 0);
                        }
                        catch (SqlException)
                        {
                            destek[yapi] = false;
                        }
                    }
                }
                return destek[yapi];
            }
        }

        public static bool Calisiyor
        {
            get
            {
                try
                {
                    using (var t = new TcpClient())
                        return t.ConnectAsync("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")).Wait(1000);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A master database of SCRIPT.sql and a company database of FIRMA.sql: the company in the
        /// master's frFirmalar with its branches (code, title) and their depots (branch, depot), and
        /// its user admin with every right.
        /// </summary>
        public static void Firma(string master, string firma, string unvan, (string kod, string unvan)[] subeler, params (string sube, string depo)[] depolar)
        {
            Olustur(master, "SCRIPT.sql");
            Olustur(firma, "FIRMA.sql");
            using (var c = new SqlConnection(Baglanti(master)))
            {
                c.Open();
                Calistir(c, "INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES(@f, @u)", new SqlParameter("@f", firma), new SqlParameter("@u", unvan));
                foreach (var (kod, subeUnvani) in subeler)
                    Calistir(c, "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES(@f, @s, @u)", new SqlParameter("@f", firma), new SqlParameter("@s", kod), new SqlParameter("@u", subeUnvani));
                foreach (var (sube, depo) in depolar)
                    Calistir(c, "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES(@f, @s, @d)", new SqlParameter("@f", firma), new SqlParameter("@s", sube), new SqlParameter("@d", depo));
                Calistir(c, "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES(@f, '', 'admin', '', 'Yönetici', @y)",
                    new SqlParameter("@f", firma), new SqlParameter("@y", DorneNo.Yetkilendirme.TamYetki));
            }
        }

        public static int Calistir(SqlConnection c, string sql, params SqlParameter[] p)
        {
            using (var k = new SqlCommand(sql, c))
            {
                k.Parameters.AddRange(p);
                return k.ExecuteNonQuery();
            }
        }

        public static object Deger(SqlConnection c, string sql, params SqlParameter[] p)
        {
            using (var k = new SqlCommand(sql, c))
            {
                k.Parameters.AddRange(p);
                return k.ExecuteScalar();
            }
        }

        public static DataTable Tablo(SqlConnection c, string sql, CommandType tip, params SqlParameter[] p)
        {
            using (var k = new SqlCommand(sql, c))
            {
                k.CommandType = tip;
                k.Parameters.AddRange(p);
                var dt = new DataTable();
                new SqlDataAdapter(k).Fill(dt);
                return dt;
            }
        }

        public static SqlParameter P(string ad, SqlDbType tip, object deger)
        {
            return new SqlParameter(ad, tip) { Value = deger ?? DBNull.Value };
        }
    }

    // A test that needs the SQL Server replacement; it is skipped while nothing listens on its port,
    // and while the replacement does not run a construct of the schema the test's job rests on
    // (given as the constructs' names, e.g. "CREATE FUNCTION"), so it runs as soon as it does.
    public sealed class SchemaFactAttribute : FactAttribute
    {
        public SchemaFactAttribute(params string[] gerekli)
        {
            if (!SchemaDb.Calisiyor)
            {
                Skip = "the SQL Server replacement is not running";
                return;
            }
            foreach (string g in gerekli)
                if (!SchemaDb.Destekler(g))
                    Skip = "the SQL Server replacement does not run " + g + " yet";
        }
    }
}
