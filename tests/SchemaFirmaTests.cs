using System;
using System.Data;
using System.Data.SqlClient;
using DorneNo;
using SolviRo;
using Xunit;

namespace Tests
{
    // The company database from SQL\FIRMA.sql, and the jobs that rest on its functions, views,
    // procedures and triggers. Rather than driving the forms that send these statements, each
    // test sends the statement the code sends (file:line in the comment) through the program's
    // wrapper, as Genel.baglanti does after login (AktifVeriTabani set: "USE [db]" before text,
    // "[db].dbo." before a procedure), with the parameter types the code gives.
    public class SchemaFirmaTests
    {
        const string VT = "SchemaFirmaTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT, "FIRMA.sql"); return true; });

        static readonly Lazy<ClassSqlSrvBaglan> baglanti = new Lazy<ClassSqlSrvBaglan>(() =>
        {
            bool h = hazir.Value;
            return new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
        });

        static ClassSqlSrvBaglan Ac() { return baglanti.Value; }

        static void Calistir(ClassSqlSrvBaglan c, string sql, params SqlParameter[] p) { c.Kaydet(sql, p); }
        static object Deger(ClassSqlSrvBaglan c, string sql, params SqlParameter[] p) { return c.TekDeger(sql, p); }
        static DataTable Tablo(ClassSqlSrvBaglan c, string sql, CommandType tip, params SqlParameter[] p)
        {
            return c.dtVeriGoster(sql, p, tip == CommandType.StoredProcedure);
        }

        static SqlParameter P(string ad, SqlDbType tip, object deger) { return SchemaDb.P(ad, tip, deger); }

        static long Birim(ClassSqlSrvBaglan c, string ad)
        {
            object id = Deger(c, "SELECT sabitID FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = @ad", P("@ad", SqlDbType.VarChar, ad));
            if (id != null) return Convert.ToInt64(id);
            return Convert.ToInt64(Deger(c, "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('birim', @ad) SELECT MAX(sabitID) FROM frSabitler", P("@ad", SqlDbType.VarChar, ad)));
        }

        // A product, as 003_IxriRio/src/IxriRio/CariAktarim.cs:225 adds one (new id read back with MAX).
        static long Urun(ClassSqlSrvBaglan c, string ad, string birim, string birim2 = null, decimal katSayi = 0)
        {
            return Convert.ToInt64(Deger(c, "INSERT INTO frUrun(urunMalzeme, urunAdi, birim, birim2, birim2KatSayi, aktifPasif, perakendeFiyati, fiyat4) " +
                "VALUES('U', @urunAdi, @birim, @birim2, @katSayi, 1, 10, 8) SELECT MAX(urunID) FROM frUrun",
                P("@urunAdi", SqlDbType.VarChar, ad), P("@birim", SqlDbType.BigInt, Birim(c, birim)),
                P("@birim2", SqlDbType.BigInt, birim2 == null ? (object)DBNull.Value : Birim(c, birim2)), P("@katSayi", SqlDbType.Decimal, katSayi)));
        }

        // The day's production sheet row of a product (FrUretim.cs:289, FrUretim.Yarat), counter stock 100.
        static long Cizelge(ClassSqlSrvBaglan c, long urunID, string sube, string depo, string tarih = "20260105080000")
        {
            Calistir(c, @"INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimDepo, uretimBirimFiyat, uretimUrunAdi, uretimMiktari, uretimBayat,
                uretimPersonel, uretimBedelsiz, uretimFire, uretimEldeKalan, uretimTezgah, createUser, createDate, subeKodu, siraNo)
                VALUES (@uretimTarihi, @uretimUrunId, @uretimDepo, @uretimBirimFiyat, @uretimUrunAdi, @uretimMiktari, @uretimBayat, @uretimPersonel,
                @uretimBedelsiz, @uretimFire, @uretimEldeKalan, @uretimTezgah, @createUser, @createDate, @subeKodu, @siraNo)",
                P("@uretimTarihi", SqlDbType.VarChar, tarih), P("@uretimUrunId", SqlDbType.BigInt, urunID), P("@uretimDepo", SqlDbType.VarChar, depo),
                P("@uretimBirimFiyat", SqlDbType.Decimal, 10m), P("@uretimUrunAdi", SqlDbType.VarChar, "urun"), P("@uretimMiktari", SqlDbType.Decimal, 0m),
                P("@uretimBayat", SqlDbType.Decimal, 0m), P("@uretimPersonel", SqlDbType.Decimal, 0m), P("@uretimBedelsiz", SqlDbType.Decimal, 0m),
                P("@uretimFire", SqlDbType.Decimal, 0m), P("@uretimEldeKalan", SqlDbType.Decimal, 0m), P("@uretimTezgah", SqlDbType.Decimal, 100m),
                P("@createDate", SqlDbType.VarChar, tarih), P("@createUser", SqlDbType.VarChar, "test"), P("@subeKodu", SqlDbType.Char, sube),
                P("@siraNo", SqlDbType.BigInt, 0L));
            return Convert.ToInt64(Deger(c, "SELECT MAX(uretimID) FROM frGunlukUretim"));
        }

        static decimal Sutun(ClassSqlSrvBaglan c, long uretimID, string sutun)
        {
            return Convert.ToDecimal(Deger(c, "SELECT ISNULL(" + sutun + ", 0) FROM frGunlukUretim WHERE uretimID = " + uretimID));
        }

        [SchemaFact]
        public void TheMainWindowsSchemaUpdatesRunOnTheCompanyDatabase()
        {
            var c = Ac();
            {
                Calistir(c, "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('EFATURANO', 'ABC')");
                // frmAnaMenu.cs:62-69, run on every start (twice here: the second run changes nothing)
                for (int i = 0; i < 2; i++)
                {
                    Calistir(c, "ALTER TABLE [" + VT + "].[dbo].[frSevkiyat] ALTER COLUMN faturaSeriNo VARCHAR(3) NULL;");
                    Calistir(c, "ALTER TABLE [" + VT + "].[dbo].[frSevkiyat] ALTER COLUMN irsaliyeSeriNo VARCHAR(3) NULL;");
                    Calistir(c, "ALTER TABLE [" + VT + "].[dbo].[frGelenFaturaHeader] ALTER COLUMN fatureSeri VARCHAR(3) NULL;");
                    Calistir(c, "ALTER TABLE [" + VT + "].[dbo].[frGelenIrsaliye] ALTER COLUMN irsaliyeSeriNo VARCHAR(3) NULL;");
                    Calistir(c, "if EXISTS (select * from [" + VT + "].[dbo].frSabitler where SabitTipi='eFatura') " +
                        "BEGIN delete [" + VT + "].[dbo].frSabitler where SabitTipi='EFATURANO' END " +
                        "ELSE BEGIN UPDATE[" + VT + "].[dbo].frSabitler set SabitTipi='eFatura' where SabitTipi='EFATURANO' END ");
                }
                Assert.Equal("ABC", Deger(c, "SELECT deger1 FROM frSabitler WHERE SabitTipi = 'eFatura'"));
                Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'EFATURANO'")));
                // frmAnaMenu.cs:86 (online orders)
                Assert.Equal(0, Tablo(c, "SELECT OrderId  FROM [" + VT + "].[dbo].[ysOrders] WHERE Status='Yeni'", CommandType.Text).Rows.Count);
            }
        }

