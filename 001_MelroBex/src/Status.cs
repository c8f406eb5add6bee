/*
 * Reads the fiscal printer's status once through TorsatraSdkLib.fp.GetStatus() and turns it into a
 * string array of "[Key][text]" entries, which callers receive as object. If the call throws, the
 * SDK's last error number (or, when no known number matches, the exception message) becomes the
 * first entry, and any ex.Data pairs are shown in message boxes. Each boolean flag that is set on
 * the status object then adds its own entry, in a fixed order. The status object is either the one
 * GetStatus returned or the default one built beforehand. getStatusLastException runs the same
 * query, then reads the SDK's last error number.
 */
using System;
using System.Collections.Generic;
using Tremol;
using System.IO.Ports;
using LogLayer;

namespace MelroBex
{
    /// <summary>
    /// Holds only static members, so no instance state is kept between calls, and each call queries
    /// the device again.
    /// </summary>
    public class Status
    {
        /// <summary>
        /// just for check the last error
        /// </summary>
        /// <returns>Last fp error number </returns>
        public static int getStatusLastException()
        {
            #region
            // The array returned here is discarded; the call is made so the device is queried
            // before the last error number is read on the next line.
            getStatus();
            // Returns the SDK's last error number as read right after that query; callers can
            // compare it with the codes getStatus maps, such as 0x102 for TIMEOUT.
            return TorsatraSdkLib.getFPExceptionLastError();
            #endregion
        }
        /// <summary>
        /// returns the status by using the FP command GetStatus()
        /// </summary>
        /// <returns>array of string</returns>
        public static object getStatus()
        {
            #region
            // Entries are added in order: error entries from the catch block first, then one per
            // set flag, so index 0 holds the failure text whenever GetStatus threw.
            List<string> lstStatus = new List<string>();
            // Created up front so the flag checks below still have an object to read when
            // GetStatus throws; in that case the flags tested are those of this default instance.
            Tremol.FP.Status s = new Tremol.FP.Status(); // varsayilan - yazici yok

