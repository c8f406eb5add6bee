namespace DorneNo.SatisSevkiyatTransfer
{
    partial class frmTempRapor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTarihBazliUrunToplamliRaporu));
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridSevkiyat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmServisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCekToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKrediKarti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTahsilatToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBslTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBtsTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            this.SuspendLayout();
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
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridSevkiyat;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(850, 389);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSevkiyat});
            // 
            // gridSevkiyat
            // 
            this.gridSevkiyat.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridSevkiyat.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridSevkiyat.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridSevkiyat.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridSevkiyat.ColumnPanelRowHeight = 40;
            this.gridSevkiyat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServis_ID,
            this.clmServisTarihi,
            this.colservisTarihi,
            this.coldagitimBirimiId,
            this.colfrBayiNo,
            this.colservisNo,
            this.colurunNO,
            this.colkdvTutari,
            this.colkdvDurumu,
            this.colkdvOrani,
            this.colcreateDate,
            this.colcreateUser,
            this.colchangeDate,
            this.colchangeUser,
            this.colsubeKodu,
            this.coltahsilatBelgeID,
            this.colperakendeFiyati,
            this.colDagitimBirimiAdi,
            this.colfrBayiAdi,
            this.colfrBayiAdi1,
            this.colurunAdi,
            this.colsatisMiktari,
            this.coliadeMiktari,
            this.colbayatIadeMiktari,
            this.colondalikFiyati,
            this.coltoplamTutar,
            this.coltoplamIadeTutari,
            this.coltoplamBayatIadeTutari,
            this.coltahsilatTutari,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.coltahsilatTipi,
            this.colCekToplami,
            this.colKrediKarti,
            this.colTahsilatToplami,
            this.colBakiye});
            this.gridSevkiyat.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridSevkiyat.GridControl = this.gridControl1;
            this.gridSevkiyat.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridSevkiyat.GroupPanelText = "Gruplamak İstediğiniz Kolon Başlığını Buraya Sürükleyiniz";
            this.gridSevkiyat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "satisMiktari", this.colsatisMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", this.coltoplamTutar, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamIadeTutari", this.coltoplamIadeTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tahsilatTutari", this.coltahsilatTutari, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "iadeMiktari", this.coliadeMiktari, "{0:N3}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cekToplami", this.colCekToplami, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "krediKarti", this.colKrediKarti, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colTahsilatToplami", this.colTahsilatToplami, "{0:N2}")});
            this.gridSevkiyat.Name = "gridSevkiyat";
            this.gridSevkiyat.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSevkiyat.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridSevkiyat.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridSevkiyat.OptionsBehavior.Editable = false;
            this.gridSevkiyat.OptionsBehavior.ReadOnly = true;
            this.gridSevkiyat.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridSevkiyat.OptionsPrint.ExpandAllGroups = false;
            this.gridSevkiyat.OptionsPrint.PrintFilterInfo = true;
            this.gridSevkiyat.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridSevkiyat.OptionsView.ShowAutoFilterRow = true;
            this.gridSevkiyat.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridSevkiyat.OptionsView.ShowFooter = true;
            this.gridSevkiyat.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridSevkiyat.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coltoplamTutar, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridSevkiyat.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSevkiyat_CustomUnboundColumnData);
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // clmServisTarihi
            // 
            this.clmServisTarihi.Caption = "Servis Tarihi";
            this.clmServisTarihi.FieldName = "clmServisTarihi";
            this.clmServisTarihi.GroupFormat.FormatString = "d";
            this.clmServisTarihi.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmServisTarihi.Name = "clmServisTarihi";
            this.clmServisTarihi.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.clmServisTarihi.Visible = true;
            this.clmServisTarihi.VisibleIndex = 0;
            this.clmServisTarihi.Width = 90;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            this.coldagitimBirimiId.Width = 83;
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.DisplayFormat.FormatString = "N2";
            this.colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.GroupFormat.FormatString = "N2";
            this.colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            // 
            // colchangeDate
            // 
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            // 
            // colchangeUser
            // 
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // coltahsilatBelgeID
            // 
            this.coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            this.coltahsilatBelgeID.Width = 87;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "P.Fiyat";
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.Visible = true;
            this.colDagitimBirimiAdi.VisibleIndex = 1;
            this.colDagitimBirimiAdi.Width = 81;
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.Visible = true;
            this.colfrBayiAdi.VisibleIndex = 2;
            this.colfrBayiAdi.Width = 64;
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.Caption = "Bayi Adı";
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            this.colfrBayiAdi1.Visible = true;
            this.colfrBayiAdi1.VisibleIndex = 3;
            this.colfrBayiAdi1.Width = 57;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 4;
            this.colurunAdi.Width = 56;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Miktar";
            this.colsatisMiktari.DisplayFormat.FormatString = "N3";
            this.colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.GroupFormat.FormatString = "N3";
            this.colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 5;
            this.colsatisMiktari.Width = 58;
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.Caption = "İade Miktar";
            this.coliadeMiktari.DisplayFormat.FormatString = "N3";
            this.coliadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.GroupFormat.FormatString = "N3";
            this.coliadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coliadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coliadeMiktari.Visible = true;
            this.coliadeMiktari.VisibleIndex = 6;
            this.coliadeMiktari.Width = 73;
            // 
            // colbayatIadeMiktari
            // 
            this.colbayatIadeMiktari.Caption = "Bayat İade Miktarı";
            this.colbayatIadeMiktari.DisplayFormat.FormatString = "N3";
            this.colbayatIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.colbayatIadeMiktari.GroupFormat.FormatString = "N3";
            this.colbayatIadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            this.colbayatIadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colbayatIadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbayatIadeMiktari.Visible = true;
            this.colbayatIadeMiktari.VisibleIndex = 7;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Ondalıklı Fiyat";
            this.colondalikFiyati.DisplayFormat.FormatString = "N5";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.GroupFormat.FormatString = "N5";
            this.colondalikFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 8;
            this.colondalikFiyati.Width = 85;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.DisplayFormat.FormatString = "N2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.GroupFormat.FormatString = "N2";
            this.coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 9;
            this.coltoplamTutar.Width = 95;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.Caption = "İade Tutar";
            this.coltoplamIadeTutari.DisplayFormat.FormatString = "N2";
            this.coltoplamIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.GroupFormat.FormatString = "N2";
            this.coltoplamIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            this.coltoplamIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamIadeTutari.Visible = true;
            this.coltoplamIadeTutari.VisibleIndex = 10;
            this.coltoplamIadeTutari.Width = 70;
            // 
            // coltoplamBayatIadeTutari
            // 
            this.coltoplamBayatIadeTutari.Caption = "Bayat Tutar";
            this.coltoplamBayatIadeTutari.DisplayFormat.FormatString = "N2";
            this.coltoplamBayatIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.GroupFormat.FormatString = "N2";
            this.coltoplamBayatIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamBayatIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamBayatIadeTutari.Visible = true;
            this.coltoplamBayatIadeTutari.VisibleIndex = 11;
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.Caption = "Nakit Tahsilat";
            this.coltahsilatTutari.DisplayFormat.FormatString = "N2";
            this.coltahsilatTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.GroupFormat.FormatString = "N2";
            this.coltahsilatTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilatTutari.Visible = true;
            this.coltahsilatTutari.VisibleIndex = 12;
            this.coltahsilatTutari.Width = 83;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.Caption = "Ftr Seri";
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            this.colfaturaSeriNo.Visible = true;
            this.colfaturaSeriNo.VisibleIndex = 16;
            this.colfaturaSeriNo.Width = 54;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.Caption = "Ftr No";
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.Visible = true;
            this.colfaturaSiraNo.VisibleIndex = 17;
            this.colfaturaSiraNo.Width = 49;
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.Caption = "İrs Seri";
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.Visible = true;
            this.colirsaliyeSeriNo.VisibleIndex = 18;
            this.colirsaliyeSeriNo.Width = 53;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrs No";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.Visible = true;
            this.colirsaliyeSiraNo.VisibleIndex = 19;
            this.colirsaliyeSiraNo.Width = 48;
            // 
            // coltahsilatTipi
            // 
            this.coltahsilatTipi.Caption = "Tahsilat Tipi";
            this.coltahsilatTipi.FieldName = "tahsilatTipi";
            this.coltahsilatTipi.Name = "coltahsilatTipi";
            this.coltahsilatTipi.Width = 65;
            // 
            // colCekToplami
            // 
            this.colCekToplami.Caption = "Çekler";
            this.colCekToplami.DisplayFormat.FormatString = "N2";
            this.colCekToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCekToplami.FieldName = "cekToplami";
            this.colCekToplami.GroupFormat.FormatString = "N2";
            this.colCekToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCekToplami.Name = "colCekToplami";
            this.colCekToplami.OptionsColumn.AllowEdit = false;
            this.colCekToplami.SummaryItem.DisplayFormat = "{0:N2}";
            this.colCekToplami.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCekToplami.Visible = true;
            this.colCekToplami.VisibleIndex = 13;
            // 
            // colKrediKarti
            // 
            this.colKrediKarti.Caption = "Kredi Kartı";
            this.colKrediKarti.DisplayFormat.FormatString = "N2";
            this.colKrediKarti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKrediKarti.FieldName = "krediKarti";
            this.colKrediKarti.GroupFormat.FormatString = "N2";
            this.colKrediKarti.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKrediKarti.Name = "colKrediKarti";
            this.colKrediKarti.OptionsColumn.AllowEdit = false;
            this.colKrediKarti.SummaryItem.DisplayFormat = "{0:N2}";
            this.colKrediKarti.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colKrediKarti.Visible = true;
            this.colKrediKarti.VisibleIndex = 14;
            // 
            // colTahsilatToplami
            // 
            this.colTahsilatToplami.Caption = "Toplam Tahsilat";
            this.colTahsilatToplami.DisplayFormat.FormatString = "N2";
            this.colTahsilatToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTahsilatToplami.FieldName = "colTahsilatToplami";
            this.colTahsilatToplami.GroupFormat.FormatString = "N2";
            this.colTahsilatToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTahsilatToplami.Name = "colTahsilatToplami";
            this.colTahsilatToplami.OptionsColumn.AllowEdit = false;
            this.colTahsilatToplami.SummaryItem.DisplayFormat = "{0:N2}";
            this.colTahsilatToplami.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTahsilatToplami.UnboundExpression = "[tahsilatTutari] + [cekToplami] + [krediKarti]";
            this.colTahsilatToplami.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTahsilatToplami.Visible = true;
            this.colTahsilatToplami.VisibleIndex = 15;
            this.colTahsilatToplami.Width = 93;
            // 
            // colBakiye
            // 
            this.colBakiye.Caption = "Bakiye";
            this.colBakiye.DisplayFormat.FormatString = "N2";
            this.colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.GroupFormat.FormatString = "N2";
            this.colBakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.OptionsColumn.AllowEdit = false;
            this.colBakiye.OptionsColumn.AllowFocus = false;
            this.colBakiye.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 20;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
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
            this.barBslTarih,
            this.barBtsTarih,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar2
            // 
            this.bar2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar2.Appearance.Options.UseFont = true;
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBslTarih, "", false, true, true, 82),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBtsTarih, "", false, true, true, 88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.Text = "Custom 4";
            // 
            // barBslTarih
            // 
            this.barBslTarih.Caption = "Tarih :";
            this.barBslTarih.Edit = this.repositoryItemDateEdit1;
            this.barBslTarih.Id = 5;
            this.barBslTarih.Name = "barBslTarih";
            this.barBslTarih.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBslTarih.Width = 118;
            this.barBslTarih.EditValueChanged += new System.EventHandler(this.barBslTarih_EditValueChanged);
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
            // barBtsTarih
            // 
            this.barBtsTarih.Caption = "barEditItem2";
            this.barBtsTarih.Edit = this.repositoryItemDateEdit2;
            this.barBtsTarih.Id = 6;
            this.barBtsTarih.Name = "barBtsTarih";
            this.barBtsTarih.Width = 112;
            this.barBtsTarih.EditValueChanged += new System.EventHandler(this.barBtsTarih_EditValueChanged);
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
            // barPDF
            // 
            this.barPDF.Caption = "PDF'e Aktar";
            this.barPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("barPDF.Glyph")));
            this.barPDF.Id = 0;
            this.barPDF.ImageIndex = 1;
            this.barPDF.Name = "barPDF";
            this.barPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick);
            // 
            // barExcel
            // 
            this.barExcel.Caption = "Excel'e Aktar";
            this.barExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barExcel.Glyph")));
            this.barExcel.Id = 1;
            this.barExcel.ImageIndex = 0;
            this.barExcel.Name = "barExcel";
            this.barExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 2;
            this.barYazici.ImageIndex = 2;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(850, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 420);
            this.barDockControlBottom.Size = new System.Drawing.Size(850, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 389);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(850, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 389);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // frmTempRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTarihBazliUrunToplamliRaporu";
            this.Text = "Sevkiyat Raporları";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSevkiyatRaporlari_FormClosed);
            this.Load += new System.EventHandler(this.frmSevkiyatRaporlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSevkiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatBelgeID;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn clmServisTarihi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barPDF;
        private DevExpress.XtraBars.BarButtonItem barExcel;
        private DevExpress.XtraBars.BarButtonItem barYazici;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraBars.BarEditItem barBslTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barBtsTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCekToplami;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti;
        private DevExpress.XtraGrid.Columns.GridColumn colTahsilatToplami;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
    }
}
