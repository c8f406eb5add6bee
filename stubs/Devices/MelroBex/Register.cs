// Stand-in: the fiscal register (GMP3, with the bank POS inside) that the register maker's SDK
// stand-ins (Tremol FP, Serv, ParkApp_demo, BankComm, BTransLog, GMP3Library, UNums) talk to.
// It keeps what the register would keep (open receipt, closed receipts, Z/receipt/EJ counters,
// card charges, printout, customer display) where a test or a person can read it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;

namespace Devices.MelroBex
{
    public class ReceiptLine
    {
        public string Name, Group, Measure;
        public decimal Price, Quantity, Amount;
    }

    public class ReceiptPayment
    {
        public int Type;
        public decimal Amount;
    }

    public class Receipt
    {
        public Tremol.FP.SaleType Type;
        public int Number, ZNumber;
        public string UniqueNumber;
        public object Info;
        public bool Cancelled;
        public readonly List<ReceiptLine> Lines = new List<ReceiptLine>();
        public readonly List<ReceiptPayment> Payments = new List<ReceiptPayment>();
        public decimal Total { get { return Lines.Sum(l => l.Amount); } }
        public decimal Paid { get { return Payments.Sum(p => p.Amount); } }
        public decimal Remaining { get { return Math.Max(0, Total - Paid); } }
    }

    public class CardCharge
    {
        public byte ProcessType;
        public decimal Amount;
        public uint Installment, ZNumber, ReceiptNumber, EJNumber;
        public string BankIDBankTermID, TxnNo;
        public int ResponseCode;
        public bool Voided;
    }

    public static class Register
    {
        // How the register is set up (a person or a test may change these)
        public static string FactoryNumber = "TS0000000001";
        public static decimal[] TaxRates = { 18m, 8m, 1m, 0m };
        public static string[] PaymentNames = { "NAKIT", "KREDI KARTI" };
        public static List<ParkApp_demo.Banks> Banks = new List<ParkApp_demo.Banks>
            { new ParkApp_demo.Banks { Id = "0001", Name = "BANKA", TerminalId = "T0000001" } };
        /// <summary>The departments' VAT codes: department n (1..4) sells on tax group n.</summary>
        public static string[] DepartmentCodes = { "0001", "0002", "0003", "0004" };
        /// <summary>Switched on, the register dials each program that starts listening for it (Link).</summary>
        public static bool On;
        public static TcpClient Link;
        /// <summary>The card the customer presents and what the bank answers to it (0 = approved).</summary>
        public static string CardNumber = "4000000000000002";
        public static int CardAnswer;

        // What the register holds
        public static bool Coupled;
        public static int ZNumber, ReceiptNumber, EJNumber = 1;
        public static DateTime? LastFiscalReceipt;
        public static Receipt Current;
        public static string ReversalInfo;
        public static string OperatorName;
        public static string Display = "";
        public static bool DisplayOn;
        public static readonly List<Receipt> Receipts = new List<Receipt>();
        public static readonly List<CardCharge> CardCharges = new List<CardCharge>();
        public static readonly List<string> Printed = new List<string>();
        public static readonly List<string> Commands = new List<string>();
        public static readonly List<string> UniqueNumbers = new List<string>();
        internal static readonly List<string> SlipsForLaterPrinting = new List<string>();
        internal static int UniqueCounter, TxnCounter;

        /// <summary>Back to a freshly installed register (not coupled, no receipts, Z 0).</summary>
        public static void Reset()
        {
            Coupled = false; ZNumber = 0; ReceiptNumber = 0; EJNumber = 1; LastFiscalReceipt = null;
            Current = null; ReversalInfo = null; OperatorName = null; Display = ""; DisplayOn = false;
            CardAnswer = 0; UniqueCounter = 0; TxnCounter = 0;
            Receipts.Clear(); CardCharges.Clear(); Printed.Clear(); Commands.Clear(); UniqueNumbers.Clear(); SlipsForLaterPrinting.Clear();
            On = false;
            if (Link != null) Link.Close();
            Link = null;
            global::BTransLog.Clear();
        }

        /// <summary>The register dials the program's TCP server (as it does at power-on).</summary>
        public static TcpClient Dial(int port)
        {
            return new TcpClient("127.0.0.1", port);
        }

        internal static Receipt Open()
        {
            if (Current == null)
                throw new Tremol.FPException(0x105, "No open receipt");
            return Current;
        }

        internal static void Close(Receipt r)
        {
            ReceiptNumber = r.Number;
            LastFiscalReceipt = DateTime.Now;
            Receipts.Add(r);
            Current = null;
            Printed.Add("FIS " + r.Number + " TOPLAM " + r.Total.ToString("0.00"));
        }
    }
}
