/*
 * Runs the toolbar and menu actions of a shipment pivot grid. These actions copy sales, refresh
 * and reset service records, print invoices, waybills and reports, export the grid, save and
 * restore its layout, and print dealer barcodes. Yenile is the central refresh. It reads two
 * consolidation toggles, enables or disables a fixed set of bar items, builds the LIKE date
 * pattern aramaTarihi from barTarih, and fills the grid through the table adapter or a raw SQL
 * query. Most cell-based handlers read servisNo and DagitimBirimiAdi from the focused pivot cell.
 * The field aramaTarihi is shared state: Yenile and the reset handlers write it, and the reports,
 * the barcode print and frmSatisYatay read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.Reflection;
using System.Resources;
using SolviRo;
using System.Data;
using DorneNo.SatisSevkiyatTransfer;
using System.Drawing;
using DevExpress.XtraPivotGrid;
using DorneNo.FKMDataset.FKMSevkiyatTableAdapters;
using DorneNo.FKMDataset;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DorneNo.Class;

namespace DorneNo
{
    public partial class frmSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Calls ResmiyeKopyala on a fresh FrSatis with an empty argument; unlike
        /// kopyala_siparisten, it does not call Yenile afterwards.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrSatis frsatis = new FrSatis();
            frsatis.ResmiyeKopyala("");
        }

        /// <summary>
        /// Pushes the new date to the main menu and rebuilds its status bar before Yenile, which
        /// parses barTarih again on its own.
        /// </summary>
        private void barTarih_EditValueChanged(object sender, EventArgs e)
        {
            frmAnaMenu.tarihYenile(Convert.ToDateTime(barTarih.EditValue));
            frmAnaMenu.anamenu.statusBarOlustur();
            Yenile();
        }

        /// <summary>
        /// Acts only on OK. aramaTarihi is set through gettrhforsearch before Guncelle runs; Yenile
        /// then overwrites it from the same date in its own format with a trailing %.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Sevkiyatlar Güncellenecektir. Eminmisiniz?", "DİKKAT", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                aramaTarihi = Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTarih.EditValue));
                frsrvDuzenle.Guncelle();
                Yenile();
            }
        }

        /// <summary>
        /// An empty dagitimBirimi is passed through unchanged to siparistenKopyala.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            kopyala_siparisten("");
        }

        /// <summary>
        /// Shared copy path. Yenile runs afterwards so the grid reloads once the copy has finished.
        /// </summary>
        private void kopyala_siparisten(string dagitimBirimi)
        {
            FrSatis frsatis = new FrSatis();
            frsatis.siparistenKopyala(dagitimBirimi);
            Yenile();
        }

        /// <summary>
        /// GetFieldValue returns the row or column field values under the focused cell, so either
        /// value can be null when the cell is not under that field. ShowDialog blocks, so Yenile
        /// only runs after the dialog closes. The size is the main menu's size minus 30 wide and 20
        /// high, e.g. 1280x800 becomes 1250x780.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            frmSatisYatay frm = new frmSatisYatay(dagitimBirimi, servisNo, aramaTarihi);
            frm.Size = frmAnaMenu.anamenu.Size;
            frm.Width-=30;
            frm.Height-=20;
            frm.ShowDialog();
            Yenile();
        }

        /// <summary>
        /// Only servisNo reaches the print call, and the unit argument is left empty.
        /// Convert.ToInt32 turns a null servisNo into 0. The last argument is Genel.eSoftware only
        /// while GlobalDegiskenler.eIrsaliye is set; otherwise it is "".
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            NewFaturaGoster.IrsaliyeYazdir("", "", "", Convert.ToInt32(servisNo), false, "", "", Convert.ToDateTime(barTarih.EditValue), İrsaliyeTipi.Fatura, false, false, false,(GlobalDegiskenler.eIrsaliye ? SolviRo.Genel.eSoftware : ""));
        }

        /// <summary>
        /// Same call as the invoice handler, but it uses İrsaliyeTipi.Irsaliye and passes the unit
        /// name. Nothing happens when the focused cell has no distribution unit.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            if (dagitimBirimi != null)
            {
                NewFaturaGoster.IrsaliyeYazdir(dagitimBirimi.ToString(), "", "", Convert.ToInt32(servisNo), false, "", "", Convert.ToDateTime(barTarih.EditValue), İrsaliyeTipi.Irsaliye, false, false, false,(GlobalDegiskenler.eIrsaliye ? SolviRo.Genel.eSoftware : ""));
            }
        }

        /// <summary>
        /// Opens non-modally with Show, so the grid is not refreshed when this window closes. The
        /// form receives the current aramaTarihi pattern.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            if (dagitimBirimi != null)
            {
                frmUrunOrtalamaFiyat frm = new frmUrunOrtalamaFiyat(dagitimBirimi.ToString(), int.Parse(servisNo.ToString()), aramaTarihi);
                frm.Show();
            }
        }

        /// <summary>
        /// Stores the next sequence as text in deger2 of the 'fatura' constant row; with
        /// baslangicFaturaSira at 1500 the stored value is '1501'.
        /// </summary>
        public void sonFaturaNoUpdate()
        {
            string fatKaydet = "UPDATE frSabitler SET deger2='" + (Yazici.baslangicFaturaSira + 1).ToString() + "' WHERE SabitTipi='fatura'";
            Genel.baglanti.Kaydet(fatKaydet, null);

        }


        /// <summary>
        /// kontrol runs first, so the warning shows the series and sequence just read from
        /// frSabitler. The print only happens on OK. It uses the login date, parsed back from its
        /// string form, and FaturaTipi.Satis with no unit.
        /// </summary>
        private void barTumSatisFatura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            kontrol();
            if (MesajKutusu.Goster("Dikkat, " + Yazici.baslangicFaturaSeri + "Seri, " + Yazici.baslangicFaturaSira.ToString() + " Sıra nolu Faturanın Takılı Olduğundan emin olunuz !", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                FaturaGoster.FaturaYazdir("", 0, "", "", "", "", new List<int>(), DateTime.Parse(GlobalDegiskenler.logindatetime.Value.ToString()), "", "", FaturaTipi.Satis, "",false,"fatura");
            }
        }
        /// <summary>
        /// Reads every 'fatura' row from frSabitler. Each row sets the series from deger1. An empty
        /// deger2 stops the loop and leaves baslangicFaturaSira at its earlier value. Otherwise the
        /// sequence becomes deger2 as an int, and a non-numeric value throws FormatException. When
        /// several rows match, the last one read wins.
        /// </summary>
        public static void kontrol()
        {
            string str = "SELECT * FROM frSabitler WHERE SabitTipi='fatura'" ;
            SqlDataReader rd = SolviRo.Genel.baglanti.drKayitGetir(str, null);
            while (rd.Read())
            {
                SolviRo.Yazici.baslangicFaturaSeri = rd["deger1"].ToString();

                if (rd["deger2"].ToString() == "")
                {
                    break;
                }
                SolviRo.Yazici.baslangicFaturaSira = Convert.ToInt32(rd["deger2"].ToString());
            }
            rd.Close();
        }
        /// <summary>
        /// Unit-scoped form of the all-sales invoice print. It requires a distribution unit under
        /// the focused cell and uses FaturaTipi.IrsaliyeGirisli.
        /// </summary>
        private void barDgtSatFatura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);


            if (dagitimBirimi != null)
            {
                kontrol();
                if (MesajKutusu.Goster("Dikkat, " + SolviRo.Yazici.baslangicFaturaSeri + "Seri, " + SolviRo.Yazici.baslangicFaturaSira.ToString() + " Sıra nolu Faturanın Takılı Olduğundan emin olunuz !", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    FaturaGoster.FaturaYazdir(dagitimBirimi.ToString(), 0, "", "", "", "", new List<int>(), DateTime.Parse(GlobalDegiskenler.logindatetime.Value.ToString()), "", "", FaturaTipi.IrsaliyeGirisli, "", false, "fatura");
                }
            }
        }

        /// <summary>
        /// Reloads the grid for the date in barTarih. The data path depends on shift mode and on
        /// the two consolidation flags, _konsolide and _servisKonsolide.
        /// </summary>
        internal void Yenile()
        {
            // Both flags are read before anything else. If either is true, the same eleven bar
            // items are disabled; both false enables all of them again.
            _konsolide = Convert.ToBoolean(barKonsolide.EditValue);
            _servisKonsolide = Convert.ToBoolean(barEditItem1.EditValue);
            if (_servisKonsolide || _konsolide)
            {
                barButtonItem2.Enabled = false;
                barButtonItem8.Enabled = false;
                barButtonItem10.Enabled = false;
                barButtonItem15.Enabled = false;
                barButtonItem16.Enabled = false;
                barSubItem1.Enabled = false;
                barSubItem2.Enabled = false;
                barSubItem3.Enabled = false;
                barSubItem4.Enabled = false;
                barSubItem5.Enabled = false;
                barSubItem7.Enabled = false;
            }
            else
            {
                barButtonItem2.Enabled = true;
                barButtonItem8.Enabled = true;
                barButtonItem10.Enabled = true;
                barButtonItem15.Enabled = true;
                barButtonItem16.Enabled = true;
                barSubItem1.Enabled = true;
                barSubItem2.Enabled = true;
                barSubItem3.Enabled = true;
                barSubItem4.Enabled = true;
                barSubItem5.Enabled = true;
                barSubItem7.Enabled = true;
            }

            // The date becomes a LIKE pattern by appending %. If barTarih cannot be parsed, the
            // method returns without loading data: the item states are already changed, while
            // aramaTarihi keeps its old value.
            try
            {
                aramaTarihi = clsTarihIslemleri.tarihFormatiYapAramaIcin(DateTime.Parse(barTarih.EditValue.ToString())) + "%";
            }
            catch (Exception hata)
            {
                string hatam = hata.ToString();
                return;
            }
            // When Kontrol reports false, Yarat runs with null service and null unit before any
            // data is loaded.
            if (!frsrvDuzenle.Kontrol())
            {
                frsrvDuzenle.Yarat(null, null);
            }
            // The binding source is set on every path that loads data. Only the non-consolidated,
            // non-shift branch replaces it later with a plain DataTable.
            pivotGridControl1.DataSource = frSevkiyatBindingSource;

            // Shift mode needs IlkServis and SonServis both above zero and fills once per service
            // id, both ends included. For example, 2..4 gives three fills. Rows are cleared by
            // hand and ClearBeforeFill is turned off so each fill appends instead of replacing.
            if (GlobalDegiskenler.VardiyaliCalisma && GlobalDegiskenler.IlkServis > 0 && GlobalDegiskenler.SonServis > 0)
                {
                    fKMSevkiyat.frSevkiyat.Rows.Clear();
                    frSevkiyatTableAdapter.ClearBeforeFill = false;
                for (int servisid = GlobalDegiskenler.IlkServis; servisid <= GlobalDegiskenler.SonServis; servisid++)
                {
                    // Picks one of four adapter queries from the two flags. Only the non-konsolide
                    // queries are given Genel.SubeKodu.
                    if (_konsolide)
                    {

                        if (_servisKonsolide)
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatKonsolideServisKonsolideByVardiya(fKMSevkiyat.frSevkiyat, aramaTarihi,servisid);
                        }
                        else
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatKonsolideByVardiya(fKMSevkiyat.frSevkiyat, aramaTarihi, servisid);
                        }
                    }
                    else
                    {
                        if (_servisKonsolide)
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatServisKonsolideByVardiya(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, aramaTarihi, servisid);
                        }
                        else
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatByVardiya(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, aramaTarihi, servisid);
                        }
                    }

                }
                    // Restored to true so later single fills replace the table contents again.
                    frSevkiyatTableAdapter.ClearBeforeFill = true;
                    // The layout is reset through Invoke, which needs the form's handle to exist;
                    // this reset only happens in shift mode.
                    Invoke(new MethodInvoker(delegate () { 
                        yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
                    }));
               
                }
                else
                {
                    // Without shift mode, a single fill without a service id loads the table,
                    // using the same choice of four queries as above.
                    if (_konsolide)
                    {

                        if (_servisKonsolide)
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatKonsolideServisKonsolide(fKMSevkiyat.frSevkiyat, aramaTarihi);
                        }
                        else
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatKonsolide(fKMSevkiyat.frSevkiyat, aramaTarihi);
                        }
                    }
                    else
                    {
                        if (_servisKonsolide)
                        {
                            frSevkiyatTableAdapter.FillForSevkiyatServisKonsolide(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, aramaTarihi);
                        }
                        else
                        {
                            // Groups rows by service, unit id and name, order number, date and
                            // branch. Subqueries add three totals for each group. krediKarti sums
                            // bank credit-card income matched through Servis_ID with the same unit
                            // id. cekToplami sums non-cancelled cheques matched by unit name.
                            // giderToplami sums expenses of the unit's cash box whose source is
                            // not 'Kasa Kapanış' and whose source id equals servisNo. Bakiye holds
                            // the linked dealers' debit minus credit only when SevkiyatIslemBakiye
                            // is set; otherwise it is the literal 0.
                            System.Data.DataTable dt = AD_Global.LoadData($@"SELECT        servisNo, dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, 
                                                 SUM(tahsilatTutari) AS tahsilatTutari,
                                                     (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                                        FROM            frKasaHareketleri
                                                        WHERE        (khIslemTarihi LIKE '{aramaTarihi}') AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (khIslemTipi = 'Kredi Kartı') AND (sevkiyatID IN
                                                                                     (SELECT        Servis_ID
                                                                                        FROM            frSevkiyat AS frSevkiyat_2
                                                                                        WHERE        (subeKodu = '{Genel.SubeKodu}') AND (servisTarihi LIKE '{aramaTarihi}') AND (frSevkiyat_1.servisNo = servisNo) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                                                     (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                                                        FROM            frCek
                                                        WHERE        (satisID IN
                                                                                     (SELECT        Servis_ID
                                                                                        FROM            frSevkiyat
                                                                                        WHERE        (subeKodu = '{Genel.SubeKodu}') AND (servisTarihi LIKE '{aramaTarihi}') AND (servisNo = frSevkiyat_1.servisNo) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND 
                                                                                 (durum <> 'İPTAL')) AS cekToplami,
                                                     (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                                        FROM            frKasaHareketleri AS frKasaHareketleri_1
                                                        WHERE        (khIslemTarihi LIKE '{aramaTarihi}') AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış') AND 
                                                                                 (khIslemKaynagiId = frSevkiyat_1.servisNo)) AS giderToplami, SUM(toplamIadeTutari) AS toplamIadeTutari, SUM(iadeMiktari) AS iadeMiktari, SUM(bayatIadeMiktari) AS bayatIadeMiktari, 
                                                 SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari,isnull(SiparisNo,'') SiparisNo
                                               ,{(GlobalDegiskenler.SevkiyatIslemBakiye ? @"(SELECT (          (SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId in (SELECT   frBayiNo
                                                FROM            frSevkiyat 
                                                WHERE        (frSevkiyat.subeKodu = frSevkiyat_1.subeKodu) 
                                                AND (frSevkiyat.servisTarihi = frSevkiyat_1.servisTarihi) 
                                                AND (frSevkiyat.DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi) AND 
                                                (frSevkiyat.servisNo = frSevkiyat_1.servisNo)))) - 
                                                                        (SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId in (SELECT   frBayiNo
                                                FROM            frSevkiyat 
                                                WHERE        (frSevkiyat.subeKodu = frSevkiyat_1.subeKodu) 
                                                AND (frSevkiyat.servisTarihi = frSevkiyat_1.servisTarihi) 
                                                AND (frSevkiyat.DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi) AND 
                                                (frSevkiyat.servisNo = frSevkiyat_1.servisNo))))))" : "0")} Bakiye,sum(toplamIadeTutari) IadeTutar
                        FROM            frSevkiyat AS frSevkiyat_1
                        WHERE        (subeKodu = '{Genel.SubeKodu}') AND (servisTarihi LIKE '{aramaTarihi}')
                        GROUP BY servisNo,dagitimBirimiId,DagitimBirimiAdi,isnull(SiparisNo,'')	,servisTarihi	,frSevkiyat_1.subeKodu
                        order by DagitimBirimiAdi ",  Genel.baglanti.con);
                            // Binds the query result directly, bypassing frSevkiyatBindingSource,
                            // so the adapter table is not used on this path.
                            pivotGridControl1.DataSource = dt;
                            }
                    }
                }
            }

        /// <summary>
        /// Both layouts are saved under the key ending in "_Sevkiyat". The reset handler reads
        /// "_Sevkiyat_orj" instead, and that key is never written here.
        /// </summary>
        private void frmSevkiyat_FormClosed(object sender, FormClosedEventArgs e)
        {
            barManager1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat");
            pivotGridControl1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat", DevExpress.Utils.OptionsLayoutBase.FullLayout);

        }

        /// <summary>
        /// Writes Sevkiyat.pdf to the current working directory, overwriting any earlier file. If
        /// the viewer cannot be started, the exception is swallowed and the exported file remains.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pivotGridControl1.ExportToPdf("Sevkiyat.pdf");

            Process proc = new Process();
            proc.StartInfo.FileName = "AcroRd32.exe";
            proc.StartInfo.Arguments = "Sevkiyat.pdf";
            try
            {
                proc.Start();
            }
            catch (Exception ex){ }
        }

        /// <summary>
        /// Same pattern as the PDF export, for Sevkiyat.xls opened with Excel.exe; failures to
        /// start Excel are also ignored.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pivotGridControl1.ExportToXls("Sevkiyat.xls");

            Process proc = new Process();
            proc.StartInfo.FileName = "Excel.exe";
            proc.StartInfo.Arguments = "Sevkiyat.xls";
            try
            {
                proc.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the print document for prnComponent before showing its preview, since the preview
        /// needs a created document.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Restores both layouts from the "_orj" key. Yenile also calls this in shift mode after
        /// filling.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barManager1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat_orj");
            pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// This handler and the next three forward to the menu handlers with null arguments; none
        /// of those handlers reads sender or e.
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// Resets the focused unit's service. Cancel on the second prompt aborts before anything
        /// changes, while Yes or No decides whether the cash box is reset too. aramaTarihi is taken
        /// from the login date, not barTarih, before sil and then Yarat run. Yenile afterwards
        /// recomputes it from barTarih.
        /// </summary>
        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Seçili dağıtım biriminin servisi SIFIRlanacaktır. Eminmisiniz?", "DİKKAT", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Point fCell = pivotGridControl1.Cells.FocusedCell;
                PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
                object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
                object servisNo = cell.GetFieldValue(fieldservisNo);
                DialogResult kasayiSifirla = MesajKutusu.Goster("Dağıtım birimi kasasınıda sıfırlamak istiyormusunuz?", "DİKKAT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (kasayiSifirla == DialogResult.Cancel) return;
                aramaTarihi = clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime) + "%";
                frsrvDuzenle.sil(servisNo, dagitimBirimi, kasayiSifirla == DialogResult.Yes);
                frsrvDuzenle.Yarat(servisNo, dagitimBirimi);
                Yenile();
            }


        }

        /// <summary>
        /// Same sequence with a null unit, so the whole service is affected. Here the focused cell
        /// is read before the confirmation prompt.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            if (MesajKutusu.Goster("Seçili servisin tamamı SIFIRlanacaktır. Eminmisiniz?", "DİKKAT", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DialogResult kasayiSifirla = MesajKutusu.Goster("Dağıtım birimi kasasınıda sıfırlamak istiyormusunuz?", "DİKKAT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (kasayiSifirla == DialogResult.Cancel) return;
                aramaTarihi = clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime) + "%";
                frsrvDuzenle.sil(servisNo, null, kasayiSifirla == DialogResult.Yes);
                frsrvDuzenle.Yarat(servisNo, null);
                Yenile();
            }

        }

        /// <summary>
        /// Same sequence with both service and unit null, covering every shipment of the login date
        /// pattern.
        /// </summary>
        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Tüm sevkiyatlar SIFIRlanacaktır. Eminmisiniz?", "DİKKAT", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DialogResult kasayiSifirla = MesajKutusu.Goster("Dağıtım birimi kasasınıda sıfırlamak istiyormusunuz?", "DİKKAT", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (kasayiSifirla == DialogResult.Cancel) return;
                aramaTarihi = clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime) + "%";
                frsrvDuzenle.sil(null, null, kasayiSifirla == DialogResult.Yes);
                frsrvDuzenle.Yarat(null, null);
                Yenile();
            }
        }

        /// <summary>
        /// The report gets the focused service number and an empty unit. A null servisNo becomes 0.
        /// </summary>
        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            SatisSevkiyatTransfer.SevkiyatRaporu raporum = new SevkiyatRaporu(aramaTarihi, Convert.ToInt32(servisNo), "", _konsolide);
            raporum.ShowPreview();
        }

        /// <summary>
        /// Passes 0 and an empty unit with the current pattern and the consolidation flag.
        /// </summary>
        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatisSevkiyatTransfer.SevkiyatRaporu raporum = new SevkiyatRaporu(aramaTarihi, 0, "", _konsolide);
            raporum.ShowPreview();
        }
        /// <summary>
        /// Convert.ToString turns a null unit into "", and Convert.ToInt32 turns a null service
        /// into 0.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            SatisSevkiyatTransfer.SevkiyatRaporu raporum = new SevkiyatRaporu(aramaTarihi, Convert.ToInt32(servisNo), Convert.ToString(dagitimBirimi), _konsolide);
            raporum.ShowPreview();


        }

        /// <summary>
        /// Passes service 0 with the focused unit's name.
        /// </summary>
        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            SatisSevkiyatTransfer.SevkiyatRaporu raporum = new SevkiyatRaporu(aramaTarihi, 0, Convert.ToString(dagitimBirimi), _konsolide);
            raporum.ShowPreview();
        }

        /// <summary>
        /// Builds one barcode row for each sale line and hands the table to BayiBarkodlari. alan
        /// names the quantity column and is inserted straight into the SQL. For "siparisMiktari"
        /// rows match on the delivery day; any other column uses servisTarihi LIKE the pattern.
        /// Only rows with a positive quantity are returned. A servisNo above 0 and a non-empty unit
        /// each add a filter.
        /// </summary>
        public static void BarkodYazdir(string aramaTarihi,long servisNo,string dagitimBirimi, string alan)
        {
            // Barcode settings are loaded before the query, and the send call reads them.
            GlobalDegiskenler.BarkodOku();
            System.Data.DataTable tblSevkiyat = new System.Data.DataTable();
            SqlParameter[] parametreler = new SqlParameter[]
            {
                new SqlParameter("@aramaTarihi", aramaTarihi ?? ""),
                new SqlParameter("@dagitimBirimi", dagitimBirimi ?? "")
            };
            // toplamTutar is the quantity times the price, adding KDV unless kdvDurumu is 1. For
            // example, 2 × (10 + 10/100×18) = 23.6.
            Genel.baglanti.dtVeriDoldur(tblSevkiyat, "SELECT    frBayiNo,    frBayiAdi AS bayiAdi,    urunNO,    urunAdi,    "+ alan + ",    ondalikFiyati,    ("+ alan + " * (CASE WHEN kdvDurumu = 1 THEN ondalikFiyati ELSE ondalikFiyati + ((ondalikFiyati / 100) * kdvOrani) END)) AS toplamTutar,    '' AS barkod FROM frSevkiyat WHERE    "+(alan=="siparisMiktari"? "dbo.KISATARIH(teslimTarihi) = dbo.KISATARIH(dbo.TARIHDONUSTUR(@aramaTarihi))": "servisTarihi like @aramaTarihi") + " AND    "+alan+" > 0 "+(servisNo>0? "AND servisNo = "+ servisNo + " " :"") + (dagitimBirimi != "" ? "AND DagitimBirimiAdi = @dagitimBirimi " : ""), parametreler, false);
            if (tblSevkiyat.Rows.Count > 0)
            {
                foreach (DataRow row in tblSevkiyat.Rows)
                {
                    // The quantity is padded to 10 characters before it is cut up. If Yuvarla
                    // gives "12.500", the padded text is "000012.500", so the barcode takes "0012"
                    // and "500".
                    string miktar = Fonksiyonlar.Yuvarla(row[alan], 3).PadLeft(10, '0');
                    // Rounded values are written back so the exported columns match the barcode
                    // text.
                    row[alan] = Fonksiyonlar.Yuvarla(row[alan], 3);
                    row["ondalikFiyati"] = Fonksiyonlar.Yuvarla(row["ondalikFiyati"], 2);
                    row["toplamTutar"] = Fonksiyonlar.Yuvarla(row["toplamTutar"], 2);
                    // The barcode is the dealer number padded and cut to 5 digits, the product
                    // padded and cut to 4, then 4 whole-part and 3 fractional quantity characters.
                    // For example, dealer 37, product 5 and quantity 12.500 give
                    // "0003700050012500".
                    row["barkod"] = row["frBayiNo"].ToString().PadLeft(5, '0').Substring(0, 5) + row["urunNO"].ToString().PadLeft(4, '0').Substring(0, 4) + miktar.Substring(miktar.Length - 8, 4)+ miktar.Substring(miktar.Length - 3, 3);
                }

                // Only the listed columns, in this order, are passed on together with the
                // configured output type, file, quote, separator and folder.
                BayiBarkodlari.BarkodGonder(tblSevkiyat, GlobalDegiskenler.SevkiyatBarkodYazdirmaTipi, GlobalDegiskenler.SevkiyatBarkodTekDosya, GlobalDegiskenler.SevkiyatBarkodTirnak, GlobalDegiskenler.SevkiyatBarkodAyraci, GlobalDegiskenler.SevkiyatBarkodKlasor, new string[] { "bayiAdi", "urunAdi", alan, "ondalikFiyati", "toplamTutar", "barkod" });
            }
        }

        /// <summary>
        /// A null servisNo becomes 0 through Convert.ToInt64, so the service filter is dropped and
        /// every service of the date gets barcodes.
        /// </summary>
        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Point fCell = pivotGridControl1.Cells.FocusedCell;
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fCell.X, fCell.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);

            BarkodYazdir(aramaTarihi, Convert.ToInt64(servisNo),"", "satisMiktari");
        }

        /// <summary>
        /// Service 0 and an empty unit add no filters, so barcodes are printed for all sales
        /// matching aramaTarihi.
        /// </summary>
        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarkodYazdir(aramaTarihi, 0,"", "satisMiktari");
        }
    }
}
