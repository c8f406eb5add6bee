/*
 * Polls a card reader over a serial port on a background thread and reports each tag ID it reads,
 * as a hex string, through OnCardSelected. Start opens the port and loops calling Send with
 * SelectTag, then reads the reply from RxBytes, until Stop clears the shared devam flag. Stop
 * waits, aborts the thread if it still runs, and closes the port.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// MifareUSB sınıfı TURN okuyucu kullanmak için yazılmıştır.
    /// </summary>
    public class MifareUSB
    {
        /// <summary>
        /// Callback fonksiyonu
        /// </summary>
        /// <param name="card"> kart id </param>
        public delegate void CardSelected(string card);

        public class CardEventArgs : EventArgs
        {
            public string Card { get { return card; } set { card = value; } }
            private string card = "";
            public CardEventArgs(string _card)
            {
                card = _card;
            }

        }

        /// <summary>
        /// 3C3102 TURN okuyucu için yazılmış RFU protokol komutları
        /// </summary>
        public enum Command
        {
            /// <summary>
            /// Codes count up from 0x80, so SelectTag is 0x83; the NA entries occupy codes too, so
            /// removing one shifts every later command.
            /// </summary>
            Reset = 0x80,
            Firmware,
            SeekforTag,
            SelectTag,
            NA,
            Authenticate,
            ReadBlock,
            ReadValue,
            NA2,
            WriteBlock,
            WriteValue,
            Write4ByteBlock,
            WriteKey,
            Increment,
            Decrement,
            NA3,
            AntennaPower,
            Readport,
            WritePort,
            Halt,
            SetBaudRate,
            NA4,
            Sleep
        };


        public System.IO.Ports.SerialPort sPort;
        private System.Threading.Thread sT = null;
        private string portNumber = "COM6";
        private bool devam = false;

        /// <summary>
        /// TURN gönderim buffer
        /// </summary>
        public byte[] TxBytes = new byte[255];
        /// <summary>
        /// TURN alım buffer
        /// </summary>
        public byte[] RxBytes = new byte[255];
        /// <summary>
        /// Raised on the polling thread, not the UI thread, once per poll that finds a tag, so a
        /// card left on the reader fires it repeatedly.
        /// </summary>
        public event CardSelected OnCardSelected;

        public MifareUSB(string _portNumber)
        {
            portNumber = _portNumber;
        }
        /// <summary>
        /// Kart okuma tespiti için OnCardSelected callback eventi bulunan metoddur
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            try
            {

                // 19200 baud, 8 data bits, no parity, one stop bit; a failure creating or opening
                // the port is caught and Start returns false.
                sPort = new SerialPort(portNumber, 19200, Parity.None, 8, StopBits.One);
                sPort.ReadTimeout = 300;
                sPort.WriteTimeout = 300;
                sPort.Open();

                devam = true;
                if (sPort.IsOpen)
                {
                    sT = new Thread(new MethodInvoker(() =>
                    {

                        while (devam)
                        {
                            // A read timeout or port error thrown by Send is swallowed here and
                            // the loop polls again at once.
                            try
                            {
                                Send(Command.SelectTag, null);
                                // The third reply byte counts the bytes that follow; a count of 6
                                // is taken as a selected tag, whose four ID bytes sit at positions
                                // 5 to 8.
                                if (RxBytes[2] == 0x06)
                                {
                                    String Card = "";
                                    for (int i = 5; i < 9; i++)
                                    {
                                        // ToString("X") drops the leading zero, so PadLeft
                                        // restores it: byte 0x0A gives "A", then "0A", and four
                                        // bytes yield an eight-character ID.
                                        Card += RxBytes[i].ToString("X").PadLeft(2, '0');
                                    }
                                    if (OnCardSelected != null)
                                        OnCardSelected(Card);
                                }

                            }
                            catch (Exception ex) { ex.ToString(); }

                        }

                    }).Invoke);
                    sT.Start();
                    return true;
                }
            }
            catch (Exception ex) { ex.ToString(); }
            return false;
        }

        /// <summary>
        /// Okuyucunun programlı olarak durdurulmasını sağlayan metoddur
        /// </summary>
        public void Stop()
        {
            devam = false;
            // Gives the loop time to see devam cleared and finish its current Send before the
            // thread is aborted.
            Thread.Sleep(300);
            if (sT != null)
            {
                if (sT.IsAlive)
                {
                    sT.Abort();
                }
            }
            if (sPort != null)
            {
                if (sPort.IsOpen) sPort.Close();
                sPort = null;
            }
        }
        /// <summary>
        /// TURN okuyucu komutları gönderen metoddur
        /// </summary>
        /// <param name="cmd">Command enum sınıfı altındaki komutlardan biri</param>
        /// <param name="prm">gönderilecek parametreler</param>
        public void Send(Command cmd, byte[] prm)
        {
            // Frame is FF 00, a length byte counting the command plus parameters, the command, the
            // parameters, then a checksum adding every byte after FF modulo 256. With SelectTag
            // and no parameters: FF 00 01 83, checksum 00+01+83 = 0x84, five bytes sent.
            // Parameters must stay within 250 bytes to fit the 255-byte buffer.
            int k = 0;
            TxBytes[k++] = 0xFF;
            TxBytes[k++] = 0x00;
            TxBytes[k++] = (byte)(1 + (prm != null ? prm.Length : 0));
            TxBytes[k++] = (byte)cmd;
            if (prm != null)
            {
                for (int i = 0; i < prm.Length; i++)
                    TxBytes[k++] = prm[i];
            }

            byte cks = 0x00;
            for (int i = 1; i < k; i++)
                cks += TxBytes[i];

            TxBytes[k++] = cks;

            sPort.Write(TxBytes, 0, k);

            // Reply is two leading bytes, a count, that many data bytes, then one final byte; each
            // ReadByte may throw after 300 ms without data.
            RxBytes[0] = (byte)sPort.ReadByte();
            RxBytes[1] = (byte)sPort.ReadByte();
            RxBytes[2] = (byte)sPort.ReadByte();

            int Count = RxBytes[2];

            k = 3;
            for (int i = 0; i < Count; i++)
            {
                RxBytes[k++] = (byte)sPort.ReadByte();
            }
            RxBytes[k++] = (byte)sPort.ReadByte();
        }

    }
}
