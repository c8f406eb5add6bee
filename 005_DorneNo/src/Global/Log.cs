/*
 * Writes diagnostic text to a file beside the assembly and audit rows to the frLog table. Save
 * appends a timestamped line to SystemLog.log, starts the file over once it passes a size limit,
 * and records its own write failures in LogFileError.log; SQL and AD_Global call it for queries,
 * errors and progress steps. LogYaz inserts one row through SQL.RunSQLCommand on FKM.Con, and its
 * short overload fills in "PC", FKM.User, the current time and FKM.SubeKodu. Clear empties the
 * text log.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using SolviRo;

namespace Global
{
    public class Log
    {
        public static void Save(string LogText)
        {
            string Loc = Path.GetDirectoryName(typeof(Log).Assembly.Location);
            // Each line is the local time in the current culture's format, the separator
            // ***#####***, then the text.
            string[] lines = { DateTime.Now.ToString() + "***#####***" + LogText };
            try
            {

                if (File.Exists(Loc + "\\SystemLog.log"))
                {
                    long LogBoyutu = new FileInfo(Loc + "\\SystemLog.log").Length;
                    // Below 1,100,000 bytes the line is appended; at or above it the file is
                    // overwritten with this single line, so earlier entries are lost rather than
                    // kept aside.
                    if (LogBoyutu < 1100000)
                    {
                        File.AppendAllLines(Loc + "\\SystemLog.log", lines);
                    }
                    else
                    {
                        File.WriteAllLines(Loc + "\\SystemLog.log", lines);
                    }

                }
                else
                {
                    File.WriteAllLines(Loc + "\\SystemLog.log", lines);
                }
            }
            catch (Exception ex)
            {
                // A failed log write overwrites LogFileError.log with only the latest message; if
                // that also fails it is ignored, so file errors do not escape Save.
                try
                {
                    File.WriteAllText(Loc + "\\LogFileError.log", ex.Message.ToString());
                }
                catch { }

            }

        }

        /// <summary>
        /// Null strings are stored as empty strings, islemTipi as its integer value and zamani as
        /// text in the current culture's format. RunSQLCommand already catches and logs database
        /// errors, and the catch here drops anything else, so a failed audit write does not stop
        /// the caller.
        /// </summary>
        public static void LogYaz(string cihazTipi, IslemTipi islemTipi, string kullanici, DateTime zamani, string subeKodu, string tablo, string satir, string alan, string eskideger, string yenideger)
        {
            try
            {
                string cihazAdi = Environment.MachineName;
                if (cihazAdi.Length > 255)
                    cihazAdi = cihazAdi.Substring(0, 255);

                SQL.RunSQLCommand("INSERT INTO frLog(cihazTipi, cihazAdi, islemTipi, kullanici, zamani, subeKodu, tablo, satir, alan, eskideger, yenideger) VALUES(@cihazTipi, @cihazAdi, @islemTipi, @kullanici, @zamani, @subeKodu, @tablo, @satir, @alan, @eskideger, @yenideger)", FKM.Con,
                    new SqlParameter[] {
                        new SqlParameter("@cihazTipi", cihazTipi ?? ""),
                        new SqlParameter("@cihazAdi", cihazAdi ?? ""),
                        new SqlParameter("@islemTipi", (int)islemTipi),
                        new SqlParameter("@kullanici", kullanici ?? ""),
                        new SqlParameter("@zamani", zamani.ToString()),
                        new SqlParameter("@subeKodu", subeKodu ?? ""),
                        new SqlParameter("@tablo", tablo ?? ""),
                        new SqlParameter("@satir", satir ?? ""),
                        new SqlParameter("@alan", alan ?? ""),
                        new SqlParameter("@eskideger", eskideger ?? ""),
                        new SqlParameter("@yenideger", yenideger ?? "")
                    });
            }
            catch (Exception)
            {
                
            }
        }

        public static void LogYaz(IslemTipi islemTipi, string tablo, string satir, string alan, string eskideger, string yenideger)
        {
            Log.LogYaz("PC", islemTipi, FKM.User, DateTime.Now, FKM.SubeKodu, tablo, satir, alan, eskideger, yenideger);
        }

        public static void Clear()
        {

            string Loc = Path.GetDirectoryName(typeof(Log).Assembly.Location);

            try
            {
                string[] lines = { "" };
                // Writing one empty line leaves the file holding a line break rather than zero
                // bytes.
                File.WriteAllLines(Loc + "\\SystemLog.log", lines);
            }
            catch (Exception ex)
            {
                try
                {
                    File.WriteAllText(Loc + "\\LogFileError.log", ex.Message.ToString());
                }
                catch { }

            }
        }
    }
}
