using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    public partial class frmParametreler
    {
        /// <summary>The text kept under this name in frSabitler (deger1), "" when none is kept.</summary>
        public static string SabitOku(string sabitTipi)
        {
            object o = Genel.baglanti.TekDeger("SELECT deger1 FROM frSabitler WHERE SabitTipi = @sabitTipi",
                Genel.baglanti.SetParameter("@sabitTipi", SqlDbType.VarChar, sabitTipi));
            return o == null || o == DBNull.Value ? "" : Convert.ToString(o);
        }

        /// <summary>Keeps the text under this name in frSabitler (deger1), adding the row when there is none.</summary>
        public static void SabitYaz(string sabitTipi, string deger)
        {
            Genel.baglanti.Kaydet("IF EXISTS (SELECT 1 FROM frSabitler WHERE SabitTipi = @sabitTipi) " +
                "UPDATE frSabitler SET deger1 = @deger WHERE SabitTipi = @sabitTipi " +
                "ELSE INSERT INTO frSabitler (SabitTipi, deger1, subeKodu) VALUES (@sabitTipi, @deger, @subeKodu)",
                Genel.baglanti.SetParameter("@sabitTipi", SqlDbType.VarChar, sabitTipi),
                Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, deger ?? ""),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
        }
    }
}
