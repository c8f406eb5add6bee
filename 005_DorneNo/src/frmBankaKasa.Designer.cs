namespace DorneNo
{
    partial class frmBankaKasa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankaKasa));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frKasaHareketleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMKasaDataSet = new FKMKasaDS();
            this.gridBankaKasa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboIslemTipi1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkhIslemKaynagiTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboIslemKaynagi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkhIslemKaynagiText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboIslemTuru = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkhIslemTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkhAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhKasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhKasaTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemKaynagiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colislendi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltezgahSatisFisID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsevkiyatID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkasiyerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvardiyaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frKasaHareketleriTableAdapter = new DorneNo.FKMKasaDSTableAdapters.frKasaHareketleriTableAdapter();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPDF = new System.Windows.Forms.ToolStripButton();
            this.btnExcele = new System.Windows.Forms.ToolStripButton();
            this.frBayiFirinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.colkhSubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKasaHareketleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMKasaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankaKasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemTipi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemKaynagi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frKasaHareketleriBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl1.Location = new System.Drawing.Point(2, 30);
            this.gridControl1.MainView = this.gridBankaKasa;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComboIslemKaynagi,
            this.ComboIslemTuru,
            this.ComboIslemTipi1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(732, 440);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBankaKasa});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // frKasaHareketleriBindingSource
            // 
            this.frKasaHareketleriBindingSource.DataMember = "frKasaHareketleri";
            this.frKasaHareketleriBindingSource.DataSource = this.fKMKasaDataSet;
            // 
            // fKMKasaDataSet
            // 
            this.fKMKasaDataSet.DataSetName = "FKMKasaDataSet";
            this.fKMKasaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridBankaKasa
            // 
            this.gridBankaKasa.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridBankaKasa.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridBankaKasa.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridBankaKasa.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridBankaKasa.Appearance.FooterPanel.Options.UseFont = true;
            this.gridBankaKasa.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridBankaKasa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridIslemTarihi,
            this.colkhIslemTipi,
            this.colkhIslemKaynagiTipi,
            this.colkhIslemKaynagiText,
            this.colkhIslemTuru,
            this.colkhIslemTutari,
            this.colkhAciklama,
            this.colkhSubeKodu,
            this.colkhKasa,
            this.colkhKasaTipi,
            this.colkhIslemKaynagiId,
            this.colkhID,
            this.colislendi,
            this.colkhIslemTarihi,
            this.coltezgahSatisFisID,
            this.colsevkiyatID,
            this.colkasiyerID,
            this.colvardiyaID});
            this.gridBankaKasa.GridControl = this.gridControl1;
            this.gridBankaKasa.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridBankaKasa.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "khIslemTutari", this.colkhIslemTutari, "c")});
            this.gridBankaKasa.Name = "gridBankaKasa";
            this.gridBankaKasa.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridBankaKasa.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridBankaKasa.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridBankaKasa.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridBankaKasa.OptionsView.ShowFooter = true;
            this.gridBankaKasa.PaintStyleName = "WindowsXP";
            this.gridBankaKasa.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridBankaKasa_ShowingEditor);
            this.gridBankaKasa.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridDagitimBirimiKasa_InitNewRow);
            this.gridBankaKasa.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridDagitimBirimiKasa_CellValueChanged);
            this.gridBankaKasa.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridBankaKasa_InvalidRowException);
            this.gridBankaKasa.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridBankaKasa_ValidateRow);
            this.gridBankaKasa.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridBankaKasa.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridAnaKasa_CustomUnboundColumnData);
            // 
            // gridIslemTarihi
            // 
            this.gridIslemTarihi.Caption = "İşlem Tarihi";
            this.gridIslemTarihi.FieldName = "gridIslemTarihi";
            this.gridIslemTarihi.Name = "gridIslemTarihi";
            this.gridIslemTarihi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridIslemTarihi.Visible = true;
            this.gridIslemTarihi.VisibleIndex = 0;
            this.gridIslemTarihi.Width = 66;
            // 
            // colkhIslemTipi
            // 
            this.colkhIslemTipi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemTipi.AppearanceHeader.Options.UseFont = true;
            this.colkhIslemTipi.Caption = "İşlem Tipi";
            this.colkhIslemTipi.ColumnEdit = this.ComboIslemTipi1;
            this.colkhIslemTipi.FieldName = "khIslemTipi";
            this.colkhIslemTipi.Name = "colkhIslemTipi";
            this.colkhIslemTipi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTipi.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhIslemTipi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTipi.Visible = true;
            this.colkhIslemTipi.VisibleIndex = 1;
            this.colkhIslemTipi.Width = 85;
            // 
            // ComboIslemTipi1
            // 
            this.ComboIslemTipi1.AutoHeight = false;
            this.ComboIslemTipi1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboIslemTipi1.Items.AddRange(new object[] {
            "Nakit",
            "Çek",
            "Kredi Kartı",
            "Yemek Çeki",
            "Yemek Kartı"});
            this.ComboIslemTipi1.Name = "ComboIslemTipi1";
            // 
            // colkhIslemKaynagiTipi
            // 
            this.colkhIslemKaynagiTipi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemKaynagiTipi.AppearanceHeader.Options.UseFont = true;
            this.colkhIslemKaynagiTipi.Caption = "Kaynak";
            this.colkhIslemKaynagiTipi.ColumnEdit = this.ComboIslemKaynagi;
            this.colkhIslemKaynagiTipi.FieldName = "khIslemKaynagiTipi";
            this.colkhIslemKaynagiTipi.Name = "colkhIslemKaynagiTipi";
            this.colkhIslemKaynagiTipi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemKaynagiTipi.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhIslemKaynagiTipi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemKaynagiTipi.Visible = true;
            this.colkhIslemKaynagiTipi.VisibleIndex = 3;
            this.colkhIslemKaynagiTipi.Width = 60;
            // 
            // ComboIslemKaynagi
            // 
            this.ComboIslemKaynagi.AutoHeight = false;
            this.ComboIslemKaynagi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboIslemKaynagi.Items.AddRange(new object[] {
            "Banka",
            "Bayi",
            "Şube",
            "Tedarikçi",
            "Genel",
            "Personel",
            "Masraf",
            "POS Müşterisi"});
            this.ComboIslemKaynagi.Name = "ComboIslemKaynagi";
            // 
            // colkhIslemKaynagiText
            // 
            this.colkhIslemKaynagiText.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemKaynagiText.AppearanceCell.Options.UseFont = true;
            this.colkhIslemKaynagiText.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemKaynagiText.AppearanceHeader.Options.UseFont = true;
            this.colkhIslemKaynagiText.Caption = "Kaynak Açıklama";
            this.colkhIslemKaynagiText.FieldName = "khIslemKaynagiText";
            this.colkhIslemKaynagiText.Name = "colkhIslemKaynagiText";
            this.colkhIslemKaynagiText.OptionsColumn.AllowEdit = false;
            this.colkhIslemKaynagiText.OptionsColumn.AllowFocus = false;
            this.colkhIslemKaynagiText.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemKaynagiText.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhIslemKaynagiText.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemKaynagiText.Visible = true;
            this.colkhIslemKaynagiText.VisibleIndex = 4;
            this.colkhIslemKaynagiText.Width = 105;
            // 
            // colkhIslemTuru
            // 
            this.colkhIslemTuru.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemTuru.AppearanceHeader.Options.UseFont = true;
            this.colkhIslemTuru.Caption = "İşlem Türü";
            this.colkhIslemTuru.ColumnEdit = this.ComboIslemTuru;
            this.colkhIslemTuru.FieldName = "khIslemTuru";
            this.colkhIslemTuru.Name = "colkhIslemTuru";
            this.colkhIslemTuru.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTuru.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhIslemTuru.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTuru.Visible = true;
            this.colkhIslemTuru.VisibleIndex = 5;
            this.colkhIslemTuru.Width = 81;
            // 
            // ComboIslemTuru
            // 
            this.ComboIslemTuru.AutoHeight = false;
            this.ComboIslemTuru.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboIslemTuru.Items.AddRange(new object[] {
            "Gider",
            "Gelir"});
            this.ComboIslemTuru.Name = "ComboIslemTuru";
            // 
            // colkhIslemTutari
            // 
            this.colkhIslemTutari.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhIslemTutari.AppearanceHeader.Options.UseFont = true;
            this.colkhIslemTutari.Caption = "Tutar";
            this.colkhIslemTutari.ColumnEdit = this.repositoryItemTextEdit1;
            this.colkhIslemTutari.DisplayFormat.FormatString = "N2";
            this.colkhIslemTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkhIslemTutari.FieldName = "khIslemTutari";
            this.colkhIslemTutari.Name = "colkhIslemTutari";
            this.colkhIslemTutari.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTutari.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhIslemTutari.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhIslemTutari.Visible = true;
            this.colkhIslemTutari.VisibleIndex = 2;
            this.colkhIslemTutari.Width = 87;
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
            // colkhAciklama
            // 
            this.colkhAciklama.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colkhAciklama.AppearanceHeader.Options.UseFont = true;
            this.colkhAciklama.Caption = "Açıklama";
            this.colkhAciklama.FieldName = "khAciklama";
            this.colkhAciklama.Name = "colkhAciklama";
            this.colkhAciklama.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colkhAciklama.OptionsColumn.AllowIncrementalSearch = false;
            this.colkhAciklama.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colkhAciklama.Visible = true;
            this.colkhAciklama.VisibleIndex = 6;
            this.colkhAciklama.Width = 149;
            // 
            // colkhKasa
            // 
            this.colkhKasa.FieldName = "khKasa";
            this.colkhKasa.Name = "colkhKasa";
            // 
            // colkhKasaTipi
            // 
            this.colkhKasaTipi.FieldName = "khKasaTipi";
            this.colkhKasaTipi.Name = "colkhKasaTipi";
            // 
            // colkhIslemKaynagiId
            // 
            this.colkhIslemKaynagiId.FieldName = "khIslemKaynagiId";
            this.colkhIslemKaynagiId.Name = "colkhIslemKaynagiId";
            // 
            // colkhID
            // 
            this.colkhID.FieldName = "khID";
            this.colkhID.Name = "colkhID";
            // 
            // colislendi
            // 
            this.colislendi.FieldName = "islendi";
            this.colislendi.Name = "colislendi";
            // 
            // colkhIslemTarihi
            // 
            this.colkhIslemTarihi.FieldName = "khIslemTarihi";
            this.colkhIslemTarihi.Name = "colkhIslemTarihi";
            // 
            // coltezgahSatisFisID
            // 
            this.coltezgahSatisFisID.FieldName = "tezgahSatisFisID";
            this.coltezgahSatisFisID.Name = "coltezgahSatisFisID";
            this.coltezgahSatisFisID.OptionsColumn.AllowEdit = false;
            this.coltezgahSatisFisID.OptionsColumn.AllowShowHide = false;
            // 
            // colsevkiyatID
            // 
            this.colsevkiyatID.FieldName = "sevkiyatID";
            this.colsevkiyatID.Name = "colsevkiyatID";
            this.colsevkiyatID.OptionsColumn.AllowEdit = false;
            this.colsevkiyatID.OptionsColumn.AllowShowHide = false;
            // 
            // colkasiyerID
            // 
            this.colkasiyerID.FieldName = "kasiyerID";
            this.colkasiyerID.Name = "colkasiyerID";
            this.colkasiyerID.OptionsColumn.AllowEdit = false;
            this.colkasiyerID.OptionsColumn.AllowShowHide = false;
            // 
            // colvardiyaID
            // 
            this.colvardiyaID.FieldName = "vardiyaID";
            this.colvardiyaID.Name = "colvardiyaID";
            this.colvardiyaID.OptionsColumn.AllowEdit = false;
            this.colvardiyaID.OptionsColumn.AllowShowHide = false;
            // 
            // frKasaHareketleriTableAdapter
            // 
            this.frKasaHareketleriTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrunBindingSource;
            // 
            // fKMUrunBindingSource
            // 
            this.fKMUrunBindingSource.DataSource = this.fKMUrun;
            this.fKMUrunBindingSource.Position = 0;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.toolStrip1);
            this.panelControl4.Controls.Add(this.gridControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(736, 472);
            this.panelControl4.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPDF,
            this.btnExcele});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(732, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPDF
            // 
            this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
            this.btnPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(77, 22);
            this.btnPDF.Text = "PDF aktar";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnExcele
            // 
            this.btnExcele.Image = ((System.Drawing.Image)(resources.GetObject("btnExcele.Image")));
            this.btnExcele.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcele.Name = "btnExcele";
            this.btnExcele.Size = new System.Drawing.Size(93, 22);
            this.btnExcele.Text = "Excel'e Aktar";
            this.btnExcele.Click += new System.EventHandler(this.btnExcele_Click);
            // 
            // frBayiFirinBindingSource
            // 
            this.frBayiFirinBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // colkhSubeKodu
            // 
            this.colkhSubeKodu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colkhSubeKodu.AppearanceHeader.Options.UseFont = true;
            this.colkhSubeKodu.Caption = "Şube Kodu";
            this.colkhSubeKodu.FieldName = "khSubeKodu";
            this.colkhSubeKodu.Name = "colkhSubeKodu";
            this.colkhSubeKodu.OptionsColumn.AllowEdit = false;
            this.colkhSubeKodu.Visible = true;
            this.colkhSubeKodu.VisibleIndex = 7;
            this.colkhSubeKodu.Width = 80;
            // 
            // frmBankaKasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 472);
            this.Controls.Add(this.panelControl4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBankaKasa";
            this.Text = "Banka Kasa İşlemleri";
            this.Load += new System.EventHandler(this.frmBankaKasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKasaHareketleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMKasaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankaKasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemTipi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemKaynagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboIslemTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBankaKasa;
        private FKMKasaDS fKMKasaDataSet;
        private System.Windows.Forms.BindingSource frKasaHareketleriBindingSource;
        private DorneNo.FKMKasaDSTableAdapters.frKasaHareketleriTableAdapter frKasaHareketleriTableAdapter;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiText;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkhAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboIslemKaynagi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboIslemTuru;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboIslemTipi1;
        private System.Windows.Forms.BindingSource frBayiFirinBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhKasa;
        private DevExpress.XtraGrid.Columns.GridColumn colkhKasaTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiId;
        private DevExpress.XtraGrid.Columns.GridColumn colkhID;
        private DevExpress.XtraGrid.Columns.GridColumn colislendi;
        private System.Windows.Forms.BindingSource fKMUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn gridIslemTarihi;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnPDF;
        private System.Windows.Forms.ToolStripButton btnExcele;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coltezgahSatisFisID;
        private DevExpress.XtraGrid.Columns.GridColumn colsevkiyatID;
        private DevExpress.XtraGrid.Columns.GridColumn colkasiyerID;
        private DevExpress.XtraGrid.Columns.GridColumn colvardiyaID;
        private DevExpress.XtraGrid.Columns.GridColumn colkhSubeKodu;
    }
}
