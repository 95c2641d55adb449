using obvaRel.Xsd;
using obvaRel.Util;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System;

namespace Dasta4.http___tempuri_org_ds032002
{
   [Field(NodeUri = "http://tempuri.org/ds032002:vystavil", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
   public class vystavil : _vystavilType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
   {
      private object _parent;

      public override void Serialize(XmlWriter xw)
      {
         base.Serialize(xw);
      }

      /// <summary>
      /// Serializes current node to XML as root element. Element name is taken from XSD definition.
      /// </summary>
      public override void SerializeAsElement(XmlWriter xw)
      {
         xw.WriteStartElement("vystavil", @"http://tempuri.org/ds032002");
         this.Serialize(xw);
         xw.WriteEndElement();
      }

      /// <summary>
      /// Deserializes current node from inside of <see cref="XmlReader"/>
      /// </summary>
      /// <param name="xr"><see cref="XmlReader"/> to deserialize from.</param>
      /// <returns>Parsed instance, <see cref="XmlReaderEx" /> then contains parsing exceptions.</returns>
      public new static vystavil Deserialize(XmlReaderEx xr)
      {
         // A wrong element is recorded rather than thrown, and parsing still goes on, so one pass
         // can report several errors. The caller must check the reader's exceptions before
         // trusting the result.
         if (!CanDeserialize(xr, "vystavil", @"http://tempuri.org/ds032002"))
            xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vystavil'", xr)
               {
                  XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                  XsdLineNr = 1815,
               }
            );

         if (xr.MoveToFirstAttribute())
         {
            // Unprefixed attributes have an empty namespace, so each key is ":" followed by the
            // local name. For example, kod becomes ":kod".
            var allowedAttributes = new HashSet<string> {
               ":kod", 
               ":id_clk"
            };

            do
            {
               if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" // skip namespaces
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" // skip generic schema attributes (nils are handled separatelly)
                  && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
               )
                  xr.AddException(new UnexpectedAttributeException(xr) 
                     {
                        XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                        XsdLineNr = 1815,
                     }
                  );

            } while (xr.MoveToNextAttribute());
         }

         var o = new vystavil();
         if (xr.MoveToAttribute("kod", "")) xr.Try(() => 
         {
            {
               o.kod = xr.ReadContentAsString();
            }
         }
         , @"C:\hg\dasta4\ds032002.xsd", 1820);
         if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => 
         {
            {
               o.id_clk = xr.ReadContentAsString();
            }
         }
         , @"C:\hg\dasta4\ds032002.xsd", 1821);
         // Returns from attribute position to the element, so that IsEmptyElement and Depth
         // describe the element itself.
         xr.MoveToElement();
         if (!xr.IsEmptyElement) {
            var __curDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();  // read into element for 1st sub node

            // jmeno:
            if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill())
               xr.Try(() => { o.jmeno = xr.ReadElementContentAsString(); 
               }
            , @"C:\hg\dasta4\ds032002.xsd", 2969);

            // After the optional child, only this element's end tag may follow. Anything else is
            // reported as unexpected.
            if (xr.NodeType != XmlNodeType.EndElement) {
               xr.AddException(new UnexpectedNodeException(xr) 
                  {
                     XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                     XsdLineNr = 1815,
                  }
               );

               // Skips the rest of this element's subtree after an unexpected child so parsing can
               // continue. The loop stops on the end tag at the starting depth, which the Read
               // below then steps past.
               while ( xr.Read() && (xr.Depth != __curDepth) ) {}
            }
         }
         else
            xr.ObjectParsingStart(o);
         // Leaves the reader on the node after this element, where the caller's next sibling check
         // expects it. ObjectParsingStart has been called on both branches before this point.
         xr.Read();  // read after current element
         xr.ObjectParsingEnd(o);
         return o;
      }

      
      /// <summary>
      /// Deserializes current node from <see cref="System.IO.Stream"/>
      /// </summary>
      /// <param name="sr"><see cref="System.IO.Stream"/> to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static vystavil Deserialize(System.IO.Stream sr, string path = null)
      {
         using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
         {
            vystavil ret = null;
            try
            {
               ret = vystavil.Deserialize(xr);
               // Anything left after the root element, such as a second root, counts as a parse
               // error.
               if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
               // Exceptions thrown during parsing are merged with the recorded ones, so that all
               // of them are raised together below.
               xr.AddException(ex);
            }
      
            // Throws if any error was collected, so a partly parsed object is returned only when
            // parsing was error-free.
            xr.ThrowExceptionsIfAny();
            return ret;
         }
      }

      
      /// <summary>
      /// Deserializes current node from <see cref="string"/> (XML within string)
      /// </summary>
      /// <param name="s"><see cref="string"/> to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static vystavil Deserialize(string s)
      {
         // The text is encoded as UTF-8. An encoding named in the XML declaration is then left to
         // the reader to handle.
         return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes current node from <see cref="string"/> (XML within a file)
      /// </summary>
      /// <param name="path">File path to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static vystavil DeserializeFromFile(string path)
      {
         using (var fs = System.IO.File.OpenRead(path))
         {
            return Deserialize(fs);
         }
      }

      public new async static System.Threading.Tasks.Task<vystavil> DeserializeFromFileAsync(string path)
      {
         using (var ms = new System.IO.MemoryStream())
         using (var fs = System.IO.File.OpenRead(path))
         {
            // The file is read into memory asynchronously, and only the parsing that follows runs
            // synchronously.
            await fs.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
         }
      }

      /// <summary>
      /// Checks whether current element can be deserialized
      /// </summary>
      /// <param name="xr"><see cref="XmlReaderEx"/> to check, based on current Name and Namespace.</param>
      /// <param name="localName">Local name of an element (since the name of class doesn't match an XSD element).</param>
      /// <param name="ns">Namespace of an element (since the name of class doesn't match an XSD element).</param>
      /// <returns>True if corresponding to element specified.</returns>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
         // The NodeType check keeps an end tag or text with a matching name from being accepted.
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }

      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vystavil:__Parent")]
      [System.Xml.Serialization.XmlIgnore]
      public object __Parent
      {
         get { return _parent; }
         set { _parent = value; }
      }

      public vystavil CopyTo(vystavil dest, MappingContext ctx)
      {
         // A destination already in the set has been copied, or is being copied, in this context.
         // Returning it early stops endless loops on cyclic graphs and keeps shared references
         // shared.
         if (!ctx.DestInstances.Add(dest))
            return dest;

         CopyToAtomic(dest);
         ctx.AfterCopy(this, dest);
         return dest;
      }

      public object Clone()
      {
         // Uses a fresh context, so nothing is shared with earlier copies. The parent reference is
         // not copied.
         return CopyTo(new vystavil(), new MappingContext());
      }

      /// <summary>
      /// Copies only the scalar fields. References to child objects are handled in CopyTo.
      /// </summary>
      public vystavil CopyToAtomic(vystavil dest)
      {
         dest.jmeno = jmeno;
         dest.kod = kod;
         dest.id_clk = id_clk;
         return dest;
      }

      public override Node ToNode(Node _n = null, INodeMap ctx = null)
      {
         if (ctx == null) ctx = new MappingContextBase();
         if (_n == null) _n = new Node { Name = "vystavil" };
         Node typeNode;
         // If the context already has a node for this object, its children are reused instead of
         // mapping again. This keeps repeated or cyclic references from being expanded twice.
         if (ctx.TryGetNode(this, out typeNode))
         {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
         }
         return base.ToNode(_n, ctx);
      }
   }
}

