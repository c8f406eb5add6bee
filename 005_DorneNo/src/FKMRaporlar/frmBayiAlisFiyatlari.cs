/*
 * Shows one dealer's purchase price rows in a read-only grid, picked from a lookup on the toolbar,
 * and lets the user print, export to PDF or Excel, and reset the grid layout. Load fills the
 * dealer lookup and first saves the grid's designer layout under a registry key ending in "_orj",
 * then restores the user's own layout. FormClosed saves the user layout again, and the reset
 * button reloads the "_orj" copy. Choosing a dealer reloads the bound frBayiAlis table with that
 * dealer's rows.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using SolviRo;
using DorneNo.Class;
using DorneNo.FKMDataset;
using DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.FKMRaporlar
{
    public partial class frmBayiAlisFiyatlari : XtraForm
    {
        public frmBayiAlisFiyatlari()
        {
            InitializeComponent();
            // InitializeComponent has to run first so the controls exist when ControlCevir
            // translates them.
            DilDonustur.ControlCevir("DorneNo", "frmBayiAlisFiyatlari", this);
        }

        private void frmMalzemeRaporu_Load(object sender, EventArgs e)
        {

            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(Name, gridView1, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(Name, barManager1, AD_Global.Lang);

            // This save must come before the restore below, so the "_orj" key holds the designer
            // layout and not the user's; barButtonItem4 restores from it.
            gridView1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_BayiAlisFiyatlari_orj", OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_BayiAlisFiyatlari", OptionsLayoutBase.FullLayout);

            // Fills the list behind barEditItem1's lookup, passing 1 and the current
            // Genel.SubeKodu; the grid stays empty until a dealer is picked.
            this.frBayiFirinFabrikaTableAdapter.Fill(this.fKMBayiAlisDS.frBayiFirinFabrika, 1, Genel.SubeKodu);
        }

        private void frmMalzemeRaporu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes to the same key that Load restores from, so column changes carry over to the
            // next opening.
            gridView1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_BayiAlisFiyatlari", OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_BayiAlisFiyatlari_orj", OptionsLayoutBase.FullLayout);
        }
        /// <summary>
        /// Draws the company name left-aligned in a 15-unit band, then the bold centered caption in
        /// the 30-unit band below it, above the printed grid.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
            RectangleF lRect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, lRect, DevExpress.XtraPrinting.BorderSide.None);

            string lText = "Bayi Alış Fiyatları";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            lRect = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString(lText, Color.Black, lRect, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                // The relative file name puts the PDF in the current working directory and
                // overwrites it on each export. Any failure to start the viewer is ignored, so the
                // file is still left on disk.
                view.ExportToPdf("BayiAlisFiyatlari.pdf");

                Process process = new Process();
                process.StartInfo.FileName = "AcroRd32.exe";
                process.StartInfo.Arguments = "BayiAlisFiyatlari.pdf";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                // Works the same way as the PDF export, but writes an .xls file and opens it with
                // Excel.exe.
                view.ExportToXls("BayiAlisFiyatlari.xls");

                Process process = new Process();
                process.StartInfo.FileName = "Excel.exe";
                process.StartInfo.Arguments = "BayiAlisFiyatlari.xls";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CreateDocument rebuilds the pages from the grid's current rows and filters before
            // the preview opens.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup leaves the rows that were loaded before in the grid.
            if (barEditItem1.EditValue == null) return;
            Int64 bayiid = Convert.ToInt64(barEditItem1.EditValue);
            
            // SEC and SIP come back as constant false bit columns for the grid. The LEFT JOIN
            // keeps price rows that have no matching product, and their urunAdi and kategori are
            // null.
            Genel.baglanti.dtVeriDoldur(fKMBayiAlisDS.frBayiAlis
                , "SELECT    frBayiAlis.ID,    CONVERT(BIT, 0) AS SEC,    CONVERT(BIT, 0) AS SIP,    frBayiAlis.bayiID,    frBayiAlis.urunIDFK,    frUrun.urunAdi,    frBayiAlis.urunPerakendeFiyat,    frBayiAlis.alisFiyati,    frBayiAlis.kdvDahil,    frBayiAlis.ondalik,    frBayiAlis.gecerlilikBaslangic,    frBayiAlis.gecerlilikBitis,    frBayiAlis.aktif,    frBayiAlis.siparis,    frUrun.kategoriKodu AS kategori FROM frBayiAlis LEFT JOIN frUrun ON frUrun.urunID = frBayiAlis.urunIDFK WHERE " +
                 "(frBayiAlis.bayiID = " + bayiid + ")", null, false);

        }
    }
}
