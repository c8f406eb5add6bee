using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // Baking of serial-tracked goods (shown when GlobalDegiskenler.SeriNoYazdir): the trays that
    // come out of the oven are booked into the current depot, each as a serial (STOK_SERI, tipi 0:
    // product, amount per tray, production and expiry date) whose label barcode is "66" and its ID
    // in 10 digits, as the depot transfer and order screens read it; the day's baked trays are
    // listed.
    public class PisirmeIslemleri : XtraForm
    {
        private LookUpEdit lkUrun;
        private SpinEdit spTepsi, spMiktar;
        private DateEdit dtTarih;
        private GridView gridPisirme;
        private DataTable urunler = new DataTable();
        internal DataTable pisenler = new DataTable();

        public PisirmeIslemleri()
        {
            this.Text = "Pişirme İşlemleri";
            this.ClientSize = new System.Drawing.Size(900, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi, birim, perakendeFiyati, rafOmru FROM frUrun WHERE urunMalzeme = 'U' AND aktifPasif = 1 ORDER BY urunAdi", null, false);
            lkUrun = MenuFormu.Alan(ust, "Ürün :", new LookUpEdit(), 180);
            lkUrun.Properties.DataSource = urunler;
            lkUrun.Properties.DisplayMember = "urunAdi";
            lkUrun.Properties.ValueMember = "urunID";
            spTepsi = MenuFormu.Alan(ust, "Tepsi :", new SpinEdit { EditValue = 1m }, 60);
            spMiktar = MenuFormu.Alan(ust, "Tepsi Miktarı :", new SpinEdit { EditValue = 1m }, 70);
            dtTarih = MenuFormu.Tarih(ust, "Tarih :", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today);
            MenuFormu.Dugme(ust, "Pişir", delegate { if (lkUrun.EditValue != null) Pisir(Convert.ToInt64(lkUrun.EditValue), Convert.ToInt32(spTepsi.EditValue), Convert.ToDecimal(spMiktar.EditValue)); Listele(); });
            gridPisirme = MenuFormu.Izgara(this);
            gridPisirme.OptionsBehavior.Editable = false;
            Listele();
        }

        internal void Pisir(long urunID, int tepsi, decimal miktar)
        {
            DataRow u = urunler.Select("urunID = " + urunID)[0];
            DateTime d = MenuFormu.Gun(dtTarih);
            int rafOmru = Convert.ToInt32(Fonksiyonlar.DBValue(u["rafOmru"], 0));
            for (int i = 1; i <= tepsi; i++)
                Genel.baglanti.Kaydet("INSERT INTO STOK_SERI(tipi, urunID, urunAdi, birim, miktar, fiyat, tepsi, cariID, girisSube, girisDepo, girisTarihi, uretimTarihi, sonKullanmaTarihi, rafOmru) " +
                    "VALUES('0', @urunID, @urunAdi, @birim, @miktar, @fiyat, @tepsi, 0, @subeKodu, @depoKodu, @tarih, @tarih, @skt, @rafOmru)",
                    new SqlParameter[] {
                        new SqlParameter("@urunID", urunID), new SqlParameter("@urunAdi", u["urunAdi"]), new SqlParameter("@birim", u["birim"].ToString()),
                        new SqlParameter("@miktar", miktar), new SqlParameter("@fiyat", Fonksiyonlar.DBValue(u["perakendeFiyati"], 0)), new SqlParameter("@tepsi", i.ToString()),
                        new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? ""),
                        new SqlParameter("@tarih", d), new SqlParameter("@skt", d.AddDays(rafOmru)), new SqlParameter("@rafOmru", rafOmru) }, false);
        }

        internal void Listele()
        {
            pisenler = new DataTable();
            Genel.baglanti.dtVeriDoldur(pisenler,
                "SELECT '66' + RIGHT('0000000000' + CONVERT(VARCHAR(10), ID), 10) AS barkod, urunAdi, tepsi, miktar, uretimTarihi, sonKullanmaTarihi FROM STOK_SERI " +
                "WHERE tipi = '0' AND girisSube = @subeKodu AND girisDepo = @depoKodu AND dbo.KISATARIH(uretimTarihi) = dbo.KISATARIH(@tarih) ORDER BY ID",
                new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? ""), new SqlParameter("@tarih", MenuFormu.Gun(dtTarih)) }, false);
            MenuFormu.Doldur(gridPisirme, pisenler);
        }
    }
}
