/*
 * Converts database and numeric values into usable forms. DBValue swaps in a default for DBNull,
 * or for a value that TryConvert rejects. yaziyaCevir spells a decimal amount in Turkish words as
 * lira and kuruş, and NullToString maps null to an empty string.
 */
namespace Global
{
    using System;
 
    public class Func
    {
        #region DBValue


        /// <summary>
        /// A null val is not DBNull, but it fails TryConvert, so it also yields def.
        /// </summary>
        public static object DBValue(object val, object def)
        {
            if (val == System.DBNull.Value)
            {
                return (def);
            }
            else
            {
                if (TryConvert(val))
                    return (val);
                else
                    return def;
            }
        }
        /// <summary>
        /// Decides by runtime type name: Int16, Int32 and Int64 must convert to Int64, Double and
        /// Decimal must convert to decimal, and strings and all other types pass. A double of 1e30
        /// or NaN makes Convert.ToDecimal throw, so the result is false.
        /// </summary>
        public static Boolean TryConvert(object val)
        {
            if (val == null)
                return false;
            string type = val.GetType().ToString();
            switch (type)
            {
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    try
                    {
                        System.Int64 i1 = Convert.ToInt64(val);
                        return true;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                case "System.Double":
                case "System.Decimal":
                case "System.Float":
                    try
                    {
                        decimal i1 = Convert.ToDecimal(val);
                        return true;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                case "System.String":
                    return true;
                default:
                    return true;
            }
        }

        #endregion

        /// <summary>
        /// Spells the absolute value and drops the sign. For example, 1234.56 gives "BİN
        /// İKİYÜZOTUZDÖRT TL ELLİALTI Kr." and 0 gives "SIFIR Kr.".
        /// </summary>
        public static string yaziyaCevir(decimal tutar)
        {
            // Normalising the decimal separator to a comma lets the split below work whether the
            // culture formats with a dot or a comma.
            string subTutar = Math.Abs(tutar).ToString("F2").Replace('.', ',');
            string lira = subTutar.Substring(0, subTutar.IndexOf(','));
            string kurus = subTutar.Substring(subTutar.IndexOf(',') + 1, 2);

            string yaziLira = "";

            string[] birler = { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] onlar = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] binler = { " KATRİLYON ", " TRİLYON ", " MİLYAR ", " MİLYON ", " BİN ", "" };

            int grupSayisi = 6;
            // Padding to 18 digits gives six three-digit groups that line up with the six scale
            // words in binler. For example, 1234 becomes groups 000, 000, 000, 000, 001 and 234.
            lira = lira.PadLeft(grupSayisi * 3, '0');
            string grupDegeri;
            for (int i = 0; i < grupSayisi * 3; i += 3)
            {
                grupDegeri = "";
                if (lira.Substring(i, 1) != "0")
                    grupDegeri += birler[Convert.ToInt32(lira.Substring(i, 1))] + "YÜZ";
                // A hundreds digit of one is written as plain YÜZ, so 100 reads YÜZ rather than
                // BİRYÜZ.
                if (grupDegeri == "BİRYÜZ" | grupDegeri == "BİR YÜZ ")
                    grupDegeri = "YÜZ ";

                grupDegeri += onlar[Convert.ToInt32(lira.Substring(i + 1, 1))];
                grupDegeri += birler[Convert.ToInt32(lira.Substring(i + 2, 1))];

                // Only non-empty groups get a scale word, so 1000000 reads BİR MİLYON with no BİN.
                if (grupDegeri != "")
                    grupDegeri += binler[i / 3];

                // A thousands group of exactly one becomes BİN, so 1234 starts with BİN, not BİR
                // BİN.
                if (grupDegeri == "BİRBİN" | grupDegeri == "BİR BİN ")
                    grupDegeri = "BİN ";

                yaziLira += grupDegeri;
            }

            if (yaziLira != "")
                yaziLira += " TL ";

            // Saving the length before the kuruş words lets the check below tell whether any were
            // added.
            int uzunluk = yaziLira.Length;

            if (kurus.Substring(0, 1) != "0") yaziLira += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
            if (kurus.Substring(1, 1) != "0") yaziLira += birler[Convert.ToInt32(kurus.Substring(1, 1))];

            if (yaziLira.Length > uzunluk)
                yaziLira += " Kr.";
            else
                yaziLira += "SIFIR Kr.";
            return yaziLira;
        }

        public static string NullToString(object Value)
        {
            return Value == null ? "" : Value.ToString();
        }

    }
}
