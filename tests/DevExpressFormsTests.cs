using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // First-commit forms that bind a grid, driven under xvfb through the DevExpress replacement
    // (stubs/DevExpress) as a user would (grid editor, bar editors, menu items), on a company database
    // made from SQL\FIRMA.sql, behind the licence check with the globals Program.Main sets after it.
    public class DevExpressFormsTests : IDisposable
    {
        const string VT = "DevExpressFormsTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT + "Master", "SCRIPT.sql"); SchemaDb.Olustur(VT, "FIRMA.sql"); return true; });
        readonly ClassSqlSrvBaglan onceki = Genel.baglanti;
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly int baslangicYili = Genel.BaslangicYili;
        readonly string masterCumlesi = DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString;

        public DevExpressFormsTests()
        {
            bool h = hazir.Value;
            Genel.baglanti = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT, MasterVeriTabani = VT + "Master" };
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = SchemaDb.Baglanti(VT + "Master");
            Genel.FirmaKodu = "F1";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            AyarlariKaydet.ProgramAdi = "DevExpressFormsTest";
            GlobalDegiskenler.FaturaSirket = "F1";
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = new DateTime(2026, 1, 7) };
        }

        public void Dispose()
        {
            if (Genel.baglanti != onceki) Genel.baglanti.Close();
            Genel.baglanti = onceki;
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.BaslangicYili = baslangicYili;
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = masterCumlesi;
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = "";
        }

        static object Deger(string sql) { return Genel.baglanti.TekDeger(sql); }

        // A message box the code shows is closed and kept, so a failing job ends the test instead of waiting.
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

        // The menu entry a user clicks: the bar item's link on the form's bars.
        static void MenudenTikla(Control form, BarItem item)
        {
            ToolStripItem t = form.Controls.Cast<Control>().SelectMany(Alti).OfType<ToolStrip>()
                .SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == item.Caption);
            t.PerformClick();
        }

        // Opening balances (frmAcilisBakiyesiOlustur, for dealers): the year's list gets a row for
        // each of the branch's dealers, titled with the dealer's name; an opening debit typed into the
        // grid moves the stored balance by the difference (CellValueChanging keeps the old amount,
        // CellValueChanged writes the change) and leaving the row saves it (RowUpdated); a debit typed
        // into a row stored with none (an empty cell) is stored as typed, whatever the last row edited held.
        [SchemaFact]
        public void AnOpeningDebitTypedIntoTheYearsDealerListIsStored()
        {
            Genel.baglanti.Kaydet("DELETE FROM frBayiFirinFabrika; DELETE FROM frBakiye");
            Genel.baglanti.Kaydet("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES" +
                "('B1', 'Ak Market', 1, 1, 'S1'), ('B2', 'Bal Market', 1, 1, 'S1'), ('F1', 'Un Firması', 2, 1, 'S1'), ('B3', 'Öte Market', 1, 1, 'S2')");
            long ak = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE unvan = 'Ak Market'"));
            long bal = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE unvan = 'Bal Market'"));
            Genel.baglanti.Kaydet("INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, subeKodu, bAcilisBorc) VALUES('Bayi', " + bal + ", 'B2', 2026, 'S1', NULL)");
            Genel.BaslangicYili = 2026;

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.frmAcilisBakiyesiOlustur("Bayi"))
                {
                    f.Show();
                    Application.DoEvents();
                    GridView v = Alan<GridView>(f, "gridBakiye");
                    Assert.Equal(new[] { "Ak Market", "Bal Market" }, Enumerable.Range(0, v.RowCount).Select(i => Convert.ToString(v.GetRowCellValue(i, "gridUnvan"))).OrderBy(x => x));
                    Assert.Equal(2, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frBakiye WHERE bTip = 'Bayi' AND bIslemYili = 2026")));

                    int satir = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetRowCellValue(i, "bTipId")) == ak);
                    foreach (decimal tutar in new[] { 250m, 100m })
                    {
                        v.FocusedRowHandle = satir;
                        v.FocusedColumn = v.Columns["bAcilisBorc"];
                        v.ShowEditor();
                        v.ActiveEditor.EditValue = tutar;
                        v.CloseEditor();
                        Assert.Equal(tutar, Convert.ToDecimal(Deger("SELECT bAcilisBorc FROM frBakiye WHERE bTipId = " + ak)));
                        v.FocusedRowHandle = 1 - satir;
                        satir = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetRowCellValue(i, "bTipId")) == ak);
                    }
                    Assert.Equal(100m, Convert.ToDecimal(v.GetRowCellValue(satir, "bAcilisBorc")));
                    Assert.False(Alan<DataSet>(f, "fKMBakiyeDS").HasChanges());

                    v.FocusedRowHandle = 1 - satir;
                    Assert.Equal(DBNull.Value, v.GetRowCellValue(v.FocusedRowHandle, "bAcilisBorc"));
                    v.FocusedColumn = v.Columns["bAcilisBorc"];
                    v.ShowEditor();
                    v.ActiveEditor.EditValue = 40m;
                    v.CloseEditor();
                    Assert.Equal(40m, Convert.ToDecimal(Deger("SELECT bAcilisBorc FROM frBakiye WHERE bTipId = " + bal)));
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            Assert.Equal(100m, Convert.ToDecimal(Deger("SELECT bAcilisBorc FROM frBakiye WHERE bTipId = " + ak)));
        }

        // Opening balances: emptying a dealer's opening debit and then its opening credit cell takes
        // the stored amounts off (an emptied cell counts as 0), with no error.
        [SchemaFact]
        public void EmptyingAnOpeningDebitAndCreditLeavesTheDealerWithNone()
        {
            Genel.baglanti.Kaydet("DELETE FROM frBayiFirinFabrika; DELETE FROM frBakiye");
            Genel.baglanti.Kaydet("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES('B1', 'Ak Market', 1, 1, 'S1')");
            long ak = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE unvan = 'Ak Market'"));
            Genel.baglanti.Kaydet("INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, subeKodu, bAcilisBorc, bAcilisAlacak) VALUES('Bayi', " + ak + ", 'B1', 2026, 'S1', 100, 60)");
            Genel.BaslangicYili = 2026;

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.frmAcilisBakiyesiOlustur("Bayi"))
                {
                    f.Show();
                    Application.DoEvents();
                    GridView v = Alan<GridView>(f, "gridBakiye");
                    v.FocusedRowHandle = 0;
                    foreach (string alan in new[] { "bAcilisBorc", "bAcilisAlacak" })
                    {
                        v.FocusedColumn = v.Columns[alan];
                        v.ShowEditor();
                        v.ActiveEditor.Text = "";
                        v.CloseEditor();
                    }
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            Assert.Equal(0m, Convert.ToDecimal(Deger("SELECT ISNULL(bAcilisBorc, 0) FROM frBakiye WHERE bTipId = " + ak)));
            Assert.Equal(0m, Convert.ToDecimal(Deger("SELECT ISNULL(bAcilisAlacak, 0) FROM frBakiye WHERE bTipId = " + ak)));
        }

        // Scale PLU numbers (frmTrzFiyatAktar, whose grid has a fixed tick column): opening it gives each
        // product without a PLU row for the branch one with the product's scale fields and lists them;
        // the focused product's picture path is shown (FocusedRowChanged); a PLU number typed into the
        // grid is saved when the row is left (CellValueChanged, RowUpdated).
        [SchemaFact]
        public void ThePluScreenListsTheBranchsProductsAndSavesATypedPluNumber()
        {
            Genel.baglanti.Kaydet("DELETE FROM frPLU; DELETE FROM frUrun; DELETE FROM frEkBilgi");
            Genel.baglanti.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, pluNo, aktifPasif) VALUES('Kaşar', 'U', 11, 1), ('Simit', 'U', 0, 1)");
            long kasar = Convert.ToInt64(Deger("SELECT urunID FROM frUrun WHERE urunAdi = 'Kaşar'"));
            long simit = Convert.ToInt64(Deger("SELECT urunID FROM frUrun WHERE urunAdi = 'Simit'"));
            Genel.baglanti.Kaydet("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frUrun', 'Büyük Resim', " + kasar + ", 'kasar.jpg')");

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.frmTrzFiyatAktar())
                {
                    f.Show();
                    Application.DoEvents();
                    GridView v = Alan<GridView>(f, "gridPluEslestir");
                    Assert.Equal(2, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frPLU WHERE subeKodu = 'S1'")));
                    Assert.Equal(new[] { "Simit", "Kaşar" }, Enumerable.Range(0, v.RowCount).Select(i => Convert.ToString(v.GetRowCellValue(i, "urunAdi"))));

                    v.FocusedRowHandle = 1;
                    Assert.Equal("kasar.jpg", Alan<DevExpress.XtraEditors.TextEdit>(f, "textEdit1").Text);

                    v.FocusedRowHandle = 0;
                    v.FocusedColumn = v.Columns["pluNo"];
                    v.ShowEditor();
                    v.EditingValue = "42";
                    v.CloseEditor();
                    v.FocusedRowHandle = 1;
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            Assert.Equal("42", Convert.ToString(Deger("SELECT pluNo FROM frPLU WHERE urunID = " + simit)));
        }

        // "Terazi PAD İşlemleri" (frmBeldenoTeraziAktarim), a CAS LP16 scale picked, "Teraziye Fiyat
        // Gönder": Kaşar with its PLU number reaches the scale, Simit, saved with no scale fields as
        // the product card saves it, is left out. The test is the scale at 127.0.0.1: it answers
        // each frame and keeps what it got.
        [SchemaFact]
        public void ACasScaleGetsTheProductWithAPluAndNotTheOneSavedWithout()
        {
            Genel.baglanti.Kaydet("DELETE FROM frPLU; DELETE FROM frUrun");
            Genel.baglanti.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif, pluNo) VALUES('Kaşar', 'U', 80, 1, 3)");
            Genel.baglanti.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif) VALUES('Simit', 'U', 5, 1)");
            long kasar = Convert.ToInt64(Deger("SELECT urunID FROM frUrun WHERE urunAdi = 'Kaşar'"));
            long terazi = Convert.ToInt64(Deger("INSERT INTO [" + VT + "Master].dbo.frTerazi(teraziIP, teraziModel, subeKodu) VALUES('127.0.0.1', 'CAS LP16', 'S1') SELECT SCOPE_IDENTITY()"));
            var alinan = new List<string>();
            var dinleyici = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, CAS_LP16.Port);
            dinleyici.Start();
            System.Net.Sockets.TcpClient baglanan = null;
            var cas = System.Threading.Tasks.Task.Run(() =>
            {
                baglanan = dinleyici.AcceptTcpClient();
                var s = baglanan.GetStream();
                byte[] b = new byte[CAS_LP16.ReceiveLength];
                for (int n; (n = s.Read(b, 0, b.Length)) > 0; s.Write(b, 0, 1))
                    lock (alinan) alinan.Add(System.Text.Encoding.ASCII.GetString(b, 0, n).TrimEnd('\0'));
            });
            List<string> mesajlar;
            try
            {
                mesajlar = Mesajlar(() =>
                {
                    using (var f = new DorneNo.frmBeldenoTeraziAktarim())
                    {
                        f.Show();
                        Application.DoEvents();
                        Alan<DevExpress.XtraEditors.LookUpEdit>(f, "lookTerazi").EditValue = terazi;
                        Alan<DevExpress.XtraEditors.SimpleButton>(f, "btnFiyatGonder").PerformClick();
                        for (DateTime son = DateTime.Now.AddSeconds(15); Alan<System.Threading.Thread>(f, "t").IsAlive && DateTime.Now < son;) Application.DoEvents();
                        Application.DoEvents();
                    }
                });
            }
            finally
            {
                dinleyici.Stop();
                baglanan?.Close();
            }
            Assert.Contains(mesajlar, m => m.Contains("Teraziye fiyat gönderme işlemi tamamlandı!"));
            lock (alinan) Assert.Equal(new[] { "CMD;PLU;3", "PLU;3;" + kasar + ";Kasar" }, alinan.Select(x => string.Join(";", x.Split(';').Take(4))));
        }

        // The production report (frmUretimRaporu): choosing the first and last day in the bar's
        // date editors lists the branch depot's production of those days; the menu's "PDF'e Aktar"
        // writes the list to UretimRaporu.pdf and "Yerleşimi Sıfırla" brings back the designer's columns.
        [SchemaFact]
        public void TheProductionReportListsTheChosenDaysAndItsMenuExportsAndResets()
        {
            Genel.baglanti.Kaydet("DELETE FROM frGunlukUretim");
            Genel.baglanti.Kaydet("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, uretimMiktari) VALUES" +
                "('20260105060000', 1, 'Ekmek', 'D1', 'S1', 100), ('20260106060000', 1, 'Ekmek', 'D1', 'S1', 120), ('20260107060000', 1, 'Ekmek', 'D1', 'S1', 90), " +
                "('20260106060000', 2, 'Simit', 'D2', 'S1', 40), ('20260106060000', 2, 'Simit', 'D1', 'S2', 30)");
            string pdf = System.IO.Path.GetFullPath("UretimRaporu.pdf");
            System.IO.File.Delete(pdf);

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.LORSANORRaporlar.frmUretimRaporu(false))
                {
                    f.Show();
                    Application.DoEvents();
                    GridView v = Alan<GridView>(f, "gridView1");
                    Assert.Equal(0, v.RowCount);
                    Alan<BarEditItem>(f, "barEditItem2").EditValue = new DateTime(2026, 1, 5);
                    Alan<BarEditItem>(f, "barEditItem3").EditValue = new DateTime(2026, 1, 6);
                    Assert.Equal(new[] { 100m, 120m }, Enumerable.Range(0, v.RowCount).Select(i => Convert.ToDecimal(v.GetRowCellValue(i, "uretimMiktari"))));

                    MenudenTikla(f, Alan<BarItem>(f, "barButtonItem1"));
                    Assert.True(new System.IO.FileInfo(pdf).Length > 0);

                    GridColumn miktar = v.Columns["uretimMiktari"];
                    miktar.Visible = false;
                    MenudenTikla(f, Alan<BarItem>(f, "barButtonItem4"));
                    Assert.True(miktar.Visible);
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            System.IO.File.Delete(pdf);
        }

        // Counter sales (frmTezgahSatis): its grid is bound the designer's way, through a BindingSource
        // whose source is another BindingSource over the data set (DataMember "frTezgahSatis"). The grid
        // lists the branch's sales of the login day, follows the inner source's filter and position, and
        // an amount typed into it reaches the data set and is saved when the row is left (RowUpdated). Its new
        // item row (NewItemRowPosition.Top) is no data row until a value is typed into it.
        [SchemaFact]
        public void TheCounterSalesGridListsTheDaysSalesThroughItsChainedBindingSources()
        {
            Genel.baglanti.Kaydet("DELETE FROM frTezgahSatis");
            Genel.baglanti.Kaydet("INSERT INTO frTezgahSatis(islemTarihi, urunID, miktar, birimFiyat, tutar, subeKodu) VALUES" +
                "('2026-01-07 10:00', 1, 2, 5, 10, 'S1'), ('2026-01-07 11:00', 2, 3, 4, 12, 'S1'), ('2026-01-07 12:00', 3, 9, 1, 9, 'S2'), ('2026-01-06 10:00', 4, 1, 1, 1, 'S1')");
            long ikinci = Convert.ToInt64(Deger("SELECT ID FROM frTezgahSatis WHERE urunID = 2"));

            var mesajlar = Mesajlar(() =>
            {
                using (var f = new frmTezgahSatis())
                {
                    GridView v = Alan<GridView>(f, "gridTezgahSatis");
                    var yeniSatirlar = new List<int>();
                    v.InitNewRow += (s, e) => yeniSatirlar.Add(e.RowHandle);
                    f.Show();
                    Application.DoEvents();
                    BindingSource satislar = Alan<BindingSource>(f, "frTezgahSatisBindingSource");
                    var veriSeti = Alan<DorneNo.FKMDataset.FKMTezgahSatis>(f, "fKMTezgahSatis");
                    Func<string, IEnumerable<decimal>> sutun = ad => Enumerable.Range(0, v.RowCount).Select(i => Convert.ToDecimal(v.GetRowCellValue(i, ad)));
                    Assert.Equal(new[] { 2m, 3m }, sutun("miktar"));
                    Assert.Equal(2, satislar.Count);

                    // The new item row (the designer's NewItemRowPosition.Top) is no data row: entered and left untouched, it adds nothing.
                    v.FocusedRowHandle = GridControl.NewItemRowHandle;
                    Assert.Equal(GridControl.NewItemRowHandle, v.FocusedRowHandle);
                    v.FocusedColumn = v.Columns["miktar"];
                    v.ShowEditor();
                    v.CloseEditor();
                    Assert.Equal(2, v.RowCount);
                    v.FocusedRowHandle = 0;
                    Assert.Equal(0, v.FocusedRowHandle);
                    Assert.Equal(2, satislar.Count);
                    Assert.False(veriSeti.HasChanges());
                    Assert.Empty(yeniSatirlar);

                    v.FocusedRowHandle = 1;
                    Assert.Equal(1, satislar.Position);

                    v.FocusedColumn = v.Columns["miktar"];
                    v.ShowEditor();
                    v.EditingValue = "7";
                    v.CloseEditor();
                    v.FocusedRowHandle = 0;
                    Assert.Equal(7m, Convert.ToDecimal(veriSeti.frTezgahSatis.Single(r => Convert.ToInt64(r["ID"]) == ikinci)["miktar"]));

                    // A value typed into the new item row adds one row (InitNewRow), saved when the row is left.
                    v.FocusedRowHandle = GridControl.NewItemRowHandle;
                    v.ShowEditor();
                    v.EditingValue = "4";
                    v.CloseEditor();
                    Assert.Equal(new[] { 2 }, yeniSatirlar);
                    v.FocusedRowHandle = 0;
                    Assert.Equal(new[] { 2m, 7m, 4m }, sutun("miktar"));
                    Assert.Equal(3, satislar.Count);
                    Assert.Equal(1, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frTezgahSatis WHERE miktar = 4")));

                    satislar.Filter = "miktar > 5";
                    Assert.Equal(new[] { 12m }, sutun("tutar"));
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            Assert.Equal(7m, Convert.ToDecimal(Deger("SELECT miktar FROM frTezgahSatis WHERE ID = " + ikinci)));
        }

        // Balance check (frmBakiyeKontrol): deleting duplicates keeps an account's row of another year.
        [SchemaFact]
        public void TheBalanceCheckDeletesDuplicatesWithinAYearOnly()
        {
            Genel.baglanti.Kaydet("DELETE FROM frBakiye");
            Genel.baglanti.Kaydet("INSERT INTO frBakiye(bTip, bTipId, bIslemYili, subeKodu, bAcilisBorc, bAcilisAlacak) VALUES('Bayi', 1, 2025, 'S1', 0, 0), ('Bayi', 1, 2026, 'S1', 0, 0), ('Bayi', 1, 2026, 'S1', 0, 0)");
            using (var f = new DorneNo.FKMRaporlar.frmBakiyeKontrol())
            {
                f.Show();
                Application.DoEvents();
                Assert.Single(Cevapla(() => Alan<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton2").PerformClick()));
            }
            Assert.Equal(new object[] { 2025, 2026 }, Genel.baglanti.dtVeriGoster("SELECT bIslemYili FROM frBakiye ORDER BY bIslemYili").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        // Counter sales (frmTezgahSatis): a weighed barcode is scanned into the grid's Barcode cell; a
        // second one whose product ID matches no product is sold at no price, not at the previous scan's.
        [SchemaFact]
        public void ACounterSaleScannedForAnUnknownProductTakesNoPriceFromThePreviousScan()
        {
            Genel.baglanti.Kaydet("DELETE FROM frTezgahSatis");
            long kasar = Convert.ToInt64(Deger("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif) VALUES('Kaşar', 'U', 80, 1) SELECT SCOPE_IDENTITY()"));
            var mesajlar = Mesajlar(() =>
            {
                using (var f = new frmTezgahSatis())
                {
                    GridView v = Alan<GridView>(f, "gridTezgahSatis");
                    f.Show();
                    Application.DoEvents();
                    foreach (string barkod in new[] { "27" + kasar.ToString("00000") + "015000", "2799999010000" })
                    {
                        v.FocusedRowHandle = GridControl.NewItemRowHandle;
                        v.FocusedColumn = Alan<GridColumn>(f, "urunBarcode");
                        v.ShowEditor();
                        v.EditingValue = barkod;
                        v.CloseEditor();
                        v.FocusedRowHandle = 0;
                    }
                    f.Close();
                }
            });
            Assert.Empty(mesajlar);
            Assert.Equal(new[] { kasar + " 80 120", "99999 0 0" }, Genel.baglanti.dtVeriGoster("SELECT urunID, birimFiyat, tutar FROM frTezgahSatis ORDER BY ID").Rows.Cast<DataRow>()
                .Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##") + " " + Convert.ToDecimal(r[2]).ToString("0.##")));
        }

        // "Teraziden Fiyatları Sil" (frmTrzFiyatAktar) with a Densi scale, named "DENSİ NETS" as the
        // scale list names it and "Teraziye Fiyat Gönder" reads it: the scale's PLUs are cleared.
        [SchemaFact]
        public void TheClearButtonClearsADensiScale()
        {
            Genel.baglanti.Kaydet("DELETE FROM frPLU; DELETE FROM frUrun");
            Genel.baglanti.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati, aktifPasif, pluNo) VALUES('Kaşar', 'U', 80, 1, 3)");
            long terazi = Convert.ToInt64(Deger("INSERT INTO [" + VT + "Master].dbo.frTerazi(teraziIP, teraziModel, subeKodu) VALUES('127.0.0.2', 'DENSİ NETS', 'S1') SELECT SCOPE_IDENTITY()"));
            lock (TeraziKaydi.Gonderilenler) TeraziKaydi.Gonderilenler.Clear();
            var mesajlar = Mesajlar(() =>
            {
                using (var f = new DorneNo.frmTrzFiyatAktar())
                {
                    f.Show();
                    Application.DoEvents();
                    Alan<DevExpress.XtraEditors.LookUpEdit>(f, "lookTerazi").EditValue = terazi;
                    Alan<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton1").PerformClick();
                    for (DateTime son = DateTime.Now.AddSeconds(15); Alan<System.Threading.Thread>(f, "t")?.IsAlive == true && DateTime.Now < son;) Application.DoEvents();
                    Application.DoEvents();
                }
            });
            lock (TeraziKaydi.Gonderilenler) Assert.Contains("DENSI;127.0.0.2;CLEAR;0;0", TeraziKaydi.Gonderilenler);
            Assert.Contains(mesajlar, m => m.Contains("Teraziden fiyat silme işlemi tamamlandı!"));
        }
    }
}