            try
            {
                s = TorsatraSdkLib.fp.GetStatus();
            }
            catch (Exception ex)
            {
                // The error number decides the entry, and known codes give "[NAME][NAME]", e.g.
                // 0x10F yields "[PORT_NOT_OPEN][PORT_NOT_OPEN]". Codes outside the list, such as
                // 0x108 or 0x10C, fall through to the message checks.
                int err = TorsatraSdkLib.getFPExceptionLastError();
                // Only the 0x110 branch adds two entries, one for no paper and one for the open
                // cover, so the list can start with two error entries before any flags.
                if (err == 0x100) { lstStatus.Add("[UNDEFINED][" + "UNDEFINED" + "]"); }
                else if (err == 0x101) { lstStatus.Add("[BAD_INPUT_DATA][" + "BAD_INPUT_DATA" + "]"); }
                else if (err == 0x102) { lstStatus.Add("[TIMEOUT][" + "TIMEOUT" + "]"); }
                else if (err == 0x103) { lstStatus.Add("[NACK][" + "NACK" + "]"); }
                else if (err == 0x104) { lstStatus.Add("[CRC][" + "CRC" + "]"); }
                else if (err == 0x105) { lstStatus.Add("[BAD_RECEIPT][" + "BAD_RECEIPT" + "]"); }
                else if (err == 0x106) { lstStatus.Add("[BAD_RESPONSE][" + "BAD_RESPONSE" + "]"); }
                else if (err == 0x107) { lstStatus.Add("[RETRIED][" + "RETRIED" + "]"); }
                else if (err == 0x109) { lstStatus.Add("[NO_PRINTER][" + "NO_PRINTER" + "]"); }
                else if (err == 0x10A) { lstStatus.Add("[PRINTER_BUSY][" + "PRINTER_BUSY" + "]"); }
                else if (err == 0x10B) { lstStatus.Add("[NBL_NOT_SAME][" + "NBL_NOT_SAME" + "]"); }
                else if (err == 0x10D) { lstStatus.Add("[BUSY_TIMEOUT][" + "BUSY_TIMEOUT" + "]"); }
                else if (err == 0x10E) { lstStatus.Add("[UNKNOWN_DEVICE][" + "UNKNOWN_DEVICE" + "]"); }                                
                else if (err == 0x10F) { lstStatus.Add("[PORT_NOT_OPEN][" + "PORT_NOT_OPEN" + "]"); }
                else if (err == 0x110) { lstStatus.Add("[PrinterNoPaper][" + "Kagit Bitti" + "]");lstStatus.Add("[DeviceCoverOpen][" + "Cihaz Kapaklari Açik" + "]"); }
                else if (err == 0x111) { lstStatus.Add("[PrinterLowVoltage][" + "Printer Voltaji Düsük" + "]"); }
                else if (err == 0x112) { lstStatus.Add("[BUSY_PARAMETERS][" + "BUSY_PARAMETERS" + "]"); }              
                else if (ex.Message == "Nesne başvurusu bir nesnenin örneğine ayarlanmadı.") 
                {
                    // Exception messages are matched by exact text; any other wording, such as the
                    // same error raised under another UI culture, skips both checks and keeps the
                    // raw message under [OTHER].
                    lstStatus.Add("[OTHER-NotIsCoupling][" + "Kasaya Ulaşılamıyor!" + "]");
                }
                else if (ex.Message == "Aktarma bağlantısına veriler yazılamadı: Varolan bir bağlantı uzaktaki bir ana bilgisayar tarafından zorla kapatıldı.")
                {
                    // Maps to the same [OTHER-NotIsCoupling] entry as the previous branch, so
                    // callers see one key for both messages.
                    lstStatus.Add("[OTHER-NotIsCoupling][" + "Kasaya Ulaşılamıyor!" + "]");
                }
                else
                    lstStatus.Add("[OTHER][" + ex.Message + "]");  

                // Each ex.Data pair opens its own modal MessageBox, so this path blocks the
                // calling thread until every box is closed and needs a Windows Forms context.
                if (ex.Data.Count > 0)
                {
                    // if there is some thing In the Exception.Data will write it 
                    foreach (System.Collections.DictionaryEntry de in ex.Data)
                        System.Windows.Forms.MessageBox.Show(String.Format("    Key: {0,-20}      Value: {1}",
                            "'" + de.Key.ToString() + "'", de.Value));
                }
            }

