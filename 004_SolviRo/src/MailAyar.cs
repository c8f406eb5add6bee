namespace SolviRo
{
    /// <summary>
    /// Settings of the SMTP server that MailGonder sends through, under the given prefix.
    /// </summary>
    public class MailAyar : AyarFormu
    {
        public MailAyar(string onEk) : base("Mail Ayarları")
        {
            onEk = onEk ?? "";
            Satir("SMTP Sunucusu", onEk + "Mail_Sunucu", "127.0.0.1");
            Satir("Port", onEk + "Mail_Port", "25");
            Satir("SSL (1/0)", onEk + "Mail_SSL", "0");
            Satir("Kullanıcı Adı", onEk + "Mail_Kullanici", "");
            Satir("Şifre", onEk + "Mail_Parola", "", true);
            Satir("Gönderen Adres", onEk + "Mail_Gonderen", "");
            Dugmeler();
        }
    }
}
