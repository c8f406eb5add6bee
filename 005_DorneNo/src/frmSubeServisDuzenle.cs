using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Service routes of any branch ("Şube Servis Düzenleme"): frmServisDuzenle edits the working
    /// branch's frServisDuzenleme rows; this one picks the branch and lists, adds and deletes its
    /// route rows (route number, dealer, distribution unit, validity from today for two years).
    /// </summary>
    public partial class frmSubeServisDuzenle : XtraForm
    {
        DataTable dtSubeler = new DataTable();
        DataTable dtBayiler = new DataTable();
        DataTable dtDagitimBirimleri = new DataTable();
        DataTable dtServisler = new DataTable();

        public frmSubeServisDuzenle()
        {
            InitializeComponent();
        }

        private void frmSubeServisDuzenle_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtSubeler, "SELECT subeKodu, subeUnvani FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu));
            lkSube.Properties.DataSource = dtSubeler;
            lkBayi.Properties.DataSource = dtBayiler;
            lkDagitimBirimi.Properties.DataSource = dtDagitimBirimleri;
            gridServisler.DataSource = dtServisler;
            lkSube.EditValue = Genel.SubeKodu;
        }

        private SqlParameter Sube()
        {
            return Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Convert.ToString(lkSube.EditValue));
        }

        private void lkSube_EditValueChanged(object sender, EventArgs e)
        {
            dtBayiler.Clear();
            Genel.baglanti.dtVeriDoldur(dtBayiler, "SELECT ID, unvan FROM frBayiFirinFabrika WHERE bayiCinsiID = 1 AND ISNULL(aktifPasif, 1) = 1 AND subeKodu = @subeKodu ORDER BY unvan", Sube());
            dtDagitimBirimleri.Clear();
            Genel.baglanti.dtVeriDoldur(dtDagitimBirimleri, "SELECT ID, dagitimBirimi FROM frDagitimBirimleri WHERE ISNULL(aktifPasif, 1) = 1 AND subeKodu = @subeKodu ORDER BY dagitimBirimi", Sube());
            Listele();
        }

        private void Listele()
        {
            dtServisler.Clear();
            Genel.baglanti.dtVeriDoldur(dtServisler, "SELECT ID, servisNo, bayiAdi, dagitimBirimiAdi, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi FROM frServisDuzenleme WHERE subeKodu = @subeKodu ORDER BY servisNo, bayiAdi", Sube());
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (lkBayi.EditValue == null || lkDagitimBirimi.EditValue == null || spinServisNo.Value <= 0)
            {
                MesajKutusu.Goster("Servis numarası, bayi ve dağıtım birimi seçiniz.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Genel.baglanti.Kaydet("INSERT INTO frServisDuzenleme(frBayiFirinFabrikaID, bayiAdi, frDagitimBirimiID, dagitimBirimiAdi, servisNo, subeKodu, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi) " +
                "VALUES(@bayiID, @bayiAdi, @dagitimBirimiID, @dagitimBirimiAdi, @servisNo, @subeKodu, @baslangic, @bitis)",
                Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, lkBayi.EditValue),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.VarChar, lkBayi.Text),
                Genel.baglanti.SetParameter("@dagitimBirimiID", SqlDbType.BigInt, lkDagitimBirimi.EditValue),
                Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, lkDagitimBirimi.Text),
                Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, (int)spinServisNo.Value),
                Sube(),
                Genel.baglanti.SetParameter("@baslangic", SqlDbType.VarChar, DateTime.Today.ToString("yyyy-MM-dd")),
                Genel.baglanti.SetParameter("@bitis", SqlDbType.VarChar, DateTime.Today.AddYears(2).ToString("yyyy-MM-dd")));
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            DataRow r = gridViewServisler.GetDataRow(gridViewServisler.FocusedRowHandle);
            if (r == null) return;
            if (MesajKutusu.Goster(r["bayiAdi"] + " " + r["servisNo"] + " nolu servisten çıkarılsın mı?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.baglanti.Kaydet("DELETE FROM frServisDuzenleme WHERE ID = @ID", Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
            Listele();
        }
    }
}
