/*
 * Shows per-product sales totals for the current branch over a chosen date range, optionally
 * limited to one waiter, in a DevExpress grid. Load fills the waiter list, sets the default dates
 * and runs yenile once. Only after that does it hook the three toolbar editors, so that any later
 * change reruns yenile. yenile clears and refills the frUrun table of the shared dataset, which
 * the grid shows through a binding source, and for a single waiter also fills the table and guest
 * count panel. The grid layout is kept in the registry per company, with a second key holding the
 * designer layout for reset, and the grid can be exported, printed or given extra product columns
 * read from frEkBilgi.
 */
namespace DorneNo.FKMRaporlar
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;

    public class UrunSatisToplamRaporu : XtraForm
    {
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem barEditItem2;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem barEditItem3;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource frUrunBindingSource;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink prnComponent;
        /// <summary>
        /// Holds frGarson for the waiter lookup and frUrun for the report rows shown in the grid.
        /// </summary>
        private BayiUrunSatisDataSet bayiUrunSatisDataSet1;
        private BayiUrunSatisDataSetTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private GridColumn colurunID;
        private GridColumn colurunAdi;
        private GridColumn colfiyat2;
        private GridColumn colfiyat4;
        private GridColumn colfiyat5;
        private GridColumn colkategoriKodu;
        private GridColumn colozelNot;
        /// <summary>
        /// Waiter selector whose value is the waiter ID (ValueMember "ID"); a positive value
        /// restricts the report to that waiter.
        /// </summary>
        private BarEditItem barEditItem1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BindingSource frGarsonBindingSource;
        private BayiUrunSatisDataSetTableAdapters.frGarsonTableAdapter frGarsonTableAdapter;
        /// <summary>
        /// Table and guest count strip, made visible only while a waiter is selected.
        /// </summary>
        private Panel panel1;
        private LabelControl lblKisiSayisi;
        private LabelControl labelControl3;
        private LabelControl lblMasaSayisi;
        private LabelControl labelControl1;
        private BarButtonItem barButtonItem5;
        private System.ComponentModel.IContainer components = null;

        public UrunSatisToplamRaporu()
        {
            this.InitializeComponent();
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "UrunSatisToplamRaporu", this);
        }

        private void frmMalzemeRaporu_Load(object sender, EventArgs e)
        {
            // The designer-built layout is saved to the _orj key before the user's saved layout is
            // restored over it, so the reset button has the untouched layout to return to;
            // swapping these two calls would store the user layout as the reset target.
            this.gridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UrunSatisToplamRaporu_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            this.gridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UrunSatisToplamRaporu", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Loads the waiters of the current branch into the lookup's data source.
            this.frGarsonTableAdapter.Fill(this.bayiUrunSatisDataSet1.frGarson, SolviRo.Genel.SubeKodu);

            // The default range runs from the first day of the login month to the login day, both
            // at midnight, because only year, month and day are kept.
            DateTime dt = GlobalDegiskenler.logindatetime.Value;
            this.barEditItem2.EditValue = new DateTime(dt.Year, dt.Month, 1);
            this.barEditItem3.EditValue = new DateTime(dt.Year, dt.Month, dt.Day);

            this.yenile();

            // Handlers are attached only after the defaults are set and the first load is done, so
            // assigning the dates above does not start extra queries.
            this.barEditItem2.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
            this.barEditItem3.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
            this.barEditItem1.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
        }

        private void frmMalzemeRaporu_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saves the user's current layout under the main key that Load restores from.
            this.gridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UrunSatisToplamRaporu", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restores the designer layout that Load stored under the _orj key; the main key takes
            // this layout only when the form closes.
            this.gridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_UrunSatisToplamRaporu_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void yenile()
        {
            // Old rows are removed first so a refresh never keeps results from the previous
            // filter.
            this.bayiUrunSatisDataSet1.frUrun.Rows.Clear();
            // -1 means no waiter filter. A null value converts to 0 and a failed conversion leaves
            // -1; neither is above zero, so both give the unfiltered report.
            long garsonID = -1;
            try { garsonID = Convert.ToInt16(this.barEditItem1.EditValue); }
            catch (Exception) { }

            // Each CTE branch totals quantity (fiyat2) and amount (fiyat5) per product, unit, unit
            // price and category from one of the two sales tables, skipping rows with iptal set.
            // The outer query then merges the two branches. Example: 3 units at price 10 in
            // frTezgahSatis and 2 at price 10 in frGunlukTezgahSatis become one row with fiyat2 =
            // 5, while the same product sold at price 12 stays a separate row. The waiter
            // condition is appended only for a positive ID, but @garsonID is sent every time.
            SolviRo.Genel.baglanti.dtVeriDoldur(this.bayiUrunSatisDataSet1.frUrun,
                " ; WITH ts AS (" +
                "SELECT " +
                "   frTezgahSatis.urunID, " +
                "   frTezgahSatis.urunAdi, " +
                "   frTezgahSatis.birim AS ozelNot, " +
                "   SUM(frTezgahSatis.miktar) AS fiyat2, " +
                "   frTezgahSatis.birimFiyat AS fiyat4, " +
                "   SUM(frTezgahSatis.tutar) AS fiyat5, " +
                "   frUrun.kategoriKodu " +
                "FROM frTezgahSatis " +
                "LEFT JOIN frUrun ON frUrun.urunID = frTezgahSatis.urunID " +
                "WHERE " +
                "   dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN dbo.KISATARIH(@ilkTarih) AND dbo.KISATARIH(@sonTarih) AND " +
                "   frTezgahSatis.subeKodu = @subeKodu AND iptal = 0 " +
                (garsonID > 0 ? " AND frTezgahSatis.garsonID = @garsonID " : "") +
                "GROUP BY " +
                "   frTezgahSatis.urunID, " +
                "   frTezgahSatis.urunAdi, " +
                "   frTezgahSatis.birim, " +
                "   frTezgahSatis.birimFiyat, " +
                "   frUrun.kategoriKodu " +
                "UNION ALL " +
                "SELECT " +
                "   frGunlukTezgahSatis.urunID, " +
                "   frGunlukTezgahSatis.urunAdi, " +
                "   frGunlukTezgahSatis.birim AS ozelNot, " +
                "   SUM(frGunlukTezgahSatis.miktar) AS fiyat2, " +
                "   frGunlukTezgahSatis.birimFiyat AS fiyat4, " +
                "   SUM(frGunlukTezgahSatis.tutar) AS fiyat5, " +
                "   frUrun.kategoriKodu " +
                "FROM frGunlukTezgahSatis " +
                "LEFT JOIN frUrun ON frUrun.urunID = frGunlukTezgahSatis.urunID " +
                "WHERE " +
                "   dbo.KISATARIH(frGunlukTezgahSatis.islemTarihi) BETWEEN dbo.KISATARIH(@ilkTarih) AND dbo.KISATARIH(@sonTarih) AND " +
                "   frGunlukTezgahSatis.subeKodu = @subeKodu AND iptal = 0 " +
                (garsonID > 0 ? " AND frGunlukTezgahSatis.garsonID = @garsonID " : "") +
                "GROUP BY " +
                "   frGunlukTezgahSatis.urunID, " +
                "   frGunlukTezgahSatis.urunAdi, " +
                "   frGunlukTezgahSatis.birim, " +
                "   frGunlukTezgahSatis.birimFiyat, " +
                "   frUrun.kategoriKodu " +
                ") " +
                "SELECT " +
                "   urunID, " +
                "   urunAdi, " +
                "   ozelNot, " +
                "   SUM(fiyat2) AS fiyat2, " +
                "   fiyat4, " +
                "   SUM(fiyat5) AS fiyat5, " +
                "   kategoriKodu " +
                "FROM ts " +
                " GROUP BY " +
                "   urunID, " +
                "   urunAdi, " +
                "   ozelNot, " +
                "   fiyat4, " +
                "   kategoriKodu",
                new System.Data.SqlClient.SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, barEditItem2.EditValue),
                    SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, barEditItem3.EditValue),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@garsonID", SqlDbType.BigInt, garsonID)
                });

            // For one waiter, the fisIDs of that waiter's sales in either table within the range
            // and branch are matched in frKisiSayisi. Matching rows are counted as tables and
            // their kisiSayisi values summed as guests.
            if (garsonID > 0)
            {
                this.panel1.Visible = true;
                DataTable dt = new DataTable();
                SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                    "   ISNULL(COUNT(fisID), 0) AS masaAdedi, " +
                    "   ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi " +
                    "FROM frKisiSayisi " +
                    "WHERE " +
                    "   fisID IN (SELECT fisID FROM frTezgahSatis WHERE dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@ilkTarih) AND dbo.KISATARIH(@sonTarih) AND subeKodu = @subeKodu AND garsonID = @garsonID) " +
                    "   OR " +
                    "   fisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@ilkTarih) AND dbo.KISATARIH(@sonTarih) AND subeKodu = @subeKodu AND garsonID = @garsonID) ",
                     new System.Data.SqlClient.SqlParameter[] {
                        SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, barEditItem2.EditValue),
                        SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, barEditItem3.EditValue),
                        SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                        SolviRo.Genel.baglanti.SetParameter("@garsonID", SqlDbType.BigInt, garsonID)
                    });

                // If no row comes back, the labels keep whatever values they showed before.
                if (dt.Rows.Count > 0)
                {
                    this.lblMasaSayisi.Text = dt.Rows[0]["masaAdedi"].ToString();
                    this.lblKisiSayisi.Text = dt.Rows[0]["kisiSayisi"].ToString();
                }
            }
            else
            {
                this.panel1.Visible = false;
            }
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the start date, end date and waiter editors, and also called directly by
            // the lookup's plus button.
            this.yenile();
        }

        /// <summary>
        /// Draws the printed report header: the company title left-aligned in a 15-unit band at the
        /// top of the page, then the bold centred report title in the 30-unit band below it, from y
        /// = 15 to y = 45.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 10);
            System.Drawing.RectangleF rec = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            string firmaUnvani = GlobalDegiskenler.FirmaUnvani;

            e.Graph.DrawString(firmaUnvani, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);

            string baslik = "Ürün Satış Toplamları Raporu";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            rec = new System.Drawing.RectangleF(0, 15, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString(baslik, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vw = gridControl1.MainView as GridView;
            if (vw != null)
            {
                // The relative file name puts the PDF in the process's current directory and
                // replaces the previous export; if the reader cannot be started the error is
                // ignored and the file stays on disk.
                vw.ExportToPdf("UrunSatisToplamRaporu.pdf");
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "AcroRd32.exe";
                p.StartInfo.Arguments = "UrunSatisToplamRaporu.pdf";
                try
                {
                    p.Start();
                }
                catch (Exception) { }
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vw = gridControl1.MainView as GridView;
            if (vw != null)
            {
                // Uses the same fixed relative file name on every export, so each export
                // overwrites the last one.
                vw.ExportToXls("UrunSatisToplamRaporu.xls");
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "Excel.exe";
                p.StartInfo.Arguments = "UrunSatisToplamRaporu.xls";
                // As with the PDF export, if the spreadsheet program cannot be started, the error is
                // ignored and the exported file is still left on disk.
                try
                {
                    p.Start();
                }
                catch (Exception) { }
            }
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document is rebuilt from the grid on each click so the preview matches the
            // current rows and layout.
            this.prnComponent.CreateDocument();
            this.prnComponent.ShowPreview();
        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button on the waiter lookup clears the waiter choice, and the refresh is
            // called directly instead of being left to the change event.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // -1 is the value yenile treats as no waiter filter, so the full report and a
                // hidden panel follow.
                this.barEditItem1.EditValue = -1;
                this.barEditItem1_EditValueChanged(null, null);
            }
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the Urun table is offered, so every added column gets a FieldName starting with
            // Urun_.
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] { "Urun" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridColumn col = new GridColumn();
                col.Caption = frm.Sutun;
                // FieldName has the form Tablo_Sutun, e.g. Urun_X;
                // gridView1_CustomUnboundColumnData splits it on '_' to find the table and the
                // frEkBilgi field name.
                col.FieldName = frm.Tablo + "_" + frm.Sutun;
                col.OptionsColumn.AllowEdit = false;
                // An unbound column has no field in frUrun, so the grid asks
                // CustomUnboundColumnData for each of its cell values.
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                this.gridView1.Columns.Add(col);
                col.Visible = true;
            }
        }

        /// <summary>
        /// Supplies cell values for added columns from the frEkBilgi entry stored for the row's
        /// product.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            long ID = 0;
            string[] fName = e.Column.FieldName.Split('_');

            // A name that does not split into exactly two parts, such as a column name containing
            // '_' (Urun_a_b gives three), leaves the cell empty.
            if (fName.Length != 2) return;

            if (fName[0] == "Urun") ID = Convert.ToInt64(this.gridView1.GetRowCellValue(e.RowHandle, "urunID"));
            // Rows without a product ID, and prefixes other than Urun, get no value.
            if (ID == 0) return;

            if (fName[0] == "Urun")
            {
                // Looks up by table name frUrun, the row's product ID and the column name, using
                // the first match. One query runs per cell each time the grid requests that cell.
                e.Value = SolviRo.Genel.baglanti.TekDeger("SELECT TOP 1 deger FROM frEkBilgi WHERE " +
                    "tabloAdi = @tabloAdi AND " +
                    "ID = @ID AND " +
                    "alan = @alan",
                    new System.Data.SqlClient.SqlParameter[] {
                        SolviRo.Genel.baglanti.SetParameter("@tabloAdi", SqlDbType.VarChar, "fr" + fName[0]),
                        SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, ID),
                        SolviRo.Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, fName[1])
                    });
            }
        }

        /// <summary>
        /// Releases the components container, which owns the bar manager, binding sources and
        /// printing objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with waiter, date and action items; the grid bound to frUrun with sum
        /// footers and group sums; the waiter lookup bound to frGarson; the print link over the
        /// grid; and the count panel docked above the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunSatisToplamRaporu));
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.frGarsonBindingSource = new BindingSource(this.components);
            this.bayiUrunSatisDataSet1 = new BayiUrunSatisDataSet();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.barEditItem3 = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.frUrunBindingSource = new BindingSource(this.components);
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colurunID = new GridColumn();
            this.colurunAdi = new GridColumn();
            this.colozelNot = new GridColumn();
            this.colfiyat2 = new GridColumn();
            this.colfiyat4 = new GridColumn();
            this.colfiyat5 = new GridColumn();
            this.colkategoriKodu = new GridColumn();
            this.printingSystem1 = new PrintingSystem(this.components);
            this.prnComponent = new PrintableComponentLink(this.components);
            this.frUrunTableAdapter = new BayiUrunSatisDataSetTableAdapters.frUrunTableAdapter();
            this.frGarsonTableAdapter = new BayiUrunSatisDataSetTableAdapters.frGarsonTableAdapter();
            this.panel1 = new Panel();
            this.lblKisiSayisi = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.lblMasaSayisi = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.barButtonItem5 = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGarsonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bayiUrunSatisDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barEditItem2,
                this.barEditItem3,
                this.barButtonItem1,
                this.barButtonItem2,
                this.barButtonItem3,
                this.barButtonItem4,
                this.barEditItem1,
                this.barButtonItem5});
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.repositoryItemTextEdit1,
                this.repositoryItemLookUpEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem3, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem5, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Garson ";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.Id = 10;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 217;
            this.barEditItem1.ItemClick += new ItemClickEventHandler(this.barEditItem1_ItemClick);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("adiSoyadi", "Adı Soyadı", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frGarsonBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "adiSoyadi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            // 
            // frGarsonBindingSource
            // 
            this.frGarsonBindingSource.DataMember = "frGarson";
            this.frGarsonBindingSource.DataSource = this.bayiUrunSatisDataSet1;
            // 
            // bayiUrunSatisDataSet1
            // 
            this.bayiUrunSatisDataSet1.DataSetName = "BayiUrunSatisDataSet";
            this.bayiUrunSatisDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "İlk Tarih";
            this.barEditItem2.Edit = this.repositoryItemDateEdit1;
            this.barEditItem2.EditValue = new DateTime(2011, 3, 29, 15, 17, 13, 906);
            this.barEditItem2.Id = 1;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 101;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = " - ";
            this.barEditItem3.Edit = this.repositoryItemDateEdit2;
            this.barEditItem3.EditValue = new DateTime(2011, 3, 29, 15, 17, 13, 906);
            this.barEditItem3.Id = 3;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 96;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1121, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            this.barDockControlBottom.Size = new System.Drawing.Size(1121, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 521);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1121, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 521);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.bayiUrunSatisDataSet1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frUrunBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 61);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1121, 491);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.colurunID,
                this.colurunAdi,
                this.colozelNot,
                this.colfiyat2,
                this.colfiyat4,
                this.colfiyat5,
                this.colkategoriKodu});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new GridSummaryItem[] {
                new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fiyat2", this.colfiyat2, "{0:N3}"),
                new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fiyat4", this.colfiyat4, "{0:N2}"),
                new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fiyat5", this.colfiyat5, "{0:N2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colurunID
            // 
            this.colurunID.Caption = "Ürün ID";
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowEdit = false;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 277;
            // 
            // colozelNot
            // 
            this.colozelNot.Caption = "Birim";
            this.colozelNot.FieldName = "ozelNot";
            this.colozelNot.Name = "colozelNot";
            this.colozelNot.OptionsColumn.AllowEdit = false;
            this.colozelNot.Visible = true;
            this.colozelNot.VisibleIndex = 1;
            // 
            // colfiyat2
            // 
            this.colfiyat2.Caption = "Satış Miktarı";
            this.colfiyat2.DisplayFormat.FormatString = "N3";
            this.colfiyat2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat2.FieldName = "fiyat2";
            this.colfiyat2.GroupFormat.FormatString = "N3";
            this.colfiyat2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat2.Name = "colfiyat2";
            this.colfiyat2.OptionsColumn.AllowEdit = false;
            this.colfiyat2.SummaryItem.DisplayFormat = "{0:N3}";
            this.colfiyat2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colfiyat2.Visible = true;
            this.colfiyat2.VisibleIndex = 2;
            this.colfiyat2.Width = 137;
            // 
            // colfiyat4
            // 
            this.colfiyat4.Caption = "Satış Fiyatı";
            this.colfiyat4.DisplayFormat.FormatString = "N2";
            this.colfiyat4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat4.FieldName = "fiyat4";
            this.colfiyat4.GroupFormat.FormatString = "N2";
            this.colfiyat4.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat4.Name = "colfiyat4";
            this.colfiyat4.OptionsColumn.AllowEdit = false;
            this.colfiyat4.SummaryItem.DisplayFormat = "{0:N2}";
            this.colfiyat4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colfiyat4.Visible = true;
            this.colfiyat4.VisibleIndex = 3;
            this.colfiyat4.Width = 144;
            // 
            // colfiyat5
            // 
            this.colfiyat5.Caption = "Satış Tutarı";
            this.colfiyat5.DisplayFormat.FormatString = "N2";
            this.colfiyat5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat5.FieldName = "fiyat5";
            this.colfiyat5.GroupFormat.FormatString = "N2";
            this.colfiyat5.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat5.Name = "colfiyat5";
            this.colfiyat5.OptionsColumn.AllowEdit = false;
            this.colfiyat5.OptionsColumn.AllowShowHide = false;
            this.colfiyat5.SummaryItem.DisplayFormat = "{0:N2}";
            this.colfiyat5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colfiyat5.Visible = true;
            this.colfiyat5.VisibleIndex = 4;
            this.colfiyat5.Width = 146;
            // 
            // colkategoriKodu
            // 
            this.colkategoriKodu.Caption = "Kategori Kodu";
            this.colkategoriKodu.FieldName = "kategoriKodu";
            this.colkategoriKodu.Name = "colkategoriKodu";
            this.colkategoriKodu.OptionsColumn.AllowEdit = false;
            this.colkategoriKodu.Visible = true;
            this.colkategoriKodu.VisibleIndex = 5;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new PageHeaderFooter(
                new PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), BrickAlignment.Near),
                new PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frGarsonTableAdapter
            // 
            this.frGarsonTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKisiSayisi);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lblMasaSayisi);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1121, 30);
            this.panel1.TabIndex = 9;
            // 
            // lblKisiSayisi
            // 
            this.lblKisiSayisi.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblKisiSayisi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKisiSayisi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblKisiSayisi.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblKisiSayisi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lblKisiSayisi.Location = new System.Drawing.Point(365, 4);
            this.lblKisiSayisi.Name = "lblKisiSayisi";
            this.lblKisiSayisi.Size = new System.Drawing.Size(104, 21);
            this.lblKisiSayisi.TabIndex = 3;
            this.lblKisiSayisi.Text = "0";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl3.Location = new System.Drawing.Point(255, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 21);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = " Kişi Sayısı : ";
            // 
            // lblMasaSayisi
            // 
            this.lblMasaSayisi.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblMasaSayisi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMasaSayisi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMasaSayisi.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMasaSayisi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lblMasaSayisi.Location = new System.Drawing.Point(119, 4);
            this.lblMasaSayisi.Name = "lblMasaSayisi";
            this.lblMasaSayisi.Size = new System.Drawing.Size(104, 21);
            this.lblMasaSayisi.TabIndex = 1;
            this.lblMasaSayisi.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl1.Location = new System.Drawing.Point(9, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = " Masa Sayısı : ";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Sütun Ekle";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 11;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // UrunSatisToplamRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 552);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UrunSatisToplamRaporu";
            this.Text = "Ürün Satışları Ortalama Fiyat Raporu";
            this.FormClosed += new FormClosedEventHandler(this.frmMalzemeRaporu_FormClosed);
            this.Load += new EventHandler(this.frmMalzemeRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGarsonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bayiUrunSatisDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
