/*
 * Shows purchase invoice detail lines for a chosen date range in a read-only grid, and can export
 * them, print them or reset the grid layout. On load, the grid layout is first saved under an
 * "_orj" registry key as a reset baseline, and then the user's last layout is restored. Both date
 * editors are then set to the login date, and Yenile fills the dataset through the table adapter.
 * The change handlers are attached only after that. Closing the form writes the layout back. The
 * toolbar buttons reuse the context menu handlers. The print link adds a centered title and a
 * per-material quantity summary in the report footer.
 */
using SolviRo;
using DorneNo.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace DorneNo.ResmiIslemler
{
	public class frmSatinAlmaFaturaIcmali : XtraForm
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridSatinAlma;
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
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem pDFeAktarToolStripMenuItem;
		private ToolStripMenuItem exceleAktarToolStripMenuItem;
		private ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
		/// <summary>
		/// Both the grid and the footer summary read rows through this binding source, which points
		/// at the frGelenFaturaDetay table of malzemeRaporuDataSet.
		/// </summary>
		private BindingSource frGelenFaturaDetayBindingSource;
		private DorneNo.LORSANORRaporlar.MalzemeRaporuDataSet malzemeRaporuDataSet;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colgelenFaturaID;
		private DevExpress.XtraGrid.Columns.GridColumn coliade;
		private DevExpress.XtraGrid.Columns.GridColumn colmalzemeID;
		private DevExpress.XtraGrid.Columns.GridColumn colurunAdi1;
		private DevExpress.XtraGrid.Columns.GridColumn coldepo;
		private DevExpress.XtraGrid.Columns.GridColumn colicerik;
		private DevExpress.XtraGrid.Columns.GridColumn coladet;
		private DevExpress.XtraGrid.Columns.GridColumn colbirim;
		private DevExpress.XtraGrid.Columns.GridColumn colbirimFiyat;
		private DevExpress.XtraGrid.Columns.GridColumn coltutar;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvDahil;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani1;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvliTutar;
		private DevExpress.XtraGrid.Columns.GridColumn coliskOrani;
		private DevExpress.XtraGrid.Columns.GridColumn coliskTutari;
		private DevExpress.XtraGrid.Columns.GridColumn coliskliTutar;
		private DevExpress.XtraGrid.Columns.GridColumn colfirmaID;
		private DevExpress.XtraGrid.Columns.GridColumn colfirmaUnvan;
		private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
		private DevExpress.XtraGrid.Columns.GridColumn colfatureSeri;
		private DevExpress.XtraGrid.Columns.GridColumn colfaturaNo;
		private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
		/// <summary>
		/// ClearBeforeFill is set to true in InitializeComponent, so each Fill replaces the table's
		/// rows instead of appending to them.
		/// </summary>
		private DorneNo.LORSANORRaporlar.MalzemeRaporuDataSetTableAdapters.frGelenFaturaDetayTableAdapter frGelenFaturaDetayTableAdapter;
		private DevExpress.XtraGrid.Columns.GridColumn colkategoriKodu;
		private System.ComponentModel.IContainer components = null;

		public frmSatinAlmaFaturaIcmali()
		{
			this.InitializeComponent();
			// This runs after InitializeComponent because the controls it receives through this
			// only exist from that point on.
			DilDonustur.ControlCevir("DorneNo", "frmSatinAlmaFaturaIcmali", this);
		}

		private void frmIrsaliyeIcmali_Load(object sender, EventArgs e)
		{
			// Saving before restoring stores the layout as InitializeComponent built it. The reset
			// menu item reloads that layout later, and it is written again on every load.
			gridSatinAlma.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SatinAlmaRaporu_orj", OptionsLayoutBase.FullLayout);
			gridSatinAlma.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SatinAlmaRaporu", OptionsLayoutBase.FullLayout);
			// Yenile strips the time of day, so both values collapse to the same calendar day for
			// the first fill.
			barBaslangicTarihi.EditValue = GlobalDegiskenler.logindatetime.Value;
			barBitisTarihi.EditValue = GlobalDegiskenler.logindatetime.Value;
			Yenile();
			// The handlers are attached only after both EditValue assignments, so setting the
			// dates above does not start extra fills. Both editors share the one handler.
			barBaslangicTarihi.EditValueChanged += this.barBaslangicTarihi_EditValueChanged;
			barBitisTarihi.EditValueChanged += this.barBaslangicTarihi_EditValueChanged;
		}

		/// <summary>
		/// This writes to the same key that Load restores from, so the user's column changes
		/// survive to the next opening.
		/// </summary>
		private void frmIrsaliyeIcmali_FormClosed(object sender, FormClosedEventArgs e)
		{
			gridSatinAlma.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SatinAlmaRaporu", OptionsLayoutBase.FullLayout);
		}

		/// <summary>
		/// Reads both bar editors and reloads the dataset. A null editor value falls back to a
		/// fixed early start date or to the last day of the current year.
		/// </summary>
		private void Yenile()
		{
			DateTime baslangic = new DateTime(1975, 1, 1);
			DateTime bitis = new DateTime(DateTime.Now.Year, 12, 31);
			if (barBaslangicTarihi.EditValue != null)
			{
				baslangic = Convert.ToDateTime(barBaslangicTarihi.EditValue);
			}
			if (barBitisTarihi.EditValue != null)
			{
				bitis = Convert.ToDateTime(barBitisTarihi.EditValue);
			}
			// Rebuilding from year, month and day drops the time part. For example, a value at
			// 14:30 becomes midnight of the same day, so the time set in the editor does not shift
			// the range.
			baslangic = new DateTime(baslangic.Year, baslangic.Month, baslangic.Day);
			bitis = new DateTime(bitis.Year, bitis.Month, bitis.Day);
			frGelenFaturaDetayTableAdapter.Fill(malzemeRaporuDataSet.frGelenFaturaDetay, false, baslangic, bitis);
		}

		private void barBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
		{
			Yenile();
		}

		private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
		{
		}

		/// <summary>
		/// Draws the title centered across the full printable width, in a band 50 units high at the
		/// top of the report.
		/// </summary>
		private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
		{
			string baslik = "Satın Alma Raporu";
			e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
			e.Graph.Font = new Font("Tahoma", 14f, FontStyle.Bold);
			RectangleF bounds = new RectangleF(0f, 0f, e.Graph.ClientPageSize.Width, 50f);
			e.Graph.DrawString(baslik, Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);
		}

		/// <summary>
		/// Writes the PDF under a relative name, so it lands in the process's current directory and
		/// replaces any earlier export. The export is skipped if MainView is not a GridView.
		/// </summary>
		private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
			{
				gridView.ExportToPdf("SatinAlma.pdf");
				Process process = new Process();
				process.StartInfo.FileName = "AcroRd32.exe";
				process.StartInfo.Arguments = "SatinAlma.pdf";
				// Start throws if the viewer program can't be found. The empty catch leaves the
				// exported file in place and shows no message.
				try
				{
					process.Start();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same flow as the PDF export, using a relative .xls file name.
		/// </summary>
		private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
			{
				gridView.ExportToXls("SatinAlma.xls");
				Process process = new Process();
				process.StartInfo.FileName = "Excel.exe";
				process.StartInfo.Arguments = "SatinAlma.xls";
				// As with the PDF export, a failure to start the program is ignored.
				try
				{
					process.Start();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// CreateDocument builds the pages from gridControl1 and raises the header and footer area
		/// events before the preview opens.
		/// </summary>
		private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			prnComponent.CreateDocument();
			prnComponent.ShowPreview();
		}

		/// <summary>
		/// Reloads the baseline that Load saved under the "_orj" key. The user's own key is only
		/// overwritten when the form closes.
		/// </summary>
		private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridSatinAlma.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_SatinAlmaRaporu_orj", OptionsLayoutBase.FullLayout);
		}

		/// <summary>
		/// Each toolbar button forwards to its menu handler with null arguments. None of those
		/// handlers reads sender or e.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.pDFeAktarToolStripMenuItem_Click(null, null);
		}

		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.exceleAktarToolStripMenuItem_Click(null, null);
		}

		private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.yazıcıyaGönderToolStripMenuItem_Click(null, null);
		}

		private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
		}

		private void görünümAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
		{
			XtraGridCustomuzation xtraGridCustomuzation = new XtraGridCustomuzation(gridSatinAlma);
			xtraGridCustomuzation.ShowDialog();
		}

		/// <summary>
		/// Builds a quantity total per material in two passes over the binding source. The first
		/// pass keeps each positive malzemeID once, in first-seen order, with the urunAdi of its
		/// first row. The second pass sums adet for each kept ID and prints one line per ID whose
		/// total is above zero.
		/// </summary>
		private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
		{
			e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
			e.Graph.Font = new Font("Courier New", 8f, FontStyle.Bold);
			int y = 0;
			List<long> malzemeIDleri = new List<long>();
			List<string> malzemeAdlari = new List<string>();
			foreach (DataRowView satir in frGelenFaturaDetayBindingSource)
			{
				// Rows with a null or empty malzemeID are skipped, so service lines without a
				// material never enter the list.
				if (!(satir["malzemeID"] == DBNull.Value) && !(satir["malzemeID"].ToString() == ""))
				{
					long malzemeID = Convert.ToInt64(satir["malzemeID"]);
					// IDs of zero or below are excluded, and Contains keeps later rows of the same
					// ID from being added twice.
					if (malzemeID > 0 && !malzemeIDleri.Contains(malzemeID))
					{
						malzemeIDleri.Add(malzemeID);
						malzemeAdlari.Add(satir["urunAdi"].ToString());
					}
				}
			}
			// The column heading and its underline are drawn only when at least one material
			// exists. The y += 20 inside each rectangle places them at 20 and 40.
			if (malzemeIDleri.Count > 0)
			{
				RectangleF bounds = new RectangleF(0f, y += 20, e.Graph.ClientPageSize.Width, 50f);
				e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Miktar", Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);
				bounds = new RectangleF(0f, y += 20, e.Graph.ClientPageSize.Width, 50f);
				e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============", Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);
			}
			// For example, rows with IDs 7, 7 and 3 and adet values 2, 1.5 and 4 produce two
			// lines: ID 7 with 3.5 and ID 3 with 4.
			for (int i = 0; i < malzemeIDleri.Count; i++)
			{
				long malzemeID = malzemeIDleri[i];
				string malzemeAdi = malzemeAdlari[i];
				// Names longer than 30 characters are cut so that PadRight(30) below gives every
				// line the same width.
				if (malzemeAdi.Length > 30)
				{
					malzemeAdi = malzemeAdi.Substring(0, 30);
				}
				decimal miktar = 0m;
				foreach (DataRowView satir in frGelenFaturaDetayBindingSource)
				{
					if (!(satir["malzemeID"] == DBNull.Value) && !(satir["malzemeID"].ToString() == "") && Convert.ToInt64(satir["malzemeID"]) == malzemeID)
					{
						miktar += Convert.ToDecimal(Fonksiyonlar.DBValue(satir["adet"], 0));
					}
				}
				// A material whose rows sum to zero or less gets no line, although it stays in the
				// list.
				if (miktar > 0m)
				{
					RectangleF bounds = new RectangleF(0f, y += 20, e.Graph.ClientPageSize.Width, 50f);
					// In the monospaced Courier New font, the padded name, the " : " separator and
					// the quantity right-aligned in 15 characters line up as columns. Each line
					// moves 20 units further down.
					e.Graph.DrawString(malzemeAdi.PadRight(30) + " : " + Fonksiyonlar.Yuvarla(miktar, 3).PadLeft(15, ' '), Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The grid is read-only and sorted ascending by faturaTarihi. The
		/// print link is bound to gridControl1 on landscape A4 with the three area handlers. The
		/// form's Load and FormClosed events are wired here, so the layout and fill logic depends
		/// on this wiring.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSatinAlmaRaporu));
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			contextMenuStrip1 = new ContextMenuStrip(components);
			toolStripSeparator2 = new ToolStripSeparator();
			toolStripSeparator3 = new ToolStripSeparator();
			pDFeAktarToolStripMenuItem = new ToolStripMenuItem();
			exceleAktarToolStripMenuItem = new ToolStripMenuItem();
			yazıcıyaGönderToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			yerleşimiSıfırlaToolStripMenuItem = new ToolStripMenuItem();
			görünümAyarlarıToolStripMenuItem = new ToolStripMenuItem();
			frGelenFaturaDetayBindingSource = new BindingSource(components);
			malzemeRaporuDataSet = new DorneNo.LORSANORRaporlar.MalzemeRaporuDataSet();
			gridSatinAlma = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID = new DevExpress.XtraGrid.Columns.GridColumn();
			colgelenFaturaID = new DevExpress.XtraGrid.Columns.GridColumn();
			coliade = new DevExpress.XtraGrid.Columns.GridColumn();
			colmalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
			colurunAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
			coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
			colicerik = new DevExpress.XtraGrid.Columns.GridColumn();
			coladet = new DevExpress.XtraGrid.Columns.GridColumn();
			colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
			colbirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
			coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
			colkdvDahil = new DevExpress.XtraGrid.Columns.GridColumn();
			colkdvOrani1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
			colkdvliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
			coliskOrani = new DevExpress.XtraGrid.Columns.GridColumn();
			coliskTutari = new DevExpress.XtraGrid.Columns.GridColumn();
			coliskliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
			colfirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
			colfirmaUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
			colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
			colfatureSeri = new DevExpress.XtraGrid.Columns.GridColumn();
			colfaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
			colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
			colkategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			barBaslangicTarihi = new DevExpress.XtraBars.BarEditItem();
			repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			barBitisTarihi = new DevExpress.XtraBars.BarEditItem();
			repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			ımageCollection1 = new DevExpress.Utils.ImageCollection(components);
			repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(components);
			prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(components);
			frGelenFaturaDetayTableAdapter = new DorneNo.LORSANORRaporlar.MalzemeRaporuDataSetTableAdapters.frGelenFaturaDetayTableAdapter();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)frGelenFaturaDetayBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)malzemeRaporuDataSet).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridSatinAlma).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)barAndDockingController1).BeginInit();
			((System.ComponentModel.ISupportInitialize)ımageCollection1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)printingSystem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)prnComponent.ImageCollection).BeginInit();
			SuspendLayout();
			// gridControl1
			gridControl1.ContextMenuStrip = contextMenuStrip1;
			gridControl1.DataSource = frGelenFaturaDetayBindingSource;
			gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl1.Location = new Point(0, 31);
			gridControl1.MainView = gridSatinAlma;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new Size(882, 462);
			gridControl1.TabIndex = 0;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridSatinAlma });
			// contextMenuStrip1
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripSeparator2, toolStripSeparator3, pDFeAktarToolStripMenuItem, exceleAktarToolStripMenuItem, yazıcıyaGönderToolStripMenuItem, toolStripSeparator1, yerleşimiSıfırlaToolStripMenuItem, görünümAyarlarıToolStripMenuItem });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(169, 132);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(165, 6);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(165, 6);
			pDFeAktarToolStripMenuItem.Image = (Image)resources.GetObject("pDFeAktarToolStripMenuItem.Image");
			pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
			pDFeAktarToolStripMenuItem.Size = new Size(168, 22);
			pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
			pDFeAktarToolStripMenuItem.Click += new EventHandler(pDFeAktarToolStripMenuItem_Click);
			exceleAktarToolStripMenuItem.Image = (Image)resources.GetObject("exceleAktarToolStripMenuItem.Image");
			exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
			exceleAktarToolStripMenuItem.Size = new Size(168, 22);
			exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
			exceleAktarToolStripMenuItem.Click += new EventHandler(exceleAktarToolStripMenuItem_Click);
			yazıcıyaGönderToolStripMenuItem.Image = (Image)resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image");
			yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
			yazıcıyaGönderToolStripMenuItem.Size = new Size(168, 22);
			yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
			yazıcıyaGönderToolStripMenuItem.Click += new EventHandler(yazıcıyaGönderToolStripMenuItem_Click);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(165, 6);
			yerleşimiSıfırlaToolStripMenuItem.Image = (Image)resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image");
			yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
			yerleşimiSıfırlaToolStripMenuItem.Size = new Size(168, 22);
			yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
			yerleşimiSıfırlaToolStripMenuItem.Click += new EventHandler(yerleşimiSıfırlaToolStripMenuItem_Click);
			görünümAyarlarıToolStripMenuItem.Image = (Image)resources.GetObject("görünümAyarlarıToolStripMenuItem.Image");
			görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
			görünümAyarlarıToolStripMenuItem.Size = new Size(168, 22);
			görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
			görünümAyarlarıToolStripMenuItem.Click += new EventHandler(görünümAyarlarıToolStripMenuItem_Click);
			// frGelenFaturaDetayBindingSource
			frGelenFaturaDetayBindingSource.DataMember = "frGelenFaturaDetay";
			frGelenFaturaDetayBindingSource.DataSource = malzemeRaporuDataSet;
			// malzemeRaporuDataSet
			malzemeRaporuDataSet.DataSetName = "MalzemeRaporuDataSet";
			malzemeRaporuDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// gridSatinAlma
			gridSatinAlma.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gridSatinAlma.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridSatinAlma.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridSatinAlma.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			gridSatinAlma.ChildGridLevelName = "Fatura_Kalemleri";
			gridSatinAlma.ColumnPanelRowHeight = 40;
			gridSatinAlma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colgelenFaturaID, coliade, colmalzemeID, colurunAdi1, coldepo, colicerik, coladet, colbirim, colbirimFiyat, coltutar, colkdvDahil, colkdvOrani1, colkdvTutari, colkdvliTutar, coliskOrani, coliskTutari, coliskliTutar, colfirmaID, colfirmaUnvan, colfaturaTarihi, colfatureSeri, colfaturaNo, colaciklama, colkategoriKodu });
			gridSatinAlma.DetailHeight = 500;
			gridSatinAlma.GridControl = gridControl1;
			gridSatinAlma.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", null, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "kdvTutari", null, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamYekun", null, "{0:N2}") });
			gridSatinAlma.Name = "gridSatinAlma";
			gridSatinAlma.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			gridSatinAlma.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			gridSatinAlma.OptionsBehavior.Editable = false;
			gridSatinAlma.OptionsBehavior.ReadOnly = true;
			gridSatinAlma.OptionsDetail.ShowDetailTabs = false;
			gridSatinAlma.OptionsDetail.SmartDetailHeight = true;
			gridSatinAlma.OptionsPrint.ExpandAllDetails = true;
			gridSatinAlma.OptionsPrint.PrintDetails = true;
			gridSatinAlma.OptionsView.ShowFooter = true;
			gridSatinAlma.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colfaturaTarihi, DevExpress.Data.ColumnSortOrder.Ascending) });
			// colID
			colID.FieldName = "ID";
			colID.Name = "colID";
			colID.OptionsColumn.AllowEdit = false;
			colID.OptionsColumn.ReadOnly = true;
			// colgelenFaturaID
			colgelenFaturaID.FieldName = "gelenFaturaID";
			colgelenFaturaID.Name = "colgelenFaturaID";
			colgelenFaturaID.OptionsColumn.AllowEdit = false;
			colgelenFaturaID.Width = 84;
			// coliade
			coliade.FieldName = "iade";
			coliade.Name = "coliade";
			coliade.OptionsColumn.AllowEdit = false;
			// colmalzemeID
			colmalzemeID.FieldName = "malzemeID";
			colmalzemeID.Name = "colmalzemeID";
			colmalzemeID.OptionsColumn.AllowEdit = false;
			// colurunAdi1
			colurunAdi1.Caption = "Ürün Adı";
			colurunAdi1.FieldName = "urunAdi";
			colurunAdi1.Name = "colurunAdi1";
			colurunAdi1.OptionsColumn.AllowEdit = false;
			colurunAdi1.Visible = true;
			colurunAdi1.VisibleIndex = 5;
			// coldepo
			coldepo.Caption = "Depo";
			coldepo.FieldName = "depo";
			coldepo.Name = "coldepo";
			coldepo.OptionsColumn.AllowEdit = false;
			coldepo.Visible = true;
			coldepo.VisibleIndex = 10;
			// colicerik
			colicerik.Caption = "Hizmet";
			colicerik.FieldName = "icerik";
			colicerik.Name = "colicerik";
			colicerik.OptionsColumn.AllowEdit = false;
			colicerik.Visible = true;
			colicerik.VisibleIndex = 9;
			// coladet
			coladet.Caption = "Miktar";
			coladet.DisplayFormat.FormatString = "N2";
			coladet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coladet.FieldName = "adet";
			coladet.GroupFormat.FormatString = "N2";
			coladet.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coladet.Name = "coladet";
			coladet.OptionsColumn.AllowEdit = false;
			coladet.SummaryItem.DisplayFormat = "{0:N2}";
			coladet.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			coladet.Visible = true;
			coladet.VisibleIndex = 6;
			// colbirim
			colbirim.FieldName = "birim";
			colbirim.Name = "colbirim";
			colbirim.OptionsColumn.AllowEdit = false;
			// colbirimFiyat
			colbirimFiyat.Caption = "Fiyat";
			colbirimFiyat.DisplayFormat.FormatString = "N2";
			colbirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colbirimFiyat.FieldName = "birimFiyat";
			colbirimFiyat.GroupFormat.FormatString = "N2";
			colbirimFiyat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colbirimFiyat.Name = "colbirimFiyat";
			colbirimFiyat.OptionsColumn.AllowEdit = false;
			colbirimFiyat.SummaryItem.DisplayFormat = "{0:N2}";
			colbirimFiyat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			colbirimFiyat.Visible = true;
			colbirimFiyat.VisibleIndex = 7;
			// coltutar
			coltutar.Caption = "Tutar";
			coltutar.DisplayFormat.FormatString = "N2";
			coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coltutar.FieldName = "tutar";
			coltutar.GroupFormat.FormatString = "N2";
			coltutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coltutar.Name = "coltutar";
			coltutar.OptionsColumn.AllowEdit = false;
			coltutar.SummaryItem.DisplayFormat = "{0:N2}";
			coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			coltutar.Visible = true;
			coltutar.VisibleIndex = 8;
			// colkdvDahil
			colkdvDahil.DisplayFormat.FormatString = "N2";
			colkdvDahil.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvDahil.FieldName = "kdvDahil";
			colkdvDahil.GroupFormat.FormatString = "N2";
			colkdvDahil.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvDahil.Name = "colkdvDahil";
			colkdvDahil.OptionsColumn.AllowEdit = false;
			colkdvDahil.SummaryItem.DisplayFormat = "{0:N2}";
			colkdvDahil.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// colkdvOrani1
			colkdvOrani1.DisplayFormat.FormatString = "N2";
			colkdvOrani1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvOrani1.FieldName = "kdvOrani";
			colkdvOrani1.GroupFormat.FormatString = "N2";
			colkdvOrani1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvOrani1.Name = "colkdvOrani1";
			colkdvOrani1.OptionsColumn.AllowEdit = false;
			colkdvOrani1.SummaryItem.DisplayFormat = "{0:N2}";
			colkdvOrani1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// colkdvTutari
			colkdvTutari.DisplayFormat.FormatString = "N2";
			colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvTutari.FieldName = "kdvTutari";
			colkdvTutari.GroupFormat.FormatString = "N2";
			colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvTutari.Name = "colkdvTutari";
			colkdvTutari.OptionsColumn.AllowEdit = false;
			colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
			colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// colkdvliTutar
			colkdvliTutar.DisplayFormat.FormatString = "N2";
			colkdvliTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvliTutar.FieldName = "kdvliTutar";
			colkdvliTutar.GroupFormat.FormatString = "N2";
			colkdvliTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colkdvliTutar.Name = "colkdvliTutar";
			colkdvliTutar.OptionsColumn.AllowEdit = false;
			colkdvliTutar.SummaryItem.DisplayFormat = "{0:N2}";
			colkdvliTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// coliskOrani
			coliskOrani.DisplayFormat.FormatString = "N2";
			coliskOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskOrani.FieldName = "iskOrani";
			coliskOrani.GroupFormat.FormatString = "N2";
			coliskOrani.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskOrani.Name = "coliskOrani";
			coliskOrani.OptionsColumn.AllowEdit = false;
			coliskOrani.SummaryItem.DisplayFormat = "{0:N2}";
			coliskOrani.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// coliskTutari
			coliskTutari.DisplayFormat.FormatString = "N2";
			coliskTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskTutari.FieldName = "iskTutari";
			coliskTutari.GroupFormat.FormatString = "N2";
			coliskTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskTutari.Name = "coliskTutari";
			coliskTutari.OptionsColumn.AllowEdit = false;
			coliskTutari.SummaryItem.DisplayFormat = "{0:N2}";
			coliskTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// coliskliTutar
			coliskliTutar.DisplayFormat.FormatString = "N2";
			coliskliTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskliTutar.FieldName = "iskliTutar";
			coliskliTutar.GroupFormat.FormatString = "N2";
			coliskliTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			coliskliTutar.Name = "coliskliTutar";
			coliskliTutar.OptionsColumn.AllowEdit = false;
			coliskliTutar.SummaryItem.DisplayFormat = "{0:N2}";
			coliskliTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// colfirmaID
			colfirmaID.FieldName = "firmaID";
			colfirmaID.Name = "colfirmaID";
			colfirmaID.OptionsColumn.AllowEdit = false;
			// colfirmaUnvan
			colfirmaUnvan.Caption = "Firma Ünvanı";
			colfirmaUnvan.FieldName = "firmaUnvan";
			colfirmaUnvan.Name = "colfirmaUnvan";
			colfirmaUnvan.OptionsColumn.AllowEdit = false;
			colfirmaUnvan.Visible = true;
			colfirmaUnvan.VisibleIndex = 3;
			colfirmaUnvan.Width = 81;
			// colfaturaTarihi
			colfaturaTarihi.Caption = "Tarih";
			colfaturaTarihi.DisplayFormat.FormatString = "d";
			colfaturaTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colfaturaTarihi.FieldName = "faturaTarihi";
			colfaturaTarihi.GroupFormat.FormatString = "d";
			colfaturaTarihi.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colfaturaTarihi.Name = "colfaturaTarihi";
			colfaturaTarihi.OptionsColumn.AllowEdit = false;
			colfaturaTarihi.Visible = true;
			colfaturaTarihi.VisibleIndex = 2;
			// colfatureSeri
			colfatureSeri.Caption = "Fatura Seri";
			colfatureSeri.FieldName = "fatureSeri";
			colfatureSeri.Name = "colfatureSeri";
			colfatureSeri.OptionsColumn.AllowEdit = false;
			colfatureSeri.Visible = true;
			colfatureSeri.VisibleIndex = 0;
			// colfaturaNo
			colfaturaNo.Caption = "Fatura No";
			colfaturaNo.FieldName = "faturaNo";
			colfaturaNo.Name = "colfaturaNo";
			colfaturaNo.OptionsColumn.AllowEdit = false;
			colfaturaNo.Visible = true;
			colfaturaNo.VisibleIndex = 1;
			// colaciklama
			colaciklama.Caption = "Açıklama";
			colaciklama.FieldName = "aciklama";
			colaciklama.Name = "colaciklama";
			colaciklama.OptionsColumn.AllowEdit = false;
			colaciklama.Visible = true;
			colaciklama.VisibleIndex = 4;
			// colkategoriKodu
			colkategoriKodu.Caption = "Kategori";
			colkategoriKodu.FieldName = "kategoriKodu";
			colkategoriKodu.Name = "colkategoriKodu";
			colkategoriKodu.OptionsColumn.AllowEdit = false;
			colkategoriKodu.Visible = true;
			colkategoriKodu.VisibleIndex = 11;
			// barManager1
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
			barManager1.Controller = barAndDockingController1;
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = this;
			barManager1.Images = ımageCollection1;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barBaslangicTarihi, barBitisTarihi, barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4 });
			barManager1.MaxItemId = 14;
			barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemLookUpEdit1, repositoryItemCheckEdit1, repositoryItemComboBox1 });
			// bar1
			bar1.BarName = "Tools";
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barBaslangicTarihi, "", true, true, true, 105),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barBitisTarihi, "", false, true, true, 111),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
			bar1.OptionsBar.MultiLine = true;
			bar1.Text = "Tools";
			// barBaslangicTarihi
			barBaslangicTarihi.Caption = "Başlangıç / Bitiş Tarihi";
			barBaslangicTarihi.Edit = repositoryItemDateEdit1;
			barBaslangicTarihi.EditValue = new DateTime(2011, 1, 27, 17, 7, 49, 799);
			barBaslangicTarihi.Id = 0;
			barBaslangicTarihi.Name = "barBaslangicTarihi";
			barBaslangicTarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			barBaslangicTarihi.Width = 103;
			// repositoryItemDateEdit1
			repositoryItemDateEdit1.AutoHeight = false;
			repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			// barBitisTarihi
			barBitisTarihi.Caption = "Bitiş Tarihi";
			barBitisTarihi.Edit = repositoryItemDateEdit2;
			barBitisTarihi.EditValue = new DateTime(2011, 1, 27, 17, 7, 59, 518);
			barBitisTarihi.Id = 1;
			barBitisTarihi.Name = "barBitisTarihi";
			barBitisTarihi.Width = 101;
			// repositoryItemDateEdit2
			repositoryItemDateEdit2.AutoHeight = false;
			repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			// barButtonItem1
			barButtonItem1.Caption = "PDF'e Aktar";
			barButtonItem1.Glyph = (Image)resources.GetObject("barButtonItem1.Glyph");
			barButtonItem1.Id = 10;
			barButtonItem1.Name = "barButtonItem1";
			barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
			// barButtonItem2
			barButtonItem2.Caption = "Excel'e Aktar";
			barButtonItem2.Glyph = (Image)resources.GetObject("barButtonItem2.Glyph");
			barButtonItem2.Id = 11;
			barButtonItem2.Name = "barButtonItem2";
			barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
			// barButtonItem3
			barButtonItem3.Caption = "Yazıcıya Gönder";
			barButtonItem3.Glyph = (Image)resources.GetObject("barButtonItem3.Glyph");
			barButtonItem3.Id = 12;
			barButtonItem3.Name = "barButtonItem3";
			barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem3_ItemClick);
			// barButtonItem4
			barButtonItem4.Caption = "Yerleşimi Sıfırla";
			barButtonItem4.Glyph = (Image)resources.GetObject("barButtonItem4.Glyph");
			barButtonItem4.Id = 13;
			barButtonItem4.Name = "barButtonItem4";
			barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem4_ItemClick);
			// barAndDockingController1
			barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			// barDockControlTop
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new Point(0, 0);
			barDockControlTop.Size = new Size(882, 31);
			// barDockControlBottom
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new Point(0, 493);
			barDockControlBottom.Size = new Size(882, 0);
			// barDockControlLeft
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 31);
			barDockControlLeft.Size = new Size(0, 462);
			// barDockControlRight
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new Point(882, 31);
			barDockControlRight.Size = new Size(0, 462);
			// ımageCollection1
			ımageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ımageCollection1.ImageStream");
			// repositoryItemLookUpEdit1
			repositoryItemLookUpEdit1.AutoHeight = false;
			repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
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
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeAdi", "sube Adi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
			repositoryItemLookUpEdit1.DisplayMember = "firinBayi";
			repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			repositoryItemLookUpEdit1.NullText = "";
			repositoryItemLookUpEdit1.ValueMember = "firinBayi";
			// repositoryItemCheckEdit1
			repositoryItemCheckEdit1.AutoHeight = false;
			repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// repositoryItemComboBox1
			repositoryItemComboBox1.AutoHeight = false;
			repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// printingSystem1
			printingSystem1.Links.AddRange(new object[] { prnComponent });
			// prnComponent
			prnComponent.Component = gridControl1;
			prnComponent.ImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("prnComponent.ImageCollection.ImageStream");
			prnComponent.Landscape = true;
			prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
			prnComponent.PrintingSystem = printingSystem1;
			prnComponent.PrintingSystemBase = printingSystem1;
			prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(prnComponent_CreateMarginalHeaderArea);
			prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(prnComponent_CreateReportHeaderArea);
			prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(prnComponent_CreateReportFooterArea);
			// frGelenFaturaDetayTableAdapter
			frGelenFaturaDetayTableAdapter.ClearBeforeFill = true;
			// frmSatinAlmaFaturaIcmali
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(882, 493);
			Controls.Add(gridControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "frmSatinAlmaRaporu";
			Text = "Satın Alma Raporu";
			FormClosed += new FormClosedEventHandler(frmIrsaliyeIcmali_FormClosed);
			Load += new EventHandler(frmIrsaliyeIcmali_Load);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)frGelenFaturaDetayBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)malzemeRaporuDataSet).EndInit();
			((System.ComponentModel.ISupportInitialize)gridSatinAlma).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)barAndDockingController1).EndInit();
			((System.ComponentModel.ISupportInitialize)ımageCollection1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)printingSystem1).EndInit();
			((System.ComponentModel.ISupportInitialize)prnComponent.ImageCollection).EndInit();
			ResumeLayout(false);
		}
	}
}
