/*
 * Holds one block of child elements in the ds_ip namespace and carries it between XML, validation,
 * a change-action diff, deep copies and a display node tree. Deserialize reads the children in a
 * fixed schema order, and Serialize writes them back in that same order, so the two must change
 * together. Five children are BindingLists whose ListChanged hooks keep each item's __Parent
 * pointing here; the setters of the twelve single-valued children set __Parent the same way.
 * GetActions produces actions keyed by child element name, and ProcessDocumentAction applies
 * actions keyed by those same names. Every setter that replaces a value raises PropertyChanged and
 * forwards a notice to NotifyListener.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml.Serialization;
using System.Xml;
using ds_dasta = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">Souhrn o pacientovi vztažený k datu dat_prov, který je uvedený v bloku ku_z, z něhož je tento blok volán.</p> 
    /// </summary>
    [FieldAttribute(Label = "*ku_z_patsumdat - souhrn o pacientovi (SoP)", Description = @"Souhrn o pacientovi vztažený k datu dat_prov, který je uvedený v bloku ku_z, z něhož je tento blok volán.", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType")]
    [DataContract(Name="ku_z_patsumdatType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ku_z_patsumdatType : INativeSerializable, IValidatable, IVersioned<ku_z_patsumdatType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors below read and replace it only
        /// through Interlocked.CompareExchange, so subscriptions made at the same moment on
        /// different threads are not lost.
        /// </summary>
        PropertyChangedEventHandler propertyChanged;
        
        /// <summary>A notifier about a property value of this instance has been changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: builds a combined delegate from a snapshot and installs it only
            // if the field still holds that snapshot, retrying otherwise.
            add
            {
                // Snapshot of the current invocation list. Delegates are immutable, so Combine
                // returns a new object and the snapshot never changes under this thread.
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
        
                // Example: thread A reads null, then thread B installs handler X first. A's
                // CompareExchange returns X, which differs from A's assumed null, so A loops and
                // combines its handler onto X instead of overwriting it.
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // CompareExchange returns the value that was in the field. When that equals
                    // the assumed snapshot, the swap took place and the loop ends.
                    handler = Interlocked.CompareExchange(ref propertyChanged, combined, assumed);
        
                }
                while (handler != assumed);
            }
        
            // Mirror of add: removes value from a snapshot and retries until no other thread has
            // changed the field in between. Removing a handler that was never added leaves the
            // list as it was, and removing the last handler sets the field to null.
            remove
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
        
                do
                {
                    assumed = handler;
                    // Delegate.Remove drops the last occurrence of value from the snapshot, so a
                    // handler added twice needs two removals.
                    PropertyChangedEventHandler removed = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, removed, assumed);
        
                }
                while (handler != assumed);
            }
        }
        
        
        /// <summary>Raises a PropertyChanged event if it has any listeners, and notifies parents and all other listeners about change of the property.
        /// <para>This function should be called by any property modifier.</para>
        /// </summary>
        /// <param name="propertyName">The property name. Can be set automatically by the (CallerMemberName) attribute.</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Exceptions thrown by subscribers are caught and written to Trace, so a throwing
            // subscriber neither stops the NotifyListener call below nor unwinds the property
            // setter that called this method.
            try
            {
                // A null field means there are no direct subscribers, so no event args are built
                // for the direct event.
                if (propertyChanged != null)
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            // Runs whether direct subscribers exist, are absent or threw, and passes a new event
            // carrying the same property name to NotifyListener.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        
        /// <summary>Serializes the instance into the XmlWriter.</summary>
        /// <param name="xw">About XmlWriter see .NET reference.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only the child elements, not a wrapping element; SerializeAsElement or a
            // parent owns the start and end tags. The order follows the sequence Deserialize
            // expects, so reordering these lines makes Deserialize report the moved elements as
            // unexpected nodes. A list child writes one element per item under the same name, and
            // a null list writes nothing.
            if (jazyk != null)        foreach (var i in this.jazyk)       XmlUtil.WriteSerializableElement(xw, i, "jazyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (povolani != null)     foreach (var i in this.povolani)    XmlUtil.WriteSerializableElement(xw, i, "povolani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (h != null)            foreach (var i in this.h)           XmlUtil.WriteSerializableElement(xw, i, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (fyznal != null)       foreach (var i in this.fyznal)      XmlUtil.WriteSerializableElement(xw, i, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Single-valued children are passed to WriteSerializableElement even when they are
            // null; that method decides what, if anything, a null value produces.
            XmlUtil.WriteSerializableElement(xw, grav, "grav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, pv_pac, "pv_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, u, "u", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, an, "an", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, anf, "anf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, oc, "oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dg, "dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, le, "le", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // chv sits between le and fzs in the sequence, so it is written here rather than next
            // to the other list children.
            if (chv != null)          foreach (var i in this.chv)         XmlUtil.WriteSerializableElement(xw, i, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, fzs, "fzs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, ld, "ld", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, fs, "fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // zdroj_sw has the zdroj_isType type from the ds_dasta namespace, but it is written
            // under the element name zdroj_sw in the ds_ip namespace.
            XmlUtil.WriteSerializableElement(xw, zdroj_sw, "zdroj_sw", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        
        /// <summary>Serializes instance to an Element into the XmlWriter.</summary>
        /// <param name="xw">About XmlWriter see .NET reference.</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapper element takes the type's own name in the ds_ip namespace. Use this
            // method when no parent supplies an element name; Serialize alone writes no wrapper.
            xw.WriteStartElement("ku_z_patsumdatType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        
        /// <summary>Deserializes an instance from the XmlReaderEx.</summary>
        /// <param name="xr">This XmlReaderEx is used for loading an instance from a stream.
        /// <para>Unexpected attributes and nodes do not stop the loading; they are reported to the reader as parsing exceptions.</para></param>
        public static ku_z_patsumdatType Deserialize(XmlReaderEx xr)
        {
            // Moves onto the first attribute, if the element has any, to detect attributes the
            // schema does not allow. Namespace declarations and XML Schema instance attributes are
            // exempt from the check.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                 {
                     // An unexpected attribute is recorded on the reader instead of thrown, so
                     // loading goes on and the caller can inspect all problems afterwards.
                     xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 296 });
                 }
            }
            // The parameterless constructor gives all five lists empty BindingLists, so even an
            // empty element yields non-null lists.
            var instance = new ku_z_patsumdatType();
            // Returns the reader from the attribute to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (xr.IsEmptyElement == false)
            {
                // Depth of this element. The recovery loop below uses it to skip forward to the
                // element's matching end tag.
                int depth = xr.Depth;
                // ObjectParsingStart is called on both branches before any child is read, and
                // ObjectParsingEnd only after the final read, so the two bracket the parse of this
                // instance.
                xr.ObjectParsingStart(instance);
                // Steps into the content, so the first CanDeserialize check looks at the first
                // child node.
                xr.Read();
                // Each list is filled by consuming consecutive matching elements, and the loop
                // stops at the first element with another name. Items of one list must therefore
                // be adjacent and in their schema position. Example: jazyk, jazyk, povolani reads
                // two jazyk items, then the povolani loop takes over.
                var _jazyk = new System.ComponentModel.BindingList<jazykType>();
                while (jazykType.CanDeserialize(xr, "jazyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _jazyk.Add(jazykType.Deserialize(xr));
                }
                // Assigning through the property sets __Parent on each item read and hooks the
                // list's ListChanged, replacing the empty list the constructor created.
                instance.jazyk = _jazyk;
                var _povolani = new System.ComponentModel.BindingList<povolaniType>();
                while (povolaniType.CanDeserialize(xr, "povolani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _povolani.Add(povolaniType.Deserialize(xr));
                }
                instance.povolani = _povolani;
                var __h = new System.ComponentModel.BindingList<hType>();
                while (hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    __h.Add(hType.Deserialize(xr));
                }
                instance.h = __h;
                var _fyznal = new System.ComponentModel.BindingList<fyznalType>();
                while (fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _fyznal.Add(fyznalType.Deserialize(xr));
                }
                instance.fyznal = _fyznal;
                // Optional single children: each is read at most once, and only if the current
                // element matches. A second grav element is not consumed here; it falls through
                // every later check and reaches the unexpected-node branch below.
                if (gravType.CanDeserialize(xr, "grav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.grav = gravType.Deserialize(xr);
                if (pv_pacType.CanDeserialize(xr, "pv_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.pv_pac = pv_pacType.Deserialize(xr);
                if (uType.CanDeserialize(xr, "u", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.u = uType.Deserialize(xr);
                if (anType.CanDeserialize(xr, "an", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.an = anType.Deserialize(xr);
                if (anfType.CanDeserialize(xr, "anf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.anf = anfType.Deserialize(xr);
                if (ocType.CanDeserialize(xr, "oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.oc = ocType.Deserialize(xr);
                if (dgType.CanDeserialize(xr, "dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.dg = dgType.Deserialize(xr);
                if (leType.CanDeserialize(xr, "le", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.le = leType.Deserialize(xr);
                // chv is read after le and before fzs, matching its position in Serialize.
                var _chv = new System.ComponentModel.BindingList<chvType>();
                while (chvType.CanDeserialize(xr, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _chv.Add(chvType.Deserialize(xr));
                }
                instance.chv = _chv;
                if (fzsType.CanDeserialize(xr, "fzs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.fzs = fzsType.Deserialize(xr);
                if (ldType.CanDeserialize(xr, "ld", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.ld = ldType.Deserialize(xr);
                if (fsType.CanDeserialize(xr, "fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.fs = fsType.Deserialize(xr);
                // The element name zdroj_sw is matched here, but its content is read by the
                // ds_dasta zdroj_isType reader.
                if (ds_dasta.zdroj_isType.CanDeserialize(xr, "zdroj_sw", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) instance.zdroj_sw = ds_dasta.zdroj_isType.Deserialize(xr);
                // Once all known children are read, the reader must sit on this element's end tag.
                // Any other node means an unknown, repeated or out-of-order element.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Records the problem, then keeps reading until the depth returns to this
                    // element's own depth, which is its end tag, discarding the remaining content.
                    // Example: for an element at depth 3 with a stray child at depth 4, nodes at
                    // depths 4 and 5 are skipped and the loop stops on the depth-3 end tag. The
                    // loop also stops at end of input.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 296 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else xr.ObjectParsingStart(instance);
            // Consumes the end tag, or the empty element itself. This leaves the reader on the
            // next node for the parent's following CanDeserialize check.
            xr.Read();
            // Signals that parsing of this instance is complete, now that all its children have
            // been assigned.
            xr.ObjectParsingEnd(instance);
            return instance;
        }
        
        
        /// <summary>This function is for internal use. It should not be used by common developers.</summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Pure lookahead: checks the current node without moving the reader, so the loops in
            // Deserialize can test as often as they need. Text and end-tag nodes never match,
            // because the node type must be Element.
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element;
        }
        
        
        /// <summary>This function validates this instance and its child nodes.</summary>
        /// <param name="ctx">An instance of ValidationContext.</param>
        /// <param name="path">Full path to the instance from the top of the document.</param>
        /// <param name="anonymous">Passed on to the validation context.</param>
        /// <param name="calledFromDerived">Set to TRUE if the original calls were from a derived Validate function.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived class's Validate makes this call, that method owns the before-call
            // and the final context call, so both are skipped here and do not run twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Children are validated in schema order. Every child reports into the same context
            // with anonymous set to false.
            this.ValidateJazyk(ctx, path);
            this.ValidatePovolani(ctx, path);
            this.ValidateH(ctx, path);
            this.ValidateFyznal(ctx, path);
            this.ValidateGrav(ctx, path);
            this.ValidatePv_pac(ctx, path);
            this.ValidateU(ctx, path);
            this.ValidateAn(ctx, path);
            this.ValidateAnf(ctx, path);
            this.ValidateOc(ctx, path);
            this.ValidateDg(ctx, path);
            this.ValidateLe(ctx, path);
            this.ValidateChv(ctx, path);
            this.ValidateFzs(ctx, path);
            this.ValidateLd(ctx, path);
            this.ValidateFs(ctx, path);
            this.ValidateZdroj_sw(ctx, path);
            // The instance-level check on the context runs last, after all children have been
            // visited.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        
        /// <summary>
        /// Validates each jazyk item, giving it a 1-based position in its path and its 0-based
        /// index. Example: with path "root", the second item gets "root/Q{ns}jazyk[2]" (ns being
        /// the ds_ip namespace) and index 1. A null or empty list validates nothing.
        /// </summary>
        public void ValidateJazyk(ValidationContext ctx, string path = null)
        {
            // The null test must come first, because the LINQ Count() extension throws on a null
            // source.
            if (jazyk != null && jazyk.Count() > 0)
            {
                int i = 0;
                foreach (var o in this.jazyk)
                {
                    // A null path produces no leading slash, so a root-level call gives
                    // "Q{ns}jazyk[1]" for the first item.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazyk[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern as ValidateJazyk for povolani items: a null or empty list is skipped, and
        /// paths carry 1-based positions while the index passed on is 0-based.
        /// </summary>
        public void ValidatePovolani(ValidationContext ctx, string path = null)
        {
            if (povolani != null && povolani.Count() > 0)
            {
                int i = 0;
                foreach (var o in this.povolani)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolani[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for h items. The path segment is h[n] with n starting at 1.
        /// </summary>
        public void ValidateH(ValidationContext ctx, string path = null)
        {
            if (h != null && h.Count() > 0)
            {
                int i = 0;
                foreach (var o in this.h)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for fyznal items, with the index passed to each child starting at 0.
        /// </summary>
        public void ValidateFyznal(ValidationContext ctx, string path = null)
        {
            if (fyznal != null && fyznal.Count() > 0)
            {
                int i = 0;
                foreach (var o in this.fyznal)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        
        /// <summary>
        /// Single-valued child: it is validated only when present, with an unindexed path segment
        /// and index 0. An absent grav produces no call here, and this method does not check
        /// whether absence is allowed.
        /// </summary>
        public void ValidateGrav(ValidationContext ctx, string path = null)
        {
            if (grav != null)
            {
                // Example: path "root" gives "root/Q{ns}grav", and a null path gives "Q{ns}grav".
                grav.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}grav", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates pv_pac when present, in the same way as ValidateGrav.
        /// </summary>
        public void ValidatePv_pac(ValidationContext ctx, string path = null)
        {
            if (pv_pac != null)
            {
                pv_pac.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_pac", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates u when present, with the unindexed path segment u.
        /// </summary>
        public void ValidateU(ValidationContext ctx, string path = null)
        {
            if (u != null)
            {
                u.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates an when present; nothing happens when it is null.
        /// </summary>
        public void ValidateAn(ValidationContext ctx, string path = null)
        {
            if (an != null)
            {
                an.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}an", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates anf when present, using the same path building as the other single children.
        /// </summary>
        public void ValidateAnf(ValidationContext ctx, string path = null)
        {
            if (anf != null)
            {
                anf.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anf", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates oc when present.
        /// </summary>
        public void ValidateOc(ValidationContext ctx, string path = null)
        {
            if (oc != null)
            {
                oc.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}oc", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates dg when present.
        /// </summary>
        public void ValidateDg(ValidationContext ctx, string path = null)
        {
            if (dg != null)
            {
                dg.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates le when present.
        /// </summary>
        public void ValidateLe(ValidationContext ctx, string path = null)
        {
            if (le != null)
            {
                le.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}le", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates every chv item with a 1-based path position, in the same way as ValidateJazyk.
        /// It runs after ValidateLe, following schema order.
        /// </summary>
        public void ValidateChv(ValidationContext ctx, string path = null)
        {
            if (chv != null && chv.Count() > 0)
            {
                int i = 0;
                foreach (var o in this.chv)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        
        /// <summary>
        /// Validates fzs when present.
        /// </summary>
        public void ValidateFzs(ValidationContext ctx, string path = null)
        {
            if (fzs != null)
            {
                fzs.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fzs", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates ld when present.
        /// </summary>
        public void ValidateLd(ValidationContext ctx, string path = null)
        {
            if (ld != null)
            {
                ld.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ld", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates fs when present.
        /// </summary>
        public void ValidateFs(ValidationContext ctx, string path = null)
        {
            if (fs != null)
            {
                fs.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fs", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Validates zdroj_sw when present. Its path uses the element name zdroj_sw, not the name
        /// of its type.
        /// </summary>
        public void ValidateZdroj_sw(ValidationContext ctx, string path = null)
        {
            if (zdroj_sw != null)
            {
                zdroj_sw.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zdroj_sw", false, false, 0);
            }
        }
        
        
        /// <summary>
        /// Runtime-only value, excluded from XML serialization and from database mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { set; get; }
        
        /// <summary>
        /// Created on first read, so the getter never returns null. It is excluded from XML
        /// serialization and database mapping.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }
        AccessControl _AccessControl;
        
        /// <summary>
        /// A second lazily created AccessControl, separate from AccessControl. CopyTo does not copy
        /// either of them, and GetActions does not compare them.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }
        AccessControl _AccessControlPrev;
        
        
        /// <summary>
        /// Backing fields for the 17 children. Writing them directly skips the setters, so __Parent
        /// is not set, no ListChanged hook is attached and no change notice is raised.
        /// </summary>
        protected BindingList<jazykType> _jazyk;
        protected BindingList<povolaniType> _povolani;
        protected BindingList<hType> _h;
        protected BindingList<fyznalType> _fyznal;
        protected gravType _grav;
        protected pv_pacType _pv_pac;
        protected uType _u;
        protected anType _an;
        protected anfType _anf;
        protected ocType _oc;
        protected dgType _dg;
        protected leType _le;
        protected BindingList<chvType> _chv;
        protected fzsType _fzs;
        protected ldType _ld;
        protected fsType _fs;
        protected ds_dasta.zdroj_isType _zdroj_sw;

        /// <summary>
        /// Applies one DocumentAction to this instance, using action.Path as the child element
        /// name. A null path becomes empty and matches no branch, and so does an unknown name; such
        /// actions are ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            // List children accept insert and delete. Any other action kind on a list path matches
            // neither branch and is ignored.
            if (path == "jazyk")
            {
                if (action.ActionKind == "insert")
                {
                    // Insert adds the values carried by the action to the existing jazyk list.
                    jazyk.AddRange(action.GetValues<jazykType>());
                }
                else if (action.ActionKind == "delete")
                {
                    // A delete carries the removed item as the first entry of PrevValue's
                    // AnyValue. The entry is cast to the list's item type, so a value of any other
                    // type throws InvalidCastException.
                    var val = (jazykType)action.PrevValue._choice_0.AnyValue[0];
                    // Finds the item equal in content to the removed value: an item matches when
                    // diffing it against the value yields no actions. Single throws if no item
                    // matches or if more than one does, for example when the list holds two
                    // identical entries.
                    jazykType toRemove = jazyk.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    // Removes that exact instance. BindingList raises ListChanged, and the hook
                    // set up in the setter forwards it to NotifyListener.
                    jazyk.Remove(toRemove);
                }
            }
            else if (path.Length >= 1 && path[0] == 'p')
            {
                // Paths starting with p cover povolani and pv_pac. The first-character test
                // narrows the string comparisons, and a p-path that matches neither name is
                // ignored.
                if (path == "povolani")
                {
                    if (action.ActionKind == "insert")
                    {
                        povolani.AddRange(action.GetValues<povolaniType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var val = (povolaniType)action.PrevValue._choice_0.AnyValue[0];
                        povolaniType toRemove = povolani.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        povolani.Remove(toRemove);
                    }
                }
                else if (path == "pv_pac")
                {
                    // Single-valued children accept delete, set and update, and any other kind
                    // throws. Delete and set go through the property setter, so the __Parent
                    // assignment and the change notice follow; update applies the child blocks to
                    // the existing instance in place.
                    if (action.ActionKind == "delete") pv_pac = null;
                    else if (action.ActionKind == "set") pv_pac = action.GetValue<pv_pacType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pv_pacType>(action.ChildBlocks, pv_pac);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "h")
            {
                // h insert and delete mirror the jazyk branch. h is matched exactly before the
                // group of paths starting with f is tested.
                if (action.ActionKind == "insert")
                {
                    h.AddRange(action.GetValues<hType>());
                }
                else if (action.ActionKind == "delete")
                {
                    var val = (hType)action.PrevValue._choice_0.AnyValue[0];
                    hType toRemove = h.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    h.Remove(toRemove);
                }
            }
            else if (path.Length >= 1 && path[0] == 'f')
            {
                // Paths starting with f: fyznal is a list, while fzs and fs are single values.
                if (path == "fyznal")
                {
                    if (action.ActionKind == "insert")
                    {
                        fyznal.AddRange(action.GetValues<fyznalType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var val = (fyznalType)action.PrevValue._choice_0.AnyValue[0];
                        fyznalType toRemove = fyznal.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        fyznal.Remove(toRemove);
                    }
                }
                else if (path == "fzs")
                {
                    if (action.ActionKind == "delete") fzs = null;
                    else if (action.ActionKind == "set") fzs = action.GetValue<fzsType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<fzsType>(action.ChildBlocks, fzs);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path == "fs")
                {
                    if (action.ActionKind == "delete") fs = null;
                    else if (action.ActionKind == "set") fs = action.GetValue<fsType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<fsType>(action.ChildBlocks, fs);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "grav")
            {
                // grav follows the single-value pattern: delete clears it, set replaces it with
                // the action's value, and update changes the current object in place.
                if (action.ActionKind == "delete") grav = null;
                else if (action.ActionKind == "set") grav = action.GetValue<gravType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<gravType>(action.ChildBlocks, grav);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path == "u")
            {
                if (action.ActionKind == "delete") u = null;
                else if (action.ActionKind == "set") u = action.GetValue<uType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<uType>(action.ChildBlocks, u);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length >= 2 && path[0] == 'a' && path[1] == 'n')
            {
                // Both an and anf start with "an", so this branch checks two characters before
                // telling them apart by exact comparison.
                if (path == "an")
                {
                    if (action.ActionKind == "delete") an = null;
                    else if (action.ActionKind == "set") an = action.GetValue<anType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<anType>(action.ChildBlocks, an);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path == "anf")
                {
                    if (action.ActionKind == "delete") anf = null;
                    else if (action.ActionKind == "set") anf = action.GetValue<anfType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<anfType>(action.ChildBlocks, anf);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "oc")
            {
                if (action.ActionKind == "delete") oc = null;
                else if (action.ActionKind == "set") oc = action.GetValue<ocType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ocType>(action.ChildBlocks, oc);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path == "dg")
            {
                if (action.ActionKind == "delete") dg = null;
                else if (action.ActionKind == "set") dg = action.GetValue<dgType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dgType>(action.ChildBlocks, dg);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length >= 1 && path[0] == 'l')
            {
                // Paths starting with l: le and ld, both single-valued.
                if (path == "le")
                {
                    if (action.ActionKind == "delete") le = null;
                    else if (action.ActionKind == "set") le = action.GetValue<leType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<leType>(action.ChildBlocks, le);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path == "ld")
                {
                    if (action.ActionKind == "delete") ld = null;
                    else if (action.ActionKind == "set") ld = action.GetValue<ldType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ldType>(action.ChildBlocks, ld);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "chv")
            {
                // chv insert and delete follow the jazyk pattern, including the Single match on
                // content, which throws unless exactly one item matches.
                if (action.ActionKind == "insert")
                {
                    chv.AddRange(action.GetValues<chvType>());
                }
                else if (action.ActionKind == "delete")
                {
                    var val = (chvType)action.PrevValue._choice_0.AnyValue[0];
                    chvType toRemove = chv.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    chv.Remove(toRemove);
                }
            }
            else if (path == "zdroj_sw")
            {
                // A set on zdroj_sw reads the value as ds_dasta.zdroj_isType, the same type
                // Deserialize uses for this element.
                if (action.ActionKind == "delete") zdroj_sw = null;
                else if (action.ActionKind == "set") zdroj_sw = action.GetValue<ds_dasta.zdroj_isType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_dasta.zdroj_isType>(action.ChildBlocks, zdroj_sw);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws InvalidCastException
        /// for an object of another type, while a null argument passes through and takes the
        /// creation path of the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ku_z_patsumdatType)newVersion);
        }
        
        
        /// <summary>Compares this instance with another version of the same document. Returns a list of document actions describing the differences.</summary>
        /// <param name="ctx">This instance accumulates info about the changes and provides parameters for the procedure.</param>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_patsumdatType newVersion)
        {
            // Diffs this instance (the previous version) against newVersion, visiting children in
            // the same order as Serialize.
            var actions = new List<DocumentAction>();
            var prevVersion = this;
            // A null newVersion means this instance is new. A create action is emitted, and this
            // instance is then diffed against a blank one, so every populated child becomes an
            // action.
            if (newVersion == null)
            {
                // The bool constructor with false leaves every list null and skips InitDefaults,
                // giving a baseline with no children at all.
                prevVersion = new ku_z_patsumdatType(false);
                newVersion = this;
                // The create action comes before all of the child actions in the returned list.
                actions.AddCreateAction(this);
                // Calls the method on the blank instance with this as a non-null newVersion, so
                // that call takes the normal comparison branch and cannot recurse again.
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }
            
            
            // A collection diff is requested for every list child, even when both sides are null;
            // AddObjectCollectionUpdate decides what that yields.
            actions.AddObjectCollectionUpdate(ctx, "jazyk", prevVersion.jazyk, newVersion.jazyk);
            
            actions.AddObjectCollectionUpdate(ctx, "povolani", prevVersion.povolani, newVersion.povolani);
            
            actions.AddObjectCollectionUpdate(ctx, "h", prevVersion.h, newVersion.h);
            
            actions.AddObjectCollectionUpdate(ctx, "fyznal", prevVersion.fyznal, newVersion.fyznal);
            
            // A single child is compared only when at least one side holds it; when both are null,
            // nothing is added. Example: a null prev.grav and a set new.grav pass the test and are
            // handed to AddObjectUpdate with a null previous value.
            if (prevVersion.grav != null || newVersion.grav != null) actions.AddObjectUpdate(ctx, "grav", prevVersion.grav, newVersion.grav);
            
            if (prevVersion.pv_pac != null || newVersion.pv_pac != null) actions.AddObjectUpdate(ctx, "pv_pac", prevVersion.pv_pac, newVersion.pv_pac);
            
            if (prevVersion.u != null || newVersion.u != null) actions.AddObjectUpdate(ctx, "u", prevVersion.u, newVersion.u);
            
            if (prevVersion.an != null || newVersion.an != null) actions.AddObjectUpdate(ctx, "an", prevVersion.an, newVersion.an);
            
            if (prevVersion.anf != null || newVersion.anf != null) actions.AddObjectUpdate(ctx, "anf", prevVersion.anf, newVersion.anf);
            
            if (prevVersion.oc != null || newVersion.oc != null) actions.AddObjectUpdate(ctx, "oc", prevVersion.oc, newVersion.oc);
            
            if (prevVersion.dg != null || newVersion.dg != null) actions.AddObjectUpdate(ctx, "dg", prevVersion.dg, newVersion.dg);
            
            if (prevVersion.le != null || newVersion.le != null) actions.AddObjectUpdate(ctx, "le", prevVersion.le, newVersion.le);
            
            // chv is diffed between le and fzs, so the actions keep the same order as the
            // serialized elements.
            actions.AddObjectCollectionUpdate(ctx, "chv", prevVersion.chv, newVersion.chv);
            
            if (prevVersion.fzs != null || newVersion.fzs != null) actions.AddObjectUpdate(ctx, "fzs", prevVersion.fzs, newVersion.fzs);
            
            if (prevVersion.ld != null || newVersion.ld != null) actions.AddObjectUpdate(ctx, "ld", prevVersion.ld, newVersion.ld);
            
            if (prevVersion.fs != null || newVersion.fs != null) actions.AddObjectUpdate(ctx, "fs", prevVersion.fs, newVersion.fs);
            
            if (prevVersion.zdroj_sw != null || newVersion.zdroj_sw != null) actions.AddObjectUpdate(ctx, "zdroj_sw", prevVersion.zdroj_sw, newVersion.zdroj_sw);
            
            // Actions come back in child order: four lists, eight single children, chv, then four
            // more single children.
            return actions;
        }
        
        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">komunikační jazyk pacienta</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> není-li uvedeno, předpokládá se čeština = cs-CZ <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/MZBDP.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [FieldAttribute(Label = "komunikační jazyk pacienta", Description = @"pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:jazyk")]
        [XmlElement(ElementName="jazyk")]
        [DataMember(Name="jazyk")]
        public BindingList<jazykType> jazyk
        {
            // Returns the live list. Adding or removing items through it triggers the ListChanged
            // hook installed by the setter.
            get { return _jazyk; }
            set
            {
                // Assigning the same list instance again does nothing: no parents change, no
                // second ListChanged subscription is made and no event is raised.
                if (object.ReferenceEquals(_jazyk, value) == false)
                {
                    // The field is set before parents and hooks are attached, so the getter used
                    // below already returns the new list.
                    _jazyk = value;
                    if (value != null)
                    {
                        // Existing items are adopted: each gets this instance as __Parent. A null
                        // item in the assigned list throws NullReferenceException at this point,
                        // while the ItemAdded hook below skips nulls.
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        // Items added later get their __Parent on ItemAdded. Every kind of list
                        // change, including removals and resets, is forwarded to NotifyListener
                        // with the property name.
                        jazyk.ListChanged += (object sender, ListChangedEventArgs e) => 
                        {
                            // Only ItemAdded sets __Parent again; removed items keep their
                            // __Parent, and null entries are skipped.
                            if (e.ListChangedType == ListChangedType.ItemAdded && jazyk[e.NewIndex] != null)
                            {
                                jazyk[e.NewIndex].__Parent = this;
                            }
                            // Changes inside the list use NotifyListener directly and do not raise
                            // PropertyChanged, which fires only when the list reference itself is
                            // replaced.
                            this.NotifyListener(new PropertyChangedEventArgs("jazyk"));
                        };
                    }
                    // CallerMemberName supplies "jazyk" as the property name. A null list still
                    // reaches this call, so clearing the list is announced too.
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">povolání pacienta</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Poznámka: </b> fakultativní, pro tuzemský SoP <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSBGF.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="povolani")]
        [DataMember(Name="povolani")]
        [FieldAttribute(Label = "povolání pacienta", Description = @"poznámka: fakultativní, pro tuzemský SoP", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:povolani")]
        public BindingList<povolaniType> povolani
        {
            // Same behaviour as jazyk: the live povolani list, changed only through the setter's
            // hook logic.
            get { return _povolani; }
            set
            {
                // Same adoption and hook logic as the jazyk setter: a repeated reference is
                // ignored, existing items are re-parented, and later additions are parented by the
                // ListChanged handler.
                if (object.ReferenceEquals(_povolani, value) == false)
                {
                    _povolani = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        povolani.ListChanged += (object sender, ListChangedEventArgs e) => 
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && povolani[e.NewIndex] != null)
                            {
                                povolani[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("povolani"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">výška a hmotnost standardní</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#h_pok' target='TW_1'>h - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSAAM.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [DataMember(Name="h")]
        [FieldAttribute(Label = "výška a hmotnost standardní", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#h_pok"">h - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:h")]
        [XmlElement(ElementName="h")]
        public BindingList<hType> h
        {
            // Live h list; its setter follows the same pattern as jazyk.
            get { return _h; }
            set
            {
                // Same-reference guard, adoption of existing items and ListChanged subscription,
                // as in the jazyk setter, reporting "h" to NotifyListener.
                if (object.ReferenceEquals(_h, value) == false)
                {
                    _h = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        h.ListChanged += (object sender, ListChangedEventArgs e) => 
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && h[e.NewIndex] != null)
                            {
                                h[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("h"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">fyzikální nález</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Poznámka: </b> tlak systolický a diastolický a srdeční frekvence <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSBGG.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="fyznal")]
        [FieldAttribute(Label = "fyzikální nález", Description = @"poznámka: tlak systolický a diastolický a srdeční frekvence", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:fyznal")]
        [DataMember(Name="fyznal")]
        public BindingList<fyznalType> fyznal
        {
            // Live fyznal list; its setter follows the same pattern as jazyk.
            get { return _fyznal; }
            set
            {
                // Same setter pattern as jazyk, with "fyznal" as the name forwarded on list
                // changes.
                if (object.ReferenceEquals(_fyznal, value) == false)
                {
                    _fyznal = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        fyznal.ListChanged += (object sender, ListChangedEventArgs e) => 
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && fyznal[e.NewIndex] != null)
                            {
                                fyznal[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("fyznal"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Poznámka: </b> logicky může patřit i k urgentním informacím <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSBGH.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="grav")]
        [DataMember(Name="grav")]
        [FieldAttribute(Label = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)", Description = @"poznámka: logicky může patřit i k urgentním informacím", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:grav")]
        public gravType grav
        {
            // Returns the current grav child or null; the field is written only by the setter
            // below or by direct field access.
            get { return _grav; }
            set
            {
                // Assigning the same reference is ignored. A new non-null value is adopted through
                // __Parent and the change is announced. Setting null clears the field and still
                // notifies, while the old child keeps its __Parent.
                if (object.ReferenceEquals(_grav, value) == false)
                {
                    _grav = value;
                    // This single assignment is what links the child back to its owner;
                    // ProcessDocumentAction set and CopyTo rely on it by assigning through the
                    // property.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">platební vztah</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#pv_pok' target='TW_1'>pv_pac - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [FieldAttribute(Label = "platební vztah", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#pv_pok"">pv_pac - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:pv_pac")]
        [DataMember(Name="pv_pac")]
        [XmlElement(ElementName="pv_pac")]
        public pv_pacType pv_pac
        {
            get { return _pv_pac; }
            set
            {
                // Same setter pattern as grav for pv_pac: the reference guard, then adoption, then
                // notification.
                if (object.ReferenceEquals(_pv_pac, value) == false)
                {
                    _pv_pac = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">urgentní informace o pacientovi</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> 1. kompletní dostupné údaje 2. viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#u_pok' target='TW_1'>u - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [DataMember(Name="u")]
        [XmlElement(ElementName="u")]
        [FieldAttribute(Label = "urgentní informace o pacientovi", Description = @"pokyny: 1. kompletní dostupné údaje 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#u_pok"">u - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:u")]
        public uType u
        {
            get { return _u; }
            set
            {
                // Same setter pattern as grav for u.
                if (object.ReferenceEquals(_u, value) == false)
                {
                    _u = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">anamnéza souhrnná neformalizovaná</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> 1. společné pro všechny obory 2. viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#an_pok' target='TW_1'>an - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [DataMember(Name="an")]
        [XmlElement(ElementName="an")]
        [FieldAttribute(Label = "anamnéza souhrnná neformalizovaná", Description = @"pokyny: 1. společné pro všechny obory 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#an_pok"">an - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:an")]
        public anType an
        {
            get { return _an; }
            set
            {
                // Same setter pattern as grav for an.
                if (object.ReferenceEquals(_an, value) == false)
                {
                    _an = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">anamnéza formalizovaná</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> připojeno jako další možnost, nyní fakultativní, bude dořešeno <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/MZBFU.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="anf")]
        [FieldAttribute(Label = "anamnéza formalizovaná", Description = @"pokyny: připojeno jako další možnost, nyní fakultativní, bude dořešeno", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:anf")]
        [DataMember(Name="anf")]
        public anfType anf
        {
            get { return _anf; }
            set
            {
                // Same setter pattern as grav for anf.
                if (object.ReferenceEquals(_anf, value) == false)
                {
                    _anf = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">očkování</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#oc_pok' target='TW_1'>oc - pokyny</a>; kompletní dostupné informace <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSAAX.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [FieldAttribute(Label = "očkování", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#oc_pok"">oc - pokyny</a>; kompletní dostupné informace", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:oc")]
        [DataMember(Name="oc")]
        [XmlElement(ElementName="oc")]
        public ocType oc
        {
            get { return _oc; }
            set
            {
                // Same setter pattern as grav for oc.
                if (object.ReferenceEquals(_oc, value) == false)
                {
                    _oc = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">diagnózy</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> 1. kompletní dostupné informace 2. viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#dg_pok' target='TW_1'>dg - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSABB.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="dg")]
        [DataMember(Name="dg")]
        [FieldAttribute(Label = "diagnózy", Description = @"pokyny: 1. kompletní dostupné informace 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#dg_pok"">dg - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:dg")]
        public dgType dg
        {
            get { return _dg; }
            set
            {
                // Same setter pattern as grav for dg.
                if (object.ReferenceEquals(_dg, value) == false)
                {
                    _dg = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">podávané léky</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> 1. kompletní dostupné informace k pacientovi; 2. viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#le_pok' target='TW_1'>le - pokyny</a> <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSABD.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="le")]
        [DataMember(Name="le")]
        [FieldAttribute(Label = "podávané léky", Description = @"pokyny: 1. kompletní dostupné informace k pacientovi; 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#le_pok"">le - pokyny</a>", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:le")]
        public leType le
        {
            get { return _le; }
            set
            {
                // Same setter pattern as grav for le.
                if (object.ReferenceEquals(_le, value) == false)
                {
                    _le = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">chirurgické výkony</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#chv_pok' target='TW_1'>chv - pokyny</a>; kompletní dostupné informace <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSBGI.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [DataMember(Name="chv")]
        [XmlElement(ElementName="chv")]
        [FieldAttribute(Label = "chirurgické výkony", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#chv_pok"">chv - pokyny</a>; kompletní dostupné informace", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:chv")]
        public BindingList<chvType> chv
        {
            // Live chv list; its setter follows the same pattern as jazyk.
            get { return _chv; }
            set
            {
                // Same-reference guard, adoption of existing items and ListChanged subscription,
                // as in the jazyk setter, reporting "chv" on list changes.
                if (object.ReferenceEquals(_chv, value) == false)
                {
                    _chv = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        chv.ListChanged += (object sender, ListChangedEventArgs e) => 
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && chv[e.NewIndex] != null)
                            {
                                chv[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("chv"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">faktory životního stylu (kouření, alkohol, drogy, pohyb)</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> viz <a href='https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#fzs_pok' target='TW_1'>fzs - pokyny</a>; kompletní dostupné informace předpřipraven datový blok, jeho naplnění je v jednání s ÚZIS, MZd a PS - bude dokončen v dalších verzích <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/MZAZL.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="fzs")]
        [DataMember(Name="fzs")]
        [FieldAttribute(Label = "faktory životního stylu (kouření, alkohol, drogy, pohyb)", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#fzs_pok"">fzs - pokyny</a>; kompletní dostupné informace předpřipraven datový blok, jeho naplnění je v jednání s ÚZIS, MZd a PS - bude dokončen v dalších verzích", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:fzs")]
        public fzsType fzs
        {
            get { return _fzs; }
            set
            {
                // Same setter pattern as grav for fzs.
                if (object.ReferenceEquals(_fzs, value) == false)
                {
                    _fzs = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">léčebná doporučení</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Poznámka: </b> připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [DataMember(Name="ld")]
        [XmlElement(ElementName="ld")]
        [FieldAttribute(Label = "léčebná doporučení", Description = @"poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:ld")]
        public ldType ld
        {
            get { return _ld; }
            set
            {
                // Same setter pattern as grav for ld.
                if (object.ReferenceEquals(_ld, value) == false)
                {
                    _ld = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">funkční stav pacienta (soběstačnost, invalidita aj.)</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Poznámka: </b> připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/MZAZR.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [FieldAttribute(Label = "funkční stav pacienta (soběstačnost, invalidita aj.)", Description = @"poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:fs")]
        [DataMember(Name="fs")]
        [XmlElement(ElementName="fs")]
        public fsType fs
        {
            get { return _fs; }
            set
            {
                // Same setter pattern as grav for fs.
                if (object.ReferenceEquals(_fs, value) == false)
                {
                    _fs = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <note>
        ///  <p style="padding: 0px; margin: 0px; font-size: 11px; font-weight: normal; color: #143A61;">program, který kompletoval data v rozsahu PATSUM.DAT</p> 
        /// <p style="font-size: 11px; font-weight: normal; padding: 10px; margin: 0px; color: #143A61;">
        /// <b>Pokyny: </b> je povinné uvádět jen tehdy, nebyla-li data připravena či zkontrolována garantem dat, tj. pracovníkem uvedeným v ku_z (viz blok <a href='https://www.dastacr.cz/dasta/hypertext/DSAAB.htm' target='TW_1'>zdroj_is</a>) <p><a target="_blank" href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm">přejít na DASTA Hypertext</a></p></p> 
        /// </note>
        [XmlElement(ElementName="zdroj_sw")]
        [DataMember(Name="zdroj_sw")]
        [FieldAttribute(Label = "program, který kompletoval data v rozsahu PATSUM.DAT", Description = @"pokyny: je povinné uvádět jen tehdy, nebyla-li data připravena či zkontrolována garantem dat, tj. pracovníkem uvedeným v ku_z (viz blok <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAB.htm"">zdroj_is</a>)", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:zdroj_sw")]
        public ds_dasta.zdroj_isType zdroj_sw
        {
            get { return _zdroj_sw; }
            set
            {
                // Same setter pattern as grav. The value's type comes from the ds_dasta namespace,
                // but it is still re-parented to this instance.
                if (object.ReferenceEquals(_zdroj_sw, value) == false)
                {
                    _zdroj_sw = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        

        /// <summary>
        /// Owner reference, typed as object, that a parent's setter or list hook assigns. Serialize
        /// does not write it, GetActions does not compare it and CopyTo does not copy it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_patsumdatType:__Parent")]
        public object __Parent { get; set; }
        
        
        /// <summary>
        /// Called by the parameterless constructor, and by the bool constructor when given true. It
        /// is empty here; because it is called from this constructor, an override runs before the
        /// body of a derived class's constructor.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        
        /// <summary>
        /// Default constructor, used by Deserialize and Clone: five empty lists, with all
        /// single-valued children null.
        /// </summary>
        public ku_z_patsumdatType()
        {
            // The lists are assigned through the setters, so each one gets its ListChanged hook.
            // PropertyChanged has no subscribers yet, but NotifyListener is still called for each
            // assignment.
            this.jazyk = new BindingList<jazykType>();
            this.povolani = new BindingList<povolaniType>();
            this.h = new BindingList<hType>();
            this.fyznal = new BindingList<fyznalType>();
            this.chv = new BindingList<chvType>();
            // InitDefaults runs after the lists exist, so an override can add items to them.
            this.InitDefaults();
        }
        
        
        /// <summary>
        /// With false, nothing is initialized: all 17 children, including the lists, stay null.
        /// GetActions relies on this for its blank baseline.
        /// </summary>
        public ku_z_patsumdatType(bool initDefaults)
        {
            // Passing true runs InitDefaults but still leaves the lists null, unlike the
            // parameterless constructor.
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }


        /// <summary>
        /// Deep copy into dest. Copies are shared through ctx, so an object reached twice is copied
        /// once and cycles come to an end.
        /// </summary>
        public ku_z_patsumdatType CopyTo(ku_z_patsumdatType dest, MappingContext ctx)
        {
            // If dest is already registered in this mapping, it has been or is being filled, so it
            // is returned as it is. This stops endless recursion on cyclic graphs.
            if (ctx.DestInstances.Add(dest) == false) return dest;
            // A list is copied item by item into a new BindingList assigned through the setter,
            // which re-parents the copies to dest. An empty or null source list leaves dest's list
            // unchanged, whereas a null single child clears dest's.
            if (jazyk != null && jazyk.Any()) dest.jazyk = jazyk.Select(o => o.CopyTo(ctx.GetInstance<jazykType>(o), ctx)).ToBindingList();
            if (povolani != null && povolani.Any()) dest.povolani = povolani.Select(o => o.CopyTo(ctx.GetInstance<povolaniType>(o), ctx)).ToBindingList();
            if (h != null && h.Any()) dest.h = h.Select(o => o.CopyTo(ctx.GetInstance<hType>(o), ctx)).ToBindingList();
            if (fyznal != null && fyznal.Any()) dest.fyznal = fyznal.Select(o => o.CopyTo(ctx.GetInstance<fyznalType>(o), ctx)).ToBindingList();
            // GetInstance obtains from ctx the destination object for the source child, and CopyTo
            // fills it. A null source child sets dest's child to null.
            if (grav != null) dest.grav = grav.CopyTo(ctx.GetInstance<gravType>(grav), ctx); else dest.grav = null;
            if (pv_pac != null) dest.pv_pac = pv_pac.CopyTo(ctx.GetInstance<pv_pacType>(pv_pac), ctx); else dest.pv_pac = null;
            if (u != null) dest.u = u.CopyTo(ctx.GetInstance<uType>(u), ctx); else dest.u = null;
            if (an != null) dest.an = an.CopyTo(ctx.GetInstance<anType>(an), ctx); else dest.an = null;
            if (anf != null) dest.anf = anf.CopyTo(ctx.GetInstance<anfType>(anf), ctx); else dest.anf = null;
            if (oc != null) dest.oc = oc.CopyTo(ctx.GetInstance<ocType>(oc), ctx); else dest.oc = null;
            if (dg != null) dest.dg = dg.CopyTo(ctx.GetInstance<dgType>(dg), ctx); else dest.dg = null;
            if (le != null) dest.le = le.CopyTo(ctx.GetInstance<leType>(le), ctx); else dest.le = null;
            // chv is copied after le, like the other lists, and only when the source list has at
            // least one item.
            if (chv != null && chv.Any()) dest.chv = chv.Select(o => o.CopyTo(ctx.GetInstance<chvType>(o), ctx)).ToBindingList();
            if (fzs != null) dest.fzs = fzs.CopyTo(ctx.GetInstance<fzsType>(fzs), ctx); else dest.fzs = null;
            if (ld != null) dest.ld = ld.CopyTo(ctx.GetInstance<ldType>(ld), ctx); else dest.ld = null;
            if (fs != null) dest.fs = fs.CopyTo(ctx.GetInstance<fsType>(fs), ctx); else dest.fs = null;
            if (zdroj_sw != null) dest.zdroj_sw = zdroj_sw.CopyTo(ctx.GetInstance<ds_dasta.zdroj_isType>(zdroj_sw), ctx); else dest.zdroj_sw = null;
            // AfterCopy is invoked once, after all children have been assigned to dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }


        /// <summary>
        /// Deep clone into a fresh instance with a new mapping context, so nothing is shared with
        /// earlier copies. The fresh instance starts with empty lists, which stay empty when the
        /// source lists are empty or null.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new ku_z_patsumdatType(), new MappingContext());
        }


        /// <summary>
        /// Returns dest without copying anything from this instance.
        /// </summary>
        public ku_z_patsumdatType CopyToAtomic(ku_z_patsumdatType dest)
        {
            return dest;
        }
        
        
        /// <summary>
        /// Joins the text of all non-empty children with ", ", and each list contributes its items
        /// already joined the same way. Example: jazyk items "A" and "B" plus a grav rendering "G",
        /// with nothing else set, give "A, B, G".
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null child into an empty string, which the Where
            // clause then drops.
            var ss = new[]
            {
                jazyk == null ? "" : jazyk.Select(o => "" + o).Join(", "),
                povolani == null ? "" : povolani.Select(o => "" + o).Join(", "),
                h == null ? "" : h.Select(o => "" + o).Join(", "),
                fyznal == null ? "" : fyznal.Select(o => "" + o).Join(", "),
                grav + "",
                pv_pac + "",
                u + "",
                an + "",
                anf + "",
                oc + "",
                dg + "",
                le + "",
                chv == null ? "" : chv.Select(o => "" + o).Join(", "),
                fzs + "",
                ld + "",
                fs + "",
                zdroj_sw + "",
            }.Where(o => o != "");
            // An instance with no children, or whose children all render as empty text, yields an
            // empty string.
            return ss.Join(", ");
        }
        
        
        /// <summary>Converts fields and child nodes into some kind of node tree.</summary>
        /// <param name="_n">Leave null pointer to create a new node. Should be set if you need to include this content in another content, i.e. n would be node created by the parent node.</param>
        /// <param name="ctx">A map of known instances that prevents cyclic copying.</param>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A new context is created when none is given, so a top-level call needs no arguments.
            if (ctx == null) ctx = new MappingContextBase();
            // When the parent supplies no node, a root node named after the type is created.
            if (_n == null) _n = new Node { Name="ku_z_patsumdatType" };
            // If this instance already has a node in this context, its children are copied onto _n
            // instead of walking the object again, which ends cycles and repeated subtrees.
            if (ctx.TryGetNode(this, out var n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registers this instance before visiting its children, so a child that refers back to
            // it finds the node that is being built.
            ctx.AddNode(this, _n);
            // Each list item becomes its own node, indexed from 0, with occurrences ranging from 0
            // to unbounded. Items that do not implement ITree, including nulls, are skipped and
            // use up no index.
            if (jazyk != null) { int i = 0; foreach (ITree o in jazyk.OfType<ITree>()) {
              _n.Add(o.ToNode(new Node { Name="jazyk", Label = "komunikační jazyk pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBDP.htm", Description="pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
              i++;
            } }
      if (povolani != null) { int i = 0; foreach (ITree o in povolani.OfType<ITree>()) {
              _n.Add(o.ToNode(new Node { Name="povolani", Label = "povolání pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGF.htm", Description="poznámka: fakultativní, pro tuzemský SoP", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
              i++;
            } }
      if (h != null) { int i = 0; foreach (ITree o in h.OfType<ITree>()) {
              _n.Add(o.ToNode(new Node { Name="h", Label = "výška a hmotnost standardní", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#h_pok\">h - pokyny</a>", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
              i++;
            } }
      if (fyznal != null) { int i = 0; foreach (ITree o in fyznal.OfType<ITree>()) {
              _n.Add(o.ToNode(new Node { Name="fyznal", Label = "fyzikální nález", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description="poznámka: tlak systolický a diastolický a srdeční frekvence", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
              i++;
            } }
      // Each single child becomes one node with an occurrence range of 0 to 1 and no index, and an
      // absent child produces no node.
      if (grav != null) _n.Add(grav.ToNode(new Node { Name="grav", Label = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Description="poznámka: logicky může patřit i k urgentním informacím", ValueObj = grav, MinOccurs=0, MaxOccurs=1}, ctx));
      if (pv_pac != null) _n.Add(pv_pac.ToNode(new Node { Name="pv_pac", Label = "platební vztah", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#pv_pok\">pv_pac - pokyny</a>", ValueObj = pv_pac, MinOccurs=0, MaxOccurs=1}, ctx));
      if (u != null) _n.Add(u.ToNode(new Node { Name="u", Label = "urgentní informace o pacientovi", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm", Description="pokyny: 1. kompletní dostupné údaje 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#u_pok\">u - pokyny</a>", ValueObj = u, MinOccurs=0, MaxOccurs=1}, ctx));
      if (an != null) _n.Add(an.ToNode(new Node { Name="an", Label = "anamnéza souhrnná neformalizovaná", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm", Description="pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#an_pok\">an - pokyny</a>", ValueObj = an, MinOccurs=0, MaxOccurs=1}, ctx));
      if (anf != null) _n.Add(anf.ToNode(new Node { Name="anf", Label = "anamnéza formalizovaná", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFU.htm", Description="pokyny: připojeno jako další možnost, nyní fakultativní, bude dořešeno", ValueObj = anf, MinOccurs=0, MaxOccurs=1}, ctx));
      if (oc != null) _n.Add(oc.ToNode(new Node { Name="oc", Label = "očkování", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAX.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#oc_pok\">oc - pokyny</a>; kompletní dostupné informace", ValueObj = oc, MinOccurs=0, MaxOccurs=1}, ctx));
      if (dg != null) _n.Add(dg.ToNode(new Node { Name="dg", Label = "diagnózy", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABB.htm", Description="pokyny: 1. kompletní dostupné informace 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#dg_pok\">dg - pokyny</a>", ValueObj = dg, MinOccurs=0, MaxOccurs=1}, ctx));
      if (le != null) _n.Add(le.ToNode(new Node { Name="le", Label = "podávané léky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABD.htm", Description="pokyny: 1. kompletní dostupné informace k pacientovi; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#le_pok\">le - pokyny</a>", ValueObj = le, MinOccurs=0, MaxOccurs=1}, ctx));
      // chv nodes are added between le and fzs, keeping the schema order used by Serialize.
      if (chv != null) { int i = 0; foreach (ITree o in chv.OfType<ITree>()) {
              _n.Add(o.ToNode(new Node { Name="chv", Label = "chirurgické výkony", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#chv_pok\">chv - pokyny</a>; kompletní dostupné informace", ValueObj = o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
              i++;
            } }
      if (fzs != null) _n.Add(fzs.ToNode(new Node { Name="fzs", Label = "faktory životního stylu (kouření, alkohol, drogy, pohyb)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#fzs_pok\">fzs - pokyny</a>; kompletní dostupné informace předpřipraven datový blok, jeho naplnění je v jednání s ÚZIS, MZd a PS - bude dokončen v dalších verzích", ValueObj = fzs, MinOccurs=0, MaxOccurs=1}, ctx));
      if (ld != null) _n.Add(ld.ToNode(new Node { Name="ld", Label = "léčebná doporučení", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm", Description="poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", ValueObj = ld, MinOccurs=0, MaxOccurs=1}, ctx));
      if (fs != null) _n.Add(fs.ToNode(new Node { Name="fs", Label = "funkční stav pacienta (soběstačnost, invalidita aj.)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZR.htm", Description="poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", ValueObj = fs, MinOccurs=0, MaxOccurs=1}, ctx));
      if (zdroj_sw != null) _n.Add(zdroj_sw.ToNode(new Node { Name="zdroj_sw", Label = "program, který kompletoval data v rozsahu PATSUM.DAT", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description="pokyny: je povinné uvádět jen tehdy, nebyla-li data připravena či zkontrolována garantem dat, tj. pracovníkem uvedeným v ku_z (viz blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm\">zdroj_is</a>)", ValueObj = zdroj_sw, MinOccurs=0, MaxOccurs=1}, ctx));
            // ValueObj is set after the children are added and points the node at this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
