/*
 * Drives a receipt-printing cash register and its bank-card terminal, all reached through one
 * static MelroBex.PelvoRia handle that Baglan opens and Kapat releases. A sale needs its calls in
 * order: YazarkasaSatisBasla opens the receipt, Sat adds items, and the receipt is closed either
 * by NakitKapat or by KartKontrol once the card payment started by KKTutarGonder is approved.
 * Results pass between methods through GlobalDegiskenler fields such as returnValue, bankaCevap
 * and pidionSatisOnay rather than through return values. Most device calls first wait in
 * KapakKontrol, and a failing step usually calls SatisIptal, which deletes the sale's database
 * rows and cancels the receipt through EkuBosalt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelroBex;
using static MelroBex.Parameters;
using System.Media;
using System.ServiceModel;
using IxriRio;
using SolviRo;

namespace DorneNo
{
   /// <summary>
   /// The only per-instance state is the data context in linq; the device handle is static and sale
   /// state lives in GlobalDegiskenler, so every instance sees the same register and the same sale.
   /// </summary>
   public  class Pidion
   {
       /// <summary>
       /// This device handle is shared by every instance: Baglan creates and connects it at the
       /// start, Kapat disconnects it at the end. Each call reaches the same register.
       /// </summary>
       public static MelroBex.PelvoRia dll;

       /// <summary>
       /// The register at the start (setting Pidion): its TCP server is started, the register
       /// dials in and couples while frmWaitForm waits, then its VAT codes are read into
       /// frPidionKdv. Once per run.
       /// </summary>
       public static void Baglan()
       {
           // This null check is what limits Baglan to one connection. dll stays non-null even when
           // connect throws or coupling fails, so a later call returns here at once until Kapat
           // sets it back to null; Disconnect and DisconnectMasa do not clear it.
           if (dll != null) return;
           dll = new MelroBex.PelvoRia();
           try
           {
               // A failure to connect is only logged; control still goes on to the wait form and
               // the coupling check, and that check decides what the user is told.
               dll.connect();
           }
           catch (Exception ex)
           {
               Logg.Yaz("Baglan dll.connect", ex);
           }
           using (Kiosk.frmWaitForm bekle = new Kiosk.frmWaitForm())
           {
               // ShowDialog blocks until the wait form closes, so the coupling check below runs
               // only after that form has finished.
               bekle.ShowDialog();
           }
           // On success the VAT codes are read through a new instance, which brings its own data
           // context. On failure only a message is shown and frPidionKdv is not touched.
           if (dll.checkConnectGMP3Coupling())
               new Pidion().KdvleriOku();
           else
               MesajKutusu.Goster("Yazarkasa bağlantısı kurulamadı!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
       }

       /// <summary>Disconnects the register when the program ends.</summary>
       public static void Kapat()
       {
           if (dll == null) return;
           try
           {
               // Disconnect errors are logged and swallowed, so Kapat always goes on to clear the
               // handle.
               dll.disConnect();
           }
           catch (Exception ex)
           {
               Logg.Yaz("Kapat dll.disConnect", ex);
           }
           // Clearing the handle here, even after a failed disconnect, makes the next Baglan build
           // a fresh PelvoRia instead of returning early.
           dll = null;
       }
       public static string kdv18 = "";
       public static string kdv8 = "";
       public static string kdv1 = "";
       public static string kdv0 = "";
        /// <summary>
        /// Each instance gets its own data context from dbHelper.returnDb when it is constructed;
        /// KdvleriOku reads and updates frPidionKdv through it.
        /// </summary>
        private FkmDataContentDataContext linq = dbHelper.returnDb();

       public void Disconnect(string fisID, bool sil)
       {
           // The sale is cancelled before disconnecting because SatisIptal's EkuBosalt needs the
           // live handle to cancel the receipt and reset the display.
           if (sil)
           {
               SatisIptal(fisID);
           }
               try
               {
                   // Errors are logged and swallowed, so the caller cannot tell whether the
                   // register was released; dll stays set, so a later Baglan returns at once.
                   dll.disConnect();
               }
               catch(Exception ex)
               {
                   Logg.Yaz("Disconnect dll.dicsonnect", ex);
               }
           
       }

       public void DisconnectMasa()
       {
      
           try
           {
               // Same as Disconnect without the cancel step, so any open receipt and the sale's
               // rows are left as they are.
               dll.disConnect();
           }
           catch (Exception ex)
           {
               Logg.Yaz("Disconnect dll.dicsonnect", ex);
           }
       }

       public void VersionMesaj()
       {
           try
           {
               // Both version strings come from the handle; if it is null or either call throws,
               // no message appears and only a log entry is written.
               MesajKutusu.Goster("DLL Version : " + dll.getDemoSDKVersionCSharp() + Environment.NewLine + "SDK Version : " + dll.getDemoSDKVersion());
           }
           catch (Exception ex)
           {
                Logg.Yaz("VersionMesaj", ex);
           }
       }

       public void BankaMenuAc()
       {
           try
           {
               // Opening the bank menu skips KapakKontrol, unlike the report methods, and a
               // failure is only logged.
               dll.goToBankMenu();
           }
           catch (Exception ex)
           {
               Logg.Yaz("BankaMenuAc dll.goToBankMenu", ex);
           }
       }

       public void xRapor()
       {
           // Each report first waits in KapakKontrol; a device error afterwards is only logged,
           // not shown to the user as the sale methods do.
           KapakKontrol();
           try
           {
               dll.XReport();
           }
           catch(Exception ex)
           {
               Logg.Yaz("xRapor dll.XReport", ex);
           }
       }

       public void zRapor()
       {
           // Same shape as xRapor; the two differ only in the device call.
           KapakKontrol();
           try
           {
               dll.ZReport();
           }
           catch (Exception ex)
           {
               Logg.Yaz("zRapor dll.ZReport", ex);
           }
       }

       public void BankaGunSonu()
       {
           // Bank end of day follows the report pattern: wait for the printer status, then one
           // device call whose errors are only logged.
           KapakKontrol();
           try
           {
               dll.BankEndOfDay();
           }
           catch (Exception ex)
           {
               Logg.Yaz("BankaGunSonu dll.BankEndOfDay", ex);
           }
       }

       public void YazarkasaSatisBasla(string fisID)
       {
           KapakKontrol();
          
           try
           {
               // The unique number is generated before the receipt opens and handed back to the
               // device with setUnqNum after it; a copy is kept in GlobalDegiskenler.pidionUniq.
               GlobalDegiskenler.pidionUniq = dll.GenerateNewUnqNum();
               string returnedData = "";
               // openReceipt fills returnedData with a receipt information string, which
               // parseReceiptInformation below splits into clock, serial number, number and date.
               int fr_ret_code = dll.openReceipt(1, false, out returnedData);
               uint document_seri_no = 0;
               uint document_no = 0;
               string document_date = "";
               string document_clock = "";
               // satisBasladi is set as soon as the receipt is opened, before the date check, and
               // this method never resets it.
               GlobalDegiskenler.satisBasladi = true;
               dll.setUnqNum(GlobalDegiskenler.pidionUniq);
               dll.parseReceiptInformation(returnedData, out document_clock, out document_seri_no, out document_no, out document_date);
               // Only the date is kept globally; clock, serial and number are locals dropped when
               // the method returns.
               GlobalDegiskenler.pidionDate = document_date;
               //Satış başlatılıyor..

               string winTarih = System.DateTime.Today.ToString("dd.MM.yyyy"); // 05.01.2017
               string pidionTarih1 = winTarih.Replace(".","");               // 05012017
               // Both sides reduce to eight digits for the comparison: the PC's date as
               // dd.MM.yyyy with its dots removed (the Turkish short date; Mono's is d.MM.yyyy),
               // and the device date with the four characters from index 8 dropped.
               string pidionTarih = document_date.Remove(8,4);          // 05012017

               // Remove(8,4) needs document_date to be at least twelve characters long; a shorter
               // string throws, lands in the catch and cancels the sale. Any difference, even one
               // day such as 05012017 against 06012017, is fatal: the open receipt is cancelled,
               // the display reset and the process exits with code 1, so the rest of the sale
               // never runs.
               if (pidionTarih != pidionTarih1)
               {
                   MesajKutusu.Goster("Bilgisayar Tarihi Hatalı! Lütfen Tarih Ayarlarınızı kontrol edin.." + Environment.NewLine + "Program kapatılıyor...", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dll.cancelFR();
                    dll.LCD_WRITE("HOSGELDINIZ");
                   // Environment.Exit ends the process immediately, which is why the receipt is
                   // cancelled and the display reset by the two calls just above.
                   Environment.Exit(1);
               }
           }
           catch(Exception error)
           {
               // Any failure while opening the receipt or parsing its data is shown, and the sale
               // is rolled back through SatisIptal, database rows included.
               Logg.Yaz("YazarkasaSatisBasla", error);
               HataGoster(error);
               SatisIptal(fisID);
           }
       }

       public void KdvleriOku()
       {
           // The table is emptied and refilled with four fixed code and rate pairs before the
           // device is queried, so each of the rates 0, 1, 8 and 18 has exactly one row for the
           // lookups below to update. This batch runs on SolviRo.Genel.baglanti, while the lookups
           // go through the instance's data context.
           SolviRo.Genel.baglanti.TekDeger(@"truncate table frPidionKdv

                                        insert into frPidionKdv (kdvKod,kdvOran) values ('1114', 0)
                                        insert into frPidionKdv (kdvKod,kdvOran) values ('1113', 1)
                                        insert into frPidionKdv (kdvKod,kdvOran) values ('1112', 8)
                                        insert into frPidionKdv (kdvKod,kdvOran) values ('1111', 18) ", null, false);

          // Each of the four blocks below has its own locals: the slot reply, the four-character
          // code cut from it, the one-digit state, the second reply, and the parsed rate, which
          // starts at -1.
          string pidionReturn = "";
          string kdv = "";
          int kdvState;
          string kdvs = "";
          int kdvCevap1 = -1;
          string kdv2 = "";
          string kdvs2 = "";
          int kdvState2;
          string kdvs22 = "";
          int kdvCevap2 = -1;
          string kdv3 = "";
          string kdvs3 = "";
          int kdvState3;
          string kdvs33 = "";
          int kdvCevap3 = -1;
          string kdv4 = "";
          string kdvs4 = "";
          int kdvState4;
          string kdvs44 = "";
          int kdvCevap4 = -1;
          string kontrol = "";
            try
            {
                // KDV 1
                pidionReturn = dll.SendCommandGetString("SR;I;0001;");
                // The code is the four characters at index 7 of the slot reply and the state is
                // the single character at index 12; a shorter reply or a non-digit state throws
                // and ends all four reads in the catch.
                kdv = pidionReturn.Substring(7, 4);
                kdvState = Convert.ToInt32(pidionReturn.Substring(12, 1));
                // The reply to this second command holds one rate field per state, seven
                // characters apart: state 1 reads from index 0, state 2 from 7, state 3 from 14,
                // state 4 from 21.
                kdvs = dll.SendCommandGetString("b");

                // Within the chosen field, two characters equal to "18" give the rate 18;
                // otherwise only the second character is used, so "08" gives 8, "01" gives 1 and
                // "00" gives 0. A state outside 1 to 4 matches no branch and leaves the rate at
                // -1.
                if (kdvState == 1)
                {
                    kontrol = kdvs.Substring(0, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap1 = Convert.ToInt32(kdvs.Substring(1, 1));
                    }
                    else kdvCevap1 = Convert.ToInt32(kdvs.Substring(0, 2));
                }
                else if (kdvState == 2)
                {
                    kontrol = kdvs.Substring(7, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap1 = Convert.ToInt32(kdvs.Substring(8, 1));
                    }
                    else kdvCevap1 = Convert.ToInt32(kdvs.Substring(7, 2));
                }
                else if (kdvState == 3)
                {
                    kontrol = kdvs.Substring(14, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap1 = Convert.ToInt32(kdvs.Substring(15, 1));
                    }
                    else kdvCevap1 = Convert.ToInt32(kdvs.Substring(14, 2));
                }
                else if (kdvState == 4)
                {
                    kontrol = kdvs.Substring(21, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap1 = Convert.ToInt32(kdvs.Substring(22, 1));
                    }
                    else kdvCevap1 = Convert.ToInt32(kdvs.Substring(21, 2));
                }
                // The parsed rate picks the row with the same kdvOran, and that row takes the
                // device's code. For example, a slot reporting code 1113 with rate 8 writes 1113
                // onto the row for 8 in place of its inserted default.
                frPidionKdv kd = linq.frPidionKdvs.FirstOrDefault(u => u.kdvOran == kdvCevap1);
                kd.kdvKod = kdv;
                if (kdvCevap1 >= 0)
                {
                    linq.SubmitChanges();
                }
                else HataGoster(null);

                //  KDV 2

                kdv2 = dll.SendCommandGetString("SR;I;0002;");
                // Slots 2, 3 and 4 repeat the slot-1 steps exactly, with the slot number in the
                // command string and their own locals.
                kdvs2 =kdv2.Substring(7, 4);
                kdvState2 = Convert.ToInt32(kdv2.Substring(12, 1));
                kdvs22 = dll.SendCommandGetString("b");
                if (kdvState2 == 1)
                {
                    kontrol = kdvs22.Substring(0, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap2 = Convert.ToInt32(kdvs22.Substring(1, 1));
                    }
                    else kdvCevap2 = Convert.ToInt32(kdvs22.Substring(0, 2));
                }
                else if (kdvState2 == 2)
                {
                    kontrol = kdvs22.Substring(7, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap2 = Convert.ToInt32(kdvs22.Substring(8, 1));
                    }
                    else kdvCevap2 = Convert.ToInt32(kdvs22.Substring(7, 2));
                }
                else if (kdvState2 == 3)
                {
                    kontrol = kdvs22.Substring(14, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap2 = Convert.ToInt32(kdvs22.Substring(15, 1));
                    }
                    else kdvCevap2 = Convert.ToInt32(kdvs22.Substring(14, 2));
                }
                else if (kdvState2 == 4)
                {
                    kontrol = kdvs22.Substring(21, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap2 = Convert.ToInt32(kdvs22.Substring(22, 1));
                    }
                    else kdvCevap2 = Convert.ToInt32(kdvs22.Substring(21, 2));
                }
                frPidionKdv kd2 = linq.frPidionKdvs.FirstOrDefault(u => u.kdvOran == kdvCevap2);
                kd2.kdvKod = kdvs2;
                if (kdvCevap2 >= 0)
                {
                    linq.SubmitChanges();
                }
                else HataGoster(null);

                // KDV 3
                kdv3 = dll.SendCommandGetString("SR;I;0003;");

                kdvs3 = kdv3.Substring(7, 4);
                kdvState3 = Convert.ToInt32(kdv3.Substring(12, 1));
                kdvs33 = dll.SendCommandGetString("b");
                if (kdvState3 == 1)
                {
                    kontrol = kdvs33.Substring(0, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap3 = Convert.ToInt32(kdvs33.Substring(1, 1));
                    }
                    else kdvCevap3 = Convert.ToInt32(kdvs33.Substring(0, 2));
                }
                else if (kdvState3 == 2)
                {
                    kontrol = kdvs33.Substring(7, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap3 = Convert.ToInt32(kdvs33.Substring(8, 1));
                    }
                    else kdvCevap3 = Convert.ToInt32(kdvs33.Substring(7, 2));
                }
                else if (kdvState3 == 3)
                {
                    kontrol = kdvs33.Substring(14, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap3 = Convert.ToInt32(kdvs33.Substring(15, 1));
                    }
                    else kdvCevap3 = Convert.ToInt32(kdvs33.Substring(14, 2));
                }
                else if (kdvState3 == 4)
                {
                    kontrol = kdvs33.Substring(21, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap3 = Convert.ToInt32(kdvs33.Substring(22, 1));
                    }
                    else kdvCevap3 = Convert.ToInt32(kdvs33.Substring(21, 2));
                }
                frPidionKdv kd3 = linq.frPidionKdvs.FirstOrDefault(u => u.kdvOran == kdvCevap3);
                kd3.kdvKod = kdvs3;
                if (kdvCevap3 >= 0)
                {
                    linq.SubmitChanges();
                }
                else HataGoster(null);

                // KDV 4
                kdv4 = dll.SendCommandGetString("SR;I;0004;");
                kdvs4 = kdv4.Substring(7, 4);
                kdvState4 = Convert.ToInt32(kdv4.Substring(12, 1));
                kdvs44 = dll.SendCommandGetString("b");
                if (kdvState4 == 1)
                {
                    kontrol = kdvs44.Substring(0, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap4 = Convert.ToInt32(kdvs44.Substring(1, 1));
                    }
                    else kdvCevap4 = Convert.ToInt32(kdvs44.Substring(0, 2));
                }
                else if (kdvState4 == 2)
                {
                    kontrol = kdvs44.Substring(7, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap4 = Convert.ToInt32(kdvs44.Substring(8, 1));
                    }
                    else kdvCevap4 = Convert.ToInt32(kdvs44.Substring(7, 2));
                }
                else if (kdvState4 == 3)
                {
                    kontrol = kdvs44.Substring(14, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap4 = Convert.ToInt32(kdvs44.Substring(15, 1));
                    }
                    else kdvCevap4 = Convert.ToInt32(kdvs44.Substring(14, 2));
                }
                else if (kdvState4 == 4)
                {
                    kontrol = kdvs44.Substring(21, 2);
                    if (kontrol != "18")
                    {
                        kdvCevap4 = Convert.ToInt32(kdvs44.Substring(22, 1));
                    }
                    else kdvCevap4 = Convert.ToInt32(kdvs44.Substring(21, 2));
                }
                frPidionKdv kd4 = linq.frPidionKdvs.FirstOrDefault(u => u.kdvOran == kdvCevap4);
                kd4.kdvKod = kdvs4;
                if (kdvCevap4 >= 0)
                {
                    linq.SubmitChanges();
                }
                else HataGoster(null);
            }
            catch (Exception error)
            {
                // One exception anywhere stops the remaining slots: rows already submitted keep
                // the device's codes and the rest keep the defaults inserted above.
                Logg.Yaz("KdvleriOku", error);
                HataGoster(error);
            }
       }

       public void HataGoster(Exception ex)
       {
           // The text always says the register connection failed, whatever the cause, and appends
           // the exception's message as the detail.
           MesajKutusu.Goster("Yazarkasa bağlantısı kurulamadı!"+Environment.NewLine
                               +"Tekrar bağlantı sağlayınız..."+Environment.NewLine+Environment.NewLine+
                               "Detay: "+ex.Message, "Hata",MessageBoxButtons.OK,MessageBoxIcon.Error);
       }

       public void Sat(string fisID, string urunAdi, string kdvOran, string birim, string fiyat, float miktar)
       {
           KapakKontrol();
           try
           {
               // The price arrives as a string and is converted by the handle's str2Float, while
               // the quantity is already a float. If adding the item fails, the whole sale is
               // cancelled, not just this line.
               dll.SellItem(urunAdi, kdvOran, birim, dll.str2Float(fiyat), miktar);
           }
           catch (Exception error)
           {
               Logg.Yaz("Sat dll.SellItem", error);
               HataGoster(error);
               SatisIptal(fisID);
           }
       }

       public void NakitKapat(string fisID)
       {
           KapakKontrol();
           try
           {
               // Closing the receipt ends this path; if it fails, the sale's rows are deleted and
               // the receipt is cancelled.
               dll.closeReceipt();
           }
           catch (Exception error)
           {
               Logg.Yaz("NakitKapat dll.closeReceipt", error);
               HataGoster(error);
               SatisIptal(fisID);
           }
       }

       public void KartOnaylanmadi(string hatakodu, Label label1, Panel panel1, Form frm, Button btn)
       {
           // Shared by most rejection codes in KartKontrol: marks the sale as not approved, shows
           // the code with a fixed bank-refusal text, and cancels the receipt through EkuBosalt.
           GlobalDegiskenler.pidionSatisOnay = false;
           label1.Text = "RED: " + hatakodu + " (BANKA ONAY VERMEDİ)";
           panel1.BackColor = System.Drawing.Color.DarkRed;
           EkuBosalt();
           // Sleep blocks the calling thread for three seconds before the button is restyled and
           // shown.
           System.Threading.Thread.Sleep(3000);
           btn.ForeColor = System.Drawing.Color.Red;
           btn.BackColor = System.Drawing.Color.Salmon;
           btn.Visible = true;
           panel1.Size = new System.Drawing.Size(510, 47);
       }

       public void LcdYaz(string fisID,string tutar)
       {
           KapakKontrol();
           try
           {
               // Writes the given text on the register's display; if the write fails, the whole
               // sale is cancelled.
               dll.LCD_WRITE(tutar);
           }
           catch(Exception error)
           {
               Logg.Yaz("LcdYaz dll.LCD_WRITE", error);
               HataGoster(error);
               SatisIptal(fisID);
           }
       }

       public void KKTutarGonder(string gelenTutar)
       {
           KapakKontrol();
           try
           {
               // The terminal's return value is kept in GlobalDegiskenler.returnValue for
               // KartKontrol, which compares it with 105 on approval. Errors here are shown but
               // neither logged nor followed by SatisIptal, so the receipt stays open.
               GlobalDegiskenler.returnValue = dll.payWithBankCard(dll.str2Float(gelenTutar));
           }
           catch(Exception error)
           {
               HataGoster(error);
           }
       }

       public void KartKontrol(Label label1, Timer tmrCihazYanit, Form frm, Panel panel1, Button btn)
       {
           // The response code read by BankaCevapSor picks one branch. The timer is stopped only
           // in the negative branch, so for every other code it is left running.
           KapakKontrol();
           BankaCevapSor();
           // A negative code shows the timeout text; this branch styles and shows the button but
           // does not bring it to the front.
           if (GlobalDegiskenler.bankaCevap < 0)
           {
               GlobalDegiskenler.pidionSatisOnay = false;
               label1.Text = "ZAMAN AŞIMI.. BAĞLANTI KURULAMADI";
               panel1.BackColor = System.Drawing.Color.DarkRed;
               System.Threading.Thread.Sleep(2000);
               tmrCihazYanit.Stop();
               btn.ForeColor = System.Drawing.Color.Red;
               btn.BackColor = System.Drawing.Color.Salmon;
               btn.Visible = true;
           }
           else
           {
               // Codes 0 and 11 run identical approval steps.
               if (GlobalDegiskenler.bankaCevap == 0)
               {

                   try
                   {
                       GlobalDegiskenler.pidionSatisOnay = true;
                       label1.Text = "İŞLEM BAŞARILI.  ONAYLANDI";
                       
                       panel1.BackColor = System.Drawing.Color.DarkGreen;
                       // The extra SavingPayment call happens only when payWithBankCard returned
                       // 105 and the response code, read again here, is 0; its amount comes from
                       // setCreditCardSaleRequest.
                       if (GlobalDegiskenler.returnValue == 105)
                       {
                           if (dll.get_CreditCardResponse_response_code() == 0) TorsatraSdkLib.fb_bank_pay_SavingPayment(setCreditCardSaleRequest.amount);
                       }
                       // On approval the receipt is closed, the result stays visible for two
                       // seconds, and then the form closes.
                       dll.closeReceipt();
                       System.Threading.Thread.Sleep(2000);
                       frm.Close();
                   }
                   catch(Exception error)
                   {
                    // Returning here skips the button lines at the end, and pidionSatisOnay keeps
                    // the true value set above.
                    Logg.Yaz("KartKontrol CreditCardSucces_TerminalException", error);
                       return;
                   }
               }
               else if (GlobalDegiskenler.bankaCevap == 11)
               {

                   try
                   {
                       GlobalDegiskenler.pidionSatisOnay = true;
                       label1.Text = "İŞLEM BAŞARILI.  ONAYLANDI";
                       
                       panel1.BackColor = System.Drawing.Color.DarkGreen;
                       if (GlobalDegiskenler.returnValue == 105)
                       {
                           if (dll.get_CreditCardResponse_response_code() == 0) TorsatraSdkLib.fb_bank_pay_SavingPayment(setCreditCardSaleRequest.amount);
                       }
                       dll.closeReceipt();
                       System.Threading.Thread.Sleep(2000);
                       frm.Close();
                   }
                   catch (Exception error)
                   {
                       Logg.Yaz("KartKontrol CreditCardSucces_TerminalException", error);
                       return;
                   }
               }
               else if (GlobalDegiskenler.bankaCevap == 51)
               {
                   // Codes 51 and 55 do what KartOnaylanmadi does, but with their own label text
                   // and a two-second pause instead of three.
                   GlobalDegiskenler.pidionSatisOnay = false;
                   label1.Text = "RED: 51 (BAKİYE YETERSİZ)";
                   panel1.BackColor = System.Drawing.Color.DarkRed;
                   EkuBosalt();
                   System.Threading.Thread.Sleep(2000);
                   btn.ForeColor = System.Drawing.Color.Red;
                   btn.BackColor = System.Drawing.Color.Salmon;
                   btn.Visible = true;
                   panel1.Size = new System.Drawing.Size(510, 47);
               }
               else if (GlobalDegiskenler.bankaCevap == 55)
               {
                   GlobalDegiskenler.pidionSatisOnay = false;
                   label1.Text = "RED: 55 (ŞİFRE HATALI)";
                   panel1.BackColor = System.Drawing.Color.DarkRed;
                   EkuBosalt();
                   System.Threading.Thread.Sleep(2000);
                   btn.ForeColor = System.Drawing.Color.Red;
                   btn.BackColor = System.Drawing.Color.Salmon;
                   btn.Visible = true;
                   panel1.Size = new System.Drawing.Size(510, 47);
               }
               else if (GlobalDegiskenler.bankaCevap == 95)
               {
                   // Code 95 shows a notice and prints an X report; pidionSatisOnay and the
                   // receipt are left as they are.
                   MesajKutusu.Goster("Günsonu Mutabakatı Yapılıyor...", "Bekleyin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   xRapor();
               }
               else if (GlobalDegiskenler.bankaCevap == 1) { KartOnaylanmadi("01", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 2) { KartOnaylanmadi("02", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 3) { KartOnaylanmadi("03", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 4) { KartOnaylanmadi("04", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 5) { KartOnaylanmadi("05", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 6) { KartOnaylanmadi("06", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 7) { KartOnaylanmadi("07", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 8) { KartOnaylanmadi("08", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 9) { KartOnaylanmadi("09", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 12) { KartOnaylanmadi("12", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 13) { KartOnaylanmadi("13", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 14) { KartOnaylanmadi("14", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 15) { KartOnaylanmadi("15", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 25) { KartOnaylanmadi("25", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 28) { KartOnaylanmadi("28", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 29) { KartOnaylanmadi("29", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 30) { KartOnaylanmadi("30", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 33) { KartOnaylanmadi("33", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 36) { KartOnaylanmadi("36", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 38) { KartOnaylanmadi("38", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 41) { KartOnaylanmadi("41", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 43) { KartOnaylanmadi("43", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 52) { KartOnaylanmadi("52", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 53) { KartOnaylanmadi("53", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 54) { KartOnaylanmadi("54", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 57) { KartOnaylanmadi("57", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 58) { KartOnaylanmadi("58", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 61) { KartOnaylanmadi("61", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 62) { KartOnaylanmadi("62", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 63) { KartOnaylanmadi("63", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 65) { KartOnaylanmadi("65", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 75) { KartOnaylanmadi("75", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 76) { KartOnaylanmadi("76", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 77) { KartOnaylanmadi("77", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 78) { KartOnaylanmadi("78", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 79) { KartOnaylanmadi("79", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 85) { KartOnaylanmadi("85", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 91) { KartOnaylanmadi("91", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 92) { KartOnaylanmadi("92", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 96) { KartOnaylanmadi("96", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 98) { KartOnaylanmadi("98", label1, panel1, frm, btn); }
               else if (GlobalDegiskenler.bankaCevap == 99) { KartOnaylanmadi("99", label1, panel1, frm, btn); }
               else { KartOnaylanmadi("Tanımsız", label1, panel1, frm, btn); }
               // Reached after every non-negative branch that does not return, including the
               // approval branches after the form has closed. Codes without a branch of their own
               // arrive via KartOnaylanmadi with the text "Tanımsız", and listed codes below 10
               // are shown zero-padded, so 5 becomes "RED: 05".
               btn.ForeColor = System.Drawing.Color.Red;
               btn.BackColor = System.Drawing.Color.Salmon;
               btn.Visible = true;
               btn.BringToFront();
           }

       }

       public void BankaCevapSor()
       {
           try
           {
               // If the read throws, bankaCevap keeps whatever value it had before, and
               // KartKontrol branches on that value.
               GlobalDegiskenler.bankaCevap = dll.get_CreditCardResponse_response_code();
           }
           catch(Exception error)
           {
               Logg.Yaz("BankaCevapSor dll.get_CreditCardResponse_response_code", error);
               HataGoster(error);
           }
       }

       public void SatisIptal(string fisID)
       {
           // Nothing is deleted or cancelled unless GlobalDegiskenler.PidionKullan is set.
           if (GlobalDegiskenler.PidionKullan)
           {
               // Both deletes run as one batch on baglantiPOS, removing the counter-sale lines and
               // the cash movements tied to the same receipt id; a null fisID is sent as DBNull.
               SolviRo.Genel.baglantiPOS.Kaydet(@"delete from frGunlukTezgahSatis where fisID = @fisID
                                           delete from frKasaHareketleri where tezgahSatisFisID = @fisID ",
                                           new SqlParameter[] { new SqlParameter("@fisID", (object)fisID ?? DBNull.Value) }, false);
               // The device receipt is cancelled after the rows are gone, through EkuBosalt, which
               // does not pass exceptions on.
               EkuBosalt();
           }
       }

       public void KapakKontrol()
       {
           try
           {
               // The loop repeats the warning for as long as the status equals 272, so the method
               // returns only once the status changes, and the user must press OK once for each
               // repeated reading.
               GlobalDegiskenler.pidionSonDurum = Status.getStatusLastException();
               while (GlobalDegiskenler.pidionSonDurum == 272)
               {
                   MesajKutusu.Goster("YAZICININ KAPAĞINI VEYA KAĞIT DURUMUNU KONTROL EDİN","YAZARKASA YAZICISI",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                   GlobalDegiskenler.pidionSonDurum = Status.getStatusLastException();
               }
           }
           catch (Exception ex)
           {
               // A failing status read is logged and shown, and the caller's device call then goes
               // ahead anyway.
               Logg.Yaz("KapakKontrol MelroBex.Status.getStatusLastException()", ex);
               HataGoster(ex);
           }
       }

       public void EkuBosalt()
       {
           try
           {

               // cancelFR runs before the display reset, so if it throws, the display is not
               // reset. Every exception is swallowed, so this can be called from inside other
               // catch blocks without raising a new error.
               dll.cancelFR();
               dll.LCD_WRITE("HOSGELDINIZ");
           }
           catch(Exception)
           {
              
           }
       }
   }
}
