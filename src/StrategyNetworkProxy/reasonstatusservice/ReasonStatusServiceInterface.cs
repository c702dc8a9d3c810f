namespace StrategyNetworkProxy.proxies.reasonstatusservice {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quadaro.com/StrategyAdopter/Services/ReasonStatus/2008/10", ConfigurationName="proxies.reasonstatusservice.IStrategyNetworkReasonStatusService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IStrategyNetworkReasonStatusService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/ReasonStatus/2008/10/IStrategyN" +
            "etworkReasonStatusService/getAllReasonStatuses", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/ReasonStatus/2008/10/IStrategyN" +
            "etworkReasonStatusService/getAllReasonStatusesResponse")]
        StrategyNetworkProxy.proxies.reasonstatusservice.ReasonStatus[] getAllReasonStatuses();
    }
}
