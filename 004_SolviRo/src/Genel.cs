/*
 * Holds process-wide static settings, database connections and two shared DataTables, which any
 * code in the program can read or change directly. None of the members has access control, so
 * every value is shared by all callers.
 */
using System;
namespace SolviRo
{
    public class Genel
    {
        
        public static ProgramTipi programTipi= ProgramTipi.DorneNo;
        public static ClassSqlSrvBaglan baglanti;
        public static ClassSqlSrvBaglan baglantiPOS;
        public static ClassSqlSrvBaglan baglantiServer;

        public static string FirmaKodu ="";
        public static string SubeKodu = "";
        public static string DepoKodu = "";
        public static string eSoftware = "";
        public static string User = "";
        /// <summary>
        /// Fixed when the class is first initialized, so it does not change if the process keeps
        /// running into a new year.
        /// </summary>
        public static int calismaYili = DateTime.Now.Year;
        public static int BaslangicYili;
        public static string IptalIsareti="*";
        public static string EkBilgi1 = "";
        public static bool EldeKalanOtomatik = false;
        public static string POSLocal = "";
        public static bool TransferServisi = false;
        public static string POSS="POSServer_";
        public static bool PuantajCalisilanYil = true;
        public static string Culture = "";
        /// <summary>
        /// Defaults to a comma until something else assigns it.
        /// </summary>
        public static char DecimalChar = ',';
        public static string Dil = "";
        /// <summary>
        /// Both tables are created empty at type initialization and shared by every caller.
        /// </summary>
        public static System.Data.DataTable garsondt = new System.Data.DataTable();
        public static System.Data.DataTable musteridt = new System.Data.DataTable();
    }
}
