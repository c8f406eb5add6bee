using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The plain touch dialog the kiosk's small windows share: a body of labelled editors and
    /// lists on top, OK and cancel buttons at the bottom (large, for the touch screen).
    /// </summary>
    public class KioskDialog : XtraForm
    {
        protected readonly FlowLayoutPanel govde = new FlowLayoutPanel();
        protected readonly SimpleButton btnTamam = new SimpleButton();
        protected readonly SimpleButton btnVazgec = new SimpleButton();
        private readonly FlowLayoutPanel altPanel = new FlowLayoutPanel();

        protected KioskDialog() : this("") { }

        protected KioskDialog(string baslik)
        {
            Text = baslik;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 420);
            Font = new Font("Tahoma", 11F);
            KeyPreview = true;

            govde.Dock = DockStyle.Fill;
            govde.FlowDirection = FlowDirection.TopDown;
            govde.WrapContents = false;
            govde.AutoScroll = true;

            altPanel.Dock = DockStyle.Bottom;
            altPanel.Height = 56;
            altPanel.FlowDirection = FlowDirection.RightToLeft;
            btnVazgec.Text = Genel.Dil == "TR" ? "VAZGEÇ" : "CANCEL";
            btnVazgec.Size = new Size(120, 44);
            btnVazgec.Click += delegate { DialogResult = DialogResult.Cancel; };
            btnTamam.Text = Genel.Dil == "TR" ? "TAMAM" : "OK";
            btnTamam.Size = new Size(120, 44);
            btnTamam.Click += delegate { if (Tamam()) DialogResult = DialogResult.OK; };
            altPanel.Controls.AddRange(new Control[] { btnVazgec, btnTamam });

            Controls.Add(govde);
            Controls.Add(altPanel);
            CancelButton = btnVazgec;
        }

        /// <summary>Runs on OK; the dialog closes with OK only when it returns true.</summary>
        protected virtual bool Tamam()
        {
            return true;
        }

        protected Label EtiketEkle(string yazi)
        {
            Label l = new Label();
            l.Text = yazi;
            l.AutoSize = true;
            govde.Controls.Add(l);
            return l;
        }

        protected TextEdit AlanEkle(string etiket, string deger)
        {
            EtiketEkle(etiket);
            TextEdit t = new TextEdit();
            t.Width = 500;
            t.Text = deger;
            govde.Controls.Add(t);
            return t;
        }

        protected SimpleButton DugmeEkle(string yazi, EventHandler tik)
        {
            SimpleButton b = new SimpleButton();
            b.Text = yazi;
            b.Size = new Size(240, 40);
            b.Click += tik;
            govde.Controls.Add(b);
            return b;
        }

        /// <summary>A read-only list of the table's rows.</summary>
        protected GridView ListeEkle(DataTable tablo, int yukseklik)
        {
            GridControl g = new GridControl();
            GridView v = new GridView();
            g.MainView = v;
            g.Size = new Size(530, yukseklik);
            v.OptionsBehavior.Editable = false;
            v.OptionsView.ShowGroupPanel = false;
            g.DataSource = tablo;
            govde.Controls.Add(g);
            return v;
        }

        protected static decimal Sayi(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Replace('.', Genel.DecimalChar).Replace(',', Genel.DecimalChar), out d) ? d : 0;
        }

        protected static SolviRo.ClassSqlSrvBaglan POS { get { return Genel.baglantiPOS; } }
    }
}
