// Stand-in for Bing's SOAP search API, which no longer answers: answers Search with
// the pages below that hold every word of the query, case-insensitive.
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Stubs
{
    public static class BingSoapStub
    {
        static readonly string[][] Pages =
        {
            new[] { "Silverlight", "http://a.example/", "Web plug-in" },
            new[] { "Silverlight Toolkit", "http://b.example/", "Silverlight controls" },
            new[] { "WCF", "http://c.example/", "SOAP services" },
        };

        public static void Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() => { while (true) Answer(listener.GetContext()); });
        }

        static void Answer(HttpListenerContext context)
        {
            XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/", ns = "http://schemas.microsoft.com/LiveSearch/2008/03/Search";
            // Only Query is read, so the AppId and Sources are ignored, whereas Bing's service
            // checked the AppId and answered only the requested sources.
            string query = XDocument.Load(context.Request.InputStream).Descendants(ns + "Query").First().Value.ToLower();
            XElement results = new XElement(ns + "Results", Pages
                .Where(page => query.Split().All(string.Join(" ", page).ToLower().Contains))
                .Select(page => new XElement(ns + "WebResult", new XElement(ns + "Title", page[0]),
                    new XElement(ns + "Url", page[1]), new XElement(ns + "Description", page[2]))));
            context.Response.ContentType = "text/xml";
            context.Response.Close(Encoding.UTF8.GetBytes(new XElement(s + "Envelope", new XElement(s + "Body",
                new XElement(ns + "SearchResponse", new XElement(ns + "parameters", new XElement(ns + "Web", results))))).ToString()), false);
        }
    }
}
