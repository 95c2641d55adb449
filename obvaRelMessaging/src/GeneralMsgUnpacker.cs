/*
 * Unpacks a received message by repeatedly collecting the current protocols of blobs that parsed
 * without error, then running the matching registered transducer on the whole message. Each
 * handler may add or replace blobs whose chains expose further protocols. After at most ten passes
 * it stops without raising an error. Every general transducer then runs once, in registration
 * order, whatever the blobs' protocols.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace obvaRel.Messaging
{
    public class GeneralMsgUnpacker : MsgTransducer
    {
        private Dictionary<string, MsgTransducer> _protocolHandlers = new Dictionary<string, MsgTransducer>();
        private List<MsgTransducer> _generalHandlers = new List<MsgTransducer>();

        public GeneralMsgUnpacker(params MsgTransducer[] unpackers) {
            foreach (var t in unpackers)
                RegisterProtocolTransducer(t);
        }

        public void RegisterProtocolTransducer(params MsgTransducer[] transducers) {
            foreach (var p in transducers)
                _protocolHandlers.Add(p.Protocol, p);
        }

        public void RegisterGeneralTransducer(params MsgTransducer[] transducers) {
            foreach (var p in transducers)
                _generalHandlers.Add(p);
        }

        public override void Transform(Msg m) {
            int i;
            for (i = 0; i < 10; i++) {
                var protocols = m.Blobs.Where(b => b.ParsingError == null).Select(b => b.Protocols.CurrentProtocol).Distinct().Where(p => p != null && _protocolHandlers.ContainsKey(p)).ToArray();
                if (protocols.Count() == 0)
                    break;
                foreach (var p in protocols) {
                    // Writes each dispatched protocol name to the console.
                    Console.WriteLine(p);
                    _protocolHandlers[p].Transform(m);
                }
            }
            foreach (var p in _generalHandlers) {
                p.Transform(m);
            }
        }
    }
}
