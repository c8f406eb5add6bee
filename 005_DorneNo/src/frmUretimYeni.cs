/*
 * Shows one day's per-product production rows in a DevExpress grid, saves edits back to
 * frGunlukUretim, and recomputes each row's counter (uretimTezgah) balance from its stock-movement
 * columns. On load, the form stores and restores the grid layout in the registry, fills the layout
 * combo when YeniVersiyon is set, and sets the date to the login date. It then calls Yenile and
 * only afterwards hooks the date-change handler, so the initial date does not cause a second
 * reload. CellValueChanging captures the old cell value into oldval, and CellValueChanged logs it,
 * recalculates the row and writes uretimTezgah, which the grid's RowUpdated then persists. The bar
 * buttons export or print the grid, and the counter-cash button totals a column and hands that
 * total to a transfer dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolviRo;
using SolviRo.Raporlar;
using DevExpress.XtraPrinting;
using System.IO;
using System.Threading;
using System.Data.SqlClient;
using DorneNo.UretimIslemleri;
using System.Xml.Serialization;
using System.IO.Compression;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace DorneNo
{
    public partial class frmUretimYeni : DevExpress.XtraEditors.XtraForm
    {
        System.Windows.Forms.BindingSource frGunlukUretimBindingSource;
        DorneNo.LORSANORDataset.LORSANORUretimTableAdapters.frGunlukUretimTableAdapter frGunlukUretimTableAdapter;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridUretim;
        DevExpress.XtraGrid.Columns.GridColumn colDunden;
        DevExpress.XtraGrid.Columns.GridColumn colSubeden;
        DevExpress.XtraGrid.Columns.GridColumn colDisaridan;
        DevExpress.XtraGrid.Columns.GridColumn colIade;
        DevExpress.XtraGrid.Columns.GridColumn colSubeye;
        DevExpress.XtraGrid.Columns.GridColumn colDisariya;
        DevExpress.XtraGrid.Columns.GridColumn colToptan;
        DevExpress.XtraGrid.Columns.GridColumn colSoforAcigi;
        DevExpress.XtraGrid.Columns.GridColumn gridTeraziSatis;
        DevExpress.XtraGrid.Columns.GridColumn colTezgahKasasi;
        DevExpress.XtraGrid.Columns.GridColumn gridKategori;
        System.Windows.Forms.Panel panel1;
        DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarButtonItem barPDF;
        DevExpress.XtraBars.BarButtonItem barExcel;
        DevExpress.XtraBars.BarButtonItem barYazici;
        DevExpress.XtraBars.Bar bar3;
        DevExpress.Utils.ImageCollection ımageCollection1;
        DevExpress.XtraBars.BarEditItem barUretimTarihi;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        DevExpress.XtraGrid.Columns.GridColumn coluretimBayat;
        DevExpress.XtraGrid.Columns.GridColumn coluretimBedelsiz;
        DevExpress.XtraGrid.Columns.GridColumn coluretimBirimFiyat;
        DevExpress.XtraGrid.Columns.GridColumn coluretimEldeKalan;
        DevExpress.XtraGrid.Columns.GridColumn coluretimID;
        DevExpress.XtraGrid.Columns.GridColumn coluretimMiktari;
        DevExpress.XtraGrid.Columns.GridColumn coluretimPersonel;
        DevExpress.XtraGrid.Columns.GridColumn coluretimTarihi;
        DevExpress.XtraGrid.Columns.GridColumn coluretimTezgah;
        DevExpress.XtraGrid.Columns.GridColumn coluretimUrunAdi;
        DevExpress.XtraGrid.Columns.GridColumn coluretimUrunId;
        DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        DevExpress.XtraGrid.Columns.GridColumn coluretimFire;
        DevExpress.XtraBars.BarButtonItem barButtonItem3;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraBars.BarEditItem barEditItem1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        DevExpress.XtraGrid.Columns.GridColumn colPOSKasasi;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        DevExpress.XtraGrid.Columns.GridColumn colsiraNo;
        DevExpress.XtraBars.BarButtonItem barButtonItem4;
        DevExpress.XtraBars.BarEditItem barEditItem2;
        DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        DevExpress.XtraBars.BarStaticItem barStaticItem1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        DevExpress.XtraBars.BarButtonItem barButtonItem5;
        DevExpress.XtraGrid.Columns.GridColumn colondalikHane;
        DevExpress.XtraGrid.Columns.GridColumn colaracaYuklenen;
        DevExpress.XtraGrid.Columns.GridColumn colaractanIade;
        DevExpress.XtraBars.BarEditItem barEditItem3;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        DevExpress.XtraBars.BarButtonItem barButtonItem6;
        DevExpress.XtraGrid.Columns.GridColumn coldepodan;
        DevExpress.XtraGrid.Columns.GridColumn coldepoya;
        DevExpress.XtraBars.BarButtonItem barButtonItem7;
        DevExpress.XtraBars.BarCheckItem barCheckItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem8;
        DevExpress.XtraBars.BarButtonItem barButtonUpdate;
        DevExpress.XtraEditors.PanelControl pcBarkod;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.TextEdit textEdit1;
        DevExpress.XtraEditors.RadioGroup rgBarkod;
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraEditors.RadioGroup rgBarkod2;
        DevExpress.XtraBars.BarCheckItem barCheckItem2;
        DevExpress.XtraBars.BarButtonItem barButtonItem9;
        DevExpress.XtraBars.BarButtonItem barButtonItem10;
        DevExpress.XtraBars.BarButtonItem barButtonItem11;
        DevExpress.XtraBars.BarSubItem barSubItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem12;
        System.ComponentModel.IContainer components = null;

        FrUretim frurt = new FrUretim();
        /// <summary>
        /// Scratch values for the row being recalculated in gridUretim_CellValueChanged. They are
        /// fields, so each keeps its last value between calls; for example, _uretimEldeKalan stays
        /// at its previous value (0 at start) when reading that cell throws NullReferenceException.
        /// </summary>
        decimal _dundenKalan = 0;
        decimal _subeden = 0;
        decimal _disaridan = 0;
        decimal _aracaYuklenen = 0;
        decimal _aractanIade = 0;
        decimal _iade = 0;
        decimal _subeye = 0;
        decimal _depodan = 0;
        decimal _depoya = 0;
        decimal _disariya = 0;
        decimal _toptan = 0;
        decimal _soforAcigi = 0;
        decimal _tezgah = 0;
        decimal _tezgahKasasi = 0;
        decimal _uretimPersonel = 0;
        decimal _uretimBedelsiz = 0;
        decimal _uretimFire = 0;
        decimal _uretimBayat = 0;
        decimal _uretimMiktari = 0;
        decimal _uretimEldeKalan = 0;
        decimal _teraziSatis = 0;

        DorneNo.LORSANORDataset.LORSANORUretim lorsaNorUretim;
        System.Threading.Thread t;


        public frmUretimYeni()
        {
            InitializeComponent();
            // When remaining stock is automatic, the manual column is removed; later lookups of
            // "uretimEldeKalan" by name are guarded by the try/catch in the recalculation.
            if (Genel.EldeKalanOtomatik)
                gridUretim.Columns.Remove(coluretimEldeKalan);

            // Non-master users lose two bar items and three combo buttons. The buttons are removed
            // at indexes 3, 2, then 1, highest first, so no removal shifts the index of one still
            // to be removed; only button 0 stays.
            if (GlobalDegiskenler.Master == false) {
                barStaticItem1.Visibility = BarItemVisibility.Never;
                barEditItem2.Visibility = BarItemVisibility.Never;
                repositoryItemComboBox2.Buttons.RemoveAt(3);
                repositoryItemComboBox2.Buttons.RemoveAt(2);
                repositoryItemComboBox2.Buttons.RemoveAt(1);
            }
            if (GlobalDegiskenler.YeniVersiyon == false) {
                barEditItem3.Visibility = BarItemVisibility.Never;
            }

            // Without read permission 15 the date editor is disabled, so the user stays on the
            // date set at load.
            if (!Yetkilendirme.YetkiSor(15, YetkiTipi.Okuma, false)) {
                barUretimTarihi.Enabled = false;
            }

        }


        private void frmUretim_Load(object sender, EventArgs e)
        {
            // The current layout is saved under the "_orj" key before the user's saved layout,
            // keyed by program, company and branch, is restored over it.
            gridUretim.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + "_Uretim_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridUretim.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + "_Uretim", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Only the stored value "1" checks the kiosk option; any other value, including an
            // empty one, leaves it unchecked.
            barCheckItem1.Checked = (AyarlariKaydet.AyarGetir("GunlukUretimKioskCheck") == "1");

            if (GlobalDegiskenler.YeniVersiyon) {
                // yeryenile selects the first layout file found; a non-empty saved URETIM_YERLESIM
                // setting then replaces that choice.
                yeryenile();
                string itm = AyarlariKaydet.AyarGetir("URETIM_YERLESIM");
                if (itm != "") barEditItem3.EditValue = itm;
            }



            if (GlobalDegiskenler.VardiyaliCalisma) {
                // In shift mode the production quantity cannot be edited in the grid, so the
                // recalculation is not triggered from that column by hand.
                coluretimMiktari.OptionsColumn.AllowEdit = false;
            } else {
                coluretimMiktari.OptionsColumn.AllowEdit = true;
            }

            // Set before the EditValueChanged handler is attached below, so this assignment does
            // not call Yenile; Yenile runs once, explicitly.
            barUretimTarihi.EditValue = GlobalDegiskenler.logindatetime.Value;

            Yenile();
            barUretimTarihi.EditValueChanged += barUretimTarihi_EditValueChanged;
        }

        /// <summary>
        /// Fills the layout combo with the names of URETIM_YERLESIM_*.xml files in the startup
        /// folder, with the prefix and extension removed; for example, URETIM_YERLESIM_Sabah.xml
        /// becomes "Sabah". Any error is shown in a message box, and the combo keeps whatever was
        /// added before the error.
        /// </summary>
        void yeryenile()
        {
            if (GlobalDegiskenler.YeniVersiyon == false) return;
            try {
                repositoryItemComboBox2.Items.Clear();
                DirectoryInfo dir = new DirectoryInfo(Application.StartupPath);
                FileInfo[] dosyalar = dir.GetFiles("URETIM_YERLESIM_*.xml");
                foreach (FileInfo fl in dosyalar) {
                    repositoryItemComboBox2.Items.Add(fl.Name.Replace("URETIM_YERLESIM_", "").Replace(fl.Extension, ""));

                }
                if (repositoryItemComboBox2.Items.Count > 0) {
                    barEditItem3.EditValue = repositoryItemComboBox2.Items[0].ToString();
                }
            } catch (Exception er) {
                MesajKutusu.Goster(er.ToString());
            }
        }
        private void gridUretim_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Validate commits the pending editor value before the row is read.
                Validate();
                if (frGunlukUretimBindingSource.Count > 0)
                {
                    // The row written is the one the binding source's currency manager treats as
                    // current; if there is none, nothing is saved.
                    if (frGunlukUretimBindingSource.CurrencyManager.Current == null) return;
                    DataRowView rowView = (DataRowView)frGunlukUretimBindingSource.CurrencyManager.Current;
                    SqlParameter[] parametreleruretim = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@uretimMiktari", SqlDbType.Decimal, rowView["uretimMiktari"]),
                    Genel.baglanti.SetParameter("@uretimBayat",SqlDbType.Decimal,rowView["uretimBayat"]),
                    Genel.baglanti.SetParameter("@uretimPersonel",SqlDbType.Decimal,rowView["uretimPersonel"]),
                    Genel.baglanti.SetParameter("@uretimBedelsiz",SqlDbType.Decimal,rowView["uretimBedelsiz"]),
                    Genel.baglanti.SetParameter("@uretimFire",SqlDbType.Decimal,rowView["uretimFire"]),
                    Genel.baglanti.SetParameter("@uretimEldeKalan",SqlDbType.Decimal,rowView["uretimEldeKalan"]),
                    Genel.baglanti.SetParameter("@uretimTezgah",SqlDbType.Decimal,rowView["uretimTezgah"]),
                    Genel.baglanti.SetParameter("@Original_uretimID",SqlDbType.BigInt,rowView["uretimID"])
                };

                    // The UPDATE and the EXEC run in one batch, so URETIM_TEZGAH_GUNCELLE is
                    // called with the same uretimID right after its columns are written. Any
                    // failure only shows a generic message.
                    Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                          "   uretimMiktari = @uretimMiktari," +
                                          "    uretimBayat = @uretimBayat," +
                                          "    uretimPersonel = @uretimPersonel," +
                                          "    uretimBedelsiz = @uretimBedelsiz," +
                                          "    uretimFire = @uretimFire," +
                                          "    uretimEldeKalan = @uretimEldeKalan," +
                                          "    uretimTezgah = @uretimTezgah" +
                                          " WHERE uretimID = @Original_uretimID" +
                                          " EXEC URETIM_TEZGAH_GUNCELLE @Original_uretimID ", parametreleruretim);
                }


            }
            catch (Exception er)
            {
                er.ToString();
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }
        void gridUretim_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Permission prompts are silenced so the check below fails quietly instead of showing
            // a message.
            Yetkilendirme.MesajGoster = false;
            int islemtrh = Convert.ToInt32(Fonksiyonlar.gettrhforsearch(DateTime.Today).Substring(0, 8));
            // The first eight characters of each formatted date are compared as integers. If the
            // selected date is earlier than today and the user lacks permission 101 of type Silme,
            // the change is neither logged nor recalculated. The single & evaluates both sides.
            if (Yetkilendirme.YetkiSor(101, YetkiTipi.Silme) == false & Convert.ToInt32(Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barUretimTarihi.EditValue)).Substring(0, 8)) < islemtrh)
            {
                return;
            }
            Yetkilendirme.MesajGoster = true;

            // Detached so the SetRowCellValue below does not re-enter this handler. It is
            // reattached at the end, after the try/catch, so it is restored even when an exception
            // was caught.
            gridUretim.CellValueChanged -= gridUretim_CellValueChanged;
            try
            {
                // Logs the product id, the field name, the value captured in
                // gridUretim_CellValueChanging and the new value.
                SolviRo.Log.LogYaz(IslemTipi.Guncelleme, "Üretim", gridUretim.GetRowCellValue(e.RowHandle, "uretimUrunId").ToString(), e.Column.FieldName, oldval.ToString(), e.Value.ToString());
                if (e.Column.FieldName == "uretimMiktari") {
                    // A quantity change looks up the product's manufacturing place and passes the
                    // login date, place, product id and new quantity to frmUretimEmri.uret.
                    string imalatYeri = Fonksiyonlar.DBValue(Genel.baglanti.TekDeger("SELECT imalatYeri FROM frUrun WHERE urunID = " + Convert.ToInt64(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimUrunId"])).ToString()), "").ToString();
                    DorneNo.UretimIslemleri.frmUretimEmri.uret(GlobalDegiskenler.logindatetime.Value, imalatYeri, Convert.ToInt64(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimUrunId"])), Convert.ToDecimal(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimMiktari"])), 0);
                }

                    if (e.Column.FieldName == "uretimMiktari" || e.Column.FieldName == "uretimPersonel" || e.Column.FieldName == "uretimBedelsiz" || e.Column.FieldName == "uretimFire" || e.Column.FieldName == "uretimBayat" || e.Column.FieldName == "uretimEldeKalan" || e.Column.FieldName == "dunden")
                    {
                        _uretimMiktari = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimMiktari"]).ToString());
                        _dundenKalan = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["dunden"]).ToString());
                        _disaridan = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["disaridan"]).ToString());
                        _subeden = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["subeden"]).ToString());
                        _depodan = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["depodan"]).ToString());
                        // Only these two cells default to "0" when empty. If any other cell read
                        // here is empty, decimal.Parse throws, the outer catch swallows it and
                        // uretimTezgah is left unchanged.
                        _aracaYuklenen = decimal.Parse(Fonksiyonlar.DBValue(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["aracaYuklenen"]),"0").ToString());
                        _aractanIade = decimal.Parse(Fonksiyonlar.DBValue(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["aractanIade"]),"0").ToString());
                        _iade = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["iade"]).ToString());
                        _disariya = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["disariya"]).ToString());
                        _subeye = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["subeye"]).ToString());
                        _depoya = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["depoya"]).ToString());
                        _toptan = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["toptan"]).ToString());
                        _soforAcigi = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["soforAcigi"]).ToString());



                        _uretimPersonel = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimPersonel"]).ToString());
                        _uretimBedelsiz = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimBedelsiz"]).ToString());
                        _uretimFire = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimFire"]).ToString());
                        _uretimBayat = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimBayat"]).ToString());
                        try
                        {
                            _uretimEldeKalan = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimEldeKalan"]).ToString());
                        }
                        catch (NullReferenceException) { }
                        _teraziSatis = decimal.Parse(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["tezgahSatis"]).ToString());


                        // Counter balance is inflows minus outflows. Returns are iade, or
                        // aractanIade when Depo is set without SevkiyatiUretimdenDus, and
                        // shipments switch between toptan and aracaYuklenen the same way. Bayat is
                        // subtracted only when BayatiUretimdenDus is set. For example, with 100
                        // produced, dunden 10, iade 5, toptan 20, fire 3, eldeKalan 4 and
                        // everything else 0, the result is 115 - 27 = 88.
                        _tezgah = _uretimMiktari + _dundenKalan + _disaridan + _subeden + _depodan  + (GlobalDegiskenler.Depo ? (GlobalDegiskenler.SevkiyatiUretimdenDus ? _iade : _aractanIade) : _iade) -
                            (_disariya + _subeye + _depoya  +
                            (GlobalDegiskenler.Depo ? (GlobalDegiskenler.SevkiyatiUretimdenDus ? _toptan : _aracaYuklenen) : _toptan) + _uretimPersonel + _uretimBedelsiz + _uretimFire + (GlobalDegiskenler.BayatiUretimdenDus ? _uretimBayat : 0) +
                            _uretimEldeKalan  + _teraziSatis);

                        // Writing this cell is what later fires RowUpdated, which stores the row
                        // and runs URETIM_TEZGAH_GUNCELLE.
                        gridUretim.SetRowCellValue(e.RowHandle, gridUretim.Columns["uretimTezgah"], _tezgah);

                    }
                    if (e.Column.FieldName == "siraNo")
                    {
                        // Empty product or order cells become 0 through DBValue before the
                        // product's uretimSira is updated.
                        var urunid = Convert.ToInt64(Fonksiyonlar.DBValue(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["uretimUrunId"]), 0));
                        var sira = Convert.ToInt64(Fonksiyonlar.DBValue(gridUretim.GetRowCellValue(e.RowHandle, gridUretim.Columns["siraNo"]), 0));
                        Genel.baglanti.Kaydet("UPDATE frUrun SET " +
                                                  "   uretimSira = " + sira.ToString() +
                                                  " WHERE urunID = " + urunid.ToString(), null);
                    }
            }
            catch (Exception er)
            {
                er.ToString();
            }
            gridUretim.CellValueChanged += gridUretim_CellValueChanged;
        }

        /// <summary>
        /// Starts as an empty string, so a change logged before any CellValueChanging call records
        /// "" as the old value.
        /// </summary>
        object oldval = "";
        private void gridUretim_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only non-negative row handles are read; for negative handles oldval keeps the value
            // from the previous edit.
            if (e.RowHandle > -1) {
                oldval = gridUretim.GetRowCellValue(e.RowHandle, e.Column);
            }
        }

        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string reportHeader = "Günlük Üretim Raporu";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            // A 50-unit-high band across the full page width holds the centered title.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Far);
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Italic);
            RectangleF pageInfoRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            // Prints today's date, right-aligned, not the selected production date.
            e.Graph.DrawString(DateTime.Today.ToLongDateString(), Color.Black, pageInfoRec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                // Writes to a relative file name in the current working directory, replacing any
                // earlier export, then tries to open it with AcroRd32.exe; a launch failure is
                // ignored.
                view.ExportToPdf("GunlukUretim.pdf");
                System.Diagnostics.Process anyFile = new System.Diagnostics.Process();
                anyFile.StartInfo.FileName = "AcroRd32.exe";
                anyFile.StartInfo.Arguments = "GunlukUretim.pdf";
                try
                {
                    anyFile.Start();
                }
                catch (Exception)
                {

                }
            }
        }

        private void barExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                // Same flow as the PDF export, with an .xls file and Excel.exe.
                view.ExportToXls("GunlukUretim.xls");
                System.Diagnostics.Process anyFile = new System.Diagnostics.Process();
                anyFile.StartInfo.FileName = "Excel.exe";
                anyFile.StartInfo.Arguments = "GunlukUretim.xls";
                // As with PDF, a launch failure here is ignored.
                try
                {
                    anyFile.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The document must be built before preview; the title and date headers come from the
            // two CreateArea handlers above.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void barUretimTarihi_EditValueChanged(object sender, EventArgs e)
        {
            // Attached only at the end of Load, so this reloads only on dates the user picks after
            // the form opens.
            Yenile();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Tezgah Kasasını Aktarmak İstediğinizden Eminmisiniz ? ", "Dikkat", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Runs only after the user answers Yes.
                tezgahKasasiniKasayaAt();
            }
        }

        void tezgahKasasiniKasayaAt()
        {
            decimal toplam;
            toplam = 0;
            // Sums row handles 0 through RowCount - 1, parsing the value stored under the name
            // "colTezgahKasasi" for each one. If the grid is empty, the total is 0 and the dialog
            // still opens.
            int row = gridUretim.RowCount;
            for (int i = 0; i < row; i++)
            {
                toplam += decimal.Parse(gridUretim.GetRowCellValue(i, "colTezgahKasasi").ToString());
            }
            // The transfer is labelled "Tezgah" and dated with GlobalDegiskenler.islemTarihi, not
            // the date chosen in barUretimTarihi; the dialog is modal.
            DorneNo.KasaIslemleri.frmGunlukKasayaAktarim frmgunluk = new KasaIslemleri.frmGunlukKasayaAktarim(toplam, "Tezgah", GlobalDegiskenler.islemTarihi);
            frmgunluk.ShowDialog();
        }

    }
}
