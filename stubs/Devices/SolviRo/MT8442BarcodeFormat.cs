// Stand-in: the dialog that sets the barcode format of a Mettler Toledo 8442 scale at IP. The
// format chosen is recorded in TeraziKaydi.Gonderilenler instead of being sent to the scale.
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    public class MT8442BarcodeFormat : Form
    {
        public string IP;

        public MT8442BarcodeFormat()
        {
            Text = "MT 8442 Barkod Formatı";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 90);
            TextBox format = new TextBox { Bounds = new Rectangle(12, 12, 276, 22), Text = "27PPPPPWWWWWC" };
            Button gonder = new Button { Text = "Gönder", Bounds = new Rectangle(108, 50, 85, 28) };
            gonder.Click += (s, e) => { TeraziKaydi.Yaz(new byte[0], "MT8442", IP, "BARKOD", format.Text); DialogResult = DialogResult.OK; };
            Button vazgec = new Button { Text = "Vazgeç", Bounds = new Rectangle(203, 50, 85, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { format, gonder, vazgec });
            CancelButton = vazgec;
        }
    }
}
