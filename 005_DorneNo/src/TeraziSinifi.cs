/*
 * Plain data holders for a weighing scale and its weighing event: the scale keeps a port name,
 * scale type and description from its constructor, and exposes a SerialPort and Thread that this
 * code never creates, opens or starts.
 */
using System;
using System.Threading;

namespace DorneNo
{
    public class TartimTerazisi
    {
        private string _port;
        private TeraziTipi _teraziTipi;
        private string _aciklama;
        /// <summary>
        /// The constructor leaves both null, so callers must assign them first.
        /// </summary>
        public System.IO.Ports.SerialPort serial;
        public Thread thread;

        public string Port { get { return _port; } set { _port = value; } }
        public TeraziTipi TeraziTipi { get { return _teraziTipi; } set { _teraziTipi = value; } }
        public string Aciklama { get { return _aciklama; } set { _aciklama = value; } }

        public TartimTerazisi(string port, TeraziTipi teraziTipi, string aciklama)
        {
            _port = port;
            _teraziTipi = teraziTipi;
            _aciklama = aciklama;
        }
    }
    

    public class TartimEventArgs : EventArgs
    {
        private decimal _tartilan;
        private int _tepsi;

        public decimal Tartilan { get { return _tartilan; } set { _tartilan = value; } }
        public int Tepsi { get { return _tepsi; } set { _tepsi = value; } }


        /// <summary>
        /// Amount and tray are stored unchecked.
        /// </summary>
        public TartimEventArgs(decimal tartilan, int tepsi)
        {
            _tartilan = tartilan;
            _tepsi = tepsi;
        }
    }
}
