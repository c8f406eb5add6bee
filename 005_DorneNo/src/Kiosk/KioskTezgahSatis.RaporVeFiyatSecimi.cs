/*
 * Handles the menu, timer and editor events of the counter sales form. These cover daily reports
 * over a time window, the choice of one of six price levels, repricing of the sale lines, and
 * calls passed through to the pd object. Both daily-report handlers build the same window from
 * GlobalDegiskenler settings; they differ in the kasiyerdenGeldim flag they set and in how they
 * handle language. The price level lives in the form field FiyatSec. The check handler sets it,
 * and it is held at 5 while every bound line is passed back through urunGetir. Both price handlers
 * first ask Yetkilendirme for right 919 with read access and do nothing if it is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.Net.Sockets;
using System.Timers;
using DevExpress.XtraEditors.Repository;

using SolviRo;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the daily report for the current day or for the configured window.
        /// barButtonItem7_ItemClick_1 reuses it with null arguments, which does no harm because
        /// neither argument is read.
        /// </summary>
        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cleared here, while barButtonItem28_ItemClick sets it to true before building the
            // same report.
            GlobalDegiskenler.kasiyerdenGeldim = false;
            DateTime ilk, son;
            // The default window is the whole calendar day, from today 00:00:00.000 through
            // 23:59:59.999. Adding one day and stepping back one millisecond stops just short of
            // the next midnight.
            ilk = DateTime.Now.Date.AddHours(0).AddMinutes(0);
            son = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            if (GlobalDegiskenler.GunlukRapordaSaat)
            {
                // The window starts today once the current time has reached the start hour and
                // minute; before it, the window starts yesterday. With a start of 06:30, running
                // at 03:00 or 06:10 gives yesterday 06:30, and running at 06:40 gives today 06:30.
                // The end falls on the start's day, or on the next day when it is not later than
                // the start: 08:00 to 04:00 ends at 04:00 the next morning.
                ilk = DateTime.Now.Date.AddDays(DateTime.Now.Hour * 60 + DateTime.Now.Minute >= GlobalDegiskenler.GunlukRaporBaslangicSaati * 60 + GlobalDegiskenler.GunlukRaporBaslangicDakikasi ? 0 : -1).AddHours(GlobalDegiskenler.GunlukRaporBaslangicSaati).AddMinutes(GlobalDegiskenler.GunlukRaporBaslangicDakikasi);
                son = ilk.Date.AddDays(GlobalDegiskenler.GunlukRaporBitisSaati * 60 + GlobalDegiskenler.GunlukRaporBitisDakikasi > GlobalDegiskenler.GunlukRaporBaslangicSaati * 60 + GlobalDegiskenler.GunlukRaporBaslangicDakikasi ? 0 : 1).AddHours(GlobalDegiskenler.GunlukRaporBitisSaati).AddMinutes(GlobalDegiskenler.GunlukRaporBitisDakikasi);
            }

            // ToUpper makes the language match case-insensitive, so "tr" and "TR" both work. A
            // language other than TR or EN falls through the switch and shows no report.
            switch (AD_Global.Lang.ToUpper())
            {
                case "TR":
                    GunlukRapor grapor = new GunlukRapor(ilk, son, Genel.SubeKodu, "Gunluk");

                    // The helper runs on the report before the preview. The braced block after it
                    // is plain scoping and always runs.
                    SinglePageHelper.GenerateSinglePageReport(grapor);
                    {
                        grapor.ShowPrintMarginsWarning = false;
                        grapor.ShowPreview();
                    }
                    break;
                case "EN":

                    // English gets GunlukRaporEnOzet with the same window, branch code and type
                    // arguments.
                    GunlukRaporEnOzet grapor1 = new GunlukRaporEnOzet(ilk, son, Genel.SubeKodu, "Gunluk");

                    SinglePageHelper.GenerateSinglePageReport(grapor1);
                    {
                        grapor1.ShowPrintMarginsWarning = false;
                        grapor1.ShowPreview();
                    }
                    break;


            }
        }


        private void fiyatSec0_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A single handler is shared by all six price checks and turns the sender's group into one
        /// FiyatSec level.
        /// </summary>
        private void rpFiyatSec0_CheckedChanged(object sender, EventArgs e)
        {

            // When the right is refused, the method returns before any handler is detached, so
            // FiyatSec and the edit values stay as they were.
            if (!Yetkilendirme.YetkiSor(919, YetkiTipi.Okuma))
                return;
            // The handler is detached from all six checks while the edit values are set below and
            // reattached at the end, so those changes don't call it again in the middle of the
            // run.
            rpFiyatSec0.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec1.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec2.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec3.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec4.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec5.CheckedChanged -= new EventHandler(rpFiyatSec0_CheckedChanged);
            // Each flag is true when that repository check's RadioGroupIndex equals the sending
            // CheckEdit's. The sender must be a CheckEdit, or the cast gives null and the property
            // read throws.
            bool DirectSalePrice = Convert.ToBoolean(rpFiyatSec0.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);
            bool VipPrice = Convert.ToBoolean(rpFiyatSec1.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);
            bool SalePrice = Convert.ToBoolean(rpFiyatSec2.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);
            bool Price1 = Convert.ToBoolean(rpFiyatSec3.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);
            bool Price2 = Convert.ToBoolean(rpFiyatSec4.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);
            bool Price3 = Convert.ToBoolean(rpFiyatSec5.RadioGroupIndex == (sender as DevExpress.XtraEditors.CheckEdit).Properties.RadioGroupIndex ? true : false);


            // The ifs have no else, so when more than one flag is true FiyatSec ends at the
            // highest matching level, in the range 0 to 5.
            if (DirectSalePrice)
                FiyatSec = 0;
            if (VipPrice)
                FiyatSec = 1;
            if (SalePrice)
                FiyatSec = 2;
            if (Price1)
                FiyatSec = 3;
            if (Price2)
                FiyatSec = 4;
            if (Price3)
                FiyatSec = 5;
            // Each bar item gets its own flag, so items whose group matched show checked and the
            // rest show unchecked.
            fiyatSec0.EditValue = DirectSalePrice;
            fiyatSec1.EditValue = VipPrice;
            fiyatSec2.EditValue = SalePrice;
            fiyatSec3.EditValue = Price1;
            fiyatSec4.EditValue = Price2;
            fiyatSec5.EditValue = Price3;


            rpFiyatSec0.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec1.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec2.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec3.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec4.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
            rpFiyatSec5.CheckedChanged += new EventHandler(rpFiyatSec0_CheckedChanged);
        }

        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Yetkilendirme.YetkiSor(919, YetkiTipi.Okuma))
                return;
            // The user's level is saved here and put back after the repricing pass.
            int yedekFiyatSec = FiyatSec;
            FiyatSec = 5;
            // Every bound sale row is passed back with its ID, product, name, unit, quantity, unit
            // price and discount rate, plus false as the last argument. Each column must convert,
            // or Convert throws partway through the loop.
            foreach (DataRowView dr in (bindingSourceTezgahSatis))
                urunGetir((Convert.ToInt64(dr["ID"])),
                   Convert.ToInt64(dr["urunID"]),
                  ((dr["urunAdi"]).ToString()),
                  (dr["birim"]).ToString(),
              Convert.ToDecimal(dr["miktar"]),
              Convert.ToDecimal(dr["birimFiyat"]),
              Convert.ToDecimal(dr["iskontoOrani"]),
              false);
            // yenile runs while FiyatSec is still 5, before the saved level is restored.
            yenile();
            FiyatSec = yedekFiyatSec;
        }

        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGunlukRaporu frm = new frmGunlukRaporu();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                // Both dates come from the dialog's editors and must convert to DateTime. The
                // third argument is passed as -1.
                UrunSatisToplamlari rep = new UrunSatisToplamlari(Convert.ToDateTime(frm.dateEdit1.EditValue), Convert.ToDateTime(frm.dateEdit2.EditValue),-1);
                rep.ShowPreview();

            }
        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnVersion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The version, bank menu, X report, Z report, bank end-of-day and EKU buttons each
            // forward to one pd method with no arguments and no checks in this form.
            pd.VersionMesaj();
        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnBankaMenusu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pd.BankaMenuAc();
        }

        private void xReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pd.xRapor();
        }

        private void zReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pd.zRapor();
        }

        private void btnBankaGunsonu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pd.BankaGunSonu();
        }

        private void btnEkuBosalt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pd.EkuBosalt();
        }

        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Works like the daily report above, except that kasiyerdenGeldim is set and the
            // Turkish GunlukRapor is shown whatever the language.
            GlobalDegiskenler.kasiyerdenGeldim = true;
            DateTime ilk, son;
            ilk = DateTime.Now.Date.AddHours(0).AddMinutes(0);
            son = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            if (GlobalDegiskenler.GunlukRapordaSaat)
            {
                // The window is chosen as in the daily report above.
                ilk = DateTime.Now.Date.AddDays(DateTime.Now.Hour * 60 + DateTime.Now.Minute >= GlobalDegiskenler.GunlukRaporBaslangicSaati * 60 + GlobalDegiskenler.GunlukRaporBaslangicDakikasi ? 0 : -1).AddHours(GlobalDegiskenler.GunlukRaporBaslangicSaati).AddMinutes(GlobalDegiskenler.GunlukRaporBaslangicDakikasi);
                son = ilk.Date.AddDays(GlobalDegiskenler.GunlukRaporBitisSaati * 60 + GlobalDegiskenler.GunlukRaporBitisDakikasi > GlobalDegiskenler.GunlukRaporBaslangicSaati * 60 + GlobalDegiskenler.GunlukRaporBaslangicDakikasi ? 0 : 1).AddHours(GlobalDegiskenler.GunlukRaporBitisSaati).AddMinutes(GlobalDegiskenler.GunlukRaporBitisDakikasi);
            }

            GunlukRapor grapor = new GunlukRapor(ilk, son, Genel.SubeKodu, "Gunluk");

            SinglePageHelper.GenerateSinglePageReport(grapor);
            {
                grapor.ShowPrintMarginsWarning = false;
                grapor.ShowPreview();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void gridView2_ColumnFilterChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The text box's text becomes the editing value, not the filter that changed.
            view.EditingValue = textBox2.Text;

            // A value of exactly 12 characters loses its last character and is parsed as a number,
            // which drops leading zeros: 012345678905 becomes 01234567890 and then 1234567890.
            // Twelve characters that don't parse as a whole number make Convert.ToInt64 throw.
            // Values of any other length stay as typed.
            if (view.EditingValue.ToString().Length == 12)
            {
                view.EditingValue = Convert.ToInt64(view.EditingValue.ToString().Substring(0, 11)).ToString();
            }
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            MasaYenile();
        }
        private void gridControl2_Click(object sender, EventArgs e)
        {

        }
        private void barButtonItem7_ItemClick_1(object sender, EventArgs e)
        {
            barButtonItem25_ItemClick(null, null);
        }

        private void KioskTezgahSatis_Activated(object sender, EventArgs e)
        {

            // The comparison is exact and case-sensitive. Each activation with England resets
            // barEditItem1 to true, and any other country leaves it as it is.
            if (GlobalDegiskenler.Country == "England")
            {
                barEditItem1.EditValue = true;
            }
        }

        private void KioskTezgahSatis_Shown(object sender, EventArgs e)
        {

        }


        private void simpleButton26_Click(object sender, EventArgs e)
        {

        }

        private void btnSifirlama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Convert.ToDecimal uses the current culture. Empty, non-numeric or out-of-range
                // text throws, and zero then falls back to 0, so it never keeps an older value
                // after this click.
                zero = Convert.ToDecimal(textEdit1.Text);
            }
            catch
            {
                zero = 0;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, since disposing is false on the
            // finalizer path. The base form is released in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
