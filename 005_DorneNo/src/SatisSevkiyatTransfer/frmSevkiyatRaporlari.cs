/*
 * Shows shipment rows for a chosen date range in a read-only grid, with export to PDF or Excel and
 * a print preview. Changing either date editor calls yenile, which refills the dataset through the
 * table adapter and then writes each dealer's balance into every row of that dealer. The grid
 * layout is kept in the registry per program and company: load first stores the designer layout
 * under an "_orj" key, then applies the user's saved layout, and closing saves it back.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SolviRo;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorneNo.SatisSevkiyatTransfer {
  public partial class frmSevkiyatRaporlari : DevExpress.XtraEditors.XtraForm {
    private string _baslangicTarihi, _bitisTarihi;

    public frmSevkiyatRaporlari() {
      InitializeComponent();
      DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmSevkiyatRaporlari", this);
    }

    private void frmSevkiyatRaporlari_Load(object sender, System.EventArgs e) {
      // The designer layout must be saved before the user layout is restored; in the other order
      // the "_orj" copy would hold the user's layout and the reset button could not return to the
      // designer one.
      gridSevkiyat.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
      gridSevkiyat.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat", DevExpress.Utils.OptionsLayoutBase.FullLayout);
    }

    private void frmSevkiyatRaporlari_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
      gridSevkiyat.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat", DevExpress.Utils.OptionsLayoutBase.FullLayout);
    }

    private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) {
      // The flag makes the unbound date handler return at once while the stored layout is
      // reapplied, and it is set back afterwards.
      unboundHesapla = false;
      gridSevkiyat.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
      unboundHesapla = true;
    }

    bool unboundHesapla = true;
    /// <summary>
    /// Builds the date from the first eight characters of servisTarihi: characters 0-3, 4-5 and 6-7
    /// are joined with slashes and parsed. A value shorter than eight characters makes Substring
    /// throw.
    /// </summary>
    private void gridSevkiyat_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
      if (!unboundHesapla) return;
      if (e.Column.FieldName == "clmServisTarihi") {
        e.Value = (DateTime.Parse(gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(0, 4) + "/" +
                  gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(4, 2) + "/" +
                  gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(6, 2)));
      }
    }

    private void barPDF_ItemClick(object sender, ItemClickEventArgs e) {
      GridView view = gridControl1.MainView as GridView;
      if (view != null) {
        // The file goes to the working directory under a fixed name, replacing any earlier export.
        // If the viewer program cannot be started, the error is swallowed and nothing is shown.
        view.ExportToPdf("Sevkiyatlar.pdf");
        Process pdf = new Process();
        pdf.StartInfo.FileName = "AcroRd32.exe";
        pdf.StartInfo.Arguments = "Sevkiyatlar.pdf";
        try {
          pdf.Start();
        } catch (Exception) { }
      }
    }

    private void barExcel_ItemClick(object sender, ItemClickEventArgs e) {
      GridView view = gridControl1.MainView as GridView;
      if (view != null) {
        view.ExportToXls("Sevkiyatlar.xls");
        Process excel = new Process();
        excel.StartInfo.FileName = "Excel.exe";
        excel.StartInfo.Arguments = "Sevkiyatlar.xls";
        try {
          excel.Start();
        } catch (Exception) { }
      }
    }

    private void barYazici_ItemClick(object sender, ItemClickEventArgs e) {
      // The document is rebuilt from the grid on each click, so the preview shows the current
      // filter, grouping and sorting on landscape A4.
      prnComponent.CreateDocument();
      prnComponent.ShowPreview();
    }

    private void barKaydet_ItemClick(object sender, ItemClickEventArgs e) {
      // Writes the layout to a fixed file in the working directory; barCagir reads the same file
      // back.
      FileStream f = new FileStream("SevkiyatlarLayout.xml", FileMode.Create);
      gridSevkiyat.SaveLayoutToStream(f);
      f.Close();
    }

    private void barCagir_ItemClick(object sender, ItemClickEventArgs e) {
      gridSevkiyat.RestoreLayoutFromXml("SevkiyatlarLayout.xml");
    }

    private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e) {
      string ozelbaslik = "Sevkiyatlar Raporu";
      e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
      e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
      // The title band spans the full printable width and is 50 units high.
      RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
      e.Graph.DrawString(ozelbaslik, Color.Black, rec, BorderSide.None);
    }

    private void barBslTarih_EditValueChanged(object sender, EventArgs e) {
      yenile();
    }

    private void barBtsTarih_EditValueChanged(object sender, EventArgs e) {
      yenile();

    }

    private void yenile() {
      // Both dates must be set, because each editor's change calls this method and the first one
      // set would otherwise reload with only half a range.
      if (barBtsTarih.EditValue == null || barBslTarih.EditValue == null) return; // Tarih belirtilmemiş...
      DateTime baslangic = Convert.ToDateTime(barBslTarih.EditValue.ToString());
      DateTime bitis = Convert.ToDateTime(barBtsTarih.EditValue.ToString());
      // The query is chosen by whether the credit card column is visible, which a restored layout
      // can change.
      if (colKrediKarti.Visible) {
        frSevkiyatTableAdapter.FillByTarihAralikliKrediKartli(fKMSevkiyat.frSevkiyat, baslangic.Date, bitis.Date);
      } else {
        frSevkiyatTableAdapter.FillByTarihAralikli(fKMSevkiyat.frSevkiyat, baslangic.Date, bitis.Date);
      }

      // Bakiye hesapla.. Ver... ön plandaki bakiyeleri tekrar düzenle...
      System.Collections.Generic.List<long> liste = new System.Collections.Generic.List<long>();
      // Collects each distinct dealer number once and skips rows with no dealer.
      foreach (DataRow dr in fKMSevkiyat.frSevkiyat.Rows) {
        if (dr["frBayiNo"] == DBNull.Value) continue;
        if (!liste.Contains(Convert.ToInt64(dr["frBayiNo"]))) liste.Add(Convert.ToInt64(dr["frBayiNo"]));
      }

      // Bakiye Bulalım...
      foreach (long id in liste) {
        // Balance is total debit minus total credit; ISNULL makes a dealer with no rows read 0.
        // For example, debits of 500 and credits of 120 give 380.
        decimal bakiye = Convert.ToDecimal(Genel.baglanti.TekDeger(
          "SELECT ((SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + id.ToString() + ")) - " +
          "(SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + id.ToString() + ")))", null, false));
        foreach (DataRow dr in fKMSevkiyat.frSevkiyat.Rows) {
          // Matching is done on string forms, so every row of the dealer gets the same balance.
          if (id.ToString() == dr["frBayiNo"].ToString()) {
            dr["Bakiye"] = bakiye;
          }
        }

      }
    }
  }
}
