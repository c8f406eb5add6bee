using System;
using System.Data;
using System.Data.SqlClient;

namespace DorneNo
{
    /// <summary>
    /// One command on the stock-count ("ender") database (Properties.Settings enderConn), as
    /// lorsanorDepoDb uses it: AddParam collects the parameters, then one ExeCute… call runs the
    /// text (ExeCuteNonQuery, ExeCuteReader, ExeCuteScaler) or a stored procedure
    /// (ExeCuteNonQuery1). The connection stays open until Dispose, so a reader can be read first.
    /// </summary>
    public class DbProvider : IDisposable
    {
        readonly SqlConnection con = new SqlConnection(DorneNo.Properties.Settings.Default.enderConn);
        readonly SqlCommand cmd;

        public DbProvider()
        {
            cmd = con.CreateCommand();
        }

        public void AddParam(string ad, object deger)
        {
            cmd.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
        }

        SqlCommand Hazirla(string sql, CommandType tip)
        {
            cmd.CommandText = sql;
            cmd.CommandType = tip;
            if (con.State != ConnectionState.Open) con.Open();
            return cmd;
        }

        public int ExeCuteNonQuery(string sql) { return Hazirla(sql, CommandType.Text).ExecuteNonQuery(); }

        public int ExeCuteNonQuery1(string prosedur) { return Hazirla(prosedur, CommandType.StoredProcedure).ExecuteNonQuery(); }

        public SqlDataReader ExeCuteReader(string sql) { return Hazirla(sql, CommandType.Text).ExecuteReader(); }

        public object ExeCuteScaler(string sql) { return Hazirla(sql, CommandType.Text).ExecuteScalar(); }

        public void Dispose()
        {
            cmd.Dispose();
            con.Dispose();
        }
    }
}
