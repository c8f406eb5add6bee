using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Users of a company (frUser of the master database): code, password, branch (empty: every
    /// branch), role ("etki": "Kasiyer" sees the POS only) and rights ("Master": every right,
    /// otherwise the user's frYetki rows).
    /// </summary>
    public partial class frmUserTanimlama : XtraForm
    {
        DataTable dtFirmalar = new DataTable();
        DataTable dtSubeler = new DataTable();
        DataTable dtKullanicilar = new DataTable();

        public frmUserTanimlama()
        {
            InitializeComponent();
        }

        private void frmUserTanimlama_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtFirmalar, "SELECT firmaKodu, firmaUnvani FROM frFirmalar ORDER BY firmaKodu");
            lkFirma.Properties.DataSource = dtFirmalar;
            if (Genel.FirmaKodu != "")
                lkFirma.EditValue = Genel.FirmaKodu;
            else if (dtFirmalar.Rows.Count > 0)
                lkFirma.EditValue = dtFirmalar.Rows[0]["firmaKodu"];
            // The first user of a company gets every right, so that someone can give the others theirs.
            if (dtKullanicilar.Rows.Count == 0)
                cmbYetkiAlani.EditValue = Yetkilendirme.TamYetki;
        }

        private void lkFirma_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlParameter firma = Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Convert.ToString(lkFirma.EditValue));
            dtSubeler.Clear();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtSubeler, "SELECT subeKodu, subeUnvani FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu", firma);
            lkSube.Properties.DataSource = dtSubeler;
            dtKullanicilar.Clear();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtKullanicilar, "SELECT * FROM frUser WHERE firmaKodu = @firmaKodu ORDER BY kullaniciKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Convert.ToString(lkFirma.EditValue)));
            lkKullanicilar.Properties.DataSource = dtKullanicilar;
            lkKullanicilar.EditValue = null;
        }

        private void lkKullanicilar_EditValueChanged(object sender, EventArgs e)
        {
            DataRow[] satir = dtKullanicilar.Select("kullaniciKodu = '" + Convert.ToString(lkKullanicilar.EditValue).Replace("'", "''") + "'");
            if (satir.Length == 0) return;
            txtKullaniciKodu.Text = Convert.ToString(satir[0]["kullaniciKodu"]);
            txtParola.Text = Convert.ToString(satir[0]["parola"]);
            lkSube.EditValue = satir[0]["subeKodu"] == DBNull.Value ? null : satir[0]["subeKodu"];
            cmbEtkiAlani.EditValue = Convert.ToString(satir[0]["etkiAlani"]);
            cmbYetkiAlani.EditValue = Convert.ToString(satir[0]["yetkiAlani"]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            lkKullanicilar.EditValue = null;
            txtKullaniciKodu.Text = "";
            txtParola.Text = "";
            lkSube.EditValue = null;
            // a new user starts from the window's own role and scope, not the last one shown
            cmbEtkiAlani.EditValue = "Yönetici";
            cmbYetkiAlani.EditValue = dtKullanicilar.Rows.Count == 0 ? Yetkilendirme.TamYetki : "Kısıtlı";
            txtKullaniciKodu.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string firmaKodu = Convert.ToString(lkFirma.EditValue);
            string kullaniciKodu = txtKullaniciKodu.Text.Trim();
            if (firmaKodu == "" || kullaniciKodu == "")
            {
                MesajKutusu.Goster("Firma ve kullanıcı kodu boş olamaz.", "Kullanıcı Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Genel.baglanti.Kaydet(BaglantiTipi.Sistem,
                    "IF EXISTS(SELECT * FROM frUser WHERE firmaKodu = @firmaKodu AND kullaniciKodu = @kullaniciKodu) " +
                    "UPDATE frUser SET parola = @parola, subeKodu = @subeKodu, etkiAlani = @etkiAlani, yetkiAlani = @yetkiAlani WHERE firmaKodu = @firmaKodu AND kullaniciKodu = @kullaniciKodu " +
                    "ELSE INSERT INTO frUser(firmaKodu, kullaniciKodu, parola, subeKodu, etkiAlani, yetkiAlani) VALUES(@firmaKodu, @kullaniciKodu, @parola, @subeKodu, @etkiAlani, @yetkiAlani)",
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, firmaKodu),
                    Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, kullaniciKodu),
                    Genel.baglanti.SetParameter("@parola", SqlDbType.VarChar, txtParola.Text),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Convert.ToString(lkSube.EditValue)),
                    Genel.baglanti.SetParameter("@etkiAlani", SqlDbType.VarChar, Convert.ToString(cmbEtkiAlani.EditValue)),
                    Genel.baglanti.SetParameter("@yetkiAlani", SqlDbType.VarChar, Convert.ToString(cmbYetkiAlani.EditValue)));
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Kullanıcı kaydedilemedi: " + ex.Message, "Kullanıcı Tanımlama", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
