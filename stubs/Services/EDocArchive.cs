// Stand-in (not the real service) of the GarteVia BasicGibArchiveInvoiceIntegration service (the
// main program's e-archive-taxpayer screen) at /Services/BasicGibArchiveInvoiceIntegration: Login,
// SaveInvoice, Logout. A login with all four credentials gives a token the other calls must present;
// an invoice without the buyer's VKN/TCKN is refused; each one taken is kept, numbered and given a PDF.
using System.Collections.Concurrent;
using System.Globalization;
using System.Xml.Linq;

namespace Services
{
    public class EDocArchive : EDocStandIn
    {
        public override string Prefix => "/Services/BasicGibArchiveInvoiceIntegration";
        static readonly ConcurrentDictionary<string, string> Tokens = new ConcurrentDictionary<string, string>();

        protected override XElement Answer(string operation, XElement request)
        {
            string token = Text(request, "token");
            switch (operation)
            {
                case "Login":
                    XElement info = Find(request, "userInfo");
                    string[] credentials = { Text(info, "Username"), Text(info, "Password"), Text(request, "userName"), Text(request, "password") };
                    if (credentials.Any(c => c == "")) return Result(operation, "Kullanıcı adı veya şifre boş", null);
                    string newToken = Guid.NewGuid().ToString("N");
                    Tokens[newToken] = credentials[0];
                    return Result(operation, null, new XElement(Tns + "token", newToken));
                case "SaveInvoice":
                    if (!Tokens.ContainsKey(token)) return Result(operation, "Oturum geçersiz", null);
                    XElement invoice = Find(request, "invoiceModel");
                    string vkn = Text(invoice, "vknTckn"), fisNo = Text(invoice, "fisNo");
                    if (vkn == "") return Result(operation, "Alıcı VKN/TCKN boş: " + fisNo, null);
                    DateTime date = DateTime.TryParseExact(Text(invoice, "faturaTarihi"), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Today;
                    var kept = Keep(fisNo.Length > 13 ? fisNo.Substring(0, fisNo.Length - 13) : "ARS", date.Year, invoice.ToString(),
                        new[] { "e-Arsiv " + fisNo + "  " + date.ToString("dd.MM.yyyy"), "Alici: " + Text(invoice, "aliciUnvan") + " (" + vkn + ")",
                                "Odenecek: " + Text(invoice, "odenecekTutar") });
                    return Result(operation, null, new XElement(Tns + "data", kept.Number));
                case "Logout":
                    Tokens.TryRemove(token, out _);
                    return new XElement(Tns + "LogoutResponse");
            }
            return null;
        }

        /// <summary>OpResponse/OpResult as a GibResponse: error 0 and the content, or error 1 with the message.</summary>
        static XElement Result(string operation, string error, XElement content)
        {
            return new XElement(Tns + (operation + "Response"), new XElement(Tns + (operation + "Result"),
                new XElement(Tns + "error", error == null ? 0 : 1),
                error == null ? null : new XElement(Tns + "messages", new XElement(Tns + "type", 1), new XElement(Tns + "text", error)),
                new XElement(Tns + "IsAlreadyLoginError", "false"), content));
        }
    }
}
