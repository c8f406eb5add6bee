using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SolviRo
{
    /// <summary>
    /// Wraps one SqlConnection (Genel.baglanti, baglantiPOS, baglantiServer). BaglantiTipi picks the
    /// database a statement runs in: text commands get a "USE [db]" prefix, stored procedures a
    /// "[db].dbo." prefix. Without a BaglantiTipi the statement runs in AktifVeriTabani.
    /// </summary>
    public class ClassSqlSrvBaglan
    {
        public SqlConnection con = null;
        private string m_ConStr;

        public string MasterVeriTabani = "";
        public string AktifVeriTabani = "";
        public string ResmiVeriTabani = "";
        public string GRVeriTabani = "";
        public string HariciVeriTabani = "";
        public string TransferVeriTabani = "";

        private List<SqlDataReader> readers = new List<SqlDataReader>();

        /// <summary>
        /// When nonzero, this overrides the timeout argument of baglanti_string.
        /// </summary>
        public static int staticTimeOut;

        public ClassSqlSrvBaglan(string sConStr)
        {
            DorneNoConnectionString = sConStr;
        }

        public string DorneNoConnectionString
        {
            get { return m_ConStr; }
            set
            {
                m_ConStr = value;
                try
                {
                    con = new SqlConnection(value);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// tumlesik selects Windows authentication. MARS is on so several readers from
        /// drKayitGetir can stay open on one connection.
        /// </summary>
        public static string baglanti_string(bool tumlesik, string sunucu, string ins, string veriTabani, string kullanici, string parola, int timeOut = 15)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = sunucu;
            if (tumlesik)
                b.IntegratedSecurity = true;
            else
            {
                b.UserID = kullanici;
                b.Password = parola;
            }
            b.ConnectTimeout = staticTimeOut == 0 ? timeOut : staticTimeOut;
            b.PersistSecurityInfo = !tumlesik;
            b.MultipleActiveResultSets = true;
            if (veriTabani != "") b.InitialCatalog = veriTabani;
            return b.ConnectionString;
        }

        public bool Open()
        {
            return Open(false);
        }

        /// <summary>
        /// Returns false instead of throwing when the connection cannot be opened; with mesaj the
        /// reason is shown first.
        /// </summary>
        public bool Open(bool mesaj)
        {
            try
            {
                Ac();
                return true;
            }
            catch (Exception ex)
            {
                if (mesaj) MesajKutusu.Goster("Sunucuya bağlanılamadı. " + ex.Message, "Bağlantı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Opens the connection for a statement; one that cannot be opened throws to the caller.</summary>
        private void Ac()
        {
            if (con.State != ConnectionState.Open)
                con.Open();
        }

        public void Close()
        {
            try
            {
                if (con != null)
                    con.Close();
            }
            catch (Exception)
            {
            }
        }

        private string VeriTabaniAdi(BaglantiTipi tip)
        {
            switch (tip)
            {
                case BaglantiTipi.Master: return MasterVeriTabani;
                case BaglantiTipi.Resmi: return ResmiVeriTabani;
                case BaglantiTipi.Harici: return HariciVeriTabani;
                case BaglantiTipi.Transfer: return TransferVeriTabani;
                default: return AktifVeriTabani;
            }
        }

        /// <summary>
        /// The prefix put before the SQL text: "USE [db] " and a newline for text, "[db].dbo." for
        /// a stored procedure; nothing when the database name is empty.
        /// </summary>
        private string DBName(BaglantiTipi tip, bool sp)
        {
            string vt = VeriTabaniAdi(tip);
            if (vt == null || vt == "") return "";
            return sp ? "[" + vt + "].dbo." : "USE [" + vt + "] " + Environment.NewLine;
        }

        public SqlParameter SetParameter(string sParamName, SqlDbType dbType, object oParamValue, int iParametreYonu = 0)
        {
            SqlParameter param = new SqlParameter(sParamName, dbType);
            switch (iParametreYonu)
            {
                case 1: param.Direction = ParameterDirection.InputOutput; break;
                case 2: param.Direction = ParameterDirection.Output; break;
                case 3: param.Direction = ParameterDirection.ReturnValue; break;
                default: param.Direction = ParameterDirection.Input; break;
            }
            param.Value = oParamValue ?? DBNull.Value;
            return param;
        }

        private SqlCommand Komut(BaglantiTipi tip, string sql, SqlParameter[] prms, bool useSproc)
        {
            SqlCommand cmd = new SqlCommand(DBName(tip, useSproc) + sql, con);
            cmd.CommandTimeout = 0;
            cmd.CommandType = useSproc ? CommandType.StoredProcedure : CommandType.Text;
            if (prms != null)
            {
                foreach (SqlParameter p in prms)
                {
                    // A parameter may be handed to several calls in a row; it can belong to one
                    // command at a time.
                    if (p == null) continue;
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        private static void Birak(SqlCommand cmd)
        {
            cmd.Parameters.Clear();
            cmd.Dispose();
        }

        public object TekDeger(string sql, params SqlParameter[] prms)
        {
            return TekDeger(BaglantiTipi.Aktif, sql, prms, false);
        }

        public object TekDeger(string sql, SqlParameter[] prms, bool useSproc)
        {
            return TekDeger(BaglantiTipi.Aktif, sql, prms, useSproc);
        }

        public object TekDeger(BaglantiTipi tip, string sql, params SqlParameter[] prms)
        {
            return TekDeger(tip, sql, prms, false);
        }

        public object TekDeger(BaglantiTipi tip, string sql, SqlParameter[] prms, bool useSproc)
        {
            Ac();
            SqlCommand cmd = Komut(tip, sql, prms, useSproc);
            try
            {
                return cmd.ExecuteScalar();
            }
            finally
            {
                Birak(cmd);
            }
        }

        public void Kaydet(string sql, params SqlParameter[] prms)
        {
            Kaydet(BaglantiTipi.Aktif, sql, prms, false);
        }

        public void Kaydet(string sql, SqlParameter[] prms, bool useSproc)
        {
            Kaydet(BaglantiTipi.Aktif, sql, prms, useSproc);
        }

        public void Kaydet(BaglantiTipi tip, string sql, params SqlParameter[] prms)
        {
            Kaydet(tip, sql, prms, false);
        }

        public void Kaydet(BaglantiTipi tip, string sql, SqlParameter[] prms, bool useSproc)
        {
            Ac();
            SqlCommand cmd = Komut(tip, sql, prms, useSproc);
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                Birak(cmd);
            }
        }

        public void dtVeriDoldur(DataTable dt, string sql, params SqlParameter[] prms)
        {
            dtVeriDoldur(BaglantiTipi.Aktif, dt, sql, prms, false);
        }

        public void dtVeriDoldur(DataTable dt, string sql, SqlParameter[] prms, bool useSproc)
        {
            dtVeriDoldur(BaglantiTipi.Aktif, dt, sql, prms, useSproc);
        }

        /// <summary>
        /// ElemanlariTemizle empties the table before it is filled.
        /// </summary>
        public void dtVeriDoldur(DataTable dt, string sql, bool ElemanlariTemizle, SqlParameter[] Parameters, bool useSproc = false)
        {
            if (ElemanlariTemizle) dt.Clear();
            dtVeriDoldur(BaglantiTipi.Aktif, dt, sql, Parameters, useSproc);
        }

        public void dtVeriDoldur(BaglantiTipi tip, DataTable dt, string sql, params SqlParameter[] prms)
        {
            dtVeriDoldur(tip, dt, sql, prms, false);
        }

        public void dtVeriDoldur(BaglantiTipi tip, DataTable dt, string sql, SqlParameter[] prms, bool useSproc)
        {
            Ac();
            SqlCommand cmd = Komut(tip, sql, prms, useSproc);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                Birak(cmd);
            }
        }

        public DataTable dtVeriGoster(string sql, params SqlParameter[] prms)
        {
            return dtVeriGoster(BaglantiTipi.Aktif, sql, prms, false);
        }

        public DataTable dtVeriGoster(string sql, SqlParameter[] prms, bool useSproc)
        {
            return dtVeriGoster(BaglantiTipi.Aktif, sql, prms, useSproc);
        }

        public DataTable dtVeriGoster(BaglantiTipi tip, string sql, params SqlParameter[] prms)
        {
            return dtVeriGoster(tip, sql, prms, false);
        }

        public DataTable dtVeriGoster(BaglantiTipi tip, string sql, SqlParameter[] prms, bool useSproc)
        {
            Ac();
            DataTable result = new DataTable("tablogoster");
            dtVeriDoldur(tip, result, sql, prms, useSproc);
            return result;
        }

        public SqlDataReader drKayitGetir(string sql, params SqlParameter[] prms)
        {
            return drKayitGetir(BaglantiTipi.Aktif, sql, prms, false);
        }

        public SqlDataReader drKayitGetir(string sql, SqlParameter[] prms, bool useSproc)
        {
            return drKayitGetir(BaglantiTipi.Aktif, sql, prms, useSproc);
        }

        /// <summary>
        /// The connection is left open so the reader stays usable; the caller closes the reader.
        /// </summary>
        public SqlDataReader drKayitGetir(BaglantiTipi tip, string sql, params SqlParameter[] prms)
        {
            return drKayitGetir(tip, sql, prms, false);
        }

        public SqlDataReader drKayitGetir(BaglantiTipi tip, string sql, SqlParameter[] prms, bool useSproc)
        {
            Ac();
            SqlCommand cmd = Komut(tip, sql, prms, useSproc);
            SqlDataReader dr = cmd.ExecuteReader();
            cmd.Parameters.Clear();
            readers.RemoveAll(r => r.IsClosed);
            readers.Add(dr);
            return dr;
        }
    }
}
