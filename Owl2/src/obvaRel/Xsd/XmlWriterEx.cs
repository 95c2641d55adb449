using System.Collections.Generic;
using System.Xml;

namespace obvaRel.Xsd
{
    /// <summary>
    /// This is an enhanced XmlWrite that allows on the fly modification
    /// and completion of already written data in the event that the correct
    /// Xsd information was not available at the time of the call.
    /// </summary>
    public class XmlWriterEx : XmlWriter
    {
        /// <summary>
        /// Updating the Xsd information during the write might cause some inconsistencies
        /// in the output. Make sure already written data considered to need to be updated,
        /// when the modifications are applied.
        /// </summary>
        public bool Inited;

        /// <summary>
        /// Inner writer that receives every call. This class adds the element-start hook and the
        /// reference list on top of it.
        /// </summary>
        XmlWriter _xw;


        /// <summary>
        /// Resolves references and returns them. However, the .Parent needs to be specified
        /// for these references in any case.
        /// </summary>
        public List<Reference> ResolveReferences(ITree root)
        {
            // Builds a node tree from the root and an object-to-node map, then resolves against
            // it. Call this overload after the whole object graph is complete.
            var n = root.ToNode(null, null);
            var map = n.GetObjectToNodeDictionary();
            return ResolveReferences(root, map);
        }

        /// <summary>
        /// Fills Src and Dest on every stored Reference and returns the same list, not a copy.
        /// Running it again overwrites the earlier paths. An empty list returns empty without
        /// touching the map.
        /// </summary>
        public List<Reference> ResolveReferences(ITree root, Dictionary<object, Node> map)
        {
            // for each reference, find the node to write the reference to
            // and store in reference struct
            foreach (var r in this.References)
            {   
                // src
                r.Src = Node.GetPathTillRoot(map, root, r.Object);

                // dest
                r.Dest = Node.GetPathTillRoot(
                    map,
                    root, 
                    r.LocalName + (r.Index.HasValue ? ("[" + (r.Index + 1) + "]") : ""), 
                    r.Parent);

                // sanity check
                if(r.Src == r.Dest)
                    throw new System.Exception("ResolveReferences: reference points to itself");
            }

            return this.References;
        }

        /// <summary>
        /// Adds a reference to make <code>object o</code> accessible as child for
        /// <code>object parent</code> under the element name <code>localName</code>.
        /// </summary>
        public void AddReference(object parent, string localName, object o)
        {
            // Adds one reference with no Index, so its destination path has no position predicate.
            References.Add(new Reference { LocalName = localName, Object = o, Parent = parent });
        }

        /// <summary>
        /// Multiple references (from an enumerable of objects) at once. This way they will
        /// be written as element with same name with an incrementing index starting at zero.
        /// </summary>
        public void AddReferences(object parent, string localName, IEnumerable<object> arr)
        {
            // Gives each object its zero-based position in the enumeration as Index, and
            // ResolveReferences later converts that to a one-based position. The order of the
            // objects therefore decides which element each reference targets.
            int i = 0;
            foreach(var o in arr)
            {
                References.Add(new Reference { Object = o, LocalName = localName, Parent = parent, Index = i });
                ++i;
            }
        }

        /// <summary>
        /// Default constructor takes an XmlWriter instance
        /// </summary>
        public XmlWriterEx(XmlWriter xw)
        {
            _xw = xw;
        }

        /// <summary>
        /// Holds references that need to be adjusted for later
        /// </summary>
        public List<Reference> References = new List<Reference>();


        #region Overrides (Tunnel all calls to XmlWriter)

        /// <summary>
        /// Closes the inner writer first and then this wrapper's base state.
        /// </summary>
        public override void Close()
        {
            _xw.Close();
            base.Close();
        }

        public override void Flush()
        {
            _xw.Flush();
        }

        public override string LookupPrefix(string ns)
        {
            return _xw.LookupPrefix(ns);
        }

        public override System.Xml.XmlWriterSettings Settings
        {
            get { return _xw.Settings; }
        }

