/*
 * Maps the XML Signature KeyInfo content to objects: reading it from an XmlReaderEx, stream,
 * string or file, writing it back through an XmlWriter, validating it into a ValidationContext,
 * deep-copying it and projecting it into a Node tree. A KeyInfoType holds an Id and a BindingList
 * of nested __choiceType_0 items, where each item carries one alternative such as KeyName,
 * KeyValue, X509Data or a foreign element in any. Deserialize fills the list by calling
 * __choiceType_0.CanDeserialize and then __choiceType_0.Deserialize for each matching child.
 * Setters link children back to their owner through __Parent and raise PropertyChanged plus
 * NotifyListener. Validate, CopyTo and ToNode walk the same list and pick the first non-null
 * alternative of each item.
 */
#pragma warning disable 169, 414, 675, 649, 1591
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using obvaRel.Util;
	using MappingContext = XmlDSig.MappingContext;
	using obvaRel.Xsd;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Threading.Tasks;
	using System.Diagnostics;
	
	
	/// <summary>
	/// The attribute binds this class to the KeyInfoType node of the xmldsig namespace, and that
	/// node URI is the prefix of every member's NodeUri below.
	/// </summary>
	[FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
	public class KeyInfoType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged
		, obvaRel.Xsd.IMixedContent, ICloneable
	{
		/// <summary>
		/// Event triggered when any public property changes
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Notify change of public property
		/// </summary>
		/// <param name="propertyName">Name of the changed property.</param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are caught and traced, so a failing handler never
			// aborts the setter that raised the change.
			try
			{
				// The handler is copied to a local so that an unsubscribe between the null check
				// and the call cannot leave a null delegate to invoke.
				var evt = PropertyChanged; // thread safety
				if (evt != null)
					evt(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// The listener is notified after the event, whether or not a handler threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Nastavení výchozích hodnot
		/// </summary>
		public KeyInfoType()
		{
			// The list is created before InitDefaults, so a default-constructed instance
			// serializes no choice items but reports "Required" when validated.
			_choice_0 = new BindingList<__choiceType_0>();
			InitDefaults();
		}
		/// <summary>
		/// Nastavení volitelných výchozích hodnot
		/// </summary>
		public KeyInfoType(bool initDefaults)
		{
			// This overload does not create the list, so _choice_0 stays null until it is
			// assigned; Serialize then writes nothing for it and Validate_choice_0 reports it as
			// missing.
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Nastavení výchozích hodnot, volá se v konstruktoru
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// Serializace do XML node
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The Id attribute goes out first because an XmlWriter accepts attributes only before
			// any child element or text of the current element.
			xw.WriteAttribute(Id, "Id", "");
			{
				var list = this._choice_0;
				if (list != null)
				{
					foreach (obvaRel.Util.INativeSerializable listItem in list)
					{
						// Each item writes its own single alternative through its Serialize, in
						// list order.
						xw.WriteOpaqueSerializableElement(listItem);
					}
				}
			}
			// Mixed text is written after all child elements, so it always lands at the end of the
			// element content.
			if (true == !string.IsNullOrEmpty(__MixedContent)) XmlUtil.WriteValue(xw, __MixedContent);
		}
		/// <summary>
		/// Serializace jako element
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The wrapper element is named after the type itself, "KeyInfoType" in the xmldsig
			// namespace, not after the element the type usually appears as.
			xw.WriteStartElement("KeyInfoType", "http://www.w3.org/2000/09/xmldsig#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserializace z XML readeru
		/// </summary>
		public static new KeyInfoType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// The parameterless constructor is used, so o starts with an empty list that an empty
			// element leaves as it is.
			var o = new KeyInfoType();
			if (xr.MoveToAttribute("Id", ""))
				xr.Try(() => o.Id = xr.ReadContentAsString());
			// MoveToElement returns the reader from the Id attribute to the element node, so the
			// IsEmptyElement and Depth checks that follow read the element and not the attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth is saved so that unread content can later be skipped up
				// to its matching end tag.
				int depth = xr.Depth;
				// OBJEKTOVY ELEMENT
				xr.ObjectParsingStart(o);
				xr.Read();
				// Whitespace, comments and other non-element nodes are skipped so that
				// CanDeserialize sees the first child element.
				xr.SkipNonElement();
				// KOLEKCE  _choice_0
						    var __lst__choice_0 = new BindingList<KeyInfoType.__choiceType_0>();
						    // Only children that match one of the choice alternatives are
						    // collected; reading stops at the first child that matches none.
						    while( __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#") ) {
							    __lst__choice_0.Add( __choiceType_0.Deserialize(xr) );
							    xr.SkipNonElement();
						    }
						    // Assigning through the property sets __Parent on every parsed item
						    // and subscribes to the list's changes.
						    o._choice_0 = __lst__choice_0;
				// If children remain that no alternative accepted, they are skipped by reading
				// until the depth falls back to the element's own depth, which is its end tag.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					// ELEMENT NENI TYPU SIMPLE => PRECTU JEHO VNITRNKY
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// This final Read moves past the end tag, or past the element itself when it is empty,
			// so the caller continues at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Deserializace zastupného elementu z XML readeru (tzn. nepracuje se s "ext:type", ověřuje se proti LocalName, namespace, jméno typu, serializační alias apod.)
		/// </summary>
		/// <param name="xr"></param>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on a start element with exactly this local name and
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Deserializace z XML streamu
		/// </summary>
		public static new KeyInfoType Deserialize(System.IO.Stream sr, string path = null)
		{
			// Parse errors are gathered on the reader instead of being thrown at once, and are
			// raised together after parsing.
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				KeyInfoType ret = null;
				try
				{
					ret = Deserialize(xr);
					// Content left after the root element counts as an error, recorded as
					// NotFullyParsedException.
					if (!xr.EOF)
					{
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (Exception exc)
				{
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		/// <summary>
		/// Deserializace z XML řetězce
		/// </summary>
		public static new KeyInfoType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed like a stream.
			return Deserialize(new MemoryStream((new System.Text.UTF8Encoding()).GetBytes(s)));
		}
		/// <summary>
		/// Deserializace z XML souboru
		/// </summary>
		public static new KeyInfoType DeserializeFromFile(string path)
		{
			using (FileStream file = File.OpenRead(path))
			{
				return Deserialize(file);
			}
		}
		/// <summary>
		/// Deserializace z XML souboru
		/// </summary>
		public static new async Task<KeyInfoType> DeserializeFromFileAsync(string path)
		{
			// The file is copied into memory asynchronously, and only this copy is asynchronous;
			// the parse that follows runs synchronously.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var file = File.OpenRead(path))
					await file.CopyToAsync(ms);

				// The stream is rewound after the copy, because CopyToAsync leaves its position at
				// the end and the parser would otherwise see no data.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>
		/// Validates the choice items and then Id, between the context's before- and after-hooks; a
		/// derived class passes calledFromDerived to run these hooks itself.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if ( anonymous )
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}KeyInfo");
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}KeyInfo" + (index == null ? "" : "[" + (index + 1) + "]");
			}

			this.Validate_choice_0(ctx, path);
			this.ValidateId(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Requires at least one choice item, and validates each item with its zero-based position,
		/// which the item prints one-based in its child path.
		/// </summary>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (_choice_0 != null && _choice_0.Count() > 0)
			{
				var item_index = 0;
				foreach (var item in _choice_0) 
				{
					// The item index is passed down so that each item's child path is numbered by
					// its place in the list, for example the third item gives "[3]".
					item.Validate(ctx, path, true, false, item_index);
					++item_index;
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}_choice_0", "Required", null) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 135});
		}
		public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (Id != null)
			{
			}
		}
		/// <summary>
		/// Backing list for _choice_0; it is assigned only through the property setter, which
		/// maintains the __Parent links.
		/// </summary>
		protected System.ComponentModel.BindingList<__choiceType_0> __choice_0;
		
		[FieldAttribute(Label="_choice_0", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0")]
		public System.ComponentModel.BindingList<__choiceType_0> _choice_0
		{
			get
			{
				return this.__choice_0;
			}
			set
			{
				// Reassigning the same list is ignored, so handlers are not added again and no
				// notification fires.
				if (object.ReferenceEquals(this.__choice_0, value) == false)
				{
					this.__choice_0 = value;
					if (value != null)
					{
						foreach(var o in value) { o.__Parent = this; }
						// The handler stays bound to this list and this owner; newly added items
						// get their parent set, and every list change is reported to the listener
						// as a change of "_choice_0".
						this._choice_0.ListChanged += ((object sender, ListChangedEventArgs e) => 
						{
							// The null check allows null entries in the list without failing in
							// the handler.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) 
							{
								value[e.NewIndex].__Parent = this; 
							}
							this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
						});
					}
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		} 
		protected string _Id;
		
		[FieldAttribute(Label="Id", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:Id")]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// A notification fires only when the value actually changes; setting the same
				// string again is silent.
				if (this._Id != value)
				{
					this._Id = value;
					this.NotifyPropertyChanged("Id");
				}
			}
		} 
		/// <summary>
		/// Holds text content of a mixed-content element; Serialize writes it only when it is
		/// non-empty.
		/// </summary>
		private string _mixedContent;
		public string __MixedContent
		{
			get
			{
				return this._mixedContent;
			}
			set
			{
				// Unlike the other properties, this setter raises no change notification.
				this._mixedContent = value;
			}
		}
		/// <summary>
				/// Creates a new instance of this class and copies all fields to it.
				/// </summary>
				public KeyInfoType CopyTo(KeyInfoType dest, MappingContext ctx)
				{
					// Id is copied first, then each choice item is deep-copied into an instance
					// obtained from ctx, and the new list is assigned through the setter so the
					// copies get dest as their parent.
					this.CopyToAtomic(dest);
		{ var l = this._choice_0;
							// An empty or null source list clears the existing destination list
							// instead of replacing it, so dest keeps its own list object.
							if (l != null && l.Any()) dest._choice_0 = l.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList(); 
							else if (dest._choice_0 != null) dest._choice_0.Clear(); }
					// ctx.AfterCopy runs only once the whole subtree has been copied.
					ctx.AfterCopy(this, dest);
					return dest;
				}

				/// <summary>
				/// Creates a new instance of this class and copies all fields to it.
				/// </summary>
				public object Clone()
				{
					// A fresh MappingContext is used, so the clone shares no mapping state with
					// any other copy.
					return CopyTo(new KeyInfoType(), new MappingContext());
				}
				
				/// <summary>
				/// Creates a new instance of this class and copies all fields to it.
				/// </summary>
				public KeyInfoType CopyToAtomic(KeyInfoType dest)
				{
					// Copies only the scalar Id; the list is handled by CopyTo.
					dest.Id = this.Id;
					return dest;
				}
				/// <summary>
				/// Back-reference to the owning object, set by setters of the containing types; it
				/// is excluded from XML and from mapping.
				/// </summary>
				private object _parent;
				[NotMapped, XmlIgnore, FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:__Parent")]
				public object __Parent 
				{ 
					get
					{
						return _parent;
					}
					set
					{
						_parent = value;
					}
				}
				/// <summary>
				/// Joins the text of the items with ", " and drops empty results; a null item text
				/// becomes "" through o + "" and is dropped, so items "a" and "b" give "a, b".
				/// </summary>
				public override string ToString() { return String.Join(", ", new [] { 
					_choice_0 == null ? "" : String.Join(", ", _choice_0.Select(o => o + "")),
				}.Where(o => o != "")); }
		/// <summary>Creates new instance of <see cref="obvaRel.Xsd.Node"/> representing this one.</summary>
		public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) 
		{ 
			 // Without a context a new one is made, so separate calls do not share nodes.
			 if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			 obvaRel.Xsd.Node prev;
			 // An object already mapped in ctx returns its existing node, so the same instance is
			 // never projected twice.
			 if (ctx.TryGetNode(this, out prev)) return prev; 

			 if (_n == null) _n = new obvaRel.Xsd.Node { Name = "KeyInfoType" };
		// Id gets a child node only when it is set, marked 0..1.
		if (this.Id != null) _n.Add(new obvaRel.Xsd.Node { Name = "Id", Label="Id", Value = this.Id + "", ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1 });
			{
				int index;
				index = 0; 
				// OfType keeps only non-null ITree items, and index counts only those, so a null
				// entry does not take up a position.
				if (this._choice_0 != null)
				foreach (var val in this._choice_0.OfType<obvaRel.Xsd.ITree>())
				{ _n.Add(val.ToNode(new obvaRel.Xsd.Node { Name = "_choice_0", Label="_choice_0", ValueObj = val, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx)); ++index; }
			}
			// The node is tied to this object and registered in ctx before it is returned.
			_n.ValueObj = this;
			 return ctx.AddNode(this, _n); 
		}
		/// <summary>
		/// One entry of the KeyInfo choice; normally a single alternative is set, and wherever this
		/// class selects one it takes the first non-null in declaration order.
		/// </summary>
		[FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0")]
		public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged
			, ICloneable, obvaRel.Xsd.IChoice
		{
			/// <summary>
			/// Event triggered when any public property changes
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Notify change of public property
			/// </summary>
			/// <param name="propertyName">Name of the changed property.</param>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				// Handler exceptions are traced and swallowed, as in the outer class, so setters
				// always complete.
				try
				{
					var evt = PropertyChanged; // thread safety
					if (evt != null)
						evt(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			/// <summary>
			/// Serializace do XML node
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				// Every alternative is offered to the writer; in the usual case only the one that
				// is set produces output.
				xw.WriteElement(KeyName, "KeyName", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteSerializableElement(KeyValue, "KeyValue", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteSerializableElement(RetrievalMethod, "RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteSerializableElement(X509Data, "X509Data", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteSerializableElement(PGPData, "PGPData", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteSerializableElement(SPKIData, "SPKIData", "http://www.w3.org/2000/09/xmldsig#");
				xw.WriteElement(MgmtData, "MgmtData", "http://www.w3.org/2000/09/xmldsig#");
				if (any != null)
				{
					// A foreign element in any is written by the shared DeserializerMapper, not by
					// a typed class of this namespace.
					obvaRel.Xsd.DeserializerMapper.Serialize(any, xw);
				}
			}
			/// <summary>
			/// Serializace jako element
			/// </summary>
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				// The wrapper element is named "_choice_0"; the outer Serialize writes items
				// through WriteOpaqueSerializableElement instead.
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2000/09/xmldsig#");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Deserializace z XML readeru
			/// </summary>
			public static new __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				// Reads exactly one alternative at the current position, trying them in
				// declaration order and taking the first that matches.
				var o = new __choiceType_0();
				xr.ObjectParsingStart(o);
				// ReadElementContentAsString consumes the whole KeyName element, leaving the
				// reader on the following node.
				if (xr.IsElement("KeyName", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.KeyName = xr.ReadElementContentAsString());
				else
				if (KeyValue.CanDeserialize(xr, "KeyValue", "http://www.w3.org/2000/09/xmldsig#")) o.KeyValue = KeyValue.Deserialize(xr);
				else
				if (RetrievalMethod.CanDeserialize(xr, "RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#")) o.RetrievalMethod = RetrievalMethod.Deserialize(xr);
				else
				if (X509Data.CanDeserialize(xr, "X509Data", "http://www.w3.org/2000/09/xmldsig#")) o.X509Data = X509Data.Deserialize(xr);
				else
				if (PGPData.CanDeserialize(xr, "PGPData", "http://www.w3.org/2000/09/xmldsig#")) o.PGPData = PGPData.Deserialize(xr);
				else
				if (SPKIData.CanDeserialize(xr, "SPKIData", "http://www.w3.org/2000/09/xmldsig#")) o.SPKIData = SPKIData.Deserialize(xr);
				else
				if (xr.IsElement("MgmtData", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.MgmtData = xr.ReadElementContentAsString());
				else
				if (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#"))
				{
					// The any branch is tried only after every xmldsig alternative has failed to
					// match.
					o.any = obvaRel.Xsd.DeserializerMapper.Deserialize(xr);
				}
				// If no alternative matched, the item is returned empty; the outer loop avoids
				// this by testing CanDeserialize first.
				xr.ObjectParsingEnd(o);
				return o;
			}
			/// <summary>
			/// Deserializace zastupného elementu z XML readeru (tzn. nepracuje se s "ext:type", ověřuje se proti LocalName, namespace, jméno typu, serializační alias apod.)
			/// </summary>
			/// <param name="xr"></param>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				// The test uses the fixed names of the alternatives, not the localName and ns
				// passed in, so it accepts any element that one of the alternatives would read.
				return
					xr.IsElement("KeyName", "http://www.w3.org/2000/09/xmldsig#")
						|| KeyValue.CanDeserialize(xr, "KeyValue", "http://www.w3.org/2000/09/xmldsig#")
						|| RetrievalMethod.CanDeserialize(xr, "RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#")
						|| X509Data.CanDeserialize(xr, "X509Data", "http://www.w3.org/2000/09/xmldsig#")
						|| PGPData.CanDeserialize(xr, "PGPData", "http://www.w3.org/2000/09/xmldsig#")
						|| SPKIData.CanDeserialize(xr, "SPKIData", "http://www.w3.org/2000/09/xmldsig#")
						|| xr.IsElement("MgmtData", "http://www.w3.org/2000/09/xmldsig#")
						|| obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#");
			}
			/// <summary>
			/// Validates only the first non-null alternative; KeyName and MgmtData carry no checks,
			/// and an entry with nothing set reports "NonEmptyChoiceRequired".
			/// </summary>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// The empty block still counts as a hit, so a set KeyName stops the search before
				// the later alternatives are checked.
				if (KeyName != null) { }
				else
				if (KeyValue != null) this.KeyValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}KeyValue" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				else
				if (RetrievalMethod != null) this.RetrievalMethod.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}RetrievalMethod" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				else
				if (X509Data != null) this.X509Data.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}X509Data" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				else
				if (PGPData != null) this.PGPData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}PGPData" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				else
				if (SPKIData != null) this.SPKIData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SPKIData" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				else
				if (MgmtData != null) { }
				else
				{
					if (any != null)
					{
						// A foreign value is validated only if it implements IValidatable, and it
						// receives the item path without an alternative suffix.
						if (any is obvaRel.Xsd.IValidatable) ((obvaRel.Xsd.IValidatable)any).Validate(ctx, path, true, false, 0);
					}
					else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"));
				}
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			public void ValidateKeyName(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (KeyName != null)
				{
				}
			}
			public void ValidateKeyValue(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				// Unlike the combined Validate, these per-alternative methods build the path
				// without an index suffix.
				if (KeyValue != null) this.KeyValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}KeyValue", false, false, 0);
			}
			public void ValidateRetrievalMethod(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (RetrievalMethod != null) this.RetrievalMethod.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}RetrievalMethod", false, false, 0);
			}
			public void ValidateX509Data(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (X509Data != null) this.X509Data.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}X509Data", false, false, 0);
			}
			public void ValidatePGPData(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (PGPData != null) this.PGPData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}PGPData", false, false, 0);
			}
			public void ValidateSPKIData(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (SPKIData != null) this.SPKIData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SPKIData", false, false, 0);
			}
			public void ValidateMgmtData(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (MgmtData != null)
				{
				}
			}
			/// <summary>
			/// The foreign value receives the unchanged path, as in the combined Validate.
			/// </summary>
			public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (any != null)
				{
					if (any is obvaRel.Xsd.IValidatable) ((obvaRel.Xsd.IValidatable)any).Validate(ctx, path, true, false, 0);
				}
			}
			/// <summary>
			/// Backing field of the KeyName text alternative.
			/// </summary>
			protected string _KeyName;
			
			[FieldAttribute(Label="ds:KeyName", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:KeyName")]
			public string KeyName
			{
				get
				{
					return this._KeyName;
				}
				set
				{
					if (this._KeyName != value)
					{
						this._KeyName = value;
						this.NotifyPropertyChanged("KeyName");
					}
				}
			} 
			protected KeyValue _KeyValue;
			
			[FieldAttribute(Label="ds:KeyValue", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:KeyValue")]
			public KeyValue KeyValue
			{
				get
				{
					return this._KeyValue;
				}
				set
				{
					// Reference comparison: assigning the same instance again neither sets its
					// parent nor notifies.
					if (object.ReferenceEquals(this._KeyValue, value) == false)
					{
						this._KeyValue = value;
						// The child gets this item as its parent; a replaced child keeps its old
						// __Parent value.
						if (value != null) value.__Parent = this;
						this.NotifyPropertyChanged("KeyValue");
					}
				}
			} 
			protected RetrievalMethod _RetrievalMethod;
			
			[FieldAttribute(Label="ds:RetrievalMethod", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:RetrievalMethod")]
			public RetrievalMethod RetrievalMethod
			{
				get
				{
					return this._RetrievalMethod;
				}
				set
				{
					if (object.ReferenceEquals(this._RetrievalMethod, value) == false)
					{
						this._RetrievalMethod = value;
						if (value != null) value.__Parent = this;
						this.NotifyPropertyChanged("RetrievalMethod");
					}
				}
			} 
			protected X509Data _X509Data;
			
			[FieldAttribute(Label="ds:X509Data", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:X509Data")]
			public X509Data X509Data
			{
				get
				{
					return this._X509Data;
				}
				set
				{
					if (object.ReferenceEquals(this._X509Data, value) == false)
					{
						this._X509Data = value;
						if (value != null) value.__Parent = this;
						this.NotifyPropertyChanged("X509Data");
					}
				}
			} 
			protected PGPData _PGPData;
			
			[FieldAttribute(Label="ds:PGPData", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:PGPData")]
			public PGPData PGPData
			{
				get
				{
					return this._PGPData;
				}
				set
				{
					if (object.ReferenceEquals(this._PGPData, value) == false)
					{
						this._PGPData = value;
						if (value != null) value.__Parent = this;
						this.NotifyPropertyChanged("PGPData");
					}
				}
			} 
			protected SPKIData _SPKIData;
			
			[FieldAttribute(Label="ds:SPKIData", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:SPKIData")]
			public SPKIData SPKIData
			{
				get
				{
					return this._SPKIData;
				}
				set
				{
					if (object.ReferenceEquals(this._SPKIData, value) == false)
					{
						this._SPKIData = value;
						if (value != null) value.__Parent = this;
						this.NotifyPropertyChanged("SPKIData");
					}
				}
			} 
			protected string _MgmtData;
			
			[FieldAttribute(Label="ds:MgmtData", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:MgmtData")]
			public string MgmtData
			{
				get
				{
					return this._MgmtData;
				}
				set
				{
					if (this._MgmtData != value)
					{
						this._MgmtData = value;
						this.NotifyPropertyChanged("MgmtData");
					}
				}
			} 
			/// <summary>
			/// Backing field of the foreign-element alternative; it is typed object because its
			/// type is resolved at parse time.
			/// </summary>
			protected object _any;
			
			[FieldAttribute(Label="any", Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:any")]
			public object any
			{
				get
				{
					return this._any;
				}
				set
				{
					// No __Parent link is set here, because the value may be of any type.
					if (object.ReferenceEquals(this._any, value) == false)
					{
						this._any = value;
						this.NotifyPropertyChanged("any");
					}
				}
			} 
			/// <summary>
						/// Creates a new instance of this class and copies all fields to it.
						/// </summary>
						public KeyInfoType.__choiceType_0 CopyTo(KeyInfoType.__choiceType_0 dest, MappingContext ctx)
						{
							// KeyName and MgmtData are copied first as plain strings; each complex
							// alternative is then deep-copied, or cleared on dest when the source
							// has none.
							this.CopyToAtomic(dest);
							if (this.KeyValue != null) dest.KeyValue = this.KeyValue.CopyTo(ctx.GetInstance<KeyValue>(this.KeyValue), ctx); 
							else dest.KeyValue = null; 
							if (this.RetrievalMethod != null) dest.RetrievalMethod = this.RetrievalMethod.CopyTo(ctx.GetInstance<RetrievalMethod>(this.RetrievalMethod), ctx); 
							else dest.RetrievalMethod = null; 
							if (this.X509Data != null) dest.X509Data = this.X509Data.CopyTo(ctx.GetInstance<X509Data>(this.X509Data), ctx); 
							else dest.X509Data = null; 
							if (this.PGPData != null) dest.PGPData = this.PGPData.CopyTo(ctx.GetInstance<PGPData>(this.PGPData), ctx); 
							else dest.PGPData = null; 
							if (this.SPKIData != null) dest.SPKIData = this.SPKIData.CopyTo(ctx.GetInstance<SPKIData>(this.SPKIData), ctx); 
							else dest.SPKIData = null; 
							// The foreign value is not deep-copied: dest and source share the same
							// object reference.
							if (this.any != null) dest.any = this.any; 
							else dest.any = null;
							ctx.AfterCopy(this, dest);
							return dest;
						}

						/// <summary>
						/// Creates a new instance of this class and copies all fields to it.
						/// </summary>
						public object Clone()
						{
							// Cloning starts from a fresh item and a new MappingContext.
							return CopyTo(new KeyInfoType.__choiceType_0(), new MappingContext());
						}
						
						/// <summary>
						/// Creates a new instance of this class and copies all fields to it.
						/// </summary>
						public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
						{
							// Copies only the string alternatives; object alternatives are handled
							// by CopyTo.
							dest.KeyName = this.KeyName;
							dest.MgmtData = this.MgmtData;
							return dest;
						}
						private object _parent;
						[FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyInfoType:_choice_0:__Parent")]
						[NotMapped, XmlIgnore]
						public object __Parent 
						{ 
							get
							{
								return _parent;
							}
							set
							{
								_parent = value;
							}
						}
						/// <summary>
				/// Gets value stored in choice - one property of anonymous class
				/// </summary>
				public object GetValue()
				{
					// Returns the first set alternative in declaration order, or null when nothing
					// is set.
					if (KeyName != null) return KeyName; 
					if (this.KeyValue != null) return this.KeyValue;
					if (this.RetrievalMethod != null) return this.RetrievalMethod;
					if (this.X509Data != null) return this.X509Data;
					if (this.PGPData != null) return this.PGPData;
					if (this.SPKIData != null) return this.SPKIData;
					if (MgmtData != null) return MgmtData;
					if (any != null) return any;
					return null;
				}
				public override string ToString() 
				{
					// Follows the same precedence as GetValue, and returns null rather than "" for
					// an empty item.
					if (KeyName != null) return KeyName + ""; 
					if (this.KeyValue != null) return this.KeyValue + "";
					if (this.RetrievalMethod != null) return this.RetrievalMethod + "";
					if (this.X509Data != null) return this.X509Data + "";
					if (this.PGPData != null) return this.PGPData + "";
					if (this.SPKIData != null) return this.SPKIData + "";
					if (MgmtData != null) return MgmtData + "";
					if (any != null) return any + "";
					return null;
				}
		/// <summary>Creates new instance of <see cref="obvaRel.Xsd.Node"/> representing this one.</summary>
		public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) 
		{ 
			 if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			 obvaRel.Xsd.Node prev;
			 if (ctx.TryGetNode(this, out prev)) return prev; 

			 // _n is tied to this item, but it is returned only when no alternative is set.
			 if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_choice_0" }; _n.ValueObj = this;
			// A set KeyName becomes a leaf node registered under this item and replaces _n; later
			// alternatives are not examined.
			if (KeyName != null) return ctx.AddNode(this, new obvaRel.Xsd.Node { Name = "KeyName", Label="ds:KeyName", Value = this.KeyName + "", ValueObj = this.KeyName, MinOccurs = 1, MaxOccurs = 1 });
			else
			if (this.KeyValue != null) return ((obvaRel.Xsd.ITree)this.KeyValue).ToNode(new obvaRel.Xsd.Node { Name = "KeyValue", Label="ds:KeyValue", ValueObj = this.KeyValue, MinOccurs = 1, MaxOccurs = 1}, ctx);
			else
			if (this.RetrievalMethod != null) return ((obvaRel.Xsd.ITree)this.RetrievalMethod).ToNode(new obvaRel.Xsd.Node { Name = "RetrievalMethod", Label="ds:RetrievalMethod", ValueObj = this.RetrievalMethod, MinOccurs = 1, MaxOccurs = 1}, ctx);
			else
			if (this.X509Data != null) return ((obvaRel.Xsd.ITree)this.X509Data).ToNode(new obvaRel.Xsd.Node { Name = "X509Data", Label="ds:X509Data", ValueObj = this.X509Data, MinOccurs = 1, MaxOccurs = 1}, ctx);
			else
			if (this.PGPData != null) return ((obvaRel.Xsd.ITree)this.PGPData).ToNode(new obvaRel.Xsd.Node { Name = "PGPData", Label="ds:PGPData", ValueObj = this.PGPData, MinOccurs = 1, MaxOccurs = 1}, ctx);
			else
			if (this.SPKIData != null) return ((obvaRel.Xsd.ITree)this.SPKIData).ToNode(new obvaRel.Xsd.Node { Name = "SPKIData", Label="ds:SPKIData", ValueObj = this.SPKIData, MinOccurs = 1, MaxOccurs = 1}, ctx);
			else
			if (MgmtData != null) return ctx.AddNode(this, new obvaRel.Xsd.Node { Name = "MgmtData", Label="ds:MgmtData", Value = this.MgmtData + "", ValueObj = this.MgmtData, MinOccurs = 1, MaxOccurs = 1 });
			else
			if (any != null) return ((obvaRel.Xsd.ITree)any).ToNode(new obvaRel.Xsd.Node { Name = "any", Label="any", ValueObj = any, MinOccurs = 1, MaxOccurs = 1}, ctx); 
			// With every alternative null, the bare "_choice_0" node is registered and returned.
			return ctx.AddNode(this, _n);
		}
		}
	}
	#pragma warning restore 1591 
}
