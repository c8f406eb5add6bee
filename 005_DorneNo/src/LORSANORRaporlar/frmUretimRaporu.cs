/*
 * Shows production records for a date range, with an optional product filter, either per row or as
 * totals depending on the constructor flag. On load, the product lookup is filled. The designer
 * grid layout is saved under an "_orj" registry key before the user's layout is restored, which is
 * what the reset button reloads. The grid is refilled on each change of the product or date
 * editors. Toolbar buttons export the grid to PDF or XLS and try to open the file, or show a print
 * preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo.LORSANORRaporlar
{
    public partial class frmUretimRaporu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, the form runs the totals queries and hides the date column, which the user
        /// cannot show again while it is hidden.
        /// </summary>
        bool _toplam = false;
        // The date column's place in the restored layout, put back before the totals view saves it.
        int _tarihSirasi = -1;
        public frmUretimRaporu(bool toplam)
        {
            _toplam = toplam;

            InitializeComponent();
            // The totals title is set after this call, so it is the text left in place when the
            // call returns.
            Class.DilDonustur.ControlCevir("DorneNo", "frmUretimRaporu", this);

            if (_toplam)
            {
                this.Text = "Üretim Toplamları Raporu";
            }
        }

        private void frmMalzemeRaporu_Load(object sender, EventArgs e)
        {
            // Filled first so the product lookup in the toolbar has rows to show names from.
            this.frUrunTableAdapter.Fill(this.uretimRaporuDataSet1.frUrun);

            // Saving before restoring means "_orj" always holds the designer layout, never the
            // user's saved one.
            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UretimRaporu" + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UretimRaporu", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            if (_toplam)
            {
                // The index is read before hiding, because a hidden column leaves the visible
                // order.
                _tarihSirasi = coltarih.VisibleIndex;
                coltarih.Visible = false;
                coltarih.OptionsColumn.AllowShowHide = false;
            }

            // This first call normally returns early because the date editors start empty. The
            // handlers are attached afterwards, and all three editors share one handler.
            yenile();
            barEditItem1.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
            barEditItem2.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
            barEditItem3.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
        }
        private void frmMalzemeRaporu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the user layout key is written here. The "_orj" key is refreshed on every load.
            // The key is shared with the daily form, so the totals view stores the date column
            // where the restored layout had it and the daily form gets it back.
            if (_toplam)
            {
                coltarih.OptionsColumn.AllowShowHide = true;
                coltarih.VisibleIndex = _tarihSirasi;
            }
            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UretimRaporu", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Only the grid view is reset. The user key is rewritten from whatever layout is current
        /// when the form closes.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UretimRaporu" + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        /// <summary>
        /// Does nothing if either date is empty, so the grid keeps its previous rows.
        /// ClearBeforeFill is set on the adapter, so each fill replaces the table.
        /// </summary>
        void yenile()
        {
            Int64 urunId = 0;

            if (barEditItem2.EditValue==null)
                return;

            if (barEditItem3.EditValue == null)
                return;

            DateTime ilktarih = Convert.ToDateTime(barEditItem2.EditValue);
            DateTime sontarih = Convert.ToDateTime(barEditItem3.EditValue);

            // Drops the time of day, so 5 March 14:30 becomes 5 March 00:00 before it is passed to
            // the query.
            ilktarih = new DateTime(ilktarih.Year, ilktarih.Month, ilktarih.Day);
            sontarih = new DateTime(sontarih.Year, sontarih.Month, sontarih.Day);

            try
            {
                // The initial "<Null>" text, or a cleared lookup, fails to convert and leaves
                // urunId at 0.
                urunId = Convert.ToInt64(barEditItem1.EditValue);
            }
            catch (Exception)
            {
            }

            // A zero or negative id runs the date-only queries for all products. Otherwise the
            // id-filtered queries run, and _toplam chooses between the totals and per-row
            // versions.
            if (urunId <= 0)
            {
                if (_toplam)
                {
                    this.frGunlukUretimTableAdapter.FillByToplamTarih(uretimRaporuDataSet1.frGunlukUretim, ilktarih, sontarih, SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu);
                }
                else
                {
                    this.frGunlukUretimTableAdapter.FillByTarih(uretimRaporuDataSet1.frGunlukUretim, ilktarih, sontarih, SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu);
                }
              }
            else
            {
                if (_toplam)
                {
                    this.frGunlukUretimTableAdapter.FillByToplam(uretimRaporuDataSet1.frGunlukUretim, urunId, ilktarih, sontarih, SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu);
                }
                else
                {
                    this.frGunlukUretimTableAdapter.Fill(uretimRaporuDataSet1.frGunlukUretim, urunId, ilktarih, sontarih, SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu);
                }

            }
        }
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }
        /// <summary>
        /// Centres the fixed title in a band 50 units high spanning the printable page width.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            String reportHeader = "Üretim Raporu";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50); // Create a rectangle representing the area for the report header.
            e.Graph.DrawString(reportHeader, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None); // Draw the report header.
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView Gridview1 = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (Gridview1 != null)
            {
                // The file name is relative, so it is written to the process's current directory
                // and overwrites any earlier export there.
                Gridview1.ExportToPdf("UretimRaporu.pdf");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "UretimRaporu.pdf";
                try
                {
                    // If the viewer cannot be started, the error is ignored and the exported file
                    // is left as it is.
                    proc.Start();
                }
                catch (Exception)
                {

                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView Gridview1 = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (Gridview1 != null)
            {
                // Same pattern as the PDF export, writing a relative XLS file and then trying to
                // launch the spreadsheet program.
                Gridview1.ExportToXls("UretimRaporu.xls");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "UretimRaporu.xls";
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {

                }
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The document is rebuilt before each preview so it reflects the grid's current rows
            // and layout.
            this.prnComponent.CreateDocument();
            this.prnComponent.ShowPreview();
        }

    }
}
