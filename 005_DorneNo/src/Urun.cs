/*
 * Reads product rows for one branch, joining each product to that branch's price row so that a
 * branch price (fiyat1) replaces the product's own perakendeFiyati. Every method builds its SQL by
 * concatenating caller values, after SqlText doubles their single quotes, and passes the text with
 * AD_Global.Con to AD_Global.LoadData. On any exception it logs the message through
 * AD_Global.Savelog and returns null, so callers must check for null. GetData, GetDataAllDepo and
 * GetDataByDepo return the same columns in the same order, ending with miktar, sayim, deger and
 * sayimAcigi; the last two compute miktar from production records.
 */
using System;
using System.Data;


namespace DorneNo
{
    public static class Urun
    {
        /// <summary>
        /// Doubles each single quote so that a value like O'Neil becomes O''Neil and stays inside
        /// its SQL string literal; null is returned as null, and concatenating it adds nothing, so
        /// the literal becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies no WHERE filter, so every product row comes back; the LEFT OUTER JOIN keeps
        /// products with no price row for subeKodu, and ISNULL then falls back to
        /// frUrun.perakendeFiyati.
        /// </summary>
        public static DataTable GetDataBy(string subeKodu)
        {
            try
            {
                string sql = @"SELECT frUrun.aktifPasif,frUrun.barkodNo,frUrun.birim,frUrun.dara,frUrun.departmanKodu,frUrun.gramaj
						,frUrun.grupKodu,frUrun.kategoriKodu,frUrun.kdvOranID,frUrun.kritikSeviye,frUrun.optimalSeviye
						,frUrun.ozelNot,frUrun.pluNo,frUrun.pluTipi,frUrun.rafOmru,frUrun.satisKategoriKodu,frUrun.urunAdi
						,frUrun.urunID,frUrun.urunMalzeme,ISNULL(frFiyat.fiyat1, frUrun.perakendeFiyati) AS perakendeFiyati
					FROM frUrun
					LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID
						AND frFiyat.subeKodu = '" + SqlText(subeKodu) + @"'";

                return AD_Global.LoadData(sql, AD_Global.Con);
            }
            catch (Exception Hata)
            {
                // Only the exception message is logged, and null replaces the table, so a failed
                // query and a failed connection look the same to the caller.
                AD_Global.Savelog("Error Reading Data : " + Hata.Message.ToString());
                return null;
            }
        }



