/*
 * Shows a summary of dispatch notes (irsaliye) for a date range and dealer in a DevExpress
 * master-detail grid, and can export it to PDF or Excel or show a print preview. On load it saves
 * the designer layouts of both grid views under "_orj" registry keys and then restores the user's
 * saved layouts. It also fills the dealer lookup, adds a "Tüm Bayiler" row with ID 0, and loads
 * the rows for all dealers. Changing the dealer, either date or the Ana Bayi checkbox leads to
 * repositoryItemLookUpEdit1_EditValueChanged, which replaces the grid's DataSource with a new
 * table from IrsaliyeIcmali.GetDataByTarih; _BayiKodu keeps the chosen dealer between these calls.
 * The print footer adds up quantities per product, user-added unbound columns read their cell
 * values from frEkBilgi, and both layouts are saved back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SolviRo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DorneNo.Class;

namespace DorneNo.ResmiIslemler
{
    public class frmIrsaliyeIcmali : DevExpress.XtraEditors.XtraForm
    {
        public frmIrsaliyeIcmali()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so every control handed to
            // DilDonustur.ControlCevir already exists.
            DilDonustur.ControlCevir("DorneNo", "frmIrsaliyeIcmali", this);
        }

        #region Değişkenler
        /// <summary>
        /// This designer container owns the components created with it (binding sources, bar
        /// manager, printing system and others), and Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridIrsaliyeIcmal;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem barBaslangicTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barBitisTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private global::System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private global::DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn colToplamYekun;
        private global::DevExpress.XtraGrid.Columns.GridColumn colvergiDairesi;
        private global::DevExpress.XtraGrid.Columns.GridColumn colvergiNumarasi;
        private global::DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNumarasi;
        private global::DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private global::DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private global::DevExpress.XtraGrid.Columns.GridColumn colirsaliyeTarihi;
        private global::DevExpress.XtraGrid.Columns.GridColumn colfirinBayi;
        /// <summary>
        /// This dataset backs irsaliyeICMALKalemleriBindingSource, which the print footer reads.
        /// The grid itself is bound at run time to the table that IrsaliyeIcmali.GetDataByTarih
        /// returns.
        /// </summary>
        private DorneNo.FKMDataset.FKMIrsaliyeIcmal fKMIrsaliyeIcmal;
        private global::System.Windows.Forms.BindingSource ırsaliyeICMALBindingSource;
        private FKMDataset.FKMIrsaliyeIcmalTableAdapters.IrsaliyeICMALTableAdapter irsaliyeICMALTableAdapter;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private global::DevExpress.XtraBars.BarEditItem barAnaBayiCheckBox;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private global::DevExpress.XtraBars.BarEditItem barEditItem1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private global::DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DorneNo.FKMDataset.FKMIrsaliyeIcmalTableAdapters.IrsaliyeKalemleriICMALTableAdapter irsaliyeKalemleriICMALTableAdapter;
        private global::System.Windows.Forms.BindingSource irsaliyeICMALKalemleriBindingSource;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridIrsaliyeKalemleri;
        private global::DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private global::DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private global::DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private global::DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private global::DevExpress.XtraGrid.Columns.GridColumn colkdvTutari1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo1;
        private DorneNo.dsEnderTableAdapters.dtHarcananTableAdapter dtHarcananTableAdapter1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colanaBayi;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem sütunEkleToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private global::DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private global::DevExpress.XtraGrid.Columns.GridColumn colID;
        private global::System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        #endregion

        /// <summary>
        /// Holds the ID of the dealer chosen in the lookup; 0 means the added "Tüm Bayiler" row. It
        /// is only changed when the lookup itself raises the event. Date and checkbox changes pass
        /// a null sender, so they reuse the last chosen dealer.
        /// </summary>
        private long _BayiKodu = 0;
        private string _BayiAdi = "";

        private void frmIrsaliyeIcmali_Load(object sender, EventArgs e)
        {
            // The Ana Bayi checkbox is shown only when SysaVo.Sifre.FirmaBilgileri.Ozellik6 is
            // true. When it is hidden, its EditValue stays at the designer's false and is still
            // passed to every query.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik6)
            {
                barAnaBayiCheckBox.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barAnaBayiCheckBox.Visibility = BarItemVisibility.Always;
            }
            // The current (designer) layout must be saved under the "_orj" key before the user's
            // layout is restored. If the order were swapped, "_orj" would hold the user's layout
            // and Yerleşimi Sıfırla could no longer bring back the defaults.
            gridIrsaliyeIcmal.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmal_orj", OptionsLayoutBase.FullLayout);
            gridIrsaliyeIcmal.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmal", OptionsLayoutBase.FullLayout);
            gridIrsaliyeKalemleri.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmalKalemleri_orj", OptionsLayoutBase.FullLayout);
            gridIrsaliyeKalemleri.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmalKalemleri", OptionsLayoutBase.FullLayout);

            // The end date starts at the login date/time, while the start date keeps the value set
            // in the designer. The time part is removed further down.
            barBitisTarihi.EditValue = GlobalDegiskenler.logindatetime.Value;
            // The adapter has ClearBeforeFill set, so this Fill replaces the rows of
            // frBayiFirinFabrika with the dealers for Genel.SubeKodu.
            frBayiFirinFabrikaTableAdapter.Fill(fKMBayiMasterDataSet.frBayiFirinFabrika, Genel.SubeKodu);
            // This extra row adds a "Tüm Bayiler" choice with ID 0 to the lookup. Choosing it sets
            // _BayiKodu to 0, which the query treats as no dealer filter.
            DataRow tumBayiler = fKMBayiMasterDataSet.frBayiFirinFabrika.NewRow();
            tumBayiler["ID"] = 0;
            tumBayiler["anaBayiID"] = 0;
            tumBayiler["firinBayi"] = "Tüm Bayiler";
            tumBayiler["unvan"] = "Tüm Bayiler";
            fKMBayiMasterDataSet.frBayiFirinFabrika.Rows.Add(tumBayiler);

            // These defaults (1 Jan 1975 to 31 Dec of the current year) are used only when a date
            // editor holds null.
            DateTime baslangicTarihi = new DateTime(1975, 1, 1);
            DateTime bitisTarihi = new DateTime(DateTime.Now.Year, 12, 31);
            if (barBaslangicTarihi.EditValue != null) baslangicTarihi = Convert.ToDateTime(barBaslangicTarihi.EditValue);
            if (barBitisTarihi.EditValue != null) bitisTarihi = Convert.ToDateTime(barBitisTarihi.EditValue);
            // This removes the time of day from both dates. For example, 2011-01-27 17:07:49
            // becomes 2011-01-27 00:00:00, so the range always runs from midnight to midnight.
            baslangicTarihi = new DateTime(baslangicTarihi.Year, baslangicTarihi.Month, baslangicTarihi.Day);
            bitisTarihi = new DateTime(bitisTarihi.Year, bitisTarihi.Month, bitisTarihi.Day);

            // The first load uses dealer 0 and false for the Ana Bayi flag, whatever the editors
            // show.
            DataTable tbl = IrsaliyeIcmali.GetDataByTarih(baslangicTarihi, bitisTarihi, 0, false);
            gridControl1.DataSource = tbl;

            // This hooks the checkbox to the shared refresh handler only after the first load. The
            // designer has already attached barAnaBayiCheckBox_EditValueChanged, which refreshes
            // as well.
            barAnaBayiCheckBox.EditValueChanged += new EventHandler(this.barBaslangicTarihi_EditValueChanged);
        }

        private void frmIrsaliyeIcmali_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridIrsaliyeIcmal.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmal", OptionsLayoutBase.FullLayout);
            gridIrsaliyeKalemleri.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmalKalemleri", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Rebuilds the grid from the dealer, the date range and the Ana Bayi checkbox. A non-null
        /// sender must be the LookUpEdit: its ValueMember is firinBayi, so the numeric ID is read
        /// from the row's ID column and not from EditValue.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                _BayiKodu = Convert.ToInt64((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("ID"));
                _BayiAdi = (sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("firinBayi").ToString();
            }
            // This is the same range logic as in Load: the defaults apply when a date is null, and
            // then the time of day is removed.
            DateTime baslangicTarihi = new DateTime(1975, 1, 1);
            DateTime bitisTarihi = new DateTime(DateTime.Now.Year, 12, 31);
            if (barBaslangicTarihi.EditValue != null) baslangicTarihi = Convert.ToDateTime(barBaslangicTarihi.EditValue);
            if (barBitisTarihi.EditValue != null) bitisTarihi = Convert.ToDateTime(barBitisTarihi.EditValue);
            baslangicTarihi = new DateTime(baslangicTarihi.Year, baslangicTarihi.Month, baslangicTarihi.Day);
            bitisTarihi = new DateTime(bitisTarihi.Year, bitisTarihi.Month, bitisTarihi.Day);
            // All three paths call GetDataByTarih with the same four arguments and replace the
            // grid's DataSource with the result.
            if (_BayiKodu == 0)
            {
                DataTable tbl = IrsaliyeIcmali.GetDataByTarih(baslangicTarihi, bitisTarihi, _BayiKodu, Convert.ToBoolean(barAnaBayiCheckBox.EditValue));
                gridControl1.DataSource = tbl;
            }
            else
            {
                if (Convert.ToBoolean(barAnaBayiCheckBox.EditValue) == true)
                {
                    DataTable tbl = IrsaliyeIcmali.GetDataByTarih(baslangicTarihi, bitisTarihi, _BayiKodu, Convert.ToBoolean(barAnaBayiCheckBox.EditValue));
                    gridControl1.DataSource = tbl;
                }
                else
                {
                    DataTable tbl = IrsaliyeIcmali.GetDataByTarih(baslangicTarihi, bitisTarihi, _BayiKodu, Convert.ToBoolean(barAnaBayiCheckBox.EditValue));
                    gridControl1.DataSource = tbl;
                }
            }
        }

        /// <summary>
        /// Both date editors use this handler, and Load also adds it to the checkbox. The null
        /// sender keeps the current _BayiKodu while the grid is rebuilt.
        /// </summary>
        private void barBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            repositoryItemLookUpEdit1_EditValueChanged(null, null);
        }

        #region PDF

        private void prnComponent_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
        }

        /// <summary>
        /// Draws the report header across the printable width: the company name left-aligned in
        /// Tahoma 10 in the top 15 units, then the title centred in bold Tahoma 14 in the band from
        /// 15 to 45.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10f, FontStyle.Regular);
            RectangleF rect = new RectangleF(0f, 0f, e.Graph.ClientPageSize.Width, 15f);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);

            string s = "Irsaliye İcmal";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            rect = new RectangleF(0f, 15f, e.Graph.ClientPageSize.Width, 30f);
            e.Graph.DrawString(s, Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// Prints a per-product quantity summary under the report. The totals come from
        /// irsaliyeICMALKalemleriBindingSource, meaning the IrsaliyeKalemleriICMAL table of
        /// fKMIrsaliyeIcmal, and not from the grid's DataSource. It uses Courier New, a fixed-width
        /// font, so the padded name and amount columns line up.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Courier New", 8f, FontStyle.Bold);

            // This is the running vertical offset. Each printed line adds 20 to it, so lines land
            // at y = 20, 40, 60 and so on, each in a box 50 high.
            int topData = 0;

            // Kalemler Anlaşılıyor.
            List<long> urunKodulari = new List<long>();
            List<string> urunAdlari = new List<string>();
            // The first pass collects distinct product IDs in the order they first appear. The
            // name kept is the one from that first row. Rows with a DBNull or empty urunID, or an
            // ID of 0 or less, are skipped.
            foreach (DataRowView dr in irsaliyeICMALKalemleriBindingSource)
            {
                if (dr["urunID"] != DBNull.Value)
                {
                    if (dr["urunID"].ToString() != "")
                    {
                        long urunKodu = Convert.ToInt64(dr["urunID"]);
                        if (urunKodu > 0)
                        {
                            if (!urunKodulari.Contains(urunKodu))
                            {
                                urunKodulari.Add(urunKodu);
                                urunAdlari.Add(dr["urunAdi"].ToString());
                            }
                        }
                    }
                }
            }
            // The "Miktar" heading and its underline are printed only when at least one product
            // was found, so an empty item table gives an empty footer.
            if (urunKodulari.Count > 0)
            {
                RectangleF rect = new RectangleF(0, topData = topData + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Miktar", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                rect = new RectangleF(0, topData = topData + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============", Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
            }
            // The second pass rescans every row for each product, so the work grows with products
            // times rows. Names longer than 30 characters are cut to 30 and then padded to 30,
            // which keeps the " : " separator in a fixed column.
            for (int i = 0; i < urunKodulari.Count; i++)
            {
                long urunKodu = urunKodulari[i];
                string urunAdi = urunAdlari[i];
                if (urunAdi.Length > 30)
                {
                    urunAdi = urunAdi.Substring(0, 30);
                }

                decimal miktarToplami = 0;
                foreach (DataRowView dr in irsaliyeICMALKalemleriBindingSource)
                {
                    if (dr["urunID"] != DBNull.Value)
                    {
                        if (dr["urunID"].ToString() != "")
                        {
                            if (Convert.ToInt64(dr["urunID"]) == urunKodu)
                            {
                                // Fonksiyonlar.DBValue is given 0 as its second argument, which is
                                // what the satisfies quantity falls back to here. For example, a
                                // product with rows of 2.5 and 1.5 gives miktarToplami = 4.
                                miktarToplami += Convert.ToDecimal(Fonksiyonlar.DBValue(dr["satisMiktari"], 0));
                            }
                        }
                    }
                }
                // A product whose total is 0 or negative gets no line, even though it was
                // collected in the first pass.
                if (miktarToplami > 0)
                {
                    RectangleF rect = new RectangleF(0, topData = topData + 20, e.Graph.ClientPageSize.Width, 50);
                    e.Graph.DrawString(urunAdi.PadRight(30) + " : " + Fonksiyonlar.Yuvarla(miktarToplami, 3).PadLeft(15, ' '), Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
                }
            }
        }

        #endregion

        /// <summary>
        /// Writes IrsaliyeIcmal.pdf to a relative path, so it lands in the process's current
        /// directory and overwrites any earlier export. It then tries to open the file with
        /// AcroRd32.exe. If the start fails, the exception is swallowed and the file is left on
        /// disk.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast gives null only if MainView is not a GridView. The designer sets it to
            // gridIrsaliyeIcmal.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToPdf("IrsaliyeIcmal.pdf");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "IrsaliyeIcmal.pdf";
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
        /// Exports to IrsaliyeIcmal.xls in the working directory and opens it with Excel.exe; a
        /// failure to start it is ignored.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToXls("IrsaliyeIcmal.xls");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "IrsaliyeIcmal.xls";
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
        /// CreateDocument builds the pages from gridControl1 (A4 landscape, margins of 50) and
        /// raises the header and footer handlers above. ShowPreview then opens the preview, where
        /// the user can print.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
        /// <summary>
        /// Restores the designer layouts that Load saved under the "_orj" keys. The current layout
        /// is overwritten in the registry on the next close.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridIrsaliyeIcmal.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmal_orj", OptionsLayoutBase.FullLayout);
            gridIrsaliyeKalemleri.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_IrsaliyeIcmalKalemleri_orj", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// The four toolbar buttons forward to the matching context-menu handlers with null
        /// arguments. Those handlers do not read sender or e.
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

        private void sütunEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] { "BayiFirinFabrika", "Urun" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridColumn yeniSutun = new GridColumn();
                yeniSutun.Caption = frm.Sutun;
                yeniSutun.FieldName = frm.Sutun;
                yeniSutun.OptionsColumn.AllowEdit = false;
                yeniSutun.UnboundType = UnboundColumnType.String;
                if (frm.Tablo == "BayiFirinFabrika") gridIrsaliyeIcmal.Columns.Add(yeniSutun);
                else if (frm.Tablo == "Urun") gridIrsaliyeKalemleri.Columns.Add(yeniSutun);
                yeniSutun.Visible = true;
            }
        }
        /// <summary>
        /// Fills a user-added master column for each cell. It looks up frEkBilgi.deger where
        /// tabloAdi is 'frBayiFirinFabrika', ID is the row's ID and alan is the column's FieldName.
        /// Every cell fetch runs one database query through Genel.baglanti.TekDeger.
        /// </summary>
        private void gridIrsaliyeIcmal_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            long ID = Convert.ToInt64(gridIrsaliyeIcmal.GetRowCellValue(e.RowHandle, "ID"));
            e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = 'frBayiFirinFabrika' AND    ID = @ID AND    alan = @alan",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@ID", ID), new System.Data.SqlClient.SqlParameter("@alan", e.Column.FieldName) }, false);
        }
        private void gridIrsaliyeKalemleri_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // In a DevExpress master-detail grid, each expanded detail is a clone of
            // gridIrsaliyeKalemleri and is passed as sender, so rows are read from the sender. The
            // pattern view is used only when the sender is not a ColumnView.
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView ?? gridIrsaliyeKalemleri;
            // Item columns are matched on urunID against frEkBilgi rows whose tabloAdi is
            // 'frUrun'.
            long ID = Convert.ToInt64(view.GetRowCellValue(e.RowHandle, "urunID"));
            e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = 'frUrun' AND    ID = @ID AND    alan = @alan",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@ID", ID), new System.Data.SqlClient.SqlParameter("@alan", e.Column.FieldName) }, false);
        }
        /// <summary>
        /// ShowDialog is modal, so the customization dialog for the item view opens only after the
        /// one for the master view is closed.
        /// </summary>
        private void görünümAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation frm = new XtraGridCustomuzation(gridIrsaliyeIcmal);
            frm.ShowDialog();
            XtraGridCustomuzation frm1 = new XtraGridCustomuzation(gridIrsaliyeKalemleri);
            frm1.ShowDialog();
        }

        /// <summary>
        /// The designer attaches this handler to the checkbox. It rebuilds the grid with the
        /// current dealer and dates.
        /// </summary>
        private void barAnaBayiCheckBox_EditValueChanged(object sender, EventArgs e)
        {
            repositoryItemLookUpEdit1_EditValueChanged(null, null);
        }

        /// <summary>
        /// Disposes the designer container, which releases the components registered with it, and
        /// then runs the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds gridIrsaliyeIcmal as the main view and gridIrsaliyeKalemleri as its detail level
        /// through the IrsaliyeICMAL_IrsaliyeKalemleriICMAL relation. It sums toplamTutar,
        /// kdvTutari and toplamYekun in groups and footers, binds the dealer lookup to
        /// frBayiFirinFabrika with firinBayi as both display and value member, points prnComponent
        /// at gridControl1, and wires every handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIrsaliyeIcmali));
            this.gridIrsaliyeKalemleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sütunEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridIrsaliyeIcmal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamYekun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ırsaliyeICMALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMIrsaliyeIcmal = new DorneNo.FKMDataset.FKMIrsaliyeIcmal();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barAnaBayiCheckBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barBaslangicTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBitisTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.irsaliyeICMALTableAdapter = new DorneNo.FKMDataset.FKMIrsaliyeIcmalTableAdapters.IrsaliyeICMALTableAdapter();
            this.irsaliyeICMALKalemleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.irsaliyeKalemleriICMALTableAdapter = new DorneNo.FKMDataset.FKMIrsaliyeIcmalTableAdapters.IrsaliyeKalemleriICMALTableAdapter();
            this.dtHarcananTableAdapter1 = new DorneNo.dsEnderTableAdapters.dtHarcananTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeKalemleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeIcmal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ırsaliyeICMALBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMIrsaliyeIcmal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irsaliyeICMALKalemleriBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridIrsaliyeKalemleri
            // 
            this.gridIrsaliyeKalemleri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colurunAdi,
            this.colsatisMiktari,
            this.colondalikFiyati,
            this.coltoplamTutar1,
            this.colkdvOrani,
            this.colkdvTutari1,
            this.colirsaliyeSeriNo1,
            this.colirsaliyeSiraNo1,
            this.colurunID});
            this.gridIrsaliyeKalemleri.GridControl = this.gridControl1;
            this.gridIrsaliyeKalemleri.Name = "gridIrsaliyeKalemleri";
            this.gridIrsaliyeKalemleri.OptionsView.ShowFooter = true;
            this.gridIrsaliyeKalemleri.OptionsView.ShowGroupPanel = false;
            this.gridIrsaliyeKalemleri.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridIrsaliyeKalemleri_CustomUnboundColumnData);
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 366;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Miktar";
            this.colsatisMiktari.DisplayFormat.FormatString = "N2";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.GroupFormat.FormatString = "N2";
            this.colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.OptionsColumn.AllowEdit = false;
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 1;
            this.colsatisMiktari.Width = 80;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Fiyat";
            this.colondalikFiyati.DisplayFormat.FormatString = "N3";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.GroupFormat.FormatString = "N3";
            this.colondalikFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.OptionsColumn.AllowEdit = false;
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 2;
            this.colondalikFiyati.Width = 94;
            // 
            // coltoplamTutar1
            // 
            this.coltoplamTutar1.Caption = "Tutar";
            this.coltoplamTutar1.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar1.FieldName = "toplamTutar";
            this.coltoplamTutar1.GroupFormat.FormatString = "N2";
            this.coltoplamTutar1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar1.Name = "coltoplamTutar1";
            this.coltoplamTutar1.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar1.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar1.Visible = true;
            this.coltoplamTutar1.VisibleIndex = 3;
            this.coltoplamTutar1.Width = 114;
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.Caption = "Kdv%";
            this.colkdvOrani.DisplayFormat.FormatString = "N";
            this.colkdvOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.GroupFormat.FormatString = "N";
            this.colkdvOrani.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvOrani.Name = "colkdvOrani";
            this.colkdvOrani.OptionsColumn.AllowEdit = false;
            this.colkdvOrani.Visible = true;
            this.colkdvOrani.VisibleIndex = 4;
            this.colkdvOrani.Width = 50;
            // 
            // colkdvTutari1
            // 
            this.colkdvTutari1.Caption = "Kdv Tutarı";
            this.colkdvTutari1.DisplayFormat.FormatString = "N2";
            this.colkdvTutari1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari1.FieldName = "kdvTutari";
            this.colkdvTutari1.GroupFormat.FormatString = "N2";
            this.colkdvTutari1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari1.Name = "colkdvTutari1";
            this.colkdvTutari1.OptionsColumn.AllowEdit = false;
            this.colkdvTutari1.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari1.Visible = true;
            this.colkdvTutari1.VisibleIndex = 5;
            this.colkdvTutari1.Width = 160;
            // 
            // colirsaliyeSeriNo1
            // 
            this.colirsaliyeSeriNo1.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo1.Name = "colirsaliyeSeriNo1";
            // 
            // colirsaliyeSiraNo1
            // 
            this.colirsaliyeSiraNo1.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo1.Name = "colirsaliyeSiraNo1";
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridIrsaliyeKalemleri;
            gridLevelNode1.RelationName = "IrsaliyeICMAL_IrsaliyeKalemleriICMAL";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 67);
            this.gridControl1.MainView = this.gridIrsaliyeIcmal;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(857, 255);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridIrsaliyeIcmal,
            this.gridIrsaliyeKalemleri});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.sütunEkleToolStripMenuItem,
            this.toolStripSeparator3,
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 154);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // sütunEkleToolStripMenuItem
            // 
            this.sütunEkleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunEkleToolStripMenuItem.Image")));
            this.sütunEkleToolStripMenuItem.Name = "sütunEkleToolStripMenuItem";
            this.sütunEkleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunEkleToolStripMenuItem.Text = "Sütun Ekle";
            this.sütunEkleToolStripMenuItem.Click += new System.EventHandler(this.sütunEkleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // görünümAyarlarıToolStripMenuItem
            // 
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem_Click);
            // 
            // gridIrsaliyeIcmal
            // 
            this.gridIrsaliyeIcmal.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridIrsaliyeIcmal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridIrsaliyeIcmal.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridIrsaliyeIcmal.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridIrsaliyeIcmal.ChildGridLevelName = "Fatura_Kalemleri";
            this.gridIrsaliyeIcmal.ColumnPanelRowHeight = 40;
            this.gridIrsaliyeIcmal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colanaBayi,
            this.colfirinBayi,
            this.colDagitimBirimiAdi,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colirsaliyeTarihi,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.coltoplamTutar,
            this.colkdvTutari,
            this.colToplamYekun});
            this.gridIrsaliyeIcmal.DetailHeight = 500;
            this.gridIrsaliyeIcmal.GridControl = this.gridControl1;
            this.gridIrsaliyeIcmal.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", null, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "kdvTutari", null, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamYekun", null, "{0:N2}")});
            this.gridIrsaliyeIcmal.Name = "gridIrsaliyeIcmal";
            this.gridIrsaliyeIcmal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridIrsaliyeIcmal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridIrsaliyeIcmal.OptionsBehavior.Editable = false;
            this.gridIrsaliyeIcmal.OptionsBehavior.ReadOnly = true;
            this.gridIrsaliyeIcmal.OptionsDetail.ShowDetailTabs = false;
            this.gridIrsaliyeIcmal.OptionsDetail.SmartDetailHeight = true;
            this.gridIrsaliyeIcmal.OptionsPrint.ExpandAllDetails = true;
            this.gridIrsaliyeIcmal.OptionsPrint.PrintDetails = true;
            this.gridIrsaliyeIcmal.OptionsView.ShowFooter = true;
            this.gridIrsaliyeIcmal.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridIrsaliyeIcmal_CustomUnboundColumnData);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colanaBayi
            // 
            this.colanaBayi.Caption = "Ana Bayi";
            this.colanaBayi.FieldName = "anaBayi";
            this.colanaBayi.Name = "colanaBayi";
            this.colanaBayi.Visible = true;
            this.colanaBayi.VisibleIndex = 0;
            this.colanaBayi.Width = 175;
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.Caption = "Bayi Adı";
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.VisibleIndex = 1;
            this.colfirinBayi.Width = 182;
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.Visible = true;
            this.colDagitimBirimiAdi.VisibleIndex = 2;
            this.colDagitimBirimiAdi.Width = 61;
            // 
            // colvergiDairesi
            // 
            this.colvergiDairesi.Caption = "Vergi Dairesi";
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            this.colvergiDairesi.Visible = true;
            this.colvergiDairesi.VisibleIndex = 3;
            this.colvergiDairesi.Width = 47;
            // 
            // colvergiNumarasi
            // 
            this.colvergiNumarasi.Caption = "Vergi No";
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            this.colvergiNumarasi.Visible = true;
            this.colvergiNumarasi.VisibleIndex = 4;
            this.colvergiNumarasi.Width = 47;
            // 
            // coltcKimlikNumarasi
            // 
            this.coltcKimlikNumarasi.Caption = "TC Kimlik No";
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            this.coltcKimlikNumarasi.Visible = true;
            this.coltcKimlikNumarasi.VisibleIndex = 5;
            this.coltcKimlikNumarasi.Width = 47;
            // 
            // colirsaliyeTarihi
            // 
            this.colirsaliyeTarihi.Caption = "İrsaliye Tarihi";
            this.colirsaliyeTarihi.FieldName = "irsaliyeTarihi";
            this.colirsaliyeTarihi.Name = "colirsaliyeTarihi";
            this.colirsaliyeTarihi.Visible = true;
            this.colirsaliyeTarihi.VisibleIndex = 6;
            this.colirsaliyeTarihi.Width = 47;
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.Caption = "İrsaliye Seri No";
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.Visible = true;
            this.colirsaliyeSeriNo.VisibleIndex = 7;
            this.colirsaliyeSeriNo.Width = 47;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrsaliye Sıra No";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.Visible = true;
            this.colirsaliyeSiraNo.VisibleIndex = 8;
            this.colirsaliyeSiraNo.Width = 47;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.GroupFormat.FormatString = "N2";
            this.coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 9;
            this.coltoplamTutar.Width = 47;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.Caption = "KDV Tutarı";
            this.colkdvTutari.DisplayFormat.FormatString = "N2";
            this.colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.GroupFormat.FormatString = "N2";
            this.colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari.Visible = true;
            this.colkdvTutari.VisibleIndex = 10;
            this.colkdvTutari.Width = 47;
            // 
            // colToplamYekun
            // 
            this.colToplamYekun.Caption = "Toplam Yekün";
            this.colToplamYekun.DisplayFormat.FormatString = "N2";
            this.colToplamYekun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamYekun.FieldName = "toplamYekun";
            this.colToplamYekun.GroupFormat.FormatString = "N2";
            this.colToplamYekun.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamYekun.Name = "colToplamYekun";
            this.colToplamYekun.SummaryItem.DisplayFormat = "{0:N2}";
            this.colToplamYekun.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplamYekun.Visible = true;
            this.colToplamYekun.VisibleIndex = 11;
            this.colToplamYekun.Width = 69;
            // 
            // ırsaliyeICMALBindingSource
            // 
            this.ırsaliyeICMALBindingSource.DataMember = "IrsaliyeICMAL";
            this.ırsaliyeICMALBindingSource.DataSource = this.fKMIrsaliyeIcmal;
            // 
            // fKMIrsaliyeIcmal
            // 
            this.fKMIrsaliyeIcmal.DataSetName = "FKMIrsaliyeIcmal";
            this.fKMIrsaliyeIcmal.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBaslangicTarihi,
            this.barBitisTarihi,
            this.barAnaBayiCheckBox,
            this.barEditItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAnaBayiCheckBox, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBaslangicTarihi, "", true, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBitisTarihi, "", false, true, true, 111),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Bayi :";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.EditValue = "Tümü";
            this.barEditItem1.Id = 9;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 136;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeAdi", "sube Adi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "firinBayi";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barAnaBayiCheckBox
            // 
            this.barAnaBayiCheckBox.Caption = "Ana Bayi";
            this.barAnaBayiCheckBox.Edit = this.repositoryItemCheckEdit1;
            this.barAnaBayiCheckBox.EditValue = false;
            this.barAnaBayiCheckBox.Id = 8;
            this.barAnaBayiCheckBox.Name = "barAnaBayiCheckBox";
            this.barAnaBayiCheckBox.EditValueChanged += new System.EventHandler(this.barAnaBayiCheckBox_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barBaslangicTarihi
            // 
            this.barBaslangicTarihi.Caption = "Başlangıç / Bitiş Tarihi";
            this.barBaslangicTarihi.Edit = this.repositoryItemDateEdit1;
            this.barBaslangicTarihi.EditValue = new System.DateTime(2011, 1, 27, 17, 7, 49, 799);
            this.barBaslangicTarihi.Id = 0;
            this.barBaslangicTarihi.Name = "barBaslangicTarihi";
            this.barBaslangicTarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBaslangicTarihi.Width = 93;
            this.barBaslangicTarihi.EditValueChanged += new System.EventHandler(this.barBaslangicTarihi_EditValueChanged);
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
            // barBitisTarihi
            // 
            this.barBitisTarihi.Caption = "Bitiş Tarihi";
            this.barBitisTarihi.Edit = this.repositoryItemDateEdit2;
            this.barBitisTarihi.EditValue = new System.DateTime(2011, 1, 27, 17, 7, 59, 518);
            this.barBitisTarihi.Id = 1;
            this.barBitisTarihi.Name = "barBitisTarihi";
            this.barBitisTarihi.Width = 93;
            this.barBitisTarihi.EditValueChanged += new System.EventHandler(this.barBaslangicTarihi_EditValueChanged);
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
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 12;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 13;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(857, 67);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 322);
            this.barDockControlBottom.Size = new System.Drawing.Size(857, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 67);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 255);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(857, 67);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 255);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // irsaliyeICMALTableAdapter
            // 
            this.irsaliyeICMALTableAdapter.ClearBeforeFill = true;
            // 
            // irsaliyeICMALKalemleriBindingSource
            // 
            this.irsaliyeICMALKalemleriBindingSource.DataMember = "IrsaliyeKalemleriICMAL";
            this.irsaliyeICMALKalemleriBindingSource.DataSource = this.fKMIrsaliyeIcmal;
            // 
            // irsaliyeKalemleriICMALTableAdapter
            // 
            this.irsaliyeKalemleriICMALTableAdapter.ClearBeforeFill = true;
            // 
            // dtHarcananTableAdapter1
            // 
            this.dtHarcananTableAdapter1.ClearBeforeFill = true;
            // 
            // frmIrsaliyeIcmali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 322);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIrsaliyeIcmali";
            this.Text = "İrsaliye İcmali";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIrsaliyeIcmali_FormClosed);
            this.Load += new System.EventHandler(this.frmIrsaliyeIcmali_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeKalemleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIrsaliyeIcmal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ırsaliyeICMALBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMIrsaliyeIcmal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irsaliyeICMALKalemleriBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
