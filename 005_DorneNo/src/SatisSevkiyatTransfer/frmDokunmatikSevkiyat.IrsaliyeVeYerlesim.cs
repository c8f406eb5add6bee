/*
 * Handles taps and commands on the shipment grid of this touch form. A tap on a permitted
 * read-only cell opens a numeric keypad and writes the result back. Deleting a row reduces the
 * dealer's period debt and removes the shipment row. Menu and bar items print delivery notes,
 * clear unbilled note numbers, copy order quantities into sales, export the grid, and save or
 * reset layouts. Row-level actions read the current row of frSevkiyatBindingSource, and rows that
 * already carry an irsaliyeSeriNo or faturaSeriNo are left untouched. Data-changing actions finish
 * by calling yenile().
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDokunmatikSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless GlobalDegiskenler.SubeTransferDokunmatik is set. Clicks that land
        /// outside a data row, or on a negative row handle, are ignored.
        /// </summary>
        private void gridSubeTrnControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (!GlobalDegiskenler.SubeTransferDokunmatik)
                return;
            GridHitInfo gh = gridSevkiyat.CalcHitInfo(e.Location);
            if (!gh.InRow)
                return;
            if (gh.RowHandle < 0)
                return;

            // While the scale window is open (isShown, set in simpleButton4_Click), a tap only
            // calls teraziYenile and no cell value is edited.
            if (GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown)
                teraziYenile();
            else
            {
                if (frSevkiyatBindingSource.Count <= 0)
                    return;
                if (frSevkiyatBindingSource.CurrencyManager.Current == null)
                    return;
                // In order mode only siparisMiktari, siparisMiktari2Birim and tahsilatTutari
                // accept keypad input. Otherwise only satisMiktari, ondalikFiyati, kdvOrani,
                // iadeMiktari and bayatIadeMiktari do.
                if (_siparis)
                {
                    if (gridSevkiyat.FocusedColumn.FieldName != "siparisMiktari" && gridSevkiyat.FocusedColumn.FieldName != "siparisMiktari2Birim" && gridSevkiyat.FocusedColumn.FieldName != "tahsilatTutari")
                        return;
                }
                else if (gridSevkiyat.FocusedColumn.FieldName != "satisMiktari" && gridSevkiyat.FocusedColumn.FieldName != "ondalikFiyati" && gridSevkiyat.FocusedColumn.FieldName != "kdvOrani" && gridSevkiyat.FocusedColumn.FieldName != "iadeMiktari" && gridSevkiyat.FocusedColumn.FieldName != "bayatIadeMiktari")
                    return;

                // Columns the grid already lets the user edit in place are skipped, so the keypad
                // only serves cells that are read-only in the grid.
                if (gridSevkiyat.FocusedColumn.OptionsColumn.AllowEdit)
                    return;

                DataRowView r = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
                // A row with a non-empty irsaliyeSeriNo or faturaSeriNo is locked against keypad
                // changes.
                if ((Fonksiyonlar.DBValue(r["irsaliyeSeriNo"], "")).ToString() != "" || (Fonksiyonlar.DBValue(r["faturaSeriNo"], "")).ToString() != "")
                    return;

                //Yeni miktar - fiyat gir
                string s = SolviRo.Numerik_Klavye.Goster(gridSevkiyat.FocusedColumn.Caption + " :", Fonksiyonlar.Yuvarla(r[gridSevkiyat.FocusedColumn.FieldName], 2), false, 0.9, Properties.Resources.truck, Genel.DecimalChar.ToString());

                // The keypad opens with the current value rounded to two decimals. If its returned
                // string does not parse as a decimal, nothing is logged or written.
                decimal miktar;
                miktar = 0;
                if (decimal.TryParse(s, out miktar))
                {
                    // The change is logged first, with the row's Servis_ID, the column name, the
                    // old focused value and the new amount. The value is then set through the
                    // grid, so the grid's cell-change handling runs for it.
                    Log.LogYaz(IslemTipi.Güncelle, "ESevkiyat", gridSevkiyat.GetRowCellValue(gridSevkiyat.FocusedRowHandle, "Servis_ID").ToString(), gridSevkiyat.FocusedColumn.FieldName, gridSevkiyat.FocusedValue.ToString(), miktar.ToString());
                    gridSevkiyat.SetRowCellValue(gridSevkiyat.FocusedRowHandle, gridSevkiyat.FocusedColumn, miktar);
                }
            }
        }

        /// <summary>
        /// Deletes the current shipment row after a Yes/No confirmation. Rows that already have a
        /// delivery-note or invoice series number cannot be deleted.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (frSevkiyatBindingSource.Count <= 0)
                return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null)
                return;
            DataRowView r = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
            if ((Fonksiyonlar.DBValue(r["irsaliyeSeriNo"], "")).ToString() != "" || (Fonksiyonlar.DBValue(r["faturaSeriNo"], "")).ToString() != "")
                return;
            if (MesajKutusu.Goster("Seçili satırı silmek istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            // The debt period comes from teslimTarihi: a delivery in March gives donemAyi "03"
            // with the year as a number. The row's toplamTutar is subtracted from that dealer's
            // period debt. All values are read from r before the deletes run.
            string donemAyi = Convert.ToDateTime(r["teslimTarihi"]).Month.ToString().PadLeft(2, '0');
            int donemYili = Convert.ToDateTime(r["teslimTarihi"]).Year;
            clsBakiye.BorcDonemTutarEksilt("Bayi", Convert.ToInt64(r["frBayiNo"]), donemYili, donemAyi, Convert.ToDecimal(r["toplamTutar"]));

            // Stock movements recorded with the Dagitim operation type and this Servis_ID are
            // removed only when SeriNoYazdir is enabled.
            if (GlobalDegiskenler.SeriNoYazdir)
            {
                Genel.baglanti.Kaydet("DELETE FROM frStokHareket WHERE islemTipi = " + ((int)IslemTipi.Dagitim).ToString() + " AND islemID = @servisID", new SqlParameter[] { new SqlParameter("@servisID", r["Servis_ID"]) }, false);
            }

            Genel.baglanti.Kaydet("DELETE FROM frSevkiyat WHERE Servis_ID = @servisID", new SqlParameter[] { new SqlParameter("@servisID", r["Servis_ID"]) }, false);

            yenile();
        }

        /// <summary>
        /// Delete removes the current row through the same checks and confirmation. It is ignored
        /// while a cell editor is open, so the key still works inside the editor.
        /// </summary>
        private void gridSubeTrnControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (gridSevkiyat.IsEditing)
                return;
            if (e.KeyCode == Keys.Delete)
                simpleButton5_Click(null, null);
        }

        private void barIrsaliyeTumu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            irsaliyeYazdir(false);
        }

        private void barIrsaliyeUrun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            irsaliyeYazdir(true);
        }

        /// <summary>
        /// Uses only the first selected row. It returns when nothing is selected, when that row has
        /// no Servis_ID, or when no distribution unit has been chosen yet (_dagitimBirimiAdi is set
        /// in lookUpDagitimBirimi_EditValueChanged).
        /// </summary>
        private void irsaliyeYazdir(bool urun)
        {
            int[] rowhandle = gridSevkiyat.GetSelectedRows();
            if (rowhandle.Length == 0)
                return;

            object id = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["Servis_ID"]);
            object bayiNo = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["frBayiNo"]);
            object siraNo = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["irsaliyeSiraNo"]);
            object seriNo = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["irsaliyeSeriNo"]);
            object urunNo = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["urunNO"]);
            object urunAdi = gridSevkiyat.GetRowCellValue(rowhandle[0], gridSevkiyat.Columns["urunAdi"]);
            if (id == null)
                return;

            if (_dagitimBirimiAdi == null)
                return;

            // Per-product printing passes the dealer, the product name and _servisNo as a
            // Transfer-type note.
            if (urun)
            {
                FaturaGoster.IrsaliyeYazdir("", bayiNo.ToString(), urunAdi.ToString(), _servisNo, true, "", "", Convert.ToDateTime(barTeslimTarihi.EditValue).Date, İrsaliyeTipi.Transfer, false, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
            }
            else
            {
                // A row with an empty or single-space irsaliyeSiraNo prints as an Irsaliye-type
                // note keyed by dealer and _servisNo. A row that has a sequence number prints by
                // its series and sequence number as Transfer type. Every print passes
                // Genel.eSoftware only when eIrsaliye is on.
                if (siraNo.ToString() == string.Empty || siraNo.ToString() == " ")
                {
                    FaturaGoster.IrsaliyeYazdir("", bayiNo.ToString(), "", _servisNo, true, "", "", Convert.ToDateTime(barTeslimTarihi.EditValue).Date, İrsaliyeTipi.Irsaliye, false, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
                }
                else
                {
                    FaturaGoster.IrsaliyeYazdir("", "", "", 0, true, seriNo.ToString(), siraNo.ToString(), Convert.ToDateTime(barTeslimTarihi.EditValue).Date, İrsaliyeTipi.Transfer, false, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
                }
            }

            yenile();
        }

        private void barIrsaliyeTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears delivery-note series and sequence numbers on every row matching the selected
            // date, _servisNo and distribution unit. Rows that already have invoice series or
            // sequence numbers keep theirs. The date is matched with LIKE using the pattern from
            // gettrhforsearch.
            Genel.baglanti.Kaydet("UPDATE frSevkiyat SET " +
                                  "   irsaliyeSeriNo = ''," +
                                  "   irsaliyeSiraNo = '' " +
                                  "WHERE " +
                                  "   servisTarihi like '" + Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTeslimTarihi.EditValue)) + "' AND " +
                                  "   servisNo = " + _servisNo + " AND " +
                                  "   DagitimBirimiAdi = @dagitimBirimiAdi AND " +
                                  "   faturaSeriNo = '' AND " +
                                  "   faturaSiraNo = '' ", new SqlParameter[] { new SqlParameter("@dagitimBirimiAdi", _dagitimBirimiAdi.ToString()) }, false);

            yenile();
        }

        /// <summary>
        /// Copies the focused row's note and invoice numbers into the shared scale window before
        /// showing it. Setting isShown makes later grid taps refresh the scale instead of opening
        /// the keypad. Nothing happens if no scale window exists.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.beldenoTerazi != null)
            {
                GlobalDegiskenler.beldenoTerazi._irsaliyeSeriNo = Convert.ToString(gridSevkiyat.GetFocusedRowCellValue("irsaliyeSeriNo"));
                GlobalDegiskenler.beldenoTerazi._irsaliyeSiraNo = Convert.ToString(gridSevkiyat.GetFocusedRowCellValue("irsaliyeSiraNo"));
                GlobalDegiskenler.beldenoTerazi._faturaSeriNo = Convert.ToString(gridSevkiyat.GetFocusedRowCellValue("faturaSeriNo"));
                GlobalDegiskenler.beldenoTerazi._faturaSiraNo = Convert.ToString(gridSevkiyat.GetFocusedRowCellValue("faturaSiraNo"));
                GlobalDegiskenler.beldenoTerazi.isShown = true;
                GlobalDegiskenler.beldenoTerazi.Show();
                teraziYenile();
            }
        }

        /// <summary>
        /// For every visible row whose satisMiktari is zero or less, this copies siparisMiktari
        /// into it, stamps changeUser and changeDate, and recalculates the row with satirHesapla.
        /// Example: sale 0 with order 12 becomes sale 12, while a row with sale 5 is left alone.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            // The cell-change handler is detached so the per-cell logic does not run for each
            // SetRowCellValue in the loop. It is reattached only after the whole table has been
            // saved with one Update call.
            gridSevkiyat.CellValueChanged -= gridSevkiyat_CellValueChanged;

            for (int i = 0; i < gridSevkiyat.RowCount; i++)
            {
                if (Convert.ToDecimal(gridSevkiyat.GetRowCellValue(i, "satisMiktari")) <= 0)
                {
                    gridSevkiyat.SetRowCellValue(i, "satisMiktari", gridSevkiyat.GetRowCellValue(i, "siparisMiktari"));
                    gridSevkiyat.SetRowCellValue(i, "changeUser", Genel.User);
                    gridSevkiyat.SetRowCellValue(i, "changeDate", Fonksiyonlar.gettrh(DateTime.Now));

                    satirHesapla(i);
                }
            }
            frSevkiyatTableAdapter.Update(dokunmatikSevkiyatDataSet.frSevkiyat);
            gridSevkiyat.CellValueChanged += gridSevkiyat_CellValueChanged;
        }

        /// <summary>
        /// Stores the chosen unit's ID and display text, which irsaliyeYazdir and
        /// barIrsaliyeTemizle_ItemClick depend on, then reloads.
        /// </summary>
        private void lookUpDagitimBirimi_EditValueChanged(object sender, EventArgs e)
        {
            _dagitimBirimiID = Convert.ToInt64(lookUpDagitimBirimi.EditValue);
            _dagitimBirimiAdi = lookUpDagitimBirimi.Text;
            yenile();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the layout control from a registry key chosen by mode, ending in
            // "DokunmatikSiparisLayout_orj" in order mode and "DokunmatikSevkiyatLayout_orj"
            // otherwise.
            layoutControl1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Dokunmatik" + (_siparis ? "Siparis" : "Sevkiyat") + "Layout_orj");
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PDF is written to a relative file name, so it lands in the current working
            // directory and replaces any earlier export.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridSevkiyatKontrol.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToPdf("DokunmatikSevkiyat.pdf");
                System.Diagnostics.Process proc2 = new System.Diagnostics.Process();
                proc2.StartInfo.FileName = "AcroRd32.exe";
                proc2.StartInfo.Arguments = "DokunmatikSevkiyat.pdf";
                // If the reader cannot be started, the error is swallowed and the exported file
                // simply stays on disk.
                try
                {
                    proc2.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridSevkiyatKontrol.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                // Like the PDF export, this writes a fixed relative file name, so each export
                // overwrites the previous one.
                view.ExportToXls("DokunmatikSevkiyat.xls");
                System.Diagnostics.Process proc2 = new System.Diagnostics.Process();
                proc2.StartInfo.FileName = "Excel.exe";
                proc2.StartInfo.Arguments = "DokunmatikSevkiyat.xls";
                // As with the PDF export, a failure to start Excel is ignored.
                try
                {
                    proc2.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Draws the print header: the dealer name with the title centred in bold 10 pt on a
        /// 15-unit line, then 20 units lower the delivery date in bold 8 pt. The date uses the
        /// current culture's short date format.
        /// </summary>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            DateTime teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue);
            int top = 0;
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF rec;
            rec = new RectangleF(0, top, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(_bayiAdi + " SİPARİŞ/SEVKİYAT", Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
            top += 20;
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            rec = new RectangleF(0, top, e.Graph.ClientPageSize.Width, 12);
            e.Graph.DrawString("TESLİM TARİHİ : " + teslimTarihi.ToShortDateString(), Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the print preview, from which the user prints.
            printableComponentLink1.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the grid to the layout stored under the registry key ending in "_orj" for the
            // current mode, restoring all layout options.
            gridSevkiyat.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Dokunmatik" + (_siparis ? "Siparis" : "Sevkiyat") + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the column and view customisation dialog modally for the shipment grid.
            DorneNo.XtraGridCustomuzation fr = new XtraGridCustomuzation(gridSevkiyat);
            fr.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the full grid layout to an XML file the user picks, starting in the
            // application folder. Cancelling writes nothing.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Application.StartupPath;
            dialog.Filter = "XML File|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                gridSevkiyat.SaveLayoutToXml(dialog.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads a full grid layout from a user-picked XML file. Cancelling leaves the current
            // layout unchanged.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Application.StartupPath;
            dialog.Filter = "XML File|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                gridSevkiyat.RestoreLayoutFromXml(dialog.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }
    }
}
