// Stand-in (not the real service) of the eLogo PostBoxService at /PostBoxService.svc: Login,
// GetValidateGIBUser, SendDocument, Get2FACode. A login with a user name and password opens a
// session the other calls must present; a 10- or 11-digit VKN has the aliases urn:mail:defaultpk@<vkn>
// (EINVOICE) and urn:mail:irsaliye@<vkn> (DESPATCHADVICE); a document (zipped UBL) without the
// receiver's VKN/TCKN is refused, and an EARCHIVETYPE2 one without its session's 2FA code.
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Compression;
using System.Xml.Linq;

namespace Services
{
    public class EDocPostBox : EDocStandIn
    {
        public override string Prefix => "/PostBoxService.svc";
        static readonly ConcurrentDictionary<string, string> Sessions = new ConcurrentDictionary<string, string>();
        static readonly ConcurrentDictionary<string, string> Codes = new ConcurrentDictionary<string, string>();
        static long jobs;

        protected override XElement Answer(string operation, XElement request)
        {
            string session = Text(request, "sessionID");
            List<string> args = request.Elements().Where(e => e.Name.LocalName == "paramList").SelectMany(e => e.Elements()).Select(e => e.Value).ToList();
            string Arg(string name) => args.Where(a => a.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(name.Length + 1)).FirstOrDefault() ?? "";
            switch (operation)
            {
                case "Login":
                    string user = Text(request, "userName"), password = Text(request, "passWord");
                    string id = user != "" && password != "" ? Guid.NewGuid().ToString("N") : "";
                    if (id != "") Sessions[id] = user;
                    return new XElement(Tns + "LoginResponse", new XElement(Tns + "LoginResult", id != "" ? "true" : "false"), new XElement(Tns + "sessionID", id));
                case "GetValidateGIBUser":
                    if (!Sessions.ContainsKey(session)) return Result(operation, 0, "Oturum geçersiz");
                    string vkn = Arg("VKN");
                    if (!(vkn.All(char.IsDigit) && (vkn.Length == 10 || vkn.Length == 11))) return Result(operation, 1, "Kayıtlı kullanıcı değil: " + vkn);
                    return Result(operation, 1, "", null, "VKN=" + vkn, "EINVOICE=urn:mail:defaultpk@" + vkn, "DESPATCHADVICE=urn:mail:irsaliye@" + vkn);
                case "Get2FACode":
                    if (!Sessions.ContainsKey(session)) return Result(operation, 0, "Oturum geçersiz");
                    string code = Random.Shared.Next(100000, 1000000).ToString();
                    Codes[session] = code;
                    return Result(operation, 1, code);
                case "SendDocument":
                    if (!Sessions.ContainsKey(session)) return Result(operation, 0, "Oturum geçersiz", 0);
                    string type = Arg("DOCUMENTTYPE");
                    if (type == "EARCHIVETYPE2" && (!Codes.TryGetValue(session, out var sent) || sent != Arg("2FACODE")))
                        return Result(operation, 0, "2FA kodu yanlış", 0);
                    XElement document;
                    try
                    {
                        using var zip = new ZipArchive(new MemoryStream(Convert.FromBase64String(Find(request, "binaryData").Value)));
                        using var entry = zip.Entries.First().Open();
                        document = XDocument.Load(entry).Root;
                    }
                    catch (Exception ex) { return Result(operation, 0, "Belge okunamadı: " + ex.Message, 0); }
                    XElement party = document.Elements().FirstOrDefault(e => e.Name.LocalName == "AccountingCustomerParty" || e.Name.LocalName == "DeliveryCustomerParty");
                    string receiver = Text(Find(party, "PartyIdentification"), "ID");
                    string number = document.Elements().FirstOrDefault(e => e.Name.LocalName == "ID")?.Value ?? "";
                    if (receiver == "") return Result(operation, 0, "Alıcı VKN/TCKN boş: " + number, 0);
                    DateTime date = DateTime.TryParse(document.Elements().FirstOrDefault(e => e.Name.LocalName == "IssueDate")?.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Today;
                    var kept = Keep(number.Length > 13 ? number.Substring(0, number.Length - 13) : "ELG", date.Year, document.ToString(),
                        new[] { type + " " + number + "  " + date.ToString("dd.MM.yyyy"), "Alici: " + receiver, Arg("DRAFT") == "1" ? "Taslak" : "" });
                    return Result(operation, 1, kept.Number, Interlocked.Increment(ref jobs));
            }
            return null;
        }

        /// <summary>OpResponse with OpResult {resultCode, resultMsg, outputList}, and jobId for SendDocument.</summary>
        static XElement Result(string operation, int code, string message, long? jobId = null, params string[] output)
        {
            return new XElement(Tns + (operation + "Response"),
                new XElement(Tns + (operation + "Result"), new XElement(Tns + "resultCode", code), new XElement(Tns + "resultMsg", message),
                    output.Length == 0 ? null : new XElement(Tns + "outputList", output.Select(o => new XElement(Tns + "string", o)))),
                jobId == null ? null : new XElement(Tns + "jobId", jobId));
        }
    }
}
