/*
 * Shows a read-only, filterable list of invoice headers. The grid is bound to the
 * frGelenFaturaHeader table, and its hidden firmaID column is shown as a firm name through the
 * lkFirma lookup over frBayiFirinFabrika rows, where ID is the value and unvan is the display
 * text. The tutar column is formatted as N2 with a Sum summary. A double-click on either the grid
 * control or its view calls gridView1_DoubleClick, and Load calls lstFatura_Load.
 */
namespace DorneNo
{
    partial class lstFatura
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
            // The container owns the two binding sources created with it, so disposing it releases
            // them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.lkFirma = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfirmaUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfatureSeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFaturaControl = new DevExpress.XtraGrid.GridControl();
            this.frGelenFaturaHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMGelenFaturaHeader = new DorneNo.FKMDataset.FKMGelenFaturaHeader();
            this.frGelenFaturaHeaderTableAdapter = new DorneNo.FKMDataset.FKMGelenFaturaHeaderTableAdapters.frGelenFaturaHeaderTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // lkFirma
            // 
            this.lkFirma.AutoHeight = false;
            this.lkFirma.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkFirma.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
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
            this.lkFirma.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lkFirma.DisplayMember = "unvan";
            this.lkFirma.Name = "lkFirma";
            this.lkFirma.NullText = "";
            this.lkFirma.ValueMember = "ID";
            // 
            // gridFatura
            // 
            this.gridFatura.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridFatura.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridFatura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfirmaUnvan,
            this.colfaturaNo,
            this.colfaturaTarihi,
            this.colfatureSeri,
            this.colfirmaID,
            this.colaciklama,
            this.colID,
            this.coltutar});
            this.gridFatura.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridFatura.GridControl = this.gridFaturaControl;
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFatura.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFatura.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridFatura.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridFatura.OptionsBehavior.Editable = false;
            this.gridFatura.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridFatura.OptionsBehavior.ReadOnly = true;
            this.gridFatura.OptionsCustomization.AllowColumnMoving = false;
            this.gridFatura.OptionsView.ShowAutoFilterRow = true;
            this.gridFatura.OptionsView.ShowGroupPanel = false;
            this.gridFatura.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colfirmaUnvan
            // 
            this.colfirmaUnvan.Caption = "Firma Ünvanı";
            this.colfirmaUnvan.FieldName = "firmaUnvan";
            this.colfirmaUnvan.Name = "colfirmaUnvan";
            this.colfirmaUnvan.OptionsColumn.AllowEdit = false;
            this.colfirmaUnvan.Visible = true;
            this.colfirmaUnvan.VisibleIndex = 0;
            this.colfirmaUnvan.Width = 214;
            // 
            // colfaturaNo
            // 
            this.colfaturaNo.Caption = "No";
            this.colfaturaNo.FieldName = "faturaNo";
            this.colfaturaNo.Name = "colfaturaNo";
            this.colfaturaNo.OptionsColumn.AllowEdit = false;
            this.colfaturaNo.Visible = true;
            this.colfaturaNo.VisibleIndex = 2;
            this.colfaturaNo.Width = 58;
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.Caption = "Tarihi";
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            this.colfaturaTarihi.OptionsColumn.AllowEdit = false;
            this.colfaturaTarihi.Visible = true;
            this.colfaturaTarihi.VisibleIndex = 3;
            this.colfaturaTarihi.Width = 64;
            // 
            // colfatureSeri
            // 
            this.colfatureSeri.Caption = "Seri";
            this.colfatureSeri.FieldName = "fatureSeri";
            this.colfatureSeri.Name = "colfatureSeri";
            this.colfatureSeri.OptionsColumn.AllowEdit = false;
            this.colfatureSeri.Visible = true;
            this.colfatureSeri.VisibleIndex = 1;
            this.colfatureSeri.Width = 22;
            // 
            // colfirmaID
            // 
            this.colfirmaID.ColumnEdit = this.lkFirma;
            this.colfirmaID.FieldName = "firmaID";
            this.colfirmaID.Name = "colfirmaID";
            this.colfirmaID.OptionsColumn.AllowEdit = false;
            this.colfirmaID.Width = 94;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 4;
            this.colaciklama.Width = 232;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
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
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 5;
            this.coltutar.Width = 91;
            // 
            // gridFaturaControl
            // 
            this.gridFaturaControl.DataSource = this.frGelenFaturaHeaderBindingSource;
            this.gridFaturaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFaturaControl.Location = new System.Drawing.Point(0, 0);
            this.gridFaturaControl.MainView = this.gridFatura;
            this.gridFaturaControl.Name = "gridFaturaControl";
            this.gridFaturaControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkFirma});
            this.gridFaturaControl.Size = new System.Drawing.Size(699, 475);
            this.gridFaturaControl.TabIndex = 0;
            this.gridFaturaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridFatura});
            this.gridFaturaControl.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // frGelenFaturaHeaderBindingSource
            // 
            this.frGelenFaturaHeaderBindingSource.DataMember = "frGelenFaturaHeader";
            this.frGelenFaturaHeaderBindingSource.DataSource = this.fKMGelenFaturaHeader;
            // 
            // fKMGelenFaturaHeader
            // 
            this.fKMGelenFaturaHeader.DataSetName = "FKMGelenFaturaHeader";
            this.fKMGelenFaturaHeader.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frGelenFaturaHeaderTableAdapter
            // 
            this.frGelenFaturaHeaderTableAdapter.ClearBeforeFill = true;
            // 
            // lstFatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 475);
            this.Controls.Add(this.gridFaturaControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lstFatura";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.lstFatura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturaControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frGelenFaturaHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMGelenFaturaHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        /// <summary>
        /// Turns a firmaID into its unvan text only when the frBayiFirinFabrika table holds the
        /// matching ID, so it shows firm names only after that table has been filled.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkFirma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFatura;
        private DevExpress.XtraGrid.GridControl gridFaturaControl;
        private FKMDataset.FKMGelenFaturaHeader fKMGelenFaturaHeader;
        /// <summary>
        /// Feeds the grid, so whatever the table adapter fills into frGelenFaturaHeader appears as
        /// rows.
        /// </summary>
        private System.Windows.Forms.BindingSource frGelenFaturaHeaderBindingSource;
        private FKMDataset.FKMGelenFaturaHeaderTableAdapters.frGelenFaturaHeaderTableAdapter frGelenFaturaHeaderTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colfirmaUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfatureSeri;
        private DevExpress.XtraGrid.Columns.GridColumn colfirmaID;
        /// <summary>
        /// Hidden from view but still readable, since the double-click handler fetches each row's
        /// key through Columns["ID"].
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
    }
}
