using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.Controls
{
    /// <summary>
    /// The extra-information list of a card (frEkBilgi rows of table TabloAdi for one record ID):
    /// each field (alan) the table's cards use, with this record's value (deger). Doldur shows a
    /// record, Temizle empties the list; a changed value is written to frEkBilgi at once.
    /// </summary>
    public class EkBilgiListesi : UserControl
    {
        readonly DataGridView liste = new DataGridView();
        readonly DataTable dt = new DataTable();
        long id;
        bool dolduruluyor;

        /// <summary>The table whose cards this list belongs to (e.g. "frUrun").</summary>
        public string TabloAdi { get; set; }

        public EkBilgiListesi()
        {
            dt.Columns.Add("alan", typeof(string));
            dt.Columns.Add("deger", typeof(string));
            liste.Dock = DockStyle.Fill;
            liste.AllowUserToAddRows = false;
            liste.AllowUserToDeleteRows = false;
            liste.RowHeadersVisible = false;
            liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            liste.DataSource = dt;
            liste.DataBindingComplete += (s, e) => { if (liste.Columns.Contains("alan")) liste.Columns["alan"].ReadOnly = true; };
            liste.CellValueChanged += liste_CellValueChanged;
            Controls.Add(liste);
        }

        /// <summary>Shows the fields of the record with this ID.</summary>
        public void Doldur(long _id)
        {
            id = _id;
            dolduruluyor = true;
            try
            {
                dt.Clear();
                DataTable dtAlan = new DataTable();
                Genel.baglanti.dtVeriDoldur(dtAlan,
                    "SELECT a.alan, (SELECT MAX(e.deger) FROM frEkBilgi e WHERE e.tabloAdi = @tablo AND e.alan = a.alan AND e.ID = @id) AS deger " +
                    "FROM (SELECT DISTINCT alan FROM frEkBilgi WHERE tabloAdi = @tablo) a ORDER BY a.alan",
                    Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, TabloAdi ?? ""),
                    Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, id));
                foreach (DataRow r in dtAlan.Rows) dt.Rows.Add(Convert.ToString(r["alan"]), r["deger"] == DBNull.Value ? "" : Convert.ToString(r["deger"]));
            }
            finally { dolduruluyor = false; }
        }

        /// <summary>Empties the list (no record shown).</summary>
        public void Temizle()
        {
            id = 0;
            dolduruluyor = true;
            dt.Clear();
            dolduruluyor = false;
        }

        void liste_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dolduruluyor || id == 0 || e.RowIndex < 0 || e.RowIndex >= dt.Rows.Count) return;
            string alan = Convert.ToString(dt.Rows[e.RowIndex]["alan"]);
            string deger = Convert.ToString(dt.Rows[e.RowIndex]["deger"]);
            Genel.baglanti.Kaydet("DELETE FROM frEkBilgi WHERE tabloAdi = @tablo AND alan = @alan AND ID = @id; " +
                "INSERT INTO frEkBilgi (tabloAdi, alan, ID, deger) VALUES (@tablo, @alan, @id, @deger)",
                Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, TabloAdi ?? ""),
                Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, alan),
                Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, id),
                Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, deger));
        }
    }
}
