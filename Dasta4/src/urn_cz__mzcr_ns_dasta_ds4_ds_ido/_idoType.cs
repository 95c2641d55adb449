/*
 * Maps one XML element type onto an object tree: _idoType holds a single optional choice, and the
 * nested __choiceType_0 holds either one zzs_vl_o child or a list of zzs_vl_z children. Both types
 * follow the same pattern. Deserialize methods read from an XmlReaderEx and record problems in the
 * reader instead of throwing at once. Serialize methods write the children back, and Validate
 * methods build Q{namespace}name[index] paths and report into a ValidationContext. GetActions and
 * ProcessDocumentAction compute and replay DocumentAction lists between two versions. Every child
 * setter links the child back through __Parent and raises PropertyChanged, and CopyTo and ToNode
 * walk the same children while a shared context stops them from handling an already visited object
 * twice.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Xml.Serialization.Advanced;
    using System.Runtime.Serialization;

    /// <summary>
    /// Root type of the element: its only content is the optional _choice_0, and the XML,
    /// validation, versioning, tree and cloning interfaces all work through that one member.
    /// </summary>
    [DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ido", Name="_idoType")]
    [global::obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    public class _idoType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_idoType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        
        /// <summary>
        /// Backing delegate behind the public PropertyChanged event; the custom add and remove
        /// accessors update it, and NotifyPropertyChanged invokes it.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;

        /// <summary>
        /// Block value exposed through the Block property; this class only stores and returns it
        /// and never reads it itself.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Owner of this object, assigned by whichever parent setter receives this instance; it
        /// stays null for a root document.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// Runs InitDefaults, which is empty here, so the result is identical to new
        /// _idoType(false) unless a derived class overrides InitDefaults.
        /// </summary>
        public _idoType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this form to build a blank baseline
        /// for comparison.
        /// </summary>
        public _idoType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Sets the default values of this object.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Get notified when a property changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: the loop keeps retrying until no other thread has replaced the
            // delegate between the read and the swap.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handler2, value);
                    // CompareExchange installs the combined delegate only if the field still holds
                    // the snapshot handler2 and returns what it found; a different result means a
                    // concurrent change, so the loop repeats with that newer value.
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, value2, handler2);
                }
                while (handler != (object)handler2);
            }
            // Same compare-and-swap loop as add, but Delegate.Remove drops the handler; removing a
            // handler that was never added leaves the delegate unchanged and ends after one pass.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, value2, handler2);
                }
                while (handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// This method is here to allow other people to raise this event for you
        ///             from outside the class.
        /// </summary>
        /// <param name="propertyName">The name of the changed property</param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Exceptions thrown by subscribers are caught and written to Trace, so a faulty
            // handler cannot break the setter that raised the event.
            try
            {
                if ((this.PropertyChangedHandler != null))
                {
                    this.PropertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // NotifyListener runs after the event even when a handler threw, because it sits
            // outside the try block.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes this element to XML
        /// </summary>
        /// <param name="xw"></param>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only the content of the choice with no wrapper element of its own, so the
            // caller must already have opened the enclosing element, as SerializeAsElement does.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        /// <summary>
        /// Serializes this element and its children to XML as an element
        /// </summary>
        /// <param name="xw">the XML writer</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the content in a _idoType start and end tag of the schema namespace; use this
            // when the type has to appear as a standalone element.
            xw.WriteStartElement("_idoType", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes an element from XML
        /// </summary>
        /// <param name="xr">the XmlReader</param>
        /// <returns>the new deserialized element</returns>
        public static _idoType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Only the first attribute is examined; namespace declarations and xsi attributes are
            // allowed, and anything else is recorded in the reader as an
            // UnexpectedAttributeException rather than thrown.
            if (xr.MoveToFirstAttribute())
            {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")))
                {
                    var ex = new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                    ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd";
                    ex.XsdLineNr = 75;
                    xr.AddException(ex);
                }
            }
            // The public constructor is used here, so InitDefaults runs before any content is
            // read.
            _idoType result = new _idoType();
            // Returns the reader from the attribute back to the element node so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; the recovery loop below reads forward until it arrives
                // back at this depth, which is the matching end tag.
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                // Moves onto the first child node, where the choice must start if it is present.
                xr.Read();
                // The choice is optional: if the current node is neither a zzs_vl_o nor a zzs_vl_z
                // element, _choice_0 stays null and the end-tag check below decides whether the
                // content was acceptable.
                if (_idoType.__choiceType_0.CanDeserialize(xr, null, null))
                {
                    result._choice_0 = _idoType.__choiceType_0.Deserialize(xr);
                }
                // Anything left before the end tag (an unknown element, or text) is recorded once,
                // and the rest of the content is skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    var ex = new global::obvaRel.Xsd.UnexpectedNodeException(xr); 
                    ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd";
                    ex.XsdLineNr = 75;
                    xr.AddException(ex);
                    // Reads until the depth returns to elementDepth, leaving the reader on this
                    // element's end tag; the loop also stops at end of input.
                    while ((xr.Read() && (xr.Depth != elementDepth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element such as <x/> has no content, so parsing is marked as started
                // with _choice_0 left null.
                xr.ObjectParsingStart(result);
            }
            // Consumes the end tag, or the empty element itself, so the caller's reader is
            // positioned on the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        /// <summary>
        /// Deserializes a document from a stream.
        /// </summary>
        /// <param name="sr">the stream to deserialize from</param>
        /// <param name="path">Path to a file. Used only to print errors. Optinal.</param>
        /// <returns>the new deserialized document</returns>
        public static _idoType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The reader is disposed when the method returns, so the stream can't be reused for
            // parsing through this reader afterwards.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _idoType result = null;
                try
                {
                    result = _idoType.Deserialize(xr);
                    // Content after the root element also counts as an error, e.g. a second
                    // top-level element left unread.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                
                // Every problem collected while parsing (unexpected attributes or nodes, trailing
                // content, exceptions caught above) is raised here together, so a partly valid
                // document yields no result.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Deserializes a document from a string.
        /// </summary>
        /// <param name="s">A string containing an XML document</param>
        /// <returns>The result document</returns>
        public static _idoType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing, and these bytes go through the
            // same stream overload.
            return _idoType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes the XML document contained by the specified file.
        /// </summary>
        /// <param name="path">The file path to deserialize from.</param>
        /// <returns>The new deserialized object hierarchy. Can throw various Exceptions when the input document is invalid.</returns>
        public static _idoType DeserializeFromFile(string path)
        {
            // The file stays open only for the duration of the synchronous parse.
            using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                return _idoType.Deserialize(file);
            }
        }
        
        /// <summary>
        /// Deserializes the XML document contained by the specified file asynchronously.
        /// </summary>
        /// <param name="path">The file path to deserialize from.</param>
        /// <returns>The new deserialized document. Can throw various Exceptions when the input document is invalid.</returns>
        public static async System.Threading.Tasks.Task<_idoType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is buffered in memory and then
            // parsed synchronously.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream file = System.IO.File.OpenRead(path))
                {
                    await file.CopyToAsync(stream);
                    // Rewinds the buffer after CopyToAsync; without this the reader would start at
                    // the end and find no document.
                    stream.Position = 0;
                    return _idoType.Deserialize(stream);
                }
            }
        }
        
        /// <summary>
        /// Determines if the specified XmlReaderEx can be deserialized to this class.
        /// </summary>
        /// <param name="xr">The XmlReaderEx to determine</param>
        /// <param name="localName">The element name</param>
        /// <param name="ns">The element namespace</param>
        /// <returns>True if it can be serialized, false otherwise</returns>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // All three must match: namespace, local name and an element node type; a reader
            // positioned on an end tag or on text returns false even when the names match.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates this object according to the restrictions specified in the XSD scehma,
        /// recursively validating all child objects.
        /// </summary>
        /// <param name="ctx">The validation context. Holds variables needed during validation</param>
        /// <param name="path">The current validation path. Used in validation error messages.</param>
        /// <param name="anonymous">Whether the object being processed is anonymous. Determines whether the path will be printed.</param>
        /// <param name="calledFromDerived"></param>
        /// <param name="index">Object's index if it's part of list. Used lateron in validation paths</param>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived skips the before and after hooks, so a derived type calling this
            // base method doesn't trigger them twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous object the index argument is replaced by a per-context counter
                // of ido elements, so sibling elements get distinct positions.
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}ido");
                // Example: path "doc" and a counter value of 2 give "doc/Q{…}ido[3]", since the
                // path index is one-based; a null path gives just "Q{…}ido[3]".
                path = (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}ido" + ((index != null) ? ("[" + (index + 1) + "]") : ""));
            }
            // Only the choice has rules here; its own Validate reports a missing alternative.
            this.Validate_choice_0(ctx, path: path);
            // The context's own Validate runs after all children, so any checks it performs see a
            // fully validated subtree.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates the property _choice_0 of this object.
        /// </summary>
        /// <param name='ctx' type='ValidationContext'>The validation context</param>
        /// <param name='path' type='string'>The validation path</param>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            // A null _choice_0 produces no violation, matching the Optional=true setting on the
            // property.
            if (this._choice_0 != null)
            {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            // Plain pass-through to _Block; the setter raises no change notification.
            get
            {
                return this._Block;
            }
            set
            {
                this._Block = value;
            }
        }

        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created lazily on first read, so the getter never returns null and repeated
                // reads return the same instance.
                return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Same lazy creation as AccessControl, kept as a separate instance.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty, so it fails the length test below and the action is
            // ignored.
            string NodeUri = (action.Path ?? "");
            // Character-by-character comparison that holds only when the path is exactly
            // "_choice_0" (length 9); any other path is ignored without an error.
            if ((((NodeUri.Length >= 9) 
                        && ((NodeUri[0] == '_') 
                        && ((NodeUri[1] == 'c') 
                        && ((NodeUri[2] == 'h') 
                        && ((NodeUri[3] == 'o') 
                        && ((NodeUri[4] == 'i') 
                        && ((NodeUri[5] == 'c') 
                        && ((NodeUri[6] == 'e') 
                        && ((NodeUri[7] == '_') 
                        && (NodeUri[8] == '0')))))))))) 
                        && (NodeUri.Length == 9)))
            {
                // delete clears the choice through the setter, which raises PropertyChanged.
                if ((action.ActionKind == "delete"))
                {
                    this._choice_0 = null;
                }
                else
                {
                    if ((action.ActionKind == "set"))
                    {
                        // set replaces the whole choice with the value carried by the action, and
                        // the setter gives the new value this object as its parent.
                        this._choice_0 = global::obvaRel.Xsd.UtilIVersioned.GetValue<_idoType.__choiceType_0>(action);
                    }
                    else
                    {
                        if ((action.ActionKind == "update"))
                        {
                            // The update is applied through the action's child blocks to the
                            // current choice instance.
                            global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<_idoType.__choiceType_0>(action.ChildBlocks, this._choice_0);
                        }
                        else
                        {
                            // Any action kind other than delete, set or update is rejected with an
                            // exception.
                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                        }
                    }
                }
            }
        }

        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // Untyped entry point for IVersioned; newVersion must be an _idoType or null,
            // otherwise the cast throws.
            return GetActions(ctx, (_idoType)newVersion);
        }

        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _idoType newVersion)
        {
            System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _idoType source = this;
            // A null newVersion means this object is new: it is diffed against a blank instance
            // built without defaults, and a create action comes first.
            if ((newVersion == null))
            {
                source = new _idoType(false);
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                // Recursion with the roles swapped: the blank source against this object, so every
                // member currently set comes out as a change from nothing.
                result.AddRange(source.GetActions(ctx, newVersion: newVersion));
                return result;
            }
            // No action is produced when both versions lack the choice; otherwise AddObjectUpdate
            // records the difference under the path "_choice_0".
            if (((source._choice_0 != null) 
                        || (newVersion._choice_0 != null)))
            {
                global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "_choice_0", source._choice_0, newVersion._choice_0);
            }
            return result;
        }

        /// <summary>
        /// Optional choice content; the setter keeps __Parent links and change notifications
        /// consistent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName="_choice_0")]
        [global::obvaRel.Util.Field(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        [DataMember(Name="_choice_0")]
        public _idoType.__choiceType_0 _choice_0
        {
        get {
            return this.__choice_0;
            }
        set {
                // Reference comparison only: assigning the same instance again does nothing and
                // raises no event.
                if ((value != this.__choice_0))
                {
                    this.__choice_0 = value;
                    if ((value != null))
                    {
                        // The new child's __Parent points at this object; a child that is replaced
                        // keeps its old __Parent value.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// Backing field; writing it directly bypasses the __Parent link and the notification.
        /// </summary>
        protected _idoType.__choiceType_0 __choice_0;

        /// <summary>
        /// Back reference to the owning object, set by the parent's setter; XmlIgnore keeps it out
        /// of XmlSerializer output.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::obvaRel.Util.Field(Optional=false, Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:__Parent")]
        [DataMember(Name="__Parent")]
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
        /// Copies the contents of this object into the passed object.
        /// </summary>
        /// <param name="dest">the object to copy into</param>
        /// <param name="ctx">Holds references to already copied objects</param>
        public _idoType CopyTo(_idoType dest, MappingContext ctx)
        {
            // DestInstances records each destination already filled; when dest was already handled
            // the copy stops at once, which ends recursion on shared or cyclic references.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            if ((this._choice_0 != null))
            {
                // The context supplies the destination instance for the child, and the child
                // copies itself into it recursively with the same context.
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_idoType.__choiceType_0>(this._choice_0), ctx);
            }
            else
            {
                // A null source choice clears dest's choice, so copying into an existing object
                // also removes stale content.
                dest._choice_0 = null;
            }
            // AfterCopy runs once the members have been copied, giving the context a hook on each
            // completed pair.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// See ICloneable
        /// </summary>
        public object Clone()
        {
            // A fresh MappingContext per clone means nothing is shared with earlier copies; the
            // new target runs InitDefaults before it is filled.
            return this.CopyTo(new _idoType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the contents of this object into the passed object.
        /// </summary>
        /// <param name="dest">the object to copy into</param>
        public _idoType CopyToAtomic(_idoType dest)
        {
            // The type has no scalar members of its own, so there is nothing to copy and dest is
            // returned unchanged.
            return dest;
        }
        
        /// <summary>
        /// See System.Object
        /// </summary>
        public override string ToString()
        {
            // string.Concat turns a null choice into "", which the filter removes, so only a
            // non-empty choice text goes into the joined result.
            return global::obvaRel.Util.LinqUtil.Join(new string[] {
                    string.Concat(this._choice_0)}.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Returns an XML node that represents the contents of this object. Used for generic manipulations.
        /// </summary>
        /// <param name="_n"></param>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public virtual Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a supplied context a new one is created, so a single top-level call still
            // detects repeated objects within its own walk.
            if (ctx == null)
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new global::obvaRel.Xsd.Node {
                            Name = "_idoType"};
            }
            global::obvaRel.Xsd.Node existing;
            // An object already mapped in this context is not walked again; its existing node's
            // children are added to _n instead.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // Registered before the children are visited, so a path that leads back to this object
            // hits the TryGetNode branch instead of recursing.
            ctx.AddNode(this, _n);
            if ((this._choice_0 != null))
            {
                // The child node records MinOccurs 0 and MaxOccurs 1, matching the optional single
                // choice.
                _n.Add(this._choice_0.ToNode(new global::obvaRel.Xsd.Node {
                                    Name = "_choice_0", 
                                    Label = "_choice_0", 
                                    ValueObj = this._choice_0, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            // ValueObj is set last, so the node refers back to the object it describes.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// A holder for attribute group "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}_choice_0", which cannot be declared directly.
        /// It's a container for an inline choice complexType.
        /// </summary>
        [DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ido", Name="_choice_0")]
        [global::obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<__choiceType_0>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
        {
            
            /// <summary>
            /// Backing delegate for the choice's PropertyChanged event, used the same way as in the
            /// outer type.
            /// </summary>
            private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;

            private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

            private object _Parent;
            
            /// <summary>
            /// Get notified when a property changes.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Same compare-and-swap subscribe loop as the outer type: it retries until the
                // combined delegate is installed over an unchanged snapshot.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                    do
                    {
                        handler2 = handler;
                        System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handler2, value);
                        // A result other than handler2 means another thread changed the field
                        // first, so the combine is redone from the value it left.
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, value2, handler2);
                    }
                    while (handler != (object)handler2);
                }
                // Compare-and-swap unsubscribe, retried under the same condition as add.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                    do
                    {
                        handler2 = handler;
                        System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, value2, handler2);
                    }
                    while (handler != (object)handler2);
                }
            }
            
            /// <summary>
            /// This method is here to allow other people to raise this event for you
            ///             from outside the class.
            /// </summary>
            /// <param name="propertyName">The name of the changed property</param>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Handler exceptions are traced instead of propagated, so a failing subscriber
                // cannot abort the setter that raised the change.
                try
                {
                    if ((this.PropertyChangedHandler != null))
                    {
                        this.PropertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Serializes this element to XML
            /// </summary>
            /// <param name="xw"></param>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                // zzs_vl_o is written first and every zzs_vl_z item after it, in the same element
                // order that Deserialize expects.
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.zzs_vl_o, "zzs_vl_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
                // The list is written only when it exists; each item becomes its own zzs_vl_z
                // element.
                if ((this.zzs_vl_z != null))
                {
                    foreach (obvaRel.Util.INativeSerializable val in this.zzs_vl_z)
                    {
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, val, "zzs_vl_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
                    }
                }
            }
            
            /// <summary>
            /// Serializes this element and its children to XML as an element
            /// </summary>
            /// <param name="xw">the XML writer</param>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                // Wraps the alternatives in a _choice_0 element; Deserialize below reads no such
                // wrapper, only the alternatives directly.
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializes an element from XML
            /// </summary>
            /// <param name="xr">the XmlReader</param>
            /// <returns>the new deserialized element</returns>
            public static _idoType.__choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
            {
                // The choice starts at the reader's current node; no wrapper element is consumed,
                // because the alternative elements appear directly in the parent.
                _idoType.__choiceType_0 result = new _idoType.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(result);
                // The single-element alternative is tried first; when it matches, the list
                // alternative is not read at all.
                if (zzs_vl_oType.CanDeserialize(xr, "zzs_vl_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                {
                    result.zzs_vl_o = zzs_vl_oType.Deserialize(xr);
                }
                // Only when no zzs_vl_o was found are consecutive zzs_vl_z siblings collected.
                if ((result.zzs_vl_o == null))
                {
                    System.ComponentModel.BindingList<zzs_vl_zType> items = new System.ComponentModel.BindingList<zzs_vl_zType>();
                    // Each zzs_vl_zType.Deserialize call advances the reader past one item, so the
                    // loop stops at the first node that isn't a zzs_vl_z element.
                    while (zzs_vl_zType.CanDeserialize(xr, "zzs_vl_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                    {
                        items.Add(zzs_vl_zType.Deserialize(xr));
                    }
                    // With no matching items the list stays null instead of empty, e.g. content
                    // holding neither alternative gives a choice with both members null.
                    if ((items.Count > 0))
                    {
                        result.zzs_vl_z = items.ToBindingList();
                    }
                }
                xr.ObjectParsingEnd(result);
                return result;
            }

            /// <summary>
            /// Determines if the specified XmlReaderEx can be deserialized to this class.
            /// </summary>
            /// <param name="xr">The XmlReaderEx to determine</param>
            /// <param name="localName">The element name</param>
            /// <param name="ns">The element namespace</param>
            /// <returns>True if it can be serialized, false otherwise</returns>
            public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                // localName and ns are ignored: the choice is recognized by the first element of
                // either alternative.
                return (zzs_vl_oType.CanDeserialize(xr, "zzs_vl_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") 
                            || zzs_vl_zType.CanDeserialize(xr, "zzs_vl_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"));
            }
            
            /// <summary>
            /// Validates this object according to the restrictions specified in the XSD scehma,
            /// recursively validating all child objects.
            /// </summary>
            /// <param name="ctx">The validation context. Holds variables needed during validation</param>
            /// <param name="path">The current validation path. Used in validation error messages.</param>
            /// <param name="anonymous">Whether the object being processed is anonymous. Determines whether the path will be printed.</param>
            /// <param name="calledFromDerived"></param>
            /// <param name="index">Object's index if it's part of list. Used lateron in validation paths</param>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                // Skipping the hooks when calledFromDerived prevents them from running twice for
                // the same object.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // The alternatives are checked in the same priority as in Deserialize: a set
                // zzs_vl_o is validated and the list is not looked at.
                if ((this.zzs_vl_o != null))
                {
                    // The index suffix is appended here: with the index 0 passed by the outer type
                    // and path "P", the child path is "P/Q{…}zzs_vl_o[1]".
                    this.zzs_vl_o.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_o" + ((index != null) ? ("[" + (index + 1) + "]") : "")), false, false, 0);
                }
                else
                {
                    // Each list item gets its own one-based position, e.g. the second item
                    // validates under "P/Q{…}zzs_vl_z[2]" with index 1.
                    if (((this.zzs_vl_z != null) 
                                && (System.Linq.Enumerable.Count(this.zzs_vl_z) > 0)))
                    {
                        int i = 0;
                        foreach(obvaRel.Xsd.IValidatable e in this.zzs_vl_z)
                        {
                            e.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_z[" + (i + 1) + "]"), false, false, i);
                            i = (i + 1);
                        }
                    }
                    else
                    {
                        // Neither alternative present, or an empty list, violates the rule that
                        // the choice must not be empty; the violation is reported at the choice's
                        // own path.
                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { 
                                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 
                                            XsdLineNr = 79});
                    }
                }
                // The after hook runs only once all alternatives have been validated.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Validates the property zzs_vl_o of this object.
            /// </summary>
            /// <param name='ctx' type='ValidationContext'>The validation context</param>
            /// <param name='path' type='string'>The validation path</param>
            public void ValidateZzs_vl_o(ValidationContext ctx, string path = null)
            {
                // Unlike Validate, no index suffix is added, so the path ends in "Q{…}zzs_vl_o"
                // without [1].
                if ((this.zzs_vl_o != null))
                {
                    this.zzs_vl_o.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_o"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates the property zzs_vl_z of this object.
            /// </summary>
            /// <param name='ctx' type='ValidationContext'>The validation context</param>
            /// <param name='path' type='string'>The validation path</param>
            public void ValidateZzs_vl_z(ValidationContext ctx, string path = null)
            {
                // A null or empty list is skipped without any violation; the non-empty rule is
                // enforced only by Validate.
                if (((this.zzs_vl_z != null) 
                            && (System.Linq.Enumerable.Count(this.zzs_vl_z) > 0)))
                {
                    int i = 0;
                    foreach(obvaRel.Xsd.IValidatable e in this.zzs_vl_z)
                    {
                        e.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_z[" + (i + 1) + "]"), false, false, i);
                        i = (i + 1);
                    }
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    // Lazily created on first read, so the getter always returns the same non-null
                    // instance.
                    return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    // Separate lazily created instance, independent of AccessControl.
                    return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
            {
                get
                {
                    // Plain pass-through with no change notification.
                    return this._Block;
                }
                set
                {
                    this._Block = value;
                }
            }

            public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
                string NodeUri = (action.Path ?? "");
                // Matches only paths of exactly eight characters starting with "zzs_vl_"; the
                // eighth character then selects the member, and any other path is ignored.
                if ((((NodeUri.Length >= 7) 
                            && ((NodeUri[0] == 'z') 
                            && ((NodeUri[1] == 'z') 
                            && ((NodeUri[2] == 's') 
                            && ((NodeUri[3] == '_') 
                            && ((NodeUri[4] == 'v') 
                            && ((NodeUri[5] == 'l') 
                            && (NodeUri[6] == '_')))))))) 
                            && (NodeUri.Length == 8)))
                {
                    // The path "zzs_vl_o" supports delete, set and update, the same as the outer
                    // type's _choice_0.
                    if (((NodeUri[7] == 'o') 
                                && (NodeUri.Length == 8)))
                    {
                        if ((action.ActionKind == "delete"))
                        {
                            this.zzs_vl_o = null;
                        }
                        else
                        {
                            if ((action.ActionKind == "set"))
                            {
                                this.zzs_vl_o = global::obvaRel.Xsd.UtilIVersioned.GetValue<zzs_vl_oType>(action);
                            }
                            else
                            {
                                if ((action.ActionKind == "update"))
                                {
                                    // update applies the action's child blocks to the existing
                                    // zzs_vl_o instance in place rather than replacing it.
                                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<zzs_vl_oType>(action.ChildBlocks, this.zzs_vl_o);
                                }
                                else
                                {
                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                }
                            }
                        }
                    }
                    else
                    {
                        // The path "zzs_vl_z" is handled as a list: items are inserted or deleted
                        // individually; other action kinds have no effect here.
                        if (((NodeUri[7] == 'z') 
                                    && (NodeUri.Length == 8)))
                        {
                            if ((action.ActionKind == "insert"))
                            {
                                // The list is created on the first insert; going through the
                                // setter attaches the ListChanged handler that sets __Parent on
                                // later additions.
                                if ((this.zzs_vl_z == null))
                                {
                                    this.zzs_vl_z = new System.ComponentModel.BindingList<zzs_vl_zType>();
                                }
                                // Appended items fire ListChanged, whose handler assigns this
                                // object as their parent.
                                this.zzs_vl_z.AddRange(global::obvaRel.Xsd.UtilIVersioned.GetValues<zzs_vl_zType>(action)); 
                            }
                            else
                            {
                                if ((action.ActionKind == "delete"))
                                {
                                    // The item to delete is identified by value: the previous
                                    // value carried in the action is taken from its first AnyValue
                                    // entry.
                                    zzs_vl_zType prev = (zzs_vl_zType)action.PrevValue._choice_0.AnyValue[0];
                                    // An item matches when diffing it against the previous value
                                    // yields zero actions; Single throws unless exactly one item
                                    // matches, so two equal items or none cause an exception.
                                    zzs_vl_zType val = this.zzs_vl_z.Single(o => (o.GetActions(new global::obvaRel.Xsd.ActionsContext(), prev).Count == 0));
                                    this.zzs_vl_z.Remove(val); 
                                }
                            }
                        }
                    }
                }
            }

            public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
            {
                // Untyped IVersioned entry point; the argument must be a __choiceType_0 or null.
                return GetActions(ctx, (__choiceType_0)newVersion);
            }

            public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion)
            {
                System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                __choiceType_0 source = this;
                // A null newVersion treats this choice as new: a create action first, then the
                // diff from a blank choice to this one.
                if ((newVersion == null))
                {
                    source = new __choiceType_0();
                    newVersion = this;
                    global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                    result.AddRange(source.GetActions(ctx, newVersion: newVersion));
                    return result;
                }
                // An update for zzs_vl_o is added only when at least one of the two versions has
                // it.
                if (((source.zzs_vl_o != null) 
                            || (newVersion.zzs_vl_o != null)))
                {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(result, ctx, "zzs_vl_o", source.zzs_vl_o, newVersion.zzs_vl_o);
                }
                // Called unconditionally; AddObjectCollectionUpdate receives the two lists even
                // when either or both are null.
                global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "zzs_vl_z", source.zzs_vl_z, newVersion.zzs_vl_z);
                return result;
            }
            
            /// <summary>
            /// Single alternative of the choice; the setter maintains the __Parent link and the
            /// notification.
            /// </summary>
            [global::System.Xml.Serialization.XmlElement(ElementName="zzs_vl_o")]
            [global::obvaRel.Util.Field(Label="žádost o zaslání počtu volných lůžek pro ZZS", Description="pokyny: žádost (objednávka) o následné zaslání hlášení (zprávy) o počtu volných lůžek zdrav. zařízení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:_choice_0:zzs_vl_o", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
            [DataMember(Name="zzs_vl_o")]
            public zzs_vl_oType zzs_vl_o
            {
            get {
                    return this._zzs_vl_o;
                }
            set {
                    // Reference comparison: assigning the current instance again is a no-op.
                    if ((value != this._zzs_vl_o))
                    {
                        this._zzs_vl_o = value;
                        if ((value != null))
                        {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("zzs_vl_o");
                    }
                }
            }
            
            /// <summary>
            /// Backing field; writing it directly skips the parent link and PropertyChanged.
            /// </summary>
            protected zzs_vl_oType _zzs_vl_o;
            
            /// <summary>
            /// List alternative with at least one item per the Field attribute; its setter wires
            /// each item's parent and watches the list for additions.
            /// </summary>
            [global::System.Xml.Serialization.XmlElement(ElementName="zzs_vl_z")]
            [global::obvaRel.Util.Field(Label="hlášení o počtu volných lůžek pro ZZS", MinOccurs=1, MaxOccurs=2147483647, Description="pokyny: zaslání zprávy o počtu volných lůžek oddělení; opakuje se dle počtu sdělovaných pracovišť (oddělení)", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:_choice_0:zzs_vl_z", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
            [DataMember(Name="zzs_vl_z")]
            public global::System.ComponentModel.BindingList<zzs_vl_zType> zzs_vl_z
            {
            get {
                    return this._zzs_vl_z;
                }
            set {
                    // Only a different list instance triggers the rewiring; changes inside the
                    // same list are reported through ListChanged instead.
                    if ((value != this._zzs_vl_z))
                    {
                        this._zzs_vl_z = value;
                        if ((value != null))
                        {
                            // Items that are already in the assigned list get this object as their
                            // parent immediately.
                            foreach (zzs_vl_zType e in value)
                            {
                                e.__Parent = this;
                            }
                            // The handler is attached to the newly assigned list; a list that was
                            // replaced keeps any handler attached earlier.
                            zzs_vl_z.ListChanged += (object sender, ListChangedEventArgs e) => 
                            {
                                // Only additions set __Parent; e.NewIndex is the position of the
                                // inserted item, and a null item is left as it is.
                                if ((e.ListChangedType == ListChangedType.ItemAdded))
                                {
                                    if ((value[e.NewIndex] != null))
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                }
                                // Every list change, including removals and item changes, is
                                // passed on to NotifyListener under the property name.
                                this.NotifyListener(new PropertyChangedEventArgs("zzs_vl_z"));
                            };
                        }
                        // Raised after the handler is attached, so subscribers see the new list
                        // already wired.
                        this.NotifyPropertyChanged("zzs_vl_z");
                    }
                }
            }
            
            protected global::System.ComponentModel.BindingList<zzs_vl_zType> _zzs_vl_z;
            
            /// <summary>
            /// Back reference to the owning _idoType, set by its _choice_0 setter.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [global::obvaRel.Util.Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:_idoType:_choice_0:__Parent")]
            [DataMember(Name="__Parent")]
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
            /// Copies the contents of this object into the passed object.
            /// </summary>
            /// <param name="dest">the object to copy into</param>
            /// <param name="ctx">Holds references to already copied objects</param>
            public _idoType.__choiceType_0 CopyTo(_idoType.__choiceType_0 dest, MappingContext ctx)
            {
                // When dest is already recorded in the context, the copy stops at once; this ends
                // recursion on repeated references.
                if (!ctx.DestInstances.Add(dest))
                    return dest;
                if ((this.zzs_vl_o != null))
                {
                    // The context supplies the destination zzs_vl_o, and the child copies into it
                    // with the same context.
                    dest.zzs_vl_o = this.zzs_vl_o.CopyTo(ctx.GetInstance<zzs_vl_oType>(this.zzs_vl_o), ctx);
                }
                else
                {
                    dest.zzs_vl_o = null;
                }
                // The list is copied only when it has items; for a null or empty source list, dest
                // keeps whatever list it had.
                if (((this.zzs_vl_z != null) 
                            && System.Linq.Enumerable.Any(this.zzs_vl_z)))
                {
                    // Each item is copied into a context-supplied instance, and the results go
                    // into a new BindingList assigned through the setter, so parents are set on
                    // the copies.
                    dest.zzs_vl_z = System.Linq.Enumerable.Select(this.zzs_vl_z, o => o.CopyTo(ctx.GetInstance<zzs_vl_zType>(o), ctx)).ToBindingList();
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// See ICloneable
            /// </summary>
            public object Clone()
            {
                // The new target gets a fresh MappingContext, so nothing is shared with other
                // copies.
                return this.CopyTo(new _idoType.__choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// Copies the contents of this object into the passed object.
            /// </summary>
            /// <param name="dest">the object to copy into</param>
            public _idoType.__choiceType_0 CopyToAtomic(_idoType.__choiceType_0 dest)
            {
                // No scalar members exist on the choice, so dest is returned unchanged.
                return dest;
            }

            /// <summary>
            /// Gets the current value of this choice
            /// </summary>
            /// <returns>The current value</returns>
            public object GetValue() 
            {
                // Returns the alternative that is set, with zzs_vl_o taking priority; null means
                // the choice is empty.
                if (this.zzs_vl_o != null)
                {
                    return this.zzs_vl_o;
                }
                else
                {
                    if (this.zzs_vl_z != null)
                    {
                        return this.zzs_vl_z;
                    }
                }
                return null;
            }
            
            /// <summary>
            /// See System.Object
            /// </summary>
            public override string ToString()
            {
                // Same priority as GetValue; for the list alternative this is the list's own
                // ToString, and an empty choice returns null.
                if (this.zzs_vl_o != null)
                {
                    return this.zzs_vl_o.ToString();
                }
                else
                {
                    if (this.zzs_vl_z != null)
                    {
                        return this.zzs_vl_z.ToString();
                    }
                }
                return null;
            }
            
            /// <summary>
            /// Returns an XML node that represents the contents of this object. Used for generic manipulations.
            /// </summary>
            /// <param name="_n"></param>
            /// <param name="ctx"></param>
            /// <returns></returns>
            public virtual Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
            {
                // A missing context is created here, so a standalone call still tracks visited
                // objects.
                if (ctx == null)
                {
                    ctx = new MappingContextBase();
                }
                if ((_n == null))
                {
                    _n = new global::obvaRel.Xsd.Node {
                                Name = "_choice_0"};
                }
                global::obvaRel.Xsd.Node existing;
                // A choice already mapped in this context reuses that node's children instead of
                // being walked again.
                if (ctx.TryGetNode(this, out existing))
                {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                }
                // Registered before the children are visited, so a path leading back to this
                // choice finds the existing node.
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // With zzs_vl_o set, the node built for that child is returned as the result, and
                // _n is used only as the registered entry.
                if ((this.zzs_vl_o != null))
                {
                    return this.zzs_vl_o.ToNode(new global::obvaRel.Xsd.Node {
                                        Name = "zzs_vl_o", 
                                        Label = "žádost o zaslání počtu volných lůžek pro ZZS", 
                                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXG.htm", 
                                        Description = "pokyny: žádost (objednávka) o následné zaslání hlášení (zprávy) o po"+
                            "čtu volných lůžek zdrav. zařízení", 
                                        ValueObj = this.zzs_vl_o, 
                                        MinOccurs = 0, 
                                        MaxOccurs = 1}, ctx);
                }
                else
                {
                    if ((this.zzs_vl_z != null))
                    {
                        // Position counter stored in each item node's Index, starting at 0.
                        int i = 0;
                        foreach (global::obvaRel.Xsd.ITree val in this.zzs_vl_z)
                        {
                            // Item nodes record MinOccurs 1 and an upper bound of int.MaxValue,
                            // matching the Field attribute on zzs_vl_z.
                            _n.Add(val.ToNode(new global::obvaRel.Xsd.Node {
                                                Name = "zzs_vl_z", 
                                                Label = "hlášení o počtu volných lůžek pro ZZS", 
                                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", 
                                                Description = "pokyny: zaslání zprávy o počtu volných lůžek oddělení; opakuje s"+
                                    "e dle počtu sdělovaných pracovišť (oddělení)", 
                                                ValueObj = val, 
                                                Index = i, 
                                                MinOccurs = 1, 
                                                MaxOccurs = 2147483647}, ctx));
                            i = (i + 1);
                        }
                        // _n is returned in both remaining cases; with neither alternative set, it
                        // has no children.
                        return _n;
                    }
                }
                return _n;
            }
        }
    }
}
