/*
 * Holds a key-value record of five parts and converts it between XML, objects, validation reports
 * and a generic node tree: an optional P/Q group, optional G, required Y, optional J, and an
 * optional Seed/PgenCounter group. Deserialize reads the children in that fixed order from an
 * extended reader and decodes each text as base64 into a byte array. Serialize writes them back in
 * the same order. The two nested group classes are linked to the outer object through __Parent,
 * and the outer object hands parsing, validation, copying and tree building to them. Every setter
 * raises a change notification.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    
    
    /// <summary>
    ///FILE: C:/git/belrolix/Data/xsd\xmldsig-core-schema.xsd
    ///<para>Target namespace: http://www.w3.org/2000/09/xmldsig#</para>
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class DSAKeyValueType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        

        #region Fields & Properties

        /// <summary>
        /// The field: target puts NonSerialized on the event's hidden backing field, so subscribed
        /// handlers are left out of binary serialization of the object.
        /// </summary>
        [field:System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, so a setter that
        /// calls this with no argument reports itself, for example "G".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
            // A handler that throws is caught and traced here, so the setter still finishes and
            // NotifyListener still runs.
            try {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The P/Q group. It stays null when the input has no P element, and the child-handling
        /// code everywhere checks for that null.
        /// </summary>
        protected __sequenceType_0 __sequence_0;  
        /// <summary>
        /// The byte fields hold decoded base64. Null means the element was absent, and it is
        /// different from an empty array.
        /// </summary>
        protected byte[] _G;
        protected byte[] _Y;
        protected byte[] _J;
        /// <summary>
        /// The Seed/PgenCounter group. Like the first group, it is null when its first element is
        /// not found.
        /// </summary>
        protected __sequenceType_1 __sequence_1;

        #endregion

        /// <summary>
        /// The parameterless constructor always runs InitDefaults. InitDefaults is virtual, so an
        /// override in a derived class runs before that derived class's own constructor body.
        /// </summary>
        public DSAKeyValueType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false creates the object with no defaults applied, for callers that fill every
        /// field themselves.
        /// </summary>
        public DSAKeyValueType(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <summary>
        /// InitDefaults is empty here, so no field gets a default and each starts as null.
        /// </summary>
        public virtual void InitDefaults() {
        }                


        #region Serialization / Deserialization

        /// <summary>
        /// Writes only the child content, with no wrapper element, so the caller must already have
        /// opened the enclosing element. SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            
            // The group object is passed as it is, even when it is null. How null is written is up
            // to WriteOpaqueSerializableElement.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._sequence_0);
            
            // A null array becomes an empty string and is still passed to WriteElement. Otherwise
            // the bytes are base64 encoded: for example, bytes {1,2,3} become "AQID".
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.G == null ? "" : System.Convert.ToBase64String(this.G)), "G", "http://www.w3.org/2000/09/xmldsig#");
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.Y == null ? "" : System.Convert.ToBase64String(this.Y)), "Y", "http://www.w3.org/2000/09/xmldsig#");
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.J == null ? "" : System.Convert.ToBase64String(this.J)), "J", "http://www.w3.org/2000/09/xmldsig#");

            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._sequence_1);
            
        }

        /// <summary>
        /// The wrapper element is named after the type, "DSAKeyValueType", in the signature
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("DSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on this object's start tag and leaves it on the node after
        /// this object's end tag. The Stream overload and parent objects depend on that position.
        /// </summary>
        public static DSAKeyValueType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            DSAKeyValueType o = new DSAKeyValueType();

            // A self-closing element has no content and no end tag. The else branch only records
            // the object, and the final Read steps past the element.
            if (!xr.IsEmptyElement) {
                // The start tag's depth is saved so that leftover children can be skipped until
                // the reader comes back to this level, which is the matching end tag.
                int __schema_depth = xr.Depth;
                
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();

                // The group has no wrapper element. Its CanDeserialize ignores the name passed in
                // and only checks whether the reader is on a P element.
                if (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#"))
                  o._sequence_0 = __sequenceType_0.Deserialize(xr);
            
                
                
                
                // The children are matched strictly in sequence. For example, if J comes before G,
                // the G check fails at J, J is read, and the later G is skipped by the trailing
                // loop below.
                if (xr.IsElement("G", "http://www.w3.org/2000/09/xmldsig#"))
                  xr.Try(delegate() { o.G = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });

                if (xr.IsElement("Y", "http://www.w3.org/2000/09/xmldsig#"))
                  xr.Try(delegate() { o.Y = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });

                if (xr.IsElement("J", "http://www.w3.org/2000/09/xmldsig#"))
                  xr.Try(delegate() { o.J = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });
            
                // Reading continues inline: the group is present only if the reader now sits on a
                // Seed element.
                if (__sequenceType_1.CanDeserialize(xr, "_sequence_1", "http://www.w3.org/2000/09/xmldsig#"))
                  o._sequence_1 = __sequenceType_1.Deserialize(xr);
            
                // If anything unmatched remains, such as unknown or out-of-order elements, reading
                // continues until the depth equals the saved start depth. That lands on this
                // element's end tag.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                    while (xr.Read() && !(xr.Depth == __schema_depth)) { }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the self-closing element, so the parent can continue with
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// path is only passed on to the reader. Parse failures are handed to the reader instead of
        /// being thrown straight away, and ThrowExceptionsIfAny is consulted before the result is
        /// returned.
        /// </summary>
        public static DSAKeyValueType Deserialize(System.IO.Stream sr, String path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                DSAKeyValueType o = null;
                try {
                    o = Deserialize(xr);

                    // If the reader is not at end of input after one object, the rest of the file
                    // was not consumed, and this is recorded as a NotFullyParsedException.
                    if (!xr.EOF)
                       xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    // Exceptions from parsing are collected alongside any recorded by the reader,
                    // so both kinds go through the single check below.
                    xr.AddException(ex);
                }
                // Because this check runs before return, a caller receives either an object or the
                // outcome of ThrowExceptionsIfAny, never a partly read object silently.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the Stream overload, so it
        /// follows the same exception collection rules.
        /// </summary>
        public static DSAKeyValueType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static DSAKeyValueType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// The file is copied into memory asynchronously, but the parse after it runs
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<DSAKeyValueType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                await file.CopyToAsync(ms);
                // After the copy, the memory stream's position is at its end. Rewinding to 0 lets
                // the reader see the data.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Matches only when the reader is on an element start node with exactly this local name
        /// and namespace. Text, end tags and other names all return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

      

        #endregion

        #region Validate


        /// <summary>
        /// When anonymous is true, this object's own segment is added to path. Grouped children get
        /// the same path, so their violations are reported directly under this element.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type that calls this base method passes calledFromDerived so that the
            // before and after context hooks run only once.
            if(!calledFromDerived)
              ctx.OnBeforeValidate(this, path, anonymous);

            
            if (anonymous) {
                // The counter is kept per element name in the context, so each anonymous instance
                // gets the next index. The index passed in is overwritten.
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}DSAKeyValue");

                // With path "root" and a first count of 0, the result is
                // "root/Q{ns}DSAKeyValue[1]", because the index is shown 1-based. A null path
                // gives just the segment.
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}DSAKeyValue" + (index != null ? "[" + (index + 1) + "]" : "");
            } 
            
            
            // The validators run in document order, so violations are added in the same order as
            // the elements.
            Validate_sequence_0(ctx, path);
            ValidateG(ctx, path);
            ValidateY(ctx, path);
            ValidateJ(ctx, path);
            Validate_sequence_1(ctx, path);

            // ctx.Validate runs after all child checks have added their violations.
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A missing group is allowed. A present group is validated with anonymous false, so it
        /// adds no path segment of its own.
        /// </summary>
        public void Validate_sequence_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            
            
            if (this._sequence_0 != null) {
                this._sequence_0.Validate(ctx, path, false, false, 0);
            
            }
                        
            
        }
            
        public void ValidateG(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // G is optional, so null adds no violation, and a non-null value is not checked
            // further.
            if (this.G != null) {
            
            }
        }    
            
        public void ValidateY(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Y is the only required direct value: a null Y adds a "Required" violation at path
            // plus "/Q{ns}Y", together with the schema location.
            if (this.Y != null) {
            
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Y", "Required", null, null, null) { XsdPath="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd",  XsdLineNr=280 });
        }    
            
        public void ValidateJ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.J != null) {
            
            }
        }    
            
        /// <summary>
        /// Like the first group, this one is optional. When present, it reports violations for Seed
        /// and PgenCounter under the same path.
        /// </summary>
        public void Validate_sequence_1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            
            
            if (this._sequence_1 != null) {
                this._sequence_1.Validate(ctx, path, false, false, 0);
            
            }
                        
            
        }



        #endregion

        #region Accessors

        [obvaRel.Util.FieldAttribute(Label="_sequence_0", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_0")]
        public __sequenceType_0 _sequence_0 {
            get { return this.__sequence_0; }
            set {
            // The comparison is by reference, so assigning the same instance again does nothing
            // and raises no notification.
            if (value != this.__sequence_0) {
              this.__sequence_0 = value;
              // The setter makes this object the new group's parent. Null is stored without
              // setting any parent.
              if (value != null) value.__Parent = this;
              this.NotifyPropertyChanged();
            }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="G", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:G")]
        public byte[] G {
            get { return this._G; }
            set {
            // Arrays are compared by reference: a new array with identical bytes still counts as a
            // change and raises a notification.
            if (value != this._G) {
              this._G = value;
              this.NotifyPropertyChanged();
            }
            }
        }

        /// <summary>
        /// Marked Required, which matches ValidateY and the MinOccurs 1 used in ToNode.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="Y", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:Y")]
        public byte[] Y {
            get { return this._Y; }
            set {
            if (value != this._Y) {
              this._Y = value;
              this.NotifyPropertyChanged();
            }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="J", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:J")]
        public byte[] J {
            get { return this._J; }
            set {
            if (value != this._J) {
              this._J = value;
              this.NotifyPropertyChanged();
            }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="_sequence_1", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_1")]
        public __sequenceType_1 _sequence_1 {
            get { return this.__sequence_1; }
            set {
            if (value != this.__sequence_1) {
              this.__sequence_1 = value;
              if (value != null) value.__Parent = this;
              this.NotifyPropertyChanged();
            }
            }
        }



        #endregion

        /// <summary>
        /// Plain values are copied first, then each group is copied into the instance that
        /// ctx.GetInstance returns for it. AfterCopy runs last, once dest is complete.
        /// </summary>
        public DSAKeyValueType CopyTo(DSAKeyValueType dest, MappingContext ctx) {
            // Assigning to dest goes through its setters, so dest raises change notifications for
            // each value that changes.
            CopyToAtomic(dest);

                
            // The dest group setter also sets the copied group's __Parent to dest.
            dest._sequence_0 = this._sequence_0 != null ? _sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0>(_sequence_0), ctx) : null;
                
            
            dest._sequence_1 = this._sequence_1 != null ? _sequence_1.CopyTo(ctx.GetInstance<__sequenceType_1>(_sequence_1), ctx) : null;

            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone call uses a new MappingContext, so nothing is shared with earlier copy
        /// operations.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new DSAKeyValueType(), new MappingContext());
        }
        
        /// <summary>
        /// Only the array references are copied. The source and dest then share the same byte
        /// arrays, so changing an element inside one array shows in both.
        /// </summary>
        public DSAKeyValueType CopyToAtomic(DSAKeyValueType dest) {
            dest.G = this.G;
            dest.Y = this.Y;
            dest.J = this.J;

            return dest;
        }
        




        
    #region ITree

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:__Parent")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public object __Parent {
        get; set;
    }

    public override string ToString() {

        // Each value is converted to a string by concatenation, and nulls become "" and are
        // filtered out. A byte array converts to its type name, so G and Y set with the rest null
        // give "System.Byte[], System.Byte[]".
        var values = new[] {
            ((object) this._sequence_0) + "",((object) this.G) + "",((object) this.Y) + "",((object) this.J) + "",((object) this._sequence_1) + "" }.Where(o => o != "");
        return values.Join(", ");
    }

    public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        // Without a context, a new one is created, so no nodes are shared with earlier calls.
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();

        obvaRel.Xsd.Node n;
        // If this object is already mapped, the existing node is returned. A shared object is
        // therefore not added twice.
        if (ctx.TryGetNode(this, out n)) return n;
        // A caller can pass a node that is already named, as the parent does for groups. Otherwise
        // a node named after the type is created.
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "DSAKeyValueType" };
		

			
                // Group nodes are built recursively with the same ctx, so repeated objects are
                // still detected inside the groups.
                if (this._sequence_0!=null) _n.Add(this._sequence_0.ToNode(new obvaRel.Xsd.Node { Name = "_sequence_0", Label = "_sequence_0", ValueObj = this._sequence_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            
			// Optional values are added only when they are not null. Value holds the concatenated
			// string form, and ValueObj holds the array itself.
			if (this.G!=null) _n.Add(new obvaRel.Xsd.Node { Name = "G", Label = "G", Value = this.G + "", ValueObj = this.G, MinOccurs = 0, MaxOccurs = 1 });

            // Y is always added, even when it is null, because MinOccurs is 1. In that case Value
            // is "" and ValueObj is null.
            _n.Add(new obvaRel.Xsd.Node { Name = "Y", Label = "Y", Value = this.Y + "", ValueObj = this.Y, MinOccurs = 1, MaxOccurs = 1 });
			if (this.J!=null) _n.Add(new obvaRel.Xsd.Node { Name = "J", Label = "J", Value = this.J + "", ValueObj = this.J, MinOccurs = 0, MaxOccurs = 1 });
			

			
                if (this._sequence_1!=null) _n.Add(this._sequence_1.ToNode(new obvaRel.Xsd.Node { Name = "_sequence_1", Label = "_sequence_1", ValueObj = this._sequence_1, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            
		
		
		
		
	// The tree node points back at this object, and AddNode registers it so that later lookups for
	// this object find it.
	_n.ValueObj = this;
		return ctx.AddNode(this, _n);
	}
	#endregion

    
    
    /// <summary>
    ///FILE: C:/git/belrolix/Data/xsd\xmldsig-core-schema.xsd
    ///<para>Target namespace: http://www.w3.org/2000/09/xmldsig#</para>
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_0")]
    public class __sequenceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        

        #region Fields & Properties

        [field:System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
            try {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Both P and Q are required within the group. Null means the element was not read.
        /// </summary>
        protected byte[] _P;
        protected byte[] _Q;

        #endregion

        public __sequenceType_0() {
            InitDefaults();
        }

        public __sequenceType_0(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }                


        #region Serialization / Deserialization

        /// <summary>
        /// Writes P and Q directly in the current element. A null value is passed as an empty
        /// string.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            

            // As in the outer Serialize, the bytes are base64 encoded, so an empty array and null
            // both end up as "".
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.P == null ? "" : System.Convert.ToBase64String(this.P)), "P", "http://www.w3.org/2000/09/xmldsig#");
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.Q == null ? "" : System.Convert.ToBase64String(this.Q)), "Q", "http://www.w3.org/2000/09/xmldsig#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_sequence_0", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Unlike the outer Deserialize, this does not Read into a child element or consume an end
        /// tag. It reads P and Q inline from the parent's current position and leaves the reader on
        /// the next sibling.
        /// </summary>
        public static __sequenceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            __sequenceType_0 o = new __sequenceType_0();
    
      // No depth tracking or skipping is done here, because the enclosing element's trailing loop
      // handles any leftover content.
      xr.ObjectParsingStart(o);
        
            // P must come first: if the reader is on Q, P stays null and ValidateP reports it
            // later.
            if (xr.IsElement("P", "http://www.w3.org/2000/09/xmldsig#"))
              xr.Try(delegate() { o.P = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });

            if (xr.IsElement("Q", "http://www.w3.org/2000/09/xmldsig#"))
              xr.Try(delegate() { o.Q = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });
        
            
  
      // Only the elements that matched have been consumed. Nothing else is read before control
      // goes back to the caller.
      xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Ignores localName and ns and checks only for a P element, because this group has no
        /// element of its own in the XML.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.IsElement("P", "http://www.w3.org/2000/09/xmldsig#");
        }

      

        #endregion

        #region Validate


        /// <summary>
        /// No path segment is added. P and Q violations go straight under the path the parent
        /// passes in.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
              ctx.OnBeforeValidate(this, path, anonymous);

            
            
            // Both checks always run, so a group with neither value produces two violations.
            ValidateP(ctx, path);
            ValidateQ(ctx, path);

            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// With parent path "root/Q{ns}DSAKeyValue[1]", a null P is reported at
        /// "root/Q{ns}DSAKeyValue[1]/Q{ns}P".
        /// </summary>
        public void ValidateP(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.P != null) {
            
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}P", "Required", null, null, null));
        }    
            
        public void ValidateQ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Q != null) {
            
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Q", "Required", null, null, null));
        }    
            


        #endregion

        #region Accessors

        [obvaRel.Util.FieldAttribute(Label="P", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_0:P")]
        public byte[] P {
            get { return this._P; }
            set {
            if (value != this._P) {
              this._P = value;
              this.NotifyPropertyChanged();
            }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="Q", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_0:Q")]
        public byte[] Q {
            get { return this._Q; }
            set {
            if (value != this._Q) {
              this._Q = value;
              this.NotifyPropertyChanged();
            }
            }
        }



        #endregion

        /// <summary>
        /// This group has no nested objects, so copying is the value copy followed by AfterCopy.
        /// </summary>
        public __sequenceType_0 CopyTo(__sequenceType_0 dest, MappingContext ctx) {
            CopyToAtomic(dest);
 

            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new __sequenceType_0(), new MappingContext());
        }
        
        /// <summary>
        /// The P and Q array references are shared between the source and dest.
        /// </summary>
        public __sequenceType_0 CopyToAtomic(__sequenceType_0 dest) {
            dest.P = this.P;
            dest.Q = this.Q;

            return dest;
        }
        




        
    #region ITree

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_0:__Parent")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public object __Parent {
        get; set;
    }

    /// <summary>
    /// Follows the outer ToString rule: null values are dropped, and arrays are shown by type name.
    /// </summary>
    public override string ToString() {

        var values = new[] {
            ((object) this.P) + "",((object) this.Q) + "" }.Where(o => o != "");
        return values.Join(", ");
    }

    /// <summary>
    /// The parent passes a pre-named node, so the fallback name "_sequence_0" is used only when
    /// this is called directly.
    /// </summary>
    public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();

        obvaRel.Xsd.Node n;
        if (ctx.TryGetNode(this, out n)) return n;
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_sequence_0" };
		
			
            // P and Q are always added, even when null, because both are required with MinOccurs
            // 1.
            _n.Add(new obvaRel.Xsd.Node { Name = "P", Label = "P", Value = this.P + "", ValueObj = this.P, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "Q", Label = "Q", Value = this.Q + "", ValueObj = this.Q, MinOccurs = 1, MaxOccurs = 1 });
		
		
		
	_n.ValueObj = this;
		return ctx.AddNode(this, _n);
	}
	#endregion

    }    
    
    
    
    /// <summary>
    ///FILE: C:/git/belrolix/Data/xsd\xmldsig-core-schema.xsd
    ///<para>Target namespace: http://www.w3.org/2000/09/xmldsig#</para>
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_1")]
    public class __sequenceType_1 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        

        #region Fields & Properties

        [field:System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
            try {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The two required values of the second group. Null means not read.
        /// </summary>
        protected byte[] _Seed;
        protected byte[] _PgenCounter;

        #endregion

        public __sequenceType_1() {
            InitDefaults();
        }

        public __sequenceType_1(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }                


        #region Serialization / Deserialization

        /// <summary>
        /// Writes Seed and then PgenCounter as base64 text, with "" for null, and no wrapper
        /// element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            

            obvaRel.Util.XmlUtil.WriteElement(xw, (this.Seed == null ? "" : System.Convert.ToBase64String(this.Seed)), "Seed", "http://www.w3.org/2000/09/xmldsig#");
            obvaRel.Util.XmlUtil.WriteElement(xw, (this.PgenCounter == null ? "" : System.Convert.ToBase64String(this.PgenCounter)), "PgenCounter", "http://www.w3.org/2000/09/xmldsig#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_sequence_1", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads inline from the parent's position with no wrapper element. If Seed is missing,
        /// PgenCounter can still be read when the reader is on it, but the outer code only calls
        /// this when Seed is there.
        /// </summary>
        public static __sequenceType_1 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            __sequenceType_1 o = new __sequenceType_1();
    
      xr.ObjectParsingStart(o);
        
            if (xr.IsElement("Seed", "http://www.w3.org/2000/09/xmldsig#"))
              xr.Try(delegate() { o.Seed = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });

            if (xr.IsElement("PgenCounter", "http://www.w3.org/2000/09/xmldsig#"))
              xr.Try(delegate() { o.PgenCounter = System.Convert.FromBase64String(xr.ReadElementContentAsString()); });
        
            
  
      xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Ignores the name arguments and checks only for a Seed element, which begins this group.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.IsElement("Seed", "http://www.w3.org/2000/09/xmldsig#");
        }

      

        #endregion

        #region Validate


        /// <summary>
        /// Adds no path segment, so Seed and PgenCounter violations appear directly under the
        /// parent's path.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
              ctx.OnBeforeValidate(this, path, anonymous);

            
            
            ValidateSeed(ctx, path);
            ValidatePgenCounter(ctx, path);

            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null Seed adds a "Required" violation at path plus "/Q{ns}Seed".
        /// </summary>
        public void ValidateSeed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Seed != null) {
            
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Seed", "Required", null, null, null));
        }    
            
        /// <summary>
        /// A null PgenCounter is reported in the same way, at path plus "/Q{ns}PgenCounter".
        /// </summary>
        public void ValidatePgenCounter(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.PgenCounter != null) {
            
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}PgenCounter", "Required", null, null, null));
        }    
            


        #endregion

        #region Accessors

        [obvaRel.Util.FieldAttribute(Label="Seed", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_1:Seed")]
        public byte[] Seed {
            get { return this._Seed; }
            set {
            if (value != this._Seed) {
              this._Seed = value;
              this.NotifyPropertyChanged();
            }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="PgenCounter", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_1:PgenCounter")]
        public byte[] PgenCounter {
            get { return this._PgenCounter; }
            set {
            if (value != this._PgenCounter) {
              this._PgenCounter = value;
              this.NotifyPropertyChanged();
            }
            }
        }



        #endregion

        /// <summary>
        /// There are no nested objects, so copying is the value copy followed by AfterCopy.
        /// </summary>
        public __sequenceType_1 CopyTo(__sequenceType_1 dest, MappingContext ctx) {
            CopyToAtomic(dest);
 

            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new __sequenceType_1(), new MappingContext());
        }
        
        /// <summary>
        /// The array references are copied, not the bytes inside them, so source and dest share
        /// their contents.
        /// </summary>
        public __sequenceType_1 CopyToAtomic(__sequenceType_1 dest) {
            dest.Seed = this.Seed;
            dest.PgenCounter = this.PgenCounter;

            return dest;
        }
        




        
    #region ITree

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValueType:_sequence_1:__Parent")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public object __Parent {
        get; set;
    }

    public override string ToString() {

        var values = new[] {
            ((object) this.Seed) + "",((object) this.PgenCounter) + "" }.Where(o => o != "");
        return values.Join(", ");
    }

    /// <summary>
    /// The same ctx lookup as in the outer ToNode returns an existing node instead of building a
    /// second one.
    /// </summary>
    public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();

        obvaRel.Xsd.Node n;
        if (ctx.TryGetNode(this, out n)) return n;
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_sequence_1" };
		
			
            // Both values are always added because both are required. A null value gives Value ""
            // and ValueObj null.
            _n.Add(new obvaRel.Xsd.Node { Name = "Seed", Label = "Seed", Value = this.Seed + "", ValueObj = this.Seed, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "PgenCounter", Label = "PgenCounter", Value = this.PgenCounter + "", ValueObj = this.PgenCounter, MinOccurs = 1, MaxOccurs = 1 });
		
		
		
	_n.ValueObj = this;
		return ctx.AddNode(this, _n);
	}
	#endregion

    }    
    
    }

}

#pragma warning restore 1591
