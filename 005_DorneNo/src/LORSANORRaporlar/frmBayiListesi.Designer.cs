namespace DorneNo.LORSANORRaporlar {
    partial class frmBayiListesi {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiListesi));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tarih1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.smsCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bayiUrunSatisDataSet1 = new BayiUrunSatisDataSet();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiCinsiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkritikSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloptimalSeviye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgunlukMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhaftalikMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaylikMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgunlukTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhaftalikTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaylikTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.LORSANORRaporlar.BayiUrunSatisDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bayiUrunSatisDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.tarih1,
            this.smsCombo});
            this.barManager1.MaxItemId = 15;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4,
            this.repositoryItemComboBox1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tarih1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.smsCombo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // tarih1
            // 
            resources.ApplyResources(this.tarih1, "tarih1");
            this.tarih1.Edit = this.repositoryItemDateEdit3;
            this.tarih1.Id = 12;
            this.tarih1.Name = "tarih1";
            this.tarih1.EditValueChanged += new System.EventHandler(this.tarih1_EditValueChanged);
            // 
            // repositoryItemDateEdit3
            // 
            resources.ApplyResources(this.repositoryItemDateEdit3, "repositoryItemDateEdit3");
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit3.Buttons"))))});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // smsCombo
            // 
            resources.ApplyResources(this.smsCombo, "smsCombo");
            this.smsCombo.Edit = this.repositoryItemComboBox1;
            this.smsCombo.Id = 14;
            this.smsCombo.Name = "smsCombo";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 11;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("barButtonItem5.Appearance.BackColor")));
            this.barButtonItem5.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 9;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 10;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns"), resources.GetString("repositoryItemLookUpEdit1.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns3"))), resources.GetString("repositoryItemLookUpEdit1.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns7"), resources.GetString("repositoryItemLookUpEdit1.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns10"))), resources.GetString("repositoryItemLookUpEdit1.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns14"), resources.GetString("repositoryItemLookUpEdit1.Columns15"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns17"))), resources.GetString("repositoryItemLookUpEdit1.Columns18"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns21"), resources.GetString("repositoryItemLookUpEdit1.Columns22"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns24"))), resources.GetString("repositoryItemLookUpEdit1.Columns25"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns28"), resources.GetString("repositoryItemLookUpEdit1.Columns29"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns31"))), resources.GetString("repositoryItemLookUpEdit1.Columns32"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns35"), resources.GetString("repositoryItemLookUpEdit1.Columns36"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns38"))), resources.GetString("repositoryItemLookUpEdit1.Columns39"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns41")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns42"), resources.GetString("repositoryItemLookUpEdit1.Columns43"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns44"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns45"))), resources.GetString("repositoryItemLookUpEdit1.Columns46"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns47"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns48")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns49"), resources.GetString("repositoryItemLookUpEdit1.Columns50"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns51"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns52"))), resources.GetString("repositoryItemLookUpEdit1.Columns53"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns54"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns55")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns56"), resources.GetString("repositoryItemLookUpEdit1.Columns57"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns58"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns59"))), resources.GetString("repositoryItemLookUpEdit1.Columns60"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns61"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns62")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns63"), resources.GetString("repositoryItemLookUpEdit1.Columns64"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns65"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns66"))), resources.GetString("repositoryItemLookUpEdit1.Columns67"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns68"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns69")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns70"), resources.GetString("repositoryItemLookUpEdit1.Columns71"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns72"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns73"))), resources.GetString("repositoryItemLookUpEdit1.Columns74"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns75"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns76")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns77"), resources.GetString("repositoryItemLookUpEdit1.Columns78"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns79"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns80"))), resources.GetString("repositoryItemLookUpEdit1.Columns81"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns82"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns83")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns84"), resources.GetString("repositoryItemLookUpEdit1.Columns85"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns86"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns87"))), resources.GetString("repositoryItemLookUpEdit1.Columns88"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns89"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns90")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns91"), resources.GetString("repositoryItemLookUpEdit1.Columns92"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns93"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns94"))), resources.GetString("repositoryItemLookUpEdit1.Columns95"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns96"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns97")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns98"), resources.GetString("repositoryItemLookUpEdit1.Columns99"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns100"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns101"))), resources.GetString("repositoryItemLookUpEdit1.Columns102"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns103"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns104")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns105"), resources.GetString("repositoryItemLookUpEdit1.Columns106"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns107"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns108"))), resources.GetString("repositoryItemLookUpEdit1.Columns109"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns110"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns111")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns112"), resources.GetString("repositoryItemLookUpEdit1.Columns113"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns114"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns115"))), resources.GetString("repositoryItemLookUpEdit1.Columns116"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns117"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns118")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns119"), resources.GetString("repositoryItemLookUpEdit1.Columns120"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns121"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns122"))), resources.GetString("repositoryItemLookUpEdit1.Columns123"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns124"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns125")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns126"), resources.GetString("repositoryItemLookUpEdit1.Columns127"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns128"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns129"))), resources.GetString("repositoryItemLookUpEdit1.Columns130"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns131"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns132")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns133"), resources.GetString("repositoryItemLookUpEdit1.Columns134"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns135"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns136"))), resources.GetString("repositoryItemLookUpEdit1.Columns137"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns138"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns139"))))});
            this.repositoryItemLookUpEdit1.DisplayMember = "urunAdi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "urunID";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
            this.repositoryItemLookUpEdit3.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns"), resources.GetString("repositoryItemLookUpEdit3.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns3"))), resources.GetString("repositoryItemLookUpEdit3.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns7"), resources.GetString("repositoryItemLookUpEdit3.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns10"))), resources.GetString("repositoryItemLookUpEdit3.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns14"), resources.GetString("repositoryItemLookUpEdit3.Columns15"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns17"))), resources.GetString("repositoryItemLookUpEdit3.Columns18"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns21"), resources.GetString("repositoryItemLookUpEdit3.Columns22"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns24"))), resources.GetString("repositoryItemLookUpEdit3.Columns25"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns28"), resources.GetString("repositoryItemLookUpEdit3.Columns29"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns31"))), resources.GetString("repositoryItemLookUpEdit3.Columns32"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns35"), resources.GetString("repositoryItemLookUpEdit3.Columns36"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns38"))), resources.GetString("repositoryItemLookUpEdit3.Columns39"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns41")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns42"), resources.GetString("repositoryItemLookUpEdit3.Columns43"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns44"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns45"))), resources.GetString("repositoryItemLookUpEdit3.Columns46"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns47"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns48")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns49"), resources.GetString("repositoryItemLookUpEdit3.Columns50"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns51"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns52"))), resources.GetString("repositoryItemLookUpEdit3.Columns53"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns54"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns55")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns56"), resources.GetString("repositoryItemLookUpEdit3.Columns57"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns58"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns59"))), resources.GetString("repositoryItemLookUpEdit3.Columns60"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns61"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns62")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns63"), resources.GetString("repositoryItemLookUpEdit3.Columns64"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns65"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns66"))), resources.GetString("repositoryItemLookUpEdit3.Columns67"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns68"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns69")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns70"), resources.GetString("repositoryItemLookUpEdit3.Columns71"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns72"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns73"))), resources.GetString("repositoryItemLookUpEdit3.Columns74"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns75"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns76")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns77"), resources.GetString("repositoryItemLookUpEdit3.Columns78"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns79"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns80"))), resources.GetString("repositoryItemLookUpEdit3.Columns81"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns82"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns83")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns84"), resources.GetString("repositoryItemLookUpEdit3.Columns85"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns86"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns87"))), resources.GetString("repositoryItemLookUpEdit3.Columns88"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns89"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns90")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns91"), resources.GetString("repositoryItemLookUpEdit3.Columns92"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns93"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns94"))), resources.GetString("repositoryItemLookUpEdit3.Columns95"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns96"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns97")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns98"), resources.GetString("repositoryItemLookUpEdit3.Columns99"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns100"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns101"))), resources.GetString("repositoryItemLookUpEdit3.Columns102"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns103"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns104"))))});
            this.repositoryItemLookUpEdit3.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "ID";
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.bayiUrunSatisDataSet1;
            // 
            // bayiUrunSatisDataSet1
            // 
            this.bayiUrunSatisDataSet1.DataSetName = "BayiUrunSatisDataSet";
            this.bayiUrunSatisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemDateEdit4
            // 
            resources.ApplyResources(this.repositoryItemDateEdit4, "repositoryItemDateEdit4");
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit4.Buttons"))))});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBayiFirinFabrikaBindingSource;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSEC,
            this.colID,
            this.colanaBayiID,
            this.colfirinBayi,
            this.colunvan,
            this.colbayiCinsiID,
            this.colaktifPasif,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colsubeKodu,
            this.coldagitimBirimi,
            this.colsubeAdi,
            this.colservisSira,
            this.colkritikSeviye,
            this.coloptimalSeviye,
            this.colgunlukMiktar,
            this.colhaftalikMiktar,
            this.colaylikMiktar,
            this.colgunlukTutar,
            this.colhaftalikTutar,
            this.colaylikTutar,
            this.colbakiye,
            this.colCEP});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary"))), resources.GetString("gridView1.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary2"))), resources.GetString("gridView1.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary4"))), resources.GetString("gridView1.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary6"))), resources.GetString("gridView1.GroupSummary7"))});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colSEC
            // 
            resources.ApplyResources(this.colSEC, "colSEC");
            this.colSEC.FieldName = "SEC";
            this.colSEC.Name = "colSEC";
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colanaBayiID
            // 
            this.colanaBayiID.FieldName = "anaBayiID";
            this.colanaBayiID.Name = "colanaBayiID";
            this.colanaBayiID.OptionsColumn.AllowEdit = false;
            // 
            // colfirinBayi
            // 
            resources.ApplyResources(this.colfirinBayi, "colfirinBayi");
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.OptionsColumn.AllowEdit = false;
            // 
            // colunvan
            // 
            resources.ApplyResources(this.colunvan, "colunvan");
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.OptionsColumn.AllowEdit = false;
            // 
            // colbayiCinsiID
            // 
            this.colbayiCinsiID.FieldName = "bayiCinsiID";
            this.colbayiCinsiID.Name = "colbayiCinsiID";
            this.colbayiCinsiID.OptionsColumn.AllowEdit = false;
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.OptionsColumn.AllowEdit = false;
            // 
            // colvergiDairesi
            // 
            resources.ApplyResources(this.colvergiDairesi, "colvergiDairesi");
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            this.colvergiDairesi.OptionsColumn.AllowEdit = false;
            // 
            // colvergiNumarasi
            // 
            resources.ApplyResources(this.colvergiNumarasi, "colvergiNumarasi");
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            this.colvergiNumarasi.OptionsColumn.AllowEdit = false;
            // 
            // coltcKimlikNumarasi
            // 
            resources.ApplyResources(this.coltcKimlikNumarasi, "coltcKimlikNumarasi");
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            this.coltcKimlikNumarasi.OptionsColumn.AllowEdit = false;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            // 
            // coldagitimBirimi
            // 
            resources.ApplyResources(this.coldagitimBirimi, "coldagitimBirimi");
            this.coldagitimBirimi.FieldName = "dagitimBirimi";
            this.coldagitimBirimi.Name = "coldagitimBirimi";
            this.coldagitimBirimi.OptionsColumn.AllowEdit = false;
            // 
            // colsubeAdi
            // 
            this.colsubeAdi.FieldName = "subeAdi";
            this.colsubeAdi.Name = "colsubeAdi";
            this.colsubeAdi.OptionsColumn.AllowEdit = false;
            // 
            // colservisSira
            // 
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowEdit = false;
            // 
            // colkritikSeviye
            // 
            resources.ApplyResources(this.colkritikSeviye, "colkritikSeviye");
            this.colkritikSeviye.DisplayFormat.FormatString = "N2";
            this.colkritikSeviye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye.FieldName = "kritikSeviye";
            this.colkritikSeviye.Name = "colkritikSeviye";
            this.colkritikSeviye.OptionsColumn.AllowEdit = false;
            // 
            // coloptimalSeviye
            // 
            resources.ApplyResources(this.coloptimalSeviye, "coloptimalSeviye");
            this.coloptimalSeviye.DisplayFormat.FormatString = "N2";
            this.coloptimalSeviye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye.FieldName = "optimalSeviye";
            this.coloptimalSeviye.Name = "coloptimalSeviye";
            this.coloptimalSeviye.OptionsColumn.AllowEdit = false;
            // 
            // colgunlukMiktar
            // 
            resources.ApplyResources(this.colgunlukMiktar, "colgunlukMiktar");
            this.colgunlukMiktar.DisplayFormat.FormatString = "N3";
            this.colgunlukMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgunlukMiktar.FieldName = "gunlukMiktar";
            this.colgunlukMiktar.GroupFormat.FormatString = "N3";
            this.colgunlukMiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgunlukMiktar.Name = "colgunlukMiktar";
            this.colgunlukMiktar.OptionsColumn.AllowEdit = false;
            // 
            // colhaftalikMiktar
            // 
            resources.ApplyResources(this.colhaftalikMiktar, "colhaftalikMiktar");
            this.colhaftalikMiktar.DisplayFormat.FormatString = "N3";
            this.colhaftalikMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colhaftalikMiktar.FieldName = "haftalikMiktar";
            this.colhaftalikMiktar.GroupFormat.FormatString = "N3";
            this.colhaftalikMiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colhaftalikMiktar.Name = "colhaftalikMiktar";
            this.colhaftalikMiktar.OptionsColumn.AllowEdit = false;
            // 
            // colaylikMiktar
            // 
            resources.ApplyResources(this.colaylikMiktar, "colaylikMiktar");
            this.colaylikMiktar.DisplayFormat.FormatString = "N3";
            this.colaylikMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaylikMiktar.FieldName = "aylikMiktar";
            this.colaylikMiktar.GroupFormat.FormatString = "N3";
            this.colaylikMiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaylikMiktar.Name = "colaylikMiktar";
            this.colaylikMiktar.OptionsColumn.AllowEdit = false;
            // 
            // colgunlukTutar
            // 
            resources.ApplyResources(this.colgunlukTutar, "colgunlukTutar");
            this.colgunlukTutar.DisplayFormat.FormatString = "N2";
            this.colgunlukTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgunlukTutar.FieldName = "gunlukTutar";
            this.colgunlukTutar.GroupFormat.FormatString = "N2";
            this.colgunlukTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgunlukTutar.Name = "colgunlukTutar";
            this.colgunlukTutar.OptionsColumn.AllowEdit = false;
            this.colgunlukTutar.SummaryItem.DisplayFormat = resources.GetString("colgunlukTutar.SummaryItem.DisplayFormat");
            this.colgunlukTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colhaftalikTutar
            // 
            resources.ApplyResources(this.colhaftalikTutar, "colhaftalikTutar");
            this.colhaftalikTutar.DisplayFormat.FormatString = "N2";
            this.colhaftalikTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colhaftalikTutar.FieldName = "haftalikTutar";
            this.colhaftalikTutar.GroupFormat.FormatString = "N2";
            this.colhaftalikTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colhaftalikTutar.Name = "colhaftalikTutar";
            this.colhaftalikTutar.OptionsColumn.AllowEdit = false;
            this.colhaftalikTutar.SummaryItem.DisplayFormat = resources.GetString("colhaftalikTutar.SummaryItem.DisplayFormat");
            this.colhaftalikTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colaylikTutar
            // 
            resources.ApplyResources(this.colaylikTutar, "colaylikTutar");
            this.colaylikTutar.DisplayFormat.FormatString = "N2";
            this.colaylikTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaylikTutar.FieldName = "aylikTutar";
            this.colaylikTutar.GroupFormat.FormatString = "N2";
            this.colaylikTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaylikTutar.Name = "colaylikTutar";
            this.colaylikTutar.OptionsColumn.AllowEdit = false;
            this.colaylikTutar.SummaryItem.DisplayFormat = resources.GetString("colaylikTutar.SummaryItem.DisplayFormat");
            this.colaylikTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colbakiye
            // 
            resources.ApplyResources(this.colbakiye, "colbakiye");
            this.colbakiye.DisplayFormat.FormatString = "N2";
            this.colbakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye.FieldName = "bakiye";
            this.colbakiye.GroupFormat.FormatString = "N2";
            this.colbakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye.Name = "colbakiye";
            this.colbakiye.OptionsColumn.AllowEdit = false;
            this.colbakiye.SummaryItem.DisplayFormat = resources.GetString("colbakiye.SummaryItem.DisplayFormat");
            this.colbakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCEP
            // 
            resources.ApplyResources(this.colCEP, "colCEP");
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmBayiListesi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmBayiListesi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMalzemeRaporu_FormClosed);
            this.Load += new System.EventHandler(this.frmMalzemeRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bayiUrunSatisDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private BayiUrunSatisDataSet bayiUrunSatisDataSet1;
        private BayiUrunSatisDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colfirinBayi;
        private DevExpress.XtraGrid.Columns.GridColumn colunvan;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiCinsiID;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn colbakiye;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarEditItem tarih1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colgunlukTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colhaftalikTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colaylikTutar;
        private DevExpress.XtraBars.BarEditItem smsCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colgunlukMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colhaftalikMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colaylikMiktar;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        string smstext = "Sayın, [firinBayi]. Bakiyeniz: [bakiye] TL.";
    }
}
