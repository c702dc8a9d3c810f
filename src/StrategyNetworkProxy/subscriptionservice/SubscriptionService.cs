namespace StrategyNetworkProxy.proxies.subscriptionservice {
    using System.Net.Security;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Subscription", Namespace="http://www.quadaro.com/StrategyAdopter/DataContracts/Subscription/2008/07")]
    public class Subscription : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        private StrategyNetworkProxy.proxies.commons.VersionInfo[] VersionsField;
        
        private SubscriptionReplicationAction m_ReplicationActionField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SubscriptionReplicationAction m_ReplicationAction {
            get {
                return this.m_ReplicationActionField;
            }
            set {
                if ((this.m_ReplicationActionField.Equals(value) != true)) {
                    this.m_ReplicationActionField = value;
                    this.RaisePropertyChanged("m_ReplicationAction");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionListWithChangeControlSessionId", Namespace="http://www.quadaro.com/StrategyAdopter/Services/SubscriptionListWithChangeControlSessio" +
        "nId/2008/07")]
    public class SubscriptionListWithChangeControlSessionId : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Guid ChangeControlSessionIdField;
        
        private StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] SubscriptionListField;
        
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
        public System.Guid ChangeControlSessionId {
            get {
                return this.ChangeControlSessionIdField;
            }
            set {
                if ((this.ChangeControlSessionIdField.Equals(value) != true)) {
                    this.ChangeControlSessionIdField = value;
                    this.RaisePropertyChanged("ChangeControlSessionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] SubscriptionList {
            get {
                return this.SubscriptionListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionListField, value) != true)) {
                    this.SubscriptionListField = value;
                    this.RaisePropertyChanged("SubscriptionList");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StrategyNetworkSubscriptionServiceClient : System.ServiceModel.ClientBase<IStrategyNetworkSubscriptionService>, IStrategyNetworkSubscriptionService {
        
        public StrategyNetworkSubscriptionServiceClient() {
        }
        
        public StrategyNetworkSubscriptionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StrategyNetworkSubscriptionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StrategyNetworkSubscriptionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StrategyNetworkSubscriptionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionList(StrategyNetworkProxy.proxies.commons.UserID user) {
            return base.Channel.getSubscriptionList(user);
        }
        
        public StrategyNetworkProxy.proxies.subscriptionservice.SubscriptionListWithChangeControlSessionId getSubscriptionListWithChangeControlSessionId(StrategyNetworkProxy.proxies.commons.UserID user) {
            return base.Channel.getSubscriptionListWithChangeControlSessionId(user);
        }
        
        public StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionChangesList(System.Guid changeControlSessionId) {
            return base.Channel.getSubscriptionChangesList(changeControlSessionId);
        }
        
        public bool AreChanges(System.Guid changeControlSessionId) {
            return base.Channel.AreChanges(changeControlSessionId);
        }
    }
}

namespace com.quadaro.strategynetwork.proxies.subscriptionservice {
	using System.Collections.Generic;
	using System.Net.Security;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.ServiceModel;
	using System;
	using StrategyNetworkProxy.proxies.commons;
	using StrategyNetworkProxy.proxies.subscriptionservice;
	using com.quadaro.commons;
	
	public class SubscriptionServiceClient : BaseClient, StrategyNetworkProxy.proxies.subscriptionservice.IStrategyNetworkSubscriptionService {

		private SubscriptionServiceClient(int FDCNID) : base(FDCNID){ 		
		}

		protected static Dictionary<int,BaseClient> instances = new Dictionary<int,BaseClient>();
		protected static object lockkey = new object();

		internal StrategyNetworkSubscriptionServiceClient ActualClient {
            get {
				var client = new StrategyNetworkSubscriptionServiceClient();
				com.quadaro.services.security.client.Proxy<StrategyNetworkProxy.proxies.subscriptionservice.IStrategyNetworkSubscriptionService>.Configure(client,this.Session);
				return client;
            }
        }
        	
		public static SubscriptionServiceClient getInstance(int fdcnid) {
	            lock (lockkey)
	            {
		            if (!instances.ContainsKey(fdcnid))
		            {
			            instances.Add(fdcnid,new SubscriptionServiceClient(fdcnid));
		            }
		            return instances[fdcnid] as SubscriptionServiceClient;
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
            catch (Exception) { }
	    }
		
		public StrategyNetworkProxy.proxies.subscriptionservice.SubscriptionListWithChangeControlSessionId getSubscriptionListWithChangeControlSessionId(StrategyNetworkProxy.proxies.commons.UserID user) {
            try {
				using(var client = getInstance(this.FDCNID).ActualClient){
					return client.getSubscriptionListWithChangeControlSessionId(user);
				}
			}
			catch (Exception e){
				Log4NetHelper.LogInstance.Fatal(e.Message,e);
				resetInstance(this.FDCNID);
				var client = getInstance(this.FDCNID).ActualClient;
				try	{
					return client.getSubscriptionListWithChangeControlSessionId(user);
				} finally {
					if (client!=null)
						((IDisposable)client).Dispose();
				}
			}
		}
			
		
		public StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionChangesList(System.Guid changeControlSessionId) {
            try {
				using(var client = getInstance(this.FDCNID).ActualClient){
					return client.getSubscriptionChangesList(changeControlSessionId);
				}
			}
			catch (Exception e){
				Log4NetHelper.LogInstance.Fatal(e.Message,e);
				resetInstance(this.FDCNID);
				var client = getInstance(this.FDCNID).ActualClient;
				try	{
					return client.getSubscriptionChangesList(changeControlSessionId);
				} finally {
					if (client!=null)
						((IDisposable)client).Dispose();
				}
			}
		}
			
		
		public bool AreChanges(System.Guid changeControlSessionId) {
			try {
				using(var client = getInstance(this.FDCNID).ActualClient){
					return client.AreChanges(changeControlSessionId);
				}
			}
			catch (Exception e){
				Log4NetHelper.LogInstance.Fatal(e.Message,e);
				resetInstance(this.FDCNID);
				var client = getInstance(this.FDCNID).ActualClient;
				try	{
					return client.AreChanges(changeControlSessionId);
				} finally {
					if (client!=null)
						((IDisposable)client).Dispose();
				}
			}									
		}
		
		public StrategyNetworkProxy.proxies.subscriptionservice.Subscription[] getSubscriptionList(StrategyNetworkProxy.proxies.commons.UserID user) {
			try {
				using(var client = getInstance(this.FDCNID).ActualClient){
					return client.getSubscriptionList(user);
				}
			} catch (Exception e){ throw e; }
		}		 
	}
}
