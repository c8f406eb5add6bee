/*
 * Event handlers for a touch-screen shipment form. They print a sales invoice for the current
 * service and can copy that invoice into another database as an incoming purchase invoice,
 * updating the supplier's balance there. They also cancel invoices, print waybills, check edited
 * grid rows for duplicates, compute unbound grid columns, add extra-info columns and route typed
 * digits into a barcode box. The handlers share the form's fields (_servisNo, _bayiNo, _anaBayi,
 * _teslimTarihi, focused) and frSevkiyatBindingSource, which yenile() reloads after each change.
 * Columns added by barButtonItem4 are named "Table_Field", and
 * gridSevkiyat_CustomUnboundColumnData splits that name on '_' to find their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using SolviRo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDokunmatikSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints the sales invoice for _servisNo. When printing succeeds and FaturalariTransferEt
        /// is on, it rewrites the invoice in the other database as an incoming invoice from the
        /// transfer supplier and moves that supplier's credit balance to match.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSevkiyat.kontrol();
            // The warning names the series and number the invoice will take, so the user can check
            // the paper form. Any answer other than OK stops the handler before anything is
            // printed, written or reloaded.
            if (MesajKutusu.Goster("Dikkat, " + Yazici.baslangicFaturaSeri + "Seri, " + Yazici.baslangicFaturaSira.ToString() + " sıra nolu faturanın takılı olduğundan emin olunuz !", "DİKKAT",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;

            // Only the date part is kept. It is used for printing, for the month and year of the
            // balance update and for the stock movement date.
            DateTime trh = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;

            string anaBayiKodu = "";
            // anaBayiKodu stays empty unless _anaBayi is positive; otherwise it is the main
            // dealer's firinBayi value passed to the print call.
            if (_anaBayi > 0)
            {
                anaBayiKodu = Genel.baglanti.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = " + _anaBayi.ToString()).ToString();
            }

            // The number is read before printing, so the lookup, header insert, row filter and
            // evrakNo below all use the number shown in the warning.
            int faturaSira = Yazici.baslangicFaturaSira;
            if (FaturaGoster.FaturaYazdir("", _servisNo, "", anaBayiKodu, "", "", new List<int>(), trh, Fonksiyonlar.gettrh(trh),
                Fonksiyonlar.gettrh(trh), FaturaTipi.Satış, "", false, "fatura"))
            {
                // The copy runs only when the print call returns true and the FaturalariTransferEt
                // setting is on.
                if (GlobalDegiskenler.FaturalariTransferEt)
                {
                    // The binding source is reloaded before the loop below, which filters rows on
                    // their current faturaSeriNo and faturaSiraNo values.
                    yenile();
                    // The target database comes from the dealer's 'Transfer VT' entry in
                    // frEkBilgi. An empty value skips every write to the other database.
                    Genel.baglanti.TransferVeriTabani = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'Transfer VT' AND ID = " + _bayiNo.ToString()).ToString();
                    if (Genel.baglanti.TransferVeriTabani != "")
                    {
                        // The two-digit month picks the balance column. For a March date this
                        // gives "03", so both balance updates touch bPeriod03Alacak.
                        string ay = trh.Month.ToString().PadLeft(2, '0');
                        // The branch and warehouse codes come from the dealer's frEkBilgi entries.
                        // They are written into every movement row and every detail row below.
                        string subeKodu = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'Şube Kodu' AND ID = " + _bayiNo.ToString()).ToString();
                        string depoKodu = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'Depo Kodu' AND ID = " + _bayiNo.ToString()).ToString();
                        // This finds an earlier copy of the same series and number in the other
                        // database, so printing again replaces that copy instead of adding a
                        // second one.
                        long varOlanFaturaID = Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani,
                            "SELECT ID FROM frGelenFaturaHeader WHERE fatureSeri = @faturaSeri AND faturaNo = @faturaNo",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, Yazici.baslangicFaturaSeri, 0),
                                Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaSira, 0)
                            }));
                        // Before the new copy is written, the existing copy's effect is undone:
                        // the supplier balance is reduced first, then its movements, details and
                        // header are deleted.
                        if (varOlanFaturaID > 0)
                        {
                            // The old copy's total is the sum of its 'Fatura'/'Giriş' movements.
                            // Example: a total of 500 with a March delivery date lowers both
                            // bPeriod03Alacak and bPeriod13ToplamAlacak by 500 for the year of
                            // trh. The month used is the one in the current delivery date.
                            decimal varOlanFaturaToplamTutar = Convert.ToDecimal(Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani,
                                "SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0) from frMalzemeHareket Where irsaliyeID=" + varOlanFaturaID + " AND kaynakTipi='Fatura' AND islemTipi='Giriş'"));
                            if (varOlanFaturaToplamTutar > 0)
                            {
                                Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani, "UPDATE frBakiye SET " +
                                "   bPeriod" + ay + "Alacak = bPeriod" + ay + "Alacak - @tutar,    bPeriod13ToplamAlacak = bPeriod13ToplamAlacak - @tutar WHERE    bTip = @bTip AND    bTipId = @bTipId AND    bIslemYili = @bIslemYil",
                                    new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, varOlanFaturaToplamTutar, 0),
                                        Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar, "Tedarikçi", 0),
                                        Genel.baglanti.SetParameter("@bTipId", SqlDbType.BigInt, GlobalDegiskenler.TransferFirmaID, 0),
                                        Genel.baglanti.SetParameter("@bIslemYil", SqlDbType.Int, trh.Year, 0)
                                    });
                            }
                            // Child rows are deleted before the header, all in one batch sent to
                            // the other database.
                            Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani,
                                "DELETE from frMalzemeHareket Where irsaliyeID=" + varOlanFaturaID + " AND kaynakTipi='Fatura' AND islemTipi='Giriş'" +
                                "DELETE FROM frGelenFaturaDetay WHERE gelenFaturaID = " + varOlanFaturaID + " " +
                                "DELETE FROM frGelenFaturaHeader WHERE ID = " + varOlanFaturaID);
                        }


                        // The new header ID is read back with SCOPE_IDENTITY() in the same batch,
                        // so a header inserted by another session meanwhile is not picked up.
                        long faturaID = Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani, "INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, faturaTarihi, fatureSeri, faturaNo, aciklama, iade) V" +
                            "ALUES(@firmaID, @firmaUnvan, @faturaTarihi, @faturaSeri, @faturaNo, @aciklama, 0) " +
                            "SELECT SCOPE_IDENTITY()",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@firmaID", SqlDbType.BigInt, GlobalDegiskenler.TransferFirmaID, 0),
                                Genel.baglanti.SetParameter("@firmaUnvan", SqlDbType.VarChar,
                                GlobalDegiskenler.TransferFirmaUnvani, 0),
                                Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.Date, 0),
                                 Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, Yazici.baslangicFaturaSeri, 0),
                                Genel.baglanti.SetParameter("@faturaNo", SqlDbType.Int,  faturaSira, 0),
                                Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "", 0)}));

                        // This holds only the total of rows actually written below, and it is
                        // added to the balance after the loop.
                        decimal toplamAlimTutari = 0;
                        // The loop walks every row in the binding source. Only rows carrying this
                        // invoice's series and number are copied.
                        foreach (DataRowView view in this.frSevkiyatBindingSource)
                        {
                            // The comparison is between strings, so a row counts only when
                            // faturaSiraNo's text equals faturaSira.ToString().
                            if (view["faturaSeriNo"].ToString() == Yazici.baslangicFaturaSeri && view["faturaSiraNo"].ToString() == faturaSira.ToString())
                            {
                                DataTable dtDiger = new DataTable();
                                // The product is matched by urunAdi in the other database's
                                // frUrun.
                                Genel.baglanti.dtVeriDoldur(BaglantiTipi.DigerVeriTabani, dtDiger, "SELECT urunID, birim FROM frUrun WHERE urunAdi = @urunAdi",
                                    new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, view["urunAdi"].ToString(), 0)
                                    }, false);
                                // A row whose product name has no match is skipped. It writes no
                                // detail or movement row and adds nothing to toplamAlimTutari.
                                if (dtDiger.Rows.Count > 0)
                                {
                                    // When several products share the name, the first row returned
                                    // is used.
                                    long urunID = Convert.ToInt64(dtDiger.Rows[0]["urunID"]);
                                    long birimID = Convert.ToInt64(dtDiger.Rows[0]["birim"]);
                                    // In the detail row, tutar, kdvliTutar and iskliTutar all take
                                    // the row's toplamTutar, and the discount rate and discount
                                    // amount are zero.
                                    Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani,
                                    "INSERT INTO frGelenFaturaDetay(gelenFaturaID, iade, malzemeID, depo, icerik, adet, birim, birimFiyat, tutar, kdvDahil, kdvOrani, kdvTutari, kdvliTutar, iskOrani, iskTutari, iskliTutar) VALUES(@gelenFaturaID, 0, @malzemeID, @depo, @icerik, @adet, @birim, @birimFiyat, @tutar, @kdvDahil, @kdvOrani, @kdvTutari, @kdvliTutar, @iskOrani, @iskTutari, @iskliTutar)",
                                    new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@gelenFaturaID", SqlDbType.BigInt, faturaID, 0),
                                        Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, urunID, 0),
                                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, depoKodu, 0),
                                        Genel.baglanti.SetParameter("@icerik", SqlDbType.VarChar, view["urunAdi"], 0),
                                        Genel.baglanti.SetParameter("@adet", SqlDbType.Decimal, view["satisMiktari"], 0),
                                        Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, birimID, 0),
                                        Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, view["ondalikFiyati"], 0),
                                        Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, view["toplamTutar"], 0),
                                        Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Decimal, view["kdvDurumu"], 0),
                                        Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, view["kdvOrani"], 0),
                                        Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, view["kdvTutari"], 0),
                                        Genel.baglanti.SetParameter("@kdvliTutar", SqlDbType.Decimal, view["toplamTutar"], 0),
                                        Genel.baglanti.SetParameter("@iskOrani", SqlDbType.Decimal, 0, 0),
                                        Genel.baglanti.SetParameter("@iskTutari", SqlDbType.Decimal, 0, 0),
                                        Genel.baglanti.SetParameter("@iskliTutar", SqlDbType.Decimal, view["toplamTutar"], 0)});
                                    // The movement is written as 'Giriş' with kaynakTipi 'Fatura'
                                    // and irsaliyeID set to the new header. These are exactly the
                                    // rows the lookup and delete above match when the same invoice
                                    // is printed again.
                                    Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani, "Insert into frMalzemeHareket (malzemeID,depo,islemTarihi,islemTipi,kaynakTipi,kaynakID,miktar,birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar,irsaliyeID) values(@malzemeID,@depo,@islemTarihi,@islemTipi,@kaynakTipi,@kaynakID,@miktar,@birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar,@irsaliyeID)",
                                        new SqlParameter[] { 
                                        Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, urunID, 0),
                                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar,  depoKodu, 0),
                                        Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime, trh, 0),
                                        Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Giriş", 0),
                                        Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, "Fatura", 0),
                                        Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt,  GlobalDegiskenler.TransferFirmaID, 0),
                                        Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, view["satisMiktari"], 0),
                                        Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal,view["ondalikFiyati"], 0),
                                        Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, view["toplamTutar"], 0),
                                        Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, GlobalDegiskenler.TransferFirmaUnvani + " firmasından alım", 0),
                                        Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar, Yazici.baslangicFaturaSeri + "/" + faturaSira.ToString(), 0),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu, 0),
                                        Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt, birimID, 0),
                                        Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal, 0, 0),
                                        Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, faturaID, 0)
                                        });
                                    // DBValue is given 0 as the fallback for toplamTutar when it
                                    // adds the row's amount.
                                    toplamAlimTutari += Convert.ToDecimal(Fonksiyonlar.DBValue(view["toplamTutar"], 0));
                                }
                            }
                        }

                        // Example: copied rows of 120 and 80 on a March date add 200 to
                        // bPeriod03Alacak and to bPeriod13ToplamAlacak. When no row was copied,
                        // the balance is left unchanged.
                        if (toplamAlimTutari > 0)
                        {
                            Genel.baglanti.TekDeger(BaglantiTipi.DigerVeriTabani, "UPDATE frBakiye SET " +
                            "   bPeriod" + ay + "Alacak = bPeriod" + ay + "Alacak + @tutar,    bPeriod13ToplamAlacak = bPeriod13ToplamAlacak + @tutar WHERE    bTip = @bTip AND    bTipId = @bTipId AND    bIslemYili = @bIslemYil",
                                new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, toplamAlimTutari, 0),
                                        Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar, "Tedarikçi", 0),
                                        Genel.baglanti.SetParameter("@bTipId", SqlDbType.BigInt, GlobalDegiskenler.TransferFirmaID, 0),
                                        Genel.baglanti.SetParameter("@bIslemYil", SqlDbType.Int, trh.Year, 0)
                                });
                        }
                    }
                }
            }
            // The grid is reloaded on every path after the user confirms, including when printing
            // returns false or no copy is made.
            yenile();
        }

        /// <summary>
        /// Cancels the invoice of the selected row through clsSatislar.FaturaIptal, using its
        /// series and number, then reloads. It does nothing when the list is empty, when there is
        /// no current row or when the row has no invoice series.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!(this.frSevkiyatBindingSource.Count > 0)) return;
            if (this.frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView row = (DataRowView)this.frSevkiyatBindingSource.CurrencyManager.Current;
            if (Fonksiyonlar.DBValue(row["faturaSeriNo"], "").ToString() == "") return;
            // The buttons are Yes/No, and only No stops the cancellation.
            if (MesajKutusu.Goster(Fonksiyonlar.DBValue(row["faturaSeriNo"], "").ToString() + "-" +
                Fonksiyonlar.DBValue(row["faturaSiraNo"], "").ToString() +
                " nolu faturayı iptal etmek istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.No) return;
            clsSatislar satis = new clsSatislar();
            satis.FaturaIptal(row["faturaSeriNo"].ToString(), row["faturaSiraNo"].ToString());
            yenile();
        }

        /// <summary>
        /// Rejects an edited grid row when satirKontrol finds the same product already on another
        /// row of this service. The error text is shown on the row.
        /// </summary>
        private void gridSevkiyat_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            object urunNO = gridSevkiyat.GetRowCellValue(e.RowHandle, "urunNO");
            object servisID = gridSevkiyat.GetRowCellValue(e.RowHandle, "Servis_ID");
            // A row with no urunNO value passes without a database check.
            if (urunNO != null)
            {
                if (satirKontrol(urunNO, servisID) == false)
                {
                    e.ErrorText = "Aynı ürün aynı serviste birden fazla olamaz.";
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Returns false when frSevkiyat already has a different row (another Servis_ID) with the
        /// same product for the form's service, distribution unit, dealer and delivery day.
        /// Service, unit, dealer and day come from the form fields, and only the product and row ID
        /// come from the edited row. The stored date goes through dbo.KISATARIH and is compared
        /// with _teslimTarihi.Date.
        /// </summary>
        private bool satirKontrol(object urunNO, object servisID)
        {
            int adet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE " +
                "   servisNo = @servisNo AND " +
                "   dagitimBirimiAdi = @dagitimBirimiAdi AND " +
                "   dbo.KISATARIH(teslimTarihi) = @teslimTarihi AND " +
                "   frBayiNo = @frBayiNo AND " +
                "   urunNO = @urunNO AND " +
                "   Servis_ID <> @Servis_ID",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, _servisNo, 0),
                    Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, _dagitimBirimiAdi, 0),
                    Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, _teslimTarihi.Date, 0),
                    Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, _bayiNo, 0),
                    Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunNO, 0),
                    Genel.baglanti.SetParameter("@Servis_ID", SqlDbType.BigInt, servisID, 0)
                }));
            // Example: a count of 1 means a duplicate exists, so the method returns false and the
            // row is rejected.
            if (adet > 0) return false; else return true;
        }

        /// <summary>
        /// Prints the waybill for the dealer and service of the selected row, dated by the bar's
        /// delivery date. _siparis is passed through unchanged.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (!(this.frSevkiyatBindingSource.Count > 0)) return;
            if (this.frSevkiyatBindingSource.CurrencyManager.Current == null) return;

            DataRowView row = (DataRowView)this.frSevkiyatBindingSource.CurrencyManager.Current;
            DateTime trh = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;
            int bayiNo = Convert.ToInt32(row["frBayiNo"]);
            int servisNo = Convert.ToInt32(row["servisNo"]);
            FaturaGoster.IrsaliyeYazdir("", bayiNo.ToString(), "", int.Parse(servisNo.ToString()), true, "", "", trh, İrsaliyeTipi.Satış, _siparis, true, false, "");
        }

        /// <summary>
        /// Fills unbound columns as the grid asks for each cell, and most branches run one query
        /// per cell. Any exception is caught and ignored, which leaves that cell without a value.
        /// </summary>
        private void gridSevkiyat_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "colTahsilat")
                {
                    // The row's Servis_ID is matched to sevkiyatID in frKasaHareketleri. The cell
                    // shows the sum of khIslemTutari, or 0 when no payments exist.
                    string servisID = gridSevkiyat.GetRowCellValue(e.RowHandle, gridSevkiyat.Columns["Servis_ID"]).ToString();
                    if (servisID != "")
                    {
                        decimal tahsilat = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE sevkiyatID = @sevkiyatID",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@sevkiyatID", SqlDbType.BigInt, servisID, 0)
                            }));
                        e.Value = tahsilat;
                    }
                }
                else if (e.Column.FieldName == "gridColKategori")
                {
                    e.Value = Genel.baglanti.TekDeger("SELECT kategoriKodu FROM frUrun WHERE urunID = @urunID",
                        new SqlParameter[] {
                            Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, gridSevkiyat.GetRowCellValue(e.RowHandle, "urunNO").ToString(), 0)
                        });
                }
                else if (e.Column.FieldName == "colSiparisTutari")
                {
                    // The second-unit order quantity is used first. When it is zero, the quantity
                    // falls back to siparisMiktari.
                    decimal miktar = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(e.RowHandle, "siparisMiktari2Birim"));
                    if (miktar == 0)
                        miktar = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(e.RowHandle, "siparisMiktari"));
                    decimal fiyat = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(e.RowHandle, "ondalikFiyati"));
                    decimal kdvi = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(e.RowHandle, "kdvOrani"));

                    // When kdvDurumu is true the price is used as it stands; otherwise VAT is
                    // added. Example: quantity 10, price 5 and rate 18 with kdvDurumu false give
                    // 10 × (5 + 0.9) = 59.
                    if (Convert.ToBoolean(gridSevkiyat.GetRowCellValue(e.RowHandle, "kdvDurumu")))
                    {
                        e.Value = miktar * fiyat;
                    }
                    else
                    {
                        e.Value = miktar * (fiyat + (fiyat / 100 * kdvi));
                    }
                }
                else
                {
                    long ID = 0;
                    // Extra-info columns are named "Table_Field" by barButtonItem4. A name that
                    // does not split into exactly two parts, including one whose field contains
                    // '_', is left empty.
                    string[] cols = e.Column.FieldName.Split('_');
                    if (cols.Length != 2) return;
                    // The prefix picks the key column: frBayiNo for BayiFirinFabrika and urunNO
                    // for Urun. Any other prefix, or a zero key, leaves the cell empty.
                    if (cols[0] == "BayiFirinFabrika")
                        ID = Convert.ToInt64(gridSevkiyat.GetRowCellValue(e.RowHandle, "frBayiNo"));
                    else if (cols[0] == "Urun")
                        ID = Convert.ToInt64(gridSevkiyat.GetRowCellValue(e.RowHandle, "urunNO"));
                    if (ID == 0) return;
                    // The table name is "fr" plus the prefix. For example, Urun_Agirlik reads the
                    // deger where tabloAdi is 'frUrun', ID is the row's urunNO and alan is
                    // 'Agirlik'.
                    e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE " +
                        "   tabloAdi = 'fr" + cols[0] + "' AND " +
                        "   ID = " + ID.ToString() + " AND " +
                        "   alan = @alan",
                        new SqlParameter[] {
                            Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, cols[1], 0)
                        });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the dealer-address dialog with the form's distribution unit and BayiCinsi 1. After
        /// the dialog closes, the dealer table is refilled so added or changed dealers appear.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBayiAdresNew frm = new frmBayiAdresNew();
            frm.DagitimBirimiID = _dagitimBirimiID;
            frm.DagitimBirimi = _dagitimBirimiAdi;
            frm.BayiCinsi = 1;
            frm.ShowDialog();
            frBayiFirinFabrikaTableAdapter.Fill(dokunmatikSevkiyatDataSet.frBayiFirinFabrika, _bayiCinsiID, Genel.SubeKodu);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The user picks a table (BayiFirinFabrika or Urun) and a field. The new column is
            // read-only, unbound and string-typed, and gridSevkiyat_CustomUnboundColumnData
            // supplies its values.
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] { "BayiFirinFabrika", "Urun" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridColumn col = new GridColumn();
                col.Caption = frm.Sutun;
                // The '_' separator here must match the Split('_') in the unbound-data handler.
                col.FieldName = frm.Tablo + "_" + frm.Sutun;
                col.OptionsColumn.AllowEdit = false;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                gridSevkiyat.Columns.Add(col);
                col.Visible = true;
            }
        }

        /// <summary>
        /// In touch transfer mode, the first digit typed while focus is elsewhere is sent to
        /// textEdit2, and Enter triggers barkod_oku.
        /// </summary>
        private void frmDokunmatikSevkiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are ignored once textEdit2 is disposed, when touch transfer mode is off, or
            // while a grid cell is being edited.
            if (textEdit2.IsDisposed) return;
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            if (gridSevkiyat.IsEditing) return;
            // The focused flag makes the redirect happen once. Later digits reach textEdit2
            // directly because it holds focus.
            if (!focused)
            {
                if (char.IsDigit(e.KeyChar))
                {
                    textEdit2.Focus();
                    focused = true;
                    textEdit2.Text += e.KeyChar.ToString();
                    // Moving the caret to the end makes the next typed digits append after the
                    // redirected one.
                    textEdit2.SelectionStart = textEdit2.Text.Length;
                }
            }

            // Character 13 (Enter) is handled whether or not the digit redirect happened, but only
            // after the guards above have passed.
            if (e.KeyChar == 13)
            {
                barkod_oku();
            }
        }
    }
}
