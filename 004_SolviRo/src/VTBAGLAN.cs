using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// SQL Server connection settings (Sunucu, Tumlesik "1" = Windows authentication,
    /// KullaniciAdi, Parola, VeriTabani = master database), optionally under a prefix such as
    /// Genel.POSS, and the connection built from them. The dialog checks the connection before it
    /// closes with OK; with kaydet it also saves the settings.
    /// </summary>
    public partial class VTBAGLAN : Form
    {
        private readonly bool kaydet;
        private readonly string onEk;

        public string Sunucu { get { return txtSunucu.Text; } set { txtSunucu.Text = value; } }
        public bool Tumlesik { get { return chkTumlesik.Checked; } set { chkTumlesik.Checked = value; } }
        public string KullaniciAdi { get { return txtKullaniciAdi.Text; } set { txtKullaniciAdi.Text = value; } }
        public string Parola { get { return txtParola.Text; } set { txtParola.Text = value; } }
        public string VeriTabani { get { return txtVeriTabani.Text; } set { txtVeriTabani.Text = value; } }

        public VTBAGLAN() : this(true, "")
        {
        }

        public VTBAGLAN(bool kaydet, string onEk)
        {
            this.kaydet = kaydet;
            this.onEk = onEk ?? "";
            InitializeComponent();
            if (kaydet)
            {
                Sunucu = AyarlariKaydet.AyarGetir(this.onEk + "Sunucu");
                Tumlesik = AyarlariKaydet.AyarGetir(this.onEk + "Tumlesik") == "1";
                KullaniciAdi = AyarlariKaydet.AyarGetir(this.onEk + "KullaniciAdi");
                Parola = AyarlariKaydet.AyarGetir(this.onEk + "Parola");
                VeriTabani = AyarlariKaydet.AyarGetir(this.onEk + "VeriTabani");
            }
        }

        private void chkTumlesik_CheckedChanged(object sender, EventArgs e)
        {
            txtKullaniciAdi.Enabled = txtParola.Enabled = !chkTumlesik.Checked;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            ClassSqlSrvBaglan b = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Tumlesik, Sunucu, "SSPI", VeriTabani, KullaniciAdi, Parola));
            if (!b.Open())
            {
                MesajKutusu.Goster("Sunucuya bağlanılamadı, ayarları kontrol edin.", "Bağlantı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            b.Close();
            if (kaydet)
            {
                AyarlariKaydet.AyarYaz(onEk + "Sunucu", Sunucu);
                AyarlariKaydet.AyarYaz(onEk + "Tumlesik", Tumlesik ? "1" : "0");
                AyarlariKaydet.AyarYaz(onEk + "KullaniciAdi", KullaniciAdi);
                AyarlariKaydet.AyarYaz(onEk + "Parola", Parola);
                AyarlariKaydet.AyarYaz(onEk + "VeriTabani", VeriTabani);
                if (onEk == "") AyarlariKaydet.AyarYaz("AyarlarYapildi", "1");
            }
            DialogResult = DialogResult.OK;
        }

        public static ClassSqlSrvBaglan Bagla()
        {
            return Bagla("", "");
        }

        public static ClassSqlSrvBaglan Bagla(string veriTabani)
        {
            return Bagla(veriTabani, "");
        }

        /// <summary>
        /// Connection from the settings under onEk; veriTabani, when given, replaces the stored
        /// database.
        /// </summary>
        public static ClassSqlSrvBaglan Bagla(string veriTabani, string onEk)
        {
            onEk = onEk ?? "";
            string vt = string.IsNullOrEmpty(veriTabani) ? AyarlariKaydet.AyarGetir(onEk + "VeriTabani") : veriTabani;
            return new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(AyarlariKaydet.AyarGetir(onEk + "Tumlesik") == "1",
                AyarlariKaydet.AyarGetir(onEk + "Sunucu"), "SSPI", vt,
                AyarlariKaydet.AyarGetir(onEk + "KullaniciAdi"), AyarlariKaydet.AyarGetir(onEk + "Parola")));
        }

        /// <summary>
        /// Attaches a database from its data and log files, unless one of that name exists.
        /// </summary>
        public static void Attach(string vtAdi, string mdf, string ldf)
        {
            ClassSqlSrvBaglan b = Bagla("master");
            b.Kaydet("IF DB_ID(@vt) IS NULL EXEC('CREATE DATABASE [' + @vt + '] ON (FILENAME = ''' + @mdf + '''), (FILENAME = ''' + @ldf + ''') FOR ATTACH')",
                b.SetParameter("@vt", SqlDbType.NVarChar, vtAdi), b.SetParameter("@mdf", SqlDbType.NVarChar, mdf), b.SetParameter("@ldf", SqlDbType.NVarChar, ldf));
            b.Close();
        }

        /// <summary>
        /// Creates database vtAdi when olustur and it does not exist, runs the script file in it
        /// batch by batch ("GO" lines split the batches), and with ayarYaz records it as the
        /// master database of this workstation.
        /// </summary>
        public static void TablolariEkle(string vtAdi, string kaynakVeriTabani, string scriptDosyasi, bool olustur, bool ayarYaz, string ekBilgi)
        {
            ClassSqlSrvBaglan b = Bagla("master");
            if (olustur)
                b.Kaydet("IF DB_ID(@vt) IS NULL EXEC('CREATE DATABASE [' + @vt + ']')", b.SetParameter("@vt", SqlDbType.NVarChar, vtAdi));
            b.Close();
            // The batches run on a connection to the new database itself: a CREATE FUNCTION,
            // PROCEDURE, TRIGGER or VIEW must open its batch, so no USE may precede it.
            ClassSqlSrvBaglan v = Bagla(vtAdi);
            string script = File.ReadAllText(scriptDosyasi, Encoding.UTF8);
            foreach (string parca in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (parca.Trim() != "")
                    v.Kaydet(parca);
            v.Close();
            if (ayarYaz)
            {
                AyarlariKaydet.AyarYaz("VeriTabani", vtAdi);
                AyarlariKaydet.AyarYaz("AyarlarYapildi", "1");
            }
        }

        /// <summary>
        /// Hourly rate of a timesheet row from its salary and salary kind (frSabitler row
        /// MAASTIPI): a monthly salary counts 30 days of CS hours (the shift length), a weekly one
        /// 7, a daily one 1; an hourly salary is the rate itself.
        /// </summary>
        private const string SaatUcreti =
            "(CASE WHEN (SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = frPuantaj.MAASTIPI) LIKE 'Saat%' THEN ISNULL(MAAS, 0) " +
            "ELSE ISNULL(MAAS, 0) / (CASE WHEN (SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = frPuantaj.MAASTIPI) LIKE 'Haft%' THEN 7 " +
            "WHEN (SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = frPuantaj.MAASTIPI) LIKE 'G_nl%' THEN 1 ELSE 30 END) " +
            "/ NULLIF((SELECT MAX(calismaSaati) FROM frVardiya WHERE frVardiya.ID = frPuantaj.vardiya), 0) END)";

        /// <summary>
        /// Recomputes the pay of the timesheet rows between t1 and t2: normal hours (NC) at the
        /// hourly rate, overtime (FM) at the rate times the employee's overtime factor (1 when none
        /// is set).
        /// </summary>
        public static void PuantajUpdate(ClassSqlSrvBaglan bgl, DateTime t1, DateTime t2)
        {
            bgl.Kaydet("UPDATE frPuantaj SET " +
                "NCT = ISNULL(ISNULL(NC, 0) * " + SaatUcreti + ", 0), " +
                "FMT = ISNULL(ISNULL(FM, 0) * " + SaatUcreti + " * ISNULL((SELECT TOP 1 NULLIF(fazlaMesaiOrani, 0) FROM frPersonel WHERE personel_ID = frPuantaj.personelID), 1), 0) " +
                "WHERE tarih >= @t1 AND tarih < @t2",
                bgl.SetParameter("@t1", SqlDbType.DateTime, t1.Date), bgl.SetParameter("@t2", SqlDbType.DateTime, t2.Date.AddDays(1)));
        }

        /// <summary>
        /// Opens the timesheet of one employee: a row for every day from t1 to t2 that has none,
        /// with the employee's shift, salary and salary kind. With otomatik the day counts as
        /// worked (a full shift of normal hours).
        /// </summary>
        public static void puantaj_ac(ClassSqlSrvBaglan bgl, long personelID, DateTime t1, DateTime t2, bool otomatik)
        {
            for (DateTime d = t1.Date; d <= t2.Date; d = d.AddDays(1))
            {
                bgl.Kaydet("IF NOT EXISTS(SELECT * FROM frPuantaj WHERE personelID = @personelID AND tarih >= @tarih AND tarih < @ertesi) " +
                    "INSERT INTO frPuantaj(personelID, tarih, vardiya, MAAS, MAASTIPI, geldiGelmedi, NC, FM, NCT, FMT) " +
                    "SELECT p.personel_ID, @tarih, p.vardiya, p.maas, p.maasTipiID, @geldi, CASE WHEN @geldi = 1 THEN ISNULL(v.calismaSaati, 0) ELSE 0 END, 0, 0, 0 " +
                    "FROM frPersonel p LEFT JOIN frVardiya v ON v.ID = p.vardiya WHERE p.personel_ID = @personelID",
                    bgl.SetParameter("@personelID", SqlDbType.BigInt, personelID), bgl.SetParameter("@tarih", SqlDbType.DateTime, d),
                    bgl.SetParameter("@ertesi", SqlDbType.DateTime, d.AddDays(1)), bgl.SetParameter("@geldi", SqlDbType.Bit, otomatik));
            }
            PuantajUpdate(bgl, t1, t2);
        }
    }
}
