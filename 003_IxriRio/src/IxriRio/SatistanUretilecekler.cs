using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace IxriRio
{
    /// <summary>
    /// Chooses the production places (frSabitler 'ImalatYeri', frUrun.imalatYeri) whose products
    /// are produced from the day's sales. The choice is kept as frSabitler rows with
    /// SabitTipi = 'SatistanUretilecek' and deger1 = the production place.
    /// </summary>
    public partial class SatistanUretilecekler : Form
    {
        public SatistanUretilecekler()
        {
            InitializeComponent();
        }

        private void SatistanUretilecekler_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT deger1, (SELECT COUNT(*) FROM frSabitler s WHERE s.SabitTipi = 'SatistanUretilecek' AND s.deger1 = i.deger1) AS secili " +
                "FROM frSabitler i WHERE i.SabitTipi = 'ImalatYeri' AND i.deger1 IS NOT NULL AND i.deger1 <> '' ORDER BY i.deger1", null, false);
            foreach (DataRow dr in dt.Rows)
                clbImalatYerleri.Items.Add(dr["deger1"].ToString().Trim(), Convert.ToInt32(dr["secili"]) > 0);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Genel.baglanti.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'SatistanUretilecek'", null, false);
            foreach (object yer in clbImalatYerleri.CheckedItems)
                Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('SatistanUretilecek', @deger1)",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, yer.ToString()) }, false);
            DialogResult = DialogResult.OK;
        }
    }
}
