namespace StrategyNetworkProxy.proxies.trialservice {
    using System.Net.Security;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Trial", Namespace="http://www.quadaro.com/StrategyAdopter/DataContracts/Subscription/2008/07")]
    public class Trial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime EndDateField;
        
        private string NameField;
        
        private StrategyNetworkProxy.proxies.commons.VersionInfo[] VersionsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public StrategyNetworkProxy.proxies.commons.VersionInfo[] Versions {
            get {
                return this.VersionsField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionsField, value) != true)) {
                    this.VersionsField = value;
                    this.RaisePropertyChanged("Versions");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StrategyNetworkTrialServiceClient : System.ServiceModel.ClientBase<IStrategyNetworkTrialService>, IStrategyNetworkTrialService {
        
        public StrategyNetworkTrialServiceClient() {
        }
        
        public StrategyNetworkTrialServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StrategyNetworkTrialServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StrategyNetworkTrialServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StrategyNetworkTrialServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StrategyNetworkProxy.proxies.trialservice.Trial[] getTrialList(StrategyNetworkProxy.proxies.commons.UserID user) {
            return base.Channel.getTrialList(user);
        }
    }
}

namespace com.quadaro.strategynetwork.proxies.trialservice {
	using System.Collections.Generic;
    using System.Net.Security;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using com.quadaro.services.security.client;
    using HeaderSecurityProxy.com.quadaro.platform.security.SecurityHeader;
    using HeaderSecurityProxy.com.quadaro.platform.security.client;
    using StrategyNetworkProxy.proxies.trialservice;
    using com.quadaro.commons;
	
	
	public class TrialServiceClient : BaseClient, StrategyNetworkProxy.proxies.trialservice.IStrategyNetworkTrialService {

		private TrialServiceClient(int FDCNID) : base(FDCNID){ 		
		}
		                                                                                                            
		protected static Dictionary<int,BaseClient> instances = new Dictionary<int,BaseClient>();
		protected static object lockkey = new object();

		internal StrategyNetworkTrialServiceClient ActualClient {
            get {
				var client = new StrategyNetworkTrialServiceClient();
				com.quadaro.services.security.client.Proxy<StrategyNetworkProxy.proxies.trialservice.IStrategyNetworkTrialService>.Configure(client,Session);
				return client;
            }
        }
        	
		public static TrialServiceClient getInstance(int fdcnid) {
	            lock (lockkey)
	            {
		            if (!instances.ContainsKey(fdcnid))
		            {
			            instances.Add(fdcnid,new TrialServiceClient(fdcnid));
		            }
		            return instances[fdcnid] as TrialServiceClient;
	            }
		}
			
	    protected override void resetInstance(int fdcnid)
	    {
	    	base.resetInstance(fdcnid);
            try
            {
                lock (lockkey)
                {
                    instances.Remove(fdcnid);
                }
            }
            catch (Exception)
            {
            }
	    }
		
		public StrategyNetworkProxy.proxies.trialservice.Trial[] getTrialList(StrategyNetworkProxy.proxies.commons.UserID user) {
			try {
				using(StrategyNetworkTrialServiceClient client = getInstance(this.FDCNID).ActualClient){
					return client.getTrialList(user);
				}
			}
			catch(Exception e){
				Log4NetHelper.LogInstance.Fatal(e.Message,e);
				throw e;
			}
		}		
	}
}
