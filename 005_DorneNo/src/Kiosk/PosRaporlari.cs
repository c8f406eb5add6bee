using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The branch's POS receipts between two dates (counter sale lines of both sale tables,
    /// one row per receipt: time, type, table, customer, total of the lines not cancelled,
    /// closed). yenile() reads them again (the menu calls it after a sale).
    /// </summary>
    public class KioskFisleriListesiForm : KioskListeFormu
    {
        private readonly DateEdit ilk, son;

        public KioskFisleriListesiForm() : base(Yazi("POS Fişleri", "POS Receipts"), false)
        {
            ilk = TarihEkle(Yazi("Başlangıç:", "From:"), DateTime.Today);
            son = TarihEkle(Yazi("Bitiş:", "To:"), DateTime.Today);
            DugmeEkle(Yazi("Listele", "List"), delegate { yenile(); });
        }

        protected override void Listele()
        {
            yenile();
        }

        public void yenile()
        {
            Doldur(Genel.baglantiPOS, BaglantiTipi.Aktif,
                "SELECT s.fisID, MIN(s.islemTarihi) AS islemTarihi, MAX(s.tipi) AS tipi, MAX(frMasa.aciklama) AS masa, MAX(frBayiFirinFabrika.unvan) AS musteri, " +
                "SUM(CASE WHEN s.iptal = 1 THEN 0 ELSE s.tutar END) AS tutar, MIN(CASE WHEN s.kapali = 1 THEN 1 ELSE 0 END) AS kapali " +
                "FROM (SELECT fisID, islemTarihi, tipi, masaID, musteriID, tutar, iptal, kapali, subeKodu FROM frTezgahSatis " +
                "UNION ALL SELECT fisID, islemTarihi, tipi, masaID, musteriID, tutar, iptal, kapali, subeKodu FROM frGunlukTezgahSatis) AS s " +
                "LEFT JOIN frMasa ON frMasa.ID = s.masaID LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = s.musteriID " +
                "WHERE s.subeKodu = @subeKodu AND s.islemTarihi >= @ilk AND s.islemTarihi < @son GROUP BY s.fisID ORDER BY s.fisID",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                Genel.baglantiPOS.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date.AddDays(1)));
        }
    }

    /// <summary>
    /// Till hand-overs (frKasaTeslim, written by KioskKasaTeslim) of the branch between two
    /// dates: each payment type's counted amount against the computed one, and the difference.
    /// </summary>
    public class KasaTeslimRaporu : KioskListeFormu
    {
        private readonly DateEdit ilk, son;

        public KasaTeslimRaporu() : base(Yazi("Kasa Teslim Raporu", "Till Hand-over Report"), false)
        {
            ilk = TarihEkle(Yazi("Başlangıç:", "From:"), DateTime.Today);
            son = TarihEkle(Yazi("Bitiş:", "To:"), DateTime.Today);
            DugmeEkle(Yazi("Listele", "List"), delegate { Listele(); });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT tarih, kasiyerID, kodu, aciklama, tipi, hesaplanan, tutar, ISNULL(tutar, 0) - ISNULL(hesaplanan, 0) AS fark FROM frKasaTeslim " +
                "WHERE subeKodu = @subeKodu AND tarih >= @ilk AND tarih < @son ORDER BY tarih, tipi, kodu",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                Genel.baglanti.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date.AddDays(1)));
        }
    }

    /// <summary>
    /// Guests served at the branch's tables between two dates (frKisiSayisi, one row per table
    /// receipt): per day the number of table receipts and of guests.
    /// </summary>
    public class KioskKisiSayisiRaporu : KioskListeFormu
    {
        private readonly DateEdit ilk, son;

        public KioskKisiSayisiRaporu() : base(Yazi("Kişi Sayısı Raporu", "Guest Count Report"), false)
        {
            ilk = TarihEkle(Yazi("Başlangıç:", "From:"), DateTime.Today);
            son = TarihEkle(Yazi("Bitiş:", "To:"), DateTime.Today);
            DugmeEkle(Yazi("Listele", "List"), delegate { Listele(); });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglantiPOS, BaglantiTipi.Aktif,
                "SELECT dbo.KISATARIH(fisTarihi) AS tarih, COUNT(*) AS masaAdedi, SUM(ISNULL(kisiSayisi, 0)) AS kisiSayisi FROM frKisiSayisi " +
                "WHERE subeKodu = @subeKodu AND fisTarihi >= @ilk AND fisTarihi < @son GROUP BY dbo.KISATARIH(fisTarihi) ORDER BY dbo.KISATARIH(fisTarihi)",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                Genel.baglantiPOS.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date.AddDays(1)));
        }
    }

    /// <summary>
    /// Rebuilds the daily counter sale totals (frTezgahSatisToplam, kept line by line by
    /// URUN_EKLE / TEZGAH_TOPLAM_GUNCELLE) of the branch for the chosen days from the sale lines
    /// of both sale tables that are not cancelled.
    /// </summary>
    public class frmTezgahToplamGuncelle : KioskDialog
    {
        private readonly DateEdit ilk = new DateEdit();
        private readonly DateEdit son = new DateEdit();

        public frmTezgahToplamGuncelle() : base(Genel.Dil == "EN" ? "Update Counter Totals" : "Tezgah Toplam Güncelle")
        {
            EtiketEkle(Genel.Dil == "EN" ? "From:" : "Başlangıç:");
            ilk.DateTime = DateTime.Today;
            govde.Controls.Add(ilk);
            EtiketEkle(Genel.Dil == "EN" ? "To:" : "Bitiş:");
            son.DateTime = DateTime.Today;
            govde.Controls.Add(son);
        }

        protected override bool Tamam()
        {
            if (ilk.DateTime.Date > son.DateTime.Date) return false;
            Genel.baglantiPOS.Kaydet(
                "DELETE FROM frTezgahSatisToplam WHERE subeKodu = @subeKodu AND tarih >= @ilk AND tarih < @son " +
                "INSERT INTO frTezgahSatisToplam (tarih, subeKodu, depoKodu, kasa, posKasa, tipi, kasiyerID, urunID, birim, miktar, tutar) " +
                "SELECT dbo.KISATARIH(islemTarihi), subeKodu, depo, posKasa, posKasa, tipi, ISNULL(kasiyerID, 0), urunID, birim, SUM(ISNULL(miktar, 0)), SUM(ISNULL(tutar, 0)) " +
                "FROM (SELECT islemTarihi, subeKodu, depo, posKasa, tipi, kasiyerID, urunID, birim, miktar, tutar, iptal FROM frTezgahSatis " +
                "UNION ALL SELECT islemTarihi, subeKodu, depo, posKasa, tipi, kasiyerID, urunID, birim, miktar, tutar, iptal FROM frGunlukTezgahSatis) AS s " +
                "WHERE ISNULL(iptal, 0) = 0 AND subeKodu = @subeKodu AND islemTarihi >= @ilk AND islemTarihi < @son " +
                "GROUP BY dbo.KISATARIH(islemTarihi), subeKodu, depo, posKasa, tipi, ISNULL(kasiyerID, 0), urunID, birim",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                Genel.baglantiPOS.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date.AddDays(1)));
            MesajKutusu.Goster(Genel.Dil == "EN" ? "Totals updated." : "Toplamlar güncellendi.");
            return true;
        }
    }
}

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// POS till carry-overs between two dates: the hand-overs POSDevir books into the daily till
    /// (frKasaHareketleri: khKasa 'Günlük Kasa', source POS, expense) with branch, till, amount,
    /// note and cashier.
    /// </summary>
    public class frmPOSDevirRaporu : DorneNo.Kiosk.KioskListeFormu
    {
        private readonly DateEdit ilk, son;

        public frmPOSDevirRaporu() : base(Yazi("POS Devir Raporu", "POS Carry-over Report"), false)
        {
            ilk = TarihEkle(Yazi("Başlangıç:", "From:"), DateTime.Today);
            son = TarihEkle(Yazi("Bitiş:", "To:"), DateTime.Today);
            DugmeEkle(Yazi("Listele", "List"), delegate { Listele(); });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS tarih, khSubeKodu, khPosKasa, khIslemTutari, khAciklama, khKasiyerAdi FROM frKasaHareketleri " +
                "WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiTipi = 'POS' AND khIslemTuru = 'Gider' " +
                "AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilk AND @son ORDER BY khIslemTarihi",
                Genel.baglanti.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                Genel.baglanti.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date));
        }
    }
}
