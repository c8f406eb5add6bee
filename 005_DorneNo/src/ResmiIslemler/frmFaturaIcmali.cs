/*
 * Shows an invoice summary for a chosen date range and dealer, with each invoice row expandable
 * into its line items, and prints or exports it. Load restores the saved grid layouts, sets the
 * dates, fills the dealer lookup and adds an all-dealers row. Only then does it hook the filter
 * editors, so each later change to the dates, the main-dealer box or the KDV box goes through
 * repositoryItemLookUpEdit1_EditValueChanged. That method picks one of eight summary queries and
 * refills the line-item table. Closing the form writes the layouts and the KDV choice back. The
 * print footer sums quantity per product and KDV per rate from that line-item table, and run-time
 * columns get their values from one database lookup per cell.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters;
using DorneNo.FKMDataset;
using System.Data.SqlClient;
using System.Data;
using SolviRo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace DorneNo.ResmiIslemler
{
    public partial class frmFaturaIcmali : DevExpress.XtraEditors.XtraForm
    {
        public frmFaturaIcmali()
        {
            InitializeComponent();
             // Runs right after InitializeComponent, because the controls it walks must already
             // exist.
             DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmFaturaIcmali", this);
       }

        /// <summary>
        /// Selected dealer ID from the lookup. 0 means the "Tüm Bayiler" row added on load, which
        /// takes the all-dealers branch of each query.
        /// </summary>
        long _BayiKodu = 0;
        string _BayiAdi = "";

        /// <summary>
        /// Every step before the handler hookups at the end sets editor values. Because the
        /// handlers are not attached yet, none of these assignments starts a query.
        /// </summary>
        private void frmFaturaIcmali_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);

            // The main-dealer checkbox is shown only when the firm setting Ozellik6 is on. When
            // hidden, its value stays false, as the designer sets it, so the main-dealer queries
            // are never chosen.
            if ( !SysaVo.Sifre.FirmaBilgileri.Ozellik6)
            {
                barAnaBayiCheckBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                barAnaBayiCheckBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // Stored as "1" or "0" by frmFaturaIcmali_FormClosed. Any other stored value,
            // including a missing one, leaves the box unchecked.
            barKDVAyrimi.EditValue = SolviRo.AyarlariKaydet.AyarGetir("FaturaIcmaliKDVAyrimi") == "1";
            // The layout built in the designer is saved under the "_orj" key before the user's
            // layout is restored. Reversing the two calls would store the user's layout as the one
            // the reset command returns to. Keys are per company through FaturaSirket.
            gridFaturaIcmal.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmal_orj");
            gridFaturaIcmal.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmal");
                                            
            gridFaturaKalemleri.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmalKalemleri_orj");
            gridFaturaKalemleri.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmalKalemleri");
            // The default range runs from 1 January of the login year to the login moment. For a
            // login at 2012-05-03 14:20, that is 2012-01-01 to 2012-05-03 14:20; the time part is
            // removed later when the query runs.
            barBaslangicTarihi.EditValue = new DateTime(GlobalDegiskenler.logindatetime.Value.Year, 1, 1);
            barBitisTarihi.EditValue = GlobalDegiskenler.logindatetime.Value;
                        
            // Only dealers for the current branch code are loaded into the lookup source.
            frBayiFirinFabrikaTableAdapter.Fill(fKMBayiMasterDataSet.frBayiFirinFabrika, Genel.SubeKodu); 

            // The extra row has ID 0, which the filter code reads as "all dealers". It is added
            // after Fill, so it appears last and is not replaced by this Fill.
            DataRow row = fKMBayiMasterDataSet.frBayiFirinFabrika.NewRow();
            row["ID"] = 0; // tüm bayiler
            row["anaBayiID"] = 0;
            row["firinBayi"] = "Tüm Bayiler";
            row["unvan"] = "Tüm Bayiler";
            fKMBayiMasterDataSet.frBayiFirinFabrika.Rows.Add(row);
            // The first load calls the parameterless queries, with no date or dealer filter. The
            // line-item table is not filled here, so details and footer totals stay empty until a
            // filter changes.
            if (Convert.ToBoolean(barKDVAyrimi.EditValue))
                gridControl1.DataSource = FaturaIcmali.GetData();
            else
                gridControl1.DataSource = FaturaIcmali.GetDataByKDV();
            // All four editors share one handler, so any of these changes re-runs the full query
            // with the current dealer.
            barBaslangicTarihi.EditValueChanged += new EventHandler(barBaslangicTarihi_EditValueChanged);
            barBitisTarihi.EditValueChanged += new EventHandler(barBaslangicTarihi_EditValueChanged);
            barAnaBayiCheckBox.EditValueChanged += new EventHandler(barBaslangicTarihi_EditValueChanged);
            barKDVAyrimi.EditValueChanged += new EventHandler(barBaslangicTarihi_EditValueChanged);
      }

        /// <summary>
        /// Writes to the same registry keys that Load restores from. The "_orj" snapshots are left
        /// untouched.
        /// </summary>
        private void frmFaturaIcmali_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridFaturaIcmal.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmal");
            gridFaturaKalemleri.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmalKalemleri");
            SolviRo.AyarlariKaydet.AyarYaz("FaturaIcmaliKDVAyrimi", Convert.ToBoolean(barKDVAyrimi.EditValue) ? "1" : "0");
        }

        /// <summary>
        /// Called by the lookup with itself as sender, or with a null sender from the other filter
        /// editors. A null sender keeps the last chosen dealer and only re-reads the dates and
        /// checkboxes.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)        
        {
            if (sender != null)
            {
                // Reads from the selected lookup row, so picking "Tüm Bayiler" yields 0.
                _BayiKodu = Convert.ToInt64((sender as LookUpEdit).GetColumnValue("ID"));
                _BayiAdi = (sender as LookUpEdit).GetColumnValue("firinBayi").ToString();
            }

            // These fallbacks apply only when a date editor is empty: start 1975-01-01, end 31
            // December of the current year.
            DateTime Baslangic = new DateTime(1975, 1, 1);
            DateTime Bitis = new DateTime(DateTime.Now.Year, 12, 31);
            if (barBaslangicTarihi.EditValue != null)
                Baslangic = Convert.ToDateTime(barBaslangicTarihi.EditValue);
            if (barBitisTarihi.EditValue != null)
                Bitis = Convert.ToDateTime(barBitisTarihi.EditValue);

            // Removes the time of day. For example, 2011-01-27 17:07:49 becomes 2011-01-27 00:00,
            // so both bounds are whole dates.
            Baslangic = new DateTime(Baslangic.Year, Baslangic.Month, Baslangic.Day);
            Bitis = new DateTime(Bitis.Year, Bitis.Month, Bitis.Day);

            // The branch is chosen by the main-dealer box and by whether a dealer is chosen.
            // Inside each branch, a checked KDV box takes the query without the KDV suffix and an
            // unchecked one takes the KDV-suffixed query.
            if (Convert.ToBoolean(barAnaBayiCheckBox.EditValue))
            {
                if (_BayiKodu == 0)
                {

                    if (Convert.ToBoolean(barKDVAyrimi.EditValue))
                        gridControl1.DataSource = FaturaIcmali.GetDataByAnaBayiHepsi(Baslangic, Bitis);
                    else
                        gridControl1.DataSource = FaturaIcmali.GetDataByAnaBayiHepsiKDV(Baslangic, Bitis);

                    // The line-item table is filled with the same date range and dealer as the
                    // summary. The print footer reads this table through
                    // vwFaturaKalemleriICMALBindingSource.
                    vwFaturaKalemleriICMALTableAdapter.FillByAnaBayiHepsi(fKMFaturaIcmal.vwFaturaKalemleriICMAL, Baslangic, Bitis);
                }
                else
                {
                    if (Convert.ToBoolean(barKDVAyrimi.EditValue))
                        gridControl1.DataSource = FaturaIcmali.GetDataByAnaBayi(Baslangic, Bitis, _BayiKodu);
                    else
                        gridControl1.DataSource = FaturaIcmali.GetDataByAnaBayiKDV(Baslangic, Bitis, _BayiKodu);
                    vwFaturaKalemleriICMALTableAdapter.FillByAnaBayi(fKMFaturaIcmal.vwFaturaKalemleriICMAL, Baslangic, Bitis, _BayiKodu);
                }
            }
            else
            {   
                if (_BayiKodu == 0)
                {
                    if (Convert.ToBoolean(barKDVAyrimi.EditValue))
                        gridControl1.DataSource = FaturaIcmali.GetDataByTarih(Baslangic, Bitis);
                    else
                        gridControl1.DataSource = FaturaIcmali.GetDataByTarihKDV(Baslangic, Bitis);
                    vwFaturaKalemleriICMALTableAdapter.FillByTarih(fKMFaturaIcmal.vwFaturaKalemleriICMAL, Baslangic, Bitis);
                }
                else
                {
                    if (Convert.ToBoolean(barKDVAyrimi.EditValue))
                        gridControl1.DataSource = FaturaIcmali.GetDataByBayiTarih(Baslangic, Bitis, _BayiKodu);
                    else
                        gridControl1.DataSource = FaturaIcmali.GetDataByBayiTarihKDV(Baslangic, Bitis, _BayiKodu);
                    vwFaturaKalemleriICMALTableAdapter.FillByBayiTarih(fKMFaturaIcmal.vwFaturaKalemleriICMAL, Baslangic, Bitis, _BayiKodu);
                }
            }
        }

        private void barBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            // Null arguments tell the shared method to keep the current dealer selection.
            repositoryItemLookUpEdit1_EditValueChanged(null, null);
        }

        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {

        }

        /// <summary>
        /// Draws two lines at the top of the printed report. The firm title is left-aligned in the
        /// first 15 units, and the report caption is centered and bold from 15 to 45.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // Specify the header's text alignment.
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            // Specify the header's text font.
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);

            RectangleF rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);

            // Specify the text to be displayed in the header.
            string captionText = "Fatura İcmal";

            // Specify the text alignment for the header.
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            // Specify the font settings for the header.
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            // Define the header's bounds.
            rect = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 30);
            // Draw the text at the position defined by the bounds.
            e.Graph.DrawString(captionText, Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// Writes the main view to a fixed relative file name in the current working directory,
        /// replacing any earlier export. It then tries to open the file with Acrobat Reader by
        /// executable name. If the start fails, the exception is dropped and the file stays on
        /// disk.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;

            if (view != null)
            {
                view.ExportToPdf("FaturaIcmal.pdf");
                System.Diagnostics.Process prs = new System.Diagnostics.Process();
                prs.StartInfo.FileName = "AcroRd32.exe";
                prs.StartInfo.Arguments = "FaturaIcmal.pdf";
                try
                {
                    prs.Start();
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// This uses the same fixed file name scheme as the PDF export. Here an error from starting
        /// Excel is also ignored.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;

            if (view != null)
            {
                view.ExportToXls("FaturaIcmal.xls");
                System.Diagnostics.Process prs = new System.Diagnostics.Process();
                prs.StartInfo.FileName = "Excel.exe";
                prs.StartInfo.Arguments = "FaturaIcmal.xls";
                try
                {
                    prs.Start();
                }
                catch (Exception)
                {

                }
            }
        }
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is rebuilt from gridControl1 each time, so the preview shows the
            // current filter. Building it raises the header and footer area handlers.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns both views to the designer layouts captured on load.
            gridFaturaIcmal.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmal_orj");
            gridFaturaKalemleri.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_FaturaIcmalKalemleri_orj");
        }

        /// <summary>
        /// The toolbar buttons pass null arguments, which the menu handlers never read.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Adds a string column without a data field. Its cells are filled by the
        /// CustomUnboundColumnData handler of whichever view gets the column. The field name is the
        /// extra-info key queried there.
        /// </summary>
        private void sütunEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] { "BayiFirinFabrika", "Urun" };
            if (frm.ShowDialog() == DialogResult.OK)
            {

                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = frm.Sutun;
                col.FieldName = frm.Sutun;
                col.OptionsColumn.AllowEdit = false;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;

                // Product columns go to the detail view pattern, so every expanded invoice shows
                // them.
                if (frm.Tablo == "BayiFirinFabrika")
                    gridFaturaIcmal.Columns.Add(col);
                else if (frm.Tablo == "Urun")
                    gridFaturaKalemleri.Columns.Add(col);
                col.Visible = true;
            }
        }

        /// <summary>
        /// For each requested cell, this runs one parameterized query against frEkBilgi for the
        /// invoice row's ID and the column's field name. It fires only for unbound columns, which
        /// here are only those added through Sütun Ekle.
        /// </summary>
        private void gridFaturaIcmal_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            Int64 ID = Convert.ToInt64(gridFaturaIcmal.GetRowCellValue(e.RowHandle, "ID"));
            e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = 'frBayiFirinFabrika' AND    ID = @ID AND    alan = @alan", new SqlParameter[] { new SqlParameter("@ID", ID), new SqlParameter("@alan", e.Column.FieldName) }, false);
        }

        private void gridFaturaKalemleri_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Uses the sender rather than gridFaturaKalemleri. Each expanded detail is a separate
            // view cloned from that pattern, and only the clone holds the rows.
            Int64 ID = Convert.ToInt64((sender as GridView).GetRowCellValue(e.RowHandle, "urunID"));
            e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = 'frUrun' AND    ID = @ID AND    alan = @alan", new SqlParameter[] { new SqlParameter("@ID", ID), new SqlParameter("@alan", e.Column.FieldName) }, false);
        }

        /// <summary>
        /// Opens the column settings for the summary view first and for the line-item view after
        /// the first dialog closes.
        /// </summary>
        private void görünümAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation xfm = new XtraGridCustomuzation(gridFaturaIcmal);
            xfm.ShowDialog();

            XtraGridCustomuzation xfm1 = new XtraGridCustomuzation(gridFaturaKalemleri);
            xfm1.ShowDialog();

        }

        /// <summary>
        /// Two blocks are drawn at 20-unit steps. For two products, the "Miktar" heading is at y
        /// 20, its rule at 40 and the products at 60 and 80; y then moves to 100, so the "Tutar"
        /// heading is at 120. Rows with a non-positive total draw nothing and do not advance y.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            // Specify the footer's text font.
            e.Graph.Font = new Font("Courier New", 8, FontStyle.Bold);


            int y = 0;
            // Parallel lists in first-seen order. A product's name is taken from the first row
            // where its ID appears.
            List<long> urunID = new List<long>();
            List<String> urunAd = new List<string>();
            // Iterates the binding source over the line-item table, so it uses the rows loaded by
            // the last filter.
            foreach (DataRowView row in vwFaturaKalemleriICMALBindingSource)
            {
                if (row["urunID"] == DBNull.Value)
                    continue;

                if (row["urunID"].ToString() == "")
                    continue;

                long id = Convert.ToInt64(row["urunID"]);
                if (id <= 0)
                    continue;

                if (!urunID.Contains(id))
                {
                    urunID.Add(id);
                    urunAd.Add(row["urunAdi"].ToString());
                }
            }

            if (urunID.Count > 0)
            {
                RectangleF rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Miktar", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);

            }
            // For each product, this rescans every row, so the work grows with products times
            // rows. For example, rows of A 2.5, A 1.5 and B 3 give A 4 and B 3.
            for (int i = 0; i < urunID.Count; i++)
            {
                long id = urunID[i];
                String ad = urunAd[i];

                // Names are cut and padded to 30 characters so the colons line up in the
                // monospaced Courier New font.
                if (ad.Length > 30)
                    ad = ad.Substring(0, 30);

                decimal miktar = 0;
                foreach (DataRowView row in vwFaturaKalemleriICMALBindingSource)
                {
                    if (row["urunID"] == DBNull.Value)
                        continue;

                    if (row["urunID"].ToString() == "")
                        continue;

                    if (Convert.ToInt64(row["urunID"]) == id)
                    {
                        miktar += Convert.ToDecimal(Fonksiyonlar.DBValue(row["satisMiktari"], 0));
                    }
                }
                if (miktar > 0)
                {
                    RectangleF rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                    e.Graph.DrawString(ad.PadRight(30) + " : " + Fonksiyonlar.Yuvarla(miktar, 3).PadLeft(15, ' '), Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                }
            }
            y += 20;

            // Rates pass through Convert.ToInt64, which rounds them to whole numbers. So 18.0 and
            // 18 count as one rate, and zero or negative rates are left out.
            List<decimal> kdv = new List<decimal>();
            foreach (DataRowView row in vwFaturaKalemleriICMALBindingSource)
            {
                if (row["kdvOrani"] == DBNull.Value)
                    continue;

                if (row["kdvOrani"].ToString() == "")
                    continue;

                long oran = Convert.ToInt64(row["kdvOrani"]);
                if (oran > 0)
                {
                    if (!kdv.Contains(oran))
                    {
                        kdv.Add(oran);
                    }
                }
            }

            if (kdv.Count > 0)
            {
                RectangleF rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Tutar", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);

            }

            // The same rescan as for quantities, but it sums kdvTutari per rate. Each line reads
            // like "KDV 18", padded to 30 characters, followed by the rounded total right-aligned
            // in 15 characters.
            for (int i = 0; i < kdv.Count; i++)
            {
                decimal kdvOrani = kdv[i];
                decimal toplam = 0;
                foreach (DataRowView row in vwFaturaKalemleriICMALBindingSource)
                {
                    if (row["kdvOrani"] == DBNull.Value)
                        continue;

                    if (row["kdvOrani"].ToString() == "")
                        continue;

                    if (Convert.ToInt64(row["kdvOrani"]) == kdvOrani)
                    {
                        toplam += Convert.ToDecimal(Fonksiyonlar.DBValue(row["kdvTutari"], 0));
                    }
                }
                if (toplam > 0)
                {
                    RectangleF rect = new RectangleF(0, y += 20, e.Graph.ClientPageSize.Width, 50);
                    e.Graph.DrawString(("KDV " + kdv[i].ToString()).PadRight(30) + " : " + Fonksiyonlar.Yuvarla(toplam, 3).PadLeft(15, ' '), Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                }
            }
        }

    }
}
