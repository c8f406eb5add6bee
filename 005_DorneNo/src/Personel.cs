/*
 * Reads staff rows from frPersonel for one reference day d1 and returns them as DataTables, loaded
 * through AD_Global.LoadData on AD_Global.Con. Each query takes maas and maasTipiID from the
 * person's frPuantaj rows on d1, falling back to the frPersonel values. Each also left-joins the
 * frPersonelOdeme row for d1's year and month, and returns columns such as devir, NC, FM, kalan
 * and odeme as constant 0. Text values placed in the SQL go through SqlText first, and d1 is
 * inlined as an unpadded year-month-day string. Failures are logged with AD_Global.Savelog and
 * yield null.
 */
using System;
using System.Data;

namespace DorneNo
{
    public static class Personel
    {
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b. Null becomes the empty string, so a null argument is compared against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns staff with the given subeKodu whose istenCikisTarihi equals the fixed date in
        /// the WHERE clause, ordered by adi then soyadi. Only d1's year, month and day reach the
        /// SQL, so its time of day has no effect.
        /// </summary>
        public static DataTable GetDataBy(DateTime d1, String subeKodu)
        {
            try
            {
                // For example, frPuantaj rows on d1 with MAAS 1200 and 1500 give maas 1200; with
                // no row on d1, MIN is NULL and ISNULL falls back to frPersonel.maas. The two MIN
                // subqueries are separate, so maas and maasTipiID may come from different rows.
                // The calismaSaati subquery gives NULL when no frVardiya row matches, and raises
                // an error if two rows share the ID, which the catch turns into a null return.
                string sql =
                @"SELECT        frPersonel.personel_ID, frPersonel.tcKimlikNo, frPersonel.adi, frPersonel.soyadi, frPersonel.adresi, frPersonel.telefon1, frPersonel.telefon2, frPersonel.gorevi, 
                         0 AS devir, frPersonelOdeme.asgariGecimIndirimi, frPersonelOdeme.ekKazanc, 0 AS NC, 0 AS FM, 0 AS NCTutari, 0 AS FMTutari,
                             (SELECT        calismaSaati
                               FROM            frVardiya
                               WHERE        (ID = frPersonel.vardiya)) AS calismaSaati, frPersonel.fazlaMesaiOrani, 0 AS toplamAvans, 0 AS kalan, 0 AS odeme, frPersonel.iseGirisTarihi, 
                         frPersonel.istenCikisTarihi, frPersonel.createDate, frPersonel.createUser, frPersonel.changeDate, frPersonel.changeUser, frPersonel.statu, frPersonel.subeKodu, 
                         frPersonel.bankayaYatacakMiktar, frPersonel.vardiya, ISNULL
                             ((SELECT        MIN(MAAS)
                                 FROM            frPuantaj
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-'
                + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)))), frPersonel.maas) AS maas, ISNULL
                             ((SELECT        MIN(MAASTIPI)
                                 FROM            frPuantaj AS frPuantaj_1
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-'
+ d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)))), frPersonel.maasTipiID) AS maasTipiID
				FROM            frPersonel LEFT OUTER JOIN
										frPersonelOdeme ON frPersonel.personel_ID = frPersonelOdeme.personel_ID AND frPersonelOdeme.yil = YEAR(cast('" + d1.Year.ToString() + '-'
+ d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)) AND 
										frPersonelOdeme.ay = MONTH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date))
				WHERE        (frPersonel.subeKodu = '" + SqlText(subeKodu) + @"') AND (frPersonel.istenCikisTarihi = CONVERT(datetime, '1975-1-1 00:00:00'))
				ORDER BY frPersonel.adi, frPersonel.soyadi";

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
        /// Like GetDataBy, limited to staff whose frPersonel.maasTipiID equals the sabitID of the
        /// frSabitler row with SabitTipi 'maasTipi' and deger1 equal to maasTipi. The filter tests
        /// the stored maasTipiID, not the frPuantaj-derived maasTipiID column. A person whose
        /// frPuantaj row on d1 shows another type still matches, and that other type appears in the
        /// result.
        /// </summary>
        public static DataTable GetDataByMaasTipi(DateTime d1, String subeKodu, String maasTipi)
        {
            // If no frSabitler row matches, maasTipiID is compared with NULL and no staff are
            // returned. If more than one matches, the scalar subquery raises an error and the
            // method returns null.
            try
            {
                // The SQL refers to @calisanlar: when it is 1, only staff still employed (leave
                // date 1975-1-1) are returned; any other value returns only staff who have left.
                // This method declares it as 1 at the start of the batch, matching GetDataBy.
                string sql = "DECLARE @calisanlar int = 1; " +
                @"SELECT        0 AS devir, frPersonelOdeme.asgariGecimIndirimi, frPersonelOdeme.ekKazanc, 0 AS FM, 0 AS FMTutari, 0 AS NC, 0 AS NCTutari, frPersonel.adi, frPersonel.adresi, 
                         frPersonel.bankayaYatacakMiktar, frPersonel.changeDate, frPersonel.changeUser, frPersonel.createDate, frPersonel.createUser, frPersonel.fazlaMesaiOrani, 
                         frPersonel.gorevi, frPersonel.iseGirisTarihi, frPersonel.istenCikisTarihi, frPersonel.personel_ID, frPersonel.soyadi, frPersonel.statu, frPersonel.subeKodu, 
                         frPersonel.tcKimlikNo, frPersonel.telefon1, frPersonel.telefon2, frPersonel.vardiya, ISNULL
                             ((SELECT        MIN(MAAS) AS Expr1
                                 FROM            frPuantaj
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-'
                                    + d1.Day.ToString() + @"' as date)))), frPersonel.maas) AS maas, ISNULL
                             ((SELECT        MIN(MAASTIPI) AS Expr1
                                 FROM            frPuantaj AS frPuantaj_1
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-'
                                    + d1.Day.ToString() + @"' as date)))), frPersonel.maasTipiID) AS maasTipiID,
                             (SELECT        calismaSaati
                               FROM            frVardiya
                               WHERE        (ID = frPersonel.vardiya)) AS calismaSaati, 0 AS kalan, 0 AS odeme
				FROM            frPersonel LEFT OUTER JOIN
										 frPersonelOdeme ON frPersonel.personel_ID = frPersonelOdeme.personel_ID AND frPersonelOdeme.yil = YEAR(cast('" + d1.Year.ToString() + '-'
                                    + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)) AND 
										 frPersonelOdeme.ay = MONTH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date))
				WHERE        (frPersonel.subeKodu = '" + SqlText(subeKodu) + @"') AND (frPersonel.maasTipiID =
							 (SELECT        sabitID
							   FROM            frSabitler
							   WHERE        (SabitTipi = 'maasTipi') AND (deger1 = '" + SqlText(maasTipi) + @"'))) AND 
						 (1 = (CASE WHEN @calisanlar = 1 THEN (CASE WHEN frPersonel.istenCikisTarihi = CONVERT(DATETIME, '1975-1-1') THEN 1 ELSE 0 END) 
						 ELSE (CASE WHEN frPersonel.istenCikisTarihi <> CONVERT(DATETIME, '1975-1-1') THEN 1 ELSE 0 END) END))
				ORDER BY frPersonel.adi, frPersonel.soyadi";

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
        /// Applies the same maasTipi filter and still-employed condition as GetDataByMaasTipi, but
        /// the WHERE clause has no subeKodu condition, so staff of every subeKodu come back in one
        /// table.
        /// </summary>
        public static DataTable GetDataByMaasTipiKonsolide(DateTime d1, String subeKodu, String maasTipi)
        {
            try
            {
                // @calisanlar is again fixed at 1, so only the branch matching the fixed
                // istenCikisTarihi applies. Here calismaSaati comes from a LEFT OUTER JOIN on
                // frVardiya rather than a subquery. A missing shift gives NULL, while two
                // frVardiya rows with one ID would repeat the person instead of raising an error.
                string sql = "DECLARE @calisanlar int = 1; " +
                @"SELECT        0 AS devir, frPersonelOdeme.asgariGecimIndirimi, frPersonelOdeme.ekKazanc, 0 AS FM, 0 AS FMTutari, 0 AS NC, 0 AS NCTutari, frPersonel.adi, frPersonel.adresi, frPersonel.bankayaYatacakMiktar, 
                         frPersonel.changeDate, frPersonel.changeUser, frPersonel.createDate, frPersonel.createUser, frPersonel.fazlaMesaiOrani, frPersonel.gorevi, frPersonel.iseGirisTarihi, frPersonel.istenCikisTarihi, 
                         frPersonel.personel_ID, frPersonel.soyadi, frPersonel.statu, frPersonel.subeKodu, frPersonel.tcKimlikNo, frPersonel.telefon1, frPersonel.telefon2, frPersonel.vardiya, ISNULL
                             ((SELECT        MIN(MAAS) AS Expr1
                                 FROM            frPuantaj
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-'
                                    + d1.Day.ToString() + @"' as date)))), frPersonel.maas) AS maas, ISNULL
                             ((SELECT        MIN(MAASTIPI) AS Expr1
                                 FROM            frPuantaj AS frPuantaj_1
                                 WHERE        (frPersonel.personel_ID = personelID) AND (dbo.KISATARIH(tarih) = dbo.KISATARIH(cast('" + d1.Year.ToString() + '-' + d1.Month.ToString() + '-'
                                    + d1.Day.ToString() + @"' as date)))), frPersonel.maasTipiID) AS maasTipiID, frVardiya.calismaSaati, 0 AS kalan, 0 AS odeme
				FROM            frPersonel LEFT OUTER JOIN
										 frPersonelOdeme ON frPersonel.personel_ID = frPersonelOdeme.personel_ID AND frPersonelOdeme.yil = YEAR(cast('" + d1.Year.ToString() + '-'
                                    + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)) AND frPersonelOdeme.ay = MONTH(cast('"
                                    + d1.Year.ToString() + '-' + d1.Month.ToString() + '-' + d1.Day.ToString() + @"' as date)) LEFT OUTER JOIN
										 frVardiya ON frVardiya.ID = frPersonel.vardiya
				WHERE        (frPersonel.maasTipiID =
							 (SELECT        sabitID
							   FROM            frSabitler
							   WHERE        (SabitTipi = 'maasTipi') AND (deger1 = '" + SqlText(maasTipi) + @"'))) AND (1 = (CASE WHEN @calisanlar = 1 THEN (CASE WHEN frPersonel.istenCikisTarihi = CONVERT(DATETIME, '1975-1-1') THEN 1 ELSE 0 END) 
						 ELSE (CASE WHEN frPersonel.istenCikisTarihi <> CONVERT(DATETIME, '1975-1-1') THEN 1 ELSE 0 END) END))
				ORDER BY frPersonel.adi, frPersonel.soyadi";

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
