namespace DorneNo.Tanimlamalar
{
    partial class frmBakiyeler
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBakiyeler));
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldbId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbTip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbTipId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbIslemYili = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbSonIslemTarihi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod01Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod01Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod02Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod02Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod03Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod03Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod04Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod04Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod05Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod05Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod06Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod06Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod07Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod07Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod08Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod08Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod09Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod09Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod10Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod10Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod11Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod11Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod12Borc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod12Alacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbStatu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbChangeUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbAcilisBorc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbAcilisAlacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsubeKodu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbTipText = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod13ToplamBorc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldbPeriod13ToplamAlacak = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.frBakiyeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBakiyeDS = new DorneNo.FKMDataset.FKMBakiyeDS();
            this.frBakiyeTableAdapter = new DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frBakiyeTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frDagitimBirimleriTableAdapter = new DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frDagitimBirimleriTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBakiyeDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGridControl1.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.HeaderArea.Options.UseFont = true;
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldbId,
            this.fieldbTip,
            this.fieldbTipId,
            this.fieldbIslemYili,
            this.fieldbSonIslemTarihi,
            this.fieldbPeriod01Borc,
            this.fieldbPeriod01Alacak,
            this.fieldbPeriod02Borc,
            this.fieldbPeriod02Alacak,
            this.fieldbPeriod03Borc,
            this.fieldbPeriod03Alacak,
            this.fieldbPeriod04Borc,
            this.fieldbPeriod04Alacak,
            this.fieldbPeriod05Borc,
            this.fieldbPeriod05Alacak,
            this.fieldbPeriod06Borc,
            this.fieldbPeriod06Alacak,
            this.fieldbPeriod07Borc,
            this.fieldbPeriod07Alacak,
            this.fieldbPeriod08Borc,
            this.fieldbPeriod08Alacak,
            this.fieldbPeriod09Borc,
            this.fieldbPeriod09Alacak,
            this.fieldbPeriod10Borc,
            this.fieldbPeriod10Alacak,
            this.fieldbPeriod11Borc,
            this.fieldbPeriod11Alacak,
            this.fieldbPeriod12Borc,
            this.fieldbPeriod12Alacak,
            this.fieldbStatu,
            this.fieldbUser,
            this.fieldbChangeUser,
            this.fieldbAcilisBorc,
            this.fieldbAcilisAlacak,
            this.fieldsubeKodu,
            this.fieldbTipText,
            this.fieldbPeriod13ToplamBorc,
            this.fieldbPeriod13ToplamAlacak,
            this.pivotGridField13,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField14});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 31);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridControl1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridControl1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridControl1.Prefilter.CriteriaString = "[bPeriod13ToplamBorc] - [bPeriod13ToplamAlacak] > 0";
            this.pivotGridControl1.Prefilter.Enabled = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(960, 370);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
            // 
            // fieldbId
            // 
            this.fieldbId.AreaIndex = 0;
            this.fieldbId.Caption = "Bayi";
            this.fieldbId.FieldName = "bId";
            this.fieldbId.Name = "fieldbId";
            this.fieldbId.Visible = false;
            // 
            // fieldbTip
            // 
            this.fieldbTip.AreaIndex = 0;
            this.fieldbTip.Caption = "b Tip";
            this.fieldbTip.FieldName = "bTip";
            this.fieldbTip.Name = "fieldbTip";
            this.fieldbTip.Visible = false;
            // 
            // fieldbTipId
            // 
            this.fieldbTipId.AreaIndex = 0;
            this.fieldbTipId.Caption = "b Tip Id";
            this.fieldbTipId.FieldName = "bTipId";
            this.fieldbTipId.Name = "fieldbTipId";
            this.fieldbTipId.Visible = false;
            // 
            // fieldbIslemYili
            // 
            this.fieldbIslemYili.AreaIndex = 6;
            this.fieldbIslemYili.Caption = "b Islem Yili";
            this.fieldbIslemYili.FieldName = "bIslemYili";
            this.fieldbIslemYili.Name = "fieldbIslemYili";
            this.fieldbIslemYili.Visible = false;
            // 
            // fieldbSonIslemTarihi
            // 
            this.fieldbSonIslemTarihi.AreaIndex = 7;
            this.fieldbSonIslemTarihi.Caption = "b Son Islem Tarihi";
            this.fieldbSonIslemTarihi.FieldName = "bSonIslemTarihi";
            this.fieldbSonIslemTarihi.Name = "fieldbSonIslemTarihi";
            this.fieldbSonIslemTarihi.Visible = false;
            // 
            // fieldbPeriod01Borc
            // 
            this.fieldbPeriod01Borc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldbPeriod01Borc.AreaIndex = 0;
            this.fieldbPeriod01Borc.FieldName = "bPeriod01Borc";
            this.fieldbPeriod01Borc.Name = "fieldbPeriod01Borc";
            this.fieldbPeriod01Borc.Visible = false;
            // 
            // fieldbPeriod01Alacak
            // 
            this.fieldbPeriod01Alacak.AreaIndex = 0;
            this.fieldbPeriod01Alacak.Caption = "Ocak Alacak";
            this.fieldbPeriod01Alacak.FieldName = "bPeriod01Alacak";
            this.fieldbPeriod01Alacak.Name = "fieldbPeriod01Alacak";
            this.fieldbPeriod01Alacak.Visible = false;
            // 
            // fieldbPeriod02Borc
            // 
            this.fieldbPeriod02Borc.AreaIndex = 0;
            this.fieldbPeriod02Borc.Caption = "Şubat Borç";
            this.fieldbPeriod02Borc.FieldName = "bPeriod02Borc";
            this.fieldbPeriod02Borc.Name = "fieldbPeriod02Borc";
            this.fieldbPeriod02Borc.Visible = false;
            // 
            // fieldbPeriod02Alacak
            // 
            this.fieldbPeriod02Alacak.AreaIndex = 0;
            this.fieldbPeriod02Alacak.Caption = "Şubat Alacak";
            this.fieldbPeriod02Alacak.FieldName = "bPeriod02Alacak";
            this.fieldbPeriod02Alacak.Name = "fieldbPeriod02Alacak";
            this.fieldbPeriod02Alacak.Visible = false;
            // 
            // fieldbPeriod03Borc
            // 
            this.fieldbPeriod03Borc.AreaIndex = 0;
            this.fieldbPeriod03Borc.Caption = "Mart Borç";
            this.fieldbPeriod03Borc.FieldName = "bPeriod03Borc";
            this.fieldbPeriod03Borc.Name = "fieldbPeriod03Borc";
            this.fieldbPeriod03Borc.Visible = false;
            // 
            // fieldbPeriod03Alacak
            // 
            this.fieldbPeriod03Alacak.AreaIndex = 0;
            this.fieldbPeriod03Alacak.Caption = "Mart Alacak";
            this.fieldbPeriod03Alacak.FieldName = "bPeriod03Alacak";
            this.fieldbPeriod03Alacak.Name = "fieldbPeriod03Alacak";
            this.fieldbPeriod03Alacak.Visible = false;
            // 
            // fieldbPeriod04Borc
            // 
            this.fieldbPeriod04Borc.AreaIndex = 0;
            this.fieldbPeriod04Borc.Caption = "Nisan Borç";
            this.fieldbPeriod04Borc.FieldName = "bPeriod04Borc";
            this.fieldbPeriod04Borc.Name = "fieldbPeriod04Borc";
            this.fieldbPeriod04Borc.Visible = false;
            // 
            // fieldbPeriod04Alacak
            // 
            this.fieldbPeriod04Alacak.AreaIndex = 0;
            this.fieldbPeriod04Alacak.Caption = "Nisan Alacak";
            this.fieldbPeriod04Alacak.FieldName = "bPeriod04Alacak";
            this.fieldbPeriod04Alacak.Name = "fieldbPeriod04Alacak";
            this.fieldbPeriod04Alacak.Visible = false;
            // 
            // fieldbPeriod05Borc
            // 
            this.fieldbPeriod05Borc.AreaIndex = 0;
            this.fieldbPeriod05Borc.Caption = "Mayıs Borç";
            this.fieldbPeriod05Borc.FieldName = "bPeriod05Borc";
            this.fieldbPeriod05Borc.Name = "fieldbPeriod05Borc";
            this.fieldbPeriod05Borc.Visible = false;
            // 
            // fieldbPeriod05Alacak
            // 
            this.fieldbPeriod05Alacak.AreaIndex = 0;
            this.fieldbPeriod05Alacak.Caption = "Mayıs Alacak";
            this.fieldbPeriod05Alacak.FieldName = "bPeriod05Alacak";
            this.fieldbPeriod05Alacak.Name = "fieldbPeriod05Alacak";
            this.fieldbPeriod05Alacak.Visible = false;
            // 
            // fieldbPeriod06Borc
            // 
            this.fieldbPeriod06Borc.AreaIndex = 0;
            this.fieldbPeriod06Borc.Caption = "Haziran Borç";
            this.fieldbPeriod06Borc.FieldName = "bPeriod06Borc";
            this.fieldbPeriod06Borc.Name = "fieldbPeriod06Borc";
            this.fieldbPeriod06Borc.Visible = false;
            // 
            // fieldbPeriod06Alacak
            // 
            this.fieldbPeriod06Alacak.AreaIndex = 0;
            this.fieldbPeriod06Alacak.Caption = "Haziran Alacak";
            this.fieldbPeriod06Alacak.FieldName = "bPeriod06Alacak";
            this.fieldbPeriod06Alacak.Name = "fieldbPeriod06Alacak";
            this.fieldbPeriod06Alacak.Visible = false;
            // 
            // fieldbPeriod07Borc
            // 
            this.fieldbPeriod07Borc.AreaIndex = 0;
            this.fieldbPeriod07Borc.Caption = "Temmuz Borç";
            this.fieldbPeriod07Borc.FieldName = "bPeriod07Borc";
            this.fieldbPeriod07Borc.Name = "fieldbPeriod07Borc";
            this.fieldbPeriod07Borc.Visible = false;
            // 
            // fieldbPeriod07Alacak
            // 
            this.fieldbPeriod07Alacak.AreaIndex = 0;
            this.fieldbPeriod07Alacak.Caption = "Temmuz Alacak";
            this.fieldbPeriod07Alacak.FieldName = "bPeriod07Alacak";
            this.fieldbPeriod07Alacak.Name = "fieldbPeriod07Alacak";
            this.fieldbPeriod07Alacak.Visible = false;
            // 
            // fieldbPeriod08Borc
            // 
            this.fieldbPeriod08Borc.AreaIndex = 2;
            this.fieldbPeriod08Borc.Caption = "Ağustos Borç";
            this.fieldbPeriod08Borc.FieldName = "bPeriod08Borc";
            this.fieldbPeriod08Borc.Name = "fieldbPeriod08Borc";
            this.fieldbPeriod08Borc.Visible = false;
            // 
            // fieldbPeriod08Alacak
            // 
            this.fieldbPeriod08Alacak.AreaIndex = 1;
            this.fieldbPeriod08Alacak.Caption = "Ağustos Alacak";
            this.fieldbPeriod08Alacak.FieldName = "bPeriod08Alacak";
            this.fieldbPeriod08Alacak.Name = "fieldbPeriod08Alacak";
            this.fieldbPeriod08Alacak.Visible = false;
            // 
            // fieldbPeriod09Borc
            // 
            this.fieldbPeriod09Borc.AreaIndex = 0;
            this.fieldbPeriod09Borc.Caption = "Eylül Borç";
            this.fieldbPeriod09Borc.FieldName = "bPeriod09Borc";
            this.fieldbPeriod09Borc.Name = "fieldbPeriod09Borc";
            this.fieldbPeriod09Borc.Visible = false;
            // 
            // fieldbPeriod09Alacak
            // 
            this.fieldbPeriod09Alacak.AreaIndex = 0;
            this.fieldbPeriod09Alacak.Caption = "Eylül Alacak";
            this.fieldbPeriod09Alacak.FieldName = "bPeriod09Alacak";
            this.fieldbPeriod09Alacak.Name = "fieldbPeriod09Alacak";
            this.fieldbPeriod09Alacak.Visible = false;
            // 
            // fieldbPeriod10Borc
            // 
            this.fieldbPeriod10Borc.AreaIndex = 10;
            this.fieldbPeriod10Borc.Caption = "Ekim Borç";
            this.fieldbPeriod10Borc.FieldName = "bPeriod10Borc";
            this.fieldbPeriod10Borc.Name = "fieldbPeriod10Borc";
            this.fieldbPeriod10Borc.Visible = false;
            // 
            // fieldbPeriod10Alacak
            // 
            this.fieldbPeriod10Alacak.AreaIndex = 9;
            this.fieldbPeriod10Alacak.Caption = "Ekim Alacak";
            this.fieldbPeriod10Alacak.FieldName = "bPeriod10Alacak";
            this.fieldbPeriod10Alacak.Name = "fieldbPeriod10Alacak";
            this.fieldbPeriod10Alacak.Visible = false;
            // 
            // fieldbPeriod11Borc
            // 
            this.fieldbPeriod11Borc.AreaIndex = 0;
            this.fieldbPeriod11Borc.Caption = "Kasım Borç";
            this.fieldbPeriod11Borc.FieldName = "bPeriod11Borc";
            this.fieldbPeriod11Borc.Name = "fieldbPeriod11Borc";
            this.fieldbPeriod11Borc.Visible = false;
            // 
            // fieldbPeriod11Alacak
            // 
            this.fieldbPeriod11Alacak.AreaIndex = 0;
            this.fieldbPeriod11Alacak.Caption = "Kasım Alacak";
            this.fieldbPeriod11Alacak.FieldName = "bPeriod11Alacak";
            this.fieldbPeriod11Alacak.Name = "fieldbPeriod11Alacak";
            this.fieldbPeriod11Alacak.Visible = false;
            // 
            // fieldbPeriod12Borc
            // 
            this.fieldbPeriod12Borc.AreaIndex = 4;
            this.fieldbPeriod12Borc.Caption = "Aralık Borç";
            this.fieldbPeriod12Borc.FieldName = "bPeriod12Borc";
            this.fieldbPeriod12Borc.Name = "fieldbPeriod12Borc";
            this.fieldbPeriod12Borc.Visible = false;
            // 
            // fieldbPeriod12Alacak
            // 
            this.fieldbPeriod12Alacak.AreaIndex = 3;
            this.fieldbPeriod12Alacak.Caption = "Aralık Alacak";
            this.fieldbPeriod12Alacak.FieldName = "bPeriod12Alacak";
            this.fieldbPeriod12Alacak.Name = "fieldbPeriod12Alacak";
            this.fieldbPeriod12Alacak.Visible = false;
            // 
            // fieldbStatu
            // 
            this.fieldbStatu.AreaIndex = 8;
            this.fieldbStatu.Caption = "b Statu";
            this.fieldbStatu.FieldName = "bStatu";
            this.fieldbStatu.Name = "fieldbStatu";
            this.fieldbStatu.Visible = false;
            // 
            // fieldbUser
            // 
            this.fieldbUser.AreaIndex = 27;
            this.fieldbUser.Caption = "b User";
            this.fieldbUser.FieldName = "bUser";
            this.fieldbUser.Name = "fieldbUser";
            this.fieldbUser.Visible = false;
            // 
            // fieldbChangeUser
            // 
            this.fieldbChangeUser.AreaIndex = 5;
            this.fieldbChangeUser.Caption = "b Change User";
            this.fieldbChangeUser.FieldName = "bChangeUser";
            this.fieldbChangeUser.Name = "fieldbChangeUser";
            this.fieldbChangeUser.Visible = false;
            // 
            // fieldbAcilisBorc
            // 
            this.fieldbAcilisBorc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldbAcilisBorc.AreaIndex = 0;
            this.fieldbAcilisBorc.Caption = "Açılış Borç";
            this.fieldbAcilisBorc.FieldName = "bAcilisBorc";
            this.fieldbAcilisBorc.Name = "fieldbAcilisBorc";
            this.fieldbAcilisBorc.Visible = false;
            // 
            // fieldbAcilisAlacak
            // 
            this.fieldbAcilisAlacak.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldbAcilisAlacak.AreaIndex = 0;
            this.fieldbAcilisAlacak.Caption = "Açılış Alacak";
            this.fieldbAcilisAlacak.FieldName = "bAcilisAlacak";
            this.fieldbAcilisAlacak.Name = "fieldbAcilisAlacak";
            this.fieldbAcilisAlacak.Visible = false;
            // 
            // fieldsubeKodu
            // 
            this.fieldsubeKodu.AreaIndex = 27;
            this.fieldsubeKodu.Caption = "sube Kodu";
            this.fieldsubeKodu.FieldName = "subeKodu";
            this.fieldsubeKodu.Name = "fieldsubeKodu";
            this.fieldsubeKodu.Visible = false;
            // 
            // fieldbTipText
            // 
            this.fieldbTipText.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldbTipText.AreaIndex = 0;
            this.fieldbTipText.Caption = "Bayi";
            this.fieldbTipText.FieldName = "bTipText";
            this.fieldbTipText.Name = "fieldbTipText";
            // 
            // fieldbPeriod13ToplamBorc
            // 
            this.fieldbPeriod13ToplamBorc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldbPeriod13ToplamBorc.AreaIndex = 1;
            this.fieldbPeriod13ToplamBorc.Caption = "Toplam Borç";
            this.fieldbPeriod13ToplamBorc.CellFormat.FormatString = "N2";
            this.fieldbPeriod13ToplamBorc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldbPeriod13ToplamBorc.FieldName = "bPeriod13ToplamBorc";
            this.fieldbPeriod13ToplamBorc.Name = "fieldbPeriod13ToplamBorc";
            // 
            // fieldbPeriod13ToplamAlacak
            // 
            this.fieldbPeriod13ToplamAlacak.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldbPeriod13ToplamAlacak.AreaIndex = 2;
            this.fieldbPeriod13ToplamAlacak.Caption = "Toplam Alacak";
            this.fieldbPeriod13ToplamAlacak.CellFormat.FormatString = "N2";
            this.fieldbPeriod13ToplamAlacak.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldbPeriod13ToplamAlacak.FieldName = "bPeriod13ToplamAlacak";
            this.fieldbPeriod13ToplamAlacak.Name = "fieldbPeriod13ToplamAlacak";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Appearance.Header.Options.UseTextOptions = true;
            this.pivotGridField13.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField13.AreaIndex = 0;
            this.pivotGridField13.Caption = "Açılış Bakiye";
            this.pivotGridField13.CellFormat.FormatString = "N2";
            this.pivotGridField13.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField13.Name = "pivotGridField13";
            this.pivotGridField13.UnboundExpression = "[bAcilisBorc] - [bAcilisAlacak]";
            this.pivotGridField13.UnboundFieldName = "pivotGridField13";
            this.pivotGridField13.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField13.ValueFormat.FormatString = "N2";
            this.pivotGridField13.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField13.Width = 96;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Ocak Bakiye";
            this.pivotGridField1.CellFormat.FormatString = "N2";
            this.pivotGridField1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.UnboundExpression = "([bAcilisBorc] - [bAcilisAlacak]) + ([bPeriod01Borc] - [bPeriod01Alacak])";
            this.pivotGridField1.UnboundFieldName = "pivotGridField1";
            this.pivotGridField1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField1.ValueFormat.FormatString = "N2";
            this.pivotGridField1.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField1.Width = 85;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "Şubat Bakiye";
            this.pivotGridField2.CellFormat.FormatString = "N2";
            this.pivotGridField2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.UnboundExpression = "([bAcilisBorc] - [bAcilisAlacak]) + ([bPeriod01Borc] - [bPeriod01Alacak]) + ([bPeriod02Borc] - [bPeriod02Alacak])";
            this.pivotGridField2.UnboundFieldName = "pivotGridField2";
            this.pivotGridField2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField2.ValueFormat.FormatString = "N2";
            this.pivotGridField2.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField2.Width = 79;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "Mart Bakiye";
            this.pivotGridField3.CellFormat.FormatString = "N2";
            this.pivotGridField3.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.UnboundExpression = "([bAcilisBorc] - [bAcilisAlacak]) + ([bPeriod01Borc] - [bPeriod01Alacak]) + ([bPeriod02Borc] - [bPeriod02Alacak]) + ([bPeriod03Borc] - [bPeriod03Alacak]) ";
            this.pivotGridField3.UnboundFieldName = "pivotGridField3";
            this.pivotGridField3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField3.ValueFormat.FormatString = "N2";
            this.pivotGridField3.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField3.Width = 73;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AreaIndex = 3;
            this.pivotGridField4.Caption = "Nisan Bakiye";
            this.pivotGridField4.CellFormat.FormatString = "N2";
            this.pivotGridField4.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.UnboundExpression = "([bAcilisBorc] - [bAcilisAlacak]) + ([bPeriod01Borc] - [bPeriod01Alacak]) + ([bPeriod02Borc] - [bPeriod02Alacak]) + ([bPeriod03Borc] - [bPeriod03Alacak])  + ([bPeriod04Borc] - [bPeriod04Alacak])";
            this.pivotGridField4.UnboundFieldName = "pivotGridField4";
            this.pivotGridField4.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField4.ValueFormat.FormatString = "N2";
            this.pivotGridField4.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.Width = 79;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 4;
            this.pivotGridField5.Caption = "Mayıs Bakiye";
            this.pivotGridField5.CellFormat.FormatString = "N2";
            this.pivotGridField5.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.UnboundExpression = resources.GetString("pivotGridField5.UnboundExpression");
            this.pivotGridField5.UnboundFieldName = "pivotGridField5";
            this.pivotGridField5.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField5.ValueFormat.FormatString = "N2";
            this.pivotGridField5.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField5.Width = 78;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AreaIndex = 5;
            this.pivotGridField6.Caption = "Haziran Bakiye";
            this.pivotGridField6.CellFormat.FormatString = "N2";
            this.pivotGridField6.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.UnboundExpression = resources.GetString("pivotGridField6.UnboundExpression");
            this.pivotGridField6.UnboundFieldName = "pivotGridField6";
            this.pivotGridField6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField6.ValueFormat.FormatString = "N2";
            this.pivotGridField6.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField6.Width = 86;
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.AreaIndex = 6;
            this.pivotGridField7.Caption = "Temmuz Bakiye";
            this.pivotGridField7.CellFormat.FormatString = "N2";
            this.pivotGridField7.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.UnboundExpression = resources.GetString("pivotGridField7.UnboundExpression");
            this.pivotGridField7.UnboundFieldName = "pivotGridField7";
            this.pivotGridField7.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField7.ValueFormat.FormatString = "N2";
            this.pivotGridField7.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField7.Width = 87;
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.AreaIndex = 7;
            this.pivotGridField8.Caption = "Ağustos Bakiye";
            this.pivotGridField8.CellFormat.FormatString = "N2";
            this.pivotGridField8.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.UnboundExpression = resources.GetString("pivotGridField8.UnboundExpression");
            this.pivotGridField8.UnboundFieldName = "pivotGridField8";
            this.pivotGridField8.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField8.ValueFormat.FormatString = "N2";
            this.pivotGridField8.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField8.Width = 86;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.AreaIndex = 8;
            this.pivotGridField9.Caption = "Eylül Bakiye";
            this.pivotGridField9.CellFormat.FormatString = "N2";
            this.pivotGridField9.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField9.Name = "pivotGridField9";
            this.pivotGridField9.UnboundExpression = resources.GetString("pivotGridField9.UnboundExpression");
            this.pivotGridField9.UnboundFieldName = "pivotGridField9";
            this.pivotGridField9.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField9.ValueFormat.FormatString = "N2";
            this.pivotGridField9.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField9.Width = 70;
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.AreaIndex = 9;
            this.pivotGridField10.Caption = "Ekim Bakiye";
            this.pivotGridField10.CellFormat.FormatString = "N2";
            this.pivotGridField10.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField10.Name = "pivotGridField10";
            this.pivotGridField10.UnboundExpression = resources.GetString("pivotGridField10.UnboundExpression");
            this.pivotGridField10.UnboundFieldName = "pivotGridField10";
            this.pivotGridField10.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField10.ValueFormat.FormatString = "N2";
            this.pivotGridField10.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField10.Width = 73;
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AreaIndex = 10;
            this.pivotGridField11.Caption = "Kasım Bakiye";
            this.pivotGridField11.CellFormat.FormatString = "N2";
            this.pivotGridField11.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.UnboundExpression = resources.GetString("pivotGridField11.UnboundExpression");
            this.pivotGridField11.UnboundFieldName = "pivotGridField11";
            this.pivotGridField11.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField11.ValueFormat.FormatString = "N2";
            this.pivotGridField11.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField11.Width = 75;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AreaIndex = 11;
            this.pivotGridField12.Caption = "Aralık Bakiye";
            this.pivotGridField12.CellFormat.FormatString = "N2";
            this.pivotGridField12.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField12.Name = "pivotGridField12";
            this.pivotGridField12.UnboundExpression = resources.GetString("pivotGridField12.UnboundExpression");
            this.pivotGridField12.UnboundFieldName = "pivotGridField12";
            this.pivotGridField12.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField12.ValueFormat.FormatString = "N2";
            this.pivotGridField12.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField12.Width = 77;
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.Cell.Options.UseFont = true;
            this.pivotGridField14.Appearance.CellGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.CellGrandTotal.Options.UseFont = true;
            this.pivotGridField14.Appearance.CellTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.CellTotal.Options.UseFont = true;
            this.pivotGridField14.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.Header.Options.UseFont = true;
            this.pivotGridField14.Appearance.Header.Options.UseTextOptions = true;
            this.pivotGridField14.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pivotGridField14.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pivotGridField14.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.pivotGridField14.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.Value.Options.UseFont = true;
            this.pivotGridField14.Appearance.ValueTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridField14.Appearance.ValueTotal.Options.UseFont = true;
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField14.AreaIndex = 3;
            this.pivotGridField14.Caption = "BAKİYE";
            this.pivotGridField14.CellFormat.FormatString = "N2";
            this.pivotGridField14.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField14.Name = "pivotGridField14";
            this.pivotGridField14.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridField14.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridField14.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridField14.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridField14.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridField14.Options.ReadOnly = true;
            this.pivotGridField14.Options.ShowUnboundExpressionMenu = true;
            this.pivotGridField14.UnboundExpression = "([bPeriod13ToplamBorc] - [bPeriod13ToplamAlacak])";
            this.pivotGridField14.UnboundFieldName = "pivotGridField14";
            this.pivotGridField14.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pivotGridField14.ValueFormat.FormatString = "N2";
            this.pivotGridField14.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField14.Width = 103;
            // 
            // frBakiyeBindingSource
            // 
            this.frBakiyeBindingSource.DataMember = "frBakiye";
            this.frBakiyeBindingSource.DataSource = this.fKMBakiyeDS;
            // 
            // fKMBakiyeDS
            // 
            this.fKMBakiyeDS.DataSetName = "FKMBakiyeDS";
            this.fKMBakiyeDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frBakiyeTableAdapter
            // 
            this.frBakiyeTableAdapter.ClearBeforeFill = true;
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
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPDF,
            this.barExcel,
            this.barYazici,
            this.barEditItem1,
            this.barButtonItem1,
            this.barEditItem2});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Dağıtım Birimi   ";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.Id = 11;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 138;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "Dağıtım Birimi", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("personelId", "personel Id", 64, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mobilParola", "mobil Parola", 67, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frDagitimBirimleriBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "dagitimBirimi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "dagitimBirimi";
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.fKMBakiyeDS;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Ana Bayi Hariç";
            this.barEditItem2.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem2.EditValue = true;
            this.barEditItem2.Id = 15;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            this.barEditItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem2_ItemClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barPDF
            // 
            this.barPDF.Caption = "PDF'e Aktar";
            this.barPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("barPDF.Glyph")));
            this.barPDF.Id = 0;
            this.barPDF.ImageIndex = 3;
            this.barPDF.Name = "barPDF";
            this.barPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick);
            // 
            // barExcel
            // 
            this.barExcel.Caption = "Excel'e Aktar";
            this.barExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barExcel.Glyph")));
            this.barExcel.Id = 1;
            this.barExcel.ImageIndex = 4;
            this.barExcel.Name = "barExcel";
            this.barExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 2;
            this.barYazici.ImageIndex = 1;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(960, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 401);
            this.barDockControlBottom.Size = new System.Drawing.Size(960, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 370);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(960, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 370);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.pivotGridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Landscape = true;
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // frmBakiyeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 401);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBakiyeler";
            this.Text = "Bayi Borç Alacak Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBakiyeler_FormClosed);
            this.Load += new System.EventHandler(this.frmBakiyeler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBakiyeDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DorneNo.FKMDataset.FKMBakiyeDS fKMBakiyeDS;
        private System.Windows.Forms.BindingSource frBakiyeBindingSource;
        private DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frBakiyeTableAdapter frBakiyeTableAdapter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbTip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbTipId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbTipText;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbIslemYili;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbSonIslemTarihi;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod01Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod02Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod02Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod03Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod03Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod04Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod04Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod05Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod05Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod06Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod06Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod07Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod07Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod08Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod08Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod09Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod09Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod10Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod10Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod11Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod11Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod12Borc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod12Alacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod13ToplamBorc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod13ToplamAlacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbStatu;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbUser;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbChangeUser;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbAcilisBorc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbAcilisAlacak;
        private DevExpress.XtraPivotGrid.PivotGridField fieldsubeKodu;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barPDF;
        private DevExpress.XtraBars.BarButtonItem barExcel;
        private DevExpress.XtraBars.BarButtonItem barYazici;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraPivotGrid.PivotGridField fieldbPeriod01Borc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource frDagitimBirimleriBindingSource;
        private DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
