using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SolviRo;

namespace IxriRio
{
    /// <summary>
    /// Transfers this workstation's saved settings (AyarlariKaydet) with the web address of the
    /// setting WebAktarimAdresi, as "name=value" lines. indir = true fetches them and overwrites
    /// the saved settings; false sends the saved settings there.
    /// </summary>
    public partial class WebAktarim : Form
    {
        bool indir = true;

        public WebAktarim(bool _indir)
        {
            indir = _indir;
            InitializeComponent();
            txtAdres.Text = Properties.Settings.Default.WebAktarimAdresi;
            this.Text = indir ? "Web'ten Ayar Aktarımı" : "Web'e Ayar Aktarımı";
        }

        private void btnBaslat_Click(object sender, EventArgs e)
        {
            memoEdit1.Text = "";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    if (indir)
                    {
                        foreach (string satir in wc.DownloadString(txtAdres.Text).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int esit = satir.IndexOf('=');
                            if (esit <= 0) continue;
                            AyarlariKaydet.AyarYaz(satir.Substring(0, esit), satir.Substring(esit + 1));
                            memoEdit1.Text += satir.Substring(0, esit) + "\r\n";
                        }
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string ad in AyarlariKaydet.KlasorGetir(""))
                            sb.Append(ad).Append('=').Append(AyarlariKaydet.AyarGetir(ad)).Append("\r\n");
                        wc.UploadString(txtAdres.Text, sb.ToString());
                        memoEdit1.Text = sb.ToString();
                    }
                }
                label1.Text = "Bitti...";
            }
            catch (Exception hata)
            {
                label1.Text = "Aktarılamadı.";
                MesajKutusu.Goster("Web aktarımında hata oluştu: " + hata.Message);
            }
        }
    }
}
