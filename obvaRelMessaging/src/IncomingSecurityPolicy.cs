/*
 * Accepts a message only if a From or Author route's entity holds a certificate.
 */
using System;

namespace obvaRel.Messaging
{
    public class IncomingSecurityPolicy
    {
        public bool AcceptMsg(Msg m) {
            return m.Routes.Exists(r => (r.Type == RouteType.From || r.Type == RouteType.Author) && r.Entity != null && r.Entity.Cert != null);
        }
    }
}