        public override void WriteBase64(byte[] buffer, int index, int count)
        {
            _xw.WriteBase64(buffer, index, count);
        }

        public override void WriteCData(string text)
        {
            _xw.WriteCData(text);
        }

        public override void WriteComment(string text)
        {
            _xw.WriteComment(text);
        }

        public override void WriteDocType(string name, string pubid, string sysid, string subset)
        {
            _xw.WriteDocType(name, pubid, sysid, subset);
        }

        public override void WriteEndAttribute()
        {
            _xw.WriteEndAttribute();
        }

        public override void WriteEndDocument()
        {
            _xw.WriteEndDocument();
        }

        public override void WriteEndElement()
        {
            _xw.WriteEndElement();
        }

        public override void WriteEntityRef(string name)
        {
            _xw.WriteEntityRef(name);
        }

        public override void WriteFullEndElement()
        {
            _xw.WriteFullEndElement();
        }

        public override void WriteCharEntity(char ch)
        {
            _xw.WriteCharEntity(ch);
        }

        public override void WriteChars(char[] buffer, int index, int count)
        {
            _xw.WriteChars(buffer, index, count);
        }

        public override void WriteProcessingInstruction(string name, string text)
        {
            _xw.WriteProcessingInstruction(name, text);
        }

        public override void WriteRaw(char[] buffer, int index, int count)
        {
            _xw.WriteRaw(buffer, index, count);
        }

        public override void WriteRaw(string data)
        {
            _xw.WriteRaw(data);
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            _xw.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteStartDocument()
        {
            _xw.WriteStartDocument();
        }

        public override void WriteStartDocument(bool standalone)
        {
            _xw.WriteStartDocument(standalone);
        }

        public delegate void WriteStartElementDlg(string prefix, string localName, string ns);
        WriteStartElementDlg _onBeforeWriteStartElement;

        /// <summary>
        /// Thread-safe add and remove for the handler. Delegates are immutable, so each loop builds
        /// a combined or reduced delegate and publishes it only if the field still holds the value
        /// that was read. If another thread changed the field in between, the loop retries with the
        /// new value.
        /// </summary>
        public event WriteStartElementDlg OnBeforeWriteStartElement
        {
            add
            {
                WriteStartElementDlg old;
                WriteStartElementDlg cur = this._onBeforeWriteStartElement;
                do
                {
                    old = cur;
                    cur = System.Threading.Interlocked.CompareExchange<WriteStartElementDlg>(
                      ref _onBeforeWriteStartElement,
                      (WriteStartElementDlg)System.Delegate.Combine(old, value),
                      old);
                } while (cur != old);
            }
            remove
            {
                WriteStartElementDlg old;
                WriteStartElementDlg cur = this._onBeforeWriteStartElement;
                do
                {
                    old = cur;
                    cur = System.Threading.Interlocked.CompareExchange<WriteStartElementDlg>(
                      ref _onBeforeWriteStartElement,
                      (WriteStartElementDlg)System.Delegate.Remove(old, value),
                      old);
                } while (cur != old);
            }
        }


        /// <summary>
        /// The handler runs before the inner writer opens the element. At that point a handler can
        /// still write to this writer, and that output lands ahead of the new start tag. An
        /// exception thrown by the handler stops the element from being written.
        /// </summary>
        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            // The field is read twice, so a handler removed on another thread between the check
            // and the call can lead to a null invocation.
            if (_onBeforeWriteStartElement != null)
                _onBeforeWriteStartElement(prefix, localName, ns);

            _xw.WriteStartElement(prefix, localName, ns);
        }

        public override WriteState WriteState
        {
            get { return _xw.WriteState; }
        }

        public override void WriteString(string text)
        {
            _xw.WriteString(text);
        }

        public override void WriteSurrogateCharEntity(char lowChar, char highChar)
        {
            _xw.WriteSurrogateCharEntity(lowChar, highChar);
        }

        public override void WriteWhitespace(string ws)
        {
            _xw.WriteWhitespace(ws);
        }

        #endregion
    }
}
