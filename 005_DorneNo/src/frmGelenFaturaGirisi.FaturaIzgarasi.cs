/*
 * Manages the line grid of an incoming invoice. New rows get default values and are tied to the
 * invoice header `ID`. Cell edits recompute quantity, amount and product data. Each updated row is
 * saved through the table adapter, and a price that differs from the product card can be written
 * back to it. The Delete key removes the focused line in the database and reloads the grid. Rows
 * are validated and deleted only once the header has a positive `ID`. The supplier lookup fills
 * `firmaID`, `bTip` and `bTipNo` and shows the supplier's previous balance.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Seeds a new row's defaults. Each column except the focused one is set, so the value the
        /// user has started typing in the first cell is not overwritten by a default.
        /// </summary>
        private void gridFatura_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
           

            // Every detail line carries the header `ID`, which is how the adapter's `FillByID`
            // finds the lines again after a reload.
            gridFatura.SetRowCellValue(e.RowHandle, "gelenFaturaID", ID);
            // A `malzemeID` of 0 means no product has been chosen yet; `gridFatura_RowUpdated`
            // refuses to save while it stays 0.
            if (gridFatura.FocusedColumn.FieldName != "malzemeID")
                gridFatura.SetRowCellValue(e.RowHandle, "malzemeID", 0);


            if (gridFatura.FocusedColumn.FieldName != "iade")
                gridFatura.SetRowCellValue(e.RowHandle, "iade", iade);

            if (gridFatura.FocusedColumn.FieldName != "depo")
                gridFatura.SetRowCellValue(e.RowHandle, "depo", SolviRo.Genel.DepoKodu);

            if (gridFatura.FocusedColumn.FieldName != "iskOrani")
                gridFatura.SetRowCellValue(e.RowHandle, "iskOrani", 0);

            if (gridFatura.FocusedColumn.FieldName != "adet2birim")
                gridFatura.SetRowCellValue(e.RowHandle, "adet2birim", 0);
            if (gridFatura.FocusedColumn.FieldName != "adet")
                gridFatura.SetRowCellValue(e.RowHandle, "adet", 0);
            if (gridFatura.FocusedColumn.FieldName != "birimFiyat")
                gridFatura.SetRowCellValue(e.RowHandle, "birimFiyat", 0);
            if (gridFatura.FocusedColumn.FieldName != "tutar")
                gridFatura.SetRowCellValue(e.RowHandle, "tutar", 0);
            if (gridFatura.FocusedColumn.FieldName != "kdvOrani")
                gridFatura.SetRowCellValue(e.RowHandle, "kdvOrani", 0);
            if (gridFatura.FocusedColumn.FieldName != "kdvTutari")
                gridFatura.SetRowCellValue(e.RowHandle, "kdvTutari", 0);
            if (gridFatura.FocusedColumn.FieldName != "kdvliTutar")
                gridFatura.SetRowCellValue(e.RowHandle, "kdvliTutar", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk1Orani")
                gridFatura.SetRowCellValue(e.RowHandle, "isk1Orani", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk1Tutari")
                gridFatura.SetRowCellValue(e.RowHandle, "isk1Tutari", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk1liTutar")
                gridFatura.SetRowCellValue(e.RowHandle, "isk1liTutar", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk2Orani")
                gridFatura.SetRowCellValue(e.RowHandle, "isk2Orani", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk2Tutari")
                gridFatura.SetRowCellValue(e.RowHandle, "isk2Tutari", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk2liTutar")
                gridFatura.SetRowCellValue(e.RowHandle, "isk2liTutar", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk3Orani")
                gridFatura.SetRowCellValue(e.RowHandle, "isk3Orani", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk3Tutari")
                gridFatura.SetRowCellValue(e.RowHandle, "isk3Tutari", 0);
            if (gridFatura.FocusedColumn.FieldName != "isk3liTutar")
                gridFatura.SetRowCellValue(e.RowHandle, "isk3liTutar", 0);
            // This later assignment replaces the 0 set for `iskOrani` above, so a new row starts
            // with the discount rate in `spinEdit1`.
            if (gridFatura.FocusedColumn.FieldName != "iskOrani")
                gridFatura.SetRowCellValue(e.RowHandle, "iskOrani", spinEdit1.EditValue);
            if (gridFatura.FocusedColumn.FieldName != "iskTutari")
                gridFatura.SetRowCellValue(e.RowHandle, "iskTutari", 0);
            if (gridFatura.FocusedColumn.FieldName != "iskliTutar")
                gridFatura.SetRowCellValue(e.RowHandle, "iskliTutar", 0);
            if (gridFatura.FocusedColumn.FieldName != "iade")
                gridFatura.SetRowCellValue(e.RowHandle, "iade", iade);
        }

        /// <summary>
        /// Saves the focused line, then compares its price with the product card. The sender and
        /// arguments are never read, which lets `checkEdit1_CheckedChanged` call it with nulls.
        /// </summary>
        private void gridFatura_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // With no rows, or no current row, nothing is saved and no message appears.
                if (frGelenFaturaDetayBindingSource.Count > 0 && frGelenFaturaDetayBindingSource.CurrencyManager.Current != null)
                {
                    DataRowView drw = (DataRowView)frGelenFaturaDetayBindingSource.CurrencyManager.Current;

                    // The check is on the text "0", the default from `gridFatura_InitNewRow`. The
                    // method returns before anything is written.
                    if (drw["malzemeID"].ToString() == "0")
                    {
                        MesajKutusu.Goster("Urun/Malzeme Seöilmeli!!");
                        return;
                    }
                    bool fiyat = false;
                    // One zero price in any row blocks saving the whole grid. For prices 10, 0, 5
                    // the loop stops at the second row with `fiyat` true. A `DBNull` price makes
                    // `Convert.ToDecimal` throw, and the outer catch then shows the general error.
                    for (int i = 0; i < gridFatura.DataRowCount; i++)
                    {

                        if (Convert.ToDecimal(gridFatura.GetRowCellValue(i, "birimFiyat")) == 0)
                        {
                            fiyat = true;
                            break;
                        }
                        else
                        {

                            fiyat = false;
                        }
                    }
                    if (fiyat == false)
                    {
                        // `Validate` commits the value still being edited. `EndEdit` closes the
                        // current binding edit, so the adapter `Update` below sends the latest
                        // values to the database.
                        base.Validate();

                        malzeme();

                        frGelenFaturaDetayBindingSource.EndEdit();
                        frGelenFaturaDetayTableAdapter.Update(fKMGelenFaturaDetay.frGelenFaturaDetay);

                        // When `hareketcalisiyor` is set, the line is saved but the product card
                        // price is not checked or changed.
                        if (!hareketcalisiyor)
                        {
                            try
                            {
                                DataTable dtFiyat = new DataTable();
                                // The price column is picked by `AlisFiyat`; for 2 the query reads
                                // `frFiyat.fiyat2` for this branch. It falls back to
                                // `frUrun.perakendeFiyati` when there is no branch row.
                                SolviRo.Genel.baglanti.dtVeriDoldur(dtFiyat, @"SELECT ISNULL(frFiyat.fiyat" + GlobalDegiskenler.AlisFiyat.ToString() + @", frUrun.perakendeFiyati) as fiyat
FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu WHERE    frUrun.urunID = @ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, drw["birimFiyat"], 0), SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, drw["malzemeID"], 0), SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu, 0) }, false);

                                if (dtFiyat.Rows.Count > 0)
                                {
                                    decimal kartFiyati =  Convert.ToDecimal(dtFiyat.Rows[0]["fiyat"]);
                                    // Only a price that differs from the card leads to a question
                                    // or an update; an equal price does nothing.
                                    if (kartFiyati != Convert.ToDecimal(drw["birimFiyat"]))
                                    {
                                        // With `SatinAlmaFiyatYaz` on, the price is written
                                        // without asking. Otherwise the user's Yes answer decides.
                                        bool Yaz = GlobalDegiskenler.SatinAlmaFiyatYaz;
                                        if (!Yaz)
                                        {
                                            if (SolviRo.MesajKutusu.Goster("Alış fiyatını karta işlemek istiyormusunuz?", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                Yaz = true;
                                            }
                                        }
                                        if (Yaz)
                                        {

                                            // Updates two places. The product column is
                                            // `perakendeFiyati` when `AlisFiyat` is 1 and `fiyat`
                                            // plus the number otherwise; for 3 that is
                                            // `frUrun.fiyat3`. The branch's `frFiyat` row gets the
                                            // same numbered column.
                                            SolviRo.Genel.baglanti.Kaydet(@"UPDATE frUrun SET " + (GlobalDegiskenler.AlisFiyat == 1 ? "perakendeFiyati" : "fiyat" + GlobalDegiskenler.AlisFiyat.ToString()) + @" = @fiyat WHERE urunID = @ID
UPDATE frFiyat SET fiyat" + GlobalDegiskenler.AlisFiyat.ToString() + @" = @fiyat WHERE urunID = @ID AND subeKodu = @subeKodu AND urunID IN (SELECT urunID FROM frUrun WHERE urunID = @ID) ", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, drw["birimFiyat"], 0), SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, drw["malzemeID"], 0), SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu, 0) }, false);


                                        }
                                    }
                                }

                            }
                            catch (Exception msgaa)
                            {

                                // Any failure in the card price step is swallowed, and the line
                                // has already been saved by then.
                                msgaa.ToString();
                            }
                        }
                    }
                    else
                    {

                        MesajKutusu.Goster("Birim fiyatı girmelisiniz..");
                    }


                }
            }
            catch (Exception)
            {

                // Failures in the save or in the zero-price scan end here, with only a general
                // message.
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }



        }

        /// <summary>
        /// Recomputes a line after a cell changes. The outer test splits on whether the row's
        /// current unit price is above zero, and both branches end in `hesapla` with the changed
        /// field's name.
        /// </summary>
        private void gridFatura_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            object malzeme = 0;
            // A `DBNull` price turns into an empty string here, so an empty price skips every step
            // below.
            if (gridFatura.GetRowCellValue(e.RowHandle, "birimFiyat").ToString() != "")
            {
                if (Convert.ToDecimal(gridFatura.GetRowCellValue(e.RowHandle, "birimFiyat")) > 0)
                {
                    if (e.Column.FieldName == "adet2birim" || e.Column.FieldName == "adet" || e.Column.FieldName == "birimFiyat")
                    {
                        try
                        {
                            // The quantity defaults to `adet`. Only a change to `adet2birim`
                            // derives it from the second unit.
                            decimal q = Convert.ToDecimal(gridFatura.GetRowCellValue(e.RowHandle, "adet"));
                            if (e.Column.FieldName == "adet2birim")
                            {
                                try
                                {
                                    // Converts second-unit quantity to base quantity using the
                                    // product's `birim2KatSayi`; 4 with a factor of 12 gives 48.
                                    // The handler is detached while `adet` is set so that write
                                    // does not re-enter this method. If the lookup fails, `q`
                                    // keeps the old `adet`.
                                    q = Convert.ToDecimal(gridFatura.GetRowCellValue(e.RowHandle, "adet2birim")) * Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT birim2KatSayi FROM frUrun WHERE urunID = @ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, gridFatura.GetRowCellValue(e.RowHandle, "malzemeID"), 0) }, false));
                                    gridFatura.CellValueChanged -= gridFatura_CellValueChanged;
                                    gridFatura.SetRowCellValue(e.RowHandle, "adet", q);
                                    gridFatura.CellValueChanged += gridFatura_CellValueChanged;

                                }
                                catch (Exception macavcac)
                                {
                                    macavcac.ToString();
                                }

                            }

                            decimal p = Convert.ToDecimal(gridFatura.GetRowCellValue(e.RowHandle, "birimFiyat"));

                            // Amount is quantity times unit price; 48 × 2.50 writes 120 to
                            // `tutar`.
                            gridFatura.SetRowCellValue(e.RowHandle, "tutar", q * p);
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                        }
                    }

                    // Picking a product loads its unit, purchase price and VAT rate. Writing
                    // `birimFiyat` while the handler is still attached raises this method again
                    // for that column.
                    if (e.Column.FieldName == "malzemeID")
                    {
                        malzeme = e.Value;
                        DataTable dt = new DataTable();
                        // The price falls back from the branch `frFiyat` column to the product's
                        // own column, and then to 0. The VAT rate comes from `frSabitler.deger1`
                        // through the product's `kdvOranID`.
                        SolviRo.Genel.baglanti.dtVeriDoldur(dt, @"SELECT    
frUrun.urunID,    
frSabitler.deger1 AS kdvOrani,    
frUrun.birim, '00' as Sertifika,    
ISNULL(frFiyat.fiyat" + GlobalDegiskenler.AlisFiyat.ToString() + @", ISNULL(frUrun." + (GlobalDegiskenler.AlisFiyat == 1 ? "perakendeFiyati" : "fiyat" + GlobalDegiskenler.AlisFiyat.ToString()) + @", 0)) AS perakendeFiyati FROM         frUrun LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu LEFT OUTER JOIN frSabitler ON sabitID = frUrun.kdvOranID WHERE frUrun.urunID=@ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu, 0), SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, e.Value ?? DBNull.Value, 0) }, false);
                        if (dt.Rows.Count > 0)
                        {
                            gridFatura.SetRowCellValue(e.RowHandle, "birim", dt.Rows[0]["birim"]);
                            gridFatura.SetRowCellValue(e.RowHandle, "birimFiyat", dt.Rows[0]["perakendeFiyati"]);
                            gridFatura.SetRowCellValue(e.RowHandle, "kdvOrani", dt.Rows[0]["kdvOrani"]);

                        }
                        Altbilgi();
                    }
                    hesapla(e.Column.FieldName);
                }
                else
                {
                    // Reached when the current price is zero or negative. The product and price
                    // handling runs without the quantity × price step.
                    if (e.Column.FieldName == "malzemeID")
                    {
                        malzeme = e.Value;
                        DataTable dt = new DataTable();
                        SolviRo.Genel.baglanti.dtVeriDoldur(dt, @"SELECT    
frUrun.urunID,    
frSabitler.deger1 AS kdvOrani,    
frUrun.birim, '00' as Sertifika,    
ISNULL(frFiyat.fiyat" + GlobalDegiskenler.AlisFiyat.ToString() + @", ISNULL(frUrun." + (GlobalDegiskenler.AlisFiyat == 1 ? "perakendeFiyati" : "fiyat" + GlobalDegiskenler.AlisFiyat.ToString()) + @", 0)) AS perakendeFiyati FROM         frUrun LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu LEFT OUTER JOIN frSabitler ON sabitID = frUrun.kdvOranID WHERE frUrun.urunID=@ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu, 0), SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, e.Value ?? DBNull.Value, 0) }, false);
                        if (dt.Rows.Count > 0)
                        {
                            gridFatura.SetRowCellValue(e.RowHandle, "birim", dt.Rows[0]["birim"]);
                            gridFatura.SetRowCellValue(e.RowHandle, "birimFiyat", dt.Rows[0]["perakendeFiyati"]);
                            gridFatura.SetRowCellValue(e.RowHandle, "kdvOrani", dt.Rows[0]["kdvOrani"]);

                        }
                        Altbilgi();
                    }
                    // Changing the price here refreshes unit, VAT rate and `Sertifika`. The lookup
                    // uses the local `malzeme` value as the product id, not the row's cell.
                    if (e.Column.FieldName == "birimFiyat")
                    {
                        DataTable dt = new DataTable();
                        SolviRo.Genel.baglanti.dtVeriDoldur(dt, @"SELECT    
frUrun.urunID,    
frSabitler.deger1 AS kdvOrani,    
frUrun.birim, '00' as Sertifika,    
ISNULL(frFiyat.fiyat" + GlobalDegiskenler.AlisFiyat.ToString() + @", ISNULL(frUrun." + (GlobalDegiskenler.AlisFiyat == 1 ? "perakendeFiyati" : "fiyat" + GlobalDegiskenler.AlisFiyat.ToString()) + @", 0)) 
AS perakendeFiyati FROM         frUrun LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu LEFT OUTER JOIN frSabitler ON sabitID = frUrun.kdvOranID WHERE frUrun.urunID=@ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu, 0), SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.Int, malzeme ?? DBNull.Value, 0) }, false);
                        if (dt.Rows.Count > 0)
                        {
                            gridFatura.SetRowCellValue(e.RowHandle, "birim", dt.Rows[0]["birim"]);
                            gridFatura.SetRowCellValue(e.RowHandle, "kdvOrani", dt.Rows[0]["kdvOrani"]);
                            // `Sertifika` always receives the constant the query selects, never a
                            // stored column.
                            gridFatura.SetRowCellValue(e.RowHandle, "Sertifika", dt.Rows[0]["Sertifika"]);
                        }
                        Altbilgi();
                    }
                    hesapla(e.Column.FieldName);
                }
            }
        }

        #region *****GENEL*****

        /// <summary>
        /// Keeps the supplier-dependent fields in step with the lookup. Clearing it resets
        /// `firmaID` to -1, clears both type strings and turns `efatura` off.
        /// </summary>
        private void lkFirma_EditValueChanged(object sender, EventArgs e)
        {
            if (lkFirma.EditValue == null)
            {
                bTipNo = "";
                bTip = "";
                firmaID = -1;
                efatura = false;
            }
            else
            {
                // `bayiCinsiID` is read as text and converted to a number for
                // `Fonksiyonlar.BayiTip`; a non-numeric value would throw.
                bTipNo = lkFirma.GetColumnValue("bayiCinsiID").ToString();
                bTip = Fonksiyonlar.BayiTip(Convert.ToInt64(bTipNo));
                firmaID = Convert.ToInt64(lkFirma.GetColumnValue("ID"));

                EFaturami();

                // The balance is computed for the selected supplier in `calismaYili` and rounded
                // to 2 decimals before the caption is built.
                staticBayiBakiye.Caption = "Önceki Bakiye : " + Fonksiyonlar.Yuvarla(bakiye.BakiyeHesapla(bTip, Convert.ToInt64(lkFirma.GetColumnValue("ID")), SolviRo.Genel.calismaYili).ToString(), 2) + " TL.";

            }

        }
        #endregion

        /// <summary>
        /// A row that fails `updateKontrol` is marked invalid, which leads the grid to raise
        /// `gridFatura_InvalidRowException`.
        /// </summary>
        private void gridFatura_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!updateKontrol(sender, e))
            {
                e.Valid = false;
            }
        }

        /// <summary>
        /// Rejects every row while the header `ID` is not above 0. A row is also rejected when
        /// `malzemeID` or `adet` is empty, because `DBNull` converts to an empty string.
        /// </summary>
        private bool updateKontrol(object sender, ValidateRowEventArgs e)
        {
            if (ID <= 0)
                return false;
            else
            {
                GridView dgrid = sender as GridView;
                if (gridFatura.GetRowCellValue(e.RowHandle, gridFatura.Columns["malzemeID"]).ToString() == "")
                    return false;
                else if (gridFatura.GetRowCellValue(e.RowHandle, gridFatura.Columns["adet"]).ToString() == "")
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// `DisplayError` lets the grid show its own error while the message box adds a general
        /// text, and the row stays in edit mode.
        /// </summary>
        private void gridFatura_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }

        /// <summary>
        /// Recalculates every bound row with an empty field name, then saves through
        /// `gridFatura_RowUpdated`. That method never reads its arguments, so passing nulls is
        /// enough.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
           
            foreach (DataRowView drw in frGelenFaturaDetayBindingSource)
            {
                hesapla(drw.Row, "");
            }

           


            gridFatura_RowUpdated(null, null);
        }

        /// <summary>
        /// Handles the Delete key for the detail grid; other keys fall through untouched.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (ID <= 0)
                    return;
                // While a cell editor is open, Delete is left to the editor, so it removes text
                // rather than the line.
                if (gridFatura.IsEditing)
                    return;
                if (frGelenFaturaDetayBindingSource.Count > 0 && frGelenFaturaDetayBindingSource.CurrencyManager.Current != null)
                {
                    DataRowView drw = (DataRowView)frGelenFaturaDetayBindingSource.CurrencyManager.Current;
                    // The row is deleted directly by its `ID` in the database, bypassing the
                    // adapter. `malzeme` then runs, and `FillByID` reloads the lines so the grid
                    // matches the table.
                    SolviRo.Genel.baglanti.Kaydet(@"DELETE FROM frGelenFaturaDetay WHERE ID = @ID", new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, drw["ID"], 0) }, false);
                    malzeme();
                    frGelenFaturaDetayTableAdapter.FillByID(fKMGelenFaturaDetay.frGelenFaturaDetay, ID);
                }

            }
        }
    }
}
