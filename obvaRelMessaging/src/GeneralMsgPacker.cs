/*
 * Packs an outgoing message by dispatching it to transducers keyed by protocol name. Protocols
 * listed on the message run first, in list order. Then each pass gathers the routes' current
 * protocols and runs the matching transducers, because each blob transformation advances a route's
 * chain and may expose the next protocol. Passes stop when no route points at a registered
 * protocol; ten passes without that raise an exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace obvaRel.Messaging
{
    public class GeneralMsgPacker : MsgTransducer
    {
        private int MaxTransformationsNr = 10;
        private Dictionary<string, MsgTransducer> _handlers = new Dictionary<string, MsgTransducer>();

        public GeneralMsgPacker(params MsgTransducer[] packers) {
            foreach (var p in packers)
                RegisterMsgTransducer(p);
        }

        public void RegisterMsgTransducer(MsgTransducer transducer) {
            // A second transducer with the same Protocol makes Dictionary.Add throw.
            _handlers.Add(transducer.Protocol, transducer);
        }

        public override void Transform(Msg m) {
            // Unlike the route loop, this lookup does not filter, so an unregistered protocol here
            // throws KeyNotFoundException.
            foreach (var p in m.Protocols)
                _handlers[p].Transform(m);

            int i;
            for (i = 0; i < MaxTransformationsNr; i++) {
                var protocols = m.Routes.Select(r => r.Protocols.CurrentProtocol).Distinct().Where(p => p != null && _handlers.ContainsKey(p)).ToArray();
                if (protocols.Count() == 0)
                    break;
                foreach (var p in protocols)
                    _handlers[p].Transform(m);
            }
            if (i == MaxTransformationsNr)
                throw new Exception("MaxTransformationsNr (" + MaxTransformationsNr + ") limit exceeded.");
        }
    }
}
