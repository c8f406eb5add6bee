// Stand-in (not the real integrators): common part of the local e-document integrator stand-ins
// (EDocGartevia, EDocDespatch, EDocArchive, EDocPostBox). Reads the SOAP request the clients of
// 002_eEvrak send (plain XmlSerializer SOAP 1.1, namespace http://tempuri.org/), keeps each
// document it accepts under $SERVICES_DATA/EDoc/<service>/, numbers it and makes its PDF.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Services
{
    public abstract class EDocStandIn : StandIn
    {
        protected static readonly XNamespace Tns = "http://tempuri.org/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly object NumberLock = new object();

        /// <summary>Folder of this service's documents.</summary>
        protected string Store => Directory.CreateDirectory(Path.Combine(DataDir, "EDoc", GetType().Name)).FullName;

        public override void Handle(HttpListenerContext context)
        {
            XElement operation;
            // an eLogo hash sent as MD5 bytes read as text would bring control characters as character references
            using (var reader = System.Xml.XmlReader.Create(context.Request.InputStream, new System.Xml.XmlReaderSettings { CheckCharacters = false }))
                operation = XDocument.Load(reader).Descendants(Soap + "Body").Elements().First();
            // each answer whole (Reply gives its length) on a connection closed after it: Mono's clients now and then
            // lost a chunked answer on a reused connection and waited until their timeout
            context.Response.KeepAlive = false;
            XElement result = Answer(operation.Name.LocalName, operation);
            if (result == null)
            {
                Reply(context, Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", "Unknown operation " + operation.Name.LocalName))), status: 500);
                return;
            }
            Reply(context, Envelope(result));
        }

        /// <summary>The operation's answer (its Response element), or null for an operation this stand-in does not have.</summary>
        protected abstract XElement Answer(string operation, XElement request);

        static string Envelope(XElement body)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", body))).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>First descendant with this local name (namespaces ignored), or null.</summary>
        protected static XElement Find(XElement e, string localName)
        {
            return e?.Descendants().FirstOrDefault(d => d.Name.LocalName == localName);
        }

        protected static string Text(XElement e, string localName)
        {
            return Find(e, localName)?.Value.Trim() ?? "";
        }

        /// <summary>
        /// Keeps a document and gives it a new number, series + year + a 9-digit sequence per series
        /// and year (e.g. ABC2024000000007), counted over the documents kept so far, and a new id.
        /// </summary>
        protected (string Id, string Number) Keep(string series, int year, string document, IEnumerable<string> pdfLines)
        {
            lock (NumberLock)
            {
                string prefix = series + year.ToString("0000");
                int next = Directory.GetFiles(Store, prefix + "?????????.xml").Length + 1;
                string number = prefix + next.ToString("000000000");
                string id = Guid.NewGuid().ToString();
                File.WriteAllText(Path.Combine(Store, number + ".xml"), document);
                File.WriteAllText(Path.Combine(Store, id + ".id"), number);
                File.WriteAllBytes(Path.Combine(Store, number + ".pdf"), Pdf(new[] { GetType().Name.Substring(4) + " " + number, "Id: " + id }.Concat(pdfLines)));
                return (id, number);
            }
        }

        /// <summary>The PDF of the document kept under this id, or null.</summary>
        protected byte[] PdfOf(string id)
        {
            string idFile = Path.Combine(Store, Path.GetFileName(id ?? "") + ".id");
            if (id == "" || !File.Exists(idFile)) return null;
            return File.ReadAllBytes(Path.Combine(Store, File.ReadAllText(idFile) + ".pdf"));
        }

        /// <summary>A one-page PDF with these lines of text (Helvetica, non-ASCII letters replaced).</summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 11 Tf 50 800 Td 14 TL\n");
            foreach (string line in lines)
            {
                string ascii = new string(line.Normalize(NormalizationForm.FormD).Where(c => c < 128).ToArray());
                text.Append('(').Append(ascii.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            }
            text.Append("ET");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
