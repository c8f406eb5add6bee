#pragma warning disable 1591

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;


namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis
    {
        #region Butona Tıklamlar
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (teraziUrun != null)
            {
                SolviRo.MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }

            KioskMusteriSec K = new KioskMusteriSec();
            if (K.ShowDialog() == DialogResult.OK)
            {
                musteriID = K.ID;
                bayiCinsiID = K.BayiCinsiID;

                for (int r = 0; r < gridView1.RowCount; r++)
                {
                    System.Data.DataTable dt = AD_Global.LoadData("SELECT *  FROM [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].[dbo].[frGunlukTezgahSatis] where ID=" + gridView1.GetRowCellValue(r, "ID").ToString(), SolviRo.Genel.baglanti.con);

                    decimal fiyat = Convert.ToDecimal(dt.Rows[0]["birimFiyat"].ToString());

                    #region Fiyatlandırma
                    if ((musteriID > 0) & (tipi == "Tezgah"))
                    {
                        if (GlobalDegiskenler.UrunFiyati)
                        {
                            decimal yenifiyat = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT " +
                                (GlobalDegiskenler.MusteriFiyati == "" ? "perakendeFiyati" : GlobalDegiskenler.MusteriFiyati.Replace("Perakende fiyati", "perakendeFiyati")) +
                                "  FROM frUrun where urunID= @urunID",
                                new System.Data.SqlClient.SqlParameter[] {
                                    SolviRo.Genel.baglantiPOS.SetParameter("@urunID", System.Data.SqlDbType.BigInt, Convert.ToInt64(dt.Rows[0]["urunID"].ToString())) }));

                            if (yenifiyat > 0)
                                fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(yenifiyat, 8));
                        }
                        else
                        {
                            decimal yenifiyat = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT " +
                                (GlobalDegiskenler.MusteriFiyati == "" ? "fiyat1" : GlobalDegiskenler.MusteriFiyati.Replace("Perakende fiyati", "fiyat1")) +
                                "  FROM frFiyat where subeKodu=@subeKodu and urunID= @urunID",
                                new System.Data.SqlClient.SqlParameter[] {
                                    SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                                    SolviRo.Genel.baglantiPOS.SetParameter("@urunID", System.Data.SqlDbType.BigInt, Convert.ToInt64(dt.Rows[0]["urunID"].ToString())) }));

                            if (yenifiyat > 0)
                                fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(yenifiyat, 8));
                        }
                    }
                    #endregion

                    if (Convert.ToBoolean(dt.Rows[0]["kapali"].ToString()))
                    {
                        SolviRo.MesajKutusu.Goster("Bu ürün ödenmiş değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (Convert.ToBoolean(dt.Rows[0]["hesap"].ToString()))
                    {
                        SolviRo.MesajKutusu.Goster("Hesap yazdırılmış üründe değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        urunGetir(Convert.ToInt64(gridView1.GetRowCellValue(r, "ID").ToString()),
                            Convert.ToInt64(dt.Rows[0]["urunID"].ToString()),
                            dt.Rows[0]["urunAdi"].ToString(),
                            dt.Rows[0]["birim"].ToString(),
                            Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()),
                            fiyat,
                            Convert.ToDecimal(dt.Rows[0]["iskontoOrani"].ToString()),
                            false, 0);
                    }
                }
                yenile();
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            urun_ara("");
        }

        private void urun_ara(string _brkd)
        {
            decimal miktar = 1;
            decimal.TryParse(textEdit1.Text, out miktar);

            textEdit1.Text = "";

            if (miktar == 0)
                miktar = 1;

            KioskUrunSec K = new KioskUrunSec("U", tipi, _brkd);

            if (K.ShowDialog() == DialogResult.OK)
            {
                urunGetir(0,
                        K.ID,
                        K.Aciklama,
                        K.Birim,
                        K.Miktar * miktar,
                        K.Miktar == 0 ? K.Fiyat : K.Fiyat / K.Miktar,
                        0, false, 0);
                yenile();
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (teraziUrun != null)
            {
                SolviRo.MesajKutusu.Goster((SolviRo.Genel.Dil == "TR" ? "LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN" : "PLEASE CLOSE THE SCALE WINDOW BEFORE"));
                return;
            }
            KioskOdemeMasraf C = new KioskOdemeMasraf();
            C.ShowDialog();
        }
        #endregion  
        
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbYazarKasa.Checked)
            {
                cbYazarKasa.Image = DorneNo.Properties.Resources.connect_established;
                cbYazarKasa.Text = SolviRo.Genel.Dil == "TR" ? "Bağlı" : "Connected";
            }
            else
            {
                cbYazarKasa.Image = DorneNo.Properties.Resources.cash_register_icon_32;
                cbYazarKasa.Text = "Yazar Kasa";
            }
            SolviRo.AyarlariKaydet.AyarYaz("AnlikYazarKasaBaglantisiCheck", (cbYazarKasa.Checked ? "1" : "0"));
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            _fisTarihiManual = true;
            fisTarihi = dateEdit1.DateTime.Date;
            fisTarihi = fisTarihi.AddHours(timeEdit1.Time.Hour);
            fisTarihi = fisTarihi.AddMinutes(timeEdit1.Time.Minute);
            fisTarihi = fisTarihi.AddSeconds(timeEdit1.Time.Second);

            if (fisID > 0)
            {
                SolviRo.Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis " + 
                "SET islemTarihi = @islemTarihi WHERE " +
                "kapali = 0 AND " +
                "iptal = 0 AND " +
                "hesap = 0 AND " +
                "odemeID <= 0 AND " +
                "fisID = " + fisID,
                new System.Data.SqlClient.SqlParameter[] {
                SolviRo.Genel.baglantiPOS.SetParameter("@islemTarihi",
                System.Data.SqlDbType.DateTime,
                fisTarihi) });
            }

            yenile();
        }

        

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation grdKustom = new XtraGridCustomuzation(this.gridView1);
            grdKustom.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = Application.StartupPath;
            fd.Filter = "XML File|*.xml";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.SaveLayoutToXml(fd.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = Application.StartupPath;
            fd.Filter = "XML File|*.xml";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.RestoreLayoutFromXml(fd.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void textEdit1_Click(object sender, EventArgs e)
        {
            textEdit1.Text = SolviRo.Numerik_Klavye.Goster(SolviRo.Genel.Dil == "TR" ? "Miktar girin:" : "Enter Quantity", textEdit1.Text, false, 0.9, SolviRo.Fonksiyonlar.ByteToResim(SolviRo.Fonksiyonlar.ResimYok), SolviRo.Genel.DecimalChar.ToString());
        }

        
        private void button25_Click(object sender, EventArgs e)
        {
            if (fisID <= 0) return;
            if (bindingSourceTezgahSatis.Count <= 0) return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;

            KioskUrunIlaveForm ui = new KioskUrunIlaveForm(false);
            ui.FisID = fisID;
            ui.KalemID = Convert.ToInt64(drv["ID"]);
            ui.UrunID = Convert.ToInt64(drv["urunID"]);
            ui.Miktar = Convert.ToDecimal(drv["miktar"]);

            if (ui.ShowDialog() == DialogResult.OK)
            {
                urunGetir(Convert.ToInt64(drv["ID"]),
                        Convert.ToInt64(drv["urunID"]),
                        drv["urunAdi"].ToString(),
                        drv["birim"].ToString(),
                        Convert.ToDecimal(drv["miktar"]),
                        Convert.ToDecimal(drv["birimFiyat"]),
                        Convert.ToDecimal(drv["iskontoOrani"]),
                        false, 0);
                yenile();
            }
        }

        private void button24_Click_1(object sender, EventArgs e)
        {
            textEdit1.Text = ((Control)sender).Text
                                .Replace('.', SolviRo.Fonksiyonlar.DecimalSeparator())
                                .Replace(',', SolviRo.Fonksiyonlar.DecimalSeparator());
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (Convert.ToBoolean(gridView1.GetRowCellValue(e.RowHandle, "kapali")))
            {
                if (e.RowHandle == gridView1.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Lime;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.Green;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            else
            {
                if (e.RowHandle == gridView1.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Blue;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (frTartilanBindingSource.Count <= 0) return;
            if (frTartilanBindingSource.CurrencyManager.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)frTartilanBindingSource.CurrencyManager.Current;

            urunGetir(0,
                      Convert.ToInt64(drv["urunID"]),
                      drv["urunAdi"].ToString(),
                      drv["birim"].ToString(),
                      Convert.ToDecimal(drv["miktar"]),
                      Convert.ToDecimal(drv["fiyat"]),
                      0, true, 0);
            tartim_sil(Convert.ToInt64(drv["ID"]));

            yenile();
        }

        private void tartim_sil(long id)
        {
            SolviRo.Genel.baglantiPOS.HariciVeriTabani = "EPADTEST";
            SolviRo.Genel.baglantiPOS.TekDeger(SolviRo.BaglantiTipi.SELECT, "DELETE FROM frTartilan WHERE ID = " + id);
            tartim_yenile();
        }

        private void tartim_yenile()
        {
            SolviRo.Genel.baglantiPOS.HariciVeriTabani = "EPADTEST";
            this.frTartilanTableAdapter.Fill(this.ePADTESTDataSet.frTartilan);
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (frTartilanBindingSource.Count <= 0) return;
            if (frTartilanBindingSource.CurrencyManager.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)frTartilanBindingSource.CurrencyManager.Current;

            tartim_sil(Convert.ToInt64(drv["ID"]));
        }

        private void checkButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkButton2.Checked)
                checkButton2.Appearance.BackColor = System.Drawing.Color.Red;
            else
                checkButton2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            son_miktar = 0;

        }

        private void button29_Click(object sender, EventArgs e)
        {
            kampanya(false);
            yenile();
        }

        private void button23_Click(object sender, EventArgs e)
        {
            #region Barkod Uyarısı
            if (engelli)
            {
                SolviRo.MesajKutusu.Goster("BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (alinan > 0)
            {
                SolviRo.MesajKutusu.Goster("ÖDEME ALDIKTAN SONRA İSKONTO YAPILAMAZ.");
                return;
            }
            #endregion

            // güncel fiyatın alınabilmesi için hesapla fonksiyonu çalıştırıldı
            hesapla(true);
            decimal k = (geneltoplam - alinan);
            if (k <= 0) return;

            decimal DelenK = 0;
            try
            {
                DelenK = Convert.ToDecimal(SolviRo.Numerik_Klavye.Goster(SolviRo.Genel.Dil == "TR" ? "Yeni Tutar :" : "New Total", SolviRo.Fonksiyonlar.Yuvarla(k, 2), false, 0.9, button23.Image, SolviRo.Genel.DecimalChar.ToString()));
            }
            catch (Exception ex)
            {
                ex.ToString();
                return;
            }

            decimal Iskonto_tutar = k - DelenK;
            if (Iskonto_tutar <= 0) return;

            SolviRo.Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis " +
            "SET iskontoTutari3 = @iskontoTutari3 WHERE fisID = " + fisID,
            new System.Data.SqlClient.SqlParameter[] {
            SolviRo.Genel.baglantiPOS.SetParameter("@iskontoTutari3",
            System.Data.SqlDbType.Decimal, Iskonto_tutar) });
            yenile();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPosRaporu FPR = new frmPosRaporu(true, false);
            FPR.checkEdit1.Checked = true;
            FPR.comboBoxEdit1.Text = GlobalDegiskenler.POSKasa;
            if (FPR.ShowDialog() == DialogResult.OK)
            {
                POSRaporu PR = new POSRaporu(FPR.dateEdit1.DateTime.Date, FPR.dateEdit2.DateTime.Date, FPR.checkEdit1.Checked, masaID > 0, FPR.comboBoxEdit1.Text == "TÜM KASALAR" ? "" : FPR.comboBoxEdit1.Text, 0, "", FPR.Urun, false);
                PR.ShowPreview(); //Yazdırma önizlemesi
            }
        }

        private void KasaRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuInce PR = new POSRaporuInce(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, "", 0);
            PR.ShowPreview(); //Yazdırma önizlemesi
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            KioskKuponSatis kiosk = new KioskKuponSatis();
            kiosk.ID = musteriID;
            kiosk.Unvan = musteriUnvani;
            kiosk.ShowDialog();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            button25_Click(null, null);
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            yenile();
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuInceUrunlu PR = new POSRaporuInceUrunlu(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, "", 0);
            PR.ShowPreview(); //Yazdırma önizlemesi
        }

        private void button30_Click(object sender, EventArgs e)
        {
            if (KapatKontrol()) return;
            try
            {
                string d = "";
                if (fisID > -1)
                    d = fisID.ToString();

                fisID = Convert.ToInt64(SolviRo.Numerik_Klavye.Goster(SolviRo.Genel.Dil == "TR" ? "Fiş Numarası :" : "Fiche No :", d, false, 0.9, DorneNo.Properties.Resources.cash_register_icon_32, SolviRo.Genel.DecimalChar.ToString()));
                yenile();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            textEdit1.Text = "";
            textEdit2.Text = "";
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (((SimpleButton)sender).Text == ",")
                if (textEdit1.Text.Contains(","))
                    return;

            if (textEdit1.SelectedText == textEdit1.Text)
                textEdit1.Text = "";

            textEdit1.Text += ((SimpleButton)sender).Text;
            textEdit2.Text = textEdit1.Text;
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (teraziUrun != null)
            {
                SolviRo.MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }

            string sonuc = "";
            bool basarili;

            basarili = SolviRo.FaturaGoster.POSFisiYazdir(fisID, SolviRo.Yazici.TezgahFaturaYazici, "", SolviRo.Yazici.TezgahFaturaDizayn, false, SolviRo.Genel.IptalIsareti, false, ref sonuc, true);

            if (!basarili)
            {
                SolviRo.MesajKutusu.Goster(sonuc);
            }
            
            faturali = true;
        }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (teraziUrun != null)
            {
                SolviRo.MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }

            KartTahsilat KT = new KartTahsilat();
            KT.MusteriID = musteriID;

            kartTahsilatTmp = KT;
            this.KeyPreview = false;

            if (KT.ShowDialog() == DialogResult.OK)
            {
                musteriID = KT.MusteriID;
                musteri_ac();
                hesapla();
            }

            kartTahsilatTmp = null;
            this.KeyPreview = true;
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gunlukMenu != null) return;
            gunlukMenu = new GunlukMenu();
            gunlukMenu.Show();
            gunlukMenu.FormClosed += new FormClosedEventHandler(gunlukMenu_FormClosed);
        }

        void gunlukMenu_FormClosed(Object sender, EventArgs e)
        {
            if (gunlukMenu != null)
            {
                gunlukMenu = null;
            }
        }

        void bitenUrunler_FormClosed(Object sender, EventArgs e)
        {
            if (bitenUrunler != null)
            {
                bitenUrunler = null;
            }
        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuInce PR = new POSRaporuInce(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, SolviRo.Genel.User, kasiyerID);
            PR.ShowPreview(); //Yazdırma önizlemesi
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuInceUrunlu PR = new POSRaporuInceUrunlu(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, SolviRo.Genel.User, kasiyerID);
            PR.ShowPreview(); //Yazdırma önizlemesi
        }

        private void btnFisEkle_Click(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.TeraziBilgiTopla)
            {
                if (btnFisEkle.Text == "Fiş Ekle")
                {
                    btnFisEkle.Text = "Ekleme Bitti";

                    btnFisEkle.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    btnFisEkle.Text = "Fiş Ekle";

                    btnFisEkle.BackColor = System.Drawing.SystemColors.ButtonFace;
                }
                return;
            }

            if (teraziUrun != null)
            {
                SolviRo.MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }

            if (fisID <= 0)
            {
                SolviRo.MesajKutusu.Goster("LÜTFEN ÖNCE İLK FİŞİN BARKODUNU OKUTUN!");
                return;
            }

            if (masaID <= 0)
            {
                SolviRo.MesajKutusu.Goster("BU FİŞ BARKODSUZ, LÜTFEN ÖNCE İLK FİŞİN BARKODUNU OKUTUN!");
                return;
            }

            KioskFisEkle kfe = new KioskFisEkle();
            if (kfe.ShowDialog() == DialogResult.OK)
            {
                yenile();
            }
        }

        private void btnKisiSayisi_Click(object sender, EventArgs e)
        {
            if (fisID > 0)
            {
                try
                {
                    kisiSayisi = Convert.ToInt32(SolviRo.Genel.baglantiPOS.TekDeger("SELECT kisiSayisi FROM frKisiSayisi WHERE fisID = @fisID AND subeKodu = @subeKodu",
                        new System.Data.SqlClient.SqlParameter[] {
                            SolviRo.Genel.baglantiPOS.SetParameter("@fisID", System.Data.SqlDbType.BigInt, fisID),
                            SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu) }));
                }
                catch (Exception)
                {
                    kisiSayisi = 1;
                }
            }

            string k = SolviRo.Numerik_Klavye.Goster(SolviRo.Genel.Dil == "TR" ? "Kişi Sayısı" : "Count of people", kisiSayisi.ToString(), false, 1, DorneNo.Properties.Resources.user_32, SolviRo.Genel.DecimalChar.ToString());
            if (k != "")
            {
                try
                {
                    kisiSayisi = Convert.ToInt32(k);
                    kisiSayisiEkle();
                }
                catch (Exception ex)
                {
                    SolviRo.MesajKutusu.Goster(ex.Message);
                }
            }
        }

        private void kisiSayisiEkle()
        {
            SolviRo.Genel.baglantiPOS.TekDeger(@"DECLARE @SAY INT 
            SELECT @SAY = COUNT(*) FROM frKisiSayisi WHERE fisID = @fisID AND subeKodu = @subeKodu 
            IF @SAY <= 0
            INSERT INTO frKisiSayisi(masaID, fisID, fisTarihi, kisiSayisi, subeKodu)
            VALUES(@masaID, @fisID, @fisTarihi, @kisiSayisi, @subeKodu)
            ELSE
            UPDATE frKisiSayisi SET kisiSayisi = @kisiSayisi WHERE fisID = @fisID AND subeKodu = @subeKodu ",
            new System.Data.SqlClient.SqlParameter[] {
            SolviRo.Genel.baglantiPOS.SetParameter("@masaID", System.Data.SqlDbType.BigInt, masaID),
            SolviRo.Genel.baglantiPOS.SetParameter("@fisID", System.Data.SqlDbType.BigInt, fisID),
            SolviRo.Genel.baglantiPOS.SetParameter("@fisTarihi", System.Data.SqlDbType.DateTime, fisTarihi),
            SolviRo.Genel.baglantiPOS.SetParameter("@kisiSayisi", System.Data.SqlDbType.Int, kisiSayisi),
            SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu) });
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            long fID = -1;
            try
            {
                fID = Convert.ToInt64(SolviRo.Genel.baglantiPOS.TekDeger("SELECT MAX(fisID) FROM frGunlukTezgahSatis WHERE fisID <> " + fisID.ToString()));
                fID = FisGoster(fID);
                if (fID > 0)
                {
                    fisID = fID;
                    yenile();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("SON FİŞ BULUNAMADI!");
            }
        }

        public static long FisGoster(long lfisID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT * FROM frGunlukTezgahSatis WHERE subeKodu = @subeKodu AND fisID = " + lfisID.ToString(),
                new System.Data.SqlClient.SqlParameter[] {
                    SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu) });
            if (dt.Rows.Count <= 0) {
              SolviRo.MesajKutusu.Goster("FİŞ KALEMLERİ BULUNAMADI!");
              return -1;
            }

            string musteriAdi = (AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail");
            if (Convert.ToInt64(dt.Rows[0]["musteriID"]) > 0)
            {
                try
                {
                    musteriAdi = SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(unvan, 'PERAKENDE') FROM frBayiFirinFabrika WHERE ID = " + dt.Rows[0]["musteriID"].ToString()).ToString();
                }
                catch (Exception)
                {
                }
            }

            #region Form Elemanları
            string line = "";
            for (int i = 0; i < 71; i++) line += "-";

            Button buttonOK, buttonCancel;
            System.Windows.Forms.Form form=new System.Windows.Forms.Form();
            form.TopMost = true;
            form.Font = new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Regular);
            form.Text = "Son Kesilen Fiş";
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Width = 640;
            form.Height = 480;

            form.Paint += delegate(object sender, System.Windows.Forms.PaintEventArgs e)
            {
                System.Drawing.Graphics g = form.CreateGraphics();
                g.DrawString(musteriAdi.PadRight(60, ' ') +
                    lfisID.ToString().PadLeft(11, ' '), form.Font, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, 20));
                g.DrawString(line, form.Font, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, 40));

                int posY = 60;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    g.DrawString(row["urunAdi"].ToString().PadRight(50, ' ') + " " +
                        SolviRo.Fonksiyonlar.Yuvarla(row["miktar"], 3).PadLeft(9, ' ') + " " +
                        SolviRo.Fonksiyonlar.Yuvarla(row["tutar"], 2).PadLeft(10),
                        form.Font, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, posY));
                    posY += 20;
                }
            };

            buttonOK = new Button();
            buttonOK.Text = "FİŞ AÇ";
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            form.Controls.Add(buttonOK);
            buttonOK.Left = 545;
            buttonOK.Top = 420;

            buttonCancel = new Button();
            buttonCancel.Text = "VAZGEÇ";
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            form.Controls.Add(buttonCancel);
            buttonCancel.Left = 445;
            buttonCancel.Top = 420;
            #endregion

            if (form.ShowDialog() == DialogResult.OK)
            {
                return lfisID;
            }
            return -1;
        }
        private void simpleButton18_Click(object sender, EventArgs e)
        {
            button22_Click(null, null);
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}


#pragma warning restore 1591
