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

namespace Tests
{
    // Working the program's windows as a user does (menu items, nav buttons, typed grid cells, dialogs
    // answered) and the cards the entry windows book on, for the tests that book business through the
    // windows (MenuGirisTests, MenuRapor4Tests); on the company database Genel.baglanti points at.
    static class Booking2
    {
        /// <summary>The login window (frmLogin2): user admin into the given branch of the company.</summary>
        public static void Giris(string sube)
        {
            using (var login = new frmLogin2(true))
            {
                login.Show();
                Application.DoEvents();
                Alan<TextEdit>(login, "txtKullanici").Text = "admin";
                Alan<LookUpEdit>(login, "lkSube").EditValue = sube;
                login.GetType().GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        public static T Alan<T>(object o, string ad)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(ad);
        }

        public static object Deger(string sql) { return Genel.baglanti.TekDeger(sql, null, false); }
        public static void Calistir(string sql) { Genel.baglanti.Kaydet(sql, null, false); }
        public static decimal Ondalik(string sql) { return Convert.ToDecimal(Deger(sql)); }

        public static IEnumerable<Control> Alti(Control c)
        {
            yield return c;
            foreach (Control k in c.Controls) foreach (Control a in Alti(k)) yield return a;
        }

        /// <summary>Clicks the main menu's item with this caption (wherever it sits) and gives the window it opened.</summary>
        public static Form MenudenAc(frmAnaMenu ana, string baslik)
        {
            IEnumerable<ToolStripMenuItem> Ogeler(ToolStripItemCollection c) =>
                c.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Ogeler(i.DropDownItems)));
            Alti(ana).OfType<MenuStrip>().SelectMany(m => Ogeler(m.Items)).First(i => i.Text.Replace("&&", "&").Trim() == baslik).PerformClick();
            Application.DoEvents();
            return ana.ActiveMdiChild;
        }

        /// <summary>Opens the nav bar's group and clicks its button with this caption.</summary>
        public static Form DugmedenAc(frmAnaMenu ana, string grup, string baslik)
        {
            Alti(ana).OfType<Button>().First(b => b.Text == grup && b.Parent is DevExpress.XtraNavBar.NavBarControl).PerformClick();
            Application.DoEvents();
            Alti(ana).OfType<SimpleButton>().First(b => b.Text == baslik && b.Visible).PerformClick();
            Application.DoEvents();
            return ana.ActiveMdiChild;
        }

