namespace StrategyNetworkProxy.proxies.subscriptionservice {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionReplicationAction", Namespace="http://schemas.datacontract.org/2004/07/com.quadaro.strategynetwork" +
        ".model")]
    public enum SubscriptionReplicationAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updated = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 2,
    }
}

namespace StrategyNetworkProxy.proxies.subscriptionservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07", ConfigurationName="proxies.subscriptionservice.IStrategyNetworkSubscriptionService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface IStrategyNetworkSubscriptionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionList", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionListResponse")]
        StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionList(StrategyNetworkProxy.proxies.commons.UserID user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionListWithChangeControlSessionId", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionListWithChangeControlSessionIdResponse")]
        StrategyNetworkProxy.proxies.subscriptionservice.SubscriptionListWithChangeControlSessionId getSubscriptionListWithChangeControlSessionId(StrategyNetworkProxy.proxies.commons.UserID user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionChangesList", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/getSubscriptionChangesListResponse")]
        StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionChangesList(System.Guid changeControlSessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/AreChanges", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Subscription/2008/07/IStrategyN" +
            "etworkSubscriptionService/AreChangesResponse")]
        bool AreChanges(System.Guid changeControlSessionId);
    }
}
