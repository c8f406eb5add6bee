using IxriRio;
using SolviRo;
using DorneNo.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Images load from frmAnaMenu's resources by item name, so renaming needs matching keys.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaMenu));
            this.barButtonItem213.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem213.Appearance.Options.UseFont = true;
            this.barButtonItem213.Caption = "Mobil Dev";
            this.barButtonItem213.Id = 376;
            this.barButtonItem213.Name = "barButtonItem213";
            this.barButtonItem213.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem213_ItemClick);
            this.barButtonItem269.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem269.Appearance.Options.UseFont = true;
            this.barButtonItem269.Caption = "Karakter Analizi";
            this.barButtonItem269.Id = 451;
            this.barButtonItem269.Name = "barButtonItem269";
            this.barButtonItem269.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem269_ItemClick);
            this.barButtonItem271.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem271.Appearance.Options.UseFont = true;
            this.barButtonItem271.Caption = "Mail Ayarları";
            this.barButtonItem271.Id = 454;
            this.barButtonItem271.Name = "barButtonItem271";
            this.barButtonItem271.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem271_ItemClick);
            this.barSubItem12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem12.Appearance.Options.UseFont = true;
            this.barSubItem12.Caption = "POS Ikon Ayarları";
            this.barSubItem12.Id = 224;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem118),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem242),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem121),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem123),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem211),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem227),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem228),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem200)});
            this.barSubItem12.Name = "barSubItem12";
            this.barButtonItem118.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem118.Appearance.Options.UseFont = true;
            this.barButtonItem118.Caption = "Kategori Resimleri";
            this.barButtonItem118.Id = 226;
            this.barButtonItem118.Name = "barButtonItem118";
            this.barButtonItem118.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem118_ItemClick);
            this.barButtonItem242.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem242.Appearance.Options.UseFont = true;
            this.barButtonItem242.Caption = "Alt Kategoriler";
            this.barButtonItem242.Id = 432;
            this.barButtonItem242.Name = "barButtonItem242";
            this.barButtonItem242.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem242_ItemClick_1);
            this.barButtonItem121.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem121.Appearance.Options.UseFont = true;
            this.barButtonItem121.Caption = "Kredi Kartları";
            this.barButtonItem121.Id = 229;
            this.barButtonItem121.Name = "barButtonItem121";
            this.barButtonItem121.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem121_ItemClick);
            this.barButtonItem123.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem123.Appearance.Options.UseFont = true;
            this.barButtonItem123.Caption = "Yemek Çekleri";
            this.barButtonItem123.Id = 232;
            this.barButtonItem123.Name = "barButtonItem123";
            this.barButtonItem123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem123_ItemClick);
            this.barButtonItem211.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem211.Appearance.Options.UseFont = true;
            this.barButtonItem211.Caption = "Yemek Kartları";
            this.barButtonItem211.Id = 366;
            this.barButtonItem211.Name = "barButtonItem211";
            this.barButtonItem211.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem211_ItemClick);
            this.barButtonItem227.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem227.Appearance.Options.UseFont = true;
            this.barButtonItem227.Caption = "Menü Resimleri";
            this.barButtonItem227.Id = 395;
            this.barButtonItem227.Name = "barButtonItem227";
            this.barButtonItem227.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem227_ItemClick);
            this.barButtonItem228.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem228.Appearance.Options.UseFont = true;
            this.barButtonItem228.Caption = "Menü Kategori Resimleri";
            this.barButtonItem228.Id = 396;
            this.barButtonItem228.Name = "barButtonItem228";
            this.barButtonItem228.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem228_ItemClick);
            this.barButtonItem200.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem200.Appearance.Options.UseFont = true;
            this.barButtonItem200.Caption = "Resim Transferi";
            this.barButtonItem200.Id = 353;
            this.barButtonItem200.Name = "barButtonItem200";
            this.barButtonItem200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem200_ItemClick);
            this.barSubItem35.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem35.Appearance.Options.UseFont = true;
            this.barSubItem35.Caption = "Logo Bağlantısı";
            this.barSubItem35.Id = 280;
            this.barSubItem35.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem152),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem151)});
            this.barSubItem35.Name = "barSubItem35";
            this.barButtonItem152.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem152.Appearance.Options.UseFont = true;
            this.barButtonItem152.Caption = "Kartları Çek";
            this.barButtonItem152.Id = 282;
            this.barButtonItem152.Name = "barButtonItem152";
            this.barButtonItem152.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem152_ItemClick);
            this.barButtonItem151.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem151.Appearance.Options.UseFont = true;
            this.barButtonItem151.Caption = "Ayarlar";
            this.barButtonItem151.Id = 281;
            this.barButtonItem151.Name = "barButtonItem151";
            this.barButtonItem151.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem151_ItemClick);
            this.barButtonItem144.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem144.Appearance.Options.UseFont = true;
            this.barButtonItem144.Caption = "ETA Bağlantısı";
            this.barButtonItem144.Id = 337;
            this.barButtonItem144.Name = "barButtonItem144";
            this.barButtonItem144.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem144_ItemClick);
            this.barButtonItem216.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem216.Appearance.Options.UseFont = true;
            this.barButtonItem216.Caption = "NETSİS Bağlantısı";
            this.barButtonItem216.Id = 379;
            this.barButtonItem216.Name = "barButtonItem216";
            this.barButtonItem216.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem216_ItemClick);
            this.barButtonItem27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem27.Appearance.Options.UseFont = true;
            this.barButtonItem27.Caption = "Kampanyalar";
            this.barButtonItem27.Id = 346;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick_1);
            this.barSubItem13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem13.Appearance.Options.UseFont = true;
            this.barSubItem13.Caption = "Dizaynlar";
            this.barSubItem13.Id = 247;
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem103),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem109),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem239),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem137),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem175),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem192),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem195),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem278)});
            this.barSubItem13.Name = "barSubItem13";
            this.barButtonItem103.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem103.Appearance.Options.UseFont = true;
            this.barButtonItem103.Caption = "Fatura Dizaynı";
            this.barButtonItem103.Id = 192;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem103_ItemClick);
            this.barButtonItem109.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem109.Appearance.Options.UseFont = true;
            this.barButtonItem109.Caption = "İrsaliye Dizaynı";
            this.barButtonItem109.Id = 205;
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem109.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem109_ItemClick);
            this.barButtonItem239.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem239.Appearance.Options.UseFont = true;
            this.barButtonItem239.Caption = "Alım İade Dizaynı";
            this.barButtonItem239.Id = 413;
            this.barButtonItem239.Name = "barButtonItem239";
            this.barButtonItem239.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem239_ItemClick);
            this.barButtonItem50.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem50.Appearance.Options.UseFont = true;
            this.barButtonItem50.Caption = "Satış Fişi Dizaynı";
            this.barButtonItem50.Id = 248;
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem50_ItemClick_1);
            this.barButtonItem137.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem137.Appearance.Options.UseFont = true;
            this.barButtonItem137.Caption = "Araç İrsaliyesi";
            this.barButtonItem137.Id = 250;
            this.barButtonItem137.Name = "barButtonItem137";
            this.barButtonItem137.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem137_ItemClick);
            this.barButtonItem175.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem175.Appearance.Options.UseFont = true;
            this.barButtonItem175.Caption = "Şube Transfer Dizaynı";
            this.barButtonItem175.Id = 316;
            this.barButtonItem175.Name = "barButtonItem175";
            this.barButtonItem175.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem175_ItemClick);
            this.barButtonItem192.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem192.Appearance.Options.UseFont = true;
            this.barButtonItem192.Caption = "Tahsilat Dizaynı";
            this.barButtonItem192.Id = 336;
            this.barButtonItem192.Name = "barButtonItem192";
            this.barButtonItem192.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem192_ItemClick);
            this.barButtonItem195.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem195.Appearance.Options.UseFont = true;
            this.barButtonItem195.Caption = "Mobil Dizayn";
            this.barButtonItem195.Id = 341;
            this.barButtonItem195.Name = "barButtonItem195";
            this.barButtonItem195.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem195_ItemClick);
            this.barButtonItem278.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem278.Appearance.Options.UseFont = true;
            this.barButtonItem278.Caption = "Makbuz Dizaynı";
            this.barButtonItem278.Id = 461;
            this.barButtonItem278.Name = "barButtonItem278";
            this.barButtonItem278.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem278_ItemClick);
            this.barButtonItem284.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem284.Appearance.Options.UseFont = true;
            this.barButtonItem284.Caption = "Bakiye İzleme";
            this.barButtonItem284.Id = 467;
            this.barButtonItem284.Name = "barButtonItem284";
            this.barButtonItem284.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem284_ItemClick);
            this.barButtonItem169.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem169.Appearance.Options.UseFont = true;
            this.barButtonItem169.Caption = "Yeni Yıl Devri";
            this.barButtonItem169.Id = 303;
            this.barButtonItem169.Name = "barButtonItem169";
            this.barButtonItem169.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem169_ItemClick);
            this.barButtonItem114.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem114.Appearance.Options.UseFont = true;
            this.barButtonItem114.Caption = "FKM'den Plus'a Transfer";
            this.barButtonItem114.Id = 218;
            this.barButtonItem114.Name = "barButtonItem114";
            this.barButtonItem114.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem114_ItemClick);
            this.barButtonItem113.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem113.Appearance.Options.UseFont = true;
            this.barButtonItem113.Caption = "Lisans Al";
            this.barButtonItem113.Id = 211;
            this.barButtonItem113.Name = "barButtonItem113";
            this.barButtonItem113.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem113_ItemClick);
            this.barButtonItem108.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem108.Appearance.Options.UseFont = true;
            this.barButtonItem108.Caption = "Veri Tabanı";
            this.barButtonItem108.Id = 204;
            this.barButtonItem108.Name = "barButtonItem108";
            this.barButtonItem108.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem108_ItemClick);
            this.barButtonItem276.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem276.Appearance.Options.UseFont = true;
            this.barButtonItem276.Caption = "POS Server Veri Tabanı";
            this.barButtonItem276.Id = 459;
            this.barButtonItem276.Name = "barButtonItem276";
            this.barButtonItem276.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem276_ItemClick);
            this.barButtonItem261.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem261.Appearance.Options.UseFont = true;
            this.barButtonItem261.Caption = "Versiyon Bilgisi";
            this.barButtonItem261.Id = 443;
            this.barButtonItem261.Name = "barButtonItem261";
            this.barButtonItem261.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem261_ItemClick);
            this.barButtonItem313.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem313.Appearance.Options.UseFont = true;
            this.barButtonItem313.Caption = "Dil Ayarları";
            this.barButtonItem313.Id = 514;
            this.barButtonItem313.Name = "barButtonItem313";
            this.barButtonItem313.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem313_ItemClick);
            this.SubeSecimiEditItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SubeSecimiEditItem.Appearance.Options.UseFont = true;
            this.SubeSecimiEditItem.Caption = "Şube ";
            this.SubeSecimiEditItem.Edit = this.SubeSecimiComboBox;
            this.SubeSecimiEditItem.Id = 207;
            this.SubeSecimiEditItem.Name = "SubeSecimiEditItem";
            this.SubeSecimiEditItem.Width = 154;
            this.SubeSecimiEditItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubeSecimiEditItem_ItemClick);
            this.SubeSecimiComboBox.AutoHeight = false;
            this.SubeSecimiComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubeSecimiComboBox.Name = "SubeSecimiComboBox";
            this.SubeSecimiComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.depoSecimiEditItem.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.depoSecimiEditItem.Appearance.Options.UseFont = true;
            this.depoSecimiEditItem.Caption = "Depo ";
            this.depoSecimiEditItem.Edit = this.depoSecimiComboBox;
            this.depoSecimiEditItem.Id = 323;
            this.depoSecimiEditItem.Name = "depoSecimiEditItem";
            this.depoSecimiEditItem.Width = 151;
            this.depoSecimiEditItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.depoSecimiEditItem_ItemClick);
            this.depoSecimiComboBox.AutoHeight = false;
            this.depoSecimiComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.depoSecimiComboBox.Name = "depoSecimiComboBox";
            this.depoSecimiComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bbTarih.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bbTarih.Appearance.Options.UseFont = true;
            this.bbTarih.Caption = "İşlem Tarihi ";
            this.bbTarih.Edit = this.repositoryItemDateEdit1;
            this.bbTarih.Id = 483;
            this.bbTarih.Name = "bbTarih";
            this.bbTarih.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbTarih.Width = 113;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.bar1.BarName = "Durum Çubuğu";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFirma, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSube, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barVersion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTarih, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.speechPrgBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem223)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Durum Çubuğu";
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "Ready";
            this.barStaticItem3.Id = 53;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barFirma.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barFirma.Id = 60;
            this.barFirma.Name = "barFirma";
            this.barFirma.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barSube.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSube.Id = 61;
            this.barSube.Name = "barSube";
            this.barSube.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barUser.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barUser.Id = 62;
            this.barUser.Name = "barUser";
            this.barUser.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barVersion.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barVersion.Id = 63;
            this.barVersion.Name = "barVersion";
            this.barVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barTarih.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barTarih.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barTarih.Id = 64;
            this.barTarih.Name = "barTarih";
            this.barTarih.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barTarih.Width = 32;
            this.speechPrgBar.Edit = this.repositoryItemProgressBar1;
            this.speechPrgBar.Id = 400;
            this.speechPrgBar.Name = "speechPrgBar";
            this.speechPrgBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.speechPrgBar.Width = 81;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.barButtonItem223.Caption = "Exe Bilgisi";
            this.barButtonItem223.Id = 391;
            this.barButtonItem223.Name = "barButtonItem223";
            this.barButtonItem223.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem223_ItemClick);
            this.bar3.BarName = "Araç Çubuğu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem24, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem220, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem235, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem147),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem148),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem182),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem236),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem149, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem145),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem153),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem154),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem188),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem252),
            new DevExpress.XtraBars.LinkPersistInfo(this.yeneksepeti)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Araç Çubuğu";
            this.barButtonItem24.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem24.Caption = "Çıkış";
            this.barButtonItem24.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem24.Glyph")));
            this.barButtonItem24.Id = 343;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick_1);
            this.barButtonItem220.Caption = "Privilix Bağlantı";
            this.barButtonItem220.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem220.Glyph")));
            this.barButtonItem220.Id = 388;
            this.barButtonItem220.Name = "barButtonItem220";
            this.barButtonItem220.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem220.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem220_ItemClick);
            this.barButtonItem235.Caption = "Alpemix";
            this.barButtonItem235.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem235.Glyph")));
            this.barButtonItem235.Id = 406;
            this.barButtonItem235.Name = "barButtonItem235";
            this.barButtonItem235.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem235.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem235_ItemClick);
            this.barButtonItem147.Caption = "Araç Takip";
            this.barButtonItem147.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem147.Glyph")));
            this.barButtonItem147.Id = 264;
            this.barButtonItem147.Name = "barButtonItem147";
            this.barButtonItem147.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem147.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem147_ItemClick);
            this.barButtonItem148.Caption = "Takvim";
            this.barButtonItem148.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem148.Glyph")));
            this.barButtonItem148.Id = 265;
            this.barButtonItem148.Name = "barButtonItem148";
            this.barButtonItem148.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem148_ItemClick);
            this.barButtonItem182.Caption = "Privilix Haber";
            this.barButtonItem182.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem182.Glyph")));
            this.barButtonItem182.Id = 320;
            this.barButtonItem182.Name = "barButtonItem182";
            this.barButtonItem182.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem182_ItemClick);
            this.barButtonItem236.Caption = "Uzak Bağlantı Araçları";
            this.barButtonItem236.Description = "Uzak Bağlantı Araçları";
            this.barButtonItem236.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem236.Glyph")));
            this.barButtonItem236.Hint = "Uzak Bağlantı Araçları";
            this.barButtonItem236.Id = 407;
            this.barButtonItem236.Name = "barButtonItem236";
            this.barButtonItem236.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem236_ItemClick);
            this.barButtonItem149.Caption = "Hesap Makinesi";
            this.barButtonItem149.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem149.Glyph")));
            this.barButtonItem149.Id = 266;
            this.barButtonItem149.Name = "barButtonItem149";
            this.barButtonItem149.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem149_ItemClick);
            this.barButtonItem145.Caption = "Klavye";
            this.barButtonItem145.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem145.Glyph")));
            this.barButtonItem145.Id = 276;
            this.barButtonItem145.Name = "barButtonItem145";
            this.barButtonItem145.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem145_ItemClick);
            this.barButtonItem153.Caption = "Uzak Yardım İste";
            this.barButtonItem153.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem153.Glyph")));
            this.barButtonItem153.Id = 286;
            this.barButtonItem153.Name = "barButtonItem153";
            this.barButtonItem153.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem153_ItemClick);
            this.barButtonItem154.Caption = "Uzaktan Yardım Et";
            this.barButtonItem154.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem154.Glyph")));
            this.barButtonItem154.Id = 287;
            this.barButtonItem154.Name = "barButtonItem154";
            this.barButtonItem154.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem154_ItemClick);
            this.barButtonItem188.Caption = "Telefon";
            this.barButtonItem188.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem188.Glyph")));
            this.barButtonItem188.Id = 332;
            this.barButtonItem188.Name = "barButtonItem188";
            this.barButtonItem188.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem188_ItemClick);
            this.barButtonItem252.Caption = "test";
            this.barButtonItem252.Id = 433;
            this.barButtonItem252.Name = "barButtonItem252";
            this.barButtonItem252.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem252.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cid_test_ItemClick);
            this.yeneksepeti.Caption = "Yemeksepeti";
            this.yeneksepeti.Glyph = global::DorneNo.Properties.Resources.Yemeksepeti;
            this.yeneksepeti.Id = 510;
            this.yeneksepeti.Name = "yeneksepeti";
            this.yeneksepeti.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.yeneksepeti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.yeneksepeti_ItemClick);
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1449, 132);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 978);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1449, 35);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 132);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1269);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1449, 132);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1269);
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("84e651e5-e3c0-45d2-a3d0-11533b18c756");
            this.dockPanel1.Location = new System.Drawing.Point(0, 132);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(233, 200);
            this.dockPanel1.Size = new System.Drawing.Size(233, 846);
            this.dockPanel1_Container.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 27);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(225, 815);
            this.dockPanel1_Container.TabIndex = 0;
            this.navBarControl1.ActiveGroup = this.navBarGroup6;
            this.navBarControl1.BackColor = System.Drawing.SystemColors.Control;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup3,
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6,
            this.navBarGroup7});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6,
            this.navBarItem7,
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem11,
            this.navBarItem12,
            this.navBarItem13,
            this.navBarItem14,
            this.navBarItem15,
            this.navBarItem16,
            this.navBarItem17,
            this.navBarItem18,
            this.navGunlukKasa,
            this.navCek,
            this.navSiparis});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(4);
            this.navBarControl1.MenuManager = this.barManager1;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 238;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.SelectLinkOnPress = false;
            this.navBarControl1.Size = new System.Drawing.Size(225, 815);
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "İletişim";
            this.navBarGroup6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.navBarGroup6.Appearance.Options.UseFont = true;
            this.navBarGroup6.Caption = "POS Dokunmatik";
            this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup6.Expanded = true;
            this.navBarGroup6.GroupClientHeight = 725;
            this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup6.Name = "navBarGroup6";
            this.navBarGroupControlContainer4.Controls.Add(this.flowLayoutPanel3);
            this.navBarGroupControlContainer4.Margin = new System.Windows.Forms.Padding(4);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(225, 740);
            this.navBarGroupControlContainer4.TabIndex = 3;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Pink;
            this.flowLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel3.Controls.Add(this.button17);
            this.flowLayoutPanel3.Controls.Add(this.button16);
            this.flowLayoutPanel3.Controls.Add(this.button15);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel3.Controls.Add(this.button20);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel3.Controls.Add(this.button18);
            this.flowLayoutPanel3.Controls.Add(this.button19);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton12);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton10);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton9);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(225, 740);
            this.flowLayoutPanel3.TabIndex = 15;
            this.flowLayoutPanel3.Resize += new System.EventHandler(this.flowLayoutPanel3_Resize);
            this.button17.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button17.Appearance.Options.UseFont = true;
            this.button17.Image = ((System.Drawing.Image)(resources.GetObject("button17.Image")));
            this.button17.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.button17.Location = new System.Drawing.Point(4, 4);
            this.button17.Margin = new System.Windows.Forms.Padding(4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(321, 42);
            this.button17.TabIndex = 11;
            this.button17.Text = "Günlük Rapor";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button16.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button16.Appearance.Options.UseFont = true;
        }
    }
}