namespace Dasta4.http___tempuri_org_ds032002
{
   [Field(NodeUri = "http://tempuri.org/ds032002:loi_p", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
   public class loi_p : _loi_pType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
   {
      private object _parent;

      public override void Serialize(XmlWriter xw)
      {
         base.Serialize(xw);
      }

      /// <summary>
      /// Serializes current node to XML as root element. Element name is taken from XSD definition.
      /// </summary>
      public override void SerializeAsElement(XmlWriter xw)
      {
         xw.WriteStartElement("loi_p", @"http://tempuri.org/ds032002");
         this.Serialize(xw);
         xw.WriteEndElement();
      }

      /// <summary>
      /// Deserializes current node from inside of <see cref="XmlReader"/>
      /// </summary>
      /// <param name="xr"><see cref="XmlReader"/> to deserialize from.</param>
      /// <returns>Parsed instance, <see cref="XmlReaderEx" /> then contains parsing exceptions.</returns>
      public new static loi_p Deserialize(XmlReaderEx xr)
      {
         // A wrong element is recorded rather than thrown, and parsing still goes on, so one pass
         // can report several errors. The caller must check the reader's exceptions before
         // trusting the result.
         if (!CanDeserialize(xr, "loi_p", @"http://tempuri.org/ds032002"))
            xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:loi_p'", xr)
               {
                  XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                  XsdLineNr = 1724,
               }
            );

         if (xr.MoveToFirstAttribute())
         {
            // Unprefixed attributes have an empty namespace, so each key is ":" followed by the
            // local name. For example, id_lis becomes ":id_lis".
            var allowedAttributes = new HashSet<string> {
               ":id_loi_is", 
               ":id_lis"
            };

            do
            {
               if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" // skip namespaces
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" // skip generic schema attributes (nils are handled separatelly)
                  && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
               )
                  xr.AddException(new UnexpectedAttributeException(xr) 
                     {
                        XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                        XsdLineNr = 1724,
                     }
                  );

            } while (xr.MoveToNextAttribute());
         }

         var o = new loi_p();
         if (xr.MoveToAttribute("id_loi_is", "")) xr.Try(() => 
         {
            {
               o.id_loi_is = xr.ReadContentAsString();
            }
         }
         , @"C:\hg\dasta4\ds032002.xsd", 1733);
         if (xr.MoveToAttribute("id_lis", "")) xr.Try(() => 
         {
            {
               o.id_lis = xr.ReadContentAsString();
            }
         }
         , @"C:\hg\dasta4\ds032002.xsd", 1734);
         // Returns from attribute position to the element, so that IsEmptyElement and Depth
         // describe the element itself.
         xr.MoveToElement();
         if (!xr.IsEmptyElement) {
            var __curDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();  // read into element for 1st sub node

            // _choice_0:
            if (__choiceType_0.CanDeserialize(xr, null, null))
               o._choice_0 = __choiceType_0.Deserialize(xr);

            // dat_pl:
            if (dat_pl.CanDeserialize(xr, "dat_pl", "http://tempuri.org/ds032002"))
               o.dat_pl = dat_pl.Deserialize(xr);

            if (xr.NodeType != XmlNodeType.EndElement) {
               xr.AddException(new UnexpectedNodeException(xr) 
                  {
                     XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                     XsdLineNr = 1724,
                  }
               );

               // Skips the rest of this element's subtree after an unexpected child so parsing can
               // continue. The loop stops on the end tag at the starting depth, which the Read
               // below then steps past.
               while ( xr.Read() && (xr.Depth != __curDepth) ) {}
            }
         }
         else
            xr.ObjectParsingStart(o);
         // Leaves the reader on the node after this element, where the caller's next sibling check
         // expects it. ObjectParsingStart has been called on both branches before this point.
         xr.Read();  // read after current element
         xr.ObjectParsingEnd(o);
         return o;
      }

      
      /// <summary>
      /// Deserializes current node from <see cref="System.IO.Stream"/>
      /// </summary>
      /// <param name="sr"><see cref="System.IO.Stream"/> to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static loi_p Deserialize(System.IO.Stream sr, string path = null)
      {
         using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
         {
            loi_p ret = null;
            try
            {
               ret = loi_p.Deserialize(xr);
               // Anything left after the root element, such as a second root, counts as a parse
               // error.
               if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
               xr.AddException(ex);
            }
      
            xr.ThrowExceptionsIfAny();
            return ret;
         }
      }

      
      /// <summary>
      /// Deserializes current node from <see cref="string"/> (XML within string)
      /// </summary>
      /// <param name="s"><see cref="string"/> to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static loi_p Deserialize(string s)
      {
         return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes current node from <see cref="string"/> (XML within a file)
      /// </summary>
      /// <param name="path">File path to deserialize from.</param>
      /// <returns>Parsed instance.</returns>
      /// <exception cref="Exception">If one or more parsing errors occured.</exception>
      public new static loi_p DeserializeFromFile(string path)
      {
         using (var fs = System.IO.File.OpenRead(path))
         {
            return Deserialize(fs);
         }
      }

      public new async static System.Threading.Tasks.Task<loi_p> DeserializeFromFileAsync(string path)
      {
         using (var ms = new System.IO.MemoryStream())
         using (var fs = System.IO.File.OpenRead(path))
         {
            // The file is read into memory asynchronously, and only the parsing that follows runs
            // synchronously.
            await fs.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
         }
      }

      /// <summary>
      /// Checks whether current element can be deserialized
      /// </summary>
      /// <param name="xr"><see cref="XmlReaderEx"/> to check, based on current Name and Namespace.</param>
      /// <param name="localName">Local name of an element (since the name of class doesn't match an XSD element).</param>
      /// <param name="ns">Namespace of an element (since the name of class doesn't match an XSD element).</param>
      /// <returns>True if corresponding to element specified.</returns>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }

      [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:loi_p:__Parent")]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public object __Parent
      {
         get { return _parent; }
         set { _parent = value; }
      }

      public loi_p CopyTo(loi_p dest, MappingContext ctx)
      {
         // A destination already in the set has been copied, or is being copied, in this context.
         // Returning it early stops endless loops on cyclic graphs and keeps shared references
         // shared.
         if (!ctx.DestInstances.Add(dest))
            return dest;

         CopyToAtomic(dest);
         if (_choice_0 != null)
            dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
         else
            dest._choice_0 = null;
         if (this.dat_pl != null)
            dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance<dat_pl>(this.dat_pl), ctx);
         else
            dest.dat_pl = null;
         ctx.AfterCopy(this, dest);
         return dest;
      }

      public object Clone()
      {
         // Uses a fresh context, so nothing is shared with earlier copies. The parent reference is
         // not copied.
         return CopyTo(new loi_p(), new MappingContext());
      }

      /// <summary>
      /// Copies only the scalar fields. References to child objects are handled in CopyTo.
      /// </summary>
      public loi_p CopyToAtomic(loi_p dest)
      {
         dest.id_loi_is = id_loi_is;
         dest.id_lis = id_lis;
         return dest;
      }

      public override Node ToNode(Node _n = null, INodeMap ctx = null)
      {
         if (ctx == null) ctx = new MappingContextBase();
         if (_n == null) _n = new Node { Name = "loi_p" };
         Node typeNode;
         // If the context already has a node for this object, its children are reused instead of
         // mapping again. This keeps repeated or cyclic references from being expanded twice.
         if (ctx.TryGetNode(this, out typeNode))
         {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
         }
         return base.ToNode(_n, ctx);
      }
   }
}
