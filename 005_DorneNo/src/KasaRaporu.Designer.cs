using System;

namespace DorneNo
{
    public static class KasaRaporu
    {
        private static string SqlLiteral(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
        public static System.Data.DataTable GetData(DateTime d1, DateTime d2, string subeKodu)
        {
            try
            {
                string sqlCommand = @"SELECT        kh.khID, dbo.KISATARIH(dbo.TARIHDONUSTUR(kh.khIslemTarihi)) AS khIslemTarihi, kh.khKasa, kh.khKasaTipi, kh.khIslemTipi, kh.khIslemKaynagiTipi, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemTuru, 
                         CONVERT(DECIMAL(28, 8), (CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)) AS gelir, CONVERT(DECIMAL(28, 8), (CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)) AS gider, 
                         CONVERT(DECIMAL(28, 8), 0) AS bakiye, kh.khAciklama, kh.khSubeKodu, kh.islendi, kh.tezgahSatisFisID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, 
                         ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
										frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
										frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
										frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (dbo.KISATARIH(dbo.TARIHDONUSTUR(kh.khIslemTarihi)) BETWEEN cast('" + d1.Year.ToString()  + "-" + d1.Month.ToString()  + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "' as date)) AND (kh.khSubeKodu = '" + (subeKodu ?? "").Replace("'", "''") + "')" +
" ORDER BY khIslemTarihi";
                System.Data.DataTable table  = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) 
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null; 
            }
        }

        public static System.Data.DataTable GetDataBy(DateTime d1, DateTime d2, string subeKodu, string khKasa)
        {
            try
            {
                string sqlCommand = @"SELECT        CONVERT(DECIMAL(28, 8), 0) AS bakiye, CONVERT(DECIMAL(28, 8), (CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)) AS gelir, CONVERT(DECIMAL(28, 8), 
                         (CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)) AS gider, kh.islendi, kh.khAciklama, kh.khID, kh.khIslemKaynagiId, kh.khIslemKaynagiText, kh.khIslemKaynagiTipi, 
                         dbo.KISATARIH(dbo.TARIHDONUSTUR(kh.khIslemTarihi)) AS khIslemTarihi, kh.khIslemTipi, kh.khIslemTuru, kh.khKasa, kh.khKasaTipi, kh.khSubeKodu, kh.tezgahSatisFisID, ISNULL(S1.deger1, '') AS khIslemKaynagiAltTipi1, 
                         ISNULL(S1.AltSabitID, - 1) AS khIslemKaynagiAltTipiID1, ISNULL(S2.deger1, '') AS khIslemKaynagiAltTipi2, ISNULL(S2.AltSabitID, - 1) AS khIslemKaynagiAltTipiID2, ISNULL(S3.deger1, '') AS khIslemKaynagiAltTipi3, 
                         ISNULL(S3.AltSabitID, - 1) AS khIslemKaynagiAltTipiID3
				FROM            frKasaHareketleri AS kh LEFT OUTER JOIN
											frAltSabitler1 AS S1 ON S1.AltSabitID = kh.khIslemKaynagiAltTipiID1 LEFT OUTER JOIN
											frAltSabitler2 AS S2 ON S2.AltSabitID = kh.khIslemKaynagiAltTipiID2 LEFT OUTER JOIN
											frAltSabitler3 AS S3 ON S3.AltSabitID = kh.khIslemKaynagiAltTipiID3
				WHERE        (kh.khKasa = " + SqlLiteral(khKasa) + ") AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(kh.khIslemTarihi)) BETWEEN cast('" + d1.Year.ToString()  + "-" + d1.Month.ToString()  + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "' as date)) AND (kh.khSubeKodu = " + SqlLiteral(subeKodu) + ")" +
" ORDER BY khIslemTarihi";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) 
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null; 
            }
        }
    }
}
