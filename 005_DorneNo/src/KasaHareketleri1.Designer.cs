using System;

namespace DorneNo {
    public static class KasaHareketleri1 {
        private static string SqlLiteral(string value) {
            return "'" + value.Replace("'", "''") + "'";
        }
        public static System.Data.DataTable GetData(DateTime d1, DateTime d2, string subeKodu) {
            try {
                string sqlCommand = @"SELECT         khIslemKaynagiTipi,  khIslemKaynagiId,  khIslemKaynagiText, SUM(CONVERT(DECIMAL(28, 8), (CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END))) AS gelir, SUM(CONVERT(DECIMAL(28, 8), 
                         (CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END))) AS gider, CONVERT(DECIMAL(28, 8), 0) AS bakiye
				FROM            frKasaHareketleri 
				WHERE        (dbo.KISATARIH(dbo.TARIHDONUSTUR( khIslemTarihi)) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "' as date)) AND ( khSubeKodu = '" + (subeKodu ?? "").Replace("'", "''") + "') AND ( khKasaTipi <> 'POS Kasası')" +
" GROUP BY  khIslemKaynagiTipi,  khIslemKaynagiId,  khIslemKaynagiText";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        public static System.Data.DataTable GetDataByKasa(DateTime d1, DateTime d2, string subeKodu, string kasa) {
            try {
                string sqlCommand = @"SELECT        khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, SUM(CONVERT(DECIMAL(28, 8), 
                         (CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END))) AS gelir, SUM(CONVERT(DECIMAL(28, 8), 
                         (CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END))) AS gider, CONVERT(DECIMAL(28, 8), 0) AS bakiye
				FROM            frKasaHareketleri
				WHERE        (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "' as date)) AND (khSubeKodu = " + SqlLiteral(subeKodu) + ") AND (khKasa = " + SqlLiteral(kasa) + ") AND " +
                  "(khKasaTipi <> 'POS Kasası')" +
" GROUP BY khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText";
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
