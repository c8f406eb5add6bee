using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The main window behind the licence check: the globals as Program.Main leaves them after the
    // check (master and company databases through the SQL Server replacement, login through
    // frmLogin2, the parameter, printer, barcode and Logo settings read), then frmAnaMenu as
    // Application.Run gets it.
    public class MenuAnaMenuTests : Oturum
    {
        const string Master = "AnaMenuMaster";
        const string Firma = "AnaMenuFirma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master));
            m.Kaydet("INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('" + Firma + "', 'Ana Menü Fırını') " +
                     "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('" + Firma + "', 'MERKEZ', 'Merkez') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + Firma + "', 'MERKEZ', 'ANA') " +
                     "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + Firma + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            m.Close();
            // the branch's invoice series, which the invoice windows read from the company database
            new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma }.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger3, subeKodu) VALUES('Fatura', 'A', 'True', 'MERKEZ')");
            return true;
        });

        public MenuAnaMenuTests() : base(hazir, "MenuAnaMenuTests", Master, Firma)
        {
            // Program.Main's connections and the login's date
            Baglan(harici: true, hariciAyari: true);
            // a new process: the Global classes' company connection is what the login sets
            typeof(frmAnaMenu).Assembly.GetType("Global.FKM").GetField("Con").SetValue(null, null);
            Giris(null);
            // the Global classes' master connection and the settings read
            Oku();
        }

        T Ac<T>(T form) where T : Form
        {
            acilan.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static IEnumerable<T> Kontroller<T>(Control c)
        {
            foreach (Control alt in c.Controls)
            {
                if (alt is T t) yield return t;
                foreach (T a in Kontroller<T>(alt)) yield return a;
            }
        }

        /// <summary>The main menu's item under the given path of captions, as a user finds it.</summary>
        static ToolStripMenuItem MenuOgesi(Form f, params string[] yol)
        {
            MenuStrip menu = Kontroller<MenuStrip>(f).Single();
            ToolStripItemCollection items = menu.Items;
            ToolStripMenuItem bulunan = null;
            foreach (string baslik in yol)
            {
                bulunan = items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&&", "&").Trim() == baslik);
                items = bulunan.DropDownItems;
            }
            return bulunan;
        }

        static void Olay(Control c, string ad)
        {
            typeof(Control).GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs is_ while a timer answers what it opens: a message box is kept (its texts) and
        /// answered Evet/Tamam; any other dialog is handed once to dialog.
        /// </summary>
        static List<string> Yanitla(Action is_, Action<Form> dialog = null)
        {
            var mesajlar = new List<string>();
            var gorulen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var bekci = new Timer { Interval = 100 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && gorulen.Add(f)).ToList())
                        if (f is MesajKutusu)
                        {
                            mesajlar.Add(string.Join(" ", Kontroller<Label>(f).Select(l => l.Text)));
                            Kontroller<Button>(f).First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK).PerformClick();
                        }
                        else dialog?.Invoke(f);
                };
                bekci.Start();
                is_();
            }
            return mesajlar;
        }

        [SchemaFact]
        public void TheMainWindowOpensWithItsMenuAndStatusBar()
        {
            var ana = Ac(new frmAnaMenu());
            Assert.Null(hata);
            Assert.Same(ana, frmAnaMenu.anamenu);
            Assert.True(ana.IsMdiContainer);
            string[] menu = Kontroller<MenuStrip>(ana).Single().Items.OfType<ToolStripItem>().Select(i => i.Text.Trim()).ToArray();
            foreach (string baslik in new[] { "İşlemler", "Tanımlamalar", "Açılış İşlemleri", "Raporlar", "Ayarlar" })
                Assert.Contains(baslik, menu);
            // the status bar: company, branch with its depot, user (statusBarOlustur from Load)
            StatusStrip durum = Kontroller<StatusStrip>(ana).Single();
            string[] metinler = durum.Items.OfType<ToolStripItem>().Select(i => i.Text).ToArray();
            Assert.Contains(metinler, t => t.Contains(Firma) && t.Contains("Ana Menü Fırını"));
            Assert.Contains(metinler, t => t.Contains("MERKEZ") && t.Contains("ANA"));
            Assert.Contains(metinler, t => t.Contains("admin"));
            Assert.Equal("ANA", Alan<DevExpress.XtraBars.BarEditItem>(ana, "depoSecimiEditItem").EditValue);
            // the licence stand-in gave no feature: the branch selector (Ozellik1) stays hidden
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, Alan<DevExpress.XtraBars.BarEditItem>(ana, "SubeSecimiEditItem").Visibility);
        }

        // Tek_Ac: a menu item opens its window as an MDI child once; clicking it again brings
        // that one to the front, while its twin with another number opens its own.
        [SchemaFact]
        public void AMenuItemOpensItsWindowOnceThroughTekAc()
        {
            var ana = Ac(new frmAnaMenu());
            ToolStripMenuItem bayi = MenuOgesi(ana, "Açılış İşlemleri", "Bayi Açılış Bakiyeleri");
            ToolStripMenuItem tedarikci = MenuOgesi(ana, "Açılış İşlemleri", "Tedarikçi Açılış Bakiyeleri");
            ToolStripMenuItem servis = MenuOgesi(ana, "Tanımlamalar", "Servis Düzenleme");

            bayi.PerformClick();
            Application.DoEvents();
            Form bayiFormu = ana.ActiveMdiChild;
            Assert.IsType<frmAcilisBakiyesiOlustur>(bayiFormu);
            servis.PerformClick();
            Application.DoEvents();
            Assert.IsType<frmServisDuzenle>(ana.ActiveMdiChild);
            Assert.Equal(2, ana.MdiChildren.Length);

            bayi.PerformClick();
            Application.DoEvents();
            Assert.Same(bayiFormu, ana.ActiveMdiChild);
            Assert.Equal(2, ana.MdiChildren.Length);

            tedarikci.PerformClick();
            Application.DoEvents();
            Assert.NotSame(bayiFormu, ana.ActiveMdiChild);
            Assert.IsType<frmAcilisBakiyesiOlustur>(ana.ActiveMdiChild);
            Assert.Equal(3, ana.MdiChildren.Length);

            // a closed window is opened anew
            bayiFormu.Close();
            Application.DoEvents();
            bayi.PerformClick();
            Application.DoEvents();
            Assert.NotSame(bayiFormu, ana.ActiveMdiChild);
            Assert.IsType<frmAcilisBakiyesiOlustur>(ana.ActiveMdiChild);
            Assert.Equal(3, ana.MdiChildren.Length);
        }

        // The program's forms as the main window opens them (nav buttons and menu items through
        // Tek_Ac; the parameters dialog on its own): each shows with every control its designer
        // part declares, and with no message.
        [SchemaFact]
        public void TheFormsOpenFromTheMainWindowWithTheirControls()
        {
            var ana = Ac(new frmAnaMenu());
            var isler = new (string handler, Type tip)[]
            {
                ("button2_Click", typeof(frmSevkiyat)),
                ("simpleButton11_Click", typeof(frmUretimYeni)),
                ("button9_Click", typeof(frmBayiAdresNew)),
                ("button14_Click", typeof(frmUrun)),
                ("button19_Click", typeof(DorneNo.UretimIslemleri.frmUretimEmri)),
                ("barButtonItem92_ItemClick", typeof(DorneNo.PersonelIslemleri.frmHakedis)),
                ("barButtonItem59_ItemClick", typeof(frmGelenFaturaGirisi)),
                ("barButtonItem96_ItemClick", typeof(frmSerbestFaturaGirisi)),
                ("barSubeUrunCikis_ItemClick", typeof(frmSubeTransfer)),
            };
            var formlar = new List<Form>();
            string mesaj = null;
            using (var bekci = new Timer { Interval = 200 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.OfType<MesajKutusu>().ToArray())
                    {
                        mesaj = (mesaj ?? "") + f.Text + ": " + string.Join(" ", Kontroller<Label>(f).Select(l => l.Text)) + "; ";
                        f.Close();
                    }
                };
                bekci.Start();
                foreach (var (handler, tip) in isler)
                {
                    typeof(frmAnaMenu).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ana, new object[] { null, null });
                    Application.DoEvents();
                    Assert.IsType(tip, ana.ActiveMdiChild);
                    formlar.Add(ana.ActiveMdiChild);
                }
                formlar.Add(Ac(new frmParametreler()));
            }
            Assert.True(mesaj == null, mesaj);
            Assert.Null(hata);
            foreach (Form f in formlar)
            {
                Assert.True(f.Visible, f.Name);
                FieldInfo[] alanlar = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(a => typeof(Control).IsAssignableFrom(a.FieldType)).ToArray();
                Assert.True(alanlar.Length > 0, f.Name);
                Assert.All(alanlar, a => Assert.True(a.GetValue(f) != null, f.Name + "." + a.Name));
            }
        }

        [System.Runtime.InteropServices.DllImport("libX11")] internal static extern IntPtr XOpenDisplay(IntPtr ad);
        [System.Runtime.InteropServices.DllImport("libX11")] internal static extern int XCloseDisplay(IntPtr d);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr d, int ekran, int x, int y, UIntPtr gecikme);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr d, uint dugme, bool basili, UIntPtr gecikme);

        /// <summary>A click of the mouse's left button at this point of the screen, as the X server hands it to the window on top there.</summary>
        internal static void FareTikla(System.Drawing.Point nokta)
        {
            IntPtr d = XOpenDisplay(IntPtr.Zero);
            XTestFakeMotionEvent(d, -1, nokta.X, nokta.Y, UIntPtr.Zero);
            XTestFakeButtonEvent(d, 1, true, UIntPtr.Zero);
            XTestFakeButtonEvent(d, 1, false, UIntPtr.Zero);
            XCloseDisplay(d);
            for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Personel Hakediş from the main menu: nothing covers its pay-type choice, so a click on
        // "Haftalık" reaches the button and selects it.
        [SchemaFact]
        public void PersonelHakedisFromTheMenuTakesAClickOnHaftalik()
        {
            Form f = MenudenAc(AnaMenu(), "Personel Hakediş");
            var haftalik = Alan<RadioButton>(f, "radioButton2");
            FareTikla(haftalik.PointToScreen(new System.Drawing.Point(5, haftalik.Height / 2)));
            Assert.True(haftalik.Checked);
        }

        // The main window's nav bar: the active group's buttons lie below the group headers, so
        // after a click on "Günlük İşlemler" a click on the middle of its first button opens Sevkiyat.
        [SchemaFact]
        public void TheNavBarsFirstButtonLiesBelowTheHeadersAndAClickOnItsMiddleOpensIt()
        {
            var ana = AnaMenu();
            var bar = Kontroller<DevExpress.XtraNavBar.NavBarControl>(ana).Single();
            var grup = bar.Controls.OfType<Button>().Single(b => b.Text == "Günlük İşlemler");
            FareTikla(grup.PointToScreen(new System.Drawing.Point(grup.Width / 2, grup.Height / 2)));
            int Y(Control c) => bar.PointToClient(c.PointToScreen(System.Drawing.Point.Empty)).Y;
            var dugme = Kontroller<DevExpress.XtraEditors.SimpleButton>(bar.ActiveGroup.ControlContainer).Where(b => b.Visible).OrderBy(Y).First();
            Assert.Equal("Sevkiyat (F12)", dugme.Text);
            int alt = bar.Controls.OfType<Button>().Max(b => b.Bottom);
            Assert.True(Y(dugme) >= alt, "button at " + Y(dugme) + ", headers down to " + alt);
            FareTikla(dugme.PointToScreen(new System.Drawing.Point(dugme.Width / 2, dugme.Height / 2)));
            Assert.IsType<frmSevkiyat>(ana.ActiveMdiChild);
        }

        // The nav bar after the last window inside the main window is closed: the background
        // picture is back, and a click on a header and on its first button still open that window.
        [SchemaFact]
        public void AfterTheLastWindowClosesTheNavBarTakesClicks()
        {
            var ana = AnaMenu();
            DugmedenAc(ana, "Kartlar", "Bayiler").Close();
            Application.DoEvents();
            Assert.Null(ana.ActiveMdiChild);
            var bar = Kontroller<DevExpress.XtraNavBar.NavBarControl>(ana).Single();
            var grup = bar.Controls.OfType<Button>().Single(b => b.Text == "Günlük İşlemler");
            FareTikla(grup.PointToScreen(new System.Drawing.Point(grup.Width / 2, grup.Height / 2)));
            Assert.Equal("Günlük İşlemler", bar.ActiveGroup.Caption);
            var dugme = Kontroller<DevExpress.XtraEditors.SimpleButton>(bar.ActiveGroup.ControlContainer).Single(b => b.Text == "Sevkiyat (F12)");
            FareTikla(dugme.PointToScreen(new System.Drawing.Point(dugme.Width / 2, dugme.Height / 2)));
            Assert.IsType<frmSevkiyat>(ana.ActiveMdiChild);
        }

        // The background picture chosen in Arka Plan (its 'Logo' row) and no window inside the main
        // window: the picture lies over the MDI area, so a click beside the nav bar reaches it.
        [SchemaFact]
        public void WithNoWindowOpenTheBackgroundPictureTakesAClickBesideTheNavBar()
        {
            string dosya = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AnaMenuLogo.png");
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(dosya, System.Drawing.Imaging.ImageFormat.Png);
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'Logo' INSERT INTO frSabitler(SabitTipi, deger1) VALUES('Logo', '" + dosya + "')");
            try
            {
                var resim = Alan<DevExpress.XtraEditors.PictureEdit>(AnaMenu(), "pictureEdit3");
                Assert.NotNull(resim.EditValue);
                bool tiklandi = false;
                resim.MouseDown += (s, e) => tiklandi = true;
                FareTikla(resim.PointToScreen(new System.Drawing.Point(resim.Width / 2, resim.Height / 2)));
                Assert.True(tiklandi);
            }
            finally { Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'Logo'"); }
        }

        // "POS Olarak Tanımla": the station's till is chosen among the branch's POS tills; the POS_
        // settings Program.Main's POS branch reads keep it, with the user as the station's cashier.
        [SchemaFact]
        public void DefiningTheStationAsPOSKeepsTheChosenTillOfTheBranchAndTheCashier()
        {
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master));
            long k2 = Convert.ToInt64(m.TekDeger("DELETE FROM frPOSKasa INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) VALUES('" + Firma + "', 'MERKEZ', 'K1'), ('" + Firma + "', 'DIS', 'K3') " +
                "INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) VALUES('" + Firma + "', 'MERKEZ', 'K2') SELECT SCOPE_IDENTITY()"));
            m.Close();
            AyarlariKaydet.AyarYaz("POS_?", "0");
            var ana = AnaMenu();
            string[] kasalar = null;
            Assert.Empty(Cevapla(() => MenudenAc(ana, "POS Olarak Tanımla"), d =>
            {
                if (!(d is DorneNo.UretimIslemleri.frmKasaSecimi secim)) return false;
                kasalar = secim.comboBox1.Items.Cast<string>().ToArray();
                secim.comboBox1.SelectedItem = "K2";
                Kontroller<DevExpress.XtraEditors.SimpleButton>(secim).Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                return true;
            }));
            try
            {
                Assert.Equal(new[] { "K1", "K2" }, kasalar);
                Assert.Equal("1", AyarlariKaydet.AyarGetir("POS_?"));
                Assert.Equal("K2", AyarlariKaydet.AyarGetir("POS_KasaKodu"));
                Assert.Equal(k2.ToString(), AyarlariKaydet.AyarGetir("POS_KasaID"));
                Assert.Equal("admin", AyarlariKaydet.AyarGetir("POS_Kullanici"));
                Assert.Equal("MERKEZ", AyarlariKaydet.AyarGetir("POS_SubeKodu"));
            }
            finally { AyarlariKaydet.AyarYaz("POS_?", "0"); }
        }

        // The product card from the main window's "Ürünler" button, in the Turkish culture: a price
        // typed "7,5" into the card's own price box (its keys, then leaving the box) is saved as 7.5,
        // the card's price and the branch's row in frFiyat.
        [SchemaFact]
        public void APriceTypedWithADecimalCommaIsSavedAsSevenAndAHalf()
        {
            var ana = AnaMenu();
            var db = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
            // the card's lists, typed into Sabit Değerler as a user defines them first
            db.Kaydet("DELETE FROM frSabitler WHERE SabitTipi IN ('KDV', 'birim', 'UrunKategori', 'urunSatisKategoriKodu', 'ImalatYeri')");
            foreach (var (ad, tip, deger) in new[] { ("KDV Oranları", "KDV", "8"), ("Birimler", "birim", "ADET"), ("Ürün Kategorileri", "UrunKategori", "HAMUR"),
                ("Satış Kategorileri", "urunSatisKategoriKodu", "TEZGAH"), ("İmalat Yerleri", "ImalatYeri", "FIRIN") })
                Sabit(ad, tip, deger);
            var kart = Assert.IsType<frmUrun>(DugmedenAc(ana, "Kartlar", "Ürünler"));
            void Yaz(TextBox kutu, string metin)
            {
                Olay(kutu, "OnGotFocus");
                kutu.Text = "";
                foreach (char c in metin)
                {
                    var e = new KeyPressEventArgs(c);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kutu, new object[] { e });
                    if (!e.Handled) kutu.AppendText(c.ToString());
                }
                Olay(kutu, "OnLostFocus");
            }
            BarTikla(kart, "Yeni");
            Yaz(Alan<TextBox>(kart, "txtUrunAdi"), "POĞAÇA");
            Yaz(Alan<TextBox>(kart, "txtParekendeFiyati"), "7,5");
            string mesaj = string.Join("; ", Cevapla(() => BarTikla(kart, "Kaydet")));
            Assert.Contains("kaydedildi", mesaj);
            object id = db.TekDeger("SELECT urunID FROM frUrun WHERE urunAdi = 'POĞAÇA'");
            Assert.Equal(7.5m, Convert.ToDecimal(db.TekDeger("SELECT perakendeFiyati FROM frUrun WHERE urunID = " + id)));
            Assert.Equal(7.5m, Convert.ToDecimal(db.TekDeger("SELECT fiyat1 FROM frFiyat WHERE subeKodu = 'MERKEZ' AND urunID = " + id)));
            db.Close();
        }

        // Tanımlamalar > Satıştan Üretilecek İmalat Birimleri keeps the chosen production place; the
        // day's production from sales (Günlük Üretim's button for all the sales) then makes, of the
        // day's sales of two places' products, only the chosen place's.
        [SchemaFact]
        public void ProductionFromSalesMakesOnlyTheChosenPlacesProducts()
        {
            var db = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
            string gun = bugun.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            db.Kaydet("DELETE FROM frSevkiyat DELETE FROM frGunlukUretim DELETE FROM frSabitler WHERE SabitTipi IN ('ImalatYeri', 'SatistanUretilecek') " +
                "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('ImalatYeri', 'FIRIN'), ('ImalatYeri', 'PASTANE') " +
                "INSERT INTO frUrun(urunAdi, urunMalzeme, imalatYeri, perakendeFiyati, aktifPasif) VALUES('Somun', 'U', 'FIRIN', 5, 1), ('Yaş Pasta', 'U', 'PASTANE', 40, 1) " +
                "INSERT INTO frSevkiyat(servisTarihi, subeKodu, urunNO, urunAdi, satisMiktari) SELECT '" + gun + "060000', 'MERKEZ', urunID, urunAdi, " +
                "CASE WHEN imalatYeri = 'FIRIN' THEN 30 ELSE 4 END FROM frUrun WHERE urunAdi IN ('Somun', 'Yaş Pasta')");
            var ana = AnaMenu();
            Cevapla(() => MenudenAc(ana, "Satıştan Üretilecek İmalat Birimleri"), f =>
            {
                if (!f.Modal) return false;
                var yerler = Alan<CheckedListBox>(f, "clbImalatYerleri");
                yerler.SetItemChecked(yerler.Items.IndexOf("FIRIN"), true);
                Kontroller<Button>(f).Single(b => b.Text == "Kaydet").PerformClick();
                return true;
            });
            Olay(Kontroller<DevExpress.XtraEditors.SimpleButton>(ana).Single(b => b.Text == "Günlük Üretim"), "OnClick");
            Application.DoEvents();
            var uretim = Assert.IsType<frmUretimYeni>(ana.ActiveMdiChild);
            string baslik = Alan<DevExpress.XtraBars.BarItem>(uretim, "barButtonItem10").Caption;
            // the item sits in its menu of the tool bar (the message's label alone is compared)
            var mesajlar = Yanitla(() => Kontroller<ToolStrip>(uretim).SelectMany(t => Ogeler(t.Items)).First(i => i.Text == baslik).PerformClick());
            Assert.Equal(new[] { "İşlem tamamlandı." }, mesajlar.Select(m => m.Trim()));
            Assert.Equal(new[] { "Somun:30" }, db.dtVeriGoster("SELECT uretimUrunAdi, uretimMiktari FROM frGunlukUretim WHERE uretimTarihi LIKE '" + gun + "%'")
                .Rows.Cast<DataRow>().Select(r => r["uretimUrunAdi"] + ":" + Convert.ToDecimal(r["uretimMiktari"]).ToString("0")));
            db.Close();
        }

        // Ayarlar > Web Aktarım (after its warning) fetches the settings the web service serves
        // (setting WebAktarimAdresi; stubs/Services) and writes them to this workstation's settings.
        [SchemaFact]
        public void WebAktarimWritesTheSettingsTheServiceServes()
        {
            string adres = EDoc005Tests.ProgramAlani.Adres("WebAktarimAdresi");
            using (var wc = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                wc.UploadString(adres, "PUT", "Mail_Sunucu=posta.fırın.test\r\nMail_Port=587\r\n");
            IxriRio.Properties.Settings.Default["WebAktarimAdresi"] = adres;
            AyarlariKaydet.AyarYaz("Mail_Sunucu", "");
            var ana = AnaMenu();
            string durum = null;
            var mesajlar = Cevapla(() => MenudenAc(ana, "Web Aktarım"), f =>
            {
                if (!f.Modal) return false;
                Kontroller<Button>(f).Single(b => b.Text == "Başlat").PerformClick();
                durum = Alan<Label>(f, "label1").Text;
                f.Close();
                return true;
            });
            Assert.Equal("Bitti...", durum);
            Assert.Single(mesajlar); // the warning
            Assert.Equal("posta.fırın.test", AyarlariKaydet.AyarGetir("Mail_Sunucu"));
            Assert.Equal("587", AyarlariKaydet.AyarGetir("Mail_Port"));
        }

            // Every menu item of the main menu and tool bar (bar2, bar3) that has an ItemClick handler,
        // clicked one by one as Master with every licensed feature: the window it opens, or the
        // dialog or message it shows (closed by a timer), comes up without an exception. Left out:
        // the items that start an outside program (calculator, on-screen keyboard, remote help).
        [SchemaFact]
        public void AnyMenuItemOpensItsWindowWithoutAnError()
        {
            string[] disarida = { "barButtonItem145", "barButtonItem149", "barButtonItem220", "barButtonItem235" };
            FieldInfo[] ozellikler = typeof(SysaVo.Sifre.FirmaBilgileri).GetFields();
            foreach (FieldInfo o in ozellikler) o.SetValue(null, true);
            var hatalar = new List<string>();
            try
            {
                var ana = Ac(new frmAnaMenu());
                var onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                var ogeler = new List<DevExpress.XtraBars.BarItem>();
                void Topla(DevExpress.XtraBars.LinksInfo links)
                {
                    foreach (var l in links)
                        if (l.Item is DevExpress.XtraBars.BarSubItem alt) Topla(alt.LinksPersistInfo);
                        else if (!ogeler.Contains(l.Item)) ogeler.Add(l.Item);
                }
                Topla(Alan<DevExpress.XtraBars.Bar>(ana, "bar2").LinksPersistInfo);
                Topla(Alan<DevExpress.XtraBars.Bar>(ana, "bar3").LinksPersistInfo);
                FieldInfo olay = typeof(DevExpress.XtraBars.BarItem).GetField("ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                var gorulen = new Dictionary<Form, int>();
                using (var bekci = new Timer { Interval = 100 })
                {
                    // (Mono's file dialog reads its folder on a thread that fails if the dialog is gone: it gets a second)
                    bekci.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f) && f.MdiParent != ana).ToArray())
                            if (f.GetType().DeclaringType != typeof(CommonDialog) || (gorulen[f] = gorulen.TryGetValue(f, out int n) ? n + 1 : 1) > 10) f.Close();
                    };
                    bekci.Start();
                    foreach (var oge in ogeler)
                    {
                        var isle = (DevExpress.XtraBars.ItemClickEventHandler)olay.GetValue(oge);
                        if (isle == null || disarida.Contains(oge.Name)) continue;
                        hata = null;
                        try
                        {
                            isle(ana, new DevExpress.XtraBars.ItemClickEventArgs(oge, null));
                            Application.DoEvents();
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f)).ToArray()) { f.Close(); f.Dispose(); }
                            Application.DoEvents();
                        }
                        catch (Exception ex) { hata += ex + "; "; }
                        if (hata != null) hatalar.Add(oge.Caption + ": " + hata);
                    }
                }
            }
            finally { foreach (FieldInfo o in ozellikler) o.SetValue(null, false); }
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
        }

        // A price typed on the product card as a hurried user types it, the decimal comma twice ("7,,5"): the box takes the
        // second comma as nothing and holds 7,5.
        [SchemaFact]
        public void ADecimalCommaTypedTwiceIntoAPriceIsTakenOnce()
        {
            var kart = Assert.IsType<frmUrun>(DugmedenAc(AnaMenu(), "Kartlar", "Ürünler"));
            BarTikla(kart, "Yeni");
            var kutu = Alan<TextBox>(kart, "txtParekendeFiyati");
            Olay(kutu, "OnGotFocus");
            kutu.Text = "";
            foreach (char c in "7,,5")
            {
                var e = new KeyPressEventArgs(c);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kutu, new object[] { e });
                if (!e.Handled) kutu.AppendText(c.ToString());
            }
            Assert.Equal("7,5", kutu.Text);
            kart.Close();
        }
    }
}
