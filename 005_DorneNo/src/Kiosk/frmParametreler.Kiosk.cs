using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    // frmParametreler's reader of the branch constants, which the sales screen uses for the price
    // tier captions. The same method stands in frmParametreler.Sabitler.cs, which is left out of
    // the build with its form; this part goes when that file comes in.
    public partial class frmParametreler
    {
        /// <summary>The text kept under this name in frSabitler (deger1), "" when none is kept.</summary>
        public static string SabitOku(string sabitTipi)
        {
            object o = Genel.baglanti.TekDeger("SELECT deger1 FROM frSabitler WHERE SabitTipi = @sabitTipi",
                Genel.baglanti.SetParameter("@sabitTipi", SqlDbType.VarChar, sabitTipi));
            return o == null || o == DBNull.Value ? "" : Convert.ToString(o);
        }
    }
}
