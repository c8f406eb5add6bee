using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Today's menu of the branch (frGunlukMenu): product buttons touched on the sales screen
    /// while this window is open are added to it; a chosen row is removed.
    /// </summary>
    public class GunlukMenu : KioskDialog
    {
        private readonly DataTable menu = new DataTable();
        private readonly GridView liste;

        public GunlukMenu() : base(Genel.Dil == "TR" ? "Günlük Menü" : "Daily Menu")
        {
            TopMost = true;
            liste = ListeEkle(menu, 260);
            DugmeEkle(Genel.Dil == "TR" ? "SEÇİLENİ ÇIKAR" : "REMOVE", delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r == null) return;
                Genel.baglantiPOS.Kaydet("DELETE FROM frGunlukMenu WHERE ID = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
                Doldur();
            });
            btnTamam.Click += delegate { Close(); };
            btnVazgec.Click += delegate { Close(); };
            Doldur();
        }

        private void Doldur()
        {
            menu.Clear();
            Genel.baglantiPOS.dtVeriDoldur(menu, "SELECT frGunlukMenu.ID, frResim.aciklama, frGunlukMenu.sira FROM frGunlukMenu LEFT JOIN frResim ON frResim.ID = frGunlukMenu.resimID WHERE frGunlukMenu.subeKodu = @subeKodu ORDER BY frGunlukMenu.sira",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
        }

        /// <summary>Adds the product button (its frResim row) to the end of today's menu.</summary>
        public void UrunEkle(long resimTabloID)
        {
            Genel.baglantiPOS.Kaydet("INSERT INTO frGunlukMenu(kategori, resimID, sira, subeKodu) SELECT kategori, ID, (SELECT ISNULL(MAX(sira), 0) + 1 FROM frGunlukMenu WHERE subeKodu = @subeKodu), @subeKodu FROM frResim WHERE ID = @ID",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, resimTabloID));
            Doldur();
        }
    }

    /// <summary>
    /// Products sold out today in the branch (frBitenUrunler): product buttons touched on the
    /// sales screen while this window is open are marked; a chosen row is unmarked.
    /// </summary>
    public class BitenUrunler : KioskDialog
    {
        private readonly DataTable urunler = new DataTable();
        private readonly GridView liste;

        public BitenUrunler() : base(Genel.Dil == "TR" ? "Biten Ürünler" : "Sold Out")
        {
            TopMost = true;
            liste = ListeEkle(urunler, 260);
            DugmeEkle(Genel.Dil == "TR" ? "SEÇİLENİ ÇIKAR" : "REMOVE", delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r == null) return;
                Genel.baglantiPOS.Kaydet("DELETE FROM frBitenUrunler WHERE ID = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
                Doldur();
            });
            btnTamam.Click += delegate { Close(); };
            btnVazgec.Click += delegate { Close(); };
            Doldur();
        }

        private void Doldur()
        {
            urunler.Clear();
            Genel.baglantiPOS.dtVeriDoldur(urunler, "SELECT frBitenUrunler.ID, frUrun.urunAdi FROM frBitenUrunler LEFT JOIN frUrun ON frUrun.urunID = frBitenUrunler.urunID WHERE frBitenUrunler.subeKodu = @subeKodu AND frBitenUrunler.tarih = @tarih ORDER BY frUrun.urunAdi",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now.Date));
        }

        public void UrunEkle(long urunID)
        {
            Genel.baglantiPOS.Kaydet("INSERT INTO frBitenUrunler(urunID, subeKodu, tarih) VALUES(@urunID, @subeKodu, @tarih)",
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now.Date),
                Genel.baglantiPOS.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            Doldur();
        }
    }
}
