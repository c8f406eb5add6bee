using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Order entry for a customer (frTezgahSiparis, one order number per order): product buttons
    /// touched on the sales screen while it is open add lines; an advance taken is a POS till
    /// income bound to the order (frKasaHareketleri.tezgahSiparisFisID). The sales screen later
    /// turns the order into a sale (SiparisDonustur).
    /// </summary>
    public class frmSiparisEkrani : KioskDialog
    {
        private readonly DataTable satirlar = new DataTable();
        private readonly GridView liste;
        private readonly DateEdit dtTeslim = new DateEdit();
        private readonly TextEdit txtKapora;

        public long MusteriID { get; set; }
        public long FisID { get; set; }

        public frmSiparisEkrani() : base(Genel.Dil == "TR" ? "Sipariş" : "Order")
        {
            FisID = -1;
            EtiketEkle(Genel.Dil == "TR" ? "Teslim tarihi:" : "Delivery:");
            dtTeslim.DateTime = DateTime.Today.AddDays(1);
            govde.Controls.Add(dtTeslim);
            liste = ListeEkle(satirlar, 200);
            txtKapora = AlanEkle(Genel.Dil == "TR" ? "Kapora:" : "Advance:", "");
            txtKapora.Click += delegate { txtKapora.Text = Numerik_Klavye.Goster(Text, txtKapora.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
            Load += delegate { Doldur(); };
        }

        private void Doldur()
        {
            satirlar.Clear();
            Genel.baglanti.dtVeriDoldur(satirlar, "SELECT ID, urunAdi, miktar, birim, birimFiyat FROM frTezgahSiparis WHERE fisID = @fisID",
                Genel.baglanti.SetParameter("@fisID", SqlDbType.BigInt, FisID));
        }

        public void UrunEkle(long urunID, string urunAdi, string birim, decimal miktar, decimal fiyat)
        {
            if (FisID <= 0) FisID = KioskTezgahSatis.YeniFisID();
            Genel.baglanti.Kaydet("INSERT INTO frTezgahSiparis(fisID, urunID, urunAdi, birim, miktar, birimFiyat, musteriID, teslimTarihi, kapali) VALUES(@fisID, @urunID, @urunAdi, @birim, @miktar, @fiyat, @musteriID, @teslim, 0)",
                Genel.baglanti.SetParameter("@fisID", SqlDbType.BigInt, FisID),
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, urunAdi ?? ""),
                Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, birim ?? ""),
                Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar),
                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, fiyat),
                Genel.baglanti.SetParameter("@musteriID", SqlDbType.BigInt, MusteriID),
                Genel.baglanti.SetParameter("@teslim", SqlDbType.DateTime, dtTeslim.DateTime));
            Doldur();
        }

        protected override bool Tamam()
        {
            decimal kapora = Sayi(txtKapora.Text);
            if (kapora > 0 && FisID > 0)
            {
                Genel.baglanti.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, tezgahSiparisFisID) " +
                    "VALUES(@tarih, @kasa, 'POS Kasası', 'Nakit', 'Gelir', 'POS Müşterisi', @musteriID, @tutar, 'Sipariş kaporası', @subeKodu, @kasa, @fisID)",
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                    Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                    Genel.baglanti.SetParameter("@musteriID", SqlDbType.BigInt, MusteriID),
                    Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, kapora),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@fisID", SqlDbType.BigInt, FisID));
            }
            Close();
            return true;
        }
    }

    /// <summary>
    /// Open orders (frTezgahSiparis, kapali = 0): OK opens the chosen one for editing, Yes turns it
    /// into a sale on the screen.
    /// </summary>
    public class frmSiparisListesi : KioskDialog
    {
        private readonly DataTable siparisler = new DataTable();
        private readonly GridView liste;

        public long FisID { get; private set; }
        public long MusteriID { get; private set; }

        public frmSiparisListesi() : base(Genel.Dil == "TR" ? "Siparişler" : "Orders")
        {
            liste = ListeEkle(siparisler, 260);
            Genel.baglanti.dtVeriDoldur(siparisler, "SELECT fisID, musteriID, (SELECT unvan FROM frBayiFirinFabrika WHERE ID = frTezgahSiparis.musteriID) AS unvan, MIN(teslimTarihi) AS teslimTarihi, SUM(miktar * birimFiyat) AS tutar " +
                "FROM frTezgahSiparis WHERE kapali = 0 GROUP BY fisID, musteriID ORDER BY MIN(teslimTarihi)");
            DugmeEkle(Genel.Dil == "TR" ? "SATIŞA DÖNÜŞTÜR" : "CONVERT TO SALE", delegate
            {
                if (Sec()) DialogResult = System.Windows.Forms.DialogResult.Yes;
            });
        }

        private bool Sec()
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            if (r == null) return false;
            FisID = Convert.ToInt64(r["fisID"]);
            MusteriID = Convert.ToInt64(Fonksiyonlar.DBValue(r["musteriID"], 0));
            return true;
        }

        protected override bool Tamam()
        {
            return Sec();
        }
    }
}
