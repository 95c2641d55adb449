/*
 * Maps two OWL class-expression elements onto bindable objects: an exact object-cardinality
 * restriction and a data some-values-from restriction. Each object reads itself from XML, writes
 * itself back and checks its required parts. In each class the Stream, string and file Deserialize
 * overloads lead to the reader-level Deserialize, which checks attributes and then consumes child
 * elements in a fixed order. Serialize writes the children back in that same order, and Validate
 * walks them while building a path for each reported violation. Property setters call
 * NotifyPropertyChanged only when the new value differs, and CopyTo fills a destination with
 * copies of the nested groups.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Holds the property expression, optional class expression and count of an exact-cardinality
    /// restriction; the constructor fills in an empty property-expression group, so a fresh
    /// instance already has that child.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectExactCardinalityType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class ObjectExactCardinalityType : ClassExpression, INativeSerializable
    {
        /// <summary>
        /// Backing field for the required property expression; set by the constructor and replaced
        /// by Deserialize only when a matching child element is found.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;

        /// <summary>
        /// Stays null unless a class-expression child is read or assigned; CopyTo and validation
        /// treat null as absent.
        /// </summary>
        private ClassExpression_group __owl_ClassExpression;

        /// <summary>
        /// Required count, read from and written to the cardinality attribute; it is zero until
        /// set.
        /// </summary>
        private decimal __cardinality;


        [Field(Label = "owl:ObjectPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectExactCardinalityType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression
        {
            get
            {
                return __owl_ObjectPropertyExpression;
            }
            set
            {
                // Assigning the value already held skips both the store and the notification.
                if (value != __owl_ObjectPropertyExpression)
                {
                    __owl_ObjectPropertyExpression = value;
                    NotifyPropertyChanged(nameof(owl_ObjectPropertyExpression));
                }
            }
        }


        [Field(Label = "owl:ClassExpression", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectExactCardinalityType:owl:ClassExpression")]
        public ClassExpression_group owl_ClassExpression
        {
            get
            {
                return __owl_ClassExpression;
            }
            set
            {
                if (value != __owl_ClassExpression)
                {
                    __owl_ClassExpression = value;
                    NotifyPropertyChanged(nameof(owl_ClassExpression));
                }
            }
        }


        [Field(Label = "cardinality", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectExactCardinalityType:cardinality")]
        public decimal cardinality
        {
            get
            {
                return __cardinality;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 3.0 over a stored 3 counts as
                // unchanged: no notification is raised and the stored 3 keeps its scale.
                if (value != __cardinality)
                {
                    __cardinality = value;
                    NotifyPropertyChanged(nameof(cardinality));
                }
            }
        }


        /// <summary>
        /// Copies the base, lang and space strings and gives dest copies of each non-null group,
        /// made through that group's own CopyTo into new instances, then returns dest. A null group
        /// here leaves dest's current value in place, so a dest built by the constructor keeps its
        /// own empty property-expression group.
        /// </summary>
        public ObjectExactCardinalityType CopyTo(ObjectExactCardinalityType dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;

            if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            if (owl_ClassExpression != null) dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
            dest.cardinality = cardinality;
            return dest;
        }


        /// <summary>
        /// Drops empty entries and joins the rest with ", "; with only lang "en" and cardinality 2
        /// set and both groups rendering empty, the result is "en, 2". The decimal always renders,
        /// in the current culture, so the count is always present.
        /// </summary>
        public override string ToString()
        {
            var items = new[]
            {
     @base  ?? "",
     lang  ?? "",
     space  ?? "",

     owl_ObjectPropertyExpression?.ToString() ?? "",
     owl_ClassExpression?.ToString() ?? "",
     cardinality.ToString(),

        };

            return items.Where(o => o != "").Join(", ");
        }


        public ObjectExactCardinalityType()
        {
            this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
        }




        #region ISerializable

        /// <summary>
        /// An XmlWriter accepts attributes only before child content, so the cardinality attribute
        /// comes first, then base.Serialize, then the two children in the order Deserialize expects
        /// them.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(cardinality, "cardinality", "");


            base.Serialize(xw);


            xw.WriteOpaqueSerializableElement(owl_ObjectPropertyExpression);
            xw.WriteOpaqueSerializableElement(owl_ClassExpression);
        }


        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        #endregion ISerializable

        #region IDeserializable

        /// <summary>
        /// Expects the reader on this element's start and leaves it on the node after the element's
        /// end.
        /// </summary>
        public static new ObjectExactCardinalityType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are "namespace:localName", and unqualified attributes have an empty
                // namespace, so cardinality="3" is looked up as ":cardinality". Namespace
                // declarations and XML Schema instance attributes pass, and any other attribute
                // throws.
                HashSet<string> attrNames = new HashSet<string> { ":base", ":lang", ":space", ":cardinality" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrNames.Contains($"{xr.NamespaceURI}:{xr.LocalName}")) throw new UnexpectedAttributeException(xr);
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectExactCardinalityType obj = new ObjectExactCardinalityType();
            if (xr.MoveToAttribute("base", "")) obj.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) obj.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) obj.space = xr.ReadContentAsString();
            // XmlConvert.ToDecimal parses the invariant XSD form, so "3" gives 3 and "2.5" gives
            // 2.5, while "2,5" throws; an absent attribute throws MissingAttributeException.
            if (xr.MoveToAttribute("cardinality", "")) obj.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString());
            else throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
            // Returns the reader from the last attribute to the element itself, which
            // IsEmptyElement and Read below depend on.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Steps onto the first child so the CanDeserialize checks see it; an empty element
                // instead gets ObjectParsingStart without this step.
                xr.Read();
                xr.ObjectParsingStart(obj);

                // Children are accepted only in this order and each at most once; a missing
                // property expression leaves the constructor's empty group in place, and a missing
                // class expression leaves null.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) obj.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) obj.owl_ClassExpression = ClassExpression_group.Deserialize(xr);

                // After the optional children the reader must sit on the end tag, so an unknown,
                // repeated or out-of-order child stops parsing with UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(obj);
            xr.ObjectParsingEnd(obj);
            // Consumes the end tag, or the empty element itself, so the caller's reader lands on
            // the following node.
            xr.Read();
            return obj;
        }

        /// <exception cref="System.ArgumentNullException">If sr is null.</exception>
        /// <exception cref="IOException">Thrown on IO error.</exception>
        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new ObjectExactCardinalityType Deserialize(Stream sr)
        {
            using XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore });
            // Skips the XML declaration and other non-content nodes so the reader-level
            // Deserialize starts on the root element.
            xr.MoveToContent();
            ObjectExactCardinalityType obj = null;
            try
            {
                obj = Deserialize(xr);
            }
            catch (Exception e)
            {
                // Any failure inside, including the attribute and node exceptions, is passed with
                // the reader to ParsingException.ReThrow.
                throw ParsingException.ReThrow(e, xr);
            }
            // Outside the try, so this exception is not rewrapped; anything left unread after the
            // root element rejects the whole input.
            if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
            return obj;
        }

        public static new ObjectExactCardinalityType Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and reuses the stream overload, so its settings,
            // wrapping and end-of-input check apply.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new ObjectExactCardinalityType DeserializeFromFile(string path)
        {
            using FileStream fs = File.OpenRead(path);
            // The file stays open until parsing ends and is closed by the using declaration.
            return Deserialize(fs);
        }

        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new async System.Threading.Tasks.Task<ObjectExactCardinalityType> DeserializeFromFileAsync(string path)
        {
            using MemoryStream fs = new MemoryStream();
            using FileStream fsd = File.OpenRead(path);
            // Reads the whole file into memory asynchronously; the parse after it runs
            // synchronously on the buffer.
            await fsd.CopyToAsync(fs);
            // CopyToAsync leaves the buffer positioned at its end; without rewinding, the reader
            // would find no content.
            fs.Position = 0;
            return Deserialize(fs);
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only inspects the current node and never moves the reader, so callers can test
            // before committing to Deserialize.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion IDeserializable

        #region IValidatable

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base part is validated first with calledFromDerived set; this class uses the
            // same flag to call OnBeforeValidate and ctx.Validate only when it is the outermost
            // call, so those hooks run at the most derived level.
            base.Validate(ctx, path: path, anonymous: anonymous, calledFromDerived: true, index: 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
            
            // For an anonymous call, appends a segment for this element: a path "a" becomes
            // "a/Q{owl namespace}ObjectExactCardinality", and a null path gives the segment alone.
            if (anonymous) path = $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}ObjectExactCardinality";
            // Children are checked in the same order they are serialized.
            ValidateOwl_ObjectPropertyExpression(ctx, path: path);
            ValidateOwl_ClassExpression(ctx, path: path);
            ValidateCardinality(ctx, path: path);
            if (!calledFromDerived) ctx.Validate(this, path: path, anonymous: anonymous);
        }


        /// <summary>
        /// A null group yields a Required violation; otherwise the group validates itself under a
        /// named, non-anonymous segment with index 0.
        /// </summary>
        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
        {
            // REQUIRED FIELD.
            if (owl_ObjectPropertyExpression != null)
            {

                owl_ObjectPropertyExpression?.Validate(ctx, path: $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:ObjectPropertyExpression", anonymous: false, calledFromDerived: false, index: 0);
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:ObjectPropertyExpression", "Required", null, null, null));
        }



        /// <summary>
        /// The class expression is optional, so null adds no violation.
        /// </summary>
        public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null)
        {
            if (owl_ClassExpression != null)
            {

                owl_ClassExpression?.Validate(ctx, path: $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:ClassExpression", anonymous: false, calledFromDerived: false, index: 0);
            }
        }



        public void ValidateCardinality(ValidationContext ctx, string path = null)
        {
        }


        #endregion IValidatable
    }
}

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Pairs one or more data property expressions with a required data range; the field
    /// initializer supplies an empty list and the constructor an empty range group.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataSomeValuesFromType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class DataSomeValuesFromType : ClassExpression, INativeSerializable
    {
        /// <summary>
        /// Schema bounds are one to unbounded; Deserialize replaces this list with a new one even
        /// when no matching child is found.
        /// </summary>
        private BindingList<DataPropertyExpression_group> __owl_DataPropertyExpression = new BindingList<DataPropertyExpression_group>();

        private DataRange_group __owl_DataRange;


        [Field(Label = "owl:DataPropertyExpression", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataSomeValuesFromType:owl:DataPropertyExpression")]
        public BindingList<DataPropertyExpression_group> owl_DataPropertyExpression
        {
            get
            {
                return __owl_DataPropertyExpression;
            }
            set
            {
                // Compares list references, so edits made inside the same list, such as Add, never
                // pass through this setter.
                if (value != __owl_DataPropertyExpression)
                {
                    __owl_DataPropertyExpression = value;
                    NotifyPropertyChanged(nameof(owl_DataPropertyExpression));
                }
            }
        }


        [Field(Label = "owl:DataRange", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataSomeValuesFromType:owl:DataRange")]
        public DataRange_group owl_DataRange
        {
            get
            {
                return __owl_DataRange;
            }
            set
            {
                if (value != __owl_DataRange)
                {
                    __owl_DataRange = value;
                    NotifyPropertyChanged(nameof(owl_DataRange));
                }
            }
        }


        /// <summary>
        /// Builds a new list from copies of each property expression made through their own CopyTo;
        /// a null list or range leaves dest's current value.
        /// </summary>
        public DataSomeValuesFromType CopyTo(DataSomeValuesFromType dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;

            if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group())).ToBindingList();
            if (owl_DataRange != null) dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
            return dest;
        }


        /// <summary>
        /// The property expressions are first joined among themselves, so items rendering "p" and
        /// "q" with a range rendering "r" and nothing else set give "p, q, r".
        /// </summary>
        public override string ToString()
        {
            var items = new[]
            {
     @base  ?? "",
     lang  ?? "",
     space  ?? "",

     owl_DataPropertyExpression?.Select(o => $"{o}").Join(", ") ?? "",
     owl_DataRange?.ToString() ?? "",

        };

            return items.Where(o => o != "").Join(", ");
        }


        public DataSomeValuesFromType()
        {
            owl_DataRange = new DataRange_group();
        }




        #region ISerializable

        /// <summary>
        /// Writes each property expression in list order, then the single data range, matching the
        /// order Deserialize reads them.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);


            if (owl_DataPropertyExpression != null) foreach (INativeSerializable o in owl_DataPropertyExpression) { xw.WriteOpaqueSerializableElement(o); }

            xw.WriteOpaqueSerializableElement(owl_DataRange);
        }


        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        #endregion ISerializable

        #region IDeserializable

        public static new DataSomeValuesFromType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Unlike the cardinality type, only base, lang and space are allowed unqualified
                // here.
                HashSet<string> attrNames = new HashSet<string> { ":base", ":lang", ":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrNames.Contains($"{xr.NamespaceURI}:{xr.LocalName}")) throw new UnexpectedAttributeException(xr);
                }
                while (xr.MoveToNextAttribute());
            }
            DataSomeValuesFromType obj = new DataSomeValuesFromType();
            if (xr.MoveToAttribute("base", "")) obj.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) obj.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) obj.space = xr.ReadContentAsString();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(obj);

                { BindingList<DataPropertyExpression_group> _temp = new BindingList<DataPropertyExpression_group>(); while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) { _temp.Add(DataPropertyExpression_group.Deserialize(xr)); } obj.owl_DataPropertyExpression = _temp; };
                // Collects the consecutive property expressions on the line above; zero matches
                // are accepted here and leave an empty list that validation reports as Required.
                // An absent range keeps the constructor's empty group.
                if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) obj.owl_DataRange = DataRange_group.Deserialize(xr);

                // A property expression placed after the range, or any other stray node, throws
                // UnexpectedNodeException here.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(obj);
            xr.ObjectParsingEnd(obj);
            xr.Read();
            return obj;
        }

        /// <exception cref="System.ArgumentNullException">If sr is null.</exception>
        /// <exception cref="IOException">Thrown on IO error.</exception>
        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new DataSomeValuesFromType Deserialize(Stream sr)
        {
            using XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore });
            // Skips the XML declaration so parsing starts on the root element.
            xr.MoveToContent();
            DataSomeValuesFromType obj = null;
            try
            {
                obj = Deserialize(xr);
            }
            catch (Exception e)
            {
                throw ParsingException.ReThrow(e, xr);
            }
            // Input left unread after the root element is rejected here.
            if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
            return obj;
        }

        public static new DataSomeValuesFromType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new DataSomeValuesFromType DeserializeFromFile(string path)
        {
            using FileStream fs = File.OpenRead(path);
            return Deserialize(fs);
        }

        /// <exception cref="ParsingException">Thrown when an exception occurs during deserialization.</exception>
        public static new async System.Threading.Tasks.Task<DataSomeValuesFromType> DeserializeFromFileAsync(string path)
        {
            using MemoryStream fs = new MemoryStream();
            using FileStream fsd = File.OpenRead(path);
            await fsd.CopyToAsync(fs);
            // Rewinds the buffer filled by CopyToAsync so the reader starts at the first byte.
            fs.Position = 0;
            return Deserialize(fs);
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion IDeserializable

        #region IValidatable

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path: path, anonymous: anonymous, calledFromDerived: true, index: 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
            
            // Same path rule as the cardinality type, with a DataSomeValuesFrom segment.
            if (anonymous) path = $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}DataSomeValuesFrom";
            ValidateOwl_DataPropertyExpression(ctx, path: path);
            ValidateOwl_DataRange(ctx, path: path);
            if (!calledFromDerived) ctx.Validate(this, path: path, anonymous: anonymous);
        }


        /// <summary>
        /// A null or empty list gives one Required violation. Otherwise each item gets a 1-based
        /// position in its path and a 0-based index, so the second item is validated as
        /// "…owl:DataPropertyExpression[2]" with index 1.
        /// </summary>
        public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
        {
            // REQUIRED FIELD.
            if (owl_DataPropertyExpression != null && owl_DataPropertyExpression.Count > 0)
            {
                int p = 0;
                foreach (DataPropertyExpression_group o in owl_DataPropertyExpression){
                    o.Validate(ctx, path: $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:DataPropertyExpression[{p + 1}]", anonymous: false, calledFromDerived: false, index: p);
                    p++;
                }
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:DataPropertyExpression", "Required", null, null, null));
        }



        /// <summary>
        /// A null range gives a Required violation; otherwise the range validates itself under a
        /// named segment.
        /// </summary>
        public void ValidateOwl_DataRange(ValidationContext ctx, string path = null)
        {
            // REQUIRED FIELD.
            if (owl_DataRange != null)
            {

                owl_DataRange?.Validate(ctx, path: $"{(path == null ? "" : $"{path}/")}Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:DataRange", anonymous: false, calledFromDerived: false, index: 0);
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/Q{{{@"http://www.w3.org/2002/07/owl#"}}}owl:DataRange", "Required", null, null, null));
        }


        #endregion IValidatable
    }
}
