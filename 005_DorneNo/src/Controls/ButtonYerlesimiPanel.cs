using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.Controls
{
    /// <summary>What a button of the sales screens stands for (frResim.baglantiTipi of its picture).</summary>
    public enum ButtonTipi
    {
        Ürün = 1,
        Kategori = 2,
        Diğer = 3,
        Özel = 4,
        Masa = 5,
        Menü = 6,
        MenüKategori = 7
    }

    /// <summary>Raised by ButtonYerlesimiPanel with the button that was pressed.</summary>
    public class YerlesikButtonClickEventArgs : EventArgs
    {
        public YerlesikButtonClickEventArgs(UrunButton button) { YerlesikButton = button; }
        public UrunButton YerlesikButton { get; private set; }
    }

    /// <summary>
    /// A panel of product/category buttons (UrunButton): Add puts a button in, Lay sets them out
    /// in rows in their Sira order, Clear empties the panel, and ButtonClick tells which was pressed.
    /// Tipi and Kategori name the screen and the category the buttons belong to.
    /// </summary>
    public class ButtonYerlesimiPanel : Panel
    {
        public delegate void YerlesikButtonClickEventHandler(object sender, YerlesikButtonClickEventArgs e);
        public event YerlesikButtonClickEventHandler ButtonClick;

        public string Tipi { get; set; }
        public string Kategori { get; set; }
        public Size ButtonBoyutu { get; set; } = new Size(100, 80);

        public void Add(string yazi, long id, long tabloID, string urunMalzeme, string birim, decimal miktar, decimal fiyat, decimal dara,
            int sira, Image resim, int renk, ButtonTipi tipi, string satisTipi = "", bool altKategori = false)
        {
            UrunButton b = new UrunButton();
            b.Yazi = yazi;
            b.YaziOrj = yazi;
            b.Text = yazi;
            b.ID = id;
            b.TabloID = tabloID;
            b.UrunMalzeme = urunMalzeme;
            b.Birim = birim;
            b.Miktar = miktar;
            b.Fiyat = fiyat;
            b.Dara = dara;
            b.Sira = sira;
            b.Resim = resim;
            b.Renk = renk;
            b.Tipi = tipi;
            b.SatisTipi = satisTipi;
            b.AltKategori = altKategori;
            b.Kategori = Kategori;
            b.Size = ButtonBoyutu;
            b.Click += (s, e) => ButtonClick?.Invoke(this, new YerlesikButtonClickEventArgs((UrunButton)s));
            Controls.Add(b);
        }

        /// <summary>Removes and disposes every button.</summary>
        public void Clear()
        {
            while (Controls.Count > 0)
            {
                Control c = Controls[0];
                Controls.RemoveAt(0);
                c.Dispose();
            }
        }

        /// <summary>Sets the buttons out left to right, top to bottom, in Sira order.</summary>
        public void Lay()
        {
            List<UrunButton> liste = new List<UrunButton>();
            foreach (Control c in Controls) if (c is UrunButton) liste.Add((UrunButton)c);
            liste.Sort((a, b) => a.Sira.CompareTo(b.Sira));
            int x = 0, y = 0;
            SuspendLayout();
            foreach (UrunButton b in liste)
            {
                if (x > 0 && x + b.Width > ClientSize.Width) { x = 0; y += b.Height; }
                b.Location = new Point(x, y - VerticalScroll.Value);
                x += b.Width;
            }
            for (int k = 0; k < liste.Count; k++) Controls.SetChildIndex(liste[k], k);
            ResumeLayout();
        }
    }
}
