using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Companies (frFirmalar of the master database). Saving a company also creates its working
    /// database, named by the company code, from the company script SQL\FIRMA.sql beside the
    /// program, when no database of that name exists (Program.Main checks sys.databases for it
    /// after the login).
    /// </summary>
    public partial class frmFirmaTanimlama : XtraForm
    {
        DataTable dtFirmalar = new DataTable();

        public frmFirmaTanimlama()
        {
            InitializeComponent();
        }

        private void frmFirmaTanimlama_Load(object sender, EventArgs e)
        {
            FirmalariGetir();
            if (Genel.FirmaKodu != "")
                lkFirmalar.EditValue = Genel.FirmaKodu;
        }

        private void FirmalariGetir()
        {
            dtFirmalar.Clear();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtFirmalar, "SELECT * FROM frFirmalar ORDER BY firmaKodu");
            lkFirmalar.Properties.DataSource = dtFirmalar;
        }

        private void lkFirmalar_EditValueChanged(object sender, EventArgs e)
        {
            DataRow[] satir = dtFirmalar.Select("firmaKodu = '" + Convert.ToString(lkFirmalar.EditValue).Replace("'", "''") + "'");
            if (satir.Length == 0) return;
            txtFirmaKodu.Text = Convert.ToString(satir[0]["firmaKodu"]);
            txtFirmaUnvani.Text = Convert.ToString(satir[0]["firmaUnvani"]);
            txtAdres.Text = Convert.ToString(satir[0]["adres"]);
            txtTelefon.Text = Convert.ToString(satir[0]["telefon"]);
            txtVergiDairesi.Text = Convert.ToString(satir[0]["vergiDairesi"]);
            txtVergiNumarasi.Text = Convert.ToString(satir[0]["vergiNumarasi"]);
            txtBaslangicYili.Text = Convert.ToString(satir[0]["baslangicYili"]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            lkFirmalar.EditValue = null;
            foreach (TextEdit t in new TextEdit[] { txtFirmaKodu, txtFirmaUnvani, txtAdres, txtTelefon, txtVergiDairesi, txtVergiNumarasi, txtBaslangicYili })
                t.Text = "";
            txtFirmaKodu.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string firmaKodu = txtFirmaKodu.Text.Trim();
            if (firmaKodu == "" || txtFirmaUnvani.Text.Trim() == "")
            {
                MesajKutusu.Goster("Firma kodu ve ünvanı boş olamaz.", "Firma Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int yil;
            object baslangicYili = int.TryParse(txtBaslangicYili.Text, out yil) ? (object)yil : DBNull.Value;
            SqlParameter[] prms = new SqlParameter[] {
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, firmaKodu),
                Genel.baglanti.SetParameter("@firmaUnvani", SqlDbType.VarChar, txtFirmaUnvani.Text.Trim()),
                Genel.baglanti.SetParameter("@adres", SqlDbType.VarChar, txtAdres.Text),
                Genel.baglanti.SetParameter("@telefon", SqlDbType.VarChar, txtTelefon.Text),
                Genel.baglanti.SetParameter("@vergiDairesi", SqlDbType.VarChar, txtVergiDairesi.Text),
                Genel.baglanti.SetParameter("@vergiNumarasi", SqlDbType.VarChar, txtVergiNumarasi.Text),
                Genel.baglanti.SetParameter("@baslangicYili", SqlDbType.Int, baslangicYili) };
            try
            {
                Genel.baglanti.Kaydet(BaglantiTipi.Sistem,
                    "IF EXISTS(SELECT * FROM frFirmalar WHERE firmaKodu = @firmaKodu) " +
                    "UPDATE frFirmalar SET firmaUnvani = @firmaUnvani, adres = @adres, telefon = @telefon, vergiDairesi = @vergiDairesi, vergiNumarasi = @vergiNumarasi, baslangicYili = @baslangicYili WHERE firmaKodu = @firmaKodu " +
                    "ELSE INSERT INTO frFirmalar(firmaKodu, firmaUnvani, adres, telefon, vergiDairesi, vergiNumarasi, baslangicYili) VALUES(@firmaKodu, @firmaUnvani, @adres, @telefon, @vergiDairesi, @vergiNumarasi, @baslangicYili)", prms);
                VeriTabaniOlustur(firmaKodu);
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Firma kaydedilemedi: " + ex.Message, "Firma Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Creates the company's database and its companion "_H" (which the start, the balance
        /// table and the year carry-over read beside it) from SQL\FIRMA.sql, each unless it exists. The script runs
        /// batch by batch (split at GO lines) on a connection to the new database itself, because
        /// its views, functions, procedures and triggers must each open their batch (so no
        /// "USE [db]" may stand before them, as VTBAGLAN.TablolariEkle puts it).
        /// </summary>
        private static void VeriTabaniOlustur(string firmaKodu)
        {
            VeriTabaniOlustur1(firmaKodu);
            VeriTabaniOlustur1(firmaKodu + "_H");
        }

        private static void VeriTabaniOlustur1(string firmaKodu)
        {
            if (Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT COUNT(*) FROM sys.databases WHERE name = @name",
                Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, firmaKodu))) > 0)
                return;
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "EXEC('CREATE DATABASE [' + @vt + ']')", Genel.baglanti.SetParameter("@vt", SqlDbType.NVarChar, firmaKodu));
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SQL", "FIRMA.sql"), Encoding.UTF8);
            ClassSqlSrvBaglan vt = VTBAGLAN.Bagla(firmaKodu);
            try
            {
                foreach (string parca in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (parca.Trim() != "")
                        vt.Kaydet(parca);
            }
            finally
            {
                vt.Close();
            }
        }
    }
}
