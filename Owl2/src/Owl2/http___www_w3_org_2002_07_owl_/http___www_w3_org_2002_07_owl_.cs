/*
 * Maps two OWL 2 axiom elements to classes, each holding one required object property expression.
 * Each class can read itself from XML, write itself back, copy, print and validate itself. Reading
 * goes from a string, file or stream into the stream overload, which sets up the reader and hands
 * off to the reader overload. That overload checks the attributes, reads base, lang and space,
 * then the optional axiomAnnotations child, then the expression child. Validation runs the base
 * class checks first and then checks the expression under a path built from the element name. The
 * two classes have the same members and differ only in type name and the path segment they add.
 */
#pragma warning disable 1591

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using obvaRel.Util;
    using System.Linq;
    
    
    /// <summary>
    /// Class SymmetricObjectPropertyType.
    /// </summary>
    [Field(NodeUri = @"http://www.w3.org/2002/07/owl#:SymmetricObjectPropertyType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
    public class SymmetricObjectPropertyType : ObjectPropertyAxiom, INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing field for the required expression child; it is set to an empty group by the
        /// constructor, so a new instance never starts with null here.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        
        [Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri=@"http://www.w3.org/2002/07/owl#:SymmetricObjectPropertyType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression
        {
            get
            {
                return this.__owl_ObjectPropertyExpression;
            }
            set
            {
                // Assigning the instance already held raises no PropertyChanged event; only a
                // different value triggers the notification.
                if ((value != this.__owl_ObjectPropertyExpression))
                {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        /// <summary>
        /// Gives dest fresh group objects from each group's own CopyTo and copies the three strings
        /// as they are. If a group is null on the source, dest keeps what it already had, for
        /// example the empty expression its constructor created. Returns dest so a call can take
        /// part in an expression.
        /// </summary>
        public SymmetricObjectPropertyType CopyTo(SymmetricObjectPropertyType dest)
        {
            if (owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            return dest;
        }
        
        /// <summary>
        /// The groups are turned into text with + "", so null becomes empty, and null strings
        /// become empty via ??. Empty parts are then dropped and the rest joined with ", ". For
        /// example, lang "en" with an expression printing "P" gives "en, P".
        /// </summary>
        public override string ToString()
        {
			return new []{
			owl_axiomAnnotations + "",
			@base ?? "",
			lang ?? "",
			space ?? "",
			owl_ObjectPropertyExpression + "",
			}.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Gives a new object a non-null required child, so validation inspects its content instead
        /// of reporting it missing.
        /// </summary>
        public SymmetricObjectPropertyType()
        {
                        this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
        }

        /// <summary>
        /// The base class writes its part first and the expression follows, which is the same order
        /// in which Deserialize expects the children.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
            xw.WriteOpaqueSerializableElement(owl_ObjectPropertyExpression);
        }
        /// <summary>
        /// Calling this on this type throws before anything is written.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
		   throw new Exception();
		}

        public static SymmetricObjectPropertyType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
                // Each attribute key is namespace + ":" + local name, so an unqualified lang gives
                // ":lang". Only xmlns declarations, xsi attributes and unqualified base, lang or
                // space pass. A prefixed xml:lang carries the XML namespace, so its key is not in
                // the set and it throws.
                var attrs = new HashSet<string> {
                    ":base", ":lang", ":space"
                };
                if (xr.MoveToFirstAttribute()) {
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }
        
            var obj = new SymmetricObjectPropertyType();
            // The empty namespace argument makes this match only unqualified attributes, which
            // fits the check above.
            if (xr.MoveToAttribute("base", ""))
            {
            	obj.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", ""))
            {
            	obj.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", ""))
            {
            	obj.space = xr.ReadContentAsString();
            }
            // The reader may still be on an attribute. Returning to the element is needed before
            // IsEmptyElement and Read give the element's own answers.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
            	// Steps into the first child before parsing notifications begin for this object.
            	xr.Read();
                xr.ObjectParsingStart(obj);
            	// Children are matched in a fixed order, annotations first and then the
            	// expression, and both may be absent. When the expression element is missing, obj
            	// keeps the empty group from its constructor.
            	if (axiomAnnotations_group.CanDeserialize(xr, @"axiomAnnotations", @"http://www.w3.org/2002/07/owl#"))                     obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
            	if (ObjectPropertyExpression_group.CanDeserialize(xr, @"ObjectPropertyExpression", @"http://www.w3.org/2002/07/owl#"))                     obj.owl_ObjectPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
                // After the known children the reader must be on the closing tag. Any other
                // element, or the same elements in the reverse order, ends here with
                // UnexpectedNodeException.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else
                xr.ObjectParsingStart(obj);
            // Both paths have called ObjectParsingStart by this point, so start and end
            // notifications are paired for empty and non-empty elements alike.
            xr.ObjectParsingEnd(obj);
            // Moves past the end tag, or past the empty element, so the caller's reader is on
            // whatever follows.
            xr.Read();
            return obj;
        }

        public static SymmetricObjectPropertyType Deserialize(System.IO.Stream sr)
        {
            // Whitespace and comments are skipped so that CanDeserialize sees element nodes
            // directly. Setting XmlResolver to null and DtdProcessing to Ignore keeps external
            // resources out of parsing.
            using (System.Xml.XmlReader xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null))
            {
                // Skips the XML declaration and similar nodes so parsing begins at the root
                // element.
                xr.MoveToContent();
                var obj = default(SymmetricObjectPropertyType);
                try
                {
                    obj = Deserialize(xr as obvaRel.Xsd.XmlReaderEx);
                }
                catch (System.Exception e)
                {
                    // Any failure in parsing is rethrown through ParsingException.ReThrow together
                    // with the reader, so the error can carry the reader's position.
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr as obvaRel.Xsd.XmlReaderEx);
                }
                // Content left after the root element, such as a second root, is rejected rather
                // than silently ignored.
                if (!xr.EOF)
                {
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr as obvaRel.Xsd.XmlReaderEx);
                }
                return obj;
            }
        }

        public static SymmetricObjectPropertyType Deserialize(string s)
        {
	        // The string is encoded as UTF-8 and parsed from memory through the stream overload.
	        var bytes = System.Text.Encoding.UTF8.GetBytes(s);
	        return Deserialize(new System.IO.MemoryStream(bytes));
        }
        public static SymmetricObjectPropertyType DeserializeFromFile(string path)
        {
	    	using(var fs = System.IO.File.OpenRead(path))
	    	{
	    		return Deserialize(fs);
	    	}
        }
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<SymmetricObjectPropertyType> DeserializeFromFileAsync(string path)
        {
	    	using(var ms = new System.IO.MemoryStream())
	    	using(var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
		    	// Rewinds after the copy, which left the position at the end; without this the
		    	// reader would see no content.
		    	ms.Position = 0;
				return Deserialize(ms);
	    	}
        }

        /// <summary>
        /// Compares the current node's namespace and local name with the caller's values. Only a
        /// start element matches, so an end tag with the same name does not.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}SymmetricObjectProperty";
            ValidateOwl_ObjectPropertyExpression(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// A present expression is validated under this path plus
		/// "/Q{...}owl:ObjectPropertyExpression", or under that segment alone if path is null. A
		/// null expression adds a "Required" violation instead.
		/// </summary>
		public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
            if (owl_ObjectPropertyExpression != null) {
                 owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            } else {
               ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
            }
		}
	}

    /// <summary>
    /// Class AsymmetricObjectPropertyType.
    /// </summary>
    [Field(NodeUri = @"http://www.w3.org/2002/07/owl#:AsymmetricObjectPropertyType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
    public class AsymmetricObjectPropertyType : ObjectPropertyAxiom, INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing field for the required expression child, set to an empty group by the
        /// constructor.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        
        [Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri=@"http://www.w3.org/2002/07/owl#:AsymmetricObjectPropertyType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression
        {
            get
            {
                return this.__owl_ObjectPropertyExpression;
            }
            set
            {
                // Assigning the instance already held raises no change notification.
                if ((value != this.__owl_ObjectPropertyExpression))
                {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        /// <summary>
        /// Copies the same way as the symmetric type: the groups are given fresh objects, the
        /// strings are copied, and null source groups leave dest unchanged.
        /// </summary>
        public AsymmetricObjectPropertyType CopyTo(AsymmetricObjectPropertyType dest)
        {
            if (owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            return dest;
        }
        
        /// <summary>
        /// Drops empty parts, including nulls, and joins the rest with ", ".
        /// </summary>
        public override string ToString()
        {
			return new []{
			owl_axiomAnnotations + "",
			@base ?? "",
			lang ?? "",
			space ?? "",
			owl_ObjectPropertyExpression + "",
			}.Where(o => o != "").Join(", ");
        }
        public AsymmetricObjectPropertyType()
        {
                        // Gives a new object a non-null expression, so a missing element in the
                        // input still leaves one present.
                        this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
        }

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            // The base part is written before the expression, which matches the reading order.
            base.Serialize(xw);
            xw.WriteOpaqueSerializableElement(owl_ObjectPropertyExpression);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
		   throw new Exception();
		}

        public static AsymmetricObjectPropertyType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
                // Only xmlns declarations, xsi attributes and unqualified base, lang or space are
                // accepted; anything else throws UnexpectedAttributeException.
                var attrs = new HashSet<string> {
                    ":base", ":lang", ":space"
                };
                if (xr.MoveToFirstAttribute()) {
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }
        
            var obj = new AsymmetricObjectPropertyType();
            if (xr.MoveToAttribute("base", ""))
            {
            	obj.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", ""))
            {
            	obj.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", ""))
            {
            	obj.space = xr.ReadContentAsString();
            }
            // Returns to the element from its attributes before testing for emptiness.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
            	xr.Read();
                xr.ObjectParsingStart(obj);
            	if (axiomAnnotations_group.CanDeserialize(xr, @"axiomAnnotations", @"http://www.w3.org/2002/07/owl#"))                     obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
            	// The optional annotations must come before the optional expression. Anything left
            	// over fails the end-element check below.
            	if (ObjectPropertyExpression_group.CanDeserialize(xr, @"ObjectPropertyExpression", @"http://www.w3.org/2002/07/owl#"))                     obj.owl_ObjectPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else
                xr.ObjectParsingStart(obj);
            xr.ObjectParsingEnd(obj);
            // Consumes the end tag, or the empty element, so the caller's reader is on the
            // following node.
            xr.Read();
            return obj;
        }

        public static AsymmetricObjectPropertyType Deserialize(System.IO.Stream sr)
        {
            using (System.Xml.XmlReader xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null))
            {
                xr.MoveToContent();
                var obj = default(AsymmetricObjectPropertyType);
                try
                {
                    obj = Deserialize(xr as obvaRel.Xsd.XmlReaderEx);
                }
                catch (System.Exception e)
                {
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr as obvaRel.Xsd.XmlReaderEx);
                }
                // Trailing content after the root element is rejected with
                // NotFullyParsedException.
                if (!xr.EOF)
                {
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr as obvaRel.Xsd.XmlReaderEx);
                }
                return obj;
            }
        }

        public static AsymmetricObjectPropertyType Deserialize(string s)
        {
	        var bytes = System.Text.Encoding.UTF8.GetBytes(s);
	        return Deserialize(new System.IO.MemoryStream(bytes));
        }
        public static AsymmetricObjectPropertyType DeserializeFromFile(string path)
        {
	    	using(var fs = System.IO.File.OpenRead(path))
	    	{
	    		return Deserialize(fs);
	    	}
        }
        public static async System.Threading.Tasks.Task<AsymmetricObjectPropertyType> DeserializeFromFileAsync(string path)
        {
	    	using(var ms = new System.IO.MemoryStream())
	    	using(var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
		    	// Rewinds the in-memory copy so parsing starts at its beginning.
		    	ms.Position = 0;
				return Deserialize(ms);
	    	}
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AsymmetricObjectProperty";
            ValidateOwl_ObjectPropertyExpression(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Validates a present expression under the extended path, or records a "Required"
		/// violation when the expression is null.
		/// </summary>
		public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
            if (owl_ObjectPropertyExpression != null) {
                 owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            } else {
               ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
            }
		}
	}
}

#pragma warning restore 1591
