namespace DorneNo.SatisSevkiyatTransfer {
  partial class frmSevkiyatRaporlari {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSevkiyatRaporlari));
      printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(components);
      prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(components);
      gridControl1 = new DevExpress.XtraGrid.GridControl();
      frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(components);
      fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
      gridSevkiyat = new DevExpress.XtraGrid.Views.Grid.GridView();
      colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
      clmServisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
      colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
      coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
      colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
      colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
      colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
      colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
      colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
      colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
      colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
      colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
      colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
      colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
      colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
      coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
      colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
      colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
      colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
      colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
      colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
      colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
      coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
      colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
      colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
      coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
      coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
      coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
      coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
      colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
      colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
      colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
      colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
      coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
      colCekToplami = new DevExpress.XtraGrid.Columns.GridColumn();
      colKrediKarti = new DevExpress.XtraGrid.Columns.GridColumn();
      colTahsilatToplami = new DevExpress.XtraGrid.Columns.GridColumn();
      colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
      barManager1 = new DevExpress.XtraBars.BarManager(components);
      bar2 = new DevExpress.XtraBars.Bar();
      barBslTarih = new DevExpress.XtraBars.BarEditItem();
      repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      barBtsTarih = new DevExpress.XtraBars.BarEditItem();
      repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      barPDF = new DevExpress.XtraBars.BarButtonItem();
      barExcel = new DevExpress.XtraBars.BarButtonItem();
      barYazici = new DevExpress.XtraBars.BarButtonItem();
      barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(components);
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      ımageCollection1 = new DevExpress.Utils.ImageCollection(components);
      frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
      ((System.ComponentModel.ISupportInitialize)(printingSystem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(prnComponent.ImageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(frSevkiyatBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(fKMSevkiyat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridSevkiyat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(ımageCollection1)).BeginInit();
      SuspendLayout();
      // 
      // printingSystem1
      // 
      printingSystem1.Links.AddRange(new object[] { prnComponent });
      // 
      // prnComponent
      // 
      prnComponent.Component = gridControl1;
      prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
      prnComponent.Landscape = true;
      prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
        new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near),
        new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
      prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
      prnComponent.PrintingSystem = printingSystem1;
      prnComponent.PrintingSystemBase = printingSystem1;
      prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(prnComponent_CreateReportHeaderArea);
      // 
      // gridControl1
      // 
      gridControl1.DataSource = frSevkiyatBindingSource;
      gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      gridControl1.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      gridControl1.Location = new System.Drawing.Point(0, 31);
      gridControl1.MainView = gridSevkiyat;
      gridControl1.MenuManager = barManager1;
      gridControl1.Name = "gridControl1";
      gridControl1.Size = new System.Drawing.Size(850, 389);
      gridControl1.TabIndex = 4;
      gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridSevkiyat });
      // 
      // frSevkiyatBindingSource
      // 
      frSevkiyatBindingSource.DataMember = "frSevkiyat";
      frSevkiyatBindingSource.DataSource = fKMSevkiyat;
      // 
      // fKMSevkiyat
      // 
      fKMSevkiyat.DataSetName = "FKMSevkiyat";
      fKMSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // gridSevkiyat
      // 
      gridSevkiyat.Appearance.HeaderPanel.Options.UseTextOptions = true;
      gridSevkiyat.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      gridSevkiyat.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridSevkiyat.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      gridSevkiyat.ColumnPanelRowHeight = 40;
      gridSevkiyat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colServis_ID, clmServisTarihi, colservisTarihi, coldagitimBirimiId, colfrBayiNo, colservisNo, colurunNO, colkdvTutari,
        colkdvDurumu, colkdvOrani, colcreateDate, colcreateUser, colchangeDate, colchangeUser, colsubeKodu, coltahsilatBelgeID,
        colperakendeFiyati, colDagitimBirimiAdi, colfrBayiAdi, colfrBayiAdi1, colurunAdi, colsatisMiktari, coliadeMiktari,
        colbayatIadeMiktari, colondalikFiyati, coltoplamTutar, coltoplamIadeTutari, coltoplamBayatIadeTutari, coltahsilatTutari,
        colfaturaSeriNo, colfaturaSiraNo, colirsaliyeSeriNo, colirsaliyeSiraNo, coltahsilatTipi, colCekToplami, colKrediKarti,
        colTahsilatToplami, colBakiye });
      gridSevkiyat.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridSevkiyat.GridControl = gridControl1;
      gridSevkiyat.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
      gridSevkiyat.GroupPanelText = "Gruplamak İstediğiniz Kolon Başlığını Buraya Sürükleyiniz";
      gridSevkiyat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "satisMiktari", colsatisMiktari, "{0:N3}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamTutar", coltoplamTutar, "{0:N2}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "toplamIadeTutari", coltoplamIadeTutari, "{0:N2}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "tahsilatTutari", coltahsilatTutari, "{0:N2}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "iadeMiktari", coliadeMiktari, "{0:N3}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cekToplami", colCekToplami, "{0:N2}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "krediKarti", colKrediKarti, "{0:N2}"),
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colTahsilatToplami", colTahsilatToplami, "{0:N2}") });
      gridSevkiyat.Name = "gridSevkiyat";
      gridSevkiyat.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      gridSevkiyat.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      gridSevkiyat.OptionsBehavior.AllowIncrementalSearch = true;
      gridSevkiyat.OptionsBehavior.Editable = false;
      gridSevkiyat.OptionsBehavior.ReadOnly = true;
      gridSevkiyat.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
      gridSevkiyat.OptionsPrint.ExpandAllGroups = false;
      gridSevkiyat.OptionsPrint.PrintFilterInfo = true;
      gridSevkiyat.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
      gridSevkiyat.OptionsView.ShowAutoFilterRow = true;
      gridSevkiyat.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
      gridSevkiyat.OptionsView.ShowFooter = true;
      gridSevkiyat.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
      gridSevkiyat.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(coltoplamTutar, DevExpress.Data.ColumnSortOrder.Ascending) });
      gridSevkiyat.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridSevkiyat_CustomUnboundColumnData);
      // 
      // colServis_ID
      // 
      colServis_ID.FieldName = "Servis_ID";
      colServis_ID.Name = "colServis_ID";
      colServis_ID.OptionsColumn.ReadOnly = true;
      // 
      // clmServisTarihi
      // 
      clmServisTarihi.Caption = "Servis Tarihi";
      clmServisTarihi.FieldName = "clmServisTarihi";
      clmServisTarihi.GroupFormat.FormatString = "d";
      clmServisTarihi.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      clmServisTarihi.Name = "clmServisTarihi";
      clmServisTarihi.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
      clmServisTarihi.Visible = true;
      clmServisTarihi.VisibleIndex = 0;
      clmServisTarihi.Width = 90;
      // 
      // colservisTarihi
      // 
      colservisTarihi.FieldName = "servisTarihi";
      colservisTarihi.Name = "colservisTarihi";
      // 
      // coldagitimBirimiId
      // 
      coldagitimBirimiId.FieldName = "dagitimBirimiId";
      coldagitimBirimiId.Name = "coldagitimBirimiId";
      coldagitimBirimiId.Width = 83;
      // 
      // colfrBayiNo
      // 
      colfrBayiNo.FieldName = "frBayiNo";
      colfrBayiNo.Name = "colfrBayiNo";
      // 
      // colservisNo
      // 
      colservisNo.FieldName = "servisNo";
      colservisNo.Name = "colservisNo";
      // 
      // colurunNO
      // 
      colurunNO.FieldName = "urunNO";
      colurunNO.Name = "colurunNO";
      // 
      // colkdvTutari
      // 
      colkdvTutari.DisplayFormat.FormatString = "N2";
      colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colkdvTutari.FieldName = "kdvTutari";
      colkdvTutari.GroupFormat.FormatString = "N2";
      colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colkdvTutari.Name = "colkdvTutari";
      colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
      colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      // 
      // colkdvDurumu
      // 
      colkdvDurumu.FieldName = "kdvDurumu";
      colkdvDurumu.Name = "colkdvDurumu";
      // 
      // colkdvOrani
      // 
      colkdvOrani.FieldName = "kdvOrani";
      colkdvOrani.Name = "colkdvOrani";
      // 
      // colcreateDate
      // 
      colcreateDate.FieldName = "createDate";
      colcreateDate.Name = "colcreateDate";
      // 
      // colcreateUser
      // 
      colcreateUser.FieldName = "createUser";
      colcreateUser.Name = "colcreateUser";
      // 
      // colchangeDate
      // 
      colchangeDate.FieldName = "changeDate";
      colchangeDate.Name = "colchangeDate";
      // 
      // colchangeUser
      // 
      colchangeUser.FieldName = "changeUser";
      colchangeUser.Name = "colchangeUser";
      // 
      // colsubeKodu
      // 
      colsubeKodu.FieldName = "subeKodu";
      colsubeKodu.Name = "colsubeKodu";
      // 
      // coltahsilatBelgeID
      // 
      coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
      coltahsilatBelgeID.Name = "coltahsilatBelgeID";
      coltahsilatBelgeID.Width = 87;
      // 
      // colperakendeFiyati
      // 
      colperakendeFiyati.Caption = "P.Fiyat";
      colperakendeFiyati.FieldName = "perakendeFiyati";
      colperakendeFiyati.Name = "colperakendeFiyati";
      // 
      // colDagitimBirimiAdi
      // 
      colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
      colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
      colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
      colDagitimBirimiAdi.Visible = true;
      colDagitimBirimiAdi.VisibleIndex = 1;
      colDagitimBirimiAdi.Width = 81;
      // 
      // colfrBayiAdi
      // 
      colfrBayiAdi.Caption = "Bayi";
      colfrBayiAdi.FieldName = "frBayiAdi";
      colfrBayiAdi.Name = "colfrBayiAdi";
      colfrBayiAdi.Visible = true;
      colfrBayiAdi.VisibleIndex = 2;
      colfrBayiAdi.Width = 64;
      // 
      // colfrBayiAdi1
      // 
      colfrBayiAdi1.Caption = "Bayi Adı";
      colfrBayiAdi1.FieldName = "frBayiAdi1";
      colfrBayiAdi1.Name = "colfrBayiAdi1";
      colfrBayiAdi1.Visible = true;
      colfrBayiAdi1.VisibleIndex = 3;
      colfrBayiAdi1.Width = 57;
      // 
      // colurunAdi
      // 
      colurunAdi.Caption = "Ürün";
      colurunAdi.FieldName = "urunAdi";
      colurunAdi.Name = "colurunAdi";
      colurunAdi.Visible = true;
      colurunAdi.VisibleIndex = 4;
      colurunAdi.Width = 56;
      // 
      // colsatisMiktari
      // 
      colsatisMiktari.Caption = "Miktar";
      colsatisMiktari.DisplayFormat.FormatString = "N3";
      colsatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colsatisMiktari.FieldName = "satisMiktari";
      colsatisMiktari.GroupFormat.FormatString = "N3";
      colsatisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colsatisMiktari.Name = "colsatisMiktari";
      colsatisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
      colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      colsatisMiktari.Visible = true;
      colsatisMiktari.VisibleIndex = 5;
      colsatisMiktari.Width = 58;
      // 
      // coliadeMiktari
      // 
      coliadeMiktari.Caption = "İade Miktar";
      coliadeMiktari.DisplayFormat.FormatString = "N3";
      coliadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coliadeMiktari.FieldName = "iadeMiktari";
      coliadeMiktari.GroupFormat.FormatString = "N3";
      coliadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coliadeMiktari.Name = "coliadeMiktari";
      coliadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
      coliadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      coliadeMiktari.Visible = true;
      coliadeMiktari.VisibleIndex = 6;
      coliadeMiktari.Width = 73;
      // 
      // colbayatIadeMiktari
      // 
      colbayatIadeMiktari.Caption = "Bayat İade Miktarı";
      colbayatIadeMiktari.DisplayFormat.FormatString = "N3";
      colbayatIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
      colbayatIadeMiktari.GroupFormat.FormatString = "N3";
      colbayatIadeMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colbayatIadeMiktari.Name = "colbayatIadeMiktari";
      colbayatIadeMiktari.SummaryItem.DisplayFormat = "{0:N3}";
      colbayatIadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      colbayatIadeMiktari.Visible = true;
      colbayatIadeMiktari.VisibleIndex = 7;
      // 
      // colondalikFiyati
      // 
      colondalikFiyati.Caption = "Ondalıklı Fiyat";
      colondalikFiyati.DisplayFormat.FormatString = "N5";
      colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colondalikFiyati.FieldName = "ondalikFiyati";
      colondalikFiyati.GroupFormat.FormatString = "N5";
      colondalikFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colondalikFiyati.Name = "colondalikFiyati";
      colondalikFiyati.Visible = true;
      colondalikFiyati.VisibleIndex = 8;
      colondalikFiyati.Width = 85;
      // 
      // coltoplamTutar
      // 
      coltoplamTutar.Caption = "Toplam Tutar";
      coltoplamTutar.DisplayFormat.FormatString = "N2";
      coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamTutar.FieldName = "toplamTutar";
      coltoplamTutar.GroupFormat.FormatString = "N2";
      coltoplamTutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamTutar.Name = "coltoplamTutar";
      coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
      coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      coltoplamTutar.Visible = true;
      coltoplamTutar.VisibleIndex = 9;
      coltoplamTutar.Width = 95;
      // 
      // coltoplamIadeTutari
      // 
      coltoplamIadeTutari.Caption = "İade Tutar";
      coltoplamIadeTutari.DisplayFormat.FormatString = "N2";
      coltoplamIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamIadeTutari.FieldName = "toplamIadeTutari";
      coltoplamIadeTutari.GroupFormat.FormatString = "N2";
      coltoplamIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamIadeTutari.Name = "coltoplamIadeTutari";
      coltoplamIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
      coltoplamIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      coltoplamIadeTutari.Visible = true;
      coltoplamIadeTutari.VisibleIndex = 10;
      coltoplamIadeTutari.Width = 70;
      // 
      // coltoplamBayatIadeTutari
      // 
      coltoplamBayatIadeTutari.Caption = "Bayat Tutar";
      coltoplamBayatIadeTutari.DisplayFormat.FormatString = "N2";
      coltoplamBayatIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
      coltoplamBayatIadeTutari.GroupFormat.FormatString = "N2";
      coltoplamBayatIadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
      coltoplamBayatIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
      coltoplamBayatIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      coltoplamBayatIadeTutari.Visible = true;
      coltoplamBayatIadeTutari.VisibleIndex = 11;
      // 
      // coltahsilatTutari
      // 
      coltahsilatTutari.Caption = "Nakit Tahsilat";
      coltahsilatTutari.DisplayFormat.FormatString = "N2";
      coltahsilatTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltahsilatTutari.FieldName = "tahsilatTutari";
      coltahsilatTutari.GroupFormat.FormatString = "N2";
      coltahsilatTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      coltahsilatTutari.Name = "coltahsilatTutari";
      coltahsilatTutari.SummaryItem.DisplayFormat = "{0:N2}";
      coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      coltahsilatTutari.Visible = true;
      coltahsilatTutari.VisibleIndex = 12;
      coltahsilatTutari.Width = 83;
      // 
      // colfaturaSeriNo
      // 
      colfaturaSeriNo.Caption = "Ftr Seri";
      colfaturaSeriNo.FieldName = "faturaSeriNo";
      colfaturaSeriNo.Name = "colfaturaSeriNo";
      colfaturaSeriNo.Visible = true;
      colfaturaSeriNo.VisibleIndex = 16;
      colfaturaSeriNo.Width = 54;
      // 
      // colfaturaSiraNo
      // 
      colfaturaSiraNo.Caption = "Ftr No";
      colfaturaSiraNo.FieldName = "faturaSiraNo";
      colfaturaSiraNo.Name = "colfaturaSiraNo";
      colfaturaSiraNo.Visible = true;
      colfaturaSiraNo.VisibleIndex = 17;
      colfaturaSiraNo.Width = 49;
      // 
      // colirsaliyeSeriNo
      // 
      colirsaliyeSeriNo.Caption = "İrs Seri";
      colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
      colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
      colirsaliyeSeriNo.Visible = true;
      colirsaliyeSeriNo.VisibleIndex = 18;
      colirsaliyeSeriNo.Width = 53;
      // 
      // colirsaliyeSiraNo
      // 
      colirsaliyeSiraNo.Caption = "İrs No";
      colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
      colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
      colirsaliyeSiraNo.Visible = true;
      colirsaliyeSiraNo.VisibleIndex = 19;
      colirsaliyeSiraNo.Width = 48;
      // 
      // coltahsilatTipi
      // 
      coltahsilatTipi.Caption = "Tahsilat Tipi";
      coltahsilatTipi.FieldName = "tahsilatTipi";
      coltahsilatTipi.Name = "coltahsilatTipi";
      coltahsilatTipi.Width = 65;
      // 
      // colCekToplami
      // 
      colCekToplami.Caption = "Çekler";
      colCekToplami.DisplayFormat.FormatString = "N2";
      colCekToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colCekToplami.FieldName = "cekToplami";
      colCekToplami.GroupFormat.FormatString = "N2";
      colCekToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colCekToplami.Name = "colCekToplami";
      colCekToplami.OptionsColumn.AllowEdit = false;
      colCekToplami.SummaryItem.DisplayFormat = "{0:N2}";
      colCekToplami.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      colCekToplami.Visible = true;
      colCekToplami.VisibleIndex = 13;
      // 
      // colKrediKarti
      // 
      colKrediKarti.Caption = "Kredi Kartı";
      colKrediKarti.DisplayFormat.FormatString = "N2";
      colKrediKarti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colKrediKarti.FieldName = "krediKarti";
      colKrediKarti.GroupFormat.FormatString = "N2";
      colKrediKarti.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colKrediKarti.Name = "colKrediKarti";
      colKrediKarti.OptionsColumn.AllowEdit = false;
      colKrediKarti.SummaryItem.DisplayFormat = "{0:N2}";
      colKrediKarti.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      colKrediKarti.Visible = true;
      colKrediKarti.VisibleIndex = 14;
      // 
      // colTahsilatToplami
      // 
      colTahsilatToplami.Caption = "Toplam Tahsilat";
      colTahsilatToplami.DisplayFormat.FormatString = "N2";
      colTahsilatToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colTahsilatToplami.FieldName = "colTahsilatToplami";
      colTahsilatToplami.GroupFormat.FormatString = "N2";
      colTahsilatToplami.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colTahsilatToplami.Name = "colTahsilatToplami";
      colTahsilatToplami.OptionsColumn.AllowEdit = false;
      colTahsilatToplami.SummaryItem.DisplayFormat = "{0:N2}";
      colTahsilatToplami.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      colTahsilatToplami.UnboundExpression = "[tahsilatTutari] + [cekToplami] + [krediKarti]";
      colTahsilatToplami.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
      colTahsilatToplami.Visible = true;
      colTahsilatToplami.VisibleIndex = 15;
      colTahsilatToplami.Width = 93;
      // 
      // colBakiye
      // 
      colBakiye.Caption = "Bakiye";
      colBakiye.DisplayFormat.FormatString = "N2";
      colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colBakiye.FieldName = "Bakiye";
      colBakiye.GroupFormat.FormatString = "N2";
      colBakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      colBakiye.Name = "colBakiye";
      colBakiye.OptionsColumn.AllowEdit = false;
      colBakiye.OptionsColumn.AllowFocus = false;
      colBakiye.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
      colBakiye.Visible = true;
      colBakiye.VisibleIndex = 20;
      // 
      // barManager1
      // 
      barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
      barManager1.Controller = barAndDockingController1;
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Images = ımageCollection1;
      barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barPDF, barExcel, barYazici, barBslTarih, barBtsTarih, barButtonItem1 });
      barManager1.MaxItemId = 8;
      barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
      // 
      // bar2
      // 
      bar2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      bar2.Appearance.Options.UseFont = true;
      bar2.BarName = "Custom 4";
      bar2.DockCol = 0;
      bar2.DockRow = 0;
      bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barBslTarih, "", false, true, true, 82),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barBtsTarih, "", false, true, true, 88),
        new DevExpress.XtraBars.LinkPersistInfo(barPDF),
        new DevExpress.XtraBars.LinkPersistInfo(barExcel),
        new DevExpress.XtraBars.LinkPersistInfo(barYazici),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
      bar2.Text = "Custom 4";
      // 
      // barBslTarih
      // 
      barBslTarih.Caption = "Tarih :";
      barBslTarih.Edit = repositoryItemDateEdit1;
      barBslTarih.Id = 5;
      barBslTarih.Name = "barBslTarih";
      barBslTarih.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      barBslTarih.Width = 118;
      barBslTarih.EditValueChanged += new System.EventHandler(barBslTarih_EditValueChanged);
      // 
      // repositoryItemDateEdit1
      // 
      repositoryItemDateEdit1.AutoHeight = false;
      repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
      repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton() });
      // 
      // barBtsTarih
      // 
      barBtsTarih.Caption = "barEditItem2";
      barBtsTarih.Edit = repositoryItemDateEdit2;
      barBtsTarih.Id = 6;
      barBtsTarih.Name = "barBtsTarih";
      barBtsTarih.Width = 112;
      barBtsTarih.EditValueChanged += new System.EventHandler(barBtsTarih_EditValueChanged);
      // 
      // repositoryItemDateEdit2
      // 
      repositoryItemDateEdit2.AutoHeight = false;
      repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
      repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton() });
      // 
      // barPDF
      // 
      barPDF.Caption = "PDF'e Aktar";
      barPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("barPDF.Glyph")));
      barPDF.Id = 0;
      barPDF.ImageIndex = 1;
      barPDF.Name = "barPDF";
      barPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPDF_ItemClick);
      // 
      // barExcel
      // 
      barExcel.Caption = "Excel'e Aktar";
      barExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barExcel.Glyph")));
      barExcel.Id = 1;
      barExcel.ImageIndex = 0;
      barExcel.Name = "barExcel";
      barExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barExcel_ItemClick);
      // 
      // barYazici
      // 
      barYazici.Caption = "Yazıcıya Gönder";
      barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
      barYazici.Id = 2;
      barYazici.ImageIndex = 2;
      barYazici.Name = "barYazici";
      barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barYazici_ItemClick);
      // 
      // barButtonItem1
      // 
      barButtonItem1.Caption = "Yerleşimi Sıfırla";
      barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
      barButtonItem1.Id = 7;
      barButtonItem1.Name = "barButtonItem1";
      barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
      // 
      // barAndDockingController1
      // 
      barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // 
      // barDockControlTop
      // 
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      barDockControlTop.Location = new System.Drawing.Point(0, 0);
      barDockControlTop.Size = new System.Drawing.Size(850, 31);
      // 
      // barDockControlBottom
      // 
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      barDockControlBottom.Location = new System.Drawing.Point(0, 420);
      barDockControlBottom.Size = new System.Drawing.Size(850, 0);
      // 
      // barDockControlLeft
      // 
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      barDockControlLeft.Location = new System.Drawing.Point(0, 31);
      barDockControlLeft.Size = new System.Drawing.Size(0, 389);
      // 
      // barDockControlRight
      // 
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      barDockControlRight.Location = new System.Drawing.Point(850, 31);
      barDockControlRight.Size = new System.Drawing.Size(0, 389);
      // 
      // ımageCollection1
      // 
      ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
      // 
      // frSevkiyatTableAdapter
      // 
      frSevkiyatTableAdapter.ClearBeforeFill = true;
      // 
      // frmSevkiyatRaporlari
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(850, 420);
      Controls.Add(gridControl1);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      Name = "frmSevkiyatRaporlari";
      Text = "Sevkiyat Raporları";
      FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmSevkiyatRaporlari_FormClosed);
      Load += new System.EventHandler(frmSevkiyatRaporlari_Load);
      ((System.ComponentModel.ISupportInitialize)(printingSystem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(prnComponent.ImageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(frSevkiyatBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(fKMSevkiyat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridSevkiyat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(ımageCollection1)).EndInit();
      ResumeLayout(false);
    }

    private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
    private DorneNo.FKMDataset.FKMSevkiyat fKMSevkiyat;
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
    private DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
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
