/*
 * Handles two counter-sale actions on the kiosk form: clearing the open receipt and turning a
 * scanned barcode into sale lines. button5_Click checks the receipt's faturali and engelli flags,
 * its paid rows and the user's permission, and may ask for a cancel reason. It then marks the
 * receipt's rows cancelled or deletes them, reverses daily totals, frees the table and reloads
 * through yenile. barkod_oku reads textBox2 and tries it in turn as a 16-digit card number, a
 * scale receipt file, a "66" serial barcode, a "99" receipt barcode, a barkoddt entry or a
 * weighed-item label, then hands product, type and quantity to barkod_oku2. Both methods share
 * fisID, masaID, gunluk, tipi, musteriID, fisTarihi and the frTezgahSatis table of
 * kioskTezgahSatisDataSet1, and AmbalajTest tells the serial path whether packaging lines apply to
 * the current tipi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using SolviRo;
using DorneNo.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DorneNo.Kiosk;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clears the whole open receipt. It refuses when faturali or engelli is set, or when any
        /// row is already closed. Every refusal and the confirmation prompt come before any
        /// database change, so a "No" leaves the data untouched.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (faturali)
            {
                SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "YOU CANNOT MAKE CHANGES IN THE BILLED RECEIPT." : "FATURASI KESİLMİŞ FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ.", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
            }
            else if (engelli)
            {
                SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "IF YOU CANNOT CHANGE A PLUG WITH A BARCODE PRINTED, PLEASE DO YOUR TRANSACTION FROM THE CASE." : "BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);

            }
            else
            {
                // An empty receipt does nothing here, and no message is shown.
                if (kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count > 0)
                {
                    // One paid row blocks the whole clear, so the loop returns on the first row
                    // whose kapali is true.
                    foreach (DataRow drow in kioskTezgahSatisDataSet1.frTezgahSatis)
                    {
                        if (Convert.ToBoolean(drow["kapali"]))
                        {
                            SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "You cannot delete the receipt that has been paid." : "Ödemesi alınmış fişi silemezsiniz.", AD_Global.Lang.ToUpper() == "EN" ? "ERROR!" : "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);

                            return;
                        }
                    }
                    if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "Are you sure you want to clean the plug?" : "Fişi temizlemek istediğinize eminmisiniz?", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.YesNo, AD_Global.Lang) == DialogResult.No)
                        return;
                    // neden holds the optional cancel reason. It is written to the [not] column
                    // further down only when it is not empty.
                    string neden = "";
                    bool hesapYazdirildi = false;
                    // hesapYazdirildi becomes true when any row has yazdirildi set, and the loop
                    // stops at the first such row. This flag later decides between marking rows
                    // cancelled and deleting them.
                    foreach (DataRow drow in kioskTezgahSatisDataSet1.frTezgahSatis)
                    {
                        hesapYazdirildi = Convert.ToBoolean(drow["yazdirildi"]);
                        if (hesapYazdirildi)
                            break;
                    }
                    // Users without permission 900 go through the extra checks below. Users with
                    // it only reach the reason prompt in the else-if branch, and only when a row
                    // was printed.
                    if (!Yetkilendirme.YetkiSor(900, YetkiTipi.Okuma, false))
                    {
                        bool hesap = false;
                        // Same first-match scan as above, this time on the hesap flag. A match
                        // lets the user stop before clearing rows whose bill was printed.
                        foreach (DataRow drow in kioskTezgahSatisDataSet1.frTezgahSatis)
                        {
                            hesap = Convert.ToBoolean(drow["hesap"]);
                            if (hesap)
                                break;
                        }
                        if (hesap)
                        {
                            if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "There are products with bills printed, are you sure you want to continue without deleting these products?" : "Hesap yazdırılmış ürünler var, bu ürünleri silmeden devam etmek istediğinize eminmisiniz?", AD_Global.Lang.ToUpper() == "EN" ? "IMPORTANT WARNING!" : "ÖNEMLİ UYARI!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, AD_Global.Lang) == DialogResult.No)
                                return;
                        }
                        // && binds tighter than ||, so this reads as (a cashier on a counter sale)
                        // or (any printed row). For example, tipi "Masa" with a printed row still
                        // enters.
                        if (GlobalDegiskenler.etki == "Kasiyer" && tipi == "Tezgah" || hesapYazdirildi)
                        {
                            // On a counter sale the one extra step is the reason dialog, shown
                            // when IptalAciklamaSor is set. Cancelling that dialog aborts the
                            // whole clear.
                            if (tipi == "Tezgah")
                            {
                                if (GlobalDegiskenler.IptalAciklamaSor)
                                {
                                    KioskIptal neden2 = new KioskIptal();
                                    if (neden2.ShowDialog() == DialogResult.OK)
                                    {
                                        neden = neden2.Neden;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Non-counter sales run the permission 900 check again. On failure
                                // a "Yönetici" login through GarsonGirisx is required before the
                                // reason dialog, and closing either dialog aborts the clear. On
                                // success the time limit below is applied.
                                if (!Yetkilendirme.YetkiSor(900, YetkiTipi.Okuma, false))
                                {
                                    GarsonGirisx garsonGiris = new GarsonGirisx("Yönetici");
                                    if (garsonGiris.ShowDialog() == DialogResult.OK)
                                    {
                                        if (GlobalDegiskenler.IptalAciklamaSor)
                                        {
                                            KioskIptal neden2 = new KioskIptal();
                                            if (neden2.ShowDialog() == DialogResult.OK)
                                            {
                                                neden = neden2.Neden;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // GarsonIptalSuresi is a number of minutes, and zero or less
                                    // turns the limit off. Example: fisTarihi 12:00 with a limit
                                    // of 15 rejects the clear once the clock is past 12:15.
                                    if (GlobalDegiskenler.GarsonIptalSuresi > 0)
                                    {
                                        if (fisTarihi.AddMinutes(GlobalDegiskenler.GarsonIptalSuresi) < DateTime.Now)
                                        {
                                            SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "The cancellation period of this voucher has expired, please contact the authority" : "Bu fişin iptal süresi dolmuş, lütfen yetkiliye başvurun?", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION" : "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Information, AD_Global.Lang);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (hesapYazdirildi)
                    {
                        // Permitted users are asked for a reason only when a row was printed and
                        // IptalAciklamaSor is set. Closing the dialog aborts the clear.
                        if (neden == "")
                        {
                            if (GlobalDegiskenler.IptalAciklamaSor)
                            {
                                KioskIptal neden2 = new KioskIptal();
                                if (neden2.ShowDialog() == DialogResult.OK)
                                {
                                    neden = neden2.Neden;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // When GlobalDegiskenler.Yemeksepeti is on, the receipt is first cancelled
                    // through YemekSepeti.CancelOrder with fisID. A reply of "OK" in any case, or
                    // the exact not-belonging message, lets the clear go on. Any other reply is
                    // shown and stops the clear before local data changes.
                    string yemeksepetitest = "";
                    if (GlobalDegiskenler.Yemeksepeti)
                    {
                        YemekSepeti ys = new YemekSepeti();
                        yemeksepetitest = ys.CancelOrder(fisID.ToString());
                        if (yemeksepetitest != "Fiş yemeksepeti ait değil!" && yemeksepetitest.ToUpper() != "OK")
                        {
                            MessageBox.Show("Yemeksepeti hatasi : \n" + yemeksepetitest);
                            return;
                        }
                    }

                    // Totals are reversed row by row only when gunluk is empty. Each row's date,
                    // product, unit, quantity, unit price, amount, depot and baglanti flag go to
                    // TEZGAH_TOPLAM_GUNCELLE with @ARTI set to false.
                    if (gunluk == "")
                    {
                        foreach (DataRow r in kioskTezgahSatisDataSet1.frTezgahSatis)
                        {
                            // With SeriNoYazdir on, the row's TezgahSatış serial movements in
                            // frStokHareket are removed too, matched on the row's ID.
                            if (GlobalDegiskenler.SeriNoYazdir)
                                Genel.baglanti.Kaydet("DELETE FROM frStokHareket WHERE islemTipi = " + ((int)SeriNoTakip.İşlemTipi.TezgahSatış).ToString() + " AND islemID = " + r["ID"].ToString(), null);
                            Genel.baglantiPOS.Kaydet("TEZGAH_TOPLAM_GUNCELLE", new SqlParameter[]
                            {
                                Genel.baglantiPOS.SetParameter("@TARIH",SqlDbType.DateTime,Convert.ToDateTime(r["islemTarihi"]).Date),
                                Genel.baglantiPOS.SetParameter("@POSKASA",SqlDbType.VarChar,GlobalDegiskenler.POSKasa),
                                Genel.baglantiPOS.SetParameter("@KASIYERID",SqlDbType.BigInt,kasiyerID),
                                Genel.baglantiPOS.SetParameter("@TIPI",SqlDbType.VarChar,tipi),
                                Genel.baglantiPOS.SetParameter("@URUNID",SqlDbType.BigInt,Convert.ToInt64(r["urunID"])),
                                Genel.baglantiPOS.SetParameter("@BIRIM",SqlDbType.VarChar,r["birim"]),
                                Genel.baglantiPOS.SetParameter("@MIKTAR",SqlDbType.Decimal,Convert.ToDecimal(r["miktar"])),
                                Genel.baglantiPOS.SetParameter("@FIYAT",SqlDbType.Decimal,Convert.ToDecimal(r["birimFiyat"])),
                                Genel.baglantiPOS.SetParameter("@TUTAR",SqlDbType.Decimal,Convert.ToDecimal(r["tutar"])),
                                Genel.baglantiPOS.SetParameter("@SUBEKODU",SqlDbType.VarChar,Genel.SubeKodu),
                                Genel.baglantiPOS.SetParameter("@DEPOKODU",SqlDbType.VarChar,r["depo"].ToString()),
                                Genel.baglantiPOS.SetParameter("@BAGLANTI",SqlDbType.Bit,Convert.ToBoolean(r["baglanti"])),
                                Genel.baglantiPOS.SetParameter("@ARTI",SqlDbType.Bit,false)
                            });
                        }
                    }
                    // Printed receipts are kept and flagged with iptal and kapali. The CASE flips
                    // yazdirildi, so a null or 0 becomes 1 and a 1 becomes 0. The [not] assignment
                    // is added to the statement only when a reason was given.
                    if (hesapYazdirildi)
                    {
                        Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET iptal = 1, kapali = 1, yazdirildi = (CASE WHEN ISNULL(yazdirildi, 0) = 0 THEN 1 ELSE 0 END)" + (neden != "" ? ", [not] = @NOT" : "") + " WHERE fisID = " + fisID.ToString(), new SqlParameter[]
                        {
                            Genel.baglantiPOS.SetParameter("@NOT",SqlDbType.VarChar,neden)
                        });
                    }
                    else
                    {
                        // Unprinted receipts are deleted from the table named "fr" + gunluk +
                        // "TezgahSatis". Rows already marked iptal = 1 stay.
                        Genel.baglantiPOS.Kaydet("DELETE FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND iptal = 0", null);
                    }
                    // A table (masaID > 0) is freed only when no open, uncancelled rows remain on
                    // the receipt. It is then passed to MASA_GUNCELLE with @FISID 0, and the
                    // receipt is closed through fisKapat(true).
                    long masakapali = 0;
                    if (masaID > 0)
                    {
                        masakapali = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND iptal = 0 AND kapali = 0", null));
                        if (!(masakapali > 0))
                        {
                            Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[]
                            { 
                                        Genel.baglantiPOS.SetParameter("@MASAID",SqlDbType.BigInt,masaID),
                                        Genel.baglantiPOS.SetParameter("@GARSONID",SqlDbType.BigInt,garsonID),
                                        Genel.baglantiPOS.SetParameter("@FISID",SqlDbType.BigInt,0),
                                        Genel.baglantiPOS.SetParameter("@ISLEMTARIHI",SqlDbType.DateTime,fisTarihi)
                            });
                            fisKapat(true);
                        }
                    }
                    // Counter sales also clear the scale data, through terazi_bilgi_sil(false).
                    if (tipi == "Tezgah")
                    {
                        terazi_bilgi_sil(false);
                    }
                    // The quantity total and its label are reset before yenile reloads the receipt
                    // view.
                    _toplamMiktar = 0;
                    lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(_toplamMiktar, 3);
                    yenile();
                }
            }
        }
        /// <summary>
        /// Collects the digit characters of text and returns them when there are exactly 16,
        /// otherwise an empty string. Separators and letters are dropped, not rejected. Example:
        /// "1234-5678 9012 3456" gives "1234567890123456", and "12 34" gives "".
        /// </summary>
        public static string MBarkod(string text)
        {
            string onlyDigit = "";
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (Char.IsDigit(c))
                onlyDigit += c.ToString();
            }
            if (onlyDigit.Length == 16)
                return onlyDigit;
            else
                return "";
        }

        /// <summary>
        /// Turns the text in textBox2 into sale lines. The return checkbox is read into iade and
        /// cleared at once, so a return mark applies to this one scan.
        /// </summary>
        private void barkod_oku()
        {
            var iade = cbIade.Checked;
            cbIade.Checked = false;
            // A 16-digit card number is first offered to kart_oku. If it reports KapiDurumu.Giriş,
            // the scan is used up and no product is added. Any other result falls through, and the
            // same text is then read as a product barcode.
            string kartNo = MBarkod(textBox2.Text);
            if (kartNo != "")
            {
                var kon = kart_oku(0, kartNo, DateTime.Now);
                if (kon == KapiDurumu.Giriş)
                {
                    textBox2.Text = "";
                    return;
                }
            }

            string barkod = textBox2.Text;
            long urunID = 0;
            decimal miktari=0;
            // Empty input stops here. The textbox is cleared before parsing, so the next scan
            // starts fresh even if this one returns early.
            if (barkod == "")
                return;

            textBox2.Text = "";
            // The special formats below are tried only for sales. Returns go straight to the
            // barkoddt lookup further down.
            if (!iade)
            {
                // A 16-character barcode whose first four characters are the current year names a
                // scale receipt file. A barcode of another year falls through to the lookup.
                if (barkod.Length == 16)
                {
                    string barkodYilTest = barkod.Substring(0, 4);
                    if (barkodYilTest == DateTime.Now.Year.ToString())
                    {
                        string teraziFileName = GlobalDegiskenler.TeraziFTP + "\\upload\\" + GlobalDegiskenler.TeraziSubeKodu + "\\" + Convert.ToInt32(barkod.Substring(8, 3)) + "\\" + barkod + ".txt";
                        if (!File.Exists(teraziFileName))
                        {
                            SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "THE PLUG FILE WAS NOT FOUND!" : "FİŞ DOSYASI BULUNAMADI!");
                            return;
                        }
                        // Each line is read as "pluNo,quantity" in windows-1254. The product comes
                        // from this branch's frPLU row, and from frUrun.pluNo when that row has no
                        // urunID.
                        using (StreamReader sr = new StreamReader(teraziFileName, System.Text.Encoding.GetEncoding("windows-1254")))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                string[] splits = line.Split(new char[] { ',' });
                                urunID = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT ISNULL(frPLU.urunID, (SELECT frUrun.urunID FROM frUrun WHERE frUrun.pluNo = @PLUNO)) AS urunID FROM frPLU WHERE frPLU.pluNo = @PLUNO AND frPLU.subeKodu = '" + Genel.SubeKodu + "'", new SqlParameter[]
                                {
                                    Genel.baglantiPOS.SetParameter("@PLUNO",SqlDbType.VarChar,splits[0])
                                }));
                                // A decimal separator is inserted after the third character of the
                                // quantity field. Example: "001500" becomes "001" + separator +
                                // "500", that is 1.5.
                                miktari = Convert.ToDecimal(splits[1].Insert(3, Fonksiyonlar.DecimalSeparator().ToString()));
                                // Each file line becomes its own sale line with type "1" and
                                // fakebarcode true.
                                barkod_oku2(urunID, "1", miktari, iade, true);
                            }
                        }
                        // The file is deleted after reading, so the same receipt cannot be loaded
                        // twice. A companion file is removed too, with "txt" replaced by "end" in
                        // the path.
                        File.Delete(teraziFileName);
                        teraziFileName = teraziFileName.Replace("txt", "end");
                        if (File.Exists(teraziFileName))
                            File.Delete(teraziFileName);
                        yenile();
                        return;
                    }
                }
                else if (barkod.Length > 2)
                {
                    // A "66" prefix marks a serial-number label. Characters 2-11 are a STOK_SERI
                    // ID, so "660000000123" gives ID 123.
                    if (barkod.Substring(0, 2) == "66" && barkod.Length >= 12)
                    {
                        long seriID = Convert.ToInt32(barkod.Substring(2, 10));
                        if (seriID > 0)
                        {
                            // Serial data is read through baglantiServer, with the unit name taken
                            // from frSabitler.
                            DataTable seridt = new DataTable();
                            Genel.baglantiServer.dtVeriDoldur(seridt, "SELECT " +
                               "STOK_SERI.ID," +
                               "STOK_SERI.tipi," +
                               "STOK_SERI.urunID," +
                               "STOK_SERI.urunAdi," +
                               "STOK_SERI.uretimTarihi," +
                               "STOK_SERI.rafOmru," +
                               "STOK_SERI.sonKullanmaTarihi," +
                               "STOK_SERI.birim," +
                               "ISNULL(frSabitler.deger1, '') AS birimAdi," +
                               "STOK_SERI.miktar," +
                               "STOK_SERI.fiyat," +
                               "STOK_SERI.dara," +
                               "STOK_SERI.tepsi," +
                               "STOK_SERI.paketID," +
                               "ISNULL(STOK_SERI.hareketID, 0) AS hareketID," +
                               "ISNULL(STOK_SERI.islemTipi, 0) AS islemTipi," +
                               "ISNULL(STOK_SERI.islemID, 0) AS islemID," +
                               "ISNULL(STOK_SERI.islemTuru, 0) AS islemTuru," +
                               "ISNULL(STOK_SERI.girisTarihi, 0) AS girisTarihi," +
                               "ISNULL(STOK_SERI.girisSube, '') AS girisSube," +
                               "ISNULL(STOK_SERI.girisDepo, '') AS girisDepo," +
                               "ISNULL(STOK_SERI.cikisTarihi, 0) AS cikisTarihi," +
                               "ISNULL(STOK_SERI.cikisSube, '') AS cikisSube," +
                               "ISNULL(STOK_SERI.cikisDepo, '') AS cikisDepo," +
                               "ISNULL(STOK_SERI.cariID, 0) AS cariID " +
                            "FROM " +
                               "STOK_SERI " +
                            "LEFT JOIN " +
                               "frSabitler ON frSabitler.sabitID = STOK_SERI.birim " +
                            "WHERE " +
                               "STOK_SERI.ID = " + seriID.ToString());

                            if (seridt.Rows.Count > 0)
                            {
                                if (seridt.Rows[0]["islemTipi"] == DBNull.Value)
                                    seridt.Rows[0]["cariID"] = 0;
                                if (seridt.Rows[0]["cariID"] == DBNull.Value)
                                    seridt.Rows[0]["cariID"] = 0;
                                if (seridt.Rows[0]["islemID"] == DBNull.Value)
                                    seridt.Rows[0]["cariID"] = 0;
                                if (seridt.Rows[0]["cariID"] == DBNull.Value)
                                    seridt.Rows[0]["cariID"] = 0;

                                // A positive cariID means the serial is already sold to a
                                // customer. A serial entered at another branch (girisSube) also
                                // stops the scan until it is transferred.
                                if (Convert.ToInt64(seridt.Rows[0]["cariID"]) > 0)
                                {
                                    SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "THE PRODUCT IS ALREADY SOLD!" : "ÜRÜN ZATEN SATILMIŞ!", AD_Global.Lang.ToUpper() == "EN" ? "INCOMPLETE OPERATION" : "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                                    return;
                                }
                                if (seridt.Rows[0]["girisSube"].ToString() != Genel.SubeKodu)
                                {
                                    SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "THE PRODUCT HAS NOT BEEN ENTRY IN THE BRANCH YOU ARE HERE, YOU MUST CARRY THE TRANSFER FIRST" : "ÜRÜNÜN BULUNDUĞUNUZ ŞUBEYE GİRİŞİ YAPILMAMIŞ, ÖNCE TRANSFER İŞLEMİNİ GERÇEKLEŞTİRMELİSİNİZ", AD_Global.Lang.ToUpper() == "EN" ? "INCOMPLETE OPERATION" : "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                                    return;
                                }
                                // Counts serials of the same product with tipi 0 in this branch
                                // and depot whose expiry date, as given by dbo.KISATARIH, is
                                // earlier. Exit branch and depot are used when islemTipi is 2. If
                                // any exist, the user must confirm selling this later-expiring
                                // item.
                                int tezgahStogu = Convert.ToInt32(Genel.baglantiServer.TekDeger("SELECT COUNT(*) FROM STOK_SERI WHERE tipi = 0 AND urunID = @urunID AND (CASE WHEN islemTipi = 2 THEN cikisSube ELSE girisSube END) = @girisSube AND (CASE WHEN islemTipi = 2 THEN cikisDepo ELSE girisDepo END) = @girisDepo AND dbo.KISATARIH(sonKullanmaTarihi) < dbo.KISATARIH(@sonKullanmaTarihi)", new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@urunID",SqlDbType.BigInt, seridt.Rows[0]["urunID"]),
                                        Genel.baglanti.SetParameter("@girisSube",SqlDbType.VarChar, seridt.Rows[0]["girisSube"]),
                                        Genel.baglanti.SetParameter("@girisDepo",SqlDbType.VarChar, seridt.Rows[0]["girisDepo"]),
                                        Genel.baglanti.SetParameter("@sonKullanmaTarihi",SqlDbType.DateTime, seridt.Rows[0]["sonKullanmaTarihi"])
                                    }));
                                if (tezgahStogu > 0)
                                {
                                    if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "THERE ARE PRODUCT / PRODUCTS WITH CLOSER EXPIRATION DATE, ARE SURE YOU WANT TO SELL THIS PRODUCT." : "SON KULLANMA TARİHİ DAHA YAKIN ÜRÜN/ÜRÜNLER VAR, BU ÜRÜNÜ SATMAK İSTEDİĞİNİZE EMİNMİSİNİZ.", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION" : "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Error, AD_Global.Lang) == DialogResult.No)
                                        return;
                                }

                                long urunID2 = Convert.ToInt64(seridt.Rows[0]["ID"]);
                                bool paketmidde = false;
                                // sysTime joins the receipt's date with the current time of day,
                                // so movements are dated on the receipt's day. Example: a receipt
                                // from the 3rd scanned at 10:15:30 on the 4th gives the 3rd,
                                // 10:15:30.
                                DateTime sysTime = fisTarihi.Date.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute).AddSeconds(DateTime.Now.Second);
                                // When tipi equals the Giriş value, the scanned ID is a package.
                                // seridt is refilled with the package's members that have cariID
                                // <= 0, and each one is sold. A package with none left is reported
                                // as already sold.
                                if (seridt.Rows[0]["tipi"].ToString() == (int)SeriNoTakip.İşlemTürü.Giriş + "")
                                {
                                    paketmidde = true;
                                    seridt.Rows.Clear();
                                    Genel.baglantiServer.dtVeriDoldur(seridt, "SELECT * FROM STOK_SERI WHERE cariID <= 0 AND paketID = " + urunID2.ToString());
                                    if (!(seridt.Rows.Count > 0))
                                    {
                                        SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "THE PRODUCT IS ALREADY SOLD!" : "ÜRÜN ZATEN SATILMIŞ!", AD_Global.Lang.ToUpper() == "EN" ? "INCOMPLETE OPERATION" : "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);

                                        return;
                                    }
                                }
                                // The movement depot is read from girisDepo, or from cikisDepo
                                // when the first row's islemTipi is Yükleme.
                                string _depo = "girisDepo";
                                if (Convert.ToInt32(seridt.Rows[0]["islemTipi"]) == (int)SeriNoTakip.İşlemTipi.Yükleme)
                                    _depo = "cikisDepo";
                                foreach (DataRow r in seridt.Rows)
                                {
                                    seriID = Convert.ToInt64(r["ID"]);
                                    urunID = Convert.ToInt64(r["urunID"]);
                                    miktari = Convert.ToDecimal(r["miktar"]);
                                    // urunGetir adds the serial as a sale line and returns the
                                    // line's ID. That ID links the packaging line and the stock
                                    // movement below.
                                    long urunGetirID = urunGetir(-1, urunID, r["urunAdi"].ToString(), r["birimAdi"].ToString(), miktari, Convert.ToDecimal(r["fiyat"]), 0, true);
                                    // With packaging on for this tipi, each ambalajPanel button
                                    // whose Dara equals the serial's dara and whose Miktar is at
                                    // least its quantity adds a packaging line. That line is
                                    // linked to the product line through ambalajID, and for a
                                    // customer sale (musteriID > 0) it gets geldi = 0.
                                    if (AmbalajTest())
                                    {
                                        foreach (UrunButton item in ambalajPanel.Controls)
                                        {
                                            if (item.Dara == Convert.ToDecimal(r["dara"]) && Convert.ToDecimal(r["miktar"]) <= item.Miktar)
                                            {
                                                long ambalajID = urunGetir(0, item.ID, item.Yazi, item.Birim, item.Dara, 0, 0, true);
                                                if (ambalajID > 0)
                                                {
                                                    if (musteriID > 0)
                                                    {
                                                        Genel.baglanti.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET geldi = 0 WHERE ID = " + ambalajID.ToString());
                                                    }
                                                    Genel.baglanti.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET ambalajID = " + ambalajID.ToString() + " WHERE ID = " + urunGetirID.ToString());
                                                }
                                            }
                                        }
                                    }
                                    // Each sold serial gets a TezgahSatış exit movement that
                                    // points at its sale line, in the depot chosen above.
                                    long tmpID = SeriNoTakip.HareketEkle(seriID, SeriNoTakip.İşlemTipi.TezgahSatış, urunGetirID, SeriNoTakip.İşlemTürü.Çıkış, sysTime, "", "", sysTime, Genel.SubeKodu, seridt.Rows[0][_depo].ToString(),musteriID);
                                }
                                // A package also gets its own exit movement, with 0 in place of a
                                // sale line.
                                if (paketmidde)
                                {
                                    long tmpID = SeriNoTakip.HareketEkle(urunID2, SeriNoTakip.İşlemTipi.TezgahSatış, 0, SeriNoTakip.İşlemTürü.Çıkış, sysTime, "", "", sysTime, Genel.SubeKodu, seridt.Rows[0][_depo].ToString(),musteriID);
                                }
                                yenile();
                                return;
                            }
                        }
                        // "66" barcodes never reach the general lookup. A zero ID or an ID missing
                        // from STOK_SERI simply returns.
                        return;
                    }
                    else if (barkod.Substring(0, 2) == "99" && barkod.Length >= 12)
                    {
                        if (fisID > 0)
                        {
                            SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "You cannot perform this transaction until the account is closed." : "Hesap kapanmadan bu işlemi gerçekleştiremezsiniz.", AD_Global.Lang.ToUpper() == "EN" ? "ERROR!" : "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        masaID = -1;
                        masaAciklama = "";
                        fisID = Convert.ToInt64(barkod.Substring(2, 10));
                        yenile();
                        return;
                    }
                }
            }
            // Linear search of barkoddt for an exact match on deger. The first match wins.
            DataRow drv = null;
            foreach (DataRow dr in barkoddt.Rows)
            {
                if (dr["deger"].ToString() == barkod)
                {
                    drv = dr;
                    break;
                }
            }
            string urunTipi = "1";
            bool fakebarcode = false;

            if (drv != null)
            {
                // The product type is alan with "BARKOD" removed, so "BARKOD3" gives "3".
                urunTipi = drv["alan"].ToString().Replace("BARKOD", "");
                try
                {
                    // alan with "BARKOD" removed must be a type from 1 to 5. Anything else,
                    // including text that cannot be parsed, falls back to type 1.
                    int tipNo = Convert.ToInt32(urunTipi);
                    if (tipNo <= 0 || tipNo > 5)
                        urunTipi = "1";
                }
                catch (Exception)
                {
                    urunTipi = "1";
                }
                urunID = Convert.ToInt64(drv["ID"]);
                string imikktar = Fonksiyonlar.DBValue(drv["deger2"], "").ToString();
                // deger2 is read as the quantity, and an empty value means 1.
                miktari = Convert.ToDecimal(imikktar == "" ? "1" : imikktar);

            }
            else if ((barkod[0] == '2' || barkod[0] == '3') & !GlobalDegiskenler.LOGO)
            {
                // A barcode missing from barkoddt that starts with 2 or 3, with LOGO off, is read
                // as an in-store label. A 12-digit code gets a leading zero so the 13-character
                // layout applies: a two-character prefix, five product or PLU digits, and five
                // quantity digits.
                fakebarcode = true;
                if (barkod.Length == 12)
                {
                    barkod = "0" + barkod;
                }
                if (barkod.Length == 13)
                {
                    string onIki = barkod.Substring(0, 2);
                    List<string> pludenurunnosu = Plular(GlobalDegiskenler.UrunNosuPludanString);
                    // If the prefix is in the UrunNosuPludanString list, digits 2-6 are a PLU
                    // number resolved through this branch's frPLU. Otherwise they are the product
                    // ID itself. Example: "2712345012340" gives 12345.
                    if (pludenurunnosu.Contains(onIki))
                    {
                        int pluNo = Convert.ToInt32(barkod.Substring(2, 5));
                        urunID = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT ISNULL(frPLU.urunID, (SELECT frUrun.urunID FROM frUrun WHERE frUrun.pluNo = " + pluNo.ToString() + ")) AS urunID  FROM frPLU WHERE frPLU.pluNo = " + pluNo.ToString() + " AND frPLU.subeKodu = '" + Genel.SubeKodu + "'", null));
                    }
                    else
                    {
                        urunID = Convert.ToInt32(barkod.Substring(2, 5));
                    }
                    // terazi_bul maps the prefix to a scale type string. That string chooses how
                    // the quantity digits are read further down.
                    string teraziTuru = terazi_bul(onIki);
                    if (!iade)
                    {
                        // For sales with DensiBarkodBaslangic set and the prefix "30", a number
                        // above the start is a product ID offset by it. Example: a start of 50000
                        // and the number 50123 give product 123.
                        if (GlobalDegiskenler.DensiBarkodBaslangic > 0)
                        {
                            if (onIki == "30")
                            {
                                if (urunID > GlobalDegiskenler.DensiBarkodBaslangic)
                                {
                                    urunID -= GlobalDegiskenler.DensiBarkodBaslangic;
                                }
                                else
                                {
                                    // A number at or below the start is a barkodNo in
                                    // frTeraziTemp. Its unread rows are marked read first and then
                                    // each is added as its own line, so a second scan finds
                                    // nothing. The scan returns only if such rows existed.
                                    DataTable teraziSatirlari = new DataTable();
                                    Genel.baglantiPOS.dtVeriDoldur(teraziSatirlari, "SELECT " +
                                        "frUrun.urunID, " +
                                        "frUrun.urunAdi, " +
                                        "frSabitler.deger1 AS birim, " +
                                        "frTeraziTemp.miktar, " +
                                        "frTeraziTemp.fiyat " +
                                    "FROM " +
                                        "frTeraziTemp " +
                                    "LEFT JOIN " +
                                       "frPlu ON frPLU.pluNo = frTeraziTemp.pluNo AND frPLU.subeKodu = '" + Genel.SubeKodu + "' " +
                                    "LEFT JOIN " +
                                       "frUrun ON frPLU.urunID = frUrun.urunID " +
                                    "LEFT JOIN " +
                                       "frSabitler ON frSabitler.SabitID = frUrun.birim " +
                                    "WHERE " +
                                       "frTeraziTemp.okundu = 0 AND " +
                                       "frTeraziTemp.barkodNo = " + urunID.ToString());

                                    if (teraziSatirlari.Rows.Count > 0)
                                    {
                                        Genel.baglantiPOS.Kaydet("UPDATE frTeraziTemp SET okundu = 1 WHERE " +
                                       "frTeraziTemp.okundu = 0 AND " +
                                       "frTeraziTemp.barkodNo = " + urunID.ToString());
                                        foreach (DataRow dr in teraziSatirlari.Rows)
                                        {
                                            urunGetir(0, Convert.ToInt64(dr["urunID"]), dr["urunAdi"].ToString(), dr["birim"].ToString(), Convert.ToDecimal(dr["miktar"]), Convert.ToDecimal(dr["fiyat"]));
                                        }
                                        yenile();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // For these scale types, or an empty one, the quantity comes from digits 7-11.
                    // With pluTipi 0 they are thousandths, so "01250" gives 1.25. Otherwise they
                    // are a count, so "00003" gives 3. Other scale types leave miktari at 0.
                    if (teraziTuru == "Densi" || teraziTuru == "CAS" || teraziTuru == "" || teraziTuru == "Bizerba")
                    {
                        int pluTipi = Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT ISNULL(frPLU.pluTipi, (SELECT frUrun.pluTipi FROM frUrun WHERE frUrun.urunID = " + urunID.ToString() + ")) AS pluTipi FROM frPLU WHERE frPLU.urunID = " + urunID.ToString() + " AND frPLU.subeKodu = '" + Genel.SubeKodu + "'", null));
                        if (pluTipi == 0)
                        {
                            string imiktar = barkod.Substring(7, 5);
                            decimal decim = decimal.Parse(imiktar, System.Globalization.CultureInfo.InvariantCulture);
                            miktari = decim / 1000;
                        }
                        else
                        {
                            miktari = Convert.ToInt32(barkod.Substring(7, 5));
                        }
                    }
                }

            }
            // barkod_oku2 adds the resolved product. When it returns false and TransferServisi is
            // off, the user may open urun_ara with the scanned code to register a new product.
            bool barkod_test = barkod_oku2(urunID, urunTipi, miktari, iade, fakebarcode);
            if (!barkod_test)
            {
                if (!Genel.TransferServisi)
                {
                    if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "PRODUCT BARCODE NOT FOUND, DO YOU WANT TO REGISTER A NEW PRODUCT?" : "ÜRÜN BARKODU BULUNAMADI, YENİ ÜRÜN KAYDI YAPMAK İSTİYORMUSUNUZ?", AD_Global.Lang.ToUpper() == "EN" ? "WARNING!" : "UYARI!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        urun_ara(barkod);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the packaging setting for the current tipi ("Tezgah", "Masa" or
        /// "Servis") is on. Any other tipi gives false.
        /// </summary>
        private bool AmbalajTest()
        {
            if (GlobalDegiskenler.AmbalajTezgah && tipi == "Tezgah") return true;
            else if (GlobalDegiskenler.AmbalajMasa && tipi == "Masa") return true;
            else if (GlobalDegiskenler.AmbalajServis && tipi == "Servis") return true;
            else return false;
        }
    }
}
