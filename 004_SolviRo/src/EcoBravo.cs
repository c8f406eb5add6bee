/*
 * Calls the native SetCashDrawOpen and GetCashDrawStatus functions in diodll.dll for pins 1 and 2,
 * in one of two ways. Test uses the static imports. Start loads the library at run time and keeps
 * its handle, and Open then looks up SetCashDrawOpen by name through that handle, so Start has to
 * run first.
 */
using System;
using System.Runtime.InteropServices;

namespace SolviRo
{
    public class EcoBravo
    {
        [DllImport("diodll.dll")]
        public static extern int GetCashDrawStatus(int iPin);

        [DllImport("diodll.dll")]
        public static extern int SetCashDrawOpen(int iPin);

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllName);
        [DllImport("kernel32.dll")]
        private static extern IntPtr FreeLibrary(string dllName);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        private delegate int LPFNDLLSETCASHDRAWOPEN(int pin);

        private IntPtr userApi;

        public void Start()
        {
            userApi = LoadLibrary("diodll.dll");
        }

        public void Open()
        {
            // If Start was not called or the export is absent, the pointer is zero and
            // GetDelegateForFunctionPointer throws.
            IntPtr mpDllAddr = GetProcAddress(userApi, "SetCashDrawOpen");
            LPFNDLLSETCASHDRAWOPEN fnDllSetCashDrawOpen = (LPFNDLLSETCASHDRAWOPEN)Marshal.GetDelegateForFunctionPointer(mpDllAddr, typeof(LPFNDLLSETCASHDRAWOPEN));
            fnDllSetCashDrawOpen(1);
            fnDllSetCashDrawOpen(2);
            FreeLibrary("diodll.dll");
        }

        public void Test()
        {
            int sonuc = GetCashDrawStatus(1);
            sonuc = SetCashDrawOpen(1);
            sonuc = GetCashDrawStatus(2);
            sonuc = SetCashDrawOpen(2);
        }
    }
}
