/*
 * Shows a calendar of frTakvim entries in a DevExpress scheduler, along with ribbon pages and tab
 * pages that hold layout panels and grids. The constructor removes ribbon and tab pages when the
 * Ozellik3 flag or the user's read permissions are missing. Load restores the saved layout and
 * settings, then copies cheques into the calendar before filling the dataset. For that copy, Load
 * finds frCek rows that have a due date but no etiket 3 row in frTakvim and passes each ID to the
 * static CekEkle, which builds a subject, a description and a seven-day reminder and then updates
 * or inserts one frTakvim row per cheque. Because Fill runs after this step, the new cheque
 * entries appear the first time the form is shown, and errors during the copy are caught so the
 * form still opens.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolviRo;
using DevExpress.XtraEditors;
using SysaVo;

namespace DorneNo
{
    public partial class TakvimForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Scheduler that shows the calendar; Load moves it to today and switches it to the month
        /// view.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraScheduler.UI.ViewSelectorItem viewSelectorItem1;
        private DevExpress.XtraScheduler.UI.ViewSelectorItem viewSelectorItem2;
        private DevExpress.XtraScheduler.UI.ViewSelectorItem viewSelectorItem3;
        private DevExpress.XtraScheduler.UI.ViewSelectorItem viewSelectorItem4;
        private DevExpress.XtraScheduler.UI.ViewSelectorItem viewSelectorItem5;
        private DevExpress.XtraScheduler.UI.ViewNavigatorBackwardItem viewNavigatorBackwardItem1;
        private DevExpress.XtraScheduler.UI.ViewNavigatorForwardItem viewNavigatorForwardItem1;
        private DevExpress.XtraScheduler.UI.ViewNavigatorTodayItem viewNavigatorTodayItem1;
        private DevExpress.XtraScheduler.UI.ViewNavigatorZoomInItem viewNavigatorZoomInItem1;
        private DevExpress.XtraScheduler.UI.ViewNavigatorZoomOutItem viewNavigatorZoomOutItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraScheduler.UI.ViewSelectorRibbonPageGroup viewSelectorRibbonPageGroup1;
        private DevExpress.XtraScheduler.UI.ViewNavigatorRibbonPageGroup viewNavigatorRibbonPageGroup1;
        private DevExpress.XtraScheduler.UI.RibbonViewSelector ribbonViewSelector1;
        private DevExpress.XtraScheduler.UI.RibbonViewNavigator ribbonViewNavigator1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private System.Windows.Forms.BindingSource frTakvimBindingSource;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        /// <summary>
        /// Typed dataset whose frTakvim table is filled in Load, only after the cheque entries have
        /// been written to the database.
        /// </summary>
        private TakvimDataSet takvimDataSet1;
        private DorneNo.TakvimDataSetTableAdapters.frTakvimTableAdapter frTakvimTableAdapter;
        /// <summary>
        /// Check item whose value Load reads from the TakvimAcilistaBaslat setting.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Ribbon page that is disposed in the constructor when the Ozellik3 flag is off.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        /// <summary>
        /// Tab control whose headers are hidden in the constructor, so users cannot switch its
        /// pages by clicking tabs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Its layout is written to and read from the registry in Load, and only when Ozellik3 is
        /// set.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtPerakende;
        private DevExpress.XtraEditors.TextEdit txtToptanSatislar;
        private DevExpress.XtraEditors.TextEdit txtUretimMaliyeti;
        private DevExpress.XtraEditors.TextEdit txtUretimBedeli;
        private DevExpress.XtraEditors.TextEdit txtGelenMalzeme;
        private DevExpress.XtraEditors.TextEdit txtGidenMalzeme;
        private DevExpress.XtraEditors.TextEdit txtGelenUrun;
        private DevExpress.XtraEditors.TextEdit txtGidenUrun;
        private DevExpress.XtraEditors.TextEdit txtToplam;
        private DevExpress.XtraEditors.TextEdit txtKupon;
        private DevExpress.XtraEditors.TextEdit txtYemekCeki;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti;
        private DevExpress.XtraEditors.TextEdit txtCek;
        private DevExpress.XtraEditors.TextEdit txtSevkiyatNakit;
        private DevExpress.XtraEditors.TextEdit txtCiro;
        private DevExpress.XtraEditors.TextEdit txtPortfoy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource masraflarBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colmasraf;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraEditors.TextEdit txtPOSNakit;
        private DevExpress.XtraGrid.Columns.GridColumn coltipi;
        /// <summary>
        /// Check item whose value Load reads from the BeldenoHaberAcilistaBaslat setting.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem cariKritikOptimal;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private System.Windows.Forms.BindingSource stokBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye1;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye1;
        private DevExpress.XtraGrid.Columns.GridColumn colbakiye1;
        private System.Windows.Forms.BindingSource cariBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn colborc;
        private DevExpress.XtraGrid.Columns.GridColumn colalacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colkolevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colkolevel;
        private DevExpress.XtraGrid.Columns.GridColumn colgiren;
        private DevExpress.XtraGrid.Columns.GridColumn colcikan;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private System.Windows.Forms.BindingSource urunBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye2;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye2;
        private DevExpress.XtraGrid.Columns.GridColumn colelde;
        private DevExpress.XtraGrid.Columns.GridColumn colkolevel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private System.Windows.Forms.BindingSource cariMuafiyetBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID3;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colmuafiyetGun;
        private DevExpress.XtraGrid.Columns.GridColumn colborc1;
        private DevExpress.XtraGrid.Columns.GridColumn colalacak1;
        private DevExpress.XtraGrid.Columns.GridColumn colbakiye2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Check item whose state Load reads from the RaporSubeToplami setting.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.TextEdit txtYemekKarti;
        private DevExpress.XtraEditors.TextEdit txtAnaKasa;
        private DevExpress.XtraEditors.TextEdit txtAnaKasaDP;
        private DevExpress.XtraEditors.TextEdit txtAnaKasaKP;
        private DevExpress.XtraEditors.TextEdit txtGunlukKasa;
        private DevExpress.XtraEditors.TextEdit txtGunlukKasaDP;
        private DevExpress.XtraEditors.TextEdit txtGunlukKasaKP;
        private DevExpress.XtraEditors.TextEdit txtKendi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBanka;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.BindingSource bankaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID4;
        private DevExpress.XtraGrid.Columns.GridColumn colbankaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colhesapNo;
        private DevExpress.XtraGrid.Columns.GridColumn colbakiye3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtPOSBakiye;
        private DevExpress.XtraEditors.TextEdit txtPOSAlacak;
        private DevExpress.XtraEditors.TextEdit txtPOSBorc;
        private DevExpress.XtraEditors.TextEdit txtOzelBakiye;
        private DevExpress.XtraEditors.TextEdit txtOzelAlacak;
        private DevExpress.XtraEditors.TextEdit txtOzelBorc;
        private DevExpress.XtraEditors.TextEdit txtTedarikciBakiye;
        private DevExpress.XtraEditors.TextEdit txtTedarikciAlacak;
        private DevExpress.XtraEditors.TextEdit txtTedarikciBorc;
        private DevExpress.XtraEditors.TextEdit txtBayiBakiye;
        private DevExpress.XtraEditors.TextEdit txtBayiAlacak;
        private DevExpress.XtraEditors.TextEdit txtBayiBorc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtPersonelAvans;
        private DevExpress.XtraEditors.TextEdit txtPersonelToplam;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraGrid.Columns.GridColumn coldepoKodu;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls, then disposes the ribbon and tab pages that the firm's
        /// feature flag or the user's read permissions do not allow.
        /// </summary>
        public TakvimForm()
        {
            // Must run first, because every control field used below stays null until it has run.
            InitializeComponent();

            ////Burada xtraTabControl component özelliğini yani tabHeaderının gözükmemesini sağlıyoruz.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            //programın text'ini tipine göre düzenliyorum
            if (SolviRo.Genel.programTipi == SolviRo.ProgramTipi.TEMPOS)
                this.Text = "TEMPOS TAKVİM";

            // Without Ozellik3, ribbonPage3 and xtraTabPage2 are removed. Load checks the same
            // flag before it touches layoutControl1 or the saved ribbon page.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik3)
            {
                ribbonPage3.Dispose();
                xtraTabPage2.Dispose();
            }

            // The current MesajGoster value is kept in ym and put back after the checks, so
            // messages are off only for the two YetkiSor calls below.
            bool ym = Yetkilendirme.MesajGoster;
            Yetkilendirme.MesajGoster = false; //bu kısımda tekrardan yetki kontrol ile mesaj vermesin diye false e aldık
            // Permission 0 with read access controls ribbonPage1 and xtraTabPage1; if the user
            // lacks it, both are disposed.
            if (!Yetkilendirme.YetkiSor(0, YetkiTipi.Okuma))
            {
                ribbonPage1.Dispose();
                xtraTabPage1.Dispose();
            }
            // Permission 1 with read access controls ribbonPage2 and xtraTabPage2, so xtraTabPage2
            // can be disposed either by the feature check above or by this check.
            if (!Yetkilendirme.YetkiSor(1, YetkiTipi.Okuma))
            {
                ribbonPage2.Dispose();
                xtraTabPage2.Dispose();
            }
            
            // Puts back the caller's message setting whatever the permission results were.
            Yetkilendirme.MesajGoster = ym;
            // Starts on ribbonPage1; when Ozellik3 is set, Load may replace this with the page
            // saved in the settings.
            ribbonControl1.SelectedPage = ribbonPage1;
        }

        /// <summary>
        /// Runs when the form loads. It restores the layout and the saved ribbon page, sets three
        /// check items from settings, copies cheques into frTakvim, fills the calendar data and
        /// shows the current month.
        /// </summary>
        private void TakvimForm_Load(object sender, EventArgs e)
        {
            if (SysaVo.Sifre.FirmaBilgileri.Ozellik3)
            {
                // The designer layout is saved under takvim_raporu_orj before the user's saved
                // layout under takvim_raporu is applied, so the designer version is still kept in
                // the registry.
                layoutControl1.SaveLayoutToRegistry("takvim_raporu_orj");
                layoutControl1.RestoreLayoutFromRegistry("takvim_raporu");

                // The setting holds a ribbon page name, which is looked up in Pages by that name
                // to select the page.
                string sayfaAdi = SolviRo.AyarlariKaydet.AyarGetir("takvim_secili_sayfa");
                ribbonControl1.SelectedPage = ribbonControl1.Pages[sayfaAdi];
            }

            // Only the exact stored string "0" turns an option off; any other value that AyarGetir
            // returns leaves it on.
            barEditItem1.EditValue = SolviRo.AyarlariKaydet.AyarGetir("TakvimAcilistaBaslat") == "0" ? false : true;
            barEditItem2.EditValue = SolviRo.AyarlariKaydet.AyarGetir("BeldenoHaberAcilistaBaslat") == "0" ? false : true;
            barCheckItem1.Checked = SolviRo.AyarlariKaydet.AyarGetir("RaporSubeToplami") == "0" ? false : true;

            // An exception from the query, the ID conversion or the loop stops the copy for the
            // remaining cheques but not the load. CekEkle catches its own errors, so a failure on
            // one cheque does not stop the others.
            try
            {

                DataTable dtGenel = new DataTable();
                // Selects cheques that have a due date and no etiket 3 calendar row yet. ISNULL
                // turns NULL baglantiID values into 0, because one NULL in a NOT IN list makes the
                // test unknown for every row and no cheque would be returned.
                SolviRo.Genel.baglanti.dtVeriDoldur(dtGenel, "SELECT ID FROM frCek WHERE vadeTarihi IS NOT NULL AND ID NOT IN "
                    + "   (SELECT ISNULL(baglantiID, 0) FROM frTakvim WHERE etiket = 3)", null, false);

                foreach (DataRow drGenel in dtGenel.Rows)
                {
                    // Each unlinked cheque gets its calendar row from CekEkle; cheques that
                    // already have an etiket 3 row are not updated here.
                    CekEkle(Convert.ToInt64(drGenel["ID"]));
                }
            }
            catch (Exception ex)
            {
                // Errors are ignored here: nothing is shown or logged, and loading goes on to fill
                // the calendar.
                ex.ToString();
            }

            // Filled after the copy so that the rows CekEkle has just inserted are part of the
            // data the scheduler shows.
            frTakvimTableAdapter.Fill(this.takvimDataSet1.frTakvim);

            // Moves to the current date first, then switches to the month view, which opens on the
            // month that contains today.
            schedulerControl1.GoToToday();
            schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
        }

        /// <summary>
        /// Creates or refreshes the etiket 3 frTakvim entry for one cheque. It reads the cheque,
        /// builds a subject, a multi-line description and reminder XML, then runs one SQL batch
        /// that updates the linked row if there is one or inserts a new one. Being static, it can
        /// be called without a form instance, and any exception is caught and ignored.
        /// </summary>
        public static void CekEkle(long cekID)
        {
            try
            {
                DataTable dtCOM = new DataTable();
                // The partner is ciroID when kendiCekimiz is 'X' and bayiID otherwise; the same
                // choice drives the join to frBayiFirinFabrika and the bayiID column, which is 0
                // when there is no partner. kayitTarihi falls back to vadeTarihi, and kesideTarihi
                // falls back to kayitTarihi and then vadeTarihi.
                SolviRo.Genel.baglanti.dtVeriDoldur(dtCOM, "SELECT "
                + "   frCek.ID, "
                + "   ISNULL(frBayiFirinFabrika.unvan, '') AS unvan, "
                + "   ISNULL((CASE WHEN kendiCekimiz = 'X' THEN frCek.ciroID ELSE frCek.bayiID END), 0) AS bayiID, "
                + "   dbo.KISATARIH(ISNULL(frCek.kayitTarihi, frCek.vadeTarihi)) AS kayitTarihi, "
                + "   ISNULL(frCek.bankaAdi, '') AS bankaAdi, "
                + "   ISNULL(frCek.subeAdi, '') AS subeAdi, "
                + "   ISNULL(frCek.hesapNo, '') AS hesapNo, "
                + "   ISNULL(frCek.seriNo, '') AS seriNo, "
                + "   dbo.KISATARIH(frCek.vadeTarihi) AS vadeTarihi, "
                + "   dbo.KISATARIH(ISNULL(frCek.kesideTarihi, ISNULL(frCek.kayitTarihi, frCek.vadeTarihi))) AS kesideTarihi, "
                + "   ISNULL(frCek.kesideYeri, '') AS kesideYeri, "
                + "   ISNULL(frCek.durum, '') AS durum, "
                + "   ISNULL(frCek.tutar, 0) AS tutar "
                + "FROM frCek "
                + "LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = (CASE WHEN kendiCekimiz = 'X' THEN frCek.ciroID ELSE frCek.bayiID END) "
                + "WHERE frCek.ID = " + cekID.ToString(), null, false);

                // An ID with no matching cheque returns no row, so nothing is written.
                if (dtCOM.Rows.Count > 0)
                {
                    // This single row supplies every value written below: baglantiID is the cheque
                    // ID and baglantiID2 is the partner ID from the query. durum -1, etiket 3, tip
                    // 0, tumGun false and the empty yer and yinelemeBilgisi are fixed.
                    DataRow drCOM = dtCOM.Rows[0];

                    // A status longer than two characters is put in parentheses; a status of one
                    // or two characters is added as it is, with no separator.
                    string tmpDurum = drCOM["durum"].ToString().Trim();
                    if (tmpDurum.Length > 2)
                        tmpDurum = "(" + tmpDurum + ")";

                    // The subject is kept to 50 characters by cutting the title, never the status.
                    // Example: a 48-character title with status PORTFOY becomes (PORTFOY), 9
                    // characters, 57 in all, so the title is cut to 41 and the subject is exactly
                    // 50.
                    string cNo = drCOM["unvan"].ToString().Trim();
                    if ((cNo.Length + tmpDurum.Length) > 50)
                        cNo = cNo.Substring(0, (50 - tmpDurum.Length));

                    cNo += tmpDurum;

                    // The three dates come from the query columns, so their fallbacks carry over
                    // here.
                    DateTime dennews1 = Convert.ToDateTime(drCOM["kayitTarihi"]);
                    DateTime dennews2 = Convert.ToDateTime(drCOM["vadeTarihi"]);
                    // The entry runs from the due date to one day later, and it is not stored as
                    // an all-day entry.
                    DateTime dennews2t = dennews2.AddDays(1);
                    DateTime dennews3 = Convert.ToDateTime(drCOM["kesideTarihi"]);

                    // A CRLF-separated description: the registration date, bank, branch, account
                    // and serial number, the amount rounded to two places, the due date, the
                    // status, and the keşide date and place.
                    string cAciklama = "KAYIT TARİHİ : " + dennews1.ToShortDateString() + "\r\n"
                        + "BANKA : " + drCOM["bankaAdi"].ToString().Trim() + "\r\n"
                        + "ŞUBE : " + drCOM["subeAdi"].ToString().Trim() + "\r\n"
                        + "HESAP/ÇEK NO : " + drCOM["hesapNo"].ToString().Trim() + "-" + drCOM["seriNo"].ToString().Trim() + "\r\n"
                        + "TUTAR : " + SolviRo.Fonksiyonlar.Yuvarla(drCOM["tutar"], 2) + "\r\n"
                        + "VADE TARİHİ : " + dennews2.ToShortDateString() + "\r\n"
                        + "DURUM : " + drCOM["durum"].ToString().Trim() + "\r\n"
                        + "KEŞİDE TRH./YERİ : " + dennews3.ToShortDateString() + " - " + drCOM["kesideYeri"].ToString().Trim();

                    // The alert date is the due date minus seven days, written as month/day/year
                    // with zero padding. For example, a due date of 20 May gives 05/13 followed by
                    // the four-digit year.
                    string aTarih = dennews2.AddDays(-7).Month.ToString().PadLeft(2, '0') + "/"
                        + dennews2.AddDays(-7).Day.ToString().PadLeft(2, '0') + "/"
                        + dennews2.AddDays(-7).Year.ToString().PadLeft(4, '0');

                    // Reminder XML stored in hatirlatmaBilgisi. Its AlertTime matches
                    // TimeBeforeStart, which is seven days before baslangic.
                    string yHatirla = "<Reminders>\r\n<Reminder AlertTime=\"" + aTarih + " 00:00:00\" TimeBeforeStart=\"7.00:00:00\" />\"\r\n</Reminders>";

                    // Updates or inserts one row, matched on baglantiID with etiket 3. If no row
                    // matches, the SELECT assigns nothing, @PID stays NULL, the IF test is not
                    // true and the INSERT branch runs. If several rows match, @PID takes one of
                    // their IDs and only that row is updated.
                    SolviRo.Genel.baglanti.TekDeger("DECLARE @PID INT "
                    + "SELECT @PID = ISNULL(ID, 0) FROM frTakvim WHERE baglantiID = @baglantiID AND etiket = 3 "
                    + "IF @PID > 0 "
                    + "BEGIN "
                    + "   UPDATE frTakvim SET "
                    + "       baglantiID = @baglantiID, "
                    + "       baglantiID2 = @baglantiID2, "
                    + "       durum = @durum, "
                    + "       konu = @konu, "
                    + "       aciklama = @aciklama, "
                    + "       etiket = @etiket, "
                    + "       baslangic = @baslangic, "
                    + "       bitis = @bitis, "
                    + "       yer = @yer, "
                    + "       tumGun = @tumGun, "
                    + "       tip = @tip, "
                    + "       yinelemeBilgisi = @yinelemeBilgisi, "
                    + "       hatirlatmaBilgisi = @hatirlatmaBilgisi "
                    + "   WHERE ID = @PID "
                    + "END "
                    + "ELSE "
                    + "BEGIN "
                    + "   INSERT INTO frTakvim(baglantiID, baglantiID2, durum, konu, aciklama, etiket, "
                    + "baslangic, bitis, yer, tumGun, tip, yinelemeBilgisi, hatirlatmaBilgisi) "
                    + "   VALUES(@baglantiID, @baglantiID2, @durum, @konu, @aciklama, @etiket, @baslangic, @bitis, @yer, @tumGun, @tip, "
                    + "@yinelemeBilgisi, @hatirlatmaBilgisi) "
                    + "END"

                    , new SqlParameter[] { 
                        SolviRo.Genel.baglanti.SetParameter("@baglantiID", SqlDbType.BigInt, drCOM["ID"]),   
                        SolviRo.Genel.baglanti.SetParameter("@baglantiID2", SqlDbType.BigInt, drCOM["bayiID"]),   
                        SolviRo.Genel.baglanti.SetParameter("@durum", SqlDbType.Int, -1),   
                        SolviRo.Genel.baglanti.SetParameter("@konu", SqlDbType.VarChar, cNo),   
                        SolviRo.Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, cAciklama),   
                        SolviRo.Genel.baglanti.SetParameter("@etiket", SqlDbType.BigInt, 3),   
                        SolviRo.Genel.baglanti.SetParameter("@baslangic", SqlDbType.DateTime, dennews2),   
                        SolviRo.Genel.baglanti.SetParameter("@bitis", SqlDbType.DateTime, dennews2t),   
                        SolviRo.Genel.baglanti.SetParameter("@yer", SqlDbType.VarChar, ""),   
                        SolviRo.Genel.baglanti.SetParameter("@tumGun", SqlDbType.Bit, false), 
                        SolviRo.Genel.baglanti.SetParameter("@tip", SqlDbType.Int, 0),   
                        SolviRo.Genel.baglanti.SetParameter("@yinelemeBilgisi", SqlDbType.VarChar, ""),   
                        SolviRo.Genel.baglanti.SetParameter("@hatirlatmaBilgisi", SqlDbType.VarChar, yHatirla) }, false);
                }                
                
            }
            catch (Exception ex)
            {
                // Errors are ignored, so the method returns normally and Load goes on with the
                // next cheque.
                ex.ToString();
            }
        }
    }
}
