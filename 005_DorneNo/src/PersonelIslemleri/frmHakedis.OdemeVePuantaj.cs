/*
 * Event handlers for a payroll form: they react to edits in the personnel grid, record a bulk
 * payout as cash-movement rows, save attendance rows and cash movements, step the date range by
 * pay period, and export or print the grids. Most handlers act on the current row of
 * frPersonelBindingSource, frPuantajBindingSource or frKasaHareketleriBindingSource. Many of them
 * use the period held in barEditItem1 (start) and barEditItem2 (end). After a change, most of them
 * call yenile() and/or hesapla(). The three print buttons and the header handler share
 * prnComponent, whose Component property decides which header is drawn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System.Drawing;
using DorneNo.LORSANORRaporlar;
using DorneNo.Tanimlamalar;

namespace DorneNo.PersonelIslemleri
{
    public partial class frmHakedis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any change to the period start reruns yenile().
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        /// <summary>
        /// A salary or salary-type edit writes the current person's frPersonel record and, on Yes,
        /// also rewrites that person's attendance rows for the whole period. An edit to the
        /// deduction or extra-earnings columns goes through HakedisGuncelle instead. Edits to any
        /// other column do nothing here.
        /// </summary>
        private void gridHakedis_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colmaas" || e.Column.Name == "colmaasTipiID")
            {
                if (frPersonelBindingSource.Count <= 0) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                // EndEdit commits the grid edit into the DataRow, so drv["maas"] and
                // drv["maasTipiID"] already hold the new values when the parameters are built.
                drv.EndEdit();
                DialogResult drl = MesajKutusu.Goster("Değişikliği bu çalışma döneminin tamamına uygulamak istiyormusunuz?", "Maaş değişimi",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel returns before any database write; the committed value stays in the bound
                // row and yenile() is not called.
                if (drl == DialogResult.Cancel) return;

                SqlParameter[] prm = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@perid", System.Data.SqlDbType.Int, drv["personel_ID"], 0),
                    Genel.baglanti.SetParameter("@maas", System.Data.SqlDbType.Decimal, drv["maas"], 0),
                    Genel.baglanti.SetParameter("@maasTipiID", System.Data.SqlDbType.Int, drv["maasTipiID"], 0)
                };
                // Both No and Yes reach this update, so the person's master record always takes
                // the new values unless the user pressed Cancel.
                Genel.baglanti.Kaydet("UPDATE frPersonel SET maas = @maas, maasTipiID = @maasTipiID WHERE personel_ID = @perid", prm, false);

                if (drl == DialogResult.Yes)
                {
                    DateTime tarih1 = new DateTime();
                    DateTime tarih2 = new DateTime();
                    tarih1 = Convert.ToDateTime(barEditItem1.EditValue);
                    tarih2 = Convert.ToDateTime(barEditItem2.EditValue);
                    // The time of day is dropped from both ends, so the range given to BETWEEN
                    // starts at midnight of each day. A start value of 14:30 becomes 00:00 of the
                    // same day.
                    tarih1 = new DateTime(tarih1.Year, tarih1.Month, tarih1.Day);
                    tarih2 = new DateTime(tarih2.Year, tarih2.Month, tarih2.Day);

                    SqlParameter[] prmPuantaj = new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@perid", System.Data.SqlDbType.Int, drv["personel_ID"], 0),
                        Genel.baglanti.SetParameter("@maas", System.Data.SqlDbType.Decimal, drv["maas"], 0),
                        Genel.baglanti.SetParameter("@maasTipiID", System.Data.SqlDbType.Int, drv["maasTipiID"], 0),
                        Genel.baglanti.SetParameter("@tarih1", System.Data.SqlDbType.DateTime, tarih1, 0),
                        Genel.baglanti.SetParameter("@tarih2", System.Data.SqlDbType.DateTime, tarih2, 0)
                    };

                    // Every attendance row of this person whose dbo.KISATARIH(tarih) lies in the
                    // range gets the new salary and type; BETWEEN includes both ends.
                    Genel.baglanti.Kaydet("UPDATE frPuantaj" +
                                                   "  SET    MAAS = @maas" +
                                                   "     , MAASTIPI = @maasTipiID" +
                                                   " WHERE" +
                                                   " personelID = @perid AND" +
                                                   " dbo.KISATARIH(tarih) BETWEEN @tarih1 AND @tarih2 ", prmPuantaj, false);

                    // Runs after the per-row update, with the same day-truncated range.
                    VTBAGLAN.PuantajUpdate(Genel.baglanti, tarih1, tarih2);
                }
                yenile();
                // A salary-type change stops after yenile(); only a change to the salary amount
                // goes on to hesapla().
                if (e.Column.Name == "colmaasTipiID") return;

                hesapla();

            }
            else if (e.Column.Name == "colasgariGecimIndirimi" || e.Column.Name == "colekKazanc")
            {
                if (frPersonelBindingSource.Count <= 0) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                drv.EndEdit();
                // The committed row and the period start from barEditItem1 are passed to
                // HakedisGuncelle, then yenile() runs.
                HakedisGuncelle(drv.Row, Convert.ToDateTime(barEditItem1.EditValue));
                yenile();
            }
            
        }

        /// <summary>
        /// Changing tabs reruns the focused-row handler with null sender and event arguments, so
        /// that handler has to work without them.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            gridHakedis_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Opens the payout panel. The odeme values of all personnel rows are summed, with DBNull
        /// counted as 0: rows of 1500, null and 250.5 give 1750.5. A total of 0 or less stops here
        /// with a warning. Otherwise the list and grid are locked, the total is shown and the
        /// payout date defaults to the period end.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            double toplam = 0;
            foreach (DataRowView drv in frPersonelBindingSource)
                toplam += Convert.ToDouble(drv["odeme"] == DBNull.Value ? (object)0 : drv["odeme"]);
            // Only the total is checked here; button1_Click filters again row by row and writes
            // only positive amounts.
            if (toplam <= 0)
            {
                MesajKutusu.Goster("Toplam ödeme tutarı 0 olamaz.", "DİKKAT!",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return;
            }
            // button2_Click undoes these three settings.
            panel1.Enabled = false;
            gridControl1.Enabled = false;
            panelControl1.Visible = true;
            label4.Text = Fonksiyonlar.Yuvarla(toplam, 2);
            dateTimePicker1.Value = Convert.ToDateTime(barEditItem2.EditValue);
            textBox1.Focus();
        }

        /// <summary>
        /// Writes one expense cash movement for each person with a positive odeme, using the
        /// panel's date, description and cash choice. It then zeroes every odeme cell, closes the
        /// panel and reloads.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Each part is zero-padded, so the stamp is always 14 digits (yyyyMMddHHmmss) and
                // string order matches time order. The month sits at positions 4–5, which the bank
                // balance call reads back with Substring(4, 2).
                string tarih = dateTimePicker1.Value.Year.ToString().PadLeft(4, '0') +
                                     dateTimePicker1.Value.Month.ToString().PadLeft(2, '0') +
                                     dateTimePicker1.Value.Day.ToString().PadLeft(2, '0') +
                                     dateTimePicker1.Value.Hour.ToString().PadLeft(2, '0') +
                                     dateTimePicker1.Value.Minute.ToString().PadLeft(2, '0') +
                                     dateTimePicker1.Value.Second.ToString().PadLeft(2, '0');
                string aciklama = textBox1.Text;
                // kasa keeps the radio choice; kasaTipi starts equal to it and is replaced only by
                // the bank's title when kasa is "Banka".
                string kasa = radioGroup1.EditValue.ToString();
                string kasaTipi = kasa;
                long id = 0;

                // For a bank payout the bank is picked from a dialog. If the dialog is closed
                // without OK, nothing is saved and the panel stays open.
                if (kasa == "Banka")
                {

                    // The picked bank's title comes from Unvan and its id from Tag; id stays 0 for
                    // any non-bank payout.
                    frmBayiList frm = new frmBayiList(6);
                    frm.ShowDialog();
                    if (frm.DialogResult.Equals(DialogResult.OK))
                    {
                        kasaTipi = frm.Unvan;
                        id = Convert.ToInt64(frm.Tag);

                    }
                    else
                    {
                        frm.Dispose();
                        return;
                    }
                    frm.Dispose();
                }
                // The loop writes one row at a time. If an exception occurs midway, the inserts
                // already made stay saved, and the odeme cells of rows already passed stay zeroed.
                foreach (DataRowView drv in frPersonelBindingSource)
                {

                    // DBValue is given 0 or an empty string as the fallback for missing cells, so
                    // a null odeme or id does not reach Convert.
                    decimal odeme = Convert.ToDecimal(Fonksiyonlar.DBValue(drv["odeme"], 0));
                    long perid = Convert.ToInt64(Fonksiyonlar.DBValue(drv["personel_ID"], 0));
                    string adisoyadi = Fonksiyonlar.DBValue(drv["adi"], "").ToString().Trim() + " " +
                                              Fonksiyonlar.DBValue(drv["soyadi"], "").ToString().Trim();

                    // Rows without a positive amount or without a person id are skipped, but their
                    // odeme is still set to 0 below.
                    if (odeme > 0 && perid > 0)
                    {
                        // The parameter names are crossed relative to the variables: @kasa carries
                        // kasaTipi and @kasaTipi carries kasa. Renaming either side changes what
                        // lands in khKasa and khKasaTipi.
                        SqlParameter[] prm = new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@tarih", System.Data.SqlDbType.VarChar, tarih, 0),
                            Genel.baglanti.SetParameter("@perid", System.Data.SqlDbType.Int, perid, 0),
                            Genel.baglanti.SetParameter("@perad", System.Data.SqlDbType.VarChar, adisoyadi, 0),
                            Genel.baglanti.SetParameter("@tutar", System.Data.SqlDbType.Decimal, odeme, 0),
                            Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, aciklama, 0),
                            Genel.baglanti.SetParameter("@sube", System.Data.SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglanti.SetParameter("@kasa", System.Data.SqlDbType.VarChar, kasaTipi, 0),
                            Genel.baglanti.SetParameter("@kasaTipi", System.Data.SqlDbType.VarChar, kasa, 0)
                        };

                        // For a bank payout khKasa holds the bank's title and khKasaTipi "Banka",
                        // as the bank statements read them; otherwise both hold "Günlük Kasa".

                        Genel.baglanti.Kaydet("INSERT INTO frKasaHareketleri" +
                                                                "(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiId, " +
                                                                "khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama,khSubeKodu) VALUES( " +
                                                                "@tarih, @kasa, @kasaTipi, 'Nakit', 'Personel', @perid, @perad, 'Gider', @tutar , @aciklama , @sube)", prm, false);

                        if (kasa == "Banka")
                        {
                            clsBakiyeIslemleriZT b = new clsBakiyeIslemleriZT();
                            // The bank's balance for the period is raised by this person's amount.
                            // The year comes from Genel.calismaYili and the month from the stamp,
                            // so a payout dated in month 7 passes "07".
                            b.AlacakDonemTutarArttir("Banka", id, Genel.calismaYili, tarih.Substring(4, 2), odeme);
                        }
                    }
                    // Zeroing the cell in the loop keeps the same amounts from being paid again if
                    // the panel is reopened.
                    drv["odeme"] = 0;

                }
                MesajKutusu.Goster("İşlem başarı ile sonuçlandı!..", 
                    "TAMAM", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + x.Message, 
                    "DİKKAT!", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Hand);
                // Returning here skips button2_Click and yenile(), so the panel stays open with
                // its description and total.
                return;
            }
            // Reached only after a full successful pass: the panel closes and the data is
            // reloaded.
            button2_Click(null, null);
            yenile();
        }

        /// <summary>
        /// Closes the payout panel without saving, clearing the description and total and unlocking
        /// the list and grid; button1_Click also calls it after a successful save.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            label4.Text = "";
            panelControl1.Visible = false;
            panel1.Enabled = true;
            gridControl1.Enabled = true;
        }


        #region gridView1 Events

        /// <summary>
        /// After an attendance row is edited, the entry time is moved onto the row's own day and
        /// the row is saved. PUANTAJ_HESAPLA then runs for that row id, the screen is refreshed and
        /// the focused cell is restored. The row comes from the binding source's current item, not
        /// from e.Row.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

            if (frPuantajBindingSource.Count <= 0) return;
            if (frPuantajBindingSource.CurrencyManager.Current == null) return;
            DataRow row = ((DataRowView)frPuantajBindingSource.CurrencyManager.Current).Row;
            int rowHandle = e.RowHandle;
            GridColumn col = gridView1.FocusedColumn;
            DateTime tarih = DateTime.Now;
            DateTime giris = DateTime.Now;
            DateTime cikis = DateTime.Now;
            tarih = Convert.ToDateTime(Fonksiyonlar.DBValue(row["tarih"], new DateTime(1900, 1, 1)));
            giris = Convert.ToDateTime(Fonksiyonlar.DBValue(row["giris"], new DateTime(1900, 1, 1)));
            cikis = Convert.ToDateTime(Fonksiyonlar.DBValue(row["cikis"], new DateTime(1900, 1, 1)));
            // The time is rebuilt whenever giris differs from tarih at all. The result keeps
            // giris's time of day on tarih's date. A null giris falls back to 1900-01-01 00:00 and
            // so becomes midnight of the row's day, which is then written back into the row.
            if ((giris - tarih).TotalDays != 0)
            {
                giris = new DateTime(tarih.Year,tarih.Month,tarih.Day, giris.Hour, giris.Minute, giris.Second);
            }
            row["giris"] = giris;
            row.EndEdit();
            // The adapter saves the row before the stored procedure runs, so the procedure works
            // on the edited values.
            frPuantajTableAdapter.Update(row);
            SqlParameter[] prm = new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@id", System.Data.SqlDbType.Int, row["ID"], 0)
            };
            Genel.baglanti.Kaydet("EXEC PUANTAJ_HESAPLA @id", prm, false);
            gridHakedis_FocusedRowChanged(null, null);
            // The row handle and column are captured before the refresh and put back afterwards,
            // so editing continues in the same cell.
            gridView1.FocusedRowHandle = rowHandle;
            gridView1.FocusedColumn = col;
        }

        #endregion

        /// <summary>
        /// Commits pending edits and saves every change in the cash-movement table through the
        /// adapter. Any failure shows a generic message. hesapla() runs whether or not the save
        /// succeeded.
        /// </summary>
        private void gridView2_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                this.Validate();
                frKasaHareketleriBindingSource.EndEdit();
                frKasaHareketleriTableAdapter.Update(lorsaNorPersonel.frKasaHareketleri);
            }
            catch (Exception x)
            {
                x.ToString();
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
            hesapla();
        }

        /// <summary>
        /// Fills a new cash-movement row with defaults: daily cash, cash payment, expense, source
        /// "Personnel" with the current person's id and name, and the period start as a 14-digit
        /// stamp. If no person or no current cash row exists, the new row is left empty.
        /// </summary>
        private void gridView2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (frPersonelBindingSource.Count <= 0) return;
            if (frPersonelBindingSource.CurrencyManager.Current == null) return;
            DataRowView drvPersonel = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;

            // The new row is reached as the binding source's current item, so this relies on the
            // grid making it current before this event.
            if (frKasaHareketleriBindingSource.Count <= 0) return;
            if (frKasaHareketleriBindingSource.CurrencyManager.Current == null) return;
            DataRowView drvKasa = (DataRowView)frKasaHareketleriBindingSource.CurrencyManager.Current;

            DateTime secili = Convert.ToDateTime(barEditItem1.EditValue);
            string tarih = secili.Year.ToString().PadLeft(4, '0') +
                                 secili.Month.ToString().PadLeft(2, '0') +
                                 secili.Day.ToString().PadLeft(2, '0') +
                                 secili.Hour.ToString().PadLeft(2, '0') +
                                 secili.Minute.ToString().PadLeft(2, '0') +
                                 secili.Second.ToString().PadLeft(2, '0');

            drvKasa["khIslemTarihi"] = tarih;
            drvKasa["khKasa"] = "Günlük Kasa";
            drvKasa["khKasaTipi"] = "Günlük Kasa";
            drvKasa["khIslemTipi"] = "Nakit";
            drvKasa["khIslemKaynagiTipi"] = "Personel";
            drvKasa["khIslemKaynagiId"] = Convert.ToInt32(drvPersonel["personel_ID"]);
            drvKasa["khIslemKaynagiText"] = drvPersonel["adi"].ToString() + " " + drvPersonel["soyadi"].ToString();
            drvKasa["khIslemTuru"] = "Gider";
            // An amount of 0 fails gridView2_ValidateRow until the user types a positive value.
            drvKasa["khIslemTutari"] = 0;
            drvKasa["khAciklama"] = "";
            drvKasa["khSubeKodu"] = Genel.SubeKodu;
            drvKasa["islendi"] = "";

            
        }

        /// <summary>
        /// When the date column is edited, its DateTime is copied into the khIslemTarihi string in
        /// the same 14-digit form. Validation and the receipt both read that string, not the
        /// DateTime column.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (frKasaHareketleriBindingSource.Count <= 0) return;
            if (frKasaHareketleriBindingSource.CurrencyManager.Current == null) return;
            DataRowView drvKasa = (DataRowView)frKasaHareketleriBindingSource.CurrencyManager.Current;
            if (e.Column.Name == "coltarih1")
            {
                DateTime secili = Convert.ToDateTime(drvKasa["tarih"]);

                drvKasa["khIslemTarihi"] = secili.Year.ToString().PadLeft(4, '0') +
                                 secili.Month.ToString().PadLeft(2, '0') +
                                 secili.Day.ToString().PadLeft(2, '0') +
                                 secili.Hour.ToString().PadLeft(2, '0') +
                                 secili.Minute.ToString().PadLeft(2, '0') +
                                 secili.Second.ToString().PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Rejects a cash row whose date stamp is before 1900-01-01 or whose amount is 0 or less.
        /// Only the first eight characters are parsed; a stamp shorter than that, or one that is
        /// not numeric, throws from Substring or Convert instead of marking the row invalid.
        /// </summary>
        private void gridView2_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (frKasaHareketleriBindingSource.Count <= 0) return;
            if (frKasaHareketleriBindingSource.CurrencyManager.Current == null) return;
            DataRowView drvKasa = (DataRowView)frKasaHareketleriBindingSource.CurrencyManager.Current;
            string tarih = drvKasa["khIslemTarihi"].ToString();
            DateTime tar = new DateTime(Convert.ToInt32(tarih.Substring(0, 4)),
                Convert.ToInt32(tarih.Substring(4, 2)), Convert.ToInt32(tarih.Substring(6, 2)));
            if (tar < new DateTime(1900, 1, 1))
            {
                e.Valid = false;
                return;
            }
            if (Convert.ToDouble(drvKasa["khIslemTutari"]) <= 0)
            {
                e.Valid = false;
                return;
            }
        }

        private void gridView2_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError lets the grid show its own error as well as this message box.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }

        /// <summary>
        /// On Delete, after an OK confirmation, the selected cash rows are removed from the view
        /// and the deletions are saved as in gridView2_RowUpdated. hesapla() runs even if the save
        /// fails.
        /// </summary>
        private void gridControl3_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (MesajKutusu.Goster("Silmek İstediğinizden Eminmisiniz ?",
                    "DİKKAT",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    int[] rows = gridView2.GetSelectedRows();
                    gridView2.DeleteSelectedRows();
                    try
                    {
                        this.Validate();
                        frKasaHareketleriBindingSource.EndEdit();
                        frKasaHareketleriTableAdapter.Update(lorsaNorPersonel.frKasaHareketleri);
                    }
                    catch (Exception)
                    {
                        MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                    }
                    hesapla();

                }
            }
        }

        private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The relative file name resolves against the process's current directory, so each
            // export overwrites the previous Hakedis.xls there.
            gridHakedis.ExportToXls("Hakedis.xls");
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "Excel.exe";
            p.StartInfo.Arguments = "Hakedis.xls";
            // As with the PDF export, a failure to start Excel is ignored.
            try
            {
                p.Start();
            }
            catch (Exception)
            {
            }
        }

        private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid to Hakedis.pdf in the current directory and opens it in
            // AcroRd32.exe. The exported file stays even if the viewer cannot be started.
            gridHakedis.ExportToPdf("Hakedis.pdf");
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "AcroRd32.exe";
            p.StartInfo.Arguments = "Hakedis.pdf";
            try
            {
                p.Start();
            }
            catch (Exception)
            { 
                
            }
        }

        /// <summary>
        /// Previews the advance receipt for the current cash row, passing its raw 14-digit date
        /// stamp and source person id.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (frKasaHareketleriBindingSource.Count <= 0) return;
            if (frKasaHareketleriBindingSource.CurrencyManager.Current == null) return;
            DataRowView drvKasa = (DataRowView)frKasaHareketleriBindingSource.CurrencyManager.Current;
            string tarih = drvKasa["khIslemTarihi"].ToString();
            int id = Convert.ToInt32(drvKasa["khIslemKaynagiId"]);
            personelAvansFisi r = new personelAvansFisi(tarih,id);
            r.ShowPreview();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The step depends on the period type returned by SeciliMaasTipi(). Any other value leaves the
            // range unchanged.
            string maasTipi = SeciliMaasTipi();
            DateTime t1 = Convert.ToDateTime(barEditItem1.EditValue);
            DateTime t2 = Convert.ToDateTime(barEditItem2.EditValue);
            switch (maasTipi)
            {
                case "Aylık":
                    t1 = t1.AddMonths(-1);
                    // Setting day 1 after AddMonths makes any start day map to the whole previous
                    // month; a start on day 15 of March gives 1 February through the last day of
                    // February, which DaysInMonth finds as 28 or 29.
                    t1 = new DateTime(t1.Year, t1.Month, 1);
                    t2 = new DateTime(t1.Year, t1.Month, DateTime.DaysInMonth(t1.Year, t1.Month));
                    break;
                case "Haftalık":
                    t1 = t1.AddDays(-7);
                    // Starting 7 days back and walking to Monday takes at most six more steps. A
                    // Wednesday start gives the previous week's Monday through Sunday. AddDays
                    // keeps the time of day of the original start.
                    while (t1.DayOfWeek != DayOfWeek.Monday)
                    {
                        t1 = t1.AddDays(-1);
                    }
                    t2 = t1.AddDays(6);
                    break;
                case "Günlük":
                case "Saatlik":
                    // Daily and hourly periods become a one-day range of the previous day, with
                    // start and end equal.
                    t1 = t1.AddDays(-1);
                    t2 = t1;
                    break;
            }
            // The start is set before the end.
            barEditItem1.EditValue = t1;
            barEditItem2.EditValue = t2;

        }

        /// <summary>
        /// Moves the range to the period containing the current moment. The monthly case starts at
        /// midnight of day 1; the weekly and daily cases keep the current time of day. On a Sunday,
        /// the weekly case walks back six days to Monday.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string maasTipi = SeciliMaasTipi();
            DateTime t1 = Convert.ToDateTime(barEditItem1.EditValue);
            DateTime t2 = Convert.ToDateTime(barEditItem2.EditValue);
            switch (maasTipi)
            {
                case "Aylık":
                    t1 = DateTime.Now;
                    t1 = new DateTime(t1.Year, t1.Month, 1);
                    t2 = new DateTime(t1.Year, t1.Month, DateTime.DaysInMonth(t1.Year, t1.Month));
                    break;
                case "Haftalık":
                    t1 = DateTime.Now;
                    while (t1.DayOfWeek != DayOfWeek.Monday)
                    {
                        t1 = t1.AddDays(-1);
                    }
                    t2 = t1.AddDays(6);
                    break;
                case "Günlük":
                case "Saatlik":
                    t1 = DateTime.Now;
                    t2 = t1;
                    break;
            }
            barEditItem1.EditValue = t1;
            barEditItem2.EditValue = t2;

        }

        /// <summary>
        /// Moves the range one period forward. In the weekly case, adding 7 days and walking back
        /// to Monday turns a mid-week start into the following week's Monday–Sunday. In the monthly
        /// case, the range becomes the whole next month.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string maasTipi = SeciliMaasTipi();
            DateTime t1 = Convert.ToDateTime(barEditItem1.EditValue);
            DateTime t2 = Convert.ToDateTime(barEditItem2.EditValue);
            switch (maasTipi)
            {
                case "Aylık":
                    t1 = t1.AddMonths(1);
                    t1 = new DateTime(t1.Year, t1.Month, 1);
                    t2 = new DateTime(t1.Year, t1.Month, DateTime.DaysInMonth(t1.Year, t1.Month));
                    break;
                case "Haftalık":
                    t1 = t1.AddDays(7);
                    while (t1.DayOfWeek != DayOfWeek.Monday)
                    {
                        t1 = t1.AddDays(-1);
                    }
                    t2 = t1.AddDays(6);
                    break;
                case "Günlük":
                case "Saatlik":
                    t1 = t1.AddDays(1);
                    t2 = t1;
                    break;
                
            }
            barEditItem1.EditValue = t1;
            barEditItem2.EditValue = t2;

        }

        private void barYazıcı_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each print button sets Component before CreateDocument, because the header handler
            // picks its layout by comparing Component with the three grids.
            prnComponent.Component = gridControl1;
            prnComponent.CreateDocument(); 
            prnComponent.ShowPreview();
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            prnComponent.Component = gridControl2;
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            prnComponent.Component = gridControl3;
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Draws the report header for whichever grid is being printed. Unreadable period values
        /// fall back to today's date. The per-person headers return without drawing anything when
        /// no person is current.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            DateTime t1 = DateTime.Now.Date, t2 = DateTime.Now.Date;
            try
            {
                t1 = Convert.ToDateTime(barEditItem1.EditValue);
                t2 = Convert.ToDateTime(barEditItem2.EditValue);
            }
            catch (Exception)
            {
                
            }
            // The summary grid gets a title and the period.
            if (prnComponent.Component == gridControl1)
            {
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
                e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
                RectangleF r1 = new RectangleF(0, 10, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString("Personel Hakedişleri", Color.Black, r1,
                                   DevExpress.XtraPrinting.BorderSide.None);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                r1 = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(t1.ToShortDateString() + "-" + t2.ToShortDateString(), Color.Black, r1,
                BorderSide.None);
            }
            else if (prnComponent.Component == gridControl2)
            {
                // The cash-movement grid's header shows the current person's name, the period and
                // the TC identity number.
                if (frPersonelBindingSource.Count <= 0) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                RectangleF r1 = new RectangleF(0, 10, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(drv["adi"].ToString().Trim() + " " + drv["soyadi"].ToString().Trim(), Color.Black, r1,
                                   DevExpress.XtraPrinting.BorderSide.None);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                r1 = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(t1.ToShortDateString() + "-" + t2.ToShortDateString(), Color.Black, r1,
                BorderSide.None);
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
                e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
                r1 = new RectangleF(0, 50, e.Graph.ClientPageSize.Width, 14);
                e.Graph.DrawString("TC Kimlik No  : " + drv["tcKimlikNo"].ToString().PadRight(20, ' '), Color.Black, r1,
                BorderSide.None);
            }
            else if (prnComponent.Component == gridControl3)
            {
                if (frPersonelBindingSource.Count <= 0) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                RectangleF r1 = new RectangleF(0, 10, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(drv["adi"].ToString().Trim() + " " + drv["soyadi"].ToString().Trim(), Color.Black, r1,
                                   DevExpress.XtraPrinting.BorderSide.None);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                r1 = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString(t1.ToShortDateString() + "-" + t2.ToShortDateString(), Color.Black, r1,
                BorderSide.None);
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
                // The monospace font lets PadRight line up the columns: the label and identity
                // number fill 35 characters and the salary part fills 25.
                e.Graph.Font = new Font("Courier New", 10, FontStyle.Regular);
                r1 = new RectangleF(0, 50, e.Graph.ClientPageSize.Width, 14);
                e.Graph.DrawString(("TC Kimlik No     : " +
                                       drv["tcKimlikNo"].ToString()).
                                           PadRight(35, ' ') +
                                       ("Maaş     : " +
                                       Fonksiyonlar.Yuvarla(drv["maas"], 2)).PadRight(25, ' ') +
                                       "Hakediş : " +
                                       Fonksiyonlar.Yuvarla(Convert.ToDecimal(drv["NCTutari"]) + Convert.ToDecimal(drv["FMTutari"]), 2), Color.Black, r1,
                                   BorderSide.None);
                r1 = new RectangleF(0, 64, e.Graph.ClientPageSize.Width, 18);
                e.Graph.DrawString(("İşe Giriş Tarihi : " +
                                       Convert.ToDateTime(drv["iseGirisTarihi"]).ToShortDateString()).PadRight(35, ' ') +
                                       "Ödenecek : " +
                                       Fonksiyonlar.Yuvarla(drv["kalan"], 2),
                                       Color.Black, 
                                       r1,
                                       BorderSide.None);
            }
        }

        /// <summary>
        /// Checking switches to bulk attendance: the payout button is hidden, the personnel list is
        /// collapsed and toplu_puantaj_ac runs. Unchecking restores both, then opens the current
        /// person's attendance. If no person is current, the layout is still restored but
        /// puantaj_ac is not called.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem1.Checked)
            {
                barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                splitContainer1.Panel1Collapsed = true;
                toplu_puantaj_ac();
            }
            else
            {
                barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                splitContainer1.Panel1Collapsed = false;
                if (frPersonelBindingSource.Count <= 0) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                puantaj_ac(drv);
            }
        }
    }
}
