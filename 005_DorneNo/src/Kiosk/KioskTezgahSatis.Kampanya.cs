/*
 * Applies date-bound sales campaigns to the open receipt, and provides overloads that fill in
 * defaults for the daily till report. kampanya reads the campaigns active on fisTarihi and applies
 * them one at a time, in the order the query returns them. Because each campaign re-reads the
 * receipt lines, it sees whatever earlier campaigns deleted, re-added or updated. A "cheapest
 * discounted" campaign expands lines into single units, ranks them by price with
 * KampanyaUrunSirala, deletes the category's lines and re-adds them through urunGetir. The
 * gunluk_rapor_hesapla overloads supply a date, range or cashier and pass their ref totals down
 * unchanged.
 */
using System;
using SolviRo;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Receipt date used to pick which campaigns apply; reads and writes the _fisTarihi field.
        /// </summary>
        private DateTime fisTarihi { get { return _fisTarihi; } set { _fisTarihi = value; } }

        /// <summary>
        /// herMusteriye picks which set of campaigns is loaded: those whose herMusteriye column is
        /// 1 when true, or 0 when false.
        /// </summary>
        public void kampanya(bool herMusteriye)
        {
            List<KampanyaUrun> kampanyaUrunleri = new List<KampanyaUrun>();
            List<KampanyaUrun> indirimsizUrunler = new List<KampanyaUrun>();
            List<KampanyaUrun> indirimliUrunler = new List<KampanyaUrun>();

            DataTable dtKampanyalar = new DataTable();
            // The date goes in as a parameter and the flag as a literal 1 or 0. BETWEEN includes
            // both ends, so a campaign still applies on its start and end dates.
            Genel.baglanti.dtVeriDoldur(dtKampanyalar, "SELECT * FROM frKampanya WHERE " +
                "@fisTarihi BETWEEN baslangicTarihi AND bitisTarihi AND herMusteriye = " +
                (herMusteriye ? "1" : "0"),
                new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@fisTarihi",
                    SqlDbType.DateTime, fisTarihi)
                });

            // With no active campaign the receipt is left exactly as it was.
            if (dtKampanyalar.Rows.Count > 0)
            {
                foreach (DataRow drKampanya in dtKampanyalar.Rows)
                {
                    // The three lists are shared across campaigns and emptied here, so units from
                    // one campaign never carry into the next.
                    kampanyaUrunleri.Clear();
                    indirimsizUrunler.Clear();
                    indirimliUrunler.Clear();
                    // Lines come from the table named by gunluk and are grouped by product, price,
                    // name and unit, so one product sold at two prices gives two rows. The WHERE
                    // test on frUrun.kategoriKodu drops lines whose product has no frUrun row,
                    // because a NULL category never equals @kategori.
                    DataTable dtDegisTokus = new DataTable();
                    Genel.baglantiPOS.dtVeriDoldur(dtDegisTokus, "SELECT " +
                        "    fr" + gunluk + "TezgahSatis.urunID, " +
                        "    fr" + gunluk + "TezgahSatis.urunAdi, " +
                        "    fr" + gunluk + "TezgahSatis.birim, " +
                        "    SUM(fr" + gunluk + "TezgahSatis.miktar) AS miktar, " +
                        "    fr" + gunluk + "TezgahSatis.birimFiyat, " +
                        "    SUM(fr" + gunluk + "TezgahSatis.tutar) AS tutar " +
                        "FROM fr" + gunluk + "TezgahSatis " +
                        "LEFT JOIN frUrun ON frUrun.urunID = fr" + gunluk + "TezgahSatis.urunID " +
                        "WHERE " +
                        "    fr" + gunluk + "TezgahSatis.fisID = " + fisID.ToString() + " AND " +
                        "    fr" + gunluk + "TezgahSatis.iptal = 0 AND " +
                        "    fr" + gunluk + "TezgahSatis.kapali = 0 AND " +
                        "    frUrun.kategoriKodu = @kategori " +
                        "GROUP BY " +
                        "    fr" + gunluk + "TezgahSatis.urunID, " +
                        "    fr" + gunluk + "TezgahSatis.birimFiyat, " +
                        "    fr" + gunluk + "TezgahSatis.urunAdi, " +
                        "    fr" + gunluk + "TezgahSatis.birim " +
                        "",
                        new SqlParameter[]
                        {
                            Genel.baglantiPOS.SetParameter("@kategori",
                            SqlDbType.NVarChar, drKampanya["kategori"].ToString())
                        });

                    // ucTutar is the summed amount of all category lines on the receipt; only the
                    // "Düz Yap" branch uses it.
                    decimal ucTutar;
                    ucTutar = 0;
                    foreach (DataRow drDegis in dtDegisTokus.Rows)
                    {
                        // Each grouped row becomes one entry per whole unit, so the units can be
                        // ranked individually. The cast truncates the summed quantity: 3 gives
                        // three entries, 2.5 gives two.
                        for (int i = 0; i < (int)Convert.ToDecimal(drDegis["miktar"]); i++)
                        {
                            KampanyaUrun ku = new KampanyaUrun();
                            ku.urunID = Convert.ToInt64(drDegis["urunID"]);
                            ku.urunAdi = drDegis["urunAdi"].ToString();
                            ku.birim = drDegis["birim"].ToString();
                            ku.fiyat = Convert.ToDecimal(drDegis["birimFiyat"]);
                            ku.miktar = 1;
                            kampanyaUrunleri.Add(ku);
                        }
                        ucTutar += Convert.ToDecimal(drDegis["tutar"]);
                    }

                    // A campaign whose category has no open lines on this receipt is skipped.
                    if (dtDegisTokus.Rows.Count > 0)
                    {
                        string kampanyaTipi = drKampanya["kampanyaTipi"].ToString();
                        string kampanyaAciklama = drKampanya["aciklama"].ToString();
                        // All three settings are converted for every campaign type, so a null
                        // column in any of them fails the conversion even when that type does not
                        // use it.
                        decimal urunAdedi = Convert.ToDecimal(drKampanya["urunAdedi"]);
                        decimal indirimliAdedi = Convert.ToDecimal(drKampanya["indirimliAdedi"]);
                        decimal iskontoOrani = Convert.ToDecimal(drKampanya["iskontoOrani"]);

                        // Campaign types are matched by exact, case-sensitive string; any other
                        // type value changes nothing.
                        if (drKampanya["kampanyaTipi"].ToString() == "En ucuzu indirimli")
                        {
                            // Fewer units than one full group means no discount, and the lines
                            // stay untouched.
                            if (kampanyaUrunleri.Count >= urunAdedi)
                            {
                                // Sorting by ascending price puts the cheapest units first, so the
                                // first iskontolular indices are the ones discounted. With prices
                                // 10, 10, 15, 20, 25, 30, 40 and four discounted units, those at
                                // 10, 10, 15 and 20 are discounted.
                                kampanyaUrunleri.Sort(KampanyaUrunSirala);

                                // The count of discounted units is the number of full groups
                                // times the discounted units per group. With 7 units, urunAdedi 3
                                // and indirimliAdedi 2 there are 2 full groups, so 4 units; the
                                // seventh unit's incomplete group gets none.
                                int iskontolular = (int)(Math.Truncate(kampanyaUrunleri.Count / urunAdedi) * indirimliAdedi);
                                // Discounted units are folded back into lines keyed by product and
                                // price. Two units of the same product at the same price raise one
                                // entry's miktar instead of adding a second entry.
                                for (int i = 0; i < iskontolular; i++)
                                {
                                    bool bulundu = false;
                                    foreach (KampanyaUrun ku in indirimliUrunler)
                                        if (kampanyaUrunleri[i].urunID == ku.urunID &&
                                            kampanyaUrunleri[i].fiyat == ku.fiyat)
                                        {
                                            ku.miktar++;
                                            bulundu = true;
                                            break;
                                        }

                                    if (!bulundu)
                                    {
                                        KampanyaUrun ku = new KampanyaUrun();
                                        ku.urunID = kampanyaUrunleri[i].urunID;
                                        ku.urunAdi = kampanyaUrunleri[i].urunAdi;
                                        ku.birim = kampanyaUrunleri[i].birim;
                                        ku.fiyat = kampanyaUrunleri[i].fiyat;
                                        ku.miktar = 1;
                                        indirimliUrunler.Add(ku);
                                    }
                                }

                                // Every unit after the discounted ones goes into the undiscounted
                                // list, merged by the same product-and-price key.
                                for (int i = iskontolular; i < kampanyaUrunleri.Count; i++)
                                {
                                    bool bulundu = false;
                                    foreach (KampanyaUrun ku in indirimsizUrunler)
                                        if (kampanyaUrunleri[i].urunID == ku.urunID &&
                                            kampanyaUrunleri[i].fiyat == ku.fiyat)
                                        {
                                            ku.miktar++;
                                            bulundu = true;
                                            break;
                                        }

                                    if (!bulundu)
                                    {
                                        KampanyaUrun ku = new KampanyaUrun();
                                        ku.urunID = kampanyaUrunleri[i].urunID;
                                        ku.urunAdi = kampanyaUrunleri[i].urunAdi;
                                        ku.birim = kampanyaUrunleri[i].birim;
                                        ku.fiyat = kampanyaUrunleri[i].fiyat;
                                        ku.miktar = 1;
                                        indirimsizUrunler.Add(ku);
                                    }
                                }

                                // All open, uncancelled lines of the campaign's category on the
                                // receipt are deleted before being rebuilt through urunGetir. Any
                                // line left in place here would be counted twice after the re-add.
                                Genel.baglantiPOS.Kaydet("DELETE FROM fr" + gunluk + "TezgahSatis " +
                                    "WHERE " +
                                    "fisID = " + fisID.ToString() + " AND " +
                                    "iptal = 0 AND " +
                                    "kapali = 0 AND " +
                                    "urunID IN (SELECT urunID FROM frUrun WHERE kategoriKodu = @kategori)",
                                    new SqlParameter[]
                                    {
                                        Genel.baglantiPOS.SetParameter("@kategori",
                                        SqlDbType.NVarChar, drKampanya["kategori"].ToString())
                                    });

                                // Both re-add loops pass the same values except the seventh
                                // argument: 0 here and iskontoOrani for the discounted group.
                                // Undiscounted lines are added first.
                                foreach (KampanyaUrun ku in indirimsizUrunler)
                                {
                                    urunGetir(0, ku.urunID, ku.urunAdi, ku.birim,
                                        ku.miktar, ku.fiyat, 0, true, 0);
                                }

                                foreach (KampanyaUrun ku in indirimliUrunler)
                                {
                                    urunGetir(0, ku.urunID, ku.urunAdi, ku.birim,
                                        ku.miktar, ku.fiyat, iskontoOrani, true, 0);
                                }
                            }
                        }
                        else if (drKampanya["kampanyaTipi"].ToString() == "Düz Yap")
                        {
                            // This type uses the same minimum unit count as the discount type, but
                            // works on the category's total amount instead of individual units.
                            if (kampanyaUrunleri.Count >= urunAdedi)
                            {
                                // iskontoOrani acts as a rounding step here. With ucTutar 47.50
                                // and a step of 5, there are 9 whole steps, iskontoTutari is 45
                                // and the remainder is 2.50.
                                int iskontolular = (int)(ucTutar / iskontoOrani);
                                int iskontoTutari = iskontolular * (int)iskontoOrani;
                                decimal iskontosuzTutar;
                                iskontosuzTutar = 0;
                                iskontosuzTutar = ucTutar - iskontoTutari;
                                // When the total is already a multiple of the step, the remainder
                                // is 0 and this campaign writes nothing; later campaigns in the
                                // loop are still applied.
                                if (iskontosuzTutar <= 0)
                                    continue;
                                else
                                {
                                    // The remainder is written to iskontoTutari3 on every row with
                                    // this fisID. The WHERE has no category, iptal or kapali
                                    // condition, so each line of the receipt gets the same value.
                                    Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET " +
                                        "iskontoTutari3 = @iskontoTutari3 " +
                                        "WHERE " +
                                        "fisID = " + fisID.ToString(),
                                        new SqlParameter[]
                                        {
                                            Genel.baglantiPOS.SetParameter("@iskontoTutari3",
                                            SqlDbType.Decimal, iskontosuzTutar)
                                        });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Orders units by ascending price, then by quantity. In kampanya every unit has miktar 1
        /// when sorted, so equal-priced units from different products tie, and List.Sort does not
        /// keep their original order.
        /// </summary>
        private int KampanyaUrunSirala(KampanyaUrun ku1, KampanyaUrun ku2)
        {
            int anahtar = ku1.fiyat.CompareTo(ku2.fiyat);
            if (anahtar == 0)
                return ku1.miktar.CompareTo(ku2.miktar);
            else
                return anahtar;
        }

        /// <summary>
        /// Same as the overload below, called with an empty tip.
        /// </summary>
        public static void gunluk_rapor_hesapla(string kasa, ref decimal gunluk_satis, ref decimal gunluk_nakit,
            ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi,
            ref decimal gunluk_kupon, ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf,
            ref decimal gunluk_cari)
        {
            gunluk_rapor_hesapla(kasa, ref gunluk_satis, ref gunluk_nakit, ref gunluk_iade, ref gunluk_yemek,
                ref gunluk_yemek_karti, ref gunluk_kredi, ref gunluk_kupon, ref gunluk_avans,
                ref gunluk_acik, ref gunluk_masraf, ref gunluk_cari, "");
        }

        public static void gunluk_rapor_hesapla(string kasa, ref decimal gunluk_satis, ref decimal gunluk_nakit,
            ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi,
            ref decimal gunluk_kupon, ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf,
            ref decimal gunluk_cari, string tip)
        {
            // Carry-over and the two account figures are locals that start at 0, so the caller
            // only sees their combined effect in gunluk_nakit and gunluk_cari.
            decimal gunluk_devir;
            gunluk_devir = 0;
            decimal gunluk_cari_gelir;
            gunluk_cari_gelir = 0;
            decimal gunluk_cari_gider;
            gunluk_cari_gider = 0;
            // Reports on the login time held in GlobalDegiskenler, with cashier 0, through the
            // single-date overload.
            gunluk_rapor_hesapla(GlobalDegiskenler.logindatetime.Value, kasa, 0, ref gunluk_devir, ref gunluk_satis,
                ref gunluk_nakit, ref gunluk_iade, ref gunluk_yemek, ref gunluk_yemek_karti, ref gunluk_kredi,
                ref gunluk_kupon, ref gunluk_avans, ref gunluk_acik, ref gunluk_masraf, ref gunluk_cari_gelir,
                ref gunluk_cari_gider, "");
            // The account total is income minus expense, and the carry-over is added to cash. With
            // income 300, expense 120, cash 1000 and carry-over 250, gunluk_cari is 180 and
            // gunluk_nakit is 1250.
            gunluk_cari = gunluk_cari_gelir - gunluk_cari_gider;
            gunluk_nakit = gunluk_nakit + gunluk_devir;
        }

        public static void gunluk_rapor_hesapla(DateTime raporTarihi, string kasa, long kasiyer, ref decimal gunluk_devir,
            ref decimal gunluk_satis, ref decimal gunluk_nakit,
            ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi,
            ref decimal gunluk_kupon, ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf,
            ref decimal gunluk_cari_gelir, ref decimal gunluk_cari_gider, string tip)
        {
            // A single date is reported as a range whose first and last dates are both
            // raporTarihi.
            gunluk_rapor_hesapla(raporTarihi, raporTarihi, kasa, kasiyer, ref gunluk_devir, ref gunluk_satis,
                ref gunluk_nakit, ref gunluk_iade, ref gunluk_yemek, ref gunluk_yemek_karti, ref gunluk_kredi,
                ref gunluk_kupon, ref gunluk_avans, ref gunluk_acik, ref gunluk_masraf, ref gunluk_cari_gelir,
                ref gunluk_cari_gider, tip);
        }

        public static void gunluk_rapor_hesapla(DateTime ilkTarih, DateTime sonTarih, string kasa, ref decimal gunluk_devir,
            ref decimal gunluk_satis, ref decimal gunluk_nakit,
            ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi,
            ref decimal gunluk_kupon, ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf,
            ref decimal gunluk_cari_gelir, ref decimal gunluk_cari_gider, string tip)
        {
            // A range without a cashier is passed on with cashier 0, and every ref total is
            // forwarded unchanged.
            gunluk_rapor_hesapla(ilkTarih, sonTarih, kasa, 0, ref gunluk_devir, ref gunluk_satis, 
                ref gunluk_nakit, ref gunluk_iade, ref gunluk_yemek, ref gunluk_yemek_karti, ref gunluk_kredi, 
                ref gunluk_kupon, ref gunluk_avans, ref gunluk_acik, ref gunluk_masraf, ref gunluk_cari_gelir, 
                ref gunluk_cari_gider, tip);
        }
    }
}
