// Stand-in for the register maker's bank-link SDK (ParkApp_demo.Bank/Banks/Param/sale_req,
// BankComm answers and services, BTransLog, GMP3Library, UNums). The bank POS inside the
// stand-in register (Devices.MelroBex.Register) charges the card the customer presents and
// answers with Register.CardAnswer; charges, slips and the display are recorded there.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devices.MelroBex;
using MelroBex;
using Serv;

namespace BankComm
{
    public class sale_ans
    {
        public uint batch_no;
        public int is_receipt;
        public string receipt_data;
        public int response_code;
        public string txn_no;
    }

    public class print_rcpt_ans
    {
        public int response_code = -1;
        /// <summary>The first byte of the register's answer is its result code.</summary>
        public void Parse(byte[] answer)
        {
            response_code = answer != null && answer.Length > 0 ? answer[0] : -1;
        }
    }

    /// <summary>The customer display of the register.</summary>
    public class LCD_Service
    {
        public void LCD_ON() { Register.DisplayOn = true; }
        public void LCD_OFF() { Register.DisplayOn = false; }
        public void LCD_CLEAR() { Register.Display = ""; }
        public void LCD_WRITE(string text) { Register.Display = text; }
    }

    public class Article_Service { }
}

namespace ParkApp_demo
{
    public static class Param
    {
        /// <summary>The register's bank application is in use.</summary>
        public static bool UseBank = true;
    }

    public class Banks
    {
        public string Id, Name, TerminalId;
    }

    public class sale_req
    {
        public decimal amount, discountAmount;
        public DateTime datetime;
        public string invoice_no, eku_no, BankIDBankTermID, MerchantPass, BankReferenceNo;
        public byte flag_first_req, flag_invoice;
        public uint z_no, receipt_no, LEN, Installment;
        public int SequenceNo;
    }

    public class Bank
    {
        public bool TimerBankEnabled = true;
        public bool ReconnectExpected;
        private TCP_Serial port;
        private readonly List<string> rcps = new List<string>();
        private CardCharge last;

        public int RcpsBufCount { get { return rcps.Count; } }

        public void Init() { rcps.Clear(); }
        public void SetPort(TCP_Serial p) { port = p; }
        public void SetKeys(byte[][] keys) { }
        public BankComm.LCD_Service GetLCD_Service() { return new BankComm.LCD_Service(); }
        public BankComm.Article_Service GetArticle_Service() { return new BankComm.Article_Service(); }

        private void Link()
        {
            if (port == null || !port.IsOpen)
                throw new Tremol.FPException(0x10F, "PORT_NOT_OPEN");
        }

        public void Hallo() { Link(); }

        /// <summary>Card payment with a full request: the terminal charges req.amount.</summary>
        public int Pay(byte cardProcessType, sale_req req, out BankComm.sale_ans ans, out Parameters.CreditCardResponseOut info, uint z_num, uint rcp_num, uint ej_num, string receipt_no)
        {
            CardCharge c = Charge(cardProcessType, req.amount, req.Installment, req.BankIDBankTermID, z_num, rcp_num, ej_num);
            ans = Answer(c);
            string bankId = string.IsNullOrEmpty(req.BankIDBankTermID) ? Register.Banks.Select(b => b.Id).FirstOrDefault() : req.BankIDBankTermID.Split(':')[0];
            info = new Parameters.CreditCardResponseOut
            {
                pan = Register.CardNumber.Substring(0, 6) + new string('*', Register.CardNumber.Length - 10) + Register.CardNumber.Substring(Register.CardNumber.Length - 4),
                bankID = bankId,
                IsOnline = true,
                SwipeMode = 1,
                BankRefNo = c.TxnNo,
                Instalment = (int)req.Installment,
                SequenceNumber = req.SequenceNo,
                ERROR = c.ResponseCode == 0 ? "" : "RED " + c.ResponseCode.ToString("00")
            };
            return c.ResponseCode;
        }

        /// <summary>Simple card payment of an amount.</summary>
        public int Pay(decimal amount, uint z_num, uint rcp_num, uint ej_num, string receipt_no, DateTime time)
        {
            return Charge(5, amount, 0, null, z_num, rcp_num, ej_num).ResponseCode;
        }

        private CardCharge Charge(byte type, decimal amount, uint installment, string bankTerm, uint z, uint rcp, uint ej)
        {
            Link();
            last = new CardCharge { ProcessType = type, Amount = amount, Installment = installment, BankIDBankTermID = bankTerm, ZNumber = z, ReceiptNumber = rcp, EJNumber = ej, ResponseCode = Register.CardAnswer, TxnNo = (++Register.TxnCounter).ToString("D6") };
            Register.CardCharges.Add(last);
            return last;
        }

