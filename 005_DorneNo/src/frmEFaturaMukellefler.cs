using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // "eFatura Mükellefleri": the e-invoice taxpayers of frEFaturaMukellefler, refreshed from the
    // integrator with "Entegratörden Güncelle" (eGartevia.GetData("GetList"), which also marks the
    // dealers with a matching tax number as e-invoice users).
    public class frmEFaturaMukellefler : XtraForm
    {
        private GridView gridMukellef;

        public frmEFaturaMukellefler()
        {
            this.Text = "eFatura Mükellefleri";
            this.ClientSize = new System.Drawing.Size(720, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Entegratörden Güncelle", delegate { Guncelle(); }).Width = 160;
            gridMukellef = MenuFormu.Izgara(this);
            gridMukellef.OptionsBehavior.Editable = false;
            Yenile();
        }

        private void Yenile()
        {
            DataTable mukellefler = new DataTable();
            Genel.baglanti.dtVeriDoldur(mukellefler, "SELECT vergiNumarasi, unvan, postaKutusu, kayitTarihi FROM frEFaturaMukellefler ORDER BY unvan", null, false);
            MenuFormu.Doldur(gridMukellef, mukellefler);
        }

        internal void Guncelle()
        {
            AD_Global.Message = "";
            Cursor = Cursors.WaitCursor;
            bool tamam = Modules.eGartevia.GetData("GetList", "", "");
            Cursor = Cursors.Default;
            if (!tamam)
                MesajKutusu.Goster("Mükellef listesi alınamadı: " + AD_Global.Message, "eFatura Mükellefleri", MessageBoxButtons.OK, MessageBoxIcon.Error);
            AD_Global.Message = "";
            Yenile();
        }
    }
}
