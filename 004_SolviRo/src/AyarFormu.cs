using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// A settings dialog of label/text rows, each shown from and saved to one AyarlariKaydet
    /// value; Kaydet saves every row and closes with OK.
    /// </summary>
    public class AyarFormu : Form
    {
        private readonly List<KeyValuePair<string, TextBox>> satirlar = new List<KeyValuePair<string, TextBox>>();
        private int y = 12;

        protected AyarFormu(string baslik)
        {
            Text = baslik;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 60);
        }

        protected TextBox Satir(string etiket, string anahtar, string varsayilan, bool parola = false)
        {
            Controls.Add(new Label { Text = etiket, Location = new Point(12, y + 3), Size = new Size(130, 20) });
            TextBox t = new TextBox { Location = new Point(148, y), Size = new Size(260, 22), UseSystemPasswordChar = parola };
            string deger = AyarlariKaydet.AyarGetir(anahtar);
            t.Text = deger == "" ? varsayilan : deger;
            Controls.Add(t);
            satirlar.Add(new KeyValuePair<string, TextBox>(anahtar, t));
            y += 30;
            return t;
        }

        protected void Dugmeler()
        {
            Button kaydet = new Button { Text = "Kaydet", Location = new Point(228, y + 8), Size = new Size(85, 28) };
            Button vazgec = new Button { Text = "Vazgeç", Location = new Point(323, y + 8), Size = new Size(85, 28), DialogResult = DialogResult.Cancel };
            kaydet.Click += (s, e) => Kaydet();
            Controls.Add(kaydet);
            Controls.Add(vazgec);
            AcceptButton = kaydet;
            CancelButton = vazgec;
            ClientSize = new Size(420, y + 48);
        }

        public void Kaydet()
        {
            foreach (var s in satirlar)
                AyarlariKaydet.AyarYaz(s.Key, s.Value.Text);
            DialogResult = DialogResult.OK;
        }
    }
}
