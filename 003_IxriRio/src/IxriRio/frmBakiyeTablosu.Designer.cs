namespace IxriRio
{
    partial class frmBakiyeTablosu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBakiyeTablosu));
            this.gridSubeTrnControl = new DevExpress.XtraGrid.GridControl();
            this.frBakiyeBindingSource = new System.Windows.Forms.BindingSource();
            this.baglantiDataSet = new IxriRio.BaglantiDataSet();
            this.gridSubeTransferView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgercekAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgercekUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbIslemYili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbSonIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloncekiYilKapanisBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloncekiYilKapanisAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod01Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod01Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod02Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod02Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod03Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod03Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod04Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod04Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod05Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod05Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod06Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod06Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod07Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod07Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod08Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod08Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod09Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod09Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod10Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod10Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod11Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod11Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod12Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod12Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod13ToplamBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod13ToplamAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbStatu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbChangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbAcilisBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbAcilisAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacilisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookHedefSube = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lookUrunMalzeme = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pcBarkod = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chkCift = new System.Windows.Forms.CheckBox();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.cbFirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baglantiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBarkod)).BeginInit();
            this.pcBarkod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSubeTrnControl
            // 
            this.gridSubeTrnControl.DataSource = this.frBakiyeBindingSource;
            this.gridSubeTrnControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubeTrnControl.Location = new System.Drawing.Point(0, 30);
            this.gridSubeTrnControl.MainView = this.gridSubeTransferView;
            this.gridSubeTrnControl.Name = "gridSubeTrnControl";
            this.gridSubeTrnControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookHedefSube,
            this.lookUrunMalzeme,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3});
            this.gridSubeTrnControl.Size = new System.Drawing.Size(1035, 569);
            this.gridSubeTrnControl.TabIndex = 1;
            this.gridSubeTrnControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSubeTransferView});
            this.gridSubeTrnControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridSubeTrnControl_ProcessGridKey);
            // 
            // frBakiyeBindingSource
            // 
            this.frBakiyeBindingSource.DataMember = "frBakiye";
            this.frBakiyeBindingSource.DataSource = this.baglantiDataSet;
            // 
            // baglantiDataSet
            // 
            this.baglantiDataSet.DataSetName = "BaglantiDataSet";
            this.baglantiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridSubeTransferView
            // 
            this.gridSubeTransferView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridSubeTransferView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridSubeTransferView.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSubeTransferView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridSubeTransferView.ColumnPanelRowHeight = 50;
            this.gridSubeTransferView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbId,
            this.colbTip,
            this.colbTipId,
            this.colbTipText,
            this.colgercekAdi,
            this.colgercekUnvani,
            this.colbIslemYili,
            this.colbSonIslemTarihi,
            this.coloncekiYilKapanisBorc,
            this.coloncekiYilKapanisAlacak,
            this.colbPeriod01Borc,
            this.colbPeriod01Alacak,
            this.colbPeriod02Borc,
            this.colbPeriod02Alacak,
            this.colbPeriod03Borc,
            this.colbPeriod03Alacak,
            this.colbPeriod04Borc,
            this.colbPeriod04Alacak,
            this.colbPeriod05Borc,
            this.colbPeriod05Alacak,
            this.colbPeriod06Borc,
            this.colbPeriod06Alacak,
            this.colbPeriod07Borc,
            this.colbPeriod07Alacak,
            this.colbPeriod08Borc,
            this.colbPeriod08Alacak,
            this.colbPeriod09Borc,
            this.colbPeriod09Alacak,
            this.colbPeriod10Borc,
            this.colbPeriod10Alacak,
            this.colbPeriod11Borc,
            this.colbPeriod11Alacak,
            this.colbPeriod12Borc,
            this.colbPeriod12Alacak,
            this.colbPeriod13ToplamBorc,
            this.colbPeriod13ToplamAlacak,
            this.colbStatu,
            this.colbUser,
            this.colbChangeUser,
            this.colbAcilisBorc,
            this.colbAcilisAlacak,
            this.colsubeKodu,
            this.colacilisTarihi});
            this.gridSubeTransferView.CustomizationFormBounds = new System.Drawing.Rectangle(869, 377, 216, 393);
            this.gridSubeTransferView.GridControl = this.gridSubeTrnControl;
            this.gridSubeTransferView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "miktar", null, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridTutar", null, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "siparisMiktari", null, "{0:N3}")});
            this.gridSubeTransferView.Name = "gridSubeTransferView";
            this.gridSubeTransferView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSubeTransferView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridSubeTransferView.OptionsView.ShowAutoFilterRow = true;
            this.gridSubeTransferView.OptionsView.ShowFooter = true;
            this.gridSubeTransferView.OptionsView.ShowGroupPanel = false;
            this.gridSubeTransferView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsubeKodu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colbIslemYili, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colbTip, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colbTipId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridSubeTransferView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridSubeTransferView_CustomDrawCell);
            // 
            // colbId
            // 
            this.colbId.AppearanceHeader.Options.UseTextOptions = true;
            this.colbId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbId.Caption = "bID";
            this.colbId.FieldName = "bId";
            this.colbId.Name = "colbId";
            this.colbId.OptionsColumn.AllowEdit = false;
            this.colbId.OptionsColumn.ReadOnly = true;
            this.colbId.Visible = true;
            this.colbId.VisibleIndex = 0;
            this.colbId.Width = 30;
            // 
            // colbTip
            // 
            this.colbTip.AppearanceHeader.Options.UseTextOptions = true;
            this.colbTip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbTip.Caption = "Tipi";
            this.colbTip.FieldName = "bTip";
            this.colbTip.Name = "colbTip";
            this.colbTip.OptionsColumn.AllowEdit = false;
            this.colbTip.Visible = true;
            this.colbTip.VisibleIndex = 3;
            this.colbTip.Width = 39;
            // 
            // colbTipId
            // 
            this.colbTipId.AppearanceHeader.Options.UseTextOptions = true;
            this.colbTipId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbTipId.Caption = "ID";
            this.colbTipId.FieldName = "bTipId";
            this.colbTipId.Name = "colbTipId";
            this.colbTipId.OptionsColumn.AllowEdit = false;
            this.colbTipId.Visible = true;
            this.colbTipId.VisibleIndex = 4;
            this.colbTipId.Width = 22;
            // 
            // colbTipText
            // 
            this.colbTipText.AppearanceHeader.Options.UseTextOptions = true;
            this.colbTipText.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbTipText.Caption = "Text";
            this.colbTipText.FieldName = "bTipText";
            this.colbTipText.Name = "colbTipText";
            this.colbTipText.OptionsColumn.AllowEdit = false;
            this.colbTipText.Visible = true;
            this.colbTipText.VisibleIndex = 5;
            this.colbTipText.Width = 76;
            // 
            // colgercekAdi
            // 
            this.colgercekAdi.AppearanceHeader.Options.UseTextOptions = true;
            this.colgercekAdi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colgercekAdi.Caption = "Gerçek Ad";
            this.colgercekAdi.FieldName = "gercekAdi";
            this.colgercekAdi.Name = "colgercekAdi";
            this.colgercekAdi.OptionsColumn.AllowEdit = false;
            this.colgercekAdi.Visible = true;
            this.colgercekAdi.VisibleIndex = 7;
            this.colgercekAdi.Width = 76;
            // 
            // colgercekUnvani
            // 
            this.colgercekUnvani.AppearanceHeader.Options.UseTextOptions = true;
            this.colgercekUnvani.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colgercekUnvani.Caption = "Gerçek Ünvan";
            this.colgercekUnvani.FieldName = "gercekUnvani";
            this.colgercekUnvani.Name = "colgercekUnvani";
            this.colgercekUnvani.OptionsColumn.AllowEdit = false;
            this.colgercekUnvani.Visible = true;
            this.colgercekUnvani.VisibleIndex = 6;
            this.colgercekUnvani.Width = 76;
            // 
            // colbIslemYili
            // 
            this.colbIslemYili.AppearanceHeader.Options.UseTextOptions = true;
            this.colbIslemYili.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbIslemYili.Caption = "İşlem Yılı";
            this.colbIslemYili.FieldName = "bIslemYili";
            this.colbIslemYili.Name = "colbIslemYili";
            this.colbIslemYili.OptionsColumn.AllowEdit = false;
            this.colbIslemYili.Visible = true;
            this.colbIslemYili.VisibleIndex = 2;
            this.colbIslemYili.Width = 40;
            // 
            // colbSonIslemTarihi
            // 
            this.colbSonIslemTarihi.AppearanceHeader.Options.UseTextOptions = true;
            this.colbSonIslemTarihi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbSonIslemTarihi.FieldName = "bSonIslemTarihi";
            this.colbSonIslemTarihi.Name = "colbSonIslemTarihi";
            this.colbSonIslemTarihi.OptionsColumn.AllowEdit = false;
            // 
            // coloncekiYilKapanisBorc
            // 
            this.coloncekiYilKapanisBorc.AppearanceHeader.Options.UseTextOptions = true;
            this.coloncekiYilKapanisBorc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.coloncekiYilKapanisBorc.Caption = "Önceki Yıl Borç";
            this.coloncekiYilKapanisBorc.DisplayFormat.FormatString = "N2";
            this.coloncekiYilKapanisBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloncekiYilKapanisBorc.FieldName = "oncekiYilKapanisBorc";
            this.coloncekiYilKapanisBorc.GroupFormat.FormatString = "N2";
            this.coloncekiYilKapanisBorc.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloncekiYilKapanisBorc.Name = "coloncekiYilKapanisBorc";
            this.coloncekiYilKapanisBorc.OptionsColumn.AllowEdit = false;
            this.coloncekiYilKapanisBorc.SummaryItem.DisplayFormat = "{0:N2}";
            this.coloncekiYilKapanisBorc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coloncekiYilKapanisBorc.Visible = true;
            this.coloncekiYilKapanisBorc.VisibleIndex = 9;
            this.coloncekiYilKapanisBorc.Width = 85;
            // 
            // coloncekiYilKapanisAlacak
            // 
            this.coloncekiYilKapanisAlacak.AppearanceHeader.Options.UseTextOptions = true;
            this.coloncekiYilKapanisAlacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.coloncekiYilKapanisAlacak.Caption = "Önceki Yıl Alacak";
            this.coloncekiYilKapanisAlacak.DisplayFormat.FormatString = "N2";
            this.coloncekiYilKapanisAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloncekiYilKapanisAlacak.FieldName = "oncekiYilKapanisAlacak";
            this.coloncekiYilKapanisAlacak.GroupFormat.FormatString = "N2";
            this.coloncekiYilKapanisAlacak.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloncekiYilKapanisAlacak.Name = "coloncekiYilKapanisAlacak";
            this.coloncekiYilKapanisAlacak.OptionsColumn.AllowEdit = false;
            this.coloncekiYilKapanisAlacak.SummaryItem.DisplayFormat = "{0:N2}";
            this.coloncekiYilKapanisAlacak.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coloncekiYilKapanisAlacak.Visible = true;
            this.coloncekiYilKapanisAlacak.VisibleIndex = 8;
            this.coloncekiYilKapanisAlacak.Width = 78;
            // 
            // colbPeriod01Borc
            // 
            this.colbPeriod01Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod01Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod01Borc.FieldName = "bPeriod01Borc";
            this.colbPeriod01Borc.Name = "colbPeriod01Borc";
            this.colbPeriod01Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod01Alacak
            // 
            this.colbPeriod01Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod01Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod01Alacak.FieldName = "bPeriod01Alacak";
            this.colbPeriod01Alacak.Name = "colbPeriod01Alacak";
            this.colbPeriod01Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod02Borc
            // 
            this.colbPeriod02Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod02Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod02Borc.FieldName = "bPeriod02Borc";
            this.colbPeriod02Borc.Name = "colbPeriod02Borc";
            this.colbPeriod02Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod02Alacak
            // 
            this.colbPeriod02Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod02Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod02Alacak.FieldName = "bPeriod02Alacak";
            this.colbPeriod02Alacak.Name = "colbPeriod02Alacak";
            this.colbPeriod02Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod03Borc
            // 
            this.colbPeriod03Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod03Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod03Borc.FieldName = "bPeriod03Borc";
            this.colbPeriod03Borc.Name = "colbPeriod03Borc";
            this.colbPeriod03Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod03Alacak
            // 
            this.colbPeriod03Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod03Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod03Alacak.FieldName = "bPeriod03Alacak";
            this.colbPeriod03Alacak.Name = "colbPeriod03Alacak";
            this.colbPeriod03Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod04Borc
            // 
            this.colbPeriod04Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod04Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod04Borc.FieldName = "bPeriod04Borc";
            this.colbPeriod04Borc.Name = "colbPeriod04Borc";
            this.colbPeriod04Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod04Alacak
            // 
            this.colbPeriod04Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod04Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod04Alacak.FieldName = "bPeriod04Alacak";
            this.colbPeriod04Alacak.Name = "colbPeriod04Alacak";
            this.colbPeriod04Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod05Borc
            // 
            this.colbPeriod05Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod05Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod05Borc.FieldName = "bPeriod05Borc";
            this.colbPeriod05Borc.Name = "colbPeriod05Borc";
            this.colbPeriod05Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod05Alacak
            // 
            this.colbPeriod05Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod05Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod05Alacak.FieldName = "bPeriod05Alacak";
            this.colbPeriod05Alacak.Name = "colbPeriod05Alacak";
            this.colbPeriod05Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod06Borc
            // 
            this.colbPeriod06Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod06Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod06Borc.FieldName = "bPeriod06Borc";
            this.colbPeriod06Borc.Name = "colbPeriod06Borc";
            this.colbPeriod06Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod06Alacak
            // 
            this.colbPeriod06Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod06Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod06Alacak.FieldName = "bPeriod06Alacak";
            this.colbPeriod06Alacak.Name = "colbPeriod06Alacak";
            this.colbPeriod06Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod07Borc
            // 
            this.colbPeriod07Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod07Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod07Borc.FieldName = "bPeriod07Borc";
            this.colbPeriod07Borc.Name = "colbPeriod07Borc";
            this.colbPeriod07Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod07Alacak
            // 
            this.colbPeriod07Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod07Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod07Alacak.FieldName = "bPeriod07Alacak";
            this.colbPeriod07Alacak.Name = "colbPeriod07Alacak";
            this.colbPeriod07Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod08Borc
            // 
            this.colbPeriod08Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod08Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod08Borc.FieldName = "bPeriod08Borc";
            this.colbPeriod08Borc.Name = "colbPeriod08Borc";
            this.colbPeriod08Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod08Alacak
            // 
            this.colbPeriod08Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod08Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod08Alacak.FieldName = "bPeriod08Alacak";
            this.colbPeriod08Alacak.Name = "colbPeriod08Alacak";
            this.colbPeriod08Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod09Borc
            // 
            this.colbPeriod09Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod09Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod09Borc.FieldName = "bPeriod09Borc";
            this.colbPeriod09Borc.Name = "colbPeriod09Borc";
            this.colbPeriod09Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod09Alacak
            // 
            this.colbPeriod09Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod09Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod09Alacak.FieldName = "bPeriod09Alacak";
            this.colbPeriod09Alacak.Name = "colbPeriod09Alacak";
            this.colbPeriod09Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod10Borc
            // 
            this.colbPeriod10Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod10Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod10Borc.FieldName = "bPeriod10Borc";
            this.colbPeriod10Borc.Name = "colbPeriod10Borc";
            this.colbPeriod10Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod10Alacak
            // 
            this.colbPeriod10Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod10Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod10Alacak.FieldName = "bPeriod10Alacak";
            this.colbPeriod10Alacak.Name = "colbPeriod10Alacak";
            this.colbPeriod10Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod11Borc
            // 
            this.colbPeriod11Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod11Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod11Borc.FieldName = "bPeriod11Borc";
            this.colbPeriod11Borc.Name = "colbPeriod11Borc";
            this.colbPeriod11Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod11Alacak
            // 
            this.colbPeriod11Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod11Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod11Alacak.FieldName = "bPeriod11Alacak";
            this.colbPeriod11Alacak.Name = "colbPeriod11Alacak";
            this.colbPeriod11Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod12Borc
            // 
            this.colbPeriod12Borc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod12Borc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod12Borc.FieldName = "bPeriod12Borc";
            this.colbPeriod12Borc.Name = "colbPeriod12Borc";
            this.colbPeriod12Borc.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod12Alacak
            // 
            this.colbPeriod12Alacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod12Alacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod12Alacak.FieldName = "bPeriod12Alacak";
            this.colbPeriod12Alacak.Name = "colbPeriod12Alacak";
            this.colbPeriod12Alacak.OptionsColumn.AllowEdit = false;
            // 
            // colbPeriod13ToplamBorc
            // 
            this.colbPeriod13ToplamBorc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod13ToplamBorc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod13ToplamBorc.Caption = "Toplam Borç";
            this.colbPeriod13ToplamBorc.DisplayFormat.FormatString = "N2";
            this.colbPeriod13ToplamBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbPeriod13ToplamBorc.FieldName = "bPeriod13ToplamBorc";
            this.colbPeriod13ToplamBorc.GroupFormat.FormatString = "N2";
            this.colbPeriod13ToplamBorc.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbPeriod13ToplamBorc.Name = "colbPeriod13ToplamBorc";
            this.colbPeriod13ToplamBorc.OptionsColumn.AllowEdit = false;
            this.colbPeriod13ToplamBorc.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbPeriod13ToplamBorc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbPeriod13ToplamBorc.Visible = true;
            this.colbPeriod13ToplamBorc.VisibleIndex = 14;
            this.colbPeriod13ToplamBorc.Width = 91;
            // 
            // colbPeriod13ToplamAlacak
            // 
            this.colbPeriod13ToplamAlacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbPeriod13ToplamAlacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbPeriod13ToplamAlacak.Caption = "Toplam Alacak";
            this.colbPeriod13ToplamAlacak.DisplayFormat.FormatString = "N2";
            this.colbPeriod13ToplamAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbPeriod13ToplamAlacak.FieldName = "bPeriod13ToplamAlacak";
            this.colbPeriod13ToplamAlacak.GroupFormat.FormatString = "N2";
            this.colbPeriod13ToplamAlacak.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbPeriod13ToplamAlacak.Name = "colbPeriod13ToplamAlacak";
            this.colbPeriod13ToplamAlacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod13ToplamAlacak.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbPeriod13ToplamAlacak.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbPeriod13ToplamAlacak.Visible = true;
            this.colbPeriod13ToplamAlacak.VisibleIndex = 13;
            this.colbPeriod13ToplamAlacak.Width = 91;
            // 
            // colbStatu
            // 
            this.colbStatu.AppearanceHeader.Options.UseTextOptions = true;
            this.colbStatu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbStatu.FieldName = "bStatu";
            this.colbStatu.Name = "colbStatu";
            this.colbStatu.OptionsColumn.AllowEdit = false;
            // 
            // colbUser
            // 
            this.colbUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colbUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbUser.FieldName = "bUser";
            this.colbUser.Name = "colbUser";
            this.colbUser.OptionsColumn.AllowEdit = false;
            // 
            // colbChangeUser
            // 
            this.colbChangeUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colbChangeUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbChangeUser.FieldName = "bChangeUser";
            this.colbChangeUser.Name = "colbChangeUser";
            this.colbChangeUser.OptionsColumn.AllowEdit = false;
            // 
            // colbAcilisBorc
            // 
            this.colbAcilisBorc.AppearanceHeader.Options.UseTextOptions = true;
            this.colbAcilisBorc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbAcilisBorc.Caption = "Açılış Borç";
            this.colbAcilisBorc.DisplayFormat.FormatString = "N2";
            this.colbAcilisBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisBorc.FieldName = "bAcilisBorc";
            this.colbAcilisBorc.GroupFormat.FormatString = "N2";
            this.colbAcilisBorc.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisBorc.Name = "colbAcilisBorc";
            this.colbAcilisBorc.OptionsColumn.AllowEdit = false;
            this.colbAcilisBorc.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbAcilisBorc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbAcilisBorc.Visible = true;
            this.colbAcilisBorc.VisibleIndex = 12;
            this.colbAcilisBorc.Width = 92;
            // 
            // colbAcilisAlacak
            // 
            this.colbAcilisAlacak.AppearanceHeader.Options.UseTextOptions = true;
            this.colbAcilisAlacak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbAcilisAlacak.Caption = "Açılış Alacak";
            this.colbAcilisAlacak.DisplayFormat.FormatString = "N2";
            this.colbAcilisAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisAlacak.FieldName = "bAcilisAlacak";
            this.colbAcilisAlacak.GroupFormat.FormatString = "N2";
            this.colbAcilisAlacak.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisAlacak.Name = "colbAcilisAlacak";
            this.colbAcilisAlacak.OptionsColumn.AllowEdit = false;
            this.colbAcilisAlacak.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbAcilisAlacak.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbAcilisAlacak.Visible = true;
            this.colbAcilisAlacak.VisibleIndex = 11;
            this.colbAcilisAlacak.Width = 93;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.AppearanceHeader.Options.UseTextOptions = true;
            this.colsubeKodu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colsubeKodu.Caption = "Şube Kodu";
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            this.colsubeKodu.Visible = true;
            this.colsubeKodu.VisibleIndex = 1;
            this.colsubeKodu.Width = 61;
            // 
            // colacilisTarihi
            // 
            this.colacilisTarihi.AppearanceHeader.Options.UseTextOptions = true;
            this.colacilisTarihi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colacilisTarihi.Caption = "Açılış";
            this.colacilisTarihi.FieldName = "acilisTarihi";
            this.colacilisTarihi.Name = "colacilisTarihi";
            this.colacilisTarihi.OptionsColumn.AllowEdit = false;
            this.colacilisTarihi.Visible = true;
            this.colacilisTarihi.VisibleIndex = 10;
            this.colacilisTarihi.Width = 67;
            // 
            // lookHedefSube
            // 
            this.lookHedefSube.AutoHeight = false;
            this.lookHedefSube.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookHedefSube.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firmaKodu", "firma Kodu", 61, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeUnvani", "sube Unvani", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("adres", "adres", 37, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("il", "il", 14, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ilce", "ilce", 25, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("telefon", "telefon", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fax", "fax", 26, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookHedefSube.DisplayMember = "subeKodu";
            this.lookHedefSube.MaxLength = 100;
            this.lookHedefSube.Name = "lookHedefSube";
            this.lookHedefSube.NullText = "";
            this.lookHedefSube.ValueMember = "subeKodu";
            // 
            // lookUrunMalzeme
            // 
            this.lookUrunMalzeme.AutoHeight = false;
            this.lookUrunMalzeme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUrunMalzeme.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUrunMalzeme.DisplayMember = "urunAdi";
            this.lookUrunMalzeme.Name = "lookUrunMalzeme";
            this.lookUrunMalzeme.NullText = "";
            this.lookUrunMalzeme.ValueMember = "urunID";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "Transfer",
            "Bayat"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pcBarkod
            // 
            this.pcBarkod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcBarkod.Controls.Add(this.cbTip);
            this.pcBarkod.Controls.Add(this.labelControl1);
            this.pcBarkod.Controls.Add(this.simpleButton1);
            this.pcBarkod.Controls.Add(this.chkCift);
            this.pcBarkod.Controls.Add(this.simpleButton5);
            this.pcBarkod.Controls.Add(this.cbFirma);
            this.pcBarkod.Controls.Add(this.labelControl2);
            this.pcBarkod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcBarkod.Location = new System.Drawing.Point(0, 0);
            this.pcBarkod.Name = "pcBarkod";
            this.pcBarkod.Size = new System.Drawing.Size(1035, 30);
            this.pcBarkod.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(863, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(169, 24);
            this.simpleButton1.TabIndex = 110;
            this.simpleButton1.Text = "Bütün Çiftleri Sil";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // chkCift
            // 
            this.chkCift.AutoSize = true;
            this.chkCift.Location = new System.Drawing.Point(765, 7);
            this.chkCift.Name = "chkCift";
            this.chkCift.Size = new System.Drawing.Size(92, 17);
            this.chkCift.TabIndex = 109;
            this.chkCift.Text = "Çiftleri Göster";
            this.chkCift.UseVisualStyleBackColor = true;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(518, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(169, 24);
            this.simpleButton5.TabIndex = 13;
            this.simpleButton5.Text = "Bakiyeleri Açılışa Yaz";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // cbFirma
            // 
            this.cbFirma.Location = new System.Drawing.Point(108, 4);
            this.cbFirma.Name = "cbFirma";
            this.cbFirma.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbFirma.Properties.Appearance.Options.UseFont = true;
            this.cbFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFirma.Size = new System.Drawing.Size(167, 23);
            this.cbFirma.TabIndex = 10;
            this.cbFirma.EditValueChanged += new System.EventHandler(this.cbFirma_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(8, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 16);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Eski Firma";
            // 
            // cbTip
            // 
            this.cbTip.Location = new System.Drawing.Point(345, 4);
            this.cbTip.Name = "cbTip";
            this.cbTip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbTip.Properties.Appearance.Options.UseFont = true;
            this.cbTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTip.Size = new System.Drawing.Size(167, 23);
            this.cbTip.TabIndex = 112;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(297, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 16);
            this.labelControl1.TabIndex = 111;
            this.labelControl1.Text = "Tipi";
            // 
            // frmBakiyeTablosu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 599);
            this.Controls.Add(this.gridSubeTrnControl);
            this.Controls.Add(this.pcBarkod);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBakiyeTablosu";
            this.Text = "Bakiye Tablosu";
            this.Load += new System.EventHandler(this.frmBakiyeTablosu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTrnControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baglantiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubeTransferView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookHedefSube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUrunMalzeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBarkod)).EndInit();
            this.pcBarkod.ResumeLayout(false);
            this.pcBarkod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridSubeTrnControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSubeTransferView;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUrunMalzeme;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookHedefSube;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private System.Windows.Forms.BindingSource frBakiyeBindingSource;
        private BaglantiDataSet baglantiDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colbId;
        private DevExpress.XtraGrid.Columns.GridColumn colbTip;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipId;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipText;
        private DevExpress.XtraGrid.Columns.GridColumn colgercekAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colgercekUnvani;
        private DevExpress.XtraGrid.Columns.GridColumn colbIslemYili;
        private DevExpress.XtraGrid.Columns.GridColumn colbSonIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn coloncekiYilKapanisBorc;
        private DevExpress.XtraGrid.Columns.GridColumn coloncekiYilKapanisAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod01Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod01Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod02Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod02Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod03Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod03Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod04Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod04Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod05Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod05Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod06Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod06Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod07Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod07Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod08Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod08Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod09Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod09Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod10Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod10Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod11Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod11Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod12Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod12Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod13ToplamBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod13ToplamAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbStatu;
        private DevExpress.XtraGrid.Columns.GridColumn colbUser;
        private DevExpress.XtraGrid.Columns.GridColumn colbChangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn colbAcilisBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colbAcilisAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colacilisTarihi;
        private DevExpress.XtraEditors.PanelControl pcBarkod;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.ComboBoxEdit cbFirma;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.CheckBox chkCift;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit cbTip;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
