// Stand-in: the AKS access-control card reader of the POS (serial port KartPortu). It opens no
// port: Start keeps the settings and reports success the way the callers read it (false), and
// Oku(cardNo) hands a card to the OnCardReaded handlers as the reader's thread would. The answer
// the handler gives (KapiDurumu) is kept in Cevaplar. In namespace DorneNo.Kiosk, where the
// kiosk looks for it.
using System;
using System.Collections.Generic;

namespace DorneNo.Kiosk
{
    /// <summary>What the card handler tells the reader (open the door or not).</summary>
    public enum KapiDurumu { Hata, KartBulunamadi, Aktif, Giriş }

    public class CardEventArgs : EventArgs
    {
        public CardEventArgs(byte deviceID, string cardID, DateTime time)
        {
            DeviceID = deviceID;
            CardID = cardID;
            Time = time;
        }

        public byte DeviceID { get; private set; }
        public string CardID { get; private set; }
        public DateTime Time { get; private set; }
    }

    /// <summary>One door (reader head) on the line.</summary>
    public class Reader
    {
        public bool OnLine { get; set; }
    }

    public class AksReader
    {
        public delegate KapiDurumu CardReaded(object sender, CardEventArgs e);

        public event CardReaded OnCardReaded;

        public readonly List<KapiDurumu> Cevaplar = new List<KapiDurumu>();
        private readonly List<Reader> doors = new List<Reader>();
        private byte readerID;

        public IEnumerable<Reader> Doors { get { return doors; } }

        /// <summary>Returns false when the reader is up (the callers show "Aktif" then).</summary>
        public bool Start(string port, int baudRate, byte readerID)
        {
            this.readerID = readerID;
            doors.Clear();
            doors.Add(new Reader { OnLine = true });
            return false;
        }

        /// <summary>A card held to the reader.</summary>
        public KapiDurumu Oku(string cardNo)
        {
            KapiDurumu d = OnCardReaded != null ? OnCardReaded(this, new CardEventArgs(readerID, cardNo, DateTime.Now)) : KapiDurumu.Hata;
            Cevaplar.Add(d);
            return d;
        }
    }
}
