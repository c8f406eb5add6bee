using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo;
using DorneNo.SatisSevkiyatTransfer;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The shipment area's dialogs and menu forms, behind the licence check (globals as Program.Main
    // sets them after it) on a company database of SQL\FIRMA.sql through the SQL Server replacement.
    public class MenuSevkTests : IDisposable
    {
        const string VT = "MenuSevkTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT, "FIRMA.sql"); return true; });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly ClassSqlSrvBaglan c;
        readonly DateTime bugun = DateTime.Today;
        readonly string arama;

        public MenuSevkTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "MenuSevkTests";
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = c;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = bugun };
            Genel.FirmaKodu = "01";
            GlobalDegiskenler.FaturaSirket = "Sirket";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "sevk";
            GlobalDegiskenler.ParametreOku();
            GlobalDegiskenler.SoforeVerilenOtomatik = GlobalDegiskenler.MobilAracYukleme = false;
            arama = Fonksiyonlar.gettrhforsearch(bugun);
            GlobalDegiskenler.aramaTarihi = arama;
            GlobalDegiskenler.islemTarihi = Fonksiyonlar.gettrh(bugun);
            c.Kaydet("DELETE FROM frSevkiyat DELETE FROM frDagitimBirimiKontrol DELETE FROM frBakiye DELETE FROM frBayiFirinFabrika DELETE FROM frDagitimBirimleri");
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
        }

        void Sevkiyat(DateTime gun, int servis, string birim, long bayiNo, string bayi, long urunNo, string urun, decimal satis, decimal fiyat = 0,
            string sube = "S1", decimal iade = 0, decimal bayat = 0, decimal siparis = 0, decimal satis2 = 0)
        {
            c.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, satisMiktari2Birim, " +
                "iadeMiktari, bayatIadeMiktari, siparisMiktari, ondalikFiyati, kdvDurumu, kdvOrani, toplamTutar, subeKodu, servisSira, irsaliyeSeriNo, irsaliyeSiraNo, faturaSiraNo) " +
                "VALUES(@t, @s, @dbId, @db, @bNo, @b, @uNo, @u, @satis, @satis2, @iade, @bayat, @sip, @fiyat, 0, 0, @tutar, @sube, @sira, '', '', '')",
                new[] {
                    c.SetParameter("@t", SqlDbType.VarChar, Fonksiyonlar.gettrh(gun.AddHours(8))), c.SetParameter("@s", SqlDbType.Int, servis),
                    c.SetParameter("@dbId", SqlDbType.BigInt, birim == "Arac1" ? 1 : 2), c.SetParameter("@db", SqlDbType.VarChar, birim),
                    c.SetParameter("@bNo", SqlDbType.BigInt, bayiNo), c.SetParameter("@b", SqlDbType.VarChar, bayi),
                    c.SetParameter("@uNo", SqlDbType.BigInt, urunNo), c.SetParameter("@u", SqlDbType.VarChar, urun),
                    c.SetParameter("@satis", SqlDbType.Decimal, satis), c.SetParameter("@satis2", SqlDbType.Decimal, satis2),
                    c.SetParameter("@iade", SqlDbType.Decimal, iade), c.SetParameter("@bayat", SqlDbType.Decimal, bayat),
                    c.SetParameter("@sip", SqlDbType.Decimal, siparis), c.SetParameter("@fiyat", SqlDbType.Decimal, fiyat),
                    c.SetParameter("@tutar", SqlDbType.Decimal, satis * fiyat), c.SetParameter("@sube", SqlDbType.VarChar, sube),
                    c.SetParameter("@sira", SqlDbType.Int, (int)bayiNo) });
        }

        static DataTable Tablo(Form f)
        {
            return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
        }

        // Runs a job; each message box it shows is answered with its default button (Yes / OK) and
        // its text kept.
        static List<string> Cevapla(Action is_)
        {
            var mesajlar = new List<string>();
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                        if (d is MesajKutusu && d.Visible)
                        {
                            mesajlar.Add(string.Join(" ", d.Controls.Cast<Control>().Select(x => x.Text)));
                            ((IButtonControl)d.AcceptButton).PerformClick();
                        }
                };
                bekci.Start();
                is_();
            }
            return mesajlar;
        }

        [Fact]
        public void TheDistributionDialogReconcilesWhatTheDriverTookWithTheRoundsSales()
        {
            Sevkiyat(bugun, 1, "Arac1", 10, "Bakkal", 100, "Ekmek", 80, iade: 3, bayat: 2);
            Sevkiyat(bugun, 1, "Arac1", 11, "Market", 100, "Ekmek", 5);
            Sevkiyat(bugun, 2, "Arac1", 11, "Market", 100, "Ekmek", 40);
            using (var f = new frmDagitim(1, "Arac1"))
            {
                f.Show();
                Application.DoEvents();
                DataRow satir = Tablo(f).Rows.Cast<DataRow>().Single();
                Assert.Equal("Ekmek", satir["dkUrun"]);
                satir["dkVerilenMiktar"] = 100m;
                satir["dkSoforIade"] = 10m;
                Alan<SimpleButton>(f, "btnKaydet").PerformClick();
            }
            // given 100, back 10, sold 85 on round 1, 3 returned and 2 stale: 10 unaccounted for
            Assert.Equal(10m, Convert.ToDecimal(c.TekDeger("SELECT dkHesap FROM frDagitimBirimiKontrol WHERE dkServisNo = '1' AND dkDagitimBirimi = 'Arac1'")));
        }

        [Fact]
        public void TheHorizontalSalesScreenListsTheRoundAndOpensTheDistributionDialogOfItsUnit()
        {
            c.Kaydet("SET IDENTITY_INSERT frDagitimBirimleri ON INSERT INTO frDagitimBirimleri(ID, dagitimBirimi, subeKodu) VALUES(1, 'Arac1', 'S1') SET IDENTITY_INSERT frDagitimBirimleri OFF");
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 6, 2m);
            Sevkiyat(bugun, 1, "Arac1", 2, "Market", 100, "Ekmek", 4, 2m);
            Sevkiyat(bugun, 2, "Arac1", 2, "Market", 100, "Ekmek", 9, 2m);
            string acilan = null;
            // as frmSevkiyat opens it for the focused unit and round
            using (var f = new frmSatisYatay("Arac1", 1, Fonksiyonlar.gettrh(bugun).Substring(0, 8)))
            using (var bekci = new Timer { Interval = 200 })
            {
                f.Show();
                Application.DoEvents();
                DataTable t = Alan<DorneNo.SatisSevkiyatTransfer.YataySevkiyatDataSet>(f, "yataySevkiyatDataSet1").Tables["yataySatis"];
                Assert.Equal("Bakkal 6 Market 4 ", string.Concat(t.Rows.Cast<DataRow>().Select(r => r["firinBayi"] + " " + Convert.ToDecimal(r["satis0000000100"]).ToString("0") + " ")));
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                        if (d is frmDagitim) { acilan = d.Text + " " + Tablo(d).Rows.Count; d.Close(); }
                        else if (d is MesajKutusu) { acilan = "message box"; d.Close(); }
                };
                bekci.Start();
                typeof(frmSatisYatay).GetMethod("barButtonItem5_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            }
            Assert.Equal("Dağıtım Kontrolü - Arac1 / 1. Servis 1", acilan);
        }

        [Fact]
        public void TheServiceBooksListWhatEachDealerOnTheRouteGets()
        {
            c.Kaydet("SET IDENTITY_INSERT frDagitimBirimleri ON INSERT INTO frDagitimBirimleri(ID, dagitimBirimi, subeKodu) VALUES(1, 'Arac1', 'S1') SET IDENTITY_INSERT frDagitimBirimleri OFF");
            Sevkiyat(bugun, 1, "Arac1", 2, "Market", 100, "Ekmek", 5, 2m);
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 101, "Simit", 7, 3m);
            Sevkiyat(bugun, 2, "Arac1", 1, "Bakkal", 101, "Simit", 4, 3m);
            Sevkiyat(bugun, 1, "Arac2", 3, "Kantin", 100, "Ekmek", 9, 2m);
            Sevkiyat(bugun.AddDays(-1), 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 6, 2m);

            using (var f = new DorneNo.FKMRapor.frmServisDefteri(1) { DagitimBirimiId = 1, DagitimBirimiAdi = "Arac1" })
            {
                f.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Bakkal Simit 7 21", "Market Ekmek 5 10" },
                    Tablo(f).Rows.Cast<DataRow>().Select(r => r["frBayiAdi"] + " " + r["urunAdi"] + " " + Convert.ToDecimal(r["satisMiktari"]).ToString("0") + " " + Convert.ToDecimal(r["toplamTutar"]).ToString("0")));
            }
            // the horizontal book takes every round of the day, a column per product
            using (var f = new DorneNo.FKMRapor.frmServisDefteriYatay { DagitimBirimiId = 1, DagitimBirimiAdi = "Arac1" })
            {
                f.Show();
                Application.DoEvents();
                DataTable t = Tablo(f);
                Assert.Equal(new[] { "Bayi", "Simit", "Ekmek", "Tutar" }.OrderBy(x => x), t.Columns.Cast<DataColumn>().Select(x => x.ColumnName).OrderBy(x => x));
                Assert.Equal(new[] { "Bakkal 11  33", "Market  5 10" },
                    t.Rows.Cast<DataRow>().Select(r => r["Bayi"] + " " + (r["Simit"] is DBNull ? "" : Convert.ToDecimal(r["Simit"]).ToString("0")) + " " +
                        (r["Ekmek"] is DBNull ? "" : Convert.ToDecimal(r["Ekmek"]).ToString("0")) + " " + Convert.ToDecimal(r["Tutar"]).ToString("0")));
            }
        }

        [Fact]
        public void TheShipmentReportsTotalTheDaysProductsByRoundUnitAndBranch()
        {
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 5, satis2: 1);
            Sevkiyat(bugun, 1, "Arac1", 2, "Market", 100, "Ekmek", 7, satis2: 2);
            Sevkiyat(bugun, 2, "Arac1", 2, "Market", 100, "Ekmek", 4);
            Sevkiyat(bugun, 1, "Arac2", 3, "Kantin", 101, "Simit", 9, satis2: 3);
            Sevkiyat(bugun, 1, "Arac2", 4, "Okul", 101, "Simit", 1, sube: "S2", satis2: 5);

            Func<DevExpress.XtraReports.UI.XtraReport, string[]> satirlar = r =>
            {
                r.CreateDocument();
                return ((DataTable)r.DataSource).Rows.Cast<DataRow>().Select(x => string.Join(" ", x.ItemArray.Select(v => v is decimal d ? d.ToString("0") : v.ToString()))).ToArray();
            };
            Assert.Equal(new[] { "Ekmek 12" }, satirlar(new DorneNo.SatisSevkiyatTransfer.SevkiyatRaporu(arama, 1, "Arac1", false)));
            Assert.Equal(new[] { "Ekmek 16", "Simit 9" }, satirlar(new SevkiyatRaporu(arama, 0, "", false)));
            Assert.Equal(new[] { "Arac1 Ekmek 3", "Arac2 Simit 8" }, satirlar(new SevkiyatRaporuDagitimBirimleri2Birim(arama, 1, true)));
        }

        [Fact]
        public void WaybillsAreNumberedPrintedHandedToTheSenderAndRenumbered()
        {
            c.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'irsaliye' INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'A', '7')");
            string dosya = Path.Combine(Path.GetTempPath(), "sevk-irsaliye.txt");
            File.Delete(dosya);
            using (var f = new YaziciSecForm())
            {
                f.Show();
                Yazicilar(f, null, dosya);
            }
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 5, 2m);
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 101, "Simit", 3, 1m);
            Sevkiyat(bugun, 1, "Arac1", 2, "Market", 100, "Ekmek", 4, 2m);
            Sevkiyat(bugun, 1, "Arac2", 3, "Kantin", 100, "Ekmek", 9, 2m);

            string[,] liste = DorneNo.Class.NewFaturaGoster.IrsaliyeYazdir("Arac1", "", "", 1, true, "", "", bugun, İrsaliyeTipi.Dagitim, false, false, false, "");
            Assert.Equal(new[,] { { "A", "7" }, { "A", "8" } }, liste);
            Assert.Equal("A7 A7 A8 ", string.Concat(c.dtVeriGoster("SELECT irsaliyeSeriNo + irsaliyeSiraNo + ' ' AS n FROM frSevkiyat WHERE DagitimBirimiAdi = 'Arac1' ORDER BY Servis_ID").Rows.Cast<DataRow>().Select(r => r["n"])));
            Assert.Contains("Simit", File.ReadAllText(dosya, System.Text.Encoding.GetEncoding(1254)));

            // the market's waybill corrected to A70 on the waybill-update screen
            using (var f = new frmIrsaliyeleriGuncelleForm(bugun, bugun, "Arac1", "", "", false))
            {
                DataTable t = Tablo(f);
                Assert.Equal(2, t.Rows.Count);
                t.Rows.Cast<DataRow>().Single(r => r["irsaliyeSiraNo"].ToString() == "8")["yeniSiraNo"] = "70";
                f.Show();
                Alan<SimpleButton>(f, "btnKaydet").PerformClick();
            }
            Assert.Equal("A7 A7 A70 ", string.Concat(c.dtVeriGoster("SELECT irsaliyeSeriNo + irsaliyeSiraNo + ' ' AS n FROM frSevkiyat WHERE DagitimBirimiAdi = 'Arac1' ORDER BY Servis_ID").Rows.Cast<DataRow>().Select(r => r["n"])));
        }

        // "Dağıtım Birimi ve Bayiye Göre Fatura Kes" again after a new delivery: the invoice cut
        // first keeps its number and is not printed again; the new line gets the next number.
        [Fact]
        public void ASecondInvoiceRunKeepsTheFirstInvoicesNumber()
        {
            c.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'fatura' INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'F', '41') " +
                "INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Bakkal', 1, 1, 'S1')");
            string dosya = Path.Combine(Path.GetTempPath(), "sevk-fatura.txt");
            using (var f = new YaziciSecForm())
            {
                f.Show();
                Yazicilar(f, dosya, null);
            }
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 5, 2m);
            using (var f = new frmFaturaKesDagitimBayi())
            {
                f.Show();
                Alan<LookUpEdit>(f, "lkBayi").EditValue = "Bakkal";
                Cevapla(() => Tikla(f, "Fatura Kes"));
                Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 101, "Simit", 3, 1m);
                File.Delete(dosya);
                Cevapla(() => Tikla(f, "Fatura Kes"));
            }
            Assert.Equal("F41 F42 ", string.Concat(c.dtVeriGoster("SELECT faturaSeriNo + faturaSiraNo + ' ' AS n FROM frSevkiyat ORDER BY Servis_ID").Rows.Cast<DataRow>().Select(r => r["n"])));
            string metin = File.ReadAllText(dosya, System.Text.Encoding.GetEncoding(1254));
            Assert.DoesNotContain("Ekmek", metin);
            // the invoice's first print carries its date
            Assert.Contains(bugun.ToString("dd.MM.yyyy"), metin);
        }

        // "Fatura Kes" to a printer that is not installed says so and numbers nothing: the line
        // keeps no invoice number and the 'fatura' counter stays where it was.
        [Fact]
        public void AFailedInvoiceRunNumbersNothing()
        {
            c.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'fatura' INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'F', '41') " +
                "INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Bakkal', 1, 1, 'S1')");
            using (var f = new YaziciSecForm())
            {
                f.Show();
                Yazicilar(f, "Ofis Yazıcısı", null, dosyaya: false);
            }
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 5, 2m);
            using (var f = new frmFaturaKesDagitimBayi())
            {
                f.Show();
                Alan<LookUpEdit>(f, "lkBayi").EditValue = "Bakkal";
                Assert.Contains(Cevapla(() => Tikla(f, "Fatura Kes")), m => m.Contains("Yüklü yazıcı bulunamadı."));
            }
            Assert.Equal("", c.TekDeger("SELECT ISNULL(faturaSiraNo, '') FROM frSevkiyat"));
            Assert.Equal("41", c.TekDeger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura'"));
        }

        [Fact]
        public void TheDealerBarcodesAreWrittenToTheFileTheBarcodeSettingsName()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "sevk-bayibarkod.txt");
            File.Delete(dosya);
            AyarlariKaydet.AyarYaz("BayiBarkodYazdirmaTipi", "0");
            AyarlariKaydet.AyarYaz("BayiBarkodTekDosya", dosya);
            AyarlariKaydet.AyarYaz("BayiBarkodAyraci", "0");
            AyarlariKaydet.AyarYaz("BayiBarkodTirnak", "1");
            long bakkal = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu, servisSira) VALUES('Bakkal', 1, 1, 'S1', 1) SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Kapali', 1, 0, 'S1'), ('Firin', 2, 1, 'S1'), ('Baska', 1, 1, 'S2')");
            using (var f = new BayiBarkodlari())
            {
                f.Show();
                Application.DoEvents();
                Alan<SimpleButton>(f, "btnGonder").PerformClick();
            }
            Assert.Equal(new[] { "\"Bakkal\",\"" + bakkal.ToString().PadLeft(5, '0') + "\"" }, File.ReadAllLines(dosya));
        }

        [Fact]
        public void OrdersEnteredOnTheOrderSheetAreKeptOnTheDaysLines()
        {
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 0);
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 101, "Simit", 0, siparis: 3);
            using (var f = new frmSevkiyatSip())
            {
                f.Show();
                Application.DoEvents();
                DataTable t = Tablo(f);
                Assert.Equal(2, t.Rows.Count);
                t.Rows.Cast<DataRow>().Single(r => r["urunAdi"].ToString() == "Ekmek")["siparisMiktari"] = 12m;
                Alan<SimpleButton>(f, "btnKaydet").PerformClick();
            }
            Assert.Equal("12 3 ", string.Concat(c.dtVeriGoster("SELECT siparisMiktari FROM frSevkiyat ORDER BY urunNO").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0") + " ")));
        }

        [Fact]
        public void TheShipmentListShowsTheDeliveriesToOneKindOfCustomer()
        {
            long bayi = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Bakkal', 1, 1, 'S1') SELECT SCOPE_IDENTITY()"));
            long pos = Convert.ToInt64(c.TekDeger("INSERT INTO frBayiFirinFabrika(firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Ahmet', 7, 1, 'S1') SELECT SCOPE_IDENTITY()"));
            Sevkiyat(bugun, 1, "Arac1", bayi, "Bakkal", 100, "Ekmek", 5, 2m);
            Sevkiyat(bugun, 1, "Arac1", pos, "Ahmet", 100, "Ekmek", 2, 2m);
            Sevkiyat(bugun, 1, "Arac1", pos, "Ahmet", 101, "Simit", 3, 1m);
            Sevkiyat(bugun.AddDays(-3), 1, "Arac1", pos, "Ahmet", 101, "Simit", 8, 1m);
            using (var f = new DorneNo.SatisSevkiyatTransfer.frmSevkiyatListesi(7))
            {
                f.Show();
                Alan<SimpleButton>(f, "btnListele").PerformClick();
                DataRow satir = Tablo(f).Rows.Cast<DataRow>().Single();
                Assert.Equal("Ahmet", satir["frBayiAdi"]);
                Assert.Equal(5m, Convert.ToDecimal(satir["satisMiktari"]));
                Assert.Equal(7m, Convert.ToDecimal(satir["toplamTutar"]));
            }
        }

        [Fact]
        public void RecalculatingShipmentsRepricesTheLinesAndMovesTheDealersBalance()
        {
            // 10 sold at 118 VAT included (18%), 2 returned; the stored amounts are stale
            Sevkiyat(bugun, 1, "Arac1", 5, "Bakkal", 100, "Ekmek", 10, iade: 2);
            c.Kaydet("UPDATE frSevkiyat SET ondalikFiyati = 118, kdvDurumu = 1, kdvOrani = 18, toplamTutar = 1000");
            List<string> mesajlar;
            using (var f = new DorneNo.Kontrol.SevkiyatYenidenHesapla())
            {
                f.Show();
                mesajlar = Cevapla(() => Alan<SimpleButton>(f, "btnHesapla").PerformClick());
            }
            Assert.Contains(mesajlar, m => m.Contains("1 sevkiyat"));
            DataRow r = c.dtVeriGoster("SELECT kdvTutari, toplamTutar, toplamIadeTutari FROM frSevkiyat").Rows[0];
            Assert.Equal(new[] { 180m, 1180m, 236m }, new[] { r[0], r[1], r[2] }.Select(x => Math.Round(Convert.ToDecimal(x), 2)));
            string ay = bugun.Month.ToString("00");
            DataRow b = c.dtVeriGoster("SELECT bPeriod" + ay + "Borc, bPeriod" + ay + "Alacak FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = 5").Rows[0];
            Assert.Equal(180m, Math.Round(Convert.ToDecimal(b[0]), 2));
            Assert.Equal(236m, Math.Round(Convert.ToDecimal(b[1]), 2));
        }

        [Fact]
        public void TheCleanupDeletesOnlyTheLinesNothingHappenedOn()
        {
            DateTime dun = bugun.AddDays(-1);
            Sevkiyat(dun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 0);
            Sevkiyat(dun, 1, "Arac1", 1, "Bakkal", 101, "Simit", 4, 1m);
            Sevkiyat(dun, 1, "Arac1", 2, "Market", 100, "Ekmek", 0, siparis: 2);
            Sevkiyat(bugun, 1, "Arac1", 2, "Market", 101, "Simit", 0);
            List<string> mesajlar;
            using (var f = new frmSevkiyatTemizleme())
            {
                f.Show();
                mesajlar = Cevapla(() => Alan<SimpleButton>(f, "btnTemizle").PerformClick());
            }
            Assert.Contains(mesajlar, m => m.Contains("1 boş sevkiyat"));
            Assert.Equal("Bakkal Simit Market Ekmek Market Simit ", string.Concat(c.dtVeriGoster("SELECT frBayiAdi + ' ' + urunAdi + ' ' AS n FROM frSevkiyat ORDER BY Servis_ID").Rows.Cast<DataRow>().Select(x => x["n"])));
        }

        // Yatay sevkiyat: a collection typed for a dealer whose stored collection is still NULL
        // (the screen shows 0) is saved on the dealer's row.
        [Fact]
        public void ACollectionTypedOnTheHorizontalSalesScreenForADealerWithNoStoredCollectionIsSaved()
        {
            c.Kaydet("SET IDENTITY_INSERT frDagitimBirimleri ON INSERT INTO frDagitimBirimleri(ID, dagitimBirimi, subeKodu) VALUES(1, 'Arac1', 'S1') SET IDENTITY_INSERT frDagitimBirimleri OFF");
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 6, 2m);
            c.Kaydet("UPDATE frSevkiyat SET tahsilatTutari = NULL");
            using (var f = new frmSatisYatay("Arac1", 1, Fonksiyonlar.gettrh(bugun).Substring(0, 8)))
            {
                f.Show();
                Application.DoEvents();
                Yaz((DevExpress.XtraGrid.Views.Grid.GridView)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").MainView, 0, "tahsilat", 5m);
            }
            Assert.Equal(5m, Convert.ToDecimal(c.TekDeger("SELECT tahsilatTutari FROM frSevkiyat")));
        }

        // Yatay sevkiyat: the dealer got the product twice in the round (3 and 2 at 2, debt 10); the
        // screen shows 5 and 7 is typed over it: the dealer has 7 of it, for 14, and owes 14.
        [Fact]
        public void ASalesQuantityTypedOverTwoDeliveriesOfTheSameProductIsKeptOnce()
        {
            c.Kaydet("SET IDENTITY_INSERT frDagitimBirimleri ON INSERT INTO frDagitimBirimleri(ID, dagitimBirimi, subeKodu) VALUES(1, 'Arac1', 'S1') SET IDENTITY_INSERT frDagitimBirimleri OFF");
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 3, 2m);
            Sevkiyat(bugun, 1, "Arac1", 1, "Bakkal", 100, "Ekmek", 2, 2m);
            new clsBakiyeIslemleriZT().BorcDonemTutarArttir("Bayi", 1, bugun.Year, bugun.Month.ToString("00"), 10m);
            using (var f = new frmSatisYatay("Arac1", 1, Fonksiyonlar.gettrh(bugun).Substring(0, 8)))
            {
                f.Show();
                Application.DoEvents();
                var v = (DevExpress.XtraGrid.Views.Grid.GridView)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").MainView;
                Assert.Equal(5m, Convert.ToDecimal(v.GetRowCellValue(0, "satis0000000100")));
                Yaz(v, 0, "satis0000000100", 7m);
                Assert.Equal(new[] { 7m, 14m, 14m }, new[] { "satisToplami", "satisTutari", "bakiye" }.Select(a => Convert.ToDecimal(v.GetRowCellValue(0, a))));
            }
            DataRow r = c.dtVeriGoster("SELECT SUM(satisMiktari), SUM(toplamTutar) FROM frSevkiyat").Rows[0];
            Assert.Equal(new[] { 7m, 14m }, new[] { Convert.ToDecimal(r[0]), Convert.ToDecimal(r[1]) });
            Assert.Equal(14m, Convert.ToDecimal(c.TekDeger("SELECT SUM(bPeriod13ToplamBorc) - SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = 1")));
        }
    }
}
