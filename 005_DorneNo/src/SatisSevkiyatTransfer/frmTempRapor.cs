/*
 * Loads shipment rows from frSevkiyat for a date range into a read-only grid, with PDF and Excel
 * export, print preview and a grid layout kept in the registry. Changing either date editor calls
 * yenile, which queries only when both dates are set. On load, the layout built by
 * InitializeComponent is saved under an "_orj" key before the user's saved layout is restored, so
 * the reset button can return to it. The Servis Tarihi column is filled per row from the
 * servisTarihi field.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SolviRo;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmTempRapor : DevExpress.XtraEditors.XtraForm
    {
        string _baslangicTarihi;
        string _bitisTarihi;

        public frmTempRapor()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every control it is given already exists.
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmSevkiyatRaporlari", this);
        }

        /// <summary>
        /// Gates gridSevkiyat_CustomUnboundColumnData; it is false only while the reset button
        /// restores the original layout, so no dates are parsed during the restore.
        /// </summary>
        bool unboundHesapla = true;

        #region Metodlar

        private void frmSevkiyatRaporlari_Load(object sender, EventArgs e)
        {
            // Saved before the restore below, so the "_orj" copy always holds the layout built by
            // InitializeComponent and not the user's saved one.
            gridSevkiyat.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat_orj", OptionsLayoutBase.FullLayout);

            gridSevkiyat.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat", OptionsLayoutBase.FullLayout);
        }

        private void frmSevkiyatRaporlari_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes to the same key the Load handler restores, so column changes carry over to
            // the next opening.
            gridSevkiyat.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat", OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            unboundHesapla = false;
            // Restores the copy saved in Load; the flag is set back to true afterwards so later
            // rows get their dates again.
            gridSevkiyat.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_gridSevkiyat_orj", OptionsLayoutBase.FullLayout);
            unboundHesapla = true;
        }

        private void gridSevkiyat_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (!unboundHesapla) { return; }
            if (e.Column.FieldName == "clmServisTarihi")
            {
                // Reads the first eight characters of servisTarihi as four year, two month and two
                // day characters, joins them with slashes and parses the result. A value shorter
                // than eight characters makes Substring throw, and non-date characters make
                // DateTime.Parse throw.
                e.Value = DateTime.Parse(gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(0, 4) + "/" + gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(4, 2) + "/" + gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["servisTarihi"]).ToString().Substring(6, 2));
            }
        }

        private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view != null)
            {
                // The file goes to the current working directory and is overwritten on each
                // export; it stays there even if the viewer below fails to start.
                view.ExportToPdf("Sevkiyatlar.pdf");
                System.Diagnostics.Process proc = new Process();


                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "Sevkiyatlar.pdf";

                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }

        }

        private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view != null)
            {
                // Same pattern as the PDF export: a fixed file name in the working directory,
                // replaced on each click.
                view.ExportToXls("Sevkiyatlar.xls");
                System.Diagnostics.Process proc = new Process();


                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "Sevkiyatlar.xls";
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

        /// <summary>
        /// CreateDocument builds the pages from prnComponent, which is bound to gridControl1 as
        /// landscape A4 with 50-unit margins, and ShowPreview then displays them.
        /// </summary>
        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Yazıcı Ayarları //
            prnComponent.CreateDocument(); prnComponent.ShowPreview();
            // Yazıcı Ayarları Bitiş //
        }

        private void barKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.IO.FileStream stream = new System.IO.FileStream("SevkiyatlarLayout.xml", System.IO.FileMode.Create);
            gridSevkiyat.SaveLayoutToStream(stream);
            stream.Close();
        }

        private void barCagir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridSevkiyat.RestoreLayoutFromXml("SevkiyatlarLayout.xml");
        }

        /// <summary>
        /// Draws the title centred in a band 50 units high that spans the full printable page
        /// width, above the grid rows.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string reportHeader = "Sevkiyatlar Raporu";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, r, BorderSide.None);
        }

        private void barBslTarih_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        private void barBtsTarih_EditValueChanged(object sender, EventArgs e)
        {
            yenile();

        }

        private void yenile()
        {
            // Setting only one date leaves the grid unchanged; the query waits until both editors
            // hold a value.
            if (barBtsTarih.EditValue == null || barBslTarih.EditValue == null) return;
            DateTime Bastarih = Convert.ToDateTime(barBslTarih.EditValue.ToString());
            DateTime Bittarih = Convert.ToDateTime(barBtsTarih.EditValue.ToString());
            // The query runs only while the credit card column is visible; otherwise the grid
            // keeps the rows it already shows.
            if (colKrediKarti.Visible)
            {

                DataTable dt = new DataTable();
                // Bakiye is always selected as 0. krediKarti sums khIslemTutari from
                // frKasaHareketleri where sevkiyatID equals Servis_ID, and cekToplami sums tutar
                // from frCek where satisID equals Servis_ID. ISNULL turns rows without matches
                // into 0, which lets the grid's tahsilatTutari + cekToplami + krediKarti
                // expression add up. The editor values go in unchanged as DateTime parameters.
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, 
                                             frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, 
                                             subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, ISNULL
                                                 ((SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                                     FROM            frKasaHareketleri
                                                     WHERE        (sevkiyatID = frSevkiyat.Servis_ID)), 0) AS krediKarti, ISNULL
                                                 ((SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                                                     FROM            frCek
                                                     WHERE        (satisID = frSevkiyat.Servis_ID)), 0) AS cekToplami
                    FROM            frSevkiyat
                    WHERE        (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @bslTarih AND @btsTarih)", new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@bslTarih", SqlDbType.DateTime, barBslTarih.EditValue, 0),
                    Genel.baglanti.SetParameter("@btsTarih", SqlDbType.DateTime, barBtsTarih.EditValue, 0) }, false);
                // Each refresh binds a new table, so the unbound date column and the expression
                // column are worked out again from the new rows.
                gridControl1.DataSource = dt;
            }
        }

        #endregion
    }
}
