using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace MelroBex.Banka
{
    public class IOHelper
    {
        public static Exception LastError;

        public static byte[] ReadAllBytes(string filePath)
        {
            System.IO.FileStream fileStream = null;
            try
            {
                fileStream = File.Open(filePath, System.IO.FileMode.Open);
                FileInfo fInfo = new FileInfo(filePath);
                // The buffer is sized from the file length before reading; one Read call is
                // expected to fill it.
                byte[] ByteArray = new byte[fInfo.Length];


                fileStream.Read(ByteArray, 0, (int)fInfo.Length);

                fileStream.Close();
                return ByteArray;
            }
            catch (Exception e)
            {
                // Failures are not thrown; callers get null and must read LastError for the cause.
                LastError = e;
                return null;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Dispose();
            }
        }
        public static string ReadLineByLineFileTostring(string FileName, string fileExtention, bool IsEncrypt)
        {
            System.IO.FileStream fileInStream = null;
            string all = string.Empty;

            string FileExtn = fileExtention.Trim();
            // A missing leading dot is added, so "txt" and ".txt" yield the same extension; the
            // result is not used further.
            if (!FileExtn.Contains('.')) FileExtn = "." + fileExtention.Trim();
            string FilePath = "cmd.torsatra";

            if (System.IO.File.Exists(FilePath))
            {


                using (System.IO.StreamReader readFile = new System.IO.StreamReader(FilePath))
                {
                    all = readFile.ReadToEnd();
                }

            }
            else
            {
                fileInStream = System.IO.File.Create(FilePath); // File oluştur
                if (fileInStream != null)
                {
                    fileInStream.Close();
                }
            }



            // Always returns the fixed path, never the file content read into all; FileName and
            // IsEncrypt are not used.
            return FilePath;
        }
        public static bool WriteAllBytes(string filePath, byte[] data)
        {
            System.IO.FileStream fileStream = null;
            try
            {
                fileStream = File.Open(filePath, System.IO.FileMode.Create);
                fileStream.Write(data, 0, data.Length);

                fileStream.Close();
                return true;
            }
            catch (Exception e)
            {
                // Returns false on failure, with the exception kept in LastError.
                LastError = e;
                return false;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Dispose();
            }
        }

        /// <summary>
        /// Decimal mode pads only to two digits, so bytes of 100 and above produce three characters
        /// and the output can no longer be split back into pairs.
        /// </summary>
        public static string ByteArrayToHexString(byte[] byteArray, bool asDecimal)
        {
            string hex = string.Empty;
            for (int i = 0; i < byteArray.Length; i++)
            {
                if (!asDecimal)
                    hex += string.Format("{0:X2}", byteArray[i]);
                else
                    hex += byteArray[i].ToString("00");
            }
            return hex;
        }

        /// <summary>
        /// Converts a hex string to a byte array; if asDecimal is true, each two-character pair is read as a decimal number.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="asDecimal"></param>
        /// <returns></returns>
        public static byte[] HexStringToByteArray(string input, bool asDecimal)
        {
            if (input.Length % 2 != 0)
                throw new ArgumentException("Input string length cannot be odd.");
            // The string is cut at the first NUL before parsing; the odd-length check above runs
            // on the uncut string.
            if (input.Contains('\0'))
                input = input.Remove(input.IndexOf('\0'), input.Length - input.IndexOf('\0'));

            List<byte> output = new List<byte>();
            byte value = 0;
            for (int i = 0; i < input.Length; i += 2)
            {
                if (asDecimal)
                    value = (byte)short.Parse(input.Substring(i, (input.Length - i) > 1 ? 2 : 1));
                else
                {

                    string value_str = input.Substring(i, 2);
                    // The cast to short and then to byte keeps every two-digit hex value from 00
                    // to FF.
                    value = (byte)short.Parse(value_str, System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                output.Add(value);
            }

            return output.ToArray();
        }
        /// <summary>
        /// Convert int numbers to bcd bytes of the given length.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="byteLength"></param>
        /// <returns></returns>
        public static byte[] GetAsBCD(int source, int byteLength)
        {
            // Pads to two digits per byte and reads them as hex, so GetAsBCD(42, 2) gives "0042"
            // and then { 0x00, 0x42 }; a value with more digits than fit yields a longer array.
            return HexStringToByteArray(source.ToString(string.Format("d{0}", byteLength * 2)), false);
        }


        /// <summary>
        /// The hex digits of each byte are parsed as a decimal number, so { 0x01, 0x23 } gives 123;
        /// any nibble above 9 makes int.Parse throw.
        /// </summary>
        public static int GetFromBCD(byte[] bytes)
        {
            string hex = ByteArrayToHexString(bytes, false);
            return int.Parse(hex);
        }
        public static void LogError(Exception ex, string _info, bool _isException)
        {
            try
            {
                // Exception mode logs only the inner exception message, so it is empty when there
                // is no inner exception; _info is ignored in this mode.
                if (_isException)
                {
                    string _exception = ex.InnerException != null ? ex.InnerException.Message : "";
                    string _stackTrace = ex.StackTrace;
                    AppendFile("TorsatraDlllog.txt", _exception + " @ " + DateTime.Now.ToString());
                    AppendFile("TorsatraDlllog.txt", _stackTrace + " @ " + DateTime.Now.ToString());
                }
                else
                {
                    AppendFile("TorsatraDlllog.txt", _info + " @ " + DateTime.Now.ToString());
                }
                // The separator line marks the end of each entry.
                AppendFile("TorsatraDlllog.txt", "----------------------");
            }
            catch (Exception) { }
        }

        public static void LogError(string _info)
        {
            try
            {
                AppendFile("TorsatraDlllog.txt", _info + " @ " + DateTime.Now.ToString());
                AppendFile("TorsatraDlllog.txt", "----------------------");
            }
            catch (Exception) { }
        }
        public static void AppendFile(string FileName, string strContent)
        {


            string FilePath = FileName;

            System.IO.FileStream fileStream = null;



            if (!System.IO.File.Exists(FilePath))
            {
                fileStream = System.IO.File.Create(FilePath);

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            // A newline is prepended and WriteLine adds another, so every entry is preceded by a
            // blank line.
            using (System.IO.StreamWriter file = System.IO.File.AppendText(FilePath))
            {

                file.WriteLine("\n" + strContent);

            }

        }


        public static void WriteToFile(string FileName, string Content)
        {
            string FilePath = FileName;
            System.IO.FileStream fileStream = null;

            try
            {

                if (!System.IO.File.Exists(FilePath))
                {
                    fileStream = System.IO.File.Create(FilePath);

                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }


                }
                // The StreamWriter overwrites any existing content rather than appending.
                using (StreamWriter outputFile = new StreamWriter(FilePath))
                {
                    outputFile.Write(Content);
                    outputFile.Close();
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go to the log4net-based layer, not to LastError.
                LogLayer.LogMake.For("").Error(ex);
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

        }


    }
}
