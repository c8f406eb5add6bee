namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets captions, fonts, Ids and click handlers; keep each Id unique across the menu.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.barAracKM.Caption = "Araç KM";
            this.barAracKM.Id = 164;
            this.barAracKM.Name = "barAracKM";
            this.barAracKM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAracKM_ItemClick);
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.barButtonItem38.Appearance.Options.UseFont = true;
            this.barButtonItem38.Caption = "Personel Hareket Listesi";
            this.barButtonItem38.Id = 284;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barButtonItem210
            // 
            this.barButtonItem210.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem210.Appearance.Options.UseFont = true;
            this.barButtonItem210.Caption = "Sipariş Listesi";
            this.barButtonItem210.Id = 365;
            this.barButtonItem210.Name = "barButtonItem210";
            this.barButtonItem210.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem210_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem2.Appearance.Options.UseFont = true;
            this.barButtonItem2.Caption = "Hesap Bağlama";
            this.barButtonItem2.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem37
            // 
            this.barSubItem37.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem37.Appearance.Options.UseFont = true;
            this.barSubItem37.Caption = "XML Raporla";
            this.barSubItem37.Id = 498;
            this.barSubItem37.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem302)});
            this.barSubItem37.Name = "barSubItem37";
            // 
            // barButtonItem302
            // 
            this.barButtonItem302.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem302.Appearance.Options.UseFont = true;
            this.barButtonItem302.Caption = "XML";
            this.barButtonItem302.Id = 499;
            this.barButtonItem302.Name = "barButtonItem302";
            this.barButtonItem302.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem302_ItemClick);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem9.Appearance.Options.UseFont = true;
            this.barSubItem9.Caption = "Excel Raporları";
            this.barSubItem9.Id = 385;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem219),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem224),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem226),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem225),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem229),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem230),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem248),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem251)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barButtonItem219
            // 
            this.barButtonItem219.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem219.Appearance.Options.UseFont = true;
            this.barButtonItem219.Caption = "Şubeler Raporu";
            this.barButtonItem219.Id = 386;
            this.barButtonItem219.Name = "barButtonItem219";
            this.barButtonItem219.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem219_ItemClick);
            // 
            // barButtonItem224
            // 
            this.barButtonItem224.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem224.Appearance.Options.UseFont = true;
            this.barButtonItem224.Caption = "Aylık Şube Ciro Raporu";
            this.barButtonItem224.Id = 392;
            this.barButtonItem224.Name = "barButtonItem224";
            this.barButtonItem224.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem224_ItemClick);
            // 
            // barButtonItem226
            // 
            this.barButtonItem226.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem226.Appearance.Options.UseFont = true;
            this.barButtonItem226.Caption = "Aylık Bayi Ciro Raporu";
            this.barButtonItem226.Id = 394;
            this.barButtonItem226.Name = "barButtonItem226";
            this.barButtonItem226.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem226_ItemClick);
            // 
            // barButtonItem225
            // 
            this.barButtonItem225.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem225.Appearance.Options.UseFont = true;
            this.barButtonItem225.Caption = "Günlük Kasa Defteri";
            this.barButtonItem225.Id = 393;
            this.barButtonItem225.Name = "barButtonItem225";
            this.barButtonItem225.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem225_ItemClick);
            // 
            // barButtonItem229
            // 
            this.barButtonItem229.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem229.Appearance.Options.UseFont = true;
            this.barButtonItem229.Caption = "Şube Sipariş Raporu";
            this.barButtonItem229.Id = 397;
            this.barButtonItem229.Name = "barButtonItem229";
            this.barButtonItem229.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem229_ItemClick);
            // 
            // barButtonItem230
            // 
            this.barButtonItem230.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem230.Appearance.Options.UseFont = true;
            this.barButtonItem230.Caption = "Şube Sipariş 2.Birim Raporu";
            this.barButtonItem230.Id = 398;
            this.barButtonItem230.Name = "barButtonItem230";
            this.barButtonItem230.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem230_ItemClick);
            // 
            // barButtonItem248
            // 
            this.barButtonItem248.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem248.Appearance.Options.UseFont = true;
            this.barButtonItem248.Caption = "NETSİS Tezgah Satış Raporu";
            this.barButtonItem248.Id = 428;
            this.barButtonItem248.Name = "barButtonItem248";
            this.barButtonItem248.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem248_ItemClick);
            // 
            // barButtonItem251
            // 
            this.barButtonItem251.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem251.Appearance.Options.UseFont = true;
            this.barButtonItem251.Caption = "NETSİS Tezgah Satış(Müşterili)";
            this.barButtonItem251.Id = 431;
            this.barButtonItem251.Name = "barButtonItem251";
            this.barButtonItem251.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem251_ItemClick);
            // 
            // barSubItem20
            // 
            this.barSubItem20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem20.Appearance.Options.UseFont = true;
            this.barSubItem20.Caption = "BS/BA Listeleri";
            this.barSubItem20.Id = 416;
            this.barSubItem20.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem240),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem241)});
            this.barSubItem20.Name = "barSubItem20";
            // 
            // barButtonItem240
            // 
            this.barButtonItem240.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem240.Appearance.Options.UseFont = true;
            this.barButtonItem240.Caption = "BS Listesi";
            this.barButtonItem240.Id = 417;
            this.barButtonItem240.Name = "barButtonItem240";
            this.barButtonItem240.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem240_ItemClick);
            // 
            // barButtonItem241
            // 
            this.barButtonItem241.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem241.Appearance.Options.UseFont = true;
            this.barButtonItem241.Caption = "BA Listesi";
            this.barButtonItem241.Id = 418;
            this.barButtonItem241.Name = "barButtonItem241";
            this.barButtonItem241.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem241_ItemClick);
            // 
            // barBtnSevkiyatIadeRaporu
            // 
            this.barBtnSevkiyatIadeRaporu.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barBtnSevkiyatIadeRaporu.Appearance.Options.UseFont = true;
            this.barBtnSevkiyatIadeRaporu.Caption = "Sevkiyat İade Raporu";
            this.barBtnSevkiyatIadeRaporu.Id = 494;
            this.barBtnSevkiyatIadeRaporu.Name = "barBtnSevkiyatIadeRaporu";
            this.barBtnSevkiyatIadeRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSevkiyatIadeRaporu_ItemClick);
            // 
            // barSubItem38
            // 
            this.barSubItem38.Caption = "barSubItem38";
            this.barSubItem38.Id = 504;
            this.barSubItem38.Name = "barSubItem38";
            this.barSubItem38.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem29
            // 
            this.barSubItem29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem29.Appearance.Options.UseFont = true;
            this.barSubItem29.Caption = "Maliyet";
            this.barSubItem29.Id = 169;
            this.barSubItem29.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88)});
            this.barSubItem29.Name = "barSubItem29";
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem87.Appearance.Options.UseFont = true;
            this.barButtonItem87.Caption = "Aylık Ortalama Giderler";
            this.barButtonItem87.Id = 170;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem87_ItemClick);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem88.Appearance.Options.UseFont = true;
            this.barButtonItem88.Caption = "Maliyetlerin Ürün % Dağılımı";
            this.barButtonItem88.Id = 171;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem88_ItemClick);
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barMdiChildrenListItem1.Appearance.Options.UseFont = true;
            this.barMdiChildrenListItem1.Caption = "Pencereler";
            this.barMdiChildrenListItem1.Id = 196;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barMdiChildrenListItem1_ListItemClick);
            // 
            // barSubItem32
            // 
            this.barSubItem32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem32.Appearance.Options.UseFont = true;
            this.barSubItem32.Caption = "Ayarlar";
            this.barSubItem32.Id = 188;
            this.barSubItem32.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem140),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem130),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem98, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem116),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem110),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem180),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem179),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem201),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem128, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem138),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem104),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem161),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem150),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem156),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem178),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem159, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem144),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem216),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem284),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem169),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem114),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem113),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem108),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem276),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem261, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem313)});
            this.barSubItem32.Name = "barSubItem32";
            // 
            // barButtonItem140
            // 
            this.barButtonItem140.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem140.Appearance.Options.UseFont = true;
            this.barButtonItem140.Caption = "Görünüm Seçenekleri";
            this.barButtonItem140.Id = 253;
            this.barButtonItem140.Name = "barButtonItem140";
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem100.Appearance.Options.UseFont = true;
            this.barButtonItem100.Caption = "Arka Plan";
            this.barButtonItem100.Id = 189;
            this.barButtonItem100.Name = "barButtonItem100";
            this.barButtonItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem100_ItemClick);
            // 
            // barButtonItem130
            // 
            this.barButtonItem130.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem130.Appearance.Options.UseFont = true;
            this.barButtonItem130.Caption = "Arka Plan Temizle";
            this.barButtonItem130.Id = 239;
            this.barButtonItem130.Name = "barButtonItem130";
            this.barButtonItem130.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem130_ItemClick);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem11.Appearance.Options.UseFont = true;
            this.barSubItem11.Caption = "Aktarımlar - Eşleştirmeler";
            this.barSubItem11.Id = 89;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem54.Appearance.Options.UseFont = true;
            this.barButtonItem54.Caption = "Bayi Aktarımları";
            this.barButtonItem54.Id = 90;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem54_ItemClick);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem55.Appearance.Options.UseFont = true;
            this.barButtonItem55.Caption = "Ürün Aktarımları";
            this.barButtonItem55.Id = 91;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem55_ItemClick);
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem35.Appearance.Options.UseFont = true;
            this.barButtonItem35.Caption = "Bayi Hesap Eşleştirme";
            this.barButtonItem35.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem35.Id = 45;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick);
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem36.Appearance.Options.UseFont = true;
            this.barButtonItem36.Caption = "Ürün Hesap Eşleştirme";
            this.barButtonItem36.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem36.Id = 46;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick);
            // 
            // barButtonItem98
            // 
            this.barButtonItem98.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem98.Appearance.Options.UseFont = true;
            this.barButtonItem98.Caption = "Bakiye Düzenle";
            this.barButtonItem98.Id = 186;
            this.barButtonItem98.Name = "barButtonItem98";
            this.barButtonItem98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem98_ItemClick);
            // 
            // barButtonItem116
            // 
            this.barButtonItem116.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem116.Appearance.Options.UseFont = true;
            this.barButtonItem116.Caption = "Sevkiyat Yeniden Hesapla";
            this.barButtonItem116.Id = 222;
            this.barButtonItem116.Name = "barButtonItem116";
            this.barButtonItem116.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem116_ItemClick);
            // 
            // barButtonItem110
            // 
            this.barButtonItem110.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem110.Appearance.Options.UseFont = true;
            this.barButtonItem110.Caption = "Sevkiyat Sıfırlama";
            this.barButtonItem110.Id = 206;
            this.barButtonItem110.Name = "barButtonItem110";
            this.barButtonItem110.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem110_ItemClick);
            // 
            // barButtonItem180
            // 
            this.barButtonItem180.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem180.Appearance.Options.UseFont = true;
            this.barButtonItem180.Caption = "Sevkiyat Evrak No Kontrolü";
            this.barButtonItem180.Id = 318;
            this.barButtonItem180.Name = "barButtonItem180";
            this.barButtonItem180.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem180_ItemClick);
            // 
            // barButtonItem179
            // 
            this.barButtonItem179.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem179.Appearance.Options.UseFont = true;
            this.barButtonItem179.Caption = "Sevkiyat Temizleme";
            this.barButtonItem179.Id = 317;
            this.barButtonItem179.Name = "barButtonItem179";
            this.barButtonItem179.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem179_ItemClick);
            // 
            // barButtonItem201
            // 
            this.barButtonItem201.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem201.Appearance.Options.UseFont = true;
            this.barButtonItem201.Caption = "Tezgah Toplam Güncelle";
            this.barButtonItem201.Id = 354;
            this.barButtonItem201.Name = "barButtonItem201";
            this.barButtonItem201.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem201_ItemClick);
            // 
            // barButtonItem128
            // 
            this.barButtonItem128.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem128.Appearance.Options.UseFont = true;
            this.barButtonItem128.Caption = "Barkod Yazdırma Ayarları";
            this.barButtonItem128.Id = 237;
            this.barButtonItem128.Name = "barButtonItem128";
            this.barButtonItem128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem128_ItemClick);
            // 
            // barButtonItem138
            // 
            this.barButtonItem138.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem138.Appearance.Options.UseFont = true;
            this.barButtonItem138.Caption = "Parametreler";
            this.barButtonItem138.Id = 251;
            this.barButtonItem138.Name = "barButtonItem138";
            this.barButtonItem138.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem138_ItemClick);
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem104.Appearance.Options.UseFont = true;
            this.barButtonItem104.Caption = "Yazıcı Ayarları";
            this.barButtonItem104.Id = 193;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem104_ItemClick);
            // 
            // barButtonItem161
            // 
            this.barButtonItem161.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem161.Appearance.Options.UseFont = true;
            this.barButtonItem161.Caption = "POS Olarak Tanımla";
            this.barButtonItem161.Id = 294;
            this.barButtonItem161.Name = "barButtonItem161";
            this.barButtonItem161.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem161_ItemClick);
            // 
            // barButtonItem150
            // 
            this.barButtonItem150.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem150.Appearance.Options.UseFont = true;
            this.barButtonItem150.Caption = "Sistem Logları";
            this.barButtonItem150.Id = 278;
            this.barButtonItem150.Name = "barButtonItem150";
            this.barButtonItem150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem150_ItemClick);
            // 
            // barButtonItem156
            // 
            this.barButtonItem156.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem156.Appearance.Options.UseFont = true;
            this.barButtonItem156.Caption = "Yedekleme İşlemleri";
            this.barButtonItem156.Id = 289;
            this.barButtonItem156.Name = "barButtonItem156";
            this.barButtonItem156.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem156_ItemClick);
            // 
            // barButtonItem178
            // 
            this.barButtonItem178.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem178.Appearance.Options.UseFont = true;
            this.barButtonItem178.Caption = "Kullanıcı Yetkilendirme";
            this.barButtonItem178.Id = 315;
            this.barButtonItem178.Name = "barButtonItem178";
            this.barButtonItem178.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem178_ItemClick);
            // 
            // barButtonItem159
            // 
            this.barButtonItem159.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem159.Appearance.Options.UseFont = true;
            this.barButtonItem159.Caption = "Vardiya Tanımları";
            this.barButtonItem159.Id = 292;
            this.barButtonItem159.Name = "barButtonItem159";
            this.barButtonItem159.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem159_ItemClick);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem8.Appearance.Options.UseFont = true;
            this.barSubItem8.Caption = "Kod Değiştirme";
            this.barSubItem8.Id = 304;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem170),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem172),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem177),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem171),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem173),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem174),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem176),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem233)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barButtonItem170
            // 
            this.barButtonItem170.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem170.Appearance.Options.UseFont = true;
            this.barButtonItem170.Caption = "Dağıtım Birimi";
            this.barButtonItem170.Id = 305;
            this.barButtonItem170.Name = "barButtonItem170";
            this.barButtonItem170.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem170_ItemClick);
            // 
            // barButtonItem172
            // 
            this.barButtonItem172.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem172.Appearance.Options.UseFont = true;
            this.barButtonItem172.Caption = "Ürün";
            this.barButtonItem172.Id = 307;
            this.barButtonItem172.Name = "barButtonItem172";
            this.barButtonItem172.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem172_ItemClick);
            // 
            // barButtonItem177
            // 
            this.barButtonItem177.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem177.Appearance.Options.UseFont = true;
            this.barButtonItem177.Caption = "Malzeme";
            this.barButtonItem177.Id = 314;
            this.barButtonItem177.Name = "barButtonItem177";
            this.barButtonItem177.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem177_ItemClick);
            // 
            // barButtonItem171
            // 
            this.barButtonItem171.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem171.Appearance.Options.UseFont = true;
            this.barButtonItem171.Caption = "Bayi";
            this.barButtonItem171.Id = 308;
            this.barButtonItem171.Name = "barButtonItem171";
            this.barButtonItem171.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem171_ItemClick);
            // 
            // barButtonItem173
            // 
            this.barButtonItem173.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem173.Appearance.Options.UseFont = true;
            this.barButtonItem173.Caption = "Dış Firma";
            this.barButtonItem173.Id = 309;
            this.barButtonItem173.Name = "barButtonItem173";
            this.barButtonItem173.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem173_ItemClick);
            // 
            // barButtonItem174
            // 
            this.barButtonItem174.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem174.Appearance.Options.UseFont = true;
            this.barButtonItem174.Caption = "Tedarikçi";
            this.barButtonItem174.Id = 311;
            this.barButtonItem174.Name = "barButtonItem174";
            this.barButtonItem174.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem174_ItemClick);
            // 
            // barButtonItem176
            // 
            this.barButtonItem176.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem176.Appearance.Options.UseFont = true;
            this.barButtonItem176.Caption = "Tezgah&&Paket";
            this.barButtonItem176.Id = 313;
            this.barButtonItem176.Name = "barButtonItem176";
            this.barButtonItem176.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem176_ItemClick);
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem90.Appearance.Options.UseFont = true;
            this.barButtonItem90.Caption = "Depo";
            this.barButtonItem90.Id = 329;
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem90_ItemClick_1);
            // 
            // barButtonItem233
            // 
            this.barButtonItem233.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem233.Appearance.Options.UseFont = true;
            this.barButtonItem233.Caption = "Banka Hesap No";
            this.barButtonItem233.Id = 404;
            this.barButtonItem233.Name = "barButtonItem233";
            this.barButtonItem233.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem233_ItemClick_1);
            // 
            // barSubItem34
            // 
            this.barSubItem34.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem34.Appearance.Options.UseFont = true;
            this.barSubItem34.Caption = "Transfer";
            this.barSubItem34.Id = 271;
            this.barSubItem34.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem72),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem112),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem129)});
            this.barSubItem34.Name = "barSubItem34";
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem72.Appearance.Options.UseFont = true;
            this.barButtonItem72.Caption = "Bayi&&Firma&&Fabrika";
            this.barButtonItem72.Id = 272;
            this.barButtonItem72.Name = "barButtonItem72";
            this.barButtonItem72.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem72_ItemClick);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem102.Appearance.Options.UseFont = true;
            this.barButtonItem102.Caption = "Ürün&&Malzeme";
            this.barButtonItem102.Id = 273;
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem102.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem102_ItemClick);
            // 
            // barButtonItem112
            // 
            this.barButtonItem112.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem112.Appearance.Options.UseFont = true;
            this.barButtonItem112.Caption = "Personel";
            this.barButtonItem112.Id = 274;
            this.barButtonItem112.Name = "barButtonItem112";
            this.barButtonItem112.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem112_ItemClick);
            // 
            // barButtonItem129
            // 
            this.barButtonItem129.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem129.Appearance.Options.UseFont = true;
            this.barButtonItem129.Caption = "Dağıtım Birimleri";
            this.barButtonItem129.Id = 275;
            this.barButtonItem129.Name = "barButtonItem129";
            this.barButtonItem129.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem129_ItemClick);
            // 
            // barSubItem33
            // 
            this.barSubItem33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem33.Appearance.Options.UseFont = true;
            this.barSubItem33.Caption = "Tanımlamalar";
            this.barSubItem33.Id = 203;
            this.barSubItem33.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem107, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem106),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem146),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem111),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem269),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem271)});
            this.barSubItem33.Name = "barSubItem33";
            // 
            // barButtonItem107
            // 
            this.barButtonItem107.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem107.Appearance.Options.UseFont = true;
            this.barButtonItem107.Caption = "Kullanıcı Tanımları";
            this.barButtonItem107.Id = 199;
            this.barButtonItem107.Name = "barButtonItem107";
            this.barButtonItem107.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem107_ItemClick);
            // 
            // barButtonItem105
            // 
            this.barButtonItem105.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem105.Appearance.Options.UseFont = true;
            this.barButtonItem105.Caption = "Firma Tanımları";
            this.barButtonItem105.Id = 197;
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem105.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem105_ItemClick);
            // 
            // barButtonItem106
            // 
            this.barButtonItem106.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem106.Appearance.Options.UseFont = true;
            this.barButtonItem106.Caption = "Şube Tanımları";
            this.barButtonItem106.Id = 198;
            this.barButtonItem106.Name = "barButtonItem106";
            this.barButtonItem106.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem106_ItemClick);
            // 
            // barButtonItem146
            // 
            this.barButtonItem146.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem146.Appearance.Options.UseFont = true;
            this.barButtonItem146.Caption = "Depo Tanımları";
            this.barButtonItem146.Id = 321;
            this.barButtonItem146.Name = "barButtonItem146";
            this.barButtonItem146.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem146_ItemClick);
            // 
            // barButtonItem111
            // 
            this.barButtonItem111.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem111.Appearance.Options.UseFont = true;
            this.barButtonItem111.Caption = "Terazi Tanımları";
            this.barButtonItem111.Id = 209;
            this.barButtonItem111.Name = "barButtonItem111";
            this.barButtonItem111.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem111_ItemClick);
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem39.Appearance.Options.UseFont = true;
            this.barButtonItem39.Caption = "POS Kasası Tanımları";
            this.barButtonItem39.Id = 285;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick);
            // 
            // barSubItem14
            // 
            this.barSubItem14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem14.Appearance.Options.UseFont = true;
            this.barSubItem14.Caption = "SMS Ayarları";
            this.barSubItem14.Id = 367;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem212),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem213)});
            this.barSubItem14.Name = "barSubItem14";
            // 
            // barButtonItem212
            // 
            this.barButtonItem212.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem212.Appearance.Options.UseFont = true;
            this.barButtonItem212.Caption = "GateWayPlus";
            this.barButtonItem212.Id = 369;
            this.barButtonItem212.Name = "barButtonItem212";
            this.barButtonItem212.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem212_ItemClick);
        }
    }
}
