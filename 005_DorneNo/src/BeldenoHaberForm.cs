using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// The news window ("Privilix Haber", "Uzak Bağlantı Araçları"): UrlAc shows the text of a page
    /// of the vendor's site. The site's address in the code is not reached: its path is asked of
    /// the server of the setting HaberSunucusu (http://127.0.0.1:8085 when not set).
    /// </summary>
    public partial class BeldenoHaberForm : XtraForm
    {
        public BeldenoHaberForm()
        {
            InitializeComponent();
        }

        /// <summary>The address UrlAc asks for url: its path and query on the news server.</summary>
        public static string Adres(string url)
        {
            string sunucu = AyarlariKaydet.AyarGetir("HaberSunucusu");
            if (sunucu == "") sunucu = "http://127.0.0.1:8085";
            return sunucu.TrimEnd('/') + new Uri(url).PathAndQuery;
        }

        /// <summary>Loads the page in the background and shows its text.</summary>
        public void UrlAc(string url)
        {
            string adres = Adres(url);
            lblAdres.Text = adres;
            memoSayfa.Text = "Yükleniyor...";
            Thread t = new Thread(() =>
            {
                string metin;
                try
                {
                    using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                        metin = SayfaMetni(wc.DownloadString(adres));
                }
                catch (Exception ex)
                {
                    metin = "Sayfa açılamadı: " + ex.Message;
                }
                if (IsDisposed) return;
                try { BeginInvoke(new Action(() => memoSayfa.Text = metin)); }
                catch (InvalidOperationException) { }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>The readable text of an HTML page: no scripts, styles or tags, one line a block.</summary>
        private static string SayfaMetni(string html)
        {
            string s = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<(br|/p|/div|/h\d|/li|/tr)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            s = WebUtility.HtmlDecode(s);
            return Regex.Replace(s, @"[ \t]*(\r?\n[ \t]*){2,}", "\r\n\r\n").Trim();
        }
    }
}
