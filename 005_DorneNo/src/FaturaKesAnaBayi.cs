/*
 * Reads rows for building fatura documents from frSevkiyat and returns them as DataTables, loaded
 * through AD_Global.LoadData over the shared AD_Global.Con. Most queries join each frSevkiyat line
 * to its frBayiFirinFabrika row. They then follow anaBayiID to a second frBayiFirinFabrika row
 * (frBayiFirinFabrika_1) and that row's frBayiAdres record, so tax and address columns come from
 * the anaBayiID row, not the shipping one. The methods differ in their WHERE and GROUP BY: which
 * irsaliye fields must be filled or empty, an optional firinBayi or EFatura restriction, or a
 * faturaTarihi range over lines that already have a fatura number. Every method catches any
 * exception, logs it with AD_Global.Savelog and returns null, so callers must test for null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DorneNo
{
    public static class FaturaKesAnaBayi
    {
        /// <summary>
        /// Returns one row per frSevkiyat line that has both irsaliye fields filled, both fatura
        /// fields empty and satisMiktari above zero. All joins are INNER, so a line is dropped when
        /// its bayi has no matching anaBayiID row, its urunNO has no frUrun row, or the anaBayiID
        /// row has no frBayiAdres record. If that row has two address records, each of its lines
        /// appears twice.
        /// </summary>
        public static DataTable GetData()
        {
            try
            {
                // A comparison with NULL is unknown, so both > '' and = '' reject NULL: a line
                // whose faturaSeriNo is NULL never qualifies as unbilled here. The leading
                // CONVERT(bit, 0) adds a FaturaKes column that is false on every returned row.
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiAdres.Adres, frBayiAdres.Semt, frBayiAdres.Ilce, frBayiAdres.Sehir, frUrun.birim, frSevkiyat.satisMiktari, frBayiAdres.fatura, 
                         frBayiAdres.irsaliye, frSevkiyat.kdvOrani, frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, 
                         frSevkiyat.DagitimBirimiAdi, frSevkiyat.urunNO, frSevkiyat.urunAdi, frSevkiyat.ondalikFiyati, frSevkiyat.kdvTutari, frSevkiyat.kdvDurumu, frSevkiyat.toplamTutar, 
                         frSevkiyat.Servis_ID, frSevkiyat.faturaTarihi, frBayiFirinFabrika_1.vergiDairesi, frBayiFirinFabrika_1.vergiNumarasi, frBayiFirinFabrika_1.tcKimlikNumarasi, 
                         frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi, frSevkiyat.servisTarihi, 
                         frSevkiyat.frBayiNo
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo > '') AND (frSevkiyat.irsaliyeSiraNo > '') AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.satisMiktari > 0) AND (frSevkiyat.faturaSiraNo = '')";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                // Null marks a failed read; only the exception message is logged, not the SQL text
                // that failed.
                return null;
            }
        }

        /// <summary>
        /// Lists each distinct frBayiNo that has at least one line meeting the same conditions as
        /// GetData. It reads frSevkiyat alone, so unlike GetData it also lists a frBayiNo whose
        /// frUrun, anaBayiID or address join would fail. Such an ID then has no rows in GetData's
        /// result.
        /// </summary>
        public static DataTable GetDataBy()
        {
            try
            {
                string sql =
                @"SELECT        frBayiNo
				FROM            frSevkiyat
				WHERE        (irsaliyeSeriNo > '') AND (irsaliyeSiraNo > '') AND (faturaSeriNo = '') AND (satisMiktari > 0) AND (faturaSiraNo = '')
				GROUP BY frBayiNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the distinct shipping bayi under anaBayiID rows whose firinBayi equals the
        /// argument. Only lines with filled irsaliye fields, empty fatura fields and satisMiktari
        /// above zero count. GROUP BY collapses all lines of a bayi into one row, but a bayi ID
        /// recorded with two different frBayiAdi values on its lines yields two rows.
        /// </summary>
        public static DataTable GetDataByAnaBayiID(string firinBayi)
        {
            try
            {
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo <> '') AND (frSevkiyat.irsaliyeSiraNo <> '') AND (frBayiFirinFabrika_1.firinBayi = @firinBayi) AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.faturaSiraNo = '') AND 
										 (frSevkiyat.satisMiktari > 0)
				GROUP BY frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi";

                // firinBayi is sent as a SqlParameter rather than spliced into the text, so quotes
                // in it need no escaping.
                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con, new SqlParameter[] { new SqlParameter("@firinBayi", firinBayi) });

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same columns, joins and grouping as GetDataByAnaBayiID, but both irsaliyeSeriNo and
        /// irsaliyeSiraNo must be empty. For one firinBayi the two methods therefore draw on
        /// disjoint sets of lines, though the same bayi can appear in both results.
        /// </summary>
        public static DataTable GetDataByAnaBayiIDIrsaliyeli(string firinBayi)
        {
            try
            {
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo = '') AND (frSevkiyat.irsaliyeSiraNo = '') AND (frBayiFirinFabrika_1.firinBayi = @firinBayi) AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.faturaSiraNo = '') AND 
										 (frSevkiyat.satisMiktari > 0)
				GROUP BY frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con, new SqlParameter[] { new SqlParameter("@firinBayi", firinBayi) });

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same rows as GetData, limited to lines whose shipping bayi ID (frBayiFirinFabrika.ID,
        /// not the anaBayiID row) appears in frEkBilgi with tabloAdi 'frBayiFirinFabrika', alan
        /// 'EFatura' and deger '1'. ISNULL turns a NULL deger into '', so such entries do not
        /// qualify.
        /// </summary>
        public static DataTable GetDataByeFatura()
        {
            try
            {
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiAdres.Adres, frBayiAdres.Semt, frBayiAdres.Ilce, frBayiAdres.Sehir, frUrun.birim, frSevkiyat.satisMiktari, frBayiAdres.fatura, 
                         frBayiAdres.irsaliye, frSevkiyat.kdvOrani, frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, 
                         frSevkiyat.DagitimBirimiAdi, frSevkiyat.urunNO, frSevkiyat.urunAdi, frSevkiyat.ondalikFiyati, frSevkiyat.kdvTutari, frSevkiyat.kdvDurumu, frSevkiyat.toplamTutar, 
                         frSevkiyat.Servis_ID, frSevkiyat.faturaTarihi, frBayiFirinFabrika_1.vergiDairesi, frBayiFirinFabrika_1.vergiNumarasi, frBayiFirinFabrika_1.tcKimlikNumarasi, 
                         frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi, frSevkiyat.servisTarihi, 
                         frSevkiyat.frBayiNo
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo > '') AND (frSevkiyat.irsaliyeSiraNo > '') AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.satisMiktari > 0) AND (frSevkiyat.faturaSiraNo = '') and 
				frBayiFirinFabrika.ID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFatura' AND ISNULL(deger, '') = '1') ";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same EFatura restriction as GetDataByeFatura, but the irsaliye test is irsaliyeSeriNo
        /// empty and irsaliyeSiraNo non-empty, the same test GetDataByIrsaliyeli uses.
        /// </summary>
        public static DataTable GetDataByeFaturaIrsaliyeli()
        {
            try
            {
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiAdres.Adres, frBayiAdres.Semt, frBayiAdres.Ilce, frBayiAdres.Sehir, frUrun.birim, frSevkiyat.satisMiktari, frBayiAdres.fatura, frBayiAdres.irsaliye, frSevkiyat.kdvOrani, 
                         frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.DagitimBirimiAdi, frSevkiyat.urunNO, frSevkiyat.urunAdi, frSevkiyat.ondalikFiyati, 
                         frSevkiyat.kdvTutari, frSevkiyat.kdvDurumu, frSevkiyat.toplamTutar, frSevkiyat.Servis_ID, frSevkiyat.faturaTarihi, frBayiFirinFabrika_1.vergiDairesi, frBayiFirinFabrika_1.vergiNumarasi, 
                         frBayiFirinFabrika_1.tcKimlikNumarasi, frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi, frSevkiyat.servisTarihi, 
                         frSevkiyat.frBayiNo
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo = '') AND (frSevkiyat.irsaliyeSiraNo > '') AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.satisMiktari > 0) AND (frSevkiyat.faturaSiraNo = '') AND (frBayiFirinFabrika.ID IN
										 (SELECT        ID
										   FROM            frEkBilgi
										   WHERE        (tabloAdi = 'frBayiFirinFabrika') AND (alan = 'EFatura') AND (ISNULL(deger, '') = '1')))";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns one row per anaBayiID row and faturaSeriNo/faturaSiraNo pair whose faturaTarihi
        /// falls in the range, with toplamTutar summed over that pair's lines. The LEFT OUTER JOINs
        /// plus b2.ID IS NOT NULL keep only lines whose bayi has an existing anaBayiID row. The
        /// frBayiNo and frBayiAdi columns carry that row's ID and unvan, not the shipping bayi's.
        /// </summary>
        public static DataTable GetDataByFaturalanmis(DateTime d1, DateTime d2)
        {
            try
            {
                // The bounds are spliced in as unpadded year-month-day, so a month of 5 and a day
                // of 3 give '-5-3', and the time of day of d1 and d2 is never used. Both sides
                // pass through dbo.KISATARIH, and BETWEEN includes both ends. If d1 is later than
                // d2, no line can satisfy BETWEEN and the table has no rows.
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, b2.ID AS frBayiNo, b2.unvan AS frBayiAdi, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, SUM(frSevkiyat.toplamTutar) 
                         AS toplamTutar
				FROM            frSevkiyat LEFT OUTER JOIN
										 frBayiFirinFabrika AS b1 ON b1.ID = frSevkiyat.frBayiNo LEFT OUTER JOIN
										 frBayiFirinFabrika AS b2 ON b2.ID = b1.anaBayiID
				WHERE        (frSevkiyat.faturaSiraNo > 0) AND (b2.ID IS NOT NULL) AND (dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN dbo.KISATARIH('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-'
                + d1.Day.ToString() + @"') AND dbo.KISATARIH('" + d2.Year.ToString() + '-' + d2.Month.ToString() + '-' + d2.Day.ToString() + @"'))
				GROUP BY b2.ID, b2.unvan, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same columns and joins as GetData, but selects lines whose irsaliyeSeriNo is empty while
        /// irsaliyeSiraNo is filled, still with fatura fields empty and satisMiktari above zero.
        /// GetDataByAnaBayiIDIrsaliyeli instead requires both irsaliye fields empty.
        /// </summary>
        public static DataTable GetDataByIrsaliyeli()
        {
            try
            {
                string sql =
                @"SELECT        CONVERT(bit, 0) AS FaturaKes, frBayiAdres.Adres, frBayiAdres.Semt, frBayiAdres.Ilce, frBayiAdres.Sehir, frUrun.birim, frSevkiyat.satisMiktari, frBayiAdres.fatura, frBayiAdres.irsaliye, frSevkiyat.kdvOrani, 
                         frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.DagitimBirimiAdi, frSevkiyat.urunNO, frSevkiyat.urunAdi, frSevkiyat.ondalikFiyati, 
                         frSevkiyat.kdvTutari, frSevkiyat.kdvDurumu, frSevkiyat.toplamTutar, frSevkiyat.Servis_ID, frSevkiyat.faturaTarihi, frBayiFirinFabrika_1.vergiDairesi, frBayiFirinFabrika_1.vergiNumarasi, 
                         frBayiFirinFabrika_1.tcKimlikNumarasi, frBayiFirinFabrika_1.firinBayi, frBayiFirinFabrika_1.anaBayiID, frBayiFirinFabrika_1.unvan, frBayiFirinFabrika.ID, frSevkiyat.frBayiAdi, frSevkiyat.servisTarihi, 
                         frSevkiyat.frBayiNo
				FROM            frBayiFirinFabrika INNER JOIN
										 frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo INNER JOIN
										 frUrun ON frSevkiyat.urunNO = frUrun.urunID INNER JOIN
										 frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID INNER JOIN
										 frBayiAdres ON frBayiFirinFabrika_1.ID = frBayiAdres.bayiIDFK
				WHERE        (frSevkiyat.irsaliyeSeriNo = '') AND (frSevkiyat.irsaliyeSiraNo > '') AND (frSevkiyat.faturaSeriNo = '') AND (frSevkiyat.satisMiktari > 0) AND (frSevkiyat.faturaSiraNo = '')";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
    }
}
