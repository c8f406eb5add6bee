using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // The menu handlers that the designer parts wire but that no other part holds. Each opens the
    // form its twin item, nav button or calendar link opens. The ones left empty have no form in
    // the program that does their job (README, "Main window items").
    public partial class frmAnaMenu : XtraForm
    {
        #region İşlemler
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sipariş Girişi: the order entry of nav button1.
            frmSevkiyatSip frm = new frmSevkiyatSip();
            Tek_Ac(frm);
        }

        private void barButtonItem78_ItemClick(object sender, ItemClickEventArgs e)
        {
            // First unit; "Yatay Sipariş (2. Birim)" opens the second-unit one as number 2.
            frmYataySiparis frm = new frmYataySiparis(false, -1, "");
            Tek_Ac(frm, 1);
        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            UretimIslemleri.frmUretimEmri frm = new UretimIslemleri.frmUretimEmri();
            Tek_Ac(frm);
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUretimYeni frm = new frmUretimYeni();
            Tek_Ac(frm);
        }

        private void barButtonItem300_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Grup Üretimler: a day's production typed for one product group.
            UretimIslemleri.frmGrupUretim frm = new UretimIslemleri.frmGrupUretim();
            Tek_Ac(frm);
        }

        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmFaturaKesDagitimBayi frm = new frmFaturaKesDagitimBayi();
            Tek_Ac(frm);
        }

        private void barButtonItem75_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The invoice is picked from every unit's invoices, then its lines are shown (one window an invoice).
            lstSevkiyatFatura lst = new lstSevkiyatFatura(true);
            if (lst.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            ResmiIslemler.frmFaturaDetayGoruntule frm = new ResmiIslemler.frmFaturaDetayGoruntule(GlobalDegiskenler.seciliFaturaSeri, GlobalDegiskenler.seciliFaturaNo);
            frm.Text = "Fatura Detayı " + GlobalDegiskenler.seciliFaturaSeri + GlobalDegiskenler.seciliFaturaNo;
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItem59_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Purchase invoice; the purchase return (barButtonItem183) is number 2.
            frmGelenFaturaGirisi frm = new frmGelenFaturaGirisi(false);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem60_ItemClick(object sender, ItemClickEventArgs e)
        {
            GelenIrsaliyeFatura.frmSatinAlmaIrsaliyeGirisi frm = new GelenIrsaliyeFatura.frmSatinAlmaIrsaliyeGirisi();
            Tek_Ac(frm);
        }

        private void barSubeUrunCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSubeTransfer frm = new frmSubeTransfer("U", 0, "", false);
            Tek_Ac(frm, 2);
        }

        private void barSubeUrunGiris_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSubeTransferKabul frm = new frmSubeTransferKabul("U");
            Tek_Ac(frm, 1);
        }

        private void barSubeMlzCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSubeTransfer frm = new frmSubeTransfer("M", 0, "", false);
            Tek_Ac(frm, 3);
        }

        private void barSubeMlzGiris_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same window as nav simpleButton6.
            frmSubeTransferKabul frm = new frmSubeTransferKabul("M");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem44_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Material stock and counts per depot.
            frmMalzemeler frm = new frmMalzemeler();
            Tek_Ac(frm);
        }

        private void btnDepoTakibi_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepoTakibi frm = new frmDepoTakibi();
            Tek_Ac(frm);
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAnaKasa frm = new frmAnaKasa();
            Tek_Ac(frm);
        }

        private void barButtonItem69_ItemClick(object sender, ItemClickEventArgs e)
        {
            frGunlukKasa frm = new frGunlukKasa();
            Tek_Ac(frm);
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCekIslemleri frm = new frmCekIslemleri();
            Tek_Ac(frm);
        }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bank window the calendar's bank panel opens.
            frmBankalar frm = new frmBankalar();
            Tek_Ac(frm);
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sales the scales send (the window of button8, which no designer part creates;
            // sending prices to the scales is "Terazi PAD İşlemleri").
            frmTezgahSatis frm = new frmTezgahSatis();
            Tek_Ac(frm);
        }

        private void barButtonItem303_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepozitoTakibi frm = new frmDepozitoTakibi();
            Tek_Ac(frm);
        }

        private void barButtonItem308_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tek_Ac(new frmEFaturaMukellefler());
        }

        private void barButtonItem310_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The LOGO link's transfer, as "Logo Bağlantısı > Kartları Çek".
            DorneNo.Logo.LogodanTransferForm frm = new DorneNo.Logo.LogodanTransferForm();
            frm.ShowDialog();
        }

        private void barButtonItem311_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Logo.LogoFaturalari frm = new DorneNo.Logo.LogoFaturalari();
            Tek_Ac(frm);
        }

        private void barButtonItem314_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kontrol.MisaTro frm = new DorneNo.Kontrol.MisaTro();
            // The e-dispatch (e-İrsaliye) run of the MISATRO transfer.
            frm._eIrsaliye = true;
            frm.ShowDialog();
        }

        private void barBtnSevkiyatIade_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSevkiyatIade frm = new frmSevkiyatIade();
            Tek_Ac(frm);
        }
        #endregion

        #region Tanımlamalar
        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bank accounts are the cards of kind 6 (cf. nav button12).
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(6);
            Tek_Ac(frm, 6);
        }

        private void barButtonItem31_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmUrunReceteleri frm = new Tanimlamalar.frmUrunReceteleri();
            Tek_Ac(frm);
        }

        private void btnUrunBarkodListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmUrunBarkodListesi frm = new Tanimlamalar.frmUrunBarkodListesi();
            Tek_Ac(frm);
        }

        private void barButtonItem46_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The barcode dialog the production windows open.
            frmUretimBarkod frm = new frmUretimBarkod();
            frm.ShowDialog();
        }

        private void barButtonItem43_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmDagitimBirimleri frm = new Tanimlamalar.frmDagitimBirimleri();
            Tek_Ac(frm);
        }

        private void barButtonItem32_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmSabitDegerler frm = new Tanimlamalar.frmSabitDegerler();
            Tek_Ac(frm);
        }

        private void barButtonItem33_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new personnel card, the dialog the earnings screen opens for a card.
            frmPersonel frm = new frmPersonel(0);
            frm.ShowDialog();
        }

        private void barButtonItem34_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmServisDuzenle frm = new frmServisDuzenle();
            Tek_Ac(frm);
        }
        #endregion

        #region Açılış İşlemleri
        // Numbers as the bank (4) and POS customer (5) opening balances use them.
        private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("Bayi");
            Tek_Ac(frm, 1);
        }

        private void barButtonItem120_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("Firma");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem119_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("Tedarikçi");
            Tek_Ac(frm, 3);
        }

        private void barButtonItem63_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("Personel");
            Tek_Ac(frm, 7);
        }

        private void barButtonItem305_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The packages counter customers hold at the year's start: openings of kind "Depozito".
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("POS Müşterisi", "Depozito");
            frm.Text = "Depozito Takibi Açılış";
            Tek_Ac(frm, 6);
        }
        #endregion

        #region Merkezi İşlemler
        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A branch is picked, then its account settlement opens (one window per branch).
            System.Data.DataTable subeler = new System.Data.DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, subeler, "SELECT subeKodu, subeKodu AS kod, subeUnvani FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
            System.Windows.Forms.ListView liste = new System.Windows.Forms.ListView();
            liste.Columns.Add("Şube Kodu", 100);
            liste.Columns.Add("Şube Adı", 200);
            frmSearch secim = new frmSearch();
            secim.Text = "Şube Seçimi";
            secim.listele(subeler, liste);
            if (secim.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            string subeKodu = Convert.ToString(secim.Tag);
            frmHesapBaglama frm = new frmHesapBaglama(subeKodu);
            frm.Text = "Hesap Bağlama - " + subeKodu;
            int no = 1;
            while (no <= subeler.Rows.Count && Convert.ToString(subeler.Rows[no - 1]["subeKodu"]) != subeKodu) no++;
            Tek_Ac(frm, no);
        }

        private void barButtonItem65_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTumSubelerKasa frm = new frmTumSubelerKasa();
            Tek_Ac(frm);
        }
        #endregion

        #region Raporlar
        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmFaturaIcmali frm = new ResmiIslemler.frmFaturaIcmali();
            Tek_Ac(frm);
        }

        private void btnTedarikciIcmali_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmSatinAlmaFaturaIcmali frm = new ResmiIslemler.frmSatinAlmaFaturaIcmali();
            Tek_Ac(frm);
        }

        private void btnTedarikciIcmalKalemleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The purchase invoices' lines: the window of "Tedarikçi İcmali", as number 2.
            ResmiIslemler.frmSatinAlmaFaturaIcmali frm = new ResmiIslemler.frmSatinAlmaFaturaIcmali();
            frm.Text = "Tedarikçi İcmali Kalemleri";
            Tek_Ac(frm, 2);
        }

        private void barBayiEkstre_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiEkstre frm = new Tanimlamalar.frmBayiEkstre(1, 0, "", "Bayi");
            Tek_Ac(frm);
        }

        // Borç alacak lists: 1 and 2 as the calendar opens the dealer and supplier ones.
        private void barButtonItem66_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmBakiyeler frm = new Tanimlamalar.frmBakiyeler("Bayi", false);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem126_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmBakiyeler frm = new Tanimlamalar.frmBakiyeler("Tedarikçi", false);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem49_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmBakiyeler frm = new Tanimlamalar.frmBakiyeler("Firma", false);
            Tek_Ac(frm, 4);
        }

        private void barButtonItem309_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmAnaBayiEkstreFatura frm = new Tanimlamalar.frmAnaBayiEkstreFatura(1, 0, "", "Bayi", true);
            Tek_Ac(frm);
        }

        private void barButtonItem296_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmBayiAlisFiyatlari frm = new FKMRaporlar.frmBayiAlisFiyatlari();
            Tek_Ac(frm);
        }

        private void barButtonItem64_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dealer statement, which takes a main dealer's sub-dealers in with it.
            Tanimlamalar.frmBayiEkstre frm = new Tanimlamalar.frmBayiEkstre(1, 0, "", "Bayi");
            frm.Text = "Ana Bayilere Göre Hareketler";
            Tek_Ac(frm, 2);
        }

        // Statements: "Özel" is number 1 and "Banka" 4.
        private void barButtonItem23_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaEkstre ekstre = new Tanimlamalar.frmFirinFabrikaEkstre("Firma", 0, "", 2);
            ekstre.Text = "Dış Firma Ekstresi";
            Tek_Ac(ekstre, 2);
        }

        private void barButtonItem70_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaEkstre ekstre = new Tanimlamalar.frmFirinFabrikaEkstre("Tedarikçi", 0, "", 3);
            ekstre.Text = "Tedarikçi Ekstresi";
            Tek_Ac(ekstre, 3);
        }

        private void barButtonItem306_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaSubeEkstre frm = new Tanimlamalar.frmFirinFabrikaSubeEkstre("Tedarikçi", 0, "", 3);
            Tek_Ac(frm);
        }

        private void barButtonItem307_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaSubeEkstreFatura frm = new Tanimlamalar.frmFirinFabrikaSubeEkstreFatura("Tedarikçi", 0, "", 3);
            Tek_Ac(frm);
        }

        private void barButtonItem293_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.UrunSatisToplamRaporu frm = new FKMRaporlar.UrunSatisToplamRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem294_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same report as "Detaylı Siparis Raporu" (barButtonItem283).
            barButtonItem283_ItemClick(sender, e);
        }

        private void barButtonItem295_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmDetayliSubeSiparisRaporu frm = new FKMRaporlar.frmDetayliSubeSiparisRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem297_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Per depot and product: produced, between depots and branches (the report of
            // "Depo Üretim & Transfer Raporu", as number 2).
            frmDepoHareketRaporu frm = new frmDepoHareketRaporu();
            frm.Text = "Depo Ürün Takip Raporu";
            Tek_Ac(frm, 2);
        }

        private void barButtonItem299_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Per material and depot: in, out and the difference (the report of "Malzeme Raporu",
            // as number 2).
            FKMRaporlar.frmMalzemeRaporu frm = new FKMRaporlar.frmMalzemeRaporu();
            frm.Text = "Depo Malzeme Takip Raporu";
            Tek_Ac(frm, 2);
        }

        private void btnDepoSayimRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmDepoSayimRaporu frm = new FKMRaporlar.frmDepoSayimRaporu();
            Tek_Ac(frm);
        }

        private void btnKarlilikRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The profitability report "Üretim & Satış Karlılık Raporu" (barButtonItem268) opens.
            barButtonItem268_ItemClick(sender, e);
        }

        private void btnSertifika_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmSertifikaRaporu frm = new FKMRaporlar.frmSertifikaRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem304_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmDepozitoTakibiRaporu frm = new FKMRaporlar.frmDepozitoTakibiRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem67_ItemClick(object sender, ItemClickEventArgs e)
        {
            KasaIslemleri.frmKasaRaporlari frm = new KasaIslemleri.frmKasaRaporlari();
            Tek_Ac(frm);
        }

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
            SatisSevkiyatTransfer.frmSevkiyatRaporlari frm = new SatisSevkiyatTransfer.frmSevkiyatRaporlari();
            Tek_Ac(frm);
        }

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            SatisSevkiyatTransfer.frmSevkiyatRaporlariVGrid frm = new SatisSevkiyatTransfer.frmSevkiyatRaporlariVGrid();
            Tek_Ac(frm);
        }

        private void barButtonItem76_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first round; the book's unit and round pickers choose another.
            FKMRapor.frmServisDefteri frm = new FKMRapor.frmServisDefteri(1);
            Tek_Ac(frm);
        }

        private void barButtonItem312_ItemClick(object sender, ItemClickEventArgs e)
        {
            SatisSevkiyatTransfer.frmTarihBazliUrunToplamliRaporu frm = new SatisSevkiyatTransfer.frmTarihBazliUrunToplamliRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem301_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmGrupUretimRaporu frm = new FKMRaporlar.frmGrupUretimRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem292_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The order report's product totals, as number 2 beside "Siparişler".
            FKMRaporlar.frmSiparisRaporlari frm = new FKMRaporlar.frmSiparisRaporlari();
            frm.Text = "Sipariş Toplamları";
            Tek_Ac(frm, 2);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmHesapBaglama frm = new frmHesapBaglama(Genel.SubeKodu);
            Tek_Ac(frm);
        }

        private void barButtonItem302_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmXMLExport frm = new FKMRaporlar.frmXMLExport();
            Tek_Ac(frm);
        }

        private void barBtnSevkiyatIadeRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            FKMRaporlar.frmSevkiyatIadeRaporu frm = new FKMRaporlar.frmSevkiyatIadeRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem54_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmGRdenBayiAktar frm = new ResmiIslemler.frmGRdenBayiAktar();
            Tek_Ac(frm);
        }

        private void barButtonItem55_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmGRdenUrunAktar frm = new ResmiIslemler.frmGRdenUrunAktar();
            Tek_Ac(frm);
        }

        private void barButtonItem35_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmHesapEslestirme frm = new ResmiIslemler.frmHesapEslestirme(false);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem36_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResmiIslemler.frmHesapEslestirme frm = new ResmiIslemler.frmHesapEslestirme(true);
            Tek_Ac(frm, 2);
        }
        #endregion

        #region Ayarlar, araç çubuğu
        private void barButtonItem313_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A saved language or translation is put on the main window's menus at once.
            frmDilAyarlari frm = new frmDilAyarlari();
            frm.Kaydedildi += delegate
            {
                frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
                frmLanguageTranslates.TranslateBarManager(Name, barManager1, AD_Global.Lang);
                frmLanguageTranslates.TranslateNavBar(Name, navBarControl1, AD_Global.Lang);
            };
            Tek_Ac(frm);
        }

        private void yeneksepeti_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmYemeksepeti frm = new frmYemeksepeti();
            frm.Degisti += delegate { YemeksepetiSimgesi(); };
            Tek_Ac(frm);
        }

        // The branch and depot editors do their work in their EditValueChanged handlers, and the
        // window list activates the chosen child itself.
        private void SubeSecimiEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void depoSecimiEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barMdiChildrenListItem1_ListItemClick(object sender, ListItemClickEventArgs e)
        {
        }
        #endregion
    }
}
