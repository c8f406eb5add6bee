// Stand-in (not the real service) of the GarteVia Integration service (e-invoices, e-archive
// invoices) at /services/Integration: GetUserAliasses, SendInvoice, SaveAsDraft, GetOutboxInvoicePdf,
// GetEInvoiceUsers. A 10- or 11-digit VKN/TCKN has the alias urn:mail:defaultpk@<vkn>; an invoice without
// the receiver's VKN/TCKN or without lines is refused; each one taken is kept, numbered and given a PDF.
// Its e-invoice taxpayers are the receivers of the e-invoices (scenario Commercial) it has kept, listed
// page by page.
using System.Globalization;
using System.Xml.Linq;

namespace Services
{
    public class EDocGartevia : EDocStandIn
    {
        public override string Prefix => "/services/Integration";

        protected override XElement Answer(string operation, XElement request)
        {
            switch (operation)
            {
                case "GetUserAliasses":
                    string vkn = Text(request, "vknTckn");
                    bool known = vkn.All(char.IsDigit) && (vkn.Length == 10 || vkn.Length == 11);
                    return Result(operation, known, known ? "" : "Kayıtlı e-fatura kullanıcısı değil: " + vkn,
                        known ? new XElement(Tns + "Value", new XElement(Tns + "ReceiverboxAliases", new XAttribute("Alias", "urn:mail:defaultpk@" + vkn))) : null);
                case "SendInvoice":
                case "SaveAsDraft":
                    var values = new List<XElement>();
                    foreach (XElement info in request.Descendants().Where(e => e.Name.LocalName == "InvoiceInfo"))
                    {
                        XElement customer = Find(info, "TargetCustomer");
                        XElement invoice = Find(info, "Invoice");
                        string receiver = (string)customer?.Attribute("VknTckn") ?? "";
                        if (receiver.Trim() == "")
                            return Result(operation, false, "Alıcı VKN/TCKN boş: " + (string)info.Attribute("LocalDocumentId"), null);
                        if (invoice == null || !invoice.Elements().Any(e => e.Name.LocalName == "InvoiceLine"))
                            return Result(operation, false, "Fatura satırı yok: " + (string)info.Attribute("LocalDocumentId"), null);
                        string id = Text(invoice, "ID");
                        DateTime date = DateTime.TryParse(Text(invoice, "IssueDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Today;
                        var kept = Keep(id.Length > 13 ? id.Substring(0, id.Length - 13) : "GIB", date.Year, info.ToString(),
                            new[] { (operation == "SaveAsDraft" ? "Taslak" : "Fatura") + " " + id + "  " + date.ToString("dd.MM.yyyy"),
                                    "Alici: " + (string)customer.Attribute("Title") + " (" + receiver + ")",
                                    "Satir: " + invoice.Elements().Count(e => e.Name.LocalName == "InvoiceLine") + "  Odenecek: " + Text(Find(invoice, "LegalMonetaryTotal"), "PayableAmount") });
                        values.Add(new XElement(Tns + "Value", new XAttribute("Id", kept.Id), new XAttribute("Number", kept.Number),
                            new XAttribute("InvoiceScenario", (string)info.Attribute("Scenario") ?? "Basic")));
                    }
                    return values.Count == 0 ? Result(operation, false, "Fatura yok", null) : Result(operation, true, "", values.ToArray());
                case "GetOutboxInvoicePdf":
                    byte[] pdf = PdfOf(Text(request, "invoiceId"));
                    return Result(operation, pdf != null, pdf != null ? "" : "Fatura bulunamadı: " + Text(request, "invoiceId"),
                        pdf == null ? null : new XElement(Tns + "Value", new XElement(Tns + "Data", Convert.ToBase64String(pdf))));
                case "GetEInvoiceUsers":
                    XElement context = Find(request, "context");
                    int index = (int?)context?.Attribute("PageIndex") ?? 0, size = Math.Max((int?)context?.Attribute("PageSize") ?? 10, 1);
                    var users = Directory.GetFiles(Store, "*.xml").Select(f => XElement.Parse(File.ReadAllText(f)))
                        .Where(info => (string)info.Attribute("Scenario") == "Commercial").Select(info => Find(info, "TargetCustomer"))
                        .Where(c => c != null).GroupBy(c => (string)c.Attribute("VknTckn")).Select(g => g.First()).OrderBy(c => (string)c.Attribute("VknTckn")).ToList();
                    return Result(operation, true, "", new XElement(Tns + "Value", new XAttribute("TotalPages", (users.Count + size - 1) / size),
                        users.Skip(index * size).Take(size).Select(c => new XElement(Tns + "Items", new XAttribute("Identifier", (string)c.Attribute("VknTckn")),
                            new XAttribute("Title", (string)c.Attribute("Title") ?? ""), new XAttribute("Type", ((string)c.Attribute("VknTckn")).Length == 11 ? "Kişi" : "Kurum"),
                            new XAttribute("SystemCreateDate", DateTime.Today.ToString("yyyy-MM-dd")), new XAttribute("PostboxAlias", "urn:mail:defaultpk@" + (string)c.Attribute("VknTckn"))))));
            }
            return null;
        }

        /// <summary>The answer element: OpResponse/OpResult with IsSucceded and Message as attributes.</summary>
        internal static XElement Result(string operation, bool ok, string message, params XElement[] content)
        {
            return new XElement(Tns + (operation + "Response"), new XElement(Tns + (operation + "Result"),
                new XAttribute("IsSucceded", ok ? "true" : "false"), new XAttribute("Message", message), content));
        }
    }
}
