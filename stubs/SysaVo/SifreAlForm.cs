// Stand-in for the maker's licence entry dialog (SysaVo): it shows the hardware fingerprint, asks
// for a licence key and accepts none; closing it returns Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo
{
    public class SifreAlForm : Form
    {
        private readonly TextBox txtAnahtar = new TextBox();
        private readonly Label lblDurum = new Label();

        public SifreAlForm()
        {
            Text = "Lisans";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 170);
            MaximizeBox = false;
            MinimizeBox = false;

            Label lblDonanim = new Label { Location = new Point(12, 12), Size = new Size(396, 36) };
            lblDonanim.Text = "Program: " + Sifre.Program + Sifre.ilave + Environment.NewLine + "Donanım: "
                + Sifre.hddX + "," + Sifre.volumeSerial + "," + Sifre.cpuID + "," + Sifre.mb + "," + Sifre.mac2;
            Label lblAnahtar = new Label { Text = "Lisans anahtarı:", Location = new Point(12, 56), AutoSize = true };
            txtAnahtar.Location = new Point(12, 76);
            txtAnahtar.Size = new Size(396, 20);
            lblDurum.Location = new Point(12, 102);
            lblDurum.Size = new Size(396, 20);
            lblDurum.ForeColor = Color.DarkRed;

            Button btnTamam = new Button { Text = "Tamam", Location = new Point(252, 132), Size = new Size(75, 26) };
            btnTamam.Click += (s, e) => lblDurum.Text = "Lisans anahtarı geçersiz.";
            Button btnIptal = new Button { Text = "İptal", Location = new Point(333, 132), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { lblDonanim, lblAnahtar, txtAnahtar, lblDurum, btnTamam, btnIptal });
            AcceptButton = btnTamam;
            CancelButton = btnIptal;
        }
    }
}
