/*
 * Drives a fiscal printer and a bank card terminal that both talk over one TCP link the device
 * opens to this program. Load creates the bank object, starts a ten-minute keep-alive timer and
 * listens on port 59000; each incoming connection runs ecr_connected, which wraps the socket,
 * shares it with the bank and, unless the bank expects a reconnect, prints pending slips, couples
 * GMP3, loads keys and sends the operator name. The static wrappers then use the shared fp and
 * bank objects for receipts, payments, reports and raw commands, and most of them restart the
 * keep-alive countdown. Card payments save reversal info and log each bank transaction, and later
 * close, cancel and open calls delete or clear them. Errors go to Err, then are rethrown or turned
 * into a device error code according to ResponceExceptionHandleGetLastError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Tremol;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Serv;
using System.Globalization;
using System.Drawing.Imaging;
using System.Drawing;
using MelroBex.Banka;

namespace MelroBex
{
    public class TorsatraSdkLib
    {
        /// <summary>
        /// Listener for the device's incoming connection; created and started in Load, stopped and
        /// set to null in Close.
        /// </summary>
        public FPTcpServ tctServ = null;

        /// <summary>
        /// Cleared at the start of every connection and set only after the handshake ends, so the
        /// bank timer and checkGMP3Coupling ignore a device that is still being set up.
        /// </summary>
        private bool ecr_is_connected = false;


        /// <summary>
        /// Copied onto fp.GMP3 and fp.GMP3_Force at the end of a full handshake; openReceipt reads
        /// those fp flags to decide whether a unique receipt number is required.
        /// </summary>
        public bool gmp = false;
        public bool gmp_force = false;

        /// <summary>
        /// Set by gmp3_couple and cleared only by Close, so once true it stays true across
        /// reconnections.
        /// </summary>
        public bool isCoupling = false;
        /// <summary>
        /// Progress marker: 3 after Load, 1 when a connection arrives, 2 after a full handshake
        /// with coupling, -100 when the food app key read fails, 4 after Close. A -100 is
        /// overwritten by 2 when coupling is on, so it survives only on an uncoupled link.
        /// </summary>
        public int checkConnectionId = 0;

        /// <summary>
        /// Sent to the device at the end of every full handshake; setOperatorName sends another
        /// name without changing this field.
        /// </summary>
        public string operatorName = "CyreLia-0000000000";
        private Encoding enc_art = new System.Text.UTF8Encoding(true);
        /// <summary>
        /// Filled during the handshake by get_food_app_comm_keys; a failed read leaves the earlier
        /// value.
        /// </summary>
        private byte[][] keys_food_app_enc = null;
        public static string demoSDKVersion = "8.0";
        
        /// <summary>
        /// Supplies the return code that the wrappers give back when
        /// ResponceExceptionHandleGetLastError is false, read from the library's static last error
        /// value and cast to int.
        /// </summary>
        public static int getFPExceptionLastError()
        {
            try
            {
                return (int) Tremol.FPException.last_error;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int ToplamaYapacak(int Sayi, int s2)
        {
            Console.WriteLine("2. DLL deyim");

            int t = 0;
            try
            {
                t = int.Parse("a") + 2;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return Sayi + s2;
        }


        #region banks
        public static string DefaultBankTerminalId = "";
        public static string DefaultBankId = "";
        public static string DefaultBankName = "";

        public static List<ParkApp_demo.Banks> BanksList = null;

        /// <summary>
        /// Shared device handle for every static method. It stays null until the first connection,
        /// so a static call made before then fails inside its try and takes that method's usual
        /// error path.
        /// </summary>
        public static FP fp = null;
        /// <summary>
        /// Created in Load and fed the device socket through SetPort on each connection; Close sets
        /// it to null.
        /// </summary>
        public static ParkApp_demo.Bank bank = null;

        /// <summary>
        /// When useUniqueNum is on and fp is in GMP3 or forced mode, openReceipt won't open a sale
        /// while unq_rcp_num is null or empty and returns 1001. GenerateNewUnqNum does not write
        /// here; the caller stores the number.
        /// </summary>
        public static string unq_rcp_num = "";
        public static bool useUniqueNum = false;

        /// <summary>
        /// Fires timer_bank_tick every 600000 ms, ten minutes. timerBankReset restarts the
        /// countdown on each wrapped device call, so the tick comes only after ten idle minutes.
        /// </summary>
        static System.Windows.Forms.Timer timerBank = null;
        /// <summary>
        /// Cached device factory number, read by the bank payment paths only while empty; a failed
        /// read leaves it empty, so the next payment tries again.
        /// </summary>
        private static string ser_num = "";
        /// <summary>
        /// Set when bank receipts go to the device for later printing and cleared once they are
        /// force-printed. If a close fails in between it stays true, and check_for_seller_slip
        /// prints them on the next connection.
        /// </summary>
        private static bool bank_receipts_sent_but_not_printed = false;


        /// <summary>
        /// Error policy for most wrappers: true, the default, rethrows the caught exception after
        /// Err; false returns getFPExceptionLastError() instead.
        /// </summary>
        public static bool ResponceExceptionHandleGetLastError = true;
        /// <summary>
        /// Gates the warning box in Err(string). Err(Exception) always writes the log, but a bare
        /// Err(string) call, as in timer_bank_tick, leaves no trace at all while this is false.
        /// </summary>
        public static bool showErrorLogMessage = false;
        #endregion

        /// <summary>
        /// Creates and initialises the bank before the listener starts, because ecr_connected uses
        /// it as soon as the device connects. The timer is enabled at once, but its tick does
        /// nothing until fp exists and the link is up. A failure starting the listener goes to Err
        /// and is not rethrown, so Load returns normally with no listener.
        /// </summary>
        public void Load()
        {
            checkConnectionId = 3;

            bank = new ParkApp_demo.Bank();
            bank.Init();

            timerBank = new System.Windows.Forms.Timer();
            timerBank.Interval = 600000;

            timerBank.Tick += new EventHandler(timer_bank_tick);
            timerBank.Enabled = true;

            try
            {
                tctServ = new FPTcpServ();

                int sPort =59000;//Port numberi serverlarla aynı olacak
                tctServ.Start(sPort);
                tctServ.Connected += new Serv.FPTcpServ.TcpServerEventDlgt(ecr_connected);
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }
        /// <summary>
        /// True only when GMP3 coupling has been seen and the last handshake finished; a connection
        /// still being set up reads as false.
        /// </summary>
        public bool checkGMP3Coupling()
        {

           return this.isCoupling && this.ecr_is_connected;
        }

        /// <summary>
        /// Periodic bank keep-alive. It is skipped while there is no device link, while bank use is
        /// off in the parameters, or while a payment has set TimerBankEnabled to false. Hallo runs
        /// on the UI thread and is followed by a fixed two-second sleep; its errors reach only
        /// Err(string), which writes no log.
        /// </summary>
        private void timer_bank_tick(object sender, EventArgs e)
        {
            if (fp == null || !ecr_is_connected) return;
            if (!ParkApp_demo.Param.UseBank) return;
            if (!bank.TimerBankEnabled) return;
            Application.DoEvents();

            enableUI(false);
            try
            {
                {
                    bank.Hallo();
                    System.Threading.Thread.Sleep(2000);
                }
            }
            catch (Exception ex)
            {
                Err("HALLO:" + ex.Message);
            }
            finally
            {
                enableUI(true);
            }
        }

        /// <summary>
        /// Sends the given name the same way the handshake sends operatorName. The handshake only
        /// writes a debug line when that call fails, but this method rethrows to the caller.
        /// </summary>
        public void setOperatorName(String _operatorName)
        {
            try
            {
                fp.TSendServIntervention(5, 3, '0', "00", _operatorName);
                
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("err:" + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Handles each connection from the listener. The same FP object is reused across
        /// connections, and only its port is replaced, after the old one has been disposed. When
        /// the bank expects a reconnect, only the port is rebound and the link is marked up, with
        /// no handshake.
        /// </summary>
        private void ecr_connected(object sender, System.Net.Sockets.Socket cs)
        {
            checkConnectionId = 1;

            this.ecr_is_connected = false;
            if (fp == null)
                fp = new FP();

            if (fp.port !=null)
                fp.port.Dispose();

            // One stream wraps the accepted socket; FP and bank share it, with read and write
            // timeouts of 15000 each.
            TCP_Serial port = new TCP_Serial(cs) { ReadTimeout = 15000, WriteTimeout = 15000 };

            fp.port = port;

                if (bank.ReconnectExpected)
                {
                    bank.SetPort(port);
                    ecr_is_connected = true;
                }
                else
                {
                    // Runs outside the try below, so an exception here leaves this handler before
                    // the bank gets the new port and leaves ecr_is_connected false. Stale bank
                    // receipts are dropped before the bank is bound to the new link.
                    check_for_pd();
                    bank.SetPort(port);

                    // The steps run in a fixed order. check_for_seller_slip rethrows, so its
                    // failure skips every later step and leaves the link marked down. Coupling and
                    // the key reads report their errors through Err and let the handshake go on.
                    try
                    {
                        enableUI(false);
                        System.Threading.Thread.Sleep(500);

                        check_for_seller_slip();

                        gmp3_couple();


                        get_bank_comm_keys();
                        get_food_app_comm_keys();

                        lcd_serv = bank.GetLCD_Service();
                        art_serv = bank.GetArticle_Service();


                        // These flags are applied only after the helper calls. Each helper's
                        // finally restores the flag value it found, so coupling and key reads run
                        // with the values fp had before this handshake.
                        fp.GMP3 = gmp;
                        fp.GMP3_Force = gmp_force;
                        
                    }
                    finally
                    {
                        enableUI(true);
                    }


                    // A failure to send the operator name only writes a debug line, and the link
                    // is still marked up.
                    try
                    {
                        fp.TSendServIntervention(5, 3, '0', "00", operatorName);
                    }
                    catch (Exception exc)
                    {
                        System.Diagnostics.Debug.WriteLine("err:" + exc.Message);
                    }

                    ecr_is_connected = true;
                    // checkConnectionId becomes 2 only with coupling; otherwise it stays 1, or
                    // -100 after a failed food key read.
                    if (isCoupling)
                        checkConnectionId = 2;
                }        
        }
        private void remove_docking_allowed(bool allowed)
        {
        }

        /// <summary>
        /// Forces GMP3 mode for the key read and restores the earlier flag in finally, even on
        /// failure. A failure leaves keys_food_app_enc unchanged and sets checkConnectionId to
        /// -100.
        /// </summary>
        private void get_food_app_comm_keys()
        {
            
            bool gmp3_force_prev = fp.GMP3_Force;
            try
            {
                fp.GMP3_Force = true;
                keys_food_app_enc = fp.TGetGMP3FoodAppKeys();
            }
            catch (Exception ex)
            {
                Err(ex);
                checkConnectionId = -100;
            }
            finally
            {
                fp.GMP3_Force = gmp3_force_prev;
            }
        

        }
        /// <summary>
        /// Uses the same forced-mode pattern. The keys go straight to bank.SetKeys, and a failure
        /// is reported without changing checkConnectionId or the bank's keys.
        /// </summary>
        private void get_bank_comm_keys()
        {
            bool gmp3_force_prev = fp.GMP3_Force;
            try
            {
                fp.GMP3_Force = true;
                byte[][] keys = fp.TGetKeys();
                bank.SetKeys(keys);
            }
            catch (Exception ex)
            {
                Err(ex);
            }
            finally
            {
                fp.GMP3_Force = gmp3_force_prev;
            }
        }

        /// <summary>
        /// Force-prints bank seller receipts left over from a close that failed after they were
        /// handed to the device. Any error propagates to ecr_connected and stops the handshake.
        /// </summary>
        private void check_for_seller_slip()
        {
            try
            {
                if (bank_receipts_sent_but_not_printed)
                {
                    fp.TForcePrintBankSellerRcps();
                    bank_receipts_sent_but_not_printed = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs with forced GMP3 mode off. Coupling is done only when the device reports that it is
        /// required; otherwise isCoupling picks up GMP3Library.IsGMP3Coupled. It never sets
        /// isCoupling back to false.
        /// </summary>
        private void gmp3_couple()
        {
            bool gmp3_force_prev = fp.GMP3_Force;
            try
            {
                fp.GMP3_Force = false;
                if (fp.CheckIfGMP3CouplingIsReqiered())
                {
                    fp.DoGMP3Coupling();
                    this.isCoupling = true;
                }else if (!this.isCoupling && GMP3Library.IsGMP3Coupled)
                    this.isCoupling = true;

            }
            catch (Exception ex)
            {
                Err(ex);
            }
            finally
            {
                fp.GMP3_Force = gmp3_force_prev;
            }
        }
        /// <summary>
        /// Clears buffered bank receipts only when some remain and the device has no open fiscal
        /// receipt; with an open receipt they are kept. The forced-mode flag is restored before any
        /// exception propagates.
        /// </summary>
        private void check_for_pd()
        {
            bool gmp3_force_prev = fp.GMP3_Force;
            try
            {
                fp.GMP3_Force = false;


                if (bank.RcpsBufCount > 0)
                {
                    if (!fp.GetStatus().OpenFiscalReceipt)
                        bank.RcpsClearBuf();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { fp.GMP3_Force = gmp3_force_prev;}
        }
       
        

        /// <summary>
        /// Accepts either comma or dot as the decimal mark: "12,50" becomes "12.50" and parses to
        /// 12.50. A string with both marks, such as 1.234,56, becomes 1.234.56 and throws
        /// FormatException.
        /// </summary>
        public static decimal str2dec(string s)
        {
            return decimal.Parse(s.Replace(',', '.'), CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Uses the same comma-to-dot rule as str2dec, parsed as float with the invariant culture.
        /// </summary>
        public static float str2Float(string s)
        {
            return float.Parse(s.Replace(',', '.'), CultureInfo.InvariantCulture);
        }


        private delegate void VoidDlg();
        void show()
        {
        }

        void enableUI(bool b)
        {
        }


        void hide()
        {
        }

        /// <summary>
        /// Marks the link down first, so timer ticks stop acting, then sends "exit" and disposes
        /// fp. fp itself stays set until Close clears it.
        /// </summary>
        void exit()
        {
            ecr_is_connected =false;

            if (fp != null)
            {
                try
                {
                    fp.SendMsg("exit");
                    fp.Dispose();
                }
                catch (Exception ex)
                {
                    Err(ex);
                }
            }
        }

        /// <summary>
        /// Tears down the device, the bank reference, the timer and the listener, then pauses 100
        /// ms before resetting the state fields. An exception from stopping the listener is logged
        /// and rethrown, and isCoupling, checkConnectionId and the cleared references keep their
        /// earlier values.
        /// </summary>
        public void Close()
        {
            exit();
            bank = null;
            if (timerBank != null)
            {
                timerBank.Enabled = false;
                timerBank.Dispose();
            }

            try
            {
                tctServ.Stop();
                System.Threading.Thread.Sleep(100);
                isCoupling = false;
                
                checkConnectionId = 4;
                tctServ = null;

                timerBank = null;

                fp = null;
             


            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes an info line to the log channel named InfoLog.
        /// </summary>
        public static void InfoLog(string str)
        {
            LogLayer.LogMake.For("InfoLog").Info(str);
        }

        /// <summary>
        /// Passes the message to Err(string) for the optional message box, then always writes the
        /// full exception to the Err log channel.
        /// </summary>
        private static void Err(Exception ex)
        {
            Err(ex.Message);
            LogLayer.LogMake.For("Err").Error(ex);
        }

        private static void Err(string err)
        {
            if (showErrorLogMessage)
                MessageBox.Show(err, "Err", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shows a plain message box every time, whatever showErrorLogMessage says; subtotal uses
        /// it to display the amount.
        /// </summary>
        private static void Info(string txt)
        {
            MessageBox.Show(txt, "Info", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Disabling and then enabling a Windows Forms timer restarts its interval, so each call
        /// pushes the next bank keep-alive ten full minutes away. Any exception from the timer is
        /// swallowed.
        /// </summary>
        static void timerBankReset()
        {
            if (timerBank != null)
                try
                {
                    timerBank.Enabled = false;
                    timerBank.Enabled = true;
                }
                catch  { }
        }

        void timerBankDisable()
        {
            if (timerBank != null)
                timerBank.Enabled = false;
        }

        //----------------------------
        public static int openReceipt(int _salesType, bool defer_print)
        {
            // Opens a sale when _salesType is 1 and a void receipt for any other value, and
            // returns 0 on success. The unique-number check can return 1001 without touching the
            // device.
            try
            {

                
                timerBankReset();
                if (_salesType == 1)
                {
                    // The unique number is required only in GMP3 or forced mode with useUniqueNum
                    // on; otherwise unq_rcp_num is passed as it is, even when empty.
                    if (fp.GMP3 || fp.GMP3_Force)
                    {
                        if (useUniqueNum)
                            if (unq_rcp_num == null || unq_rcp_num == "")
                            {

                                return 1001;
                            }
                    }
                    fp.TOpenReceipt(FP.SaleType.Sale, false, defer_print, null, unq_rcp_num);

                    try
                    {
                        // Reversal info left from an earlier bank transaction is removed once the
                        // new sale is open; a failure here is ignored, so the receipt stays open.
                        fp.DeleteBTranPDReversalInfo();
                    }
                    catch {; }
                   
                }
                else {
                    fp.TOpenReceipt(FP.SaleType.VoidReceipt, false, false, null);
                }

                // Clearing the transaction log means voidBankTrans only sees bank transactions
                // made on this receipt.
                BTransLog.Clear();
                
            }
            catch (Exception ex)
            {
                
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
       
                return getFPExceptionLastError();
            }
            return 0;
        }

        /// <summary>
        /// Works like the overload above, but also returns the device's receipt information text,
        /// which getFiscalInformation(string, ...) can split. Here the timer reset and the out
        /// value are set before the try, so receiptInformation is "" on every failure path.
        /// </summary>
        public static int openReceipt(int _salesType, bool defer_print, out string receiptInformation)
        {
            timerBankReset();
            receiptInformation = "";
            try
            {
                if (_salesType == 1)
                {
                    if (fp.GMP3 || fp.GMP3_Force)
                    {
                        if (useUniqueNum)
                            if (unq_rcp_num==null || unq_rcp_num=="")
                            {
                                return 1001;
                            }
                    }
                    receiptInformation = fp.TOpenReceipt(FP.SaleType.Sale, false, defer_print, null, unq_rcp_num);
                    
                    try
                    {
                        fp.DeleteBTranPDReversalInfo();
                    }
                    catch {; }
                }
                else
                {
                    receiptInformation = fp.TOpenReceipt(FP.SaleType.VoidReceipt, false, false, null);
                }

                BTransLog.Clear();
            }
            catch (Exception ex)
            {
                
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
           
                return getFPExceptionLastError();
            }
            return 0;
        }

        public static decimal SellItem(string _name, string _prodGroup, string _measure,  decimal _Price, decimal _Quantity)
        {
            // Sells one article built from name, group and measure, with a fixed 1 as the
            // article's third argument. It returns TSellItem's result, or the last error code as a
            // decimal under the return-code policy. Failures are not passed to Err, so nothing is
            // logged.
            try {
               
               return fp.TSellItem(new FP.Article(_name, _prodGroup, 1, _measure), _Price, _Quantity);
                
           
            }
            catch(Exception ex)
            {
                if (ex.Message == "Aktarma bağlantısına veriler yazılamadı: Varolan bir bağlantı uzaktaki bir ana bilgisayar tarafından zorla kapatıldı.")
                {
                }
              
                if (ResponceExceptionHandleGetLastError) { throw ex; }
     
                return getFPExceptionLastError();
            }
        }

        public static decimal SellItem(string _name, string _prodGroup, string _measure, decimal _Price, decimal _Quantity, string additional_name)
        {
              // Same as the overload above, with an extra name passed through to TSellItem;
              // failures are not logged here either.
              try {
               
               return fp.TSellItem(new FP.Article(_name, _prodGroup, 1, _measure), _Price, _Quantity,additional_name);
                
           
            }
            catch(Exception ex)
            {
                if (ex.Message == "Aktarma bağlantısına veriler yazılamadı: Varolan bir bağlantı uzaktaki bir ana bilgisayar tarafından zorla kapatıldı.")
                {
                }
              
                if (ResponceExceptionHandleGetLastError) { throw ex; }
     
                return getFPExceptionLastError();
            }
        }

        public static int SellDep(int num, string name, decimal price, FP.DepFreePrice  DepFreePrice, decimal quantity)
        {
            // The price goes both into the DepInfo and in as the sale price. Every failure is
            // rethrown without Err, whatever the error policy.
            try
            {
                fp.TSellDep(new FP.DepInfo(num, name, price, DepFreePrice), price, quantity);

                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static void voidLast()
        {
            // Removes the last sale line. Errors are only reported: never rethrown and never
            // returned.
            timerBankReset();
            try
            {
                fp.TVoidLast();
            }
            catch (Exception ex)
            {
                Err(ex);
             
            }
        }

        public static int payInCash(int _PayType, decimal _pay)
        {
            // The caller's pay type number is passed as it is, and the amount is booked without
            // the flag that TPayment takes as its last argument.
            timerBankReset();

            FP.TPayType pt;

            pt = new Tremol.FP.TPayType { Number = _PayType };

            try
            {
                fp.TPayment(pt, _pay, false);
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError) { throw ex; }
     
                return getFPExceptionLastError();
            }

        }
      

        public static int payWithBankCard_SK( byte _cardProcessType, ParkApp_demo.sale_req _SaleReqCurr, out BankComm.sale_ans _SaleAnsCurr, out Parameters.CreditCardResponseOut _OutCCInfo)
        {
            // Returns 104 when bank use is off, with a null answer and a fresh newOutCCInfo.
            // Otherwise the bank timer is off for the whole payment and is re-enabled in finally,
            // even when the exception is rethrown.
            _OutCCInfo = Parameters.newOutCCInfo();

            _SaleAnsCurr = null;
            if (!ParkApp_demo.Param.UseBank){ 
                _SaleAnsCurr = null;
                return 104;
              }
            bank.TimerBankEnabled = false;
            try
            {
                return fb_bank_pay_sk(_SaleReqCurr.amount, _cardProcessType, _SaleReqCurr, out _SaleAnsCurr, out _OutCCInfo);
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
        
                return getFPExceptionLastError();
            }
            finally
            {
                bank.TimerBankEnabled = true;
            }
        }


        public static int getFiscalInformation(out uint rcp_num, out uint z_num, out uint eku_num,out string dateTimeLastFiscRec)
        {
            // z_num is the last Z number plus one, the day in progress, while rcp_num is the last
            // daily receipt number unchanged. Example: last Z 41 and last receipt 7 give z_num 42
            // and rcp_num 7. A device reply with no last fiscal date makes .Value throw, and the
            // catch returns zeros.
            try
            {
         
                FP.LastDailyReportInfo _params = fp.GetLastDailyReportInfo();
                rcp_num = (uint)_params.NoLastDailyReceipt;
                z_num = (uint)(_params.NoLastZRep + 1);
                eku_num = (uint)_params.NoEJ;
                dateTimeLastFiscRec = _params.DateTimeLastFiscRec.Value.ToString();
                return 0;

            }
            catch (Exception ex)
            {

                rcp_num = 0; z_num = 0; eku_num = 0; dateTimeLastFiscRec = "";
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
         
                return getFPExceptionLastError();
            }

           
        }


        public static int getFiscalInformation(string receiptInformation, out string serialNumber, out uint rcp_num, out uint z_num,out string dateTime)
        {
            // Splits fixed-width receipt information: serial in characters 0 to 11, Z number in 12
            // to 15, receipt number in 16 to 19, date text in 20 to 31. Example: 0042 and 0007 in
            // those middle fields give z_num 42 and rcp_num 7. Text shorter than 32 characters or
            // non-digit numbers throw, and the catch returns zeros and empty strings.
            try
            {
                serialNumber=receiptInformation.Substring(0,12);
                dateTime=receiptInformation.Substring(20,12);
                z_num=uint.Parse(receiptInformation.Substring(12,4));
                rcp_num=uint.Parse(receiptInformation.Substring(16,4));
                return 0;
            }
            catch (Exception ex) 
            {
                rcp_num = 0; z_num = 0; serialNumber = "";  dateTime = "";
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
                 
                return getFPExceptionLastError();
            }


           
        }

        //--------------
        public static string getFactoryNumber()
        {
            // Returns the device's factory number and rethrows every failure without Err.
            try
            {
                return fp.GetFactoryNumber();
            }
            catch (Exception ex) { throw ex; }
        }

        public static bool setResponceExceptionHandleGetLastError(bool _bool)
        {
            // Switches the error policy for every wrapper at once; it returns true each time.
            try
            {
                ResponceExceptionHandleGetLastError = _bool;
                return true;
            }
            catch (Exception ex) { throw ex; }
        } 
        /// <summary>
        /// Card payment used by processCreditCard. A zero amount returns -1 before any device call.
        /// In mixed mode the amount is limited to the receipt subtotal, and a successful charge is
        /// then booked on the fiscal receipt; with OnlyCreditCard the bank charge is all that
        /// happens. It returns the bank's result, or -1 when no charge was attempted.
        /// </summary>
        private static int fb_bank_pay_sk(decimal? p, byte _cardProcessType, ParkApp_demo.sale_req _SaleReqCurr,out BankComm.sale_ans _SaleAnsCurr, out Parameters.CreditCardResponseOut _OutCCInfo)
        {
            _OutCCInfo = Parameters.newOutCCInfo();
            _SaleAnsCurr = null;

            if (p.HasValue == true)
                if (p.Value == 0)
                    return -1;




            uint rcp_num = 0;
            uint z_num = 0;
            uint ej_num = 0;


            decimal pay, fiscalpay;





      

            if (!Parameters.setCreditCardSaleRequest.OnlyCreditCard)
            {
                // Mixed mode needs an open receipt with something to pay: a subtotal of zero or
                // less returns -1 before the bank is contacted.
                decimal st = fp.TSubtotal(false, 0);
                if (st <= 0)
                    return -1;

                if (p != null)
                    if (p > st)
                        p = st;

                if (string.IsNullOrEmpty(ser_num))
                {
                    try { ser_num = fp.GetFactoryNumber(); }
                    catch { }
                }


                try
                {
                    // The numbers the coming receipt will get: next receipt is last plus one, Z is
                    // last Z plus one. If the read fails, all three stay 0 and are still sent.
                    FP.LastDailyReportInfo _params = fp.GetLastDailyReportInfo();
                    rcp_num = (uint)(_params.NoLastDailyReceipt + 1);
                    z_num = (uint)(_params.NoLastZRep + 1);
                    ej_num = (uint)_params.NoEJ;
                }
                catch
                {
                }

           
               

                // A null amount pays the whole subtotal. Otherwise the limited amount is rounded
                // to two places through text; ToString and Parse both use the current culture, so
                // the round trip matches. Example: subtotal 30.00 and p 45.678 give 30.00; p
                // 12.3456 gives 12.35.
                pay = (p == null) ? st : decimal.Parse(((decimal)p).ToString("0.00"));


               fiscalpay = pay;

               
            }
            else
            {
                // Card-only mode skips the subtotal, so the amount must have a value: a null
                // amount makes the cast throw InvalidOperationException, which payWithBankCard_SK
                // catches.
                pay = decimal.Parse(((decimal)p).ToString("0.00"));
                fiscalpay = pay;
            }

            // status is still false here, so receipt_no is null and pd_rdatetime is the current
            // time; pd_rdatetime isn't used on this path.
            bool status = false;
           string status_code = "0123456789";
            DateTime dtime_not_yet_receved = new DateTime(2014, 10, 10);
            string receipt_no = (status ? status_code : null);
            DateTime pd_rdatetime = (status ? dtime_not_yet_receved : DateTime.Now);

            int res = -1;
            try
            {
                // Reversal info holding the predicted numbers is stored on the device before the
                // charge. openReceipt, cancelFR, closeReceipt and the saving path delete it later.
                fp.SaveBTranPDReversalInfo(rcp_num, z_num, ej_num.ToString());
                // The terminal charges the request's amount, so it gets the limited, rounded one.
                _SaleReqCurr.amount = pay;
                res = bank.Pay(_cardProcessType, _SaleReqCurr, out _SaleAnsCurr, out _OutCCInfo, z_num, rcp_num, ej_num, receipt_no);

                // For every process type except 178 and 179, the sale receipt is requested right
                // after the charge, with the bank footer when amount_assign is set;
                // printCreditCard requests it itself for those two types.
                if (_cardProcessType != 178 && _cardProcessType != 179)
                {
                    if (Parameters.setCreditCardSaleRequest.amount_assign)
                        bank.SaleRcpReqwithFooter(ej_num.ToString(), rcp_num, Parameters.setCreditCardSaleRequest.BankFooter);
                    else
                        bank.SaleRcpReq(ej_num.ToString(), rcp_num);
                }
                status = true;

            }


            catch (Exception ex)
            {
                // Errors are reported and not rethrown, and res keeps its value: -1 if Pay threw,
                // or Pay's result if a later receipt request threw. In that second case status
                // stays false and the charge goes into no log entry.
                System.Threading.Thread.Sleep(100);
                Err(ex);
          }
        
            // After a successful charge the transaction is logged for voidBankTrans. In mixed mode
            // the amount is then booked as a fiscal payment, and that call's 0 or exception
            // becomes the outcome; every other res value is returned as is.
            if (res==0)
            {

                if (status)
                {
                     var v = new BTransLog.БТInfo();
                    
                 v.amount = (decimal)p;

                 v.ej_num = ej_num;
                 v.rcp_num = rcp_num;
                 v.z_num = z_num;

                BTransLog.Add(v);
                }
                if (!Parameters.setCreditCardSaleRequest.OnlyCreditCard)
                    return fb_bank_pay_SavingPayment(fiscalpay);
                else
                    return res;
            }
            else if(res==(-1)){return -1;}
          
            return res;
        }

        /// <summary>
        /// Books the card amount as payment type 1 on the open receipt. When that settles the
        /// receipt, with the subtotal at exactly zero, the reversal info is deleted and the
        /// transaction log cleared, ignoring FPException from the deletion. The receipt is not
        /// closed here.
        /// </summary>
        public static int fb_bank_pay_SavingPayment(decimal _pay)
        {
            try
            {

                FP.TPayType pt;
                try
                {
                    pt = new Tremol.FP.TPayType { Number = 1 };
                    fp.TPayment(pt, _pay, false);
                }
                catch (FPException e)
                {
                    throw e;

                }




                decimal subtot = fp.TSubtotal(false, 0);
                if (subtot == 0)
                {
                    try
                    {
                        fp.DeleteBTranPDReversalInfo();
                        BTransLog.Clear();
                    }
                    catch (FPException e){
                        
                    }
                    finally
                    {
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns 104 when bank use is off. Otherwise it keeps the bank timer off while
        /// fb_bank_pay runs and re-enables it in finally, on success and on a rethrow alike.
        /// </summary>
        public static int payWithBankCard(decimal _pay)
        {
            if (!ParkApp_demo.Param.UseBank) return 104;
            bank.TimerBankEnabled = false;
            try
            {
                return fb_bank_pay(_pay);
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
           
                return getFPExceptionLastError();
            }
            finally
            {
                bank.TimerBankEnabled = true;
            }
        }

        /// <summary>
        /// Full card payment for the receipt: it checks and limits the amount, predicts the receipt
        /// numbers, charges the card and requests the bank receipt, books the payment as type 1,
        /// and closes the receipt when that brings the subtotal to zero.
        /// </summary>
        private static int fb_bank_pay(decimal? p)
        {

            if (p.HasValue == true)
                if (p.Value == 0)
                    return -1;



            // With nothing to pay, that is a subtotal of zero or less, it returns -1 before the
            // bank is contacted; an amount above the subtotal is cut down to it.
            decimal subtot = fp.TSubtotal(false, 0);
            if (subtot <= 0)
                return -1;

            if (p != null)
                if (p > subtot)
                    p = subtot;

            uint rcp_num = 0;
            uint z_num = 0;
            uint ej_num = 0;

            if (string.IsNullOrEmpty(ser_num))
            {
                try { ser_num = fp.GetFactoryNumber(); }
                catch { }
            }
            try
            {
                FP.LastDailyReportInfo _params = fp.GetLastDailyReportInfo();
                // The predicted receipt is the one after the last daily receipt, in the Z period
                // after the last Z report. If the read fails, zeros are sent.
                rcp_num = (uint)(_params.NoLastDailyReceipt + 1);
                z_num = (uint)(_params.NoLastZRep + 1);
                ej_num = (uint)_params.NoEJ;
            }
            catch
            {
            }

            // A null amount pays the whole subtotal; a given amount is rounded to two places.
            // Example: subtotal 20.00 and p 12.3456 give pay 12.35.
            decimal pay = (p == null) ? subtot : decimal.Parse(((decimal)p).ToString("0.00"));
       

            // status is false at this point, so receipt_no is null and pd_rdatetime is the current
            // time when both go to bank.Pay.
            bool status = false;
            string status_code = "0123456789";
            DateTime dtime_not_yet_receved = new DateTime(2014, 10, 10);
            string receipt_no = (status? status_code : null);
            DateTime pd_rdatetime=(status ? dtime_not_yet_receved : DateTime.Now);

            int res = -1;
            try
            {
                fp.SaveBTranPDReversalInfo(rcp_num, z_num, ej_num.ToString());
                res = bank.Pay(pay, z_num, rcp_num, ej_num, receipt_no, pd_rdatetime);
            

                bank.SaleRcpReq(ej_num.ToString(), rcp_num);
            System.Diagnostics.Trace.WriteLine("bank rcps received");
                status = true;

            }
            catch (Exception ex)
            {
                // A failure in Pay leaves res at -1. A failure after Pay returns keeps Pay's
                // result but leaves status false, so no log entry is written for that charge.
                System.Threading.Thread.Sleep(100);
                Err(ex);
            }

            if (res==0)
            {

                if (status)
                {
                    var v = new BTransLog.БТInfo();
                    
                    // The log keeps p when one was given, before rounding, and the paid amount
                    // only when the call covered the whole subtotal.
                    v.amount = p ?? pay;

                    v.ej_num = ej_num;
                    v.rcp_num = rcp_num;
                    v.z_num = z_num;


                    
                        BTransLog.Add(v);
                        try
                        {
                            System.Diagnostics.Trace.WriteLine("start writing pd info");
                            System.Diagnostics.Trace.WriteLine("rcp_num:" + rcp_num + ",znum:" + z_num + ",ejnum:" + ej_num);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("err writing pd info:" + ex);
                        }
                    
                }

                //finalize fiscal
                FP.TPayType pt;
                try
                {
                    pt = new Tremol.FP.TPayType { Number = 1 };
                    // A failure to book the payment is logged and passed to the caller. The card
                    // charge stands, and the receipt stays open.
                    fp.TPayment(pt, pay, false);
                }
                catch (FPException e)
                {
                    Err(e);
                    throw;
                }

            }
            else if(res==(-1)){return -1;}
            else { return res; }



            // The subtotal is read again after booking. A partial card payment leaves it above
            // zero, so the receipt stays open for more payments and 0 is returned.
            decimal subtot2 = fp.TSubtotal(false, 0);
            if (subtot2 == 0)
            {
                // Buffered bank receipts go to the device and the flag is set before closing. If
                // the close throws, check_for_seller_slip prints them on the next connection; the
                // finally clears the local buffer in every case.
                if (bank.RcpsBufCount > 0)
                {
                    bank.RcpsSendForLaterPrinting();
                    bank_receipts_sent_but_not_printed = true;
                }
                try
                {
                    fp.CloseFiscalReceipt();
                    fp.DeleteBTranPDReversalInfo();
                    BTransLog.Clear();
                    if (bank.RcpsBufCount > 0)
                    {
                        fp.TForcePrintBankSellerRcps();
                        bank_receipts_sent_but_not_printed = false;

                    }
                }
                finally
                {
                    bank.RcpsClearBuf();
                }
            }
            return 0;
        }

        public static int cancelFR()
        {
            // Cancels the open receipt and clears the transaction log. With the bank in use it
            // also prints buffered bank receipts, ignoring print errors, clears the buffer and
            // deletes the reversal info, and a deletion failure follows the error policy.
            timerBankReset();
            try
            {
                fp.CancelFiscalReceipt();
                BTransLog.Clear();
                if (ParkApp_demo.Param.UseBank)
                {
                    try
                    {
                        bank.RcpsPrint();
                    }
                    catch { }
                    bank.RcpsClearBuf();

                    try
                    {
                        fp.DeleteBTranPDReversalInfo();
                    }
                    catch (Exception ex)
                    {

                        Err(ex);
                        if (ResponceExceptionHandleGetLastError){throw ex;}
             
                        return getFPExceptionLastError();

                    }
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
         
                return getFPExceptionLastError();
            }
        }

        public static int closeReceipt()
        {
            // Closes the receipt in cash using the same seller-slip pattern as fb_bank_pay. The
            // finally clears the bank receipt buffer even when closing fails.
            timerBankReset();
            try
            {
                if (bank.RcpsBufCount > 0)
                {
                    bank.RcpsSendForLaterPrinting();
                    bank_receipts_sent_but_not_printed = true;
                }
                fp.CloseReceiptInCash();
                fp.DeleteBTranPDReversalInfo();
                BTransLog.Clear();
                if (bank.RcpsBufCount > 0)
                {
                    fp.TForcePrintBankSellerRcps();
                    bank_receipts_sent_but_not_printed = false;

                }
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError)
                {
                    throw ex;
                }
                return getFPExceptionLastError();
            }
            finally
            {
                bank.RcpsClearBuf();
            }
        }

        public static int closeFRwithBank()
        {
            // Pays the whole remaining subtotal by card. The bank timer is re-enabled after the
            // call returns.
            if (!ParkApp_demo.Param.UseBank) return 104;
            bank.TimerBankEnabled = false;
            int res;
            try
            {
                res = fb_bank_pay(null);
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError) { throw ex; }
         
                return getFPExceptionLastError();
            }
            bank.TimerBankEnabled = true;
            return res;
        }

        public static void subtotal()
        {
            // Reads the subtotal and shows it in an Info box; errors are reported and rethrown,
            // whatever the policy.
            timerBankReset();
            try
            {
                decimal st = fp.TSubtotal(true, true, 0, false);
                Info(st.ToString());
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void serviceCharge()
        {
            // Adds a service charge with fixed arguments "Test", 'a' and 3; errors are only
            // reported.
            timerBankReset();
            try
            {
                fp.TServiceCharge("Test", 'a', 3);
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static int closeNFR()
        {
            // Closes a non-fiscal receipt and returns 0, or takes the error policy on failure.
            timerBankReset();
            try
            {
                fp.CloseNonFiscalReceipt();
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
         
                return getFPExceptionLastError();
            }

            
        }


        public static void GoToBankMenu()
        {
            // The timer is reset before the bank check, so this also happens when bank use is off.
            // Errors from the bank are caught, so TimerBankEnabled is always set back to true
            // afterwards.
            timerBankReset();
            if (!ParkApp_demo.Param.UseBank) return;
            bank.TimerBankEnabled = false;
            try
            {
                {
                    Application.DoEvents();

                    bank.ShowAndWaitRcpsAndPrint();
                }
            }
            catch (Exception ex)
            {
                Err(ex);
            }
            finally
            {
            }
            bank.TimerBankEnabled = true;
        }

        public static void fiscalCashPayment()
        {
            timerBankReset();
            try
            {
                // Pays with pay type 0 and an amount of -1; errors are only reported.
                fp.TPayment(fp.TGetPayType(0), -1, false);
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static void fiscalLastRcpDuplicate()
        {
            // Reprints the last receipt; errors are only reported, unlike PrintDuplicate, which
            // rethrows.
            timerBankReset();
            try
            {
                fp.PrintDuplicate();
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }
        #region unq rcp num
        public static string GenerateNewUnqNum()
        {
            string str = "";
            try
            {
                // The number is returned to the caller but not stored; the caller must put it into
                // unq_rcp_num before openReceipt needs it.
                str = fp.TGetUniqueReceiptNumber();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return str;
        }
        #endregion

        public static void TRAandPOamounts(decimal _amount, string _text)
        {
            // Passes amount and text to TRAandPOamounts; errors are only reported.
            timerBankReset();
            try
            {

                fp.TRAandPOamounts(_amount, _text);

            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static int openInvoice(DateTime _invDate,string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec, out string receiptInformation)
        {
            receiptInformation = "";
            try
            {
                // Each type code is turned into a char through its decimal text, so only 0 to 9
                // work: 2 becomes '2', while 12 or -1 give two-character text and char.Parse
                // throws FormatException, which the error policy handles.
                FP.InvInfo invInfo = new FP.InvInfo { clientIdNum=_clientIdNum, inv_date=_invDate, invNum=_invNum, typeClientIdNum= char.Parse(_typeClientIdNum.ToString()), typeFatura= char.Parse(_typeFatura.ToString()), typeInvRec= char.Parse(_typeInvRec.ToString()) };
                receiptInformation = fp.TOpenReceipt(FP.SaleType.Invoice, false, false, invInfo);
                return 0;
            }
            catch (Exception exc)
            {
                Err(exc);
                if (ResponceExceptionHandleGetLastError){throw exc;}
       
                return getFPExceptionLastError();
            }
        }

        public static int BillReceipt(int _BillCommissionType, decimal _BCommFiscValue, string _BillNumber, decimal _Amount, DateTime _BillDate, string _SubscriberNum, string _InstitutionName, int _VatGroup, string _CommissionName, bool _PosponedPrint,bool _isFiscal)
        {

            try
            {
                // Enum.Parse on an integer's text accepts any value, defined in the enum or not,
                // so this line throws only if the text isn't a number.
                FP.BillCommissionType _billcommType = (FP.BillCommissionType)Enum.Parse(typeof(FP.BillCommissionType), _BillCommissionType.ToString(), true);
                decimal _bcommFiscValue = _BCommFiscValue;

                // The bill receipt opens with a BillInfo carrying only _isFiscal;
                // doBillTransaction sends the bill details afterwards.
                FP.BillInfo bi = new FP.BillInfo { isFiscal = _isFiscal };
                fp.TOpenReceipt(FP.SaleType.Bill, false, _PosponedPrint, bi);
                
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex; }
      
                return getFPExceptionLastError();
            }
        }

        public static int BillReceipt(bool _PosponedPrint, bool _isFiscal,out string receiptInformation)
        {
            receiptInformation ="";
            try
            {
                // Same opening as the overload above, returning the device's receipt information
                // text.
                FP.BillInfo bi = new FP.BillInfo { isFiscal = _isFiscal };
                receiptInformation = fp.TOpenReceipt(FP.SaleType.Bill, false, _PosponedPrint, bi);
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex; }

                return getFPExceptionLastError();
            }
        }

        public static int OpenFoodReceipt(int _SaleType, bool _PosponedPrint,string _unq_rcp_num,out string receiptInformation)
        {
            receiptInformation="";
            try
            {
                // _SaleType is cast straight to FP.SaleType, so the caller passes the enum's
                // numeric value; the food info passed along is a new, empty FoodInfo.
                receiptInformation = fp.TOpenReceipt((FP.SaleType)_SaleType, false, _PosponedPrint, new FP.FoodInfo(), unq_rcp_num);

                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
     
                return getFPExceptionLastError();
            }
        }
        #region SendBufferFoodFooters

        public static int sendBufferFoodFooters(string _Font, string _Style, string _Text)
        {
            try
            {
                // The font and style names must match the enum names in exact case, since
                // ignoreCase is false; numeric text is accepted as well.
                Tremol.FP.Font font = (Tremol.FP.Font)Enum.Parse(typeof(Tremol.FP.Font), _Font, false);
                Tremol.FP.FontStyle fontStyle = (Tremol.FP.FontStyle)Enum.Parse(typeof(Tremol.FP.FontStyle), _Style, false);
                fp.TPrintFontText(font, fontStyle, _Text);

                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
     
                return getFPExceptionLastError();
            }
        }
        #endregion
        public static int AdvanceReceipt(decimal _Amount, string _clientID, int _type, string _name, string _address, bool _PosponedPrint,out string receiptInformation)
        {
            receiptInformation ="";
            try
            {
                // Convert.ToChar needs exactly one character, so the type must be 0 to 9; 10
                // throws FormatException.
                FP.AdvanceInfo advInfo = new Tremol.FP.AdvanceInfo { amount=_Amount, clientID=_clientID, type=Convert.ToChar(_type.ToString()), name=_name, address=_address };

                receiptInformation = fp.TOpenReceipt(FP.SaleType.AdvanceReceipt, false, _PosponedPrint, advInfo);
                return 0;
            }
            catch (Exception ex)
            {
                Err(ex);
                if (ResponceExceptionHandleGetLastError){{throw ex;}}
        
                return getFPExceptionLastError();
            }
        }

        public static decimal DiscountAddition(int _DeviceDefined, string _name, decimal _discount_addition, bool _inPercents, bool _onDisplay)
        {
            timerBankReset();
            try
            {
                // The int is cast to FP.DiscAddType without a check; the device's returned amount
                // is passed back, and errors are always rethrown.
                return fp.TDiscountAddition((FP.DiscAddType)_DeviceDefined, _name, _discount_addition, _inPercents, _onDisplay);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getDailyZInfo()
        {
            timerBankReset();
            try
            {
                // Sends raw command text through the "{0}" format and returns the device's reply
                // unparsed.
                return fp.SendCommandGetString("{0}", "m");
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }


        public static string getDailyZInfoAmount()
        {
            timerBankReset();
            try
            {
                // Same raw-command pattern as getDailyZInfo, with different command text.
                return fp.SendCommandGetString("{0}", "n0");
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string ZRepData()
        {
            timerBankReset();
            FP.ZRepData _zRepData=null;
            try
            {
                // ZRepData reads its values from fp in its constructor, and its text form is
                // returned.
                _zRepData = new FP.ZRepData(fp);
                return _zRepData.ToString();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void ProductGroupReport()
        {
            timerBankReset();
            try
            {
                fp.TReportProdGroupX();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }



        public static void OperatorReport()
        {
            timerBankReset();
            try
            {
                fp.ReportOperator(default(FP.FPOpNum));
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void DailyReceiptReport()
        {
            timerBankReset();
            try
            {
                fp.TDailyReceiptReport();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }


        
    
        public static void ZReport()
        {
            timerBankReset();
            try
            {


                // After the daily report the UI is pumped and the thread sleeps 8000 ms before
                // UNums is checked. A non-empty UNums raises an exception, which goes to Err and
                // is rethrown.
                fp.ReportDaily2();

                Application.DoEvents();
                System.Threading.Thread.Sleep(8000);
                if (UNums.IsEmty())
                {
                }
                else
                {
                    throw new Exception("Numbers buffer is deleted successfully");
                }
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
            finally
            {
            }
        }



        public static void XReport()
        {
            timerBankReset();
            try
            {
                // Prints the report that ReportDaily gives when called with false.
                fp.ReportDaily(false);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void PrintDuplicate()
        {
            timerBankReset();
            try
            {
                fp.PrintDuplicate();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }

        }

        public static void THospitalCharge(string _PharmacyNum,decimal _PharmacyAmount)
        {
            timerBankReset();
            try
            {
                fp.THospitalCharge(_PharmacyNum, _PharmacyAmount);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

    
       #region Printings
 

        /// <summary>
        /// The int is cast to FPTextAlign without a check; unlike most printing wrappers, this one
        /// doesn't reset the bank timer.
        /// </summary>
        public static void PrintText(string _txt, int TextAlign)
        {
            try
            {
                fp.PrintText(_txt, (FPTextAlign)TextAlign);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void PaperFeed()
        {
            timerBankReset();
            try
            {
                fp.PaperFeed();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static void PrintRcp(string _Color)
        {
            timerBankReset();
            try
            {
                // Passes the colour text along with a fixed 30000.
                fp.PrintRcp(_Color, 30000);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        public static void PrintBMP(string _image)
        {
            timerBankReset();
            timerBankReset();

            // The image argument is sent with an "@" in front of it.
            string s = "@" + _image;
            try
            {
                fp.PrintBMP(s);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }

        }

        public static void PrintLogo()
        {
            timerBankReset();
            try
            {
                fp.PrintLogo();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        #endregion Printings

     

        #region LCD and others
        /// <summary>
        /// Both are assigned during the full handshake in ecr_connected. LCD calls made before that
        /// throw NullReferenceException, which they only report.
        /// </summary>
        private static BankComm.LCD_Service lcd_serv = null;
        private static BankComm.Article_Service art_serv = null;

        public static void LCD_ON()
        {
            try
            {
                lcd_serv.LCD_ON();
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static void LCD_OFF()
        {
            try
            {
                lcd_serv.LCD_OFF();
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static void LCD_CLEAR()
        {
            try
            {
                lcd_serv.LCD_CLEAR();
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

        public static void LCD_WRITE(string _text)
        {
            try
            {
                lcd_serv.LCD_WRITE(_text);
            }
            catch (Exception ex)
            {
                Err(ex);
            }
        }

  
        #endregion LCD and others

        /// <summary>
        /// Runs a card request described by Parameters.setCreditCardSaleRequest and copies the
        /// answer into Parameters.CreditCardResponse. It returns the payment result, 105 when an
        /// error came after an approved answer, or the error policy's value.
        /// </summary>
        public static int processCreditCard()
        {
            InfoLog("processCreditCard start");
            ParkApp_demo.sale_req SaleReqCurr= new ParkApp_demo.sale_req();
            BankComm.sale_ans SaleResponce =new BankComm.sale_ans();
            Parameters.CreditCardResponseOut OutCCInfo = default(Parameters.CreditCardResponseOut);

            string str;

            try
            {
                #region "parametreleri sisteme gommek11"

                // Only fields whose _assign flag is set are copied; the rest keep the defaults of
                // a new sale_req.
                if (Parameters.setCreditCardSaleRequest.amount_assign) SaleReqCurr.amount = Parameters.setCreditCardSaleRequest.amount;
                if (Parameters.setCreditCardSaleRequest.invoice_no_assign) SaleReqCurr.invoice_no = Parameters.setCreditCardSaleRequest.invoice_no == null ? "" : Parameters.setCreditCardSaleRequest.invoice_no;
                if (Parameters.setCreditCardSaleRequest.flag_first_req_assign) SaleReqCurr.flag_first_req = Parameters.setCreditCardSaleRequest.flag_first_req;
                if (Parameters.setCreditCardSaleRequest.flag_invoice_assign) SaleReqCurr.flag_invoice = Parameters.setCreditCardSaleRequest.flag_invoice;
                if (Parameters.setCreditCardSaleRequest.z_no_assign) SaleReqCurr.z_no = Parameters.setCreditCardSaleRequest.z_no;
                if (Parameters.setCreditCardSaleRequest.receipt_no_assign) SaleReqCurr.receipt_no = Parameters.setCreditCardSaleRequest.receipt_no;
                if (Parameters.setCreditCardSaleRequest.eku_no_assign) SaleReqCurr.eku_no = Parameters.setCreditCardSaleRequest.eku_no;
                if (Parameters.setCreditCardSaleRequest.datetime_assign) SaleReqCurr.datetime = Parameters.setCreditCardSaleRequest.datetime;
                if (Parameters.setCreditCardSaleRequest.datetime_assign) SaleReqCurr.datetime = Parameters.setCreditCardSaleRequest.datetime;
                
                if (Parameters.setCreditCardSaleRequest.LEN_assign) SaleReqCurr.LEN = Parameters.setCreditCardSaleRequest.LEN;
                
                if (Parameters.setCreditCardSaleRequest.BankIDBankTermID_assign) SaleReqCurr.BankIDBankTermID = Parameters.setCreditCardSaleRequest.BankIDBankTermID;
                if (Parameters.setCreditCardSaleRequest.Installment_assign) SaleReqCurr.Installment = Parameters.setCreditCardSaleRequest.Installment;
              
                if (Parameters.setCreditCardSaleRequest.discountAmount_assign) SaleReqCurr.discountAmount = Parameters.setCreditCardSaleRequest.discountAmount;

                if (Parameters.setCreditCardSaleRequest.MerchantPass_assign) SaleReqCurr.MerchantPass = Parameters.setCreditCardSaleRequest.MerchantPass;
                if (Parameters.setCreditCardSaleRequest.BankReferenceNo_assign) SaleReqCurr.BankReferenceNo = Parameters.setCreditCardSaleRequest.BankReferenceNo;
                if (Parameters.setCreditCardSaleRequest.SequenceNo_assign) SaleReqCurr.SequenceNo = Parameters.setCreditCardSaleRequest.SequenceNo;

                #endregion


                str = "";
                str += string.Format("SaleReqCurr.amount=[{0}]\n", SaleReqCurr.amount);
                str += string.Format("SaleReqCurr.invoice_no=[{0}]\n", SaleReqCurr.invoice_no);
                str += string.Format("SaleReqCurr.flag_first_req=[{0}]\n", SaleReqCurr.flag_first_req);
                str += string.Format("SaleReqCurr.flag_invoice=[{0}]\n", SaleReqCurr.flag_invoice);
                str += string.Format("SaleReqCurr.z_no=[{0}]\n", SaleReqCurr.z_no);
                str += string.Format("SaleReqCurr.receipt_no=[{0}]\n", SaleReqCurr.receipt_no);
                str += string.Format("SaleReqCurr.eku_no=[{0}]\n", SaleReqCurr.eku_no);
                str += string.Format("SaleReqCurr.datetime=[{0}]\n", SaleReqCurr.datetime);
                str += string.Format("SaleReqCurr.LEN=[{0}]", SaleReqCurr.LEN);
                str += string.Format("\nSaleReqCurr.BankIDBankTermID=[{0}]", SaleReqCurr.BankIDBankTermID);
                str += string.Format("\nSaleReqCurr.Installment=[{0}]", SaleReqCurr.Installment);

                InfoLog("Gelen Parametreler" + str);

                // For advance close and advance return, no open fiscal receipt switches
                // OnlyCreditCard on. Nothing in this class turns it off again, so later calls run
                // card-only too. A status read failure is ignored.
                if (Parameters.setCreditCardSaleRequest.cardProcessType == Tremol.FP.CCardProcessType.cpAdvanceCloseSale || Parameters.setCreditCardSaleRequest.cardProcessType==Tremol.FP.CCardProcessType.cpAdvanceRetSale)
                {
                    
                    Tremol.FP.Status status = new Tremol.FP.Status();
                    try
                    {
                        status = fp.GetStatus();
                        if (!status.OpenFiscalReceipt)
                            Parameters.setCreditCardSaleRequest.OnlyCreditCard = true;


                    }
                    catch (Exception ex) { }
                }

                int res = payWithBankCard_SK((byte)Parameters.setCreditCardSaleRequest.cardProcessType, SaleReqCurr, out SaleResponce, out OutCCInfo);

         
                // In card-only mode bank receipts are printed here, except for advance types whose
                // result is not -1; the buffer is cleared in every case.
                if (Parameters.setCreditCardSaleRequest.OnlyCreditCard)
                {
                    try
                    {
                        if ((Parameters.setCreditCardSaleRequest.cardProcessType == Tremol.FP.CCardProcessType.cpAdvanceCloseSale 
                            || Parameters.setCreditCardSaleRequest.cardProcessType==Tremol.FP.CCardProcessType.cpAdvanceRetSale) && res !=-1)
                        {
                             
                        }		    
                            else
                                   bank.RcpsPrint();
                       
                   
                    }
                    finally
                    {
                        bank.RcpsClearBuf();
                    }
                 
                }
                


                // A null answer returns without touching CreditCardResponse, so its previous
                // values remain.
                if (SaleResponce == null) return res;
                str = string.Format("SaleResponce.batch_no=[{0}]\n", SaleResponce.batch_no);
                str += string.Format("SaleResponce.batch_no=[{0}]\n", SaleResponce.is_receipt);
                str += string.Format("SaleResponce.receipt_data=[{0}]\n", SaleResponce.receipt_data);
                str += string.Format("SaleResponce.response_code=[{0}]\n", SaleResponce.response_code);
                str += string.Format("SaleResponce.txn_no=[{0}]", SaleResponce.txn_no);

                setSaleResponce(SaleResponce, OutCCInfo);
                return res;
            }
            catch (Exception ex)
            {
                try
                {
                    // If the bank approved, with response code 0, before something failed, the
                    // answer is still stored and 105 is returned. A null answer throws here and is
                    // only reported.
                    if (SaleResponce.response_code == 0)
                    {
                        setSaleResponce(SaleResponce, OutCCInfo);
                        return 105;
                    }
                }
                catch (Exception ex1)
                {
                    Err(ex1);
                }
                Err(ex);
                if (ResponceExceptionHandleGetLastError){throw ex;}
         
                return getFPExceptionLastError();
            }

        }

        /// <summary>
        /// Copies the bank answer and the card details into the shared response fields; batch_no is
        /// cast to int.
        /// </summary>
        static void setSaleResponce(BankComm.sale_ans SaleResponce, Parameters.CreditCardResponseOut OutCCInfo) {
            Parameters.CreditCardResponse.batch_no = (int)SaleResponce.batch_no;
            Parameters.CreditCardResponse.is_receipt = SaleResponce.is_receipt;
            Parameters.CreditCardResponse.receipt_data = SaleResponce.receipt_data;
            Parameters.CreditCardResponse.response_code = SaleResponce.response_code;
            Parameters.CreditCardResponse.txn_no = SaleResponce.txn_no;
            Parameters.CreditCardResponse.pan = OutCCInfo.pan;
            Parameters.CreditCardResponse.discountApplied = OutCCInfo.discountApplied;
            Parameters.CreditCardResponse.bankID = OutCCInfo.bankID;
            Parameters.CreditCardResponse.IsOnline = OutCCInfo.IsOnline;
            Parameters.CreditCardResponse.SwipeMode = OutCCInfo.SwipeMode;
            Parameters.CreditCardResponse.BankRefNo = OutCCInfo.BankRefNo;
            Parameters.CreditCardResponse.Instalment = OutCCInfo.Instalment;
            Parameters.CreditCardResponse.SequenceNumber = OutCCInfo.SequenceNumber;
            Parameters.CreditCardResponse.ERROR = OutCCInfo.ERROR;
        }

        /// <summary>
        /// For process types 178 and 179 the sale receipt is requested first, then sent for later
        /// printing and waited on. Other types are printed directly. Each call shows message boxes.
        /// </summary>
        public static int printCreditCard(int processType, string _eku_no, uint _receipt_no)
        {
            MessageBox.Show("printCreditCard");
            try {
                if(processType==179
                     || processType == 178)bank.SaleRcpReq(_eku_no, _receipt_no);
                if (bank.RcpsBufCount > 0)
                    bank.RcpsSendForLaterPrinting();
                if (processType == 179
                     || processType == 178) {
                         MessageBox.Show("printCreditCard İPta");
                         bank.RcpsSendForLaterPrinting();
                         bank.WaitRcpsAndPrint();
                    }
                else {
                        MessageBox.Show("printCreditCard sat");
                        bank.RcpsPrint();
                    }
                
                return 0;
                }  
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }
        }
        public static int printCreditCard1() {
            try
            {
                // Prints the bank's buffered receipts as they are, without clearing the buffer.
                bank.RcpsPrint();
                
                return 0;
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }

        }
        #region SendCommandGetString
        public static string SendCommandGetString(string _str)
        {
            try
            {
                // Sends any raw command text through the "{0}" format and returns the reply
                // unparsed.
                return fp.SendCommandGetString("{0}",_str);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandTAXnumber()
        {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.TAXnumber);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandTaxRates() {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.TaxRates);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandDecimalPoint() {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.DecimalPoint);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandFPR_Numbers() {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.FPR_Numbers);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        public static string getCommandPaymentType()
        {

            try
            {
                string _fpPaymentType="";
                // Sends the pay type command once for each number and wraps each reply in
                // brackets: numbers 1 and 2 with replies A and B give "[A][B]". With no numbers
                // the result is "".
                foreach(string payment_number in Parameters.SendCommand.PaymentType_PaymentNumber){
                string command = Parameters.SendCommand.PaymentType + payment_number;
                    _fpPaymentType+= "["+fp.SendCommandGetString("{0}", command)+"]";
                }
                return _fpPaymentType;
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string[] getCommandPaymentTypeArray()
        {

            try
            {
                // Same queries as getCommandPaymentType, but one array element per reply, in the
                // order of PaymentType_PaymentNumber.
                List<string> _fpPaymentType=new List<string>();
                foreach (string payment_number in Parameters.SendCommand.PaymentType_PaymentNumber)
                {
                    string command = Parameters.SendCommand.PaymentType +payment_number ;
                    _fpPaymentType.Add(fp.SendCommandGetString("{0}", command));
                }
                return _fpPaymentType.ToArray();
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandCurrency() {
            try
            {
                string _fpPaymentType="";
                // Walks the currency number list but builds each command with the PaymentType
                // prefix, bracketing the replies as getCommandPaymentType does.
                foreach(string payment_number in Parameters.SendCommand.PaymentType_Currency){
                    string command = Parameters.SendCommand.PaymentType +payment_number;
                    _fpPaymentType+= "["+fp.SendCommandGetString("{0}", command)+"]";
                }
                return _fpPaymentType;
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }

        public static string getCommandCurrenctReceipt() {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.CurrentReceipt);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        public static string getCommandAmountsByTaxGroups() {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.AmountsByTaxGroups);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        public static string getCommandAvailableAamountsOfVariousPayments()
        {
            try
            {
                return fp.SendCommandGetString("{0}", Parameters.SendCommand.AvailableAamountsOfVariousPayments);
            }
            catch (Exception ex)
            {
                Err(ex);
                throw ex;
            }
        }
        #endregion SendCommandGetString
        /// <summary>
        /// Runs the bank end-of-day. On result 0 the receipts are printed and the printed answer
        /// decides the result: true only for response code 0. Any other result returns false.
        /// Exceptions are rethrown. TimerBankEnabled is set to false here and is not set back.
        /// </summary>
        public static bool BankEndOfDay(byte _prossesType)
        {bool succeeded = false;
            try
            {
                bank.TimerBankEnabled = false;
                int res = -1;
                try
                {
                    res = bank.EndOFDay(_prossesType);
                }
                catch (Exception ex)
                {
                    succeeded = false;
                    System.Threading.Thread.Sleep(100);
                    throw ex;
                }

                if (res == 0)
                {

                    if (bank.RcpsBufCount > 0)
                        bank.RcpsSendForLaterPrinting();

                    try
                    {
                        // Receipts are sent for later printing, a second time when some were
                        // buffered, then the raw reply from the wait is parsed; the finally clears
                        // the buffer.
                        bank.RcpsSendForLaterPrinting();
                        byte[] r1 = bank.WaitRcpsAndPrintbyretunresponse();

                        BankComm.print_rcpt_ans answer = new BankComm.print_rcpt_ans();
                        answer.Parse(r1);
                        if (answer.response_code == 0) succeeded = true; else succeeded = false;
                    }
                    finally
                    {
                        bank.RcpsClearBuf();
                    }
                }
                else
                {
                    if (res == (-1))
                    {
                        succeeded = false;
                        return succeeded;

                    }
                    succeeded = false;
                    return succeeded;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return succeeded;
        }

        public static decimal TSubtotal(bool _print,bool _display,decimal _aditionDiscount,bool _percent)
        {
            timerBankReset();
            try
            {
                // Full subtotal call with print, display, extra discount and percent flags,
                // returning the device's amount.
                return fp.TSubtotal(_print, _display, _aditionDiscount,_percent);
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }
           

        }

       public static void TServiceCharge(string _name, char _vatRate, decimal _percents)
       {
           timerBankReset();
           try
           {
               // Passes name, VAT rate character and percentage to TServiceCharge; errors are
               // rethrown.
               fp.TServiceCharge(_name, _vatRate, _percents);
           }
           catch(Exception exc)
           {
               Err(exc);
               throw exc;
           }
       }

       public static void ExtendedDailyReport()
       {
           timerBankReset();
           try
           {
               // Both raw-command wrappers send text from Parameters.SendCommand with the first
               // argument set to true.
               fp.SendCommand(true, Parameters.SendCommand.extendedDailyReport);
           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }
       }

       public static void voidLastPayment() {
           timerBankReset();
           try
           {
               fp.SendCommand(true, Parameters.SendCommand.voidLastPayment);
           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }
       }

       public static string getReceiptAmountLimit() {
           timerBankReset();
           try
           {
               // Returns the device's raw reply for the receipt amount limit query.
               return fp.SendCommandGetString("{0}", Parameters.SendCommand.ReadReceiptAmountLimit);

           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }
       }

       public static void openingSafeBox()
       {
           timerBankReset();
           try
           {
                   // Sends a pulse to open the cash drawer.
                   fp.CashDrawerPulse();
           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }
       }

       public static int FiscalNumberPrinting(string _startFiscalNo,string _endFiscalNo,string _zno) {
           // Each of the three values must be exactly four characters, or 106 is returned before
           // any device call. A null argument throws before the try. Example: 0001, 0010 and 0003
           // give the command prefix followed by 0001;0010;0003.
           if (_startFiscalNo.Length != 4 || _endFiscalNo.Length != 4 || _zno.Length != 4)
           {
               return 106;
           }

           timerBankReset();
           try
           {
               string batch = Parameters.SendCommand.FiscalNumberPrinting + _startFiscalNo + ";" + _endFiscalNo + ";" + _zno;
               fp.SendCommand(true, batch);

               return 0;

           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }


       }

       public static int FiscalNumberReading(string _startFiscalNo, string _endFiscalNo, string _zno)
       {
           // Uses the same four-character rule and command layout as FiscalNumberPrinting, with
           // the reading prefix.
           if (_startFiscalNo.Length != 4 || _endFiscalNo.Length != 4 || _zno.Length != 4)
           {
               return 106;
           }
           timerBankReset();
           try
           {
               string batch = Parameters.SendCommand.FiscalNumberReading + _startFiscalNo + ";" + _endFiscalNo + ";" + _zno;
                   fp.SendCommand(true, batch);

               return 0;
           }
           catch (Exception exc)
           {
               Err(exc);
               throw exc;
           }

       }
       public static int openTickSale(decimal _amount, string _cliendID, char _tickType, string _name, string _address, DateTime _date, string _serialNum, bool _responsePrint,out string receiptInformation)
       {
           receiptInformation ="";
           timerBankReset();
           try
           {
               // The ticket info takes every field as given, and the device's receipt information
               // text is returned through the out parameter.
               FP.TickInfo tck = new Tremol.FP.TickInfo { amount=_amount, cliendID=_cliendID, type=_tickType, name=_name, address=_address, date=_date, serialNum=_serialNum };

               receiptInformation= fp.TOpenReceipt(FP.SaleType.Ticket, false, _responsePrint, tck);
               return 0;
           }
           catch (Exception ex)
           {
               Err(ex);
               if (ResponceExceptionHandleGetLastError){throw ex;}
         
               return getFPExceptionLastError();
               
           }
       }


       public static int closeNonFiscallReceipt(bool _isFoodOpen, bool _advanceOpen, bool _tickOpen, bool _chkResponsedPrint,bool _PrintCopy)
       {
           try
           {
               // Closes the receipt and deletes the reversal info. A copy is printed only when
               // _PrintCopy is set and one of the food, advance or ticket flags is true.
               fp.CloseFiscalReceipt();
               fp.DeleteBTranPDReversalInfo();
               if (_isFoodOpen || _advanceOpen || _tickOpen)
                   if(_PrintCopy)
                   fp.PrintCopy();

               return 0;
           }
           catch (Exception ex)
           {
               Err(ex);
               if (ResponceExceptionHandleGetLastError){throw ex;}
         
               return getFPExceptionLastError();
           }
           finally
           {
           }
       }

       public static int doBillTransaction(int _BillCommissionType, decimal _BCommFiscValue, string _BillNumber, decimal _Amount, DateTime _BillDate, string _SubscriberNum, string _InstitutionName, int _VatGroup, string _CommissionName,bool _PosponedPrint,bool _isFiscal)
       {

           try
           {
               // Enum.Parse on the number's text accepts any integer, so an undefined commission
               // type is still passed to TBillTransaction.
               FP.BillCommissionType _billcommType = (FP.BillCommissionType)Enum.Parse(typeof(FP.BillCommissionType), _BillCommissionType.ToString(), true);
               decimal _bcommFiscValue = _BCommFiscValue;

               fp.TBillTransaction(_Amount, _BillDate, _BillNumber, _SubscriberNum, _InstitutionName, _billcommType, _bcommFiscValue, _VatGroup, _CommissionName);

               return 0;
           }
           catch (Exception ex)
           {
               Err(ex);
               if (ResponceExceptionHandleGetLastError){throw ex; }

               return getFPExceptionLastError();
           }
       }


        
        public static void voidBankTrans()
        {
            try
            {
                // Voids the most recent logged bank transaction using the Z, receipt and journal
                // numbers saved at payment time, then drops it from the log. With an empty log
                // nothing happens.
                BTransLog.БТInfo v = BTransLog.GetLast();
                if (v != null)
                {
                    bank.VoidAndRcpReq(v.z_num, v.rcp_num, v.ej_num); ;
                    BTransLog.RemoveLast();

                }
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }

        }



        public static System.Data.DataTable getAllTxtComment()
        {
            try
            {
                string fileName_ = string.Empty;
                // The string returned by the helper is opened as a file path. Any failure is
                // reported, and null is returned.
                fileName_  =  MelroBex.Banka.IOHelper.ReadLineByLineFileTostring("", "", false);

                return LoadDataTableWithString(fileName_);
            }
            catch (Exception exc)
            {
                Err(exc);
                return null;
            }

        }



        public static DataTable LoadDataTableWithString(String AlLine)
        {
            // Starts with a table that has no columns. The first non-empty line replaces it with
            // the three-column layout, so an empty file returns a table with no columns.
            DataTable _dTable = new DataTable();
            String v_line;
            using (StreamReader Sr = new StreamReader(AlLine))
            {
                while ((v_line = Sr.ReadLine()) != null)
                {
                    if (v_line != string.Empty)
                    {
         
                        // Each line is split on '@' into ID, Name and Cmd: "7@Report@X1" becomes
                        // the row 7, Report, X1. Extra fields are ignored, fewer than three throw
                        // IndexOutOfRangeException, and a non-numeric ID throws FormatException.
                        String[] ArrStr1 = v_line.Split(Convert.ToChar("@"));
                       
                        if (_dTable != null && _dTable.Rows.Count > 0)
                        {

                            AddNewRowToDataTable(Convert.ToInt32(ArrStr1[0].ToString()),
                                                ArrStr1[1].ToString(),
                                                ArrStr1[2].ToString(), _dTable);
                        }
                        else
                        {
                            _dTable = CreateNewDataTable();

                            AddNewRowToDataTable(Convert.ToInt32(ArrStr1[0].ToString()),
                                                ArrStr1[1].ToString(),
                                                ArrStr1[2].ToString(), _dTable);
                        }
                    }
                }
            }

            return _dTable;
        }

        public static DataTable CreateNewDataTable() {
            DataTable _dT = new DataTable();

            _dT.Columns.Add("ID", typeof(Int32));
            _dT.Columns.Add("Name", typeof(string));
            _dT.Columns.Add("Cmd", typeof(string));

            return _dT;
        }


        public static DataTable AddNewRowToDataTable(Int32 _Id, string _name, string _cmd, DataTable dt)
        {
            // Adds the row to the table passed in and returns that same table.
            DataRow workRow = dt.NewRow();
            workRow["ID"] = _Id;
            workRow["Name"] = _name;
            workRow["Cmd"] = _cmd;
            dt.Rows.Add(workRow);
             
            return dt;
        }

        #region cr_nov_ 

        public static void TPrintFontTextMultiline(Tremol.FP.FontTextLine[] lines) {
            timerBankReset();
            try
            {
                fp.TPrintFontTextMultiline(lines);
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }
        }

        public static object TReadPaymentsOfCurrentReceipt( ) {
            timerBankReset();
            try
            {
                // Returns the device's reply as an untyped object, exactly as received.
                return fp.TReadPaymentsOfCurrentReceipt();
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }
        }

        public static void PrintBarcode(char codeType, int codeLen, string data) {
            timerBankReset();
            try
            {
                // Passes the barcode type, length and data through unchanged; errors are rethrown.
                fp.PrintBarcode(codeType, codeLen, data);
            }
            catch (Exception exc)
            {
                Err(exc);
                throw exc;
            }
        }

        public static void TReportEJ_EODByDate(DateTime start, DateTime end) {
            timerBankReset();
            try
            {
                // Prints the journal report for the date range; errors are only reported, not
                // rethrown.
                fp.TReportEJ_EODByDate(start, end);
            }
            catch (Exception exc)
            {
                Err(exc);
            }
        }

        public static void GPRSEnable() {
            try
            {
                // Both GPRS switches only report errors and don't reset the bank timer.
                fp.GPRSEnable();
            }
            catch (Exception exc)
            {
                Err(exc);
            }
        }

        public static void GPRSDisable() {
            try
            {
                fp.GPRSDisable();
            }
            catch (Exception exc)
            {
                Err(exc);
            }
        }


        #endregion cr_nov_
    }
}
