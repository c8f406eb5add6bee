/*
 * Shows shipment rows for a chosen date range in a pivot grid, with export, print preview and
 * layout persistence. A change in either date picker calls yenile, which refills the bound dataset
 * table through the table adapter for the current branch code; the grid reads it through the
 * binding source and builds its unbound date column from servisTarihi. Load stores the designer
 * layout under an "_orj" registry key before restoring the user's layout, the reset button
 * restores that "_orj" copy, and closing saves the user's layout.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraPrinting;
using DorneNo.Class;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace DorneNo.SatisSevkiyatTransfer
{
public partial class frmSevkiyatRaporlariVGrid : DevExpress.XtraEditors.XtraForm
{
    public frmSevkiyatRaporlariVGrid()
    {
        InitializeComponent();
        DilDonustur.ControlCevir("DorneNo", "frmSevkiyatRaporlariVGrid", this);
    }

    private void frmSevkiyatRaporlariVGrid_Load(object sender, EventArgs e)
    {
        // Saving the untouched designer layout first is what gives the reset button a default to
        // return to; swapping these two lines would store the user's layout as the default
        // instead.
        this.pivotGridControl1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SevkiyatRaporlariVGrid_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        this.pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SevkiyatRaporlariVGrid", DevExpress.Utils.OptionsLayoutBase.FullLayout);
    }

    private void frmSevkiyatRaporlariVGrid_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Uses the same key Load restores from, so the next opening shows the layout as it was
        // left.
        this.pivotGridControl1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SevkiyatRaporlariVGrid", DevExpress.Utils.OptionsLayoutBase.FullLayout);
    }

    private void yenile()
    {
        // Nothing loads until both pickers hold a value, so setting only the first date leaves the
        // grid unchanged.
        if (ilkTarih.EditValue == null) return;
        if (sonTarih.EditValue == null) return;

        // .Date drops the time part, so a value picked with 14:30 is passed as midnight of that
        // day.
        DateTime iTarih = Convert.ToDateTime(ilkTarih.EditValue).Date;
        DateTime sTarih = Convert.ToDateTime(sonTarih.EditValue).Date;

        // The designer sets ClearBeforeFill to true, so each refill replaces the previous rows
        // rather than appending.
        frSevkiyatTableAdapter.FillBySubeKodu(fKMSevkiyat.frSevkiyat, SolviRo.Genel.SubeKodu, iTarih, sTarih);
    }

    private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SevkiyatRaporlariVGrid_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
    }

    private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
        // Without both dates the report header area is left empty.
        if (ilkTarih.EditValue == null) return;
        if (sonTarih.EditValue == null) return;

        DateTime iTarih = Convert.ToDateTime(ilkTarih.EditValue).Date;
        DateTime sTarih = Convert.ToDateTime(sonTarih.EditValue).Date;

        string text = "Sevkiyatlar Raporu";
        e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);

        e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
        // The title takes a 35-unit band across the full page width, and the range line sits in
        // the 20-unit band just below it.
        RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 35);
        e.Graph.DrawString(text, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);

        rec = new RectangleF(0, 35, e.Graph.ClientPageSize.Width, 20);
        e.Graph.DrawString("(" + iTarih.ToShortDateString() + " - " + sTarih.ToShortDateString() + ")", Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
    }
    
    private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The file is written relative to the current working directory; if the reader cannot be
        // started the exception is swallowed and only the file remains.
        pivotGridControl1.ExportToPdf(@"SevkiyatlarV.pdf");

        Process p = new Process();
        p.StartInfo.FileName = @"AcroRd32.exe";
        p.StartInfo.Arguments = @"SevkiyatlarV.pdf";

        try
        {
            p.Start();
        }   
        catch (Exception)
        {
        }
    }

    private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        pivotGridControl1.ExportToXls(@"SevkiyatlarV.xls");

        Process p = new Process();
        p.StartInfo.FileName = @"Excel.exe";
        p.StartInfo.Arguments = @"SevkiyatlarV.xls";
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
        // Rebuilding the document raises CreateReportHeaderArea, so the preview shows the dates
        // currently picked.
        prnComponent.CreateDocument();
        prnComponent.ShowPreview();
    }

    private void barKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        SaveFileDialog sfd = new SaveFileDialog();
        sfd.Filter = "xml files (*.xml)|*.xml";
        sfd.FilterIndex = 1;

        if (sfd.ShowDialog() == DialogResult.OK)
        {
            // FileMode.Create overwrites a file that already exists at the chosen path.
            FileStream stream = new FileStream(sfd.FileName.ToString(), FileMode.Create);
            this.pivotGridControl1.SaveLayoutToStream(stream);
            stream.Close();
        }
    }

    private void barCagir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Filter = "xml files (*.xml)|*.xml";
        ofd.FilterIndex = 1;

        if (ofd.ShowDialog() == DialogResult.OK)
        {
            this.pivotGridControl1.RestoreLayoutFromXml(ofd.FileName.ToString());
        }
    }

    private void pivotGridControl1_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
    {
        // servisTarihi is read as text where characters 0–3 are the year, 4–5 the month and 6–7
        // the day, joined with slashes and parsed; text shorter than eight characters makes
        // Substring throw.
        if (e.Field.UnboundFieldName == "clmServisTarihi")
        {
            e.Value = DateTime.Parse(e.GetListSourceColumnValue("servisTarihi").ToString().Substring(0,4)+ "/" + e.GetListSourceColumnValue("servisTarihi").ToString().Substring(4, 2) + "/" + e.GetListSourceColumnValue("servisTarihi").ToString().Substring(6, 2));
        }
    }

    /// <summary>
    /// Both date pickers are wired to this handler.
    /// </summary>
    private void ilkTarih_EditValueChanged(object sender, EventArgs e)
    {
        yenile();
    }

}
}
