using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Tests
{
    // The SQL Server replacement (stubs/SqlServer) as the program's data code uses it through
    // System.Data.SqlClient: parameterized commands, procedural batches, identities, errors, schema.
    public class SqlServerTests
    {
        static readonly string Cs = TestDb.Create("SqlServerTests");

        static SqlConnection Open()
        {
            var c = new SqlConnection(Cs); c.Open();
            return c;
        }

        static object Scalar(SqlConnection c, string sql, params object[] ps)
        {
            var cmd = new SqlCommand(sql, c);
            for (int i = 0; i < ps.Length; i += 2) cmd.Parameters.AddWithValue((string)ps[i], ps[i + 1]);
            return cmd.ExecuteScalar();
        }

        static SqlServerTests()
        {
            using (var c = Open())
                new SqlCommand(@"CREATE TABLE [dbo].[frSabitler]([sabitID] [bigint] IDENTITY(1,1) NOT NULL, [SabitTipi] [varchar](50) NULL,
                    [deger1] [nvarchar](100) NULL, [deger2] [varchar](50) NULL, [aktif] [bit] NOT NULL DEFAULT ((1)), [tutar] [decimal](18, 2) NULL, [tarih] [datetime] NULL,
                    CONSTRAINT [PK_frSabitler] PRIMARY KEY CLUSTERED ([sabitID] ASC) WITH (PAD_INDEX = OFF) ON [PRIMARY]) ON [PRIMARY]", c).ExecuteNonQuery();
        }

        [Fact]
        public void ParameterizedInsertReturnsIdentityAndReadsBackCaseInsensitively()
        {
            using (var c = Open())
            {
                var id = Scalar(c, "INSERT INTO frSabitler(SabitTipi, deger1, tutar, tarih) VALUES (@t, @d, @m, GETDATE()) SELECT SCOPE_IDENTITY()",
                    "@t", "birim", "@d", "İPTAL", "@m", 12.5m);
                Assert.IsType<decimal>(id);
                var dt = new DataTable();
                new SqlDataAdapter(new SqlCommand("SELECT TOP 1 [sabitID], ISNULL(deger1, '') + ' ' + SabitTipi AS ad, tutar, aktif FROM [SqlServerTests].dbo.frSabitler WITH (NOLOCK) WHERE deger1 = 'iptal' AND aktif = 1 AND sabitID = @id", c)
                { Parameters = { new SqlParameter("@id", SqlDbType.VarChar) { Value = id.ToString() } } }).Fill(dt);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("İPTAL birim", dt.Rows[0]["ad"]);
                Assert.Equal(12.5m, dt.Rows[0]["tutar"]);
                Assert.Equal(true, dt.Rows[0]["aktif"]);
                Assert.Equal(typeof(long), dt.Columns["sabitID"].DataType);
                Assert.Equal(1, new SqlCommand("UPDATE frSabitler SET deger2 = '5' WHERE sabitID = " + id, c).ExecuteNonQuery());
                Assert.Equal(1, new SqlCommand("UPDATE frSabitler SET deger2 = deger2 + 1 WHERE sabitID = " + id, c).ExecuteNonQuery());
                Assert.Equal("6", Scalar(c, "SELECT deger2 FROM frSabitler WHERE sabitID = @id", "@id", id));
                Assert.IsType<int>(Scalar(c, "SELECT COUNT(*) FROM frSabitler"));
            }
        }

        // Turkish_CI_AS: I/ı and İ/i are the case pairs, so NETSIS and NETSİS differ.
        [Fact]
        public void TextComparesAsTurkishCaseInsensitive()
        {
            using (var c = Open())
            {
                new SqlCommand("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('tr', N'NETSİS'), ('tr', N'KASIM')", c).ExecuteNonQuery();
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tr' AND deger1 = 'netsis'"));
                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tr' AND deger1 = @d", "@d", "NETSIS"));
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tr' AND deger1 LIKE N'kasım%'"));
                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tr' AND deger1 LIKE @d", "@d", "%kasim%"));
            }
        }

        // SQL Server (us_english) reads text dates as mdy: FrUretim sends its day as MM.dd.yyyy text.
        [Fact]
        public void TextDatesReadAsMonthDayYear()
        {
            using (var c = Open())
            {
                new SqlCommand("INSERT INTO frSabitler(SabitTipi, tarih) VALUES('gun', '01.05.2026 00:00:00')", c).ExecuteNonQuery();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM frSabitler WHERE tarih = @pTarih AND tarih = '20260105' AND tarih = '2026-01-05' AND tarih = '01/05/2026'", c);
                cmd.Parameters.Add(new SqlParameter("@pTarih", SqlDbType.VarChar) { Value = "01.05.2026 00:00:00" });
                Assert.Equal(1, cmd.ExecuteScalar());
                Assert.Equal(new DateTime(2026, 1, 5), Scalar(c, "DECLARE @d DATETIME SET @d = '01.05.2026' DECLARE @e DATETIME SET @e = '20260105' SELECT CASE WHEN @d = @e THEN @d END"));
            }
        }

        // frmUrun inserts '' into the bigint ilaveUrunID: SQL Server stores 0. Numbers convert to integers by truncation.
        [Fact]
        public void SilentConversionsToIntegersFollowSqlServer()
        {
            using (var c = Open())
            {
                new SqlCommand("CREATE TABLE frUrunIlave([ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY, [urunID] BIGINT NULL, [ilaveUrunID] BIGINT NULL, [aciklama] VARCHAR(255) NULL)", c).ExecuteNonQuery();
                Assert.Equal(1, new SqlCommand("INSERT INTO frUrunIlave ([urunID], [aciklama], [ilaveUrunID]) VALUES (7, '', '')", c).ExecuteNonQuery());
                Assert.Equal(0L, Scalar(c, "SELECT ilaveUrunID FROM frUrunIlave WHERE urunID = 7 AND aciklama = ''"));
                Assert.Equal("12 12 -12", Scalar(c, "SELECT CAST(CAST(12.7 AS int) AS varchar(5)) + ' ' + CAST(CONVERT(int, 12.7) AS varchar(5)) + ' ' + CAST(CAST(-12.7 AS bigint) AS varchar(5))"));
            }
        }

        [Fact]
        public void ProceduralBatchKeepsVariablesAndControlFlow()
        {
            const string upsert = "DECLARE @id BIGINT SELECT @id = sabitID FROM frSabitler WHERE SabitTipi = 'kategori' AND deger1 = @ad " +
                "IF @id IS NULL BEGIN INSERT INTO frSabitler(SabitTipi, deger1) VALUES('kategori', @ad) SELECT @id = MAX(sabitID) FROM frSabitler END SELECT @id";
            using (var c = Open())
            {
                var first = Scalar(c, upsert, "@ad", "Pasta");
                Assert.Equal(first, Scalar(c, upsert, "@ad", "PASTA"));
                Assert.Equal(1, Scalar(c, "if exists(select * from sys.databases where name = @n) select 1 else select 0", "@n", "sqlservertests"));
                Assert.Equal(1, Scalar(c, "SELECT CASE WHEN '12A' LIKE '%[^0-9]%' AND 'ab' LIKE 'A_' THEN 1 ELSE 0 END"));
                Assert.Equal("20240102 03:04:05", Scalar(c, "DECLARE @d DATETIME SET @d = '2024-01-02T03:04:05' SELECT CONVERT(nvarchar(20), @d, 112) + ' ' + CONVERT(nvarchar(20), @d, 108)"));
            }
        }

        // Program.cs:400-424: the start path finds its settings table in the catalog and makes
        // frVersiyon on the first run only.
        [Fact]
        public void StartPathVersionBatchFindsTheCatalogAndMakesItsTableOnce()
        {
            const string versiyon = @"DECLARE @VER INT
                IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frVersiyon]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
                    BEGIN
                        CREATE TABLE [dbo].[frVersiyon]([vtver] [int] NULL CONSTRAINT [DF_frVersiyon_vtver] DEFAULT ((0)))
                    END
                SELECT @VER = vtver FROM frVersiyon
                IF @VER IS NULL
                    BEGIN
                        INSERT INTO frVersiyon(vtver) VALUES(1)
                        SET @VER = 1
                    END
                SELECT @VER";
            using (var c = Open())
            {
                var dt = new DataTable();
                new SqlDataAdapter("SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frSabitler]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1", c).Fill(dt);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(1, Scalar(c, versiyon));
                new SqlCommand("UPDATE frVersiyon SET vtver = 2", c).ExecuteNonQuery();
                Assert.Equal(2, Scalar(c, versiyon));
            }
        }

        [Fact]
        public void ErrorsComeBackAsSqlServerErrorsAndTransactionsSurviveThem()
        {
            using (var c = Open())
            {
                var e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM yok", c).ExecuteNonQuery());
                Assert.Equal(208, e.Number);
                var tx = c.BeginTransaction();
                new SqlCommand("INSERT INTO frSabitler(SabitTipi) VALUES('tx')", c, tx).ExecuteNonQuery();
                Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO frSabitler(sabitID, SabitTipi) VALUES(NULL, 'x')", c, tx).ExecuteNonQuery());
                new SqlCommand("INSERT INTO frSabitler(SabitTipi) VALUES('tx')", c, tx).ExecuteNonQuery();
                Assert.Equal(2, new SqlCommand("SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tx'", c, tx).ExecuteScalar());
                tx.Rollback();
                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'tx'"));
            }
        }

        [Fact]
        public void StoredProcedureFunctionAndTriggerRunInsideTheDatabase()
        {
            using (var c = Open())
            {
                new SqlCommand(@"CREATE TABLE frHareket(ID int IDENTITY(1,1) NOT NULL, sabitID bigint, miktar decimal(18,2), islemTarihi varchar(14))", c).ExecuteNonQuery();
                new SqlCommand(@"CREATE FUNCTION [dbo].[TARIHDONUSTUR](@t varchar(14)) RETURNS datetime AS BEGIN
                    IF LEN(@t) < 8 RETURN NULL
                    RETURN CONVERT(datetime, SUBSTRING(@t, 1, 4) + '-' + SUBSTRING(@t, 5, 2) + '-' + SUBSTRING(@t, 7, 2)) END", c).ExecuteNonQuery();
                new SqlCommand(@"CREATE TRIGGER [dbo].[HAREKET_TUTAR] ON [dbo].[frHareket] AFTER INSERT, DELETE AS BEGIN SET NOCOUNT ON
                    UPDATE s SET tutar = ISNULL(s.tutar, 0) + i.miktar FROM frSabitler s INNER JOIN inserted i ON i.sabitID = s.sabitID
                    UPDATE frSabitler SET tutar = tutar - d.miktar FROM frSabitler INNER JOIN deleted d ON d.sabitID = frSabitler.sabitID END", c).ExecuteNonQuery();
                new SqlCommand(@"CREATE PROCEDURE dbo.spTutar @sabitID bigint, @tutar decimal(18,2) OUTPUT AS BEGIN
                    SELECT @tutar = tutar FROM frSabitler WHERE sabitID = @sabitID RETURN 3 END", c).ExecuteNonQuery();
                var id = Convert.ToInt64(Scalar(c, "INSERT INTO frSabitler(SabitTipi) VALUES('stok') SELECT SCOPE_IDENTITY()"));
                new SqlCommand($"INSERT INTO frHareket(sabitID, miktar, islemTarihi) VALUES({id}, 5, '20240115103000'); INSERT INTO frHareket(sabitID, miktar) VALUES({id}, 2.5)", c).ExecuteNonQuery();
                new SqlCommand($"DISABLE TRIGGER HAREKET_TUTAR ON frHareket DELETE FROM frHareket WHERE miktar = 2.5 ENABLE TRIGGER HAREKET_TUTAR ON frHareket", c).ExecuteNonQuery();
                var cmd = new SqlCommand("dbo.spTutar", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@sabitID", id);
                var tutar = cmd.Parameters.Add(new SqlParameter("@tutar", SqlDbType.Decimal) { Precision = 18, Scale = 2, Direction = ParameterDirection.Output });
                var ret = cmd.Parameters.Add(new SqlParameter("@ret", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                cmd.ExecuteNonQuery();
                Assert.Equal(7.5m, tutar.Value);
                Assert.Equal(3, ret.Value);
                Assert.Equal(new DateTime(2024, 1, 15), Scalar(c, "SELECT dbo.TARIHDONUSTUR(islemTarihi) FROM frHareket WHERE dbo.TARIHDONUSTUR(islemTarihi) BETWEEN @a AND @b",
                    "@a", new DateTime(2024, 1, 1), "@b", new DateTime(2024, 2, 1)));
                Assert.Equal(5L, Scalar(c, "DECLARE @RETID TABLE (ID BIGINT) INSERT INTO frHareket(sabitID, miktar) OUTPUT INSERTED.ID INTO @RETID VALUES(0, 1) " +
                    "CREATE TABLE #t(ID bigint) INSERT INTO #t SELECT ID FROM @RETID SELECT ID + 2 FROM #t DROP TABLE #t"));
            }
        }

        [Fact]
        public void MultipleActiveResultSetsOnOneConnection()
        {
            using (var c = new SqlConnection(Cs + ";MultipleActiveResultSets=true"))
            {
                c.Open();
                new SqlCommand("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('mars', 'a'); INSERT INTO frSabitler(SabitTipi, deger1) VALUES('mars', 'b')", c).ExecuteNonQuery();
                var seen = "";
                using (var r = new SqlCommand("SELECT sabitID FROM frSabitler WHERE SabitTipi = 'mars' ORDER BY sabitID", c).ExecuteReader())
                    while (r.Read())
                        seen += new SqlCommand("SELECT deger1 FROM frSabitler WHERE sabitID = " + r.GetInt64(0), c).ExecuteScalar();
                Assert.Equal("ab", seen);
            }
        }

        [Fact]
        public void FillSchemaGivesPrimaryKeyAndIdentity()
        {
            using (var c = Open())
            {
                var dt = new DataTable();
                new SqlDataAdapter("SELECT * FROM frSabitler", c) { MissingSchemaAction = MissingSchemaAction.AddWithKey }.Fill(dt);
                Assert.Equal("sabitID", dt.PrimaryKey[0].ColumnName);
                Assert.True(dt.Columns["sabitID"].AutoIncrement);
            }
        }
    }
}
