using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Card payment on the Pidion register: the amount goes to the register's bank POS, then the
    /// bank's answer is polled; Pidion.KartKontrol sets GlobalDegiskenler.pidionSatisOnay and
    /// closes this window on approval. "KAPAT" is offered when the answer is a refusal or none.
    /// </summary>
    public class frmKK : XtraForm
    {
        private readonly Label label1 = new Label();
        private readonly Panel panel1 = new Panel();
        private readonly Button btnKapat = new Button();
        private readonly Timer tmrCihazYanit = new Timer();
        private readonly Pidion pd = new Pidion();

        public string gelenTutar { get; set; }

        public frmKK()
        {
            Text = Genel.Dil == "TR" ? "Kredi Kartı" : "Card Payment";
            ClientSize = new Size(480, 200);
            StartPosition = FormStartPosition.CenterScreen;
            panel1.Dock = DockStyle.Fill;
            panel1.BackColor = Color.DarkBlue;
            label1.Dock = DockStyle.Fill;
            label1.ForeColor = Color.White;
            label1.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Text = "KARTI OKUTUNUZ...";
            btnKapat.Dock = DockStyle.Bottom;
            btnKapat.Height = 44;
            btnKapat.Text = "KAPAT";
            btnKapat.Visible = false;
            btnKapat.Click += delegate { Close(); };
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnKapat);
            Controls.Add(panel1);
            tmrCihazYanit.Interval = 1000;
            tmrCihazYanit.Tick += delegate
            {
                tmrCihazYanit.Stop();
                pd.KartKontrol(label1, tmrCihazYanit, this, panel1, btnKapat);
            };
            Shown += delegate
            {
                GlobalDegiskenler.pidionSatisOnay = false;
                pd.KKTutarGonder(gelenTutar);
                tmrCihazYanit.Start();
            };
        }
    }

    /// <summary>
    /// "Please wait" shown while the Pidion register dials in and couples; it closes itself once
    /// the register is coupled, or after a minute without it.
    /// </summary>
    public class frmWaitForm : XtraForm
    {
        public frmWaitForm()
        {
            Shown += delegate
            {
                DateTime son = DateTime.Now.AddMinutes(1);
                while (Pidion.dll != null && !Pidion.dll.checkConnectGMP3Coupling() && DateTime.Now < son)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Close();
            };
            Text = "";
            ClientSize = new Size(300, 80);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = Genel.Dil == "TR" ? "LÜTFEN BEKLEYİNİZ..." : "PLEASE WAIT...";
            Controls.Add(l);
        }
    }
}
