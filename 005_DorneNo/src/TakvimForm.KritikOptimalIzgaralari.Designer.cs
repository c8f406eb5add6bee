namespace DorneNo
{
    public partial class TakvimForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stock and account grids share gridView2_RowStyle; edits there affect both.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakvimForm));
            // 
            // gridControl4
            // 
            this.gridControl4.Location = new System.Drawing.Point(12, 306);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.MenuManager = this.ribbonControl1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(631, 176);
            this.gridControl4.TabIndex = 6;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // cariMuafiyetBindingSource
            // 
            this.cariMuafiyetBindingSource.DataMember = "cariMuafiyet";
            this.cariMuafiyetBindingSource.DataSource = this.takvimDataSet1;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID3,
            this.colaciklama3,
            this.colmuafiyetGun,
            this.colborc1,
            this.colalacak1,
            this.colbakiye2});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colID3
            // 
            this.colID3.FieldName = "ID";
            this.colID3.Name = "colID3";
            this.colID3.OptionsColumn.AllowEdit = false;
            // 
            // colaciklama3
            // 
            this.colaciklama3.Caption = "Açıklama";
            this.colaciklama3.FieldName = "aciklama";
            this.colaciklama3.Name = "colaciklama3";
            this.colaciklama3.OptionsColumn.AllowEdit = false;
            this.colaciklama3.Visible = true;
            this.colaciklama3.VisibleIndex = 0;
            // 
            // colmuafiyetGun
            // 
            this.colmuafiyetGun.Caption = "Gün";
            this.colmuafiyetGun.FieldName = "muafiyetGun";
            this.colmuafiyetGun.Name = "colmuafiyetGun";
            this.colmuafiyetGun.OptionsColumn.AllowEdit = false;
            this.colmuafiyetGun.Visible = true;
            this.colmuafiyetGun.VisibleIndex = 1;
            // 
            // colborc1
            // 
            this.colborc1.Caption = "Borç";
            this.colborc1.DisplayFormat.FormatString = "N2";
            this.colborc1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colborc1.FieldName = "borc";
            this.colborc1.GroupFormat.FormatString = "N2";
            this.colborc1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colborc1.Name = "colborc1";
            this.colborc1.OptionsColumn.AllowEdit = false;
            this.colborc1.SummaryItem.DisplayFormat = "{0:N2}";
            this.colborc1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colborc1.Visible = true;
            this.colborc1.VisibleIndex = 2;
            // 
            // colalacak1
            // 
            this.colalacak1.Caption = "Alacak";
            this.colalacak1.DisplayFormat.FormatString = "N2";
            this.colalacak1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalacak1.FieldName = "alacak";
            this.colalacak1.GroupFormat.FormatString = "N2";
            this.colalacak1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalacak1.Name = "colalacak1";
            this.colalacak1.OptionsColumn.AllowEdit = false;
            this.colalacak1.SummaryItem.DisplayFormat = "{0:N2}";
            this.colalacak1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalacak1.Visible = true;
            this.colalacak1.VisibleIndex = 3;
            // 
            // colbakiye2
            // 
            this.colbakiye2.Caption = "Bakiye";
            this.colbakiye2.DisplayFormat.FormatString = "N2";
            this.colbakiye2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye2.FieldName = "bakiye";
            this.colbakiye2.GroupFormat.FormatString = "N2";
            this.colbakiye2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye2.Name = "colbakiye2";
            this.colbakiye2.OptionsColumn.AllowEdit = false;
            this.colbakiye2.SummaryItem.DisplayFormat = "{0:N2}";
            this.colbakiye2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbakiye2.Visible = true;
            this.colbakiye2.VisibleIndex = 4;
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.stokBindingSource;
            this.gridControl3.Location = new System.Drawing.Point(647, 28);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.MenuManager = this.ribbonControl1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(596, 160);
            this.gridControl3.TabIndex = 5;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // stokBindingSource
            // 
            this.stokBindingSource.DataMember = "stok";
            this.stokBindingSource.DataSource = this.takvimDataSet1;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.coldepoKodu,
            this.colaciklama1,
            this.colkritikSeviye1,
            this.coloptimalSeviye1,
            this.colgiren,
            this.colcikan,
            this.colbakiye1,
            this.colkolevel1});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // colaciklama1
            // 
            this.colaciklama1.Caption = "Açıklama";
            this.colaciklama1.FieldName = "aciklama";
            this.colaciklama1.Name = "colaciklama1";
            this.colaciklama1.OptionsColumn.AllowEdit = false;
            this.colaciklama1.Visible = true;
            this.colaciklama1.VisibleIndex = 0;
            this.colaciklama1.Width = 199;
            // 
            // colkritikSeviye1
            // 
            this.colkritikSeviye1.Caption = "Kritik Seviye";
            this.colkritikSeviye1.DisplayFormat.FormatString = "N3";
            this.colkritikSeviye1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye1.FieldName = "kritikSeviye";
            this.colkritikSeviye1.GroupFormat.FormatString = "N3";
            this.colkritikSeviye1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye1.Name = "colkritikSeviye1";
            this.colkritikSeviye1.OptionsColumn.AllowEdit = false;
            this.colkritikSeviye1.Visible = true;
            this.colkritikSeviye1.VisibleIndex = 1;
            this.colkritikSeviye1.Width = 90;
            // 
            // coloptimalSeviye1
            // 
            this.coloptimalSeviye1.Caption = "Optimal Seviye";
            this.coloptimalSeviye1.DisplayFormat.FormatString = "N3";
            this.coloptimalSeviye1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye1.FieldName = "optimalSeviye";
            this.coloptimalSeviye1.GroupFormat.FormatString = "N3";
            this.coloptimalSeviye1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye1.Name = "coloptimalSeviye1";
            this.coloptimalSeviye1.OptionsColumn.AllowEdit = false;
            this.coloptimalSeviye1.Visible = true;
            this.coloptimalSeviye1.VisibleIndex = 2;
            this.coloptimalSeviye1.Width = 90;
            // 
            // colgiren
            // 
            this.colgiren.Caption = "Giren";
            this.colgiren.DisplayFormat.FormatString = "N3";
            this.colgiren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgiren.FieldName = "giren";
            this.colgiren.GroupFormat.FormatString = "N3";
            this.colgiren.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgiren.Name = "colgiren";
            this.colgiren.OptionsColumn.AllowEdit = false;
            this.colgiren.SummaryItem.DisplayFormat = "{0:N3}";
            this.colgiren.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colcikan
            // 
            this.colcikan.Caption = "Çıkan";
            this.colcikan.DisplayFormat.FormatString = "N3";
            this.colcikan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcikan.FieldName = "cikan";
            this.colcikan.GroupFormat.FormatString = "N3";
            this.colcikan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcikan.Name = "colcikan";
            this.colcikan.OptionsColumn.AllowEdit = false;
            this.colcikan.SummaryItem.DisplayFormat = "{0:N3}";
            this.colcikan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colbakiye1
            // 
            this.colbakiye1.Caption = "Bakiye";
            this.colbakiye1.DisplayFormat.FormatString = "N3";
            this.colbakiye1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye1.FieldName = "bakiye";
            this.colbakiye1.GroupFormat.FormatString = "N3";
            this.colbakiye1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbakiye1.Name = "colbakiye1";
            this.colbakiye1.OptionsColumn.AllowEdit = false;
            this.colbakiye1.SummaryItem.DisplayFormat = "{0:N3}";
            this.colbakiye1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colbakiye1.Visible = true;
            this.colbakiye1.VisibleIndex = 3;
            this.colbakiye1.Width = 97;
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            this.colID1.OptionsColumn.AllowEdit = false;
            // 
            // colkolevel1
            // 
            this.colkolevel1.FieldName = "kolevel";
            this.colkolevel1.Name = "colkolevel1";
            this.colkolevel1.OptionsColumn.AllowEdit = false;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.cariBindingSource;
            this.gridControl2.Location = new System.Drawing.Point(12, 28);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(631, 258);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // cariBindingSource
            // 
            this.cariBindingSource.DataMember = "cari";
            this.cariBindingSource.DataSource = this.takvimDataSet1;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colaciklama,
            this.colkritikSeviye,
            this.coloptimalSeviye,
            this.colborc,
            this.colalacak,
            this.colbakiye,
            this.colkolevel});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 0;
            // 
            // colkritikSeviye
            // 
            this.colkritikSeviye.Caption = "Kritik Seviye";
            this.colkritikSeviye.DisplayFormat.FormatString = "N2";
            this.colkritikSeviye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye.FieldName = "kritikSeviye";
            this.colkritikSeviye.GroupFormat.FormatString = "N2";
            this.colkritikSeviye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye.Name = "colkritikSeviye";
            this.colkritikSeviye.OptionsColumn.AllowEdit = false;
            this.colkritikSeviye.Visible = true;
            this.colkritikSeviye.VisibleIndex = 1;
            // 
            // coloptimalSeviye
            // 
            this.coloptimalSeviye.Caption = "Optimal Seviye";
            this.coloptimalSeviye.DisplayFormat.FormatString = "N2";
            this.coloptimalSeviye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye.FieldName = "optimalSeviye";
            this.coloptimalSeviye.GroupFormat.FormatString = "N2";
            this.coloptimalSeviye.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye.Name = "coloptimalSeviye";
            this.coloptimalSeviye.OptionsColumn.AllowEdit = false;
            this.coloptimalSeviye.Visible = true;
            this.coloptimalSeviye.VisibleIndex = 2;
            // 
            // colborc
            // 
            this.colborc.Caption = "Borç";
            this.colborc.DisplayFormat.FormatString = "N2";
            this.colborc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colborc.FieldName = "borc";
            this.colborc.GroupFormat.FormatString = "N2";
            this.colborc.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colborc.Name = "colborc";
            this.colborc.OptionsColumn.AllowEdit = false;
            this.colborc.SummaryItem.DisplayFormat = "{0:N2}";
            this.colborc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colborc.Visible = true;
            this.colborc.VisibleIndex = 3;
            // 
            // colalacak
            // 
            this.colalacak.Caption = "Alacak";
            this.colalacak.DisplayFormat.FormatString = "N2";
            this.colalacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalacak.FieldName = "alacak";
            this.colalacak.GroupFormat.FormatString = "N2";
            this.colalacak.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalacak.Name = "colalacak";
            this.colalacak.OptionsColumn.AllowEdit = false;
            this.colalacak.SummaryItem.DisplayFormat = "{0:N2}";
            this.colalacak.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalacak.Visible = true;
            this.colalacak.VisibleIndex = 4;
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
            this.colbakiye.VisibleIndex = 5;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // colkolevel
            // 
            this.colkolevel.FieldName = "kolevel";
            this.colkolevel.Name = "colkolevel";
            this.colkolevel.OptionsColumn.AllowEdit = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cariKritikOptimal,
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.layoutControlItem31});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1255, 510);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // cariKritikOptimal
            // 
            this.cariKritikOptimal.Control = this.gridControl2;
            this.cariKritikOptimal.CustomizationFormText = "Cari Hesaplar";
            this.cariKritikOptimal.Location = new System.Drawing.Point(0, 0);
            this.cariKritikOptimal.Name = "cariKritikOptimal";
            this.cariKritikOptimal.Size = new System.Drawing.Size(635, 278);
            this.cariKritikOptimal.Text = "Cari Hesaplar";
            this.cariKritikOptimal.TextLocation = DevExpress.Utils.Locations.Top;
            this.cariKritikOptimal.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.gridControl4;
            this.layoutControlItem28.CustomizationFormText = "Muafiyete Göre Borçlular";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(635, 196);
            this.layoutControlItem28.Text = "Muafiyete Göre Borçlular";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.gridControl3;
            this.layoutControlItem27.CustomizationFormText = "Malzemeler";
            this.layoutControlItem27.Location = new System.Drawing.Point(635, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(600, 180);
            this.layoutControlItem27.Text = "Malzemeler";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.gridControl5;
            this.layoutControlItem29.CustomizationFormText = "Ürünler";
            this.layoutControlItem29.Location = new System.Drawing.Point(635, 180);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(600, 294);
            this.layoutControlItem29.Text = "Ürünler";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.marqueeProgressBarControl1;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(1235, 16);
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1,
            this.printableComponentLink2});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.layoutControl1;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.layoutControl8;
            this.printableComponentLink2.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink2.ImageCollection.ImageStream")));
            this.printableComponentLink2.PrintingSystem = this.printingSystem1;
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem1;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtPersonelToplam;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem26.Location = new System.Drawing.Point(419, 0);
            this.layoutControlItem26.Name = "layoutControlItem5";
            this.layoutControlItem26.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem26.Text = "layoutControlItem5";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // coldepoKodu
            // 
            this.coldepoKodu.Caption = "Depo";
            this.coldepoKodu.FieldName = "depoKodu";
            this.coldepoKodu.Name = "coldepoKodu";
            this.coldepoKodu.OptionsColumn.AllowEdit = false;
            this.coldepoKodu.Width = 102;
            // 
            // TakvimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1454, 679);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dateNavigator1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TakvimForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Varko Özel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TakvimForm_FormClosed);
            this.Load += new System.EventHandler(this.TakvimForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frTakvimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.takvimDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonViewSelector1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonViewNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelAvans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerakende.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masraflarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSNakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekKarti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekCeki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediKarti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToptanSatislar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSAlacak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSBorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSevkiyatNakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelAlacak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelBorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciAlacak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciBorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiAlacak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBayiBorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKendi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenMalzeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenMalzeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretimMaliyeti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenUrun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenUrun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortfoy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretimBedeli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasaDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnaKasaKP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasaDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGunlukKasaKP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariMuafiyetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKritikOptimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink2.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
