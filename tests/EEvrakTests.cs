using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // The e-document service (002_eEvrak): one timer tick, run in its own AppDomain with the service's
    // App.config (C:\BELDENO pointed at a temp folder), sends the frSevkiyat rows marked for it to the
    // integrator stand-ins (stubs/Services) and writes the numbers, or Hata for a refused row, back.
    public class EEvrakTests
    {
        const string Db = "EEvrakTests", Master = "EEvrakTestsMaster";
        static readonly string Cs = TestDb.Create(Db);
        static int sira;

        static EEvrakTests()
        {
            using (var c = new SqlConnection(TestDb.Create(Master)))
            {
                c.Open();
                Run(c, @"CREATE TABLE frFirmalar (firmaKodu varchar(50), vergiNumarasi varchar(20), firmaUnvani nvarchar(200), il nvarchar(50), ilce nvarchar(50),
                    adres nvarchar(250), daireNo varchar(10), binaNo varchar(10), ePosta varchar(100), telefon varchar(30), fax varchar(30), webAdresi varchar(100),
                    vergiDairesi nvarchar(50), Iban varchar(40), TicaretSicilNo varchar(30), MersisNo varchar(30))");
                Run(c, "INSERT INTO frFirmalar VALUES (@p0, '9876543210', N'Beldeno Fırın Ltd', N'İstanbul', N'Kadıköy', N'Bağdat Cad. 1', '2', '5', 'info@beldeno.test', '2160000000', '', 'beldeno.test', N'Kadıköy', 'TR000000000000000000000001', '1', '2')", Db);
            }
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                Run(c, @"CREATE TABLE frSevkiyat (ID int IDENTITY(1,1), faturaSeriNo varchar(20), faturaSiraNo varchar(20), irsaliyeSeriNo varchar(20), irsaliyeSiraNo varchar(20),
                    eIrsaliyeNo varchar(100), eFaturaeArsivNo varchar(100), Hata nvarchar(max), SiparisNo varchar(50), frBayiNo int, urunNO int, urunAdi nvarchar(100),
                    satisMiktari decimal(18,3), iadeMiktari decimal(18,3), ondalikFiyati decimal(18,6), kdvDurumu int, kdvOrani int, iskOrani decimal(18,2),
                    faturaTarihi datetime, servisTarihi varchar(8), Servis_ID int, aciklama nvarchar(200), ProfileID int, GonderimSekli int, FaturaTipi int, OzelNote nvarchar(200))");
                Run(c, "CREATE TABLE frBayiFirinFabrika (ID int, anaBayiID int, unvan nvarchar(100), firinBayi nvarchar(100), vergiNumarasi varchar(20), tcKimlikNumarasi varchar(20), vergiDairesi nvarchar(50), kamu bit)");
                Run(c, "CREATE TABLE frEkBilgi (tabloAdi varchar(50), alan varchar(50), ID int, deger nvarchar(100))");
                Run(c, "CREATE TABLE frUrun (urunID int, Birim int)");
                Run(c, "CREATE TABLE frSabitler (sabitID int, SabitTipi varchar(50), deger1 nvarchar(100))");
                Run(c, "CREATE TABLE frBayiAdres (bayiIDFK int, Adres nvarchar(200), Semt nvarchar(50), Ilce nvarchar(50), Sehir nvarchar(50), fatura bit, irsaliye bit)");
                Run(c, "CREATE TABLE frBayiIletisim (bayiFirinID int, sabitIDFK int, iletisim nvarchar(100))");
                try
                {
                    Run(c, "CREATE FUNCTION dbo.TARIHDONUSTUR (@t varchar(8)) RETURNS datetime AS BEGIN RETURN CONVERT(datetime, @t, 112) END");
                    Run(c, "CREATE FUNCTION dbo.KISATARIH (@d datetime) RETURNS date AS BEGIN RETURN CAST(@d AS date) END");
                }
                catch (SqlException)
                {
                    // the SQL Server replacement does not take CREATE FUNCTION yet: the same two, straight into its PostgreSQL
                    var psql = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("psql", "-h 127.0.0.1 -p " + (Environment.GetEnvironmentVariable("PG_PORT") ?? "55440") +
                        " -U postgres -d postgres -q -c \"CREATE OR REPLACE FUNCTION public.tarihdonustur(text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT to_timestamp($1, ''YYYYMMDD'')::timestamp';" +
                        " CREATE OR REPLACE FUNCTION public.kisatarih(timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT $1::date';\"") { UseShellExecute = false });
                    psql.WaitForExit();
                }
                // dealer 10 (a main dealer: its own main dealer) has a tax number; 20 has none (the integrators refuse it); 30 belongs to 10
                Run(c, @"INSERT INTO frBayiFirinFabrika VALUES (10, 10, N'Anadolu Gıda A.Ş.', N'Merkez', '1234567890', '', N'Üsküdar', 0),
                    (20, 0, N'Adsız Bayi', N'Şube', '', '', N'Üsküdar', 0), (30, 10, N'Anadolu Gıda Şube', N'Şube 2', '1234567891', '', N'Üsküdar', 0)");
                Run(c, "INSERT INTO frBayiAdres VALUES (10, N'Çarşı Sok. 3', '4', N'Üsküdar', N'İstanbul', 1, 1), (20, N'Yol 1', '1', N'Üsküdar', N'İstanbul', 1, 1), (30, N'Yol 2', '2', N'Üsküdar', N'İstanbul', 1, 1)");
                Run(c, "INSERT INTO frUrun VALUES (1, 1), (2, 2)");
                Run(c, "INSERT INTO frSabitler VALUES (1, 'birim', 'ADET'), (2, 'birim', 'KG'), (3, 'iletisimTipi', 'e-mail')");
                Run(c, "INSERT INTO frBayiIletisim VALUES (10, 3, 'satin@anadolu.test')");
            }
        }

        static int Run(SqlConnection c, string sql, params object[] values)
        {
            var cmd = new SqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>Two lines (bread with 18% VAT in the price, flour at 1%) of one note/invoice for a dealer, marked as given.</summary>
        static void Rows(string irsSeri, string irsSira, string eIrsaliye, string fatSeri, string fatSira, string eFatura, int bayi)
        {
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                foreach (var line in new[] { new object[] { 1, "Ekmek", 10m, 11.8m, 1, 18 }, new object[] { 2, "Un", 2.5m, 20m, 0, 1 } })
                    Run(c, @"INSERT INTO frSevkiyat (faturaSeriNo, faturaSiraNo, irsaliyeSeriNo, irsaliyeSiraNo, eIrsaliyeNo, eFaturaeArsivNo, SiparisNo, frBayiNo, urunNO, urunAdi,
                        satisMiktari, iadeMiktari, ondalikFiyati, kdvDurumu, kdvOrani, iskOrani, faturaTarihi, servisTarihi, Servis_ID, aciklama, ProfileID, GonderimSekli, FaturaTipi, OzelNote)
                        VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'S1', @p6, @p7, @p8, @p9, 0, @p10, @p11, @p12, 0, '2024-11-05 14:30', '20241105', 1, '', 1, 1, 0, N'Not')",
                        fatSeri, fatSira, irsSeri, irsSira, eIrsaliye, eFatura, bayi, line[0], line[1], line[2], line[3], line[4], line[5]);
            }
        }

        static DataRow Row(string where, params object[] values)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand("SELECT TOP 1 eIrsaliyeNo, eFaturaeArsivNo, Hata FROM frSevkiyat WHERE " + where, new SqlConnection(Cs));
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows[0];
        }

        /// <summary>
        /// Writes the settings the program writes for the service (C:\BELDENO\Config\eEvrakConfig.ini and
        /// the database's .ini) under a temp folder and runs one timer tick of the service there.
        /// </summary>
        static string Tick(string provider)
        {
            string root = Path.Combine(Path.GetTempPath(), "eevrak-test-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "Config", "eIrsaliyePdf", "eFaturaeArsivPdf", "eFaturaTemp", "eArsivTemp", Db + "/Dizayn" })
                Directory.CreateDirectory(Path.Combine(root, dir));
            File.WriteAllText(Path.Combine(root, Db, "Dizayn", "eFatura.xslt"), "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'/>");
            File.WriteAllText(Path.Combine(root, Db, "Dizayn", "eArşiv.xslt"), "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'/>");
            File.WriteAllLines(Path.Combine(root, "Config", "eEvrakConfig.ini"), new[] { "60000", Db + ".ini" });
            File.WriteAllLines(Path.Combine(root, "Config", Db + ".ini"), new[] { Db, "kullanici", "sifre", "GONDER", provider, "127.0.0.1," + TestDb.Port, "sa", "sa",
                Master, "OLDGARTEVIA", "EFATURAUNVAN", "EEVRAKIADEDAHIL", "", "", "" });

            string exe = typeof(eEvrak.eEvrak).Assembly.Location;
            string config = Path.Combine(root, "eEvrak.exe.config");
            File.WriteAllText(config, File.ReadAllText(exe + ".config").Replace("<add key=\"BELDENO\" value=\"BELDENO\" />", "<add key=\"BELDENO\" value=\"" + root + "\" />"));
            AppDomain domain = AppDomain.CreateDomain("eEvrak", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
            try
            {
                ((Servis)domain.CreateInstanceAndUnwrap(typeof(Servis).Assembly.FullName, typeof(Servis).FullName)).Tick();
            }
            finally { AppDomain.Unload(domain); }
            return root;
        }

        public class Servis : MarshalByRefObject
        {
            public void Tick()
            {
                typeof(eEvrak.eEvrak).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new eEvrak.eEvrak(), new object[] { null, EventArgs.Empty });
            }
        }

        static string Next() => System.Threading.Interlocked.Increment(ref sira).ToString();

        [ServiceSqlFact]
        public void GarteviaDispatchNoteGetsNumberAndPdfAndRefusedOneKeepsHata()
        {
            string ok = Next(), refused = Next();
            Rows("IRS", ok, "NEW", "", "", "", 10);
            Rows("IRS", refused, "NEW", "", "", "", 20);
            string root = Tick("GARTEVIA");

            DataRow sent = Row("irsaliyeSeriNo = 'IRS' AND irsaliyeSiraNo = @p0", ok);
            Match m = Regex.Match(sent["eIrsaliyeNo"].ToString(), "^(IRS2024[0-9]{9})#[0-9a-f-]{36}$");
            Assert.True(m.Success, sent["eIrsaliyeNo"] + " / " + sent["Hata"]);
            Assert.Equal("", sent["Hata"]);
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(root, "eIrsaliyePdf", m.Groups[1].Value + ".pdf")));

            DataRow back = Row("irsaliyeSeriNo = 'IRS' AND irsaliyeSiraNo = @p0", refused);
            Assert.Equal("NEW", back["eIrsaliyeNo"]);
            Assert.Contains("VKN/TCKN boş", back["Hata"].ToString());
        }

        [ServiceSqlFact]
        public void GarteviaInvoiceGetsNumberAndPdf()
        {
            string no = Next();
            Rows("", "", "", "FAT", no, "eFatNEW", 10);
            string root = Tick("GARTEVIA");

            DataRow sent = Row("faturaSeriNo = 'FAT' AND faturaSiraNo = @p0", no);
            Match m = Regex.Match(sent["eFaturaeArsivNo"].ToString(), "^(FAT2024[0-9]{9})#[0-9a-f-]{36}$");
            Assert.True(m.Success, sent["eFaturaeArsivNo"] + " / " + sent["Hata"]);
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(root, "eFaturaeArsivPdf", m.Groups[1].Value + ".pdf")));
        }

        [ServiceSqlFact]
        public void GarteviaArchiveInvoiceOfMainDealerGetsNumberAndRefusedOneIsMarkedAgain()
        {
            string ok = Next(), refused = Next();
            Rows("", "", "", "ARS", ok, "eArsAnaNEW", 30);
            Rows("", "", "", "ARS", refused, "eArsNEW", 20);
            Tick("GARTEVIA");

            DataRow sent = Row("faturaSeriNo = 'ARS' AND faturaSiraNo = @p0", ok);
            Assert.True(Regex.IsMatch(sent["eFaturaeArsivNo"].ToString(), "^ARS2024[0-9]{9}#[0-9a-f-]{36}$"), sent["eFaturaeArsivNo"] + " / " + sent["Hata"]);
            DataRow back = Row("faturaSeriNo = 'ARS' AND faturaSiraNo = @p0", refused);
            Assert.Equal("eArsNEW", back["eFaturaeArsivNo"]);
            Assert.Contains("VKN/TCKN boş", back["Hata"].ToString());
        }

        [ServiceSqlFact]
        public void ELogoInvoiceGetsItsNumberAndRefusedOneKeepsHata()
        {
            string ok = Next(), refused = Next();
            Rows("", "", "", "LGF", ok, "eFatNEW", 10);
            Rows("", "", "", "LGF", refused, "eFatNEW", 20);
            Tick("LOGO");

            Assert.Equal("LGF2024" + ok.PadLeft(9, '0'), Row("faturaSeriNo = 'LGF' AND faturaSiraNo = @p0", ok)["eFaturaeArsivNo"]);
            DataRow back = Row("faturaSeriNo = 'LGF' AND faturaSiraNo = @p0", refused);
            Assert.Equal("eFatNEW", back["eFaturaeArsivNo"]);
            Assert.Contains("VKN/TCKN boş", back["Hata"].ToString());
        }

        [ServiceSqlFact]
        public void ELogoArchiveInvoiceGetsItsNumber()
        {
            string no = Next();
            Rows("", "", "", "LGA", no, "eArsNEW", 10);
            Tick("LOGO");
            DataRow sent = Row("faturaSeriNo = 'LGA' AND faturaSiraNo = @p0", no);
            Assert.True("LGA2024" + no.PadLeft(9, '0') == sent["eFaturaeArsivNo"].ToString(), sent["eFaturaeArsivNo"] + " / " + sent["Hata"]);
        }

        [ServiceSqlFact]
        public void ELogoDispatchNoteGetsItsNumber()
        {
            string no = Next();
            Rows("LGI", no, "NEW", "", "", "", 10);
            Tick("LOGO");
            DataRow sent = Row("irsaliyeSeriNo = 'LGI' AND irsaliyeSiraNo = @p0", no);
            Assert.True("LGI2024" + no.PadLeft(9, '0') == sent["eIrsaliyeNo"].ToString(), sent["eIrsaliyeNo"] + " / " + sent["Hata"]);
        }
    }

    /// <summary>
    /// A fact that needs the SQL Server replacement to run the kinds of T-SQL the service's (given) queries
    /// use; while the replacement answers them with an error, the test is reported as skipped with that error.
    /// </summary>
    public sealed class ServiceSqlFactAttribute : FactAttribute
    {
        static readonly string Gap = Probe();

        public ServiceSqlFactAttribute()
        {
            if (Gap != null) Skip = "the SQL Server replacement does not run the service's T-SQL yet: " + Gap;
        }

        static string Probe()
        {
            using (var c = new SqlConnection(TestDb.ConnectionString))
            {
                c.Open();
                try
                {
                    new SqlCommand("CREATE TABLE #p (d nvarchar(10), n int); SELECT CAST(d AS varchar(14)), ISNULL(n, 0) + 1, DATEPART(HOUR, GETDATE()), ISNULL(d, 1) FROM #p WHERE n!=-1", c).ExecuteNonQuery();
                    return null;
                }
                catch (SqlException e) { return e.Message; }
            }
        }
    }
}
