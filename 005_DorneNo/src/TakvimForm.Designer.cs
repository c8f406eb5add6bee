namespace DorneNo
{
    partial class TakvimForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            this.layoutControl1.Controls.Add(this.txtPOSBakiye);
            this.layoutControl1.Controls.Add(this.txtKrediKarti);
            this.layoutControl1.Controls.Add(this.txtToptanSatislar);
            this.layoutControl1.Controls.Add(this.txtCek);
            this.layoutControl1.Controls.Add(this.txtPOSAlacak);
            this.layoutControl1.Controls.Add(this.txtPOSBorc);
            this.layoutControl1.Controls.Add(this.txtOzelBakiye);
            this.layoutControl1.Controls.Add(this.txtSevkiyatNakit);
            this.layoutControl1.Controls.Add(this.txtOzelAlacak);
            this.layoutControl1.Controls.Add(this.txtOzelBorc);
            this.layoutControl1.Controls.Add(this.txtTedarikciBakiye);
            this.layoutControl1.Controls.Add(this.txtTedarikciAlacak);
            this.layoutControl1.Controls.Add(this.txtTedarikciBorc);
            this.layoutControl1.Controls.Add(this.txtBayiBakiye);
            this.layoutControl1.Controls.Add(this.txtBayiAlacak);
            this.layoutControl1.Controls.Add(this.txtBayiBorc);
            this.layoutControl1.Controls.Add(this.txtKendi);
            this.layoutControl1.Controls.Add(this.txtGidenMalzeme);
            this.layoutControl1.Controls.Add(this.txtGelenMalzeme);
            this.layoutControl1.Controls.Add(this.txtUretimMaliyeti);
            this.layoutControl1.Controls.Add(this.txtGelenUrun);
            this.layoutControl1.Controls.Add(this.txtCiro);
            this.layoutControl1.Controls.Add(this.txtGidenUrun);
            this.layoutControl1.Controls.Add(this.gridControl6);
            this.layoutControl1.Controls.Add(this.txtPortfoy);
            this.layoutControl1.Controls.Add(this.txtUretimBedeli);
            this.layoutControl1.Controls.Add(this.txtAnaKasa);
            this.layoutControl1.Controls.Add(this.txtAnaKasaDP);
            this.layoutControl1.Controls.Add(this.txtAnaKasaKP);
            this.layoutControl1.Controls.Add(this.txtGunlukKasa);
            this.layoutControl1.Controls.Add(this.txtGunlukKasaDP);
            this.layoutControl1.Controls.Add(this.txtGunlukKasaKP);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(665, 383, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1255, 510);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtPersonelAvans
            // 
            this.txtPersonelAvans.EditValue = "0,00";
            this.txtPersonelAvans.Location = new System.Drawing.Point(520, 184);
            this.txtPersonelAvans.MenuManager = this.ribbonControl1;
            this.txtPersonelAvans.Name = "txtPersonelAvans";
            this.txtPersonelAvans.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPersonelAvans.Properties.Appearance.Options.UseBackColor = true;
            this.txtPersonelAvans.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPersonelAvans.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPersonelAvans.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPersonelAvans.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPersonelAvans.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPersonelAvans.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPersonelAvans.Properties.DisplayFormat.FormatString = "N2";
            this.txtPersonelAvans.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPersonelAvans.Properties.EditFormat.FormatString = "N2";
            this.txtPersonelAvans.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPersonelAvans.Properties.ReadOnly = true;
            this.txtPersonelAvans.Size = new System.Drawing.Size(101, 20);
            this.txtPersonelAvans.StyleController = this.layoutControl1;
            this.txtPersonelAvans.TabIndex = 34;
            // 
            // txtPersonelToplam
            // 
            this.txtPersonelToplam.EditValue = "0,00";
            this.txtPersonelToplam.Location = new System.Drawing.Point(520, 160);
            this.txtPersonelToplam.MenuManager = this.ribbonControl1;
            this.txtPersonelToplam.Name = "txtPersonelToplam";
            this.txtPersonelToplam.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPersonelToplam.Properties.Appearance.Options.UseBackColor = true;
            this.txtPersonelToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPersonelToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPersonelToplam.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPersonelToplam.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPersonelToplam.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPersonelToplam.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPersonelToplam.Properties.DisplayFormat.FormatString = "N2";
            this.txtPersonelToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPersonelToplam.Properties.EditFormat.FormatString = "N2";
            this.txtPersonelToplam.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPersonelToplam.Properties.ReadOnly = true;
            this.txtPersonelToplam.Size = new System.Drawing.Size(101, 20);
            this.txtPersonelToplam.StyleController = this.layoutControl1;
            this.txtPersonelToplam.TabIndex = 33;
            // 
            // txtPerakende
            // 
            this.txtPerakende.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPerakende.Location = new System.Drawing.Point(307, 184);
            this.txtPerakende.MenuManager = this.ribbonControl1;
            this.txtPerakende.Name = "txtPerakende";
            this.txtPerakende.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPerakende.Properties.Appearance.Options.UseBackColor = true;
            this.txtPerakende.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPerakende.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPerakende.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPerakende.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPerakende.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPerakende.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPerakende.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtPerakende.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPerakende.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPerakende.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPerakende.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPerakende.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPerakende.Properties.DisplayFormat.FormatString = "N2";
            this.txtPerakende.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPerakende.Properties.EditFormat.FormatString = "N2";
            this.txtPerakende.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPerakende.Properties.ReadOnly = true;
            this.txtPerakende.Size = new System.Drawing.Size(108, 20);
            this.txtPerakende.StyleController = this.layoutControl1;
            this.txtPerakende.TabIndex = 5;
            this.txtPerakende.DoubleClick += new System.EventHandler(this.layoutControlItem10_DoubleClick);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.masraflarBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(649, 280);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(313, 206);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // masraflarBindingSource
            // 
            this.masraflarBindingSource.DataMember = "masraflar";
            this.masraflarBindingSource.DataSource = this.takvimDataSet1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmasraf,
            this.coltutar,
            this.coltipi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // colmasraf
            // 
            this.colmasraf.Caption = "Ödeme Cinsi";
            this.colmasraf.FieldName = "masraf";
            this.colmasraf.Name = "colmasraf";
            this.colmasraf.OptionsColumn.AllowEdit = false;
            this.colmasraf.Visible = true;
            this.colmasraf.VisibleIndex = 0;
            this.colmasraf.Width = 308;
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
            this.coltutar.OptionsColumn.AllowEdit = false;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 1;
            this.coltutar.Width = 141;
            // 
            // coltipi
            // 
            this.coltipi.FieldName = "tipi";
            this.coltipi.Name = "coltipi";
            // 
            // txtToplam
            // 
            this.txtToplam.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtToplam.Location = new System.Drawing.Point(726, 212);
            this.txtToplam.MenuManager = this.ribbonControl1;
            this.txtToplam.Name = "txtToplam";
            this.txtToplam.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtToplam.Properties.Appearance.Options.UseBackColor = true;
            this.txtToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplam.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtToplam.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtToplam.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtToplam.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplam.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtToplam.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplam.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtToplam.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtToplam.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtToplam.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplam.Properties.DisplayFormat.FormatString = "N2";
            this.txtToplam.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToplam.Properties.EditFormat.FormatString = "N2";
            this.txtToplam.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToplam.Properties.ReadOnly = true;
            this.txtToplam.Size = new System.Drawing.Size(236, 20);
            this.txtToplam.StyleController = this.layoutControl1;
            this.txtToplam.TabIndex = 9;
            this.txtToplam.DoubleClick += new System.EventHandler(this.layoutControlItem24_DoubleClick);
            // 
            // txtPOSNakit
            // 
            this.txtPOSNakit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPOSNakit.Location = new System.Drawing.Point(726, 68);
            this.txtPOSNakit.MenuManager = this.ribbonControl1;
            this.txtPOSNakit.Name = "txtPOSNakit";
            this.txtPOSNakit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPOSNakit.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSNakit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPOSNakit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSNakit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPOSNakit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPOSNakit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPOSNakit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSNakit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txtPOSNakit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPOSNakit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtPOSNakit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSNakit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPOSNakit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPOSNakit.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPOSNakit.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSNakit.Properties.DisplayFormat.FormatString = "N2";
            this.txtPOSNakit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSNakit.Properties.EditFormat.FormatString = "N2";
            this.txtPOSNakit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSNakit.Size = new System.Drawing.Size(236, 20);
            this.txtPOSNakit.StyleController = this.layoutControl1;
            this.txtPOSNakit.TabIndex = 10;
            // 
            // txtYemekKarti
            // 
            this.txtYemekKarti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYemekKarti.Location = new System.Drawing.Point(726, 164);
            this.txtYemekKarti.MenuManager = this.ribbonControl1;
            this.txtYemekKarti.Name = "txtYemekKarti";
            this.txtYemekKarti.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYemekKarti.Properties.Appearance.Options.UseBackColor = true;
            this.txtYemekKarti.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYemekKarti.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekKarti.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txtYemekKarti.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtYemekKarti.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtYemekKarti.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekKarti.Properties.DisplayFormat.FormatString = "N2";
            this.txtYemekKarti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYemekKarti.Properties.EditFormat.FormatString = "N2";
            this.txtYemekKarti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYemekKarti.Size = new System.Drawing.Size(236, 20);
            this.txtYemekKarti.StyleController = this.layoutControl1;
            this.txtYemekKarti.TabIndex = 11;
            // 
            // txtKupon
            // 
            this.txtKupon.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtKupon.Location = new System.Drawing.Point(726, 188);
            this.txtKupon.MenuManager = this.ribbonControl1;
            this.txtKupon.Name = "txtKupon";
            this.txtKupon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKupon.Properties.Appearance.Options.UseBackColor = true;
            this.txtKupon.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKupon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKupon.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtKupon.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKupon.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKupon.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKupon.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtKupon.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKupon.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtKupon.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtKupon.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKupon.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKupon.Properties.DisplayFormat.FormatString = "N2";
            this.txtKupon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKupon.Properties.EditFormat.FormatString = "N2";
            this.txtKupon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKupon.Properties.ReadOnly = true;
            this.txtKupon.Size = new System.Drawing.Size(236, 20);
            this.txtKupon.StyleController = this.layoutControl1;
            this.txtKupon.TabIndex = 8;
            this.txtKupon.DoubleClick += new System.EventHandler(this.layoutControlItem23_DoubleClick);
            // 
            // txtYemekCeki
            // 
            this.txtYemekCeki.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtYemekCeki.Location = new System.Drawing.Point(726, 140);
            this.txtYemekCeki.MenuManager = this.ribbonControl1;
            this.txtYemekCeki.Name = "txtYemekCeki";
            this.txtYemekCeki.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYemekCeki.Properties.Appearance.Options.UseBackColor = true;
            this.txtYemekCeki.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYemekCeki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekCeki.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtYemekCeki.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtYemekCeki.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtYemekCeki.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekCeki.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtYemekCeki.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekCeki.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtYemekCeki.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtYemekCeki.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtYemekCeki.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYemekCeki.Properties.DisplayFormat.FormatString = "N2";
            this.txtYemekCeki.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYemekCeki.Properties.EditFormat.FormatString = "N2";
            this.txtYemekCeki.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYemekCeki.Properties.ReadOnly = true;
            this.txtYemekCeki.Size = new System.Drawing.Size(236, 20);
            this.txtYemekCeki.StyleController = this.layoutControl1;
            this.txtYemekCeki.TabIndex = 7;
            this.txtYemekCeki.DoubleClick += new System.EventHandler(this.layoutControlItem22_DoubleClick);
            // 
            // txtPOSBakiye
            // 
            this.txtPOSBakiye.EditValue = "0,00";
            this.txtPOSBakiye.Location = new System.Drawing.Point(1067, 324);
            this.txtPOSBakiye.MenuManager = this.ribbonControl1;
            this.txtPOSBakiye.Name = "txtPOSBakiye";
            this.txtPOSBakiye.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPOSBakiye.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPOSBakiye.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSBakiye.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPOSBakiye.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPOSBakiye.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPOSBakiye.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSBakiye.Properties.DisplayFormat.FormatString = "N2";
            this.txtPOSBakiye.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSBakiye.Properties.EditFormat.FormatString = "N2";
            this.txtPOSBakiye.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSBakiye.Properties.ReadOnly = true;
            this.txtPOSBakiye.Size = new System.Drawing.Size(164, 20);
            this.txtPOSBakiye.StyleController = this.layoutControl1;
            this.txtPOSBakiye.TabIndex = 32;
            this.txtPOSBakiye.DoubleClick += new System.EventHandler(this.txtPOSBorc_DoubleClick);
            // 
            // txtKrediKarti
            // 
            this.txtKrediKarti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtKrediKarti.Location = new System.Drawing.Point(726, 116);
            this.txtKrediKarti.MenuManager = this.ribbonControl1;
            this.txtKrediKarti.Name = "txtKrediKarti";
            this.txtKrediKarti.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKrediKarti.Properties.Appearance.Options.UseBackColor = true;
            this.txtKrediKarti.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKrediKarti.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKrediKarti.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtKrediKarti.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKrediKarti.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKrediKarti.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKrediKarti.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtKrediKarti.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKrediKarti.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtKrediKarti.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtKrediKarti.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKrediKarti.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKrediKarti.Properties.DisplayFormat.FormatString = "N2";
            this.txtKrediKarti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKrediKarti.Properties.EditFormat.FormatString = "N2";
            this.txtKrediKarti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKrediKarti.Properties.ReadOnly = true;
            this.txtKrediKarti.Size = new System.Drawing.Size(236, 20);
            this.txtKrediKarti.StyleController = this.layoutControl1;
            this.txtKrediKarti.TabIndex = 6;
            this.txtKrediKarti.DoubleClick += new System.EventHandler(this.layoutControlItem21_DoubleClick);
            // 
            // txtToptanSatislar
            // 
            this.txtToptanSatislar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtToptanSatislar.Location = new System.Drawing.Point(307, 160);
            this.txtToptanSatislar.MenuManager = this.ribbonControl1;
            this.txtToptanSatislar.Name = "txtToptanSatislar";
            this.txtToptanSatislar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtToptanSatislar.Properties.Appearance.Options.UseBackColor = true;
            this.txtToptanSatislar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToptanSatislar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToptanSatislar.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtToptanSatislar.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtToptanSatislar.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtToptanSatislar.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToptanSatislar.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtToptanSatislar.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToptanSatislar.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtToptanSatislar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtToptanSatislar.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtToptanSatislar.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToptanSatislar.Properties.DisplayFormat.FormatString = "N2";
            this.txtToptanSatislar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToptanSatislar.Properties.EditFormat.FormatString = "N2";
            this.txtToptanSatislar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToptanSatislar.Properties.ReadOnly = true;
            this.txtToptanSatislar.Size = new System.Drawing.Size(108, 20);
            this.txtToptanSatislar.StyleController = this.layoutControl1;
            this.txtToptanSatislar.TabIndex = 4;
            this.txtToptanSatislar.DoubleClick += new System.EventHandler(this.layoutControlItem9_DoubleClick);
            // 
            // txtCek
            // 
            this.txtCek.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCek.Location = new System.Drawing.Point(726, 92);
            this.txtCek.MenuManager = this.ribbonControl1;
            this.txtCek.Name = "txtCek";
            this.txtCek.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCek.Properties.Appearance.Options.UseBackColor = true;
            this.txtCek.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCek.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCek.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCek.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCek.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtCek.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCek.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtCek.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCek.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCek.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCek.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtCek.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCek.Properties.DisplayFormat.FormatString = "N2";
            this.txtCek.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCek.Properties.EditFormat.FormatString = "N2";
            this.txtCek.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCek.Properties.ReadOnly = true;
            this.txtCek.Size = new System.Drawing.Size(236, 20);
            this.txtCek.StyleController = this.layoutControl1;
            this.txtCek.TabIndex = 5;
            this.txtCek.Click += new System.EventHandler(this.layoutControlItem20_DoubleClick);
            // 
            // txtPOSAlacak
            // 
            this.txtPOSAlacak.EditValue = "0,00";
            this.txtPOSAlacak.Location = new System.Drawing.Point(1067, 300);
            this.txtPOSAlacak.MenuManager = this.ribbonControl1;
            this.txtPOSAlacak.Name = "txtPOSAlacak";
            this.txtPOSAlacak.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPOSAlacak.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSAlacak.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPOSAlacak.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSAlacak.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPOSAlacak.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPOSAlacak.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPOSAlacak.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSAlacak.Properties.DisplayFormat.FormatString = "N2";
            this.txtPOSAlacak.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSAlacak.Properties.EditFormat.FormatString = "N2";
            this.txtPOSAlacak.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSAlacak.Properties.ReadOnly = true;
            this.txtPOSAlacak.Size = new System.Drawing.Size(164, 20);
            this.txtPOSAlacak.StyleController = this.layoutControl1;
            this.txtPOSAlacak.TabIndex = 31;
            this.txtPOSAlacak.DoubleClick += new System.EventHandler(this.txtPOSBorc_DoubleClick);
            // 
            // txtPOSBorc
            // 
            this.txtPOSBorc.EditValue = "0,00";
            this.txtPOSBorc.Location = new System.Drawing.Point(1067, 276);
            this.txtPOSBorc.MenuManager = this.ribbonControl1;
            this.txtPOSBorc.Name = "txtPOSBorc";
            this.txtPOSBorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPOSBorc.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSBorc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPOSBorc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSBorc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPOSBorc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPOSBorc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPOSBorc.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPOSBorc.Properties.DisplayFormat.FormatString = "N2";
            this.txtPOSBorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSBorc.Properties.EditFormat.FormatString = "N2";
            this.txtPOSBorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPOSBorc.Properties.ReadOnly = true;
            this.txtPOSBorc.Size = new System.Drawing.Size(164, 20);
            this.txtPOSBorc.StyleController = this.layoutControl1;
            this.txtPOSBorc.TabIndex = 30;
            this.txtPOSBorc.DoubleClick += new System.EventHandler(this.txtPOSBorc_DoubleClick);
            // 
            // txtOzelBakiye
            // 
            this.txtOzelBakiye.EditValue = "0,00";
            this.txtOzelBakiye.Location = new System.Drawing.Point(1067, 440);
            this.txtOzelBakiye.MenuManager = this.ribbonControl1;
            this.txtOzelBakiye.Name = "txtOzelBakiye";
            this.txtOzelBakiye.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOzelBakiye.Properties.Appearance.Options.UseBackColor = true;
            this.txtOzelBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOzelBakiye.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOzelBakiye.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtOzelBakiye.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOzelBakiye.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtOzelBakiye.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOzelBakiye.Properties.DisplayFormat.FormatString = "N2";
            this.txtOzelBakiye.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOzelBakiye.Properties.EditFormat.FormatString = "N2";
            this.txtOzelBakiye.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOzelBakiye.Properties.ReadOnly = true;
            this.txtOzelBakiye.Size = new System.Drawing.Size(164, 20);
            this.txtOzelBakiye.StyleController = this.layoutControl1;
            this.txtOzelBakiye.TabIndex = 29;
            this.txtOzelBakiye.DoubleClick += new System.EventHandler(this.txtOzelBorc_DoubleClick);
            // 
            // txtSevkiyatNakit
            // 
            this.txtSevkiyatNakit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSevkiyatNakit.Location = new System.Drawing.Point(726, 44);
            this.txtSevkiyatNakit.MenuManager = this.ribbonControl1;
            this.txtSevkiyatNakit.Name = "txtSevkiyatNakit";
            this.txtSevkiyatNakit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSevkiyatNakit.Properties.Appearance.Options.UseBackColor = true;
            this.txtSevkiyatNakit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSevkiyatNakit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSevkiyatNakit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSevkiyatNakit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSevkiyatNakit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtSevkiyatNakit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSevkiyatNakit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtSevkiyatNakit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSevkiyatNakit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSevkiyatNakit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSevkiyatNakit.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtSevkiyatNakit.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSevkiyatNakit.Properties.DisplayFormat.FormatString = "N2";
            this.txtSevkiyatNakit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSevkiyatNakit.Properties.EditFormat.FormatString = "N2";
            this.txtSevkiyatNakit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSevkiyatNakit.Properties.ReadOnly = true;
            this.txtSevkiyatNakit.Size = new System.Drawing.Size(236, 20);
            this.txtSevkiyatNakit.StyleController = this.layoutControl1;
            this.txtSevkiyatNakit.TabIndex = 4;
            this.txtSevkiyatNakit.DoubleClick += new System.EventHandler(this.layoutControlItem19_DoubleClick);
            // 
            // txtOzelAlacak
            // 
            this.txtOzelAlacak.EditValue = "0,00";
            this.txtOzelAlacak.Location = new System.Drawing.Point(1067, 416);
            this.txtOzelAlacak.MenuManager = this.ribbonControl1;
            this.txtOzelAlacak.Name = "txtOzelAlacak";
            this.txtOzelAlacak.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOzelAlacak.Properties.Appearance.Options.UseBackColor = true;
            this.txtOzelAlacak.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOzelAlacak.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOzelAlacak.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtOzelAlacak.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOzelAlacak.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtOzelAlacak.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOzelAlacak.Properties.DisplayFormat.FormatString = "N2";
            this.txtOzelAlacak.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOzelAlacak.Properties.EditFormat.FormatString = "N2";
        }
    }
}
