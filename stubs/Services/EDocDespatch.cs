// Stand-in (not the real service) of the GarteVia DespatchIntegration service (e-dispatch notes) at
// /services/despatchintegration: SendDespatch, SaveAsDraft, GetOutboxDespatchPdf. A note without the
// receiver's VKN/TCKN or without lines is refused; each one taken is kept, numbered and given a PDF.
using System.Globalization;
using System.Xml.Linq;

namespace Services
{
    public class EDocDespatch : EDocStandIn
    {
        public override string Prefix => "/services/despatchintegration";

        protected override XElement Answer(string operation, XElement request)
        {
            switch (operation)
            {
                case "SendDespatch":
                case "SaveAsDraft":
                    var values = new List<XElement>();
                    foreach (XElement advice in request.Descendants().Where(e => e.Name.LocalName == "DespatchAdvice"))
                    {
                        string id = Text(advice, "ID");
                        string receiver = Text(Find(Find(advice, "DeliveryCustomerParty"), "PartyIdentification"), "ID");
                        if (receiver == "")
                            return EDocGartevia.Result(operation, false, "Alıcı VKN/TCKN boş: " + id, null);
                        int lines = advice.Elements().Count(e => e.Name.LocalName == "DespatchLine");
                        if (lines == 0)
                            return EDocGartevia.Result(operation, false, "İrsaliye satırı yok: " + id, null);
                        DateTime date = DateTime.TryParse(Text(advice, "IssueDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Today;
                        var kept = Keep(id.Length > 13 ? id.Substring(0, id.Length - 13) : "IRS", date.Year, advice.ToString(),
                            new[] { (operation == "SaveAsDraft" ? "Taslak" : "Irsaliye") + " " + id + "  " + date.ToString("dd.MM.yyyy"),
                                    "Alici: " + Text(Find(advice, "DeliveryCustomerParty"), "Name") + " (" + receiver + ")",
                                    "Satir: " + lines });
                        values.Add(new XElement(Tns + "Value", new XAttribute("Id", kept.Id), new XAttribute("Number", kept.Number)));
                    }
                    return values.Count == 0 ? EDocGartevia.Result(operation, false, "İrsaliye yok", null) : EDocGartevia.Result(operation, true, "", values.ToArray());
                case "GetOutboxDespatchPdf":
                    byte[] pdf = PdfOf(Text(request, "id"));
                    return EDocGartevia.Result(operation, pdf != null, pdf != null ? "" : "İrsaliye bulunamadı: " + Text(request, "id"),
                        pdf == null ? null : new XElement(Tns + "Value", new XElement(Tns + "Items", new XElement(Tns + "Data", Convert.ToBase64String(pdf)))));
            }
            return null;
        }
    }
}
