namespace DorneNo
{
    partial class lstSevkiyatIrsaliye
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private FKMDataset.dsSerbestFaturalar dsSerbestFaturalar;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private System.Windows.Forms.BindingSource vwSerbestIrsaliyelerBindingSource;
        private FKMDataset.dsSerbestFaturalarTableAdapters.vwSerbestIrsaliyelerTableAdapter vwSerbestIrsaliyelerTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeTarihi;
        private DevExpress.XtraEditors.CheckEdit chkZeroValue;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lstSevkiyatIrsaliye));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vwSerbestIrsaliyelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSerbestFaturalar = new DorneNo.FKMDataset.dsSerbestFaturalar();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vwSerbestIrsaliyelerTableAdapter = new DorneNo.FKMDataset.dsSerbestFaturalarTableAdapters.vwSerbestIrsaliyelerTableAdapter();
            this.chkZeroValue = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSerbestIrsaliyelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSerbestFaturalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.vwSerbestIrsaliyelerBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(561, 505);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // vwSerbestIrsaliyelerBindingSource
            // 
            this.vwSerbestIrsaliyelerBindingSource.DataMember = "vwSerbestIrsaliyeler";
            this.vwSerbestIrsaliyelerBindingSource.DataSource = this.dsSerbestFaturalar;
            // 
            // dsSerbestFaturalar
            // 
            this.dsSerbestFaturalar.DataSetName = "dsSerbestFaturalar";
            this.dsSerbestFaturalar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldagitimBirimiId,
            this.colfrBayiAdi,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colirsaliyeTarihi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            this.coldagitimBirimiId.OptionsColumn.AllowEdit = false;
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            this.colfrBayiAdi.OptionsColumn.AllowEdit = false;
            this.colfrBayiAdi.Visible = true;
            this.colfrBayiAdi.VisibleIndex = 0;
            this.colfrBayiAdi.Width = 269;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.Caption = "Seri";
            this.colfaturaSeriNo.FieldName = "irsaliyeSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            this.colfaturaSeriNo.OptionsColumn.AllowEdit = false;
            this.colfaturaSeriNo.Visible = true;
            this.colfaturaSeriNo.VisibleIndex = 2;
            this.colfaturaSeriNo.Width = 52;
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.Caption = "Sıra No";
            this.colfaturaSiraNo.FieldName = "irsaliyeSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            this.colfaturaSiraNo.OptionsColumn.AllowEdit = false;
            this.colfaturaSiraNo.Visible = true;
            this.colfaturaSiraNo.VisibleIndex = 3;
            this.colfaturaSiraNo.Width = 114;
            // 
            // colirsaliyeTarihi
            // 
            this.colirsaliyeTarihi.Caption = "Tarih";
            this.colirsaliyeTarihi.DisplayFormat.FormatString = "d";
            this.colirsaliyeTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colirsaliyeTarihi.FieldName = "irsaliyeTarihi";
            this.colirsaliyeTarihi.GroupFormat.FormatString = "d";
            this.colirsaliyeTarihi.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colirsaliyeTarihi.Name = "colirsaliyeTarihi";
            this.colirsaliyeTarihi.OptionsColumn.AllowEdit = false;
            this.colirsaliyeTarihi.Visible = true;
            this.colirsaliyeTarihi.VisibleIndex = 1;
            this.colirsaliyeTarihi.Width = 108;
            // 
            // vwSerbestIrsaliyelerTableAdapter
            // 
            this.vwSerbestIrsaliyelerTableAdapter.ClearBeforeFill = true;
            // 
            // chkZeroValue
            // 
            this.chkZeroValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkZeroValue.Location = new System.Drawing.Point(0, 0);
            this.chkZeroValue.Name = "chkZeroValue";
            this.chkZeroValue.Properties.Caption = "Irsaliye miktari sıfır olanlari";
            this.chkZeroValue.Size = new System.Drawing.Size(561, 19);
            this.chkZeroValue.TabIndex = 19;
            this.chkZeroValue.CheckedChanged += new System.EventHandler(this.chkZeroValue_CheckedChanged);
            // 
            // lstSevkiyatIrsaliye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 505);
            this.Controls.Add(this.chkZeroValue);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "lstSevkiyatIrsaliye";
            this.Load += new System.EventHandler(this.lstSevkiyatFatura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSerbestIrsaliyelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSerbestFaturalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
