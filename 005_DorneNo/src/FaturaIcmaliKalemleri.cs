/*
 * Builds and runs invoice summary queries over shipment rows in frSevkiyat. Each query groups per
 * invoice series and number, product, unit price, tax rate, date and customer, and sums quantity,
 * tax, net and gross amounts. All five methods return the same 19 column names in the same order,
 * so one grid layout fits every result. They differ only in their WHERE filters and in whether the
 * customer row or its parent from the frBayiFirinFabrika self-join fills the customer columns.
 * Each passes its SQL to AD_Global.LoadData over AD_Global.Con and, on any exception, logs through
 * AD_Global.Savelog and returns null.
 */
using System;
using System.Data;

namespace DorneNo {
    /// <summary>
    /// Holds no fields, so the methods share nothing but AD_Global.Con and can be called in any
    /// order.
    /// </summary>
    public static class FaturaIcmaliKalemleri
    {
        /// <summary>
        /// Fabrikanın tüm müşterilerine kesilmiş faturaları getirir
        /// </summary>
        public static DataTable GetData()
        {
            // Covers every date and customer. Only shipments with a non-empty faturaSiraNo and a
            // non-null faturaTarihi are treated as invoiced, and that same test appears in every
            // method below.
            try
            {

                // The RIGHT OUTER JOIN keeps every shipment even when frBayiNo matches no
                // customer, and leaves that shipment's customer and parent columns null. Net
                // toplamTutar is gross minus tax per line, then summed: lines of 118 and 59 with
                // tax 18 and 9 give 150 net and 177 toplamYekun. efaturano holds the first 16
                // characters of eFaturaeArsivNo when it is longer than 15, and '' otherwise,
                // including null. Grouping uses the full number, so two numbers sharing their
                // first 16 characters still give separate rows.
                string sql = @"SELECT frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
	                ,frSevkiyat.ondalikFiyati
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,frSevkiyat.kdvOrani
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,frBayiFirinFabrika.firinBayi
	                ,frBayiFirinFabrika_1.firinBayi AS AnaBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frBayiFirinFabrika.tcKimlikNumarasi
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID
                RIGHT OUTER JOIN frSevkiyat
                LEFT OUTER JOIN frUrun ON frSevkiyat.urunNO = frUrun.urunID ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo WHERE (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
                GROUP BY frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,frSevkiyat.ondalikFiyati
	                ,frSevkiyat.kdvOrani
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frBayiFirinFabrika_1.anaBayiID
	                ,frBayiFirinFabrika.firinBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika.vergiDairesi
	                ,frBayiFirinFabrika.vergiNumarasi
	                ,frBayiFirinFabrika.unvan
	                ,frBayiFirinFabrika_1.unvan
	                ,frBayiFirinFabrika.tcKimlikNumarasi
                    ,frSevkiyat.eFaturaeArsivNo";

                // LoadData receives the finished text as built, and any exception it throws lands
                // in the catch below.
                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception e)
            {
                // Only the exception message is logged, not the SQL, and the null return is the
                // caller's only sign of failure.
                AD_Global.Savelog("Error Reading Data : " + e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Anabayilere kesilmiş faturalar
        /// </summary>
        public static DataTable GetDataByAnaBayiHepsi(DateTime d1, DateTime d2)
        {
            // Date bounds are written into the SQL from Year, Month and Day only, so the time part
            // of d1 and d2 is dropped and BETWEEN includes both ends. Month 3, day 5 becomes
            // '-3-5' with no leading zeros before the cast to date. If d1 falls after d2, no rows
            // match.
            try
            {

                // Reports under the parent customer: tax office, tax number, identity number and
                // title come from frBayiFirinFabrika_1, firinBayi and unvan are returned as '',
                // and only shipments flagged anaBayiyeKesildi = 1 count. The grouping leaves out
                // the child customer's columns, so lines from different child customers with the
                // same invoice, product, price and tax rate add into one row. A shipment whose
                // customer has no parent still passes the filter and shows null parent columns.
                string sql = @"SELECT frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
	                ,frSevkiyat.ondalikFiyati
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,frSevkiyat.kdvOrani
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,'' AS firinBayi
	                ,frBayiFirinFabrika_1.firinBayi AS AnaBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID
                RIGHT OUTER JOIN frSevkiyat
                LEFT OUTER JOIN frUrun ON frSevkiyat.urunNO = frUrun.urunID ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo WHERE (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN  cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,frSevkiyat.ondalikFiyati
	                ,frSevkiyat.kdvOrani
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.unvan
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
                    ,frSevkiyat.eFaturaeArsivNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception e)
            {
                // Same failure handling as GetData: the message is logged and null is returned.
                AD_Global.Savelog("Error Reading Data : " + e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Seçilen Anabayiye kesilmiş Faturaları getirir
        /// </summary>
        public static DataTable GetDataByAnaBayi(DateTime d1, DateTime d2,long _BayiKodu)
        {
            // _BayiKodu is appended as a plain integer, so 0 matches only customers whose
            // anaBayiID is 0; it does not widen the filter to all customers.
            try
            {

                // Narrows GetDataByAnaBayiHepsi to one parent. _BayiKodu is compared with the
                // customer's anaBayiID, so it must be a parent's ID. Shipments with no matching
                // customer row drop out because that comparison is null for them.
                string sql = @"SELECT frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
	                ,frSevkiyat.ondalikFiyati
	                ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                ,frSevkiyat.kdvOrani
	                ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                ,'' AS firinBayi
	                ,frBayiFirinFabrika_1.firinBayi AS AnaBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,'' AS unvan
	                ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
                    ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                FROM frBayiFirinFabrika
                LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID
                RIGHT OUTER JOIN frSevkiyat
                LEFT OUTER JOIN frUrun ON frSevkiyat.urunNO = frUrun.urunID ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo WHERE (
		                dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN  cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                )
	                AND (frSevkiyat.faturaSiraNo <> '')
	                AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                AND (frBayiFirinFabrika.anaBayiID = " + _BayiKodu.ToString() + @")
	                AND (frSevkiyat.anaBayiyeKesildi = 1)
                GROUP BY frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frUrun.urunAdi
	                ,frSevkiyat.ondalikFiyati
	                ,frSevkiyat.kdvOrani
	                ,frBayiFirinFabrika_1.firinBayi
	                ,frSevkiyat.faturaTarihi
	                ,frUrun.urunID
	                ,frBayiFirinFabrika_1.vergiDairesi
	                ,frBayiFirinFabrika_1.vergiNumarasi
	                ,frBayiFirinFabrika_1.unvan
	                ,frBayiFirinFabrika_1.tcKimlikNumarasi
                    ,frSevkiyat.eFaturaeArsivNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception e)
            {
                // Logs the message and returns null, as in the other methods.
                AD_Global.Savelog("Error Reading Data : " + e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// İlgili tarihlerde kesilen faturaları getirir
        /// </summary>
        public static DataTable GetDataByTarih(DateTime d1, DateTime d2)
        {
            // Returns the same per-customer columns as GetData, limited by invoice date only.
            // Every customer is included, whether or not it has a parent.
            try
            {

                // Here the date test comes after the invoice filters instead of leading the WHERE.
                // Since all conditions are joined by AND, the order does not change the rows.
                string sql = @"SELECT frSevkiyat.faturaSeriNo
	                    ,frSevkiyat.faturaSiraNo
	                    ,frUrun.urunAdi
	                    ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
	                    ,frSevkiyat.ondalikFiyati
	                    ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                    ,frSevkiyat.kdvOrani
	                    ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                    ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                    ,frBayiFirinFabrika.firinBayi
	                    ,frBayiFirinFabrika_1.firinBayi AS AnaBayi
	                    ,frSevkiyat.faturaTarihi
	                    ,frUrun.urunID
	                    ,frBayiFirinFabrika.vergiDairesi
	                    ,frBayiFirinFabrika.vergiNumarasi
	                    ,frBayiFirinFabrika.unvan
	                    ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                    ,frBayiFirinFabrika.tcKimlikNumarasi
                        ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                    FROM frBayiFirinFabrika
                    LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID
                    RIGHT OUTER JOIN frSevkiyat
                    LEFT OUTER JOIN frUrun ON frSevkiyat.urunNO = frUrun.urunID ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo WHERE (frSevkiyat.faturaSiraNo <> '')
	                    AND (frSevkiyat.faturaTarihi IS NOT NULL)
	                    AND (
		                    dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN  cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                    )
                    GROUP BY frSevkiyat.faturaSeriNo
	                    ,frSevkiyat.faturaSiraNo
	                    ,frUrun.urunAdi
	                    ,frSevkiyat.ondalikFiyati
	                    ,frSevkiyat.kdvOrani
	                    ,frBayiFirinFabrika_1.firinBayi
	                    ,frBayiFirinFabrika.firinBayi
	                    ,frSevkiyat.faturaTarihi
	                    ,frUrun.urunID
	                    ,frBayiFirinFabrika.vergiDairesi
	                    ,frBayiFirinFabrika.vergiNumarasi
	                    ,frBayiFirinFabrika.unvan
	                    ,frBayiFirinFabrika_1.unvan
	                    ,frBayiFirinFabrika.tcKimlikNumarasi
                        ,frSevkiyat.eFaturaeArsivNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception e)
            {
                // Logs the message and returns null, as in the other methods.
                AD_Global.Savelog("Error Reading Data : " + e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// İlgili tarihlerdeki Fırına kesilen faturaları çeker
        /// </summary>
        public static DataTable GetDataByBayiTarih(DateTime d1, DateTime d2,long _BayiKodu)
        {
            // _BayiKodu is matched against frSevkiyat.frBayiNo, the customer the shipment belongs
            // to. This returns that customer's own invoices, not those of customers listed under
            // it as a parent.
            try
            {

                // Unlike the parent queries, this one does not test anaBayiyeKesildi, so this
                // customer's shipments are listed whatever that flag holds, with the customer's
                // own tax and title columns.
                string sql = @"SELECT frSevkiyat.faturaSeriNo
	                    ,frSevkiyat.faturaSiraNo
	                    ,frUrun.urunAdi
	                    ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
	                    ,frSevkiyat.ondalikFiyati
	                    ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
	                    ,frSevkiyat.kdvOrani
	                    ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
	                    ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
	                    ,frBayiFirinFabrika.firinBayi
	                    ,frBayiFirinFabrika_1.firinBayi AS AnaBayi
	                    ,frSevkiyat.faturaTarihi
	                    ,frUrun.urunID
	                    ,frBayiFirinFabrika.vergiDairesi
	                    ,frBayiFirinFabrika.vergiNumarasi
	                    ,frBayiFirinFabrika.unvan
	                    ,frBayiFirinFabrika_1.unvan AS anaBayiUnvan
	                    ,frBayiFirinFabrika.tcKimlikNumarasi
                        ,case when len(frSevkiyat.eFaturaeArsivNo)>15 then left(frSevkiyat.eFaturaeArsivNo,16) else '' end as efaturano
                    FROM frBayiFirinFabrika
                    LEFT OUTER JOIN frBayiFirinFabrika AS frBayiFirinFabrika_1 ON frBayiFirinFabrika.anaBayiID = frBayiFirinFabrika_1.ID
                    RIGHT OUTER JOIN frSevkiyat
                    LEFT OUTER JOIN frUrun ON frSevkiyat.urunNO = frUrun.urunID ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo WHERE (
		                    dbo.KISATARIH(frSevkiyat.faturaTarihi) BETWEEN  cast('" + d1.Year.ToString() + "-" + d1.Month.ToString() + "-" + d1.Day.ToString() + "' as date) AND cast('" + d2.Year.ToString() + "-" + d2.Month.ToString() + "-" + d2.Day.ToString() + @"' as date)
		                    )
	                    AND (frSevkiyat.frBayiNo = " + _BayiKodu.ToString() + @")
	                    AND (frSevkiyat.faturaSiraNo <> '')
	                    AND (frSevkiyat.faturaTarihi IS NOT NULL)
                    GROUP BY frSevkiyat.faturaSeriNo
	                    ,frSevkiyat.faturaSiraNo
	                    ,frUrun.urunAdi
	                    ,frSevkiyat.ondalikFiyati
	                    ,frSevkiyat.kdvOrani
	                    ,frBayiFirinFabrika_1.firinBayi
	                    ,frBayiFirinFabrika.firinBayi
	                    ,frSevkiyat.faturaTarihi
	                    ,frUrun.urunID
	                    ,frBayiFirinFabrika.vergiDairesi
	                    ,frBayiFirinFabrika.vergiNumarasi
	                    ,frBayiFirinFabrika.unvan
	                    ,frBayiFirinFabrika_1.unvan
	                    ,frBayiFirinFabrika.tcKimlikNumarasi
                        ,frSevkiyat.eFaturaeArsivNo";

                DataTable dt = AD_Global.LoadData(sql, AD_Global.Con);

                return dt;
            }
            catch (Exception e)
            {
                // Logs the message and returns null, as in the other methods.
                AD_Global.Savelog("Error Reading Data : " + e.Message.ToString());
                return null;
            }
        }

    }
}
