// Stand-in for the web service of IxriRio's Web Aktarım window (setting WebAktarimAdresi, default
// http://127.0.0.1:8085/webaktarim/ayarlar): not the real service. It keeps a workstation's saved
// settings as "name=value" lines, one file per address under $SERVICES_DATA/webaktarim/ (ayarlar.txt
// for /webaktarim/ayarlar). GET answers the kept lines (404 while none are kept); POST or PUT (what
// the window sends) replaces them with the request's name=value lines, other lines left out.
using System.Net;
using System.Text;

namespace Services
{
    public class WebAktarim : StandIn
    {
        public override string Prefix { get { return "/webaktarim/"; } }

        public override void Handle(HttpListenerContext context)
        {
            string ad = context.Request.Url.AbsolutePath.Substring(Prefix.Length).Trim('/').Replace('/', '_');
            if (ad == "" || ad.Contains("..")) { Reply(context, "", "text/plain", 404); return; }
            string dosya = Path.Combine(DataDir, "webaktarim", ad + ".txt");
            if (context.Request.HttpMethod == "PUT" || context.Request.HttpMethod == "POST")
            {
                string govde;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) govde = reader.ReadToEnd();
                var satirlar = govde.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Where(s => s.IndexOf('=') > 0).ToList();
                Directory.CreateDirectory(Path.GetDirectoryName(dosya));
                File.WriteAllText(dosya, string.Concat(satirlar.Select(s => s + "\r\n")), Encoding.UTF8);
                Reply(context, satirlar.Count + " ayar", "text/plain; charset=utf-8");
                return;
            }
            if (!File.Exists(dosya)) { Reply(context, "", "text/plain", 404); return; }
            Reply(context, File.ReadAllText(dosya, Encoding.UTF8), "text/plain; charset=utf-8");
        }
    }
}
