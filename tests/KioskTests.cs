using System;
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
    // The counter sale screen (Kiosk.KioskTezgahSatis) on the POS path of Program.Main, behind the
    // licence check: the globals are set as Main sets them for POS_?=1 (company, branch, depot,
    // till, daily book) and the screen runs on the company database of SQL\FIRMA.sql through the
    // SQL Server replacement. Each job is driven through the screen's own handlers; a message box
    // one opens is closed and its text becomes the failure.
    public class KioskTests : IDisposable
    {
        const string VT = "KioskTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(VT, "FIRMA.sql");
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
            // the cashier as the master database knows the user (frUser of SQL\SCRIPT.sql)
            c.Kaydet("CREATE TABLE frUser (ID BIGINT IDENTITY(1,1) PRIMARY KEY, firmaKodu VARCHAR(255), kullaniciKodu VARCHAR(255)) " +
                     "INSERT INTO frUser(firmaKodu, kullaniciKodu) VALUES('01', 'kasa1')");
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly string lang = AD_Global.Lang, dil = Genel.Dil, enderConn = DorneNo.Properties.Settings.Default.enderConn;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly ClassSqlSrvBaglan c;
        KioskTezgahSatis satis;

        public KioskTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "KioskTests";
            // the program's connection string (MARS on: the table floor reads with a reader open)
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
            // Program.Main, POS path (POS_? = 1), after the licence check
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = c;
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            GlobalDegiskenler.POS = true;
            Genel.FirmaKodu = "01";
            GlobalDegiskenler.FaturaSirket = "Sirket";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "kasa1";
            GlobalDegiskenler.POSKasa = "K1";
            GlobalDegiskenler.POSKasaID = 1;
            AD_Global.Lang = Genel.Dil = "TR";
            // the stock-count database (setting enderConn) the close reads the payments through
            DorneNo.Properties.Settings.Default["enderConn"] = SchemaDb.Baglanti(VT);
            GlobalDegiskenler.ParametreOku();
            Yetkilendirme.YetkileriYukle("kasa1", "01", "S1", Yetkilendirme.TamYetki);
        }

        public void Dispose()
        {
            if (satis != null && !satis.IsDisposed) satis.Dispose();
            AyarlariKaydet.ProgramAdi = programAdi;
            AD_Global.Lang = lang;
            Genel.Dil = dil;
            DorneNo.Properties.Settings.Default["enderConn"] = enderConn;
            Yetkilendirme.YetkiListesiOlustur();
            LCD2X20.POSLCDSatir1 = LCD2X20.POSLCDSatir2 = "";
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.POS = false;
            GlobalDegiskenler.POSLCDPortu = "";
            GlobalDegiskenler.POSLCDPortuOK = false;
        }

        KioskTezgahSatis Ac()
        {
            // frmAnaMenu's posyukle: the POS loader fills the screen's shared caches (buttons,
            // categories, prices, barcodes, PLUs) from this database before the screen opens;
            // without it they hold what another test class's database left there
            using (var yukle = new YukleForm()) yukle.ShowDialog();
            satis = Calistir(() => new KioskTezgahSatis("Tezgah", true));
            satis.Show();
            Application.DoEvents();
            return satis;
        }

        // Runs the step; a message box it opens is closed and its text becomes the failure, unless
        // the step expects a question (cevap): then the box is answered so.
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
                            Button b = f.Controls.OfType<Control>().SelectMany(x => new[] { x }.Concat(x.Controls.OfType<Control>())).OfType<Button>().FirstOrDefault(x => x.DialogResult == cevap);
                            if (cevap != DialogResult.None && b != null) { b.PerformClick(); return; }
                            mesaj = string.Join(" ", f.Controls.OfType<Control>().SelectMany(x => new[] { x }.Concat(x.Controls.OfType<Control>())).OfType<Label>().Select(l => l.Text));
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

        T Alan<T>(string ad)
        {
            return (T)typeof(KioskTezgahSatis).GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(satis);
        }

        long Urun(string ad, decimal fiyat)
        {
            return Convert.ToInt64(c.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif) VALUES(@ad, 'U', @fiyat, 1) SELECT MAX(urunID) FROM frUrun",
                c.SetParameter("@ad", SqlDbType.VarChar, ad), c.SetParameter("@fiyat", SqlDbType.Decimal, fiyat)));
        }

        // a product button of the screen's product panel touched
        void UrunDugmesi(long urunID, string ad, decimal fiyat)
        {
            var b = new UrunButton { ID = urunID, YaziOrj = ad, Yazi = ad, Birim = "ADET", Miktar = 1, Fiyat = fiyat, Tipi = ButtonTipi.Ürün };
            Cagir("urunPanel_ButtonClick", Alan<ButtonYerlesimiPanel>("urunPanel"), new YerlesikButtonClickEventArgs(b));
        }

        DataTable Satirlar(long fisID)
        {
            return c.dtVeriGoster("SELECT * FROM frGunlukTezgahSatis WHERE fisID = @fisID", new[] { c.SetParameter("@fisID", SqlDbType.BigInt, fisID) }, false);
        }

        [Fact]
        public void TheCounterScreenOpensAndGreetsOnThePoleDisplay()
        {
            GlobalDegiskenler.POSLCDPortu = "COM9";
            LCD2X20.POSLCDSatir1 = "HOS GELDINIZ";
            LCD2X20.POSLCDSatir2 = "KASA 1";
            int once = Devices.Kiosk.PoleDisplay.Yazilanlar.Count;
            Ac();
            Assert.True(satis.Visible);
            Assert.False(Alan<Label>("lblMasaNo").Visible);
            Assert.True(GlobalDegiskenler.POSLCDPortuOK);
            Assert.Equal("HOS GELDINIZ        |KASA 1              ", Devices.Kiosk.PoleDisplay.Yazilanlar.Skip(once).First());
        }

        [Fact]
        public void AProductAddedByItsButtonAndClosedInCashWritesTheSaleThePaymentAndTheTill()
        {
            long urunID = Urun("Simit", 12.5m);
            Ac();
            UrunDugmesi(urunID, "Simit", 12.5m);
            UrunDugmesi(urunID, "Simit", 12.5m);
            long fisID = Alan<long>("fisID");
            Assert.True(fisID > 0);
            DataTable satir = Satirlar(fisID);
            Assert.Equal(2, satir.Rows.Count);
            Assert.Equal(25m, satir.AsEnumerable().Sum(r => Convert.ToDecimal(r["tutar"])));
            Assert.Equal(25m, satis.geneltoplam);

            Cagir("button21_Click", null, EventArgs.Empty);

            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.True(Convert.ToBoolean(r["kapali"])));
            Assert.Equal(25m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID + " AND tipi = 0")));
            Assert.Equal(25m, Convert.ToDecimal(c.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID + " AND khKasaTipi = 'POS Kasası' AND khIslemTuru = 'Gelir'")));
            Assert.Equal(-1, Alan<long>("fisID"));
        }

        [Fact]
        public void AQuickCashButtonPaysItsAmountOnTheOpenReceipt()
        {
            long urunID = Urun("Poğaça", 30m);
            Ac();
            UrunDugmesi(urunID, "Poğaça", 30m);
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
            UrunDugmesi(urunID, "Ekmek", 10m);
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
            UrunDugmesi(simit, "Simit", 10m);
            UrunDugmesi(cay, "Çay", 5m);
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
            UrunDugmesi(urunID, "Kek", 40m);
            UrunDugmesi(urunID, "Kek", 40m);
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
            UrunDugmesi(urunID, "Börek", 20m);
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
            GlobalDegiskenler.POSTeraziTipi = TeraziTipi.DIGI;
            long urunID = Urun("Tereyağlı Simit", 7.5m);
            Ac();
            UrunDugmesi(urunID, "Tereyağlı Simit", 7.5m);
            UrunDugmesi(urunID, "Tereyağlı Simit", 7.5m);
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
            GlobalDegiskenler.ParaKasasiKullan2 = true;
            GlobalDegiskenler.IBMKasa = GlobalDegiskenler.EcoBravo = GlobalDegiskenler.KasaExe = false;
            try
            {
                long urunID = Urun("Su", 2m);
                Ac();
                UrunDugmesi(urunID, "Su", 2m);
                int once = CashDrawer.Acilis;
                Cagir("button21_Click", null, EventArgs.Empty);
                Assert.Equal(once + 1, CashDrawer.Acilis);
            }
            finally
            {
                GlobalDegiskenler.ParaKasasiKullan2 = false;
            }
        }
    
        [Fact]
        public void AWeighedLabelsBarcodeAddsItsProductWithTheWeightAndThePriceListsPrice()
        {
            long urunID = Urun("Kaşar", 200m);
            // the price list cache, as Kiosk.YukleForm (frmAnaMenu's POS loader) fills it
            DataTable fiyatlar = KioskTezgahSatis.fiyatdt;
            KioskTezgahSatis.fiyatdt = new DataTable();
            foreach (string k in new[] { "urunID", "urunAdi", "birim", "fiyat1", "fiyat2", "fiyat3", "fiyat4", "fiyat5" })
                KioskTezgahSatis.fiyatdt.Columns.Add(k, k == "urunID" ? typeof(long) : k.StartsWith("fiyat") ? typeof(decimal) : typeof(string));
            KioskTezgahSatis.fiyatdt.Rows.Add(urunID, "Kaşar", "KG", 200m, 190m, 180m, 170m, 160m);
            var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
            // the counter runs in Turkish (the weight "01.250" reads 1250 grams there)
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                Ac();
                Alan<TextBox>("textBox2").Text = "27" + urunID.ToString("D5") + "01250" + "5";
                Cagir("barkod_oku");
                DataRow satir = Satirlar(Alan<long>("fisID")).Rows.Cast<DataRow>().Single();
                Assert.Equal(urunID, Convert.ToInt64(satir["urunID"]));
                Assert.Equal(1.25m, Convert.ToDecimal(satir["miktar"]));
                Assert.Equal(250m, Convert.ToDecimal(satir["tutar"]));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
                KioskTezgahSatis.fiyatdt = fiyatlar;
            }
        }
    
        [Fact]
        public void TheDaysReportsCountTheClosedSale()
        {
            long urunID = Urun("Açma", 12.5m);
            Genel.SubeKodu = "R1";  // a branch of its own: the other tests sell today too
            Ac();
            UrunDugmesi(urunID, "Açma", 12.5m);
            UrunDugmesi(urunID, "Açma", 12.5m);
            Cagir("button21_Click", null, EventArgs.Empty);

            // the daily report (barButtonItem25_ItemClick) and the till report (barButtonItem1_ItemClick)
            var gunluk = Calistir(() => new GunlukRapor(DateTime.Today, DateTime.Today.AddDays(1), "R1", "Gunluk"));
            var etiket = typeof(GunlukRapor).GetField("lblTopTut", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(Fonksiyonlar.Yuvarla(25m, 2), ((DevExpress.XtraReports.UI.XRLabel)etiket.GetValue(gunluk)).Text);

            var kasa = Calistir(() => new POSRaporu(DateTime.Today, DateTime.Today, false, false, "", 0, "", new DataTable(), false));
            var satisEtiketi = typeof(POSRaporu).GetField("xrLblToplamSatis", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(Fonksiyonlar.Yuvarla(25m), ((DevExpress.XtraReports.UI.XRLabel)satisEtiketi.GetValue(kasa)).Text);
            // the same report for the one till the sale was made on
            var tekKasa = Calistir(() => new POSRaporu(DateTime.Today, DateTime.Today, false, false, "K1", 0, "", new DataTable(), false));
            Assert.Equal(Fonksiyonlar.Yuvarla(25m), ((DevExpress.XtraReports.UI.XRLabel)satisEtiketi.GetValue(tekKasa)).Text);
        }
    
        static System.Collections.Generic.IEnumerable<Control> Hepsi(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Hepsi(x)) yield return y;
            }
        }

        [Fact]
        public void ThePaymentWindowTakesACardPaymentAndClosesThePaidReceipt()
        {
            c.Kaydet("INSERT INTO frOdemeTipleri(kodu, aciklama, tipi, subeKodu) VALUES('B7', 'Visa', 1, 'S7')");
            Genel.SubeKodu = "S7";
            long urunID = Urun("Pasta", 60m);
            Ac();
            UrunDugmesi(urunID, "Pasta", 60m);
            long fisID = Alan<long>("fisID");

            // the window: no cash, the whole amount by card, OK
            MethodInfo tikla = typeof(KioskTezgahSatis).GetMethod("button19_Click", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Calistir<object>(() => tikla.Invoke(satis, new object[] { null, EventArgs.Empty }), DialogResult.None, f =>
            {
                Assert.IsType<kioskTahsilat>(f);
                var tutarlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                tutarlar[0].Text = "";
                tutarlar[1].Text = "60";
                Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "TAMAM").PerformClick();
            });

            Assert.Equal(60m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frTezgahPara WHERE fisID = " + fisID + " AND tipi = 3")));
            DataTable kh = c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE tezgahSatisFisID = " + fisID, null, false);
            DataRow kart = kh.Rows.Cast<DataRow>().Single();
            Assert.Equal("B7", kart["khKasa"].ToString());
            Assert.Equal("Banka", kart["khKasaTipi"].ToString());
            Assert.Equal("Kredi Kartı", kart["khIslemTipi"].ToString());
            Assert.Equal(60m, Convert.ToDecimal(kart["khIslemTutari"]));
            Assert.All(Satirlar(fisID).AsEnumerable(), r => Assert.True(Convert.ToBoolean(r["kapali"])));
        }

        [Fact]
        public void AReturnByBarcodeIsBookedAsAReturnedDeliveryAndPaidFromTheTill()
        {
            long urunID = Urun("Lor", 80m);
            DataTable fiyatlar = KioskTezgahSatis.fiyatdt;
            KioskTezgahSatis.fiyatdt = new DataTable();
            foreach (string k in new[] { "urunID", "urunAdi", "birim", "fiyat1" })
                KioskTezgahSatis.fiyatdt.Columns.Add(k, k == "urunID" ? typeof(long) : k == "fiyat1" ? typeof(decimal) : typeof(string));
            KioskTezgahSatis.fiyatdt.Rows.Add(urunID, "Lor", "KG", 80m);
            var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                Ac();
                Alan<CheckBox>("cbIade").Checked = true;
                Alan<TextBox>("textBox2").Text = "27" + urunID.ToString("D5") + "00500" + "5";
                Cevapla(DialogResult.Yes, "barkod_oku");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
                KioskTezgahSatis.fiyatdt = fiyatlar;
            }

            DataRow iade = c.dtVeriGoster("SELECT * FROM frSevkiyat WHERE urunNO = " + urunID, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(99, Convert.ToInt32(iade["servisNo"]));
            Assert.Equal(0.5m, Convert.ToDecimal(iade["iadeMiktari"]));
            Assert.Equal(40m, Convert.ToDecimal(iade["toplamIadeTutari"]));
            Assert.Equal(40m, Convert.ToDecimal(c.TekDeger("SELECT khIslemTutari FROM frKasaHareketleri WHERE khAciklama LIKE 'Lor %iadesi'")));
            Assert.False(Alan<CheckBox>("cbIade").Checked);
            Assert.Equal(0, Satirlar(Alan<long>("fisID")).Rows.Count);
        }
    
        // runs the screen's handler while the dialog it opens is worked by hand (islem)
        void Pencerede(string handler, Action<Form> islem)
        {
            MethodInfo m = typeof(KioskTezgahSatis).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(x => x.Name == handler && x.GetParameters().Length == 2);
            object e = m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : (object)null;
            Calistir<object>(() => m.Invoke(satis, new[] { null, e }), DialogResult.None, islem);
        }

        static void Tamam(Form f)
        {
            Hepsi(f).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "TAMAM").PerformClick();
        }

        [Fact]
        public void ACustomerPickedForTheReceiptOwnsItsOpenLines()
        {
            long urunID = Urun("Tost", 35m);
            long musteriID = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(unvan, aktifPasif, bayiCinsiID, subeKodu) VALUES('Seçilen Müşteri', 1, 0, 'S1') SELECT MAX(ID) FROM frBayiFirinFabrika"));
            Ac();
            UrunDugmesi(urunID, "Tost", 35m);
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
            Genel.SubeKodu = "S5";
            Ac();
            Pencerede("simpleButton5_Click", f =>
            {
                var alanlar = Hepsi(f).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                alanlar[0].Text = "15";
                alanlar[1].Text = "Gazete";
                Tamam(f);
            });
            DataRow gider = c.dtVeriGoster("SELECT * FROM frKasaHareketleri WHERE khSubeKodu = 'S5' AND khIslemTuru = 'Gider'", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal("K1", gider["khKasa"].ToString());
            Assert.Equal("POS Kasası", gider["khKasaTipi"].ToString());
            Assert.Equal(15m, Convert.ToDecimal(gider["khIslemTutari"]));
            Assert.Equal("Gazete", gider["khAciklama"].ToString());
        }
    
        [Fact]
        public void AnAddOnChosenForTheFocusedLineIsKeptWithIt()
        {
            long urunID = Urun("Menemen", 90m);
            long sucuk = Convert.ToInt64(c.TekDeger("INSERT INTO frUrunIlave(urunID, aciklama, arti, eksi, ucret) VALUES(" + urunID + ", 'Sucuk', 1, 1, 20) SELECT MAX(ID) FROM frUrunIlave"));
            Ac();
            UrunDugmesi(urunID, "Menemen", 90m);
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
    }
}
