// Stand-in for the register maker's fiscal-printer SDK (namespace Tremol: FP, FPException,
// FPTextAlign). Each call works on the stand-in register (Devices.MelroBex.Register) over the
// link in FP.port; what is printed or sent is recorded there, answers come from its state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devices.MelroBex;
using Serv;

namespace Tremol
{
    public enum FPTextAlign { Left, Center, Right }

    public class FPException : Exception
    {
        /// <summary>Code of the last error the SDK raised (0x100 UNDEFINED .. 0x112 BUSY_PARAMETERS).</summary>
        public static int last_error;

        public FPException(int code, string message) : base(message)
        {
            last_error = code;
        }
    }

    public class FP : IDisposable
    {
        public TCP_Serial port;
        public bool GMP3;
        public bool GMP3_Force;

        public enum SaleType { Sale, VoidReceipt, Bill, Invoice, AdvanceReceipt, Ticket }
        public enum DepFreePrice { }
        public enum BillCommissionType { }
        public enum DiscAddType { }
        public enum FPOpNum { }
        public enum Font { }
        public enum FontStyle { }

        /// <summary>Card process types of the bank application.</summary>
        public static class CCardProcessType
        {
            public const int cpAdvanceCloseSale = 176;
            public const int cpAdvanceRetSale = 177;
        }

        public class TPayType { public int Number { get; set; } }
        public class FontTextLine { }
        public class FoodInfo { }
        public class BillInfo { public bool isFiscal; }
        public class InvInfo { public string clientIdNum, invNum; public DateTime inv_date; public char typeClientIdNum, typeFatura, typeInvRec; }
        public class AdvanceInfo { public decimal amount; public string clientID, name, address; public char type; }
        public class TickInfo { public decimal amount; public string cliendID, name, address, serialNum; public char type; public DateTime date; }

        public class Article
        {
            public string Name, Group, Measure;
            public int Number;
            public Article(string name, string group, int number, string measure) { Name = name; Group = group; Number = number; Measure = measure; }
        }

        public class DepInfo
        {
            public int Number; public string Name; public decimal Price; public DepFreePrice FreePrice;
            public DepInfo(int number, string name, decimal price, DepFreePrice freePrice) { Number = number; Name = name; Price = price; FreePrice = freePrice; }
        }

        public class LastDailyReportInfo
        {
            public int NoLastDailyReceipt, NoLastZRep, NoEJ;
            public DateTime? DateTimeLastFiscRec;
        }

        /// <summary>Totals of the last Z report: "Z number*receipts*total*factory number".</summary>
        public class ZRepData
        {
            private readonly string text;
            public ZRepData(FP fp)
            {
                fp.Link();
                List<Receipt> day = Register.Receipts.Where(r => r.ZNumber == Register.ZNumber && !r.Cancelled).ToList();
                text = Register.ZNumber + "*" + day.Count + "*" + day.Sum(r => r.Total).ToString("0.00", CultureInfo.InvariantCulture) + "*" + Register.FactoryNumber;
            }
            public override string ToString() { return text; }
        }

        public class Status
        {
            public bool AutoCut, AutoOpenCashDrawer, BusyUpdatingTheParameters, ClockFailure, CoupleError, DecimalPoint,
                DeletedWrongDocLogs, DeviceCoverOpen, DuplicatePrinted, EEPROM_Err, EventCoverOpened, Fiscalized,
                FiscalMemoryAlmostFull, FiscalMemoryError, FiscalMemoryFull, FiscalReceiptType2, FLASH_Err, FMProduced,
                GMP3NeedsCoupling, IncludeLogoInReceipt, IncorectClock, IncorectDate, MAINHashErr, NewCurrencyRates,
                NewMAINUpdate, NewPOSUpdate, NewProductGroups, NoCertificateLoaded, NoFiscalMemory, NoFMModule,
                NonZeroDailyReport, NoSdCard, NoSecurityIC, OpenFiscalReceipt, OpenNonFiscalReceipt, POSHashErr,
                PowerDownWhileFiscalReceiptOpen, PrinterBusy, PrinterLowVoltage, PrinterNoPaper, PrinterOverheat,
                PrinterOverheat1, PrinterPrinting, RAMError, ReadOnlyFiscalMemory, ReportsAccumulationOverflow,
                SDCardClosed, SdCardError_wrongSD, SdCardEventLogHashError, SDcardFull, SDcardNearFull, SDcardNEW,
                SDcardNotFormatted, SDcardUnMatched, SecurityICblocked, ServiceJumper, TamperOpen, Test,
                TransparentDisplay, ZRepUnsentBufOverflow;
        }

