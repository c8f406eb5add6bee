namespace MelroBex.Banka
{
    class Consts
    {
        /// <summary>
        /// Carriage return and line feed, used as a row terminator.
        /// </summary>
        public static char[] ENDROW = new char[] { '\r', '\n' };
        public static string FILEPATH = "";
        /// <summary>
        /// The field and decimal separators are shared settings that can be changed at runtime.
        /// </summary>
        public static string FIELDSPERATOR = "@";
        public static string DECIMALSPERATOR = ",";
        public static int FILESOBIG = 1000;
        public static int LNUMBER = 1000;
    }
}
