namespace DorneNo
{
    partial class frmAcilisBakiyesiOlustur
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcilisBakiyesiOlustur));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frBakiyeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBakiyeDS = new DorneNo.FKMDataset.FKMBakiyeDS();
            this.gridBakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbTipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.gridUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbIslemYili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbAcilisBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbAcilisAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbChangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod01Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod01Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod02Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod02Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod03Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod03Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod04Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod04Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod05Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod05Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod06Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod06Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod07Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod07Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod08Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod08Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod09Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod09Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod10Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod10Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod11Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod11Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod12Alacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod12Borc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod13ToplamAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbPeriod13ToplamBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbSonIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbStatu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacilisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frBakiyeTableAdapter = new DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frBakiyeTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBakiyeDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBakiyeBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridBakiye;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(757, 508);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBakiye});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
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
            // gridBakiye
            // 
            this.gridBakiye.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridBakiye.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridBakiye.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridBakiye.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBakiye.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBakiye.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBakiye.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbTipId,
            this.gridUnvan,
            this.colbIslemYili,
            this.colbAcilisBorc,
            this.colbAcilisAlacak,
            this.colbId,
            this.colbTip,
            this.colbTipText,
            this.colsubeKodu,
            this.colbChangeUser,
            this.colbPeriod01Alacak,
            this.colbPeriod01Borc,
            this.colbPeriod02Alacak,
            this.colbPeriod02Borc,
            this.colbPeriod03Alacak,
            this.colbPeriod03Borc,
            this.colbPeriod04Alacak,
            this.colbPeriod04Borc,
            this.colbPeriod05Alacak,
            this.colbPeriod05Borc,
            this.colbPeriod06Alacak,
            this.colbPeriod06Borc,
            this.colbPeriod07Alacak,
            this.colbPeriod07Borc,
            this.colbPeriod08Alacak,
            this.colbPeriod08Borc,
            this.colbPeriod09Borc,
            this.colbPeriod09Alacak,
            this.colbPeriod10Alacak,
            this.colbPeriod10Borc,
            this.colbPeriod11Alacak,
            this.colbPeriod11Borc,
            this.colbPeriod12Alacak,
            this.colbPeriod12Borc,
            this.colbPeriod13ToplamAlacak,
            this.colbPeriod13ToplamBorc,
            this.colbSonIslemTarihi,
            this.colbStatu,
            this.colbUser,
            this.colacilisTarihi});
            this.gridBakiye.GridControl = this.gridControl1;
            this.gridBakiye.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridBakiye.Name = "gridBakiye";
            this.gridBakiye.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridBakiye.OptionsView.ShowAutoFilterRow = true;
            this.gridBakiye.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridBakiye_CellValueChanged);
            this.gridBakiye.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridBakiye_CellValueChanging);
            this.gridBakiye.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridBakiye_RowUpdated);
            this.gridBakiye.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridBakiye_CustomUnboundColumnData);
            // 
            // colbTipId
            // 
            this.colbTipId.Caption = "Bayi";
            this.colbTipId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colbTipId.FieldName = "bTipId";
            this.colbTipId.Name = "colbTipId";
            this.colbTipId.OptionsColumn.AllowEdit = false;
            this.colbTipId.OptionsColumn.AllowFocus = false;
            this.colbTipId.Visible = true;
            this.colbTipId.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "firinBayi";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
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
            // gridUnvan
            // 
            this.gridUnvan.Caption = "Ünvan";
            this.gridUnvan.FieldName = "gridUnvan";
            this.gridUnvan.Name = "gridUnvan";
            this.gridUnvan.OptionsColumn.AllowEdit = false;
            this.gridUnvan.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridUnvan.Visible = true;
            this.gridUnvan.VisibleIndex = 1;
            // 
            // colbIslemYili
            // 
            this.colbIslemYili.Caption = "İşlem Yılı";
            this.colbIslemYili.FieldName = "bIslemYili";
            this.colbIslemYili.Name = "colbIslemYili";
            this.colbIslemYili.OptionsColumn.AllowEdit = false;
            this.colbIslemYili.OptionsColumn.AllowFocus = false;
            this.colbIslemYili.Visible = true;
            this.colbIslemYili.VisibleIndex = 2;
            // 
            // colbAcilisBorc
            // 
            this.colbAcilisBorc.Caption = "Açılış Borç Rakamı";
            this.colbAcilisBorc.ColumnEdit = this.repositoryItemTextEdit1;
            this.colbAcilisBorc.DisplayFormat.FormatString = "n2";
            this.colbAcilisBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisBorc.FieldName = "bAcilisBorc";
            this.colbAcilisBorc.Name = "colbAcilisBorc";
            this.colbAcilisBorc.Visible = true;
            this.colbAcilisBorc.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colbAcilisAlacak
            // 
            this.colbAcilisAlacak.Caption = "Açılış Alacak Rakamı";
            this.colbAcilisAlacak.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbAcilisAlacak.DisplayFormat.FormatString = "n2";
            this.colbAcilisAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbAcilisAlacak.FieldName = "bAcilisAlacak";
            this.colbAcilisAlacak.Name = "colbAcilisAlacak";
            this.colbAcilisAlacak.Visible = true;
            this.colbAcilisAlacak.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colbId
            // 
            this.colbId.FieldName = "bId";
            this.colbId.Name = "colbId";
            // 
            // colbTip
            // 
            this.colbTip.FieldName = "bTip";
            this.colbTip.Name = "colbTip";
            // 
            // colbTipText
            // 
            this.colbTipText.FieldName = "bTipText";
            this.colbTipText.Name = "colbTipText";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // colbChangeUser
            // 
            this.colbChangeUser.FieldName = "bChangeUser";
            this.colbChangeUser.Name = "colbChangeUser";
            // 
            // colbPeriod01Alacak
            // 
            this.colbPeriod01Alacak.FieldName = "bPeriod01Alacak";
            this.colbPeriod01Alacak.Name = "colbPeriod01Alacak";
            // 
            // colbPeriod01Borc
            // 
            this.colbPeriod01Borc.FieldName = "bPeriod01Borc";
            this.colbPeriod01Borc.Name = "colbPeriod01Borc";
            // 
            // colbPeriod02Alacak
            // 
            this.colbPeriod02Alacak.FieldName = "bPeriod02Alacak";
            this.colbPeriod02Alacak.Name = "colbPeriod02Alacak";
            // 
            // colbPeriod02Borc
            // 
            this.colbPeriod02Borc.FieldName = "bPeriod02Borc";
            this.colbPeriod02Borc.Name = "colbPeriod02Borc";
            // 
            // colbPeriod03Alacak
            // 
            this.colbPeriod03Alacak.FieldName = "bPeriod03Alacak";
            this.colbPeriod03Alacak.Name = "colbPeriod03Alacak";
            // 
            // colbPeriod03Borc
            // 
            this.colbPeriod03Borc.FieldName = "bPeriod03Borc";
            this.colbPeriod03Borc.Name = "colbPeriod03Borc";
            // 
            // colbPeriod04Alacak
            // 
            this.colbPeriod04Alacak.FieldName = "bPeriod04Alacak";
            this.colbPeriod04Alacak.Name = "colbPeriod04Alacak";
            // 
            // colbPeriod04Borc
            // 
            this.colbPeriod04Borc.FieldName = "bPeriod04Borc";
            this.colbPeriod04Borc.Name = "colbPeriod04Borc";
            // 
            // colbPeriod05Alacak
            // 
            this.colbPeriod05Alacak.FieldName = "bPeriod05Alacak";
            this.colbPeriod05Alacak.Name = "colbPeriod05Alacak";
            // 
            // colbPeriod05Borc
            // 
            this.colbPeriod05Borc.FieldName = "bPeriod05Borc";
            this.colbPeriod05Borc.Name = "colbPeriod05Borc";
            // 
            // colbPeriod06Alacak
            // 
            this.colbPeriod06Alacak.FieldName = "bPeriod06Alacak";
            this.colbPeriod06Alacak.Name = "colbPeriod06Alacak";
            // 
            // colbPeriod06Borc
            // 
            this.colbPeriod06Borc.FieldName = "bPeriod06Borc";
            this.colbPeriod06Borc.Name = "colbPeriod06Borc";
            // 
            // colbPeriod07Alacak
            // 
            this.colbPeriod07Alacak.FieldName = "bPeriod07Alacak";
            this.colbPeriod07Alacak.Name = "colbPeriod07Alacak";
            // 
            // colbPeriod07Borc
            // 
            this.colbPeriod07Borc.FieldName = "bPeriod07Borc";
            this.colbPeriod07Borc.Name = "colbPeriod07Borc";
            // 
            // colbPeriod08Alacak
            // 
            this.colbPeriod08Alacak.FieldName = "bPeriod08Alacak";
            this.colbPeriod08Alacak.Name = "colbPeriod08Alacak";
            // 
            // colbPeriod08Borc
            // 
            this.colbPeriod08Borc.FieldName = "bPeriod08Borc";
            this.colbPeriod08Borc.Name = "colbPeriod08Borc";
            // 
            // colbPeriod09Borc
            // 
            this.colbPeriod09Borc.FieldName = "bPeriod09Borc";
            this.colbPeriod09Borc.Name = "colbPeriod09Borc";
            // 
            // colbPeriod09Alacak
            // 
            this.colbPeriod09Alacak.FieldName = "bPeriod09Alacak";
            this.colbPeriod09Alacak.Name = "colbPeriod09Alacak";
            // 
            // colbPeriod10Alacak
            // 
            this.colbPeriod10Alacak.FieldName = "bPeriod10Alacak";
            this.colbPeriod10Alacak.Name = "colbPeriod10Alacak";
            // 
            // colbPeriod10Borc
            // 
            this.colbPeriod10Borc.FieldName = "bPeriod10Borc";
            this.colbPeriod10Borc.Name = "colbPeriod10Borc";
            // 
            // colbPeriod11Alacak
            // 
            this.colbPeriod11Alacak.FieldName = "bPeriod11Alacak";
            this.colbPeriod11Alacak.Name = "colbPeriod11Alacak";
            // 
            // colbPeriod11Borc
            // 
            this.colbPeriod11Borc.FieldName = "bPeriod11Borc";
            this.colbPeriod11Borc.Name = "colbPeriod11Borc";
            // 
            // colbPeriod12Alacak
            // 
            this.colbPeriod12Alacak.FieldName = "bPeriod12Alacak";
            this.colbPeriod12Alacak.Name = "colbPeriod12Alacak";
            // 
            // colbPeriod12Borc
            // 
            this.colbPeriod12Borc.FieldName = "bPeriod12Borc";
            this.colbPeriod12Borc.Name = "colbPeriod12Borc";
            // 
            // colbPeriod13ToplamAlacak
            // 
            this.colbPeriod13ToplamAlacak.FieldName = "bPeriod13ToplamAlacak";
            this.colbPeriod13ToplamAlacak.Name = "colbPeriod13ToplamAlacak";
            // 
            // colbPeriod13ToplamBorc
            // 
            this.colbPeriod13ToplamBorc.FieldName = "bPeriod13ToplamBorc";
            this.colbPeriod13ToplamBorc.Name = "colbPeriod13ToplamBorc";
            // 
            // colbSonIslemTarihi
            // 
            this.colbSonIslemTarihi.FieldName = "bSonIslemTarihi";
            this.colbSonIslemTarihi.Name = "colbSonIslemTarihi";
            // 
            // colbStatu
            // 
            this.colbStatu.FieldName = "bStatu";
            this.colbStatu.Name = "colbStatu";
            // 
            // colbUser
            // 
            this.colbUser.FieldName = "bUser";
            this.colbUser.Name = "colbUser";
            // 
            // colacilisTarihi
            // 
            this.colacilisTarihi.Caption = "Bakiye Başlangıç Tarihi";
            this.colacilisTarihi.FieldName = "acilisTarihi";
            this.colacilisTarihi.Name = "colacilisTarihi";
            this.colacilisTarihi.Visible = true;
            this.colacilisTarihi.VisibleIndex = 5;
            // 
            // frBakiyeTableAdapter
            // 
            this.frBakiyeTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Linen;
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 33);
            this.panel1.TabIndex = 1;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(97, 6);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1975,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(66, 22);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Açılış Yılı : ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(757, 508);
            this.panel2.TabIndex = 2;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // frmAcilisBakiyesiOlustur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 541);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcilisBakiyesiOlustur";
            this.Text = "Açılış Bakiyesi Oluştur";
            this.Load += new System.EventHandler(this.frmAcilisBakiyesiOlustur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBakiyeDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colbIslemYili;
        private DevExpress.XtraGrid.Columns.GridColumn colbAcilisBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colbAcilisAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbId;
        private DorneNo.FKMDataset.FKMBakiyeDS fKMBakiyeDS;
        private System.Windows.Forms.BindingSource frBakiyeBindingSource;
        private DorneNo.FKMDataset.FKMBakiyeDSTableAdapters.frBakiyeTableAdapter frBakiyeTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colbTip;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colbChangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod01Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod01Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod02Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod02Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod03Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod03Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod04Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod04Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod05Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod05Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod06Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod06Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod07Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod07Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod08Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod08Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod09Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod09Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod10Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod10Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod11Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod11Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod12Alacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod12Borc;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod13ToplamAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colbPeriod13ToplamBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colbSonIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colbStatu;
        private DevExpress.XtraGrid.Columns.GridColumn colbUser;
        private DevExpress.XtraGrid.Columns.GridColumn colacilisTarihi;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridUnvan;
    }
}