        /// <summary>
        /// Filters on urunMalzeme and adds miktar, deger and sayimAcigi as DECIMAL(28, 8) zeros and
        /// sayim as NULL, matching the column list of the depot queries but with no stock amount.
        /// </summary>
        public static DataTable GetData(string subeKodu, string urunMalzeme)
        {
            try
            {
                string sql = @"SELECT frUrun.urunID,frUrun.urunMalzeme,frUrun.urunAdi,ISNULL(frFiyat.fiyat1, frUrun.perakendeFiyati) AS perakendeFiyati,frUrun.kdvOranID
						,frUrun.gramaj,frUrun.birim,frUrun.ozelNot,frUrun.aktifPasif,frUrun.kategoriKodu,frUrun.dara
						,frUrun.barkodNo,frUrun.rafOmru,frUrun.pluTipi,frUrun.pluNo,frUrun.grupKodu,frUrun.departmanKodu
						,frUrun.optimalSeviye,frUrun.kritikSeviye,frUrun.satisKategoriKodu,CONVERT(DECIMAL(28, 8), 0) AS miktar
						,NULL AS sayim,CONVERT(DECIMAL(28, 8), 0) AS deger,CONVERT(DECIMAL(28, 8), 0) AS sayimAcigi
					FROM frUrun
					LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID
						AND frFiyat.subeKodu = '" + SqlText(subeKodu) + @"'
					WHERE (frUrun.urunMalzeme = '" + SqlText(urunMalzeme) + @"')";
                return AD_Global.LoadData(sql, AD_Global.Con);
            }
            catch (Exception Hata)
            {
                AD_Global.Savelog("Error Reading Data : " + Hata.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// The miktar subquery takes the newest frGunlukUretim row for the product and branch whose
        /// converted uretimTarihi is not later than tarih; if no row matches, ISNULL makes miktar
        /// 0.
        /// </summary>
        public static DataTable GetDataAllDepo(string subeKodu, string urunMalzeme, DateTime tarih, bool EldeKalanOtomatik)
        {
            try
            {
                string sql = @"SELECT frUrun.urunID
						,frUrun.urunMalzeme
						,frUrun.urunAdi
						,ISNULL(frFiyat.fiyat1, frUrun.perakendeFiyati) AS perakendeFiyati
						,frUrun.kdvOranID
						,frUrun.gramaj
						,frUrun.birim
						,frUrun.ozelNot
						,frUrun.aktifPasif
						,frUrun.kategoriKodu
						,frUrun.dara
						,frUrun.barkodNo
						,frUrun.rafOmru
						,frUrun.pluTipi
						,frUrun.pluNo
						,frUrun.grupKodu
						,frUrun.departmanKodu
						,frUrun.optimalSeviye
						,frUrun.kritikSeviye
						,frUrun.satisKategoriKodu
						,ISNULL((
								SELECT TOP (1) (
										CASE 
											WHEN " + (EldeKalanOtomatik ? "1" : "0") + @" =1
												THEN uretimTezgah
											ELSE (
													CASE 
														WHEN '" + SqlText(urunMalzeme) + @"' = 'U'
															THEN uretimEldeKalan
														ELSE uretimTezgah
														END
													)
											END
										) AS Expr1
								FROM frGunlukUretim
								WHERE (uretimUrunId = frUrun.urunID)
									AND (subeKodu = '" + SqlText(subeKodu) + @"' )
									AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) <= cast('" + tarih.Year.ToString() + "-" + tarih.Month.ToString() + "-" + tarih.Day.ToString() + @"' as date))
								ORDER BY uretimTarihi DESC
								), 0) AS miktar
						,NULL AS sayim
						,CONVERT(DECIMAL(28, 8), 0) AS deger
						,CONVERT(DECIMAL(28, 8), 0) AS sayimAcigi
					FROM frUrun
					LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID
						AND frFiyat.subeKodu = '" + SqlText(subeKodu) + @"' 
					WHERE (frUrun.urunMalzeme = '" + SqlText(urunMalzeme) + @"')";
                return AD_Global.LoadData(sql, AD_Global.Con);
            }
            catch (Exception Hata)
            {
                AD_Global.Savelog("Error Reading Data : " + Hata.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Identical to GetDataAllDepo except that the production subquery also requires uretimDepo
        /// to equal depoKodu, so miktar comes from that depot's newest record only.
        /// </summary>
        public static DataTable GetDataByDepo(string subeKodu, string urunMalzeme, string depoKodu, DateTime tarih, bool EldeKalanOtomatik)
        {
            try
            {
                string sql = @"SELECT frUrun.urunID
						,frUrun.urunMalzeme
						,frUrun.urunAdi
						,ISNULL(frFiyat.fiyat1, frUrun.perakendeFiyati) AS perakendeFiyati
						,frUrun.kdvOranID
						,frUrun.gramaj
						,frUrun.birim
						,frUrun.ozelNot
						,frUrun.aktifPasif
						,frUrun.kategoriKodu
						,frUrun.dara
						,frUrun.barkodNo
						,frUrun.rafOmru
						,frUrun.pluTipi
						,frUrun.pluNo
						,frUrun.grupKodu
						,frUrun.departmanKodu
						,frUrun.optimalSeviye
						,frUrun.kritikSeviye
						,frUrun.satisKategoriKodu
						,ISNULL((
								SELECT TOP (1) (
										CASE 
											WHEN " + (EldeKalanOtomatik ? "1" : "0") + @" =1
												THEN uretimTezgah
											ELSE (
													CASE 
														WHEN '" + SqlText(urunMalzeme) + @"' = 'U'
															THEN uretimEldeKalan
														ELSE uretimTezgah
														END
													)
											END
										) AS Expr1
								FROM frGunlukUretim
								WHERE (uretimUrunId = frUrun.urunID)
									AND (subeKodu = '" + SqlText(subeKodu) + @"')
									AND (uretimDepo = '" + SqlText(depoKodu) + @"')
									AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) <= cast('" + tarih.Year.ToString() + "-" + tarih.Month.ToString() + "-" + tarih.Day.ToString() + @"' as date))
								ORDER BY uretimTarihi DESC
								), 0) AS miktar
						,NULL AS sayim
						,CONVERT(DECIMAL(28, 8), 0) AS deger
						,CONVERT(DECIMAL(28, 8), 0) AS sayimAcigi
					FROM frUrun
					LEFT OUTER JOIN frFiyat ON frFiyat.urunID = frUrun.urunID
						AND frFiyat.subeKodu = '" + SqlText(subeKodu) + @"'
					WHERE (frUrun.urunMalzeme = '" + SqlText(urunMalzeme) + @"')";
                return AD_Global.LoadData(sql, AD_Global.Con);
            }
            catch (Exception Hata)
            {
                AD_Global.Savelog("Error Reading Data : " + Hata.Message.ToString());
                return null;
            }
        }

    }
}
