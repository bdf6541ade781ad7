/*
 * Runs the search stub on a free loopback port, queries it through the generated SOAP client, and
 * checks which pages come back.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using SilverBing.BingService;
using Stubs;
using Xunit;

public class SearchTest
{
    [Fact]
    public async Task SearchFindsThePagesHoldingEveryWord()
    {
        // Port 0 lets the system pick an unused port, whose number is kept once the listener
        // stops.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        BingSoapStub.Start(address);
        // "SILVERLIGHT" lowercases to "silverlight", which occurs in the first two pages but not
        // the WCF one, so both come back in page order.
        Assert.Equal(new[] { "Silverlight http://a.example/ Web plug-in", "Silverlight Toolkit http://b.example/ Silverlight controls" },
            (await Search(address, "SILVERLIGHT")).Select(r => r.Title + " " + r.Url + " " + r.Description));
        // "soap" occurs only in the WCF page, which lacks "silverlight", so no page holds both
        // words.
        Assert.Empty(await Search(address, "silverlight soap"));
    }

    static async Task<WebResult[]> Search(string address, string query)
    {
        LiveSearchPortTypeClient soapClient = new LiveSearchPortTypeClient();
        soapClient.Endpoint.Address = new EndpointAddress(address);
        // The client reports its result through an event, which this task makes awaitable.
        var done = new TaskCompletionSource<SearchCompletedEventArgs>();
        soapClient.SearchCompleted += (sender, e) => done.SetResult(e);
        soapClient.SearchAsync(new SearchRequest { AppId = "YOUR_BING_APP_ID", Query = query, Sources = new[] { SourceType.Web } });
        return (await done.Task).Result.Web.Results;
    }
}
