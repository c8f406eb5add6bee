/*
 * Fills WinForms ComboBoxes from database queries: personnel full names, dealer rows of one type,
 * and the branches of the current firm. Each method loads rows, binds them as the DataSource,
 * names the value and display members, and returns true. On any exception it shows the exception
 * text in a message box and returns false. AddValue supplies the read-only Display/Value items
 * used for the dealer list.
 */
using SolviRo;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DorneNo
{
    public class clsCombo
    {
        public static bool personelDoldur(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                // Each full name is built in SQL as first name, a space, then surname, into the
                // adsoyad column that is shown.
                Genel.baglanti.dtVeriDoldur(dt, "select personel_Id, (adi +' ' + soyadi) as adsoyad from frPersonel", null, false);
                cmb.DataSource = dt;
                // The member names must match column names in dt; the selected value is the
                // personel_Id.
                cmb.ValueMember = "personel_Id";
                cmb.DisplayMember = "adsoyad";
                cmb.Tag = "Tag";
                return true;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { }
        }
        public static bool cariDoldur(ComboBox cmb)
        {
            string sql = "select ID, firinBayi from frBayiFirinFabrika where bayiCinsiID=1";
            SqlDataReader rd;
            ArrayList arr = new ArrayList();
            try
            {
                rd = Genel.baglanti.drKayitGetir(sql, null, false);
                while (rd.Read())
                {
                    // Column 1 is shown and column 0 is the value; the ID is read as Int32 and
                    // widened to long by AddValue.
                    arr.Add(new AddValue(rd[1].ToString(), Convert.ToInt32(rd[0]), null));
                }
                rd.Close();
                cmb.DataSource = arr;
                // These strings bind to AddValue's public properties, so renaming a property
                // breaks the binding.
                cmb.ValueMember = "Value";
                cmb.DisplayMember = "Display";
                cmb.Tag = "Tag";
                return true;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { }
        }
        public static bool subeDoldur(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                // A null FirmaKodu is sent as an empty string, so the parameter always has a
                // value.
                SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? string.Empty) };
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Kamu, dt, "select ID, subeKodu from frSubeler where firmaKodu=@firmaKodu", prm, false);
                cmb.DataSource = dt;
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "subeKodu";
                cmb.Tag = "Tag";
                return true;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.ToString());
                return false;
            }
            finally { }
        }

    }
    /// <summary>
    /// Holds one list item; the values are set only in the constructor and exposed read-only.
    /// </summary>
    public class AddValue
    {
        private string m_Display;
        private long m_Value;
        private string m_Tag;

        public string Tag
        {
            get { return m_Tag; }

        }

        public long Value
        {
            get { return m_Value; }

        }

        public string Display
        {
            get { return m_Display; }

        }

        public AddValue(string Display, long Value, string Tag = null)
        {
            m_Display = Display;
            m_Value = Value;
            m_Tag = Tag;
        }
    }
}
