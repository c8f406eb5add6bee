using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// The program's message box: a modal window with the text, an icon and the buttons asked
    /// for, labelled in Turkish or (lang "EN") in English. Returns the button pressed.
    /// </summary>
    public class MesajKutusu : Form
    {
        private Label lblMesaj;
        private Label lblIkon;
        private FlowLayoutPanel pnlDugmeler;

        private MesajKutusu(string mesaj, string baslik, MessageBoxButtons dugmeler, MessageBoxIcon ikon, string dil)
        {
            bool en = (dil ?? "").ToUpperInvariant() == "EN";
            Text = baslik ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(420, 160);
            Font = new Font("Tahoma", 10F);

            lblIkon = new Label { Location = new Point(12, 16), Size = new Size(48, 48), Font = new Font("Tahoma", 24F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            switch (ikon)
            {
                case MessageBoxIcon.Error: lblIkon.Text = "X"; lblIkon.ForeColor = Color.Red; break;
                case MessageBoxIcon.Warning: lblIkon.Text = "!"; lblIkon.ForeColor = Color.DarkOrange; break;
                case MessageBoxIcon.Question: lblIkon.Text = "?"; lblIkon.ForeColor = Color.RoyalBlue; break;
                case MessageBoxIcon.Information: lblIkon.Text = "i"; lblIkon.ForeColor = Color.RoyalBlue; break;
            }
            lblMesaj = new Label { Location = new Point(68, 16), Size = new Size(340, 90), Text = mesaj ?? "" };
            Size olcu = TextRenderer.MeasureText(lblMesaj.Text, lblMesaj.Font, new Size(340, 0), TextFormatFlags.WordBreak);
            if (olcu.Height > 90)
            {
                lblMesaj.Height = Math.Min(olcu.Height, 500);
                ClientSize = new Size(420, lblMesaj.Height + 70);
            }

            pnlDugmeler = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            switch (dugmeler)
            {
                case MessageBoxButtons.OKCancel: Ekle(en ? "Cancel" : "İptal", DialogResult.Cancel); Ekle(en ? "OK" : "Tamam", DialogResult.OK); break;
                case MessageBoxButtons.YesNo: Ekle(en ? "No" : "Hayır", DialogResult.No); Ekle(en ? "Yes" : "Evet", DialogResult.Yes); break;
                case MessageBoxButtons.YesNoCancel: Ekle(en ? "Cancel" : "İptal", DialogResult.Cancel); Ekle(en ? "No" : "Hayır", DialogResult.No); Ekle(en ? "Yes" : "Evet", DialogResult.Yes); break;
                case MessageBoxButtons.RetryCancel: Ekle(en ? "Cancel" : "İptal", DialogResult.Cancel); Ekle(en ? "Retry" : "Yeniden Dene", DialogResult.Retry); break;
                case MessageBoxButtons.AbortRetryIgnore: Ekle(en ? "Ignore" : "Yoksay", DialogResult.Ignore); Ekle(en ? "Retry" : "Yeniden Dene", DialogResult.Retry); Ekle(en ? "Abort" : "Durdur", DialogResult.Abort); break;
                default: Ekle(en ? "OK" : "Tamam", DialogResult.OK); break;
            }
            Controls.Add(lblIkon);
            Controls.Add(lblMesaj);
            Controls.Add(pnlDugmeler);
        }

        private void Ekle(string metin, DialogResult sonuc)
        {
            Button b = new Button { Text = metin, DialogResult = sonuc, Size = new Size(100, 30) };
            pnlDugmeler.Controls.Add(b);
            if (sonuc == DialogResult.Cancel || sonuc == DialogResult.No) CancelButton = b;
            if (AcceptButton == null || sonuc == DialogResult.OK || sonuc == DialogResult.Yes) AcceptButton = b;
        }

        public static DialogResult Goster(string mesaj, string baslik = "", MessageBoxButtons dugmeler = MessageBoxButtons.OK, MessageBoxIcon ikon = MessageBoxIcon.None, string dil = "")
        {
            using (MesajKutusu m = new MesajKutusu(mesaj, baslik, dugmeler, ikon, dil))
                return m.ShowDialog();
        }

        public static DialogResult Goster(string mesaj, string baslik, MessageBoxButtons dugmeler, string dil)
        {
            return Goster(mesaj, baslik, dugmeler, MessageBoxIcon.None, dil);
        }

        public static DialogResult Goster(object mesaj)
        {
            return Goster(mesaj == null ? "" : mesaj.ToString());
        }
    }
}
