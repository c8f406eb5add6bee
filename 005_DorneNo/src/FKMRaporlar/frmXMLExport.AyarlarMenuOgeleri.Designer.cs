namespace DorneNo.FKMRaporlar
{
    partial class frmXMLExport
    {
        private void InitializeComponentPart4()
        {
            this.barButtonItem113.Name = "barButtonItem113";

            this.barButtonItem114.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem114.Appearance.Options.UseFont = true;
            this.barButtonItem114.Caption = "FKM\'den Plus\'a Transfer";
            this.barButtonItem114.Id = 218;
            this.barButtonItem114.Name = "barButtonItem114";

            this.barButtonItem116.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem116.Appearance.Options.UseFont = true;
            this.barButtonItem116.Caption = "Sevkiyat Yeniden Hesapla";
            this.barButtonItem116.Id = 222;
            this.barButtonItem116.Name = "barButtonItem116";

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
            
            this.barButtonItem242.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem242.Appearance.Options.UseFont = true;
            this.barButtonItem242.Caption = "Alt Kategoriler";
            this.barButtonItem242.Id = 432;
            this.barButtonItem242.Name = "barButtonItem242";
            
            this.barButtonItem121.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem121.Appearance.Options.UseFont = true;
            this.barButtonItem121.Caption = "Kredi Kartları";
            this.barButtonItem121.Id = 229;
            this.barButtonItem121.Name = "barButtonItem121";
            
            this.barButtonItem123.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem123.Appearance.Options.UseFont = true;
            this.barButtonItem123.Caption = "Yemek Çekleri";
            this.barButtonItem123.Id = 232;
            this.barButtonItem123.Name = "barButtonItem123";
            
            this.barButtonItem211.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem211.Appearance.Options.UseFont = true;
            this.barButtonItem211.Caption = "Yemek Kartları";
            this.barButtonItem211.Id = 366;
            this.barButtonItem211.Name = "barButtonItem211";
            
            this.barButtonItem227.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem227.Appearance.Options.UseFont = true;
            this.barButtonItem227.Caption = "Menü Resimleri";
            this.barButtonItem227.Id = 395;
            this.barButtonItem227.Name = "barButtonItem227";
            
            this.barButtonItem228.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem228.Appearance.Options.UseFont = true;
            this.barButtonItem228.Caption = "Menü Kategori Resimleri";
            this.barButtonItem228.Id = 396;
            this.barButtonItem228.Name = "barButtonItem228";
            
            this.barButtonItem200.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem200.Appearance.Options.UseFont = true;
            this.barButtonItem200.Caption = "Resim Transferi";
            this.barButtonItem200.Id = 353;
            this.barButtonItem200.Name = "barButtonItem200";

            this.barButtonItem119.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem119.Appearance.Options.UseFont = true;
            this.barButtonItem119.Caption = "Tedarikçi Açılış Bakiyeleri";
            this.barButtonItem119.Id = 227;
            this.barButtonItem119.Name = "barButtonItem119";

            this.barButtonItem120.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem120.Appearance.Options.UseFont = true;
            this.barButtonItem120.Caption = "Dış Firma Açılış Bakiyeleri";
            this.barButtonItem120.Id = 228;
            this.barButtonItem120.Name = "barButtonItem120";
            
            this.barButtonItem122.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem122.Appearance.Options.UseFont = true;
            this.barButtonItem122.Caption = "Ödeme Tipleri";
            this.barButtonItem122.Id = 231;
            this.barButtonItem122.Name = "barButtonItem122";
            
            this.barButtonItem124.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem124.Appearance.Options.UseFont = true;
            this.barButtonItem124.Caption = "Tezgah&&Paket Müşterisi";
            this.barButtonItem124.Id = 233;
            this.barButtonItem124.Name = "barButtonItem124";
            this.barButtonItem124.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.barButtonItem125.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem125.Appearance.Options.UseFont = true;
            this.barButtonItem125.Caption = "Kar Zarar Raporu";
            this.barButtonItem125.Id = 234;
            this.barButtonItem125.Name = "barButtonItem125";
            
            this.barButtonItem127.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem127.Appearance.Options.UseFont = true;
            this.barButtonItem127.Caption = "Bayi Barkodları";
            this.barButtonItem127.Id = 236;
            this.barButtonItem127.Name = "barButtonItem127";

            this.barButtonItem128.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem128.Appearance.Options.UseFont = true;
            this.barButtonItem128.Caption = "Barkod Yazdırma Ayarları";
            this.barButtonItem128.Id = 237;
            this.barButtonItem128.Name = "barButtonItem128";

            this.barButtonItem130.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem130.Appearance.Options.UseFont = true;
            this.barButtonItem130.Caption = "Arka Plan Temizle";
            this.barButtonItem130.Id = 239;
            this.barButtonItem130.Name = "barButtonItem130";
            
            this.barButtonItem135.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem135.Appearance.Options.UseFont = true;
            this.barButtonItem135.Caption = "Faturalar İcmali Kalemleri";
            this.barButtonItem135.Id = 245;
            this.barButtonItem135.Name = "barButtonItem135";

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

            this.barButtonItem239.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem239.Appearance.Options.UseFont = true;
            this.barButtonItem239.Caption = "Alım İade Dizaynı";
            this.barButtonItem239.Id = 413;
            this.barButtonItem239.Name = "barButtonItem239";
            
            this.barButtonItem50.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem50.Appearance.Options.UseFont = true;
            this.barButtonItem50.Caption = "Satış Fişi Dizaynı";
            this.barButtonItem50.Id = 248;
            this.barButtonItem50.Name = "barButtonItem50";
            
            this.barButtonItem137.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem137.Appearance.Options.UseFont = true;
            this.barButtonItem137.Caption = "Araç İrsaliyesi";
            this.barButtonItem137.Id = 250;
            this.barButtonItem137.Name = "barButtonItem137";
            
            this.barButtonItem175.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem175.Appearance.Options.UseFont = true;
            this.barButtonItem175.Caption = "Şube Transfer Dizaynı";
            this.barButtonItem175.Id = 316;
            this.barButtonItem175.Name = "barButtonItem175";
            
            this.barButtonItem192.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem192.Appearance.Options.UseFont = true;
            this.barButtonItem192.Caption = "Tahsilat Dizaynı";
            this.barButtonItem192.Id = 336;
            this.barButtonItem192.Name = "barButtonItem192";
            
            this.barButtonItem195.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem195.Appearance.Options.UseFont = true;
            this.barButtonItem195.Caption = "Mobil Dizayn";
            this.barButtonItem195.Id = 341;
            this.barButtonItem195.Name = "barButtonItem195";
            
            this.barButtonItem278.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem278.Appearance.Options.UseFont = true;
            this.barButtonItem278.Caption = "Makbuz Dizaynı";
            this.barButtonItem278.Id = 461;
            this.barButtonItem278.Name = "barButtonItem278";

            this.barButtonItem136.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem136.Appearance.Options.UseFont = true;
            this.barButtonItem136.Caption = "Kupon Hareket Raporu";
            this.barButtonItem136.Id = 249;
            this.barButtonItem136.Name = "barButtonItem136";

            this.barButtonItem138.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem138.Appearance.Options.UseFont = true;
            this.barButtonItem138.Caption = "Parametreler";
            this.barButtonItem138.Id = 251;
            this.barButtonItem138.Name = "barButtonItem138";
            
            this.barButtonItem140.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem140.Appearance.Options.UseFont = true;
            this.barButtonItem140.Caption = "Görünüm Seçenekleri";
            this.barButtonItem140.Id = 253;
            this.barButtonItem140.Name = "barButtonItem140";
            
            this.barButtonItem142.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem142.Appearance.Options.UseFont = true;
            this.barButtonItem142.Caption = "Garson/Tezgahtar/Servis";
            this.barButtonItem142.Id = 256;
            this.barButtonItem142.Name = "barButtonItem142";

            this.barSubItem23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem23.Appearance.Options.UseFont = true;
            this.barSubItem23.Caption = "Tezgah&&Paket Müşterisi";
            this.barSubItem23.Id = 258;
            this.barSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem136),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem187),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem231),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem232)});
            this.barSubItem23.Name = "barSubItem23";

            this.barButtonItem143.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem143.Appearance.Options.UseFont = true;
            this.barButtonItem143.Caption = "Müşteri Ekstresi";
            this.barButtonItem143.Id = 259;
            this.barButtonItem143.Name = "barButtonItem143";
            
            this.barButtonItem187.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem187.Appearance.Options.UseFont = true;
            this.barButtonItem187.Caption = "Günlük Rapor";
            this.barButtonItem187.Id = 331;
            this.barButtonItem187.Name = "barButtonItem187";
            
            this.barButtonItem231.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem231.Appearance.Options.UseFont = true;
            this.barButtonItem231.Caption = "Borç Alacak Listesi";
            this.barButtonItem231.Id = 399;
            this.barButtonItem231.Name = "barButtonItem231";
            
            this.barButtonItem232.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem232.Appearance.Options.UseFont = true;
            this.barButtonItem232.Caption = "Depo Satış Toplamları";
            this.barButtonItem232.Id = 403;
            this.barButtonItem232.Name = "barButtonItem232";

            this.barButtonItem117.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem117.Appearance.Options.UseFont = true;
            this.barButtonItem117.Caption = "Banka Açılış Bakiyeleri";
            this.barButtonItem117.Id = 261;
            this.barButtonItem117.Name = "barButtonItem117";
            
            this.barButtonItem51.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem51.Appearance.Options.UseFont = true;
            this.barButtonItem51.Caption = "Yazar Kasa İşlemleri";
            this.barButtonItem51.Id = 269;
            this.barButtonItem51.Name = "barButtonItem51";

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

            this.barButtonItem72.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem72.Appearance.Options.UseFont = true;
            this.barButtonItem72.Caption = "Bayi&&Firma&&Fabrika";
            this.barButtonItem72.Id = 272;
            this.barButtonItem72.Name = "barButtonItem72";
            
            this.barButtonItem102.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem102.Appearance.Options.UseFont = true;
            this.barButtonItem102.Caption = "Ürün&&Malzeme";
            this.barButtonItem102.Id = 273;
            this.barButtonItem102.Name = "barButtonItem102";
            
            this.barButtonItem112.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem112.Appearance.Options.UseFont = true;
            this.barButtonItem112.Caption = "Personel";
            this.barButtonItem112.Id = 274;
            this.barButtonItem112.Name = "barButtonItem112";
            
            this.barButtonItem129.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem129.Appearance.Options.UseFont = true;
            this.barButtonItem129.Caption = "Dağıtım Birimleri";
            this.barButtonItem129.Id = 275;
            this.barButtonItem129.Name = "barButtonItem129";
            
            this.barButtonItem150.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem150.Appearance.Options.UseFont = true;
            this.barButtonItem150.Caption = "Sistem Logları";
            this.barButtonItem150.Id = 278;
            this.barButtonItem150.Name = "barButtonItem150";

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
            
            this.barButtonItem151.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem151.Appearance.Options.UseFont = true;
            this.barButtonItem151.Caption = "Ayarlar";
            this.barButtonItem151.Id = 281;
            this.barButtonItem151.Name = "barButtonItem151";

            this.barButtonItem8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem8.Appearance.Options.UseFont = true;
            this.barButtonItem8.Caption = "İrsaliye İcmali";
            this.barButtonItem8.Id = 283;
            this.barButtonItem8.Name = "barButtonItem8";
            
            this.barButtonItem38.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem38.Appearance.Options.UseFont = true;
            this.barButtonItem38.Caption = "Personel Hareket Listesi";
            this.barButtonItem38.Id = 284;
            this.barButtonItem38.Name = "barButtonItem38";
            
            this.barButtonItem155.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem155.Appearance.Options.UseFont = true;
            this.barButtonItem155.Caption = "Ürün Resimleri";
            this.barButtonItem155.Id = 288;
            this.barButtonItem155.Name = "barButtonItem155";

            this.barButtonItem156.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem156.Appearance.Options.UseFont = true;
            this.barButtonItem156.Caption = "Yedekleme İşlemleri";
            this.barButtonItem156.Id = 289;
            this.barButtonItem156.Name = "barButtonItem156";
            
            this.barButtonItem157.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem157.Appearance.Options.UseFont = true;
            this.barButtonItem157.Caption = "Ürün Listesi";
            this.barButtonItem157.Id = 290;
            this.barButtonItem157.Name = "barButtonItem157";

            this.barButtonItem158.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem158.Appearance.Options.UseFont = true;
            this.barButtonItem158.Caption = "Malzeme Listesi";
            this.barButtonItem158.Id = 291;
            this.barButtonItem158.Name = "barButtonItem158";

            this.barButtonItem159.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem159.Appearance.Options.UseFont = true;
            this.barButtonItem159.Caption = "Vardiya Tanımları";
            this.barButtonItem159.Id = 292;
            this.barButtonItem159.Name = "barButtonItem159";

            this.barButtonItem160.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem160.Appearance.Options.UseFont = true;
            this.barButtonItem160.Caption = "POS Raporu";
            this.barButtonItem160.Id = 293;
            this.barButtonItem160.Name = "barButtonItem160";
            
            this.barButtonItem161.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem161.Appearance.Options.UseFont = true;
            this.barButtonItem161.Caption = "POS Olarak Tanımla";
            this.barButtonItem161.Id = 294;
            this.barButtonItem161.Name = "barButtonItem161";

            this.barButtonItem164.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem164.Appearance.Options.UseFont = true;
            this.barButtonItem164.Caption = "Bayi Listesi";
            this.barButtonItem164.Id = 298;
            this.barButtonItem164.Name = "barButtonItem164";
            
            this.barButtonItem165.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem165.Appearance.Options.UseFont = true;
            this.barButtonItem165.Caption = "Dış Firma Listesi";
            this.barButtonItem165.Id = 299;
            this.barButtonItem165.Name = "barButtonItem165";
            this.barButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            
            this.barButtonItem166.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem166.Appearance.Options.UseFont = true;
            this.barButtonItem166.Caption = "Tedarikçi Listesi";
            this.barButtonItem166.Id = 300;
            this.barButtonItem166.Name = "barButtonItem166";
            
            this.barButtonItem167.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem167.Appearance.Options.UseFont = true;
            this.barButtonItem167.Caption = "Özel Kart Listesi";
            this.barButtonItem167.Id = 301;
            this.barButtonItem167.Name = "barButtonItem167";
            this.barButtonItem167.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            
            this.barButtonItem168.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem168.Appearance.Options.UseFont = true;
            this.barButtonItem168.Caption = "Tezgah&&Paket Müşterisi Listesi";
            this.barButtonItem168.Id = 302;
            this.barButtonItem168.Name = "barButtonItem168";
            
            this.barButtonItem169.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem169.Appearance.Options.UseFont = true;
            this.barButtonItem169.Caption = "Yeni Yıl Devri";
            this.barButtonItem169.Id = 303;
            this.barButtonItem169.Name = "barButtonItem169";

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
            
            this.barButtonItem170.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem170.Appearance.Options.UseFont = true;
            this.barButtonItem170.Caption = "Dağıtım Birimi";
            this.barButtonItem170.Id = 305;
            this.barButtonItem170.Name = "barButtonItem170";
            
            this.barButtonItem172.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem172.Appearance.Options.UseFont = true;
            this.barButtonItem172.Caption = "Ürün";
            this.barButtonItem172.Id = 307;
            this.barButtonItem172.Name = "barButtonItem172";
            
            this.barButtonItem177.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem177.Appearance.Options.UseFont = true;
            this.barButtonItem177.Caption = "Malzeme";
            this.barButtonItem177.Id = 314;
            this.barButtonItem177.Name = "barButtonItem177";
            
            this.barButtonItem171.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem171.Appearance.Options.UseFont = true;
            this.barButtonItem171.Caption = "Bayi";
            this.barButtonItem171.Id = 308;
            this.barButtonItem171.Name = "barButtonItem171";
            
            this.barButtonItem173.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem173.Appearance.Options.UseFont = true;
            this.barButtonItem173.Caption = "Dış Firma";
            this.barButtonItem173.Id = 309;
            this.barButtonItem173.Name = "barButtonItem173";
            
            this.barButtonItem174.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem174.Appearance.Options.UseFont = true;
            this.barButtonItem174.Caption = "Tedarikçi";
            this.barButtonItem174.Id = 311;
            this.barButtonItem174.Name = "barButtonItem174";
            
            this.barButtonItem176.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem176.Appearance.Options.UseFont = true;
            this.barButtonItem176.Caption = "Tezgah&&Paket";
            this.barButtonItem176.Id = 313;
            this.barButtonItem176.Name = "barButtonItem176";
            
            this.barButtonItem90.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem90.Appearance.Options.UseFont = true;
            this.barButtonItem90.Caption = "Depo";
            this.barButtonItem90.Id = 329;
            this.barButtonItem90.Name = "barButtonItem90";
            
            this.barButtonItem233.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem233.Appearance.Options.UseFont = true;
            this.barButtonItem233.Caption = "Banka Hesap No";
            this.barButtonItem233.Id = 404;
            this.barButtonItem233.Name = "barButtonItem233";
            
            this.barButtonItem178.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem178.Appearance.Options.UseFont = true;
            this.barButtonItem178.Caption = "Kullanıcı Yetkilendirme";
            this.barButtonItem178.Id = 315;
            this.barButtonItem178.Name = "barButtonItem178";
            
            this.barButtonItem179.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem179.Appearance.Options.UseFont = true;
            this.barButtonItem179.Caption = "Sevkiyat Temizleme";
            this.barButtonItem179.Id = 317;
            this.barButtonItem179.Name = "barButtonItem179";
            
            this.barButtonItem180.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem180.Appearance.Options.UseFont = true;
            this.barButtonItem180.Caption = "Sevkiyat Evrak No Kontrolü";
            this.barButtonItem180.Id = 318;
            this.barButtonItem180.Name = "barButtonItem180";
            
            this.barButtonItem181.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem181.Appearance.Options.UseFont = true;
            this.barButtonItem181.Caption = "Şube Servis Düzenleme";
            this.barButtonItem181.Id = 319;
            this.barButtonItem181.Name = "barButtonItem181";

            this.barButtonItem144.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem144.Appearance.Options.UseFont = true;
            this.barButtonItem144.Caption = "ETA Bağlantısı";
            this.barButtonItem144.Id = 337;
            this.barButtonItem144.Name = "barButtonItem144";

            this.barButtonItem193.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem193.Appearance.Options.UseFont = true;
            this.barButtonItem193.Caption = "Tezgah Müşterisi Açılış Bakiyeleri";
            this.barButtonItem193.Id = 338;
            this.barButtonItem193.Name = "barButtonItem193";

            this.barButtonItem194.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem194.Appearance.Options.UseFont = true;
            this.barButtonItem194.Caption = "Terazi PAD İşlemleri";
            this.barButtonItem194.Id = 339;
            this.barButtonItem194.Name = "barButtonItem194";
            
            this.barButtonItem196.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem196.Appearance.Options.UseFont = true;
            this.barButtonItem196.Caption = "Menü Listesi";
            this.barButtonItem196.Id = 342;
            this.barButtonItem196.Name = "barButtonItem196";

            this.barButtonItem25.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem25.Appearance.Options.UseFont = true;
            this.barButtonItem25.Caption = "Ürün Fiyatları";
            this.barButtonItem25.Id = 344;
            this.barButtonItem25.Name = "barButtonItem25";

            this.barButtonItem26.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem26.Appearance.Options.UseFont = true;
            this.barButtonItem26.Caption = "Malzeme Fiyatları";
            this.barButtonItem26.Id = 345;
            this.barButtonItem26.Name = "barButtonItem26";

            this.barButtonItem27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem27.Appearance.Options.UseFont = true;
            this.barButtonItem27.Caption = "Kampanyalar";
            this.barButtonItem27.Id = 346;
            this.barButtonItem27.Name = "barButtonItem27";

            this.barButtonItem29.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem29.Appearance.Options.UseFont = true;
            this.barButtonItem29.Caption = "Yatay Sipariş (2. Birim)";
            this.barButtonItem29.Id = 347;
            this.barButtonItem29.Name = "barButtonItem29";
            
            this.barButtonItem201.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem201.Appearance.Options.UseFont = true;
            this.barButtonItem201.Caption = "Tezgah Toplam Güncelle";
            this.barButtonItem201.Id = 354;
            this.barButtonItem201.Name = "barButtonItem201";

            this.barButtonItem202.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem202.Appearance.Options.UseFont = true;
            this.barButtonItem202.Caption = "Şube Ürünleri";
            this.barButtonItem202.Id = 357;
            this.barButtonItem202.Name = "barButtonItem202";

            this.barButtonItem204.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem204.Appearance.Options.UseFont = true;
            this.barButtonItem204.Caption = "Şube Malzemeleri";
            this.barButtonItem204.Id = 358;
            this.barButtonItem204.Name = "barButtonItem204";

            this.barButtonItem207.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem207.Appearance.Options.UseFont = true;
            this.barButtonItem207.Caption = "POS&&Masa&&Servis Raporları";
            this.barButtonItem207.Id = 361;
            this.barButtonItem207.Name = "barButtonItem207";
            
            this.POSMasaRaporuSubItem.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.POSMasaRaporuSubItem.Appearance.Options.UseFont = true;
            this.POSMasaRaporuSubItem.Caption = "POS&&Masa Raporları";
            this.POSMasaRaporuSubItem.Id = 362;
            this.POSMasaRaporuSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem279),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem275),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem282),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem160, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem208),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem209),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem265),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem289),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem290),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem293, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem294)});
        }
    }
}
