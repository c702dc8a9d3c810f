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
