/*
 * Runs the toolbar commands of the shipment pivot grid: reports, barcode printing, copying,
 * dialogs and text exports. Most handlers read the focused pivot cell and take the
 * distribution-unit name, the service number or both from it. They pass these, with the form's
 * aramaTarihi and _konsolide fields, to a report, a print call, a copy routine or a dialog. Two
 * export handlers query frSevkiyat and write pipe-separated text files in the windows-1254 code
 * page. One handler walks each day from the selected date to today and posts sales, cash movements
 * and a cash-closing entry for every unit and service found on that day.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using SolviRo;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using CreateXML;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using SysaVo;
using DevExpress.XtraBars;
using DorneNo.Class;
using DorneNo.SatisSevkiyatTransfer;
using DorneNo.ResmiIslemler;
using IxriRio;
using System.Web.Services.Protocols;

namespace DorneNo
{
    public partial class frmSevkiyat : XtraForm
    {
        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FocusedCell holds the column index in X and the row index in Y, and GetCellInfo
            // takes them in that order to return the cell whose axis values identify the unit and
            // the service.
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // The date comes from the aramaTarihi field rather than straight from barTarih. The
            // service number is widened to long. The last argument is the literal satisMiktari,
            // the same name as the sales-quantity column queried elsewhere in this file.
            BarkodYazdir(aramaTarihi, Convert.ToInt64(servisNo), DagitimBirimi.ToString(), "satisMiktari");
        }

        private void barButtonItem30_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            // This differs from the handler above only in passing 0 instead of the focused service
            // number; the unit name still comes from the focused cell.
            BarkodYazdir(aramaTarihi, 0, DagitimBirimi.ToString(), "satisMiktari");
        }
       
        private void barButtonItem31_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            // The four copy commands here differ only in which kopyala_ routine receives the
            // focused unit's name. None of these handlers calls Yenile afterward.
            kopyala_onceki_gun(DagitimBirimi.ToString());
        }

        private void barButtonItem32_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            kopyala_onceki_hafta(DagitimBirimi.ToString());
        }

        private void barButtonItem33_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            kopyala_secili_tarih(DagitimBirimi.ToString());
        }

        private void barButtonItem34_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            kopyala_siparisten(DagitimBirimi.ToString());
        }

        private void barButtonItem35_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object DagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            FrSatis fr = new FrSatis();
            // A new FrSatis instance is created just to call ResmiyeKopyala with the unit name;
            // this handler never calls Show on it.
            fr.ResmiyeKopyala(DagitimBirimi.ToString());
        }

        private void barKonsolide_EditValueChanged(object sender, EventArgs e)
        {
            // Every report handler below reads _konsolide, so this toggle affects the next report
            // as well as the Yenile call that follows.
            _konsolide = Convert.ToBoolean(barKonsolide.EditValue);
            Yenile();
        }

        private void barButtonItem36_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // Convert.ToInt32 turns a null service value into 0, so with focus off a service cell
            // this report gets the same service number as the variant that passes 0 explicitly.
            SevkiyatRaporuDagitimBirimleri rapor = new SevkiyatRaporuDagitimBirimleri(aramaTarihi,
                Convert.ToInt32(servisNo), _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same report with service 0 and no use of the focused cell, so it works
            // even when no cell is focused.
            SevkiyatRaporuDagitimBirimleri rapor = new SevkiyatRaporuDagitimBirimleri(aramaTarihi,
                0, _konsolide);
            rapor.ShowPreview();
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // _servisKonsolide is set only here; like the consolidate toggle above, it is followed
            // by Yenile.
            _servisKonsolide = Convert.ToBoolean(barEditItem1.EditValue);
            Yenile();
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns silently when feature Ozellik10 is off; the F12 shortcut checks the same
            // flag before calling this handler.
            if (!Sifre.FirmaBilgileri.Ozellik10) return;
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object servisNo = dataCell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);
            // This is the only handler here that checks for a missing unit. Most others call
            // ToString on the value directly, so they need the focus to be on a distribution-unit
            // cell.
            if (dagitimBirimi == null)
            {
                MesajKutusu.Goster("Lütfen Dağıtım birimi üzerinde iken seçim yapınız");
                return;
            }
            // aramaTarihi is recomputed from barTarih before the dialog opens, so the dialog gets
            // the date currently shown in the toolbar even if it changed since the field was last
            // set.
            aramaTarihi = Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTarih.EditValue));

            frmBayiSevkiyatListesi frm = new frmBayiSevkiyatListesi(dagitimBirimi, servisNo, aramaTarihi);
            // The dialog copies the main menu's size, shrunk by 30 pixels in width and 20 in
            // height. Yenile runs only after the modal dialog closes.
            frm.Size = frmAnaMenu.anamenu.Size;
            frm.Width -= 30;
            frm.Height -= 20;
            frm.ShowDialog();
            Yenile();
        }

        private void frmSevkiyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (Sifre.FirmaBilgileri.Ozellik10)
            {
                // F12 reuses the dealer-list handler with a null sender and null args, which that
                // handler never reads. e.Handled stops further processing of the key.
                if (e.KeyCode == Keys.F12)
                {
                    barButtonItem8_ItemClick(null, null);
                    e.Handled = true;
                }
            }
        }

        private void barButtonItem38_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // An empty unit name is passed here. The handlers that follow the next one pass the
            // focused unit's name instead.
            SevkiyatRaporu2Birim rapor = new SevkiyatRaporu2Birim(aramaTarihi, Convert.ToInt32(servisNo), "", _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem39_ItemClick(object sender, ItemClickEventArgs e)
        {
            SevkiyatRaporu2Birim rapor = new SevkiyatRaporu2Birim(aramaTarihi, 0, "", _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object dagitimbirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // Convert.ToString returns an empty string for null, so this call does not throw when
            // focus is off a unit cell; the report then gets the same empty name the handlers
            // above pass.
            SevkiyatRaporu2Birim rapor = new SevkiyatRaporu2Birim(aramaTarihi, Convert.ToInt32(servisNo), Convert.ToString(dagitimbirimi), _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem41_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object dagitimbirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            SevkiyatRaporu2Birim rapor = new SevkiyatRaporu2Birim(aramaTarihi, 0, Convert.ToString(dagitimbirimi), _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem42_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // These are the 2Birim counterparts of the unit-list reports above: the focused
            // service number here, 0 in the next handler.
            SevkiyatRaporuDagitimBirimleri2Birim rapor = new SevkiyatRaporuDagitimBirimleri2Birim(aramaTarihi,
                Convert.ToInt32(servisNo), _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem43_ItemClick(object sender, ItemClickEventArgs e)
        {
            SevkiyatRaporuDagitimBirimleri2Birim rapor = new SevkiyatRaporuDagitimBirimleri2Birim(aramaTarihi,
                0, _konsolide);
            rapor.ShowPreview();
        }

        private void barButtonItem44_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ETA export runs only when feature Ozellik9 is on and an ETAFaturaDosya path is
            // configured. ETAFaturaOzelKod is written as a padded five-character field.
            if (!Sifre.FirmaBilgileri.Ozellik9) return;
            string dosyaYolu = AyarlariKaydet.AyarGetir("ETAFaturaDosya");
            string ETAOzelKodu = AyarlariKaydet.AyarGetir("ETAFaturaOzelKod");
            if (dosyaYolu == "")
            {
                MesajKutusu.Goster("ETA bağlantısı için ayarlar yapılmamış, lütfen bu işlemi ayarları yaptıktan sonra tekrar deneyin.", "HATA!",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool yapildi = false;
            // Passing false as the append flag truncates any existing file, so each export
            // replaces the previous one, and the file is created even when no row qualifies. The
            // windows-1254 code page keeps Turkish characters in dealer and product names.
            using (StreamWriter sw = new StreamWriter(dosyaYolu, false, Encoding.GetEncoding("windows-1254")))
            {
                DataTable data = new DataTable();
                // Rows are matched by servisTarihi LIKE aramaTarihi and must have a positive sales
                // quantity. The dealer and product ETA KODU values come from frEkBilgi and fall
                // back to an empty string when absent.
                Genel.baglanti.dtVeriDoldur(data, "SELECT " +
                                   "   Servis_ID, " +
                                   "   ISNULL(eb1.deger, '') AS bayiKodu, " +
                                   "   frSevkiyat.frBayiAdi, " +
                                   "   ISNULL(eb2.deger, '') AS urunKodu, " +
                                   "   frSevkiyat.urunAdi, " +
                                   "   frSevkiyat.kdvOrani, " +
                                   "   frSevkiyat.satisMiktari, " +
                                   "   frSevkiyat.ondalikFiyati, " +
                                   "   frSevkiyat.toplamTutar " +
                                   "FROM frSevkiyat " +
                                   "LEFT JOIN frEkBilgi eb1 ON eb1.tabloAdi = 'frBayiFirinFabrika' AND eb1.alan = 'ETA KODU' AND eb1.ID = frSevkiyat.frBayiNo " +
                                   "LEFT JOIN frEkBilgi eb2 ON eb2.tabloAdi = 'frUrun' AND eb2.alan = 'ETA KODU' AND eb2.ID = frSevkiyat.urunNO " +
                                   "WHERE " +
                                   "   frSevkiyat.servisTarihi like @aramaTarihi AND " +
                                   "   frSevkiyat.satisMiktari > 0",
                                   new SqlParameter[] { Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi, 0) }, false);
                foreach (DataRow dr in data.Rows)
                {
                    // aramaTarihi is read as yyyyMMdd: characters 6-7 give the day, 4-5 the month
                    // and 0-3 the year, producing dd/MM/yyyy. Substring throws if the value is
                    // shorter than eight characters.
                    string tarih = aramaTarihi.Substring(6, 2) + "/" + aramaTarihi.Substring(4, 2) + "/" + aramaTarihi.Substring(0, 4);
                    // The document number is the trimmed Servis_ID written twice, so 4521 becomes
                    // 45214521; it is then cut to 15 characters below.
                    string belgeNo = dr["Servis_ID"].ToString().Trim() + dr["Servis_ID"].ToString().Trim();
                    string bayiKodu = dr["bayiKodu"].ToString().Trim();
                    string bayiAdi = dr["frBayiAdi"].ToString();
                    string urunKodu = dr["urunKodu"].ToString().Trim();
                    string urunAdi = dr["urunAdi"].ToString();

                    // Rows missing either ETA code are skipped without notice. yapildi is set only
                    // when a line is written, so if every row lacks a code the user is told no
                    // records were found.
                    if (bayiKodu != "" && urunKodu != "")
                    {
                        // Each field is cut to its column width before padding so that every line
                        // keeps fixed positions. ETAOzelKodu is trimmed once and stays trimmed for
                        // later rows.
                        if (belgeNo.Length > 15) belgeNo = belgeNo.Substring(0, 15);
                        if (bayiKodu.Length > 20) bayiKodu = bayiKodu.Substring(0, 20);
                        if (bayiAdi.Length > 15) bayiAdi = bayiAdi.Substring(0, 15);
                        if (urunKodu.Length > 20) urunKodu = urunKodu.Substring(0, 20);
                        if (urunAdi.Length > 15) urunAdi = urunAdi.Substring(0, 15);
                        if (ETAOzelKodu.Length > 5) ETAOzelKodu = ETAOzelKodu.Substring(0, 5);

                        // The line holds: the date; the document number; a literal S; the date
                        // again; the special code; the dealer code and name; three space-padded
                        // and two zero-padded zero fields; the VAT rate as three digits (8 becomes
                        // 008); the product code and name; the document number again. Then come
                        // quantity, unit price and total, rounded to three places, with commas
                        // turned to dots and zero-padded to 10 (12,500 becomes 000012.500). The
                        // VAT rate and three six-digit zero fields close it.
                        sw.WriteLine(
                            tarih.PadRight(10, ' ') + "|" +
                            belgeNo.PadRight(15, ' ') + "|" + "S|" + tarih.PadRight(10, ' ') + "|" +
                            ETAOzelKodu.PadRight(5, ' ') + "|" + bayiKodu.PadRight(20, ' ') + "|" + bayiAdi.PadRight(
                                15,
                                ' ') + "|" +
                            "0".PadLeft(10, ' ') + "|" + "0".PadLeft(10, ' ') + "|" + "0".PadLeft(10, ' ') + "|" +
                            "0".PadLeft(10, '0') + "|" + "0".PadLeft(10, '0') + "|" +
                            Convert.ToInt32(dr["kdvOrani"]).ToString().PadLeft(3, '0') + "|" + urunKodu.PadRight(20, ' ') +
                            "|" + urunAdi.PadRight(15, ' ') + "|" + belgeNo.PadRight(15, ' ') + "|" +
                            Fonksiyonlar.Yuvarla(dr["satisMiktari"], 3).Replace(",", ".").PadLeft(10, '0') + "|" +
                            Fonksiyonlar.Yuvarla(dr["ondalikFiyati"], 3).Replace(",", ".").PadLeft(10, '0') + "|" +
                            Fonksiyonlar.Yuvarla(dr["toplamTutar"], 3).Replace(",", ".").PadLeft(10, '0') + "|" +
                            Convert.ToInt32(dr["kdvOrani"]).ToString().PadLeft(3, '0') + "|" +
                            "0".PadLeft(6, '0') + "|" + "0".PadLeft(6, '0') + "|" + "0".PadLeft(6, '0') + "|");
                        yapildi = true;
                    }
                }
            }
            // The success message depends only on whether at least one line was written, not on
            // how many rows the query returned.
            if (yapildi)
            {
                MesajKutusu.Goster("Faturalar ETA aktarım dosyasına başarıyla yüklendi.", "TAMAM!",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MesajKutusu.Goster("Aktarılacak kayıt bulunamadı.", "DİKKAT!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object dagitimbirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);

            // Nothing happens when focus is off a unit cell or Ozellik10 is off. Both date
            // arguments are DateTime.Now, and the unit name is the filter passed to the waybill
            // update form.
            if (dagitimbirimi != null)
            {
                if (!Sifre.FirmaBilgileri.Ozellik10) return;
                string krt = dagitimbirimi.ToString();
                DateTime trh1 = DateTime.Now;
                DateTime trh2 = DateTime.Now;
                frmIrsaliyeleriGuncelleForm resf = new frmIrsaliyeleriGuncelleForm(trh1, trh2, krt, "", "", true);
                resf.ShowDialog();
            }
        }

        private void barButtonItem46_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export date is the day part of GlobalDegiskenler.logindatetime, not barTarih or
            // aramaTarihi. Value throws if that nullable holds no value.
            DateTime tarih = GlobalDegiskenler.logindatetime.Value.Date;
            string file = AyarlariKaydet.AyarGetir("BasakTextDosya");
            // With no saved BasakTextDosya path, the user picks a file. Answering Yes stores it
            // for future runs; otherwise it is used only this once. Cancelling leaves file empty,
            // and the method returns before writing anything.
            if (file == "")
            {
                SaveFileDialog sfd = new SaveFileDialog();
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    file = sfd.FileName;
                    if (MesajKutusu.Goster("Bu dosya ayarı kalıcı olarak kayıt edilsinmi", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        AyarlariKaydet.AyarYaz("BasakTextDosya", file);
                    }
                }
            }
            if (file == "") return;
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(file, false, Encoding.GetEncoding("windows-1254")))
            {
                DataTable data = new DataTable();
                // Returns one row per waybill: its serial, sequence and unit, with the dealer's
                // BAŞAK KODU and the unit's PLASİYER KODU. Rows with an empty sequence number are
                // excluded. The date is compared through KISATARIH and TARIHDONUSTUR applied to
                // servisTarihi.
                Genel.baglanti.dtVeriDoldur(data, "SELECT " +
                    "   frSevkiyat.irsaliyeSeriNo, " +
                    "   frSevkiyat.irsaliyeSiraNo, " +
                    "   frSevkiyat.DagitimBirimiAdi, " +
                    "   ISNULL(frEkBilgi.deger, '') AS basakBayi  ,  ISNULL(DE.deger, '') AS PlasiyerDagitim " +
                    "FROM frSevkiyat " +
                    "LEFT JOIN frEkBilgi ON frEkBilgi.tabloAdi = 'frBayiFirinFabrika' AND frEkBilgi.alan = 'BAŞAK KODU' AND frEkBilgi.ID = frSevkiyat.frBayiNo " +
                    "LEFT JOIN frEkBilgi DE ON DE.tabloAdi = 'frDagitimBirimleri' AND DE.alan = 'PLASİYER KODU' AND DE.ID = frSevkiyat.dagitimBirimiId " +
                    "WHERE " +
                    "   dbo.KISATARIH(dbo.TARIHDONUSTUR(frSevkiyat.servisTarihi)) = @tarih AND " +
                    "   frSevkiyat.irsaliyeSiraNo <> '' " +
                    "GROUP BY " +
                    "   frSevkiyat.irsaliyeSeriNo, " +
                    "   frSevkiyat.irsaliyeSiraNo, " +
                    "   frSevkiyat.DagitimBirimiAdi, " +
                    "   frEkBilgi.deger,DE.deger ",
                    new SqlParameter[] { 
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih, 0)},false);
                foreach (DataRow dr in data.Rows)
                {
                    // A waybill whose dealer has no BAŞAK KODU gets neither a header line nor
                    // product lines.
                    if (dr["basakBayi"].ToString() != "")
                    {
                        // The branch code for the header is the text of the file whose path
                        // Global.Islem.Yol returns, read again for each waybill and written as
                        // read.
                        string bayikodu = System.IO.File.ReadAllText(Global.Islem.Yol("C:\\BELDENO\\BasakAktarim.txt"));
                        // Header record 01 holds the serial, a dash and the sequence zero-padded
                        // to eight (A and 123 give A-00000123), then the date as yyyy/MM/dd, the
                        // branch code, the dealer code and the salesman code.
                        sw.WriteLine("01" + "|" +
                            dr["irsaliyeSeriNo"].ToString() + "-" + dr["irsaliyeSiraNo"].ToString().PadLeft(8, '0') + "|" +
                            (tarih.Year.ToString()).PadLeft(4, '0') + "/" + (tarih.Month.ToString()).PadLeft(2, '0') + "/" + (tarih.Day.ToString()).PadLeft(2, '0') + "|" +
                            bayikodu + "|" +
                            dr["basakBayi"].ToString() + "|" +
                            dr["PlasiyerDagitim"].ToString());

                        DataTable data1 = new DataTable();
                        // The waybill's product rows are fetched by serial and sequence. Products
                        // without a BAŞAK KODU are left out. Each 02 record carries the code plus
                        // the sales and return quantities, rounded to three places with dots as
                        // decimal separators.
                        Genel.baglanti.dtVeriDoldur(data1, "SELECT " +
                            "   ISNULL(frEkBilgi.deger, '') AS basakStok, " +
                            "   frSevkiyat.satisMiktari,frSevkiyat.iadeMiktari " +
                            "FROM frSevkiyat " +
                            "LEFT JOIN frEkBilgi ON frEkBilgi.tabloAdi = 'frUrun' AND frEkBilgi.alan = 'BAŞAK KODU' AND frEkBilgi.ID = frSevkiyat.urunNO " +
                            "WHERE " +
                            "   frSevkiyat.irsaliyeSeriNo = @seriNo AND " +
                            "   frSevkiyat.irsaliyeSiraNo = @siraNo ",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@seriNo", SqlDbType.VarChar, dr["irsaliyeSeriNo"].ToString(), 0),
                                Genel.baglanti.SetParameter("@siraNo", SqlDbType.VarChar, dr["irsaliyeSiraNo"].ToString(), 0)}, false);
                        foreach (DataRow r in data1.Rows)
                        {
                            if (r["basakStok"].ToString() != "")
                            {
                                sw.WriteLine("02" + "|" +
                                r["basakStok"].ToString() + "|" +
                                Fonksiyonlar.Yuvarla(r["satisMiktari"], 3).Replace(",", ".") + "|" +
                                Fonksiyonlar.Yuvarla(r["iadeMiktari"], 3).Replace(",", "."));
                            }
                        }
                    }
                }
            }
            // This message appears whenever the file was opened, even if no waybill qualified and
            // the file is empty.
            MesajKutusu.Goster("BAŞAK PROGRAMI İÇİN VERİ DOSYASI OLUŞTURULDU!");
        }

        private void barButtonItem47_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object dagitimbirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = dataCell.GetFieldValue(fieldservisNo);

            // Prints a bulk waybill for the date in barTarih. The e-waybill software name is
            // passed only when GlobalDegiskenler.eIrsaliye is set; otherwise an empty string is
            // passed.
            NewFaturaGoster.IrsaliyeYazdir("", "", "", 0, false, "", "", Convert.ToDateTime(barTarih.EditValue), İrsaliyeTipi.TopluIrsaliye,
                false, false, false, GlobalDegiskenler.eIrsaliye ? Genel.eSoftware : "");
        }

        private void barButtonItem48_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The batch close refuses to run unless the SoforeVerilenOtomatik parameter is on.
            if (!GlobalDegiskenler.SoforeVerilenOtomatik)
            {
                MesajKutusu.Goster("Şoföre verilen otomatik parametresi seçilmeden bu işlem yapılamaz");
                return;
            }
            // The date editor's change handler is detached while the loop sets barTarih for each
            // day, so those assignments do not trigger it. It is attached again after the last
            // day.
            barTarih.EditValueChanged -= barTarih_EditValueChanged;
            DateTime tarih = Convert.ToDateTime(barTarih.EditValue).Date;
            DateTime tarihson = DateTime.Now.Date;
            // Runs from the selected date through today inclusive, so a selected date after today
            // processes no days. For each day the main-menu date and status bar are updated and
            // aramaTarihi is recomputed before the unit query.
            for (; tarih <= tarihson; tarih = tarih.AddDays(1))
            {
                barTarih.EditValue = tarih;
                frmAnaMenu.tarihYenile(Convert.ToDateTime(tarih));
                frmAnaMenu.anamenu.statusBarOlustur();
                aramaTarihi = Fonksiyonlar.gettrhforsearch(tarih);
                DataTable data = new DataTable();
                // Lists each distinct unit and service with shipments on that day in the current
                // branch, ordered by unit and then by service.
                Genel.baglanti.dtVeriDoldur(data, "SELECT DISTINCT dagitimBirimiAdi, servisNo FROM frSevkiyat WHERE" +
                                                  "    subeKodu = @subeKodu AND" +
                                                  "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih " + 
                                                  "GROUP BY dagitimBirimiAdi, servisNo " +
                                                  "ORDER BY dagitimBirimiAdi, servisNo ASC ",
                                                  new SqlParameter[]{ Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih, 0),
                                                  Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu, 0)});
                foreach (DataRow dr in data.Rows)
                {
                    object krt = dr["dagitimBirimiAdi"].ToString().Trim();
                    object srvs = dr["servisNo"];

                    //dagıtım sonrası satışlar oluştur
                    clsSatislar stsStats = new clsSatislar();
                    // Sales movements are created for a unit and service that have no record yet
                    // and updated otherwise. These calls and the cash calls take their dates from
                    // GlobalDegiskenler.aramaTarihi and islemTarihi.
                    if(!stsStats.DagitimBirimiKaydiVarmi(krt.ToString(), GlobalDegiskenler.aramaTarihi,
                            Convert.ToInt32(srvs)))
                    {
                        stsStats.SatisHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(srvs), krt.ToString());
                    }
                    else
                    {
                        stsStats.SatisHareketiGuncelle(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(srvs), krt.ToString());
                    }

                    clsKasa csKasa = new clsKasa();
                    // kasaHareketiKaydet runs before the cash query below, so any movement it
                    // records under this unit for the day is included in the balance.
                    csKasa.kasaHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(srvs), krt.ToString());
                    decimal dcGelir;
                    dcGelir = 0;
                    decimal dcGideri;
                    dcGideri = 0;
                    decimal dcBakiye;
                    dcBakiye = 0;
                    DataTable data2 = new DataTable();
                    // Fetches every movement in the unit's cash box for the day and branch. The
                    // loop below reads columns by position: 4 is khIslemTipi, 8 khIslemTuru, 9
                    // khIslemTutari and 10 khAciklama.
                    Genel.baglanti.dtVeriDoldur(data2, "SELECT" +
                            "    khID," +
                            "    khIslemTarihi," +
                            "    khKasa, khKasaTipi," +
                            "    khIslemTipi," +
                            "    khIslemKaynagiTipi," +
                            "    khIslemKaynagiId," +
                            "    khIslemKaynagiText," +
                            "    khIslemTuru," +
                            "    khIslemTutari," +
                            "    khAciklama," +
                            "    khSubeKodu," +
                            "    islendi," +
                            "    tezgahSatisFisID," +
                            "    sevkiyatID" +
                            "   FROM frKasaHareketleri WHERE" +
                            "    (khIslemTarihi LIKE @aramaTarihi) AND" +
                            "    (khKasa = @kasa) AND" +
                            "    (khSubeKodu = @subeKodu)",
                            new SqlParameter[]{
                                Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi, 0),
                                Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, krt.ToString(), 0),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu, 0)}, false);
                    foreach (DataRow row in data2.Rows)
                    {
                        // Only Gelir or Gider rows with an amount count; types Çek and Kredi Kartı
                        // and descriptions Kasa Kapanış and Şoför Açiği Avansı are excluded.
                        // Example: cash incomes of 500 and 200, a cash expense of 150 and a 300
                        // Kredi Kartı income give 700 - 150 = 550.
                        if (row[8].ToString() == "Gelir" && row[9].ToString() != "" && row[4].ToString() != "Çek" &&
                            row[4].ToString() != "Kredi Kartı" && row[10].ToString() != "Kasa Kapanış" &&
                            row[10].ToString() != "Şoför Açiği Avansı")
                        {
                            // decimal.Parse uses the current culture, so the amount text must use
                            // that culture's decimal separator.
                            dcGelir = dcGelir + decimal.Parse(row[9].ToString()); //khIslemTutari
                        }
                        else if (row[8].ToString() == "Gider" && row[9].ToString() != "" &&
                            row[4].ToString() != "Çek" && row[4].ToString() != "Kredi Kartı" &&
                            row[10].ToString() != "Kasa Kapanış" && row[10].ToString() != "Şoför Açiği Avansı")
                        {
                            dcGideri = dcGideri + decimal.Parse(row[9].ToString()); //khIslemTutari
                        }
                    }

                    // The balance goes negative when expenses exceed income, and it is posted as
                    // is.
                    dcBakiye = dcGelir - dcGideri;

                    //dağıtım sonrası kasa kapanış belgesi oluştur.
                    csKasa.KasaKapanisKaydi(dcBakiye, krt.ToString(), "Dağıtım Birimi");

                    // AnaKasaDagitimHareketleriSil is called with the unit name before the insert
                    // below adds the unit's handover to the daily cash box.
                    csKasa.AnaKasaDagitimHareketleriSil(krt.ToString());

                    // Records the balance as a Gelir Nakit movement in Günlük Kasa dated
                    // islemTarihi, with the unit name as the source text and 0 as the source id.
                    string kasasqlstring = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                    khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,
                                    @islemTutari,@islemKaynagiTipi,@aciklama, @subeKodu)";
                    SqlParameter[] kasaparams = new SqlParameter[]{
                        Genel.baglanti.SetParameter("@tarih",SqlDbType.VarChar,GlobalDegiskenler.islemTarihi),
                        Genel.baglanti.SetParameter("@kasa",SqlDbType.VarChar,"Günlük Kasa"),
                        Genel.baglanti.SetParameter("@kasaTipi",SqlDbType.VarChar,"Günlük Kasa"),
                        Genel.baglanti.SetParameter("@islemTipi",SqlDbType.VarChar,"Nakit"),
                        Genel.baglanti.SetParameter("@islemKaynagi",SqlDbType.BigInt,0),
                        Genel.baglanti.SetParameter("@islemKaynagiText",SqlDbType.VarChar,krt),
                        Genel.baglanti.SetParameter("@islemTuru",SqlDbType.VarChar,"Gelir"),
                        Genel.baglanti.SetParameter("@islemTutari",SqlDbType.Decimal,dcBakiye),
                        Genel.baglanti.SetParameter("@islemKaynagiTipi",SqlDbType.VarChar,"Dağıtım Birimi Kağıt Para"),
                        Genel.baglanti.SetParameter("@aciklama",SqlDbType.VarChar,"Dağıtım Birimi Kasa Teslimi"),
                        Genel.baglanti.SetParameter("@subeKodu",SqlDbType.Char,Genel.SubeKodu)};
                    Genel.baglanti.Kaydet(kasasqlstring, kasaparams);
                }
            }
            barTarih.EditValueChanged += barTarih_EditValueChanged;
        }

        private void barButtonItem49_ItemClick(object sender, ItemClickEventArgs e)
        {
            Point _selectedCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs dataCell = pivotGridControl1.Cells.GetCellInfo(_selectedCell.X, _selectedCell.Y);

            object dagitimbirimi = dataCell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = dataCell.GetFieldValue(fieldservisNo);

           // The unit's ID is looked up by name within the current branch, because the service
           // book form is given both the ID and the name.
           object drtID = SolviRo.Genel.baglanti.TekDeger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = @dagitimBirimi" +
                                           " AND subeKodu = @subeKodu",
                                           new SqlParameter[] {
                                               SolviRo.Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimbirimi.ToString(), 0),
                                               SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.Char, SolviRo.Genel.SubeKodu, 0)});

           // servisNo comes from the focused cell, and Convert.ToInt32 turns a null into 0.
           DorneNo.FKMRapor.frmServisDefteri fr = new FKMRapor.frmServisDefteri(Convert.ToInt32(servisNo));
            // If the lookup returns null, Convert.ToInt64 gives 0 here.
            fr.DagitimBirimiId = Convert.ToInt64(drtID);
            fr.DagitimBirimiAdi = dagitimbirimi.ToString();
            fr.ShowDialog();
        }
    }
}
