using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DorneNo
{
    /// <summary>
    /// What the Visual Studio DataSet designer generated into every typed DataSet, DataTable and
    /// TableAdapter of the program (the .xsd files are gone). Each typed class names its table,
    /// its columns and its queries; these bases do the rest.
    /// </summary>
    public abstract class TipliVeriSeti : DataSet
    {
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        protected TipliVeriSeti(string adi, params DataTable[] tablolar)
        {
            DataSetName = adi;
            foreach (DataTable t in tablolar) Tables.Add(t);
        }

        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode; }
            set { _schemaSerializationMode = value; }
        }
    }

    /// <summary>
    /// A typed table: its columns are given as "name:type" ("urunID:long*" marks an identity
    /// column, numbered -1, -2... until the database gives the real value; "SEC:bool=false"
    /// gives a column's default value).
    /// </summary>
    public abstract class TipliTablo<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected TipliTablo(string adi, string kolonlar)
        {
            TableName = adi;
            BeginInit();
            foreach (string k in kolonlar.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = k.Trim().Split(':');
                string tip = p.Length > 1 ? p[1] : "string";
                string[] v = tip.Split('=');
                tip = v[0];
                bool kimlik = tip.EndsWith("*");
                DataColumn c = new DataColumn(p[0], Tip(tip.TrimEnd('*')));
                if (v.Length > 1) c.DefaultValue = Convert.ChangeType(v[1], c.DataType);
                if (kimlik)
                {
                    c.AutoIncrement = true;
                    c.AutoIncrementSeed = -1;
                    c.AutoIncrementStep = -1;
                }
                Columns.Add(c);
            }
            EndInit();
        }

        internal static Type Tip(string tip)
        {
            switch (tip)
            {
                case "long": return typeof(long);
                case "int": return typeof(int);
                case "short": return typeof(short);
                case "byte": return typeof(byte);
                case "decimal": return typeof(decimal);
                case "double": return typeof(double);
                case "bool": return typeof(bool);
                case "DateTime": return typeof(DateTime);
                case "byte[]": return typeof(byte[]);
                case "Guid": return typeof(Guid);
                default: return typeof(string);
            }
        }

        public int Count { get { return Rows.Count; } }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }

        protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
    }

    /// <summary>Which database a TableAdapter works on.</summary>
    public enum VeriTabani { Sirket, Master, Harici, Ender }

    /// <summary>
    /// A TableAdapter: the SELECT queries (CommandCollection, in the order of the Fill methods),
    /// and Insert/Update/Delete over the table's columns for Update(...). Query parameters are
    /// the @names of the query text in the order they first appear; Fill methods pass their
    /// arguments in that order (null gives DBNull).
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    public abstract class TipliTabloAdaptoru<TTable> : Component where TTable : DataTable, new()
    {
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        protected SqlCommand[] _commandCollection;
        private bool _clearBeforeFill = true;

        /// <summary>The database and table written by Update, its key ("ID*" = identity) and
        /// the columns written, in the order of the Insert method's parameters.</summary>
        protected abstract VeriTabani Veritabani { get; }
        protected abstract string Tablo { get; }
        protected abstract string Anahtar { get; }
        protected abstract string Kolonlar { get; }
        /// <summary>Columns set by the UPDATE, in the order of the Update method's parameters
        /// (default: Kolonlar); with Iyimser the row must still hold its original values.</summary>
        protected virtual string GuncellemeKolonlari { get { return Kolonlar; } }
        protected virtual bool Iyimser { get { return false; } }
        /// <summary>The SELECT of each Fill method, in CommandCollection order.</summary>
        protected virtual string[] Sorgular { get { return new string[0]; } }

        protected virtual void KomutlariHazirla()
        {
            string[] sorgular = Sorgular;
            _commandCollection = new SqlCommand[sorgular.Length];
            for (int i = 0; i < sorgular.Length; i++)
            {
                SqlCommand cmd = new SqlCommand(sorgular[i], Connection);
                foreach (Match m in Regex.Matches(sorgular[i], @"(?<![@\w])@\w+"))
                    if (!cmd.Parameters.Contains(m.Value)) cmd.Parameters.Add(new SqlParameter(m.Value, null));
                _commandCollection[i] = cmd;
            }
        }

        protected internal SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null) _connection = new SqlConnection(BaglantiCumlesi(Veritabani));
                return _connection;
            }
            set
            {
                _connection = value;
                if (_adapter != null)
                    foreach (SqlCommand c in new[] { _adapter.InsertCommand, _adapter.UpdateCommand, _adapter.DeleteCommand })
                        if (c != null) c.Connection = value;
                if (_commandCollection != null)
                    foreach (SqlCommand c in _commandCollection)
                        if (c != null) c.Connection = value;
            }
        }

        internal SqlTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                _transaction = value;
                foreach (SqlCommand c in CommandCollection) c.Transaction = value;
                foreach (SqlCommand c in new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
                    if (c != null) c.Transaction = value;
            }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null) KomutlariHazirla();
                return _commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>Seconds each query may run (0 = no limit): the adapters' SelectCommandTimeout.</summary>
        protected void KomutSuresi(int saniye)
        {
            foreach (SqlCommand c in CommandCollection) c.CommandTimeout = saniye;
        }

        internal static string BaglantiCumlesi(VeriTabani vt)
        {
            switch (vt)
            {
                case VeriTabani.Master: return Properties.Settings.Default.DorneNoMasterConnectionString;
                case VeriTabani.Harici: return Properties.Settings.Default.EPADTESTConnectionString;
                case VeriTabani.Ender: return Properties.Settings.Default.enderConn;
                default: return SirketBaglantisi.Cumle;
            }
        }

        private void InitAdapter()
        {
            _adapter = new SqlDataAdapter();
            TTable sablon = new TTable();
            DataTableMapping map = new DataTableMapping("Table", sablon.TableName);
            foreach (DataColumn c in sablon.Columns) map.ColumnMappings.Add(c.ColumnName, c.ColumnName);
            _adapter.TableMappings.Add(map);
            if (string.IsNullOrEmpty(Kolonlar)) return;

            string anahtar = Anahtar.TrimEnd('*');
            bool kimlik = Anahtar.EndsWith("*");
            string[] kolonlar = Liste(Kolonlar);
            string[] guncellenen = Liste(GuncellemeKolonlari);

            string[] atamalar = new string[guncellenen.Length];
            for (int i = 0; i < guncellenen.Length; i++) atamalar[i] = "[" + guncellenen[i] + "] = @" + guncellenen[i];
            string kosul = "(" + anahtar + " = @Original_" + anahtar + ")";
            if (Iyimser)
                foreach (string k in guncellenen)
                    kosul += " AND ((@IsNull_" + k + " = 1 AND [" + k + "] IS NULL) OR ([" + k + "] = @Original_" + k + "))";

            SqlCommand ins = new SqlCommand("INSERT INTO " + Tablo + " ([" + string.Join("], [", kolonlar) + "]) VALUES (@" + string.Join(", @", kolonlar) + ")", Connection);
            if (kimlik)
                ins.CommandText += ";\r\nSELECT " + anahtar + " FROM " + Tablo + " WHERE (" + anahtar + " = SCOPE_IDENTITY())";
            else
                ins.UpdatedRowSource = UpdateRowSource.None;
            SqlCommand upd = new SqlCommand("UPDATE " + Tablo + " SET " + string.Join(", ", atamalar) + " WHERE " + kosul, Connection);
            upd.UpdatedRowSource = UpdateRowSource.None;
            SqlCommand del = new SqlCommand("DELETE FROM " + Tablo + " WHERE (" + anahtar + " = @Original_" + anahtar + ")", Connection);
            foreach (string k in kolonlar) ins.Parameters.Add(new SqlParameter("@" + k, SqlTipi(sablon, k), 0, k));
            foreach (string k in guncellenen) upd.Parameters.Add(new SqlParameter("@" + k, SqlTipi(sablon, k), 0, k));
            upd.Parameters.Add(Eski("@Original_" + anahtar, SqlTipi(sablon, anahtar), anahtar, false));
            if (Iyimser)
                foreach (string k in guncellenen)
                {
                    upd.Parameters.Add(Eski("@IsNull_" + k, SqlDbType.Int, k, true));
                    upd.Parameters.Add(Eski("@Original_" + k, SqlTipi(sablon, k), k, false));
                }
            upd.Parameters.Add(new SqlParameter("@" + anahtar, SqlTipi(sablon, anahtar), 0, anahtar));
            del.Parameters.Add(Eski("@Original_" + anahtar, SqlTipi(sablon, anahtar), anahtar, false));
            _adapter.InsertCommand = ins;
            _adapter.UpdateCommand = upd;
            _adapter.DeleteCommand = del;
        }

        private static string[] Liste(string kolonlar)
        {
            string[] l = kolonlar.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < l.Length; i++) l[i] = l[i].Trim();
            return l;
        }

        private static SqlParameter Eski(string ad, SqlDbType tip, string kolon, bool nullMi)
        {
            return new SqlParameter(ad, tip, 0, ParameterDirection.Input, 0, 0, kolon, DataRowVersion.Original, nullMi, null, "", "", "");
        }

        private static SqlDbType SqlTipi(DataTable sablon, string kolon)
        {
            return SqlTipi(sablon.Columns.Contains(kolon) ? sablon.Columns[kolon].DataType : typeof(string));
        }

        internal static SqlDbType SqlTipi(Type t)
        {
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(byte)) return SqlDbType.TinyInt;
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(double)) return SqlDbType.Float;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.VarBinary;
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            return SqlDbType.NVarChar;
        }

        /// <summary>Runs query <paramref name="index"/> into the table with the given arguments;
        /// arguments beyond the query's parameters (a choice the query does not depend on) are not sent.</summary>
        protected int Doldur(int index, DataTable dataTable, params object[] degerler)
        {
            SqlCommand cmd = CommandCollection[index];
            for (int i = 0; i < degerler.Length && i < cmd.Parameters.Count; i++)
                cmd.Parameters[i].Value = degerler[i] ?? DBNull.Value;
            Adapter.SelectCommand = cmd;
            if (ClearBeforeFill) dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        protected TTable Getir(int index, params object[] degerler)
        {
            TTable t = new TTable();
            Doldur(index, t, degerler);
            return t;
        }

        /// <summary>Runs the adapter's Insert/Update command with its parameters in order.</summary>
        protected int Calistir(SqlCommand cmd, params object[] degerler)
        {
            for (int i = 0; i < degerler.Length; i++) cmd.Parameters[i].Value = degerler[i] ?? DBNull.Value;
            ConnectionState onceki = cmd.Connection.State;
            if ((cmd.Connection.State & ConnectionState.Open) != ConnectionState.Open) cmd.Connection.Open();
            try { return cmd.ExecuteNonQuery(); }
            finally { if (onceki == ConnectionState.Closed) cmd.Connection.Close(); }
        }

        /// <summary>UPDATE of one row by its new values, its original key and (Iyimser) its
        /// original values, in the order of the UpdateCommand's parameters.</summary>
        protected int Guncelle(object[] yeni, object eskiAnahtar, object[] eski, object anahtar)
        {
            SqlCommand cmd = Adapter.UpdateCommand;
            int n = 0;
            foreach (object d in yeni) cmd.Parameters[n++].Value = d ?? DBNull.Value;
            cmd.Parameters[n++].Value = eskiAnahtar ?? DBNull.Value;
            if (eski != null)
                foreach (object d in eski)
                {
                    cmd.Parameters[n++].Value = d == null ? 1 : 0;
                    cmd.Parameters[n++].Value = d ?? DBNull.Value;
                }
            cmd.Parameters[n].Value = anahtar ?? DBNull.Value;
            return Calistir(cmd);
        }

        public virtual int Update(TTable dataTable) { return Adapter.Update(dataTable); }

        public virtual int Update(DataSet dataSet) { return Adapter.Update(dataSet, new TTable().TableName); }

        public virtual int Update(DataRow dataRow) { return Adapter.Update(new[] { dataRow }); }

        public virtual int Update(DataRow[] dataRows) { return Adapter.Update(dataRows); }
    }

    /// <summary>
    /// Connection string of the company database (Genel.baglanti's server, catalog
    /// AktifVeriTabani), filled in by SirketBaglantisi.Genel.cs once SolviRo.Genel is there.
    /// </summary>
    internal static partial class SirketBaglantisi
    {
        static partial void Oku(ref string cumle);

        internal static string Cumle
        {
            get
            {
                string cumle = Properties.Settings.Default.DorneNoConnectionString;
                Oku(ref cumle);
                return cumle;
            }
        }
    }
}
