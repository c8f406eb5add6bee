// Stand-in: the MobilDev (Mobilus) SMS gateway that SolviRo.MobilDev reaches through the
// MobilDevSettings settings (defaults http://127.0.0.1:8085/mobildev/soapv3/API.asmx for sending,
// http://127.0.0.1:8085/mobildev/com.mobilus for reports). SMSToMany keeps the message under
// $SERVICES_DATA/mobildev.txt and answers its id; the report answers "id;number;date;Iletildi" lines,
// for one id (Action 3) or a date range yyyy-MM-dd (Action 2), or an error code "07"/"08".
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Services
{
    public class SmsMobilDev : StandIn
    {
        public override string Prefix => "/mobildev/";
        private static readonly XNamespace Tem = "http://tempuri.org/";
        private static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        private record Message(int Id, string Number, string Text, DateTime Date);
        private static readonly ConcurrentDictionary<int, Message> sent = new();
        private static int lastId;

        public override void Handle(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XDocument doc = XDocument.Parse(body);
            if (context.Request.Url.AbsolutePath.EndsWith("API.asmx", StringComparison.OrdinalIgnoreCase))
            {
                XElement call = doc.Descendants(Tem + "SMSToMany").First();
                int id = Interlocked.Increment(ref lastId);
                var m = new Message(id, (string)call.Element(Tem + "numbers") ?? "", (string)call.Element(Tem + "message") ?? "", DateTime.Now);
                sent[id] = m;
                lock (sent) File.AppendAllText(Path.Combine(DataDir, "mobildev.txt"), id + "\t" + m.Number + "\t" + m.Text + "\n");
                var envelope = new XElement(Soap12 + "Envelope", new XElement(Soap12 + "Body",
                    new XElement(Tem + "SMSToManyResponse", new XElement(Tem + "SMSToManyResult", id.ToString()))));
                Reply(context, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope, "application/soap+xml; charset=utf-8");
                return;
            }
            XElement root = doc.Root;
            IEnumerable<Message> found;
            switch ((string)root.Element("Action"))
            {
                case "3":
                    found = sent.Values.Where(m => m.Id.ToString() == (string)root.Element("MsgID"));
                    if (!found.Any()) { Reply(context, "07", "text/plain"); return; }
                    break;
                case "2":
                    if (!DateTime.TryParse((string)root.Element("FDate"), out var from) || !DateTime.TryParse((string)root.Element("LDate"), out var to))
                    { Reply(context, "09", "text/plain"); return; }
                    found = sent.Values.Where(m => m.Date.Date >= from.Date && m.Date.Date <= to.Date);
                    if (!found.Any()) { Reply(context, "08", "text/plain"); return; }
                    break;
                default:
                    Reply(context, "03", "text/plain");
                    return;
            }
            Reply(context, string.Join("\n", found.OrderBy(m => m.Id).Select(m => m.Id + ";" + m.Number + ";" + m.Date.ToString("yyyy-MM-dd HH:mm") + ";Iletildi")), "text/plain");
        }
    }
}
