using System;

namespace DorneNo {
    public static class KasaHareketleri {
        private static string SqlLiteral(string value) {
            return "'" + value.Replace("'", "''") + "'";
        }

        public static System.Data.DataTable GetData(string khSubeKodu) {
            try {
                string sqlCommand = @"SELECT        kh.khID, kh.khIslemTarihi, kh.khKasa, kh.khKasaTipi, kh.khIslemTipi, kh.khIslemKaynagiTipi, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemTuru, kh.khIslemTutari, kh.khAciklama, kh.khSubeKodu, kh.islendi, 
                         kh.tezgahSatisFisID, kh.sevkiyatID, kh.kasiyerID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khSubeKodu = " + SqlLiteral(khSubeKodu) + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataBy(string khIslemTarihi, string khKasa) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiId0, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khIslemTarihi LIKE " + SqlLiteral(khIslemTarihi) + ") AND (kh.khKasa = " + SqlLiteral(khKasa) + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByBayiYeni(string khIslemTarihi, string khKasa, long bayiID, string khSubeKodu) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE         (kh.khIslemTarihi LIKE " + SqlLiteral(khIslemTarihi) + ") AND (kh.khKasa = " + SqlLiteral(khKasa) + ") AND (kh.khSubeKodu = " + SqlLiteral(khSubeKodu) + ") AND (kh.khIslemKaynagiTipi = 'Bayi') AND (kh.khIslemKaynagiId = " + bayiID.ToString() + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByBayiYeniSubesiz(string khIslemTarihi, string khKasa, long bayiID) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khIslemTarihi LIKE " + SqlLiteral(khIslemTarihi) + ") AND (kh.khKasa = " + SqlLiteral(khKasa) + ") AND (kh.khIslemKaynagiTipi = 'Bayi') AND (kh.khIslemKaynagiId = " + bayiID.ToString() + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByKaynakTipi(string khSubeKodu, string khIslemKaynagiTipi) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khSubeKodu = " + SqlLiteral(khSubeKodu) + ") AND (kh.khIslemKaynagiTipi = '" + (khIslemKaynagiTipi ?? "").Replace("'", "''") + "')";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByTarihAralikli(DateTime d1, DateTime d2) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khIslemTarihi BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "' as date))";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByYeni(string khIslemTarihi, string khKasa, string khSubeKodu) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khIslemTarihi LIKE " + SqlLiteral(khIslemTarihi) + ") AND (kh.khKasa = " + SqlLiteral(khKasa) + ") AND (kh.khSubeKodu = " + SqlLiteral(khSubeKodu) + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByYeniSubesiz(string khIslemTarihi, string khKasa) {
            try {
                string sqlCommand = @"SELECT        kh.islendi, kh.kasiyerID, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, kh.khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khIslemTutari, kh.khKasa, kh.khKasaTipi, 
                         kh.khSubeKodu, kh.sevkiyatID, kh.tezgahSatisFisID, kh.vardiyaID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, 
                         ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3, kh.khIslemKaynagiTipi0
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										 frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										 frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										 frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE       (kh.khIslemTarihi LIKE " + SqlLiteral(khIslemTarihi) + ") AND (kh.khKasa = " + SqlLiteral(khKasa) + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
    }
}