        internal void Link()
        {
            if (port == null || !port.IsOpen)
                throw new FPException(0x10F, "PORT_NOT_OPEN");
        }

        private void Record(string command)
        {
            Link();
            Register.Commands.Add(command);
        }

        private void Print(string line)
        {
            Link();
            Register.Printed.Add(line);
        }

        // --- link, coupling, keys
        public bool CheckIfGMP3CouplingIsReqiered() { Link(); return !Register.Coupled; }
        public void DoGMP3Coupling() { Link(); Register.Coupled = true; }
        public byte[][] TGetKeys() { Link(); return new[] { Guid.NewGuid().ToByteArray() }; }
        public byte[][] TGetGMP3FoodAppKeys() { Link(); return new[] { Guid.NewGuid().ToByteArray() }; }
        public void SendMsg(string msg) { Record("MSG " + msg); }
        public void Dispose() { if (port != null) port.Dispose(); }

        public void TSendServIntervention(int a, int b, char c, string d, string text)
        {
            Record("SERV " + a + ";" + b + ";" + c + ";" + d + ";" + text);
            if (a == 5 && b == 3) Register.OperatorName = text;
        }

        public Status GetStatus()
        {
            Link();
            Receipt r = Register.Current;
            return new Status
            {
                Fiscalized = true,
                GMP3NeedsCoupling = !Register.Coupled,
                OpenFiscalReceipt = r != null && r.Type != SaleType.Bill,
                OpenNonFiscalReceipt = r != null && r.Type == SaleType.Bill,
                NonZeroDailyReport = Register.Receipts.Any(x => x.ZNumber == Register.ZNumber + 1)
            };
        }

        public string GetFactoryNumber() { Link(); return Register.FactoryNumber; }

        public LastDailyReportInfo GetLastDailyReportInfo()
        {
            Link();
            return new LastDailyReportInfo { NoLastDailyReceipt = Register.ReceiptNumber, NoLastZRep = Register.ZNumber, NoEJ = Register.EJNumber, DateTimeLastFiscRec = Register.LastFiscalReceipt };
        }

        public string TGetUniqueReceiptNumber()
        {
            Link();
            string n = Register.FactoryNumber + (++Register.UniqueCounter).ToString("D8");
            Register.UniqueNumbers.Add(n);
            return n;
        }

        // --- receipts
        /// <summary>Opens a receipt; answers serial (12) + Z (4) + receipt number (4) + ddMMyyyyHHmm.</summary>
        public string TOpenReceipt(SaleType type, bool a, bool deferPrint, object info, string uniqueNumber = null)
        {
            Link();
            if (Register.Current != null)
                throw new FPException(0x105, "A receipt is already open");
            Receipt r = new Receipt { Type = type, Number = Register.ReceiptNumber + 1, ZNumber = Register.ZNumber + 1, UniqueNumber = uniqueNumber, Info = info };
            if (!string.IsNullOrEmpty(uniqueNumber)) Register.UniqueNumbers.Remove(uniqueNumber);
            Register.Current = r;
            return Register.FactoryNumber.PadRight(12).Substring(0, 12) + r.ZNumber.ToString("D4") + r.Number.ToString("D4") + DateTime.Now.ToString("ddMMyyyyHHmm");
        }

        public decimal TSellItem(Article article, decimal price, decimal quantity)
        {
            return TSellItem(article, price, quantity, null);
        }

        public decimal TSellItem(Article article, decimal price, decimal quantity, string additionalName)
        {
            Link();
            Receipt r = Register.Open();
            ReceiptLine line = new ReceiptLine { Name = article.Name + (string.IsNullOrEmpty(additionalName) ? "" : " " + additionalName), Group = article.Group, Measure = article.Measure, Price = price, Quantity = quantity, Amount = Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero) };
            r.Lines.Add(line);
            return line.Amount;
        }

        public void TSellDep(DepInfo dep, decimal price, decimal quantity)
        {
            TSellItem(new Article(dep.Name, dep.Number.ToString(), dep.Number, ""), price, quantity);
        }

