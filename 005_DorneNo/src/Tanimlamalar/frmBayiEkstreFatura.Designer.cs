namespace DorneNo.Tanimlamalar
{
    partial class frmBayiEkstreFatura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiEkstreFatura));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dtCariEkstresiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiHareketler = new DorneNo.FKMDataset.FKMBayiHareketler();
            this.gridCariEkstre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverilenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalinanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barBayiKodu = new DevExpress.XtraBars.BarEditItem();
            this.lookUpBayiKodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barBaslangic = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBitis = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barAcilisBak = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAcilisTarihi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barKapanisBak = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.dtCariEkstresiBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridCariEkstre;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(949, 647);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCariEkstre});
            // 
            // dtCariEkstresiBindingSource
            // 
            this.dtCariEkstresiBindingSource.DataMember = "dtCariEkstresi";
            this.dtCariEkstresiBindingSource.DataSource = this.fKMBayiHareketler;
            // 
            // fKMBayiHareketler
            // 
            this.fKMBayiHareketler.DataSetName = "FKMBayiHareketler";
            this.fKMBayiHareketler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridCariEkstre
            // 
            this.gridCariEkstre.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FilterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FilterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor2 = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BorderColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridCariEkstre.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Preview.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Preview.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Row.Options.UseBackColor = true;
            this.gridCariEkstre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbayiKodu,
            this.colbayiAdi,
            this.colaltBayiAdi,
            this.coldagitimBirimi,
            this.coltarih,
            this.colaciklama,
            this.colaciklama2,
            this.colfiyati,
            this.colverilenMiktar,
            this.coltutar,
            this.coltahsilat,
            this.colsonBakiye,
            this.colaltBayiKodu,
            this.colalinanMiktar});
            this.gridCariEkstre.GridControl = this.gridControl1;
            this.gridCariEkstre.Name = "gridCariEkstre";
            this.gridCariEkstre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.ReadOnly = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridCariEkstre.OptionsPrint.UsePrintStyles = true;
            this.gridCariEkstre.OptionsView.ShowAutoFilterRow = true;
            this.gridCariEkstre.OptionsView.ShowFooter = true;
            this.gridCariEkstre.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coltarih, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colbayiKodu
            // 
            this.colbayiKodu.Caption = "Bayi";
            this.colbayiKodu.FieldName = "bayiKodu";
            this.colbayiKodu.Name = "colbayiKodu";
            // 
            // colbayiAdi
            // 
            this.colbayiAdi.Caption = "Bayi";
            this.colbayiAdi.FieldName = "bayiAdi";
            this.colbayiAdi.Name = "colbayiAdi";
            // 
            // colaltBayiAdi
            // 
            this.colaltBayiAdi.Caption = "Alt Bayi";
            this.colaltBayiAdi.FieldName = "altBayiAdi";
            this.colaltBayiAdi.Name = "colaltBayiAdi";
            this.colaltBayiAdi.Visible = true;
            this.colaltBayiAdi.VisibleIndex = 1;
            this.colaltBayiAdi.Width = 290;
            // 
            // coldagitimBirimi
            // 
            this.coldagitimBirimi.Caption = "Dağıtım Birimi";
            this.coldagitimBirimi.FieldName = "dagitimBirimi";
            this.coldagitimBirimi.Name = "coldagitimBirimi";
            this.coldagitimBirimi.Visible = true;
            this.coldagitimBirimi.VisibleIndex = 4;
            this.coldagitimBirimi.Width = 111;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            this.coltarih.Width = 87;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 2;
            this.colaciklama.Width = 128;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "Açıklama 2";
            this.colaciklama2.FieldName = "aciklama2";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.Visible = true;
            this.colaciklama2.VisibleIndex = 3;
            // 
            // colfiyati
            // 
            this.colfiyati.Caption = "Fiyat";
            this.colfiyati.DisplayFormat.FormatString = "N2";
            this.colfiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyati.FieldName = "fiyati";
            this.colfiyati.Name = "colfiyati";
            // 
            // colverilenMiktar
            // 
            this.colverilenMiktar.Caption = "V.Miktar";
            this.colverilenMiktar.DisplayFormat.FormatString = "N3";
            this.colverilenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colverilenMiktar.FieldName = "verilenMiktar";
            this.colverilenMiktar.Name = "colverilenMiktar";
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Tutar";
            this.coltutar.DisplayFormat.FormatString = "N2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 5;
            this.coltutar.Width = 103;
            // 
            // coltahsilat
            // 
            this.coltahsilat.Caption = "Tahsilat";
            this.coltahsilat.DisplayFormat.FormatString = "N2";
            this.coltahsilat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.FieldName = "tahsilat";
            this.coltahsilat.Name = "coltahsilat";
            this.coltahsilat.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilat.Visible = true;
            this.coltahsilat.VisibleIndex = 6;
            this.coltahsilat.Width = 95;
            // 
            // colsonBakiye
            // 
            this.colsonBakiye.Caption = "Bakiye";
            this.colsonBakiye.DisplayFormat.FormatString = "N2";
            this.colsonBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsonBakiye.FieldName = "sonBakiye";
            this.colsonBakiye.Name = "colsonBakiye";
            this.colsonBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsonBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colsonBakiye.Visible = true;
            this.colsonBakiye.VisibleIndex = 7;
            this.colsonBakiye.Width = 116;
            // 
            // colaltBayiKodu
            // 
            this.colaltBayiKodu.Caption = "Bayi";
            this.colaltBayiKodu.FieldName = "altBayiKodu";
            this.colaltBayiKodu.Name = "colaltBayiKodu";
            // 
            // colalinanMiktar
            // 
            this.colalinanMiktar.FieldName = "alinanMiktar";
            this.colalinanMiktar.Name = "colalinanMiktar";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBayiKodu,
            this.barYazici,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barBaslangic,
            this.barBitis,
            this.barAcilisBak,
            this.barAcilisTarihi,
            this.barKapanisBak,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 20;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpBayiKodu,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBayiKodu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBaslangic, "", true, true, true, 94),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBitis, "", false, true, true, 106)});
            this.bar1.Text = "Tools";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Bayi :";
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBayiKodu
            // 
            this.barBayiKodu.Caption = "BayiKodu";
            this.barBayiKodu.Edit = this.lookUpBayiKodu;
            this.barBayiKodu.Id = 0;
            this.barBayiKodu.Name = "barBayiKodu";
            this.barBayiKodu.Width = 150;
            // 
            // lookUpBayiKodu
            // 
            this.lookUpBayiKodu.AutoHeight = false;
            this.lookUpBayiKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBayiKodu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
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
            this.lookUpBayiKodu.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lookUpBayiKodu.DisplayMember = "firinBayi";
            this.lookUpBayiKodu.Name = "lookUpBayiKodu";
            this.lookUpBayiKodu.NullText = "";
            this.lookUpBayiKodu.ValueMember = "ID";
            this.lookUpBayiKodu.EditValueChanged += new System.EventHandler(this.lookUpBayiKodu_EditValueChanged);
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
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Görünüm Ayarları";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 18;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 5;
            this.barYazici.ImageIndex = 3;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Mail Gönder";
            this.barButtonItem3.Glyph = global::DorneNo.Properties.Resources.mail_send;
            this.barButtonItem3.Id = 19;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barBaslangic
            // 
            this.barBaslangic.Caption = "Başlangıç/Bitiş Tarihi :";
            this.barBaslangic.Edit = this.repositoryItemDateEdit1;
            this.barBaslangic.Id = 8;
            this.barBaslangic.Name = "barBaslangic";
            this.barBaslangic.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBaslangic.Width = 109;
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
            // barBitis
            // 
            this.barBitis.Caption = "BitişTarihi";
            this.barBitis.Edit = this.repositoryItemDateEdit2;
            this.barBitis.Id = 9;
            this.barBitis.Name = "barBitis";
            this.barBitis.Width = 104;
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
            // bar3
            // 
            this.bar3.BarName = "Custom 2";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAcilisBak, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAcilisTarihi, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barKapanisBak, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 2";
            // 
            // barAcilisBak
            // 
            this.barAcilisBak.Caption = "Açılış Bakiyesi";
            this.barAcilisBak.Edit = this.repositoryItemTextEdit1;
            this.barAcilisBak.EditValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.barAcilisBak.Id = 10;
            this.barAcilisBak.Name = "barAcilisBak";
            this.barAcilisBak.Width = 97;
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
            // barAcilisTarihi
            // 
            this.barAcilisTarihi.Caption = "Açılış Tarihi";
            this.barAcilisTarihi.Edit = this.repositoryItemTextEdit2;
            this.barAcilisTarihi.EditValue = new System.DateTime(2011, 2, 4, 15, 36, 14, 375);
            this.barAcilisTarihi.Id = 14;
            this.barAcilisTarihi.Name = "barAcilisTarihi";
            this.barAcilisTarihi.Width = 95;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "d";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "d";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // barKapanisBak
            // 
            this.barKapanisBak.Caption = "Kapanış Bakiyesi";
            this.barKapanisBak.Edit = this.repositoryItemTextEdit3;
            this.barKapanisBak.EditValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.barKapanisBak.Id = 16;
            this.barKapanisBak.Name = "barKapanisBak";
            this.barKapanisBak.Width = 94;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(949, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 678);
            this.barDockControlBottom.Size = new System.Drawing.Size(949, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 647);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(949, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 647);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Bayi Kodu :";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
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
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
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
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // frmBayiEkstreFatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 707);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBayiEkstreFatura";
            this.Text = "Bayi Faturalı Ekstre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBayiEkstreFatura_FormClosed);
            this.Load += new System.EventHandler(this.frmCariExtre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colfiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colverilenMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilat;
        private DevExpress.XtraGrid.Columns.GridColumn colsonBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colaltBayiKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colaltBayiAdi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barBayiKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpBayiKodu;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DevExpress.XtraBars.BarButtonItem barYazici;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarEditItem barBaslangic;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barBitis;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.Windows.Forms.BindingSource dtCariEkstresiBindingSource;
        private DorneNo.FKMDataset.FKMBayiHareketler fKMBayiHareketler;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarEditItem barAcilisBak;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem barAcilisTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barKapanisBak;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colalinanMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        public DevExpress.XtraGrid.Views.Grid.GridView gridCariEkstre;
        public DevExpress.XtraBars.BarManager barManager1;
    }
}