            // From here each set flag adds one entry, independent of the others; with no flag set
            // and no exception the result is an empty array.
            if (s.AutoCut)
                lstStatus.Add("[AutoCut][" + "Otomatik Kagit Kesme" + "]");
            if (s.AutoOpenCashDrawer)
                lstStatus.Add("[AutoOpenCashDrawer][" + "Para çekmecesini otomatik Açma" + "]");
            if (s.BusyUpdatingTheParameters)
                lstStatus.Add("[BusyUpdatingTheParameters][" + "Cihaz Mali Parametrelerini aliyor/almali" + "]");
            if (s.ClockFailure)
                lstStatus.Add("[ClockFailure][" + "Saat hatali" + "]");
            if (s.CoupleError)
                lstStatus.Add("[CoupleError][" + "Eslesme hatali" + "]");
            if (s.DecimalPoint)
                lstStatus.Add("[DecimalPoint][" + "DecimalPoint" + "]");
            if (s.DeletedWrongDocLogs)
                lstStatus.Add("[DeletedWrongDocLogs][" + "DeletedWrongDocLogs" + "]");
            // The cover-open entry can appear twice in one result: once from error 0x110 and again
            // here if the flag is set on the status object.
            if (s.DeviceCoverOpen)
                lstStatus.Add("[DeviceCoverOpen][" + "Cihaz Kapaklari Açik" + "]");
            if (s.DuplicatePrinted)
                lstStatus.Add("[DuplicatePrinted][" + "DuplicatePrinted" + "]");
            if (s.EEPROM_Err)
                lstStatus.Add("[EEPROM_Err][" + "EEPROM Hatasi" + "]");
            if (s.EventCoverOpened)
                lstStatus.Add("[EventCoverOpened][" + "Olay Kapagi Açildi" + "]");
            if (s.Fiscalized)
                lstStatus.Add("[Fiscalized][" + "Mali Cihaz" + "]");
            if (s.FiscalMemoryAlmostFull)
                lstStatus.Add("[FiscalMemoryAlmostFull][" + "Mali Hafiza Dolmak üzere" + "]");
            if (s.FiscalMemoryError)
                lstStatus.Add("[FiscalMemoryError][" + "Mali Hafiza hatasi" + "]");
            if (s.FiscalMemoryFull)
                lstStatus.Add("[FiscalMemoryFull][" + "Mali Hafiza Doldu" + "]");
            if (s.FiscalReceiptType2)
                lstStatus.Add("[FiscalReceiptType2][" + "Mali Fis Tip 2" + "]");
            if (s.FLASH_Err)
                lstStatus.Add("[FLASH_Err][" + "Flash hatasi" + "]");
            if (s.FMProduced)
                lstStatus.Add("[FMProduced][" + "Mali Modül Üretildi" + "]");
            if (s.GMP3NeedsCoupling)
                lstStatus.Add("[GMP3NeedsCoupling][" + "GMP3 Eslestirilmesi yapilmali" + "]");
            if (s.IncludeLogoInReceipt)
                lstStatus.Add("[IncludeLogoInReceipt][" + "Fisin Içinde logo var" + "]");
            if (s.IncorectClock)
                lstStatus.Add("[IncorectClock][" + "Saat Yanlis" + "]");
            if (s.IncorectDate)
                lstStatus.Add("[IncorectDate][" + "Tarih Yanlis" + "]");
            if (s.MAINHashErr)
                lstStatus.Add("[MAINHashErr][" + "Mali Yazilim Hash Hatasi" + "]");
            if (s.NewCurrencyRates)
                lstStatus.Add("[NewCurrencyRates][" + "Döviz Kurlari Güncellendi" + "]");
            if (s.NewMAINUpdate)
                lstStatus.Add("[NewMAINUpdate][" + "Mali Yazilim Güncellendi" + "]");
            if (s.NewPOSUpdate)
                lstStatus.Add("[NewPOSUpdate][" + "POS Güncellendi" + "]");
            if (s.NewProductGroups)
                lstStatus.Add("[NewProductGroups][" + "Yeni ürün Guruplari" + "]");
            if (s.NoCertificateLoaded)
                lstStatus.Add("[NoCertificateLoaded][" + "Sertifikalar yüklü degil" + "]");
            if (s.NoFiscalMemory)
                lstStatus.Add("[NoFiscalMemory][" + "Mali Hafiza Takili degil" + "]");
            if (s.NoFMModule)
                lstStatus.Add("[NoFMModule][" + "Mali Modül takili degil" + "]");
            // The first bracket always carries the flag name and the second the display text, so
            // callers matching entries should match on the bracketed key, e.g.
            // "[NonZeroDailyReport]".
            if (s.NonZeroDailyReport)
                lstStatus.Add("[NonZeroDailyReport][" + "Satis Islemi baslatildi" + "]");
            if (s.NoSdCard)
                lstStatus.Add("[NoSdCard][" + "SD kart takili degil" + "]");
            if (s.NoSecurityIC)
                lstStatus.Add("[NoSecurityIC][" + "Security IC ye ulasilamiyor" + "]");
            if (s.OpenFiscalReceipt)
                lstStatus.Add("[OpenFiscalReceipt][" + "Mali Fis Açik" + "]");
            if (s.OpenNonFiscalReceipt)
                lstStatus.Add("[OpenNonFiscalReceipt][" + "Mali Olmayan Fis Açik" + "]");
            if (s.POSHashErr)
                lstStatus.Add("[POSHashErr][" + "POS Hash Hatasi" + "]");
            if (s.PowerDownWhileFiscalReceiptOpen)
                lstStatus.Add("[PowerDownWhileFiscalReceiptOpen][" + "Mali Fis Açikken Elektrik Kesildi" + "]");
            if (s.PrinterBusy)
                lstStatus.Add("[PrinterBusy][" + "Printer mesgul" + "]");
            if (s.PrinterLowVoltage)
                lstStatus.Add("[PrinterLowVoltage][" + "Printer Voltaji Düsük" + "]");
            // As with the cover flag, the 0x110 error entry and this flag entry carry identical
            // text, so no paper may be reported twice.
            if (s.PrinterNoPaper)
                lstStatus.Add("[PrinterNoPaper][" + "Kagit Bitti" + "]");
            if (s.PrinterOverheat)
                lstStatus.Add("[PrinterOverheat][" + "Printer asiri isindi" + "]");
            if (s.PrinterOverheat1)
                lstStatus.Add("[PrinterOverheat1][" + "Printer asiri isindi1" + "]");
            if (s.PrinterPrinting)
                lstStatus.Add("[PrinterPrinting][" + "Printer yazdiriyor" + "]");
            if (s.RAMError)
                lstStatus.Add("[RAMError][" + "RAM Hatasi" + "]");
            if (s.ReadOnlyFiscalMemory)
                lstStatus.Add("[ReadOnlyFiscalMemory][" + "Salt Okunur Mali" + "]");
            // Flag entries are independent: a device reporting both ReportsAccumulationOverflow
            // and ZRepUnsentBufOverflow yields two separate entries, this one first.
            if (s.ReportsAccumulationOverflow)
                lstStatus.Add("[ReportsAccumulationOverflow][" + "Z raporu alinmali" + "]");
            if (s.SDCardClosed)
                lstStatus.Add("[SDCardClosed][" + "SD kart " + "]");
            if (s.SdCardError_wrongSD)
                lstStatus.Add("[SdCardError_wrongSD][" + "Yanlis Ekü" + "]");
            if (s.SdCardEventLogHashError)
                lstStatus.Add("[SdCardEventLogHashError][" + "Olay Kayitlari Hash Hatasi" + "]");
            if (s.SDcardFull)
                lstStatus.Add("[SDcardFull][" + "EKÜ Doldu" + "]");
            if (s.SDcardNearFull)
                lstStatus.Add("[SDcardNearFull][" + "EKÜ Dolmak Üzere" + "]");
            if (s.SDcardNEW)
                lstStatus.Add("[SDcardNEW][" + "Yeni EKÜ" + "]");
            if (s.SDcardNotFormatted)
                lstStatus.Add("[SDcardNotFormatted][" + "EKÜ Formatlanmadi" + "]");
            if (s.SDcardUnMatched)
                lstStatus.Add("[SDcardUnMatched][" + "EKÜ Eslesme Hatasi" + "]");
            if (s.SecurityICblocked)
                lstStatus.Add("[SecurityICblocked][" + "Secure IC Bloke Oldu" + "]");
            if (s.ServiceJumper)
                lstStatus.Add("[ServiceJumper][" + "ServiceJumper" + "]");
            if (s.TamperOpen)
                lstStatus.Add("[TamperOpen][" + "Tapmer açildi" + "]");
            if (s.Test)
                lstStatus.Add("[Test][" + "test amaçli" + "]");
            if (s.TransparentDisplay)
                lstStatus.Add("[TransparentDisplay][" + "TransparentDisplay" + "]");
            // This is the last flag checked; entry order follows the sequence of these checks, not
            // the order of the status object's properties.
            if (s.ZRepUnsentBufOverflow)
                lstStatus.Add("[ZRepUnsentBufOverflow][" + "GIB’e Gönderilmemis Z raporlari var" + "]");
                        
            // The result is a string[] boxed as object, so callers must cast before indexing, e.g.
            // (string[])Status.getStatus().
            return lstStatus.ToArray();
            #endregion
        }
    }
}
