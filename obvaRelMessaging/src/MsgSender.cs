/*
 * Base for transports that deliver a message as blobs. SendMsg picks every route whose current
 * protocol equals this sender's Protocol, groups them by blob, and sends each blob once.
 */
using System.Linq;
using System.Collections.Generic;

namespace obvaRel.Messaging
{
    public abstract class MsgSender
    {
        public abstract string Protocol { get; }
        public abstract void Connect();
        public abstract void Disconnect();
        public abstract void SendMsgBlob(MsgBlob blob);

        public void SendMsg(Msg m) {
            foreach (var b in GetBlobsToSend(m))
                SendMsgBlob(b);
        }

        public IEnumerable<MsgBlob> GetBlobsToSend(Msg m) {
            var tos = (from r in m.Routes
                       where r.Protocols.CurrentProtocol == Protocol
                       group r by r.Blob into g
                       select new { Blob = g.Key, Routes = g.ToList() }).ToArray();

            foreach (var kvp in tos) {
                kvp.Blob.Routes = kvp.Routes;
                kvp.Blob.Msg = m;
            }

            return tos.Select(kvp => kvp.Blob);
        }
    }
}
