namespace DorneNo
{
    partial class VeraForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VeraForm));
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.frKisimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.veraDataSet = new DorneNo.Vera.VeraDataSet();
            this.gridKisim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colfiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.frUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridKasiyer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirmaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkullaniciKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyetkiAlani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coletkiAlani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridKDV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsabitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabitTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeger1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeger2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldeger3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldegisebilir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtBaslik8 = new DevExpress.XtraEditors.TextEdit();
            this.txtBaslik7 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtBaslik6 = new DevExpress.XtraEditors.TextEdit();
            this.txtBaslik5 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtBaslik4 = new DevExpress.XtraEditors.TextEdit();
            this.txtBaslik3 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtBaslik2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBaslik1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblEslestir = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridPLU = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colpluNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartmanKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frKisimTableAdapter = new DorneNo.Vera.VeraDataSetTableAdapters.frKisimTableAdapter();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.frSabitlerTableAdapter = new DorneNo.Vera.VeraDataSetTableAdapters.frSabitlerTableAdapter();
            this.frUserTableAdapter = new DorneNo.Vera.VeraDataSetTableAdapters.frUserTableAdapter();
            this.frUrunTableAdapter = new DorneNo.Vera.VeraDataSetTableAdapters.frUrunTableAdapter();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKisimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.veraDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKisim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKasiyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPLU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gridControl4);
            this.groupControl5.Location = new System.Drawing.Point(15, 221);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(244, 247);
            this.groupControl5.TabIndex = 7;
            this.groupControl5.Text = "Kısım Ayarları";
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.frKisimBindingSource;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(2, 22);
            this.gridControl4.MainView = this.gridKisim;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl4.Size = new System.Drawing.Size(240, 223);
            this.gridControl4.TabIndex = 2;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKisim});
            this.gridControl4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridControl4_PreviewKeyDown);
            // 
            // frKisimBindingSource
            // 
            this.frKisimBindingSource.DataMember = "frKisim";
            this.frKisimBindingSource.DataSource = this.veraDataSet;
            // 
            // veraDataSet
            // 
            this.veraDataSet.DataSetName = "VeraDataSet";
            this.veraDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridKisim
            // 
            this.gridKisim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colno,
            this.coladi,
            this.colkdv,
            this.collimit,
            this.colfiyat});
            this.gridKisim.GridControl = this.gridControl4;
            this.gridKisim.Name = "gridKisim";
            this.gridKisim.NewItemRowText = "Yeni Kayıt İçin Buraya Tıklayın";
            this.gridKisim.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridKisim.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridKisim.OptionsView.ShowGroupPanel = false;
            this.gridKisim.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView4_InitNewRow);
            this.gridKisim.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView4_RowUpdated);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colno
            // 
            this.colno.Caption = "No";
            this.colno.FieldName = "no";
            this.colno.Name = "colno";
            this.colno.Visible = true;
            this.colno.VisibleIndex = 0;
            this.colno.Width = 27;
            // 
            // coladi
            // 
            this.coladi.Caption = "Adı";
            this.coladi.FieldName = "adi";
            this.coladi.Name = "coladi";
            this.coladi.Visible = true;
            this.coladi.VisibleIndex = 1;
            this.coladi.Width = 106;
            // 
            // colkdv
            // 
            this.colkdv.Caption = "KDV";
            this.colkdv.FieldName = "kdv";
            this.colkdv.Name = "colkdv";
            this.colkdv.Visible = true;
            this.colkdv.VisibleIndex = 2;
            this.colkdv.Width = 40;
            // 
            // collimit
            // 
            this.collimit.Caption = "Limit";
            this.collimit.ColumnEdit = this.repositoryItemTextEdit2;
            this.collimit.DisplayFormat.FormatString = "N3";
            this.collimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collimit.FieldName = "limit";
            this.collimit.Name = "collimit";
            this.collimit.Visible = true;
            this.collimit.VisibleIndex = 3;
            this.collimit.Width = 40;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colfiyat
            // 
            this.colfiyat.Caption = "Fiyat";
            this.colfiyat.ColumnEdit = this.repositoryItemTextEdit1;
            this.colfiyat.DisplayFormat.FormatString = "N2";
            this.colfiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat.FieldName = "fiyat";
            this.colfiyat.Name = "colfiyat";
            this.colfiyat.Visible = true;
            this.colfiyat.VisibleIndex = 4;
            this.colfiyat.Width = 40;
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
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton3.Location = new System.Drawing.Point(623, 123);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(119, 68);
            this.simpleButton3.TabIndex = 6;
            this.simpleButton3.Text = "KAYDET";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.Location = new System.Drawing.Point(623, 14);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(119, 73);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "GÖNDER";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gridControl3);
            this.groupControl4.Location = new System.Drawing.Point(524, 301);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(218, 167);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "Kasiyer Şifreleri";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.frUserBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(2, 22);
            this.gridControl3.MainView = this.gridKasiyer;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4});
            this.gridControl3.Size = new System.Drawing.Size(214, 143);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKasiyer});
            this.gridControl3.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl3_ProcessGridKey);
            // 
            // frUserBindingSource
            // 
            this.frUserBindingSource.DataMember = "frUser";
            this.frUserBindingSource.DataSource = this.veraDataSet;
            // 
            // gridKasiyer
            // 
            this.gridKasiyer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colfirmaKodu,
            this.colsubeKodu1,
            this.colkullaniciKodu,
            this.colyetkiAlani,
            this.coletkiAlani,
            this.colparola});
            this.gridKasiyer.GridControl = this.gridControl3;
            this.gridKasiyer.Name = "gridKasiyer";
            this.gridKasiyer.NewItemRowText = "Yeni Kayıt İçin Buraya Tıklayın";
            this.gridKasiyer.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridKasiyer.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridKasiyer.OptionsView.ShowGroupPanel = false;
            this.gridKasiyer.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView3_InitNewRow);
            this.gridKasiyer.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView3_RowUpdated);
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            this.colID1.OptionsColumn.AllowEdit = false;
            this.colID1.OptionsColumn.ReadOnly = true;
            // 
            // colfirmaKodu
            // 
            this.colfirmaKodu.FieldName = "firmaKodu";
            this.colfirmaKodu.Name = "colfirmaKodu";
            this.colfirmaKodu.OptionsColumn.AllowEdit = false;
            // 
            // colsubeKodu1
            // 
            this.colsubeKodu1.FieldName = "subeKodu";
            this.colsubeKodu1.Name = "colsubeKodu1";
            this.colsubeKodu1.OptionsColumn.AllowEdit = false;
            // 
            // colkullaniciKodu
            // 
            this.colkullaniciKodu.Caption = "Kasiyer";
            this.colkullaniciKodu.FieldName = "kullaniciKodu";
            this.colkullaniciKodu.Name = "colkullaniciKodu";
            this.colkullaniciKodu.Visible = true;
            this.colkullaniciKodu.VisibleIndex = 0;
            this.colkullaniciKodu.Width = 90;
            // 
            // colyetkiAlani
            // 
            this.colyetkiAlani.FieldName = "yetkiAlani";
            this.colyetkiAlani.Name = "colyetkiAlani";
            this.colyetkiAlani.OptionsColumn.AllowEdit = false;
            // 
            // coletkiAlani
            // 
            this.coletkiAlani.FieldName = "etkiAlani";
            this.coletkiAlani.Name = "coletkiAlani";
            this.coletkiAlani.OptionsColumn.AllowEdit = false;
            // 
            // colparola
            // 
            this.colparola.Caption = "Şifre";
            this.colparola.ColumnEdit = this.repositoryItemTextEdit4;
            this.colparola.DisplayFormat.FormatString = "N0";
            this.colparola.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colparola.FieldName = "parola";
            this.colparola.Name = "colparola";
            this.colparola.Visible = true;
            this.colparola.VisibleIndex = 1;
            this.colparola.Width = 59;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControl2);
            this.groupControl3.Location = new System.Drawing.Point(265, 301);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(253, 167);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "KDV Ayarları";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.frSabitlerBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 22);
            this.gridControl2.MainView = this.gridKDV;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3});
            this.gridControl2.Size = new System.Drawing.Size(249, 143);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKDV});
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            // 
            // frSabitlerBindingSource
            // 
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.veraDataSet;
            // 
            // gridKDV
            // 
            this.gridKDV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsabitID,
            this.colSabitTipi,
            this.coldeger1,
            this.coldeger2,
            this.coldeger3,
            this.colsubeKodu,
            this.coldegisebilir});
            this.gridKDV.GridControl = this.gridControl2;
            this.gridKDV.Name = "gridKDV";
            this.gridKDV.NewItemRowText = "Yeni Kayıt İçin Buraya Tıklayın";
            this.gridKDV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridKDV.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridKDV.OptionsView.ShowGroupPanel = false;
            this.gridKDV.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView2_InitNewRow);
            this.gridKDV.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView2_RowUpdated);
            // 
            // colsabitID
            // 
            this.colsabitID.FieldName = "sabitID";
            this.colsabitID.Name = "colsabitID";
            this.colsabitID.OptionsColumn.AllowEdit = false;
            this.colsabitID.OptionsColumn.ReadOnly = true;
            // 
            // colSabitTipi
            // 
            this.colSabitTipi.FieldName = "SabitTipi";
            this.colSabitTipi.Name = "colSabitTipi";
            this.colSabitTipi.OptionsColumn.AllowEdit = false;
            // 
            // coldeger1
            // 
            this.coldeger1.Caption = "KDV%";
            this.coldeger1.FieldName = "deger1";
            this.coldeger1.Name = "coldeger1";
            this.coldeger1.Visible = true;
            this.coldeger1.VisibleIndex = 1;
            this.coldeger1.Width = 82;
            // 
            // coldeger2
            // 
            this.coldeger2.Caption = "No";
            this.coldeger2.ColumnEdit = this.repositoryItemTextEdit3;
            this.coldeger2.DisplayFormat.FormatString = "N0";
            this.coldeger2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldeger2.FieldName = "deger2";
            this.coldeger2.Name = "coldeger2";
            this.coldeger2.Visible = true;
            this.coldeger2.VisibleIndex = 0;
            this.coldeger2.Width = 67;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // coldeger3
            // 
            this.coldeger3.FieldName = "deger3";
            this.coldeger3.Name = "coldeger3";
            this.coldeger3.OptionsColumn.AllowEdit = false;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            // 
            // coldegisebilir
            // 
            this.coldegisebilir.FieldName = "degisebilir";
            this.coldegisebilir.Name = "coldegisebilir";
            this.coldegisebilir.OptionsColumn.AllowEdit = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.spinEdit4);
            this.groupControl2.Controls.Add(this.spinEdit3);
            this.groupControl2.Controls.Add(this.spinEdit2);
            this.groupControl2.Controls.Add(this.checkEdit4);
            this.groupControl2.Controls.Add(this.txtBaslik8);
            this.groupControl2.Controls.Add(this.txtBaslik7);
            this.groupControl2.Controls.Add(this.checkEdit3);
            this.groupControl2.Controls.Add(this.txtBaslik6);
            this.groupControl2.Controls.Add(this.txtBaslik5);
            this.groupControl2.Controls.Add(this.checkEdit2);
            this.groupControl2.Controls.Add(this.txtBaslik4);
            this.groupControl2.Controls.Add(this.txtBaslik3);
            this.groupControl2.Controls.Add(this.checkEdit1);
            this.groupControl2.Controls.Add(this.txtBaslik2);
            this.groupControl2.Controls.Add(this.txtBaslik1);
            this.groupControl2.Controls.Add(this.textEdit10);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.textEdit5);
            this.groupControl2.Controls.Add(this.textEdit4);
            this.groupControl2.Controls.Add(this.textEdit3);
            this.groupControl2.Controls.Add(this.textEdit9);
            this.groupControl2.Controls.Add(this.textEdit2);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.textEdit8);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Location = new System.Drawing.Point(265, 14);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(352, 281);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Genel Ayarlar";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(189, 229);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(63, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "KDV Versiyon";
            this.labelControl11.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(189, 207);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(67, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Kısım Versiyon";
            this.labelControl10.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(189, 183);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 13);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "Ürün Versiyon";
            this.labelControl8.Visible = false;
            // 
            // spinEdit4
            // 
            this.spinEdit4.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEdit4.Location = new System.Drawing.Point(280, 226);
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit4.Size = new System.Drawing.Size(67, 20);
            this.spinEdit4.TabIndex = 27;
            this.spinEdit4.Visible = false;
            // 
            // spinEdit3
            // 
            this.spinEdit3.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit3.Location = new System.Drawing.Point(280, 204);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Size = new System.Drawing.Size(67, 20);
            this.spinEdit3.TabIndex = 26;
            this.spinEdit3.Visible = false;
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(280, 180);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Size = new System.Drawing.Size(67, 20);
            this.spinEdit2.TabIndex = 25;
            this.spinEdit2.Visible = false;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(194, 254);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Başlık Gönder";
            this.checkEdit4.Size = new System.Drawing.Size(130, 19);
            this.checkEdit4.TabIndex = 24;
            // 
            // txtBaslik8
            // 
            this.txtBaslik8.Location = new System.Drawing.Point(10, 254);
            this.txtBaslik8.Name = "txtBaslik8";
            this.txtBaslik8.Properties.MaxLength = 24;
            this.txtBaslik8.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik8.TabIndex = 23;
            // 
            // txtBaslik7
            // 
            this.txtBaslik7.Location = new System.Drawing.Point(10, 233);
            this.txtBaslik7.Name = "txtBaslik7";
            this.txtBaslik7.Properties.MaxLength = 24;
            this.txtBaslik7.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik7.TabIndex = 22;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(288, 149);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Küçük";
            this.checkEdit3.Size = new System.Drawing.Size(59, 19);
            this.checkEdit3.TabIndex = 21;
            // 
            // txtBaslik6
            // 
            this.txtBaslik6.Location = new System.Drawing.Point(10, 212);
            this.txtBaslik6.Name = "txtBaslik6";
            this.txtBaslik6.Properties.MaxLength = 24;
            this.txtBaslik6.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik6.TabIndex = 16;
            // 
            // txtBaslik5
            // 
            this.txtBaslik5.Location = new System.Drawing.Point(10, 191);
            this.txtBaslik5.Name = "txtBaslik5";
            this.txtBaslik5.Properties.MaxLength = 24;
            this.txtBaslik5.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik5.TabIndex = 15;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(288, 128);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Küçük";
            this.checkEdit2.Size = new System.Drawing.Size(59, 19);
            this.checkEdit2.TabIndex = 20;
            // 
            // txtBaslik4
            // 
            this.txtBaslik4.Location = new System.Drawing.Point(10, 170);
            this.txtBaslik4.Name = "txtBaslik4";
            this.txtBaslik4.Properties.MaxLength = 24;
            this.txtBaslik4.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik4.TabIndex = 14;
            // 
            // txtBaslik3
            // 
            this.txtBaslik3.Location = new System.Drawing.Point(10, 149);
            this.txtBaslik3.Name = "txtBaslik3";
            this.txtBaslik3.Properties.MaxLength = 24;
            this.txtBaslik3.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik3.TabIndex = 13;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(288, 107);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Küçük";
            this.checkEdit1.Size = new System.Drawing.Size(59, 19);
            this.checkEdit1.TabIndex = 19;
            // 
            // txtBaslik2
            // 
            this.txtBaslik2.Location = new System.Drawing.Point(10, 128);
            this.txtBaslik2.Name = "txtBaslik2";
            this.txtBaslik2.Properties.MaxLength = 24;
            this.txtBaslik2.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik2.TabIndex = 12;
            // 
            // txtBaslik1
            // 
            this.txtBaslik1.Location = new System.Drawing.Point(10, 107);
            this.txtBaslik1.Name = "txtBaslik1";
            this.txtBaslik1.Properties.MaxLength = 24;
            this.txtBaslik1.Size = new System.Drawing.Size(160, 20);
            this.txtBaslik1.TabIndex = 10;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(189, 149);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(100, 20);
            this.textEdit10.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Fiş Başlıkları";
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "";
            this.textEdit5.Location = new System.Drawing.Point(280, 53);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.MaxLength = 4;
            this.textEdit5.Size = new System.Drawing.Size(67, 20);
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(280, 31);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatString = "N2";
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatString = "N2";
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.Mask.EditMask = "N2";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit4.Size = new System.Drawing.Size(67, 20);
            this.textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(87, 53);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatString = "N2";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "N2";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "N2";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Size = new System.Drawing.Size(67, 20);
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(189, 128);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(100, 20);
            this.textEdit9.TabIndex = 16;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(87, 31);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.DisplayFormat.FormatString = "N2";
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatString = "N2";
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.Mask.EditMask = "N2";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(67, 20);
            this.textEdit2.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(161, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(113, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Program Konumu Şifresi";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(161, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Arttırım Oranı";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "İndirim Oranı";
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(189, 107);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(100, 20);
            this.textEdit8.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Fiş Limiti";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(204, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 13);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Dip Notlar";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.groupControl1.Controls.Add(this.lblEslestir);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.spinEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(15, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(244, 199);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Bağlantı Ayarları";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(18, 171);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Stopped = true;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(216, 18);
            this.marqueeProgressBarControl1.TabIndex = 7;
            // 
            // lblEslestir
            // 
            this.lblEslestir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEslestir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEslestir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEslestir.Location = new System.Drawing.Point(18, 134);
            this.lblEslestir.Name = "lblEslestir";
            this.lblEslestir.Size = new System.Drawing.Size(216, 36);
            this.lblEslestir.TabIndex = 6;
            this.lblEslestir.Text = "Önce Yazarkasayı Server Modunda Eşleştirme Konumuna Getirin.";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(134, 90);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Eşleştir";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(134, 64);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Seri Numarası";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(134, 38);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(100, 20);
            this.spinEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Port Numarası";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frUrunBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 479);
            this.gridControl1.MainView = this.gridPLU;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit5});
            this.gridControl1.Size = new System.Drawing.Size(1008, 250);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPLU});
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.veraDataSet;
            // 
            // gridPLU
            // 
            this.gridPLU.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colurunID,
            this.colurunAdi,
            this.colfiyat1,
            this.colpluNo,
            this.colgrupKodu,
            this.coldepartmanKodu,
            this.coldeger});
            this.gridPLU.GridControl = this.gridControl1;
            this.gridPLU.Name = "gridPLU";
            this.gridPLU.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridPLU.OptionsView.ShowGroupPanel = false;
            this.gridPLU.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridPLU_RowStyle);
            this.gridPLU.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colurunID
            // 
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.ReadOnly = true;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 369;
            // 
            // colfiyat1
            // 
            this.colfiyat1.Caption = "Fiyat";
            this.colfiyat1.ColumnEdit = this.repositoryItemTextEdit5;
            this.colfiyat1.DisplayFormat.FormatString = "N2";
            this.colfiyat1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat1.FieldName = "fiyat";
            this.colfiyat1.Name = "colfiyat1";
            this.colfiyat1.Visible = true;
            this.colfiyat1.VisibleIndex = 1;
            this.colfiyat1.Width = 122;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colpluNo
            // 
            this.colpluNo.Caption = "PLU";
            this.colpluNo.FieldName = "pluNo";
            this.colpluNo.Name = "colpluNo";
            this.colpluNo.Visible = true;
            this.colpluNo.VisibleIndex = 3;
            this.colpluNo.Width = 95;
            // 
            // colgrupKodu
            // 
            this.colgrupKodu.Caption = "Alt Ürün Grubu";
            this.colgrupKodu.FieldName = "grupKodu";
            this.colgrupKodu.Name = "colgrupKodu";
            this.colgrupKodu.Visible = true;
            this.colgrupKodu.VisibleIndex = 4;
            this.colgrupKodu.Width = 95;
            // 
            // coldepartmanKodu
            // 
            this.coldepartmanKodu.Caption = "Kısım No";
            this.coldepartmanKodu.FieldName = "departmanKodu";
            this.coldepartmanKodu.Name = "coldepartmanKodu";
            this.coldepartmanKodu.Visible = true;
            this.coldepartmanKodu.VisibleIndex = 5;
            this.coldepartmanKodu.Width = 100;
            // 
            // coldeger
            // 
            this.coldeger.Caption = "Barkod";
            this.coldeger.FieldName = "deger";
            this.coldeger.Name = "coldeger";
            this.coldeger.Visible = true;
            this.coldeger.VisibleIndex = 2;
            this.coldeger.Width = 209;
            // 
            // frKisimTableAdapter
            // 
            this.frKisimTableAdapter.ClearBeforeFill = true;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(623, 197);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(119, 23);
            this.simpleButton4.TabIndex = 7;
            this.simpleButton4.Text = "OKUMA TESTİ";
            this.simpleButton4.Visible = false;
            this.simpleButton4.Click += new System.EventHandler(this.button2_Click);
            // 
            // frSabitlerTableAdapter
            // 
            this.frSabitlerTableAdapter.ClearBeforeFill = true;
            // 
            // frUserTableAdapter
            // 
            this.frUserTableAdapter.ClearBeforeFill = true;
            // 
            // frUrunTableAdapter
            // 
            this.frUrunTableAdapter.ClearBeforeFill = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton8);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.simpleButton7);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.groupControl4);
            this.panelControl1.Controls.Add(this.groupControl5);
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 479);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton8
            // 
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Enabled = false;
            this.simpleButton8.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton8.Image")));
            this.simpleButton8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton8.Location = new System.Drawing.Point(623, 90);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(119, 30);
            this.simpleButton8.TabIndex = 11;
            this.simpleButton8.Text = "TEK GÖNDER";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(623, 247);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(119, 20);
            this.comboBoxEdit1.TabIndex = 10;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(623, 272);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(119, 23);
            this.simpleButton7.TabIndex = 9;
            this.simpleButton7.Text = "ŞUBEDEN KOPYALA";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(623, 222);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(119, 23);
            this.simpleButton5.TabIndex = 8;
            this.simpleButton5.Text = "SATIŞ TESTİ";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton6.Location = new System.Drawing.Point(0, 480);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(20, 23);
            this.simpleButton6.TabIndex = 5;
            this.simpleButton6.Text = "Eşleştir";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // VeraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VeraForm";
            this.Text = "Vera Bağlantısı";
            this.Load += new System.EventHandler(this.VeraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frKisimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.veraDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKisim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKasiyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslik1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPLU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtBaslik2;
        private DevExpress.XtraEditors.TextEdit txtBaslik1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblEslestir;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPLU;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKasiyer;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKDV;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKisim;
        private DorneNo.Vera.VeraDataSet veraDataSet;
        private System.Windows.Forms.BindingSource frKisimBindingSource;
        private DorneNo.Vera.VeraDataSetTableAdapters.frKisimTableAdapter frKisimTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colno;
        private DevExpress.XtraGrid.Columns.GridColumn coladi;
        private DevExpress.XtraGrid.Columns.GridColumn colkdv;
        private DevExpress.XtraGrid.Columns.GridColumn collimit;
        private DevExpress.XtraGrid.Columns.GridColumn colfiyat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource frUserBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colfirmaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu1;
        private DevExpress.XtraGrid.Columns.GridColumn colkullaniciKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colyetkiAlani;
        private DevExpress.XtraGrid.Columns.GridColumn coletkiAlani;
        private DevExpress.XtraGrid.Columns.GridColumn colparola;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colsabitID;
        private DevExpress.XtraGrid.Columns.GridColumn colSabitTipi;
        private DevExpress.XtraGrid.Columns.GridColumn coldeger1;
        private DevExpress.XtraGrid.Columns.GridColumn coldeger2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn coldeger3;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldegisebilir;
        private DorneNo.Vera.VeraDataSetTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DorneNo.Vera.VeraDataSetTableAdapters.frUserTableAdapter frUserTableAdapter;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colpluNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartmanKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldeger;
        private DorneNo.Vera.VeraDataSetTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colfiyat1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.TextEdit txtBaslik6;
        private DevExpress.XtraEditors.TextEdit txtBaslik5;
        private DevExpress.XtraEditors.TextEdit txtBaslik4;
        private DevExpress.XtraEditors.TextEdit txtBaslik3;
        private DevExpress.XtraEditors.TextEdit txtBaslik8;
        private DevExpress.XtraEditors.TextEdit txtBaslik7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
