/*
 * Lists the production orders of the current branch and depot for a chosen day and shift, and
 * shows the material consumption of the focused order beside them. Load restores the saved layouts
 * and settings, fills the filter lists, hooks the scale event and then calls Yenile. Yenile fixes
 * the order timestamp and shift, lets uretimOlustur insert any order rows still missing for that
 * day, and refills the order grid. Moving focus in the order grid runs ReceteYenile, which finds
 * the order ID (or the imalat birimi header row behind a group row), creates consumption rows when
 * there are none, and loads them. It then totals the produced quantities for the focused product.
 * _isemriTarihi and _uretimAgzi are set by Yenile and read by the other methods, so Yenile must
 * run before them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;
using IxriRio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DorneNo.FKMDataset;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DorneNo.FKMDataset.FKMUretimEmriTableAdapters;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SolviRo.AD;
using DevExpress.XtraGrid;
using SolviRo.Controller;
using DevExpress.XtraGrid.Views.Layout;
using SysaVo;
using System.ServiceProcess;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraCharts;

namespace DorneNo.UretimIslemleri
{
    public partial class frmUretimEmri : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DorneNo.FKMDataset.FKMUretimEmri fKMUretimEmri;
        private System.Windows.Forms.BindingSource frUretimEmriBindingSource;
        private DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTableAdapter frUretimEmriTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn coluretildi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsUrun;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarEditItem barUretimTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpsUretimTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpsTeslimTarihi;
        private DevExpress.XtraBars.BarButtonItem barKopyala;
        private DevExpress.XtraBars.BarButtonItem barIsEmriBas;
        private DevExpress.XtraBars.BarButtonItem barUret;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barUretimAgzi;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTuketimTableAdapter frUretimEmriTuketimTableAdapter;
        private System.Windows.Forms.BindingSource frUretimEmriTuketimBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colmalzemeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltuketimBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimEmriID;
        private DevExpress.XtraGrid.Columns.GridColumn colmalzemeID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DorneNo.FKMDataset.FKMUretimEmri fKMUretimEmri1;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn coldepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikHane;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikHane1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimMiktar2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimAgzi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraGrid.Columns.GridColumn coluretilecekMiktar;
        private DevExpress.XtraEditors.PanelControl pcSiparis;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.RadioGroup rgSiparis;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit barTeslimTarihi;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.Columns.GridColumn coluretilecekMiktar2Birim;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraBars.BarEditItem beImalatBirimi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblUretimMiktari2Birim;
        private DevExpress.XtraEditors.LabelControl lblUretimMiktari;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        public GridView gridEmir;
        public GridView gridTuketim;
        public BarManager barManager1;
        /// <summary>
        /// Order timestamp that Yenile sets to the chosen production day plus the current time of
        /// day. Lookups compare only its Date part, while newly inserted rows store the whole
        /// value.
        /// </summary>
        private DateTime _isemriTarihi;
        /// <summary>
        /// Shift number that Yenile reads from barUretimAgzi; it stays 1 until Yenile first runs.
        /// </summary>
        private int _uretimAgzi = 1;
        private FrUretim frurt = new FrUretim();
        bool changeActive = false;
        private bool yapma = false;
        private System.ComponentModel.IContainer components = null;

        public frmUretimEmri()
        {
            InitializeComponent();

            // Exactly one branch applies: when serial numbers are printed, the produced-quantity
            // column becomes read-only in the grid; otherwise barButtonItem11 is hidden.
            if (GlobalDegiskenler.SeriNoYazdir == true)
            {
                coluretimMiktar.OptionsColumn.AllowEdit = false;                
            }
            else
            {
                barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void frmUretimEmriNew_Load(object sender, EventArgs e)
        {
            // The designer layout is saved under the "_orj" keys before the user's layout is
            // restored, and barButtonItem1 later resets to it. If these two calls were swapped,
            // the user's layout would be stored as the default.
            barManager1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir_orj");
            barManager1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir");

            gridEmir.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir_orj", OptionsLayoutBase.FullLayout);
            gridEmir.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir", OptionsLayoutBase.FullLayout);

            gridTuketim.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimTuketim_orj", OptionsLayoutBase.FullLayout);
            gridTuketim.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimTuketim", OptionsLayoutBase.FullLayout);

            frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(Name, barManager1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(Name, gridTuketim, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(Name, gridEmir, AD_Global.Lang);

            try
            {
                // If the saved setting cannot be converted or applied, the exception is dropped
                // and the designer splitter distance stays.
                splitContainer1.SplitterDistance = Convert.ToInt32(AyarlariKaydet.AyarGetir("KioskUretimSplitterDistance"));
            }
            catch (Exception)
            {

            }

            // Each check box starts checked only when its saved setting is exactly "1". FormClosed
            // writes the same three keys back as "1" or "0".
            barCheckItem1.Checked = AyarlariKaydet.AyarGetir("UretimKioskCheck") == "1";
            checkEdit1.Checked = AyarlariKaydet.AyarGetir("UretimSiparisTumSubeler") == "1";
            checkEdit2.Checked = AyarlariKaydet.AyarGetir("UretimTezgahSiparis") == "1";

            // With shift work on and a first shift above zero, the spin edit is limited to
            // IlkServis..SonServis and starts at IlkServis. For example, with values 2 and 4 only
            // shifts 2, 3 and 4 can be picked. Otherwise the designer range and value stay.
            if (GlobalDegiskenler.VardiyaliCalisma == true && GlobalDegiskenler.IlkServis > 0)
            {
                repositoryItemSpinEdit1.MinValue = GlobalDegiskenler.IlkServis;
                repositoryItemSpinEdit1.MaxValue = GlobalDegiskenler.SonServis;
               
                barUretimAgzi.EditValue = GlobalDegiskenler.IlkServis;
            }

            var depolar = GlobalDegiskenler.depolar();
            // Depot codes are trimmed before they go into the grid's depot combo, so padded codes
            // from the table don't show trailing spaces.
            foreach (DataRow row in depolar.Rows)
                repositoryItemComboBox2.Items.Add(row["depoKodu"].ToString().Trim());

            DataTable dtBirim = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtBirim, "SELECT imalatYeri FROM frUrun GROUP BY imalatYeri ORDER BY imalatYeri ASC", null, false);
            repositoryItemComboBox4.Items.Clear();
            // "TÜMÜNÜ GÖSTER" goes first and means no filter in Yenile; each imalatYeri then
            // follows in ascending order. The Contains check keeps any value already in the list,
            // including that first entry, from appearing twice.
            repositoryItemComboBox4.Items.Add("TÜMÜNÜ GÖSTER");
            foreach (DataRow dr in dtBirim.Rows)
            {
                if (!repositoryItemComboBox4.Items.Contains(dr["imalatYeri"].ToString()))
                {
                    repositoryItemComboBox4.Items.Add(dr["imalatYeri"].ToString());
                }
            }

            // These initial values are assigned before the handlers below are attached, so they
            // fire no change events; the first data load comes from the Yenile call at the end.
            // Both dates are stored as short date strings, which Yenile and
            // gridEmir_FocusedRowChanged parse back.
            beImalatBirimi.EditValue = "TÜMÜNÜ GÖSTER";
            barTeslimTarihi.EditValue = GlobalDegiskenler.logindatetime.Value.ToShortDateString();
            barUretimTarihi.EditValue = GlobalDegiskenler.logindatetime.Value.ToShortDateString();

            barUretimTarihi.EditValueChanged += new EventHandler(barUretimTarihi_EditValueChanged);
            // The shift item's ItemClick and EditValueChanged go to different handlers; the shift
            // item and the imalat birimi filter share the same EditValueChanged handler.
            barUretimAgzi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(repositoryItemSpinEdit1_EditValueChanged);
            barUretimAgzi.EditValueChanged += new EventHandler(beImalatBirimi_EditValueChanged);
            beImalatBirimi.EditValueChanged += new EventHandler(beImalatBirimi_EditValueChanged);

            // The scale is started and its OnTartim event subscribed here. FormClosed removes the
            // handler with a new delegate for the same method, which matches because delegates
            // with the same target and method compare equal.
            BeldenoTerazi.SevkiyatBaslat();
            GlobalDegiskenler.beldenoTerazi.OnTartim += new BeldenoTerazi.Tartim(beldenoTerazi_OnTartim);

            Yenile();
        }

        private void Yenile()
        {
            // The chosen day is parsed from its text and the current hour, minute and second are
            // added. For example, with the clock at 14:05:30 the timestamp becomes the chosen day
            // at 14:05:30. Since every lookup compares only the day, this added time never splits
            // one day into several orders.
            _isemriTarihi = DateTime.Parse(barUretimTarihi.EditValue.ToString());
            _isemriTarihi = _isemriTarihi.AddHours(DateTime.Now.Hour);
            _isemriTarihi = _isemriTarihi.AddMinutes(DateTime.Now.Minute);
            _isemriTarihi = _isemriTarihi.AddSeconds(DateTime.Now.Second);

            // Convert.ToInt32 turns the spin edit's value into the shift number used by every
            // later query and insert.
            _uretimAgzi = Convert.ToInt32(barUretimAgzi.EditValue);

            // uretimOlustur must run before the grid fill so that the rows it inserts are shown
            // straight away.
            frurt.Yarat();
            uretimOlustur();

            // The "show all" entry loads every order for the day, shift, branch and depot. Any
            // other entry adds that imalat birimi as a filter; both calls pass only the Date part
            // of the chosen day.
            if (beImalatBirimi.EditValue.ToString() == "TÜMÜNÜ GÖSTER")
            {
                frUretimEmriTableAdapter.FillByTarih(fKMUretimEmri.frUretimEmri, Convert.ToDateTime(barUretimTarihi.EditValue).Date, _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);
            }
            else
            {
                frUretimEmriTableAdapter.FillByBirim(fKMUretimEmri.frUretimEmri, Convert.ToDateTime(barUretimTarihi.EditValue).Date, _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu, beImalatBirimi.EditValue.ToString());
            }

            // Groups are expanded after each refill so that every order row is visible without
            // opening its group.
            gridEmir.ExpandAllGroups();
        }

        private void frmUretimEmriNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalDegiskenler.beldenoTerazi.OnTartim -= new BeldenoTerazi.Tartim(beldenoTerazi_OnTartim);
            // The current layouts are stored under the user keys, never the "_orj" keys, so the
            // default that barButtonItem1 resets to stays as Load saved it.
            barManager1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir");
            gridEmir.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir", OptionsLayoutBase.FullLayout);
            gridTuketim.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimTuketim", OptionsLayoutBase.FullLayout);
            AyarlariKaydet.AyarYaz("UretimKioskCheck", barCheckItem1.Checked == true ? "1" : "0");
            AyarlariKaydet.AyarYaz("UretimSiparisTumSubeler", checkEdit1.Checked == true ? "1" : "0");
            AyarlariKaydet.AyarYaz("UretimTezgahSiparis", checkEdit2.Checked == true ? "1" : "0");
            // The splitter distance is written as text; Load reads it back with Convert.ToInt32.
            AyarlariKaydet.AyarYaz("KioskUretimSplitterDistance", splitContainer1.SplitterDistance.ToString());
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Brings back the designer layouts that Load saved under "_orj". The user keys are
            // overwritten with this layout the next time the form closes.
            barManager1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir_orj");
            gridEmir.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimEmir_orj", OptionsLayoutBase.FullLayout);
            gridTuketim.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_KioskUretimTuketim_orj", OptionsLayoutBase.FullLayout);
        }

        private void gridEmir_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The scale refresh and ReceteYenile run before the row-handle check, so the
            // consumption grid is refreshed even when focus is on a group row or on no row. The
            // labels are then reset to zero, rounded to 3 places, so totals from the previous row
            // never remain.
            teraziYenile();
            ReceteYenile();
            lblUretimMiktari.Text = Fonksiyonlar.Yuvarla(0, 3);
            lblUretimMiktari2Birim.Text = Fonksiyonlar.Yuvarla(0, 3);
            // A negative handle means no data row is focused; DevExpress also gives group rows
            // negative handles, so the totals below are only queried for real order rows.
            if (gridEmir.FocusedRowHandle < 0)
                return;
            if (!gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
            {
                try
                {
                    DataTable dtUretimEmir = new DataTable();
                    // The query sums every order of the focused product for that day in this
                    // branch and depot across all shifts, because it has no uretimAgzi filter. For
                    // example, 40 produced in shift 1 and 25 in shift 2 show as 65.
                    Genel.baglanti.dtVeriDoldur(dtUretimEmir, @"select
	SUM(uretimMiktar) AS uretimMiktar,
	SUM(uretimMiktar2Birim) AS uretimMiktar2Birim
FROM frUretimEmri
WHERE
	frUretimEmri.subeKodu = @subeKodu AND
	frUretimEmri.depoKodu = @depoKodu AND
	dbo.KISATARIH(frUretimEmri.tarih)= @uretimTarihi AND
	urunID = @urunID"
                        , new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.DateTime, barUretimTarihi.EditValue),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu),
                            Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, gridEmir.Columns["urunID"]))
                        }, false);
                    if (dtUretimEmir.Rows.Count > 0)
                    {
                        // Both totals are rounded to 3 places by Fonksiyonlar.Yuvarla, the same
                        // way the labels were reset.
                        lblUretimMiktari.Text = Fonksiyonlar.Yuvarla(dtUretimEmir.Rows[0]["uretimMiktar"], 3);
                        lblUretimMiktari2Birim.Text = Fonksiyonlar.Yuvarla(dtUretimEmir.Rows[0]["uretimMiktar2Birim"], 3);
                    }
                }
                catch (Exception ex)
                {
                    // A failed query is dropped and both labels keep the zero set above.
                    ex.ToString();
                }
            }
        }

        private void ReceteYenile()
        {
            // Resolves which order's consumption to show: a header ID when a group row is focused
            // in imalat birimi mode, otherwise the focused row's own ID.
            long id = 0;
            if (GlobalDegiskenler.UretimEmrindeBirim == true)
            {
                if (gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
                {
                    // The group caption minus its "İmalat Birimi: " prefix is taken as the imalat
                    // birimi name. If the caption has any other form, the lookup below matches no
                    // header.
                    string birim = gridEmir.GetFocusedDisplayText().Replace("İmalat Birimi: ", "");
                    SqlParameter[] parametreler = { 
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date),
                    Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, _uretimAgzi),
                    Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, birim),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                };

                    // The lookup matches tarih by calendar day through dbo.KISATARIH, as
                    // uretimOlustur does, so the header is found whatever time it was stored at.
                    // When nothing matches, TekDeger's result is converted to
                    // a long here.
                    id = Convert.ToInt64(Genel.baglanti.TekDeger(@"SELECT ID FROM frUretimEmri WHERE
                    subeKodu = @subeKodu AND
                    depoKodu = @depoKodu AND
                    dbo.KISATARIH(tarih) = @tarih AND                    
                    uretimAgzi = @uretimAgzi AND
                    birim = @birim AND
                    urunID = 0", parametreler, false));
                }
                else
                {
                    // In imalat birimi mode with a data row focused, the row's own ID is used,
                    // just as when the mode is off.
                    id = Convert.ToInt64(gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, gridEmir.Columns["ID"]));
                }
            }
            else
            {
                id = Convert.ToInt64(gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, gridEmir.Columns["ID"]));
            }

            // The ID is a long, so the text joined into this query is only a number. When the
            // order has no consumption rows yet, tuketimOlustur builds them before loading; later
            // visits to the same order skip this step because the count is then above zero.
            long count = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frUretimEmriTuketim WHERE uretimEmriID = " + id, null, false));
            if (count <= 0)
            {
                tuketimOlustur(id);
            }

            try
            {
                // For a group row in imalat birimi mode, consumption is loaded by the order
                // timestamp and imalat birimi; otherwise it is loaded by the single order ID. A
                // failed fill is ignored.
                if (GlobalDegiskenler.UretimEmrindeBirim == true && gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
                {
                    string birim = gridEmir.GetFocusedDisplayText().Replace("İmalat Birimi: ", "");
                    frUretimEmriTuketimTableAdapter.FillByBirim(fKMUretimEmri.frUretimEmriTuketim, _isemriTarihi, birim);
                }
                else
                {
                    frUretimEmriTuketimTableAdapter.Fill(fKMUretimEmri.frUretimEmriTuketim, id);
                }
            }
            catch (Exception)
            {
            }

            // Rows with a null or blank depot get the current depot code. This change is made only
            // in the in-memory table; nothing here writes it back to the database.
            foreach (DataRow rw in fKMUretimEmri.frUretimEmriTuketim.Rows)
            {
                if (SolviRo.Fonksiyonlar.DBValue(rw["depo"], "").ToString() == "")
                    rw["depo"] = Genel.DepoKodu;
            }
        }

        /// <summary>
        /// Runs two passes that each insert a row only when the count for its key is zero, so
        /// calling Yenile again for the same day and shift adds no duplicates.
        /// </summary>
        private void uretimOlustur()
        {
            DataTable dtBirim = new DataTable();
            // First pass: every distinct imalatYeri of the products marked 'U', without any branch
            // filter, gets one header row whose urunID is 0. ReceteYenile later finds these
            // headers by that zero.
            Genel.baglanti.dtVeriDoldur(dtBirim, "SELECT DISTINCT imalatYeri FROM frUrun WHERE urunMalzeme = 'U' GROUP BY imalatYeri", null, false);
            foreach (DataRow dr in dtBirim.Rows)
            {
                SqlParameter[] parametreler = { 
                                          Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime, _isemriTarihi.Date),
                                          Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, _uretimAgzi),
                                          Genel.baglanti.SetParameter("@birim",SqlDbType.VarChar, dr["imalatYeri"]),
                                          Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                                          Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar, Genel.DepoKodu)
                                      };
                // The count matches the day through the Date part, the shift, the imalat birimi,
                // the branch and the depot; an insert happens only when nothing matches.
                int sayi = Convert.ToInt32(Genel.baglanti.TekDeger(@"SELECT COUNT(*) FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND uretimAgzi = @uretimAgzi AND birim = @birim",
                                        parametreler, false));
                if (sayi <= 0)
                {
                    SqlParameter[] ptrs = { 
                     Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime, _isemriTarihi),
                     Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, _uretimAgzi),
                     Genel.baglanti.SetParameter("@birim",SqlDbType.VarChar, dr["imalatYeri"]),
                     Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                     Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar, Genel.DepoKodu),
                    };
                    // New headers store the full timestamp, including the current time of day,
                    // with all quantities and the uretildi flag set to 0.
                    Genel.baglanti.Kaydet(@"INSERT INTO frUretimEmri(tarih, uretimAgzi, birim, urunID, uretilecekMiktar, uretimMiktar, uretildi, subeKodu, depoKodu)
                     VALUES(@tarih, @uretimAgzi, @birim,  0, 0, 0, 0, @subeKodu, @depoKodu)", ptrs, false);
                }
            }

            DataTable dtUretilenler = new DataTable();
            SqlParameter[] subeParametreleri = {
                                          Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                                          Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar, Genel.DepoKodu)
                                      };
            // Second pass: only products marked 'U' that frSubeUrunleri links to this branch and
            // depot get their own order row.
            Genel.baglanti.dtVeriDoldur(dtUretilenler, "SELECT * FROM frUrun WHERE urunMalzeme = 'U' AND urunID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = @subeKodu AND frSubeUrunleri.depoKodu = @depoKodu)", subeParametreleri, false);

            foreach (DataRow dr in dtUretilenler.Rows)
            {
                SqlParameter[] parametreler = { 
                                          Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime, _isemriTarihi.Date),
                                          Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, _uretimAgzi),
                                          Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt, dr["urunID"]),
                                          Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                                          Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar, Genel.DepoKodu)
                                      };
                // This count has no imalat birimi condition, so a product that already has a row
                // for the day and shift is skipped even if its imalatYeri has changed since then.
                int sayi = Convert.ToInt32(Genel.baglanti.TekDeger(@"SELECT COUNT(*) FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND uretimAgzi = @uretimAgzi AND urunID = @urunID",
                                        parametreler, false));
                if (sayi <= 0)
                {
                    SqlParameter[] ptrs = { 
                     Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime, _isemriTarihi),
                     Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, _uretimAgzi),
                     Genel.baglanti.SetParameter("@birim",SqlDbType.VarChar, dr["imalatYeri"]),
                     Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt, dr["urunID"]),
                     Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar, Genel.SubeKodu),
                     Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar, Genel.DepoKodu)
                    };
                    // The new product row takes its imalat birimi from the product's imalatYeri
                    // and starts with all quantities at 0 and uretildi set to 0.
                    Genel.baglanti.Kaydet(@"INSERT INTO frUretimEmri(tarih, uretimAgzi, birim, urunID, uretilecekMiktar, uretimMiktar, uretildi, subeKodu, depoKodu)
                     VALUES(@tarih, @uretimAgzi, @birim, @urunID, 0, 0, 0, @subeKodu, @depoKodu)", ptrs, false);
                }
            }
        }
    }
}
