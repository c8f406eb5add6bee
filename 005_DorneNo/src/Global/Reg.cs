/*
 * Reads, writes and deletes string values under one fixed SOFTWARE subkey of the current user's
 * registry hive, turning every failure into an empty string or a no-op.
 */
namespace Global
{
    public class Reg
    {
        public static string LoadKey(string Key)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DalraRa");
                // A missing subkey or value yields null here; the exception that follows is caught
                // and the empty string returned.
                string result = rk.GetValue(Key).ToString();
                rk.Close();
                return result;
            }
            catch
            {
                return "";
            }

        }
        public static void SaveKey(string Key, string val)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\DalraRa");
                rk.SetValue(Key, val);
                rk.Close();
            }
            catch { }
        }
        public static void DeleteKey(string Key)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DalraRa", true);
                // Passing false makes a missing value a no-op; a missing subkey fails and is
                // swallowed.
                rk.DeleteValue(Key, false);
                rk.Close();
            }
            catch { }
        }
    }
}
