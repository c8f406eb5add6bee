using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Remote help, asking side ("Uzak Yardım İste"): Dinle waits on the TCP port of the setting
    /// UzakYardimPort (5950 when not set) for the helper's RemoteDesktopClient and sends it a
    /// picture of the screen every second (a 4-byte length, then the PNG) while it stays connected.
    /// </summary>
    public class RemoteDesktop
    {
        public const int VarsayilanPort = 5950;
        private TcpListener dinleyici;

        public static int Port
        {
            get
            {
                int port;
                return int.TryParse(AyarlariKaydet.AyarGetir("UzakYardimPort"), out port) ? port : VarsayilanPort;
            }
        }

        public void Dinle()
        {
            dinleyici = new TcpListener(IPAddress.Any, Port);
            dinleyici.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient istemci;
                    // Durdur ends the wait with one of these (Mono: InvalidOperationException)
                    try { istemci = dinleyici.AcceptTcpClient(); }
                    catch (SocketException) { return; }
                    catch (ObjectDisposedException) { return; }
                    catch (InvalidOperationException) { return; }
                    Gonder(istemci);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Durdur()
        {
            if (dinleyici != null) dinleyici.Stop();
        }

        private static void Gonder(TcpClient istemci)
        {
            using (istemci)
            using (NetworkStream ns = istemci.GetStream())
            {
                try
                {
                    while (istemci.Connected)
                    {
                        byte[] resim = EkranResmi();
                        ns.Write(BitConverter.GetBytes(resim.Length), 0, 4);
                        ns.Write(resim, 0, resim.Length);
                        Thread.Sleep(1000);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        private static byte[] EkranResmi()
        {
            Rectangle ekran = Screen.PrimaryScreen.Bounds;
            using (Bitmap bmp = new Bitmap(ekran.Width, ekran.Height))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(ekran.Location, Point.Empty, ekran.Size);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
