namespace DorneNo
{
    public partial class frmAnaMenu
    {
        void InitializeComponentPart4()
        {
            this.barSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem136),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem187),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem231),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem232)});
            this.barSubItem23.Name = "barSubItem23";
            // 
            // barButtonItem143
            // 
            this.barButtonItem143.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem143.Appearance.Options.UseFont = true;
            this.barButtonItem143.Caption = "Müşteri Ekstresi";
            this.barButtonItem143.Id = 259;
            this.barButtonItem143.Name = "barButtonItem143";
            this.barButtonItem143.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem143_ItemClick);
            // 
            // barButtonItem136
            // 
            this.barButtonItem136.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem136.Appearance.Options.UseFont = true;
            this.barButtonItem136.Caption = "Kupon Hareket Raporu";
            this.barButtonItem136.Id = 249;
            this.barButtonItem136.Name = "barButtonItem136";
            this.barButtonItem136.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem136_ItemClick);
            // 
            // barButtonItem187
            // 
            this.barButtonItem187.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem187.Appearance.Options.UseFont = true;
            this.barButtonItem187.Caption = "Günlük Rapor";
            this.barButtonItem187.Id = 331;
            this.barButtonItem187.Name = "barButtonItem187";
            this.barButtonItem187.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem187_ItemClick);
            // 
            // barButtonItem231
            // 
            this.barButtonItem231.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem231.Appearance.Options.UseFont = true;
            this.barButtonItem231.Caption = "Borç Alacak Listesi";
            this.barButtonItem231.Id = 399;
            this.barButtonItem231.Name = "barButtonItem231";
            this.barButtonItem231.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem231_ItemClick);
            // 
            // barButtonItem232
            // 
            this.barButtonItem232.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem232.Appearance.Options.UseFont = true;
            this.barButtonItem232.Caption = "Depo Satış Toplamları";
            this.barButtonItem232.Id = 403;
            this.barButtonItem232.Name = "barButtonItem232";
            this.barButtonItem232.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem232_ItemClick_1);
            // 
            // POSMasaRaporuSubItem
            // 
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
            this.POSMasaRaporuSubItem.Name = "POSMasaRaporuSubItem";
            // 
            // barButtonItem279
            // 
            this.barButtonItem279.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem279.Appearance.Options.UseFont = true;
            this.barButtonItem279.Caption = "Detaylı Kasa Raporu";
            this.barButtonItem279.Id = 462;
            this.barButtonItem279.Name = "barButtonItem279";
            this.barButtonItem279.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem279_ItemClick);
            // 
            // barButtonItem275
            // 
            this.barButtonItem275.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem275.Appearance.Options.UseFont = true;
            this.barButtonItem275.Caption = "Kasa Teslim Raporu";
            this.barButtonItem275.Id = 458;
            this.barButtonItem275.Name = "barButtonItem275";
            this.barButtonItem275.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem275_ItemClick);
            // 
            // barButtonItem282
            // 
            this.barButtonItem282.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem282.Appearance.Options.UseFont = true;
            this.barButtonItem282.Caption = "Detaylı Tahsilat Raporu";
            this.barButtonItem282.Id = 465;
            this.barButtonItem282.Name = "barButtonItem282";
            this.barButtonItem282.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem282_ItemClick);
            // 
            // barButtonItem160
            // 
            this.barButtonItem160.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem160.Appearance.Options.UseFont = true;
            this.barButtonItem160.Caption = "POS Raporu";
            this.barButtonItem160.Id = 293;
            this.barButtonItem160.Name = "barButtonItem160";
            this.barButtonItem160.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem160_ItemClick);
            // 
            // barButtonItem208
            // 
            this.barButtonItem208.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem208.Appearance.Options.UseFont = true;
            this.barButtonItem208.Caption = "POS&&Masa&&Servis Raporu";
            this.barButtonItem208.Id = 363;
            this.barButtonItem208.Name = "barButtonItem208";
            this.barButtonItem208.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem208_ItemClick);
            // 
            // barButtonItem209
            // 
            this.barButtonItem209.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem209.Appearance.Options.UseFont = true;
            this.barButtonItem209.Caption = "Vardiyalı Ürün Satış Raporu";
            this.barButtonItem209.Id = 364;
            this.barButtonItem209.Name = "barButtonItem209";
            this.barButtonItem209.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem209_ItemClick);
            // 
            // barButtonItem265
            // 
            this.barButtonItem265.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem265.Appearance.Options.UseFont = true;
            this.barButtonItem265.Caption = "Kişi Sayısı Raporu";
            this.barButtonItem265.Id = 447;
            this.barButtonItem265.Name = "barButtonItem265";
            this.barButtonItem265.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem265_ItemClick);
            // 
            // barButtonItem289
            // 
            this.barButtonItem289.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem289.Appearance.Options.UseFont = true;
            this.barButtonItem289.Caption = "POS Devir Raporu";
            this.barButtonItem289.Id = 473;
            this.barButtonItem289.Name = "barButtonItem289";
            this.barButtonItem289.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem289_ItemClick);
            // 
            // barButtonItem290
            // 
            this.barButtonItem290.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem290.Appearance.Options.UseFont = true;
            this.barButtonItem290.Caption = "Paket Servis Raporu";
            this.barButtonItem290.Id = 474;
            this.barButtonItem290.Name = "barButtonItem290";
            this.barButtonItem290.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem290_ItemClick);
            // 
            // barButtonItem293
            // 
            this.barButtonItem293.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem293.Appearance.Options.UseFont = true;
            this.barButtonItem293.Caption = "Ürün Satış Toplamları";
            this.barButtonItem293.Id = 477;
            this.barButtonItem293.Name = "barButtonItem293";
            this.barButtonItem293.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem293_ItemClick);
            // 
            // barButtonItem294
            // 
            this.barButtonItem294.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem294.Appearance.Options.UseFont = true;
            this.barButtonItem294.Caption = "Detaylı Sipariş Raporu";
            this.barButtonItem294.Id = 478;
            this.barButtonItem294.Name = "barButtonItem294";
            this.barButtonItem294.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem294_ItemClick);
            // 
            // barSubItem22
            // 
            this.barSubItem22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem22.Appearance.Options.UseFont = true;
            this.barSubItem22.Caption = "Ürün&&Malzeme Raporları";
            this.barSubItem22.Id = 132;
            this.barSubItem22.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem267),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem257),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem131),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem262),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem263),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem133),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem139),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem141),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem203),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem256),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem221),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem277),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem254),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem268),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem288),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem295),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem297),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem299),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDepoSayimRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKarlilikRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSertifika),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem304)});
            this.barSubItem22.Name = "barSubItem22";
            // 
            // barButtonItem267
            // 
            this.barButtonItem267.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem267.Appearance.Options.UseFont = true;
            this.barButtonItem267.Caption = "Depo Üretim&&Transfer Raporu";
            this.barButtonItem267.Id = 449;
            this.barButtonItem267.Name = "barButtonItem267";
            this.barButtonItem267.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem267_ItemClick);
            // 
            // barButtonItem257
            // 
            this.barButtonItem257.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem257.Appearance.Options.UseFont = true;
            this.barButtonItem257.Caption = "Depo Durum Raporu";
            this.barButtonItem257.Id = 439;
            this.barButtonItem257.Name = "barButtonItem257";
            this.barButtonItem257.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem257_ItemClick);
            // 
            // barButtonItem131
            // 
            this.barButtonItem131.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem131.Appearance.Options.UseFont = true;
            this.barButtonItem131.Caption = "Malzeme Raporu";
            this.barButtonItem131.Id = 240;
            this.barButtonItem131.Name = "barButtonItem131";
            this.barButtonItem131.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem131_ItemClick);
            // 
            // barButtonItem262
            // 
            this.barButtonItem262.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem262.Appearance.Options.UseFont = true;
            this.barButtonItem262.Caption = "Ürün Hareketleri";
            this.barButtonItem262.Id = 444;
            this.barButtonItem262.Name = "barButtonItem262";
            this.barButtonItem262.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem262_ItemClick);
            // 
            // barButtonItem263
            // 
            this.barButtonItem263.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem263.Appearance.Options.UseFont = true;
            this.barButtonItem263.Caption = "Ürün Hareketleri(Tek Ürün)";
            this.barButtonItem263.Id = 445;
            this.barButtonItem263.Name = "barButtonItem263";
            this.barButtonItem263.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem263_ItemClick);
            // 
            // barButtonItem133
            // 
            this.barButtonItem133.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem133.Appearance.Options.UseFont = true;
            this.barButtonItem133.Caption = "Bayi Ürün Satış Raporu";
            this.barButtonItem133.Id = 243;
            this.barButtonItem133.Name = "barButtonItem133";
            this.barButtonItem133.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem133_ItemClick);
            // 
            // barButtonItem139
            // 
            this.barButtonItem139.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem139.Appearance.Options.UseFont = true;
            this.barButtonItem139.Caption = "Bayi Ürün Satış Toplamları";
            this.barButtonItem139.Id = 252;
            this.barButtonItem139.Name = "barButtonItem139";
            this.barButtonItem139.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem139_ItemClick);
            // 
            // barButtonItem141
            // 
            this.barButtonItem141.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem141.Appearance.Options.UseFont = true;
            this.barButtonItem141.Caption = "Dağıtım Birimi Satış Toplamları";
            this.barButtonItem141.Id = 255;
            this.barButtonItem141.Name = "barButtonItem141";
            this.barButtonItem141.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem141_ItemClick);
            // 
            // barButtonItem203
            // 
            this.barButtonItem203.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem203.Appearance.Options.UseFont = true;
            this.barButtonItem203.Caption = "Şube Transfer Raporu";
            this.barButtonItem203.Id = 356;
            this.barButtonItem203.Name = "barButtonItem203";
            this.barButtonItem203.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem203_ItemClick);
            // 
            // barButtonItem256
            // 
            this.barButtonItem256.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem256.Appearance.Options.UseFont = true;
            this.barButtonItem256.Caption = "Depo Transfer Raporu";
            this.barButtonItem256.Id = 438;
            this.barButtonItem256.Name = "barButtonItem256";
            this.barButtonItem256.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem256_ItemClick);
            // 
            // barButtonItem221
            // 
            this.barButtonItem221.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem221.Appearance.Options.UseFont = true;
            this.barButtonItem221.Caption = "Satın Alma Fatura Raporu";
            this.barButtonItem221.Id = 389;
            this.barButtonItem221.Name = "barButtonItem221";
            this.barButtonItem221.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem221_ItemClick);
            // 
            // barButtonItem277
            // 
            this.barButtonItem277.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem277.Appearance.Options.UseFont = true;
            this.barButtonItem277.Caption = "Satın Alma İrsaliye Raporu(Faturasızlar)";
            this.barButtonItem277.Id = 460;
            this.barButtonItem277.Name = "barButtonItem277";
            this.barButtonItem277.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem277_ItemClick);
            // 
            // barButtonItem254
            // 
            this.barButtonItem254.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem254.Appearance.Options.UseFont = true;
            this.barButtonItem254.Caption = "Seri No Takip Raporu";
            this.barButtonItem254.Id = 435;
            this.barButtonItem254.Name = "barButtonItem254";
            this.barButtonItem254.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem254_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem6.Appearance.Options.UseFont = true;
            this.barButtonItem6.Caption = "Depo Stok Durumu";
            this.barButtonItem6.Id = 436;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem268
            // 
            this.barButtonItem268.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem268.Appearance.Options.UseFont = true;
            this.barButtonItem268.Caption = "Üretim && Satış Karlılık Raporu";
            this.barButtonItem268.Id = 450;
            this.barButtonItem268.Name = "barButtonItem268";
            this.barButtonItem268.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem268_ItemClick);
            // 
            // barButtonItem288
            // 
            this.barButtonItem288.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem288.Appearance.Options.UseFont = true;
            this.barButtonItem288.Caption = "Şube Satış ve Karlılık Raporu";
            this.barButtonItem288.Id = 472;
            this.barButtonItem288.Name = "barButtonItem288";
            this.barButtonItem288.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem288_ItemClick);
            // 
            // barButtonItem295
            // 
            this.barButtonItem295.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem295.Appearance.Options.UseFont = true;
            this.barButtonItem295.Caption = "Detaylı Şube Sipariş Raporu";
            this.barButtonItem295.Id = 479;
            this.barButtonItem295.Name = "barButtonItem295";
            this.barButtonItem295.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem295_ItemClick);
            // 
            // barButtonItem297
            // 
            this.barButtonItem297.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem297.Appearance.Options.UseFont = true;
            this.barButtonItem297.Caption = "Depo Ürün Takip Raporu";
            this.barButtonItem297.Id = 486;
            this.barButtonItem297.Name = "barButtonItem297";
            this.barButtonItem297.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem297_ItemClick);
            // 
            // barButtonItem299
            // 
            this.barButtonItem299.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem299.Appearance.Options.UseFont = true;
            this.barButtonItem299.Caption = "Depo Malzeme Takip Raporu";
            this.barButtonItem299.Id = 492;
            this.barButtonItem299.Name = "barButtonItem299";
            this.barButtonItem299.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem299_ItemClick);
            // 
            // btnDepoSayimRaporu
            // 
            this.btnDepoSayimRaporu.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoSayimRaporu.Appearance.Options.UseFont = true;
            this.btnDepoSayimRaporu.Caption = "Depo Sayım Raporu";
            this.btnDepoSayimRaporu.Id = 487;
            this.btnDepoSayimRaporu.Name = "btnDepoSayimRaporu";
            this.btnDepoSayimRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepoSayimRaporu_ItemClick);
            // 
            // btnKarlilikRaporu
            // 
            this.btnKarlilikRaporu.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKarlilikRaporu.Appearance.Options.UseFont = true;
            this.btnKarlilikRaporu.Caption = "Karlılık Raporu";
            this.btnKarlilikRaporu.Id = 488;
            this.btnKarlilikRaporu.Name = "btnKarlilikRaporu";
            this.btnKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKarlilikRaporu_ItemClick);
            // 
            // btnSertifika
            // 
            this.btnSertifika.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSertifika.Appearance.Options.UseFont = true;
            this.btnSertifika.Caption = "Sertifika Raporu";
            this.btnSertifika.Id = 491;
            this.btnSertifika.Name = "btnSertifika";
            this.btnSertifika.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSertifika_ItemClick);
            // 
            // barButtonItem304
            // 
            this.barButtonItem304.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem304.Appearance.Options.UseFont = true;
            this.barButtonItem304.Caption = "Depozito Takibi Raporu";
            this.barButtonItem304.Id = 501;
            this.barButtonItem304.Name = "barButtonItem304";
            this.barButtonItem304.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem304_ItemClick);
            // 
            // barSubItem24
            // 
            this.barSubItem24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem24.Appearance.Options.UseFont = true;
            this.barSubItem24.Caption = "Kasa Raporları";
            this.barSubItem24.Id = 134;
            this.barSubItem24.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem190)});
            this.barSubItem24.Name = "barSubItem24";
            // 
            // barButtonItem67
            // 
            this.barButtonItem67.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem67.Appearance.Options.UseFont = true;
            this.barButtonItem67.Caption = "Kasa Raporları";
            this.barButtonItem67.Id = 139;
            this.barButtonItem67.Name = "barButtonItem67";
            this.barButtonItem67.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem67_ItemClick);
            // 
            // barButtonItem68
            // 
            this.barButtonItem68.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem68.Appearance.Options.UseFont = true;
            this.barButtonItem68.Caption = "Günlük Kasa Raporu";
            this.barButtonItem68.Id = 268;
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem68.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem68_ItemClick);
            // 
            // barButtonItem190
            // 
            this.barButtonItem190.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem190.Appearance.Options.UseFont = true;
            this.barButtonItem190.Caption = "Kasa Mizanı";
            this.barButtonItem190.Id = 334;
            this.barButtonItem190.Name = "barButtonItem190";
            this.barButtonItem190.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem190_ItemClick);
            // 
            // barSubItem25
            // 
            this.barSubItem25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem25.Appearance.Options.UseFont = true;
            this.barSubItem25.Caption = "Sevkiyat Raporları";
            this.barSubItem25.Id = 135;
            this.barSubItem25.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem186),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem214),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem258),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem259),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem312)});
            this.barSubItem25.Name = "barSubItem25";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem19.Appearance.Options.UseFont = true;
            this.barButtonItem19.Caption = "Sevkiyat Raporu";
            this.barButtonItem19.Id = 116;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem20.Appearance.Options.UseFont = true;
            this.barButtonItem20.Caption = "Pivot Sevkiyat Raporu";
            this.barButtonItem20.Id = 117;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem186
            // 
            this.barButtonItem186.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem186.Appearance.Options.UseFont = true;
            this.barButtonItem186.Caption = "Dağıtım Birimi Prim Tablosu";
            this.barButtonItem186.Id = 330;
            this.barButtonItem186.Name = "barButtonItem186";
            this.barButtonItem186.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem186_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem76.Appearance.Options.UseFont = true;
            this.barButtonItem76.Caption = "Servis Defteri";
            this.barButtonItem76.Id = 150;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem76_ItemClick);
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem99.Appearance.Options.UseFont = true;
            this.barButtonItem99.Caption = "Yatay Servis Defteri";
            this.barButtonItem99.Id = 187;
            this.barButtonItem99.Name = "barButtonItem99";
            this.barButtonItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem99_ItemClick);
            // 
            // barButtonItem214
            // 
            this.barButtonItem214.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem214.Appearance.Options.UseFont = true;
            this.barButtonItem214.Caption = "Fatura Kesilmemiş Sevkiyatlar";
            this.barButtonItem214.Id = 387;
            this.barButtonItem214.Name = "barButtonItem214";
            this.barButtonItem214.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem214_ItemClick);
            // 
            // barButtonItem258
            // 
            this.barButtonItem258.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem258.Appearance.Options.UseFont = true;
            this.barButtonItem258.Caption = "Ortalama Fiyat Raporu";
            this.barButtonItem258.Id = 440;
            this.barButtonItem258.Name = "barButtonItem258";
            this.barButtonItem258.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem258_ItemClick);
            // 
            // barButtonItem259
            // 
            this.barButtonItem259.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem259.Appearance.Options.UseFont = true;
            this.barButtonItem259.Caption = "Ortalama Fiyat Raporu(Dağıtım Birimleri)";
            this.barButtonItem259.Id = 441;
            this.barButtonItem259.Name = "barButtonItem259";
            this.barButtonItem259.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem259_ItemClick);
            // 
            // barButtonItem312
            // 
            this.barButtonItem312.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem312.Appearance.Options.UseFont = true;
            this.barButtonItem312.Caption = "Tarih Bazlı Ürün Toplamlı Raporu";
            this.barButtonItem312.Id = 513;
            this.barButtonItem312.Name = "barButtonItem312";
            this.barButtonItem312.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem312_ItemClick);
            // 
            // barSubItem26
            // 
            this.barSubItem26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem26.Appearance.Options.UseFont = true;
            this.barSubItem26.Caption = "Üretim Raporları";
            this.barSubItem26.Id = 145;
            this.barSubItem26.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem287),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem132),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem244),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem301)});
            this.barSubItem26.Name = "barSubItem26";
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem89.Appearance.Options.UseFont = true;
            this.barButtonItem89.Caption = "Tarih Aralıklı Üretim Raporu";
            this.barButtonItem89.Id = 172;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem89_ItemClick);
            // 
            // barButtonItem287
            // 
            this.barButtonItem287.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem287.Appearance.Options.UseFont = true;
            this.barButtonItem287.Caption = "Tarih Aralıklı Konsolide Üretim Raporu";
            this.barButtonItem287.Id = 471;
            this.barButtonItem287.Name = "barButtonItem287";
            this.barButtonItem287.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem287_ItemClick);
            // 
            // barButtonItem132
            // 
            this.barButtonItem132.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem132.Appearance.Options.UseFont = true;
            this.barButtonItem132.Caption = "Günlük Üretim(Miktarlı)";
            this.barButtonItem132.Id = 241;
            this.barButtonItem132.Name = "barButtonItem132";
            this.barButtonItem132.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem132_ItemClick);
            // 
            // barButtonItem244
            // 
            this.barButtonItem244.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem244.Appearance.Options.UseFont = true;
            this.barButtonItem244.Caption = "Günlük Üretim Toplamları";
            this.barButtonItem244.Id = 423;
            this.barButtonItem244.Name = "barButtonItem244";
            this.barButtonItem244.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem244_ItemClick);
            // 
            // barButtonItem301
            // 
            this.barButtonItem301.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem301.Appearance.Options.UseFont = true;
            this.barButtonItem301.Caption = "Grup Üretim Raporu";
            this.barButtonItem301.Id = 496;
            this.barButtonItem301.Name = "barButtonItem301";
            this.barButtonItem301.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem301_ItemClick);
            // 
            // barSubItem27
            // 
            this.barSubItem27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem27.Appearance.Options.UseFont = true;
            this.barSubItem27.Caption = "Genel Raporlar";
            this.barSubItem27.Id = 159;
            this.barSubItem27.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem291),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem264)});
            this.barSubItem27.Name = "barSubItem27";
            // 
            // barButtonItem291
            // 
            this.barButtonItem291.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem291.Appearance.Options.UseFont = true;
            this.barButtonItem291.Caption = "Gelir Gider Cetveli";
            this.barButtonItem291.Id = 475;
            this.barButtonItem291.Name = "barButtonItem291";
            this.barButtonItem291.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem291_ItemClick);
            // 
            // barButtonItem82
            // 
            this.barButtonItem82.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem82.Appearance.Options.UseFont = true;
            this.barButtonItem82.Caption = "Sevkiyat Raporları";
            this.barButtonItem82.Id = 160;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem82_ItemClick);
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem83.Appearance.Options.UseFont = true;
            this.barButtonItem83.Caption = "Kasa Raporları";
            this.barButtonItem83.Id = 161;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem83_ItemClick);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem84.Appearance.Options.UseFont = true;
            this.barButtonItem84.Caption = "Üretim Raporları";
            this.barButtonItem84.Id = 163;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem84_ItemClick);
            // 
            // barButtonItem264
            // 
            this.barButtonItem264.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem264.Appearance.Options.UseFont = true;
            this.barButtonItem264.Caption = "Bakiye Kontrol";
            this.barButtonItem264.Id = 446;
            this.barButtonItem264.Name = "barButtonItem264";
            this.barButtonItem264.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem264_ItemClick);
            // 
            // barSubItem30
            // 
            this.barSubItem30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem30.Appearance.Options.UseFont = true;
            this.barSubItem30.Caption = "Siparişler";
            this.barSubItem30.Id = 184;
            this.barSubItem30.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem283),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem292)});
            this.barSubItem30.Name = "barSubItem30";
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem97.Appearance.Options.UseFont = true;
            this.barButtonItem97.Caption = "Siparişler";
            this.barButtonItem97.Id = 185;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem97_ItemClick);
            // 
            // barButtonItem283
            // 
            this.barButtonItem283.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem283.Appearance.Options.UseFont = true;
            this.barButtonItem283.Caption = "Detaylı Siparis Raporu";
            this.barButtonItem283.Id = 466;
            this.barButtonItem283.Name = "barButtonItem283";
            this.barButtonItem283.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem283_ItemClick);
            // 
            // barButtonItem292
            // 
            this.barButtonItem292.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem292.Appearance.Options.UseFont = true;
            this.barButtonItem292.Caption = "Sipariş Toplamları";
            this.barButtonItem292.Id = 476;
            this.barButtonItem292.Name = "barButtonItem292";
            this.barButtonItem292.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem292_ItemClick);
            // 
            // barAracKM
            // 
            this.barAracKM.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barAracKM.Appearance.Options.UseFont = true;
        }
    }
}
