/*
 * Reads and writes three XML Schema elements (complexType, simpleContent and anyAttribute) as
 * objects, and copies or maps those objects. Each class follows the same pattern. Deserialize
 * starts from an XmlReaderEx on the element, reads its attributes, then reads optional children in
 * a fixed order, skips the rest and leaves the reader past the element. The stream, string and
 * file overloads wrap that call and collect errors on the reader. CopyTo and Clone duplicate
 * objects through a MappingContext, ToNode builds a Node and reuses nodes already recorded in its
 * context, and SerializeAsElement wraps the base output in the element's tag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using XMLSchema.http___www_w3_org_2001_XMLSchema;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	/// <summary>
	/// Element form of complexType: adds reader, writer, copy and node-mapping entry points on top
	/// of topLevelComplexType, whose fields hold the parsed data.
	/// </summary>
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:complexType")]
	public class complexType : topLevelComplexType, INativeSerializable {
		public override void Serialize( XmlWriter xw ) {
			base.Serialize( xw );
		}

        /// <summary>
        /// Serialize only forwards to the base, so the complexType tag in the XML Schema namespace
        /// is written here around that output.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("complexType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
		    xw.WriteEndElement();
		}
    
		public new static complexType Deserialize( XmlReaderEx xr ) {
			// A mismatch is only recorded on the reader and parsing goes on, so a wrong node still
			// yields an object built from whatever attributes and children it has.
			if ( !CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema" ) ) xr.AddException( new UnexpectedNodeException( "'http://www.w3.org/2001/XMLSchema:complexType'", xr ) );

			var o = new complexType();

			// Each attribute is read in its own xr.Try call, so a malformed value such as
			// mixed="maybe" does not stop the other attributes being read; an absent attribute
			// leaves its field at the default.
			if ( xr.MoveToAttribute("id", "") ) xr.Try( () => o.id =  xr.ReadContentAsString() );
			if ( xr.MoveToAttribute("name", "") ) xr.Try( () => o.name =  xr.ReadContentAsString() );
			if ( xr.MoveToAttribute("mixed", "") ) xr.Try( () => o.mixed =  xr.ReadContentAsBoolean() );
			if ( xr.MoveToAttribute("abstract", "") ) xr.Try( () => o.@abstract =  xr.ReadContentAsBoolean() );
			if ( xr.MoveToAttribute("final", "") ) xr.Try( () => o.final =  derivationSet.DeserializeFromString(xr.ReadContentAsString(), xr: xr) );
			if ( xr.MoveToAttribute("block", "") ) xr.Try( () => o.block =  derivationSet.DeserializeFromString(xr.ReadContentAsString(), xr: xr) );

			// Returns from the last attribute to the element node, so that IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement ) {
				// Depth of the opening tag. The matching end tag has the same depth, and the skip
				// loop below relies on that.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);

				// Steps onto the first child, so the checks below see the children in document
				// order.
				xr.Read();

				{
					// Children are checked once, in a fixed order: annotation first, then the
					// content model. An annotation placed after the content model is not read here
					// and is dropped by the skip loop.
					if ( annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema") ) o.annotation =  annotation.Deserialize(xr);

					if ( complexTypeModel_group.CanDeserialize(xr, "complexTypeModel", "http://www.w3.org/2001/XMLSchema") ) o.xs_complexTypeModel =  complexTypeModel_group.Deserialize(xr);

				}

				// Any child not consumed above, such as an unknown element or text, is skipped
				// silently. The loop reads until the reader is back at depth d, which is this
				// element's end tag.
				if ( xr.NodeType != XmlNodeType.EndElement ) {
					while ( xr.Read() && xr.Depth != d ) { }
				}
			} else xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the element itself when it was empty. This leaves
			// the caller on the node that follows this element.
			xr.Read();

			// Paired with ObjectParsingStart on both branches above, so every returned object has
			// been bracketed by a start call and an end call on the reader.
			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Top-level entry for a stream whose root is a complexType. Parse exceptions and a
		/// NotFullyParsedException for trailing content are collected on the reader and passed
		/// together to ThrowExceptionsIfAny before res is returned.
		/// </summary>
		public new static complexType Deserialize( Stream sr, string path = null ) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
				complexType res = null;
				try {
					res = Deserialize(xr);
					// If EOF is still false once the root has been read, more content follows the
					// root element.
					if ( !xr.EOF ) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				} catch ( Exception e ) {
					xr.AddException( e );
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public new static complexType Deserialize( string s ) {
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public new static complexType DeserializeFromFile( string path ) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public new static async Task<complexType> DeserializeFromFileAsync( string path ) {
			using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer, which CopyToAsync leaves at its end; without this the
                    // parser would see no data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
			}
		}
		
		/// <summary>
		/// Matches only element nodes whose namespace and local name both equal the arguments, so
		/// attribute, text and end-tag nodes give false.
		/// </summary>
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Copies the plain attributes first, then asks ctx for destination instances of final,
		/// block and the content model and copies into them. The annotation is assigned by
		/// reference, so source and copy share one annotation object. AfterCopy runs last, once
		/// dest is filled.
		/// </summary>
		public new complexType CopyTo( complexType dest, MappingContext ctx ) {
            CopyToAtomic(dest);
			if ( final != null ) dest.final = final.CopyTo(ctx.GetInstance<derivationSet>(final), ctx); else dest.final = null;
			if ( block != null ) dest.block = block.CopyTo(ctx.GetInstance<derivationSet>(block), ctx); else dest.block = null;
			if ( this.annotation != null ) dest.annotation = this.annotation; else dest.annotation = null;
			if ( xs_complexTypeModel != null ) dest.xs_complexTypeModel = xs_complexTypeModel.CopyTo(ctx.GetInstance<complexTypeModel_group>(xs_complexTypeModel), ctx); else dest.xs_complexTypeModel = null;
            ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext, so nothing from earlier copies is reused. Because it is
		/// declared with new, a call through a base-typed reference reaches the base Clone instead.
		/// </summary>
		public new object Clone() {
			return this.CopyTo(new complexType(), new MappingContext());
		}

		/// <summary>
		/// Copies plain values and shares anyAttribute by reference; final and block are left to
		/// CopyTo.
		/// </summary>
		public complexType CopyToAtomic( complexType dest ) {
			dest.id = id;
			dest.name = name;
			dest.mixed = mixed;
			dest.@abstract = @abstract;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		
		/// <summary>
		/// Both arguments get fresh defaults when not supplied. If ctx already holds a node for
		/// this object, that node's children are added to _n and the base mapping is skipped, so an
		/// object reached twice is not mapped twice; otherwise the base builds the node.
		/// </summary>
		public override Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = @"complexType" };
			Node _res_;
            if (ctx.TryGetNode(this, out _res_)) {
                _n.AddChildrenFromTypeNode(_res_);
                return _n;
            }

            return base.ToNode(_n, ctx);
		}
	}

	/// <summary>
	/// Same reader, writer and copy pattern as complexType, here for an id attribute, an optional
	/// annotation and one choice child.
	/// </summary>
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:simpleContent")]
	public class simpleContent : _simpleContentType, INativeSerializable {
		public override void Serialize( XmlWriter xw ) {
			base.Serialize( xw );
		}

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("simpleContent", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
		    xw.WriteEndElement();
		}
    
		public new static simpleContent Deserialize( XmlReaderEx xr ) {
			if ( !CanDeserialize(xr, "simpleContent", "http://www.w3.org/2001/XMLSchema" ) ) xr.AddException( new UnexpectedNodeException( "'http://www.w3.org/2001/XMLSchema:simpleContent'", xr ) );

			var o = new simpleContent();

			if ( xr.MoveToAttribute("id", "") ) xr.Try( () => o.id =  xr.ReadContentAsString() );

			xr.MoveToElement();
			if ( !xr.IsEmptyElement ) {
				var d = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				{
					if ( annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema") ) o.annotation =  annotation.Deserialize(xr);

					// Checked only after the annotation, so order matters as in complexType;
					// anything else under the element goes to the skip loop.
					if ( _simpleContentType.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema") ) o._choice_0 =  _simpleContentType.__choiceType_0.Deserialize(xr);

				}

				if ( xr.NodeType != XmlNodeType.EndElement ) {
					while ( xr.Read() && xr.Depth != d ) { }
				}
			} else xr.ObjectParsingStart(o);

			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Whole-stream entry for a simpleContent root; errors are collected and passed on in the
		/// same way as for complexType.
		/// </summary>
		public new static simpleContent Deserialize( Stream sr, string path = null ) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
				simpleContent res = null;
				try {
					res = Deserialize(xr);
					if ( !xr.EOF ) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				} catch ( Exception e ) {
					xr.AddException( e );
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public new static simpleContent Deserialize( string s ) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public new static simpleContent DeserializeFromFile( string path ) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		public new static async Task<simpleContent> DeserializeFromFileAsync( string path ) {
			using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
			}
		}
		
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The annotation is shared by reference; only _choice_0 gets its own instance through ctx.
		/// </summary>
		public new simpleContent CopyTo( simpleContent dest, MappingContext ctx ) {
            CopyToAtomic(dest);
			if ( this.annotation != null ) dest.annotation = this.annotation; else dest.annotation = null;
			if ( _choice_0 != null ) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<_simpleContentType.__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone() {
			return this.CopyTo(new simpleContent(), new MappingContext());
		}

		/// <summary>
		/// Copies id and shares anyAttribute by reference.
		/// </summary>
		public simpleContent CopyToAtomic( simpleContent dest ) {
			dest.anyAttribute = this.anyAttribute;
			dest.id = id;
			return dest;
		}
		
		/// <summary>
		/// Reuses a node already recorded in ctx for this object, otherwise defers to the base
		/// mapping.
		/// </summary>
		public override Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = @"simpleContent" };
			Node _res_;
            if (ctx.TryGetNode(this, out _res_)) {
                _n.AddChildrenFromTypeNode(_res_);
                return _n;
            }

            return base.ToNode(_n, ctx);
		}
	}

	/// <summary>
	/// Reader, writer and copy support for anyAttribute wildcards, which carry id, namespace and
	/// processContents attributes plus an optional annotation child.
	/// </summary>
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:anyAttribute")]
	public class anyAttribute : wildcard, INativeSerializable {
		public override void Serialize( XmlWriter xw ) {
			base.Serialize( xw );
		}

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("anyAttribute", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
		    xw.WriteEndElement();
		}
    
		public new static anyAttribute Deserialize( XmlReaderEx xr ) {
			if ( !CanDeserialize(xr, "anyAttribute", "http://www.w3.org/2001/XMLSchema" ) ) xr.AddException( new UnexpectedNodeException( "'http://www.w3.org/2001/XMLSchema:anyAttribute'", xr ) );

			var o = new anyAttribute();

			if ( xr.MoveToAttribute("id", "") ) xr.Try( () => o.id =  xr.ReadContentAsString() );
			// namespace is parsed from its string form by namespaceList, while processContents
			// stays a raw string, so any value is accepted at this step.
			if ( xr.MoveToAttribute("namespace", "") ) xr.Try( () => o.@namespace =  namespaceList.DeserializeFromString(xr.ReadContentAsString(), xr: xr) );
			if ( xr.MoveToAttribute("processContents", "") ) xr.Try( () => o.processContents =  xr.ReadContentAsString() );

			xr.MoveToElement();
			if ( !xr.IsEmptyElement ) {
				var d = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				// Only annotation is recognised as content; every other child is skipped below.
				if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema") ) o.annotation =  annotation.Deserialize(xr);

				if ( xr.NodeType != XmlNodeType.EndElement ) {
					while ( xr.Read() && xr.Depth != d ) { }
				}
			} else xr.ObjectParsingStart(o);

			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Whole-stream entry for an anyAttribute root, with the same collected error handling as
		/// the other classes.
		/// </summary>
		public new static anyAttribute Deserialize( Stream sr, string path = null ) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
				anyAttribute res = null;
				try {
					res = Deserialize(xr);
					if ( !xr.EOF ) xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				} catch ( Exception e ) {
					xr.AddException( e );
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public new static anyAttribute Deserialize( string s ) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public new static anyAttribute DeserializeFromFile( string path ) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		public new static async Task<anyAttribute> DeserializeFromFileAsync( string path ) {
			using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
			}
		}
		
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// namespace gets an instance from ctx and is copied into it; annotation and anyAttribute
		/// are shared by reference.
		/// </summary>
		public new anyAttribute CopyTo( anyAttribute dest, MappingContext ctx ) {
            CopyToAtomic(dest);
			if ( this.annotation != null ) dest.annotation = this.annotation; else dest.annotation = null;
			if ( @namespace != null ) dest.@namespace = @namespace.CopyTo(ctx.GetInstance<namespaceList>(@namespace), ctx); else dest.@namespace = null;
            ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone() {
			return this.CopyTo(new anyAttribute(), new MappingContext());
		}

		public anyAttribute CopyToAtomic( anyAttribute dest ) {
			dest.anyAttribute = this.anyAttribute;
			dest.id = id;
			dest.processContents = processContents;
			return dest;
		}
		
		/// <summary>
		/// Reuses a node already recorded in ctx for this object, otherwise lets the base wildcard
		/// mapping build it.
		/// </summary>
		public override Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = @"anyAttribute" };
			Node _res_;
            if (ctx.TryGetNode(this, out _res_)) {
                _n.AddChildrenFromTypeNode(_res_);
                return _n;
            }

            return base.ToNode(_n, ctx);
		}
	}
}
