/*
 * Turns the authorization message flag on or off when the production grid is clicked, based on a
 * permission check and the bar's production date, and releases the form's components on disposal.
 */
#region Using Directives
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using SolviRo;
using System;
using System.Windows.Forms;
#endregion
namespace DorneNo
{
    public partial class frmUretimYeni : DevExpress.XtraEditors.XtraForm
    {
        private void gridUretim_Click(object sender, EventArgs e)
        {
            // The flag stays off unless the check below falls through to the else branch.
            Yetkilendirme.MesajGoster = false;
            int iTarih = Convert.ToInt32(Fonksiyonlar.gettrhforsearch(DateTime.Today).Substring(0, 8));
            // The non-short-circuit & always runs YetkiSor(101, Silme). Messages stay off only
            // when that permission is denied and the bar date's first eight formatted characters,
            // read as an integer, are below today's.
            if (!Yetkilendirme.YetkiSor(101, YetkiTipi.Silme) & (Convert.ToInt32(Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barUretimTarihi.EditValue)).Substring(0, 8)) < iTarih))
            {

            }
            else
                Yetkilendirme.MesajGoster = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base disposal still runs when components is null.
            base.Dispose(disposing);
        }
    }
}
