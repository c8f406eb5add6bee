/*
 * Shows, prints and mails a dated list of money and goods movements for one frBayiFirinFabrika
 * record and for the records whose anaBayiID points at it, with a running balance. raporla is the
 * entry point. It checks that a bayi and both dates are set, works out the opening balance through
 * clsBakiyeIslemleriZT, seeds _sonBakiye and calls gridDoldur. gridDoldur rebuilds tmpTable and
 * has each reader append rows. It then copies them into dtCariEkstresi in date order, and
 * bakiyeHesapla carries the balance forward. The batch-print handlers call raporla in a loop, so
 * they overwrite _BayiKodu, _BayiAdi and the shown grid.
 */
namespace DorneNo.Tanimlamalar
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using SolviRo;
    using DorneNo.FKMDataset;
    using DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters;
    using DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters;
    using DorneNo.FKMRaporlar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DorneNo.Class;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using SysaVo;

    /// <summary>
    /// Form that holds the state for one bayi at a time. Every path that reports a bayi goes
    /// through raporla, which keeps the grid, the bottom-bar totals and the per-row acilis/kapanis
    /// values in step with each other.
    /// </summary>
    public class frmBayiEkstre : XtraForm
    {
        /// <summary>
        /// ID of the bayi being reported; 0 means none, and raporla, mutabakat and the mail export
        /// then return without doing anything. It is public and is also reassigned by the lookup
        /// handler and by the three batch-print loops.
        /// </summary>
        public long _BayiKodu;
        /// <summary>
        /// Name copied into every row's bayiAdi and into the printed title; it is always replaced
        /// together with _BayiKodu.
        /// </summary>
        public string _BayiAdi;
        /// <summary>
        /// Passed as a number to FillByBayiCinsi to choose which records the lookup lists. It is
        /// also the prefix of the layout XML file names and of the saved layout-name setting key.
        /// </summary>
        private int _bayiTip;
        private string _kartTipi;

        #region Form Design

        /// <summary>
        /// Grid bound to dtCariEkstresiBindingSource. gridDoldur refills that typed table in place,
        /// so the grid follows each rebuild.
        /// </summary>
        private GridControl gridControl1;
        private GridColumn colbayiKodu;
        private GridColumn colbayiAdi;
        private GridColumn coltarih;
        private GridColumn colaciklama;
        private GridColumn colfiyati;
        private GridColumn colverilenMiktar;
        private GridColumn coltutar;
        private GridColumn coltahsilat;
        private GridColumn colaltBayiKodu;
        private GridColumn colaltBayiAdi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem barBayiKodu;
        private RepositoryItemLookUpEdit lookUpBayiKodu;
        private BindingSource frBayiFirinFabrikaBindingSource;
        private FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private BarButtonItem barYazici;
        private FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem1;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink prnComponent;
        private BarAndDockingController barAndDockingController1;
        private BarEditItem barBaslangic;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem barBitis;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BindingSource dtCariEkstresiBindingSource;
        private FKMBayiHareketler fKMBayiHareketler;
        private GridColumn colalinanMiktar;
        private Bar bar2;
        private BarEditItem barAcilisBak;
        private RepositoryItemTextEdit txtAcilisBakiye;
        private BarEditItem barKapanisBak;
        private RepositoryItemTextEdit txtkapanisBakiye;
        private GridColumn colsonBakiye;
        private BarEditItem barAcilisTarihi;
        private RepositoryItemDateEdit rpsAcilisTarihi;
        private GridColumn coldagitimBirimi;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private GridColumn colaciklama2;
        private ToolStripMenuItem sütunlarıAyarlaToolStripMenuItem;
        private BarEditItem barEditItem1;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private BindingSource frDagitimBirimleriBindingSource;
        private FKMDagitimBirimleriDS fKMDagitimBirimleriDS;
        private frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private BarEditItem barEditItem2;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem barEditItem3;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private BindingSource frEkBilgiBindingSource;
        private FKMDataset.FKMDagitimBirimleriDSTableAdapters.frEkBilgiTableAdapter frEkBilgiTableAdapter;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarEditItem barTahsilat;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem barVerilen;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private ToolStripMenuItem sütunEkleToolStripMenuItem;
        private GridColumn colDovizTipi;
        private GridColumn colDovizKuru;
        private GridColumn colDovizFiyati;
        private GridColumn colDovizTutari;
        private GridColumn colFaturaNo;
        /// <summary>
        /// Public view. Its layout is saved to and restored from the registry in Load, FormClosed
        /// and the reset handler, and to and from XML files by the layout combo.
        /// </summary>
        public GridView gridCariEkstre;
        /// <summary>
        /// Public; the batch-print handlers call ActiveEditItemLink.PostEditor on it before reading
        /// checked combo values.
        /// </summary>
        public BarManager barManager1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Riv Degerleri
        /// <summary>
        /// Staging table with untyped, text-only columns that every reader appends to. The readers
        /// call tmpTable.NewRow, so they depend on gridDoldur having created the table first in the
        /// same run.
        /// </summary>
        DataTable tmpTable = null;
        /// <summary>
        /// Sum of the tahsilat values the readers add in the current run. raporla zeroes it first
        /// and shows it rounded to 2 places in barTahsilat.
        /// </summary>
        decimal tahsilat = decimal.Zero;
        /// <summary>
        /// Only the second pass of sevkiyatIadeCek adds to it, using the bayi's own return amounts;
        /// raporla shows it in barVerilen.
        /// </summary>
        decimal verilen = decimal.Zero;
        /// <summary>
        /// Running balance. raporla seeds it with the opening balance, and bakiyeHesapla adds each
        /// row's tutar and subtracts its tahsilat. Its final value becomes the figure in
        /// barKapanisBak.
        /// </summary>
        decimal _sonBakiye = decimal.Zero;
        /// <summary>
        /// Counter for currency rows. SevkiyatlariOku stores 1000000 + dindex as such a row's
        /// urunKodu, so the first one gets 1000000 and points at rds[0].
        /// </summary>
        int dindex = 0;
        /// <summary>
        /// Currency details in the order the rows were read. gridCariEkstre_CustomUnboundColumnData
        /// indexes it with urunKodu - 1000000, and gridDoldur clears it together with dindex so the
        /// two stay aligned.
        /// </summary>
        List<rDoviz> rds = new List<rDoviz>();
        #endregion

        /// <summary>
        /// Stores the caller's selection, builds the controls, applies translation and the
        /// Ozellik23 column rule, then attempts a first report.
        /// </summary>
        public frmBayiEkstre(int bayiTip, long bayiID, string bayiAdi, string kartTipi)
        {
            _bayiTip = bayiTip;
            _BayiKodu = bayiID;
            _BayiAdi = bayiAdi;
            this._kartTipi = kartTipi;

            this.InitializeComponent();

            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmBayiEkstre", this);

            // Without Ozellik23 the four Döviz columns are hidden and AllowShowHide is turned off,
            // so the user cannot bring them back through column customization either.
            if (!Sifre.FirmaBilgileri.Ozellik23)
            {
                colDovizFiyati.Visible = false;
                colDovizKuru.Visible = false;
                colDovizTipi.Visible = false;
                colDovizTutari.Visible = false;

                colDovizFiyati.OptionsColumn.AllowShowHide = false;
                colDovizKuru.OptionsColumn.AllowShowHide = false;
                colDovizTipi.OptionsColumn.AllowShowHide = false;
                colDovizTutari.OptionsColumn.AllowShowHide = false;
            }

            // InitializeComponent gives the date editors no value, so raporla resets the totals
            // here and returns at its date checks. The grid fills once the user picks both dates.
            if (_BayiKodu != 0)
            {
                raporla();
            }
        }

        #region Form Metodları

        /// <summary>
        /// Runs after construction. It translates the form and saves the designer layout as the
        /// _orj registry entry before restoring the user's layout over it. It then fills the three
        /// lookup sources and reselects the saved XML layout name, and only at the end attaches the
        /// date and lookup change handlers.
        /// </summary>
        private void frmCariExtre_Load(object sender, EventArgs e)
        {
            //***Dil ***//
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridCariEkstre, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang); ;

            // Saving first captures the layout exactly as built by the designer. yerleşimiSıfırla
            // restores that entry later, and it is rewritten on every load before the user layout
            // is applied.
            gridCariEkstre.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstre_orj");
            gridCariEkstre.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstre");

            // Fills the dağıtım birimi list shown in barEditItem1 and the Kategori values shown in
            // barEditItem3; the two batch-print buttons read from these lists.
            frDagitimBirimleriTableAdapter.Fill(fKMDagitimBirimleriDS.frDagitimBirimleri, Genel.SubeKodu);
            frEkBilgiTableAdapter.Fill(fKMDagitimBirimleriDS.frEkBilgi, "Kategori");

            // The lookup lists only records whose bayi cinsi is _bayiTip within the current branch
            // code.
            frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, Convert.ToInt64(_bayiTip), Genel.SubeKodu);

            // Lists the layout XML files, then applies the name saved under the
            // {_bayiTip}_EKSTRE_YERLESIM setting. Setting barEditItem2.EditValue raises
            // barEditItem2_EditValueChanged, which loads that file.
            if (GlobalDegiskenler.YeniVersiyon)
            {
                yeryenile();

                string cMod = AyarlariKaydet.AyarGetir(_bayiTip.ToString() + "_EKSTRE_YERLESIM");

                if (cMod != "") barEditItem2.EditValue = cMod;
            }

            // These handlers are attached only after the fills, so filling the data sources does
            // not start a report. Both date editors share one handler, which reruns raporla.
            barBaslangic.EditValueChanged += barBaslangic_EditValueChanged;
            barBitis.EditValueChanged += barBaslangic_EditValueChanged;
            lookUpBayiKodu.EditValueChanged += lookUpBayiKodu_EditValueChanged;

            // Sets the header of the lookup's firinBayi column to Adı on every load;
            // barBayiKodu_ItemClick sets the same caption.
            lookUpBayiKodu.Columns["firinBayi"].Caption = "Adı";
        }

        /// <summary>
        /// Refills the layout combo from files named {_bayiTip}_EKSTRE_YERLESIM_{name}.xml in the
        /// program folder and shows only the name part; for _bayiTip 3, 3_EKSTRE_YERLESIM_Kisa.xml
        /// appears as Kisa. When any files exist, it selects the first one, which loads that
        /// layout. Any exception is swallowed and leaves the list as far as it got.
        /// </summary>
        void yeryenile()
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;

            try
            {
                repositoryItemComboBox1.Items.Clear();
                
                DirectoryInfo dInfo = new DirectoryInfo(Application.StartupPath);
                FileInfo[] Files = dInfo.GetFiles(_bayiTip.ToString() +  "_EKSTRE_YERLESIM_*.xml");

                foreach (FileInfo file in Files)
                    repositoryItemComboBox1.Items.Add(file.Name.Replace(_bayiTip.ToString() + "_EKSTRE_YERLESIM_", "").Replace(file.Extension, ""));

                if (repositoryItemComboBox1.Items.Count > 0)
                    barEditItem2.EditValue = repositoryItemComboBox1.Items[0].ToString();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Saves the current grid layout to the registry entry that the next load restores. It also
        /// records the selected layout name under the per-_bayiTip setting. Errors are ignored, so
        /// closing is not interrupted.
        /// </summary>
        private void frmBayiEkstre_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                gridCariEkstre.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstre");

                if (barEditItem2.EditValue != null)
                    AyarlariKaydet.AyarYaz(_bayiTip.ToString() + "_EKSTRE_YERLESIM", barEditItem2.EditValue.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds return lines from frSevkiyat in two passes: first the alt bayis (records whose
        /// anaBayiID is this bayi, excluding the bayi itself), then the bayi itself. Each row puts
        /// the combined fresh and bayat return quantity in alinanMiktar and the combined return
        /// amount in tahsilat, with tutar and verilenMiktar 0.
        /// </summary>
        private void sevkiyatIadeCek()
        {
            #region Diğer bayilere yapılan iadelerin escilemsesi
            //SQL işlemleri 
            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            };
            DataTable dt = new DataTable();
            string sqlCumle = "";
            StringBuilder QueryKontrol = new StringBuilder();
            QueryKontrol.Append("  select frBayiNo,frBayiAdi, DagitimBirimiAdi, dbo.TARIHDONUSTUR(servisTarihi) as tarih,urunNO,urunAdi,ondalikFiyati,");
            QueryKontrol.Append("(iadeMiktari + bayatIadeMiktari) AS iadeMiktari,(toplamIadeTutari + toplamBayatIadeTutari) AS toplamIadeTutari, ");
            QueryKontrol.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo,CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END AS FaturaNo,ISNULL(aciklama, '') AS aciklama ");
            // The IN subquery picks alt bayis by anaBayiID. The <> test keeps a bayi that is its
            // own ana bayi out of this pass, because the second query covers it.
            QueryKontrol.Append(" from frSevkiyat where frBayino <> " + _BayiKodu.ToString() + " AND frBayino IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and (iadeMiktari<>0 OR bayatIadeMiktari<>0) ");
            // Both the date parameters and servisTarihi pass through dbo.KISATARIH, so the range
            // is compared on what that function returns for each side.
            QueryKontrol.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // Appending /İADE to the product name marks the line as a return in the aciklama
                // column.
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + "/İADE";
                nRow["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                nRow["urunKodu"] = dt.Rows[i]["urunNO"].ToString();
                // aciklama2 joins the irsaliye number (seri-sıra, or empty when sıra is empty)
                // with the row's note, separated by a dash.
                nRow["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString() + "-" + dt.Rows[i]["aciklama"].ToString(); ;
                nRow["FaturaNo"] = dt.Rows[i]["FaturaNo"].ToString();
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                nRow["alinanMiktar"] = decimal.Parse(dt.Rows[i]["iadeMiktari"].ToString());
                // The return amount goes into tahsilat, the column bakiyeHesapla subtracts, so a
                // return of 40 lowers the running balance by 40.
                nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["ToplamIadeTutari"].ToString());
                nRow["tutar"] = 0;
                nRow["verilenMiktar"] = 0;


                tmpTable.Rows.Add(nRow);
            }
            dt = null;

            //SQL işlemleri 
            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            };
            sqlCumle = "";

            QueryKontrol = new StringBuilder();
            QueryKontrol.Append("  select frBayiNo,frBayiAdi, DagitimBirimiAdi, dbo.TARIHDONUSTUR(servisTarihi) as tarih,urunNO,urunAdi,ondalikFiyati,");
            QueryKontrol.Append("(ISNULL(iadeMiktari, 0) + ISNULL(bayatIadeMiktari, 0)) AS iadeMiktari,(ISNULL(toplamIadeTutari, 0) + ISNULL(toplamBayatIadeTutari, 0)) AS toplamIadeTutari, ");
            QueryKontrol.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo,CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END AS FaturaNo,ISNULL(aciklama, '') AS aciklama ");
            // Second pass: returns recorded directly against this bayi. In this query ISNULL turns
            // null return quantities and amounts into 0 before they are added.
            QueryKontrol.Append(" from frSevkiyat where frBayino =" + Int64.Parse(_BayiKodu.ToString()) + " and (iadeMiktari<>0 OR bayatIadeMiktari<>0) ");
            QueryKontrol.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, spr, false);

            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + "/İADE";
                nRow["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                nRow["urunKodu"] = dt.Rows[i]["urunNO"].ToString();
                nRow["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString() + "-" + dt.Rows[i]["aciklama"].ToString(); ;
                nRow["FaturaNo"] = dt.Rows[i]["FaturaNo"].ToString();
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                nRow["alinanMiktar"] = decimal.Parse(dt.Rows[i]["iadeMiktari"].ToString());
                nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["ToplamIadeTutari"].ToString());
                nRow["tutar"] = 0;
                nRow["verilenMiktar"] = 0;


                tmpTable.Rows.Add(nRow);
                // Only this pass adds to verilen, so barVerilen shows the bayi's own return
                // amounts and not those of its alt bayis.
                verilen += Convert.ToDecimal(nRow["tahsilat"]);
            }
            #endregion
        }

        /// <summary>
        /// Adds shipment and collection lines from frSevkiyat, alt bayis first and the bayi itself
        /// second. A row is read when satisMiktari or tahsilatTutari is positive. It carries the
        /// sold quantity in verilenMiktar, the shipment total in tutar and any collection in
        /// tahsilat, so one row can move the balance both ways.
        /// </summary>
        private void SevkiyatlariOku()
        {
            #region Diğer bayilere gönderilen sevkiyatların escilemsesi
            //SQL işlemleri 
            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            };
            DataTable dt = new DataTable();
            string sqlCumle = "";
            StringBuilder QueryKontrol = new StringBuilder();
            QueryKontrol.Append("  select frBayiNo,frBayiAdi,DagitimBirimiAdi,dbo.TARIHDONUSTUR(servisTarihi) AS tarih,urunNO,urunAdi,ondalikFiyati,satisMiktari,toplamTutar, tahsilatTutari, ");
            QueryKontrol.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo,CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END AS FaturaNo,ISNULL(aciklama, (CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END)) AS aciklama ");
            // Same alt-bayi selection as the return reader: records whose anaBayiID is this bayi,
            // excluding the bayi itself.
            QueryKontrol.Append(" from frSevkiyat where frBayino <> " + _BayiKodu.ToString() + " AND frBayino IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and (satisMiktari>0 OR tahsilatTutari>0) ");
            QueryKontrol.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // Rows with a positive tahsilatTutari get /TAHSİLAT after the product name, so
                // collections stand out in the aciklama column.
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + (Convert.ToDecimal(dt.Rows[i]["tahsilatTutari"]) > decimal.Zero ? "/TAHSİLAT" : "");

                // aciklama2 is the irsaliye number and the note joined by a slash. The SQL falls
                // back to the fatura number when aciklama is null.
                nRow["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString() + "/" + dt.Rows[i]["aciklama"].ToString();
                nRow["FaturaNo"] = dt.Rows[i]["FaturaNo"].ToString();

                nRow["urunKodu"] = dt.Rows[i]["urunNO"].ToString();

                nRow["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();

                // Each numeric column falls back to 0 when its text is empty, which is how
                // DBNull.ToString() appears. Missing prices, quantities or amounts therefore
                // become 0 instead of reaching decimal.Parse.
                if (dt.Rows[i]["ondalikFiyati"].ToString() != "")
                {
                    nRow["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                }
                else
                {
                    nRow["fiyati"] = 0;
                }
                if (dt.Rows[i]["satisMiktari"].ToString() != "")
                {
                    nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["satisMiktari"].ToString());
                }
                else
                {
                    nRow["verilenMiktar"] = 0;
                }
                nRow["alinanMiktar"] = 0;
                if (dt.Rows[i]["toplamTutar"].ToString() != "")
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                }
                else
                {
                    nRow["tutar"] = 0;
                }
                if (dt.Rows[i]["tahsilatTutari"].ToString() != "")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tahsilatTutari"].ToString());
                }
                else
                {
                    nRow["tahsilat"] = 0;
                }

                // Every collection read here counts toward the tahsilat total shown in
                // barTahsilat.
                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }

            //SQL işlemleri 
            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            };
            dt = new DataTable();
            sqlCumle = "";
            QueryKontrol = new StringBuilder();
            QueryKontrol.Append("  select frBayiNo,frBayiAdi,DagitimBirimiAdi,dbo.TARIHDONUSTUR(servisTarihi) AS tarih,urunNO,urunAdi,ondalikFiyati,satisMiktari,toplamTutar, tahsilatTutari, ");
            // Only the bayi's own query selects the four doviz columns, so alt-bayi rows never get
            // currency details.
            QueryKontrol.Append("  dovizTipi, dovizKuru, dovizFiyati, dovizTutari, ");
            QueryKontrol.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo,CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END AS FaturaNo,ISNULL(aciklama, (CASE WHEN faturaSiraNo = '' THEN '' ELSE faturaSeriNo + '-' + faturaSiraNo END)) AS aciklama ");
            QueryKontrol.Append(" from frSevkiyat where frBayino =" + Int64.Parse(_BayiKodu.ToString()) + " and (satisMiktari>0 OR tahsilatTutari>0) ");
            QueryKontrol.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, spr, false);

            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + (Convert.ToDecimal(dt.Rows[i]["tahsilatTutari"]) > decimal.Zero ? "/TAHSİLAT" : "");

                nRow["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString() + "/" + dt.Rows[i]["aciklama"].ToString();
                nRow["FaturaNo"] = dt.Rows[i]["FaturaNo"].ToString();

                nRow["urunKodu"] = dt.Rows[i]["urunNO"].ToString();

                nRow["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();

                if (dt.Rows[i]["ondalikFiyati"].ToString() != "")
                {
                    nRow["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                }
                else
                {
                    nRow["fiyati"] = 0;
                }
                if (dt.Rows[i]["satisMiktari"].ToString() != "")
                {
                    nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["satisMiktari"].ToString());
                }
                else
                {
                    nRow["verilenMiktar"] = 0;
                }
                nRow["alinanMiktar"] = 0;
                if (dt.Rows[i]["toplamTutar"].ToString() != "")
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                }
                else
                {
                    nRow["tutar"] = 0;
                }
                if (dt.Rows[i]["tahsilatTutari"].ToString() != "")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tahsilatTutari"].ToString());
                }
                else
                {
                    nRow["tahsilat"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);

                // With Ozellik23 on and a positive dovizFiyati, urunKodu is replaced by 1000000 +
                // dindex, and the currency values are added to rds at the same position. For
                // example, the third such row gets 1000002 and rds[2]. The footer's per-product
                // summary then lists this row under its own code.
                if (Sifre.FirmaBilgileri.Ozellik23)
                    if (Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(dt.Rows[i]["dovizFiyati"], 0)) > 0)
                    {
                        nRow["urunKodu"] = 1000000 + dindex++;

                        rDoviz ed = new rDoviz();

                        ed.dovizTipi = SolviRo.Fonksiyonlar.DBValue(dt.Rows[i]["dovizTipi"], "").ToString();
                        ed.dovizKuru = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(dt.Rows[i]["dovizKuru"], 0));
                        ed.dovizFiyati = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(dt.Rows[i]["dovizFiyati"], 0));
                        ed.dovizTutari = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(dt.Rows[i]["dovizTutari"], 0));

                        rds.Add(ed);
                    }

                tmpTable.Rows.Add(nRow);
            }
            dt = null;
            #endregion
        }

        private void CektahsilatiCek()
        {
            #region Çek ile tahsilat
            //SQL işlemleri 
            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            DataTable dtCek;
            // The condition on cek.bayiID in WHERE also drops movements that have no matching
            // frCek row. So only movements that have a check, whose bayiID equals the movement's
            // source, are listed.
            dtCek = dtCek = Genel.baglanti.dtVeriGoster("select    dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih,    kasa.khIslemTutari as tutar,    kasa.khAciklama,    kasa.khIslemKaynagiID,    kasa.khIslemKaynagiText,    kasa.khIslemTuru,    cek.durum,    (cek.hesapNo + '-' + cek.seriNo) AS seriNo from frKasaHareketleri kasa LEFT JOIN frCek AS cek ON cek.kasaHareketiId = kasa.khID where    (kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and    kasa.khIslemKaynagiTipi = @kartTipi and    kasa.khIslemKaynagiID <> " + _BayiKodu.ToString() + " AND kasa.khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and    kasa.khIslemTipi = 'Çek' and    cek.bayiID = kasa.khIslemKaynagiID and    dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dtCek.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dtCek.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dtCek.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["urunKodu"] = 0;

                nRow["tarih"] = Convert.ToDateTime(dtCek.Rows[i]["tarih"]);
                // aciklama2 shows the check as hesapNo-seriNo.
                nRow["aciklama2"] = dtCek.Rows[i]["seriNo"].ToString();

                // İPTAL rows set tahsilat and tutar to 0 on both branches, so the cancelled amount
                // appears only in the aciklama text.
                if (dtCek.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    nRow["aciklama"] = dtCek.Rows[i]["durum"].ToString() + " " + dtCek.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    nRow["fiyati"] = 0;

                    if (dtCek.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        nRow["tahsilat"] = 0;
                        nRow["tutar"] = 0;
                    }
                    else
                    {
                        nRow["tutar"] = 0;
                        nRow["tahsilat"] = 0;
                    }
                }
                else
                {
                    nRow["aciklama"] = dtCek.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    nRow["fiyati"] = 0;

                    // khIslemTuru Gelir goes to tahsilat and lowers the running balance; any other
                    // value goes to tutar and raises it.
                    if (dtCek.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        nRow["tahsilat"] = decimal.Parse(dtCek.Rows[i]["tutar"].ToString());
                        nRow["tutar"] = 0;
                    }
                    else
                    {
                        nRow["tutar"] = decimal.Parse(dtCek.Rows[i]["tutar"].ToString());
                        nRow["tahsilat"] = 0;
                    }
                }

                nRow["dagitimBirimi"] = "";
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }
            dtCek = null;

            //SQL işlemleri 
            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            // Second pass for checks whose source is the bayi itself, with the same kasa, kart
            // tipi and check conditions.
            dtCek = dtCek = Genel.baglanti.dtVeriGoster("select    dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih,    kasa.khIslemTutari as tutar,    kasa.khAciklama,    kasa.khIslemKaynagiID,    kasa.khIslemKaynagiText,    kasa.khIslemTuru,    cek.durum,    (cek.hesapNo + '-' + cek.seriNo) AS seriNo from frKasaHareketleri kasa LEFT JOIN frCek AS cek ON cek.kasaHareketiId = kasa.khID where    (kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and    kasa.khIslemKaynagiTipi = @kartTipi and    kasa.khIslemKaynagiID = " + _BayiKodu.ToString() + " and    kasa.khIslemTipi = 'Çek' and    cek.bayiID = kasa.khIslemKaynagiID and    dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", spr, false);

            nRow = null;
            for (int i = 0; i < dtCek.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dtCek.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dtCek.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["urunKodu"] = 0;

                nRow["tarih"] = Convert.ToDateTime(dtCek.Rows[i]["tarih"]);
                nRow["aciklama2"] = dtCek.Rows[i]["seriNo"].ToString();

                if (dtCek.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    nRow["aciklama"] = dtCek.Rows[i]["durum"].ToString() + " " + dtCek.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    nRow["fiyati"] = 0;

                    if (dtCek.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        nRow["tahsilat"] = 0;
                        nRow["tutar"] = 0;
                    }
                    else
                    {
                        nRow["tutar"] = 0;
                        nRow["tahsilat"] = 0;
                    }
                }
                else
                {
                    nRow["aciklama"] = dtCek.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    nRow["fiyati"] = 0;

                    if (dtCek.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        nRow["tahsilat"] = decimal.Parse(dtCek.Rows[i]["tutar"].ToString());
                        nRow["tutar"] = 0;
                    }
                    else
                    {
                        nRow["tutar"] = decimal.Parse(dtCek.Rows[i]["tutar"].ToString());
                        nRow["tahsilat"] = 0;
                    }
                }

                nRow["dagitimBirimi"] = "";
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }
            dtCek = null;
            #endregion
        }

        /// <summary>
        /// Adds checks in state ÖDENDİ or CİRO, dated by kesideTarihi: first those whose ciroID is
        /// an alt bayi, then those whose ciroID is the bayi itself. Both passes put the amount in
        /// tutar with tahsilat 0, and neither adds to the tahsilat total. In both passes
        /// altBayiKodu and altBayiAdi hold the bayi itself.
        /// </summary>
        private void CekCiroOku()
        {
            #region Çek Ciro

            //gönderilen Çekler
            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
            };
            DataTable dtCek;
            dtCek = dtCek = Genel.baglanti.dtVeriGoster("select    dbo.KISATARIH(frCek.kesideTarihi) as tarih,    frCek.tutar,    (hesapNo + '-' + seriNo + ' nolu çek') AS aciklama from frCek where    (frCek.durum = 'ÖDENDİ' OR frCek.durum = 'CİRO') AND    frCek.ciroID <> " + _BayiKodu.ToString() + " AND frCek.ciroID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") AND    dbo.KISATARIH(frCek.kesideTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dtCek.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = _BayiKodu.ToString();
                nRow["altBayiAdi"] = _BayiAdi.ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["urunKodu"] = 0;

                nRow["tarih"] = Convert.ToDateTime(dtCek.Rows[i]["tarih"]);
                // aciklama comes from SQL as hesapNo-seriNo followed by ' nolu çek'.
                nRow["aciklama"] = dtCek.Rows[i]["aciklama"];

                nRow["fiyati"] = 0;
                // tutar takes the raw column value. tmpTable keeps it as text, and gridDoldur
                // turns it back into a number with decimal.Parse.
                nRow["tutar"] = dtCek.Rows[i]["tutar"];
                nRow["tahsilat"] = 0;

                nRow["dagitimBirimi"] = "";
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                tmpTable.Rows.Add(nRow);
            }

            dtCek = null;

            //alınan çekler
            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
            };
            // Second pass: checks whose ciroID is the bayi itself.
            dtCek = dtCek = Genel.baglanti.dtVeriGoster("select    dbo.KISATARIH(frCek.kesideTarihi) as tarih,    frCek.tutar,    (hesapNo + '-' + seriNo + ' nolu çek') AS aciklama from frCek where    (frCek.durum = 'ÖDENDİ' OR frCek.durum = 'CİRO') AND    frCek.ciroID = " + _BayiKodu.ToString() + " AND    dbo.KISATARIH(frCek.kesideTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", spr, false);

            nRow = null;

            for (int i = 0; i < dtCek.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = _BayiKodu.ToString();
                nRow["altBayiAdi"] = _BayiAdi.ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["urunKodu"] = 0;

                nRow["tarih"] = Convert.ToDateTime(dtCek.Rows[i]["tarih"]);
                nRow["aciklama"] = dtCek.Rows[i]["aciklama"];

                nRow["fiyati"] = 0;
                nRow["tutar"] = dtCek.Rows[i]["tutar"];
                nRow["tahsilat"] = 0;

                nRow["dagitimBirimi"] = "";
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                tmpTable.Rows.Add(nRow);
            }

            dtCek = null;
            #endregion
        }

        private void tahsilatCek()
        {
            #region Tahsilat oku
            //SQL işlemleri 
            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            DataTable dt = Genel.baglanti.dtVeriGoster("select    khKasa,    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,    sum(khIslemTutari) as tutar,    khAciklama,khIslemKaynagiID,    khIslemKaynagiText,khIslemTuru from frKasaHareketleri where    khIslemKaynagiTipi=@kartTipi and    khIslemKaynagiID <> " + _BayiKodu.ToString() + " AND khIslemKaynagiID  IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and    khIslemTipi='Nakit' and    khKasaTipi<>'Dağıtım Birimi' AND khKasaTipi<>'POS Kasası'    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) group by    khKasa,    khIslemTarihi,    khAciklama,    khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru", spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["urunKodu"] = 0;
                // An empty khAciklama falls back to the cash-box name; otherwise ' Nakit İşlem' is
                // appended to the text.
                if (dt.Rows[i]["khAciklama"].ToString() == "")
                    nRow["aciklama"] = dt.Rows[i]["khKasa"].ToString();
                else
                    nRow["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = 0;
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                // Gelir goes to tahsilat and lowers the balance; any other type goes to tutar and
                // raises it.
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tutar"] = 0;
                }
                else
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tahsilat"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }
            dt = null;

            //SQL işlemleri 
            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue,0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue,0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            // Second pass for cash movements whose source is the bayi itself.
            dt = Genel.baglanti.dtVeriGoster("select    khKasa,    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,    sum(khIslemTutari) as tutar,    khAciklama,khIslemKaynagiID,    khIslemKaynagiText,khIslemTuru from frKasaHareketleri where    khIslemKaynagiTipi=@kartTipi and    khIslemKaynagiID =" + _BayiKodu.ToString() + " and    khIslemTipi='Nakit' and    khKasaTipi<>'Dağıtım Birimi' AND khKasaTipi<>'POS Kasası'    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) group by    khKasa,    khIslemTarihi,    khAciklama,    khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru", spr, false);

            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();
                
                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["urunKodu"] = 0;
                if (dt.Rows[i]["khAciklama"].ToString() == "")
                    nRow["aciklama"] = dt.Rows[i]["khKasa"].ToString();
                else
                    nRow["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = 0;
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tutar"] = 0;
                }
                else
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tahsilat"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }
            dt = null;
            #endregion
        }

        /// <summary>
        /// Same two-pass pattern as tahsilatCek, for khIslemTipi Kredi Kartı. It leaves out only
        /// the Dağıtım Birimi cash-box type and does not group by khKasa. Card movements from
        /// different cash boxes with the same time, text, source and type are therefore summed into
        /// one line.
        /// </summary>
        private void krediKartiCek()
        {
            #region krediKartiCek()

            SqlParameter[] spr ={                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            DataTable dt = Genel.baglanti.dtVeriGoster("select    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,    sum(khIslemTutari) as tutar,    khAciklama,khIslemKaynagiID,    khIslemKaynagiText,khIslemTuru from frKasaHareketleri where    khIslemKaynagiTipi=@kartTipi and    khIslemKaynagiID <> " + _BayiKodu.ToString() + " AND khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and    khIslemTipi='Kredi Kartı' and    khKasaTipi<>'Dağıtım Birimi'    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) group by    khIslemTarihi,    khAciklama,    khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru", spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // ' Kredi Kartı' is appended to the movement text to show how the amount was paid.
                nRow["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                nRow["urunKodu"] = 0;
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = 0;
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tutar"] = 0;
                }
                else
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tahsilat"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);

                tmpTable.Rows.Add(nRow);
            }
            dt = null;

            spr = new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar, _kartTipi ?? "", 0),
            };
            // Second pass for card movements whose source is the bayi itself.
            dt = Genel.baglanti.dtVeriGoster("select    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,    sum(khIslemTutari) as tutar,    khAciklama,khIslemKaynagiID,    khIslemKaynagiText,khIslemTuru from frKasaHareketleri where    khIslemKaynagiTipi=@kartTipi and    khIslemKaynagiID =" + _BayiKodu.ToString() + " and    khIslemTipi='Kredi Kartı' and    khKasaTipi<>'Dağıtım Birimi'    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) group by    khIslemTarihi,    khAciklama,    khIslemKaynagiID,    khIslemKaynagiText,    khIslemTuru", spr, false);

            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                nRow["urunKodu"] = 0;
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = 0;
                nRow["verilenMiktar"] = 0;
                nRow["alinanMiktar"] = 0;

                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tutar"] = 0;
                }
                else
                {
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tahsilat"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);

                tmpTable.Rows.Add(nRow);
            }
            dt = null;
            #endregion
        }

        /// <summary>
        /// Reads counter sales from fr{gunluk}TezgahSatis. gridDoldur calls it with an empty string
        /// and with Gunluk, so both frTezgahSatis and frGunlukTezgahSatis are read. Only rows with
        /// iptal = 0 are read. Each becomes a sale line with miktar in verilenMiktar and the line
        /// amount in tutar, and tahsilat is 0.
        /// </summary>
        private void TezgahSatisOku(string gunluk)
        {
            #region Tezgaha Yapılan Satışlar
            //SQL işlemleri 
            DataTable dt = new DataTable();
            dt = Genel.baglanti.dtVeriGoster(@"select
                gts.fisID,
                gts.musteriID,
                frBayiFirinFabrika.unvan AS musteriUnvani,
                dbo.KISATARIH(gts.islemTarihi) AS tarih,
                frPersonel.adi + ' ' + frPersonel.soyadi AS garson,
                gts.urunID,
                frUrun.urunAdi,
                gts.miktar,
                gts.birimFiyat,
                gts.tutar from fr" + gunluk + @"TezgahSatis AS gts
                LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = gts.musteriID
                LEFT JOIN frPersonel ON frPersonel.personel_ID = gts.garsonID
                LEFT JOIN frUrun ON frUrun.urunID = gts.urunID
                where
                    gts.musteriID <> " + _BayiKodu.ToString() + @" AND gts.musteriID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + @") AND gts.iptal = 0 AND
                    dbo.KISATARIH(gts.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",
            new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            }, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["musteriID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["musteriUnvani"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // The fisID goes into aciklama. The product ID goes into urunKodu, so the printed
                // footer can total quantities per product. The waiter's name goes into the
                // dagitimBirimi column.
                nRow["aciklama"] = dt.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                nRow["urunKodu"] = dt.Rows[i]["urunID"];
                nRow["dagitimBirimi"] = dt.Rows[i]["garson"].ToString();
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                nRow["tahsilat"] = 0;
                nRow["alinanMiktar"] = 0;

                tmpTable.Rows.Add(nRow);
            }
            dt = null;

            //SQL işlemleri 
            dt = new DataTable();
            // Second pass: counter sales whose musteriID is the bayi itself.
            dt = Genel.baglanti.dtVeriGoster(@"select
                gts.fisID,
                gts.musteriID,
                frBayiFirinFabrika.unvan AS musteriUnvani,
                dbo.KISATARIH(gts.islemTarihi) AS tarih,
                frPersonel.adi + ' ' + frPersonel.soyadi AS garson,
                gts.urunID,
                frUrun.urunAdi,
                gts.miktar,
                gts.birimFiyat,
                gts.tutar from fr" + gunluk + @"TezgahSatis AS gts
                LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = gts.musteriID
                LEFT JOIN frPersonel ON frPersonel.personel_ID = gts.garsonID
                LEFT JOIN frUrun ON frUrun.urunID = gts.urunID
                where
                    gts.musteriID = " + Int64.Parse(_BayiKodu.ToString()) + @" AND gts.iptal = 0 AND
                    dbo.KISATARIH(gts.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",
            new SqlParameter[]{                    
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
            }, false);

            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();

                nRow["altBayiKodu"] = dt.Rows[i]["musteriID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["musteriUnvani"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                nRow["aciklama"] = dt.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                nRow["urunKodu"] = dt.Rows[i]["urunID"];
                nRow["dagitimBirimi"] = dt.Rows[i]["garson"].ToString();
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                nRow["tahsilat"] = 0;
                nRow["alinanMiktar"] = 0;

                tmpTable.Rows.Add(nRow);
            }
            dt = null;
            #endregion
        }

        /// <summary>
        /// Adds frMalzemeHareket lines whose kaynakTipi is Fatura or İrsaliye, for alt bayis first
        /// and then for the bayi. islemTipi Giriş puts miktar in alinanMiktar and toplamTutar in
        /// tahsilat. Any other islemTipi puts miktar in verilenMiktar and toplamTutar in tutar. The
        /// inner kaynakTipi checks repeat the query's own test.
        /// </summary>
        private void MalzemeHareketleriOku()
        {
            #region Bayilerle Yapılan Malzeme Hareketleri
            //SQL işlemleri 
            DataTable dt = new DataTable();
            string sqlCumle = "";
            StringBuilder QueryKontrol = new StringBuilder();
            QueryKontrol.Append("  select *, frUrun.urunAdi from frMalzemeHareket left join frUrun on frUrun.urunID = malzemeID where kaynakID <> " + _BayiKodu.ToString() + " AND kaynakID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and (kaynakTipi='Fatura' OR kaynakTipi='İrsaliye') ");

            // The start date is written into the SQL as yyyyMMdd and compared inclusively. The end
            // date gets one day added and is compared exclusively, so any time on the end day
            // itself is included.
            if (barBaslangic.EditValue != null)
            {
                QueryKontrol.Append(" AND islemTarihi >='" + DateTime.Parse(barBaslangic.EditValue.ToString()).Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            if (barBitis.EditValue != null)
            {
                QueryKontrol.Append(" AND islemTarihi <'" + DateTime.Parse(barBitis.EditValue.ToString()).Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, null, false);
            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();
                nRow["altBayiKodu"] = dt.Rows[i]["kaynakID"].ToString();
                // altBayiAdi takes the movement's aciklama column rather than a name from
                // frBayiFirinFabrika.
                nRow["altBayiAdi"] = dt.Rows[i]["aciklama"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["islemTarihi"].ToString());
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString();
                // urunKodu is 0 here, so these lines are left out of the footer's per-product
                // summary.
                nRow["urunKodu"] = 0;
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                if (dt.Rows[i]["islemTipi"].ToString() == "Giriş")
                {
                    nRow["alinanMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                    nRow["verilenMiktar"] = 0;
                    nRow["tutar"] = 0;
                    if (dt.Rows[i]["kaynakTipi"].ToString() == "Fatura" || dt.Rows[i]["kaynakTipi"].ToString() == "İrsaliye")
                    {
                        nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        nRow["tahsilat"] = 0;
                    }
                }
                else
                {
                    nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                    if (dt.Rows[i]["kaynakTipi"].ToString() == "Fatura" || dt.Rows[i]["kaynakTipi"].ToString() == "İrsaliye")
                    {
                        nRow["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        nRow["tutar"] = 0;
                    }
                    nRow["tahsilat"] = 0;
                    nRow["alinanMiktar"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }

            dt = null;
            dt = new DataTable();

            //SQL işlemleri 
            sqlCumle = "";
            QueryKontrol = new StringBuilder();
            // Second pass: movements whose kaynakID is the bayi itself, with the same date bounds.
            QueryKontrol.Append("  select *, frUrun.urunAdi from frMalzemeHareket left join frUrun on frUrun.urunID = malzemeID where kaynakID=" + Int64.Parse(_BayiKodu.ToString()) + " and (kaynakTipi='Fatura' OR kaynakTipi='İrsaliye') ");

            if (barBaslangic.EditValue != null)
            {
                QueryKontrol.Append(" AND islemTarihi >='" + DateTime.Parse(barBaslangic.EditValue.ToString()).Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            if (barBitis.EditValue != null)
            {
                QueryKontrol.Append(" AND islemTarihi <'" + DateTime.Parse(barBitis.EditValue.ToString()).Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            sqlCumle = QueryKontrol.ToString();

            //SQl Queryi Getir
            dt = Genel.baglanti.dtVeriGoster(sqlCumle, null, false);
            nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();
                nRow["altBayiKodu"] = dt.Rows[i]["kaynakID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["aciklama"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                nRow["tarih"] = Convert.ToDateTime(dt.Rows[i]["islemTarihi"].ToString());
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString();
                nRow["urunKodu"] = 0;
                nRow["dagitimBirimi"] = "";
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                if (dt.Rows[i]["islemTipi"].ToString() == "Giriş")
                {
                    nRow["alinanMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                    nRow["verilenMiktar"] = 0;
                    nRow["tutar"] = 0;
                    if (dt.Rows[i]["kaynakTipi"].ToString() == "Fatura" || dt.Rows[i]["kaynakTipi"].ToString() == "İrsaliye")
                    {
                        nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        nRow["tahsilat"] = 0;
                    }
                }
                else
                {
                    nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                    if (dt.Rows[i]["kaynakTipi"].ToString() == "Fatura" || dt.Rows[i]["kaynakTipi"].ToString() == "İrsaliye")
                    {
                        nRow["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        nRow["tutar"] = 0;
                    }
                    nRow["tahsilat"] = 0;
                    nRow["alinanMiktar"] = 0;
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }

            dt = null;
            #endregion
        }

        /// <summary>
        /// Reads frGelenFaturaHeader lines with their frGelenFaturaDetay rows and product names,
        /// for firmaID equal to this bayi within the date range. Lines not marked iade put adet in
        /// alinanMiktar and kdvliTutar in tahsilat. Lines marked iade put adet in verilenMiktar and
        /// kdvliTutar in tutar.
        /// </summary>
        private void GelenFaturaOku()
        {
            #region Bizim Fabrikaya Gönderilen Malzemeler

            // Returns at once when either date is empty, so the fallback values given to t1 and t2
            // below are always replaced from the editors.
            if (barBaslangic.EditValue == null || barBitis.EditValue == null) return;

            DataTable dt = new DataTable();

            DateTime t1 = new DateTime(1975, 1, 1);
            DateTime t2 = new DateTime(1975, 1, 1);

            if (barBaslangic.EditValue != null) t1 = Convert.ToDateTime(barBaslangic.EditValue);
            if (barBitis.EditValue != null) t2 = Convert.ToDateTime(barBitis.EditValue);

            SqlParameter[] spr ={
                    Genel.baglanti.SetParameter("@trh1", SqlDbType.DateTime, t1, 0),
                    Genel.baglanti.SetParameter("@trh2", SqlDbType.DateTime, t2, 0),  
            };

            dt = Genel.baglanti.dtVeriGoster(@"SELECT
    dbo.frGelenFaturaHeader.firmaID,
    dbo.frGelenFaturaHeader.firmaUnvan,
    dbo.frGelenFaturaHeader.faturaTarihi,
    dbo.frGelenFaturaHeader.iade,
    dbo.frGelenFaturaDetay.adet,
    dbo.frGelenFaturaDetay.birimFiyat,
    dbo.frGelenFaturaDetay.kdvliTutar AS tutar,
    dbo.frGelenFaturaDetay.icerik,
    dbo.frGelenFaturaDetay.malzemeID,
    dbo.frGelenFaturaHeader.fatureSeri,
    dbo.frGelenFaturaHeader.faturaNo,
    dbo.frGelenFaturaHeader.aciklama,
    dbo.frUrun.urunAdi
FROM dbo.frGelenFaturaDetay
    INNER JOIN dbo.frGelenFaturaHeader ON dbo.frGelenFaturaHeader.ID = dbo.frGelenFaturaDetay.gelenFaturaID
    INNER JOIN dbo.frUrun ON dbo.frGelenFaturaDetay.malzemeID = dbo.frUrun.urunID
WHERE dbo.frGelenFaturaHeader.firmaID = " + _BayiKodu.ToString() + @" 
    AND dbo.KISATARIH(dbo.frGelenFaturaHeader.faturaTarihi) BETWEEN dbo.KISATARIH(@trh1) AND dbo.KISATARIH(@trh2)", spr, false);

            DataRow nRow = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                nRow = tmpTable.NewRow();
                nRow["altBayiKodu"] = dt.Rows[i]["firmaID"].ToString();
                nRow["altBayiAdi"] = dt.Rows[i]["firmaUnvan"].ToString();

                nRow["bayiKodu"] = _BayiKodu.ToString();
                nRow["bayiAdi"] = _BayiAdi.ToString();

                // tarih is kept as the text of faturaTarihi and parsed back with DateTime.Parse
                // when rows are copied into dtCariEkstresi.
                nRow["tarih"] = dt.Rows[i]["faturaTarihi"].ToString();
                nRow["urunKodu"] = dt.Rows[i]["malzemeID"];
                nRow["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + dt.Rows[i]["icerik"].ToString();
                nRow["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                // aciklama2 is fatureSeri/faturaNo followed by the header note.
                nRow["aciklama2"] = dt.Rows[i]["fatureSeri"].ToString() + "/" + dt.Rows[i]["faturaNo"].ToString() + " " + dt.Rows[i]["aciklama"].ToString();

                if (Convert.ToBoolean(dt.Rows[i]["iade"]))
                {
                    nRow["alinanMiktar"] = 0;
                    nRow["verilenMiktar"] = decimal.Parse(dt.Rows[i]["adet"].ToString());
                    nRow["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    nRow["tahsilat"] = 0;
                }
                else
                {
                    nRow["alinanMiktar"] = decimal.Parse(dt.Rows[i]["adet"].ToString());
                    nRow["verilenMiktar"] = 0;
                    nRow["tutar"] = 0;
                    nRow["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }

                tahsilat += Convert.ToDecimal(nRow["tahsilat"]);
                tmpTable.Rows.Add(nRow);
            }

            dt = null;
            #endregion
        }

        #region Grid doldur
        /// <summary>
        /// Rebuilds the statement. It creates tmpTable, resets the currency link state and runs the
        /// readers in a fixed order. It then copies all rows into dtCariEkstresi, sorts them by
        /// tarih and rebuilds the table with running balances. raporla must set _sonBakiye to the
        /// opening balance before calling it, because the second pass only adds to that value.
        /// </summary>
        private void gridDoldur()
        {
            DataTable tableFatura = new DataTable();

            #region Tablo Olusturma
            tmpTable = new DataTable();

            // The columns have no type, so every value is kept as text. Numbers are parsed back
            // with decimal.Parse and dates with DateTime.Parse when rows move to dtCariEkstresi.
            tmpTable.Columns.Add("tarih");
            tmpTable.Columns.Add("aciklama");
            tmpTable.Columns.Add("aciklama2");
            tmpTable.Columns.Add("FaturaNo");
            tmpTable.Columns.Add("dagitimBirimi");
            tmpTable.Columns.Add("fiyati");
            tmpTable.Columns.Add("verilenMiktar");
            tmpTable.Columns.Add("alinanMiktar");
            tmpTable.Columns.Add("tutar");
            tmpTable.Columns.Add("tahsilat");
            tmpTable.Columns.Add("bayiKodu");
            tmpTable.Columns.Add("bayiAdi");
            tmpTable.Columns.Add("acilis");
            tmpTable.Columns.Add("kapanis");
            tmpTable.Columns.Add("sonBakiye");
            tmpTable.Columns.Add("altBayiKodu");
            tmpTable.Columns.Add("altBayiAdi");
            tmpTable.Columns.Add("urunKodu");

            // Resetting both together keeps urunKodu - 1000000 a valid index into rds for this
            // run's rows.
            dindex = 0;
            rds.Clear();

            // Rows enter tmpTable in the order these calls are made.
            SevkiyatlariOku();
            sevkiyatIadeCek();
            tahsilatCek();
            krediKartiCek();
            // The empty argument reads frTezgahSatis; Gunluk reads frGunlukTezgahSatis.
            TezgahSatisOku("");
            TezgahSatisOku("Gunluk");
            CektahsilatiCek();
            CekCiroOku();			  //ciro cekler
            MalzemeHareketleriOku();

            //Cari Ekstre datatable yükle
            fKMBayiHareketler.dtCariEkstresi.Clear();
            #endregion

            #region Sıra dizme
            // First pass: copies the text rows into the typed table with the balance column 0, so
            // they can be ordered by the typed tarih. urunKodu goes through
            // SolviRo.Fonksiyonlar.DBValue with 0 before the Int64 conversion.
            for (int i = 0; i < tmpTable.Rows.Count; i++)
            {

                fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(
                    _BayiKodu.ToString(),
                    _BayiAdi.ToString(),
                    DateTime.Parse(tmpTable.Rows[i]["tarih"].ToString()),
                    tmpTable.Rows[i]["aciklama"].ToString(),
                    tmpTable.Rows[i]["aciklama2"].ToString(),
                    tmpTable.Rows[i]["FaturaNo"].ToString(),
                    tmpTable.Rows[i]["dagitimBirimi"].ToString(),
                    decimal.Parse(tmpTable.Rows[i]["fiyati"].ToString()),
                    decimal.Parse(tmpTable.Rows[i]["verilenMiktar"].ToString()),
                    decimal.Parse(tmpTable.Rows[i]["tutar"].ToString()),
                    decimal.Parse(tmpTable.Rows[i]["tahsilat"].ToString()),
                    0,
                    0,
                    0,
                    tmpTable.Rows[i]["altBayiKodu"].ToString(),
                    tmpTable.Rows[i]["altBayiAdi"].ToString(),
                    decimal.Parse(tmpTable.Rows[i]["alinanMiktar"].ToString())
                    , ""
                    , Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(tmpTable.Rows[i]["urunKodu"],0))
                    ,""
                    );

            }



            // Orders the typed rows by tarih. The DataView made from the query is used for the
            // row-count check and is given a tarih sort at the end.
            var sirali = from dene in fKMBayiHareketler.dtCariEkstresi orderby dene.tarih ascending select dene;
            DataView dv = sirali.AsDataView();

            if (dv.Count > 0)
            {
                // CopyToDataTable reads all the sorted rows before Clear runs. This matters
                // because the query reads from the same table that is then emptied and refilled.
                DataTable dt = sirali.CopyToDataTable();
                fKMBayiHareketler.dtCariEkstresi.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The balance moves before the row is added, so each row's sonBakiye already
                    // includes its own amounts. With an opening of 100, a row with tutar 50 shows
                    // 150, and a following row with tahsilat 30 shows 120. The balance uses the
                    // unrounded values, while the stored tutar, tahsilat and sonBakiye are rounded
                    // to 2 places.
                    bakiyeHesapla(decimal.Parse(dt.Rows[i]["tahsilat"].ToString()), decimal.Parse(dt.Rows[i]["tutar"].ToString()));
                    fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(
                   _BayiKodu.ToString(),
                   _BayiAdi.ToString(),
                   DateTime.Parse(dt.Rows[i]["tarih"].ToString()),
                   dt.Rows[i]["aciklama"].ToString(),
                   dt.Rows[i]["aciklama2"].ToString(),
                   "",
                   dt.Rows[i]["dagitimBirimi"].ToString(),
                   decimal.Parse(dt.Rows[i]["fiyati"].ToString()),
                   decimal.Parse(dt.Rows[i]["verilenMiktar"].ToString()),
                   Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(decimal.Parse(dt.Rows[i]["tutar"].ToString()), 2)),
                   Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(decimal.Parse(dt.Rows[i]["tahsilat"].ToString()), 2)),
                   0,
                   0,
                   Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(_sonBakiye, 2)),
                   dt.Rows[i]["altBayiKodu"].ToString(),
                   dt.Rows[i]["altBayiAdi"].ToString(),
                   decimal.Parse(dt.Rows[i]["alinanMiktar"].ToString())
                   , ""
                   , Convert.ToInt64(dt.Rows[i]["urunKodu"])
                    ,""
                   );
                }
                // Rebinds only when there are rows; with no movements the table is left empty.
                dtCariEkstresiBindingSource.DataSource = fKMBayiHareketler.dtCariEkstresi;
            }
            // This sort applies to the DataView only. The grid itself orders by tarih through its
            // designer SortInfo on coltarih.
            dv.Sort = "tarih ASC";
            #endregion
        }
        #endregion

        private void prnComponent_CreateReportHeaderArea(object sender,
            CreateAreaEventArgs e)
        {
        }
        /// <summary>
        /// Draws three lines in the page's marginal header: the company title left-aligned at y 0,
        /// the title with _BayiAdi centered at y 15, and the date range at y 35.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender,
            CreateAreaEventArgs e)
        {
            // Convert.ToDateTime turns a null editor value into DateTime.MinValue, so that date is
            // printed when an editor is empty.
            DateTime t1 = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime t2 = Convert.ToDateTime(barBitis.EditValue);

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF bounds = new RectangleF(0, 0,
                e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black,
                bounds, BorderSide.None);

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
            bounds = new RectangleF(0, 15,
                e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString("CARİ EKSTRE (" + _BayiAdi + ")", Color.Black,
                bounds, BorderSide.None);

            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            bounds = new RectangleF(0, 35,
                e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(t1.ToShortDateString() + " - " + t2.ToShortDateString(), Color.Black,
                bounds, BorderSide.None);
        }

        /// <summary>
        /// Writes the closing and opening balances, then a per-product summary of given and
        /// received quantities, built from the rows currently in dtCariEkstresiBindingSource. It
        /// returns at once when barKapanisBak has no value, which is the case until a report has
        /// run.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            if (barKapanisBak.EditValue == null) return;

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            RectangleF bounds = new RectangleF(0, 0,
                e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Bugün İtibarıyle Bakiyesi :" + barKapanisBak.EditValue.ToString(), Color.Black, bounds, BorderSide.None);

            bounds = new RectangleF(0, 20,
             e.Graph.ClientPageSize.Width, 50);
            // raporla sets barAcilisBak just before barKapanisBak, so once the check above passes
            // both have been set by the same run.
            e.Graph.DrawString("Açılış Bakiyesi :" + barAcilisBak.EditValue.ToString(), Color.Black, bounds, BorderSide.None);


            // Courier New is fixed-width, which keeps the padded columns below aligned.
            e.Graph.Font = new Font("Courier New", 8, FontStyle.Bold);
            // x is the vertical position of the next line; each printed line moves it down by 20,
            // starting below the two balance lines.
            int x = 40;


            List<long> urunKodlari = new List<long>();
            List<string> urunAdlari = new List<string>();

            // First pass collects each positive urunKodu once, with the aciklama of its first row
            // as the product name. Rows with an empty, null or non-positive code, such as cash and
            // check lines, are skipped.
            foreach (DataRowView row in dtCariEkstresiBindingSource)
            {
                if (row["urunKodu"] == System.DBNull.Value) continue;
                if (row["urunKodu"].ToString() == "") continue;

                long ukodu = Convert.ToInt64(row["urunKodu"]);

                if (ukodu <= 0) continue;

                if (urunKodlari.Contains(ukodu)) continue;

                urunKodlari.Add(ukodu);
                urunAdlari.Add(row["aciklama"].ToString());
            }

            // The two heading lines are printed only when at least one product code was found.
            if (urunKodlari.Count > 0)
            {
                bounds = new RectangleF(0, x = x + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString("".PadLeft(32, ' ') + "      Verilen        Alınan", Color.Black, bounds, BorderSide.None);
                bounds = new RectangleF(0, x = x + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString("".PadLeft(32, ' ') + "    ============   ============", Color.Black, bounds, BorderSide.None);
            }

            for (int i = 0; i < urunKodlari.Count; i++)
            {
                long _urunid = urunKodlari[i];
                string _urunAdi = urunAdlari[i];

                // Names longer than 30 characters are cut, and shorter ones are padded to 30, so
                // the numbers start in the same column. Each quantity is rounded to 3 places and
                // right-aligned in 15 characters.
                if (_urunAdi.Length > 30)
                    _urunAdi = _urunAdi.Substring(0, 30);

                decimal verilen = 0;
                decimal alinan = 0;

                // Second pass over all rows: sums verilenMiktar and alinanMiktar for the current
                // code. This local verilen is separate from the form's verilen field.
                foreach (DataRowView row in dtCariEkstresiBindingSource)
                {
                    if (row["urunKodu"] == System.DBNull.Value) continue;
                    if (row["urunKodu"].ToString() == "") continue;
                    if (Convert.ToInt64(row["urunKodu"]) != _urunid) continue;

                    verilen += Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(row["verilenMiktar"],0));
                    alinan += Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(row["alinanMiktar"],0));
                }

                // Products whose given and received totals are both zero or below are not printed.
                if (verilen > 0 || alinan > 0)
                {
                    bounds = new RectangleF(0, x = x + 20, e.Graph.ClientPageSize.Width, 50);
                    e.Graph.DrawString(_urunAdi.PadRight(30) + " : " + SolviRo.Fonksiyonlar.Yuvarla(verilen, 3).PadLeft(15, ' ') + SolviRo.Fonksiyonlar.Yuvarla(alinan, 3).PadLeft(15, ' '), Color.Black, bounds, BorderSide.None);
                }
            }
        }
        /// <summary>
        /// Adds arttirTutar to _sonBakiye and subtracts eksiltTutar. gridDoldur passes tahsilat
        /// first and tutar second, so a balance of 200 with tahsilat 80 and tutar 0 becomes 120.
        /// </summary>
        private void bakiyeHesapla(decimal eksiltTutar, decimal arttirTutar)
        {
            _sonBakiye = _sonBakiye + arttirTutar - eksiltTutar;
        }

        /// <summary>
        /// Handler for both date editors; every change reruns the whole report, and the
        /// double-click handler calls it to refresh.
        /// </summary>
        private void barBaslangic_EditValueChanged(object sender, EventArgs e)
        {
            raporla();
        }

        /// <summary>
        /// Reads ID and firinBayi from the selected lookup row. An empty selection gives a null ID
        /// and leaves the current report in place; otherwise both bayi fields are replaced and the
        /// report reruns.
        /// </summary>
        private void lookUpBayiKodu_EditValueChanged(object sender, EventArgs e)
        {
            object ID = (sender as LookUpEdit).GetColumnValue("ID");
            object firinBayi = (sender as LookUpEdit).GetColumnValue("firinBayi");
            if (ID == null) return;

            _BayiKodu = Int64.Parse(ID.ToString());
            _BayiAdi = firinBayi.ToString();

            raporla();
        }

        /// <summary>
        /// Resets the totals and checks its preconditions, then works out the opening and period
        /// balances. It fills the grid through gridDoldur, then writes the bottom-bar values and
        /// the acilis and kapanis columns of every row. When no bayi is chosen or either date is
        /// empty, it returns early and leaves the grid from the previous run.
        /// </summary>
        private void raporla()
        {
            tahsilat = 0;
            verilen = 0;

            if (_BayiKodu == 0) return;
            if (barBaslangic.EditValue == null) return;
            if (barBitis.EditValue == null) return;

            // When anaBayiID equals the bayi's own ID, the bayi is treated as an ana bayi and the
            // ana bayi helpers are used in addition.
            long anaBayiID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = " + _BayiKodu.ToString()));

            DateTime tar1 = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime tar2 = Convert.ToDateTime(barBitis.EditValue);

            // Drops the time part, so the ranges below start and end on whole days.
            tar1 = new DateTime(tar1.Year, tar1.Month, tar1.Day);
            tar2 = new DateTime(tar2.Year, tar2.Month, tar2.Day);

            clsBakiyeIslemleriZT cbis = new clsBakiyeIslemleriZT();

            DateTime acilisTarihi = cbis.AcilisTarihAl(_kartTipi, _BayiKodu);
            // The opening balance is carried forward from the first day of the opening date's
            // month; an opening date on the 10th of a month gives the 1st of that month.
            DateTime ilkTarih = new DateTime(acilisTarihi.Year, acilisTarihi.Month, 1);

            decimal acilisBakiyesi = 0;

            if (anaBayiID == _BayiKodu)
            {
                acilisBakiyesi = cbis.AnaBayiAcilisBakiyeHesapla(_kartTipi, _BayiKodu);
            }
            else
            {
                acilisBakiyesi = cbis.AcilisBakiyeHesapla(_kartTipi, _BayiKodu);
            }


            decimal Borc = 0;
            decimal Alacak = 0;
            // Adds Borc minus Alacak from ilkTarih up to the day before tar1 to the opening
            // balance, so the first grid row starts from the balance at the start of the range.
            // For an ana bayi, the ana bayi figures are added into the same Borc and Alacak.
            clsBakiyeIslemleriZT.BayiBakiyeHesapla(_BayiKodu, "Bayi", ilkTarih, tar1.AddDays(-1), ref Borc, ref Alacak, GlobalDegiskenler.POSMusterisiSubesiz);

            if (anaBayiID == _BayiKodu)
            {
                clsBakiyeIslemleriZT.AnaBayiBakiyeHesapla(_BayiKodu, "Bayi", ilkTarih, tar1.AddDays(-1), ref Borc, ref Alacak);
            }

            acilisBakiyesi = acilisBakiyesi + Borc - Alacak;

            // Reset so the in-range figures below are not mixed with the earlier ones.
            Borc = 0;
            Alacak = 0;

            clsBakiyeIslemleriZT.BayiBakiyeHesapla(_BayiKodu, "Bayi", tar1, tar2, ref Borc, ref Alacak, GlobalDegiskenler.POSMusterisiSubesiz);
            if (anaBayiID == _BayiKodu)
            {
                clsBakiyeIslemleriZT.AnaBayiBakiyeHesapla(_BayiKodu, "Bayi", tar1, tar2, ref Borc, ref Alacak);
            }

            // kapanisBakiyesi is only the net for the range; opening plus this value goes into
            // every row's kapanis column. The bottom-bar closing figure comes from _sonBakiye
            // instead, after gridDoldur has walked all rows.
            decimal kapanisBakiyesi = Borc - Alacak;

            // Shows the date returned by AcilisTarihAl, not the month start used in the
            // calculation.
            barAcilisTarihi.EditValue = acilisTarihi;
            barAcilisBak.EditValue = Fonksiyonlar.Yuvarla(acilisBakiyesi, 2);
            // The running balance must be seeded here before gridDoldur, which only adds to it.
            _sonBakiye = acilisBakiyesi;

            gridDoldur();

            barKapanisBak.EditValue = Fonksiyonlar.Yuvarla(_sonBakiye, 2);

            // Every row gets the same acilis and kapanis, which is why the batch-print handlers
            // read both from row 0.
            foreach (DataRow row in this.fKMBayiHareketler.dtCariEkstresi.Rows)
            {
                row["acilis"] = acilisBakiyesi;
                row["kapanis"] = kapanisBakiyesi + acilisBakiyesi;
            }

            barTahsilat.EditValue = Fonksiyonlar.Yuvarla(tahsilat, 2);
            barVerilen.EditValue = Fonksiyonlar.Yuvarla(verilen, 2);
        }

        /// <summary>
        /// Exports the main view to FaturaIcmal.pdf in the working directory and tries to open it
        /// with AcroRd32.exe. If that program cannot be started the error is ignored and the file
        /// stays where it was written.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;

            if (view != null)
            {
                view.ExportToPdf("FaturaIcmal.pdf");

                // Open the created document.
                Process Dosya = new Process();
                Dosya.StartInfo.FileName = "AcroRd32.exe";
                Dosya.StartInfo.Arguments = "FaturaIcmal.pdf";

                try
                {
                    Dosya.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Exports the main view to FaturaIcmal.xls in the working directory and tries to open it
        /// with Excel.exe; a failure to start it is ignored.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;

            if (view != null)
            {
                view.ExportToXls("FaturaIcmal.xls");

                // Open the created document.
                Process excel = new Process();
                excel.StartInfo.FileName = "Excel.exe";
                excel.StartInfo.Arguments = "FaturaIcmal.xls";
                try
                {
                    excel.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// CreateDocument raises the prnComponent header and footer handlers above, so the printed
        /// balances and product summary match the last report.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {

            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Restores the _orj registry entry saved at load, which holds the layout as built by the
        /// designer.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridCariEkstre.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstre_orj");
        }

        /// <summary>
        /// The toolbar buttons forward to the context-menu handlers, so both routes share one
        /// implementation.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barYazici_ItemClick(object sender, ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Acts only when GlobalDegiskenler.TopluFiyatDegistirme is set. It opens FiyatDegistirForm
        /// for the focused row, passing aciklama2 converted to Int64, the row's text, the start
        /// date, the row date and the price. When the dialog returns OK, it reruns the report.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.TopluFiyatDegistirme)
            {
                if (dtCariEkstresiBindingSource.Count <= 0) return;
                if (dtCariEkstresiBindingSource.CurrencyManager.Current == null) return;

                DataRowView row = (DataRowView)dtCariEkstresiBindingSource.CurrencyManager.Current;

                FiyatDegistirForm f = new FiyatDegistirForm(_BayiKodu, _BayiAdi, Convert.ToInt64(row["aciklama2"]), row["aciklama"].ToString(), Convert.ToDateTime(barBaslangic.EditValue), Convert.ToDateTime(row["tarih"]), Convert.ToDecimal(row["fiyati"]));

                if (f.ShowDialog() == DialogResult.OK)
                {
                    barBaslangic_EditValueChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the column customization dialog for gridCariEkstre.
        /// </summary>
        private void sütunlarıAyarlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation xg = new XtraGridCustomuzation(gridCariEkstre);
            xg.ShowDialog();
        }

        /// <summary>
        /// Only the Yazdır button does anything. It builds an OR list of frDagitimBirimiID tests
        /// from the checked IDs and finds the distinct bayis linked to those units through
        /// frServisDuzenleme. For each one it runs raporla and appends the rows to a clone of
        /// dtCariEkstresi, then shows TopluBayiEkstre with the summed opening and closing balances.
        /// </summary>
        private void repositoryItemCheckedComboBoxEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Yazdır")
            {
                // PostEditor commits the value still being edited in the bar, so EditValue
                // includes the latest checks.
                barManager1.ActiveEditItemLink.PostEditor();

                if (barBaslangic.EditValue == null) return;
                if (barBitis.EditValue == null) return;

                DateTime t1 = Convert.ToDateTime(barBaslangic.EditValue);
                DateTime t2 = Convert.ToDateTime(barBitis.EditValue);

                DataTable TmpTable = fKMBayiHareketler.dtCariEkstresi.Clone();

                string[] split = null;
                string where = "";
                string dagitimBirimleri = "";
                Decimal acilis = 0;
                Decimal kapanis = 0;

                try
                {
                    // The checked IDs arrive as one string split on the editor's separator; "3, 7"
                    // becomes frDagitimBirimiID = 3 OR frDagitimBirimiID = 7. A piece that is not
                    // a number, or an empty value, makes Int64.Parse throw, and the catch below
                    // then ends the handler with nothing shown.
                    split = barEditItem1.EditValue.ToString().Split(repositoryItemCheckedComboBoxEdit1.SeparatorChar);

                    for (int i = 0; i < split.Length; i++)
                    {
                        if (where != "") where += " OR ";

                        where += "frDagitimBirimiID = " + Int64.Parse(split[i].Trim()).ToString();
                        dagitimBirimleri += split[i].Trim() + ", ";
                    }

                    if (where == "") return;

                    DataTable dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, @"SELECT DISTINCT frBayiFirinFabrika.ID, frBayiFirinFabrika.firinBayi FROM frServisDuzenleme LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frServisDuzenleme.frBayiFirinFabrikaID WHERE frBayiFirinFabrika.ID IS NOT NULL AND " + where + " GROUP BY frBayiFirinFabrika.ID, frBayiFirinFabrika.firinBayi", null, false);

                    // Each raporla call replaces _BayiKodu, _BayiAdi, the grid and the bottom bar,
                    // so after the loop the form shows the last bayi in the list.
                    foreach (DataRow row in dt.Rows)
                    {
                        _BayiKodu = Convert.ToInt64(row["ID"]);
                        _BayiAdi = row["firinBayi"].ToString();

                        raporla();

                        if (fKMBayiHareketler.dtCariEkstresi.Rows.Count > 0)
                        {
                            // Row 0 is enough because raporla writes the same acilis and kapanis
                            // to every row; bayis with no rows add nothing to either sum.
                            acilis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["acilis"]);
                            kapanis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["kapanis"]);
                        }

                        foreach (DataRow ro in fKMBayiHareketler.dtCariEkstresi.Rows)
                        {
                            // ItemArray copies the values into the clone, which has the same
                            // schema. Rows already collected are therefore kept when the next
                            // raporla clears dtCariEkstresi.
                            TmpTable.Rows.Add(ro.ItemArray);
                        }
                    }

                    TopluBayiEkstre rpt = new TopluBayiEkstre(TmpTable, "(" + t1.ToShortDateString() + " - " + t2.ToShortDateString() + ")", dagitimBirimleri, acilis, kapanis);
                    rpt.ShowPreview();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        /// <summary>
        /// Loads the XML layout file named after the selected entry. A missing file or an empty
        /// selection throws inside the try and is ignored, so the current layout stays.
        /// </summary>
        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\" + _bayiTip.ToString() +  "_EKSTRE_YERLESIM_" + barEditItem2.EditValue.ToString() + ".xml";
                gridCariEkstre.RestoreLayoutFromXml(path);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Plus asks for a name and saves the current layout under it. Delete removes the selected
        /// entry's file. Redo overwrites the selected entry, asking for a name when none is
        /// selected. After saving or deleting, yeryenile rebuilds the list.
        /// </summary>
        private void repositoryItemComboBox1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    // The entered text becomes part of the file name. yeryenile first selects the
                    // first entry, then the new name is set as the selection, which loads its
                    // file.
                    string yazi = VeriGirisiForm.Goster("Ekstre Yerleşim Ayarı", "Bir İsim Girin : ", "");

                    string path = Application.StartupPath + "\\" + _bayiTip.ToString() + "_EKSTRE_YERLESIM_" + yazi + ".xml";
                    gridCariEkstre.SaveLayoutToXml(path);

                    yeryenile();

                    barEditItem2.EditValue = yazi;
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    string path = Application.StartupPath + "\\" + _bayiTip.ToString() + "_EKSTRE_YERLESIM_" + barEditItem2.EditValue.ToString() + ".xml";

                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                        // yeryenile then selects the first remaining entry and loads its layout;
                        // with no files left, the selection keeps the deleted name.
                        yeryenile();
                    }
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)
                {
                    string yazi = "";
                    if (barEditItem2.EditValue != null) yazi = barEditItem2.EditValue.ToString();

                    if (yazi == "")
                    {
                        yazi = VeriGirisiForm.Goster("Ekstre Yerleşim Ayarı", "Bir İsim Girin : ", "");
                    }

                    string path = Application.StartupPath + "\\" + _bayiTip.ToString() + "_EKSTRE_YERLESIM_" + yazi + ".xml";

                    gridCariEkstre.SaveLayoutToXml(path);
                    yeryenile();
                }

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void repositoryItemCheckedComboBoxEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Yazdır")
            {
                barManager1.ActiveEditItemLink.PostEditor();

                if (barBaslangic.EditValue == null) return;
                if (barBitis.EditValue == null) return;

                DateTime t1 = Convert.ToDateTime(barBaslangic.EditValue);
                DateTime t2 = Convert.ToDateTime(barBitis.EditValue);

                DataTable TmpTable = fKMBayiHareketler.dtCariEkstresi.Clone();

                string[] split = null;
                string where = "(";
                string dagitimBirimleri = "";
                Decimal acilis = 0;
                Decimal kapanis = 0;
                List<SqlParameter> prm = new List<SqlParameter>();

                try
                {
                    split = barEditItem3.EditValue.ToString().Split(repositoryItemCheckedComboBoxEdit2.SeparatorChar);

                    for (int i = 0; i < split.Length; i++)
                    {
                        if (where != "(") where += " OR ";

                        where += "(ID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'Kategori' AND deger = @deger" + i.ToString() + "))";
                        prm.Add(Genel.baglanti.SetParameter("@deger" + i.ToString(), SqlDbType.NVarChar, split[i].Trim(), 0));
                        dagitimBirimleri += split[i].Trim() + ", ";
                    }

                    // where is still "(" only when the loop added nothing; the closing parenthesis
                    // is appended after this check.
                    if (where == "(") return;

                    where += ")";

                    prm.Add(Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, "" + Genel.SubeKodu, 0));

                    DataTable dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT ID, firinBayi FROM frBayiFirinFabrika WHERE subeKodu = @subeKodu AND " + where + " GROUP BY ID, firinBayi", prm.ToArray(), false);

                    foreach (DataRow row in dt.Rows)
                    {
                        _BayiKodu = Convert.ToInt64(row["ID"]);
                        _BayiAdi = row["firinBayi"].ToString();

                        raporla();

                        if (fKMBayiHareketler.dtCariEkstresi.Rows.Count > 0)
                        {
                            acilis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["acilis"]);
                            kapanis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["kapanis"]);
                        }

                        foreach (DataRow ro in fKMBayiHareketler.dtCariEkstresi.Rows)
                        {
                            TmpTable.Rows.Add(ro.ItemArray);
                        }
                    }

                    TopluBayiEkstre rpt = new TopluBayiEkstre(TmpTable, "(" + t1.ToShortDateString() + " - " + t2.ToShortDateString() + ")", dagitimBirimleri, acilis, kapanis);
                    rpt.ShowPreview();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        /// <summary>
        /// Batch print of every bayi in the current branch code, using the same per-bayi loop as
        /// the filtered prints. There is no catch here, so an exception from raporla or the report
        /// ends the handler and reaches the caller.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barBaslangic.EditValue == null) return;
            if (barBitis.EditValue == null) return;

            DateTime t1 = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime t2 = Convert.ToDateTime(barBitis.EditValue);

            DataTable TmpTable = fKMBayiHareketler.dtCariEkstresi.Clone();

            decimal acilis = 0;
            decimal kapanis = 0;

            try
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT ID, firinBayi FROM frBayiFirinFabrika WHERE subeKodu = @subeKodu GROUP BY ID, firinBayi",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, "" + Genel.SubeKodu, 0) }, false);

                foreach (DataRow row in dt.Rows)
                {
                    _BayiKodu = Convert.ToInt64(row["ID"]);
                    _BayiAdi = row["firinBayi"].ToString();

                    raporla();

                    if (fKMBayiHareketler.dtCariEkstresi.Rows.Count > 0)
                    {
                        acilis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["acilis"]);
                        kapanis += Convert.ToDecimal(fKMBayiHareketler.dtCariEkstresi.Rows[0]["kapanis"]);
                    }

                    foreach (DataRow ro in fKMBayiHareketler.dtCariEkstresi.Rows)
                    {
                        TmpTable.Rows.Add(ro.ItemArray);
                    }
                }

                TopluBayiEkstre rpt = new TopluBayiEkstre(TmpTable, "(" + t1.ToShortDateString() + " - " + t2.ToShortDateString() + ")", "TÜM BAYİLER", acilis, kapanis);
                rpt.ShowPreview();
            }
            finally
            {
            }
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            mutabakat(false);
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            mutabakat(true);
        }

        /// <summary>
        /// Fills the static fields of MutabakatMektubu before creating it: report time, the bayi's
        /// firinBayi, the closing balance shown in barKapanisBak and the end date. The balance
        /// comes from the last raporla run, so it matches whichever bayi and range were last
        /// reported. With _mail the report is written to FaturaIcmal.pdf and MailGonder opens with
        /// the bayi's recipient addresses; otherwise a preview is shown.
        /// </summary>
        void mutabakat(bool _mail)
        {
            if (_BayiKodu == 0) return;
            if (barBaslangic.EditValue == null) return;
            if (barBitis.EditValue == null) return;

            DateTime t1 = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime t2 = Convert.ToDateTime(barBitis.EditValue);

            MutabakatMektubu.raporTarihi = DateTime.Now;

            DataTable dt = new DataTable();
            // If no row matches, firmaUnvani is not set here and keeps the value it last held.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frBayiFirinFabrika WHERE ID = " + _BayiKodu.ToString());

            if (dt.Rows.Count > 0)
            {
                MutabakatMektubu.firmaUnvani = dt.Rows[0]["firinBayi"].ToString().Trim();
            }

            MutabakatMektubu.bakiye = Convert.ToDecimal(barKapanisBak.EditValue);
            MutabakatMektubu.tarih = t2;

            MutabakatMektubu rpt = new MutabakatMektubu();

            if (_mail)
            {
                rpt.ExportToPdf("FaturaIcmal.pdf");
                MailGonder frmMG = new MailGonder(_BayiKodu, "Mutabakat", "FaturaIcmal.pdf", SolviRo.Mail.AliciAdresleri(_BayiKodu));
                frmMG.ShowDialog();
            }
            else
            {
                rpt.ShowPreview();
            }
        }

        /// <summary>
        /// Exports the grid to FaturaIcmal.xls in the working directory and opens MailGonder with
        /// that file for the current bayi. The Excel export uses the same file name.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_BayiKodu == 0) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;

            if (view != null)
            {
                view.ExportToXls("FaturaIcmal.xls");

                MailGonder frmMG = new MailGonder(_BayiKodu, "BayiEkstre", "FaturaIcmal.xls", SolviRo.Mail.AliciAdresleri(_BayiKodu));
                frmMG.ShowDialog();
            }
        }

        /// <summary>
        /// Adds an unbound string column whose FieldName is {Tablo}_{Sutun};
        /// gridCariEkstre_CustomUnboundColumnData splits that name to find the value for each row.
        /// </summary>
        private void sütunEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] {"BayiFirinFabrika"};

            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridColumn col1 = new GridColumn();
                col1.Caption = frm.Sutun;
                col1.FieldName = frm.Tablo + "_" + frm.Sutun;
                col1.OptionsColumn.AllowEdit = false;
                col1.UnboundType = DevExpress.Data.UnboundColumnType.String;

                gridCariEkstre.Columns.Add(col1);

                col1.Visible = true;
            }
        }

        /// <summary>
        /// Supplies values for unbound columns. Currency columns are filled for rows whose
        /// dagitimBirimi is FATURA and whose urunKodu is at least 1000000, read from rds at
        /// urunKodu - 1000000; 1000002 reads rds[2]. Columns added through sütunEkle get the
        /// frEkBilgi value for the row's altBayiKodu.
        /// </summary>
        private void gridCariEkstre_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (Sifre.FirmaBilgileri.Ozellik23)
                if (rds.Count > 0)
                    if (gridCariEkstre.GetRowCellValue(e.RowHandle, "dagitimBirimi").ToString() == "FATURA")
                    {
                        int index = Convert.ToInt32(gridCariEkstre.GetRowCellValue(e.RowHandle, "urunKodu"));

                        if (index >= 1000000)
                        {
                            index = index - 1000000;

                            if (e.Column.FieldName == "colDovizTipi") e.Value = rds[index].dovizTipi;
                            if (e.Column.FieldName == "colDovizKuru") e.Value = rds[index].dovizKuru;
                            if (e.Column.FieldName == "colDovizFiyati") e.Value = rds[index].dovizFiyati;
                            if (e.Column.FieldName == "colDovizTutari") e.Value = rds[index].dovizTutari;
                        }
                    }

            long altBayiKodu = 0;

            // The Döviz FieldNames have no underscore, so they stop here. A column named
            // BayiFirinFabrika_Bolge queries alan Bolge, and names with more than one underscore
            // are ignored.
            string[] f = e.Column.FieldName.Split('_');

            if (f.Length != 2) return;
            if (f[0] == "BayiFirinFabrika") altBayiKodu = Convert.ToInt64(gridCariEkstre.GetRowCellValue(e.RowHandle, "altBayiKodu"));
            
            // Rows with altBayiKodu 0 get no value. Any prefix other than BayiFirinFabrika also
            // returns here, because altBayiKodu stays 0.
            if (altBayiKodu == 0) return;

            if (f[0] == "BayiFirinFabrika")
            {
                // One query runs per cell shown; TOP 1 picks a single deger when several rows
                // match.
                e.Value = Genel.baglanti.TekDeger("SELECT TOP 1 deger FROM frEkBilgi WHERE " +
            "   tabloAdi = 'fr" + f[0] + "' AND " +
            "   ID = " + altBayiKodu.ToString() + " AND " +
            "   alan = @alan",
            new SqlParameter[] { Genel.baglanti.SetParameter("@alan", SqlDbType.NVarChar, f[1], 0) }, false);
            }
        }

        /// <summary>
        /// Sets the lookup's firinBayi caption back to Adı, as Load does.
        /// </summary>
        private void barBayiKodu_ItemClick(object sender, ItemClickEventArgs e)
        {
            lookUpBayiKodu.Columns["firinBayi"].Caption = "Adı";
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the components created with this.components.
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
        /// Creates and wires the controls. It attaches gridCariEkstre_CustomUnboundColumnData, the
        /// print header and footer handlers, FormClosed, Load, the button handlers and
        /// barEditItem2's change handler. The date and lookup change handlers are not attached
        /// here; Load attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiEkstre));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sütunlarıAyarlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sütunEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dtCariEkstresiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiHareketler = new DorneNo.FKMDataset.FKMBayiHareketler();
            this.gridCariEkstre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverilenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalinanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizKuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barBayiKodu = new DevExpress.XtraBars.BarEditItem();
            this.lookUpBayiKodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barBaslangic = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBitis = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMDagitimBirimleriDS = new DorneNo.FKMDataset.FKMDagitimBirimleriDS();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.frEkBilgiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAcilisBak = new DevExpress.XtraBars.BarEditItem();
            this.txtAcilisBakiye = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAcilisTarihi = new DevExpress.XtraBars.BarEditItem();
            this.rpsAcilisTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barKapanisBak = new DevExpress.XtraBars.BarEditItem();
            this.txtkapanisBakiye = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barTahsilat = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barVerilen = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frDagitimBirimleriTableAdapter = new DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter();
            this.frEkBilgiTableAdapter = new DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frEkBilgiTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frEkBilgiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcilisBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkapanisBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.dtCariEkstresiBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 70);
            this.gridControl1.MainView = this.gridCariEkstre;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1028, 389);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCariEkstre});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.toolStripMenuItem4,
            this.sütunlarıAyarlaToolStripMenuItem,
            this.sütunEkleToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(169, 142);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem1.Text = "PDF'e Aktar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem2.Text = "Excel'e Aktar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem3.Text = "Yazıcıya Gönder";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem4.Text = "Yerleşimi Sıfırla";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // sütunlarıAyarlaToolStripMenuItem
            // 
            this.sütunlarıAyarlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunlarıAyarlaToolStripMenuItem.Image")));
            this.sütunlarıAyarlaToolStripMenuItem.Name = "sütunlarıAyarlaToolStripMenuItem";
            this.sütunlarıAyarlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunlarıAyarlaToolStripMenuItem.Text = "Görünüm Ayarları";
            this.sütunlarıAyarlaToolStripMenuItem.Click += new System.EventHandler(this.sütunlarıAyarlaToolStripMenuItem_Click);
            // 
            // sütunEkleToolStripMenuItem
            // 
            this.sütunEkleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunEkleToolStripMenuItem.Image")));
            this.sütunEkleToolStripMenuItem.Name = "sütunEkleToolStripMenuItem";
            this.sütunEkleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunEkleToolStripMenuItem.Text = "Sütun Ekle";
            this.sütunEkleToolStripMenuItem.Click += new System.EventHandler(this.sütunEkleToolStripMenuItem_Click);
            // 
            // dtCariEkstresiBindingSource
            // 
            this.dtCariEkstresiBindingSource.DataMember = "dtCariEkstresi";
            this.dtCariEkstresiBindingSource.DataSource = this.fKMBayiHareketler;
            // 
            // fKMBayiHareketler
            // 
            this.fKMBayiHareketler.DataSetName = "FKMBayiHareketler";
            this.fKMBayiHareketler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridCariEkstre
            // 
            this.gridCariEkstre.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridCariEkstre.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FilterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FilterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor2 = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BorderColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridCariEkstre.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Preview.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Preview.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Row.Options.UseBackColor = true;
            this.gridCariEkstre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbayiKodu,
            this.colbayiAdi,
            this.coltarih,
            this.colaciklama,
            this.colaciklama2,
            this.colFaturaNo,
            this.coldagitimBirimi,
            this.colfiyati,
            this.colverilenMiktar,
            this.coltutar,
            this.coltahsilat,
            this.colaltBayiKodu,
            this.colaltBayiAdi,
            this.colalinanMiktar,
            this.colsonBakiye,
            this.colDovizTipi,
            this.colDovizKuru,
            this.colDovizFiyati,
            this.colDovizTutari});
            this.gridCariEkstre.GridControl = this.gridControl1;
            this.gridCariEkstre.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridCariEkstre.Name = "gridCariEkstre";
            this.gridCariEkstre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.ReadOnly = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridCariEkstre.OptionsPrint.UsePrintStyles = true;
            this.gridCariEkstre.OptionsView.ShowAutoFilterRow = true;
            this.gridCariEkstre.OptionsView.ShowFooter = true;
            this.gridCariEkstre.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coltarih, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridCariEkstre.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridCariEkstre_CustomUnboundColumnData);
            // 
            // colbayiKodu
            // 
            this.colbayiKodu.Caption = "Bayi Kodu";
            this.colbayiKodu.FieldName = "bayiKodu";
            this.colbayiKodu.Name = "colbayiKodu";
            this.colbayiKodu.OptionsColumn.AllowEdit = false;
            // 
            // colbayiAdi
            // 
            this.colbayiAdi.Caption = "Bayi Adı";
            this.colbayiAdi.FieldName = "bayiAdi";
            this.colbayiAdi.Name = "colbayiAdi";
            this.colbayiAdi.OptionsColumn.AllowEdit = false;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 1;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "İrsaliye No";
            this.colaciklama2.FieldName = "aciklama2";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.OptionsColumn.AllowEdit = false;
            this.colaciklama2.Visible = true;
            this.colaciklama2.VisibleIndex = 2;
            // 
            // colFaturaNo
            // 
            this.colFaturaNo.Caption = "Fatura No";
            this.colFaturaNo.FieldName = "FaturaNo";
            this.colFaturaNo.Name = "colFaturaNo";
            this.colFaturaNo.Visible = true;
            this.colFaturaNo.VisibleIndex = 4;
            // 
            // coldagitimBirimi
            // 
            this.coldagitimBirimi.Caption = "Dağıtım Birimi";
            this.coldagitimBirimi.FieldName = "dagitimBirimi";
            this.coldagitimBirimi.Name = "coldagitimBirimi";
            this.coldagitimBirimi.OptionsColumn.AllowEdit = false;
            this.coldagitimBirimi.Visible = true;
            this.coldagitimBirimi.VisibleIndex = 3;
            // 
            // colfiyati
            // 
            this.colfiyati.Caption = "Fiyat";
            this.colfiyati.DisplayFormat.FormatString = "N2";
            this.colfiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyati.FieldName = "fiyati";
            this.colfiyati.Name = "colfiyati";
            this.colfiyati.OptionsColumn.AllowEdit = false;
            this.colfiyati.Visible = true;
            this.colfiyati.VisibleIndex = 5;
            // 
            // colverilenMiktar
            // 
            this.colverilenMiktar.Caption = "V.Miktar";
            this.colverilenMiktar.DisplayFormat.FormatString = "N3";
            this.colverilenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colverilenMiktar.FieldName = "verilenMiktar";
            this.colverilenMiktar.Name = "colverilenMiktar";
            this.colverilenMiktar.OptionsColumn.AllowEdit = false;
            this.colverilenMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colverilenMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colverilenMiktar.Visible = true;
            this.colverilenMiktar.VisibleIndex = 6;
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Tutar";
            this.coltutar.DisplayFormat.FormatString = "N2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.OptionsColumn.AllowEdit = false;
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 8;
            // 
            // coltahsilat
            // 
            this.coltahsilat.Caption = "Tahsilat";
            this.coltahsilat.DisplayFormat.FormatString = "N2";
            this.coltahsilat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.FieldName = "tahsilat";
            this.coltahsilat.Name = "coltahsilat";
            this.coltahsilat.OptionsColumn.AllowEdit = false;
            this.coltahsilat.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilat.Visible = true;
            this.coltahsilat.VisibleIndex = 9;
            // 
            // colaltBayiKodu
            // 
            this.colaltBayiKodu.Caption = "Alt Bayi Kodu";
            this.colaltBayiKodu.FieldName = "altBayiKodu";
            this.colaltBayiKodu.Name = "colaltBayiKodu";
            this.colaltBayiKodu.OptionsColumn.AllowEdit = false;
            // 
            // colaltBayiAdi
            // 
            this.colaltBayiAdi.Caption = "Alt Bayi Adı";
            this.colaltBayiAdi.FieldName = "altBayiAdi";
            this.colaltBayiAdi.Name = "colaltBayiAdi";
            this.colaltBayiAdi.OptionsColumn.AllowEdit = false;
            // 
            // colalinanMiktar
            // 
            this.colalinanMiktar.Caption = "A.Miktar";
            this.colalinanMiktar.DisplayFormat.FormatString = "N3";
            this.colalinanMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalinanMiktar.FieldName = "alinanMiktar";
            this.colalinanMiktar.Name = "colalinanMiktar";
            this.colalinanMiktar.OptionsColumn.AllowEdit = false;
            this.colalinanMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colalinanMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalinanMiktar.Visible = true;
            this.colalinanMiktar.VisibleIndex = 7;
            // 
            // colsonBakiye
            // 
            this.colsonBakiye.Caption = "Son Bakiye";
            this.colsonBakiye.DisplayFormat.FormatString = "N2";
            this.colsonBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsonBakiye.FieldName = "sonBakiye";
            this.colsonBakiye.Name = "colsonBakiye";
            this.colsonBakiye.OptionsColumn.AllowEdit = false;
            this.colsonBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsonBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colsonBakiye.Visible = true;
            this.colsonBakiye.VisibleIndex = 10;
            // 
            // colDovizTipi
            // 
            this.colDovizTipi.Caption = "Döviz Tipi";
            this.colDovizTipi.FieldName = "colDovizTipi";
            this.colDovizTipi.Name = "colDovizTipi";
            this.colDovizTipi.OptionsColumn.AllowEdit = false;
            this.colDovizTipi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDovizTipi.Visible = true;
            this.colDovizTipi.VisibleIndex = 11;
            // 
            // colDovizKuru
            // 
            this.colDovizKuru.Caption = "Döviz Kuru";
            this.colDovizKuru.DisplayFormat.FormatString = "N4";
            this.colDovizKuru.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizKuru.FieldName = "colDovizKuru";
            this.colDovizKuru.GroupFormat.FormatString = "N4";
            this.colDovizKuru.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizKuru.Name = "colDovizKuru";
            this.colDovizKuru.OptionsColumn.AllowEdit = false;
            this.colDovizKuru.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDovizKuru.Visible = true;
            this.colDovizKuru.VisibleIndex = 12;
            // 
            // colDovizFiyati
            // 
            this.colDovizFiyati.Caption = "Döviz Fiyatı";
            this.colDovizFiyati.DisplayFormat.FormatString = "N2";
            this.colDovizFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizFiyati.FieldName = "colDovizFiyati";
            this.colDovizFiyati.GroupFormat.FormatString = "N2";
            this.colDovizFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizFiyati.Name = "colDovizFiyati";
            this.colDovizFiyati.OptionsColumn.AllowEdit = false;
            this.colDovizFiyati.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDovizFiyati.Visible = true;
            this.colDovizFiyati.VisibleIndex = 13;
            // 
            // colDovizTutari
            // 
            this.colDovizTutari.Caption = "Döviz Tutarı";
            this.colDovizTutari.DisplayFormat.FormatString = "N2";
            this.colDovizTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizTutari.FieldName = "colDovizTutari";
            this.colDovizTutari.GroupFormat.FormatString = "N2";
            this.colDovizTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizTutari.Name = "colDovizTutari";
            this.colDovizTutari.OptionsColumn.AllowEdit = false;
            this.colDovizTutari.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDovizTutari.Visible = true;
            this.colDovizTutari.VisibleIndex = 14;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBayiKodu,
            this.barYazici,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barBaslangic,
            this.barBitis,
            this.barAcilisBak,
            this.barKapanisBak,
            this.barAcilisTarihi,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barEditItem1,
            this.barEditItem2,
            this.barEditItem3,
            this.barButtonItem4,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barTahsilat,
            this.barVerilen});
            this.barManager1.MaxItemId = 34;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpBayiKodu,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.txtAcilisBakiye,
            this.txtkapanisBakiye,
            this.rpsAcilisTarihi,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckedComboBoxEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBayiKodu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem8, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem9, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBaslangic, "", true, true, true, 94),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBitis, "", false, true, true, 106),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Bayi :";
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBayiKodu
            // 
            this.barBayiKodu.Caption = "BayiKodu";
            this.barBayiKodu.Edit = this.lookUpBayiKodu;
            this.barBayiKodu.Id = 0;
            this.barBayiKodu.Name = "barBayiKodu";
            this.barBayiKodu.Width = 150;
            // 
            // lookUpBayiKodu
            // 
            this.lookUpBayiKodu.AutoHeight = false;
            this.lookUpBayiKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBayiKodu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpBayiKodu.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lookUpBayiKodu.DisplayMember = "firinBayi";
            this.lookUpBayiKodu.Name = "lookUpBayiKodu";
            this.lookUpBayiKodu.NullText = "";
            this.lookUpBayiKodu.ValueMember = "ID";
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
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 5;
            this.barYazici.ImageIndex = 3;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Mail Gönder";
            this.barButtonItem8.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.Glyph")));
            this.barButtonItem8.Id = 30;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Toplu Yazdır";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 28;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Mutabakat Mektubu";
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 29;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Mutabakat Mektubu(mail)";
            this.barButtonItem9.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.Glyph")));
            this.barButtonItem9.Id = 31;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 18;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barBaslangic
            // 
            this.barBaslangic.Caption = "Başlangıç/Bitiş Tarihi :";
            this.barBaslangic.Edit = this.repositoryItemDateEdit1;
            this.barBaslangic.Id = 8;
            this.barBaslangic.Name = "barBaslangic";
            this.barBaslangic.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            // barBitis
            // 
            this.barBitis.Caption = "BitişTarihi";
            this.barBitis.Edit = this.repositoryItemDateEdit2;
            this.barBitis.Id = 9;
            this.barBitis.Name = "barBitis";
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
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Dağıtım Birimine Göre Yazdır   ";
            this.barEditItem1.Edit = this.repositoryItemCheckedComboBoxEdit1;
            this.barEditItem1.Id = 25;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 53;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Seç", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Yazdır", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemCheckedComboBoxEdit1.DataSource = this.frDagitimBirimleriBindingSource;
            this.repositoryItemCheckedComboBoxEdit1.DisplayMember = "dagitimBirimi";
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            this.repositoryItemCheckedComboBoxEdit1.ValueMember = "ID";
            this.repositoryItemCheckedComboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCheckedComboBoxEdit1_ButtonClick);
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.fKMDagitimBirimleriDS;
            // 
            // fKMDagitimBirimleriDS
            // 
            this.fKMDagitimBirimleriDS.DataSetName = "FKMDagitimBirimleriDS";
            this.fKMDagitimBirimleriDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "Bayi Grupları";
            this.barEditItem3.Edit = this.repositoryItemCheckedComboBoxEdit2;
            this.barEditItem3.Id = 27;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 51;
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            this.repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Seç", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Yazdır", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Yazdır", null, null, true)});
            this.repositoryItemCheckedComboBoxEdit2.DataSource = this.frEkBilgiBindingSource;
            this.repositoryItemCheckedComboBoxEdit2.DisplayMember = "deger";
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            this.repositoryItemCheckedComboBoxEdit2.ValueMember = "deger";
            this.repositoryItemCheckedComboBoxEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCheckedComboBoxEdit2_ButtonClick);
            // 
            // frEkBilgiBindingSource
            // 
            this.frEkBilgiBindingSource.DataMember = "frEkBilgi";
            this.frEkBilgiBindingSource.DataSource = this.fKMDagitimBirimleriDS;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Yerleşim Planı ";
            this.barEditItem2.Edit = this.repositoryItemComboBox1;
            this.barEditItem2.Id = 26;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 191;
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAcilisBak, "", false, true, true, 120),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAcilisTarihi, "", false, true, true, 124),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barKapanisBak, "", false, true, true, 134),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barTahsilat, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barVerilen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // barAcilisBak
            // 
            this.barAcilisBak.Caption = "Açılış/Devir Bakiyesi :";
            this.barAcilisBak.Edit = this.txtAcilisBakiye;
            this.barAcilisBak.Id = 12;
            this.barAcilisBak.Name = "barAcilisBak";
            this.barAcilisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtAcilisBakiye
            // 
            this.txtAcilisBakiye.AutoHeight = false;
            this.txtAcilisBakiye.Name = "txtAcilisBakiye";
            this.txtAcilisBakiye.ReadOnly = true;
            // 
            // barAcilisTarihi
            // 
            this.barAcilisTarihi.Caption = "Açiliş Tarihi :";
            this.barAcilisTarihi.Edit = this.rpsAcilisTarihi;
            this.barAcilisTarihi.Id = 14;
            this.barAcilisTarihi.Name = "barAcilisTarihi";
            this.barAcilisTarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // rpsAcilisTarihi
            // 
            this.rpsAcilisTarihi.AutoHeight = false;
            this.rpsAcilisTarihi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsAcilisTarihi.Name = "rpsAcilisTarihi";
            this.rpsAcilisTarihi.ReadOnly = true;
            this.rpsAcilisTarihi.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barKapanisBak
            // 
            this.barKapanisBak.Caption = "Bugün İtibarıyle Bakiyesi :";
            this.barKapanisBak.Edit = this.txtkapanisBakiye;
            this.barKapanisBak.Id = 13;
            this.barKapanisBak.Name = "barKapanisBak";
            this.barKapanisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtkapanisBakiye
            // 
            this.txtkapanisBakiye.AutoHeight = false;
            this.txtkapanisBakiye.Name = "txtkapanisBakiye";
            this.txtkapanisBakiye.ReadOnly = true;
            // 
            // barTahsilat
            // 
            this.barTahsilat.Caption = "Tahsilat ";
            this.barTahsilat.Edit = this.repositoryItemTextEdit1;
            this.barTahsilat.Id = 32;
            this.barTahsilat.Name = "barTahsilat";
            this.barTahsilat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barTahsilat.Width = 90;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // barVerilen
            // 
            this.barVerilen.Caption = "Verilen ";
            this.barVerilen.Edit = this.repositoryItemTextEdit2;
            this.barVerilen.Id = 33;
            this.barVerilen.Name = "barVerilen";
            this.barVerilen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barVerilen.Width = 90;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1028, 70);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 459);
            this.barDockControlBottom.Size = new System.Drawing.Size(1028, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 70);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 389);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1028, 70);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 389);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "Excel2007Logo.png");
            this.ımageCollection1.Images.SetKeyName(1, "acrobatreader.jpg");
            this.ımageCollection1.Images.SetKeyName(2, "Open_24x24.png");
            this.ımageCollection1.Images.SetKeyName(3, "Print_24x24.png");
            this.ımageCollection1.Images.SetKeyName(4, "Save_24x24.png");
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Bayi Kodu :";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Bayi Parametreleri";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 22;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Ürün Bilgileri";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 23;
            this.barButtonItem6.Name = "barButtonItem6";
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
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // frEkBilgiTableAdapter
            // 
            this.frEkBilgiTableAdapter.ClearBeforeFill = true;
            // 
            // frmBayiEkstre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 484);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBayiEkstre";
            this.Text = "Bayi Ekstre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBayiEkstre_FormClosed);
            this.Load += new System.EventHandler(this.frmCariExtre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frEkBilgiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcilisBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkapanisBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }


}
