namespace DorneNo.SatisSevkiyatTransfer
{
    partial class frmSiparisGirisi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSiparisGirisi));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sevkiyatDataSet = new DorneNo.ResmiIslemler.SevkiyatDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamBayatIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayatIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsiparisMiktari2Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiyeKesildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatTableAdapter = new DorneNo.ResmiIslemler.SevkiyatDataSetTableAdapters.frSevkiyatTableAdapter();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sevkiyatDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(732, 413);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.sevkiyatDataSet;
            // 
            // sevkiyatDataSet
            // 
            this.sevkiyatDataSet.DataSetName = "SevkiyatDataSet";
            this.sevkiyatDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServis_ID,
            this.colservisTarihi,
            this.colservisNo,
            this.coldagitimBirimiId,
            this.colDagitimBirimiAdi,
            this.colfrBayiNo,
            this.colfrBayiAdi,
            this.colurunNO,
            this.colurunAdi,
            this.colsatisMiktari,
            this.colperakendeFiyati,
            this.colondalikFiyati,
            this.colkdvDurumu,
            this.colkdvTutari,
            this.colkdvOrani,
            this.coltoplamTutar,
            this.coltoplamIadeTutari,
            this.coltoplamBayatIadeTutari,
            this.coltahsilatTutari,
            this.colcreateDate,
            this.colcreateUser,
            this.colchangeDate,
            this.colchangeUser,
            this.coliadeMiktari,
            this.colbayatIadeMiktari,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colsubeKodu,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.coltahsilatTipi,
            this.coltahsilatBelgeID,
            this.colfrBayiAdi1,
            this.colsiparisMiktari,
            this.colsiparisMiktari2Birim,
            this.colteslimTarihi,
            this.colfaturaTarihi,
            this.colservisSira,
            this.colanaBayiyeKesildi,
            this.coltarih,
            this.colToplam,
            this.colKategori,
            this.colaciklama});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.AllowEdit = false;
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            this.colservisTarihi.OptionsColumn.AllowEdit = false;
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            this.colservisNo.OptionsColumn.AllowEdit = false;
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            this.coldagitimBirimiId.OptionsColumn.AllowEdit = false;
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.OptionsColumn.AllowEdit = false;
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            this.colfrBayiNo.OptionsColumn.AllowEdit = false;
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.OptionsColumn.AllowEdit = false;
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            this.colurunNO.OptionsColumn.AllowEdit = false;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 0;
            this.colurunAdi.Width = 285;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.OptionsColumn.AllowEdit = false;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.Caption = "Perakende Fiyatı";
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.OptionsColumn.AllowEdit = false;
            this.colperakendeFiyati.Width = 76;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Ondalık Fiyatı";
            this.colondalikFiyati.DisplayFormat.FormatString = "N2";
            this.colondalikFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.GroupFormat.FormatString = "N2";
            this.colondalikFiyati.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.OptionsColumn.AllowEdit = false;
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 1;
            this.colondalikFiyati.Width = 67;
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.Caption = "KDV";
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            this.colkdvDurumu.OptionsColumn.AllowEdit = false;
            this.colkdvDurumu.Visible = true;
            this.colkdvDurumu.VisibleIndex = 2;
            this.colkdvDurumu.Width = 25;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.OptionsColumn.AllowEdit = false;
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            this.colkdvOrani.OptionsColumn.AllowEdit = false;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.OptionsColumn.AllowEdit = false;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            this.coltoplamIadeTutari.OptionsColumn.AllowEdit = false;
            // 
            // coltoplamBayatIadeTutari
            // 
            this.coltoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.Name = "coltoplamBayatIadeTutari";
            this.coltoplamBayatIadeTutari.OptionsColumn.AllowEdit = false;
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.OptionsColumn.AllowEdit = false;
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            this.colcreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            this.colcreateUser.OptionsColumn.AllowEdit = false;
            // 
            // colchangeDate
            // 
            this.colchangeDate.Caption = "Değişme Tarihi";
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            this.colchangeDate.OptionsColumn.AllowEdit = false;
            this.colchangeDate.Visible = true;
            this.colchangeDate.VisibleIndex = 8;
            // 
            // colchangeUser
            // 
            this.colchangeUser.Caption = "Değiştiren";
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            this.colchangeUser.OptionsColumn.AllowEdit = false;
            this.colchangeUser.Visible = true;
            this.colchangeUser.VisibleIndex = 7;
            this.colchangeUser.Width = 58;
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.OptionsColumn.AllowEdit = false;
            // 
            // colbayatIadeMiktari
            // 
            this.colbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.colbayatIadeMiktari.Name = "colbayatIadeMiktari";
            this.colbayatIadeMiktari.OptionsColumn.AllowEdit = false;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            this.colfaturaSeriNo.OptionsColumn.AllowEdit = false;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.OptionsColumn.AllowEdit = false;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.OptionsColumn.AllowEdit = false;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.OptionsColumn.AllowEdit = false;
            // 
            // coltahsilatTipi
            // 
            this.coltahsilatTipi.FieldName = "tahsilatTipi";
            this.coltahsilatTipi.Name = "coltahsilatTipi";
            this.coltahsilatTipi.OptionsColumn.AllowEdit = false;
            // 
            // coltahsilatBelgeID
            // 
            this.coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            this.coltahsilatBelgeID.OptionsColumn.AllowEdit = false;
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            this.colfrBayiAdi1.OptionsColumn.AllowEdit = false;
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.Caption = "Sipariş Miktarı";
            this.colsiparisMiktari.ColumnEdit = this.repositoryItemTextEdit1;
            this.colsiparisMiktari.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsiparisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsiparisMiktari.Visible = true;
            this.colsiparisMiktari.VisibleIndex = 3;
            this.colsiparisMiktari.Width = 64;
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
            // colsiparisMiktari2Birim
            // 
            this.colsiparisMiktari2Birim.Caption = "2. Birim";
            this.colsiparisMiktari2Birim.ColumnEdit = this.repositoryItemTextEdit1;
            this.colsiparisMiktari2Birim.DisplayFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.FieldName = "siparisMiktari2Birim";
            this.colsiparisMiktari2Birim.GroupFormat.FormatString = "N3";
            this.colsiparisMiktari2Birim.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsiparisMiktari2Birim.Name = "colsiparisMiktari2Birim";
            this.colsiparisMiktari2Birim.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsiparisMiktari2Birim.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsiparisMiktari2Birim.Visible = true;
            this.colsiparisMiktari2Birim.VisibleIndex = 4;
            // 
            // colteslimTarihi
            // 
            this.colteslimTarihi.Caption = "Teslim Tarihi";
            this.colteslimTarihi.FieldName = "teslimTarihi";
            this.colteslimTarihi.Name = "colteslimTarihi";
            this.colteslimTarihi.OptionsColumn.AllowEdit = false;
            this.colteslimTarihi.Visible = true;
            this.colteslimTarihi.VisibleIndex = 6;
            this.colteslimTarihi.Width = 64;
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            this.colfaturaTarihi.OptionsColumn.AllowEdit = false;
            // 
            // colservisSira
            // 
            this.colservisSira.Caption = "Servis Sıra";
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowEdit = false;
            this.colservisSira.Width = 88;
            // 
            // colanaBayiyeKesildi
            // 
            this.colanaBayiyeKesildi.FieldName = "anaBayiyeKesildi";
            this.colanaBayiyeKesildi.Name = "colanaBayiyeKesildi";
            this.colanaBayiyeKesildi.OptionsColumn.AllowEdit = false;
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.OptionsColumn.ReadOnly = true;
            this.coltarih.Width = 65;
            // 
            // colToplam
            // 
            this.colToplam.Caption = "Sipariş Tutarı";
            this.colToplam.DisplayFormat.FormatString = "N2";
            this.colToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplam.FieldName = "colToplam";
            this.colToplam.GroupFormat.FormatString = "N2";
            this.colToplam.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplam.Name = "colToplam";
            this.colToplam.OptionsColumn.AllowEdit = false;
            this.colToplam.SummaryItem.DisplayFormat = "{0:N2}";
            this.colToplam.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplam.UnboundExpression = "ondalikFiyati * siparisMiktari";
            this.colToplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colToplam.Visible = true;
            this.colToplam.VisibleIndex = 5;
            // 
            // colKategori
            // 
            this.colKategori.Caption = "Kategori";
            this.colKategori.FieldName = "colKategori";
            this.colKategori.Name = "colKategori";
            this.colKategori.OptionsColumn.AllowEdit = false;
            this.colKategori.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colKategori.Visible = true;
            this.colKategori.VisibleIndex = 9;
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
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
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Görünüm Ayarları";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Satış İlave Et";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(732, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 444);
            this.barDockControlBottom.Size = new System.Drawing.Size(732, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(732, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 10;
            // 
            // frmSiparisGirisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 444);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSiparisGirisi";
            this.Text = "Sipariş Girişi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSiparisGirisi_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSiparisGirisi_FormClosed);
            this.Load += new System.EventHandler(this.frmSiparisGirisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sevkiyatDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private DorneNo.ResmiIslemler.SevkiyatDataSet sevkiyatDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTipi;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatBelgeID;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colteslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiyeKesildi;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DorneNo.ResmiIslemler.SevkiyatDataSetTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colToplam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
    }
}
