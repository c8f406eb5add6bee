// Stand-in for the register maker's SDK link classes: Serv.FPTcpServ (the TCP server the register
// dials) and Serv.TCP_Serial (the register link over the accepted socket).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Serv
{
    public class FPTcpServ
    {
        public delegate void TcpServerEventDlgt(object sender, Socket cs);
        public event TcpServerEventDlgt Connected;

        private TcpListener listener;
        /// <summary>The port listened on.</summary>
        public int Port;

        /// <summary>
        /// Listens on the given port for registers dialling in. FP_TCP_PORT, when set, replaces the
        /// port (0 = any free one), so test runs side by side on one machine do not collide.
        /// </summary>
        public void Start(int port)
        {
            string env = Environment.GetEnvironmentVariable("FP_TCP_PORT");
            if (!string.IsNullOrEmpty(env)) port = int.Parse(env);
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            if (Devices.MelroBex.Register.On) Devices.MelroBex.Register.Link = Devices.MelroBex.Register.Dial(Port);
            TcpListener l = listener;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket s = l.AcceptSocket();
                        TcpServerEventDlgt h = Connected;
                        if (h != null) h(this, s);
                        else
                        {
                            // Nothing took the link (the program hooks Connected after Start), so
                            // the register, when switched on, dials again a moment later.
                            s.Close();
                            Thread.Sleep(100);
                            if (Devices.MelroBex.Register.On) Devices.MelroBex.Register.Link = Devices.MelroBex.Register.Dial(Port);
                        }
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true, Name = "FPTcpServ" }.Start();
        }

        public void Stop()
        {
            if (listener != null) listener.Stop();
        }
    }

    public class TCP_Serial : IDisposable
    {
        private readonly Socket socket;
        private bool disposed;

        public TCP_Serial(Socket socket)
        {
            this.socket = socket;
        }

        public int ReadTimeout { get { return socket.ReceiveTimeout; } set { socket.ReceiveTimeout = value; } }
        public int WriteTimeout { get { return socket.SendTimeout; } set { socket.SendTimeout = value; } }

        internal bool IsOpen { get { return !disposed && socket.Connected; } }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            try { socket.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
            socket.Close();
        }
    }
}
