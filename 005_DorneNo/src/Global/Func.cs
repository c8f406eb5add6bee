/*
 * Value helpers and an amount-to-words routine. DBValue swaps a database null, a null, or a value
 * TryConvert rejects for a caller-supplied default, which is how TRDecimal in AD_Global turns a
 * null string into zero. yaziyaCevir writes a decimal amount in words, three digits at a time for
 * the whole part followed by TL, then the two fraction digits followed by Kr.
 */
using System;

namespace Global
{
    public class Func
    {
        /// <summary>
        /// Example: DBValue(DBNull.Value, 0) gives 0, DBValue(null, 0) gives 0, and DBValue(5, 0)
        /// gives 5.
        /// </summary>
        public static object DBValue(object val, object def)
        {
            if (val == DBNull.Value)
            {
                return def;
            }
            else
            {
                if (TryConvert(val)) return val;
                else return def;
            }
        }
        /// <summary>
        /// Returns false only for null and for a double that Convert.ToDecimal cannot take, such as
        /// NaN, infinity or a value beyond the decimal range; every other value, including strings
        /// and types not listed, returns true.
        /// </summary>
        public static bool TryConvert(Object val)
        {
            if (val == null)
                return false;

            string typeOfVal = val.GetType().ToString();
            switch (typeOfVal)
            {
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    try
                    {
                        Int64 temp = Convert.ToInt64(val);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                case "System.Double":
                case "System.Decimal":
                case "System.Float":
                    try
                    {
                        Decimal temp = Convert.ToDecimal(val);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                case "System.String":
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Math.Abs drops the sign, so -5 reads like 5. F2 fixes two fraction digits, and turning a
        /// dot into a comma lets the split below work whether the current culture prints a dot or a
        /// comma.
        /// </summary>
        public static string yaziyaCevir(decimal tutar)
        {
            string Tutar;
            Tutar = Math.Abs(tutar).ToString("F2").Replace('.', ',');
            string strTutar = Tutar.Substring(0, Tutar.IndexOf(','));
            string strKurus = Tutar.Substring(Tutar.IndexOf(',') + 1, 2);
            string strYazi = "";

            string[] birler = { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] onlar = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] binler = { " KATRİLYON ", " TRİLYON ", " MİLYAR ", " MİLYON ", " BİN ", "" };
            int grupSayisi = 6;
            // Padding to 18 digits gives six groups of three, matched in order to the scale words
            // in binler. For 1234.50 the padded text ends in "001234": "001" yields "BİR BİN ",
            // rewritten to "BİN ", and "234" yields "İKİYÜZOTUZDÖRT", giving "BİN İKİYÜZOTUZDÖRT
            // TL ELLİ Kr.".
            strTutar = strTutar.PadLeft(grupSayisi * 3, '0');
            string grupDegeri;
            for (int i = 0; i < grupSayisi * 3; i += 3)
            {
                grupDegeri = "";
                if (strTutar.Substring(i, 1) != "0")
                    grupDegeri += birler[Convert.ToInt32(strTutar.Substring(i, 1))] + "YÜZ";
                // A hundreds digit of 1 is written as "YÜZ " without the leading BİR.
                if (grupDegeri == "BİRYÜZ" | grupDegeri == "BİR YÜZ ")
                    grupDegeri = "YÜZ ";
                grupDegeri += onlar[Convert.ToInt32(strTutar.Substring(i + 1, 1))];
                grupDegeri += birler[Convert.ToInt32(strTutar.Substring(i + 2, 1))];
                // An all-zero group gets no scale word, so 1000000 gives "BİR MİLYON " and nothing
                // for the zero groups after it.
                if (grupDegeri != "")
                    grupDegeri += binler[i / 3];
                if (grupDegeri == "BİRBİN" | grupDegeri == "BİR BİN ")
                    grupDegeri = "BİN ";
                strYazi += grupDegeri;
            }
            if (strYazi != "")
                strYazi += " TL ";
            // The whole-part length is kept to tell whether any fraction words were added: 0 gives
            // only "SIFIR Kr.", and 0.50 gives "ELLİ Kr." with no TL part.
            int liraUzunlugu = strYazi.Length;
            if (strKurus.Substring(0, 1) != "0")
                strYazi += onlar[Convert.ToInt32(strKurus.Substring(0, 1))];
            if (strKurus.Substring(1, 1) != "0")
                strYazi += birler[Convert.ToInt32(strKurus.Substring(1, 1))];
            if (strYazi.Length > liraUzunlugu)
                strYazi += " Kr.";
            else
                strYazi += "SIFIR Kr.";
            return strYazi;
        }


    }

}
