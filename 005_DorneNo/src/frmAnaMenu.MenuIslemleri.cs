/*
 * Holds the main menu's click handlers, which share the same form-level state. Each handler builds
 * a form, report or external process and opens it. Forms open either through Tek_Ac, sometimes
 * with a second integer, or modally with ShowDialog, which blocks the menu until the dialog
 * closes. Some entries are gated first: on the master flag, permission checks, waiter login,
 * feature flags or the program type. The tabbed-MDI events keep a picture control on the form only
 * while no tab page is open, and the selected tab sets the window title. The POS toggle writes
 * station settings through AyarlariKaydet and sets matching GlobalDegiskenler values.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using IxriRio;
using DevExpress.XtraEditors;
using SolviRo;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using DorneNo.PersonelIslemleri;
using DorneNo.Kiosk;
using DorneNo.Logo;
using DevExpress.Skins;
using DorneNo.Logo.WA_2_Lib;
using DorneNo.FKMRaporlar;

namespace DorneNo
{
    public partial class frmAnaMenu : XtraForm
    {
        #region Kartlar
        /// <summary>
        /// Opens the dealer product sales totals report through Tek_Ac with no second argument,
        /// like most report entries here.
        /// </summary>
        private void barButtonItem139_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBayiUrunSatisToplamlariRaporu frm = new frmBayiUrunSatisToplamlariRaporu();
            Tek_Ac(frm);
        }
        /// <summary>
        /// Returns true at once when waiter login is turned off, so callers can gate on it without
        /// checking the flag themselves. Otherwise it returns true only when the login dialog
        /// closes with OK; cancelling or closing the dialog gives false.
        /// </summary>
        public bool garsonGirisYap()
        {
            if (!GlobalDegiskenler.RGarsonGirisi) return true;
            GarsonGirisx frm = new GarsonGirisx("Garson");
            // The login dialog receives this menu form through _anaMenu before it is shown.
            frm._anaMenu = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }
        private void button20_Click(object sender, EventArgs e)
        {
            // posyukle runs before the login check, so it runs even when the waiter then cancels
            // the login.
            posyukle();
            // A failed or cancelled waiter login stops here, and the table-tracking form is never
            // built.
            if (!garsonGirisYap()) return;
            KioskMasaTakibi frm = new KioskMasaTakibi();
            // Passes _garsonID as it stands once the login dialog has closed. The table-tracking form
            // is modal, so the menu stays blocked until it closes.
            frm._garsonID = _garsonID;
            // Hands this menu to the table-tracking form through _fmenu.
            frm._fmenu = this;
            frm.ShowDialog();
        }
        private void barButtonItem141_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDagitimBirimiUrunSatisToplamlariRaporu frm = new frmDagitimBirimiUrunSatisToplamlariRaporu();
            Tek_Ac(frm);
        }
        private void barButtonItem142_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGarson frm = new frmGarson();
            Tek_Ac(frm);
        }
        private void barButtonItem143_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The customer statement is built with fixed constructor arguments and the display
            // text "POS Müşterisi".
            Tanimlamalar.frmMusteriEkstre frm = new Tanimlamalar.frmMusteriEkstre(7, 0, "", "POS Müşterisi");
            Tek_Ac(frm);
        }
        #endregion

        #region Form İşlemleri
        /// <summary>
        /// Adding and removing a tab both call picGoster, so the picture follows the current number
        /// of open pages.
        /// </summary>
        private void xtraTabbedMdiManager1_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            picGoster();
        }

        private void xtraTabbedMdiManager1_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            picGoster();
        }

        /// <summary>
        /// Keeps pictureEdit3 in the form's Controls only while the MDI manager has no pages. The
        /// Contains checks make each call idempotent, so repeated events never add it twice or
        /// remove it when absent. For example, closing the last tab leaves Count at 0, and the
        /// picture is added back.
        /// </summary>
        private void picGoster()
        {
            if (xtraTabbedMdiManager1.Pages.Count > 0)
            {
                if (this.Controls.Contains(pictureEdit3))
                    this.Controls.Remove(pictureEdit3);
            }
            else if (!this.Controls.Contains(pictureEdit3))
            {
                this.Controls.Add(pictureEdit3);
            }
        }
        /// <summary>
        /// Builds the title from yedek_text, the stored base title, so the suffix never
        /// accumulates. With a base of "A" and a page titled "B", the title becomes "A - [B]". With
        /// no selected page, the base title is restored.
        /// </summary>
        public void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (xtraTabbedMdiManager1.SelectedPage != null)
                this.Text = this.yedek_text + " - [" + xtraTabbedMdiManager1.SelectedPage.Text + "]";
            else
                this.Text = this.yedek_text;
            // Show only sets visibility. Whether the picture is actually on the form still depends
            // on picGoster having added it to Controls.
            pictureEdit3.Show();
        }
        #endregion

        #region Tanımlamalar


        private void barButtonItem117_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same opening-balance form is used for other account types with a different
            // string: "POS Müşterisi" with Tek_Ac number 5 further down, and "Banka" with 4 here.
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("Banka");
            Tek_Ac(frm, 4);
        }
        #endregion

        private void barButtonItem148_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns only when both read checks fail, so read permission on either 0 or 1 is
            // enough to open the calendar.
            if (!Yetkilendirme.YetkiSor(0, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(1, YetkiTipi.Okuma)) return;
            TakvimForm frm = new TakvimForm();
            Tek_Ac(frm);
        }

        private void barButtonItem147_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void barButtonItem149_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the file name is given, so Windows resolves calc.exe through its normal search,
            // and the process is not tracked after it starts.
            Process proc = new Process();
            proc.StartInfo.FileName = "calc.exe";
            proc.Start();
        }

        private void barButtonItem68_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KasaIslemleri.frmGunlukKasaRaporu frm = new KasaIslemleri.frmGunlukKasaRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem51_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            YazarKasaIslemleri frm = new YazarKasaIslemleri();
            Tek_Ac(frm);
        }

        private void barButtonItem72_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BayiFirinFabrikaKartTransferiForm frm = new BayiFirinFabrikaKartTransferiForm();
            Tek_Ac(frm);
        }

        private void barButtonItem102_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UrunMalzemeKartTransferiForm frm = new UrunMalzemeKartTransferiForm();
            Tek_Ac(frm);
        }

        private void barButtonItem112_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PersonelKartTransferiForm frm = new PersonelKartTransferiForm();
            Tek_Ac(frm);
        }

        private void barButtonItem129_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DagitimBirimleriKartTransferiForm frm = new DagitimBirimleriKartTransferiForm();
            Tek_Ac(frm);
        }

        private void barButtonItem145_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replace changes the path only when the startup path contains the DorneNo debug
            // folder, and then it points into the sibling BeldenoOSK debug folder. In any other
            // layout the path is unchanged, and the exe is looked for next to this program.
            string sp = Application.StartupPath.Replace(@"DorneNo\bin\Debug", @"BeldenoOSK\bin\Debug");
            // Process.Start throws when the exe is not found at the built path. No exception
            // handling surrounds it in this handler.
            Process proc = new Process();
            proc.StartInfo.FileName = sp + "\\BeldenoOSK.exe";
            proc.Start();
        }

        private void barButtonItem150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogForm lf = new LogForm();
            Tek_Ac(lf);
        }

        private void barButtonItem151_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The connection settings dialog is modal, so the menu waits until it closes.
            LogoBaglanti lb = new LogoBaglanti();
            lb.ShowDialog();
        }

        private void barButtonItem152_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The transfer form opens modally rather than as a tab.
            LogodanTransferForm ltf = new LogodanTransferForm();
            ltf.ShowDialog();
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the dispatch note summary as a tab through Tek_Ac.
            ResmiIslemler.frmIrsaliyeIcmali ffi = new ResmiIslemler.frmIrsaliyeIcmali();
            Tek_Ac(ffi);

        }

        private void barButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPersonelHareketListesi frm = new frmPersonelHareketListesi();
            Tek_Ac(frm);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The POS carry-over form is modal, opened from a plain button rather than a bar item.
            POSDevir frm = new POSDevir();
            frm.ShowDialog();
        }

        private void barButtonItem39_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.frmPOSKasaTanimlama frm = new frmPOSKasaTanimlama();
            frm.ShowDialog();
        }

        private void barButtonItem153_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RemoteDesktop rd = new RemoteDesktop();
            // The RemoteDesktop instance is held only in a local variable. After Dinle returns,
            // nothing on the menu refers to it.
            rd.Dinle();
        }

        private void barButtonItem154_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The prompt comes prefilled with a default address. Its returned string goes straight
            // to the client constructor, and this handler does not check it for an empty value or
            // a cancel.
            string ip = VeriGirisiForm.Goster("Uzak Bağlantı", "Karşı IP Adresini Yazın", "192.168.2.6");
            RemoteDesktopClient rdc = new RemoteDesktopClient(ip);
            // The client window opens non-modally, so the menu stays usable while it is open.
            rdc.Show();
        }

        private void barButtonItem155_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UrunResimleri frm = new UrunResimleri(ResimBağlantıTipi.Urun);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem156_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The backup form receives the master flag, so it gets the same master/non-master
            // distinction that gates the design screens here.
            SolviRo.YedeklemeIslemleri frm = new SolviRo.YedeklemeIslemleri(GlobalDegiskenler.Master);
            frm.ShowDialog();
        }

        private void barButtonItem158_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same list form serves both kinds, chosen by the string. "Malzeme" is paired with
            // Tek_Ac number 1 and "Urun" with 2.
            Tanimlamalar.frmUrunMalzemeListesi frm = new Tanimlamalar.frmUrunMalzemeListesi("Malzeme");
            Tek_Ac(frm, 1);
        }

        private void barButtonItem157_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmUrunMalzemeListesi frm = new Tanimlamalar.frmUrunMalzemeListesi("Urun");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem159_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shift form opens modally, not as a tab.
            PersonelIslemleri.frmVardiya frm = new frmVardiya();
            frm.ShowDialog();
        }

        private void barButtonItem160_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both POS report entries use the same filter dialog and differ only in the
            // constructor flags and the fourth report argument.
            Kiosk.frmPosRaporu frm = new DorneNo.Kiosk.frmPosRaporu(true, true);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                long kasiyer = 0;
                // A DBNull or non-numeric EditValue makes the conversion throw, and the empty
                // catch leaves kasiyer at 0. A null value converts to 0 without throwing. Either
                // way, 0 means no cashier filter.
                try { kasiyer = Convert.ToInt64(frm.lookUpEdit1.EditValue); }
                catch (Exception)
                {
                }


                // Both dates are cut to midnight with .Date. The "TÜM KASALAR" choice becomes an
                // empty till filter, and the cashier's display text is sent only when kasiyer is
                // positive. This entry passes false as the fourth argument.
                POSRaporu p = new POSRaporu(frm.dateEdit1.DateTime.Date, frm.dateEdit2.DateTime.Date, frm.checkEdit1.Checked, false, frm.comboBoxEdit1.Text == "TÜM KASALAR" ? "" : frm.comboBoxEdit1.Text, kasiyer, kasiyer > 0 ? frm.lookUpEdit1.Text : "", frm.Urun, frm.checkEdit3.Checked);
                p.ShowPreview();
            }
        }

        private void barButtonItem208_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Kiosk.frmPosRaporu frm = new DorneNo.Kiosk.frmPosRaporu(true,false);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                long kasiyer = 0;
                try { kasiyer = Convert.ToInt64(frm.lookUpEdit1.EditValue); }
                catch (Exception)
                {
                }

                // When dateEdit2 is hidden, the start date is also used as the end date. For
                // example, a start of the 5th with no visible end date gives a 5th-to-5th report.
                // This entry passes true as the fourth argument.
                POSRaporu p = new POSRaporu(frm.dateEdit1.DateTime.Date, frm.dateEdit2.Visible ? frm.dateEdit2.DateTime.Date : frm.dateEdit1.DateTime.Date, frm.checkEdit1.Checked, true, frm.comboBoxEdit1.Text == "TÜM KASALAR" ? "" : frm.comboBoxEdit1.Text, kasiyer, kasiyer > 0 ? frm.lookUpEdit1.Text : "", frm.Urun, frm.checkEdit3.Checked);
                p.ShowPreview();
            }
        }

        private void barButtonItem161_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works as a toggle. When the flag reads "1", only the flag is reset to "0"; the other
            // POS_ keys keep their last stored values. Any other value, including an unset one,
            // takes the turn-on path.
            if (AyarlariKaydet.AyarGetir("POS_?") == "1")
                AyarlariKaydet.AyarYaz("POS_?", "0");
            else
            { 
                // The station's till is one of the branch's POS tills.
                UretimIslemleri.frmKasaSecimi kasaS = new UretimIslemleri.frmKasaSecimi();
                // Cancelling the till choice leaves both the globals and the stored settings
                // untouched.
                if (kasaS.ShowDialog() != DialogResult.OK) return;
                // A zero or negative KasaID means no usable till was picked. The warning is shown
                // and nothing is stored.
                if (kasaS.KasaID <= 0)
                {
                    MesajKutusu.Goster("Bu şubenin POS kasası tanımlı değil, önce POS kasası tanımlayın.", "POS Olarak Tanımla", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The in-memory POS till name and ID are set before the settings are written, so
                // the running session uses the new till straight away.
                GlobalDegiskenler.POSKasa = kasaS.comboBox1.Text;
                GlobalDegiskenler.POSKasaID = kasaS.KasaID;
                // Turning it on snapshots the current company, branch, invoice company, active
                // database, depot, till code and till ID, and the user as the station's cashier.
                // A later change to any of these needs another off and on cycle to reach the
                // stored settings.
                AyarlariKaydet.AyarYaz("POS_?", "1");
                AyarlariKaydet.AyarYaz("POS_FirmaKodu", Genel.FirmaKodu);
                AyarlariKaydet.AyarYaz("POS_SubeKodu", Genel.SubeKodu);
                AyarlariKaydet.AyarYaz("POS_SirketFatura", GlobalDegiskenler.FaturaSirket);
                AyarlariKaydet.AyarYaz("POS_AktifVeriTabani", Genel.baglanti.AktifVeriTabani);
                AyarlariKaydet.AyarYaz("POS_DepoKodu", Genel.DepoKodu);
                AyarlariKaydet.AyarYaz("POS_KasaKodu", GlobalDegiskenler.POSKasa);
                AyarlariKaydet.AyarYaz("POS_KasaID", GlobalDegiskenler.POSKasaID.ToString());
                AyarlariKaydet.AyarYaz("POS_Kullanici", Genel.User);
            }
        }

        private void barButtonItem162_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The branch list takes "U" or "M", and the Tek_Ac number follows the same pairing as
            // other U/M entries here: 1 for "U" and 2 for "M".
            SubelerArasi.frmSubeListesi frm = new SubelerArasi.frmSubeListesi("U");
            Tek_Ac(frm, 1);
        }

        private void barButtonItem163_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SubelerArasi.frmSubeListesi frm = new SubelerArasi.frmSubeListesi("M");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem164_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For each of these five entries, the integer passed to the list form is also passed
            // to Tek_Ac: 1, 2, 3, 5 and 7.
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(1);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem165_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(2);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem166_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(3);
            Tek_Ac(frm, 3);
        }

        private void barButtonItem167_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(5);
            Tek_Ac(frm, 5);
        }

        private void barButtonItem168_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tanimlamalar.frmBayiFirinFabrikaListesi frm = new Tanimlamalar.frmBayiFirinFabrikaListesi(7);
            Tek_Ac(frm, 7);
        }

        private void barButtonItem169_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            YeniYilDevriForm frm = new YeniYilDevriForm();
            frm.ShowDialog();
        }

        private void barButtonItem170_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The code-change form takes a source kind, an integer and a character. The product
            // and material entries share a source and differ only in 'U' or 'M'.
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.DağıtımBirimi, 0, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem172_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.UrunMalzeme, 0, 'U');
            frm.ShowDialog();
        }

        private void barButtonItem177_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.UrunMalzeme, 0, 'M');
            frm.ShowDialog();
        }

        private void barButtonItem171_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The four entries for this source pass 1, 2, 3 or 7, matching the numbers used by the
            // list entries above.
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.BayiFirmaTedarikci, 1, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem173_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.BayiFirmaTedarikci, 2, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem174_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.BayiFirmaTedarikci, 3, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem176_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.BayiFirmaTedarikci, 7, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem175_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Non-master users get no message; the click simply does nothing.
            if (!GlobalDegiskenler.Master) return;
            Dizayn frm = new Dizayn(DizaynTipi.Rapor);
            Tek_Ac(frm, 7);
            // The window is maximized after Tek_Ac has opened the form.
            frm.WindowState = FormWindowState.Maximized;
        }

        private void barButtonItem178_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.frmYetkilendirme frm = new frmYetkilendirme();
            Tek_Ac(frm);
        }

        private void barButtonItem179_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.frmSevkiyatTemizleme frm = new frmSevkiyatTemizleme();
            frm.ShowDialog();
        }

        private void barButtonItem180_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends four UPDATE statements to frSevkiyat in one batch, separated only by spaces.
            // The first two clear non-empty values for which dbo.SAYIMI returns 0. The last two
            // turn NULLs into empty strings. The first two skip NULL and empty rows, so their
            // order against the NULL updates does not change the result. Afterwards, neither
            // column holds NULL. The batch runs at once on click, with no confirmation.
            Genel.baglanti.Kaydet("UPDATE frSevkiyat SET irsaliyeSiraNo = '' WHERE dbo.SAYIMI(irsaliyeSiraNo) = 0 AND irsaliyeSiraNo IS NOT NULL AND irsaliyeSiraNo <> '' " +
                "UPDATE frSevkiyat SET faturaSiraNo = '' WHERE dbo.SAYIMI(faturaSiraNo) = 0 AND faturaSiraNo IS NOT NULL AND faturaSiraNo <> '' " +
                "UPDATE frSevkiyat SET irsaliyeSiraNo = '' WHERE irsaliyeSiraNo IS NULL " +
                "UPDATE frSevkiyat SET faturaSiraNo = '' WHERE faturaSiraNo IS NULL ", null, false);
        }

        private void barButtonItem181_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSubeServisDuzenle frm = new frmSubeServisDuzenle();
            Tek_Ac(frm);
        }

        private void barButtonItem182_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The news page is never opened under the BeldenoOS program type.
            if (Genel.programTipi == ProgramTipi.BeldenoOS) return;
            // The news form is kept in the ihf field and reused across clicks. It is rebuilt only
            // when it was never created or has been disposed, for example after the user closed
            // it.
            if (ihf == null){
                ihf = new BeldenoHaberForm();
            }
            else if (ihf.IsDisposed){
                ihf = new BeldenoHaberForm();
            }
            Tek_Ac(ihf);
            // The page is loaded again on every click, after Tek_Ac, even when an existing form is
            // reused.
            ihf.UrlAc("https://www.vendor.example/index.php/haber");
        }

        private void barButtonItem146_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.frmDepoTanimlama frm = new DorneNo.frmDepoTanimlama();
            frm.ShowDialog();
        }

        private void barButtonItem183_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGelenFaturaGirisi frm = new frmGelenFaturaGirisi(true);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem184_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The depot transfer form takes "U" or "M", paired with Tek_Ac numbers 1 and 2. Both
            // entries pass false as the second argument.
            frmDepoTransfer frm = new frmDepoTransfer("U", false);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem185_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDepoTransfer frm = new frmDepoTransfer("M" , false);
            Tek_Ac(frm, 2);
        }

        #region Sorgular
        private void barButtonItem90_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the code-change form for depots with integer 0 and 'N', the same argument
            // shape as the distribution-unit entry.
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new DorneNo.Tanimlamalar.frmKodDegistirme(Tanimlamalar.KodKaynagi.Depo, 0, 'N');
            frm.ShowDialog();
        }

        private void barButtonItem186_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LORSANORRaporlar.frmDagitimBirimiPrimRaporu frm = new LORSANORRaporlar.frmDagitimBirimiPrimRaporu();
            Tek_Ac(frm);
        }
        #endregion

        #region Şube Aktarım
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            frmSevkiyat frm = new frmSevkiyat();
            Tek_Ac(frm);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Both branch transfer entries pass empty and zero defaults and differ only in the
            // last flag. The true variant also passes Tek_Ac number 1.
            frmSubeTransfer frm = new frmSubeTransfer("", 0, "", false);
            Tek_Ac(frm);
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            frmSubeTransferKabul frm = new frmSubeTransferKabul("");
            Tek_Ac(frm);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            frmSubeTransfer frm = new frmSubeTransfer("", 0, "", true);
            Tek_Ac(frm, 1);
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // The acceptance form takes "M" here and an empty string in the other entry, with
            // Tek_Ac number 2 for "M".
            frmSubeTransferKabul frm = new frmSubeTransferKabul("M");
            Tek_Ac(frm, 2);
        }
        #endregion

        #region Kiosk
        private void barButtonItem187_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KioskGunlukRapor frm = new KioskGunlukRapor();
            Tek_Ac(frm);
        }

        private void barButtonItem188_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With caller ID turned off the click does nothing. When it is on, the existing
            // callerID window is shown only if one has been created; no new instance is made here.
            if (!GlobalDegiskenler.CallerIDKullan) return;
            if (callerID != null)
                callerID.Show();
        }

        private void barButtonItem189_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The consolidated dealer statement is only reachable when YeniVersiyon is set;
            // otherwise the click is ignored.
            if (!GlobalDegiskenler.YeniVersiyon) return;
            DorneNo.Tanimlamalar.frmBayiEkstreKonsolide frm = new DorneNo.Tanimlamalar.frmBayiEkstreKonsolide(1, "", "Bayi");
            Tek_Ac(frm);
        }
        #endregion

        private void barButtonItem190_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KasaIslemleri.frmKasaMizani frm = new KasaIslemleri.frmKasaMizani();
            Tek_Ac(frm);
        }

        private void barButtonItem191_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the balances form for "Bayi" with its flag set to true, through Tek_Ac number
            // 3.
            DorneNo.Tanimlamalar.frmBakiyeler frm = new DorneNo.Tanimlamalar.frmBakiyeler("Bayi", true);
            Tek_Ac(frm, 3);
        }

        private void barButtonItem192_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            // The label designer is gated on the master flag like the other design screens, with
            // its own Tek_Ac number, 8.
            Dizayn frm = new Dizayn(DizaynTipi.Etiket);
            Tek_Ac(frm, 8);
            frm.WindowState = FormWindowState.Maximized;
        }

        private void barButtonItem144_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The connection form is modal, like the other connection dialog above.
            DorneNo.Logo.ETABaglanti frm = new ETABaglanti();
            frm.ShowDialog();
        }

        private void barButtonItem193_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAcilisBakiyesiOlustur frm = new frmAcilisBakiyesiOlustur("POS Müşterisi");
            Tek_Ac(frm, 5);
        }

        private void barButtonItem194_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBeldenoTeraziAktarim frm = new frmBeldenoTeraziAktarim();
            Tek_Ac(frm);
        }

        private void barButtonItem195_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!GlobalDegiskenler.Master) return;
            // The tax QR designer uses Tek_Ac number 5 and is maximized after opening, as the
            // other designers are.
            Dizayn frm = new Dizayn(DizaynTipi.QRVergi);
            Tek_Ac(frm, 5);
            frm.WindowState = FormWindowState.Maximized;
        }

        private void barButtonItem196_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmMenu frm = new DorneNo.Tanimlamalar.frmMenu();
            Tek_Ac(frm);
        }

        #region Genel Menu

        private void barButtonItem24_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The language check uppercases AD_Global.Lang, so "en" and "EN" both give the English
            // prompt. Any other value gives Turkish, and the same uppercased code is passed to the
            // message box.
            if (MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "Are you sure you want to quit the program" : "Programdan çıkmak istediğinize eminmisiniz?", AD_Global.Lang.ToUpper() == "EN" ? "Warning" : "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, AD_Global.Lang.ToUpper()) == DialogResult.Yes)
            {
                // beniKapat is set before Close, so it is already true while the form goes through
                // its closing.
                beniKapat = true;
                this.Close();
            }
        }

        private void barButtonItem25_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The price list follows the U/M pairing: "U" with Tek_Ac number 1 here, "M" with 2
            // below.
            frmUrunFiyatListesi frm = new frmUrunFiyatListesi("U");
            Tek_Ac(frm, 1);
        }

        private void barButtonItem26_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUrunFiyatListesi frm = new frmUrunFiyatListesi("M");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem27_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kiosk.frmKampanya frm = new Kiosk.frmKampanya();
            Tek_Ac(frm);
        }

        #endregion

        private void barButtonItem29_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The horizontal order form is built with true, -1 and an empty string, and opened
            // through Tek_Ac number 2.
            frmYataySiparis frm = new frmYataySiparis(true, -1, "");
            Tek_Ac(frm, 2);
        }

        private void barButtonItem30_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the statement for "Tedarikçi" with 0 and an empty string, and passes 3 as the
            // last argument.
            DorneNo.Tanimlamalar.frmFirinFabrikaEkstreFatura frm = new DorneNo.Tanimlamalar.frmFirinFabrikaEkstreFatura("Tedarikçi", 0, "", 3);
            Tek_Ac(frm);
        }

        private void barButtonItem58_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SubelerArasi.frmDepoSenkronizasyonu frm = new SubelerArasi.frmDepoSenkronizasyonu();
            // Depot synchronization runs as a modal dialog, so the menu is blocked until it
            // finishes.
            frm.ShowDialog();
        }
    }
}
