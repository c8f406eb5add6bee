// Stand-in host: local servers for the remote services the program calls (e-document integrators,
// SMS gateways, the exchange-rate feed). Not the real services. One HttpListener on
// http://127.0.0.1:$SERVICES_PORT/ (8085 unless set); each request goes to the StandIn whose Prefix
// starts its path. Stand-ins keep what they are sent under $SERVICES_DATA (a temp folder unless set).
using System.Net;
using System.Reflection;

namespace Services
{
    public abstract class StandIn
    {
        public abstract string Prefix { get; }
        public abstract void Handle(HttpListenerContext context);
        public static string DataDir = Environment.GetEnvironmentVariable("SERVICES_DATA") ?? Path.Combine(Path.GetTempPath(), "dorneno-services");

        protected static void Reply(HttpListenerContext context, string body, string contentType = "text/xml; charset=utf-8", int status = 200)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    public static class Program
    {
        public static void Main()
        {
            // a server's own culture, whatever LANG it was started under
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            var port = Environment.GetEnvironmentVariable("SERVICES_PORT") ?? "8085";
            Directory.CreateDirectory(StandIn.DataDir);
            var standIns = Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => t.IsSubclassOf(typeof(StandIn)) && !t.IsAbstract)
                .Select(t => (StandIn)Activator.CreateInstance(t)).ToList();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("stand-ins on port " + port + ": " + string.Join(", ", standIns.Select(s => s.Prefix)));
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        var path = context.Request.Url.AbsolutePath;
                        var standIn = standIns.Where(s => path.StartsWith(s.Prefix, StringComparison.OrdinalIgnoreCase)).OrderByDescending(s => s.Prefix.Length).FirstOrDefault();
                        if (standIn == null) { context.Response.StatusCode = 404; context.Response.Close(); return; }
                        standIn.Handle(context);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
                    }
                });
            }
        }
    }
}
