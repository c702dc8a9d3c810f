/*
 * Ties a client to an integer FDCNID that keys its security session in Proxy; subclasses pass it
 * in and extend resetInstance to drop their own cached state.
 */
namespace com.quadaro.strategynetwork.proxies {
    using com.quadaro.services.security.client;
    using HeaderSecurityProxy.com.quadaro.platform.security.client;

    public class BaseClient {

        private int m_FDCNID = int.MinValue;

        protected BaseClient(int fdcnid) {
            FDCNID = fdcnid;
        }

        public int FDCNID {
            get {
                return m_FDCNID;
            }
            set {
                m_FDCNID = value;
            }
        }

        public SecuritySession Session {
            get {
                // Not stored here: each read asks Proxy for the session keyed by FDCNID.
                return Proxy<BaseClient>.getSecuritySession(FDCNID);
            }
        }

        protected virtual void resetInstance(int fdcnid) {
            Proxy<BaseClient>.resetSecuritySession(fdcnid);
        }
    }
}
