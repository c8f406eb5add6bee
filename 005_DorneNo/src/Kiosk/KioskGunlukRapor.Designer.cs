namespace DorneNo.Kiosk
{
    partial class KioskGunlukRapor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KioskGunlukRapor));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.KasiyerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kioskTezgahSatisDataSet1 = new DorneNo.Kiosk.KioskTezgahSatisDataSet();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.checkMusteri = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkKartlilar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.RaporBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfisID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkisiSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgarson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmusteriUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMalToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliskorani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisktutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgenelIskonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalinan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliptal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalonAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colilaveTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasiyerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kioskTezgahSatisDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaporBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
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
            this.barEditItem1,
            this.barEditItem2,
            this.barEditItem3,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barEditItem4,
            this.barEditItem5,
            this.barCheckItem1,
            this.checkMusteri,
            this.checkKartlilar});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit2});
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem5),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.checkMusteri, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.checkKartlilar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "Kasiyer";
            this.barEditItem3.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem3.Id = 4;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 198;
            this.barEditItem3.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kullaniciKodu", "Kasiyer")});
            this.repositoryItemLookUpEdit1.DataSource = this.KasiyerBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "kullaniciKodu";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // KasiyerBindingSource
            // 
            this.KasiyerBindingSource.DataMember = "Kasiyer";
            this.KasiyerBindingSource.DataSource = this.kioskTezgahSatisDataSet1;
            // 
            // kioskTezgahSatisDataSet1
            // 
            this.kioskTezgahSatisDataSet1.DataSetName = "KioskTezgahSatisDataSet";
            this.kioskTezgahSatisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Tarih Aralığı";
            this.barEditItem1.Edit = this.repositoryItemDateEdit1;
            this.barEditItem1.EditValue = new System.DateTime(2011, 3, 15, 16, 5, 3, 130);
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 121;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemDateEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "- ";
            this.barEditItem2.Edit = this.repositoryItemDateEdit2;
            this.barEditItem2.EditValue = new System.DateTime(2011, 3, 15, 16, 5, 3, 130);
            this.barEditItem2.Id = 2;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 122;
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemDateEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yazdır     ";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "Seçenekler";
            this.barEditItem4.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem4.EditValue = 1;
            this.barEditItem4.Id = 7;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.Width = 315;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Tümü"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "İptal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Tüm İptaller")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "Tipi";
            this.barEditItem5.Edit = this.repositoryItemRadioGroup2;
            this.barEditItem5.EditValue = "Tümü";
            this.barEditItem5.Id = 8;
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem5.Width = 304;
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Tümü", "Tümü"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Tezgah", "Tezgah"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Masa", "Masa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Servis", "Servis")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            this.repositoryItemRadioGroup2.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            // 
            // checkMusteri
            // 
            this.checkMusteri.Caption = "Sadece Müşteri Satışları";
            this.checkMusteri.Edit = this.repositoryItemCheckEdit1;
            this.checkMusteri.EditValue = false;
            this.checkMusteri.Id = 10;
            this.checkMusteri.Name = "checkMusteri";
            this.checkMusteri.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // checkKartlilar
            // 
            this.checkKartlilar.Caption = "Kartlılar";
            this.checkKartlilar.Edit = this.repositoryItemCheckEdit2;
            this.checkKartlilar.EditValue = false;
            this.checkKartlilar.Id = 13;
            this.checkKartlilar.Name = "checkKartlilar";
            this.checkKartlilar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.checkKartlilar.EditValueChanged += new System.EventHandler(this.barEditItem3_EditValueChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(957, 112);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 595);
            this.barDockControlBottom.Size = new System.Drawing.Size(957, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 112);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(957, 112);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Sadece Müşteriye Satışlar";
            this.barCheckItem1.Id = 9;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.DataSource = this.RaporBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 112);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(957, 483);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // RaporBindingSource
            // 
            this.RaporBindingSource.DataMember = "Rapor";
            this.RaporBindingSource.DataSource = this.kioskTezgahSatisDataSet1;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfisID,
            this.colkisiSayisi,
            this.colgarson,
            this.coltarih,
            this.colsaat,
            this.colmusteriUnvani,
            this.colaciklama,
            this.colaciklama2,
            this.colbirim,
            this.colmiktar,
            this.colfiyat,
            this.colMalToplami,
            this.colindirim,
            this.coliskorani,
            this.colisktutari,
            this.colgenelIskonto,
            this.coltutar,
            this.colalinan,
            this.coliptal,
            this.coltipi,
            this.coldepo,
            this.colkategori,
            this.colmasaAdi,
            this.colsalonAdi,
            this.colilaveTutari});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "miktar", this.colmiktar, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tutar", this.coltutar, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "alinan", this.colalinan, "{0:N2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colfisID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            // 
            // colfisID
            // 
            this.colfisID.FieldName = "fisID";
            this.colfisID.Name = "colfisID";
            this.colfisID.OptionsColumn.AllowEdit = false;
            this.colfisID.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colfisID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // colkisiSayisi
            // 
            this.colkisiSayisi.Caption = "Kişi Sayısı";
            this.colkisiSayisi.FieldName = "kisiSayisi";
            this.colkisiSayisi.Name = "colkisiSayisi";
            this.colkisiSayisi.OptionsColumn.AllowEdit = false;
            this.colkisiSayisi.SummaryItem.DisplayFormat = "{0:N0}";
            this.colkisiSayisi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            // 
            // colgarson
            // 
            this.colgarson.Caption = "Garson/Tezgahtar";
            this.colgarson.FieldName = "garson";
            this.colgarson.Name = "colgarson";
            this.colgarson.OptionsColumn.AllowEdit = false;
            this.colgarson.Visible = true;
            this.colgarson.VisibleIndex = 0;
            this.colgarson.Width = 71;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.DisplayFormat.FormatString = "d";
            this.coltarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 1;
            this.coltarih.Width = 50;
            // 
            // colsaat
            // 
            this.colsaat.Caption = "Saat";
            this.colsaat.FieldName = "colsaat";
            this.colsaat.Name = "colsaat";
            this.colsaat.OptionsColumn.AllowEdit = false;
            this.colsaat.UnboundExpression = "PadLeft(ToStr(GetHour(tarih)), 2, \'0\') + \':\' + PadLeft(ToStr(GetMinute(tarih)), 2" +
    ", \'0\')";
            this.colsaat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colsaat.Visible = true;
            this.colsaat.VisibleIndex = 2;
            this.colsaat.Width = 37;
            // 
            // colmusteriUnvani
            // 
            this.colmusteriUnvani.Caption = "Müşteri";
            this.colmusteriUnvani.FieldName = "musteriUnvani";
            this.colmusteriUnvani.Name = "colmusteriUnvani";
            this.colmusteriUnvani.OptionsColumn.AllowEdit = false;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 3;
            this.colaciklama.Width = 95;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "Açıklama 2";
            this.colaciklama2.FieldName = "aciklama2";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.OptionsColumn.AllowEdit = false;
            this.colaciklama2.Visible = true;
            this.colaciklama2.VisibleIndex = 4;
            this.colaciklama2.Width = 128;
            // 
            // colbirim
            // 
            this.colbirim.Caption = "Birim";
            this.colbirim.FieldName = "birim";
            this.colbirim.Name = "colbirim";
            this.colbirim.OptionsColumn.AllowEdit = false;
            this.colbirim.Visible = true;
            this.colbirim.VisibleIndex = 5;
            this.colbirim.Width = 45;
            // 
            // colmiktar
            // 
            this.colmiktar.Caption = "Miktar";
            this.colmiktar.DisplayFormat.FormatString = "N3";
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.GroupFormat.FormatString = "N3";
            this.colmiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.OptionsColumn.AllowEdit = false;
            this.colmiktar.SummaryItem.DisplayFormat = "{0:N2}";
            this.colmiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colmiktar.Visible = true;
            this.colmiktar.VisibleIndex = 6;
            this.colmiktar.Width = 37;
            // 
            // colfiyat
            // 
            this.colfiyat.Caption = "Fiyat";
            this.colfiyat.DisplayFormat.FormatString = "N2";
            this.colfiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat.FieldName = "fiyat";
            this.colfiyat.GroupFormat.FormatString = "N2";
            this.colfiyat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyat.Name = "colfiyat";
            this.colfiyat.OptionsColumn.AllowEdit = false;
            this.colfiyat.Visible = true;
            this.colfiyat.VisibleIndex = 7;
            this.colfiyat.Width = 54;
            // 
            // colMalToplami
            // 
            this.colMalToplami.Caption = "Mal Toplamı";
            this.colMalToplami.DisplayFormat.FormatString = "N2";
            this.colMalToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMalToplami.FieldName = "colMalToplami";
            this.colMalToplami.GroupFormat.FormatString = "N2";
            this.colMalToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMalToplami.Name = "colMalToplami";
            this.colMalToplami.OptionsColumn.AllowEdit = false;
            this.colMalToplami.SummaryItem.DisplayFormat = "{0:N2}";
            this.colMalToplami.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMalToplami.UnboundExpression = "[miktar] * [fiyat]";
            this.colMalToplami.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMalToplami.Visible = true;
            this.colMalToplami.VisibleIndex = 8;
            // 
            // colindirim
            // 
            this.colindirim.Caption = "İndirim";
            this.colindirim.DisplayFormat.FormatString = "N2";
            this.colindirim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colindirim.FieldName = "indirim";
            this.colindirim.GroupFormat.FormatString = "N2";
            this.colindirim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colindirim.Name = "colindirim";
            this.colindirim.OptionsColumn.AllowEdit = false;
            this.colindirim.SummaryItem.DisplayFormat = "{0:N2}";
            this.colindirim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colindirim.Visible = true;
            this.colindirim.VisibleIndex = 9;
            this.colindirim.Width = 55;
            // 
            // coliskorani
            // 
            this.coliskorani.Caption = "İsk %";
            this.coliskorani.DisplayFormat.FormatString = "N0";
            this.coliskorani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliskorani.FieldName = "iskorani";
            this.coliskorani.GroupFormat.FormatString = "N0";
            this.coliskorani.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliskorani.Name = "coliskorani";
            this.coliskorani.OptionsColumn.AllowEdit = false;
            this.coliskorani.Visible = true;
            this.coliskorani.VisibleIndex = 10;
            this.coliskorani.Width = 36;
            // 
            // colisktutari
            // 
            this.colisktutari.Caption = "İskonto Tutari";
            this.colisktutari.DisplayFormat.FormatString = "N2";
            this.colisktutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colisktutari.FieldName = "isktutari";
            this.colisktutari.GroupFormat.FormatString = "N2";
            this.colisktutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colisktutari.Name = "colisktutari";
            this.colisktutari.OptionsColumn.AllowEdit = false;
            this.colisktutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colisktutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colisktutari.Visible = true;
            this.colisktutari.VisibleIndex = 11;
            this.colisktutari.Width = 66;
            // 
            // colgenelIskonto
            // 
            this.colgenelIskonto.Caption = "Genel İskonto";
            this.colgenelIskonto.DisplayFormat.FormatString = "N2";
            this.colgenelIskonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgenelIskonto.FieldName = "genelIskonto";
            this.colgenelIskonto.GroupFormat.FormatString = "N2";
            this.colgenelIskonto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgenelIskonto.Name = "colgenelIskonto";
            this.colgenelIskonto.OptionsColumn.AllowEdit = false;
            this.colgenelIskonto.SummaryItem.DisplayFormat = "{0:N2}";
            this.colgenelIskonto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colgenelIskonto.Visible = true;
            this.colgenelIskonto.VisibleIndex = 12;
            this.colgenelIskonto.Width = 55;
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Tutar";
            this.coltutar.DisplayFormat.FormatString = "N2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.GroupFormat.FormatString = "N2";
            this.coltutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.Name = "coltutar";
            this.coltutar.OptionsColumn.AllowEdit = false;
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 13;
            this.coltutar.Width = 60;
            // 
            // colalinan
            // 
            this.colalinan.Caption = "Alınan";
            this.colalinan.DisplayFormat.FormatString = "N2";
            this.colalinan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalinan.FieldName = "alinan";
            this.colalinan.GroupFormat.FormatString = "N2";
            this.colalinan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalinan.Name = "colalinan";
            this.colalinan.OptionsColumn.AllowEdit = false;
            this.colalinan.SummaryItem.DisplayFormat = "{0:N2}";
            this.colalinan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalinan.Visible = true;
            this.colalinan.VisibleIndex = 14;
            this.colalinan.Width = 69;
            // 
            // coliptal
            // 
            this.coliptal.FieldName = "iptal";
            this.coliptal.Name = "coliptal";
            // 
            // coltipi
            // 
            this.coltipi.Caption = "Tipi";
            this.coltipi.FieldName = "tipi";
            this.coltipi.Name = "coltipi";
            this.coltipi.OptionsColumn.AllowEdit = false;
            this.coltipi.Visible = true;
            this.coltipi.VisibleIndex = 15;
            this.coltipi.Width = 95;
            // 
            // coldepo
            // 
            this.coldepo.Caption = "Depo";
            this.coldepo.FieldName = "depo";
            this.coldepo.Name = "coldepo";
            this.coldepo.OptionsColumn.AllowEdit = false;
            // 
            // colkategori
            // 
            this.colkategori.FieldName = "kategori";
            this.colkategori.Name = "colkategori";
            this.colkategori.OptionsColumn.AllowEdit = false;
            // 
            // colmasaAdi
            // 
            this.colmasaAdi.Caption = "Masa";
            this.colmasaAdi.FieldName = "masaAdi";
            this.colmasaAdi.Name = "colmasaAdi";
            this.colmasaAdi.OptionsColumn.AllowEdit = false;
            // 
            // colsalonAdi
            // 
            this.colsalonAdi.Caption = "Salon";
            this.colsalonAdi.FieldName = "salonAdi";
            this.colsalonAdi.Name = "colsalonAdi";
            this.colsalonAdi.OptionsColumn.AllowEdit = false;
            // 
            // colilaveTutari
            // 
            this.colilaveTutari.Caption = "colilaveTutari";
            this.colilaveTutari.DisplayFormat.FormatString = "N2";
            this.colilaveTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colilaveTutari.Name = "colilaveTutari";
            this.colilaveTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colilaveTutari.SummaryItem.FieldName = "ilaveTutari";
            this.colilaveTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colilaveTutari.Visible = true;
            this.colilaveTutari.VisibleIndex = 16;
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
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // KioskGunlukRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 595);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KioskGunlukRapor";
            this.Text = "Günlük Rapor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KioskGunlukRapor_FormClosed);
            this.Load += new System.EventHandler(this.POSGunlukRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasiyerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kioskTezgahSatisDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaporBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource RaporBindingSource;
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet1;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colfiyat;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraGrid.Columns.GridColumn colalinan;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource KasiyerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colsaat;
        private DevExpress.XtraGrid.Columns.GridColumn colfisID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraGrid.Columns.GridColumn colgarson;
        private DevExpress.XtraGrid.Columns.GridColumn coliptal;
        private DevExpress.XtraGrid.Columns.GridColumn coliskorani;
        private DevExpress.XtraGrid.Columns.GridColumn colisktutari;
        private DevExpress.XtraGrid.Columns.GridColumn colindirim;
        private DevExpress.XtraGrid.Columns.GridColumn colgenelIskonto;
        private DevExpress.XtraGrid.Columns.GridColumn coltipi;
        private DevExpress.XtraGrid.Columns.GridColumn coldepo;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DevExpress.XtraGrid.Columns.GridColumn colMalToplami;
        private DevExpress.XtraGrid.Columns.GridColumn colmusteriUnvani;
        private DevExpress.XtraBars.BarEditItem checkMusteri;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colkisiSayisi;
        private DevExpress.XtraBars.BarEditItem checkKartlilar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colmasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsalonAdi;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.BarEditItem barEditItem4;
        public DevExpress.XtraBars.BarEditItem barEditItem5;
        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colilaveTutari;
    }
}
