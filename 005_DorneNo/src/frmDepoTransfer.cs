/*
 * Lists and edits the current branch's stock transfer rows between depots for the date in the
 * picker, in either plain transfer mode or order mode, as chosen by the constructor flag. Rows are
 * loaded by dateTimePicker1_ValueChanged. They are edited in the grid, checked by updateKontrol,
 * and written back through the table adapter when a row is updated or the Delete key is pressed.
 * Scanned, typed or file-read barcodes go through barkod_oku, which changes frSubeTransfer and
 * serial-movement records in the database directly and then reloads the grid by calling the date
 * handler. Focusing a row fills a one-row table of per-depot balances. A button turns order
 * quantities above the depot balance into purchase order lines.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using SolviRo;
using DorneNo.LORSANORDataset;
using DorneNo.LORSANORDataset.LORSANORMasterDataSetTableAdapters;
using DorneNo.LORSANORDataset.LORSANORSubeTransferTableAdapters;
using DorneNo.LORSANORDataset.LORSANORUrunTableAdapters;
using DorneNo.SubelerArasi;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmDepoTransfer : XtraForm
    {
        /// <summary>
        /// Product/material type passed as a filter to every Fill call and written into the
        /// urunMalzeme column of each new row; the constructor compares it with "M" to relabel the
        /// product button.
        /// </summary>
        private string _urunMalzeme;
        /// <summary>
        /// Selects order mode: it changes the title, the fill query, the quantity column that
        /// validation requires, and the registry key suffix "Siparis" used for layouts.
        /// </summary>
        private bool _siparis = false;
        public frmDepoTransfer(string urunMalzeme, bool siparis)
        {
            _urunMalzeme = urunMalzeme;
            _siparis = siparis;
            InitializeComponent();
            // In order mode the source depot column is hidden, locked and removed from the
            // customization list, miktar cannot be edited, and the product list, depot import and
            // shortfall order buttons disappear, so order rows are entered through siparisMiktari.
            if (_siparis)
            {
                this.Text += " SİPARİŞLERİ";
                colkaynakDepo.Visible = false;
                colkaynakDepo.OptionsColumn.AllowEdit = false;
                colkaynakDepo.OptionsColumn.AllowShowHide = false;
                colmiktar.OptionsColumn.AllowEdit = false;

                simpleButton2.Visible = false;
                simpleButton3.Visible = false;
                simpleButton4.Visible = false;
            }
            // Only the exact value "M" changes the caption; any other value keeps the designer
            // text "Ürünler".
            if (_urunMalzeme == "M") simpleButton2.Text = "Malzemeler";
        }
        private void frmSubeTransfer_Load(object sender, EventArgs e)
        {
            // The layout built by the designer is stored under the "_orj" key before the user's
            // saved layout is restored, so the reset menu item can bring the default back.
            // Swapping these two calls would store the user's layout as the default. For program
            // "P", company "A", branch "01" in order mode the key is
            // Software\P\A01DepoTransferSiparis_orj.
            gridSubeTransferView.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + SolviRo.Genel.SubeKodu + "DepoTransfer" + (_siparis ? "Siparis" : "") + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridSubeTransferView.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + SolviRo.Genel.SubeKodu + "DepoTransfer" + (_siparis ? "Siparis" : ""), OptionsLayoutBase.FullLayout);

            // One depot list feeds the grid combos, the balance columns and the target depot combo
            // below.
            DataTable depolar = GlobalDegiskenler.depolar();

            // Added balance columns get VisibleIndex 3, 4, 5 and so on, in the order of the depot
            // rows.
            int i = 3;
            foreach (DataRow dr in depolar.Rows)
            {
                // Both in-grid depot combos list every depot, the current one included.
                repositoryItemComboBox1.Items.Add(dr["depoKodu"].ToString().Trim());
                repositoryItemComboBox2.Items.Add(dr["depoKodu"].ToString().Trim());
                // The current depot gets no balance column; the comparison is on the trimmed code
                // and is case-sensitive.
                if (dr["depoKodu"].ToString().Trim() != SolviRo.Genel.DepoKodu)
                {
                    // The column name replaces spaces with underscores while the Caption keeps the
                    // real depot code. FocusedRowChanged reads the Caption as the depot name and
                    // the ColumnName as the cell key, so "ANA DEPO" becomes column ANA_DEPO with
                    // caption "ANA DEPO".
                    DataColumn dc = new DataColumn(dr["depoKodu"].ToString().Trim().Replace(" ","_"));
                    dc.Caption = dr["depoKodu"].ToString().Trim();
                    dc.DataType = System.Type.GetType("System.Decimal");
                    dataSet1.Tables["DEPODURUMU"].Columns.Add(dc);

                    // The grid column's FieldName must match the DataColumn name above,
                    // underscores included, or its cells stay empty.
                    DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
                    gc.Caption = dr["depoKodu"].ToString().Trim();
                    gc.FieldName = dr["depoKodu"].ToString().Trim().Replace(" ", "_");
                    gc.DisplayFormat.FormatType = FormatType.Numeric;
                    gc.DisplayFormat.FormatString = "N3";
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Visible = true;
                    gc.VisibleIndex = i++;
                    gridView1.Columns.Add(gc);
                }
            }


            // The target depot starts empty and takes the first depot other than the current one.
            // If no other depot exists it stays empty, and barkod_oku then returns without doing
            // anything.
            cbHedefDepo.Text = "";
            foreach (DataRow dr in depolar.Rows)
            {
                if (dr["depoKodu"].ToString().Trim() != SolviRo.Genel.DepoKodu)
                {
                    cbHedefDepo.Properties.Items.Add(dr["depoKodu"].ToString().Trim());
                    if (cbHedefDepo.Text == "") cbHedefDepo.Text = dr["depoKodu"].ToString().Trim();
                }
            }


            // The product lookup is filled before the date is set, so the lookup can show product
            // names for rows as they load.
            frUrunTableAdapter.Fill(lorsaNorUrun.frUrun, SolviRo.Genel.SubeKodu, _urunMalzeme);
            // Assigning a different value raises ValueChanged, and that handler is what loads the
            // transfer rows.
            dateTimePicker1.Value = GlobalDegiskenler.logindatetime.Value;
            if (GlobalDegiskenler.SeriNoYazdir)
            {
                // The focus call runs on the UI thread through Invoke after a 350 ms pause on a
                // separate thread, so it runs after Load has returned.
                Thread thrd = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(350);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        textEdit1.Focus();
                    }));
                }));
                thrd.Start();
            }
        }
        private void frmSubeTransfer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves under the key without "_orj", the same key that Load restores on the next
            // opening in this mode.
            gridSubeTransferView.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + SolviRo.Genel.SubeKodu + "DepoTransfer" + (_siparis ? "Siparis" : ""), OptionsLayoutBase.FullLayout);
        }
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as GridView;
            if (view != null)
            {
                // The file name is relative, so the PDF is written to the current working
                // directory and overwritten on each export.
                view.ExportToPdf("DepoTransfer.pdf");
                Process pr = new Process();
                pr.StartInfo.FileName = "AcroRd32.exe";
                pr.StartInfo.Arguments = "DepoTransfer.pdf";

                // A launch failure is ignored; the exported file stays on disk.
                try
                {
                    pr.Start();
                }
                catch (Exception) { }
            }
        }
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as GridView;
            if (view != null)
            {
                // Same pattern as the PDF export: a fixed relative file name overwritten each
                // time, and a viewer launch whose failure is ignored.
                view.ExportToXls("DepoTransfer.xls");
                Process pr = new Process();
                pr.StartInfo.FileName = "Excel.exe";
                pr.StartInfo.Arguments = "DepoTransfer.xls";
                try
                {
                    pr.Start();
                }
                catch (Exception)
                {
                }
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The document is rebuilt from the grid's current rows on each call; BeforePrintRow
            // drops rows whose miktar is not positive, and the report header is drawn by
            // printableComponentLink1_CreateReportHeaderArea.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the copy saved in Load before the user's layout was applied, so it undoes
            // every later column change.
            gridSubeTransferView.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + SolviRo.Genel.SubeKodu + "DepoTransfer" + (_siparis ? "Siparis" : "") + "_orj", OptionsLayoutBase.FullLayout);
        }
        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the column customization dialog on the transfer view; changes persist through
            // the registry save on close.
            XtraGridCustomuzation gc = new XtraGridCustomuzation(gridSubeTransferView);
            gc.ShowDialog();
        }
        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the full view layout to an XML file chosen by the user, starting in the
            // program folder.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog1.Filter = "XML File|*.xml";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                gridSubeTransferView.SaveLayoutToXml(saveFileDialog1.FileName, OptionsLayoutBase.FullLayout);
            }
        }
        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads a layout saved by the backup item; the registry copy is replaced only when the
            // form closes.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "XML File|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                gridSubeTransferView.RestoreLayoutFromXml(openFileDialog1.FileName, OptionsLayoutBase.FullLayout);
            }
        }
        /// <summary>
        /// Fills defaults for a new row, skipping each column that holds the focus so a value the
        /// user has started typing there is not overwritten. hedefSube defaults to the current
        /// branch, so a default row moves stock between depots of the same branch. The row is also
        /// marked unprinted with zero servisNo and zero siparisMiktari2Birim.
        /// </summary>
        private void gridSubeTransferView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (gridSubeTransferView.FocusedColumn.FieldName != "servisNo") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["servisNo"], 0);
            if (gridSubeTransferView.FocusedColumn.FieldName != "islemTipi") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["islemTipi"], "Transfer");
            if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakSube") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakSube"], SolviRo.Genel.SubeKodu);
            if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakDepo") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakDepo"], SolviRo.Genel.DepoKodu);
            if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakKullanici") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakKullanici"], SolviRo.Genel.User);
            if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakTarih") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakTarih"], dateTimePicker1.Value);
            if (gridSubeTransferView.FocusedColumn.FieldName != "hedefSube") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefSube"], SolviRo.Genel.SubeKodu);
            if (gridSubeTransferView.FocusedColumn.FieldName != "urunMalzeme") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["urunMalzeme"], _urunMalzeme);
            if (gridSubeTransferView.FocusedColumn.FieldName != "yazdirildi") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["yazdirildi"], false);
            if (gridSubeTransferView.FocusedColumn.FieldName != "siparisMiktari2Birim") gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["siparisMiktari2Birim"], 0);

            // kabulOnay is set even when focused, as the string "True", which the bound boolean
            // column converts.
            gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kabulOnay"], "True");
        }
        private void gridSubeTransferView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                // Validate and EndEdit push pending editor and binding changes into the DataTable
                // before Update. Without them the last edited cell might not be sent.
                this.Validate();
                this.frSubeTransferBindingSource.EndEdit();
                // Update sends every pending insert, update and delete of the table, not just this
                // row.
                this.frSubeTransferTableAdapter.Update(this.lorsaNorSubeTransfer.frSubeTransfer);
            }
            catch (Exception ex)
            {
                // On failure the changes stay pending in the DataTable and are sent again with the
                // next successful Update.
                ex.ToString();
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }
        private void gridSubeTransferView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A false result marks the row invalid; the grid then raises InvalidRowException and
            // keeps the row in edit.
            if (!updateKontrol(sender, e))
            {
                e.Valid = false;
            }
        }
        private void gridSubeTransferView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // DisplayError keeps the grid's own error display, and the message box adds a generic
            // notice on top.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }
        /// <summary>
        /// Returns true only when the product, the mode's quantity column and hedefSube are all
        /// non-empty. Order mode requires siparisMiktari and transfer mode requires miktar. An
        /// empty cell read from a DataTable is DBNull, whose ToString is "". A zero quantity
        /// passes, since it is not empty.
        /// </summary>
        private bool updateKontrol(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["urunMalzemeID"]).ToString() == "")
            {
                return false;
            }
            else
            {
                if (_siparis)
                {
                    if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["siparisMiktari"]).ToString() == "")
                    {
                        return false;
                    }
                }
                else
                {
                    if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["miktar"]).ToString() == "")
                    {
                        return false;
                    }
                }
                if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefSube"]).ToString() == "")
                {
                    return false;
                }
                return true;
            }
        }
        private void gridSubeTrnControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; other keys keep the grid's default behaviour.
            if (e.KeyCode == Keys.Delete)
            {
                // Negative handles, such as the new-item row at the top, are excluded.
                if (gridSubeTransferView.FocusedRowHandle >= 0)
                {
                    try
                    {
                        // Deletion is allowed only when the focused row has not been printed. A
                        // DBNull flag makes Convert.ToBoolean throw, which ends in the error
                        // message below.
                        if (!Convert.ToBoolean(gridSubeTransferView.GetRowCellValue(gridSubeTransferView.FocusedRowHandle, "yazdirildi")))
                        {
                            gridSubeTransferView.DeleteSelectedRows();
                            // Commits the deletion to the database straight away, the same way
                            // RowUpdated does.
                            this.Validate();
                            this.frSubeTransferBindingSource.EndEdit();
                            this.frSubeTransferTableAdapter.Update(this.lorsaNorSubeTransfer.frSubeTransfer);
                        }
                    }
                    catch (Exception)
                    {
                        MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                    }
                }
            }
        }
        /// <summary>
        /// Drops the time of day so the query covers the whole selected day. Other handlers call
        /// this method with null arguments just to reload the grid after changing the database.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, dateTimePicker1.Value.Day);
            if (_siparis)
            {
                // Order mode also filters by the current depot code; both queries filter by branch
                // and product/material type.
                frSubeTransferTableAdapter.FillForDepoSiparis(lorsaNorSubeTransfer.frSubeTransfer, SolviRo.Genel.SubeKodu, _urunMalzeme, d , SolviRo.Genel.DepoKodu);
            }
            else
            {
                frSubeTransferTableAdapter.FillForDepo(lorsaNorSubeTransfer.frSubeTransfer, SolviRo.Genel.SubeKodu, _urunMalzeme, d);
            }

        }
        /// <summary>
        /// Once a row's yazdirildi flag is set, only its aciklama cell stays editable.
        /// Barcode-added rows are created with the flag set, so only their description can be
        /// changed by hand.
        /// </summary>
        private void gridSubeTransferView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridSubeTransferView.FocusedColumn.FieldName != "aciklama")
            {
                if (Convert.ToBoolean(gridSubeTransferView.GetRowCellValue(gridSubeTransferView.FocusedRowHandle, "yazdirildi")))
                {
                    e.Cancel = true;
                }
            }
        }
        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            DateTime d = dateTimePicker1.Value.Date;
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 30);
            // Draws a centred bold title with the current depot code across the page width, 15
            // units below the top of the header area.
            e.Graph.DrawString("DEPO TRANSFERİ(" + SolviRo.Genel.DepoKodu + ")", Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }
        private void gridSubeTransferView_BeforePrintRow(object sender, CancelPrintRowEventArgs e)
        {
            // Rows whose miktar is zero or negative are left out of the printout. A DBNull miktar
            // makes Convert.ToDecimal throw.
            if (Convert.ToDecimal(gridSubeTransferView.GetRowCellValue(e.RowHandle, "miktar")) <= 0) e.Cancel = true;
        }
        private void gridSubeTransferView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
            // Runs only when the product cell changes; its purpose is to copy that product's price
            // into the row.
            if (e.Column.FieldName == "urunMalzemeID")
            {
                long urunID = Convert.ToInt64(Fonksiyonlar.DBValue(gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID"), 0L));
                if (urunID > 0)
                {
                    // The price is the branch's fiyat4 when a frFiyat row exists, else the
                    // product's perakendeFiyati, else 0. A product at 12.50 with branch fiyat4
                    // 11.00 gets 11.00; with no branch price row it gets 12.50.
                    object fiyat = Genel.baglanti.TekDeger($"SELECT ISNULL(frFiyat.fiyat4, ISNULL(frUrun.perakendeFiyati, 0)) FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu WHERE frUrun.urunID = {urunID}",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu) }, false);
                    // A null result leaves the previous price in the row; gridTutar then
                    // recomputes as miktar times price.
                    if (fiyat != null)
                    {
                        gridSubeTransferView.SetRowCellValue(e.RowHandle, "perakendeFiyati", fiyat);
                    }
                }
                    
            }

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the depot product list for the picker's date, then reloads because the list
            // may have changed transfer rows.
            frmSubeListesi.DepoUrunListesi(_urunMalzeme, false, dateTimePicker1.Value.Date);
            this.dateTimePicker1_ValueChanged(null, null);
        }

        private void gridSubeTransferView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The table and label are cleared first, so a row without a product leaves the balance
            // strip empty.
            dataSet1.Tables["DEPODURUMU"].Rows.Clear();
            lblUrunAdi.Text = "";
            DataRow dr = dataSet1.Tables["DEPODURUMU"].NewRow();
            // The product ID is read with 0L as the fallback; anything at or below zero stops
            // here, and the prepared row is discarded.
            long urun = Convert.ToInt64(Fonksiyonlar.DBValue(gridSubeTransferView.GetRowCellValue(e.FocusedRowHandle, "urunMalzemeID"), 0L));
            
            if (urun <= 0) return;
            // The product's unit is read once and passed to every balance call for this row.
            long birim = Convert.ToInt64(Genel.baglanti.TekDeger($"SELECT birim FROM frUrun WHERE urunID = {urun}", null, false));
            lblUrunAdi.Text = gridSubeTransferView.GetRowCellDisplayText(e.FocusedRowHandle, "urunMalzemeID");
            // The overall balance is computed with "Tüm Depolar" as the depot name and today's
            // date, not the picker's date.
            dr["TUMDEPOLAR"] = DevirFonksiyonlari.UrunMalzemeBakiye(urun, _urunMalzeme, SolviRo.Genel.SubeKodu, "Tüm Depolar", birim, DateTime.Now.Date);
            // The loop covers every column, TUMDEPOLAR included, whose Caption is also "Tüm
            // Depolar", so the overall value is computed twice with the same arguments. The other
            // columns use their Caption, which keeps the depot's spaces, as the depot name.
            foreach (DataColumn dc in dataSet1.Tables["DEPODURUMU"].Columns)
            {
                string depo = dc.Caption;
                dr[dc.ColumnName] = DevirFonksiyonlari.UrunMalzemeBakiye(urun, _urunMalzeme, SolviRo.Genel.SubeKodu, depo, birim, DateTime.Now.Date);
            }
            dataSet1.Tables["DEPODURUMU"].Rows.Add(dr);

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Opens the depot import dialog modally and reloads once it closes, so imported rows
            // appear.
            frmDepoAktar frm = new frmDepoAktar(_urunMalzeme);
            frm.ShowDialog();
            this.dateTimePicker1_ValueChanged(null, null);
        }

        /// <summary>
        /// Finds or creates one frSubeTransfer row per product, day, source depot, target depot and
        /// printed flag, within the current branch, and returns its ID. A found row has miktar
        /// added to it. Otherwise a 'Transfer' row is inserted and the new identity is returned.
        /// Scanning the same product twice with 2 and then 3 gives one row with miktar 5.
        /// </summary>
        private long urunGetir(string urunMalzeme, long urunMalzemeID, DateTime d, string hedefDepo, decimal miktar, bool yazdirildi)
        {
            long ID = 0;
            try
            {
                // dbo.KISATARIH is compared with d.Date, so any time on the same day matches. The
                // inserted row keeps d with its time.
                ID = Convert.ToInt64(Genel.baglanti.TekDeger(@"SELECT ISNULL(ID, 0) FROM frSubeTransfer WHERE 
    urunMalzemeID = @urunMalzemeID AND
    dbo.KISATARIH(kaynakTarih) = @kaynakTarih AND
    kaynakSube = hedefSube AND
    kaynakSube = @kaynakSube AND
    kaynakDepo = @kaynakDepo AND
    hedefDepo = @hedefDepo AND
    yazdirildi = @yazdirildi ",
                new SqlParameter[]
                {
                                Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urunMalzemeID),
                                Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, d.Date),
                                Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, SolviRo.Genel.DepoKodu),
                                Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo),
                                Genel.baglanti.SetParameter("@yazdirildi", SqlDbType.Bit, yazdirildi),
                }, false));
            }
            catch (Exception ex)
            {
                // A failed lookup leaves ID at 0, which leads to inserting a new row.
                ex.ToString();
            }
            if (ID <= 0)
            {
                // The new row has source and target branch both set to the current branch, zero
                // siparisMiktari, kabulOnay true, zero hedefID, an empty description, and the same
                // user and date on both sides.
                ID = Convert.ToInt64(Genel.baglanti.TekDeger("INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefKullanici, hedefID, aciklama, yazdirildi) VALUES(" +
                    "@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @siparisMiktari, @kabulOnay, 'Transfer', @kaynakTarih, @hedefTarih, @kaynakSube, "+
                    "@kaynakDepo, @hedefSube, @hedefDepo, @kaynakKullanici, @hedefKullanici, @hedefID, @aciklama, @yazdirildi)" +
                    "SELECT SCOPE_IDENTITY()",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, 0),
                        Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme),
                        Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urunMalzemeID),
                        Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar),
                        Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@kabulOnay", SqlDbType.Bit, true),

                        Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, d),
                        Genel.baglanti.SetParameter("@hedefTarih", SqlDbType.DateTime, d),
                        Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                        Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, SolviRo.Genel.DepoKodu),
                        Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                        Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo),
                        Genel.baglanti.SetParameter("@kaynakKullanici", SqlDbType.VarChar, SolviRo.Genel.User),
                        Genel.baglanti.SetParameter("@hedefKullanici", SqlDbType.VarChar, SolviRo.Genel.User),
                        Genel.baglanti.SetParameter("@hedefID", SqlDbType.BigInt, 0),
                        Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@yazdirildi", SqlDbType.Bit, yazdirildi),
                    }, false));
            }
            else
            {
                // The addition is done in SQL, so an amount already in the database is kept even
                // if the grid has not yet been reloaded.
                Genel.baglanti.TekDeger("UPDATE frSubeTransfer SET miktar = miktar + @miktar WHERE ID = " + ID.ToString(),
                    new SqlParameter[] { Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar) }, false);
            }
            return ID;
        }
        /// <summary>
        /// Processes the barcode in textEdit1 against the target depot combo. The radio group
        /// chooses between adding (EKLE, true) and removing (ÇIKAR, false). A code starting with
        /// "66" that is at least 12 long is handled as a STOK_SERI serial record; any other code
        /// longer than 2 is looked up as a product barcode. Each path that changes data ends by
        /// reloading the grid.
        /// </summary>
        private void barkod_oku()
        {
            // Without a target depot the scanned text is left in the box and nothing happens.
            if (cbHedefDepo.Text == "")
                return;
            string txtBarkod = textEdit1.Text.Trim();
            long urunMalzemeID = 0;
            decimal miktar;
            if (txtBarkod == "") return;
            // The box is cleared before processing so the next scan starts empty, even if this one
            // fails.
            textEdit1.Text = "";
            textEdit1.Focus();
            // Codes of one or two characters are ignored after being cleared.
            if (txtBarkod.Length > 2)
            {
                if (txtBarkod.Substring(0, 2) == "66" && txtBarkod.Length >= 12)
                {
                    try
                    {
                        // The 10 characters after the prefix are parsed as the STOK_SERI ID; "66"
                        // followed by "0000001234" gives 1234. Non-digit text throws and is
                        // swallowed by the catch below.
                        long ID = Convert.ToInt32(txtBarkod.Substring(2, 10));
                        if (ID > 0)
                        {
                            DataTable dt = new DataTable();
                            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE ID = " + ID.ToString(), null, false);
                            if (dt.Rows.Count > 0)
                            {
                                // Remove path: only a record whose islemTipi is 2 is undone. Any
                                // other value returns without a message.
                                if (!Convert.ToBoolean(radioGroup1.EditValue))
                                {
                                    if (2 == Convert.ToInt32(dt.Rows[0]["islemTipi"]))
                                    {
                                        long stokSeriID = Convert.ToInt64(dt.Rows[0]["ID"]);
                                        long hareketID = Convert.ToInt64(dt.Rows[0]["hareketID"]);
                                        bool setIfForTipi = false;
                                        // A record with tipi "1" is a package: its member rows,
                                        // found by paketID, replace it in the table. The package's
                                        // own movement is deleted after the loop.
                                        if (dt.Rows[0]["tipi"].ToString() == "1")
                                        {
                                            setIfForTipi = true;
                                            dt.Rows.Clear();
                                            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE paketID = " + stokSeriID.ToString(), null, false);
                                        }
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Only rows currently loaded for the picker's date are
                                            // searched; a serial whose islemID is not among them
                                            // changes nothing.
                                            foreach (DataRowView drv in frSubeTransferBindingSource)
                                            {
                                                if (Convert.ToInt64(drv["ID"]) == Convert.ToInt64(dr["islemID"]))
                                                {
                                                    // Grid miktar 5 and serial miktar 2 gives 3. Grid
                                                    // miktar 2 and serial miktar 2 deletes the row. The
                                                    // serial's movement is deleted in both cases, and
                                                    // the break stops at the first matching row.
                                                    if (Convert.ToDecimal(drv["miktar"]) <= Convert.ToDecimal(dr["miktar"]))
                                                    {
                                                        Genel.baglanti.TekDeger("DELETE FROM frSubeTransfer WHERE ID = " + drv["ID"].ToString(), null, false);
                                                    }
                                                    else
                                                    {
                                                        Genel.baglanti.TekDeger("UPDATE frSubeTransfer SET miktar = miktar - @miktar WHERE ID = " + drv["ID"].ToString(),
                                                            new SqlParameter[] { Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, dr["miktar"]) }, false);
                                                    }
                                                    SeriNoTakip.HareketSil(Convert.ToInt64(dr["hareketID"]));
                                                    break;
                                                }
                                            }
                                        }
                                        if (setIfForTipi)
                                        {
                                            SeriNoTakip.HareketSil(hareketID);
                                        }
                                        dateTimePicker1_ValueChanged(null, null);
                                    }
                                    return;
                                }
                                else
                                {
                                    // Add path: refused if the record has a cariID above zero or
                                    // was entered at another branch.
                                    if (Convert.ToInt64(dt.Rows[0]["cariID"]) > 0)
                                    {
                                        MesajKutusu.Goster("ÜRÜN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else if (dt.Rows[0]["girisSube"].ToString() != SolviRo.Genel.SubeKodu)
                                    {
                                        MesajKutusu.Goster("ÜRÜNÜN ÇALIŞILAN ŞUBEYE GİRİŞİ YAPILMAMIŞ, ÖNCE TRANSFER İŞLEMİNİ GERÇEKLEŞTİRMELİSİNİZ", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else
                                    {
                                        // Counts unit items (tipi 0) of the same product in the
                                        // same branch and depot that expire earlier. If there are
                                        // any, the user must confirm, and answering No aborts.
                                        int onceki = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM STOK_SERI WHERE tipi = 0 AND urunID = @urunID AND girisSube = @girisSube AND girisDepo = @girisDepo AND sonKullanmaTarihi < @sonKullanmaTarihi",
                                            new SqlParameter[]
                                            {
                                               Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, dt.Rows[0]["urunID"]),
                                               Genel.baglanti.SetParameter("@girisSube", SqlDbType.VarChar, dt.Rows[0]["girisSube"]),
                                               Genel.baglanti.SetParameter("@girisDepo", SqlDbType.VarChar, dt.Rows[0]["girisDepo"]),
                                               Genel.baglanti.SetParameter("@sonKullanmaTarihi", SqlDbType.DateTime, dt.Rows[0]["sonKullanmaTarihi"]),
                                            }, false));
                                        if (onceki > 0)
                                        {
                                            if (MesajKutusu.Goster("SON KULLANMA TARİHİ DAHA YAKIN ÜRÜN/ÜRÜNLER VAR, BU ÜRÜNÜ SATMAK İSTEDİĞİNİZE EMİNMİSİNİZ.", "DİKKAT", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Error) == DialogResult.No)
                                                return;
                                        }
                                        long paketID = Convert.ToInt64(dt.Rows[0]["ID"]);
                                        bool paket = false;
                                        // The movement time is the picker's date combined with the
                                        // current time of day; a picker date with the clock at
                                        // 14:05:09 gives that date at 14:05:09.
                                        DateTime hrkttmin = dateTimePicker1.Value.Date;
                                        hrkttmin = hrkttmin.AddHours(DateTime.Now.Hour);
                                        hrkttmin = hrkttmin.AddMinutes(DateTime.Now.Minute);
                                        hrkttmin = hrkttmin.AddSeconds(DateTime.Now.Second);
                                        if (dt.Rows[0]["tipi"].ToString() == "1")
                                        {
                                            paket = true;
                                            dt.Rows.Clear();
                                            // Only package members with cariID at or below zero
                                            // are taken. If none remain, the package counts as
                                            // sold.
                                            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE cariID <= 0 AND paketID = " + paketID.ToString(), null, false);
                                            if (!(dt.Rows.Count > 0))
                                            {
                                                MesajKutusu.Goster("ÜRÜN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }

                                        // Each serial's quantity is added to its transfer row with
                                        // the printed flag set. An outgoing movement is then
                                        // recorded for it, linked to the returned transfer row ID,
                                        // from the current depot to the target depot.
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            ID = Convert.ToInt64(dr["ID"]);
                                            urunMalzemeID = Convert.ToInt64(dr["urunID"]);
                                            miktar = Convert.ToDecimal(dr["miktar"]);
                                            long tID = urunGetir(_urunMalzeme, urunMalzemeID, hrkttmin, cbHedefDepo.Text, miktar, true);
                                            long hareketId = SeriNoTakip.HareketEkle(ID, SeriNoTakip.İşlemTipi.Transfer, tID, SeriNoTakip.İşlemTürü.Çıkış, hrkttmin,
                                                SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu, hrkttmin, SolviRo.Genel.SubeKodu, cbHedefDepo.Text, 0);
                                        }

                                        if (paket)
                                        {
                                            // The package itself gets an outgoing movement with
                                            // transfer ID 0, after its members.
                                            long hareketId = SeriNoTakip.HareketEkle(paketID, SeriNoTakip.İşlemTipi.Transfer, 0, SeriNoTakip.İşlemTürü.Çıkış, hrkttmin, SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu, hrkttmin, SolviRo.Genel.SubeKodu, cbHedefDepo.Text, 0);
                                        }
                                        dateTimePicker1_ValueChanged(null, null);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any error in the serial path, including a parse failure, is swallowed
                        // without a message.
                        ex.ToString();
                    }
                    finally
                    {
                        // The finally block also runs on every return inside the try, so focus
                        // goes back to the barcode box after 100 ms in every serial case.
                        Thread thrd = new Thread(new ThreadStart(() =>
                        {
                            Thread.Sleep(100);
                            this.Invoke(new MethodInvoker(() =>
                            {
                                textEdit1.Focus();
                            }));
                        }));
                        thrd.Start();
                    }
                }
                else
                {
                    string miktarStr = textEdit2.Text.Trim();
                    decimal carpan = 1;
                    // The multiplier from the box next to the barcode falls back to 1 when it
                    // cannot be parsed; it applies only to product barcodes.
                    try { carpan = Convert.ToDecimal(miktarStr); } catch(Exception) { carpan = 1; }
                    DataTable dt = new DataTable();
                    // The barcode is matched against frEkBilgi entries of frUrun whose field name
                    // starts with BARKOD. The entry's ID is used as the product ID, and deger2 as
                    // the pack count.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan like 'BARKOD%' AND deger = @deger",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, txtBarkod) }, false);
                    if (dt.Rows.Count > 0)
                    {
                        urunMalzemeID = Convert.ToInt64(dt.Rows[0]["ID"]);
                        string barkodAdedi = Fonksiyonlar.DBValue(dt.Rows[0]["deger2"], "").ToString(); 
                        // An empty pack count means 1. Pack count "12" with multiplier 2 gives
                        // miktar 24.
                        miktar = Convert.ToDecimal(barkodAdedi == "" ? "1" : barkodAdedi);
                        miktar *= carpan;
                        if (!Convert.ToBoolean(radioGroup1.EditValue))
                        {
                            // Remove path: every loaded row with this product is reduced by the
                            // full amount, or deleted when its miktar is at or below that amount,
                            // since there is no break. With rows of 30 and 10 and an amount of 24,
                            // the first becomes 6 and the second is deleted.
                            foreach (DataRowView drv in frSubeTransferBindingSource)
                            {
                                if (Convert.ToInt64(drv["urunMalzemeID"]) == urunMalzemeID)
                                {
                                    if (Convert.ToDecimal(drv["miktar"]) <= miktar)
                                    {
                                        Genel.baglanti.TekDeger("DELETE FROM frSubeTransfer WHERE ID = " + drv["ID"].ToString(), null, false);
                                    }
                                    else
                                    {
                                        Genel.baglanti.TekDeger("UPDATE frSubeTransfer SET miktar = miktar - @miktar WHERE ID = " + drv["ID"].ToString(),
                                            new SqlParameter[] { Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar) }, false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Add path: uses the picker's full value, time included, and marks the
                            // row as printed.
                            long ID = urunGetir(_urunMalzeme, urunMalzemeID, dateTimePicker1.Value, cbHedefDepo.Text, miktar, true);
                        }
                        // An unknown barcode reaches neither branch, so it changes nothing and
                        // shows no message.
                        dateTimePicker1_ValueChanged(null, null);
                    }
                }
            }
        }
        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // Returns focus to the barcode box after switching between add and remove, so scanning
            // can continue.
            textEdit1.Focus();
        }

        private void frmDepoTransfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview sends every key typed on the form here; the checks below limit when it
            // acts.
            if (textEdit1.IsDisposed) return;
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            // Keys typed into a grid cell editor are left alone.
            if (gridSubeTransferView.IsEditing) return;
            
            // The first digit typed while the barcode box has not yet received focus moves focus
            // there and is appended, with the caret at the end. Later keys reach the box directly.
            if (!focused)
            {
                if (char.IsDigit(e.KeyChar))
                {
                    textEdit1.Focus();
                    focused = true;
                    textEdit1.Text += e.KeyChar.ToString();
                    textEdit1.SelectionStart = textEdit1.Text.Length;
                }
            }

            // Enter triggers processing whether or not the redirect above has run.
            if (e.KeyChar == '\r')
            {
                barkod_oku();
                
            }
        }
        /// <summary>
        /// Set by a click on the barcode box or by the first redirected digit; it only prevents
        /// repeating the redirect.
        /// </summary>
        bool focused = false;
        private void textEdit1_Click(object sender, EventArgs e)
        {
            focused = true;
        }

        private void gridSubeTransferView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative handles, such as the new-item row, get no value.
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "colDepoDurumu")
            {
                try
                {
                    string depo = "";
                    try
                    {
                        // A missing source depot leaves the name empty rather than stopping the
                        // calculation.
                        depo = gridSubeTransferView.GetRowCellValue(e.RowHandle, "kaynakDepo").ToString();
                    }
                    catch (Exception) { }
                    // The balance is the product's stock in the row's source depot at today's
                    // date, with unit 0. The grid requests it whenever the cell is needed, and
                    // each request calls UrunMalzemeBakiye again.
                    e.Value = DevirFonksiyonlari.UrunMalzemeBakiye(
                            Convert.ToInt64(gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID")),
                            _urunMalzeme, SolviRo.Genel.SubeKodu, depo, 0, DateTime.Now.Date);
                }
                catch (Exception ex)
                {
                    // On failure the cell gets no value.
                    ex.ToString();
                }
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Counts purchase orders described as "DEPODAN SİPARİŞ" for the picker's day that have
            // lines for the current depot.
            int ayniTarih = Convert.ToInt32(Genel.baglanti.TekDeger(@"SELECT COUNT(*) FROM frAlimSiparis WHERE 
                dbo.KISATARIH(siparisTarihi) = @kaynakTarih AND 
                aciklama = 'DEPODAN SİPARİŞ' AND
                ID IN (SELECT fisID FROM frAlimSiparisKalemleri WHERE depo = @depo)",
                                new SqlParameter[]
                                {
                                    Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, dateTimePicker1.Value.Date),
                                    Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, SolviRo.Genel.DepoKodu)
                                }, false));
            if (ayniTarih > 0)
            {
                // Yes deletes those orders and continues, No keeps them and adds another, and
                // Cancel stops.
                var dr = MesajKutusu.Goster("Bugün bir sipariş vermişsiniz, devam etmeden önce bu siparişleri iptal etmek istiyormusunuz?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                    return;
                if (dr == DialogResult.Yes)
                {
                    Genel.baglanti.TekDeger(@"DELETE FROM frAlimSiparis WHERE 
                dbo.KISATARIH(siparisTarihi) = @kaynakTarih AND 
                aciklama = 'DEPODAN SİPARİŞ' AND
                ID IN (SELECT fisID FROM frAlimSiparisKalemleri WHERE depo = @depo)",
                                new SqlParameter[]
                                {
                                    Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, dateTimePicker1.Value.Date),
                                    Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, SolviRo.Genel.DepoKodu)
                                }, false);
                }
            }
            // adet counts inserted order lines. fisId stays -1 until the first shortfall creates
            // the single order header that all lines share.
            int adet = 0;
            long fisId = -1;
            // Walks the grid's rows in their current order and filter, using row handles 0 to
            // RowCount-1.
            for (int i = 0; i < gridSubeTransferView.RowCount; i++)
            {
                long urunId = Convert.ToInt64(gridSubeTransferView.GetRowCellValue(i, "urunMalzemeID"));
                decimal miktar = Convert.ToDecimal(gridSubeTransferView.GetRowCellValue(i, "siparisMiktari"));
                // The depot balance comes from the unbound colDepoDurumu cell, so it is recomputed
                // through UrunMalzemeBakiye for each row.
                decimal depoBakiyesi = Convert.ToDecimal(gridSubeTransferView.GetRowCellValue(i, "colDepoDurumu"));
                // Only shortfalls are ordered: siparisMiktari 10 against a balance of 4 gives an
                // order line of 6. Rows whose balance covers the request are skipped.
                if (miktar > depoBakiyesi)
                {
                    DataTable dt = new DataTable();
                    // Line price is the branch's fiyat1, else perakendeFiyati. A product missing
                    // from frUrun returns no row and is skipped.
                    Genel.baglanti.dtVeriDoldur(dt, @"SELECT 
                    birim, 
                    ISNULL(fiyat1, perakendeFiyati) AS fiyat
    FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu
    WHERE 
    frUrun.urunID = " + urunId.ToString() + @" ",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu) }, false);
                    if (dt.Rows.Count > 0)
                    {
                        if (fisId == -1)
                        {
                            // The header has firmaID 0, empty series and number, and the picker's
                            // value as both order and dispatch date.
                            fisId = Convert.ToInt64(Genel.baglanti.TekDeger(@"INSERT INTO frAlimSiparis(firmaID, siparisTarihi, siparisSeri, siparisNo,
                                fiiliSevkTarihi, aciklama, kullanici) VALUES(@firmaID, @siparisTarihi, @siparisSeri, @siparisNo,
                                @fiiliSevkTarihi, @aciklama, @kullanici)
                                SELECT SCOPE_IDENTITY()",
                                  new SqlParameter[]
                                  {
                                          Genel.baglanti.SetParameter("@firmaID", SqlDbType.BigInt, 0),
                                          Genel.baglanti.SetParameter("@siparisTarihi", SqlDbType.DateTime, dateTimePicker1.Value),
                                          Genel.baglanti.SetParameter("@siparisSeri", SqlDbType.VarChar, ""),
                                          Genel.baglanti.SetParameter("@siparisNo", SqlDbType.VarChar, ""),
                                          Genel.baglanti.SetParameter("@fiiliSevkTarihi", SqlDbType.DateTime, dateTimePicker1.Value),
                                          Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "DEPODAN SİPARİŞ"),
                                          Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, SolviRo.Genel.User),
                                  }, false));
                        }
                        adet++;
                        // Tax and total fields are written as 0. Only the product, depot,
                        // quantity, unit and unit price are filled.
                        Genel.baglanti.TekDeger(@"INSERT INTO frAlimSiparisKalemleri(fisID, urunMalzemeID, depo, siparisMiktari, teslimMiktari, birim, birimFiyat, tutar, 
                            kdvDahil, kdvOrani, kdvTutari, kdvliTutar, aciklama, fiiliSevkTarihi) VALUES(@fisID, @urunMalzemeID, @depo, @siparisMiktari, 
                            @teslimMiktari, @birim, @birimFiyat, @tutar, @kdvDahil, @kdvOrani, @kdvTutari, @kdvliTutar, @aciklama, @fiiliSevkTarihi)",
                        new SqlParameter[]
                        {
                                        Genel.baglanti.SetParameter("@fisID", SqlDbType.BigInt, fisId),
                                        Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urunId),
                                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, SolviRo.Genel.DepoKodu),
                                        Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, miktar-depoBakiyesi),
                                        Genel.baglanti.SetParameter("@teslimMiktari", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, dt.Rows[0]["birim"]),
                                        Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, dt.Rows[0]["fiyat"]),
                                        Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@kdvliTutar", SqlDbType.Decimal, 0),
                                        Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "DEPODAN SİPARİŞ"),
                                        Genel.baglanti.SetParameter("@fiiliSevkTarihi", SqlDbType.DateTime, dateTimePicker1.Value),
                        }, false);

                    }
                }
            }
            // Reports the number of lines inserted, which may be 0 when nothing was short.
            MesajKutusu.Goster(adet.ToString() + " adet satın alma siparişi oluşturuldu.");
        }

        /// <summary>
        /// Reads a chosen text file line by line and feeds each line through barkod_oku as if it
        /// had been scanned. The radio group and target depot decide what each line does.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            // Reading runs on a separate thread, and every control access goes through Invoke to
            // the UI thread.
            Thread thrd = new Thread(new ThreadStart(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // The top buttons, the barcode bar and the balance grid are disabled while
                    // lines are processed.
                    panel1.Enabled = false;
                    pcBarkod.Enabled = false;
                    gridControl1.Enabled = false;
                }));
                try
                {
                // Lines are decoded with code page windows-1254.
                using (StreamReader sr = new StreamReader(ofd.FileName, System.Text.Encoding.GetEncoding("windows-1254")))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Invoke waits for the UI thread, so the captured line still holds the
                        // current value when barkod_oku reads it.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            textEdit1.Text = line;
                            barkod_oku();
                        }));
                    }
                }
                }
                catch (Exception ex)
                {
                    // A file that cannot be read, or a line that fails, stops the reading here;
                    // the panels are enabled again below.
                    this.Invoke(new MethodInvoker(() => MesajKutusu.Goster("Dosya okunurken hata oluştu: " + ex.Message)));
                }
                // Runs after the loop or after the error message, so the controls are always
                // enabled again.
                this.Invoke(new MethodInvoker(() =>
                {
                    panel1.Enabled = true;
                    pcBarkod.Enabled = true;
                    gridControl1.Enabled = true;
                }));
            }));
            thrd.Start();
        }
    }
}
