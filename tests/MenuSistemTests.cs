using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The settings, system and integration windows of the main menu (area "sistem"), behind the
    // licence check (globals as Program.Main sets them after the login) on a master database of
    // SQL\SCRIPT.sql and a company database of SQL\FIRMA.sql through the SQL Server replacement.
    // Each window is opened as its menu item opens it and driven through its own handlers; a
    // message box it shows is answered (Yes/OK) and its text kept.
    public class MenuSistemTests : IDisposable
    {
        const string Master = "MenuSistemMaster";
        const string Firma = "MenuSistemFirma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan eski = Genel.baglanti;
        readonly ClassSqlSrvBaglan c;
        readonly List<string> mesajlar = new List<string>();

        public MenuSistemTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "MenuSistemTests";
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", Firma, "sa", "sa")) { AktifVeriTabani = Firma, MasterVeriTabani = Master };
            Genel.baglanti = c;
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "admin";
            GlobalDegiskenler.Master = true;
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            Yetkilendirme.YetkileriYukle("admin", "01", "S1", Yetkilendirme.TamYetki);
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = eski;
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.Master = false;
        }

        static T Ac<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the form's handler; a message box it opens is answered Yes/OK and its text kept.</summary>
        void Tikla(Form form, string handler, params object[] args)
        {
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
                };
                bekci.Start();
                for (Type t = form.GetType(); ; t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (m != null) { m.Invoke(form, args.Length > 0 ? args : new object[] { null, EventArgs.Empty }); break; }
                }
            }
        }

        static void Bekle(Func<bool> kosul)
        {
            for (DateTime son = DateTime.Now.AddSeconds(15); !kosul() && DateTime.Now < son; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        long Ekle(string sql)
        {
            return Convert.ToInt64(c.TekDeger("DECLARE @RETID TABLE (ID BIGINT) " + sql + " SELECT ID FROM @RETID"));
        }

        // "Kullanıcı Yetkilendirme": the rights list is made in the master database on first use;
        // the ticks saved for a user are the rights the login gives him.
        [Fact]
        public void TheRightsEditorGivesAUserTheTickedRights()
        {
            // as Program.Main sets them (Global.FKM of DorneNo; eEvrak has one of the same name)
            Type fkm = typeof(frmYetkilendirme).Assembly.GetType("Global.FKM");
            fkm.GetField("MasterVeriTabani").SetValue(null, Master);
            fkm.GetField("MasterCon").SetValue(null, new SqlConnection(SchemaDb.Baglanti(Master)));
            c.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frUser(firmaKodu, kullaniciKodu, yetkiAlani) VALUES('01', 'ali', '')");
            using (var f = Ac(new frmYetkilendirme()))
            {
                Alan<LookUpEdit>(f, "lkKullanici").EditValue = "ali";
                DataTable yetkiler = Alan<DataTable>(f, "dtYetkiler");
                Assert.Contains(yetkiler.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["YetkiID"]) == 231);
                yetkiler.Select("YetkiID = 101")[0]["okuma"] = true;
                Tikla(f, "btnKaydet_Click");
            }
            Yetkilendirme.YetkileriYukle("ali", "01", "S1", "");
            Assert.True(Yetkilendirme.YetkiSor(101, YetkiTipi.Okuma, false));
            Assert.False(Yetkilendirme.YetkiSor(101, YetkiTipi.Yazma, false));
            Assert.False(Yetkilendirme.YetkiSor(102, YetkiTipi.Okuma, false));
        }

        // "Arka Plan": the chosen picture becomes the 'Logo' constant that the main window shows.
        [Fact]
        public void TheBackgroundPickerKeepsThePictureForTheMainWindow()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "MenuSistemLogo.png");
            using (var bmp = new Bitmap(8, 8)) bmp.Save(dosya, System.Drawing.Imaging.ImageFormat.Png);
            GlobalDegiskenler.logo = null;
            using (var f = Ac(new frmLogoSec()))
            {
                Tikla(f, "Goster", dosya);
                Tikla(f, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Empty(mesajlar);
            Assert.Equal(dosya, GlobalDegiskenler.logo);
            Assert.Equal(dosya, c.TekDeger("SELECT deger1 FROM frSabitler WHERE SabitTipi = 'Logo'"));
        }

        // "Sistem Logları": the log rows of the days and the user asked for.
        [Fact]
        public void TheLogViewerListsTheUsersRowsOfTheDays()
        {
            c.Kaydet("INSERT INTO frLog(zamani, kullanici, tablo, alan, eskideger, yenideger) VALUES(GETDATE(), 'veli', 'frUrun', 'urunAdi', 'Simit', 'Susamlı Simit'), " +
                     "(GETDATE(), 'ayse', 'frUrun', 'urunAdi', 'Pide', 'Pide'), (DATEADD(day, -3, GETDATE()), 'veli', 'frUrun', 'urunAdi', 'a', 'b')");
            using (var f = Ac(new LogForm()))
            {
                Alan<TextEdit>(f, "txtKullanici").Text = "veli";
                Tikla(f, "btnListele_Click");
                DataTable dt = Alan<DataTable>(f, "dtLog");
                Assert.Equal("Susamlı Simit", dt.Rows.Cast<DataRow>().Single()["yenideger"]);
            }
        }

        // "Barkod Yazdırma Ayarları", "Yazıcı Ayarları", LOGO and ETA link settings: each dialog
        // keeps what the code that reads the settings reads.
        [Fact]
        public void TheSettingsDialogsKeepWhatTheirReadersRead()
        {
            using (var f = Ac(new BarkodAyarlariForm()))
            {
                Alan<TextEdit>(f, "txtBayiKlasor").Text = "/tmp/barkod";
                Alan<CheckEdit>(f, "chkSevkiyatTirnak").Checked = true;
                Tikla(f, "btnKaydet_Click");
            }
            GlobalDegiskenler.BayiBarkodKlasor = "";
            GlobalDegiskenler.SevkiyatBarkodTirnak = false;
            GlobalDegiskenler.BarkodOku();
            Assert.Equal("/tmp/barkod", GlobalDegiskenler.BayiBarkodKlasor);
            Assert.True(GlobalDegiskenler.SevkiyatBarkodTirnak);

            using (var f = Ac(new YaziciSecForm()))
            {
                Alan<ComboBoxEdit>(f, "cmbBarkodYazici").EditValue = "Zebra";
                DataTable masaYazicilari = Alan<DataTable>(f, "dtMasaYazicilari");
                masaYazicilari.Clear();
                masaYazicilari.Rows.Add("Mutfak", "mutfak.repx", "Masa", "0");
                Tikla(f, "btnKaydet_Click");
            }
            Yazici.BarkodYazici = "";
            Yazici.YaziciOku();
            Assert.Equal("Zebra", Yazici.BarkodYazici);
            Assert.Equal("Mutfak;mutfak.repx;Masa;0", Yazici.MasaServisYazicilari.Single().ToString());

            using (var f = Ac(new DorneNo.Logo.LogoBaglanti()))
            {
                Alan<ComboBoxEdit>(f, "cmbLogoDB").EditValue = "LOGODB";
                Alan<TextEdit>(f, "txtFirmaNo").Text = "002";
                Tikla(f, "btnKaydet_Click");
            }
            Assert.Equal("LOGODB", AyarlariKaydet.AyarGetir("LOGODB"));
            Assert.Equal("002", AyarlariKaydet.AyarGetir("LOGOCompany"));

            using (var f = Ac(new DorneNo.Logo.ETABaglanti()))
            {
                Alan<ButtonEdit>(f, "txtDosya").Text = "/tmp/eta.txt";
                Tikla(f, "btnKaydet_Click");
            }
            Assert.Equal("/tmp/eta.txt", AyarlariKaydet.AyarGetir("ETAFaturaDosya"));
            Assert.Empty(mesajlar);
        }

        // "Yazıcı Ayarları": a table printer typed on the grid's new row is kept by Kaydet pressed at once.
        [Fact]
        public void ATablePrinterTypedOnTheNewRowIsKeptByKaydet()
        {
            using (var f = Ac(new YaziciSecForm()))
            {
                var v = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewMasaYazicilari");
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                v.FocusedColumn = v.Columns["Yazici"];
                v.ShowEditor();
                v.EditingValue = "Bar";
                Alan<SimpleButton>(f, "btnKaydet").PerformClick();
            }
            Assert.Contains("Bar", DorneNo.Class.NewYazici.MasaServisYazicilari.Select(m => m.Yazici));
        }

        // "Kartları Çek": LOGO's current accounts and items become cards once; pulled again, they
        // are updated.
        [Fact]
        public void TheLogoPullAddsTheCardsOnceAndUpdatesThem()
        {
            const string logo = "MenuSistemLogo";
            var l = new ClassSqlSrvBaglan(TestDb.Create(logo));
            l.Kaydet("CREATE TABLE LG_001_CLCARD (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, CODE VARCHAR(17), DEFINITION_ VARCHAR(51), TAXNR VARCHAR(15), TAXOFFICE VARCHAR(21), CARDTYPE SMALLINT, ACTIVE SMALLINT)");
            l.Kaydet("CREATE TABLE LG_001_ITEMS (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, CODE VARCHAR(25), NAME VARCHAR(51), CARDTYPE SMALLINT, ACTIVE SMALLINT)");
            l.Kaydet("INSERT INTO LG_001_CLCARD(CODE, DEFINITION_, TAXNR, TAXOFFICE, CARDTYPE, ACTIVE) VALUES('120.01', 'Ak Market', '111', 'Kadıköy', 1, 0), ('320.01', 'Un Değirmeni', '222', 'Konya', 2, 0)");
            l.Kaydet("INSERT INTO LG_001_ITEMS(CODE, NAME, CARDTYPE, ACTIVE) VALUES('M.01', 'Francala', 12, 0), ('H.01', 'Un Tip 1', 10, 0)");
            l.Close();
            GlobalDegiskenler.LOGODB = logo;
            GlobalDegiskenler.LOGOCompany = "1";
            using (var f = Ac(new DorneNo.Logo.LogodanTransferForm()))
            {
                Tikla(f, "btnAktar_Click");
                c.Kaydet("UPDATE [" + logo + "].dbo.LG_001_CLCARD SET DEFINITION_ = 'Ak Market Ltd' WHERE CODE = '120.01'");
                Tikla(f, "btnAktar_Click");
            }
            Assert.Empty(mesajlar);
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frBayiFirinFabrika WHERE unvan LIKE 'Ak Market%'")));
            Assert.Equal(1L, Convert.ToInt64(c.TekDeger("SELECT bayiCinsiID FROM frBayiFirinFabrika WHERE unvan = 'Ak Market Ltd'")));
            Assert.Equal(3L, Convert.ToInt64(c.TekDeger("SELECT bayiCinsiID FROM frBayiFirinFabrika WHERE unvan = 'Un Değirmeni'")));
            Assert.Equal("M", c.TekDeger("SELECT urunMalzeme FROM frUrun WHERE urunAdi = 'Un Tip 1'"));
            Assert.Equal("U", c.TekDeger("SELECT urunMalzeme FROM frUrun WHERE urunAdi = 'Francala'"));
            Assert.Equal("Ak Market Ltd", c.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE unvan = 'Ak Market Ltd'"));
        }

        // "Şube Senkronizasyonu": the cards reach the outside branch's database; sent again, the
        // branch's copy is updated, not doubled.
        [Fact]
        public void BranchSynchronisationSendsAndUpdatesTheCards()
        {
            const string sube = "MenuSistemSube";
            SchemaDb.Olustur(sube, "FIRMA.sql");
            // the branch is set as outside, with its own database, in Şube Tanımlama
            c.Kaydet(BaglantiTipi.Sistem, "IF NOT EXISTS(SELECT * FROM frFirmalar WHERE firmaKodu = '01') INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('01', 'Menü Fırını')");
            using (var f = Ac(new frmSubeTanimlama()))
            {
                Alan<TextEdit>(f, "txtSubeKodu").Text = "DIS";
                Alan<TextEdit>(f, "txtSubeUnvani").Text = "Dış Şube";
                Alan<CheckEdit>(f, "chkDisarida").Checked = true;
                Alan<TextEdit>(f, "txtSunucu").Text = SchemaDb.Sunucu;
                Alan<TextEdit>(f, "txtVeriTabani").Text = sube;
                Alan<TextEdit>(f, "txtKullaniciAdi").Text = "sa";
                Alan<TextEdit>(f, "txtParola").Text = "sa";
                Tikla(f, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            long urunID = Ekle("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati) OUTPUT INSERTED.urunID INTO @RETID VALUES('Poğaça', 'U', 12.5)");
            var s = new ClassSqlSrvBaglan(SchemaDb.Baglanti(sube));
            using (var f = Ac(new frmSubeSenkronizasyonu()))
            {
                Assert.Equal("DIS", Alan<LookUpEdit>(f, "lkHedef").EditValue);
                Tikla(f, "btnSenkronize_Click");
                Assert.Equal("Poğaça", s.TekDeger("SELECT urunAdi FROM frUrun WHERE transferID = " + urunID));
                c.Kaydet("UPDATE frUrun SET urunAdi = 'Peynirli Poğaça' WHERE urunID = " + urunID);
                Tikla(f, "btnSenkronize_Click");
            }
            Assert.Empty(mesajlar);
            Assert.Equal(1, Convert.ToInt32(s.TekDeger("SELECT COUNT(*) FROM frUrun WHERE transferID = " + urunID)));
            Assert.Equal("Peynirli Poğaça", s.TekDeger("SELECT urunAdi FROM frUrun WHERE transferID = " + urunID));
            Assert.Equal(12.5m, Convert.ToDecimal(s.TekDeger("SELECT perakendeFiyati FROM frUrun WHERE transferID = " + urunID)));
            s.Close();
        }

        // "Şube Servis Düzenleme": another branch's route gets a dealer and loses it again.
        [Fact]
        public void TheBranchRouteEditorAddsAndRemovesADealer()
        {
            c.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('01', 'S3', 'Üçüncü Şube')");
            long bayi = Ekle("INSERT INTO frBayiFirinFabrika(unvan, bayiCinsiID, subeKodu, aktifPasif) OUTPUT INSERTED.ID INTO @RETID VALUES('Bakkal Ali', 1, 'S3', 1)");
            long arac = Ekle("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu, aktifPasif) OUTPUT INSERTED.ID INTO @RETID VALUES('Araç 1', 'S3', 1)");
            using (var f = Ac(new frmSubeServisDuzenle()))
            {
                Alan<LookUpEdit>(f, "lkSube").EditValue = "S3";
                Alan<LookUpEdit>(f, "lkBayi").EditValue = bayi;
                Alan<LookUpEdit>(f, "lkDagitimBirimi").EditValue = arac;
                Alan<SpinEdit>(f, "spinServisNo").Value = 2;
                Tikla(f, "btnEkle_Click");
                DataTable servisler = Alan<DataTable>(f, "dtServisler");
                Assert.Equal("Bakkal Ali", servisler.Rows.Cast<DataRow>().Single()["bayiAdi"]);
                Assert.Equal("Araç 1", c.TekDeger("SELECT dagitimBirimiAdi FROM frServisDuzenleme WHERE subeKodu = 'S3' AND servisNo = 2"));
                Tikla(f, "btnSil_Click");
                Assert.Empty(servisler.Rows);
            }
            Assert.Equal(0, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frServisDuzenleme WHERE subeKodu = 'S3'")));
        }

        // The caller-ID windows of frmAnaMenu_Load: a call shows its number and the card it
        // belongs to; closing only hides the window ("Telefon" shows it again).
        [Fact]
        public void ACallShowsTheCallersCard()
        {
            long bayi = Ekle("INSERT INTO frBayiFirinFabrika(unvan, bayiCinsiID) OUTPUT INSERTED.ID INTO @RETID VALUES('Pastane Veli', 1)");
            c.Kaydet("INSERT INTO frBayiIletisim(bayiFirinID, iletisim) VALUES(" + bayi + ", '0212 555 1234')");
            using (var cid = Ac(new CIDV5()))
            using (var arg = Ac(new ARG()))
            {
                AxcidvbLib.AxCidv5.Cagri(2, "02125551234");
                Devices.CallerID.ArgCihazi.Cagri("05329998877");
                DataTable cagrilar = Alan<DataTable>(cid, "dtCagrilar");
                Bekle(() => cagrilar.Rows.Count > 0);
                Assert.Equal("Pastane Veli", cagrilar.Rows[0]["unvan"]);
                Assert.Equal(2, cagrilar.Rows[0]["hat"]);
                DataTable argCagrilar = Alan<DataTable>(arg, "dtCagrilar");
                Bekle(() => argCagrilar.Rows.Count > 0);
                Assert.Equal(DBNull.Value, argCagrilar.Rows[0]["unvan"]);
                cid.Close();
                Assert.False(cid.IsDisposed);
                Assert.False(cid.Visible);
            }
        }

        // "Privilix Haber": the vendor's page is asked of the news server of the setting and its
        // text shown.
        [Fact]
        public void TheNewsWindowShowsThePagesTextFromTheNewsServer()
        {
            int port = BosPort();
            string istenen = null;
            using (var http = new HttpListener())
            {
                http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                http.Start();
                http.BeginGetContext(ar =>
                {
                    var ctx = http.EndGetContext(ar);
                    istenen = ctx.Request.Url.PathAndQuery;
                    byte[] b = Encoding.UTF8.GetBytes("<html><head><script>ac()</script></head><body><h1>Yeni S&uuml;r&uuml;m</h1><p>Detaylar</p></body></html>");
                    ctx.Response.ContentType = "text/html; charset=utf-8";
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }, null);
                AyarlariKaydet.AyarYaz("HaberSunucusu", "http://127.0.0.1:" + port);
                using (var f = Ac(new BeldenoHaberForm()))
                {
                    f.UrlAc("https://www.vendor.example/index.php/haber");
                    MemoEdit memo = Alan<MemoEdit>(f, "memoSayfa");
                    Bekle(() => memo.Text.Contains("Detaylar"));
                    Assert.Equal("Yeni Sürüm\r\nDetaylar", memo.Text);
                }
            }
            Assert.Equal("/index.php/haber", istenen);
        }

        // "Uzak Yardım İste" / "Uzaktan Yardım Et": the helper sees the asking side's screen.
        [Fact]
        public void TheHelperSeesTheScreenOfTheOneAskingForHelp()
        {
            AyarlariKaydet.AyarYaz("UzakYardimPort", BosPort().ToString());
            var rd = new RemoteDesktop();
            rd.Dinle();
            try
            {
                using (var f = Ac(new RemoteDesktopClient("127.0.0.1")))
                {
                    PictureBox ekran = Alan<PictureBox>(f, "picEkran");
                    Bekle(() => ekran.Image != null);
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, ekran.Image.Size);
                }
            }
            finally
            {
                rd.Durdur();
            }
        }

        // "Yeni Yıl Devri": the working company is copied, databases and definitions, to the new
        // year's company.
        [Fact]
        public void TheYearCarryOverCopiesTheCompanyToTheNewYear()
        {
            const string yeni = "MenuSistemYeni";
            TestDb.Create(Firma + "_H");
            foreach (string vt in new[] { yeni, yeni + "_H" })
                c.Kaydet(BaglantiTipi.Sistem, "IF EXISTS(SELECT * FROM sys.databases WHERE name = '" + vt + "') DROP DATABASE [" + vt + "]");
            c.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frFirmalar(firmaKodu, firmaUnvani, baslangicYili) VALUES(@f, 'Devir Fırını', 2025) " +
                "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES(@f, 'MRK', 'Merkez')", c.SetParameter("@f", SqlDbType.VarChar, Firma));
            c.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme) VALUES('Devir Simidi', 'U')");
            Genel.FirmaKodu = Firma;
            using (var f = Ac(new YeniYilDevriForm()))
            {
                Alan<TextEdit>(f, "txtYeniFirma").Text = yeni;
                Alan<SpinEdit>(f, "spinYil").Value = 2026;
                Tikla(f, "btnDevret_Click");
                Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", mesajlar));
            }
            Assert.DoesNotContain(mesajlar, m => m.Contains("hata"));
            Assert.Equal(2026, Convert.ToInt32(c.TekDeger(BaglantiTipi.Sistem, "SELECT baslangicYili FROM frFirmalar WHERE firmaKodu = '" + yeni + "'")));
            Assert.Equal("Merkez", c.TekDeger(BaglantiTipi.Sistem, "SELECT subeUnvani FROM frSubeler WHERE firmaKodu = '" + yeni + "'"));
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM [" + yeni + "].dbo.frUrun WHERE urunAdi = 'Devir Simidi'")));

            // a carry-over onto a company that now exists leaves that company's database as it is
            c.Kaydet("INSERT INTO [" + yeni + "].dbo.frUrun(urunAdi, urunMalzeme) VALUES('Yeni Yıl Simidi', 'U')");
            using (var f = Ac(new YeniYilDevriForm()))
            {
                Alan<TextEdit>(f, "txtYeniFirma").Text = yeni;
                Tikla(f, "btnDevret_Click");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM [" + yeni + "].dbo.frUrun WHERE urunAdi = 'Yeni Yıl Simidi'")));
        }

        // "Parametreler": the screen opens with its controls on the branch's constants; a constant
        // added in its grid is saved to frSabitler.
        [Fact]
        public void TheParametersScreenSavesAConstantOfTheBranch()
        {
            c.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, subeKodu) VALUES('iletisimTipi', 'Telefon', 'S1'), ('ImalatDepo', 'Fırın', 'S1')");
            using (var f = Ac(new frmParametreler()))
            {
                Alan<ComboBoxEdit>(f, "SubeSecimiComboBox").EditValue = "S1";
                var sabitler = Alan<FKMFirmaSabitlerDataSet>(f, "fKMFirmaSabitlerDataSet").frSabitler;
                Assert.Equal("Telefon", sabitler.Rows.Cast<DataRow>().Single()["deger1"]);
                Assert.Equal("Fırın", Alan<FKMFirmaSabitlerDataSet>(f, "fkmFirmaSabitlerDataSet1").frSabitler.Rows.Cast<DataRow>().Single()["deger1"]);
                DataRow r = sabitler.NewRow();
                r["SabitTipi"] = "iletisimTipi";
                r["deger1"] = "e-mail";
                r["subeKodu"] = "S1";
                sabitler.Rows.Add(r);
                Tikla(f, "gridView1_RowUpdated", null, null);
            }
            Assert.Empty(mesajlar);
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail' AND subeKodu = 'S1'")));
        }

        // "Versiyon Bilgisi": the master database's version as Program.Main keeps it.
        [Fact]
        public void TheVersionWindowShowsTheDatabaseVersion()
        {
            using (var f = Ac(new frVersiyon()))
                Assert.Equal("Veri tabanı: 2", Alan<LabelControl>(f, "lblVeriTabani").Text);
        }
    }
}