        public void TVoidLast()
        {
            Link();
            Receipt r = Register.Open();
            if (r.Lines.Count == 0) throw new FPException(0x101, "Nothing to void");
            r.Lines.RemoveAt(r.Lines.Count - 1);
        }

        /// <summary>Adds a discount (negative value) or addition line, in percent of the total or as an amount.</summary>
        public decimal TDiscountAddition(DiscAddType type, string name, decimal value, bool inPercents, bool onDisplay)
        {
            Link();
            Receipt r = Register.Open();
            decimal amount = inPercents ? Math.Round(r.Total * value / 100, 2, MidpointRounding.AwayFromZero) : value;
            r.Lines.Add(new ReceiptLine { Name = name, Price = amount, Quantity = 1, Amount = amount });
            if (onDisplay) Register.Display = name + " " + amount.ToString("0.00");
            return amount;
        }

        public void TServiceCharge(string name, char vatRate, decimal percents)
        {
            TDiscountAddition(default(DiscAddType), name, percents, true, false);
        }

        /// <summary>What is left to pay on the open receipt.</summary>
        public decimal TSubtotal(bool print, decimal addition)
        {
            return TSubtotal(print, false, addition, false);
        }

        public decimal TSubtotal(bool print, bool display, decimal addition, bool percent)
        {
            Link();
            Receipt r = Register.Open();
            if (addition != 0) TDiscountAddition(default(DiscAddType), "ARA TOPLAM", addition, percent, false);
            if (print) Register.Printed.Add("ARA TOPLAM " + r.Total.ToString("0.00"));
            if (display) Register.Display = "ARA TOPLAM " + r.Total.ToString("0.00");
            return r.Remaining;
        }

        public TPayType TGetPayType(int number) { return new TPayType { Number = number }; }

        /// <summary>Books a payment; a negative amount pays what is left.</summary>
        public void TPayment(TPayType type, decimal amount, bool a)
        {
            Link();
            Receipt r = Register.Open();
            r.Payments.Add(new ReceiptPayment { Type = type.Number, Amount = amount < 0 ? r.Remaining : amount });
        }

        public object TReadPaymentsOfCurrentReceipt()
        {
            Link();
            return Register.Open().Payments.Select(p => p.Type + ";" + p.Amount.ToString("0.00", CultureInfo.InvariantCulture)).ToArray();
        }

        public void CloseReceiptInCash()
        {
            Link();
            Receipt r = Register.Open();
            if (r.Remaining > 0) r.Payments.Add(new ReceiptPayment { Type = 0, Amount = r.Remaining });
            Register.Close(r);
        }

        /// <summary>Closes the open receipt; the register refuses while something is left to pay.</summary>
        public void CloseFiscalReceipt()
        {
            Link();
            Receipt r = Register.Open();
            if (r.Remaining > 0) throw new FPException(0x105, "Receipt not paid");
            Register.Close(r);
        }

        public void CloseNonFiscalReceipt() { CloseFiscalReceipt(); }

        public void CancelFiscalReceipt()
        {
            Link();
            Receipt r = Register.Current;
            if (r == null) return;
            r.Cancelled = true;
            Register.Close(r);
        }

        public void PrintCopy() { Print("KOPYA " + Register.ReceiptNumber); }
        public void PrintDuplicate() { Print("NUSHA " + Register.ReceiptNumber); }

        // --- bank reversal info and slips kept in the register
        public void SaveBTranPDReversalInfo(uint rcp, uint z, string ej) { Link(); Register.ReversalInfo = rcp + ";" + z + ";" + ej; }
        public void DeleteBTranPDReversalInfo() { Link(); Register.ReversalInfo = null; }

        public void TForcePrintBankSellerRcps()
        {
            Link();
            Register.Printed.AddRange(Register.SlipsForLaterPrinting);
            Register.SlipsForLaterPrinting.Clear();
        }

        // --- other documents
        public void TRAandPOamounts(decimal amount, string text) { Print((amount < 0 ? "PARA CIKIS " : "PARA GIRIS ") + amount.ToString("0.00") + " " + text); }
        public void THospitalCharge(string number, decimal amount) { Print("ILAC " + number + " " + amount.ToString("0.00")); }

