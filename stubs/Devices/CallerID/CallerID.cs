// Stand-in: the two caller-ID boxes the main window listens to (setting CallerIDCihaz). "CIDV5"
// is reached through its ActiveX control, here AxcidvbLib.AxCidv5 (a plain Control); "ARG" is a
// serial box, here Devices.CallerID.ArgCihazi. Neither opens a device: a call is handed to every
// open one with Cagri(...) (a test or a person plays the telephone line), which raises the event
// on the control's window thread as the device would. Each keeps the calls it told of in
// Cagrilar.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AxcidvbLib
{
    public class CIDEventArgs : EventArgs
    {
        public short Hat { get; set; }
        public string Numara { get; set; }
    }

    public delegate void CIDEventHandler(object sender, CIDEventArgs e);

    public class AxCidv5 : Control
    {
        static readonly List<AxCidv5> acik = new List<AxCidv5>();
        public readonly List<string> Cagrilar = new List<string>();

        public event CIDEventHandler CallerID;

        /// <summary>Opens the box; false when it is already open.</summary>
        public bool Baslat()
        {
            lock (acik)
            {
                if (acik.Contains(this)) return false;
                acik.Add(this);
                return true;
            }
        }

        public void Durdur()
        {
            lock (acik) acik.Remove(this);
        }

        protected override void Dispose(bool disposing)
        {
            Durdur();
            base.Dispose(disposing);
        }

        /// <summary>A call on line hat from numara reaches every open box.</summary>
        public static void Cagri(short hat, string numara)
        {
            AxCidv5[] kutular;
            lock (acik) kutular = acik.ToArray();
            foreach (AxCidv5 k in kutular)
            {
                Action bildir = () => { k.Cagrilar.Add(hat + ";" + numara); k.CallerID?.Invoke(k, new CIDEventArgs { Hat = hat, Numara = numara }); };
                if (k.IsHandleCreated && k.InvokeRequired) k.BeginInvoke(bildir); else bildir();
            }
        }
    }
}

namespace Devices.CallerID
{
    public class ArgCihazi
    {
        static readonly List<ArgCihazi> acik = new List<ArgCihazi>();
        public readonly List<string> Cagrilar = new List<string>();
        public string Port { get; private set; }

        /// <summary>The number of the calling line; raised on the thread of the control given to Ac.</summary>
        public event Action<string> Arama;
        Control pencere;

        public bool Ac(string port, Control pencere)
        {
            Port = port;
            this.pencere = pencere;
            lock (acik) if (!acik.Contains(this)) acik.Add(this);
            return !string.IsNullOrEmpty(port);
        }

        public void Kapat()
        {
            lock (acik) acik.Remove(this);
        }

        public static void Cagri(string numara)
        {
            ArgCihazi[] kutular;
            lock (acik) kutular = acik.ToArray();
            foreach (ArgCihazi k in kutular)
            {
                Action bildir = () => { k.Cagrilar.Add(numara); k.Arama?.Invoke(numara); };
                if (k.pencere != null && k.pencere.IsHandleCreated && k.pencere.InvokeRequired) k.pencere.BeginInvoke(bildir); else bildir();
            }
        }
    }
}
