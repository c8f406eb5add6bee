/*
 * Event handlers for a payroll entitlement form. The handlers delete time records, open leave
 * dialogs, copy payment amounts, export and print the main grid, and save or restore grid layouts.
 * They also keep the date part when entry and exit times are edited, and rebuild a month's payment
 * rows from the staff cards. Actions that change data elsewhere call yenile() afterward. The only
 * state shared between handlers is tmpval: CellValueChanging sets it and CellValueChanged reads
 * it.
 */
namespace DorneNo.PersonelIslemleri
{
    using SolviRo;

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid.Views.Grid;


    public partial class frmHakedis : DevExpress.XtraEditors.XtraForm
    {
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // While a cell editor is open, the Delete key belongs to the editor, so no record
                // is removed.
                if (gridView1.IsEditing) return;
                if (MesajKutusu.Goster("Kaydı silmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                // Takes the ID of the row focused in gridView1 and deletes that frPuantaj row
                // straight away, with no undo once the user confirms.
                long id = Convert.ToInt64(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID"));
                Genel.baglanti.Kaydet("DELETE FROM frPuantaj WHERE ID = " + id.ToString());
                // Re-runs the focused-row handler of gridHakedis, with null sender and arguments,
                // once the row is gone from the table.
                gridHakedis_FocusedRowChanged(null, null);
            }
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the bulk leave dialog for the pay type chosen on the form; the grid is
            // refreshed only when the dialog returns OK.
            frmTopluIzinVer frm = new frmTopluIzinVer();
            frm.MaasTipi = SeciliMaasTipi();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                yenile();
            }
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both checks are needed: an empty source or a missing current row would leave no
            // personel_ID to pass.
            if (frPersonelBindingSource.Count > 0)
            {
                if (frPersonelBindingSource.CurrencyManager.Current != null)
                {
                    DataRowView dr = frPersonelBindingSource.CurrencyManager.Current as DataRowView;
                    // Same dialog as the pay-type version, but limited to the focused person
                    // through PersonelID instead of MaasTipi.
                    frmTopluIzinVer frm = new frmTopluIzinVer();
                    frm.PersonelID = Convert.ToInt64(dr["personel_ID"]);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        yenile();
                    }
                }
            }
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies bankayaYatacakMiktar into odeme for every row in the binding source. Only the
            // in-memory rows change; nothing here writes to the database.
            foreach (DataRowView dr in frPersonelBindingSource)
                dr["odeme"] = dr["bankayaYatacakMiktar"];
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView != null)
            {
                // Writes to a fixed file name relative to the current working directory,
                // overwriting any earlier export, and then asks the OS to start the PDF reader by
                // executable name.
                gridView.ExportToPdf("PersonelHakedis.pdf");
                Process proc = new Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "PersonelHakedis.pdf";
                // If the reader cannot be started, the exception is swallowed, so the file is
                // still written but nothing opens.
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView != null)
            {
                // Same pattern as the PDF export, with the same fixed name in the working
                // directory.
                gridView.ExportToXls("PersonelHakedis.xls");
                Process proc = new Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "PersonelHakedis.xls";
                // As with the PDF export, a failure to start Excel is ignored.
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is rebuilt before the preview so that it reflects the grid's current
            // data and layout.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets all three views from registry keys that end in _orj, scoped by program name
            // and FaturaSirket. The reset works only if those reference layouts were saved under
            // the same keys before.
            gridHakedis.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Hakedis_orj", OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Puantaj_orj", OptionsLayoutBase.FullLayout);
            gridView2.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Odeme_orj", OptionsLayoutBase.FullLayout);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The customization dialog is given only gridHakedis; gridView1 and gridView2 are not
            // passed.
            XtraGridCustomuzation frm = new XtraGridCustomuzation(gridHakedis);
            frm.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = Application.StartupPath;
            fd.Filter = "XML File|*.xml";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Only the gridHakedis layout goes into the XML; the puantaj and payment views are
                // not included.
                gridHakedis.SaveLayoutToXml(fd.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.InitialDirectory = Application.StartupPath;
            od.Filter = "XML File|*.xml";
            if (od.ShowDialog() == DialogResult.OK)
            {
                // Restores gridHakedis from the chosen file; a file saved from another view may
                // not match its columns.
                gridHakedis.RestoreLayoutFromXml(od.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // The doubled ampersand shows as one "&" in the label instead of being read as a
                // mnemonic marker.
                checkBox1.Text = "Çıkış Formatı Tarih&&Saat";
                repositoryItemTimeEdit1.EditFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                repositoryItemTimeEdit1.EditMask = "dd/MM/yyyy HH:mm:ss";
            }
            else
            {
                checkBox1.Text = "Çıkış Formatı Saat";
                // "t" is the short-time pattern of the current culture, so the editor then shows
                // and accepts only hours and minutes.
                repositoryItemTimeEdit1.EditFormat.FormatString = "t";
                repositoryItemTimeEdit1.EditMask = "t";
            }
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "giris" || e.Column.FieldName == "cikis")
            {
                // Holds the value reported by the changing event so that the changed handler can
                // take its date part.
                tmpval = e.Value;
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "giris" || e.Column.FieldName == "cikis")
            {
                // The handler detaches itself first, because SetRowCellValue would otherwise fire
                // CellValueChanged again and recurse.
                gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                try
                {
                    DateTime Eski = Convert.ToDateTime(tmpval);
                    DateTime Yeni = Convert.ToDateTime(e.Value);
                    // Keeps the date from tmpval and takes hour and minute from the new value,
                    // with seconds set to zero. For example, day D from tmpval and 17:42:30
                    // entered give D at 17:42:00.
                    gridView1.SetRowCellValue(e.RowHandle, e.Column.FieldName, new DateTime(Eski.Year, Eski.Month, Eski.Day, Yeni.Hour, Yeni.Minute, 0));
                }
                catch (Exception) { }
                gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
            }
        }

