/*
 * Works through the production rows for the date chosen in barUretimTarihi and writes the results
 * to the local database (Genel.baglanti) and the POS database (Genel.baglantiPOS). Three toolbar
 * actions share one pattern. Each starts a new thread and uses Invoke to disable the same bar
 * items and the grid. It sizes a progress bar to the row count plus 10 and does per-row database
 * work, advancing the bar by one per row. It shows any exception in a message box, then fills the
 * bar, re-enables the controls and calls Yenile. Barcode reading turns a scanned code into a
 * product ID and quantity, then adds it to or subtracts it from one grid cell. Another action
 * passes the date to SatistanUret.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    public partial class frmUretimYeni : DevExpress.XtraEditors.XtraForm
    {
        #region FIRE HESAPLANINCA ÜRETİMLERİ KAPATMA TÜM GÜNÜ
        /// <summary>
        /// Recomputes waste for every grid row of the selected day. For a row whose counter sale
        /// (tezgahSatis) and product waste percentage are both positive, it first adds the stored
        /// uretimFire back into uretimTezgah, then stores the new waste and subtracts it. Example:
        /// tezgahSatis 200, fire 5, stored uretimFire 8, uretimTezgah 50. The first update gives
        /// 58, and the new waste is 200 / 100 * 5 = 10, so uretimTezgah ends at 48. Because the old
        /// value is restored first, running it twice for the same day leaves the same result.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The database loop runs off the UI thread. Changes to bar items, the progress bar and
            // the caption go through Invoke, which blocks until the UI thread has run them.
            System.Threading.Thread th = new System.Threading.Thread(() =>
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    barPDF.Enabled = false;
                    barExcel.Enabled = false;
                    barYazici.Enabled = false;
                    barButtonItem1.Enabled = false;
                    barUretimTarihi.Enabled = false;
                    barEditItem1.Enabled = false;
                    barButtonItem3.Enabled = false;
                    barButtonItem2.Enabled = false;
                    gridControl1.Enabled = false;
                    barButtonItem4.Enabled = false;

                    repositoryItemProgressBar1.Minimum = 0;
                    // The maximum is the row count plus 10, and the closing block sets the value
                    // to that same number. The bar therefore shows full when the run ends, whether
                    // or not the loop reached every row.
                    repositoryItemProgressBar1.Maximum = this.gridUretim.RowCount + 10;
                    barEditItem2.EditValue = 0;
                    barStaticItem1.Caption = "Fire hesaplanıyor...";
                }));

                try
                {
                    for (int i = 0; i < gridUretim.RowCount; i++)
                    {
                        // A null cell converts to 0. A DBNull cell throws, which ends the whole
                        // loop in the outer catch.
                        decimal tezgahSatis = Convert.ToDecimal(gridUretim.GetRowCellValue(i, "tezgahSatis"));
                        decimal fireYuzdesi = 0;

                        // If the waste lookup fails, fireYuzdesi stays 0 and the row is skipped
                        // instead of stopping the run.
                        try
                        {
                            fireYuzdesi = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(fire, 0) FROM frUrun WHERE urunID = " + gridUretim.GetRowCellValue(i, "uretimUrunId").ToString(), null, false));
                        }
                        catch (Exception hata)
                        {
                            hata.ToString();
                        }

                        // When either value is zero or negative, the row's stored uretimFire and
                        // uretimTezgah are left as they were.
                        if (fireYuzdesi > 0 && tezgahSatis > 0)
                        {
                            // Matches rows whose uretimTarihi text starts with the prefix that
                            // tarihFormatiYapAramaIcin builds, limited to this branch and depot.
                            // The second update repeats this exact WHERE clause, so both updates
                            // touch the same rows.
                            Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                                "   uretimTezgah = uretimTezgah + uretimFire " +
                                                "where " +
                                                "   uretimTarihi LIKE '" + clsTarihIslemleri.tarihFormatiYapAramaIcin(Convert.ToDateTime(barUretimTarihi.EditValue)) + "%' and " +
                                                "   uretimUrunId= " + gridUretim.GetRowCellValue(i, "uretimUrunId").ToString() + " AND subeKodu = '" + Genel.SubeKodu + "' AND uretimDepo = '" + Genel.DepoKodu + "'", null, false);

                            // The waste amount is a percentage of the counter sale: tezgahSatis /
                            // 100 * fireYuzdesi, for example 120 / 100 * 2.5 = 3.
                            SqlParameter[] parameters =
                            {
                                Genel.baglanti.SetParameter("@uretimFire", SqlDbType.Decimal, ((tezgahSatis / 100) * fireYuzdesi), 0)
                            };

                            // In SQL, the right-hand side uretimTezgah - @uretimFire uses the
                            // parameter, not the old column value. The subtraction therefore uses
                            // the new waste, not the one being replaced.
                            Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                                "   uretimFire = @uretimFire," +
                                                "   uretimTezgah = uretimTezgah - @uretimFire " +
                                                "where " +
                                                "   uretimTarihi LIKE '" + clsTarihIslemleri.tarihFormatiYapAramaIcin(Convert.ToDateTime(barUretimTarihi.EditValue)) + "%' and " +
                                                "   uretimUrunId= " + gridUretim.GetRowCellValue(i, "uretimUrunId").ToString() + " AND subeKodu = '" + Genel.SubeKodu + "' AND uretimDepo = '" + Genel.DepoKodu + "'", parameters, false);
                        }

                        // Advances once per grid row, whether or not the row was updated.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            barEditItem2.EditValue = Convert.ToInt64(barEditItem2.EditValue) + 1;
                        }));

                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
                catch (Exception hata)
                {
                    // Any other exception stops the loop at the failing row. Rows already updated
                    // stay updated, because each UPDATE is sent on its own.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + hata.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }

                // Runs after both success and failure: it fills the progress bar, re-enables
                // everything disabled at the start and reloads the grid through Yenile.
                this.Invoke(new MethodInvoker(delegate
                {
                    barEditItem2.EditValue = this.gridUretim.RowCount + 10;
                    barPDF.Enabled = true;
                    barExcel.Enabled = true;
                    barYazici.Enabled = true;
                    barButtonItem1.Enabled = true;
                    barUretimTarihi.Enabled = true;
                    barEditItem1.Enabled = true;
                    barButtonItem3.Enabled = true;
                    barButtonItem2.Enabled = true;
                    gridControl1.Enabled = true;
                    barButtonItem4.Enabled = true;
                    Yenile();
                }));
            });
            th.Start();

        }
        #endregion

        /// <summary>
        /// Reads the code in textEdit1 and resolves a product ID and quantity, then changes the
        /// matching grid row. A code stored as a BARKOD extra field of frUrun takes its product
        /// from the ID column and its quantity from deger2. Any other code is treated as a
        /// 13-character scale label. Its first two characters pick either a PLU lookup or a direct
        /// product number, and the scale type decides how digits 7 to 11 are read.
        /// </summary>
        private void barkod_oku()
        {
            string manualBarkod = textEdit1.Text.ToString();

            long urunID = 0;

            decimal girilenMiktar;
            girilenMiktar = 0;

            // An empty box does nothing and leaves the grid untouched.
            if (manualBarkod == "") return;
            // The box is cleared before the lookup, so the next scan starts empty even if this
            // code matches no row.
            textEdit1.Text = "";

            DataTable dtBarkod = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtBarkod, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%' AND deger = @deger", new SqlParameter[] {
                Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, manualBarkod, 0) }, false);
            // Only the first matching extra-field row is used when several share the same value.
            if (dtBarkod.Rows.Count > 0)
            {
                DataRow dr = dtBarkod.Rows[0];

                urunID = Convert.ToInt64(dr["ID"]);
                string strMiktar = Fonksiyonlar.DBValue(dr["deger2"], "").ToString();
                // An empty deger2 means one unit. For example, deger2 "6" gives 6 per scan.
                girilenMiktar = Convert.ToDecimal((strMiktar == "" ? "1" : strMiktar));

                decimal tMiktar = 1;
                // On failure TryParse sets tMiktar to 0, overwriting the initial 1; the next line
                // turns that 0 back into 1.
                decimal.TryParse(textEdit1.Text, out tMiktar);
                if (tMiktar == 0) tMiktar = 1;

                girilenMiktar *= tMiktar;
            }
            else
            {
                // Codes of up to 12 characters get one leading zero. A 12-digit code becomes 13
                // and continues; an 11-digit code becomes 12 and the next check returns.
                if (manualBarkod.Length <= 12)
                {
                    manualBarkod = "0" + manualBarkod;
                }

                if (manualBarkod.Length != 13) return;

                // The two-character prefix selects both the lookup path and the scale type below.
                string terazi21 = manualBarkod.Substring(0, 2);

                // The prefixes that mean "characters 2 to 6 are a PLU" come from
                // GlobalDegiskenler.UrunNosuPludanString through Plular.
                List<string> pluNolari = Kiosk.KioskTezgahSatis.Plular(GlobalDegiskenler.UrunNosuPludanString);
                if (pluNolari.Contains(terazi21))
                {
                    // Five characters from position 2. For example, "2100123..." gives PLU 123,
                    // with leading zeros dropped by the int conversion.
                    int plu = Convert.ToInt32(manualBarkod.Substring(2, 5));

                    // Uses urunID from this branch's frPLU row for the PLU. Where that row's
                    // urunID is null, it uses the frUrun product with the same pluNo.
                    urunID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ISNULL(frPLU.urunID, (SELECT frUrun.urunID FROM frUrun WHERE frUrun.pluNo = " + plu.ToString() + ")) AS urunID " +
                        "   FROM frPLU " +
                        "WHERE " +
                        "   frPLU.pluNo = " + plu.ToString() + " AND " +
                        "   frPLU.subeKodu = '" + Genel.SubeKodu + "'", null, false));
                }
                else
                {
                    // For prefixes outside the PLU list, the same five digits are taken directly
                    // as the product ID.
                    urunID = Convert.ToInt32(manualBarkod.Substring(2, 5));
                }

                // The scale type comes from the prefix. A type other than the ones checked below
                // leaves girilenMiktar at 0, so the later add or subtract leaves the cell
                // unchanged.
                string tartiBarkodTipi = Kiosk.KioskTezgahSatis.terazi_bul(terazi21);
                // An empty type string takes the same weight route as Densi and CAS.
                if (tartiBarkodTipi == "Densi" || tartiBarkodTipi == "CAS" || tartiBarkodTipi == "")
                {
                    // Digits 7 to 11 are read as a weight in grams and divided by 1000. Example:
                    // "01250" gives 1.25, whatever the machine's decimal mark.
                    string strUrunAgirligi = manualBarkod.Substring(7, 5);
                    decimal decUrunAgirligi = Decimal.Parse(strUrunAgirligi, System.Globalization.CultureInfo.InvariantCulture);
                    girilenMiktar = decUrunAgirligi / 1000;
                }
                else if (tartiBarkodTipi == "Bizerba")
                {
                    // For Bizerba labels, the label layout depends on pluTipi. It is read from
                    // this branch's frPLU row for the product, falling back to frUrun.pluTipi
                    // where that row's value is null.
                    int pluTipi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(frPLU.pluTipi, (SELECT frUrun.pluTipi FROM frUrun WHERE frUrun.urunID = " + urunID.ToString() + ")) AS pluTipi " +
                        "   FROM frPLU " +
                        "WHERE " +
                        "   frPLU.urunID = " + urunID.ToString() + " AND " +
                        "   frPLU.subeKodu = '" + Genel.SubeKodu + "'", null, false));

                    // pluTipi 0 means a weighed item, decoded in grams exactly like the Densi/CAS
                    // branch.
                    if (pluTipi == 0)
                    {
                        string strUrunAgirligi = manualBarkod.Substring(7, 5);
                        decimal decUrunAgirligi = Decimal.Parse(strUrunAgirligi, System.Globalization.CultureInfo.InvariantCulture);
                        girilenMiktar = decUrunAgirligi / 1000;
                    }
                    else
                    {
                        // Any other pluTipi reads the same five digits as a whole count. For
                        // example, "00003" gives 3 units rather than 0.003.
                        girilenMiktar = Convert.ToInt32(manualBarkod.Substring(7, 5));
                    }
                }
            }

            // Only the first row whose uretimUrunId text equals urunID is changed. If no row
            // matches, the scan is dropped without a message.
            for (int i = 0; i < gridUretim.RowCount; i++)
            {
                if (gridUretim.GetRowCellValue(i, "uretimUrunId").ToString() == urunID.ToString())
                {
                    gridUretim.FocusedRowHandle = i;
                    // rgBarkod's value is the field name of the column the scan writes to. It is
                    // used as a column key both for focusing and for reading and writing the cell.
                    gridUretim.FocusedColumn = gridUretim.Columns[rgBarkod.EditValue.ToString()];

                    decimal urunCurMiktar = Convert.ToDecimal(gridUretim.GetRowCellValue(i, rgBarkod.EditValue.ToString()));

                    string strTip = rgBarkod2.EditValue.ToString();

                    // Only the exact value "Ekle" adds. Every other rgBarkod2 value subtracts, for
                    // example 5 - 1.25 = 3.75.
                    if (strTip == "Ekle")
                    {
                        urunCurMiktar += girilenMiktar;
                    }
                    else
                    {
                        urunCurMiktar -= girilenMiktar;
                    }

                    gridUretim.SetRowCellValue(i, rgBarkod.EditValue.ToString(), urunCurMiktar);
                    // Calls the row-updated handler directly with null sender and args, so the
                    // scanned change goes through the same handling as a manual edit.
                    gridUretim_RowUpdated(null, null);

                    break;
                }
            }
        }

        /// <summary>
        /// While the barcode panel is visible, cell editors do not open, so quantities change only
        /// through scans.
        /// </summary>
        private void gridUretim_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (pcBarkod.Visible)
                e.Cancel = true;
        }

        //TÜM SATIŞLARI MİKTARINA GÖRE UYGULAR
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string islemHatasi = "";
                // Only the date part is passed. SatistanUret reports success as its return value
                // and fills islemHatasi through ref on failure.
                bool islemSonuc = SolviRo.Fonksiyonlar.SatistanUret(Convert.ToDateTime(barUretimTarihi.EditValue).Date, ref islemHatasi);
                // The word is built by concatenation: success shows "İşlem tamamlandı.", failure
                // shows "İşlem tamamlanamadı. Hata:" followed by the error text.
                MesajKutusu.Goster("İşlem tamamlan" + (islemSonuc ? "dı." : "amadı. Hata:" + islemHatasi));
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Hata oluştu:" + hata.Message);
            }
        }

        /// <summary>
        /// Moves each row's counter quantity onto a single POS receipt as sales, then books the
        /// receipt total as a cash income movement for the chosen register. Cancelling the register
        /// dialog stops before any thread starts.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UretimIslemleri.frmKasaSecimi kasaS = new UretimIslemleri.frmKasaSecimi();
            if (kasaS.ShowDialog() != DialogResult.OK) return;

            // The chosen register name is captured on the UI thread and later sent as @POSKASA and
            // @khKasa.
            string posKasa = kasaS.comboBox1.Text;

            System.Threading.Thread th = new System.Threading.Thread(() =>
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    barPDF.Enabled = false;
                    barExcel.Enabled = false;
                    barYazici.Enabled = false;
                    barButtonItem1.Enabled = false;
                    barUretimTarihi.Enabled = false;
                    barEditItem1.Enabled = false;
                    barButtonItem3.Enabled = false;
                    barButtonItem2.Enabled = false;
                    gridControl1.Enabled = false;
                    barButtonItem4.Enabled = false;

                    repositoryItemProgressBar1.Minimum = 0;
                    repositoryItemProgressBar1.Maximum = this.gridUretim.RowCount + 10;
                    barEditItem2.EditValue = 0;
                    barStaticItem1.Caption = "Tezgahtaki ürünler satışa aktarılıyor...";
                }));

                try
                {
                    // -1 means no receipt yet. The first row with a positive quantity creates one
                    // through YeniFisID, and every later row is added to that same receipt.
                    long fisID = -1;

                    for (int i = 0; i < gridUretim.RowCount; i++)
                    {
                        long urunID = Convert.ToInt64(gridUretim.GetRowCellValue(i, "uretimUrunId"));
                        string urunAdi = gridUretim.GetRowCellValue(i, "uretimUrunAdi").ToString();
                        // The counter quantity (uretimTezgah) is what gets sold, priced at
                        // uretimBirimFiyat.
                        decimal satilanMiktar = Convert.ToDecimal(gridUretim.GetRowCellValue(i, "uretimTezgah"));
                        decimal satisFiyati = Convert.ToDecimal(gridUretim.GetRowCellValue(i, "uretimBirimFiyat"));

                        // Rows with zero or negative quantity add nothing and do not open a
                        // receipt.
                        if (satilanMiktar > 0)
                        {
                            if (fisID <= -1) fisID = Kiosk.KioskTezgahSatis.YeniFisID();

                            string urunBirimi = "";
                            // If the unit lookup fails, the item is sent with an empty unit rather
                            // than stopping the run.
                            try
                            {
                                // The unit text is deger1 of the frSabitler row that the product's
                                // birim field points to.
                                urunBirimi = Genel.baglantiPOS.TekDeger("SELECT ISNULL(deger1, '') FROM frSabitler WHERE sabitID = (SELECT birim FROM frUrun WHERE urunID = " + gridUretim.GetRowCellValue(i, "uretimUrunId").ToString() + ")", null, false).ToString();
                            }
                            catch (Exception)
                            {

                            }

                            DataTable ds = new DataTable();
                            // Adds one item per row through URUN_EKLE as a "Tezgah" sale. It uses
                            // ID -1 and @YENI true, and sets tare, discount, table, seat, cashier
                            // and waiter to zero. The receipt date is the selected production
                            // date.
                            Genel.baglantiPOS.dtVeriDoldur(ds, "URUN_EKLE", new SqlParameter[] {
                            Genel.baglantiPOS.SetParameter("@TIPI", SqlDbType.VarChar, "Tezgah", 0),
                            Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, -1, 0),
                            Genel.baglantiPOS.SetParameter("@URUNID", SqlDbType.BigInt, urunID, 0),
                            Genel.baglantiPOS.SetParameter("@URUNADI", SqlDbType.VarChar, urunAdi, 0),
                            Genel.baglantiPOS.SetParameter("@BIRIM", SqlDbType.VarChar, urunBirimi, 0),
                            Genel.baglantiPOS.SetParameter("@MIKTAR", SqlDbType.Decimal, satilanMiktar, 0),
                            Genel.baglantiPOS.SetParameter("@DARA", SqlDbType.Decimal, 0, 0),
                            Genel.baglantiPOS.SetParameter("@FIYAT", SqlDbType.Decimal, satisFiyati, 0),
                            Genel.baglantiPOS.SetParameter("@ISKORANI", SqlDbType.Decimal, 0, 0),
                            Genel.baglantiPOS.SetParameter("@FISTARIHI", SqlDbType.DateTime, barUretimTarihi.EditValue, 0),
                            Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID, 0),
                            Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, 0, 0),
                            Genel.baglantiPOS.SetParameter("@SANDALYE", SqlDbType.Int, 0, 0),
                            Genel.baglantiPOS.SetParameter("@KASIYERID", SqlDbType.BigInt, 0, 0),
                            Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, 0, 0),
                            Genel.baglantiPOS.SetParameter("@POSKASA", SqlDbType.VarChar, posKasa, 0),
                            Genel.baglantiPOS.SetParameter("@SUBEKODU", SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglantiPOS.SetParameter("@DEPO", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            Genel.baglantiPOS.SetParameter("@YENI", SqlDbType.Bit, true, 0),
                            Genel.baglantiPOS.SetParameter("@BAGLANTI", SqlDbType.Bit, false, 0) }, true);
                        }


                        this.Invoke(new MethodInvoker(delegate
                        {
                            barEditItem2.EditValue = Convert.ToInt64(barEditItem2.EditValue) + 1;
                        }));

                    }

                    this.Invoke(new MethodInvoker(delegate
                    {
                        barStaticItem1.Caption = "Satışların kapatması yapılıyor...";
                    }));

                    // The amount is the sum of tutar over this receipt's rows for this branch. If
                    // the read fails, it stays 0.
                    decimal satisTutari = 0;
                    try
                    {
                        // When no row had a positive quantity, fisID is still -1 here, and this
                        // query filters on that value.
                        satisTutari = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT SUM(tutar) FROM frTezgahSatis WHERE fisID = " + fisID.ToString() + " AND subeKodu = '" + Genel.SubeKodu + "'", null, false));
                    }
                    catch (Exception)
                    {
                    }

                    // Inserts one cash movement: cash (Nakit) income from a retail POS customer
                    // for the chosen register, linked to the receipt through tezgahSatisFisID. The
                    // date goes into the SQL as text from gettrh, while the other values are
                    // parameters. The OUTPUT clause returns the new khID, which is not used here.
                    // This runs after the loop even when no item was added.
                    Genel.baglantiPOS.TekDeger("DECLARE @RETID TABLE (ID BIGINT) INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama, khSubeKodu, tezgahSatisFisID, kasiyerID, vardiyaID) OUTPUT INSERTED.khID INTO @RETID VALUES('" + SolviRo.Fonksiyonlar.gettrh(Convert.ToDateTime(barUretimTarihi.EditValue)) + "', @khKasa, @khKasaTipi, @khIslemTipi, @khIslemKaynagiTipi, @khIslemKaynagiId, @khIslemKaynagiText, @khIslemTuru, @khIslemTutari, @khAciklama, @khSubeKodu, @tezgahSatisFisID, @kasiyerID, @vardiyaID) SELECT ID FROM @RETID", new SqlParameter[] { Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, posKasa, 0), Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, "POS Kasası", 0), Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, "Nakit", 0), Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "POS Müşterisi", 0), Genel.baglantiPOS.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, -1, 0), Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, "Perakende", 0), Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gelir", 0), Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, satisTutari, 0), Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, fisID.ToString() + " nolu POS satışından alınan", 0), Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0), Genel.baglantiPOS.SetParameter("@tezgahSatisFisID", SqlDbType.BigInt, fisID, 0), Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, 0, 0), Genel.baglantiPOS.SetParameter("@vardiyaID", SqlDbType.BigInt, 0, 0) }, false);
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
                catch (Exception hata)
                {
                    // An error stops the remaining steps. Items already sent to URUN_EKLE remain
                    // on the receipt, and if the failure came before the insert above, no cash
                    // movement is written.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + hata.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }

                this.Invoke(new MethodInvoker(delegate
                {
                    barEditItem2.EditValue = this.gridUretim.RowCount + 10;
                    barPDF.Enabled = true;
                    barExcel.Enabled = true;
                    barYazici.Enabled = true;
                    barButtonItem1.Enabled = true;
                    barUretimTarihi.Enabled = true;
                    barEditItem1.Enabled = true;
                    barButtonItem3.Enabled = true;
                    barButtonItem2.Enabled = true;
                    gridControl1.Enabled = true;
                    barButtonItem4.Enabled = true;
                    Yenile();
                }));
            });
            th.Start();
        }

        /// <summary>
        /// Books stock consumption for sale extras on the selected date. It reads counter sales of
        /// this branch that have an extra with arti = 1. For each, it inserts an outgoing "Sarf"
        /// movement of the extra's material in the sale's depot. Quantity is the sale quantity, or
        /// 1 when the extra is sabit; the total is ucret times quantity. Example: miktar 3, ucret
        /// 2.5 gives 7.5, while a sabit extra gives 1 and 2.5.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Threading.Thread th = new System.Threading.Thread(() =>
            {
                // The date is read inside Invoke, on the UI thread. Invoke waits for the delegate
                // to finish, so tarih is set before the query below uses it.
                DateTime tarih = default(DateTime);
                this.Invoke(new MethodInvoker(delegate
                {
                    tarih = Convert.ToDateTime(barUretimTarihi.EditValue).Date;
                    barPDF.Enabled = false;
                    barExcel.Enabled = false;
                    barYazici.Enabled = false;
                    barButtonItem1.Enabled = false;
                    barUretimTarihi.Enabled = false;
                    barEditItem1.Enabled = false;
                    barButtonItem3.Enabled = false;
                    barButtonItem2.Enabled = false;
                    gridControl1.Enabled = false;
                    barButtonItem4.Enabled = false;

                    repositoryItemProgressBar1.Minimum = 0;
                    repositoryItemProgressBar1.Maximum = this.gridUretim.RowCount + 10;
                    barEditItem2.EditValue = 0;
                    barStaticItem1.Caption = "İlaveler depodan düşülüyor...";
                }));

                try
                {
                    DataTable dt = new DataTable();
                    // The arti conditions drop sales without a matching extra, so the first join
                    // keeps only rows that have an frIlaveler entry.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                    "   frUrunIlave.ilaveUrunID, " +
                    "   frTezgahSatis.islemTarihi, " +
                    "   frTezgahSatis.miktar, " +
                    "   frTezgahSatis.depo, " +
                    "   frUrunIlave.sabit, " +
                    "   frIlaveler.arti, " +
                    "   frIlaveler.eksi, " +
                    "   frUrunIlave.ucret " +
                    "FROM frTezgahSatis " +
                    "LEFT JOIN frIlaveler ON frIlaveler.kalemID = frTezgahSatis.ID " +
                    "LEFT JOIN frUrunIlave ON frIlaveler.ilaveID = frUrunIlave.ID " +
                    "WHERE " +
                    "   dbo.KISATARIH(frTezgahSatis.islemTarihi) = @islemTarihi AND " +
                    "   frTezgahSatis.subeKodu = '" + Genel.SubeKodu + "' AND " +
                    "   frIlaveler.arti IS NOT NULL AND " +
                    "   frIlaveler.arti = 1 ", new SqlParameter[]{
                        Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.DateTime, tarih.Date, 0) 
                    }, false);

                    foreach (DataRow dr in dt.Rows)
                    {
                        // This is the whole sale line's quantity, so an extra on a 3-unit line
                        // consumes 3.
                        decimal miktar = Convert.ToDecimal(dr["miktar"]);
                        // A sabit extra consumes one unit per sale line, whatever the line
                        // quantity.
                        if (Convert.ToBoolean(dr["sabit"])) miktar = 1;

                        decimal birimFiyat = Convert.ToDecimal(dr["ucret"]);
                        decimal toplamTutar = birimFiyat * miktar;

                        // Nothing here checks for rows already written for this date. Each run
                        // inserts another movement for every extra found.
                        Genel.baglanti.TekDeger("INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, kaynakTipi, kaynakID, miktar, birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar, irsaliyeID) " +
                                                           "VALUES(@malzemeID, @depo, @islemTarihi, @islemTipi, @kaynakTipi, @kaynakID, @miktar, @birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar, @irsaliyeID)", new SqlParameter[] {
                                                               Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, dr["ilaveUrunID"], 0),
                                                               Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, dr["depo"], 0),
                                                               Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime, tarih.Date, 0),
                                                               Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Çıkış", 0),
                                                               Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, "Sarf", 0),
                                                               Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt, 0, 0),
                                                               Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar, 0),
                                                               Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, birimFiyat, 0),
                                                               Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar, 0),
                                                               Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "İlave Sarfı", 0),
                                                               Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar, "", 0),
                                                               Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                                               Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt, 0, 0),
                                                               Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal, 0, 0),
                                                               Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, 0, 0) }, false);

                        // Progress moves once per extra row read by the query, not per grid row.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            barEditItem2.EditValue = Convert.ToInt64(barEditItem2.EditValue) + 1;
                        }));
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
                catch (Exception hata)
                {
                    // An error stops the loop. Movements inserted before it stay in
                    // frMalzemeHareket.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + hata.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }

                // Fills the progress bar, re-enables the controls and reloads the grid, whether
                // the loop finished or failed.
                this.Invoke(new MethodInvoker(delegate
                {
                    barEditItem2.EditValue = this.gridUretim.RowCount + 10;
                    barPDF.Enabled = true;
                    barExcel.Enabled = true;
                    barYazici.Enabled = true;
                    barButtonItem1.Enabled = true;
                    barUretimTarihi.Enabled = true;
                    barEditItem1.Enabled = true;
                    barButtonItem3.Enabled = true;
                    barButtonItem2.Enabled = true;
                    gridControl1.Enabled = true;
                    barButtonItem4.Enabled = true;
                    Yenile();
                }));
            });
            th.Start();
        }
    }
}