        private static BankComm.sale_ans Answer(CardCharge c)
        {
            return new BankComm.sale_ans { batch_no = (uint)Register.ZNumber + 1, is_receipt = c.ResponseCode == 0 ? 1 : 0, receipt_data = Slip(c, "MUSTERI"), response_code = c.ResponseCode, txn_no = c.TxnNo };
        }

        private static string Slip(CardCharge c, string copy)
        {
            return (c.Voided ? "IPTAL " : "SATIS ") + c.Amount.ToString("0.00", CultureInfo.InvariantCulture) + " " + (c.ResponseCode == 0 ? "ONAY " + c.TxnNo : "RED " + c.ResponseCode.ToString("00")) + " " + copy;
        }

        /// <summary>Requests the slips of the last charge (customer and merchant copy) into the buffer.</summary>
        public void SaleRcpReq(string ej_num, uint rcp_num)
        {
            Link();
            if (last == null) return;
            rcps.Add(Slip(last, "MUSTERI"));
            rcps.Add(Slip(last, "ISYERI"));
        }

        public void SaleRcpReqwithFooter(string ej_num, uint rcp_num, string footer)
        {
            SaleRcpReq(ej_num, rcp_num);
            if (!string.IsNullOrEmpty(footer)) rcps.Add(footer);
        }

        public void RcpsClearBuf() { rcps.Clear(); }
        public void RcpsSendForLaterPrinting() { Link(); Register.SlipsForLaterPrinting.AddRange(rcps.Except(Register.SlipsForLaterPrinting)); }
        public void RcpsPrint() { Link(); Register.Printed.AddRange(rcps); }
        public void WaitRcpsAndPrint() { Link(); Register.Printed.AddRange(Register.SlipsForLaterPrinting); Register.SlipsForLaterPrinting.Clear(); }

        public byte[] WaitRcpsAndPrintbyretunresponse()
        {
            WaitRcpsAndPrint();
            return new byte[] { 0 };
        }

        public void ShowAndWaitRcpsAndPrint() { Link(); Register.Commands.Add("BANKA MENU"); WaitRcpsAndPrint(); }

        /// <summary>Bank end of day: a slip with the approved total since the last one.</summary>
        public int EndOFDay(byte cardTypes)
        {
            Link();
            List<CardCharge> day = Register.CardCharges.Where(c => c.ResponseCode == 0 && !c.Voided).ToList();
            rcps.Add("GUN SONU " + cardTypes + " " + day.Count + " ISLEM " + day.Sum(c => c.Amount).ToString("0.00", CultureInfo.InvariantCulture));
            return 0;
        }

        public void VoidAndRcpReq(uint z_num, uint rcp_num, uint ej_num)
        {
            Link();
            CardCharge c = Register.CardCharges.LastOrDefault(x => x.ZNumber == z_num && x.ReceiptNumber == rcp_num && x.EJNumber == ej_num && x.ResponseCode == 0 && !x.Voided);
            if (c == null) throw new Tremol.FPException(0x101, "No such card transaction");
            c.Voided = true;
            rcps.Add(Slip(c, "MUSTERI"));
        }

        public void getBankList(out string defaultTerminalId, out string defaultId, out string defaultName, out List<Banks> banks)
        {
            Link();
            banks = Register.Banks.ToList();
            Banks first = banks.FirstOrDefault();
            defaultTerminalId = first == null ? "" : first.TerminalId;
            defaultId = first == null ? "" : first.Id;
            defaultName = first == null ? "" : first.Name;
        }
    }
}

/// <summary>Card transactions of the open receipt.</summary>
public static class BTransLog
{
    public class БТInfo
    {
        public decimal amount;
        public uint ej_num, rcp_num, z_num;
    }

    private static readonly List<БТInfo> log = new List<БТInfo>();
    public static void Clear() { log.Clear(); }
    public static void Add(БТInfo v) { log.Add(v); }
    public static БТInfo GetLast() { return log.LastOrDefault(); }
    public static void RemoveLast() { if (log.Count > 0) log.RemoveAt(log.Count - 1); }
}

public static class GMP3Library
{
    public static bool IsGMP3Coupled { get { return Register.Coupled; } }
}

/// <summary>Unique receipt numbers the register handed out and no receipt used yet.</summary>
public static class UNums
{
    public static bool IsEmty() { return Register.UniqueNumbers.Count == 0; }
}
