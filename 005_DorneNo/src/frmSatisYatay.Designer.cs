namespace DorneNo
{
    partial class frmSatisYatay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSatisYatay));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.yataySevkiyatDataSet1 = new DorneNo.SatisSevkiyatTransfer.YataySevkiyatDataSet();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colbayiID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colservisSira = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfirinBayi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colkdvTutari = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colsatisTutari1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colsatisTutari = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coliadeTutari = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltahsilat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbakiye = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.staticUrunAdi = new DevExpress.XtraBars.BarStaticItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yataySevkiyatDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 443);
            this.panel1.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3});
            this.gridControl1.Size = new System.Drawing.Size(932, 443);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFeAktarToolStripMenuItem,
            this.exceleAktarToolStripMenuItem,
            this.yazıcıyaGönderToolStripMenuItem,
            this.toolStripSeparator1,
            this.yerleşimiSıfırlaToolStripMenuItem,
            this.görünümAyarlarıToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 120);
            // 
            // pDFeAktarToolStripMenuItem
            // 
            this.pDFeAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFeAktarToolStripMenuItem.Image")));
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // exceleAktarToolStripMenuItem
            // 
            this.exceleAktarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exceleAktarToolStripMenuItem.Image")));
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // yazıcıyaGönderToolStripMenuItem
            // 
            this.yazıcıyaGönderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image")));
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // yerleşimiSıfırlaToolStripMenuItem
            // 
            this.yerleşimiSıfırlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image")));
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // görünümAyarlarıToolStripMenuItem
            // 
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.görünümAyarlarıToolStripMenuItem1,
            this.yedekleToolStripMenuItem,
            this.geriYükleToolStripMenuItem});
            this.görünümAyarlarıToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem.Image")));
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            // 
            // görünümAyarlarıToolStripMenuItem1
            // 
            this.görünümAyarlarıToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image")));
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new System.EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            // 
            // yedekleToolStripMenuItem
            // 
            this.yedekleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yedekleToolStripMenuItem.Image")));
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new System.EventHandler(this.yedekleToolStripMenuItem_Click);
            // 
            // geriYükleToolStripMenuItem
            // 
            this.geriYükleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("geriYükleToolStripMenuItem.Image")));
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new System.EventHandler(this.geriYükleToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "yataySatis";
            this.bindingSource1.DataSource = this.yataySevkiyatDataSet1;
            // 
            // yataySevkiyatDataSet1
            // 
            this.yataySevkiyatDataSet1.DataSetName = "YataySevkiyatDataSet";
            this.yataySevkiyatDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.BandPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.BandPanelBackground.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.BandPanelBackground.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.advBandedGridView1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.advBandedGridView1.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.Empty.Options.UseFont = true;
            this.advBandedGridView1.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.advBandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.advBandedGridView1.Appearance.HeaderPanelBackground.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.HeaderPanelBackground.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.Preview.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.Row.Options.UseFont = true;
            this.advBandedGridView1.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.advBandedGridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.VertLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.advBandedGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colservisSira,
            this.colfirinBayi,
            this.colkdvTutari,
            this.colsatisTutari1,
            this.colsatisTutari,
            this.coliadeTutari,
            this.coltahsilat,
            this.colbakiye,
            this.colbayiID});
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.advBandedGridView1.OptionsView.ShowFooter = true;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridView1_CustomDrawCell);
            this.advBandedGridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.advBandedGridView1_CustomRowCellEditForEditing);
            this.advBandedGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.advBandedGridView1_ShowingEditor);
            this.advBandedGridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.advBandedGridView1_FocusedColumnChanged);
            this.advBandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView1_CellValueChanged);
            this.advBandedGridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.advBandedGridView1_CustomUnboundColumnData);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colbayiID);
            this.gridBand1.Columns.Add(this.colservisSira);
            this.gridBand1.Columns.Add(this.colfirinBayi);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 277;
            // 
            // colbayiID
            // 
            this.colbayiID.FieldName = "bayiID";
            this.colbayiID.Name = "colbayiID";
            this.colbayiID.OptionsColumn.AllowEdit = false;
            // 
            // colservisSira
            // 
            this.colservisSira.Caption = "Sıra";
            this.colservisSira.FieldName = "servisSira";
            this.colservisSira.Name = "colservisSira";
            this.colservisSira.OptionsColumn.AllowEdit = false;
            this.colservisSira.Visible = true;
            this.colservisSira.Width = 35;
            // 
            // colfirinBayi
            // 
            this.colfirinBayi.Caption = "Bayi Adı";
            this.colfirinBayi.FieldName = "firinBayi";
            this.colfirinBayi.Name = "colfirinBayi";
            this.colfirinBayi.OptionsColumn.AllowEdit = false;
            this.colfirinBayi.Visible = true;
            this.colfirinBayi.Width = 242;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Toplamlar";
            this.gridBand3.Columns.Add(this.colkdvTutari);
            this.gridBand3.Columns.Add(this.colsatisTutari1);
            this.gridBand3.Columns.Add(this.colsatisTutari);
            this.gridBand3.Columns.Add(this.coliadeTutari);
            this.gridBand3.Columns.Add(this.coltahsilat);
            this.gridBand3.Columns.Add(this.colbakiye);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 481;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.Caption = "KDV Tutarı";
            this.colkdvTutari.DisplayFormat.FormatString = "N2";
            this.colkdvTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.GroupFormat.FormatString = "N2";
            this.colkdvTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.OptionsColumn.AllowEdit = false;
            this.colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari.Visible = true;
            // 
            // colsatisTutari1
            // 
            this.colsatisTutari1.Caption = "Satış Tutarı";
            this.colsatisTutari1.DisplayFormat.FormatString = "N2";
            this.colsatisTutari1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisTutari1.FieldName = "satisTutari";
            this.colsatisTutari1.GroupFormat.FormatString = "N2";
            this.colsatisTutari1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisTutari1.Name = "colsatisTutari1";
            this.colsatisTutari1.OptionsColumn.AllowEdit = false;
            this.colsatisTutari1.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsatisTutari1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisTutari1.Visible = true;
            // 
            // colsatisTutari
            // 
            this.colsatisTutari.Caption = "Satış Toplamı";
            this.colsatisTutari.DisplayFormat.FormatString = "N3";
            this.colsatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisTutari.FieldName = "satisToplami";
            this.colsatisTutari.GroupFormat.FormatString = "N3";
            this.colsatisTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsatisTutari.Name = "colsatisTutari";
            this.colsatisTutari.OptionsColumn.AllowEdit = false;
            this.colsatisTutari.SummaryItem.DisplayFormat = "{0:N3}";
            this.colsatisTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisTutari.Visible = true;
            this.colsatisTutari.Width = 90;
            // 
            // coliadeTutari
            // 
            this.coliadeTutari.Caption = "İade Toplamı";
            this.coliadeTutari.DisplayFormat.FormatString = "N3";
            this.coliadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeTutari.FieldName = "iadeToplami";
            this.coliadeTutari.GroupFormat.FormatString = "N3";
            this.coliadeTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliadeTutari.Name = "coliadeTutari";
            this.coliadeTutari.OptionsColumn.AllowEdit = false;
            this.coliadeTutari.SummaryItem.DisplayFormat = "{0:N3}";
            this.coliadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coliadeTutari.Visible = true;
            this.coliadeTutari.Width = 90;
            // 
            // coltahsilat
            // 
            this.coltahsilat.Caption = "Tahsilat";
            this.coltahsilat.ColumnEdit = this.repositoryItemTextEdit3;
            this.coltahsilat.DisplayFormat.FormatString = "N2";
            this.coltahsilat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.FieldName = "tahsilat";
            this.coltahsilat.GroupFormat.FormatString = "N2";
            this.coltahsilat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.Name = "coltahsilat";
            this.coltahsilat.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilat.Visible = true;
            this.coltahsilat.Width = 90;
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
            // colbakiye
            // 
            this.colbakiye.Caption = "Bakiye";
            this.colbakiye.DisplayFormat.FormatString = "N2";
            this.colbakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye.FieldName = "bakiye";
            this.colbakiye.GroupFormat.FormatString = "N2";
            this.colbakiye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye.Name = "colbakiye";
            this.colbakiye.OptionsColumn.AllowEdit = false;
            this.colbakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbakiye.Visible = true;
            this.colbakiye.Width = 61;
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.staticUrunAdi,
            this.barButtonItem7});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.barManager1.StatusBar = this.bar3;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF'e Gönder";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel'e Gönder";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Dağıtım Birimi Kontrol Kasa";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 6;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Yatay Servis Defteri";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Sütun Ekle";
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 9;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.staticUrunAdi)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // staticUrunAdi
            // 
            this.staticUrunAdi.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.staticUrunAdi.Appearance.Options.UseFont = true;
            this.staticUrunAdi.Caption = "...";
            this.staticUrunAdi.Id = 8;
            this.staticUrunAdi.Name = "staticUrunAdi";
            this.staticUrunAdi.TextAlignment = System.Drawing.StringAlignment.Near;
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
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(932, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 474);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(932, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 443);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(932, 31);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 443);
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Ürün";
            this.pivotGridField1.FieldName = "urunAdi";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.Options.AllowEdit = false;
            this.pivotGridField1.Options.ReadOnly = true;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(40, 40, 80, 40);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // frmSatisYatay
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 501);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSatisYatay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sevkiyat Satış İşlemleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSatisYatay_FormClosed);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yataySevkiyatDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DorneNo.SatisSevkiyatTransfer.YataySevkiyatDataSet yataySevkiyatDataSet1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbayiID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfirinBayi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbakiye;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltahsilat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsatisTutari;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coliadeTutari;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colservisSira;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraBars.BarStaticItem staticUrunAdi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colkdvTutari;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsatisTutari1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
