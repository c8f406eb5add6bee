using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    /// <summary>
    /// Remote help, helping side ("Uzaktan Yardım Et"): connects to the RemoteDesktop of the given
    /// address and shows the screen pictures it sends.
    /// </summary>
    public partial class RemoteDesktopClient : XtraForm
    {
        private readonly string ip;
        private TcpClient baglanti;

        public RemoteDesktopClient(string ip)
        {
            InitializeComponent();
            this.ip = ip;
            Text = "Uzak Bağlantı: " + ip;
        }

        private void RemoteDesktopClient_Load(object sender, EventArgs e)
        {
            Thread t = new Thread(Oku);
            t.IsBackground = true;
            t.Start();
        }

        private void Oku()
        {
            try
            {
                baglanti = new TcpClient(ip, RemoteDesktop.Port);
                using (NetworkStream ns = baglanti.GetStream())
                {
                    byte[] boy = new byte[4];
                    while (!IsDisposed)
                    {
                        Doldur(ns, boy);
                        byte[] resim = new byte[BitConverter.ToInt32(boy, 0)];
                        Doldur(ns, resim);
                        Image img = Image.FromStream(new MemoryStream(resim));
                        BeginInvoke(new Action(() => { Image eski = picEkran.Image; picEkran.Image = img; if (eski != null) eski.Dispose(); }));
                    }
                }
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                try { BeginInvoke(new Action(() => Text = "Uzak Bağlantı: " + ip + " (" + ex.Message + ")")); }
                catch (InvalidOperationException) { }
            }
        }

        private static void Doldur(Stream s, byte[] tampon)
        {
            for (int n = 0; n < tampon.Length; )
            {
                int k = s.Read(tampon, n, tampon.Length - n);
                if (k <= 0) throw new IOException("Bağlantı kapandı.");
                n += k;
            }
        }

        private void RemoteDesktopClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (baglanti != null) baglanti.Close();
        }
    }
}
