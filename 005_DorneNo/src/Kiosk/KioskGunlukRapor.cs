/*
 * Builds a daily sales report for one branch and date range by filling the dataset's "Rapor" table
 * from three queries: the live sales table, the archive table, and cash movements tied to receipts
 * matched by the same filters. The toolbar editors (cashier, two dates, cancel option, type,
 * customer and card checks) all route through event handlers into yenile, which rebuilds the
 * optional SQL fragments and refills the table. The grid layout is kept in the registry under two
 * keys: a "_orj" snapshot of the designer layout and the user's own layout, which reset and close
 * use. Two custom footer summaries count the receipt-level values genelIskonto and kisiSayisi once
 * per receipt, using fields that persist across summary callbacks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SolviRo;

namespace DorneNo.Kiosk
{
    public partial class KioskGunlukRapor : XtraForm
    {
        public KioskGunlukRapor()
        {
            InitializeComponent();
            // When the firm flag Ozellik11 is false the depo column is disposed in the
            // constructor, before the layout is restored in Load.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik11)
            {
                coldepo.Dispose();
            }
            // The kisiSayisi column is not visible by default, so turning off AllowShowHide keeps
            // users from bringing it up when GlobalDegiskenler.KisiSayisi is false.
            if (!GlobalDegiskenler.KisiSayisi)
                colkisiSayisi.OptionsColumn.AllowShowHide = false;
        }

        private void POSGunlukRapor_Load(object sender, EventArgs e)
        {
            // The order matters: at this point the view still has the designer layout, so it is
            // saved as the "_orj" snapshot first and only then is the user's layout from the last
            // close restored over it.
            gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_KioskSatislari_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_KioskSatislari", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateRepRadioGroup(Name, repositoryItemRadioGroup1, AD_Global.Lang);
            frmLanguageTranslates.TranslateRepRadioGroup(Name, repositoryItemRadioGroup2, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(Name, gridView1, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(Name, barManager1, AD_Global.Lang);

            // The three handlers are detached while both dates are set to now, so those
            // assignments do not trigger barEditItem3_EditValueChanged and refresh before the
            // cashier list is loaded; yenile runs once at the end instead.
            barEditItem1.EditValueChanged -= barEditItem3_EditValueChanged;
            barEditItem2.EditValueChanged -= barEditItem3_EditValueChanged;
            checkMusteri.EditValueChanged -= barEditItem3_EditValueChanged;

            barEditItem1.EditValue = DateTime.Now;
            barEditItem2.EditValue = DateTime.Now;

            barEditItem1.EditValueChanged += barEditItem3_EditValueChanged;
            barEditItem2.EditValueChanged += barEditItem3_EditValueChanged;
            checkMusteri.EditValueChanged += barEditItem3_EditValueChanged;

            // Fills the cashier lookup for the current firm; the lookup shows kullaniciKodu and
            // stores ID, which yenile later reads as kasiyerID.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.MsSql, kioskTezgahSatisDataSet1.Tables["Kasiyer"], "SELECT ID, kullaniciKodu FROM frUser WHERE firmaKodu = @firmaKodu",
                new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, "" + Genel.FirmaKodu) });
            yenile();
        }

        private void KioskGunlukRapor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the current layout under the user key that Load restores next time.
            gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_KioskSatislari", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns the grid to the snapshot taken in Load, which is the designer layout.
            gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + @"_KioskSatislari_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private SqlParameter[] sorguParametreleri(DateTime dt1, DateTime dt2, string tipi)
        {
            return new SqlParameter[] {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, dt1),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, dt2),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, "" + Genel.SubeKodu),
                Genel.baglanti.SetParameter("@tipi", SqlDbType.NVarChar, tipi),
                Genel.baglanti.SetParameter("@kartEkBilgi", SqlDbType.NVarChar, "" + GlobalDegiskenler.KartEkBilgi) };
        }

        public void yenile()
        {
            DateTime dt1 = Convert.ToDateTime(barEditItem1.EditValue);
            DateTime dt2 = Convert.ToDateTime(barEditItem2.EditValue);
            // An end date earlier than the start date, for example 15 March to 14 March, returns
            // at once and leaves the previous rows in the grid.
            if (dt2.Date < dt1.Date) return;
            // With no cashier chosen the EditValue is null, which Convert.ToInt64 turns into 0, so
            // the kasiyerID filter is left out below.
            long kasiyerID = Convert.ToInt64(barEditItem3.EditValue);
            int iptal = Convert.ToInt32(barEditItem4.EditValue);
            string tipi = barEditItem5.EditValue.ToString();

            // The time of day is dropped so both parameters are midnight values for the BETWEEN
            // test on dbo.KISATARIH(islemTarihi).
            dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day);
            dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day);

            // The cancel option picks the fragment: 0 adds nothing, 1 keeps iptal = 0, 2 keeps
            // iptal = 1 with yazdirildi = 1, and 3 keeps every iptal = 1 row; for 2 the live
            // fragment becomes "AND (frTezgahSatis.iptal = 1 AND frTezgahSatis.yazdirildi = 1) ".
            // Two copies exist because each names its own table.
            string ek_Sorgu_ortobek = "AND (frTezgahSatis.iptal = ";
            string ek_Sorgu_arsiv = "AND (frGunlukTezgahSatis.iptal = ";
            if (iptal == 0)
            {
                ek_Sorgu_ortobek = "";
                ek_Sorgu_arsiv = "";
            }
            else
                if (iptal == 1)
                {
                    ek_Sorgu_ortobek += "0) ";
                    ek_Sorgu_arsiv += "0) ";
                }
                else
                    if (iptal == 2)
                    {
                        ek_Sorgu_ortobek += "1 AND frTezgahSatis.yazdirildi = 1) ";
                        ek_Sorgu_arsiv += "1 AND frGunlukTezgahSatis.yazdirildi = 1) ";
                    }
                    else if (iptal == 3)
                    {
                        ek_Sorgu_ortobek += "1) ";
                        ek_Sorgu_arsiv += "1) ";
                    }

            // Cleared first because all three fills below target the same table.
            kioskTezgahSatisDataSet1.Tables["Rapor"].Rows.Clear();

            // Sales lines from the live table, one row per line with alinan fixed at 0; kisiSayisi
            // comes from a subquery by fisID and branch and is 0 when none exists. Filters are
            // appended only when set: cashier when kasiyerID > 0, type unless "Tümü", musteriID >
            // 0 when checkMusteri is on, and card holders through frEkBilgi when checkKartlilar is
            // on.
            Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet1.Tables["Rapor"], @"SELECT
	frTezgahSatis.fisID,
	ISNULL((SELECT frKisiSayisi.kisiSayisi FROM frKisiSayisi WHERE frKisiSayisi.fisID = frTezgahSatis.fisID AND frKisiSayisi.subeKodu = frTezgahSatis.subeKodu), 0) AS kisiSayisi,
	frPersonel.adi + ' ' + frPersonel.soyadi AS garson,
	frTezgahSatis.islemTarihi AS tarih,
	ISNULL(frBayiFirinFabrika.unvan, '') AS musteriUnvani,
	CONVERT(VARCHAR(36), frTezgahSatis.fisID) + ' NOLU FİŞ' AS aciklama,
	frTezgahSatis.urunAdi AS aciklama2,
	frTezgahSatis.birim AS birim,
	frTezgahSatis.miktar AS miktar,
	frTezgahSatis.birimFiyat AS fiyat,
	frTezgahSatis.iskontoTutari2 AS indirim,
	frTezgahSatis.tutar AS tutar,
	frTezgahSatis.iskontoOrani AS iskorani,
	frTezgahSatis.iskontoTutari AS isktutari,
    frTezgahSatis.iskontoTutari3 AS genelIskonto,
	0 AS alinan,
	ISNULL(frTezgahSatis.iptal, 0) AS iptal,
	frTezgahSatis.tipi,
	frTezgahSatis.depo,
    frSalon.aciklama AS salonAdi,
    frMasa.aciklama AS masaAdi,
    frUrun.kategoriKodu AS kategori,
    frTezgahSatis.ilaveTutari AS ilaveTutari
FROM
	frTezgahSatis

	LEFT JOIN frGarson ON frGarson.ID = frTezgahSatis.garsonID
	LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID
	LEFT JOIN frUrun ON frTezgahSatis.urunID = frUrun.urunID
	LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frTezgahSatis.musteriID
    LEFT OUTER JOIN frMasa ON frMasa.ID = frTezgahSatis.masaID
    LEFT OUTER JOIN frSalon ON frMasa.salonID = frSalon.ID
WHERE dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN @tarih1 AND @tarih2
AND frTezgahSatis.subeKodu = @subeKodu " + ek_Sorgu_ortobek + (kasiyerID > 0 ? " AND frTezgahSatis.kasiyerID = " + kasiyerID : "") + (tipi != "Tümü" ? " AND frTezgahSatis.tipi = @tipi" : "") + (Convert.ToBoolean(checkMusteri.EditValue) ? " AND frTezgahSatis.musteriID > 0" : "") + (Convert.ToBoolean(checkKartlilar.EditValue) ? " AND frTezgahSatis.musteriID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @kartEkBilgi AND deger IS NOT NULL AND deger <> '')" : ""),
                sorguParametreleri(dt1, dt2, tipi));
            // Same shape and filters against the archive table, so a receipt from either table
            // appears in one list; here tutar is ISNULL'd to 0.
            Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet1.Tables["Rapor"], @"SELECT
	frGunlukTezgahSatis.fisID,
	ISNULL((SELECT frKisiSayisi.kisiSayisi FROM frKisiSayisi WHERE frKisiSayisi.fisID = frGunlukTezgahSatis.fisID AND frKisiSayisi.subeKodu = frGunlukTezgahSatis.subeKodu), 0) AS kisiSayisi,
	frPersonel.adi + ' ' + frPersonel.soyadi AS garson,
	frGunlukTezgahSatis.islemTarihi AS tarih,
	ISNULL(frBayiFirinFabrika.unvan, '') AS musteriUnvani,
	CONVERT(VARCHAR(36), frGunlukTezgahSatis.fisID) + ' NOLU FİŞ' AS aciklama,
	frGunlukTezgahSatis.urunAdi AS aciklama2,
	frGunlukTezgahSatis.birim AS birim,
	frGunlukTezgahSatis.miktar AS miktar,
	frGunlukTezgahSatis.birimFiyat AS fiyat,
	frGunlukTezgahSatis.iskontoTutari2 AS indirim,
	ISNULL(frGunlukTezgahSatis.tutar, 0) AS tutar,
	frGunlukTezgahSatis.iskontoOrani AS iskorani,
	frGunlukTezgahSatis.iskontoTutari AS isktutari,
    frGunlukTezgahSatis.iskontoTutari3 AS genelIskonto,
	0 AS alinan,
	ISNULL(frGunlukTezgahSatis.iptal, 0) AS iptal,
	frGunlukTezgahSatis.tipi,
	frGunlukTezgahSatis.depo,
    frSalon.aciklama AS salonAdi,
    frMasa.aciklama AS masaAdi,
    frUrun.kategoriKodu AS kategori,
    frGunlukTezgahSatis.ilaveTutari AS ilaveTutari
FROM
	frGunlukTezgahSatis

	LEFT JOIN frGarson ON frGarson.ID = frGunlukTezgahSatis.garsonID
	LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID
	LEFT JOIN frUrun ON frGunlukTezgahSatis.urunID = frUrun.urunID
	LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frGunlukTezgahSatis.musteriID
    LEFT OUTER JOIN frMasa ON frMasa.ID = frGunlukTezgahSatis.masaID
    LEFT OUTER JOIN frSalon ON frMasa.salonID = frSalon.ID

WHERE dbo.KISATARIH(frGunlukTezgahSatis.islemTarihi) BETWEEN @tarih1 AND @tarih2
AND frGunlukTezgahSatis.subeKodu = @subeKodu " + ek_Sorgu_arsiv + (kasiyerID > 0 ? " AND frGunlukTezgahSatis.kasiyerID = " + kasiyerID : "") + (tipi != "Tümü" ? " AND frGunlukTezgahSatis.tipi = @tipi" : "") + (Convert.ToBoolean(checkMusteri.EditValue) ? " AND frGunlukTezgahSatis.musteriID > 0" : "") + (Convert.ToBoolean(checkKartlilar.EditValue) ? " AND frGunlukTezgahSatis.musteriID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @kartEkBilgi AND deger IS NOT NULL AND deger <> '')" : ""),
                sorguParametreleri(dt1, dt2, tipi));
            // Adds one row per cash movement whose receipt matches the filters in either table;
            // sales amounts are 0 and the paid amount goes to alinan, so the Tutar and Alınan sums
            // stand side by side. These rows are not added when the option is 2.
            if (iptal != 2)
                Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet1.Tables["Rapor"], @"SELECT
	frKasaHareketleri.tezgahSatisFisID AS fisID,
	0 AS kisiSayisi,
	'' AS garson,
	dbo.TARIHDONUSTUR(frKasaHareketleri.khIslemTarihi) AS tarih,
	ISNULL(frBayiFirinFabrika.unvan, '') AS musteriUnvani,
	(frKasaHareketleri.khKasa + '/' + frKasaHareketleri.khIslemTipi) AS aciklama,
    ISNULL(frKasaHareketleri.khIslemKaynagiText, 'Perakende') AS aciklama2,
	'' AS birim,
	0 AS miktar,
	0 AS fiyat,
	0 AS indirim,
	0 AS tutar,
	0 AS iskorani,
	0 AS isktutari,
    0 AS isktutari3,
	frKasaHareketleri.khIslemTutari AS alinan,
	CONVERT(BIT, 0) AS iptal,
	'' AS depo,
    '' AS salonAdi,
    '' AS masaAdi,
    '' AS kategori,
    0 AS ilaveTutari
FROM frKasaHareketleri 
LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frKasaHareketleri.khIslemKaynagiId
WHERE 
	frKasaHareketleri.tezgahSatisFisID IS NOT NULL AND frKasaHareketleri.tezgahSatisFisID > 0 AND 
	frKasaHareketleri.khSubeKodu = @subeKodu AND 
	((frKasaHareketleri.tezgahSatisFisID IN (SELECT fisID FROM frTezgahSatis WHERE dbo.KISATARIH(islemTarihi) BETWEEN @tarih1 AND @tarih2 AND subeKodu = @subeKodu " + ek_Sorgu_ortobek + (kasiyerID > 0 ? " AND kasiyerID = " + kasiyerID : "") + (tipi != "Tümü" ? " AND tipi = @tipi" : "") + (Convert.ToBoolean(checkMusteri.EditValue) ? " AND musteriID > 0" : "") + (Convert.ToBoolean(checkKartlilar.EditValue) ? " AND frTezgahSatis.musteriID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @kartEkBilgi AND deger IS NOT NULL AND deger <> '')" : "") + ")) " + Environment.NewLine +
"	OR " + Environment.NewLine +
"	(frKasaHareketleri.tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE dbo.KISATARIH(islemTarihi) BETWEEN @tarih1 AND @tarih2 AND subeKodu = @subeKodu " + ek_Sorgu_arsiv + (kasiyerID > 0 ? " AND kasiyerID = " + kasiyerID : "") + (tipi != "Tümü" ? " AND tipi = @tipi" : "") + (Convert.ToBoolean(checkMusteri.EditValue) ? " AND musteriID > 0" : "") + (Convert.ToBoolean(checkKartlilar.EditValue) ? " AND frGunlukTezgahSatis.musteriID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @kartEkBilgi AND deger IS NOT NULL AND deger <> '')" : "") + "))) " + Environment.NewLine,
                    sorguParametreleri(dt1, dt2, tipi));
        }

        private void barEditItem3_EditValueChanged(object sender, EventArgs e)
        {
            // The card filter is shown only while checkMusteri is checked; every editor wired here
            // then triggers a full refresh.
            checkKartlilar.Visibility = Convert.ToBoolean(checkMusteri.EditValue) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            yenile();
        }

        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The report title starts with the chosen cashier's display text from the lookup.
            string Baslik = barEditItem3.Edit.GetDisplayText(barEditItem3.EditValue) + " Günlük Satış Raporu";

            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
            // A band 50 units high across the full page width, in which the title is centered.
            System.Drawing.RectangleF rec = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(Baslik, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document is built from the grid as it is now, with its filters, grouping and
            // sort, and then previewed.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this handler, which runs for every
        /// painted cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The focused row is left to the grid's own focus colors; other cancelled rows are
            // beige and the rest white.
            if (e.RowHandle != gridView1.FocusedRowHandle)
                if (Convert.ToBoolean(gridView1.GetRowCellValue(e.RowHandle, "iptal")))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Beige;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                }
        }

        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the radio group value being edited into its bar item before yenile reads
            // barEditItem4 and barEditItem5; this handler serves both radio groups.
            barManager1.ActiveEditItemLink.PostEditor();
            yenile();
        }

        /// <summary>
        /// These fields carry running state between the Start, Calculate and Finalize calls of a
        /// summary; each custom summary has its own pair so the two do not disturb each other.
        /// </summary>
        private string _fisID = "";
        private decimal _tutar = 0;
        private string _fisID2 = "";
        private int _kisiSayisi = 0;

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // genelIskonto and kisiSayisi repeat on every line of a receipt, so each is added only
            // when fisID differs from the previous row's. This relies on rows of one receipt
            // arriving together, which the ascending fisID sort set in the designer provides; a
            // fisID seen again after another receipt would be added again.
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            if (Object.Equals("genelIskonto", item.FieldName))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    _fisID = "";
                    _tutar = 0;
                }
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    // For example, receipt 7 with three lines of genelIskonto 5 and receipt 8 with
                    // two lines of 2 give 5 + 2 = 7, not 19.
                    if (_fisID != gridView1.GetRowCellValue(e.RowHandle, "fisID").ToString())
                    {
                        _fisID = gridView1.GetRowCellValue(e.RowHandle, "fisID").ToString();
                        _tutar += Convert.ToDecimal(Fonksiyonlar.DBValue(gridView1.GetRowCellValue(e.RowHandle, "genelIskonto"), 0));
                    }
                }
                // The total is written only in Finalize, after all rows have been visited.
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    e.TotalValue = _tutar;
            }
            else if (Object.Equals("kisiSayisi", item.FieldName))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    _fisID2 = "";
                    _kisiSayisi = 0;
                }
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    // Same dedup for guests: a receipt with four lines and kisiSayisi 3 adds 3,
                    // not 12; payment rows carry kisiSayisi 0.
                    if (_fisID2 != gridView1.GetRowCellValue(e.RowHandle, "fisID").ToString())
                    {
                        _fisID2 = gridView1.GetRowCellValue(e.RowHandle, "fisID").ToString();
                        _kisiSayisi += Convert.ToInt32(Fonksiyonlar.DBValue(gridView1.GetRowCellValue(e.RowHandle, "kisiSayisi"), 0));
                    }
                }
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    e.TotalValue = _kisiSayisi;
            }
        }
    }
}
