using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The plain list window the POS definitions and reports share: filter editors and buttons on
    /// a bar at the top, the rows in a grid below. A report fills the grid from its query
    /// (Listele); a definition form lets the grid be edited and writes the added, changed and
    /// deleted rows back to its table (TabloKaydet).
    /// </summary>
    public class KioskListeFormu : XtraForm
    {
        protected readonly FlowLayoutPanel ust = new FlowLayoutPanel();
        protected readonly GridControl grid = new GridControl();
        protected readonly GridView liste = new GridView();
        protected readonly DataTable tablo = new DataTable();

        protected KioskListeFormu() : this("", false) { }

        protected KioskListeFormu(string baslik, bool duzenlenir)
        {
            Text = baslik;
            ClientSize = new Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            ust.Dock = DockStyle.Top;
            ust.Height = 44;
            grid.MainView = liste;
            grid.Dock = DockStyle.Fill;
            liste.OptionsBehavior.Editable = duzenlenir;
            liste.OptionsView.ShowGroupPanel = false;
            grid.DataSource = tablo;
            Controls.Add(grid);
            Controls.Add(ust);
            Load += delegate { Listele(); };
        }

        /// <summary>Fills tablo again (on Load and from the Listele button).</summary>
        protected virtual void Listele()
        {
        }

        /// <summary>Fills tablo from the query (the grid takes the columns of the first fill).</summary>
        protected void Doldur(ClassSqlSrvBaglan baglanti, BaglantiTipi tip, string sql, params SqlParameter[] prms)
        {
            DataTable dt = new DataTable();
            baglanti.dtVeriDoldur(tip, dt, sql, prms);
            Doldur(dt);
        }

        /// <summary>Fills tablo with the rows of dt (the grid takes the columns of the first fill).</summary>
        protected void Doldur(DataTable dt)
        {
            tablo.Clear();
            tablo.Merge(dt);
            tablo.AcceptChanges();
            if (liste.Columns.Count == 0)
            {
                grid.DataSource = null;
                grid.DataSource = tablo;
            }
        }

        protected static string Yazi(string tr, string en)
        {
            return Genel.Dil == "EN" ? en : tr;
        }

        protected Label EtiketEkle(string yazi)
        {
            Label l = new Label();
            l.Text = yazi;
            l.AutoSize = true;
            l.Margin = new Padding(3, 12, 3, 3);
            ust.Controls.Add(l);
            return l;
        }

        protected SimpleButton DugmeEkle(string yazi, EventHandler tik)
        {
            SimpleButton b = new SimpleButton();
            b.Text = yazi;
            b.Size = new Size(110, 34);
            b.Click += tik;
            ust.Controls.Add(b);
            return b;
        }

        protected DateEdit TarihEkle(string etiket, DateTime deger)
        {
            EtiketEkle(etiket);
            DateEdit d = new DateEdit();
            d.DateTime = deger;
            d.Width = 110;
            ust.Controls.Add(d);
            return d;
        }

        protected ComboBoxEdit SecimEkle(string etiket, params string[] secenekler)
        {
            EtiketEkle(etiket);
            ComboBoxEdit c = new ComboBoxEdit();
            c.Width = 140;
            c.Properties.Items.AddRange(secenekler);
            if (secenekler.Length > 0) c.SelectedIndex = 0;
            ust.Controls.Add(c);
            return c;
        }

        /// <summary>Listele, Kaydet and (unless sil is false, a list of given rows) Yeni and Sil buttons of a definition form.</summary>
        protected void TanimDugmeleri(Action kaydet, bool sil = true)
        {
            if (sil) DugmeEkle(Yazi("Yeni", "New"), delegate { Yeni(); });
            DugmeEkle(Yazi("Listele", "List"), delegate { Listele(); });
            DugmeEkle(Yazi("Kaydet", "Save"), delegate { liste.CloseEditor(); liste.UpdateCurrentRow(); kaydet(); Listele(); });
            if (sil) DugmeEkle(Yazi("Sil", "Delete"), delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r != null && MesajKutusu.Goster(Yazi("Seçili satır silinsin mi?", "Delete the selected row?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    r.Delete();
            });
        }

        /// <summary>A new row (saved by Kaydet), focused on its first visible column for typing.</summary>
        protected virtual void Yeni()
        {
            tablo.Rows.Add(tablo.NewRow());
            liste.FocusedRowHandle = liste.RowCount - 1;
            if (liste.VisibleColumns.Count > 0) liste.FocusedColumn = liste.VisibleColumns[0];
        }

        /// <summary>
        /// Writes tablo's added, changed and deleted rows to tabloAdi of the database tip (anahtar
        /// is its identity key; only the given columns are written; sabitler are written into every
        /// new row, e.g. the fixed SabitTipi of a frSabitler list).
        /// </summary>
        protected void TabloKaydet(ClassSqlSrvBaglan baglanti, BaglantiTipi tip, string tabloAdi, string anahtar, string[] kolonlar, params KeyValuePair<string, object>[] sabitler)
        {
            foreach (DataRow r in tablo.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                {
                    baglanti.Kaydet(tip, "DELETE FROM " + tabloAdi + " WHERE " + anahtar + " = @ID",
                        baglanti.SetParameter("@ID", SqlDbType.BigInt, r[anahtar, DataRowVersion.Original]));
                    continue;
                }
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                List<SqlParameter> p = new List<SqlParameter>();
                List<string> ad = new List<string>();
                foreach (string k in kolonlar)
                {
                    ad.Add(k);
                    p.Add(baglanti.SetParameter("@" + k, Tip(tablo.Columns[k].DataType), r[k]));
                }
                if (r.RowState == DataRowState.Added)
                {
                    foreach (KeyValuePair<string, object> s in sabitler)
                    {
                        ad.Add(s.Key);
                        p.Add(new SqlParameter("@" + s.Key, s.Value));
                    }
                    baglanti.Kaydet(tip, "INSERT INTO " + tabloAdi + "(" + string.Join(", ", ad) + ") VALUES(@" + string.Join(", @", ad) + ")", p.ToArray());
                }
                else
                {
                    p.Add(baglanti.SetParameter("@ID", SqlDbType.BigInt, r[anahtar]));
                    baglanti.Kaydet(tip, "UPDATE " + tabloAdi + " SET " + string.Join(", ", ad.ConvertAll(k => k + " = @" + k)) + " WHERE " + anahtar + " = @ID", p.ToArray());
                }
            }
            tablo.AcceptChanges();
        }

        /// <summary>Drops the new rows left empty (nothing typed into them), so Kaydet does not write them, as Sabit Değerler skips a blank new value.</summary>
        protected void BosSatirlariAt()
        {
            foreach (DataRow r in tablo.Select("", "", DataViewRowState.Added))
                if (Array.TrueForAll(r.ItemArray, d => Convert.ToString(d).Trim() == "")) r.Delete();
        }

        protected static KeyValuePair<string, object> Sabit(string kolon, object deger)
        {
            return new KeyValuePair<string, object>(kolon, deger);
        }

        private static SqlDbType Tip(Type t)
        {
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(decimal) || t == typeof(double)) return SqlDbType.Decimal;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.Image;
            return SqlDbType.VarChar;
        }

        /// <summary>A lookup column: the grid shows gosterilen of the row of kaynak whose deger is the cell's value.</summary>
        protected void SecimKolonu(string kolon, DataTable kaynak, string deger, string gosterilen)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit l = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            l.DataSource = kaynak;
            l.ValueMember = deger;
            l.DisplayMember = gosterilen;
            if (liste.Columns[kolon] != null) liste.Columns[kolon].ColumnEdit = l;
        }
    }
}