        public void TBillTransaction(decimal amount, DateTime date, string number, string subscriber, string institution, BillCommissionType commissionType, decimal commission, int vatGroup, string commissionName)
        {
            Link();
            Receipt r = Register.Open();
            r.Lines.Add(new ReceiptLine { Name = institution + " " + number + " " + subscriber, Price = amount, Quantity = 1, Amount = amount });
            if (commission != 0) r.Lines.Add(new ReceiptLine { Name = commissionName, Price = commission, Quantity = 1, Amount = commission });
        }

        // --- reports
        /// <summary>Z report: ends the day, the receipt count starts again and unused unique numbers are dropped.</summary>
        public ZRepData ReportDaily2()
        {
            Link();
            if (Register.Current != null) throw new FPException(0x105, "A receipt is open");
            Register.ZNumber++;
            Register.ReceiptNumber = 0;
            Register.UniqueNumbers.Clear();
            ZRepData z = new ZRepData(this);
            Register.Printed.Add("Z RAPORU " + z);
            return z;
        }

        public void ReportDaily(bool zero)
        {
            if (zero) { ReportDaily2(); return; }
            Print("X RAPORU " + Register.Receipts.Where(r => r.ZNumber == Register.ZNumber + 1 && !r.Cancelled).Sum(r => r.Total).ToString("0.00"));
        }

        public void TReportProdGroupX() { Print("URUN GRUP RAPORU"); }
        public void ReportOperator(FPOpNum op) { Print("KASIYER RAPORU " + (int)op); }
        public void TDailyReceiptReport() { Print("GUNLUK FIS RAPORU"); }
        public void TReportEJ_EODByDate(DateTime start, DateTime end) { Print("EKU RAPORU " + start.ToString("dd.MM.yyyy") + "-" + end.ToString("dd.MM.yyyy")); }

        // --- raw commands
        /// <summary>
        /// Answers the read commands it knows: tax rates "xx.xx%;" per group ("b"), factory number
        /// ("d"), decimal places ("c"), payment name ("e" + number), the open receipt ("f") and a
        /// department ("SR;I;nnnn;": "I;nnnn;VAT code;tax group;").
        /// Any other command is refused (NACK).
        /// </summary>
        public string SendCommandGetString(string format, string argument)
        {
            string cmd = string.Format(format, argument);
            Record(cmd);
            int dep;
            if (cmd.StartsWith("SR;I;") && cmd.Length >= 9 && int.TryParse(cmd.Substring(5, 4), out dep) && dep >= 1 && dep <= Register.DepartmentCodes.Length)
                return "I;" + dep.ToString("D4") + ";" + Register.DepartmentCodes[dep - 1] + ";" + dep + ";";
            if (cmd == "b") return string.Join(";", Register.TaxRates.Select(t => t.ToString("00.00", CultureInfo.InvariantCulture) + "%"));
            if (cmd == "d") return Register.FactoryNumber;
            if (cmd == "c") return "2";
            if (cmd.Length == 2 && cmd[0] == 'e' && char.IsDigit(cmd[1]))
            {
                int n = cmd[1] - '0';
                return n + ";" + (n < Register.PaymentNames.Length ? Register.PaymentNames[n] : "").PadRight(10);
            }
            if (cmd == "f")
            {
                Receipt r = Register.Current;
                return r == null ? "0" : "1;" + r.Lines.Count.ToString("D3") + ";" + r.Total.ToString("0.00", CultureInfo.InvariantCulture);
            }
            throw new FPException(0x103, "NACK " + cmd);
        }

        public void SendCommand(bool wait, string command) { Record(command); }

        // --- printing
        public void PrintText(string text, FPTextAlign align) { Print(text); }
        public void PaperFeed() { Print(""); }
        public void PrintRcp(string text, int timeout) { Print(text); }
        public void PrintBMP(string image) { Print("BMP " + image); }
        public void PrintLogo() { Print("LOGO"); }
        public void PrintBarcode(char type, int length, string data) { Print("BARKOD " + data); }
        public void TPrintFontText(Font font, FontStyle style, string text) { Print(text); }
        public void TPrintFontTextMultiline(FontTextLine[] lines) { Print("METIN " + lines.Length + " satir"); }
        public void SendFile(string path, byte[] data) { Record("FILE " + path + " " + data.Length); }
        public void CashDrawerPulse() { Record("CEKMECE"); }
        public void GPRSEnable() { Record("GPRS ON"); }
        public void GPRSDisable() { Record("GPRS OFF"); }
    }
}
