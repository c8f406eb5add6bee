// Stand-in for the central bank's daily exchange-rate feed (TCMB /kurlar/today.xml): not the real
// service. It publishes the rates of its own input file, $SERVICES_DATA/kurlar.txt, one currency a
// line: Kod;Birim;Isim;CurrencyName;ForexBuying;ForexSelling;BanknoteBuying;BanknoteSelling
// (rates with '.' as the decimal point; an empty rate stays an empty element, as in the feed).
// GET /kurlar/today.xml answers the feed built from that file, dated today (404 while there is no
// file); PUT or POST /kurlar/today.xml replaces the file with the request body.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Services
{
    public class ExchangeRates : StandIn
    {
        public override string Prefix { get { return "/kurlar/"; } }

        public static string InputFile { get { return Path.Combine(DataDir, "kurlar.txt"); } }

        public override void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "PUT" || context.Request.HttpMethod == "POST")
            {
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    File.WriteAllText(InputFile, reader.ReadToEnd(), Encoding.UTF8);
                Reply(context, "OK", "text/plain; charset=utf-8");
                return;
            }
            if (!context.Request.Url.AbsolutePath.EndsWith("/today.xml", StringComparison.OrdinalIgnoreCase) || !File.Exists(InputFile))
            {
                Reply(context, "", "text/plain", 404);
                return;
            }
            Reply(context, Feed(File.ReadAllLines(InputFile, Encoding.UTF8), DateTime.Today));
        }

        /// <summary>The feed's layout: Tarih_Date with one Currency element per input line.</summary>
        public static string Feed(IEnumerable<string> lines, DateTime date)
        {
            var root = new XElement("Tarih_Date",
                new XAttribute("Tarih", date.ToString("dd.MM.yyyy")),
                new XAttribute("Date", date.ToString("MM/dd/yyyy")),
                new XAttribute("Bulten_No", date.ToString("yyyy") + "/" + date.DayOfYear));
            foreach (string line in lines)
            {
                if (line.Trim() == "") continue;
                string[] f = line.Split(';');
                if (f.Length < 8) continue;
                root.Add(new XElement("Currency",
                    new XAttribute("CrossOrder", root.Elements("Currency").Count()),
                    new XAttribute("Kod", f[0].Trim()),
                    new XAttribute("CurrencyCode", f[0].Trim()),
                    new XElement("Unit", f[1].Trim()),
                    new XElement("Isim", f[2].Trim()),
                    new XElement("CurrencyName", f[3].Trim()),
                    new XElement("ForexBuying", f[4].Trim()),
                    new XElement("ForexSelling", f[5].Trim()),
                    new XElement("BanknoteBuying", f[6].Trim()),
                    new XElement("BanknoteSelling", f[7].Trim()),
                    new XElement("CrossRateUSD", ""),
                    new XElement("CrossRateOther", "")));
            }
            return new XDeclaration("1.0", "utf-8", null) + Environment.NewLine + root.ToString();
        }
    }
}
