/*
 * Builds a sales and cash report in its constructor by running a long series of SQL queries,
 * writing rounded figures into report labels and filling the posDataSet1 tables.
 * GlobalDegiskenler.kasiyerdenGeldim chooses between two nearly parallel paths. When it is false
 * the queries cover subeKodu, or every branch when it is empty. When it is true, most queries also
 * filter on Genel.User and GlobalDegiskenler.POSKasa, and two detail reports are hidden. Later
 * steps parse earlier label texts back into decimals to work out lblEldeKalan and lblNetTutar, so
 * those labels must be filled first. The gunluk argument is spliced into table names, so
 * frTezgahSatis becomes fr + gunluk + TezgahSatis.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.iCalendar.Components;
using System.Data;
using SolviRo;

namespace DorneNo.Kiosk
{
    public partial class GunlukRapor : GunlukRaporTasarimi
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every date filter uses BETWEEN on ilkTarih and sonTarih, so both ends of the range are
        /// included. subeKodu narrows a query only when it is not the empty string. A null subeKodu
        /// is also not empty, so the filter is still added, and subeKodu ?? "" sends an empty
        /// parameter. An empty gunluk reads frTezgahSatis; any other value reads fr + gunluk +
        /// TezgahSatis. Several steps below change shape depending on whether gunluk is empty.
        /// </summary>
        public GunlukRapor(DateTime ilkTarih, DateTime sonTarih, string subeKodu, string gunluk)
        {
            // Must run before anything else here, because every label, detail report and
            // posDataSet1 table used below is set up by it.
            InitializeComponent();

            // Both branches run the same sequence of steps. This branch has no cashier condition.
            // The else branch adds kasiyerAdi and posKasa conditions to most queries, and it reads
            // several figures only from the table chosen by gunluk instead of the union of both
            // tables.
            if (!GlobalDegiskenler.kasiyerdenGeldim)
            {
                // This branch never fills lblKasiyerAdi or lblKasaAdi, so those two labels and
                // their captions are hidden.
                lblKasiyer.Visible = false;
                lblKasa.Visible = false;
                lblKasiyerAdi.Visible = false;
                lblKasaAdi.Visible = false;

                // The start is shown as date plus time, but the end as time only, so a range
                // ending on a later day prints only the end's clock time. Both parts use the
                // current culture's short formats.
                lblTarih.Text = ilkTarih.ToShortDateString() + " " + ilkTarih.ToShortTimeString() + " - " + sonTarih.ToShortTimeString();
                // An empty subeKodu means no branch condition in the queries below, and the header
                // shows TUM SUBELER. Any other value, including null, is assigned as it stands.
                lblSubeKodu.Text = subeKodu == "" ? "TUM SUBELER" : subeKodu;

                // Sales by product group. With a daily table the two halves are combined with UNION
                // ALL and each half is grouped on its own, so a category found in both tables comes
                // back as two rows. The amount adds iskontoTutari and iskontoTutari2 back onto tutar,
                // and voided lines are left out.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.UrunGrup, @"SELECT
	                            '' AS Oran,
	                            frUrun.kategoriKodu AS Grup,
	                            ISNULL(SUM(gts.miktar), 0) AS miktar,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis AS gts
                            LEFT JOIN frUrun ON gts.urunID = frUrun.urunID
                            WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 " +
                            @"GROUP BY
	                            frUrun.kategoriKodu" + (gunluk != "" ?
                        @" union all
                        SELECT
	                            '' AS Oran,
	                            frUrun.kategoriKodu AS Grup,
	                            ISNULL(SUM(gts.miktar), 0) AS miktar,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar
                            FROM frTezgahSatis AS gts
                            LEFT JOIN frUrun ON gts.urunID = frUrun.urunID
                            WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 " +
                            @"GROUP BY
	                            frUrun.kategoriKodu" : ""),

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // The totals run over every row now in UrunGrup, including both rows of a category
                // that came back once from each table.
                decimal ttlMik = 0, ttlTut = 0;
                foreach (DataRow item in posDataSet1.UrunGrup.Rows)
                {
                    // The query wraps both sums in ISNULL, so a group with no quantities or
                    // amounts adds 0 here instead of a DBNull.
                    ttlMik = ttlMik + Convert.ToDecimal(item["miktar"]);
                    ttlTut = ttlTut + Convert.ToDecimal(item["tutar"]);
                }

                foreach (DataRow item in posDataSet1.UrunGrup.Rows)
                {
                    // The share is by quantity, not amount: the group's miktar times 100, divided
                    // by the summed miktar, rounded to zero digits and prefixed with %. With
                    // groups of 30 and 90 units, ttlMik is 120 and the first group gets 100 * 30 /
                    // 120 = 25. An empty table never enters the loop. If rows exist but their
                    // quantities sum to zero, the decimal division throws DivideByZeroException.
                    item["Oran"] = "%" + Fonksiyonlar.Yuvarla((100 * Convert.ToDecimal(item["miktar"])) / (ttlMik), 0);
                }

                // The quantity total keeps three decimals and the amount two. lblTopTut is parsed
                // back further down as the gross figure for the net total.
                lblTopMik.Text = Fonksiyonlar.Yuvarla(ttlMik, 3);
                lblTopTut.Text = Fonksiyonlar.Yuvarla(ttlTut, 2);

                // Counts frKisiSayisi rows in the range as masaAdedi and sums their kisiSayisi.
                // This table is read directly and is not selected through gunluk.
                DataTable dtMasaKisi = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtMasaKisi, @"SELECT
	                            ISNULL(COUNT(fisID), 0) AS masaAdedi, ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi
                            FROM frKisiSayisi
                            WHERE 
	                            (fisTarihi BETWEEN @ilkTarih AND @sonTarih) " + (subeKodu != "" ? " AND subeKodu = @subeKodu " : ""),

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // An aggregate without GROUP BY returns exactly one row even when nothing matches,
                // so this test passes whenever the query succeeds, and an empty range shows 0 and
                // 0.
                if (dtMasaKisi.Rows.Count > 0)
                {
                    // Both values are shown as returned, with no rounding.
                    lblMasaSayisi.Text = dtMasaKisi.Rows[0]["masaAdedi"].ToString();
                    lblKisiSayisi.Text = dtMasaKisi.Rows[0]["kisiSayisi"].ToString();
                }

                // Counts distinct receipts, not lines, that have tipi 'Servis', and sums their
                // non-voided line amounts. A receipt with five such lines adds 1 to miktar and all
                // five amounts to tutar.
                DataTable dtPaket = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtPaket, @"SELECT
	                            ISNULL(COUNT(DISTINCT fisID), 0) AS miktar, ISNULL(SUM(tutar), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            tipi = 'Servis' AND
	                            iptal = 0 ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // A single aggregate row always comes back, so the labels are set even for an
                // empty range.
                if (dtPaket.Rows.Count > 0)
                {
                    lblPaketAdedi.Text = dtPaket.Rows[0]["miktar"].ToString();
                    lblPaketTutari.Text = Fonksiyonlar.Yuvarla(dtPaket.Rows[0]["tutar"], 2);
                }

                // iskontoTutari3 is read once per receipt, as the MAX over each fisID's lines. A
                // receipt whose three lines each carry 5 adds 5, not 15. Only non-voided lines
                // with a positive iskontoTutari3 take part, so receipts without one return no row.
                DataTable dtTutarIsk = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtTutarIsk, @"SELECT
	                            fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            iskontoTutari3 > 0 AND
	                            iptal = 0
                            GROUP BY fisID ",

                            new SqlParameter[]
                            {
	                            Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
	                            Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Adds up the per-receipt values. The result goes into lblTutarIskontosu and is
                // later parsed back and subtracted as tutarIsk in the net total.
                decimal top = 0;
                foreach (DataRow item in dtTutarIsk.Rows)
                    top = top + Convert.ToDecimal(item["tutar"]);

                lblTutarIskontosu.Text = Fonksiyonlar.Yuvarla(top, 2);

                // Groups every line in range, voided or not, by unit price, discount rate and void
                // flag. Each returned row is one birimFiyat, iskontoOrani and iptal combination,
                // with summed miktar, tutar and iskontoTutari plus iskontoTutari2. Voided lines
                // are not filtered out because the loop below totals them separately.
                DataTable dtIskOz = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtIskOz, @"SELECT
	                            ISNULL(iskontoOrani, 0) AS iskontoOrani,
	                            SUM(miktar) AS miktar,
	                            ISNULL(birimFiyat, 0) AS birimFiyat,
	                            SUM(tutar) AS tutar,
	                            SUM(iskontoTutari + iskontoTutari2) AS iskontoTutari,
	                            ISNULL(iptal, 0) AS iptal
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih)
                            GROUP BY
	                            ISNULL(birimFiyat, 0),
	                            ISNULL(iskontoOrani, 0),
	                            ISNULL(iptal, 0) ",

                            new SqlParameter[]
                            {
	                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
	                            Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                decimal ikramMik = 0, ikramTut = 0, iptalMik = 0, iptalTut = 0, iskMik = 0, iskTut = 0;
                // Each group falls into at most one bucket, tested in this order: voided, then a
                // rate of 100, then a positive discount amount. A voided group with rate 100
                // counts only as voided. A non-voided group with a partial rate but a zero
                // discount amount, or with no discount at all, is counted in none of the three.
                foreach (DataRow item in dtIskOz.Rows)
                {
                    // iptal arrives as ISNULL(iptal, 0). Convert.ToBoolean turns a bit into a bool
                    // and any nonzero number into true.
                    if (Convert.ToBoolean(item["iptal"]))
                    {
                        iptalMik = iptalMik + Convert.ToDecimal(item["miktar"]);
                        iptalTut = iptalTut + Convert.ToDecimal(item["tutar"]);
                    }
                    else if (Convert.ToDecimal(item["iskontoOrani"]) == 100)
                    {
                        ikramMik = ikramMik + Convert.ToDecimal(item["miktar"]);
                        // The ikram amount is priced from the list price as miktar times
                        // birimFiyat, not taken from tutar. A non-voided group of 4 units at 12.50
                        // with rate 100 adds 4 to ikramMik and 50 to ikramTut.
                        ikramTut = ikramTut + (Convert.ToDecimal(item["miktar"]) * Convert.ToDecimal(item["birimFiyat"]));
                    }
                    else if (Convert.ToDecimal(item["iskontoTutari"]) > 0)
                    {
                        iskMik = iskMik + Convert.ToDecimal(item["miktar"]);
                        // Partially discounted groups add their quantity and only the summed
                        // discount amount, not the amount actually sold.
                        iskTut = iskTut + Convert.ToDecimal(item["iskontoTutari"]);
                    }
                }

                // Quantities get three decimals and amounts two. lblIkramTut and lblIskTut are
                // parsed back below and subtracted from the gross.
                lblIkramMik.Text = Fonksiyonlar.Yuvarla(ikramMik, 3);
                lblIkramTut.Text = Fonksiyonlar.Yuvarla(ikramTut, 2);
                lblIptalMik.Text = Fonksiyonlar.Yuvarla(iptalMik, 3);
                lblIptalTut.Text = Fonksiyonlar.Yuvarla(iptalTut, 2);
                lblIskMik.Text = Fonksiyonlar.Yuvarla(iskMik, 3);
                lblIskTut.Text = Fonksiyonlar.Yuvarla(iskTut, 2);

                // Open receipts are lines with kapali = 0 that are not voided, valued at their
                // amount plus ilaveTutari. This query always reads frgunlukTezgahSatis and
                // frTezgahSatis together through UNION ALL, whatever gunluk holds.
                decimal acikHesap = 0;
                DataTable dt = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dt, @"SELECT
	                            ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar
                            FROM 
	                            (select * from frgunlukTezgahSatis 
	                            union all
	                            select * from frTezgahSatis ) R
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            kapali = 0 AND iptal = 0 ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // The scalar aggregate always yields one row, so acikHesap takes the query's
                // value, 0 when nothing is open.
                if (dt.Rows.Count > 0)
                {
                    acikHesap = Convert.ToDecimal(dt.Rows[0]["tutar"]);
                }

                // Sums till movements in range whose tezgahSatisFisID belongs to an open,
                // non-voided receipt in either table. The movement date passes through
                // dbo.TARIHDONUSTUR before the range test.
                DataTable dtf = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtf, @"SELECT
	                            ISNULL(SUM(khIslemTutari), 0) AS tutar
                            FROM frKasaHareketleri
                            WHERE " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
	                            tezgahSatisFisID IN
		                            (SELECT fisID FROM 
			                            (select * from frgunlukTezgahSatis 
			                            union all
			                            select * from frTezgahSatis ) R
		                            WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 0 AND iptal = 0" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + ")",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtf.Rows.Count > 0)
                {
                }

                // In this branch the label shows the open-receipt total from the union query
                // alone. It is parsed back later as padTut and subtracted in the net total.
                lblAcikMasaPaket.Text = Fonksiyonlar.Yuvarla(acikHesap, 2);

                // Customer-account sales are closed (kapali = 1), not voided, unpaid (odemeID = 0)
                // receipts with musteriID > 0. They are read from both tables and valued at amount
                // plus ilaveTutari.
                decimal acikHesaba = 0;
                DataTable dtAcikHesaba = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtAcikHesaba, @"SELECT
	                            ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar
                            FROM 
	                            (select * from frgunlukTezgahSatis 
	                            union all
	                            select * from frTezgahSatis ) R
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND 
	                            iptal = 0 AND musteriID > 0 and odemeID=0 and kapali=1",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtAcikHesaba.Rows.Count > 0)
                {
                    // acikHesaba starts at 0, so this ends up equal to the single row's tutar.
                    acikHesaba = acikHesaba + Convert.ToDecimal(dtAcikHesaba.Rows[0]["tutar"]);

                }

                DataTable dtkh = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtkh, @"SELECT
	                            ISNULL(SUM(khIslemTutari), 0) AS tutar
                            FROM frKasaHareketleri
                            WHERE " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            tezgahSatisFisID IN
	                            (SELECT fisID FROM 
		                            (select * from frgunlukTezgahSatis 
		                            union all
		                            select * from frTezgahSatis ) R
		                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"(islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0 AND musteriID > 0)",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtkh.Rows.Count > 0)
                {
                }
                // The customer-account sum is shown to two decimals.
                lblAcikHesap.Text = Fonksiyonlar.Yuvarla(acikHesaba, 2);

                // Cash takings are Gelir movements of type Nakit on a 'POS Kasası' till, excluding
                // those whose khIslemKaynagiTipi is 'İade'. Movement dates go through
                // dbo.TARIHDONUSTUR before the range comparison.
                decimal nakit = 0;
                DataTable dtNakit = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtNakit, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri "
                                                       + " WHERE khIslemTuru ='Gelir'  and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                       + " khIslemTipi ='Nakit' and khIslemKaynagiTipi!='İade' "
                                                       + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                                        + " and khKasaTipi = 'POS Kasası' ",
                            new SqlParameter[]
                                {
                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                                });

                if (dtNakit.Rows.Count > 0)
                {
                    nakit = Convert.ToDecimal(dtNakit.Rows[0]["tutar"]);
                }

                lblTopNakit.Text = Fonksiyonlar.Yuvarla(nakit, 2);
                // The print time is formatted by Convert.ToString in the current culture.
                lblTarihh.Text = Convert.ToString(DateTime.Now);

                // Expenses are Gider movements on 'POS Kasası', excluding khIslemKaynagiId 3 and
                // any khAciklama starting with 'Günlük Kasaya'. Those rows therefore do not reduce
                // the cash-left figure.
                decimal masraf = 0;
                DataTable dtMasraf = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtMasraf, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri where khIslemTuru ='Gider' and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                       + "khKasaTipi ='POS Kasası' and khIslemKaynagiId != 3 AND khAciklama NOT LIKE 'Günlük Kasaya%'"
                                                       + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) ",

                                                       new SqlParameter[]
                                                       {
                                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                                            Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                                            Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                                                       });
                if (dtMasraf.Rows.Count > 0)
                {
                    masraf = Convert.ToDecimal(dtMasraf.Rows[0]["tutar"]);
                }

                lblTopMasraf.Text = Fonksiyonlar.Yuvarla(masraf, 2);

                // This query sums cash Gelir movements whose khIslemKaynagiTipi is exactly 'İade',
                // which the nakit query above leaves out. Apart from the fixed texts, only
                // subeKodu and the date range narrow it.
                decimal iade = 0;
                DataTable dtiade = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtiade, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri "
                                                   + " WHERE khIslemTuru ='Gelir'  and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                   + " khIslemTipi ='Nakit' and khIslemKaynagiTipi='İade' "
                                                   + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                                    + " and khKasaTipi = 'POS Kasası' ",

                                                    new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                                        Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                                        Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                                                    });

                if (dtiade.Rows.Count > 0)
                {
                    iade = Convert.ToDecimal(dtiade.Rows[0]["tutar"]);
                }
                lblTopIade.Text = Fonksiyonlar.Yuvarla(iade, 2);

                // Cash left is nakit - masraf + iade, built from the already rounded label texts
                // rather than the decimals. Each term therefore carries Yuvarla's two-decimal
                // text, which must parse back under the current culture. With nakit 1000, masraf
                // 150 and iade 20, the label gets 870.
                lblEldeKalan.Text = Fonksiyonlar.Yuvarla(Convert.ToDecimal(lblTopNakit.Text) - Convert.ToDecimal(lblTopMasraf.Text) + Convert.ToDecimal(lblTopIade.Text), 2);

                // The net figure is rebuilt from label texts, so it uses the same rounded values
                // the report prints. Every label read here must already be filled when this point
                // is reached.
                decimal aTut = Convert.ToDecimal(lblTopTut.Text);
                decimal iTut = Convert.ToDecimal(lblIkramTut.Text);
                decimal isTut = Convert.ToDecimal(lblIskTut.Text);
                decimal padTut = Convert.ToDecimal(lblAcikMasaPaket.Text);
                decimal acTut = Convert.ToDecimal(lblAcikHesap.Text);
                decimal tutarIsk = Convert.ToDecimal(lblTutarIskontosu.Text);
                decimal Iade = Convert.ToDecimal(lblTopIade.Text);

                // Net equals the gross product-group amount, minus ikram, minus partial discounts,
                // minus open receipts, minus the per-receipt iskontoTutari3. For example, 1000 -
                // 50 - 30 - 120 - 10 = 790.
                decimal netTutar = aTut - iTut - isTut - padTut - tutarIsk ;

                lblNetTutar.Text = Convert.ToString(Fonksiyonlar.Yuvarla(netTutar, 2));

                // Splits payments by type. Each Gelir movement is matched to frOdemeTipleri on
                // kodu ('Nakit' for cash, otherwise khKasa) and on tipi turned into the
                // khIslemTipi text: 1 Kredi Kartı, 2 Yemek Çeki, 3 Yemek Kartı, else Nakit.
                // Unmatched movements group under a NULL aciklama, which ISNULL shows as Nakit.
                // With an empty gunluk, both halves of the receipt subquery read frTezgahSatis,
                // and the duplicates do not change an IN test.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Odeme, @"SELECT
	                            ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS aciklama,
	                            SUM(khIslemTutari) AS tutar
                            FROM frKasaHareketleri
                            LEFT JOIN frOdemeTipleri ON
	                            kodu = (CASE WHEN khIslemTipi = 'Nakit' THEN 'Nakit' ELSE khKasa END) AND
	                            (CASE WHEN tipi = 1 THEN 'Kredi Kartı' 
		                            WHEN tipi = 2 THEN 'Yemek Çeki' 
		                            WHEN tipi = 3 THEN 'Yemek Kartı'  
		                            ELSE 'Nakit' END) = khIslemTipi
                            WHERE
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND "
                            + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                            + @"   khIslemTuru = 'Gelir' AND
	                            tezgahSatisFisID IN (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + @"

                        union all SELECT fisID FROM frTezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + @") 
                            GROUP BY
	                            frOdemeTipleri.aciklama",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Takes till movements not tied to a sale (tezgahSatisFisID = 0) with kasiyerID >
                // 0 and pivots them into Gelir and Gider columns per khIslemKaynagiText. Rows
                // sourced 'Günlük Kasaya Teslim' or on the 'Günlük Kasa' till are left out.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.KasaHareket, @"SELECT
	                            khIslemKaynagiText AS aciklama,
	                            ISNULL(SUM((CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)), 0) AS Gelir,
	                            ISNULL(SUM((CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)), 0) AS Gider
                            FROM frKasaHareketleri
                            WHERE " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
	                            khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND khKasa <> 'Günlük Kasa' AND
	                            kasiyerID > 0 AND
	                            tezgahSatisFisID = 0
                            GROUP BY
	                            khIslemKaynagiText ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Per-waiter sales come from frGunlukTezgahSatis only, whatever gunluk holds, and
                // are always filtered by Genel.SubeKodu rather than the subeKodu argument.
                // ROW_NUMBER numbers each fisID and garsonID pair's lines, and frKisiSayisi joins
                // only on row 1, so a receipt's person count is added once per waiter. Three lines
                // for one waiter with kisiSayisi 4 give KisiSayisi 4, while Adet counts lines and
                // gives 3. The highest Ciro comes first.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Garson, @"SELECT
	                            (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson,
	                            SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
	                            COUNT(gts.fisID) AS Adet,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                            FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, garsonID ORDER BY (SELECT NULL)) AS satirNo
                                  FROM frGunlukTezgahSatis
                                  WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                            LEFT JOIN frGarson ON frGarson.ID = gts.garsonID
                            LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID
                            LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                            WHERE 
	                            gts.subeKodu = @subeKodu AND
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0
                            GROUP BY
	                            (frPersonel.adi + ' ' + frPersonel.soyadi)
                            ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Per-salon figures use the same scheme. Lines are numbered per fisID and masaID
                // so each receipt's person count joins once per table, and the salon is reached
                // from masaID through frMasa to frSalon. Lines without a positive masaID are left
                // out.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Salon, @"SELECT
	                            frSalon.aciklama AS Salon,
	                            SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
	                            COUNT(gts.fisID) AS Adet,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                            FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, masaID ORDER BY (SELECT NULL)) AS satirNo
                                  FROM frGunlukTezgahSatis
                                  WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                            LEFT JOIN frMasa ON frMasa.ID = gts.masaID
                            LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID
                            LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                            WHERE 
	                            gts.subeKodu = @subeKodu AND
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0
                            GROUP BY
	                            frSalon.aciklama
                            ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // The table is emptied before this fill. The query lists voided lines (iptal = 1)
                // per receipt, product name and note, showing a NULL note as ''. It runs through
                // Genel.baglanti rather than baglantiPOS.
                posDataSet1.frNot2.Rows.Clear();
                Genel.baglanti.dtVeriDoldur(posDataSet1.frNot2, @"SELECT 
	                            gts.fisID,
	                            gts.urunAdi,
	                            ISNULL(gts.[not],'') AS notu,
	                            SUM(ISNULL(gts.miktar, 0)) AS Miktar,
	                            SUM(ISNULL(gts.tutar, 0)) AS Tutar
	                            FROM frGunlukTezgahSatis gts
	                            WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
	                            gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND
	                            gts.iptal = 1
	                            GROUP BY
	                            gts.fisID,
	                            gts.urunAdi,
	                            ISNULL(gts.[not], '') ",

                            new SqlParameter[]
                            {
	                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
	                            Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Customer balances are closed, non-voided, unpaid receipts that have a customer,
                // summed per customer from both tables. Musteri comes from
                // frBayiFirinFabrika.unvan through a LEFT JOIN, so a customer ID with no match
                // gets a null name.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.AcikHesap, @"SELECT
	                            gts.musteriID,
	                            frBayiFirinFabrika.unvan AS Musteri,
	                            SUM(gts.tutar) AS tutar
	                            FROM 
		                            (select * from frgunlukTezgahSatis 
		                            union all
		                            select * from frTezgahSatis ) AS gts
	                            LEFT JOIN frBayiFirinFabrika ON gts.musteriID = frBayiFirinFabrika.ID
	                            WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
		                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
		                            gts.kapali = 1 AND gts.iptal = 0 AND gts.odemeID = 0 AND gts.musteriID > 0
	                            GROUP BY
		                            gts.musteriID,
		                            frBayiFirinFabrika.unvan ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // With a non-empty gunluk, each row's Musteri is read again from
                // frBayiFirinFabrika through Genel.baglanti, one query per customer row. The value
                // is replaced only when that lookup returns a row.
                if (gunluk != "")
                {
                    foreach (DataRow item in posDataSet1.AcikHesap.Rows)
                    {
                        DataTable dtF = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtF, "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @ID",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@ID", SqlDbType.Int, item["musteriID"]),
                            });

                        if (dtF.Rows.Count > 0)
                        {
                            item["Musteri"] = dtF.Rows[0]["unvan"];
                        }
                    }

                }
            }
            else
            {
                // The cashier view hides these two detail reports.
                DetailReport6.Visible = false;
                DetailReport4.Visible = false;

                // Same header as the other branch: the start as date and time, the end as time
                // only.
                lblTarih.Text = ilkTarih.ToShortDateString() + " " + ilkTarih.ToShortTimeString() + " - " + sonTarih.ToShortTimeString(); ;

                lblSubeKodu.Text = subeKodu == "" ? "TUM SUBELER" : subeKodu;
                
                // Product groups from the gunluk table alone; the amount adds iskontoTutari and
                // iskontoTutari2 back onto tutar and voided lines are excluded.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.UrunGrup, @"SELECT
	                            '' AS Oran,
	                            frUrun.kategoriKodu AS Grup,
	                            ISNULL(SUM(gts.miktar), 0) AS miktar,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis AS gts
                            LEFT JOIN frUrun ON gts.urunID = frUrun.urunID
                            WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 " +
                            @"GROUP BY
	                            frUrun.kategoriKodu",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // The product-group query above has no kasiyerAdi or posKasa condition, so these
                // totals cover all cashiers of subeKodu. Totals and shares are worked out the same
                // way as in the other branch.
                decimal ttlMik = 0, ttlTut = 0;
                foreach (DataRow item in posDataSet1.UrunGrup.Rows)
                {
                    ttlMik = ttlMik + Convert.ToDecimal(item["miktar"]);
                    ttlTut = ttlTut + Convert.ToDecimal(item["tutar"]);
                }

                foreach (DataRow item in posDataSet1.UrunGrup.Rows)
                {
                    // Quantity share per group, rounded to zero digits: a group of 15 out of 60
                    // units gets 100 * 15 / 60 = 25. If rows exist but ttlMik is zero, this
                    // division throws.
                    item["Oran"] = "%" + Fonksiyonlar.Yuvarla((100 * Convert.ToDecimal(item["miktar"])) / (ttlMik), 0);
                }

                lblTopMik.Text = Fonksiyonlar.Yuvarla(ttlMik, 3);
                lblTopTut.Text = Fonksiyonlar.Yuvarla(ttlTut, 2);


                // Person and table counts come from frKisiSayisi for subeKodu and the date range
                // only, with no user or till condition.
                DataTable dtMasaKisi = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtMasaKisi, @"SELECT
	                            ISNULL(COUNT(fisID), 0) AS masaAdedi, ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi
                            FROM frKisiSayisi
                            WHERE 
	                            (fisTarihi BETWEEN @ilkTarih AND @sonTarih) " + (subeKodu != "" ? " AND subeKodu = @subeKodu " : ""),

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtMasaKisi.Rows.Count > 0)
                {
                    lblMasaSayisi.Text = dtMasaKisi.Rows[0]["masaAdedi"].ToString();
                    lblKisiSayisi.Text = dtMasaKisi.Rows[0]["kisiSayisi"].ToString();
                }

                // From here on, most queries add kasiyerAdi = Genel.User and posKasa =
                // GlobalDegiskenler.POSKasa, with each null replaced by ''. This query counts
                // distinct 'Servis' receipts and sums their non-voided line amounts.
                DataTable dtPaket = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtPaket, @"SELECT
	                            ISNULL(COUNT(DISTINCT fisID), 0) AS miktar, ISNULL(SUM(tutar), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            tipi = 'Servis' AND
	                            iptal = 0 ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // A single aggregate row always comes back, so both labels are set even when
                // nothing matches.
                if (dtPaket.Rows.Count > 0)
                {
                    lblPaketAdedi.Text = dtPaket.Rows[0]["miktar"].ToString();
                    lblPaketTutari.Text = Fonksiyonlar.Yuvarla(dtPaket.Rows[0]["tutar"], 2);
                }

                // Takes iskontoTutari3 per receipt through MAX, then sums it, limited to the
                // current user and till. A receipt with several lines carrying the same value
                // still adds it once.
                DataTable dtTutarIsk = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtTutarIsk, @"SELECT
	                            fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            iskontoTutari3 > 0 AND
	                            iptal = 0
                            GROUP BY fisID ",

                            new SqlParameter[]
                            {
	                            Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
	                            Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
	                            Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
	                            Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                decimal top = 0;
                foreach (DataRow item in dtTutarIsk.Rows)
                    top = top + Convert.ToDecimal(item["tutar"]);

                lblTutarIskontosu.Text = Fonksiyonlar.Yuvarla(top, 2);

                // Uses the same grouping by birimFiyat, iskontoOrani and iptal as the other
                // branch, limited to the current user and till. Voided lines stay in so the void
                // totals can be taken.
                DataTable dtIskOz = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtIskOz, @"SELECT
	                            ISNULL(iskontoOrani, 0) AS iskontoOrani,
	                            SUM(miktar) AS miktar,
	                            ISNULL(birimFiyat, 0) AS birimFiyat,
	                            SUM(tutar) AS tutar,
	                            SUM(iskontoTutari + iskontoTutari2) AS iskontoTutari,
	                            ISNULL(iptal, 0) AS iptal
                            FROM fr" + gunluk + @"TezgahSatis
                            WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih)
                            GROUP BY
	                            ISNULL(birimFiyat, 0),
	                            ISNULL(iskontoOrani, 0),
	                            ISNULL(iptal, 0) ",
                            
                            new SqlParameter[]
                            {
	                            Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
	                            Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
	                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
	                            Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Buckets are tested in the order void, rate 100, then positive discount amount,
                // and each group lands in at most one. A non-voided group at 8.00 with rate 100
                // and miktar 3 adds 3 and 24 to the ikram totals.
                decimal ikramMik = 0, ikramTut = 0, iptalMik = 0, iptalTut = 0, iskMik = 0, iskTut = 0;
                foreach (DataRow item in dtIskOz.Rows)
                {
                    if (Convert.ToBoolean(item["iptal"]))
                    {
                        iptalMik = iptalMik + Convert.ToDecimal(item["miktar"]);
                        iptalTut = iptalTut + Convert.ToDecimal(item["tutar"]);
                    }
                    else if (Convert.ToDecimal(item["iskontoOrani"]) == 100)
                    {
                        ikramMik = ikramMik + Convert.ToDecimal(item["miktar"]);
                        ikramTut = ikramTut + (Convert.ToDecimal(item["miktar"]) * Convert.ToDecimal(item["birimFiyat"]));
                    }
                    else if (Convert.ToDecimal(item["iskontoTutari"]) > 0)
                    {
                        iskMik = iskMik + Convert.ToDecimal(item["miktar"]);
                        iskTut = iskTut + Convert.ToDecimal(item["iskontoTutari"]);
                    }
                }

                lblIkramMik.Text = Fonksiyonlar.Yuvarla(ikramMik, 3);
                lblIkramTut.Text = Fonksiyonlar.Yuvarla(ikramTut, 2);
                lblIptalMik.Text = Fonksiyonlar.Yuvarla(iptalMik, 3);
                lblIptalTut.Text = Fonksiyonlar.Yuvarla(iptalTut, 2);
                lblIskMik.Text = Fonksiyonlar.Yuvarla(iskMik, 3);
                lblIskTut.Text = Fonksiyonlar.Yuvarla(iskTut, 2);

                // Open receipts across both tables with kapali = 0 and not voided. This query has
                // no user or till condition.
                decimal acikHesap = 0;
                DataTable dt = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dt, @"SELECT
	                            ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar
                            FROM 
	                            (select * from frgunlukTezgahSatis 
	                            union all
	                            select * from frTezgahSatis ) R
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            kapali = 0 AND iptal = 0 ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dt.Rows.Count > 0)
                {
                    acikHesap = Convert.ToDecimal(dt.Rows[0]["tutar"]);
                }

                // Sums the till movements already recorded against open, non-voided receipts,
                // taking those receipts only from fr + gunluk + TezgahSatis. The sum is subtracted
                // from the open total next.
                DataTable dtf = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtf, @"SELECT
	                            ISNULL(SUM(khIslemTutari), 0) AS tutar
                            FROM frKasaHareketleri
                            WHERE " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
	                            tezgahSatisFisID IN
		                            (SELECT fisID FROM fr" + gunluk + @"TezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 0 AND iptal = 0" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + ")",
                                        
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtf.Rows.Count > 0)
                {
                    // Leaves the part of open receipts not yet covered by recorded movements. Open
                    // lines worth 200, with 80 already recorded, give 120.
                    acikHesap = acikHesap - Convert.ToDecimal(dtf.Rows[0]["tutar"]);
                }

                // Parsed back later as padTut and subtracted in the net total.
                lblAcikMasaPaket.Text = Fonksiyonlar.Yuvarla(acikHesap, 2);

                // Customer-account sales here are closed, not voided, unpaid receipts with a
                // customer, read only from fr + gunluk + TezgahSatis. The query has no user or
                // till condition.
                decimal acikHesaba = 0;
                DataTable dtAcikHesaba = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtAcikHesaba, @"SELECT
	                            ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar
                            FROM fr" + gunluk + @"TezgahSatis 
                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"   
	                            (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND 
	                            iptal = 0 AND musteriID > 0 and odemeID=0 and kapali=1 ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtAcikHesaba.Rows.Count > 0)
                {
                    acikHesaba = acikHesaba + Convert.ToDecimal(dtAcikHesaba.Rows[0]["tutar"]);

                }

                DataTable dtkh = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtkh, @"SELECT
	                            ISNULL(SUM(khIslemTutari), 0) AS tutar
                            FROM frKasaHareketleri
                            WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            tezgahSatisFisID IN
	                            (SELECT fisID FROM 
		                            (select * from frgunlukTezgahSatis 
		                            union all
		                            select * from frTezgahSatis ) R
		                            WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") + @"(islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0 AND musteriID > 0)",
                           
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtkh.Rows.Count > 0)
                {
                }
                lblAcikHesap.Text = Fonksiyonlar.Yuvarla(acikHesaba, 2);

                // Cash Gelir movements other than 'İade', for the current user and till, on 'POS
                // Kasası'. The movement date passes through dbo.TARIHDONUSTUR first.
                decimal nakit = 0;
                DataTable dtNakit = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtNakit, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri "
                                                       + " WHERE khIslemTuru ='Gelir'  and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa  and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                       + " khIslemTipi ='Nakit' and khIslemKaynagiTipi!='İade' "
                                                       + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                                        + " and khKasaTipi = 'POS Kasası' ", 
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                if (dtNakit.Rows.Count > 0)
                {
                    nakit = Convert.ToDecimal(dtNakit.Rows[0]["tutar"]);
                }

                lblTopNakit.Text = Fonksiyonlar.Yuvarla(nakit, 2);

                // Expenses for the current user and till, excluding khIslemKaynagiId 3 and any
                // khAciklama starting with 'Günlük Kasaya'.
                decimal masraf = 0;
                DataTable dtMasraf = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtMasraf, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri where khIslemTuru ='Gider'  and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                       + "khKasaTipi ='POS Kasası' and khIslemKaynagiId != 3 AND khAciklama NOT LIKE 'Günlük Kasaya%'"
                                                       + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });
                if (dtMasraf.Rows.Count > 0)
                {
                    masraf = Convert.ToDecimal(dtMasraf.Rows[0]["tutar"]);
                }

                lblTopMasraf.Text = Fonksiyonlar.Yuvarla(masraf, 2);

                // Sums cash 'İade' movements on 'POS Kasası'. Apart from the fixed texts, only
                // subeKodu and the date range narrow this sum.
                decimal iade = 0;
                DataTable dtiade = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtiade, @"select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri "
                                                   + " WHERE khIslemTuru ='Gelir'  and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "")
                                                   + " khIslemTipi ='Nakit' and khIslemKaynagiTipi='İade' "
                                                   + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                                    + " and khKasaTipi = 'POS Kasası' ",
                    new SqlParameter[]
                    {
                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                    });

                if (dtiade.Rows.Count > 0)
                {
                    iade = Convert.ToDecimal(dtiade.Rows[0]["tutar"]);
                }
                lblTopIade.Text = Fonksiyonlar.Yuvarla(iade, 2);

                // Same cash-left arithmetic from the rounded label texts: nakit - masraf + iade.
                lblEldeKalan.Text = Fonksiyonlar.Yuvarla(Convert.ToDecimal(lblTopNakit.Text) - Convert.ToDecimal(lblTopMasraf.Text) + Convert.ToDecimal(lblTopIade.Text), 2);

                lblTarihh.Text = Convert.ToString(DateTime.Now);

                // Shows the user and till that the filtered queries used. The other branch keeps
                // these labels hidden.
                lblKasiyerAdi.Text = Genel.User;
                lblKasaAdi.Text = GlobalDegiskenler.POSKasa;

                // The net figure is rebuilt from labels as in the other branch. Here padTut is the
                // open total after recorded movements have been subtracted.
                decimal aTut = Convert.ToDecimal(lblTopTut.Text);
                decimal iTut = Convert.ToDecimal(lblIkramTut.Text);
                decimal isTut = Convert.ToDecimal(lblIskTut.Text);
                decimal padTut = Convert.ToDecimal(lblAcikMasaPaket.Text);
                decimal acTut = Convert.ToDecimal(lblAcikHesap.Text);
                decimal tutarIsk = Convert.ToDecimal(lblTutarIskontosu.Text);

                // Gross minus ikram, minus partial discounts, minus the open remainder, minus
                // iskontoTutari3. With 500, 20, 15, 60 and 5, the label gets 400.
                decimal netTutar = aTut - iTut - isTut - padTut - tutarIsk;

                lblNetTutar.Text = Convert.ToString(Fonksiyonlar.Yuvarla(netTutar, 2));

                // Payment split for the current user and till. The receipt subquery reads only fr
                // + gunluk + TezgahSatis, without the union with frTezgahSatis used in the other
                // branch. Unmatched movements still group under Nakit through ISNULL.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Odeme, @"SELECT
	                            ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS aciklama,
	                            SUM(khIslemTutari) AS tutar
                            FROM frKasaHareketleri
                            LEFT JOIN frOdemeTipleri ON
	                            kodu = (CASE WHEN khIslemTipi = 'Nakit' THEN 'Nakit' ELSE khKasa END) AND
	                            (CASE WHEN tipi = 1 THEN 'Kredi Kartı' 
		                            WHEN tipi = 2 THEN 'Yemek Çeki' 
		                            WHEN tipi = 3 THEN 'Yemek Kartı'  
		                            ELSE 'Nakit' END) = khIslemTipi
                            WHERE frKasaHareketleri.khKasiyerAdi = @kasiyerAdi and frKasaHareketleri.khPosKasa = @posKasa and
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            khIslemTuru = 'Gelir' AND
	                            tezgahSatisFisID IN (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + @") 
                            GROUP BY
	                            frOdemeTipleri.aciklama",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Till movements not tied to a sale, for the current user and till, pivoted into
                // Gelir and Gider per khIslemKaynagiText.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.KasaHareket, @"SELECT
	                            khIslemKaynagiText AS aciklama,
	                            ISNULL(SUM((CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)), 0) AS Gelir,
	                            ISNULL(SUM((CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)), 0) AS Gider
                            FROM frKasaHareketleri
                            WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + @"   
	                            (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
	                            khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND khKasa <> 'Günlük Kasa' AND
	                            kasiyerID > 0 AND
	                            tezgahSatisFisID = 0
                            GROUP BY
	                            khIslemKaynagiText ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Per-waiter figures for the current user and till, read from frGunlukTezgahSatis
                // only and filtered by Genel.SubeKodu. Row 1 of each fisID and garsonID pair
                // carries the person count, so it is added once per waiter.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Garson, @"SELECT
	                            (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson,
	                            SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
	                            COUNT(gts.fisID) AS Adet,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                            FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, garsonID ORDER BY (SELECT NULL)) AS satirNo
                                  FROM frGunlukTezgahSatis
                                  WHERE kasiyerAdi = @kasiyerAdi AND posKasa = @posKasa AND subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                            LEFT JOIN frGarson ON frGarson.ID = gts.garsonID
                            LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID
                            LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                            WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and
	                            gts.subeKodu = @subeKodu AND
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0
                            GROUP BY
	                            (frPersonel.adi + ' ' + frPersonel.soyadi)
                            ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                            
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Per-salon figures with the same user, till and Genel.SubeKodu conditions. Person
                // counts join only on row 1 of each fisID and masaID pair.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Salon, @"SELECT
	                            frSalon.aciklama AS Salon,
	                            SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
	                            COUNT(gts.fisID) AS Adet,
	                            ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                            FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, masaID ORDER BY (SELECT NULL)) AS satirNo
                                  FROM frGunlukTezgahSatis
                                  WHERE kasiyerAdi = @kasiyerAdi AND posKasa = @posKasa AND subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                            LEFT JOIN frMasa ON frMasa.ID = gts.masaID
                            LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID
                            LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                            WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and
	                            gts.subeKodu = @subeKodu AND
	                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
	                            gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0
                            GROUP BY
	                            frSalon.aciklama
                            ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                                                        
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Voided lines for the current user and till. This query has no subeKodu
                // condition, so no @subeKodu parameter is passed.
                posDataSet1.frNot2.Rows.Clear();
                Genel.baglanti.dtVeriDoldur(posDataSet1.frNot2, @"SELECT 
	                            gts.fisID,
	                            gts.urunAdi,
	                            ISNULL(gts.[not],'') AS notu,
	                            SUM(ISNULL(gts.miktar, 0)) AS Miktar,
	                            SUM(ISNULL(gts.tutar, 0)) AS Tutar
	                            FROM frGunlukTezgahSatis gts
	                            WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and   
	                            gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND
	                            gts.iptal = 1
	                            GROUP BY
	                            gts.fisID,
	                            gts.urunAdi,
	                            ISNULL(gts.[not], '') ",

                            new SqlParameter[]
                            {
	                            Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
	                            Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
	                            Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
	                            Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });

                // Customer balances from fr + gunluk + TezgahSatis for the current user and till.
                // Names come from the LEFT JOIN and are null when no customer row matches.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.AcikHesap, @"SELECT
	                            gts.musteriID,
	                            frBayiFirinFabrika.unvan AS Musteri,
	                            SUM(gts.tutar) AS tutar
	                            FROM fr" + gunluk + @"TezgahSatis AS gts
	                            LEFT JOIN frBayiFirinFabrika ON gts.musteriID = frBayiFirinFabrika.ID
	                            WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") + @"   
		                            (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
		                            gts.kapali = 1 AND gts.iptal = 0 AND gts.odemeID = 0 AND gts.musteriID > 0
	                            GROUP BY
		                            gts.musteriID,
		                            frBayiFirinFabrika.unvan ",

                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User ?? ""),
                                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa ?? ""),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                            });
                // With a non-empty gunluk, the name is read again for each row through
                // Genel.baglanti and replaced only when a row is found.
                if (gunluk != "")
                { 
                foreach (DataRow item in posDataSet1.AcikHesap.Rows)
                {
                    DataTable dtF = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dtF, "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @ID",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@ID", SqlDbType.Int, item["musteriID"]),
                        });

                    if (dtF.Rows.Count > 0)
                    {
                        item["Musteri"] = dtF.Rows[0]["unvan"];
                    }
                }

                }
            }

        }

    }
}
