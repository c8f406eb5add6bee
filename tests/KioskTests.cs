using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorneNo;
using DorneNo.Controls;
using DorneNo.Kiosk;
using SolviRo;
using Xunit;

namespace Tests
{
    // The counter sale screen (Kiosk.KioskTezgahSatis) on Program.Main's POS path, behind the
    // licence check. The test sets what a user sets: the connection settings, the POS_ settings
    // "POS Olarak Tanımla" writes, the station's other settings and the data (a company database
    // of SQL\FIRMA.sql, a master database of SQL\SCRIPT.sql with the cashiers and the till); the
    // program does the rest (Program.POSGiris: the station, its cashier with the cashier's rights,
    // the till hand-over typed in; the readers; Program.POSEkrani: the depot connection, the fiscal
    // register, the POS loader, the screen). Each job is driven through the screen's own buttons
    // and handlers; a message box one opens is closed and its text becomes the failure.
    public class KioskTests : IDisposable
    {
        const string VT = "KioskTest", MASTER = "KioskTestMaster";
        static long kasiyer1, kasaID;
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(MASTER, "SCRIPT.sql");
            SchemaDb.Olustur(VT, "FIRMA.sql");
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(MASTER));
            // two cashiers: kasa1 with the POS rights 900-919, kasa2 with closing a sale (911) only
            m.Kaydet("INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('01', '', 'kasa1', '', 'Kasiyer', 'Kısıtlı'), ('01', '', 'kasa2', '', 'Kasiyer', 'Kısıtlı')");
            for (int y = 900; y <= 919; y++)
                m.Kaydet("INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, okuma, yazma, silme) VALUES('01', '', 'kasa1', " + y + ", 1, 1, 1)");
            m.Kaydet("INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, okuma, yazma, silme) VALUES('01', '', 'kasa2', 911, 1, 0, 0)");
            kasiyer1 = Convert.ToInt64(m.TekDeger("SELECT ID FROM frUser WHERE kullaniciKodu = 'kasa1'"));
            kasaID = Convert.ToInt64(m.TekDeger("INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu, aciklama) VALUES('01', 'S1', 'K1', 'Kasa 1') SELECT SCOPE_IDENTITY()"));
            m.Close();
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly string lang = AD_Global.Lang, dil = Genel.Dil, enderConn = DorneNo.Properties.Settings.Default.enderConn;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly List<string> ayarlar = new List<string>();
        readonly ClassSqlSrvBaglan c;
        KioskTezgahSatis satis;
        string sube = "S1";

