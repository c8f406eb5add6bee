using System;

namespace DorneNo
{
    partial class TakvimForm
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            //                             
            //  txtAnaKasaKP
            //                             
            this.txtAnaKasaKP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAnaKasaKP.Properties.Appearance.Options.UseBackColor = true;
            this.txtAnaKasaKP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnaKasaKP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnaKasaKP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAnaKasaKP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAnaKasaKP.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAnaKasaKP.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnaKasaKP.Properties.DisplayFormat.FormatString = "N2";
            this.txtAnaKasaKP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAnaKasaKP.Properties.EditFormat.FormatString = "N2";
            this.txtAnaKasaKP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAnaKasaKP.Properties.ReadOnly = true;
            this.txtAnaKasaKP.Size = new System.Drawing.Size(101, 20);
            this.txtAnaKasaKP.StyleController = this.layoutControl1;
            this.txtAnaKasaKP.TabIndex = 17;
            this.txtAnaKasaKP.DoubleClick += new System.EventHandler(this.layoutControlItem19_DoubleClick);
            //                             
            // txtGunlukKasa
            //                             
            this.txtGunlukKasa.EditValue = "0,00";
            this.txtGunlukKasa.Location = new System.Drawing.Point(307, 92);
            this.txtGunlukKasa.MenuManager = this.ribbonControl1;
            this.txtGunlukKasa.Name = "txtGunlukKasa";
            this.txtGunlukKasa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasa.Properties.Appearance.Options.UseBackColor = true;
            this.txtGunlukKasa.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGunlukKasa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasa.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasa.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGunlukKasa.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGunlukKasa.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasa.Properties.DisplayFormat.FormatString = "N2";
            this.txtGunlukKasa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasa.Properties.EditFormat.FormatString = "N2";
            this.txtGunlukKasa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasa.Properties.ReadOnly = true;
            this.txtGunlukKasa.Size = new System.Drawing.Size(108, 20);
            this.txtGunlukKasa.StyleController = this.layoutControl1;
            this.txtGunlukKasa.TabIndex = 16;
            this.txtGunlukKasa.DoubleClick += new System.EventHandler(this.layoutControlItem15_DoubleClick);
            //                             
            // txtGunlukKasaDP
            //                             
            this.txtGunlukKasaDP.EditValue = "0,00";
            this.txtGunlukKasaDP.Location = new System.Drawing.Point(307, 68);
            this.txtGunlukKasaDP.MenuManager = this.ribbonControl1;
            this.txtGunlukKasaDP.Name = "txtGunlukKasaDP";
            this.txtGunlukKasaDP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasaDP.Properties.Appearance.Options.UseBackColor = true;
            this.txtGunlukKasaDP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGunlukKasaDP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasaDP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasaDP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGunlukKasaDP.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGunlukKasaDP.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasaDP.Properties.DisplayFormat.FormatString = "N2";
            this.txtGunlukKasaDP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasaDP.Properties.EditFormat.FormatString = "N2";
            this.txtGunlukKasaDP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasaDP.Properties.ReadOnly = true;
            this.txtGunlukKasaDP.Size = new System.Drawing.Size(108, 20);
            this.txtGunlukKasaDP.StyleController = this.layoutControl1;
            this.txtGunlukKasaDP.TabIndex = 15;
            this.txtGunlukKasaDP.DoubleClick += new System.EventHandler(this.layoutControlItem15_DoubleClick);
            //                             
            // txtGunlukKasaKP
            //                             
            this.txtGunlukKasaKP.EditValue = "0,00";
            this.txtGunlukKasaKP.Location = new System.Drawing.Point(307, 44);
            this.txtGunlukKasaKP.MenuManager = this.ribbonControl1;
            this.txtGunlukKasaKP.Name = "txtGunlukKasaKP";
            this.txtGunlukKasaKP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasaKP.Properties.Appearance.Options.UseBackColor = true;
            this.txtGunlukKasaKP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGunlukKasaKP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasaKP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGunlukKasaKP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGunlukKasaKP.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGunlukKasaKP.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGunlukKasaKP.Properties.DisplayFormat.FormatString = "N2";
            this.txtGunlukKasaKP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasaKP.Properties.EditFormat.FormatString = "N2";
            this.txtGunlukKasaKP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGunlukKasaKP.Properties.ReadOnly = true;
            this.txtGunlukKasaKP.Size = new System.Drawing.Size(108, 20);
            this.txtGunlukKasaKP.StyleController = this.layoutControl1;
            this.txtGunlukKasaKP.TabIndex = 14;
            this.txtGunlukKasaKP.DoubleClick += new System.EventHandler(this.layoutControlItem15_DoubleClick);
            //                             
            // layoutControlGroup1
            //                             
            this.layoutControlGroup1.CustomizationFormText = "Günlük Üretim";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlGroup8,
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.layoutControlGroup15,
            this.layoutControlGroup3,
            this.layoutControlGroup13,
            this.layoutControlGroup14,
            this.layoutControlGroup6,
            this.layoutControlGroup5,
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup16,
            this.layoutControlGroup10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1255, 510);
            this.layoutControlGroup1.Text = "Günlük Üretim";
            //                             
            // layoutControlGroup9
            //                             
            this.layoutControlGroup9.CustomizationFormText = "Ana Kasa";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(206, 116);
            this.layoutControlGroup9.Text = "Ana Kasa";
            //                             
            // layoutControlItem35
            //                             
            this.layoutControlItem35.Control = this.txtAnaKasaKP;
            this.layoutControlItem35.CustomizationFormText = "Kağıt Para";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem35.Text = "Kağıt Para";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem36
            //                             
            this.layoutControlItem36.Control = this.txtAnaKasaDP;
            this.layoutControlItem36.CustomizationFormText = "Demir Para ";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem36.Text = "Demir Para ";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem37
            //                             
            this.layoutControlItem37.Control = this.txtAnaKasa;
            this.layoutControlItem37.CustomizationFormText = "Bakiye";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem37.Text = "Bakiye";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup8
            //                             
            this.layoutControlGroup8.CustomizationFormText = "Günlük Kasa";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem33,
            this.layoutControlItem32});
            this.layoutControlGroup8.Location = new System.Drawing.Point(206, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(213, 116);
            this.layoutControlGroup8.Text = "Günlük Kasa";
            //                             
            // layoutControlItem34
            //                             
            this.layoutControlItem34.Control = this.txtGunlukKasa;
            this.layoutControlItem34.CustomizationFormText = "Bakiye";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem34.Text = "Bakiye";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem33
            //                             
            this.layoutControlItem33.Control = this.txtGunlukKasaDP;
            this.layoutControlItem33.CustomizationFormText = "Demir Para ";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem33.Text = "Demir Para ";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem32
            //                             
            this.layoutControlItem32.Control = this.txtGunlukKasaKP;
            this.layoutControlItem32.CustomizationFormText = "Kağıt Para";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem32.Text = "Kağıt Para";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup11
            //                             
            this.layoutControlGroup11.CustomizationFormText = "Üretim";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 116);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(206, 92);
            this.layoutControlGroup11.Text = "Üretim";
            //                             
            // layoutControlItem7
            //                             
            this.layoutControlItem7.Control = this.txtUretimBedeli;
            this.layoutControlItem7.CustomizationFormText = "Üretim Bedeli ";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem7.Text = "Üretim Bedeli ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem8
            //                             
            this.layoutControlItem8.Control = this.txtUretimMaliyeti;
            this.layoutControlItem8.CustomizationFormText = "Üretim Maliyeti ";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem8.Text = "Üretim Maliyeti ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup12
            //                             
            this.layoutControlGroup12.CustomizationFormText = "Çekler";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem17,
            this.layoutControlItem15});
            this.layoutControlGroup12.Location = new System.Drawing.Point(419, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(206, 116);
            this.layoutControlGroup12.Text = "Çekler";
            //                             
            // layoutControlItem3
            //                             
            this.layoutControlItem3.Control = this.txtPortfoy;
            this.layoutControlItem3.CustomizationFormText = "Portföydekiler";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem3.Text = "Portföydekiler";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem17
            //                             
            this.layoutControlItem17.Control = this.txtCiro;
            this.layoutControlItem17.CustomizationFormText = "Ciro Edilen";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem17.Text = "Ciro Edilen";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem15
            //                             
            this.layoutControlItem15.Control = this.txtKendi;
            this.layoutControlItem15.CustomizationFormText = "Verilen Çekler";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem15.Text = "Verilen Çekler";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup15
            //                             
            this.layoutControlGroup15.CustomizationFormText = "POS Müşterisi";
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46});
            this.layoutControlGroup15.Location = new System.Drawing.Point(966, 232);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(269, 116);
            this.layoutControlGroup15.Text = "POS Müşterisi";
            //                             
            // layoutControlItem44
            //                             
            this.layoutControlItem44.Control = this.txtPOSBorc;
            this.layoutControlItem44.CustomizationFormText = "Borç";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem44.Text = "Borç";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem45
            //                             
            this.layoutControlItem45.Control = this.txtPOSAlacak;
            this.layoutControlItem45.CustomizationFormText = "Alacak";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem45.Text = "Alacak";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem46
            //                             
            this.layoutControlItem46.Control = this.txtPOSBakiye;
            this.layoutControlItem46.CustomizationFormText = "Bakiye";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem46.Text = "Bakiye";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup3
            //                             
            this.layoutControlGroup3.CustomizationFormText = "Bayi";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem14,
            this.layoutControlItem18});
            this.layoutControlGroup3.Location = new System.Drawing.Point(966, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(269, 116);
            this.layoutControlGroup3.Text = "Bayi";
            //                             
            // layoutControlItem2
            //                             
            this.layoutControlItem2.Control = this.txtBayiBorc;
            this.layoutControlItem2.CustomizationFormText = "Borç";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem2.Text = "Borç";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem14
            //                             
            this.layoutControlItem14.Control = this.txtBayiAlacak;
            this.layoutControlItem14.CustomizationFormText = "Alacak";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem14.Text = "Alacak";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem18
            //                             
            this.layoutControlItem18.Control = this.txtBayiBakiye;
            this.layoutControlItem18.CustomizationFormText = "Bakiye";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem18.Text = "Bakiye";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup13
            //                             
            this.layoutControlGroup13.CustomizationFormText = "Tedarikçi";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40});
            this.layoutControlGroup13.Location = new System.Drawing.Point(966, 116);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(269, 116);
            this.layoutControlGroup13.Text = "Tedarikçi";
            //                             
            // layoutControlItem38
            //                             
            this.layoutControlItem38.Control = this.txtTedarikciBorc;
            this.layoutControlItem38.CustomizationFormText = "Borç";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem38.Text = "Borç";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem39
            //                             
            this.layoutControlItem39.Control = this.txtTedarikciAlacak;
            this.layoutControlItem39.CustomizationFormText = "Alacak";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem39.Text = "Alacak";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem40
            //                             
            this.layoutControlItem40.Control = this.txtTedarikciBakiye;
            this.layoutControlItem40.CustomizationFormText = "Bakiye";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem40.Text = "Bakiye";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup14
            //                             
            this.layoutControlGroup14.CustomizationFormText = "Özel Kart";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup14.Location = new System.Drawing.Point(966, 348);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(269, 142);
            this.layoutControlGroup14.Text = "Özel Kart";
            //                             
            // layoutControlItem41
            //                             
            this.layoutControlItem41.Control = this.txtOzelBorc;
            this.layoutControlItem41.CustomizationFormText = "Borç";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem41.Text = "Borç";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem42
            //                             
            this.layoutControlItem42.Control = this.txtOzelAlacak;
            this.layoutControlItem42.CustomizationFormText = "Alacak";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem42.Text = "Alacak";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem43
            //                             
            this.layoutControlItem43.Control = this.txtOzelBakiye;
            this.layoutControlItem43.CustomizationFormText = "Bakiye";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(245, 50);
            this.layoutControlItem43.Text = "Bakiye";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup6
            //                             
            this.layoutControlGroup6.CustomizationFormText = "Ödemeler";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(625, 236);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(341, 254);
            this.layoutControlGroup6.Text = "Ödemeler";
            //                             
            // layoutControlItem1
            //                             
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.CustomizationFormText = "Ödemeler";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(317, 210);
            this.layoutControlItem1.Text = "Ödemeler";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            //                             
            // layoutControlGroup5
            //                             
            this.layoutControlGroup5.CustomizationFormText = "Tahsilatlar";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem25,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup5.Location = new System.Drawing.Point(625, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(341, 236);
            this.layoutControlGroup5.Text = "Tahsilatlar";
            //                             
            // layoutControlItem6
            //                             
            this.layoutControlItem6.Control = this.txtSevkiyatNakit;
            this.layoutControlItem6.CustomizationFormText = "Sevkiyat Nakit";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem6.Text = "Sevkiyat Nakit";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem19
            //                             
            this.layoutControlItem19.Control = this.txtPOSNakit;
            this.layoutControlItem19.CustomizationFormText = "POS Nakit";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem19.Text = "POS Nakit";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem20
            //                             
            this.layoutControlItem20.Control = this.txtCek;
            this.layoutControlItem20.CustomizationFormText = "Çek";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem20.Text = "Çek";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem21
            //                             
            this.layoutControlItem21.Control = this.txtKrediKarti;
            this.layoutControlItem21.CustomizationFormText = "Kredi Kartı";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem21.Text = "Kredi Kartı";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem22
            //                             
            this.layoutControlItem22.Control = this.txtYemekCeki;
            this.layoutControlItem22.CustomizationFormText = "Yemek Çeki";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem22.Text = "Yemek Çeki";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem25
            //                             
            this.layoutControlItem25.Control = this.txtYemekKarti;
            this.layoutControlItem25.CustomizationFormText = "Yemek Kartı";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem25.Text = "Yemek Kartı";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem23
            //                             
            this.layoutControlItem23.Control = this.txtKupon;
            this.layoutControlItem23.CustomizationFormText = "Kupon";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem23.Text = "Kupon";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem24
            //                             
            this.layoutControlItem24.Control = this.txtToplam;
            this.layoutControlItem24.CustomizationFormText = "Toplam ";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem24.Text = "Toplam ";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup2
            //                             
            this.layoutControlGroup2.CustomizationFormText = "Satışlar";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(206, 116);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(213, 92);
            this.layoutControlGroup2.Text = "Satışlar";
            //                             
            // layoutControlItem9
            //                             
            this.layoutControlItem9.Control = this.txtToptanSatislar;
            this.layoutControlItem9.CustomizationFormText = "Toptan ";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem9.Text = "Toptan ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem10
            //                             
            this.layoutControlItem10.Control = this.txtPerakende;
            this.layoutControlItem10.CustomizationFormText = "Perakende ";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem10.Text = "Perakende ";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup4
            //                             
            this.layoutControlGroup4.CustomizationFormText = "Transferler";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 208);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(207, 282);
            this.layoutControlGroup4.Text = "Transferler";
            //                             
            // layoutControlItem13
            //                             
            this.layoutControlItem13.Control = this.txtGelenMalzeme;
            this.layoutControlItem13.CustomizationFormText = "Gelen Malzeme ";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(183, 166);
            this.layoutControlItem13.Text = "Gelen Malzeme ";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem12
            //                             
            this.layoutControlItem12.Control = this.txtGidenMalzeme;
            this.layoutControlItem12.CustomizationFormText = "Giden Malzeme ";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem12.Text = "Giden Malzeme ";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem11
            //                             
            this.layoutControlItem11.Control = this.txtGelenUrun;
            this.layoutControlItem11.CustomizationFormText = "Gelen Ürün";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem11.Text = "Gelen Ürün";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem4
            //                             
            this.layoutControlItem4.Control = this.txtGidenUrun;
            this.layoutControlItem4.CustomizationFormText = "Giden Ürün";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem4.Text = "Giden Ürün";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup16
            //                             
            this.layoutControlGroup16.CustomizationFormText = "Personel";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem30});
            this.layoutControlGroup16.Location = new System.Drawing.Point(419, 116);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(206, 92);
            this.layoutControlGroup16.Text = "Personel";
            //                             
            // layoutControlItem5
            //                             
            this.layoutControlItem5.Control = this.txtPersonelToplam;
            this.layoutControlItem5.CustomizationFormText = "Toplam";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem5.Text = "Toplam";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlItem30
            //                             
            this.layoutControlItem30.Control = this.txtPersonelAvans;
            this.layoutControlItem30.CustomizationFormText = "Avans";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem30.Text = "Avans";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(74, 13);
            //                             
            // layoutControlGroup10
            //                             
            this.layoutControlGroup10.CustomizationFormText = "Bankalar";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.layoutControlGroup10.Location = new System.Drawing.Point(207, 208);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(418, 282);
            this.layoutControlGroup10.Text = "Bankalar";
            //                             
            // layoutControlItem16
            //                             
            this.layoutControlItem16.Control = this.gridControl6;
            this.layoutControlItem16.CustomizationFormText = "Bankalar";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(394, 238);
            this.layoutControlItem16.Text = "Bankalar";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl8);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1255, 510);
            this.xtraTabPage3.Text = "Kritik&&Optimal";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl8.Controls.Add(this.gridControl5);
            this.layoutControl8.Controls.Add(this.gridControl4);
            this.layoutControl8.Controls.Add(this.gridControl3);
            this.layoutControl8.Controls.Add(this.gridControl2);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new System.Drawing.Size(1255, 510);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(12, 486);
            this.marqueeProgressBarControl1.MenuManager = this.ribbonControl1;
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(1231, 12);
            this.marqueeProgressBarControl1.StyleController = this.layoutControl8;
            this.marqueeProgressBarControl1.TabIndex = 8;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.urunBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl5.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl5.Location = new System.Drawing.Point(647, 208);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.MenuManager = this.ribbonControl1;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(596, 274);
            this.gridControl5.TabIndex = 7;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID2,
            this.colaciklama2,
            this.colkritikSeviye2,
            this.coloptimalSeviye2,
            this.colelde,
            this.colkolevel2});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // colID2
            // 
            this.colID2.FieldName = "ID";
            this.colID2.Name = "colID2";
            this.colID2.OptionsColumn.AllowEdit = false;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "Açıklama";
            this.colaciklama2.FieldName = "aciklama";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.OptionsColumn.AllowEdit = false;
            this.colaciklama2.Visible = true;
            this.colaciklama2.VisibleIndex = 0;
            // 
            // colkritikSeviye2
            // 
            this.colkritikSeviye2.Caption = "Kritik Seviye";
            this.colkritikSeviye2.DisplayFormat.FormatString = "N3";
            this.colkritikSeviye2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye2.FieldName = "kritikSeviye";
            this.colkritikSeviye2.GroupFormat.FormatString = "N3";
            this.colkritikSeviye2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkritikSeviye2.Name = "colkritikSeviye2";
            this.colkritikSeviye2.OptionsColumn.AllowEdit = false;
            this.colkritikSeviye2.Visible = true;
            this.colkritikSeviye2.VisibleIndex = 1;
            // 
            // coloptimalSeviye2
            // 
            this.coloptimalSeviye2.Caption = "Optimal Seviye";
            this.coloptimalSeviye2.DisplayFormat.FormatString = "N3";
            this.coloptimalSeviye2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye2.FieldName = "optimalSeviye";
            this.coloptimalSeviye2.GroupFormat.FormatString = "N3";
            this.coloptimalSeviye2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloptimalSeviye2.Name = "coloptimalSeviye2";
            this.coloptimalSeviye2.OptionsColumn.AllowEdit = false;
            this.coloptimalSeviye2.Visible = true;
            this.coloptimalSeviye2.VisibleIndex = 2;
            // 
            // colelde
            // 
            this.colelde.Caption = "Elde";
            this.colelde.DisplayFormat.FormatString = "N3";
            this.colelde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colelde.FieldName = "elde";
            this.colelde.GroupFormat.FormatString = "N3";
            this.colelde.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colelde.Name = "colelde";
            this.colelde.OptionsColumn.AllowEdit = false;
            this.colelde.SummaryItem.DisplayFormat = "{0:N3}";
            this.colelde.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colelde.Visible = true;
            this.colelde.VisibleIndex = 3;
            // 
            // colkolevel2
            // 
            this.colkolevel2.FieldName = "kolevel";
            this.colkolevel2.Name = "colkolevel2";
            this.colkolevel2.OptionsColumn.AllowEdit = false;
            // 
            // urunBindingSource
            // 
            this.urunBindingSource.DataMember = "urun";
            this.urunBindingSource.DataSource = this.takvimDataSet1;
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.cariMuafiyetBindingSource;
        }
    }
}
