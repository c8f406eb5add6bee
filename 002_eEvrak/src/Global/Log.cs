/*
 * Writes timestamped lines to SystemLog.log in the assembly's directory, each made of the current
 * date and time, the marker ***#####*** and the text. Once the file has reached 1,100,000 bytes,
 * the next Save overwrites it with only the new line instead of appending. If writing fails, the
 * exception message replaces the contents of LogFileError.log, and a failure there is swallowed.
 */
using System;

namespace Global
{
    public class Log
    {
        public static void Save(string LogText)
        {
            string path = System.IO.Path.GetDirectoryName(typeof(Log).Assembly.Location);
            try
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(path, "SystemLog.log")))
                {
                    long dosyaBoyutu = new System.IO.FileInfo(System.IO.Path.Combine(path, "SystemLog.log")).Length;
                    // The size is checked before writing, so the file can pass the limit by one
                    // line before it is reset.
                    if (dosyaBoyutu < 1100000)
                    {
                        string[] str = new string[] { DateTime.Now +"***#####***"+ LogText };
                        System.IO.File.AppendAllLines(System.IO.Path.Combine(path, "SystemLog.log"), str);
                    }
                    else
                    {
                        string[] str = new string[] { DateTime.Now + "***#####***" + LogText };
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(path, "SystemLog.log"), str);
                    }
                }
                else
                {
                    string[] str = new string[] { DateTime.Now + "***#####***" + LogText };
                    System.IO.File.WriteAllLines(System.IO.Path.Combine(path, "SystemLog.log"), str);

                }
            }
            catch (Exception ex)
            {
                try
                {
                    System.IO.File.WriteAllText(System.IO.Path.Combine(path, "LogFileError.log"), ex.Message.ToString());
                }
                catch { }
            }
        }
        public static void Clear()
        {
            string path = System.IO.Path.GetDirectoryName(typeof(Log).Assembly.Location);
            try
            {
                // Clearing leaves the file holding one empty line rather than deleting it.
                string[] str = new string[] { "" };
                System.IO.File.WriteAllLines(System.IO.Path.Combine(path, "SystemLog.log"), str);
            }
            catch (Exception ex)
            {
                try
                {
                    System.IO.File.WriteAllText(System.IO.Path.Combine(path, "LogFileError.log"), ex.Message.ToString());
                }
                catch { }
            }

        }
    }
}
