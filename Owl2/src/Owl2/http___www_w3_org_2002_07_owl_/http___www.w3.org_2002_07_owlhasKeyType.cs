/*
 * HasKeyType models an axiom that holds one required class expression and two optional lists, one
 * of object property expressions and one of data property expressions, on top of the inherited
 * annotations and base, lang and space attributes. The string, file and async file readers each
 * build a stream and hand it to the Stream overload. That overload creates the reader and calls
 * the reader overload, which checks the attributes and then reads the children in a fixed order,
 * using CanDeserialize to test each child element. Serialize writes the members back in the same
 * order. Validate walks the required member and every list item with a positional path and reports
 * to a ValidationContext.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    /// <summary>
    /// The member attributes below mark the class expression as required and both lists as
    /// optional, which matches what the three validators check.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:HasKeyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class HasKeyType : global::Owl2.http___www_w3_org_2002_07_owl_.Axiom, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// The constructor fills this field, so ValidateOwl_ClassExpression reports "Required" only
        /// after someone explicitly assigns null.
        /// </summary>
        private global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group __owl_ClassExpression;
        
        /// <summary>
        /// The lists start empty rather than null. Serialize, CopyTo and the validators still
        /// accept null, because a caller can assign null through the setter.
        /// </summary>
        private global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group> __owl_ObjectPropertyExpression = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group>();
        
        /// <summary>
        /// Deserialize swaps this initial list for the one it builds whenever the element has
        /// children. The initializer's list therefore survives only for empty elements or for
        /// objects built in code.
        /// </summary>
        private global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group> __owl_DataPropertyExpression = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group>();
        
        /// <summary>
        /// parentheses group: (owl:ClassExpression)
        ///                    (http://www.w3.org/2002/07/owl#)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:ClassExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:HasKeyType:owl:ClassExpression")]
        public global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group owl_ClassExpression {
            get {
                // Returns the live group, so a caller editing it changes this axiom without
                // raising any property event.
                return this.__owl_ClassExpression;
            }
            set {
                // The check compares references. Assigning null still raises the event and later
                // makes validation report the member as missing.
                if ((value != this.__owl_ClassExpression)) {
                    this.__owl_ClassExpression = value;
                    this.NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }
        
        /// <summary>
        /// parentheses group: (owl:ObjectPropertyExpression)
        ///                    (http://www.w3.org/2002/07/owl#)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:ObjectPropertyExpression", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:HasKeyType:owl:ObjectPropertyExpression")]
        public global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group> owl_ObjectPropertyExpression {
            get {
                // Returns the live list. Items added through it bypass the setter and show up in
                // the next Serialize or Validate.
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Replacing the list raises the event. Adding to or removing from the current list
                // raises only the BindingList's own events.
                if ((value != this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        /// <summary>
        /// parentheses group: (owl:DataPropertyExpression)
        ///                    (http://www.w3.org/2002/07/owl#)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:DataPropertyExpression", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:HasKeyType:owl:DataPropertyExpression")]
        public global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group> owl_DataPropertyExpression {
            get {
                return this.__owl_DataPropertyExpression;
            }
            set {
                // The same reference rule as the object property list applies: a new list with
                // equal items still counts as a change.
                if ((value != this.__owl_DataPropertyExpression)) {
                    this.__owl_DataPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_DataPropertyExpression");
                }
            }
        }
        
        /// <summary>
        /// Deep copy onto dest. Each list is rebuilt with element-wise copies, so the two objects
        /// share no items. A null list here leaves dest's list untouched.
        /// </summary>
        public global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType CopyTo(global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType dest) {
            if ((this.owl_axiomAnnotations != null)) {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            }
            // Unlike the object members, the three strings are copied even when null. A null base
            // here overwrites a non-null base on dest.
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_ClassExpression != null)) {
                // The copy goes into a fresh group, so the two axioms do not share a class
                // expression, and dest's own constructor-made group is replaced.
                dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group());
            }
            // Any null element in the list would throw when its CopyTo is called.
            if ((this.owl_ObjectPropertyExpression != null)) {
                // ToBindingList drains the lazy Select, calling CopyTo once per item in source
                // order. Dest gets the resulting list in place of its former one.
                dest.owl_ObjectPropertyExpression = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.owl_ObjectPropertyExpression, o => o.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group())));
            }
            if ((this.owl_DataPropertyExpression != null)) {
                dest.owl_DataPropertyExpression = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.owl_DataPropertyExpression, o => o.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group())));
            }
            // Returning dest allows a one-line clone such as x.CopyTo(new HasKeyType()).
            return dest;
        }
        
        /// <summary>
        /// Each list is flattened into the same ", " separated text. An empty list gives "" and is
        /// dropped from the output.
        /// </summary>
        public override global::System.String ToString() {
            // For example, a class expression printing "A" and object properties printing "p" and
            // "q", with every other member printing empty, give "A, p, q". The boundary between
            // members cannot be seen in the text.
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new global::System.String[] {
                        (this.owl_axiomAnnotations+""),
                        ((this.@base != null) ? (this.@base+"") : ""),
                        ((this.lang != null) ? (this.lang+"") : ""),
                        ((this.space != null) ? (this.space+"") : ""),
                        (this.owl_ClassExpression+""),
                        ((this.owl_ObjectPropertyExpression == null) ? "" : global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(this.owl_ObjectPropertyExpression, o => (o+"")), ", ")),
                        ((this.owl_DataPropertyExpression == null) ? "" : global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(this.owl_DataPropertyExpression, o => (o+"")), ", "))}, o => (o != ""))
                , ", ");
        }
        
        /// <summary>
        /// Only the required class expression is created here. The lists come from their field
        /// initializers.
        /// </summary>
        public HasKeyType() {
            // The value goes through the setter, so NotifyPropertyChanged is called once during
            // construction, because the field starts null.
            this.owl_ClassExpression = new global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group();
        }
        
        /// <summary>
        /// The write order matches the read order: the base part, then the class expression, then
        /// the object properties, then the data properties. Changing this order breaks round trips.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
            // The group is written opaquely, so it picks its own element name rather than taking
            // one from this method.
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ClassExpression);
            // A null list and an empty list both write nothing. Otherwise the items are written
            // one after another, in list order.
            if ((this.owl_ObjectPropertyExpression != null)) {
                foreach (global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group i in this.owl_ObjectPropertyExpression) {
                    global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, i);
                }
            }
            if ((this.owl_DataPropertyExpression != null)) {
                foreach (global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group i in this.owl_DataPropertyExpression) {
                    global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, i);
                }
            }
        }
        
        /// <summary>
        /// Only Serialize writes this type's content.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // This type is written only through Serialize, inside an element the caller opens.
            // Writing it as a standalone element always throws.
            throw new global::System.Exception();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag. The HashSet keys pair a namespace with a
        /// local name, so an empty namespace gives keys such as ":space".
        /// </summary>
        public static global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // An element without attributes skips the whole check, because MoveToFirstAttribute
            // returns false.
            if (xr.MoveToFirstAttribute()) {
                global::System.Collections.Generic.HashSet<global::System.String> allowedAttrs1 = new global::System.Collections.Generic.HashSet<global::System.String>() {
                        ":base",
                        ":lang",
                        ":space"};
                for (;;) {
                    // Only unqualified base, lang and space are accepted, besides namespace
                    // declarations and xsi attributes.
                    if (((@xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((@xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (@allowedAttrs1.Contains((@xr.NamespaceURI + (":" + @xr.LocalName))) == false)))) {
                        throw new global::obvaRel.Xsd.UnexpectedAttributeException(@xr);
                    }
                    // The loop stops after the last attribute and leaves the reader on it. The
                    // MoveToAttribute and MoveToElement calls below do not depend on that
                    // position.
                    if ((@xr.MoveToNextAttribute() == false)) {
                        break;
                    }
                }
            }
            // The instance is created only after the attribute check, so a rejected attribute
            // throws before any object exists.
            global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType deserialized1 = new global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType();
            // The empty namespace argument matches only unqualified attributes, which are the same
            // ones the allow list admits. Appending "" turns a null read into an empty string.
            if (@xr.MoveToAttribute("base", "")) {
                deserialized1.@base = (@xr.ReadContentAsString()+"");
            }
            if (@xr.MoveToAttribute("lang", "")) {
                deserialized1.lang = (@xr.ReadContentAsString()+"");
            }
            if (@xr.MoveToAttribute("space", "")) {
                deserialized1.space = (@xr.ReadContentAsString()+"");
            }
            // IsEmptyElement and Depth must be read on the element node, not on an attribute node.
            @xr.MoveToElement();
            // An empty element has no children. It keeps the constructor's empty lists and the
            // empty class expression.
            if ((@xr.IsEmptyElement == false)) {
                global::System.Int32 depth1 = @xr.Depth;
                // Moves to the first child, or straight to the end tag when nothing but skipped
                // whitespace or comments lies inside.
                @xr.Read();
                @xr.ObjectParsingStart(deserialized1);
                // Annotations are matched only in first position. Annotations placed after the
                // class expression are not read and later fail the end-tag check.
                if (global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(@xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    deserialized1.owl_axiomAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(@xr);
                }
                // Parsing treats the class expression as optional even though validation requires
                // it. If it is not matched, the constructor's empty group stays.
                if (global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.CanDeserialize(@xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    deserialized1.owl_ClassExpression = global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression_group.Deserialize(@xr);
                }
                // Consecutive matching siblings are collected in a loop. All object property
                // expressions must come before any data property expression. One placed after a
                // data property expression is left unread and fails the end-tag check below.
                global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group> objectPropertyExpressions1 = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group>();
                // Each Deserialize call moves the reader past the item it reads, so the loop ends
                // at the first child that does not match.
                while (global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(@xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    objectPropertyExpressions1.Add(global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(@xr));
                }
                // The parsed list replaces the default list, even when no item was read.
                deserialized1.owl_ObjectPropertyExpression = objectPropertyExpressions1;
                global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group> dataPropertyExpressions1 = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group>();
                // Same collection rule as the object property loop, starting where that loop
                // stopped.
                while (global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.CanDeserialize(@xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    dataPropertyExpressions1.Add(global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.Deserialize(@xr));
                }
                deserialized1.owl_DataPropertyExpression = dataPropertyExpressions1;
                // Anything that did not match the expected children leaves the reader off the end
                // tag, and parsing fails here.
                if ((@xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(@xr);
                }
            }
            else {
                // This branch also calls ObjectParsingStart, so an empty element still gets one
                // start call and one end call.
                @xr.ObjectParsingStart(deserialized1);
            }
            // Called while the reader is still on the end tag or the empty element, before the
            // final Read moves away.
            @xr.ObjectParsingEnd(deserialized1);
            // Leaves the caller on the next sibling, which is what the caller's own CanDeserialize
            // loops expect.
            @xr.Read();
            return deserialized1;
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType Deserialize(global::System.IO.Stream sr) {
            // These settings decide which nodes the child checks see. If whitespace were kept, a
            // newline between children would sit where CanDeserialize expects an element, and
            // parsing would stop at the end-tag check.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings() {
                        IgnoreWhitespace = true, 
                        IgnoreComments = true, 
                        XmlResolver = null, 
                        DtdProcessing = global::System.Xml.DtdProcessing.Ignore}, null)) {
                // Skips the XML declaration and any leading nodes the reader does not ignore, so
                // the reader overload starts on the root element.
                @xr.MoveToContent();
                global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType r = default(global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType);
                try {
                    r = global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType.Deserialize(@xr);
                }
                catch (global::System.Exception ex) {
                    // Errors from anywhere in the nested parse arrive here. What gets thrown is
                    // whatever ReThrow returns for the exception and the reader.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(ex, @xr);
                }
                // Content after the root element is an error.
                if ((@xr.EOF == false)) {
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", @xr);
                }
                return r;
            }
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType Deserialize(global::System.String s) {
            // Goes through the Stream overload, so string input gets the same trailing-content
            // check as a file.
            return global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType DeserializeFromFile(global::System.String path) {
            // The using block closes the file even when parsing throws.
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
                return global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType.Deserialize(sr);
            }
        }
        
        public static async global::System.Threading.Tasks.Task<global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType> DeserializeFromFileAsync(global::System.String path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream file = global::System.IO.File.OpenRead(path)) {
                    await file.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end of the stream. Without this reset the
                // reader would start at the end and find no content.
                ms.Position = 0;
                return global::Owl2.http___www_w3_org_2002_07_owl_.HasKeyType.Deserialize(ms);
            }
        }
        
        public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, global::System.String localName, global::System.String ns) {
            // The node-type check rejects an end tag with the same name, so the collecting loops
            // stop at the parent's closing tag.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        public override void Validate(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null, global::System.Boolean anonymous=true, global::System.Boolean calledFromDerived=false, global::System.Nullable<global::System.Int32> index=0) {
            // The base validates under calledFromDerived true, so the context hooks run only once,
            // here.
            base.Validate(ctx, path: path, anonymous: anonymous, calledFromDerived: true, index: 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
            }
            if (anonymous) {
                path = (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}HasKey");
            }
            // Violations are added in member order: the class expression first, then the object
            // properties, then the data properties.
            this.ValidateOwl_ClassExpression(ctx, path: path);
            this.ValidateOwl_ObjectPropertyExpression(ctx, path: path);
            this.ValidateOwl_DataPropertyExpression(ctx, path: path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path: path, anonymous: anonymous);
            }
        }
        
        public void ValidateOwl_ClassExpression(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null) {
            if ((this.owl_ClassExpression != null)) {
                // The child is called with anonymous false, so it does not append its own node
                // name to the path built here. It is also called with calledFromDerived false, so
                // its own context hooks run.
                this.owl_ClassExpression.Validate(ctx, path: (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression"), anonymous: false, calledFromDerived: false, index: 0);
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression"), "Required"));
            }
        }
        
        public void ValidateOwl_ObjectPropertyExpression(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null) {
            // Both lists are optional. A null or empty list adds no violation.
            if (((this.owl_ObjectPropertyExpression != null) 
                        && (owl_ObjectPropertyExpression.Count > 0))) {
                // Counts the items already visited. It becomes the index argument and, plus one,
                // the bracketed position in the path.
                global::System.Int32 index1 = 0;
                foreach (global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group item1 in this.owl_ObjectPropertyExpression) {
                    // The path uses a 1-based position while index stays 0-based. The third item
                    // gets "[3]" in its path and index 2. The checked arithmetic throws on int
                    // overflow instead of wrapping.
                    item1.Validate(ctx, path: (((path == null) ? "" : (path + "/")) + ("Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression[" + (checked(index1+1)+"]"))), anonymous: false, calledFromDerived: false, index: index1);
                    index1 = checked(index1+1);
                }
            }
        }
        
        /// <summary>
        /// Numbering restarts for this list. The first data property expression gets "[1]" even
        /// when object property expressions came before it.
        /// </summary>
        public void ValidateOwl_DataPropertyExpression(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null) {
            if (((this.owl_DataPropertyExpression != null) 
                        && (owl_DataPropertyExpression.Count > 0))) {
                global::System.Int32 index1 = 0;
                foreach (global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group item1 in this.owl_DataPropertyExpression) {
                    // For the second item, the path ends in "owl:DataPropertyExpression[2]" and
                    // index is 1.
                    item1.Validate(ctx, path: (((path == null) ? "" : (path + "/")) + ("Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression[" + (checked(index1+1)+"]"))), anonymous: false, calledFromDerived: false, index: index1);
                    index1 = checked(index1+1);
                }
            }
        }
    }
}
