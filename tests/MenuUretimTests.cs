using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The production, personnel, depot and cost menu forms, behind the licence check (the globals
    // Program.Main sets after it) on a company database of SQL\FIRMA.sql and a master database of
    // SQL\SCRIPT.sql through the SQL Server replacement; each form is opened as its menu item or
    // caller opens it and driven through its buttons.
    public class MenuUretimTests : IDisposable
    {
        const string VT = "MenuUretimTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT + "Master", "SCRIPT.sql"); SchemaDb.Olustur(VT, "FIRMA.sql"); return true; });
        readonly ClassSqlSrvBaglan onceki = Genel.baglanti;
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        static readonly DateTime Gun = new DateTime(2026, 3, 10);

        public MenuUretimTests()
        {
            bool h = hazir.Value;
            Genel.baglanti = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT, MasterVeriTabani = VT + "Master" };
            AyarlariKaydet.ProgramAdi = "MenuUretimTests";
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "admin";
            GlobalDegiskenler.FaturaSirket = "01";
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = Gun };
        }

        public void Dispose()
        {
            if (Genel.baglanti != onceki) Genel.baglanti.Close();
            Genel.baglanti = onceki;
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
        }

        static object Deger(string sql) { return Genel.baglanti.TekDeger(sql); }
        static void Calistir(string sql) { Genel.baglanti.Kaydet(sql); }

        static long Urun(string ad, string um, decimal fiyat, string kategori = "")
        {
            return Convert.ToInt64(Genel.baglanti.TekDeger("INSERT INTO frUrun(urunAdi, urunMalzeme, birim, perakendeFiyati, kategoriKodu, rafOmru, barkodNo, aktifPasif) VALUES('" + ad + "', '" + um + "', 1, " +
                fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + kategori + "', 3, 869000001, 1) SELECT SCOPE_IDENTITY()"));
        }

        // A button clicks only on a form that shows.
        static void Tikla(Form f, string yazi)
        {
            if (!f.Visible) f.Show();
            Alti(f).OfType<SimpleButton>().Single(b => b.Text == yazi).PerformClick();
        }

        static DateEdit[] Tarihler(Form f) { return Alti(f).OfType<DateEdit>().ToArray(); }

        // The code's message boxes are closed and kept, so a job that fails ends the test.
        static List<string> Mesajlar(Action is_)
        {
            var mesajlar = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is MesajKutusu) { mesajlar.Add(string.Join(" ", Alti(f).Select(c => c.Text))); f.Close(); }
                };
                t.Start();
                is_();
            }
            return mesajlar;
        }

        // The rows a RaporFormu report's grid lists.
        static DataTable Listelenen(Form f) { return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource; }

        static List<object> Sutun(DataTable dt, string alan) { return dt.Rows.Cast<DataRow>().Select(r => r[alan]).ToList(); }

        // Production orders: the shop floor enters what was made, the order printouts and the
        // production report show the day's orders, the materials dialog hands back the order's
        // consumption and the cost printout prices the recipe.
        [SchemaFact]
        public void TheShopFloorsAmountReachesTheOrderItsPrintoutsAndTheProductionReport()
        {
            Calistir("DELETE FROM frUretimEmri; DELETE FROM frUretimEmriTuketim; DELETE FROM frUrunRecete; DELETE FROM frFiyat");
            long ekmek = Urun("Ekmek", "U", 5), un = Urun("Un", "M", 2, "HAM"), maya = Urun("Maya", "M", 10, "HAM"), kutu = Urun("Kutu", "M", 1, "AMB");
            long emir = Convert.ToInt64(Deger("INSERT INTO frUretimEmri(tarih, subeKodu, depoKodu, urunID, birim, uretilecekMiktar, uretimMiktar, uretimAgzi) VALUES('2026-03-10', 'S1', 'D1', " + ekmek + ", 'FIRIN', 100, 0, 1) SELECT SCOPE_IDENTITY()"));
            Calistir("INSERT INTO frUretimEmri(tarih, subeKodu, depoKodu, urunID, birim, uretilecekMiktar, uretimMiktar, uretimAgzi) VALUES('2026-03-11', 'S1', 'D1', " + ekmek + ", 'FIRIN', 7, 0, 1)");
            Calistir("INSERT INTO frUretimEmriTuketim(uretimEmriID, malzemeID, depo, birim, malzemeMiktari) VALUES(" + emir + ", " + un + ", 'D1', '1', 40)");
            Calistir("INSERT INTO frUrunRecete(urunID, malzemeID, uretimIcınMiktar, tuketimMiktari) VALUES(" + ekmek + ", " + un + ", 10, 4), (" + ekmek + ", " + maya + ", 10, 0.5)");
            Calistir("INSERT INTO frFiyat(urunID, subeKodu, fiyat1) VALUES(" + maya + ", 'S1', 12)");

            using (var f = new DorneNo.UretimIslemleri.frmUretimSaha())
            {
                f.Show();
                Tarihler(f)[0].EditValue = Gun;
                Tikla(f, "Listele");
                GridView v = Alan<GridView>(f, "gridSaha");
                Assert.Equal(1, v.RowCount);
                v.SetRowCellValue(0, "uretimMiktar", 96m);
            }
            Assert.Equal(96m, Convert.ToDecimal(Deger("SELECT uretimMiktar FROM frUretimEmri WHERE ID = " + emir)));

            var gunun = new DorneNo.FKMRapor.XUretimEmri(0, Gun);
            Assert.Equal(new object[] { 96m }, Sutun((DataTable)gunun.DataSource, "uretimMiktar").Select(Convert.ToDecimal).Cast<object>());
            var tek = new DorneNo.LORSANORRapor.XUretimEmri(emir, Gun);
            Assert.Equal(new object[] { "Un" }, Sutun((DataTable)tek.DataSource, "malzemeAdi"));
            var birim = new DorneNo.LORSANORRapor.XUretimEmriImalatBirimi("FIRIN", Gun.AddDays(1));
            Assert.Equal(new object[] { 7m }, Sutun((DataTable)birim.DataSource, "uretilecekMiktar").Select(Convert.ToDecimal).Cast<object>());

            using (var f = new DorneNo.FKMRapor.frmUretimRaporlari())
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun.AddDays(1);
                Tikla(f, "Listele");
                DataRow r = f.rapor.Rows.Cast<DataRow>().Single();
                Assert.Equal(107m, Convert.ToDecimal(r["uretilecek"]));
                Assert.Equal(-11m, Convert.ToDecimal(r["fark"]));
            }

            using (var f = new DorneNo.UretimIslemleri.frmMalzemeEkle { EmirID = emir, Kategori = "HAM" })
            {
                f.Show();
                Application.DoEvents();
                var secilen = f.fKMUretimEmri.frUrun.Rows.Cast<DataRow>().ToDictionary(r => r["urunAdi"].ToString(), r => Convert.ToDecimal(r["fire"]));
                Assert.Equal(new Dictionary<string, decimal> { { "Maya", 0m }, { "Un", 40m } }, secilen);
            }

            // 50 loaves: 20 of flour at the card's 2 and 2.5 of yeast at the branch's 12
            var maliyet = new DorneNo.Maliyet.xrMaliyet(ekmek, "20260310", false, true, 50m, "S1");
            Assert.Equal(70m, Sutun(maliyet.Kalemler, "tutar").Sum(Convert.ToDecimal));
        }

        // Which products a branch's depot works with, and the day's production sheet repriced to the
        // products' current prices.
        [SchemaFact]
        public void TheBranchsProductChoiceIsSavedAndTheSheetTakesTheCurrentPrices()
        {
            Calistir("DELETE FROM frSubeUrunleri; DELETE FROM frGunlukUretim; DELETE FROM frFiyat");
            long simit = Urun("Simit", "U", 3), pogaca = Urun("Poğaça", "U", 4);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + pogaca + ", 'S1', 'D1')");
            using (var f = new DorneNo.UretimIslemleri.frmSubeUrunleriniSec("U"))
            {
                DataTable urunler = Alan<DataTable>(f, "urunler");
                Assert.True((bool)urunler.Select("urunID = " + pogaca)[0]["sec"]);
                urunler.Select("urunID = " + simit)[0]["sec"] = true;
                urunler.Select("urunID = " + pogaca)[0]["sec"] = false;
                Tikla(f, "Kaydet");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(simit, Convert.ToInt64(Deger("SELECT urunID FROM frSubeUrunleri WHERE subeKodu = 'S1' AND depoKodu = 'D1'")));
            Assert.True(Convert.ToBoolean(Deger("SELECT uretim FROM frSubeUrunleri")));

            Calistir("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimDepo, subeKodu, uretimBirimFiyat) VALUES('20260310080000', " + simit + ", 'D1', 'S1', 2), ('20260310080000', " + pogaca + ", 'D1', 'S1', 4), ('20260309080000', " + simit + ", 'D1', 'S1', 2)");
            Calistir("INSERT INTO frFiyat(urunID, subeKodu, fiyat1) VALUES(" + simit + ", 'S1', 3.5)");
            using (var db = new DorneNo.UretimIslemleri.fkmIadeDb())
                Assert.Equal(1, db.Update(new DorneNo.UretimIslemleri.fkmIadeInf { subeKodu = "S1", depo = "D1", islemTarihi = Gun }));
            Assert.Equal(new[] { 2m, 3.5m, 4m }, Genel.baglanti.dtVeriGoster("SELECT uretimBirimFiyat FROM frGunlukUretim ORDER BY uretimBirimFiyat").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        // Personnel: a card saved, a shift defined, leave booked for the card's pay type, an advance
        // paid; the earnings report, the movement list and the advance slip show them; the payroll
        // screen (frmHakedis) lists the employee.
        [SchemaFact]
        public void LeaveAndAnAdvanceOfANewEmployeeReachTheEarningsAndTheMovementList()
        {
            Calistir("DELETE FROM frPersonel; DELETE FROM frPuantaj; DELETE FROM frVardiya; DELETE FROM frKasaHareketleri; DELETE FROM frSabitler WHERE SabitTipi = 'maasTipi'");
            Calistir("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('maasTipi', 'Aylık')");
            using (var f = new DorneNo.PersonelIslemleri.frmVardiya())
            {
                Tikla(f, "Yeni");
                DataTable t = Alan<DataTable>(f, "vardiyalar");
                t.Rows[0]["aciklama"] = "Gündüz";
                t.Rows[0]["calismaSaati"] = 8m;
                Tikla(f, "Kaydet");
            }
            long vardiya = Convert.ToInt64(Deger("SELECT ID FROM frVardiya WHERE aciklama = 'Gündüz' AND calismaSaati = 8"));

            using (var f = new frmPersonel(0))
            {
                f.Show();
                Alan<TextEdit>(f, "txtAdi").Text = "Ali";
                Alan<TextEdit>(f, "txtSoyadi").Text = "Kaya";
                Alan<SpinEdit>(f, "spMaas").EditValue = 30000m;
                Alan<SpinEdit>(f, "spVardiya").EditValue = (decimal)vardiya;
                Alan<DateEdit>(f, "dtGiris").EditValue = new DateTime(2026, 1, 1);
                Alan<ComboBox>(f, "cmbMaasTipi").SelectedIndex = 0;
                Tikla(f, "Kaydet");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            long ali = Convert.ToInt64(Deger("SELECT personel_ID FROM frPersonel WHERE adi = 'Ali' AND soyadi = 'Kaya' AND subeKodu = 'S1'"));

            using (var f = new DorneNo.PersonelIslemleri.frmTopluIzinVer { MaasTipi = "Aylık" })
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun.AddDays(2);
                Tikla(f, "İzin Ver");
            }
            Assert.Equal(24m, Convert.ToDecimal(Deger("SELECT SUM(NC) FROM frPuantaj WHERE geldiGelmedi = 1 AND personelID = " + ali)));

            Calistir("INSERT INTO frKasaHareketleri(khIslemTarihi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemTutari, khAciklama, khSubeKodu) VALUES('20260311120000', 'Gider', 'Personel', " + ali + ", 500, 'Avans', 'S1')");
            using (var f = new DorneNo.PersonelIslemleri.frmHakedisRaporu())
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun.AddDays(5);
                Tikla(f, "Listele");
                DataRow r = f.rapor.Rows.Cast<DataRow>().Single();
                Assert.Equal(3, Convert.ToInt32(r["gun"]));
                Assert.Equal(500m, Convert.ToDecimal(r["avans"]));
                Assert.Equal(Convert.ToDecimal(r["hakedis"]) - 500m, Convert.ToDecimal(r["kalan"]));
            }
            using (var f = new frmPersonelHareketListesi())
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun.AddDays(5);
                Tikla(f, "Listele");
                Assert.Equal(new object[] { "Ali" }, Sutun(Listelenen(f), "adi"));
            }
            var fis = new DorneNo.PersonelIslemleri.personelAvansFisi("20260311120000", (int)ali);
            Assert.Equal(new object[] { "Ali Kaya" }, Sutun((DataTable)fis.DataSource, "personel"));

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.PersonelIslemleri.frmHakedis())
                {
                    f.Show();
                    Application.DoEvents();
                    // the monthly staff
                    Alan<RadioButton>(f, "radioButton1").Checked = true;
                    // the staff grid lists the employee, the timesheet grid the focused one's days
                    var hakedis = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridHakedis");
                    Assert.Equal(new object[] { "Ali" }, Enumerable.Range(0, hakedis.RowCount).Select(i => hakedis.GetRowCellValue(i, "adi")));
                    Alan<DevExpress.XtraBars.BarEditItem>(f, "barEditItem1").EditValue = Gun;
                    Alan<DevExpress.XtraBars.BarEditItem>(f, "barEditItem2").EditValue = Gun.AddDays(2);
                    var puantaj = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                    Assert.Equal(new[] { "8 True", "8 True", "8 True" }, Enumerable.Range(0, puantaj.RowCount).Select(i => Convert.ToDecimal(puantaj.GetRowCellValue(i, "NC")).ToString("0.##") + " " + puantaj.GetRowCellValue(i, "geldiGelmedi")));
                }
            });
            Assert.Empty(mesajlar);
        }

        // Definitions: a depot (master database), the invoice series, a branch price.
        [SchemaFact]
        public void ADepotTheInvoiceSeriesAndABranchPriceAreSaved()
        {
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frDepo", null, false);
            using (var f = new frmDepoTanimlama())
            {
                Tikla(f, "Yeni");
                f.depolar.Rows[0]["depoKodu"] = "SOGUK";
                Tikla(f, "Kaydet");
            }
            Assert.Equal(new object[] { "SOGUK" }, Sutun(GlobalDegiskenler.depolar(), "depoKodu"));

            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'fatura'");
            using (var f = new DorneNo.Tanimlamalar.frmFatIrsSabitler())
            {
                Tikla(f, "Fatura Ekle");
                f.sabitler.Rows[0]["deger1"] = "ABC";
                f.sabitler.Rows[0]["deger2"] = "120";
                Tikla(f, "Kaydet");
            }
            Assert.Equal("ABC/120", Deger("SELECT deger1 + '/' + deger2 FROM frSabitler WHERE SabitTipi = 'fatura' AND subeKodu = 'S1'"));

            Calistir("DELETE FROM frFiyat");
            long kek = Urun("Kek", "U", 8);
            using (var f = new frmUrunFiyatListesi("U"))
            {
                f.fiyatlar.Select("urunID = " + kek)[0]["fiyat1"] = 9.5m;
                Tikla(f, "Kaydet");
            }
            Assert.Equal(9.5m, Convert.ToDecimal(Deger("SELECT fiyat1 FROM frFiyat WHERE subeKodu = 'S1' AND urunID = " + kek)));
            using (new frmAnaMenu()) // the main window the card shows its title on
            using (var f = new DorneNo.Tanimlamalar.frmUrunMalzemeListesi("Urun"))
            {
                Assert.Contains("Kek", Sutun(f.liste, "urunAdi"));
                // a double click opens the focused card in frmUrun (a saved card has its VAT and second unit)
                Calistir("UPDATE frUrun SET kdvOranID = 0, birim2 = 0 WHERE urunID = " + kek);
                f.Show();
                GridView v = Alan<GridView>(f, "gridListe");
                for (int i = 0; i < v.RowCount; i++)
                    if (v.GetRowCellValue(i, "urunAdi").ToString() == "Kek") v.FocusedRowHandle = i;
                Assert.Empty(Mesajlar(() => f.GetType().GetMethod("gridListe_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null })));
                using (frmUrun kart = Application.OpenForms.OfType<frmUrun>().Single())
                    Assert.Equal("Kek", Alan<SolviRo.eoTxtBox>(kart, "txtUrunAdi").Text);
            }
        }

        // Stock: the depot count screen (frmMalzemeler) shows a material's stock on the day and posts
        // a counted difference; the posted count is taken back (frmSayimSil); a depot's stock is moved
        // to another depot (frmDepoAktar).
        [SchemaFact]
        public void ACountedDifferenceIsPostedAndTakenBackAndADepotsStockMovesToAnother()
        {
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frDepo INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('01', 'S1', 'D1'), ('01', 'S1', 'D2')", null, false);
            Calistir("DELETE FROM frMalzemeHareket; DELETE FROM frSubeUrunleri; DELETE FROM frSubeTransfer; DELETE FROM frGunlukUretim");
            long sut = Urun("Süt", "M", 20);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + sut + ", 'S1', 'D1')");
            // the depot's stock as the balance reads it: the last production sheet up to the day
            Calistir("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimDepo, subeKodu, uretimTezgah) VALUES('20260308080000', " + sut + ", 'D1', 'S1', 30), " +
                "('20260309080000', " + sut + ", 'D1', 'S1', 12), ('20260311080000', " + sut + ", 'D1', 'S1', 99)");

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new frmMalzemeler())
                {
                    f.Show();
                    Application.DoEvents();
                    var depolar = Alan<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryItemComboBox1").Items.Cast<object>().Select(o => o.ToString());
                    Assert.Equal(new[] { "Tüm Depolar", "D1", "D2" }, depolar);
                    GridView v = Alan<GridView>(f, "gridMalzemeler");
                    Assert.Equal(1, v.RowCount);
                    Assert.Equal(12m, Convert.ToDecimal(v.GetRowCellValue(0, "miktar")));
                    Assert.Equal(240m, Convert.ToDecimal(v.GetRowCellValue(0, "deger")));
                    v.SetRowCellValue(0, "sayim", 10m);
                    // "Onayla": the warning asks whether to stop and print first; closing it goes on
                    typeof(frmMalzemeler).GetMethod("barButtonItem1_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                }
            });
            Assert.Single(mesajlar);
            Assert.Equal("Çıkış 2", Deger("SELECT islemTipi + ' ' + CONVERT(VARCHAR(10), CONVERT(INT, miktar)) FROM frMalzemeHareket WHERE kaynakTipi = 'Sayım' AND malzemeID = " + sut));

            Mesajlar(() =>
            {
                using (var f = new DorneNo.Tanimlamalar.frmSayimSil { urunMalzeme = "M" })
                {
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal(new object[] { Gun }, Sutun(f.sayimlar, "sayimTarihi").Select(Convert.ToDateTime).Cast<object>());
                    f.Sil(f.sayimlar.Rows[0]);
                }
            });
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frMalzemeHareket WHERE kaynakTipi = 'Sayım'")));

            using (var f = new frmDepoAktar("M"))
                Assert.Equal(1, f.Aktar("D2", Gun));
            Assert.Equal("D1>D2 12", Deger("SELECT kaynakDepo + '>' + hedefDepo + ' ' + CONVERT(VARCHAR(10), CONVERT(INT, miktar)) FROM frSubeTransfer WHERE urunMalzemeID = " + sut));
        }

        // Costs: the monthly average expense typed in (Kaydet pressed with its row still being
        // edited) saved, spread over the products made and over the days of the profit and loss report.
        [SchemaFact]
        public void TheMonthlyExpensesFallOnTheProductsMadeAndOnEachDaysProfit()
        {
            Calistir("DELETE FROM frMaliyetOrtalamaGider; DELETE FROM frUretimEmri; DELETE FROM frUretimEmriTuketim; DELETE FROM frUrunRecete; DELETE FROM frSevkiyat; DELETE FROM frTezgahSatis");
            long kira = Urun("Kira", "M", 0), tuz = Urun("Tuz", "M", 1);
            using (var f = new DorneNo.Maliyet.frmAylikOrtalamaGider())
            {
                f.Show();
                GridView v = Alan<GridView>(f, "gridGider");
                Yaz(v, Satir(v, "urunID", kira), "ortalamaTutar", 3000m);
                Tikla(f, "Kaydet");
            }
            Assert.Equal(3000m, Convert.ToDecimal(Deger("SELECT SUM(ortalamaTutar) FROM frMaliyetOrtalamaGider")));

            long a = Urun("Açma", "U", 2), b = Urun("Börek", "U", 6);
            Calistir("INSERT INTO frUrunRecete(urunID, malzemeID, uretimIcınMiktar, tuketimMiktari) VALUES(" + a + ", " + tuz + ", 1, 1), (" + b + ", " + tuz + ", 1, 3)");
            long emir = Convert.ToInt64(Deger("INSERT INTO frUretimEmri(tarih, subeKodu, depoKodu, urunID, uretilecekMiktar, uretimMiktar) VALUES('2026-03-10', 'S1', 'D1', " + a + ", 10, 10) SELECT SCOPE_IDENTITY()"));
            Calistir("INSERT INTO frUretimEmri(tarih, subeKodu, depoKodu, urunID, uretilecekMiktar, uretimMiktar) VALUES('2026-03-10', 'S1', 'D1', " + b + ", 10, 10)");
            Calistir("INSERT INTO frUretimEmriTuketim(uretimEmriID, malzemeID, malzemeMiktari) VALUES(" + emir + ", " + tuz + ", 40)");
            using (var f = new DorneNo.Maliyet.frmUrunMaliyetDgl())
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun;
                Tikla(f, "Listele");
                var yuzde = f.dagilim.Rows.Cast<DataRow>().ToDictionary(r => r["urunAdi"].ToString(), r => Convert.ToDecimal(r["yuzde"]));
                Assert.Equal(new Dictionary<string, decimal> { { "Açma", 25m }, { "Börek", 75m } }, yuzde);
                Assert.Equal(75m, Convert.ToDecimal(f.dagilim.Select("urunID = " + b)[0]["giderPayi"]));
                // under Turkish captions, amounts with two decimals and quantities with three
                GridView v = Alan<GridView>(f, "gridDagilim");
                Assert.Equal(new[] { "Ürün", "Üretim Miktarı", "Malzeme Maliyeti", "Maliyet %", "Gider Payı" }, v.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.GetCaption()));
                Assert.Equal("10,000 30,00 75,00 75,00", string.Join(" ", new[] { "miktar", "malzemeMaliyeti", "yuzde", "giderPayi" }.Select(k => v.GetRowCellDisplayText(Satir(v, "urunID", b), k))));
            }

            Calistir("INSERT INTO frSevkiyat(servisTarihi, satisMiktari, ondalikFiyati, subeKodu) VALUES('20260310', 10, 15, 'S1')");
            Calistir("INSERT INTO frTezgahSatis(islemTarihi, tutar, iptal, subeKodu) VALUES('2026-03-10 10:00', 60, 0, 'S1'), ('2026-03-10 11:00', 99, 1, 'S1')");
            using (var f = new DorneNo.KarZarar.KarZararRaporu())
            {
                Tarihler(f)[0].EditValue = Gun;
                Tarihler(f)[1].EditValue = Gun.AddDays(1);
                Tikla(f, "Listele");
                DataRow r = Listelenen(f).Rows[0];
                Assert.Equal(210m, Convert.ToDecimal(r["gelir"]));
                // 40 salt at 1 and a 30th of 3000
                Assert.Equal(210m - 40m - 100m, Convert.ToDecimal(r["karZarar"]));
                Assert.Equal(-100m, Convert.ToDecimal(Listelenen(f).Rows[1]["karZarar"]));
            }
        }

        // Aylık Ortalama Giderler typed into: Un 2020,25 Tab, Susam abc, then a click on Kaydet: one box tells abc is not
        // taken, Un's amount is saved, and the table filled again drops abc without an exception.
        [SchemaFact]
        public void KaydetOverATextLeftInACellSavesTheAmountsThatFit()
        {
            Calistir("DELETE FROM frMaliyetOrtalamaGider");
            long un = Urun("Un", "M", 1), susam = Urun("Susam", "M", 1);
            var kutular = new List<string>();
            string hata = null;
            System.Threading.ThreadExceptionEventHandler hataAl = (s, e) => hata += e.Exception.Message;
            Application.ThreadException += hataAl;
            try
            {
                using (var f = new DorneNo.Maliyet.frmAylikOrtalamaGider())
                {
                    f.Show();
                    GridView v = Alan<GridView>(f, "gridGider");
                    DataGridView g = Alti(f).OfType<DataGridView>().Single();
                    var kaydet = Alti(f).OfType<SimpleButton>().Single(b => b.Text == "Kaydet");
                    Action<long, string> yaz = (id, tuslar) =>
                    {
                        var r = g.GetCellDisplayRectangle(v.Columns["ortalamaTutar"].GridColumnUI.Index, Satir(v, "urunID", id), false);
                        MenuAnaMenuTests.FareTikla(g.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                        MenuGirisTests.Tusla(tuslar);
                    };
                    Cevapla(() => { yaz(un, "2020,25\t"); yaz(susam, "abc"); MenuAnaMenuTests.FareTikla(kaydet.PointToScreen(new System.Drawing.Point(5, kaydet.Height / 2))); }, d =>
                    {
                        if (!(Kutu(d) is string kutu)) return false;
                        kutular.Add(kutu);
                        d.DialogResult = DialogResult.OK;
                        return true;
                    });
                }
            }
            finally { Application.ThreadException -= hataAl; }
            Assert.Null(hata);
            Assert.Equal(new[] { "Hata: Geçersiz değer: abc" }, kutular);
            Assert.Equal(2020.25m, Convert.ToDecimal(Deger("SELECT SUM(ortalamaTutar) FROM frMaliyetOrtalamaGider WHERE malzemeID = " + un)));
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frMaliyetOrtalamaGider WHERE malzemeID <> " + un)));
        }

        // Serial-tracked goods: baked trays get serials with labels, the labels are packed into a
        // box the depot transfer unpacks; the production label and the till dialog.
        [SchemaFact]
        public void BakedTraysArePackedIntoABoxOfTheirOwn()
        {
            Calistir("DELETE FROM STOK_SERI");
            long lavas = Urun("Lavaş", "U", 7);
            string[] etiketler;
            using (var f = new PisirmeIslemleri())
            {
                Tarihler(f)[0].EditValue = Gun;
                f.Pisir(lavas, 3, 2.5m);
                f.Listele();
                etiketler = Sutun(f.pisenler, "barkod").Select(o => o.ToString()).ToArray();
                Assert.Equal(3, etiketler.Length);
                Assert.All(etiketler, e => Assert.Matches("^66[0-9]{10}$", e));
            }
            using (var f = new Kolileme())
            {
                Assert.True(f.Oku(etiketler[0]));
                Assert.True(f.Oku(etiketler[1]));
                Assert.False(f.Oku(etiketler[1]));
                long koli = f.KoliKapat();
                Assert.Equal(5m, Convert.ToDecimal(Deger("SELECT miktar FROM STOK_SERI WHERE tipi = '1' AND ID = " + koli)));
                // the box as frmDepoTransfer opens it: its trays by paketID
                Assert.Equal(2, Convert.ToInt32(Deger("SELECT COUNT(*) FROM STOK_SERI WHERE paketID = " + koli)));
                Assert.False(f.Oku(etiketler[0]));
            }

            using (var f = new frmUretimBarkod())
            {
                Alan<LookUpEdit>(f, "lkUrun").EditValue = lavas;
                Alan<SpinEdit>(f, "spAdet").EditValue = 2m;
                Tarihler(f)[0].EditValue = Gun;
                var etiket = ((IEnumerable<DorneNo.UretimIslemleri.UretimBarkod>)f.Rapor().DataSource).ToList();
                Assert.Equal(2, etiket.Count);
                Assert.Equal(Gun.AddDays(3), etiket[0].SonKullanmaTarihi);
            }

            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frPOSKasa INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) VALUES('01', 'S1', 'K2'), ('01', 'S9', 'K9')", null, false);
            using (var f = new DorneNo.UretimIslemleri.frmKasaSecimi())
                Assert.Equal(new object[] { "K2" }, f.comboBox1.Items.Cast<object>());
        }

        // Personel Hakediş: a monthly employee in S1 and one in S2 (named by branch), the window opened
        // for the monthly staff, what the user does there, the windows it opens answered
        static void Hakedis(Action<Form> is_, Func<Form, bool> cevap = null)
        {
            Calistir("DELETE FROM frPersonel; DELETE FROM frPersonelOdeme; DELETE FROM frKasaHareketleri; DELETE FROM frSabitler WHERE SabitTipi = 'maasTipi'");
            Calistir("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('maasTipi', 'Aylık')");
            Calistir("INSERT INTO frPersonel(adi, subeKodu, maasTipiID, maas, iseGirisTarihi, istenCikisTarihi) SELECT s, s, sabitID, 30000, '2026-01-01', '1975-01-01' FROM frSabitler, (VALUES ('S1'), ('S2')) AS t(s) WHERE SabitTipi = 'maasTipi'");
            Calistir("INSERT INTO frPersonelOdeme(personel_ID, yil, ay, ekKazanc) SELECT personel_ID, 2026, 3, 100 FROM frPersonel");
            Cevapla(() =>
            {
                using (var f = new DorneNo.PersonelIslemleri.frmHakedis())
                {
                    f.Show();
                    Application.DoEvents();
                    Alan<RadioButton>(f, "radioButton1").Checked = true;
                    is_(f);
                }
            }, cevap);
        }

        static string[] Satirlar(string sql) => Genel.baglanti.dtVeriGoster(sql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(o => o is decimal d ? d.ToString("0.##") : o))).ToArray();

        // "Toplu Ödeme" from "Banka", the bank picked in the list: the cash movement keeps the bank's
        // title in khKasa and "Banka" in khKasaTipi, as the bank statements read it
        [SchemaFact]
        public void ABulkPaymentFromABankKeepsTheBankAsTheBoxAndBankaAsItsType()
        {
            Calistir("DELETE FROM frBayiFirinFabrika WHERE bayiCinsiID = 6");
            long banka = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(unvan, firinBayi, bayiCinsiID, aktifPasif, subeKodu) VALUES('Ziraat Bankası', 'Ziraat', 6, 1, 'S1') SELECT SCOPE_IDENTITY()"));
            Hakedis(f =>
            {
                ((DataRowView)Alan<BindingSource>(f, "frPersonelBindingSource")[0])["odeme"] = 500m;
                BarTikla(f, "Toplu Ödeme");
                Alan<RadioGroup>(f, "radioGroup1").EditValue = "Banka";
                Booking.Tikla(f, "Öde");
            }, d =>
            {
                if (!(d is DorneNo.Tanimlamalar.frmBayiList)) return false;
                GridView l = Alan<GridView>(d, "gridBayiList");
                l.FocusedRowHandle = Satir(l, "ID", banka);
                CiftTikla(l);
                return true;
            });
            Assert.Equal(new[] { "Ziraat Bankası Banka 500" }, Satirlar("SELECT khKasa, khKasaTipi, khIslemTutari FROM frKasaHareketleri"));
        }

        // The same payment with the bank list closed without a pick: nothing is paid and the
        // employee's payment stays to be paid
        [SchemaFact]
        public void ABulkBankPaymentWhoseBankListIsClosedPaysNothing()
        {
            object odeme = null;
            Hakedis(f =>
            {
                var personel = Alan<BindingSource>(f, "frPersonelBindingSource");
                ((DataRowView)personel[0])["odeme"] = 500m;
                BarTikla(f, "Toplu Ödeme");
                Alan<RadioGroup>(f, "radioGroup1").EditValue = "Banka";
                Booking.Tikla(f, "Öde");
                odeme = ((DataRowView)personel[0])["odeme"];
            }, d =>
            {
                if (!(d is DorneNo.Tanimlamalar.frmBayiList)) return false;
                d.Close();
                return true;
            });
            Assert.Equal<object>(500m, odeme);
            Assert.Empty(Satirlar("SELECT khKasa FROM frKasaHareketleri"));
        }

        // "Karttaki Bilgileri Yaz" in S1 without "Tüm Şubeler": the month's payments are written anew
        // for S1's staff, and S2's keep theirs
        [SchemaFact]
        public void RefillingTheCardsOfOneBranchKeepsTheOtherBranchsPayments()
        {
            Hakedis(f =>
            {
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barEditItem1").EditValue = Gun;
                BarTikla(f, "Karttaki Bilgileri Yaz");
            });
            Assert.Equal(new[] { "S1 0", "S2 100" }, Satirlar("SELECT p.adi, o.ekKazanc FROM frPersonelOdeme o JOIN frPersonel p ON p.personel_ID = o.personel_ID WHERE o.yil = 2026 AND o.ay = 3 ORDER BY p.adi"));
        }

        // The depot count screen: a material kept in kg (12 kg on hand) shown in g, 10000 g
        // counted and posted: 2 kg go out.
        [SchemaFact]
        public void ACountTypedInAnotherUnitIsPostedInTheMaterialsOwnUnit()
        {
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frDepo INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('01', 'S1', 'D1')", null, false);
            Calistir("DELETE FROM frMalzemeHareket; DELETE FROM frSubeUrunleri; DELETE FROM frGunlukUretim");
            Calistir("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('birim', 'KG'), ('birim', 'GR')");
            long un = Urun("Un", "M", 20), gr = Convert.ToInt64(Deger("SELECT MAX(sabitID) FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = 'GR'"));
            Calistir("UPDATE frUrun SET birim = (SELECT MAX(sabitID) FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = 'KG') WHERE urunID = " + un);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + un + ", 'S1', 'D1')");
            Calistir("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimDepo, subeKodu, uretimTezgah) VALUES('20260309080000', " + un + ", 'D1', 'S1', 12)");
            Mesajlar(() =>
            {
                using (var f = new frmMalzemeler())
                {
                    f.Show();
                    Application.DoEvents();
                    GridView v = Alan<GridView>(f, "gridMalzemeler");
                    Yaz(v, 0, "birim", gr);
                    Assert.Equal(12000m, Convert.ToDecimal(v.GetRowCellValue(0, "miktar")));
                    Yaz(v, 0, "sayim", 10000m);
                    typeof(frmMalzemeler).GetMethod("barButtonItem1_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                }
            });
            Assert.Equal("Çıkış 2", Deger("SELECT islemTipi + ' ' + CONVERT(VARCHAR(10), CONVERT(INT, miktar)) FROM frMalzemeHareket WHERE kaynakTipi = 'Sayım' AND malzemeID = " + un));
        }

        // A material's movements (a double click on it in frmMalzemeler): a new line with 5 at 2 typed
        // but no material picked is not saved, the box asks for the material.
        [SchemaFact]
        public void AMovementWithoutAMaterialIsNotSaved()
        {
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DELETE FROM frDepo INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('01', 'S1', 'D1')", null, false);
            Calistir("DELETE FROM frMalzemeHareket; DELETE FROM frSubeUrunleri; DELETE FROM frGunlukUretim");
            long tuz = Urun("Tuz", "M", 2);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + tuz + ", 'S1', 'D1')");
            var mesajlar = Cevapla(() =>
            {
                using (var f = new frmMalzemeler())
                {
                    f.Show();
                    Application.DoEvents();
                    CiftTikla(Alan<GridView>(f, "gridMalzemeler"));
                    using (var h = Application.OpenForms.OfType<DorneNo.SatisSevkiyatTransfer.frmMalzemeIslemleri>().Single())
                    {
                        GridView v = Alan<GridView>(h, "gridMalzemeHareket");
                        Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "miktar", 5m);
                        Yaz(v, v.FocusedRowHandle, "birimFiyat", 2m);
                        v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        Application.DoEvents();
                    }
                }
            }, d =>
            {
                // the grid's box (whether to correct the line) is answered No, which drops the line
                if (Kutu(d) == null) return false;
                d.DialogResult = DialogResult.No;
                return true;
            });
            Assert.Contains(mesajlar, m => m.Contains("İşlem Yapılan Malzeme Seçilmeli."));
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frMalzemeHareket")));
        }
    }
}