        public KioskTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "KioskTests";
            // the connection the VTBAGLAN dialog saves
            Ayar("Sunucu", SchemaDb.Sunucu);
            Ayar("Tumlesik", "0");
            Ayar("KullaniciAdi", "sa");
            Ayar("Parola", "sa");
            Ayar("VeriTabani", MASTER);
            Ayar("Dil", "TR");
            // "POS Olarak Tanımla" by kasa1 at branch S1 with the till K1
            Ayar("POS_?", "1");
            Ayar("POS_FirmaKodu", "01");
            Ayar("POS_SirketFatura", "Sirket");
            Ayar("POS_AktifVeriTabani", VT);
            Ayar("POS_SubeKodu", sube);
            Ayar("POS_DepoKodu", "D1");
            Ayar("POS_KasaKodu", "K1");
            Ayar("POS_KasaID", kasaID.ToString());
            Ayar("POS_Kullanici", "kasa1");
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
        }

        void Ayar(string ad, string deger)
        {
            ayarlar.Add(ad);
            AyarlariKaydet.AyarYaz(ad, deger);
        }

        public void Dispose()
        {
            if (satis != null && !satis.IsDisposed) satis.Dispose();
            Pidion.Kapat();
            foreach (string ad in ayarlar) AyarlariKaydet.AyarYaz(ad, "");
            AyarlariKaydet.ProgramAdi = programAdi;
            AD_Global.Lang = lang;
            Genel.Dil = dil;
            DorneNo.Properties.Settings.Default.enderConn = enderConn;
            Yetkilendirme.YetkiListesiOlustur();
            LCD2X20.POSLCDSatir1 = LCD2X20.POSLCDSatir2 = "";
            if (Genel.baglanti != null && Genel.baglanti != baglantilar[0]) Genel.baglanti.Close();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.POS = GlobalDegiskenler.Master = false;
            GlobalDegiskenler.etki = "";
            GlobalDegiskenler.POSLCDPortu = "";
            GlobalDegiskenler.POSLCDPortuOK = false;
            GlobalDegiskenler.ParaKasasiKullan2 = GlobalDegiskenler.PidionKullan = GlobalDegiskenler.Vera = false;
            GlobalDegiskenler.TezgahSalonID = 0;
            GlobalDegiskenler.kasiyerdenGeldim = false;
        }

        // Program.Main after the licence check, POS_? = 1: the connection, the POS branch with the
        // till hand-over typed in, the parameter, printer and barcode settings read, then the screen it runs.
        KioskTezgahSatis Ac()
        {
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglantiPOS = Genel.baglantiServer = Genel.baglanti;
            Genel.baglanti.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            Assert.True(Calistir(() => Program.POSGiris(), DialogResult.None, f =>
            {
                Assert.IsType<POSDevir>(f);
                ((DevExpress.XtraEditors.TextEdit)typeof(POSDevir).GetField("txtTutar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "100";
                Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "Tamam").PerformClick();
            }));
            GlobalDegiskenler.ParametreOku();
            Yazici.YaziciOku();
            GlobalDegiskenler.BarkodOku();
            satis = (KioskTezgahSatis)Calistir(() => Program.POSEkrani());
            satis.Show();
            Application.DoEvents();
            return satis;
        }

        // Runs the step; a message box it opens is closed and its text becomes the failure, unless
        // the step expects a question (cevap): then the box is answered so. A modal window it opens
        // is worked by pencere.
        static T Calistir<T>(Func<T> adim, DialogResult cevap = DialogResult.None, Action<Form> pencere = null)
        {
            string mesaj = null;
            using (var bekci = new Timer { Interval = 200 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (pencere != null && f.Modal && !(f is MesajKutusu))
                        {
                            pencere(f);
                            return;
                        }
                        else if (f is MesajKutusu)
                        {
                            Button b = Hepsi(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == cevap);
                            if (cevap != DialogResult.None && b != null) { b.PerformClick(); return; }
                            mesaj = string.Join(" ", Hepsi(f).OfType<Label>().Select(l => l.Text));
                            f.Close();
                            return;
                        }
                };
                bekci.Start();
                T sonuc = adim();
                Assert.True(mesaj == null, mesaj);
                return sonuc;
            }
        }

        void Cagir(string ad, params object[] args)
        {
            Cevapla(DialogResult.None, ad, args);
        }

        void Cevapla(DialogResult cevap, string ad, params object[] args)
        {
            MethodInfo m = typeof(KioskTezgahSatis).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == ad && x.GetParameters().Length == args.Length);
            Calistir<object>(() => m.Invoke(satis, args), cevap);
        }

        // runs the screen's handler while the dialog it opens is worked by hand (islem)
        void Pencerede(string handler, Action<Form> islem)
        {
            MethodInfo m = typeof(KioskTezgahSatis).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(x => x.Name == handler && x.GetParameters().Length == 2);
            object e = m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : (object)null;
            Calistir<object>(() => m.Invoke(satis, new[] { null, e }), DialogResult.None, islem);
        }

        T Alan<T>(string ad)
        {
            return (T)typeof(KioskTezgahSatis).GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(satis);
        }

        static IEnumerable<Control> Hepsi(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Hepsi(x)) yield return y;
            }
        }

        static void Tamam(Form f)
        {
            Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "TAMAM").PerformClick();
        }

        // A product with its sale button in the branch's category "KIOSK" (the product and category
        // pictures as Kiosk.UrunResimleri/Resimler keep them).
        long Urun(string ad, decimal fiyat, int kdv = -1)
        {
            object kdvID = kdv < 0 ? (object)DBNull.Value : Convert.ToInt64(c.TekDeger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('kdv', '" + kdv + "') SELECT SCOPE_IDENTITY()"));
            long urunID = Convert.ToInt64(c.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif, kdvOranID) VALUES(@ad, 'U', @fiyat, 1, @kdv) SELECT MAX(urunID) FROM frUrun",
                c.SetParameter("@ad", SqlDbType.VarChar, ad), c.SetParameter("@fiyat", SqlDbType.Decimal, fiyat), c.SetParameter("@kdv", SqlDbType.BigInt, kdvID)));
            if (Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frResim WHERE baglantiTipi = 2 AND subeKodu = '" + sube + "'")) == 0)
            {
                long kategori = Convert.ToInt64(c.TekDeger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('urunSatisKategoriKodu', 'KIOSK') SELECT MAX(sabitID) FROM frSabitler"));
                c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, tipi, subeKodu, renk) VALUES(2, " + kategori + ", 1, 'KIOSK', 'Tezgah', '" + sube + "', 0)");
            }
            c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk) VALUES(1, @urunID, 1, @ad, 'KIOSK', 'Tezgah', @sube, @fiyat, 1, 'ADET', 0)",
                c.SetParameter("@urunID", SqlDbType.BigInt, urunID), c.SetParameter("@ad", SqlDbType.VarChar, ad), c.SetParameter("@sube", SqlDbType.VarChar, sube), c.SetParameter("@fiyat", SqlDbType.Decimal, fiyat));
            return urunID;
        }

        // the product's button on the screen's product panel (the first category's, shown on opening) touched
        void UrunDugmesi(long urunID)
        {
            UrunButton b = Alan<ButtonYerlesimiPanel>("urunPanel").Controls.OfType<UrunButton>().Single(x => x.ID == urunID);
            Calistir<object>(() => { b.PerformClick(); return null; });
        }

        DataTable Satirlar(long fisID)
        {
            return c.dtVeriGoster("SELECT * FROM frGunlukTezgahSatis WHERE fisID = @fisID", new[] { c.SetParameter("@fisID", SqlDbType.BigInt, fisID) }, false);
        }

        // the cashier and the station's till on a closed sale's lines and its till movements
        void KasiyerVeKasa(long fisID)
        {
            Assert.All(Satirlar(fisID).AsEnumerable(), r =>
            {
                Assert.True(Convert.ToBoolean(r["kapali"]));
                Assert.Equal(kasiyer1, Convert.ToInt64(r["kasiyerID"]));
                Assert.Equal("kasa1", r["kasiyerAdi"].ToString());
                Assert.Equal("K1", r["posKasa"].ToString());
            });
            Assert.All(c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID, null, false).AsEnumerable(), r =>
            {
                Assert.Equal(kasiyer1, Convert.ToInt64(r["kasiyerID"]));
                Assert.Equal("K1", r["khPosKasa"].ToString());
            });
        }

        [Fact]
        public void TheCounterScreenOpensAndGreetsOnThePoleDisplay()
        {
            sube = "G1";  // a branch of its own: the day's first start there asks for the hand-over
            Ayar("POS_SubeKodu", sube);
            Ayar("POSLCDPortu", "COM9");
            Ayar("POSLCDSatir1", "HOS GELDINIZ");
            Ayar("POSLCDSatir2", "KASA 1");
            int once = Devices.Kiosk.PoleDisplay.Yazilanlar.Count;
            Ac();
            Assert.True(satis.Visible);
            Assert.False(Alan<Label>("lblMasaNo").Visible);
            Assert.True(GlobalDegiskenler.POSLCDPortuOK);
            Assert.Equal("HOS GELDINIZ        |KASA 1              ", Devices.Kiosk.PoleDisplay.Yazilanlar.Skip(once).First());
            // the day's opening cash typed into the hand-over, booked by the cashier
            Assert.Equal("kasa1", c.TekDeger("SELECT TOP 1 khKasiyerAdi FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiText = 'K1' ORDER BY khID DESC"));
        }

        // At 1280×1024 and at 1024×768 the strip above the sale grid shows its controls on its one
        // line, inside the window; at 1024 all but the chair box, whose 166 px find no room beside
        // the others' 1007 px in the window's 1014. Çıkış closes the screen.
        [Fact]
        public void TheStripShowsItsControlsOnItsOneLineAndExitClosesTheScreen()
        {
            Ac();
            satis.WindowState = FormWindowState.Normal;
            foreach (var boy in new[] { new System.Drawing.Size(1280, 1024), new System.Drawing.Size(1024, 768) })
            {
                satis.Bounds = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), boy);
                Application.DoEvents();
                var strip = Alan<Control>("panel17").Controls.Cast<Control>().Concat(Alan<Control>("panel17Sag").Controls.Cast<Control>())
                    .Where(k => k.Visible && (boy.Width > 1024 || k.Name != "comboBoxEdit1")).ToList();
                Assert.Equal(boy.Width > 1024 ? 11 : 10, strip.Count);
                foreach (Control k in strip)
                    for (Control a = k.Parent; a != null; a = a.Parent)
                        Assert.True(a.RectangleToScreen(a.ClientRectangle).Contains(k.RectangleToScreen(k.ClientRectangle)), k.Name + " / " + a.Name + " " + boy);
            }
            Calistir<object>(() => { Alan<Button>("simpleButton1").PerformClick(); return null; });
            Assert.True(satis.IsDisposed);
        }

        [Fact]
        public void AProductButtonOfTheLoadedCategoryIsSoldAndClosedInCashWithTheCashierAndTheTill()
        {
            long urunID = Urun("Simit", 12.5m);
            Ac();
            Assert.Contains(Alan<ButtonYerlesimiPanel>("kategoriPanel").Controls.OfType<UrunButton>(), b => b.Text == "KIOSK");
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");
            Assert.True(fisID > 0);
            DataTable satir = Satirlar(fisID);
            Assert.Equal(2, satir.Rows.Count);
            Assert.Equal(25m, satir.AsEnumerable().Sum(r => Convert.ToDecimal(r["tutar"])));
            Assert.Equal(25m, satis.geneltoplam);
            // the sale grid shows the view's own columns, wide enough to read the line's product and amount
            DataGridView grid = Hepsi(Alan<Control>("gridControl1")).OfType<DataGridView>().Single();
            var sutunlar = grid.Columns.Cast<DataGridViewColumn>().Where(s => s.Visible).OrderBy(s => s.DisplayIndex).ToList();
            Assert.Equal(new[] { "Ürün", "Miktar", "Birim", "Fiyat", "İsk. %", "Tutar", "Not" }, sutunlar.Select(s => s.HeaderText));
            Assert.Equal("Simit", grid.Rows[0].Cells[sutunlar[0].Index].FormattedValue);
            Assert.True(sutunlar[0].Width > TextRenderer.MeasureText("Simit", grid.Font).Width);
            Assert.Equal(12.5m, Convert.ToDecimal(grid.Rows[0].Cells[sutunlar[5].Index].Value));
            // a touch on the line's price opens the price picker with the product's five prices
            System.Drawing.Rectangle fiyat = grid.GetCellDisplayRectangle(sutunlar[3].Index, 0, false);
            Calistir<object>(() => typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, fiyat.X + 2, fiyat.Y + 2, 0) }));
            Assert.True(Alan<Control>("popupControlContainer1").Visible);
            Assert.Equal(new[] { 12.5m, 0m, 0m, 0m, 0m }, Alan<KioskTezgahSatisDataSet>("kioskTezgahSatisDataSet1").fiyatlar.AsEnumerable().Select(r => Convert.ToDecimal(r["fiyat"])));

            Cagir("button21_Click", null, EventArgs.Empty);

            KasiyerVeKasa(fisID);
            Assert.Equal(25m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID + " AND tipi = 0")));
            Assert.Equal(25m, Convert.ToDecimal(c.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID + " AND khKasa = 'K1' AND khKasaTipi = 'POS Kasası' AND khIslemTuru = 'Gelir'")));
            Assert.Equal(-1, Alan<long>("fisID"));
        }

        // A cashier whose rights lack them finds the line, price and discount buttons disabled and
        // is refused moving a table (916); closing a sale (911) is left.
        [Fact]
        public void TheCashiersRightsGateTheScreensButtons()
        {
            Ayar("POS_Kullanici", "kasa2");
            Ac();
            Assert.Equal("kasa2", Genel.User);
            Assert.False(Alan<Button>("button4").Enabled);
            Assert.False(Alan<Button>("button2").Enabled);
            Assert.True(Alan<Button>("button21").Enabled);
            MethodInfo tasi = typeof(KioskTezgahSatis).GetMethod("barButtonItem17_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var hata = Assert.Throws<Xunit.Sdk.TrueException>(() => Calistir<object>(() => tasi.Invoke(satis, new object[] { null, null })));
            Assert.Contains("916", hata.Message);
        }

        [Fact]
        public void AQuickCashButtonPaysItsAmountOnTheOpenReceipt()
        {
            long urunID = Urun("Poğaça", 30m);
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");
            Cagir("button10_Click", new Button { Tag = "50" }, EventArgs.Empty);
            Assert.Equal(50m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID)));
            // cash beyond the total is change: the till takes the receipt's total
            Assert.Equal(30m, Convert.ToDecimal(c.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID)));
            Assert.Equal(20m, satis.paraustu);
        }

        [Fact]
        public void ACardReadSelectsItsCustomerForTheOpenReceipt()
        {
            long urunID = Urun("Ekmek", 10m);
            long musteriID = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Kartlı Müşteri', 1, 0, 'S1') SELECT MAX(ID) FROM frBayiFirinFabrika"));
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, ID, alan, deger) VALUES('frBayiFirinFabrika', " + musteriID + ", 'KIOSK KART NO', 'A1B2C3D4')");
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");

            var okuyucu = new AksReader();
            okuyucu.OnCardReaded += satis.aksReader_OnCardReaded;
            KapiDurumu d = Calistir(() => okuyucu.Oku("A1B2C3D4"));

            Assert.Equal(KapiDurumu.Aktif, d);
            Assert.Equal(musteriID, satis.musteriID);
            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.Equal(musteriID, Convert.ToInt64(r["musteriID"])));
            Assert.Equal(KapiDurumu.KartBulunamadi, Calistir(() => okuyucu.Oku("FFFF0000")));
            Assert.Equal(-1, satis.musteriID);
        }

        [Fact]
        public void ADeletedLineLeavesTheReceiptAfterTheQuestionIsConfirmed()
        {
            long simit = Urun("Simit", 10m), cay = Urun("Çay", 5m);
            Ac();
            UrunDugmesi(simit);
            UrunDugmesi(cay);
            long fisID = Alan<long>("fisID");
            BindingSource kaynak = Alan<BindingSource>("bindingSourceTezgahSatis");
            kaynak.Position = kaynak.Find("urunID", cay);

            Cevapla(DialogResult.Yes, "button4_Click", null, EventArgs.Empty);

            DataTable satir = Satirlar(fisID);
            Assert.Equal(simit, Convert.ToInt64(satir.Rows.Cast<DataRow>().Single()["urunID"]));
            Assert.Equal(10m, satis.geneltoplam);
        }

        [Fact]
        public void ADiscountRateIsGivenOnEveryOpenLine()
        {
            long urunID = Urun("Kek", 40m);
            Ac();
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");

            Cagir("iskonto", 10m);

            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.Equal(10m, Convert.ToDecimal(r["iskontoOrani"])));
            Assert.Equal(72m, satis.geneltoplam);
        }

        [Fact]
        public void TheLastPaymentIsTakenBackAndTheReceiptReopens()
        {
            long urunID = Urun("Börek", 20m);
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");
            Cagir("button10_Click", new Button { Tag = "5" }, EventArgs.Empty);
            Cagir("button10_Click", new Button { Tag = "10" }, EventArgs.Empty);
            Assert.Equal(15m, satis.alinan);

            Cagir("button18_Click", null, EventArgs.Empty);

            Assert.Equal(5m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID)));
            Assert.Equal(5m, Convert.ToDecimal(c.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID)));
            Assert.Equal(5m, satis.alinan);
        }

        [Fact]
        public void TheBillIsPrintedOnTheDigiScalesPrinter()
        {
            Ayar("POSTeraziTipi", ((int)TeraziTipi.DIGI).ToString());
            long urunID = Urun("Tereyağlı Simit", 7.5m);
            Ac();
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            int once = Devices.Kiosk.DigiTerazi.Basilanlar.Count, kesim = Devices.Kiosk.DigiTerazi.Kesim;

            Cagir("button22_Click", null, EventArgs.Empty);

            var basilan = Devices.Kiosk.DigiTerazi.Basilanlar.Skip(once).ToList();
            // sent in code page 1252, which has no Ğ, Ş or ı
            Assert.Equal("     ÖRNEK MA?AZA          ", basilan[0]);
            string satir = "  Tereya?l? Sim " + Fonksiyonlar.Yuvarla(1m, 3).PadLeft(5) + " " + Fonksiyonlar.Yuvarla(7.5m, 2).PadLeft(6);
            Assert.Equal(2, basilan.Count(l => l == satir));
            Assert.Contains("    **** TE?EKKÜRLER ****  ", basilan);
            Assert.Equal(kesim + 1, Devices.Kiosk.DigiTerazi.Kesim);
        }

        [Fact]
        public void TheCashDrawerOpensWhenAReceiptIsClosed()
        {
            Ayar("ParaKasasiKullan2", "1");
            long urunID = Urun("Su", 2m);
            Ac();
            UrunDugmesi(urunID);
            int once = CashDrawer.Acilis;
            Cagir("button21_Click", null, EventArgs.Empty);
            Assert.Equal(once + 1, CashDrawer.Acilis);
        }

        // The weighed label: product ID and weight in the barcode, the price from the POS loader's
        // price list; closed in cash with the cashier and the till.
        [Fact]
        public void AWeighedLabelsBarcodeAddsItsProductWithTheWeightAndThePriceListsPrice()
        {
            long urunID = Urun("Kaşar", 200m);
            Ac();
            Alan<TextBox>("textBox2").Text = "27" + urunID.ToString("D5") + "01250" + "5";
            Cagir("barkod_oku");
            long fisID = Alan<long>("fisID");
            DataRow satir = Satirlar(fisID).Rows.Cast<DataRow>().Single();
            Assert.Equal(urunID, Convert.ToInt64(satir["urunID"]));
            Assert.Equal(1.25m, Convert.ToDecimal(satir["miktar"]));
            Assert.Equal(250m, Convert.ToDecimal(satir["tutar"]));
            Cagir("button21_Click", null, EventArgs.Empty);
            KasiyerVeKasa(fisID);
        }

        [Fact]
        public void TheDaysReportsCountTheClosedSale()
        {
            sube = "R1";  // a branch of its own: the other tests sell today too
            Ayar("POS_SubeKodu", sube);
            long urunID = Urun("Açma", 12.5m);
            Ac();
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            Cagir("button21_Click", null, EventArgs.Empty);

            // the daily report (barButtonItem25_ItemClick) and the till report (barButtonItem1_ItemClick)
            var gunluk = Calistir(() => new GunlukRapor(DateTime.Today, DateTime.Today.AddDays(1), "R1", "Gunluk"));
            var etiket = typeof(GunlukRapor).GetField("lblTopTut", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(Fonksiyonlar.Yuvarla(25m, 2), ((DevExpress.XtraReports.UI.XRLabel)etiket.GetValue(gunluk)).Text);
            // its product groups: the group's quantity and amount, as the header gives its totals
            gunluk.CreateDocument();
            var metin = gunluk.Document.Texts().ToList();
            Assert.Equal(new[] { "2,000", "25,00" }, metin.Skip(metin.IndexOf("ÜRÜN GRUPLARI") + 2).Take(2));

            var kasa = Calistir(() => new POSRaporu(DateTime.Today, DateTime.Today, false, false, "", 0, "", new DataTable(), false));
            var satisEtiketi = typeof(POSRaporu).GetField("xrLblToplamSatis", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(Fonksiyonlar.Yuvarla(25m), ((DevExpress.XtraReports.UI.XRLabel)satisEtiketi.GetValue(kasa)).Text);
            // the same report for the one till the sale was made on
            var tekKasa = Calistir(() => new POSRaporu(DateTime.Today, DateTime.Today, false, false, "K1", 0, "", new DataTable(), false));
            Assert.Equal(Fonksiyonlar.Yuvarla(25m), ((DevExpress.XtraReports.UI.XRLabel)satisEtiketi.GetValue(tekKasa)).Text);
        }

        // The day report of every cashier (GunlukRaporEn): a receipt of 25 left open with 10 paid
        // on it counts 15 as open and the 10 in the net.
        [Fact]
        public void TheDayReportCountsOnlyTheUnpaidPartOfAnOpenReceipt()
        {
            sube = "R2";
            Ayar("POS_SubeKodu", sube);
            long urunID = Urun("Açma", 12.5m);
            Ac();
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            Cagir("button10_Click", new Button { Tag = "10" }, EventArgs.Empty);

            var rapor = Calistir(() => new GunlukRaporEn(DateTime.Today, DateTime.Today.AddDays(1), sube, "Gunluk"));
            Func<string, string> etiket = ad => ((DevExpress.XtraReports.UI.XRLabel)typeof(GunlukRaporEn).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rapor)).Text;
            Assert.Equal(Fonksiyonlar.Yuvarla(15m, 2), etiket("lblAcikMasaPaket"));
            Assert.Equal(Fonksiyonlar.Yuvarla(10m, 2), etiket("lblNetTutar"));
        }

        // A product barcode (its extra information BARKOD1, as the loader lists it) scanned, then
        // the payment window with the whole amount by card.
        [Fact]
        public void AProductBarcodeIsSoldAndPaidByCardInThePaymentWindow()
        {
            sube = "S7";
            Ayar("POS_SubeKodu", sube);
            c.Kaydet("INSERT INTO frOdemeTipleri(kodu, aciklama, tipi, subeKodu) VALUES('B7', 'Visa', 1, 'S7')");
            long urunID = Urun("Pasta", 60m);
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, ID, alan, deger, deger2) VALUES('frUrun', " + urunID + ", 'BARKOD1', '8690000000017', '1')");
            Ac();
            Alan<TextBox>("textBox2").Text = "8690000000017";
            Cagir("barkod_oku");
            long fisID = Alan<long>("fisID");
            Assert.Equal(60m, Convert.ToDecimal(Satirlar(fisID).Rows.Cast<DataRow>().Single()["tutar"]));

            // the window: no cash, the whole amount by card, OK
            Pencerede("button19_Click", f =>
            {
                Assert.IsType<kioskTahsilat>(f);
                var tutarlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                tutarlar[0].Text = "";
                tutarlar[1].Text = "60";
                Tamam(f);
            });

            Assert.Equal(60m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID + " AND tipi = 3")));
            DataTable kh = c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID, null, false);
            DataRow kart = kh.Rows.Cast<DataRow>().Single();
            Assert.Equal("B7", kart["khKasa"].ToString());
            Assert.Equal("Banka", kart["khKasaTipi"].ToString());
            Assert.Equal("Kredi Kartı", kart["khIslemTipi"].ToString());
            Assert.Equal(60m, Convert.ToDecimal(kart["khIslemTutari"]));
            KasiyerVeKasa(fisID);
        }

        [Fact]
        public void AReturnByBarcodeIsBookedAsAReturnedDeliveryAndPaidFromTheTill()
        {
            long urunID = Urun("Lor", 80m);
            Ac();
            Alan<CheckBox>("cbIade").Checked = true;
            Alan<TextBox>("textBox2").Text = "27" + urunID.ToString("D5") + "00500" + "5";
            Cevapla(DialogResult.Yes, "barkod_oku");

            DataRow iade = c.dtVeriGoster("SELECT * FROM frSevkiyat WHERE urunNO = " + urunID, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(99, Convert.ToInt32(iade["servisNo"]));
            Assert.Equal(0.5m, Convert.ToDecimal(iade["iadeMiktari"]));
            Assert.Equal(40m, Convert.ToDecimal(iade["toplamIadeTutari"]));
            Assert.Equal(-40m, Convert.ToDecimal(c.TekDeger("SELECT khIslemTutari FROM frKasaHareketleri WHERE khAciklama LIKE 'Lor %iadesi'")));
            Assert.False(Alan<CheckBox>("cbIade").Checked);
            Assert.Equal(0, Satirlar(Alan<long>("fisID")).Rows.Count);
        }

        [Fact]
        public void ACustomerPickedForTheReceiptOwnsItsOpenLines()
        {
            long urunID = Urun("Tost", 35m);
            long musteriID = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Seçilen Müşteri', 1, 0, 'S1') SELECT MAX(ID) FROM frBayiFirinFabrika"));
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");

            Pencerede("simpleButton3_Click", f =>
            {
                var ara = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().First();
                ara.Text = "Seçilen";
                Tamam(f);
            });

            Assert.Equal(musteriID, satis.musteriID);
            Assert.Equal("Seçilen Müşteri", Alan<Label>("lblUnvan").Text);
            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.Equal(musteriID, Convert.ToInt64(r["musteriID"])));
        }

        // Coupons sold to the picked customer: the points are credited and the money goes into the
        // station's till.
        [Fact]
        public void ACouponSaleCreditsThePointsAndTakesItsMoney()
        {
            long musteriID = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Kuponlu Müşteri', 1, 0, 'S1') SELECT MAX(ID) FROM frBayiFirinFabrika"));
            Ac();
            Pencerede("simpleButton3_Click", f =>
            {
                Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = "Kuponlu";
                Tamam(f);
            });
            Assert.Equal(musteriID, satis.musteriID);

            Pencerede("barButtonItem4_ItemClick", f =>
            {
                Assert.IsType<KioskKuponSatis>(f);
                Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = "75";
                Tamam(f);
            });

            Assert.Equal(75m, Convert.ToDecimal(c.TekDeger("SELECT Bakiye FROM frPuanBakiye WHERE MusteriId = " + musteriID)));
            DataRow para = c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE khIslemKaynagiId = " + musteriID + " AND khAciklama = 'Kupon Satış'", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(75m, Convert.ToDecimal(para["khIslemTutari"]));
            Assert.Equal("K1", para["khKasa"].ToString());
            Assert.Equal("POS Kasası", para["khKasaTipi"].ToString());
            Assert.Equal("Gelir", para["khIslemTuru"].ToString());
            Assert.Equal(kasiyer1, Convert.ToInt64(para["kasiyerID"]));
        }

        // The counter's tables (setting TezgahSalonID): the first table is chosen on opening; two
        // products stay one receipt on it, and "Masa Taşı" moves the receipt to the other table.
        [Fact]
        public void ATableSaleOfTwoProductsStaysOneReceiptAndMovesToAnotherTable()
        {
            sube = "T1";
            Ayar("POS_SubeKodu", sube);
            long salon = Convert.ToInt64(c.TekDeger("INSERT INTO frSalon(aciklama, tipi, subeKodu) VALUES('Bahçe', 'Tezgah', 'T1') SELECT SCOPE_IDENTITY()"));
            long masa1 = Convert.ToInt64(c.TekDeger("INSERT INTO frMasa(salonID, aciklama, tipi, sandalyeAdedi) VALUES(" + salon + ", 'M1', 0, 4) SELECT SCOPE_IDENTITY()"));
            long masa2 = Convert.ToInt64(c.TekDeger("INSERT INTO frMasa(salonID, aciklama, tipi, sandalyeAdedi) VALUES(" + salon + ", 'M2', 0, 4) SELECT SCOPE_IDENTITY()"));
            Ayar("TezgahSalonID", salon.ToString());
            long cay = Urun("Çay", 5m), tost = Urun("Tost", 30m);
            Ac();
            Assert.Equal(masa1, satis.AcikMasaID);

            UrunDugmesi(cay);
            long fisID = Alan<long>("fisID");
            UrunDugmesi(tost);

            Assert.Equal(fisID, Alan<long>("fisID"));
            DataTable satirlar = Satirlar(fisID);
            Assert.Equal(2, satirlar.Rows.Count);
            Assert.All(satirlar.AsEnumerable(), r => Assert.Equal(masa1, Convert.ToInt64(r["masaID"])));
            Assert.Equal(fisID, Convert.ToInt64(c.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masa1)));
            Assert.Equal(35m, Convert.ToDecimal(c.TekDeger("SELECT tutar FROM frMasa WHERE ID = " + masa1)));

            Pencerede("barButtonItem17_ItemClick", f =>
            {
                Assert.IsType<KioskMasaTasimaForm>(f);
                Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "TÜMÜNÜ SEÇ").PerformClick();
                Hepsi(f).OfType<ComboBox>().Single(x => x.DataSource != null).SelectedValue = masa2;
                Tamam(f);
            });

            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.Equal(masa2, Convert.ToInt64(r["masaID"])));
            Assert.Equal(fisID, Convert.ToInt64(c.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masa2)));
            Assert.Equal(0, Convert.ToInt64(c.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masa1)));
        }

        [Fact]
        public void TheReceiptsNoteIsKept()
        {
            Ac();
            Pencerede("barButtonItem12_ItemClick_1", f =>
            {
                Hepsi(f).OfType<DevExpress.XtraEditors.MemoEdit>().First().Text = "Az pişmiş";
                Tamam(f);
            });
            long fisID = Alan<long>("fisID");
            Assert.True(fisID > 0);
            Assert.Equal("Az pişmiş", c.TekDeger("SELECT [not] FROM frNot WHERE fisID = " + fisID));
        }

        [Fact]
        public void APayOutIsAnExpenseOfThePOSTill()
        {
            sube = "S5";
            Ayar("POS_SubeKodu", sube);
            Ac();
            Pencerede("simpleButton5_Click", f =>
            {
                var alanlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                alanlar[0].Text = "15";
                alanlar[1].Text = "Gazete";
                Tamam(f);
            });
            DataRow gider = c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE khSubeKodu = 'S5' AND khIslemTuru = 'Gider' AND khKasaTipi = 'POS Kasası'", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal("K1", gider["khKasa"].ToString());
            Assert.Equal(15m, Convert.ToDecimal(gider["khIslemTutari"]));
            Assert.Equal("Gazete", gider["khAciklama"].ToString());
        }

        [Fact]
        public void AnAddOnChosenForTheFocusedLineIsKeptWithIt()
        {
            long urunID = Urun("Menemen", 90m);
            long sucuk = Convert.ToInt64(c.TekDeger("INSERT INTO frUrunIlave(urunID, aciklama, arti, eksi, ucret) VALUES(" + urunID + ", 'Sucuk', 1, 1, 20) SELECT MAX(ID) FROM frUrunIlave"));
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");
            long kalemID = Convert.ToInt64(Satirlar(fisID).Rows[0]["ID"]);

            Pencerede("button25_Click", f =>
            {
                Hepsi(f).OfType<DevExpress.XtraEditors.CheckEdit>().First(x => x.Text == "+ Sucuk").Checked = true;
                Tamam(f);
            });

            DataRow ilave = c.dtVeriGoster("SELECT * FROM frIlaveler WHERE kalemID = " + kalemID, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(fisID, Convert.ToInt64(ilave["fisID"]));
            Assert.Equal(sucuk, Convert.ToInt64(ilave["ilaveID"]));
            Assert.True(Convert.ToBoolean(ilave["arti"]));
            Assert.False(Convert.ToBoolean(ilave["eksi"]));
        }

        // The station with the fiscal register (setting Pidion, ticked and saved on the parameter
        // screen of company 01, branch S1): the register stand-in is switched on and dials the program
        // when it starts listening.
        void YazarKasa()
        {
            Environment.SetEnvironmentVariable("FP_TCP_PORT", "0");
            Devices.MelroBex.Register.Reset();
            Devices.MelroBex.Register.On = true;
            ayarlar.Add("Pidion");
            Genel.baglanti = VTBAGLAN.Bagla();
            Genel.baglanti.MasterVeriTabani = MASTER;
            Genel.baglanti.AktifVeriTabani = VT;
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = sube;
            GlobalDegiskenler.ParametreOku();
            using (var f = new frmParametreler())
            {
                f.Show();
                Application.DoEvents();
                Hepsi(f).OfType<CheckBox>().Single(k => k.Text == "Pidion el terminali kullan").Checked = true;
                Calistir(() => { Hepsi(f).OfType<Button>().First(b => b.Text == "Kaydet").PerformClick(); return true; }, DialogResult.OK);
            }
            Genel.baglanti.Close();
            GlobalDegiskenler.PidionKullan = false;
        }

        // At the start the register couples and its VAT codes are read; a cash close prints the sale
        // on it, each line under the register's code of the product's VAT rate.
        [Fact]
        public void WithTheFiscalRegisterACashSaleClosesOnIt()
        {
            YazarKasa();
            long urunID = Urun("Baklava", 120m, 8);
            Ac();
            Assert.True(Pidion.dll.checkConnectGMP3Coupling());
            Assert.Equal("0002", c.TekDeger("SELECT kdvKod FROM frPidionKdv WHERE kdvOran = 8"));
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");

            Cagir("button21_Click", null, EventArgs.Empty);

            var fis = Devices.MelroBex.Register.Receipts.Last();
            Assert.False(fis.Cancelled);
            var satir = fis.Lines.Single();
            Assert.Equal("Baklava", satir.Name);
            Assert.Equal("0002", satir.Group);
            Assert.Equal(120m, fis.Total);
            Assert.Equal(120m, fis.Paid);
            KasiyerVeKasa(fisID);
        }

        // The EPAD (Vera) register (setting EPadTest) not paired refuses the sale: the cash close
        // leaves the receipt open on the screen, its lines open and no cash taken.
        [Fact]
        public void ASaleTheVeraRegisterRefusesStaysOpen()
        {
            Ayar("EPadTest", "1");
            ayarlar.Add("AnlikYazarKasaBaglantisiCheck");  // the screen ticks its register box
            long urunID = Urun("Lahmacun", 45m);
            Ac();
            UrunDugmesi(urunID);
            long fisID = Alan<long>("fisID");

            Cagir("button21_Click", null, EventArgs.Empty);

            Assert.Equal(fisID, Alan<long>("fisID"));
            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.False(Convert.ToBoolean(r["kapali"])));
            Assert.Equal(0, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frTezgahPara WHERE fisID = " + fisID)));
        }

        // The Vera register's update reply (VeraForm) is read field by field: a product version
        // whose four bytes hold the block count's tag is not taken for the block count.
        [Fact]
        public void TheVeraRegistersReplyIsReadFieldByField()
        {
            Type tlv = typeof(KioskTezgahSatis).Assembly.GetType("VeraLib.TLV");
            Type mesaj = typeof(KioskTezgahSatis).Assembly.GetType("VeraLib.GMP+TLVUrunKisimKdvGuncelleMesaji");
            byte[] Etiket(string ad) => (byte[])mesaj.GetField(ad).GetValue(null);
            object cevap = Activator.CreateInstance(tlv);
            MethodInfo ekle = tlv.GetMethod("Add", new[] { typeof(byte[]), typeof(byte[]) });
            ekle.Invoke(cevap, new object[] { Etiket("URUN_VERSIYONU"), new byte[] { 0xDF, 0xE0, 0x19, 0x05 } });
            ekle.Invoke(cevap, new object[] { Etiket("BLOK_ADEDI"), new byte[] { 0x03 } });
            tlv.GetMethod("AddTag").Invoke(cevap, new object[] { Etiket("MESAJ") });
            byte[] donen = new byte[4096];
            ((byte[])tlv.GetMethod("ToBytes").Invoke(cevap, null)).CopyTo(donen, 0);
            object okunan = Activator.CreateInstance(tlv);
            tlv.GetMethod("Add", new[] { typeof(byte[]) }).Invoke(okunan, new object[] { donen });

            Assert.Equal(new byte[] { 0x03 }, (byte[])tlv.GetMethod("ReadTag").Invoke(okunan, new object[] { Etiket("BLOK_ADEDI") }));
            Assert.Equal(new byte[] { 0xDF, 0xE0, 0x19, 0x05 }, (byte[])tlv.GetMethod("ReadTag").Invoke(okunan, new object[] { Etiket("URUN_VERSIYONU") }));
        }

        [Fact]
        public void TheRegistersXAndZReportsAndTheBanksEndOfDayPrintOnIt()
        {
            YazarKasa();
            Ac();
            Cagir("xReport_ItemClick", null, null);
            Cagir("zReport_ItemClick", null, null);
            Cagir("btnBankaGunsonu_ItemClick", null, null);
            Assert.Contains(Devices.MelroBex.Register.Printed, l => l.StartsWith("X RAPORU"));
            Assert.Contains(Devices.MelroBex.Register.Printed, l => l.StartsWith("Z RAPORU"));
            Assert.Contains(Devices.MelroBex.Register.Printed, l => l.StartsWith("GUN SONU"));
            Assert.Equal(1, Devices.MelroBex.Register.ZNumber);
        }

        // "Kasa Teslim" on the screen's bar opens the till hand-over window.
        [Fact]
        public void TheTillHandOverOpensFromTheSaleScreen()
        {
            Ac();
            Pencerede("barButtonItem15_ItemClick", f =>
            {
                Assert.IsType<KioskKasaTeslim>(f);
                f.Close();
            });
        }

        // "Kasa Teslim": the cash counted, typed on the keypad a touch on its row's amount opens, is
        // handed over under the logged-in cashier, as the sales are.
        [Fact]
        public void TheTillHandOverCarriesTheLoggedInCashier()
        {
            sube = "H1";
            Ayar("POS_SubeKodu", sube);
            Ac();
            Assert.Empty(Booking.Cevapla(() => Cagir("barButtonItem15_ItemClick", null, null), f =>
            {
                if (f is Numerik_Klavye)
                {
                    foreach (string t in new[] { "4", "0", "Tamam" }) Hepsi(f).OfType<Button>().First(b => b.Text == t).PerformClick();
                    return true;
                }
                if (!(f is KioskKasaTeslim)) return false;
                DataGridView g = Hepsi(f).OfType<DataGridView>().First();
                int satir = Booking.Satir(Booking.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1"), "kodu", "Nakit");
                System.Drawing.Rectangle r = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().First(k => k.HeaderText == "Tutar").Index, satir, false);
                // (from the window's own loop, so that the keypad the touch opens is answered)
                f.BeginInvoke((Action)(() =>
                {
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
                    Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "GÖNDER").PerformClick();
                }));
                return true;
            }));
            DataRow teslim = c.dtVeriGoster("SELECT * FROM frKasaTeslim WHERE subeKodu = 'H1'", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(40m, Convert.ToDecimal(teslim["tutar"]));
            Assert.Equal(kasiyer1, Convert.ToInt64(teslim["kasiyerID"]));
        }

        // "Kasa Teslim" typed into with the keys: a click on the cash row's type, Tab, abc as its amount, Enter: the grid's box
        // refuses it once; the focus moved to the note below and back to the amount brings no box, the amount keeps its text;
        // a click on KAPAT (which ends the edit twice, as it closes the window) tells it once more.
        [Fact]
        public void ATextTypedAsTheCashHandedOverIsRefusedOnce()
        {
            Ac();
            var kutular = new List<string>();
            string metin = null;
            DevExpress.XtraGrid.Views.Grid.GridView v = null;
            Booking.Cevapla(() => Cagir("barButtonItem15_ItemClick", null, null), f =>
            {
                if (Booking.Kutu(f) is string kutu)
                {
                    kutular.Add(kutu);
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                if (!(f is KioskKasaTeslim)) return false;
                v = Booking.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                f.BeginInvoke((Action)(() =>
                {
                    MenuGirisTests.Tusla("\tabc\r", v.Columns["aciklama"]);
                    var not = Booking.Alan<DevExpress.XtraEditors.TextEdit>(f, "textEdit1");
                    MenuAnaMenuTests.FareTikla(not.PointToScreen(new System.Drawing.Point(5, not.Height / 2)));
                    var ed = v.ActiveEditor;
                    if (ed != null) MenuAnaMenuTests.FareTikla(ed.PointToScreen(new System.Drawing.Point(5, ed.Height / 2)));
                    metin = v.ActiveEditor?.Text;
                    var kapat = Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "KAPAT");
                    MenuAnaMenuTests.FareTikla(kapat.PointToScreen(new System.Drawing.Point(kapat.Width / 2, kapat.Height / 2)));
                    MenuGirisTests.Tusla("\x1b");
                    kapat.PerformClick();
                }));
                return true;
            });
            Assert.Equal(new[] { "Hata: Geçersiz değer: abc", "Hata: Geçersiz değer: abc" }, kutular);
            Assert.Equal("abc", metin);
        }

        // "POS Raporu" on the sale screen with "Ürünleri listele" ticked: under the title in its
        // header each figure of the preview stands beside its caption, and each product sold stands
        // on a line of the product list with its quantity and amount.
        [Fact]
        public void ThePOSReportShowsEachFigureBesideItsCaptionAndListsTheProductsSold()
        {
            sube = "P2";
            Ayar("POS_SubeKodu", sube);
            long acma = Urun("Açma", 7.5m), pogaca = Urun("Poğaça", 10m);
            Ac();
            UrunDugmesi(acma);
            UrunDugmesi(acma);
            UrunDugmesi(pogaca);
            Cagir("button21_Click", null, EventArgs.Empty);
            List<List<DevExpress.XtraPrinting.Brick>> sayfalar = null;
            Assert.Empty(Booking.Cevapla(() => Cagir("barButtonItem1_ItemClick", null, null), f =>
            {
                if (f is frmPosRaporu)
                {
                    Hepsi(f).OfType<DevExpress.XtraEditors.CheckEdit>().Single(k => k.Text == "Ürünleri listele").Checked = true;
                    Tamam(f);
                }
                else if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p) { sayfalar = p.Document.Pages; f.Close(); }
                else return false;
                return true;
            }));
            Assert.Equal("POS RAPORU DETAYLARI", sayfalar[0][0].Text);
            float satis = sayfalar[0].Single(b => b.Text == "Satış").Rect.Y;
            Assert.Contains(sayfalar[0], b => b.Rect.Y == satis && b.Text == Fonksiyonlar.Yuvarla(25m));
            var sayfa = sayfalar.Single(s => s.Any(b => b.Text == "Açma"));
            foreach (var (ad, miktar, tutar) in new[] { ("Açma", 2m, 15m), ("Poğaça", 1m, 10m) })
            {
                float y = sayfa.Single(b => b.Text == ad).Rect.Y;
                Assert.Contains(sayfa, b => b.Rect.Y == y && b.Text == miktar.ToString("n3"));
                Assert.Contains(sayfa, b => b.Rect.Y == y && b.Text == tutar.ToString("n2"));
            }
        }

        // A cash sale and a pay-out on the sale screen: the day report ("Günlük Rapor") counts the
        // pay-out and keeps the cash less it in hand, the POS report lists it among its expenses.
        [Fact]
        public void TheDayAndPOSReportsCountTheTillsCashSaleAndPayOut()
        {
            sube = "M3";
            Ayar("POS_SubeKodu", sube);
            long urunID = Urun("Açma", 12.5m);
            Ac();
            UrunDugmesi(urunID);
            UrunDugmesi(urunID);
            Cagir("button21_Click", null, EventArgs.Empty);
            Pencerede("simpleButton5_Click", f =>
            {
                var alanlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                alanlar[0].Text = "15";
                alanlar[1].Text = "Gazete";
                Tamam(f);
            });
            // the daily report as TheDaysReportsCountTheClosedSale opens it, and the POS report
            var gunluk = Calistir(() => new GunlukRapor(DateTime.Today, DateTime.Today.AddDays(1), sube, "Gunluk"));
            Func<string, string> etiket = ad => ((DevExpress.XtraReports.UI.XRLabel)typeof(GunlukRapor).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gunluk)).Text;
            Assert.Equal(Fonksiyonlar.Yuvarla(15m, 2), etiket("lblTopMasraf"));
            Assert.Equal(Fonksiyonlar.Yuvarla(10m, 2), etiket("lblEldeKalan"));
            List<List<DevExpress.XtraPrinting.Brick>> sayfalar = null;
            Assert.Empty(Booking.Cevapla(() => Cagir("barButtonItem1_ItemClick", null, null), f =>
            {
                if (f is frmPosRaporu) Tamam(f);
                else if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p) { sayfalar = p.Document.Pages; f.Close(); }
                else return false;
                return true;
            }));
            Assert.True(sayfalar.Any(s => s.Any(b => b.Text == "Gazete" && s.Any(x => x.Rect.Y == b.Rect.Y && x.Text == 15m.ToString("n2")))));
        }

        // The cashier's own reports on the sale screen: "Günlük Rapor (Kasiyer)" (of the whole day:
        // the parameter "Günlük raporda saat" off) counts the card top-up he took in as cash and his
        // pay-out as an expense, "Kasa Raporu (Kasiyer)" carries the opening float he typed in.
        [Fact]
        public void TheCashiersReportsCountHisCardTopUpPayOutAndFloat()
        {
            sube = "M4";
            Ayar("POS_SubeKodu", sube);
            c.Kaydet("INSERT INTO [" + MASTER + "].dbo.frAyarlar(parametre, deger, firmaKodu, subeKodu) VALUES('GunlukRapordaSaat', 'False', '01', 'M4')");
            c.Kaydet("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Kartlı Müşteri', 1, 0, 'M4')");
            Ac();
            Pencerede("simpleButton3_Click", f => { Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = "Kartlı"; Tamam(f); });
            Pencerede("barButtonItem10_ItemClick", f => { Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().Last().Text = "50"; Tamam(f); });
            Pencerede("simpleButton5_Click", f =>
            {
                var alanlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                alanlar[0].Text = "12,5";
                alanlar[1].Text = "Gazete";
                Tamam(f);
            });
            Func<string, List<DevExpress.XtraPrinting.Brick>> onizleme = ad =>
            {
                List<DevExpress.XtraPrinting.Brick> sayfa = null;
                Assert.Empty(Booking.Cevapla(() => Cagir(ad, null, null), f =>
                {
                    if (!(f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p)) return false;
                    sayfa = p.Document.Pages[0];
                    f.Close();
                    return true;
                }));
                return sayfa;
            };
            Func<List<DevExpress.XtraPrinting.Brick>, string, string> yaninda = (sayfa, baslik) =>
                sayfa.Single(b => b.Text != baslik && b.Rect.Y == sayfa.Single(x => x.Text == baslik).Rect.Y).Text;
            var gunluk = onizleme("barButtonItem28_ItemClick");
            Assert.Equal(Fonksiyonlar.Yuvarla(50m, 2), yaninda(gunluk, "Nakit"));
            Assert.Equal(Fonksiyonlar.Yuvarla(12.5m, 2), yaninda(gunluk, "Masraf"));
            Assert.Equal(Fonksiyonlar.Yuvarla(100m, 2), yaninda(onizleme("barButtonItem12_ItemClick"), "DEVİR"));
        }

        // A second start of the POS on the same day finds the till's hand-over done: no second
        // opening float is asked for and booked.
        [Fact]
        public void ASecondPOSStartOnOneDayBooksNoSecondFloat()
        {
            sube = "D2";
            Ayar("POS_SubeKodu", sube);
            Ac().Dispose();
            Genel.baglanti.Close();
            Ac();
            Assert.Equal(100m, Convert.ToDecimal(c.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khSubeKodu = 'D2'")));
        }

        // A product's barcode sells the product, also when a category button of the branch stands
        // for a category of the same number (products and categories are numbered apart).
        [Fact]
        public void ABarcodeSellsItsProductNotTheCategoryOfTheSameNumber()
        {
            sube = "S8";
            Ayar("POS_SubeKodu", sube);
            long urunID = 0, kategori = -1;
            while (urunID != kategori)
                if (urunID < kategori) urunID = Convert.ToInt64(c.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif) VALUES('Poğaça', 'U', 15, 1) SELECT SCOPE_IDENTITY()"));
                else kategori = Convert.ToInt64(c.TekDeger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('urunSatisKategoriKodu', 'FIRIN') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, tipi, subeKodu, renk) VALUES(2, " + kategori + ", 1, 'FIRIN', 'Tezgah', 'S8', 0)");
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, ID, alan, deger, deger2) VALUES('frUrun', " + urunID + ", 'BARKOD1', '8690000000024', '1')");
            Ac();
            Alan<TextBox>("textBox2").Text = "8690000000024";
            Cagir("barkod_oku");
            DataRow satir = Satirlar(Alan<long>("fisID")).Rows.Cast<DataRow>().Single();
            Assert.Equal("Poğaça", satir["urunAdi"].ToString());
            Assert.Equal(15m, Convert.ToDecimal(satir["tutar"]));
        }

        // A product's second barcode (BARKOD2) for a pack of three, the product without a button:
        // three units at the second price.
        [Fact]
        public void ASecondBarcodeSellsItsPackAtTheSecondPrice()
        {
            long urunID = Convert.ToInt64(c.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, fiyat2, fiyat3, aktifPasif) VALUES('Simit', 'U', 10, 8, 7, 1) SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, ID, alan, deger, deger2) VALUES('frUrun', " + urunID + ", 'BARKOD2', '8690000000031', '3')");
            Ac();
            Alan<TextBox>("textBox2").Text = "8690000000031";
            Cagir("barkod_oku");
            DataRow satir = Satirlar(Alan<long>("fisID")).Rows.Cast<DataRow>().Single();
            Assert.Equal(3m, Convert.ToDecimal(satir["miktar"]));
            Assert.Equal(24m, Convert.ToDecimal(satir["tutar"]));
        }

        // "Günlük Rapor (Kasiyer)" with "Günlük raporda saat" on and the report hours left at
        // 00:00 to 00:00 covers the whole day, so it counts the cashier's pay-out of today.
        [Fact]
        public void TheCashiersDayReportByTheHourCountsTodaysPayOut()
        {
            sube = "M6";
            Ayar("POS_SubeKodu", sube);
            Ac();
            Pencerede("simpleButton5_Click", f =>
            {
                var alanlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                alanlar[0].Text = "12,5";
                alanlar[1].Text = "Gazete";
                Tamam(f);
            });
            List<DevExpress.XtraPrinting.Brick> sayfa = null;
            Assert.Empty(Booking.Cevapla(() => Cagir("barButtonItem28_ItemClick", null, null), f =>
            {
                if (!(f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p)) return false;
                sayfa = p.Document.Pages[0];
                f.Close();
                return true;
            }));
            Assert.Equal(Fonksiyonlar.Yuvarla(12.5m, 2), sayfa.Single(b => b.Text != "Masraf" && b.Rect.Y == sayfa.Single(x => x.Text == "Masraf").Rect.Y).Text);
        }

        // A branch with no receipt counter yet: the receipt its first note opens, sold and closed,
        // and the next note's receipt get two numbers.
        [Fact]
        public void TheFirstTwoReceiptsOfANewBranchGetTwoNumbers()
        {
            sube = "F5";
            Ayar("POS_SubeKodu", sube);
            long urunID = Urun("Açma", 10m);
            Ac();
            Pencerede("barButtonItem12_ItemClick_1", f => f.Close());
            long ilk = Alan<long>("fisID");
            UrunDugmesi(urunID);
            Cagir("button21_Click", null, EventArgs.Empty);
            Pencerede("barButtonItem12_ItemClick_1", f => f.Close());
            Assert.NotEqual(ilk, Alan<long>("fisID"));
        }

        // Two coupon payments of 10 on one receipt take 20 from the customer's points, not 30.
        [Fact]
        public void TwoCouponPaymentsOnOneReceiptTakeTheirSumFromThePoints()
        {
            sube = "K5";
            Ayar("POS_SubeKodu", sube);
            long musteriID = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Puanlı Müşteri', 1, 0, 'K5') SELECT MAX(ID) FROM frBayiFirinFabrika"));
            long urunID = Urun("Börek", 30m);
            Ac();
            Pencerede("simpleButton3_Click", f =>
            {
                Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = "Puanlı";
                Tamam(f);
            });
            UrunDugmesi(urunID);
            for (int i = 0; i < 2; i++)
                Pencerede("button19_Click", f =>
                {
                    var tutarlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                    tutarlar[0].Text = "";
                    tutarlar.Last().Text = "10";
                    Tamam(f);
                });
            Assert.Equal(-20m, Convert.ToDecimal(c.TekDeger("SELECT Bakiye FROM frPuanBakiye WHERE MusteriId = " + musteriID)));
        }

        // "Kampanya" with a campaign on the category KEK: the receipt's line of another category stays.
        [Fact]
        public void ACategorysCampaignKeepsTheReceiptsOtherLines()
        {
            sube = "C5";
            Ayar("POS_SubeKodu", sube);
            long kek = Urun("Kek", 20m), cay = Urun("Çay", 5m);
            c.Kaydet("UPDATE frUrun SET kategoriKodu = 'KEK' WHERE urunID = " + kek);
            c.Kaydet("INSERT INTO frKampanya(aciklama, kampanyaTipi, kategori, urunAdedi, indirimliAdedi, iskontoOrani, baslangicTarihi, bitisTarihi, herMusteriye) VALUES('İki kek', 'En ucuzu indirimli', 'KEK', 2, 1, 50, DATEADD(day, -1, GETDATE()), DATEADD(day, 1, GETDATE()), 0)");
            Ac();
            UrunDugmesi(kek);
            UrunDugmesi(kek);
            UrunDugmesi(cay);
            Cagir("button29_Click", null, EventArgs.Empty);
            Assert.Contains(Satirlar(Alan<long>("fisID")).AsEnumerable(), r => r["urunAdi"].ToString() == "Çay");
        }

        // "Kampanya" with 2 of every 3 poğaça discounted: five poğaça make one full group, so 2 are discounted, not 3.
        [Fact]
        public void ACampaignDiscountsOnlyTheFullGroups()
        {
            sube = "C6";
            Ayar("POS_SubeKodu", sube);
            long pogaca = Urun("Poğaça", 10m);
            c.Kaydet("UPDATE frUrun SET kategoriKodu = 'POGACA' WHERE urunID = " + pogaca);
            c.Kaydet("INSERT INTO frKampanya(aciklama, kampanyaTipi, kategori, urunAdedi, indirimliAdedi, iskontoOrani, baslangicTarihi, bitisTarihi, herMusteriye) VALUES('Üç poğaça', 'En ucuzu indirimli', 'POGACA', 3, 2, 50, DATEADD(day, -1, GETDATE()), DATEADD(day, 1, GETDATE()), 0)");
            Ac();
            for (int i = 0; i < 5; i++)
                UrunDugmesi(pogaca);
            Cagir("button29_Click", null, EventArgs.Empty);
            Assert.Equal(2m, Satirlar(Alan<long>("fisID")).AsEnumerable().Where(r => Convert.ToDecimal(r["iskontoOrani"]) > 0).Sum(r => Convert.ToDecimal(r["miktar"])));
        }

        // "Kampanya" with a "Düz Yap" campaign whose simit total is already round, then one on börek: the börek is still discounted.
        [Fact]
        public void ARoundTotalLeavesTheNextCampaignApplied()
        {
            sube = "C7";
            Ayar("POS_SubeKodu", sube);
            long simit = Urun("Simit", 10m), borek = Urun("Börek", 20m);
            c.Kaydet("UPDATE frUrun SET kategoriKodu = 'SIMIT' WHERE urunID = " + simit + " UPDATE frUrun SET kategoriKodu = 'BOREK' WHERE urunID = " + borek);
            c.Kaydet("INSERT INTO frKampanya(aciklama, kampanyaTipi, kategori, urunAdedi, indirimliAdedi, iskontoOrani, baslangicTarihi, bitisTarihi, herMusteriye) VALUES('Simit düz', 'Düz Yap', 'SIMIT', 1, 0, 10, DATEADD(day, -1, GETDATE()), DATEADD(day, 1, GETDATE()), 0), " +
                     "('İki börek', 'En ucuzu indirimli', 'BOREK', 2, 1, 50, DATEADD(day, -1, GETDATE()), DATEADD(day, 1, GETDATE()), 0)");
            Ac();
            UrunDugmesi(simit);
            UrunDugmesi(borek);
            UrunDugmesi(borek);
            Cagir("button29_Click", null, EventArgs.Empty);
            Assert.Contains(Satirlar(Alan<long>("fisID")).AsEnumerable(), r => r["urunAdi"].ToString() == "Börek" && Convert.ToDecimal(r["iskontoOrani"]) > 0);
        }

        // The day report as the main window's "Detaylı Kasa Raporu" opens it with its box ticked
        // (gunluk ""): archived sales count once, and a waiter's receipt of two lines its guests once.
        [Fact]
        public void TheDayReportOfTheArchiveCountsSalesAndAWaitersGuestsOnce()
        {
            sube = "G2";
            Ayar("POS_SubeKodu", sube);
            Ac();
            long fis = 77000 + DateTime.Now.Millisecond;
            long garson = Convert.ToInt64(c.TekDeger("INSERT INTO frPersonel(adi, soyadi) VALUES('Ali', 'Can') INSERT INTO frGarson(personelID) VALUES(SCOPE_IDENTITY()) SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, subeKodu, garsonID, tutar, iptal) VALUES(" + fis + ", GETDATE(), 'G2', " + garson + ", 5, 0), (" + fis + ", GETDATE(), 'G2', " + garson + ", 7, 0) " +
                     "INSERT INTO frKisiSayisi(fisID, fisTarihi, kisiSayisi, subeKodu) VALUES(" + fis + ", GETDATE(), 3, 'G2') " +
                     "INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, miktar, tutar, iptal) VALUES(" + (fis + 1) + ", GETDATE(), 'G2', 1, 10, 0)");
            var rapor = Calistir(() => new GunlukRapor(DateTime.Today, DateTime.Today.AddDays(1), sube, ""));
            Func<string, object> alan = ad => typeof(GunlukRapor).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rapor);
            Assert.Equal(Fonksiyonlar.Yuvarla(10m, 2), ((DevExpress.XtraReports.UI.XRLabel)alan("lblTopTut")).Text);
            Assert.Equal(3, Convert.ToInt32(((DorneNo.FKMRaporlar.POSDataSet)alan("posDataSet1")).Garson.Rows[0]["KisiSayisi"]));
        }
    }
}
