using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Shows each character of a text with its Unicode code, its Windows-1254 byte (the code page
    /// of scales and printers) and its plain-letter form.
    /// </summary>
    public class KarakterAnalizi : Form
    {
        private readonly TextBox txtMetin;
        private readonly ListView lstKarakterler;

        public KarakterAnalizi()
        {
            Text = "Karakter Analizi";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 400);
            txtMetin = new TextBox { Dock = DockStyle.Top };
            txtMetin.TextChanged += (s, e) => Analiz();
            lstKarakterler = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lstKarakterler.Columns.Add("Karakter", 80);
            lstKarakterler.Columns.Add("Unicode", 100);
            lstKarakterler.Columns.Add("1254", 80);
            lstKarakterler.Columns.Add("Sade", 80);
            Controls.Add(lstKarakterler);
            Controls.Add(txtMetin);
        }

        private void Analiz()
        {
            Encoding tr = Encoding.GetEncoding(1254);
            lstKarakterler.BeginUpdate();
            lstKarakterler.Items.Clear();
            foreach (char c in txtMetin.Text)
            {
                byte[] b = tr.GetBytes(c.ToString());
                lstKarakterler.Items.Add(new ListViewItem(new[] { c.ToString(), "U+" + ((int)c).ToString("X4"), b.Length > 0 ? b[0].ToString() : "", Fonksiyonlar.IngilizceYap(c.ToString()) }));
            }
            lstKarakterler.EndUpdate();
        }
    }
}
