using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Devices.MelroBex;
using MelroBex;
using Xunit;

namespace Tests
{
    // PelvoRia.connect() starts the TCP server the fiscal register dials; the stand-in register
    // dials in and the handshake couples GMP3. One register link for the class.
    public class MelroBexRegister : IDisposable
    {
        public readonly PelvoRia Ecr = new PelvoRia();
        private readonly TcpClient link;

        public MelroBexRegister()
        {
            Environment.SetEnvironmentVariable("FP_TCP_PORT", "0");
            Register.Reset();
            Ecr.connect();
            link = Register.Dial(Ecr.lib.tctServ.Port);
            for (int i = 0; i < 100 && !Ecr.checkConnectGMP3Coupling(); i++) Thread.Sleep(100);
        }

        public void Dispose()
        {
            Ecr.disConnect();
            link.Close();
        }
    }

    public class MelroBexTests : IClassFixture<MelroBexRegister>
    {
        private readonly PelvoRia ecr;

        public MelroBexTests(MelroBexRegister register)
        {
            ecr = register.Ecr;
            Assert.True(ecr.checkConnectGMP3Coupling());
            Register.Current = null;
            Register.CardAnswer = 0;
            Register.CardCharges.Clear();
            Register.Printed.Clear();
            Register.Commands.Clear();
            Parameters.setCreditCardSaleRequest.OnlyCreditCard = false;
        }

        [Fact]
        public void SaleIsPrintedAndClosedInCash()
        {
            Assert.Equal(0, ecr.openReceipt(1, false, out string info));
            Assert.Contains("[OpenFiscalReceipt][Mali Fis Açik]", (string[])ecr.getStatus());
            Assert.Equal(10m, ecr.SellItem("Ekmek", "1", "AD", 2.5f, 4));
            Assert.Equal(2.5m, ecr.SellItem("Simit", "1", "AD", 1.25f, 2));
            Assert.Equal(0, ecr.closeReceipt());

            Receipt r = Register.Receipts.Last();
            Assert.Equal(new[] { "Ekmek", "Simit" }, r.Lines.Select(l => l.Name));
            Assert.Equal(12.5m, r.Total);
            Assert.Equal(0, r.Payments.Single().Type);
            Assert.Equal(12.5m, r.Payments.Single().Amount);
            Assert.Null(Register.Current);
            Assert.Equal(r.Number + "-" + r.ZNumber, ecr.parseReceiptInformation(info, out string serial, out uint rcp, out uint z, out string date));
            Assert.Equal(Register.FactoryNumber, serial);
        }

        [Fact]
        public void CardPaymentChargesTheTerminalAndPaysTheReceipt()
        {
            ecr.openReceipt(1, false);
            ecr.SellItem("Pasta", "1", "AD", 4.5f, 3);

            Assert.Equal(0, ecr.payWithBankCard(13.5f));

            Assert.Equal(0, ecr.get_CreditCardResponse_response_code());
            Assert.True(ecr.get_CreditCardResponse_IsOnline());
            Assert.Equal("400000******0002", ecr.get_CreditCardResponse_Pan());
            CardCharge charge = Register.CardCharges.Single();
            Assert.Equal(13.5m, charge.Amount);
            Assert.Equal(Register.Current.Number, (int)charge.ReceiptNumber);
            Assert.Equal(1, Register.Current.Payments.Single().Type);
            Assert.Equal(0m, Register.Current.Remaining);

            Assert.Equal(0, ecr.closeReceipt());
            Assert.Equal(13.5m, Register.Receipts.Last().Paid);
            Assert.Contains(Register.Printed, l => l.StartsWith("SATIS 13.50 ONAY " + charge.TxnNo));
        }

