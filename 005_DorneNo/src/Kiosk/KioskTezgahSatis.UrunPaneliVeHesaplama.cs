/*
 * Handles the kiosk counter-sale form's product and category buttons, fills the product panels
 * from the database or the cached image table, and recomputes receipt totals for the labels, a
 * serial pole display, the POS LCD and the customer screen. A product click first goes to the
 * packaging/scale entry or to whichever child screen (scale product, order, sold-out, daily menu)
 * is open. Only when none of these takes it does the click become one or more receipt lines
 * through urunGetir, followed by yenile. hesapla and Toplamhesapla share the total fields (alinan,
 * tutar, geneltoplam and the others) and both end by calling lcdhesapla, which reads geneltoplam,
 * so the totals must be computed before the displays are refreshed.
 */
using DevExpress.XtraEditors;
using SolviRo;
using DorneNo.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : XtraForm
    {
        /// <summary>
        /// Product button handler; Diğer buttons are ignored. The first route that applies handles
        /// the click and returns, in this order: packaging/scale entry, the open scale product
        /// dialog, then the order, sold-out and daily-menu screens. Only when none applies is the
        /// product added to the current receipt, with a multiplier taken from textEdit1 or the
        /// scale.
        /// </summary>
        private void urunPanel_ButtonClick(object sender, YerlesikButtonClickEventArgs e)
        {
            if (e.YerlesikButton.Tipi == ButtonTipi.Diğer)
                return;
            // Packaging mode goes on only when textEdit1 holds a positive number and the button's
            // unit equals the scale unit. Otherwise control falls through to the routing further
            // down.
            if (ambalajPanel.Visible)
            {
                if (textEdit1.Text != "")
                {
                    if (Convert.ToDecimal(textEdit1.Text) > 0)
                    {
                        if (GlobalDegiskenler.TeraziBirimi == e.YerlesikButton.Birim)
                        {
                            _urunID = e.YerlesikButton.ID;
                            lblUrunAdi.Text = e.YerlesikButton.Yazi;
                            lblFiyat.Text = Fonksiyonlar.Yuvarla(e.YerlesikButton.Fiyat, 2);
                            decimal miktar = 0;
                            try
                            {
                                miktar = Convert.ToDecimal(textEdit1.Text);
                                // When checkButton2 is checked, the entry counts as a cumulative
                                // reading, so the amount already gathered in _toplamMiktar is
                                // subtracted and a lower reading is clamped to zero. E.g. reading
                                // 1.250 with _toplamMiktar 0.800 gives miktar 0.450 and a total
                                // label of 1.250.
                                if (checkButton2.Checked)
                                    miktar -= _toplamMiktar;
                                if (miktar < 0)
                                    miktar = 0;
                                lblMiktar.Text = Fonksiyonlar.Yuvarla(miktar, 3);
                                lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(_toplamMiktar + miktar, 3);
                                // The package is chosen only while lblDara.Tag is still empty: it
                                // is the one with the smallest capacity (Miktar) strictly greater
                                // than the quantity. E.g. packages of 0.25, 0.5 and 1 with miktar
                                // 0.3 pick 0.5. If none is larger, darasiz stays a new UrunButton
                                // with its default values.
                                if (lblDara.Tag == null)
                                {
                                    UrunButton darasiz = new UrunButton();
                                    foreach (var item in ambalajPanel.Controls)
                                    {
                                        UrunButton ub = (UrunButton)item;
                                        if (ub.Miktar > miktar)
                                        {
                                            // A darasiz.Miktar of zero or less means nothing has
                                            // been picked yet, so the first package that fits is
                                            // taken without comparison.
                                            if (darasiz.Miktar <= 0 || ub.Miktar < darasiz.Miktar)
                                            {
                                                darasiz = ub;
                                            }
                                        }
                                    }
                                    lblDara.Tag = darasiz;
                                    lblDara.Text = Fonksiyonlar.Yuvarla(darasiz.Dara, 3);
                                    lblAmbalaj.Text = darasiz.Yazi;
                                    // teraziekle is called only when neither TeraziPanel nor
                                    // TeraziPanelMasa is on.
                                    if (!GlobalDegiskenler.TeraziPanel && !GlobalDegiskenler.TeraziPanelMasa)
                                    {
                                        teraziekle(false);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // A non-numeric entry inside the try block blanks the quantity
                                // label, and the handler still returns without adding a line.
                                lblMiktar.Text = "";
                            }
                            return;
                        }
                    }
                }
            }
            else
            {
                // With the packaging panel hidden and a scale product dialog open, the click only
                // swaps the product shown in that dialog and reruns its text-changed handler with
                // null arguments.
                if (teraziUrun != null)
                {
                    teraziUrun.pbResim.Image = e.YerlesikButton.Image;
                    teraziUrun.UrunID = e.YerlesikButton.ID;
                    teraziUrun.lblUrunAdi.Text = e.YerlesikButton.Yazi;
                    teraziUrun.lblFiyat.Text = Fonksiyonlar.Yuvarla(e.YerlesikButton.Fiyat, 2);
                    teraziUrun.textEdit1_TextChanged(null, null);
                    return;
                }
            }
            // Child screens take precedence in this order, and each receives the product and ends
            // the click. The daily menu receives the button's TabloID instead of its ID.
            if (siparisEkrani != null)
            {
                siparisEkrani.UrunEkle(e.YerlesikButton.ID, e.YerlesikButton.Yazi, e.YerlesikButton.Birim, e.YerlesikButton.Miktar, e.YerlesikButton.Fiyat);
                return;
            }
            if (bitenUrunler != null)
            {
                bitenUrunler.UrunEkle(e.YerlesikButton.ID);
                return;
            }
            if (gunlukMenu != null)
            {
                gunlukMenu.UrunEkle(e.YerlesikButton.TabloID);
                return;
            }
            // sayi multiplies the button's quantity. It is read from textEdit1, which is then
            // cleared, unless TeraziPanel is on and TeraziPanelMasa is off. An empty or unparsable
            // entry makes TryParse yield 0, which is turned into 1.
            decimal sayi = 1;
            if (!GlobalDegiskenler.TeraziPanel || GlobalDegiskenler.TeraziPanelMasa)
            {
                decimal.TryParse(textEdit1.Text, out sayi);
                textEdit1.Text = "";
            }
            if (sayi == 0)
            {
                sayi = 1;
            }
            else if (sayi != 1)
            {
                // For any multiplier other than 1, when the LCD port is usable and a scale port is
                // set, the scale dialog is shown and its quantity label replaces sayi. Cancelling
                // refreshes the displays through lcdhesapla and adds nothing.
                if (GlobalDegiskenler.POSLCDPortuOK && GlobalDegiskenler.POSTeraziPortu != "")
                {
                    frmTeraziUrun frm = new frmTeraziUrun(this, true);
                    frm.pbResim.Image = e.YerlesikButton.Image;
                    frm.lblUrunAdi.Text = e.YerlesikButton.Yazi;
                    frm.lblFiyat.Text = Fonksiyonlar.Yuvarla(e.YerlesikButton.Fiyat, 2);
                    DialogResult dr = frm.ShowDialog();
                    if (dr != DialogResult.OK)
                    {
                        lcdhesapla();
                        return;
                    }
                    sayi = Convert.ToDecimal(frm.lblMiktar.Text);
                }

            }
            // A menu button expands into its component products in siraNo order. Each gets the
            // menu's stored quantity times sayi and its menu price.
            if (e.YerlesikButton.Tipi == ButtonTipi.Menü)
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT frMenuUrunleri.urunID, frUrun.urunAdi, frMenuUrunleri.fiyat, frMenuUrunleri.miktar, frMenuUrunleri.birim FROM frMenuUrunleri LEFT JOIN frUrun ON frUrun.urunID = frMenuUrunleri.urunID WHERE frMenuUrunleri.menuID = " + e.YerlesikButton.ID + " ORDER BY frMenuUrunleri.siraNo ASC");
                foreach (DataRow item in dt.Rows)
                {
                    urunGetir(0, Convert.ToInt64(item["urunID"]), item["urunAdi"].ToString(), item["birim"].ToString(), Convert.ToDecimal(item["miktar"]) * sayi, Convert.ToDecimal(item["fiyat"]), 0, false, 0);
                }
            }
            else if (e.YerlesikButton.Tipi == ButtonTipi.MenüKategori)
            {
                // A menu-category button lets the user pick products in KioskUrunSecForm. The
                // chosen items are added with their own quantities, without sayi.
                KioskUrunSecForm frm2 = new KioskUrunSecForm();
                frm2.MenuID = e.YerlesikButton.ID;
                if (frm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (Urun item in frm2.Urunler)
                    {
                        urunGetir(0, item.UrunID, item.UrunAdi, item.Birim, item.Miktar, item.Fiyat, 0, false, 0);
                    }
                }
            }
            else
            {
                // In return mode the user types a quantity, with 1 as the keypad default, and it
                // overwrites the button's Miktar before the line is computed.
                if (cbIade.Checked)
                {
                    e.YerlesikButton.Miktar = Convert.ToDecimal(Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Miktar girin:" : "Enter Quantity", Fonksiyonlar.Yuvarla(1, 3), false, 0.9, null, Genel.DecimalChar.ToString()));
                }
                // The quantity is the button quantity times sayi minus the tare, and the stored
                // price is turned into a unit price. E.g. Miktar 0.5, Fiyat 10, Dara 0.02 and sayi
                // 2 give miktar 0.98 and fiyat 20. A zero Miktar keeps Fiyat unchanged instead of
                // dividing.
                decimal miktar = e.YerlesikButton.Miktar * sayi - e.YerlesikButton.Dara;
                decimal fiyat = e.YerlesikButton.Miktar == 0 ? e.YerlesikButton.Fiyat : e.YerlesikButton.Fiyat / e.YerlesikButton.Miktar;
                // urunGetir returns the ID of the line it wrote. It is kept in kalenID so the
                // add-on dialog below can pass it back and rewrite the same line.
                long kalenID = urunGetir(0, e.YerlesikButton.ID, e.YerlesikButton.YaziOrj, e.YerlesikButton.Birim, miktar, fiyat, 0, false, 0);
                // After the line is written, the hesap flag is cleared on the current receipt's
                // rows in frGunlukTezgahSatis of the active database.
                AD_Global.RunSQLCommand("Update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frGunlukTezgahSatis] set hesap=0 where fisID=" + fisID, Genel.baglanti.con);
                // The add-on dialog is offered only when UrunIlaveSatista is on and the product is
                // sold in the scale unit.
                if (GlobalDegiskenler.UrunIlaveSatista && e.YerlesikButton.Birim == GlobalDegiskenler.TeraziBirimi)
                {
                    KioskUrunIlaveForm frm3 = new KioskUrunIlaveForm(true);
                    frm3.FisID = fisID;
                    frm3.KalemID = kalenID;
                    frm3.Miktar = miktar;
                    frm3.UrunID = e.YerlesikButton.ID;
                    frm3.ParaMiktar = 0;
                    frm3.Fiyat = fiyat;
                    // The add-on dialog may return either a money amount or a quantity. A money
                    // amount is converted back to quantity using the unit price. The line written
                    // at kalenID is then rewritten with the unit price.
                    if (frm3.ShowDialog() == DialogResult.OK)
                    {
                        if (frm3.Para)
                        {
                            // E.g. a money amount of 50 at a unit price of 20 gives a quantity of
                            // 2.5.
                            miktar = frm3.ParaMiktar / fiyat;
                        }
                        else
                        {
                            miktar = frm3.ParaMiktar;
                        }
                        urunGetir(kalenID, e.YerlesikButton.ID, e.YerlesikButton.YaziOrj, e.YerlesikButton.Birim, miktar, fiyat, 0, false, 0);
                    }
                }
            }
            // yenile runs on every path that reaches here, including the menu and menu-category
            // paths and a cancelled menu-category dialog.
            yenile();
        }

        /// <summary>
        /// Kullanıcının gönderilen parametrelere göre VFDDisplay'e bilgi göndermesini sağlar.
        /// </summary>
        /// <param name="Product">Ürün Adı</param>
        /// <param name="Fiyat">Ürün Fiyatı</param>
        public void VfdDisplay(String Product, String Fiyat)
        {
            // A new COM4 port at 9600 baud, 8N1, is opened for each call, given the clear code and
            // the price on a new line, then closed and disposed. Any failure, such as a missing or
            // busy port, is shown in a warning box instead of being thrown.
            try
            {
                SerialPort _serialPort = new SerialPort("COM4", 9600, Parity.None, 8, StopBits.One);

                //Check if the port is already open close it if this is true
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.Close();
                }

                if (_serialPort.IsOpen == false)
                {
                    _serialPort.Open();
                }

                //Ekranı Resetler
                _serialPort.Write(Convert.ToString((char)12));

                //Ürün Fiyatını Gönderir
                _serialPort.WriteLine("\r" + Fiyat);

                //Portu Kapatır
                _serialPort.Close();
                _serialPort.Dispose();
                _serialPort = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Turns a possibly null value into a string for SqlParameter values, so a null becomes an
        /// empty string.
        /// </summary>
        private static string SqlDeger(object deger)
        {
            return deger == null ? "" : deger.ToString();
        }

        /// <summary>
        /// Category click handler. In sub-category mode a top-level category first rebuilds the
        /// sub-category panel. Every click other than Diğer then refills the product panel for the
        /// category named by the button's Yazi.
        /// </summary>
        private void kategoriPanel_ButtonClick(object sender, YerlesikButtonClickEventArgs e)
        {
            if (e.YerlesikButton.Tipi == ButtonTipi.Diğer)
                return;
            // altKategoriPanel is rebuilt only when sub-categories are on and the clicked button
            // is not itself a sub-category, so clicking a sub-category leaves that panel
            // unchanged.
            if (altKategori && !e.YerlesikButton.AltKategori)
            {
                altKategoriPanel.Clear();
                #region Alt Kategoriyi Oluştur
                DataTable dt = new DataTable();
                // Sub-categories are the category constants linked through frResim (baglantiTipi
                // 8) to the clicked category for this branch and image type, in siraNo order.
                Genel.baglanti.dtVeriDoldur(dt, "SELECT    frSabitler.sabitID, frSabitler.SabitTipi, frSabitler.deger1, frSabitler.deger2,    frSabitler.deger3, frSabitler.subeKodu, frSabitler.degisebilir, frResim.Resim,    frResim.renk, frResim.siraNo FROM frSabitler LEFT OUTER JOIN frResim ON frSabitler.sabitID = frResim.baglantiID AND frResim.tipi = @tipi WHERE (frSabitler.SabitTipi = 'urunSatisKategoriKodu') AND (frResim.subeKodu = @subeKodu) AND frResim.kategori = @kategori  AND frResim.baglantiTipi = 8 ORDER BY frResim.siraNo",
                    new SqlParameter[] { new SqlParameter("@tipi", SqlDeger(tipi)), new SqlParameter("@subeKodu", SqlDeger(Genel.SubeKodu)), new SqlParameter("@kategori", SqlDeger(e.YerlesikButton.Yazi)) }, false);
                foreach (DataRow item in dt.Rows)
                {
                    // Rows without a stored picture use Fonksiyonlar.ResimYok. A degisebilir value
                    // of "X" is passed as 1, anything else as 0.
                    byte[] resim = item["Resim"] == DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])item["Resim"];
                    altKategoriPanel.Add(item["deger1"].ToString(), -1, Fonksiyonlar.DBValue(item["degisebilir"], "").ToString() == "X" ? 1 : 0, "", "", 0, 0, 0, Convert.ToInt32(item["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(item["renk"]), ButtonTipi.Kategori, "", true);
                }
            #endregion
                altKategoriPanel.Lay();
                // When the sender has the same runtime type as altKategoriPanel, every button on
                // kategoriPanel is enabled again.
                if (sender.GetType() == altKategoriPanel.GetType())
                {
                    foreach (Control item in kategoriPanel.Controls)
                    {
                        ((UrunButton)item).Enabled = true;
                    }
                }
            }


            urunPanel.Clear();
            // Kategori is set from the button's Text, while the rows below are matched on its
            // Yazi.
            urunPanel.Kategori = e.YerlesikButton.Text;
            // TabloID 1 marks the daily-menu category. Its products are read live from
            // frGunlukMenu in that table's order, with tare from frPLU (0 when absent), and
            // limited to products listed for this branch and warehouse.
            if (e.YerlesikButton.TabloID == 1)
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT    frResim.ID,    frResim.Resim,    frResim.aciklama,    frResim.baglantiID,    frResim.baglantiTipi,    frResim.birim,    frResim.fiyat,    frResim.kategori,    frResim.miktar,    frResim.renk,    frGunlukMenu.sira AS siraNo,    frResim.subeKodu,    frResim.tipi,    ISNULL(frPLU.dara, 0) AS dara FROM frGunlukMenu LEFT OUTER JOIN frResim ON frResim.ID = frGunlukMenu.resimID LEFT OUTER JOIN frPLU ON frPLU.urunID = frResim.baglantiID AND frPLU.subeKodu = frGunlukMenu.subeKodu WHERE    (frGunlukMenu.kategori = @kategori) AND    (frGunlukMenu.subeKodu = @subeKodu) AND    (frResim.tipi = @tipi) AND    (frResim.baglantiID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu) AND (depoKodu = @depoKodu))) ORDER BY siraNo ",
                    new SqlParameter[] { new SqlParameter("@kategori", SqlDeger(e.YerlesikButton.Yazi)), new SqlParameter("@subeKodu", SqlDeger(Genel.SubeKodu)), new SqlParameter("@tipi", SqlDeger(tipi)), new SqlParameter("@depoKodu", SqlDeger(Genel.DepoKodu)) }, false);
                foreach (DataRow item in dt.Rows)
                {
                    byte[] resim = item["Resim"] == System.DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])item["Resim"];
                    // Each row's baglantiTipi is cast to ButtonTipi, which urunPanel_ButtonClick
                    // later uses to treat the button as a plain product, a menu or a menu
                    // category.
                    urunPanel.Add(item["aciklama"].ToString(), Convert.ToInt64(item["baglantiID"]), Convert.ToInt64(item["ID"]), "", item["birim"].ToString(), Convert.ToDecimal(item["miktar"]), Convert.ToDecimal(item["fiyat"]), Convert.ToDecimal(item["dara"]), Convert.ToInt32(item["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(item["renk"]), (ButtonTipi)(Convert.ToInt32(item["baglantiTipi"])), "", false);
                }
            }
            else
            {
                // Other categories are served from the frResim table already loaded in the
                // dataset, matched on the trimmed kategori text, with no database query.
                foreach (DataRow item in kioskTezgahSatisDataSet1.frResim)
                {
                    if (item["kategori"].ToString().Trim() == e.YerlesikButton.Yazi)
                    {
                        byte[] resim = item["Resim"] == DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])item["Resim"];
                        urunPanel.Add(item["aciklama"].ToString(), Convert.ToInt64(item["baglantiID"]), Convert.ToInt64(item["ID"]), "", item["birim"].ToString(), Convert.ToDecimal(item["miktar"]), Convert.ToDecimal(item["fiyat"]), Convert.ToDecimal(item["dara"]), Convert.ToInt32(item["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(item["renk"]), (ButtonTipi)(Convert.ToInt32(item["baglantiTipi"])), "", false);
                    }
                }
            }
            // Lay arranges the buttons, so it runs after all Add calls.
            urunPanel.Lay();
        }

        /// <summary>
        /// Restores a transparent background on the picture box when the mouse is released.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Recalculates without suppressing the general discount.
        /// </summary>
        public void hesapla()
        {
            hesapla(false);
        }
        /// <summary>
        /// Recomputes totals for the single receipt fisID from the loaded lines and the payments
        /// table, then updates the labels, the COM6 display and lcdhesapla. All totals are reset
        /// first, so a receipt ID of 0 or less shows zeros. With iskontoDus true the general
        /// discount stays 0 and the grand total equals the line amounts.
        /// </summary>
        public void hesapla(bool iskontoDus)
        {
            alinan = 0;
            isktutar = 0;
            genelIskonto = 0;
            kdvtutar = 0;
            tutar = 0;
            paraustu = 0;
            geneltoplam = 0;
            if (fisID > 0)
            {
                DataTable tp = new DataTable();
                // Payments are summed for the receipt. SelectedIndex 0 means all seats; any other
                // index limits the sum to that seat number.
                Genel.baglantiPOS.dtVeriDoldur(tp, "SELECT ISNULL(SUM(ISNULL(miktar, 0)), 0) AS tutar FROM frTezgahPara WHERE fisID = " + fisID + (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex));
                foreach (DataRow item in tp.Rows)
                {
                    alinan += Convert.ToDecimal(item["tutar"]);
                }
                foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis)
                {
                    // These sums cover every loaded line, whichever seat is selected.
                    isktutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["iskontoTutari"], 0));
                    kdvtutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["kdvTutari"], 0));
                    tutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["tutar"], 0));
                    if (!iskontoDus)
                    {
                        // The general discount comes from the first line whose iskontoTutari3 is
                        // not zero; it is not summed across lines.
                        if (genelIskonto == 0)
                            genelIskonto = Convert.ToDecimal(Fonksiyonlar.DBValue(item["iskontoTutari3"], 0));
                    }
                    // A closed line with a customer attached counts its amount as already
                    // received.
                    if (Convert.ToInt64(item["musteriID"]) > 0 && Convert.ToBoolean(item["kapali"]))
                    {
                        alinan += Convert.ToDecimal(Fonksiyonlar.DBValue(item["tutar"], 0));
                    }
                }
                // E.g. tutar 100, genelIskonto 10 and alinan 120 give geneltoplam 90 and paraustu
                // 30. With alinan 60, paraustu is clamped to 0.
                geneltoplam = tutar - genelIskonto;
                paraustu = alinan - geneltoplam;
                if (paraustu < 0) paraustu = 0;
            }
            decimal pt = puan_hesapla();
            lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(pt, 2);
            lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(puanBakiyesi + pt, 2);
            // The Toplam label shows tutar with the line discounts added back.
            lblToplam.Text = Fonksiyonlar.Yuvarla(tutar + isktutar, 2);
            try
            {
                // The total goes to a display on COM6 at 2400 baud: byte 0x0C, then the total
                // right-aligned in eight characters. Errors are swallowed so a missing display
                // does not stop the update.
                SerialPort _serialPort = new SerialPort("COM6", 2400, Parity.None, 8, StopBits.One);

                _serialPort.Open();

                _serialPort.Write(new byte[] { 0x0C }, 0, 1);
                _serialPort.Write(lblToplam.Text.PadLeft(8, ' '));

                _serialPort.Close();
            }
            catch
            {
            }
            lblIskonto.Text = Fonksiyonlar.Yuvarla(isktutar, 2);
            lblGenelIskonto.Text = Fonksiyonlar.Yuvarla(genelIskonto, 2);
            lblKdv.Text = Fonksiyonlar.Yuvarla(kdvtutar, 2);
            lblGenelToplam.Text = Fonksiyonlar.Yuvarla(geneltoplam, 2);
            lblAlinan.Text = Fonksiyonlar.Yuvarla(alinan, 2);
            lblParaUstu.Text = Fonksiyonlar.Yuvarla(paraustu, 2);
            if (GlobalDegiskenler.KartliSatis)
            {
                // alinan - paraustu is what was applied to this receipt, so geneltoplam minus it
                // is the unpaid part, which is taken off bakiye for the previous balance. E.g.
                // bakiye 50, geneltoplam 90 and alinan 60 leave 30 unpaid and a previous balance
                // of 20. In card mode both values are shown negated, as -20 and -50.
                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(-(bakiye - (geneltoplam - (alinan - paraustu))), 2);
                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(-bakiye, 2);
            }
            else
            {
                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(bakiye - (geneltoplam - (alinan - paraustu)), 2);
                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(bakiye, 2);
            }
            // lcdhesapla reads geneltoplam, so it must run after the totals above.
            lcdhesapla();

        }

        /// <summary>
        /// Recalculates the multi-receipt totals without suppressing the general discount.
        /// </summary>
        public void Toplamhesapla()
        {
            Toplamhesapla(false);
        }
        /// <summary>
        /// Same computation as hesapla(bool), except that payments are summed over every receipt in
        /// fisList, an SQL IN list in parentheses. "(0)" counts as no receipts and leaves every
        /// total at zero.
        /// </summary>
        public void Toplamhesapla(bool iskontoDus)
        {
            alinan = 0;
            isktutar = 0;
            genelIskonto = 0;
            kdvtutar = 0;
            tutar = 0;
            paraustu = 0;
            geneltoplam = 0;
            if (fisList != "(0)")
            {
                DataTable tp = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(tp, "SELECT ISNULL(SUM(ISNULL(miktar, 0)), 0) AS tutar FROM frTezgahPara WHERE fisID in " + fisList + (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex));
                foreach (DataRow item in tp.Rows)
                {
                    alinan += Convert.ToDecimal(item["tutar"]);
                }
                foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis)
                {
                    isktutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["iskontoTutari"], 0));
                    kdvtutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["kdvTutari"], 0));
                    tutar += Convert.ToDecimal(Fonksiyonlar.DBValue(item["tutar"], 0));
                    if (!iskontoDus)
                    {
                        if (genelIskonto == 0)
                            genelIskonto = Convert.ToDecimal(Fonksiyonlar.DBValue(item["iskontoTutari3"], 0));
                    }
                    if (Convert.ToInt64(item["musteriID"]) > 0 && Convert.ToBoolean(item["kapali"]))
                    {
                        alinan += Convert.ToDecimal(Fonksiyonlar.DBValue(item["tutar"], 0));
                    }
                }
                geneltoplam = tutar - genelIskonto;
                paraustu = alinan - geneltoplam;
                if (paraustu < 0) paraustu = 0;
            }
            decimal pt = puan_hesapla();
            lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(pt, 2);
            lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(puanBakiyesi + pt, 2);
            lblToplam.Text = Fonksiyonlar.Yuvarla(tutar + isktutar, 2);
            try
            {
                SerialPort _serialPort = new SerialPort("COM6", 2400, Parity.None, 8, StopBits.One);

                _serialPort.Open();

                _serialPort.Write(new byte[] { 0x0C }, 0, 1);
                _serialPort.Write(lblToplam.Text.PadLeft(8, ' '));

                _serialPort.Close();
            }
            catch
            {
            }
            lblIskonto.Text = Fonksiyonlar.Yuvarla(isktutar, 2);
            lblGenelIskonto.Text = Fonksiyonlar.Yuvarla(genelIskonto, 2);
            lblKdv.Text = Fonksiyonlar.Yuvarla(kdvtutar, 2);
            lblGenelToplam.Text = Fonksiyonlar.Yuvarla(geneltoplam, 2);
            lblAlinan.Text = Fonksiyonlar.Yuvarla(alinan, 2);
            lblParaUstu.Text = Fonksiyonlar.Yuvarla(paraustu, 2);
            if (GlobalDegiskenler.KartliSatis)
            {
                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(-(bakiye - (geneltoplam - (alinan - paraustu))), 2);
                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(-bakiye, 2);
            }
            else
            {
                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(bakiye - (geneltoplam - (alinan - paraustu)), 2);
                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(bakiye, 2);
            }
            lcdhesapla();
        }

        /// <summary>
        /// Shows the latest line with a positive amount and the grand total on the POS LCD and the
        /// customer screen, then copies the receipt lines to the customer screen's table.
        /// </summary>
        private void lcdhesapla()
        {
            decimal urunTutar = 0;
            string urunAdi = "";
            if (kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count > 0)
            {
                // Walks the lines from last to first and stops at the first with tutar above zero,
                // so lines with zero or negative amounts are skipped. If none is found, urunTutar
                // stays at zero or below and the method returns, leaving both displays unchanged.
                for (int i = kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count - 1; i >= 0; i--)
                {
                    urunTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[i]["tutar"], 0));
                    urunAdi = kioskTezgahSatisDataSet1.frTezgahSatis.Rows[i]["urunAdi"].ToString();
                    if (urunTutar > 0)
                    {
                        break;
                    }
                }
            }
            if (urunTutar <= 0)
                return;
            // The LCD gets its two lines only when its port is flagged usable; the customer screen
            // is updated in either case.
            if (GlobalDegiskenler.POSLCDPortuOK)
            {
                lcd.SatirBasi();
                lcd.MesajYaz("SON URUN T.: " + Fonksiyonlar.Yuvarla(urunTutar, 2), "TOPLAM TUT.: " + Fonksiyonlar.Yuvarla(geneltoplam, 2));
            }
            // The label language follows Genel.Dil, and the message is shown in red at size 36.
            musteriEkrani.Mesaj(urunAdi + " - " + Fonksiyonlar.Yuvarla(urunTutar, 2) + "\r\n" +
                "-------------------------\r\n" + (Genel.Dil == "TR" ? "TUTAR : " : "TOTAL :") + Fonksiyonlar.Yuvarla(geneltoplam, 2), Color.Red, 36);
            // Clears the customer screen's line table and re-adds every row from its ItemArray
            // values, so that table mirrors the current lines in the same order.
            musteriEkrani.kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Clear();
            foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
            {
                musteriEkrani.kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Add(item.ItemArray);
            }
        }

    }
}
