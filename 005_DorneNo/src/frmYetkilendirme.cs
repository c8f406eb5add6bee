using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// User rights ("Kullanıcı Yetkilendirme"): the rights list frYetkiler of the master database
    /// (made by Global.Islem.CreateTablefrYetkiler when it is not there yet) with read, write and
    /// delete ticks for one user of the company and one branch (none: every branch). Saving
    /// replaces that user's frYetki rows for the branch, which Yetkilendirme.YetkileriYukle reads
    /// at the login.
    /// </summary>
    public partial class frmYetkilendirme : XtraForm
    {
        DataTable dtKullanicilar = new DataTable();
        DataTable dtSubeler = new DataTable();
        DataTable dtYetkiler = new DataTable();

        public frmYetkilendirme()
        {
            InitializeComponent();
        }

        private void frmYetkilendirme_Load(object sender, EventArgs e)
        {
            if (Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT OBJECT_ID('frYetkiler')") == DBNull.Value && Global.FKM.MasterCon != null)
            {
                // CreateTablefrYetkiler runs on FKM.Con and names the master database itself.
                SqlConnection con = Global.FKM.Con;
                Global.FKM.Con = Global.FKM.MasterCon;
                try { Global.Islem.CreateTablefrYetkiler(); }
                finally { Global.FKM.Con = con; }
            }
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtYetkiler, "SELECT YetkiID, [Group], Aciklama FROM frYetkiler ORDER BY YetkiID");
            foreach (string ad in new string[] { "okuma", "yazma", "silme" })
                dtYetkiler.Columns.Add(ad, typeof(bool));
            gridYetkiler.DataSource = dtYetkiler;

            SqlParameter firma = Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu);
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtKullanicilar, "SELECT kullaniciKodu FROM frUser WHERE firmaKodu = @firmaKodu AND ISNULL(yetkiAlani, '') <> 'Master' ORDER BY kullaniciKodu", firma);
            lkKullanici.Properties.DataSource = dtKullanicilar;
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtSubeler, "SELECT subeKodu, subeUnvani FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu));
            lkSube.Properties.DataSource = dtSubeler;
            YetkileriGetir();
        }

        private SqlParameter[] Parametreler()
        {
            return new SqlParameter[] {
                Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, Convert.ToString(lkKullanici.EditValue)),
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Convert.ToString(lkSube.EditValue)) };
        }

        private void YetkileriGetir()
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT yetkiID, okuma, yazma, silme FROM frYetki WHERE kullanici = @kullanici AND firmaKodu = @firmaKodu AND ISNULL(subeKodu, '') = @subeKodu", Parametreler());
            foreach (DataRow r in dtYetkiler.Rows)
            {
                DataRow[] y = dt.Select("yetkiID = " + r["YetkiID"]);
                foreach (string ad in new string[] { "okuma", "yazma", "silme" })
                    r[ad] = y.Length > 0 && y[0][ad] != DBNull.Value && Convert.ToBoolean(y[0][ad]);
            }
            dtYetkiler.AcceptChanges();
        }

        private void lkKullanici_EditValueChanged(object sender, EventArgs e)
        {
            YetkileriGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(lkKullanici.EditValue) == "")
            {
                MesajKutusu.Goster("Kullanıcı seçiniz.", "Yetkilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            gridViewYetkiler.PostEditor();
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "DELETE FROM frYetki WHERE kullanici = @kullanici AND firmaKodu = @firmaKodu AND ISNULL(subeKodu, '') = @subeKodu", Parametreler());
            foreach (DataRow r in dtYetkiler.Rows)
            {
                bool okuma = r["okuma"] is bool && (bool)r["okuma"], yazma = r["yazma"] is bool && (bool)r["yazma"], silme = r["silme"] is bool && (bool)r["silme"];
                if (!okuma && !yazma && !silme) continue;
                SqlParameter[] prms = Parametreler();
                Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frYetki(kullanici, firmaKodu, subeKodu, yetkiID, okuma, yazma, silme) VALUES(@kullanici, @firmaKodu, @subeKodu, @yetkiID, @okuma, @yazma, @silme)",
                    prms[0], prms[1], prms[2],
                    Genel.baglanti.SetParameter("@yetkiID", SqlDbType.Int, r["YetkiID"]),
                    Genel.baglanti.SetParameter("@okuma", SqlDbType.Bit, okuma),
                    Genel.baglanti.SetParameter("@yazma", SqlDbType.Bit, yazma),
                    Genel.baglanti.SetParameter("@silme", SqlDbType.Bit, silme));
            }
            dtYetkiler.AcceptChanges();
            MesajKutusu.Goster("Yetkiler kaydedildi.", "Yetkilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
