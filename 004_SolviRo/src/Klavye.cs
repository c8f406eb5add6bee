using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// On-screen keyboard for touch screens: Goster returns the text typed, or the given text
    /// when cancelled. olcek scales the keys.
    /// </summary>
    public class Klavye : Form
    {
        private readonly TextBox txtDeger;
        private static readonly string[] satirlar = { "1234567890*-", "QWERTYUIOPĞÜ", "ASDFGHJKLŞİ,", "ZXCVBNMÖÇ./" };

        private Klavye(double olcek, string baslik, string deger, bool buyukHarf)
        {
            int tus = (int)(56 * (olcek <= 0 ? 1 : olcek));
            Text = baslik;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            Font = new Font("Tahoma", 12F * (float)(olcek <= 0 ? 1 : olcek));
            Controls.Add(new Label { Text = baslik, Location = new Point(8, 8), AutoSize = true });
            txtDeger = new TextBox { Text = deger ?? "", Location = new Point(8, 36), Width = tus * 12, CharacterCasing = buyukHarf ? CharacterCasing.Upper : CharacterCasing.Normal };
            Controls.Add(txtDeger);
            int y = 36 + txtDeger.Height + 8;
            foreach (string satir in satirlar)
            {
                for (int i = 0; i < satir.Length; i++)
                    Controls.Add(Dugme(satir[i].ToString(), new Rectangle(8 + i * tus, y, tus, tus), (s, e) => Yaz(((Button)s).Text)));
                y += tus;
            }
            Controls.Add(Dugme("Boşluk", new Rectangle(8, y, tus * 6, tus), (s, e) => Yaz(" ")));
            Controls.Add(Dugme("Sil", new Rectangle(8 + tus * 6, y, tus * 2, tus), (s, e) => { if (txtDeger.Text.Length > 0) txtDeger.Text = txtDeger.Text.Substring(0, txtDeger.Text.Length - 1); }));
            Button tamam = Dugme("Tamam", new Rectangle(8 + tus * 8, y, tus * 2, tus), null);
            tamam.DialogResult = DialogResult.OK;
            Button vazgec = Dugme("Vazgeç", new Rectangle(8 + tus * 10, y, tus * 2, tus), null);
            vazgec.DialogResult = DialogResult.Cancel;
            Controls.Add(tamam);
            Controls.Add(vazgec);
            AcceptButton = tamam;
            CancelButton = vazgec;
            ClientSize = new Size(16 + tus * 12, y + tus + 8);
        }

        private static Button Dugme(string metin, Rectangle r, EventHandler tik)
        {
            Button b = new Button { Text = metin, Bounds = r, TabStop = false };
            if (tik != null) b.Click += tik;
            return b;
        }

        private void Yaz(string s)
        {
            txtDeger.SelectedText = txtDeger.CharacterCasing == CharacterCasing.Normal ? s.ToLower(new System.Globalization.CultureInfo("tr-TR")) : s;
        }

        public static string Goster(double olcek, string baslik, string deger, bool buyukHarf = true)
        {
            using (Klavye f = new Klavye(olcek, baslik, deger, buyukHarf))
                return f.ShowDialog() == DialogResult.OK ? f.txtDeger.Text : deger;
        }
    }
}
