/*
 * Handles the line items of an incoming purchase invoice, using the form's shared `ID` (the saved
 * header), `iade` flag, `bTip` and `hareketcalisiyor` state. Chosen purchase orders are imported
 * as invoice lines. Each imported line also writes a stock movement, raises the order's delivered
 * quantity and raises the supplier's period credit balance. The rest of the code fills the footer
 * with recent prices for the focused product, supplies unbound grid columns, keeps the header date
 * in step and rebuilds movements in the background. It also sends the lines to another branch as
 * transfers and edits a stored list of description presets. Header-dependent actions expect `ID`
 * to point at a saved header first.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using IxriRio;
using SolviRo;
using DorneNo.Controls;
using DorneNo.FKMDataset;
using DorneNo.FKMDataset.FKMGelenFaturaDetayTableAdapters;
using DorneNo.Properties;
using DorneNo.Tanimlamalar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Imports the undelivered remainder of every line of the chosen purchase orders into this
        /// invoice and refreshes the grid from the database afterwards.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // The header must be saved first, because its `ID` is written as `gelenFaturaID` and
            // `irsaliyeID` on every inserted row. If saving fails, nothing is imported.
            if (!FaturaHeaderKaydet()) return;
            if (lkFirma.EditValue == null) return;
            // The picker gets the selected supplier's ID. After OK, its `Seçilenler` holds the
            // chosen order IDs, and each one is matched against `fisID` below.
            lstSiparis ls = new lstSiparis(true);
            ls.FirmaID = Convert.ToInt64(lkFirma.EditValue);
            if (ls.ShowDialog() == DialogResult.OK)
            {
                if (!(ls.Seçilenler.Count > 0))
                {
                    MesajKutusu.Goster("Hiç sipariş seçmemişsiniz!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The invoice date is read once, so every imported line credits the same year and
                // month.
                DateTime faturaTarihi = DateTime.Parse(dtaFaturaTarihi.Value.ToString());

                foreach (long id in ls.Seçilenler)
                {
                    // Reads the line items of one order. The reader is closed after its loop,
                    // before the next order's reader is opened.
                    SqlDataReader dr = Genel.baglanti.drKayitGetir("SELECT * FROM frAlimSiparisKalemleri WHERE fisID = " + id.ToString());
                    while (dr.Read())
                    {
                        // Each line has its own try block, so a failing line shows its error and
                        // the loop moves on to the next line. Statements that already ran for that
                        // line are not undone.
                        try
                        {
                            // `Miktar` is the quantity still undelivered. With 10 ordered and 4
                            // delivered it is 6.
                            decimal Miktar = Convert.ToDecimal(dr["siparisMiktari"]) - Convert.ToDecimal(dr["teslimMiktari"]);
                            // `oran` scales the order line's amounts to the remaining share: 6 /
                            // 10 = 0.6, so a `tutar` of 500 becomes 300. A zero order quantity
                            // would divide by zero, so `oran` is then 1 and the amounts are taken
                            // whole.
                            decimal oran = Convert.ToDecimal(dr["siparisMiktari"]) == 0 ? 1 : Miktar / Convert.ToDecimal(dr["siparisMiktari"]);
                            // Inserts the invoice detail row with quantity `Miktar` and the
                            // order's unit price unchanged. `tutar`, `kdvTutari` and `kdvliTutar`
                            // are multiplied by `oran`, `icerik` is empty and `adet2birim` is 0.
                            // The value returned by `TekDeger` is converted to long.
                            long IID = Convert.ToInt64(Genel.baglanti.TekDeger("Insert into frGelenFaturaDetay (gelenFaturaID, iade,malzemeID,depo,icerik,adet2birim,adet,birim, birimFiyat,tutar,kdvOrani,kdvTutari,kdvliTutar) " +
                                    "values(@gelenFaturaID, @iade,@malzemeID,@depo,@icerik,@adet2birim,@adet,@birim, @birimFiyat,@tutar,@kdvOrani,@kdvTutari,@kdvliTutar) " +
                                    "SELECT ID FROM frGelenFaturaDetay",
                                    new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@gelenFaturaID", SqlDbType.BigInt, ID),
                                    Genel.baglanti.SetParameter("@iade", SqlDbType.Bit, iade),
                                    Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, long.Parse(dr["urunMalzemeID"].ToString())),
                                    Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, dr["depo"].ToString()),
                                    Genel.baglanti.SetParameter("@icerik", SqlDbType.VarChar, ""),
                                    Genel.baglanti.SetParameter("@adet2birim", SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@adet", SqlDbType.Decimal, Miktar),
                                    Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, long.Parse(dr["birim"].ToString())),
                                    Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, decimal.Parse(dr["birimFiyat"].ToString())),
                                    Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, decimal.Parse(dr["tutar"].ToString()) * oran),
                                    Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, decimal.Parse(dr["kdvOrani"].ToString())),
                                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, decimal.Parse(dr["kdvTutari"].ToString()) * oran),
                                    Genel.baglanti.SetParameter("@kdvliTutar", SqlDbType.Decimal, decimal.Parse(dr["kdvliTutar"].ToString()) * oran),
                                    Genel.baglanti.SetParameter("@iskOrani", SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@iskTutari", SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@iskliTutar", SqlDbType.Decimal, decimal.Parse(dr["tutar"].ToString()))
                                    }));
                            // Writes a "Giriş" stock movement dated with the invoice date, using
                            // quantity `Miktar` and the scaled VAT-inclusive amount. `kaynakID`
                            // takes the supplier's ID and `irsaliyeID` the header `ID`. `evrakNo`
                            // is the trimmed series and number joined by "/"; `aciklama` joins
                            // them with no separator.
                            Genel.baglanti.Kaydet("Insert into frMalzemeHareket(malzemeID,depo,islemTarihi,islemTipi,kaynakTipi,kaynakID,miktar,birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar,irsaliyeID) values(@malzemeID,@depo,@islemTarihi,@islemTipi,@kaynakTipi,@kaynakID,@miktar,@birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar,@irsaliyeID)",
                                                  new SqlParameter[] {
                                                  Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, dr["urunMalzemeID"]),
                                                  Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, dr["depo"]),
                                                  Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime, dtaFaturaTarihi.Value),
                                                  Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Giriş"),
                                                  Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, "İrsaliye"),
                                                  Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt, long.Parse((lkFirma.GetColumnValue("ID")).ToString())),
                                                  Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, Miktar), // miktar
                                                  Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, dr["birimFiyat"]), // birim fiyat
                                                  Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, decimal.Parse(dr["kdvliTutar"].ToString()) * oran) ,// KDV li Tutar
                                                  Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, txtFaturaSeri.Text + txtFaturaNo.Text + " nolu faturayla alım"),
                                                  Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar, txtFaturaSeri.Text.ToString().Trim() + "/" + txtFaturaNo.Text.ToString().Trim()),
                                                  Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                                  Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt, dr["birim"]),
                                                  Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal, 0),
                                                  Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt,ID)
                                                  });
                            // teslimMiktari is increased by Miktar. With
                            // 10 ordered and 4 delivered, it becomes 10.
                            Genel.baglanti.Kaydet("UPDATE frAlimSiparisKalemleri SET teslimMiktari = teslimMiktari + @teslimMiktari WHERE ID = " + dr["ID"].ToString(),
                                new SqlParameter[] {
                                Genel.baglanti.SetParameter("@teslimMiktari", SqlDbType.Decimal, Miktar) });
                            // The supplier's credit balance for the invoice's year and two-digit
                            // month goes up by the invoiced share of the line's VAT-inclusive amount. March is passed as
                            // "03".
                            bakiye.AlacakDonemTutarArttir(bTip, long.Parse((lkFirma.GetColumnValue("ID")).ToString()), faturaTarihi.Year, (faturaTarihi.Month.ToString().PadLeft(2, '0')), decimal.Parse(dr["kdvliTutar"].ToString()) * oran);
                        }
                        catch (Exception ex)
                        {
                            // Shows the failing line's exception message, then the loop continues
                            // with the next line.
                            MesajKutusu.Goster(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    dr.Close();
                }
                // Reloads the detail table for this header so the inserted rows appear, then shows
                // the grid and the line-editing buttons.
                frGelenFaturaDetayTableAdapter.FillByID(fKMGelenFaturaDetay.frGelenFaturaDetay, ID);
                gridControl1.Visible = true;
                btnUrunAra.Visible = true;
                simpleButton7.Visible = true;
                simpleButton8.Visible = true;
            }
        }
        /// <summary>
        /// Each change of the focused row refreshes the last-purchase footer.
        /// </summary>
        private void gridFatura_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Altbilgi();
        }

        /// <summary>
        /// Fills the footer with up to four earlier non-return purchases of the focused row's
        /// product, newest first, leaving out the focused row itself. The newest row goes to the
        /// `Son3` labels, then `Son2`, `Son1`, and the oldest of the four to `Son0`. A negative row
        /// handle returns at once and leaves the labels as they were.
        /// </summary>
        void Altbilgi()
        {
            int RowHandle = gridFatura.FocusedRowHandle;
            if (RowHandle < 0) return;
            try
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 4 frGelenFaturaHeader.faturaTarihi, frGelenFaturaDetay.birimFiyat FROM frGelenFaturaDetay LEFT JOIN frGelenFaturaHeader ON frGelenFaturaHeader.ID = frGelenFaturaDetay.gelenFaturaID WHERE    frGelenFaturaDetay.malzemeID = @malzemeID AND    frGelenFaturaDetay.iade = 0 AND    frGelenFaturaDetay.ID <> @detayID ORDER BY frGelenFaturaHeader.faturaTarihi DESC",
                    new SqlParameter[] {
                    Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, gridFatura.GetRowCellValue(RowHandle, "malzemeID").ToString()),
                    Genel.baglanti.SetParameter("@detayID", SqlDbType.BigInt, gridFatura.GetRowCellValue(RowHandle, "ID").ToString()) });
                // Each label pair is filled only when its row exists. Labels with no matching row
                // are left blank.
                lblSon3AlisTarih.Text = lblSon3AlisFiyat.Text = lblSon2AlisTarih.Text = lblSon2AlisFiyat.Text = lblSon1AlisTarih.Text = lblSon1AlisFiyat.Text = lblSon0AlisTarih.Text = lblSon0AlisFiyat.Text = "";
                // With two matching rows, only the `Son3` and `Son2` pairs get text; the other two
                // stay blank.
                if (!(dt.Rows.Count < 1))
                {
                    lblSon3AlisTarih.Text = Convert.ToDateTime(dt.Rows[0]["faturaTarihi"]).ToShortDateString();
                    // The price is passed to `Fonksiyonlar.Yuvarla` with 2 before it is shown.
                    lblSon3AlisFiyat.Text = Fonksiyonlar.Yuvarla(dt.Rows[0]["birimFiyat"], 2);
                }
                if (!(dt.Rows.Count < 2))
                {
                    lblSon2AlisTarih.Text = Convert.ToDateTime(dt.Rows[1]["faturaTarihi"]).ToShortDateString();
                    lblSon2AlisFiyat.Text = Fonksiyonlar.Yuvarla(dt.Rows[1]["birimFiyat"], 2);
                }
                if (!(dt.Rows.Count < 3))
                {
                    lblSon1AlisTarih.Text = Convert.ToDateTime(dt.Rows[2]["faturaTarihi"]).ToShortDateString();
                    lblSon1AlisFiyat.Text = Fonksiyonlar.Yuvarla(dt.Rows[2]["birimFiyat"], 2);
                }
                if (!(dt.Rows.Count < 4))
                {
                    lblSon0AlisTarih.Text = Convert.ToDateTime(dt.Rows[3]["faturaTarihi"]).ToShortDateString();
                    lblSon0AlisFiyat.Text = Fonksiyonlar.Yuvarla(dt.Rows[3]["birimFiyat"], 2);
                }
            }
            catch (Exception ex)
            {
                // Any exception is discarded, so the labels stay as far as they had been filled.
                ex.ToString();
            }
        }

        /// <summary>
        /// Picks a product from the search dialog and adds a grid row with that `malzemeID` and
        /// `adet` 0. The editor then opens on `adet` so the quantity can be typed right away.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            EkBilgidenArama f = new EkBilgidenArama("frUrun", "GelenFatura");
            if (f.ShowDialog() == DialogResult.OK)
            {
                gridFatura.AddNewRow();
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "malzemeID", f.ID);
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "adet", 0);
                gridFatura.FocusedColumn = gridFatura.Columns["adet"];
                gridFatura.ShowEditor();
            }
        }

        /// <summary>
        /// A date change is written to the header at once, but only when a header exists (`ID &gt;
        /// 0`). Afterwards the row-update handler runs with null arguments.
        /// </summary>
        private void dtaFaturaTarihi_ValueChanged(object sender, EventArgs e)
        {
            if (ID > 0)
            {
                Genel.baglanti.Kaydet("UPDATE frGelenFaturaHeader SET faturaTarihi = @yeniTarih WHERE ID = " + ID.ToString(),
                    new SqlParameter[] {
                    Genel.baglanti.SetParameter("@yeniTarih", SqlDbType.DateTime, dtaFaturaTarihi.Value) });
                gridFatura_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Lets a dealer be picked for the current detail row and stores the dialog's `Tag` in
        /// `icerik`. It returns when the binding source is empty or has no current row.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (frGelenFaturaDetayBindingSource.Count <= 0) return;
            if (frGelenFaturaDetayBindingSource.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)frGelenFaturaDetayBindingSource.CurrencyManager.Current;
            frmBayiList m = new frmBayiList(1);
            m.ShowDialog();
            if (m.DialogResult.Equals(DialogResult.OK))
            {
                drw["icerik"] = m.Tag;
                gridFatura_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Supplies values for unbound grid columns: the dealer name for `colaltBayi`, and
        /// extra-info fields for columns named with an "Urun_" prefix.
        /// </summary>
        private void gridFatura_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "colaltBayi")
            {
                // `icerik` is read as the `frBayiFirinFabrika` row ID. A value that cannot be
                // converted throws, the exception is ignored and the cell stays empty.
                try
                {
                    long faturaDetayID;
                    faturaDetayID = Convert.ToInt64(gridFatura.GetRowCellValue(e.RowHandle, "icerik"));
                    e.Value = Genel.baglanti.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = " + faturaDetayID.ToString());
                }
                catch (Exception)
                {
                }
                return;
            }
            #region Ek bilgiler
            long ID = 0;
            // Other column names must split at '_' into exactly two parts. For example,
            // "Urun_Renk" looks up table "frUrun" with `alan` "Renk". A name with more underscores
            // returns with no value.
            string[] segment = e.Column.FieldName.Split('_');
            if (!(segment.Length == 2)) return;
            if (segment[0] == "Urun")
            {
                if (!(gridFatura.GetRowCellValue(e.RowHandle, "malzemeID") == DBNull.Value))
                ID = Convert.ToInt64(gridFatura.GetRowCellValue(e.RowHandle, "malzemeID"));
            }
            // `ID` stays 0 when the prefix is not "Urun" or `malzemeID` is DBNull, and then the
            // cell gets no value.
            if (ID == 0) return;

            if (segment[0] == "Urun")
            {
                // Takes the first `deger` stored in `frEkBilgi` for this product and field name.
                e.Value = Genel.baglanti.TekDeger("SELECT TOP 1 deger FROM frEkBilgi WHERE    tabloAdi = @tabloAdi AND    ID = " + ID.ToString() + " AND    alan = @alan",
                    new SqlParameter[] {
                    Genel.baglanti.SetParameter("@tabloAdi", SqlDbType.VarChar, "fr" + segment[0]),
                    Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, segment[1]) });
            }
        }
            #endregion

        /// <summary>
        /// Prints the purchase invoice identified by the current series and number text, passing
        /// `false` as the third argument.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            FaturaGoster.AlimFaturasiYazdir(txtFaturaSeri.Text, txtFaturaNo.Text, false);
        }
        /// <summary>
        /// Rebuilds invoice movements on a worker thread, with `hareketcalisiyor` true while it
        /// runs. It deletes existing movements and orphaned detail rows, then reopens and saves
        /// every header with the same `iade` value one after another. Any exception stops the loop
        /// silently, and the flag is reset either way.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(new MethodInvoker(delegate ()
            {
                hareketcalisiyor = true;
                try
                {
                    // For returns this deletes "Fatura" movements whose type is not "Giriş";
                    // otherwise it deletes the "Giriş" ones.
                    Genel.baglanti.TekDeger("DELETE FROM frMalzemeHareket WHERE kaynakTipi = 'Fatura' AND islemTipi " + (iade ? "<>" : "=") + " 'Giriş'");
                    // Removes detail rows with this `iade` value whose `gelenFaturaID` matches no
                    // header with the same `iade` value.
                    Genel.baglanti.TekDeger("DELETE FROM frGelenFaturaDetay WHERE iade = " + (iade ? "1" : "0") + " AND gelenFaturaID NOT IN (SELECT ID FROM frGelenFaturaHeader WHERE frGelenFaturaHeader.iade = " + (iade ? "1" : "0") + ")");
                    DataTable dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT ID FROM frGelenFaturaHeader WHERE iade = " + (iade ? "1" : "0"));
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The shared `ID` field is changed on the worker thread before `ac` runs
                        // for that header.
                        ID = Convert.ToInt64(dr["ID"]);
                        // `Invoke` blocks until the UI thread has finished opening and saving, so
                        // only one header is handled at a time.
                        Invoke((MethodInvoker)(() =>
                        {
                            ac();
                            saveToolStripButton_Click(null, null);
                        }));
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                hareketcalisiyor = false;
            })));
            thread.Start();
        }

        /// <summary>
        /// Sends every grid line to the selected branch as a `frSubeTransfer` row. It needs at
        /// least one row and a non-empty branch selection.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (gridFatura.RowCount > 0 && cbKarsiSube.Text != "")
            {
                if (cbKarsiSube.EditValue == null) return;

                if (cbKarsiSube.Text == "") return;
                foreach (DataRowView dr in frGelenFaturaDetayBindingSource)
                {
                    // Looks up the product's `urunMalzeme` value by its `malzemeID` to store
                    // alongside the ID.
                    string urunMalzeme = Genel.baglanti.TekDeger("SELECT urunMalzeme FROM frUrun WHERE urunID = @urunID",
                        new SqlParameter[] {
                        Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, dr["malzemeID"]) }).ToString();
                    // The target depot is the first depot, by ID, of this company and the target
                    // branch, read through the `MusteriSQL` connection.
                    string hedefDepo = Genel.baglanti.TekDeger((BaglantiTipi.MusteriSQL), "select TOP 1 depoKodu from frDepo where firmaKodu=@firmaKodu and  subeKodu=@subeKodu ORDER BY ID",
                        new SqlParameter[] {
                        Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, cbKarsiSube.Text) }).ToString();
                    // Each transfer is inserted with `kabulOnay` false, `servisNo` 88 and
                    // `hedefID` 0. It is dated with the invoice date and leaves from the line's
                    // own depot.
                    Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, hedefSube, kaynakDepo, hedefDepo, kaynakKullanici, hedefID)" +
                            " VALUES(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @kabulOnay, @islemTipi, @kaynakTarih, @hedefTarih, @kaynakSube, @hedefSube, @kaynakDepo, @hedefDepo, @kaynakKullanici, @hedefID)",
                         new SqlParameter[] {
                         Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, 88),
                         Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme),
                         Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, dr["malzemeID"]),
                         Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, dr["adet"]),
                         Genel.baglanti.SetParameter("@kabulOnay", SqlDbType.Bit, false),
                         Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Transfer"),
                         Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, dtaFaturaTarihi.Value),
                         Genel.baglanti.SetParameter("@hedefTarih", SqlDbType.DateTime, dtaFaturaTarihi.Value),
                         Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, Genel.SubeKodu),
                         Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, cbKarsiSube.Text),
                         Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, dr["depo"]),
                         Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo),
                         Genel.baglanti.SetParameter("@kaynakKullanici", SqlDbType.VarChar, Genel.User),
                         Genel.baglanti.SetParameter("@hedefKullanici", SqlDbType.VarChar, DBNull.Value),
                         Genel.baglanti.SetParameter("@hedefID", SqlDbType.BigInt, 0)
                         });
                }
                // Disabling the button after the loop keeps a second click from inserting the same
                // lines again.
                simpleButton5.Enabled = false;
                MesajKutusu.Goster("ŞUBE TRANSFER İŞLEMİ TAMAMLANDI");
            }
        }

        /// <summary>
        /// Opens a dialog, built in code, for editing the description presets of
        /// `repositoryItemComboBox2`, one preset per line. On OK, the combo items are rebuilt and
        /// also stored in settings.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new System.Drawing.Size(200, 250);
            Panel p = new Panel();
            f.Controls.Add(p);
            p.Dock = DockStyle.Bottom;
            p.Height = 30;
            Button btnTamam = new Button();
            btnTamam.Text = "Tamam";
            btnTamam.DialogResult = DialogResult.OK;
            Button btnıptal = new Button();
            btnıptal.Text = "İptal";
            btnıptal.DialogResult = DialogResult.Cancel;
            p.Controls.Add(btnıptal);
            p.Controls.Add(btnTamam);
            btnıptal.Top = 3;
            btnTamam.Top = 3;
            btnıptal.Left = 3;
            // The OK button is right-aligned using the panel's width as it is at this point, with
            // a 3-pixel margin.
            btnTamam.Left = p.Width - (btnTamam.Width + 3);
            TextBox tb = new TextBox();
            tb.Multiline = true;
            f.Controls.Add(tb);
            tb.Dock = DockStyle.Fill;
            tb.BringToFront();
            for (int i = 0; i < repositoryItemComboBox2.Items.Count; i++)
            {
                tb.Text += repositoryItemComboBox2.Items[i] + Environment.NewLine;
            }
            // The textbox gets focus from a worker thread that waits 300 ms and then calls
            // `Invoke`, so the focus arrives after the dialog is up.
            f.Load += (a, b) =>
            {
                Thread thread = new Thread(new ThreadStart(new MethodInvoker(delegate ()
                {
                    Thread.Sleep(300);
                    f.Invoke((MethodInvoker)(() =>
                    {
                        tb.Focus();
                    }));
                })));
                thread.Start();
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                repositoryItemComboBox2.Items.Clear();
                int i = 1;
                // The settings folder is cleared first, so presets deleted in the editor do not
                // remain stored.
                AyarlariKaydet.KlasorTemizle("GelenFaturaAciklamalari");
                // The text is split on '\r' and any '\n' is stripped, and blank entries are
                // skipped. For example, "A\r\n\r\nB" gives "A" under key "1" and "B" under key
                // "2".
                foreach (string ex in tb.Text.Split('\r'))
                {
                    string ext = ex.Replace("\n", "").Trim();
                    if (ext == "") continue;
                    repositoryItemComboBox2.Items.Add(ext);
                    AyarlariKaydet.AyarYaz2("GelenFaturaAciklamalari", (i++).ToString(), ext);

                }
                // After the last preset, "--**SON**--" is written under the next number; it is "3"
                // in the example above.
                AyarlariKaydet.AyarYaz2("GelenFaturaAciklamalari", (i++).ToString(), "--**SON**--");
            }
        }
    }
}
