using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Dil Ayarları": the program's language (the setting "Dil" the login offers, AD_Global.Lang)
    /// and the translations of the screens (master frCeviri: form, control, language, text), which
    /// are loaded into AD_Global.dtTranslates for frmLanguageTranslates to apply. Kaydet writes the
    /// edited rows and the language, loads the translations again and raises Kaydedildi (the main
    /// window puts its menu into the language then).
    /// </summary>
    public class frmDilAyarlari : Kiosk.KioskListeFormu
    {
        private readonly ComboBoxEdit cmbDil;

        public event EventHandler Kaydedildi;

        public frmDilAyarlari() : base("Dil Ayarları", true)
        {
            cmbDil = SecimEkle("Dil:", "TR", "EN");
            cmbDil.EditValue = AD_Global.Lang == "EN" ? "EN" : "TR";
            TanimDugmeleri(delegate
            {
                BosSatirlariAt();
                foreach (DataRow r in tablo.Rows)
                    if (r.RowState == DataRowState.Added && r["Dil"] == DBNull.Value) r["Dil"] = cmbDil.Text;
                TabloKaydet(Genel.baglanti, BaglantiTipi.Sistem, "frCeviri", "ID", new[] { "FormAdi", "KontrolAdi", "Dil", "Metin" });
                AD_Global.Lang = Genel.Dil = cmbDil.Text;
                AyarlariKaydet.AyarYaz("Dil", AD_Global.Lang);
                Yukle();
                if (Kaydedildi != null) Kaydedildi(this, EventArgs.Empty);
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Sistem, "SELECT ID, FormAdi, KontrolAdi, Dil, Metin FROM frCeviri ORDER BY FormAdi, KontrolAdi, Dil");
            if (liste.Columns["ID"] != null) liste.Columns["ID"].Visible = false;
        }

        /// <summary>Loads the translations into AD_Global.dtTranslates (at login and after a change).</summary>
        public static void Yukle()
        {
            DataTable dt = new DataTable();
            try
            {
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT FormAdi, KontrolAdi, Dil, Metin FROM frCeviri");
            }
            catch (Exception)
            {
                // a master database made before the table: no translations
            }
            AD_Global.dtTranslates = dt;
        }
    }
}
