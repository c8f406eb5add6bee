using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// What a POS button picture (frResim row) stands for: frResim.baglantiTipi, with baglantiID
    /// the row it belongs to (product, sales category, payment type of that kind, menu). The sale
    /// screen reads 1 (product buttons), 8 (sub-categories), 9 (packaging), the till hand-over
    /// payment type + 2; the product panel takes the menu kinds as DorneNo.Controls.ButtonTipi.
    /// </summary>
    public enum ResimBağlantıTipi
    {
        Urun = 1,
        Kategori = 2,
        KrediKartlari = 3,
        YemekCekleri = 4,
        YemekKartlari = 5,
        Menu = 6,
        MenuKategori = 7,
        AltKategori = 8,
        Ambalaj = 9
    }

    /// <summary>
    /// The POS button pictures of one kind for this branch (frResim rows, where the sale screen
    /// reads them): one row per button with the item it stands for (chosen from the list of
    /// that kind), its caption, category, order, colour, price/quantity/unit and picture; "Resim
    /// Seç" puts a picture file, scaled to Buyukluk, into the chosen row. The sale type (Tezgah,
    /// Masa, Servis) is chosen at the top, as the sale screen shows the buttons of its own type.
    /// </summary>
    public class Resimler : KioskListeFormu
    {
        private ResimBağlantıTipi baglantiTipi = ResimBağlantıTipi.Kategori;
        private readonly ComboBoxEdit satisTipi;

        /// <summary>Size the chosen picture is scaled to.</summary>
        public Size Buyukluk { get; set; }

        public ResimBağlantıTipi BağlantıTipi
        {
            get { return baglantiTipi; }
            set { baglantiTipi = value; Text = Baslik(value); }
        }

        public Resimler() : base(Baslik(ResimBağlantıTipi.Kategori), true)
        {
            Buyukluk = new Size(48, 48);
            satisTipi = SecimEkle(Yazi("Satış Tipi:", "Sale Type:"), "Tezgah", "Masa", "Servis");
            satisTipi.SelectedIndexChanged += delegate { if (IsHandleCreated) Listele(); };
            TanimDugmeleri(delegate
            {
                foreach (DataRow r in tablo.Rows)
                    if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified) Tamamla(r);
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frResim", "ID",
                    new[] { "baglantiID", "aciklama", "kategori", "siraNo", "renk", "fiyat", "miktar", "birim", "Resim" },
                    Sabit("baglantiTipi", (int)baglantiTipi), Sabit("subeKodu", Genel.SubeKodu ?? ""), Sabit("tipi", satisTipi.Text));
            });
            DugmeEkle(Yazi("Resim Seç", "Picture"), delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r == null) return;
                using (OpenFileDialog d = new OpenFileDialog())
                {
                    d.Filter = "Resim|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                    if (d.ShowDialog() == DialogResult.OK) ResimKoy(r, d.FileName);
                }
            });
        }

        protected Resimler(ResimBağlantıTipi tip) : this()
        {
            BağlantıTipi = tip;
        }

        private static string Baslik(ResimBağlantıTipi tip)
        {
            switch (tip)
            {
                case ResimBağlantıTipi.Urun: return Yazi("Ürün Resimleri", "Product Pictures");
                case ResimBağlantıTipi.Ambalaj: return Yazi("Ambalaj Resimleri", "Packaging Pictures");
                case ResimBağlantıTipi.AltKategori: return Yazi("Alt Kategoriler", "Sub-categories");
                case ResimBağlantıTipi.KrediKartlari: return Yazi("Kredi Kartları", "Credit Cards");
                case ResimBağlantıTipi.YemekCekleri: return Yazi("Yemek Çekleri", "Meal Vouchers");
                case ResimBağlantıTipi.YemekKartlari: return Yazi("Yemek Kartları", "Meal Cards");
                case ResimBağlantıTipi.Menu: return Yazi("Menü Resimleri", "Menu Pictures");
                case ResimBağlantıTipi.MenuKategori: return Yazi("Menü Kategori Resimleri", "Menu Category Pictures");
                default: return Yazi("Kategori Resimleri", "Category Pictures");
            }
        }

        /// <summary>The items of this kind a button can stand for (ID, ad).</summary>
        private DataTable Kaynak()
        {
            DataTable dt = new DataTable();
            switch (baglantiTipi)
            {
                case ResimBağlantıTipi.Urun:
                case ResimBağlantıTipi.Ambalaj:
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT urunID AS ID, urunAdi AS ad, dbo.BIRIMADI(birim) AS birim, ISNULL(perakendeFiyati, 0) AS fiyat FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi");
                    break;
                case ResimBağlantıTipi.Kategori:
                case ResimBağlantıTipi.AltKategori:
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT sabitID AS ID, deger1 AS ad, '' AS birim, CONVERT(DECIMAL(28, 8), 0) AS fiyat FROM frSabitler WHERE SabitTipi = 'urunSatisKategoriKodu' ORDER BY deger1");
                    break;
                case ResimBağlantıTipi.Menu:
                case ResimBağlantıTipi.MenuKategori:
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT ID, aciklama AS ad, '' AS birim, CONVERT(DECIMAL(28, 8), 0) AS fiyat FROM frMenu WHERE subeKodu = @subeKodu ORDER BY aciklama",
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
                    break;
                default:
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT ID, aciklama AS ad, '' AS birim, CONVERT(DECIMAL(28, 8), 0) AS fiyat FROM frOdemeTipleri WHERE tipi = @tipi ORDER BY aciklama",
                        Genel.baglanti.SetParameter("@tipi", SqlDbType.Int, (int)baglantiTipi - 2));
                    break;
            }
            return dt;
        }

        private DataTable kaynak;

        /// <summary>
        /// What the sale screen needs of a button and was left empty: the item's name, unit and
        /// price, quantity 1, first in order, no colour.
        /// </summary>
        private void Tamamla(DataRow r)
        {
            DataRow k = null;
            foreach (DataRow x in kaynak.Rows)
                if (x["ID"].Equals(r["baglantiID"])) k = x;
            if (k != null && (r["aciklama"] == DBNull.Value || r["aciklama"].ToString() == "")) r["aciklama"] = k["ad"];
            if (k != null && r["birim"] == DBNull.Value) r["birim"] = k["birim"];
            if (k != null && r["fiyat"] == DBNull.Value) r["fiyat"] = k["fiyat"];
            if (r["miktar"] == DBNull.Value) r["miktar"] = 1;
            if (r["siraNo"] == DBNull.Value) r["siraNo"] = 1;
            if (r["renk"] == DBNull.Value) r["renk"] = 0;
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT ID, baglantiID, aciklama, kategori, siraNo, renk, fiyat, miktar, birim, Resim FROM frResim " +
                "WHERE baglantiTipi = @baglantiTipi AND subeKodu = @subeKodu AND ISNULL(tipi, '') = @tipi ORDER BY kategori, siraNo",
                Genel.baglanti.SetParameter("@baglantiTipi", SqlDbType.Int, (int)baglantiTipi),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@tipi", SqlDbType.VarChar, satisTipi.Text));
            kaynak = Kaynak();
            SecimKolonu("baglantiID", kaynak, "ID", "ad");
        }

        /// <summary>The picture file, scaled to Buyukluk, as the row's picture.</summary>
        protected void ResimKoy(DataRow r, string dosya)
        {
            using (Image resim = Image.FromFile(dosya))
                r["Resim"] = Fonksiyonlar.ResimToByte(resim, Buyukluk);
        }
    }

    /// <summary>The product (Urun) or packaging (Ambalaj) button pictures: Resimler of that kind.</summary>
    public class UrunResimleri : Resimler
    {
        public UrunResimleri(ResimBağlantıTipi tip) : base(tip)
        {
        }
    }
}
