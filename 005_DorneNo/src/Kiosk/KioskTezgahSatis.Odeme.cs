/*
 * Records a kiosk counter sale's payments as cash movements in the POS database and keeps the
 * related totals in step. odeme sums what was entered for one payment type on the current receipt,
 * then inserts, updates or deletes one frKasaHareketleri row so that it holds that sum. For cash
 * it recomputes the day's cash total and passes it to tutar_gunluk_kasaya, which keeps two daily
 * rows at that same total: income on the daily register and an expense on the POS register. For
 * coupons it moves the customer's point balance by the change since the last call. puan_hesapla
 * derives points from the sale lines and the customer's discount rates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraScheduler.Drawing;
using SolviRo;
using System.Xml.Serialization;

namespace DorneNo.Kiosk
{
    using DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters;

    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Makes the kasa movement for one payment type on receipt fisID match the amount currently
        /// entered for it, and returns that movement's khID. The return is 0 when nothing exists
        /// and nothing was entered. It is -1 when no row exists or was created. Otherwise it is the
        /// row's ID, even if the row was just deleted.
        /// </summary>
        public long odeme(ParaTipi paraTipi, string kodu, string aciklama)
        {
            decimal tutar = 0;

            var dt = new System.Data.DataTable();
            // The seat filter is added only when a specific seat is chosen. Index 0 sums every
            // seat, and index n matches sandalye = n. The aciklama filter applies only for a
            // non-empty description, so one payment type can be split by description.
            Genel.baglantiPOS.dtVeriDoldur(dt,
                "SELECT ISNULL(SUM(ISNULL(miktar, 0)), 0) AS tutar " +
                "FROM frTezgahPara " +
                "WHERE " +
                "   subeKodu = @subeKodu AND " +
                "   fisID = " + fisID + " AND " +
                (comboBoxEdit1.SelectedIndex == 0 ? "" : "   sandalye = " + comboBoxEdit1.SelectedIndex.ToString() + " AND ") +
                "   tipi = " + (int)(paraTipi) + " " + (aciklama != "" ? " AND aciklama = @aciklama" : ""),
                new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0),
                    Genel.baglantiPOS.SetParameter("@aciklama", SqlDbType.VarChar, aciklama ?? "", 0)}
                );

            // SUM without GROUP BY always returns exactly one row, so this loop reads a single
            // value; ISNULL turns an empty match into 0.
            foreach (DataRow row in dt.Rows)
            {
                tutar += Convert.ToDecimal(Fonksiyonlar.DBValue(row["tutar"], 0));
            }

            // Only cash is capped at the receipt total: entered cash of 150 on a geneltoplam of
            // 120 is recorded as 120. Card, voucher and coupon amounts are kept as entered.
            if (paraTipi == ParaTipi.NakitTL)
                if (tutar > geneltoplam)
                    tutar = geneltoplam;

            string kasa = "", kasaTip = "", islemTip = "";
            // Maps the payment type to the register, register type and transaction type that
            // identify its movement row. Cash and coupon go to the POS register, and the card and
            // voucher types go to the bank account given in kodu. Any other ParaTipi leaves all
            // three empty.
            switch (paraTipi)
            {
                case ParaTipi.NakitTL: kasa = GlobalDegiskenler.POSKasa; kasaTip = "POS Kasası"; islemTip = "Nakit"; break;
                case ParaTipi.YemekFişi: kasa = kodu; kasaTip = "Banka"; islemTip = "Yemek Çeki"; break;
                case ParaTipi.YemekKarti: kasa = kodu; kasaTip = "Banka"; islemTip = "Yemek Kartı"; break;
                case ParaTipi.KrediKarti: kasa = kodu; kasaTip = "Banka"; islemTip = "Kredi Kartı"; break;
                case ParaTipi.Kupon: kasa = GlobalDegiskenler.POSKasa; kasaTip = "POS Kasası"; islemTip = "Kupon"; break;
            }

            // FisAc runs before any kasa movement is read or written, so everything below works on
            // fisID and fisTarihi as they stand after that call.
            FisAc();

            long khID = -1;

            // An existing movement is reused only when all seats are selected. With a specific
            // seat khID stays -1, so every call with a positive amount inserts a fresh row instead
            // of updating one.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                var KHdt = new System.Data.DataTable();
                // kodu narrows the match to a bank account only when it is non-empty; cash and
                // coupon movements are found by receipt, register type and transaction type alone.
                Genel.baglantiPOS.dtVeriDoldur(KHdt,
                    "SELECT * FROM frKasaHareketleri WHERE " +
                    "   khSubeKodu = @subeKodu AND " +
                    "   tezgahSatisFisID = " + fisID + " AND " +
                    (kodu != "" ? "   khKasa = @kodu AND " : "") +
                    "   khKasaTipi = '" + kasaTip + "' AND " +
                    "   khIslemTipi = '" + islemTip + "'",
                    new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0),
                        Genel.baglantiPOS.SetParameter("@kodu", SqlDbType.VarChar, kodu ?? "", 0)});

                if (KHdt.Rows.Count > 0)
                {
                    // If several rows match, only the first one returned is updated or deleted
                    // below.
                    khID = Convert.ToInt64(KHdt.Rows[0]["khID"]);
                }
                else
                {
                    // Nothing exists and nothing was paid, so the method returns at once. This
                    // also skips the daily-cash and coupon steps below.
                    if (tutar == 0)
                        return 0;
                }
            }

            // The customer title is written into a text column, so null is replaced by an empty
            // string first.
            if (musteriUnvani == null) musteriUnvani = "";

            if (khID == -1)
            {
                // Only a positive amount creates a row. A zero or negative amount with no existing
                // row leaves khID at -1, and nothing is written.
                if (tutar > 0)
                {
                    // OUTPUT INSERTED.khID INTO a table variable, followed by SELECT, returns the
                    // new identity from the same batch as the insert. vardiyaID is always stored
                    // as 0.
                    khID = Convert.ToInt64(Genel.baglantiPOS.TekDeger("DECLARE @RETID TABLE " +
                        "(ID BIGINT) " +
                        "INSERT INTO frKasaHareketleri" +
                        "(" +
                        "   khIslemTarihi, " +
                        "   khKasa, " +
                        "   khKasaTipi, " +
                        "   khIslemTipi, " +
                        "   khIslemKaynagiTipi, " +
                        "   khIslemKaynagiId, " +
                        "   khIslemKaynagiText, " +
                        "   khIslemTuru, " +
                        "   khIslemTutari, " +
                        "   khAciklama, " +
                        "   khSubeKodu, " +
                        "   tezgahSatisFisID, " +
                        "   kasiyerID, " +
                        "   vardiyaID, " +
                        "   khKasiyerAdi, " +
                        "   khPosKasa" +
                        ") " +
                        "OUTPUT INSERTED.khID INTO @RETID " +
                        "VALUES(" +
                        "   '" + Fonksiyonlar.gettrh(fisTarihi) + "', " +
                        "   @khKasa, " +
                        "   @khKasaTipi, " +
                        "   @khIslemTipi, " +
                        "   @khIslemKaynagiTipi, " +
                        "   @khIslemKaynagiId, " +
                        "   @khIslemKaynagiText, " +
                        "   @khIslemTuru, " +
                        "   @khIslemTutari, " +
                        "   @khAciklama, " +
                        "   @khSubeKodu, " +
                        "   @tezgahSatisFisID, " +
                        "   @kasiyerID, " +
                        "   @vardiyaID, " +
                        "   @kasiyerAdi, " +
                        "   @posKasa" +
                        ") " +
                        "SELECT ID FROM @RETID",
                        new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, kasa, 0),
                        Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, kasaTip, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, islemTip, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "POS Müşterisi", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, musteriID, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, musteriUnvani, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gelir", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, tutar, 0),
                        Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, fisID.ToString() + " nolu POS satışından alınan", 0),
                        Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                        Genel.baglantiPOS.SetParameter("@tezgahSatisFisID", SqlDbType.BigInt, fisID, 0),
                        Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID, 0),
                        Genel.baglantiPOS.SetParameter("@vardiyaID", SqlDbType.BigInt, 0, 0),
                        Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User, 0),
                        Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)}));
                }
            }
            else
            {
                // Every field is rewritten, including the amount, with the freshly summed total.
                // The row therefore always mirrors the current sum, not an increment: changing a
                // 100 card entry to 80 sets khIslemTutari to 80.
                Genel.baglantiPOS.Kaydet("UPDATE frKasaHareketleri SET " +
                    "   khKasa = @khKasa, " +
                    "   khKasaTipi = @khKasaTipi, " +
                    "   khIslemTipi = @khIslemTipi, " +
                    "   khIslemKaynagiTipi = @khIslemKaynagiTipi, " +
                    "   khIslemKaynagiId = @khIslemKaynagiId, " +
                    "   khIslemKaynagiText = @khIslemKaynagiText, " +
                    "   khIslemTuru = @khIslemTuru, " +
                    "   khIslemTutari = @khIslemTutari, " +
                    "   khAciklama = @khAciklama, " +
                    "   khSubeKodu = @khSubeKodu, " +
                    "   tezgahSatisFisID = @tezgahSatisFisID, " +
                    "   kasiyerID = @kasiyerID, " +
                    "   vardiyaID = @vardiyaID, " +
                    "   khKasiyerAdi = @kasiyerAdi, " +
                    "   khPosKasa = @posKasa " +
                    "WHERE khID = " + khID,
                    new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, kasa, 0),
                    Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, kasaTip, 0),
                    Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, islemTip, 0),
                    Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "POS Müşterisi", 0),
                    Genel.baglantiPOS.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, musteriID, 0),
                    Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, musteriUnvani, 0),
                    Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gelir", 0),
                    Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, tutar, 0),
                    Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, fisID.ToString() + " nolu POS satışından alınan", 0),
                    Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglantiPOS.SetParameter("@tezgahSatisFisID", SqlDbType.BigInt, fisID, 0),
                    Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID, 0),
                    Genel.baglantiPOS.SetParameter("@vardiyaID", SqlDbType.BigInt, 0, 0),
                    Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User, 0),
                    Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)});
            }

            // Runs after the update, so a movement whose amount has fallen to zero or below is
            // removed. The caller still receives its now-deleted khID.
            if (tutar <= 0 && khID > 0)
            {
                Genel.baglantiPOS.Kaydet("DELETE FROM frKasaHareketleri WHERE khID = " + khID);
            }
            
            // For cash, the daily total is rebuilt from the database. For a coupon, the difference
            // is applied to points. If earlier coupon 'Odeme' rows for this receipt sum to 30 and
            // tutar is now 50, the balance drops by 20 and a 20 row is logged. A later tutar of 0
            // logs -30 and restores 30.
            if (paraTipi == ParaTipi.NakitTL)
            {
                if (GlobalDegiskenler.POSGunlukKasayaOtomatik)
                {
                    // Sums the cash movements on the POS register for every non-cancelled receipt
                    // of the same calendar day in the fr + gunluk + TezgahSatis table. The result
                    // is the day's total, not this payment, so repeated calls converge on the same
                    // figure.
                    decimal gunlukToplam = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                        "SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE " +
                        "   khKasa = @posKasa AND " +
                        "   khKasaTipi = 'POS Kasası' AND " +
                        "   khIslemTipi = 'Nakit' AND " +
                        "   khSubeKodu = @subeKodu AND " +
                        "   tezgahSatisFisID IN " +
                        "       (SELECT fisID " +
                        "        FROM fr" + gunluk + "TezgahSatis " +
                        "        WHERE " +
                        "           dbo.KISATARIH(islemTarihi) = dbo.KISATARIH(@tarih) AND " +
                        "           fr" + gunluk + "TezgahSatis.iptal = 0 AND " +
                        "           subeKodu = @subeKodu)",
                        new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, fisTarihi, 0),
                            Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? "", 0),
                            Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)}));

                    // The whole-day total is handed over, which overwrites the previous daily
                    // figure in tutar_gunluk_kasaya instead of adding to it.
                    tutar_gunluk_kasaya(fisTarihi, gunlukToplam);
                }
            }
            else if (paraTipi == ParaTipi.Kupon)
            {
                // The change in the receipt's coupon total since the last call is logged as an
                // 'Odeme' point entry, a zero balance row is created for a customer who has none,
                // and that change is subtracted from it, so the balance can go below zero.
                Genel.baglantiPOS.TekDeger(@"DECLARE @fark DECIMAL(28, 8) = @tutar - (SELECT ISNULL(SUM(Tutar), 0) FROM frPuan WHERE MusteriId = @musteriId AND FisId = @fisId AND IslemTipi = 'Odeme')
                    IF NOT EXISTS (SELECT * FROM frPuanBakiye WHERE MusteriId = @musteriId)
                    INSERT INTO frPuanBakiye(MusteriId, Bakiye) VALUES(@musteriId, 0)
                    UPDATE frPuanBakiye SET Bakiye = Bakiye - @fark WHERE MusteriId = @musteriId
                    IF @fark <> 0 INSERT INTO frPuan(MusteriId, IslemTarihi, IslemTipi, Tutar, FisId) VALUES(@musteriId, @islemTarihi, 'Odeme', @fark, @fisId) ",
                    new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@musteriId", SqlDbType.BigInt, musteriID, 0), Genel.baglantiPOS.SetParameter("@islemTarihi", SqlDbType.DateTime, _fisTarihi, 0),
                    Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, tutar, 0), Genel.baglantiPOS.SetParameter("@fisId", SqlDbType.BigInt, fisID, 0)});
            }

            return khID;
        }

        /// <summary>
        /// Uses the POS register ID and name from GlobalDegiskenler, which is how odeme reaches the
        /// four-argument overload.
        /// </summary>
        public static void tutar_gunluk_kasaya(DateTime fisTarihi, decimal tutar)
        {
            tutar_gunluk_kasaya(GlobalDegiskenler.POSKasaID, GlobalDegiskenler.POSKasa, fisTarihi, tutar);
        }

        /// <summary>
        /// Keeps a two-row transfer for one register and one day. An income row on 'Günlük Kasa'
        /// and an expense row on the POS register both carry tutar, and each call sets them to that
        /// value. Example: a day total of 500 gives two rows of 500, and a later total of 580 sets
        /// both to 580.
        /// </summary>
        public static void tutar_gunluk_kasaya(long kasaID, string kasa, DateTime fisTarihi, decimal tutar)
        {
            // The day is matched with LIKE on the prefix from gettrhforsearch against
            // khIslemTarihi. A Khid of zero or below is treated as "no daily row yet".
            var Khid = Convert.ToInt64(Genel.baglantiPOS.TekDeger(
                "SELECT khID FROM frKasaHareketleri WHERE " +
                "   khKasa = 'Günlük Kasa' AND " +
                "   khKasaTipi = 'Günlük Kasa' AND " +
                "   khIslemTipi = 'Nakit' AND " +
                "   khIslemKaynagiTipi = 'POS' AND " +
                "   khIslemTarihi like '" + Fonksiyonlar.gettrhforsearch(fisTarihi) + "%' AND " +
                "   khIslemKaynagiId = " + kasaID + " AND " +
                "   khIslemKaynagiText = @kasa AND " +
                "   khIslemTuru = 'Gelir' AND " +
                "   khSubeKodu = @subeKodu",
                new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, kasa ?? "", 0),
                    Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)}
                ));

            // A zero total deletes only the 'Günlük Kasa' income row; the POS-register expense row
            // found further down is not reached in this branch.
            if (tutar == 0)
            {
                Genel.baglantiPOS.Kaydet("DELETE FROM frKasaHareketleri WHERE khID = " + Khid);
            }
            else
            {
                // The row is created only when missing, so at most one is created per call and
                // later calls reuse it.
                if (Khid <= 0)
                {
                    // The new row is inserted without an amount and its ID is returned by the
                    // OUTPUT clause of the same insert; the amount is written by the update that
                    // follows.
                    Khid = Convert.ToInt64(Genel.baglantiPOS.TekDeger("DECLARE @RETID TABLE (ID BIGINT) " +
                        "INSERT INTO frKasaHareketleri(" +
                        "khIslemTarihi, " +
                        "khKasa, " +
                        "khKasaTipi, " +
                        "khIslemTipi, " +
                        "khIslemKaynagiTipi, " +
                        "khIslemKaynagiId, " +
                        "khIslemKaynagiText, " +
                        "khIslemTuru, " +
                        "khSubeKodu" +
                        ") " +
                        "OUTPUT INSERTED.khID INTO @RETID " +
                        "VALUES(" +
                        "'" + Fonksiyonlar.gettrh(fisTarihi) + "', " +
                        "'Günlük Kasa', " +
                        "'Günlük Kasa', " +
                        "'Nakit', " +
                        "'POS', " +
                        "" + kasaID + ", " +
                        "@kasa, " +
                        "'Gelir', " +
                        "@subeKodu" +
                        ")" +
                        " SELECT ID FROM @RETID",
                        new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, kasa ?? "", 0),
                            Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)}));
                }
                // The amount and description are written for both a found and a freshly inserted
                // row, so the row always ends up holding the latest total.
                var GKparams = new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, tutar, 0),
                    Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, "POS Kasasından Nakit", 0)};
                Genel.baglantiPOS.Kaydet("UPDATE frKasaHareketleri SET " +
                    "   khIslemTutari = @khIslemTutari, " +
                    "   khAciklama = @khAciklama " +
                    "WHERE khID = " + Khid, GKparams);

                // Looks up the counterpart expense row ('Gider', source 'Günlük Kasaya Teslim') on
                // the POS register for the same day, register and branch.
                var PKhid = Convert.ToInt64(Genel.baglantiPOS.TekDeger(
                    "SELECT khID FROM frKasaHareketleri WHERE " +
                    "   khKasa = @kasa AND " +
                    "   khKasaTipi = 'POS Kasası' AND " +
                    "   khIslemTipi = 'Nakit' AND " +
                    "   khIslemKaynagiTipi = 'Günlük Kasaya Teslim' AND " +
                    "   khIslemTarihi like '" + Fonksiyonlar.gettrhforsearch(fisTarihi) + "%' AND " +
                    "   khIslemKaynagiId = " + kasaID + " AND " +
                    "   khIslemKaynagiText = @kasa AND " +
                    "   khIslemTuru = 'Gider' AND " +
                    "   khSubeKodu = @subeKodu",
                    new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, kasa ?? "", 0),
                        Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)}
                    ));

                // As with the income row, a missing expense row is created empty and then filled
                // by the update below.
                if (PKhid <= 0)
                {
                    // This ID is returned by the OUTPUT clause of the insert itself.
                    PKhid = Convert.ToInt64(Genel.baglantiPOS.TekDeger("DECLARE @RETID TABLE (ID BIGINT) " +
                        "INSERT INTO frKasaHareketleri(" +
                        "khIslemTarihi, " +
                        "khKasa, " +
                        "khKasaTipi, " +
                        "khIslemTipi, " +
                        "khIslemKaynagiTipi, " +
                        "khIslemKaynagiId, " +
                        "khIslemKaynagiText, " +
                        "khIslemTuru, " +
                        "khSubeKodu" +
                        ") " +
                        "OUTPUT INSERTED.khID INTO @RETID " +
                        "VALUES(" +
                        "'" + Fonksiyonlar.gettrh(fisTarihi) + "', " +
                        "@kasa, " +
                        "'POS Kasası', " +
                        "'Nakit', " +
                        "'Günlük Kasaya Teslim', " +
                        "" + kasaID + ", " +
                        "@kasa, " +
                        "'Gider', " +
                        "@subeKodu" +
                        ") " +
                        " SELECT ID FROM @RETID",
                        new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, kasa ?? "", 0),
                            Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)}));
                }
                // Same amount as the income row, so the two sides of the transfer stay equal after
                // every call.
                var PKparams = new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, tutar, 0),
                    Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, "Günlük Kasaya Nakit", 0)};
                Genel.baglantiPOS.Kaydet("UPDATE frKasaHareketleri SET " +
                    "   khIslemTutari = @khIslemTutari, " +
                    "   khAciklama = @khAciklama " +
                    "WHERE khID = " + PKhid, PKparams);
            }
        }

        /// <summary>
        /// Computes loyalty points for the sale open on the form held in _self. Each product line
        /// earns its amount times a customer-specific rate plus a discount-group rate, both as
        /// percentages. Example: a 200 line with rates 5 and 3 gives 10 + 6 = 16.
        /// </summary>
        public static decimal puan_hesapla()
        {
            decimal puan = 0;

            // Each row of the in-memory sale table is one product line. The two lookups below
            // query the database once each per line.
            foreach (DataRow urunSatir in _self.kioskTezgahSatisDataSet1.frTezgahSatis)
            {
                decimal urunTutar = Convert.ToDecimal(urunSatir["tutar"]);

                decimal indirimOrani = 0;
                // Rate stored for this customer under 'İNDİRİM' for the product's sales category.
                // Any exception, such as a missing row that cannot be converted, leaves the rate
                // at 0.
                try { indirimOrani = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT deger2 FROM frEkBilgi WHERE " +
                    "tabloAdi = 'frBayiFirinFabrika' AND " +
                    "ID = " + _self.musteriID + " AND " +
                    "alan = 'İNDİRİM' AND " +
                    "deger = (SELECT satisKategoriKodu FROM frUrun WHERE urunID = " + Convert.ToInt64(urunSatir["urunID"]) + ")")); }
                catch (Exception) { }
                // Zero and negative rates earn nothing. The amount is divided by 100 before
                // multiplying, so 200 at 5 gives 2 × 5 = 10.
                if (indirimOrani > 0)
                {
                    puan += urunTutar / 100 * indirimOrani;
                }

                // The rate is reset so the group lookup cannot inherit the first rate if its own
                // query fails.
                indirimOrani = 0;
                // Rate from frSabitler for the customer's 'İNDİRİM GRUBU' and the product's sales
                // category. It is added on top of the first rate, not in place of it.
                try { indirimOrani = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT deger3 FROM frSabitler WHERE " +
                    "SabitTipi = 'IndirimGrubu' AND " +
                    "deger1 = ( " +
                    "SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'İNDİRİM GRUBU' AND ID = " + _self.musteriID + " " +
                    ") AND " +
                    "deger2 = (SELECT satisKategoriKodu FROM frUrun WHERE urunID = " + Convert.ToInt64(urunSatir["urunID"]) + ")")); }
                catch (Exception) { }
                if (indirimOrani > 0)
                {
                    puan += urunTutar / 100 * indirimOrani;
                }
            }

            // The total is not rounded, so fractional points such as 0.75 are returned as
            // computed.
            return puan;
        }

        /// <summary>
        /// Forwards to the ten-argument urunGetir with 0 placed between miktar and fiyat. The
        /// remaining arguments and their defaults are passed through unchanged, and that overload's
        /// result is returned.
        /// </summary>
        public long urunGetir(long id, long urunID, string urunAdi, string birim, decimal miktar, decimal fiyat, decimal isk_orani = 0, bool yeni = false, decimal biriilave = 0)
        {
            return urunGetir(id, urunID, urunAdi, birim, miktar, 0, fiyat, isk_orani, yeni, biriilave);
        }
    }
}
