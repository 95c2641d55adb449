/*
 * Tests GeneralMsgPacker routing. Each route carries a protocol chain, and the packer runs the
 * transducer whose protocol matches a route's current protocol, then advances that route. To and
 * Cc recipients must share one blob, Bcc must get its own, and the sender must send each distinct
 * blob once. A transducer that never advances a route must make the packer throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace obvaRel.Messaging.Tests
{
    public class RoutingTests
    {
        /// <summary>
        /// Counts its calls and returns the destination addresses joined by commas and upper-cased,
        /// so the blob shows which routes were grouped: To b@x and Cc c@x give "B@X,C@X".
        /// </summary>
        class Upper : BlobTransducer
        {
            public int Calls;
            public Upper() { Protocol = "UPPER"; }
            public override byte[] TransformBlob(byte[] src, Msg m, IEnumerable<Route> from, IEnumerable<Route> to)
            {
                Calls++;
                return Encoding.ASCII.GetBytes(string.Join(",", to.Select(r => r.Entity.Email)).ToUpper());
            }
        }

        class Sender : MsgSender
        {
            public override string Protocol { get { return Protocols.Smtp; } }
            /// <summary>
            /// Records each blob instead of sending it.
            /// </summary>
            public List<MsgBlob> Sent = new List<MsgBlob>();
            public override void Connect() { }
            public override void Disconnect() { }
            public override void SendMsgBlob(MsgBlob blob) { Sent.Add(blob); }
        }

        static Route NewRoute(RouteType type, string email)
        {
            // Every recipient route starts at UPPER, followed by Smtp, so after packing, each
            // one's current protocol must be Smtp.
            return new Route { Type = type, Entity = new Entity { Email = email }, Protocols = new ProtocolChain(new[] { "UPPER", Protocols.Smtp }) };
        }

        [Fact]
        public void ToAndCcShareABlob_BccGetsItsOwn_AndEachBlobIsSentOnce()
        {
            var m = new Msg();
            // The From route has no protocol chain, and the assertions skip it with Skip(1).
            m.Routes.Add(new Route { Type = RouteType.From, Entity = new Entity { Email = "a@x" } });
            m.Routes.Add(NewRoute(RouteType.To, "b@x"));
            m.Routes.Add(NewRoute(RouteType.Cc, "c@x"));
            m.Routes.Add(NewRoute(RouteType.Bcc, "d@x"));
            var upper = new Upper();

            new GeneralMsgPacker(upper).Transform(m);

            // Two calls: one for the To and Cc group, and one for Bcc.
            Assert.Equal(2, upper.Calls);
            Assert.Same(m.Routes[1].Blob, m.Routes[2].Blob);
            Assert.Equal("B@X,C@X", Encoding.ASCII.GetString(m.Routes[1].Blob.Data));
            Assert.Equal("D@X", Encoding.ASCII.GetString(m.Routes[3].Blob.Data));
            // The Bcc blob records the protocols already applied to it, which here is only UPPER.
            Assert.Equal(new[] { "UPPER" }, m.Routes[3].Blob.Protocols);
            Assert.All(m.Routes.Skip(1), r => Assert.Equal(Protocols.Smtp, r.Protocols.CurrentProtocol));

            var sender = new Sender();
            sender.SendMsg(m);
            // Three recipient routes produce two blobs because To and Cc share one. The first blob
            // lists its routes in insertion order, b then c.
            Assert.Equal(2, sender.Sent.Count);
            Assert.Equal(new[] { "b@x", "c@x" }, sender.Sent[0].Routes.Select(r => r.Entity.Email));
            Assert.Same(m, sender.Sent[1].Msg);
        }

        class Stuck : MsgTransducer
        {
            /// <summary>
            /// Declares the STUCK protocol, but Transform does nothing, so the route's current
            /// protocol never moves past STUCK.
            /// </summary>
            public Stuck() { Protocol = "STUCK"; }
            public override void Transform(Msg m) { }
        }

        [Fact]
        public void Packer_StopsARouteThatNeverAdvances()
        {
            var m = new Msg();
            m.Routes.Add(new Route { Type = RouteType.To, Protocols = new ProtocolChain(new[] { "STUCK" }) });
            // The packer must notice that the route did not advance and throw instead of looping.
            Assert.Throws<Exception>(() => new GeneralMsgPacker(new Stuck()).Transform(m));
        }
    }
}
