namespace StrategyNetworkProxy.proxies.trialservice {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quadaro.com/StrategyAdopter/Services/Trial/2010/08", ConfigurationName="proxies.trialservice.IStrategyNetworkTrialService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface IStrategyNetworkTrialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Trial/2010/08/IStrategyNetworkT" +
            "rialService/getTrialList", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Trial/2010/08/IStrategyNetworkT" +
            "rialService/getTrialListResponse")]
        StrategyNetworkProxy.proxies.trialservice.Trial[] getTrialList(StrategyNetworkProxy.proxies.commons.UserID user);
    }
}
