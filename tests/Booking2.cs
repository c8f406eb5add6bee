using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // More business booked through the entry windows (beside Booking, whose helpers these use): the
    // order sheet, the depot transfer, the production sheet and its production order, the counter sale
    // screen and the return slip; and the steps of the report tests (the day's business cleared, a report
    // or a statement listed).
    public static class Booking2
    {
        /// <summary>The orders typed on the day's sheet ("Sipariş Girişi") into the lines of the dealer and product named, and saved.</summary>
        public static void Siparis(frmAnaMenu ana, params (string bayi, string urun, decimal miktar)[] satirlar)
        {
            Form f = MenudenAc(ana, "Sipariş Girişi");
            GridView v = Alan<GridView>(f, "gridView1");
            foreach (var (bayi, urun, miktar) in satirlar)
                Yaz(v, Enumerable.Range(0, v.RowCount).Single(i => v.GetRowCellValue(i, "frBayiAdi").ToString() == bayi && v.GetRowCellValue(i, "urunAdi").ToString() == urun), "siparisMiktari", miktar);
            Assert.Empty(Cevapla(() => Tikla(f, "Kaydet")));
            f.Close();
        }

        /// <summary>A depot transfer ("Depolar Arası Ürün Transferi"): each line's amount, product and receiving depot typed into the new line, saved as it is left.</summary>
        public static void DepoTransferi(frmAnaMenu ana, params (long urun, decimal miktar, string hedefDepo)[] satirlar)
        {
            Form f = MenudenAc(ana, "Depolar Arası Ürün Transferi");
            GridView v = Alan<GridView>(f, "gridSubeTransferView");
            Assert.Empty(Cevapla(() =>
            {
                foreach (var (urun, miktar, hedefDepo) in satirlar)
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "miktar", miktar);
                    int satir = v.FocusedRowHandle;
                    Yaz(v, satir, "urunMalzemeID", urun);
                    Yaz(v, satir, "hedefDepo", hedefDepo);
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }
            }));
            f.Close();
        }

        /// <summary>
        /// The day's production sheet ("Günlük Üretimler"): the values typed into the products'
        /// lines (made, left in hand...) and saved; then "Üretim Hesapla", which takes the day's
        /// transfers and stock movements into the sheet.
        /// </summary>
        public static void GunlukUretim(frmAnaMenu ana, params (string urun, string alan, decimal deger)[] hucreler)
        {
            Form f = MenudenAc(ana, "Günlük Üretimler");
            GridView v = Alan<GridView>(f, "gridUretim");
            Assert.Empty(Cevapla(() =>
            {
                foreach (var (urun, alan, deger) in hucreler) Yaz(v, Satir(v, "uretimUrunAdi", urun), alan, deger);
                v.UpdateCurrentRow();
                BarTikla(f, "Üretim Hesapla");
                for (var t = Alan<System.Threading.Thread>(f, "t"); t.IsAlive || Alan<DevExpress.XtraBars.BarItem>(f, "barButtonItem4").Caption != "Üretim Hesapla"; ) Application.DoEvents();
            }));
            f.Close();
        }

        /// <summary>The material consumed on the product's production order ("Üretim İş Emirleri") typed in.</summary>
        public static void Tuketim(frmAnaMenu ana, long urun, string malzeme, decimal miktar)
        {
            var f = (DorneNo.UretimIslemleri.frmUretimEmri)MenudenAc(ana, "Üretim İş Emirleri");
            f.gridEmir.FocusedRowHandle = Satir(f.gridEmir, "urunID", urun);
            Assert.Empty(Cevapla(() =>
            {
                Yaz(f.gridTuketim, Satir(f.gridTuketim, "urunAdi", malzeme), "malzemeMiktari", miktar);
                f.gridTuketim.UpdateCurrentRow();
            }));
            f.Close();
        }

        /// <summary>
        /// A counter sale ("Tezgah Satış" of the nav bar's "POS Dokunmatik"): the customer found by
        /// name in the screen's customer picker ("Müşteri"), the product's button touched once a
        /// piece, the screen closed with the receipt open.
        /// </summary>
        public static void TezgahSatisi(frmAnaMenu ana, string musteri, long urun, int adet)
        {
            bool satildi = false;
            Assert.Empty(Cevapla(() => DugmedenAc(ana, "POS Dokunmatik", "Tezgah Satış"), d =>
            {
                if (!(d is DorneNo.Kiosk.KioskTezgahSatis)) return false;
                // (the answering timer does not tick inside its own handler: the picker gets its own)
                Assert.Empty(Cevapla(() => Alti(d).OfType<SimpleButton>().First(b => b.Text == "Müşteri").PerformClick(), m =>
                {
                    if (!(m is DorneNo.Kiosk.KioskMusteriSec)) return false;
                    Alti(m).OfType<TextEdit>().First().Text = musteri;
                    Alti(m).OfType<SimpleButton>().First(b => b.Text == "TAMAM").PerformClick();
                    return true;
                }));
                var urunler = Alan<DorneNo.Controls.ButtonYerlesimiPanel>(d, "urunPanel");
                for (int i = 0; i < adet; i++) urunler.Controls.OfType<DorneNo.Controls.UrunButton>().Single(b => b.ID == urun).PerformClick();
                d.Close();
                return satildi = true;
            }));
            Assert.True(satildi);
        }

        /// <summary>
        /// The business earlier tests of the class booked deleted from the company database
        /// (deliveries, cash book, production, stock, purchase invoices, orders, transfers,
        /// certificates, balances, units, routes, dealers' prices), and the tables named.
        /// </summary>
        public static void IsleriSil(params string[] tablolar)
        {
            Calistir(string.Join("; ", new[] { "frSevkiyat", "frKasaHareketleri", "frGunlukUretim", "frMalzemeHareket", "frGelenFaturaHeader", "frGelenFaturaDetay", "frSiparis",
                "frSubeTransfer", "frSertifika", "frBakiye", "frDagitimBirimleri", "frServisDuzenleme", "frBayiAlis" }.Concat(tablolar).Select(t => "DELETE FROM " + t)));
        }

        /// <summary>
        /// A report on FKMRaporlar.RaporFormu: its range typed, its picker set to secilen (null:
        /// none), "Listele" pressed; the rows it lists.
        /// </summary>
        public static DataTable Rapor(Form f, DateTime ilk, DateTime son, object secilen = null)
        {
            Alan<DateEdit>(f, "dateEdit1").EditValue = ilk;
            Alan<DateEdit>(f, "dateEdit2").EditValue = son;
            Alan<LookUpEdit>(f, "lookUpEdit1").EditValue = secilen;
            Alan<SimpleButton>(f, "simpleButton1").PerformClick();
            Application.DoEvents();
            return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
        }

        /// <summary>
        /// A statement window: the period typed into the bar's date items named (ilk to son), the
        /// card picked in the bar's lookup; the statement's rows.
        /// </summary>
        public static List<DataRow> Ekstre(Form f, string baslangic, DateTime ilk, string bitis, DateTime son, long kart)
        {
            Alan<BarEditItem>(f, baslangic).EditValue = ilk;
            Alan<BarEditItem>(f, bitis).EditValue = son;
            ((LookUpEdit)((BarEditItemLink)Alan<BarEditItem>(f, "barBayiKodu").links[0]).Editor).EditValue = kart;
            return Alan<DorneNo.FKMDataset.FKMBayiHareketler>(f, "fKMBayiHareketler").dtCariEkstresi.Rows.Cast<DataRow>().ToList();
        }

        /// <summary>A return slip typed in "Sevkiyat İade": the card picked, series and number typed, each line's product, quantity and price typed into the new line, Kaydet.</summary>
        public static void Iade(frmAnaMenu ana, long bayi, string seri, string no, params (long urun, decimal miktar, decimal fiyat)[] satirlar)
        {
            Form f = Assert.IsType<frmSevkiyatIade>(MenudenAc(ana, "Sevkiyat İade"));
            GridView v = Alan<GridView>(f, "gridKalemlerView");
            Alan<LookUpEdit>(f, "lkFirma").EditValue = bayi;
            Alan<TextEdit>(f, "txtSeri").Text = seri;
            Alan<TextEdit>(f, "txtNo").Text = no;
            foreach (var (urun, miktar, fiyat) in satirlar)
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunNO", urun);
                Yaz(v, v.FocusedRowHandle, "miktar", miktar);
                Yaz(v, v.FocusedRowHandle, "ondalikFiyati", fiyat);
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }
            // the message box's words: the message and its one button
            Assert.Equal(seri + no + " nolu belge kaydedildi. Tamam", string.Join(" ", Cevapla(() => Tikla(f, "Kaydet")).Single().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            f.Close();
        }
    }
}
