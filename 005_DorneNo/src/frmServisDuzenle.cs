/*
 * Shows and edits one branch's service-arrangement rows (frServisDuzenleme, filtered by
 * SolviRo.Genel.SubeKodu) in a DevExpress grid bound through a BindingSource to a typed DataSet,
 * with dealer and distribution-unit IDs displayed through lookup editors. Yenile loads both lookup
 * tables and then the main table, and most actions end by calling it so the grid mirrors the
 * database. Grid edits are written back in RowUpdated through the table adapter and then passed on
 * to FrServisDuzenleme.BayiGuncelle. Copy, single and bulk delete run SQL directly through
 * Genel.baglanti. Grid layout lives in the registry under two keys: one holds the user's layout
 * and one, suffixed "_orj", holds the layout as built at startup for resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolviRo;
using DevExpress.Utils.Drawing;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace DorneNo
{
    public class frmServisDuzenle : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridServisDuzenle;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBaslangicTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBitisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        /// <summary>
        /// Lookup editor for the distribution-unit column: stores the unit ID in the row and shows
        /// the matching dagitimBirimi text from frDagitimBirimleriBindingSource.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsLookUpDagitimBirimi;
        /// <summary>
        /// Lookup editor for the dealer column: stores the dealer ID in the row and shows the
        /// matching firinBayi text from frBayiFirinFabrikaBindingSource.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsLookUpBayiAdi;
        private DorneNo.LORSANORDataset.LORSANORServisDuzenleDS lorsaNorServisDuzenleDS;
        private System.Windows.Forms.BindingSource frServisDuzenlemeBindingSource;
        private DorneNo.LORSANORDataset.LORSANORServisDuzenleDSTableAdapters.frServisDuzenlemeTableAdapter frServisDuzenlemeTableAdapter1;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiAdi;
        private DorneNo.LORSANORDataset.LORSANORBayiMasterDataSet lorsaNorBayiMasterDataSet;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.LORSANORDataset.LORSANORBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDS lorsaNorDagitimBirimleriDS;
        private System.Windows.Forms.BindingSource frDagitimBirimleriBindingSource;
        private DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared helper used only by RowUpdated to push dealer updates; the "Servis Oluştur"
        /// button creates its own instance instead.
        /// </summary>
        FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();

        public frmServisDuzenle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The startup layout is saved under the "_orj" key before the user's saved layout is
        /// restored, so "_orj" holds the layout as InitializeComponent built it and "Yerleşimi
        /// Sıfırla" can return to it.
        /// </summary>
        private void frmServisDuzenle_Load(object sender, EventArgs e)
        {
            gridServisDuzenle.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket +"_ServisDuzenle_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridServisDuzenle.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDuzenle", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            Yenile();
        }

        /// <summary>
        /// Stores the current layout under the user key that the next Load restores.
        /// </summary>
        private void frmServisDuzenle_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridServisDuzenle.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDuzenle", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Writes the grid to ServisDuzenle.pdf in the working directory, overwriting any earlier
        /// export, then tries to open it by the reader executable's name; if that launch throws,
        /// the error is swallowed and only the file remains.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToPdf("ServisDuzenle.pdf");
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "AcroRd32.exe";
                p.StartInfo.Arguments = "ServisDuzenle.pdf";
                try
                {
                    p.Start();
                }
                catch (Exception er)
                {

                }
            }
        }

        /// <summary>
        /// Same flow as the PDF export: ServisDuzenle.xls is written first, and a failed Excel
        /// launch is silently ignored.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToXls("ServisDuzenle.xls");
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "Excel.exe";
                p.StartInfo.Arguments = "ServisDuzenle.xls";
                try
                {
                    p.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds the printable document from gridControl1 using the landscape A4 settings on
        /// prnComponent and opens the preview, where the user can print.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Restores the layout saved under "_orj" at load; the user key is left alone until
        /// FormClosed overwrites it with whatever is showing then.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridServisDuzenle.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDuzenle_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Runs after the grid commits a row: it saves the whole frServisDuzenleme table through
        /// the adapter, then calls BayiGuncelle for the current row, and finally reloads the table
        /// whether or not saving succeeded.
        /// </summary>
        private void gridServisDuzenle_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                int _servisno = 0;
                Int64 _bayiID = 0;
                Int64 _dagbirID = 0;
                try
                {
                    // The values come from the BindingSource's current row, not from e.Row. If any
                    // conversion throws (for example on DBNull), the remaining values stay 0,
                    // which later prevents the BayiGuncelle call.
                    DataRowView drv = (DataRowView)frServisDuzenlemeBindingSource.CurrencyManager.Current;
                    _servisno = Convert.ToInt32(drv["servisNo"]);
                    _bayiID = Convert.ToInt64(drv["frBayiFirinFabrikaID"]);
                    _dagbirID = Convert.ToInt64(drv["frDagitimBirimiID"]);
                }
                catch { }
                // Validate and EndEdit push any pending cell or row edit into the DataTable, so
                // that Update sends it to the database.
                this.Validate();
                frServisDuzenlemeBindingSource.EndEdit();

                this.frServisDuzenlemeTableAdapter1.Update(this.lorsaNorServisDuzenleDS.frServisDuzenleme);
                // BayiGuncelle runs only when all three values are positive. Example: a new row
                // left with the InitNewRow defaults has dealer ID 0, so only the table update
                // happens.
                if (_servisno > 0 && _bayiID > 0 && _dagbirID > 0)
                {
                    frsrvDuzenle.BayiGuncelle(_bayiID, _servisno, GlobalDegiskenler.logindatetime.Value);
                }
            }
            catch
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
            // ClearBeforeFill is true, so this reload replaces every row with database contents;
            // after an error, unsaved grid changes are lost.
            this.frServisDuzenlemeTableAdapter1.Fill(this.lorsaNorServisDuzenleDS.frServisDuzenleme, SolviRo.Genel.SubeKodu);
        }

        private void rpsLookUpBayiAdi_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Seeds defaults for a new row: numeric IDs 0, empty names, validity from today to today
        /// plus two years, and the current branch code. The column the user is typing in is skipped
        /// so its value is not overwritten.
        /// </summary>
        private void gridServisDuzenle_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            this.gridServisDuzenle.AddNewRow();
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName != "servisNo")
                view.SetRowCellValue(e.RowHandle, view.Columns["servisNo"], 0);
            if (view.FocusedColumn.FieldName != "frDagitimBirimiID")
                view.SetRowCellValue(e.RowHandle, view.Columns["frDagitimBirimiID"], 0);
            if (view.FocusedColumn.FieldName != "frBayiFirinFabrikaID")
                view.SetRowCellValue(e.RowHandle, view.Columns["frBayiFirinFabrikaID"], 0);
            if (view.FocusedColumn.FieldName != "gecerlilikBaslangicTarihi")
                view.SetRowCellValue(e.RowHandle, view.Columns["gecerlilikBaslangicTarihi"], DateTime.Today);
            if (view.FocusedColumn.FieldName != "gecerlilikBitisTarihi")
                view.SetRowCellValue(e.RowHandle, view.Columns["gecerlilikBitisTarihi"], DateTime.Today.AddYears(2));
            if (view.FocusedColumn.FieldName != "dagitimBirimiAdi")
                view.SetRowCellValue(e.RowHandle, view.Columns["dagitimBirimiAdi"], "");
            if (view.FocusedColumn.FieldName != "bayiAdi")
                view.SetRowCellValue(e.RowHandle, view.Columns["bayiAdi"], "");
            if (view.FocusedColumn.FieldName != "subeKodu")
                view.SetRowCellValue(e.RowHandle, view.Columns["subeKodu"], SolviRo.Genel.SubeKodu);
        }

        /// <summary>
        /// Both lookup tables are filled before the main table so each row's IDs can resolve to
        /// names. Distribution units are limited to this branch with the active flag true, and
        /// dealers to this branch with type 1.
        /// </summary>
        internal void Yenile()
        {
            frDagitimBirimleriTableAdapter.FillByAktifPasif(lorsaNorDagitimBirimleriDS.frDagitimBirimleri, SolviRo.Genel.SubeKodu, true);
            frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(lorsaNorBayiMasterDataSet.frBayiFirinFabrika, 1, SolviRo.Genel.SubeKodu);
            this.frServisDuzenlemeTableAdapter1.Fill(this.lorsaNorServisDuzenleDS.frServisDuzenleme, SolviRo.Genel.SubeKodu);
        }

        /// <summary>
        /// Copies every row of one service number to a new number within the current branch. The
        /// suggested target is the highest servisNo among the bound rows plus one; for example,
        /// rows numbered 1, 2 and 5 suggest 6. The user can change both numbers in the dialog.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (frServisDuzenlemeBindingSource.Count <= 0) return;
            if (frServisDuzenlemeBindingSource.CurrencyManager.Current == null) return;

            DataRowView drv = (DataRowView)frServisDuzenlemeBindingSource.CurrencyManager.Current;

            // Assigned here, but replaced by the dialog's value when the user confirms.
            long servisno = Convert.ToInt64(drv["servisNo"]);
            long yenisevisno = 0;
            foreach (DataRowView r in frServisDuzenlemeBindingSource)
                if (yenisevisno < Convert.ToInt64(r["servisNo"]))
                    yenisevisno = Convert.ToInt64(r["servisNo"]);

            DorneNo.SatisSevkiyatTransfer.frmServisKopyala f = new DorneNo.SatisSevkiyatTransfer.frmServisKopyala();
            f.spinEdit1.EditValue = drv["servisNo"];
            f.spinEdit2.EditValue = yenisevisno + 1;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Both numbers are read back from the dialog because the user may have edited
                // them.
                servisno = Convert.ToInt64(f.spinEdit1.EditValue);
                yenisevisno = Convert.ToInt64(f.spinEdit2.EditValue);
                int a = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frServisDuzenleme WHERE subeKodu = @subeKodu AND servisNo = @servisNo",
                    new SqlParameter[] { new SqlParameter("@subeKodu", Genel.SubeKodu), new SqlParameter("@servisNo", yenisevisno) }));
                // If the target number already has rows: Yes deletes them first, No keeps them so
                // the copies are added alongside, and Cancel aborts with no change.
                if (a > 0)
                {
                    DialogResult d = MesajKutusu.Goster("Oluşturulmak istenen yeni servise ait kayıtlar zaten var, bu kayıtları silmek istermisiniz?", "ÖNEMLİ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (d == DialogResult.Cancel)
                        return;
                    if (d == DialogResult.Yes)
                        Genel.baglanti.Kaydet("DELETE frServisDuzenleme WHERE subeKodu = @subeKodu AND servisNo = @servisNo",
                            new SqlParameter[] { new SqlParameter("@subeKodu", Genel.SubeKodu), new SqlParameter("@servisNo", yenisevisno) });
                }

                // INSERT…SELECT copies each source row with only servisNo replaced, so the
                // database assigns new IDs. If the source number has no rows, nothing is inserted.
                Genel.baglanti.Kaydet("INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi, subeKodu, dagitimBirimiAdi, bayiAdi)" +
                                                  "    SELECT @yeniServisNo, frDagitimBirimiID, frBayiFirinFabrikaID, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi, subeKodu, dagitimBirimiAdi, bayiAdi " +
                                                  "FROM frServisDuzenleme WHERE subeKodu = @subeKodu AND servisNo = @servisNo",
                                                  new SqlParameter[] { new SqlParameter("@yeniServisNo", yenisevisno), new SqlParameter("@servisNo", servisno), new SqlParameter("@subeKodu", Genel.SubeKodu) });
                Yenile();
            }
        }

        /// <summary>
        /// Delete removes the focused row by ID, after confirmation. Nothing happens while a cell
        /// editor is open, so Delete still works as a text key inside a cell.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gridServisDuzenle.IsEditing) return;
                if (frServisDuzenlemeBindingSource.Count <= 0) return;
                if (frServisDuzenlemeBindingSource.CurrencyManager.Current == null) return;
                if (MesajKutusu.Goster("Kaydı silmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) return;
                Genel.baglanti.Kaydet("DELETE FROM frServisDuzenleme WHERE ID = @ID",
                    new SqlParameter[] { new SqlParameter("@ID", gridServisDuzenle.GetRowCellValue(gridServisDuzenle.FocusedRowHandle, "ID").ToString()) });
                // The grid still holds the deleted row until Yenile runs, so its servisNo and
                // dealer ID can still be read here. The optional second delete removes frSevkiyat
                // rows for this branch, service and dealer whose converted servisTarihi falls on
                // or after the login date.
                if (MesajKutusu.Goster("Bu servisi sevkiyattanda silinsin mi?", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    int servisno = Convert.ToInt32(gridServisDuzenle.GetRowCellValue(gridServisDuzenle.FocusedRowHandle, "servisNo"));
                    Int64 bayino = Convert.ToInt64(gridServisDuzenle.GetRowCellValue(gridServisDuzenle.FocusedRowHandle, "frBayiFirinFabrikaID"));
                    Genel.baglanti.Kaydet("DELETE FROM frSevkiyat WHERE " +
                           "   subeKodu = @subeKodu AND " +
                            "   dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) >= @tarih AND " +
                            "   servisNo = @servisNo AND " +
                            "   frBayiNo = @bayiNo",
                            new SqlParameter[] {
                                new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.Date),
                                new SqlParameter("@servisNo", servisno),
                                new SqlParameter("@bayiNo", bayino) });
                }
                Yenile();
            }
        }

        /// <summary>
        /// Deletes every frServisDuzenleme row of one service number in the current branch;
        /// frSevkiyat rows are not touched. A non-integer entry shows the exception text and aborts
        /// before the confirmation prompt.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string a = VeriGirisiForm.Goster("Toplu servis silme", "Silinecek servis numarası?", "2");
            int servisNo;
            try
            {
                servisNo = Convert.ToInt32(a);
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return;
            }
            if (MesajKutusu.Goster(a + " nolu servis düzenlemesi tamamen silenecektir eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) return;
            Genel.baglanti.Kaydet("DELETE FROM frServisDuzenleme WHERE subeKodu = @subeKodu AND servisNo = @servisNo",
                new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu), new SqlParameter("@servisNo", servisNo) });
            Yenile();
        }

        /// <summary>
        /// After confirmation, asks for a month count (default 12); non-integer input shows the
        /// error and stops. The rebuild itself is done by ServisOlustur, and the form only reloads
        /// afterwards.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Mevcut servis düzenleme silinip yeniden yapılandırılacaktır. Eminmisiniz?", "DİKKAT", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int ay = 12;
                string a = VeriGirisiForm.Goster("Geçerlilik süresi", "Servislerin kaç ay daha geçerli olmasını istiyorsunuz?", "12");
                try
                {
                    ay = Convert.ToInt32(a);
                }
                catch (Exception ex)
                {
                    MesajKutusu.Goster(ex.ToString());
                    return;
                }
                FrServisDuzenleme f = new FrServisDuzenleme();
                f.ServisOlustur(ay);
                Yenile();
            }
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires every control. The dealer and distribution-unit columns are bound to
        /// the ID fields and display names through the lookup editors. Each table adapter has
        /// ClearBeforeFill set, so every Fill replaces rather than appends. Grid key handling,
        /// row-init and row-update events, the context-menu items, the three toolbar buttons, Load
        /// and FormClosed are all attached to the handlers above. prnComponent prints gridControl1
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServisDuzenle));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frServisDuzenlemeBindingSource = new System.Windows.Forms.BindingSource();
            this.lorsaNorServisDuzenleDS = new DorneNo.LORSANORDataset.LORSANORServisDuzenleDS();
            this.gridServisDuzenle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsLookUpBayiAdi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource();
            this.lorsaNorBayiMasterDataSet = new DorneNo.LORSANORDataset.LORSANORBayiMasterDataSet();
            this.coldagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsLookUpDagitimBirimi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource();
            this.lorsaNorDagitimBirimleriDS = new DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDS();
            this.colgecerlilikBaslangicTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgecerlilikBitisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frServisDuzenlemeTableAdapter1 = new DorneNo.LORSANORDataset.LORSANORServisDuzenleDSTableAdapters.frServisDuzenlemeTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.LORSANORDataset.LORSANORBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.frDagitimBirimleriTableAdapter = new DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frServisDuzenlemeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorServisDuzenleDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServisDuzenle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpBayiAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpDagitimBirimi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorDagitimBirimleriDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.frServisDuzenlemeBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 39);
            this.gridControl1.MainView = this.gridServisDuzenle;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsLookUpBayiAdi,
            this.rpsLookUpDagitimBirimi});
            this.gridControl1.Size = new System.Drawing.Size(685, 419);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridServisDuzenle});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 98);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // frServisDuzenlemeBindingSource
            // 
            this.frServisDuzenlemeBindingSource.DataMember = "frServisDuzenleme";
            this.frServisDuzenlemeBindingSource.DataSource = this.lorsaNorServisDuzenleDS;
            // 
            // lorsaNorServisDuzenleDS
            // 
            this.lorsaNorServisDuzenleDS.DataSetName = "LORSANORServisDuzenleDS";
            this.lorsaNorServisDuzenleDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridServisDuzenle
            // 
            this.gridServisDuzenle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colservisNo,
            this.colbayiAdi,
            this.coldagitimBirimiAdi,
            this.colgecerlilikBaslangicTarihi,
            this.colgecerlilikBitisTarihi,
            this.colsubeKodu});
            this.gridServisDuzenle.GridControl = this.gridControl1;
            this.gridServisDuzenle.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridServisDuzenle.Name = "gridServisDuzenle";
            this.gridServisDuzenle.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridServisDuzenle.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridServisDuzenle.OptionsNavigation.AutoFocusNewRow = true;
            this.gridServisDuzenle.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridServisDuzenle.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridServisDuzenle.OptionsView.ShowAutoFilterRow = true;
            this.gridServisDuzenle.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridServisDuzenle_InitNewRow);
            this.gridServisDuzenle.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridServisDuzenle_RowUpdated);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colservisNo
            // 
            this.colservisNo.Caption = "Servis No";
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            this.colservisNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colservisNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colservisNo.Visible = true;
            this.colservisNo.VisibleIndex = 0;
            this.colservisNo.Width = 70;
            // 
            // colbayiAdi
            // 
            this.colbayiAdi.Caption = "Bayi Adı";
            this.colbayiAdi.ColumnEdit = this.rpsLookUpBayiAdi;
            this.colbayiAdi.FieldName = "frBayiFirinFabrikaID";
            this.colbayiAdi.Name = "colbayiAdi";
            this.colbayiAdi.Visible = true;
            this.colbayiAdi.VisibleIndex = 1;
            this.colbayiAdi.Width = 172;
            // 
            // rpsLookUpBayiAdi
            // 
            this.rpsLookUpBayiAdi.AutoHeight = false;
            this.rpsLookUpBayiAdi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsLookUpBayiAdi.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.rpsLookUpBayiAdi.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.rpsLookUpBayiAdi.DisplayMember = "firinBayi";
            this.rpsLookUpBayiAdi.Name = "rpsLookUpBayiAdi";
            this.rpsLookUpBayiAdi.NullText = "";
            this.rpsLookUpBayiAdi.ValueMember = "ID";
            this.rpsLookUpBayiAdi.EditValueChanged += new System.EventHandler(this.rpsLookUpBayiAdi_EditValueChanged);
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.lorsaNorBayiMasterDataSet;
            // 
            // lorsaNorBayiMasterDataSet
            // 
            this.lorsaNorBayiMasterDataSet.DataSetName = "LORSANORBayiMasterDataSet";
            this.lorsaNorBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // coldagitimBirimiAdi
            // 
            this.coldagitimBirimiAdi.Caption = "Dağıtım Birimi Adı";
            this.coldagitimBirimiAdi.ColumnEdit = this.rpsLookUpDagitimBirimi;
            this.coldagitimBirimiAdi.FieldName = "frDagitimBirimiID";
            this.coldagitimBirimiAdi.Name = "coldagitimBirimiAdi";
            this.coldagitimBirimiAdi.Visible = true;
            this.coldagitimBirimiAdi.VisibleIndex = 2;
            this.coldagitimBirimiAdi.Width = 112;
            // 
            // rpsLookUpDagitimBirimi
            // 
            this.rpsLookUpDagitimBirimi.AutoHeight = false;
            this.rpsLookUpDagitimBirimi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsLookUpDagitimBirimi.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("personelId", "personel Id", 64, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.rpsLookUpDagitimBirimi.DataSource = this.frDagitimBirimleriBindingSource;
            this.rpsLookUpDagitimBirimi.DisplayMember = "dagitimBirimi";
            this.rpsLookUpDagitimBirimi.Name = "rpsLookUpDagitimBirimi";
            this.rpsLookUpDagitimBirimi.NullText = "";
            this.rpsLookUpDagitimBirimi.ValueMember = "ID";
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.lorsaNorDagitimBirimleriDS;
            // 
            // lorsaNorDagitimBirimleriDS
            // 
            this.lorsaNorDagitimBirimleriDS.DataSetName = "LORSANORDagitimBirimleriDS";
            this.lorsaNorDagitimBirimleriDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colgecerlilikBaslangicTarihi
            // 
            this.colgecerlilikBaslangicTarihi.Caption = "Geçerlilik Başlangıç Tarihi";
            this.colgecerlilikBaslangicTarihi.FieldName = "gecerlilikBaslangicTarihi";
            this.colgecerlilikBaslangicTarihi.Name = "colgecerlilikBaslangicTarihi";
            this.colgecerlilikBaslangicTarihi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colgecerlilikBaslangicTarihi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colgecerlilikBaslangicTarihi.Visible = true;
            this.colgecerlilikBaslangicTarihi.VisibleIndex = 3;
            // 
            // colgecerlilikBitisTarihi
            // 
            this.colgecerlilikBitisTarihi.Caption = "Geçerlilik Bitiş Tarihi";
            this.colgecerlilikBitisTarihi.FieldName = "gecerlilikBitisTarihi";
            this.colgecerlilikBitisTarihi.Name = "colgecerlilikBitisTarihi";
            this.colgecerlilikBitisTarihi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colgecerlilikBitisTarihi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colgecerlilikBitisTarihi.Visible = true;
            this.colgecerlilikBitisTarihi.VisibleIndex = 4;
            this.colgecerlilikBitisTarihi.Width = 163;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colsubeKodu.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // frServisDuzenlemeTableAdapter1
            // 
            this.frServisDuzenlemeTableAdapter1.ClearBeforeFill = true;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.Text = "bar1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Servis Kopyala";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Servis Sil";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Servis Oluştur";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(685, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 458);
            this.barDockControlBottom.Size = new System.Drawing.Size(685, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 419);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(685, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 419);
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(23, 23, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // frmServisDuzenle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 458);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServisDuzenle";
            this.Text = "Servis Düzenleme";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmServisDuzenle_FormClosed);
            this.Load += new System.EventHandler(this.frmServisDuzenle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frServisDuzenlemeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorServisDuzenleDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServisDuzenle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpBayiAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsLookUpDagitimBirimi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lorsaNorDagitimBirimleriDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
