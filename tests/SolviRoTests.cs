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
    // is the master database and the chosen company is the active one. Each test makes the
    // tables it needs.
    public class SolviRoTests : IDisposable
    {
        private readonly string programAdi = AyarlariKaydet.ProgramAdi;

        const string Master = "SolviRoTest_Master", Firma = "SolviRoTest_Firma", OncekiYil = "SolviRoTest_Onceki";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            ClassSqlSrvBaglan m = new ClassSqlSrvBaglan("Data Source=" + Sunucu + ";Initial Catalog=master;User ID=sa;Password=sa;Pooling=false");
            foreach (string vt in new[] { Master, Firma, OncekiYil })
            {
                m.Kaydet("if exists(select * from sys.databases where name = '" + vt + "') DROP DATABASE [" + vt + "]");
                m.Kaydet("CREATE DATABASE [" + vt + "]");
            }
            m.Close();
            return true;
        });

        static string Sunucu
        {
            get { return "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433"); }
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

        static void Tablo(BaglantiTipi bt, string ad, string kolonlar)
        {
            Genel.baglanti.Kaydet(bt, "IF OBJECT_ID('" + ad + "') IS NOT NULL DROP TABLE " + ad);
            Genel.baglanti.Kaydet(bt, "CREATE TABLE " + ad + " (" + kolonlar + ")");
        }

        [SolviRoDbFact]
        public void ASettingIsWrittenToFrAyarlarAndReadBackPerBranchOrShared()
        {
            Tablo(BaglantiTipi.Master, "frAyarlar", "ID BIGINT IDENTITY(1,1) PRIMARY KEY, firmaKodu VARCHAR(255), subeKodu VARCHAR(255), parametre VARCHAR(255), deger VARCHAR(MAX)");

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
            Tablo(BaglantiTipi.Aktif, "frLog", "ID BIGINT IDENTITY(1,1) PRIMARY KEY, zamani DATETIME, kullanici VARCHAR(255), subeKodu VARCHAR(255), cihazAdi VARCHAR(255), " +
                "cihazTipi VARCHAR(255), tablo VARCHAR(255), satir VARCHAR(255), alan VARCHAR(255), islemTipi INT, eskideger VARCHAR(MAX), yenideger VARCHAR(MAX)");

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
            foreach (var vt in new[] { BaglantiTipi.Aktif, BaglantiTipi.Master, BaglantiTipi.Resmi })
            {
                Tablo(vt, "frDeneme", "ad VARCHAR(50)");
                Genel.baglanti.Kaydet(vt, "INSERT INTO frDeneme(ad) VALUES(@ad)", Genel.baglanti.SetParameter("@ad", SqlDbType.VarChar, vt.ToString()));
            }

            Assert.Equal("Master", Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT ad FROM frDeneme"));
            Assert.Equal("Master", Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT ad FROM frDeneme"));
            Assert.Equal("Resmi", Genel.baglanti.TekDeger(BaglantiTipi.RESMIMUHASEBE, "SELECT ad FROM frDeneme"));
            Assert.Equal("Aktif", Genel.baglanti.TekDeger("SELECT ad FROM frDeneme"));
            Assert.Equal("Aktif", Genel.baglanti.dtVeriGoster("SELECT ad FROM frDeneme").Rows[0]["ad"]);
        }

        static void PersonelTablolari(BaglantiTipi bt)
        {
            Tablo(bt, "frBakiye", "bId BIGINT IDENTITY(1,1) PRIMARY KEY, bTip VARCHAR(255), bTipId BIGINT, bIslemYili INT, bAcilisBorc DECIMAL(28, 8), bAcilisAlacak DECIMAL(28, 8)");
            Tablo(bt, "frPuantaj", "ID BIGINT IDENTITY(1,1) PRIMARY KEY, personelID BIGINT, tarih DATETIME, NCT DECIMAL(28, 8), FMT DECIMAL(28, 8)");
            Tablo(bt, "frPersonelOdeme", "personel_ID INT, yil INT, ay INT, asgariGecimIndirimi DECIMAL(28, 8), ekKazanc DECIMAL(28, 8)");
            Tablo(bt, "frKasaHareketleri", "khID BIGINT IDENTITY(1,1) PRIMARY KEY, khKasaTipi VARCHAR(255), khIslemKaynagiTipi VARCHAR(255), khIslemKaynagiId BIGINT, " +
                "khIslemTuru VARCHAR(255), khIslemTutari DECIMAL(28, 8), khIslemTarihi VARCHAR(20)");
            Genel.baglanti.Kaydet(bt, "IF OBJECT_ID('dbo.KISATARIH') IS NOT NULL DROP FUNCTION dbo.KISATARIH");
            Genel.baglanti.Kaydet(bt, "CREATE FUNCTION dbo.KISATARIH (@tarih DATETIME) RETURNS DATETIME AS BEGIN RETURN CONVERT(DATETIME, CONVERT(VARCHAR(8), @tarih, 112)) END");
            Genel.baglanti.Kaydet(bt, "IF OBJECT_ID('dbo.TARIHDONUSTUR') IS NOT NULL DROP FUNCTION dbo.TARIHDONUSTUR");
            Genel.baglanti.Kaydet(bt, "CREATE FUNCTION dbo.TARIHDONUSTUR (@tarih VARCHAR(50)) RETURNS DATETIME AS BEGIN " +
                "RETURN CONVERT(DATETIME, SUBSTRING(@tarih, 1, 4) + '-' + SUBSTRING(@tarih, 5, 2) + '-' + SUBSTRING(@tarih, 7, 2), 120) END");
        }

        static void Hareket(BaglantiTipi bt, string sql)
        {
            Genel.baglanti.Kaydet(bt, sql);
        }

        // frmBakiyeTablosu (003) opens a new year with the closing balance of each employee,
        // computed in the prior year's company database (BaglantiTipi.uzak = HariciVeriTabani)
        // from that year's opening balance and its timesheet, extra pay and cash.
        [SolviRoDbFact]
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
        [SolviRoDbFact]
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
            string donemler = "";
            for (int i = 1; i <= 12; i++) donemler += ", bPeriod" + i.ToString("00") + "Borc DECIMAL(28, 8) DEFAULT 0, bPeriod" + i.ToString("00") + "Alacak DECIMAL(28, 8) DEFAULT 0";
            Tablo(BaglantiTipi.Aktif, "frBakiye", "bId BIGINT IDENTITY(1,1) PRIMARY KEY, bTip VARCHAR(255), bTipId BIGINT, bTipText VARCHAR(255), bIslemYili INT, subeKodu VARCHAR(255), " +
                "acilisTarihi DATETIME, bAcilisBorc DECIMAL(28, 8) DEFAULT 0, bAcilisAlacak DECIMAL(28, 8) DEFAULT 0, bUser VARCHAR(255), " +
                "bPeriod13ToplamBorc DECIMAL(28, 8) DEFAULT 0, bPeriod13ToplamAlacak DECIMAL(28, 8) DEFAULT 0" + donemler);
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
        // number in the 'fatura' counter and prints them (here to the file the settings name).
        [SolviRoDbFact]
        public void InvoicesAreNumberedPerDealerAndPrinted()
        {
            Tablo(BaglantiTipi.Aktif, "frSevkiyat", "Servis_ID BIGINT IDENTITY(1,1) PRIMARY KEY, frBayiNo BIGINT, frBayiAdi VARCHAR(255), DagitimBirimiAdi VARCHAR(255), " +
                "servisNo INT, servisSira INT, servisTarihi VARCHAR(20), urunNO BIGINT, urunAdi VARCHAR(255), satisMiktari DECIMAL(28, 8), toplamTutar DECIMAL(28, 8), " +
                "faturaSeriNo VARCHAR(3), faturaSiraNo VARCHAR(20), faturaTarihi DATETIME");
            Tablo(BaglantiTipi.Aktif, "frSabitler", "sabitID BIGINT IDENTITY(1,1) PRIMARY KEY, SabitTipi VARCHAR(255), deger1 VARCHAR(1000), deger2 VARCHAR(1000)");
            Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'A', '7')");
            Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(frBayiNo, frBayiAdi, servisNo, servisSira, servisTarihi, urunNO, urunAdi, satisMiktari, toplamTutar, faturaSeriNo, faturaSiraNo) VALUES" +
                "(1, 'Bakkal', 1, 1, '20260310060000', 10, 'Ekmek', 20, 100, '', ''), (1, 'Bakkal', 1, 1, '20260310060000', 11, 'Simit', 10, 50, '', ''), " +
                "(2, 'Market', 1, 2, '20260310060000', 10, 'Ekmek', 5, 25, '', ''), (3, 'Kantin', 1, 3, '20260311060000', 10, 'Ekmek', 5, 25, '', '')");
            string dosya = System.IO.Path.GetTempFileName();
            AyarlariKaydet.AyarYaz("01_1-FaturaDosyayaYazdir", "1");
            AyarlariKaydet.AyarYaz("01_1-FaturaYazici", dosya);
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
    }

    // The database tests need the SQL Server replacement; without it they are skipped.
    public sealed class SolviRoDbFactAttribute : FactAttribute
    {
        public SolviRoDbFactAttribute()
        {
            try
            {
                using (var t = new TcpClient())
                    if (!t.ConnectAsync("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")).Wait(1000))
                        Skip = "the SQL Server replacement is not running";
            }
            catch (Exception)
            {
                Skip = "the SQL Server replacement is not running";
            }
        }
    }
}
