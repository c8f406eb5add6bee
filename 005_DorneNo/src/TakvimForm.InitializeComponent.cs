/*
 * Builds the form's ribbon, a week-view scheduler whose appointments map onto frTakvim dataset
 * columns, and report grids on three tabs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class TakvimForm : XtraForm
    {
        /// <summary>
        /// Starts BeginInit and SuspendLayout on all controls first, then hands off to
        /// InitializeComponentPart2 through Part5 to finish the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::DevExpress.XtraScheduler.TimeRuler timeRuler1 = new global::DevExpress.XtraScheduler.TimeRuler();
            global::DevExpress.XtraScheduler.TimeRuler timeRuler2 = new global::DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakvimForm));
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.ribbonControl1 = new global::DevExpress.XtraBars.Ribbon.RibbonControl();
            this.viewSelectorItem1 = new global::DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.viewSelectorItem2 = new global::DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.viewSelectorItem3 = new global::DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.viewSelectorItem4 = new global::DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.viewSelectorItem5 = new global::DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.viewNavigatorBackwardItem1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorBackwardItem();
            this.viewNavigatorForwardItem1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorForwardItem();
            this.viewNavigatorTodayItem1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorTodayItem();
            this.viewNavigatorZoomInItem1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorZoomInItem();
            this.viewNavigatorZoomOutItem1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorZoomOutItem();
            this.barEditItem1 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem4 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new global::DevExpress.XtraBars.BarCheckItem();
            this.ribbonPage1 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.viewSelectorRibbonPageGroup1 = new global::DevExpress.XtraScheduler.UI.ViewSelectorRibbonPageGroup();
            this.viewNavigatorRibbonPageGroup1 = new global::DevExpress.XtraScheduler.UI.ViewNavigatorRibbonPageGroup();
            this.ribbonPage3 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.frTakvimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.takvimDataSet1 = new global::DorneNo.TakvimDataSet();
            this.ribbonViewSelector1 = new global::DevExpress.XtraScheduler.UI.RibbonViewSelector(this.components);
            this.ribbonViewNavigator1 = new global::DevExpress.XtraScheduler.UI.RibbonViewNavigator();
            this.dateNavigator1 = new global::DevExpress.XtraScheduler.DateNavigator();
            this.frTakvimTableAdapter = new global::DorneNo.TakvimDataSetTableAdapters.frTakvimTableAdapter();
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.txtPersonelAvans = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPersonelToplam = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPerakende = new global::DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.masraflarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmasraf = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipi = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtToplam = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPOSNakit = new global::DevExpress.XtraEditors.TextEdit();
            this.txtYemekKarti = new global::DevExpress.XtraEditors.TextEdit();
            this.txtKupon = new global::DevExpress.XtraEditors.TextEdit();
            this.txtYemekCeki = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPOSBakiye = new global::DevExpress.XtraEditors.TextEdit();
            this.txtKrediKarti = new global::DevExpress.XtraEditors.TextEdit();
            this.txtToptanSatislar = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCek = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPOSAlacak = new global::DevExpress.XtraEditors.TextEdit();
            this.txtPOSBorc = new global::DevExpress.XtraEditors.TextEdit();
            this.txtOzelBakiye = new global::DevExpress.XtraEditors.TextEdit();
            this.txtSevkiyatNakit = new global::DevExpress.XtraEditors.TextEdit();
            this.txtOzelAlacak = new global::DevExpress.XtraEditors.TextEdit();
            this.txtOzelBorc = new global::DevExpress.XtraEditors.TextEdit();
            this.txtTedarikciBakiye = new global::DevExpress.XtraEditors.TextEdit();
            this.txtTedarikciAlacak = new global::DevExpress.XtraEditors.TextEdit();
            this.txtTedarikciBorc = new global::DevExpress.XtraEditors.TextEdit();
            this.txtBayiBakiye = new global::DevExpress.XtraEditors.TextEdit();
            this.txtBayiAlacak = new global::DevExpress.XtraEditors.TextEdit();
            this.txtBayiBorc = new global::DevExpress.XtraEditors.TextEdit();
            this.txtKendi = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGidenMalzeme = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGelenMalzeme = new global::DevExpress.XtraEditors.TextEdit();
            this.txtUretimMaliyeti = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGelenUrun = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCiro = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGidenUrun = new global::DevExpress.XtraEditors.TextEdit();
            this.gridControl6 = new global::DevExpress.XtraGrid.GridControl();
            this.bankaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridBanka = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colbankaAdi = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colhesapNo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakiye3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPortfoy = new global::DevExpress.XtraEditors.TextEdit();
            this.txtUretimBedeli = new global::DevExpress.XtraEditors.TextEdit();
            this.txtAnaKasa = new global::DevExpress.XtraEditors.TextEdit();
            this.txtAnaKasaDP = new global::DevExpress.XtraEditors.TextEdit();
            this.txtAnaKasaKP = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGunlukKasa = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGunlukKasaDP = new global::DevExpress.XtraEditors.TextEdit();
            this.txtGunlukKasaKP = new global::DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup15 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem44 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup16 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new global::DevExpress.XtraLayout.LayoutControl();
            this.marqueeProgressBarControl1 = new global::DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridControl5 = new global::DevExpress.XtraGrid.GridControl();
            this.urunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colelde = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkolevel2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl4 = new global::DevExpress.XtraGrid.GridControl();
            this.cariMuafiyetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colmuafiyetGun = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colborc1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colalacak1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakiye2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl3 = new global::DevExpress.XtraGrid.GridControl();
            this.stokBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colgiren = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colcikan = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakiye1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkolevel1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new global::DevExpress.XtraGrid.GridControl();
            this.cariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colborc = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colalacak = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakiye = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colkolevel = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup7 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.cariKritikOptimal = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.printingSystem1 = new global::DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new global::DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink2 = new global::DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.layoutControlItem26 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.coldepoKodu = new global::DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTakvimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.takvimDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonViewSelector1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonViewNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelAvans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerakende.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masraflarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSNakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekKarti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekCeki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediKarti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToptanSatislar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSAlacak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSBorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSevkiyatNakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelAlacak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelBorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciAlacak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciBorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiAlacak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiBorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKendi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenMalzeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenMalzeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretimMaliyeti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenUrun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenUrun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortfoy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretimBedeli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasaDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasaKP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasaDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasaKP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariMuafiyetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKritikOptimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink2.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 0);
            this.schedulerControl1.MenuManager = this.ribbonControl1;
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Size = new System.Drawing.Size(1255, 510);
            this.schedulerControl1.Start = new System.DateTime(2011, 4, 25, 0, 0, 0, 0);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            timeRuler1.TimeZone.DaylightBias = System.TimeSpan.Parse("-01:00:00");
            timeRuler1.TimeZone.DaylightDate = new System.DateTime(1, 3, 5, 3, 0, 0, 0);
            timeRuler1.TimeZone.DaylightZoneName = "GTB Yaz Saati";
            timeRuler1.TimeZone.DisplayName = "(UTC+02:00) Atina, Bükreş";
            timeRuler1.TimeZone.StandardDate = new System.DateTime(1, 10, 5, 4, 0, 0, 0);
            timeRuler1.TimeZone.StandardZoneName = "GTB Standart Saati";
            timeRuler1.TimeZone.UtcOffset = System.TimeSpan.Parse("02:00:00");
            timeRuler1.UseClientTimeZone = false;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            timeRuler2.TimeZone.DaylightBias = System.TimeSpan.Parse("-01:00:00");
            timeRuler2.TimeZone.DaylightDate = new System.DateTime(1, 3, 5, 3, 0, 0, 0);
            timeRuler2.TimeZone.DaylightZoneName = "GTB Yaz Saati";
            timeRuler2.TimeZone.DisplayName = "(UTC+02:00) Atina, Bükreş";
            timeRuler2.TimeZone.StandardDate = new System.DateTime(1, 10, 5, 4, 0, 0, 0);
            timeRuler2.TimeZone.StandardZoneName = "GTB Standart Saati";
            timeRuler2.TimeZone.UtcOffset = System.TimeSpan.Parse("02:00:00");
            timeRuler2.UseClientTimeZone = false;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.InitNewAppointment += new DevExpress.XtraScheduler.AppointmentEventHandler(this.schedulerControl1_InitNewAppointment);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // ribbonControl1.ExpandCollapseItem
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.viewSelectorItem1,
            this.viewSelectorItem2,
            this.viewSelectorItem3,
            this.viewSelectorItem4,
            this.viewSelectorItem5,
            this.viewNavigatorBackwardItem1,
            this.viewNavigatorForwardItem1,
            this.viewNavigatorTodayItem1,
            this.viewNavigatorZoomInItem1,
            this.viewNavigatorZoomOutItem1,
            this.barEditItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barEditItem2,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barCheckItem1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 31;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage3,
            this.ribbonPage4,
            this.ribbonPage2});
            this.ribbonControl1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit3});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1454, 143);
            this.ribbonControl1.SelectedPageChanged += new System.EventHandler(this.ribbonControl1_SelectedPageChanged);
            // 
            // viewSelectorItem1
            // 
            this.viewSelectorItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem1.Glyph")));
            this.viewSelectorItem1.GroupIndex = 1;
            this.viewSelectorItem1.Id = 2;
            this.viewSelectorItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem1.LargeGlyph")));
            this.viewSelectorItem1.Name = "viewSelectorItem1";
            this.viewSelectorItem1.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Day;
            // 
            // viewSelectorItem2
            // 
            this.viewSelectorItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem2.Glyph")));
            this.viewSelectorItem2.GroupIndex = 1;
            this.viewSelectorItem2.Id = 3;
            this.viewSelectorItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem2.LargeGlyph")));
            this.viewSelectorItem2.Name = "viewSelectorItem2";
            this.viewSelectorItem2.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            // 
            // viewSelectorItem3
            // 
            this.viewSelectorItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem3.Glyph")));
            this.viewSelectorItem3.GroupIndex = 1;
            this.viewSelectorItem3.Id = 4;
            this.viewSelectorItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem3.LargeGlyph")));
            this.viewSelectorItem3.Name = "viewSelectorItem3";
            this.viewSelectorItem3.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
            // 
            // viewSelectorItem4
            // 
            this.viewSelectorItem4.Checked = true;
            this.viewSelectorItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem4.Glyph")));
            this.viewSelectorItem4.GroupIndex = 1;
            this.viewSelectorItem4.Id = 5;
            this.viewSelectorItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem4.LargeGlyph")));
            this.viewSelectorItem4.Name = "viewSelectorItem4";
            this.viewSelectorItem4.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
            // 
            // viewSelectorItem5
            // 
            this.viewSelectorItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem5.Glyph")));
            this.viewSelectorItem5.GroupIndex = 1;
            this.viewSelectorItem5.Id = 6;
            this.viewSelectorItem5.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewSelectorItem5.LargeGlyph")));
            this.viewSelectorItem5.Name = "viewSelectorItem5";
            this.viewSelectorItem5.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            // 
            // viewNavigatorBackwardItem1
            // 
            this.viewNavigatorBackwardItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorBackwardItem1.Glyph")));
            this.viewNavigatorBackwardItem1.GroupIndex = 1;
            this.viewNavigatorBackwardItem1.Id = 7;
            this.viewNavigatorBackwardItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorBackwardItem1.LargeGlyph")));
            this.viewNavigatorBackwardItem1.Name = "viewNavigatorBackwardItem1";
            // 
            // viewNavigatorForwardItem1
            // 
            this.viewNavigatorForwardItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorForwardItem1.Glyph")));
            this.viewNavigatorForwardItem1.GroupIndex = 1;
            this.viewNavigatorForwardItem1.Id = 8;
            this.viewNavigatorForwardItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorForwardItem1.LargeGlyph")));
            this.viewNavigatorForwardItem1.Name = "viewNavigatorForwardItem1";
            // 
            // viewNavigatorTodayItem1
            // 
            this.viewNavigatorTodayItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorTodayItem1.Glyph")));
            this.viewNavigatorTodayItem1.GroupIndex = 1;
            this.viewNavigatorTodayItem1.Id = 9;
            this.viewNavigatorTodayItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorTodayItem1.LargeGlyph")));
            this.viewNavigatorTodayItem1.Name = "viewNavigatorTodayItem1";
            // 
            // viewNavigatorZoomInItem1
            // 
            this.viewNavigatorZoomInItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorZoomInItem1.Glyph")));
            this.viewNavigatorZoomInItem1.GroupIndex = 1;
            this.viewNavigatorZoomInItem1.Id = 10;
            this.viewNavigatorZoomInItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorZoomInItem1.LargeGlyph")));
            this.viewNavigatorZoomInItem1.Name = "viewNavigatorZoomInItem1";
            // 
            // viewNavigatorZoomOutItem1
            // 
            this.viewNavigatorZoomOutItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorZoomOutItem1.Glyph")));
            this.viewNavigatorZoomOutItem1.GroupIndex = 1;
            this.viewNavigatorZoomOutItem1.Id = 11;
            this.viewNavigatorZoomOutItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorZoomOutItem1.LargeGlyph")));
            this.viewNavigatorZoomOutItem1.Name = "viewNavigatorZoomOutItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Açılışta Takvimi Aç";
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.Id = 14;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yazdır";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.LargeGlyph")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Rapor Yerleşimini Sıfırla";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 18;
            this.barButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.LargeGlyph")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yenile";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 19;
            this.barButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.LargeGlyph")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Açılışta Privilix Haberi Aç";
            this.barEditItem2.Edit = this.repositoryItemCheckEdit2;
            this.barEditItem2.Id = 22;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yazdır";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.LargeGlyph")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Yenile";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 24;
            this.barButtonItem5.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.LargeGlyph")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Tüm Şubeler";
            this.barCheckItem1.Id = 30;
            this.barCheckItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.LargeGlyph")));
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.viewSelectorRibbonPageGroup1,
            this.viewNavigatorRibbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Takvim";
            // 
            // viewSelectorRibbonPageGroup1
            // 
            this.viewSelectorRibbonPageGroup1.ItemLinks.Add(this.viewSelectorItem1);
            this.viewSelectorRibbonPageGroup1.ItemLinks.Add(this.viewSelectorItem2);
            this.viewSelectorRibbonPageGroup1.ItemLinks.Add(this.viewSelectorItem3);
            this.viewSelectorRibbonPageGroup1.ItemLinks.Add(this.viewSelectorItem4);
            this.viewSelectorRibbonPageGroup1.ItemLinks.Add(this.viewSelectorItem5);
            this.viewSelectorRibbonPageGroup1.Name = "viewSelectorRibbonPageGroup1";
            this.viewSelectorRibbonPageGroup1.Text = "Görünüm Seçenekleri";
            // 
            // viewNavigatorRibbonPageGroup1
            // 
            this.viewNavigatorRibbonPageGroup1.ItemLinks.Add(this.viewNavigatorBackwardItem1);
            this.viewNavigatorRibbonPageGroup1.ItemLinks.Add(this.viewNavigatorForwardItem1);
            this.viewNavigatorRibbonPageGroup1.ItemLinks.Add(this.viewNavigatorTodayItem1);
            this.viewNavigatorRibbonPageGroup1.ItemLinks.Add(this.viewNavigatorZoomInItem1);
            this.viewNavigatorRibbonPageGroup1.ItemLinks.Add(this.viewNavigatorZoomOutItem1);
            this.viewNavigatorRibbonPageGroup1.Name = "viewNavigatorRibbonPageGroup1";
            this.viewNavigatorRibbonPageGroup1.Text = "Navigasyon";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Rapor";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Rapor";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Kritik&Optimal";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Rapor";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Ayarlar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Genel Ayarlar";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("BaglantiID2", "baglantiID2"));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("BaglantiID", "baglantiID"));
            this.schedulerStorage1.Appointments.DataSource = this.frTakvimBindingSource;
            this.schedulerStorage1.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.PaleTurquoise, "Görev", "&Görev"));
            this.schedulerStorage1.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.Coral, "Toplantı", "&Toplantı"));
            this.schedulerStorage1.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.PaleGreen, "Özel Gün", "Özel &Gün"));
            this.schedulerStorage1.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.LightSalmon, "Çek&Senet", "&Çek&&Senet"));
            this.schedulerStorage1.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.Plum, "Ödeme", "&Ödeme"));
            this.schedulerStorage1.Appointments.Mappings.AllDay = "tumGun";
            this.schedulerStorage1.Appointments.Mappings.Description = "aciklama";
            this.schedulerStorage1.Appointments.Mappings.End = "bitis";
            this.schedulerStorage1.Appointments.Mappings.Label = "etiket";
            this.schedulerStorage1.Appointments.Mappings.Location = "yer";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "yinelemeBilgisi";
            this.schedulerStorage1.Appointments.Mappings.ReminderInfo = "hatirlatmaBilgisi";
            this.schedulerStorage1.Appointments.Mappings.Start = "baslangic";
            this.schedulerStorage1.Appointments.Mappings.Status = "durum";
            this.schedulerStorage1.Appointments.Mappings.Subject = "konu";
            this.schedulerStorage1.Appointments.Mappings.Type = "tip";
            this.schedulerStorage1.Appointments.ResourceSharing = true;
            this.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Free, System.Drawing.Color.PaleGreen, "Hatırlatma", "&Hatırlatma"));
            this.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.WorkingElsewhere, System.Drawing.Color.DeepSkyBlue, "Önemli", "&Önemli"));
            this.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.WorkingElsewhere, System.Drawing.Color.Red, "İptal", "&İptal"));
            this.schedulerStorage1.Resources.Mappings.Caption = "aciklama";
            this.schedulerStorage1.Resources.Mappings.Id = "ID";
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
            this.schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsDeleted);
            // 
            // frTakvimBindingSource
            // 
            this.frTakvimBindingSource.DataMember = "frTakvim";
            this.frTakvimBindingSource.DataSource = this.takvimDataSet1;
            // 
            // takvimDataSet1
            // 
            this.takvimDataSet1.DataSetName = "TakvimDataSet";
            this.takvimDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ribbonViewSelector1
            // 
            this.ribbonViewSelector1.RibbonControl = this.ribbonControl1;
            this.ribbonViewSelector1.SchedulerControl = this.schedulerControl1;
            this.ribbonViewSelector1.TargetRibbonPageName = null;
            // 
            // ribbonViewNavigator1
            // 
            this.ribbonViewNavigator1.RibbonControl = this.ribbonControl1;
            this.ribbonViewNavigator1.SchedulerControl = this.schedulerControl1;
            this.ribbonViewNavigator1.TargetRibbonPageName = null;
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Location = new System.Drawing.Point(1261, 143);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.schedulerControl1;
            this.dateNavigator1.Size = new System.Drawing.Size(193, 536);
            this.dateNavigator1.TabIndex = 2;
            this.dateNavigator1.EditDateModified += new System.EventHandler(this.dateNavigator1_EditDateModified);
            // 
            // frTakvimTableAdapter
            // 
            this.frTakvimTableAdapter.ClearBeforeFill = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1261, 536);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.schedulerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1255, 510);
            this.xtraTabPage1.Text = "Takvim";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1255, 510);
            this.xtraTabPage2.Text = "Rapor";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtPersonelAvans);
            this.layoutControl1.Controls.Add(this.txtPersonelToplam);
            this.layoutControl1.Controls.Add(this.txtPerakende);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.txtToplam);
            this.layoutControl1.Controls.Add(this.txtPOSNakit);
            this.layoutControl1.Controls.Add(this.txtYemekKarti);
            this.layoutControl1.Controls.Add(this.txtKupon);
            this.layoutControl1.Controls.Add(this.txtYemekCeki);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
