/*
 * Builds a one-day summary report for the date picked in dateNavigator1, covering either the
 * current branch (Genel.SubeKodu) or, when barCheckItem1 is checked, every branch. rapor() runs a
 * series of scalar SQL queries through Genel.baglanti.TekDeger, each giving one decimal total. It
 * takes further balances from clsKasa, clsBakiyeIslemleriZT, DevirFonksiyonlari and maliyetRaporu.
 * It refills the banka and masraflar tables of takvimDataSet1. Totals stay unrounded in locals and
 * reach the text boxes only in the final block, so no text box changes if an earlier query or call
 * throws.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using IxriRio;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class TakvimForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Recomputes every figure from the database on each call; nothing is kept between calls
        /// apart from the rows refilled into takvimDataSet1.
        /// </summary>
        private void rapor()
        {
            // Returns at once unless xtraTabPage2 is the selected tab, so none of the queries
            // below run while another page is shown.
            if (xtraTabControl1.SelectedTabPage != xtraTabPage2)
                return;

            // In each query that concatenates a branch condition, this flag decides whether the
            // condition is included. The @subeKodu parameter is still sent when the condition is
            // left out; it is then simply not referenced by the SQL text.
            bool tumSubeler = barCheckItem1.Checked;

            // .Date strips the time, so @tarih is midnight of the chosen day and the equality
            // tests below match only values the SQL side reduces to that whole date. With a range
            // selected, the last day of the range is the one reported.
            DateTime raporTarihi = dateNavigator1.SelectionEnd.Date;
            // Every total starts at 0, so a figure whose source yields nothing (for example a bTip
            // group missing from frBakiye) is shown as 0.00.
            decimal lUretimBedeli = 0;
            decimal lUretimMaliyeti = 0; // hesaplanan maliyet
            decimal lToptanSatislar = 0;
            decimal lPerakende = 0;
            decimal lGidenUrun = 0;
            decimal lGelenUrun = 0;
            decimal lGidenMalzeme = 0;
            decimal lGelenMalzeme = 0;
            decimal lSevkiyatNakit = 0;
            decimal lPOSNakit = 0;
            decimal lCek = 0;
            decimal lKrediKarti = 0;
            decimal lYemekCeki = 0;
            decimal lYemekKarti = 0;
            decimal lKupon = 0;
            decimal lToplam = 0;
            decimal lAnaKasa = 0;
            decimal lAnaKasaDP = 0;
            decimal lAnaKasaKP = 0;
            decimal lGunlukKasa = 0;
            decimal lGunlukKasaDP = 0;
            decimal lGunlukKasaKP = 0;
            decimal lPortfoy = 0;
            decimal lCiro = 0;
            decimal lKendi = 0;
            decimal lBayiBorc = 0;
            decimal lBayiAlacak = 0;
            decimal lTedarikciBorc = 0;
            decimal lTedarikciAlacak = 0;
            decimal lOzelBorc = 0;
            decimal lOzelAlacak = 0;
            decimal lPOSBorc = 0;
            decimal lPOSAlacak = 0;
            decimal lPersonelAvans = 0;
            decimal lPersonelToplam = 0;

            // Sums uretimMiktari * uretimBirimFiyat over frGunlukUretim rows dated on the report
            // day. With no matching rows SUM yields NULL, and the ISNULL(..., 0) wrapper, used in
            // every scalar query here, keeps the value handed to Convert.ToDecimal numeric.
            lUretimBedeli = Convert.ToDecimal(Genel.baglanti.TekDeger(
                            @"SELECT 
                                ISNULL(SUM(uretimMiktari * uretimBirimFiyat), 0)
                              FROM 
                                frGunlukUretim 
                              WHERE " + (tumSubeler ? "" : "   (subeKodu = @subeKodu) AND ") + @" 
                                   (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) = @tarih)",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                            }, false));

            // maliyetRaporu receives only the date; tumSubeler is not passed to it.
            lUretimMaliyeti = maliyetRaporu(raporTarihi);

            // Wholesale total is satisMiktari * ondalikFiyati from frSevkiyat, matched on
            // servisTarihi with the same date functions as the production query.
            lToptanSatislar = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                    ISNULL(SUM(satisMiktari * ondalikFiyati), 0)
                  FROM 
                    frSevkiyat 
                  WHERE " + (tumSubeler ? "" : "   subeKodu = @subeKodu AND ") + @" 
                       dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // Unlike the other daily queries, KISATARIH is applied to both islemTarihi and @tarih
            // and TARIHDONUSTUR is not used; only rows with iptal = 0 are summed.
            lPerakende = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                    ISNULL(SUM(ISNULL(tutar, 0)), 0) 
                  FROM 
                    frTezgahSatis 
                  WHERE " + (tumSubeler ? "" : "   subeKodu = @subeKodu AND ") + @"  
                       dbo.KISATARIH(islemTarihi) = dbo.KISATARIH(@tarih) AND
                       frTezgahSatis.iptal = 0",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // These four transfer queries sum miktar, a quantity rather than an amount. Outgoing
            // ones filter on kaynakSube and incoming ones on hedefSube. When tumSubeler is true
            // the branch condition drops, so the outgoing and incoming queries for the same
            // urunMalzeme become the same text and return the same total.
            lGidenUrun = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(miktar), 0) 
                      FROM 
                        frSubeTransfer 
                      WHERE " + (tumSubeler ? "" : "   kaynakSube = @subeKodu AND ") + @" 
                           urunMalzeme = 'U' AND 
                           dbo.KISATARIH(kaynakTarih) = @tarih",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // The date tested is still kaynakTarih, so an incoming transfer is counted on the day
            // it left the source branch.
            lGelenUrun = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(miktar), 0) 
                      FROM 
                        frSubeTransfer 
                      WHERE " + (tumSubeler ? "" : "   hedefSube = @subeKodu AND ") + @" 
                           urunMalzeme = 'U' AND 
                           dbo.KISATARIH(kaynakTarih) = @tarih",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // Same as the outgoing product query but for urunMalzeme = 'M' rows.
            lGidenMalzeme = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(miktar), 0) 
                      FROM 
                        frSubeTransfer 
                      WHERE " + (tumSubeler ? "" : "   kaynakSube = @subeKodu AND ") + @" 
                           urunMalzeme = 'M' AND 
                           dbo.KISATARIH(kaynakTarih) = @tarih",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // Incoming 'M' transfers, again dated by kaynakTarih.
            lGelenMalzeme = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(miktar), 0) 
                      FROM 
                        frSubeTransfer 
                      WHERE " + (tumSubeler ? "" : "   hedefSube = @subeKodu AND ") + @" 
                           urunMalzeme = 'M' AND 
                           dbo.KISATARIH(kaynakTarih) = @tarih",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // The seven income queries below share a shape: khIslemTuru = 'Gelir' and a date match
            // on khIslemTarihi. This one and lPOSNakit differ only in khIslemKaynagiTipi ('Dağıtım
            // Birimi' versus 'POS'), so Günlük Kasa cash income with any other source type is
            // counted in neither.
            lSevkiyatNakit = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khKasa = 'Günlük Kasa' AND
                           khKasaTipi = 'Günlük Kasa' AND
                           khIslemTipi = 'Nakit' AND
                           khIslemKaynagiTipi = 'Dağıtım Birimi' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // POS cash: same filters as above with khIslemKaynagiTipi = 'POS'.
            lPOSNakit = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khKasa = 'Günlük Kasa' AND
                           khKasaTipi = 'Günlük Kasa' AND
                           khIslemTipi = 'Nakit' AND
                           khIslemKaynagiTipi = 'POS' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // 'Çek' income is limited to Günlük Kasa but accepts any khIslemKaynagiTipi.
            lCek = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khKasa = 'Günlük Kasa' AND
                           khKasaTipi = 'Günlük Kasa' AND
                           khIslemTipi = 'Çek' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // Credit card income has no khKasa condition; it is selected by khKasaTipi = 'Banka'
            // instead.
            lKrediKarti = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khKasaTipi = 'Banka' AND
                           khIslemTipi = 'Kredi Kartı' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // The Yemek Çeki, Yemek Kartı and Kupon queries have no kasa condition at all, so
            // matching income in any cash box or bank is counted.
            lYemekCeki = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khIslemTipi = 'Yemek Çeki' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            lYemekKarti = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khIslemTipi = 'Yemek Kartı' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            lKupon = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) = @tarih AND
                           khIslemTipi = 'Kupon' AND
                           khIslemTuru = 'Gelir'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }
                , false));

            // The seven filters differ in khIslemTipi or, for the two cash ones, in source type,
            // so no movement row lands in two of these sums. Example: 1000 + 500 + 0 + 250 + 0 + 0
            // + 50 gives 1800.
            lToplam = (lSevkiyatNakit + lPOSNakit + lCek + lKrediKarti + lYemekCeki + lYemekKarti + lKupon);

            // KasaDevir is asked for the value at the day after the report date; an empty string
            // is passed as the branch when all branches are reported.
            lGunlukKasa = clsKasa.KasaDevir("Günlük Kasa", raporTarihi.AddDays(1), tumSubeler ? "" : Genel.SubeKodu);

            // Unless the GunlukKasaDevir setting is exactly "1" (an unset value included), the
            // report-day value is subtracted. The figure then becomes the change across the day,
            // e.g. 1500 for the next day minus 1200 for the report day shows 300; with "1" it
            // shows 1500.
            if (AyarlariKaydet.AyarGetir("GunlukKasaDevir") != "1")
            {
                lGunlukKasa -= clsKasa.KasaDevir("Günlük Kasa", raporTarihi, tumSubeler ? "" : Genel.SubeKodu);
            }

            // DemirParaDevir receives only the kasa name and the report date itself: no branch
            // argument and not the next day.
            lGunlukKasaDP = clsKasa.DemirParaDevir("Günlük Kasa", raporTarihi);

            // Remainder after the DemirParaDevir part, e.g. 300 - 100 = 200. When the subtraction
            // above ran, lGunlukKasa is a one-day change while lGunlukKasaDP is not.
            lGunlukKasaKP = lGunlukKasa - lGunlukKasaDP;

            // Ana Kasa always uses the next-day value with no subtraction; the GunlukKasaDevir
            // setting does not affect it.
            lAnaKasa = clsKasa.KasaDevir("Ana Kasa", raporTarihi.AddDays(1), tumSubeler ? "" : Genel.SubeKodu);

            lAnaKasaDP = clsKasa.DemirParaDevir("Ana Kasa", raporTarihi);

            // e.g. 5000 - 400 = 4600.
            lAnaKasaKP = lAnaKasa - lAnaKasaDP;

            // Not limited to one day: sums tutar of frCek rows maturing on or after the report day
            // with kendiCekimiz <> 'X' and empty or NULL durum. Branch selection works through the
            // linked frKasaHareketleri row. In SQL, <> 'X' is not true for a NULL kendiCekimiz, so
            // such rows are left out. With tumSubeler the subquery still requires kasaHareketiId
            // to match some khID.
            lPortfoy = Convert.ToDecimal(Genel.baglanti.TekDeger(@"SELECT ISNULL(SUM(tutar), 0) FROM frCek WHERE 
                   dbo.KISATARIH(vadeTarihi) >= @tarih AND 
                   kendiCekimiz <> 'X' AND 
                   (durum = '' OR durum IS NULL) AND
                   kasaHareketiId IN (SELECT khID FROM frKasaHareketleri" + (tumSubeler ? "" : " WHERE khSubeKodu = @subeKodu") + @")",
                new SqlParameter[] {
                               Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                               Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                            }, false));

            // Same date and link rules as lPortfoy, but with durum = 'CİRO'; kendiCekimiz must
            // differ from 'X'.
            lCiro = Convert.ToDecimal(Genel.baglanti.TekDeger(@"SELECT ISNULL(SUM(tutar), 0) FROM frCek WHERE 
                   dbo.KISATARIH(vadeTarihi) >= @tarih AND 
                   kendiCekimiz <> 'X' AND 
                   durum = 'CİRO' AND
                   kasaHareketiId IN (SELECT khID FROM frKasaHareketleri" + (tumSubeler ? "" : " WHERE khSubeKodu = @subeKodu") + @")",
                new SqlParameter[] {
                               Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                               Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                            }, false));

            // The 'CİRO' rows whose kendiCekimiz is 'X', the complement of the lCiro filter.
            lKendi = Convert.ToDecimal(Genel.baglanti.TekDeger(@"SELECT ISNULL(SUM(tutar), 0) FROM frCek WHERE 
                   dbo.KISATARIH(vadeTarihi) >= @tarih AND 
                   kendiCekimiz = 'X' AND 
                   durum = 'CİRO' AND
                   kasaHareketiId IN (SELECT khID FROM frKasaHareketleri" + (tumSubeler ? "" : " WHERE khSubeKodu = @subeKodu") + @")",
                new SqlParameter[] {
                               Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                               Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                            }, false));

            // Emptied before each fill so the grid shows only rows from this run.
            takvimDataSet1.banka.Rows.Clear();
            // Lists frBayiFirinFabrika rows with bayiCinsiID = 6, aliasing firinBayi to bankaAdi
            // and unvan to hesapNo. bakiye is a zero DECIMAL(28,8) so the column exists with a
            // numeric type before the loop fills it. The list itself has no branch filter.
            Genel.baglanti.dtVeriDoldur(takvimDataSet1.banka,
                @"SELECT 
                    ID, 
                    firinBayi AS bankaAdi, 
                    unvan AS hesapNo, 
                    CONVERT(DECIMAL(28, 8), 0) AS bakiye 
                  FROM 
                    frBayiFirinFabrika 
                  WHERE 
                    bayiCinsiID = 6");

            foreach (DataRow dr in takvimDataSet1.banka.Rows)
            {
                // BankaDevir is keyed on the trimmed hesapNo (the unvan column) and gets the
                // report date itself, not the next day as in the KasaDevir calls.
                dr["bakiye"] = clsKasa.BankaDevir(dr["hesapNo"].ToString().Trim(), raporTarihi, tumSubeler ? "" : Genel.SubeKodu);
            }

            // Cleared for the same reason as the banka table.
            takvimDataSet1.masraflar.Rows.Clear();

            // Groups Günlük Kasa 'Gider' movements by source type and text. The CASE relabels 'Ana
            // Kasaya Teslim' rows, but khIslemKaynagiText stays in GROUP BY, so several rows with
            // that same label can appear when their texts differ. The day is matched with LIKE
            // against the string from Fonksiyonlar.gettrhforsearch, not with KISATARIH equality.
            Genel.baglanti.dtVeriDoldur(takvimDataSet1.masraflar,
                @"SELECT 
                    (CASE WHEN khIslemKaynagiTipi = 'Ana Kasaya Teslim' THEN 'Ana Kasaya Teslim' ELSE khIslemKaynagiText END) AS masraf, 
                    SUM(khIslemTutari) AS tutar, 
                    khIslemKaynagiTipi AS tipi 
                  FROM 
                    frKasaHareketleri 
                  WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                       khKasa = 'Günlük Kasa' AND 
                       khIslemTarihi like @tarihAra AND
                       khIslemTuru = 'Gider'
                  GROUP BY 
                    khIslemKaynagiTipi,
                    khIslemKaynagiText

                  ORDER BY 
                    khIslemKaynagiTipi",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarihAra", SqlDbType.VarChar, Fonksiyonlar.gettrhforsearch(raporTarihi))
                }, false);

            // dt is reused for two unrelated queries; each use starts with a new DataTable, so no
            // rows or columns carry over.
            DataTable dt;

            dt = new DataTable();
            // Year totals of bPeriod13ToplamBorc/Alacak per bTip. The year is inserted as an
            // integer's text, with no parameters and no branch filter, and blank or NULL bTip rows
            // are excluded.
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT 
                                                bTip,
                                                ISNULL(SUM(bPeriod13ToplamBorc), 0) AS Borc, 
                                                ISNULL(SUM(bPeriod13ToplamAlacak), 0) AS Alacak 
                                              FROM frBakiye 
                                              WHERE 
                                                bIslemYili = " + raporTarihi.Year.ToString() + @" AND 
                                                bTip IS NOT NULL AND 
                                                bTip <> '' 
                                              GROUP BY bTip");

            // After GROUP BY each bTip appears at most once. Only "Bayi", "Tedarikçi" and "Özel"
            // are read, by trimmed case-sensitive comparison; any other bTip is ignored, and a
            // missing group leaves its pair at 0.
            foreach (DataRow dr in dt.Rows)
            {
                string bTip = dr["bTip"].ToString().Trim();

                if (bTip == "Bayi")
                {
                    lBayiBorc = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Borc"], 0));
                    lBayiAlacak = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Alacak"], 0));
                }
                else if (bTip == "Tedarikçi")
                {
                    lTedarikciBorc = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Borc"], 0));
                    lTedarikciAlacak = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Alacak"], 0));
                }
                else if (bTip == "Özel")
                {
                    lOzelBorc = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Borc"], 0));
                    lOzelAlacak = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["Alacak"], 0));
                }
            }

            // POS

            clsBakiyeIslemleriZT.BayiBakiyeHesapla(0, "POS Müşterisi", raporTarihi, DateTime.Now.Date, ref lPOSBorc, ref lPOSAlacak);

            // PERSONEL

            dt = new DataTable();
            // Unlike the queries above, this one always filters by Genel.SubeKodu, whatever
            // tumSubeler says. A person counts as active when istenCikisTarihi is NULL, equals
            // 1975-1-1, or falls after the report day. The LEFT JOIN keeps staff without a
            // matching frSabitler row; their deger1 is DBNull and ToString() gives an empty
            // string.
            Genel.baglanti.dtVeriDoldur(dt,
                @"SELECT 
                    frPersonel.personel_ID,
                    frSabitler.deger1
                  FROM 
                    frPersonel
                      LEFT JOIN frSabitler ON frSabitler.sabitID = frPersonel.maasTipiID 
                  WHERE 
                    frPersonel.subeKodu = @subeKodu AND
                    (frPersonel.istenCikisTarihi IS NULL OR frPersonel.istenCikisTarihi = CONVERT(DATETIME, '1975-1-1') OR dbo.KISATARIH(frPersonel.istenCikisTarihi) > @tarih)",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, raporTarihi)
                }, false);

            // Each active person's balance is computed separately and accumulated into
            // lPersonelToplam.
            foreach (DataRow personel in dt.Rows)
            {
                // Reset on every iteration so one person's ref results never carry into the next
                // call.
                decimal alacak = 0;
                decimal borc = 0;

                // The balance runs from IlkTarih() to the report day. Each person adds borc - alacak,
                // e.g. alacak 300 and borc 1000 add 700.
                DevirFonksiyonlari.PersonelBakiyeHesapla(Convert.ToInt64(personel["personel_ID"]), personel["deger1"].ToString(), Fonksiyonlar.IlkTarih(), raporTarihi.Date, raporTarihi.Date, ref alacak, ref borc, false);

                lPersonelToplam += (borc - alacak);
            }

            // Month-to-date 'Personel' expenses: BETWEEN is inclusive, so a report on the 15th
            // covers the 1st through the 15th.
            lPersonelAvans = Convert.ToDecimal(Genel.baglanti.TekDeger(
                @"SELECT 
                        ISNULL(SUM(khIslemTutari), 0) 
                      FROM 
                        frKasaHareketleri 
                      WHERE " + (tumSubeler ? "" : "   khSubeKodu = @subeKodu AND ") + @" 
                           (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2) AND
                           khIslemKaynagiTipi = 'Personel' AND
                           khIslemTuru = 'Gider'",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, new DateTime(raporTarihi.Year, raporTarihi.Month, 1)),
                    Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, raporTarihi.Date)
                }
                , false));

            // Render

            txtUretimBedeli.Text = Fonksiyonlar.Yuvarla(lUretimBedeli, 2);
            // Each figure is rounded only here, once, to two places through Fonksiyonlar.Yuvarla,
            // whose result is assigned as text.
            txtUretimMaliyeti.Text = Fonksiyonlar.Yuvarla(lUretimMaliyeti, 2);
            txtToptanSatislar.Text = Fonksiyonlar.Yuvarla(lToptanSatislar, 2);
            txtPerakende.Text = Fonksiyonlar.Yuvarla(lPerakende, 2);

            // Transfer quantities get the same two-decimal rounding as the money amounts.
            txtGidenUrun.Text = Fonksiyonlar.Yuvarla(lGidenUrun, 2);
            txtGelenUrun.Text = Fonksiyonlar.Yuvarla(lGelenUrun, 2);
            txtGidenMalzeme.Text = Fonksiyonlar.Yuvarla(lGidenMalzeme, 2);
            txtGelenMalzeme.Text = Fonksiyonlar.Yuvarla(lGelenMalzeme, 2);

            // The payment totals, then their sum computed before rounding.
            txtSevkiyatNakit.Text = Fonksiyonlar.Yuvarla(lSevkiyatNakit, 2);
            txtPOSNakit.Text = Fonksiyonlar.Yuvarla(lPOSNakit, 2);
            txtCek.Text = Fonksiyonlar.Yuvarla(lCek, 2);
            txtKrediKarti.Text = Fonksiyonlar.Yuvarla(lKrediKarti, 2);
            txtYemekCeki.Text = Fonksiyonlar.Yuvarla(lYemekCeki, 2);
            txtYemekKarti.Text = Fonksiyonlar.Yuvarla(lYemekKarti, 2);
            txtKupon.Text = Fonksiyonlar.Yuvarla(lKupon, 2);
            txtToplam.Text = Fonksiyonlar.Yuvarla(lToplam, 2);

            // Ana Kasa total, then its parts after and including DemirParaDevir.
            txtAnaKasa.Text = Fonksiyonlar.Yuvarla(lAnaKasa, 2);
            txtAnaKasaKP.Text = Fonksiyonlar.Yuvarla(lAnaKasaKP, 2);
            txtAnaKasaDP.Text = Fonksiyonlar.Yuvarla(lAnaKasaDP, 2);

            // Günlük Kasa figures, which depend on the GunlukKasaDevir setting above.
            txtGunlukKasa.Text = Fonksiyonlar.Yuvarla(lGunlukKasa, 2);
            txtGunlukKasaKP.Text = Fonksiyonlar.Yuvarla(lGunlukKasaKP, 2);
            txtGunlukKasaDP.Text = Fonksiyonlar.Yuvarla(lGunlukKasaDP, 2);

            // Check totals: portfolio, endorsed, and own endorsed.
            txtPortfoy.Text = Fonksiyonlar.Yuvarla(lPortfoy, 2);
            txtCiro.Text = Fonksiyonlar.Yuvarla(lCiro, 2);
            txtKendi.Text = Fonksiyonlar.Yuvarla(lKendi, 2);

            txtBayiBorc.Text = Fonksiyonlar.Yuvarla(lBayiBorc, 2);
            txtBayiAlacak.Text = Fonksiyonlar.Yuvarla(lBayiAlacak, 2);
            // Balance is taken from the unrounded values and then rounded, e.g. 1000.004 - 300.001
            // = 700.003, shown as 700.00.
            txtBayiBakiye.Text = Fonksiyonlar.Yuvarla(lBayiBorc - lBayiAlacak, 2);

            txtTedarikciBorc.Text = Fonksiyonlar.Yuvarla(lTedarikciBorc, 2);
            txtTedarikciAlacak.Text = Fonksiyonlar.Yuvarla(lTedarikciAlacak, 2);
            txtTedarikciBakiye.Text = Fonksiyonlar.Yuvarla(lTedarikciBorc - lTedarikciAlacak, 2);

            txtOzelBorc.Text = Fonksiyonlar.Yuvarla(lOzelBorc, 2);
            txtOzelAlacak.Text = Fonksiyonlar.Yuvarla(lOzelAlacak, 2);
            txtOzelBakiye.Text = Fonksiyonlar.Yuvarla(lOzelBorc - lOzelAlacak, 2);

            // POS pair filled by clsBakiyeIslemleriZT.BayiBakiyeHesapla, over the span from the
            // report date to today, with the same borc - alacak balance.
            txtPOSBorc.Text = Fonksiyonlar.Yuvarla(lPOSBorc, 2);
            txtPOSAlacak.Text = Fonksiyonlar.Yuvarla(lPOSAlacak, 2);
            txtPOSBakiye.Text = Fonksiyonlar.Yuvarla(lPOSBorc - lPOSAlacak, 2);

            // Sum of per-person borc - alacak, and the month-to-date advance total.
            txtPersonelToplam.Text = Fonksiyonlar.Yuvarla(lPersonelToplam, 2);
            txtPersonelAvans.Text = Fonksiyonlar.Yuvarla(lPersonelAvans, 2);
        }
    }
}
