/*
 * Holds one XML record of the ds_ip namespace: a required description string, two lists of
 * mknorphaType codes keyed by their kod, a required and an optional dat_xxType date, and several
 * optional strings, some limited to fixed codes. Deserialize reads the child elements in one fixed
 * order and Serialize writes them back in that same order. Validate reports schema violations to a
 * ValidationContext. GetActions turns the differences between two instances into DocumentAction
 * records, which ProcessDocumentAction applies again by field name. Property setters raise change
 * notifications and set each child's __Parent. CopyTo, Clone and ToNode pass a context along so
 * that an object reached twice is handled once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Record type bound to one schema element type. Setters notify listeners, and XML, action,
    /// copy and tree code all walk its fields in the same order: prob_popis, prob_kod, prob_dat_od,
    /// prob_dat_do, prob_klin, prob_kat_text, prob_kat_kod, prob_okol, prob_zav_text, prob_zav_kod,
    /// prob_stad_text, prob_stad_kod. A change to the field set must be made in every one of these
    /// methods, or round trips and diffs will drop the field.
    /// </summary>
    [FieldAttribute(Label="*ku_z_propz_prubh_p - propouštěcí zpráva - průběh hospitalizace - problém", Description="Propouštěcí zpráva pacienta - A.2.7.1 - průběh hospitalizace - problém (dg. souhrn)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContractAttribute(Name="ku_z_propz_prubh_pType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ku_z_propz_prubh_pType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_prubh_pType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The add and remove accessors below
        /// update it without a lock, and NotifyPropertyChanged reads it before invoking.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until something reads that
        /// property.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, just like _AccessControl. It has no
        /// setter, so callers change the returned object rather than replace it.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected string _prob_popis;
        
        /// <summary>
        /// Protected backing list for prob_kod. Code in derived classes that writes here directly
        /// skips the parent wiring and ListChanged hookup done by the property setter.
        /// </summary>
        protected BindingList<mknorphaType> _prob_kod;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _prob_dat_od;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _prob_dat_do;
        
        protected string _prob_klin;
        
        protected string _prob_kat_text;
        
        protected string _prob_kat_kod;
        
        protected string _prob_okol;
        
        protected string _prob_zav_text;
        
        protected string _prob_zav_kod;
        
        protected string _prob_stad_text;
        
        /// <summary>
        /// Backing list for prob_stad_kod. The same rule applies as for _prob_kod: go through the
        /// property setter so that items get their __Parent.
        /// </summary>
        protected BindingList<mknorphaType> _prob_stad_kod;
        
        /// <summary>
        /// Backing field of the Block property. No other member of this class reads or writes it.
        /// </summary>
        private https___ezprava_net_xsd.BlockType MyBlock;
        
        /// <summary>
        /// Backing field of __Parent, the object that holds this record. This class only stores it;
        /// setters of the owning type assign it.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// The default constructor gives both lists as empty BindingLists and a fresh prob_dat_od.
        /// Deserialize and Clone start from this state, so a deserialized record with no
        /// prob_dat_od element still holds a default dat_xxType instead of null.
        /// </summary>
        public ku_z_propz_prubh_pType()
        {
            // Assigned through the property, so the ListChanged handler is attached at once and
            // items added later get their __Parent set.
            prob_kod = new BindingList<mknorphaType>();
            prob_stad_kod = new BindingList<mknorphaType>();
            // Runs after the lists are created. An override of InitDefaults in a derived class can
            // rely on both lists being present.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Builds an instance with no lists and, when initDefaults is false, a null prob_dat_od as
        /// well. GetActions uses the false form to get an empty baseline to diff against. Code
        /// using this constructor must allow for null prob_kod and prob_stad_kod.
        /// </summary>
        public ku_z_propz_prubh_pType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Virtual so that derived types can add defaults. Here it only replaces prob_dat_od with a
        /// new dat_xxType, which raises a prob_dat_od change notification.
        /// </summary>
        public virtual void InitDefaults()
        {
            prob_dat_od = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        
        /// <summary>
        /// Custom accessors that change the handler list without a lock, using the usual
        /// compare-and-swap loop. This lets subscribers attach or detach from several threads
        /// without losing a concurrent update.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Take a snapshot of the current delegate. Each pass of the loop builds a combined
                // delegate from that snapshot.
                PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = propertyChanged;
                    // CompareExchange stores the combined delegate only if the field still equals
                    // the snapshot. It returns what it found, so a different result means another
                    // thread changed the field and the loop tries again from that newer value.
                    propertyChanged = Interlocked.CompareExchange(ref this.PropertyChangedEvent, ((PropertyChangedEventHandler)(Delegate.Combine(assumed, value))), assumed);
                }
                while ((object.ReferenceEquals(propertyChanged, assumed) == false));
            }
            remove
            {
                // Mirrors add: take a snapshot, remove the handler, and retry until the field was
                // not changed in between.
                PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = propertyChanged;
                    // Delegate.Remove returns null when the last handler goes away, which leaves
                    // the field null so that NotifyPropertyChanged skips the invocation.
                    propertyChanged = Interlocked.CompareExchange(ref this.PropertyChangedEvent, ((PropertyChangedEventHandler)(Delegate.Remove(assumed, value))), assumed);
                }
                while ((object.ReferenceEquals(propertyChanged, assumed) == false));
            }
        }
        
        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is given. Every
        /// setter in this class passes the name explicitly anyway, so the name matches the XML
        /// element name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            try
            {
                // Reads the field twice, once for the null check and once for the call. The try
                // block below catches and traces any exception from the call, including a
                // NullReferenceException if another thread removes the last handler between the
                // two reads.
                if ((this.PropertyChangedEvent != null))
                {
                    this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                // A failing subscriber is written to Trace and not rethrown. The setter that
                // raised the notification therefore still completes, and the value has already
                // been stored.
                Trace.WriteLine(e.ToString());
            }
            // Runs after the event whether or not a handler threw. This is the second notification
            // path, and the list ListChanged handlers also use it.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, with no wrapping element. The caller must already have
        /// opened the element for this record, as SerializeAsElement does. Elements go out in the
        /// same order that Deserialize expects to read them.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteElement(xw, this.prob_popis, "prob_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list writes nothing. An empty list also writes nothing. Each item becomes its
            // own repeated prob_kod element, not a wrapping element.
            if ((this.prob_kod != null))
            {
                foreach (mknorphaType item in this.prob_kod)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "prob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // The date values are written through XmlUtil like the other fields, so whether a null
            // value is left out depends on that helper and is not checked here.
            XmlUtil.WriteSerializableElement(xw, this.prob_dat_od, "prob_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.prob_dat_do, "prob_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_klin, "prob_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_kat_text, "prob_kat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_kat_kod, "prob_kat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_okol, "prob_okol", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_zav_text, "prob_zav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_zav_kod, "prob_zav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.prob_stad_text, "prob_stad_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Same repeated-element pattern as prob_kod. For example, two items give two
            // prob_stad_kod elements placed after prob_stad_text.
            if ((this.prob_stad_kod != null))
            {
                foreach (mknorphaType item in this.prob_stad_kod)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself, in the ds_ip namespace. Use
        /// it when this record is the root or stands on its own rather than sits inside a parent
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ku_z_propz_prubh_pType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one record from the reader, which must be positioned on its start element. On
        /// return the reader is past the end of this element. Problems found while parsing are
        /// added to the reader with AddException rather than thrown, so a malformed element still
        /// yields an object.
        /// </summary>
        public static ku_z_propz_prubh_pType Deserialize(XmlReaderEx xr)
        {
            // Checks only the first attribute. Namespace declarations and xsi attributes such as
            // nil or type are allowed there, and any other attribute is recorded as an
            // UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute())
            {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")))
                {
                    UnexpectedAttributeException e = new UnexpectedAttributeException(xr);
                    e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    e.XsdLineNr = new int?(2903);
                    xr.AddException(e);
                }
            }
            // Built with the default constructor, so the lists and prob_dat_od start out non-null
            // before any child element is read.
            ku_z_propz_prubh_pType o = new ku_z_propz_prubh_pType();
            // Returns from the attribute back to the element node so that IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Remembers the element's depth. The recovery loop below skips nodes until it gets
                // back to this level, which is the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child. Each optional element below is tested once, in
                // schema order. An element that turns up out of order is not picked up later and
                // ends in the unexpected-node branch.
                xr.Read();
                // SkipNill is consulted only when the name matches. For a nil element it
                // presumably moves past it and returns true, which leaves prob_popis at its null
                // default.
                if ((xr.IsElement("prob_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    // Try runs the read and ties any failure to the schema location passed along,
                    // so a bad value is recorded and the parse goes on.
                    xr.Try(() => o.prob_popis = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2905);
                }
                // Collects repeated prob_kod elements until the next node is not one of them. The
                // loop ends at once when there are none, and the record then gets an empty list.
                BindingList<mknorphaType> _prob_kod = new BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "prob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _prob_kod.Add(mknorphaType.Deserialize(xr));
                }
                // Assigned once, after collecting, so the setter sets __Parent on every item and
                // hooks the list up in one step.
                o.prob_kod = _prob_kod;
                // If prob_dat_od is absent, the default instance from the constructor stays in
                // place.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "prob_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.prob_dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "prob_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.prob_dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((xr.IsElement("prob_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_klin = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2909);
                }
                if ((xr.IsElement("prob_kat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_kat_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2917);
                }
                if ((xr.IsElement("prob_kat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_kat_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2918);
                }
                if ((xr.IsElement("prob_okol", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_okol = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2919);
                }
                if ((xr.IsElement("prob_zav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_zav_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2920);
                }
                if ((xr.IsElement("prob_zav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_zav_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2921);
                }
                if ((xr.IsElement("prob_stad_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() => o.prob_stad_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2930);
                }
                // Collects repeated prob_stad_kod items the same way as prob_kod. It comes last
                // because it is the last element in the sequence.
                BindingList<mknorphaType> _prob_stad_kod = new BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    _prob_stad_kod.Add(mknorphaType.Deserialize(xr));
                }
                o.prob_stad_kod = _prob_stad_kod;
                // After all known children the reader should be on this element's end tag.
                // Anything else, such as an unknown or out-of-order element, is recorded, and the
                // reader then skips forward to the end tag at the saved depth.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    UnexpectedNodeException e = new UnexpectedNodeException(xr);
                    e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    e.XsdLineNr = new int?(2903);
                    xr.AddException(e);
                    // Empty loop body on purpose: Read advances until the depth matches the start
                    // element again, which drops the rest of this element's content.
                    while ((xr.Read()
                                && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element such as a self-closing tag has no children. The object keeps
                // its constructor defaults, and the parse-start hook still fires so that start and
                // end hooks stay paired.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element so that the caller's next check sees the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on an element start node whose local name and namespace
        /// both match. Callers use it to decide whether the next sibling belongs to a given field
        /// before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }

        /// <summary>
        /// Validates each field in element order, then the record as a whole. A derived class that
        /// passes calledFromDerived true runs the field checks without the before-hook and the
        /// final whole-object step, so it can wrap them in its own.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((calledFromDerived == false))
            {
                // Lets the context see this object, and whether it is anonymous, before any
                // violations are added for its fields.
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateProb_popis(ctx, path);

            this.ValidateProb_kod(ctx, path);

            this.ValidateProb_dat_od(ctx, path);

            this.ValidateProb_dat_do(ctx, path);

            this.ValidateProb_klin(ctx, path);

            this.ValidateProb_kat_text(ctx, path);

            this.ValidateProb_kat_kod(ctx, path);

            this.ValidateProb_okol(ctx, path);

            this.ValidateProb_zav_text(ctx, path);

            this.ValidateProb_zav_kod(ctx, path);

            this.ValidateProb_stad_text(ctx, path);

            this.ValidateProb_stad_kod(ctx, path);

            if ((calledFromDerived == false))
            {
                // The last step, after all field violations are in the context. Skipped when
                // called from a derived class, which does this step itself.
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// prob_popis is required. Only null counts as missing, and an empty string passes.
        /// </summary>
        public void ValidateProb_popis(ValidationContext ctx, string path = null)
        {
            if ((this.prob_popis == null))
            {
                // The path is built by plain concatenation. With a null path it becomes
                // "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_popis", and with path "/r" it becomes
                // "/r/Q{...}prob_popis".
                SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_popis"), "Required");
                violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                violation.XsdLineNr = new Nullable<int>(2905);
                ctx.AddViolation(violation);
            }
        }

        /// <summary>
        /// The list may be empty, and nothing is reported then. Each item is validated under an
        /// indexed path.
        /// </summary>
        public void ValidateProb_kod(ValidationContext ctx, string path = null)
        {
            if (((this.prob_kod != null) 
                        && (this.prob_kod.Count() > 0)))
            {
                {
                    int i = 0;
                    foreach (mknorphaType o in this.prob_kod)
                    {
                        // The path index is 1-based while the index argument is 0-based. For the
                        // first item with a null path, the path is
                        // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kod[1]" and the index is 0. With
                        // path "/r" the second item gets "/r/Q{...}prob_kod[2]".
                        o.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kod["
                                        + ((checked((i + 1)) + "]")))), false, false, new Nullable<int>(i));
                        // checked makes an overflow throw instead of wrapping to a negative index.
                        i = checked((i + 1));
                    }
                }
            }
        }

        /// <summary>
        /// prob_dat_od is required. A present value is validated recursively, and a null one is
        /// reported as Required. The default constructor fills it, so it is normally null only when
        /// a caller or an action cleared it.
        /// </summary>
        public void ValidateProb_dat_od(ValidationContext ctx, string path = null)
        {
            if ((this.prob_dat_od != null))
            {
                // Unlike the Required path in the else branch, a null path here gives a path with
                // no leading slash.
                this.prob_dat_od.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_od"), false, false, new Nullable<int>(0));
            }
            else
            {
                SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_od"), "Required");
                violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                violation.XsdLineNr = new Nullable<int>(2907);
                ctx.AddViolation(violation);
            }
        }

        /// <summary>
        /// prob_dat_do is optional. It is validated only when present, and null is never an error.
        /// </summary>
        public void ValidateProb_dat_do(ValidationContext ctx, string path = null)
        {
            if ((this.prob_dat_do != null))
            {
                this.prob_dat_do.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_do"), false, false, new Nullable<int>(0));
            }
        }

        /// <summary>
        /// prob_klin may be null. When set it must be exactly "A" or "N". The check is case
        /// sensitive, so "a" is reported as an Enumeration violation with the actual value
        /// attached.
        /// </summary>
        public void ValidateProb_klin(ValidationContext ctx, string path = null)
        {
            if ((this.prob_klin != null))
            {
                string[] prob_klinEnums = new string[] {
                        "A",
                        "N"};
                // The "?? """ never applies here because the outer check has already excluded
                // null.
                if ((prob_klinEnums.Contains(this.prob_klin ?? "") == false))
                {
                    SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_klin"), "Enumeration");
                    violation.ExpectedValue = "new []{\"A\", \"N\"}";
                    violation.ActualValue = this.prob_klin;
                    violation.FieldValue = this.prob_klin;
                    violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    violation.XsdLineNr = new Nullable<int>(2909);
                    ctx.AddViolation(violation);
                }
            }
        }

        public void ValidateProb_kat_text(ValidationContext ctx, string path = null)
        {
            if ((this.prob_kat_text != null))
            {
            }
        }

        /// <summary>
        /// Length limits hold only when the value is set. For example, "" gives a MinLength
        /// violation with ActualValue 0, a 33-character value gives MaxLength with ActualValue 33,
        /// and 1 to 32 characters pass. The two checks are independent, so at most one fires.
        /// </summary>
        public void ValidateProb_kat_kod(ValidationContext ctx, string path = null)
        {
            if ((this.prob_kat_kod != null))
            {
                if ((this.prob_kat_kod.Length < 1))
                {
                    SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kat_kod"), "MinLength");
                    violation.ExpectedValue = "1";
                    violation.ActualValue = this.prob_kat_kod.Length;
                    violation.FieldValue = this.prob_kat_kod;
                    violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    violation.XsdLineNr = new Nullable<int>(2918);
                    ctx.AddViolation(violation);
                }
                if ((this.prob_kat_kod.Length > 32))
                {
                    SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kat_kod"), "MaxLength");
                    violation.ExpectedValue = "32";
                    violation.ActualValue = this.prob_kat_kod.Length;
                    violation.FieldValue = this.prob_kat_kod;
                    violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    violation.XsdLineNr = new Nullable<int>(2918);
                    ctx.AddViolation(violation);
                }
            }
        }

        public void ValidateProb_okol(ValidationContext ctx, string path = null)
        {
            if ((this.prob_okol != null))
            {
            }
        }

        public void ValidateProb_zav_text(ValidationContext ctx, string path = null)
        {
            if ((this.prob_zav_text != null))
            {
            }
        }

        /// <summary>
        /// Same pattern as prob_klin. A non-null prob_zav_kod must be one of "T", "S" or "M",
        /// matched exactly, and any other value including "" is reported.
        /// </summary>
        public void ValidateProb_zav_kod(ValidationContext ctx, string path = null)
        {
            if ((this.prob_zav_kod != null))
            {
                string[] prob_zav_kodEnums = new string[] {
                        "T",
                        "S",
                        "M"};
                if ((prob_zav_kodEnums.Contains(this.prob_zav_kod ?? "") == false))
                {
                    SchemaViolation violation = new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_zav_kod"), "Enumeration");
                    violation.ExpectedValue = "new []{\"T\", \"S\", \"M\"}";
                    violation.ActualValue = this.prob_zav_kod;
                    violation.FieldValue = this.prob_zav_kod;
                    violation.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    violation.XsdLineNr = new Nullable<int>(2921);
                    ctx.AddViolation(violation);
                }
            }
        }

        public void ValidateProb_stad_text(ValidationContext ctx, string path = null)
        {
            if ((this.prob_stad_text != null))
            {
            }
        }

        /// <summary>
        /// Mirrors ValidateProb_kod for prob_stad_kod. Item paths are 1-based, as in
        /// "Q{...}prob_stad_kod[1]", and the index argument is 0-based.
        /// </summary>
        public void ValidateProb_stad_kod(ValidationContext ctx, string path = null)
        {
            if (((this.prob_stad_kod != null) 
                        && (this.prob_stad_kod.Count() > 0)))
            {
                {
                    int i = 0;
                    foreach (mknorphaType o in this.prob_stad_kod)
                    {
                        o.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod["
                                        + ((checked((i + 1)) + "]")))), false, false, new Nullable<int>(i));
                        i = checked((i + 1));
                    }
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML and database mapping, so it does not survive serialization, Clone or
        /// CopyTo.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this.MyBlock;
            }
            set
            {
                this.MyBlock = value;
            }
        }

        /// <summary>
        /// Lazy getter: the first read creates and stores an AccessControl, so the result is never
        /// null. It is not serialized or copied.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return (this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl()));
            }
        }

        /// <summary>
        /// Same lazy pattern as AccessControl, with its own separate instance.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one DocumentAction, addressed by field name in action.Path. The path is matched
        /// one character at a time instead of with string comparisons. A path that matches no
        /// field, such as "prob_x" or "", is silently ignored.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null Path is treated as "" and fails the length check, so nothing happens.
            string path = (action.Path ?? "");
            // Every field name starts with "prob_", so this prefix test is done once and the
            // branches below only look at index 5 and later.
            if (((path.Length >= 5) && (path[0] == 'p') && (path[1] == 'r') && (path[2] == 'o') && (path[3] == 'b') && (path[4] == '_')))
            {
                // Exactly "prob_popis" (10 characters). For plain string fields the value is
                // assigned whatever ActionKind is, so a delete action also sets the field from
                // action.Value.
                if (((path.Length == 10) && (path[5] == 'p') && (path[6] == 'o') && (path[7] == 'p') && (path[8] == 'i') && (path[9] == 's')))
                {
                    this.prob_popis = action.Value._choice_0.StringValue;
                }
                else
                {
                    // Index 5 'k' covers three names: "prob_kod" (8 characters), "prob_klin" (9)
                    // and "prob_kat_text"/"prob_kat_kod" (13 and 12). Length and the following
                    // characters tell them apart.
                    if (((path.Length >= 6) && (path[5] == 'k')))
                    {
                        // For the keyed list only insert, update and delete do anything. Any other
                        // ActionKind is ignored, whereas the date fields below throw on an unknown
                        // kind.
                        if (((path.Length == 8) && (path[6] == 'o') && (path[7] == 'd')))
                        {
                            if ((action.ActionKind == "insert"))
                            {
                                // Appends every value carried by the action to the end. No check
                                // against existing kod values is made here, so an insert of a kod
                                // already present adds a second item with it.
                                this.prob_kod.AddRange(action.GetValues<mknorphaType>());
                            }
                            else
                            {
                                if ((action.ActionKind == "update"))
                                {
                                    // Finds the item whose kod equals action.Key, with a null kod
                                    // matched as "", and applies the child blocks to that item in
                                    // place. The found object is kept, so its __Parent stays
                                    // unchanged.
                                    action.ChildBlocks.ApplyChanges<mknorphaType>(this.prob_kod.GetValue(action.Key, x => (x.kod ?? "")));
                                }
                                else
                                {
                                    if ((action.ActionKind == "delete"))
                                    {
                                        // Looks up by the same key rule as update.
                                        // BindingList.Remove returns false without throwing when
                                        // the item is not in the list.
                                        mknorphaType item = this.prob_kod.GetValue(action.Key, x => (x.kod ?? ""));
                                        this.prob_kod.Remove(item);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // "prob_klin": length 9 with "lin" at positions 6 to 8. It is tested
                            // before "prob_kat_", which also has 'k' at index 5.
                            if (((path.Length == 9) && (path[6] == 'l') && (path[7] == 'i') && (path[8] == 'n')))
                            {
                                this.prob_klin = action.Value._choice_0.StringValue;
                            }
                            else
                            {
                                // Shared "prob_kat_" prefix. The last letters then choose between
                                // the text form (13 characters) and the code form (12 characters).
                                if (((path.Length >= 9) && (path[6] == 'a') && (path[7] == 't') && (path[8] == '_')))
                                {
                                    if (((path.Length == 13) && (path[9] == 't') && (path[10] == 'e') && (path[11] == 'x') && (path[12] == 't')))
                                    {
                                        this.prob_kat_text = action.Value._choice_0.StringValue;
                                    }
                                    else
                                    {
                                        if (((path.Length == 12) && (path[9] == 'k') && (path[10] == 'o') && (path[11] == 'd')))
                                        {
                                            this.prob_kat_kod = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Index 5 'd' then "at_" starts both date paths: "prob_dat_od" and
                        // "prob_dat_do", both 11 characters long and told apart by the last two.
                        if (((path.Length >= 9) && (path[5] == 'd') && (path[6] == 'a') && (path[7] == 't') && (path[8] == '_')))
                        {
                            if (((path.Length == 11) && (path[9] == 'o') && (path[10] == 'd')))
                            {
                                // Date fields take delete (set to null), set (replace with a new
                                // value, whose setter sets __Parent) and update (change the
                                // existing object in place). An unknown kind throws.
                                if ((action.ActionKind == "delete"))
                                {
                                    this.prob_dat_od = null;
                                }
                                else
                                {
                                    if ((action.ActionKind == "set"))
                                    {
                                        this.prob_dat_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                                    }
                                    else
                                    {
                                        if ((action.ActionKind == "update"))
                                        {
                                            // Changes the current object in place. This depends on
                                            // prob_dat_od being non-null, so an update after a
                                            // delete has nothing to act on.
                                            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.prob_dat_od);
                                        }
                                        else
                                        {
                                            // The only exception thrown from this method. It is
                                            // reached only on the two date paths, with a kind
                                            // other than delete, set or update, for example
                                            // "insert".
                                            throw new Exception(("Invalid action kind: " + action.ActionKind));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (((path.Length == 11) && (path[9] == 'd') && (path[10] == 'o')))
                                {
                                    if ((action.ActionKind == "delete"))
                                    {
                                        this.prob_dat_do = null;
                                    }
                                    else
                                    {
                                        if ((action.ActionKind == "set"))
                                        {
                                            this.prob_dat_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                                        }
                                        else
                                        {
                                            if ((action.ActionKind == "update"))
                                            {
                                                // Changes the current prob_dat_do in place. Since it
                                                // is optional it may be null here, unlike
                                                // prob_dat_od, which the constructor fills.
                                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.prob_dat_do);
                                            }
                                            else
                                            {
                                                throw new Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // "prob_okol", 9 characters, is the only name with 'o' at index 5.
                            if (((path.Length == 9) && (path[5] == 'o') && (path[6] == 'k') && (path[7] == 'o') && (path[8] == 'l')))
                            {
                                this.prob_okol = action.Value._choice_0.StringValue;
                            }
                            else
                            {
                                // Shared "prob_zav_" prefix, split by length into "prob_zav_text"
                                // (13) and "prob_zav_kod" (12) as with the kat fields.
                                if (((path.Length >= 9) && (path[5] == 'z') && (path[6] == 'a') && (path[7] == 'v') && (path[8] == '_')))
                                {
                                    if (((path.Length == 13) && (path[9] == 't') && (path[10] == 'e') && (path[11] == 'x') && (path[12] == 't')))
                                    {
                                        this.prob_zav_text = action.Value._choice_0.StringValue;
                                    }
                                    else
                                    {
                                        if (((path.Length == 12) && (path[9] == 'k') && (path[10] == 'o') && (path[11] == 'd')))
                                        {
                                            this.prob_zav_kod = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                                else
                                {
                                    // "prob_stad_" has a 10-character prefix, one longer than the
                                    // others, so the suffix tests begin at index 10.
                                    if (((path.Length >= 10) && (path[5] == 's') && (path[6] == 't') && (path[7] == 'a') && (path[8] == 'd') && (path[9] == '_')))
                                    {
                                        if (((path.Length == 14) && (path[10] == 't') && (path[11] == 'e') && (path[12] == 'x') && (path[13] == 't')))
                                        {
                                            this.prob_stad_text = action.Value._choice_0.StringValue;
                                        }
                                        else
                                        {
                                            if (((path.Length == 13) && (path[10] == 'k') && (path[11] == 'o') && (path[12] == 'd')))
                                            {
                                                // Same insert, update and delete handling as
                                                // prob_kod, keyed by kod with null as "". Other
                                                // kinds are ignored.
                                                if ((action.ActionKind == "insert"))
                                                {
                                                    this.prob_stad_kod.AddRange(action.GetValues<mknorphaType>());
                                                }
                                                else
                                                {
                                                    if ((action.ActionKind == "update"))
                                                    {
                                                        action.ChildBlocks.ApplyChanges<mknorphaType>(this.prob_stad_kod.GetValue(action.Key, x => (x.kod ?? "")));
                                                    }
                                                    else
                                                    {
                                                        if ((action.ActionKind == "delete"))
                                                        {
                                                            mknorphaType item = this.prob_stad_kod.GetValue(action.Key, x => (x.kod ?? ""));
                                                            this.prob_stad_kod.Remove(item);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point required by the non-generic IVersioned interface. The cast throws
        /// InvalidCastException if newVersion is of another type, and a null passes through as a
        /// create.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((ku_z_propz_prubh_pType)(newVersion)));
        }
        
        /// <summary>
        /// Treats this as the old version and builds actions that turn it into newVersion,
        /// comparing field by field in element order. Unchanged fields give no actions, so two
        /// equal records give an empty list.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_prubh_pType newVersion)
        {
            List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
            ku_z_propz_prubh_pType oldVersion = this;
            // A null newVersion means this record is new. The method records a create action and
            // then diffs a blank record against this one, so that every non-null field also
            // produces an action.
            if ((newVersion == null))
            {
                // The false constructor leaves both lists null and skips InitDefaults, and
                // prob_dat_od is set to null here, so the blank record has no values at all and
                // each populated field of this record shows up as a change.
                oldVersion = new ku_z_propz_prubh_pType(false);
                oldVersion.prob_dat_od = null;
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings are compared by value with !=. For example, null against "" counts as a
            // change, and "x" against "x" does not.
            if ((oldVersion.prob_popis != newVersion.prob_popis))
            {
                actions.AddUpdate("prob_popis", oldVersion.prob_popis, newVersion.prob_popis);
            }
            // List diffing is delegated to AddObjectCollectionUpdate, with items matched by kod
            // and a null kod treated as "". This matches the key that ProcessDocumentAction uses
            // to find items again.
            actions.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "prob_kod", oldVersion.prob_kod, newVersion.prob_kod, x => (x.kod ?? ""));
            // Skipped only when both sides are null. A change from or to null is still passed on,
            // so AddObjectUpdate has to handle a null on either side.
            if (((oldVersion.prob_dat_od != null) 
                        || (newVersion.prob_dat_od != null)))
            {
                actions.AddObjectUpdate(ctx, "prob_dat_od", oldVersion.prob_dat_od, newVersion.prob_dat_od);
            }

            if (((oldVersion.prob_dat_do != null) 
                        || (newVersion.prob_dat_do != null)))
            {
                actions.AddObjectUpdate(ctx, "prob_dat_do", oldVersion.prob_dat_do, newVersion.prob_dat_do);
            }
            if ((oldVersion.prob_klin != newVersion.prob_klin))
            {
                actions.AddUpdate("prob_klin", oldVersion.prob_klin, newVersion.prob_klin);
            }
            if ((oldVersion.prob_kat_text != newVersion.prob_kat_text))
            {
                actions.AddUpdate("prob_kat_text", oldVersion.prob_kat_text, newVersion.prob_kat_text);
            }
            if ((oldVersion.prob_kat_kod != newVersion.prob_kat_kod))
            {
                actions.AddUpdate("prob_kat_kod", oldVersion.prob_kat_kod, newVersion.prob_kat_kod);
            }
            if ((oldVersion.prob_okol != newVersion.prob_okol))
            {
                actions.AddUpdate("prob_okol", oldVersion.prob_okol, newVersion.prob_okol);
            }
            if ((oldVersion.prob_zav_text != newVersion.prob_zav_text))
            {
                actions.AddUpdate("prob_zav_text", oldVersion.prob_zav_text, newVersion.prob_zav_text);
            }
            if ((oldVersion.prob_zav_kod != newVersion.prob_zav_kod))
            {
                actions.AddUpdate("prob_zav_kod", oldVersion.prob_zav_kod, newVersion.prob_zav_kod);
            }
            if ((oldVersion.prob_stad_text != newVersion.prob_stad_text))
            {
                actions.AddUpdate("prob_stad_text", oldVersion.prob_stad_text, newVersion.prob_stad_text);
            }
            // Uses the same key rule as prob_kod, so ProcessDocumentAction can find the updated or
            // deleted item by action.Key.
            actions.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "prob_stad_kod", oldVersion.prob_stad_kod, newVersion.prob_stad_kod, x => (x.kod ?? ""));
            return actions;
        }
        
        [DataMember(Name="prob_popis")]
        [XmlElement(ElementName="prob_popis")]
        [FieldAttribute(Label="popis problému A.2.7.1.1", Description="(povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_popis
        {
            get
            {
                return this._prob_popis;
            }
            // Notifies only when the value actually changes under string !=. Setting the same text
            // again raises no event.
            set
            {
                if ((this._prob_popis != value))
                {
                    this._prob_popis = value;
                    this.NotifyPropertyChanged("prob_popis");
                }
            }
        }
        
        [DataMember(Name="prob_kod")]
        [XmlElement(ElementName="prob_kod")]
        [FieldAttribute(Label="kód popisovaného problému A.2.7.1.2", Description="Datový blok mknorpha. Formalizované vyjádření zdravotního problému kódem. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<mknorphaType> prob_kod
        {
            get
            {
                return this._prob_kod;
            }
            // Replacing the list sets __Parent on the new items and attaches a ListChanged
            // handler, so later additions also get their parent. Setting null skips both and only
            // sends the property notification.
            set
            {
                if ((this._prob_kod != value))
                {
                    this._prob_kod = value;
                    if ((value != null))
                    {
                        foreach (mknorphaType item in value)
                        {
                            // Runs before the new list is hooked up, so items already in it get
                            // their parent right away.
                            item.__Parent = this;
                        }
                        // The handler refers to the captured value, not the property, so it keeps
                        // pointing at the list it was attached to even after the property is given
                        // another list.
                        this.prob_kod.ListChanged += ((object sender, ListChangedEventArgs e) => {
                                if ((e.ListChangedType == ListChangedType.ItemAdded))
                                {
                                    // For ItemAdded, NewIndex is the position of the new item. A
                                    // null item is skipped because it cannot take a parent.
                                    if ((value[e.NewIndex] != null))
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                }
                                // Runs on every list change, including removals and item edits,
                                // but sends only the listener notification, not the
                                // PropertyChanged event.
                                this.NotifyListener(new PropertyChangedEventArgs("prob_kod"));
                            });
                    }
                    this.NotifyPropertyChanged("prob_kod");
                }
            }
        }
        
        [DataMember(Name="prob_dat_od")]
        [XmlElement(ElementName="prob_dat_od")]
        [FieldAttribute(Label="datum vzniku problému (onemocnění) A.2.7.1.3", Description="Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_dat_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType prob_dat_od
        {
            get
            {
                return this._prob_dat_od;
            }
            // A new date object takes this record as its __Parent. The old object keeps whatever
            // parent it had.
            set
            {
                if ((this._prob_dat_od != value))
                {
                    this._prob_dat_od = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("prob_dat_od");
                }
            }
        }
        
        [DataMember(Name="prob_dat_do")]
        [XmlElement(ElementName="prob_dat_do")]
        [FieldAttribute(Label="datum vyřešení či remise A.2.7.1.4", Description="Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_dat_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType prob_dat_do
        {
            get
            {
                return this._prob_dat_do;
            }
            set
            {
                if ((this._prob_dat_do != value))
                {
                    this._prob_dat_do = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("prob_dat_do");
                }
            }
        }
        
        [FieldAttribute(Label="klinický stav problému", Enumeration=new string[] {
                "A",
                "N"}, Description="Interní číselník: A, N. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_klin", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="prob_klin")]
        [XmlElement(ElementName="prob_klin")]
        public string prob_klin
        {
            get
            {
                return this._prob_klin;
            }
            set
            {
                // The setter does not check the "A"/"N" values. Any string is accepted here, and
                // only ValidateProb_klin reports a bad one.
                if ((this._prob_klin != value))
                {
                    this._prob_klin = value;
                    this.NotifyPropertyChanged("prob_klin");
                }
            }
        }
        
        [DataMember(Name="prob_kat_text")]
        [XmlElement(ElementName="prob_kat_text")]
        [FieldAttribute(Label="kategorie problému - text A.2.7.1.5", Description="Klasifikace problému z hlediska vlivu na průběh hospitalizace. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_kat_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_kat_text
        {
            get
            {
                return this._prob_kat_text;
            }
            set
            {
                if ((this._prob_kat_text != value))
                {
                    this._prob_kat_text = value;
                    this.NotifyPropertyChanged("prob_kat_text");
                }
            }
        }
        
        /// <summary>
        /// MaxLength here describes the limit for frameworks that read data annotations. The setter
        /// itself accepts any length, and ValidateProb_kat_kod enforces the range 1 to 32.
        /// </summary>
        [MaxLength(32)]
        [DataMember(Name="prob_kat_kod")]
        [XmlElement(ElementName="prob_kat_kod")]
        [FieldAttribute(Label="kategorie problému - kód A.2.7.1.5", MinLength=1, MaxLength=32, Description="Komplikace (problém vzniklý v průběhu hospitalizace), aktivní problém řešený v průběhu hospitalizace, aktivní problém neřešený či nemající vliv na průběh hospitalizace (komorbidita). (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_kat_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_kat_kod
        {
            get
            {
                return this._prob_kat_kod;
            }
            set
            {
                if ((this._prob_kat_kod != value))
                {
                    this._prob_kat_kod = value;
                    this.NotifyPropertyChanged("prob_kat_kod");
                }
            }
        }
        
        [DataMember(Name="prob_okol")]
        [XmlElement(ElementName="prob_okol")]
        [FieldAttribute(Label="okolnosti vyřešení A.2.7.1.6", Description="Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který se uvádí pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.) (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_okol", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_okol
        {
            get
            {
                return this._prob_okol;
            }
            set
            {
                if ((this._prob_okol != value))
                {
                    this._prob_okol = value;
                    this.NotifyPropertyChanged("prob_okol");
                }
            }
        }
        
        [DataMember(Name="prob_zav_text")]
        [XmlElement(ElementName="prob_zav_text")]
        [FieldAttribute(Label="závažnost - text A.2.7.1.7", Description="Hodnocení závažnosti klinikem. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_zav_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_zav_text
        {
            get
            {
                return this._prob_zav_text;
            }
            set
            {
                if ((this._prob_zav_text != value))
                {
                    this._prob_zav_text = value;
                    this.NotifyPropertyChanged("prob_zav_text");
                }
            }
        }
        
        [FieldAttribute(Label="závažnost - kód A.2.7.1.7", Enumeration=new string[] {
                "T",
                "S",
                "M"}, Description="Interní číselník: T, S, M. Číselník hl7:condition-severity: 24484000 Severe - těžký 6736007 Moderate - střední 255604002 Mild - mírný (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_zav_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="prob_zav_kod")]
        [XmlElement(ElementName="prob_zav_kod")]
        public string prob_zav_kod
        {
            get
            {
                return this._prob_zav_kod;
            }
            set
            {
                // As with prob_klin, the T, S, M values are checked only during validation, never
                // on assignment.
                if ((this._prob_zav_kod != value))
                {
                    this._prob_zav_kod = value;
                    this.NotifyPropertyChanged("prob_zav_kod");
                }
            }
        }
        
        [DataMember(Name="prob_stad_text")]
        [XmlElement(ElementName="prob_stad_text")]
        [FieldAttribute(Label="stádium onemocnění - text A.2.7.1.8", Description="Stadium/grading problému dle zvolené škály textem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_stad_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string prob_stad_text
        {
            get
            {
                return this._prob_stad_text;
            }
            set
            {
                if ((this._prob_stad_text != value))
                {
                    this._prob_stad_text = value;
                    this.NotifyPropertyChanged("prob_stad_text");
                }
            }
        }
        
        [DataMember(Name="prob_stad_kod")]
        [XmlElement(ElementName="prob_stad_kod")]
        [FieldAttribute(Label="stádium onemocnění - kód A.2.7.1.8", Description="Datový blok mknorpha. Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:prob_stad_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<mknorphaType> prob_stad_kod
        {
            get
            {
                return this._prob_stad_kod;
            }
            // Same wiring as prob_kod: parent set on existing and later-added items, with a
            // listener notification on every list change.
            set
            {
                if ((this._prob_stad_kod != value))
                {
                    this._prob_stad_kod = value;
                    if ((value != null))
                    {
                        foreach (mknorphaType item in value)
                        {
                            item.__Parent = this;
                        }
                        this.prob_stad_kod.ListChanged += ((object sender, ListChangedEventArgs e) => {
                                if ((e.ListChangedType == ListChangedType.ItemAdded))
                                {
                                    if ((value[e.NewIndex] != null))
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("prob_stad_kod"));
                            });
                    }
                    this.NotifyPropertyChanged("prob_stad_kod");
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object, set by the owner's setters. It is marked as a data
        /// member but ignored by XmlSerializer, and CopyTo does not copy it.
        /// </summary>
        [XmlIgnore()]
        [DataMember(Name="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_pType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Copies this record into dest. Plain string fields are copied directly, and child objects
        /// are copied through ctx. The DestInstances set stops a dest that is already being filled
        /// from being filled again, which ends recursion when the same object is reached twice.
        /// </summary>
        public ku_z_propz_prubh_pType CopyTo(ku_z_propz_prubh_pType dest, MappingContext ctx)
        {
            // HashSet-style Add returns false when dest is already present. The method then
            // returns dest as it is, possibly only partly filled if that copy is still in progress
            // further up the call stack.
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            // Copies the strings first. The setters fire notifications on dest for every changed
            // value.
            this.CopyToAtomic(dest);
            // Only a non-empty source list replaces dest's list. If the source list is null or
            // empty, dest keeps its own list, which for Clone is the empty list made by the
            // constructor.
            if (((this.prob_kod != null) 
                        && this.prob_kod.Any()))
            {
                // Each item is copied into the instance that ctx.GetInstance returns for it.
                // ToBindingList builds a new list, and the setter then sets each copied item's
                // __Parent to dest.
                dest.prob_kod = this.prob_kod.Select((mknorphaType o) => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
            }
            if ((this.prob_dat_od != null))
            {
                dest.prob_dat_od = this.prob_dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.prob_dat_od), ctx);
            }
            else
            {
                // Unlike the lists, a null date is copied as null. This clears the default
                // prob_dat_od that a freshly built dest would otherwise keep.
                dest.prob_dat_od = null;
            }
            if ((this.prob_dat_do != null))
            {
                dest.prob_dat_do = this.prob_dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.prob_dat_do), ctx);
            }
            else
            {
                dest.prob_dat_do = null;
            }
            if (((this.prob_stad_kod != null) 
                        && this.prob_stad_kod.Any()))
            {
                dest.prob_stad_kod = this.prob_stad_kod.Select((mknorphaType o) => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
            }
            // Hook called after all fields are copied, with both the source and the destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy into a new instance with a fresh MappingContext, so shared or repeated child
        /// objects are resolved only within this single call.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new ku_z_propz_prubh_pType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the eight string fields. Lists, dates, __Parent, Block and access control
        /// are left untouched on dest.
        /// </summary>
        public ku_z_propz_prubh_pType CopyToAtomic(ku_z_propz_prubh_pType dest)
        {
            dest.prob_popis = this.prob_popis;
            dest.prob_klin = this.prob_klin;
            dest.prob_kat_text = this.prob_kat_text;
            dest.prob_kat_kod = this.prob_kat_kod;
            dest.prob_okol = this.prob_okol;
            dest.prob_zav_text = this.prob_zav_text;
            dest.prob_zav_kod = this.prob_zav_kod;
            dest.prob_stad_text = this.prob_stad_text;
            return dest;
        }
        
        /// <summary>
        /// Joins every non-empty field, in element order, with ", ". For example, prob_popis "X",
        /// prob_klin "A", prob_dat_od null and all else null or empty gives "X, A", since empty
        /// lists and nulls become "" and are dropped.
        /// </summary>
        public override string ToString()
        {
            string[] parts = new string[] {
                    (this.prob_popis ?? ""),
                    ((this.prob_kod == null) 
                                ? "" 
                                : this.prob_kod.Select(o => string.Concat(o)).Join(", ")),
                    string.Concat(this.prob_dat_od),
                    string.Concat(this.prob_dat_do),
                    (this.prob_klin ?? ""),
                    (this.prob_kat_text ?? ""),
                    (this.prob_kat_kod ?? ""),
                    (this.prob_okol ?? ""),
                    (this.prob_zav_text ?? ""),
                    (this.prob_zav_kod ?? ""),
                    (this.prob_stad_text ?? ""),
                    ((this.prob_stad_kod == null) 
                                ? "" 
                                : this.prob_stad_kod.Select(o => string.Concat(o)).Join(", "))};
            // Parts that are exactly "" are dropped, so an item whose own text is empty adds
            // nothing. A list part, however, can still carry stray ", " separators inside it.
            return parts.Where(o => (o != "")).Join(", ");

        }

        /// <summary>
        /// Builds a display tree: one child Node per present field, carrying label, documentation
        /// link, description and occurrence limits. It is called recursively for child objects,
        /// which get the same ctx so that shared objects are expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                // A missing context means this is the top of the tree, so a fresh map is started
                // here and passed down to every child call.
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                // Callers building a child pass a Node already filled with field metadata. Only a
                // top-level call gets a new Node named after the type.
                _n = new Node();
                _n.Name = "ku_z_propz_prubh_pType";
            }
            Node existing;
            // If this object already has a node in the map, its children are copied onto _n
            // instead of being built again. This keeps cycles or repeated references from
            // expanding without end.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // Registered before the children are built, so a reference back to this object from
            // below hits the TryGetNode branch above.
            ctx.AddNode(this, _n);
            // prob_popis gets a node even when it is null, with Value "" and MinOccurs 1, so a
            // required field shows up as empty. Optional string fields below are added only when
            // non-null.
            _n.Add(new Node {
                        Name = "prob_popis",
                        Label = "popis problému A.2.7.1.1",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                        Description = "(povinné)",
                        Value = (this.prob_popis ?? ""),
                        ValueObj = this.prob_popis,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.prob_kod != null))
            {
                int i = 0;
                // OfType skips null items and items that do not implement ITree. The index i
                // counts only the items that are added, starting at 0.
                foreach (ITree o in this.prob_kod.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node {
                                Name = "prob_kod",
                                Label = "kód popisovaného problému A.2.7.1.2",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm",
                                Description = "Datový blok mknorpha. Formalizované vyjádření zdravotního problému kódem. (požadované)",
                                ValueObj = o,
                                Index = new Nullable<int>(i),
                                MinOccurs = 0,
                                MaxOccurs = int.MaxValue}, ctx));
                    // Counter overflow throws instead of wrapping, matching the indexing in the
                    // validation methods.
                    i = checked((i + 1));
                }
            }
            if ((this.prob_dat_od != null))
            {
                // The date has to be cast to ITree to call ToNode. The node built here carries
                // MinOccurs 1 because the field is required, but it is added only when the value
                // is non-null.
                _n.Add(((ITree)this.prob_dat_od).ToNode(new Node {
                            Name = "prob_dat_od",
                            Label = "datum vzniku problému (onemocnění) A.2.7.1.3",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                            Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)",
                            ValueObj = this.prob_dat_od,
                            MinOccurs = 1,
                            MaxOccurs = 1}, ctx));
            }
            if ((this.prob_dat_do != null))
            {
                _n.Add(((ITree)this.prob_dat_do).ToNode(new Node {
                            Name = "prob_dat_do",
                            Label = "datum vyřešení či remise A.2.7.1.4",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                            Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)",
                            ValueObj = this.prob_dat_do,
                            MinOccurs = 0,
                            MaxOccurs = 1}, ctx));
            }
            if ((this.prob_klin != null))
            {
                _n.Add(new Node {
                            Name = "prob_klin",
                            Label = "klinický stav problému",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Interní číselník: A, N. (volitelné)",
                            Value = (this.prob_klin ?? ""),
                            ValueObj = this.prob_klin,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_kat_text != null))
            {
                _n.Add(new Node {
                            Name = "prob_kat_text",
                            Label = "kategorie problému - text A.2.7.1.5",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Klasifikace problému z hlediska vlivu na průběh hospitalizace. (požadované)",
                            Value = (this.prob_kat_text ?? ""),
                            ValueObj = this.prob_kat_text,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_kat_kod != null))
            {
                _n.Add(new Node {
                            Name = "prob_kat_kod",
                            Label = "kategorie problému - kód A.2.7.1.5",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Komplikace (problém vzniklý v průběhu hospitalizace), aktivní problém řešený v průběhu hospitalizace, aktivní problém neřešený či nemající vliv na průběh hospitalizace (komorbidita). (požadované)",
                            Value = (this.prob_kat_kod ?? ""),
                            ValueObj = this.prob_kat_kod,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_okol != null))
            {
                _n.Add(new Node {
                            Name = "prob_okol",
                            Label = "okolnosti vyřešení A.2.7.1.6",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který se uvádí pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.) (volitelné)",
                            Value = (this.prob_okol ?? ""),
                            ValueObj = this.prob_okol,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_zav_text != null))
            {
                _n.Add(new Node {
                            Name = "prob_zav_text",
                            Label = "závažnost - text A.2.7.1.7",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Hodnocení závažnosti klinikem. (volitelné)",
                            Value = (this.prob_zav_text ?? ""),
                            ValueObj = this.prob_zav_text,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_zav_kod != null))
            {
                _n.Add(new Node {
                            Name = "prob_zav_kod",
                            Label = "závažnost - kód A.2.7.1.7",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Interní číselník: T, S, M. Číselník hl7:condition-severity: 24484000 Severe - těžký 6736007 Moderate - střední 255604002 Mild - mírný (volitelné)",
                            Value = (this.prob_zav_kod ?? ""),
                            ValueObj = this.prob_zav_kod,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_stad_text != null))
            {
                _n.Add(new Node {
                            Name = "prob_stad_text",
                            Label = "stádium onemocnění - text A.2.7.1.8",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFW.htm",
                            Description = "Stadium/grading problému dle zvolené škály textem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)",
                            Value = (this.prob_stad_text ?? ""),
                            ValueObj = this.prob_stad_text,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prob_stad_kod != null))
            {
                int i = 0;
                // Same rules as prob_kod: nulls and non-ITree items are skipped, and indexes are
                // 0-based over the added items.
                foreach (ITree o in this.prob_stad_kod.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node {
                                Name = "prob_stad_kod",
                                Label = "stádium onemocnění - kód A.2.7.1.8",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm",
                                Description = "Datový blok mknorpha. Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)",
                                ValueObj = o,
                                Index = new Nullable<int>(i),
                                MinOccurs = 0,
                                MaxOccurs = int.MaxValue}, ctx));
                    i = checked((i + 1));
                }
            }
            // Set last, so a node filled with metadata by the caller ends up pointing back at this
            // object as well.
            _n.ValueObj = this;
            return _n;
        }
    }
}
