using System;
using System.Data;
using System.Data.SqlClient;

namespace SolviRo
{
    /// <summary>
    /// Running balances of current accounts in frBakiye: one row per (bTip, bTipId, bIslemYili)
    /// with the opening debit/credit (bAcilisBorc/bAcilisAlacak), the debit/credit of each month
    /// (bPeriod01Borc..bPeriod12Alacak) and the year totals (bPeriod13ToplamBorc/Alacak). The
    /// "Resmi" variants write the same row in the official books (ResmiVeriTabani). The static
    /// *BakiyeHesapla methods add the movements of a date range to the debit and credit given.
    /// </summary>
    public class clsBakiyeIslemleriZT
    {
        private decimal acilisBorc;
        private decimal acilisAlacak;

        private static SqlParameter P(string ad, SqlDbType tip, object deger)
        {
            return Genel.baglanti.SetParameter(ad, tip, deger);
        }

        private static SqlParameter[] Anahtar(string bTip, long id, int yil, params SqlParameter[] ekler)
        {
            SqlParameter[] p = new SqlParameter[3 + ekler.Length];
            p[0] = P("@bTip", SqlDbType.VarChar, bTip ?? "");
            p[1] = P("@bTipId", SqlDbType.BigInt, id);
            p[2] = P("@bIslemYili", SqlDbType.Int, yil);
            ekler.CopyTo(p, 3);
            return p;
        }

        private const string Kosul = " WHERE bTip = @bTip AND bTipId = @bTipId AND bIslemYili = @bIslemYili";

