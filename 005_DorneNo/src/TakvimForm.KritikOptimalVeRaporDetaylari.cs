/*
 * Fills the "cari", "stok", "urun" and "cariMuafiyet" tables of takvimDataSet1 on a background
 * thread: it clears them, compares each dealer balance and each item stock against its
 * kritikSeviye and optimalSeviye, and keeps only rows at or past a limit. A version counter,
 * written only on the UI thread, stops a slower older run from adding rows after a newer run has
 * started. The rest of the class re-runs reports when the date or an option changes, shows print
 * previews, saves and restores the layout, colours grid rows, and opens other forms from
 * double-clicks. maliyetRaporu adds a per-day share of average expenses to the retail value of
 * materials used in production on a given day.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using System.Diagnostics;
using System.Threading;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using SysaVo;
using System.Resources;

namespace DorneNo
{
    public partial class TakvimForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Run counter for kritikOptimal. Each run raises it on the UI thread and keeps its own
        /// copy. A row is added only while the two still match, so a newer run silences any older
        /// run that is still going.
        /// </summary>
        private int kritikOptimalSurum;

        /// <summary>
        /// Starts a worker thread that runs three try blocks in order: dealers, then products and
        /// materials, then stopping the marquee. Each block swallows its own exceptions, so a
        /// failure in the dealer query still lets the item block run and the marquee stop. The
        /// method returns at once, and rows keep arriving on the UI thread through Invoke.
        /// </summary>
        [DebuggerNonUserCode]
        void kritikOptimal()
        {
            new Thread(delegate()
            {
                int surum = 0;
                try
                {
                    DateTime d = DateTime.Now;
                    // Clearing happens on the UI thread before any new row is added, so one
                    // refresh starts from empty tables. Rows from an earlier run that is still
                    // going are dropped after this.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // Starts the marquee here. The final try block stops it when this run
                        // finishes.
                        marqueeProgressBarControl1.Properties.Stopped = false;                        
                        d = dateNavigator1.SelectionEnd.Date;
                        // Increments and captures on the UI thread, so two runs never read the
                        // same number. Example: run A gets 1. The date changes and run B gets 2
                        // and clears the tables. Every later Add from A then sees 2 != 1 and is
                        // skipped.
                        surum = ++kritikOptimalSurum;
                        takvimDataSet1.Tables["cari"].Rows.Clear();
                        takvimDataSet1.Tables["stok"].Rows.Clear();
                        takvimDataSet1.Tables["urun"].Rows.Clear();                        
                        takvimDataSet1.Tables["cariMuafiyet"].Rows.Clear();
                    }));
                    DataTable dt = new DataTable();
                    // Reads every dealer of the current branch. ISNULL turns missing limits into
                    // 0, which the Convert.ToDecimal calls below need, because DBNull would throw.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT    ID,    unvan,    muafiyetGun,    ISNULL(kritikSeviye, 0) AS kritikSeviye,    ISNULL(optimalSeviye, 0) AS optimalSeviye FROM frBayiFirinFabrika WHERE    subeKodu = @subeKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0) }, false);
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal kritikSeviye = 0;
                        decimal optimalSeviye = 0;
                        decimal borc = 0;
                        decimal alacak = 0;
                        decimal bakiye = 0;
                        kritikSeviye = Convert.ToDecimal(row["kritikSeviye"]);
                        optimalSeviye = Convert.ToDecimal(row["optimalSeviye"]);
                        // Dealers with both limits at 0 are skipped before any balance is
                        // computed, which saves a BayiBakiyeHesapla call per row.
                        if (kritikSeviye > 0 || optimalSeviye > 0)
                        {                            
                            // borc and alacak are filled by ref over the whole span from
                            // 1975-01-01 to now. The balance is borc minus alacak.
                            clsBakiyeIslemleriZT.BayiBakiyeHesapla(Convert.ToInt64(row["ID"]), "Bayi", new DateTime(1975, 1, 1), DateTime.Now, ref borc, ref alacak);
                            bakiye = borc - alacak;
                            int kolevel = 0;
                            // kolevel 1 means at or below kritikSeviye, and 2 means at or above
                            // optimalSeviye. Both bounds are inclusive, and the kritik test wins
                            // when both hold. Example: kritik 100 and optimal 500 give 1 for a
                            // balance of 80 or 100, 2 for 600, and 0 for 300, which adds no row.
                            if (kritikSeviye > 0 && bakiye <= kritikSeviye)
                                kolevel = 1;
                            else if (optimalSeviye > 0 && bakiye >= optimalSeviye)
                                kolevel = 2;

                            if (kolevel > 0)
                            {
                                // NewRow only builds a detached row. It joins the table inside the
                                // Invoke below, so the bound grid changes only on the UI thread.
                                DataRow dr = takvimDataSet1.Tables["cari"].NewRow();
                                dr["ID"] = row["ID"];
                                dr["aciklama"] = row["unvan"];
                                dr["kritikSeviye"] = row["kritikSeviye"];
                                dr["optimalSeviye"] = row["optimalSeviye"];
                                dr["borc"] = borc;
                                dr["alacak"] = alacak;
                                dr["bakiye"] = bakiye;
                                dr["kolevel"] = kolevel;
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    // Checked at add time, not at start, because a newer run may
                                    // have begun while this balance was being computed.
                                    if (surum == kritikOptimalSurum)
                                        takvimDataSet1.Tables["cari"].Rows.Add(dr);
                                }));
                            }
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                }
                catch (InvalidOperationException)
                {
                }
                catch (Exception ex)
                {
                    // Any other error ends the dealer loop early. Rows already added stay, and
                    // execution moves on to the item block.
                    ex.ToString();                    
                }
                try
                {
                    DataTable dt = new DataTable();
                    // The WHERE clause already drops items with no positive limit. ISNULL keeps a
                    // null column from reaching the parsing below.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT    frUrun.urunMalzeme,    frUrun.urunID,    frUrun.urunAdi,    frUrun.birim,    ISNULL(frUrun.kritikSeviye, 0) AS kritikSeviye,    ISNULL(frUrun.optimalSeviye, 0) AS optimalSeviye FROM frUrun WHERE    (frUrun.kritikSeviye > 0 OR frUrun.optimalSeviye > 0)", null, false);
                    foreach (DataRow dr in dt.Rows)
                    {
                        decimal kritikSeviye = 0;
                        decimal optimalSeviye = 0;
                        decimal bakiye = 0;
                        kritikSeviye = Convert.ToDecimal(dr["kritikSeviye"] == DBNull.Value ? 0 : dr["kritikSeviye"]);
                        optimalSeviye = Convert.ToDecimal(dr["optimalSeviye"] == DBNull.Value ? 0 : dr["optimalSeviye"]);
                        // Stock is computed for the current branch and depot as of today's date.
                        // It does not use the date chosen in dateNavigator1.
                        bakiye = DevirFonksiyonlari.UrunMalzemeBakiye(Convert.ToInt64(dr["urunID"]), dr["urunMalzeme"].ToString(), Genel.SubeKodu, Genel.DepoKodu, Convert.ToInt64(dr["birim"]), DateTime.Now.Date);
                        if (kritikSeviye > 0 || optimalSeviye > 0)
                        {
                            int kolevel = 0;
                            if (kritikSeviye > 0 && bakiye <= kritikSeviye)
                                kolevel = 1;
                            else if (optimalSeviye > 0 && bakiye >= optimalSeviye)
                                kolevel = 2;

                            if (kolevel > 0)
                            {
                                // Rows with urunMalzeme "U" go to the "urun" table and store the
                                // stock in "elde". All other rows go to "stok" and use the
                                // "bakiye" column.
                                string tbl = dr["urunMalzeme"].ToString() == "U" ? "urun" : "stok";
                                DataRow dr2 = takvimDataSet1.Tables[tbl].NewRow();
                                dr2["ID"] = dr["urunID"];
                                dr2["subeKodu"] = Genel.SubeKodu;
                                dr2["depoKodu"] = Genel.DepoKodu;
                                dr2["aciklama"] = dr["urunAdi"];
                                dr2["kritikSeviye"] = dr["kritikSeviye"];
                                dr2["optimalSeviye"] = dr["optimalSeviye"];
                                dr2[dr["urunMalzeme"].ToString() == "U" ? "elde" : "bakiye"] = bakiye;
                                dr2["kolevel"] = kolevel;
                                // tbl and dr2 are declared inside the loop, so each queued
                                // delegate adds its own row to its own table.
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    if (surum == kritikOptimalSurum)
                                        takvimDataSet1.Tables[tbl].Rows.Add(dr2);
                                }));
                            }
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                }
                catch (InvalidOperationException)
                {
                }
                catch (Exception ex)
                {
                    ex.ToString();                    
                }
                try
                {
                    // Runs even after the earlier blocks failed. InvalidOperationException is
                    // caught because Invoke can throw it once the form's window handle is gone,
                    // for example after the form was closed mid-run.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        marqueeProgressBarControl1.Properties.Stopped = true;
                    }));
                }
                catch (InvalidOperationException)
                {
                }
            }).Start();
        }

        /// <summary>
        /// Changing the date refreshes only the report on the visible tab: xtraTabPage2 reruns
        /// rapor and xtraTabPage3 reruns kritikOptimal. On other tabs nothing is refreshed until
        /// that tab's own button is used.
        /// </summary>
        private void dateNavigator1_EditDateModified(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                rapor();
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                kritikOptimal();
        }

        /// <summary>
        /// Adds one thirtieth of every ortalamaTutar in frMaliyetOrtalamaGider to the value of
        /// materials consumed by production orders dated on d. That value is each consumed quantity
        /// times the product's perakendeFiyati. Example: one expense of 3000 adds 100, and 5 units
        /// at 2.50 add 12.5, giving 112.5.
        /// </summary>
        public decimal maliyetRaporu(DateTime d)
        {
            decimal sonuc = 0;
            SqlDataReader dr = Genel.baglanti.drKayitGetir("select * from frMaliyetOrtalamaGider", null, false);
            while (dr.Read())
            {
                // Every expense row counts, with no date filter, so the daily share is the same
                // for any d.
                sonuc += decimal.Parse(Fonksiyonlar.DBValue(dr["ortalamaTutar"], 0).ToString()) / 30;
            }
            dr.Close();
            // Compares only the date part through dbo.KISATARIH on both sides, so any time of day
            // on d matches. Quantities are summed per malzemeID.
            dr = Genel.baglanti.drKayitGetir("select    frUretimEmriTuketim.malzemeID,    SUM(frUretimEmriTuketim.malzemeMiktari) AS malzemeMiktari from frUretimEmriTuketim LEFT JOIN frUretimEmri ON frUretimEmri.ID = frUretimEmriTuketim.uretimEmriID where    dbo.KISATARIH(frUretimEmri.tarih) = dbo.KISATARIH(@tarih) GROUP BY frUretimEmriTuketim.malzemeID, dbo.KISATARIH(frUretimEmri.tarih) ", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, d, 0) }, false);
            while (dr.Read())
            {
                // Opens a second reader per material while the outer reader is still open. The ID
                // goes through long.Parse before it is concatenated, so only a number reaches the
                // SQL text.
                SqlDataReader dr1 = Genel.baglanti.drKayitGetir("select * from frUrun Where urunID=" + long.Parse(dr["malzemeID"].ToString()), null, false);
                while (dr1.Read())
                {
                    sonuc += decimal.Parse(Fonksiyonlar.DBValue(dr["malzemeMiktari"], 0).ToString()) * decimal.Parse(Fonksiyonlar.DBValue(dr1["perakendeFiyati"],0).ToString());
                }
                // Each inner reader is closed before the outer loop reads its next row.
                dr1.Close();
            }
            dr.Close();
            return sonuc;
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            printableComponentLink1.ShowPreview();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the layout saved under "takvim_raporu_orj", which is a different key from
            // the "takvim_raporu" key written on close.
            layoutControl1.RestoreLayoutFromRegistry("takvim_raporu_orj");
        }

        private void TakvimForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved only when Ozellik3 is set. The selected ribbon page text is
            // saved in every case.
            if (Sifre.FirmaBilgileri.Ozellik3)
                layoutControl1.SaveLayoutToRegistry("takvim_raporu");
            AyarlariKaydet.AyarYaz("takvim_secili_sayfa", ribbonControl1.SelectedPage.Text);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rapor();
        }

        private void layoutControlItem7_DoubleClick(object sender, EventArgs e)
        {
            FKMRapor.frmUretimTarihAralikli frm = new FKMRapor.frmUretimTarihAralikli(false);            
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem8_DoubleClick(object sender, EventArgs e)
        {
            // Several handlers below forward to a sibling with null arguments. This works because
            // none of the targets reads sender or e.
            layoutControlItem7_DoubleClick(null, null);
        }

        private void layoutControlItem9_DoubleClick(object sender, EventArgs e)
        {
            SatisSevkiyatTransfer.frmSevkiyatRaporlari frm = new DorneNo.SatisSevkiyatTransfer.frmSevkiyatRaporlari();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem10_DoubleClick(object sender, EventArgs e)
        {
            Kiosk.KioskGunlukRapor frm = new Kiosk.KioskGunlukRapor();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem11_DoubleClick(object sender, EventArgs e)
        {
            frmSubeTransfer frm = new frmSubeTransfer("U", 0, "", false);
            // The second Tek_Ac argument is passed only by some handlers here, with values 1 or 2.
            frmAnaMenu.anamenu.Tek_Ac(frm, 2);
        }

        private void layoutControlItem12_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem11_DoubleClick(null, null);
        }

        private void layoutControlItem13_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.FKMRaporlar.frmMalzemeRaporu frm = new FKMRaporlar.frmMalzemeRaporu();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem14_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem13_DoubleClick(null, null);
        }

        private void layoutControlItem19_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.KasaIslemleri.frmKasaRaporlari frm = new KasaIslemleri.frmKasaRaporlari();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem20_DoubleClick(object sender, EventArgs e)
        {
            frmCekIslemleri frm = new frmCekIslemleri();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem21_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem19_DoubleClick(null, null);
        }

        private void layoutControlItem22_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem19_DoubleClick(null, null);
        }

        private void layoutControlItem23_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.FKMRaporlar.frmKuponHareketRaporu frm = new FKMRaporlar.frmKuponHareketRaporu();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem24_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem19_DoubleClick(null, null);
        }

        private void layoutControlItem15_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.KasaIslemleri.frmGunlukKasaRaporu frm = new KasaIslemleri.frmGunlukKasaRaporu();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void layoutControlItem16_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem19_DoubleClick(null, null);
        }

        private void layoutControlItem17_DoubleClick(object sender, EventArgs e)
        {
            layoutControlItem20_DoubleClick(null, null);
        }

        private void layoutControlItem18_DoubleClick(object sender, EventArgs e)
        {
            frmBankalar frm = new frmBankalar();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The value is trimmed before matching, so padded database text still picks a colour.
            // Values not listed keep the grid's default background.
            string tipi = gridView1.GetRowCellValue(e.RowHandle, "tipi").ToString().Trim();
            switch (tipi)
            {
                case "Banka":
                    e.Appearance.BackColor = Color.Bisque;
                    break;
                case "Bayi":
                    e.Appearance.BackColor = Color.Beige;
                    break;
                case "Şube":
                    e.Appearance.BackColor = Color.Yellow;
                    break;
                case "Firma":
                    e.Appearance.BackColor = Color.Wheat;
                    break;
                case "Tedarikçi":
                    e.Appearance.BackColor = Color.SeaShell;
                    break;
                case "Özel":
                    e.Appearance.BackColor = Color.SeaGreen;
                    break;
                case "Personel":
                    e.Appearance.BackColor = Color.Orchid;
                    break;
                case "Masraf":
                    e.Appearance.BackColor = Color.PaleTurquoise;
                    break;
                case "Genel":
                    e.Appearance.BackColor = Color.Honeydew;
                    break;
                case "Bozuk Para":
                    e.Appearance.BackColor = Color.Ivory;
                    break;
                case "Bayat Satışı":
                    e.Appearance.BackColor = Color.Lavender;
                    break;
                case "Dışarıdan":
                    e.Appearance.BackColor = Color.LightBlue;
                    break;
                case "Ana Kasaya Teslim":
                    e.Appearance.BackColor = Color.FloralWhite;
                    break;
                case "POS":
                    e.Appearance.BackColor = Color.Crimson;
                    break;
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            printableComponentLink2.ShowPreview();
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            kritikOptimal();
        }

        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Every row not at kolevel 1 is drawn brown. Only rows with kolevel 1 or 2 are added
            // by kritikOptimal, so brown marks the optimalSeviye case.
            GridView view = (GridView)sender;            
            if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "kolevel")) == 1)
            {
                e.Appearance.BackColor = Color.Red;
                // BackColor2 is set to the same colour so any gradient fill on the row appearance
                // shows as one solid colour.
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
            else
            {
                e.Appearance.BackColor = Color.Brown;
                e.Appearance.BackColor2 = Color.Brown;
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the check state as "1" or "0" before rapor runs, so the report reads the new
            // setting.
            AyarlariKaydet.AyarYaz("RaporSubeToplami", barCheckItem1.Checked ? "1" : "0");
            rapor();
        }

        private void txtBayiBorc_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.Tanimlamalar.frmBakiyeler frm = new DorneNo.Tanimlamalar.frmBakiyeler("Bayi", false);
            frmAnaMenu.anamenu.Tek_Ac(frm, 1);
        }

        private void txtTedarikciBorc_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.Tanimlamalar.frmBakiyeler frm = new DorneNo.Tanimlamalar.frmBakiyeler("Tedarikçi", false);
            frmAnaMenu.anamenu.Tek_Ac(frm, 2);
        }

        private void txtPOSBorc_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.FKMRaporlar.POSBakiye frm = new DorneNo.FKMRaporlar.POSBakiye();
            frmAnaMenu.anamenu.Tek_Ac(frm);
        }

        private void txtOzelBorc_DoubleClick(object sender, EventArgs e)
        {
            DorneNo.Tanimlamalar.frmFirinFabrikaEkstre frm = new DorneNo.Tanimlamalar.frmFirinFabrikaEkstre("Özel", 0, "", 5);
            frm.Text = "Özel Ekstre";
            frmAnaMenu.anamenu.Tek_Ac(frm, 1);
        }                
       
        private void gridBanka_DoubleClick(object sender, EventArgs e)
        {
            // Returns quietly when the binding source is empty or has no current row, which avoids
            // a cast of null to DataRowView.
            if (bankaBindingSource.Count <= 0)
                return;
            if (bankaBindingSource.CurrencyManager.Current == null)
                return;
            DataRowView drv = (DataRowView)bankaBindingSource.CurrencyManager.Current;
            try
            {
                long bankaID = Convert.ToInt64(drv["ID"]);
                string hesapNo = drv["hesapNo"].ToString();
                frmBankaKasa form = new frmBankaKasa(bankaID, hesapNo);
                // Opened with Show directly rather than through Tek_Ac. Any error reading ID or
                // hesapNo or building the form is swallowed, so the double-click then does
                // nothing.
                form.Show();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only on explicit disposal, not when called
            // from a finalizer, and then the form's own disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
