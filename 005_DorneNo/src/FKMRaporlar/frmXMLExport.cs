/*
 * Sets the caption, font, id and name of many menu items and fills several submenus with their
 * child links.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.IO.Compression;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DorneNo.FKMRaporlar;

namespace DorneNo.FKMRaporlar
{
    public partial class frmXMLExport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A true second argument to LinkPersistInfo starts a new group, drawing a separator before
        /// that item.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.barButtonItem263.Caption = "Ürün Hareketleri(Tek Ürün)";
            this.barButtonItem263.Id = 445;
            this.barButtonItem263.Name = "barButtonItem263";
            this.barButtonItem133.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem133.Appearance.Options.UseFont = true;
            this.barButtonItem133.Caption = "Bayi Ürün Satış Raporu";
            this.barButtonItem133.Id = 243;
            this.barButtonItem133.Name = "barButtonItem133";
            this.barButtonItem139.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem139.Appearance.Options.UseFont = true;
            this.barButtonItem139.Caption = "Bayi Ürün Satış Toplamları";
            this.barButtonItem139.Id = 252;
            this.barButtonItem139.Name = "barButtonItem139";
            this.barButtonItem141.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem141.Appearance.Options.UseFont = true;
            this.barButtonItem141.Caption = "Dağıtım Birimi Satış Toplamları";
            this.barButtonItem141.Id = 255;
            this.barButtonItem141.Name = "barButtonItem141";
            this.barButtonItem203.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem203.Appearance.Options.UseFont = true;
            this.barButtonItem203.Caption = "Şube Transfer Raporu";
            this.barButtonItem203.Id = 356;
            this.barButtonItem203.Name = "barButtonItem203";
            this.barButtonItem256.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem256.Appearance.Options.UseFont = true;
            this.barButtonItem256.Caption = "Depo Transfer Raporu";
            this.barButtonItem256.Id = 438;
            this.barButtonItem256.Name = "barButtonItem256";
            this.barButtonItem221.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem221.Appearance.Options.UseFont = true;
            this.barButtonItem221.Caption = "Satın Alma Fatura Raporu";
            this.barButtonItem221.Id = 389;
            this.barButtonItem221.Name = "barButtonItem221";
            this.barButtonItem277.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem277.Appearance.Options.UseFont = true;
            this.barButtonItem277.Caption = "Satın Alma İrsaliye Raporu(Faturasızlar)";
            this.barButtonItem277.Id = 460;
            this.barButtonItem277.Name = "barButtonItem277";
            this.barButtonItem254.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem254.Appearance.Options.UseFont = true;
            this.barButtonItem254.Caption = "Seri No Takip Raporu";
            this.barButtonItem254.Id = 435;
            this.barButtonItem254.Name = "barButtonItem254";
            this.barButtonItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem6.Appearance.Options.UseFont = true;
            this.barButtonItem6.Caption = "Depo Stok Durumu";
            this.barButtonItem6.Id = 436;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem268.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem268.Appearance.Options.UseFont = true;
            this.barButtonItem268.Caption = "Üretim && Satış Karlılık Raporu";
            this.barButtonItem268.Id = 450;
            this.barButtonItem268.Name = "barButtonItem268";
            this.barButtonItem288.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem288.Appearance.Options.UseFont = true;
            this.barButtonItem288.Caption = "Şube Satış ve Karlılık Raporu";
            this.barButtonItem288.Id = 472;
            this.barButtonItem288.Name = "barButtonItem288";
            this.barButtonItem295.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem295.Appearance.Options.UseFont = true;
            this.barButtonItem295.Caption = "Detaylı Şube Sipariş Raporu";
            this.barButtonItem295.Id = 479;
            this.barButtonItem295.Name = "barButtonItem295";
            this.barButtonItem297.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem297.Appearance.Options.UseFont = true;
            this.barButtonItem297.Caption = "Depo Ürün Takip Raporu";
            this.barButtonItem297.Id = 486;
            this.barButtonItem297.Name = "barButtonItem297";
            this.barButtonItem299.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem299.Appearance.Options.UseFont = true;
            this.barButtonItem299.Caption = "Depo Malzeme Takip Raporu";
            this.barButtonItem299.Id = 492;
            this.barButtonItem299.Name = "barButtonItem299";
            this.btnDepoSayimRaporu.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoSayimRaporu.Appearance.Options.UseFont = true;
            this.btnDepoSayimRaporu.Caption = "Depo Sayım Raporu";
            this.btnDepoSayimRaporu.Id = 487;
            this.btnDepoSayimRaporu.Name = "btnDepoSayimRaporu";
            this.btnKarlilikRaporu.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKarlilikRaporu.Appearance.Options.UseFont = true;
            this.btnKarlilikRaporu.Caption = "Karlılık Raporu";
            this.btnKarlilikRaporu.Id = 488;
            this.btnKarlilikRaporu.Name = "btnKarlilikRaporu";
            this.btnSertifika.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSertifika.Appearance.Options.UseFont = true;
            this.btnSertifika.Caption = "Sertifika Raporu";
            this.btnSertifika.Id = 491;
            this.btnSertifika.Name = "btnSertifika";
            this.barSubItem24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem24.Appearance.Options.UseFont = true;
            this.barSubItem24.Caption = "Kasa Raporları";
            this.barSubItem24.Id = 134;
            this.barSubItem24.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem190)});
            this.barSubItem24.Name = "barSubItem24";
            this.barButtonItem67.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem67.Appearance.Options.UseFont = true;
            this.barButtonItem67.Caption = "Kasa Raporları";
            this.barButtonItem67.Id = 139;
            this.barButtonItem67.Name = "barButtonItem67";
            this.barButtonItem68.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem68.Appearance.Options.UseFont = true;
            this.barButtonItem68.Caption = "Günlük Kasa Raporu";
            this.barButtonItem68.Id = 268;
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem190.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem190.Appearance.Options.UseFont = true;
            this.barButtonItem190.Caption = "Kasa Mizanı";
            this.barButtonItem190.Id = 334;
            this.barButtonItem190.Name = "barButtonItem190";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem259)});
            this.barSubItem25.Name = "barSubItem25";
            this.barButtonItem186.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem186.Appearance.Options.UseFont = true;
            this.barButtonItem186.Caption = "Dağıtım Birimi Prim Tablosu";
            this.barButtonItem186.Id = 330;
            this.barButtonItem186.Name = "barButtonItem186";
            this.barButtonItem76.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem76.Appearance.Options.UseFont = true;
            this.barButtonItem76.Caption = "Servis Defteri";
            this.barButtonItem76.Id = 150;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem99.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem99.Appearance.Options.UseFont = true;
            this.barButtonItem99.Caption = "Yatay Servis Defteri";
            this.barButtonItem99.Id = 187;
            this.barButtonItem99.Name = "barButtonItem99";
            this.barButtonItem214.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem214.Appearance.Options.UseFont = true;
            this.barButtonItem214.Caption = "Fatura Kesilmemiş Sevkiyatlar";
            this.barButtonItem214.Id = 387;
            this.barButtonItem214.Name = "barButtonItem214";
            this.barButtonItem258.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem258.Appearance.Options.UseFont = true;
            this.barButtonItem258.Caption = "Ortalama Fiyat Raporu";
            this.barButtonItem258.Id = 440;
            this.barButtonItem258.Name = "barButtonItem258";
            this.barButtonItem259.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem259.Appearance.Options.UseFont = true;
            this.barButtonItem259.Caption = "Ortalama Fiyat Raporu(Dağıtım Birimleri)";
            this.barButtonItem259.Id = 441;
            this.barButtonItem259.Name = "barButtonItem259";
            this.barButtonItem65.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem65.Appearance.Options.UseFont = true;
            this.barButtonItem65.Caption = "Tüm Şubeler Kasa İşlemleri";
            this.barButtonItem65.Id = 138;
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem69.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem69.Appearance.Options.UseFont = true;
            this.barButtonItem69.Caption = "Günlük Kasa";
            this.barButtonItem69.Id = 141;
            this.barButtonItem69.Name = "barButtonItem69";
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
            this.barButtonItem89.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem89.Appearance.Options.UseFont = true;
            this.barButtonItem89.Caption = "Tarih Aralıklı Üretim Raporu";
            this.barButtonItem89.Id = 172;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem287.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem287.Appearance.Options.UseFont = true;
            this.barButtonItem287.Caption = "Tarih Aralıklı Konsolide Üretim Raporu";
            this.barButtonItem287.Id = 471;
            this.barButtonItem287.Name = "barButtonItem287";
            this.barButtonItem132.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem132.Appearance.Options.UseFont = true;
            this.barButtonItem132.Caption = "Günlük Üretim(Miktarlı)";
            this.barButtonItem132.Id = 241;
            this.barButtonItem132.Name = "barButtonItem132";
            this.barButtonItem244.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem244.Appearance.Options.UseFont = true;
            this.barButtonItem244.Caption = "Günlük Üretim Toplamları";
            this.barButtonItem244.Id = 423;
            this.barButtonItem244.Name = "barButtonItem244";
            this.barButtonItem301.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem301.Appearance.Options.UseFont = true;
            this.barButtonItem301.Caption = "Grup Üretim Raporu";
            this.barButtonItem301.Id = 496;
            this.barButtonItem301.Name = "barButtonItem301";
            this.barButtonItem73.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem73.Appearance.Options.UseFont = true;
            this.barButtonItem73.Caption = "Personel Para Hareketleri";
            this.barButtonItem73.Id = 147;
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem74.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem74.Appearance.Options.UseFont = true;
            this.barButtonItem74.Caption = "Personel Puantaj Raporu";
            this.barButtonItem74.Id = 148;
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem75.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem75.Appearance.Options.UseFont = true;
            this.barButtonItem75.Caption = "Fatura Detay Görüntüle";
            this.barButtonItem75.Id = 149;
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem78.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem78.Appearance.Options.UseFont = true;
            this.barButtonItem78.Caption = "Yatay Sipariş Girişi";
            this.barButtonItem78.Id = 152;
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem77.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem77.Appearance.Options.UseFont = true;
            this.barButtonItem77.Caption = "Personel Hakediş Raporu";
            this.barButtonItem77.Id = 154;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem79.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem79.Appearance.Options.UseFont = true;
            this.barButtonItem79.Caption = "Personel Hakediş Ödemeler Raporu";
            this.barButtonItem79.Id = 155;
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem80.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem80.Appearance.Options.UseFont = true;
            this.barButtonItem80.Caption = "Fatura İrsaliye Başlangıç Değiştirme";
            this.barButtonItem80.Id = 156;
            this.barButtonItem80.Name = "barButtonItem80";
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
            this.barButtonItem291.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem291.Appearance.Options.UseFont = true;
            this.barButtonItem291.Caption = "Gelir Gider Cetveli";
            this.barButtonItem291.Id = 475;
            this.barButtonItem291.Name = "barButtonItem291";
            this.barButtonItem82.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem82.Appearance.Options.UseFont = true;
            this.barButtonItem82.Caption = "Sevkiyat Raporları";
            this.barButtonItem82.Id = 160;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem83.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem83.Appearance.Options.UseFont = true;
            this.barButtonItem83.Caption = "Kasa Raporları";
            this.barButtonItem83.Id = 161;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem84.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem84.Appearance.Options.UseFont = true;
            this.barButtonItem84.Caption = "Üretim Raporları";
            this.barButtonItem84.Id = 163;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem264.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem264.Appearance.Options.UseFont = true;
            this.barButtonItem264.Caption = "Bakiye Kontrol";
            this.barButtonItem264.Id = 446;
            this.barButtonItem264.Name = "barButtonItem264";
            this.barAracKM.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barAracKM.Appearance.Options.UseFont = true;
            this.barAracKM.Caption = "Araç KM";
            this.barAracKM.Id = 164;
            this.barAracKM.Name = "barAracKM";
            this.barButtonItem85.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem85.Appearance.Options.UseFont = true;
            this.barButtonItem85.Caption = "Tezgahtan Bayi Satış";
            this.barButtonItem85.Id = 165;
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem86.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem86.Appearance.Options.UseFont = true;
            this.barButtonItem86.Caption = "Ayarlar";
            this.barButtonItem86.Id = 166;
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem87.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem87.Appearance.Options.UseFont = true;
            this.barButtonItem87.Caption = "Aylık Ortalama Giderler";
            this.barButtonItem87.Id = 170;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem88.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem88.Appearance.Options.UseFont = true;
            this.barButtonItem88.Caption = "Maliyetlerin Ürün % Dağılımı";
            this.barButtonItem88.Id = 171;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem91.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barButtonItem91.Appearance.Options.UseFont = true;
            this.barButtonItem91.Caption = "Bakiye Kontrolü";
            this.barButtonItem91.Id = 175;
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem92.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem92.Appearance.Options.UseFont = true;
            this.barButtonItem92.Caption = "Personel Hakediş";
            this.barButtonItem92.Id = 176;
            this.barButtonItem92.Name = "barButtonItem92";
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
            this.barButtonItem93.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem93.Appearance.Options.UseFont = true;
            this.barButtonItem93.Caption = "Ana Bayi\'ye Fatura Kes";
            this.barButtonItem93.Id = 179;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem94.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem94.Appearance.Options.UseFont = true;
            this.barButtonItem94.Caption = "Ana Bayi Fatura Detay Görüntüle";
            this.barButtonItem94.Id = 180;
            this.barButtonItem94.Name = "barButtonItem94";
            this.barButtonItem96.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem96.Appearance.Options.UseFont = true;
            this.barButtonItem96.Caption = "Satış Faturası Düzenleme";
            this.barButtonItem96.Id = 182;
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem101.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem101.Appearance.Options.UseFont = true;
            this.barButtonItem101.Caption = "Satış İade Faturası";
            this.barButtonItem101.Id = 190;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem222.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem222.Appearance.Options.UseFont = true;
            this.barButtonItem222.Caption = "Satış İrsaliyesi Düzenleme";
            this.barButtonItem222.Id = 390;
            this.barButtonItem222.Name = "barButtonItem222";
            this.barButtonItem215.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem215.Appearance.Options.UseFont = true;
            this.barButtonItem215.Caption = "Alım Siparişi Girişi";
            this.barButtonItem215.Id = 378;
            this.barButtonItem215.Name = "barButtonItem215";
            this.barButtonItem183.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem183.Appearance.Options.UseFont = true;
            this.barButtonItem183.Caption = "Satın Alma İade Faturası Girişi";
            this.barButtonItem183.Id = 325;
            this.barButtonItem183.Name = "barButtonItem183";
            this.barButtonItem237.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem237.Appearance.Options.UseFont = true;
            this.barButtonItem237.Caption = "Tedarikçi/Alt Bayi Faturaları";
            this.barButtonItem237.Id = 410;
            this.barButtonItem237.Name = "barButtonItem237";
            this.barSubItem30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem30.Appearance.Options.UseFont = true;
            this.barSubItem30.Caption = "Siparişler";
            this.barSubItem30.Id = 184;
            this.barSubItem30.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem283),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem292)});
            this.barSubItem30.Name = "barSubItem30";
            this.barButtonItem97.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem97.Appearance.Options.UseFont = true;
            this.barButtonItem97.Caption = "Siparişler";
            this.barButtonItem97.Id = 185;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem283.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem283.Appearance.Options.UseFont = true;
            this.barButtonItem283.Caption = "Detaylı Siparis Raporu";
            this.barButtonItem283.Id = 466;
            this.barButtonItem283.Name = "barButtonItem283";
            this.barButtonItem292.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem292.Appearance.Options.UseFont = true;
            this.barButtonItem292.Caption = "Sipariş Toplamları";
            this.barButtonItem292.Id = 476;
            this.barButtonItem292.Name = "barButtonItem292";
            this.barButtonItem98.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem98.Appearance.Options.UseFont = true;
            this.barButtonItem98.Caption = "Bakiye Düzenle";
            this.barButtonItem98.Id = 186;
            this.barButtonItem98.Name = "barButtonItem98";
            this.barButtonItem100.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem100.Appearance.Options.UseFont = true;
            this.barButtonItem100.Caption = "Arka Plan";
            this.barButtonItem100.Id = 189;
            this.barButtonItem100.Name = "barButtonItem100";
            this.barButtonItem103.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem103.Appearance.Options.UseFont = true;
            this.barButtonItem103.Caption = "Fatura Dizaynı";
            this.barButtonItem103.Id = 192;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem104.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem104.Appearance.Options.UseFont = true;
            this.barButtonItem104.Caption = "Yazıcı Ayarları";
            this.barButtonItem104.Id = 193;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem105.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem105.Appearance.Options.UseFont = true;
            this.barButtonItem105.Caption = "Firma Tanımları";
            this.barButtonItem105.Id = 197;
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem106.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem106.Appearance.Options.UseFont = true;
            this.barButtonItem106.Caption = "Şube Tanımları";
            this.barButtonItem106.Id = 198;
            this.barButtonItem106.Name = "barButtonItem106";
            this.barButtonItem107.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem107.Appearance.Options.UseFont = true;
            this.barButtonItem107.Caption = "Kullanıcı Tanımları";
            this.barButtonItem107.Id = 199;
            this.barButtonItem107.Name = "barButtonItem107";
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
            this.barButtonItem146.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem146.Appearance.Options.UseFont = true;
            this.barButtonItem146.Caption = "Depo Tanımları";
            this.barButtonItem146.Id = 321;
            this.barButtonItem146.Name = "barButtonItem146";
            this.barButtonItem111.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem111.Appearance.Options.UseFont = true;
            this.barButtonItem111.Caption = "Terazi Tanımları";
            this.barButtonItem111.Id = 209;
            this.barButtonItem111.Name = "barButtonItem111";
            this.barButtonItem39.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem39.Appearance.Options.UseFont = true;
            this.barButtonItem39.Caption = "POS Kasası Tanımları";
            this.barButtonItem39.Id = 285;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barSubItem14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem14.Appearance.Options.UseFont = true;
            this.barSubItem14.Caption = "SMS Ayarları";
            this.barSubItem14.Id = 367;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem212),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem213)});
            this.barSubItem14.Name = "barSubItem14";
            this.barButtonItem212.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem212.Appearance.Options.UseFont = true;
            this.barButtonItem212.Caption = "GateWayPlus";
            this.barButtonItem212.Id = 369;
            this.barButtonItem212.Name = "barButtonItem212";
            this.barButtonItem213.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem213.Appearance.Options.UseFont = true;
            this.barButtonItem213.Caption = "Mobil Dev";
            this.barButtonItem213.Id = 376;
            this.barButtonItem213.Name = "barButtonItem213";
            this.barButtonItem269.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem269.Appearance.Options.UseFont = true;
            this.barButtonItem269.Caption = "Karakter Analizi";
            this.barButtonItem269.Id = 451;
            this.barButtonItem269.Name = "barButtonItem269";
            this.barButtonItem271.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem271.Appearance.Options.UseFont = true;
            this.barButtonItem271.Caption = "Mail Ayarları";
            this.barButtonItem271.Id = 454;
            this.barButtonItem271.Name = "barButtonItem271";
            this.barButtonItem108.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem108.Appearance.Options.UseFont = true;
            this.barButtonItem108.Caption = "Veri Tabanı";
            this.barButtonItem108.Id = 204;
            this.barButtonItem108.Name = "barButtonItem108";
            this.barButtonItem109.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem109.Appearance.Options.UseFont = true;
            this.barButtonItem109.Caption = "İrsaliye Dizaynı";
            this.barButtonItem109.Id = 205;
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem110.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem110.Appearance.Options.UseFont = true;
            this.barButtonItem110.Caption = "Sevkiyat Sıfırlama";
            this.barButtonItem110.Id = 206;
            this.barButtonItem110.Name = "barButtonItem110";
            this.barButtonItem113.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barButtonItem113.Appearance.Options.UseFont = true;
            this.barButtonItem113.Caption = "Lisans Al";
            this.barButtonItem113.Id = 211;
        }
    }
}
