using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorneNo;
using DorneNo.KasaIslemleri;
using SolviRo;
using Xunit;

namespace Tests
{
    // The cash, bank, cheque and current-account menu forms (area "kasa"), behind the licence check
    // with the globals Program.Main sets after it, on a company database of SQL\FIRMA.sql (its master
    // beside it) through the SQL Server replacement; the work day is 7 January 2026.
    public class MenuKasaTests : IDisposable
    {
        const string VT = "MenuKasaTest", HEDEF = "MenuKasaHedef";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(VT + "Master", "SCRIPT.sql");
            SchemaDb.Olustur(VT, "FIRMA.sql");
            return true;
        });
        readonly ClassSqlSrvBaglan onceki = Genel.baglanti;
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly string[] tarihler = { GlobalDegiskenler.islemTarihi, GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.aramaAyYil };
        readonly DateTimePicker login = GlobalDegiskenler.logindatetime;

        public MenuKasaTests()
        {
            bool h = hazir.Value;
            Genel.baglanti = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT, MasterVeriTabani = VT + "Master" };
            AyarlariKaydet.ProgramAdi = "MenuKasaTests";
            Genel.FirmaKodu = "F1";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "kasa1";
            GlobalDegiskenler.FaturaSirket = "F1";
            GlobalDegiskenler.POSMusterisiSubesiz = false;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = new DateTime(2026, 1, 7, 10, 0, 0) };
            GlobalDegiskenler.islemTarihi = "20260107100000";
            GlobalDegiskenler.aramaTarihi = "20260107%";
            GlobalDegiskenler.aramaAyYil = "202601%";
            Genel.baglanti.Kaydet("DELETE FROM frKasaHareketleri; DELETE FROM frBayiFirinFabrika; DELETE FROM frBakiye; DELETE FROM frCek; " +
                "DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frPersonel");
        }

        public void Dispose()
        {
            Genel.baglanti.Close();
            Genel.baglanti = onceki;
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.islemTarihi = tarihler[0];
            GlobalDegiskenler.aramaTarihi = tarihler[1];
            GlobalDegiskenler.aramaAyYil = tarihler[2];
            GlobalDegiskenler.logindatetime = login;
        }

        static object Deger(string sql) { return Genel.baglanti.TekDeger(sql); }
        static decimal Tutar(string sql) { return Convert.ToDecimal(Deger(sql)); }
        static long Kart(string adi, int cins, string sube = "S1", string birim = "")
        {
            return Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu, dagitimBirimi) VALUES('" + adi + "', '" + adi + "', " +
                cins + ", 1, '" + sube + "', '" + birim + "') SELECT MAX(ID) FROM frBayiFirinFabrika"));
        }
        static void Hareket(string tarih, string kasa, string tipi, string turu, decimal tutar, string kaynakTipi = "Genel", string kaynak = "", string aciklama = "")
        {
            Genel.baglanti.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemTutari, khIslemKaynagiTipi, khIslemKaynagiText, khIslemKaynagiId, khAciklama, khSubeKodu) " +
                "VALUES(@t, @k, @k, @tp, @tr, @tu, @kt, @ka, 0, @a, 'S1')", new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@t", tarih), new System.Data.SqlClient.SqlParameter("@k", kasa), new System.Data.SqlClient.SqlParameter("@tp", tipi),
                    new System.Data.SqlClient.SqlParameter("@tr", turu), new System.Data.SqlClient.SqlParameter("@tu", tutar), new System.Data.SqlClient.SqlParameter("@kt", kaynakTipi),
                    new System.Data.SqlClient.SqlParameter("@ka", kaynak), new System.Data.SqlClient.SqlParameter("@a", aciklama) });
        }
        static void Sevkiyat(long bayi, string birim, decimal tutar, decimal tahsilat)
        {
            Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, DagitimBirimiAdi, frBayiNo, frBayiAdi, toplamTutar, tahsilatTutari, subeKodu) " +
                "VALUES('20260107080000', 1, '" + birim + "', " + bayi + ", 'B', " + tutar + ", " + tahsilat + ", 'S1')");
        }
        static DataTable Grid(Form f)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                var a = t.GetField("gridControl1", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (a != null) { object ds = ((DevExpress.XtraGrid.GridControl)a.GetValue(f)).DataSource; return ds as DataTable ?? (ds as DataSet)?.Tables[0]; }
            }
            return null;
        }
        // A report of FKMRaporlar.RaporFormu, shown (as the menu shows it), listed by Booking2.Rapor.
        static DataTable Rapor(DorneNo.FKMRaporlar.RaporFormu f, DateTime d1, DateTime d2, object secilen = null)
        {
            f.Show();
            return Booking2.Rapor(f, d1, d2, secilen);
        }

        // A message box the code shows is closed and kept, so a job that asks ends instead of waiting.
        static List<string> Mesajlar(Action is_)
        {
            var mesajlar = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is MesajKutusu) { mesajlar.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                };
                t.Start();
                is_();
            }
            return mesajlar;
        }

        // Günlük Kasa Raporu: the day's movements of the daily till; the carried balance is the
        // days before, and the day's totals leave out cheques as the carried balance does.
        [SchemaFact("CREATE FUNCTION")]
        public void TheDailyCashReportCarriesTheDaysBeforeAndTotalsTheDay()
        {
            Hareket("20260106090000", "Günlük Kasa", "Nakit", "Gelir", 1000);
            Hareket("20260106100000", "Günlük Kasa", "Nakit", "Gider", 400);
            Hareket("20260107090000", "Günlük Kasa", "Nakit", "Gelir", 300);
            Hareket("20260107091000", "Günlük Kasa", "Çek", "Gelir", 200);
            Hareket("20260107100000", "Günlük Kasa", "Nakit", "Gider", 100);
            Hareket("20260107100000", "Ana Kasa", "Nakit", "Gelir", 50);
            using (var f = new frmGunlukKasaRaporu())
            {
                DataTable dt = Rapor(f, new DateTime(2026, 1, 7), new DateTime(2026, 1, 7));
                Assert.Equal(new[] { "Devir", "", "" }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Açıklama"])));
                Assert.Equal(new[] { 600m, 300m, 100m }, new[] { f.Devir, f.Gelir, f.Gider });
                Assert.Equal(800m, dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Gelir"]) - Convert.ToDecimal(r["Gider"])));
            }
        }

        // Kasa Mizanı and Kasa Raporları: per drawer the balance before the range, the range's
        // income and expense and the closing balance; the movement list keeps to the type asked.
        [SchemaFact("CREATE FUNCTION")]
        public void TheCashTrialBalanceAndTheMovementListCoverEveryDrawer()
        {
            Hareket("20260106090000", "Günlük Kasa", "Nakit", "Gelir", 1000);
            Hareket("20260107090000", "Günlük Kasa", "Nakit", "Gider", 100);
            Hareket("20260107100000", "Ana Kasa", "Nakit", "Gelir", 50);
            using (var f = new frmKasaMizani())
            {
                Rapor(f, new DateTime(2026, 1, 7), new DateTime(2026, 1, 7));
                DataRow g = Grid(f).Select("Kasa = 'Günlük Kasa'").Single();
                Assert.Equal(new[] { 1000m, 0m, 100m, 900m }, new[] { "Devir", "Gelir", "Gider", "Bakiye" }.Select(k => Convert.ToDecimal(g[k])));
                Assert.Equal(50m, Convert.ToDecimal(Grid(f).Select("Kasa = 'Ana Kasa'").Single()["Bakiye"]));
            }
            using (var f = new frmKasaRaporlari())
            {
                DataTable dt = Rapor(f, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "Ana Kasa");
                Assert.Equal(50m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["Gelir"]));
                // the amount as the cell shows it
                Assert.Equal("50,00", Booking.Alti(f).OfType<DataGridView>().Single().Rows[0].Cells.Cast<DataGridViewCell>()
                    .Single(c => c.OwningColumn.HeaderText == "Gelir").FormattedValue);
            }
        }

        // A distribution unit's cash handed to the daily till (frmSevkiyat, frmUretimYeni): a second
        // handover of the same drawer that day replaces the first.
        [SchemaFact]
        public void HandingADrawerToTheDailyTillReplacesTheEarlierHandover()
        {
            foreach (decimal tutar in new[] { 380m, 400m })
                using (var f = new frmGunlukKasayaAktarim(tutar, "Servis 1", GlobalDegiskenler.islemTarihi))
                {
                    f.Show();
                    ((Button)f.AcceptButton).PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT khIslemTuru, khIslemTutari, khIslemKaynagiTipi FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiText = 'Servis 1'");
            Assert.Equal("Gelir|400.00000000|Dağıtım Birimi", string.Join("|", dt.Rows.Cast<DataRow>().Single().ItemArray.Select(o => Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture))));
        }

        // Günlük Kasa: a dealer's payment typed into the day's book is saved with the dealer's
        // balance, and "Ana Kasaya Teslim" hands the remainder to the main till.
        [SchemaFact]
        public void TheDailyTillSavesADealersPaymentAndHandsItsRemainderToTheMainTill()
        {
            long bayi = Kart("Ak Market", 1);
            Hareket("20260107080000", "Günlük Kasa", "Nakit", "Gider", 30);
            using (var f = new frGunlukKasa())
            {
                f.Show();
                var ds = (FKMKasaDS)typeof(KasaDefteriFormu).GetField("fKMKasaDS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                DataRow r = ds.frKasaHareketleri.NewRow();
                foreach (var kv in new Dictionary<string, object> { { "khIslemTarihi", GlobalDegiskenler.islemTarihi }, { "khKasa", "Günlük Kasa" }, { "khKasaTipi", "Günlük Kasa" },
                    { "khIslemTipi", "Nakit" }, { "khIslemTuru", "Gelir" }, { "khIslemKaynagiTipi", "Bayi" }, { "khIslemKaynagiId", bayi }, { "khIslemKaynagiText", "Ak Market" },
                    { "khIslemTutari", 250m }, { "khSubeKodu", "S1" } })
                    r[kv.Key] = kv.Value;
                ds.frKasaHareketleri.Rows.Add(r);
                f.Kaydet();
                Assert.Equal(250m, Tutar("SELECT bPeriod01Alacak FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bayi + " AND bIslemYili = 2026"));
                Assert.Equal(220m, f.Kalan);
                f.AnaKasayaTeslim();
                Assert.Equal(0m, f.Kalan);
            }
            Assert.Equal(220m, Tutar("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE khKasa = 'Ana Kasa' AND khIslemTuru = 'Gelir' AND khIslemKaynagiTipi = 'Günlük Kasa'"));
        }

        // Ana Kasa İşlemleri and Banka İşlemleri: cash the main till pays into a bank becomes the
        // bank's income, the bank list shows it as the account's balance, and an account opened from
        // the list for a delivery's card payment carries the payment's dealer and delivery.
        [SchemaFact("CREATE FUNCTION")]
        public void TheMainTillsBankDepositShowsInTheBankList()
        {
            long banka = Kart("TR01", 6);
            Hareket("20260107090000", "Ana Kasa", "Nakit", "Gider", 700, "Banka", "TR01", "Yatırılan");
            using (var f = new frmAnaKasa())
            {
                f.Show();
                f.BankaHareketleriOlustur();
            }
            Assert.Equal(700m, Tutar("SELECT khIslemTutari FROM frKasaHareketleri WHERE khKasa = 'TR01' AND khKasaTipi = 'Banka' AND khIslemTuru = 'Gelir'"));
            using (var f = new frmBankalar { KrediKarti = true, KartTipi = "Bayi", SevkiyatID = 12, BayiID = 5, BayiAdi = "Ak Market" })
            {
                f.Show();
                DataRow r = Grid(f).Rows.Cast<DataRow>().Single();
                Assert.Equal(700m, Convert.ToDecimal(r["bakiye"]));
                using (frmBankaKasa b = f.BankaAc())
                    Assert.Equal("True|Bayi|12|5|Ak Market", string.Join("|", b.KrediKarti, b.KartTipi, b.SevkiyatID, b.BayiID, b.BayiAdi));
            }
        }

        // Banka İşlemleri, a bank's movements: a dealer's stored payment of 100 changed to 150 with a
        // note longer than the column's 1000 characters (a limit the replacement leaves to a check) is
        // not saved; the dealer's and the bank's balances stay as they were, the row as it is stored.
        [SchemaFact]
        public void ABankMovementThatCannotBeSavedLeavesTheBalancesAsTheyWere()
        {
            long banka = Kart("TR01", 6), ak = Kart("Ak Market", 1);
            Hareket("20260107090000", "TR01", "Havale", "Gelir", 100, "Bayi", "Ak Market");
            Genel.baglanti.Kaydet("UPDATE frKasaHareketleri SET khIslemKaynagiId = " + ak);
            Genel.baglanti.Kaydet("ALTER TABLE frKasaHareketleri ADD CONSTRAINT CK_khAciklama CHECK (LEN(khAciklama) <= 1000)");
            try
            {
                var mesajlar = Mesajlar(() =>
                {
                    using (var f = new frmBankaKasa(banka, "TR01"))
                    {
                        f.Show();
                        var v = Booking.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridBankaKasa");
                        Booking.Yaz(v, 0, "khAciklama", new string('a', 1001));
                        Booking.Yaz(v, 0, "khIslemTutari", 150m);
                        v.UpdateCurrentRow();
                        Assert.Equal(100m, Convert.ToDecimal(v.GetRowCellValue(0, "khIslemTutari")));
                    }
                });
                Assert.NotEmpty(mesajlar);
            }
            finally { Genel.baglanti.Kaydet("ALTER TABLE frKasaHareketleri DROP CONSTRAINT CK_khAciklama"); }
            Assert.Equal(0m, Tutar("SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE bTip = 'Bayi'"));
            Assert.Equal(0m, Tutar("SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE bTip = 'Banka'"));
        }

        // Çek İşlemleri: a portfolio cheque given to a bank and collected there is paid and becomes
        // the bank's income.
        [SchemaFact("CREATE FUNCTION")]
        public void ACollectedChequeIsPaidIntoItsBank()
        {
            long banka = Kart("TR02", 6), bayi = Kart("Ak Market", 1);
            long cek = Convert.ToInt64(Deger("INSERT INTO frCek(bayiID, seriNo, tutar, vadeTarihi, durum, kendiCekimiz) VALUES(" + bayi + ", 'A1', 900, '2026-02-01', '', '') SELECT MAX(ID) FROM frCek"));
            using (var f = new frmCekIslemleri())
            {
                f.Show();
                Assert.Equal(cek, Convert.ToInt64(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));
                f.BankayaVer(cek, banka);
                f.TahsilEdildi(cek);
            }
            Assert.Equal("ÖDENDİ", Deger("SELECT durum FROM frCek WHERE ID = " + cek));
            Assert.Equal(900m, Tutar("SELECT khIslemTutari FROM frKasaHareketleri WHERE khKasa = 'TR02' AND khKasaTipi = 'Banka' AND khIslemTuru = 'Gelir'"));
        }

        // Hesap Bağlama: a unit's day settles into its drawer; its cash less its expenses closes it.
        [SchemaFact]
        public void SettlingAUnitClosesItsDrawerWithItsCashRemainder()
        {
            Genel.baglanti.Kaydet("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu, aktifPasif) VALUES('Servis 1', 'S1', 1)");
            Sevkiyat(Kart("Ak Market", 1), "Servis 1", 1000, 500);
            Hareket("20260107120000", "Servis 1", "Nakit", "Gider", 120, "Masraf", "Yakıt");
            using (var f = new frmHesapBaglama("S1"))
            {
                f.Show();
                DataRow r = Grid(f).Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 1000m, 500m, 120m }, new[] { "satis", "tahsilat", "gider" }.Select(k => Convert.ToDecimal(r[k])));
                Assert.Equal(380m, f.HesapBagla("Servis 1", false));
                Assert.Equal(380m, Convert.ToDecimal(Grid(f).Rows[0]["kapanis"]));
            }
        }

        // Tedarikçi Listesi (and the other card lists): the branch's cards of the list's kind; the
        // list reads again when the card form closes.
        [SchemaFact]
        public void TheSupplierListShowsTheBranchsSuppliersAndRereads()
        {
            Kart("Un A", 3); Kart("Un B", 3); Kart("Ak Market", 1); Kart("Un C", 3, "S2");
            using (var f = new DorneNo.Tanimlamalar.frmBayiFirinFabrikaListesi(3))
            {
                f.Show();
                Assert.Equal(2, Grid(f).Rows.Count);
                Kart("Un D", 3);
                f.Yenile();
                Assert.Equal(3, Grid(f).Rows.Count);
            }
        }

        // Dağıtım Birimlerine Göre Bayi Hareketleri: the deliveries and payments of one unit's dealers.
        [SchemaFact("CREATE FUNCTION")]
        public void TheUnitStatementListsOnlyTheUnitsDealers()
        {
            long ak = Kart("Ak Market", 1, "S1", "Servis 1"), bal = Kart("Bal Market", 1, "S1", "Servis 2");
            Genel.baglanti.Kaydet("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu, aktifPasif) VALUES('Servis 1', 'S1', 1), ('Servis 2', 'S1', 1)");
            Sevkiyat(ak, "Servis 1", 1000, 500);
            Sevkiyat(bal, "Servis 2", 800, 0);
            Genel.baglanti.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khIslemTuru, khIslemTutari, khIslemKaynagiTipi, khIslemKaynagiId, khAciklama, khSubeKodu) " +
                "VALUES('20260107150000', 'Günlük Kasa', 'Gelir', 100, 'Bayi', " + ak + ", 'Tahsilat', 'S1')");
            using (var f = new DorneNo.Tanimlamalar.frmBayiEkstreDagitimBirimi())
            {
                DataRow[] rows = Rapor(f, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "Servis 1").Rows.Cast<DataRow>().ToArray();
                Assert.All(rows, r => Assert.Equal("Ak Market", r["Bayi"]));
                Assert.Equal(new[] { 1000m, 600m }, new[] { rows.Sum(r => Convert.ToDecimal(r["Borç"])), rows.Sum(r => Convert.ToDecimal(r["Alacak"])) });
            }
        }

        // Bakiye Düzenle: a dealer's stored year is rebuilt from its deliveries and payments; the
        // opening stays.
        [SchemaFact]
        public void BalanceRepairRebuildsADealersYearFromItsMovements()
        {
            long ak = Kart("Ak Market", 1);
            Genel.baglanti.Kaydet("INSERT INTO frBakiye(bTip, bTipId, bIslemYili, bAcilisBorc, bPeriod01Borc, bPeriod13ToplamBorc, subeKodu) VALUES('Bayi', " + ak + ", 2026, 50, 5, 5, 'S1')");
            Sevkiyat(ak, "Servis 1", 1000, 500);
            using (var f = new DorneNo.Kontrol.frmBakiyeDuzelt(false))
            {
                f.Show();
                DataRow r = f.Duzelt("Bayi", 2026).Rows.Cast<DataRow>().Single();
                Assert.Equal(550m, Convert.ToDecimal(r["bakiye"]));
            }
            DataRow b = Genel.baglanti.dtVeriGoster("SELECT * FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + ak).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 1000m, 500m, 1000m, 50m }, new[] { "bPeriod01Borc", "bPeriod01Alacak", "bPeriod13ToplamBorc", "bAcilisBorc" }.Select(k => Convert.ToDecimal(b[k])));
        }

        // Transfer > Personel and Dağıtım Birimleri: the chosen cards go to the target company's
        // branch once; a unit's driver becomes the target's card of the same person.
        [SchemaFact]
        public void PersonnelAndUnitsAreCopiedOnceIntoAnotherCompany()
        {
            SchemaDb.Olustur(HEDEF, "FIRMA.sql");
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frFirmalar; DELETE FROM frSubeler; INSERT INTO frFirmalar(firmaKodu) VALUES('" + HEDEF + "'); " +
                "INSERT INTO frSubeler(firmaKodu, subeKodu) VALUES('F1', 'S1'), ('" + HEDEF + "', 'S9')");
            long ali = Convert.ToInt64(Deger("INSERT INTO frPersonel(adi, soyadi, subeKodu) VALUES('Ali', 'Veli', 'S1') SELECT MAX(personel_ID) FROM frPersonel"));
            Genel.baglanti.Kaydet("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu, aktifPasif, personelId) VALUES('Servis 1', 'S1', 1, " + ali + ")");
            var aktarilan = new List<int>();
            foreach (KartTransferiFormu f in new KartTransferiFormu[] { new PersonelKartTransferiForm(), new DagitimBirimleriKartTransferiForm(), new PersonelKartTransferiForm() })
                using (f)
                {
                    f.Show();
                    f.comboKaynakSube.Text = "S1";
                    f.comboFirma.Text = HEDEF;
                    f.comboHedefSube.Text = "S9";
                    f.Listele();
                    foreach (DataRow r in Grid(f).Rows) r["SEC"] = true;
                    Mesajlar(() => aktarilan.Add(f.Aktar()));
                }
            Assert.Equal(new[] { 1, 1, 0 }, aktarilan);
            Assert.Equal(Deger("SELECT personel_ID FROM [" + HEDEF + "].dbo.frPersonel WHERE adi = 'Ali' AND subeKodu = 'S9'"),
                Deger("SELECT personelId FROM [" + HEDEF + "].dbo.frDagitimBirimleri WHERE dagitimBirimi = 'Servis 1' AND subeKodu = 'S9'"));
        }

        // Transfer > Ürün Malzeme: the target company HEDEF, this company's cards (frUrun rows given as
        // VALUES of urunAdi, urunMalzeme, aktifPasif) and the settings the window reads.
        static void UrunTransferiHazirla(string urunler)
        {
            SchemaDb.Olustur(HEDEF, "FIRMA.sql");
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frFirmalar; INSERT INTO frFirmalar(firmaKodu) VALUES('" + HEDEF + "')");
            Genel.baglanti.Kaydet("DELETE FROM frUrun; INSERT INTO frUrun(urunAdi, urunMalzeme, aktifPasif) VALUES" + urunler);
            Booking.Ayarlar("MenuKasaTests", VT + "Master");
        }

        // The user opens the window, picks HEDEF, ticks every card and presses "Başla".
        static void UrunTransferiBaslat(UrunMalzemeKartTransferiForm f)
        {
            f.Show();
            Application.DoEvents();
            Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEdit3").Text = HEDEF;
            foreach (DataRowView r in Booking.Alan<BindingSource>(f, "frUrunBindingSource")) r["SEC"] = true;
            Booking.Tikla(f, "Başla");
        }

        // Transfer > Ürün Malzeme: "Başla" pressed again while the transfer still runs starts no
        // second run; the chosen card reaches the target company once.
        [SchemaFact]
        public void PressingStartAgainDuringAProductTransferCopiesTheCardOnce()
        {
            UrunTransferiHazirla("('Simit', 'U', 1), ('Poğaça', 'U', 1), ('Açma', 'U', 1)");
            List<string> mesajlar;
            using (var f = new UrunMalzemeKartTransferiForm())
                mesajlar = Mesajlar(() =>
                {
                    UrunTransferiBaslat(f);
                    Booking.Tikla(f, "Başla");
                    var bar = Booking.Alan<DevExpress.XtraEditors.ProgressBarControl>(f, "progressBarControl1");
                    // a run ends with the bar full: its three cards and five more steps; a second run
                    // would end within two seconds more
                    DateTime son = DateTime.Now.AddSeconds(30);
                    while (DateTime.Now < son && !(Convert.ToInt32(bar.EditValue) == 8 && bar.Properties.Maximum == 8)) Application.DoEvents();
                    for (son = DateTime.Now.AddSeconds(2); DateTime.Now < son; ) Application.DoEvents();
                });
            Assert.Single(mesajlar, m => m.Contains("Transfer işlemi tamamlandı."));
            Assert.Equal(new object[] { 1, 1, 1 }, Genel.baglanti.dtVeriGoster("SELECT COUNT(*) FROM [" + HEDEF + "].dbo.frUrun GROUP BY urunAdi").Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt32(r[0])));
        }

        // Transfer > Ürün Malzeme: switching to Malzeme while the transfer runs refills the list the
        // run reads; the run stops with the error shown, the window stays and Başla can be pressed again.
        [SchemaFact]
        public void SwitchingToMaterialsDuringAProductTransferStopsItWithTheError()
        {
            UrunTransferiHazirla("('Simit', 'U', 1), ('Poğaça', 'U', 1), ('Açma', 'U', 1), ('Un', 'M', 1)");
            List<string> mesajlar;
            using (var f = new UrunMalzemeKartTransferiForm())
            {
                var basla = Booking.Alan<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton2");
                mesajlar = Mesajlar(() =>
                {
                    UrunTransferiBaslat(f);
                    var bar = Booking.Alan<DevExpress.XtraEditors.ProgressBarControl>(f, "progressBarControl1");
                    DateTime son = DateTime.Now.AddSeconds(30);
                    while (DateTime.Now < son && Convert.ToInt32(bar.EditValue) == 0) Application.DoEvents();
                    // after the first card's step the user picks Malzeme
                    Booking.Alan<DevExpress.XtraEditors.RadioGroup>(f, "radioGroup1").EditValue = 'M';
                    while (DateTime.Now < son && !basla.Enabled) Application.DoEvents();
                    for (son = DateTime.Now.AddSeconds(1); DateTime.Now < son; ) Application.DoEvents();
                });
                Assert.True(basla.Enabled);
                Assert.Equal(VT, Booking.Alan<ClassSqlSrvBaglan>(f, "subeBaglanti").AktifVeriTabani);
            }
            Assert.Single(mesajlar, m => m.Contains("Aşağıdaki hata oluştuğundan transfer durduruldu."));
        }

        // Transfer > Ürün Malzeme: closing the window while the transfer runs stops it; the program
        // stays up and the connection is back on the active company database.
        [SchemaFact]
        public void ClosingTheProductTransferWindowDuringARunLeavesTheProgramUp()
        {
            UrunTransferiHazirla("('Simit', 'U', 1), ('Poğaça', 'U', 1), ('Açma', 'U', 1), ('Un', 'M', 1)");
            List<string> mesajlar;
            using (var f = new UrunMalzemeKartTransferiForm())
            {
                mesajlar = Mesajlar(() =>
                {
                    UrunTransferiBaslat(f);
                    var bar = Booking.Alan<DevExpress.XtraEditors.ProgressBarControl>(f, "progressBarControl1");
                    DateTime son = DateTime.Now.AddSeconds(30);
                    while (DateTime.Now < son && Convert.ToInt32(bar.EditValue) == 0) Application.DoEvents();
                    // after the first card's step the user closes the window
                    f.Close();
                    for (son = DateTime.Now.AddSeconds(3); DateTime.Now < son; ) Application.DoEvents();
                });
                Assert.Equal(VT, Booking.Alan<ClassSqlSrvBaglan>(f, "subeBaglanti").AktifVeriTabani);
            }
            Assert.Empty(mesajlar);
        }

        // Ana Kasa İşlemleri: pressing "Banka Hareketleri Oluştur" again replaces the bank's copy of
        // the main till's deposit instead of adding a second one.
        [SchemaFact("CREATE FUNCTION")]
        public void CreatingTheBankMovementsAgainKeepsOneCopyOfTheDeposit()
        {
            Kart("TR01", 6);
            Hareket("20260107090000", "Ana Kasa", "Nakit", "Gider", 700, "Banka", "TR01", "Yatırılan");
            using (var f = new frmAnaKasa())
            {
                f.Show();
                f.BankaHareketleriOlustur();
                f.BankaHareketleriOlustur();
            }
            Assert.Equal(700m, Tutar("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE khKasa = 'TR01' AND khKasaTipi = 'Banka'"));
        }
    }
}
