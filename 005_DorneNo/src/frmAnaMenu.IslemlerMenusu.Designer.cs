namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            this.barButtonItem300.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem300.Appearance.Options.UseFont = true;
            this.barButtonItem300.Caption = "Grup Üretimler";
            this.barButtonItem300.Id = 495;
            this.barButtonItem300.Name = "barButtonItem300";
            this.barButtonItem300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem300_ItemClick);
            // 
            // barButtonItem250
            // 
            this.barButtonItem250.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem250.Appearance.Options.UseFont = true;
            this.barButtonItem250.Caption = "Pişirme İşlemleri";
            this.barButtonItem250.Id = 430;
            this.barButtonItem250.Name = "barButtonItem250";
            this.barButtonItem250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem250_ItemClick);
            // 
            // barButtonItem253
            // 
            this.barButtonItem253.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem253.Appearance.Options.UseFont = true;
            this.barButtonItem253.Caption = "Kolileme İşlemleri";
            this.barButtonItem253.Id = 434;
            this.barButtonItem253.Name = "barButtonItem253";
            this.barButtonItem253.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem253_ItemClick);
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem92.Appearance.Options.UseFont = true;
            this.barButtonItem92.Caption = "Personel Hakediş";
            this.barButtonItem92.Id = 176;
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem92_ItemClick);
            // 
            // barSubItem31
            // 
            this.barSubItem31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem31.Appearance.Options.UseFont = true;
            this.barSubItem31.Caption = "Fatura İşlemleri";
            this.barSubItem31.Id = 178;
            this.barSubItem31.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem222),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem215, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem183),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem237, true)});
            this.barSubItem31.Name = "barSubItem31";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem45.Appearance.Options.UseFont = true;
            this.barButtonItem45.Caption = "Dağıtım Birimi ve Bayiye Göre Fatura Kes";
            this.barButtonItem45.Id = 75;
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem45_ItemClick);
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem75.Appearance.Options.UseFont = true;
            this.barButtonItem75.Caption = "Fatura Detay Görüntüle";
            this.barButtonItem75.Id = 149;
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem75_ItemClick);
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem93.Appearance.Options.UseFont = true;
            this.barButtonItem93.Caption = "Ana Bayi\'ye Fatura Kes";
            this.barButtonItem93.Id = 179;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem93.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem93_ItemClick);
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem94.Appearance.Options.UseFont = true;
            this.barButtonItem94.Caption = "Ana Bayi Fatura Detay Görüntüle";
            this.barButtonItem94.Id = 180;
            this.barButtonItem94.Name = "barButtonItem94";
            this.barButtonItem94.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem94_ItemClick);
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem96.Appearance.Options.UseFont = true;
            this.barButtonItem96.Caption = "Satış Faturası Düzenleme";
            this.barButtonItem96.Id = 182;
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem96_ItemClick);
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem101.Appearance.Options.UseFont = true;
            this.barButtonItem101.Caption = "Satış İade Faturası";
            this.barButtonItem101.Id = 190;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem101_ItemClick);
            // 
            // barButtonItem222
            // 
            this.barButtonItem222.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem222.Appearance.Options.UseFont = true;
            this.barButtonItem222.Caption = "Satış İrsaliyesi Düzenleme";
            this.barButtonItem222.Id = 390;
            this.barButtonItem222.Name = "barButtonItem222";
            this.barButtonItem222.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem222_ItemClick);
            // 
            // barButtonItem215
            // 
            this.barButtonItem215.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem215.Appearance.Options.UseFont = true;
            this.barButtonItem215.Caption = "Alım Siparişi Girişi";
            this.barButtonItem215.Id = 378;
            this.barButtonItem215.Name = "barButtonItem215";
            this.barButtonItem215.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem215_ItemClick);
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem59.Appearance.Options.UseFont = true;
            this.barButtonItem59.Caption = "Satınalma Fatura Girişi";
            this.barButtonItem59.Id = 101;
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem59_ItemClick);
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem60.Appearance.Options.UseFont = true;
            this.barButtonItem60.Caption = "Satınalma İrsaliye Girişi";
            this.barButtonItem60.Id = 102;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem60_ItemClick);
            // 
            // barButtonItem183
            // 
            this.barButtonItem183.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem183.Appearance.Options.UseFont = true;
            this.barButtonItem183.Caption = "Satın Alma İade Faturası Girişi";
            this.barButtonItem183.Id = 325;
            this.barButtonItem183.Name = "barButtonItem183";
            this.barButtonItem183.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem183_ItemClick);
            // 
            // barButtonItem237
            // 
            this.barButtonItem237.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem237.Appearance.Options.UseFont = true;
            this.barButtonItem237.Caption = "Tedarikçi/Alt Bayi Faturaları";
            this.barButtonItem237.Id = 410;
            this.barButtonItem237.Name = "barButtonItem237";
            this.barButtonItem237.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem237_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem5.Appearance.Options.UseFont = true;
            this.barSubItem5.Caption = "Transfer İşlemleri";
            this.barSubItem5.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barSubItem5.Id = 12;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem184, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem185),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem280, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem281),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem162, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubeUrunCikis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubeUrunGiris),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem163, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubeMlzCikis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubeMlzGiris),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem197, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem198),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem199),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem218)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem184
            // 
            this.barButtonItem184.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem184.Appearance.Options.UseFont = true;
            this.barButtonItem184.Caption = "Depolar Arası Ürün Transferi";
            this.barButtonItem184.Id = 326;
            this.barButtonItem184.Name = "barButtonItem184";
            this.barButtonItem184.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem184_ItemClick);
            // 
            // barButtonItem185
            // 
            this.barButtonItem185.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem185.Appearance.Options.UseFont = true;
            this.barButtonItem185.Caption = "Depolar Arası Malzeme Transferi";
            this.barButtonItem185.Id = 328;
            this.barButtonItem185.Name = "barButtonItem185";
            this.barButtonItem185.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem185_ItemClick);
            // 
            // barButtonItem280
            // 
            this.barButtonItem280.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem280.Appearance.Options.UseFont = true;
            this.barButtonItem280.Caption = "Depolar Arası Ürün Siparişi";
            this.barButtonItem280.Id = 463;
            this.barButtonItem280.Name = "barButtonItem280";
            this.barButtonItem280.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem280_ItemClick);
            // 
            // barButtonItem281
            // 
            this.barButtonItem281.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem281.Appearance.Options.UseFont = true;
            this.barButtonItem281.Caption = "Depolar Arası Malzeme Siparişi";
            this.barButtonItem281.Id = 464;
            this.barButtonItem281.Name = "barButtonItem281";
            this.barButtonItem281.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem281_ItemClick);
            // 
            // barButtonItem162
            // 
            this.barButtonItem162.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem162.Appearance.Options.UseFont = true;
            this.barButtonItem162.Caption = "Şube Ürün Transfer Listesi";
            this.barButtonItem162.Id = 296;
            this.barButtonItem162.Name = "barButtonItem162";
            this.barButtonItem162.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem162_ItemClick);
            // 
            // barSubeUrunCikis
            // 
            this.barSubeUrunCikis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeUrunCikis.Appearance.Options.UseFont = true;
            this.barSubeUrunCikis.Caption = "Şubeye Ürün Çıkışı";
            this.barSubeUrunCikis.Id = 110;
            this.barSubeUrunCikis.Name = "barSubeUrunCikis";
            this.barSubeUrunCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubeUrunCikis_ItemClick);
            // 
            // barSubeUrunGiris
            // 
            this.barSubeUrunGiris.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeUrunGiris.Appearance.Options.UseFont = true;
            this.barSubeUrunGiris.Caption = "Şubeden Ürün Girişi";
            this.barSubeUrunGiris.Id = 111;
            this.barSubeUrunGiris.Name = "barSubeUrunGiris";
            this.barSubeUrunGiris.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubeUrunGiris_ItemClick);
            // 
            // barButtonItem163
            // 
            this.barButtonItem163.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem163.Appearance.Options.UseFont = true;
            this.barButtonItem163.Caption = "Şube Malzeme Transfer Listesi";
            this.barButtonItem163.Id = 297;
            this.barButtonItem163.Name = "barButtonItem163";
            this.barButtonItem163.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem163_ItemClick);
            // 
            // barSubeMlzCikis
            // 
            this.barSubeMlzCikis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeMlzCikis.Appearance.Options.UseFont = true;
            this.barSubeMlzCikis.Caption = "Şubeye Malzeme Çıkışı";
            this.barSubeMlzCikis.Id = 112;
            this.barSubeMlzCikis.Name = "barSubeMlzCikis";
            this.barSubeMlzCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubeMlzCikis_ItemClick);
            // 
            // barSubeMlzGiris
            // 
            this.barSubeMlzGiris.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeMlzGiris.Appearance.Options.UseFont = true;
            this.barSubeMlzGiris.Caption = "Şubeden Malzeme Girişi";
            this.barSubeMlzGiris.Id = 113;
            this.barSubeMlzGiris.Name = "barSubeMlzGiris";
            this.barSubeMlzGiris.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubeMlzGiris_ItemClick);
            // 
            // barButtonItem197
            // 
            this.barButtonItem197.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem197.Appearance.Options.UseFont = true;
            this.barButtonItem197.Caption = "Şube Ürün && Malzeme Çıkışı";
            this.barButtonItem197.Id = 350;
            this.barButtonItem197.Name = "barButtonItem197";
            this.barButtonItem197.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem197_ItemClick);
            // 
            // barButtonItem198
            // 
            this.barButtonItem198.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem198.Appearance.Options.UseFont = true;
            this.barButtonItem198.Caption = "Şube Ürün && Malzeme Girişi";
            this.barButtonItem198.Id = 351;
            this.barButtonItem198.Name = "barButtonItem198";
            this.barButtonItem198.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem198_ItemClick);
            // 
            // barButtonItem199
            // 
            this.barButtonItem199.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem199.Appearance.Options.UseFont = true;
            this.barButtonItem199.Caption = "Şube Ürün && Malzeme Siparişi";
            this.barButtonItem199.Id = 352;
            this.barButtonItem199.Name = "barButtonItem199";
            this.barButtonItem199.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem199_ItemClick);
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem58.Appearance.Options.UseFont = true;
            this.barButtonItem58.Caption = "Depo Senkronizasyonu";
            this.barButtonItem58.Id = 349;
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem58_ItemClick);
            // 
            // barButtonItem218
            // 
            this.barButtonItem218.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem218.Appearance.Options.UseFont = true;
            this.barButtonItem218.Caption = "Şube Senkronizasyonu";
            this.barButtonItem218.Id = 383;
            this.barButtonItem218.Name = "barButtonItem218";
            this.barButtonItem218.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem218_ItemClick);
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem44.Appearance.Options.UseFont = true;
            this.barButtonItem44.Caption = "Malzeme Depo";
            this.barButtonItem44.Id = 74;
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem44_ItemClick);
            // 
            // btnDepoTakibi
            // 
            this.btnDepoTakibi.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoTakibi.Appearance.Options.UseFont = true;
            this.btnDepoTakibi.Caption = "Depo Takibi";
            this.btnDepoTakibi.Id = 481;
            this.btnDepoTakibi.Name = "btnDepoTakibi";
            this.btnDepoTakibi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepoTakibi_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem9.Appearance.Options.UseFont = true;
            this.barButtonItem9.Caption = "Ana Kasa İşlemleri";
            this.barButtonItem9.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem9.Id = 16;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem69.Appearance.Options.UseFont = true;
            this.barButtonItem69.Caption = "Günlük Kasa";
            this.barButtonItem69.Id = 141;
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem69.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem69_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem11.Appearance.Options.UseFont = true;
            this.barButtonItem11.Caption = "Çek İşlemleri";
            this.barButtonItem11.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem11.Id = 18;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem10.Appearance.Options.UseFont = true;
            this.barButtonItem10.Caption = "Banka İşlemleri";
            this.barButtonItem10.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem10.Id = 17;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem14.Appearance.Options.UseFont = true;
            this.barButtonItem14.Caption = "Terazi İşlemleri";
            this.barButtonItem14.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem14.Id = 23;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem51.Appearance.Options.UseFont = true;
            this.barButtonItem51.Caption = "Yazar Kasa İşlemleri";
            this.barButtonItem51.Id = 269;
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem51_ItemClick);
            // 
            // barButtonItem246
            // 
            this.barButtonItem246.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem246.Appearance.Options.UseFont = true;
            this.barButtonItem246.Caption = "Vera Bağlantısı";
            this.barButtonItem246.Id = 427;
            this.barButtonItem246.Name = "barButtonItem246";
            this.barButtonItem246.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem246_ItemClick);
            // 
            // barButtonItem194
            // 
            this.barButtonItem194.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem194.Appearance.Options.UseFont = true;
            this.barButtonItem194.Caption = "Terazi PAD İşlemleri";
            this.barButtonItem194.Id = 339;
            this.barButtonItem194.Name = "barButtonItem194";
            this.barButtonItem194.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem194_ItemClick);
            // 
            // barButtonItem303
            // 
            this.barButtonItem303.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem303.Appearance.Options.UseFont = true;
            this.barButtonItem303.Caption = "Depozito Takibi";
            this.barButtonItem303.Id = 500;
            this.barButtonItem303.Name = "barButtonItem303";
            this.barButtonItem303.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem303_ItemClick);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem85.Appearance.Options.UseFont = true;
            this.barButtonItem85.Caption = "Tezgahtan Bayi Satış";
            this.barButtonItem85.Id = 165;
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem85_ItemClick);
            // 
            // barButtonItem234
            // 
            this.barButtonItem234.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem234.Appearance.Options.UseFont = true;
            this.barButtonItem234.Caption = "POS Günlük Aktarım";
            this.barButtonItem234.Id = 408;
            this.barButtonItem234.Name = "barButtonItem234";
            this.barButtonItem234.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem234_ItemClick);
            // 
            // barSubItem21
            // 
            this.barSubItem21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem21.Appearance.Options.UseFont = true;
            this.barSubItem21.Caption = "Aktarım İşlemleri";
            this.barSubItem21.Id = 422;
            this.barSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem217),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem255),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem243),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem260),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem266),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem270),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem272),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem273),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem308),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem310),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem311),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem314)});
            this.barSubItem21.Name = "barSubItem21";
            // 
            // barButtonItem217
            // 
            this.barButtonItem217.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem217.Appearance.Options.UseFont = true;
            this.barButtonItem217.Caption = "NETSİS Aktarım";
            this.barButtonItem217.Id = 380;
            this.barButtonItem217.Name = "barButtonItem217";
            this.barButtonItem217.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem217_ItemClick);
            // 
            // barButtonItem255
            // 
            this.barButtonItem255.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem255.Appearance.Options.UseFont = true;
            this.barButtonItem255.Caption = "Alış Faturası Transferi";
            this.barButtonItem255.Id = 437;
            this.barButtonItem255.Name = "barButtonItem255";
            this.barButtonItem255.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem255_ItemClick);
            // 
            // barButtonItem243
            // 
            this.barButtonItem243.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem243.Appearance.Options.UseFont = true;
            this.barButtonItem243.Caption = "MISATRO Aktarım";
            this.barButtonItem243.Id = 420;
            this.barButtonItem243.Name = "barButtonItem243";
            this.barButtonItem243.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem243_ItemClick);
            // 
            // barButtonItem260
            // 
            this.barButtonItem260.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem260.Appearance.Options.UseFont = true;
            this.barButtonItem260.Caption = "MİGROS Fatura Aktarım";
            this.barButtonItem260.Id = 442;
            this.barButtonItem260.Name = "barButtonItem260";
            this.barButtonItem260.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem260_ItemClick);
            // 
            // barButtonItem266
            // 
            this.barButtonItem266.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem266.Appearance.Options.UseFont = true;
            this.barButtonItem266.Caption = "Web Aktarım";
            this.barButtonItem266.Id = 448;
            this.barButtonItem266.Name = "barButtonItem266";
            this.barButtonItem266.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem266_ItemClick);
            // 
            // barButtonItem270
            // 
            this.barButtonItem270.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem270.Appearance.Options.UseFont = true;
            this.barButtonItem270.Caption = "Bayi Kartları";
            this.barButtonItem270.Id = 452;
            this.barButtonItem270.Name = "barButtonItem270";
            this.barButtonItem270.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem270_ItemClick);
            // 
            // barButtonItem272
            // 
            this.barButtonItem272.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem272.Appearance.Options.UseFont = true;
            this.barButtonItem272.Caption = "NETSIS Ürün";
            this.barButtonItem272.Id = 455;
            this.barButtonItem272.Name = "barButtonItem272";
            this.barButtonItem272.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem272.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem272_ItemClick);
            // 
            // barButtonItem273
            // 
            this.barButtonItem273.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem273.Appearance.Options.UseFont = true;
            this.barButtonItem273.Caption = "NETSIS Reçete";
            this.barButtonItem273.Id = 456;
            this.barButtonItem273.Name = "barButtonItem273";
            this.barButtonItem273.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem273.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem273_ItemClick);
            // 
            // barButtonItem308
            // 
            this.barButtonItem308.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem308.Appearance.Options.UseFont = true;
            this.barButtonItem308.Caption = "eFatura Mükellefleri";
            this.barButtonItem308.Id = 506;
            this.barButtonItem308.Name = "barButtonItem308";
            this.barButtonItem308.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem308_ItemClick);
            // 
            // barButtonItem310
            // 
            this.barButtonItem310.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem310.Appearance.Options.UseFont = true;
            this.barButtonItem310.Caption = "LOGO Aktarım";
            this.barButtonItem310.Id = 511;
            this.barButtonItem310.Name = "barButtonItem310";
            this.barButtonItem310.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem310.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem310_ItemClick);
            // 
            // barButtonItem311
            // 
            this.barButtonItem311.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem311.Appearance.Options.UseFont = true;
            this.barButtonItem311.Caption = "LOGO Faturaları";
            this.barButtonItem311.Id = 512;
            this.barButtonItem311.Name = "barButtonItem311";
            this.barButtonItem311.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem311_ItemClick);
            // 
            // barButtonItem314
            // 
            this.barButtonItem314.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem314.Appearance.Options.UseFont = true;
            this.barButtonItem314.Caption = "eİrsaliye MISATRO Aktarım";
            this.barButtonItem314.Id = 515;
            this.barButtonItem314.Name = "barButtonItem314";
            this.barButtonItem314.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem314_ItemClick);
            // 
            // barBtnSevkiyatIade
            // 
            this.barBtnSevkiyatIade.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barBtnSevkiyatIade.Appearance.Options.UseFont = true;
            this.barBtnSevkiyatIade.Caption = "Sevkiyat İade";
            this.barBtnSevkiyatIade.Id = 493;
            this.barBtnSevkiyatIade.Name = "barBtnSevkiyatIade";
            this.barBtnSevkiyatIade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSevkiyatIade_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem7.Appearance.Options.UseFont = true;
            this.barSubItem7.Caption = "Tanımlamalar";
            this.barSubItem7.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barSubItem7.Id = 33;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem164),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem165),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem166),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem167),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem168),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem127),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem157, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem158),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem196),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUrunBarkodListesi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem155),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem285),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem238),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem247),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem43, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem142, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem122, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem274),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem181),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem202),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem204)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButtonItem164
            // 
            this.barButtonItem164.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem164.Appearance.Options.UseFont = true;
            this.barButtonItem164.Caption = "Bayi Listesi";
            this.barButtonItem164.Id = 298;
            this.barButtonItem164.Name = "barButtonItem164";
            this.barButtonItem164.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem164_ItemClick);
            // 
            // barButtonItem165
            // 
            this.barButtonItem165.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem165.Appearance.Options.UseFont = true;
            this.barButtonItem165.Caption = "Dış Firma Listesi";
            this.barButtonItem165.Id = 299;
            this.barButtonItem165.Name = "barButtonItem165";
            this.barButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem165.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem165_ItemClick);
            // 
            // barButtonItem166
            // 
            this.barButtonItem166.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem166.Appearance.Options.UseFont = true;
            this.barButtonItem166.Caption = "Tedarikçi Listesi";
            this.barButtonItem166.Id = 300;
            this.barButtonItem166.Name = "barButtonItem166";
            this.barButtonItem166.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem166_ItemClick);
            // 
            // barButtonItem167
            // 
            this.barButtonItem167.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem167.Appearance.Options.UseFont = true;
            this.barButtonItem167.Caption = "Özel Kart Listesi";
            this.barButtonItem167.Id = 301;
            this.barButtonItem167.Name = "barButtonItem167";
            this.barButtonItem167.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem167.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem167_ItemClick);
            // 
            // barButtonItem168
            // 
            this.barButtonItem168.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem168.Appearance.Options.UseFont = true;
            this.barButtonItem168.Caption = "Tezgah&&Paket Müşterisi Listesi";
            this.barButtonItem168.Id = 302;
            this.barButtonItem168.Name = "barButtonItem168";
            this.barButtonItem168.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem168_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem28.Appearance.Options.UseFont = true;
            this.barButtonItem28.Caption = "Banka Hesapları";
            this.barButtonItem28.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem28.Id = 38;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // barButtonItem127
            // 
            this.barButtonItem127.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem127.Appearance.Options.UseFont = true;
            this.barButtonItem127.Caption = "Bayi Barkodları";
            this.barButtonItem127.Id = 236;
            this.barButtonItem127.Name = "barButtonItem127";
            this.barButtonItem127.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem127_ItemClick);
            // 
            // barButtonItem157
            // 
            this.barButtonItem157.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem157.Appearance.Options.UseFont = true;
            this.barButtonItem157.Caption = "Ürün Listesi";
            this.barButtonItem157.Id = 290;
            this.barButtonItem157.Name = "barButtonItem157";
        }
    }
}
