using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;
using static Tests.Booking2;

namespace Tests
{
    // Reports of the "Raporlar" menu on the business typed into the program's own entry windows:
    // the main window behind the licence check (globals as Program.Main leaves them, login through
    // frmLogin2) on a company database of SQL\FIRMA.sql, the cards set up as master data, the day's
    // business booked through its windows (Booking, Booking2), the report opened from its menu item and its
    // rows and totals checked against what was typed.
    public class MenuRapor4Tests : Oturum
    {
        const string Master = "Rapor4Master", Firma = "Rapor4Firma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, Firma, "Rapor Fırını", new[] { ("MERKEZ", "Merkez"), ("SAHIL", "Sahil Şubesi") }, ("MERKEZ", "ANA"), ("MERKEZ", "YAN"), ("SAHIL", "ANA"));
            return true;
        });

        public MenuRapor4Tests() : base(hazir, "MenuRapor4Tests", Master, Firma)
        {
            Baglan(harici: false, hariciAyari: false);
            Giris("MERKEZ");
            Oku();
            IsleriSil("frBayiFirinFabrika", "frUrun", "frFiyat", "frSubeUrunleri");
        }

        public override void Dispose()
        {
            base.Dispose();
            GlobalDegiskenler.Certifica = false;
            AyarlariKaydet.AyarYaz("Certifika", "0");
        }

        // A report on FKMRaporlar.RaporFormu (Booking2.Rapor) over the login's day; its rows.
        List<DataRow> Listele(Form f, object secim = null)
        {
            return Rapor(f, bugun, bugun, secim).Rows.Cast<DataRow>().ToList();
        }

        static string Metin(DataRow r, params string[] alanlar)
        {
            return string.Join(" ", alanlar.Select(a => r[a] is decimal d ? d.ToString("0.##") : r[a].ToString().Trim()));
        }

        // Servis Defteri: the unit picked, its first round's deliveries typed in the sales window,
        // then, with the round picker, the second round's.
        [SchemaFact]
        public void TheServiceBookListsTheRoundPickedOfTheUnitPicked()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            long bakkal = Bayi("Bakkal", ekmek, 5m), bufe = Bayi("Büfe", simit, 2m, 2);
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => Sat(d, bakkal, ekmek, 10m), System.IO.Path.GetTempFileName()));
            Assert.Empty(Teslimat(ana, d => Sat(d, bufe, simit, 4m), System.IO.Path.GetTempFileName(), servisNo: 2));

            Form f = MenudenAc(ana, "Servis Defteri");
            Alan<LookUpEdit>(f, "lookUpDagitimBirimi").EditValue = Convert.ToInt64(Deger("SELECT ID FROM frDagitimBirimleri"));
            Func<string> defter = () => string.Join(", ", ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>()
                .Select(r => Metin(r, "frBayiAdi", "urunAdi", "satisMiktari", "toplamTutar")));
            Assert.Equal("Bakkal Ekmek 10 50", defter());
            Alan<SpinEdit>(f, "spinServisNo").EditValue = 2m;
            Assert.Equal("Büfe Simit 4 8", defter());
            Assert.Null(hata);
        }

        // Ana Bayilere Göre Hareketler: the main dealer picked, its own and its sub-dealer's
        // deliveries and the payment typed in the sales window.
        [SchemaFact]
        public void TheMainDealerMovementsTakeTheSubDealersIn()
        {
            var ana = AnaBayiIsleri(out long merkez);

            List<DataRow> ekstre = Ekstre(MenudenAc(ana, "Ana Bayilere Göre Hareketler"), "barBaslangic", bugun, "barBitis", bugun, merkez);
            Assert.Equal(70m, ekstre.Sum(r => r.Field<decimal>("tutar")));
            Assert.Equal(15m, ekstre.Sum(r => r.Field<decimal>("tahsilat")));
            Assert.Null(hata);
        }

        // A main dealer and its sub-dealer with deliveries (and the sub-dealer's payment) typed in the
        // sales window, and a dealer of no main dealer.
        frmAnaMenu AnaBayiIsleri(out long merkez)
        {
            long ekmek = Urun("Ekmek", 5m, 1m);
            long ana1 = merkez = Bayi("Merkez Bayi", ekmek, 5m);
            long bakkal = Bayi("Bakkal", ekmek, 5m, anaBayi: merkez), bufe = Bayi("Büfe", ekmek, 5m);
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => { Sat(d, ana1, ekmek, 10m); Sat(d, bakkal, ekmek, 4m, 15m); Sat(d, bufe, ekmek, 3m); }, System.IO.Path.GetTempFileName()));
            return ana;
        }

        // Ana Bayi Borç Alacak Listesi: the main dealer with its own and its sub-dealer's deliveries
        // and payment; a dealer of no main dealer is left out.
        [SchemaFact]
        public void TheMainDealerBalanceListShowsTheMainDealerWithItsSubDealers()
        {
            var ana = AnaBayiIsleri(out _);
            var liste = Alan<DorneNo.FKMDataset.FKMBakiyeDS>(MenudenAc(ana, "Ana Bayi Borç Alacak Listesi"), "fKMBakiyeDS").frBakiye.Rows.Cast<DataRow>();
            Assert.Equal(new[] { "Merkez Bayi Ltd. 70 15" }, liste.GroupBy(r => r["bTipText"].ToString())
                .Select(g => g.Key + " " + g.Sum(r => r.Field<decimal>("bPeriod13ToplamBorc")).ToString("0.##") + " " + g.Sum(r => r.Field<decimal>("bPeriod13ToplamAlacak")).ToString("0.##")));
            Assert.Null(hata);
        }

        // Bayi Hareketleri, "Toplu Yazdır": on the previewed page the Toplam line's sums of two
        // dealers' deliveries and a payment typed in the sales window stand under the Tutar and
        // Tahsilat captions.
        [SchemaFact]
        public void TheBatchStatementsTotalsStandUnderTheirColumns()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), bakkal = Bayi("Bakkal", ekmek, 5m), bufe = Bayi("Büfe", ekmek, 5m);
            var yazilar = TopluYazdir(d => { Sat(d, bakkal, ekmek, 10m, 15m); Sat(d, bufe, ekmek, 4m); });
            var toplam = yazilar.Single(b => b.Text == "Toplam");
            Assert.Equal(new[] { "70,00 " + yazilar.First(b => b.Text == "Tutar").Rect.X, "15,00 " + yazilar.First(b => b.Text == "Tahsilat").Rect.X },
                yazilar.Where(b => b.Rect.Y == toplam.Rect.Y && b != toplam).Select(b => b.Text + " " + b.Rect.X));
            Assert.Null(hata);
        }

        // The same: a delivery's row shows the product delivered under the Ürün caption.
        [SchemaFact]
        public void TheBatchStatementShowsEachRowsProduct()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), bakkal = Bayi("Bakkal", ekmek, 5m);
            var yazilar = TopluYazdir(d => Sat(d, bakkal, ekmek, 10m));
            var urun = yazilar.Single(b => b.Text == "Ürün");
            Assert.Equal(new[] { "Ekmek" }, yazilar.Where(b => b.Rect.X == urun.Rect.X && b != urun).Select(b => b.Text));
            Assert.Null(hata);
        }

        // The day's deliveries typed in the sales window, then "Toplu Yazdır" of Bayi Hareketleri over the day: the previewed pages' texts.
        List<DevExpress.XtraPrinting.Brick> TopluYazdir(Action<Form> satis)
        {
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, satis, System.IO.Path.GetTempFileName()));
            Form f = MenudenAc(ana, "Bayi Hareketleri");
            Alan<BarEditItem>(f, "barBaslangic").EditValue = bugun;
            Alan<BarEditItem>(f, "barBitis").EditValue = bugun;
            var yazilar = new List<DevExpress.XtraPrinting.Brick>();
            Cevapla(() => BarTikla(f, "Toplu Yazdır"), d =>
            {
                if (!(d is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p)) return false;
                yazilar.AddRange(p.Document.Pages.SelectMany(s => s));
                d.Close();
                return true;
            });
            return yazilar;
        }

        // Sipariş Toplamları: the orders typed in Sipariş Girişi, summed per product.
        [SchemaFact]
        public void TheOrderTotalsSumTheOrdersPerProduct()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            Bayi("Bakkal", ekmek, 5m);
            Alis(Bayi("Büfe", ekmek, 5m), simit, 3m);
            var ana = AnaMenu();
            Siparis(ana, ("Bakkal", "Ekmek", 10m), ("Büfe", "Ekmek", 5m), ("Büfe", "Simit", 3m));
            Assert.Equal(new[] { "Ekmek 15", "Simit 3" }, Listele(MenudenAc(ana, "Sipariş Toplamları")).Select(r => Metin(r, "urunAdi", "miktar")));
            Assert.Null(hata);
        }

        // Tedarikçi İcmali Kalemleri: the lines of the purchase invoice typed in Satınalma Fatura
        // Girişi, with the supplier, quantity and amount.
        [SchemaFact]
        public void TheSupplierSummaryLinesListThePurchaseInvoiceLines()
        {
            long un = Urun("Un", 6m, 1m, "M"), maya = Urun("Maya", 5m, 1m, "M");
            long degirmen = Tedarikci("Değirmen");
            var ana = AnaMenu();
            GelenFatura(ana, degirmen, "GF", "1", (un, 50m), (maya, 4m));

            Form f = MenudenAc(ana, "Tedarikçi İcmali Kalemleri");
            Alan<BarEditItem>(f, "barBaslangicTarihi").EditValue = bugun;
            Assert.Equal(new[] { "Maya Değirmen A.Ş. 4 20", "Un Değirmen A.Ş. 50 300" }, Alan<DorneNo.LORSANORRaporlar.MalzemeRaporuDataSet>(f, "malzemeRaporuDataSet").frGelenFaturaDetay
                .Rows.Cast<DataRow>().Select(r => Metin(r, "urunAdi", "firmaUnvan", "adet", "tutar")).OrderBy(x => x));
            Assert.Null(hata);
        }

        // Depo Ürün Takip and Depo Malzeme Takip Raporu: per depot, the bread made on the production
        // sheet and sent to the other depot; the flour bought on a purchase invoice and consumed on
        // the bread's production order.
        [SchemaFact]
        public void TheDepotTrackingReportsListProductsAndMaterialsPerDepot()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), un = Urun("Un", 6m, 1m, "M");
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1); DELETE FROM frUrunRecete; DELETE FROM frUretimEmri; DELETE FROM frUretimEmriTuketim; " +
                "INSERT INTO frUrunRecete(urunID, malzemeID, uretimIcınMiktar, tuketimMiktari, tuketimBirim) VALUES(" + ekmek + ", " + un + ", 10, 4, 1)");
            var ana = AnaMenu();
            GelenFatura(ana, Tedarikci("Değirmen"), "GF", "1", (un, 50m));
            DepoTransferi(ana, (ekmek, 7m, "YAN"));
            GunlukUretim(ana, ("Ekmek", "uretimMiktari", 100m));
            Tuketim(ana, ekmek, "Un", 40m);

            Assert.Equal("ANA Ekmek 100 7", Metin(Listele(MenudenAc(ana, "Depo Ürün Takip Raporu")).Single(), "depo", "urunAdi", "uretim", "depoya"));
            Assert.Equal("ANA Un 50 40 10", Metin(Listele(MenudenAc(ana, "Depo Malzeme Takip Raporu")).Single(), "depo", "malzemeAdi", "giris", "cikis", "fark"));
            Assert.Null(hata);
        }

        // Detaylı Şube Sipariş Raporu: the bread this branch ordered from the other branch in the
        // branch order window, the part the other branch sent against it in its transfer window, and
        // what is open; a transfer sent with no order is no order line.
        [SchemaFact]
        public void TheDetailedBranchOrderReportListsTheOrderLines()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            var ana = AnaMenu();
            Form siparis = MenudenAc(ana, "Şube Ürün & Malzeme Siparişi");
            Alan<ComboBoxEdit>(siparis, "comboBoxEdit3").EditValue = "MERKEZ";
            GridView v = Alan<GridView>(siparis, "gridSubeTransferView");
            Assert.Empty(Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunMalzemeID", ekmek);
                Yaz(v, v.FocusedRowHandle, "kaynakSube", "SAHIL");
                Yaz(v, v.FocusedRowHandle, "siparisMiktari", 10m);
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }, d => { d.Close(); return true; }));
            Giris("SAHIL");
            // the sending branch picked in the window, which opens on the branch picked last
            Form cikis = MenudenAc(ana, "Şube Ürün & Malzeme Çıkışı");
            Alan<ComboBoxEdit>(cikis, "comboBoxEdit3").EditValue = "SAHIL";
            cikis.Close();
            v = Alan<GridView>(MenudenAc(ana, "Şube Ürün & Malzeme Çıkışı"), "gridSubeTransferView");
            Assert.Empty(Cevapla(() =>
            {
                Yaz(v, Satir(v, "urunMalzemeID", ekmek), "miktar", 6m);
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunMalzemeID", simit);
                Yaz(v, v.FocusedRowHandle, "hedefSube", "MERKEZ");
                Yaz(v, v.FocusedRowHandle, "miktar", 5m);
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }));
            Giris("MERKEZ");
            Assert.Equal("MERKEZ SAHIL Ekmek 10 6 4", Metin(Listele(MenudenAc(ana, "Detaylı Şube Sipariş Raporu")).Single(),
                "siparisVerenSube", "siparisAlanSube", "urunAdi", "siparisMiktari", "gonderilenMiktar", "kalanMiktar"));
            Assert.Null(hata);
        }

        // Şube Ürün & Malzeme Siparişi: the window lists the orders of the branch picked as the
        // ordering (receiving) one, not those another branch placed with it.
        [SchemaFact]
        public void TheBranchOrderWindowListsTheReceivingBranchsOrders()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            var ana = AnaMenu();
            Form siparis = MenudenAc(ana, "Şube Ürün & Malzeme Siparişi");
            GridView v = Alan<GridView>(siparis, "gridSubeTransferView");
            foreach (var (sube, kaynak, urun) in new[] { ("MERKEZ", "SAHIL", ekmek), ("SAHIL", "MERKEZ", simit) })
            {
                Alan<ComboBoxEdit>(siparis, "comboBoxEdit3").EditValue = sube;
                Assert.Empty(Cevapla(() =>
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunMalzemeID", urun);
                    Yaz(v, v.FocusedRowHandle, "kaynakSube", kaynak);
                    Yaz(v, v.FocusedRowHandle, "siparisMiktari", 10m);
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }, d => { d.Close(); return true; }));
            }
            // the window opens on the branch picked last
            Alan<ComboBoxEdit>(siparis, "comboBoxEdit3").EditValue = "MERKEZ";
            siparis.Close();
            v = Alan<GridView>(MenudenAc(ana, "Şube Ürün & Malzeme Siparişi"), "gridSubeTransferView");
            Assert.Equal(new[] { "SAHIL MERKEZ " + ekmek }, Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellValue(i, "kaynakSube") + " " + v.GetRowCellValue(i, "hedefSube") + " " + v.GetRowCellValue(i, "urunMalzemeID")));
            Assert.Null(hata);
        }

        // Depo Sayım Raporu: the products counted in the depot window ("Malzeme Depo", stock type
        // Ürün) against the stock left on the day's production sheet, the differences posted with
        // "Sayım Miktarlarını Onayla": a shortage and a surplus with their value.
        [SchemaFact]
        public void TheDepotCountReportListsThePostedCountDifferences()
        {
            long ekmek = Urun("Ekmek", 5m, 1m), simit = Urun("Simit", 3m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(" + ekmek + ", 'MERKEZ', 'ANA', 1), (" + simit + ", 'MERKEZ', 'ANA', 1)");
            var ana = AnaMenu();
            GunlukUretim(ana, ("Ekmek", "uretimMiktari", 100m), ("Ekmek", "uretimEldeKalan", 20m));
            Form f = MenudenAc(ana, "Malzeme Depo");
            ((BarEditItemLink)Alan<BarEditItem>(f, "barEditItem3").links[0]).Editor.EditValue = "U";
            GridView v = Alan<GridView>(f, "gridMalzemeler");
            Assert.Equal(20m, Convert.ToDecimal(v.GetRowCellValue(Satir(v, "urunAdi", "Ekmek"), "miktar")));
            Yaz(v, Satir(v, "urunAdi", "Ekmek"), "sayim", 18m);
            Yaz(v, Satir(v, "urunAdi", "Simit"), "sayim", 4m);
            Assert.Single(Cevapla(() => BarTikla(f, "Sayım Miktarlarını Onayla"), hayir: true));
            Assert.Equal(new[] { "Ekmek -2 -10", "Simit 4 12" }, Listele(MenudenAc(ana, "Depo Sayım Raporu")).Select(r => Metin(r, "urunAdi", "sayimFarki", "farkTutari")));
            Assert.Null(hata);
        }

        // Sertifika Raporu: with certificate tracking on (the parameter "Sertifika takibi"), the
        // honey bought under a certificate on a purchase invoice, the part sold on a free sales
        // invoice, and what remains.
        [SchemaFact]
        public void TheCertificateReportListsWhatCameInAndWentOut()
        {
            AyarlariKaydet.AyarYaz("Certifika", "1");
            GlobalDegiskenler.ParametreOku();
            long bal = Urun("Bal", 6m, 1m);
            Calistir("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(" + bal + ", 'MERKEZ', 'ANA'); DELETE FROM frSabitler WHERE SabitTipi = 'Fatura'; " +
                "INSERT INTO frSabitler(SabitTipi, deger1, deger2, deger3, subeKodu) VALUES('Fatura', 'SF', '500', 'True', 'MERKEZ')");
            long kafe = Bayi("Kafe", bal, 9m);
            var ana = AnaMenu();
            GelenFatura(ana, Tedarikci("Arıcı"), "GF", "1", "TS-1", (bal, 50m));
            SatisFaturasi(ana, kafe, ("Bal", 20m));
            Assert.Equal("Bal 50 20 30", Metin(Listele(MenudenAc(ana, "Sertifika Raporu")).Single(), "urunAdi", "giris", "cikis", "kalan"));
            Assert.Equal("TS-1", Deger("SELECT sertifika FROM frSertifika WHERE durum = 1"));
            Assert.Null(hata);
        }

        // Sevkiyat İade Raporu: the returns typed as return slips in Sevkiyat İade, line by line with
        // their amounts, of all cards or the one picked; the delivery typed in the sales window is no
        // return.
        [SchemaFact]
        public void TheReturnReportListsTheReturnedLinesWithTheirAmounts()
        {
            long pogaca = Urun("Poğaça", 3m, 1m);
            long a = Bayi("Bakkal A", pogaca, 3m), b = Bayi("Bakkal B", pogaca, 3.5m);
            var ana = AnaMenu();
            Assert.Empty(Teslimat(ana, d => Sat(d, a, pogaca, 10m), System.IO.Path.GetTempFileName()));
            Iade(ana, a, "SI", "8", (pogaca, 4m, 3m));
            Iade(ana, b, "SI", "9", (pogaca, 1m, 3.5m));
            Form f = MenudenAc(ana, "Sevkiyat İade Raporu");
            Assert.Equal(new[] { "Bakkal A SI8 4 12", "Bakkal B SI9 1 3,5" }, Listele(f).Select(r => Metin(r, "frBayiAdi", "belgeNo", "iadeMiktari", "iadeTutari")).OrderBy(x => x));
            Assert.Equal("SI9", Listele(f, b).Single()["belgeNo"]);
            Assert.Null(hata);
        }

        // Sevkiyat Raporu: its dates changed, the table filled again; the grid shows "Servis Tarihi"
        // (VisibleIndex 0) first still.
        [SchemaFact]
        public void TheShipmentReportShowsTheServiceDateFirstAfterTheDatesChange()
        {
            Form f = MenudenAc(AnaMenu(), "Sevkiyat Raporu");
            Alan<BarEditItem>(f, "barBslTarih").EditValue = bugun;
            Alan<BarEditItem>(f, "barBtsTarih").EditValue = bugun;
            DataGridView g = Alti(f).OfType<DataGridView>().Single();
            Assert.Equal("Servis Tarihi", g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().HeaderText);
            Assert.Null(hata);
        }

        // Faturalar İcmali shows the invoices' columns in the order its form gives them, whatever order
        // the form sets their places in.
        [SchemaFact]
        public void TheInvoiceSummaryShowsItsColumnsInItsFormsOrder()
        {
            Form f = MenudenAc(AnaMenu(), "Faturalar İcmali");
            DataGridView g = Alti(f).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "Ana Bayi", "Bayi Adı", "Dağıtım Birimi", "Vergi Dairesi", "Vergi No", "TC Kimlik No", "Fatura Tarihi", "Fatura Seri No",
                                 "Fatura Sıra No", "Toplam Tutar", "KDV Tutarı", "Toplam Yekün", "eFatura No" },
                         g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
            Assert.Null(hata);
        }
    }
}
