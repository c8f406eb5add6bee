/*
 * A dealer-picker dialog. On load, a table adapter fills a typed dataset table using one of three
 * queries, chosen by the Hepsi flag, a global branchless setting and the dealer type passed to the
 * constructor. A grid shows the rows through a binding source. Double-clicking a row puts its ID
 * into Tag and Text, copies its firinBayi and unvan values into FirinBayi and Unvan, and closes
 * the dialog with DialogResult.OK. Hepsi must be set before the form loads, because only the Load
 * handler reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.Tanimlamalar
{
    public class frmBayiList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Dealer type passed to both FillByBayiCinsi queries; it is ignored when hepsi is true.
        /// </summary>
        private int _bayiTip;

        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBayiList;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colanaBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colfirinBayi;
        private DevExpress.XtraGrid.Columns.GridColumn colunvan;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiCinsiID;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiDairesi;
        private DevExpress.XtraGrid.Columns.GridColumn colvergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When true, Load fetches every row for the current branch code, with no dealer-type
        /// filter.
        /// </summary>
        private bool hepsi = false;
        public bool Hepsi
        {
            set { hepsi = value; }
        }


        private string _firinBayi="";

        public string FirinBayi
        {
            get { return _firinBayi; }
            set { _firinBayi = value; }
        }

        private string _unvan = "";

        public string Unvan
        {
            get { return _unvan; }
            set { _unvan = value; }
        }


        public frmBayiList(int bayiTip)
        {
            _bayiTip = bayiTip;
            InitializeComponent();
        }
        /// <summary>
        /// ClearBeforeFill is true, so each fill replaces the table's earlier contents.
        /// </summary>
        private void frmBayiList_Load(object sender, EventArgs e)
        {
            if (hepsi)
            {
                this.frBayiFirinFabrikaTableAdapter.Fill(this.fKMBayiMasterDataSet.frBayiFirinFabrika, SolviRo.Genel.SubeKodu);

            }
            else
            {
                // Branchless mode filters by dealer type only and passes no branch code.
                if (GlobalDegiskenler.POSMusterisiSubesiz == true)
                {
                    this.frBayiFirinFabrikaTableAdapter.FillByBayiCinsiSubesiz(this.fKMBayiMasterDataSet.frBayiFirinFabrika, _bayiTip);
                    
                }
                else
                {
                this.frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(this.fKMBayiMasterDataSet.frBayiFirinFabrika, _bayiTip, SolviRo.Genel.SubeKodu);

                }

            }
        }

        private void gridBayiList_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridBayiList.GetSelectedRows();
            // With no selected row, the dialog stays open.
            if (selectedRows.Length == 0) return;

            // Cells are looked up by field name, so these strings must match the column FieldName
            // values set in InitializeComponent, including hidden ID.
            object BayiID = gridBayiList.GetRowCellValue(selectedRows[0], gridBayiList.Columns["ID"]);
            _unvan = gridBayiList.GetRowCellValue(selectedRows[0], gridBayiList.Columns["unvan"]).ToString();            
            _firinBayi = gridBayiList.GetRowCellValue(selectedRows[0], gridBayiList.Columns["firinBayi"]).ToString();


            // Callers read the chosen ID from Tag as an object.
            this.Tag = BayiID;
            this.Text = BayiID.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiList));
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridBayiList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanaBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiCinsiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktifPasif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBayiList)).BeginInit();
            this.SuspendLayout();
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
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridBayiList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(422, 416);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBayiList});
            // 
            // gridBayiList
            // 
            this.gridBayiList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colanaBayiID,
            this.colfirinBayi,
            this.colunvan,
            this.colbayiCinsiID,
            this.colaktifPasif,
            this.colvergiDairesi,
            this.colvergiNumarasi,
            this.coltcKimlikNumarasi,
            this.colsubeKodu});
            this.gridBayiList.GridControl = this.gridControl1;
            this.gridBayiList.Name = "gridBayiList";
            this.gridBayiList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridBayiList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridBayiList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridBayiList.OptionsBehavior.Editable = false;
            this.gridBayiList.OptionsView.ShowGroupPanel = false;
            this.gridBayiList.DoubleClick += new System.EventHandler(this.gridBayiList_DoubleClick);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colanaBayiID
            // 
            this.colanaBayiID.FieldName = "anaBayiID";
            this.colanaBayiID.Name = "colanaBayiID";
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.Caption = "Bayi";
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.VisibleIndex = 0;
            // 
            // colunvan
            // 
            this.colunvan.Caption = "Ünvan";
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.Visible = true;
            this.colunvan.VisibleIndex = 1;
            // 
            // colbayiCinsiID
            // 
            this.colbayiCinsiID.FieldName = "bayiCinsiID";
            this.colbayiCinsiID.Name = "colbayiCinsiID";
            // 
            // colaktifPasif
            // 
            this.colaktifPasif.Caption = "Aktif/Pasif";
            this.colaktifPasif.FieldName = "aktifPasif";
            this.colaktifPasif.Name = "colaktifPasif";
            this.colaktifPasif.Visible = true;
            this.colaktifPasif.VisibleIndex = 2;
            // 
            // colvergiDairesi
            // 
            this.colvergiDairesi.FieldName = "vergiDairesi";
            this.colvergiDairesi.Name = "colvergiDairesi";
            // 
            // colvergiNumarasi
            // 
            this.colvergiNumarasi.FieldName = "vergiNumarasi";
            this.colvergiNumarasi.Name = "colvergiNumarasi";
            // 
            // coltcKimlikNumarasi
            // 
            this.coltcKimlikNumarasi.FieldName = "tcKimlikNumarasi";
            this.coltcKimlikNumarasi.Name = "coltcKimlikNumarasi";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // frmBayiList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 416);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBayiList";
            this.Text = "frmBayiList";
            this.Load += new System.EventHandler(this.frmBayiList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBayiList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
