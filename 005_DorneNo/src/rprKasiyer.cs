/*
 * Fills a report's labels and posDataSet1 tables for one cashier and POS till over a date range.
 * Everything happens in the constructor, which runs a chain of SQL queries. Sales queries read the
 * table named "fr" + gunluk + "TezgahSatis", and cash queries read frKasaHareketleri. Most queries
 * also filter on Genel.User and GlobalDegiskenler.POSKasa, and an empty subeKodu drops the branch
 * filter. Totals are summed into locals and written to labels as text. Later steps parse some of
 * those labels back into decimals, so they must run after the labels they read are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo
{
    public partial class rprKasiyer : Kiosk.GunlukRaporTasarimi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// gunluk is joined straight into each sales table name, so an empty value reads
        /// frTezgahSatis. subeKodu decides two things for every query: whether the branch clause is
        /// added, and what the branch label shows. Every query passes ElemanlariTemizle: false. The
        /// dataset-backed tables posDataSet1.UrunGrup, Odeme, KasaHareket, Garson, Salon and
        /// AcikHesap are filled without a Rows.Clear here. Only frNot2 is cleared before it is
        /// filled.
        /// </summary>
        public rprKasiyer(DateTime ilkTarih, DateTime sonTarih, string subeKodu, string gunluk)
        {
            // Runs before anything below reads or writes a label or posDataSet1.
            InitializeComponent();

            // Shows the date of ilkTarih only, followed by the two times. If the range crosses
            // midnight, the date of sonTarih does not appear.
            lblTarih.Text = ilkTarih.ToShortDateString() + " " + ilkTarih.ToShortTimeString() + " - " + sonTarih.ToShortTimeString();
            // An empty string is the only value treated as "all branches". The same test, subeKodu
            // != "", leaves out the subeKodu clause in each query below.
            lblSubeKodu.Text = subeKodu == "" ? "TUM SUBELER" : subeKodu;
            //Kategori
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.UrunGrup, "SELECT" +
"                                        '' AS Oran," +
"                                        frUrun.kategoriKodu AS Grup," +
"                                        ISNULL(SUM(gts.miktar), 0) AS miktar," +
"                                        ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis AS gts" +
"                                    LEFT JOIN frUrun ON gts.urunID = frUrun.urunID" +
"                                    WHERE " + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") +
"                                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    gts.iptal = 0" +
"                                    GROUP BY" +
"                                    frUrun.kategoriKodu",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) }
                );

            // UrunGrup was just filled with one row per kategoriKodu. Sale lines with no matching
            // frUrun row group under a null Grup. The amount adds both discounts back onto tutar,
            // so the category total is a gross figure. This query does not filter on the cashier
            // or till.
            decimal topMikt = 0;
            decimal topTut = 0;
            // First pass sums quantity and amount over all category rows. The second pass needs
            // the quantity total before it can work out any share.
            foreach (DataRow row in posDataSet1.UrunGrup.Rows)
            {
                //Kategori
                topMikt += Convert.ToDecimal(row["miktar"]);
                topTut += Convert.ToDecimal(row["tutar"]);
            }

            foreach (DataRow row in posDataSet1.UrunGrup.Rows)
            {
                // Oran is each category's share of total quantity, not of amount. Example: miktar
                // 5 out of topMikt 20 gives 100 * 5 / 20 = 25. That value goes through Yuvarla
                // with 0 digits and is prefixed with "%". If UrunGrup is empty, neither loop runs.
                row["Oran"] = "%" + Fonksiyonlar.Yuvarla((100 * Convert.ToDecimal(row["miktar"]) / topMikt), 0);
            }

            // Quantities are passed to Yuvarla with 3 digits and money amounts with 2, here and in
            // the labels below.
            lblTopMik.Text = Fonksiyonlar.Yuvarla(topMikt, 3);
            lblTopTut.Text = Fonksiyonlar.Yuvarla(topTut, 2);

            //Masa Adedi
            DataTable masaDT = new DataTable();
            // masaAdedi counts fisID rows in frKisiSayisi and kisiSayisi sums their guest counts.
            // The query uses only the date range and optional branch, with no cashier or till
            // filter.
            Genel.baglantiPOS.dtVeriDoldur(masaDT,
                "SELECT" +
"                                        ISNULL(COUNT(fisID), 0) AS masaAdedi," +
"                                        ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi" +
"                                    FROM frKisiSayisi" +
"                                    WHERE" +
"                                    (fisTarihi BETWEEN @ilkTarih AND @sonTarih) " + (subeKodu != "" ? " AND subeKodu = @subeKodu " : ""),
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) }
                );
            // An aggregate with no GROUP BY returns one row in SQL Server, even when nothing
            // matches. The ISNULLs then yield 0. If the table comes back empty anyway, the two
            // labels keep their previous text.
            if (masaDT.Rows.Count > 0)
            {
                lblMasaSayisi.Text = masaDT.Rows[0]["masaAdedi"].ToString();
                lblKisiSayisi.Text = masaDT.Rows[0]["kisiSayisi"].ToString();
            }
            //PaketServis Amount
            DataTable paketTIP = new DataTable();
            // Counts distinct receipts with tipi 'Servis' for this cashier and till, and sums
            // their tutar. Unlike the category query, it does not add discounts back.
            Genel.baglantiPOS.dtVeriDoldur(paketTIP,
                "SELECT" +
"                                        ISNULL(COUNT(DISTINCT fisID), 0) AS miktar," +
"                                        ISNULL(SUM(tutar), 0) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis " +
"                                    WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " +
(subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    tipi = 'Servis' AND" +
"                                    iptal = 0 ",
                 ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );
            if (paketTIP.Rows.Count > 0)
            {
                // The count is shown as is. The amount goes through Yuvarla with 2 digits.
                lblPaketAdedi.Text = paketTIP.Rows[0]["miktar"].ToString();
                lblPaketTutari.Text = Fonksiyonlar.Yuvarla(paketTIP.Rows[0]["tutar"], 2);
            }

            //isk3
            DataTable isk3DT = new DataTable();
            // Groups by fisID and takes MAX(iskontoTutari3), so each receipt adds its third
            // discount once, however many of its lines carry it. Example: a receipt whose two
            // lines both show 5 contributes 5, not 10. Only rows with a positive third discount
            // and iptal = 0 are read.
            Genel.baglantiPOS.dtVeriDoldur(isk3DT,
                "SELECT" +
"                                        fisID," +
"                                        ISNULL(MAX(iskontoTutari3), 0) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis " +
"                                    WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " +
(subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    iskontoTutari3 > 0 AND" +
"                                    iptal = 0 " +
"                                    GROUP BY fisID ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );

            // Sums the per-receipt values from isk3DT. An empty result leaves 0.
            decimal tutarIskontosu = 0;
            foreach (DataRow row in isk3DT.Rows)
            {
                tutarIskontosu += Convert.ToDecimal(row["tutar"]);
            }
            // This label is parsed back later as the isk3 part of the net total.
            lblTutarIskontosu.Text = Fonksiyonlar.Yuvarla(tutarIskontosu, 2);

            //Miktar
            DataTable miktarDT = new DataTable();
            // There is no iptal filter here. Voided and live lines both come back, grouped by unit
            // price, discount rate and iptal flag. Each row therefore has a single birimFiyat,
            // which the complimentary amount below relies on.
            Genel.baglantiPOS.dtVeriDoldur(miktarDT,
                "SELECT" +
"                                        ISNULL(iskontoOrani, 0) AS iskontoOrani," +
"                                        SUM(miktar) AS miktar," +
"                                        ISNULL(birimFiyat, 0) AS birimFiyat," +
"                                        SUM(tutar) AS tutar," +
"                                        SUM(iskontoTutari + iskontoTutari2) AS iskontoTutari," +
"                                        ISNULL(iptal, 0) AS iptal" +
"                                    FROM fr" + gunluk + "TezgahSatis " +
"                                    WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " +
(subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) " +
"                                    GROUP BY" +
"                                    ISNULL(birimFiyat, 0)," +
"                                    ISNULL(iskontoOrani, 0)," +
"                                    ISNULL(iptal, 0) ",
                                ElemanlariTemizle: false,
                                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );

            // Three buckets filled from miktarDT: complimentary (ikram), voided (iptal) and
            // discounted (iskonto). Each has a quantity and an amount.
            decimal ikram = 0;
            decimal ikramTutar = 0;
            decimal iptal = 0;
            decimal iptalTutar = 0;
            decimal iskonto = 0;
            decimal iskontoTutar = 0;

            // The branches are exclusive and are checked in order. Voided comes first, then a 100
            // rate, then a positive discount amount. A voided row with a 100 rate counts only as
            // voided. A live row with no discount falls into no bucket.
            foreach (DataRow row in miktarDT.Rows)
            {
                if (Convert.ToBoolean(row["iptal"]))
                {
                    // For voided rows the amount is the summed tutar as stored.
                    iptal += Convert.ToDecimal(row["miktar"]);
                    iptalTutar += Convert.ToDecimal(row["tutar"]);
                }
                else if (Convert.ToDecimal(row["iskontoOrani"]) == 100)
                {
                    // A 100 rate marks the complimentary bucket. Its value is rebuilt from
                    // quantity times unit price, because the stored tutar would not reflect the
                    // price. Example: 3 units at 12.50 adds 37.50.
                    ikram += Convert.ToDecimal(row["miktar"]);
                    ikramTutar += Convert.ToDecimal(row["miktar"]) * Convert.ToDecimal(row["birimFiyat"]);
                }
                else if (Convert.ToDecimal(row["iskontoTutari"]) > 0)
                {
                    // For discounted rows the amount is the discount itself, iskontoTutari plus
                    // iskontoTutari2 as summed in the query, not the sale tutar.
                    iskonto += Convert.ToDecimal(row["miktar"]);
                    iskontoTutar += Convert.ToDecimal(row["iskontoTutari"]);
                }
            }

            // The complimentary and discount amount labels written here are read back later for
            // the net total.
            lblIkramMik.Text = Fonksiyonlar.Yuvarla(ikram, 3);
            lblIkramTut.Text = Fonksiyonlar.Yuvarla(ikramTutar, 2);
            lblIptalMik.Text = Fonksiyonlar.Yuvarla(iptal, 3);
            lblIptalTut.Text = Fonksiyonlar.Yuvarla(iptalTutar, 2);
            lblIskMik.Text = Fonksiyonlar.Yuvarla(iskonto, 3);
            lblIskTut.Text = Fonksiyonlar.Yuvarla(iskontoTutar, 2);

            // Open tables and deliveries: the unpaid part of receipts that are still open, with
            // kapali = 0 and iptal = 0.
            decimal acikMasaPaket = 0;
            //kapanmamış masalar
            DataTable kapanmamis = new DataTable();
            // Sums tutar of open, non-voided lines for the range and optional branch, with no
            // cashier or till filter.
            Genel.baglantiPOS.dtVeriDoldur(kapanmamis,
                "SELECT" +
"                                        ISNULL(SUM(tutar), 0) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis" +
"                                    WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    kapali = 0 AND iptal = 0 ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) }
                );
            if (kapanmamis.Rows.Count > 0)
            {
                acikMasaPaket = Convert.ToDecimal(kapanmamis.Rows[0]["tutar"]);
            }
            // Sums cash movements already recorded against those same open receipts. The receipt
            // subquery repeats the date, kapali, iptal and branch filters. The movement date is
            // first passed through dbo.TARIHDONUSTUR and then compared to the range.
            DataTable masaNot = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(masaNot,
                "SELECT" +
"                                        ISNULL(SUM(khIslemTutari), 0) AS tutar" +
"                                    FROM frKasaHareketleri" +
"                                    WHERE " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") +
"                                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    tezgahSatisFisID IN" +
"                                    (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 0 AND iptal = 0" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + ")",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) }
                );
            if (masaNot.Rows.Count > 0)
            {
                // Subtracts amounts already received. Example: 400 open minus 150 paid shows 250.
                acikMasaPaket -= Convert.ToDecimal(masaNot.Rows[0]["tutar"]);
            }

            lblAcikMasaPaket.Text = Fonksiyonlar.Yuvarla(acikMasaPaket, 2);

            // Customer-account balance: account sales minus payments recorded against them. The
            // result is parsed back later for the net total.
            decimal acikHesap = 0;
            DataTable acikHesapAl = new DataTable();
            // Sums non-voided lines with musteriID > 0 by date and optional branch only. The
            // cashier and till are not used in this query.
            Genel.baglantiPOS.dtVeriDoldur(acikHesapAl,
                "SELECT" +
"                                        ISNULL(SUM(tutar), 0) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis" +
"                                    WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    iptal = 0 AND musteriID > 0 ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) }
                );
            if (acikHesapAl.Rows.Count > 0)
            {
                acikHesap += Convert.ToDecimal(acikHesapAl.Rows[0]["tutar"]);
            }

            DataTable acikHesapNot = new DataTable();
            // Payments are read from frKasaHareketleri for this cashier and till, tied to the
            // account receipts through tezgahSatisFisID. The outer movement query has no date
            // filter of its own. The date range applies only through the receipt subquery.
            Genel.baglantiPOS.dtVeriDoldur(acikHesapNot,
                "SELECT" +
"                                        ISNULL(SUM(khIslemTutari), 0) AS tutar" +
"                                    FROM frKasaHareketleri" +
"                                    WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " +
(subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") +
"                                    tezgahSatisFisID IN" +
"                                    (SELECT fisID FROM fr" + gunluk + "TezgahSatis " +
"                                     WHERE " + (subeKodu != "" ? "   subeKodu = @subeKodu AND " : "") +
"                                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0 AND musteriID > 0) ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );
            if (acikHesapNot.Rows.Count > 0)
            {
                // Example: 300 of account sales with 120 paid leaves 180 shown.
                acikHesap -= Convert.ToDecimal(acikHesapNot.Rows[0]["tutar"]);
            }
            lblAcikHesap.Text = Fonksiyonlar.Yuvarla(acikHesap, 2);
            // Cash takings: 'Gelir' movements of type 'Nakit' in the 'POS Kasası' till type, for
            // this cashier and till, dated by dbo.TARIHDONUSTUR.
            decimal topNakit = 0;
            DataTable mnakit = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(mnakit, "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri "
                                                  + " WHERE khIslemTuru ='Gelir' "
                                                  + " and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa "
                                                  + " and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + ""
                                                  + " khIslemTipi ='Nakit' "
                                                  + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                                  + " and khKasaTipi = 'POS Kasası' ",
                                                  ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) });
            if (mnakit.Rows.Count > 0)
            {
                topNakit = Convert.ToDecimal(mnakit.Rows[0]["tutar"]);
            }

            // Parsed back right below as the first term of the cash-in-hand figure.
            lblTopNakit.Text = Fonksiyonlar.Yuvarla(topNakit, 2);

            // Expenses: 'Gider' movements in 'POS Kasası' for this cashier and till. Rows with
            // khIslemKaynagiId 3 are excluded, as are rows whose description starts with 'Günlük
            // Kasaya'.
            decimal topMasraf = 0;
            DataTable mmasraf = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(mmasraf, "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri"
                                                  + " where khIslemTuru ='Gider' "
                                                  + " and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " + (subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") + ""
                                                  + " khKasaTipi ='POS Kasası' "
                                                  + " and khIslemKaynagiId != 3 AND khAciklama NOT LIKE 'Günlük Kasaya%'  "
                                                  + " and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) ",
                                                  ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
            );

            if (mmasraf.Rows.Count > 0)
            {
                topMasraf = Convert.ToDecimal(mmasraf.Rows[0]["tutar"]);
            }

            lblTopMasraf.Text = Fonksiyonlar.Yuvarla(topMasraf, 2);
            // Uses the two formatted label values, not topNakit and topMasraf, so both labels must
            // be set first. Example: 500.00 minus 120.00 gives 380.00. The parse needs Yuvarla's
            // text to be readable by Convert.ToDecimal in the current culture.
            lblEldeKalan.Text = Fonksiyonlar.Yuvarla((Convert.ToDecimal(lblTopNakit.Text) - Convert.ToDecimal(lblTopMasraf.Text)), 2);
            // Print time, formatted by Convert.ToString with the current culture.
            lblTarihh.Text = Convert.ToString(DateTime.Now);
            lblKasiyerAdi.Text = Genel.User;
            lblKasaAdi.Text = GlobalDegiskenler.POSKasa;
            // The net figure is built from label text, so each label read here must already have
            // been written above.
            decimal satisToplam = Convert.ToDecimal(lblTopTut.Text);
            decimal ikramToplam = Convert.ToDecimal(lblIkramTut.Text);
            decimal iskontoToplam = Convert.ToDecimal(lblIskTut.Text);
            decimal acikMasaToplam = Convert.ToDecimal(lblAcikMasaPaket.Text);
            decimal acikHesapToplam = Convert.ToDecimal(lblAcikHesap.Text);
            decimal isk3Toplam = Convert.ToDecimal(lblTutarIskontosu.Text);
            // Net is gross category sales minus complimentary, discounts, open tables, account
            // balance and the third discount. Example: 1000 - 40 - 60 - 250 - 180 - 20 = 450.
            decimal netTutar = satisToplam - ikramToplam - iskontoToplam - acikMasaToplam - acikHesapToplam - isk3Toplam;

            // Convert.ToString leaves Yuvarla's result unchanged if it is already a string.
            lblNetTutar.Text = Convert.ToString(Fonksiyonlar.Yuvarla(netTutar, 2));

            //Ödemeler
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Odeme,
                "SELECT" +
"                                        ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS aciklama," +
"                                        SUM(khIslemTutari) AS tutar" +
"                                    FROM frKasaHareketleri" +
"                                    LEFT JOIN frOdemeTipleri ON" +
"                                    kodu = (CASE WHEN khIslemTipi = 'Nakit' THEN 'Nakit' ELSE khKasa END) AND" +
"                                    (CASE WHEN tipi = 1 THEN 'Kredi Kartı' WHEN tipi = 2 THEN 'Yemek Çeki' WHEN tipi = 3 THEN 'Yemek Kartı' ELSE 'Nakit' END) = khIslemTipi" +
"                                    WHERE frKasaHareketleri.khKasiyerAdi = @kasiyerAdi and frKasaHareketleri.khPosKasa = @posKasa and" +
"                                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
(subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") +
"                                    khIslemTuru = 'Gelir' AND" +
"                                    tezgahSatisFisID IN (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" + (subeKodu != "" ? " AND subeKodu = @subeKodu" : "") + ")" +
"                                    GROUP BY" +
"                                    frOdemeTipleri.aciklama ",
                 ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );

            // The Odeme fill just above groups 'Gelir' movements on non-voided receipts by payment
            // type name. A movement joins frOdemeTipleri on kodu: 'Nakit' for cash, khKasa
            // otherwise. The tipi value must also map to the movement's khIslemTipi, with 1, 2 and
            // 3 giving the card and meal types and anything else giving 'Nakit'. Unmatched
            // movements appear as 'Nakit'. This KasaHareket query instead takes movements with no
            // sale receipt (tezgahSatisFisID = 0) and kasiyerID > 0. It excludes daily-cash
            // handovers and splits income and expense per source text.
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.KasaHareket,
                "SELECT" +
"                                        khIslemKaynagiText AS aciklama," +
"                                        ISNULL(SUM((CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)), 0) AS Gelir," +
"                                        ISNULL(SUM((CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)), 0) AS Gider" +
"                                    FROM frKasaHareketleri" +
"                                    WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " +
(subeKodu != "" ? "   khSubeKodu = @subeKodu AND " : "") +
"                                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND khKasa <> 'Günlük Kasa' AND" +
"                                    kasiyerID > 0 AND" +
"                                    tezgahSatisFisID = 0" +
"                                    GROUP BY" +
"                                    khIslemKaynagiText ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );

            // This block reads the table chosen by gunluk. It filters on the subeKodu argument,
            // so an empty subeKodu widens it to all branches. Adet counts joined sale lines, not
            // distinct receipts.
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Garson,
                "SELECT" +
"                                        (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson," +
"                                        SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
"                                        COUNT(gts.fisID) AS Adet," +
"                                        ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro" +
"                                    FROM fr" + gunluk + "TezgahSatis AS gts" +
"                                    LEFT JOIN frGarson ON frGarson.ID = gts.garsonID" +
"                                    LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID" +
"                                    LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID" +
"                                    WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and" +
(subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") +
"                                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0" +
"                                    GROUP BY" +
"                                    (frPersonel.adi + ' ' + frPersonel.soyadi) ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User),
                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa)
                }
                );

            // The same rules as the waiter block apply here. It uses the table chosen by gunluk
            // and the subeKodu argument, and counts only lines with a table (masaID > 0). Rows are
            // grouped by hall.
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Salon,
                "SELECT" +
"                                        frSalon.aciklama AS Salon," +
"                                        SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
"                                        COUNT(gts.fisID) AS Adet," +
"                                        ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro" +
"                                    FROM fr" + gunluk + "TezgahSatis AS gts" +
"                                    LEFT JOIN frMasa ON frMasa.ID = gts.masaID" +
"                                    LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID" +
"                                    LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID" +
"                                    WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and" +
(subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") +
"                                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0" +
"                                    GROUP BY" +
"                                    frSalon.aciklama ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User),
                Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa)
                }
                );

            // The table is cleared first so the void list holds only rows from this run. This
            // query goes through Genel.baglanti, reads the table chosen by gunluk and filters on
            // the subeKodu argument.
            posDataSet1.frNot2.Rows.Clear();
            // Lists voided lines only, with iptal = 1. Each row holds one receipt, product and
            // note, with quantities and amounts summed. A null note becomes '', so null and empty
            // notes fall into the same row. Example: two voided lines of one product on one
            // receipt with 1 and 2 units give a single row with Miktar 3.
            Genel.baglanti.dtVeriDoldur(posDataSet1.frNot2,
                "SELECT" +
"                                        gts.fisID," +
"                                        gts.urunAdi," +
"                                        ISNULL(gts.[not], '') AS notu," +
"                                        SUM(ISNULL(gts.miktar, 0)) AS Miktar," +
"                                        SUM(ISNULL(gts.tutar, 0)) AS Tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis gts" +
"                                    WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and" +
(subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") +
"                                    gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND" +
"                                    gts.iptal = 1" +
"                                    GROUP BY" +
"                                    gts.fisID," +
"                                    gts.urunAdi," +
"                                    ISNULL(gts.[not], '') ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
            );

            //Açık Hesaplar
            Genel.baglantiPOS.dtVeriDoldur(posDataSet1.AcikHesap,
                "SELECT" +
"                                        gts.musteriID," +
"                                        frBayiFirinFabrika.unvan AS Musteri," +
"                                        SUM(gts.tutar) AS tutar" +
"                                    FROM fr" + gunluk + "TezgahSatis AS gts" +
"                                    LEFT JOIN frBayiFirinFabrika ON gts.musteriID = frBayiFirinFabrika.ID" +
"                                   WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and" + (subeKodu != "" ? "   gts.subeKodu = @subeKodu AND " : "") +
"                                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND" +
"                                    gts.kapali = 1 AND gts.iptal = 0 AND gts.odemeID = 0 AND gts.musteriID > 0" +
"                                    GROUP BY" +
"                                    gts.musteriID," +
"                                    frBayiFirinFabrika.unvan ",
                ElemanlariTemizle: false,
                Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User), Genel.baglanti.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }
                );

            // AcikHesap was filled above with closed, non-voided, unpaid lines with odemeID = 0
            // for account customers, grouped by musteriID and the joined name. When gunluk is not
            // empty, each name is looked up again by ID through Genel.baglanti.
            if (gunluk != "")
            {
                foreach (DataRow row in posDataSet1.AcikHesap.Rows)
                {
                    DataTable dtV = new DataTable();
                    // Runs one lookup per account row, so the number of queries grows with the
                    // number of customers in the range.
                    Genel.baglanti.dtVeriDoldur(dtV, "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @ID",
                        ElemanlariTemizle: false,
                        Parameters: new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@ID", SqlDbType.Int, row["musteriID"]) });
                    // If no frBayiFirinFabrika row matches the ID, Musteri keeps the value from
                    // the first query's join.
                    if (dtV.Rows.Count > 0)
                        row["Musteri"] = dtV.Rows[0]["unvan"];
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose()
            // rather than a finalizer. The base report always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
