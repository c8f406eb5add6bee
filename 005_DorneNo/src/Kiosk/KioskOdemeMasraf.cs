using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>A pay-out / expense paid from the POS till (frKasaHareketleri, Gider).</summary>
    public class KioskOdemeMasraf : KioskDialog
    {
        private readonly TextEdit txtTutar, txtAciklama;

        public KioskOdemeMasraf() : base(Genel.Dil == "TR" ? "Ödeme / Masraf" : "Pay-out / Expense")
        {
            txtTutar = AlanEkle(Genel.Dil == "TR" ? "Tutar:" : "Amount:", "");
            txtTutar.Click += delegate { txtTutar.Text = Numerik_Klavye.Goster(Text, txtTutar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
            txtAciklama = AlanEkle(Genel.Dil == "TR" ? "Açıklama:" : "Description:", "");
            txtAciklama.Click += delegate { txtAciklama.Text = Klavye.Goster(1, Text, txtAciklama.Text, true); };
        }

        protected override bool Tamam()
        {
            decimal tutar = Sayi(txtTutar.Text);
            if (tutar <= 0) return false;
            Genel.baglantiPOS.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, kasiyerID, khKasiyerAdi) " +
                "VALUES(@tarih, @kasa, 'POS Kasası', 'Nakit', 'Gider', 'Masraf', 0, @aciklama, @tutar, @aciklama, @subeKodu, @kasa, @kasiyerID, @kasiyerAdi)",
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                Genel.baglantiPOS.SetParameter("@aciklama", SqlDbType.VarChar, txtAciklama.Text),
                Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, tutar),
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, KioskTezgahSatis.kasiyer_ID()),
                Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""));
            return true;
        }
    }

    /// <summary>
    /// Coupons (points) for a customer: the point balance (frPuanBakiye) and coupons sold, booked
    /// as a points movement (frPuan 'Kupon') that raises the balance, paid in cash into the POS
    /// till (frKasaHareketleri income, as the card top-up KartTahsilat books it).
    /// </summary>
    public class KioskKuponSatis : KioskDialog
    {
        private readonly Label lblBakiye;
        private readonly TextEdit txtTutar;

        public long ID { get; set; }
        public string Unvan { get; set; }

        public KioskKuponSatis() : base(Genel.Dil == "TR" ? "Kupon Satış" : "Coupons")
        {
            lblBakiye = EtiketEkle("");
            txtTutar = AlanEkle(Genel.Dil == "TR" ? "Kupon tutarı:" : "Coupon amount:", "");
            txtTutar.Click += delegate { txtTutar.Text = Numerik_Klavye.Goster(Text, txtTutar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
            Load += delegate { lblBakiye.Text = (Unvan ?? "") + " : " + Fonksiyonlar.Yuvarla(Bakiye(), 2); };
        }

        private decimal Bakiye()
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglantiPOS.TekDeger("SELECT SUM(Bakiye) FROM frPuanBakiye WHERE MusteriId = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, ID)), 0));
        }

        protected override bool Tamam()
        {
            decimal tutar = Sayi(txtTutar.Text);
            if (ID <= 0 || tutar <= 0) return false;
            Genel.baglantiPOS.Kaydet("INSERT INTO frPuan(MusteriId, FisId, IslemTarihi, IslemTipi, Tutar) VALUES(@ID, 0, @tarih, 'Kupon', @tutar) " +
                "IF EXISTS(SELECT * FROM frPuanBakiye WHERE MusteriId = @ID) UPDATE frPuanBakiye SET Bakiye = Bakiye + @tutar WHERE MusteriId = @ID " +
                "ELSE INSERT INTO frPuanBakiye(MusteriId, Bakiye) VALUES(@ID, @tutar)",
                Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, ID),
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now),
                Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, tutar));
            KartTahsilat.KasaGeliri(DateTime.Now, ID, Unvan ?? "", tutar, "Kupon Satış", Genel.User ?? "");
            return true;
        }
    }
}
