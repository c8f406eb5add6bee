/*
 * A dealer sales grid for one service date and one distribution unit, kept in the frSevkiyat
 * table. Load fills the rows and the bayi and product lookup lists. InitNewRow gives each new row
 * its defaults. CellValueChanged fills prices and tax rate, computes line totals and moves the
 * bayi period balances in clsBakiye by the old-versus-new difference. RowUpdated can register the
 * product and bayi in frBayiAlis and frServisDuzenleme, then saves and reloads. The Delete key
 * reverses balances before it deletes and saves, and it restores the balances of rows whose delete
 * fails.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using DorneNo.FKMDataset;
using DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters;
using DorneNo.FKMDataset.FKMSevkiyatTableAdapters;
using DorneNo.FKMDataset.FKMUrunTableAdapters;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace DorneNo.SatisSevkiyatTransfer
{
	/// <summary>
	/// The form is built by its constructor; the caller passes the order flag, the service date
	/// string, a bayi id, a distribution unit id and a service number.
	/// </summary>
	public class frmTezgahBayiSatis : XtraForm
	{
		/// <summary>
		/// Read only in the constructor: a positive value hides and locks satisMiktari and hides
		/// toplamTutar.
		/// </summary>
		private long _bayi =0;
		/// <summary>
		/// Zero makes InitNewRow write distribution unit id 0 with the name "TEZGAH" instead of the
		/// looked-up unit.
		/// </summary>
		private int _dagitimBirimi =0;
		private int _servisNo =0;
		/// <summary>
		/// Filled in the constructor only when _dagitimBirimi is nonzero, otherwise it stays "".
		/// Load and RowUpdated use it as the unit-name filter whenever _servisNo is nonzero, so a
		/// nonzero service number with unit 0 filters on "".
		/// </summary>
		private string _dagitimBirimiAdi ="";

		/// <summary>
		/// Holds the service date string as passed in. Its first eight characters plus "%" build
		/// the fill pattern, and Fonksiyonlar.shorttrh turns it into a DateTime for teslimTarihi
		/// and the frServisDuzenleme validity range.
		/// </summary>
		private object _servisTarihi;

		/// <summary>
		/// The one balance helper that every debit and credit adjustment made by CellValueChanged
		/// and the Delete handler goes through.
		/// </summary>
		SolviRo.clsBakiyeIslemleriZT clsBakiye = new SolviRo.clsBakiyeIslemleriZT();
		/// <summary>
		/// These old/new pairs let CellValueChanged undo the previous amount of a row before it
		/// applies the recomputed one. The old value is read from the cell before it is
		/// overwritten, except _eskiTahsilat, which CellValueChanging stores.
		/// </summary>
		private decimal _eskiToplamTutar;
		private decimal _eskiIadeTutar;
		private decimal _eskiTahsilat;
		private decimal _yeniTahsilat;
		private decimal _yeniToplamTutar;
		private decimal _yeniIadeTutar;
		/// <summary>
		/// Converts a tax-inclusive price to its tax-exclusive part when kdvDurumu is "True".
		/// </summary>
		clsKDVHesabi kdvHesabı = new clsKDVHesabi();
		/// <summary>
		/// Set in Load from GlobalDegiskenler.logindatetime. The month is stored without padding,
		/// so month 3 becomes "3". Both are passed to every clsBakiye period call.
		/// </summary>
		private int _calismaYili;
		private string _calismaAyi;
		/// <summary>
		/// A whole-number percentage shared by all rows. CellValueChanged refreshes it and uses it
		/// for both the sale tax and the return tax.
		/// </summary>
		private int _kdvOrani;
		/// <summary>
		/// Chooses which quantity column is editable. When true, RowUpdated also writes siparis = 1
		/// into frBayiAlis.
		/// </summary>
		private bool _siparis;

		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
		private DorneNo.FKMDataset.FKMSevkiyat fKMSevkiyat;
		private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
		private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
		private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
		private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
		private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
		private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
		private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
		private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
		private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
		private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
		private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
		private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
		private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
		private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
		private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
		private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
		private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
		private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
		private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
		private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
		private DevExpress.XtraGrid.Columns.GridColumn coltahsilatBelgeID;
		private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
		private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
		private DevExpress.XtraGrid.Columns.GridColumn colteslimTarihi;
		private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
		private DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpUrun;
		private DorneNo.FKMDataset.FKMUrun fKMUrun;
		private System.Windows.Forms.BindingSource frUrunBindingSource;
		private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboTahsilatTipi;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
		private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
		private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
		private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
		private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
		private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
		private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
		private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
		private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
		private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
		private DevExpress.XtraGrid.Columns.GridColumn colanaBayiyeKesildi;
		private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
		private DevExpress.XtraGrid.Columns.GridColumn colcekToplami;
		private DevExpress.XtraGrid.Columns.GridColumn colgiderToplami;
		private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTipi;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		private DevExpress.XtraGrid.Columns.GridColumn coldepo;
		private DevExpress.XtraGrid.Columns.GridColumn colbirimID;
		private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari2Birim;
		private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
		private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
		/// <summary>
		/// Public, like gridBakiye, so code outside the form can reach the main view and the
		/// balance column.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView gridtzgSatis;
		/// <summary>
		/// An unbound decimal column. Its values come only from
		/// gridtzgSatis_CustomUnboundColumnData.
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gridBakiye;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The distribution unit name is looked up before InitializeComponent. Column visibility is
		/// changed only after it, because the column objects exist only once InitializeComponent
		/// has run.
		/// </summary>
		public frmTezgahBayiSatis(bool siparis, string servisTarihi, long bayi, int dagitimBirimi, int servisNo)
		{
			this._servisTarihi = servisTarihi;
			this._bayi = bayi;
			this._dagitimBirimi = dagitimBirimi;
			this._servisNo = servisNo;
            this._siparis = siparis;
            if(_dagitimBirimi != 0)
            {
                FrDagitimBirimleri clsDagitimBirimi = new FrDagitimBirimleri();
                // kayitBulIDIle writes the found record back into the same variable through its
                // out parameter, and DagitimBirimi is read from that result.
                clsDagitimBirimi.kayitBulIDIle(this._dagitimBirimi, out clsDagitimBirimi);
                this._dagitimBirimiAdi = clsDagitimBirimi.DagitimBirimi;
            }

			this.InitializeComponent();

			// The flags act one after the other: _bayi > 0 and _siparis each hide satisMiktari,
			// while a false _siparis hides siparisMiktari instead.
			if (_bayi > 0)
			{
				colsatisMiktari.Visible = false;
				colsatisMiktari.OptionsColumn.AllowEdit = false;
				colsatisMiktari.OptionsColumn.AllowFocus = false;
				coltoplamTutar.Visible = false;
			}

            if (_siparis)
            {
                colsatisMiktari.Visible = false;
                colsatisMiktari.OptionsColumn.AllowEdit = false;
            }
            else
            {
                colsiparisMiktari.Visible = false;
                colsiparisMiktari.OptionsColumn.AllowEdit = false;
            }
		}

		/// <summary>
		/// The grid raises this for the new-item row at the top. Every bound field gets a value so
		/// that later handlers find strings or numbers in place of empty cells.
		/// </summary>
		private void gridtzgSatis_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// The service date, number and distribution unit come from the form, so each new row
			// belongs to the set that Load filtered.
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["servisTarihi"], this._servisTarihi);
			if (this._servisNo == 0)
			{
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["servisNo"], 0);
			}
			else
			{
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["servisNo"], this._servisNo);
			}
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["satisMiktari"], 0);
			if (this._dagitimBirimi == 0)
			{
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["dagitimBirimiId"], 0);
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["DagitimBirimiAdi"], "TEZGAH");
			}
			else
			{
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["dagitimBirimiId"], this._dagitimBirimi);
				this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["DagitimBirimiAdi"], this._dagitimBirimiAdi);
			}
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["urunNO"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["depo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["urunAdi"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["perakendeFiyati"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["ondalikFiyati"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["createUser"], Genel.User);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["subeKodu"], Genel.SubeKodu);
			// A new row starts as tax-inclusive, so CellValueChanged converts its price with
			// kdvDahilToHaric until the flag is changed.
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["kdvDurumu"], "True");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["kdvOrani"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["toplamIadeTutari"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["toplamBayatIadeTutari"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["tahsilatTutari"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["createDate"], GlobalDegiskenler.loginislemTarihi);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["changeDate"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["changeUser"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["iadeMiktari"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["bayatIadeMiktari"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["faturaSeriNo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["faturaSiraNo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["irsaliyeSeriNo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["irsaliyeSiraNo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["siparisMiktari"], 0);
			// The delivery date is one day after the parsed service date.
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["teslimTarihi"], SolviRo.Fonksiyonlar.shorttrh(this._servisTarihi.ToString()).AddDays(1.0));
			// A fixed early date is written in place of an empty invoice date.
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["faturaTarihi"], new DateTime(1900, 1, 1));
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["ondalikFiyat"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["tahsilatTipi"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["tahsilatBelgeID"], 0);
			// frBayiAdi1 copies frBayiAdi at creation. After that, the frBayiAdi branch in
			// CellValueChanged keeps the two in step.
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["frBayiAdi1"], this.gridtzgSatis.GetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["frBayiAdi"]));
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["anaBayiyeKesildi"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["depo"], "");
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["birimID"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["satisMiktari2Birim"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["siparisMiktari2Birim"], 0);
			this.gridtzgSatis.SetRowCellValue(e.RowHandle, this.gridtzgSatis.Columns["aciklama"], "");
		}

		/// <summary>
		/// Requires logindatetime to have a value, because .Value on an empty nullable throws.
		/// _servisTarihi must have at least eight characters, or Substring throws.
		/// </summary>
		private void frmTezgahBayiSatis_Load(object sender, EventArgs e)
		{
			this._calismaAyi = (GlobalDegiskenler.logindatetime.Value.Month).ToString();
			this._calismaYili = GlobalDegiskenler.logindatetime.Value.Year;
			// The fill is chosen by service number, not by distribution unit id. Service 0 loads
			// the "TEZGAH" rows with service 0, and any other number loads rows for
			// _dagitimBirimiAdi and that number.
			if (this._servisNo == 0)
			{
				this.frSevkiyatTableAdapter.FillByDagitimServis(this.fKMSevkiyat.frSevkiyat,SolviRo.Genel.SubeKodu,this._servisTarihi.ToString().Substring(0, 8) + "%", "TEZGAH", 0);
			}
			else
			{
				this.frSevkiyatTableAdapter.FillByDagitimServis(this.fKMSevkiyat.frSevkiyat,
		SolviRo.Genel.SubeKodu,this._servisTarihi.ToString().Substring(0, 8) + "%", this._dagitimBirimiAdi, this._servisNo);
			}
			// Both lookup lists are filtered by the current branch code. They feed the bayi and
			// product dropdowns in the grid.
			this.frBayiFirinFabrikaTableAdapter.FillByBayiOzel(this.fKMBayiMasterDataSet.frBayiFirinFabrika, SolviRo.Genel.SubeKodu);
			this.frUrunTableAdapter.Fill(this.fKMUrun.frUrun, SolviRo.Genel.SubeKodu, "U");
		}

		/// <summary>
		/// Disposes the designer container and the components it owns, and then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. It binds the grid to frSevkiyat through frSevkiyatBindingSource and
		/// attaches the bayi and product lookups to frBayiNo and urunNO. It wires InitNewRow,
		/// CellValueChanging, CellValueChanged, RowUpdated, CustomUnboundColumnData and
		/// ProcessGridKey, and sets ClearBeforeFill on all three adapters, so each fill replaces
		/// the table.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTezgahBayiSatis));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.gridtzgSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpUrun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiyeKesildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcekToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgiderToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirimID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboTahsilatTipi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridtzgSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboTahsilatTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridtzgSatis;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpUrun,
            this.ComboTahsilatTipi,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.gridControl1.Size = new System.Drawing.Size(864, 440);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridtzgSatis,
            this.gridView2});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // fKMSevkiyat
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.fKMSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridtzgSatis
            // 
            this.gridtzgSatis.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridtzgSatis.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridtzgSatis.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridtzgSatis.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridtzgSatis.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridtzgSatis.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridtzgSatis.ColumnPanelRowHeight = 40;
            this.gridtzgSatis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfrBayiNo,
            this.colurunNO,
            this.colondalikFiyati,
            this.colkdvDurumu,
            this.gridBakiye,
            this.colServis_ID,
            this.colservisTarihi,
            this.colservisNo,
            this.coldagitimBirimiId,
            this.colDagitimBirimiAdi,
            this.colfrBayiAdi,
            this.colurunAdi,
            this.colperakendeFiyati,
            this.colkdvTutari,
            this.colkdvOrani,
            this.colcreateDate,
            this.colcreateUser,
            this.colchangeDate,
            this.colchangeUser,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colsubeKodu,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.coltahsilatBelgeID,
            this.colfrBayiAdi1,
            this.colsiparisMiktari,
            this.colteslimTarihi,
            this.colfaturaTarihi,
            this.colservisSira,
            this.coltahsilatTutari,
            this.coltoplamBayatIadeTutari,
            this.coltoplamIadeTutari,
            this.coltoplamTutar,
            this.colsatisMiktari,
            this.coliadeMiktari,
            this.colBakiye,
            this.colanaBayiyeKesildi,
            this.colbayatIadeMiktari,
            this.colcekToplami,
            this.coltahsilatTipi,
            this.colgiderToplami,
            this.coldepo,
            this.colbirimID,
            this.colsatisMiktari2Birim,
            this.colsiparisMiktari2Birim,
            this.colaciklama});
            this.gridtzgSatis.GridControl = this.gridControl1;
            this.gridtzgSatis.Name = "gridtzgSatis";
            this.gridtzgSatis.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridtzgSatis.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridtzgSatis.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridtzgSatis.OptionsView.ShowGroupPanel = false;
            this.gridtzgSatis.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridtzgSatis_InitNewRow);
            this.gridtzgSatis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridtzgSatis_CellValueChanged);
            this.gridtzgSatis.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridtzgSatis_CellValueChanging);
            this.gridtzgSatis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridtzgSatis_RowUpdated);
            this.gridtzgSatis.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridtzgSatis_CustomUnboundColumnData);
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.Caption = "Bayi";
            this.colfrBayiNo.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            this.colfrBayiNo.Visible = true;
            this.colfrBayiNo.VisibleIndex = 0;
            this.colfrBayiNo.Width = 92;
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeAdi", "sube Adi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("servisSira", "servis Sira", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far)});
            this.repositoryItemLookUpEdit1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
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
            // colurunNO
            // 
            this.colurunNO.Caption = "Ürün";
            this.colurunNO.ColumnEdit = this.lookUpUrun;
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            this.colurunNO.Visible = true;
            this.colurunNO.VisibleIndex = 1;
            this.colurunNO.Width = 77;
            // 
            // lookUpUrun
            // 
            this.lookUpUrun.AutoHeight = false;
            this.lookUpUrun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpUrun.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kategoriKodu", "kategori Kodu", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpUrun.DataSource = this.frUrunBindingSource;
            this.lookUpUrun.DisplayMember = "urunAdi";
            this.lookUpUrun.Name = "lookUpUrun";
            this.lookUpUrun.NullText = "";
            this.lookUpUrun.ValueMember = "urunID";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Alış Fiyatı";
            this.colondalikFiyati.ColumnEdit = this.repositoryItemTextEdit2;
            this.colondalikFiyati.DisplayFormat.FormatString = "N5";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 3;
            this.colondalikFiyati.Width = 69;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N5";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N5";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.AppearanceCell.BackColor = Color.FromArgb(192, 255, 255);
            this.colkdvDurumu.AppearanceCell.Options.UseBackColor = true;
            this.colkdvDurumu.Caption = "KDV Durumu";
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            this.colkdvDurumu.Visible = true;
            this.colkdvDurumu.VisibleIndex = 7;
            this.colkdvDurumu.Width = 87;
            // 
            // gridBakiye
            // 
            this.gridBakiye.AppearanceCell.BackColor = Color.FromArgb(192, 255, 255);
            this.gridBakiye.AppearanceCell.Options.UseBackColor = true;
            this.gridBakiye.Caption = "Bakiye";
            this.gridBakiye.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridBakiye.DisplayFormat.FormatString = "N2";
            this.gridBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBakiye.FieldName = "gridBakiye";
            this.gridBakiye.Name = "gridBakiye";
            this.gridBakiye.OptionsColumn.AllowEdit = false;
            this.gridBakiye.OptionsColumn.AllowFocus = false;
            this.gridBakiye.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridBakiye.Visible = true;
            this.gridBakiye.VisibleIndex = 8;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            // 
            // colurunAdi
            // 
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Perakende Fiyatı";
            this.colperakendeFiyati.ColumnEdit = this.repositoryItemTextEdit1;
            this.colperakendeFiyati.DisplayFormat.FormatString = "N2";
            this.colperakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.Visible = true;
            this.colperakendeFiyati.VisibleIndex = 2;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            // 
            // colchangeDate
            // 
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            // 
            // colchangeUser
            // 
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            // 
            // coltahsilatBelgeID
            // 
            this.coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.Caption = "Sipariş Miktarı";
            this.colsiparisMiktari.ColumnEdit = this.repositoryItemTextEdit3;
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.Visible = true;
            this.colsiparisMiktari.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colteslimTarihi
            // 
            this.colteslimTarihi.FieldName = "teslimTarihi";
            this.colteslimTarihi.Name = "colteslimTarihi";
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            // 
            // colservisSira
            // 
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.OptionsColumn.AllowEdit = false;
            this.coltahsilatTutari.OptionsColumn.AllowFocus = false;
            // 
            // coltoplamBayatIadeTutari
            // 
            this.coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowEdit = false;
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowFocus = false;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            this.coltoplamIadeTutari.OptionsColumn.AllowEdit = false;
            this.coltoplamIadeTutari.OptionsColumn.AllowFocus = false;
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
            this.coltoplamTutar.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar.OptionsColumn.AllowFocus = false;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 6;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Satış Miktarı";
            this.colsatisMiktari.ColumnEdit = this.repositoryItemTextEdit3;
            this.colsatisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.GroupFormat.FormatString = "N3";
            this.colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 4;
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.OptionsColumn.AllowEdit = false;
            this.coliadeMiktari.OptionsColumn.AllowFocus = false;
            // 
            // colBakiye
            // 
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.OptionsColumn.AllowEdit = false;
            this.colBakiye.OptionsColumn.AllowFocus = false;
            // 
            // colanaBayiyeKesildi
            // 
            this.colanaBayiyeKesildi.FieldName = "anaBayiyeKesildi";
            this.colanaBayiyeKesildi.Name = "colanaBayiyeKesildi";
            this.colanaBayiyeKesildi.OptionsColumn.AllowEdit = false;
            this.colanaBayiyeKesildi.OptionsColumn.AllowFocus = false;
            // 
            // colbayatIadeMiktari
            // 
            this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            this.colbayatIadeMiktari.OptionsColumn.AllowEdit = false;
            this.colbayatIadeMiktari.OptionsColumn.AllowFocus = false;
            // 
            // colcekToplami
            // 
            this.colcekToplami.FieldName = "cekToplami";
            this.colcekToplami.Name = "colcekToplami";
            this.colcekToplami.OptionsColumn.AllowEdit = false;
            this.colcekToplami.OptionsColumn.AllowFocus = false;
            // 
            // coltahsilatTipi
            // 
            this.coltahsilatTipi.FieldName = "tahsilatTipi";
            this.coltahsilatTipi.Name = "coltahsilatTipi";
            // 
            // colgiderToplami
            // 
            this.colgiderToplami.FieldName = "giderToplami";
            this.colgiderToplami.Name = "colgiderToplami";
            this.colgiderToplami.OptionsColumn.AllowEdit = false;
            this.colgiderToplami.OptionsColumn.AllowFocus = false;
            // 
            // coldepo
            // 
            this.coldepo.FieldName = "depo";
            this.coldepo.Name = "coldepo";
            this.coldepo.OptionsColumn.AllowShowHide = false;
            // 
            // colbirimID
            // 
            this.colbirimID.FieldName = "birimID";
            this.colbirimID.Name = "colbirimID";
            this.colbirimID.OptionsColumn.AllowShowHide = false;
            // 
            // colsatisMiktari2Birim
            // 
            this.colsatisMiktari2Birim.FieldName = "satisMiktari2Birim";
            this.colsatisMiktari2Birim.Name = "colsatisMiktari2Birim";
            this.colsatisMiktari2Birim.OptionsColumn.AllowShowHide = false;
            // 
            // colsiparisMiktari2Birim
            // 
            this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim";
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.colsiparisMiktari2Birim.OptionsColumn.AllowShowHide = false;
            // 
            // colaciklama
            // 
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowShowHide = false;
            // 
            // ComboTahsilatTipi
            // 
            this.ComboTahsilatTipi.AutoHeight = false;
            this.ComboTahsilatTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboTahsilatTipi.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ComboTahsilatTipi.Items.AddRange(new object[] {
            "",
            "Çek"});
            this.ComboTahsilatTipi.Name = "ComboTahsilatTipi";
            this.ComboTahsilatTipi.ReadOnly = true;
            this.ComboTahsilatTipi.SelectedValueChanged += new System.EventHandler(this.ComboTahsilatTipi_SelectedValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frmTezgahBayiSatis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 440);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTezgahBayiSatis";
            this.Text = "Tezgahtan Bayi Satışı";
            this.Load += new System.EventHandler(this.frmTezgahBayiSatis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridtzgSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboTahsilatTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs after a grid row is committed. It reads the row through the binding source's
		/// current item rather than from e.Row.
		/// </summary>
		private void gridtzgSatis_RowUpdated(object sender, RowObjectEventArgs e)
		{
			try
			{
				this.Validate();
				DataRowView drv = (DataRowView)this.frSevkiyatBindingSource.CurrencyManager.Current;
				// DBValue turns an empty bayi cell into 0, so rows without a bayi skip the
				// registration steps and go straight to the save.
				long bayiNo = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(drv["frBayiNo"], 0));
				if (bayiNo > 0L)
				{
					long urunNo = Convert.ToInt64(drv["urunNO"]);
					decimal perakendeFiyat = Convert.ToDecimal(drv["perakendeFiyati"]);
					decimal alisFiyat = Convert.ToDecimal(drv["ondalikFiyati"]);
					bool kdvDurum = Convert.ToBoolean(drv["kdvDurumu"]);
					// Counts the frBayiAlis rows for this bayi and product pair to choose between
					// inserting and updating.
					int bayiAlisAdet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBayiAlis WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK", new SqlParameter[]
					{
						Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt,bayiNo,0),
						Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunNo,0)
					}, false));
					// For an unregistered pair, the user may insert it as active. ondalik is the
					// retail price minus the purchase price, so retail 10 with purchase 7.5 stores
					// 2.5.
					if (bayiAlisAdet <= 0)
					{
						if (MesajKutusu.Goster("Bu ürünü bayiye kalıcı olarak tanımlamak istiyormusunuz?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							SqlParameter[] param = new SqlParameter[]
							{
								Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiNo,0),
								Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunNo,0),
								Genel.baglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal, perakendeFiyat,0),
								Genel.baglanti.SetParameter("@alisFiyati", SqlDbType.Decimal, alisFiyat,0),
								Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Bit, kdvDurum,0),
								Genel.baglanti.SetParameter("@ondalik", SqlDbType.Decimal, perakendeFiyat - alisFiyat,0),
								Genel.baglanti.SetParameter("@aktif", SqlDbType.Bit,true,0),
                                Genel.baglanti.SetParameter("@siparis", SqlDbType.Bit, _siparis,0)
							};
							// The siparis column and its parameter appear in the SQL only when
							// _siparis is true. Otherwise the insert leaves that column to the
							// table.
							Genel.baglanti.Kaydet("INSERT INTO frBayiAlis(aktif, " + (_siparis ? "siparis, " : "")+ "bayiID, urunIDFK, urunPerakendeFiyat, alisFiyati, kdvDahil, ondalik) VALUES(@aktif, " + (_siparis ? "@siparis, ":"")+"@bayiID, @urunIDFK, @urunPerakendeFiyat, @alisFiyati, @kdvDahil, @ondalik)", param, false);
						}
					}
					else
					{
						// For a pair that is already registered, the user is asked on every row
						// update. A yes overwrites the prices, tax flag and ondalik of all
						// matching rows and sets aktif = 1.
						bayiAlisAdet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBayiAlis WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt,bayiNo,0),
							Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunNo,0)
						}, false));
						if (MesajKutusu.Goster("Bu ürün bayi ürünlerinde aktif değil veya alış fiyatı belirtilmemiş, kayıtları düzeltmek istiyormusunuz?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							SqlParameter[] param = new SqlParameter[]
							{
								Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiNo,0),
								Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunNo,0),
								Genel.baglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal, perakendeFiyat,0),
								Genel.baglanti.SetParameter("@alisFiyati", SqlDbType.Decimal, alisFiyat,0),
								Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Bit, kdvDurum,0),
								Genel.baglanti.SetParameter("@ondalik", SqlDbType.Decimal, perakendeFiyat - alisFiyat,0)
							};
							Genel.baglanti.Kaydet("UPDATE frBayiAlis SET " +
                                "   urunPerakendeFiyat = @urunPerakendeFiyat," +
                                "   alisFiyati =  @alisFiyati," +
                                "   kdvDahil = @kdvDahil," +
                                "   ondalik = @ondalik," +
                                "   aktif = 1" + (_siparis ? ", siparis = 1":"")+" WHERE" +
                                "   bayiID = @bayiID AND" +
                                "   urunIDFK = @urunIDFK", param, false);
						}
					}
					// Checks whether this bayi already has an entry in frServisDuzenleme for this
					// service number and distribution unit.
					int servisAdet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frServisDuzenleme WHERE servisNo = @servisNo AND frDagitimBirimiID = @dagitimBirimi AND frBayiFirinFabrikaID = @bayiID", new SqlParameter[]
					{
						Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, this._servisNo,0),
						Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.Int, this._dagitimBirimi,0),
						Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiNo,0)
					}, false));
					if (servisAdet <= 0 && MesajKutusu.Goster("Bu ürünü servis defterine eklemek istiyormusunuz?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The start date is the service date. The end date is 31 December of the
						// same year.
						Genel.baglanti.Kaydet("INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi) VALUES(@servisNo, @dagitimBirimi, @bayiID, @baslangic, @bitis)", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, this._servisNo,0),
							Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.Int, this._dagitimBirimi,0),
							Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiNo,0),
							Genel.baglanti.SetParameter("@baslangic", SqlDbType.DateTime, SolviRo.Fonksiyonlar.shorttrh(this._servisTarihi.ToString()),0),
							Genel.baglanti.SetParameter("@bitis", SqlDbType.DateTime, new DateTime(SolviRo.Fonksiyonlar.shorttrh(this._servisTarihi.ToString()).Year, 12, 31),0)
						}, false);
					}
				}
				// The save runs only if no step above threw. Any exception, including one from the
				// SQL checks, skips straight to the generic message.
				this.frSevkiyatBindingSource.EndEdit();
				this.frSevkiyatTableAdapter.Update(this.fKMSevkiyat.frSevkiyat);
			}
			catch (Exception)
			{
				MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
			}
			// Always reloads. Because ClearBeforeFill is true, a reload after a failed Update
			// drops the unsaved edits from the grid.
			if (this._servisNo == 0)
			{
				this.frSevkiyatTableAdapter.FillByDagitimServis(this.fKMSevkiyat.frSevkiyat, SolviRo.Genel.SubeKodu,this._servisTarihi.ToString().Substring(0, 8) + "%", "TEZGAH", 0);
			}
			else
			{
				this.frSevkiyatTableAdapter.FillByDagitimServis(this.fKMSevkiyat.frSevkiyat, 
             SolviRo.Genel.SubeKodu, this._servisTarihi.ToString().Substring(0, 8) + "%", this._dagitimBirimiAdi, this._servisNo);
			}
		}

		/// <summary>
		/// Each branch keys on the changed column. SetRowCellValue raises CellValueChanged again,
		/// so writes made here re-enter this method. When urunNO sets ondalikFiyati, for example,
		/// the re-entry recomputes the totals.
		/// </summary>
		private void gridtzgSatis_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// urunTutar is filled only when the changed column is a quantity or the price:
			// satisMiktari, iadeMiktari or ondalikFiyati. In every other case it stays 0.
			decimal urunTutar = 0m;
			decimal iadeMiktar = 0m;
			if (e.Column.FieldName == "frBayiNo")
			{
				// long.Parse needs a bayi value in the cell. It looks up both the bayi name and
				// the bayi's servisSira.
				FrBayiFirinFabrika ffBayi = new FrBayiFirinFabrika();
				string bayiAdi = ffBayi.getBayiAdi(long.Parse(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString()));
				// Writing frBayiAdi re-enters this handler, and the frBayiAdi branch below then
				// copies the name into frBayiAdi1.
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiAdi"], bayiAdi);
				int servisSira = ffBayi.getServisSira(long.Parse(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString()));
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["servisSira"], servisSira);
			}
			if (e.Column.FieldName == "urunNO")
			{
				// Prices are filled only once a bayi is chosen. With no bayi, choosing a product
				// changes nothing else in the row.
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["urunNO"]).ToString() != "")
				{
					long bayiNo = Convert.ToInt64(Fonksiyonlar.DBValue(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]), 0));
					if (bayiNo > 0L)
					{
						long urunNo = Convert.ToInt64(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["urunNO"]));
						string strTezgahCesit = "SELECT * FROM frUrun WHERE urunID = @urunID";
                        SqlDataReader dr = Genel.baglanti.drKayitGetir(strTezgahCesit, new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunNo,0)
                        }, false);
						// Retail price, name and tax rate are written before ondalikFiyati. The
						// re-entry that ondalikFiyati triggers therefore already sees this
						// product's kdvOrani.
						while (dr.Read())
						{
							decimal perakendeFiyat = Convert.ToDecimal(dr["perakendeFiyati"].ToString());
							gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["perakendeFiyati"], perakendeFiyat);
							gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["urunAdi"], dr["urunAdi"].ToString());
							string strKdvOran = "SELECT * FROM frSabitler WHERE sabitID = @sabitID";
                            SqlDataReader dKdvOran = Genel.baglanti.drKayitGetir(strKdvOran, new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@sabitID", SqlDbType.BigInt, long.Parse(dr["kdvOranID"].ToString()),0)
                            }, false);
							while (dKdvOran.Read())
							{
								// The rate is stored as a plain percentage from deger1. It is later
								// parsed into _kdvOrani with int.Parse, so it must have no fractional
								// part.
								gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvOrani"], decimal.Parse(dKdvOran["deger1"].ToString()));
							}
							dKdvOran.Close();
						}
						dr.Close();
						// ISNULL turns a null stored purchase price into 0.
						decimal alisFiyati = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(alisFiyati, 0) FROM frBayiAlis WHERE    bayiID = @bayiID AND    urunIDFK = @urunIDFK", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiNo,0),
							Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunNo,0)
						}, false));
						// This write re-enters the handler as an ondalikFiyati change, so both the
						// sale and return totals and their balances are recomputed.
						gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["ondalikFiyati"], alisFiyati);
					}
				}
			}
			if (e.Column.FieldName == "frBayiAdi")
			{
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiAdi1"], e.Value);
			}
			if (e.Column.FieldName == "satisMiktari" || e.Column.FieldName == "iadeMiktari" || e.Column.FieldName == "ondalikFiyati")
			{
				// Only the literal string "True" counts as tax-inclusive. Any other value uses
				// ondalikFiyati as the net unit price.
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvDurumu"]).ToString() == "True")
				{
					if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["ondalikFiyati"]).ToString() != "")
					{
						urunTutar = kdvHesabı.kdvDahilToHaric(Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["ondalikFiyati"])), Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvOrani"])));
					}
				}
				else if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["ondalikFiyati"]).ToString() != "")
				{
					urunTutar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["ondalikFiyati"]));
				}
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvOrani"]).ToString() != "")
				{
					// _kdvOrani is a form field, not a per-row value. It is refreshed only when
					// one of these three columns changes, and the sale and return tax read it.
					this._kdvOrani = int.Parse(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvOrani"]).ToString());
				}
			}
			// The sale total is the net unit price times the quantity, plus tax at _kdvOrani. With
			// price 10 not inclusive, rate 8 and quantity 3: tax is 10 × 8 / 100 × 3 = 2.4, and
			// the total is 30 + 2.4 = 32.4.
			if (e.Column.FieldName == "satisMiktari" || e.Column.FieldName == "ondalikFiyati")
			{
				decimal satisMiktar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["satisMiktari"]));
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamTutar"]).ToString() != "")
				{
					// The stored total is read before it is overwritten, so the balance update can
					// remove exactly what was booked before.
					this._eskiToplamTutar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamTutar"]));
				}
				decimal kdvTutar = urunTutar * this._kdvOrani / 100m * satisMiktar;
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["kdvTutari"], kdvTutar);
				decimal toplamTutar = satisMiktar * urunTutar + kdvTutar;
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamTutar"], toplamTutar);
				// The bayi debit for the period is moved by old-out, new-in. A total that goes
				// from 32.4 to 40 subtracts 32.4 and adds 40, a net change of +7.6.
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamTutar"]).ToString() != "" && gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString() != "")
				{
					this.clsBakiye.BorcDonemTutarEksilt("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString()), this._calismaYili, this._calismaAyi, this._eskiToplamTutar);
					this._yeniToplamTutar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamTutar"]));
					this.clsBakiye.BorcDonemTutarArttir("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString()), this._calismaYili, this._calismaAyi, this._yeniToplamTutar);
				}
			}
			// Same calculation for returns. The result goes into toplamIadeTutari and is booked as
			// a credit, not a debit. An empty iadeMiktari counts as 0.
			if (e.Column.FieldName == "iadeMiktari" || e.Column.FieldName == "ondalikFiyati")
			{
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["iadeMiktari"]).ToString() != "")
				{
					iadeMiktar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["iadeMiktari"]));
				}
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamIadeTutari"]).ToString() != "")
				{
					this._eskiIadeTutar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamIadeTutari"]));
				}
				// With net price 10, rate 8 and 2 returned: tax is 10 × 8 / 100 × 2 = 1.6, and the
				// return total is 20 + 1.6 = 21.6.
				decimal iadeKdvTutar = urunTutar * this._kdvOrani / 100m * iadeMiktar;
				decimal toplamIadeTutar = iadeMiktar * urunTutar + iadeKdvTutar;
				gridtzgSatis.SetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamIadeTutari"], toplamIadeTutar);
				if (gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString() != "")
				{
					this.clsBakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"])), this._calismaYili, this._calismaAyi, this._eskiIadeTutar);
					this._yeniIadeTutar = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["toplamIadeTutari"]));
					this.clsBakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"])), this._calismaYili, this._calismaAyi, this._yeniIadeTutar);
				}
			}
			// The previous collection amount comes from _eskiTahsilat, which CellValueChanging
			// set, because by now the cell already holds the new value.
			if (e.Column.FieldName == "tahsilatTutari" && gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString() != "")
			{
				this.clsBakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"])), this._calismaYili, this._calismaAyi, this._eskiTahsilat);
				this._yeniTahsilat = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["tahsilatTutari"]));
				this.clsBakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"])), this._calismaYili, this._calismaAyi, this._yeniTahsilat);
			}
		}

		/// <summary>
		/// Runs while the cell is still being edited, before the new value is stored, so the cell
		/// still holds the old amount that CellValueChanged must reverse.
		/// </summary>
		private void gridtzgSatis_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "tahsilatTutari" && gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["tahsilatTutari"]).ToString() != "")
			{
				this._eskiTahsilat = Convert.ToDecimal(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["tahsilatTutari"]));
			}
		}

		/// <summary>
		/// Opens frmCek for the first selected row's bayi and Servis_ID, with "Tezgah" and 0 as its
		/// last two arguments. Throws if no row is selected.
		/// </summary>
		private void ComboTahsilatTipi_SelectedValueChanged(object sender, EventArgs e)
		{
			string tahsilatTipi = (sender as DevExpress.XtraEditors.ComboBoxEdit).EditValue.ToString();
			if (tahsilatTipi != null)
			{
				if (tahsilatTipi == "Çek")
				{
					int[] rowHandles = gridtzgSatis.GetSelectedRows();
					object Servis_ID = gridtzgSatis.GetRowCellValue(rowHandles[0], gridtzgSatis.Columns["Servis_ID"]);
					object bayiNo = gridtzgSatis.GetRowCellValue(rowHandles[0], gridtzgSatis.Columns["frBayiNo"]);
					frmCek frm = new frmCek(Convert.ToInt32(bayiNo.ToString()), Convert.ToInt32(Servis_ID.ToString()), "Tezgah", 0);
					frm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// The grid calls this each time it needs a gridBakiye cell. Each call creates a new
		/// balance helper and computes the balance from stored data for the year in
		/// Genel.calismaYili, not _calismaYili.
		/// </summary>
		private void gridtzgSatis_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName == "gridBakiye" && gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString() != "")
			{
				SolviRo.clsBakiyeIslemleriZT clsbakiye = new SolviRo.clsBakiyeIslemleriZT();
				e.Value = clsbakiye.BakiyeHesapla("Bayi", long.Parse(gridtzgSatis.GetRowCellValue(e.RowHandle, gridtzgSatis.Columns["frBayiNo"]).ToString()), SolviRo.Genel.calismaYili);
			}
		}

		/// <summary>
		/// Has no body.
		/// </summary>
		private void lookUpBayi_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Attached to the bayi lookup's EditValueChanged but does nothing. Bayi changes are
		/// handled by the frBayiNo branch of CellValueChanged.
		/// </summary>
		private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Handles only the Delete key, and only after the user confirms. It reverses the balances
		/// first, then deletes and saves, and re-applies the balances of rows that the save leaves
		/// undeleted.
		/// </summary>
		private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (MesajKutusu.Goster("Silmek İstediğinizden Eminmisiniz ?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					int[] rowHandles = gridtzgSatis.GetSelectedRows();
					System.Collections.Generic.List<object[]> eksiltilenler = new System.Collections.Generic.List<object[]>();
					int i = 0;
					while (i < rowHandles.Length)
					{
						// long.Parse needs every selected row to have a bayi value.
						long bayiNo = long.Parse(gridtzgSatis.GetRowCellValue(rowHandles[i], gridtzgSatis.Columns["frBayiNo"]).ToString());
						DataTable dtKayit = new DataTable();
						// The amounts are read from the saved record by Servis_ID, not from the
						// grid. Unsaved edits therefore do not count, and a row not yet in the
						// database reverses nothing.
						Genel.baglanti.dtVeriDoldur(dtKayit, "SELECT * FROM frSevkiyat WHERE Servis_ID = @servisID", new SqlParameter[]
						{
							Genel.baglanti.SetParameter("@servisID", SqlDbType.BigInt, gridtzgSatis.GetRowCellValue(rowHandles[i], gridtzgSatis.Columns["Servis_ID"]),0)
						}, false);
						if (dtKayit.Rows.Count > 0)
						{
							// Collection and return totals are taken off the credits and the sale
							// total off the debits, each treating a null as 0.
							this.clsBakiye.AlacakDonemTutarEksilt("Bayi", bayiNo, this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(dtKayit.Rows[0]["tahsilatTutari"], 0)));
							this.clsBakiye.AlacakDonemTutarEksilt("Bayi", bayiNo, this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(dtKayit.Rows[0]["toplamIadeTutari"], 0)));
							this.clsBakiye.BorcDonemTutarEksilt("Bayi", bayiNo, this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(dtKayit.Rows[0]["toplamTutar"], 0)));
							// Keeps the bayi, Servis_ID and the three amounts, so the catch block
							// can re-add them by Servis_ID.
							eksiltilenler.Add(new object[] { bayiNo, dtKayit.Rows[0]["Servis_ID"], dtKayit.Rows[0]["tahsilatTutari"], dtKayit.Rows[0]["toplamIadeTutari"], dtKayit.Rows[0]["toplamTutar"] });
						}
						i++;
						continue;
					}
					// The rows are deleted only after every balance has been reversed. The table
					// is saved right away; rows a failed Update leaves in place get their balances back.
					this.gridtzgSatis.DeleteSelectedRows();
					try
					{
						this.Validate();
						this.frSevkiyatBindingSource.EndEdit();
						this.frSevkiyatTableAdapter.Update(this.fKMSevkiyat.frSevkiyat);
					}
					catch (Exception ex)
					{
						System.Collections.Generic.List<string> silinemeyen = new System.Collections.Generic.List<string>();
						// Rows still marked Deleted after the failed Update are the ones not
						// removed. Their original Servis_ID is collected before RejectChanges
						// restores them to the grid.
						foreach (DataRow satir in this.fKMSevkiyat.frSevkiyat.Select(null, null, DataViewRowState.Deleted))
						{
							silinemeyen.Add(satir["Servis_ID", DataRowVersion.Original].ToString());
							satir.RejectChanges();
						}
						// Only the amounts of restored rows are added back. With two rows selected
						// where only the second fails, the first row's reversal stands and the
						// second row's three amounts are re-added.
						foreach (object[] kayit in eksiltilenler)
						{
							if (silinemeyen.Contains(kayit[1].ToString()))
							{
								this.clsBakiye.AlacakDonemTutarArttir("Bayi", (long)kayit[0], this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(kayit[2], 0)));
								this.clsBakiye.AlacakDonemTutarArttir("Bayi", (long)kayit[0], this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(kayit[3], 0)));
								this.clsBakiye.BorcDonemTutarArttir("Bayi", (long)kayit[0], this._calismaYili, this._calismaAyi, Convert.ToDecimal(Fonksiyonlar.DBValue(kayit[4], 0)));
							}
						}
						MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz\n" + ex.Message);
					}
				}
			}
		}
	}
}
