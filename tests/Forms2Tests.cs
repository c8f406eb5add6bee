using System;
using System.Data;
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
    // The main program's remaining own types, behind the licence check (globals as Program.Main sets them on
    // the POS path) on a company database of SQL\FIRMA.sql through the SQL Server replacement: the
    // delivery scale window BeldenoTerazi, and Kiosk.YukleForm's caches used by a barcode sale.
    public class Forms2Tests : IDisposable
    {
        const string VT = "Forms2Test";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(VT, "FIRMA.sql");
            new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT }
                .Kaydet("CREATE TABLE frUser (ID BIGINT IDENTITY(1,1) PRIMARY KEY, firmaKodu VARCHAR(255), kullaniciKodu VARCHAR(255)) " +
                        "INSERT INTO frUser(firmaKodu, kullaniciKodu) VALUES('01', 'kasa1')");
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly string lang = AD_Global.Lang, dil = Genel.Dil;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly ClassSqlSrvBaglan c;

        public Forms2Tests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "Forms2Tests";
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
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
            GlobalDegiskenler.ParametreOku();
            Yetkilendirme.YetkileriYukle("kasa1", "01", "S1", Yetkilendirme.TamYetki);
        }

        public void Dispose()
        {
            if (GlobalDegiskenler.beldenoTerazi != null) GlobalDegiskenler.beldenoTerazi.Dispose();
            GlobalDegiskenler.beldenoTerazi = null;
            Devices.Kiosk.SeriTerazi.Agirlik = 0;
            AyarlariKaydet.ProgramAdi = programAdi;
            AD_Global.Lang = lang;
            Genel.Dil = dil;
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.POS = false;
        }

        static void Dugme(Form f, string ad)
        {
            ((SimpleButton)f.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
        }

        [Fact]
        public void TheDeliveryScaleHandsItsWeighingToTheScreenAndKeepsTheTraysAgainstTheDelivery()
        {
            BeldenoTerazi.SevkiyatBaslat();
            BeldenoTerazi terazi = GlobalDegiskenler.beldenoTerazi;
            TartimEventArgs gelen = null;
            terazi.OnTartim += (s, e) => gelen = e;
            terazi.isShown = true;
            terazi.Show();
            terazi.lblUrun.Text = "Ekmek";
            BeldenoTerazi.SevkiyatBaslat();
            Assert.Same(terazi, GlobalDegiskenler.beldenoTerazi);

            Devices.Kiosk.SeriTerazi.Agirlik = 12.3456m;
            ((SpinEdit)typeof(BeldenoTerazi).GetField("spinTepsi", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(terazi)).EditValue = 3m;
            Dugme(terazi, "btnTart");
            Assert.Equal(12.346m, gelen.Tartilan);
            Assert.Equal(3, gelen.Tepsi);

            terazi.TepsileriKaydet(4711);
            // the trays as the touch delivery screen counts them (koli_yenile)
            Assert.Equal(3, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM dbo.STOK_SERI WHERE (tipi = 0) AND (islemTipi = 3) AND (islemID = 4711)")));
            Assert.Equal(12.346m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM STOK_SERI WHERE islemID = 4711")), 3);

            terazi.Close();
            Assert.False(terazi.isShown);
            Assert.False(terazi.IsDisposed);
        }

        [Fact]
        public void ARouteIsCopiedToTheNumberTheCopyDialogGives()
        {
            Genel.SubeKodu = "R3";
            // route 4 is on this branch and, by its own number, on another branch too: only this branch's row is copied
            c.Kaydet("INSERT INTO frServisDuzenleme(frBayiFirinFabrikaID, bayiAdi, servisNo, subeKodu) VALUES(7, 'Bakkal', 4, 'R3'), (8, 'Büfe', 4, 'R4')");
            string hata = null;
            using (var f = new frmServisDuzenle())
            using (var bekci = new Timer { Interval = 200 })
            {
                f.Show();
                Application.DoEvents();
                // the route's row chosen (the grid stand-in's new-item row holds a pending new row; a
                // DevExpress grid adds none until it is typed in)
                var kaynak = (BindingSource)typeof(frmServisDuzenle).GetField("frServisDuzenlemeBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                kaynak.CancelEdit();
                kaynak.Position = 0;
                // the copy dialog (frmServisKopyala) proposes route 5; OK takes it
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms)
                        if (d is DorneNo.SatisSevkiyatTransfer.frmServisKopyala k)
                        {
                            if (Convert.ToInt64(k.spinEdit2.EditValue) != 5) hata = "proposed " + k.spinEdit2.EditValue;
                            k.AcceptButton.PerformClick();
                            return;
                        }
                        else if (d is MesajKutusu) { hata = "message box"; d.Close(); return; }
                };
                bekci.Start();
                typeof(frmServisDuzenle).GetMethod("barButtonItem1_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            }
            Assert.Null(hata);
            Assert.Equal("Bakkal", c.TekDeger("SELECT bayiAdi FROM frServisDuzenleme WHERE servisNo = 5"));
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frServisDuzenleme WHERE servisNo = 5")));
        }

        [Fact]
        public void TheCodeChangeScreenTakesTheOldDepotFromTheDepotPicker()
        {
            // the company's depots (frDepo of the master database, here the test's own)
            c.MasterVeriTabani = VT;
            c.Kaydet("IF OBJECT_ID('frDepo') IS NULL CREATE TABLE frDepo (ID BIGINT IDENTITY(1,1) PRIMARY KEY, firmaKodu VARCHAR(255), subeKodu VARCHAR(255), depoKodu VARCHAR(255), depoAciklama VARCHAR(255))");
            c.Kaydet("INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu, depoAciklama) VALUES('99', 'S9', 'BASKA', ''), ('01', 'S1', 'ANADEPO', 'Ana depo')");
            string hata = null;
            using (var f = new DorneNo.Tanimlamalar.frmKodDegistirme(DorneNo.Tanimlamalar.KodKaynagi.Depo, 0, 'U'))
            using (var bekci = new Timer { Interval = 200 })
            {
                f.Show();
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms)
                        if (d is lstDepolar l)
                        {
                            var liste = l.Controls.OfType<ListView>().Single();
                            if (liste.Items.Count != 1) hata = liste.Items.Count + " depots";
                            liste.Items[0].Selected = true;
                            l.Controls.OfType<SimpleButton>().Single().PerformClick();
                            return;
                        }
                        else if (d is MesajKutusu) { hata = "message box"; d.Close(); return; }
                };
                bekci.Start();
                typeof(DorneNo.Tanimlamalar.frmKodDegistirme).GetMethod("buttonEdit1_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                Assert.Null(hata);
                var kutu = (ButtonEdit)typeof(DorneNo.Tanimlamalar.frmKodDegistirme).GetField("buttonEdit1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.Equal("ANADEPO", kutu.EditValue);
            }
        }

        // The chosen branch (R2) is not the session's (S1): the gross total adds both discounts
        // back, and the waiters' section takes the chosen branch's sales.
        [Fact]
        public void TheCashierReportTotalsTheChosenBranchsSalesByCategoryAndWaiterWithBothDiscounts()
        {
            c.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, kategoriKodu, perakendeFiyati) VALUES('Pide', 'U', 'FIRIN', 20)");
            c.Kaydet("INSERT INTO frGunlukTezgahSatis(urunID, miktar, tutar, iskontoTutari, iskontoTutari2, subeKodu, islemTarihi, iptal, kasiyerAdi, posKasa, garsonID) " +
                     "SELECT MAX(urunID), 2, 36, 2, 2, 'R2', GETDATE(), 0, 'kasa1', 'K1', 7 FROM frUrun");
            var rapor = new rprKasiyer(DateTime.Today, DateTime.Today.AddDays(1), "R2", "Gunluk");
            var etiket = (DevExpress.XtraReports.UI.XRLabel)typeof(rprKasiyer).GetField("lblTopTut", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rapor);
            Assert.Equal(Fonksiyonlar.Yuvarla(40m, 2), etiket.Text);
            var posDataSet1 = (DorneNo.FKMRaporlar.POSDataSet)typeof(rprKasiyer).GetField("posDataSet1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rapor);
            Assert.Equal("FIRIN", posDataSet1.UrunGrup.Rows.Cast<DataRow>().Single()["Grup"]);
            Assert.Equal(40m, Convert.ToDecimal(posDataSet1.Garson.Rows.Cast<DataRow>().Single()["Ciro"]));
        }

        // Run on the archive for branch R3: the void list takes the archive's voided line there, not
        // the day book's void nor the archive's void of another branch.
        [Fact]
        public void TheCashierReportListsTheChosenTablesAndBranchsVoids()
        {
            c.Kaydet("INSERT INTO frGunlukTezgahSatis(fisID, urunAdi, miktar, tutar, subeKodu, islemTarihi, iptal, kasiyerAdi, posKasa) VALUES(1, 'Gunluk', 1, 10, 'R3', GETDATE(), 1, 'kasa1', 'K1')");
            c.Kaydet("INSERT INTO frTezgahSatis(fisID, urunAdi, miktar, tutar, subeKodu, islemTarihi, iptal, kasiyerAdi, posKasa) VALUES(2, 'Arsiv', 1, 12, 'R3', GETDATE(), 1, 'kasa1', 'K1'), (3, 'Sube', 1, 14, 'S1', GETDATE(), 1, 'kasa1', 'K1')");
            var rapor = new rprKasiyer(DateTime.Today, DateTime.Today.AddDays(1), "R3", "");
            var posDataSet1 = (DorneNo.FKMRaporlar.POSDataSet)typeof(rprKasiyer).GetField("posDataSet1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rapor);
            Assert.Equal("Arsiv", posDataSet1.frNot2.Rows.Cast<DataRow>().Single()["urunAdi"]);
        }

        [Fact]
        public void TheLoadersCachesSellABarcodeAtTheBranchsPrice()
        {
            long urunID = Convert.ToInt64(c.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif) VALUES('Simit', 'U', 10, 1) SELECT MAX(urunID) FROM frUrun"));
            c.Kaydet("INSERT INTO frFiyat(urunID, subeKodu, fiyat1) VALUES(" + urunID + ", 'S1', 15)");
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger, deger2) VALUES('frUrun', 'BARKOD1', " + urunID + ", '869" + urunID.ToString("D9") + "', '')");

            // frmAnaMenu's posyukle: the loader shows, fills the caches and closes itself
            using (var yukle = new YukleForm())
                Assert.Equal(DialogResult.OK, yukle.ShowDialog());
            Assert.Contains(KioskTezgahSatis.fiyatdt.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["urunID"]) == urunID && Convert.ToDecimal(r["fiyat1"]) == 15m);

            var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            using (var satis = new KioskTezgahSatis("Tezgah", true))
            {
                try
                {
                    satis.Show();
                    Application.DoEvents();
                    ((TextBox)typeof(KioskTezgahSatis).GetField("textBox2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(satis)).Text = "869" + urunID.ToString("D9");
                    typeof(KioskTezgahSatis).GetMethod("barkod_oku", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(satis, null);
                    long fisID = (long)typeof(KioskTezgahSatis).GetField("fisID", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(satis);
                    DataRow satir = c.dtVeriGoster("SELECT * FROM frGunlukTezgahSatis WHERE fisID = " + fisID, null, false).Rows.Cast<DataRow>().Single();
                    Assert.Equal(urunID, Convert.ToInt64(satir["urunID"]));
                    Assert.Equal(1m, Convert.ToDecimal(satir["miktar"]));
                    Assert.Equal(15m, Convert.ToDecimal(satir["tutar"]));
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
                }
            }
        }
    }
}
