using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using SolviRo;
using Xunit;

namespace Tests
{
    // SolviRo's own jobs through ClassSqlSrvBaglan against the SQL Server replacement, connected
    // as Program.Main does it: the stored settings give VTBAGLAN.Bagla() the server, "VeriTabani"
    // is the master database and the chosen company is the active one, made from SQL\SCRIPT.sql and
    // SQL\FIRMA.sql. Each test empties the tables it fills.
    public class SolviRoTests : IDisposable
    {
        private readonly string programAdi = AyarlariKaydet.ProgramAdi;

        const string Master = "SolviRoTest_Master", Firma = "SolviRoTest_Firma", OncekiYil = "SolviRoTest_Onceki";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            SchemaDb.Olustur(OncekiYil, "FIRMA.sql");
            return true;
        });

        static string Sunucu
        {
            get { return "127.0.0.1," + TestDb.Port; }
        }

        public SolviRoTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.register_update("SolviRoTest");
            AyarlariKaydet.AyarYaz("Sunucu", Sunucu);
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "sa");
            AyarlariKaydet.AyarYaz("VeriTabani", Master);
            Genel.baglanti = VTBAGLAN.Bagla();
            Genel.baglanti.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
            Genel.baglanti.AktifVeriTabani = Firma;
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = "1";
            Genel.User = "test";
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
        }

        // The table of the schema (SQL\SCRIPT.sql, SQL\FIRMA.sql) emptied for the test.
        static void Bosalt(BaglantiTipi bt, string ad)
        {
            Genel.baglanti.Kaydet(bt, "TRUNCATE TABLE " + ad);
        }

        [SolviRoDbFact]
        public void ASettingIsWrittenToFrAyarlarAndReadBackPerBranchOrShared()
        {
            Bosalt(BaglantiTipi.Master, "frAyarlar");

            Parametre.Kaydet("kuponBirimFiyati", 0.75m);
            Parametre.Kaydet("kuponBirimFiyati", 1.25m);
            Assert.Equal(1.25m, Parametre.DegerDecimal("kuponBirimFiyati"));
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT COUNT(*) FROM frAyarlar WHERE parametre = 'kuponBirimFiyati'")));

            // a shared row (branch -1) is read by every branch; a missing one gives the default
            Parametre.SubesizKaydet("EFatura", true);
            Assert.True(Parametre.DegerBool("EFatura", false, "7"));
            Assert.Equal(42L, Parametre.DegerLong("yok", 42));
            Assert.Equal("x", Parametre.DegerText("yok", "x"));
        }

        [SolviRoDbFact]
        public void LogYazAddsARowToFrLogOfTheActiveDatabase()
        {
            Bosalt(BaglantiTipi.Aktif, "frLog");

            Log.LogYaz(IslemTipi.UPDATE, "Sevkiyat", "15", "satisMiktari", "2", "3");

            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT * FROM frLog");
            Assert.Single(dt.Rows);
            DataRow r = dt.Rows[0];
            Assert.Equal((int)IslemTipi.Guncelleme, Convert.ToInt32(r["islemTipi"]));
            Assert.Equal("PC|test|1|Sevkiyat|15|satisMiktari|2|3", string.Join("|", r["cihazTipi"], r["kullanici"], r["subeKodu"], r["tablo"], r["satir"], r["alan"], r["eskideger"], r["yenideger"]));
        }

        [SolviRoDbFact]
        public void BaglantiTipiSendsTheStatementToItsDatabase()
        {
            Genel.baglanti.ResmiVeriTabani = OncekiYil;
            // a row of frAyarlar in the master, of frSabitler in each company database
            Bosalt(BaglantiTipi.Master, "frAyarlar");
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "INSERT INTO frAyarlar(parametre) VALUES(@ad)", Genel.baglanti.SetParameter("@ad", SqlDbType.VarChar, "Master"));
            foreach (var vt in new[] { Tuple.Create(BaglantiTipi.Aktif, "Aktif"), Tuple.Create(BaglantiTipi.Resmi, "Resmi") })
            {
                Bosalt(vt.Item1, "frSabitler");
                Genel.baglanti.Kaydet(vt.Item1, "INSERT INTO frSabitler(SabitTipi) VALUES(@ad)", Genel.baglanti.SetParameter("@ad", SqlDbType.VarChar, vt.Item2));
            }

            Assert.Equal("Master", Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT parametre FROM frAyarlar"));
            Assert.Equal("Master", Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT parametre FROM frAyarlar"));
            Assert.Equal("Resmi", Genel.baglanti.TekDeger(BaglantiTipi.RESMIMUHASEBE, "SELECT SabitTipi FROM frSabitler"));
            Assert.Equal("Aktif", Genel.baglanti.TekDeger("SELECT SabitTipi FROM frSabitler"));
            Assert.Equal("Aktif", Genel.baglanti.dtVeriGoster("SELECT SabitTipi FROM frSabitler").Rows[0]["SabitTipi"]);
        }

        static void PersonelTablolari(BaglantiTipi bt)
        {
            Bosalt(bt, "frBakiye");
            Bosalt(bt, "frPuantaj");
            Bosalt(bt, "frPersonelOdeme");
            Bosalt(bt, "frKasaHareketleri");
        }

        static void Hareket(BaglantiTipi bt, string sql)
        {
            Genel.baglanti.Kaydet(bt, sql);
        }

        // frmBakiyeTablosu (003) opens a new year with the closing balance of each employee,
        // computed in the prior year's company database (BaglantiTipi.uzak = HariciVeriTabani)
        // from that year's opening balance and its timesheet, extra pay and cash.
        [SolviRoDbFact(NeedsFunctions = true)]
        public void APersonnelBalanceIsCarriedIntoTheNewYearFromThePriorYearsDatabase()
        {
            Genel.baglanti.HariciVeriTabani = OncekiYil;
            PersonelTablolari(BaglantiTipi.uzak);
            Hareket(BaglantiTipi.uzak, "INSERT INTO frBakiye(bTip, bTipId, bIslemYili, bAcilisBorc, bAcilisAlacak) VALUES('Personel', 7, 2025, 100, 300)");
            Hareket(BaglantiTipi.uzak, "INSERT INTO frPuantaj(personelID, tarih, NCT, FMT) VALUES(7, '2025-03-10', 40, 5)");
            Hareket(BaglantiTipi.uzak, "INSERT INTO frPersonelOdeme(personel_ID, yil, ay, asgariGecimIndirimi, ekKazanc) VALUES(7, 2025, 6, 20, 10)");
            Hareket(BaglantiTipi.uzak, "INSERT INTO frKasaHareketleri(khKasaTipi, khIslemKaynagiTipi, khIslemKaynagiId, khIslemTuru, khIslemTutari, khIslemTarihi) VALUES" +
                "('Ana Kasa', 'Personel', 7, 'Gider', 250, '20250415100000'), ('Ana Kasa', 'Personel', 7, 'Gelir', 15, '20250416100000'), " +
                "('POS Kasası', 'Personel', 7, 'Gider', 999, '20250417100000'), ('Ana Kasa', 'Personel', 8, 'Gider', 999, '20250418100000')");

            DateTime yeniYil = new DateTime(2026, 1, 1);
            decimal alacak = 0, borc = 0;
            DevirFonksiyonlari.PersonelBakiyeHesapla(BaglantiTipi.uzak, 7, "", new DateTime(1975, 1, 1), yeniYil.AddDays(-1), yeniYil.AddDays(-1), ref alacak, ref borc, false, yeniYil.Year - 1);

            Assert.Equal(300m + 40 + 5 + 20 + 10 + 15, alacak);
            Assert.Equal(100m + 250, borc);
        }

        // With sil the totalled timesheet, extra pay and cash expense of the range are removed;
        // the extra pay of other years stays.
        [SolviRoDbFact(NeedsFunctions = true)]
        public void ClosingWithSilRemovesOnlyTheRangesEntries()
        {
            PersonelTablolari(BaglantiTipi.Aktif);
            Hareket(BaglantiTipi.Aktif, "INSERT INTO frPuantaj(personelID, tarih, NCT, FMT) VALUES(7, '2025-03-10', 40, 5), (7, '2026-02-01', 1, 1)");
            Hareket(BaglantiTipi.Aktif, "INSERT INTO frPersonelOdeme(personel_ID, yil, ay, asgariGecimIndirimi, ekKazanc) VALUES(7, 2025, 6, 20, 10), (7, 2024, 6, 1, 1), (7, 2026, 1, 1, 1)");
            Hareket(BaglantiTipi.Aktif, "INSERT INTO frKasaHareketleri(khKasaTipi, khIslemKaynagiTipi, khIslemKaynagiId, khIslemTuru, khIslemTutari, khIslemTarihi) VALUES" +
                "('Ana Kasa', 'Personel', 7, 'Gider', 250, '20250415100000'), ('Ana Kasa', 'Personel', 7, 'Gelir', 15, '20250416100000')");

            decimal alacak = 0, borc = 0;
            DevirFonksiyonlari.PersonelBakiyeHesapla(7, "", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), new DateTime(2025, 12, 31), ref alacak, ref borc, true);

            Assert.Equal(40m + 5 + 20 + 10 + 15, alacak);
            Assert.Equal(250m, borc);
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frPuantaj")));
            Assert.Equal("2024,2026", string.Join(",", Genel.baglanti.dtVeriGoster("SELECT yil FROM frPersonelOdeme ORDER BY yil").AsEnumerable().Select(r => r["yil"])));
            Assert.Equal("Gelir", Genel.baglanti.TekDeger("SELECT khIslemTuru FROM frKasaHareketleri"));
        }

        // Sales raise a dealer's debit and collections its credit, in the month and in the year
        // total; the year's row is made on the first movement; the balance adds the opening.
        [SolviRoDbFact]
        public void DealerBalanceMovesByMonthAndYear()
        {
            Bosalt(BaglantiTipi.Aktif, "frBakiye");
            clsBakiyeIslemleriZT b = new clsBakiyeIslemleriZT();

            b.BorcDonemTutarArttir("Bayi", 5, 2026, "3", 100m);
            b.BorcDonemTutarArttir("Bayi", 5, 2026, "03", 50m);
            b.AlacakDonemTutarArttir("Bayi", 5, 2026, "4", 30m);
            b.BorcDonemTutarEksilt("Bayi", 5, 2026, "3", 20m);
            Assert.Equal(130m, Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT bPeriod03Borc FROM frBakiye WHERE bTipId = 5")));
            Assert.Equal(130m - 30m, b.BakiyeHesapla("Bayi", 5, 2026));

            Genel.calismaYili = 2026;
            b.AcilisBorcKoy("Bayi", 5, 70m);
            b.AcilisAlacakKoy("Bayi", 5, 0m);
            b.bakiyeInsert("Bayi", 5, "Bakkal", 2026, "1");
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBakiye")));
            Assert.Equal(70m + 130m - 30m, b.BakiyeHesapla("Bayi", 5, 2026));
            Assert.Equal(70m, b.AcilisBakiyeHesapla("Bayi", 5));
        }
        // Printing the day's invoices gives each dealer's deliveries the next number (starting
        // from the one the operator confirmed, Yazici.baslangicFaturaSira), stores the next free
        // number in the 'fatura' counter and prints them (here to the file typed in Yazıcı Ayarları).
        [SolviRoDbFact]
        public void InvoicesAreNumberedPerDealerAndPrinted()
        {
            Bosalt(BaglantiTipi.Aktif, "frSevkiyat");
            Bosalt(BaglantiTipi.Aktif, "frSabitler");
            Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'A', '7')");
            Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(frBayiNo, frBayiAdi, servisNo, servisSira, servisTarihi, urunNO, urunAdi, satisMiktari, toplamTutar, faturaSeriNo, faturaSiraNo) VALUES" +
                "(1, 'Bakkal', 1, 1, '20260310060000', 10, 'Ekmek', 20, 100, '', ''), (1, 'Bakkal', 1, 1, '20260310060000', 11, 'Simit', 10, 50, '', ''), " +
                "(2, 'Market', 1, 2, '20260310060000', 10, 'Ekmek', 5, 25, '', ''), (3, 'Kantin', 1, 3, '20260311060000', 10, 'Ekmek', 5, 25, '', '')");
            string dosya = System.IO.Path.GetTempFileName();
            using (var f = new DorneNo.YaziciSecForm())
            {
                f.Show();
                Booking.Yazicilar(f, dosya, null);
            }
            Yazici.baslangicFaturaSeri = "A";
            Yazici.baslangicFaturaSira = 7;

            Assert.True(FaturaGoster.FaturaYazdir("", 0, "", "", "", "", new System.Collections.Generic.List<int>(), new DateTime(2026, 3, 10), "", "", FaturaTipi.Satis, "", false, "fatura"));

            Assert.Equal("1:A7,1:A7,2:A8,3:", string.Join(",", Genel.baglanti.dtVeriGoster("SELECT frBayiNo, faturaSeriNo, faturaSiraNo FROM frSevkiyat ORDER BY Servis_ID")
                .AsEnumerable().Select(r => r["frBayiNo"] + ":" + r["faturaSeriNo"] + r["faturaSiraNo"])));
            Assert.Equal(8, Yazici.baslangicFaturaSira);
            Assert.Equal("9", Genel.baglanti.TekDeger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura'"));
            string yazilan = System.IO.File.ReadAllText(dosya, System.Text.Encoding.GetEncoding(1254));
            Assert.Contains("Simit", yazilan);
            Assert.Contains("Market", yazilan);

            // a reprint by series and number keeps the numbers
            Assert.True(FaturaGoster.FaturaYazdir("", 0, "", "", "A", "8", null, new DateTime(2026, 3, 10), "", "", FaturaTipi.Satis, "", false, "fatura"));
            Assert.Equal("9", Genel.baglanti.TekDeger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura'"));
            System.IO.File.Delete(dosya);
        }

        // Closing the POS day moves the closed receipts of the daily book into the counter sales
        // under the same IDs; a receipt still open stays in the daily book. The same day's
        // production is then set from the quantities sold (SatistanUret).
        [SolviRoDbFact]
        public void ThePosDayIsClosedIntoTheCounterSalesAndProductionFollowsTheSales()
        {
            Genel.baglantiPOS = Genel.baglanti;
            Bosalt(BaglantiTipi.Aktif, "frTezgahSatis");
            Bosalt(BaglantiTipi.Aktif, "frGunlukTezgahSatis");
            Bosalt(BaglantiTipi.Aktif, "frSevkiyat");
            Bosalt(BaglantiTipi.Aktif, "frUrun");
            Bosalt(BaglantiTipi.Aktif, "frSabitler");
            Bosalt(BaglantiTipi.Aktif, "frGunlukUretim");
            Genel.baglanti.Kaydet("INSERT INTO frUrun(urunAdi, perakendeFiyati) VALUES('Ekmek', 5), ('Simit', 3)");
            Genel.baglanti.Kaydet("INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, urunID, miktar, kapali) VALUES(1, '2026-03-09 10:00', '1', 1, 9, 1)");
            Genel.baglanti.Kaydet("DBCC CHECKIDENT('frGunlukTezgahSatis', RESEED, 41)");
            Genel.baglanti.Kaydet("INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, subeKodu, urunID, miktar, kapali) VALUES" +
                "(7, '2026-03-10 08:00', '1', 1, 2, 1), (7, '2026-03-10 08:00', '1', 2, 4, 1), (8, '2026-03-10 09:00', '1', 1, 1, 0)");
            Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(servisTarihi, subeKodu, urunNO, satisMiktari) VALUES('20260310060000', '1', 1, 10), ('20260310060000', '2', 1, 99)");

            string mesaj = "";
            Assert.True(Fonksiyonlar.POSYeniGun(false, true, ref mesaj), mesaj);
            Assert.Equal("1:1,42:7,43:7", string.Join(",", Genel.baglanti.dtVeriGoster("SELECT ID, fisID FROM frTezgahSatis ORDER BY ID").AsEnumerable().Select(r => r["ID"] + ":" + r["fisID"])));
            Assert.Equal(8L, Convert.ToInt64(Genel.baglanti.TekDeger("SELECT fisID FROM frGunlukTezgahSatis")));

            Genel.DepoKodu = "D";
            Assert.True(Fonksiyonlar.SatistanUret(new DateTime(2026, 3, 10), ref mesaj), mesaj);
            // Ekmek: 10 delivered + 2 and 1 over the counter; Simit: 4
            Assert.Equal("1:13,2:4", string.Join(",", Genel.baglanti.dtVeriGoster("SELECT uretimUrunId, uretimMiktari FROM frGunlukUretim ORDER BY uretimUrunId").AsEnumerable()
                .Select(r => r["uretimUrunId"] + ":" + Convert.ToDecimal(r["uretimMiktari"]).ToString("0"))));
        }

        // Opening an employee's timesheet adds the missing days with the shift, salary and salary
        // kind; worked days are a full shift, paid at salary/30/shift hours for a monthly salary.
        [SolviRoDbFact]
        public void ATimesheetIsOpenedForTheMissingDaysAndPaid()
        {
            Bosalt(BaglantiTipi.Aktif, "frPuantaj");
            Bosalt(BaglantiTipi.Aktif, "frPersonel");
            Bosalt(BaglantiTipi.Aktif, "frVardiya");
            Bosalt(BaglantiTipi.Aktif, "frSabitler");
            Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('maasTipi', 'Aylık') INSERT INTO frVardiya(calismaSaati) VALUES(8) " +
                "INSERT INTO frPersonel(maas, maasTipiID, vardiya, fazlaMesaiOrani) VALUES(3000, 1, 1, 1.5)");
            Genel.baglanti.Kaydet("INSERT INTO frPuantaj(personelID, tarih, vardiya, MAAS, MAASTIPI, NC, FM) VALUES(1, '2026-03-02', 1, 3000, 1, 4, 2)");

            VTBAGLAN.puantaj_ac(Genel.baglanti, 1, new DateTime(2026, 3, 1), new DateTime(2026, 3, 3), true);

            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT NC, NCT, FMT FROM frPuantaj ORDER BY tarih");
            Assert.Equal("8:100:0,4:50:37.5,8:100:0", string.Join(",", dt.AsEnumerable().Select(r =>
                string.Join(":", new[] { "NC", "NCT", "FMT" }.Select(k => Convert.ToDecimal(r[k]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))))));
        }
    }

    // The database tests need the SQL Server replacement; without it they are skipped, and so
    // are those that need T-SQL functions (NeedsFunctions) while the replacement cannot make them.
    public sealed class SolviRoDbFactAttribute : FactAttribute
    {
        static readonly Lazy<bool> calisiyor = new Lazy<bool>(() =>
        {
            try
            {
                using (var t = new TcpClient())
                    return t.ConnectAsync("127.0.0.1", int.Parse(TestDb.Port)).Wait(1000);
            }
            catch (Exception)
            {
                return false;
            }
        });

        static readonly Lazy<bool> fonksiyonlar = new Lazy<bool>(() =>
        {
            try
            {
                using (var c = new SqlConnection(TestDb.Create("SolviRoTest_Fonksiyon")))
                {
                    c.Open();
                    new SqlCommand("CREATE FUNCTION dbo.BIR() RETURNS INT AS BEGIN RETURN 1 END", c).ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        });

        public SolviRoDbFactAttribute()
        {
            if (!calisiyor.Value) Skip = "the SQL Server replacement is not running";
        }

        public bool NeedsFunctions
        {
            get { return true; }
            set { if (value && Skip == null && !fonksiyonlar.Value) Skip = "the SQL Server replacement does not make T-SQL functions yet"; }
        }
    }
}
