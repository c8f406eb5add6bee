using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Till hand-over that opens the POS day: the opening cash paid from the daily till
    /// ("Günlük Kasa") to this POS till, booked as the daily till's expense with source "POS" and
    /// the till code as its text (the POS report lists these rows as "Devir").
    /// </summary>
    public partial class POSDevir : XtraForm
    {
        public POSDevir()
        {
            InitializeComponent();
        }

        private void POSDevir_Load(object sender, EventArgs e)
        {
            txtKasa.Text = GlobalDegiskenler.POSKasa;
            txtTarih.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// True when today's hand-over of this branch's POS till is done.
        /// </summary>
        public static bool Kontrol()
        {
            return Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiTipi = 'POS' AND khIslemTuru = 'Gider' AND khIslemKaynagiText = @kasa AND khSubeKodu = @subeKodu AND khIslemTarihi LIKE @tarih",
                Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(DateTime.Now) + "%"))) > 0;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            decimal tutar;
            if (!decimal.TryParse(txtTutar.Text, out tutar) || tutar < 0)
            {
                MesajKutusu.Goster("Devir tutarını girin.", "POS Devir", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Genel.baglanti.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiText, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, khKasiyerAdi, kasiyerID) " +
                    "VALUES(@tarih, 'Günlük Kasa', 'Kasa', 'Nakit', 'Gider', 'POS', @kasa, @tutar, @aciklama, @subeKodu, @kasa, @kasiyer, @kasiyerID)",
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin(DateTime.Now)),
                    Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                    Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, tutar),
                    Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, txtAciklama.Text == "" ? "POS Devir" : txtAciklama.Text),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@kasiyer", SqlDbType.VarChar, Genel.User),
                    Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, KioskTezgahSatis.kasiyer_ID()));
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Devir kaydedilemedi: " + ex.Message, "POS Devir", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
