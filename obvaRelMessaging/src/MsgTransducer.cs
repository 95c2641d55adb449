/*
 * A transducer changes a message for one protocol, the one whose name matches a route's current
 * chain entry. BlobTransducer splits that into per-blob work. To and Cc routes sharing a blob get
 * one transformed copy, while each Bcc route is transformed alone into its own blob. Each result
 * becomes a new blob and advances the affected routes' chains.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace obvaRel.Messaging
{
    public abstract class MsgTransducer
    {
        public string Protocol;

        public abstract void Transform(Msg m);

        public IEnumerable<Route> GetRoutes(Msg m) {
            return m.Routes.Where(r => r.Protocols.CurrentProtocol == Protocol);
        }
    }

    public abstract class BlobTransducer : MsgTransducer
    {
        /// <summary>
        /// src is null when the routes have no blob yet; to holds every route that will share the
        /// result.
        /// </summary>
        public abstract byte[] TransformBlob(byte[] src, Msg m, IEnumerable<Route> from, IEnumerable<Route> to);

        private RoutesByBlob[] GetRoutesByBlobs(IEnumerable<Route> routes) {
            return routes.GroupBy(r => r.Blob, (key, g) => new RoutesByBlob { Blob = key, Routes = g.ToArray() }).ToArray();
        }

        /// <summary>
        /// The new blob inherits a copy of the source chain plus this Protocol. Each route is moved
        /// to it and its chain cursor advanced, which is what lets the packer find the next
        /// protocol.
        /// </summary>
        protected void Update(byte[] blobData, MsgBlob src, IEnumerable<Route> routesToUpdate) {
            MsgBlob target = new MsgBlob { Data = blobData };
            if (src != null)
                target.Protocols = src.Protocols.Copy();
            target.Protocols.Add(Protocol);
            foreach (var r in routesToUpdate) {
                r.Blob = target;
                r.Protocols.MarkCurrentAsProcessed();
            }
        }

        protected void ApplyShared(Msg m, IEnumerable<Route> from, IEnumerable<Route> to = null) {
            // Routes with a null blob form their own group.
            var tos = GetRoutesByBlobs(to);
            foreach (var kvp in tos) {
                var transformed = TransformBlob(kvp.Blob == null ? null : kvp.Blob.Data, m, from, kvp.Routes);
                Update(transformed, kvp.Blob, kvp.Routes);
            }
        }

        /// <summary>
        /// One call per route, so Bcc recipients each get a separate blob.
        /// </summary>
        protected void ApplyPrivate(Msg m, IEnumerable<Route> from, IEnumerable<Route> to = null) {
            foreach (var r in to) {
                var transformed = TransformBlob(r.Blob == null ? null : r.Blob.Data, m, from, new[] { r });
                Update(transformed, r.Blob, new[] { r });
            }
        }

        public override void Transform(Msg m) {
            var from = m.Routes.Where(r => r.Type == RouteType.From).ToArray();
            var to = GetRoutes(m);
            ApplyShared(m, from, to.Where(r => r.Type == RouteType.To || r.Type == RouteType.Cc).ToArray());
            ApplyPrivate(m, from, to.Where(r => r.Type == RouteType.Bcc).ToArray());
        }

        private class RoutesByBlob
        {
            public MsgBlob Blob;
            public Route[] Routes;
        }
    }
}
