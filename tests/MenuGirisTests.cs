using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The entry windows as a user works them: the main window behind the licence check (globals as
    // Program.Main leaves them, login through frmLogin2), each window opened from its menu item or
    // nav button, values typed into its grids and editors, its save buttons clicked; what is saved
    // is read back from the company database (SQL\FIRMA.sql through the SQL Server replacement).
    public class MenuGirisTests : Oturum
    {
        const string Master = "GirisMaster";
        const string Firma = "GirisFirma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master));
            m.Kaydet("INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('" + Firma + "', 'Giriş Fırını') " +
                     "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('" + Firma + "', 'MERKEZ', 'Merkez'), ('" + Firma + "', 'SUBE2', 'İkinci Şube') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + Firma + "', 'MERKEZ', 'ANA'), ('" + Firma + "', 'MERKEZ', 'YAN'), ('" + Firma + "', 'SUBE2', 'ANA') " +
                     "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + Firma + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            m.Close();
            return true;
        });

        public MenuGirisTests() : base(hazir, "MenuGirisTests", Master, Firma)
        {
            Baglan(harici: true, hariciAyari: true);
            Giris("MERKEZ");
            Oku();
        }

        /// <summary>
        /// Every caption the window shows (its title, labels, buttons, check boxes, group boxes, tab
        /// pages, tool strip and bar items, the grid columns shown) says what it is: none is the name
        /// of one of its controls.
        /// </summary>
        static void AdlarDegil(Form f)
        {
            var adlar = new HashSet<string>(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Select(x => x.Name), StringComparer.OrdinalIgnoreCase) { f.GetType().Name };
            var yazilar = new List<string> { f.Text };
            yazilar.AddRange(Alti(f).Where(c => c is Label || c is ButtonBase || c is GroupBox || c is TabPage || c is CheckEdit).Select(c => c.Text));
            yazilar.AddRange(Alti(f).OfType<ToolStrip>().SelectMany(t => Ogeler(t.Items)).Where(i => !(i is ToolStripSeparator) && !(i is ToolStripControlHost)).Select(i => i.Text));
            yazilar.AddRange(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Where(x => typeof(GridView).IsAssignableFrom(x.FieldType)).Select(x => (GridView)x.GetValue(f)).Where(v => v != null)
                .SelectMany(v => v.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()).Where(c => c.Visible).Select(c => c.Caption));
            Assert.Empty(yazilar.Where(y => y != null && adlar.Contains(y.Trim().TrimEnd(':').Trim())));
        }

        // A dealer card typed into the dealer window (nav "Bayiler"): the new card is active, the
        // unit picked in the search dialog puts it on today's route, and the price typed for a
        // product makes it a line of the day's order sheet ("Sipariş Girişi"), where the order
        // typed for it is saved with the dealer's price and the product's VAT rate.
        [SchemaFact]
        public void ANewDealerIsActiveAndItsOrderIsTakenOnTheDaysSheet()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Urun("Simit", 3m, 1m);
            Calistir("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ')");
            var ana = AnaMenu();

            var (kart, mesajlar) = YeniBayi(ana, "Köşe Bakkal");
            AdlarDegil(kart);
            Assert.Equal("Araç 1", Alan<SolviRo.eoTxtBox>(kart, "txtDagitimBirimi").Text);
            GridView alis = Alan<GridView>(kart, "gridUrunAlis");
            int satir = Satir(alis, "urunAdi", "Ekmek");
            mesajlar.AddRange(Cevapla(() =>
            {
                alis.FocusedRowHandle = satir;
                alis.SetRowCellValue(satir, "SEC", true);
                Yaz(alis, satir, "alisFiyati", 4.5m);
                alis.FocusedRowHandle = 1 - satir;
                BarTikla(kart, "Kaydet");
            }));
            Assert.Equal(new[] { "Güncelleme  islemini onayliyor", "Köşe Bakkal Ltd. güncellendi" }, mesajlar.Select(m => m.Contains("onayliyor") ? "Güncelleme  islemini onayliyor" : m.Contains("güncellendi") ? "Köşe Bakkal Ltd. güncellendi" : m));
            DataRow bayi = Genel.baglanti.dtVeriGoster("SELECT * FROM frBayiFirinFabrika", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal("Köşe Bakkal", bayi["firinBayi"]);
            Assert.True(Convert.ToBoolean(bayi["aktifPasif"]));
            Assert.Equal(4.5m, Ondalik("SELECT alisFiyati FROM frBayiAlis WHERE aktif = 1 AND urunIDFK = " + ekmek));

            var siparis = (frmSevkiyatSip)MenudenAc(ana, "Sipariş Girişi");
            GridView v = Alan<GridView>(siparis, "gridView1");
            satir = Satir(v, "urunAdi", "Ekmek");
            Assert.Equal("Köşe Bakkal", v.GetRowCellValue(satir, "frBayiAdi"));
            Yaz(v, satir, "siparisMiktari", 12m);
            Assert.Empty(Cevapla(() => Tikla(siparis, "Kaydet")));
            DataRow sevk = Genel.baglanti.dtVeriGoster("SELECT * FROM frSevkiyat WHERE urunNO = " + ekmek, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(12m, Convert.ToDecimal(sevk["siparisMiktari"]));
            Assert.Equal(4.5m, Convert.ToDecimal(sevk["ondalikFiyati"]));
            Assert.Equal(1m, Convert.ToDecimal(sevk["kdvOrani"]));
            Assert.Equal(Convert.ToInt64(bayi["ID"]), Convert.ToInt64(sevk["frBayiNo"]));
            Assert.Null(hata);
        }

        /// <summary>A new dealer card (nav "Bayiler", Yeni): its name and title typed, the unit "Araç 1" picked; the messages shown.</summary>
        static (frmBayiAdresNew, List<string>) YeniBayi(frmAnaMenu ana, string ad)
        {
            var kart = (frmBayiAdresNew)DugmedenAc(ana, "Kartlar", "Bayiler");
            BarTikla(kart, "Yeni");
            Alan<SolviRo.eoTxtBox>(kart, "txtAdi").Text = ad;
            Alan<SolviRo.eoTxtBox>(kart, "txtUnvan").Text = ad + " Ltd.";
            var mesajlar = Cevapla(() => Tikla(kart, "Dağıtım Birimi Seç"), d =>
            {
                if (!(d is frmSearch)) return false;
                Alti(d).OfType<ListView>().Single().Items[0].Selected = true;
                Alti(d).OfType<SimpleButton>().Single(b => b.Text == "Seç").PerformClick();
                return true;
            });
            return (kart, mesajlar);
        }

        // Prices typed one after the other on a new dealer card: the first saves the card, and each
        // lands on the product of its own row, saved with the card's ID.
        [SchemaFact]
        public void TwoPricesTypedOnANewDealerCardLandOnTheirOwnProducts()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long simit = Urun("Simit", 6m, 1m), pogaca = Urun("Poğaça", 8m, 1m);
            Urun("Ekmek", 5m, 1m);
            Calistir("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ')");
            var (kart, mesajlar) = YeniBayi(AnaMenu(), "Köşe Büfe");
            GridView alis = Alan<GridView>(kart, "gridUrunAlis");
            mesajlar.AddRange(Cevapla(() =>
            {
                Yaz(alis, Satir(alis, "urunAdi", "Simit"), "alisFiyati", 5m);
                Yaz(alis, Satir(alis, "urunAdi", "Poğaça"), "alisFiyati", 6.75m);
                alis.FocusedRowHandle = Satir(alis, "urunAdi", "Ekmek");
            }));
            Assert.Empty(mesajlar);
            long bayi = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = 'Köşe Büfe'"));
            Assert.Equal(new[] { simit + " 5", pogaca + " 6,75" }, Genel.baglanti.dtVeriGoster("SELECT urunIDFK, alisFiyati FROM frBayiAlis WHERE bayiID = " + bayi + " ORDER BY urunIDFK", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##")));
            Assert.Null(hata);
        }

        // "Tüm Ürünleri Seç" on a new dealer card: every product is the card's, at its retail price.
        [SchemaFact]
        public void AllProductsSelectedOnANewDealerCardAreTheCards()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long simit = Urun("Simit", 6m, 1m), pogaca = Urun("Poğaça", 8m, 1m);
            Calistir("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ')");
            var (kart, _) = YeniBayi(AnaMenu(), "Köşe Büfe");
            Cevapla(() => { Tikla(kart, "Tüm Ürünleri Seç"); BarTikla(kart, "Kaydet"); });
            long bayi = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = 'Köşe Büfe'"));
            Assert.Equal(new[] { bayi + " " + simit + " 6", bayi + " " + pogaca + " 8" }, Genel.baglanti.dtVeriGoster("SELECT bayiID, urunIDFK, alisFiyati FROM frBayiAlis WHERE aktif = 1 ORDER BY urunIDFK", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + Convert.ToDecimal(r[2]).ToString("0.##")));
            Assert.Null(hata);
        }

        // "Tüm Ürünleri Seç" on a new dealer card named as a card already is: the save is refused,
        // and no price row is written.
        [SchemaFact]
        public void AllProductsSelectedOnARefusedNewDealerCardWriteNoPrices()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            Urun("Simit", 6m, 1m);
            Calistir("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ') " +
                     "INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) VALUES('Köşe Büfe', 'Köşe Büfe Ltd.', 1, 1, 'MERKEZ')");
            var (kart, _) = YeniBayi(AnaMenu(), "Köşe Büfe");
            Assert.Contains(Cevapla(() => Tikla(kart, "Tüm Ürünleri Seç")), m => m.Contains("Bayi kodu veya bayi adi daha önce kullanilmis."));
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frBayiAlis")));
            Assert.Null(hata);
        }

        // "Yatay Sipariş Girişi": the orders for the day, a dealer a line and a product a column
        // (taken the day before on Sipariş Girişi); the quantities typed into two lines are shown
        // in their cells and saved.
        [SchemaFact]
        public void OrdersTypedIntoTwoLinesOfTheHorizontalOrderSheetAreShownAndSaved()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            long bakkal = Bayi("Bakkal", ekmek, 4m), bufe = Bayi("Büfe", ekmek, 4m);
            DateTime gun = bugun;
            Giris("MERKEZ", gun.AddDays(-1));
            var ana = AnaMenu();
            Assert.Contains("Yinede sevkiyat dosyasini olusturmak istiyormusunuz", Cevapla(() => Booking2.Siparis(ana, ("Bakkal", "Ekmek", 10m), ("Büfe", "Ekmek", 5m))).Single());
            Giris("MERKEZ", gun);

            var f = (frmYataySiparis)MenudenAc(ana, "Yatay Sipariş Girişi");
            GridView v = Alan<GridView>(f, "advBandedGridView1");
            string urun = "siparis" + ekmek.ToString().PadLeft(10, '0');
            Assert.Empty(Cevapla(() =>
            {
                Yaz(v, Satir(v, "firinBayi", "Bakkal"), urun, 12m);
                Yaz(v, Satir(v, "firinBayi", "Büfe"), urun, 7m);
                DataGridView hucreler = Alti(Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1")).OfType<DataGridView>().Single();
                Assert.Equal("12,000", hucreler[hucreler.Columns.Cast<DataGridViewColumn>().Single(k => k.HeaderText == "Ekmek").Index, Satir(v, "firinBayi", "Bakkal")].FormattedValue);
                f.Close();
            }));
            // (the window made the day's own sheet, its orders at 0, as it opened)
            Assert.Equal(12m, Ondalik("SELECT SUM(siparisMiktari) FROM frSevkiyat WHERE frBayiNo = " + bakkal));
            Assert.Equal(7m, Ondalik("SELECT SUM(siparisMiktari) FROM frSevkiyat WHERE frBayiNo = " + bufe));
            Assert.Null(hata);
        }

        /// <summary>"Yatay Sipariş Girişi" of today, Bakkal's orders taken yesterday (Ekmek 10, Simit 5) in its line; the view and Bakkal.</summary>
        GridView YataySiparis(out long bakkal)
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            bakkal = Bayi("Bakkal", Urun("Ekmek", 5m, 1m), 4m);
            Alis(bakkal, Urun("Simit", 3m, 1m), 2.5m);
            DateTime gun = bugun;
            Giris("MERKEZ", gun.AddDays(-1));
            var ana = AnaMenu();
            Cevapla(() => Booking2.Siparis(ana, ("Bakkal", "Ekmek", 10m), ("Bakkal", "Simit", 5m)));
            Giris("MERKEZ", gun);
            return Alan<GridView>(MenudenAc(ana, "Yatay Sipariş Girişi"), "advBandedGridView1");
        }

        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XFlush(IntPtr d);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern byte XKeysymToKeycode(IntPtr d, UIntPtr tus);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] static extern int XTestFakeKeyEvent(IntPtr d, uint kod, bool basili, UIntPtr gecikme);

        /// <summary>
        /// A click on the first row's cell of the view's column (when one is given), then the keys pressed one by one ("\t" Tab,
        /// "\r" Enter, "\x1b" Escape) as the X server hands them to the window, each handled as Application.Run's loop handles it:
        /// DoEvents hands no key to its control's PreProcessControlMessage (a dialog key to ProcessDialogKey first), so the filter does.
        /// </summary>
        internal static void Tusla(string tuslar, GridColumn sutun = null)
        {
            if (sutun != null)
            {
                DataGridView g = Alti(sutun.View.GridControl).OfType<DataGridView>().Single();
                var r = g.GetCellDisplayRectangle(sutun.GridColumnUI.Index, 0, false);
                MenuAnaMenuTests.FareTikla(g.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
            }
            var onisleme = new Onisleme();
            Application.AddMessageFilter(onisleme);
            IntPtr d = MenuAnaMenuTests.XOpenDisplay(IntPtr.Zero);
            foreach (char t in tuslar)
            {
                uint kod = XKeysymToKeycode(d, (UIntPtr)(t == '\t' ? 0xff09u : t == '\r' ? 0xff0du : t == '\x1b' ? 0xff1bu : t));
                XTestFakeKeyEvent(d, kod, true, UIntPtr.Zero);
                XTestFakeKeyEvent(d, kod, false, UIntPtr.Zero);
                XFlush(d);
                for (int i = 0; i < 15; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }
            MenuAnaMenuTests.XCloseDisplay(d);
            Application.RemoveMessageFilter(onisleme);
        }

        class Onisleme : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                var c = m.Msg >= 0x100 && m.Msg <= 0x106 ? Control.FromHandle(m.HWnd) : null;
                return c != null && c.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }

        // "Yatay Sipariş Girişi" typed into as a user types: a click on Bakkal's cell of the first product, 3, Tab, 1,5, Enter
        // leave 3 and 1,5 in the two products' columns, side by side, both saved; Enter moves on to the next column (the view's
        // EnterMoveNextColumn).
        [SchemaFact]
        public void TabAndEnterTypedIntoTheHorizontalOrderSheetMoveOnToTheNextColumn()
        {
            GridView v = YataySiparis(out long bakkal);
            var urunler = v.VisibleColumns.Cast<GridColumn>().Where(c => c.Caption == "Ekmek" || c.Caption == "Simit").ToList();
            Assert.Empty(Cevapla(() => Tusla("3\t1,5\r", urunler[0])));
            Assert.Equal(new[] { "3,000", "1,500" }, urunler.Select(c => v.GetRowCellDisplayText(0, c)));
            Assert.Equal("siparisToplami", v.FocusedColumn.FieldName);
            Assert.Equal(new[] { 3m, 1.5m }, urunler.Select(c => Ondalik("SELECT SUM(siparisMiktari) FROM frSevkiyat WHERE frBayiNo = " + bakkal + " AND urunAdi = '" + c.Caption + "'")));
            Assert.Null(hata);
        }

        // "abc" typed as Bakkal's order of Ekmek on "Yatay Sipariş Girişi", then Enter: the grid's box refuses it, nothing
        // throws, the editor keeps the text to be mended; Escape drops it, and the cell shows and keeps its order.
        [SchemaFact]
        public void ATextTypedAsAnOrderOfTheHorizontalOrderSheetIsRefused()
        {
            GridView v = YataySiparis(out long bakkal);
            var ekmek = v.VisibleColumns.Cast<GridColumn>().Single(c => c.Caption == "Ekmek");
            var kutular = new List<string>();
            Cevapla(() => Tusla("abc\r", ekmek), d =>
            {
                if (!(Kutu(d) is string kutu)) return false;
                kutular.Add(kutu);
                d.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(new[] { "Hata: Geçersiz değer: abc" }, kutular);
            Assert.Equal("abc", v.ActiveEditor?.Text);
            Tusla("\x1b");
            Assert.Equal("10,000", v.GetRowCellDisplayText(0, ekmek));
            Assert.Equal(10m, Ondalik("SELECT SUM(siparisMiktari) FROM frSevkiyat WHERE frBayiNo = " + bakkal + " AND urunAdi = 'Ekmek'"));
            Assert.Null(hata);
        }

        // "Yatay Sipariş Girişi" shows its columns band after band: the dealer's, then a column for each
        // product of the order band, then Toplamlar; the view's visible columns go in the same order.
        [SchemaFact]
        public void TheHorizontalOrderSheetShowsTheDealerThenTheProductsThenTheTotals()
        {
            GridView v = YataySiparis(out _);
            DataGridView g = Alti(v.GridControl).OfType<DataGridView>().Single();
            var basliklar = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToList();
            Assert.Equal(new[] { "Sıra", "Dağıtım Birimi", "Servis", "Bayi Adı", "İletişim" }, basliklar.Take(5));
            Assert.Equal(new[] { "Ekmek", "Simit" }, basliklar.Skip(5).Take(2).OrderBy(b => b));
            Assert.Equal(new[] { "Sipariş Toplamı", "Bakiye", "Kullanıcı", "Değişme Tarihi" }, basliklar.Skip(7));
            Assert.Equal(basliklar, Enumerable.Range(0, v.VisibleColumns.Count).Select(i => v.VisibleColumns[i].GetCaption()));
            Assert.Null(hata);
        }

        // With the licence's feature 10 a double click on a dealer's line of "Yatay Sipariş Girişi"
        // opens its order lines (frmSiparisGirisi): each product of the dealer's order is listed once.
        [SchemaFact]
        public void TheOrderLinesOpenedFromTheHorizontalOrderSheetAreListedOnce()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            long bakkal = Bayi("Bakkal", ekmek, 4m);
            Alis(bakkal, simit, 2.5m);
            DateTime gun = bugun;
            Giris("MERKEZ", gun.AddDays(-1));
            var ana = AnaMenu();
            Cevapla(() => Booking2.Siparis(ana, ("Bakkal", "Ekmek", 10m), ("Bakkal", "Simit", 5m)));
            Giris("MERKEZ", gun);
            SysaVo.Sifre.FirmaBilgileri.Ozellik10 = true;
            try
            {
                var f = (frmYataySiparis)MenudenAc(ana, "Yatay Sipariş Girişi");
                GridView v = Alan<GridView>(f, "advBandedGridView1");
                v.FocusedRowHandle = Satir(v, "firinBayi", "Bakkal");
                List<string> urunler = null;
                Cevapla(() => CiftTikla(v), d =>
                {
                    if (!(d is DorneNo.SatisSevkiyatTransfer.frmSiparisGirisi)) return false;
                    GridView s = Alan<GridView>(d, "gridView1");
                    urunler = Enumerable.Range(0, s.RowCount).Select(i => Convert.ToString(s.GetRowCellValue(i, "urunAdi"))).OrderBy(x => x).ToList();
                    d.Close();
                    return true;
                });
                Assert.Equal(new[] { "Ekmek", "Simit" }, urunler);
            }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik10 = false; }
            Assert.Null(hata);
        }

        // "Tezgahtan Bayi Satış" on a work day in mid-July: Bakkal, Ekmek and 3 typed into the new line, and Yes to adding
        // the dealer to the service book: the counter's service-book entry written is in effect on that day.
        [SchemaFact]
        public void ADealerAddedToTheServiceBookFromTheCounterDealerSaleIsInEffectOnTheSaleDay()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            long bakkal = Bayi("Bakkal", ekmek, 4m);
            DateTime gun = new DateTime(DateTime.Today.Year, 7, 15);
            Giris("MERKEZ", gun);
            GridView v = Alan<GridView>(MenudenAc(AnaMenu(), "Tezgahtan Bayi Satış"), "gridtzgSatis");
            var mesajlar = Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "frBayiNo", bakkal);
                Yaz(v, v.FocusedRowHandle, "urunNO", ekmek);
                Yaz(v, v.FocusedRowHandle, "satisMiktari", 3m);
                v.UpdateCurrentRow();
            });
            Assert.Contains(mesajlar, m => m.Contains("Bu ürünü servis defterine eklemek istiyormusunuz?"));
            DataRow servis = Genel.baglanti.dtVeriGoster("SELECT * FROM frServisDuzenleme WHERE servisNo = 0 AND frBayiFirinFabrikaID = " + bakkal, null, false).Rows.Cast<DataRow>().Single();
            Assert.InRange(gun, Convert.ToDateTime(servis["gecerlilikBaslangicTarihi"]), Convert.ToDateTime(servis["gecerlilikBitisTarihi"]));
            Assert.Null(hata);
        }

        // With the licence's feature 10 the delivery window's "Bayi Sevkiyat Listesi" lists the unit's
        // dealers, and a double click opens the dealer's sale (frmBayiSatis): its columns are as wide
        // as its designer made them, the grid's width shared out in their proportion; a quantity typed
        // there gives the footer's day total and day balance the sale's total, and its balance the dealer's.
        [SchemaFact]
        public void TheDealerSaleOpenedFromTheDealerListShowsItsColumnsAtTheirDesignedWidths()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            Bayi("Bakkal", Urun("Ekmek", 5m, 1m), 4m);
            int[] genislik = null;
            double oran = 0;
            string[] toplamlar = null;
            BayiListesi((d, l) =>
            {
                l.FocusedRowHandle = Satir(l, "frBayiAdi", "Bakkal");
                CiftTikla(l);
                var satis = Application.OpenForms.OfType<frmBayiSatis>().Single();
                DataGridViewColumnCollection ekran = Alti(satis).OfType<DataGridView>().Single().Columns;
                genislik = new[] { Alan<GridColumn>(satis, "colurunAdi").Width, Alan<GridColumn>(satis, "colsatisMiktari").Width };
                oran = Math.Round((double)ekran["colurunAdi"].Width / ekran["colsatisMiktari"].Width, 1);
                GridView v = Alan<GridView>(satis, "gridSatis");
                Yaz(v, 0, "satisMiktari", 4m);
                v.UpdateCurrentRow();
                toplamlar = new[] { v.Columns["toplamTutar"].SummaryText, v.Columns["gridGunlukToplam"].SummaryText, v.Columns["gridGunlukBakiye"].SummaryText,
                    v.Columns["Bakiye"].SummaryText, string.Format("{0:N2}", v.GetRowCellValue(0, "Bakiye")) };
            });
            Assert.Equal(new[] { 123, 76 }, genislik);
            Assert.Equal(Math.Round(123 / 76.0, 1), oran);
            Assert.NotEqual(string.Format("{0:N2}", 0m), toplamlar[0]);
            Assert.Equal(new[] { toplamlar[0], toplamlar[0], toplamlar[0], toplamlar[4] }, toplamlar.Take(4));
            Assert.Null(hata);
        }

        /// <summary>With the licence's feature 10, "Bayi Sevkiyat Listesi" from the delivery window's bar: is_ runs on the list and
        /// its grid, then the list is closed.</summary>
        void BayiListesi(Action<Form, GridView> is_)
        {
            SysaVo.Sifre.FirmaBilgileri.Ozellik10 = true;
            try
            {
                var sevkiyat = SevkiyatAc(AnaMenu());
                Cevapla(() => BarTikla(sevkiyat, "Bayi Sevkiyat Listesi (F12)"), d =>
                {
                    if (!(d is frmBayiSevkiyatListesi)) return false;
                    is_(d, Alan<GridView>(d, "gridSatis"));
                    d.Close();
                    return true;
                });
            }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik10 = false; }
        }

        // With the licence's feature 10, "Bayi Sevkiyat Listesi": a click on the second dealer's Nakit Tahsilat, 7, Tab save the
        // collection, and the list filled again keeps the focus in that dealer's row, on the next column shown (Çek Tahsilat);
        // its footer's day balance, each dealer counted once, is the collection taken off.
        [SchemaFact]
        public void TabAfterACollectionInTheDealerListMovesOnInTheSameRow()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Bayi("Bakkal", ekmek, 4m);
            Bayi("Büfe", ekmek, 4m);
            object bayi = null, odak = null, gunlukBakiye = null;
            BayiListesi((d, l) =>
            {
                DataGridView g = Alti(l.GridControl).OfType<DataGridView>().Single();
                var r = g.GetCellDisplayRectangle(l.Columns["tahsilatTutari"].GridColumnUI.Index, 1, false);
                MenuAnaMenuTests.FareTikla(g.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                bayi = l.GetRowCellValue(1, "frBayiNo");
                Tusla("7\t");
                odak = l.FocusedRowHandle + " " + l.FocusedColumn.Caption;
                gunlukBakiye = l.Columns["gridGunlukBakiye"].SummaryText;
            });
            Assert.Equal("1 Çek Tahsilat", odak);
            Assert.Equal(string.Format("{0:N2}", -7m), gunlukBakiye);
            Assert.Equal(7m, Ondalik("SELECT SUM(tahsilatTutari) FROM frSevkiyat WHERE frBayiNo = " + bayi));
            Assert.Null(hata);
        }

        // With the licence's feature 10, "Bayi Sevkiyat Listesi": a dealer's Nakit Tahsilat 4, Enter, then changed to 6, Enter,
        // leave the dealer's credit 6 higher than before the first: the amount stored before is taken off.
        [SchemaFact]
        public void ACollectionChangedInTheDealerListMovesTheDealersCreditByTheDifference()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long bakkal = Bayi("Bakkal", Urun("Ekmek", 5m, 1m), 4m);
            string alacak = "SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bakkal;
            decimal once = Ondalik(alacak);
            BayiListesi((d, l) =>
            {
                Tusla("4\r", l.Columns["tahsilatTutari"]);
                Tusla("6\r", l.Columns["tahsilatTutari"]);
            });
            Assert.Equal(6m, Ondalik(alacak) - once);
            Assert.Null(hata);
        }

        // The day's production sheet ("Günlük Üretimler"): the branch depot's products are listed
        // with what was left from the day before, what was made and the waste typed in; the
        // counter stock and its cash are worked out from them, and leaving the row saves the line.
        [SchemaFact]
        public void TheDailyProductionSheetSavesTheTypedProductionAndItsCounterStock()
        {
            Calistir("DELETE FROM frGunlukUretim; DELETE FROM frSubeUrunleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1), (" + simit + ", 'MERKEZ', 'ANA', 1)");
            // yesterday's sheet left 7 loaves
            Calistir("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, uretimEldeKalan, uretimTezgah) VALUES('" +
                bugun.AddDays(-1).ToString("yyyyMMdd") + "080000', " + ekmek + ", 'Ekmek', 'ANA', 'MERKEZ', 7, 7)");
            var ana = AnaMenu();

            var uretim = (frmUretimYeni)MenudenAc(ana, "Günlük Üretimler");
            AdlarDegil(uretim);
            Assert.Equal("Günlük Üretimler", uretim.Text);
            GridView v = Alan<GridView>(uretim, "gridUretim");
            Assert.Equal(new[] { "Ekmek", "Simit" }, Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellValue(i, "uretimUrunAdi").ToString()).OrderBy(x => x));
            int satir = Satir(v, "uretimUrunAdi", "Ekmek");
            Assert.Equal(7m, Convert.ToDecimal(v.GetRowCellValue(satir, "dunden")));
            var mesajlar = Cevapla(() =>
            {
                Yaz(v, satir, "uretimMiktari", 100m);
                Yaz(v, satir, "uretimFire", 5m);
                Assert.Equal(102m, Convert.ToDecimal(v.GetRowCellValue(satir, "uretimTezgah")));
                Assert.Equal(510m, Convert.ToDecimal(v.GetRowCellValue(satir, "colTezgahKasasi")));
                v.FocusedRowHandle = 1 - satir;
            });
            Assert.Empty(mesajlar);
            DataRow r = Genel.baglanti.dtVeriGoster("SELECT * FROM frGunlukUretim WHERE uretimUrunId = " + ekmek + " AND uretimTarihi LIKE '" + bugun.ToString("yyyyMMdd") + "%'", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(100m, Convert.ToDecimal(r["uretimMiktari"]));
            Assert.Equal(5m, Convert.ToDecimal(r["uretimFire"]));
            Assert.Equal(102m, Convert.ToDecimal(r["uretimTezgah"]));
            Assert.Null(hata);
        }

        // With the licence's feature 23 (the per-value quantity formats) a quantity typed on the
        // day's production sheet is taken and saved as without it.
        [SchemaFact]
        public void AProductionTypedWithFeature23IsSaved()
        {
            Calistir("DELETE FROM frGunlukUretim; DELETE FROM frSubeUrunleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1)");
            SysaVo.Sifre.FirmaBilgileri.Ozellik23 = true;
            try
            {
                var uretim = (frmUretimYeni)MenudenAc(AnaMenu(), "Günlük Üretimler");
                GridView v = Alan<GridView>(uretim, "gridUretim");
                Assert.Empty(Cevapla(() =>
                {
                    Yaz(v, 0, "uretimMiktari", 40m);
                    Yaz(v, 0, "uretimMiktari", 42.5m);
                    v.UpdateCurrentRow();
                }));
            }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik23 = false; }
            Assert.Equal(42.5m, Ondalik("SELECT uretimMiktari FROM frGunlukUretim WHERE uretimUrunId = " + ekmek));
            Assert.Null(hata);
        }

        // With feature 23 a quantity typed in the delivery run's sales window (frmSatis) is drawn
        // in its own format and saved as without it.
        [SchemaFact]
        public void ADeliveryTypedWithFeature23IsSaved()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 12m, 10m);
            long bakkal = Bayi("Bakkal", ekmek, 11m);
            SysaVo.Sifre.FirmaBilgileri.Ozellik23 = true;
            try { Teslimat(AnaMenu(), d => Sat(d, bakkal, ekmek, 7.5m), System.IO.Path.GetTempFileName()); }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik23 = false; }
            Assert.Equal(7.5m, Ondalik("SELECT satisMiktari FROM frSevkiyat WHERE frBayiNo = " + bakkal));
            Assert.Null(hata);
        }

        // The delivery run's sales window (frmSatis) shows a dealer's name whole in its Bayi column
        // and the quantity ordered with three decimals, as the quantities beside it.
        [SchemaFact]
        public void TheSalesWindowShowsTheDealersNameWholeAndTheOrderAsAQuantity()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 12m, 10m);
            Bayi("Fatma Bakkaliyesi", ekmek, 11m);
            int genislik = 0, gereken = 0;
            string siparis = null;
            Teslimat(AnaMenu(), d =>
            {
                DataGridView g = Alti(d).OfType<DataGridView>().Single();
                genislik = g.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Bayi").Width;
                gereken = TextRenderer.MeasureText("Fatma Bakkaliyesi", g.Font).Width;
                siparis = Alan<GridView>(d, "gridSatis").GetRowCellDisplayText(0, "siparisMiktari");
            }, System.IO.Path.GetTempFileName());
            Assert.True(genislik >= gereken, genislik + " < " + gereken);
            Assert.Equal("0,000", siparis);
            Assert.Null(hata);
        }

        // A production order with its consumption ("Üretim İş Emirleri"): the bread made on the
        // day's sheet is the day's order, whose recipe gives the consumption below it; the amount
        // produced typed again moves the day's sheet and rebuilds the consumption, and a consumed
        // amount typed in is saved with its stock movement priced at the material's price.
        [SchemaFact]
        public void AProductionOrderTypedInTheOrderWindowMovesTheSheetAndItsConsumption()
        {
            Calistir("DELETE FROM frGunlukUretim; DELETE FROM frSubeUrunleri; DELETE FROM frUrun; DELETE FROM frUrunRecete; DELETE FROM frUretimEmri; DELETE FROM frUretimEmriTuketim; DELETE FROM frMalzemeHareket");
            long ekmek = Urun("Ekmek", 5m, 1m), un = Urun("Un", 2m, 1m, "M"), maya = Urun("Maya", 10m, 1m, "M");
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1)");
            Calistir("INSERT INTO frUrunRecete(urunID, malzemeID, uretimIcınMiktar, tuketimMiktari, tuketimBirim) VALUES(" + ekmek + ", " + un + ", 10, 4, 1), (" + ekmek + ", " + maya + ", 10, 0.5, 1)");
            var ana = AnaMenu();
            var sayfa = (frmUretimYeni)MenudenAc(ana, "Günlük Üretimler");
            GridView gunluk = Alan<GridView>(sayfa, "gridUretim");
            Yaz(gunluk, 0, "uretimMiktari", 50m);
            gunluk.UpdateCurrentRow();

            var emirler = (DorneNo.UretimIslemleri.frmUretimEmri)MenudenAc(ana, "Üretim İş Emirleri");
            AdlarDegil(emirler);
            Assert.Equal("Üretim İş Emirleri", emirler.Text);
            GridView v = emirler.gridEmir, t = emirler.gridTuketim;
            int satir = Satir(v, "urunID", ekmek);
            v.FocusedRowHandle = satir;
            Func<string[]> tuketim = () => Enumerable.Range(0, t.RowCount).Select(i => t.GetRowCellValue(i, "urunAdi") + " " + Convert.ToDecimal(t.GetRowCellValue(i, "malzemeMiktari")).ToString("0.##")).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { "Maya 2,5", "Un 20" }, tuketim());
            var mesajlar = Cevapla(() =>
            {
                Yaz(v, satir, "uretimMiktar", 60m);
                v.UpdateCurrentRow();
                v.FocusedRowHandle = Satir(v, "urunID", ekmek);
                Assert.Equal(new[] { "Maya 3", "Un 24" }, tuketim());
                int s = Satir(t, "urunAdi", "Un");
                Assert.Equal(48m, Convert.ToDecimal(t.GetRowCellValue(s, "colTutar")));
                Yaz(t, s, "malzemeMiktari", 25m);
                t.UpdateCurrentRow();
            });
            Assert.Empty(mesajlar);
            Assert.Equal(60m, Ondalik("SELECT uretimMiktar FROM frUretimEmri WHERE urunID = " + ekmek));
            Assert.Equal(60m, Ondalik("SELECT uretimMiktari FROM frGunlukUretim WHERE uretimUrunId = " + ekmek));
            Assert.Equal(25m, Ondalik("SELECT malzemeMiktari FROM frUretimEmriTuketim WHERE malzemeID = " + un));
            Assert.Equal(3m, Ondalik("SELECT malzemeMiktari FROM frUretimEmriTuketim WHERE malzemeID = " + maya));
            DataRow hareket = Genel.baglanti.dtVeriGoster("SELECT * FROM frMalzemeHareket WHERE malzemeID = " + un, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(25m, Convert.ToDecimal(hareket["miktar"]));
            Assert.Equal(50m, Convert.ToDecimal(hareket["toplamTutar"]));
            Assert.Null(hata);
        }

        // A branch transfer ("Şubeye Ürün Çıkışı", then "Şubeden Ürün Girişi" at the receiving
        // branch): the product, receiving branch and amount typed into the new line give its
        // depot, price and total, the line is saved when left; logged in at the receiving branch,
        // the user ticks the line as accepted, which is saved with the time it was accepted.
        [SchemaFact]
        public void ABranchTransferTypedAtTheSenderIsAcceptedAtTheReceivingBranch()
        {
            Calistir("DELETE FROM frSubeTransfer; DELETE FROM frUrun; DELETE FROM frFiyat");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Calistir("INSERT INTO frFiyat(urunID, subeKodu, fiyat4) VALUES(" + ekmek + ", 'SUBE2', 4.5)");
            var ana = AnaMenu();

            var gonder = (frmSubeTransfer)MenudenAc(ana, "Şubeye Ürün Çıkışı");
            AdlarDegil(gonder);
            Assert.Equal("Şubeden Ürün Transferi", gonder.Text);
            GridView v = Alan<GridView>(gonder, "gridSubeTransferView");
            Assert.Empty(Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunMalzemeID", ekmek);
                Yaz(v, 0, "hedefSube", "SUBE2");
                Yaz(v, 0, "miktar", 20m);
                Assert.Equal(90m, Convert.ToDecimal(v.GetRowCellValue(0, "gridTutar")));
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }));
            // the slip's preview, closed, marks nothing printed
            Cevapla(() => Tikla(gonder, "Transfer Fişi Önizle"), d => { d.Close(); return true; });
            DataRow r = Genel.baglanti.dtVeriGoster("SELECT * FROM frSubeTransfer", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { ekmek, "MERKEZ", "ANA", "SUBE2", "ANA", 20m, false, false },
                new[] { r["urunMalzemeID"], r["kaynakSube"], r["kaynakDepo"], r["hedefSube"], r["hedefDepo"], r["miktar"], r["kabulOnay"], r["yazdirildi"] }.Select(x => x is decimal d ? (object)Convert.ToDecimal(d.ToString("0.##")) : x));
            // the window made with its parameterless constructor opens for products and materials of any branch, the line listed
            using (var bos = new frmSubeTransfer())
            {
                Assert.Empty(Cevapla(() => { bos.Show(); Application.DoEvents(); }));
                Assert.Equal("Şubeden Ürün & Malzeme Transferi", bos.Text);
                Assert.Equal(1, Alan<GridView>(bos, "gridSubeTransferView").RowCount);
            }

            Giris("SUBE2");
            var kabul = (frmSubeTransferKabul)MenudenAc(ana, "Şubeden Ürün Girişi");
            GridView k = Alan<GridView>(kabul, "gridSubeTransferView");
            Assert.Equal(1, k.RowCount);
            k.FocusedRowHandle = 0;
            k.SetRowCellValue(0, "kabulOnay", true);
            Assert.Empty(Cevapla(() => kabul.Close()));
            r = Genel.baglanti.dtVeriGoster("SELECT * FROM frSubeTransfer", null, false).Rows.Cast<DataRow>().Single();
            Assert.True(Convert.ToBoolean(r["kabulOnay"]));
            Assert.Equal(bugun, Convert.ToDateTime(r["hedefTarih"]).Date);
            Assert.Null(hata);
        }

        // In touch mode "Şubeye Ürün Çıkışı" closed before its category buttons are laid out (300 ms)
        // closes quietly (the touch layout it saves on closing kept apart from the other tests).
        [SchemaFact]
        public void ATouchBranchTransferClosedAtOnceClosesQuietly()
        {
            var ana = AnaMenu();
            AyarlariKaydet.ProgramAdi += "Dokunmatik";
            GlobalDegiskenler.SubeTransferDokunmatik = true;
            try
            {
                Assert.Empty(Cevapla(() => MenudenAc(ana, "Şubeye Ürün Çıkışı").Close()));
                for (DateTime t = DateTime.Now; DateTime.Now - t < TimeSpan.FromMilliseconds(800);) Application.DoEvents();
            }
            finally { GlobalDegiskenler.SubeTransferDokunmatik = false; }
            Assert.Null(hata);
        }

        // The branch order window ("Şube Ürün & Malzeme Siparişi"): a line ordered in the second unit
        // (12 of the first) shows it as its order when the window is opened again; a line left without its
        // product is refused with the program's message, then the grid's own box asks, as DevExpress
        // does, whether to correct it, and "No" discards the line.
        [SchemaFact]
        public void TheBranchOrderWindowShowsTheSecondUnitAndAsksAboutARefusedLine()
        {
            Calistir("DELETE FROM frSubeTransfer; DELETE FROM frUrun; DELETE FROM frFiyat");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Calistir("UPDATE frUrun SET birim2KatSayi = 12 WHERE urunID = " + ekmek);
            var ana = AnaMenu();
            Form siparis = MenudenAc(ana, "Şube Ürün & Malzeme Siparişi");
            Alan<ComboBoxEdit>(siparis, "comboBoxEdit3").EditValue = "MERKEZ";
            GridView v = Alan<GridView>(siparis, "gridSubeTransferView");
            var kutular = new List<string>();
            var mesajlar = Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunMalzemeID", ekmek);
                Yaz(v, v.FocusedRowHandle, "kaynakSube", "SUBE2");
                Yaz(v, v.FocusedRowHandle, "siparisMiktari2Birim", 2m);
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "kaynakSube", "SUBE2");
                v.FocusedRowHandle = 0;
            }, d =>
            {
                if (!(Kutu(d) is string kutu)) return false;
                kutular.Add(kutu);
                d.DialogResult = DialogResult.No;
                return true;
            });
            Assert.Contains("Girdiğiniz Bilgiler hatalı yada Eksik", Assert.Single(mesajlar));
            Assert.Equal(new[] { "Hata: Değeri düzeltmek istiyor musunuz?" }, kutular);
            siparis.Close();
            v = Alan<GridView>(MenudenAc(ana, "Şube Ürün & Malzeme Siparişi"), "gridSubeTransferView");
            Assert.Equal(new[] { "24,000 2,000" }, Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellDisplayText(i, "siparisMiktari") + " " + v.GetRowCellDisplayText(i, "siparisMiktari2Birim")));
            Assert.Null(hata);
        }

        // A depot transfer of two lines ("Depolar Arası Ürün Transferi"): each line is typed into
        // the grid's new item row, amount first, then product and receiving depot; it gets its
        // price and total and is saved when left. The row being added keeps the new item row's
        // focus until it is posted, so the focused-row handler never reads a line without its product.
        [SchemaFact]
        public void ADepotTransferOfTwoTypedLinesIsSaved()
        {
            Calistir("DELETE FROM frSubeTransfer; DELETE FROM frUrun; DELETE FROM frFiyat");
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            var ana = AnaMenu();

            var depo = (frmDepoTransfer)MenudenAc(ana, "Depolar Arası Ürün Transferi");
            GridView v = Alan<GridView>(depo, "gridSubeTransferView");
            Assert.Empty(Cevapla(() =>
            {
                foreach (var (urun, miktar) in new[] { (ekmek, 10m), (simit, 4m) })
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "miktar", miktar);
                    int satir = v.FocusedRowHandle;
                    Yaz(v, satir, "urunMalzemeID", urun);
                    Yaz(v, satir, "hedefDepo", "YAN");
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }
                Assert.Equal(new[] { 12m, 50m }, Enumerable.Range(0, v.RowCount).Select(i => Convert.ToDecimal(v.GetRowCellValue(i, "gridTutar"))).OrderBy(x => x));
            }));
            Assert.Equal(new[] { "Ekmek ANA YAN 10", "Simit ANA YAN 4" }, Genel.baglanti.dtVeriGoster("SELECT u.urunAdi, t.kaynakDepo, t.hedefDepo, t.miktar FROM frSubeTransfer t JOIN frUrun u ON u.urunID = t.urunMalzemeID ORDER BY u.urunAdi", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + Convert.ToDecimal(r[3]).ToString("0.##")));
            Assert.Null(hata);
        }

        // A delivery run from the main window ("Sevkiyat (F12)"): the day's sheet is made from the
        // routes, the unit's run opened from the pivot (double click) in the sales window
        // (frmSatis), where the quantity sold and the payment are typed in; the line's VAT and total
        // are worked out and saved, the waybill printed and numbered, the unit's invoice printed
        // and numbered from the delivery window.
        [SchemaFact]
        public void ADeliveryTypedInTheSalesWindowGetsItsAmountsWaybillAndInvoice()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun; DELETE FROM frBakiye; " +
                     "DELETE FROM frSabitler WHERE SabitTipi IN ('irsaliye', 'fatura'); INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'A', '7'), ('fatura', 'F', '100')");
            long ekmek = Urun("Ekmek", 12m, 10m);
            long bakkal = Bayi("Bakkal", ekmek, 11m);
            string irsaliye = System.IO.Path.GetTempFileName(), fatura = System.IO.Path.GetTempFileName();
            var ana = AnaMenu();

            string baslik = null;
            var mesajlar = Teslimat(ana, d =>
            {
                baslik = d.Text;
                AdlarDegil(d);
                Sat(d, bakkal, ekmek, 10m, 60m);
            }, irsaliye, fatura);
            var sevkiyat = ana.ActiveMdiChild;
            AdlarDegil(sevkiyat);
            Assert.Equal("Sevkiyat", sevkiyat.Text);
            Assert.StartsWith("Sevkiyat Satış Girişi - [Araç 1]", baslik);
            Assert.Equal(1, mesajlar.Count(m => m.Contains("F") && m.Contains("100 Sıra nolu Faturanın Takılı")));
            Assert.Single(mesajlar);

            DataRow r = Genel.baglanti.dtVeriGoster("SELECT * FROM frSevkiyat WHERE frBayiNo = " + bakkal, null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(10m, Convert.ToDecimal(r["satisMiktari"]));
            Assert.Equal(10m, Convert.ToDecimal(r["kdvTutari"]));
            Assert.Equal(110m, Convert.ToDecimal(r["toplamTutar"]));
            Assert.Equal(60m, Convert.ToDecimal(r["tahsilatTutari"]));
            Assert.Equal("A7", r["irsaliyeSeriNo"].ToString() + r["irsaliyeSiraNo"]);
            Assert.Equal("F100", r["faturaSeriNo"].ToString() + r["faturaSiraNo"]);
            Assert.Contains("Bakkal", System.IO.File.ReadAllText(irsaliye, System.Text.Encoding.GetEncoding(1254)));
            Assert.Contains("Bakkal", System.IO.File.ReadAllText(fatura, System.Text.Encoding.GetEncoding(1254)));
            // the dealer's debt grew by the sale and its credit by the payment
            Assert.Equal(50m, Ondalik("SELECT SUM(bPeriod13ToplamBorc) - SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bakkal));
            Assert.Null(hata);
        }
    

        // A purchase invoice ("Satınalma Fatura Girişi"): Yeni opens the header, the supplier is
        // picked, series and number typed, "İrsaliyesiz Fatura" saves the header and opens the lines;
        // a product picked on the new line takes its purchase price, unit and VAT rate, the quantity
        // typed works out the line's amount, VAT and total, and the line is saved with its stock
        // entry (the invoice total) when it is left; Kaydet closes the invoice.
        [SchemaFact]
        public void APurchaseInvoiceTypedInItsWindowSavesItsLinesWithAmountsAndVat()
        {
            Calistir("DELETE FROM frGelenFaturaHeader; DELETE FROM frGelenFaturaDetay; DELETE FROM frMalzemeHareket; DELETE FROM frUrun; DELETE FROM frFiyat; DELETE FROM frBayiFirinFabrika");
            long un = Urun("Un", 20m, 8m, "M"), maya = Urun("Maya", 5m, 18m, "M");
            long tedarikci = Tedarikci("Değirmen");
            var ana = AnaMenu();

            var (f, toplam) = GelenFatura(ana, tedarikci, "DG", "1001", (un, 10m), (maya, 4m));
            AdlarDegil(f);
            Assert.Equal("Satınalma Fatura Girişi", f.Text);
            Assert.Equal("239,60", toplam);
            Assert.Contains("Önceki Bakiye", Alan<DevExpress.XtraBars.BarStaticItem>(f, "staticBayiBakiye").Caption);

            DataRow h = Genel.baglanti.dtVeriGoster("SELECT * FROM frGelenFaturaHeader", null, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(tedarikci, Convert.ToInt64(h["firmaID"]));
            Assert.Equal("DG1001", h["fatureSeri"].ToString().Trim() + h["faturaNo"].ToString().Trim());
            Assert.Equal(new[] { "Maya 4 5 20 3,6 23,6", "Un 10 20 200 16 216" },
                Genel.baglanti.dtVeriGoster("SELECT u.urunAdi, d.adet, d.birimFiyat, d.tutar, d.kdvTutari, d.kdvliTutar FROM frGelenFaturaDetay d JOIN frUrun u ON u.urunID = d.malzemeID WHERE d.gelenFaturaID = " + h["ID"] + " ORDER BY u.urunAdi", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + string.Join(" ", Enumerable.Range(1, 5).Select(i => Convert.ToDecimal(r[i]).ToString("0.##")))));
            // the stock entries of the invoice hold its total
            Assert.Equal(239.6m, Ondalik("SELECT SUM(toplamTutar) FROM frMalzemeHareket WHERE kaynakTipi = 'Fatura' AND islemTipi = 'Giriş' AND irsaliyeID = " + h["ID"]));
            Assert.Null(hata);
        }
    

        // A purchase invoice of two lines credits its supplier with its total once: each line
        // saved takes back what the invoice had credited before and credits what it holds now.
        [SchemaFact]
        public void APurchaseInvoiceCreditsItsSupplierWithItsTotal()
        {
            Calistir("DELETE FROM frGelenFaturaHeader; DELETE FROM frGelenFaturaDetay; DELETE FROM frMalzemeHareket; DELETE FROM frUrun; DELETE FROM frBayiFirinFabrika; DELETE FROM frBakiye");
            long un = Urun("Un", 22m, 0m, "M"), maya = Urun("Maya", 5m, 18m, "M");
            long tedarikci = Tedarikci("Değirmen");
            var (f, toplam) = GelenFatura(AnaMenu(), tedarikci, "DG", "1002", (un, 50m), (maya, 12.5m));
            Assert.Equal("1.173,75", toplam);
            Assert.Equal(1173.75m, Ondalik("SELECT SUM(bPeriod13ToplamAlacak) - SUM(bPeriod13ToplamBorc) FROM frBakiye WHERE bTip = 'Tedarikçi' AND bTipId = " + tedarikci));
        }

        // A purchase return typed in "Satın Alma İade Faturası Girişi" takes its total off its
        // supplier's credit, as a return cut from delivery notes does and its deletion expects.
        [SchemaFact]
        public void APurchaseReturnTakesItsTotalOffItsSuppliersCredit()
        {
            Calistir("DELETE FROM frGelenFaturaHeader; DELETE FROM frGelenFaturaDetay; DELETE FROM frMalzemeHareket; DELETE FROM frUrun; DELETE FROM frBayiFirinFabrika; DELETE FROM frBakiye");
            long un = Urun("Un", 22m, 0m, "M"), tedarikci = Tedarikci("Değirmen");
            Form f = MenudenAc(AnaMenu(), "Satın Alma İade Faturası Girişi");
            GridView v = Alan<GridView>(f, "gridFatura");
            Assert.Empty(Cevapla(() =>
            {
                BarTikla(f, "Yeni");
                Alan<LookUpEdit>(f, "lkFirma").EditValue = tedarikci;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = "IA";
                Alan<TextEdit>(f, "txtFaturaNo").Text = "1";
                Tikla(f, "Fatura Kalemleri Girişi");
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "malzemeID", un);
                Yaz(v, v.FocusedRowHandle, "adet", 10m);
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                BarTikla(f, "Kaydet");
            }));
            Assert.Equal(-220m, Ondalik("SELECT SUM(bPeriod13ToplamAlacak) - SUM(bPeriod13ToplamBorc) FROM frBakiye WHERE bTip = 'Tedarikçi' AND bTipId = " + tedarikci));
        }

        // The grid's empty new line, moved to after the last line typed, is no line of the
        // invoice: Kaydet saves the two lines typed and nothing beside them.
        [SchemaFact]
        public void ATwoLinePurchaseInvoiceSavesNoEmptyLine()
        {
            Calistir("DELETE FROM frGelenFaturaHeader; DELETE FROM frGelenFaturaDetay; DELETE FROM frMalzemeHareket; DELETE FROM frUrun; DELETE FROM frBayiFirinFabrika");
            long un = Urun("Un", 20m, 8m, "M"), maya = Urun("Maya", 5m, 18m, "M");
            GelenFatura(AnaMenu(), Tedarikci("Değirmen"), "DG", "1003", (un, 10m), (maya, 4m));
            Assert.Equal(new[] { un, maya }, Genel.baglanti.dtVeriGoster("SELECT malzemeID FROM frGelenFaturaDetay ORDER BY ID", null, false).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0] is DBNull ? 0 : r[0])));
        }

        // A free sales invoice ("Satış Faturası Düzenleme"): the branch's default invoice series
        // and its next number are filled in, the dealer is picked, "Fatura Satırları" shows the
        // lines; a product picked by name on the new line takes the dealer's price and the
        // product's unit and VAT rate, the quantity typed works out its amount, VAT and total; the
        // line is saved with the dealer, the invoice's series and number, and the dealer's debt
        // grows by its total.
        [SchemaFact]
        public void AFreeSalesInvoiceTypedInItsWindowSavesItsLinesWithDealerPriceAndVat()
        {
            long kafe = SerbestFatura(out long pasta), kurabiye = Urun("Kurabiye", 20m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + kurabiye + ", 'MERKEZ', 'ANA')");
            var ana = AnaMenu();

            var (f, toplam) = SatisFaturasi(ana, kafe, ("Pasta", 3m), ("Kurabiye", 5m));
            AdlarDegil(f);
            Assert.Equal("Satış Faturası Düzenleme", f.Text);
            Assert.Equal("398,00", toplam);
            Assert.Equal(new[] { "Kafe SF 500 Kurabiye 5 20 100 1 101", "Kafe SF 500 Pasta 3 90 270 27 297" },
                Genel.baglanti.dtVeriGoster("SELECT s.frBayiAdi, s.faturaSeriNo, s.faturaSiraNo, u.urunAdi, s.satisMiktari, s.ondalikFiyati, s.malToplami, s.kdvTutari, s.toplamTutar FROM frSevkiyat s JOIN frUrun u ON u.urunID = s.urunNO WHERE s.frBayiNo = " + kafe + " ORDER BY u.urunAdi", null, false)
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", Enumerable.Range(0, 4).Select(i => r[i].ToString().Trim()).Concat(Enumerable.Range(4, 5).Select(i => Convert.ToDecimal(r[i]).ToString("0.##"))))));
            Assert.Equal(398m, Ondalik("SELECT SUM(bPeriod13ToplamBorc) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + kafe));
            Assert.Null(hata);
        }

        // "abc" typed as a free invoice line's quantity (a cell the grid's own text box edits), then Tab: the grid's box refuses it
        // once, the line keeps its quantity; Escape drops the text, and 0,125 typed next lands, shown to three places, and is saved.
        [SchemaFact]
        public void ATextTypedAsTheQuantityOfAFreeInvoiceLineIsRefusedOnce()
        {
            long kafe = SerbestFatura(out _);
            Form f = MenudenAc(AnaMenu(), "Satış Faturası Düzenleme");
            GridView v = Alan<GridView>(f, "gridFatura");
            var kutular = new List<string>();
            Cevapla(() => { FaturaSatirlari(f, kafe, ("Pasta", 3m)); Tusla("abc\t", v.Columns["satisMiktari"]); }, d =>
            {
                if (!(Kutu(d) is string kutu)) return false;
                kutular.Add(kutu);
                d.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(new[] { "Hata: Geçersiz değer: abc" }, kutular);
            Assert.Equal(3m, v.GetRowCellValue(0, "satisMiktari"));
            Tusla("\x1b");
            Assert.Empty(Cevapla(() => Tusla("0,125\t")));
            Assert.Equal("0,125", v.GetRowCellDisplayText(0, "satisMiktari"));
            v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            Assert.Equal(0.125m, Ondalik("SELECT satisMiktari FROM frSevkiyat WHERE frBayiNo = " + kafe));
            Assert.Null(hata);
        }

        // "Terazi PAD İşlemleri": 55 typed as a product's shelf life (a cell the grid's own text box edits) and dropped with Escape
        // leaves the keyboard on the grid: a click on the product's department code, then 7 and Enter typed there, land in the cell.
        [SchemaFact]
        public void AfterEscapeInThePluGridAClickAndAValueTypedLand()
        {
            Calistir("DELETE FROM frPLU; DELETE FROM frUrun");
            Urun("Kaşar", 80m, 1m);
            GridView v = Alan<GridView>(MenudenAc(AnaMenu(), "Terazi PAD İşlemleri"), "gridPluEslestir");
            object raf = v.GetRowCellValue(0, "rafOmru");
            Assert.Empty(Cevapla(() => { Tusla("55\x1b", v.Columns["rafOmru"]); Tusla("7\r", v.Columns["departmanKodu"]); }));
            Assert.Equal(raf, v.GetRowCellValue(0, "rafOmru"));
            Assert.Equal(7, v.GetRowCellValue(0, "departmanKodu"));
            Assert.Null(hata);
        }

        // "Tezgahtan Bayi Satış": a line sold to a dealer is deleted (Delete, OK) while a second
        // workstation deletes the same line, its delete going through after this one read the line:
        // the save fails and says why, and the dealer's debt for the month is what it was before.
        [SchemaFact]
        public void ADeleteWhoseSaveFailsLeavesTheDealersBalanceAsItWas()
        {
            Calistir("DELETE FROM frSevkiyat; DELETE FROM frBakiye; DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 0m), bakkal = Bayi("Bakkal", ekmek, 4m);
            Form f = MenudenAc(AnaMenu(), "Tezgahtan Bayi Satış");
            GridView v = Alan<GridView>(f, "gridtzgSatis");
            Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "frBayiNo", bakkal);
                Yaz(v, v.FocusedRowHandle, "urunNO", ekmek);
                Yaz(v, v.FocusedRowHandle, "satisMiktari", 10m);
                v.UpdateCurrentRow();
            });
            string borc = "SELECT bPeriod" + bugun.Month.ToString("00") + "Borc FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bakkal + " AND bIslemYili = " + bugun.Year;
            Assert.Equal(40m, Ondalik(borc));
            object satir = Deger("SELECT Servis_ID FROM frSevkiyat WHERE frBayiNo = " + bakkal);
            List<string> mesajlar;
            using (var ikinci = new SqlConnection(SchemaDb.Baglanti(Firma)))
            {
                ikinci.Open();
                var islem = ikinci.BeginTransaction();
                new SqlCommand("DELETE FROM frSevkiyat WHERE Servis_ID = " + satir, ikinci, islem).ExecuteNonQuery();
                // committed once this workstation has read the line and taken it off the debt
                var bitir = System.Threading.Tasks.Task.Run(() =>
                {
                    using (var bak = new SqlConnection(SchemaDb.Baglanti(Firma)))
                    {
                        bak.Open();
                        for (int i = 0; i < 200 && Convert.ToDecimal(new SqlCommand(borc, bak).ExecuteScalar()) == 40m; i++) System.Threading.Thread.Sleep(50);
                    }
                    islem.Commit();
                });
                v.FocusedRowHandle = Satir(v, "Servis_ID", satir);
                mesajlar = Cevapla(() => Sil(v));
                bitir.Wait();
            }
            Assert.Equal(40m, Ondalik(borc));
            Assert.Contains(mesajlar, m => m.Contains("Hata oluştu , Kayıtları kontrol ediniz") && m.Contains("DeleteCommand"));
            Assert.Null(hata);
        }

        /// <summary>Delete pressed on the grid's focused line.</summary>
        static void Sil(GridView v)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Alti(v.GridControl).OfType<DataGridView>().First(), new object[] { new KeyEventArgs(Keys.Delete) });
        }

        // The same in "Satış Faturası Düzenleme": a line a second workstation has deleted is
        // deleted here too; the save fails and the dealer's debt stays.
        [SchemaFact]
        public void AFreeInvoiceLineWhoseDeleteFailsLeavesTheDealersDebtAsItWas()
        {
            long kafe = SerbestFatura(out _);
            Form f = MenudenAc(AnaMenu(), "Satış Faturası Düzenleme");
            Cevapla(() => FaturaSatirlari(f, kafe, ("Pasta", 3m)));
            string borc = "SELECT SUM(bPeriod13ToplamBorc) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + kafe;
            Assert.Equal(297m, Ondalik(borc));
            Calistir("DELETE FROM frSevkiyat WHERE frBayiNo = " + kafe);
            GridView v = Alan<GridView>(f, "gridFatura");
            v.FocusedRowHandle = 0;
            var mesajlar = Cevapla(() => Sil(v));
            Assert.Equal(297m, Ondalik(borc));
            Assert.Contains(mesajlar, m => m.Contains("DeleteCommand"));
            Assert.Null(hata);
        }

        // What a free sales invoice needs: the branch's series SF from 500, the product Pasta sold
        // by the branch and the dealer Kafe, which buys it at 90.
        static long SerbestFatura(out long pasta)
        {
            Calistir("DELETE FROM frSevkiyat; DELETE FROM frUrun; DELETE FROM frFiyat; DELETE FROM frSubeUrunleri; DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frBakiye; " +
                     "DELETE FROM frSabitler WHERE SabitTipi = 'Fatura'; INSERT INTO frSabitler(SabitTipi, deger1, deger2, deger3, subeKodu) VALUES('Fatura', 'SF', '500', 'True', 'MERKEZ')");
            pasta = Urun("Pasta", 100m, 10m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + pasta + ", 'MERKEZ', 'ANA')");
            return Bayi("Kafe", pasta, 90m);
        }

        // The preview's page shows the invoice's lines where the page lays them out (no layout set:
        // each line 10 mm from the left and top edges, going on over the next two lines, a line of the
        // font the page draws with apart, whichever font stands in for it, as the page's width needs, the next
        // 4 mm below its last; 100 px an inch).
        [SchemaFact]
        public void AnInvoicesPreviewShowsItsLinesWhereThePageLaysThemOut()
        {
            long kafe = SerbestFatura(out _);
            var ana = AnaMenu();
            FaturaYazicisi(ana, "", dosyaya: false);
            Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
            System.Drawing.Bitmap sayfa = null;
            Cevapla(() => { FaturaSatirlari(f, kafe, ("Pasta", 3m), ("Pasta", 2m)); Tikla(f, "e-Arşiv Yazdır"); }, d =>
            {
                sayfa = new System.Drawing.Bitmap(Alti(d).OfType<PictureBox>().First().Image);
                d.Close();
                return false;
            });
            // the rows and columns with ink, and the first row of each run of rows
            var satirlar = Enumerable.Range(0, 200).Where(y => Enumerable.Range(0, 400).Any(x => sayfa.GetPixel(x, y).R < 128)).ToList();
            int sol = Enumerable.Range(0, 400).First(x => satirlar.Any(y => sayfa.GetPixel(x, y).R < 128));
            var ustler = satirlar.Where((y, i) => i == 0 || satirlar[i - 1] < y - 1).ToArray();
            Assert.Equal(6, ustler.Length);
            Assert.InRange(ustler[0], 39, 44);
            // (a line of the font the page draws with, as its outlines step from one to the next, at 100 px an inch)
            float satir;
            using (var yazi = new System.Drawing.Font("Courier New", 8f))
            using (System.Drawing.Drawing2D.GraphicsPath bir = new System.Drawing.Drawing2D.GraphicsPath(), iki = new System.Drawing.Drawing2D.GraphicsPath())
            {
                bir.AddString("X", yazi.FontFamily, 0, yazi.SizeInPoints * 10000 / 72, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericDefault);
                iki.AddString("X\nX", yazi.FontFamily, 0, yazi.SizeInPoints * 10000 / 72, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericDefault);
                satir = (iki.GetBounds().Height - bir.GetBounds().Height) / 100;
            }
            Assert.InRange(ustler[1] - ustler[0], satir - 1, satir + 1);
            Assert.InRange(ustler[2] - ustler[1], satir - 1, satir + 1);
            Assert.InRange(ustler[3] - ustler[2], 15, 17);
            Assert.InRange(sol, 39, 42);
            Assert.Null(hata);
        }

        // "e-Arşiv Yazdır" shows the invoice's page in the preview whatever "Yazıcı Ayarları" sets:
        // a printer that is not installed, or a file with "Faturayı Dosyaya Yazdır" ticked, which
        // the preview leaves unwritten.
        [SchemaFact]
        public void AnInvoicesPreviewShowsItsPageWhateverPrinterIsSet()
        {
            long kafe = SerbestFatura(out _);
            string dosya = System.IO.Path.GetTempFileName();
            var ana = AnaMenu();
            foreach (var (yazici, dosyaya) in new[] { ("Ofis Yazıcısı", false), (dosya, true) })
            {
                FaturaYazicisi(ana, yazici, dosyaya: dosyaya);
                Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
                int sayfa = 0;
                Assert.Empty(Cevapla(() => { FaturaSatirlari(f, kafe, ("Pasta", 3m)); Tikla(f, "e-Arşiv Yazdır"); }, d =>
                {
                    sayfa = Alti(d).OfType<PictureBox>().Count(p => p.Image != null);
                    d.Close();
                    return false;
                }));
                Assert.Equal(1, sayfa);
                f.Close();
            }
            Assert.Equal("", System.IO.File.ReadAllText(dosya));
            Assert.Null(hata);
        }

        // "Fatura Yazdır" to the printer set in "Yazıcı Ayarları", which is not installed, says so.
        [SchemaFact]
        public void AnInvoicePrintedToAPrinterNotInstalledSaysSo()
        {
            long kafe = SerbestFatura(out _);
            var ana = AnaMenu();
            FaturaYazicisi(ana, "Ofis Yazıcısı", dosyaya: false);
            Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
            var mesajlar = Cevapla(() => { FaturaSatirlari(f, kafe, ("Pasta", 3m)); Tikla(f, "Fatura Yazdır"); });
            Assert.Contains("Yüklü yazıcı bulunamadı.", mesajlar.Single());
            Assert.Null(hata);
        }

        // A layout made in "Fatura Dizaynı" and chosen in "Yazıcı Ayarları" for dealer invoices:
        // "Fatura Kes" for the dealer prints its invoice with the layout's header and total.
        [SchemaFact]
        public void TheDealerInvoiceLayoutChosenInYaziciAyarlariPrintsTheInvoiceCut()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek), fatura = System.IO.Path.GetTempFileName();
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'fatura'; INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'F', '100')");
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, ekmek, 4m), irsaliye));
            string dizayn = FaturaDizayni(ana, "FATURA1", 0, "cmbFaturaBayiDizayn", fatura);
            Form f = MenudenAc(ana, "Dağıtım Birimi ve Bayiye Göre Fatura Kes");
            Alan<LookUpEdit>(f, "lkBayi").EditValue = "Bakkal";
            Cevapla(() => Tikla(f, "Fatura Kes"));
            string metin = System.IO.File.ReadAllText(fatura, System.Text.Encoding.GetEncoding(1254));
            Assert.StartsWith("FATURA" + Environment.NewLine + "Bakkal", metin);
            Assert.Contains("TOPLAM" + Environment.NewLine + "440,00", metin);
            System.IO.File.Delete(dizayn);
            Assert.Null(hata);
        }

        // A free invoice whose layout is set 1 mm lower (DikeyOfset 1): "Fatura Yazdır" prints it,
        // the series' counter moves past its number and the window is cleared for the next one.
        [SchemaFact]
        public void AFreeInvoiceWithItsLayoutOneMillimetreLowerPrintsAndTakesItsNumber()
        {
            long kafe = SerbestFatura(out _);
            string fatura = System.IO.Path.GetTempFileName();
            var ana = AnaMenu();
            string dizayn = FaturaDizayni(ana, "SERBEST1", 1, "cmbSerbestFaturaDizayn", fatura);
            Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
            string sayac = "SELECT CAST(deger2 AS int) FROM frSabitler WHERE SabitTipi = 'Fatura'";
            int once = 0;
            Cevapla(() => { FaturaSatirlari(f, kafe, ("Pasta", 3m)); once = Convert.ToInt32(Deger(sayac)); Tikla(f, "Fatura Yazdır"); });
            Assert.StartsWith("FATURA" + Environment.NewLine + "Kafe", System.IO.File.ReadAllText(fatura, System.Text.Encoding.GetEncoding(1254)));
            Assert.Equal(once + 1, Convert.ToInt32(Deger(sayac)));
            Assert.False(Alan<PanelControl>(f, "panelControl2").Visible);
            System.IO.File.Delete(dizayn);
            Assert.Null(hata);
        }

        // A layout made in "Fatura Dizaynı" (Ayarlar › Dizaynlar): 'FATURA', the dealer, series and
        // number above, each line's product, quantity, price and amount, 'TOPLAM' and the total
        // below, set dikeyOfset mm lower; then picked from the layout box kutu of "Yazıcı
        // Ayarları", invoices printed to the file dosya. Its file (the name is the test run's own:
        // the folder is beside the test runner, which other runs share).
        static string FaturaDizayni(frmAnaMenu ana, string ad, int dikeyOfset, string kutu, string dosya)
        {
            ad += "-" + System.Diagnostics.Process.GetCurrentProcess().Id;
            Form f = MenudenAc(ana, "Fatura Dizaynı");
            Tikla(f, "Yeni");
            Alan<TextBox>(f, "txtAd").Text = ad;
            object sayfa = Alan<PropertyGrid>(f, "sayfa").SelectedObject;
            System.ComponentModel.TypeDescriptor.GetProperties(sayfa)["DikeyOfset"].SetValue(sayfa, dikeyOfset);
            var alanlar = (DataTable)Alan<DataGridView>(f, "alanlar").DataSource;
            foreach (var (bolum, alan, x, y) in new[] { ("Baslik", "'FATURA'", 10, 10), ("Baslik", "frBayiAdi", 10, 20), ("Baslik", "faturaSeriNo", 150, 20), ("Baslik", "faturaSiraNo", 170, 20),
                ("Detay", "urunAdi", 10, 0), ("Detay", "satisMiktari", 80, 0), ("Detay", "ondalikFiyati", 110, 0), ("Detay", "toplamTutar", 150, 0), ("Alt", "'TOPLAM'", 110, 250), ("Alt", "SUM:toplamTutar", 150, 250) })
                alanlar.Rows.Add(bolum, alan, x, y);
            Tikla(f, "Kaydet");
            f.Close();
            Cevapla(() => MenudenAc(ana, "Yazıcı Ayarları"), y =>
            {
                if (!(y is YaziciSecForm)) return false;
                var dizayn = Alan<ComboBoxEdit>(y, kutu);
                dizayn.SelectedIndex = dizayn.Properties.Items.IndexOf(ad);
                return Yazicilar(y, dosya, null);
            });
            return System.IO.Path.Combine(Dizayn.Klasor, ad + ".xml");
        }

        // "Yazıcı Ayarları" keeps the waybill printer beside the invoice printer: the priced
        // waybill goes to the file typed there with its box ticked, and the window shows them
        // again, its print-to-file boxes with no text beside their labels.
        [SchemaFact]
        public void TheWaybillIsPrintedToTheFileSetInYaziciAyarlari()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 12m, 10m);
            long bakkal = Bayi("Bakkal", ekmek, 11m);
            string irsaliye = System.IO.Path.GetTempFileName();
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, ekmek, 4m), irsaliye));
            Assert.Contains("Bakkal", System.IO.File.ReadAllText(irsaliye, System.Text.Encoding.GetEncoding(1254)));
            object yazici = null;
            bool dosyaya = false;
            string[] kutular = null;
            Cevapla(() => MenudenAc(ana, "Yazıcı Ayarları"), f =>
            {
                yazici = Alan<ComboBoxEdit>(f, "cmbIrsaliyeYazici").EditValue;
                dosyaya = Alan<CheckEdit>(f, "chkIrsaliyeDosyayaYazdir").Checked;
                kutular = Alti(f).OfType<CheckEdit>().Select(k => k.Text).ToArray();
                f.Close();
                return true;
            });
            Assert.Equal(irsaliye, yazici);
            Assert.True(dosyaya);
            Assert.Equal(new[] { "", "", "", "", "", "" }, kutular);
        }

        // "Fiyatsız İrsaliye Yazdır" of the sales window prints the waybill with neither a unit
        // price (the dealer's 110, the retail 120,50) nor the line's amount (440,00).
        [SchemaFact]
        public void AnUnpricedWaybillShowsNoPriceOrAmount()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek);
            Assert.Empty(Teslimat(AnaMenu(), d => Sat(d, bakkal, ekmek, 4m), irsaliye, dugme: "Fiyatsız İrsaliye Yazdır"));
            string metin = System.IO.File.ReadAllText(irsaliye, System.Text.Encoding.GetEncoding(1254));
            Assert.Contains("Ekmek", metin);
            Assert.DoesNotContain("110,00", metin);
            Assert.DoesNotContain("120,50", metin);
            Assert.DoesNotContain("440,00", metin);
        }

        // A line sold as 0,125 prints on its waybill as frmSatis shows it, to 3 places, its amount to 2.
        [SchemaFact]
        public void AWaybillPrintsAQuantityToThreePlacesAndItsAmountToTwo()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek);
            Assert.Empty(Teslimat(AnaMenu(), d => Sat(d, bakkal, ekmek, 0.125m), irsaliye));
            string satir = System.IO.File.ReadAllLines(irsaliye, System.Text.Encoding.GetEncoding(1254)).Single(s => s.Contains("Ekmek"));
            Assert.Contains(" 0,125 ", satir);
            Assert.Contains(" 13,75 ", satir);
        }

        // "Fiyatlı İrsaliye Yazdır" again after a dealer's new line: the new line gets the next
        // number, the lines printed before keep theirs, the other dealer's too.
        [SchemaFact]
        public void ASecondWaybillRunNumbersTheNewLineAndKeepsTheOthers()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek);
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'irsaliye'; INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'A', '7')");
            long simit = Urun("Simit", 5m, 10m), market = Bayi("Market", ekmek, 100m);
            Alis(bakkal, simit, 4m);
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => { Sat(d, bakkal, ekmek, 4m); Sat(d, market, ekmek, 3m); }, irsaliye));
            Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, simit, 2m), irsaliye));
            Assert.Equal(new[] { "Bakkal Ekmek A7", "Bakkal Simit A9", "Market Ekmek A8" }, Genel.baglanti.dtVeriGoster("SELECT frBayiAdi, urunAdi, irsaliyeSeriNo, irsaliyeSiraNo FROM frSevkiyat WHERE satisMiktari > 0 ORDER BY frBayiAdi, urunAdi", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + r[3]));
        }

        // A second waybill series added in "Fatura İrsaliye Başlangıç Değiştirme" beside IRS/106, the
        // database returning it first: the waybill takes IRS/106 and moves IRS alone, irt keeps 201.
        [SchemaFact]
        public void WithTwoWaybillSeriesAWaybillTakesTheFirstSeriesAndMovesItAlone()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek);
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'irsaliye'; INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'IRS', '106')");
            var ana = AnaMenu();
            var sabitler = (DorneNo.Tanimlamalar.frmFatIrsSabitler)MenudenAc(ana, "Fatura İrsaliye Başlangıç Değiştirme");
            Tikla(sabitler, "İrsaliye Ekle");
            sabitler.sabitler.Rows[sabitler.sabitler.Rows.Count - 1]["deger1"] = "irt";
            sabitler.sabitler.Rows[sabitler.sabitler.Rows.Count - 1]["deger2"] = "201";
            Tikla(sabitler, "Kaydet");
            sabitler.Close();
            // an updated row comes after the others in the database's own order
            Calistir("UPDATE frSabitler SET deger2 = deger2 WHERE deger1 = 'IRS'");
            Assert.Equal("irt", Deger("SELECT TOP 1 deger1 FROM frSabitler WHERE SabitTipi = 'irsaliye'"));
            Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, ekmek, 4m), irsaliye));
            Assert.Equal("IRS106 IRS107 irt201", Deger("SELECT irsaliyeSeriNo + irsaliyeSiraNo FROM frSevkiyat WHERE satisMiktari > 0") + " " +
                string.Join(" ", Genel.baglanti.dtVeriGoster("SELECT deger1 + deger2 FROM frSabitler WHERE SabitTipi = 'irsaliye' ORDER BY sabitID", null, false).Rows.Cast<DataRow>().Select(r => r[0])));
        }

        // With e-İrsaliye on, "Fiyatsız İrsaliye Yazdır" of a run and then "Fiyatlı İrsaliye Yazdır":
        // both print the waybill under its one number, put on the e-waybill list once (the sent
        // waybill is not marked again).
        [SchemaFact]
        public void ARunsUnpricedAndThenPricedWaybillPrintUnderOneNumber()
        {
            string irsaliye = Irsaliye(out long bakkal, out long ekmek);
            Calistir("DELETE FROM frSabitler WHERE SabitTipi = 'irsaliye'; INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('irsaliye', 'A', '7')");
            var tip = GlobalDegiskenler.EFaturaTipi;
            GlobalDegiskenler.eIrsaliye = true;
            GlobalDegiskenler.EFaturaTipi = CreateXML.Enums.FaturaFirma.Birlesim;
            try
            {
                var ana = AnaMenu();
                Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, ekmek, 4m), irsaliye, dugme: "Fiyatsız İrsaliye Yazdır"));
                // the e-waybill service sends it and writes back its number
                Calistir("UPDATE frSevkiyat SET eIrsaliyeNo = 'IRS2026000000001' WHERE eIrsaliyeNo = 'NEW'");
                Assert.Empty(Teslimat(ana, d => { }, irsaliye));
            }
            finally { GlobalDegiskenler.eIrsaliye = false; GlobalDegiskenler.EFaturaTipi = tip; }
            string[] satirlar = System.IO.File.ReadAllLines(irsaliye, System.Text.Encoding.GetEncoding(1254)).Where(s => s.Contains("Ekmek")).ToArray();
            Assert.Equal(2, satirlar.Length);
            Assert.DoesNotContain("440,00", satirlar[0]);
            Assert.Contains("440,00", satirlar[1]);
            Assert.All(satirlar, s => Assert.Contains(" A 7 ", s));
            Assert.Equal("A7 IRS2026000000001 8", Deger("SELECT irsaliyeSeriNo + irsaliyeSiraNo + ' ' + eIrsaliyeNo FROM frSevkiyat WHERE satisMiktari > 0") + " " + Deger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'irsaliye'"));
        }

        // A waybill printed to the printer set in "Yazıcı Ayarları", which is not installed, says so.
        [SchemaFact]
        public void AWaybillPrintedToAPrinterNotInstalledSaysSo()
        {
            Irsaliye(out long bakkal, out long ekmek);
            Assert.Contains("Yüklü yazıcı bulunamadı.", Teslimat(AnaMenu(), d => Sat(d, bakkal, ekmek, 4m), "Ofis Yazıcısı", dosyaya: false).Single());
        }

        // What a waybill needs: the dealer Bakkal on the route of "Araç 1", which buys Ekmek at 110
        // (its card showing the retail price 120,50 beside it); a file to print into.
        static string Irsaliye(out long bakkal, out long ekmek)
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            ekmek = Urun("Ekmek", 120.5m, 10m);
            bakkal = Bayi("Bakkal", ekmek, 110m);
            Calistir("UPDATE frBayiAlis SET urunPerakendeFiyat = 120.5");
            return System.IO.Path.GetTempFileName();
        }

        // The day's sheet ("Günlük Üretimler") at MERKEZ, ANA making the products named, with
        // what the SQL given books first, and the amounts typed in (each booking its order).
        static void Uretim(frmAnaMenu ana, string once, params (string ad, decimal miktar)[] urunler)
        {
            Calistir("DELETE FROM frGunlukUretim; DELETE FROM frSubeUrunleri; DELETE FROM frUrun; DELETE FROM frUretimEmri; DELETE FROM frUretimEmriTuketim; DELETE FROM frMalzemeHareket");
            foreach (var u in urunler) Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + Urun(u.ad, 5m, 1m) + ", 'MERKEZ', 'ANA', 1)");
            if (once != "") Calistir(once);
            GridView v = Alan<GridView>(MenudenAc(ana, "Günlük Üretimler"), "gridUretim");
            foreach (var u in urunler) Yaz(v, Satir(v, "uretimUrunAdi", u.ad), "uretimMiktari", u.miktar);
            v.UpdateCurrentRow();
        }

        // Üret with two orders not yet produced posts both once and marks both produced: a
        // second Üret moves the sheet no further.
        [SchemaFact]
        public void ProducingTwoOrdersPostsEachOnce()
        {
            var ana = AnaMenu();
            Uretim(ana, "", ("Ekmek", 50m), ("Simit", 30m));
            var emirler = MenudenAc(ana, "Üretim İş Emirleri");
            Func<string> gun = () => Deger("SELECT CONVERT(VARCHAR(20), SUM(uretimMiktari)) FROM frGunlukUretim").ToString();
            Assert.Empty(Cevapla(() => BarTikla(emirler, "Üret")));
            string ilk = gun();
            Assert.Equal(0m, Ondalik("SELECT COUNT(*) FROM frUretimEmri WHERE urunID <> 0 AND uretildi = 0"));
            Assert.Empty(Cevapla(() => BarTikla(emirler, "Üret")));
            Assert.Equal(ilk, gun());
            Assert.Null(hata);
        }

        // A production typed at MERKEZ books MERKEZ's order and leaves SUBE2's for the same day.
        [SchemaFact]
        public void AProductionTypedAtOneBranchLeavesAnotherBranchsOrder()
        {
            Uretim(AnaMenu(), "INSERT INTO frUretimEmri(tarih, uretimAgzi, birim, urunID, uretimMiktar, uretildi, subeKodu, depoKodu) SELECT '" + bugun.ToString("yyyy-MM-dd") + "', 1, '', urunID, 20, 0, 'SUBE2', 'ANA' FROM frUrun", ("Ekmek", 50m));
            Assert.Equal(20m, Ondalik("SELECT uretimMiktar FROM frUretimEmri WHERE subeKodu = 'SUBE2'"));
            Assert.Equal(50m, Ondalik("SELECT uretimMiktar FROM frUretimEmri WHERE subeKodu = 'MERKEZ'"));
            Assert.Null(hata);
        }

        // "Miktarları Sıfırla" of the produced amounts zeroes the order the sheet booked and
        // takes its amount back out of the sheet.
        [SchemaFact]
        public void ResettingTheProducedAmountsZeroesTheSheetsOrder()
        {
            var ana = AnaMenu();
            Uretim(ana, "", ("Ekmek", 50m));
            var emirler = MenudenAc(ana, "Üretim İş Emirleri");
            BarTikla(emirler, "Siparişlerden Aktar");
            Alan<RadioGroup>(emirler, "rgSiparis").EditValue = 2;
            Assert.Single(Cevapla(() => Tikla(emirler, "Miktarları Sıfırla")));
            Assert.Equal(0m, Ondalik("SELECT SUM(uretimMiktar) FROM frUretimEmri"));
            Assert.Equal(0m, Ondalik("SELECT SUM(uretimMiktari) FROM frGunlukUretim"));
            Assert.Null(hata);
        }

        // Enter on the delivery window's grand total row (no unit, no round) opens the sales
        // window (frmSatis) of the day's run without a unit.
        [SchemaFact]
        public void EnterOnTheDeliveryWindowsGrandTotalOpensTheSalesWindow()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            Bayi("Bakkal", Urun("Ekmek", 12m, 10m), 11m);
            var sevkiyat = SevkiyatAc(AnaMenu());
            var pivot = sevkiyat.pivotGridControl1;
            var birim = pivot.Fields.Cast<DevExpress.XtraPivotGrid.PivotGridField>().Single(f => f.FieldName == "DagitimBirimiAdi");
            pivot.Cells.FocusedCell = new System.Drawing.Point(0, Enumerable.Range(0, pivot.Cells.RowCount).First(y => pivot.Cells.GetCellInfo(0, y).GetFieldValue(birim) == null));
            DataGridView hucreler = Alti(pivot).OfType<DataGridView>().Single();
            bool acildi = false;
            Cevapla(() => typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hucreler, new object[] { new KeyPressEventArgs('\r') }), d =>
            {
                if (!(d is frmSatis)) return false;
                acildi = true;
                d.Close();
                return true;
            });
            Assert.True(acildi);
        }

        // "Tüm Şubeler" ticked on the delivery window opened for the day shows the day's shipments as
        // they are then: 7 loaves sold since the window was opened are in its cells.
        [SchemaFact]
        public void TickingAllBranchesOnTheDeliveryWindowShowsTheShipmentsAsTheyAreNow()
        {
            Calistir("DELETE FROM frBayiFirinFabrika; DELETE FROM frBayiAlis; DELETE FROM frServisDuzenleme; DELETE FROM frSevkiyat; DELETE FROM frDagitimBirimleri; DELETE FROM frUrun");
            Bayi("Bakkal", Urun("Ekmek", 12m, 10m), 11m);
            var sevkiyat = SevkiyatAc(AnaMenu());
            Calistir("UPDATE frSevkiyat SET satisMiktari = 7");
            Alan<DevExpress.XtraBars.BarEditItem>(sevkiyat, "barKonsolide").EditValue = true;
            var pivot = sevkiyat.pivotGridControl1;
            Assert.Equal(7m, Enumerable.Range(0, pivot.Cells.RowCount).SelectMany(y => Enumerable.Range(0, pivot.Cells.ColumnCount).Select(x => pivot.Cells.GetCellInfo(x, y)))
                .Where(h => h.DataField.FieldName == "satisMiktari").Max(h => Convert.ToDecimal(h.Value ?? 0m)));
            Assert.Null(hata);
        }

        // "KDV Dahil" ticked on a free sales invoice: 3 Pasta at 90 (10% VAT) are 270 with the
        // VAT in it; the line is saved with 24,55 VAT, a base of 245,45 and a total of 270.
        [SchemaFact]
        public void AFreeInvoiceLineWithVatIncludedSavesTheNetBase()
        {
            long kafe = SerbestFatura(out _);
            Form f = MenudenAc(AnaMenu(), "Satış Faturası Düzenleme");
            Alan<CheckEdit>(f, "checkEdit1").Checked = true;
            Cevapla(() => FaturaSatirlari(f, kafe, ("Pasta", 3m)));
            Assert.Equal("24,55 245,45 270,00", string.Join(" ", Genel.baglanti.dtVeriGoster("SELECT kdvTutari, kdvMatrahi, toplamTutar FROM frSevkiyat WHERE frBayiNo = " + kafe, null, false)
                .Rows[0].ItemArray.Select(d => Convert.ToDecimal(d).ToString("0.00"))));
        }

        // A product barcode scanned on "Depolar Arası Ürün Transferi" in touch mode adds to this
        // branch's transfer of the day; SUBE2's own transfer of the same product between depots of
        // the same names keeps its amount.
        [SchemaFact]
        public void AScannedDepotTransferLeavesAnotherBranchsRowAlone()
        {
            Calistir("DELETE FROM frSubeTransfer; DELETE FROM frUrun; DELETE FROM frFiyat; DELETE FROM frEkBilgi WHERE tabloAdi = 'frUrun'");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Calistir("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger, deger2) VALUES('frUrun', 'BARKOD1', " + ekmek + ", '8690001', '1')");
            Calistir("INSERT INTO frSubeTransfer(urunMalzeme, urunMalzemeID, miktar, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, yazdirildi, kabulOnay) " +
                     "VALUES('U', " + ekmek + ", 5, 'Transfer', '" + bugun.ToString("yyyy-MM-dd") + " 09:00', '" + bugun.ToString("yyyy-MM-dd") + " 09:00', 'SUBE2', 'ANA', 'SUBE2', 'YAN', 1, 1)");
            var ana = AnaMenu();
            var depo = (frmDepoTransfer)MenudenAc(ana, "Depolar Arası Ürün Transferi");
            GlobalDegiskenler.SubeTransferDokunmatik = true;
            try
            {
                Assert.Empty(Cevapla(() =>
                {
                    Alan<ComboBoxEdit>(depo, "cbHedefDepo").Text = "YAN";
                    Alan<TextEdit>(depo, "textEdit1").Text = "8690001";
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(depo, new object[] { new KeyPressEventArgs('\r') });
                    Application.DoEvents();
                }));
            }
            finally { GlobalDegiskenler.SubeTransferDokunmatik = false; }
            Assert.Equal(new[] { "MERKEZ 1", "SUBE2 5" }, Genel.baglanti.dtVeriGoster("SELECT kaynakSube, miktar FROM frSubeTransfer ORDER BY kaynakSube", null, false)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##")));
        }

        // A user with the right to change the date (15) but not to change past days (102) looks at
        // yesterday's production sheet, which takes nothing typed, then back at today's: the
        // production typed there is taken and saved.
        [SchemaFact]
        public void TodaysSheetTakesAProductionAfterYesterdaysWasLookedAtWithoutThePastDaysRight()
        {
            Calistir("DELETE FROM frGunlukUretim; DELETE FROM frSubeUrunleri; DELETE FROM frUrun");
            long ekmek = Urun("Ekmek", 5m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1)");
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "DELETE FROM frUser WHERE kullaniciKodu = 'uretimci' DELETE FROM frYetki WHERE kullanici = 'uretimci' " +
                "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + Firma + "', '', 'uretimci', '', 'Üretim', '') " +
                "INSERT INTO frYetki(kullanici, firmaKodu, subeKodu, yetkiID, okuma) VALUES('uretimci', '" + Firma + "', '', 15, 1)");
            using (var login = new frmLogin2(true))
            {
                login.Show();
                Application.DoEvents();
                Alan<TextEdit>(login, "txtKullanici").Text = "uretimci";
                Alan<LookUpEdit>(login, "lkSube").EditValue = "MERKEZ";
                login.GetType().GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
            }
            var uretim = (frmUretimYeni)MenudenAc(AnaMenu(), "Günlük Üretimler");
            GridView v = Alan<GridView>(uretim, "gridUretim");
            var tarih = Alan<DevExpress.XtraBars.BarEditItem>(uretim, "barUretimTarihi");
            Assert.Empty(Cevapla(() =>
            {
                tarih.EditValue = DateTime.Today.AddDays(-1);
                tarih.EditValue = DateTime.Today;
                Yaz(v, 0, "uretimMiktari", 40m);
                v.UpdateCurrentRow();
            }));
            Assert.Equal(40m, Ondalik("SELECT uretimMiktari FROM frGunlukUretim WHERE uretimUrunId = " + ekmek + " AND uretimTarihi LIKE '" + DateTime.Today.ToString("yyyyMMdd") + "%'"));
            Assert.Null(hata);
        }
    }
}
