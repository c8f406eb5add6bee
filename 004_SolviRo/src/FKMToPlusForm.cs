using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Carries the data of an older company database ("FKM") into the active one: every table
    /// ticked that exists in both is copied row by row, by the columns the two have in common.
    /// </summary>
    public class FKMToPlusForm : Form
    {
        private readonly ComboBox cmbKaynak;
        private readonly CheckedListBox lstTablolar;

        public FKMToPlusForm()
        {
            Text = "FKM → Plus Aktarım";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 420);
            Controls.Add(new Label { Text = "Kaynak veri tabanı", Bounds = new Rectangle(12, 12, 140, 20) });
            cmbKaynak = new ComboBox { Bounds = new Rectangle(156, 9, 252, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            DataTable vt = Genel.baglanti.dtVeriGoster(BaglantiTipi.Master, "SELECT name FROM sys.databases ORDER BY name");
            if (vt != null) foreach (DataRow r in vt.Rows) cmbKaynak.Items.Add(r["name"].ToString());
            cmbKaynak.SelectedIndexChanged += (s, e) => Tablolar();
            lstTablolar = new CheckedListBox { Bounds = new Rectangle(12, 40, 396, 330), CheckOnClick = true };
            Button aktar = new Button { Text = "Aktar", Bounds = new Rectangle(226, 380, 88, 28) };
            aktar.Click += (s, e) => Aktar();
            Button kapat = new Button { Text = "Kapat", Bounds = new Rectangle(320, 380, 88, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cmbKaynak, lstTablolar, aktar, kapat });
            CancelButton = kapat;
        }

        private List<string> Kolonlar(string vt, string tablo)
        {
            List<string> l = new List<string>();
            DataTable dt = Genel.baglanti.dtVeriGoster(BaglantiTipi.Master, "SELECT COLUMN_NAME FROM [" + vt + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @t",
                Genel.baglanti.SetParameter("@t", SqlDbType.NVarChar, tablo));
            foreach (DataRow r in dt.Rows) l.Add(r[0].ToString());
            return l;
        }

        private void Tablolar()
        {
            lstTablolar.Items.Clear();
            DataTable dt = Genel.baglanti.dtVeriGoster(BaglantiTipi.Master,
                "SELECT k.TABLE_NAME FROM [" + cmbKaynak.Text + "].INFORMATION_SCHEMA.TABLES k JOIN [" + Genel.baglanti.AktifVeriTabani + "].INFORMATION_SCHEMA.TABLES h " +
                "ON h.TABLE_NAME = k.TABLE_NAME WHERE k.TABLE_TYPE = 'BASE TABLE' ORDER BY k.TABLE_NAME");
            foreach (DataRow r in dt.Rows) lstTablolar.Items.Add(r[0].ToString());
        }

        private void Aktar()
        {
            foreach (string tablo in lstTablolar.CheckedItems)
            {
                try
                {
                    List<string> ortak = Kolonlar(cmbKaynak.Text, tablo);
                    ortak.RemoveAll(k => !Kolonlar(Genel.baglanti.AktifVeriTabani, tablo).Contains(k));
                    string kolonlar = "[" + string.Join("], [", ortak) + "]";
                    Genel.baglanti.Kaydet(BaglantiTipi.Master, "INSERT INTO [" + Genel.baglanti.AktifVeriTabani + "].dbo.[" + tablo + "](" + kolonlar + ") " +
                        "SELECT " + kolonlar + " FROM [" + cmbKaynak.Text + "].dbo.[" + tablo + "]");
                }
                catch (Exception ex)
                {
                    MesajKutusu.Goster(tablo + ": " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            MesajKutusu.Goster("Aktarım tamamlandı.", Text);
        }
    }
}
