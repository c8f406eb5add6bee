/*
 * Part of the kiosk counter-sale form that prints the bill, applies discounts, edits a line's
 * quantity, price or note, changes the waiter of a table, sends product barcodes to a register and
 * closes the current receipt. Most handlers work on shared form state: fisID, masaID, garsonID,
 * tipi, the totals geneltoplam and alinan, and the engelli flag. A successful yazdir call can set
 * engelli, and once it is set the discount, quantity and price handlers refuse to change the
 * receipt. Sale rows live in the table whose name is built as "fr" + gunluk + "TezgahSatis".
 * lookUpEdit1_EditValueChanging must run before lookUpEdit1_EditValueChanged, because it saves the
 * previous waiter and table that the second handler restores or releases.
 */
#region +

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IxriRio;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// TEZGAH SATIŞ FORMU (12.03.2016)
    /// </summary>
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        #endregion

        #region Functions
        /// <summary>
        /// Prints the bill in one of three ways, chosen in this order: directly on a DIGI scale
        /// printer, by queuing a request for the print service, or through yazdir. For table sales
        /// with a label printer it then prints a table-details report, refreshes the form and, when
        /// the salon panel is visible, selects the next table.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            // Both the bill printout and the scale window use frmTeraziUrun, so printing is
            // refused while the scale product window is open.
            if (teraziUrun != null)
            {
                MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }

            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.DIGI)
            {

                // SatirSayisi is both the next free index and the count of lines to send. With 8
                // header lines, 6 footer lines and the three extra indices written after the
                // footer, the 255-slot array holds at most 238 product rows before an index error.
                int SatirSayisi = 0;
                string[] SatirlarToplu = new string[255];
                SatirlarToplu[SatirSayisi++] = "     ÖRNEK MAĞAZA          ";
                SatirlarToplu[SatirSayisi++] = "   **** HOŞ GELDİNİZ ****  ";
                SatirlarToplu[SatirSayisi++] = "                          ";
                SatirlarToplu[SatirSayisi++] = " ÖRNEK SOKAK NO:1          ";
                SatirlarToplu[SatirSayisi++] = " KAT:1 D:1                 ";
                SatirlarToplu[SatirSayisi++] = " ÖRNEK İLÇE / ÖRNEK ŞEHİR  ";
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi++] = "                           ";

                foreach (DataRow drUrun in kioskTezgahSatisDataSet1.frTezgahSatis)
                {
                    // Each product line has a fixed layout. The name is padded to 50 characters
                    // and cut to its first 13. The rounded quantity is left-padded to 5 and the
                    // amount to 6. PadLeft never truncates, so longer values widen the line. For
                    // example, "Ekmek" becomes "Ekmek" followed by 8 spaces.
                    SatirlarToplu[SatirSayisi++] =
                        "  " + drUrun["urunAdi"].ToString().PadRight(50, ' ').Substring(0, 13) +
                        " " + Fonksiyonlar.Yuvarla(drUrun["miktar"], 3).PadLeft(5, ' ') +
                        " " + Fonksiyonlar.Yuvarla(drUrun["tutar"], 2).PadLeft(6, ' ');
                }
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi++] = "    **** TEŞEKKÜRLER ****  ";
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi++] = "                           ";
                SatirlarToplu[SatirSayisi] = "                           ";
                SatirlarToplu[SatirSayisi + 1] = "                           ";
                SatirlarToplu[SatirSayisi + 2] = "                           ";


                // YAZIYA GÖNDER 
                if (frmTeraziUrun.OpenPrinter() == 240)
                {
                    // Each line goes to the printer as one call. The first return other than 240
                    // stops the loop, but the printer is still closed below.
                    for (int i = 0; i < SatirSayisi; i++)
                    {
                        if (SatirlarToplu[i].Length > 0)
                        {
                            // Code page 1252 turns each line into single bytes for the printer.
                            // Characters outside that code page cannot be shown as they are.
                            Encoding encoding = Encoding.GetEncoding(1252); // displayler turkce icin Encoding.GetEncoding(1254);

                            byte[] bytes = encoding.GetBytes(SatirlarToplu[i]);

                            // YAZIYA GONDER
                            int retVal = frmTeraziUrun.PrintText(bytes, 8);

                            if (retVal != 240)
                                break; // DURUMU SONLANDIR
                        }
                    }

                    // YAZDIRMAYI SONLANDIR
                    if (frmTeraziUrun.ClosePrinterEx() == 240)
                    {
                        // YAZDIRMAYI BASLAT
                        frmTeraziUrun.BeginPrint();
                        frmTeraziUrun.CutPaper();
                    }
                }
            }
            else if (GlobalDegiskenler.YazdirmaServisiKullan)
            {
                // Type 1 print requests are counted first, so repeated clicks leave at most one
                // pending, unprinted bill request for this receipt.
                int hesapYazdirilacak = System.Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM frHesapYazdir WHERE fisID = " + fisID.ToString() + " AND tipi = 1 AND yazdirildi = 0"));
                if (hesapYazdirilacak <= 0)
                {
                    Genel.baglantiPOS.Kaydet("INSERT INTO frHesapYazdir(garsonID, fisID, tipi, yazdirildi) VALUES(" + kasiyerID.ToString() + ", " + fisID.ToString() + ", 1, 0)");
                }
            }
            else
            {
                // The result of yazdir is not used here. The steps below run whether or not
                // printing succeeded.
                bool yazdir1 = yazdir(fisID, false, false);
            }



            // The table-details slip is printed only for table sales and only when a label printer
            // name is configured.
            if (tipi == "Masa" & Yazici.BarkodYazici != "")
            {

                // The query returns one row per product of the receipt, grouped by urunID. Ek
                // holds the product name, then its extras, each prefixed with "+" or "-" and
                // joined by two spaces; STUFF removes the leading two spaces. The inner joins mean
                // that a sale with no matching table, salon or telephone constant returns no rows.
                DataTable dt = AD_Global.LoadData(@" select  
                                        isnull(c.firinBayi,'') 'Customer' ,  isnull(iletisim,'') Tel
                                        ,Ek= urunAdi+' : ' +
                                            isnull(STUFF((SELECT DISTINCT '  '+ case when IL.arti=1 then '+' when IL.arti=0 then '-' end +aciklama 
                                                   FROM frIlaveler IL inner join frUrunIlave UI on UI.ID=IL.ilaveID
                                                   WHERE UI.urunID = t.urunID and t.fisID=IL.fisID
                                                  FOR XML PATH('')), 1, 2, ''), ''),m.aciklama+'/'+sl.aciklama as Masa
                                        from [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frGunlukTezgahSatis t
                                        left outer join [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frBayiFirinFabrika c on c.ID= t.musteriID
                                        inner join [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frSabitler s on SabitTipi='iletisimTipi' and deger1='Telefon'
                                        left outer join  [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frBayiIletisim i on i.bayiFirinID= c.ID and i.sabitIDFK= s.sabitID
                                        inner join  [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frMasa m on m.ID=t.masaID
                                        inner join  [" + Genel.baglanti.AktifVeriTabani + @"].dbo.frSalon sl on sl.ID=m.salonID
                                        where t.fisID= " + fisID.ToString() + " group by urunID,c.firinBayi,iletisim,urunAdi,m.aciklama,sl.aciklama,t.fisID", Genel.baglanti.con);

            // With no rows nothing is printed. The customer, phone and table labels are filled
            // from the first row only.
            if (dt.Rows.Count!=0)
            {
                Reports.TableDetails tabledetails = new Reports.TableDetails();
                tabledetails.lblCustomerName.Text = dt.Rows[0]["Customer"].ToString();
                tabledetails.lblCustomerTel.Text = dt.Rows[0]["Tel"].ToString();
                tabledetails.lblTableNo.Text = dt.Rows[0]["Masa"].ToString();
                tabledetails.xrRichText1.Text = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The Ek text of every row is appended on its own line, so the rich text ends
                    // with a trailing newline.
                    tabledetails.xrRichText1.Text = tabledetails.xrRichText1.Text + dt.Rows[i]["Ek"].ToString() + Environment.NewLine;
                }

                // HOTFIX
                tabledetails.ShowPrintMarginsWarning = false;

                using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(tabledetails))
                {
                    tabledetails.PrinterName = Yazici.BarkodYazici;
                    printTool.Print();
                }
            }
                }
            // yenile runs after every printing branch and before the move to the next table.
            yenile();


            // TABLET İÇİN EKLENDİ 13.07.2020
            if (salonPanel.Visible)
            {
                // ilk is set when the button for the current masaID is found, and the following
                // control is then activated. If the current table is the last control, the first
                // one is activated instead. For buttons [A, B, C]: current B selects C, current C
                // selects A. If no button matches, nothing is selected. Every control in
                // salonPanel is cast to MasaDugmesi.
                bool ilk = false;
                for (int i = 0; i <= salonPanel.Controls.Count - 1; i++)
                {
                    if (ilk)
                    {
                        md_MouseUp((DorneNo.Controls.MasaDugmesi)salonPanel.Controls[i], null);
                        break;
                    }
                    if (((DorneNo.Controls.MasaDugmesi)salonPanel.Controls[i]).MasaNo == masaID)
                    {
                        if (i == salonPanel.Controls.Count - 1)
                        {
                            md_MouseUp((DorneNo.Controls.MasaDugmesi)salonPanel.Controls[0], null);
                            break;
                        }
                        else
                        {
                            ilk = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the sales receipt for _fisID and returns whether printing succeeded. A
        /// non-positive id returns false without printing.
        /// </summary>
        public bool yazdir(long _fisID, bool mesajGoster, bool adisyon)
        {
            if (_fisID <= 0)
                return false;

            bool sonuc = FaturaGoster.SatisFisiYazdir(_fisID, 0, SatisFisiTipi.POS_FISI, false, mesajGoster, adisyon);

            // Only after a successful print are the rows marked with hesap = 1, which blocks price
            // and quantity edits. In counter mode with BarkodBasilaniEngelle they are also marked
            // yazdirildi = 1.
            if (sonuc == true)
            {
                Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET hesap = 1" + ((tipi == "Tezgah" & GlobalDegiskenler.BarkodBasilaniEngelle == true) ? ", yazdirildi = 1" : "") + " WHERE fisID = " + _fisID);

                // The table status is updated with the form's fisID, masaID and garsonID fields,
                // not with _fisID.
                if (masaID > 0)
                    Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] { Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID), Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID), Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID), Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi) }, true);

                // Setting engelli makes iskonto, button1_Click_1 and button2_Click_1 refuse
                // further changes to this receipt.
                if (GlobalDegiskenler.BarkodBasilaniEngelle == true)
                {
                    engelli = true;
                }
            }
            return sonuc;

        }

        private void button26_Click(object sender, EventArgs e)
        {
            // A rate of 0 makes iskonto ask for the rate on the keypad.
            iskonto(0);
        }
        /// <summary>
        /// Applies a percentage discount, either to the focused grid row or to every open row, by
        /// calling urunGetir again with the rate.
        /// </summary>
        public void iskonto(decimal oran)
        {
            if (engelli == true)
            {
                MesajKutusu.Goster("BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (oran == 0)//iskonto oranı girilmemiş ise klavyeyi aç
            {
                try
                {
                    // The keypad result is parsed as a decimal. Any exception, such as a
                    // non-numeric result, ends the discount silently.
                    oran = Convert.ToDecimal(SolviRo.Numerik_Klavye.Goster(Genel.Dil == "TR" ? "İskonto Oranı:" : "Discount percentage :", Fonksiyonlar.Yuvarla(oran, 2), false, 0.90, button26.Image, Genel.DecimalChar.ToString()));
                }
                catch (Exception hata)
                {
                    hata.ToString();
                    return;
                }
            }


            // An indirimLimiti of 0 or less means there is no limit. Otherwise a higher rate is
            // either reduced to the limit after a Yes answer, or the discount is dropped after No.
            if (indirimLimiti > 0) //Eğer iskonto limiti uygulanmak isteniyorsa
            {
                if (oran > indirimLimiti) //Eğer iskonto limitini aşıyorsa
                {
                    if (MesajKutusu.Goster("BU ORAN İNDİRİM LİMİTİNİ AŞIYOR, EN YÜKSEK ORANI UYGULAMAK İSTERMİSİNİZ.", "DİKKAT!", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return;

                    oran = indirimLimiti; //Limiti geçenleri limiti uygulayarak sağla
                }
            }


            // The discount amount is checked against the unpaid part of the total. For example,
            // geneltoplam 200 and oran 10 give 20. If 190 is already received, only 10 remains
            // unpaid, so the discount is refused.
            decimal iskonto = geneltoplam / 100 * oran;

            if (geneltoplam - alinan < iskonto)
            {
                MesajKutusu.Goster("Alınan ödeme ile yapılan iskonto tutmuyor, lütfen önce alınan ödeme kısmını düzeltin.");
                return;
            }

            // In per-row mode only the focused row gets the rate. With no focused product row
            // nothing happens.
            if (GlobalDegiskenler.SatirYuzdeİskonto)
            {
                if (gridView1.GetFocusedRowCellValue("urunAdi") == null)
                    return;
                urunGetir(Convert.ToInt64(gridView1.GetFocusedRowCellValue("ID")), Convert.ToInt64(gridView1.GetFocusedRowCellValue("urunID")), gridView1.GetFocusedRowCellValue("urunAdi").ToString(), gridView1.GetFocusedRowCellValue("birim").ToString(), Convert.ToDecimal(gridView1.GetFocusedRowCellValue("miktar")), Convert.ToDecimal(gridView1.GetFocusedRowCellValue("birimFiyat")), oran, false, 0);
            }
            else
            {
                // In whole-receipt mode, rows whose kapali flag is set (already paid) keep their
                // price. Every other row is sent to urunGetir with the new rate.
                foreach (DataRowView drV in bindingSourceTezgahSatis)
                {
                    if (!Convert.ToBoolean(drV["kapali"]))
                        urunGetir(Convert.ToInt64(drV["ID"]), Convert.ToInt64(drV["urunID"]), drV["urunAdi"].ToString(), drV["birim"].ToString(), Convert.ToDecimal(drV["miktar"]), Convert.ToDecimal(drV["birimFiyat"]), oran, false, 0);
                }
            }

            yenile();
        }

        /// <summary>
        /// Changes the quantity of the current row. The edit is refused when the receipt is
        /// blocked, or when the row is paid (kapali), in a printed bill (hesap) or already printed
        /// (yazdirildi).
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (bindingSourceTezgahSatis.Count <= 0) return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null) return;

            DataRowView drV = (DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;


            if (engelli == true)
            {
                MesajKutusu.Goster("BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToBoolean(drV["kapali"]) == true)
            {
                MesajKutusu.Goster("Bu ürün ödenmiş değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToBoolean(drV["hesap"]) == true)
            {
                MesajKutusu.Goster("Hesap yazdırılmış üründe değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToBoolean(drV["yazdirildi"]) == true)
            {
                MesajKutusu.Goster("Yazdırılmış üründe değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            decimal yeniMiktar = 0;
            try
            {
                // The row's picture, or Fonksiyonlar.ResimYok when the cell is empty, is shown on
                // the keypad so the cashier can see which product is being edited.
                object imgObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "colResim");

                yeniMiktar = Convert.ToDecimal(SolviRo.Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Miktar girin:" : "Enter Quantity", Fonksiyonlar.Yuvarla(drV["miktar"], 3), false, 0.9, Fonksiyonlar.ByteToResim(imgObj == null ? Fonksiyonlar.ResimYok : (byte[])imgObj), Genel.DecimalChar.ToString()));
            }
            catch (Exception hata)
            {
                AD_Global.Savelog("yeni_miktar");
                hata.ToString();
                return;
            }

            // Zero or a negative quantity is rejected. Any failure to parse the keypad input has
            // already returned through the catch above.
            if (yeniMiktar <= 0)
            {
                MesajKutusu.Goster("MİKTAR 0 VEYA ALTINDA OLAMAZ.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AD_Global.Savelog("urunGetir Önce");
            // urunGetir receives the unit price minus iskontoTutari2 and the row's existing
            // discount rate, together with the new quantity.
            urunGetir(Convert.ToInt64(drV["ID"]), Convert.ToInt64(drV["urunID"]), drV["urunAdi"].ToString(), drV["birim"].ToString(), yeniMiktar, Convert.ToDecimal(drV["birimFiyat"]) - Convert.ToDecimal(drV["iskontoTutari2"]), Convert.ToDecimal(drV["iskontoOrani"]), false, 0);
            AD_Global.Savelog("urunGetir Sonra");

            yenile();
        }

        /// <summary>
        /// Changes the unit price of the current row after the permission check. Unlike the
        /// quantity edit, it checks only kapali and hesap, not yazdirildi.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (bindingSourceTezgahSatis.Count <= 0) return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null) return;

            if (Yetkilendirme.YetkiSor(912, YetkiTipi.Okuma) == false) return;

            DataRowView drV = (DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;


            if (engelli == true)
            {
                MesajKutusu.Goster("BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToBoolean(drV["kapali"]) == true)
            {
                MesajKutusu.Goster("Bu ürün ödenmiş değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Convert.ToBoolean(drV["hesap"]) == true)
            {
                MesajKutusu.Goster("Hesap yazdırılmış üründe değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            decimal eskiFiyat = 0;
            decimal yeniFiyat = 0;

            try
            {
                eskiFiyat = Convert.ToDecimal(drV["birimFiyat"]);

                object imgObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "colResim");

                // The current unit price is shown as the keypad default. A parse failure returns
                // without any change.
                yeniFiyat = Convert.ToDecimal(SolviRo.Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Fiyat girin:" : "Enter Price", Fonksiyonlar.Yuvarla(eskiFiyat, 2), false, 0.9, Fonksiyonlar.ByteToResim(imgObj == null ? Fonksiyonlar.ResimYok : (byte[])imgObj), Genel.DecimalChar.ToString()));
            }
            catch (Exception hata)
            {
                hata.ToString();
                return;
            }

            // The row is rebuilt with its own quantity and discount rate and the new price.
            urunGetir(Convert.ToInt64(drV["ID"]), Convert.ToInt64(drV["urunID"]), drV["urunAdi"].ToString(), drV["birim"].ToString(), Convert.ToDecimal(drV["miktar"]), yeniFiyat, Convert.ToDecimal(drV["iskontoOrani"]), false, 0);

            yenile();
        }

        private void button28_Click(object sender, EventArgs e)
        {
            // The document must be created before the preview can show it.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Applies the newly chosen waiter. In service mode it checks the waiter's table, moves the
        /// receipt's rows to the new waiter and releases the old table, then updates the current
        /// table's status. Any exception in the outer block is swallowed.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                garsonID = Convert.ToInt64(lookUpEdit1.EditValue);

                try
                {
                    if (tipi == "Servis")
                    {
                        // A waiter without a tipi 2 table is refused only when the current table
                        // already has a waiter. In that case the values saved in EditValueChanging
                        // are restored and the editor is reset to them.
                        long hasMasa = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT TOP 1 ID FROM frMasa WHERE garsonID = " + garsonID.ToString() + " AND tipi = 2"));
                        if (hasMasa == 0)
                        {
                            long eskiMasa = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT TOP 1 garsonID FROM frMasa WHERE ID = " + masaID.ToString() + " AND tipi = 2"));
                            if (eskiMasa > 0)
                            {
                                masaID = oldMasaID;
                                garsonID = oldGarsonID;

                                lookUpEdit1.EditValue = Convert.ToInt64(garsonID);

                                MesajKutusu.Goster("Garson masaya tanımlı değil!");

                                return;
                            }
                        }

                        // Without a receipt there are no rows to move, so the handler stops before
                        // any update.
                        if (fisID <= 0)
                            return;

                        Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET masaID = " + masaID.ToString() + ", garsonID = " + garsonID.ToString() + " WHERE fisID = " + fisID.ToString());

                        // The previous table is released by sending FISID 0 for it. The saved
                        // values are then set to -1 so it is not released twice.
                        if (oldMasaID > 0)
                        {
                            Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] { Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, oldMasaID), Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, oldGarsonID), Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, 0), Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi) }, true);

                            oldMasaID = -1;
                            oldGarsonID = -1;
                        }
                    }
                }
                catch (Exception hata)
                {
                    hata.ToString();
                    MesajKutusu.Goster("Servisçi henüz bir masa ve/veya servise tanımlanmamış", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                // Runs for every sale type. It links the current table and waiter with this
                // receipt.
                Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] { Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID), Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID), Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID), Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi) }, true);

                yenile();
            }
            catch (Exception hata)
            {
                hata.ToString();
            }
        }

        /// <summary>
        /// Runs before the editor's value changes and saves the waiter and table that
        /// EditValueChanged may restore or release.
        /// </summary>
        private void lookUpEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            oldGarsonID = garsonID;
            oldMasaID = masaID;
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            // The barcode is typed on the numeric keypad into textBox2, and barkod_oku then reads
            // it from there.
            textBox2.Text = SolviRo.Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Barkod : " : "Barcode", "", false, 0.90, button5.Image, Genel.DecimalChar.ToString());

            barkod_oku();
        }

        /// <summary>
        /// Sends a product's register barcode to the HUGINALPHA register. For barcodes starting
        /// with 24, 27, 28 or 29 it sends one barcode that includes the quantity; for all others it
        /// repeats the plain barcode once per whole unit.
        /// </summary>
        private void hugine_barkod_gonder(HUGINALPHA ha, long urunID, decimal miktar, bool miktarsiz)
        {
            string barkod = "";
            try
            {
                // The barcode comes from the extra-info value stored under the field name
                // configured for the register link; an empty or missing value means the product
                // is never sent.
                barkod = Convert.ToString(Genel.baglantiPOS.TekDeger("SELECT ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = @alan AND ID = " + urunID.ToString(), new SqlParameter[] { Genel.baglantiPOS.SetParameter("@alan", SqlDbType.VarChar, GlobalDegiskenler.YazarKasaBarkodBaglantisi) }, false));

                if (barkod != "")
                {
                    bool barkodBasildiMi = false;
                    // The prefix check needs more than two characters. Shorter barcodes always
                    // take the repeat path.
                    if (barkod.Length > 2)
                    {
                        if (barkod.Substring(0, 2) == "24" || barkod.Substring(0, 2) == "27" || barkod.Substring(0, 2) == "28" || barkod.Substring(0, 2) == "29")
                        {
                            barkodBasildiMi = true;
                            // The rounded quantity has its separators removed and is left-padded
                            // to five digits. If Yuvarla gives "1.250", the digits become "01250".
                            // A final digit from EAN13_son_dijit_yeni is then appended to the
                            // joined string.
                            string barkodNoKilo = barkod + Fonksiyonlar.Yuvarla(miktar, 3).ToString().Replace(",", "").Replace(".", "").PadLeft(5, '0');

                            barkodNoKilo += Fonksiyonlar.EAN13_son_dijit_yeni(barkodNoKilo).ToString();

                            ha.SendBarcode(barkodNoKilo);
                            System.Threading.Thread.Sleep(50);
                        }
                    }

                    if (barkodBasildiMi == false)
                    {
                        // The cast truncates the quantity: 2.7 sends the barcode twice, and 0.5
                        // sends nothing unless miktarsiz forces a single send.
                        int adet = (int)miktar;


                        if (miktarsiz)
                            adet = 1;


                        for (int i = 0; i < adet; i++)
                        {
                            ha.SendBarcode(barkod);
                            // Each send waits 500 ms, so large quantities block the UI thread for
                            // quantity × 0.5 seconds.
                            System.Threading.Thread.Sleep(500);
                        }
                    }

                }
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Yazar kasaya barkod gönderilemedi: " + hata.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region gridView1

        /// <summary>
        /// Edits the note of the current row on the text keypad and saves it to the database and
        /// the bound row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

            if (bindingSourceTezgahSatis.Count <= 0) return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null) return;

            DataRowView drV = (DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;

            // The note is padded and cut to exactly 100 characters, so it is always saved as 100
            // characters with trailing spaces.
            string not = SolviRo.Klavye.Goster(1, "NOT : ", drV["not"].ToString(), false).PadRight(100, ' ').Substring(0, 100);

            Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET [not] = @not WHERE ID = " + drV["ID"].ToString(), new SqlParameter[] { Genel.baglantiPOS.SetParameter("@not", SqlDbType.VarChar, not) }, false);

            // The bound row is updated as well, so the grid shows the new note without a reload.
            drV["not"] = not;
            drV.EndEdit();
        }

        /// <summary>
        /// Clears the current receipt and resets the form for a new sale. When yazdir is true and
        /// the receipt belongs to a table, it first prints or queues the unprinted lines.
        /// </summary>
        private void fisKapat(bool yazdir)
        {
            if (yazdir)
            {
                if (fisID > 0)
                {
                    if (masaID > 0)
                    {

                        if (GlobalDegiskenler.YazdirmaServisiKullan)
                        {
                            // With the print service, a type 2 request is queued only when none is
                            // pending for this receipt.
                            int hesapYazdirilacak = System.Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM frHesapYazdir WHERE fisID = " + fisID.ToString() + " AND tipi = 2 AND yazdirildi = 0"));
                            if (hesapYazdirilacak <= 0)
                            {
                                Genel.baglantiPOS.Kaydet("INSERT INTO frHesapYazdir(garsonID, fisID, tipi, yazdirildi) VALUES(" + kasiyerID.ToString() + ", " + fisID.ToString() + ", 2, 0)");
                            }
                        }
                        else
                        {
                            string mesaj = "";

                            #region iptal
                            //önce iptalleri yazdır
                            if (tipi == "Servis")
                            {
                                // In service mode, cancelled lines that are not yet printed are
                                // printed first, on every service printer whose Tip matches.
                                int iptalYazdirilacak = System.Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE " +
                                                                "    fisID = " + fisID.ToString() + " AND " +
                                                                "    yazdirildi = 0 AND " +
                                                                "    iptal = 1"
                                                                ));
                                if (iptalYazdirilacak > 0)
                                {
                                    bool yazdirma = false;

                                    foreach (MasaServisYazici ms in Yazici.MasaServisYazicilari)
                                    {
                                        if (ms.Tip == tipi)
                                        {
                                            yazdirma = FaturaGoster.POSFisiYazdir(fisID, ms.Yazici, ms.Merkezi, ms.Dizayn, false, Genel.IptalIsareti, true, ref mesaj, false);
                                        }

                                    }
                                    // yazdirma holds the result of the last matching printer only.
                                    // When it succeeds, the cancelled lines are marked printed and
                                    // every non-cancelled line is reset to unprinted, so the
                                    // normal pass below prints the whole remaining order again.
                                    if (yazdirma)
                                    {
                                        Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET yazdirildi = 1 WHERE fisID = " + fisID.ToString() + " AND iptal = 1 "
                                                                                + "UPDATE fr" + gunluk + "TezgahSatis SET yazdirildi = 0 WHERE fisID = " + fisID.ToString() + " AND iptal = 0 "
                                                                                );
                                    }
                                }
                            }
                            #endregion

                            #region Normal
                            // The normal pass prints the receipt on every matching printer. On
                            // success every line of the receipt is marked printed, including
                            // cancelled ones.
                            int yazdirilacak = System.Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND yazdirildi = 0"));
                            if (yazdirilacak > 0)
                            {
                                bool yazdirma = false;

                                foreach (MasaServisYazici ms in Yazici.MasaServisYazicilari)
                                {
                                    if (ms.Tip == tipi)
                                    {
                                        yazdirma = FaturaGoster.POSFisiYazdir(fisID, ms.Yazici, ms.Merkezi, ms.Dizayn, false, Genel.IptalIsareti, false, ref mesaj, false);
                                    }

                                }

                                if (yazdirma)
                                {
                                    Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET yazdirildi = 1 WHERE    fr" + gunluk + "TezgahSatis.fisID = " + fisID.ToString());
                                }
                            }
                            #endregion
                        }
                    }
                }
            }


            // The resets below run whether or not anything was printed.
            faturali = false;
            kioskTezgahSatisDataSet1.frTezgahSatis.Clear();



            if (tipi == "Tezgah")
            {
                // Only counter sales clear the scale data.
                terazi_bilgi_sil(false);
            }

            kritikSeviye = 0;
            optimalSeviye = 0;


            bakiye = 0;
            kdvtutar = 0;
            tutar = 0;
            geneltoplam = 0;
            alinan = 0;
            paraustu = 0;
            son_miktar = 0;

            fisTarihi = DateTime.Now;

            // The waiter is kept for service sales and when a counter salon is configured.
            // Otherwise it is cleared to -1.
            if (tipi != "Servis")
            {
                if (GlobalDegiskenler.TezgahSalonID <= 0)
                {
                    garsonID = -1;
                }
            }

            musteriID = -1;
            bayiCinsiID = 0;
            musteriUnvani = "";
            button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
            lblUnvan.Text = AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail";


            lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
        }

        #endregion



        /// <summary>
        /// Closes the sale screen. Table receipts are first closed with printing, and the Pidion
        /// connection is ended when Pidion is used without table tracking.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (masaID > 0)
            {
                fisKapat(true);
            }


            if (GlobalDegiskenler.PidionKullan && !GlobalDegiskenler.PidionMasaTakibi)
            {
                pd.Disconnect(fisID.ToString(), false);
            }




            // EĞER MASA TAKIBINDEN GELMIS ISE TEKRAR ACTIGINDA SAYFA BOZULUYOR (02.12.2015)
            if (src == "MasaTakibi")
            {
                // The split positions are saved once per form instance, under keys that end with
                // tipi, so each sale type keeps its own layout.
                if (!SavedsplitContainerSplitterDistance)
                {
                    AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer1" + this.tipi, this.splitContainer1.SplitterDistance.ToString());
                    AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer2" + this.tipi, this.splitContainer2.SplitterDistance.ToString());
                    AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer3" + this.tipi, this.splitContainer3.SplitterDistance.ToString());
                    AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer4" + this.tipi, this.splitContainer4.SplitterDistance.ToString());
                    AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitter1" + this.tipi, this.splitter1.SplitPosition.ToString());

                    SavedsplitContainerSplitterDistance = true;
                }



                this.Hide();

            }
            else
            {
                this.Close();

            }

            // timer2 is stopped whether the form was hidden or closed.
            timer2.Enabled = false;
        }
    }
}
