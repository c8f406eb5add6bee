using System;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Account settlement ("Hesap Bağlama") of the branch's distribution units on the work day
    /// (GlobalDegiskenler.aramaTarihi): per unit the day's sales, returns, cash collected,
    /// cheques, card payments, expenses and the closing already booked. "Hesabı Bağla" settles
    /// the focused unit as frmSevkiyat does after a delivery: the collections go into the unit's
    /// drawer (clsKasa.kasaHareketiKaydet), the drawer's cash remainder is its closing
    /// (clsKasa.KasaKapanisKaydi) and is handed to the daily till (frmGunlukKasayaAktarim).
    /// </summary>
    public partial class frmHesapBaglama : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _subeKodu;

        public frmHesapBaglama(string subeKodu)
        {
            _subeKodu = subeKodu ?? "";
            InitializeComponent();
        }

        private void frmHesapBaglama_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private SqlParameter[] Parametreler()
        {
            return new SqlParameter[] {
                new SqlParameter("@gun", (object)GlobalDegiskenler.aramaTarihi ?? ""),
                new SqlParameter("@subeKodu", _subeKodu) };
        }

        public void Listele()
        {
            gridControl1.DataSource = Genel.baglanti.dtVeriGoster(@"SELECT d.dagitimBirimi,
                (SELECT ISNULL(SUM(s.toplamTutar), 0) FROM frSevkiyat s WHERE s.DagitimBirimiAdi = d.dagitimBirimi AND s.servisTarihi LIKE @gun AND s.subeKodu = @subeKodu) AS satis,
                (SELECT ISNULL(SUM(ISNULL(s.toplamIadeTutari, 0) + ISNULL(s.toplamBayatIadeTutari, 0)), 0) FROM frSevkiyat s WHERE s.DagitimBirimiAdi = d.dagitimBirimi AND s.servisTarihi LIKE @gun AND s.subeKodu = @subeKodu) AS iade,
                (SELECT ISNULL(SUM(s.tahsilatTutari), 0) FROM frSevkiyat s WHERE s.DagitimBirimiAdi = d.dagitimBirimi AND s.servisTarihi LIKE @gun AND s.subeKodu = @subeKodu) AS tahsilat,
                (SELECT ISNULL(SUM(c.tutar), 0) FROM frCek c INNER JOIN frSevkiyat s ON s.Servis_ID = c.satisID WHERE s.DagitimBirimiAdi = d.dagitimBirimi AND s.servisTarihi LIKE @gun AND s.subeKodu = @subeKodu AND ISNULL(c.durum, '') <> 'IPTAL') AS cek,
                (SELECT ISNULL(SUM(k.khIslemTutari), 0) FROM frKasaHareketleri k INNER JOIN frSevkiyat s ON s.Servis_ID = k.sevkiyatID WHERE s.DagitimBirimiAdi = d.dagitimBirimi AND s.servisTarihi LIKE @gun AND s.subeKodu = @subeKodu) AS krediKarti,
                (SELECT ISNULL(SUM(k.khIslemTutari), 0) FROM frKasaHareketleri k WHERE k.khKasa = d.dagitimBirimi AND k.khIslemTarihi LIKE @gun AND k.khSubeKodu = @subeKodu AND k.khIslemTuru = 'Gider'
                    AND k.khIslemTipi NOT IN ('Çek', 'Kredi Kartı') AND ISNULL(k.khAciklama, '') NOT IN ('Kasa Kapanış', 'Şoför Açiği Avansı')) AS gider,
                (SELECT ISNULL(SUM(CASE WHEN k.khIslemTuru = 'Gider' THEN k.khIslemTutari ELSE -k.khIslemTutari END), 0) FROM frKasaHareketleri k
                    WHERE k.khKasa = d.dagitimBirimi AND k.khIslemTarihi LIKE @gun AND k.khSubeKodu = @subeKodu AND k.khIslemKaynagiTipi = 'Kasa Kapanış') AS kapanis
                FROM frDagitimBirimleri d
                WHERE d.subeKodu = @subeKodu AND ISNULL(d.aktifPasif, 1) = 1
                ORDER BY d.servisSira, d.dagitimBirimi", Parametreler());
        }

        /// <summary>
        /// The cash remainder of the unit's drawer on the work day: cash income less cash
        /// expense, cheques, card payments, closings and driver-shortfall advances left out
        /// (frmSevkiyat's rule).
        /// </summary>
        public decimal KasaKalani(string dagitimBirimi)
        {
            SqlParameter[] p = Parametreler();
            return Convert.ToDecimal(Genel.baglanti.TekDeger(@"SELECT ISNULL(SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari WHEN khIslemTuru = 'Gider' THEN -khIslemTutari ELSE 0 END), 0)
                FROM frKasaHareketleri WHERE khIslemTarihi LIKE @gun AND khKasa = @kasa AND khSubeKodu = @subeKodu
                    AND khIslemTipi NOT IN ('Çek', 'Kredi Kartı') AND ISNULL(khAciklama, '') NOT IN ('Kasa Kapanış', 'Şoför Açiği Avansı')",
                p[0], p[1], new SqlParameter("@kasa", dagitimBirimi)));
        }

        /// <summary>Settles one unit and returns the amount handed on to the daily till dialog.</summary>
        public decimal HesapBagla(string dagitimBirimi, bool aktarimSor = true)
        {
            new clsKasa().kasaHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, 0, dagitimBirimi);
            decimal sonuc = KasaKalani(dagitimBirimi);
            new clsKasa().KasaKapanisKaydi(sonuc, dagitimBirimi, "Dağıtım Birimi");
            if (aktarimSor)
                using (KasaIslemleri.frmGunlukKasayaAktarim f = new KasaIslemleri.frmGunlukKasayaAktarim(sonuc, dagitimBirimi, GlobalDegiskenler.islemTarihi))
                    f.ShowDialog();
            Listele();
            return sonuc;
        }

        private void btnBagla_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            HesapBagla(Convert.ToString(gridView1.GetFocusedRowCellValue("dagitimBirimi")));
        }
    }
}
