/*
 * Builds a bonus report per distribution unit from shipment totals. On load it fills the category
 * and unit tables, restores the grid layout, sets the date range and runs yenile. After that, any
 * change to a toolbar editor reruns yenile. yenile queries shipment totals once for each checked
 * category and merges the rows by unit name, adding up the amounts. Unbound grid columns then turn
 * those totals, the unit bonus price and the stale exemption rate into bonus figures. The price,
 * rate, category choice and grid layout are saved between sessions through AyarlariKaydet and the
 * registry.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using DorneNo.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DorneNo.LORSANORRaporlar
{
	public class frmDagitimBirimiPrimRaporu : XtraForm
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

		private BarButtonItem barButtonItem1;

		private BarButtonItem barButtonItem2;

		private BarButtonItem barButtonItem3;

		private BarButtonItem barButtonItem4;

		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;

		private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;

		private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;

		private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;

		private BindingSource frDagitimBirimleri;

		private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;

		private DagitimBirimiSatisDataSet dagitimBirimiSatisDataSet1;

		private DagitimBirimiSatisDataSetTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter1;

		private DevExpress.XtraGrid.Columns.GridColumn colprimYuzdesi;

		private DevExpress.XtraGrid.Columns.GridColumn colprim;

		private RepositoryItemComboBox repositoryItemComboBox1;

		private BindingSource frSevkiyat2BindingSource;

		private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayi;

		private DevExpress.XtraGrid.Columns.GridColumn coltoplamServis;

		private DagitimBirimiSatisDataSetTableAdapters.frSevkiyat2TableAdapter frSevkiyat2TableAdapter;

		private BarEditItem barEditItem1;

		private RepositoryItemTextEdit repositoryItemTextEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn colbayiprim;

		private DevExpress.XtraGrid.Columns.GridColumn colservisprim;

		private BarEditItem barEditItem4;

		private RepositoryItemTextEdit repositoryItemTextEdit2;

		private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatTutari;

		private DevExpress.XtraGrid.Columns.GridColumn colprimMatrahi;

		private DevExpress.XtraGrid.Columns.GridColumn colmuaf;

		private DevExpress.XtraGrid.Columns.GridColumn coltahsilEdilemeyen;

		private BarEditItem barEditItem5;

		private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;

		private BindingSource frEkBilgiBindingSource;

		private DagitimBirimiSatisDataSetTableAdapters.frEkBilgiTableAdapter frEkBilgiTableAdapter;

		private IContainer components = null;

		/// <summary>
		/// Loads the saved unit price and exemption rate. A saved value that cannot be converted to
		/// decimal is skipped by the empty catch, so the editor keeps its designer default of zero.
		/// </summary>
		public frmDagitimBirimiPrimRaporu()
		{
			this.InitializeComponent();
			DilDonustur.ControlCevir("DorneNo", "frmDagitimBirimiPrimRaporu", this);
			try
			{
				this.barEditItem1.EditValue = Convert.ToDecimal(AyarlariKaydet.AyarGetir("birimPrimFiyati"));
			}
			catch (Exception)
			{
			}
			try
			{
				this.barEditItem4.EditValue = Convert.ToDecimal(AyarlariKaydet.AyarGetir("bayatMuafiyetOrani"));
			}
			catch (Exception)
			{
			}
		}

		private void frmMalzemeRaporu_Load(object sender, EventArgs e)
		{
			frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
			frEkBilgiTableAdapter.Fill(dagitimBirimiSatisDataSet1.frEkBilgi);
			barEditItem5.EditValue = AyarlariKaydet.AyarGetir("DagitimBirimiPrimRaporuKategori");
			frDagitimBirimleriTableAdapter1.Fill(dagitimBirimiSatisDataSet1.frDagitimBirimleri);
			// The designer layout is saved under the "_orj" key before the user's layout is
			// restored over it. This order lets barButtonItem4 reset the grid later; swapping the
			// two calls would store the user's layout as the original.
			gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_DagitimBirimiPrimRaporu_orj", OptionsLayoutBase.FullLayout);
			gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_DagitimBirimiPrimRaporu", OptionsLayoutBase.FullLayout);
			DateTime girisTarihi = GlobalDegiskenler.logindatetime.Value;
			// The range runs from the first day of the login month to the login day, with the time
			// of day dropped. A login on the 17th gives the 1st through the 17th.
			barEditItem2.EditValue = new DateTime(girisTarihi.Year, girisTarihi.Month, 1);
			barEditItem3.EditValue = new DateTime(girisTarihi.Year, girisTarihi.Month, girisTarihi.Day);
			// The first load runs before the handlers are attached, so setting the editors above
			// does not start several reloads. All five editors share one handler.
			yenile();
			barEditItem1.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
			barEditItem2.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
			barEditItem3.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
			barEditItem4.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
			barEditItem5.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
		}

		private void frmMalzemeRaporu_FormClosed(object sender, FormClosedEventArgs e)
		{
			AyarlariKaydet.AyarYaz("birimPrimFiyati", barEditItem1.EditValue.ToString());
			AyarlariKaydet.AyarYaz("bayatMuafiyetOrani", barEditItem4.EditValue.ToString());
			gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_DagitimBirimiPrimRaporu", OptionsLayoutBase.FullLayout);
		}

		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_DagitimBirimiPrimRaporu_orj", OptionsLayoutBase.FullLayout);
		}

		/// <summary>
		/// Rebuilds the frSevkiyat2 table that feeds the grid by merging one query result per
		/// checked category.
		/// </summary>
		private void yenile()
		{
			try
			{
				frSevkiyat2TableAdapter.SelectCommandTimeout = 0;
				// Rows are accumulated into this table, so without clearing it every refresh would
				// add the totals on top of the previous ones.
				dagitimBirimiSatisDataSet1.frSevkiyat2.Rows.Clear();
				// Only checked categories are queried. With none checked, the grid stays empty.
				for (int i = 0; i < repositoryItemCheckedComboBoxEdit1.Items.Count; i++)
				{
					if (repositoryItemCheckedComboBoxEdit1.Items[i].CheckState == CheckState.Checked)
					{
						// Each category is filled into its own new table because ClearBeforeFill
						// is set on the adapter, and filling the shared table would wipe the rows
						// already merged.
						DagitimBirimiSatisDataSet.frSevkiyat2DataTable frSevkiyat2DataTable = new DagitimBirimiSatisDataSet.frSevkiyat2DataTable();
						frSevkiyat2TableAdapter.Fill(frSevkiyat2DataTable, Convert.ToDateTime(barEditItem2.EditValue), Convert.ToDateTime(barEditItem3.EditValue), repositoryItemCheckedComboBoxEdit1.Items[i].Value.ToString());
						foreach (DataRow kategoriSatiri in frSevkiyat2DataTable.Rows)
						{
							bool bulundu = false;
							// Rows are matched by unit name with a linear search. If unit A has
							// toplamTutar 100 in one category and 50 in another, the grid shows
							// one row with 150. Only the five total columns are added up; other
							// columns, such as primYuzdesi, keep the first category's values.
							foreach (DataRow satir in dagitimBirimiSatisDataSet1.frSevkiyat2.Rows)
							{
								if (kategoriSatiri["DagitimBirimiAdi"].ToString() == satir["DagitimBirimiAdi"].ToString())
								{
									satir["toplamBayi"] = Convert.ToDecimal(satir["toplamBayi"]) + Convert.ToDecimal(kategoriSatiri["toplamBayi"]);
									satir["toplamServis"] = Convert.ToDecimal(satir["toplamServis"]) + Convert.ToDecimal(kategoriSatiri["toplamServis"]);
									satir["toplamTutar"] = Convert.ToDecimal(satir["toplamTutar"]) + Convert.ToDecimal(kategoriSatiri["toplamTutar"]);
									satir["toplamBayatTutari"] = Convert.ToDecimal(satir["toplamBayatTutari"]) + Convert.ToDecimal(kategoriSatiri["toplamBayatTutari"]);
									satir["tahsilEdilemeyen"] = Convert.ToDecimal(satir["tahsilEdilemeyen"]) + Convert.ToDecimal(kategoriSatiri["tahsilEdilemeyen"]);
									bulundu = true;
									break;
								}
							}
							if (!bulundu)
							{
								// The first time a unit appears, its whole row is copied in
								// through ItemArray.
								dagitimBirimiSatisDataSet1.frSevkiyat2.Rows.Add(kategoriSatiri.ItemArray);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any error is swallowed, and the grid shows whatever was merged before the
				// failure.
				ex.ToString();
			}
		}

		/// <summary>
		/// Each edit in any of the five editors reruns every category query.
		/// </summary>
		private void barEditItem1_EditValueChanged(object sender, EventArgs e)
		{
			yenile();
		}

		/// <summary>
		/// Draws the report title in bold, centered across the page width, in a band 50 units high.
		/// </summary>
		private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			string baslik = "Dağıtım Birimi Prim Raporu";
			e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
			e.Graph.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
			System.Drawing.RectangleF bounds = new System.Drawing.RectangleF(0f, 0f, e.Graph.ClientPageSize.Width, 50f);
			e.Graph.DrawString(baslik, System.Drawing.Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView = gridControl1.MainView as GridView;
			if (gridView != null)
			{
				// Exports to a relative file name, so the file lands in the process's current
				// directory. If the reader cannot be started, the error is ignored.
				gridView.ExportToPdf("DagitimBirimiPrimRaporu.pdf");
				System.Diagnostics.Process process = new System.Diagnostics.Process();
				process.StartInfo.FileName = "AcroRd32.exe";
				process.StartInfo.Arguments = "DagitimBirimiPrimRaporu.pdf";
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
			GridView gridView = gridControl1.MainView as GridView;
			if (gridView != null)
			{
				gridView.ExportToXls("DagitimBirimiPrimRaporu.xls");
				System.Diagnostics.Process process = new System.Diagnostics.Process();
				process.StartInfo.FileName = "Excel.exe";
				process.StartInfo.Arguments = "DagitimBirimiPrimRaporu.xls";
				// As with the PDF export, a failure to start Excel is ignored.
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
			// The document is built from gridControl1 before previewing, so the preview reflects
			// the grid's current rows.
			prnComponent.CreateDocument();
			prnComponent.ShowPreview();
		}

		/// <summary>
		/// Supplies the values of the unbound decimal columns. Rows whose primYuzdesi is DBNull get
		/// no computed values.
		/// </summary>
		private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (gridView1.GetRowCellValue(e.RowHandle, "primYuzdesi") != DBNull.Value)
			{
				decimal birimPrimFiyati = 0m;
				decimal bayatMuafiyetOrani = 0m;
				decimal deger = 0m;
				decimal primYuzdesi = 0m;
				try
				{
					// An editor value that cannot be converted leaves the price or rate at zero,
					// so the dependent columns compute to zero instead of failing.
					birimPrimFiyati = Convert.ToDecimal(barEditItem1.EditValue);
				}
				catch (Exception)
				{
				}
				try
				{
					bayatMuafiyetOrani = Convert.ToDecimal(barEditItem4.EditValue);
				}
				catch (Exception)
				{
				}
				// Dealer bonus is the unit price times toplamBayi; for example, 2.5 × 40 = 100.
				// The service bonus below follows the same rule with toplamServis.
				if (e.Column.FieldName == "colbayiprim")
				{
					deger = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "toplamBayi"));
					e.Value = birimPrimFiyati * deger;
					return;
				}
				if (e.Column.FieldName == "colservisprim")
				{
					deger = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "toplamServis"));
					e.Value = birimPrimFiyati * deger;
					return;
				}
				if (e.Column.FieldName == "colmuaf")
				{
					deger = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "toplamBayatTutari"));
					// The exempt part is the stated percentage of the stale amount. A stale amount
					// of 1,000 with a rate of 5 gives 50.
					e.Value = deger / 100m * bayatMuafiyetOrani;
					return;
				}
				if (e.Column.FieldName == "colprimMatrahi")
				{
					// The base is sales minus the non-exempt stale amount minus the uncollected
					// amount. colmuaf is read through GetRowCellValue, which asks this handler for
					// it again. For example, 10,000 − (1,000 − 50) − 200 = 8,850.
					e.Value = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "toplamTutar")) - (Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "toplamBayatTutari")) - Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "colmuaf"))) - Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "tahsilEdilemeyen"));
					return;
				}
				if (e.Column.FieldName == "colprim")
				{
					// The bonus is the base times the row's percentage. A base of 8,850 at 3 gives
					// 265.50.
					deger = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "colprimMatrahi"));
					primYuzdesi = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "primYuzdesi"));
					e.Value = deger / 100m * primYuzdesi;
				}
			}
		}

		/// <summary>
		/// The checked categories are saved when the dropdown closes, not on each check. A null
		/// value is stored as an empty string. Load reads this setting back into barEditItem5.
		/// </summary>
		private void repositoryItemCheckedComboBoxEdit1_CloseUp(object sender, CloseUpEventArgs e)
		{
			string kategoriler = "";
			if (e.Value != null)
			{
				kategoriler = e.Value.ToString();
			}
			AyarlariKaydet.AyarYaz("DagitimBirimiPrimRaporuKategori", kategoriler);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. It wires the load, close, print-header and export events, binds the grid
		/// to frSevkiyat2, and marks five columns as unbound decimals filled by
		/// gridView1_CustomUnboundColumnData, with footer sums on most numeric columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDagitimBirimiPrimRaporu));
			SerializableAppearanceObject editorButtonImageOptions = new SerializableAppearanceObject();
			this.barManager1 = new BarManager(this.components);
			this.bar1 = new Bar();
			this.barEditItem5 = new BarEditItem();
			this.repositoryItemCheckedComboBoxEdit1 = new RepositoryItemCheckedComboBoxEdit();
			this.frEkBilgiBindingSource = new BindingSource(this.components);
			this.dagitimBirimiSatisDataSet1 = new DagitimBirimiSatisDataSet();
			this.barEditItem2 = new BarEditItem();
			this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
			this.barEditItem3 = new BarEditItem();
			this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
			this.barButtonItem1 = new BarButtonItem();
			this.barButtonItem2 = new BarButtonItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barEditItem1 = new BarEditItem();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			this.barEditItem4 = new BarEditItem();
			this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
			this.frDagitimBirimleri = new BindingSource(this.components);
			this.repositoryItemComboBox1 = new RepositoryItemComboBox();
			this.gridControl1 = new GridControl();
			this.frSevkiyat2BindingSource = new BindingSource(this.components);
			this.gridView1 = new GridView();
			this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltoplamBayi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbayiprim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltoplamServis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colservisprim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltoplamBayatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmuaf = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltahsilEdilemeyen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colprimMatrahi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colprimYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colprim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.frDagitimBirimleriTableAdapter1 = new DagitimBirimiSatisDataSetTableAdapters.frDagitimBirimleriTableAdapter();
			this.frSevkiyat2TableAdapter = new DagitimBirimiSatisDataSetTableAdapters.frSevkiyat2TableAdapter();
			this.frEkBilgiTableAdapter = new DagitimBirimiSatisDataSetTableAdapters.frEkBilgiTableAdapter();
			((ISupportInitialize)this.barManager1).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckedComboBoxEdit1).BeginInit();
			((ISupportInitialize)this.frEkBilgiBindingSource).BeginInit();
			((ISupportInitialize)this.dagitimBirimiSatisDataSet1).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit2.VistaTimeProperties).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemLookUpEdit3).BeginInit();
			((ISupportInitialize)this.frDagitimBirimleri).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.frSevkiyat2BindingSource).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.printingSystem1).BeginInit();
			base.SuspendLayout();
			this.barManager1.Bars.AddRange(new Bar[]
			{
				this.bar1
			});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[]
			{
				this.barEditItem2,
				this.barEditItem3,
				this.barButtonItem1,
				this.barButtonItem2,
				this.barButtonItem3,
				this.barButtonItem4,
				this.barEditItem1,
				this.barEditItem4,
				this.barEditItem5
			});
			this.barManager1.MaxItemId = 13;
			this.barManager1.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemDateEdit1,
				this.repositoryItemDateEdit2,
				this.repositoryItemLookUpEdit3,
				this.repositoryItemComboBox1,
				this.repositoryItemTextEdit1,
				this.repositoryItemTextEdit2,
				this.repositoryItemCheckedComboBoxEdit1
			});
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem5, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem3, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)
			});
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.Text = "Tools";
			this.barEditItem5.Caption = "Kategori";
			this.barEditItem5.Edit = this.repositoryItemCheckedComboBoxEdit1;
			this.barEditItem5.Id = 12;
			this.barEditItem5.Name = "barEditItem5";
			this.barEditItem5.Width = 122;
			this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
			this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemCheckedComboBoxEdit1.DataSource = this.frEkBilgiBindingSource;
			this.repositoryItemCheckedComboBoxEdit1.DisplayMember = "deger";
			this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
			this.repositoryItemCheckedComboBoxEdit1.ValueMember = "deger";
			this.repositoryItemCheckedComboBoxEdit1.CloseUp += new CloseUpEventHandler(this.repositoryItemCheckedComboBoxEdit1_CloseUp);
			this.frEkBilgiBindingSource.DataMember = "frEkBilgi";
			this.frEkBilgiBindingSource.DataSource = this.dagitimBirimiSatisDataSet1;
			this.dagitimBirimiSatisDataSet1.DataSetName = "DagitimBirimiSatisDataSet";
			this.dagitimBirimiSatisDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.barEditItem2.Caption = "İlk Tarih  ";
			this.barEditItem2.Edit = this.repositoryItemDateEdit1;
			this.barEditItem2.EditValue = new DateTime(2011, 3, 29, 15, 17, 13, 906);
			this.barEditItem2.Id = 1;
			this.barEditItem2.Name = "barEditItem2";
			this.barEditItem2.Width = 95;
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.barEditItem3.Caption = " - ";
			this.barEditItem3.Edit = this.repositoryItemDateEdit2;
			this.barEditItem3.EditValue = new DateTime(2011, 3, 29, 15, 17, 13, 906);
			this.barEditItem3.Id = 3;
			this.barEditItem3.Name = "barEditItem3";
			this.barEditItem3.Width = 89;
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.barButtonItem1.Caption = "PDF'e Aktar";
			this.barButtonItem1.Glyph = (Image)resources.GetObject("barButtonItem1.Glyph");
			this.barButtonItem1.Id = 4;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
			this.barButtonItem2.Caption = "Excel'e Aktar";
			this.barButtonItem2.Glyph = (Image)resources.GetObject("barButtonItem2.Glyph");
			this.barButtonItem2.Id = 5;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
			this.barButtonItem3.Caption = "Yazıcıya Gönder";
			this.barButtonItem3.Glyph = (Image)resources.GetObject("barButtonItem3.Glyph");
			this.barButtonItem3.Id = 6;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
			this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
			this.barButtonItem4.Glyph = (Image)resources.GetObject("barButtonItem4.Glyph");
			this.barButtonItem4.Id = 7;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
			this.barEditItem1.Caption = "Birim prim bedeli  ";
			this.barEditItem1.Edit = this.repositoryItemTextEdit1;
			this.barEditItem1.EditValue = 0m;
			this.barEditItem1.Id = 10;
			this.barEditItem1.Name = "barEditItem1";
			this.barEditItem1.Width = 98;
			this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.repositoryItemTextEdit1.AppearanceFocused.Options.UseTextOptions = true;
			this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
			this.repositoryItemTextEdit1.DisplayFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEdit1.EditFormat.FormatString = "N2";
			this.repositoryItemTextEdit1.EditFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.barEditItem4.Caption = "Bayat Muafiyet Oranı  ";
			this.barEditItem4.Edit = this.repositoryItemTextEdit2;
			this.barEditItem4.EditValue = (short)0;
			this.barEditItem4.Id = 11;
			this.barEditItem4.Name = "barEditItem4";
			this.barEditItem4.Width = 63;
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N1";
			this.repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEdit2.EditFormat.FormatString = "N1";
			this.repositoryItemTextEdit2.EditFormat.FormatType = FormatType.Numeric;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(870, 69);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
			this.barDockControlBottom.Size = new System.Drawing.Size(870, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(870, 69);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
			this.repositoryItemLookUpEdit3.AutoHeight = false;
			this.repositoryItemLookUpEdit3.BestFitMode = BestFitMode.BestFit;
			this.repositoryItemLookUpEdit3.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Delete, "Sil", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), editorButtonImageOptions, "", null, null, true)
			});
			this.repositoryItemLookUpEdit3.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("ID", "ID", 34, FormatType.Numeric, "", false, HorzAlignment.Far),
				new LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, FormatType.None, "", true, HorzAlignment.Near),
				new LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, FormatType.None, "", false, HorzAlignment.Near),
				new LookUpColumnInfo("personelId", "personel Id", 64, FormatType.Numeric, "", false, HorzAlignment.Far),
				new LookUpColumnInfo("subeKodu", "sube Kodu", 60, FormatType.None, "", false, HorzAlignment.Near),
				new LookUpColumnInfo("mobilParola", "mobil Parola", 67, FormatType.None, "", false, HorzAlignment.Near)
			});
			this.repositoryItemLookUpEdit3.DataSource = this.frDagitimBirimleri;
			this.repositoryItemLookUpEdit3.DisplayMember = "dagitimBirimi";
			this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
			this.repositoryItemLookUpEdit3.NullText = "";
			this.repositoryItemLookUpEdit3.ValueMember = "ID";
			this.frDagitimBirimleri.DataMember = "frDagitimBirimleri";
			this.frDagitimBirimleri.DataSource = this.dagitimBirimiSatisDataSet1;
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.gridControl1.DataSource = this.frSevkiyat2BindingSource;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 69);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.barManager1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(870, 483);
			this.gridControl1.TabIndex = 4;
			this.gridControl1.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView1
			});
			this.frSevkiyat2BindingSource.DataMember = "frSevkiyat2";
			this.frSevkiyat2BindingSource.DataSource = this.dagitimBirimiSatisDataSet1;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colDagitimBirimiAdi,
				this.coltoplamBayi,
				this.colbayiprim,
				this.coltoplamServis,
				this.colservisprim,
				this.coltoplamTutar,
				this.coltoplamBayatTutari,
				this.colmuaf,
				this.coltahsilEdilemeyen,
				this.colprimMatrahi,
				this.colprimYuzdesi,
				this.colprim
			});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", this.coltoplamTutar, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamBayatTutari", this.coltoplamBayatTutari, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colmuaf", this.colmuaf, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tahsilEdilemeyen", this.coltahsilEdilemeyen, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colprimMatrahi", this.colprimMatrahi, "{0:N2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colprim", this.colprim, "{0:N2}")
			});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			this.colDagitimBirimiAdi.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.colDagitimBirimiAdi.AppearanceCell.Options.UseBackColor = true;
			this.colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
			this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
			this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
			this.colDagitimBirimiAdi.OptionsColumn.AllowEdit = false;
			this.colDagitimBirimiAdi.Visible = true;
			this.colDagitimBirimiAdi.VisibleIndex = 0;
			this.colDagitimBirimiAdi.Width = 126;
			this.coltoplamBayi.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.coltoplamBayi.AppearanceCell.Options.UseBackColor = true;
			this.coltoplamBayi.Caption = "Toplam Bayi";
			this.coltoplamBayi.FieldName = "toplamBayi";
			this.coltoplamBayi.Name = "coltoplamBayi";
			this.coltoplamBayi.OptionsColumn.AllowEdit = false;
			this.coltoplamBayi.Visible = true;
			this.coltoplamBayi.VisibleIndex = 1;
			this.coltoplamBayi.Width = 59;
			this.colbayiprim.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
			this.colbayiprim.AppearanceCell.Options.UseBackColor = true;
			this.colbayiprim.Caption = "Bayi Prim Tutarı";
			this.colbayiprim.DisplayFormat.FormatString = "N2";
			this.colbayiprim.DisplayFormat.FormatType = FormatType.Numeric;
			this.colbayiprim.FieldName = "colbayiprim";
			this.colbayiprim.GroupFormat.FormatString = "N2";
			this.colbayiprim.GroupFormat.FormatType = FormatType.Numeric;
			this.colbayiprim.Name = "colbayiprim";
			this.colbayiprim.OptionsColumn.AllowEdit = false;
			this.colbayiprim.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colbayiprim.Visible = true;
			this.colbayiprim.VisibleIndex = 2;
			this.colbayiprim.Width = 90;
			this.coltoplamServis.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.coltoplamServis.AppearanceCell.Options.UseBackColor = true;
			this.coltoplamServis.Caption = "Toplam Servis";
			this.coltoplamServis.FieldName = "toplamServis";
			this.coltoplamServis.Name = "coltoplamServis";
			this.coltoplamServis.OptionsColumn.AllowEdit = false;
			this.coltoplamServis.Visible = true;
			this.coltoplamServis.VisibleIndex = 3;
			this.coltoplamServis.Width = 66;
			this.colservisprim.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
			this.colservisprim.AppearanceCell.Options.UseBackColor = true;
			this.colservisprim.Caption = "Servis Prim Tutarı";
			this.colservisprim.DisplayFormat.FormatString = "N2";
			this.colservisprim.DisplayFormat.FormatType = FormatType.Numeric;
			this.colservisprim.FieldName = "colservisprim";
			this.colservisprim.GroupFormat.FormatString = "N2";
			this.colservisprim.GroupFormat.FormatType = FormatType.Numeric;
			this.colservisprim.Name = "colservisprim";
			this.colservisprim.OptionsColumn.AllowEdit = false;
			this.colservisprim.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colservisprim.Visible = true;
			this.colservisprim.VisibleIndex = 4;
			this.colservisprim.Width = 90;
			this.coltoplamTutar.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.coltoplamTutar.AppearanceCell.Options.UseBackColor = true;
			this.coltoplamTutar.Caption = "Satış Tutarı";
			this.coltoplamTutar.DisplayFormat.FormatString = "N2";
			this.coltoplamTutar.DisplayFormat.FormatType = FormatType.Numeric;
			this.coltoplamTutar.FieldName = "toplamTutar";
			this.coltoplamTutar.Name = "coltoplamTutar";
			this.coltoplamTutar.OptionsColumn.AllowEdit = false;
			this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
			this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.coltoplamTutar.Visible = true;
			this.coltoplamTutar.VisibleIndex = 5;
			this.coltoplamTutar.Width = 79;
			this.coltoplamBayatTutari.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.coltoplamBayatTutari.AppearanceCell.Options.UseBackColor = true;
			this.coltoplamBayatTutari.Caption = "Bayat Tutarı";
			this.coltoplamBayatTutari.DisplayFormat.FormatString = "N2";
			this.coltoplamBayatTutari.DisplayFormat.FormatType = FormatType.Numeric;
			this.coltoplamBayatTutari.FieldName = "toplamBayatTutari";
			this.coltoplamBayatTutari.GroupFormat.FormatString = "N2";
			this.coltoplamBayatTutari.GroupFormat.FormatType = FormatType.Numeric;
			this.coltoplamBayatTutari.Name = "coltoplamBayatTutari";
			this.coltoplamBayatTutari.OptionsColumn.AllowEdit = false;
			this.coltoplamBayatTutari.SummaryItem.DisplayFormat = "{0:N2}";
			this.coltoplamBayatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.coltoplamBayatTutari.Visible = true;
			this.coltoplamBayatTutari.VisibleIndex = 6;
			this.coltoplamBayatTutari.Width = 70;
			this.colmuaf.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.colmuaf.AppearanceCell.Options.UseBackColor = true;
			this.colmuaf.Caption = "Muaf Kısım";
			this.colmuaf.DisplayFormat.FormatString = "N2";
			this.colmuaf.DisplayFormat.FormatType = FormatType.Numeric;
			this.colmuaf.FieldName = "colmuaf";
			this.colmuaf.GroupFormat.FormatString = "N2";
			this.colmuaf.GroupFormat.FormatType = FormatType.Numeric;
			this.colmuaf.Name = "colmuaf";
			this.colmuaf.OptionsColumn.AllowEdit = false;
			this.colmuaf.SummaryItem.DisplayFormat = "{0:N2}";
			this.colmuaf.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colmuaf.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colmuaf.Visible = true;
			this.colmuaf.VisibleIndex = 7;
			this.colmuaf.Width = 78;
			this.coltahsilEdilemeyen.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.coltahsilEdilemeyen.AppearanceCell.Options.UseBackColor = true;
			this.coltahsilEdilemeyen.Caption = "Tahsil Edilemeyen";
			this.coltahsilEdilemeyen.DisplayFormat.FormatString = "N2";
			this.coltahsilEdilemeyen.DisplayFormat.FormatType = FormatType.Numeric;
			this.coltahsilEdilemeyen.FieldName = "tahsilEdilemeyen";
			this.coltahsilEdilemeyen.GroupFormat.FormatString = "N2";
			this.coltahsilEdilemeyen.GroupFormat.FormatType = FormatType.Numeric;
			this.coltahsilEdilemeyen.Name = "coltahsilEdilemeyen";
			this.coltahsilEdilemeyen.OptionsColumn.AllowEdit = false;
			this.coltahsilEdilemeyen.SummaryItem.DisplayFormat = "{0:N2}";
			this.coltahsilEdilemeyen.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.coltahsilEdilemeyen.Visible = true;
			this.coltahsilEdilemeyen.VisibleIndex = 8;
			this.colprimMatrahi.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.colprimMatrahi.AppearanceCell.Options.UseBackColor = true;
			this.colprimMatrahi.Caption = "Prim Matrahı";
			this.colprimMatrahi.DisplayFormat.FormatString = "N2";
			this.colprimMatrahi.DisplayFormat.FormatType = FormatType.Numeric;
			this.colprimMatrahi.FieldName = "colprimMatrahi";
			this.colprimMatrahi.GroupFormat.FormatString = "N2";
			this.colprimMatrahi.GroupFormat.FormatType = FormatType.Numeric;
			this.colprimMatrahi.Name = "colprimMatrahi";
			this.colprimMatrahi.OptionsColumn.AllowEdit = false;
			this.colprimMatrahi.SummaryItem.DisplayFormat = "{0:N2}";
			this.colprimMatrahi.SummaryItem.FieldName = "primMatrahi";
			this.colprimMatrahi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colprimMatrahi.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colprimMatrahi.Visible = true;
			this.colprimMatrahi.VisibleIndex = 9;
			this.colprimMatrahi.Width = 81;
			this.colprimYuzdesi.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.colprimYuzdesi.AppearanceCell.Options.UseBackColor = true;
			this.colprimYuzdesi.Caption = "Prim%";
			this.colprimYuzdesi.DisplayFormat.FormatString = "N2";
			this.colprimYuzdesi.DisplayFormat.FormatType = FormatType.Numeric;
			this.colprimYuzdesi.FieldName = "primYuzdesi";
			this.colprimYuzdesi.Name = "colprimYuzdesi";
			this.colprimYuzdesi.OptionsColumn.AllowEdit = false;
			this.colprimYuzdesi.Visible = true;
			this.colprimYuzdesi.VisibleIndex = 10;
			this.colprimYuzdesi.Width = 37;
			this.colprim.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
			this.colprim.AppearanceCell.Options.UseBackColor = true;
			this.colprim.Caption = "Satış Primi Tutarı";
			this.colprim.DisplayFormat.FormatString = "N2";
			this.colprim.DisplayFormat.FormatType = FormatType.Numeric;
			this.colprim.FieldName = "colprim";
			this.colprim.Name = "colprim";
			this.colprim.OptionsColumn.AllowEdit = false;
			this.colprim.SummaryItem.DisplayFormat = "{0:N2}";
			this.colprim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colprim.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colprim.Visible = true;
			this.colprim.VisibleIndex = 11;
			this.colprim.Width = 76;
			this.prnComponent.Component = this.gridControl1;
			this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("prnComponent.ImageCollection.ImageStream"));
			this.prnComponent.Margins = new Margins(50, 50, 50, 50);
			this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162), DevExpress.XtraPrinting.BrickAlignment.Near));
			this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.prnComponent.PrintingSystem = this.printingSystem1;
			this.prnComponent.PrintingSystemBase = this.printingSystem1;
			this.frDagitimBirimleriTableAdapter1.ClearBeforeFill = true;
			this.frSevkiyat2TableAdapter.ClearBeforeFill = true;
			this.frEkBilgiTableAdapter.ClearBeforeFill = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(870, 552);
			base.Controls.Add(this.gridControl1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "frmDagitimBirimiPrimRaporu";
			this.Text = "Dağıtım Birimi Prim Hesaplama";
			base.FormClosed += new FormClosedEventHandler(this.frmMalzemeRaporu_FormClosed);
			base.Load += new EventHandler(this.frmMalzemeRaporu_Load);
			((ISupportInitialize)this.barManager1).EndInit();
			((ISupportInitialize)this.repositoryItemCheckedComboBoxEdit1).EndInit();
			((ISupportInitialize)this.frEkBilgiBindingSource).EndInit();
			((ISupportInitialize)this.dagitimBirimiSatisDataSet1).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit2.VistaTimeProperties).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemLookUpEdit3).EndInit();
			((ISupportInitialize)this.frDagitimBirimleri).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox1).EndInit();
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.frSevkiyat2BindingSource).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.printingSystem1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
