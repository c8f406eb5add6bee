using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo;
using DorneNo.Kiosk;
using SolviRo;
using Xunit;

namespace Tests
{
    // The main menu's POS forms (kiosk area), behind the licence check: the globals as Program.Main
    // sets them after it, a company database of SQL\FIRMA.sql and a master database of
    // SQL\SCRIPT.sql through the SQL Server replacement. Each form is opened as its menu item
    // opens it and driven through its own buttons.
    public class MenuKioskTests : IDisposable
    {
        const string VT = "MenuKioskTest";
        const string MASTER = "MenuKioskTestMaster";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(MASTER, "SCRIPT.sql");
            SchemaDb.Olustur(VT, "FIRMA.sql");
            // the company, its branch S1 with depot D1 and the user admin, as the start path defines them
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(MASTER));
            m.Kaydet("INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('" + VT + "', 'Kiosk Fırını') INSERT INTO frSubeler(firmaKodu, subeKodu) VALUES('" + VT + "', 'S1') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + VT + "', 'S1', 'D1') " +
                     "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + VT + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            m.Close();
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly string lang = AD_Global.Lang, dil = Genel.Dil;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly ClassSqlSrvBaglan c;
        readonly List<Form> acilan = new List<Form>();

        public MenuKioskTests()
        {
            bool h = hazir.Value;
            // the connection settings, then Program.Main's connection and the login of admin into branch S1
            Booking.Ayarlar("MenuKioskTests", MASTER, VT);
            AyarlariKaydet.AyarYaz("Dil", "TR");
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT, MasterVeriTabani = MASTER };
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = MASTER;
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            Booking.Giris("S1");
            GlobalDegiskenler.ParametreOku();
        }

        public void Dispose()
        {
            foreach (Form f in acilan) if (!f.IsDisposed) f.Dispose();
            ClassSqlSrvBaglan giris = Genel.baglanti;
            AyarlariKaydet.ProgramAdi = programAdi;
            AD_Global.Lang = lang;
            Genel.Dil = dil;
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            if (giris != baglantilar[0]) giris.Close();
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
        }

