using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Login: user and password of frUser, company, branch, work date, type (Şirket/Fatura) and
    /// language. On success it sets the globals the program works with: the company database
    /// (Genel.baglanti.AktifVeriTabani, named by the company code), company, branch, depot and
    /// user, the role and rights, and the work-date globals.
    /// </summary>
    public partial class frmLogin2 : XtraForm
    {
        bool ilkGiris;
        DataTable dtFirmalar = new DataTable();
        DataTable dtSubeler = new DataTable();

        /// <param name="_ilkGiris">true at the program's start (the work date starts at today);
        /// false when logging in again (it keeps the last work date).</param>
        public frmLogin2(bool _ilkGiris)
        {
            InitializeComponent();
            ilkGiris = _ilkGiris;
        }

        private void frmLogin2_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtFirmalar, "SELECT firmaKodu, firmaUnvani, baslangicYili FROM frFirmalar ORDER BY firmaKodu");
            lkFirma.Properties.DataSource = dtFirmalar;
            string firma = AyarlariKaydet.AyarGetir("Firma");
            if (firma != "" && dtFirmalar.Select("firmaKodu = '" + firma.Replace("'", "''") + "'").Length > 0)
                lkFirma.EditValue = firma;
            else if (dtFirmalar.Rows.Count > 0)
                lkFirma.EditValue = dtFirmalar.Rows[0]["firmaKodu"];
            string sube = AyarlariKaydet.AyarGetir("Sube");
            if (sube != "" && dtSubeler.Select("subeKodu = '" + sube.Replace("'", "''") + "'").Length > 0)
                lkSube.EditValue = sube;
            // A locked login screen keeps the company and branch last used.
            if (GlobalDegiskenler.GirisEkraniniKilitle && firma != "")
                lkFirma.Properties.ReadOnly = lkSube.Properties.ReadOnly = true;
            txtKullanici.Text = AyarlariKaydet.AyarGetir("Kullanici");
            rgFaturaSirket.EditValue = AyarlariKaydet.AyarGetir("FaturaSirket") == "Fatura" ? "Fatura" : "Sirket";
            cmbDil.EditValue = AyarlariKaydet.AyarGetir("Dil") == "EN" ? "EN" : "TR";
            dateIslem.DateTime = ilkGiris || GlobalDegiskenler.logindatetime == null ? DateTime.Today : GlobalDegiskenler.logindatetime.Value.Date;
        }

        private void lkFirma_EditValueChanged(object sender, EventArgs e)
        {
            dtSubeler.Clear();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtSubeler, "SELECT subeKodu, subeUnvani FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Convert.ToString(lkFirma.EditValue)));
            lkSube.Properties.DataSource = dtSubeler;
            lkSube.EditValue = dtSubeler.Rows.Count > 0 ? dtSubeler.Rows[0]["subeKodu"] : null;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            string kullanici = txtKullanici.Text.Trim();
            string firmaKodu = Convert.ToString(lkFirma.EditValue);
            string subeKodu = Convert.ToString(lkSube.EditValue);
            if (kullanici == "" || firmaKodu == "" || subeKodu == "")
            {
                MesajKutusu.Goster("Kullanıcı, firma ve şube seçilmelidir.", "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT etkiAlani, yetkiAlani FROM frUser WHERE kullaniciKodu = @kullaniciKodu AND ISNULL(parola, '') = @parola AND firmaKodu = @firmaKodu AND (subeKodu = @subeKodu OR ISNULL(subeKodu, '') = '')",
                Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, kullanici),
                Genel.baglanti.SetParameter("@parola", SqlDbType.VarChar, txtParola.Text),
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, firmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu));
            if (dt.Rows.Count == 0)
            {
                MesajKutusu.Goster("Kullanıcı adı veya parola hatalı.", "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Genel.FirmaKodu = firmaKodu;
            Genel.SubeKodu = subeKodu;
            Genel.User = kullanici;
            Genel.baglanti.AktifVeriTabani = firmaKodu;
            // the company database of the Global classes (e-documents, İrsaliye İcmali, logs) and of the
            // stock counts (enderConn), as Program.Main points the master's connection string
            string firmaBaglantisi = VTBAGLAN.Bagla(firmaKodu).DorneNoConnectionString;
            Global.FKM.FirmaKodu = Global.FKM.VeriTabani = firmaKodu;
            Global.FKM.Con = new System.Data.SqlClient.SqlConnection(firmaBaglantisi);
            Properties.Settings.Default.enderConn = firmaBaglantisi;
            object depo = Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT TOP 1 depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu ORDER BY ID",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, firmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu));
            Genel.DepoKodu = depo == null || depo == DBNull.Value ? "" : Convert.ToString(depo);
            DataRow firma = dtFirmalar.Select("firmaKodu = '" + firmaKodu.Replace("'", "''") + "'")[0];
            GlobalDegiskenler.FirmaUnvani = Convert.ToString(firma["firmaUnvani"]);
            GlobalDegiskenler.FaturaSirket = Convert.ToString(rgFaturaSirket.EditValue);

            // the company's start year (the opening balances and statements begin there)
            Genel.BaslangicYili = firma["baslangicYili"] == DBNull.Value ? 0 : Convert.ToInt32(firma["baslangicYili"]);

            Yetkiler(dt.Rows[0]);
            AD_Global.Lang = Genel.Dil = Convert.ToString(cmbDil.EditValue);
            frmDilAyarlari.Yukle();
            TarihAyarla(dateIslem.DateTime);

            AyarlariKaydet.AyarYaz("Firma", firmaKodu);
            AyarlariKaydet.AyarYaz("Sube", subeKodu);
            AyarlariKaydet.AyarYaz("Kullanici", kullanici);
            AyarlariKaydet.AyarYaz("FaturaSirket", GlobalDegiskenler.FaturaSirket);
            AyarlariKaydet.AyarYaz("Dil", AD_Global.Lang);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The role (etkiAlani) and rights (yetkiAlani) of the frUser row of Genel.User in Genel's
        /// company and branch; no row gives no role and no rights.
        /// </summary>
        internal static void Yetkiler(DataRow kullanici)
        {
            GlobalDegiskenler.etki = kullanici != null ? Convert.ToString(kullanici["etkiAlani"]) : "";
            string yetkiAlani = kullanici != null ? Convert.ToString(kullanici["yetkiAlani"]) : "";
            GlobalDegiskenler.Master = yetkiAlani == Yetkilendirme.TamYetki;
            Yetkilendirme.YetkileriYukle(Genel.User, Genel.FirmaKodu, Genel.SubeKodu, yetkiAlani);
        }

        /// <summary>
        /// Sets the work date and the date texts derived from it (record format, search patterns
        /// for the day, the day before and the month), as the day loop of frmUretimYeni does.
        /// </summary>
        public static void TarihAyarla(DateTime tarih)
        {
            if (GlobalDegiskenler.logindatetime == null)
                GlobalDegiskenler.logindatetime = new DateTimePicker();
            GlobalDegiskenler.logindatetime.Value = tarih;
            string trh = clsTarihIslemleri.tarihFormatiYapKayitIcin(tarih);
            string atrh = clsTarihIslemleri.tarihFormatiYapAramaIcin(tarih);
            string otrh = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(tarih, -1);

            GlobalDegiskenler.islemTarihi = trh;
            GlobalDegiskenler.aramaTarihi = atrh + "%";
            GlobalDegiskenler.oncekiGun = otrh + "%";

            GlobalDegiskenler.loginislemTarihi = trh;
            GlobalDegiskenler.loginaramaTarihi = atrh + "%";
            GlobalDegiskenler.loginoncekiGun = otrh + "%";

            GlobalDegiskenler.aramaAyYil = trh.Substring(0, 6) + "%";
        }
    }
}