        [Fact]
        public void DeclinedCardLeavesTheReceiptUnpaid()
        {
            ecr.openReceipt(1, false);
            ecr.SellItem("Kek", "1", "AD", 20f, 1);
            Register.CardAnswer = 51;

            Assert.Equal(51, ecr.payWithBankCard(20f));

            Assert.Equal(51, ecr.get_CreditCardResponse_response_code());
            Assert.Empty(Register.Current.Payments);
            Assert.Equal(20m, ecr.TSubtotal(false, false, 0, false));
            Assert.Equal(0, ecr.cancelFR());
            Assert.True(Register.Receipts.Last().Cancelled);
        }

        [Fact]
        public void CardPaymentAboveWhatIsLeftTakesOnlyTheRest()
        {
            ecr.openReceipt(1, false);
            ecr.SellItem("Tepsi", "1", "AD", 20f, 1);
            ecr.payInCash(5f);

            Assert.Equal(0, ecr.payWithBankCard(50f));

            Assert.Equal(15m, Register.CardCharges.Single().Amount);
            Assert.Equal(15m, Register.Current.Payments.Last().Amount);
            Assert.Equal(0m, Register.Current.Remaining);
            ecr.closeReceipt();
        }

        [Fact]
        public void CardRequestNeedsAValueAndAProcessType()
        {
            ecr.new_CreditCardRequest();
            Assert.Equal(101, ecr.processCreditCard());
            ecr.set_CreditCardRequest_amount(5f);
            Assert.Equal(103, ecr.processCreditCard());
            Assert.Empty(Register.CardCharges);
        }

        [Fact]
        public void ReceiptCallsAreRefusedWithoutACoupledRegister()
        {
            PelvoRia notConnected = new PelvoRia();
            Assert.Equal(Parameters.returnCode.Error_NotConnectCoupling, notConnected.openReceipt(1, false));
            Assert.Equal(Parameters.returnCode.Error_NotConnectCoupling, notConnected.payWithBankCard(1f));
            Assert.Throws<Exception>(() => notConnected.voidLast());
            Assert.Null(Register.Current);
        }

        [Fact]
        public void Gmp3SaleNeedsTheRegistersUniqueNumber()
        {
            TorsatraSdkLib.fp.GMP3 = true;
            ecr.setUseUniqueNum(true);
            try
            {
                ecr.setUnqNum("");
                Assert.Equal(1001, ecr.openReceipt(1, false));
                Assert.Null(Register.Current);

                string unique = ecr.GenerateNewUnqNum();
                ecr.setUnqNum(unique);
                Assert.Equal(0, ecr.openReceipt(1, false));
                Assert.Equal(unique, Register.Current.UniqueNumber);
                ecr.cancelFR();
            }
            finally
            {
                TorsatraSdkLib.fp.GMP3 = false;
                ecr.setUseUniqueNum(false);
                ecr.setUnqNum("");
            }
        }

        [Fact]
        public void FiscalNumberPrintingTakesFourDigitNumbers()
        {
            Assert.Equal(106, ecr.FiscalNumberPrinting("1", "0025", "0042"));
            Assert.Empty(Register.Commands);
            Assert.Equal(0, ecr.FiscalNumberPrinting("0001", "0025", "0042"));
            Assert.Equal(Parameters.SendCommand.FiscalNumberPrinting + "0001;0025;0042", Register.Commands.Single());
        }

        // "Close with card": a declined card leaves the receipt open and says so; a second card pays the whole receipt and closes it.
        [Fact]
        public void CloseWithBankReportsADeclinedCardAndClosesWithTheNext()
        {
            ecr.openReceipt(1, false);
            ecr.SellItem("Kek", "1", "AD", 20f, 1);
            Register.CardAnswer = 51;
            Assert.Equal(51, ecr.closeFRwithBank());
            Assert.Equal(20m, Register.Current.Remaining);

            Register.CardAnswer = 0;
            Assert.Equal(0, ecr.closeFRwithBank());
            Assert.Null(Register.Current);
            Assert.Equal(20m, Register.Receipts.Last().Payments.Single(p => p.Type == 1).Amount);
        }
    }
}
