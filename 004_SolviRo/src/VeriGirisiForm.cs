using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// A text input box: Goster returns the text entered, or "" when cancelled.
    /// </summary>
    public class VeriGirisiForm : Form
    {
        private readonly TextBox txtDeger;

        private VeriGirisiForm(string baslik, string soru, string deger)
        {
            Text = baslik;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(380, 110);
            Controls.Add(new Label { Text = soru, Location = new Point(12, 12), Size = new Size(356, 20) });
            txtDeger = new TextBox { Text = deger ?? "", Location = new Point(12, 36), Size = new Size(356, 22) };
            Button tamam = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(188, 72), Size = new Size(85, 28) };
            Button vazgec = new Button { Text = "Vazgeç", DialogResult = DialogResult.Cancel, Location = new Point(283, 72), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { txtDeger, tamam, vazgec });
            AcceptButton = tamam;
            CancelButton = vazgec;
        }

        public static string Goster(string baslik, string soru, string deger = "")
        {
            using (VeriGirisiForm f = new VeriGirisiForm(baslik, soru, deger))
                return f.ShowDialog() == DialogResult.OK ? f.txtDeger.Text : "";
        }
    }
}
