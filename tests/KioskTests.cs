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
            // columns the screen reads (yenile, KioskTezgahSatis.3.cs:398) that SQL\FIRMA.sql does not have yet
            foreach (string t in new[] { "frGunlukTezgahSatis", "frTezgahSatis" })
                c.Kaydet("ALTER TABLE " + t + " ADD kdvOrani DECIMAL(28, 8) NULL DEFAULT 0, kdvDurumu BIT NULL DEFAULT 0, kdvTutari DECIMAL(28, 8) NULL DEFAULT 0, servis BIT NULL DEFAULT 0, uretildi BIT NULL DEFAULT 0");
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly ClassSqlSrvBaglan c;
        KioskTezgahSatis satis;

        public KioskTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "KioskTests";
            c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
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
            satis = Calistir(() => new KioskTezgahSatis("Tezgah", true));
            satis.Show();
            Application.DoEvents();
            return satis;
        }

        // Runs the step; a message box it opens is closed and its text becomes the failure.
        static T Calistir<T>(Func<T> adim)
        {
            string mesaj = null;
            using (var bekci = new Timer { Interval = 200 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is MesajKutusu)
                        {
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
            MethodInfo m = typeof(KioskTezgahSatis).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == ad && x.GetParameters().Length == args.Length);
            Calistir<object>(() => m.Invoke(satis, args));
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
    }
}
