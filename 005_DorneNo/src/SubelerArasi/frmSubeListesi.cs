/*
 * Shows the current branch's transfer rows for one day in a pivot grid and lets the user open,
 * print and export them. Changing the toolbar date calls Yenile, which fills the typed dataset
 * table behind the grid's binding source for the current branch, that date and the kind held in
 * _urunMalzeme. Rows are grouped by servisNo, servisSubeKodu and dagitimBirimi, with miktar
 * summed. Double-clicking a cell opens frmSubeTransfer for that run and branch and then reloads.
 * The grid layout is kept in the registry: at load the designer layout is saved as an "_orj" copy
 * before the user's layout is restored, and on close the current layout is saved. Two static
 * methods seed frSubeTransfer with zero-quantity rows for every product and branch or warehouse
 * pair that has none yet.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.SubelerArasi
{
	public partial class frmSubeListesi : XtraForm
	{
		/// <summary>
		/// A value of "U" selects the "Urun" file names, registry key and title; any other value,
		/// null included, selects "Malzeme". The same value is passed unchanged to the table
		/// adapter fill and to frmSubeTransfer.
		/// </summary>
		private string _urunMalzeme;

		public frmSubeListesi(string urunMalzeme)
		{
			this._urunMalzeme = urunMalzeme;
			this.InitializeComponent();
		}

		/// <summary>
		/// frmSubeListesi_Load assigns the login date to this editor, which raises this event, so
		/// that assignment is what fills the grid the first time.
		/// </summary>
		private void barEditItem1_EditValueChanged(object sender, EventArgs e)
		{
			this.Yenile(false);
		}

		/// <summary>
		/// This button is hidden in the designer. Yenile does not read its argument, so this does
		/// the same reload as a date change.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Yenile(true);
		}

		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Prints the waybill for the target branch and run of the focused pivot cell. If the
			// focused cell has no target branch value, nothing is printed.
			Point focusedCell = this.pivotGridControl1.Cells.FocusedCell;
			// The focused cell is read, not a clicked cell, so the print follows keyboard focus in
			// the grid.
			PivotCellEventArgs cellInfo = this.pivotGridControl1.Cells.GetCellInfo(focusedCell.X, focusedCell.Y);
			object hedefSube = cellInfo.GetFieldValue(this.fieldservisSubeKodu);
			if (hedefSube == null)
			{
				return;
			}
			object servisNo = cellInfo.GetFieldValue(this.fieldservisNo);
			// The editor date is passed with its time part, unlike Yenile, which strips it. A null
			// servisNo becomes 0, because Convert.ToInt32 maps null to 0.
			FaturaGoster.SubeTransferYazdir(Convert.ToDateTime(this.barEditItem1.EditValue), hedefSube.ToString(), Convert.ToInt32(servisNo), false, false, false);
		}

		/// <summary>
		/// This uses the same focused-cell lookup as the branch print but has no null check. The
		/// branch argument is an empty string. A cell without a servisNo value gives 0, which is
		/// the same run number the all-runs button sends.
		/// </summary>
		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
		{
			Point focusedCell = this.pivotGridControl1.Cells.FocusedCell;
			PivotCellEventArgs cellInfo = this.pivotGridControl1.Cells.GetCellInfo(focusedCell.X, focusedCell.Y);
			object servisNo = cellInfo.GetFieldValue(this.fieldservisNo);
			FaturaGoster.SubeTransferYazdir(Convert.ToDateTime(this.barEditItem1.EditValue), "", Convert.ToInt32(servisNo), false, false, false);
		}

		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Only the toolbar date comes from the form. The run number is 0 and the branch
			// argument is an empty string.
			FaturaGoster.SubeTransferYazdir(Convert.ToDateTime(this.barEditItem1.EditValue), "", 0L, false, false, false);
		}

		private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The file is written to a relative path, so it lands in the process's current
			// directory. For "U" the name is SubeUrunTransferListesi.xls.
			this.pivotGridControl1.ExportToXls("Sube" + ((this._urunMalzeme == "U") ? "Urun" : "Malzeme") + "TransferListesi.xls");
			Process process = new Process();
			// As with the PDF export, a failure to start Excel is ignored.
			process.StartInfo.FileName = "Excel.exe";
			process.StartInfo.Arguments = "Sube" + ((this._urunMalzeme == "U") ? "Urun" : "Malzeme") + "TransferListesi.xls";
			try
			{
				process.Start();
			}
			catch (Exception)
			{
			}
		}

		private void frmSubeListesi_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The key is per program, per company and per kind, for example
			// Software\<ProgramAdi>\<FaturaSirket>_SubeUrunTransferListesi. The next Load restores
			// the layout from this key.
			this.pivotGridControl1.SaveLayoutToRegistry(string.Concat(new string[]
			{
				"Software\\",
				AyarlariKaydet.ProgramAdi,
				"\\",
				GlobalDegiskenler.FaturaSirket,
				"_Sube",
				((this._urunMalzeme == "U") ? "Urun" : "Malzeme"),
				"TransferListesi"
			}), OptionsLayoutBase.FullLayout);
		}

		private void frmSubeListesi_Load(object sender, EventArgs e)
		{
			// The untouched designer layout must be saved before the restore below. Saving it
			// afterwards would store the user's layout as the baseline that the reset menu goes
			// back to.
			this.pivotGridControl1.SaveLayoutToRegistry(string.Concat(new string[]
			{
				"Software\\",
				AyarlariKaydet.ProgramAdi,
				"\\",
				GlobalDegiskenler.FaturaSirket,
				"_Sube",
				((this._urunMalzeme == "U") ? "Urun" : "Malzeme"),
				"TransferListesi",
				"_orj"
			}), OptionsLayoutBase.FullLayout);
			this.pivotGridControl1.RestoreLayoutFromRegistry(string.Concat(new string[]
			{
				"Software\\",
				AyarlariKaydet.ProgramAdi,
				"\\",
				GlobalDegiskenler.FaturaSirket,
				"_Sube",
				((this._urunMalzeme == "U") ? "Urun" : "Malzeme"),
				"TransferListesi"
			}), OptionsLayoutBase.FullLayout);
			// The title uses Turkish letters, while file names and registry keys use the ASCII
			// spellings.
			this.Text = "Şube " + ((this._urunMalzeme == "U") ? "Ürün" : "Malzeme") + " Transfer Listesi";
			// GlobalDegiskenler.logindatetime must hold a value here, because .Value on an empty
			// nullable throws.
			this.barEditItem1.EditValue = GlobalDegiskenler.logindatetime.Value;
		}

		/// <summary>
		/// Seeds one zero-quantity frSubeTransfer row for run servisNo and date d for each pair of
		/// another branch in the firm and each product assigned to this branch and warehouse,
		/// skipping pairs that already have a row. The ekle argument is not read. For example, 3
		/// other branches and 10 products give 30 count queries and at most 30 inserts.
		/// </summary>
		public static void SubeUrunListesi(string urunMalzeme, bool ekle, int servisNo, DateTime d)
		{
			DataTable subeler = new DataTable();
			// The branch and warehouse lookups go through the Merkez connection, while the product
			// list uses the overload without a connection type.
			Genel.baglanti.dtVeriDoldur(BaglantiTipi.Merkez, subeler, "SELECT * FROM frSubeler WHERE firmaKodu = @firmaKodu AND subeKodu <> @subeKodu", new SqlParameter[]
			{
				Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu, 0),
				Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
			}, false);
			DataTable urunler = new DataTable();
			// The kind filter is added whenever urunMalzeme is not "". A null value also passes
			// that test, so the clause is added and ?? binds "" to it. Only exactly "" drops the
			// filter and includes every kind.
			Genel.baglanti.dtVeriDoldur(urunler, "SELECT * FROM frUrun WHERE " + ((urunMalzeme != "") ? "   urunMalzeme = @urunMalzeme AND " : "") + "   urunID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = @subeKodu AND frSubeUrunleri.depoKodu = @depoKodu)", new SqlParameter[]
			{
				Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme ?? "", 0),
				Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
				Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0)
			}, false);
			foreach (DataRow sube in subeler.Rows)
			{
				// If the target branch has no warehouse in frDepo, hedefDepo stays empty and the row is
				// written with an empty target warehouse.
				string hedefDepo = "";
				DataTable depoTablosu = new DataTable();
				Genel.baglanti.dtVeriDoldur(BaglantiTipi.Merkez, depoTablosu, "SELECT TOP 1 depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu", new SqlParameter[]
				{
					Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu, 0),
					Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, sube["subeKodu"].ToString(), 0)
				}, false);
				if (depoTablosu.Rows.Count > 0)
				{
					hedefDepo = depoTablosu.Rows[0]["depoKodu"].ToString().Trim();
				}
				foreach (DataRow urun in urunler.Rows)
				{
					// A row counts as existing when it matches on run, KISATARIH of the source
					// date against d, source branch, target branch, kind and product ID. The
					// target warehouse is not part of the match.
					int kayitSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSubeTransfer WHERE    servisNo = @servisNo AND    dbo.KISATARIH(kaynakTarih) = @tarih AND    kaynakSube = @subeKodu AND    hedefSube = @hedefSube AND    urunMalzeme = @urunMalzeme AND    urunMalzemeID = @urunMalzemeID", new SqlParameter[]
					{
						Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo, 0),
						Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, d, 0),
						Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
						Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, sube["subeKodu"], 0),
						Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urun["urunMalzeme"], 0),
						Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urun["urunID"], 0)
					}, false));
					if (kayitSayisi <= 0)
					{
						// A new row has miktar 0, hedefTarih null, hedefID 0 and the literal
						// islemTipi 'Transfer'. kabulOnay follows the global
						// SubeTransferOtomatikOnay setting.
						Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefID) VALUES(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @kabulOnay, 'Transfer', @kaynakTarih, @hedefTarih, @kaynakSube, @kaynakDepo, @hedefSube, @hedefDepo, @kaynakKullanici, @hedefID)", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo, 0),
							Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urun["urunMalzeme"], 0),
							Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urun["urunID"], 0),
							Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, 0, 0),
							Genel.baglanti.SetParameter("@kabulOnay", SqlDbType.Bit, GlobalDegiskenler.SubeTransferOtomatikOnay, 0),
							Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, d, 0),
							Genel.baglanti.SetParameter("@hedefTarih", SqlDbType.DateTime, DBNull.Value, 0),
							Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
							Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, Genel.DepoKodu, 0),
							Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, sube["subeKodu"], 0),
							Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo, 0),
							Genel.baglanti.SetParameter("@kaynakKullanici", SqlDbType.VarChar, Genel.User, 0),
							Genel.baglanti.SetParameter("@hedefKullanici", SqlDbType.VarChar, DBNull.Value, 0),
							Genel.baglanti.SetParameter("@hedefID", SqlDbType.BigInt, 0, 0)
						}, false);
					}
				}
			}
		}

		/// <summary>
		/// This is the same seeding applied to the other warehouses of the current branch. Source
		/// and target branch are both Genel.SubeKodu, and servisNo is fixed at 0. The existence
		/// check also matches source and target warehouse. The ekle argument is not read.
		/// </summary>
		public static void DepoUrunListesi(string urunMalzeme, bool ekle, DateTime d)
		{
			DataTable depolar = new DataTable();
			Genel.baglanti.dtVeriDoldur(BaglantiTipi.Merkez, depolar, "SELECT * FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu AND depoKodu <> @depoKodu", new SqlParameter[]
			{
				Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu, 0),
				Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
				Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0)
			}, false);
			DataTable urunler = new DataTable();
			Genel.baglanti.dtVeriDoldur(urunler, "SELECT * FROM frUrun WHERE " + ((urunMalzeme != "") ? "   urunMalzeme = @urunMalzeme AND " : "") + "   urunID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = @subeKodu AND frSubeUrunleri.depoKodu = @depoKodu)", new SqlParameter[]
			{
				Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme ?? "", 0),
				Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
				Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0)
			}, false);
			foreach (DataRow depo in depolar.Rows)
			{
				foreach (DataRow urun in urunler.Rows)
				{
					int kayitSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSubeTransfer WHERE    servisNo = @servisNo AND    dbo.KISATARIH(kaynakTarih) = @tarih AND    kaynakSube = @subeKodu AND    hedefSube = @hedefSube AND    kaynakDepo = @kaynakDepo AND    hedefDepo = @hedefDepo AND    urunMalzeme = @urunMalzeme AND    urunMalzemeID = @urunMalzemeID", new SqlParameter[]
					{
						Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, 0, 0),
						Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, d, 0),
						Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
						Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
						Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, Genel.DepoKodu, 0),
						Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, depo["depoKodu"], 0),
						Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urun["urunMalzeme"], 0),
						Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urun["urunID"], 0)
					}, false));
					if (kayitSayisi <= 0)
					{
						// Unlike the branch seeding, kabulOnay is always true here.
						Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, hedefSube, kaynakDepo, hedefDepo, kaynakKullanici, hedefID) VALUES(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @kabulOnay, 'Transfer', @kaynakTarih, @hedefTarih, @kaynakSube, @hedefSube, @kaynakDepo, @hedefDepo, @kaynakKullanici, @hedefID)", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, 0, 0),
							Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urun["urunMalzeme"], 0),
							Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, urun["urunID"], 0),
							Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, 0, 0),
							Genel.baglanti.SetParameter("@kabulOnay", SqlDbType.Bit, true, 0),
							Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, d, 0),
							Genel.baglanti.SetParameter("@hedefTarih", SqlDbType.DateTime, DBNull.Value, 0),
							Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
							Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
							Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, Genel.DepoKodu, 0),
							Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, depo["depoKodu"], 0),
							Genel.baglanti.SetParameter("@kaynakKullanici", SqlDbType.VarChar, Genel.User, 0),
							Genel.baglanti.SetParameter("@hedefKullanici", SqlDbType.VarChar, DBNull.Value, 0),
							Genel.baglanti.SetParameter("@hedefID", SqlDbType.BigInt, 0, 0)
						}, false);
					}
				}
			}
		}

		private void Yenile(bool ekle)
		{
			// .Date drops the time part, so the fill covers a whole day. A null editor value
			// converts to DateTime.MinValue. ClearBeforeFill is set in the designer, so each fill
			// replaces the rows in the table.
			DateTime tarih = Convert.ToDateTime(this.barEditItem1.EditValue).Date;
			this.frSubeServisDuzenlemeTableAdapter.Fill(this.fKMSubeTransfer.frSubeServisDuzenleme, Genel.SubeKodu, tarih, this._urunMalzeme);
		}

		private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.pivotGridControl1.ExportToPdf("Sube" + ((this._urunMalzeme == "U") ? "Urun" : "Malzeme") + "TransferListesi.pdf");
			Process process = new Process();
			// The viewer gets the same relative file name, so it resolves the file against its own
			// working directory.
			process.StartInfo.FileName = "AcroRd32.exe";
			process.StartInfo.Arguments = "Sube" + ((this._urunMalzeme == "U") ? "Urun" : "Malzeme") + "TransferListesi.pdf";
			try
			{
				process.Start();
			}
			catch (Exception)
			{
			}
		}

		private void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
		{
			try
			{
				// The focused cell is used rather than e. A double-click normally focuses the
				// clicked cell first.
				Point focusedCell = this.pivotGridControl1.Cells.FocusedCell;
				PivotCellEventArgs cellInfo = this.pivotGridControl1.Cells.GetCellInfo(focusedCell.X, focusedCell.Y);
				int servisNo = Convert.ToInt32(cellInfo.GetFieldValue(this.fieldservisNo));
				// On a cell with no servisSubeKodu value, such as a total, ToString throws. The
				// catch below swallows it, so no dialog opens.
				string subeKodu = cellInfo.GetFieldValue(this.fieldservisSubeKodu).ToString();
				frmSubeTransfer frmSubeTransfer = new frmSubeTransfer(this._urunMalzeme, servisNo, subeKodu, false);
				frmSubeTransfer.ShowDialog();
				// ShowDialog blocks until the transfer form closes, so this reload shows the edits
				// made there.
				this.Yenile(false);
			}
			catch (Exception)
			{
			}
		}

		private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// CreateDocument rebuilds the print document from the grid's current state. Without
			// it, the preview could show an old or empty document.
			this.prnComponent.CreateDocument();
			this.prnComponent.ShowPreview();
		}

		private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This restores the "_orj" baseline saved at load. Because the close handler saves the
			// current layout, the reset then persists.
			this.pivotGridControl1.RestoreLayoutFromRegistry(string.Concat(new string[]
			{
				"Software\\",
				AyarlariKaydet.ProgramAdi,
				"\\",
				GlobalDegiskenler.FaturaSirket,
				"_Sube",
				((this._urunMalzeme == "U") ? "Urun" : "Malzeme"),
				"TransferListesi",
				"_orj"
			}), OptionsLayoutBase.FullLayout);
		}
	}
}
