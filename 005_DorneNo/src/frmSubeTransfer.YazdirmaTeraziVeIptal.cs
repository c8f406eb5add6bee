/*
 * Event handlers for the branch transfer form: they guard grid editing, draw the printout header,
 * recalculate depot, price and quantity after cell edits, export and restore layouts, feed a
 * touch-screen scale window, and delete rows. The form fields _hedefSube, _servisNo, _siparis and
 * _urunMalzeme shape the printout, the reloads and which columns count, and focused routes typed
 * digits. Two row flags gate most actions: kabulOnay blocks a change unless
 * GlobalDegiskenler.SubeTransferOtomatikOnay is set, and yazdirildi needs permission 228. Editor
 * opening, keypad entry, deletion and scale input each repeat these checks in their own form.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IxriRio;
using SolviRo;
using SolviRo.Base;
using SolviRo.Dokunmatik_Klavye;
using SolviRo.FirmaYapi;
using SolviRo.FisKilit;
using SolviRo.Yetki;
using DorneNo.FKMDataset;
using DorneNo.FKMDataset.FKMSubeTransferTableAdapters;
using DorneNo.Properties;
using DorneNo.SubelerArasi;
using SysaVo;


namespace DorneNo
{
    public partial class frmSubeTransfer : XtraForm
    {
        /// <summary>
        /// Cancels the in-grid editor for the current row when either flag blocks it; each check
        /// can set e.Cancel on its own, so one is enough to refuse.
        /// </summary>
        private void gridSubeTransferView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Negative handles are DevExpress group rows or the new-item row, which have no data
            // row to check.
            if (gridSubeTransferView.FocusedRowHandle < 0) return;
            if (!(frSubeTransferBindingSource.Count > 0)) return;
            if (frSubeTransferBindingSource.CurrencyManager.Current == null) return;

            // The flags are read from the binding source's current row, not from FocusedRowHandle.
            DataRowView drv = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;
            if (Convert.ToBoolean(drv["kabulOnay"].DBValue(false)))
                if (!GlobalDegiskenler.SubeTransferOtomatikOnay)
                    e.Cancel = true;

            if (Convert.ToBoolean(drv["yazdirildi"].DBValue(false)))
                if (!Yetkilendirme.YetkiSor(228, YetkiTipi.Okuma, false))
                    e.Cancel = true;
        }

        /// <summary>
        /// Building the document raises printableComponentLink1_CreateReportHeaderArea, which draws
        /// the header above the grid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        /// <summary>
        /// Stacks up to three centred lines using a running top offset. With a target branch set,
        /// the title is drawn at 0 (height 15), the branch at 15 (height 20) and the date at 35.
        /// Without one, top still grows by 20, so the date is drawn at 20.
        /// </summary>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            DateTime date = dateTimePicker1.Value.Date;
            int top = 0;

            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF r = new RectangleF(0, top, e.Graph.ClientPageSize.Width, 15);
            // An empty _urunMalzeme selects the combined label, "U" selects the first label alone,
            // and any other value selects the second.
            e.Graph.DrawString("ŞUBE " + (_urunMalzeme == ""
               ? "ÜRÜN & MALZEME"
               : _urunMalzeme == "U"
                   ? "ÜRÜN"
                   : "MALZEME") + " TRANSFERİ", Color.Black, r,
               DevExpress.XtraPrinting.BorderSide.None);

            if (_hedefSube != "")
            {
                top += 15;
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                r = new RectangleF(0, top, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(_hedefSube, Color.Black, r,
                   DevExpress.XtraPrinting.BorderSide.None);
            }
            top += 20;
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            r = new RectangleF(0, top, e.Graph.ClientPageSize.Width, 12);
            // The service suffix is added only with a target branch; _servisNo 3 gives the date
            // followed by "/3. NOLU SERVİS".
            e.Graph.DrawString(date.ToShortDateString() + (_hedefSube != "" ? "/" + _servisNo + ". NOLU SERVİS" : ""),
                               Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);

        }

        /// <summary>
        /// Outside order mode, rows whose miktar is zero or negative are left out of the printout.
        /// </summary>
        private void gridSubeTransferView_BeforePrintRow(object sender, DevExpress.XtraGrid.Views.Printing.CancelPrintRowEventArgs e)
        {
            if (!_siparis)
                if (Convert.ToDecimal(gridSubeTransferView.GetRowCellValue(e.RowHandle, "miktar")) <= 0)
                    e.Cancel = true;
        }

        private void gridSubeTransferView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The handler detaches itself because its own SetRowCellValue calls would raise this
            // event again. The finally block re-attaches it on every exit, including the early
            // return and any exception.
            gridSubeTransferView.CellValueChanged -= gridSubeTransferView_CellValueChanged;

            try
            {
                if (e.Column.FieldName == "urunMalzeme")
                {
                    // Choosing a kind filters colurunMalzeme1 down to rows whose urunMalzeme
                    // equals the new value.
                    colurunMalzeme1.FilterInfo = new ColumnFilterInfo("[urunMalzeme] = '" + e.Value.ToString() + "'");
                }
                else if (e.Column.FieldName == "urunMalzemeID" || e.Column.FieldName == "hedefSube")
                {
                    // Changing the product or the target branch looks up the branch's depot in the
                    // master database's frDepo for the current firm and writes it to hedefDepo
                    // before the price step.
                    long oId = Convert.ToInt64(gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID").DBValue(0));
                    string hedefSube = gridSubeTransferView.GetRowCellValue(e.RowHandle, "hedefSube").ToString();
                    string hedefDepo = Genel.baglanti.TekDeger(@"SELECT depoKodu
                                             FROM [" + Genel.baglanti.MasterVeriTabani + @"].[dbo].[frDepo]
                                             where subeKodu=@subeKodu and firmaKodu=@firmaKodu",
                        new SqlParameter[]
                        {
                            new SqlParameter("@subeKodu", hedefSube.Trim()),
                            new SqlParameter("@firmaKodu", Convert.ToString(Genel.FirmaKodu))
                        }, false).ToString();

                    gridSubeTransferView.SetRowCellValue(e.RowHandle, "hedefDepo", hedefDepo);

                    // With no target branch, handling stops after the depot is set. This return
                    // also skips the yazdirildi reset at the end.
                    if (hedefSube == "")
                        return;

                    if (oId > 0)
                    {
                        // The LEFT JOIN keeps the product even when the branch has no frFiyat row.
                        // The price is that branch's fiyat4 if present, otherwise the product's
                        // perakendeFiyati, otherwise 0.
                        object hesapla = Genel.baglanti.TekDeger("SELECT ISNULL(frFiyat.fiyat4, ISNULL(frUrun.perakendeFiyati, 0)) FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu WHERE frUrun.urunID = " + oId,
                            new SqlParameter[] { new SqlParameter("@subeKodu", hedefSube) }, false);
                        if (hesapla != null)
                        {
                            gridSubeTransferView.SetRowCellValue(e.RowHandle, "perakendeFiyati", hesapla);
                        }
                    }
                }
                else if (e.Column.FieldName == "siparisMiktari2Birim")
                {
                    long oId = Convert.ToInt64(gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID").DBValue(0));
                    object birim2KatSayi = Genel.baglanti.TekDeger("SELECT birim2KatSayi FROM frUrun WHERE urunID = " + oId);
                    if (birim2KatSayi != null)
                    {
                        // The second-unit quantity is converted to the base unit: 3 entered with
                        // birim2KatSayi 12 stores siparisMiktari 36.
                        gridSubeTransferView.SetRowCellValue(e.RowHandle, "siparisMiktari", Convert.ToDecimal(e.Value) * Convert.ToDecimal(birim2KatSayi));
                    }
                }

                // Every edit that gets this far clears yazdirildi in the database, so a changed
                // row counts as unprinted again.
                Genel.baglanti.TekDeger("UPDATE frSubeTransfer SET yazdirildi = 0 WHERE ID = " + gridSubeTransferView.GetRowCellValue(e.RowHandle, "ID"));
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                gridSubeTransferView.CellValueChanged += gridSubeTransferView_CellValueChanged;
            }
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the branch product list for "U" with the current service number and date.
            // Afterwards the date handler is called directly with null arguments to reload the
            // grid, so that handler must not read them.
            frmSubeListesi.SubeUrunListesi("U", false, _servisNo, dateTimePicker1.Value.Date);
            dateTimePicker1_ValueChanged(null, null);
        }


        /// <summary>
        /// Exports the grid to a fixed file name in the working directory, overwriting any earlier
        /// export. It then tries to open the file by launching a viewer executable by name; a
        /// failed launch is ignored.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as GridView;
            if (view != null)
            {
                view.ExportToPdf("SubeTransfer.pdf");
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "AcroRd32.exe";
                process.StartInfo.Arguments = "SubeTransfer.pdf";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF export, with an XLS file and a spreadsheet executable.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as GridView;
            if (view != null)
            {
                view.ExportToXls("SubeTransfer.xls");
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "Excel.exe";
                process.StartInfo.Arguments = "SubeTransfer.xls";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }
            }

        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both restores read the registry copies whose keys end in "_orj". The keys include
            // the program name, the company and, in order mode, "Siparis", so each mode resets to
            // its own layout. The layout-control key adds "Layout" before the suffix.
            layoutControl1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis == true ? "Siparis" : "") + @"Layout_orj");
            gridSubeTransferView.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis == true ? "Siparis" : "") + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the column customisation dialog for the grid as a modal window.
            XtraGridCustomuzation f = new XtraGridCustomuzation(gridSubeTransferView);
            f.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.InitialDirectory = Application.StartupPath;
            SaveFileDialog.Filter = "XML File|*.xml";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Saves the grid's full layout to the chosen XML file;
                // geriYükleToolStripMenuItem_Click reads such a file back.
                gridSubeTransferView.SaveLayoutToXml(SaveFileDialog.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.InitialDirectory = Application.StartupPath;
            OpenFileDialog.Filter = "XML File|*.xml";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridSubeTransferView.RestoreLayoutFromXml(OpenFileDialog.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }
        /// <summary>
        /// Copies the first selected row's target branch and product display text to the scale
        /// window's labels, or clears them. This runs only in touch mode, while the scale window
        /// exists, is marked shown and is not disposed.
        /// </summary>
        private void teraziYenile()
        {
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            if (GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown)
            {
                if (!GlobalDegiskenler.beldenoTerazi.IsDisposed)
                {
                    int[] selRows = gridSubeTransferView.GetSelectedRows();
                    // An empty selection is replaced by {-1} so that the single negative check
                    // below clears both labels.
                    if (selRows.Length == 0)
                        selRows = new int[] { -1 };

                    if (selRows[0] < 0)
                    {
                        GlobalDegiskenler.beldenoTerazi.lblBayi.Text = "";
                        GlobalDegiskenler.beldenoTerazi.lblUrun.Text = "";
                    }
                    else
                    {
                        string bayi = gridSubeTransferView.GetRowCellValue(selRows[0], gridSubeTransferView.Columns["hedefSube"]).ToString();
                        GridColumn urunMalzemeId = gridSubeTransferView.Columns["urunMalzemeID"];
                        // The display text is used rather than the stored ID, so the label shows
                        // what the lookup column shows.
                        string urun = gridSubeTransferView.GetRowCellDisplayText(selRows[0], urunMalzemeId).ToString();

                        GlobalDegiskenler.beldenoTerazi.lblBayi.Text = bayi;
                        GlobalDegiskenler.beldenoTerazi.lblUrun.Text = urun;
                    }
                }
            }
        }

        /// <summary>
        /// In touch mode, a click refreshes the scale labels while the scale window is shown.
        /// Otherwise, with checkButton3 on, it opens the numeric keypad for the focused quantity
        /// cell.
        /// </summary>
        private void gridSubeTrnControl_Click(object sender, EventArgs e)
        {
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            if (GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown)
            {
                teraziYenile();
            }
            else
            {
                if (!checkButton3.Checked) return;
                if (!(frSubeTransferBindingSource.Count > 0)) return;
                if (frSubeTransferBindingSource.CurrencyManager.Current == null) return;
                // Keypad entry is limited to miktar, and to siparisMiktari2Birim only in order
                // mode.
                if (gridSubeTransferView.FocusedColumn.FieldName != "miktar")
                {
                    if (gridSubeTransferView.FocusedColumn.FieldName != "siparisMiktari2Birim")
                    {
                        return;
                    }
                    else
                    {
                        if (!_siparis) return;
                    }
                }
                // Editable columns are skipped, because there the normal editor takes the input
                // and ShowingEditor applies the flags.
                if (gridSubeTransferView.FocusedColumn.OptionsColumn.AllowEdit) return;

                DataRowView drv = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;
                if (Convert.ToBoolean(drv["kabulOnay"].DBValue(false)))
                    if (!GlobalDegiskenler.SubeTransferOtomatikOnay)
                        return;

                if (Convert.ToBoolean(drv["yazdirildi"].DBValue(false)))
                    if (!Yetkilendirme.YetkiSor(228, YetkiTipi.Okuma, false))
                        return;
                // The keypad opens with the current value rounded to 2 decimals and the app's
                // decimal separator. A result that does not parse as decimal leaves the cell
                // unchanged.
                string r = Numerik_Klavye.Goster(gridSubeTransferView.FocusedColumn.Caption + " :", drv[gridSubeTransferView.FocusedColumn.FieldName].Yuvarla(2), false, 0.9, Resources.truck, Genel.DecimalChar.ToString());
                decimal d;
                if (decimal.TryParse(r, out d))
                {
                    // Setting the cell raises CellValueChanged, so the conversion and the
                    // yazdirildi reset run as for a typed edit.
                    gridSubeTransferView.SetRowCellValue(gridSubeTransferView.FocusedRowHandle, gridSubeTransferView.FocusedColumn, d);
                }
            }
        }

        private void gridSubeTrnControl_ProcessGridKey(object sender, KeyEventArgs e)
        {

            // While an editor is open, Delete belongs to the editor and no rows are deleted.
            if (e.KeyCode == Keys.Delete)
            {
                if (gridSubeTransferView.IsEditing) return;
                iptal();
            }

        }

        /// <summary>
        /// Deletes the selected rows. Unprinted rows need no permission, while any printed row
        /// needs permission 228. In both cases every row must have kabulOnay False unless automatic
        /// approval is on.
        /// </summary>
        private void iptal()
        {
            int[] selRows = gridSubeTransferView.GetSelectedRows();
            if (selRows.Length == 0) return;
            // Only the first handle is tested here; tumuFalse skips any other negative handles.
            if (selRows[0] < 0) return;
            try
            {
                // Every selected row is checked, since DeleteSelectedRows removes every
                // selected row.
                if (tumuFalse(selRows, "yazdirildi"))
                {
                    if (GlobalDegiskenler.SubeTransferOtomatikOnay || tumuFalse(selRows, "kabulOnay"))
                    {
                        gridSubeTransferView.DeleteSelectedRows();
                        try
                        {
                            // The order matters: Validate commits a pending editor value and
                            // EndEdit commits the binding source, so the adapter's Update writes
                            // the deletions together with any last edit.
                            Validate();
                            frSubeTransferBindingSource.EndEdit();
                            frSubeTransferTableAdapter.Update(fKMSubeTransfer.frSubeTransfer);
                        }
                        catch (Exception)
                        {
                            MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                        }
                    }
                    else
                    {
                        MesajKutusu.Goster("Karşı Şube Tarafından İşlem Onaylanmış, Kayıt Silinemez ", "Dikkat");
                    }
                }
                else
                {
                    // This call uses the two-argument overload, while the editing guards pass
                    // false as a third argument.
                    if (Yetkilendirme.YetkiSor(228, YetkiTipi.Okuma))
                    {
                        if (GlobalDegiskenler.SubeTransferOtomatikOnay || tumuFalse(selRows, "kabulOnay"))
                        {

                            gridSubeTransferView.DeleteSelectedRows();
                            try
                            {
                                Validate();
                                frSubeTransferBindingSource.EndEdit();
                                frSubeTransferTableAdapter.Update(fKMSubeTransfer.frSubeTransfer);
                            }
                            catch (Exception)
                            {
                                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                            }
                        }
                        else
                        {
                            MesajKutusu.Goster("Karşı Şube Tarafından İşlem Onaylanmış, Kayıt Silinemez ", "Dikkat");
                        }
                    }
                    else
                    {
                        MesajKutusu.Goster("Yazdırılmış Kayıt Silinemez ", "Dikkat");
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Returns true only when every non-negative row's cell text is "False", the text
        /// bool.ToString gives. For example, values False and True give false. An empty array or
        /// one with only negative handles gives true. A DBNull cell has empty text and gives false.
        /// </summary>
        private bool tumuFalse(int[] rows, string alan)
        {
            foreach (int row in rows)
            {
                if (row < 0) continue;
                if (gridSubeTransferView.GetRowCellValue(row, gridSubeTransferView.Columns[alan]).ToString() != "False")
                    return false;
            }
            return true;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Prints the transfer document for the chosen date, target branch, service number and
            // order mode.
            FaturaGoster.SubeTransferYazdir(dateTimePicker1.Value.Date, _hedefSube, _servisNo, false, _siparis, false);
        }


        private void simpleButton4_Click(object sender, EventArgs e)
        {
            string h = comboBoxEdit1.EditValue.ToString();
            string u = "";

            int[] selRows = gridSubeTransferView.GetSelectedRows();
            if (selRows.Length != 0)
            {
                u = gridSubeTransferView.GetRowCellDisplayText(selRows[0], gridSubeTransferView.Columns["urunMalzemeID"]).ToString();
            }

            // isShown is set before the window is shown, so teraziYenile and the grid click both
            // treat the scale window as active.
            GlobalDegiskenler.beldenoTerazi.isShown = true;
            GlobalDegiskenler.beldenoTerazi.Show();
            teraziYenile();

        }



        /// <summary>
        /// Writes a weighed value into the current row's miktar. EndEdit commits the row before the
        /// row-updated handler is called directly with null arguments.
        /// </summary>
        public void beldenoTerazi_OnTartim(object sender, TartimEventArgs e)
        {
            if (!(frSubeTransferBindingSource.Count > 0)) return;
            if (frSubeTransferBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;

            // Printed rows are never overwritten by the scale; unlike keypad entry, there is no
            // permission path here.
            if (Convert.ToBoolean(drv["yazdirildi"].DBValue(false))) return;

            drv["miktar"] = e.Tartilan;
            drv.EndEdit();
            gridSubeTransferView_RowUpdated(null, null);
        }

        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Outside touch mode _hedefSube is not updated here, so the connection check and the
            // reload use its existing value.
            if (GlobalDegiskenler.SubeTransferDokunmatik)
                _hedefSube = comboBoxEdit1.EditValue.ToString();



            if (GlobalDegiskenler.DisaridakiSubelerAninda)
            {
                comboBoxEdit1.Properties.Appearance.BackColor = Color.White;
                comboBoxEdit1.Properties.Appearance.ForeColor = Color.Black;
                ClassSqlSrvBaglan vt = new ClassSqlSrvBaglan("");

                // The combo turns green when the branch connection opens and red with white text
                // when it fails. If SubeBagla returns false, the reset white colours stay.
                if (SubeBagla(_hedefSube, ref vt))
                {
                    if (vt.Open())
                    {
                        comboBoxEdit1.Properties.Appearance.BackColor = Color.LightGreen;
                        comboBoxEdit1.Properties.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        comboBoxEdit1.Properties.Appearance.BackColor = Color.Red;
                        comboBoxEdit1.Properties.Appearance.ForeColor = Color.White;
                    }

                }

            }

            yenile();
        }

        private void textEdit1_Click(object sender, EventArgs e)
        {
            // The keypad shows no picture and writes its result straight into textEdit1.
            textEdit1.Text = Numerik_Klavye.Goster("Miktar girin:", textEdit1.Text, false, .9, Fonksiyonlar.ByteToResim(Fonksiyonlar.ResimYok), Genel.DecimalChar.ToString());
        }

        private void comboBoxEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to service 0 before the reload.
            _servisNo = Convert.ToInt32(comboBoxEdit2.EditValue);
            yenile();
        }

        /// <summary>
        /// In touch mode, while no grid editor is open, the first digit typed moves focus to
        /// textEdit2, is appended there with the caret at the end, and sets focused. This handler
        /// never clears focused. Enter triggers barkod_oku whatever the focus state.
        /// </summary>
        private void frmSubeTransfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textEdit1.IsDisposed) return;
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            if (gridSubeTransferView.IsEditing) return;
            if (!focused)
            {
                if (char.IsDigit(e.KeyChar))
                {
                    textEdit2.Focus();
                    focused = true;
                    textEdit2.Text += e.KeyChar.ToString();
                    textEdit2.SelectionStart = textEdit2.Text.Length;
                }
            }

            if (e.KeyChar == '\r')
            {
                barkod_oku();
            }
        }
    }
}
