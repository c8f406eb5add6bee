using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Branch synchronisation ("Şube Senkronizasyonu"): the chosen card tables of the working
    /// company database are sent to the own database of a branch that works outside (frSubeler
    /// sbDisarida, reached by its sbSunucu/sbVeriTabani/... settings, as frmSubeTransfer.SubeBagla
    /// does). A row sent there keeps its source key in transferID: a row already sent is updated,
    /// a new one is added.
    /// </summary>
    public partial class frmSubeSenkronizasyonu : XtraForm
    {
        protected DataTable dtHedefler = new DataTable();

        public frmSubeSenkronizasyonu()
        {
            InitializeComponent();
        }

        /// <summary>The places to send to, as kod, ad and their connection settings.</summary>
        protected virtual string HedefSorgusu
        {
            get
            {
                return "SELECT subeKodu AS kod, subeUnvani AS ad, ISNULL(sbSunucu, '') AS sunucu, CONVERT(BIT, ISNULL(sbTumlesik, 0)) AS tumlesik, " +
                    "ISNULL(sbVeriTabani, '') AS veriTabani, ISNULL(sbKullaniciAdi, '') AS kullanici, ISNULL(sbParola, '') AS parola " +
                    "FROM frSubeler WHERE firmaKodu = @firmaKodu AND ISNULL(sbDisarida, 0) = 1 ORDER BY subeKodu";
            }
        }

        private void frmSubeSenkronizasyonu_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtHedefler, HedefSorgusu,
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));
            lkHedef.Properties.DataSource = dtHedefler;
            if (dtHedefler.Rows.Count > 0)
                lkHedef.EditValue = dtHedefler.Rows[0]["kod"];
        }

        private void btnSenkronize_Click(object sender, EventArgs e)
        {
            DataRow[] hedef = dtHedefler.Select("kod = '" + Convert.ToString(lkHedef.EditValue).Replace("'", "''") + "'");
            if (hedef.Length == 0)
            {
                MesajKutusu.Goster("Senkronize edilecek yeri seçiniz.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow h = hedef[0];
            ClassSqlSrvBaglan bgl = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Convert.ToBoolean(h["tumlesik"]),
                h["sunucu"].ToString(), "SSPI", h["veriTabani"].ToString(), h["kullanici"].ToString(), h["parola"].ToString(), 30));
            if (!bgl.Open(true)) return;
            StringBuilder sonuc = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (KeyValuePair<CheckEdit, string[]> t in new Dictionary<CheckEdit, string[]> {
                    { chkUrunler, new[] { "frUrun", "urunID" } },
                    { chkBayiler, new[] { "frBayiFirinFabrika", "ID" } },
                    { chkDagitimBirimleri, new[] { "frDagitimBirimleri", "ID" } },
                    { chkSabitler, new[] { "frSabitler", "sabitID" } } })
                    if (t.Key.Checked)
                        sonuc.AppendLine(t.Key.Text + ": " + TabloAktar(bgl, t.Value[0], t.Value[1]) + " kayıt");
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Senkronizasyon tamamlanamadı: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
                bgl.Close();
            }
            lblSonuc.Text = sonuc.ToString();
        }

        /// <summary>
        /// Sends every row of tablo (key anahtar) to the database of hedef: the row whose transferID
        /// is the key is updated, or the row is added with it. Returns the number of rows sent.
        /// </summary>
        public static int TabloAktar(ClassSqlSrvBaglan hedef, string tablo, string anahtar)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM " + tablo);
            List<DataColumn> kolonlar = new List<DataColumn>();
            foreach (DataColumn c in dt.Columns)
                if (c.ColumnName != anahtar && c.ColumnName != "transferID")
                    kolonlar.Add(c);
            StringBuilder set = new StringBuilder(), ad = new StringBuilder(), deger = new StringBuilder();
            for (int i = 0; i < kolonlar.Count; i++)
            {
                string virgul = i == 0 ? "" : ", ";
                set.Append(virgul + "[" + kolonlar[i].ColumnName + "] = @p" + i);
                ad.Append("[" + kolonlar[i].ColumnName + "], ");
                deger.Append("@p" + i + ", ");
            }
            string sql = "IF EXISTS(SELECT * FROM " + tablo + " WHERE transferID = @anahtar) " +
                "UPDATE " + tablo + " SET " + set + " WHERE transferID = @anahtar " +
                "ELSE INSERT INTO " + tablo + "(" + ad + "transferID) VALUES(" + deger + "@anahtar)";
            foreach (DataRow r in dt.Rows)
            {
                List<SqlParameter> prms = new List<SqlParameter> { hedef.SetParameter("@anahtar", SqlDbType.BigInt, r[anahtar]) };
                for (int i = 0; i < kolonlar.Count; i++)
                    prms.Add(hedef.SetParameter("@p" + i, Tip(kolonlar[i].DataType), r[kolonlar[i]]));
                hedef.Kaydet(sql, prms.ToArray());
            }
            return dt.Rows.Count;
        }

        private static SqlDbType Tip(Type t)
        {
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(int) || t == typeof(short) || t == typeof(byte)) return SqlDbType.Int;
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) return SqlDbType.Decimal;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.VarBinary;
            return SqlDbType.NVarChar;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
