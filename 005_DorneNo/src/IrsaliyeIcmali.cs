/*
 * Builds and runs a dispatch-note summary. Shipment rows in frSevkiyat with a non-empty
 * irsaliyeSiraNo, whose series and number both differ from the invoice ones, are grouped per
 * customer, distribution unit, dispatch number and date. Net, tax and gross totals are rounded to
 * two decimals after summing. The date range and an optional customer or parent filter are spliced
 * into the SQL text, which runs through AD_Global.LoadData over Global.FKM.Con.
 */
using System;
using System.Data;

namespace DorneNo {
    public static class IrsaliyeIcmali
    {
        /// <summary>
        /// BayiID 0 adds no customer filter. Otherwise, anabayi true matches customers whose
        /// anaBayiID equals BayiID, and anabayi false matches shipments whose frBayiNo equals
        /// BayiID. Each filter fragment ends in a space because the GROUP BY text that follows has
        /// none in front.
        /// </summary>
        public static DataTable GetDataByTarih(DateTime d1, DateTime d2, long BayiID, bool anabayi)
        {
            // Starts as an empty table, so when LoadData throws, the catch returns an empty
            // DataTable rather than null.
            var dt = new DataTable();
            string sql = "";
            try
            {
                // Dates stay as uncast 'Y-M-D' strings compared with dbo.KISATARIH(
                // dbo.TARIHDONUSTUR(servisTarihi)), which is also a grouping key, so each dispatch
                // date gives its own row. The LEFT JOIN to frSevkiyat keeps no customers without
                // shipments, because the WHERE tests frSevkiyat columns.
                sql =
                @"SELECT        
							frBayiFirinFabrika.vergiDairesi, frBayiFirinFabrika.vergiNumarasi, frBayiFirinFabrika.tcKimlikNumarasi, frSevkiyat.irsaliyeSeriNo, 
							frSevkiyat.irsaliyeSiraNo, frSevkiyat.DagitimBirimiAdi, 
							 dbo.KISATARIH( dbo.TARIHDONUSTUR(frSevkiyat.servisTarihi)) AS irsaliyeTarihi, frBayiFirinFabrika.firinBayi, 
							ROUND(SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari), 2) AS toplamTutar,ROUND(SUM(frSevkiyat.kdvTutari), 2) AS kdvTutari, 
							ROUND(SUM(frSevkiyat.toplamTutar), 2) AS toplamYekun, isnull(frBayiFirinFabrika_1.firinBayi, '') AS anaBayi,frBayiFirinFabrika.ID
						FROM 
							 [dbo].[frBayiFirinFabrika] 
							LEFT OUTER JOIN  [dbo].[frBayiFirinFabrika] AS frBayiFirinFabrika_1 ON frBayiFirinFabrika_1.ID = frBayiFirinFabrika.anaBayiID 
							LEFT OUTER JOIN  [dbo].[frSevkiyat] ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
						WHERE
							(frSevkiyat.irsaliyeSiraNo <> '') 
							AND (frSevkiyat.irsaliyeSeriNo <> frSevkiyat.faturaSeriNo) 
							AND(frSevkiyat.irsaliyeSiraNo <> frSevkiyat.faturaSiraNo)
							 and ( dbo.KISATARIH( dbo.TARIHDONUSTUR(frSevkiyat.servisTarihi)) BETWEEN '" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' AND '" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + "') " +
							(BayiID == 0 ? "" :
							(anabayi ?
							" and (frBayiFirinFabrika.anaBayiID = " + BayiID.ToString() +") "
							: " AND (frSevkiyat.frBayiNo = " + BayiID.ToString() +") ")) +
						@"GROUP BY 
							frBayiFirinFabrika.vergiDairesi, frBayiFirinFabrika.vergiNumarasi, frBayiFirinFabrika.tcKimlikNumarasi, frSevkiyat.DagitimBirimiAdi, 
							frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, dbo.KISATARIH( dbo.TARIHDONUSTUR(frSevkiyat.servisTarihi)), frBayiFirinFabrika_1.firinBayi, 
							frBayiFirinFabrika.firinBayi, frBayiFirinFabrika.ID";
            }
            catch (Exception ex)
            {
                AD_Global.Savelog("Error in irsaliyeICMAL Query: " + ex.Message.ToString() + " \n ");
            }

            try
            {
                dt = AD_Global.LoadData(sql, Global.FKM.Con);
                return dt;
            }
            catch (Exception ex)
            {
                // This log line also carries the full SQL text, showing which spliced filters were
                // in effect when the load failed.
                AD_Global.Savelog("Error in irsaliyeICMAL : " + ex.Message.ToString() + " \n " + sql);
                return dt;
            }

        }
    }
}