        [SchemaFact]
        public void CashMovementsAreFoundByTheDayOfTheirTextDate()
        {
            var c = Ac();
            {
                foreach (string t in new[] { "20260105143000", "20260106090000" })
                    Calistir(c, "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khAciklama, khSubeKodu) " +
                        "VALUES(@t, 'Ana Kasa', 'Kasa', 'Nakit', 'Gelir', 'Müşteri', 501, 'Ali', 25, 'Tahsilat', 'KT')", P("@t", SqlDbType.VarChar, t));
                // Tanimlamalar/frmMusteriEkstre.cs:130 (customer statement, cash lines)
                DataTable dt = Tablo(c, "select    khKasa,    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,    sum(khIslemTutari) as tutar,    khAciklama,khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru,    khSubeKodu from frKasaHareketleri where    khKasaTipi <> 'POS Kasası' AND    khIslemKaynagiTipi = @kartTipi and    khIslemKaynagiID = 501 and    (khIslemTipi = 'Çek' OR khIslemTipi = 'Nakit') AND    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)  AND khSubeKodu = @subeKodu group by    khKasa,    khIslemTarihi,    khAciklama,    khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru,    khSubeKodu",
                    CommandType.Text, P("@tarih1", SqlDbType.DateTime, new DateTime(2026, 1, 5, 18, 0, 0)), P("@tarih2", SqlDbType.DateTime, new DateTime(2026, 1, 5, 9, 0, 0)),
                    P("@kartTipi", SqlDbType.NVarChar, "Müşteri"), P("@subeKodu", SqlDbType.NVarChar, "KT"));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(new DateTime(2026, 1, 5, 14, 30, 0), Convert.ToDateTime(dt.Rows[0]["tarih"]));
                Assert.Equal(25m, Convert.ToDecimal(dt.Rows[0]["tutar"]));
            }
        }

        [SchemaFact]
        public void ACustomersBalanceIsSalesLessDiscountsAndMoneyReceived()
        {
            var c = Ac();
            {
                // two lines of one receipt (one cancelled), a discount of 5 on the receipt, a sale on the day table, 30 received
                Calistir(c, "INSERT INTO frTezgahSatis(fisID, islemTarihi, musteriID, urunID, miktar, birimFiyat, tutar, iskontoTutari3, iptal, subeKodu) VALUES(9001, '2026-02-01 10:00', 777, 1, 2, 50, 100, 5, 0, 'BK')");
                Calistir(c, "INSERT INTO frTezgahSatis(fisID, islemTarihi, musteriID, urunID, miktar, birimFiyat, tutar, iskontoTutari3, iptal, subeKodu) VALUES(9001, '2026-02-01 10:05', 777, 1, 1, 40, 40, 5, 1, 'BK')");
                Calistir(c, "INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, musteriID, urunID, miktar, birimFiyat, tutar, iptal, subeKodu) VALUES(9002, '2026-02-03 12:00', 777, 1, 1, 20, 20, 0, 'BK')");
                Calistir(c, "INSERT INTO frKasaHareketleri(khIslemTarihi, khIslemTuru, khIslemTipi, khIslemKaynagiId, khIslemTutari, khSubeKodu) VALUES('20260202100000', 'Gelir', 'Nakit', 777, 30, 'BK')");
                // Kiosk/KioskTezgahSatis.MusteriFisVeMasa.cs:90 (the customer's balance on the counter screen)
                decimal bakiye = Convert.ToDecimal(Deger(c, "SELECT dbo.BAKIYE(@ID, @TARIH1, @TARIH2)",
                    P("@ID", SqlDbType.BigInt, 777L), P("@TARIH1", SqlDbType.DateTime, new DateTime(2026, 1, 1)), P("@TARIH2", SqlDbType.DateTime, new DateTime(2026, 2, 28, 17, 0, 0))));
                Assert.Equal(100m - 5m + 20m - 30m, bakiye);
                // Tanimlamalar/frmMusteriEkstre.cs:665: the opening balance up to 2 February leaves out the later sale
                Assert.Equal(95m, Convert.ToDecimal(Deger(c, "SELECT dbo.BAKIYE(@id, @tarih1, @tarih2)",
                    P("@id", SqlDbType.BigInt, 777L), P("@tarih1", SqlDbType.DateTime, new DateTime(2026, 1, 1)), P("@tarih2", SqlDbType.DateTime, new DateTime(2026, 2, 1)))));
            }
        }

        [SchemaFact("CREATE FUNCTION", "ISNULL(text, number)")]
        public void AProductLinesSecondUnitIsFoundByName()
        {
            var c = Ac();
            long ekmek = Urun(c, "Ekmek", "ADET", "KOLI", 12);
            // SatisSevkiyatTransfer/frmDokunmatikSevkiyat.cs:50-57 (the unit ids of a product line)
            DataTable dt = Tablo(c, "SELECT frUrun.urunAdi, frUrun.perakendeFiyati, CONVERT(DECIMAL(28, 8), ISNULL(frSabitler.deger1, 0)) AS kdvOrani, ISNULL(fire, 0) AS fire, birim, " +
                "ISNULL(dbo.BIRIMID(@birimAdi), 0) AS birim2, ISNULL(dbo.BIRIMADI(birim2), 0) AS urunbirim2Adi FROM frUrun LEFT JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID WHERE frUrun.urunID = " + ekmek,
                CommandType.Text, P("@birimAdi", SqlDbType.VarChar, "KOLI"));
            Assert.Equal(Birim(c, "KOLI"), Convert.ToInt64(dt.Rows[0]["birim2"]));
            Assert.Equal("KOLI", dt.Rows[0]["urunbirim2Adi"]);
        }

        [SchemaFact]
        public void OrderQuantitiesConvertBetweenAProductsUnits()
        {
            var c = Ac();
            long ekmek = Urun(c, "Ekmek2", "ADET", "KOLI", 12);
            long un = Urun(c, "Un", "KG");
            // SatisSevkiyatTransfer/frmDokunmatikSevkiyat.cs:118: 3 boxes of 12 are 36 pieces, and back
            Assert.Equal(36m, Convert.ToDecimal(Deger(c, "SELECT ISNULL(dbo.BIRIMDONUSTUR(@urunID, @birim2, @birim, @miktar), 0) ",
                P("@urunID", SqlDbType.BigInt, ekmek), P("@birim", SqlDbType.BigInt, Birim(c, "ADET")), P("@birim2", SqlDbType.BigInt, Birim(c, "KOLI")), P("@miktar", SqlDbType.Decimal, 3m))));
            Assert.Equal(2m, Convert.ToDecimal(Deger(c, "SELECT dbo.BIRIMDONUSTUR(" + ekmek + ", 0, " + Birim(c, "KOLI") + ", @miktar)", P("@miktar", SqlDbType.Decimal, 24m))));
            // frmMalzemeler.cs:288: 500 g of a material kept in kg
            Assert.Equal(0.5m, Convert.ToDecimal(Deger(c, "SELECT dbo.BIRIMDONUSTUR(" + un + ", " + Birim(c, "GR") + ", 0, @miktar)", P("@miktar", SqlDbType.Decimal, 500m))));
        }

