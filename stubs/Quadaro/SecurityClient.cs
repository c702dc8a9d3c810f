// Stand-in for the maker's security client library (com.quadaro.services.security.client and
// HeaderSecurityProxy): a sign-in service, not rebuilt. No real authentication: a session only carries
// the caller's FDCNID, which Configure makes every client send as a SOAP header.
namespace HeaderSecurityProxy.com.quadaro.platform.security.client {

    public class SecuritySession {

        public SecuritySession(int fdcnid) {
            FDCNID = fdcnid;
        }

        public int FDCNID { get; private set; }
    }
}

namespace HeaderSecurityProxy.com.quadaro.platform.security.SecurityHeader {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    public static class SecurityHeaderNames {
        public const string Name = "FDCNID";
        public const string Namespace = "http://www.quadaro.com/platform/security/SecurityHeader";
    }

    internal class SecurityHeaderBehavior : IEndpointBehavior, IClientMessageInspector {

        private readonly int m_FDCNID;

        public SecurityHeaderBehavior(int fdcnid) {
            m_FDCNID = fdcnid;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel) {
            request.Headers.Add(MessageHeader.CreateHeader(SecurityHeaderNames.Name, SecurityHeaderNames.Namespace, m_FDCNID));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) {
        }

        public void Validate(ServiceEndpoint endpoint) {
        }
    }
}

namespace com.quadaro.services.security.client {
    using System.Collections.Generic;
    using System.ServiceModel;
    using HeaderSecurityProxy.com.quadaro.platform.security.client;
    using HeaderSecurityProxy.com.quadaro.platform.security.SecurityHeader;

    public static class Proxy<T> where T : class {

        private static readonly Dictionary<int, SecuritySession> sessions = new Dictionary<int, SecuritySession>();

        public static SecuritySession getSecuritySession(int fdcnid) {
            lock (sessions) {
                SecuritySession session;
                if (!sessions.TryGetValue(fdcnid, out session)) {
                    session = new SecuritySession(fdcnid);
                    sessions.Add(fdcnid, session);
                }
                return session;
            }
        }

        public static void resetSecuritySession(int fdcnid) {
            lock (sessions) {
                sessions.Remove(fdcnid);
            }
        }

        public static void Configure(ClientBase<T> client, SecuritySession session) {
            client.Endpoint.Behaviors.Add(new SecurityHeaderBehavior(session.FDCNID));
        }
    }
}
