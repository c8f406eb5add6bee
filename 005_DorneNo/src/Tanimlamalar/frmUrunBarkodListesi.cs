using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// "Ürün Barkod Listesi": the products' barcodes, the frEkBilgi rows of frUrun whose field is
    /// BARKOD… (the card's BARKODNO, the register's BARKOD1...; deger2 the quantity a scan sells),
    /// which the sale, shipment and transfer screens look a scanned code up in. "Ara" keeps the rows
    /// whose product name or barcode holds the typed text.
    /// </summary>
    public class frmUrunBarkodListesi : Kiosk.KioskListeFormu
    {
        private readonly TextEdit ara = new TextEdit();

        public frmUrunBarkodListesi() : base("Ürün Barkod Listesi", false)
        {
            EtiketEkle("Ara:");
            ara.Width = 180;
            ust.Controls.Add(ara);
            DugmeEkle("Listele", delegate { Listele(); });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT u.urunID, u.urunAdi, e.alan, e.deger, e.deger2 FROM frEkBilgi e INNER JOIN frUrun u ON u.urunID = e.ID " +
                "WHERE e.tabloAdi = 'frUrun' AND e.alan LIKE 'BARKOD%' AND ISNULL(e.deger, '') <> '' AND (u.urunAdi LIKE @ara OR e.deger LIKE @ara) ORDER BY u.urunAdi, e.alan",
                Genel.baglanti.SetParameter("@ara", SqlDbType.VarChar, "%" + ara.Text.Trim() + "%"));
            liste.Columns["urunID"].Caption = "Ürün No";
            liste.Columns["urunAdi"].Caption = "Ürün";
            liste.Columns["alan"].Caption = "Alan";
            liste.Columns["deger"].Caption = "Barkod";
            liste.Columns["deger2"].Caption = "Miktar";
        }
    }
}
