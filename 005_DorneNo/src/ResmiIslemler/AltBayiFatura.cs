/*
 * Lets a user reconcile purchase invoices booked against sub-dealers with the sales (shipment)
 * lines billed to those sub-dealers, then print invoices or raise return invoices from the result.
 * Any change of the date range, main-dealer or supplier filter runs Yenile, which rereads the
 * invoice series and sequence and reloads the grid. Editing a sales price, quantity or VAT flag in
 * the grid recomputes that row. It moves the dealer's period balance from the old total to the new
 * one and writes the row back to frSevkiyat under the same keys Yenile joins on, so the edit shows
 * again after a reload. The printed-invoice and return-invoice buttons both work on the grid row
 * that currently has focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using System.IO;
using DorneNo.ResmiIslemler;

namespace DorneNo.ResmiIslemler
{
    public partial class AltBayiFatura : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the dealer balance helper used to take off and add back a row's sales total when
        /// it is edited in the grid.
        /// </summary>
        clsBakiyeIslemleriZT clsBakiye = new clsBakiyeIslemleriZT();
        /// <summary>
        /// Converts VAT-inclusive prices to VAT-exclusive ones in gridView1_CellValueChanged.
        /// </summary>
        clsKDVHesabi kdvHesabı = new clsKDVHesabi();

        public AltBayiFatura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up layouts, the default invoice date and the two lookup lists; no grid data is
        /// loaded until the first and last dates are also filled.
        /// </summary>
        private void AltBayiFatura_Load(object sender, EventArgs e)
        {
            // The layout as built by the designer is saved under the "_orj" key before the user's
            // own layout is restored. The reset menu item reads this key back, so swapping these
            // two calls would store the user's layout as the "original" one.
            gridView1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi +
            "\\" + GlobalDegiskenler.FaturaSirket + "_AltBayiFatura_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Restores the layout stored by AltBayiFatura_FormClosed under the key without the
            // "_orj" suffix.
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi +
            "\\" + GlobalDegiskenler.FaturaSirket + "_AltBayiFatura", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // The designer does not wire the invoice date editor, so this removal finds nothing
            // the first time. It keeps setting today's date from running Yenile during load. The
            // line after it then wires the editor, so from here on a new invoice date reloads the
            // grid like the other filters.
            barFaturaTarihi.EditValueChanged -= new EventHandler(barIlkTarih_EditValueChanged);
            barFaturaTarihi.EditValue = DateTime.Now.Date;
            barFaturaTarihi.EditValueChanged += new EventHandler(barIlkTarih_EditValueChanged);

            //Anabayiler
            Genel.baglanti.dtVeriDoldur(altBayiFaturaDataSet.AnaBayi,
                "SELECT ID, firinBayi AS Aciklama " +
                "FROM frBayiFirinFabrika " +
                "WHERE anaBayiID = ID", null, false);

            // Fills the supplier lookup from the same dealer table, filtered on its type column
            // instead of the self-reference used for main dealers above.
            Genel.baglanti.dtVeriDoldur(altBayiFaturaDataSet.Tedarikci,
                "SELECT ID, firinBayi AS Aciklama " +
                "FROM frBayiFirinFabrika " +
                "WHERE bayiCinsiID = 3", null, false); //Tedarikçi
        }

        /// <summary>
        /// Saves the user's grid layout when the form closes, under the key that AltBayiFatura_Load
        /// restores from.
        /// </summary>
        private void AltBayiFatura_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridView1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi +
            "\\" + GlobalDegiskenler.FaturaSirket + "_AltBayiFatura", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Puts back the designer layout that AltBayiFatura_Load saved under the "_orj" key.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi +
            "\\" + GlobalDegiskenler.FaturaSirket + "_AltBayiFatura_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

       

        /// <summary>
        /// Loads the stored invoice series and next sequence number and shows the sequence in the
        /// invoice-number box. Yenile calls this before each reload.
        /// </summary>
        public void kontrol()
        {
            DataTable tblSonFatura = new DataTable();
            // Only the first frSabitler row of type 'fatura' is read. If there is none, the series
            // and sequence already held in Yazici stay as they are.
            Genel.baglanti.dtVeriDoldur(tblSonFatura, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi='fatura'", null, false);
            if (tblSonFatura.Rows.Count > 0)
            {
                Yazici.baslangicFaturaSeri = tblSonFatura.Rows[0]["deger1"].ToString();
                // An empty deger2 keeps the previous sequence, while a non-numeric one makes
                // Convert.ToInt32 throw.
                if (tblSonFatura.Rows[0]["deger2"].ToString() != "")
                {
                    Yazici.baslangicFaturaSira = Convert.ToInt32(tblSonFatura.Rows[0]["deger2"].ToString());
                }
            }
            // Setting the box raises barFaturaNo_EditValueChanged, which writes the same number
            // back into Yazici. A number typed by hand is replaced by the stored one on every
            // reload.
            barFaturaNo.EditValue = Yazici.baslangicFaturaSira.ToString();
        }

        /// <summary>
        /// Shared EditValueChanged handler for the first date, last date, main dealer and supplier
        /// editors, and for the invoice date once AltBayiFatura_Load has wired it.
        /// </summary>
        private void barIlkTarih_EditValueChanged(object sender, EventArgs e)
        {
            Yenile();
        }

        /// <summary>
        /// Rebuilds the Fatura table from the database for the current filters.
        /// </summary>
        private void Yenile()
        {

            // The query needs all three dates, so nothing is loaded while any of them is empty.
            // The main-dealer and supplier filters are optional.
            if (barIlkTarih.EditValue == null) return;
            if (barSonTarih.EditValue == null) return;
            if (barFaturaTarihi.EditValue == null) return;

            kontrol();

            // Old rows are cleared first, so rows that no longer match the filters do not stay in
            // the grid after the fill.
            altBayiFaturaDataSet.Fatura.Rows.Clear(); 

            List<System.Data.SqlClient.SqlParameter> parametreler = new List<System.Data.SqlClient.SqlParameter>();
            parametreler.Add(Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, barIlkTarih.EditValue));
            parametreler.Add(Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, barSonTarih.EditValue));
            parametreler.Add(Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, barFaturaTarihi.EditValue));
            // The optional parameters are added under the same conditions that append their WHERE
            // clauses below. Both must stay in step, or the SQL would name a parameter that was
            // never sent.
            if (barAnaBayi.EditValue != null)
                parametreler.Add(Genel.baglanti.SetParameter("@anaBayiID", SqlDbType.BigInt, barAnaBayi.EditValue));
            if (barTedarikci.EditValue != null)
                parametreler.Add(Genel.baglanti.SetParameter("@tedarikciID", SqlDbType.BigInt, barTedarikci.EditValue));

            // Each row is one purchase-invoice line whose detail icerik holds a sub-dealer ID,
            // joined to that sub-dealer's sales line on the invoice date. The sales line is found
            // by servisNo and dagitimBirimiId both equal to 99, same dealer, same product, and
            // aciklama equal to the purchase invoice number. These are the keys
            // gridView1_CellValueChanged writes with. Because the WHERE tests afat and afde
            // columns, lines with no purchase detail, or with a quantity of zero or less, are left
            // out.
            Genel.baglanti.dtVeriDoldur(altBayiFaturaDataSet.Fatura, 

                "SELECT " + Environment.NewLine +
                "   altb.anaBayiID AS AnaBayiID, " + Environment.NewLine +
                "   anab.firinBayi AS AnaBayiAdi, " + Environment.NewLine +
                "   altb.ID AS AltBayiID, " + Environment.NewLine +
                "   altb.firinBayi AS AltBayiAdi, " + Environment.NewLine +
                "   altb.servisSira AS AltBayiSira, " + Environment.NewLine +
                "   afat.firmaID AS TedarikciID, " + Environment.NewLine +
                "   afat.firmaUnvan AS TedarikciAdi, " + Environment.NewLine +
                "   afat.faturaTarihi AS FaturaTarihi, " + Environment.NewLine +
                "   afde.malzemeID AS UrunID, " + Environment.NewLine +
                "   urun.urunAdi AS UrunAdi, " + Environment.NewLine +
                "   ISNULL(afde.birim, 0) AS AlisBirim, " + Environment.NewLine +
                "   ISNULL(urun.perakendeFiyati, 0) AS PerakendeFiyati, " + Environment.NewLine +
                "   ISNULL(afde.birimFiyat, 0) AS AlisFiyati, " + Environment.NewLine +
                "   ISNULL(sevk.ondalikFiyati, ISNULL(bali.alisFiyati, 0)) AS SatisFiyati, " + Environment.NewLine +
                "   ISNULL(sevk.kdvDurumu, ISNULL(bali.kdvDahil, 0)) AS SatisKDVDurumu, " + Environment.NewLine +
                "   ISNULL(sevk.kdvOrani, ksab.deger1) AS SatisKDVOrani, " + Environment.NewLine +
                "   ISNULL(sevk.kdvTutari, 0) AS SatisKDVTutari, " + Environment.NewLine +
                "   ISNULL(sevk.satisMiktari, 0) AS SatisMiktari, " + Environment.NewLine +
                "   ISNULL(sevk.toplamTutar, 0) AS SatisTutari, " + Environment.NewLine +
                "   ISNULL(afde.adet, 0) AS AlisMiktari, " + Environment.NewLine +
                "   ISNULL(afde.tutar, 0) AS AlisTutari, " + Environment.NewLine +
                "   CONVERT(DECIMAL(28, 8), 0) AS Fark, " + Environment.NewLine +
                "   CONVERT(DECIMAL(28, 8), 0) AS FarkTutari, " + Environment.NewLine +
                "   sevk.faturaSeriNo + '-' + sevk.faturaSiraNo AS SatisFaturaNo, " + Environment.NewLine +
                "   afat.fatureSeri + '-' + CONVERT(VARCHAR, afat.faturaNo) AS AlisFaturaNo " + Environment.NewLine +
                "FROM frBayiFirinFabrika AS altb " + Environment.NewLine +
                "LEFT JOIN frGelenFaturaDetay AS afde ON CONVERT(VARCHAR, altb.ID) = afde.icerik AND afde.iade = 0 " + Environment.NewLine +
                "LEFT JOIN frGelenFaturaHeader AS afat ON afde.gelenFaturaID = afat.ID " + Environment.NewLine +
                "LEFT JOIN frBayiFirinFabrika AS anab ON altb.anaBayiID = anab.ID " + Environment.NewLine +
                "LEFT JOIN frUrun AS urun ON afde.malzemeID = urun.urunID " + Environment.NewLine +
                "LEFT JOIN frBayiAlis AS bali ON altb.ID = bali.bayiID AND bali.aktif = 1 AND bali.urunIDFK = urun.urunID " + Environment.NewLine +
                "LEFT JOIN frSabitler AS ksab ON urun.kdvOranID = ksab.sabitID " + Environment.NewLine +
                "LEFT JOIN frSevkiyat AS sevk ON dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @faturaTarihi AND sevk.servisNo = 99 AND sevk.dagitimBirimiId = 99 AND altb.ID = sevk.frBayiNo AND afde.malzemeID = sevk.urunNO AND sevk.aciklama = afat.fatureSeri + '-' + CONVERT(VARCHAR, afat.faturaNo) " + Environment.NewLine +
                "WHERE " + Environment.NewLine +
                "   altb.anaBayiID > 0 AND " + Environment.NewLine +
                "   altb.anaBayiID <> altb.ID AND " + Environment.NewLine +
                "   afat.faturaTarihi BETWEEN @ilkTarih AND @sonTarih AND " + Environment.NewLine +
                "   afde.adet > 0 " + Environment.NewLine +
                (barAnaBayi.EditValue != null ? " AND altb.anaBayiID = @anaBayiID" : "") +
                (barTedarikci.EditValue != null ? " AND afat.firmaID = @tedarikciID" : ""), 
                
                parametreler.ToArray(), false);
            // Fark and FarkTutari come back from SQL as zero and are filled in here. For example,
            // bought 10 and sold 7 gives Fark 3; bought for 100.00 and sold for 70.00 gives
            // FarkTutari 30.00.
            foreach (DataRow row in altBayiFaturaDataSet.Fatura.Rows)
            {
                row["Fark"] = Convert.ToDecimal(row["AlisMiktari"]) - Convert.ToDecimal(row["SatisMiktari"]);
                row["FarkTutari"] = Convert.ToDecimal(row["AlisTutari"]) - Convert.ToDecimal(row["SatisTutari"]);
            }
            
        }

        /// <summary>
        /// Recomputes a row after the user edits SatisFiyati, SatisMiktari or SatisKDVDurumu, the
        /// only editable columns. It updates the dealer balance and upserts the matching frSevkiyat
        /// line.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This return comes before the handler is detached, so nothing needs reattaching on
            // this path.
            if (barFaturaTarihi.EditValue == null) return;
            // The handler detaches itself because the SetRowCellValue calls below raise
            // CellValueChanged again. The last line of the method wires it back.
            gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);

            DateTime faturaTrh = Convert.ToDateTime(barFaturaTarihi.EditValue);

            // Only price or VAT-flag edits may also change the dealer's purchase card in
            // frBayiAlis, and only if the user answers Yes. Quantity edits skip this block.
            if (e.Column.FieldName == "SatisFiyati" || e.Column.FieldName == "SatisKDVDurumu")
            {
                if (MesajKutusu.Goster("Bayı alış fiyatı ve kdv durumu kartta değiştirilsin mi?", "DİKKAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // ondalik is stored as retail price minus the new sales price. For example,
                    // retail 12.50 and sales price 10.00 store 2.50.
                    Genel.baglanti.Kaydet(
                        "UPDATE frBayiAlis SET " +
                        "   urunPerakendeFiyat = @urunPerakendeFiyat, " +
                        "   alisFiyati = @alisFiyati, " +
                        "   ondalik = @ondalik, " +
                        "   kdvDahil = @kdvDurumu " +
                        "WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK", new System.Data.SqlClient.SqlParameter[]{
                            Genel.baglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal,
                                decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, "PerakendeFiyati").ToString())),
                            Genel.baglanti.SetParameter("@alisFiyati", SqlDbType.Decimal,
                                decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, "SatisFiyati").ToString())),
                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.Decimal,
                                bool.Parse(gridView1.GetRowCellValue(e.RowHandle, "SatisKDVDurumu").ToString())),
                            Genel.baglanti.SetParameter("@ondalik", SqlDbType.Decimal, 
                                decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, "PerakendeFiyati").ToString()) - 
                                decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, "SatisFiyati").ToString())),
                            Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt,
                                long.Parse(gridView1.GetRowCellValue(e.RowHandle, "AltBayiID").ToString())),
                            Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, 
                                long.Parse(gridView1.GetRowCellValue(e.RowHandle, "UrunID").ToString()))

                        }, false);  
                }
            }

            // All three editable columns lead to the same recomputation, so a price edit may run
            // both this block and the card update above.
            if (e.Column.FieldName == "SatisMiktari" || e.Column.FieldName == "SatisFiyati" || e.Column.FieldName == "SatisKDVDurumu")
            {

                //  satırdaki değerleri alıyoruz
                decimal fiyat = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "SatisFiyati"));
                decimal fark = 0; 
                decimal alisMik = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "AlisMiktari"));
                decimal satisMik = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "SatisMiktari"));
                decimal kdvHaricFiyat = 0;
                decimal eskiSatisTutari = 0;
                decimal toplamFiyat = 0;
                decimal kdvOrani = 0;

                // Fark is redone from the edited quantity, as Yenile does after loading.
                fark = alisMik - satisMik;
                gridView1.SetRowCellValue(e.RowHandle, "Fark", fark);

                // A VAT-inclusive price is first turned into its net value by clsKDVHesabi, and a
                // VAT-exclusive price is used as it is.
                if (Convert.ToBoolean(gridView1.GetRowCellValue(e.RowHandle, "SatisKDVDurumu")))
                {
                    kdvHaricFiyat = kdvHesabı.kdvDahilToHaric(fiyat, Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "SatisKDVOrani")));
                }
                else
                {
                    kdvHaricFiyat = fiyat;
                }
                // The rate is parsed with int.Parse, so the SatisKDVOrani text has to be a whole
                // number.
                kdvOrani = int.Parse(gridView1.GetRowCellValue(e.RowHandle, "SatisKDVOrani").ToString());

                //Her satırda ki satış tutarı.
                decimal satismik = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "SatisMiktari"));
                // Read SatisTutari here, before it is recalculated further down. This is the total
                // already booked to the dealer balance, which BorcDonemTutarEksilt below takes off again.
                // If the read moved below the SetRowCellValue on SatisTutari, the new total would
                // be subtracted instead and the balance would drift.
                eskiSatisTutari = Convert.ToDecimal(Fonksiyonlar.DBValue(gridView1.GetRowCellValue(e.RowHandle, "SatisTutari"), 0.0M));

                // VAT is net price × rate / 100 × quantity. For example, a net price of 100, a
                // rate of 18 and a quantity of 5 give 100 × 18 / 100 × 5 = 90.
                decimal kdvTutari = kdvHaricFiyat * kdvOrani / 100 * satismik;
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["SatisKDVTutari"], kdvTutari);


                // The total is quantity × net price plus VAT. With the numbers above this is 5 ×
                // 100 + 90 = 590.
                decimal satisTutari = ((satismik * kdvHaricFiyat) + kdvTutari);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["SatisTutari"], satisTutari);

                // The old total is taken off the sub-dealer's debt for the invoice date's year and
                // two-digit month (month 3 becomes "03").
                clsBakiye.BorcDonemTutarEksilt("Bayi",
                        Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "AltBayiID")), faturaTrh.Year, faturaTrh.Month.ToString().PadLeft(2, '0'), eskiSatisTutari);

                // This is read back from the grid just after SatisTutari was set, so it equals
                // satisTutari.
                decimal yeniSatisTutari = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "SatisTutari"));

                // A zero total is not added back, so clearing a quantity to 0 only removes the old
                // amount from the balance.
                if (yeniSatisTutari != 0.0M)
                    clsBakiye.BorcDonemTutarArttir("Bayi",
                        Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "AltBayiID")), faturaTrh.Year, faturaTrh.Month.ToString().PadLeft(2, '0'), yeniSatisTutari);

                // If the purchase total was 700 and the new sales total is 590, FarkTutari becomes
                // 110.
                gridView1.SetRowCellValue(e.RowHandle, "FarkTutari",
                    Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "AlisTutari")) - yeniSatisTutari);

                // Works as an upsert: if no frSevkiyat line exists for this date, dealer, product
                // and purchase invoice number, one is inserted with the fixed 99/99 'FATURA'
                // values and the current depot and branch codes. The UPDATE then writes prices,
                // quantity and VAT to it. servisTarihi is stored as text from Fonksiyonlar.gettrh
                // and compared to @faturaTarihi through dbo.KISATARIH and dbo.TARIHDONUSTUR, the
                // same match Yenile's join uses.
                Genel.baglanti.Kaydet(
                        "DECLARE @SAY INT " + 
                        "SELECT @SAY = COUNT(*) FROM frSevkiyat WHERE " +
                        "   dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @faturaTarihi AND " +
                        "   servisNo = 99 AND " +
                        "   dagitimBirimiId = 99 AND " +
                        "   frBayiNo = @frBayiNo AND " +
                        "   urunNO = @urunNO AND " +
                        "   aciklama = @AlisFaturaNo " +
                        "IF @SAY <= 0 " +
                        "BEGIN " +
                        "   INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, satisMiktari, subeKodu, aciklama) " +
                        "   VALUES(@servisTarihi, 99, 99, 'FATURA', @frBayiNo, @frBayiAdi, @urunNO, @urunAdi, @depo, @satisMiktari, @subeKodu, @AlisFaturaNo) " +
                        "END " +
                        "UPDATE frSevkiyat SET " +
                        "   perakendeFiyati = @perakendeFiyati, " +
                        "   ondalikFiyati = @ondalikFiyati, " +
                        "   satisMiktari = @satisMiktari, " +
                        "   kdvDurumu = @kdvDurumu, " +
                        "   kdvOrani = @kdvOrani, " +
                        "   kdvTutari = @kdvTutari, " +
                        "   toplamTutar = @toplamTutar " +
                        "WHERE " +
                        "   dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @faturaTarihi AND " +
                        "   servisNo = 99 AND " +
                        "   dagitimBirimiId = 99 AND " +
                        "   frBayiNo = @frBayiNo AND " +
                        "   urunNO = @urunNO AND " +
                        "   aciklama = @AlisFaturaNo ", new System.Data.SqlClient.SqlParameter[]{
                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal,
                                decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, "PerakendeFiyati").ToString())),
                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, fiyat),
                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, satisMik),
                            Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.Bit,
                                gridView1.GetRowCellValue(e.RowHandle, "SatisKDVDurumu")),
                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, kdvOrani),
                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, yeniSatisTutari),
                            Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, barFaturaTarihi.EditValue),
                            Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(Convert.ToDateTime(barFaturaTarihi.EditValue))),
                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, 
                                gridView1.GetRowCellValue(e.RowHandle, "AltBayiID")),
                            Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, 
                                gridView1.GetRowCellValue(e.RowHandle, "AltBayiAdi")),
                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, 
                                gridView1.GetRowCellValue(e.RowHandle, "UrunID")),
                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar,
                                gridView1.GetRowCellValue(e.RowHandle, "UrunAdi")),
                            Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@AlisFaturaNo", SqlDbType.VarChar, gridView1.GetRowCellValue(e.RowHandle, "AlisFaturaNo"))

                        }, false);  
            }

            // Reattaches the handler removed at the start, so later user edits are recomputed
            // again.
            gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
        }   

        /// <summary>
        /// Typing an invoice number sets the sequence used by the printed invoice. While the text is
        /// empty or not a number, the last number stays.
        /// </summary>
        private void barFaturaNo_EditValueChanged(object sender, EventArgs e)
        {
            int sira;
            if (int.TryParse(Convert.ToString(barFaturaNo.EditValue), out sira)) Yazici.baslangicFaturaSira = sira;
        }

        /// <summary>
        /// Exports the grid to a fixed file name in the working directory and tries to open it with
        /// the reader program. If the program cannot start, the error is swallowed and the exported
        /// file stays.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToPdf("AltBayiFatura.pdf");
                System.Diagnostics.Process xx = new System.Diagnostics.Process();
                xx.StartInfo.FileName = "AcroRd32.exe";
                xx.StartInfo.Arguments = "AltBayiFatura.pdf";

                try
                {
                    xx.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF export, but writes an .xls file and opens it with the spreadsheet
        /// program.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToXls("AltBayiFatura.xls");
                System.Diagnostics.Process xx = new System.Diagnostics.Process();
                xx.StartInfo.FileName = "Excel.exe";
                xx.StartInfo.Arguments = "AltBayiFatura.xls";
                try
                {
                    xx.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The document has to be built before the preview. Building it raises
        /// prnComponent_CreateReportHeaderArea, which draws the title.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Opens the column customization dialog modally on gridView1. Any changes take effect on
        /// the live grid.
        /// </summary>
        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation frm = new XtraGridCustomuzation(gridView1);
            frm.ShowDialog();
        }

        /// <summary>
        /// Lets the user save the full grid layout to an XML file of their choice, starting in the
        /// program folder.
        /// </summary>
        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sv = new SaveFileDialog();
            sv.InitialDirectory = Application.StartupPath;
            sv.Filter = "XML File|*.xml";
            if (sv.ShowDialog() == DialogResult.OK)
            {
                gridView1.SaveLayoutToXml(sv.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// Loads a layout file saved by the backup item back into gridView1.
        /// </summary>
        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.InitialDirectory = Application.StartupPath;
            op.Filter = "XML File|*.xml";
            if (op.ShowDialog() == DialogResult.OK)
            {
                gridView1.RestoreLayoutFromXml(op.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// Draws a bold centred title in a band as wide as the printable page and 50 units high at
        /// the top of the report.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string baslik = "Tedarikçi/Alt Bayi Fatura Raporu"; 
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF rec = new
            RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(baslik, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);

        }

        /// <summary>
        /// Uses the same print preview as the context menu. The menu handler ignores its arguments,
        /// so passing nulls is enough.
        /// </summary>
        private void barFarkRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barFaturaKes_ItemClick(object sender, ItemClickEventArgs e)
        {
            fatura_kes(false);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            fatura_kes(true);
        }

        /// <summary>
        /// Reports whether any frSevkiyat line already carries the current invoice series and the
        /// number typed in the box. It expects barFaturaNo to hold a value, which kontrol puts
        /// there during Yenile.
        /// </summary>
        private bool faturaDahaOnceKesilmismi()
        {
            bool kayitMvt;

            string sorgu = "select * from frSevkiyat Where faturaSeriNo=@faturaSeriNo AND faturaSiraNo=@faturaSiraNo";
            // A null series is sent as an empty string, and the typed number is trimmed before it
            // is compared.
            System.Data.SqlClient.SqlDataReader drKayit = Genel.baglanti.drKayitGetir(sorgu, new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.VarChar, Yazici.baslangicFaturaSeri ?? ""),
                Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.VarChar, barFaturaNo.EditValue.ToString().Trim())
            }, false);

            // One row is enough to count as already issued. The reader is closed before the result
            // is returned.
            kayitMvt = drKayit.Read();

            drKayit.Close();

            if (kayitMvt == true)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Prints or previews an invoice for the focused grid row. Only that row's main-dealer name
        /// is passed on, together with the invoice date.
        /// </summary>
        private void fatura_kes(bool onIzleme)
        {

            // Nothing happens when the grid is empty or has no current row.
            if (faturaBindingSource.Count <= 0) return;
            if (faturaBindingSource.CurrencyManager.Current == null) return;

            DataRowView row = (DataRowView)faturaBindingSource.CurrencyManager.Current;

            // This duplicate check also runs for a preview, so a number that was already used
            // blocks both actions.
            if (faturaDahaOnceKesilmismi()) { MesajKutusu.Goster("BU FATURA NUMARASI İLE DAHA ÖNCE FATURA KESİLMİŞTİR", "DİKKAT"); return; }

            DateTime trh = DateTime.Now;
            try
            {
                // If the invoice date cannot be converted, the current time set just above is used
                // instead.
                trh = Convert.ToDateTime(barFaturaTarihi.EditValue);
            }
            catch (Exception ex) { ex.ToString(); };


                // The inner if belongs to this one, so the paper check prompt appears only for a
                // real print. A preview goes straight on, and Cancel stops before anything is
                // printed.
                if (onIzleme == false)
                if (SolviRo.MesajKutusu.Goster("Dikkat, " + Yazici.baslangicFaturaSeri + "Seri, " + Yazici.baslangicFaturaSira.ToString() + " Sıra nolu Faturanın Takılı Olduğundan emin olunuz !", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    return;

            // The start and end markers are the date as a four-digit year, two-digit month and
            // two-digit day followed by six zeros, and the same string is passed for both.
            SolviRo.FaturaGoster.FaturaYazdir("FATURA", 99, "",
                row["AnaBayiAdi"].ToString(), "", "",
                new List<int>(), trh, trh.Year.ToString().PadLeft(4, '0') + trh.Month.ToString().PadLeft(2, '0') + trh.Day.ToString().PadLeft(2, '0') + "000000",
                trh.Year.ToString().PadLeft(4, '0') + trh.Month.ToString().PadLeft(2, '0') + trh.Day.ToString().PadLeft(2, '0') + "000000", FaturaTipi.Fatura, "", onIzleme, "fatura");

            // Reloading after the print also runs kontrol, which rereads the stored series and
            // sequence into the invoice-number box.
            Yenile();
        }

        /// <summary>
        /// Builds a return invoice to the focused row's supplier for every unsold quantity and
        /// opens the purchase invoice form with it prefilled.
        /// </summary>
        private void barIadeFaturasiKes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (faturaBindingSource.Count <= 0) return;
            if (faturaBindingSource.CurrencyManager.Current == null) return;

            DataRowView row = (DataRowView)faturaBindingSource.CurrencyManager.Current;

            if (MesajKutusu.Goster(row["TedarikciAdi"].ToString() + " için iade faturası oluşturmak istiyormusunuz?", 
                "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            List<frmGelenFaturaGirisi.Urun> urunler = new List<frmGelenFaturaGirisi.Urun>();

            // Walks every row in the binding source, not just the focused one. Rows are matched to
            // the supplier by name.
            foreach (DataRowView row2 in faturaBindingSource)
            {
                if (row["TedarikciAdi"].ToString() == row2["TedarikciAdi"].ToString())
                {
                    // Only rows where more was bought than sold are returned. For example, Fark 3
                    // returns 3 units, and rows with Fark 0 or below are skipped.
                    if (Convert.ToDecimal(row2["Fark"]) > 0M)
                    {
                        frmGelenFaturaGirisi.Urun urun = new frmGelenFaturaGirisi.Urun();
                        urun.id = Convert.ToInt64(row2["UrunID"]);
                        urun.depo = Genel.DepoKodu;
                        // The unit and price come from the purchase side, while the VAT flag and
                        // rate come from the sales side of the row.
                        urun.birim = Convert.ToInt64(row2["AlisBirim"]);
                        urun.kdvDahil = Convert.ToBoolean(row2["SatisKDVDurumu"]);
                        urun.kdvOrani = Convert.ToDecimal(row2["SatisKDVOrani"]);
                        urun.fiyat = Convert.ToDecimal(row2["AlisFiyati"]);
                        urun.miktar = Convert.ToDecimal(row2["Fark"]);
                        // icerik carries the sub-dealer ID, the same link Yenile uses to join
                        // purchase detail lines to sub-dealers.
                        urun.icerik = Convert.ToInt64(row2["AltBayiID"]);
                        urunler.Add(urun);
                    }

                }
            }

            // Only the focused row's purchase invoice number is passed, even when the collected
            // lines come from several invoices of the same supplier.
            frmGelenFaturaGirisi frmFat = new frmGelenFaturaGirisi(true, row["AlisFaturaNo"].ToString(), row["TedarikciAdi"].ToString(), urunler);
            frmFat.ShowDialog();

        }
    }
}
