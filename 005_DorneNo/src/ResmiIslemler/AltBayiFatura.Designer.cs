namespace DorneNo.ResmiIslemler
{
    partial class AltBayiFatura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AltBayiFatura));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barIlkTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barSonTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barAnaBayi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.anaBayiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.altBayiFaturaDataSet = new AltBayiFaturaDataSet();
            this.barTedarikci = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tedarikciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barFaturaNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barFaturaTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barFaturaKes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barIadeFaturasiKes = new DevExpress.XtraBars.BarButtonItem();
            this.barFarkRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnaBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnaBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedarikciID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedarikciAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlisBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSatisKDVDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisKDVOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSatisKDVTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFarkTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlisFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.colAltBayiSira = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaBayiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altBayiFaturaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedarikciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barAnaBayi,
            this.barTedarikci,
            this.barIlkTarih,
            this.barSonTarih,
            this.barFaturaTarihi,
            this.barFaturaKes,
            this.barIadeFaturasiKes,
            this.barFarkRaporu,
            this.barFaturaNo,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemTextEdit4});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barIlkTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSonTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAnaBayi, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barTedarikci, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFaturaNo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFaturaTarihi, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFaturaKes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barIadeFaturasiKes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFarkRaporu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "  ";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barIlkTarih
            // 
            this.barIlkTarih.Caption = "İlk Tarih ";
            this.barIlkTarih.Edit = this.repositoryItemDateEdit1;
            this.barIlkTarih.Id = 6;
            this.barIlkTarih.Name = "barIlkTarih";
            this.barIlkTarih.Width = 115;
            this.barIlkTarih.EditValueChanged += new System.EventHandler(this.barIlkTarih_EditValueChanged);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barSonTarih
            // 
            this.barSonTarih.Caption = "Son Tarih ";
            this.barSonTarih.Edit = this.repositoryItemDateEdit2;
            this.barSonTarih.Id = 7;
            this.barSonTarih.Name = "barSonTarih";
            this.barSonTarih.Width = 115;
            this.barSonTarih.EditValueChanged += new System.EventHandler(this.barIlkTarih_EditValueChanged);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barAnaBayi
            // 
            this.barAnaBayi.Caption = "Ana Bayi ";
            this.barAnaBayi.Edit = this.repositoryItemLookUpEdit1;
            this.barAnaBayi.Id = 2;
            this.barAnaBayi.Name = "barAnaBayi";
            this.barAnaBayi.Width = 200;
            this.barAnaBayi.EditValueChanged += new System.EventHandler(this.barIlkTarih_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Aciklama", "Açıklama", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.anaBayiBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Aciklama";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // anaBayiBindingSource
            // 
            this.anaBayiBindingSource.DataMember = "AnaBayi";
            this.anaBayiBindingSource.DataSource = this.altBayiFaturaDataSet;
            // 
            // altBayiFaturaDataSet
            // 
            this.altBayiFaturaDataSet.DataSetName = "AltBayiFaturaDataSet";
            this.altBayiFaturaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barTedarikci
            // 
            this.barTedarikci.Caption = "Tedarikçi ";
            this.barTedarikci.Edit = this.repositoryItemLookUpEdit2;
            this.barTedarikci.Id = 3;
            this.barTedarikci.Name = "barTedarikci";
            this.barTedarikci.Width = 200;
            this.barTedarikci.EditValueChanged += new System.EventHandler(this.barIlkTarih_EditValueChanged);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Aciklama", "Açıklama", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DataSource = this.tedarikciBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "Aciklama";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // tedarikciBindingSource
            // 
            this.tedarikciBindingSource.DataMember = "Tedarikci";
            this.tedarikciBindingSource.DataSource = this.altBayiFaturaDataSet;
            // 
            // barFaturaNo
            // 
            this.barFaturaNo.Caption = "Fatura No ";
            this.barFaturaNo.Edit = this.repositoryItemTextEdit4;
            this.barFaturaNo.Id = 12;
            this.barFaturaNo.Name = "barFaturaNo";
            this.barFaturaNo.Width = 99;
            this.barFaturaNo.EditValueChanged += new System.EventHandler(this.barFaturaNo_EditValueChanged);
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // barFaturaTarihi
            // 
            this.barFaturaTarihi.Caption = "Fatura Tarihi ";
            this.barFaturaTarihi.Edit = this.repositoryItemDateEdit3;
            this.barFaturaTarihi.Id = 8;
            this.barFaturaTarihi.Name = "barFaturaTarihi";
            this.barFaturaTarihi.Width = 115;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barFaturaKes
            // 
            this.barFaturaKes.Caption = "Fatura Kes";
            this.barFaturaKes.Glyph = ((System.Drawing.Image)(resources.GetObject("barFaturaKes.Glyph")));
            this.barFaturaKes.Id = 9;
            this.barFaturaKes.Name = "barFaturaKes";
            this.barFaturaKes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFaturaKes_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Fatura Ön İzleme";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barIadeFaturasiKes
            // 
            this.barIadeFaturasiKes.Caption = "İade Faturası Oluştur";
            this.barIadeFaturasiKes.Glyph = ((System.Drawing.Image)(resources.GetObject("barIadeFaturasiKes.Glyph")));
            this.barIadeFaturasiKes.Id = 10;
            this.barIadeFaturasiKes.Name = "barIadeFaturasiKes";
            this.barIadeFaturasiKes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIadeFaturasiKes_ItemClick);
            // 
            // barFarkRaporu
            // 
            this.barFarkRaporu.Caption = "Fark Raporu";
            this.barFarkRaporu.Glyph = ((System.Drawing.Image)(resources.GetObject("barFarkRaporu.Glyph")));
            this.barFarkRaporu.Id = 11;
            this.barFarkRaporu.Name = "barFarkRaporu";
            this.barFarkRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFarkRaporu_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(870, 106);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 553);
            this.barDockControlBottom.Size = new System.Drawing.Size(870, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 106);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 447);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(870, 106);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 447);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.faturaBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 106);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit5});
            this.gridControl1.Size = new System.Drawing.Size(870, 447);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 120);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // görünümAyarlarıToolStripMenuItem
            // 
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.görünümAyarlarıToolStripMenuItem1,
            this.yedekleToolStripMenuItem,
            this.geriYükleToolStripMenuItem});
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            // 
            // görünümAyarlarıToolStripMenuItem1
            // 
            this.görünümAyarlarıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image")));
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            // 
            // yedekleToolStripMenuItem
            // 
            this.yedekleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yedekleToolStripMenuItem.Image")));
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            // 
            // geriYükleToolStripMenuItem
            // 
            this.geriYükleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("geriYükleToolStripMenuItem.Image")));
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            // 
            // faturaBindingSource
            // 
            this.faturaBindingSource.DataMember = "Fatura";
            this.faturaBindingSource.DataSource = this.altBayiFaturaDataSet;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnaBayiID,
            this.colAnaBayiAdi,
            this.colAltBayiID,
            this.colAltBayiSira,
            this.colAltBayiAdi,
            this.colTedarikciID,
            this.colTedarikciAdi,
            this.colUrunID,
            this.colUrunAdi,
            this.colPerakendeFiyati,
            this.colAlisBirim,
            this.colAlisFiyati,
            this.colSatisFiyati,
            this.colSatisKDVDurumu,
            this.colSatisKDVOrani,
            this.colSatisMiktari,
            this.colSatisKDVTutari,
            this.colSatisTutari,
            this.colAlisMiktari,
            this.colAlisTutari,
            this.colFark,
            this.colFarkTutari,
            this.colAlisFaturaNo,
            this.colSatisFaturaNo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SatisMiktari", this.colSatisMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlisMiktari", this.colAlisMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Fark", this.colFark, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SatisTutari", this.colSatisTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlisTutari", this.colAlisTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FarkTutari", this.colFarkTutari, "{0:N2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAnaBayiAdi, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAltBayiSira, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colAnaBayiID
            // 
            this.colAnaBayiID.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAnaBayiID.FieldName = "AnaBayiID";
            this.colAnaBayiID.Name = "colAnaBayiID";
            this.colAnaBayiID.OptionsColumn.AllowEdit = false;
            this.colAnaBayiID.OptionsColumn.AllowFocus = false;
            // 
            // colAnaBayiAdi
            // 
            this.colAnaBayiAdi.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAnaBayiAdi.Caption = "Ana Bayi";
            this.colAnaBayiAdi.FieldName = "AnaBayiAdi";
            this.colAnaBayiAdi.Name = "colAnaBayiAdi";
            this.colAnaBayiAdi.OptionsColumn.AllowEdit = false;
            this.colAnaBayiAdi.OptionsColumn.AllowFocus = false;
            this.colAnaBayiAdi.Width = 150;
            // 
            // colAltBayiID
            // 
            this.colAltBayiID.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAltBayiID.FieldName = "AltBayiID";
            this.colAltBayiID.Name = "colAltBayiID";
            this.colAltBayiID.OptionsColumn.AllowEdit = false;
            this.colAltBayiID.OptionsColumn.AllowFocus = false;
            // 
            // colAltBayiAdi
            // 
            this.colAltBayiAdi.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAltBayiAdi.Caption = "Alt Bayi";
            this.colAltBayiAdi.FieldName = "AltBayiAdi";
            this.colAltBayiAdi.Name = "colAltBayiAdi";
            this.colAltBayiAdi.OptionsColumn.AllowEdit = false;
            this.colAltBayiAdi.OptionsColumn.AllowFocus = false;
            this.colAltBayiAdi.Visible = true;
            this.colAltBayiAdi.VisibleIndex = 1;
            this.colAltBayiAdi.Width = 150;
            // 
            // colTedarikciID
            // 
            this.colTedarikciID.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colTedarikciID.FieldName = "TedarikciID";
            this.colTedarikciID.Name = "colTedarikciID";
            this.colTedarikciID.OptionsColumn.AllowEdit = false;
            this.colTedarikciID.OptionsColumn.AllowFocus = false;
            // 
            // colTedarikciAdi
            // 
            this.colTedarikciAdi.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colTedarikciAdi.Caption = "Tedarikçi";
            this.colTedarikciAdi.FieldName = "TedarikciAdi";
            this.colTedarikciAdi.Name = "colTedarikciAdi";
            this.colTedarikciAdi.OptionsColumn.AllowEdit = false;
            this.colTedarikciAdi.OptionsColumn.AllowFocus = false;
            this.colTedarikciAdi.Visible = true;
            this.colTedarikciAdi.VisibleIndex = 2;
            this.colTedarikciAdi.Width = 150;
            // 
            // colUrunID
            // 
            this.colUrunID.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colUrunID.FieldName = "UrunID";
            this.colUrunID.Name = "colUrunID";
            this.colUrunID.OptionsColumn.AllowEdit = false;
            this.colUrunID.OptionsColumn.AllowFocus = false;
            // 
            // colUrunAdi
            // 
            this.colUrunAdi.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colUrunAdi.Caption = "Ürün";
            this.colUrunAdi.FieldName = "UrunAdi";
            this.colUrunAdi.Name = "colUrunAdi";
            this.colUrunAdi.OptionsColumn.AllowEdit = false;
            this.colUrunAdi.OptionsColumn.AllowFocus = false;
            this.colUrunAdi.Visible = true;
            this.colUrunAdi.VisibleIndex = 3;
            this.colUrunAdi.Width = 150;
            // 
            // colPerakendeFiyati
            // 
            this.colPerakendeFiyati.CustomizationCaption = "Perakende Fiyatı";
            this.colPerakendeFiyati.DisplayFormat.FormatString = "N2";
            this.colPerakendeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPerakendeFiyati.FieldName = "PerakendeFiyati";
            this.colPerakendeFiyati.GroupFormat.FormatString = "N2";
            this.colPerakendeFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPerakendeFiyati.Name = "colPerakendeFiyati";
            this.colPerakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colPerakendeFiyati.OptionsColumn.AllowFocus = false;
            this.colPerakendeFiyati.Visible = true;
            this.colPerakendeFiyati.VisibleIndex = 9;
            // 
            // colAlisBirim
            // 
            this.colAlisBirim.Caption = "Alış Birim";
            this.colAlisBirim.FieldName = "AlisBirim";
            this.colAlisBirim.Name = "colAlisBirim";
            this.colAlisBirim.OptionsColumn.AllowEdit = false;
            this.colAlisBirim.OptionsColumn.AllowFocus = false;
            this.colAlisBirim.Visible = true;
            this.colAlisBirim.VisibleIndex = 10;
            // 
            // colAlisFiyati
            // 
            this.colAlisFiyati.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAlisFiyati.Caption = "Alış Fiyatı";
            this.colAlisFiyati.DisplayFormat.FormatString = "N2";
            this.colAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisFiyati.FieldName = "AlisFiyati";
            this.colAlisFiyati.GroupFormat.FormatString = "N2";
            this.colAlisFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisFiyati.Name = "colAlisFiyati";
            this.colAlisFiyati.OptionsColumn.AllowEdit = false;
            this.colAlisFiyati.OptionsColumn.AllowFocus = false;
            this.colAlisFiyati.Visible = true;
            this.colAlisFiyati.VisibleIndex = 4;
            this.colAlisFiyati.Width = 80;
            // 
            // colSatisFiyati
            // 
            this.colSatisFiyati.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
            this.colSatisFiyati.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colSatisFiyati.AppearanceCell.Options.UseBackColor = true;
            this.colSatisFiyati.Caption = "Satış Fiyatı";
            this.colSatisFiyati.ColumnEdit = this.repositoryItemTextEdit5;
            this.colSatisFiyati.DisplayFormat.FormatString = "N2";
            this.colSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisFiyati.FieldName = "SatisFiyati";
            this.colSatisFiyati.GroupFormat.FormatString = "N2";
            this.colSatisFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisFiyati.Name = "colSatisFiyati";
            this.colSatisFiyati.Visible = true;
            this.colSatisFiyati.VisibleIndex = 5;
            this.colSatisFiyati.Width = 80;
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
            // colSatisKDVDurumu
            // 
            this.colSatisKDVDurumu.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
            this.colSatisKDVDurumu.AppearanceCell.Options.UseBackColor = true;
            this.colSatisKDVDurumu.Caption = "KDV";
            this.colSatisKDVDurumu.FieldName = "SatisKDVDurumu";
            this.colSatisKDVDurumu.Name = "colSatisKDVDurumu";
            this.colSatisKDVDurumu.Visible = true;
            this.colSatisKDVDurumu.VisibleIndex = 6;
            this.colSatisKDVDurumu.Width = 30;
            // 
            // colSatisKDVOrani
            // 
            this.colSatisKDVOrani.Caption = "KDV%";
            this.colSatisKDVOrani.FieldName = "SatisKDVOrani";
            this.colSatisKDVOrani.Name = "colSatisKDVOrani";
            this.colSatisKDVOrani.OptionsColumn.AllowEdit = false;
            this.colSatisKDVOrani.OptionsColumn.AllowFocus = false;
            this.colSatisKDVOrani.Width = 26;
            // 
            // colSatisMiktari
            // 
            this.colSatisMiktari.AppearanceCell.BackColor = System.Drawing.Color.Yellow;
            this.colSatisMiktari.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colSatisMiktari.AppearanceCell.Options.UseBackColor = true;
            this.colSatisMiktari.ColumnEdit = this.repositoryItemTextEdit3;
            this.colSatisMiktari.DisplayFormat.FormatString = "N3";
            this.colSatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisMiktari.FieldName = "SatisMiktari";
            this.colSatisMiktari.GroupFormat.FormatString = "N3";
            this.colSatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisMiktari.Name = "colSatisMiktari";
            this.colSatisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colSatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSatisMiktari.Visible = true;
            this.colSatisMiktari.VisibleIndex = 11;
            this.colSatisMiktari.Width = 80;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colSatisKDVTutari
            // 
            this.colSatisKDVTutari.FieldName = "SatisKDVTutari";
            this.colSatisKDVTutari.Name = "colSatisKDVTutari";
            this.colSatisKDVTutari.OptionsColumn.AllowEdit = false;
            this.colSatisKDVTutari.OptionsColumn.AllowFocus = false;
            // 
            // colSatisTutari
            // 
            this.colSatisTutari.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colSatisTutari.Caption = "Satış Tutarı";
            this.colSatisTutari.DisplayFormat.FormatString = "N2";
            this.colSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisTutari.FieldName = "SatisTutari";
            this.colSatisTutari.GroupFormat.FormatString = "N2";
            this.colSatisTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatisTutari.Name = "colSatisTutari";
            this.colSatisTutari.OptionsColumn.AllowEdit = false;
            this.colSatisTutari.OptionsColumn.AllowFocus = false;
            this.colSatisTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colSatisTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSatisTutari.Visible = true;
            this.colSatisTutari.VisibleIndex = 12;
            this.colSatisTutari.Width = 80;
            // 
            // colAlisMiktari
            // 
            this.colAlisMiktari.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAlisMiktari.DisplayFormat.FormatString = "N3";
            this.colAlisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisMiktari.FieldName = "AlisMiktari";
            this.colAlisMiktari.GroupFormat.FormatString = "N3";
            this.colAlisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisMiktari.Name = "colAlisMiktari";
            this.colAlisMiktari.OptionsColumn.AllowEdit = false;
            this.colAlisMiktari.OptionsColumn.AllowFocus = false;
            this.colAlisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colAlisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAlisMiktari.Visible = true;
            this.colAlisMiktari.VisibleIndex = 7;
            this.colAlisMiktari.Width = 80;
            // 
            // colAlisTutari
            // 
            this.colAlisTutari.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAlisTutari.Caption = "Alış Tutarı";
            this.colAlisTutari.DisplayFormat.FormatString = "N2";
            this.colAlisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisTutari.FieldName = "AlisTutari";
            this.colAlisTutari.GroupFormat.FormatString = "N2";
            this.colAlisTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlisTutari.Name = "colAlisTutari";
            this.colAlisTutari.OptionsColumn.AllowEdit = false;
            this.colAlisTutari.OptionsColumn.AllowFocus = false;
            this.colAlisTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAlisTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAlisTutari.Visible = true;
            this.colAlisTutari.VisibleIndex = 8;
            this.colAlisTutari.Width = 80;
            // 
            // colFark
            // 
            this.colFark.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colFark.DisplayFormat.FormatString = "N3";
            this.colFark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFark.FieldName = "Fark";
            this.colFark.GroupFormat.FormatString = "N3";
            this.colFark.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFark.Name = "colFark";
            this.colFark.OptionsColumn.AllowEdit = false;
            this.colFark.OptionsColumn.AllowFocus = false;
            this.colFark.SummaryItem.DisplayFormat = "{0:N3}";
            this.colFark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFark.Visible = true;
            this.colFark.VisibleIndex = 13;
            this.colFark.Width = 80;
            // 
            // colFarkTutari
            // 
            this.colFarkTutari.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colFarkTutari.Caption = "Fark Tutarı";
            this.colFarkTutari.DisplayFormat.FormatString = "N2";
            this.colFarkTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFarkTutari.FieldName = "FarkTutari";
            this.colFarkTutari.GroupFormat.FormatString = "N2";
            this.colFarkTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFarkTutari.Name = "colFarkTutari";
            this.colFarkTutari.OptionsColumn.AllowEdit = false;
            this.colFarkTutari.OptionsColumn.AllowFocus = false;
            this.colFarkTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colFarkTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFarkTutari.Visible = true;
            this.colFarkTutari.VisibleIndex = 14;
            this.colFarkTutari.Width = 80;
            // 
            // colAlisFaturaNo
            // 
            this.colAlisFaturaNo.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colAlisFaturaNo.Caption = "Alış Fatura No";
            this.colAlisFaturaNo.FieldName = "AlisFaturaNo";
            this.colAlisFaturaNo.Name = "colAlisFaturaNo";
            this.colAlisFaturaNo.OptionsColumn.AllowEdit = false;
            this.colAlisFaturaNo.OptionsColumn.AllowFocus = false;
            this.colAlisFaturaNo.Visible = true;
            this.colAlisFaturaNo.VisibleIndex = 15;
            // 
            // colSatisFaturaNo
            // 
            this.colSatisFaturaNo.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colSatisFaturaNo.Caption = "Satış Fatura No";
            this.colSatisFaturaNo.FieldName = "SatisFaturaNo";
            this.colSatisFaturaNo.Name = "colSatisFaturaNo";
            this.colSatisFaturaNo.OptionsColumn.AllowEdit = false;
            this.colSatisFaturaNo.OptionsColumn.AllowFocus = false;
            this.colSatisFaturaNo.Visible = true;
            this.colSatisFaturaNo.VisibleIndex = 16;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(23, 23, 50, 50);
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
            // colAltBayiSira
            // 
            this.colAltBayiSira.Caption = "Sıralama";
            this.colAltBayiSira.FieldName = "AltBayiSira";
            this.colAltBayiSira.Name = "colAltBayiSira";
            this.colAltBayiSira.OptionsColumn.AllowEdit = false;
            this.colAltBayiSira.Visible = true;
            this.colAltBayiSira.VisibleIndex = 0;
            this.colAltBayiSira.Width = 49;
            // 
            // AltBayiFatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 576);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AltBayiFatura";
            this.Text = "Alt Bayi Fatura";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AltBayiFatura_FormClosed);
            this.Load += new System.EventHandler(this.AltBayiFatura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaBayiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altBayiFaturaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedarikciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barIlkTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barSonTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem barAnaBayi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem barTedarikci;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarEditItem barFaturaTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem barFaturaKes;
        private DevExpress.XtraBars.BarButtonItem barIadeFaturasiKes;
        private DevExpress.XtraBars.BarButtonItem barFarkRaporu;
        private System.Windows.Forms.BindingSource anaBayiBindingSource;
        private AltBayiFaturaDataSet altBayiFaturaDataSet;
        private System.Windows.Forms.BindingSource tedarikciBindingSource;
        private System.Windows.Forms.BindingSource faturaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAnaBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colAnaBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAltBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colAltBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTedarikciID;
        private DevExpress.XtraGrid.Columns.GridColumn colTedarikciAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colFark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunID;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colFarkTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisFaturaNo;
        private DevExpress.XtraBars.BarEditItem barFaturaNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisKDVDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisKDVOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisKDVTutari;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colPerakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colAltBayiSira;
    }
}
