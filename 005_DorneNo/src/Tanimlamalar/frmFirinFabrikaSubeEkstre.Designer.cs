namespace DorneNo.Tanimlamalar
{
    partial class frmFirinFabrikaSubeEkstre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirinFabrikaSubeEkstre));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dtCariEkstresiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiHareketler = new DorneNo.FKMDataset.FKMBayiHareketler();
            this.gridCariEkstre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalinanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverilenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBayiKodu = new DevExpress.XtraBars.BarEditItem();
            this.lookUpBayiKodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barbslTarih = new DevExpress.XtraBars.BarEditItem();
            this.barBaslangicTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBtsTarih = new DevExpress.XtraBars.BarEditItem();
            this.barBitisTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAcilisBak = new DevExpress.XtraBars.BarEditItem();
            this.rpsAcilis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAclTar = new DevExpress.XtraBars.BarEditItem();
            this.rpsAclTar = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barKapanisBak = new DevExpress.XtraBars.BarEditItem();
            this.rpsKapanis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBaslangicTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBaslangicTarihi.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBitisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBitisTarihi.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAclTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAclTar.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKapanis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.dtCariEkstresiBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 67);
            this.gridControl1.MainView = this.gridCariEkstre;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(903, 289);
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
            this.gridCariEkstre.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.gridCariEkstre.AppearancePrint.Lines.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Preview.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Preview.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Row.Options.UseBackColor = true;
            this.gridCariEkstre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbayiKodu,
            this.colbayiAdi,
            this.coltarih,
            this.colaciklama,
            this.colaciklama2,
            this.colfiyati,
            this.colalinanMiktar,
            this.colverilenMiktar,
            this.coltutar,
            this.coltahsilat,
            this.colsonBakiye,
            this.colaltBayiKodu,
            this.colaltBayiAdi,
            this.colSubeKodu});
            this.gridCariEkstre.GridControl = this.gridControl1;
            this.gridCariEkstre.GroupPanelText = "Gruplamak istediğiniz Kolon başlığını buraya sürükleyiniz";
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
            this.colbayiKodu.Caption = "Kodu";
            this.colbayiKodu.FieldName = "bayiKodu";
            this.colbayiKodu.Name = "colbayiKodu";
            this.colbayiKodu.OptionsColumn.AllowEdit = false;
            // 
            // colbayiAdi
            // 
            this.colbayiAdi.Caption = "Ünvanı";
            this.colbayiAdi.FieldName = "bayiAdi";
            this.colbayiAdi.Name = "colbayiAdi";
            this.colbayiAdi.OptionsColumn.AllowEdit = false;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 1;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "Açıklama 2";
            this.colaciklama2.FieldName = "aciklama2";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.OptionsColumn.AllowEdit = false;
            // 
            // colfiyati
            // 
            this.colfiyati.Caption = "Fiyat";
            this.colfiyati.DisplayFormat.FormatString = "N2";
            this.colfiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyati.FieldName = "fiyati";
            this.colfiyati.Name = "colfiyati";
            this.colfiyati.OptionsColumn.AllowEdit = false;
            this.colfiyati.Visible = true;
            this.colfiyati.VisibleIndex = 2;
            // 
            // colalinanMiktar
            // 
            this.colalinanMiktar.Caption = "A.Miktar";
            this.colalinanMiktar.DisplayFormat.FormatString = "N3";
            this.colalinanMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalinanMiktar.FieldName = "alinanMiktar";
            this.colalinanMiktar.Name = "colalinanMiktar";
            this.colalinanMiktar.OptionsColumn.AllowEdit = false;
            this.colalinanMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colalinanMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalinanMiktar.Visible = true;
            this.colalinanMiktar.VisibleIndex = 3;
            // 
            // colverilenMiktar
            // 
            this.colverilenMiktar.Caption = "V.Miktar";
            this.colverilenMiktar.DisplayFormat.FormatString = "N3";
            this.colverilenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colverilenMiktar.FieldName = "verilenMiktar";
            this.colverilenMiktar.Name = "colverilenMiktar";
            this.colverilenMiktar.OptionsColumn.AllowEdit = false;
            this.colverilenMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colverilenMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colverilenMiktar.Visible = true;
            this.colverilenMiktar.VisibleIndex = 4;
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Borç";
            this.coltutar.DisplayFormat.FormatString = "N2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.OptionsColumn.AllowEdit = false;
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 5;
            // 
            // coltahsilat
            // 
            this.coltahsilat.Caption = "Alacak";
            this.coltahsilat.DisplayFormat.FormatString = "N2";
            this.coltahsilat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.FieldName = "tahsilat";
            this.coltahsilat.Name = "coltahsilat";
            this.coltahsilat.OptionsColumn.AllowEdit = false;
            this.coltahsilat.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilat.Visible = true;
            this.coltahsilat.VisibleIndex = 6;
            // 
            // colsonBakiye
            // 
            this.colsonBakiye.Caption = "Bakiye";
            this.colsonBakiye.DisplayFormat.FormatString = "N2";
            this.colsonBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsonBakiye.FieldName = "sonBakiye";
            this.colsonBakiye.Name = "colsonBakiye";
            this.colsonBakiye.OptionsColumn.AllowEdit = false;
            this.colsonBakiye.Visible = true;
            this.colsonBakiye.VisibleIndex = 7;
            // 
            // colaltBayiKodu
            // 
            this.colaltBayiKodu.Caption = "Kodu 2";
            this.colaltBayiKodu.FieldName = "altBayiKodu";
            this.colaltBayiKodu.Name = "colaltBayiKodu";
            this.colaltBayiKodu.OptionsColumn.AllowEdit = false;
            // 
            // colaltBayiAdi
            // 
            this.colaltBayiAdi.Caption = "Ünvanı 2";
            this.colaltBayiAdi.FieldName = "altBayiAdi";
            this.colaltBayiAdi.Name = "colaltBayiAdi";
            this.colaltBayiAdi.OptionsColumn.AllowEdit = false;
            // 
            // colSubeKodu
            // 
            this.colSubeKodu.Caption = "Şube Kodu";
            this.colSubeKodu.FieldName = "subeKodu";
            this.colSubeKodu.Name = "colSubeKodu";
            this.colSubeKodu.OptionsColumn.AllowEdit = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBayiKodu,
            this.barYazici,
            this.barStaticItem1,
            this.barEditItem1,
            this.barAcilisBak,
            this.barKapanisBak,
            this.barbslTarih,
            this.barBtsTarih,
            this.barAclTar,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barEditItem3,
            this.barEditItem4});
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpBayiKodu,
            this.rpsAcilis,
            this.rpsKapanis,
            this.barBaslangicTarihi,
            this.barBitisTarihi,
            this.rpsAclTar,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBayiKodu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barbslTarih, "", true, true, true, 92),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBtsTarih, "", false, true, true, 87)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barBayiKodu
            // 
            this.barBayiKodu.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barBayiKodu.Appearance.Options.UseFont = true;
            this.barBayiKodu.Caption = "Firma Kodu :";
            this.barBayiKodu.Edit = this.lookUpBayiKodu;
            this.barBayiKodu.Id = 0;
            this.barBayiKodu.Name = "barBayiKodu";
            this.barBayiKodu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBayiKodu.Width = 183;
            this.barBayiKodu.EditValueChanged += new System.EventHandler(this.barBayiKodu_EditValueChanged_1);
            // 
            // lookUpBayiKodu
            // 
            this.lookUpBayiKodu.AutoHeight = false;
            this.lookUpBayiKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBayiKodu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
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
            // barEditItem4
            // 
            this.barEditItem4.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.barEditItem4.Appearance.Options.UseFont = true;
            this.barEditItem4.Caption = "Şube Kodu";
            this.barEditItem4.Edit = this.repositoryItemComboBox2;
            this.barEditItem4.EditValue = "Hepsi";
            this.barEditItem4.Id = 18;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItem4.Width = 165;
            this.barEditItem4.EditValueChanged += new System.EventHandler(this.barEditItem4_EditValueChanged);
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // barYazici
            // 
            this.barYazici.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barYazici.Appearance.Options.UseFont = true;
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 5;
            this.barYazici.ImageIndex = 3;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Görünüm Ayarları";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barbslTarih
            // 
            this.barbslTarih.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barbslTarih.Appearance.Options.UseFont = true;
            this.barbslTarih.Caption = "Başlangıç/Bitiş Tarihi :";
            this.barbslTarih.Edit = this.barBaslangicTarihi;
            this.barbslTarih.Id = 11;
            this.barbslTarih.Name = "barbslTarih";
            this.barbslTarih.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barbslTarih.Width = 114;
            // 
            // barBaslangicTarihi
            // 
            this.barBaslangicTarihi.AutoHeight = false;
            this.barBaslangicTarihi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barBaslangicTarihi.Name = "barBaslangicTarihi";
            this.barBaslangicTarihi.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barBtsTarih
            // 
            this.barBtsTarih.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barBtsTarih.Appearance.Options.UseFont = true;
            this.barBtsTarih.Caption = "barBitisTar";
            this.barBtsTarih.Edit = this.barBitisTarihi;
            this.barBtsTarih.Id = 12;
            this.barBtsTarih.Name = "barBtsTarih";
            this.barBtsTarih.Width = 107;
            // 
            // barBitisTarihi
            // 
            this.barBitisTarihi.AutoHeight = false;
            this.barBitisTarihi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barBitisTarihi.Name = "barBitisTarihi";
            this.barBitisTarihi.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAcilisBak, "", false, true, true, 98),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAclTar, "", false, true, true, 102),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barKapanisBak, "", true, true, true, 113)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // barAcilisBak
            // 
            this.barAcilisBak.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barAcilisBak.Appearance.Options.UseFont = true;
            this.barAcilisBak.Caption = "Açılış Bakiyesi :";
            this.barAcilisBak.Edit = this.rpsAcilis;
            this.barAcilisBak.Id = 9;
            this.barAcilisBak.Name = "barAcilisBak";
            this.barAcilisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barAcilisBak.Width = 103;
            // 
            // rpsAcilis
            // 
            this.rpsAcilis.AutoHeight = false;
            this.rpsAcilis.Name = "rpsAcilis";
            this.rpsAcilis.ReadOnly = true;
            // 
            // barAclTar
            // 
            this.barAclTar.Caption = "Açılış Tarihi :";
            this.barAclTar.Edit = this.rpsAclTar;
            this.barAclTar.Id = 14;
            this.barAclTar.Name = "barAclTar";
            this.barAclTar.Width = 114;
            // 
            // rpsAclTar
            // 
            this.rpsAclTar.AutoHeight = false;
            this.rpsAclTar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsAclTar.Name = "rpsAclTar";
            this.rpsAclTar.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barKapanisBak
            // 
            this.barKapanisBak.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barKapanisBak.Appearance.Options.UseFont = true;
            this.barKapanisBak.Caption = "Kapanış Bakiyesi :";
            this.barKapanisBak.Edit = this.rpsKapanis;
            this.barKapanisBak.Id = 10;
            this.barKapanisBak.Name = "barKapanisBak";
            this.barKapanisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barKapanisBak.Width = 103;
            // 
            // rpsKapanis
            // 
            this.rpsKapanis.AutoHeight = false;
            this.rpsKapanis.Name = "rpsKapanis";
            this.rpsKapanis.ReadOnly = true;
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
            this.barDockControlTop.Size = new System.Drawing.Size(903, 67);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 356);
            this.barDockControlBottom.Size = new System.Drawing.Size(903, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 67);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 289);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(903, 67);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 289);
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
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.rpsAcilis;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemComboBox1;
            this.barEditItem3.Id = 17;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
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
            // barEditItem2
            // 
            this.barEditItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barEditItem2.Appearance.Options.UseFont = true;
            this.barEditItem2.Caption = "Firma Kodu :";
            this.barEditItem2.Edit = this.lookUpBayiKodu;
            this.barEditItem2.Id = 0;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItem2.Width = 183;
            // 
            // frmFirinFabrikaSubeEkstre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 381);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirinFabrikaSubeEkstre";
            this.Text = "Firma Ekstre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFirinFabrikaEkstre_FormClosed);
            this.Load += new System.EventHandler(this.frmCariExtre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBaslangicTarihi.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBaslangicTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBitisTarihi.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barBitisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAclTar.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAclTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsKapanis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridCariEkstre;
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
        private DevExpress.XtraBars.BarManager barManager1;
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
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private System.Windows.Forms.BindingSource dtCariEkstresiBindingSource;
        private DorneNo.FKMDataset.FKMBayiHareketler fKMBayiHareketler;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsAcilis;
        private DevExpress.XtraBars.BarEditItem barAcilisBak;
        private DevExpress.XtraBars.BarEditItem barKapanisBak;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsKapanis;
        private DevExpress.XtraBars.BarEditItem barbslTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barBaslangicTarihi;
        private DevExpress.XtraBars.BarEditItem barBtsTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barBitisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colalinanMiktar;
        private DevExpress.XtraBars.BarEditItem barAclTar;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpsAclTar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubeKodu;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
    }
}
