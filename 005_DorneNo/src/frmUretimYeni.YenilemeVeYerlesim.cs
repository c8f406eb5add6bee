/*
 * Manages the daily production grid: it loads one branch's rows or, in consolidated mode, rows for
 * every branch of the firm, and saves and restores the grid's layout in the registry, in
 * user-chosen XML files and in named XML layouts. It also recalculates production day by day on a
 * background thread, sets number formats per cell from each row's decimal places, and supports
 * touch entry through a numeric keypad. Extra read-only columns are filled from frEkBilgi, and a
 * cost report can be previewed. Several steps write shared globals such as Genel.SubeKodu and the
 * GlobalDegiskenler date fields, which the fill and update calls then read. Yenile therefore sets
 * the date first, restores the layout, and only then fills the data.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using IxriRio;
using SolviRo;
using SolviRo.TezgahIslemler;
using DorneNo.Properties;
using DorneNo.UretimIslemleri;
using DorneNo.Maliyet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DorneNo {
    public partial class frmUretimYeni : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Only the first selected row is used. Its quantity and product id go to the cost report,
        /// together with the current global search date and branch code.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            int[] selectedRows = gridUretim.GetSelectedRows();
            if(selectedRows.Length == 0) return;
            decimal toplammiktar = Convert.ToDecimal(gridUretim.GetRowCellValue(selectedRows[0], gridUretim.Columns["uretimMiktari"]).ToString());
            long urunid = long.Parse(gridUretim.GetRowCellValue(selectedRows[0], gridUretim.Columns["uretimUrunId"]).ToString());
            xrMaliyet xrm = new xrMaliyet(urunid, GlobalDegiskenler.aramaTarihi, false, true, toplammiktar, Genel.SubeKodu);
            xrm.ShowPreview();
        }

        /// <summary>
        /// The registry key holds the company and branch code, so each branch keeps its own layout,
        /// and Yenile restores from the same key. The chosen named layout and the kiosk check state
        /// are also stored as settings.
        /// </summary>
        private void frmUretim_FormClosed(object sender, FormClosedEventArgs e) {
            gridUretim.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + "_Uretim", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            if(GlobalDegiskenler.TezgahKasasiniOtomatikAktar) tezgahKasasiniKasayaAt();
            if(barEditItem3.EditValue != null) AyarlariKaydet.AyarYaz("URETIM_YERLESIM", barEditItem3.EditValue.ToString());
            AyarlariKaydet.AyarYaz("GunlukUretimKioskCheck", barCheckItem1.Checked ? "1" : "0");
        }

        /// <summary>
        /// Reloads the grid for the date in barUretimTarihi. It first pushes that date into the
        /// global date state and rebuilds the main menu status bar, because the fill calls below
        /// read GlobalDegiskenler.aramaTarihi.
        /// </summary>
        internal void Yenile() {
            frmAnaMenu.tarihYenile(Convert.ToDateTime(barUretimTarihi.EditValue.ToString()));
            frmAnaMenu.anamenu.statusBarOlustur();

            gridUretim.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + "_Uretim", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // The shift rule is set again after every layout restore in this file, so it overrides
            // whatever AllowEdit value the restored layout holds. In shift mode the quantity
            // column cannot be typed into.
            if(GlobalDegiskenler.VardiyaliCalisma) {
                coluretimMiktari.OptionsColumn.AllowEdit = false;
            } else {
                coluretimMiktari.OptionsColumn.AllowEdit = true;
            }

            // A true value in barEditItem1 means consolidated mode. The grid becomes non-editable,
            // tezgahGuncelle2 runs once per branch, and a consolidated fill replaces the
            // single-branch one.
            if(Convert.ToBoolean(barEditItem1.EditValue)) {
                gridUretim.OptionsBehavior.Editable = false;
                DataTable dtSubeler = new DataTable();
                // The firm code is sent as an empty string when it is null, so the parameter
                // always carries a value.
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Mikro, dtSubeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu", new SqlParameter[] { new SqlParameter("@firmaKodu", Genel.FirmaKodu ?? "") });
                // tezgahGuncelle2 reads the global branch code, so the loop swaps Genel.SubeKodu
                // for each branch and puts the user's own branch back afterwards.
                string subekoduyedek = Genel.SubeKodu;
                foreach(DataRow item in dtSubeler.Rows) {
                    Genel.SubeKodu = item["subeKodu"].ToString();
                    frurt.tezgahGuncelle2(false);
                }
                Genel.SubeKodu = subekoduyedek;
                // The consolidated fill takes only the date and the stock flag, with no branch or
                // depot, so it covers all branches at once.
                frGunlukUretimTableAdapter.FillForKonsolideYeni(fKMUretim.frGunlukUretim, Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), Genel.EldeKalanOtomatik);
            } else {
                frurt.tezgahGuncelle2(false);
                gridUretim.OptionsBehavior.Editable = true;
                frGunlukUretimTableAdapter.FillYeni(fKMUretim.frGunlukUretim, Genel.SubeKodu, Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), Genel.DepoKodu, Genel.EldeKalanOtomatik);
            }
            // ReadOnly is cleared first so that each refresh starts unlocked, and the permission
            // check below may lock the grid again.
            gridUretim.OptionsBehavior.ReadOnly = false;
            // MesajGoster is switched off only for the YetkiSor call below and switched back on
            // right after it.
            Yetkilendirme.MesajGoster = false;
            // Both today and the selected date go through the same gettrhforsearch step and the
            // first eight characters, and the results are compared as integers.
            int aramaTarihi2 = Convert.ToInt32(Fonksiyonlar.gettrhforsearch(DateTime.Today).Substring(0, 8));
            // The single & evaluates both sides, so YetkiSor runs even when the date is today. The
            // grid is locked only when permission 102 for deletion is missing and the selected
            // date is earlier than today.
            if(!Yetkilendirme.YetkiSor(102, YetkiTipi.Silme) & Convert.ToInt32(Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barUretimTarihi.EditValue)).Substring(0, 8)) < aramaTarihi2) { gridUretim.OptionsBehavior.ReadOnly = true; gridUretim.OptionsBehavior.Editable = false; }
            Yetkilendirme.MesajGoster = true;

        }

        /// <summary>
        /// Restores the layout from the registry key with the "_orj" suffix, not from the key that
        /// closing writes, then reapplies the shift rule.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            gridUretim.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + "_Uretim_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            if(GlobalDegiskenler.VardiyaliCalisma) {
                coluretimMiktari.OptionsColumn.AllowEdit = false;
            } else {
                coluretimMiktari.OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// Switching between single-branch and consolidated mode reloads everything through Yenile.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e) {
            Yenile();

        }

        /// <summary>
        /// This menu item and the three after it reuse the bar button handlers with null sender and
        /// args, so those handlers must not depend on their arguments.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e) {
            barPDF_ItemClick(null, null);
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e) {
            barExcel_ItemClick(null, null);
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e) {
            barYazici_ItemClick(null, null);
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e) {
            barButtonItem3_ItemClick(null, null);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e) {
            XtraGridCustomuzation customForm = new XtraGridCustomuzation(gridUretim);
            customForm.ShowDialog();
        }

        /// <summary>
        /// Writes the full grid layout to an XML file the user picks. The matching restore item
        /// below reads such a file back.
        /// </summary>
        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "XML File|*.xml";
            if(saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                gridUretim.SaveLayoutToXml(saveFileDialog1.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenFileDialog saveFileDialog1 = new OpenFileDialog();
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "XML File|*.xml";
            if(saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                gridUretim.RestoreLayoutFromXml(saveFileDialog1.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// The button caption selects the action. "İptal Et" cancels the running recalculation, and
        /// any other caption starts it.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(barButtonItem4.Caption == "İptal Et") {
                // If the worker is alive it is aborted and the method returns. The worker's own
                // abort handler then re-enables the controls, so the block below runs only when no
                // live thread exists.
                if(t != null) if(t.IsAlive) { t.Abort(); return; }

                barPDF.Enabled = true;
                barExcel.Enabled = true;
                barYazici.Enabled = true;
                barButtonItem1.Enabled = true;
                barUretimTarihi.Enabled = true;
                barEditItem1.Enabled = true;
                barButtonItem3.Enabled = true;
                barButtonItem2.Enabled = true;
                gridControl1.Enabled = true;


                barButtonItem4.Caption = "Üretim Hesapla";
            } else {
                // The recalculation runs from the picked date up to today, one day per loop pass.
                DateTime enkucuktarih = Convert.ToDateTime(barUretimTarihi.EditValue.ToString());
                // All control changes inside the worker go through Invoke, because the worker is
                // not the UI thread.
                t = new Thread(delegate () {
                    this.Invoke(new MethodInvoker(delegate {
                        barPDF.Enabled = false;
                        barExcel.Enabled = false;
                        barYazici.Enabled = false;
                        barButtonItem1.Enabled = false;
                        barUretimTarihi.Enabled = false;
                        barEditItem1.Enabled = false;
                        barButtonItem3.Enabled = false;
                        barButtonItem2.Enabled = false;
                        gridControl1.Enabled = false;


                        barButtonItem4.Caption = "İptal Et";
                        repositoryItemProgressBar1.Minimum = 0;
                        // The progress maximum is the whole days from the start until now, plus
                        // 10. For example, a start at midnight five days ago at 10:00 gives
                        // TotalDays 5.42, cast to 5, so the maximum is 15, and the loop makes six
                        // passes.
                        repositoryItemProgressBar1.Maximum = (int)(DateTime.Now - enkucuktarih).TotalDays + 10;
                        barEditItem2.EditValue = 0;

                        barStaticItem1.Caption = "İşleniyor...";

                    }));
                    try {
                        // Each pass points every global date field at the processed day, so
                        // tezgahDuzelt and tezgahGuncelle2 work on that day. After the loop the
                        // globals hold the last day processed, which is today.
                        while(enkucuktarih.Date <= DateTime.Now.Date) {
                            this.Invoke(new MethodInvoker(delegate {
                                barStaticItem1.Caption = (enkucuktarih.ToShortDateString() + " işleniyor!..");
                            }));
                            GlobalDegiskenler.sistemTarihi = enkucuktarih;
                            string trh = clsTarihIslemleri.tarihFormatiYapKayitIcin(enkucuktarih);
                            string atrh = clsTarihIslemleri.tarihFormatiYapAramaIcin(enkucuktarih);
                            // otrh is the search-format date one day before the processed day,
                            // stored as oncekiGun.
                            string otrh = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(enkucuktarih, -1);

                            GlobalDegiskenler.islemTarihi = trh;
                            GlobalDegiskenler.aramaTarihi = atrh + "%";
                            GlobalDegiskenler.oncekiGun = otrh + "%";

                            GlobalDegiskenler.loginislemTarihi = trh;
                            GlobalDegiskenler.loginaramaTarihi = atrh + "%";
                            GlobalDegiskenler.loginoncekiGun = otrh + "%";

                            // The first six characters of the record-format date, followed by "%",
                            // form the month-year value.
                            GlobalDegiskenler.aramaAyYil = trh.Substring(0, 6) + "%";

                            // For every day tezgahDuzelt runs before tezgahGuncelle2, which here
                            // gets true, whereas Yenile passes false.
                            frurt.tezgahDuzelt();

                            frurt.tezgahGuncelle2(true);
                            // The day advances only after both calls succeed, and the progress bar
                            // then moves by one.
                            enkucuktarih = enkucuktarih.AddDays(1);
                            this.Invoke(new MethodInvoker(delegate {
                                barEditItem2.EditValue = Convert.ToInt64(barEditItem2.EditValue) + 1;

                            }));

                        }

                        // Because the maximum has 10 spare steps, the bar is set straight to the
                        // maximum when the loop ends.
                        this.Invoke(new MethodInvoker(delegate {
                            barEditItem2.EditValue = repositoryItemProgressBar1.Maximum;
                            barStaticItem1.Caption = "İşlem tamamlandı!..";
                        }));
                    } catch(ThreadAbortException) {
                        Thread.ResetAbort();
                    } catch(Exception ex) {
                        this.Invoke(new MethodInvoker(delegate {
                            MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }


                    // This block runs after success, after a cancel and after an error, and it
                    // restores the controls and the caption.
                    this.Invoke(new MethodInvoker(delegate {
                        barPDF.Enabled = true;
                        barExcel.Enabled = true;
                        barYazici.Enabled = true;
                        barButtonItem1.Enabled = true;
                        barUretimTarihi.Enabled = true;
                        barEditItem1.Enabled = true;
                        barButtonItem3.Enabled = true;
                        barButtonItem2.Enabled = true;
                        gridControl1.Enabled = true;


                        barButtonItem4.Caption = "Üretim Hesapla";
                    }));

                });
                t.Start();
            }
        }

        /// <summary>
        /// Opens the product selection dialog with mode "U", and the grid reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmSubeUrunleriniSec frm = new frmSubeUrunleriniSec("U");
            if(frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                Yenile();
            }
        }

        /// <summary>
        /// Sets the edit format for the five editable quantity columns on data rows, only in
        /// new-version mode and never in consolidated mode.
        /// </summary>
        private void gridUretim_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            if(!GlobalDegiskenler.YeniVersiyon) return;

            if(Convert.ToBoolean(barEditItem1.EditValue)) return;


            if(e.Column.FieldName != "uretimMiktari"
                && e.Column.FieldName != "uretimPersonel"
                    && e.Column.FieldName != "uretimBedelsiz"
                        && e.Column.FieldName != "uretimFire"
                            && e.Column.FieldName != "uretimBayat") return;
            if(e.RowHandle < 0) return;


            // The row's ondalikHane value is the default format, and "N3" is used when it is
            // empty.
            string onlu = gridUretim.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();
            if(onlu == "") onlu = "N3";

            decimal sayi = Convert.ToDecimal(e.CellValue);

            // A nonzero value overrides the default with the digits it actually has. For 12.25 the
            // fraction is 0.25; if the cleaned text is "0.25", its length 4 minus 2 gives "N2". A
            // result below zero is raised to N0.
            if(sayi != 0) {
                //Sayýnýn ondalýk haneleri var mý diye kontrol edilir
                decimal ondalikhanevarmi = sayi - (long)sayi;
                string strsayi = Fonksiyonlar.SagdanTemizle(ondalikhanevarmi.ToString(), '0');
                long ondalikhanedegeri = strsayi.Length - 2;
                if(ondalikhanedegeri < 0) ondalikhanedegeri = 0;
                onlu = "N" + ondalikhanedegeri.ToString();
            }
            e.RepositoryItem.DisplayFormat.FormatString = onlu;
            e.RepositoryItem.EditFormat.FormatString = onlu;
        }

        /// <summary>
        /// Works like the edit-format handler but covers the wider set of movement and stock
        /// columns. It replaces the shown text instead of the format string.
        /// </summary>
        private void gridUretim_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if(!GlobalDegiskenler.YeniVersiyon) return;

            if(Convert.ToBoolean(barEditItem1.EditValue)) return;

            if(e.Column.FieldName != "uretimMiktari"
                && e.Column.FieldName != "uretimPersonel"
                    && e.Column.FieldName != "uretimBedelsiz"
                        && e.Column.FieldName != "uretimFire"
                           && e.Column.FieldName != "uretimBayat"
                             && e.Column.FieldName != "dunden"
                                && e.Column.FieldName != "subeden"
                                   && e.Column.FieldName != "disaridan"
                                   && e.Column.FieldName != "iade"
                                        && e.Column.FieldName != "subeye"
                                           && e.Column.FieldName != "disariya"
                                              && e.Column.FieldName != "toptan"
                                              && e.Column.FieldName != "soforAcigi"
                                              && e.Column.FieldName != "tezgahAcigi"
                                         && e.Column.FieldName != "uretimEldeKalan"
                                         && e.Column.FieldName != "uretimTezgah"
                    && e.Column.FieldName != "aracaYuklenen"
                    && e.Column.FieldName != "aractanIade") return;
            if(e.RowHandle < 0) return;

            string onlu = gridUretim.GetRowCellValue(e.RowHandle, "ondalikHane").ToString();
            if(onlu == "") onlu = "N3";

            decimal sayi = Convert.ToDecimal(Fonksiyonlar.DBValue(e.CellValue, 0));

            if(sayi != 0) {
                //Sayýnýn ondalýk haneleri var mý diye kontrol edilir
                decimal ondalikhanevarmi = sayi - (long)sayi;
                string strsayi = Fonksiyonlar.SagdanTemizle(ondalikhanevarmi.ToString(), '0');
                long ondalikhanedegeri = strsayi.Length - 2;
                if(ondalikhanedegeri < 0) ondalikhanedegeri = 0;
                onlu = "N" + ondalikhanedegeri.ToString();
            }
            // The digit count is read back from the format string, so "N2" becomes 2, and passed
            // to Yuvarla together with the raw cell value.
            e.DisplayText = Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(onlu.Replace("N", "")));
        }

        /// <summary>
        /// Manages named layouts stored as StartupPath\URETIM_YERLESIM_&lt;name&gt;.xml. Plus saves
        /// a new one, Delete removes the selected one, and Redo overwrites it. Every exception is
        /// swallowed here, so failures such as a missing selection do nothing visible.
        /// </summary>
        private void repositoryItemComboBox2_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if(e.Button.Kind == ButtonPredefines.Plus) {
                    //Eklemek edilecek olan deðeri istiyoruz
                    string ilgilisayfa = VeriGirisiForm.Goster("Üretim Yerleşim Ayarı", "Bir İsim Girin : ", "");

                    //Dosyanýn bulunduðu konumu seçiyoruz.
                    string konum = System.Windows.Forms.Application.StartupPath + "\\URETIM_YERLESIM_" + ilgilisayfa + ".xml";

                    //Dosyanýn bulunduðu konuma kayýt yapýyoruz.
                    gridUretim.SaveLayoutToXml(konum, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                    // The list is filled again before the new name is selected. Setting EditValue
                    // raises barEditItem3_EditValueChanged, which restores the file just saved.
                    yeryenile();
                    barEditItem3.EditValue = ilgilisayfa;

                } else if(e.Button.Kind == ButtonPredefines.Delete) {
                    //Dosyanýn bulunduðu konumu seçiyoruz.
                    string konum = System.Windows.Forms.Application.StartupPath + "\\URETIM_YERLESIM_" + barEditItem3.EditValue.ToString() + ".xml";

                    //Dosyanýn varlýðýný kontrol ediyoruz
                    if(System.IO.File.Exists(konum)) {
                        //Dosyayý kaldýrýyoruz
                        System.IO.File.Delete(konum);
                        //Listeyi baþtan dolduruyoruz
                        yeryenile();
                    }
                } else if(e.Button.Kind == ButtonPredefines.Redo) {
                    //Dosyanýn bulunduðu konumu seçiyoruz.
                    string ilgilisayfa = "";
                    // Redo saves over the selected name and asks for a name only when nothing is
                    // selected.
                    if(barEditItem3.EditValue != null) ilgilisayfa = barEditItem3.EditValue.ToString();
                    if(ilgilisayfa == "") {
                        ilgilisayfa = VeriGirisiForm.Goster("Üretim Yerleşim Ayarı", "Bir İsim Girin : ", "");
                    }
                    string konum = System.Windows.Forms.Application.StartupPath + "\\URETIM_YERLESIM_" + ilgilisayfa + ".xml";

                    //Dosyanýn bulunduðu konuma kayýt yapýyoruz.
                    gridUretim.SaveLayoutToXml(konum, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                    yeryenile();

                }
            } catch(Exception) {

            }
        }

        /// <summary>
        /// Restores the named layout chosen in the combo and reapplies the shift rule. A missing
        /// file or a null selection is ignored by the empty catch.
        /// </summary>
        private void barEditItem3_EditValueChanged(object sender, EventArgs e) {
            try {
                //Dosyanýn bulunduðu konumu seçiyoruz.
                string konum = System.Windows.Forms.Application.StartupPath + "\\URETIM_YERLESIM_" + barEditItem3.EditValue.ToString() + ".xml";

                gridUretim.RestoreLayoutFromXml(konum, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                if(GlobalDegiskenler.VardiyaliCalisma) {
                    coluretimMiktari.OptionsColumn.AllowEdit = false;
                } else {
                    coluretimMiktari.OptionsColumn.AllowEdit = true;
                }
            } catch(Exception) {

            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmUretimBarkod frm = new frmUretimBarkod();
            frm.ShowDialog();
        }

        /// <summary>
        /// Fills the unbound columns that barButtonItem8 adds, whose FieldName has the form
        /// Table_Field. A name with more or fewer than one underscore is skipped.
        /// </summary>
        private void gridUretim_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {

            if(e.Column.FieldName.Contains("_")) {
                long ID = 0;
                string[] sepalamalar = e.Column.FieldName.Split('_');

                if(sepalamalar.Length != 2) return;

                // Only the "Urun" prefix gets an id, read from uretimUrunId. For any other prefix,
                // or an id of 0, no value is set.
                if(sepalamalar[0] == "Urun") ID = Convert.ToInt64(gridUretim.GetRowCellValue(e.RowHandle, "uretimUrunId"));
                if(ID == 0) return;
                // For example, "Urun_Renk" queries frEkBilgi with tabloAdi "frUrun", the row's
                // product id and alan "Renk". The query runs once for each cell the grid asks for.
                e.Value = Genel.baglanti.TekDeger(
                    "SELECT deger FROM frEkBilgi WHERE" +
                    "    tabloAdi = @tabloAdi AND" +
                    "    ID = @ID AND" +
                    "    alan = @alan", new SqlParameter[] {
                        new SqlParameter("@tabloAdi", "fr" + sepalamalar[0]),
                        new SqlParameter("@ID", ID),
                        new SqlParameter("@alan", sepalamalar[1]) });
            }
        }

        /// <summary>
        /// Kiosk mode turns off inline editing, and values are then entered through the keypad in
        /// gridUretim_RowCellClick. When kiosk mode is off, editing returns unless consolidated
        /// mode is on.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(barCheckItem1.Checked) {
                gridUretim.OptionsBehavior.Editable = false;
            } else {
                gridUretim.OptionsBehavior.Editable = !Convert.ToBoolean(barEditItem1.EditValue);
            }
        }

        /// <summary>
        /// Keypad entry runs only in kiosk mode, on a current row, in an editable column, and when
        /// the grid is neither read-only nor consolidated.
        /// </summary>
        private void gridUretim_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            if(!barCheckItem1.Checked) return;
            if(!(frGunlukUretimBindingSource.Count > 0)) return;
            if(frGunlukUretimBindingSource.CurrencyManager.Current == null) return;
            if(!e.Column.OptionsColumn.AllowEdit) return;
            if(gridUretim.OptionsBehavior.ReadOnly || Convert.ToBoolean(barEditItem1.EditValue)) return;
            DataRowView drEntRow = (DataRowView)frGunlukUretimBindingSource.CurrencyManager.Current;
            // The keypad starts with the focused column's current value rounded to 2 digits and
            // uses the configured decimal character.
            string gelen = Numerik_Klavye.Goster(gridUretim.FocusedColumn.Caption + " :", Fonksiyonlar.Yuvarla(drEntRow[gridUretim.FocusedColumn.FieldName], 2), false, 0.9, Resources.truck, Genel.DecimalChar.ToString());
            decimal yeni;
            // Only input that parses as a decimal is written back, so a blank or cancelled entry
            // leaves the cell unchanged.
            if(decimal.TryParse(gelen, out yeni)) {
                gridUretim.SetRowCellValue(gridUretim.FocusedRowHandle, gridUretim.FocusedColumn, yeni);
            }
        }

        /// <summary>
        /// Sends the current branch, depot and selected date to fkmIadeDb.Update. The grid reloads
        /// and a message appears only when the update reports more than zero rows. Errors are shown
        /// as their message text.
        /// </summary>
        public void Getdoldur() {
            try {
                DateTime aramaTarihi = Convert.ToDateTime(barUretimTarihi.EditValue).Date;


                fkmIadeInf p = new fkmIadeInf();
                p.subeKodu = Genel.SubeKodu;
                p.depo = Genel.DepoKodu;
                p.islemTarihi = aramaTarihi;





                using(fkmIadeDb db = new fkmIadeDb()) {
                    int sonuc = db.Update(p);
                    if(sonuc > 0) {

                        Yenile();
                        MesajKutusu.Goster("Fiyatlar Güncellendi");

                    }

                }

            } catch(Exception hata) {

                MesajKutusu.Goster(hata.Message.ToString());
            }
        }

        private void barButtonUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Getdoldur();
        }

        /// <summary>
        /// Adds a read-only string column named Tablo_Sutun. Only "Urun" is offered, which is also
        /// the only prefix gridUretim_CustomUnboundColumnData can resolve.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SutunEkleForm f = new SutunEkleForm();
            f.Tablolar = new string[] { "Urun" };
            if(f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                GridColumn col = new GridColumn();
                col.Caption = f.Sutun;
                col.FieldName = f.Tablo + "_" + f.Sutun;
                col.OptionsColumn.AllowEdit = false;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                gridUretim.Columns.Add(col);
                col.Visible = true;
            }
        }

        /// <summary>
        /// Shows or hides the barcode panel, and moves focus to its text box when the panel is
        /// shown.
        /// </summary>
        private void barCheckItem2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pcBarkod.Visible = barCheckItem2.Checked;
            if(pcBarkod.Visible) {
                textEdit1.Focus();
                textEdit1.SelectAll();
            }
        }

        /// <summary>
        /// Enter ('\r') ends a barcode and runs barkod_oku. The text is then selected again so that
        /// the next scan replaces it.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == '\r') {
                barkod_oku();
                textEdit1.Focus();
                textEdit1.SelectAll();
            }
        }
    }
}
