namespace SolviRo
{
    /// <summary>
    /// Account of the MobilDev (Mobilus) SMS gateway and the addresses of its two services.
    /// </summary>
    public class MobilDevSettings : AyarFormu
    {
        private const string VarsayilanSoap = "http://127.0.0.1:8085/mobildev/soapv3/API.asmx";
        private const string VarsayilanRapor = "http://127.0.0.1:8085/mobildev/com.mobilus";

        public MobilDevSettings() : base("MobilDev SMS Ayarları")
        {
            Satir("Firma Kodu", "MobilDev_CompanyCode", "");
            Satir("Kullanıcı Adı", "MobilDev_UserName", "");
            Satir("Şifre", "MobilDev_Password", "", true);
            Satir("Başlık", "MobilDev_Originator", "");
            Satir("SMS Adresi", "MobilDev_SoapUrl", VarsayilanSoap);
            Satir("Rapor Adresi", "MobilDev_ReportUrl", VarsayilanRapor);
            Dugmeler();
        }

        public static void LoadSettings()
        {
            MobilDev.CompanyCode = AyarlariKaydet.AyarGetir("MobilDev_CompanyCode");
            MobilDev.UserName = AyarlariKaydet.AyarGetir("MobilDev_UserName");
            MobilDev.Password = AyarlariKaydet.AyarGetir("MobilDev_Password");
            MobilDev.Originator = AyarlariKaydet.AyarGetir("MobilDev_Originator");
            string s = AyarlariKaydet.AyarGetir("MobilDev_SoapUrl");
            MobilDev.soapUriString = s != "" ? s : VarsayilanSoap;
            s = AyarlariKaydet.AyarGetir("MobilDev_ReportUrl");
            MobilDev.requestUriString = s != "" ? s : VarsayilanRapor;
        }
    }
}
