using System.Collections.Generic;
using System.Data;

namespace SolviRo
{
    public static class Mail
    {
        /// <summary>
        /// The e-mail addresses of a dealer (frBayiIletisim rows of kind 'e-mail'), joined with ";".
        /// </summary>
        public static string AliciAdresleri(long bayiID)
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT iletisim FROM frBayiIletisim WHERE bayiFirinID = @bayiID AND " +
                "sabitIDFK IN (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail')",
                Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiID));
            List<string> adresler = new List<string>();
            if (dt != null)
                foreach (DataRow r in dt.Rows)
                    if (r["iletisim"].ToString().Trim() != "")
                        adresler.Add(r["iletisim"].ToString().Trim());
            return string.Join(";", adresler);
        }
    }
}
