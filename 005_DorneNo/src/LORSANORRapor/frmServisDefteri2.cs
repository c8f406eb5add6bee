/*
 * Shows one day's service ledger for one distribution unit and service number. The unit is picked
 * in a toolbar lookup, whose handler stores its id and name. The bar item's change handler then
 * reloads shipment rows summed per dealer and product. At load, product and dealer service orders
 * are read into two lists. The custom sort of the servisSira column combines them into one key.
 * Balance and yesterday's quantity are unbound columns computed per row, and a custom summary adds
 * each dealer's balance once. The grid layout persists in the registry, and printing adds a driver
 * header and a notes footer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.UI;
using DevExpress.XtraGrid;
using System.ServiceModel.Syndication;
using DevExpress.Data;
using DevExpress.Utils;

namespace DorneNo.LORSANORRapor
{
    public partial class frmServisDefteri2 : DevExpress.XtraEditors.XtraForm
    {
        private long _dgtID;
        /// <summary>
        /// Unit name printed in the page header and used there to look up the unit's driver. Load
        /// never sets it, so it is only filled by the lookup handler or the DagitimBirimiId
        /// property.
        /// </summary>
        private string _dgtAdi;
        /// <summary>
        /// Login date captured in Load and printed in the page header with its weekday.
        /// </summary>
        private DateTime defterTarihi;
        private string aramaTarih;
        /// <summary>
        /// LIKE pattern for the previous day, passed per row to satisMiktariGetir for the gridDunku
        /// column.
        /// </summary>
        private string dunkuTarih;

        /// <summary>
        /// A caller can set this before the form loads; if it is above zero at Load, the grid is
        /// filled without a user pick.
        /// </summary>
        public long DagitimBirimiId
        {
            get { return _dgtID; }
            set { _dgtID = value; }
        }

        public string DagitimBirimiAdi
        {
            get { return _dgtAdi; }
            set { _dgtAdi = value; }
        }

        private int servisNo = 1;
        private FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();
        /// <summary>
        /// Running balance total shared across the Start, Calculate and Finalize calls of the
        /// custom summary.
        /// </summary>
        private decimal bakiye = 0;
        /// <summary>
        /// Dealer name of the previously processed summary row, used to count each dealer's balance
        /// once.
        /// </summary>
        private string last_bayi = "";
        /// <summary>
        /// Product id to service order pairs, looked up by ServisSirasi during the custom sort.
        /// </summary>
        private List<ServisSira> urunSiralari = new List<ServisSira>();
        /// <summary>
        /// Dealer id to service order pairs, the major part of the sort key.
        /// </summary>
        private List<ServisSira> bayiSiralari = new List<ServisSira>();

        /// <summary>
        /// The service number is stored first, so it is in place before any Load-time query runs.
        /// </summary>
        public frmServisDefteri2(int _servisNo)
        {
            servisNo = _servisNo;
            InitializeComponent();

            // Runs after InitializeComponent because it is handed the form with its controls
            // already created.
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmServisDefteri2", this);
        }

        private void frmServisDefteri_Load(object sender, EventArgs e)
        {
            // ayar kaydı okuma
            string txt = AyarlariKaydet.AyarGetir("ServisDefteri2SatirYuksekligi");
            // An empty setting keeps the designer value of 25. A stored string is assigned as-is
            // and later converted with Convert.ToInt32 by the row-height handler.
            if (txt != "")
                barEditItem1.EditValue = txt;

            // The designer layout is saved under the _orj key before the user's saved layout is
            // restored. Reversing the two calls would store the user's layout as the one the reset
            // command returns to.
            gridServisDefteri.SaveLayoutToRegistry("Software\\" +
                       AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDefteri2_orj", OptionsLayoutBase.FullLayout);
            // kaydedilmiş halini getir.
            gridServisDefteri.RestoreLayoutFromRegistry("Software\\" +
                       AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDefteri2", OptionsLayoutBase.FullLayout);

            // dunkuTarih is built from the day before the login date, while aramaTarih holds the login date.
            // The trailing "%" makes each one a LIKE prefix, which matches any time on that day.
            defterTarihi = GlobalDegiskenler.logindatetime.Value;
            aramaTarih = clsTarihIslemleri.tarihFormatiYapAramaIcin(defterTarihi) + "%";
            dunkuTarih = clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime.Value.AddDays(-1)) + "%";

            // Servis sıralamaları
            DataTable dtSıra = new DataTable();
            // Only rows with urunMalzeme 'U' are loaded, and a null servisSira is read as 0.
            Genel.baglanti.dtVeriDoldur(dtSıra, "SELECT urunID, ISNULL(servisSira, 0) AS servisSira FROM frUrun WHERE urunMalzeme = 'U'", null);
            foreach (DataRow dr in dtSıra.Rows)
            {
                ServisSira ss = new ServisSira();
                ss.id = Convert.ToInt64(dr["urunID"]);
                ss.servisSira = Convert.ToInt32(dr["servisSira"]);

                urunSiralari.Add(ss);
            }

            // First free order number after the highest stored one; for example, with a maximum of
            // 12, unnumbered dealers get 13, 14 and so on in read order.
            Int32 nsira = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(MAX(servisSira), 0) + 1 FROM frBayiFirinFabrika", null));

            DataTable dtSıra2 = new DataTable();
            // Only dealers with bayiCinsiID 1 are listed; any other dealer id gets order 0 from
            // ServisSirasi.
            Genel.baglanti.dtVeriDoldur(dtSıra2, "SELECT ID, ISNULL(servisSira, 0) AS servisSira FROM frBayiFirinFabrika WHERE bayiCinsiID = 1", null);
            foreach (DataRow dr in dtSıra2.Rows)
            {
                ServisSira ss = new ServisSira();
                ss.id = Convert.ToInt64(dr["ID"]);
                ss.servisSira = Convert.ToInt32(dr["servisSira"]);

                // sıra değişip de bu bayilere değer girilmemiş olabilir. hepsine birer artan değer veriyoruz.
                if (ss.servisSira == 0)
                    ss.servisSira = nsira++;

                bayiSiralari.Add(ss);
            }

            // Dagitim birimlerini doldur.
            this.frDagitimBirimleriTableAdapter.Fill(lorsaNorDagitimBirimleriDS.frDagitimBirimleri, Genel.SubeKodu);

            // The handler ignores its arguments, so passing nulls loads the grid for the preset
            // unit.
            if (_dgtID > 0)
            {
                barDgtBirimi_EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the grid data for the current _dgtID and servisNo. The table is emptied first,
        /// so picking another unit replaces the rows instead of adding to them.
        /// </summary>
        private void barDgtBirimi_EditValueChanged(object sender, EventArgs e)
        {
            lorsaNorSevkiyat.frSevkiyat.Rows.Clear();

            // Quantities and amounts are summed per dealer, product, price, order and note. Rows
            // where neither sale quantity is positive are dropped. The date pattern comes from
            // GlobalDegiskenler.aramaTarihi.
            Genel.baglanti.dtVeriDoldur((System.Data.DataTable)lorsaNorSevkiyat.frSevkiyat,
                       "SELECT DagitimBirimiAdi, frBayiAdi, frBayiAdi1, frBayiNo, ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, SUM(siparisMiktari) AS siparisMiktari, SUM(siparisMiktari2Birim) AS siparisMiktari2Birim, servisSira, urunNO, urunAdi, aciklama " +
                       "FROM frSevkiyat " +
                       "WHERE " +
                       "    subeKodu = @subeKodu AND " +
                       "    servisTarihi LIKE @servisTarihi AND " +
                       "    dagitimBirimiId = @dagitimBirimiId AND " +
                       "    (satisMiktari > 0 OR satisMiktari2Birim > 0) AND " +
                       "    servisNo = @servisNo " +
                       "GROUP BY frBayiAdi, frBayiAdi1, urunAdi, frBayiNo, ondalikFiyati, urunNO, DagitimBirimiAdi, servisSira, aciklama " +
                       "ORDER BY servisSira",
                       new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, _dgtID),
                                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo)
                                   });

        }

        /// <summary>
        /// Row height is stored as text and the layout under the non-_orj key, which Load restores
        /// next time.
        /// </summary>
        private void frmServisDefteri_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ayar kaydetme
            AyarlariKaydet.AyarYaz("ServisDefteri2SatirYuksekligi", barEditItem1.EditValue.ToString());

            gridServisDefteri.SaveLayoutToRegistry("Software\\" +
                       AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDefteri2", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// The grid calls this for each row and each unbound column. It parses frBayiNo and urunNO
        /// from the cell text with int.Parse and runs a helper call per row.
        /// </summary>
        private void gridServisDefteri_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "gridBakiye")
            {
                // Every row of the same dealer gets that dealer's balance for the working year.
                // The custom summary avoids counting that balance once per row.
                clsBakiyeIslemleriZT clsBakiye = new clsBakiyeIslemleriZT();
                e.Value = clsBakiye.BakiyeHesapla(
                    "Bayi",
                    int.Parse(gridServisDefteri.GetRowCellValue(e.RowHandle, gridServisDefteri.Columns["frBayiNo"]).ToString()),
                    Genel.calismaYili
                    );
            }

            // Quantity recorded for the same dealer and product on the previous day.
            if (e.Column.FieldName == "gridDunku")
            {
                clsSatislar clsSat = new clsSatislar();
                e.Value = clsSat.satisMiktariGetir(
                    int.Parse(gridServisDefteri.GetRowCellValue(e.RowHandle, gridServisDefteri.Columns["frBayiNo"]).ToString()),
                    dunkuTarih,
                    int.Parse(gridServisDefteri.GetRowCellValue(e.RowHandle, gridServisDefteri.Columns["urunNO"]).ToString()));
            }
        }

        /// <summary>
        /// Title centred in a 50-unit band across the printable width.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string reportHeader = "Servis Defteri";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// The driver is found from the personelId of units matching this name and branch, and only
        /// the first row is used. When none matches, the header line ends with a dash and no name.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string sofor = "";

            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt,
            "Select " +
            "   ISNULL(adi,'') as adi, " +
            "   ISNULL(soyadi,'') as soyadi " +
            "from frPersonel " +
            "where personel_ID in " +
                "(SELECT personelId " +
                "FROM frDagitimBirimleri " +
                "WHERE " +
                    "dagitimBirimi = @dagitimBirimi AND " +
                    "subeKodu = @subeKodu) ",
                new SqlParameter[] { Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, DagitimBirimiAdi ?? ""),
                                     Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "")
                                   });
            if (dt.Rows.Count > 0)
            {
                // Name and surname are trimmed separately, joined with one space and uppercased.
                sofor += (dt.Rows[0]["adi"].ToString().Trim() + " " + dt.Rows[0]["soyadi"].ToString().Trim()).ToUpper();
            }

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 150);
            e.Graph.DrawString("Dağıtım Birimi :" + DagitimBirimiAdi + "   - " + sofor, Color.Black, r, BorderSide.None);
            // The second line is drawn 20 units lower, so it sits under the unit line in the same
            // band.
            RectangleF r2 = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 150);
            e.Graph.DrawString("Tarih : " + defterTarihi.ToShortDateString() + " " + Fonksiyonlar.Gun(defterTarihi), Color.Black, r2, BorderSide.None);
        }

        /// <summary>
        /// Lists, per dealer, the products that carry a note. Unlike the grid query, these queries
        /// require satisMiktari &gt; 0, so rows with only a second-unit quantity are left out here.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            DataTable dtBayiler = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtBayiler,
                "SELECT frBayiNo, frBayiAdi " +
                "FROM frSevkiyat " +
                "WHERE " +
                "    subeKodu = @subeKodu AND " +
                "    servisTarihi LIKE @servisTarihi AND " +
                "    dagitimBirimiId = @dagitimBirimiId AND " +
                "    satisMiktari > 0 AND " +
                "    servisNo = @servisNo " +
                "GROUP BY frBayiNo, frBayiAdi ",
                           new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, _dgtID),
                                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo)
                                   });

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);

            // Vertical cursor that advances by one line height per drawn line; for example, the
            // caption is at 10, the dashes at 25 and the first dealer at 40.
            int aradegerY = 10;
            int maxheigth = 15;
            RectangleF r = new RectangleF(0, aradegerY, e.Graph.ClientPageSize.Width, maxheigth);
            e.Graph.DrawString("Açıklamalar : ", Color.Black, r, BorderSide.None);
            aradegerY += maxheigth;
            r = new RectangleF(0, aradegerY, e.Graph.ClientPageSize.Width, maxheigth);
            e.Graph.DrawString("---------------------------------------------", Color.Black, r, BorderSide.None);
            aradegerY += maxheigth;

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 10, FontStyle.Regular);
            // One query per dealer; a dealer whose rows have no non-empty note prints nothing at
            // all.
            foreach (DataRow dr in dtBayiler.Rows)
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt,
                "SELECT urunAdi, aciklama " +
                "FROM frSevkiyat " +
                "WHERE " +
                "    subeKodu = @subeKodu AND " +
                "    servisTarihi LIKE @servisTarihi AND " +
                "    dagitimBirimiId = @dagitimBirimiId AND " +
                "    satisMiktari > 0 AND " +
                "    servisNo = @servisNo AND " +
                "    frBayiNo = @frBayiNo AND " +
                "    aciklama <> '' AND " +
                "    aciklama IS NOT NULL " +
                "GROUP BY urunAdi, aciklama ",
                           new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, _dgtID),
                                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo),
                                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, dr["frBayiNo"])
                                   });

                if (dt.Rows.Count > 0)
                {
                    r = new RectangleF(0, aradegerY, e.Graph.ClientPageSize.Width, maxheigth);
                    e.Graph.DrawString(dr["frBayiAdi"].ToString() + ":", Color.Black, r, BorderSide.None);
                    aradegerY += maxheigth;

                    foreach (DataRow dr2 in dt.Rows)
                    {
                        r = new RectangleF(0, aradegerY, e.Graph.ClientPageSize.Width, maxheigth);
                        // Product lines are indented three spaces under the dealer name and end
                        // with a comma.
                        e.Graph.DrawString("   " + dr2["urunAdi"].ToString() + ":" + dr2["aciklama"].ToString() + ", ", Color.Black, r, BorderSide.None);
                        aradegerY += maxheigth;
                    }
                }
            }

        }

        /// <summary>
        /// Reads the ID and dagitimBirimi columns of the row now selected in the lookup.
        /// barDgtBirimi_EditValueChanged uses the id stored here to load the grid, and the print
        /// header uses the name.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            object dagitimBirimiID = ((LookUpEdit)sender).GetColumnValue("ID");
            object dagitimBirimiAdi = ((LookUpEdit)sender).GetColumnValue("dagitimBirimi");
            this._dgtID = long.Parse(dagitimBirimiID.ToString());
            this._dgtAdi =dagitimBirimiAdi.ToString();
        }

        /// <summary>
        /// Writes to a relative path, so the file lands in the current working directory and
        /// overwrites the previous export. A failure to start the viewer is swallowed, and the file
        /// stays on disk.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = this.gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToPdf("ServisDefteri.pdf");
                System.Diagnostics.Process prc =
            new System.Diagnostics.Process();
                prc.StartInfo.FileName = "AcroRd32.exe";
                prc.StartInfo.Arguments = "ServisDefteri.pdf";

                try
                {
                    prc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF export, with an .xls file opened by the spreadsheet program.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = this.gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToXls("ServisDefteri.xls");
                System.Diagnostics.Process prc =
            new System.Diagnostics.Process();
                prc.StartInfo.FileName = "Excel.exe";
                prc.StartInfo.Arguments = "ServisDefteri.xls";

                try
                {
                    prc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateDocument raises the header and footer area events, which query the database
            // again before the preview opens.
            this.prnComponent.CreateDocument();
            this.prnComponent.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns to the designer layout saved under the _orj key at Load.
            gridServisDefteri.RestoreLayoutFromRegistry("Software\\" +
                       AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_ServisDefteri2_orj", OptionsLayoutBase.FullLayout);

        }

        /// <summary>
        /// The toolbar buttons reuse the context menu handlers, which never read their arguments.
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

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor value is converted to an int and applied to every row.
            gridServisDefteri.RowHeight = Convert.ToInt32(barEditItem1.EditValue.ToString());
        }

        /// <summary>
        /// Sums gridBakiye so that each dealer's balance counts once. A balance is added only when
        /// the dealer name differs from the previous row's. For example, rows A, A, B with balances
        /// 100, 100 and 50 give 150. This depends on one dealer's rows being consecutive, since A,
        /// B, A would give 250.
        /// </summary>
        private void gridServisDefteri_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Get the summary item tag
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            // Find the summary tags
            if (object.Equals(gridBakiye.FieldName, item.FieldName))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    last_bayi = "";
                    bakiye = 0;
                }
                // Calculate custom summary in the Calculate stage
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    if (last_bayi != gridServisDefteri.GetRowCellValue(e.RowHandle,
                       "frBayiAdi").ToString())
                    {
                        last_bayi = gridServisDefteri.GetRowCellValue(e.RowHandle,
                                             "frBayiAdi").ToString();
                        bakiye += Convert.ToDecimal(gridServisDefteri.GetRowCellValue(e.RowHandle,
                                         "gridBakiye"));
                    }

                }
                // Assign a ready-made summary value to the SummaryItem.Value property
                // in the Finalize stage.
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = bakiye;
                }
            }
        }

        /// <summary>
        /// Linear search that returns 0 for an id missing from the list.
        /// </summary>
        private int ServisSirasi(List<ServisSira> ssList, long id)
        {
            foreach (ServisSira ss in ssList)
                if (ss.id == id)
                    return ss.servisSira;
            return 0;
        }

        /// <summary>
        /// Orders rows by a combined key: dealer order × 10000 + product order. For example, dealer
        /// order 3 and product order 12 give 30012. Product orders must stay below 10000, or they
        /// would overlap the next dealer's range.
        /// </summary>
        private void gridServisDefteri_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // This inserts the column into SortInfo only when it is not already sorted, so the
            // sort list does not change while a sort by this column is running.
            if (e.Column.SortIndex < 0)
                gridServisDefteri.SortInfo.Insert(0, e.Column, e.SortOrder);

            // ListSourceRowIndex values index the underlying data table, not the grid's visible
            // row handles.
            DataRow dataRow1 = lorsaNorSevkiyat.frSevkiyat.Rows[e.ListSourceRowIndex1];
            DataRow dataRow2 = lorsaNorSevkiyat.frSevkiyat.Rows[e.ListSourceRowIndex2];
            if (dataRow1 != null && dataRow2 != null)
            {
                e.Handled = true;
                long ssRowHandle1 = ServisSirasi(bayiSiralari, Convert.ToInt64(dataRow1["frBayiNo"])) * 10000 + ServisSirasi(urunSiralari, Convert.ToInt64(dataRow1["urunNO"]));
                long ssRowHandle2 = ServisSirasi(bayiSiralari, Convert.ToInt64(dataRow2["frBayiNo"])) * 10000 + ServisSirasi(urunSiralari, Convert.ToInt64(dataRow2["urunNO"]));
                // The second key is compared with the first, so the result is the reverse of a
                // plain ascending comparison of the keys.
                e.Result = Comparer.Default.Compare(ssRowHandle2, ssRowHandle1);
            }
        }

        /// <summary>
        /// Blocks merging between rows of different dealers. Rows of the same dealer are left to
        /// the grid's default merging of equal values.
        /// </summary>
        private void gridServisDefteri_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (gridServisDefteri.GetRowCellValue(e.RowHandle1, "frBayiAdi").ToString() != gridServisDefteri.GetRowCellValue(e.RowHandle2, "frBayiAdi").ToString())
            {
                e.Merge = false;
                e.Handled = true;
            }
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog that edits the live grid view.
            XtraGridCustomuzation frm = new XtraGridCustomuzation(gridServisDefteri);
            frm.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Application.StartupPath;
            sfd.Filter = "XML File|*.xml";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Writes the full current layout to the chosen XML file, so it can be restored
                // later from the other menu item.
                gridServisDefteri.SaveLayoutToXml(sfd.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Application.StartupPath;
            ofd.Filter = "XML File|*.xml";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Loads a layout that was saved earlier by the backup item.
                gridServisDefteri.RestoreLayoutFromXml(ofd.FileName, OptionsLayoutBase.FullLayout);

            }
        }
    }
}
