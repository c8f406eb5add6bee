/*
 * Shows one delivery date's orders as a grid with one row per distribution unit, service and
 * dealer and one column per ordered product, and writes edited quantities back to frSevkiyat. On
 * load the product list is read once, turned into a block of per-product subqueries and matching
 * grid columns, and then yenile fills the grid for the date picked in barEditItem1. Changing that
 * date reloads the grid and moves the copy date to the day before. Cell edits run an UPDATE and
 * recompute the row total. Grid events skip focus over empty cells, choose how many decimals each
 * quantity shows and keep rows with no quantities out of printouts.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using SolviRo;
using DevExpress.XtraBars.Docking;
using DorneNo.SatisSevkiyatTransfer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Views.Base;
namespace DorneNo
{
    public partial class frmYataySiparis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Suffix added to siparisMiktari in every query and update: "2Birim" when the form is
        /// opened for the second unit, otherwise empty, so queries use either siparisMiktari2Birim
        /// or siparisMiktari.
        /// </summary>
        string birim2 = "";
        /// <summary>
        /// Dealer filter: any value above 0 limits yenile to that dealer and gives the form its own
        /// layout registry key with "CallerID" in it; -1 shows all dealers.
        /// </summary>
        Int64 bayiID = -1;
        string bayiAdi = "";
        FrSatis st = new FrSatis();
        FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();
        /// <summary>
        /// Products that appear in frSevkiyat and have a frBayiAlis order; filled once in Load and
        /// used to build urunler, the product columns and the print filter.
        /// </summary>
        System.Data.DataTable u_dt = new System.Data.DataTable();
        /// <summary>
        /// SQL select-list fragment with two subqueries per product, built in Load. Each piece ends
        /// in a comma, so yenile can place it between bakiye and siparisToplami. It stays empty
        /// when there are no products, and the custom format handlers check for that.
        /// </summary>
        string urunler = "";
        /// <summary>
        /// Direction for the focus-skipping in FocusedColumnChanged: true moves right or down,
        /// false moves left or up. Set by gridControl1_ProcessGridKey.
        /// </summary>
        bool ileri = true;
        public frmYataySiparis(bool _birim2, Int64 _bayiID, string _bayiAdi)
        {
            InitializeComponent();
            bayiID = _bayiID;
            bayiAdi = _bayiAdi;
            // Example: opening for the second unit makes every query read siparisMiktari2Birim and
            // adds "[2. Birim]" to the title.
            birim2 = _birim2 ? "2Birim" : "";
            if (_birim2) this.Text = this.Text + "[2. Birim]";
            if (bayiAdi != "") this.Text = this.Text + "-" + bayiAdi;
        }

        private void frmYataySiparis_Load(object sender, EventArgs e)
        {
            // The handler is detached while the date is set, so setting it does not call yenile
            // before urunler and the product columns exist. It is attached again at the end of
            // Load.
            barEditItem1.EditValueChanged -= barEditItem1_EditValueChanged;
            barEditItem1.EditValue = GlobalDegiskenler.logindatetime.Value;
            // The copy date starts one day before the delivery date, the same offset
            // barEditItem1_EditValueChanged keeps.
            barEditItem2.EditValue = GlobalDegiskenler.logindatetime.Value.AddDays(-1);
            this.advBandedGridView1.PaintStyleName = "Flat";
            if (!frsrvDuzenle.Kontrol())
            {                
                frsrvDuzenle.Yarat(null, null);
            }
           SolviRo.Genel.baglanti.dtVeriDoldur(u_dt, @"SELECT
    urunNO,
    urunAdi
FROM frSevkiyat
WHERE urunNO IN (SELECT urunIDFK FROM frBayiAlis WHERE siparis = 1 GROUP BY urunIDFK)
GROUP BY urunNO, urunAdi ", null, false);
            int satirsay = 0;
            foreach (System.Data.DataRow dr in u_dt.Rows)
            {
                // Caps the SQL fragment at 128 products: the check runs before each row, so rows 0
                // to 127 are added and the 129th row ends the loop.
                if (satirsay++ >= 128)
                {
                    break;
                }
                // Product quantity for the same date, service, distribution unit and dealer as the
                // outer row. SUM over no rows gives NULL, so a cell is DBNull when no shipment
                // line exists for that product. The alias pads urunNO to ten digits: product 12
                // becomes siparis0000000012.
                urunler += @"    (SELECT SUM(s1.siparisMiktari" + birim2 + ") FROM frSevkiyat AS s1 WHERE dbo.KISATARIH(s1.teslimTarihi) = @st AND s1.servisNo = s0.servisNo AND s1.DagitimBirimiAdi = s0.DagitimBirimiAdi AND s1.frBayiNo = s0.frBayiNo AND s1.urunNO = " + dr["urunNO"].ToString() + ") AS siparis" + dr["urunNO"].ToString().PadLeft(10, '0') + @", " + Environment.NewLine;
                // Fetches the product's unit constant, deger3, as ondalikHane plus the padded id.
                // The custom draw and edit handlers read it as the default number format for that
                // product.
                urunler += @"    (SELECT sb1.deger3 FROM frSabitler AS sb1 WHERE sb1.sabitID = (SELECT birim FROM frUrun WHERE urunID = " + dr["urunNO"].ToString() + @")) AS  ondalikHane" + dr["urunNO"].ToString().PadLeft(10, '0') + @", " + Environment.NewLine;
            }
            // Runs before the product grid columns exist. The DataTable columns created by this
            // fill are what the FieldNames added below bind to.
            yenile();


            // Product columns start at visible index 3. They are then placed in gridBand2, the
            // band captioned for order quantities.
            int columnindex = 3;
            foreach (System.Data.DataRow dr in u_dt.Rows)
            {
                // Each product column gets its own editor so CustomRowCellEditForEditing can
                // change its formats per cell without touching other columns.
                RepositoryItemTextEdit ds = new RepositoryItemTextEdit();
                ds.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                ds.EditFormat.FormatString = "N3";
                ds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                ds.DisplayFormat.FormatString = "N3";                

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn a = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                a.Caption = dr["urunAdi"].ToString();
                a.FieldName = "siparis" + dr["urunNO"].ToString().PadLeft(10, '0');
                a.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                a.DisplayFormat.FormatString = "N3";
                a.ColumnEdit = ds;
                // Footer total per product. The group summary below adds the same sum under each
                // group, shown in that product's column.
                a.SummaryItem.FieldName = "siparis" + dr["urunNO"].ToString().PadLeft(10, '0');
                a.SummaryItem.DisplayFormat = "{0:N3}";
                a.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                advBandedGridView1.Columns.Add(a);

                DevExpress.XtraGrid.GridGroupSummaryItem gs = new DevExpress.XtraGrid.GridGroupSummaryItem();
                gs.FieldName = "siparis" + dr["urunNO"].ToString().PadLeft(10, '0');
                gs.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gs.DisplayFormat = "{0:N3}";
                gs.ShowInGroupColumnFooter = a;
                advBandedGridView1.GroupSummary.Add(gs);

                a.Visible = true;
                a.VisibleIndex = columnindex++;
                gridBand2.Columns.Add(a);
            }

            // All bands are set to width 100 here; the first and last bands are then set to 100
            // again.
            foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand band in advBandedGridView1.Bands)
                band.Width = 100;
            advBandedGridView1.Bands[0].Width = 100;
            advBandedGridView1.Bands[advBandedGridView1.Bands.Count - 1].Width = 100;


            // The layout as built by code is saved under a key ending in "_orj" before the user's
            // saved layout is restored. "Yerleşimi Sıfırla" reloads this "_orj" copy. Both keys
            // include the program name, the invoice company and, with a dealer filter, "CallerID".
            advBandedGridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket  + "_YataySiparis" + (bayiID > 0 ? "CallerID" : "") + "_orj");
            advBandedGridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySiparis" + (bayiID > 0 ? "CallerID" : ""));
            barEditItem1.EditValueChanged += barEditItem1_EditValueChanged;
        }

        private void yenile()
        {
            // Only the date part is kept, so the @st comparison with dbo.KISATARIH matches a whole
            // day whatever time the editor holds.
            DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue);
            teslimTarihi = new DateTime(teslimTarihi.Year, teslimTarihi.Month, teslimTarihi.Day);
            // Rows are cleared first because dtVeriDoldur fills the existing typed table that
            // bindingSource1 is bound to.
            yataySevkiyatDataSet1.Tables["yataySiparis"].Rows.Clear();
            SolviRo.Genel.baglanti.dtVeriDoldur(yataySevkiyatDataSet1.Tables["yataySiparis"], @"SELECT " + Environment.NewLine +
"   s0.dagitimBirimiId, " + Environment.NewLine +
"   s0.DagitimBirimiAdi AS dagitimBirimiAdi, " + Environment.NewLine +
"   s0.servisNo, " + Environment.NewLine +
"   s0.servisSira AS servisSira, " + Environment.NewLine +
"   s0.frBayiNo AS bayiID, " + Environment.NewLine +
"   s0.frBayiAdi AS firinBayi, " + Environment.NewLine +
"   (SELECT TOP (1) frBayiIletisim.iletisim FROM frBayiIletisim WHERE (s0.frBayiNo = frBayiIletisim.bayiFirinID)) AS iletisim, " + Environment.NewLine +
"   (SELECT ISNULL(SUM(b1.bPeriod13ToplamBorc), 0) FROM frBakiye AS b1 WHERE (b1.bTip = 'Bayi') AND (b1.bTipId = s0.frBayiNo)) - " + Environment.NewLine +
"   (SELECT ISNULL(SUM(b2.bPeriod13ToplamAlacak), 0) FROM frBakiye AS b2 WHERE (b2.bTip = 'Bayi') AND (b2.bTipId = s0.frBayiNo)) AS bakiye, " + Environment.NewLine +
urunler +
"   (SELECT ISNULL(SUM(s1.siparisMiktari" + birim2 + "), 0) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = s0.servisNo AND s1.DagitimBirimiAdi = s0.DagitimBirimiAdi AND s1.frBayiNo = s0.frBayiNo) AS siparisToplami, " + Environment.NewLine +
"   MAX(s0.changeUser) AS changeUser, " + Environment.NewLine +
"   MAX(dbo.TARIHDONUSTUR(s0.changeDate)) AS changeDate " + Environment.NewLine +
"FROM frSevkiyat AS s0 " + Environment.NewLine +
"WHERE dbo.KISATARIH(s0.teslimTarihi) = @st " + Environment.NewLine +
(bayiID > 0 ? " AND s0.frBayiNo = " + bayiID.ToString() + " " + Environment.NewLine : "") +

            @"GROUP BY s0.dagitimBirimiId, s0.DagitimBirimiAdi, s0.servisNo, s0.servisSira, s0.frBayiNo, s0.frBayiAdi, s0.servisNo,  s0.DagitimBirimiAdi" + Environment.NewLine,
            new SqlParameter[]{
                SolviRo.Genel.baglanti.SetParameter("@st", SqlDbType.DateTime, teslimTarihi)}, false);
            // siparisToplami is recomputed on the client from the loaded product columns, which
            // replaces the value the query returned.
            foreach (DataRow dr in yataySevkiyatDataSet1.Tables["yataySiparis"].Rows)
                toplam_guncelle(dr);
        }

        private void frmYataySiparis_FormClosed(object sender, FormClosedEventArgs e)
        {
            advBandedGridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySiparis" + (bayiID > 0 ? "CallerID" : ""));
        }

        private void advBandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            // Field names shorter than seven characters cannot hold the "siparis" prefix, so
            // Substring below is only reached when it is safe.
            if (e.Column.FieldName.Length < 7) return;
            if (e.Column.FieldName == "siparisToplami") return;
            if (e.Column.FieldName.Substring(0, 7) == "siparis")
            {
                DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue);
                teslimTarihi = new DateTime(teslimTarihi.Year, teslimTarihi.Month, teslimTarihi.Day);

                DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
                // Only columns that exist in the loaded table are written. Unbound columns added
                // through "Sütun Ekle" never reach the UPDATE.
                if (yataySevkiyatDataSet1.yataySiparis.Columns.Contains(e.Column.FieldName))
                {
                    // An empty cell means no frSevkiyat line exists, so there is nothing to
                    // update. ShowingEditor normally stops such cells from being edited.
                    if (drw[e.Column.FieldName] != DBNull.Value)
                    {
                        // One statement disables the SEVKIYAT_URETIM_GUNCELLE trigger, updates the
                        // matching shipment lines and enables the trigger again. The WHERE clause
                        // uses the row's keys plus the product number taken from the column name.
                        SolviRo.Genel.baglanti.Kaydet(@"ALTER TABLE frSevkiyat DISABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE UPDATE frSevkiyat SET
    siparisMiktari" + birim2 + @" = @miktar,
    changeDate = @changeDate, changeUser = @changeUser
WHERE
    dbo.KISATARIH(teslimTarihi) = @tarih AND
    DagitimBirimiAdi = @DagitimBirimiAdi AND
    frBayiNo = @frBayiNo AND
    urunNO = @urunNO AND
    servisNo = @servisNo ALTER TABLE frSevkiyat ENABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE ",
                     new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, drw["bayiID"]),
                SolviRo.Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, drw["dagitimBirimiAdi"]),
                SolviRo.Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, Convert.ToInt64(e.Column.FieldName.Replace("siparis",""))),  
                SolviRo.Genel.baglanti.SetParameter("@servisNo", SqlDbType.BigInt, drw["servisNo"]),
                SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, drw[e.Column.FieldName]),
                SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, teslimTarihi),
                SolviRo.Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, SolviRo.Fonksiyonlar.gettrh(teslimTarihi)),
                SolviRo.Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, Genel.User)}, false);
                        // After the database write the row total and change fields are updated in
                        // memory. EndEdit commits them to the row.
                        toplam_guncelle(drw.Row);
                        drw["changeUser"] = Genel.User;
                        drw["changeDate"] = teslimTarihi;
                        drw.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Adds up every column whose name starts with "siparis" and is longer than seven
        /// characters, skipping siparisToplami itself. ondalikHane columns do not match the prefix.
        /// Example: siparis0000000012 = 5 and siparis0000000034 = 2.5 with all other product cells
        /// empty gives 7.5. Each value passes through DBValue with 0 as its fallback, so empty
        /// cells count as zero here.
        /// </summary>
        private void toplam_guncelle(DataRow dataRow)
        {
            decimal toplam;
            toplam = 0;
            foreach (DataColumn dc in yataySevkiyatDataSet1.yataySiparis.Columns)
            {
                if (dc.ColumnName.Length > 7)
                {
                    if (dc.ColumnName == "siparisToplami") continue;
                    if (dc.ColumnName.Substring(0, 7) == "siparis")
                    {
                        toplam += Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(dataRow[dc.ColumnName], 0));
                    }
                }
            }
            dataRow["siparisToplami"] = toplam;
        }

        private void advBandedGridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            // Editing is cancelled on empty cells. Those cells belong to products with no shipment
            // line for this row, where an UPDATE would have nothing to change.
            if (yataySevkiyatDataSet1.yataySiparis.Columns.Contains(advBandedGridView1.FocusedColumn.FieldName))
            {
                if (drw[advBandedGridView1.FocusedColumn.FieldName] == DBNull.Value)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Draws a bold title in a 50-unit-high strip across the full page width at the top of the
        /// printed report.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string text = "Günlük Siparişler Raporu";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, r,
                DevExpress.XtraPrinting.BorderSide.None);
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PDF is written under a fixed relative name, so it lands in the working directory
            // and replaces the previous export. Reader launch failures are ignored.
            advBandedGridView1.ExportToPdf("GunlukYataySiparis.pdf");
            Process psi = new Process();
            psi.StartInfo.FileName = "AcroRd32.exe";
            psi.StartInfo.Arguments = "GunlukYataySiparis.pdf";
            try
            {
                psi.Start();
            }
            catch (Exception) { }
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts Excel on GunlukYataySiparis.xls in the working directory; launch failures are
            // ignored.
            Process psi = new Process();
            psi.StartInfo.FileName = "Excel.exe";
            psi.StartInfo.Arguments = "GunlukYataySiparis.xls";
            try
            {
                psi.Start();
            }
            catch (Exception)
            {
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is regenerated on each call, so the preview shows the grid as it is
            // now, and BeforePrintRow filters rows while it is built.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focus handler is detached so the focus changes caused by restoring a layout do
            // not set off its cell-skipping.
            advBandedGridView1.FocusedColumnChanged -= advBandedGridView1_FocusedColumnChanged;
            advBandedGridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySiparis" + (bayiID > 0 ? "CallerID" : "") + "_orj");
            advBandedGridView1.FocusedColumnChanged += advBandedGridView1_FocusedColumnChanged;
        }

        /// <summary>
        /// Toolbar buttons 1 to 4 forward to the matching context-menu handlers, so the two menus
        /// share one code path.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            // Prints the delivery slip for the focused dealer and service. The date passed is the
            // day before the delivery date, and the last argument is Genel.eSoftware only when
            // GlobalDegiskenler.eIrsaliye is set.
            FaturaGoster.IrsaliyeYazdir("", drw["bayiID"].ToString(), "", int.Parse(drw["servisNo"].ToString()), true, "", "", Convert.ToDateTime(barEditItem1.EditValue).AddDays(-1), İrsaliyeTipi.TümÜrünler, true, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            // Same slip for the focused row's distribution unit and service, again dated one day
            // before delivery; the last argument is always empty here.
            FaturaGoster.IrsaliyeYazdir(drw["dagitimBirimiAdi"].ToString(), "", "", Convert.ToInt32(drw["servisNo"]), true, "", "", Convert.ToDateTime(barEditItem1.EditValue).AddDays(-1), İrsaliyeTipi.DagitimBirimi, true, false, false, "");
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            // Slip for the focused row's service across all dealers, with the same previous-day
            // date and eIrsaliye rule as the single-dealer button.
            FaturaGoster.IrsaliyeYazdir("", "", "", Convert.ToInt32(drw["servisNo"]), true, "", "", Convert.ToDateTime(barEditItem1.EditValue).AddDays(-1), İrsaliyeTipi.TümServisler, true, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The copy date is kept one day before the new delivery date. A value that cannot
                // be converted leaves it unchanged, and the grid is still reloaded.
                barEditItem2.EditValue = Convert.ToDateTime(barEditItem1.EditValue).AddDays(-1);
            }
            catch (Exception)
            {
            }
            yenile();
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty string is passed, while the next button passes the focused row's
            // distribution unit.
            st.siparistenKopyala("");
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            st.siparistenKopyala(drw["dagitimBirimiAdi"].ToString());
        }

        private void advBandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click does nothing unless the Ozellik10 company flag is set.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik10) return;
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            SatisSevkiyatTransfer.frmSiparisGirisi frmSiparisGirisi = new SatisSevkiyatTransfer.frmSiparisGirisi(Convert.ToDateTime(barEditItem1.EditValue).Date, Convert.ToInt32(drw["servisNo"]), System.Convert.ToInt64(drw["bayiID"]), drw["dagitimBirimiAdi"].ToString());
            // The detail order-entry dialog is modal, so yenile runs only after it closes and
            // shows any changes made there.
            frmSiparisGirisi.ShowDialog();
            yenile();
        }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime sbTarih;
            DateTime skTarih;
            // These defaults to today's date are always overwritten on success, and the method
            // returns on failure, so they never reach siparisKopyala.
            sbTarih = DateTime.Now.Date;
            skTarih = DateTime.Now.Date;
            try
            {
                sbTarih = Convert.ToDateTime(barEditItem1.EditValue).Date;
                skTarih = Convert.ToDateTime(barEditItem2.EditValue).Date;
            }
            catch (Exception)
            {
                SolviRo.MesajKutusu.Goster("Lütfen önce bir tarih seçin!", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Passes the copy date and then the delivery date, with 0 and an empty string before
            // them, and reloads the grid so copied orders appear.
            st.siparisKopyala(0,"", skTarih,sbTarih);
            yenile();

        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation frm=new XtraGridCustomuzation(advBandedGridView1);
            frm.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the grid layout to an XML file the user picks, starting in the application
            // folder; restoring from such a file is done by geriYükle.
            SaveFileDialog of = new SaveFileDialog();
            of.InitialDirectory = Application.StartupPath;
            of.Filter = "XML File|*.xml";
            if (of.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView1.SaveLayoutToXml(of.FileName);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.InitialDirectory = Application.StartupPath;
            of.Filter = "XML File|*.xml";
            if (of.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView1.RestoreLayoutFromXml(of.FileName);
            }
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue).Date;
            // Barcodes for the focused row's service on the delivery date. The quantity column
            // name carries the unit suffix, so the second-unit form prints second-unit quantities.
            frmSevkiyat.BarkodYazdir(SolviRo.Fonksiyonlar.gettrhforsearch(teslimTarihi), Convert.ToInt64(drw["servisNo"]), "", "siparisMiktari" + birim2);
        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue).Date;
            // Service 0 with no distribution unit is passed for all services; no row needs to be
            // selected.
            frmSevkiyat.BarkodYazdir(SolviRo.Fonksiyonlar.gettrhforsearch(teslimTarihi), 0, "", "siparisMiktari" + birim2);
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue).Date;
            // The focused row's service limited to its distribution unit.
            frmSevkiyat.BarkodYazdir(SolviRo.Fonksiyonlar.gettrhforsearch(teslimTarihi), Convert.ToInt64(drw["servisNo"]), drw["DagitimBirimiAdi"].ToString(), "siparisMiktari" + birim2);
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
            DateTime teslimTarihi = Convert.ToDateTime(barEditItem1.EditValue).Date;
            // Service 0 with the focused row's distribution unit covers every service of that
            // unit.
            frmSevkiyat.BarkodYazdir(SolviRo.Fonksiyonlar.gettrhforsearch(teslimTarihi), (long)0, drw["DagitimBirimiAdi"].ToString(), "siparisMiktari" + birim2);
        }

        /// <summary>
        /// Moves focus past cells that cannot be edited. Focus stops only on a column whose editor
        /// is editable and focusable and whose cell holds a value; product columns show their
        /// caption in the status bar. Any other column is skipped in the ileri direction. Setting
        /// FocusedColumn raises this event again, so the skip repeats until a suitable cell is
        /// found.
        /// </summary>
        private void advBandedGridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // With one row or none nothing is skipped, so focus can rest on any cell.
            if (advBandedGridView1.RowCount <= 1) return;
            if (advBandedGridView1.FocusedRowHandle < 0) return;
            if (e.FocusedColumn == null)
            {

            }
            else
            {
                // The status caption is cleared first, so it stays empty when focus lands on a
                // non-product column.
                staticUrunAdi.Caption = "";
                if (e.FocusedColumn.ColumnEdit != null)
                {
                    if (e.FocusedColumn.ColumnEdit.Editable && e.FocusedColumn.ColumnEdit.AllowFocused)
                    {
                        if (bindingSource1.Count <= 0) return;
                        if (bindingSource1.CurrencyManager.Current == null) return;
                        string sutun = advBandedGridView1.FocusedColumn.FieldName;
                        DataRowView drw = (DataRowView)bindingSource1.CurrencyManager.Current;
                        bool bosHucre = false;
                        if (yataySevkiyatDataSet1.yataySiparis.Columns.Contains(sutun))
                        {
                            if (drw[sutun] == DBNull.Value)
                            {
                                bosHucre = true;
                            }
                        }
                        if (!bosHucre)
                        {
                            if (sutun.Length > 7)
                                if (sutun.Substring(0,7) == "siparis") staticUrunAdi.Caption = e.FocusedColumn.Caption;
                            return;
                        }
                    }
                }
            }
            // Reached when the column has no editor, is read-only or its cell is empty, and also
            // when no column is focused.
            try
            {
                if (ileri)
                {
                    // Past the last or before the first visible column the index is out of range.
                    // The catch then moves to the next or previous row and focuses its first or
                    // last column. With no focused column, reading its index throws and leads to
                    // the same catch.
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[e.FocusedColumn.VisibleIndex + 1];
                }
                else
                {
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[e.FocusedColumn.VisibleIndex - 1];
                }
            }
            catch (Exception)
            {
                try
                {
                    if (ileri)
                    {
                        advBandedGridView1.MoveNext();
                        advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[0];
                    }
                    else
                    {
                        advBandedGridView1.MovePrev();
                        advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[advBandedGridView1.VisibleColumns.Count - 1];
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sets the editor's decimal places for a product cell before it is edited, using the same
        /// rule as CustomDrawCell. A cell with zero or no fraction uses the product's ondalikHane
        /// value, or "N3" when that is empty. Otherwise the count comes from the fractional part,
        /// trimmed by SagdanTemizle with '0', minus two characters for the leading "0" and
        /// separator.
        /// </summary>
        private void advBandedGridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;
            if (urunler == "") return;
            if (e.Column.FieldName.Length < 7) return;
            if (e.Column.FieldName != "siparisToplami" && e.Column.FieldName.Substring(0, 7) == "siparis")
            {
                if (e.RowHandle < 0) return;
                if (e.CellValue == DBNull.Value) return;                
                Int64 id1 = Convert.ToInt64(e.Column.FieldName.Replace("siparis", ""));
                string format = "N3";

                format = (advBandedGridView1.GetRowCellValue(e.RowHandle, "ondalikHane" + id1.ToString().PadLeft(10, '0'))).ToString();
                if (format == "") format = "N3";
                decimal sayi = Convert.ToDecimal(e.CellValue);
                if (sayi != 0)
                {
                    // Only the fractional part is kept. Example: 2.50 becomes 0.50, and if the
                    // trimmed text is "0.5", its length 3 minus 2 gives format N1.
                    sayi = sayi - (int)sayi;
                    string sayistr = SolviRo.Fonksiyonlar.SagdanTemizle(sayi.ToString(), '0');
                    int olekadar = sayistr.Length - 2; if (olekadar < 0) olekadar = 0;
                    format = "N" + olekadar.ToString();
                }
                e.RepositoryItem.DisplayFormat.FormatString = format;
                e.RepositoryItem.EditFormat.FormatString = format;
            }
        }
        
        /// <summary>
        /// Sets the shown text of product cells with the decimal rule used for editing, rounded by
        /// Yuvarla. The ondalikHane value must have the form "N" plus a number, because its digits
        /// are parsed back to an int. Any exception leaves the cell's default text in place.
        /// </summary>
        private void advBandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;
            if (urunler == "") return;
            // The length check is one longer than in the editing handler; "siparis" plus at least
            // one more character is needed before Substring and the id parse run.
            if (e.Column.FieldName.Length < 8) return;
            try
            {
                if (e.Column.FieldName != "siparisToplami" && e.Column.FieldName.Substring(0, 7) == "siparis")
                {
                    if (e.RowHandle < 0) return;
                    if (e.CellValue == DBNull.Value) return;
                    Int64 id1 = Convert.ToInt64(e.Column.FieldName.Replace("siparis", ""));
                    string format = "N3";

                    format = (advBandedGridView1.GetRowCellValue(e.RowHandle, "ondalikHane" + id1.ToString().PadLeft(10, '0'))).ToString();
                    if (format == "") format = "N3";
                    decimal sayi = Convert.ToDecimal(e.CellValue);
                    if (sayi != 0)
                    {
                        sayi = sayi - (int)sayi;
                        string sayistr = SolviRo.Fonksiyonlar.SagdanTemizle(sayi.ToString(), '0');
                        int olekadar = sayistr.Length - 2; if (olekadar < 0) olekadar = 0;
                        format = "N" + olekadar.ToString();
                    }
                    // Example: a value of 3.125 trimmed to "0.125" gives N3, so Yuvarla is called
                    // with 3 decimal places.
                    e.DisplayText = SolviRo.Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(format.Replace("N", "")));
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Direction is not changed while a cell editor is open. Otherwise Left sets backward
            // movement and any other key sets forward movement.
            if (this.advBandedGridView1.IsEditing) return;
            if (e.KeyData == Keys.Left) ileri = false; else ileri = true;
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lets the user add a read-only, unfocusable string column taken from the
            // BayiFirinFabrika extra-info table. Its FieldName is the table and field joined by
            // "_", which CustomUnboundColumnData splits to fetch each cell.
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] { "BayiFirinFabrika" };
            if (frm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn a = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                a.Caption = frm.Sutun;
                a.FieldName = frm.Tablo + "_" + frm.Sutun;
                a.OptionsColumn.AllowEdit = false;
                a.OptionsColumn.AllowFocus = false;
                a.UnboundType = DevExpress.Data.UnboundColumnType.String;
                advBandedGridView1.Columns.Add(a);
                a.Visible = true;
                gridBand1.Columns.Add(a);
            }
        }

        /// <summary>
        /// Fills unbound columns with one frEkBilgi lookup per cell: tabloAdi is "fr" plus the part
        /// before "_", alan is the part after it, and ID is the row's bayiID. Field names without
        /// exactly one "_", other table prefixes or a bayiID of 0 leave the cell empty.
        /// </summary>
        private void advBandedGridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            Int64 id = 0;
            string[] Sutun = e.Column.FieldName.Split('_');
            if (Sutun.Length != 2) return;
            if (Sutun[0] == "BayiFirinFabrika") id = Convert.ToInt64(advBandedGridView1.GetRowCellValue(e.RowHandle, "bayiID"));
            if (id == 0) return;
            e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = @tabloAdi AND    ID = " + id.ToString() + " AND    alan = @alan",
                new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@tabloAdi", SqlDbType.VarChar, "fr" + Sutun[0]),
                SolviRo.Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, Sutun[1])}, false);
        }

        /// <summary>
        /// Prints a row only if at least one product quantity is above zero. Empty cells count as 0
        /// through DBValue, so rows with only empty or zero quantities are left out of the
        /// printout.
        /// </summary>
        private void advBandedGridView1_BeforePrintRow(object sender, CancelPrintRowEventArgs e)
        {
            foreach(DataRow dr in u_dt.Rows)
            {
                if (Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(advBandedGridView1.GetRowCellValue(e.RowHandle,"siparis" + dr["urunNO"].ToString().PadLeft(10, '0')),0)) > 0)
                    {
                    e.Cancel = false;
                    return;
                }
            }
            e.Cancel = true;
        }
    }
}
