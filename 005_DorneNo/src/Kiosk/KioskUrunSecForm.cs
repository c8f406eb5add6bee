using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The items of a menu-category button (frMenuUrunleri of the menu): each item is ticked in
    /// or out; the ticked ones are the Urunler the sales screen adds.
    /// </summary>
    public class KioskUrunSecForm : KioskDialog
    {
        private readonly List<KeyValuePair<CheckEdit, Urun>> secenekler = new List<KeyValuePair<CheckEdit, Urun>>();
        private long menuID;

        public List<Urun> Urunler { get; private set; }

        public long MenuID
        {
            get { return menuID; }
            set { menuID = value; Doldur(); }
        }

        public KioskUrunSecForm() : base(Genel.Dil == "TR" ? "Menü Seçimi" : "Menu Items")
        {
            Urunler = new List<Urun>();
        }

        private void Doldur()
        {
            foreach (var s in secenekler) govde.Controls.Remove(s.Key);
            secenekler.Clear();
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT frMenuUrunleri.urunID, frUrun.urunAdi, frMenuUrunleri.fiyat, frMenuUrunleri.miktar, frMenuUrunleri.birim FROM frMenuUrunleri LEFT JOIN frUrun ON frUrun.urunID = frMenuUrunleri.urunID WHERE frMenuUrunleri.menuID = " + menuID.ToString() + " ORDER BY frMenuUrunleri.siraNo ASC");
            foreach (DataRow r in dt.Rows)
            {
                Urun u = new Urun
                {
                    UrunID = Convert.ToInt64(r["urunID"]),
                    UrunAdi = r["urunAdi"].ToString(),
                    Birim = r["birim"].ToString(),
                    Miktar = Convert.ToDecimal(Fonksiyonlar.DBValue(r["miktar"], 0)),
                    Fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(r["fiyat"], 0))
                };
                CheckEdit c = new CheckEdit();
                c.Text = u.UrunAdi + "  " + Fonksiyonlar.Yuvarla(u.Miktar, 3) + " " + u.Birim + "  " + Fonksiyonlar.Yuvarla(u.Fiyat, 2);
                c.Width = 500;
                govde.Controls.Add(c);
                secenekler.Add(new KeyValuePair<CheckEdit, Urun>(c, u));
            }
        }

        protected override bool Tamam()
        {
            Urunler.Clear();
            foreach (var s in secenekler)
                if (s.Key.Checked) Urunler.Add(s.Value);
            return Urunler.Count > 0;
        }
    }
}
