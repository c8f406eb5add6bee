using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolviRo
{
    /// <summary>
    /// Settings of this workstation, kept in the registry under HKCU\Software\&lt;ProgramAdi&gt;
    /// (Mono keeps it under ~/.mono/registry). Sub-keys ("klasör") hold lists such as SMS templates.
    /// </summary>
    public static class AyarlariKaydet
    {
        public static string ProgramAdi = "DorneNo";

        private static string Anahtar(string klasor)
        {
            return @"Software\" + ProgramAdi + (string.IsNullOrEmpty(klasor) ? "" : @"\" + klasor);
        }

        /// <summary>
        /// "" when the value or the key is missing.
        /// </summary>
        public static string AyarGetir(string ad)
        {
            try
            {
                return AyarGetir2("", ad);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static void AyarYaz(string ad, string deger)
        {
            AyarYaz2("", ad, deger);
        }

        /// <summary>
        /// Value in sub-key klasor; throws when it is missing (callers read numbered entries until
        /// this throws).
        /// </summary>
        public static string AyarGetir2(string klasor, string ad)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(Anahtar(klasor)))
            {
                object deger = rk?.GetValue(ad);
                if (deger == null) throw new ArgumentException(klasor + "\\" + ad);
                return deger.ToString();
            }
        }

        public static void AyarYaz2(string klasor, string ad, string deger)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(Anahtar(klasor)))
                rk.SetValue(ad, deger ?? "");
        }

        /// <summary>
        /// Deletes every value of the sub-key.
        /// </summary>
        public static void KlasorTemizle(string klasor)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(Anahtar(klasor)))
                foreach (string ad in rk.GetValueNames())
                    rk.DeleteValue(ad, false);
        }

        /// <summary>
        /// Names of the values in the sub-key (an empty list when there is none).
        /// </summary>
        public static string[] KlasorGetir(string klasor)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(Anahtar(klasor)))
                return rk == null ? new string[0] : rk.GetValueNames();
        }

        /// <summary>
        /// Restores the window state, position and size saved by FormYaz.
        /// </summary>
        public static void FormOku(string ad, Form form)
        {
            string[] d = AyarGetir("Form_" + ad).Split(';');
            if (d.Length != 5) return;
            try
            {
                FormWindowState durum = (FormWindowState)Enum.Parse(typeof(FormWindowState), d[0]);
                if (durum != FormWindowState.Maximized)
                    form.Bounds = new Rectangle(int.Parse(d[1]), int.Parse(d[2]), int.Parse(d[3]), int.Parse(d[4]));
                form.WindowState = durum == FormWindowState.Minimized ? FormWindowState.Normal : durum;
            }
            catch (Exception)
            {
            }
        }

        public static void FormYaz(string ad, Form form)
        {
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            AyarYaz("Form_" + ad, form.WindowState + ";" + r.X + ";" + r.Y + ";" + r.Width + ";" + r.Height);
        }

        /// <summary>
        /// Makes sure the program's key exists before the first setting is read.
        /// </summary>
        public static void register_update(string programAdi)
        {
            ProgramAdi = programAdi;
            Registry.CurrentUser.CreateSubKey(Anahtar("")).Close();
        }
    }
}
