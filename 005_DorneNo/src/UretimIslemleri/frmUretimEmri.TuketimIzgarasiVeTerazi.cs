/*
 * Keeps the production-order form's two grids in step with the database. Quantity edits in the
 * consumption grid are saved through the table adapter and mirrored into frMalzemeHareket by
 * malzemeUpdate, which inserts, updates or deletes one matching outgoing movement. When
 * GlobalDegiskenler.YeniVersiyon is set, the draw and editor events choose a numeric format from a
 * quantity's fractional digits or from the row's stored ondalikHane text. A bar check item
 * switches both grids to read-only, so that cell clicks open a numeric keypad instead. Scale
 * handling keeps the shared beldenoTerazi window tied to the selected order row, and each weighing
 * adjusts frGunlukUretim before it adds the weight to that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using DorneNo.FKMDataset.FKMUretimEmriTableAdapters;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DorneNo.UretimIslemleri;
using DorneNo.FKMDataset;

namespace DorneNo.UretimIslemleri
{
    public partial class frmUretimEmri : XtraForm
    {
        /// <summary>
        /// Saves the consumption table after a row edit. Validate commits the value still held by
        /// an open editor, and EndEdit pushes the current row into the DataTable; without both,
        /// Update would not see the last change. Any failure is reduced to a generic message.
        /// </summary>
        private void gridTuketim_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                Validate();
                frUretimEmriTuketimBindingSource.EndEdit();
                frUretimEmriTuketimTableAdapter.Update(fKMUretimEmri.frUretimEmriTuketim);
            }
            catch (Exception)
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }


        /// <summary>
        /// Fixes the source type and description to the production-order values. It is the overload
        /// that CellValueChanged uses.
        /// </summary>
        public static void malzemeUpdate(long uID, string depo, DateTime tarih, long malID, long olcuBirimiID, decimal miktar, decimal fiyat)
        {
            malzemeUpdate(uID, "Üretim", depo, tarih, malID, olcuBirimiID, miktar, fiyat, "Üretim Emri");
        }

        /// <summary>
        /// Keeps a single outgoing movement per source type, source ID, material and unit. It looks
        /// up the matching rows and acts only on the first one. With no match and a positive
        /// quantity it inserts a row. With a match it deletes the row when the quantity is 0, and
        /// otherwise overwrites depot, quantity, price and total. No match with a zero or negative
        /// quantity does nothing. Example: fiyat 2.5 and miktar 4 store toplamTutar 10.
        /// </summary>
        public static void malzemeUpdate(long uID, string kaynakTipi, string depo, DateTime tarih, long malID, long olcuBirimiID, decimal miktar, decimal fiyat, string aciklama)
        {
            DataTable dt = new DataTable();
            SqlParameter[] selectParams = new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@kaynakTipi",SqlDbType.VarChar,kaynakTipi)
            };
            // The filter fixes islemTipi to 'Çıkış', so rows of any other type for the same source
            // and material are never touched here.
            SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frMalzemeHareket WHERE "+
                "    kaynakTipi = @kaynakTipi AND " +
                "    islemTipi = 'Çıkış' AND " +
                "    kaynakID = "+uID.ToString()+" AND " +
                "    malzemeID = " + malID.ToString() + " AND " +
                "    olcuBirimiID = " + olcuBirimiID.ToString(), selectParams);

            // A quantity of 0 with nothing stored is skipped, so clearing an unsaved amount leaves
            // no empty movement behind.
            if (dt.Rows.Count == 0 && miktar > 0)
            {
                SqlParameter[] paramlist = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@malzemeID",SqlDbType.BigInt,malID),
                    Genel.baglanti.SetParameter("@depo",SqlDbType.VarChar,depo),
                    Genel.baglanti.SetParameter("@islemTarihi",SqlDbType.DateTime,tarih),
                    Genel.baglanti.SetParameter("@islemTipi",SqlDbType.VarChar,"Çıkış"),
                    Genel.baglanti.SetParameter("@kaynakTipi",SqlDbType.VarChar,kaynakTipi),
                    Genel.baglanti.SetParameter("@kaynakID",SqlDbType.BigInt,uID),
                    Genel.baglanti.SetParameter("@miktar",SqlDbType.Decimal,miktar),
                    Genel.baglanti.SetParameter("@birimFiyat",SqlDbType.Decimal,fiyat),
                    Genel.baglanti.SetParameter("@toplamTutar",SqlDbType.Decimal,fiyat*miktar),
                    Genel.baglanti.SetParameter("@aciklama",SqlDbType.VarChar,aciklama),
                    Genel.baglanti.SetParameter("@evrakNo",SqlDbType.BigInt,uID),
                    Genel.baglanti.SetParameter("@olcuBirimiID",SqlDbType.BigInt,olcuBirimiID),
                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu)
                };
                // uretimHesaplananMiktar receives the same @miktar value as miktar, and evrakNo
                // repeats the source ID.
                Genel.baglanti.Kaydet(
                "insert into frMalzemeHareket(" +
                    "malzemeID,depo, islemTarihi, islemTipi, kaynakTipi, kaynakID, " +
                    "miktar, birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID," +
                    "uretimHesaplananMiktar) " +
                    "VALUES(@malzemeID,@depo, @islemTarihi, @islemTipi, @kaynakTipi, @kaynakID, " +
                    "@miktar, @birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu,@olcuBirimiID," +
                    "@miktar)", paramlist);
            }
            else if (dt.Rows.Count>0)
            {
                // Setting the quantity back to 0 removes the movement rather than keeping a zero
                // row.
                if (miktar == 0)
                {
                    Genel.baglanti.Kaydet("DELETE FROM frMalzemeHareket WHERE ID = "+dt.Rows[0]["ID"].ToString()+" ");
                }
                else
                {
                    SqlParameter[] updateParams = new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@depo",SqlDbType.VarChar,depo),
                        Genel.baglanti.SetParameter("@miktar",SqlDbType.Decimal,miktar),
                        Genel.baglanti.SetParameter("@birimFiyat",SqlDbType.Decimal,fiyat),
                        Genel.baglanti.SetParameter("@toplamTutar",SqlDbType.Decimal,fiyat*miktar)
                    };

                    // The update leaves islemTarihi, aciklama and evrakNo as they were first
                    // inserted; only depot, amounts and uretimHesaplananMiktar follow later edits.
                    Genel.baglanti.Kaydet("UPDATE frMalzemeHareket SET" +
                        "    depo = @depo," +
                        "    miktar = @miktar," +
                        "    birimFiyat = @birimFiyat," +
                        "    toplamTutar = @toplamTutar," +
                        "    uretimHesaplananMiktar = @miktar" +
                        " WHERE ID = " + dt.Rows[0]["ID"].ToString() + " ", updateParams);
                }
            }
        }



        /// <summary>
        /// Runs for every cell change in the consumption grid. For malzemeMiktari it first derives
        /// a display format, and then, for any column, it rewrites the material movement of that
        /// row.
        /// </summary>
        private void gridTuketim_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "malzemeMiktari")
            {
                if (GlobalDegiskenler.YeniVersiyon)
                {
                    decimal ovrMalzemeMiktari = Convert.ToDecimal(e.Value);
                    // Casting to int drops the whole part, so 12.25 becomes 0.25 and only the
                    // fractional digits decide the format.
                    ovrMalzemeMiktari -= (int)ovrMalzemeMiktari;
                    string str = Fonksiyonlar.SagdanTemizle(ovrMalzemeMiktari.ToString(), '0');

                    // Two characters are subtracted for the leading zero and the separator. If the
                    // trimmed text is "0.25", the length is 4 and the result is N2. Text shorter
                    // than two characters is clamped to N0.
                    int nValue = str.Length - 2;
                    if (nValue < 0)
                        nValue = 0;

                    string ondalikFormat = "N" + nValue.ToString();

                    // The format is stored on the binding source's current row, where the
                    // CustomDrawCell and CustomRowCellEditForEditing handlers read it back as
                    // ondalikHane.
                    DataRowView drv = (DataRowView)frUretimEmriTuketimBindingSource.CurrencyManager.Current;
                    drv["ondalikHane"] = ondalikFormat;
                    // Sets the column editor's format as well, so the new precision shows while
                    // the cell is still being edited.
                    e.Column.ColumnEdit.DisplayFormat.FormatString = ondalikFormat;
                    e.Column.ColumnEdit.EditFormat.FormatString = ondalikFormat;
                }
            }

            // A row without an order ID maps to 0. A row without material or unit is skipped,
            // empty amount and price count as 0, and the movement is dated with the form's order
            // date, not the row's.
            if (Convert.IsDBNull(gridTuketim.GetRowCellValue(e.RowHandle, "malzemeID")) || Convert.IsDBNull(gridTuketim.GetRowCellValue(e.RowHandle, "birim")))
                return;
            long uretimEmriID = Convert.ToInt64(Fonksiyonlar.DBValue(gridTuketim.GetRowCellValue(e.RowHandle, "uretimEmriID"), 0));
            long malzemeID = Convert.ToInt64(gridTuketim.GetRowCellValue(e.RowHandle, "malzemeID"));
            string depo = gridTuketim.GetRowCellValue(e.RowHandle, "depo").ToString();
            long olcuBirimiID = Convert.ToInt64(gridTuketim.GetRowCellValue(e.RowHandle, "birim"));
            decimal miktar = Convert.ToDecimal(Fonksiyonlar.DBValue(gridTuketim.GetRowCellValue(e.RowHandle, "malzemeMiktari"), 0));
            decimal fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(gridTuketim.GetRowCellValue(e.RowHandle, "perakendeFiyati"), 0));
            // This runs after any column change, not only the quantity, so editing price or depot
            // also rewrites the stored movement. A quantity of 0 deletes the movement.
            frmUretimEmri.malzemeUpdate(uretimEmriID, depo, _isemriTarihi, malzemeID, olcuBirimiID, miktar, fiyat);
        }

        /// <summary>
        /// Handles the Delete key on the consumption grid. After confirmation it removes the
        /// selected rows and saves the table the same way RowUpdated does.
        /// </summary>
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // While a cell editor is open, Delete is left to the editor so that it clears text
                // instead of rows.
                if (gridTuketim.IsEditing)
                    return;

                if (MesajKutusu.Goster("Silmek İstediğinizden Eminmisiniz ?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    int[] selectedHandles = gridTuketim.GetSelectedRows();
                    gridTuketim.DeleteSelectedRows();

                    try
                    {
                        Validate();
                        frUretimEmriTuketimBindingSource.EndEdit();
                        frUretimEmriTuketimTableAdapter.Update(fKMUretimEmri.frUretimEmriTuketim);
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                    }
                }

            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keypad entry mode: it only acts while barCheckItem1 is checked, which also makes the
        /// grids read-only, so a click cannot open an in-place editor. It shows a numeric keypad
        /// filled with the current value rounded to 2 places and writes the parsed result to the
        /// focused cell.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (!barCheckItem1.Checked)
                return;

            if (frUretimEmriTuketimBindingSource.Count <= 0)
                return;

            if (frUretimEmriTuketimBindingSource.CurrencyManager.Current == null) return;

            if (!gridTuketim.FocusedColumn.OptionsColumn.AllowEdit)
                return;

            // Unbound columns have no field name, and the DataRowView indexer below needs one.
            if (gridTuketim.FocusedColumn.FieldName == "")
                return;

            DataRowView drv = (DataRowView)frUretimEmriTuketimBindingSource.CurrencyManager.Current;

            string malzemeMiktari = SolviRo.Numerik_Klavye.Goster(gridTuketim.FocusedColumn.Caption+" :", Fonksiyonlar.Yuvarla(drv[gridTuketim.FocusedColumn.FieldName], 2), false, 0.9, DorneNo.Properties.Resources.truck, Genel.DecimalChar.ToString());

            decimal miktar = 0;
            // A cancelled keypad or text that does not parse leaves the cell unchanged.
            // SetRowCellValue goes through the grid's value-change handling, so a valid entry also
            // reaches CellValueChanged and malzemeUpdate.
            if (decimal.TryParse(malzemeMiktari, out miktar))
            {
                gridTuketim.SetRowCellValue(gridTuketim.FocusedRowHandle, gridTuketim.FocusedColumn, miktar);
            }
        }

        /// <summary>
        /// Turns keypad mode on or off. Checked makes gridEmir and gridTuketim non-editable so that
        /// clicks reach gridControl2_Click, and unchecked restores in-place editing.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem1.Checked)
            {
                gridEmir.OptionsBehavior.Editable = false;
                gridTuketim.OptionsBehavior.Editable = false;
            }
            else
            {
                gridEmir.OptionsBehavior.Editable = true;
                gridTuketim.OptionsBehavior.Editable = true;
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews the production list for the form's order date and its _uretimAgzi value.
            UretimListesi listesi = new UretimListesi(_isemriTarihi,_uretimAgzi);
            listesi.ShowPreview();
        }

        private void gridEmir_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only applies while GlobalDegiskenler.YapimAsamasinda is set and the role value is
        /// "Kasiyer". In that case a row whose uretimMiktar is already non-zero cannot be edited
        /// again. Empty lists and negative handles return early, because no row value can be read
        /// from them.
        /// </summary>
        private void gridEmir_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!GlobalDegiskenler.YapimAsamasinda)
                return;

            if (GlobalDegiskenler.etki == "Kasiyer")
            {
                if (frUretimEmriBindingSource.Count <= 0)
                    return;

                if (frUretimEmriBindingSource.CurrencyManager.Current == null) return;

                if (gridEmir.FocusedRowHandle<0)
                    return;


                if(Convert.ToDecimal(gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, "uretimMiktar"))!=0)
                    e.Cancel = true;
            }
      
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews the order report with 0 as its first argument and the form's order date.
            DorneNo.FKMRapor.XUretimEmri emri = new FKMRapor.XUretimEmri(0,_isemriTarihi);
            emri.ShowPreview();
        }

        private void repositoryItemSpinEdit1_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar handler with null sender and arguments, so
            // barUretimAgzi_ItemClick must not rely on either.
            barUretimAgzi_ItemClick(null, null);
        }

        /// <summary>
        /// Editing consumption rows depends on what is focused in gridEmir. With UretimEmrindeBirim
        /// set, edits are allowed only while a group row is focused there; otherwise they are
        /// allowed only while a data row is focused.
        /// </summary>
        private void gridTuketim_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (GlobalDegiskenler.UretimEmrindeBirim)
            {
                if (!gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets the editor format for uretimMiktar and uretilecekMiktar. It starts from the row's
        /// ondalikHane text, uses N3 when that is empty, and lets a non-zero value override it with
        /// its own fractional digit count. A zero value keeps the stored or default format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridEmir_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {

            if (!GlobalDegiskenler.YeniVersiyon)
                return;

            if (e.Column.FieldName == "uretimMiktar" || e.Column.FieldName=="uretilecekMiktar")
            {
                if (e.RowHandle < 0)
                    return;

                string str =  gridEmir.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();

                if (str == "")
                    str = "N3";

                decimal ovrUretimMiktari = Convert.ToDecimal(e.CellValue);
                if (ovrUretimMiktari != 0)
                {
                    ovrUretimMiktari -= (int)ovrUretimMiktari;
                    str = Fonksiyonlar.SagdanTemizle(ovrUretimMiktari.ToString(), '0');

                    int nValue = str.Length - 2;
                    if (nValue < 0)
                        nValue = 0;

                    str = "N" + nValue.ToString();
                }

                e.RepositoryItem.DisplayFormat.FormatString = str;
                e.RepositoryItem.EditFormat.FormatString = str;
            }
        }

        /// <summary>
        /// Formats the displayed text of both quantity columns in the same way as the editing
        /// handler above, but rounds with Yuvarla instead of setting a format string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridEmir_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            if (!GlobalDegiskenler.YeniVersiyon)
                return;

            if (e.Column.FieldName == "uretimMiktar" || e.Column.FieldName == "uretilecekMiktar")
            {
                if (e.RowHandle < 0)
                    return;

                string str = gridEmir.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();

                if (str == "")
                    str = "N3";

                decimal ovrUretimMiktari = Convert.ToDecimal(e.CellValue);
                if (ovrUretimMiktari != 0)
                {
                    ovrUretimMiktari -= (int)ovrUretimMiktari;
                    str = Fonksiyonlar.SagdanTemizle(ovrUretimMiktari.ToString(), '0');

                    int nValue = str.Length - 2;
                    if (nValue < 0)
                        nValue = 0;

                    str = "N" + nValue.ToString();
                }
                // Stripping "N" turns the format into a digit count; for example, "N2" rounds to 2
                // places. This needs ondalikHane to be "N" followed by digits, or the Int32
                // conversion throws.
                e.DisplayText = Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(str.Replace("N", "")));
            }
        }

        /// <summary>
        /// The consumption grid's copy of the gridEmir editor handler, applied to malzemeMiktari
        /// with the same N3 default and zero rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridTuketim_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon)
                return;

            if (e.Column.FieldName == "malzemeMiktari")
            {
                if (e.RowHandle < 0)
                    return;

                string str = gridTuketim.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();

                if (str == "")
                    str = "N3";

                decimal ovrMalzemeMiktari = Convert.ToDecimal(e.CellValue);
                if (ovrMalzemeMiktari != 0)
                {
                    ovrMalzemeMiktari -= (int)ovrMalzemeMiktari;
                    str = Fonksiyonlar.SagdanTemizle(ovrMalzemeMiktari.ToString(), '0');

                    int nValue = str.Length - 2;
                    if (nValue < 0)
                        nValue = 0;

                    str = "N" + nValue.ToString();
                }

                e.RepositoryItem.DisplayFormat.FormatString = str;
                e.RepositoryItem.EditFormat.FormatString = str;
            }
        }

        /// <summary>
        /// The consumption grid's copy of the gridEmir draw handler. For example, a value of 3.5 is
        /// shown with one decimal if its trimmed fraction is "0.5", while 0 uses the stored
        /// ondalikHane or N3.
        /// </summary>
        private void gridTuketim_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon)
                return;

            if (e.Column.FieldName == "malzemeMiktari")
            {
                if (e.RowHandle < 0)
                    return;

                string str =  gridTuketim.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();

                if (str == "")
                    str = "N3";

                decimal ovrMalzemeMiktari = Convert.ToDecimal(e.CellValue);
                if (ovrMalzemeMiktari != 0)
                {
                    ovrMalzemeMiktari -= (int)ovrMalzemeMiktari;
                    str = Fonksiyonlar.SagdanTemizle(ovrMalzemeMiktari.ToString(), '0');

                    int nValue = str.Length - 2;
                    if (nValue < 0)
                        nValue = 0;

                    str = "N" + nValue.ToString();
                }
                e.DisplayText = Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(str.Replace("N", "")));
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUretimBarkod frm = new frmUretimBarkod();
            // Opens the barcode form modally, so the order form waits until it closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the scale window for the first selected order row. With no selection, or a
        /// negative (group) handle, nothing happens.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedHandles = gridEmir.GetSelectedRows();

            if (selectedHandles.Length == 0 || selectedHandles[0] < 0)
                return;

            GlobalDegiskenler.beldenoTerazi.lblBayi.Text = "Üretim Emri";
            // isShown has to be set before teraziYenile runs, because that method does nothing
            // while the flag is false.
            GlobalDegiskenler.beldenoTerazi.isShown = true;
            GlobalDegiskenler.beldenoTerazi.Show();
            teraziYenile();
        }

        /// <summary>
        /// Pushes the selected order row's product into the scale window. It does nothing unless
        /// the window exists, is marked as shown and is not disposed.
        /// </summary>
        private void teraziYenile()
        {
            if (GlobalDegiskenler.beldenoTerazi != null)
                if (GlobalDegiskenler.beldenoTerazi.isShown)
                {
                    if (!GlobalDegiskenler.beldenoTerazi.IsDisposed)
                    {
                        int[] selectedHandles = gridEmir.GetSelectedRows();

                        // An empty selection is treated as handle -1, which takes the branch that
                        // clears the product label.
                        if (selectedHandles.Length == 0)
                            selectedHandles = new int[] { -1 };

                        if (selectedHandles[0] < 0)
                        {
                            GlobalDegiskenler.beldenoTerazi.lblUrun.Text = "";
                        }
                        else
                        {
                            string str = gridEmir.GetRowCellValue(selectedHandles[0], gridEmir.Columns["urunAdi"]).ToString();
                            GlobalDegiskenler.beldenoTerazi.lblUrun.Text = str;
                            GlobalDegiskenler.beldenoTerazi.urunID = Convert.ToInt64(gridEmir.GetRowCellValue(selectedHandles[0], "urunID"));
                            GlobalDegiskenler.beldenoTerazi.emirID = Convert.ToInt64(gridEmir.GetRowCellValue(selectedHandles[0], "ID"));

                            DataTable dtUrun = new DataTable();

                            // Loads unit, shelf life and retail price for the product. If frUrun
                            // has no such row, the scale keeps whatever values it held before.
                            Genel.baglanti.dtVeriDoldur(dtUrun, "SELECT * FROM frUrun WHERE urunID = "+GlobalDegiskenler.beldenoTerazi.urunID.ToString());

                            if (dtUrun.Rows.Count > 0)
                            {
                                GlobalDegiskenler.beldenoTerazi.birim = Convert.ToInt64(dtUrun.Rows[0]["birim"]);
                                GlobalDegiskenler.beldenoTerazi.rafOmru = Convert.ToInt32(dtUrun.Rows[0]["rafOmru"]);
                                GlobalDegiskenler.beldenoTerazi.fiyat = Convert.ToDecimal(dtUrun.Rows[0]["perakendeFiyati"]);
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Handles a weighing from the scale for the focused order row. It first subtracts the
        /// row's current uretimMiktar from frGunlukUretim for that product, date, branch and depot.
        /// It then sets the row to the previous amount plus the weight, and the tray quantity plus
        /// e.Tepsi. Example: a row holding 10 and a weighing of 2.5 reduce both daily columns by 10
        /// and leave the row at 12.5.
        /// </summary>
        private void beldenoTerazi_OnTartim(object sender, TartimEventArgs e)
        {
            if (gridEmir.FocusedRowHandle < 0)
                return;

            int rowHandle = gridEmir.FocusedRowHandle;

            long urunID = Convert.ToInt64(gridEmir.GetRowCellValue(rowHandle, "urunID"));

            decimal guncelAmbalajsiz = 0;
            decimal guncelAmbalajli = 0;

            try
            {
                // If conversion fails, for example on an empty cell, the value stays 0, so nothing
                // is subtracted and the weight is added to zero.
                guncelAmbalajsiz = Convert.ToDecimal(gridEmir.GetRowCellValue(rowHandle, "uretimMiktar"));
            }
            catch (Exception) {}

            try
            {
                guncelAmbalajli = Convert.ToDecimal(gridEmir.GetRowCellValue(rowHandle, "uretimMiktar2Birim"));
            }
            catch (Exception) { }

            SqlParameter[] paramlist = new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@uretimMiktar",SqlDbType.Decimal,guncelAmbalajsiz),
                Genel.baglanti.SetParameter("@uretimTarihi",SqlDbType.VarChar,clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%"),
                Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
                Genel.baglanti.SetParameter("@uretimDepo",SqlDbType.VarChar,Genel.DepoKodu)
            };

            Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET" +
                "    uretimMiktari = uretimMiktari - @uretimMiktar," +
                "    uretimTezgah = uretimTezgah - @uretimMiktar where" +
                "    uretimTarihi LIKE @uretimTarihi and" +
                "    uretimUrunId= " + urunID.ToString() + " AND subeKodu = @subeKodu AND uretimDepo = @uretimDepo", paramlist);

            gridEmir.SetRowCellValue(gridEmir.FocusedRowHandle, "uretimMiktar", e.Tartilan + guncelAmbalajsiz);
            gridEmir.SetRowCellValue(gridEmir.FocusedRowHandle, "uretimMiktar2Birim", e.Tepsi + guncelAmbalajli);

            // Calls the focus handler with null arguments to refresh dependent views after the new
            // values are in place.
            gridEmir_FocusedRowChanged(null, null);
        }

        private void gridEmir_Click(object sender, EventArgs e)
        {
            // Keeps the scale window on the product of whichever order row was clicked.
            teraziYenile();
        }

        /// <summary>
        /// Previews the cost report for the first selected row's product, using
        /// GlobalDegiskenler.aramaTarihi and the row's uretimMiktar. Any exception, including a
        /// failed parse of an empty cell, ends the handler without a report.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedHandles = gridEmir.GetSelectedRows();

            if (selectedHandles.Length == 0)
                return;

            try
            {
                long urunID = long.Parse(gridEmir.GetRowCellValue(selectedHandles[0], gridEmir.Columns["urunID"]).ToString());

                DorneNo.Maliyet.xrMaliyet rxMaliyet = new DorneNo.Maliyet.xrMaliyet(urunID, GlobalDegiskenler.aramaTarihi, false, true, decimal.Parse(gridEmir.GetRowCellValue(selectedHandles[0], gridEmir.Columns["uretimMiktar"]).ToString()),Genel.SubeKodu);
                rxMaliyet.ShowPreview();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets uretimMiktar and uretimMiktar2Birim to 0 on every data row and runs
        /// gridEmir_RowUpdated on each row so that the change is processed like a manual edit.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Data source indices are captured before any value changes. GetRowHandle then finds
            // each row again even if setting values re-sorts or regroups the view and shifts the
            // handles.
            int[] kaynakIndeksleri = new int[gridEmir.DataRowCount];
            for (int k = 0; k < kaynakIndeksleri.Length; k++)
                kaynakIndeksleri[k] = gridEmir.GetDataSourceRowIndex(k);
            foreach (int kaynak in kaynakIndeksleri)
            {
                int i = gridEmir.GetRowHandle(kaynak);
                if (!this.gridEmir.IsGroupRow(i))
                {
                    this.gridEmir.SetRowCellValue(i, "uretimMiktar", 0);
                    this.gridEmir.SetRowCellValue(i, "uretimMiktar2Birim", 0);
                    gridEmir_RowUpdated(gridEmir, new RowObjectEventArgs(i, this.gridEmir.GetRow(i)));
                }
            }
        }
    }
}
