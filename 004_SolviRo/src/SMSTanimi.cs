using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Editor of SMS templates, kept as named values of the AyarlariKaydet sub-key SMSTanim. A
    /// template names the columns of the list as "[column]" (GateWayPlus.GetMessage fills them).
    /// </summary>
    public class SMSTanimi : Form
    {
        public const string SMSTanim = "SMSTanimlari";

        private readonly ListBox lstSablonlar;
        private readonly TextBox txtAd;
        private readonly TextBox txtMetin;
        private readonly ListBox lstKolonlar;

        public SMSTanimi(string metin, List<string> kolonlar)
        {
            Text = "SMS Tanımları";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);
            lstSablonlar = new ListBox { Bounds = new Rectangle(8, 8, 160, 310) };
            lstSablonlar.SelectedIndexChanged += (s, e) => Sec();
            Controls.Add(lstSablonlar);
            Controls.Add(new Label { Text = "Adı", Bounds = new Rectangle(176, 11, 40, 20) });
            txtAd = new TextBox { Bounds = new Rectangle(220, 8, 240, 22) };
            txtMetin = new TextBox { Bounds = new Rectangle(176, 38, 284, 280), Multiline = true, ScrollBars = ScrollBars.Vertical, Text = metin ?? "" };
            Controls.Add(txtAd);
            Controls.Add(txtMetin);
            Controls.Add(new Label { Text = "Alanlar (çift tıkla ekle)", Bounds = new Rectangle(468, 8, 164, 20) });
            lstKolonlar = new ListBox { Bounds = new Rectangle(468, 30, 164, 288) };
            if (kolonlar != null) foreach (string k in kolonlar) lstKolonlar.Items.Add(k);
            lstKolonlar.DoubleClick += (s, e) => { if (lstKolonlar.SelectedItem != null) txtMetin.SelectedText = "[" + lstKolonlar.SelectedItem + "]"; };
            Controls.Add(lstKolonlar);
            Button kaydet = new Button { Text = "Kaydet", Bounds = new Rectangle(176, 326, 90, 28) };
            kaydet.Click += (s, e) => Kaydet();
            Button sil = new Button { Text = "Sil", Bounds = new Rectangle(272, 326, 90, 28) };
            sil.Click += (s, e) => Sil();
            Button kapat = new Button { Text = "Kapat", Bounds = new Rectangle(542, 326, 90, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { kaydet, sil, kapat });
            CancelButton = kapat;
            Yenile();
        }

        private void Yenile()
        {
            lstSablonlar.Items.Clear();
            foreach (string ad in AyarlariKaydet.KlasorGetir(SMSTanim)) lstSablonlar.Items.Add(ad);
        }

        private void Sec()
        {
            if (lstSablonlar.SelectedItem == null) return;
            txtAd.Text = lstSablonlar.SelectedItem.ToString();
            txtMetin.Text = AyarlariKaydet.AyarGetir2(SMSTanim, txtAd.Text);
        }

        private void Kaydet()
        {
            if (txtAd.Text.Trim() == "")
            {
                MesajKutusu.Goster("Şablona bir ad verin.", "SMS");
                return;
            }
            AyarlariKaydet.AyarYaz2(SMSTanim, txtAd.Text.Trim(), txtMetin.Text);
            Yenile();
        }

        /// <summary>
        /// The sub-key is rewritten without the selected template.
        /// </summary>
        private void Sil()
        {
            if (lstSablonlar.SelectedItem == null) return;
            string silinen = lstSablonlar.SelectedItem.ToString();
            Dictionary<string, string> kalan = new Dictionary<string, string>();
            foreach (string ad in AyarlariKaydet.KlasorGetir(SMSTanim))
                if (ad != silinen) kalan[ad] = AyarlariKaydet.AyarGetir2(SMSTanim, ad);
            AyarlariKaydet.KlasorTemizle(SMSTanim);
            foreach (var k in kalan) AyarlariKaydet.AyarYaz2(SMSTanim, k.Key, k.Value);
            txtAd.Text = txtMetin.Text = "";
            Yenile();
        }
    }
}
