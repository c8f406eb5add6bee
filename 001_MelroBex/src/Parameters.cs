using System;

namespace MelroBex
{
    /// <summary>
    /// Shared state of the card request being built (setCreditCardSaleRequest), the last bank answer
    /// (CreditCardResponse), the library's return codes and the register command codes.
    /// </summary>
    public class Parameters
    {
        public static CreditCardResponseOut newOutCCInfo()
        {
            return new CreditCardResponseOut();
        }

        /// <summary>
        /// Codes the library returns besides the register's own. They continue the 101-106 series
        /// TorsatraSdkLib returns (101 empty request, 103 no process type, 104 bank off, 105 charged
        /// but a later step failed, 106 bad fiscal number), one per setter in setter order.
        /// </summary>
        public static class returnCode
        {
            public const int Error_NotConnectCoupling = 107;
            public const int Error_General = 108;
            public const int KrediKartiTarihiGonderilmemis = 110;
            public const int KrediKartiEkuNoGonderilmemis = 111;
            public const int KrediKartiFlagFirstGonderilmemis = 112;
            public const int KrediKartiFlagInvoiceGonderilmemis = 113;
            public const int KrediKartiInvoiceNoGonderilmemis = 114;
            public const int KrediKartiReceiptNoGonderilmemis = 115;
            public const int KrediKartiZNoGonderilmemis = 116;
            public const int KrediKartiInstallmentGonderilmemis = 117;
            public const int KrediKartiLenGonderilmemis = 118;
            public const int KrediKartifooterGonderilmemis = 119;
            public const int KrediKartiBankIDBankTermIDGonderilmemis = 120;
            public const int KrediKartiDiscountAmountGonderilmemis = 121;
            public const int KrediKartiMerchantPassGonderilmemis = 122;
            public const int KrediKartiBankReferenceNoGonderilmemis = 123;
            public const int KrediKartiSequenceNoGonderilmemis = 124;
        }

        /// <summary>
        /// The card request filled by PelvoRia.set_CreditCardRequest_* and read by
        /// TorsatraSdkLib.processCreditCard. newValue is 100 while nothing is set, 102 after a setter.
        /// </summary>
        public static class setCreditCardSaleRequest
        {
            public static int newValue = 100;

            public static decimal amount;
            public static DateTime datetime;
            public static string eku_no;
            public static byte flag_first_req;
            public static byte flag_invoice;
            public static string invoice_no;
            public static uint receipt_no;
            public static uint z_no;
            public static uint Installment;
            public static uint LEN;
            public static string BankFooter;
            public static string BankIDBankTermID;
            public static decimal discountAmount;
            public static string MerchantPass;
            public static string BankReferenceNo;
            public static int SequenceNo;
            public static int cardProcessType;
            public static bool OnlyCreditCard;

            public static bool amount_assign;
            public static bool datetime_assign;
            public static bool eku_no_assign;
            public static bool flag_first_req_assign;
            public static bool flag_invoice_assign;
            public static bool invoice_no_assign;
            public static bool receipt_no_assign;
            public static bool z_no_assign;
            public static bool Installment_assign;
            public static bool LEN_assign;
            public static bool BankFooter_assign;
            public static bool BankIDBankTermID_assign;
            public static bool discountAmount_assign;
            public static bool MerchantPass_assign;
            public static bool BankReferenceNo_assign;
            public static bool SequenceNo_assign;
            public static bool cardProcessType_assign;
        }

        /// <summary>The last answer of the bank terminal, read by PelvoRia.get_CreditCardResponse_*.</summary>
        public static class CreditCardResponse
        {
            public static int batch_no;
            public static int is_receipt;
            public static string receipt_data;
            public static int response_code;
            public static string txn_no;
            public static string pan;
            public static string bankID;
            public static bool discountApplied;
            public static bool IsOnline;
            public static int SwipeMode;
            public static string BankRefNo;
            public static int Instalment;
            public static int SequenceNumber;
            public static string ERROR;
        }

        /// <summary>Card details the bank application hands back with a payment.</summary>
        public struct CreditCardResponseOut
        {
            public string pan;
            public bool discountApplied;
            public string bankID;
            public bool IsOnline;
            public int SwipeMode;
            public string BankRefNo;
            public int Instalment;
            public int SequenceNumber;
            public string ERROR;
        }

        /// <summary>
        /// Register read commands sent with FP.SendCommandGetString / FP.SendCommand. The reply
        /// layouts are listed in PelvoRia.getCommandOutPutFieldName; "b" is the tax-rate read the
        /// program also sends itself (Pidion.KdvleriOku).
        /// </summary>
        public static class SendCommand
        {
            public const string TAXnumber = "a";
            public const string TaxRates = "b";
            public const string DecimalPoint = "c";
            public const string FPR_Numbers = "d";
            /// <summary>Prefix of the payment-type read; the payment number follows it.</summary>
            public const string PaymentType = "e";
            public static readonly string[] PaymentType_PaymentNumber = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            public static readonly string[] PaymentType_Currency = { "A", "B", "C", "D" };
            public const string CurrentReceipt = "f";
            public const string AmountsByTaxGroups = "g";
            public const string AvailableAamountsOfVariousPayments = "h";
            public const string extendedDailyReport = "i";
            public const string voidLastPayment = "j";
            public const string ReadReceiptAmountLimit = "k";
            /// <summary>Prefix; "start;end;z" follows, each four digits.</summary>
            public const string FiscalNumberPrinting = "l";
            public const string FiscalNumberReading = "o";
        }

        /// <summary>Card kinds of the bank end-of-day (bit 1 credit, bit 2 debit).</summary>
        public static class CreditCardTypes
        {
            public const byte EN_BOTH = 3;
        }
    }
}
