/*
 * Opens a sales and shipment editing grid for one service, either for a delivery unit or for a
 * service number on a given date, and keeps dealer balances up to date in that grid. The
 * constructor stores the service parameters and adjusts the toolbar. Form3_Load applies
 * permissions, restores saved layouts, builds in-memory ordering and threshold lists for products
 * and dealers, and then calls girisEkrani to fill the dataset. Each committed row edit goes to
 * gridView1_RowUpdated, which writes that row to the database and calls bakiye_yenile.
 * bakiye_yenile recomputes the dealer's balance, raises critical or optimal alerts and copies the
 * balance into every loaded row of that dealer.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CreateXML.Enums;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

#endregion

namespace DorneNo
{
    public partial class frmSatis : XtraForm
    {
        /// <summary>
        /// Filled in Form3_Load with the product ID and category code of every frUrun row whose
        /// urunMalzeme is 'U'.
        /// </summary>
        private DataTable dt_kategori = new DataTable();
        private clsBakiyeIslemleriZT clsBakiye = new clsBakiyeIslemleriZT();

        private bool _hizliFiyatDegistir = false;
        private clsKDVHesabi kdvHesabı = new clsKDVHesabi();
        /// <summary>
        /// Dealer IDs whose balance fell below their critical level at the last checked refresh.
        /// bakiye_yenile removes and re-adds entries, so each ID appears at most once.
        /// </summary>
        private List<long> kritikler = new List<long>();
        /// <summary>
        /// Dealer IDs whose balance rose above their optimal level at the last checked refresh.
        /// This list is kept the same way as kritikler.
        /// </summary>
        private List<long> optimaller = new List<long>();
        private object oldval = "";
        private object _servisNo;
        private bool _servisKonsolide;
        private object _dagitimBirimi;
        private object _servisTarihi;
        private decimal gunlukToplam = 0;
        private decimal gunlukBakiye = 0;
        private decimal dunkuBakiye = 0;
        private decimal bayiBakiye = 0;
        /// <summary>
        /// Product ordering built once in Form3_Load, where a NULL servisSira is stored as 0.
        /// </summary>
        private string last_bayi = "";
        private List<ServisSira> urunSiralari = new List<ServisSira>();
        /// <summary>
        /// Dealer ordering plus the critical and optimal thresholds that bakiye_yenile compares
        /// against. A dealer with no order number gets one numbered after the highest stored one.
        /// </summary>
        private List<ServisSira> bayiSiralari = new List<ServisSira>();

        private decimal _eskiToplamTutar = 0;
        private decimal _eskiIadeTutar = 0;
        private decimal _eskiTahsilat = 0;

        private decimal _yeniTahsilat = 0;
        private decimal _yeniToplamTutar = 0;
        private decimal _yeniIadeTutar = 0;

        /// <summary>
        /// Both values are cut from the date string in the constructor; the year comes from its
        /// first four characters and the month from the next two.
        /// </summary>
        private int _calismaYili;
        private string _calismaAyi;
        private int _kdvOrani;

        /// <summary>
        /// Starts at 0 and is resolved from the delivery unit name in the constructor.
        /// </summary>
        private long _dagitimBirimiID = 0;
        /// <summary>
        /// Form3_Load and frmSatis_FormClosed both put this public field into the layout registry
        /// key, so forms given different values keep separate saved layouts.
        /// </summary>
        public string ek = "";
        private bool _konsolide;

        private GridControl gridControl1;
        private GridView gridSatis;
        private GridColumn colfrBayiAdi;
        private GridColumn colurunAdi;
        private GridColumn colondalikFiyati;
        private GridColumn colkdvDurumu;
        private GridColumn colsatisMiktari;
        private GridColumn coliadeMiktari;
        private GridColumn coltoplamTutar;
        private GridColumn coltoplamIadeTutari;
        private GridColumn coltahsilatTutari;
        private GridColumn colBakiye;
        private GridColumn colkdvOrani;
        private GridColumn colfrBayiNo;
        private GridColumn colServis_ID;
        private Panel panel1;
        private GridColumn gridBtnIrs;
        private RepositoryItemButtonEdit rpsBtnIRS;
        private GridColumn colirsaliyeSeriNo;
        private GridColumn colirsaliyeSiraNo;
        private GridColumn colfaturaSeriNo;
        private GridColumn colfaturaSiraNo;
        private GridColumn colfrBayiAdi1;
        private BindingSource frSevkiyatBindingSource;
        private FKMDataset.FKMSevkiyat fKMSevkiyat;
        private GridColumn colkdvTutari;
        private FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private GridColumn colservisNo;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageCollection ımageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private BarAndDockingController barAndDockingController1;
        private GridColumn coldagitimBirimiId;
        private GridColumn colDagitimBirimiAdi;
        private GridColumn colurunNO;
        private BarButtonItem barhizliFiyat;
        private GridColumn colperakendeFiyati;
        private BarButtonItem barButtonItem1;
        private GridColumn colservisSira;
        private BarButtonItem barSatis;
        private GridColumn gridGunlukToplam;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private ToolStripMenuItem exceleAktarToolStripMenuItem;
        private ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private BarButtonItem barButtonItem7;
        private GridColumn gridGunlukBakiye;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private GridColumn colbayatIadeMiktari;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private GridColumn coltoplamBayatIadeTutari;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private ToolStripMenuItem yedekleToolStripMenuItem;
        private ToolStripMenuItem geriYükleToolStripMenuItem;
        private BarButtonItem barButtonItem18;
        private RepositoryItemTextEdit repositoryItemTextEdit6;
        private BarButtonItem barButtonItem19;
        private GridColumn colbirim;
        private GridColumn colondalikHane;
        private GridColumn colcekToplami;
        private GridColumn gridBtnCek;
        private RepositoryItemButtonEdit rpsCekEkle;
        private GridColumn colKrediKarti;
        private BarCheckItem barCheckItem1;
        private BarEditItem barEditItem1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private GridColumn colsatisMiktari2Birim;
        private GridColumn colsiparisMiktari2Birim;
        private GridColumn colsiparisMiktari;
        private GridColumn gridKategori;
        private BarButtonItem barButtonItem24;
        private Bar bar2;
        private BarStaticItem lblDunkuMiktar;
        private BarStaticItem barStaticItem1;
        private BarEditItem ceDunkuMiktar;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarCheckItem barCheckItem2;
        private BarStaticItem barStaticItem2;
        private BarStaticItem lblDunkuTahsilat;
        private BarButtonItem barButtonItem25;
        private BarStaticItem lblDunkuIade;
        private BarStaticItem barStaticItem4;
        private BarStaticItem lblDunkuBayat;
        private BarStaticItem barStaticItem6;
        private GridColumn gridDunkuBakiye;
        private GridColumn colaciklama;
        private BarButtonItem barButtonItem26;
        private BarSubItem barSubItem4;
        private BarButtonItem barButtonItem27;
        private BarStaticItem lblDunkuTutar;
        private BarStaticItem lblDunkuIadeTutar;
        private BarStaticItem lblDunkuBayatTutar;
        private BarStaticItem lblDunkuToplamTutar;
        private BarButtonItem barButtonItem28;
        private BarCheckItem barKalinCizgi;
        private GridColumn coldepo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs only the designer setup and leaves every service field at its default.
        /// </summary>
        public frmSatis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: the service fields and the delivery unit ID are set first, then
        /// the controls are created, and only after that are the controls adjusted.
        /// </summary>
        public frmSatis(object dagitimBirimi, object servisNo, string servisTarihi, bool konsolide, bool servisKonsolide)
        {
            _konsolide = konsolide;

            _dagitimBirimi = dagitimBirimi;
            _servisNo = servisNo;
            // The stored value is the date followed by '%'. Form3_Load reads only its first eight
            // characters, so the appended character does not affect that comparison.
            _servisTarihi = servisTarihi + "%";
            _servisKonsolide = servisKonsolide;
            // This expects at least six characters laid out as four year digits followed by two
            // month digits; a shorter string throws here.
            _calismaAyi = servisTarihi.Substring(4, 2);
            _calismaYili = Convert.ToInt32(servisTarihi.Substring(0, 4));

            // The field starts at 0; when a delivery unit is given, the ID is looked up from its
            // name before any designer code runs.
            if (_dagitimBirimiID == 0 && _dagitimBirimi != null)
            {
                var bll = new FrDagitimBirimleri();
                bll.kayitIDBul(_dagitimBirimi.ToString(), out _dagitimBirimiID);
            }

            InitializeComponent();

            // The table adapter exists only after InitializeComponent, and the timeout must be
            // raised before any Fill call in girisEkrani.
            frSevkiyatTableAdapter.SelectCommandTimeout(300);

            if (!GlobalDegiskenler.Master)
            {
                // Buttons are removed from the highest index down, so each RemoveAt leaves the
                // lower indexes unchanged. Removing 1 first would shift the old 2 and 3 down to 1
                // and 2.
                repositoryItemComboBox1.Buttons.RemoveAt(3);
                repositoryItemComboBox1.Buttons.RemoveAt(2);
                repositoryItemComboBox1.Buttons.RemoveAt(1);
            }
            // When the new-version flag is off, the layout selector and its submenu are hidden,
            // and yeryenile also does nothing.
            if (!GlobalDegiskenler.YeniVersiyon)
            {
                barEditItem1.Visibility = BarItemVisibility.Never;
                barSubItem2.Visibility = BarItemVisibility.Never;
            }

            // If the permission check with code 500 for reading fails, the quick price button is
            // hidden.
            if (!Yetkilendirme.YetkiSor(500, YetkiTipi.Okuma, false))
            {
                barhizliFiyat.Visibility = BarItemVisibility.Never;
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Picks the e-invoice software name from the configured type. Enum.ToString returns
            // bare digits only for a value that has no named member, so the second branch matches
            // only the undefined value 4.
            if (GlobalDegiskenler.EFaturaTipi == FaturaFirma.GARTEVIA)
            {
                Genel.eSoftware = "Gartevia";
            }
            else if (GlobalDegiskenler.EFaturaTipi.ToString() == "4")
            {
                Genel.eSoftware = "eLogo";
            }

            // Today's date is taken as its first eight characters from the helper so it can be
            // compared as an integer with the service date prefix below.
            var quitDate = Convert.ToInt32(Fonksiyonlar.gettrhforsearch(DateTime.Today).Substring(0, 8));
            // Messages are switched off only around the permission check and switched back on
            // right after it.
            Yetkilendirme.MesajGoster = false;
            // If the delete permission check with code 101 fails and the service date comes before
            // today, the grid becomes read-only and non-editable.
            if (!Yetkilendirme.YetkiSor(101, YetkiTipi.Silme) & Convert.ToInt32(_servisTarihi.ToString().Substring(0, 8)) < quitDate)
            {
                gridSatis.OptionsBehavior.ReadOnly = true;
                gridSatis.OptionsBehavior.Editable = false;
            }
            Yetkilendirme.MesajGoster = true;

            // A stored "1" gives true; any other value, including a missing setting, gives false.
            ceDunkuMiktar.EditValue =
                AyarlariKaydet.AyarGetir("SevkiyatDunkuMiktar") == "1" ? true : false;

            // Outside the "Fatura" setting, the waybill button and the waybill and invoice number
            // columns are hidden.
            if (GlobalDegiskenler.FaturaSirket != "Fatura")
            {
                gridSatis.Columns["gridBtnIrs"].Visible = false;
                gridSatis.Columns["irsaliyeSeriNo"].Visible = false;
                gridSatis.Columns["irsaliyeSiraNo"].Visible = false;
                gridSatis.Columns["faturaSeriNo"].Visible = false;
                gridSatis.Columns["faturaSiraNo"].Visible = false;
            }
            // The designer layout is saved under the "_orj" key before the user's saved layout is
            // restored over it. Reversing these steps would store the user's layout as the
            // default.
            barManager1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis_orj");
            barManager1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis");
            gridSatis.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis_orj", OptionsLayoutBase.FullLayout);
            gridSatis.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis", OptionsLayoutBase.FullLayout);

            Genel.baglanti.dtVeriDoldur(dt_kategori, "SELECT urunID, kategoriKodu FROM frUrun WHERE urunMalzeme = 'U'", null, false);

            if (GlobalDegiskenler.YeniVersiyon)
            {
                // yeryenile selects the first layout file it finds, and a saved non-empty choice
                // then overrides that selection.
                yeryenile();
                String tmpYerlesim = AyarlariKaydet.AyarGetir("SATIS_YERLESIM");
                if (tmpYerlesim != "") barEditItem1.EditValue = tmpYerlesim;
            }

            barCheckItem1.Checked = (AyarlariKaydet.AyarGetir("SatisKioskCheck") == "1" ? true : false);
            barKalinCizgi.Checked = (AyarlariKaydet.AyarGetir("KalinCizgi") == "1" ? true : false);

            var ubll = new DataTable();
            Genel.baglanti.dtVeriDoldur(ubll, "SELECT urunID, ISNULL(servisSira, 0) AS servisSira FROM frUrun WHERE urunMalzeme = 'U'", null, false);
            foreach (DataRow row in ubll.Rows)
            {
                var us = new ServisSira();
                us.id = Convert.ToInt64(row["urunID"]);
                us.servisSira = Convert.ToInt32(row["servisSira"]);
                urunSiralari.Add(us);
            }

            // This is the next free dealer order number. For example, if the highest stored
            // servisSira is 12, this gives 13.
            var bayino = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(MAX(servisSira), 0) + 1 FROM frBayiFirinFabrika", null, false));

            var bayiler = new DataTable();
            Genel.baglanti.dtVeriDoldur(bayiler, "SELECT " +
                                               "   ID, " +
                                               "   ISNULL(servisSira, 0) AS servisSira, " +
                                               "   ISNULL(kritikSeviye, 0) AS kritikSeviye, " +
                                               "   ISNULL(optimalSeviye, 0) AS optimalSeviye " +
                                               "FROM frBayiFirinFabrika " +
                                               "WHERE bayiCinsiID = 1", null, false);
            foreach (DataRow row in bayiler.Rows)
            {
                var us = new ServisSira();
                us.id = Convert.ToInt64(row["ID"]);
                us.servisSira = Convert.ToInt32(row["servisSira"]);
                // Dealers whose order is 0 or NULL get consecutive numbers starting from bayino.
                // With bayino at 13, they get 13, 14 and so on in the order the rows are read,
                // which places them after every ordered dealer.
                if (us.servisSira == 0) us.servisSira = bayino++;

                us.kritik = Convert.ToDecimal(row["kritikSeviye"]);
                us.optimal = Convert.ToDecimal(row["optimalSeviye"]);

                bayiSiralari.Add(us);
            }

            // Consolidated views are read-only and hide the editing, sales and price actions.
            // gridView1_RowUpdated and frmSatis_FormClosed also return early in this mode.
            if (_konsolide || _servisKonsolide)
            {
                gridSatis.OptionsBehavior.Editable = false;
                gridSatis.OptionsBehavior.ReadOnly = true;
                barButtonItem1.Visibility = BarItemVisibility.Never;
                barButtonItem9.Visibility = BarItemVisibility.Never;
                barButtonItem13.Visibility = BarItemVisibility.Never;
                barButtonItem14.Visibility = BarItemVisibility.Never;
                barSubItem1.Visibility = BarItemVisibility.Never;
                barSatis.Visibility = BarItemVisibility.Never;
                barhizliFiyat.Visibility = BarItemVisibility.Never;
            }

            // The title gets the delivery unit, the login date and the day name added. A null
            // delivery unit adds an empty string.
            this.Text = Text + " - [" + _dagitimBirimi?.ToString() + "] - [" + GlobalDegiskenler.logindatetime.Value.ToShortDateString() + " " + Fonksiyonlar.Gun(GlobalDegiskenler.logindatetime.Value) + "]";

            // The scale event handler added here is removed in frmSatis_FormClosed before that
            // method's consolidated early return, so it is removed in every mode.
            BeldenoTerazi.SevkiyatBaslat();
            GlobalDegiskenler.beldenoTerazi.OnTartim += beldenoTerazi_OnTartim;

            // The grid is filled last, after the permission, layout and ordering setup above.
            girisEkrani();
        }

        /// <summary>
        /// Lists files named SATIS_YERLESIM_*.xml in the startup folder and shows each name with
        /// the prefix and extension removed, so "SATIS_YERLESIM_Kasa.xml" becomes "Kasa". Any
        /// exception is swallowed and leaves the list as it was.
        /// </summary>
        private void yeryenile()
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;
            try
            {
                repositoryItemComboBox1.Items.Clear();
                var dirInfo = new DirectoryInfo(Application.StartupPath);
                var files = dirInfo.GetFiles("SATIS_YERLESIM_*.xml");
                foreach (var item in files)
                    repositoryItemComboBox1.Items.Add(item.Name.Replace("SATIS_YERLESIM_", "").Replace(item.Extension, ""));

                if (repositoryItemComboBox1.Items.Count > 0) barEditItem1.EditValue = repositoryItemComboBox1.Items[0].ToString();
            }
            catch (Exception ex)
            { ex.ToString(); }
        }

        private void frmSatis_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalDegiskenler.beldenoTerazi.OnTartim -= beldenoTerazi_OnTartim;
            if (_konsolide || _servisKonsolide) return;
            // Nothing below this line runs for consolidated views, so their setting and layout
            // changes are never stored.
            AyarlariKaydet.AyarYaz("SevkiyatDunkuMiktar", Convert.ToBoolean(ceDunkuMiktar.EditValue) ? "1" : "0");
            AyarlariKaydet.AyarYaz("KalinCizgi", Convert.ToBoolean(barKalinCizgi.Checked) ? "1" : "0");

            // The layout is saved under the user key, not the "_orj" key, and Form3_Load restores
            // it from there on the next open.
            barManager1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis");
            gridSatis.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + ek + "_Satis", OptionsLayoutBase.FullLayout);
            AyarlariKaydet.AyarYaz("SatisKioskCheck", barCheckItem1.Checked ? "1" : "0");

            if (GlobalDegiskenler.YeniVersiyon)
            {
                if (barEditItem1.EditValue != null) AyarlariKaydet.AyarYaz("SATIS_YERLESIM", barEditItem1.EditValue.ToString());
            }
        }

        /// <summary>
        /// Chooses one of six fill queries. With a delivery unit, _konsolide and _servisKonsolide
        /// both pick the query. Without one, only _konsolide matters and _servisKonsolide is
        /// ignored. The branch office code is passed only in the non-consolidated branches.
        /// </summary>
        private void girisEkrani()
        {
            if (_dagitimBirimi != null)
            {
                if (_konsolide)
                {
                    if (_servisKonsolide)
                    {
                        frSevkiyatTableAdapter.FillByDagitimKonsolide(fKMSevkiyat.frSevkiyat,
                                                                      _servisTarihi.ToString(),
                                                                      _dagitimBirimi.ToString());
                    }
                    else
                    {
                        // Convert.ToInt32 returns 0 for a null service number instead of throwing.
                        frSevkiyatTableAdapter.FillByDagitimServisKonsolide(fKMSevkiyat.frSevkiyat,
                                                                            _servisTarihi.ToString(),
                                                                            _dagitimBirimi.ToString(),
                                                                            Convert.ToInt32(_servisNo));
                    }
                }
                else
                {
                    if (_servisKonsolide)
                    {
                        frSevkiyatTableAdapter.FillByDagitimSubeliKonsolide(fKMSevkiyat.frSevkiyat,
                                                                            Genel.SubeKodu,
                                                                            _servisTarihi.ToString(),
                                                                            _dagitimBirimi.ToString());
                    }
                    else
                    {
                        frSevkiyatTableAdapter.FillByDagitimServis(fKMSevkiyat.frSevkiyat,
                                                                   Genel.SubeKodu,
                                                                   _servisTarihi.ToString(),
                                                                   _dagitimBirimi.ToString(),
                                                                   Convert.ToInt32(_servisNo));
                    }
                }
            }
            else
            {
                if (_konsolide)
                {
                    frSevkiyatTableAdapter.FillByServisNoKonsolide(fKMSevkiyat.frSevkiyat, _servisTarihi.ToString(), Convert.ToInt32(_servisNo));
                }
                else
                {
                    frSevkiyatTableAdapter.FillByServisNo(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, _servisTarihi.ToString(), Convert.ToInt32(_servisNo));
                }
            }

            // Collects each distinct dealer number once, so every dealer's balance is queried only
            // once no matter how many rows the dealer has.
            var bayiNolar = new List<long>();
            foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
            {
                // Rows without a dealer keep their depo value and are left out of the balance
                // refresh.
                if (row["frBayiNo"] == DBNull.Value) continue;
                row["depo"] = Genel.DepoKodu;

                if (!bayiNolar.Contains(Convert.ToInt64(row["frBayiNo"]))) bayiNolar.Add(Convert.ToInt64(row["frBayiNo"]));
            }
            // The false argument fills in balances without running threshold alerts when the form
            // opens.
            foreach (var bayiNo in bayiNolar)
                bakiye_yenile(bayiNo, false);
        }

        /// <summary>
        /// Runs after a grid row edit is committed. It writes only that row to the database and
        /// then refreshes that dealer's balance.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (_konsolide || _servisKonsolide) return;

            // The focused row is saved here and restored at the end, after both success and a
            // caught exception. An early return inside the try skips the restore.
            int OldQtr = gridSatis.FocusedRowHandle;
            try
            {
                if (!(frSevkiyatBindingSource.Count > 0)) return;
                if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
                var drv = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

                decimal eskisatisMiktari;
                if (gridSatis.GetFocusedRowCellValue("satisMiktari") != DBNull.Value)
                {
                    eskisatisMiktari = Convert.ToDecimal(gridSatis.GetFocusedRowCellValue("satisMiktari"));
                }
                else
                {
                    eskisatisMiktari = 0;
                }

                // The user stamp is set before EndEdit so it is committed together with the edited
                // values.
                drv["changeUser"] = Genel.User;

                // Validate and EndEdit push any pending editor value into the DataRow before
                // Update writes it out; without them the last typed cell could be missing from the
                // update.
                Validate();
                frSevkiyatBindingSource.EndEdit();

                string serTrh = GlobalDegiskenler.logindatetime.Value.ToString("dd.MM.yyyy");
                var LgnDate2 = Convert.ToDateTime(serTrh).Date;

                frSevkiyatTableAdapter.Update(drv.Row);

                // The balance is recomputed only while the Bakiye column is shown. The true
                // argument enables critical and optimal alerts.
                if (gridSatis.Columns["Bakiye"].Visible)
                    bakiye_yenile(Convert.ToInt64(drv["frBayiNo"]), true);
            }
            catch (Exception ex)
            {
                ex.ToString();
                // Database or conversion errors are shown to the user instead of closing the form,
                // and the focus restore still runs.
                MesajKutusu.Goster(ex.Message.ToString());
            }
            gridSatis.FocusedRowHandle = OldQtr;
        }

        /// <summary>
        /// The balance is the total borrow minus the total credit over all 'Bayi' rows of that
        /// dealer, and ISNULL makes a dealer with no rows come out as 0. For example, a borrow of
        /// 1500 and a credit of 1200 give 300.
        /// </summary>
        private void bakiye_yenile(long bayiNo, bool kocheck)
        {
            var bakiye = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ((SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + bayiNo.ToString() + ")) - (SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + bayiNo.ToString() + ")))", null, false));

            if (kocheck)
            {
                // The dealer is first removed from both lists, so after the checks the lists
                // reflect only the new balance. A dealer who has recovered therefore drops out.
                if (kritikler.Contains(bayiNo)) kritikler.Remove(bayiNo);
                if (optimaller.Contains(bayiNo)) optimaller.Remove(bayiNo);

                foreach (var us in bayiSiralari)
                {
                    if (us.id == bayiNo)
                    {
                        // A threshold of 0 turns that check off. With kritik set to 500 and a
                        // balance of 300, the critical alert is shown and the dealer is added to
                        // kritikler.
                        if (us.kritik > 0)
                            if (bakiye < us.kritik)
                            {
                                MesajKutusu.Goster("YAPILAN İŞLEM SONUCU BAYİ BAKİYESİ KRİTİK SEVİYENİN ALTINA İNDİ!");
                                if (!kritikler.Contains(bayiNo)) kritikler.Add(bayiNo);
                            }

                        // With optimal set to 2000 and a balance of 2500, the optimal alert is
                        // shown and the dealer is added to optimaller. A balance equal to a
                        // threshold triggers neither alert.
                        if (us.optimal > 0)
                            if (bakiye > us.optimal)
                            {
                                MesajKutusu.Goster("YAPILAN İŞLEM SONUCU BAYİ BAKİYESİ OPTİMAL SEVİYENİN ÜSTÜNE ÇIKTI!");
                                if (!optimaller.Contains(bayiNo)) optimaller.Add(bayiNo);
                            }
                    }
                }
            }

            // Dealer numbers are compared as strings. A row whose frBayiNo is DBNull gives an
            // empty string, so it never matches and keeps its Bakiye value.
            foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
            {
                if (bayiNo.ToString() == row["frBayiNo"].ToString())
                {
                    row["Bakiye"] = bakiye;
                }
            }
        }
    }
}