        [SchemaFact]
        public void AProductsBalanceIsTheLastDaysRemainderLessCounterSalesInTheAskedUnit()
        {
            var c = Ac();
            long pide = Urun(c, "Pide", "ADET", "KOLI", 10);
            long satir = Cizelge(c, pide, "BB", "D1");
            Calistir(c, "UPDATE frGunlukUretim SET uretimEldeKalan = 30 WHERE uretimID = " + satir);
            Calistir(c, "INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, urunID, birim, miktar, tutar, iptal, subeKodu, depo) VALUES(1, '2026-01-05 16:00', @u, 'KOLI', 1, 50, 0, 'BB', 'D1')",
                P("@u", SqlDbType.BigInt, pide));
            // 004_SolviRo/src/DevirFonksiyonlari.cs:38 (through Genel.baglanti): 30 pieces left less a box of 10 sold, asked in boxes
            Genel.baglanti = c;
            Assert.Equal(2m, DevirFonksiyonlari.UrunMalzemeBakiye(c, pide, "U", "BB", "D1", Birim(c, "KOLI"), new DateTime(2026, 1, 5)));
        }

        [SchemaFact]
        public void StartClearsSerialNumbersThatAreNotNumbers()
        {
            var c = Ac();
            {
                Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, urunNO, subeKodu, irsaliyeSiraNo, faturaSiraNo) VALUES('20260110080000', 0, 'SY', '12A', '345')");
                // frmAnaMenu.MenuIslemleri.cs:480
                Calistir(c, "UPDATE frSevkiyat SET irsaliyeSiraNo = '' WHERE dbo.SAYIMI(irsaliyeSiraNo) = 0 AND irsaliyeSiraNo IS NOT NULL AND irsaliyeSiraNo <> '' " +
                    "UPDATE frSevkiyat SET faturaSiraNo = '' WHERE dbo.SAYIMI(faturaSiraNo) = 0 AND faturaSiraNo IS NOT NULL AND faturaSiraNo <> '' ");
                DataTable dt = Tablo(c, "SELECT irsaliyeSiraNo, faturaSiraNo FROM frSevkiyat WHERE subeKodu = 'SY'", CommandType.Text);
                Assert.Equal("", dt.Rows[0]["irsaliyeSiraNo"]);
                Assert.Equal("345", dt.Rows[0]["faturaSiraNo"]);
            }
        }

        [SchemaFact]
        public void ShipmentsMoveTheDaysProductionSheetUnlessTheTriggerIsOff()
        {
            var c = Ac();
            {
                long urun = Urun(c, "Simit", "ADET");
                long satir = Cizelge(c, urun, "SV", "D1");
                // Kiosk/KioskTezgahSatis.IadeVeTeraziBarkodu.cs:120 (a return booked on the 'FATURA' unit) comes in: disaridan
                Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, iadeMiktari, ondalikFiyati, toplamIadeTutari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, frBayiAdi1, teslimTarihi, faturaTarihi)" +
                    " VALUES(@servisTarihi, @servisNo, @dagitimBirimiId, @DagitimBirimiAdi, @frBayiNo, @frBayiAdi, @urunNO, @urunAdi, @depo, @iadeMiktari, @ondalikFiyati, @toplamIadeTutari, @faturaSeriNo, @faturaSiraNo, @subeKodu, @irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1, @teslimTarihi, @faturaTarihi)",
                    P("@servisTarihi", SqlDbType.VarChar, "20260105120000"), P("@servisNo", SqlDbType.Int, 99), P("@dagitimBirimiId", SqlDbType.BigInt, 99L),
                    P("@DagitimBirimiAdi", SqlDbType.VarChar, "FATURA"), P("@frBayiNo", SqlDbType.BigInt, 5L), P("@frBayiAdi", SqlDbType.VarChar, "Bayi"),
                    P("@urunNO", SqlDbType.BigInt, urun), P("@urunAdi", SqlDbType.VarChar, "Simit"), P("@depo", SqlDbType.VarChar, "D1"),
                    P("@iadeMiktari", SqlDbType.Decimal, 4m), P("@ondalikFiyati", SqlDbType.Decimal, 2m), P("@toplamIadeTutari", SqlDbType.Decimal, 8m),
                    P("@faturaSeriNo", SqlDbType.VarChar, ""), P("@faturaSiraNo", SqlDbType.VarChar, ""), P("@subeKodu", SqlDbType.VarChar, "SV"),
                    P("@irsaliyeSeriNo", SqlDbType.VarChar, ""), P("@irsaliyeSiraNo", SqlDbType.VarChar, ""), P("@frBayiAdi1", SqlDbType.VarChar, "Bayi"),
                    P("@teslimTarihi", SqlDbType.DateTime, new DateTime(2026, 1, 5)), P("@faturaTarihi", SqlDbType.DateTime, new DateTime(2026, 1, 5)));
                Assert.Equal(4m, Sutun(c, satir, "disaridan"));
                Assert.Equal(104m, Sutun(c, satir, "uretimTezgah"));
                // a dealer sale of 30, then corrected to 25 (SatisSevkiyatTransfer/frmDokunmatikSevkiyat.cs:219 inserts, FrSatis updates the quantity)
                Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, urunNO, urunAdi, satisMiktari, subeKodu, depo) " +
                    "VALUES('20260105130000', 1, 3, 'ARAC 1', 6, @urunNO, 'Simit', 30, 'SV', 'D1')", P("@urunNO", SqlDbType.BigInt, urun));
                Calistir(c, "UPDATE frSevkiyat SET satisMiktari = 25 WHERE urunNO = @urunNO AND DagitimBirimiAdi = 'ARAC 1'", P("@urunNO", SqlDbType.BigInt, urun));
                Assert.Equal(25m, Sutun(c, satir, "toptan"));
                Assert.Equal(79m, Sutun(c, satir, "uretimTezgah"));
                // frmSatis.IzgaraHesaplari.cs:201-210: a bulk change runs with the trigger off
                Calistir(c, "ALTER TABLE frSevkiyat DISABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE");
                Calistir(c, "DELETE FROM frSevkiyat WHERE urunNO = @urunNO AND DagitimBirimiAdi = 'ARAC 1'", P("@urunNO", SqlDbType.BigInt, urun));
                Calistir(c, "ALTER TABLE frSevkiyat ENABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE");
                Assert.Equal(25m, Sutun(c, satir, "toptan"));
            }
        }

        [SchemaFact]
        public void TheTriggersKeepTheProductionSheetAsFrUretimRecountsIt()
        {
            var c = Ac();
            // the production sheet's own class (FrUretim.cs) for branch FU, depot D1, on 5 January (FrUretim.cs:25 sends the day as
            // MM.dd.yyyy text, which SQL Server reads month first: a day first reading would look at 1 May)
            Genel.baglanti = c;
            Genel.SubeKodu = "FU";
            Genel.DepoKodu = "D1";
            Genel.User = "test";
            GlobalDegiskenler.aramaTarihi = "20260105";
            GlobalDegiskenler.loginislemTarihi = "20260105080000";
            long urun = Urun(c, "Lavas", "ADET");
            Calistir(c, "INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(@u, 'FU', 'D1')", P("@u", SqlDbType.BigInt, urun));
            new FrUretim().Yarat();
            long satir = Convert.ToInt64(Deger(c, "SELECT uretimID FROM frGunlukUretim WHERE uretimUrunId = @u AND subeKodu = 'FU'", P("@u", SqlDbType.BigInt, urun)));

            // the day's movements, each moving the sheet through its trigger
            Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, DagitimBirimiAdi, urunNO, satisMiktari, iadeMiktari, bayatIadeMiktari, subeKodu, depo) VALUES('20260105100000', 'ARAC 2', @u, 30, 3, 1, 'FU', 'D1')", P("@u", SqlDbType.BigInt, urun));
            Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, DagitimBirimiAdi, urunNO, satisMiktari, iadeMiktari, subeKodu, depo) VALUES('20260105110000', 'FATURA', @u, 6, 2, 'FU', 'D1')", P("@u", SqlDbType.BigInt, urun));
            Calistir(c, "INSERT INTO frSubeTransfer(urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo) VALUES('U', @u, 15, 0, 'Transfer', '2026-01-05 12:00', 'FU', 'D1', 'FX', 'D9')", P("@u", SqlDbType.BigInt, urun));
            Calistir(c, "INSERT INTO frSubeTransfer(urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo) VALUES('U', @u, 9, 1, 'Transfer', '2026-01-05 12:30', 'FU', 'D2', 'FU', 'D1')", P("@u", SqlDbType.BigInt, urun));
            long irsaliye = Convert.ToInt64(Deger(c, "INSERT INTO frGelenIrsaliye(firmaID, faturaID, irsaliyeTarihi) VALUES(1, 0, '2026-01-05') SELECT MAX(ID) FROM frGelenIrsaliye"));
            Calistir(c, "INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, depo, birim, miktar) VALUES(@i, @u, 'D1', @b, 12)",
                P("@i", SqlDbType.BigInt, irsaliye), P("@u", SqlDbType.BigInt, urun), P("@b", SqlDbType.BigInt, Birim(c, "ADET")));
            Calistir(c, "INSERT INTO frDagitimBirimiKontrol(dkTarih, dkUrunId, dkVerilenMiktar, dkSoforIade, dkHesap, dkSubeKodu, dkDepo) VALUES('20260105070000', @u, 40, 5, 1, 'FU', 'D1')", P("@u", SqlDbType.BigInt, urun));
            c.Kaydet("TEZGAH_TOPLAM_GUNCELLE", new SqlParameter[] {
                P("@TARIH", SqlDbType.DateTime, new DateTime(2026, 1, 5, 15, 0, 0)), P("@POSKASA", SqlDbType.VarChar, "K1"), P("@KASIYERID", SqlDbType.BigInt, 1L),
                P("@TIPI", SqlDbType.VarChar, "Tezgah"), P("@URUNID", SqlDbType.BigInt, urun), P("@BIRIM", SqlDbType.VarChar, "ADET"), P("@MIKTAR", SqlDbType.Decimal, 7m),
                P("@FIYAT", SqlDbType.Decimal, 5m), P("@TUTAR", SqlDbType.Decimal, 35m), P("@SUBEKODU", SqlDbType.VarChar, "FU"), P("@DEPOKODU", SqlDbType.VarChar, "D1"),
                P("@BAGLANTI", SqlDbType.Bit, false), P("@ARTI", SqlDbType.Bit, true) }, true);

            string[] sutunlar = { "toptan", "iade", "disariya", "disaridan", "subeye", "depoya", "subeden", "depodan", "aracaYuklenen", "aractanIade", "soforAcigi", "tezgahSatis", "tezgahSatisTutari", "uretimTezgah" };
            var tetik = new System.Collections.Generic.Dictionary<string, decimal>();
            foreach (string s in sutunlar) tetik[s] = Sutun(c, satir, s);
            Assert.Equal(30m, tetik["toptan"]);
            Assert.Equal(12m + 2m, tetik["disaridan"]);
            Assert.Equal(9m, tetik["depodan"]);
            Assert.Equal(7m, tetik["tezgahSatis"]);

            // FrUretim.tezgahDuzelt recounts the breakdown from the movements, tezgahGuncelle2 the counter stock from the breakdown
            // (cleared first, so that the day's row and movements must be found again by FrUretim's own day)
            Calistir(c, "UPDATE frGunlukUretim SET " + string.Join(" = 0, ", sutunlar) + " = 0" + " WHERE uretimID = @s", P("@s", SqlDbType.BigInt, satir));
            new FrUretim().tezgahDuzelt();
            new FrUretim().tezgahGuncelle2(true);
            foreach (string s in sutunlar)
                Assert.True(tetik[s] == Sutun(c, satir, s), s + ": " + tetik[s] + " by the triggers, " + Sutun(c, satir, s) + " by FrUretim");
        }

        [SchemaFact]
        public void ATransferLeavesTheSourceDepotAndReachesTheTargetWhenAccepted()
        {
            var c = Ac();
            {
                long urun = Urun(c, "Pogaca", "ADET");
                long kaynak = Cizelge(c, urun, "TA", "D1");
                long hedef = Cizelge(c, urun, "TB", "D2");
                // SubelerArasi/frmSubeListesi.cs:182 (a transfer to another branch, not yet accepted)
                Calistir(c, "INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefID) VALUES(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @kabulOnay, 'Transfer', @kaynakTarih, @hedefTarih, @kaynakSube, @kaynakDepo, @hedefSube, @hedefDepo, @kaynakKullanici, @hedefID)",
                    P("@servisNo", SqlDbType.Int, 1), P("@urunMalzeme", SqlDbType.VarChar, "U"), P("@urunMalzemeID", SqlDbType.BigInt, urun), P("@miktar", SqlDbType.Decimal, 15m),
                    P("@kabulOnay", SqlDbType.Bit, false), P("@kaynakTarih", SqlDbType.DateTime, new DateTime(2026, 1, 5, 11, 0, 0)), P("@hedefTarih", SqlDbType.DateTime, DBNull.Value),
                    P("@kaynakSube", SqlDbType.VarChar, "TA"), P("@kaynakDepo", SqlDbType.VarChar, "D1"), P("@hedefSube", SqlDbType.VarChar, "TB"), P("@hedefDepo", SqlDbType.VarChar, "D2"),
                    P("@kaynakKullanici", SqlDbType.VarChar, "ali"), P("@hedefKullanici", SqlDbType.VarChar, DBNull.Value), P("@hedefID", SqlDbType.BigInt, 0L));
                Assert.Equal(15m, Sutun(c, kaynak, "subeye"));
                Assert.Equal(85m, Sutun(c, kaynak, "uretimTezgah"));
                Assert.Equal(0m, Sutun(c, hedef, "subeden"));
                // frmSubeTransferKabul.cs:170 (the target branch accepts it)
                Calistir(c, "UPDATE frSubeTransfer SET kabulOnay = 1 WHERE ID = @ID", P("@ID", SqlDbType.BigInt, Convert.ToInt64(Deger(c, "SELECT MAX(ID) FROM frSubeTransfer"))));
                Assert.Equal(15m, Sutun(c, hedef, "subeden"));
                Assert.Equal(115m, Sutun(c, hedef, "uretimTezgah"));
                Assert.Equal(15m, Sutun(c, kaynak, "subeye"));
            }
        }

        [SchemaFact]
        public void GoodsReceivedOnANoteOrAnInvoiceComeIntoTheDepot()
        {
            var c = Ac();
            {
                long un = Urun(c, "Tam un", "KG");
                long satir = Cizelge(c, un, "GA", "DG");
                // an incoming dispatch note of 250 kg and 500 g (typed FKMGelenIrsaliye rows; FrUretim.cs:175 reads them)
                long irsaliye = Convert.ToInt64(Deger(c, "INSERT INTO frGelenIrsaliye(firmaID, irsaliyeTarihi) VALUES(1, '2026-01-05') SELECT MAX(ID) FROM frGelenIrsaliye"));
                Calistir(c, "INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, depo, birim, miktar) VALUES(@id, @un, 'DG', @kg, 250)",
                    P("@id", SqlDbType.BigInt, irsaliye), P("@un", SqlDbType.BigInt, un), P("@kg", SqlDbType.BigInt, Birim(c, "KG")));
                Calistir(c, "INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, depo, birim, miktar) VALUES(@id, @un, 'DG', @gr, 500)",
                    P("@id", SqlDbType.BigInt, irsaliye), P("@un", SqlDbType.BigInt, un), P("@gr", SqlDbType.BigInt, Birim(c, "GR")));
                Assert.Equal(250.5m, Sutun(c, satir, "disaridan"));
                // SatisSevkiyatTransfer/frmDokunmatikSevkiyat.FaturaVeTahsilat.cs:106,138 (a purchase invoice of 40 kg without a note)
                long fatura = Convert.ToInt64(Deger(c, "INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, faturaTarihi, fatureSeri, faturaNo, aciklama, iade) VALUES(@firmaID, @firmaUnvan, @faturaTarihi, @faturaSeri, @faturaNo, @aciklama, 0) SELECT MAX(ID) FROM frGelenFaturaHeader",
                    P("@firmaID", SqlDbType.BigInt, 1L), P("@firmaUnvan", SqlDbType.VarChar, "Degirmen"), P("@faturaTarihi", SqlDbType.DateTime, new DateTime(2026, 1, 5)),
                    P("@faturaSeri", SqlDbType.VarChar, "A"), P("@faturaNo", SqlDbType.Int, 7), P("@aciklama", SqlDbType.VarChar, "")));
                Calistir(c, "INSERT INTO frGelenFaturaDetay(gelenFaturaID, iade, malzemeID, depo, icerik, adet, birim, birimFiyat, tutar, kdvDahil, kdvOrani, kdvTutari, kdvliTutar, iskOrani, iskTutari, iskliTutar) VALUES(@gelenFaturaID, 0, @malzemeID, @depo, @icerik, @adet, @birim, @birimFiyat, @tutar, @kdvDahil, @kdvOrani, @kdvTutari, @kdvliTutar, @iskOrani, @iskTutari, @iskliTutar)",
                    P("@gelenFaturaID", SqlDbType.BigInt, fatura), P("@malzemeID", SqlDbType.BigInt, un), P("@depo", SqlDbType.VarChar, "DG"), P("@icerik", SqlDbType.VarChar, "Tam un"),
                    P("@adet", SqlDbType.Decimal, 40m), P("@birim", SqlDbType.BigInt, Birim(c, "KG")), P("@birimFiyat", SqlDbType.Decimal, 10m), P("@tutar", SqlDbType.Decimal, 400m),
                    P("@kdvDahil", SqlDbType.Bit, false), P("@kdvOrani", SqlDbType.Decimal, 1m), P("@kdvTutari", SqlDbType.Decimal, 4m), P("@kdvliTutar", SqlDbType.Decimal, 404m),
                    P("@iskOrani", SqlDbType.Decimal, 0m), P("@iskTutari", SqlDbType.Decimal, 0m), P("@iskliTutar", SqlDbType.Decimal, 400m));
                Assert.Equal(290.5m, Sutun(c, satir, "disaridan"));
                Assert.Equal(390.5m, Sutun(c, satir, "uretimTezgah"));
                // a returned line of the invoice goes out
                Calistir(c, "UPDATE frGelenFaturaDetay SET iade = 1 WHERE gelenFaturaID = @id", P("@id", SqlDbType.BigInt, fatura));
                Assert.Equal(250.5m, Sutun(c, satir, "disaridan"));
                Assert.Equal(40m, Sutun(c, satir, "disariya"));
            }
        }

        [SchemaFact]
        public void TheDriversControlSheetMovesTheVehicleColumns()
        {
            var c = Ac();
            {
                long urun = Urun(c, "Corek", "ADET");
                long satir = Cizelge(c, urun, "DA", "D1");
                // clsSatislar.cs:186 (one product line of a driver's day)
                Calistir(c, "insert into frDagitimBirimiKontrol (dkTarih,dkServisNo,dkDagitimBirimiId,dkDagitimBirimi,dkUrunId,\r\ndkUrun,dkVerilenMiktar,dkSoforIade,dkHesap,dkStatu, dkSubeKodu, dkDepo, dkVerilenKasa, dkAlinanKasa)\r\n" +
                    "values(@dkTarih,@dkServisNo,@dkDagitimBirimiId,@dkDagitimBirimi,@dkUrunId,\r\n@dkUrun,@dkVerilenMiktar,@dkSoforIade,@dkHesap,@dkStatu, @dkSubeKodu, @dkDepo, @dkVerilenKasa, @dkAlinanKasa)",
                    P("@dkTarih", SqlDbType.VarChar, "20260105070000"), P("@dkServisNo", SqlDbType.VarChar, "1"), P("@dkDagitimBirimiId", SqlDbType.VarChar, "3"),
                    P("@dkDagitimBirimi", SqlDbType.VarChar, "ARAC 1"), P("@dkUrunId", SqlDbType.BigInt, urun), P("@dkUrun", SqlDbType.VarChar, "Corek"),
                    P("@dkVerilenMiktar", SqlDbType.Decimal, 50m), P("@dkSoforIade", SqlDbType.Decimal, 6m), P("@dkHesap", SqlDbType.Decimal, 2m),
                    P("@dkStatu", SqlDbType.VarChar, "A"), P("@dkSubeKodu", SqlDbType.VarChar, "DA"), P("@dkDepo", SqlDbType.VarChar, "D1"),
                    P("@dkVerilenKasa", SqlDbType.Decimal, 0m), P("@dkAlinanKasa", SqlDbType.Decimal, 0m));
                Assert.Equal(50m, Sutun(c, satir, "aracaYuklenen"));
                Assert.Equal(6m, Sutun(c, satir, "aractanIade"));
                Assert.Equal(2m, Sutun(c, satir, "soforAcigi"));
                Assert.Equal(98m, Sutun(c, satir, "uretimTezgah"));
            }
        }

        [SchemaFact]
        public void ACounterSaleLineKeepsTheDailyTotalsTheSheetAndTheTable()
        {
            var c = Ac();
            {
                long urun = Urun(c, "Pasta", "ADET");
                long satir = Cizelge(c, urun, "KS", "D1");
                long masa = Convert.ToInt64(Deger(c, "INSERT INTO frMasa(salonID, aciklama) VALUES(1, 'Masa 1') SELECT MAX(ID) FROM frMasa"));
                Func<long, decimal, bool, decimal, DataTable> ekle = (id, miktar, yeni, fiyat) => Tablo(c, "URUN_EKLE", CommandType.StoredProcedure,
                    // Kiosk/KioskTezgahSatis.UrunEkleme.cs:242 (a line of a table's receipt)
                    P("@TIPI", SqlDbType.VarChar, "Masa"), P("@ID", SqlDbType.BigInt, id), P("@URUNID", SqlDbType.BigInt, urun), P("@URUNADI", SqlDbType.VarChar, "Pasta"),
                    P("@BIRIM", SqlDbType.VarChar, "ADET"), P("@MIKTAR", SqlDbType.Decimal, miktar), P("@DARA", SqlDbType.Decimal, 0m), P("@FIYAT", SqlDbType.Decimal, fiyat),
                    P("@ISKORANI", SqlDbType.Decimal, 10m), P("@FISTARIHI", SqlDbType.DateTime, new DateTime(2026, 1, 5, 19, 0, 0)), P("@FISID", SqlDbType.BigInt, 0L),
                    P("@MASAID", SqlDbType.BigInt, masa), P("@SANDALYE", SqlDbType.Int, 0), P("@KASIYERID", SqlDbType.BigInt, 1L), P("@GARSONID", SqlDbType.BigInt, 2L),
                    P("@POSKASA", SqlDbType.VarChar, "K1"), P("@SUBEKODU", SqlDbType.VarChar, "KS"), P("@DEPO", SqlDbType.VarChar, "D1"), P("@YENI", SqlDbType.Bit, yeni),
                    P("@BAGLANTI", SqlDbType.Bit, false), P("@ILAVE", SqlDbType.Decimal, 0m));
                DataTable dt = ekle(0, 3m, true, 20m);
                long id1 = Convert.ToInt64(dt.Rows[0][0]);
                long fis = Convert.ToInt64(dt.Rows[0][2]);
                Assert.Equal(3m, Convert.ToDecimal(dt.Rows[0][1]));
                Assert.True(fis > 0);
                Assert.Equal(54m, Convert.ToDecimal(Deger(c, "SELECT tutar FROM frTezgahSatis WHERE ID = " + id1)));
                // Kiosk/KioskTezgahSatis.YazdirmaVeIskonto.cs:364: the line is rewritten with a new quantity
                ekle(id1, 5m, false, 20m);
                Assert.Equal(1, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frTezgahSatis WHERE fisID = " + fis)));
                Assert.Equal(5m, Convert.ToDecimal(Deger(c, "SELECT miktar FROM frTezgahSatisToplam WHERE urunID = " + urun)));
                Assert.Equal(90m, Convert.ToDecimal(Deger(c, "SELECT tutar FROM frTezgahSatisToplam WHERE urunID = " + urun)));
                Assert.Equal(5m, Sutun(c, satir, "tezgahSatis"));
                Assert.Equal(95m, Sutun(c, satir, "uretimTezgah"));
                // Kiosk/KioskTezgahSatis.UrunEkleme.cs:546: the table shows its receipt and open amount
                Action<long> masaGuncelle = f => c.Kaydet("MASA_GUNCELLE", new SqlParameter[] { P("@MASAID", SqlDbType.BigInt, masa),
                    P("@GARSONID", SqlDbType.BigInt, 2L), P("@FISID", SqlDbType.BigInt, f), P("@ISLEMTARIHI", SqlDbType.DateTime, new DateTime(2026, 1, 5, 19, 0, 0)) }, true);
                masaGuncelle(fis);
                DataTable m = Tablo(c, "SELECT fisID, garsonID, tutar FROM frMasa WHERE ID = " + masa, CommandType.Text);
                Assert.Equal(fis, Convert.ToInt64(m.Rows[0]["fisID"]));
                Assert.Equal(90m, Convert.ToDecimal(m.Rows[0]["tutar"]));
                // Kiosk/KioskTezgahSatis.UrunEkleme.cs:516 then :540: the line is deleted, its totals taken back, the table freed (KioskTezgahSatis.YazdirmaVeIskonto.cs:470)
                c.Kaydet("TEZGAH_TOPLAM_GUNCELLE", new SqlParameter[] {
                    P("@TARIH", SqlDbType.DateTime, new DateTime(2026, 1, 5)), P("@POSKASA", SqlDbType.VarChar, "K1"), P("@KASIYERID", SqlDbType.BigInt, 1L),
                    P("@TIPI", SqlDbType.VarChar, "Masa"), P("@URUNID", SqlDbType.BigInt, urun), P("@BIRIM", SqlDbType.VarChar, "ADET"), P("@MIKTAR", SqlDbType.Decimal, 5m),
                    P("@FIYAT", SqlDbType.Decimal, 20m), P("@TUTAR", SqlDbType.Decimal, 90m), P("@SUBEKODU", SqlDbType.VarChar, "KS"), P("@DEPOKODU", SqlDbType.VarChar, "D1"),
                    P("@BAGLANTI", SqlDbType.Bit, false), P("@ARTI", SqlDbType.Bit, 0) }, true);
                Calistir(c, "DELETE FROM frTezgahSatis WHERE ID = " + id1 + " AND iptal = 0");
                masaGuncelle(0);
                Assert.Equal(0m, Sutun(c, satir, "tezgahSatis"));
                Assert.Equal(100m, Sutun(c, satir, "uretimTezgah"));
                Assert.Equal(0L, Convert.ToInt64(Deger(c, "SELECT fisID FROM frMasa WHERE ID = " + masa)));
            }
        }

        [SchemaFact]
        public void ADailyCounterSaleLineGoesToTheDayTableWithoutTheTotals()
        {
            var c = Ac();
            long urun = Urun(c, "Kek", "ADET");
            // Kiosk/KioskTezgahSatis.UrunEkleme.cs:242 with gunluk set (URUN_EKLE_GUNLUK), for a receipt number already taken
            DataTable dt = Tablo(c, "URUN_EKLE_GUNLUK", CommandType.StoredProcedure,
                P("@TIPI", SqlDbType.VarChar, "Tezgah"), P("@ID", SqlDbType.BigInt, -1L), P("@URUNID", SqlDbType.BigInt, urun), P("@URUNADI", SqlDbType.VarChar, "Kek"),
                P("@BIRIM", SqlDbType.VarChar, "ADET"), P("@MIKTAR", SqlDbType.Decimal, 2m), P("@DARA", SqlDbType.Decimal, 0m), P("@FIYAT", SqlDbType.Decimal, 15m),
                P("@ISKORANI", SqlDbType.Decimal, 0m), P("@FISTARIHI", SqlDbType.DateTime, new DateTime(2026, 1, 6, 9, 0, 0)), P("@FISID", SqlDbType.BigInt, 880L),
                P("@MASAID", SqlDbType.BigInt, 0L), P("@SANDALYE", SqlDbType.Int, 0), P("@KASIYERID", SqlDbType.BigInt, 1L), P("@GARSONID", SqlDbType.BigInt, 0L),
                P("@POSKASA", SqlDbType.VarChar, "K1"), P("@SUBEKODU", SqlDbType.VarChar, "GS"), P("@DEPO", SqlDbType.VarChar, "D1"), P("@YENI", SqlDbType.Bit, true),
                P("@BAGLANTI", SqlDbType.Bit, false), P("@ILAVE", SqlDbType.Decimal, 0m));
            Assert.Equal(880L, Convert.ToInt64(dt.Rows[0][2]));
            Assert.Equal(2m, Convert.ToDecimal(dt.Rows[0][1]));
            Assert.Equal(30m, Convert.ToDecimal(Deger(c, "SELECT tutar FROM frGunlukTezgahSatis WHERE ID = " + Convert.ToInt64(dt.Rows[0][0]))));
            // the till reports filter kasa with the till code
            Assert.Equal("K1", Deger(c, "SELECT kasa FROM frGunlukTezgahSatis WHERE ID = " + Convert.ToInt64(dt.Rows[0][0])).ToString());
            Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frTezgahSatisToplam WHERE urunID = " + urun)));
        }

        [SchemaFact]
        public void TheUnpaidRestOfAReceiptIsBookedAsCash()
        {
            var c = Ac();
            Calistir(c, "INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, urunID, miktar, birimFiyat, tutar, subeKodu) VALUES(881, '2026-01-06 09:30', 1, 2, 15, 30, 'GS')");
            // Kiosk/KioskTezgahSatis.UrunEkleme.cs:368: 10 paid by card first
            Calistir(c, "INSERT INTO frTezgahPara(fisID, sandalye, siraNo, tipi, aciklama, miktar, subeKodu) VALUES(881, 0, 1, 1, 'Kredi Kartı', 10, 'GS')");
            // the depot screen's own data class on the "ender" connection: SaveTezgah runs sp_tezgahParaAdd, TezgahPara counts the cash rows
            DorneNo.Properties.Settings.Default.enderConn = SchemaDb.Baglanti(VT);
            Genel.SubeKodu = "GS";
            var db = new DorneNo.lorsanorDepoDb();
            db.SaveTezgah(new DorneNo.lorsanorDepoInf { khSubeKodu = "GS", tezgahSatisFisID = 881 });
            Assert.Equal(1, db.TezgahPara(881));
            Assert.Equal(20m, Convert.ToDecimal(Deger(c, "SELECT miktar FROM frTezgahPara WHERE fisID = 881 AND aciklama = 'Nakit'")));
        }

        [SchemaFact]
        public void SavingAProductionRowRecountsItsCounterStock()
        {
            var c = Ac();
            {
                long urun = Urun(c, "Baklava", "ADET");
                long dun = Cizelge(c, urun, "UT", "D1", "20260104080000");
                Calistir(c, "UPDATE frGunlukUretim SET uretimEldeKalan = 7 WHERE uretimID = " + dun);
                long satir = Cizelge(c, urun, "UT", "D1");
                Calistir(c, "UPDATE frGunlukUretim SET toptan = 20, subeden = 3 WHERE uretimID = " + satir);
                // frmUretimYeni.cs:270 (the grid row saved, then the counter recounted)
                Calistir(c, "UPDATE frGunlukUretim SET    uretimMiktari = @uretimMiktari,    uretimBayat = @uretimBayat,    uretimPersonel = @uretimPersonel,    uretimBedelsiz = @uretimBedelsiz,    uretimFire = @uretimFire,    uretimEldeKalan = @uretimEldeKalan,    uretimTezgah = @uretimTezgah WHERE uretimID = @Original_uretimID EXEC URETIM_TEZGAH_GUNCELLE @Original_uretimID ",
                    P("@uretimMiktari", SqlDbType.Decimal, 60m), P("@uretimBayat", SqlDbType.Decimal, 0m), P("@uretimPersonel", SqlDbType.Decimal, 2m),
                    P("@uretimBedelsiz", SqlDbType.Decimal, 1m), P("@uretimFire", SqlDbType.Decimal, 4m), P("@uretimEldeKalan", SqlDbType.Decimal, 5m),
                    P("@uretimTezgah", SqlDbType.Decimal, 0m), P("@Original_uretimID", SqlDbType.BigInt, satir));
                // 60 made + 7 left yesterday + 3 from a branch - (2 staff + 1 free + 4 waste + 5 left + 20 wholesale)
                Assert.Equal(38m, Sutun(c, satir, "uretimTezgah"));
            }
        }

        [SchemaFact]
        public void AnAttendanceRowIsPaidForItsNormalHoursAndOvertime()
        {
            var c = Ac();
            {
                long aylik = Convert.ToInt64(Deger(c, "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('maasTipi', 'Aylık') SELECT MAX(sabitID) FROM frSabitler"));
                long vardiya = Convert.ToInt64(Deger(c, "INSERT INTO frVardiya(aciklama, calismaSaati) VALUES('Gunduz', 8) SELECT MAX(ID) FROM frVardiya"));
                long personel = Convert.ToInt64(Deger(c, "INSERT INTO frPersonel(adi, soyadi, maas, maasTipiID, fazlaMesaiOrani, vardiya, subeKodu) VALUES('Ayse', 'Kaya', 24000, @tip, 1.5, @v, 'PH') SELECT MAX(personel_ID) FROM frPersonel",
                    P("@tip", SqlDbType.BigInt, aylik), P("@v", SqlDbType.Int, (int)vardiya)));
                long id = Convert.ToInt64(Deger(c, "INSERT INTO frPuantaj(personelID, tarih, giris, cikis, vardiya, MAAS, MAASTIPI) VALUES(@p, '2026-03-02', '2026-03-02 08:00', '2026-03-02 18:00', @v, 24000, @tip) SELECT MAX(ID) FROM frPuantaj",
                    P("@p", SqlDbType.BigInt, personel), P("@v", SqlDbType.Int, (int)vardiya), P("@tip", SqlDbType.Int, (int)aylik)));
                // PersonelIslemleri/frmHakedis.OdemeVePuantaj.cs:270
                Calistir(c, "EXEC PUANTAJ_HESAPLA @id", P("@id", SqlDbType.Int, (int)id));
                DataTable dt = Tablo(c, "SELECT geldiGelmedi, NC, FM, NCT, FMT FROM frPuantaj WHERE ID = " + id, CommandType.Text);
                // 10 hours on an 8-hour shift; 24000 a month is 100 an hour
                Assert.True(Convert.ToBoolean(dt.Rows[0]["geldiGelmedi"]));
                Assert.Equal(8m, Convert.ToDecimal(dt.Rows[0]["NC"]));
                Assert.Equal(2m, Convert.ToDecimal(dt.Rows[0]["FM"]));
                Assert.Equal(800m, Convert.ToDecimal(dt.Rows[0]["NCT"]));
                Assert.Equal(300m, Convert.ToDecimal(dt.Rows[0]["FMT"]));
                // 004_SolviRo/src/DevirFonksiyonlari.cs:224 sums them for the pay sheet
                Assert.Equal(1100m, Convert.ToDecimal(Deger(c, "SELECT ISNULL(SUM(ISNULL(NCT, 0)), 0) + ISNULL(SUM(ISNULL(FMT, 0)), 0) FROM frPuantaj WHERE personelID = " + personel)));
            }
        }

        [SchemaFact]
        public void ADepotCountListsTheStockAndKeepsTheCountedQuantities()
        {
            var c = Ac();
            long urun = Urun(c, "Sayim urunu", "ADET");
            long satir = Cizelge(c, urun, "SC", "DS", "20260107080000");
            Calistir(c, "UPDATE frGunlukUretim SET uretimMiktari = 40 WHERE uretimID = " + satir);
            var gun = new DateTime(2026, 1, 7);
            // the depot screen's own data class (lorsanorDepoDb.cs) on the "ender" connection
            DorneNo.Properties.Settings.Default.enderConn = SchemaDb.Baglanti(VT);
            var db = new DorneNo.lorsanorDepoDb();
            // GetDoldur: sp_DepoUrunListe, the depot's product list up to the count day
            DataRow[] r = db.GetDoldur("DS", gun, "ali", "SC", "U").Select("urunMalzemeID = " + urun);
            Assert.Single(r);
            Assert.Equal(40m, Convert.ToDecimal(r[0]["stok"]));
            int stokID = Convert.ToInt32(r[0]["ID"]);
            // Update: sp_DepoSayimUpdate with 37 counted, read back by BindDoldur
            db.Update(new DorneNo.lorsanorDepoInf { ID = stokID, sayimTarihi = gun, sayimDepo = "DS", urunMalzeme = "U", sayimFarki = 3, sayimMiktar = 37, sayimKullanici = "ali" });
            Func<DataRow> oku = () => db.BindDoldur("U", "DS", gun).Select("ID = " + stokID)[0];
            Assert.Equal(37m, Convert.ToDecimal(oku()["Sayım"]));
            Assert.Equal(3m, Convert.ToDecimal(oku()["Fark"]));
            // SayimSil: sp_SayimSil removes the depot's product counts
            db.SayimSil(new DorneNo.lorsanorDepoInf { urunMalzeme = "U", sayimDepo = "DS" });
            Assert.Equal(0m, Convert.ToDecimal(oku()["Sayım"]));
            // SaveMalzemeListe: sp_DepoMalzemeListe keeps the materials' list apart; SayimDepoSil: sp_SayimDepoSil removes every count
            db.SaveMalzemeListe(new DorneNo.lorsanorDepoInf { sayimTarihi = gun, sayimDepo = "DS", subeKodu = "SC" });
            Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frDepoStokTakip WHERE urunMalzeme = 'M' AND urunMalzemeID = " + urun)));
            db.Update(new DorneNo.lorsanorDepoInf { ID = stokID, sayimTarihi = gun, sayimDepo = "DS", urunMalzeme = "U", sayimFarki = 1, sayimMiktar = 39, sayimKullanici = "ali" });
            db.SayimDepoSil(new DorneNo.lorsanorDepoInf());
            Assert.Equal(0, Convert.ToInt32(Deger(c, "SELECT COUNT(*) FROM frDepoSayimTakip")));
            Assert.Equal(0m, Convert.ToDecimal(oku()["Sayım"]));
        }

        [SchemaFact]
        public void DispatchNotesAwaitAnInvoiceAndThenShowInTheInvoiceSummary()
        {
            var c = Ac();
            {
                long bayi = Convert.ToInt64(Deger(c, "INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, vergiDairesi, vergiNumarasi) VALUES('Bayi F', 'Bayi F Ltd', 1, 1, 'Merkez', '999') SELECT MAX(ID) FROM frBayiFirinFabrika"));
                foreach (decimal tutar in new[] { 118m, 59m })
                    Calistir(c, "INSERT INTO frSevkiyat(servisTarihi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, kdvOrani, kdvTutari, toplamTutar, irsaliyeSeriNo, irsaliyeSiraNo, faturaSeriNo, faturaSiraNo, subeKodu) " +
                        "VALUES('20260108090000', @b, 'Bayi F', 1, 'Ekmek', 1, 1, 18, @kdv, @t, 'A', '55', '', '', 'FT')",
                        P("@b", SqlDbType.BigInt, bayi), P("@kdv", SqlDbType.Decimal, tutar * 18 / 118), P("@t", SqlDbType.Decimal, tutar));
                // frmSerbestFaturaGirisi.SatirlarVeIrsaliyeler.cs:463 (vwSerbestIrsaliyelerTableAdapter.FillByBayi)
                DataTable notlar = Tablo(c, "SELECT * FROM vwSerbestIrsaliyeler WHERE frBayiNo = @frBayiNo", CommandType.Text, P("@frBayiNo", SqlDbType.BigInt, bayi));
                Assert.Equal(1, notlar.Rows.Count);
                Assert.Equal(new DateTime(2026, 1, 8), Convert.ToDateTime(notlar.Rows[0]["irsaliyeTarihi"]));
                // frmSerbestFaturaGirisi.SatirlarVeIrsaliyeler.cs:485 (the ticked note is invoiced)
                Calistir(c, "UPDATE frSevkiyat SET    faturaSeriNo = @faturaSeriNo,    faturaSiraNo = @faturaSiraNo,    faturaTarihi = @faturaTarihi WHERE    irsaliyeSeriNo = @irsaliyeSeriNo AND    irsaliyeSiraNo = @irsaliyeSiraNo",
                    P("@faturaSeriNo", SqlDbType.NVarChar, "F"), P("@faturaSiraNo", SqlDbType.NVarChar, "1001"), P("@faturaTarihi", SqlDbType.DateTime, new DateTime(2026, 1, 9)),
                    P("@irsaliyeSeriNo", SqlDbType.NVarChar, "A"), P("@irsaliyeSiraNo", SqlDbType.NVarChar, "55"));
                Assert.Equal(0, Tablo(c, "SELECT * FROM vwSerbestIrsaliyeler WHERE frBayiNo = @frBayiNo", CommandType.Text, P("@frBayiNo", SqlDbType.BigInt, bayi)).Rows.Count);
                // ResmiIslemler/frmFaturaIcmali.cs:129-156 (invoice summary and its lines)
                DataTable icmal = Tablo(c, "SELECT * FROM vwFaturaICMAL WHERE ID = @id", CommandType.Text, P("@id", SqlDbType.BigInt, bayi));
                Assert.Equal(1, icmal.Rows.Count);
                Assert.Equal(177m, Convert.ToDecimal(icmal.Rows[0]["toplamYekun"]));
                Assert.Equal(150m, Convert.ToDecimal(icmal.Rows[0]["toplamTutar"]));
                DataTable kalem = Tablo(c, "SELECT * FROM vwFaturaKalemleriICMAL WHERE faturaTarihi BETWEEN @ilk AND @son AND ID = @id", CommandType.Text,
                    P("@ilk", SqlDbType.DateTime, new DateTime(2026, 1, 1)), P("@son", SqlDbType.DateTime, new DateTime(2026, 1, 31)), P("@id", SqlDbType.BigInt, bayi));
                Assert.Equal(2m, Convert.ToDecimal(kalem.Rows[0]["satisMiktari"]));
                Assert.Equal(27m, Convert.ToDecimal(kalem.Rows[0]["kdvTutari"]));
            }
        }
    }
}
