namespace SilverBing.BingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public enum AdultOption {
        
        Off,
        
        Moderate,
        
        Strict,
    }
}

namespace SilverBing.BingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search", ConfigurationName="BingService.LiveSearchPortType")]
    public interface LiveSearchPortType {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/LiveSearch/2008/03/Search/Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSearch(SearchRequest1 request, System.AsyncCallback callback, object asyncState);
        
        SearchResponse1 EndSearch(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public enum SourceType {
        
        Spell,
        
        Web,
        
        Image,
        
        RelatedSearch,
        
        Phonebook,
        
        Showtimes,
        
        Weather,
        
        Video,
        
        Ad,
        
        XRank,
        
        InstantAnswer,
        
        News,
        
        QueryLocation,
        
        MobileWeb,
        
        Translation,
    }
}

namespace SilverBing.BingService {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public partial class SearchRequest {
        
        public string AppId { get; set; }
        
        public string Query { get; set; }
        
        public SourceType[] Sources { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public partial class SearchResponse {
        
        public WebResponse Web { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public partial class WebResponse {
        
        public WebResult[] Results { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
    public partial class WebResult {
        
        public string Title { get; set; }
        
        public string Url { get; set; }
        
        public string Description { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchRequest", WrapperNamespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search", IsWrapped=true)]
    public partial class SearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
        public SearchRequest parameters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search", IsWrapped=true)]
    public partial class SearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/LiveSearch/2008/03/Search")]
        public SearchResponse parameters;
    }
    
    public partial class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SearchResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SearchResponse)(this.results[0]));
            }
        }
    }
    
    public partial class LiveSearchPortTypeClient : System.ServiceModel.ClientBase<LiveSearchPortType> {
        
        public event System.EventHandler<SearchCompletedEventArgs> SearchCompleted;
        
        public void SearchAsync(SearchRequest parameters) {
            base.InvokeAsync(
                (inValues, callback, asyncState) => this.Channel.BeginSearch(new SearchRequest1 { parameters = (SearchRequest)inValues[0] }, callback, asyncState),
                new object[] { parameters },
                result => new object[] { this.Channel.EndSearch(result).parameters },
                state => {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    if ((this.SearchCompleted != null)) {
                        this.SearchCompleted(this, new SearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                    }
                },
                null);
        }
    }
}
