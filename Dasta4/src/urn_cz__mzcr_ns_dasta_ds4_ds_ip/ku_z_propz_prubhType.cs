/*
 * Models one XML element that holds seven child groups: five repeating lists, one further list and
 * a single optional `le` object. `Serialize` and `Deserialize` read and write those children in
 * one fixed order. `Validate` reports required lists that are missing or empty and recurses into
 * every child. `GetActions` diffs two instances into document actions, and `ProcessDocumentAction`
 * applies one such action back onto an instance. `CopyTo`/`Clone` and `ToNode` walk the same
 * children while tracking instances already visited, and every property setter re-parents children
 * and forwards change notifications.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    /// <Label>*ku_z_propz_prubh - propouštěcí zpráva - průběh hospitalizace</Label>
    /// <Description>Propouštěcí zpráva pacienta - A.2.7 - průběh hospitalizace (povinné)</Description>
    /// <XsdFile>C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd</XsdFile>
    /// <NodeUri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType</NodeUri>
    [Field(Label = "*ku_z_propz_prubh - propouštěcí zpráva - průběh hospitalizace", Description = "Propouštěcí zpráva pacienta - A.2.7 - průběh hospitalizace (povinné)", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType")]
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "ku_z_propz_prubhType")]
    public class ku_z_propz_prubhType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<ku_z_propz_prubhType>, obvaRel.Xsd.IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Assigns each list through its property, not its backing field, so that every list gets
        /// the ListChanged hook that re-parents items added later. A default-built instance
        /// therefore serializes and validates as having empty lists rather than null ones.
        /// </summary>
        public ku_z_propz_prubhType()
        {
            ku_z_propz_prubh_p = new BindingList<ku_z_propz_prubh_pType>();
            chv = new BindingList<chvType>();
            uniz = new BindingList<unizType>();
            ku_z_propz_prubh_d = new BindingList<ku_z_propz_prubh_dType>();
            ku_z_propz_prubh_v = new BindingList<ku_z_propz_prubh_vType>();
            ku_z_propz_prubh_s = new BindingList<ku_z_propz_prubh_sType>();
            InitDefaults();
        }
        /// <summary>
        /// Leaves all six lists and `le` null. `GetActions` relies on this when it needs a blank
        /// "previous" instance to diff a newly created object against.
        /// </summary>
        public ku_z_propz_prubhType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// Empty here; the default constructor calls it, and the other constructor calls it only
        /// when asked. Because it is virtual, a derived type can seed default values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        // VERSIONING
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        /// <summary>
        /// Lock-free add/remove: each loop reads the current delegate, builds the combined or
        /// reduced delegate, and writes it only if the field still holds the value it read. If
        /// another thread changed the field in between, the loop retries, so no subscription is
        /// lost.
        /// </summary>
        PropertyChangedEventHandler propertyChanged; public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler value2, value3; do { value2 = propertyChanged; value3 = (PropertyChangedEventHandler)Delegate.Combine(value2, value); } while (value2 != System.Threading.Interlocked.CompareExchange(ref propertyChanged, value3, value2)); } remove { PropertyChangedEventHandler value2, value3; do { value2 = propertyChanged; value3 = (PropertyChangedEventHandler)Delegate.Remove(value2, value); } while (value2 != System.Threading.Interlocked.CompareExchange(ref propertyChanged, value3, value2)); } }
        /// <summary>
        /// `propertyName` defaults to the calling member's name through CallerMemberName; the
        /// property setters below pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // Reads the field at the test and again at the call, so a handler removed between
                // the two could still be null at the call. Any exception from that, or from a
                // handler, is caught below.
                if (propertyChanged != null)
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                // An exception thrown by a subscriber is written to the trace output and
                // swallowed, so a failing handler cannot abort the property assignment that raised
                // the event.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when no handler is attached or a handler threw, so the listener path
            // always sees the change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the child elements, with no wrapper element, in the same order that
        /// `Deserialize` expects them. `SerializeAsElement` adds the wrapper. A null list is
        /// skipped and an empty list writes nothing, so the output for both cases is the same.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            {
                // Each list is written in its own block so the local names `l` and `v` can be
                // reused; every item becomes one element under the shared namespace.
                var l = this.ku_z_propz_prubh_p;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "ku_z_propz_prubh_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            {
                var l = this.chv;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            {
                var l = this.uniz;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            {
                var l = this.ku_z_propz_prubh_d;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "ku_z_propz_prubh_d", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            // `le` sits between the `d` and `v` lists here, matching the read order in
            // `Deserialize`. It is passed to the writer helper without a null check here.
            INativeSerializable n_le = this.le;
            xw.WriteSerializableElement(n_le, "le", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            {
                var l = this.ku_z_propz_prubh_v;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "ku_z_propz_prubh_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            {
                var l = this.ku_z_propz_prubh_s;
                if (l != null)
                {
                    foreach (var v in l)
                    {
                        INativeSerializable n_v = v;
                        xw.WriteSerializableElement(n_v, "ku_z_propz_prubh_s", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
        }
        /// <summary>
        /// Wraps the children in an element named after the type itself, which is used when this
        /// object is written as a top-level element rather than as a named child.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ku_z_propz_prubhType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this type's start element and leaves it just past
        /// the matching end. Problems are recorded on the reader with `AddException` rather than
        /// thrown, so parsing continues and the caller gets a partially filled object.
        /// </summary>
        public static ku_z_propz_prubhType Deserialize(XmlReaderEx xr)
        {
            // Only the first attribute is inspected. Namespace declarations and schema-instance
            // attributes such as a type hint are allowed; any other namespace is reported as
            // unexpected.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2974 });
                }
            }
            // Uses the default constructor, so any list whose elements are absent from the input
            // ends up as an empty list rather than null.
            ku_z_propz_prubhType retval = new ku_z_propz_prubhType();
            // Returns from the attribute the reader may have moved to back to the element node, so
            // that `IsEmptyElement` and `Depth` describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the depth of the start tag; the recovery loop below reads forward until
                // it is back at this depth, which is the matching end tag.
                int depth = xr.Depth;
                // Both branches call `ObjectParsingStart` before any child is read and
                // `ObjectParsingEnd` after the final read, so the reader sees a balanced start/end
                // pair for every object.
                xr.ObjectParsingStart(retval);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Each list is filled by a loop that keeps consuming elements while the current
                // one has the expected name and namespace. Order in the input must follow the
                // schema sequence; for example, with children p, p, chv, le, v, s, `l0` gets 2
                // items, `l1` gets 1, `uniz` and `d` stay empty, `le` is set, and `l4` and `l5`
                // get 1 each.
                var l0 = new BindingList<ku_z_propz_prubh_pType>();
                while (ku_z_propz_prubh_pType.CanDeserialize(xr, "ku_z_propz_prubh_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l0.Add(ku_z_propz_prubh_pType.Deserialize(xr));
                }
                // Minimum occurrences are not enforced here; an input with no `ku_z_propz_prubh_p`
                // yields an empty list, which `Validate` later reports as Required.
                retval.ku_z_propz_prubh_p = l0;
                var l1 = new BindingList<chvType>();
                while (chvType.CanDeserialize(xr, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l1.Add(chvType.Deserialize(xr));
                }
                retval.chv = l1;
                var l2 = new BindingList<unizType>();
                while (unizType.CanDeserialize(xr, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l2.Add(unizType.Deserialize(xr));
                }
                retval.uniz = l2;
                var l3 = new BindingList<ku_z_propz_prubh_dType>();
                while (ku_z_propz_prubh_dType.CanDeserialize(xr, "ku_z_propz_prubh_d", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l3.Add(ku_z_propz_prubh_dType.Deserialize(xr));
                }
                retval.ku_z_propz_prubh_d = l3;
                // At most one `le` element is read. A second `le` is not matched by any later
                // loop, so it stops parsing at this point and is reported below.
                if (leType.CanDeserialize(xr, "le", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) retval.le = leType.Deserialize(xr);
                var l4 = new BindingList<ku_z_propz_prubh_vType>();
                while (ku_z_propz_prubh_vType.CanDeserialize(xr, "ku_z_propz_prubh_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l4.Add(ku_z_propz_prubh_vType.Deserialize(xr));
                }
                retval.ku_z_propz_prubh_v = l4;
                var l5 = new BindingList<ku_z_propz_prubh_sType>();
                while (ku_z_propz_prubh_sType.CanDeserialize(xr, "ku_z_propz_prubh_s", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    l5.Add(ku_z_propz_prubh_sType.Deserialize(xr));
                }
                retval.ku_z_propz_prubh_s = l5;

                // Reached with the reader on anything other than the end tag when an element was
                // unknown, out of order or repeated where only one is allowed. For example, an
                // `le` before a `chv` leaves `chv` unread here.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // After reporting, the loop skips the remaining content until the reader is
                    // back at the start-tag depth. Those elements are lost from the result, but
                    // the reader is left on the end tag for the read below.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2974 });
                    // skip to matching end element
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else xr.ObjectParsingStart(retval);
            // Moves past the end tag, or past the self-closing tag in the empty case, so the
            // caller's loop sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(retval);
            return retval;
        }
        /// <summary>
        /// Checks only the current node's name, namespace and node type, without consuming
        /// anything. The `Deserialize` loops call it repeatedly to decide whether another item of a
        /// list follows.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// When a derived type calls this with `calledFromDerived` set, the before-hook and the
        /// final `ctx.Validate` call are skipped here and left to the derived caller, so each runs
        /// once per object. Children are checked in schema order.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before-hook runs before any child is visited, so the context is set up for this
            // object before the child violations are added.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); ValidateKu_z_propz_prubh_p(ctx, path);
            ValidateChv(ctx, path);
            ValidateUniz(ctx, path);
            ValidateKu_z_propz_prubh_d(ctx, path);
            ValidateLe(ctx, path);
            ValidateKu_z_propz_prubh_v(ctx, path);
            ValidateKu_z_propz_prubh_s(ctx, path);
            // Runs after every child has been validated, so the context's check of this object
            // follows all of its children.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// `ku_z_propz_prubh_p` is required: a null or empty list adds a single Required violation.
        /// Otherwise each item is validated with a 1-based position in its path; for example, the
        /// second item under path "x" gets "x/Q{…}ku_z_propz_prubh_p[2]" and index 1.
        /// </summary>
        public void ValidateKu_z_propz_prubh_p(ValidationContext ctx, string path = null)
        {
            var l = this.ku_z_propz_prubh_p;
            // `Count()` is the LINQ extension over the list; null and empty lists are treated
            // alike and both produce the violation in the else branch.
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    // Items are validated as non-anonymous and not from a derived type, so each
                    // item's own before/after hooks run.
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_p[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_p", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2976 });
        }
        /// <summary>
        /// Same rule as `ValidateKu_z_propz_prubh_p`: `chv` must hold at least one item, otherwise
        /// a Required violation is recorded against the `chv` path.
        /// </summary>
        public void ValidateChv(ValidationContext ctx, string path = null)
        {
            var l = this.chv;
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2977 });
        }
        /// <summary>
        /// `uniz` must hold at least one item; a null or empty list is reported as Required.
        /// </summary>
        public void ValidateUniz(ValidationContext ctx, string path = null)
        {
            var l = this.uniz;
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2978 });
        }
        /// <summary>
        /// This list is optional, so it has no else branch: an empty or null list is accepted
        /// silently, and only items that are present are validated.
        /// </summary>
        public void ValidateKu_z_propz_prubh_d(ValidationContext ctx, string path = null)
        {
            var l = this.ku_z_propz_prubh_d;
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_d[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        /// <summary>
        /// `le` is optional: null adds no violation. When present it is validated under a path
        /// without a position index, since it occurs at most once.
        /// </summary>
        public void ValidateLe(ValidationContext ctx, string path = null)
        {
            var v = this.le;
            if (v != null)
            {
                v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}le", false, false, 0);
            }
        }
        /// <summary>
        /// `ku_z_propz_prubh_v` must hold at least one item; a null or empty list is reported as
        /// Required.
        /// </summary>
        public void ValidateKu_z_propz_prubh_v(ValidationContext ctx, string path = null)
        {
            var l = this.ku_z_propz_prubh_v;
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_v[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_v", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2981 });
        }
        /// <summary>
        /// `ku_z_propz_prubh_s` must hold at least one item; a null or empty list is reported as
        /// Required.
        /// </summary>
        public void ValidateKu_z_propz_prubh_s(ValidationContext ctx, string path = null)
        {
            var l = this.ku_z_propz_prubh_s;
            if (l != null && l.Count() > 0)
            {
                int i = 0;
                foreach (var v in l)
                {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_s[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh_s", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2982 });
        }
        // VERSIONING
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Created on first read and then reused, so callers can read the property without a
            // null check; it is excluded from XML and persistence mapping.
            get
            {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Null until the getter first runs.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Lazily created like `AccessControl`, but kept as a separate instance with its own
            // backing field.
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Applies one action to this object, chosen by `action.Path`. A path that matches no
        /// branch, and in the list branches an action kind other than those handled, changes
        /// nothing. Only the `le` branch throws on an unknown kind.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes empty, which fails every length test below, so such an action is
            // ignored.
            var path = action.Path ?? "";
            // Compares the 17-character prefix "ku_z_propz_prubh_" one character at a time. The
            // path must then be exactly 18 characters long, and its last character picks the list;
            // for example, "ku_z_propz_prubh_v" has length 18 and 'v' at index 17, so it goes to
            // the `ku_z_propz_prubh_v` branch.
            if (path.Length >= 17 && path[0] == 'k' && path[1] == 'u' && path[2] == '_' && path[3] == 'z' && path[4] == '_' && path[5] == 'p' && path[6] == 'r' && path[7] == 'o' && path[8] == 'p' && path[9] == 'z' && path[10] == '_' && path[11] == 'p' && path[12] == 'r' && path[13] == 'u' && path[14] == 'b' && path[15] == 'h' && path[16] == '_')
            {
                // The `p`, `d` and `s` lists have no key, so they support only insert and delete.
                // `ku_z_propz_prubh_v` also supports update, because its items are matched by
                // `idku`.
                if (path.Length == 18 && path[17] == 'p')
                {
                    if (action.ActionKind == "insert")
                    {
                        // Inserted values are appended to the end of the list; the list's
                        // ListChanged hook sets each new item's parent.
                        ku_z_propz_prubh_p.AddRange(action.GetValues<ku_z_propz_prubh_pType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // Delete carries the removed item only as its previous value: the first
                        // entry of `PrevValue`'s value array, cast to the list's item type.
                        var prevValue = (ku_z_propz_prubh_pType)action.PrevValue._choice_0.AnyValue[0];
                        // Finds the list item that differs from the previous value in no way,
                        // meaning its diff against it produces zero actions. `Single` throws if no
                        // item or more than one item matches, so deleting one of two identical
                        // items fails here.
                        var val = ku_z_propz_prubh_p.Single(o => o.GetActions(new ActionsContext(), prevValue).Count == 0);
                        ku_z_propz_prubh_p.Remove(val);
                    }
                }
                else if (path.Length == 18 && path[17] == 'd')
                {
                    if (action.ActionKind == "insert")
                    {
                        ku_z_propz_prubh_d.AddRange(action.GetValues<ku_z_propz_prubh_dType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var prevValue = (ku_z_propz_prubh_dType)action.PrevValue._choice_0.AnyValue[0];
                        var val = ku_z_propz_prubh_d.Single(o => o.GetActions(new ActionsContext(), prevValue).Count == 0);
                        ku_z_propz_prubh_d.Remove(val);
                    }
                }
                else if (path.Length == 18 && path[17] == 'v')
                {
                    if (action.ActionKind == "insert")
                    {
                        ku_z_propz_prubh_v.AddRange(action.GetValues<ku_z_propz_prubh_vType>());
                    }
                    else if (action.ActionKind == "update")
                    {
                        // Items are matched by `idku`, with null treated as the empty string. The
                        // child blocks of the action are then applied to that matched item in
                        // place.
                        action.ChildBlocks.ApplyChanges<ku_z_propz_prubh_vType>(ku_z_propz_prubh_v.GetValue(action.Key, o => o.idku ?? ""));
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // Delete looks the item up by the same `idku` key instead of comparing
                        // content, so identical items with different keys can be told apart.
                        var val = ku_z_propz_prubh_v.GetValue(action.Key, o => o.idku ?? "");
                        ku_z_propz_prubh_v.Remove(val);
                    }
                }
                else if (path.Length == 18 && path[17] == 's')
                {
                    if (action.ActionKind == "insert")
                    {
                        ku_z_propz_prubh_s.AddRange(action.GetValues<ku_z_propz_prubh_sType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var prevValue = (ku_z_propz_prubh_sType)action.PrevValue._choice_0.AnyValue[0];
                        var val = ku_z_propz_prubh_s.Single(o => o.GetActions(new ActionsContext(), prevValue).Count == 0);
                        ku_z_propz_prubh_s.Remove(val);
                    }
                }
            }
            else if (path.Length == 3 && path[0] == 'c' && path[1] == 'h' && path[2] == 'v')
            {
                // Same content-matching insert/delete scheme as the unkeyed lists above, applied
                // to the `chv` list.
                if (action.ActionKind == "insert")
                {
                    chv.AddRange(action.GetValues<chvType>());
                }
                else if (action.ActionKind == "delete")
                {
                    // The removed `chv` item arrives as the first previous value; the `Single`
                    // match below throws unless exactly one list item equals it.
                    var prevValue = (chvType)action.PrevValue._choice_0.AnyValue[0];
                    var val = chv.Single(o => o.GetActions(new ActionsContext(), prevValue).Count == 0);
                    chv.Remove(val);
                }
            }
            else if (path.Length == 4 && path[0] == 'u' && path[1] == 'n' && path[2] == 'i' && path[3] == 'z')
            {
                if (action.ActionKind == "insert")
                {
                    uniz.AddRange(action.GetValues<unizType>());
                }
                else if (action.ActionKind == "delete")
                {
                    var prevValue = (unizType)action.PrevValue._choice_0.AnyValue[0];
                    var val = uniz.Single(o => o.GetActions(new ActionsContext(), prevValue).Count == 0);
                    uniz.Remove(val);
                }
            }
            else if (path.Length == 2 && path[0] == 'l' && path[1] == 'e')
            {
                // `le` is a single value, so it uses delete, set and update instead of insert.
                // Update applies the child blocks to the existing `le` object, and any other kind
                // throws.
                if (action.ActionKind == "delete")
                    this.le = null;
                else if (action.ActionKind == "set")
                    this.le = action.GetValue<leType>();
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<leType>(this.le);
                else
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
        }
        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws for an object of
        /// another type, and a null argument stays null and takes the creation path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ku_z_propz_prubhType)newVersion);
        }
        /// <summary>
        /// Returns the actions that turn this instance into `newVersion`, or, when `newVersion` is
        /// null, the actions that create this instance from scratch. `ProcessDocumentAction` is the
        /// matching consumer of the list entries it produces.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_prubhType newVersion)
        {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prev = this;
            // Creation case: a create action is added first, then the full contents of this object
            // are expressed as changes from an empty instance.
            if (newVersion == null)
            {
                // Uses the constructor that leaves lists null, so the blank instance has no
                // children to diff away.
                prev = new ku_z_propz_prubhType(false);
                newVersion = this;
                // The create action must come before the content actions so that a consumer has an
                // object to apply them to.
                UtilIVersioned.AddCreateAction(actions, this);
                // Recursive call with a non-null `newVersion`, so it falls through to the
                // per-field diff below against the blank instance.
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }
            // Fields are diffed in schema order. Unkeyed lists are compared by item content, which
            // matches the content-based delete in `ProcessDocumentAction`.
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_propz_prubh_pType>(actions, ctx, "ku_z_propz_prubh_p", prev.ku_z_propz_prubh_p, newVersion.ku_z_propz_prubh_p);
            UtilIVersioned.AddObjectCollectionUpdate<chvType>(actions, ctx, "chv", prev.chv, newVersion.chv);
            UtilIVersioned.AddObjectCollectionUpdate<unizType>(actions, ctx, "uniz", prev.uniz, newVersion.uniz);
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_propz_prubh_dType>(actions, ctx, "ku_z_propz_prubh_d", prev.ku_z_propz_prubh_d, newVersion.ku_z_propz_prubh_d);
            // Skipped when `le` is null on both sides, so no action is produced for an absent
            // optional object.
            if (prev.le != null || newVersion.le != null) UtilIVersioned.AddObjectUpdate<leType>(actions, ctx, "le", prev.le, newVersion.le);
            // This list is diffed by the `idku` key, with null treated as "", so changed items can
            // surface as updates. `ProcessDocumentAction` uses the same key selector, and both
            // must stay in step.
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_propz_prubh_vType, string>(actions, ctx, "ku_z_propz_prubh_v", prev.ku_z_propz_prubh_v, newVersion.ku_z_propz_prubh_v, o => o.idku ?? "");
            UtilIVersioned.AddObjectCollectionUpdate<ku_z_propz_prubh_sType>(actions, ctx, "ku_z_propz_prubh_s", prev.ku_z_propz_prubh_s, newVersion.ku_z_propz_prubh_s);
            return actions;
        }
        /// <summary>
        /// Required repeating list. Assigning a different list sets `__Parent` on each item and
        /// subscribes a handler that parents items added later and forwards every list change to
        /// `NotifyListener`. Assigning the same reference again does nothing and raises no event.
        /// </summary>
        [DataMember(Name = "ku_z_propz_prubh_p")]
        [XmlElement(ElementName = "ku_z_propz_prubh_p")]
        [Field(Label = "problémy", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Description = "Diagnostický souhrn obsahuje všechny problémy/diagnózy, které měly vliv na péči během daného hospitalizačního případu či je důležité je zaznamenat z důvodu zajištění kontinuity péče. Diagnostický souhrn rozlišuje, v souladu s mezinárodním doporučením, problémy/diagnózy aktivní, problémy vzniklé v průběhu hospitalizace a neaktivní problémy/diagnózy. Diagnostický souhrn obsahuje všechny stavy tak, jak byly rozpoznány na konci hospitalizace, po všech vyšetřeních. (povinné)", Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:ku_z_propz_prubh_p")]
        public BindingList<ku_z_propz_prubh_pType> ku_z_propz_prubh_p { get { return _ku_z_propz_prubh_p; } set { if (value != this._ku_z_propz_prubh_p) { this._ku_z_propz_prubh_p = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_prubh_p")); }; } this.NotifyPropertyChanged("ku_z_propz_prubh_p"); } } }
        /// <summary>
        /// Backing field. Writing it directly bypasses the parenting and notification done by the
        /// property.
        /// </summary>
        protected BindingList<ku_z_propz_prubh_pType> _ku_z_propz_prubh_p;
        /// <summary>
        /// Required repeating list with the same setter behaviour: existing and later-added items
        /// get this object as parent, and list changes are forwarded.
        /// </summary>
        [DataMember(Name = "chv")]
        [XmlElement(ElementName = "chv")]
        [Field(Label = "významné chirurgická i jiné výkony", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Description = "Operace a ostatní „instrumentální“ intervence (endoskopické, intravaskulární) provedené v průběhu hospitalizace a významné pro kontinuitu péče. Do této sekce nepatří čistě diagnostické výkony (MRI, CT a pod.). Pokud nebyl proveden žádný významný výkon, musí být tento fakt explicitně uveden pomocí kódu IPS Absent and Unknown Data. Poznámka: Další, méně významné výkony, se vkládají samostatně níže. (povinné)", Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:chv")]
        public BindingList<chvType> chv { get { return _chv; } set { if (value != this._chv) { this._chv = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("chv")); }; } this.NotifyPropertyChanged("chv"); } } }
        protected BindingList<chvType> _chv;
        /// <summary>
        /// Required repeating list; its setter re-parents items and forwards list changes the same
        /// way.
        /// </summary>
        [DataMember(Name = "uniz")]
        [XmlElement(ElementName = "uniz")]
        [Field(Label = "zdravotní pomůcky a implantáty", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Description = "Zavedené implantáty a používané zdravotní pomůcky (zdravotnické prostředky), které ovlivňují nebo mohou ovlivňovat poskytování zdravotních služeb (diagnostiku i léčbu). Dále také zdravotnické prostředky odebrané v průběhu hospitalizace. Pokud je sekce prázdná, musí být explicitně uveden důvod pomocí kódového systému IPS Absent and Unknown Data. (povinné)", Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:uniz")]
        public BindingList<unizType> uniz { get { return _uniz; } set { if (value != this._uniz) { this._uniz = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("uniz")); }; } this.NotifyPropertyChanged("uniz"); } } }
        protected BindingList<unizType> _uniz;
        /// <summary>
        /// Optional repeating list (`Optional = true`, no MinOccurs), which is why
        /// `ValidateKu_z_propz_prubh_d` reports nothing when it is empty; its setter behaves like
        /// the other lists.
        /// </summary>
        [DataMember(Name = "ku_z_propz_prubh_d")]
        [XmlElement(ElementName = "ku_z_propz_prubh_d")]
        [Field(Label = "další výkony a významná léčba", Description = "Poskytnutá léčba, kterou nelze jednoznačně označit za významný výkon (ve smyslu předchozí definice), ale je významná – typicky chemoterapie, radioterapie, očišťovací metody (dialýza, hemoperfuze), metody podpory oběhu (kontrapulzace apod.), podání krevních derivátů případně další. (volitelné)", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:ku_z_propz_prubh_d")]
        public BindingList<ku_z_propz_prubh_dType> ku_z_propz_prubh_d { get { return _ku_z_propz_prubh_d; } set { if (value != this._ku_z_propz_prubh_d) { this._ku_z_propz_prubh_d = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_prubh_d")); }; } this.NotifyPropertyChanged("ku_z_propz_prubh_d"); } } }
        protected BindingList<ku_z_propz_prubh_dType> _ku_z_propz_prubh_d;
        /// <summary>
        /// Single optional child. The setter parents a non-null new value and raises
        /// PropertyChanged, but it attaches no list hook; setting null clears the reference without
        /// touching the old object's parent.
        /// </summary>
        [DataMember(Name = "le")]
        [XmlElement(ElementName = "le")]
        [Field(Label = "medikace v průběhu hospitalizace", Description = "Vybraná medikamentózní léčba v průběhu hospitalizace. Uvedou se ty léčivé přípravky, jejichž podávání bylo během hospitalizace ukončeno nebo pokračuje po propuštění pouze krátkodobě, přitom znalost jejich podání je významné pro další zdravotní péči (antibiotika kromě zcela rutinních, kortikosteroidy ve vysokých dávkách apod.) Léčivé přípravky, jejichž podávání bylo zahájeno během hospitalizace, ale je doporučeno i po propuštění, budou uvedeny v souhrnné tabulce v bloku Doporučení. (požadované)", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:le")]
        public leType le { get { return _le; } set { if (value != this._le) { this._le = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged("le"); } } }
        /// <summary>
        /// Backing field; writing it directly skips setting the parent and the change notification.
        /// </summary>
        protected leType _le;
        /// <summary>
        /// Required repeating list whose items are identified by `idku` during diffing and when
        /// update or delete actions are applied.
        /// </summary>
        [DataMember(Name = "ku_z_propz_prubh_v")]
        [XmlElement(ElementName = "ku_z_propz_prubh_v")]
        [Field(Label = "výsledky významných vyšetření", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Description = "Výsledky významných funkčních, diagnostických a zobrazovacích vyšetření pro zajištění kontinuity péče, provedených v průběhu hospitalizace. Výsledky objednané, ale dosud nedodaných vyšetření (status = \"registered\") by měly být prezentovány odděleně od výsledků již dodaných. (požadované)", Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:ku_z_propz_prubh_v")]
        public BindingList<ku_z_propz_prubh_vType> ku_z_propz_prubh_v { get { return _ku_z_propz_prubh_v; } set { if (value != this._ku_z_propz_prubh_v) { this._ku_z_propz_prubh_v = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_prubh_v")); }; } this.NotifyPropertyChanged("ku_z_propz_prubh_v"); } } }
        protected BindingList<ku_z_propz_prubh_vType> _ku_z_propz_prubh_v;
        /// <summary>
        /// Required repeating list; its setter behaves like the other lists.
        /// </summary>
        [DataMember(Name = "ku_z_propz_prubh_s")]
        [XmlElement(ElementName = "ku_z_propz_prubh_s")]
        [Field(Label = "klinický souhrn", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Description = "Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci) strukturovaný dle jednotlivých problémů. Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (povinné)", Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:ku_z_propz_prubh_s")]
        public BindingList<ku_z_propz_prubh_sType> ku_z_propz_prubh_s { get { return _ku_z_propz_prubh_s; } set { if (value != this._ku_z_propz_prubh_s) { this._ku_z_propz_prubh_s = value; if (value != null) { foreach (var o in value) o.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } } this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_prubh_s")); }; } this.NotifyPropertyChanged("ku_z_propz_prubh_s"); } } }
        protected BindingList<ku_z_propz_prubh_sType> _ku_z_propz_prubh_s;
        /// <Field Required="true" Optional="false" NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:__Parent" />
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubhType:__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        public object __Parent { get { return _Parent; } set { _Parent = value; } }
        /// <summary>
        /// Holds the containing object, set by the parent's property setters and list hooks; the
        /// `__Parent` property is marked XmlIgnore.
        /// </summary>
        object _Parent;
        /// <summary>
        /// Copies this object's children into `dest` through a shared `ctx`, which maps each source
        /// item to its destination instance. This lets shared or cyclic references stay shared in
        /// the copy. Returns `dest`, so calls can be chained from `Clone`.
        /// </summary>
        public ku_z_propz_prubhType CopyTo(ku_z_propz_prubhType dest, MappingContext ctx)
        {
            // If `dest` was already registered in this copy, it is returned as is. This ends the
            // recursion when the object graph loops back to an instance being copied.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // A null or empty source list leaves `dest`'s list untouched. A fresh destination
            // therefore keeps its empty list, but a reused destination keeps its old items.
            if (this.ku_z_propz_prubh_p != null && this.ku_z_propz_prubh_p.Any()) dest.ku_z_propz_prubh_p = this.ku_z_propz_prubh_p.Select(o=>o.CopyTo(ctx.GetInstance<ku_z_propz_prubh_pType>(o), ctx)).ToBindingList();
            if (this.chv != null && this.chv.Any()) dest.chv = this.chv.Select(o=>o.CopyTo(ctx.GetInstance<chvType>(o), ctx)).ToBindingList();
            if (this.uniz != null && this.uniz.Any()) dest.uniz = this.uniz.Select(o=>o.CopyTo(ctx.GetInstance<unizType>(o), ctx)).ToBindingList();
            if (this.ku_z_propz_prubh_d != null && this.ku_z_propz_prubh_d.Any()) dest.ku_z_propz_prubh_d = this.ku_z_propz_prubh_d.Select(o=>o.CopyTo(ctx.GetInstance<ku_z_propz_prubh_dType>(o), ctx)).ToBindingList();
            // Unlike the lists, a null `le` is copied as null, so it overwrites whatever `dest`
            // held.
            if (this.le != null)
                dest.le = this.le.CopyTo(ctx.GetInstance<leType>(this.le), ctx);
            else
                dest.le = null;
            // Same rule as the other lists: only a non-empty source list replaces the
            // destination's list.
            if (this.ku_z_propz_prubh_v != null && this.ku_z_propz_prubh_v.Any()) dest.ku_z_propz_prubh_v = this.ku_z_propz_prubh_v.Select(o=>o.CopyTo(ctx.GetInstance<ku_z_propz_prubh_vType>(o), ctx)).ToBindingList();
            if (this.ku_z_propz_prubh_s != null && this.ku_z_propz_prubh_s.Any()) dest.ku_z_propz_prubh_s = this.ku_z_propz_prubh_s.Select(o=>o.CopyTo(ctx.GetInstance<ku_z_propz_prubh_sType>(o), ctx)).ToBindingList();
            // Called after all children are copied, so the context's after-copy step sees a fully
            // populated destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each call starts a new mapping context, so two clones of the same object never share
        /// destination instances.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new ku_z_propz_prubhType(), new MappingContext());
        }
        /// <summary>
        /// Copies nothing and returns `dest` unchanged: this type has no simple values of its own.
        /// </summary>
        public ku_z_propz_prubhType CopyToAtomic(ku_z_propz_prubhType dest)
        {
            return dest;
        }
        /// <summary>
        /// Joins the string forms of all children in field order with ", ", dropping empty parts.
        /// For example, `p` items rendering as "A" and "B", one `chv` item "C", and everything else
        /// empty or null gives "A, B, C".
        /// </summary>
        public override string ToString()
        {
            // A null list becomes "", and `"" + this.le` is "" when `le` is null. The Where filter
            // then removes these parts, so no stray separators appear.
            var values = new string[]
            {
                (this.ku_z_propz_prubh_p == null ? "" : this.ku_z_propz_prubh_p.Select(o => "" + o).Join(", ")),
                (this.chv == null ? "" : this.chv.Select(o => "" + o).Join(", ")),
                (this.uniz == null ? "" : this.uniz.Select(o => "" + o).Join(", ")),
                (this.ku_z_propz_prubh_d == null ? "" : this.ku_z_propz_prubh_d.Select(o => "" + o).Join(", ")),
                ("" + this.le),
                (this.ku_z_propz_prubh_v == null ? "" : this.ku_z_propz_prubh_v.Select(o => "" + o).Join(", ")),
                (this.ku_z_propz_prubh_s == null ? "" : this.ku_z_propz_prubh_s.Select(o => "" + o).Join(", "))
            }.Where(o => o != "");
            // Joins the non-empty parts; an object with no rendered children gives an empty
            // string.
            return values.Join(", ");
        }
        /// <summary>
        /// Builds a display tree node for this object, with one child node per list item and one
        /// for `le`, each carrying its label, description and occurrence limits. `ctx` maps objects
        /// to nodes so that an object reached twice is expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a caller-supplied map each call starts fresh, so repeated references are
            // only detected within a single call tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ku_z_propz_prubhType" };
            Node typeNode;
            // If this object already has a node, its children are copied into `_n` instead of
            // walking the children again. This also stops recursion on cyclic references.
            if (ctx.TryGetNode(this, out typeNode))
            {
                // Returns before `ValueObj` is set at the end of the method.
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are visited, so a child that refers back to this
            // object finds the node in `TryGetNode` instead of recursing forever.
            ctx.AddNode(this, _n);
            if (this.ku_z_propz_prubh_p != null)
            {
                var j = 0;
                // Only items that implement ITree are turned into nodes, and `j` counts only
                // those, so the Index values run 0, 1, 2… over the rendered items.
                foreach (var o in this.ku_z_propz_prubh_p.OfType<ITree>())
                {
                    var _n2 = o;
                    // Each child node gets the item as `ValueObj` and its position as `Index`.
                    // MinOccurs 1 mirrors the Required check in `ValidateKu_z_propz_prubh_p`.
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "ku_z_propz_prubh_p",
                        Label = "problémy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                        Description = "Diagnostický souhrn obsahuje všechny problémy/diagnózy, které měly vliv na péči během daného hospitalizačního případu či je důležité je zaznamenat z důvodu zajištění kontinuity péče. Diagnostický souhrn rozlišuje, v souladu s mezinárodním doporučením, problémy/diagnózy aktivní, problémy vzniklé v průběhu hospitalizace a neaktivní problémy/diagnózy. Diagnostický souhrn obsahuje všechny stavy tak, jak byly rozpoznány na konci hospitalizace, po všech vyšetřeních. (povinné)"
                        , ValueObj = _n2, Index = j, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    // Incremented after each rendered item; positions are 0-based here, while
                    // validation paths count from 1.
                    j++;
                }
            }
            if (this.chv != null)
            {
                var j = 0;
                foreach (var o in this.chv.OfType<ITree>())
                {
                    var _n2 = o;
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "chv",
                        Label = "významné chirurgická i jiné výkony",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm",
                        Description = "Operace a ostatní „instrumentální“ intervence (endoskopické, intravaskulární) provedené v průběhu hospitalizace a významné pro kontinuitu péče. Do této sekce nepatří čistě diagnostické výkony (MRI, CT a pod.). Pokud nebyl proveden žádný významný výkon, musí být tento fakt explicitně uveden pomocí kódu IPS Absent and Unknown Data. Poznámka: Další, méně významné výkony, se vkládají samostatně níže. (povinné)"
                        , ValueObj = _n2, Index = j, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    j++;
                }
            }
            if (this.uniz != null)
            {
                var j = 0;
                foreach (var o in this.uniz.OfType<ITree>())
                {
                    var _n2 = o;
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "uniz",
                        Label = "zdravotní pomůcky a implantáty",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                        Description = "Zavedené implantáty a používané zdravotní pomůcky (zdravotnické prostředky), které ovlivňují nebo mohou ovlivňovat poskytování zdravotních služeb (diagnostiku i léčbu). Dále také zdravotnické prostředky odebrané v průběhu hospitalizace. Pokud je sekce prázdná, musí být explicitně uveden důvod pomocí kódového systému IPS Absent and Unknown Data. (povinné)"
                        , ValueObj = _n2, Index = j, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    j++;
                }
            }
            if (this.ku_z_propz_prubh_d != null)
            {
                var j = 0;
                foreach (var o in this.ku_z_propz_prubh_d.OfType<ITree>())
                {
                    var _n2 = o;
                    // MinOccurs is 0 for this list, matching its Optional field attribute and the
                    // absence of a Required violation in validation.
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "ku_z_propz_prubh_d",
                        Label = "další výkony a významná léčba",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFX.htm",
                        Description = "Poskytnutá léčba, kterou nelze jednoznačně označit za významný výkon (ve smyslu předchozí definice), ale je významná – typicky chemoterapie, radioterapie, očišťovací metody (dialýza, hemoperfuze), metody podpory oběhu (kontrapulzace apod.), podání krevních derivátů případně další. (volitelné)"
                        , ValueObj = _n2, Index = j, MinOccurs = 0, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    j++;
                }
            }
            // The single `le` child is added only when present, with no `Index` and limits 0..1.
            if (this.le != null)
                _n.Add(this.le.ToNode(new Node()
                {
                    Name = "le",
                    Label = "medikace v průběhu hospitalizace",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm",
                    Description = "Vybraná medikamentózní léčba v průběhu hospitalizace. Uvedou se ty léčivé přípravky, jejichž podávání bylo během hospitalizace ukončeno nebo pokračuje po propuštění pouze krátkodobě, přitom znalost jejich podání je významné pro další zdravotní péči (antibiotika kromě zcela rutinních, kortikosteroidy ve vysokých dávkách apod.) Léčivé přípravky, jejichž podávání bylo zahájeno během hospitalizace, ale je doporučeno i po propuštění, budou uvedeny v souhrnné tabulce v bloku Doporučení. (požadované)"
                    , ValueObj = this.le, MinOccurs = 0, MaxOccurs = 1
                }, ctx));
            if (this.ku_z_propz_prubh_v != null)
            {
                var j = 0;
                foreach (var o in this.ku_z_propz_prubh_v.OfType<ITree>())
                {
                    var _n2 = o;
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "ku_z_propz_prubh_v",
                        Label = "výsledky významných vyšetření",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFY.htm",
                        Description = "Výsledky významných funkčních, diagnostických a zobrazovacích vyšetření pro zajištění kontinuity péče, provedených v průběhu hospitalizace. Výsledky objednané, ale dosud nedodaných vyšetření (status = \"registered\") by měly být prezentovány odděleně od výsledků již dodaných. (požadované)"
                        , ValueObj = _n2, Index = j, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    j++;
                }
            }
            if (this.ku_z_propz_prubh_s != null)
            {
                var j = 0;
                foreach (var o in this.ku_z_propz_prubh_s.OfType<ITree>())
                {
                    var _n2 = o;
                    _n.Add(_n2.ToNode(new Node()
                    {
                        Name = "ku_z_propz_prubh_s",
                        Label = "klinický souhrn",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFZ.htm",
                        Description = "Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci) strukturovaný dle jednotlivých problémů. Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (povinné)"
                        , ValueObj = _n2, Index = j, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue
                    }, ctx));
                    j++;
                }
            }
            // Set last, on the node that was created or passed in, so the node refers back to this
            // object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
