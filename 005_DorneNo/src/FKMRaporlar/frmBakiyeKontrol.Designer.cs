namespace DorneNo.FKMRaporlar
{
    partial class frmBakiyeKontrol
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBakiyeKontrol));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bakiyeKontrolBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faturaKontrolDataSet = new FaturaKontrolDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbIslemYili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.frBakiyeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbTipText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbIslemYili1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbSonIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colsubeKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacilisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frBakiyeTableAdapter = new DorneNo.FKMRaporlar.FaturaKontrolDataSetTableAdapters.frBakiyeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeKontrolBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaKontrolDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1013, 65);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton5.Location = new System.Drawing.Point(312, 11);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(111, 48);
            this.simpleButton5.TabIndex = 6;
            this.simpleButton5.Text = "DİĞER YILLARI SİL";
            this.simpleButton5.ToolTip = "SEÇTİĞİNİZ YILIN DIŞINDA KALAN KAYITLARI TEMİZLER";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(229, 11);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(77, 48);
            this.simpleButton4.TabIndex = 5;
            this.simpleButton4.Text = "BOŞLARI SİL";
            this.simpleButton4.ToolTip = "KART BAĞLANTISI OLMAYAN, GEREKSİZ KAYITLARI TEMİZLER";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(12, 39);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit1.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Çalışılacak Yıl";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton3.Location = new System.Drawing.Point(939, 11);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(67, 48);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "SATIR SİL";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.Location = new System.Drawing.Point(429, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(94, 48);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "ÇİFTLERİ SİL";
            this.simpleButton2.ToolTip = "ÇİFT VEYA DAHA FAZLA OLAN KAYITLARI SİLEREK, TEK BİR KAYIT BIRAKIR";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(118, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(48, 48);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "YENİLE";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bakiyeKontrolBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(504, 472);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bakiyeKontrolBindingSource
            // 
            this.bakiyeKontrolBindingSource.DataMember = "bakiyeKontrol";
            this.bakiyeKontrolBindingSource.DataSource = this.faturaKontrolDataSet;
            // 
            // faturaKontrolDataSet
            // 
            this.faturaKontrolDataSet.DataSetName = "FaturaKontrolDataSet";
            this.faturaKontrolDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbTip,
            this.colbTipId,
            this.colbTipText,
            this.colbIslemYili,
            this.colsubeKodu,
            this.colsayi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsayi, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colbTip
            // 
            this.colbTip.Caption = "Tip";
            this.colbTip.FieldName = "bTip";
            this.colbTip.Name = "colbTip";
            this.colbTip.OptionsColumn.AllowEdit = false;
            this.colbTip.Visible = true;
            this.colbTip.VisibleIndex = 0;
            this.colbTip.Width = 55;
            // 
            // colbTipId
            // 
            this.colbTipId.Caption = "ID";
            this.colbTipId.FieldName = "bTipId";
            this.colbTipId.Name = "colbTipId";
            this.colbTipId.OptionsColumn.AllowEdit = false;
            this.colbTipId.Visible = true;
            this.colbTipId.VisibleIndex = 1;
            this.colbTipId.Width = 49;
            // 
            // colbTipText
            // 
            this.colbTipText.Caption = "Text";
            this.colbTipText.FieldName = "bTipText";
            this.colbTipText.Name = "colbTipText";
            this.colbTipText.OptionsColumn.AllowEdit = false;
            this.colbTipText.Visible = true;
            this.colbTipText.VisibleIndex = 2;
            this.colbTipText.Width = 176;
            // 
            // colbIslemYili
            // 
            this.colbIslemYili.Caption = "Yıl";
            this.colbIslemYili.FieldName = "bIslemYili";
            this.colbIslemYili.Name = "colbIslemYili";
            this.colbIslemYili.OptionsColumn.AllowEdit = false;
            this.colbIslemYili.Visible = true;
            this.colbIslemYili.VisibleIndex = 3;
            this.colbIslemYili.Width = 63;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.Caption = "Şube";
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            this.colsubeKodu.Visible = true;
            this.colsubeKodu.VisibleIndex = 4;
            this.colsubeKodu.Width = 83;
            // 
            // colsayi
            // 
            this.colsayi.Caption = "Satır";
            this.colsayi.FieldName = "sayi";
            this.colsayi.Name = "colsayi";
            this.colsayi.OptionsColumn.AllowEdit = false;
            this.colsayi.Visible = true;
            this.colsayi.VisibleIndex = 5;
            this.colsayi.Width = 60;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 65);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1013, 472);
            this.splitContainerControl1.SplitterPosition = 504;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.frBakiyeBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(504, 472);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // frBakiyeBindingSource
            // 
            this.frBakiyeBindingSource.DataMember = "frBakiye";
            this.frBakiyeBindingSource.DataSource = this.faturaKontrolDataSet;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbId,
            this.colbTip1,
            this.colbTipId1,
            this.colbTipText1,
            this.colbIslemYili1,
            this.colbSonIslemTarihi,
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
            this.colsubeKodu1,
            this.colacilisTarihi});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colbId
            // 
            this.colbId.FieldName = "bId";
            this.colbId.Name = "colbId";
            this.colbId.OptionsColumn.AllowEdit = false;
            this.colbId.OptionsColumn.ReadOnly = true;
            this.colbId.Visible = true;
            this.colbId.VisibleIndex = 0;
            // 
            // colbTip1
            // 
            this.colbTip1.FieldName = "bTip";
            this.colbTip1.Name = "colbTip1";
            this.colbTip1.OptionsColumn.AllowEdit = false;
            this.colbTip1.Visible = true;
            this.colbTip1.VisibleIndex = 1;
            // 
            // colbTipId1
            // 
            this.colbTipId1.FieldName = "bTipId";
            this.colbTipId1.Name = "colbTipId1";
            this.colbTipId1.OptionsColumn.AllowEdit = false;
            this.colbTipId1.Visible = true;
            this.colbTipId1.VisibleIndex = 2;
            // 
            // colbTipText1
            // 
            this.colbTipText1.FieldName = "bTipText";
            this.colbTipText1.Name = "colbTipText1";
            this.colbTipText1.OptionsColumn.AllowEdit = false;
            this.colbTipText1.Visible = true;
            this.colbTipText1.VisibleIndex = 3;
            // 
            // colbIslemYili1
            // 
            this.colbIslemYili1.FieldName = "bIslemYili";
            this.colbIslemYili1.Name = "colbIslemYili1";
            this.colbIslemYili1.OptionsColumn.AllowEdit = false;
            this.colbIslemYili1.Visible = true;
            this.colbIslemYili1.VisibleIndex = 4;
            // 
            // colbSonIslemTarihi
            // 
            this.colbSonIslemTarihi.FieldName = "bSonIslemTarihi";
            this.colbSonIslemTarihi.Name = "colbSonIslemTarihi";
            this.colbSonIslemTarihi.OptionsColumn.AllowEdit = false;
            this.colbSonIslemTarihi.Visible = true;
            this.colbSonIslemTarihi.VisibleIndex = 5;
            // 
            // colbPeriod01Borc
            // 
            this.colbPeriod01Borc.FieldName = "bPeriod01Borc";
            this.colbPeriod01Borc.Name = "colbPeriod01Borc";
            this.colbPeriod01Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod01Borc.Visible = true;
            this.colbPeriod01Borc.VisibleIndex = 6;
            // 
            // colbPeriod01Alacak
            // 
            this.colbPeriod01Alacak.FieldName = "bPeriod01Alacak";
            this.colbPeriod01Alacak.Name = "colbPeriod01Alacak";
            this.colbPeriod01Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod01Alacak.Visible = true;
            this.colbPeriod01Alacak.VisibleIndex = 7;
            // 
            // colbPeriod02Borc
            // 
            this.colbPeriod02Borc.FieldName = "bPeriod02Borc";
            this.colbPeriod02Borc.Name = "colbPeriod02Borc";
            this.colbPeriod02Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod02Borc.Visible = true;
            this.colbPeriod02Borc.VisibleIndex = 8;
            // 
            // colbPeriod02Alacak
            // 
            this.colbPeriod02Alacak.FieldName = "bPeriod02Alacak";
            this.colbPeriod02Alacak.Name = "colbPeriod02Alacak";
            this.colbPeriod02Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod02Alacak.Visible = true;
            this.colbPeriod02Alacak.VisibleIndex = 9;
            // 
            // colbPeriod03Borc
            // 
            this.colbPeriod03Borc.FieldName = "bPeriod03Borc";
            this.colbPeriod03Borc.Name = "colbPeriod03Borc";
            this.colbPeriod03Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod03Borc.Visible = true;
            this.colbPeriod03Borc.VisibleIndex = 10;
            // 
            // colbPeriod03Alacak
            // 
            this.colbPeriod03Alacak.FieldName = "bPeriod03Alacak";
            this.colbPeriod03Alacak.Name = "colbPeriod03Alacak";
            this.colbPeriod03Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod03Alacak.Visible = true;
            this.colbPeriod03Alacak.VisibleIndex = 11;
            // 
            // colbPeriod04Borc
            // 
            this.colbPeriod04Borc.FieldName = "bPeriod04Borc";
            this.colbPeriod04Borc.Name = "colbPeriod04Borc";
            this.colbPeriod04Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod04Borc.Visible = true;
            this.colbPeriod04Borc.VisibleIndex = 12;
            // 
            // colbPeriod04Alacak
            // 
            this.colbPeriod04Alacak.FieldName = "bPeriod04Alacak";
            this.colbPeriod04Alacak.Name = "colbPeriod04Alacak";
            this.colbPeriod04Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod04Alacak.Visible = true;
            this.colbPeriod04Alacak.VisibleIndex = 13;
            // 
            // colbPeriod05Borc
            // 
            this.colbPeriod05Borc.FieldName = "bPeriod05Borc";
            this.colbPeriod05Borc.Name = "colbPeriod05Borc";
            this.colbPeriod05Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod05Borc.Visible = true;
            this.colbPeriod05Borc.VisibleIndex = 14;
            // 
            // colbPeriod05Alacak
            // 
            this.colbPeriod05Alacak.FieldName = "bPeriod05Alacak";
            this.colbPeriod05Alacak.Name = "colbPeriod05Alacak";
            this.colbPeriod05Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod05Alacak.Visible = true;
            this.colbPeriod05Alacak.VisibleIndex = 15;
            // 
            // colbPeriod06Borc
            // 
            this.colbPeriod06Borc.FieldName = "bPeriod06Borc";
            this.colbPeriod06Borc.Name = "colbPeriod06Borc";
            this.colbPeriod06Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod06Borc.Visible = true;
            this.colbPeriod06Borc.VisibleIndex = 16;
            // 
            // colbPeriod06Alacak
            // 
            this.colbPeriod06Alacak.FieldName = "bPeriod06Alacak";
            this.colbPeriod06Alacak.Name = "colbPeriod06Alacak";
            this.colbPeriod06Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod06Alacak.Visible = true;
            this.colbPeriod06Alacak.VisibleIndex = 17;
            // 
            // colbPeriod07Borc
            // 
            this.colbPeriod07Borc.FieldName = "bPeriod07Borc";
            this.colbPeriod07Borc.Name = "colbPeriod07Borc";
            this.colbPeriod07Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod07Borc.Visible = true;
            this.colbPeriod07Borc.VisibleIndex = 18;
            // 
            // colbPeriod07Alacak
            // 
            this.colbPeriod07Alacak.FieldName = "bPeriod07Alacak";
            this.colbPeriod07Alacak.Name = "colbPeriod07Alacak";
            this.colbPeriod07Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod07Alacak.Visible = true;
            this.colbPeriod07Alacak.VisibleIndex = 19;
            // 
            // colbPeriod08Borc
            // 
            this.colbPeriod08Borc.FieldName = "bPeriod08Borc";
            this.colbPeriod08Borc.Name = "colbPeriod08Borc";
            this.colbPeriod08Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod08Borc.Visible = true;
            this.colbPeriod08Borc.VisibleIndex = 20;
            // 
            // colbPeriod08Alacak
            // 
            this.colbPeriod08Alacak.FieldName = "bPeriod08Alacak";
            this.colbPeriod08Alacak.Name = "colbPeriod08Alacak";
            this.colbPeriod08Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod08Alacak.Visible = true;
            this.colbPeriod08Alacak.VisibleIndex = 21;
            // 
            // colbPeriod09Borc
            // 
            this.colbPeriod09Borc.FieldName = "bPeriod09Borc";
            this.colbPeriod09Borc.Name = "colbPeriod09Borc";
            this.colbPeriod09Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod09Borc.Visible = true;
            this.colbPeriod09Borc.VisibleIndex = 22;
            // 
            // colbPeriod09Alacak
            // 
            this.colbPeriod09Alacak.FieldName = "bPeriod09Alacak";
            this.colbPeriod09Alacak.Name = "colbPeriod09Alacak";
            this.colbPeriod09Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod09Alacak.Visible = true;
            this.colbPeriod09Alacak.VisibleIndex = 23;
            // 
            // colbPeriod10Borc
            // 
            this.colbPeriod10Borc.FieldName = "bPeriod10Borc";
            this.colbPeriod10Borc.Name = "colbPeriod10Borc";
            this.colbPeriod10Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod10Borc.Visible = true;
            this.colbPeriod10Borc.VisibleIndex = 24;
            // 
            // colbPeriod10Alacak
            // 
            this.colbPeriod10Alacak.FieldName = "bPeriod10Alacak";
            this.colbPeriod10Alacak.Name = "colbPeriod10Alacak";
            this.colbPeriod10Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod10Alacak.Visible = true;
            this.colbPeriod10Alacak.VisibleIndex = 25;
            // 
            // colbPeriod11Borc
            // 
            this.colbPeriod11Borc.FieldName = "bPeriod11Borc";
            this.colbPeriod11Borc.Name = "colbPeriod11Borc";
            this.colbPeriod11Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod11Borc.Visible = true;
            this.colbPeriod11Borc.VisibleIndex = 26;
            // 
            // colbPeriod11Alacak
            // 
            this.colbPeriod11Alacak.FieldName = "bPeriod11Alacak";
            this.colbPeriod11Alacak.Name = "colbPeriod11Alacak";
            this.colbPeriod11Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod11Alacak.Visible = true;
            this.colbPeriod11Alacak.VisibleIndex = 27;
            // 
            // colbPeriod12Borc
            // 
            this.colbPeriod12Borc.FieldName = "bPeriod12Borc";
            this.colbPeriod12Borc.Name = "colbPeriod12Borc";
            this.colbPeriod12Borc.OptionsColumn.AllowEdit = false;
            this.colbPeriod12Borc.Visible = true;
            this.colbPeriod12Borc.VisibleIndex = 28;
            // 
            // colbPeriod12Alacak
            // 
            this.colbPeriod12Alacak.FieldName = "bPeriod12Alacak";
            this.colbPeriod12Alacak.Name = "colbPeriod12Alacak";
            this.colbPeriod12Alacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod12Alacak.Visible = true;
            this.colbPeriod12Alacak.VisibleIndex = 29;
            // 
            // colbPeriod13ToplamBorc
            // 
            this.colbPeriod13ToplamBorc.FieldName = "bPeriod13ToplamBorc";
            this.colbPeriod13ToplamBorc.Name = "colbPeriod13ToplamBorc";
            this.colbPeriod13ToplamBorc.OptionsColumn.AllowEdit = false;
            this.colbPeriod13ToplamBorc.Visible = true;
            this.colbPeriod13ToplamBorc.VisibleIndex = 30;
            // 
            // colbPeriod13ToplamAlacak
            // 
            this.colbPeriod13ToplamAlacak.FieldName = "bPeriod13ToplamAlacak";
            this.colbPeriod13ToplamAlacak.Name = "colbPeriod13ToplamAlacak";
            this.colbPeriod13ToplamAlacak.OptionsColumn.AllowEdit = false;
            this.colbPeriod13ToplamAlacak.Visible = true;
            this.colbPeriod13ToplamAlacak.VisibleIndex = 31;
            // 
            // colbStatu
            // 
            this.colbStatu.FieldName = "bStatu";
            this.colbStatu.Name = "colbStatu";
            this.colbStatu.OptionsColumn.AllowEdit = false;
            this.colbStatu.Visible = true;
            this.colbStatu.VisibleIndex = 32;
            // 
            // colbUser
            // 
            this.colbUser.FieldName = "bUser";
            this.colbUser.Name = "colbUser";
            this.colbUser.OptionsColumn.AllowEdit = false;
            this.colbUser.Visible = true;
            this.colbUser.VisibleIndex = 33;
            // 
            // colbChangeUser
            // 
            this.colbChangeUser.FieldName = "bChangeUser";
            this.colbChangeUser.Name = "colbChangeUser";
            this.colbChangeUser.OptionsColumn.AllowEdit = false;
            this.colbChangeUser.Visible = true;
            this.colbChangeUser.VisibleIndex = 34;
            // 
            // colbAcilisBorc
            // 
            this.colbAcilisBorc.FieldName = "bAcilisBorc";
            this.colbAcilisBorc.Name = "colbAcilisBorc";
            this.colbAcilisBorc.OptionsColumn.AllowEdit = false;
            this.colbAcilisBorc.Visible = true;
            this.colbAcilisBorc.VisibleIndex = 35;
            // 
            // colbAcilisAlacak
            // 
            this.colbAcilisAlacak.FieldName = "bAcilisAlacak";
            this.colbAcilisAlacak.Name = "colbAcilisAlacak";
            this.colbAcilisAlacak.OptionsColumn.AllowEdit = false;
            this.colbAcilisAlacak.Visible = true;
            this.colbAcilisAlacak.VisibleIndex = 36;
            // 
            // colsubeKodu1
            // 
            this.colsubeKodu1.FieldName = "subeKodu";
            this.colsubeKodu1.Name = "colsubeKodu1";
            this.colsubeKodu1.OptionsColumn.AllowEdit = false;
            this.colsubeKodu1.Visible = true;
            this.colsubeKodu1.VisibleIndex = 37;
            // 
            // colacilisTarihi
            // 
            this.colacilisTarihi.FieldName = "acilisTarihi";
            this.colacilisTarihi.Name = "colacilisTarihi";
            this.colacilisTarihi.OptionsColumn.AllowEdit = false;
            this.colacilisTarihi.Visible = true;
            this.colacilisTarihi.VisibleIndex = 38;
            // 
            // frBakiyeTableAdapter
            // 
            this.frBakiyeTableAdapter.ClearBeforeFill = true;
            // 
            // frmBakiyeKontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 537);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBakiyeKontrol";
            this.Text = "Bakiye Tablosu Kontrolü";
            this.Load += new System.EventHandler(this.frmBakiyeKontrol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeKontrolBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaKontrolDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBakiyeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bakiyeKontrolBindingSource;
        private FaturaKontrolDataSet faturaKontrolDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colbTip;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipId;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipText;
        private DevExpress.XtraGrid.Columns.GridColumn colbIslemYili;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsayi;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.BindingSource frBakiyeBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colbId;
        private DevExpress.XtraGrid.Columns.GridColumn colbTip1;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipId1;
        private DevExpress.XtraGrid.Columns.GridColumn colbTipText1;
        private DevExpress.XtraGrid.Columns.GridColumn colbIslemYili1;
        private DevExpress.XtraGrid.Columns.GridColumn colbSonIslemTarihi;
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
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu1;
        private DevExpress.XtraGrid.Columns.GridColumn colacilisTarihi;
        private DorneNo.FKMRaporlar.FaturaKontrolDataSetTableAdapters.frBakiyeTableAdapter frBakiyeTableAdapter;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
    }
}
