using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Product search of the sales screen: the active products of the given kind (urunMalzeme "U")
    /// whose name or barcode holds the text, with the branch price (frFiyat.fiyat1, else the retail
    /// price). Opened with an unknown barcode, the search starts from it.
    /// </summary>
    public class KioskUrunSec : KioskDialog
    {
        private readonly string urunMalzeme;
        private readonly DataTable urunler = new DataTable();
        private readonly TextEdit txtAra;
        private readonly GridView liste;

        public long ID { get; private set; }
        public string Aciklama { get; private set; }
        public string Birim { get; private set; }
        public decimal Miktar { get; private set; }
        public decimal Fiyat { get; private set; }

        public KioskUrunSec(string urunMalzeme, string tipi, string barkod) : base(Genel.Dil == "TR" ? "Ürün Seç" : "Select Product")
        {
            this.urunMalzeme = urunMalzeme;
            txtAra = AlanEkle(Genel.Dil == "TR" ? "Ürün adı / barkod:" : "Name / barcode:", barkod ?? "");
            txtAra.Click += delegate { txtAra.Text = Klavye.Goster(1, Text, txtAra.Text, true); };
            txtAra.TextChanged += delegate { Doldur(); };
            liste = ListeEkle(urunler, 260);
            liste.DoubleClick += delegate { if (Tamam()) DialogResult = System.Windows.Forms.DialogResult.OK; };
            Doldur();
        }

        private void Doldur()
        {
            urunler.Clear();
            Genel.baglantiPOS.dtVeriDoldur(urunler,
                "SELECT frUrun.urunID AS ID, frUrun.urunAdi, CONVERT(VARCHAR(20), frUrun.birim) AS birim, ISNULL(frFiyat.fiyat1, frUrun.perakendeFiyati) AS fiyat " +
                "FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                "WHERE ISNULL(frUrun.aktifPasif, 1) = 1 AND frUrun.urunMalzeme = @urunMalzeme AND (frUrun.urunAdi LIKE @ara OR CONVERT(VARCHAR(30), frUrun.barkodNo) = @barkod) " +
                "ORDER BY frUrun.urunAdi",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme),
                Genel.baglantiPOS.SetParameter("@ara", SqlDbType.VarChar, "%" + txtAra.Text + "%"),
                Genel.baglantiPOS.SetParameter("@barkod", SqlDbType.VarChar, txtAra.Text));
        }

        protected override bool Tamam()
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            if (r == null) return false;
            ID = Convert.ToInt64(r["ID"]);
            Aciklama = r["urunAdi"].ToString();
            Birim = r["birim"].ToString();
            Miktar = 1;
            Fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(r["fiyat"], 0));
            return true;
        }
    }
}
