using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// On-screen numeric keypad for touch screens: Goster returns the number typed, or the given
    /// value when cancelled. gizli hides the digits (PINs); olcek scales the keys.
    /// </summary>
    public class Numerik_Klavye : Form
    {
        private readonly TextBox txtDeger;
        private readonly string ondalik;
        private bool ilkTus = true;

        private Numerik_Klavye(string baslik, string deger, bool gizli, double olcek, Image resim, string ondalikAyraci)
        {
            ondalik = string.IsNullOrEmpty(ondalikAyraci) ? Fonksiyonlar.DecimalSeparator().ToString() : ondalikAyraci;
            int tus = (int)(72 * (olcek <= 0 ? 1 : olcek));
            Text = baslik;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            Font = new Font("Tahoma", 16F * (float)(olcek <= 0 ? 1 : olcek));
            int x = 8;
            if (resim != null)
            {
                Controls.Add(new PictureBox { Image = resim, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(8, 8, 48, 48) });
                x = 64;
            }
            Controls.Add(new Label { Text = baslik, Location = new Point(x, 8), AutoSize = true });
            txtDeger = new TextBox { Text = deger ?? "", Location = new Point(8, 60), Width = tus * 3, TextAlign = HorizontalAlignment.Right, UseSystemPasswordChar = gizli };
            Controls.Add(txtDeger);
            int y = 60 + txtDeger.Height + 8;
            string[] tuslar = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ondalik, "C" };
            for (int i = 0; i < tuslar.Length; i++)
            {
                Button b = new Button { Text = tuslar[i], Bounds = new Rectangle(8 + (i % 3) * tus, y + (i / 3) * tus, tus, tus), TabStop = false };
                b.Click += (s, e) => Bas(((Button)s).Text);
                Controls.Add(b);
            }
            y += 4 * tus;
            Button tamam = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Bounds = new Rectangle(8, y, tus * 3 / 2, tus * 2 / 3) };
            Button vazgec = new Button { Text = "Vazgeç", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(8 + tus * 3 / 2, y, tus * 3 / 2, tus * 2 / 3) };
            Controls.Add(tamam);
            Controls.Add(vazgec);
            AcceptButton = tamam;
            CancelButton = vazgec;
            ClientSize = new Size(16 + tus * 3, y + tus * 2 / 3 + 8);
        }

        /// <summary>
        /// The first key replaces the value shown; C clears; a second separator is refused.
        /// </summary>
        private void Bas(string tus)
        {
            if (tus == "C" || ilkTus) txtDeger.Text = "";
            ilkTus = false;
            if (tus == "C") return;
            if (tus == ondalik && txtDeger.Text.Contains(ondalik)) return;
            txtDeger.Text += tus;
        }

        public static string Goster(string baslik, string deger, bool gizli, double olcek, Image resim, string ondalikAyraci)
        {
            using (Numerik_Klavye f = new Numerik_Klavye(baslik, deger, gizli, olcek, resim, ondalikAyraci))
                return f.ShowDialog() == DialogResult.OK ? f.txtDeger.Text : deger;
        }
    }
}
