/*
 * Links one entity, in a role such as From or Bcc, to the blob currently prepared for it and its
 * own protocol chain.
 */
using System;

namespace obvaRel.Messaging
{
    public class Route
    {
        public Entity Entity;
        public RouteType Type;
        public MsgBlob Blob;
        public ProtocolChain Protocols = new ProtocolChain();
        public string Protocol;
        public DateTime? DateSent;
        public DateTime? DateReceived;
    }

    public enum RouteType
    {
        Unspecified,
        Author,
        From,
        To,
        Bcc,
        Cc
    }
}
