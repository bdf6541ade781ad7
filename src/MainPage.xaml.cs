/*
 * Sends the text box's query to the web search SOAP service without blocking, then shows the
 * returned web results in the list box. A click builds the request, attaches the completion
 * handler to a new client and starts the call. When the reply arrives, the handler shuts that
 * client down and copies each result into a BingSearchResult for binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SilverBing.BingService;
using System.Windows.Browser;

namespace SilverBing
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void ProcurarButton_Click(object sender, RoutedEventArgs e)
        {
            // Each click gets its own client, so each handler subscription fires only for that one
            // search.
            LiveSearchPortTypeClient soapClient = new LiveSearchPortTypeClient();
            SearchRequest request = new SearchRequest();

            request.AppId = "YOUR_BING_APP_ID";
            request.Sources = new SourceType[] { SourceType.Web };

            // Empty text sends nothing, but text of only spaces is still sent.
            if (ProcurarTextBox.Text != String.Empty)
            {
                request.Query = ProcurarTextBox.Text;
                // The handler is attached before SearchAsync starts so the completion event cannot
                // be missed.
                soapClient.SearchCompleted += new System.EventHandler<SearchCompletedEventArgs>(soapClient_SearchCompleted);
                soapClient.SearchAsync(request);
            }
        }

        private void soapClient_SearchCompleted(object sender, SearchCompletedEventArgs e)
        {
            LiveSearchPortTypeClient soapClient = (LiveSearchPortTypeClient)sender;
            if (e.Error != null)
            {
                // A failed call may leave the channel faulted, so it is aborted, not closed.
                soapClient.Abort();
                MessageBox.Show(e.Error.Message);
                return;
            }
            ((System.ServiceModel.ICommunicationObject)soapClient).BeginClose(null, null);

            SearchResponse response = e.Result;

            // With zero results the list box keeps whatever it showed before.
            if (response.Web.Results.Count() > 0)
            {
                IEnumerable<BingSearchResult> resultados = response.Web.Results.Select(resultado =>
                                                                        new BingSearchResult
                                                                        {
                                                                            Titulo = resultado.Title,
                                                                            Uri = resultado.Url,
                                                                            Descricao = resultado.Description
                                                                        });

                // ToList runs the Select once, so the list box binds to fixed items.
                this.ResultadoListBox.ItemsSource = resultados.ToList();

            }
        }
    }

    /// <summary>
    /// Item shape the list box binds to, with each field copied directly from a web result.
    /// </summary>
    public class BingSearchResult
    {
        public string Titulo { get; set; }
        public string Uri { get; set; }
        public string Descricao { get; set; }
    }
}
