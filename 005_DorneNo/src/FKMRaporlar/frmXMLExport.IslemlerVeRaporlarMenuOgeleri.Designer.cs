using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.FKMRaporlar
{
    public partial class frmXMLExport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keep item Ids unique; a LinkPersistInfo true argument starts a new group.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.barSubeUrunGiris.Appearance.Options.UseFont = true;
            this.barSubeUrunGiris.Caption = "Şubeden Ürün Girişi";
            this.barSubeUrunGiris.Id = 111;
            this.barSubeUrunGiris.Name = "barSubeUrunGiris";
            this.barButtonItem163.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem163.Appearance.Options.UseFont = true;
            this.barButtonItem163.Caption = "Şube Malzeme Transfer Listesi";
            this.barButtonItem163.Id = 297;
            this.barButtonItem163.Name = "barButtonItem163";
            this.barSubeMlzCikis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeMlzCikis.Appearance.Options.UseFont = true;
            this.barSubeMlzCikis.Caption = "Şubeye Malzeme Çıkışı";
            this.barSubeMlzCikis.Id = 112;
            this.barSubeMlzCikis.Name = "barSubeMlzCikis";
            this.barSubeMlzGiris.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubeMlzGiris.Appearance.Options.UseFont = true;
            this.barSubeMlzGiris.Caption = "Şubeden Malzeme Girişi";
            this.barSubeMlzGiris.Id = 113;
            this.barSubeMlzGiris.Name = "barSubeMlzGiris";
            this.barButtonItem197.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem197.Appearance.Options.UseFont = true;
            this.barButtonItem197.Caption = "Şube Ürün && Malzeme Çıkışı";
            this.barButtonItem197.Id = 350;
            this.barButtonItem197.Name = "barButtonItem197";
            this.barButtonItem198.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem198.Appearance.Options.UseFont = true;
            this.barButtonItem198.Caption = "Şube Ürün && Malzeme Girişi";
            this.barButtonItem198.Id = 351;
            this.barButtonItem198.Name = "barButtonItem198";
            this.barButtonItem199.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem199.Appearance.Options.UseFont = true;
            this.barButtonItem199.Caption = "Şube Ürün && Malzeme Siparişi";
            this.barButtonItem199.Id = 352;
            this.barButtonItem199.Name = "barButtonItem199";
            this.barButtonItem58.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem58.Appearance.Options.UseFont = true;
            this.barButtonItem58.Caption = "Depo Senkronizasyonu";
            this.barButtonItem58.Id = 349;
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem218.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem218.Appearance.Options.UseFont = true;
            this.barButtonItem218.Caption = "Şube Senkronizasyonu";
            this.barButtonItem218.Id = 383;
            this.barButtonItem218.Name = "barButtonItem218";
            this.barButtonItem9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem9.Appearance.Options.UseFont = true;
            this.barButtonItem9.Caption = "Ana Kasa İşlemleri";
            this.barButtonItem9.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem9.Id = 16;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem10.Appearance.Options.UseFont = true;
            this.barButtonItem10.Caption = "Banka İşlemleri";
            this.barButtonItem10.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem10.Id = 17;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem11.Appearance.Options.UseFont = true;
            this.barButtonItem11.Caption = "Çek İşlemleri";
            this.barButtonItem11.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem11.Id = 18;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barSubItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem6.Appearance.Options.UseFont = true;
            this.barSubItem6.Caption = "Üretim İşlemleri";
            this.barSubItem6.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barSubItem6.Id = 20;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem300),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem253)});
            this.barSubItem6.Name = "barSubItem6";
            this.barButtonItem12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem12.Appearance.Options.UseFont = true;
            this.barButtonItem12.Caption = "Üretim İş Emirleri";
            this.barButtonItem12.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem12.Id = 21;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem13.Appearance.Options.UseFont = true;
            this.barButtonItem13.Caption = "Günlük Üretimler";
            this.barButtonItem13.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem13.Id = 22;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem300.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem300.Appearance.Options.UseFont = true;
            this.barButtonItem300.Caption = "Grup Üretimler";
            this.barButtonItem300.Id = 495;
            this.barButtonItem300.Name = "barButtonItem300";
            this.barButtonItem250.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem250.Appearance.Options.UseFont = true;
            this.barButtonItem250.Caption = "Pişirme İşlemleri";
            this.barButtonItem250.Id = 430;
            this.barButtonItem250.Name = "barButtonItem250";
            this.barButtonItem253.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem253.Appearance.Options.UseFont = true;
            this.barButtonItem253.Caption = "Kolileme İşlemleri";
            this.barButtonItem253.Id = 434;
            this.barButtonItem253.Name = "barButtonItem253";
            this.barButtonItem14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem14.Appearance.Options.UseFont = true;
            this.barButtonItem14.Caption = "Terazi İşlemleri";
            this.barButtonItem14.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem14.Id = 23;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem15.Appearance.Options.UseFont = true;
            this.barButtonItem15.Caption = "Sipariş Girişi";
            this.barButtonItem15.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem15.Id = 24;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem16.Caption = "Servis Defteri";
            this.barButtonItem16.CategoryGuid = new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966");
            this.barButtonItem16.Id = 25;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem17.Appearance.Options.UseFont = true;
            this.barButtonItem17.Caption = "Personel Borç Alacak Raporu";
            this.barButtonItem17.CategoryGuid = new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966");
            this.barButtonItem17.Id = 26;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem18.Appearance.Options.UseFont = true;
            this.barButtonItem18.Caption = "Personel Avans Fişi";
            this.barButtonItem18.CategoryGuid = new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966");
            this.barButtonItem18.Id = 27;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem21.Appearance.Options.UseFont = true;
            this.barButtonItem21.Caption = "Faturalar İcmali";
            this.barButtonItem21.CategoryGuid = new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966");
            this.barButtonItem21.Id = 30;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem22.Appearance.Options.UseFont = true;
            this.barButtonItem22.Caption = "Çek Senet Raporu";
            this.barButtonItem22.CategoryGuid = new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966");
            this.barButtonItem22.Id = 31;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem28.Appearance.Options.UseFont = true;
            this.barButtonItem28.Caption = "Banka Hesapları";
            this.barButtonItem28.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem28.Id = 38;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem31.Appearance.Options.UseFont = true;
            this.barButtonItem31.Caption = "Ürün Reçeteleri";
            this.barButtonItem31.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem31.Id = 41;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem32.Appearance.Options.UseFont = true;
            this.barButtonItem32.Caption = "Sabit Değerler";
            this.barButtonItem32.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem32.Id = 42;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem33.Appearance.Options.UseFont = true;
            this.barButtonItem33.Caption = "Personel";
            this.barButtonItem33.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem33.Id = 43;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem34.Appearance.Options.UseFont = true;
            this.barButtonItem34.Caption = "Servis Düzenleme";
            this.barButtonItem34.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem34.Id = 44;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem35.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem35.Appearance.Options.UseFont = true;
            this.barButtonItem35.Caption = "Bayi Hesap Eşleştirme";
            this.barButtonItem35.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem35.Id = 45;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem36.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem36.Appearance.Options.UseFont = true;
            this.barButtonItem36.Caption = "Ürün Hesap Eşleştirme";
            this.barButtonItem36.CategoryGuid = new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e");
            this.barButtonItem36.Id = 46;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem37.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem37.Appearance.Options.UseFont = true;
            this.barButtonItem37.Caption = "Bayi Açılış Bakiyeleri";
            this.barButtonItem37.CategoryGuid = new System.Guid("af7d9647-d00a-4674-8a3e-0be4de2b0bf3");
            this.barButtonItem37.Id = 47;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barStaticItem1.Caption = "Ready";
            this.barStaticItem1.Id = 51;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem2.Id = 52;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem2.Width = 32;
            this.barButtonItem40.Caption = "Miktarsız İrsaliye Tüm Bayiler";
            this.barButtonItem40.Id = 69;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem41.Caption = "Miktarlı İrsaliye Seçili Bayi";
            this.barButtonItem41.Id = 70;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem42.Caption = "Miktarsız İrsaliye Seçili Bayi";
            this.barButtonItem42.Id = 71;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem43.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem43.Appearance.Options.UseFont = true;
            this.barButtonItem43.Caption = "Dağıtım Birimi";
            this.barButtonItem43.Id = 72;
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem44.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem44.Appearance.Options.UseFont = true;
            this.barButtonItem44.Caption = "Malzeme Depo";
            this.barButtonItem44.Id = 74;
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem45.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem45.Appearance.Options.UseFont = true;
            this.barButtonItem45.Caption = "Dağıtım Birimi ve Bayiye Göre Fatura Kes";
            this.barButtonItem45.Id = 75;
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem46.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem46.Appearance.Options.UseFont = true;
            this.barButtonItem46.Caption = "Ürün için Barkod Bas";
            this.barButtonItem46.Id = 77;
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem47.Caption = "Toplu Fatura İşlemleri";
            this.barButtonItem47.Id = 78;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem48.Id = 82;
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem52.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem52.Appearance.Options.UseFont = true;
            this.barButtonItem52.Caption = "Şubeler Hesap Bağlama";
            this.barButtonItem52.Id = 87;
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem53.Caption = "Konsolide Hesap Bağlama";
            this.barButtonItem53.Id = 88;
            this.barButtonItem53.Name = "barButtonItem53";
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
            this.barButtonItem54.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem54.Appearance.Options.UseFont = true;
            this.barButtonItem54.Caption = "Bayi Aktarımları";
            this.barButtonItem54.Id = 90;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem55.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem55.Appearance.Options.UseFont = true;
            this.barButtonItem55.Caption = "Ürün Aktarımları";
            this.barButtonItem55.Id = 91;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem56.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem56.Appearance.Options.UseFont = true;
            this.barButtonItem56.Caption = "Programı Lisansla";
            this.barButtonItem56.Id = 97;
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem57.Id = 216;
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem59.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem59.Appearance.Options.UseFont = true;
            this.barButtonItem59.Caption = "Satınalma Fatura Girişi";
            this.barButtonItem59.Id = 101;
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem60.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem60.Appearance.Options.UseFont = true;
            this.barButtonItem60.Caption = "Satınalma İrsaliye Girişi";
            this.barButtonItem60.Id = 102;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem61.Caption = "Malzeme Transferleri";
            this.barButtonItem61.Id = 105;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem62.Caption = "Ürün Transferleri";
            this.barButtonItem62.Id = 106;
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem63.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem63.Appearance.Options.UseFont = true;
            this.barButtonItem63.Caption = "Personel Açılış Bakiyeleri";
            this.barButtonItem63.Id = 114;
            this.barButtonItem63.Name = "barButtonItem63";
            this.barButtonItem64.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem64.Appearance.Options.UseFont = true;
            this.barButtonItem64.Caption = "Ana Bayilere Göre Hareketler";
            this.barButtonItem64.Id = 115;
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem19.Appearance.Options.UseFont = true;
            this.barButtonItem19.Caption = "Sevkiyat Raporu";
            this.barButtonItem19.Id = 116;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem20.Appearance.Options.UseFont = true;
            this.barButtonItem20.Caption = "Pivot Sevkiyat Raporu";
            this.barButtonItem20.Id = 117;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barSubItem15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem15.Appearance.Options.UseFont = true;
            this.barSubItem15.Caption = "Bayi Raporları";
            this.barSubItem15.Id = 119;
            this.barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBayiEkstre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem249),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem245),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem115),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem134),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem189),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem296),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem191),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem205, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem206)});
            this.barSubItem15.Name = "barSubItem15";
            this.barBayiEkstre.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barBayiEkstre.Appearance.Options.UseFont = true;
            this.barBayiEkstre.Caption = "Bayi Hareketleri";
            this.barBayiEkstre.Id = 120;
            this.barBayiEkstre.Name = "barBayiEkstre";
            this.barButtonItem66.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem66.Appearance.Options.UseFont = true;
            this.barButtonItem66.Caption = "Bayi Borç Alacak Listesi";
            this.barButtonItem66.Id = 121;
            this.barButtonItem66.Name = "barButtonItem66";
            this.barButtonItem249.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem249.Appearance.Options.UseFont = true;
            this.barButtonItem249.Caption = "Bayi Fatura Toplamları";
            this.barButtonItem249.Id = 429;
            this.barButtonItem249.Name = "barButtonItem249";
            this.barButtonItem7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem7.Appearance.Options.UseFont = true;
            this.barButtonItem7.Caption = "Bayi Fatura Listesi";
            this.barButtonItem7.Id = 153;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem245.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem245.Appearance.Options.UseFont = true;
            this.barButtonItem245.Caption = "Ana Bayi Birleşik Fatura Listesi";
            this.barButtonItem245.Id = 424;
            this.barButtonItem245.Name = "barButtonItem245";
            this.barButtonItem115.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem115.Appearance.Options.UseFont = true;
            this.barButtonItem115.Caption = "Bayi Fatura Kalemleri Listesi";
            this.barButtonItem115.Id = 220;
            this.barButtonItem115.Name = "barButtonItem115";
            this.barButtonItem95.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem95.Appearance.Options.UseFont = true;
            this.barButtonItem95.Caption = "Dağıtım Birimlerine Göre Bayi Hareketleri";
            this.barButtonItem95.Id = 181;
            this.barButtonItem95.Name = "barButtonItem95";
            this.barButtonItem134.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem134.Appearance.Options.UseFont = true;
            this.barButtonItem134.Caption = "Bayi Listesi";
            this.barButtonItem134.Id = 244;
            this.barButtonItem134.Name = "barButtonItem134";
            this.barButtonItem189.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem189.Appearance.Options.UseFont = true;
            this.barButtonItem189.Caption = "Bayi Hareketleri Konsolide";
            this.barButtonItem189.Id = 333;
            this.barButtonItem189.Name = "barButtonItem189";
            this.barButtonItem296.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem296.Appearance.Options.UseFont = true;
            this.barButtonItem296.Caption = "Bayi Alış Fiyatları";
            this.barButtonItem296.Id = 480;
            this.barButtonItem296.Name = "barButtonItem296";
            this.barButtonItem191.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem191.Appearance.Options.UseFont = true;
            this.barButtonItem191.Caption = "Ana Bayi Borç Alacak Listesi";
            this.barButtonItem191.Id = 335;
            this.barButtonItem191.Name = "barButtonItem191";
            this.barButtonItem205.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem205.Appearance.Options.UseFont = true;
            this.barButtonItem205.Caption = "Tahsilat Raporu";
            this.barButtonItem205.Id = 359;
            this.barButtonItem205.Name = "barButtonItem205";
            this.barButtonItem206.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem206.Appearance.Options.UseFont = true;
            this.barButtonItem206.Caption = "Faturalı Tahsilat Raporu";
            this.barButtonItem206.Id = 360;
            this.barButtonItem206.Name = "barButtonItem206";
            this.barSubItem16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem16.Appearance.Options.UseFont = true;
            this.barSubItem16.Caption = "Dış Firma Raporları";
            this.barSubItem16.Id = 123;
            this.barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49)});
            this.barSubItem16.Name = "barSubItem16";
            this.barSubItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem23.Appearance.Options.UseFont = true;
            this.barButtonItem23.Caption = "Dış Firma Hareketleri";
            this.barButtonItem23.Id = 136;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem49.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem49.Appearance.Options.UseFont = true;
            this.barButtonItem49.Caption = "Dış Firma Borç Alacak Listesi";
            this.barButtonItem49.Id = 137;
            this.barButtonItem49.Name = "barButtonItem49";
            this.barSubItem17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem17.Appearance.Options.UseFont = true;
            this.barSubItem17.Caption = "Tedarikçi Raporları";
            this.barSubItem17.Id = 124;
            this.barSubItem17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem126),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem307),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem306)});
            this.barSubItem17.Name = "barSubItem17";
            this.barButtonItem70.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem70.Appearance.Options.UseFont = true;
            this.barButtonItem70.Caption = "Tedarikçi Hareketleri";
            this.barButtonItem70.Id = 142;
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem306.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem306.Appearance.Options.UseFont = true;
            this.barButtonItem306.Caption = "Tedarikçi Şube Hareketleri";
            this.barButtonItem306.Id = 1001;
            this.barButtonItem306.Name = "barButtonItem306";
            this.barButtonItem30.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem30.Appearance.Options.UseFont = true;
            this.barButtonItem30.Caption = "Tedarikçi Fatura Listesi";
            this.barButtonItem30.Id = 348;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem307.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem307.Appearance.Options.UseFont = true;
            this.barButtonItem307.Caption = "Tedarikçi Şube Fatura Listesi";
            this.barButtonItem307.Id = 1002;
            this.barButtonItem307.Name = "barButtonItem307";
            this.barButtonItem126.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem126.Appearance.Options.UseFont = true;
            this.barButtonItem126.Caption = "Tedarikçi Borç Alacak Listesi";
            this.barButtonItem126.Id = 235;
            this.barButtonItem126.Name = "barButtonItem126";
            this.barSubItem18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem18.Appearance.Options.UseFont = true;
            this.barSubItem18.Caption = "Özel Kart Raporları";
            this.barSubItem18.Id = 125;
            this.barSubItem18.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71)});
            this.barSubItem18.Name = "barSubItem18";
            this.barSubItem18.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem71.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem71.Appearance.Options.UseFont = true;
            this.barButtonItem71.Caption = "Özel Kart Hareketler";
            this.barButtonItem71.Id = 143;
            this.barButtonItem71.Name = "barButtonItem71";
            this.barSubItem19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem19.Appearance.Options.UseFont = true;
            this.barSubItem19.Caption = "Banka Raporları";
            this.barSubItem19.Id = 126;
            this.barSubItem19.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81)});
            this.barSubItem19.Name = "barSubItem19";
            this.barButtonItem81.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem81.Appearance.Options.UseFont = true;
            this.barButtonItem81.Caption = "Banka Hareketleri";
            this.barButtonItem81.Id = 157;
            this.barButtonItem81.Name = "barButtonItem81";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSertifika)});
            this.barSubItem22.Name = "barSubItem22";
            this.barButtonItem267.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem267.Appearance.Options.UseFont = true;
            this.barButtonItem267.Caption = "Depo Üretim&&Transfer Raporu";
            this.barButtonItem267.Id = 449;
            this.barButtonItem267.Name = "barButtonItem267";
            this.barButtonItem257.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem257.Appearance.Options.UseFont = true;
            this.barButtonItem257.Caption = "Depo Durum Raporu";
            this.barButtonItem257.Id = 439;
            this.barButtonItem257.Name = "barButtonItem257";
            this.barButtonItem131.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem131.Appearance.Options.UseFont = true;
            this.barButtonItem131.Caption = "Malzeme Raporu";
            this.barButtonItem131.Id = 240;
            this.barButtonItem131.Name = "barButtonItem131";
            this.barButtonItem262.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem262.Appearance.Options.UseFont = true;
            this.barButtonItem262.Caption = "Ürün Hareketleri";
            this.barButtonItem262.Id = 444;
            this.barButtonItem262.Name = "barButtonItem262";
            this.barButtonItem263.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem263.Appearance.Options.UseFont = true;
        }
    }
}
