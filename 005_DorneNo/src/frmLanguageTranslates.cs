using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;

namespace DorneNo
{
    /// <summary>
    /// Puts the screens into the language the user chose at login (AD_Global.Lang). Turkish is the
    /// language the screens are written in, so "TR" (or none) leaves them as they are; for another
    /// language each caption is looked up in AD_Global.dtTranslates (columns FormAdi, KontrolAdi,
    /// Dil, Metin) by form name and control name, and captions with no row stay as they are.
    /// </summary>
    public class frmLanguageTranslates
    {
        static string Ceviri(string formAdi, string kontrolAdi, string lang)
        {
            if (string.IsNullOrEmpty(lang) || lang.ToUpper() == "TR" || string.IsNullOrEmpty(kontrolAdi)) return null;
            DataTable dt = AD_Global.dtTranslates;
            if (dt == null || !dt.Columns.Contains("FormAdi") || !dt.Columns.Contains("KontrolAdi") || !dt.Columns.Contains("Dil") || !dt.Columns.Contains("Metin")) return null;
            foreach (DataRow r in dt.Rows)
                if (Convert.ToString(r["FormAdi"]) == formAdi && Convert.ToString(r["KontrolAdi"]) == kontrolAdi
                    && string.Equals(Convert.ToString(r["Dil"]), lang, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToString(r["Metin"]);
            return null;
        }

        static void Kontroller(string formAdi, Control.ControlCollection kontroller, string lang)
        {
            foreach (Control c in kontroller)
            {
                string s = Ceviri(formAdi, c.Name, lang);
                if (s != null) c.Text = s;
                if (c.HasChildren) Kontroller(formAdi, c.Controls, lang);
            }
        }

        public static void TranslateForm(Form frm, string lang)
        {
            string s = Ceviri(frm.Name, frm.Name, lang);
            if (s != null) frm.Text = s;
            Kontroller(frm.Name, frm.Controls, lang);
        }

        public static void TranslateDevForm(Form frm, string lang) { TranslateForm(frm, lang); }

        public static void TranslateFKMForm(Form frm, string lang) { TranslateForm(frm, lang); }

        public static void TranslateBarManager(string formAdi, BarManager bm, string lang)
        {
            foreach (BarItem i in bm.Items)
            {
                string s = Ceviri(formAdi, i.Name, lang);
                if (s != null) i.Caption = s;
            }
        }

        public static void TranslateGridView(string formAdi, GridView gv, string lang)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gv.Columns)
            {
                string s = Ceviri(formAdi, c.Name, lang);
                if (s != null) c.Caption = s;
            }
        }

        public static void TranslatePivotGridView(string formAdi, PivotGridControl pg, string lang)
        {
            foreach (PivotGridField f in pg.Fields)
            {
                string s = Ceviri(formAdi, f.Name, lang);
                if (s != null) f.Caption = s;
            }
        }

        public static void TranslateNavBar(string formAdi, NavBarControl nb, string lang)
        {
            foreach (NavBarGroup g in nb.Groups)
            {
                string s = Ceviri(formAdi, g.Name, lang);
                if (s != null) g.Caption = s;
            }
            foreach (NavBarItem i in nb.Items)
            {
                string s = Ceviri(formAdi, i.Name, lang);
                if (s != null) i.Caption = s;
            }
        }

        public static void TranslateRepRadioGroup(string formAdi, RepositoryItemRadioGroup rg, string lang)
        {
            for (int k = 0; k < rg.Items.Count; k++)
            {
                string s = Ceviri(formAdi, rg.Name + "." + k, lang);
                if (s != null) rg.Items[k].Description = s;
            }
        }

        public static void TranslateTabPages(string formAdi, XtraTabControl tc, string lang)
        {
            foreach (XtraTabPage p in tc.TabPages)
            {
                string s = Ceviri(formAdi, p.Name, lang);
                if (s != null) p.Text = s;
            }
        }
    }
}
