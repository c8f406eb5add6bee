namespace DorneNo
{
    partial class frmAracKM
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAracKM));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frAracKMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAracKM = new DorneNo.FKMDataset.dsAracKM();
            this.gridKMTakip = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsDgtLoogUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMDagitimBirimleriDS = new DorneNo.FKMDataset.FKMDagitimBirimleriDS();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcikisKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgelisKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridKMFark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frAracKMTableAdapter = new DorneNo.FKMDataset.dsAracKMTableAdapters.frAracKMTableAdapter();
            this.frDagitimBirimleriTableAdapter = new DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frAracKMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAracKM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKMTakip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDgtLoogUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frAracKMBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridKMTakip;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsDgtLoogUp});
            this.gridControl1.Size = new System.Drawing.Size(470, 262);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKMTakip});
            // 
            // frAracKMBindingSource
            // 
            this.frAracKMBindingSource.DataMember = "frAracKM";
            this.frAracKMBindingSource.DataSource = this.dsAracKM;
            // 
            // dsAracKM
            // 
            this.dsAracKM.DataSetName = "dsAracKM";
            this.dsAracKM.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridKMTakip
            // 
            this.gridKMTakip.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridKMTakip.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridKMTakip.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridKMTakip.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridKMTakip.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridKMTakip.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridKMTakip.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridKMTakip.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridKMTakip.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridKMTakip.ColumnPanelRowHeight = 40;
            this.gridKMTakip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.coldagitimBirimiID,
            this.colservisTarihi,
            this.colcikisKM,
            this.colgelisKM,
            this.gridKMFark});
            this.gridKMTakip.GridControl = this.gridControl1;
            this.gridKMTakip.GroupPanelText = "Gruplamak istediğiniz kolon başlığını buraya sürükleyiniz";
            this.gridKMTakip.Name = "gridKMTakip";
            this.gridKMTakip.NewItemRowText = "Yeni Kayıt İçin";
            this.gridKMTakip.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridKMTakip.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridKMTakip.PaintStyleName = "WindowsXP";
            this.gridKMTakip.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridKMTakip_InitNewRow);
            this.gridKMTakip.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridKMTakip_RowUpdated);
            this.gridKMTakip.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridKMTakip_CustomUnboundColumnData);
            // 
            // colID
            // 
            this.colID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colID.AppearanceHeader.Options.UseFont = true;
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // coldagitimBirimiID
            // 
            this.coldagitimBirimiID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.coldagitimBirimiID.AppearanceHeader.Options.UseFont = true;
            this.coldagitimBirimiID.Caption = "Dağıtım Birimi";
            this.coldagitimBirimiID.ColumnEdit = this.rpsDgtLoogUp;
            this.coldagitimBirimiID.FieldName = "dagitimBirimiID";
            this.coldagitimBirimiID.Name = "coldagitimBirimiID";
            this.coldagitimBirimiID.OptionsColumn.AllowEdit = false;
            this.coldagitimBirimiID.OptionsColumn.AllowFocus = false;
            this.coldagitimBirimiID.OptionsColumn.ReadOnly = true;
            this.coldagitimBirimiID.Visible = true;
            this.coldagitimBirimiID.VisibleIndex = 0;
            // 
            // rpsDgtLoogUp
            // 
            this.rpsDgtLoogUp.AutoHeight = false;
            this.rpsDgtLoogUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsDgtLoogUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "dagitim Birimi", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("personelId", "personel Id", 64, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.rpsDgtLoogUp.DataSource = this.frDagitimBirimleriBindingSource;
            this.rpsDgtLoogUp.DisplayMember = "dagitimBirimi";
            this.rpsDgtLoogUp.Name = "rpsDgtLoogUp";
            this.rpsDgtLoogUp.NullText = "";
            this.rpsDgtLoogUp.ValueMember = "ID";
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.fKMDagitimBirimleriDS;
            // 
            // fKMDagitimBirimleriDS
            // 
            this.fKMDagitimBirimleriDS.DataSetName = "FKMDagitimBirimleriDS";
            this.fKMDagitimBirimleriDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colservisTarihi.AppearanceHeader.Options.UseFont = true;
            this.colservisTarihi.Caption = "Servis Tarihi";
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            this.colservisTarihi.OptionsColumn.AllowEdit = false;
            this.colservisTarihi.OptionsColumn.AllowFocus = false;
            this.colservisTarihi.OptionsColumn.ReadOnly = true;
            this.colservisTarihi.Visible = true;
            this.colservisTarihi.VisibleIndex = 1;
            // 
            // colcikisKM
            // 
            this.colcikisKM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colcikisKM.AppearanceHeader.Options.UseFont = true;
            this.colcikisKM.Caption = "Servis Çıkış KM";
            this.colcikisKM.DisplayFormat.FormatString = "n0";
            this.colcikisKM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcikisKM.FieldName = "cikisKM";
            this.colcikisKM.Name = "colcikisKM";
            this.colcikisKM.Visible = true;
            this.colcikisKM.VisibleIndex = 2;
            // 
            // colgelisKM
            // 
            this.colgelisKM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colgelisKM.AppearanceHeader.Options.UseFont = true;
            this.colgelisKM.Caption = "Geliş KM";
            this.colgelisKM.DisplayFormat.FormatString = "n0";
            this.colgelisKM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgelisKM.FieldName = "gelisKM";
            this.colgelisKM.Name = "colgelisKM";
            this.colgelisKM.Visible = true;
            this.colgelisKM.VisibleIndex = 3;
            // 
            // gridKMFark
            // 
            this.gridKMFark.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridKMFark.AppearanceHeader.Options.UseFont = true;
            this.gridKMFark.Caption = "Fark";
            this.gridKMFark.DisplayFormat.FormatString = "n0";
            this.gridKMFark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridKMFark.FieldName = "gridKMFark";
            this.gridKMFark.Name = "gridKMFark";
            this.gridKMFark.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridKMFark.Visible = true;
            this.gridKMFark.VisibleIndex = 4;
            // 
            // frAracKMTableAdapter
            // 
            this.frAracKMTableAdapter.ClearBeforeFill = true;
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // frmAracKM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 262);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAracKM";
            this.Text = "Araç KM Takibi";
            this.Load += new System.EventHandler(this.frmAracKM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frAracKMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAracKM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKMTakip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsDgtLoogUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.ComponentModel.IContainer components = null;
    }
}