        /// <summary>Clicks the form's bar item (menu or tool bar) with this caption.</summary>
        public static void BarTikla(Form f, string baslik)
        {
            IEnumerable<ToolStripItem> Ogeler(ToolStripItemCollection c) =>
                c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Ogeler(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            Alti(f).OfType<ToolStrip>().SelectMany(s => Ogeler(s.Items)).First(i => i.Text == baslik && i.Enabled).PerformClick();
            Application.DoEvents();
        }

        public static void Tikla(Form f, string baslik)
        {
            Alti(f).OfType<Button>().First(b => b.Text == baslik && b.Visible).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types a value into a grid cell: the cell is focused, its editor opened, the text typed and the editor closed.</summary>
        public static void Yaz(GridView v, int satir, string alan, object deger)
        {
            v.FocusedRowHandle = satir;
            v.FocusedColumn = v.Columns[alan];
            v.ShowEditor();
            if (v.ActiveEditor != null) v.ActiveEditor.EditValue = deger;
            else v.EditingValue = Convert.ToString(deger, System.Globalization.CultureInfo.CurrentCulture);
            v.CloseEditor();
            Application.DoEvents();
        }

        public static int Satir(GridView v, string alan, object deger)
        {
            return Enumerable.Range(0, v.RowCount).Single(i => Convert.ToString(v.GetRowCellValue(i, alan)) == Convert.ToString(deger));
        }

        /// <summary>
        /// Runs a job while the dialogs it opens are answered: a message box gets its default button
        /// (its cancel button with hayir; its text kept), any other new window is handed to cevap
        /// (which closes it).
        /// </summary>
        public static List<string> Cevapla(Action is_, Func<Form, bool> cevap = null, bool hayir = false)
        {
            var mesajlar = new List<string>();
            var onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (onceki.Contains(d) || !d.Visible) continue;
                        // (a window being answered can open others: the tick runs again inside it)
                        onceki.Add(d);
                        if (d is MesajKutusu)
                        {
                            mesajlar.Add(string.Join(" ", Alti(d).Select(x => x.Text)));
                            ((IButtonControl)(hayir ? d.CancelButton : d.AcceptButton)).PerformClick();
                        }
                        else if (cevap == null || !cevap(d)) onceki.Remove(d);
                    }
                };
                bekci.Start();
                is_();
            }
            return mesajlar;
        }

        public static long Urun(string ad, decimal fiyat, decimal kdv, string um = "U")
        {
            object kdvID = Deger("SELECT sabitID FROM frSabitler WHERE SabitTipi = 'kdvOrani' AND deger1 = '" + kdv + "'")
                ?? Deger("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('kdvOrani', '" + kdv + "') SELECT SCOPE_IDENTITY()");
            return Convert.ToInt64(Deger("INSERT INTO frUrun(urunAdi, urunMalzeme, birim, perakendeFiyati, kdvOranID, aktifPasif, servisSira) VALUES('" + ad + "', '" + um + "', 1, " +
                fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + kdvID + ", 1, 1) SELECT SCOPE_IDENTITY()"));
        }

        /// <summary>A dealer on this round of unit "Araç 1" (its sub-dealer when a main dealer is given) that buys the product at this price (VAT included).</summary>
        public static long Bayi(string ad, long urun, decimal fiyat, int servisNo = 1, long anaBayi = 0)
        {
            object birim = Deger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = 'Araç 1'") ?? Deger("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ') SELECT SCOPE_IDENTITY()");
            long bayi = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, anaBayiID, aktifPasif, subeKodu, dagitimBirimi, servisSira) VALUES('" + ad + "', '" + ad + " Ltd.', 1, " + anaBayi + ", 1, 'MERKEZ', 'Araç 1', 1) SELECT SCOPE_IDENTITY()"));
            Alis(bayi, urun, fiyat);
            Genel.baglanti.Kaydet("INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, subeKodu, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi) VALUES(@servis, @birim, @bayi, 'MERKEZ', @bas, @bit)",
                new[] { Genel.baglanti.SetParameter("@servis", SqlDbType.Int, servisNo), Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, birim), Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, bayi),
                        Genel.baglanti.SetParameter("@bas", SqlDbType.DateTime, DateTime.Today.AddDays(-30)), Genel.baglanti.SetParameter("@bit", SqlDbType.DateTime, DateTime.Today.AddYears(1)) }, false);
            return bayi;
        }

        /// <summary>The dealer buys this product too, at this price (VAT included).</summary>
        public static void Alis(long bayi, long urun, decimal fiyat)
        {
            Calistir("INSERT INTO frBayiAlis(bayiID, urunIDFK, alisFiyati, urunPerakendeFiyat, kdvDahil, aktif, siparis) VALUES(" + bayi + ", " + urun + ", " + fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 1, 1, 1)");
        }

        /// <summary>A supplier of the branch (bayiCinsiID 3, "Tedarikçi").</summary>
        public static long Tedarikci(string ad)
        {
            return Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu, servisSira) VALUES('" + ad + "', '" + ad + " A.Ş.', 3, 1, 'MERKEZ', 1) SELECT SCOPE_IDENTITY()"));
        }

        /// <summary>
        /// A round delivered through the sales window: the day's delivery window ("Sevkiyat (F12)")
        /// opened from the nav bar, the pivot's row of the unit's round double-clicked, and in the
        /// sales window (frmSatis) the quantity sold and the payment typed into the lines of the
        /// dealer and product named.
        /// </summary>
        public static void Teslimat(frmAnaMenu ana, string birim, int servisNo, params (string bayi, string urun, decimal miktar, decimal tahsilat)[] satirlar)
        {
            var sevkiyat = (frmSevkiyat)DugmedenAc(ana, "Günlük İşlemler", "Sevkiyat (F12)");
            var pivot = sevkiyat.pivotGridControl1;
            var (birimAlani, servisAlani) = (Alan<DevExpress.XtraPivotGrid.PivotGridField>(sevkiyat, "fieldDagitimBirimiAdi"), Alan<DevExpress.XtraPivotGrid.PivotGridField>(sevkiyat, "fieldservisNo"));
            int satir = Enumerable.Range(0, pivot.Cells.RowCount).Single(y => Equals(pivot.Cells.GetCellInfo(0, y).GetFieldValue(birimAlani), birim)
                && Convert.ToInt32(pivot.Cells.GetCellInfo(0, y).GetFieldValue(servisAlani)) == servisNo);
            pivot.Cells.FocusedCell = new System.Drawing.Point(0, satir);
            DataGridView hucreler = Alti(pivot).OfType<DataGridView>().Single();
            bool acildi = false;
            Assert.Empty(Cevapla(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(hucreler, new object[] { new DataGridViewCellEventArgs(hucreler.CurrentCell.ColumnIndex, satir) }), d =>
            {
                if (!(d is frmSatis)) return false;
                GridView v = Alan<GridView>(d, "gridSatis");
                foreach (var (bayi, urun, miktar, tahsilat) in satirlar)
                {
                    int s = Enumerable.Range(0, v.RowCount).Single(i => v.GetRowCellValue(i, "frBayiAdi").ToString() == bayi && v.GetRowCellValue(i, "urunAdi").ToString() == urun);
                    Yaz(v, s, "satisMiktari", miktar);
                    if (tahsilat != 0) Yaz(v, s, "tahsilatTutari", tahsilat);
                }
                d.Close();
                return acildi = true;
            }));
            Assert.True(acildi);
            sevkiyat.Close();
        }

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

        /// <summary>
        /// A purchase invoice typed in "Satınalma Fatura Girişi": Yeni, the supplier picked, series and
        /// number typed, "İrsaliyesiz Fatura", each line's material and quantity (and certificate, when
        /// one is given) typed into the new line, Kaydet.
        /// </summary>
        public static void AlisFaturasi(frmAnaMenu ana, long tedarikci, string seri, string no, params (long urun, decimal miktar, string sertifika)[] satirlar)
        {
            Form f = MenudenAc(ana, "Satınalma Fatura Girişi");
            GridView v = Alan<GridView>(f, "gridFatura");
            Assert.Empty(Cevapla(() =>
            {
                BarTikla(f, "Yeni");
                Alan<LookUpEdit>(f, "lkFirma").EditValue = tedarikci;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = seri;
                Alan<TextEdit>(f, "txtFaturaNo").Text = no;
                Tikla(f, "İrsaliyesiz Fatura");
                foreach (var (urun, miktar, sertifika) in satirlar)
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "malzemeID", urun);
                    Yaz(v, v.FocusedRowHandle, "adet", miktar);
                    if (sertifika != null) Yaz(v, v.FocusedRowHandle, "Sertifika", sertifika);
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }
                BarTikla(f, "Kaydet");
            }));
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
        /// A free sales invoice ("Satış Faturası Düzenleme", on the branch's default series): the
        /// dealer picked, the number typed, "Fatura Satırları", each line's product (by name) and
        /// quantity typed into the new line, Kaydet.
        /// </summary>
        public static void SatisFaturasi(frmAnaMenu ana, long bayi, string no, params (string urun, decimal miktar)[] satirlar)
        {
            Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
            GridView v = Alan<GridView>(f, "gridFatura");
            Assert.Empty(Cevapla(() =>
            {
                Alan<LookUpEdit>(f, "lkFirma").EditValue = bayi;
                var txtNo = Alan<TextEdit>(f, "txtFaturaNo");
                f.ActiveControl = txtNo;
                txtNo.Text = no;
                f.ActiveControl = Alan<TextEdit>(f, "txtSiparisNo");
                Tikla(f, "Fatura Satırları");
                foreach (var (urun, miktar) in satirlar)
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunAdi", urun);
                    Yaz(v, v.FocusedRowHandle, "satisMiktari", miktar);
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }
                BarTikla(f, "Kaydet");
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

        /// <summary>A return slip typed in "Sevkiyat İade": the card picked, series and number typed, each line's product, quantity and price typed into the new line, Kaydet.</summary>
        public static void Iade(frmAnaMenu ana, long bayi, string seri, string no, params (long urun, decimal miktar, decimal fiyat)[] satirlar)
        {
            Form f = MenudenAc(ana, "Sevkiyat İade");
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
            Assert.Contains(seri + no + " nolu belge kaydedildi.", Cevapla(() => Tikla(f, "Kaydet")).Single());
            f.Close();
        }
    }
}
