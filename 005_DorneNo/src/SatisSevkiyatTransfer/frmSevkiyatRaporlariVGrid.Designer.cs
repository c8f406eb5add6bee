using SolviRo;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DorneNo.Class;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;

namespace DorneNo.SatisSevkiyatTransfer
{
partial class frmSevkiyatRaporlariVGrid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSevkiyatRaporlariVGrid));
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.fieldServisID = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldservisTarihi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldservisNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fielddagitimBirimiId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDagitimBirimiAdi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldfrBayiNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldfrBayiAdi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldurunNO = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldurunAdi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsatisMiktari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldperakendeFiyati = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldondalikFiyati = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldkdvDurumu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldkdvTutari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldkdvOrani = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldtoplamTutar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldtoplamIadeTutari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldtahsilatTutari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldcreateDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldcreateUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldchangeDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldchangeUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldiadeMiktari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldfaturaSeriNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldfaturaSiraNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsubeKodu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldirsaliyeSeriNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldirsaliyeSiraNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldtahsilatTipi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldtahsilatBelgeID = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldfrBayiAdi1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsiparisMiktari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldteslimTarihi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.clmServisTarihi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.ilkTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.sonTarih = new DevExpress.XtraBars.BarEditItem();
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
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotbayatIadeMiktari = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivottoplamBayatIadeTutari = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.AllowDrop = true;
            this.pivotGridControl1.Appearance.Cell.Options.UseTextOptions = true;
            this.pivotGridControl1.Appearance.Cell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pivotGridControl1.Appearance.Cell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pivotGridControl1.Appearance.Cell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Options.UseTextOptions = true;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.frSevkiyatBindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldServisID,
            this.fieldservisTarihi,
            this.fieldservisNo,
            this.fielddagitimBirimiId,
            this.fieldDagitimBirimiAdi,
            this.fieldfrBayiNo,
            this.fieldfrBayiAdi,
            this.fieldurunNO,
            this.fieldurunAdi,
            this.fieldsatisMiktari,
            this.fieldperakendeFiyati,
            this.fieldondalikFiyati,
            this.fieldkdvDurumu,
            this.fieldkdvTutari,
            this.fieldkdvOrani,
            this.fieldtoplamTutar,
            this.fieldtoplamIadeTutari,
            this.pivottoplamBayatIadeTutari,
            this.fieldtahsilatTutari,
            this.fieldcreateDate,
            this.fieldcreateUser,
            this.fieldchangeDate,
            this.fieldchangeUser,
            this.fieldiadeMiktari,
            this.pivotbayatIadeMiktari,
            this.fieldfaturaSeriNo,
            this.fieldfaturaSiraNo,
            this.fieldsubeKodu,
            this.fieldirsaliyeSeriNo,
            this.fieldirsaliyeSiraNo,
            this.fieldtahsilatTipi,
            this.fieldtahsilatBelgeID,
            this.fieldfrBayiAdi1,
            this.fieldsiparisMiktari,
            this.fieldteslimTarihi,
            this.clmServisTarihi});
            this.pivotGridControl1.HeaderImages = this.ımageCollection1;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 31);
            this.pivotGridControl1.MenuManager = this.barManager1;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pivotGridControl1.OptionsBehavior.BestFitMode = DevExpress.XtraPivotGrid.PivotGridBestFitMode.FieldValue;
            this.pivotGridControl1.OptionsBehavior.CopyToClipboardWithFieldValues = true;
            this.pivotGridControl1.OptionsCustomization.AllowEdit = false;
            this.pivotGridControl1.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
            this.pivotGridControl1.OptionsFilterPopup.AllowFilterTypeChanging = true;
            this.pivotGridControl1.OptionsLayout.Columns.AddNewColumns = false;
            this.pivotGridControl1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(804, 235);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.ValueImages = this.ımageCollection1;
            this.pivotGridControl1.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotGridControl1_CustomUnboundFieldData);
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // fKMSevkiyat
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.fKMSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fieldServisID
            // 
            this.fieldServisID.AreaIndex = 0;
            this.fieldServisID.Caption = "Servis_ID";
            this.fieldServisID.FieldName = "Servis_ID";
            this.fieldServisID.Name = "fieldServisID";
            this.fieldServisID.Visible = false;
            // 
            // fieldservisTarihi
            // 
            this.fieldservisTarihi.AreaIndex = 0;
            this.fieldservisTarihi.Caption = "servis Tarihi";
            this.fieldservisTarihi.FieldName = "servisTarihi";
            this.fieldservisTarihi.Name = "fieldservisTarihi";
            this.fieldservisTarihi.Visible = false;
            // 
            // fieldservisNo
            // 
            this.fieldservisNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldservisNo.AreaIndex = 0;
            this.fieldservisNo.Caption = "Servis No";
            this.fieldservisNo.FieldName = "servisNo";
            this.fieldservisNo.Name = "fieldservisNo";
            // 
            // fielddagitimBirimiId
            // 
            this.fielddagitimBirimiId.AreaIndex = 1;
            this.fielddagitimBirimiId.Caption = "dagitim Birimi Id";
            this.fielddagitimBirimiId.FieldName = "dagitimBirimiId";
            this.fielddagitimBirimiId.Name = "fielddagitimBirimiId";
            this.fielddagitimBirimiId.Visible = false;
            // 
            // fieldDagitimBirimiAdi
            // 
            this.fieldDagitimBirimiAdi.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDagitimBirimiAdi.AreaIndex = 1;
            this.fieldDagitimBirimiAdi.Caption = "Dağıtım Birimi";
            this.fieldDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.fieldDagitimBirimiAdi.Name = "fieldDagitimBirimiAdi";
            // 
            // fieldfrBayiNo
            // 
            this.fieldfrBayiNo.AreaIndex = 2;
            this.fieldfrBayiNo.Caption = "fr Bayi No";
            this.fieldfrBayiNo.FieldName = "frBayiNo";
            this.fieldfrBayiNo.Name = "fieldfrBayiNo";
            this.fieldfrBayiNo.Visible = false;
            // 
            // fieldfrBayiAdi
            // 
            this.fieldfrBayiAdi.AreaIndex = 0;
            this.fieldfrBayiAdi.Caption = "Bayi";
            this.fieldfrBayiAdi.FieldName = "frBayiAdi";
            this.fieldfrBayiAdi.Name = "fieldfrBayiAdi";
            // 
            // fieldurunNO
            // 
            this.fieldurunNO.AreaIndex = 3;
            this.fieldurunNO.Caption = "urun NO";
            this.fieldurunNO.FieldName = "urunNO";
            this.fieldurunNO.Name = "fieldurunNO";
            this.fieldurunNO.Visible = false;
            // 
            // fieldurunAdi
            // 
            this.fieldurunAdi.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldurunAdi.AreaIndex = 2;
            this.fieldurunAdi.Caption = "Ürün";
            this.fieldurunAdi.FieldName = "urunAdi";
            this.fieldurunAdi.Name = "fieldurunAdi";
            // 
            // fieldsatisMiktari
            // 
            this.fieldsatisMiktari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldsatisMiktari.AreaIndex = 0;
            this.fieldsatisMiktari.Caption = "Satış Miktarı";
            this.fieldsatisMiktari.CellFormat.FormatString = "n3";
            this.fieldsatisMiktari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldsatisMiktari.FieldName = "satisMiktari";
            this.fieldsatisMiktari.Name = "fieldsatisMiktari";
            // 
            // fieldperakendeFiyati
            // 
            this.fieldperakendeFiyati.AreaIndex = 5;
            this.fieldperakendeFiyati.Caption = "perakende Fiyati";
            this.fieldperakendeFiyati.FieldName = "perakendeFiyati";
            this.fieldperakendeFiyati.Name = "fieldperakendeFiyati";
            this.fieldperakendeFiyati.Visible = false;
            // 
            // fieldondalikFiyati
            // 
            this.fieldondalikFiyati.AreaIndex = 5;
            this.fieldondalikFiyati.Caption = "ondalik Fiyati";
            this.fieldondalikFiyati.FieldName = "ondalikFiyati";
            this.fieldondalikFiyati.Name = "fieldondalikFiyati";
            this.fieldondalikFiyati.Visible = false;
            // 
            // fieldkdvDurumu
            // 
            this.fieldkdvDurumu.AreaIndex = 7;
            this.fieldkdvDurumu.Caption = "kdv Durumu";
            this.fieldkdvDurumu.FieldName = "kdvDurumu";
            this.fieldkdvDurumu.Name = "fieldkdvDurumu";
            this.fieldkdvDurumu.Visible = false;
            // 
            // fieldkdvTutari
            // 
            this.fieldkdvTutari.AreaIndex = 7;
            this.fieldkdvTutari.Caption = "kdv Tutari";
            this.fieldkdvTutari.FieldName = "kdvTutari";
            this.fieldkdvTutari.Name = "fieldkdvTutari";
            this.fieldkdvTutari.Visible = false;
            // 
            // fieldkdvOrani
            // 
            this.fieldkdvOrani.AreaIndex = 7;
            this.fieldkdvOrani.Caption = "kdv Orani";
            this.fieldkdvOrani.FieldName = "kdvOrani";
            this.fieldkdvOrani.Name = "fieldkdvOrani";
            this.fieldkdvOrani.Visible = false;
            // 
            // fieldtoplamTutar
            // 
            this.fieldtoplamTutar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldtoplamTutar.AreaIndex = 1;
            this.fieldtoplamTutar.Caption = "Toplam Tutar";
            this.fieldtoplamTutar.CellFormat.FormatString = "c2";
            this.fieldtoplamTutar.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldtoplamTutar.FieldName = "toplamTutar";
            this.fieldtoplamTutar.Name = "fieldtoplamTutar";
            // 
            // fieldtoplamIadeTutari
            // 
            this.fieldtoplamIadeTutari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldtoplamIadeTutari.AreaIndex = 3;
            this.fieldtoplamIadeTutari.Caption = "İade Tutar";
            this.fieldtoplamIadeTutari.CellFormat.FormatString = "c2";
            this.fieldtoplamIadeTutari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldtoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.fieldtoplamIadeTutari.Name = "fieldtoplamIadeTutari";
            // 
            // fieldtahsilatTutari
            // 
            this.fieldtahsilatTutari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldtahsilatTutari.AreaIndex = 4;
            this.fieldtahsilatTutari.Caption = "Tahsilat Tutarı";
            this.fieldtahsilatTutari.CellFormat.FormatString = "c2";
            this.fieldtahsilatTutari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldtahsilatTutari.FieldName = "tahsilatTutari";
            this.fieldtahsilatTutari.Name = "fieldtahsilatTutari";
            // 
            // fieldcreateDate
            // 
            this.fieldcreateDate.AreaIndex = 10;
            this.fieldcreateDate.Caption = "create Date";
            this.fieldcreateDate.FieldName = "createDate";
            this.fieldcreateDate.Name = "fieldcreateDate";
            this.fieldcreateDate.Visible = false;
            // 
            // fieldcreateUser
            // 
            this.fieldcreateUser.AreaIndex = 10;
            this.fieldcreateUser.Caption = "create User";
            this.fieldcreateUser.FieldName = "createUser";
            this.fieldcreateUser.Name = "fieldcreateUser";
            this.fieldcreateUser.Visible = false;
            // 
            // fieldchangeDate
            // 
            this.fieldchangeDate.AreaIndex = 10;
            this.fieldchangeDate.Caption = "change Date";
            this.fieldchangeDate.FieldName = "changeDate";
            this.fieldchangeDate.Name = "fieldchangeDate";
            this.fieldchangeDate.Visible = false;
            // 
            // fieldchangeUser
            // 
            this.fieldchangeUser.AreaIndex = 10;
            this.fieldchangeUser.Caption = "change User";
            this.fieldchangeUser.FieldName = "changeUser";
            this.fieldchangeUser.Name = "fieldchangeUser";
            this.fieldchangeUser.Visible = false;
            // 
            // fieldiadeMiktari
            // 
            this.fieldiadeMiktari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldiadeMiktari.AreaIndex = 2;
            this.fieldiadeMiktari.Caption = "İade Miktarı";
            this.fieldiadeMiktari.CellFormat.FormatString = "n3";
            this.fieldiadeMiktari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldiadeMiktari.FieldName = "iadeMiktari";
            this.fieldiadeMiktari.Name = "fieldiadeMiktari";
            // 
            // fieldfaturaSeriNo
            // 
            this.fieldfaturaSeriNo.AreaIndex = 11;
            this.fieldfaturaSeriNo.Caption = "fatura Seri No";
            this.fieldfaturaSeriNo.FieldName = "faturaSeriNo";
            this.fieldfaturaSeriNo.Name = "fieldfaturaSeriNo";
            this.fieldfaturaSeriNo.Visible = false;
            // 
            // fieldfaturaSiraNo
            // 
            this.fieldfaturaSiraNo.AreaIndex = 11;
            this.fieldfaturaSiraNo.Caption = "fatura Sira No";
            this.fieldfaturaSiraNo.FieldName = "faturaSiraNo";
            this.fieldfaturaSiraNo.Name = "fieldfaturaSiraNo";
            this.fieldfaturaSiraNo.Visible = false;
            // 
            // fieldsubeKodu
            // 
            this.fieldsubeKodu.AreaIndex = 11;
            this.fieldsubeKodu.Caption = "sube Kodu";
            this.fieldsubeKodu.FieldName = "subeKodu";
            this.fieldsubeKodu.Name = "fieldsubeKodu";
            this.fieldsubeKodu.Visible = false;
            // 
            // fieldirsaliyeSeriNo
            // 
            this.fieldirsaliyeSeriNo.AreaIndex = 11;
            this.fieldirsaliyeSeriNo.Caption = "irsaliye Seri No";
            this.fieldirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.fieldirsaliyeSeriNo.Name = "fieldirsaliyeSeriNo";
            this.fieldirsaliyeSeriNo.Visible = false;
            // 
            // fieldirsaliyeSiraNo
            // 
            this.fieldirsaliyeSiraNo.AreaIndex = 11;
            this.fieldirsaliyeSiraNo.Caption = "irsaliye Sira No";
            this.fieldirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.fieldirsaliyeSiraNo.Name = "fieldirsaliyeSiraNo";
            this.fieldirsaliyeSiraNo.Visible = false;
            // 
            // fieldtahsilatTipi
            // 
            this.fieldtahsilatTipi.AreaIndex = 11;
            this.fieldtahsilatTipi.Caption = "tahsilat Tipi";
            this.fieldtahsilatTipi.FieldName = "tahsilatTipi";
            this.fieldtahsilatTipi.Name = "fieldtahsilatTipi";
            this.fieldtahsilatTipi.Visible = false;
            // 
            // fieldtahsilatBelgeID
            // 
            this.fieldtahsilatBelgeID.AreaIndex = 11;
            this.fieldtahsilatBelgeID.Caption = "tahsilat Belge ID";
            this.fieldtahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.fieldtahsilatBelgeID.Name = "fieldtahsilatBelgeID";
            this.fieldtahsilatBelgeID.Visible = false;
            // 
            // fieldfrBayiAdi1
            // 
            this.fieldfrBayiAdi1.AreaIndex = 1;
            this.fieldfrBayiAdi1.Caption = "Bayi";
            this.fieldfrBayiAdi1.FieldName = "frBayiAdi1";
            this.fieldfrBayiAdi1.Name = "fieldfrBayiAdi1";
            // 
            // fieldsiparisMiktari
            // 
            this.fieldsiparisMiktari.AreaIndex = 12;
            this.fieldsiparisMiktari.Caption = "siparis Miktari";
            this.fieldsiparisMiktari.FieldName = "siparisMiktari";
            this.fieldsiparisMiktari.Name = "fieldsiparisMiktari";
            this.fieldsiparisMiktari.Visible = false;
            // 
            // fieldteslimTarihi
            // 
            this.fieldteslimTarihi.AreaIndex = 12;
            this.fieldteslimTarihi.Caption = "teslim Tarihi";
            this.fieldteslimTarihi.FieldName = "teslimTarihi";
            this.fieldteslimTarihi.Name = "fieldteslimTarihi";
            this.fieldteslimTarihi.Visible = false;
            // 
            // clmServisTarihi
            // 
            this.clmServisTarihi.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.clmServisTarihi.AreaIndex = 0;
            this.clmServisTarihi.Caption = "Tarih";
            this.clmServisTarihi.CellFormat.FormatString = "d";
            this.clmServisTarihi.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmServisTarihi.Name = "clmServisTarihi";
            this.clmServisTarihi.UnboundFieldName = "clmServisTarihi";
            this.clmServisTarihi.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.clmServisTarihi.ValueFormat.FormatString = "d";
            this.clmServisTarihi.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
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
            this.barButtonItem1,
            this.ilkTarih,
            this.sonTarih});
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ilkTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.sonTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPDF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // ilkTarih
            // 
            this.ilkTarih.Caption = "Tarih Aralığı ";
            this.ilkTarih.Edit = this.repositoryItemDateEdit1;
            this.ilkTarih.Id = 6;
            this.ilkTarih.Name = "ilkTarih";
            this.ilkTarih.Width = 155;
            this.ilkTarih.EditValueChanged += new System.EventHandler(this.ilkTarih_EditValueChanged);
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
            // sonTarih
            // 
            this.sonTarih.Caption = "- ";
            this.sonTarih.Edit = this.repositoryItemDateEdit2;
            this.sonTarih.Id = 7;
            this.sonTarih.Name = "sonTarih";
            this.sonTarih.Width = 150;
            this.sonTarih.EditValueChanged += new System.EventHandler(this.ilkTarih_EditValueChanged);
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
            this.barPDF.ImageIndex = 4;
            this.barPDF.Name = "barPDF";
            this.barPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPDF_ItemClick);
            // 
            // barExcel
            // 
            this.barExcel.Caption = "Excel\'e Aktar";
            this.barExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barExcel.Glyph")));
            this.barExcel.Id = 1;
            this.barExcel.ImageIndex = 3;
            this.barExcel.Name = "barExcel";
            this.barExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExcel_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 2;
            this.barYazici.ImageIndex = 1;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 5;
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
            this.barDockControlTop.Size = new System.Drawing.Size(804, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 266);
            this.barDockControlBottom.Size = new System.Drawing.Size(804, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 235);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(804, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 235);
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.pivotGridControl1;
            // 
            // 
            // 
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Landscape = true;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // pivotbayatIadeMiktari
            // 
            this.pivotbayatIadeMiktari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotbayatIadeMiktari.AreaIndex = 6;
            this.pivotbayatIadeMiktari.Caption = "Bayat İade";
            this.pivotbayatIadeMiktari.CellFormat.FormatString = "n3";
            this.pivotbayatIadeMiktari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotbayatIadeMiktari.FieldName = "bayatIadeMiktari";
            this.pivotbayatIadeMiktari.Name = "pivotbayatIadeMiktari";
            this.pivotbayatIadeMiktari.Width = 63;
            // 
            // pivottoplamBayatIadeTutari
            // 
            this.pivottoplamBayatIadeTutari.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivottoplamBayatIadeTutari.AreaIndex = 5;
            this.pivottoplamBayatIadeTutari.Caption = "Bayat Tutar";
            this.pivottoplamBayatIadeTutari.CellFormat.FormatString = "c2";
            this.pivottoplamBayatIadeTutari.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivottoplamBayatIadeTutari.FieldName = "toplamBayatIadeTutari";
            this.pivottoplamBayatIadeTutari.Name = "pivottoplamBayatIadeTutari";
            // 
            // frmSevkiyatRaporlariVGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 266);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSevkiyatRaporlariVGrid";
            this.Text = "Sevkiyat Raporları";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSevkiyatRaporlariVGrid_FormClosed);
            this.Load += new System.EventHandler(this.frmSevkiyatRaporlariVGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private PivotGridControl pivotGridControl1;
    private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
    private DorneNo.FKMDataset.FKMSevkiyat fKMSevkiyat;
    private PivotGridField fieldServisID;
    private PivotGridField fieldservisTarihi;
    private PivotGridField fieldservisNo;
    private PivotGridField fielddagitimBirimiId;
    private PivotGridField fieldDagitimBirimiAdi;
    private PivotGridField fieldfrBayiNo;
    private PivotGridField fieldfrBayiAdi;
    private PivotGridField fieldurunNO;
    private PivotGridField fieldurunAdi;
    private PivotGridField fieldsatisMiktari;
    private PivotGridField fieldperakendeFiyati;
    private PivotGridField fieldondalikFiyati;
    private PivotGridField fieldkdvDurumu;
    private PivotGridField fieldkdvTutari;
    private PivotGridField fieldkdvOrani;
    private PivotGridField fieldtoplamTutar;
    private PivotGridField fieldtoplamIadeTutari;
    private PivotGridField fieldtahsilatTutari;
    private PivotGridField fieldcreateDate;
    private PivotGridField fieldcreateUser;
    private PivotGridField fieldchangeDate;
    private PivotGridField fieldchangeUser;
    private PivotGridField fieldiadeMiktari;
    private PivotGridField fieldfaturaSeriNo;
    private PivotGridField fieldfaturaSiraNo;
    private PivotGridField fieldsubeKodu;
    private PivotGridField fieldirsaliyeSeriNo;
    private PivotGridField fieldirsaliyeSiraNo;
    private PivotGridField fieldtahsilatTipi;
    private PivotGridField fieldtahsilatBelgeID;
    private PivotGridField fieldfrBayiAdi1;
    private PivotGridField fieldsiparisMiktari;
    private PivotGridField fieldteslimTarihi;
    private DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
    private DevExpress.Utils.ImageCollection ımageCollection1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem barPDF;
    private DevExpress.XtraBars.BarButtonItem barExcel;
    private DevExpress.XtraBars.BarButtonItem barYazici;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
    private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
    private PivotGridField clmServisTarihi;
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarEditItem ilkTarih;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraBars.BarEditItem sonTarih;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    private PivotGridField pivottoplamBayatIadeTutari;
    private PivotGridField pivotbayatIadeMiktari;
}
}
