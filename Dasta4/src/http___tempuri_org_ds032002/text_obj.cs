using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using System.Threading.Tasks;
using System.IO;

using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Výstup - obsahuje výstupní text a varianty výstupního textu.
    /// 
    ///  uri:http://tempuri.org/ds032002:text_obj
    /// 
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:text_obj", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class text_obj: _text_objType, INativeSerializable, obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable

    {
		

        
		/// <summary>
        /// Serializes a property of this object to an output stream.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
		    base.Serialize(xw);
				
				
            
        }
		
		 
        /// <summary>
        /// Serializes as a complete element with tag name and namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
		    xw.WriteStartElement("text_obj", @"http://tempuri.org/ds032002");
			Serialize(xw);
            xw.WriteEndElement();
		}

        #region Deserialization

        /// <summary>
        /// Deserialize from xml reader
        /// </summary>
        public static text_obj Deserialize(XmlReaderEx xr)
        {
		    
            // A name or namespace mismatch is recorded rather than thrown, and parsing continues,
            // so the caller still gets an object and every error is reported together.
            if (!CanDeserialize(xr, "text_obj", @"http://tempuri.org/ds032002"))
            {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:text_obj'", xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2876 });
            }
            
			//deserialize only allowed attributes
			#region deserialize attributes 

			if (xr.MoveToFirstAttribute()) //check the first attribute ...
			{
                // Only the first attribute is checked here; for an element that declares no
                // attributes, one unexpected attribute is enough to report the error, and any
                // later ones are not visited.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                //filter out namespace definitions
                    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" //filter out special xsi:* attributes

                    ) //another attribute is found                    
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2876 }); //add exception to the collection, do not throw the exception directly
                }
			}


			#endregion deserialize attributes
			
            text_obj o = new text_obj();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is taken before reading into the children, so the skip loop stops at
                // this element's end tag rather than a nested one.
                int depth = xr.Depth; //remember the depth

                xr.ObjectParsingStart(o);
			    
                xr.Read();	

                
                #region deserialize elements
                
                // Children are matched in order, autor then ptext then the choice items; an
                // element out of this order is not picked up and falls to the end-element check
                // below.
                if (autor.CanDeserialize(xr, @"autor", @"http://tempuri.org/ds032002"))
                    o.autor = autor.Deserialize(xr);
                
                if (ptext.CanDeserialize(xr, @"ptext", @"http://tempuri.org/ds032002"))
                    o.ptext = ptext.Deserialize(xr);
                
                //try deserialize bind choice content model

                
                BindingList<_text_objType.__choiceType_0> _choice_0 = new BindingList<_text_objType.__choiceType_0>();
                // The choice items are read for as long as the current node matches one; with no
                // match the list stays empty but is still assigned, so _choice_0 is never null
                // after deserialization.
                while (__choiceType_0.CanDeserialize(xr, null, null))
                {
                    _choice_0.Add(__choiceType_0.Deserialize(xr));
                }
                
                
                o._choice_0 = _choice_0;
                
                #endregion deserialize elements
                
                ;

                // After the known children, the reader must be on this element's end tag; anything
                // else is reported, then skipped by reading until the depth returns to the one
                // remembered above, so parsing can resume with the next sibling.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2876 });
                    while (xr.Read() && xr.Depth != depth) {};
                }

            }
		    else xr.ObjectParsingStart(o);
            
            // This read consumes the end tag, or the empty element itself, leaving the reader on
            // the node after this element as callers expect.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;		
			
        }
		
        /// <summary>
        /// Deserialize from a stream
        /// </summary>
        public static text_obj Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                text_obj ret = null;
                try
                {
                    ret = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
		
        /// <summary>
        /// Deserialize from a string
        /// </summary>
        public static text_obj Deserialize(String s)
        {
            // The string is encoded as UTF-8 bytes; an encoding declaration inside the text that
            // differs from this may make the reader misread it.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }                
        
		
        /// <summary>
        /// Deserialize from a file
        /// </summary>
        public static text_obj DeserializeFromFile(String path)
        {
			using (var sr = File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// Asynchronously deserialize from a file.
        /// </summary>
        public static async Task<text_obj> DeserializeFromFileAsync(String path)
        {
            // The file is buffered into memory asynchronously, then parsed synchronously from that
            // buffer, because the parse itself reads without awaiting.
            using (var tmp = new MemoryStream())
            {
                using (var sr = File.OpenRead(path))
                    await sr.CopyToAsync(tmp);
                // The stream is rewound after copying; without this the parser would start at the
                // end and find no root element.
                tmp.Position = 0;
                return Deserialize(tmp);
            }
        }

        /// <summary>
        /// Returns true if the current element of the reader can be deserialized into the current class.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return (xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element);
        }

        #endregion Deserialization


        #region object methods

        #region __Parent
        /// <summary>
        /// Property __Parent registers a parent, to whose properties
        /// this instance belongs.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:text_obj:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        protected object parent;

        #endregion __Parent

        #region CopyTo
		
        /// <summary>
        /// Perform a deep copy to another instance.
        /// </summary>
        public text_obj CopyTo(text_obj dest, MappingContext ctx)
        {
            // A destination already in the set has been filled earlier in this copy, so it is
            // returned as is; shared subobjects stay shared and cycles end here.
            if (!ctx.DestInstances.Add(dest)) return dest; // Prevents infinite recursion if the structure has cycles or was not a tree.
						
            
            
            // GetInstance maps each source object to one destination, so an object reached twice
            // in the source is copied to the same instance.
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance(this.autor), ctx);
            else dest.autor = null;
            if (this.ptext != null) dest.ptext = this.ptext.CopyTo(ctx.GetInstance(this.ptext), ctx);
            else dest.ptext = null;
            // An empty or null source list leaves dest._choice_0 untouched rather than clearing
            // it, unlike autor and ptext, which are set to null.
            if (this._choice_0 != null && this._choice_0.Any()) 
			dest._choice_0 = this._choice_0.Select(o=>o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

		
        /// <summary>
        /// Clone the instance.
        /// </summary>
        public Object Clone()
        {
            // A fresh context per clone means nothing is shared with objects copied by any earlier
            // clone.
            return CopyTo(new text_obj(), new MappingContext());
        }

        #endregion CopyTo

        #region CopyToAtomic
        /// <summary>
        /// Copy atomic properties to another instance.
        /// </summary>
        public text_obj CopyToAtomic(text_obj dest)
        {
            			
			
			return dest;
        }
		#endregion CopyToAtomic

        #region ToNode
        /// <summary>
        /// Returns a node representing the object in the tree of nodes.
        /// 
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A new context is created only when none is passed; callers building a whole tree
            // must pass one so the TryGetNode check above can find instances already mapped.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "text_obj" };
            Node _m;
            // If the context already holds a node for this instance, its children are attached
            // instead of being built again, which keeps shared or cyclic objects from growing the
            // tree without bound.
            if (ctx.TryGetNode(this, out _m))
            {
                _n.AddChildrenFromTypeNode(_m);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #endregion ToNode

        #endregion object methods
    } 

    
    /// <summary>
    /// generovane jako vysledek editoru
    /// 
    ///  uri:http://tempuri.org/ds032002:vrr
    /// 
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:vrr", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class vrr: _vrrType, INativeSerializable, obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable

    {
		

        
		/// <summary>
        /// Serializes a property of this object to an output stream.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
		    base.Serialize(xw);
				
				
            
        }
		
		 
        /// <summary>
        /// Serializes as a complete element with tag name and namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
		    xw.WriteStartElement("vrr", @"http://tempuri.org/ds032002");
			Serialize(xw);
            xw.WriteEndElement();
		}

        #region Deserialization

        /// <summary>
        /// Deserialize from xml reader
        /// </summary>
        public static vrr Deserialize(XmlReaderEx xr)
        {
		    
            if (!CanDeserialize(xr, "vrr", @"http://tempuri.org/ds032002"))
            {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrr'", xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2479 });
            }
            
			//deserialize only allowed attributes
			#region deserialize attributes 
			var __xsdAnyAttributeNamespaces = new HashSet<string>{":rad_zahlavi",":rad_paty",":poc_stran",":autorizace"};
			if (xr.MoveToFirstAttribute()) //check the attributes ...
			{
			    do
			    {
                    // Every attribute is checked, not just the first; xmlns declarations and xsi:*
                    // attributes are always allowed, and the set above admits the four known
                    // attributes, keyed as namespace plus ":" plus local name with an empty
                    // namespace.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                    //filter out namespace definitions
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" //filter out special xsi:* attributes
                    && !__xsdAnyAttributeNamespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                        ) //another attribute is found                    
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2479 }); //add exception to the collection, do not throw the exception directly
                    }
				}
			    while (xr.MoveToNextAttribute());
			}

			vrr o = new vrr();
			// Attributes are read only after the validation loop, so an unknown attribute is
			// reported but never stops the known ones from being read; a missing attribute leaves
			// the property at its default.
			if (xr.MoveToAttribute("rad_zahlavi", @""))
    			xr.Try(() => o.rad_zahlavi = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2484);
			if (xr.MoveToAttribute("rad_paty", @""))
    			xr.Try(() => o.rad_paty = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2485);
			if (xr.MoveToAttribute("poc_stran", @""))
    			xr.Try(() => o.poc_stran = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2486);
			if (xr.MoveToAttribute("autorizace", @""))
    			xr.Try(() => o.autorizace = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2487);
			

			#endregion deserialize attributes
			
			
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth; //remember the depth

                xr.ObjectParsingStart(o);
			    
                xr.Read();	

                
                #region deserialize elements
                
                if (text.CanDeserialize(xr, @"text", @"http://tempuri.org/ds032002"))
                    o.text = text.Deserialize(xr);
                
                #endregion deserialize elements
                
                // Same recovery as for text_obj: leftover content is reported and skipped back to
                // this element's depth so the caller stays positioned correctly.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2479 });
                    while (xr.Read() && xr.Depth != depth) {};
                }

            }
		    else xr.ObjectParsingStart(o);
            
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;		
			
        }
		
        /// <summary>
        /// Deserialize from a stream
        /// </summary>
        public static vrr Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                vrr ret = null;
                try
                {
                    ret = Deserialize(xr);
                    // EOF is required after the root: any node left unread after the root
                    // element's end (other than trailing whitespace) is reported as not fully
                    // parsed, not silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // All collected problems, including a caught exception, are raised together here,
                // so a document with several schema errors reports them all at once; ret is
                // returned only when the list is empty.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
		
        /// <summary>
        /// Deserialize from a string
        /// </summary>
        public static vrr Deserialize(String s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }                
        
		
        /// <summary>
        /// Deserialize from a file
        /// </summary>
        public static vrr DeserializeFromFile(String path)
        {
			using (var sr = File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// Asynchronously deserialize from a file.
        /// </summary>
        public static async Task<vrr> DeserializeFromFileAsync(String path)
        {
            using (var tmp = new MemoryStream())
            {
                using (var sr = File.OpenRead(path))
                    await sr.CopyToAsync(tmp);
                tmp.Position = 0;
                return Deserialize(tmp);
            }
        }

        /// <summary>
        /// Returns true if the current element of the reader can be deserialized into the current class.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return (xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element);
        }

        #endregion Deserialization

        #region object properties and methods

        #region __Parent
        /// <summary>
        /// Property __Parent registers a parent, to whose properties
        /// this instance belongs.
        /// </summary>
        [XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrr:__Parent")]
        
        [NotMapped]
        public object __Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        protected object parent;

        #endregion __Parent

        #region CopyTo
		
        /// <summary>
        /// Perform a deep copy to another instance.
        /// </summary>
        public vrr CopyTo(vrr dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest; // Prevents infinite recursion if the structure has cycles or was not a tree.
			// Attributes are copied before children, so they are already set when the recursive
			// copy or AfterCopy runs.
			CopyToAtomic(dest);			
            
            
            if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance(this.text), ctx);
            else dest.text = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

		
        /// <summary>
        /// Clone the instance.
        /// </summary>
        public Object Clone()
        {
            return CopyTo(new vrr(), new MappingContext());
        }

        #endregion CopyTo

        #region CopyToAtomic
        /// <summary>
        /// Copy atomic properties to another instance.
        /// </summary>
        public vrr CopyToAtomic(vrr dest)
        {
            dest.rad_zahlavi = rad_zahlavi;
            dest.rad_paty = rad_paty;
            dest.poc_stran = poc_stran;
            dest.autorizace = autorizace;
			
			return dest;
        }
		#endregion CopyToAtomic

        #region ToNode
        /// <summary>
        /// Returns a node representing the object in the tree of nodes.
        /// 
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "vrr" };
            Node _m;
            if (ctx.TryGetNode(this, out _m))
            {
                _n.AddChildrenFromTypeNode(_m);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #endregion ToNode

        #endregion object methods
    } 
}
