[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITradingAppChannel", CallbackContract=typeof(ITradingAppChannelCallback))]
public interface ITradingAppChannel {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITradingAppChannel/SetChannel", ReplyAction="http://tempuri.org/ITradingAppChannel/SetChannelResponse")]
    void SetChannel();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITradingAppChannel/SetChannel", ReplyAction="http://tempuri.org/ITradingAppChannel/SetChannelResponse")]
    System.Threading.Tasks.Task SetChannelAsync();
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface ITradingAppChannelCallback {
    
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITradingAppChannel/SetNewSubscription")]
    void SetNewSubscription(int fdcnid);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TradingAppChannelClient : System.ServiceModel.DuplexClientBase<ITradingAppChannel>, ITradingAppChannel {
        
    public TradingAppChannelClient(System.ServiceModel.InstanceContext callbackInstance) : 
            base(callbackInstance) {
    }
        
    public TradingAppChannelClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
            base(callbackInstance, endpointConfigurationName) {
    }
        
    public TradingAppChannelClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
            base(callbackInstance, endpointConfigurationName, remoteAddress) {
    }
        
    public TradingAppChannelClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(callbackInstance, endpointConfigurationName, remoteAddress) {
    }
        
    public TradingAppChannelClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(callbackInstance, binding, remoteAddress) {
    }

    public void SetChannel() {
        base.Channel.SetChannel();
    }

    public System.Threading.Tasks.Task SetChannelAsync() {
        return base.Channel.SetChannelAsync();
    }
}
