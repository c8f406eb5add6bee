using SolviRo.gwAPI;

namespace SolviRo
{
    /// <summary>
    /// Account of the GateWayPlus SMS gateway and the address of its service.
    /// </summary>
    public class GWPSettings : AyarFormu
    {
        /// <summary>
        /// Base address of the gateway's services (the local stand-in unless set).
        /// </summary>
        public static string ServisAdresi
        {
            get
            {
                string s = AyarlariKaydet.AyarGetir("GWP_Url");
                return s != "" ? s : VarsayilanAdres;
            }
        }

        private const string VarsayilanAdres = "http://127.0.0.1:8085/gwp/";

        public GWPSettings() : base("GateWayPlus SMS Ayarları")
        {
            Satir("Hesap No", "GWP_AccountNumber", "");
            Satir("Kullanıcı Adı", "GWP_UserName", "");
            Satir("Şifre", "GWP_Password", "", true);
            Satir("Operatör", "GWP_Operator", "Turkcell");
            Satir("Kısa Numara", "GWP_ShortNumber", GateWayPlus.ShortNumber);
            Satir("Başlık", "GWP_AlphaNumeric", GateWayPlus.AlphaNumeric);
            Satir("Servis Adresi", "GWP_Url", VarsayilanAdres);
            Dugmeler();
        }

        public static void LoadSettings()
        {
            GateWayPlus.AccountNumber = AyarlariKaydet.AyarGetir("GWP_AccountNumber");
            GateWayPlus.UserName = AyarlariKaydet.AyarGetir("GWP_UserName");
            GateWayPlus.Password = AyarlariKaydet.AyarGetir("GWP_Password");
            GateWayPlus.Operator = GateWayPlus.GetOperator(AyarlariKaydet.AyarGetir("GWP_Operator"));
            string s = AyarlariKaydet.AyarGetir("GWP_ShortNumber");
            if (s != "") GateWayPlus.ShortNumber = s;
            s = AyarlariKaydet.AyarGetir("GWP_AlphaNumeric");
            if (s != "") GateWayPlus.AlphaNumeric = s;
        }
    }
}
