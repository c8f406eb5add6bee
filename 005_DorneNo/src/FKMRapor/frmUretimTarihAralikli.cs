/*
 * Shows production figures for a date range in a read-only grid. Yenile reloads the frGunlukUretim
 * table through one of four adapter queries, chosen by the konsolide flag and by whether a product
 * is picked in the lookup. The start-date, end-date and product bar editors all call Yenile when
 * their value changes. The grid layout is kept in the registry: Load stores the designer layout
 * under an "_orj" key and then restores the user's layout, FormClosed saves it, and the reset
 * button reloads "_orj". Toolbar buttons export the grid to PDF or Excel, or open a print preview.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DorneNo.Class;
using SolviRo;

namespace DorneNo.FKMRapor
{
    public partial class frmUretimTarihAralikli : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed at construction. When true, the consolidated queries run, and they take no branch
        /// or depot code.
        /// </summary>
        bool konsolide = false;
        public frmUretimTarihAralikli(bool _konsolide)
        {
            konsolide = _konsolide;
            InitializeComponent();
            DilDonustur.ControlCevir("DorneNo", "frmUretimTarihAralikli", this);
        }

        private void gridUretim_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "gridTarih")
            {
                // Expects the stored value in yyyyMMdd form. Characters 0–3 become the year, 4–5
                // the month and 6–7 the day, joined as yyyy-MM-dd for DateTime.Parse. A value
                // shorter than eight characters makes Substring throw.
                string uretimTarihi = gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimTarihi"]).ToString();
                e.Value = DateTime.Parse(uretimTarihi.Substring(0, 4) + "-" + uretimTarihi.Substring(4, 2) + "-" + uretimTarihi.Substring(6, 2));
            }
        }

        private void frmUretimTarihAralikli_Load(object sender, EventArgs e)
        {
            // The current layout must be stored as "_orj" before the user layout is restored.
            // Otherwise the reset button would bring back the user's layout instead of the
            // designer default.
            gridUretim.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_UretimTarihAralikli_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridUretim.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_UretimTarihAralikli", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // Fills the product lookup's source before the first report load.
            frUrunTableAdapter.Fill(fKMUretim.frUrun, Genel.SubeKodu, Genel.DepoKodu);
            Yenile();
        }

        private void Yenile()
        {
            // The designer gives neither date editor a value, so the call from Load returns here
            // until the user has picked both dates.
            if (barBslTarih.EditValue == null || barBtsTarih.EditValue == null) return;
            if (konsolide)
            {
                // An empty lookup, or one whose text is "<Null>", counts as no product filter.
                if (barEditItem1.EditValue != null && barEditItem1.EditValue.ToString() != "<Null>")
                {
                    // .Date drops the time part, so the range is compared by whole days.
                    frGunlukUretimTableAdapter.FillByTarihAralikliKonsolideUrunle(fKMUretim.frGunlukUretim, Convert.ToDateTime(barBslTarih.EditValue).Date, Convert.ToDateTime(barBtsTarih.EditValue).Date, Convert.ToInt64(barEditItem1.EditValue), Genel.EldeKalanOtomatik);
                }
                else
                {
                    frGunlukUretimTableAdapter.FillByTarihAralikliKonsolide(fKMUretim.frGunlukUretim, Convert.ToDateTime(barBslTarih.EditValue).Date, Convert.ToDateTime(barBtsTarih.EditValue).Date, Genel.EldeKalanOtomatik);
                }
            }
            else
            {
                if (barEditItem1.EditValue != null && barEditItem1.EditValue.ToString() != "<Null>")
                {
                    frGunlukUretimTableAdapter.FillByTarihAralikliUrunleYeni(fKMUretim.frGunlukUretim, Convert.ToDateTime(barBslTarih.EditValue).Date, Convert.ToDateTime(barBtsTarih.EditValue).Date, Genel.SubeKodu, Genel.DepoKodu, Convert.ToInt64(barEditItem1.EditValue), Genel.EldeKalanOtomatik);
                }
                else
                {
                    frGunlukUretimTableAdapter.FillByTarihAralikliYeni(fKMUretim.frGunlukUretim, Convert.ToDateTime(barBslTarih.EditValue).Date, Convert.ToDateTime(barBtsTarih.EditValue).Date, Genel.SubeKodu, Genel.DepoKodu, Genel.EldeKalanOtomatik);
                }
            }
        }

        private void frmUretimTarihAralikli_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the user's layout, which the next Load restores.
            gridUretim.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_UretimTarihAralikli", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barBtsTarih_EditValueChanged(object sender, EventArgs e)
        {
            Yenile();
        }

        private void barBslTarih_EditValueChanged(object sender, EventArgs e)
        {
            Yenile();
        }

        private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Writes to a relative file name in the working directory, replacing any earlier
            // export. If the viewer cannot be started, the exception is swallowed and the file
            // stays on disk.
            gridUretim.ExportToPdf("UretimTarih.pdf");
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "AcroRd32.exe";
            p.StartInfo.Arguments = "UretimTarih.pdf";
            try
            {
                p.Start();
            }
            catch (Exception)
            { }
        }

        private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // As with the PDF export, a failure to start Excel is ignored.
            gridUretim.ExportToXls("UretimTarih.xls");
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "Excel.exe";
            p.StartInfo.Arguments = "UretimTarih.xls";
            try
            {
                p.Start();
            }
            catch (Exception)
            {
            }
        }

        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The document has to be built from the grid's current rows before the preview can
            // show it.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridUretim.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_UretimTarihAralikli_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the "Sil" delete button clears the product filter. The combo button keeps its
            // normal drop-down behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
                // Reloads the report without a product filter.
                Yenile();
            }
        }
    }
}
