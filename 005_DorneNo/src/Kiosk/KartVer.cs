using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The card dialogs' common part: the customer (frBayiFirinFabrika) and the card number read by
    /// the screen's card reader, which hands each read here while the dialog is open.
    /// </summary>
    public class KartDialog : KioskDialog
    {
        protected readonly Label lblMusteri;
        protected readonly TextEdit txtKartNo;

        public long MusteriID { get; set; }
        public string KartNo { get { return txtKartNo.Text.Trim(); } }

        protected KartDialog(string baslik) : base(baslik)
        {
            lblMusteri = EtiketEkle("");
            txtKartNo = AlanEkle(Genel.Dil == "TR" ? "Kart No (kartı okutun):" : "Card No (read the card):", "");
            Load += delegate { musteri_ac(MusteriID); };
        }

        public KapiDurumu aksReader_OnCardReaded(object sender, CardEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { KartOkundu(e.CardID); }));
                return KapiDurumu.Aktif;
            }
            KartOkundu(e.CardID);
            return KapiDurumu.Aktif;
        }

        public void mUSB_OnCardSelected(string kartNo)
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(delegate { KartOkundu(kartNo); }));
            else
                KartOkundu(kartNo);
        }

        protected virtual void KartOkundu(string kartNo)
        {
            txtKartNo.Text = kartNo;
        }

        /// <summary>Shows the customer (from the screen, or found by the card just read).</summary>
        public void musteri_ac(long musteriID)
        {
            MusteriID = musteriID;
            lblMusteri.Text = musteriID > 0
                ? Convert.ToString(Genel.baglantiPOS.TekDeger("SELECT unvan FROM frBayiFirinFabrika WHERE ID = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, musteriID)))
                : (Genel.Dil == "TR" ? "Müşteri seçilmedi" : "No customer");
        }
    }

    /// <summary>
    /// Gives the customer a card (OK: the screen links the card read to the customer), or takes it
    /// back (Abort: the screen removes the card from everyone).
    /// </summary>
    public class KartVer : KartDialog
    {
        public KartVer() : base(Genel.Dil == "TR" ? "Kart Ver" : "Give Card")
        {
            DugmeEkle(Genel.Dil == "TR" ? "KARTI İPTAL ET" : "CANCEL CARD", delegate
            {
                if (KartNo != "") DialogResult = DialogResult.Abort;
            });
        }

        protected override bool Tamam()
        {
            return MusteriID > 0 && KartNo != "";
        }
    }

    /// <summary>
    /// Credit loaded onto a customer's card: the amount is taken into the POS till as the
    /// customer's payment ("Kart Tahsilat") and credited to the customer's balance.
    /// </summary>
    public class KartTahsilat : KartDialog
    {
        private readonly TextEdit txtTutar;

        public KartTahsilat() : base(Genel.Dil == "TR" ? "Kart Tahsilat" : "Card Top-up")
        {
            txtTutar = AlanEkle(Genel.Dil == "TR" ? "Tutar:" : "Amount:", "");
            txtTutar.Click += delegate { txtTutar.Text = Numerik_Klavye.Goster(Text, txtTutar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
        }

        protected override void KartOkundu(string kartNo)
        {
            base.KartOkundu(kartNo);
            object id = Genel.baglantiPOS.TekDeger("SELECT TOP 1 ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @alan AND deger = @kartNo",
                Genel.baglantiPOS.SetParameter("@alan", SqlDbType.VarChar, GlobalDegiskenler.KartEkBilgi ?? ""),
                Genel.baglantiPOS.SetParameter("@kartNo", SqlDbType.VarChar, kartNo ?? ""));
            if (id != null && id != DBNull.Value) musteri_ac(Convert.ToInt64(id));
        }

        protected override bool Tamam()
        {
            decimal tutar = Sayi(txtTutar.Text);
            if (MusteriID <= 0 || tutar <= 0) return false;
            DateTime simdi = DateTime.Now;
            KasaGeliri(simdi, MusteriID, lblMusteri.Text, tutar, "Kart Tahsilat", Genel.User ?? "");
            long bayiCinsiID = Convert.ToInt64(Fonksiyonlar.DBValue(Genel.baglantiPOS.TekDeger("SELECT bayiCinsiID FROM frBayiFirinFabrika WHERE ID = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, MusteriID)), 0));
            new clsBakiyeIslemleriZT().AlacakDonemTutarArttir(Fonksiyonlar.BayiTip(bayiCinsiID), MusteriID, simdi.Year, simdi.Month.ToString().PadLeft(2, '0'), tutar);
            return true;
        }

        /// <summary>
        /// The cash income of a POS customer in the till (frKasaHareketleri): a card top-up, a coupon
        /// sale; kasiyerAdi is the cashier's name kept with the row.
        /// </summary>
        internal static void KasaGeliri(DateTime tarih, long musteriID, string unvan, decimal tutar, string aciklama, object kasiyerAdi)
        {
            Genel.baglantiPOS.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, kasiyerID, khKasiyerAdi) " +
                "VALUES(@tarih, @kasa, 'POS Kasası', 'Nakit', 'Gelir', 'POS Müşterisi', @musteriID, @unvan, @tutar, @aciklama, @subeKodu, @kasa, @kasiyerID, @kasiyerAdi)",
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.VarChar, Fonksiyonlar.gettrh(tarih)),
                Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                Genel.baglantiPOS.SetParameter("@musteriID", SqlDbType.BigInt, musteriID),
                Genel.baglantiPOS.SetParameter("@unvan", SqlDbType.VarChar, unvan),
                Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, tutar),
                Genel.baglantiPOS.SetParameter("@aciklama", SqlDbType.VarChar, aciklama),
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, KioskTezgahSatis.kasiyer_ID()),
                Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, kasiyerAdi));
        }
    }
}
