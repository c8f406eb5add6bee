using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Touch list picker: Goster returns the item chosen, or with cokluSecim the items ticked
    /// joined with ", "; "" when cancelled.
    /// </summary>
    public class ListedenSecim : Form
    {
        private readonly ListBox liste;

        private ListedenSecim(string baslik, string[] ogeler, bool cokluSecim)
        {
            Text = baslik;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 480);
            Font = new Font("Tahoma", 14F);
            liste = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = cokluSecim ? SelectionMode.MultiSimple : SelectionMode.One };
            liste.Items.AddRange(ogeler ?? new string[0]);
            if (!cokluSecim) liste.DoubleClick += (s, e) => { if (liste.SelectedItem != null) DialogResult = DialogResult.OK; };
            Panel alt = new Panel { Dock = DockStyle.Bottom, Height = 56 };
            Button tamam = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Bounds = new Rectangle(196, 8, 106, 40) };
            Button vazgec = new Button { Text = "Vazgeç", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(306, 8, 106, 40) };
            alt.Controls.AddRange(new Control[] { tamam, vazgec });
            Controls.Add(liste);
            Controls.Add(alt);
            AcceptButton = tamam;
            CancelButton = vazgec;
        }

        public static string Goster(string baslik, string[] ogeler, bool cokluSecim = false)
        {
            using (ListedenSecim f = new ListedenSecim(baslik, ogeler, cokluSecim))
                return f.ShowDialog() == DialogResult.OK ? string.Join(", ", f.liste.SelectedItems.Cast<object>()) : "";
        }
    }
}
