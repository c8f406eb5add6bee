/*
 * Builds invoice summary tables from the shipment table frSevkiyat and the table
 * frBayiFirinFabrika, one DataTable per call. Each public method writes a T-SQL string, sometimes
 * with a date range and an ID spliced in, and passes it to AD_Global.LoadData with the shared
 * AD_Global.Con connection. The methods come in five pairs: the plain form returns and groups by
 * kdvOrani, while the KDV-suffixed form leaves kdvOrani out, so each invoice's rates fold into one
 * row. The AnaBayi forms take tax fields and unvan from the row that anaBayiID points to, and keep
 * only shipments with anaBayiyeKesildi = 1. An exception inside any method is logged through
 * AD_Global.Savelog and becomes a null return, so callers must test for null.
 */
using System;
using System.Web;
using System.Data;
using System.Globalization;

namespace DorneNo
{
    /// <summary>
    /// Has no fields and shares no state between calls; each method rebuilds its SQL from its
    /// arguments, so the methods can be called in any order.
    /// </summary>
    public static class FaturaIcmali
    {

        /// <summary>
        /// Returns invoiced shipments for all rows of frBayiFirinFabrika with no date limit.
        /// kdvDurumu is in the GROUP BY but not in the SELECT list, so two groups that differ only
        /// in kdvDurumu come back as two rows whose visible columns match.
        /// </summary>
        public static DataTable GetData()
        {
            // The try covers both the string building and the load, so a failure in either one
            // ends in the catch below.
            try
            {
                // The query joins frBayiFirinFabrika to itself through anaBayiID to get anaBayi
                // and anaBayiUnvan, then joins the shipments. The WHERE tests frSevkiyat columns,
                // and a row with no matching shipment has NULLs there that fail both tests, so
                // only rows with shipments survive despite the outer join. The sums split net from
                // tax: lines of 118/18 and 59/9 give toplamTutar 150, kdvTutari 27 and toplamYekun
                // 177. A line where either column is NULL adds nothing to the net sum.
                string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika.firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frSevkiyat.kdvOrani
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                WHERE (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
                GROUP BY frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
	                ,frSevkiyat.kdvOrani
	                ,frSevkiyat.kdvDurumu
                    ,frSevkiyat.eFaturaeArsivNo";
                // The DataTable from LoadData is returned as it is, with column names taken from
                // the aliases in the query.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, after the fixed prefix; the SQL text and
                // the stack trace are not written.
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                // Null, not an empty table, marks failure, so a caller that reads Rows without
                // checking for null will throw on any query error.
                return null;
            }
        }
        /// <summary>
        /// Has the same filters as GetData, but kdvOrani and kdvDurumu are missing from both the
        /// SELECT and the GROUP BY. An invoice with lines at two rates gives two rows in GetData
        /// and one row here, and the result has no kdvOrani column.
        /// </summary>
        public static DataTable GetDataByKDV()
        {
            try
            {
                // efaturano keeps a 16-character eFaturaeArsivNo whole and cuts a 20-character one
                // to its first 16. It becomes '' for a value of 15 or fewer characters, or for
                // NULL, because len(NULL) > 15 is not true. The GROUP BY uses the full
                // eFaturaeArsivNo, so two numbers that share their first 16 characters give two
                // rows with the same efaturano.
                string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika.firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                WHERE (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
                GROUP BY frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
                    ,frSevkiyat.eFaturaeArsivNo";
                // The returned table lacks kdvOrani, so code that reads that column by name fails
                // for this method's result.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                // The exception does not reach the caller; only the log line and the null remain.
                return null;
            }
        }
        /// <summary>
        /// Returns, for a date range, the shipments flagged anaBayiyeKesildi = 1, grouped by the
        /// row their own row's anaBayiID points to. firinBayi, ID and unvan are output as '', 0 and
        /// '', so the column names match GetData while per-row detail is dropped.
        /// </summary>
        public static DataTable GetDataByAnaBayiHepsi(DateTime d1,DateTime d2)
        {
            try
            {
                // Here the query starts from frSevkiyat, and the tax fields come from alias
                // frBayiFirinFabrika_1. When a shipment's row has no anaBayiID match, those fields
                // are NULL, and such shipments that share the other grouped values fall into one
                // group. The bounds use the format yyyyMMdd HH:mm:ss under the invariant culture,
                // so ':' stays a colon whatever the thread culture is. Unlike the other dated
                // queries, the hour, minute and second of d1 and d2 reach the BETWEEN, which
                // includes both ends.
                string strSql = @"SELECT frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,'' AS firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,0 AS ID
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frSevkiyat.kdvOrani
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frSevkiyat
                LEFT OUTER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                WHERE (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN '" + d1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + @"'
			                AND '" + d2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + @"'
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika_1.unvan
	                ,frSevkiyat.kdvOrani
                    ,frSevkiyat.eFaturaeArsivNo";
                // The columns '' and 0 are literals in the SELECT, so each row holds the same
                // values in them.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                // As in every method here, the caller sees only null and never the exception.
                return null;
            }
        }
        /// <summary>
        /// Covers the same shipments as GetDataByAnaBayiHepsi but without kdvOrani, so each invoice
        /// collapses to one row. Its bounds are built with cast(... as date) instead of the
        /// formatted string, so the time of d1 and d2 is dropped.
        /// </summary>
        public static DataTable GetDataByAnaBayiHepsiKDV(DateTime d1,DateTime d2)
        {
            try
            {
                // Year, Month and Day are joined with '-' and no zero padding, so month 3 and day
                // 7 become 3-7 inside the literal. Only the calendar day of each argument is used;
                // if d1 falls after d2, the BETWEEN matches nothing.
                string strSql = @"SELECT frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,'' AS firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,0 AS ID
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frSevkiyat
                LEFT OUTER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                WHERE (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() +  @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika_1.unvan
                    ,frSevkiyat.eFaturaeArsivNo";
                // The result has the same columns as GetDataByAnaBayiHepsi except kdvOrani.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// Narrows GetDataByAnaBayiHepsi to shipments whose own row has anaBayiID equal to the
        /// argument. Its date bounds use cast as date, as in the KDV form, rather than the
        /// formatted string.
        /// </summary>
        public static DataTable GetDataByAnaBayi(DateTime d1,DateTime d2,long anaBayiID)
        {
            try
            {
                // anaBayiID is spliced in as the decimal text of the long, so 42 becomes anaBayiID
                // = 42. Alias frBayiFirinFabrika_1 is joined on that same ID, so anaBayi and
                // anaBayiUnvan hold the same values on every row when such a row exists, and NULL
                // on every row when it does not.
                string strSql = @"SELECT frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,'' AS firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,0 AS ID
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frSevkiyat.kdvOrani
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frSevkiyat
                LEFT OUTER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                WHERE (frBayiFirinFabrika.anaBayiID = " + anaBayiID.ToString() + @")
	                AND (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika_1.unvan
	                ,frSevkiyat.kdvOrani
                    ,frSevkiyat.eFaturaeArsivNo";
                // Groups still split by kdvOrani and invoice, so one invoice can give several rows
                // here.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// Same as GetDataByAnaBayi without kdvOrani, giving one row per invoice for the given
        /// anaBayiID.
        /// </summary>
        public static DataTable GetDataByAnaBayiKDV(DateTime d1,DateTime d2,long anaBayiID)
        {
            try
            {
                // With kdvOrani out of the GROUP BY, lines at different rates sum together. Lines
                // of 100/1 and 118/18 give toplamTutar 199, kdvTutari 19 and toplamYekun 218 in
                // one row.
                string strSql = @"SELECT frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,'' AS firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,0 AS ID
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frSevkiyat
                LEFT OUTER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                WHERE (frBayiFirinFabrika.anaBayiID = " + anaBayiID.ToString() + @")
	                AND (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika_1.unvan
                    ,frSevkiyat.eFaturaeArsivNo";
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                // Any failure, including a bad date literal rejected by the server, ends here with
                // a null return.
                return null;
            }
        }
        /// <summary>
        /// Returns GetData's rows limited to those where dbo.KISATARIH(faturaTarihi) lies between
        /// d1 and d2, both included. Unlike GetData, it does not group by kdvDurumu.
        /// </summary>
        public static DataTable GetDataByTarih(DateTime d1,DateTime d2)
        {
            try
            {
                // The grouping includes frBayiFirinFabrika.ID as well as the tax fields, so two
                // rows with the same vergiNumarasi stay apart. The three conditions are joined by
                // AND, so their order does not change the result.
                string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika.firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frSevkiyat.kdvOrani
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                WHERE (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
                GROUP BY frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
	                ,frSevkiyat.kdvOrani
                    ,frSevkiyat.eFaturaeArsivNo";
                // The columns match GetData, so one consumer can handle both results.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// The date-range form of GetDataByKDV: one row per invoice per row of frBayiFirinFabrika
        /// within the range, with no kdvOrani column.
        /// </summary>
        public static DataTable GetDataByTarihKDV(DateTime d1,DateTime d2)
        {
            try
            {
                // d1 and d2 enter only as calendar days, so passing the same day for both keeps
                // only shipments where dbo.KISATARIH equals that day.
                string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika.firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                WHERE (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
                GROUP BY frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
                    ,frSevkiyat.eFaturaeArsivNo";
                // Callers that show kdvOrani must use GetDataByTarih instead, because this table
                // has no such column.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Narrows GetDataByTarih to one frSevkiyat.frBayiNo. The join sets that column equal to
        /// frBayiFirinFabrika.ID, so every row returned has ID equal to bayiID.
        /// </summary>
        public static DataTable GetDataByBayiTarih(DateTime d1, DateTime d2,long bayiID)
        {
            try
            {
                // bayiID follows the '=' with no space, so 7 gives frBayiNo =7. Shipments of other
                // rows, and a row with no invoiced shipments in the range, do not appear.
                string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika.firinBayi
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika_1.firinBayi AS anaBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frSevkiyat.kdvOrani
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
                LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
                WHERE (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.frBayiNo =" + bayiID.ToString() + @")
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
                GROUP BY frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.tcKimlikNumarasi
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.faturaTarihi
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika.ID
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
	                ,frSevkiyat.kdvOrani
                    ,frSevkiyat.eFaturaeArsivNo";
                // An empty result means no invoiced shipment matched; only a thrown exception
                // produces null.
                return AD_Global.LoadData(strSql, AD_Global.Con);
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }

		/// <summary>
		/// The KDV form of GetDataByBayiTarih: for one bayiID and date range, each invoice's lines
		/// at every rate are summed into one row.
		/// </summary>
		public static DataTable GetDataByBayiTarihKDV(DateTime d1, DateTime d2, long bayiID)
		{
			try
			{
				// Apart from kdvOrani, which is left out of both the SELECT and the GROUP BY, this
				// text matches GetDataByBayiTarih. A change to the filters or columns there has to
				// be made here too, so both tables stay in step.
				string strSql = @"SELECT frBayiFirinFabrika.vergiDairesi
							,frBayiFirinFabrika.vergiNumarasi
							,frBayiFirinFabrika.tcKimlikNumarasi
							,frSevkiyat.faturaSeriNo
							,frSevkiyat.faturaSiraNo
							,frSevkiyat.DagitimBirimiAdi
							,frSevkiyat.faturaTarihi
							,frBayiFirinFabrika.firinBayi
							,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
							,SUM(frSevkiyat.kdvTutari) AS kdvTutari
							,SUM(frSevkiyat.toplamTutar) AS toplamYekun
							,frBayiFirinFabrika_1.firinBayi AS anaBayi
							,frBayiFirinFabrika.ID
							,frBayiFirinFabrika.unvan
							,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
							,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
						FROM frBayiFirinFabrika
						LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID
						LEFT OUTER JOIN frSevkiyat ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
						WHERE (
								dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + @"' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
								)
							AND (frSevkiyat.frBayiNo = " + bayiID.ToString() + @")
							AND (frSevkiyat.faturaSiraNo <> '')
							AND (frSevkiyat.faturaTarihi IS NOT NULL)
						GROUP BY frBayiFirinFabrika.vergiDairesi
							,frBayiFirinFabrika.vergiNumarasi
							,frBayiFirinFabrika.tcKimlikNumarasi
							,frSevkiyat.DagitimBirimiAdi
							,frSevkiyat.faturaSeriNo
							,frSevkiyat.faturaSiraNo
							,frSevkiyat.faturaTarihi
							,frBayiFirinFabrika_1.firinBayi
							,frBayiFirinFabrika.firinBayi
							,frBayiFirinFabrika.ID
							,frBayiFirinFabrika.unvan
							,frBayiFirinFabrika_1.unvan
							,frSevkiyat.eFaturaeArsivNo";
				// The result has the same columns as GetDataByTarihKDV, limited to one bayiID.
				return AD_Global.LoadData(strSql, AD_Global.Con);
			}
			catch (Exception ex)
			{
				AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
				// The same null-on-failure rule as the other methods holds, so callers of every
				// method here can share one null check.
				return null;
			}
		}
	}
}
