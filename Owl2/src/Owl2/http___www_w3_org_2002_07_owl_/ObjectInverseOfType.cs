/*
 * Models an inverse object property element holding one required ObjectProperty, plus the base,
 * lang and space values it shares with ObjectPropertyExpression. Deserialize(XmlReaderEx) checks
 * every attribute, reads the three known ones, reads at most the single child and then consumes
 * the end tag. The Stream, string and file overloads build a reader around that method and reject
 * input that is not fully consumed. Serialize and Validate call the base class first and then
 * handle ObjectProperty; CopyTo copies the three values and makes a deep copy of the child.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectInverseOfType",XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public  class ObjectInverseOfType : ObjectPropertyExpression,INativeSerializable,IValidatable,INotifyPropertyChanged
    {
        private ObjectProperty __ObjectProperty;
        [FieldAttribute(Label="owl:ObjectProperty",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectInverseOfType:ObjectProperty")]
        public  ObjectProperty ObjectProperty
        {
            get	{
                return this.__ObjectProperty;
            }
            set {
                // The comparison is by reference, so only assigning a different instance raises
                // PropertyChanged.
                if (!object.ReferenceEquals(value,this.__ObjectProperty))
                {
                    this.__ObjectProperty = value;
                    this.NotifyPropertyChanged("ObjectProperty");
                }
            }
        }

        public  ObjectInverseOfType CopyTo(ObjectInverseOfType dest)
        {
            // The three inherited values are copied first, then the child through its own CopyTo,
            // so the child is not shared with the source.
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (this.ObjectProperty != null) dest.ObjectProperty = this.ObjectProperty.CopyTo(new ObjectProperty());
            return dest;
        }

        public override string ToString()
        {
            // Null values become "" and are dropped, so base "x" and an ObjectProperty printing
            // "p", with lang and space null, give "x, p".
            return LinqUtil.Join((new[] {this.@base + "",this.lang + "",this.space + "",this.ObjectProperty + ""}).Where(o => o != ""), ", ");
        }

        public  ObjectInverseOfType()
        {
            this.ObjectProperty = new ObjectProperty();
        }


        public override void Serialize(XmlWriter xw)
        {
            // The base output is written before the child element, which fixes the order in the
            // XML.
            base.Serialize(xw);
            XmlUtil.WriteSerializableElement(xw,this.ObjectProperty,"ObjectProperty","http://www.w3.org/2002/07/owl#");
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static  ObjectInverseOfType Deserialize(XmlReaderEx xr)
        {
            // Every attribute is checked against the allowed list before any value is read, so one
            // unknown attribute stops the whole parse.
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> nativeAttributes = new HashSet<string> {":base",":lang",":space"};
                do {
                    // Namespace declarations and xsi attributes are allowed; any other key is
                    // namespace + ":" + local name, so only unqualified base, lang and space
                    // match, while xml:lang, whose namespace is the XML namespace, throws.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nativeAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            ObjectInverseOfType ret = new ObjectInverseOfType();
            
            // The empty namespace argument reads only the unqualified attributes that passed the
            // check above.
            if (xr.MoveToAttribute("base","")) ret.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang","")) ret.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space","")) ret.space = xr.ReadContentAsString();
            
            // The reader goes back from the last attribute to the element, because IsEmptyElement
            // is tested on the element.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement)
            {
                // Moves past the start tag to the first child, or to the end tag when there is no
                // child.
                xr.Read();
                xr.ObjectParsingStart(ret);

                // When the first child is not owl:ObjectProperty, the constructor's default stays
                // and the reader does not move, so the check below throws on that child.
                if (ObjectProperty.CanDeserialize(xr,"ObjectProperty","http://www.w3.org/2002/07/owl#")) ret.ObjectProperty = ObjectProperty.Deserialize(xr);

                // After the optional child the reader must be on the end tag; a second child or
                // any other node throws.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(ret);

            xr.ObjectParsingEnd(ret);

            // Consumes the end tag, or the empty element itself, so the caller's reader ends on
            // the next sibling.
            xr.Read();
            return ret;
        }

        public static  ObjectInverseOfType Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped, no external resources are resolved, and DTDs
            // are ignored.
            using(XmlReaderEx xr = XmlReaderEx.Create(sr,new XmlReaderSettings {IgnoreWhitespace = true,IgnoreComments = true,XmlResolver = null,DtdProcessing = DtdProcessing.Ignore},null))
            {
                // Skips the prolog so Deserialize starts on the root element.
                xr.MoveToContent();
                ObjectInverseOfType obj;
                try {
                    obj = Deserialize(xr);
                } catch (Exception e) {
                    // Any failure is passed with the reader to ParsingException.ReThrow, and
                    // whatever that returns is thrown.
                    throw ParsingException.ReThrow(e,xr);
                }
                
                // Content left after the root element, such as a second root, is an error rather
                // than being dropped.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.",xr);
                
                return obj;
            }
        }

        public static   ObjectInverseOfType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so its text is parsed whatever encoding the
            // XML declaration names.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes((s))));
        }

        public static   ObjectInverseOfType DeserializeFromFile(string path)
        {
            using(FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<ObjectInverseOfType> DeserializeFromFileAsync(string path)
        {
            using(MemoryStream ms = new MemoryStream())
            {
                using(FileStream fs = File.OpenRead(path))
                {
                    // The whole file is read into memory asynchronously, and the XML is then
                    // parsed without awaiting.
                    await fs.CopyToAsync(ms);
                }
                
                // Without rewinding, the reader would start at the end of the copied data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
        {
            // Unlike the group classes, this check uses the localName and ns it is given, and it
            // requires an element node.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        public override void Validate(ValidationContext ctx,string path = null, bool anonymous = true, bool calledFromDerived = false,int? index = 0)
        {
            // Base validation runs first, with calledFromDerived set to true, before this object's
            // own OnBeforeValidate.
            base.Validate(ctx,path,anonymous,true,0);

            if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
           
            // The step adds the element name ObjectInverseOf, not the type name, so path "r"
            // becomes "r/Q{...}ObjectInverseOf" and the child is checked at
            // "r/Q{...}ObjectInverseOf/Q{...}ObjectProperty".
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectInverseOf";
            ValidateObjectProperty(ctx,path);

            if (!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        public  void ValidateObjectProperty(ValidationContext ctx,string path = null)
        {
            // A null ObjectProperty records a Required violation rather than skipping the check.
            if (this.ObjectProperty != null)
            {
                this.ObjectProperty.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectProperty",false,false,0);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}ObjectProperty","Required",null,null,null));
        }
    }
}
