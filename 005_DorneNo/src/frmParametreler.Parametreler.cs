// Designer part of frmParametreler (written for the build, as frmParametreler.Designer.cs): the
// parameters GlobalDegiskenler.ParametreOku reads, each shown under a caption that names it: on the
// form's own control where its code ties one to a parameter (the card-reader group that checkBox1
// enables, the Caller ID device box that checkBox9 enables, the LOGO database box of checkBox107,
// the exclusive pairs, the folders and files its buttons pick), on a box made here for the rest.
// The e-document provider box shows the main program's integrator (LOGO for 4); the sending-mode box
// stays as it is. Load shows the values the start read and the company's branches; Kaydet keeps the
// values through GlobalDegiskenler.ParametreYaz, and the Yemeksepeti checkbox as the workstation
// setting the main window reads.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    partial class frmParametreler
    {
        /// <summary>Parameter (class.field), caption, the form's control that shows it (a group: a box made inside it).</summary>
        static readonly string[,] Parametreler =
        {
            { "GlobalDegiskenler.barkoUrunAdi", "Barkod: ürün adı alanı", null },
            { "GlobalDegiskenler.barkoFiyat", "Barkod: fiyat alanı", null },
            { "GlobalDegiskenler.barkoNo", "Barkod: numara alanı", null },
            { "GlobalDegiskenler.BarkodDizayni", "Barkod tasarımı kullan", null },
            { "GlobalDegiskenler.harcananListeGoster", "Harcanan listesini göster", null },
            { "GlobalDegiskenler.GarsonSifresiz", "Garson şifresiz", null },
            { "GlobalDegiskenler.PidionMasaTakibi", "Pidion masa takibi", null },
            { "GlobalDegiskenler.PidionKullan", "Pidion el terminali kullan", null },
            { "GlobalDegiskenler.posRaporlari", "POS raporları", null },
            { "GlobalDegiskenler.gunlukRaporGizle", "Günlük raporu gizle", null },
            { "GlobalDegiskenler.YazdirmaServisiKullan", "Yazdırma servisi kullan", null },
            { "GlobalDegiskenler.SiparisleriGoster", "Siparişleri göster", null },
            { "GlobalDegiskenler.MasalardaUrunleriGoster", "Masalarda ürünleri göster", null },
            { "GlobalDegiskenler.CallerIDKullan", "Caller ID kullan", "checkBox9" },
            { "GlobalDegiskenler.POSAktarimGoster", "POS aktarımını göster", null },
            { "GlobalDegiskenler.CallerIDCihaz", "Caller ID cihazı", "comboBox1" },
            { "GlobalDegiskenler.LOGODB", "LOGO veri tabanı", "cboLogoDB" },
            { "GlobalDegiskenler.Country", "Ülke", null },
            { "GlobalDegiskenler.Vera", "EPAD test (Vera) yazar kasa", null },
            { "GlobalDegiskenler.MikroSaray", "MikroSaray", null },
            { "GlobalDegiskenler.MikroSarayIP", "MikroSaray IP adresi", null },
            { "GlobalDegiskenler.BizerbaTerazi", "Bizerba terazi", null },
            { "GlobalDegiskenler.POSTeraziPortu", "POS terazi portu", null },
            { "GlobalDegiskenler.POSTeraziTipi", "POS terazi tipi", null },
            { "GlobalDegiskenler.POSLCDPortu", "POS müşteri göstergesi portu", null },
            { "LCD2X20.POSLCDSatir1", "Müşteri göstergesi 1. satır", null },
            { "LCD2X20.POSLCDSatir2", "Müşteri göstergesi 2. satır", null },
            { "GlobalDegiskenler.TeraziTextYol", "Terazi dosya yolu", "textBox16" },
            { "GlobalDegiskenler.TeraziFTP", "Terazi FTP adresi (şube)", null },
            { "GlobalDegiskenler.TeraziFTPUser", "Terazi FTP kullanıcısı (şube)", null },
            { "GlobalDegiskenler.TeraziFTPPassword", "Terazi FTP şifresi (şube)", null },
            { "GlobalDegiskenler.TeraziSubeKodu", "Terazi şube kodu", null },
            { "GlobalDegiskenler.TeraziAdedi", "Terazi adedi", null },
            { "GlobalDegiskenler.SubeTransferDokunmatik", "Şube transfer dokunmatik", null },
            { "GlobalDegiskenler.GarsonIptalSuresi", "Garson iptal süresi (dk)", null },
            { "GlobalDegiskenler.SMSServisi", "SMS servisi", null },
            { "GlobalDegiskenler.HesapKapamaFisKes", "Hesap kapama fiş kes", null },
            { "GlobalDegiskenler.HesapKapamaOtomatikMasaDegistir", "Hesap kapama otomatik masa değiştir", null },
            { "GlobalDegiskenler.GirisEkraniniKilitle", "Giriş ekranını kilitle", null },
            { "GlobalDegiskenler.FaturalariTransferEt", "Faturaları transfer et", null },
            { "GlobalDegiskenler.TransferFirmaID", "Transfer firma no", null },
            { "GlobalDegiskenler.TezgahSalonID", "Tezgah salon no", null },
            { "GlobalDegiskenler.TezgahSalonKasa", "Tezgah salon kasa", null },
            { "GlobalDegiskenler.GunlukKasaDevirAcik", "Günlük kasa devir açık", null },
            { "GlobalDegiskenler.POSGunlukRaporlari", "POS günlük raporları", null },
            { "GlobalDegiskenler.TransferFirmaUnvani", "Transfer firma unvanı", null },
            { "GlobalDegiskenler.TransferFirmaNETSIS", "Transfer firma NETSIS kodu", null },
            { "GlobalDegiskenler.AracYuklemedeKasa", "Araç yüklemede kasa", null },
            { "GlobalDegiskenler.POSNumerikKlavye", "POS numerik klavye", null },
            { "GlobalDegiskenler.MasaNumerikKlavye", "Masa numerik klavye", null },
            { "GlobalDegiskenler.GarsonNumerikKlavye", "Garson numerik klavye", null },
            { "GlobalDegiskenler.Certifica", "Sertifika takibi", null },
            { "GlobalDegiskenler.Harcanan", "Harcanan", null },
            { "GlobalDegiskenler.POSOnIzleme", "POS ön izleme", null },
            { "GlobalDegiskenler.POSOptimal", "POS optimal", null },
            { "GlobalDegiskenler.KartliSatis", "Kartlı satış", "checkBox1" },
            { "GlobalDegiskenler.GarsonCagirPortu", "Garson çağırma portu", null },
            { "GlobalDegiskenler.Currency", "Para birimi", null },
            { "GlobalDegiskenler.ParaBirimiSag", "Para birimi tutarın sağında", null },
            { "GlobalDegiskenler.AKSOkuyucu", "AKS kart okuyucu", "groupBox1" },
            { "GlobalDegiskenler.MifareUSBKullan", "Mifare USB okuyucu kullan", "groupBox1" },
            { "GlobalDegiskenler.KartPortu", "Kart okuyucu portu", "groupBox1" },
            { "GlobalDegiskenler.KartBaudRate", "Kart okuyucu hızı (baud)", "groupBox1" },
            { "GlobalDegiskenler.KartOkuyucuID", "Kart okuyucu no", "groupBox1" },
            { "GlobalDegiskenler.ParaKasasiKullan", "Para kasası kullan", "checkBox56" },
            { "GlobalDegiskenler.ParaKasasiKullan2", "Para kasası kullan (2. tip)", "checkBox77" },
            { "GlobalDegiskenler.IBMKasa", "IBM kasa", null },
            { "GlobalDegiskenler.EcoBravo", "EcoBravo kasa", null },
            { "GlobalDegiskenler.KasaExe", "Kasa programı kullan", null },
            { "GlobalDegiskenler.KasaExePath", "Kasa programı yolu", "textBox27" },
            { "GlobalDegiskenler.GarsonGirisi", "Garson girişi", null },
            { "GlobalDegiskenler.RGarsonGirisi", "Restoran garson girişi", null },
            { "GlobalDegiskenler.TezgahtarGirisi", "Tezgahtar girişi", null },
            { "GlobalDegiskenler.SatinAlmaAltBayi", "Satın alma alt bayi", null },
            { "GlobalDegiskenler.SatisLoginden", "Satış girişten", null },
            { "GlobalDegiskenler.SeriNoYazdir", "Seri no yazdır", null },
            { "GlobalDegiskenler.SeriNoYazici", "Seri no yazıcısı", "textBox14" },
            { "GlobalDegiskenler.BarkodMusteri", "Barkod müşterisi", null },
            { "GlobalDegiskenler.SiparisCallerID", "Siparişte Caller ID", null },
            { "GlobalDegiskenler.ESiparisCallerID", "E-sipariş Caller ID", null },
            { "GlobalDegiskenler.MutabakatMektubuYolu", "Mutabakat mektubu tasarımı", "textBox19" },
            { "GlobalDegiskenler.TeraziBilgiTopla", "Terazi bilgisi topla", null },
            { "Genel.POSLocal", "POS yerel bağlantı öneki", null },
            { "GlobalDegiskenler.EFaturaPath", "e-Fatura klasörü", "textBox23" },
            { "GlobalDegiskenler.EFaturaPathIade", "e-Fatura iade klasörü", "textBox25" },
            { "GlobalDegiskenler.EFaturaTipi", "e-Fatura entegratörü", "cbEFSaglayici" },
            { "GlobalDegiskenler.EFaturaKullanici", "e-Fatura kullanıcı adı", "txtEFKullanici" },
            { "GlobalDegiskenler.EFaturaPassword", "e-Fatura şifresi", "txteFaturaSifre" },
            { "GlobalDegiskenler.eArsivMukellefiKullanici", "e-Arşiv mükellefleri kullanıcı adı", "txteArsivKullanici" },
            { "GlobalDegiskenler.eArsivMukellefiPassword", "e-Arşiv mükellefleri şifresi", "txteArsivSifre" },
            { "GlobalDegiskenler.NewGartevia", "Yeni GarteVia", "chkNewGartevia" },
            { "GlobalDegiskenler.Yemeksepeti", "Yemeksepeti işlemleri", "checkBox103" },
            { "GlobalDegiskenler.YemekSepetiKullanici", "Yemeksepeti kullanıcı adı", null },
            { "GlobalDegiskenler.LOGOCompany", "LOGO firma no", null },
            { "GlobalDegiskenler.LOGOCustomer", "LOGO müşteri", null },
            { "GlobalDegiskenler.MusteriFiyati", "Müşteri fiyatı", null },
            { "GlobalDegiskenler.YemekSepetiPassword", "Yemeksepeti şifresi", null },
            { "GlobalDegiskenler.EFaturaAnaBayiTek", "e-Fatura ana bayiye tek", null },
            { "GlobalDegiskenler.EFaturaUnvan", "e-Faturada unvan", "chkEfaturaUnvan" },
            { "GlobalDegiskenler.eIrsaliye", "e-İrsaliye", null },
            { "GlobalDegiskenler.eEvrakIadeDahil", "e-Evrakta iade dahil", "chkeEvrakIadeDahil" },
            { "GlobalDegiskenler.eArsiv", "e-Arşiv", null },
            { "GlobalDegiskenler.eArsivMukellefi", "e-Arşiv mükellefleri listesi", "chkeArsivMukellefleri" },
            { "GlobalDegiskenler.LOGO", "LOGO entegrasyonu", "checkBox107" },
            { "GlobalDegiskenler.SatirYuzdeİskonto", "Satırda yüzde iskonto", null },
            { "Genel.TransferServisi", "POS transfer servisi (POS sunucusu)", null },
            { "GlobalDegiskenler.TeraziPanel", "Terazi panel", null },
            { "GlobalDegiskenler.TezgahHesapIkram", "Tezgah hesap ikram", null },
            { "GlobalDegiskenler.PossRapor", "POS raporu", null },
            { "GlobalDegiskenler.TeraziPanelMasa", "Terazi panel masa", null },
            { "GlobalDegiskenler.TeraziNetSatis", "Terazide net satış", "checkBox67" },
            { "GlobalDegiskenler.TeraziBrutSatis", "Terazide brüt satış", "checkBox78" },
            { "GlobalDegiskenler.TeraziBirimi", "Terazi birimi", null },
            { "GlobalDegiskenler.MasaTakibindePOSSatisIptal", "Masa takibinde POS satış iptali", null },
            { "GlobalDegiskenler.kuponBirimFiyati", "Kupon birim fiyatı", null },
            { "Genel.EldeKalanOtomatik", "Elde kalan otomatik", null },
            { "GlobalDegiskenler.TopluFiyatDegistirme", "Toplu fiyat değiştirme", null },
            { "GlobalDegiskenler.KasiyerSatisIptali", "Kasiyer satış iptali", null },
            { "GlobalDegiskenler.KasiyerRaporlariGorsun", "Kasiyer raporları görsün", null },
            { "GlobalDegiskenler.BayatDagitimdan", "Bayat dağıtımdan", null },
            { "GlobalDegiskenler.BayatiUretimdenDus", "Bayatı üretimden düş", null },
            { "GlobalDegiskenler.TezgahKasasiniOtomatikAktar", "Tezgah kasasını otomatik aktar", null },
            { "GlobalDegiskenler.HugineBarkodGonder", "Hugin'e barkod gönder", null },
            { "GlobalDegiskenler.HuginBaglantiNoktasiBarcode", "Hugin barkod bağlantı noktası", null },
            { "GlobalDegiskenler.AnlikYazarKasaBaglantisi", "Anlık yazar kasa bağlantısı", null },
            { "GlobalDegiskenler.SoforeVerilenOtomatik", "Şoföre verilen otomatik", null },
            { "GlobalDegiskenler.UrunNosuPludanString", "Ürün no PLU'dan", null },
            { "GlobalDegiskenler.KasaDevriKullan", "Kasa devri kullan", null },
            { "GlobalDegiskenler.POSKasaAcigiPersonele", "POS kasa açığı personele", null },
            { "GlobalDegiskenler.POSGunlukKasayaOtomatik", "POS günlük kasaya otomatik", null },
            { "GlobalDegiskenler.OnEkDensi", "Densi barkod öneki", null },
            { "GlobalDegiskenler.OnEkBizerba", "Bizerba barkod öneki", null },
            { "GlobalDegiskenler.OnEkCAS", "CAS barkod öneki", null },
            { "GlobalDegiskenler.AktarimdaIadeDus", "Aktarımda iade düş", null },
            { "GlobalDegiskenler.UretimEmrindeBirim", "Üretim emrinde birim", null },
            { "GlobalDegiskenler.PuantajOtomatik", "Puantaj otomatik", null },
            { "GlobalDegiskenler.AktarimdaFaturaSil", "Aktarımda fatura kısmını sil", null },
            { "GlobalDegiskenler.AktarimdaIrsaliyeKoru", "Aktarımda irsaliye koru", null },
            { "GlobalDegiskenler.TezgahHesapKapamadaOdemePenceresi", "Tezgah hesap kapamada ödeme penceresi", null },
            { "GlobalDegiskenler.MasaHesapKapamadaOdemePenceresi", "Masa hesap kapamada ödeme penceresi", null },
            { "GlobalDegiskenler.TezgahOdemedeFisYazdir", "Tezgah ödemede fiş yazdır", null },
            { "GlobalDegiskenler.NakitOdemedeFisYazdir", "Nakit ödemede fiş yazdır", null },
            { "GlobalDegiskenler.MasaOdemedeFisYazdir", "Masa ödemede fiş yazdır", null },
            { "Genel.IptalIsareti", "İptal işareti", null },
            { "GlobalDegiskenler.POSMusterisiSubesiz", "POS müşterisi şubesiz", null },
            { "GlobalDegiskenler.MerkezKasaSubesi", "Merkez kasa şubesi", null },
            { "GlobalDegiskenler.BakiyeUretimden", "Bakiye üretimden", null },
            { "GlobalDegiskenler.VardiyaliCalisma", "Vardiyalı çalışma", null },
            { "GlobalDegiskenler.MasrefGelir", "Masraf/gelir", null },
            { "GlobalDegiskenler.SubeTransferOtomatikOnay", "Şube transfer otomatik onay", null },
            { "GlobalDegiskenler.DensiBarkodBaslangic", "Densi barkod başlangıcı", null },
            { "GlobalDegiskenler.UretimdeDepo", "Üretimde depo", null },
            { "GlobalDegiskenler.DisaridakiSubelerAninda", "Dışarıdaki şubeler anında", null },
            { "GlobalDegiskenler.RecetedeTumUrunler", "Reçetede tüm ürünler", null },
            { "GlobalDegiskenler.MasaSatistaSalon", "Masa satışta salon", null },
            { "GlobalDegiskenler.MobilAracYukleme", "Mobil araç yükleme", null },
            { "GlobalDegiskenler.MobilAracYuklemeTekServis", "Mobil araç yükleme tek servis", null },
            { "GlobalDegiskenler.POSAltKategori", "POS alt kategori", null },
            { "GlobalDegiskenler.MasaAltKategori", "Masa alt kategori", null },
            { "GlobalDegiskenler.ServisAltKategori", "Servis alt kategori", null },
            { "GlobalDegiskenler.Birim2", "İkinci birim", null },
            { "GlobalDegiskenler.SevkiyatiUretimdenDus", "Sevkiyatı üretimden düş", null },
            { "GlobalDegiskenler.KisiSayisi", "Kişi sayısı", null },
            { "GlobalDegiskenler.BarkodBasilaniEngelle", "Barkod basılanı engelle", null },
            { "GlobalDegiskenler.SatisFiyat", "Satış fiyatı no", null },
            { "GlobalDegiskenler.AlisFiyat", "Alış fiyatı no", null },
            { "GlobalDegiskenler.MasaSonIslemSuresi", "Masa son işlem süresi (dk)", null },
            { "GlobalDegiskenler.MasaSonIslemAlarm", "Masa son işlem alarm", null },
            { "GlobalDegiskenler.SiparisBirimDonusturme", "Sipariş birim dönüştürme", null },
            { "GlobalDegiskenler.SevkiyatIslemBakiye", "Sevkiyat işlem bakiye", null },
            { "GlobalDegiskenler.IrsaliyeTarihiSistemden", "İrsaliye tarihi sistemden", null },
            { "GlobalDegiskenler.SadeceGunlukRapor", "Sadece günlük rapor", null },
            { "GlobalDegiskenler.GunlukRapordaSaat", "Günlük raporda saat", null },
            { "GlobalDegiskenler.GunlukRaporBaslangicSaati", "Günlük rapor başlangıç saati", null },
            { "GlobalDegiskenler.GunlukRaporBaslangicDakikasi", "Günlük rapor başlangıç dakikası", null },
            { "GlobalDegiskenler.GunlukRaporBitisSaati", "Günlük rapor bitiş saati", null },
            { "GlobalDegiskenler.GunlukRaporBitisDakikasi", "Günlük rapor bitiş dakikası", null },
            { "GlobalDegiskenler.POSSatisAltMenu", "POS satış alt menü", null },
            { "GlobalDegiskenler.MasaTakibindeOdemePaneli", "Masa takibinde ödeme paneli", null },
            { "GlobalDegiskenler.AciligindaPOSGunlukAktarim", "Açılışta POS günlük aktarım", null },
            { "GlobalDegiskenler.POSDugmeFiyat", "POS düğmede fiyat", null },
            { "GlobalDegiskenler.CallerIDOtomatikSil", "Caller ID otomatik sil", null },
            { "GlobalDegiskenler.MasadaTutar", "Masada tutar", null },
            { "GlobalDegiskenler.ESevkiyatPOSMusterisi", "E-sevkiyatta POS müşterisi", null },
            { "GlobalDegiskenler.POSYaziKaydir", "POS yazı kaydır", null },
            { "GlobalDegiskenler.ResimYazi", "Resim yazı", null },
            { "GlobalDegiskenler.AmbalajTezgah", "Tezgahta ambalaj", null },
            { "GlobalDegiskenler.AmbalajMasa", "Ambalaj masa", null },
            { "GlobalDegiskenler.AmbalajServis", "Ambalaj servis", null },
            { "GlobalDegiskenler.YataySevkiyatFiyat", "Yatay sevkiyat fiyat", null },
            { "GlobalDegiskenler.SevkiyatGunlukKasayaOtomatik", "Sevkiyat günlük kasaya otomatik", null },
            { "GlobalDegiskenler.SevkiyatKacIrsaliye", "Sevkiyat kaç irsaliye", null },
            { "GlobalDegiskenler.KasadaBakiye", "Kasada bakiye", null },
            { "GlobalDegiskenler.KasaAnaKaynagi", "Kasa ana kaynağı", null },
            { "GlobalDegiskenler.UrunIlaveSatista", "Ürün ilave satışta", null },
            { "GlobalDegiskenler.SatinAlmaFiyatYaz", "Satın alma fiyat yaz", null },
            { "Genel.PuantajCalisilanYil", "Puantaj çalışılan yıl", null },
            { "GlobalDegiskenler.IptalAciklamaSor", "İptal açıklama sor", null },
            { "GlobalDegiskenler.UrunFiyati", "Ürün fiyatı", null },
            { "GlobalDegiskenler.BayiTedarikciSubesiz", "Bayi tedarikçi şubesiz", null },
        };

        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private readonly Dictionary<string, Control> parametreKutulari = new Dictionary<string, Control>();

        static FieldInfo ParametreAlani(string ad)
        {
            string[] p = ad.Split('.');
            Type t = p[0] == "Genel" ? typeof(Genel) : typeof(GlobalDegiskenler).Assembly.GetType("DorneNo." + p[0]);
            return t.GetField(p[1], BindingFlags.Public | BindingFlags.Static);
        }

        static void Etiketle(Control kutu, string baslik)
        {
            if (kutu is CheckBox || kutu is DevExpress.XtraEditors.CheckEdit) { kutu.Text = baslik; kutu.AutoSize = true; return; }
            Control ust = kutu.Parent;
            Label etiket = new Label { Text = baslik, AutoSize = true, Margin = new Padding(3, 6, 0, 3) };
            ust.Controls.Add(etiket);
            ust.Controls.SetChildIndex(etiket, ust.Controls.GetChildIndex(kutu));
        }

        private void ParametreKutulari()
        {
            FlowLayoutPanel kartGrubu = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            groupBox1.Controls.Add(kartGrubu);
            groupBox1.AutoSize = true;
            for (int i = 0; i < Parametreler.GetLength(0); i++)
            {
                string ad = Parametreler[i, 0], yer = Parametreler[i, 2];
                Control kutu = yer == null || yer == "groupBox1" ? null : yerlesimPaneli.Controls[yer];
                if (kutu == null)
                {
                    Type tip = ParametreAlani(ad).FieldType;
                    if (tip == typeof(bool)) kutu = new CheckBox();
                    else if (tip.IsEnum) { ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; c.Items.AddRange(Enum.GetNames(tip)); kutu = c; }
                    else kutu = new TextBox();
                    kutu.Name = "prm" + ad.Substring(ad.IndexOf('.') + 1);
                    (yer == null ? (Control)yerlesimPaneli : kartGrubu).Controls.Add(kutu);
                }
                parametreKutulari[ad] = kutu;
                Etiketle(kutu, Parametreler[i, 1]);
            }
            foreach (var b in new[] { new { k = (Control)textBox7, t = "Dosya" }, new { k = (Control)textBox32, t = "Yemeksepeti sipariş no" },
                new { k = (Control)textBox33, t = "Teslim süresi (dk)" }, new { k = (Control)txteEvrakTimer, t = "e-Evrak gönderim aralığı (sn)" },
                new { k = (Control)textBox28, t = "Klasör" }, new { k = (Control)textBox29, t = "Klasör" }, new { k = (Control)textBox36, t = "Klasör" },
                new { k = (Control)textBox40, t = "Klasör" }, new { k = (Control)timeEdit5, t = "Saat" }, new { k = (Control)SubeSecimiComboBox, t = "Şube" } })
                Etiketle(b.k, b.t);
            btnKaydet = new DevExpress.XtraEditors.SimpleButton { Name = "btnKaydet", Text = "Kaydet" };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            yerlesimPaneli.Controls.Add(btnKaydet);
            yerlesimPaneli.Controls.SetChildIndex(gridControl2, yerlesimPaneli.Controls.Count - 1);
            this.Load += new EventHandler(frmParametreler_Load);
        }

        private void frmParametreler_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, Control> p in parametreKutulari)
            {
                object deger = ParametreAlani(p.Key).GetValue(null);
                if (p.Value is CheckBox) ((CheckBox)p.Value).Checked = (bool)deger;
                // eLogo is the integrator 4, which the provider box names LOGO
                else p.Value.Text = p.Value == cbEFSaglayici && (int)deger == 4 ? "LOGO" : Convert.ToString(deger, CultureInfo.CurrentCulture);
            }
            groupBox1.Enabled = checkBox1.Checked;
            comboBox1.Enabled = checkBox9.Checked;
            cboLogoDB.Enabled = checkBox107.Checked;
            groupBox2.Enabled = checkBox103.Checked;
            DataTable subeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, subeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
            foreach (DataRow r in subeler.Rows) SubeSecimiComboBox.Properties.Items.Add(r["subeKodu"]);
            SubeSecimiComboBox.EditValue = Genel.SubeKodu;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Parametreler.GetLength(0); i++)
            {
                FieldInfo alan = ParametreAlani(Parametreler[i, 0]);
                Control kutu = parametreKutulari[Parametreler[i, 0]];
                try
                {
                    if (kutu is CheckBox) alan.SetValue(null, ((CheckBox)kutu).Checked);
                    else if (alan.FieldType.IsEnum) alan.SetValue(null, Enum.Parse(alan.FieldType, kutu == cbEFSaglayici && kutu.Text == "LOGO" ? "4" : kutu.Text));
                    else alan.SetValue(null, Convert.ChangeType(kutu.Text, alan.FieldType, CultureInfo.CurrentCulture));
                }
                catch (Exception)
                {
                    MesajKutusu.Goster("\"" + Parametreler[i, 1] + "\" için geçerli bir değer girin.", "Parametreler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    kutu.Focus();
                    return;
                }
            }
            GlobalDegiskenler.ParametreYaz();
            // the workstation's setting the main window reads at its start
            AyarlariKaydet.AyarYaz("Yemeksepeti", GlobalDegiskenler.Yemeksepeti.ToString());
            MesajKutusu.Goster("Parametreler kaydedildi.", "Parametreler", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
