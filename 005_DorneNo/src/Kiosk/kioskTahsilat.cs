using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Payment window of the sales screen: the amount still due, and one amount per way of
    /// paying (cash, each payment type of the branch in frOdemeTipleri, coupons for a known
    /// customer). On OK each amount is added to the receipt's payments and booked to its till
    /// through the screen's own para_ekle and odeme.
    /// </summary>
    public class kioskTahsilat : KioskDialog
    {
        private class Satir
        {
            public ParaTipi Tipi;
            public string Kodu, Aciklama;
            public TextEdit Tutar;
        }

        private readonly KioskTezgahSatis satis;
        private readonly List<Satir> satirlar = new List<Satir>();

        public kioskTahsilat(KioskTezgahSatis satis) : base(Genel.Dil == "TR" ? "Tahsilat" : "Payment")
        {
            this.satis = satis;
            decimal kalan = satis.geneltoplam - satis.alinan;
            EtiketEkle((Genel.Dil == "TR" ? "KALAN : " : "DUE : ") + Fonksiyonlar.Yuvarla(kalan < 0 ? 0 : kalan, 2));

            Ekle(ParaTipi.NakitTL, "", "Nakit", kalan > 0 ? kalan : 0);
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT kodu, aciklama, tipi FROM frOdemeTipleri WHERE subeKodu = @subeKodu ORDER BY tipi, aciklama",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            foreach (DataRow r in dt.Rows)
            {
                // frOdemeTipleri.tipi: 1 card, 2 meal voucher, 3 meal card
                int t = Convert.ToInt32(Fonksiyonlar.DBValue(r["tipi"], 0));
                ParaTipi pt = t == 2 ? ParaTipi.YemekFişi : t == 3 ? ParaTipi.YemekKarti : ParaTipi.KrediKarti;
                Ekle(pt, r["kodu"].ToString(), r["aciklama"].ToString(), 0);
            }
            if (satis.musteriID > 0)
                Ekle(ParaTipi.Kupon, "", "Kupon", 0);
        }

        private void Ekle(ParaTipi tipi, string kodu, string aciklama, decimal tutar)
        {
            Satir s = new Satir { Tipi = tipi, Kodu = kodu, Aciklama = aciklama };
            s.Tutar = AlanEkle(aciklama, tutar > 0 ? Fonksiyonlar.Yuvarla(tutar, 2) : "");
            s.Tutar.Click += delegate { s.Tutar.Text = Numerik_Klavye.Goster(aciklama, s.Tutar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
            satirlar.Add(s);
        }

        protected override bool Tamam()
        {
            bool odendi = false;
            foreach (Satir s in satirlar)
            {
                decimal tutar = Sayi(s.Tutar.Text);
                if (tutar <= 0) continue;
                satis.para_ekle(tutar, s.Aciklama, s.Tipi);
                satis.odeme(s.Tipi, s.Kodu, s.Aciklama);
                odendi = true;
            }
            if (odendi) satis.hesapla();
            return odendi;
        }

    }
}
