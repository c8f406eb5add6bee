using System;
using System.IO;

namespace DorneNo
{
    /// <summary>
    /// Error log of the device classes (Pidion): one timestamped line per call, with the place and
    /// the exception's message, appended to Logg.log beside the executable. Logging never throws.
    /// </summary>
    public static class Logg
    {
        public static void Yaz(string yer, Exception ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logg.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + yer + ": " + (ex == null ? "" : ex.Message) + Environment.NewLine);
            }
            catch { }
        }
    }
}
