using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // Reports of the "Raporlar" menu clicked in the main window behind the licence check (the
    // globals as Program.Main leaves them: login through frmLogin2 on a master database of
    // SQL\SCRIPT.sql and a company database of SQL\FIRMA.sql, branches MERKEZ with depots ANA and
    // YAN, and SAHIL): the business a report reads is booked through the program's own entry
    // windows (tests/Booking.cs), then the report is opened from its menu item and its rows and
    // totals are read back from its window.
    public class MenuRapor3Tests : Oturum
    {
        const string Master = "Rapor3Master", Firma = "Rapor3Firma";
        DateTime dun => bugun.AddDays(-1);
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, Firma, "Rapor Fırını", new[] { ("MERKEZ", "Merkez"), ("SAHIL", "Sahil Şubesi") }, ("MERKEZ", "ANA"), ("MERKEZ", "YAN"));
            return true;
        });

        public MenuRapor3Tests() : base(hazir, "MenuRapor3Tests", Master, Firma)
        {
            Baglan(harici: false, hariciAyari: false);
            Giris("MERKEZ");
            Oku();
            Booking2.IsleriSil();
        }

        // Depo Durum Raporu: what each depot has left, typed as "Elde Kalan" on its production
        // sheet (the depot picked in the main window; yesterday's sheet, then today's), the last
        // one up to the day, and their sum.
        [SchemaFact]
        public void TheDepotStateReportSumsTheDepotsLastRemainders()
        {
            long lavas = Urun("Lavaş", 4m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + lavas + ", 'MERKEZ', 'ANA', 1), (" + lavas + ", 'MERKEZ', 'YAN', 1)");
            var ana = AnaMenu();
            foreach (var (depo, gun, kalan) in new[] { ("ANA", dun, 30m), ("ANA", bugun, 12m), ("YAN", bugun, 5m) })
            {
                Alan<BarEditItem>(ana, "depoSecimiEditItem").EditValue = depo;
                Form sayfa = MenudenAc(ana, "Günlük Üretimler");
                Alan<BarEditItem>(sayfa, "barUretimTarihi").EditValue = gun;
                GridView v = Alan<GridView>(sayfa, "gridUretim");
                Yaz(v, Satir(v, "uretimUrunId", lavas), "uretimEldeKalan", kalan);
                v.UpdateCurrentRow();
                sayfa.Close();
            }
            Form f = MenudenAc(ana, "Depo Durum Raporu");
            DataTable dt = Alan<PisirmeDataSet>(f, "pisirmeDataSet").DepoDurumu;
            DataRow r = dt.Rows.Cast<DataRow>().Single(x => Convert.ToInt64(x["urunID"]) == lavas);
            Assert.Equal(17m, Convert.ToDecimal(r["miktar"]));
            Assert.Equal(new[] { 12m, 5m }, dt.Columns.Cast<DataColumn>().Where(c => c.ColumnName.EndsWith("__miktar")).Select(c => Convert.ToDecimal(r[c])).OrderByDescending(x => x));
            // Each depot's code stands over the header of its own Miktar column (the one holding its remainder).
            var grid = Alti(f).OfType<DataGridView>().Single();
            foreach (var (depo, kalan) in new[] { ("ANA", 12m), ("YAN", 5m) })
            {
                string alan = dt.Columns.Cast<DataColumn>().Single(c => c.ColumnName.EndsWith("__miktar") && Convert.ToDecimal(r[c]) == kalan).ColumnName;
                var baslik = grid.RectangleToScreen(grid.GetColumnDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == alan).Index, false));
                var bant = Alti(grid.Parent).OfType<Label>().Where(l => l.Visible && l.Text == depo).Select(l => l.Parent.RectangleToScreen(l.Bounds)).Single();
                Assert.True(bant.Left <= baslik.Left && bant.Right >= baslik.Right && bant.Bottom <= baslik.Top, depo + ": " + bant + " " + baslik);
            }
            Assert.True(hata == null, hata);
        }

        // The supplier's business: 50 kg of flour at 6 (VAT 8 %) on a purchase invoice typed in its
        // window, 100 paid to it from the daily till's cash book.
        static long TedarikciIsleri(frmAnaMenu ana)
        {
            long un = Urun("Çavdar Unu", 6m, 8m, "M"), tedarikci = Tedarikci("Çavdar Değirmeni");
            GelenFatura(ana, tedarikci, "CD", "1", (un, 50m));
            Assert.Empty(KasaHareketi(ana, "Gider", "Tedarikçi", tedarikci, 100m));
            return tedarikci;
        }

        // Tedarikçi Hareketleri, Tedarikçi Fatura Listesi and the branch statements (Tedarikçi Şube
        // Hareketleri, Tedarikçi Şube Fatura Listesi, before a branch is picked: every branch): the
        // invoice is the supplier's credit, the payment its debit, the closing balance what is still
        // owed.
        [SchemaFact]
        public void TheSupplierStatementsListTheInvoiceAndThePayment()
        {
            var ana = AnaMenu();
            long tedarikci = TedarikciIsleri(ana);
            foreach (string baslik in new[] { "Tedarikçi Hareketleri", "Tedarikçi Fatura Listesi", "Tedarikçi Şube Hareketleri", "Tedarikçi Şube Fatura Listesi" })
            {
                List<DataRow> ekstre = Booking2.Ekstre(MenudenAc(ana, baslik), "barbslTarih", dun, "barBtsTarih", bugun, tedarikci);
                Assert.True(hata == null, baslik + ": " + hata);
                Assert.Equal(new[] { 324m, 100m, -224m }, new[] { ekstre.Sum(r => r.Field<decimal>("tahsilat")), ekstre.Sum(r => r.Field<decimal>("tutar")), ekstre.Last().Field<decimal>("sonBakiye") });
            }
        }

        // Tedarikçi Hareketleri: the bar's closing balance is the statement's last balance, the
        // purchase invoice counted as in the rows.
        [SchemaFact]
        public void TheSupplierStatementsBarClosesAtItsLastBalance()
        {
            var ana = AnaMenu();
            long tedarikci = TedarikciIsleri(ana);
            Form f = MenudenAc(ana, "Tedarikçi Hareketleri");
            decimal son = Booking2.Ekstre(f, "barbslTarih", dun, "barBtsTarih", bugun, tedarikci).Last().Field<decimal>("sonBakiye");
            Assert.Equal(son, Convert.ToDecimal(Alan<BarEditItem>(f, "barKapanisBak").EditValue));
        }

        // Tedarikçi Borç Alacak Listesi: the supplier's row, made by its invoice and its payment,
        // under the supplier's name.
        [SchemaFact]
        public void TheSupplierBalanceListNamesTheSupplier()
        {
            var ana = AnaMenu();
            TedarikciIsleri(ana);
            Form f = MenudenAc(ana, "Tedarikçi Borç Alacak Listesi");
            var pivot = Alan<DevExpress.XtraPivotGrid.PivotGridControl>(f, "pivotGridControl1");
            Assert.Equal("Çavdar Değirmeni", pivot.Cells.GetCellInfo(0, 0).GetFieldValue(Alan<DevExpress.XtraPivotGrid.PivotGridField>(f, "fieldbTipText")));
            Assert.True(hata == null, hata);
        }

        // BA Listesi: the supplier with its one purchase invoice and its amount before VAT.
        [SchemaFact]
        public void TheBaListShowsThePurchaseInvoicesAmount()
        {
            var ana = AnaMenu();
            long tedarikci = TedarikciIsleri(ana);
            DataRow r = Booking2.Rapor(MenudenAc(ana, "BA Listesi"), dun, bugun).Rows.Cast<DataRow>().Single();
            Assert.Equal((tedarikci, 1, 300m), (Convert.ToInt64(r["ID"]), Convert.ToInt32(r["belgeSayisi"]), Convert.ToDecimal(r["tutar"])));
        }

        // Takvim, Rapor page: the counter customers' box takes the invoices of counter customers
        // only ("Satış Faturası Düzenleme": a counter customer's, a dealer's) and their payments into
        // the cash book, not the counter takings booked without a card (as the POS screen books a sale
        // to no customer).
        [SchemaFact]
        public void TheCalendarsCounterCustomerBoxSumsCounterCustomersOnly()
        {
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'Fatura'; INSERT INTO frSabitler(SabitTipi, deger1, deger2, deger3, subeKodu) VALUES('Fatura', 'SF', '500', 'True', 'MERKEZ')");
            long pogaca = Urun("Poğaça", 5m, 1m), bakkal = Bayi("Poğaçacı", pogaca, 4m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + pogaca + ", 'MERKEZ', 'ANA')");
            long musteri = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES('Zehra Hanım', 'Zehra Hanım', 7, 1, 'MERKEZ') SELECT SCOPE_IDENTITY()"));
            var ana = AnaMenu();
            foreach (var (kart, miktar) in new[] { (musteri, 6m), (bakkal, 10m) })
                SatisFaturasi(ana, kart, ("Poğaça", miktar)).Item1.Close();
            Assert.Empty(KasaHareketi(ana, "Gelir", "POS Müşterisi", musteri, 14m));
            Assert.Empty(KasaHareketi(ana, "Gelir", "POS Müşterisi", 0, 25m));
            // the report page comes with the licence's feature 3
            SysaVo.Sifre.FirmaBilgileri.Ozellik3 = true;
            Form f;
            try { f = MenudenAc(ana, "Takvim"); }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik3 = false; }
            var ribbon = Alan<DevExpress.XtraBars.Ribbon.RibbonControl>(f, "ribbonControl1");
            ribbon.SelectedPage = Alan<DevExpress.XtraBars.Ribbon.RibbonPage>(f, "ribbonPage3");
            Application.DoEvents();
            Assert.True(hata == null, hata);
            Assert.Equal(new[] { 30.3m, 14m, 16.3m }, new[] { "txtPOSBorc", "txtPOSAlacak", "txtPOSBakiye" }.Select(k => Convert.ToDecimal(Alan<TextEdit>(f, k).Text)));
        }

        // Müşteri Ekstresi and Borç Alacak Listesi: a counter customer's sales invoice typed in "Satış
        // Faturası Düzenleme" is a row of its statement, and both balances take it less the payment
        // into the cash book.
        [SchemaFact]
        public void TheCustomerStatementHoldsItsSalesInvoice()
        {
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'Fatura'; INSERT INTO frSabitler(SabitTipi, deger1, deger2, deger3, subeKodu) VALUES('Fatura', 'SF', '600', 'True', 'MERKEZ')");
            long pogaca = Urun("Poğaça", 5m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + pogaca + ", 'MERKEZ', 'ANA')");
            long musteri = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES('Nevin Hanım', 'Nevin Hanım', 7, 1, 'MERKEZ') SELECT SCOPE_IDENTITY()"));
            var ana = AnaMenu();
            SatisFaturasi(ana, musteri, ("Poğaça", 4m)).Item1.Close();
            Assert.Empty(KasaHareketi(ana, "Gelir", "POS Müşterisi", musteri, 8m));
            Form f = MenudenAc(ana, "Müşteri Ekstresi");
            List<DataRow> ekstre = Booking2.Ekstre(f, "barBaslangic", dun, "barBitis", bugun, musteri);
            Assert.Equal((20.2m, 8m, 12.2m), (ekstre.Sum(r => r.Field<decimal>("tutar")), ekstre.Sum(r => r.Field<decimal>("tahsilat")), ekstre.Last().Field<decimal>("sonBakiye")));
            DataRow r0 = Booking2.Rapor(MenudenAc(ana, "Borç Alacak Listesi"), dun, bugun).Rows.Cast<DataRow>().Single();
            Assert.Equal((musteri, 12.2m), (Convert.ToInt64(r0["ID"]), Convert.ToDecimal(r0["bakiye"])));
        }

        // Tahsilat Raporu and Faturalı Tahsilat Raporu: the collection taken on an invoiced delivery
        // and a dealer's payment into the branch's cash book; a payment into the other branch's
        // cash book is left out.
        [SchemaFact]
        public void TheCollectionReportsTakeTheDeliveriesAndTheCashBookOfTheBranch()
        {
            long simit = Urun("Susamlı Simit", 5m, 1m), bayi = Bayi("Simitçi", simit, 5m);
            long sahil = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES('Sahil Bakkal', 'Sahil Bakkal', 1, 1, 'SAHIL') SELECT SCOPE_IDENTITY()"));
            var ana = AnaMenu();
            Teslimat(ana, d => Sat(d, bayi, simit, 10m, 20m), System.IO.Path.GetTempFileName(), System.IO.Path.GetTempFileName());
            Assert.Empty(KasaHareketi(ana, "Gelir", "Bayi", bayi, 30m));
            Giris("SAHIL");
            Assert.Empty(KasaHareketi(ana, "Gelir", "Bayi", sahil, 7m));
            Giris("MERKEZ");
            foreach (string baslik in new[] { "Tahsilat Raporu", "Faturalı Tahsilat Raporu" })
            {
                DataTable dt = Booking2.Rapor(MenudenAc(ana, baslik), dun, bugun);
                Assert.Equal(new[] { "Simitçi 20", "Simitçi 30" }, dt.Rows.Cast<DataRow>().Select(r => r["bayi"] + " " + Convert.ToDecimal(r["tahsilatTutari"]).ToString("0.##")).OrderBy(x => x));
            }
            Assert.True(hata == null, hata);
        }

        // İrsaliye İcmali: the waybill of a delivery typed in the sales window, with its net, VAT
        // and total, as the window opens (its date as a date); "Yazıcıya Gönder" previews its pages with
        // no printer installed.
        [SchemaFact]
        public void TheWaybillSummaryListsTheWaybillOfADelivery()
        {
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'irsaliye'; INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'IR', '7')");
            long pide = Urun("Pide", 12m, 10m), pideci = Bayi("Pideci", pide, 11m);
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => Sat(d, pideci, pide, 10m), System.IO.Path.GetTempFileName()));
            Form icmal = MenudenAc(ana, "İrsaliye İcmali");
            DataRow r = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(icmal, "gridControl1").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "IR", "7", "Pideci", 100m, 10m, 110m }, new object[] { r["irsaliyeSeriNo"], r["irsaliyeSiraNo"], r["firinBayi"],
                Convert.ToDecimal(r["toplamTutar"]), Convert.ToDecimal(r["kdvTutari"]), Convert.ToDecimal(r["toplamYekun"]) });
            Assert.Equal(Convert.ToDateTime(r["irsaliyeTarihi"]).ToString("dd.MM.yyyy"), Alti(icmal).OfType<DataGridView>().First().Rows[0].Cells
                .Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "İrsaliye Tarihi").FormattedValue);
            var acilan = new List<string>();
            int sayfa = 0;
            Assert.Empty(Cevapla(() => BarTikla(icmal, "Yazıcıya Gönder"), d =>
            {
                acilan.Add(d.GetType().Name);
                sayfa = Alti(d).OfType<PictureBox>().Count(p => p.Image != null);
                d.Close();
                return true;
            }));
            Assert.Equal(new[] { "PrintPreviewFormEx" }, acilan);
            Assert.True(sayfa > 0);
            Assert.True(hata == null, hata);
        }
    }
}
