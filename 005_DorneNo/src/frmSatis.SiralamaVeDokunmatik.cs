/*
 * Event handlers for the sales grid and its toolbar. They cover a custom sort that orders shipment
 * rows by dealer position and then product position, and cell formatting that shows each quantity
 * with the decimals it carries. They also handle touch entry through a numeric keypad while
 * barCheckItem1 is checked, named grid layouts kept as XML files, printing and sending of
 * collection and dispatch documents, a panel of the previous day's totals, and dealer renumbering
 * written back to the database. The handlers share the form's service fields (_servisNo,
 * _servisTarihi, _dagitimBirimi, _dagitimBirimiID) and the current row of frSevkiyatBindingSource.
 * gridSatis_MouseUp and ceDunkuMiktar_EditValueChanged call other handlers directly with null
 * arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DorneNo.Class;
using SolviRo;

namespace DorneNo
{
    public partial class frmSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the servisSira of the first entry whose id matches, found by a linear scan. An
        /// empty list, or an id with no entry, gives 0, so such dealers or products take position
        /// zero in the sort key.
        /// </summary>
        int ServisSirasi(List<ServisSira> ssList, long id)
        {
            foreach (ServisSira ss in ssList)
                if (ss.id == id) 
                    return ss.servisSira;
            return 0;
        }

        /// <summary>
        /// Replaces the grid's comparison with a composite key: the dealer's position from
        /// bayiSiralari times 10000, plus the product's position from urunSiralari. The dealer
        /// position decides first as long as product positions stay below 10000.
        /// </summary>
        private void gridSatis_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // ListSourceRowIndex values index the data source, so rows are read straight from the
            // frSevkiyat table rather than through grid row handles. This needs that table to be
            // the grid's list source, in the same row order.
            System.Data.DataRow row1 = fKMSevkiyat.frSevkiyat.Rows[e.ListSourceRowIndex1];
            System.Data.DataRow row2 = fKMSevkiyat.frSevkiyat.Rows[e.ListSourceRowIndex2];
            if (row1 != null && row2 != null)
            {
                // We are performing a custom sort, so tell the XtraGrid that the sort event has been handled
                e.Handled = true;
                // Perform a custom sorting on a field. 

                long sira1 = ServisSirasi(bayiSiralari, Convert.ToInt64(row1["frBayiNo"])) * 10000
                    + ServisSirasi(urunSiralari, Convert.ToInt64(row1["urunNO"]));

                long sira2 = ServisSirasi(bayiSiralari, Convert.ToInt64(row2["frBayiNo"])) * 10000
                    + ServisSirasi(urunSiralari, Convert.ToInt64(row2["urunNO"]));

                // The arguments are swapped, so the larger key compares as smaller. Example:
                // dealer 2 with product 5 gives 20005, and dealer 1 with product 30 gives 10030.
                // Compare(10030, 20005) is negative, so in ascending order the 20005 row is placed
                // first.
                e.Result = Comparer.Default.Compare(sira2, sira1);
            }
            // else use the default column sorting by not setting e.Handled property to true
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the dealer definition dialog modally for dealer kind 1 in the current
            // distribution unit. girisEkrani runs only after the dialog closes, whatever its
            // result.
            frmBayiAdresNew frmbyadr = new frmBayiAdresNew();
            frmbyadr.BayiCinsi = 1;
            frmbyadr.Text = "Bayi Tanımlama Ekranı";
            frmbyadr.DagitimBirimi = _dagitimBirimi.ToString();
            frmbyadr.DagitimBirimiID = _dagitimBirimiID;
            frmbyadr.ShowDialog();
            this.girisEkrani();
        }

        /// <summary>
        /// Sets the display and edit format of the three quantity columns cell by cell, and only
        /// when YeniVersiyon is on. Negative row handles, meaning group or new-item rows, are
        /// skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridSatis_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;

            if (e.Column.FieldName == "satisMiktari" || e.Column.FieldName == "iadeMiktari" || e.Column.FieldName == "bayatIadeMiktari")
            {
                if (e.RowHandle < 0) return;
                string ondalikisk = gridSatis.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();
                // An empty ondalikHane falls back to three decimals. This format, or the column's
                // own, is kept only when the cell value is zero.
                if (ondalikisk == "") ondalikisk = "N3";

                decimal orta = Convert.ToDecimal(e.CellValue);
                if (orta != 0)
                {
                    // Keeps just the fractional part. The digit count is the length of the string
                    // SagdanTemizle returns, minus two for the leading zero and the separator. If
                    // it returns 0.25 the format becomes N2; a string shorter than two characters
                    // gives N0.
                    orta = orta - (int)(orta);
                    string s = Fonksiyonlar.SagdanTemizle(orta.ToString(), '0');
                    int ix = (s.Length - 2);
                    if (ix < 0) ix = 0;
                    ondalikisk = "N" + ix.ToString();
                }

                e.RepositoryItem.DisplayFormat.FormatString = ondalikisk;
                e.RepositoryItem.EditFormat.FormatString = ondalikisk;
            }
        }

        /// <summary>
        /// Applies the same decimal-count rule at paint time. It changes only DisplayText, never
        /// the stored cell value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridSatis_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (!GlobalDegiskenler.YeniVersiyon) return;

            if (e.Column.FieldName == "satisMiktari" || e.Column.FieldName == "iadeMiktari" || e.Column.FieldName == "bayatIadeMiktari")
            {
                if (e.RowHandle < 0) return;
                string ondalikisk = gridSatis.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();
                if (ondalikisk == "") ondalikisk = "N3";

                decimal orta = Convert.ToDecimal(e.CellValue);
                if (orta != 0)
                {
                    orta = orta - (int)(orta);
                    string s = Fonksiyonlar.SagdanTemizle(orta.ToString(), '0');
                    int ix = (s.Length - 2);
                    if (ix < 0) ix = 0;
                    ondalikisk = "N" + ix.ToString();
                }

                // The N prefix is removed and the rest is parsed as the rounding digits. So
                // ondalikHane values must be N followed by a number, such as N2, for this
                // conversion to succeed.
                e.DisplayText = Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(ondalikisk.Replace("N","")));
            }
        }

        /// <summary>
        /// Opens the check entry dialog for the dealer and service of the first selected row,
        /// passing Satış and 0. It expects at least one selected row. The dialog result is ignored
        /// and girisEkrani runs in every case.
        /// </summary>
        private void rpsCekEkle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int[] selectedRows = gridSatis.GetSelectedRows();

            object frServisID = gridSatis.GetRowCellValue(selectedRows[0], gridSatis.Columns["Servis_ID"]);
            object BayiNo = gridSatis.GetRowCellValue(selectedRows[0], gridSatis.Columns["frBayiNo"]);
            

            frmCek frm = new frmCek(Convert.ToInt32(BayiNo.ToString()), Convert.ToInt32(frServisID.ToString()),"Satış",0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
            }
        
            this.girisEkrani();
        }

        /// <summary>
        /// Turns a mouse release on a data row into a button press when the focused column is one
        /// of the two button columns. It decides by the focused column, not by the column under the
        /// pointer, so the click must already have moved focus there.
        /// </summary>
        private void gridSatis_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

            if (info.InRow)
            {
                if (info.RowHandle >= 0)
                {
                    if (gridSatis.FocusedColumn.Name == "gridBtnCek")

                    {
                        // rpsCekEkle_ButtonClick reads neither sender nor e, so null arguments are
                        // enough.
                        rpsCekEkle_ButtonClick(null,null);

                    }
                    else if (gridSatis.FocusedColumn.Name == "gridBtnIrs")
                    {

                        rpsBtnIRS_ButtonClick(null, null);

                    }

                }
            }
        }



        /// <summary>
        /// Switches touch-entry mode. When checked, the four value columns stop in-place editing
        /// but every column can take focus. gridControl1_Click then finds a focused non-editable
        /// cell and opens the keypad instead of an editor.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem1.Checked)
            {
                gridSatis.Columns["satisMiktari"].OptionsColumn.AllowEdit = false;
                gridSatis.Columns["iadeMiktari"].OptionsColumn.AllowEdit = false;
                gridSatis.Columns["bayatIadeMiktari"].OptionsColumn.AllowEdit = false;
                gridSatis.Columns["tahsilatTutari"].OptionsColumn.AllowEdit = false;

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridSatis.Columns)
                    col.OptionsColumn.AllowFocus = true;
            }
            else
            {
                gridSatis.Columns["satisMiktari"].OptionsColumn.AllowEdit = true;
                gridSatis.Columns["iadeMiktari"].OptionsColumn.AllowEdit = true;
                gridSatis.Columns["bayatIadeMiktari"].OptionsColumn.AllowEdit = true;
                gridSatis.Columns["tahsilatTutari"].OptionsColumn.AllowEdit = true;

                // When unchecked, editing comes back, and any column that still cannot be edited
                // also loses focus.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridSatis.Columns)
                    if(!col.OptionsColumn.AllowEdit) col.OptionsColumn.AllowFocus = false;
            }
        }

        /// <summary>
        /// Runs on every click in the grid control: first a date and permission gate, then the
        /// touch-keypad path.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            Yetkilendirme.MesajGoster = false;
            // Today and the service date are each reduced to the integer made from their first
            // eight characters and compared as numbers. So an earlier date must yield a smaller
            // number for the test to mean before today.
            int tarih = Convert.ToInt32(Fonksiyonlar.gettrhforsearch(DateTime.Today).Substring(0, 8));
            // Without delete permission on item 101, a service dated before today makes the grid
            // read-only. MesajGoster stays false on this path, and nothing here turns editing back
            // on.
            if (!Yetkilendirme.YetkiSor(101, YetkiTipi.Silme)
                & Convert.ToInt32(_servisTarihi.ToString().Substring(0, 8)) < tarih)
            {
                gridSatis.OptionsBehavior.ReadOnly = true;
                gridSatis.OptionsBehavior.Editable = false;
                return;
            }
            else
            {
                Yetkilendirme.MesajGoster = true;
            }

            // The keypad opens only in touch mode, with a current row, on one of the four value
            // columns, and only while that column's in-place editing is off.
            if (!barCheckItem1.Checked) return;
            if (!(frSevkiyatBindingSource.Count > 0)) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            if (gridSatis.FocusedColumn.FieldName != "satisMiktari" && gridSatis.FocusedColumn.FieldName != "iadeMiktari" && gridSatis.FocusedColumn.FieldName != "bayatIadeMiktari" && gridSatis.FocusedColumn.FieldName != "tahsilatTutari") return;
            if (gridSatis.FocusedColumn.OptionsColumn.AllowEdit) return;

            DataRowView drOpr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

            // The keypad starts from the current value rounded to two decimals and uses the
            // application's decimal character. Its result is written only if it parses as a
            // decimal, so cancel or non-numeric input leaves the cell unchanged.
            string sSonuc = SolviRo.Numerik_Klavye.Goster(gridSatis.FocusedColumn.Caption + " :", Fonksiyonlar.Yuvarla(drOpr[gridSatis.FocusedColumn.FieldName],2), false, 0.9, DorneNo.Properties.Resources.truck, Genel.DecimalChar.ToString());
            decimal d;
            if (decimal.TryParse(sSonuc, out d))
            {
                gridSatis.SetRowCellValue(gridSatis.FocusedRowHandle, gridSatis.FocusedColumn, d);
            };

        }

        /// <summary>
        /// Checks the focused row's irsaliyeSiraNo while SevkiyatKacIrsaliye is off: a non-empty
        /// value must parse as a 64-bit integer or the row is rejected. Example: 00123 passes, 12A
        /// fails.
        /// </summary>
        private void gridSatis_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, "irsaliyeSiraNo").ToString() != "" & !GlobalDegiskenler.SevkiyatKacIrsaliye)
            {
                try
                {
                    Convert.ToInt64(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, "irsaliyeSiraNo").ToString()).ToString();
                }
                catch (Exception )
                {
                    e.Valid = false;
                }
            }
            
            
        }

        /// <summary>
        /// Manages named grid layouts stored as SATIS_YERLESIM_ plus the name plus .xml in the
        /// application folder. Plus saves under a newly entered name, Delete removes the selected
        /// name's file if it exists, and OK overwrites the selected one. Any exception is caught
        /// and discarded, so a failure shows no message.
        /// </summary>
        private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    string yer = SolviRo.VeriGirisiForm.Goster("Satış Yerleşim Ayarı", "Bir İsim Girin : ");

                    string yerlesimAyari = Application.StartupPath + @"\" + "SATIS_YERLESIM_" + yer + ".xml";
                    gridSatis.SaveLayoutToXml(yerlesimAyari, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                    // yeryenile refreshes the list of names before the new name is selected.
                    // Setting EditValue raises barEditItem1_EditValueChanged, which restores the
                    // layout just saved.
                    yeryenile();
                    barEditItem1.EditValue = yer;
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    string yerlesimAyari = Application.StartupPath + @"\" + "SATIS_YERLESIM_" + barEditItem1.EditValue.ToString() + ".xml";
                    if (System.IO.File.Exists(yerlesimAyari))
                    {
                        System.IO.File.Delete(yerlesimAyari);
                        yeryenile();
                    }
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.OK)
                {
                    string yer = "";
                    if (barEditItem1.EditValue != null) yer = barEditItem1.EditValue.ToString();
                    // With no selected name the user is asked for one, so OK with an empty
                    // selection acts like saving under a new name.
                    if (yer == "")
                    {
                        yer = SolviRo.VeriGirisiForm.Goster("Üretim Yerleşim Ayarı", "Bir İsim Girin : ");
                    }
                    string yerlesimAyari = Application.StartupPath + @"\" + "SATIS_YERLESIM_" + yer + ".xml";

                    gridSatis.SaveLayoutToXml(yerlesimAyari, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                    yeryenile();
                }
            }
            catch (Exception ex){ex.ToString();}
        }

        /// <summary>
        /// Loads the layout file matching the selected name. A null selection throws inside the try
        /// and is ignored, leaving the current layout in place.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string yerlesimAyari = Application.StartupPath + @"\" + "SATIS_YERLESIM_" + barEditItem1.EditValue.ToString() + ".xml";
                gridSatis.RestoreLayoutFromXml(yerlesimAyari, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            catch (Exception ex) { ex.ToString(); }

        }

        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            // Prints the collection report for the whole service, with 0 as the dealer argument.
            // It uses the service number and the date part of _servisTarihi.
            SolviRo.FaturaGoster.TahsilatYazdir(_dagitimBirimi.ToString(),  0, Convert.ToInt32(_servisNo), Convert.ToDateTime(Fonksiyonlar.shorttrh(_servisTarihi.ToString())),false);
        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the collection report for the dealer and service number of the first selected
            // row. It returns when nothing is selected, and prints nothing when that row has no
            // Servis_ID or no distribution unit is set.
            int[] selectedRows = gridSatis.GetSelectedRows();

            if (selectedRows.Length == 0) return;

            object frServisID = gridSatis.GetRowCellValue(selectedRows[0], gridSatis.Columns["Servis_ID"]);
            object BayiNo = gridSatis.GetRowCellValue(selectedRows[0], gridSatis.Columns["frBayiNo"]);
            object servisNo = gridSatis.GetRowCellValue(selectedRows[0], gridSatis.Columns["servisNo"]);


            if (frServisID != null)
            {
                if (_dagitimBirimi != null)
                {
                    SolviRo.FaturaGoster.TahsilatYazdir(_dagitimBirimi.ToString(), Convert.ToInt64(BayiNo), Convert.ToInt32(servisNo),Convert.ToDateTime(Fonksiyonlar.shorttrh(_servisTarihi.ToString())),false);
                }

            }
        }

        private void gridSatis_Click(object sender, EventArgs e)
        {
            // Every click in the view calls teraziYenile.
            teraziYenile();
        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds dispatch documents of type Fatura for the current row's dealer and service,
            // naming the output eIrsaliye or irsaliye according to the global eIrsaliye flag. The
            // returned string matrix is passed to SendeIrsaliye. It does nothing without a current
            // row.
            if (!(frSevkiyatBindingSource.Count > 0)) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView drOpr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

            int BayiNo = Convert.ToInt32(drOpr["frBayiNo"]);
            
                    int servisNo = Convert.ToInt32(drOpr["servisNo"]);

                    string[,] liste = NewFaturaGoster.IrsaliyeYazdir("", BayiNo.ToString(), "", int.Parse(servisNo.ToString()),
                                        true, "", "", Fonksiyonlar.shorttrh(_servisTarihi.ToString()), İrsaliyeTipi.Fatura, false, true, false, GlobalDegiskenler.eIrsaliye?"eIrsaliye":"irsaliye");
                    eEvrakOperations.SendeIrsaliye(liste, false);
                    
            

        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works like the dealer version but is keyed on the current row's distribution unit
            // name, with type OzelCikis. An empty unit name does nothing, and with eIrsaliye off
            // the last argument is an empty string.
            if (!(frSevkiyatBindingSource.Count > 0)) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView drOpr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

                           string DagitimBirimi = drOpr["DagitimBirimiAdi"].ToString();
                           int servisNo = Convert.ToInt32(drOpr["servisNo"]);


                    if (DagitimBirimi != "")
                    {

                        string[,] liste = NewFaturaGoster.IrsaliyeYazdir(DagitimBirimi, "", "",
                            Convert.ToInt32(servisNo), true, "", "", Fonksiyonlar.shorttrh(_servisTarihi.ToString()), SolviRo.İrsaliyeTipi.OzelCikis, false, true, false, GlobalDegiskenler.eIrsaliye?SolviRo.Genel.eSoftware:"");
                        
                        eEvrakOperations.SendeIrsaliye(liste, false);

                        

                    }
        }
        private void barButtonItem24_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adds a column picked from the BayiFirinFabrika or Urun tables as a read-only unbound
            // string column. Its field name is the table, an underscore, then the column, so
            // column X of Urun becomes Urun_X.
            SutunEkleForm sef = new SutunEkleForm();
            sef.Tablolar = new string[] { "BayiFirinFabrika", "Urun" };
            if (sef.ShowDialog() == DialogResult.OK)
            {
                // Add a column to the collection;
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.Caption = sef.Sutun;
                column.FieldName = sef.Tablo + "_" + sef.Sutun;
                column.OptionsColumn.AllowEdit = false;
                column.UnboundType = DevExpress.Data.UnboundColumnType.String;
                gridSatis.Columns.Add(column);
                column.Visible = true;
            }
        }

        /// <summary>
        /// While ceDunkuMiktar is checked, fills the bar labels with the previous day's totals for
        /// the current row's dealer and product, plus that dealer's total collection for the day.
        /// The query date is the service date minus one day.
        /// </summary>
        private void gridSatis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Convert.ToBoolean(ceDunkuMiktar.EditValue))
            {
                if (!(frSevkiyatBindingSource.Count > 0)) return;
                if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
                DataRowView drOpr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

                decimal dunMiktar = 0; decimal dunTutar = 0;
                decimal dunIadeMiktar = 0; decimal dunIadeTutar = 0;
                decimal dunBayatMiktar = 0; decimal dunBayatTutar = 0;
                decimal dunTutarTotal = 0;
                decimal tahsilatTutari = 0;

                try
                {
                    DataTable dtD = new DataTable();
                    // SUM without GROUP BY returns one row even when nothing matches, holding
                    // nulls. Each value therefore goes through DBValue with 0 as its fallback.
                    Genel.baglanti.dtVeriDoldur(dtD, @"SELECT    SUM(satisMiktari) AS satisMiktari,
                                                                 SUM(toplamTutar) AS toplamTutar,
                                                                 SUM(iadeMiktari) AS iadeMiktari,
                                                                 SUM(toplamIadeTutari) AS toplamIadeTutari,
                                                                 SUM(bayatIadeMiktari) AS bayatIadeMiktari,
                                                                 SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari

                    FROM         frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih AND frBayiNo = @bayiID AND urunNO = @urunID", new SqlParameter[]{
                        Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime,Fonksiyonlar.shorttrh(_servisTarihi.ToString()).AddDays(-1)),
                        Genel.baglanti.SetParameter("@bayiID",SqlDbType.BigInt,drOpr["frBayiNo"]),
                        Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt,drOpr["urunNO"])
                    });

                    if (dtD.Rows.Count > 0)
                    {
                        dunMiktar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["satisMiktari"], 0));
                        dunTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["toplamTutar"], 0));
                        dunIadeMiktar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["iadeMiktari"], 0));
                        dunIadeTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["toplamIadeTutari"], 0));
                        dunBayatMiktar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["bayatIadeMiktari"], 0));
                        dunBayatTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(dtD.Rows[0]["toplamBayatIadeTutari"], 0));

                        // The net amount is sales minus both kinds of return. For toplamTutar 100,
                        // toplamIadeTutari 10 and toplamBayatIadeTutari 5, the net is 85.
                        dunTutarTotal = dunTutar - (dunIadeTutar + dunBayatTutar);
                    }
                    
                    // The collection total is summed per dealer across all products, not per
                    // product. Any failure in this block is swallowed: values set before it stay,
                    // and the rest show as zero.
                    tahsilatTutari = Convert.ToDecimal(Genel.baglanti.TekDeger(@"SELECT SUM(tahsilatTutari) FROM frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih AND frBayiNo = @bayiID", new SqlParameter[]{
                        Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime,Fonksiyonlar.shorttrh(_servisTarihi.ToString()).AddDays(-1)),
                        Genel.baglanti.SetParameter("@bayiID",SqlDbType.BigInt,drOpr["frBayiNo"]),
                        Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt,drOpr["urunNO"])
                    }, false));
                }
                catch (Exception ex) { ex.ToString(); }


                // Quantities are shown with three decimals and amounts with two.
                lblDunkuMiktar.Caption = Fonksiyonlar.Yuvarla(dunMiktar, 3);
                lblDunkuTutar.Caption = Fonksiyonlar.Yuvarla(dunTutar, 2);
                lblDunkuIade.Caption = Fonksiyonlar.Yuvarla(dunIadeMiktar, 3);
                lblDunkuIadeTutar.Caption = Fonksiyonlar.Yuvarla(dunIadeTutar, 2);
                lblDunkuBayat.Caption = Fonksiyonlar.Yuvarla(dunBayatMiktar, 3);
                lblDunkuBayatTutar.Caption = Fonksiyonlar.Yuvarla(dunBayatTutar, 2);
                lblDunkuToplamTutar.Caption = Fonksiyonlar.Yuvarla(dunTutarTotal, 2);



                lblDunkuTahsilat.Caption = Fonksiyonlar.Yuvarla(tahsilatTutari,2);
            }
        }

        private void ceDunkuMiktar_EditValueChanged(object sender, EventArgs e)
        {
            // bar2 follows the checkbox. gridSatis_FocusedRowChanged reads neither argument, so
            // calling it with nulls refreshes the labels at once.
            bar2.Visible = Convert.ToBoolean(ceDunkuMiktar.EditValue);
            gridSatis_FocusedRowChanged(null,null);
        }

        private void barButtonItem26_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the report for the current service number, cast to int, with the distribution
            // unit's id and name.
            LORSANORRapor.frmServisDefteri2 frm = new LORSANORRapor.frmServisDefteri2((int)_servisNo);
            frm.DagitimBirimiId = _dagitimBirimiID;
            frm.DagitimBirimiAdi = _dagitimBirimi.ToString();
            frm.ShowDialog();

        }

        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the horizontal report variant for the same service and distribution unit.
            FKMRapor.frmServisDefteriYatay2 frm = new FKMRapor.frmServisDefteriYatay2((int)_servisNo);
            frm.DagitimBirimiId = _dagitimBirimiID;
            frm.DagitimBirimiAdi = _dagitimBirimi.ToString();
            frm.ShowDialog();

        }

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Renumbers dealer order from the grid's current row order and saves it. The four
            // handlers are detached for the duration so they do not run on each SetRowCellValue,
            // then attached again at the end.
            gridSatis.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            gridSatis.CellValueChanging -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            gridSatis.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSatis_CustomUnboundColumnData);
            this.gridSatis.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(this.gridSatis_CustomSummaryCalculate);

            // Numbers dealers 1, 2, 3 in the order they appear in the grid as currently sorted. A
            // new number starts whenever a dealer that has no number yet appears. For example,
            // dealers 7, 7, 3 get 1, 1, 2.
            int Sira = 1; int oncekibayi = -1;
            HashSet<int> numaralananBayiler = new HashSet<int>();
            for (int i = 0; i < gridSatis.RowCount; i++)
            {
                int bayiNo = Convert.ToInt32(gridSatis.GetRowCellValue(i, gridSatis.Columns["frBayiNo"]));

                if (bayiNo != oncekibayi && numaralananBayiler.Add(bayiNo))
                {
                    // Every row of this dealer in the grid gets the same number.
                    for (int j = 0; j < gridSatis.RowCount; j++)
                    {
                        if (bayiNo == Convert.ToInt32(gridSatis.GetRowCellValue(j, gridSatis.Columns["frBayiNo"])))
                        {
                            gridSatis.SetRowCellValue(j, gridSatis.Columns["servisSira"], Sira);
                            gridSatis.UpdateCurrentRow();
                        }

                    }
                    // Saves the number both on the dealer's record and on its shipment rows dated
                    // on or after the current service date, so later services keep the new order.
                    Genel.baglanti.Kaydet(@"UPDATE frBayiFirinFabrika SET servisSira = @sira WHERE ID = @bayiNo
UPDATE frSevkiyat SET servisSira = @sira WHERE    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) >= @tarih AND
    frBayiNo = @bayiNo",  new SqlParameter[]{
                        Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime,Fonksiyonlar.shorttrh(_servisTarihi.ToString())),
                        Genel.baglanti.SetParameter("@sira",SqlDbType.Int,Sira),
                        Genel.baglanti.SetParameter("@bayiNo",SqlDbType.BigInt,bayiNo)
                    },false);

                    
                    // Sira advances only after a new dealer has been numbered.
                    Sira++;
                    oncekibayi = bayiNo;
                }
            }


            gridSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            gridSatis.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            gridSatis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSatis_CustomUnboundColumnData);
            this.gridSatis.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridSatis_CustomSummaryCalculate);
        }

        /// <summary>
        /// Switches the view's paint style between Flat and Default.
        /// </summary>
        private void barKalinCizgi_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barKalinCizgi.Checked)
            {
                gridSatis.PaintStyleName = "Flat";
            }
            else
            {
                gridSatis.PaintStyleName = "Default";
            }
        }

        /// <summary>
        /// Standard form disposal: releases the designer components container when disposing, then
        /// disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
