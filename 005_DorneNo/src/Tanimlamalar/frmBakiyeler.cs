/*
 * Shows debit, credit and balance figures for one balance type, branch and login year in a pivot
 * grid, with PDF and Excel export, print preview and a saved grid layout. The constructor stores
 * the type and main-dealer flag and sets the title. Load saves the designer layout as a reset
 * baseline, restores the user's layout, fills the distribution-unit list (only for type "Bayi")
 * and fills the frBakiye table through the adapter. When the title is exactly "Bayi Borç Alacak
 * Raporu", the grid is bound instead to a DataTable from a hand-built SQL query, which the unit
 * lookup and main-dealer check re-run. On close the layout is written back to the registry.
 */
using System;
using DevExpress.XtraPivotGrid;
using System.Windows.Forms;
using SolviRo;
using DevExpress.XtraEditors;
using System.IO;
using DorneNo.Class;

namespace DorneNo.Tanimlamalar
{
    public partial class frmBakiyeler : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Main-dealer mode: selects FillForBakiyeByAnaBayi in Load and hides the unit lookup.
        /// Setting AnaBayi after construction changes only which fill Load uses, not the title or
        /// the lookup's visibility.
        /// </summary>
        private bool _anaBayi;
        /// <summary>
        /// Balance type used as the query filter and in the title, the export file names and the
        /// printed header.
        /// </summary>
        private string _bTip;
        public bool AnaBayi
        {
            get { return _anaBayi; }
            set
            {
                _anaBayi = value;
            }
        }
        /// <summary>
        /// The title is assigned after DilDonustur.ControlCevir, so whatever that call sets for
        /// Text is replaced here.
        /// </summary>
        public frmBakiyeler(string bTip, bool anaBayi)
        {
            _anaBayi = anaBayi;
            _bTip = bTip;
            InitializeComponent();
            DilDonustur.ControlCevir("DorneNo", "frmBakiyeler", this);

            // Example: bTip "Bayi" with anaBayi false gives the title "Bayi Borç Alacak Raporu".
            // Load and the edit handlers compare against that exact string to switch to the direct
            // SQL query, so any rename of the form changes which data source is used.
            if (_anaBayi == true)
            {
                this.Text = "Ana Bayi Borç Alacak Raporu";
                barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.Text = _bTip + " Borç Alacak Raporu";
            }
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, which string concatenation then inserts as
        /// empty text.
        /// </summary>
        private static string SqlTemizle(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
        private void frmBakiyeler_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this,AD_Global.Lang);
            // The current layout is the designer layout at this point and is stored under the
            // "_orj" key before the user's layout is restored; barButtonItem1 reads it back to
            // reset. Swapping these two lines would store the user's layout as the reset baseline.
            pivotGridControl1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Bakiyeler_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Bakiyeler", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Only the "Bayi" type uses the distribution-unit lookup; its list is loaded for the
            // current branch.
            if (_bTip != "Bayi")
            {
                barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                frDagitimBirimleriTableAdapter.Fill(fKMBakiyeDS.frDagitimBirimleri, Genel.SubeKodu);
            }

            // Fills fKMBakiyeDS.frBakiye for the login year, which frBakiyeBindingSource exposes.
            // The fill also runs when the direct-query branch below binds the grid to another
            // source.
            if (_anaBayi == true)
            {
                frBakiyeTableAdapter.FillForBakiyeByAnaBayi(fKMBakiyeDS.frBakiye, _bTip, Genel.SubeKodu, GlobalDegiskenler.logindatetime.Value.Year);               
            }
            else
            {
                frBakiyeTableAdapter.FillForBakiye(fKMBakiyeDS.frBakiye, _bTip, Genel.SubeKodu, GlobalDegiskenler.logindatetime.Value.Year);
            }

            // Direct query path. barEditItem2 starts hidden in the designer and is shown only
            // here. Its default EditValue is true, so the first load adds anaBayiID=0. Because
            // that condition applies to the LEFT JOIN's right table, rows without a matching
            // frBayiFirinFabrika record are dropped too, since a NULL anaBayiID never equals 0.
            // The year is embedded unquoted as a number.
            if (this.Text == "Bayi Borç Alacak Raporu")
            {
                barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                pivotGridControl1.DataSource = AD_Global.LoadData("SELECT        frBakiye.acilisTarihi, frBakiye.bAcilisAlacak, frBakiye.bAcilisBorc, frBakiye.bChangeUser, frBakiye.bId, frBakiye.bIslemYili, frBakiye.bPeriod01Alacak, " +
"frBakiye.bPeriod01Borc, frBakiye.bPeriod02Alacak, frBakiye.bPeriod02Borc, frBakiye.bPeriod03Alacak, frBakiye.bPeriod03Borc, frBakiye.bPeriod04Alacak, " +
"frBakiye.bPeriod04Borc, frBakiye.bPeriod05Alacak, frBakiye.bPeriod05Borc, frBakiye.bPeriod06Alacak, frBakiye.bPeriod06Borc, frBakiye.bPeriod07Alacak, " +
"frBakiye.bPeriod07Borc, frBakiye.bPeriod08Alacak, frBakiye.bPeriod08Borc, frBakiye.bPeriod09Alacak, frBakiye.bPeriod09Borc, frBakiye.bPeriod10Alacak, " +
"frBakiye.bPeriod10Borc, frBakiye.bPeriod11Alacak, frBakiye.bPeriod11Borc, frBakiye.bPeriod12Alacak, frBakiye.bPeriod12Borc, " +
"frBakiye.bPeriod13ToplamAlacak, frBakiye.bPeriod13ToplamBorc, frBakiye.bSonIslemTarihi, frBakiye.bStatu, frBakiye.bTip, frBakiye.bTipId, " +
"frBayiFirinFabrika.unvan AS bTipText, frBakiye.bUser, frBakiye.subeKodu " +
"FROM         ["+Genel.baglanti.AktifVeriTabani+"].dbo.frBakiye LEFT OUTER JOIN " +
"["+Genel.baglanti.AktifVeriTabani+"].dbo.frBayiFirinFabrika ON frBayiFirinFabrika.ID = frBakiye.bTipId " +
"WHERE        (frBakiye.bTip = '" + SqlTemizle(_bTip) + "') AND (frBakiye.subeKodu = '" + SqlTemizle(Convert.ToString(Genel.SubeKodu)) + "') AND (frBakiye.bIslemYili = " + GlobalDegiskenler.logindatetime.Value.Year.ToString() + ") "+(Convert.ToBoolean(barEditItem2.EditValue)?" and frBayiFirinFabrika.anaBayiID=0":"")+"", Genel.baglanti.con);
            }
            else
            {
                pivotGridControl1.DataSource = frBakiyeBindingSource;
            }             
        }
        /// <summary>
        /// Saves under the user key that Load restores on the next opening.
        /// </summary>
        private void frmBakiyeler_FormClosed(object sender, FormClosedEventArgs e)
        {
            pivotGridControl1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Bakiyeler", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        /// <summary>
        /// Writes to a relative path such as "BayiBakiyeler.pdf" in the current working directory,
        /// then tries to open it in AcroRd32. If the viewer cannot start, the exception is
        /// swallowed and the file stays on disk.
        /// </summary>
        private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridControl1.ExportToPdf(_bTip + "Bakiyeler.pdf");
            System.Diagnostics.Process pycode = new System.Diagnostics.Process();
            pycode.StartInfo.FileName = "AcroRd32.exe";
            pycode.StartInfo.Arguments = _bTip + "Bakiyeler.pdf";
            try
            {
                pycode.Start();
            }
            catch (Exception ) { }
           
        }
        /// <summary>
        /// With bTip "Bayi" the file is "BayiBakiyeler.xls" in the working directory, overwritten
        /// on each export.
        /// </summary>
        private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridControl1.ExportToXls(_bTip + "Bakiyeler.xls");
            System.Diagnostics.Process pycode = new System.Diagnostics.Process();
            pycode.StartInfo.FileName = "Excel.exe";
            pycode.StartInfo.Arguments = _bTip + "Bakiyeler.xls";
            // As with the PDF export, a failure to start Excel is ignored.
            try
            {
                pycode.Start();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds the document from the pivot grid; CreateReportHeaderArea supplies the header
        /// drawn above it.
        /// </summary>
        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
        /// <summary>
        /// Saves the grid layout to "&lt;bTip&gt;Bakiyeler.xml", the same name barCagir_ItemClick
        /// reads back.
        /// </summary>
        private void barKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FileStream fs = new FileStream(_bTip + "Bakiyeler.xml", FileMode.Create);
            pivotGridControl1.SaveLayoutToStream(fs);
            fs.Close();
        }
        private void barCagir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridControl1.RestoreLayoutFromXml(_bTip + "Bakiyeler.xml");
        }
        /// <summary>
        /// Draws three header lines: the company title left-aligned at 10pt (y 0, height 15),
        /// "&lt;bTip&gt; Bakiyeler" centred at 14pt (y 15), and the chosen unit plus today's date
        /// at 12pt (y 35). With unit "Merkez" the last line reads "Merkez - &lt;date&gt;"; with no
        /// unit it shows only the date.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            System.Drawing.RectangleF r = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            r = new System.Drawing.RectangleF(0, 15, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(_bTip + " Bakiyeler", System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            r = new System.Drawing.RectangleF(0, 35, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString((barEditItem1.EditValue != null ? barEditItem1.EditValue.ToString()+" - " : "") + DateTime.Now.ToShortDateString(), System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);

        }

        /// <summary>
        /// A non-null unit refills the adapter filtered by that unit, and null falls back to the
        /// plain branch/year fill. The SQL below trims the unit but the adapter call does not, so
        /// "A " reaches the adapter as "A " and the query as 'A'. The dagitimBirimi column in the
        /// query is unqualified.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditItem1.EditValue != null)
                frBakiyeTableAdapter.FillForBakiyeByDagitimBirimi(fKMBakiyeDS.frBakiye, _bTip, Genel.SubeKodu, GlobalDegiskenler.logindatetime.Value.Year, barEditItem1.EditValue.ToString());
            else
                frBakiyeTableAdapter.FillForBakiye(fKMBakiyeDS.frBakiye, _bTip, Genel.SubeKodu, GlobalDegiskenler.logindatetime.Value.Year);

            // Same query as Load, with the unit condition prepended to the WHERE clause when a
            // unit is chosen.
            if (this.Text == "Bayi Borç Alacak Raporu")
            {
                barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                pivotGridControl1.DataSource = AD_Global.LoadData("SELECT        frBakiye.acilisTarihi, frBakiye.bAcilisAlacak, frBakiye.bAcilisBorc, frBakiye.bChangeUser, frBakiye.bId, frBakiye.bIslemYili, frBakiye.bPeriod01Alacak, " +
"frBakiye.bPeriod01Borc, frBakiye.bPeriod02Alacak, frBakiye.bPeriod02Borc, frBakiye.bPeriod03Alacak, frBakiye.bPeriod03Borc, frBakiye.bPeriod04Alacak, " +
"frBakiye.bPeriod04Borc, frBakiye.bPeriod05Alacak, frBakiye.bPeriod05Borc, frBakiye.bPeriod06Alacak, frBakiye.bPeriod06Borc, frBakiye.bPeriod07Alacak, " +
"frBakiye.bPeriod07Borc, frBakiye.bPeriod08Alacak, frBakiye.bPeriod08Borc, frBakiye.bPeriod09Alacak, frBakiye.bPeriod09Borc, frBakiye.bPeriod10Alacak, " +
"frBakiye.bPeriod10Borc, frBakiye.bPeriod11Alacak, frBakiye.bPeriod11Borc, frBakiye.bPeriod12Alacak, frBakiye.bPeriod12Borc, " +
"frBakiye.bPeriod13ToplamAlacak, frBakiye.bPeriod13ToplamBorc, frBakiye.bSonIslemTarihi, frBakiye.bStatu, frBakiye.bTip, frBakiye.bTipId, " +
"frBayiFirinFabrika.unvan AS bTipText, frBakiye.bUser, frBakiye.subeKodu " +
"FROM         [" + Genel.baglanti.AktifVeriTabani + "].dbo.frBakiye LEFT OUTER JOIN " +
"[" + Genel.baglanti.AktifVeriTabani + "].dbo.frBayiFirinFabrika ON frBayiFirinFabrika.ID = frBakiye.bTipId " +
"WHERE   " + (barEditItem1.EditValue != null ? "dagitimBirimi = '" + SqlTemizle(barEditItem1.EditValue.ToString().Trim()) + "'  and   " : "") + "(frBakiye.bTip = '" + SqlTemizle(_bTip) + "') AND (frBakiye.subeKodu = '" + SqlTemizle(Convert.ToString(Genel.SubeKodu)) + "') AND (frBakiye.bIslemYili = " + GlobalDegiskenler.logindatetime.Value.Year.ToString() + ") " + (Convert.ToBoolean(barEditItem2.EditValue) ? " and frBayiFirinFabrika.anaBayiID=0" : "") + "", Genel.baglanti.con);
            }
            else
            {
                pivotGridControl1.DataSource = frBakiyeBindingSource;
            }
        }

        /// <summary>
        /// Reloads the designer layout that Load stored under the "_orj" key.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Bakiyeler_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Renumbers the listed fields that sit in the data area in a fixed order: opening balance,
        /// January to December, total debit, total credit, BAKİYE. Example: if only
        /// pivotGridField13, pivotGridField2 and pivotGridField14 are data fields, they get indices
        /// 0, 1 and 2. The unbound month fields hold running balances: opening debit 100, opening
        /// credit 40, January debit 30 and January credit 50 give an Ocak Bakiye of 40.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            int aIndex = 0;
            if (pivotGridField13.Area == PivotArea.DataArea) pivotGridField13.AreaIndex = aIndex++;
            if (pivotGridField1.Area == PivotArea.DataArea) pivotGridField1.AreaIndex = aIndex++;
            if (pivotGridField2.Area == PivotArea.DataArea) pivotGridField2.AreaIndex = aIndex++;
            if (pivotGridField3.Area == PivotArea.DataArea) pivotGridField3.AreaIndex = aIndex++;
            if (pivotGridField4.Area == PivotArea.DataArea) pivotGridField4.AreaIndex = aIndex++;
            if (pivotGridField5.Area == PivotArea.DataArea) pivotGridField5.AreaIndex = aIndex++;
            if (pivotGridField6.Area == PivotArea.DataArea) pivotGridField6.AreaIndex = aIndex++;
            if (pivotGridField7.Area == PivotArea.DataArea) pivotGridField7.AreaIndex = aIndex++;
            if (pivotGridField8.Area == PivotArea.DataArea) pivotGridField8.AreaIndex = aIndex++;
            if (pivotGridField9.Area == PivotArea.DataArea) pivotGridField9.AreaIndex = aIndex++;
            if (pivotGridField10.Area == PivotArea.DataArea) pivotGridField10.AreaIndex = aIndex++;
            if (pivotGridField11.Area == PivotArea.DataArea) pivotGridField11.AreaIndex = aIndex++;
            if (pivotGridField12.Area == PivotArea.DataArea) pivotGridField12.AreaIndex = aIndex++;
            if (fieldbPeriod13ToplamBorc.Area == PivotArea.DataArea) fieldbPeriod13ToplamBorc.AreaIndex = aIndex++;
            if (fieldbPeriod13ToplamAlacak.Area == PivotArea.DataArea) fieldbPeriod13ToplamAlacak.AreaIndex = aIndex++;
            if (pivotGridField14.Area == PivotArea.DataArea) pivotGridField14.AreaIndex = aIndex++;
        }

        private void barEditItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Toggling the main-dealer check reruns the query, keeping the distribution-unit condition
        /// when a unit has been chosen, so the grid stays narrowed to that unit.
        /// </summary>
        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            // In the non-dealer case the grid is rebound to the binding source without a refill,
            // so the checkbox's value does not change the data there.
            if (this.Text == "Bayi Borç Alacak Raporu")
            {
                barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                pivotGridControl1.DataSource = AD_Global.LoadData("SELECT        frBakiye.acilisTarihi, frBakiye.bAcilisAlacak, frBakiye.bAcilisBorc, frBakiye.bChangeUser, frBakiye.bId, frBakiye.bIslemYili, frBakiye.bPeriod01Alacak, " +
"frBakiye.bPeriod01Borc, frBakiye.bPeriod02Alacak, frBakiye.bPeriod02Borc, frBakiye.bPeriod03Alacak, frBakiye.bPeriod03Borc, frBakiye.bPeriod04Alacak, " +
"frBakiye.bPeriod04Borc, frBakiye.bPeriod05Alacak, frBakiye.bPeriod05Borc, frBakiye.bPeriod06Alacak, frBakiye.bPeriod06Borc, frBakiye.bPeriod07Alacak, " +
"frBakiye.bPeriod07Borc, frBakiye.bPeriod08Alacak, frBakiye.bPeriod08Borc, frBakiye.bPeriod09Alacak, frBakiye.bPeriod09Borc, frBakiye.bPeriod10Alacak, " +
"frBakiye.bPeriod10Borc, frBakiye.bPeriod11Alacak, frBakiye.bPeriod11Borc, frBakiye.bPeriod12Alacak, frBakiye.bPeriod12Borc, " +
"frBakiye.bPeriod13ToplamAlacak, frBakiye.bPeriod13ToplamBorc, frBakiye.bSonIslemTarihi, frBakiye.bStatu, frBakiye.bTip, frBakiye.bTipId, " +
"frBayiFirinFabrika.unvan AS bTipText, frBakiye.bUser, frBakiye.subeKodu " +
"FROM         [" + Genel.baglanti.AktifVeriTabani + "].dbo.frBakiye LEFT OUTER JOIN " +
"[" + Genel.baglanti.AktifVeriTabani + "].dbo.frBayiFirinFabrika ON frBayiFirinFabrika.ID = frBakiye.bTipId " +
"WHERE        " + (barEditItem1.EditValue != null ? "dagitimBirimi = '" + SqlTemizle(barEditItem1.EditValue.ToString().Trim()) + "'  and   " : "") + "(frBakiye.bTip = '" + SqlTemizle(_bTip) + "') AND (frBakiye.subeKodu = '" + SqlTemizle(Convert.ToString(Genel.SubeKodu)) + "') AND (frBakiye.bIslemYili = " + GlobalDegiskenler.logindatetime.Value.Year.ToString() + ") " + (Convert.ToBoolean(barEditItem2.EditValue) ? " and frBayiFirinFabrika.anaBayiID=0" : "") + "", Genel.baglanti.con);
            }
            else
            {
                pivotGridControl1.DataSource = frBakiyeBindingSource;
            }
        }
    }
}