        T Ac<T>(T f) where T : Form
        {
            acilan.Add(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        static IEnumerable<Control> Tumu(Control k)
        {
            foreach (Control x in k.Controls)
            {
                yield return x;
                foreach (Control y in Tumu(x)) yield return y;
            }
        }

        // Presses the button with that caption; a message box it opens is answered with cevap, or
        // closed and its text returned.
        static string Tikla(Form f, string yazi, DialogResult cevap = DialogResult.None)
        {
            string mesaj = null;
            using (var bekci = new Timer { Interval = 100 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.OfType<MesajKutusu>().ToList())
                    {
                        Button b = Tumu(m).OfType<Button>().FirstOrDefault(x => x.DialogResult == cevap);
                        if (cevap != DialogResult.None && b != null) { b.PerformClick(); return; }
                        mesaj = string.Join(" ", Tumu(m).OfType<Label>().Select(l => l.Text));
                        m.Close();
                    }
                };
                bekci.Start();
                Tumu(f).OfType<SimpleButton>().First(b => b.Text == yazi).PerformClick();
                Application.DoEvents();
            }
            return mesaj;
        }

        static DataTable Tablo(Form f)
        {
            return (DataTable)typeof(KioskListeFormu).GetField("tablo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static object Alan(Form f, string ad)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return fi.GetValue(f);
            }
            throw new MissingFieldException(ad);
        }

        object Deger(string sql) { return c.TekDeger(sql); }

        long Urun(string ad, decimal fiyat, int kdv)
        {
            long kdvID = Convert.ToInt64(Deger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('kdv', '" + kdv + "') SELECT SCOPE_IDENTITY()"));
            return Convert.ToInt64(Deger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, kdvOranID, birim) VALUES('" + ad + "', 'U', " + fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + kdvID + ", 0) SELECT SCOPE_IDENTITY()"));
        }

        [Fact]
        public void TheDiscountGroupsAreAddedChangedAndDeletedWithTheirFixedType()
        {
            c.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'IndirimGrubu'");
            var f = Ac(new IndirimTanimlari());
            Tablo(f).Rows.Add(null, "GRUP A", "EKMEK", "10");
            Assert.Null(Tikla(f, "Kaydet"));
            Assert.Equal("10", Deger("SELECT deger3 FROM frSabitler WHERE SabitTipi = 'IndirimGrubu' AND deger1 = 'GRUP A' AND deger2 = 'EKMEK'"));

            Tablo(f).Rows[0]["deger3"] = "15";
            Tikla(f, "Kaydet");
            Assert.Equal("15", Deger("SELECT deger3 FROM frSabitler WHERE SabitTipi = 'IndirimGrubu' AND deger1 = 'GRUP A'"));

            Tikla(f, "Sil", DialogResult.Yes);
            Tikla(f, "Kaydet");
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'IndirimGrubu'")));
        }

        // Yeni, then the values typed into the new row's cells.
        static void YeniSatir(Form f, params (string alan, object deger)[] degerler)
        {
            Tikla(f, "Yeni");
            var v = (DevExpress.XtraGrid.Views.Grid.GridView)Alan(f, "liste");
            foreach (var (alan, deger) in degerler) Booking.Yaz(v, v.FocusedRowHandle, alan, deger);
        }

        [Fact]
        public void EachPosDefinitionFormSavesItsRowInItsOwnTable()
        {
            var odeme = Ac(new frmOdemeTipleri());
            YeniSatir(odeme, ("kodu", "KK1"), ("aciklama", "Visa"), ("tipi", 1));
            Tikla(odeme, "Kaydet");
            Assert.Equal("S1 Visa", Deger("SELECT subeKodu + ' ' + aciklama FROM frOdemeTipleri WHERE kodu = 'KK1' AND tipi = 1"));

            var musteri = Ac(new MusteriIndirimTanimlari());
            YeniSatir(musteri, ("ID", 7L), ("deger", "EKMEK"), ("deger2", "5"));
            Tikla(musteri, "Kaydet");
            Assert.Equal("5", Deger("SELECT deger2 FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'İNDİRİM' AND ID = 7 AND deger = 'EKMEK'"));

            var kampanya = Ac(new frmKampanya());
            YeniSatir(kampanya, ("aciklama", "3 al 2 öde"), ("kampanyaTipi", "En ucuzu indirimli"), ("kategori", "EKMEK"), ("urunAdedi", 3), ("indirimliAdedi", 1), ("iskontoOrani", 100),
                ("baslangicTarihi", DateTime.Today), ("bitisTarihi", DateTime.Today.AddDays(7)));
            Tikla(kampanya, "Kaydet");
            Assert.Equal("En ucuzu indirimli EKMEK", Deger("SELECT kampanyaTipi + ' ' + kategori FROM frKampanya WHERE subeKodu = 'S1' AND aciklama = '3 al 2 öde'"));

            var kasa = Ac(new frmPOSKasaTanimlama());
            YeniSatir(kasa, ("kasaKodu", "K9"), ("aciklama", "Kasa 9"));
            Tikla(kasa, "Kaydet");
            Assert.Equal(VT + " S1", Deger("SELECT firmaKodu + ' ' + subeKodu FROM [" + MASTER + "].dbo.frPOSKasa WHERE kasaKodu = 'K9'"));

            var terazi = Ac(new frmTeraziTanimlari());
            YeniSatir(terazi, ("teraziIP", "127.0.0.1"), ("teraziModel", "CAS LP16"), ("subeKodu", "S1"));
            Tikla(terazi, "Kaydet");
            Assert.Equal("127.0.0.1 S1", Deger("SELECT teraziIP + ' ' + subeKodu FROM [" + MASTER + "].dbo.frTerazi WHERE teraziModel = 'CAS LP16'"));
        }

        // A new row left empty in "POS Kasası Tanımları" and in "Dil Ayarları" is not saved, as Sabit
        // Değerler saves no blank value: no till without a code for "POS Olarak Tanımla" to offer.
        [Fact]
        public void AnEmptyNewRowOfTheTillOrLanguageListIsNotSaved()
        {
            foreach (Form f in new Form[] { Ac(new frmPOSKasaTanimlama()), Ac(new frmDilAyarlari()) })
            {
                Tikla(f, "Yeni");
                Assert.Null(Tikla(f, "Kaydet"));
            }
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM [" + MASTER + "].dbo.frPOSKasa WHERE ISNULL(kasaKodu, '') = ''")));
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM [" + MASTER + "].dbo.frCeviri WHERE ISNULL(FormAdi, '') = ''")));
        }

        [Fact]
        public void TheMenuListKeepsAMenuAndTheProductsTheSaleAddsForIt()
        {
            long urun = Urun("Çay", 5, 8);
            var f = Ac(new DorneNo.Tanimlamalar.frmMenu());
            Tikla(f, "Yeni");
            var v = (DevExpress.XtraGrid.Views.Grid.GridView)Alan(f, "liste");
            Booking.Yaz(v, v.FocusedRowHandle, "aciklama", "Kahvaltı");
            Tikla(f, "Kaydet");
            long menu = Convert.ToInt64(Deger("SELECT ID FROM frMenu WHERE aciklama = 'Kahvaltı' AND subeKodu = 'S1'"));

            // the menu's product typed into the new row "Ürün Ekle" gives
            Assert.Equal(menu, (long)Alan(f, "menuID"));
            Tikla(f, "Ürün Ekle");
            var u = (DevExpress.XtraGrid.Views.Grid.GridView)Alan(f, "urunListe");
            foreach (var (alan, deger) in new (string, object)[] { ("urunID", urun), ("birim", "Adet"), ("miktar", 2), ("fiyat", 4), ("siraNo", 1) })
                Booking.Yaz(u, u.FocusedRowHandle, alan, deger);
            Tikla(f, "Kaydet");
            Assert.Equal(2m, Convert.ToDecimal(Deger("SELECT miktar FROM frMenuUrunleri WHERE menuID = " + menu + " AND urunID = " + urun)));
        }

        [Fact]
        public void TheStaffCardIsSavedOncePerPersonThroughFrGarson()
        {
            long personel = Convert.ToInt64(Deger("INSERT INTO frPersonel(adi, soyadi) VALUES('Ali', 'Garson') SELECT SCOPE_IDENTITY()"));
            var f = Ac(new frmGarson());
            ((LookUpEdit)Alan(f, "personel")).EditValue = personel;
            ((TextEdit)Alan(f, "parola")).Text = "1234";
            Assert.Null(Tikla(f, "Kaydet"));
            Assert.Equal("1234", Deger("SELECT parola FROM frGarson WHERE personelID = " + personel + " AND tipi = 'Garson' AND subeKodu = 'S1'"));

            Tikla(f, "Yeni");
            ((LookUpEdit)Alan(f, "personel")).EditValue = personel;
            Assert.Contains("Kaydedilemedi", Tikla(f, "Kaydet"));
        }

        [Fact]
        public void ProductPicturesAreSavedWhereTheSaleScreenReadsThemAndCopiedToAnotherBranch()
        {
            long urun = Urun("Simit", 2.5m, 8);
            string dosya = Path.Combine(Path.GetTempPath(), "menukiosk.png");
            using (var b = new Bitmap(200, 100)) b.Save(dosya, System.Drawing.Imaging.ImageFormat.Png);

            var f = Ac(new UrunResimleri(ResimBağlantıTipi.Urun) { Buyukluk = new Size(48, 48) });
            YeniSatir(f, ("baglantiID", urun), ("kategori", "FIRIN"));
            DataRow r = Tablo(f).Rows[Tablo(f).Rows.Count - 1];
            typeof(Resimler).GetMethod("ResimKoy", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { r, dosya });
            Tikla(f, "Kaydet");

            DataTable dt = c.dtVeriGoster("SELECT aciklama, fiyat, miktar, siraNo, renk, tipi, Resim FROM frResim WHERE baglantiTipi = 1 AND subeKodu = 'S1' AND baglantiID = " + urun);
            Assert.Equal("Simit", dt.Rows[0]["aciklama"]);
            Assert.Equal(2.5m, Convert.ToDecimal(dt.Rows[0]["fiyat"]));
            Assert.Equal(1m, Convert.ToDecimal(dt.Rows[0]["miktar"]));
            Assert.Equal("Tezgah", dt.Rows[0]["tipi"]);
            Assert.Equal(new Size(48, 48), Fonksiyonlar.ByteToResim((byte[])dt.Rows[0]["Resim"]).Size);

            c.Kaydet("INSERT INTO [" + MASTER + "].dbo.frSubeler(firmaKodu, subeKodu) VALUES('" + VT + "', 'S2')");
            var t = Ac(new frmResimTransfer());
            ((ComboBoxEdit)Alan(t, "kaynak")).Text = "S1";
            ((ComboBoxEdit)Alan(t, "hedef")).Text = "S2";
            Tikla(t, "TAMAM");
            Assert.Equal("Simit", Deger("SELECT aciklama FROM frResim WHERE subeKodu = 'S2' AND baglantiTipi = 1 AND baglantiID = " + urun));
        }

        [Fact]
        public void CategoryPicturesReachTheSaleScreensCategoriesThroughThePosLoader()
        {
            long kategori = Convert.ToInt64(Deger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('urunSatisKategoriKodu', 'PASTA') SELECT SCOPE_IDENTITY()"));
            var f = Ac(new Resimler { Buyukluk = new Size(48, 48), BağlantıTipi = ResimBağlantıTipi.Kategori });
            YeniSatir(f, ("baglantiID", kategori), ("siraNo", 3));
            Tikla(f, "Kaydet");
            Assert.Equal("PASTA", Deger("SELECT aciklama FROM frResim WHERE baglantiTipi = 2 AND subeKodu = 'S1' AND baglantiID = " + kategori));

            using (var y = new YukleForm()) y.ShowDialog();
            DataRow k = KioskTezgahSatis.kategoridt.Select("deger1 = 'PASTA'").Single();
            Assert.Equal("Tezgah", k["tipi"]);
            Assert.Equal(3, k["siraNo"]);
        }

        [Fact]
        public void AMenuPictureBecomesAMenuButtonOfTheSaleScreenThatAddsTheMenusProducts()
        {
            long cay = Urun("Çay", 5, 8), simit = Urun("Simit", 10, 8);
            long menu = Convert.ToInt64(Deger("INSERT INTO frMenu(aciklama, subeKodu) VALUES('Kahvaltı Menüsü', 'S1') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frMenuUrunleri(menuID, urunID, birim, miktar, fiyat, siraNo) VALUES(" + menu + ", " + cay + ", 'ADET', 2, 4, 1), (" + menu + ", " + simit + ", 'ADET', 1, 8, 2)");
            long kategori = Convert.ToInt64(Deger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('urunSatisKategoriKodu', 'MENULER') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("DELETE FROM frResim WHERE baglantiTipi = 2 INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, tipi, subeKodu, renk) VALUES(2, " + kategori + ", 1, 'MENULER', 'Tezgah', 'S1', 0)");
            var f = Ac(new Resimler { BağlantıTipi = ResimBağlantıTipi.Menu });
            YeniSatir(f, ("baglantiID", menu), ("kategori", "MENULER"));
            Tikla(f, "Kaydet");

            // the main window's POS path: the screen prepared (the loader fills the caches), it shows the first category
            GlobalDegiskenler.POS = true;
            try
            {
                YukleForm.POSHazirla();
                var satis = Ac(new KioskTezgahSatis("Tezgah", true));
                var urunPanel = (Control)typeof(KioskTezgahSatis).GetField("urunPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(satis);
                var dugme = urunPanel.Controls.OfType<DorneNo.Controls.UrunButton>().Single(b => b.Tipi == DorneNo.Controls.ButtonTipi.Menü);
                typeof(KioskTezgahSatis).GetMethod("urunPanel_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(satis, new object[] { urunPanel, new DorneNo.Controls.YerlesikButtonClickEventArgs(dugme) });
                long fisID = (long)typeof(KioskTezgahSatis).GetField("fisID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(satis);
                DataTable satirlar = c.dtVeriGoster("SELECT urunID, miktar, tutar FROM frGunlukTezgahSatis WHERE fisID = " + fisID + " ORDER BY urunID");
                Assert.Equal(new[] { cay, simit }, satirlar.AsEnumerable().Select(x => Convert.ToInt64(x["urunID"])).OrderBy(x => x).ToArray());
                Assert.Equal(16m, satirlar.AsEnumerable().Sum(x => Convert.ToDecimal(x["tutar"])));
            }
            finally
            {
                GlobalDegiskenler.POS = false;
            }
        }

        // The table floor as the main window opens it for the waiter who logged in there
        // (_garsonID): touching a free table opens the sale screen on it; the product sold there
        // is the waiter's line on that table, and the table is marked with its receipt.
        [Fact]
        public void TouchingAFreeTableOnTheFloorOpensTheSaleScreenOnItForTheWaiter()
        {
            long urun = Urun("Ayran", 6, 8);
            long salon = Convert.ToInt64(Deger("INSERT INTO frSalon(aciklama, tipi, subeKodu) VALUES('Teras', 'Masa', 'S1') SELECT SCOPE_IDENTITY()"));
            long masa = Convert.ToInt64(Deger("INSERT INTO frMasa(salonID, aciklama, tipi, sandalyeAdedi) VALUES(" + salon + ", 'Teras 5', 0, 4) SELECT SCOPE_IDENTITY()"));
            long garson = Convert.ToInt64(Deger("INSERT INTO frGarson(personelID, subeKodu, tipi, parola) VALUES(0, 'S1', 'Garson', '55') SELECT SCOPE_IDENTITY()"));
            long kategori = Convert.ToInt64(Deger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('urunSatisKategoriKodu', 'İÇECEK') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, tipi, subeKodu, renk) VALUES(2, " + kategori + ", 1, 'İÇECEK', 'Masa', 'S1', 0) " +
                     "INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk) VALUES(1, " + urun + ", 1, 'Ayran', 'İÇECEK', 'Masa', 'S1', 6, 1, 'ADET', 0)");
            YukleForm.POSHazirla();
            var masalar = Ac(new KioskMasaTakibi { _garsonID = garson });
            SimpleButton dugme = Tumu(masalar).OfType<SimpleButton>().Single(b => b.Text == "Teras 5");

            KioskTezgahSatis satis = null;
            Assert.Empty(Booking.Cevapla(() => dugme.PerformClick(), d =>
            {
                if (!(d is KioskTezgahSatis)) return false;
                satis = (KioskTezgahSatis)d;
                var urunPanel = (Control)typeof(KioskTezgahSatis).GetField("urunPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(satis);
                urunPanel.Controls.OfType<DorneNo.Controls.UrunButton>().Single(b => b.ID == urun).PerformClick();
                satis.Close();
                return true;
            }));

            Assert.NotNull(satis);
            DataRow satir = c.dtVeriGoster("SELECT * FROM frGunlukTezgahSatis WHERE masaID = " + masa).Rows.Cast<DataRow>().Single();
            Assert.Equal(urun, Convert.ToInt64(satir["urunID"]));
            Assert.Equal("Masa", satir["tipi"]);
            Assert.Equal(garson, Convert.ToInt64(satir["garsonID"]));
            Assert.Equal(satir["fisID"], Deger("SELECT fisID FROM frMasa WHERE ID = " + masa));
            Assert.Equal(garson, Convert.ToInt64(Deger("SELECT garsonID FROM frMasa WHERE ID = " + masa)));
            Assert.StartsWith("Teras 5\n", Tumu(masalar).OfType<SimpleButton>().Single(b => b.Text.StartsWith("Teras 5")).Text);
        }

        [Fact]
        public void ThePosReportsListTheRowsOfTheirPeriod()
        {
            long fis = 900 + DateTime.Now.Millisecond;
            c.Kaydet("INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, subeKodu, tipi, tutar, iptal, kapali) VALUES(" + fis + ", GETDATE(), 'S1', 'Tezgah', 10, 0, 1), (" + fis + ", GETDATE(), 'S1', 'Tezgah', 4, 1, 1), (" + fis + ", GETDATE(), 'S1', 'Tezgah', 6, 0, 1)");
            var fisler = Ac(new KioskFisleriListesiForm());
            fisler.yenile();
            Assert.Equal(16m, Convert.ToDecimal(Tablo(fisler).Select("fisID = " + fis)[0]["tutar"]));

            c.Kaydet("INSERT INTO frKasaTeslim(tarih, subeKodu, kodu, tipi, hesaplanan, tutar) VALUES(GETDATE(), 'S1', 'NKT', 'Nakit', 100, 95)");
            var teslim = Ac(new KasaTeslimRaporu());
            Assert.Equal(-5m, Convert.ToDecimal(Tablo(teslim).Select("kodu = 'NKT'")[0]["fark"]));

            c.Kaydet("DELETE FROM frKisiSayisi INSERT INTO frKisiSayisi(fisID, masaID, fisTarihi, kisiSayisi, subeKodu) VALUES(1, 1, GETDATE(), 3, 'S1'), (2, 2, GETDATE(), 4, 'S1'), (3, 2, DATEADD(day, -3, GETDATE()), 9, 'S1')");
            var kisi = Ac(new KioskKisiSayisiRaporu());
            Assert.Equal(1, Tablo(kisi).Rows.Count);
            Assert.Equal(2, Convert.ToInt32(Tablo(kisi).Rows[0]["masaAdedi"]));
            Assert.Equal(7, Convert.ToInt32(Tablo(kisi).Rows[0]["kisiSayisi"]));

            c.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiText, khIslemTutari, khSubeKodu, khPosKasa) VALUES(@t, 'Günlük Kasa', 'Gider', 'POS', 'K1', 250, 'S1', 'K1')",
                c.SetParameter("@t", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin(DateTime.Now)));
            var devir = Ac(new DorneNo.Tanimlamalar.frmPOSDevirRaporu());
            Assert.Contains(Tablo(devir).Rows.Cast<DataRow>(), x => Convert.ToDecimal(x["khIslemTutari"]) == 250m && x["khPosKasa"].ToString() == "K1");
        }

        // "Detaylı Kasa Raporu" of the main window for today–today, as its dialog offers the dates:
        // the pay-out made today in "Ödeme / Masraf" is among the day's expenses.
        [Fact]
        public void TheDetailedTillReportOfTodayCountsTodaysPayOut()
        {
            var odeme = Ac(new KioskOdemeMasraf());
            var alanlar = Tumu(odeme).OfType<TextEdit>().ToList();
            alanlar[0].Text = "12,5";
            alanlar[1].Text = "Gazete";
            Tikla(odeme, "TAMAM");
            List<DevExpress.XtraPrinting.Brick> sayfa = null;
            Assert.Empty(Booking.Cevapla(() => Booking.MenudenAc(Ac(new frmAnaMenu()), "Detaylı Kasa Raporu"), f =>
            {
                if (f is frmGunlukRaporu) Tikla(f, "TAMAM");
                else if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p) { sayfa = p.Document.Pages[0]; f.Close(); }
                else return false;
                return true;
            }));
            float y = sayfa.Single(b => b.Text == "Masraf").Rect.Y;
            Assert.Contains(sayfa, b => b.Rect.Y == y && b.Text == Fonksiyonlar.Yuvarla(12.5m, 2));
        }

        [Fact]
        public void TheCounterTotalsAreRebuiltFromTheLinesThatAreNotCancelled()
        {
            c.Kaydet("DELETE FROM frTezgahSatis DELETE FROM frGunlukTezgahSatis DELETE FROM frTezgahSatisToplam " +
                     "INSERT INTO frTezgahSatisToplam(tarih, subeKodu, depoKodu, posKasa, tipi, urunID, birim, miktar, tutar) VALUES(CONVERT(DATE, GETDATE()), 'S1', 'D1', 'K1', 'Tezgah', 5, 'Adet', 99, 999) " +
                     "INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, subeKodu, depo, posKasa, tipi, urunID, birim, miktar, tutar, iptal) VALUES(1, GETDATE(), 'S1', 'D1', 'K1', 'Tezgah', 5, 'Adet', 2, 20, 0), (1, GETDATE(), 'S1', 'D1', 'K1', 'Tezgah', 5, 'Adet', 1, 10, 1) " +
                     "INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, depo, posKasa, tipi, urunID, birim, miktar, tutar, iptal) VALUES(2, GETDATE(), 'S1', 'D1', 'K1', 'Tezgah', 5, 'Adet', 3, 30, 0)");
            var f = Ac(new frmTezgahToplamGuncelle());
            Tikla(f, "TAMAM");
            DataTable dt = c.dtVeriGoster("SELECT miktar, tutar FROM frTezgahSatisToplam WHERE urunID = 5");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(5m, Convert.ToDecimal(dt.Rows[0]["miktar"]));
            Assert.Equal(50m, Convert.ToDecimal(dt.Rows[0]["tutar"]));
        }

        // The touch delivery (KioskSevkiyat in touch mode) opened with the dealer picked, whose
        // product of 10.8 (8 % VAT) the barcode sells by paket; govde gets the screen, the dealer and
        // the text of the last message box (each is closed).
        void DokunmatikSevkiyat(string urunAdi, string barkod, string paket, string bayiAdi, Action<Form, long, Func<string>> govde)
        {
            long urun = Urun(urunAdi, 10.8m, 8);
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger, deger2) VALUES('frUrun', 'BARKOD1', " + urun + ", '" + barkod + "', '" + paket + "')");
            c.Kaydet("INSERT INTO frFiyat(urunID, subeKodu, fiyat1) VALUES(" + urun + ", 'S1', 10.8)");
            long bayi = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(unvan, bayiCinsiID, subeKodu, anaBayiID, servisSira) VALUES('" + bayiAdi + "', 1, 'S1', 0, 0) SELECT SCOPE_IDENTITY()"));
            GlobalDegiskenler.SubeTransferDokunmatik = true;
            string mesaj = null;
            using (var bekci = new Timer { Interval = 100 })
            try
            {
                bekci.Tick += (s, e) => { foreach (Form m in Application.OpenForms.OfType<MesajKutusu>().ToList()) { mesaj = string.Join(" ", Tumu(m).OfType<Label>().Select(l => l.Text)); m.Close(); } };
                bekci.Start();
                var f = Ac(new KioskSevkiyat());
                for (DateTime t = DateTime.Now; DateTime.Now - t < TimeSpan.FromMilliseconds(800);) Application.DoEvents();
                ((LookUpEdit)Alan(f, "lookUpBayi")).EditValue = bayi;
                govde(f, bayi, () => mesaj);
            }
            finally { GlobalDegiskenler.SubeTransferDokunmatik = false; }
        }

        // A barcode typed into the touch delivery and Enter pressed, through the form's own keypress handler.
        static void Okut(Form f, string barkod)
        {
            ((TextEdit)Alan(f, "textEdit2")).Text = barkod;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyPressEventArgs('\r') });
            Application.DoEvents();
        }

        // The touch delivery is frmDokunmatikSevkiyat: a dealer is picked and a product barcode
        // (a pack of 2) scanned twice through the form's own keypress handler; the dealer's line of
        // the day carries both packs at the VAT-inclusive retail price and the debt follows it.
        [Fact]
        public void TheTouchDeliveryAddsAScannedProductToTheDealersLineAndDebt()
        {
            Exception hata = null;
            System.Threading.ThreadExceptionEventHandler hataAl = (s, e) => hata = e.Exception;
            Application.ThreadException += hataAl;
            try
            {
                DokunmatikSevkiyat("Poğaça", "8690001", "2", "Bayi D", (f, bayi, mesaj) =>
                {
                    for (int i = 0; i < 2; i++) Okut(f, "8690001");
                    Assert.Equal(1, ((BindingSource)Alan(f, "frSevkiyatBindingSource")).Count);
                    // the operator closes the screen right after the scan (Mono hands what the closing throws to ThreadException)
                    f.Close();
                    Application.DoEvents();
                    Assert.Null(hata);
                    Assert.Null(mesaj());
                    DataTable dt = c.dtVeriGoster("SELECT satisMiktari, toplamTutar, kdvTutari FROM frSevkiyat WHERE frBayiNo = " + bayi);
                    Assert.Equal(1, dt.Rows.Count);
                    Assert.Equal(4m, Convert.ToDecimal(dt.Rows[0]["satisMiktari"]));
                    Assert.Equal(43.2m, Math.Round(Convert.ToDecimal(dt.Rows[0]["toplamTutar"]), 4));
                    Assert.Equal(3.2m, Math.Round(Convert.ToDecimal(dt.Rows[0]["kdvTutari"]), 4));
                    Assert.Equal(43.2m, Math.Round(Convert.ToDecimal(Deger("SELECT SUM(bPeriod13ToplamBorc) - SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bayi)), 4));
                });
            }
            finally { Application.ThreadException -= hataAl; }
        }

        [Fact]
        public void TheDepotTransferWritesItsRows()
        {
            long urun = Urun("Simit", 5m, 8);
            c.Kaydet("INSERT INTO [" + MASTER + "].dbo.frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + VT + "', 'S1', 'D2')");
            var t = Ac(new KioskDepoTransferi());
            ((ComboBoxEdit)Alan(t, "hedefDepo")).Text = "D2";
            ((LookUpEdit)Alan(t, "urun")).EditValue = urun;
            ((TextEdit)Alan(t, "miktar")).Text = "4";
            Tikla(t, "EKLE");
            Tikla(t, "TAMAM");
            Assert.Equal(4m, Convert.ToDecimal(Deger("SELECT miktar FROM frSubeTransfer WHERE islemTipi = 'Transfer' AND kaynakDepo = 'D1' AND hedefDepo = 'D2' AND urunMalzemeID = " + urun)));
        }

        // A product scanned again after the dealer's line of the day was invoiced is refused, and
        // the dealer's debt keeps only the first scan.
        [Fact]
        public void TheTouchDeliveryLeavesTheDebtAloneWhenTheLineIsInvoiced()
        {
            DokunmatikSevkiyat("Açma", "8690002", "1", "Bayi F", (f, bayi, mesaj) =>
            {
                for (int i = 0; i < 2; i++)
                {
                    if (i == 1) c.Kaydet("UPDATE frSevkiyat SET faturaSeriNo = 'A', faturaSiraNo = '1' WHERE frBayiNo = " + bayi);
                    Okut(f, "8690002");
                }
                Assert.Contains("FATURA VEYA İRSALİYE KESİLMİŞ", mesaj());
                Assert.Equal(10.8m, Math.Round(Convert.ToDecimal(Deger("SELECT SUM(bPeriod13ToplamBorc) - SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bayi)), 4));
            });
        }

        // A delivered line whose return cell is emptied cannot be recalculated: the screen says so.
        [Fact]
        public void TheTouchDeliverySaysWhenALineCannotBeRecalculated()
        {
            DokunmatikSevkiyat("Simit", "8690003", "1", "Bayi G", (f, bayi, mesaj) =>
            {
                Okut(f, "8690003");
                Assert.Null(mesaj());
                ((DevExpress.XtraGrid.Views.Grid.GridView)Alan(f, "gridSevkiyat")).SetRowCellValue(0, "iadeMiktari", DBNull.Value);
                Application.DoEvents();
                Assert.Contains("Satır hesaplanamadı", mesaj());
            });
        }

        // The touch delivery closed before its category buttons are laid out (300 ms) closes quietly.
        [Fact]
        public void TheTouchDeliveryClosedAtOnceClosesQuietly()
        {
            GlobalDegiskenler.SubeTransferDokunmatik = true;
            try
            {
                Ac(new KioskSevkiyat()).Close();
                for (DateTime t = DateTime.Now; DateTime.Now - t < TimeSpan.FromMilliseconds(800);) Application.DoEvents();
            }
            finally { GlobalDegiskenler.SubeTransferDokunmatik = false; }
        }
    }
}
