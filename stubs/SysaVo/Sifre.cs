// Stand-in for the maker's licence library (SysaVo). It makes no key and lets nothing pass:
// SifreKontrol() always refuses, SifreAlForm accepts no key, and the feature flags start false
// (only the program's or a test's own assignment sets one).
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace SysaVo
{
    /// <summary>Product the licence is checked for.</summary>
    public enum Programlar
    {
        DorneNo,
        TEMPOS
    }

    public class Sifre
    {
        public static Programlar Program;
        /// <summary>Suffix of the licence name (the program's first command-line argument).</summary>
        public static string ilave = "";
        public static string _Key = "";

        // Hardware fingerprint shown on the licence prompt. Only what .NET reads on every platform
        // is filled (the network card's address); the disk, volume, CPU and board serials need WMI.
        public static string hddX = "";
        public static string volumeSerial = "";
        public static string cpuID = "";
        public static string mb = "";
        public static string mac2 = "";

        /// <summary>Licensed feature flags; none is granted.</summary>
        public static class FirmaBilgileri
        {
            public static bool Ozellik1, Ozellik2, Ozellik3, Ozellik4, Ozellik5, Ozellik6, Ozellik7, Ozellik8,
                Ozellik9, Ozellik10, Ozellik11, Ozellik12, Ozellik13, Ozellik14, Ozellik15, Ozellik16,
                Ozellik17, Ozellik18, Ozellik19, Ozellik20, Ozellik21, Ozellik22, Ozellik23, Ozellik24;
        }

        /// <summary>Reads the hardware fingerprint and refuses: no licence is valid here.</summary>
        public static bool SifreKontrol()
        {
            try
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                    .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
                mac2 = nic == null ? "" : nic.GetPhysicalAddress().ToString();
            }
            catch (Exception)
            {
                mac2 = "";
            }
            return false;
        }
    }
}