        /// <summary>
        /// Adds tutar (negative to subtract) to the debit or credit of month ay (1..12, "3" or
        /// "03") and to the year total; the year's row is created when it is missing, with the
        /// card's name (firinBayi) as bTipText.
        /// </summary>
        private static void DonemEkle(BaglantiTipi bt, string alan, string bTip, long id, int yil, string ay, decimal tutar)
        {
            string donem = "bPeriod" + Convert.ToInt32(ay).ToString("00") + alan;
            string toplam = "bPeriod13Toplam" + alan;
            Genel.baglanti.Kaydet(bt,
                "IF NOT EXISTS(SELECT bId FROM frBakiye" + Kosul + ") " +
                    "INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, subeKodu, bAcilisBorc, bAcilisAlacak, " + donem + ", " + toplam + ") " +
                    "VALUES(@bTip, @bTipId, (SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = @bTipId), @bIslemYili, @subeKodu, 0, 0, 0, 0) " +
                "UPDATE frBakiye SET " + donem + " = ISNULL(" + donem + ", 0) + @tutar, " + toplam + " = ISNULL(" + toplam + ", 0) + @tutar" + Kosul,
                Anahtar(bTip, id, yil, P("@tutar", SqlDbType.Decimal, tutar), P("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "")), false);
        }

        public void BorcDonemTutarArttir(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Aktif, "Borc", bTip, id, yil, ay, tutar); }
        public void BorcDonemTutarEksilt(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Aktif, "Borc", bTip, id, yil, ay, -tutar); }
        public void AlacakDonemTutarArttir(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Aktif, "Alacak", bTip, id, yil, ay, tutar); }
        public void AlacakDonemTutarEksilt(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Aktif, "Alacak", bTip, id, yil, ay, -tutar); }
        public void BorcDonemTutarArttirResmi(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Resmi, "Borc", bTip, id, yil, ay, tutar); }
        public void BorcDonemTutarEksiltResmi(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Resmi, "Borc", bTip, id, yil, ay, -tutar); }
        public void AlacakDonemTutarEksiltResmi(string bTip, long id, int yil, string ay, decimal tutar) { DonemEkle(BaglantiTipi.Resmi, "Alacak", bTip, id, yil, ay, -tutar); }

        /// <summary>
        /// Adds tutar to the opening debit or credit of the row bakiyeID.
        /// </summary>
        private static void AcilisEkle(string alan, int bakiyeID, decimal tutar)
        {
            Genel.baglanti.Kaydet("UPDATE frBakiye SET bAcilis" + alan + " = ISNULL(bAcilis" + alan + ", 0) + @tutar WHERE bId = @bId",
                new SqlParameter[] { P("@tutar", SqlDbType.Decimal, tutar), P("@bId", SqlDbType.BigInt, bakiyeID) }, false);
        }

        public void BorcAcilisTutarArttir(int bakiyeID, string bTip, int id, int yil, decimal tutar) { AcilisEkle("Borc", bakiyeID, tutar); }
        public void BorcAcilisTutarEksilt(int bakiyeID, string bTip, int id, int yil, decimal tutar) { AcilisEkle("Borc", bakiyeID, -tutar); }
        public void AlacakAcilisTutarArttir(int bakiyeID, string bTip, int id, int yil, decimal tutar) { AcilisEkle("Alacak", bakiyeID, tutar); }
        public void AlacakAcilisTutarEksilt(int bakiyeID, string bTip, int id, int yil, decimal tutar) { AcilisEkle("Alacak", bakiyeID, -tutar); }

        /// <summary>
        /// The opening debit and credit given here are written by the next bakiyeInsert.
        /// </summary>
        public void AcilisBorcKoy(string bTip, long id, decimal tutar) { acilisBorc = tutar; }
        public void AcilisAlacakKoy(string bTip, long id, decimal tutar) { acilisAlacak = tutar; }

        /// <summary>
        /// Creates the account's row for year yil with the opening amounts set by AcilisBorcKoy and
        /// AcilisAlacakKoy, or sets those amounts when the row exists.
        /// </summary>
        public void bakiyeInsert(string bTip, long id, string adi, int yil, string subeKodu)
        {
            Yaz(BaglantiTipi.Aktif, bTip, id, adi, yil, subeKodu);
        }

        public void bakiyeInsertResmi(string bTip, int id, string adi)
        {
            Yaz(BaglantiTipi.Resmi, bTip, id, adi, Genel.calismaYili, Genel.SubeKodu);
        }

        private void Yaz(BaglantiTipi bt, string bTip, long id, string adi, int yil, string subeKodu)
        {
            Genel.baglanti.Kaydet(bt,
                "IF EXISTS(SELECT bId FROM frBakiye" + Kosul + ") " +
                    "UPDATE frBakiye SET bAcilisBorc = @borc, bAcilisAlacak = @alacak, bTipText = @adi" + Kosul + " " +
                "ELSE " +
                    "INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, subeKodu, acilisTarihi, bAcilisBorc, bAcilisAlacak, " +
                    "bPeriod01Borc, bPeriod01Alacak, bPeriod02Borc, bPeriod02Alacak, bPeriod03Borc, bPeriod03Alacak, bPeriod04Borc, bPeriod04Alacak, " +
                    "bPeriod05Borc, bPeriod05Alacak, bPeriod06Borc, bPeriod06Alacak, bPeriod07Borc, bPeriod07Alacak, bPeriod08Borc, bPeriod08Alacak, " +
                    "bPeriod09Borc, bPeriod09Alacak, bPeriod10Borc, bPeriod10Alacak, bPeriod11Borc, bPeriod11Alacak, bPeriod12Borc, bPeriod12Alacak, " +
                    "bPeriod13ToplamBorc, bPeriod13ToplamAlacak, bUser) " +
                    "VALUES(@bTip, @bTipId, @adi, @bIslemYili, @subeKodu, @acilisTarihi, @borc, @alacak, " +
                    "0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, @user)",
                Anahtar(bTip, id, yil,
                    P("@borc", SqlDbType.Decimal, acilisBorc), P("@alacak", SqlDbType.Decimal, acilisAlacak),
                    P("@adi", SqlDbType.VarChar, adi ?? ""), P("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                    P("@acilisTarihi", SqlDbType.DateTime, new DateTime(yil, 1, 1)), P("@user", SqlDbType.VarChar, Genel.User ?? "")), false);
        }

        private static object Oku(string alan, string bTip, long id)
        {
            return Genel.baglanti.TekDeger("SELECT " + alan + " FROM frBakiye" + Kosul, Anahtar(bTip, id, Genel.calismaYili));
        }

        public decimal AcilisBorcAl(string bTip, long id)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Oku("bAcilisBorc", bTip, id), 0m));
        }

        public decimal AcilisAlacakAl(string bTip, long id)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Oku("bAcilisAlacak", bTip, id), 0m));
        }

        /// <summary>
        /// Date of the opening balance of the working year; 1 January when none is stored.
        /// </summary>
        public DateTime AcilisTarihAl(string bTip, long id)
        {
            object o = Oku("acilisTarihi", bTip, id);
            return o == null || o == DBNull.Value ? new DateTime(Genel.calismaYili, 1, 1) : Convert.ToDateTime(o);
        }

        /// <summary>
        /// Opening balance (debit minus credit) of the working year.
        /// </summary>
        public decimal AcilisBakiyeHesapla(string bTip, long id)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Oku("ISNULL(bAcilisBorc, 0) - ISNULL(bAcilisAlacak, 0)", bTip, id), 0m));
        }

        /// <summary>
        /// Opening balance of a main dealer together with its sub-dealers.
        /// </summary>
        public decimal AnaBayiAcilisBakiyeHesapla(string bTip, long id)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger(
                "SELECT SUM(ISNULL(bAcilisBorc, 0) - ISNULL(bAcilisAlacak, 0)) FROM frBakiye WHERE bTip = @bTip AND bIslemYili = @bIslemYili AND " +
                "(bTipId = @bTipId OR bTipId IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = @bTipId))",
                Anahtar(bTip, id, Genel.calismaYili)), 0m));
        }

        /// <summary>
        /// Balance at the end of year yil: opening plus the year's debit, less its credit.
        /// </summary>
        public decimal BakiyeHesapla(string bTip, long id, int yil)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger(
                "SELECT ISNULL(bAcilisBorc, 0) + ISNULL(bPeriod13ToplamBorc, 0) - ISNULL(bAcilisAlacak, 0) - ISNULL(bPeriod13ToplamAlacak, 0) FROM frBakiye" + Kosul,
                Anahtar(bTip, id, yil)), 0m));
        }

        private static SqlParameter[] Aralik(long id, string bTip, DateTime t1, DateTime t2)
        {
            return new SqlParameter[]
            {
                P("@id", SqlDbType.BigInt, id),
                P("@bTip", SqlDbType.VarChar, bTip ?? ""),
                P("@t1", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(t1)),
                P("@t2", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(t2) + "999999"),
                P("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "")
            };
        }

        private static decimal Toplam(string sql, long id, string bTip, DateTime t1, DateTime t2)
        {
            return Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger(sql, Aralik(id, bTip, t1, t2)), 0m));
        }

        /// <summary>
        /// Cash-book movements of the account: income ("Gelir", a payment received) is credit,
        /// expense ("Gider") is debit. Id 0 takes every account of the kind.
        /// </summary>
        private static void Kasa(string kimler, long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            string sql = "SELECT ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE khIslemKaynagiTipi = @bTip AND " +
                "khIslemKaynagiID IN (" + Kartlar(kimler, id, bTip) + ") AND khIslemTarihi BETWEEN @t1 AND @t2 AND khIslemTuru = ";
            borc += Toplam(sql + "'Gider'", id, bTip, t1, t2);
            alacak += Toplam(sql + "'Gelir'", id, bTip, t1, t2);
        }

        /// <summary>
        /// The card kinds (bTip) in the order of their frBayiFirinFabrika.bayiCinsiID, from 1.
        /// </summary>
        public static readonly string[] KartTipleri = { "Bayi", "Firma", "Tedarikçi", "Şube", "Özel", "Banka", "POS Müşterisi" };

        /// <summary>
        /// The cards whose movements count: kimler, or for id 0 every card of the kind (not a
        /// movement of no card, as a counter sale to no customer is booked).
        /// </summary>
        private static string Kartlar(string kimler, long id, string bTip)
        {
            return id == 0 ? "SELECT ID FROM frBayiFirinFabrika WHERE bayiCinsiID = " + (Array.IndexOf(KartTipleri, bTip) + 1) : kimler;
        }

        /// <summary>
        /// Deliveries of the dealers: sales are debit, returns and collections on delivery are
        /// credit. faturali counts only invoiced deliveries. Id 0 takes every card of the kind.
        /// </summary>
        private static void Sevkiyat(string kimler, bool faturali, bool subesiz, long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            string kosul = " FROM frSevkiyat WHERE frBayiNo IN (" + Kartlar(kimler, id, bTip) + ") AND servisTarihi BETWEEN @t1 AND @t2" +
                (subesiz ? "" : " AND subeKodu = @subeKodu") + (faturali ? " AND ISNULL(faturaSiraNo, '') <> ''" : "");
            borc += Toplam("SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0)" + kosul, id, bTip, t1, t2);
            alacak += Toplam("SELECT ISNULL(SUM(ISNULL(toplamIadeTutari, 0) + ISNULL(toplamBayatIadeTutari, 0) + ISNULL(tahsilatTutari, 0)), 0)" + kosul, id, bTip, t1, t2);
        }

        private const string Kendisi = "@id";
        private const string AltBayileri = "SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = @id AND ID <> @id";

        /// <summary>
        /// A card's deliveries and cash-book movements; a card other than a dealer or counter customer
        /// (a supplier's statement) also has its purchase invoices, as FirinBakiyeHesapla counts them.
        /// </summary>
        public static void BayiBakiyeHesapla(long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak, bool subesiz = true)
        {
            Sevkiyat(Kendisi, false, subesiz, id, bTip, t1, t2, ref borc, ref alacak);
            if (id != 0 && bTip != "Bayi" && bTip != "POS Müşterisi") Faturalar(id, t1, t2, ref borc, ref alacak);
            Kasa(Kendisi, id, bTip, t1, t2, ref borc, ref alacak);
        }

        /// <summary>
        /// The movements of a main dealer's sub-dealers.
        /// </summary>
        public static void AnaBayiBakiyeHesapla(long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            Sevkiyat(AltBayileri, false, true, id, bTip, t1, t2, ref borc, ref alacak);
            Kasa(AltBayileri, id, bTip, t1, t2, ref borc, ref alacak);
        }

        public static void BayiBakiyeHesaplaFaturali(long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            Sevkiyat(Kendisi, true, true, id, bTip, t1, t2, ref borc, ref alacak);
            Kasa(Kendisi, id, bTip, t1, t2, ref borc, ref alacak);
        }

        public static void AnaBayiBayiBakiyeHesaplaFaturali(long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            Sevkiyat(AltBayileri, true, true, id, bTip, t1, t2, ref borc, ref alacak);
            Kasa(AltBayileri, id, bTip, t1, t2, ref borc, ref alacak);
        }

        /// <summary>
        /// A supplier (bakery, factory): goods received on invoice are credit, goods sent back are
        /// debit, and the cash-book movements count as for dealers.
        /// </summary>
        public static void FirinBakiyeHesapla(long id, string bTip, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            Faturalar(id, t1, t2, ref borc, ref alacak);
            Kasa(Kendisi, id, bTip, t1, t2, ref borc, ref alacak);
        }

        private static void Faturalar(long id, DateTime t1, DateTime t2, ref decimal borc, ref decimal alacak)
        {
            string sql = "SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0) FROM frMalzemeHareket WHERE kaynakID = @id AND kaynakTipi = 'Fatura' AND " +
                "islemTarihi >= @d1 AND islemTarihi < @d2 AND islemTipi = @islemTipi";
            foreach (string islemTipi in new[] { "Giriş", "Çıkış" })
            {
                decimal tutar = Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger(sql, P("@id", SqlDbType.BigInt, id),
                    P("@d1", SqlDbType.DateTime, t1.Date), P("@d2", SqlDbType.DateTime, t2.Date.AddDays(1)), P("@islemTipi", SqlDbType.VarChar, islemTipi)), 0m));
                if (islemTipi == "Giriş") alacak += tutar; else borc += tutar;
            }
        }

        // Callers pass the totals with out as well as ref; the object parameter only tells the two apart.
        public static void FirinBakiyeHesapla(long id, object bTip, DateTime t1, DateTime t2, out decimal borc, out decimal alacak)
        {
            borc = alacak = 0;
            FirinBakiyeHesapla(id, (string)bTip, t1, t2, ref borc, ref alacak);
        }
    }
}
