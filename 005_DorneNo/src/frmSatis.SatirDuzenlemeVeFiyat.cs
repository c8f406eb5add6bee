/*
 * Handles edits in the sales/shipment grid of this form, plus its printing, export and layout
 * commands. When a price, VAT flag or quantity cell changes, the row's VAT, total and return
 * amounts are recalculated, and the dealer's period debt and credit balances are adjusted by
 * removing the old amount and adding the new one. CellValueChanging records the old value and old
 * collection amount in shared fields, and CellValueChanged then uses them, so the two events must
 * fire in that order. Other handlers spread route order to all rows of a dealer and to the
 * database, draw report headers, export the grid, and open related forms.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using IxriRio;
using System.IO;
using DevExpress.XtraPrinting;
using IxriRio.Ciro;

namespace DorneNo
{
    public partial class frmSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs after a cell is committed. It writes a log entry, then takes one or more branches
        /// by column name: price recalculation with balance updates, collection balance update,
        /// route-order propagation, or waybill series fill. It ends by calling the row-updated
        /// handler once.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Consolidated views are read-only aggregates, so edits there change nothing.
            if (_konsolide || _servisKonsolide) return;

            // Both handlers are detached because the SetRowCellValue calls below would otherwise
            // re-enter this method recursively and fire RowUpdated for each write. The finally
            // block reattaches them even if a conversion or database call throws.
            gridSatis.CellValueChanged -= new CellValueChangedEventHandler(gridView1_CellValueChanged);
            gridSatis.RowUpdated -= new RowObjectEventHandler(gridView1_RowUpdated);
            try
            {

            //İşlem log kaydına aktarılır
            Log.LogYaz(IslemTipi.UPDATE, "Sevkiyat", gridSatis.GetRowCellValue(e.RowHandle, "Servis_ID").ToString(), e.Column.FieldName, oldval.ToString(), e.Value.ToString());

            // Net unit price without VAT, used for the sales total and both return totals.
            decimal yeniFiyat = 0;

            // Only price or VAT-flag edits offer to copy the new values onto the dealer's purchase
            // card. Answering No changes only this row.
            if (e.Column.FieldName == "ondalikFiyati" || e.Column.FieldName == "kdvDurumu")
            {
                if (SolviRo.MesajKutusu.Goster("Bayı alış fiyatı ve kdv durumu kartta değiştirilsin mi?", "DİKKAT", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    bayiAlisFiyatDegistir(sender, e);
                }
            }

            // Recalculation runs only when the edited column is one of the five pricing inputs and
            // its new text is not empty.
            if (e.Column.FieldName == "satisMiktari" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["satisMiktari"]).ToString() != "" || e.Column.FieldName == "iadeMiktari" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["iadeMiktari"]).ToString() != "" || e.Column.FieldName == "bayatIadeMiktari" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["bayatIadeMiktari"]).ToString() != "" || e.Column.FieldName == "ondalikFiyati" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["ondalikFiyati"]).ToString() != "" || e.Column.FieldName == "kdvDurumu" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["kdvDurumu"]).ToString() != "")
            {
                // A "True" VAT flag means the entered price includes VAT, so it is converted to a
                // net price with the row's rate before any totals are computed.
                if (gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["kdvDurumu"]).ToString() == "True")
                {
                    yeniFiyat = Convert.ToDecimal(kdvHesabı.kdvDahilToHaric(Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["ondalikFiyati"])), (Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["kdvOrani"])))));
                }
                else
                {
                    yeniFiyat = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["ondalikFiyati"]));
                }

                // int.Parse throws if the rate cell holds non-integer text such as "8.5". The
                // parsed value is kept in a field shared with other parts of the form.
                _kdvOrani = int.Parse(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["kdvOrani"]).ToString());
                decimal eskiSatisMiktari = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["satisMiktari"]));
                // The old total must be read here, before it is overwritten below, because it is
                // the amount removed from the dealer's debt.
                _eskiToplamTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamTutar"]), 0));

                // Example: net price 10, rate 8, quantity 5 gives VAT 10*8/100*5 = 4, and the
                // total on the next step is 5*10 + 4 = 54.
                decimal kdvTutari = ((yeniFiyat * _kdvOrani) / 100) * eskiSatisMiktari;
                gridSatis.SetRowCellValue(e.RowHandle, gridSatis.Columns["kdvTutari"], kdvTutari);

                decimal toplamTutar = eskiSatisMiktari * yeniFiyat + kdvTutari;
                gridSatis.SetRowCellValue(e.RowHandle, gridSatis.Columns["toplamTutar"], toplamTutar);

                // The balance is reversed and then reapplied: first the old row total is
                // subtracted from the dealer's debt for the working year and month.
                clsBakiye.BorcDonemTutarEksilt("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _eskiToplamTutar);
                _yeniToplamTutar = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamTutar"]));
                // A zero new total is not added back, so the row contributes no debt.
                if (_yeniToplamTutar != 0)
                    clsBakiye.BorcDonemTutarArttir("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _yeniToplamTutar);

                decimal eskiIadeMiktari = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["iadeMiktari"]));

                // Old return amount starts with the normal return total, and the stale-goods
                // return total is added to it below, so one combined value is reversed from the
                // credit side.
                _eskiIadeTutar = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamIadeTutari"]));

                // Returns are priced with the same net price and rate as sales. With price 10,
                // rate 8 and 2 returned, the VAT is 1.6 and the total is 21.6.
                decimal kdvTutari1 = ((yeniFiyat * _kdvOrani) / 100) * eskiIadeMiktari;
                decimal toplamTutar1 = eskiIadeMiktari * yeniFiyat + kdvTutari1;
                gridSatis.SetRowCellValue(e.RowHandle, gridSatis.Columns["toplamIadeTutari"], toplamTutar1);

                decimal eskiBayatIadeMiktari = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["bayatIadeMiktari"]));
                _eskiIadeTutar = _eskiIadeTutar + Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamBayatIadeTutari"]));

                decimal kdvTutari2 = ((yeniFiyat * _kdvOrani) / 100) * eskiBayatIadeMiktari;
                decimal toplamTutar2 = eskiBayatIadeMiktari * yeniFiyat + kdvTutari2;
                gridSatis.SetRowCellValue(e.RowHandle, gridSatis.Columns["toplamBayatIadeTutari"], toplamTutar2);

                // Removes the combined old return amount from the dealer's period credit before
                // the combined new amount is added.
                clsBakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _eskiIadeTutar);

                // Both new return totals are summed, so the credit side gains exactly what was
                // just written into the two return cells.
                _yeniIadeTutar = Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamIadeTutari"]), 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["toplamBayatIadeTutari"]), 0));
                clsBakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _yeniIadeTutar);
            }
            // The old collection captured in CellValueChanging is removed from the dealer's credit
            // and replaced by the new value. If the changing event did not run for this edit, a
            // stale field value would be subtracted instead.
            if (e.Column.FieldName == "tahsilatTutari" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["tahsilatTutari"]).ToString() != "")
            {
                clsBakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _eskiTahsilat);
                _yeniTahsilat = Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["tahsilatTutari"]));
                clsBakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"])), _calismaYili, _calismaAyi, _yeniTahsilat);
            }

            if (e.Column.FieldName == "servisSira")
            {
                // The new route order applies to the dealer, not just to this row.
                int siraNo = Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["servisSira"]));
                int frBayiNo = Convert.ToInt32(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]));

                // Every grid row with the same dealer number gets the same order, so the dealer's
                // rows stay together in any sort by this column.
                for (int i = 0; i < gridSatis.RowCount; i++)
                {
                    if (frBayiNo == Convert.ToInt32(gridSatis.GetRowCellValue(i, gridSatis.Columns["frBayiNo"])))
                    {
                        gridSatis.SetRowCellValue(i, gridSatis.Columns["servisSira"], siraNo);
                        gridSatis.UpdateCurrentRow();
                    }
                }
                // Two statements run in one batch. The first stores the order on the dealer's
                // master record. The second stores it on every shipment of that dealer whose
                // service date, normalised by the database date functions, is on or after the
                // form's service date. Earlier shipments keep their old order.
                Genel.baglanti.Kaydet("UPDATE frBayiFirinFabrika SET servisSira = " + siraNo.ToString() + " WHERE ID = " + frBayiNo.ToString() + " UPDATE frSevkiyat SET servisSira = " + siraNo.ToString() + " WHERE" +
                "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) >= @tarih AND" +
                "    frBayiNo = " + frBayiNo.ToString(), new SqlParameter[] { 
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime,Fonksiyonlar.shorttrh(_servisTarihi.ToString()),0)
                }, false);
            }

            if (e.Column.FieldName == "irsaliyeSiraNo")
            {
                object irsaliyeNo = gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["irsaliyeSiraNo"]);
                // An empty series is filled from the nearest row at or above this one that has a
                // series. The search stops at the first match, and if no row has one the cell
                // stays empty.
                if (gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["irsaliyeSeriNo"]).ToString() == "")
                {
                    for (int i = e.RowHandle; i >= 0; i--)
                    {
                        if (gridSatis.GetRowCellValue(i, gridSatis.Columns["irsaliyeSeriNo"]).ToString() != "")
                        {
                            gridSatis.SetRowCellValue(e.RowHandle, gridSatis.Columns["irsaliyeSeriNo"], gridSatis.GetRowCellValue(i, gridSatis.Columns["irsaliyeSeriNo"]));
                            break;
                        }
                    }
                }
            }

            // The RowUpdated handler is detached at this point, so it is invoked directly, once,
            // with null arguments after all cell writes are done.
            gridView1_RowUpdated(null, null);
            }
            finally
            {
            //Eski haline getirilir
            gridSatis.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            gridSatis.RowUpdated += new RowObjectEventHandler(gridView1_RowUpdated);
            }
        }

        /// <summary>
        /// Runs before the new value is committed, so the cell still holds the old value, which the
        /// change handler later logs and uses.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (_konsolide || _servisKonsolide) return;

            // Negative handles, such as group or new-item rows, hold no data row and are skipped.
            if (e.RowHandle > -1)
            {
                oldval = gridSatis.GetRowCellValue(e.RowHandle, e.Column);

                if (e.Column.FieldName == "tahsilatTutari")
                {
                    // A null collection cell is taken as 0, so the first collection entry on a row
                    // removes nothing from the credit.
                    _eskiTahsilat = Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["tahsilatTutari"]), 0));
                }

            }

        }


        private void rpsBtnIRS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            suik(true);
        }

        /// <summary>
        /// Draws the report title centered across the full page width in a 50-unit band.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string text = "Günlük Sevkiyat Raporu";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// Prints the current distribution unit left-aligned in the margin header of each page.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string text = "Dağitim Birimi :" + _dagitimBirimi.ToString();
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// Toggles quick price editing. The price and VAT-flag columns become editable and
        /// focusable only while the mode is on, and the button caption shows the action that the
        /// next click will take.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_hizliFiyatDegistir)
            {
                colondalikFiyati.OptionsColumn.AllowEdit = true;
                colondalikFiyati.OptionsColumn.AllowFocus = true;
                colkdvDurumu.OptionsColumn.AllowEdit = true;
                colkdvDurumu.OptionsColumn.AllowFocus = true;
                barhizliFiyat.Caption = "Hızlı Fiyat Değişikliğini Kapat";
                _hizliFiyatDegistir = true;
            }
            else
            {
                colondalikFiyati.OptionsColumn.AllowEdit = false;
                colondalikFiyati.OptionsColumn.AllowFocus = false;
                colkdvDurumu.OptionsColumn.AllowEdit = false;
                colkdvDurumu.OptionsColumn.AllowFocus = false;
                barhizliFiyat.Caption = "Hızlı Fiyat Değişikliği";
                _hizliFiyatDegistir = false;
            }
        }
        /// <summary>
        /// Writes the row's new purchase price and VAT flag onto the dealer's purchase record for
        /// that product. The sender must be a GridView whose focused row carries the dealer,
        /// product, price and VAT columns, otherwise the cast or the conversions throw.
        /// </summary>
        public static void bayiAlisFiyatDegistir(object sender, CellValueChangedEventArgs e)
        {

            GridView gridSatis = (GridView)sender;

            SqlParameter[] sqlpMevcut = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@bayiID",SqlDbType.BigInt,Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString()),0),
                    Genel.baglanti.SetParameter("@urunIDFK",SqlDbType.BigInt,Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["urunNO"]).ToString()),0),
                };
            // Reads the current retail price from the dealer's purchase record. ISNULL turns a
            // null column into 0, and the value is written back unchanged.
            decimal urunPerakendeFiyat = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(urunPerakendeFiyat, 0) FROM frBayiAlis WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK", sqlpMevcut, false));


            // The stored margin is the retail price minus the new purchase price. With retail 12
            // and price 10 the margin is 2, and a price above retail gives a negative margin.
            SqlParameter[] sqlp = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@urunPerakendeFiyat",SqlDbType.Decimal,urunPerakendeFiyat, 0),
                    Genel.baglanti.SetParameter("@alisFiyati",SqlDbType.Decimal,Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["ondalikFiyati"]).ToString()),0),
                    Genel.baglanti.SetParameter("@kdvDurumu",SqlDbType.Decimal,Convert.ToBoolean(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["kdvDurumu"]).ToString()),0),
                    Genel.baglanti.SetParameter("@ondalik",SqlDbType.Decimal,urunPerakendeFiyat - Convert.ToDecimal(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["ondalikFiyati"]).ToString()),0),
                    Genel.baglanti.SetParameter("@bayiID",SqlDbType.BigInt,Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString()),0),
                    Genel.baglanti.SetParameter("@urunIDFK",SqlDbType.BigInt,Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["urunNO"]).ToString()),0),
                };

            // Both the bayiID and urunIDFK conditions must match, so the update changes only that
            // dealer's record for that product. If no such record exists, nothing is written.
            Genel.baglanti.Kaydet("UPDATE frBayiAlis SET " +
                                      "   urunPerakendeFiyat = @urunPerakendeFiyat," +
                                      "    alisFiyati = @alisFiyati," +
                                      "    ondalik = @ondalik," +
                                      "    kdvDahil = @kdvDurumu " +
                                      "WHERE " +
                                      "bayiID = @bayiID AND " +
                                      "urunIDFK = @urunIDFK", sqlp, false);

        }

        private void barButtonItem1_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the previous-day sales form for the focused row's distribution unit and
            // dealer. It is non-modal, so this grid is not refreshed when it closes.
            int satir = gridSatis.FocusedRowHandle;
            DorneNo.SatisSevkiyatTransfer.frmDunkuSatis frm = new SatisSevkiyatTransfer.frmDunkuSatis(long.Parse(gridSatis.GetRowCellValue(satir, gridSatis.Columns["dagitimBirimiId"]).ToString()), long.Parse(gridSatis.GetRowCellValue(satir, gridSatis.Columns["frBayiNo"]).ToString()));
            frm.Show();
        }

        private void barSatis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int satir = gridSatis.FocusedRowHandle;
            // The tezgah-bayi sales form is shown modally with the global transaction date, the
            // focused row's distribution unit and the current service number. girisEkrani then
            // runs once the user closes it.
            DorneNo.SatisSevkiyatTransfer.frmTezgahBayiSatis frm = new SatisSevkiyatTransfer.frmTezgahBayiSatis(false, GlobalDegiskenler.islemTarihi, 0, int.Parse(gridSatis.GetRowCellValue(satir, gridSatis.Columns["dagitimBirimiId"]).ToString()), int.Parse(_servisNo.ToString()));
            frm.ShowDialog();
            girisEkrani();
        }

        /// <summary>
        /// Cells are never merged across different dealer names. When the names match, the grid's
        /// default merge rules decide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void gridSatis_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (gridSatis.GetRowCellValue(e.RowHandle1, "frBayiAdi").ToString() != gridSatis.GetRowCellValue(e.RowHandle2, "frBayiAdi").ToString())
            {
                e.Merge = false;
                e.Handled = true;
            }
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;

            if (view != null)
            {
                // The file name has no folder, so it is written to the process's current working
                // directory and overwritten on each export.
                view.ExportToPdf("GunlukSevkiyat.pdf");

                System.Diagnostics.Process print = new System.Diagnostics.Process();
                print.StartInfo.FileName = "AcroRd32.exe";
                print.StartInfo.Arguments = "GunlukSevkiyat.pdf";
                // Failure to start the viewer, for example when it is not installed, is ignored.
                // The exported file still remains.
                try
                {
                    print.Start();

                }
                catch (Exception) { }
            }

        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;

            if (view != null)
            {
                // The Excel export uses the same relative-path and overwrite rule as the PDF
                // export.
                view.ExportToXls("GunlukSevkiyat.xls");

                System.Diagnostics.Process print = new System.Diagnostics.Process();
                print.StartInfo.FileName = "Excel.exe";
                print.StartInfo.Arguments = "GunlukSevkiyat.xls";
                try
                {
                    print.Start();
                }
                catch (Exception)
                {
                }

            }

        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is rebuilt before the preview opens, so the preview reflects the grid's
            // current data and layout, with the header areas drawn by the handlers above.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();

        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the toolbar and grid from a registry key for the program, billing company
            // and form suffix. The "_orj" suffix selects the stored original layout rather than
            // the user's saved one.
            barManager1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis_orj");
            gridSatis.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens a modal editor that changes the grid's column and view settings in place.
            XtraGridCustomuzation frm = new XtraGridCustomuzation(gridSatis);
            frm.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Application.StartupPath;
            dlg.Filter = "XML File|*.xml";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Saves the full grid layout, including columns, sorting and filters, to an XML
                // file the user picks.
                gridSatis.SaveLayoutToXml(dlg.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Application.StartupPath;
            dlg.Filter = "XML File|*.xml";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Loads a full layout from XML. A file saved from a different grid may leave
                // columns that do not match.
                gridSatis.RestoreLayoutFromXml(dlg.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// The toolbar buttons reuse the menu handlers, and those handlers ignore their arguments,
        /// so null is passed.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the daily cash form modally. It receives nothing from the grid.
            frGunlukKasa frm = new frGunlukKasa();
            frm.ShowDialog();
        }

        private void gridSatis_DoubleClick(object sender, EventArgs e)
        {
            // Editing dealers is blocked in consolidated views, as cell editing is.
            if (_konsolide || _servisKonsolide) return;

            if (gridSatis.FocusedRowHandle > -1)
            {
                // The focused row's dealer number opens the dealer definition form in dealer type
                // 1 for that record.
                long bayiId = System.Convert.ToInt64(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, "frBayiNo"));
                frmBayiAdresNew frm = new frmBayiAdresNew();
                frm.BayiCinsi = 1;
                frm.Text = "Bayi Tanımlama Ekranı";
                frm.BayiID = bayiId;
                frm.ShowDialog();
            }
        }

    }
}
