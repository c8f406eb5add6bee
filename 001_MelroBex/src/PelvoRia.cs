/*
 * Exposes device operations to COM clients through PelvoRia, whose public methods mostly forward
 * to static members of TorsatraSdkLib and to the static request and response holders in
 * Parameters. Many sales, payment and receipt methods first ask the per-instance lib whether
 * checkGMP3Coupling passes. Int-returning ones then return
 * Parameters.returnCode.Error_NotConnectCoupling, while void and most decimal- or string-returning
 * ones throw an Exception with the text NotConnectedGMP3Coupling. Card payments need a fixed
 * order: new_CreditCardRequest resets the shared request, the set_CreditCardRequest_* methods fill
 * it, processCreditCard sends it, and the get_CreditCardResponse_* methods read the shared
 * response. The request, response, bank data and several settings are static, so every instance
 * shares them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MelroBex
{
    /// <summary>
    /// AutoDual makes COM expose a dual interface whose layout follows the order of the public
    /// members, and the Guid fixes the class identifier that clients bind to. Reordering, inserting
    /// or removing public members, or changing the Guid, changes what already compiled COM clients
    /// expect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("DFDF8289-7A47-44a6-A12A-F6D67B4F03D2")]
    public class PelvoRia
    {
        #region getDemoSDKVersion

            /// <summary>
            /// This and getDemoSDKVersionDelphi return literals fixed in this class, while
            /// getDemoSDKVersion reads TorsatraSdkLib.demoSDKVersion, so the first two do not
            /// follow changes to that value.
            /// </summary>
            public String getDemoSDKVersionCSharp()
            {
                return "CSharpDll v5.0.2";
            }
            public String getDemoSDKVersionDelphi()
            {
                return "TorsatraDll4Delphi 5.0.2";
            }
            public String getDemoSDKVersion()
            {
                return TorsatraSdkLib.demoSDKVersion;
            }
            
            /// <summary>
            /// Shows a modal message box before adding, so the sum from
            /// TorsatraSdkLib.ToplamaYapacak is not returned until someone closes the box.
            /// </summary>
            public int toplama(int sayi1,int sayi2)
            {
                System.Windows.Forms.MessageBox.Show("Delphi DLL deyim");


                return TorsatraSdkLib.ToplamaYapacak(sayi1, sayi2);
            }

            /// <summary>
            /// This is a public field, so COM clients can reach it. It holds per-instance
            /// connection state, while most device calls go through static TorsatraSdkLib members.
            /// </summary>
            public TorsatraSdkLib lib = new TorsatraSdkLib();
        #endregion
        #region AppConnect - Connect

            /// <summary>
            /// Reports true whenever lib.Load returns; a failure inside Load reaches the COM caller
            /// as an exception, not as false.
            /// </summary>
            public Boolean connect()
            {
                lib.Load();
                return true;
            }

            /// <summary>
            /// Same contract as connect: true once lib.Close returns, an exception otherwise.
            /// </summary>
            public Boolean disConnect()
            {
                lib.Close();
                return true;
            }
        #endregion
        #region CheckConnectGMP3Coupling
        /// <summary>
        /// Runs the coupling check on demand; the guarded methods below call the same
        /// lib.checkGMP3Coupling before their device command, so each of them performs one check
        /// per call.
        /// </summary>
        public Boolean checkConnectGMP3Coupling()
        {
            
                return lib.checkGMP3Coupling();
           
        }
        /// <summary>
        /// Returns lib.checkConnectionId as last stored without running a check; getStatus sets it
        /// to 0 when it meets one of its connection-lost message texts.
        /// </summary>
        public int checkConnectGMP3CouplingStatus()
        {

            return lib.checkConnectionId;

        }
        #endregion
        #region OpenReceipt
        /// <summary>
        /// A failed coupling check returns Error_NotConnectCoupling without calling TorsatraSdkLib;
        /// otherwise the code from TorsatraSdkLib.openReceipt is returned unchanged.
        /// </summary>
        public int openReceipt(int _saleType, bool defer_print)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.openReceipt(_saleType, defer_print);
        }
        #endregion

        #region OpenReceipt
        public int openReceipt(int _saleType, bool defer_print, out string receiptInformation)
        {
            // An out parameter must be assigned before any return, so it is emptied first; a
            // caller that gets Error_NotConnectCoupling therefore sees an empty string, not an old
            // value.
            receiptInformation = "";

            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.openReceipt(_saleType, defer_print, out receiptInformation);
        }
        #endregion

        #region sellItem
        /// <summary>
        /// Price and quantity are explicitly converted from float to decimal, which keeps at most
        /// seven significant digits, so 1.1f arrives as 1.1. The error code is also returned as a
        /// decimal, so a caller must compare the number itself to tell a failure from a result.
        /// </summary>
        public Decimal SellItem(string _name, string _prodGroup, string _measure, float _Price, float _Quantity)
        {
            if (!lib.checkGMP3Coupling())
                return (decimal)Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.SellItem(_name, _prodGroup, _measure, (decimal)_Price, (decimal)_Quantity);
        }

        /// <summary>
        /// Same guard and conversions as the five-argument overload; additional_name is passed
        /// through unchanged.
        /// </summary>
        public Decimal SellItem(string _name, string _prodGroup, string _measure, float _Price, float _Quantity, string additional_name)
        {
            if (!lib.checkGMP3Coupling())
                return (decimal)Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.SellItem(_name, _prodGroup, _measure, (decimal)_Price, (decimal)_Quantity, additional_name);
        }
        #endregion

        #region SellDep
        /// <summary>
        /// Sell Item with Depertment
        /// </summary>
        /// <param name="_num">Depertment </param>
        /// <param name="_name">Name of Departments </param>
        /// <param name="_price">Price of Department</param>
        /// <param name="_depFreePrice">Type of Free Price of Department(None,SequreBaseCalc,OnCheckSumm)</param>
        /// <param name="_quantity">Quantity</param>
        /// <returns>int</returns>
        public int SellDep(int _num, string _name, decimal _price, int _depFreePrice, decimal _quantity)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            // The int is cast to Tremol.FP.DepFreePrice without a range check; C# accepts any int
            // in an enum cast, so an undefined number reaches TorsatraSdkLib as it is.
            return TorsatraSdkLib.SellDep(_num, _name, _price, (Tremol.FP.DepFreePrice)_depFreePrice, _quantity);
        }
        #endregion

        #region voidLast
        /// <summary>
        /// With no return value, a failed coupling check is signalled by throwing an Exception with
        /// the message NotConnectedGMP3Coupling.
        /// </summary>
        public void voidLast()
        {
            if (!lib.checkGMP3Coupling())
                throw new Exception("NotConnectedGMP3Coupling");

            TorsatraSdkLib.voidLast();

        }
        #endregion

        /// <summary>
        /// Sends the amount with payment type 0; payInOther carries the other types.
        /// </summary>
        public int payInCash(float _pay)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.payInCash(0,(decimal)_pay);
        }

        /// <summary>
        /// Type 1 is refused with Error_General before any device call, and every other value, 0
        /// included, goes to the same TorsatraSdkLib.payInCash call that payInCash uses with type
        /// 0.
        /// </summary>
        public int payInOther(int _PayType,float _pay)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling ;

            if (_PayType == 1)
                return Parameters.returnCode.Error_General;

            return TorsatraSdkLib.payInCash(_PayType, (decimal)_pay);
        }

        /// <summary>
        /// Builds a complete card request through this class's setters and sends it. The reset sets
        /// newValue to 100, each following setter except cardProcessType raises it to 102, and
        /// cardProcessType is set so that processCreditCard passes both of its checks. The setters'
        /// return codes are not examined, and every field besides amount and time gets the fixed
        /// value written here.
        /// </summary>
        public int payWithBankCard(float _pay)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            new_CreditCardRequest();
            set_CreditCardRequest_amount(_pay);
            // DateTime.Now stamps the request with the clock of the machine running this code.
            set_CreditCardRequest_datetime(DateTime.Now);
            set_CreditCardRequest_eku_no("1");
            set_CreditCardRequest_flag_first_req(1);
            set_CreditCardRequest_flag_invoice(1);
            set_CreditCardRequest_invoice_no("11111");
            set_CreditCardRequest_receipt_no(1111);
            set_CreditCardRequest_z_no(1);
            set_CreditCardRequest_cardProcessType(5);

            // The code from processCreditCard is returned as it is; response details are read
            // afterwards through the get_CreditCardResponse_* methods, which read
            // Parameters.CreditCardResponse.
            return processCreditCard();
        }

        /// <summary>
        /// Sends the amount in one call to TorsatraSdkLib.payWithBankCard, without the shared
        /// request that payWithBankCard builds.
        /// </summary>
        public int payWithBankCard_OLD(float _pay)
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.payWithBankCard((decimal)_pay);
        }

        /// <summary>
        /// Guarded like the other receipt commands; the TorsatraSdkLib code is returned unchanged.
        /// </summary>
        public int cancelFR()
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.cancelFR();
        }
  
        /// <summary>
        /// Returns Error_NotConnectCoupling when the check fails, otherwise the code from
        /// TorsatraSdkLib.closeReceipt.
        /// </summary>
        public int closeReceipt()
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.closeReceipt();

        }

        /// <summary>
        /// Same guard and pass-through as closeReceipt, for TorsatraSdkLib.closeNFR.
        /// </summary>
        public int closeNFR()
        {
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.closeNFR();
        }
 

        #region goToBankMenu

        /// <summary>
        /// Forwards without a coupling check, so any failure can only come from the TorsatraSdkLib
        /// call itself, as an exception.
        /// </summary>
        public void goToBankMenu()
        {
            TorsatraSdkLib.GoToBankMenu();
        }
        #endregion

        #region closeFRwithBank()
        
        /// <summary>
        /// Also unguarded; the int returned is whatever TorsatraSdkLib.closeFRwithBank returns.
        /// </summary>
        public int closeFRwithBank()
        {
            return TorsatraSdkLib.closeFRwithBank();
        }
        #endregion

        #region setUnqNum

        public Boolean setUnqNum(string _unq_rcp_num)
        {
            // The value is stored in a static field of TorsatraSdkLib, so it is shared across all
            // PelvoRia instances.
            TorsatraSdkLib.unq_rcp_num = _unq_rcp_num;
            return true;
        }
        #endregion

        #region GenerateNewUnqNum

        /// <summary>
        /// The result is a string, so a failed coupling check is signalled by throwing rather than
        /// by an error code.
        /// </summary>
        public String GenerateNewUnqNum()
        {

            if (!lib.checkGMP3Coupling())
                throw new Exception("NotConnectedGMP3Coupling");

            return TorsatraSdkLib.GenerateNewUnqNum();
        }


        
        #endregion

        #region gmp
        /// <summary>
        /// Writes the flag onto this instance's lib only; each PelvoRia creates its own lib, so
        /// other instances keep their own setting.
        /// </summary>
        public void setgmp(Boolean _gmp3)
        {
            lib.gmp = _gmp3;
        }
        #endregion

        #region showErrorLogMessage
        /// <summary>
        /// Unlike setgmp, this writes a static TorsatraSdkLib field, so the setting applies to
        /// every instance.
        /// </summary>
        public void setShowErrorLogMessage(Boolean _log)
        {
            TorsatraSdkLib.showErrorLogMessage = _log;
        }
        #endregion
        #region setgmp_force
        /// <summary>
        /// Per-instance like setgmp: only this object's lib receives the flag.
        /// </summary>
        public void setgmp_force(Boolean _gmp_force)
        {
            lib .gmp_force = _gmp_force;
        }
        #endregion
        #region getStatus

         /// <summary>
         /// Runs getStatus first and discards the list it builds, then returns
         /// TorsatraSdkLib.getFPExceptionLastError. The order matters for this class's own state:
         /// when the status query fails with one of the connection-lost message texts, getStatus
         /// clears lib.isCoupling and lib.checkConnectionId before the error value is read.
         /// </summary>
         public int getStatusLastException()
        {
           
            
                getStatus();
                return TorsatraSdkLib.getFPExceptionLastError();

        }

        /// <summary>
        /// Returns a string array, typed as object so COM clients get it as a variant, with one
        /// [key][text] entry per condition. Entries from a failed query come first, then one entry
        /// for each set flag in the fixed order below. The catch always adds at least one entry, so
        /// an empty array means the query succeeded and none of the listed flags was set.
        /// </summary>
        public object getStatus()
        {
            List<string> statuslist = new List<string>();
            // Created before the try so the flag checks after the catch still have an object to
            // read when GetStatus throws; in that case the flags read are those of a freshly
            // constructed Status.
            Tremol.FP.Status status  = new Tremol.FP.Status();
            try
            {
                status = TorsatraSdkLib.fp.GetStatus();
            }

            catch (Exception ex)
            {
                // The code is taken from TorsatraSdkLib's last-error value, not from ex, and
                // matched against fixed numbers from 256 to 274. 264 and 268 have no branch, and
                // like any other unmatched value they fall through to the message comparisons.
                int code = TorsatraSdkLib.getFPExceptionLastError();

                //Tremol.FP.Exception.UNDEFINED .value İLE AYNIDIR
                if (code == 256)
                    statuslist.Add("[UNDEFINED][UNDEFINED]");

                //Tremol.FP.Exception.BAD_INPUT_DATA .value İLE AYNIDIR
                else if (code == 257)
                    statuslist.Add("[BAD_INPUT_DATA][BAD_INPUT_DATA]");

                //Tremol.FP.Exception.TIMEOUT .value İLE AYNIDIR
                else if (code == 258)
                    statuslist.Add("[TIMEOUT][TIMEOUT]");

                //Tremol.FP.Exception.NACK .value İLE AYNIDIR
                else if (code == 259)
                    statuslist.Add("[NACK][NACK]");

                //Tremol.FP.Exception.CRC .value İLE AYNIDIR
                else if (code == 260)
                    statuslist.Add("[CRC][CRC]");

                //Tremol.FP.Exception.BAD_RECEIPT .value İLE AYNIDIR
                else if (code == 261)
                    statuslist.Add("[BAD_RECEIPT][BAD_RECEIPT]");

                //Tremol.FP.Exception.BAD_RESPONSE .value İLE AYNIDIR
                else if (code == 262)
                    statuslist.Add("[BAD_RESPONSE][BAD_RESPONSE]");

                //Tremol.FP.Exception.RETRIED .value İLE AYNIDIR
                else if (code == 263)
                    statuslist.Add("[RETRIED][RETRIED]");

                //Tremol.FP.Exception.NO_PRINTER .value İLE AYNIDIR
                else if (code == 265)
                    statuslist.Add("[NO_PRINTER][NO_PRINTER]");

                //Tremol.FP.Exception.PRINTER_BUSY .value İLE AYNIDIR
                else if (code == 266)
                    statuslist.Add("[PRINTER_BUSY][PRINTER_BUSY]");

                //Tremol.FP.Exception.NBL_NOT_SAME  .value İLE AYNIDIR
                else if (code == 267)
                    statuslist.Add("[NBL_NOT_SAME][NBL_NOT_SAME]");

                //Tremol.FP.Exception.BUSY_TIMEOUT .value İLE AYNIDIR
                else if (code == 269)
                    statuslist.Add("[BUSY_TIMEOUT][BUSY_TIMEOUT]");

                //Tremol.FP.Exception.UNKNOWN_DEVICE .value İLE AYNIDIR
                else if (code == 270)
                    statuslist.Add("[UNKNOWN_DEVICE][UNKNOWN_DEVICE]");

                //Tremol.FP.Exception.PORT_NOT_OPEN  .value İLE AYNIDIR
                else if (code == 271)
                    statuslist.Add("[PORT_NOT_OPEN][PORT_NOT_OPEN]");

                //Tremol.FP.Exception.PRINTER_NO_PAPER .value İLE AYNIDIR
                else if (code == 272)
                {
                    // Code 272 adds two entries, the paper-out key and the cover-open key, so a
                    // caller looking for either key finds it for this code.
                    statuslist.Add("[PrinterNoPaper][Kagit Bitti]");
                    statuslist.Add("[DeviceCoverOpen][Cihaz Kapaklari Açik]");
                }
                //Tremol.FP.Exception.PRINTER_LOW_VOLTAGE .value İLE AYNIDIR
                else if (code == 273)
                    statuslist.Add("[PrinterLowVoltage][Printer Voltaji Düsük]");

                //Tremol.FP.Exception.BUSY_PARAMETERS  .value İLE AYNIDIR
                else if (code == 274)
                    statuslist.Add("[BUSY_PARAMETERS][BUSY_PARAMETERS]");


                //téllerde gelmediği içinburda yazıyoruz.
                else if (ex.Message == "Nesne başvurusu bir nesnenin örneğine ayarlanmadı.")
                {
                    // Matches only when ex.Message equals this text exactly; any other wording
                    // falls to the final else. On a match the instance's lib is marked as not
                    // coupled and checkConnectionId becomes 0, which
                    // checkConnectGMP3CouplingStatus then reports.
                    statuslist.Add("[OTHER-NotIsCoupling][Kasaya Ulaşılamıyor!]");
                    lib.isCoupling = false;
                    lib.checkConnectionId = 0;
                }


                else if ( ex.Message == "Aktarma bağlantısına veriler yazılamadı: Varolan bir bağlantı uzaktaki bir ana bilgisayar tarafından zorla kapatıldı.")
                {
                    // Same entry and the same reset of lib state as the branch above, for another
                    // exact message text.
                    statuslist.Add("[OTHER-NotIsCoupling][Kasaya Ulaşılamıyor!]");
                    lib.isCoupling = false;
                    lib.checkConnectionId = 0;
                }

                else if (ex.Message == "Aktarma bağlantısına veriler yazılamadı: Kurulan bir bağlantı, ana bilgisayarınızdaki yazılım tarafından iptal edildi.")
                {
                    // A third exact text with the same handling; an error that reaches none of the
                    // three is reported as [OTHER][message] and leaves lib untouched.
                    statuslist.Add("[OTHER-NotIsCoupling][Kasaya Ulaşılamıyor!]");
                    lib.isCoupling = false;
                    lib.checkConnectionId = 0;
                }


                // description comparison
                else
                    statuslist.Add("[OTHER][" + ex.Message + "]");

                // Each entry in ex.Data opens its own modal message box, one after another, so the
                // call blocks until the user has closed all of them; with two entries that means
                // two boxes in turn.
                if (ex.Data.Count > 0)
                {
                    // Message contains exception data.
                    foreach (System.Collections.DictionaryEntry item in ex.Data)
                        System.Windows.Forms.MessageBox.Show(String.Format("    Key: {0,-20}      Value: {1}",
                           "'" + item.Key.ToString() + "'", item.Value));
                }



            }
            // These checks run whether or not the query threw. Each set flag adds one pair, and
            // the order of the checks is the order of the entries in the returned array.
            if (status.AutoCut)
                statuslist.Add("[AutoCut][Otomatik Kagit Kesme]");
            if (status.AutoOpenCashDrawer)
                statuslist.Add("[AutoOpenCashDrawer][Para çekmecesini otomatik Açma]");
            if (status.BusyUpdatingTheParameters)
                statuslist.Add("[BusyUpdatingTheParameters][Cihaz Mali Parametrelerini aliyor/almali]");
            if (status.ClockFailure)
                statuslist.Add("[ClockFailure][Saat hatali]");
            if (status.CoupleError)
                statuslist.Add("[CoupleError][Eslesme hatali]");
            if (status.DecimalPoint)
                statuslist.Add("[DecimalPoint][DecimalPoint]");
            if (status.DeletedWrongDocLogs)
                statuslist.Add("[DeletedWrongDocLogs][DeletedWrongDocLogs]");
            if (status.DeviceCoverOpen)
                statuslist.Add("[DeviceCoverOpen][Cihaz Kapaklari Açik]");
            if (status.DuplicatePrinted)
                statuslist.Add("[DuplicatePrinted][DuplicatePrinted]");
            if (status.EEPROM_Err)
                statuslist.Add("[EEPROM_Err][EEPROM Hatasi]");
            if (status.EventCoverOpened)
                statuslist.Add("[EventCoverOpened][Olay Kapagi Açildi]");
            if (status.Fiscalized)
                statuslist.Add("[Fiscalized][Mali Cihaz]");
            if (status.FiscalMemoryAlmostFull)
                statuslist.Add("[FiscalMemoryAlmostFull][Mali Hafiza Dolmak üzere]");
            if (status.FiscalMemoryError)
                statuslist.Add("[FiscalMemoryError][Mali Hafiza hatasi]");
            if (status.FiscalMemoryFull)
                statuslist.Add("[FiscalMemoryFull][Mali Hafiza Doldu]");
            if (status.FiscalReceiptType2)
                statuslist.Add("[FiscalReceiptType2][Mali Fis Tip 2]");
            if (status.FLASH_Err)
                statuslist.Add("[FLASH_Err][Flash hatasi]");
            if (status.FMProduced)
                statuslist.Add("[FMProduced][Mali Modül Üretildi]");
            if (status.GMP3NeedsCoupling)
                statuslist.Add("[GMP3NeedsCoupling][GMP3 Eslestirilmesi yapilmali]");
            if (status.IncludeLogoInReceipt)
                statuslist.Add("[IncludeLogoInReceipt][Fisin Içinde logo var]");
            if (status.IncorectClock)
                statuslist.Add("[IncorectClock][Saat Yanlis]");
            if (status.IncorectDate)
                statuslist.Add("[IncorectDate][Tarih Yanlis]");
            if (status.MAINHashErr)
                statuslist.Add("[MAINHashErr][Mali Yazilim Hash Hatasi]");
            if (status.NewCurrencyRates)
                statuslist.Add("[NewCurrencyRates][Döviz Kurlari Güncellendi]");
            if (status.NewMAINUpdate)
                statuslist.Add("[NewMAINUpdate][Mali Yazilim Güncellendi]");
            if (status.NewPOSUpdate)
                statuslist.Add("[NewPOSUpdate][POS Güncellendi]");
            if (status.NewProductGroups)
                statuslist.Add("[NewProductGroups][Yeni ürün Guruplari]");
            if (status.NoCertificateLoaded)
                statuslist.Add("[NoCertificateLoaded][Sertifikalar yüklü degil]");
            if (status.NoFiscalMemory)
                statuslist.Add("[NoFiscalMemory][Mali Hafiza Takili degil]");
            if (status.NoFMModule)
                statuslist.Add("[NoFMModule][Mali Modül takili degil]");
            if (status.NonZeroDailyReport)
                statuslist.Add("[NonZeroDailyReport][Satis Islemi baslatildi]");
            if (status.NoSdCard)
                statuslist.Add("[NoSdCard][SD kart takili degil]");
            if (status.NoSecurityIC)
                statuslist.Add("[NoSecurityIC][Security IC ye ulasilamiyor]");
            if (status.OpenFiscalReceipt)
                statuslist.Add("[OpenFiscalReceipt][Mali Fis Açik]");
            if (status.OpenNonFiscalReceipt)
                statuslist.Add("[OpenNonFiscalReceipt][Mali Olmayan Fis Açik]");
            if (status.POSHashErr)
                statuslist.Add("[POSHashErr][POS Hash Hatasi]");
            if (status.PowerDownWhileFiscalReceiptOpen)
                statuslist.Add("[PowerDownWhileFiscalReceiptOpen][Mali Fis Açikken Elektrik Kesildi]");
            if (status.PrinterBusy)
                statuslist.Add("[PrinterBusy][Printer mesgul]");
            if (status.PrinterLowVoltage)
                statuslist.Add("[PrinterLowVoltage][Printer Voltaji Düsük]");
            if (status.PrinterNoPaper)
                statuslist.Add("[PrinterNoPaper][Kagit Bitti]");
            if (status.PrinterOverheat)
                statuslist.Add("[PrinterOverheat][Printer asiri isindi]");
            if (status.PrinterOverheat1)
                statuslist.Add("[PrinterOverheat1][Printer asiri isindi1]");
            if (status.PrinterPrinting)
                statuslist.Add("[PrinterPrinting][Printer yazdiriyor]");
            if (status.RAMError)
                statuslist.Add("[RAMError][RAM Hatasi]");
            if (status.ReadOnlyFiscalMemory)
                statuslist.Add("[ReadOnlyFiscalMemory][Salt Okunur Mali]");
            if (status.ReportsAccumulationOverflow)
                statuslist.Add("[ReportsAccumulationOverflow][Z raporu alinmali]");
            if (status.SDCardClosed)
                statuslist.Add("[SDCardClosed][SD kart ]");
            if (status.SdCardError_wrongSD)
                statuslist.Add("[SdCardError_wrongSD][Yanlis Ekü]");
            if (status.SdCardEventLogHashError)
                statuslist.Add("[SdCardEventLogHashError][Olay Kayitlari Hash Hatasi]");
            if (status.SDcardFull)
                statuslist.Add("[SDcardFull][EKÜ Doldu]");
            if (status.SDcardNearFull)
                statuslist.Add("[SDcardNearFull][EKÜ Dolmak Üzere]");
            if (status.SDcardNEW)
                statuslist.Add("[SDcardNEW][Yeni EKÜ]");
            if (status.SDcardNotFormatted)
                statuslist.Add("[SDcardNotFormatted][EKÜ Formatlanmadi]");
            if (status.SDcardUnMatched)
                statuslist.Add("[SDcardUnMatched][EKÜ Eslesme Hatasi]");
            if (status.SecurityICblocked)
                statuslist.Add("[SecurityICblocked][Secure IC Bloke Oldu]");
            if (status.ServiceJumper)
                statuslist.Add("[ServiceJumper][ServiceJumper]");
            if (status.TamperOpen)
                statuslist.Add("[TamperOpen][Tapmer açildi]");
            if (status.Test)
                statuslist.Add("[Test][test amaçli]");
            if (status.TransparentDisplay)
                statuslist.Add("[TransparentDisplay][TransparentDisplay]");
            if (status.ZRepUnsentBufOverflow)
                statuslist.Add("[ZRepUnsentBufOverflow][GIB’e Gönderilmemis Z raporlari var]");

         

            // ToArray gives a string[]; returned through object, COM receives it inside a variant.
            return statuslist.ToArray();
        }
   
        #endregion

        #region Operator Name
        /// <summary>
        /// Stores the name on lib and then calls lib.setOperatorName with it; true is returned
        /// whenever that call returns, and an exception from it propagates.
        /// </summary>
        public Boolean setOperatorName(string _operatorName)
        {
            lib.operatorName = _operatorName;
            lib. setOperatorName(_operatorName);
            return true;
        }
        #endregion

        #region openInvoice
        /// <summary>
        /// The local only receives the out argument of TorsatraSdkLib.openInvoice; this overload
        /// discards the receipt information.
        /// </summary>
        public int openInvoice(DateTime _invDate, string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec)
        {
            string receiptInformation = "";
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;
            
            return TorsatraSdkLib.openInvoice(_invDate, _clientIdNum, _invNum, _typeClientIdNum, _typeFatura, _typeInvRec, out receiptInformation);
        }

        /// <summary>
        /// Assigned before the guard so the out parameter has a value on the early return.
        /// </summary>
        public int openInvoice(DateTime _invDate, string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec, out string receiptInformation)
        {
            receiptInformation = "";
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.openInvoice(_invDate, _clientIdNum, _invNum, _typeClientIdNum, _typeFatura, _typeInvRec, out receiptInformation);
        }


        

   
        #endregion

        #region OpenFoodReceipt

    
        /// <summary>
        /// Emptied first so the out parameter is assigned on the early return; after the call it
        /// holds whatever TorsatraSdkLib.OpenFoodReceipt assigned to it.
        /// </summary>
        public int OpenFoodReceipt(int _SaleType, Boolean _PosponedPrint, string _unq_rcp_num, out string receiptInformation)
        {
            receiptInformation = "";

            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.OpenFoodReceipt(_SaleType, _PosponedPrint, _unq_rcp_num, out receiptInformation);

        }

        /// <summary>
        /// Same guard and call as the overload above, with the receipt information thrown away.
        /// </summary>
        public int OpenFoodReceipt(int _SaleType, Boolean _PosponedPrint, string _unq_rcp_num)
        {
            string receiptInformation = "";

            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.OpenFoodReceipt(_SaleType, _PosponedPrint, _unq_rcp_num, out receiptInformation);

        }

        #endregion

        #region sendBufferFoodFooters

        /// <summary>
        /// Forwards without a coupling check; font, style and text go to TorsatraSdkLib unchanged.
        /// </summary>
        public int sendBufferFoodFooters(string _Font, string _Style, string _Text)
        {
            return TorsatraSdkLib.sendBufferFoodFooters(_Font, _Style, _Text);
        }
        #endregion

        #region AdvanceReceipt

        /// <summary>
        /// The float amount becomes a decimal with at most seven significant digits, and
        /// receiptInformation is emptied first so it is assigned on the early return.
        /// </summary>
        public int AdvanceReceipt(float _Amount, string _clientID, int _type, string _name, string _address, Boolean _PosponedPrint, out string receiptInformation)
        {

            receiptInformation = "";
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.AdvanceReceipt((decimal)_Amount, _clientID, _type, _name, _address, _PosponedPrint, out receiptInformation);
        }
     

        /// <summary>
        /// Same conversion and call as the overload above, discarding the receipt information.
        /// </summary>
        public int AdvanceReceipt(float _Amount, string _clientID, int _type, string _name, string _address, Boolean _PosponedPrint)
        {
            string receiptInformation = "";
            if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;
                
                return TorsatraSdkLib.AdvanceReceipt((decimal)_Amount,_clientID ,_type ,_name ,_address ,_PosponedPrint,out receiptInformation );
           
        }

        #endregion

        #region BillReceipt
        /// <summary>
        /// Both float amounts are converted to decimal before forwarding; the other nine arguments
        /// pass through unchanged.
        /// </summary>
        public int BillReceipt(int _BillCommissionType, float _BCommFiscValue, string _BillNumber, float _Amount, DateTime _BillDate, string _SubscriberNum, string _InstitutionName, int _VatGroup, string _CommissionName, Boolean _PosponedPrint, Boolean _isFiscal)
        {

           if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;


                return TorsatraSdkLib.BillReceipt( _BillCommissionType, (decimal)_BCommFiscValue,_BillNumber, (decimal)_Amount, _BillDate,_SubscriberNum ,_InstitutionName , _VatGroup,_CommissionName ,_PosponedPrint , _isFiscal);
        }

        /// <summary>
        /// Takes only the print and fiscal flags and forwards them to TorsatraSdkLib's two-flag
        /// BillReceipt.
        /// </summary>
        public int BillReceipt(Boolean _PosponedPrint, Boolean _isFiscal, out string receiptInformation)
        {
            receiptInformation = "";
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.BillReceipt(_PosponedPrint, _isFiscal, out receiptInformation);
        }
        /// <summary>
        /// The local exists only to receive the out argument; the receipt information is dropped.
        /// </summary>
        public int BillReceipt(Boolean _PosponedPrint, Boolean _isFiscal)
        {
            string receiptInformation = "";
            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;

            return TorsatraSdkLib.BillReceipt(_PosponedPrint, _isFiscal, out receiptInformation );
        }

      

        #endregion

        #region DiscountAddition

        /// <summary>
        /// The result is a decimal amount, so a failed coupling check throws rather than returning
        /// a code that could be read as a value; the float is converted to decimal first.
        /// </summary>
        public Decimal DiscountAddition(int _DeviceDefined, string _name, float _discount_addition, Boolean _inPercents, Boolean _onDisplay)
        {
            if (!lib.checkGMP3Coupling())
                throw new Exception("NotConnectedGMP3Coupling");


            return  TorsatraSdkLib.DiscountAddition(_DeviceDefined ,_name ,(decimal) _discount_addition ,_inPercents ,_onDisplay);
          
        }
        #endregion

        #region ZRepData
        /// <summary>
        /// 
        /// Z Rapor bilgilerini 1Z232*9707,5515,225225,87,8,14,,,5068071*221300129*Nano4GX*61834821312102 şeklinde response eder
        /// </summary>
        /// <returns>Z Rapor Bilgisi Response edilir</returns>
        public String ZRepData()
        {
            // Forwards without a coupling check.
            return TorsatraSdkLib.ZRepData();
        }

        /// <summary>
        /// Ürün Grup Raporu Yazdırma
        /// </summary>
        public void ProductGroupReport()
        {
            // The report methods in this region forward without a coupling check and return
            // nothing, so a failure can only appear as an exception from TorsatraSdkLib.
            TorsatraSdkLib.ProductGroupReport();
        }



        /// <summary>
        /// Operatör Rapor  Yazdırma
        /// </summary>
        public void OperatorReport()
        {
            TorsatraSdkLib.OperatorReport();
        }

        /// <summary>
        /// Gunluk Fis Rapor  Yazdırma
        /// </summary>
        public void DailyReceiptReport()
        {
            TorsatraSdkLib.DailyReceiptReport();
        }

        /// <summary>
        /// Z Rapor yazdırma
        /// </summary>
        public void ZReport()
        {
            TorsatraSdkLib.ZReport();
        }

        /// <summary>
        /// X Rapor yazdırma
        /// </summary>
        public void XReport()
        {
            TorsatraSdkLib.XReport();
        }



        #endregion

        #region DefaultBankTerminalId

        /// <summary>
        /// Default banka TerminalId responseler
        /// </summary>
        /// <returns></returns>
        public String getDefaultBankTerminalId()
        {
            // Returns the static value as it stands; readBankList is what writes it, so before a
            // successful readBankList it holds the field's initial value.
            return TorsatraSdkLib.DefaultBankTerminalId;
        }



        /// <summary>
        /// Static like the terminal id and written by the same readBankList call.
        /// </summary>
        public String getDefaultBankId()
        {
            return TorsatraSdkLib.DefaultBankId;
        }

        /// <summary>
        /// readBankList may overwrite this name with the list entry whose Id equals DefaultBankId.
        /// </summary>
        public String getDefaultBankName()
        {
            return TorsatraSdkLib.DefaultBankName;
        }
        #endregion

        #region readBankList

        /// <summary>
        /// Formats each bank as Id,TerminalId,Name, so a bank with Id 7, TerminalId 1234 and Name
        /// Demo gives 7,1234,Demo. Any exception, including one from iterating a null BanksList, is
        /// logged and turns into a null result instead of an array.
        /// </summary>
        public Object getBanksList()
        {
            try
            {
                List<string> strBanks = new List<string>();
                foreach (ParkApp_demo.Banks Bank in TorsatraSdkLib.BanksList )
                {
                    String bankLine = Bank.Id.ToString() + "," + Bank.TerminalId.ToString() + "," + Bank.Name;
                    strBanks.Add(bankLine);
                }

                return strBanks.ToArray ();


            }
            catch (Exception ex)
            {

                LogLayer.LogMake.For(this).Error(ex);
                return null;
            }

        }

        /// <summary>
        /// Bankaların Listesini Okumak için kullanılabilir
        /// </summary>
        /// <returns></returns>
        public Boolean readBankList()
        {
            try
            {
                // The default bank terminal id, id and name and the list are written straight into
                // TorsatraSdkLib's static fields.
                TorsatraSdkLib.bank.getBankList(out TorsatraSdkLib.DefaultBankTerminalId, out TorsatraSdkLib.DefaultBankId, out TorsatraSdkLib.DefaultBankName, out TorsatraSdkLib.BanksList );
                // After the fields are filled, DefaultBankName is replaced by the Name of the list
                // entry whose Id equals DefaultBankId; with several matches the last one wins, and
                // with none the name from getBankList stays.
                foreach (ParkApp_demo.Banks Bank in TorsatraSdkLib.BanksList)
                {
                    if (Bank.Id == TorsatraSdkLib.DefaultBankId ) { 
                        TorsatraSdkLib.DefaultBankName = Bank.Name; 
                    
                    } else { 
                    
                    
                    }
                }
                return true;
            }
            catch (Exception ex)
            {

                // Errors are logged and reported as false. Out arguments write straight into the
                // static fields, so any that getBankList had already assigned before failing keep
                // those values.
                LogLayer.LogMake.For(this).Error(ex);
                return false;
            }

        }


        #endregion

        /// <summary>
        /// Forwards without a coupling check.
        /// </summary>
        public void PrintDuplicate()
        {
            TorsatraSdkLib.PrintDuplicate();
        }

        /// <summary>
        /// Throws on a failed coupling check; the float amount is converted to decimal before
        /// TorsatraSdkLib.THospitalCharge is called.
        /// </summary>
        public void HospitalCharge(string _PharmacyNum, float _PharmacyAmount)
        {
            if (!lib.checkGMP3Coupling())
                throw new Exception("NotConnectedGMP3Coupling");
              TorsatraSdkLib.THospitalCharge(_PharmacyNum, (decimal)_PharmacyAmount);


        }

        #region PrintText

        public void PrintText(String _txt, int _TextAlign)
        {
            // Text and alignment pass to TorsatraSdkLib unchanged, with no coupling check.
            TorsatraSdkLib.PrintText(_txt, _TextAlign);
        }
        #endregion

        #region PaperFeed

        public void PaperFeed()
        {
            // Unguarded pass-through to TorsatraSdkLib.PaperFeed.
            TorsatraSdkLib.PaperFeed();
        }
        #endregion

        #region PrintRcp
        public void PrintRcp(string _Color, string _bmp)
        {
           
            string _txt="";

            switch (_Color)
            {
                case "Brown":
                    {
                        _txt = "@f2       QUICK BROWN FOX" + "\r\n        " + "\r\n" +
                           "@f2=f2=32=norm===================================" + "\r\n" +
                           "@fw2=fw2=32=norm=b===============================" + "\r\n" +
                           "@fh2=fh2=32=norm=h===============================" + "\r\n" +
                           "\r\n" +
                           "@f3=f3=32=low====================================" + "\r\n" +
                           "@fw3=fw3=32=low=b================================" + "\r\n" +
                           "@fh3=fh3=32=low=h================================" + "\r\n" +
                           "\r\n" +
                           "@f1=f1=48=small====================================" + "\r\n" +
                           "@fw1=fw1=48=small=b================================" + "\r\n" +
                           "@fh1=fh1=48=small=h================================" + "\r\n" +
                           "\r\n" +
                           "@f4=f4=24=big====================================" + "\r\n" +
                           "@fw4=fw4=24=big=b================================" + "\r\n" +
                           "@fh4=fh4=24=big=h================================" + "\r\n" +
                           "                " + "\r\n" +
                           "@" + _bmp;

                        break;
                    }


                default:
                    throw new Exception("Hatalı Renk Adı");

            }

            TorsatraSdkLib.PrintRcp(_txt);
        }

        public void PrintRcp(string _text)
        {
            // A null text is replaced by an empty string through ??, so this overload never passes
            // null to TorsatraSdkLib.PrintRcp.
            TorsatraSdkLib.PrintRcp(_text ?? "");
        }
        #endregion

        #region PrintBMP

        public void PrintBMP(String _image)
        {
            // The image string goes to TorsatraSdkLib unchanged, with no coupling check.
            TorsatraSdkLib.PrintBMP(_image);

        }
        #endregion

        #region PrintLogo

        public void PrintLogo()
        {
            
            // Unguarded pass-through to TorsatraSdkLib.PrintLogo.
            TorsatraSdkLib.PrintLogo();
        }
        #endregion


        #region LCD_ON
        public void LCD_ON()
        {
            // The LCD methods forward without a coupling check and return nothing.
            TorsatraSdkLib.LCD_ON();
        }
        #endregion
        #region LCD_OFF
        public void LCD_OFF()
        {
            TorsatraSdkLib.LCD_OFF();
        }
        #endregion
        #region LCD_CLEAR
        public void LCD_CLEAR()
        {
            TorsatraSdkLib.LCD_CLEAR();
        }
        #endregion
        #region LCD_WRITE
        public void LCD_WRITE(string _text)
        {
            // The text goes to TorsatraSdkLib.LCD_WRITE as given, without length or null checks.
            TorsatraSdkLib.LCD_WRITE(_text);
        }
        #endregion


        //Lib funcs
        public Boolean new_CreditCardRequest()
        {
            // Throws on a failed coupling check before anything is reset. Then newValue 100 marks
            // the shared request as untouched and the listed assign flags are cleared, so
            // processCreditCard returns 101 until at least one setter that writes 102 has run.
            if (!lib.checkGMP3Coupling())
                throw new Exception("NotConnectedGMP3Coupling");

            Parameters.setCreditCardSaleRequest.newValue = 100;
            Parameters.setCreditCardSaleRequest.cardProcessType_assign = false;
            Parameters.setCreditCardSaleRequest.amount_assign = false;
            Parameters.setCreditCardSaleRequest.datetime_assign = false;
            Parameters.setCreditCardSaleRequest.eku_no_assign = false;
            Parameters.setCreditCardSaleRequest.flag_first_req_assign = false;
            Parameters.setCreditCardSaleRequest.flag_invoice_assign = false;
            Parameters.setCreditCardSaleRequest.invoice_no_assign = false;
            Parameters.setCreditCardSaleRequest.receipt_no_assign = false;
            Parameters.setCreditCardSaleRequest.z_no_assign = false;
            Parameters.setCreditCardSaleRequest.Installment_assign = false;
            Parameters.setCreditCardSaleRequest.LEN_assign = false;
            Parameters.setCreditCardSaleRequest.BankIDBankTermID_assign = false;
            Parameters.setCreditCardSaleRequest.discountAmount_assign = false;
           
            return true;
        }

        //1
        public int set_CreditCardRequest_cardProcessType(int cardProcessType)
        {
            try
            {
                // Unlike the other setters, this leaves newValue alone, so calling only this after
                // new_CreditCardRequest still gets 101 from processCreditCard; its assign flag is
                // the one processCreditCard checks for 103.
                Parameters.setCreditCardSaleRequest.cardProcessType = cardProcessType;
                Parameters.setCreditCardSaleRequest.cardProcessType_assign = true;
                // Each setter returns 0 on success, and its catch logs the exception and returns
                // an error code; here the code is Error_General.
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.Error_General;
            }

        }



        public int set_CreditCardRequest_OnlyCreditCard(bool OnlyCreditCard, string password)
        {
            try
            {
                // With OnlyCreditCard true, the password must equal a fixed literal or
                // Error_General is returned and nothing is stored; with false the password is
                // ignored. This setter has no assign flag and leaves newValue alone.
                if (OnlyCreditCard) { 
                    if (password!="<ONLY_CREDIT_CARD_PASSWORD>") { 
                        return Parameters.returnCode.Error_General;  }
                }
                Parameters.setCreditCardSaleRequest.OnlyCreditCard = OnlyCreditCard;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.Error_General;
            }

        }
        //2
        public int set_CreditCardRequest_amount(float amount)
        {
            try
            {
                // Rounds to two decimals by formatting and reparsing: 12.345f converts to 12.345m,
                // the format 0.00 turns that into 12.35, rounding the midpoint away from zero, and
                // Parse gives back 12.35m. Both steps use the current culture, so the decimal
                // separator round-trips.
                Parameters.setCreditCardSaleRequest.amount = (decimal)amount;
                Parameters.setCreditCardSaleRequest.amount = Decimal.Parse(Parameters.setCreditCardSaleRequest.amount.ToString("0.00"));
                Parameters.setCreditCardSaleRequest.amount_assign = true;
                // newValue 102 tells processCreditCard that at least one field has been set since
                // the last reset; every setter below except OnlyCreditCard writes it too.
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.Error_General;
            }

        }
        //3
        public int set_CreditCardRequest_datetime(DateTime datetime)
        {
            try
            {
                // A failure here returns KrediKartiTarihiGonderilmemis rather than Error_General;
                // each setter below likewise returns a code named for its own field.
                Parameters.setCreditCardSaleRequest.datetime =datetime;
                Parameters.setCreditCardSaleRequest.datetime_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiTarihiGonderilmemis;
            }

        }
        //4
        public int set_CreditCardRequest_eku_no(string eku_no)
        {
            try
            {
                // The string is stored as given, without length or format checks.
                Parameters.setCreditCardSaleRequest.eku_no =eku_no;
                Parameters.setCreditCardSaleRequest.eku_no_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiEkuNoGonderilmemis;
            }

        }
        //5
        public int set_CreditCardRequest_flag_first_req(byte flag_first_req)
        {
            try
            {
                // The byte parameter limits the flag to 0–255, and it is stored unchanged.
                Parameters.setCreditCardSaleRequest.flag_first_req =flag_first_req;
                Parameters.setCreditCardSaleRequest.flag_first_req_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiFlagFirstGonderilmemis;
            }

        }
        //6
        public int set_CreditCardRequest_flag_invoice(byte flag_invoice)
        {
            try
            {
                Parameters.setCreditCardSaleRequest.flag_invoice =flag_invoice;
                Parameters.setCreditCardSaleRequest.flag_invoice_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiFlagInvoiceGonderilmemis;
            }

        }
        //7
        public int set_CreditCardRequest_invoice_no(string invoice_no)
        {
            try
            {
                // Stored unchanged like the other string fields.
                Parameters.setCreditCardSaleRequest.invoice_no =invoice_no;
                Parameters.setCreditCardSaleRequest.invoice_no_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiInvoiceNoGonderilmemis;
            }

        }
        

        //8
        public int set_CreditCardRequest_receipt_no(int receipt_no)
        {
            try
            {
                // The int is cast to uint; outside a checked context a negative value wraps
                // instead of throwing, so -1 is stored as 4294967295 and the catch is not reached.
                // The z_no, Installment and LEN setters cast the same way.
                Parameters.setCreditCardSaleRequest.receipt_no =(uint)receipt_no;
                Parameters.setCreditCardSaleRequest.receipt_no_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiReceiptNoGonderilmemis;
            }

        }
        //9
        public int set_CreditCardRequest_z_no(int z_no)
        {
            try
            {
                Parameters.setCreditCardSaleRequest.z_no =(uint) z_no;
                Parameters.setCreditCardSaleRequest.z_no_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiZNoGonderilmemis;
            }

        }
        //10
        public int set_CreditCardRequest_Installment(int Installment)
        {
            try
            {
                // Cast to uint like receipt_no, so negative input wraps rather than failing.
                Parameters.setCreditCardSaleRequest.Installment =(uint)Installment;
                Parameters.setCreditCardSaleRequest.Installment_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiInstallmentGonderilmemis;
            }

        }
        //11
        public int set_CreditCardRequest_LEN(int LEN)
        {
            try
            {
                Parameters.setCreditCardSaleRequest.LEN =(uint) LEN;
                Parameters.setCreditCardSaleRequest.LEN_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiLenGonderilmemis;
            }

        }
        //12
        public int set_CreditCardRequest_BankFooter(string BankFooter)
        {
            try
            {
                Parameters.setCreditCardSaleRequest.BankFooter =BankFooter;
                Parameters.setCreditCardSaleRequest.BankFooter_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartifooterGonderilmemis;
            }

        }
        //13
        public int set_CreditCardRequest_BankIDBankTermID(string BankID, string BankTermID)
        {
            try
            {
                // Stores both ids joined by a colon, so BankID 62 and BankTermID T100 give
                // 62:T100; neither part is checked, and a null part becomes empty in the
                // concatenation.
                Parameters.setCreditCardSaleRequest.BankIDBankTermID =BankID+":"+BankTermID;
                Parameters.setCreditCardSaleRequest.BankIDBankTermID_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiBankIDBankTermIDGonderilmemis;
            }

        }
        //14
        public int set_CreditCardRequest_discountAmount(float discountAmount)
        {
            try
            {
                // Rounded to two decimals the same way as the amount, so 0.005f becomes 0.005m, is
                // formatted as 0.01 and is stored as 0.01m.
                Parameters.setCreditCardSaleRequest.discountAmount = (decimal)discountAmount;
                Parameters.setCreditCardSaleRequest.discountAmount = Decimal.Parse(Parameters.setCreditCardSaleRequest.discountAmount.ToString("0.00"));
                Parameters.setCreditCardSaleRequest.discountAmount_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiDiscountAmountGonderilmemis;
            }

        }

        //15
        public int set_CreditCardRequest_MerchantPass(string MerchantPass)
        {
            try
            {
                // Stored as given, with its assign flag set.
                Parameters.setCreditCardSaleRequest.MerchantPass =MerchantPass;
                Parameters.setCreditCardSaleRequest.MerchantPass_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
               return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiMerchantPassGonderilmemis;
            }

        }
 

        //18
        public int set_CreditCardRequest_BankReferenceNo(string BankReferenceNo)
        {
            try
            {
                Parameters.setCreditCardSaleRequest.BankReferenceNo =BankReferenceNo;
                Parameters.setCreditCardSaleRequest.BankReferenceNo_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiBankReferenceNoGonderilmemis;
            }

        }

        //19
        public int set_CreditCardRequest_SequenceNo(int SequenceNo)
        {
            try
            {
                // Stored as an int without conversion, unlike the uint fields above.
                Parameters.setCreditCardSaleRequest.SequenceNo =SequenceNo;
                Parameters.setCreditCardSaleRequest.SequenceNo_assign = true;
                Parameters.setCreditCardSaleRequest.newValue = 102;
                return 0;
            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.KrediKartiSequenceNoGonderilmemis;
            }

        }


        /// <summary>
        /// Checks run in a fixed order: 101 when no setter that writes 102 has run since the reset,
        /// then 103 when cardProcessType was not assigned, and only then the TorsatraSdkLib call. A
        /// reset followed only by set_CreditCardRequest_amount gives 103, a reset alone gives 101.
        /// No coupling check is made here, and exceptions are logged and returned as Error_General.
        /// </summary>
        public int processCreditCard()
        {
            try
            {

                if (Parameters.setCreditCardSaleRequest.newValue == 100)
                    return 101;

                if (!Parameters.setCreditCardSaleRequest.cardProcessType_assign)
                    return 103;

                return TorsatraSdkLib.processCreditCard();


            }
            catch (Exception ex)
            {
                LogLayer.LogMake.For(this).Error(ex);
                return Parameters.returnCode.Error_General;
            }
        }
        #region CreditCardResponse
        public Int32 get_CreditCardResponse_batch_no()
        {
          // The response getters read static fields of Parameters.CreditCardResponse without
          // touching the device, so every instance sees the same values, and nothing in this class
          // clears them between operations.
          return Parameters.CreditCardResponse.batch_no;
        }

        //2
        public Int32 get_CreditCardResponse_is_receipt()
        {
            return Parameters.CreditCardResponse.is_receipt;
        }

        //3
        public String get_CreditCardResponse_receipt_data()
        {
            return Parameters.CreditCardResponse.receipt_data;
        }

        //4
        public Int32 get_CreditCardResponse_response_code()
        {
            return Parameters.CreditCardResponse.response_code;
        }

        //5
        public String get_CreditCardResponse_txn_no()
        {
            return Parameters.CreditCardResponse.txn_no;
        }

        //6
        public String get_CreditCardResponse_Pan()
        {
            // Returns the stored pan text as it is, without formatting.
            return Parameters.CreditCardResponse.pan;
        }

         //6
        public String get_CreditCardResponse_BankID()
        {
            return Parameters.CreditCardResponse.bankID;
        }

        //7
        public Boolean get_CreditCardResponse_DiscountApplied()
        {
            return Parameters.CreditCardResponse.discountApplied;
        }

        public Boolean get_CreditCardResponse_IsOnline()
        {
            return Parameters.CreditCardResponse.IsOnline;
        }

        public int get_CreditCardResponse_SwipeMode()
        {
            return Parameters.CreditCardResponse.SwipeMode;
        }

        public String get_CreditCardResponse_BankRefNo()
        {
            return Parameters.CreditCardResponse.BankRefNo;
        }

        public Int32 get_CreditCardResponse_Instalment()
        {
            return Parameters.CreditCardResponse.Instalment;
        }

        public Int32 get_CreditCardResponse_SequenceNumber()
        {

            return Parameters.CreditCardResponse.SequenceNumber;
        }

        public String get_CreditCardResponse_ERROR()
        {
            // A text field of the shared response, returned as stored.
            return Parameters.CreditCardResponse.ERROR;
        }




        #endregion
        #region getFieldName
        /// <summary>
        /// Returns a fixed text describing the field layout of several command outputs. The first
        /// part has no leading newline, and each later part starts with a newline and a space;
        /// nothing here contacts the device.
        /// </summary>
        public string getCommandOutPutFieldName()
        {

            try
            {
                System.Text.StringBuilder fieldNames = new System.Text.StringBuilder();

                fieldNames.Append("TAXnumber='<VATNo[15]> <;><reserve[1]><;>< MerchNo><;><TermNo>'");
                fieldNames.Append("\n TaxRates='<xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]> <;> <xx.xx%[6]>'");
                fieldNames.Append("\n FPR_Numbers='<FactNo[12]>'");
                fieldNames.Append("\n PaymentType='<NoPayment[1]><;> <PaymentName[10]>'");
                fieldNames.Append("\n Currency='<NoPayment[1]><;> < CurrCode[4]> <;> < CurrAbbr [3]> <;> < CurrSign[3]> <;> <CurrDirection>[1]><;> ExRate[10]'");
                fieldNames.Append("\n Current Receipt='<ParOpenRec[1]> <;> {<NoSales[3]> <;> <SbtotTaxGr1[11]> <;> <SbtotTaxGr2[11]> <;> <SbtotTaxGr3[11]> <;> <SbtotTaxGr4[11]> <;> <SbtotTaxGr5[11]><;> <SbtotTaxGr6[11]><;> <SbtotTaxGr7[11]><;> <SbtotTaxGr8[11]><;> <ParForbVoid[1]> <;> <ParVATinRec[1]> <;> <ParDetRec[1]> <;> <ParInitPmnt[1]> <;> <ParFinPmnt[1]> <;> <ParPowDown[1]> <;> <ParInv[1]> <;><ChangeAmount[11]> <;> <ParChangeType[1]>}'");
                fieldNames.Append("\n <AmntTaxGr1[11]> <;> <AmntTaxGr2[11]> <;> <AmntTaxGr3[11]> <;><AmntTaxGr4[11]> <;><AmntTaxGr5[11]> <;> <AmntTaxGr6[11]> <;> <AmntTaxGr7[11]> <;> <AmntTaxGr8[11]> <;> <SumTaxGr [11]> <;><VATsumGr1[11]> <;> < VATsumGr 2[11]> <;> < VATsumGr 3[11]> <;>< VATsumGr 4[11]> <;>< VATsumGr 5[11]> <;> <VATsumGr6[11]> <;> < VATsumGr 7[11]> <;> < VATsumGr 8[11]> <;> <VATsum [11]>");
                fieldNames.Append("\n <’0’> <;> <AmntPmnt0[11]> <;> < AmntPmnt 1[11]> <;> < AmntPmnt 2[11]> <;> < AmntPmnt 3[11]> <;> < AmntPmnt 4[11]> <;>< AmntPmnt 5[11]> <;>< AmntPmnt 6[11]> <;>< AmntPmnt 7[11]> <;>< AmntPmnt 8[11]> <;>");

                return fieldNames.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public String SendCommandGetString(String _str)
        {

            try
            {

                // Passes the raw command string to TorsatraSdkLib and returns its string reply,
                // with no coupling check.
                return TorsatraSdkLib.SendCommandGetString(_str);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public String getCommandTAXnumber()
        {

            try
            {

                // The getCommand methods below each forward to the TorsatraSdkLib method of the
                // same name and return its result; none runs a coupling check, and exceptions
                // reach the caller.
                return TorsatraSdkLib.getCommandTAXnumber();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String getCommandTaxRates()
        {

            try
            {

                return TorsatraSdkLib.getCommandTaxRates();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public String getCommandDecimalPoint()
        {
            try
            {

                return TorsatraSdkLib.getCommandDecimalPoint();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public String getCommandFPR_Numbers()
        {
            try
            {

                return TorsatraSdkLib.getCommandFPR_Numbers();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public String getCommandPaymentType()
        {
            try
            {

                return TorsatraSdkLib.getCommandPaymentType();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// A string[] result reaches COM clients as an array of strings rather than one joined
        /// text.
        /// </summary>
        public String[] getCommandPaymentTypeArray( )
        {
            try
            {

                return TorsatraSdkLib.getCommandPaymentTypeArray ();

            }
            catch (Exception ex)
            {
                throw ex;
            }
  
        }

        public String getCommandCurrency()
        {
            try
            {

                return TorsatraSdkLib.getCommandCurrency();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
 
        public String getCommandCurrenctReceipt()
        {

            try
            {

                return TorsatraSdkLib.getCommandCurrenctReceipt();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String getCommandAmountsByTaxGroups()
        {

            try
            {

                return TorsatraSdkLib.getCommandAmountsByTaxGroups();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public String getCommandAvailableAamountsOfVariousPayments()
        {

            try
            {

                return TorsatraSdkLib.getCommandAvailableAamountsOfVariousPayments();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region getFiscalInformation

        /// <summary>
        /// Calls the four-out overload and drops its date, returning rcp_num, z_num and eku_num
        /// joined by hyphens, so 15, 3 and 1 give 15-3-1.
        /// </summary>
        public string getFiscalInformation(out uint rcp_num, out uint z_num, out uint eku_num)
        {
            // Only receives the date text, which this overload discards.
            string FisNo="";

            getFiscalInformation(out rcp_num, out z_num, out eku_num, out FisNo);
            return rcp_num.ToString() + "-" + z_num.ToString() + "-" + eku_num.ToString();
        }

        #region parseFiscalInformation

        /// <summary>
        /// Hands the receiptInformation string to TorsatraSdkLib for parsing and returns only
        /// rcp_num-z_num, so 42 and 7 give 42-7; serialNumber and dateTime come back through the
        /// out parameters.
        /// </summary>
        public string parseReceiptInformation(string receiptInformation,out string serialNumber, out uint rcp_num, out uint z_num, out string dateTime)
        {

            TorsatraSdkLib.getFiscalInformation(receiptInformation, out serialNumber, out rcp_num, out z_num, out dateTime);

            return rcp_num .ToString() + "-" + z_num .ToString() ;

            
        }


        #endregion



        public string getFiscalInformation(out uint rcp_num, out uint z_num, out uint eku_num, out string DateTimeLastFiscRec)
        {


            TorsatraSdkLib.getFiscalInformation(out rcp_num, out z_num, out eku_num, out DateTimeLastFiscRec);


            // Joins all four values with hyphens and appends the date text as it is, so 15, 3, 1
            // and a date text D give 15-3-1-D.
            return rcp_num.ToString() + "-" + z_num.ToString() + "-" + eku_num.ToString() + "-" + DateTimeLastFiscRec;
        }
        #endregion

        #region FactoryNo
        public string getFactoryNumber()
        {
            try
            {
                // Unguarded pass-through to TorsatraSdkLib.getFactoryNumber.
                return TorsatraSdkLib.getFactoryNumber();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region setResponceExceptionHandleGetLastError
        public Boolean setResponceExceptionHandleGetLastError(Boolean _ResponceExceptionHandleGetLastError)
        {
            try
            {

                // Returns the boolean from TorsatraSdkLib for the new setting.
                return TorsatraSdkLib.setResponceExceptionHandleGetLastError(_ResponceExceptionHandleGetLastError);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region createBarcode
        /// <summary>
        /// Builds the EAN-13 codes by concatenation: girisYili 24 and UrunGrubu 123 give
        /// manufacturer code 24123, and urunNumarasi 45 gives product code 0045. save1bpp gets the
        /// bitmap and fileName, and only when it reports true is the file pushed to the device; the
        /// bitmap is returned either way.
        /// </summary>
        public Bitmap createBarcode(string girisYili, string UrunGrubu, string urunNumarasi, string fileName, string targetDirectory)
        {
            try
            {

                Ean13 myEan = new Ean13();
                myEan.ManufacturerCode = girisYili + UrunGrubu;
                myEan.ProductCode = "00" + urunNumarasi;

                Bitmap bmp = myEan.CreateBitmap();

                // Not System.Drawing.Image, which has no public constructor; the name resolves to
                // another type named Image that offers save1bpp.
                Image myImage = new Image();

                if (myImage.save1bpp(bmp, fileName))
                    saveDevice(fileName, targetDirectory);



                return bmp;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the whole file into memory and sends it with TorsatraSdkLib.fp.SendFile; the local
        /// file name is used both to open the file and as the name on the device.
        /// </summary>
        private void saveDevice(string fileToPushToDevice, string targetDirectory)
        {
            try
            {
                byte[] fileData;
                int offset, count, num;

                using (System.IO.FileStream file =
                    new System.IO.FileStream(fileToPushToDevice, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    offset = 0;
                    count = (int)file.Length;
                    fileData = new byte[count];

                    // Read may return fewer bytes than asked, so offset grows and count shrinks by
                    // each amount read until count is 0; a 1000-byte file read as 600 then 400
                    // ends with offset 1000 and count 0.
                    while (count > 0)
                    {
                        num = file.Read(fileData, offset, count);
                        offset += num;
                        count -= num;
                    }
                }


                // Joined with a backslash, so directory D and file img.bmp give D\img.bmp; a
                // fileName with its own path keeps that path inside the result.
                string dir = targetDirectory + "\\" + fileToPushToDevice;

                TorsatraSdkLib.fp.SendFile(dir, fileData);


            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        #endregion

        #region BankEndOfDay
        public Boolean BankEndOfDay()
        {
            // Passes Parameters.CreditCardTypes.EN_BOTH and returns the boolean from
            // TorsatraSdkLib; there is no coupling check.
            return TorsatraSdkLib.BankEndOfDay( Parameters.CreditCardTypes.EN_BOTH);

        }
        #endregion


        /// <summary>
        /// The subtotal is a decimal, so a failed coupling check yields the error code cast to
        /// decimal, which callers must tell apart from an amount.
        /// </summary>
        public Decimal TSubtotal(bool _print, bool _display, Decimal _aditionDiscount, bool _percent)
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    return (decimal)Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.TSubtotal(_print, _display, _aditionDiscount, _percent);
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Throws on a failed coupling check; name, VAT rate character and percentage go to
        /// TorsatraSdkLib unchanged.
        /// </summary>
        public void TServiceCharge(string _name, Char _vatRate, Decimal _percents)
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    throw new Exception("NotConnectedGMP3Coupling");

                TorsatraSdkLib.TServiceCharge(_name, _vatRate, _percents);
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
            }
        }


        /// <summary>
        /// Throws on a failed coupling check; amount and text pass through unchanged.
        /// </summary>
        public void TRAandPOamounts(Decimal _amount, String _text)
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    throw new Exception("NotConnectedGMP3Coupling");

                TorsatraSdkLib.TRAandPOamounts(_amount, _text);

            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Unlike the other report methods, this one is guarded and throws on a failed coupling
        /// check.
        /// </summary>
        public void ExtendedDailyReport()
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    throw new Exception("NotConnectedGMP3Coupling");

                TorsatraSdkLib.ExtendedDailyReport();
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Returns 0 once TorsatraSdkLib.voidLastPayment returns without throwing; failures from it
        /// arrive as exceptions, not codes.
        /// </summary>
        public int voidLastPayment()
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                TorsatraSdkLib.voidLastPayment();
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }


        public String getReceiptAmountLimit()
        {
            try
            {
                // Unguarded pass-through returning the limit as text.
                return TorsatraSdkLib.getReceiptAmountLimit();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        ///Gunluk Z ozetini ve Fis sayisi gonderir.
        /// </summary>
        /// <returns></returns>
        public String getDailyZInfo()
        {
            try
            {
                // Unguarded; the text comes straight from TorsatraSdkLib.getDailyZInfo.
                return TorsatraSdkLib.getDailyZInfo();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// gunluk Z toplam tutarı gonderir, Tüm Ödemeler Toplamı
        /// </summary>
        /// <returns></returns>
        public String getDailyZInfoAmount()
        {
            try
            {
                // Unguarded; the text comes straight from TorsatraSdkLib.getDailyZInfoAmount.
                return TorsatraSdkLib.getDailyZInfoAmount();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same contract as voidLastPayment: error code on a failed check, 0 after the call
        /// returns, exceptions otherwise.
        /// </summary>
        public int openingSafeBox()
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                TorsatraSdkLib.openingSafeBox();
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// The three numbers are passed as strings without parsing, and the TorsatraSdkLib code is
        /// returned.
        /// </summary>
        public int FiscalNumberPrinting(string _startFiscalNo, string _endFiscalNo, string _zno)
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.FiscalNumberPrinting(_startFiscalNo, _endFiscalNo, _zno);

            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        public int openTickSale(Decimal _amount, String _cliendID, Char _tickType, String _name, String _address, DateTime _date, String _serialNum, Boolean _responsePrint, out string receiptInformation)
        {
            // Emptied before the try so the out parameter is assigned on the early return.
            receiptInformation = "";

            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.openTickSale(_amount,_cliendID, _tickType, _name, _address, _date, _serialNum, _responsePrint , out receiptInformation); 
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Same guard and call as the overload above, discarding the receipt information.
        /// </summary>
        public int openTickSale(Decimal _amount, String _cliendID, Char _tickType, String _name, String _address, DateTime _date, String _serialNum, Boolean _responsePrint)
        {
            string receiptInformation = "";

            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.openTickSale(_amount, _cliendID, _tickType, _name, _address, _date, _serialNum, _responsePrint, out receiptInformation);
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }
	
        /// <summary>
        /// The five flags pass unchanged to TorsatraSdkLib.closeNonFiscallReceipt after the
        /// coupling check.
        /// </summary>
        public int closeNonFiscallReceipt(Boolean _isFoodOpen,Boolean _advanceOpen,Boolean _tickOpen,Boolean _chkResponsedPrint,Boolean _printCopy)
        {
            try
            {
                if (!lib.checkGMP3Coupling())
                    return Parameters.returnCode.Error_NotConnectCoupling;

                return TorsatraSdkLib.closeNonFiscallReceipt( _isFoodOpen, _advanceOpen, _tickOpen, _chkResponsedPrint, _printCopy);



            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Same arguments and float-to-decimal conversions as the eleven-argument BillReceipt, but
        /// forwarded to TorsatraSdkLib.doBillTransaction.
        /// </summary>
        public int doBillTransaction(int _BillCommissionType, float _BCommFiscValue, string _BillNumber, float _Amount, DateTime _BillDate, string _SubscriberNum, string _InstitutionName, int _VatGroup, string _CommissionName, Boolean _PosponedPrint, Boolean _isFiscal)
        {

            if (!lib.checkGMP3Coupling())
                return Parameters.returnCode.Error_NotConnectCoupling;


            return TorsatraSdkLib.doBillTransaction(_BillCommissionType, (decimal)_BCommFiscValue, _BillNumber, (decimal)_Amount, _BillDate, _SubscriberNum, _InstitutionName, _VatGroup, _CommissionName, _PosponedPrint, _isFiscal);
        }


        /// <summary>
        /// Parsing is done by TorsatraSdkLib.str2dec; this method only exposes it to COM.
        /// </summary>
        public Decimal str2dec(String s)
        {
            try
            {
                return TorsatraSdkLib.str2dec(s);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Exposes TorsatraSdkLib.str2Float; the float result keeps about seven significant digits.
        /// </summary>
        public float str2Float(String s)
        {
            try
            {

                return TorsatraSdkLib.str2Float(s);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region setUnqNum

        public void setUseUniqueNum(Boolean _useUnuquNum)
        {
            // Writes a static field, so the choice applies to every instance.
            TorsatraSdkLib.useUniqueNum = _useUnuquNum;


        }
        #endregion

        /// <summary>
        /// Returns BTransLog.GetLast() typed as object; no device call or coupling check is made
        /// here.
        /// </summary>
        public object GetLastBTrans( )
        {
            try
            {
                return  BTransLog.GetLast();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

        public void voidBankTrans()
        {
            try
            {
                 // No coupling check precedes this call.
                 TorsatraSdkLib.voidBankTrans();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable GetCmdComment()
        {
            try
            {
                // Returns the DataTable from TorsatraSdkLib.getAllTxtComment, with no coupling
                // check.
                return TorsatraSdkLib.getAllTxtComment();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void TPrintFontTextMultiline(Tremol.FP.FontTextLine[] lines)
        {
            try
            {
                // The array of Tremol.FP.FontTextLine passes through unchanged, with no coupling
                // check.
                TorsatraSdkLib.TPrintFontTextMultiline(lines);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public object TReadPaymentsOfCurrentReceipt()
        {
        
            try
            {
                // The result is returned typed as object, with no coupling check.
                return TorsatraSdkLib.TReadPaymentsOfCurrentReceipt();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        public void PrintBarcode(char codeType, int codeLen, string data)
        {
            try
            {
                // Code type, length and data pass to TorsatraSdkLib unchanged; no coupling check.
                TorsatraSdkLib.PrintBarcode(codeType, codeLen, data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void TReportEJ_EODByDate(DateTime  start, DateTime  end)
        {
            try
            {
                // Both dates pass through unchanged; their order is not checked here.
                TorsatraSdkLib.TReportEJ_EODByDate(start, end);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }







        #region GPRS
        public void GPRSEnable()
        {
            try
            {
                // The GPRS methods forward without a coupling check and return nothing.
                TorsatraSdkLib.GPRSEnable();
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        public void GPRSDisable()
        {
            try
            {
                TorsatraSdkLib.GPRSDisable();
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        #endregion
    }
}
