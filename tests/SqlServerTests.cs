using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests
{
    // What the SQL Server replacement (stubs/SqlServer) must do for a job that no job test reaches yet; every other
    // behaviour once checked here is covered by the tests of the jobs that rely on it.
    public class SqlServerTests
    {
        static readonly string Cs = TestDb.Create("SqlServerTests");

        // KioskTezgahSatis.9.cs:125 (odeme) and frmUretimYeni.3.cs:424 read the new cash movement's id back through
        // OUTPUT INSERTED ... INTO a table variable; the id goes only to the receipt print (KioskTezgahSatis.13.cs:217),
        // which no Kiosk test runs, and a lost id would pass unseen (Convert.ToInt64(null) is 0).
        [Fact]
        public void OutputIntoATableVariableGivesTheNewIdentity()
        {
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                new SqlCommand("CREATE TABLE frKasaHareketleri(khID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, khKasa varchar(50) NULL)", c).ExecuteNonQuery();
                new SqlCommand("INSERT INTO frKasaHareketleri(khKasa) VALUES('K0')", c).ExecuteNonQuery();
                var cmd = new SqlCommand("DECLARE @RETID TABLE (ID BIGINT) INSERT INTO frKasaHareketleri(khKasa) OUTPUT INSERTED.khID INTO @RETID VALUES(@khKasa) SELECT ID FROM @RETID", c);
                cmd.Parameters.AddWithValue("@khKasa", "K1");
                Assert.Equal(2L, cmd.ExecuteScalar());
            }
        }
    }
}
