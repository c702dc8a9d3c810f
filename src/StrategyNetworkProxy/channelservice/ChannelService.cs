/*
 * Keeps one ChannelServiceClient per FDCNID and lazily builds a duplex WCF client whose callback
 * only writes received notifications to the console. SetChannel calls the service through the
 * cached instance. On any exception it logs, resets the session and cached instance, and retries
 * once through a new instance; a second failure reaches the caller.
 */
namespace com.quadaro.strategynetwork.proxies.channelservice {
	using System.Collections.Generic;
	using System.Net.Security;
	using System.CodeDom.Compiler;
	using System.ServiceModel;
    using System.ServiceModel.Description;
	using System;
    using com.quadaro.services.security.client;
    using HeaderSecurityProxy.com.quadaro.platform.security.SecurityHeader;
    using HeaderSecurityProxy.com.quadaro.platform.security.client;
    using com.quadaro.commons;


	internal class CallbackTradingAppChannelImpl : ITradingAppChannelCallback
	{
        public void SetNewSubscription(int fdcnid)
        {
            Console.WriteLine(String.Format("Message Received from server for fdcnid:{0}", fdcnid));
        }
	}

	public class ChannelServiceClient : BaseClient , ITradingAppChannel {

        public ITradingAppChannelCallback ChannelCallBack;

		/// <summary>
		/// Static and shared across FDCNIDs; every access is under lockkey.
		/// </summary>
		protected static Dictionary<int,BaseClient> instances = new Dictionary<int,BaseClient>();
		protected static object lockkey = new object();
		private TradingAppChannelClient actualClient;
		private InstanceContext cntxt;

		private ChannelServiceClient(int fdcnid) : base(fdcnid){
		}
		
		internal TradingAppChannelClient ActualClient
		{
			get
			{
				// Built once and kept; the InstanceContext carries the callback object for
				// SetNewSubscription.
				if (actualClient == null)
				{
					cntxt = new InstanceContext(new CallbackTradingAppChannelImpl());
					actualClient = new TradingAppChannelClient(cntxt);
					Proxy<ITradingAppChannel>.Configure(actualClient, Session);
				}

				return actualClient;
			}
		}
		        	
		public static ChannelServiceClient GetInstance(int fdcnid) {
	            lock (lockkey)
	            {
		            if (!instances.ContainsKey(fdcnid))
		            {
			            instances.Add(fdcnid,new ChannelServiceClient(fdcnid));
		            }
		            return instances[fdcnid] as ChannelServiceClient;
	            }
		}
			
	    /// <summary>
	    /// Drops the cached instance so the next GetInstance builds a new one, whose ActualClient
	    /// is configured with the new Session.
	    /// </summary>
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
		
		public void SetChannel() {
			try
			{
				GetInstance(this.FDCNID).ActualClient.SetChannel();
			}
			catch (Exception e){
				Log4NetHelper.LogInstance.Fatal(e.Message,e);
				resetInstance(this.FDCNID);
				GetInstance(this.FDCNID).ActualClient.SetChannel();
			}
        }

        public System.Threading.Tasks.Task SetChannelAsync()
        {
            // Runs the synchronous SetChannel, retry included, on a new task instead of the
            // client's own async call.
            return System.Threading.Tasks.Task.Factory.StartNew(SetChannel);
        }
    }
}
