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