        private void gridHakedis_DoubleClick(object sender, EventArgs e)
        {
            if (frPersonelBindingSource.Count > 0)
            {
                if (frPersonelBindingSource.CurrencyManager.Current != null)
                {
                    DataRowView dr = frPersonelBindingSource.CurrencyManager.Current as DataRowView;
                    // Opens the card of the focused person as a modal dialog; the grid is not
                    // refreshed when the card closes.
                    frmPersonel frm = new frmPersonel(Convert.ToInt64(dr["personel_ID"]));
                    frm.ShowDialog();
                }
            }
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("BU İŞLEM EKRANDAKİ BİLGİYİ SİLİP, KARTTAKİ BİLGİLERİ YAZACAKTIR. DEVAM ETMEK İSTEDİĞİNİZE EMİNMİSİNİZ?", "ÖNEMLİ UYARI!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // When konsolide is true, the branch filter is left out of both statements, so every
            // branch is covered; @subeKodu is still passed but is not used.
            bool konsolide = Convert.ToBoolean(konsolideItem.EditValue);
            // The month to rebuild is taken from barEditItem1; only its year and month reach the
            // SQL.
            DateTime zaman = Convert.ToDateTime(barEditItem1.EditValue);
            string maasTipi = this.SeciliMaasTipi();
            // Looks up the sabitID of the selected pay type in frSabitler, which is then used as
            // maasTipiID in both statements.
            long mtID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT sabitID FROM frSabitler WHERE SabitTipi = 'maasTipi' AND deger1 = @maasTipi",
                                  new SqlParameter[] { Genel.baglanti.SetParameter("@maasTipi", SqlDbType.NVarChar, maasTipi) }, false));
            // Deletes the month's payments for staff of this pay type in the same branch scope, then inserts
            // one row only for staff whose leaving date equals 1975-1-1, with ekKazanc, NCTutari
            // and FMTutari at 0 and asgariGecimIndirimi taken from the card. Both statements run
            // in one command.
            Genel.baglanti.Kaydet("DELETE FROM frPersonelOdeme WHERE yil = @yil AND ay = @ay AND personel_ID IN (SELECT personel_ID FROM frPersonel WHERE maasTipiID = @mtID" + (konsolide ? "" : " AND subeKodu = @subeKodu") + ") " +
                                  "INSERT INTO frPersonelOdeme(personel_ID, yil, ay, asgariGecimIndirimi, ekKazanc, NCTutari, FMTutari) " +
                                  "SELECT personel_ID, @yil, @ay, agi, 0, 0, 0 " +
                                  "FROM frPersonel WHERE " +
                                  "    istenCikisTarihi = CONVERT(DATETIME, '1975-1-1') AND " +
                                  "    maasTipiID = @mtID" + (konsolide ? " " : " AND subeKodu = @subeKodu "),
                                  new SqlParameter[]
                                  {
                                      Genel.baglanti.SetParameter("@yil", SqlDbType.Int, zaman.Year),
                                      Genel.baglanti.SetParameter("@ay", SqlDbType.Int, zaman.Month),
                                      Genel.baglanti.SetParameter("@mtID", SqlDbType.BigInt, mtID),
                                      Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, (object)Genel.SubeKodu ?? DBNull.Value)
                                  }, false);
            // Reloads the form so that the rebuilt payment rows appear.
            yenile();
        }

        private void frPuantajBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
