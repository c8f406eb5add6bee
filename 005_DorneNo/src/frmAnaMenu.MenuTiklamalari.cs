using System;

namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        private void barButtonItem7_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiEkstreFatura frm = new Tanimlamalar.frmBayiEkstreFatura(1, 0, "", "Bayi", true);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem77_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PersonelIslemleri.frmHakedisRaporu frm = new PersonelIslemleri.frmHakedisRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmFatIrsSabitler frm = new Tanimlamalar.frmFatIrsSabitler();
            Tek_Ac(frm);
        }

        private void barButtonItem71_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaEkstre ekstre = new Tanimlamalar.frmFirinFabrikaEkstre("Özel", 0, "", 5);
            ekstre.Text = "Özel Ekstre";
            Tek_Ac(ekstre,1);
        }

        private void barButtonItem81_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmFirinFabrikaEkstre ekstre = new Tanimlamalar.frmFirinFabrikaEkstre("Banka", 0, "", 6);
            ekstre.Text = "Banka Ekstresi";
            Tek_Ac(ekstre, 4);
        }


        private void barButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FKMRapor.frmGenelSevkiyatRapor sev = new FKMRapor.frmGenelSevkiyatRapor();
            Tek_Ac(sev);
        }

        private void barButtonItem83_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FKMRapor.frmKasaGenelRapor sev = new FKMRapor.frmKasaGenelRapor();
            Tek_Ac(sev);
        }

        private void barButtonItem84_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FKMRapor.frmUretimRaporlari f = new FKMRapor.frmUretimRaporlari();
            Tek_Ac(f);
        }

        private void barAracKM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAracKM d = new frmAracKM(0, Convert.ToDateTime(GlobalDegiskenler.islemTarihi.Substring(0, 4) + "-" + GlobalDegiskenler.islemTarihi.Substring(4, 2) + "-" + GlobalDegiskenler.islemTarihi.Substring(6, 2)), "");
            Tek_Ac(d);
        }

        private void barButtonItem85_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.SatisSevkiyatTransfer.frmTezgahBayiSatis frm = new SatisSevkiyatTransfer.frmTezgahBayiSatis(false, GlobalDegiskenler.islemTarihi, 0,0,0);
            Tek_Ac(frm);
        }

        private void barButtonItem86_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLogoSec fr = new frmLogoSec();
            fr.ShowDialog();
            if (GlobalDegiskenler.logo != null)
            {
                pictureEdit3.EditValue = System.Drawing.Image.FromFile(GlobalDegiskenler.logo.ToString().Trim());
            }
        }

        private void barButtonItem87_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Maliyet.frmAylikOrtalamaGider fr = new Maliyet.frmAylikOrtalamaGider();
            Tek_Ac(fr);
        }

        private void barButtonItem88_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Maliyet.frmUrunMaliyetDgl fr = new Maliyet.frmUrunMaliyetDgl();
            Tek_Ac(fr);
        }

        private void barButtonItem89_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.FKMRapor.frmUretimTarihAralikli fr = new FKMRapor.frmUretimTarihAralikli(false);
            Tek_Ac(fr);
        }

        private void barButtonItem90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.UretimIslemleri.frmUretimSaha fr = new UretimIslemleri.frmUretimSaha();
            Tek_Ac(fr);
        }

        private void barButtonItem92_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.PersonelIslemleri.frmHakedis fr = new PersonelIslemleri.frmHakedis();
            Tek_Ac(fr);
        }

        private void barButtonItem93_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmFaturaKesANABAYI fr = new frmFaturaKesANABAYI();
            Tek_Ac(fr);
        }

        private void barButtonItem94_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.ResmiIslemler.frmFaturaGoruntuleANABAYI fr = new ResmiIslemler.frmFaturaGoruntuleANABAYI();
            Tek_Ac(fr);
        }

        private void barButtonItem95_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmBayiEkstreDagitimBirimi fr = new Tanimlamalar.frmBayiEkstreDagitimBirimi();
            Tek_Ac(fr);
        }

        private void barButtonItem96_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSerbestFaturaGirisi fr = new frmSerbestFaturaGirisi();
            Tek_Ac(fr);
        }

        private void barButtonItem97_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmSiparisRaporlari f = new FKMRaporlar.frmSiparisRaporlari();
            Tek_Ac(f);
        }

        private void barButtonItem98_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kontrol.frmBakiyeDuzelt fr = new Kontrol.frmBakiyeDuzelt(GlobalDegiskenler.POSMusterisiSubesiz);
            fr.ShowDialog();
        }

        private void barButtonItem99_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.FKMRapor.frmServisDefteriYatay f = new FKMRapor.frmServisDefteriYatay();
            Tek_Ac(f);
        }

        private void barButtonItem100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLogoSec fr = new frmLogoSec();
            fr.ShowDialog();
            if (GlobalDegiskenler.logo != null)
            {
                try
                {
                    pictureEdit3.EditValue = System.Drawing.Image.FromFile(GlobalDegiskenler.logo);
                }
                catch (Exception)
                {
                    
                }
                
            }
        }

        private void barButtonItem101_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmIadeFaturaGirisi fr = new frmIadeFaturaGirisi();
            Tek_Ac(fr);
        }

        private void barButtonItem103_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn fr = new SolviRo.Dizayn(SolviRo.DizaynTipi.Fis);
            Tek_Ac(fr,1);
            fr.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void barButtonItem104_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            YaziciSecForm fr = new YaziciSecForm();
            fr.ShowDialog();
        }

        private void barButtonItem105_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            frmFirmaTanimlama fr = new frmFirmaTanimlama();
            fr.ShowDialog();
        }

        private void barButtonItem106_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            frmSubeTanimlama fr = new frmSubeTanimlama();
            fr.ShowDialog();
        }

        private void barButtonItem107_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUserTanimlama fr = new frmUserTanimlama();
            fr.ShowDialog();
        }

        private void barButtonItem108_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.VTBAGLAN vtbaglan = new SolviRo.VTBAGLAN();
            if (vtbaglan.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SolviRo.MesajKutusu.Goster("Ayarların etkin olabilmesi için programı kapatıp açın.", "DİKKAT",
                                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void barButtonItem276_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.VTBAGLAN vtbaglan = new SolviRo.VTBAGLAN(true, SolviRo.Genel.POSS);
            if (vtbaglan.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SolviRo.MesajKutusu.Goster("Ayarların etkin olabilmesi için programı kapatıp açın.", "DİKKAT",
                                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void barButtonItem109_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn fr = new SolviRo.Dizayn(SolviRo.DizaynTipi.MuhasebeMakbuz);
            Tek_Ac(fr,2);
            fr.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        public void frmAnaMenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (ActiveMdiChild != null)
                {
                    if (ActiveMdiChild.GetType() != typeof(TakvimForm))
                    {
                        ActiveMdiChild.Close();
                        e.Handled = true;
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                button2_Click(null, null);
            }
        }

        private void barButtonItem110_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SolviRo.MesajKutusu.Goster("Tüm sevkiyatlar SIFIRlanacaktır. Eminmisiniz?", "DİKKAT", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;

            string sipEx = SolviRo.clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime) + "%";
            System.Windows.Forms.DialogResult sorKasa = SolviRo.MesajKutusu.Goster("Dağıtım birimi kasasınıda sıfırlamak istiyormusunuz?", "DİKKAT", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (sorKasa == System.Windows.Forms.DialogResult.Cancel) return;
            FrServisDuzenleme frmsd = new FrServisDuzenleme();
            frmsd.sil(null, null, sorKasa == System.Windows.Forms.DialogResult.Yes);
            frmsd.Yarat(null, null);
        }

        private void barButtonItem111_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTeraziTanimlari frmt = new frmTeraziTanimlari();
            frmt.ShowDialog();
        }

        private void barButtonItem113_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SysaVo.SifreAlForm frm = new SysaVo.SifreAlForm();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    System.Environment.Exit(-1);
                }
                catch (Exception)
                {
                    
                }
                
            }
        }

        private void barButtonItem114_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolviRo.FKMToPlusForm frm = new SolviRo.FKMToPlusForm();
            frm.ShowDialog();
        }

        private void barButtonItem115_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiEkstreFaturaKalemleri frm = new Tanimlamalar.frmBayiEkstreFaturaKalemleri(1, 0, "", "Bayi");
            Tek_Ac(frm);
        }

        private void barButtonItem116_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kontrol.SevkiyatYenidenHesapla frm = new Kontrol.SevkiyatYenidenHesapla();
            frm.ShowDialog();
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            foreach (var item in flowLayoutPanel1.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    ((DevExpress.XtraEditors.SimpleButton)item).Width = flowLayoutPanel1.Width - 10;
                    ((DevExpress.XtraEditors.SimpleButton)item).Height = flowLayoutPanel1.Height / flowLayoutPanel1.Controls.Count - 10;
                }
            }

        }

        private void flowLayoutPanel2_Resize(object sender, EventArgs e)
        {
            foreach (var item in flowLayoutPanel2.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    ((DevExpress.XtraEditors.SimpleButton)item).Width = flowLayoutPanel2.Width - 10;
                    ((DevExpress.XtraEditors.SimpleButton)item).Height = flowLayoutPanel2.Height / flowLayoutPanel2.Controls.Count - 10;
                }
            }
        }

        private void flowLayoutPanel3_Resize(object sender, EventArgs e)
        {
            foreach (var item in flowLayoutPanel3.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    ((DevExpress.XtraEditors.SimpleButton)item).Width = flowLayoutPanel3.Width - 10;
                    ((DevExpress.XtraEditors.SimpleButton)item).Height = flowLayoutPanel3.Height / flowLayoutPanel3.Controls.Count - 10;
                }
            }
        }

        private void flowLayoutPanel4_Resize(object sender, EventArgs e)
        {
            foreach (var item in flowLayoutPanel4.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    ((DevExpress.XtraEditors.SimpleButton)item).Width = flowLayoutPanel4.Width - 10;
                    ((DevExpress.XtraEditors.SimpleButton)item).Height = flowLayoutPanel4.Height / flowLayoutPanel4.Controls.Count - 10;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DorneNo.frmSevkiyatSip sevkiyatsip = new frmSevkiyatSip();
            Tek_Ac(sevkiyatsip);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            frmSevkiyat s = new frmSevkiyat();
            Tek_Ac(s);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            frmUretimYeni frmu = new frmUretimYeni();

            Tek_Ac(frmu);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            frGunlukKasa frg = new frGunlukKasa();
            Tek_Ac(frg);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            frmHesapBaglama hesapbag = new frmHesapBaglama(SolviRo.Genel.SubeKodu);
            Tek_Ac(hesapbag);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            frmCekIslemleri cekekran = new frmCekIslemleri();
            Tek_Ac(cekekran);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            frmAnaKasa frm = new frmAnaKasa();
            Tek_Ac(frm);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            frmBayiAdresNew frmb = new frmBayiAdresNew();
            frmb.BayiCinsi = 1;
            frmb.Text = "Bayi Tanımlama Ekranı";
            Tek_Ac(frmb, 1);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            frmBayiAdresNew frmb = new frmBayiAdresNew();
            frmb.BayiCinsi = 3;
            frmb.Text = "Tedarikçi Tanımlama Ekranı";
            Tek_Ac(frmb, 3);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            frmBayiAdresNew frmb = new frmBayiAdresNew();
            frmb.BayiCinsi = 2;
            frmb.Text = "Firma Tanımlama Ekranı";
            Tek_Ac(frmb, 2);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            frmBayiAdresNew frmb = new frmBayiAdresNew();
            frmb.BayiCinsi = 6;
            frmb.Text = "Banka Tanımlama Ekranı";
            Tek_Ac(frmb, 6);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            frmBayiAdresNew frmb = new frmBayiAdresNew();
            frmb.BayiCinsi = 5;
            frmb.Text = "Özel Kart Tanımlama Ekranı";
            Tek_Ac(frmb, 5);
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            frmUrun fr = new frmUrun();
            fr.Text = "Malzeme Tanımlama Ekranı";
            fr.UrunTipi = 'M';
            Tek_Ac(fr,1);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            frmUrun fr = new frmUrun();
            fr.Text = "Ürün Tanımlama Ekranı";
            fr.UrunTipi = 'U';
            Tek_Ac(fr,2);
        }

        private void barButtonItem122_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmOdemeTipleri fr = new frmOdemeTipleri();
            Tek_Ac(fr);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            frmTezgahSatis frmtz = new frmTezgahSatis();
            Tek_Ac(frmtz);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.PidionKullan && GlobalDegiskenler.PidionMasaTakibi)
            {
                posyukle();
                DorneNo.Kiosk.KioskMasaTakibi frmktz = new Kiosk.KioskMasaTakibi();
                frmktz.ShowDialog();
            }
            else
            {
                posyukle();
                DorneNo.Kiosk.KioskTezgahSatis frmktz = new Kiosk.KioskTezgahSatis("Tezgah", true);
                frmktz.TopMost = false;
                frmktz._MasaTakibi = false;
                frmktz.ShowDialog();
                foreach (System.Windows.Forms.Form frm in MdiChildren)
                {
                    if (frm.GetType() == typeof(DorneNo.Kiosk.KioskFisleriListesiForm))
                    {
                        ((DorneNo.Kiosk.KioskFisleriListesiForm)frm).yenile();
                        break;
                    }
                }
            }
        }

        private void posyukle()
        {
            if (SolviRo.Genel.SubeKodu != poslastsube)
            {                
                DorneNo.Kiosk.KioskTezgahSatis.kategoridt.Rows.Clear();
                DorneNo.Kiosk.KioskTezgahSatis.posresimdt.Rows.Clear();
                DorneNo.Kiosk.KioskTezgahSatis.fiyatdt.Rows.Clear();
                DorneNo.Kiosk.KioskTezgahSatis.barkoddt.Rows.Clear();
                DorneNo.Kiosk.KioskTezgahSatis.pludt.Rows.Clear();
            }
            poslastsube = SolviRo.Genel.SubeKodu;
            DorneNo.Kiosk.YukleForm.POSHazirla();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            DorneNo.Kiosk.KioskFisleriListesiForm frmkfl = new Kiosk.KioskFisleriListesiForm();
            Tek_Ac(frmkfl);
        }

        private void button17_Click(object sender, EventArgs e)
        {
            DorneNo.Kiosk.KioskGunlukRapor kgr = new Kiosk.KioskGunlukRapor();
            Tek_Ac(kgr);
        }

        private void barButtonItem117_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.UrunResimleri ur = new Kiosk.UrunResimleri(Kiosk.ResimBağlantıTipi.Urun);
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            Tek_Ac(ur,1);
        }

        private void barButtonItem118_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.Kategori;
            Tek_Ac(ur,2);
        }

        private void barButtonItem121_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.KrediKartlari;
            Tek_Ac(ur,3);
        }

        private void barButtonItem123_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.YemekCekleri;
            Tek_Ac(ur,4);
        }

        private void barButtonItem211_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.YemekKartlari;
           Tek_Ac(ur,5);
        }

        private void barButtonItem227_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.Menu;
            Tek_Ac(ur,6);
        }

        private void barButtonItem228_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler ur = new Kiosk.Resimler();
            ur.Buyukluk = new System.Drawing.Size(48, 48);
            ur.BağlantıTipi = Kiosk.ResimBağlantıTipi.MenuKategori;
            Tek_Ac(ur,7);
        }

        private void barButtonItem125_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.KarZarar.KarZararRaporu krzr = new KarZarar.KarZararRaporu();
            Tek_Ac(krzr);
        }

        private void button18_Click(object sender, EventArgs e)
        {
            DorneNo.Kiosk.KioskSevkiyat ks = new Kiosk.KioskSevkiyat();
            Tek_Ac(ks);
        }

        private void barButtonItem127_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BayiBarkodlari bb = new BayiBarkodlari();
            Tek_Ac(bb);
        }

        private void barButtonItem128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarkodAyarlariForm ba = new BarkodAyarlariForm();
            ba.ShowDialog();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            UretimIslemleri.frmUretimEmri frm = new UretimIslemleri.frmUretimEmri();
            Tek_Ac(frm);
        }

        private void barButtonItem130_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pictureEdit3.EditValue = null;
        }

        private void barButtonItem131_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmMalzemeRaporu mr = new FKMRaporlar.frmMalzemeRaporu();
            Tek_Ac(mr);
        }

        private void barButtonItem132_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.LORSANORRaporlar.frmUretimRaporu ur = new LORSANORRaporlar.frmUretimRaporu(false);
            Tek_Ac(ur);
        }

        private void barButtonItem133_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmBayiUrunSatisRaporu bur = new FKMRaporlar.frmBayiUrunSatisRaporu();
            Tek_Ac(bur);
        }

        private void barButtonItem134_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.LORSANORRaporlar.frmBayiListesi bt = new LORSANORRaporlar.frmBayiListesi();
            Tek_Ac(bt);
        }

        private void barButtonItem135_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.ResmiIslemler.frmFaturaIcmaliKalemleri fik = new ResmiIslemler.frmFaturaIcmaliKalemleri();
            Tek_Ac(fik);
        }

        private void barButtonItem50_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn fr = new SolviRo.Dizayn(SolviRo.DizaynTipi.FaturaHareket);
            Tek_Ac(fr,3);
            fr.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void barButtonItem136_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FKMRaporlar.frmKuponHareketRaporu kh = new FKMRaporlar.frmKuponHareketRaporu();
            Tek_Ac(kh);
        }

        private void barButtonItem137_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn dr = new SolviRo.Dizayn(SolviRo.DizaynTipi.Diger);
            Tek_Ac(dr,4);
            dr.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void barButtonItem138_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmParametreler frm = new frmParametreler();
            frm.ShowDialog();
        }
    }
}
