using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Branches of a company (frSubeler of the master database); a branch that works outside keeps
    /// the connection to its own database (sb* columns), where the branch synchronisation sends the cards.
    /// </summary>
    public partial class frmSubeTanimlama : XtraForm
    {
        DataTable dtFirmalar = new DataTable();
        DataTable dtSubeler = new DataTable();

        public frmSubeTanimlama()
        {
            InitializeComponent();
        }

        private void frmSubeTanimlama_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtFirmalar, "SELECT firmaKodu, firmaUnvani FROM frFirmalar ORDER BY firmaKodu");
            lkFirma.Properties.DataSource = dtFirmalar;
            lkSubeler.Properties.DataSource = dtSubeler;
            if (Genel.FirmaKodu != "")
                lkFirma.EditValue = Genel.FirmaKodu;
            else if (dtFirmalar.Rows.Count > 0)
                lkFirma.EditValue = dtFirmalar.Rows[0]["firmaKodu"];
        }

        private void lkFirma_EditValueChanged(object sender, EventArgs e)
        {
            dtSubeler.Clear();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtSubeler, "SELECT * FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Convert.ToString(lkFirma.EditValue)));
            lkSubeler.Properties.DataSource = dtSubeler;
            lkSubeler.EditValue = null;
        }

        private void lkSubeler_EditValueChanged(object sender, EventArgs e)
        {
            DataRow[] satir = dtSubeler.Select("subeKodu = '" + Convert.ToString(lkSubeler.EditValue).Replace("'", "''") + "'");
            if (satir.Length == 0) return;
            txtSubeKodu.Text = Convert.ToString(satir[0]["subeKodu"]);
            txtSubeUnvani.Text = Convert.ToString(satir[0]["subeUnvani"]);
            txtAdres.Text = Convert.ToString(satir[0]["adres"]);
            txtTelefon.Text = Convert.ToString(satir[0]["telefon"]);
            chkDisarida.Checked = satir[0]["sbDisarida"] is bool && (bool)satir[0]["sbDisarida"];
            txtSunucu.Text = Convert.ToString(satir[0]["sbSunucu"]);
            chkTumlesik.Checked = satir[0]["sbTumlesik"] is bool && (bool)satir[0]["sbTumlesik"];
            txtVeriTabani.Text = Convert.ToString(satir[0]["sbVeriTabani"]);
            txtKullaniciAdi.Text = Convert.ToString(satir[0]["sbKullaniciAdi"]);
            txtParola.Text = Convert.ToString(satir[0]["sbParola"]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            lkSubeler.EditValue = null;
            foreach (TextEdit t in new TextEdit[] { txtSubeKodu, txtSubeUnvani, txtAdres, txtTelefon, txtSunucu, txtVeriTabani, txtKullaniciAdi, txtParola })
                t.Text = "";
            chkDisarida.Checked = chkTumlesik.Checked = false;
            txtSubeKodu.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string firmaKodu = Convert.ToString(lkFirma.EditValue);
            string subeKodu = txtSubeKodu.Text.Trim();
            if (firmaKodu == "" || subeKodu == "")
            {
                MesajKutusu.Goster("Firma ve şube kodu boş olamaz.", "Şube Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Genel.baglanti.Kaydet(BaglantiTipi.Sistem,
                    "IF EXISTS(SELECT * FROM frSubeler WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu) " +
                    "UPDATE frSubeler SET subeUnvani = @subeUnvani, adres = @adres, telefon = @telefon, sbDisarida = @disarida, sbSunucu = @sunucu, " +
                    "sbTumlesik = @tumlesik, sbVeriTabani = @veriTabani, sbKullaniciAdi = @kullanici, sbParola = @parola WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu " +
                    "ELSE INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani, adres, telefon, sbDisarida, sbSunucu, sbTumlesik, sbVeriTabani, sbKullaniciAdi, sbParola) " +
                    "VALUES(@firmaKodu, @subeKodu, @subeUnvani, @adres, @telefon, @disarida, @sunucu, @tumlesik, @veriTabani, @kullanici, @parola)",
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, firmaKodu),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                    Genel.baglanti.SetParameter("@subeUnvani", SqlDbType.VarChar, txtSubeUnvani.Text.Trim()),
                    Genel.baglanti.SetParameter("@adres", SqlDbType.VarChar, txtAdres.Text),
                    Genel.baglanti.SetParameter("@telefon", SqlDbType.VarChar, txtTelefon.Text),
                    Genel.baglanti.SetParameter("@disarida", SqlDbType.Bit, chkDisarida.Checked),
                    Genel.baglanti.SetParameter("@sunucu", SqlDbType.VarChar, txtSunucu.Text.Trim()),
                    Genel.baglanti.SetParameter("@tumlesik", SqlDbType.Bit, chkTumlesik.Checked),
                    Genel.baglanti.SetParameter("@veriTabani", SqlDbType.VarChar, txtVeriTabani.Text.Trim()),
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, txtKullaniciAdi.Text.Trim()),
                    Genel.baglanti.SetParameter("@parola", SqlDbType.VarChar, txtParola.Text));
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Şube kaydedilemedi: " + ex.Message, "Şube Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
