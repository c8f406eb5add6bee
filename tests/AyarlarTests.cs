using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The first start and the "Ayarlar"/"Tanımlamalar" windows on a new company, behind the licence
    // check: the first-run question of Program.Main answered "Evet", a company made in Firma
    // Tanımlama and carried over to a new year, the parameters saved and read at the next start, a
    // branch set as outside that gets the cards sent to its own database. Each window is driven
    // through its own handlers; a message box it shows is answered (Yes/OK) and its text kept.
    public class AyarlarTests : IDisposable
    {
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan eski = Genel.baglanti;
        readonly List<string> mesajlar = new List<string>();

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
            if (Genel.baglanti != null && Genel.baglanti != eski) Genel.baglanti.Close();
            Genel.baglanti = eski;
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            Genel.BaslangicYili = 0;
            GlobalDegiskenler.Master = false;
            Yetkilendirme.YetkiListesiOlustur();
        }

        static T Ac<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the action; each message box it opens is answered Yes/OK and its text kept, and
        /// a connection-settings dialog is confirmed with Tamam as it stands.
        /// </summary>
        void Yanitla(Action a)
        {
            bool ayarlar = false;
            using (var bekci = new Timer { Interval = 200 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is MesajKutusu)
                        {
                            mesajlar.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                            f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>()
                                .First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK).PerformClick();
                            return;
                        }
                        else if (f is VTBAGLAN && f.Visible && !ayarlar)
                        {
                            ayarlar = true;
                            mesajlar.Add("VTBAGLAN");
                            f.GetType().GetMethod("btnTamam_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                            return;
                        }
                };
                bekci.Start();
                a();
            }
        }

        void Tikla(Form form, string handler)
        {
            mesajlar.AddRange(Cevapla(() =>
            {
                for (Type t = form.GetType(); ; t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (m != null) { m.Invoke(form, new object[] { null, EventArgs.Empty }); break; }
                }
            }));
        }

        static void Sil(params string[] vtler)
        {
            ClassSqlSrvBaglan m = VTBAGLAN.Bagla("master");
            foreach (string vt in vtler)
                m.Kaydet("if exists(select * from sys.databases where name = '" + vt + "') DROP DATABASE [" + vt + "]");
            m.Close();
        }

        static bool VeriTabaniVar(string vt)
        {
            return Convert.ToString(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "if exists(select * from sys.databases where name = @name) select 1 else select 0",
                Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, vt))) == "1";
        }

        // Program.Main's first start with no settings, answered "Evet": the set-up settings name
        // this machine's SQLEXPRESS instance with the Windows login, which the replacement answers
        // (SSRP on UDP 1434, the integrated login as the local trusted one); SCRIPT.sql beside
        // DorneNo.exe makes the master database; the demo databases' files are missing, which the
        // attach reports as SQL Server does, and the start goes on through the connection settings.
        [SsrpFact]
        public void FirstStartYesMakesTheMasterDatabaseOnTheNamedInstance()
        {
            AyarlariKaydet.ProgramAdi = "AyarlarIlkCalistirma";
            foreach (string a in new[] { "AyarlarYapildi", "Sunucu", "Tumlesik", "KullaniciAdi", "Parola", "VeriTabani" })
                AyarlariKaydet.AyarYaz(a, "");
            Ayarlar("AyarlarIlkCalistirmaSil", "");
            Sil("DorneNoMaster", "BELDENO FIRIN 2011");
            AyarlariKaydet.ProgramAdi = "AyarlarIlkCalistirma";

            bool devam = false;
            Yanitla(() => devam = (bool)typeof(frmAnaMenu).Assembly.GetType("DorneNo.Program")
                .GetMethod("AyarlarYapildi", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.True(devam, string.Join(" | ", mesajlar));
            Assert.Contains("Program ilk defa", mesajlar[0]);
            Assert.Contains("BELDENO FIRIN 2011.MDF", mesajlar[1]);
            Assert.Contains("Operating system error 2", mesajlar[1]);
            Assert.Equal("VTBAGLAN", mesajlar[2]);
            Assert.Equal(Environment.MachineName + @"\SQLEXPRESS", AyarlariKaydet.AyarGetir("Sunucu"));
            Assert.Equal("1", AyarlariKaydet.AyarGetir("Tumlesik"));
            Assert.Equal("DorneNoMaster", AyarlariKaydet.AyarGetir("VeriTabani"));
            Assert.Equal("1", AyarlariKaydet.AyarGetir("AyarlarYapildi"));
            // the next step of the start: the connection of the settings finds the master database
            Genel.baglanti = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = "DorneNoMaster";
            Assert.True(VeriTabaniVar("DorneNoMaster"));
            Assert.False(VeriTabaniVar("BELDENO FIRIN 2011"));
            Assert.Equal(0, Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT COUNT(*) FROM frFirmalar")));
        }

        // "Evet" when the named instance can't be reached (here its integrated login can't be made: the
        // account file GSSAPI reads is gone): the master database's statement fails, the start's own
        // catch shows why and opens "Veri Tabanı"; the set-up is not marked done.
        [SsrpFact]
        public void FirstStartYesWithTheServerOutOfReachShowsTheErrorAndTheConnectionWindow()
        {
            AyarlariKaydet.ProgramAdi = "AyarlarIlkCalistirmaHata";
            AyarlariKaydet.AyarYaz("AyarlarYapildi", "");
            string hesap = Environment.GetEnvironmentVariable("NTLM_USER_FILE");
            Environment.SetEnvironmentVariable("NTLM_USER_FILE", "/nonexistent/ntlm-user");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            bool devam = true, pencere = false;
            try
            {
                mesajlar.AddRange(Cevapla(() => devam = (bool)typeof(frmAnaMenu).Assembly.GetType("DorneNo.Program")
                    .GetMethod("AyarlarYapildi", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), f =>
                {
                    if (!(f is VTBAGLAN)) return false;
                    pencere = true;
                    f.Close();
                    return true;
                }));
            }
            finally
            {
                Environment.SetEnvironmentVariable("NTLM_USER_FILE", hesap);
                System.Data.SqlClient.SqlConnection.ClearAllPools();
            }
            Assert.True(!devam && pencere && mesajlar.Count == 2, string.Join(" | ", mesajlar));
            Assert.Contains("Program ilk defa", mesajlar[0]);
            Assert.Contains("Aşağıdaki hata oluştuğundan işlem iptal edildi.", mesajlar[1]);
            Assert.NotEqual("1", AyarlariKaydet.AyarGetir("AyarlarYapildi"));
        }

        // A company made in Firma Tanımlama gets its companion "_H" from the company script, so
        // Yeni Yıl Devri copies both with the cards and balances; the login to the new year's
        // company takes its start year, where the opening balances open.
        [SchemaFact("CREATE FUNCTION", "CREATE TRIGGER", "a computed column")]
        public void ACompanyMadeInFirmaTanimlamaCarriesOverToTheNewYear()
        {
            const string Master = "AyarlarMaster", Firma = "AyarlarFirma", Yeni = "AyarlarFirma2027";
            Ayarlar("AyarlarTests", Master);
            Sil(Firma, Firma + "_H", Yeni, Yeni + "_H");
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            Genel.baglanti = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = Master;
            Genel.FirmaKodu = "";
            using (var frm = Ac(new frmFirmaTanimlama()))
            {
                Alan<TextEdit>(frm, "txtFirmaKodu").Text = Firma;
                Alan<TextEdit>(frm, "txtFirmaUnvani").Text = "Ayar Fırını";
                Alan<TextEdit>(frm, "txtBaslangicYili").Text = "2026";
                Tikla(frm, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.True(VeriTabaniVar(Firma + "_H"));
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES(@f, 'MRK', 'Merkez') " +
                "INSERT INTO frUser(firmaKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES(@f, 'admin', '', 'Yönetici', 'Master')",
                Genel.baglanti.SetParameter("@f", SqlDbType.VarChar, Firma));
            Genel.baglanti.AktifVeriTabani = Firma;
            long bayi = Convert.ToInt64(Genel.baglanti.TekDeger("DECLARE @RETID TABLE (ID BIGINT) INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) " +
                "OUTPUT INSERTED.ID INTO @RETID VALUES('Köşe Büfe', 'Köşe Büfe Ltd', 1, 1, 'MRK') SELECT ID FROM @RETID"));
            Genel.baglanti.Kaydet("INSERT INTO frBakiye(bTip, bTipId, bIslemYili, bPeriod01Borc) VALUES('Bayi', @id, 2026, 250)",
                Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, bayi));

            Genel.FirmaKodu = Firma;
            Genel.SubeKodu = "MRK";
            using (var f = Ac(new YeniYilDevriForm()))
            {
                Alan<TextEdit>(f, "txtYeniFirma").Text = Yeni;
                Alan<SpinEdit>(f, "spinYil").Value = 2027;
                Tikla(f, "btnDevret_Click");
                Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", mesajlar));
            }
            Assert.True(VeriTabaniVar(Yeni + "_H"));
            Assert.Equal("Köşe Büfe", Genel.baglanti.TekDeger("SELECT firinBayi FROM [" + Yeni + "].dbo.frBayiFirinFabrika WHERE ID = " + bayi));
            Assert.Equal(250m, Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT bPeriod01Borc FROM [" + Yeni + "].dbo.frBakiye WHERE bTipId = " + bayi)));

            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            using (var frm = Ac(new frmLogin2(false)))
            {
                Alan<LookUpEdit>(frm, "lkFirma").EditValue = Yeni;
                Alan<TextEdit>(frm, "txtKullanici").Text = "admin";
                Tikla(frm, "btnGiris_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(Yeni, Genel.baglanti.AktifVeriTabani);
            Assert.Equal(2027, Genel.BaslangicYili);
            using (var frm = Ac(new frmAcilisBakiyesiOlustur("Bayi")))
                Assert.Equal(2027m, Alan<NumericUpDown>(frm, "numericUpDown1").Value);
        }

        const string PrmMaster = "AyarlarPrmMaster", PrmFirma = "AyarlarPrmFirma";
        static readonly Lazy<bool> prmHazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(PrmMaster, "SCRIPT.sql");
            SchemaDb.Olustur(PrmFirma, "FIRMA.sql");
            return true;
        });

        /// <summary>The session after the login to company 01, branch S1 (with S2 beside it).</summary>
        ClassSqlSrvBaglan Giris(string programAdi)
        {
            bool h = prmHazir.Value;
            Ayarlar(programAdi, PrmMaster);
            Genel.baglanti = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", PrmFirma, "sa", "sa")) { AktifVeriTabani = PrmFirma, MasterVeriTabani = PrmMaster };
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "IF NOT EXISTS(SELECT * FROM frFirmalar WHERE firmaKodu = '01') " +
                "INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('01', 'Parametre Fırını') " +
                "IF NOT EXISTS(SELECT * FROM frSubeler WHERE firmaKodu = '01') INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('01', 'S1', 'Merkez'), ('01', 'S2', 'Çarşı')");
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = "S1";
            Genel.User = "admin";
            return Genel.baglanti;
        }

        // "Parametreler": the window shows the parameters the start read, each under its caption,
        // and the company's branches; a changed parameter is saved and the next start reads it.
        [Fact]
        public void TheParametersWindowSavesAParameterTheNextStartReads()
        {
            Giris("AyarlarParametre");
            GlobalDegiskenler.ParametreOku();
            bool kasadaBakiye = GlobalDegiskenler.KasadaBakiye;
            using (var f = Ac(new frmParametreler()))
            {
                Assert.Equal(new[] { "S1", "S2" }, Alan<ComboBoxEdit>(f, "SubeSecimiComboBox").Properties.Items.Cast<object>().Select(Convert.ToString));
                Assert.Null(Alti(f).FirstOrDefault(c => (c is CheckBox || c is Button) && c.Text == c.Name));
                CheckBox kasa = (CheckBox)Alti(f).FirstOrDefault(c => c is CheckBox && c.Text == "Kasada bakiye");
                Assert.Equal(kasadaBakiye, kasa.Checked);
                kasa.Checked = !kasadaBakiye;
                Alti(f).FirstOrDefault(c => c.Name == "prmGarsonIptalSuresi").Text = "7";
                Alan<CheckBox>(f, "checkBox1").Checked = true;
                Alti(f).FirstOrDefault(c => c.Name == "prmKartPortu").Text = "COM4";
                Tikla(f, "btnKaydet_Click");
            }
            Assert.Contains("Parametreler kaydedildi.", Assert.Single(mesajlar));
            // the next start
            GlobalDegiskenler.KasadaBakiye = kasadaBakiye;
            GlobalDegiskenler.GarsonIptalSuresi = 0;
            GlobalDegiskenler.KartliSatis = false;
            GlobalDegiskenler.KartPortu = "";
            GlobalDegiskenler.ParametreOku();
            Assert.Equal(!kasadaBakiye, GlobalDegiskenler.KasadaBakiye);
            Assert.Equal(7, GlobalDegiskenler.GarsonIptalSuresi);
            Assert.True(GlobalDegiskenler.KartliSatis);
            Assert.Equal("COM4", GlobalDegiskenler.KartPortu);
        }

        // "Kullanıcı Tanımlama": after Yeni a new user starts from the window's own scope, not the
        // last user's, so a new cashier is not saved as Master.
        [Fact]
        public void ANewUserDoesNotTakeTheScopeOfTheUserShownBefore()
        {
            ClassSqlSrvBaglan c = Giris("AyarlarKullanici");
            c.Kaydet(BaglantiTipi.Sistem, "DELETE FROM frUser WHERE firmaKodu = '01' INSERT INTO frUser(firmaKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('01', 'admin', '', 'Yönetici', 'Master')");
            using (var f = Ac(new frmUserTanimlama()))
            {
                Alan<LookUpEdit>(f, "lkKullanicilar").EditValue = "admin";
                Assert.Equal("Master", Alan<ComboBoxEdit>(f, "cmbYetkiAlani").EditValue);
                Tikla(f, "btnYeni_Click");
                Alan<TextEdit>(f, "txtKullaniciKodu").Text = "kasiyer";
                Alan<ComboBoxEdit>(f, "cmbEtkiAlani").EditValue = "Kasiyer";
                Tikla(f, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("Kısıtlı", c.TekDeger(BaglantiTipi.Sistem, "SELECT yetkiAlani FROM frUser WHERE kullaniciKodu = 'kasiyer'"));
        }
    }

    /// <summary>A test that needs UDP 1434, the port a SQL client asks for a named instance.</summary>
    public sealed class SsrpFactAttribute : FactAttribute
    {
        public SsrpFactAttribute()
        {
            string ssrp = Environment.GetEnvironmentVariable("SSRP_PORT");
            if (!SchemaDb.Calisiyor)
                Skip = "the SQL Server replacement is not running";
            else if (!string.IsNullOrEmpty(ssrp) && ssrp != "1434")
                Skip = "the replacement answers named instances on UDP " + ssrp + ", not on 1434";
        }
    }
}
