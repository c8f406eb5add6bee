// Stand-in: the GateWayPlus SMS gateway (SOAP 1.1, namespace http://sms.dataport.com.tr/) that
// SolviRo.GateWayPlus reaches through the GWPSettings setting "GWP_Url" (default
// http://127.0.0.1:8085/gwp/). Register hands out a session; SendSMS keeps each message (number,
// text, sender) under $SERVICES_DATA/gwp.txt and answers one id per number; GetMessageStatus answers
// "Delivered" for the ids it gave out, "Unknown" for others.
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Services
{
    public class SmsGateWayPlus : StandIn
    {
        public override string Prefix => "/gwp/";
        private static readonly XNamespace Ns = "http://sms.dataport.com.tr/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly ConcurrentDictionary<string, string> sent = new();
        private static int lastId;

        public override void Handle(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XElement call = XDocument.Parse(body).Descendants(Soap + "Body").Elements().First();
            XElement result;
            switch (call.Name.LocalName)
            {
                case "Register":
                    result = new XElement(Ns + "RegisterResult", "S" + Guid.NewGuid().ToString("N"));
                    break;
                case "SendSMS":
                    {
                        XElement req = call.Element(Ns + "request");
                        string sender = (string)req.Element(Ns + "Orginator") ?? "";
                        var numbers = req.Descendants(Ns + "GSM").Select(g => (string)g.Element(Ns + "Value")).ToList();
                        var texts = req.Descendants(Ns + "Content").Select(c => (string)c.Element(Ns + "Value")).ToList();
                        var results = new XElement(Ns + "Results");
                        for (int i = 0; i < numbers.Count; i++)
                        {
                            string id = Interlocked.Increment(ref lastId).ToString();
                            string text = texts.Count == 0 ? "" : texts[Math.Min(i, texts.Count - 1)];
                            sent[id] = numbers[i];
                            lock (sent) File.AppendAllText(Path.Combine(DataDir, "gwp.txt"), id + "\t" + sender + "\t" + numbers[i] + "\t" + text + "\n");
                            results.Add(new XElement(Ns + "Result", new XElement(Ns + "MessageID", id), new XElement(Ns + "Status", "Sent")));
                        }
                        result = new XElement(Ns + "SendSMSResult", new XElement(Ns + "Error", numbers.Count == 0 ? "No number" : "0"), results);
                        break;
                    }
                case "GetMessageStatus":
                    {
                        var list = new XElement(Ns + "MessageStatusList");
                        foreach (var id in call.Descendants(Ns + "MessageID").Select(m => (string)m.Element(Ns + "Value")))
                            list.Add(new XElement(Ns + "MessageStatus", new XElement(Ns + "MessageID", id), new XElement(Ns + "Status", sent.ContainsKey(id ?? "") ? "Delivered" : "Unknown")));
                        result = new XElement(Ns + "GetMessageStatusResult", new XElement(Ns + "Error", "0"), list);
                        break;
                    }
                default:
                    Reply(context, "", status: 404);
                    return;
            }
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Ns + call.Name.LocalName + "Response", result)));
            Reply(context, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope);
        }
    }
}
