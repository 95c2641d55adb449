/*
 * Binds two XML schema types to C# objects: SegmentsMappingType, which holds a list of
 * SegmentInfoType items, and __Reference, which extends __ReferenceType with Src and Dest strings.
 * Reading goes from the string, file and async file entry points into the stream overload, which
 * creates an XmlReaderEx, calls the reader-based Deserialize, and surfaces the collected errors
 * through ThrowExceptionsIfAny. Writing goes from SerializeAsElement, which opens the wrapper
 * element, into Serialize, which writes the children. GetActions and ProcessDocumentAction compute
 * and apply differences between versions. CopyTo, Clone and ToNode copy an object or turn it into
 * a Node tree. Child items point back to their owner through __Parent, which the SegmentInfo
 * setter keeps in step.
 */
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;


#pragma warning disable 1591

namespace obvaRel.Xsd
{
	#region Global
	
	namespace https___ezprava_net_xsd
	{ // njs:BlockPart::GenClass
		/// <xs:complexType name="SegmentsMappingType">
		[global::obvaRel.Util.Field(NodeUri = "https://belrolix.net/xsd:SegmentsMappingType", XsdFile = @"C:\git\belrolix\obvaRel.Xsd\src\Reference\generated\obvaRel.Xsd.xsd")]
		public class SegmentsMappingType:
			global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<SegmentsMappingType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
		{ // njs:BlockPart::GenClassContent
#region C# class definition
			
			/// <summary>
			/// The default constructor goes through the SegmentInfo setter with a new empty list. A
			/// fresh instance therefore has a non-null list that already carries the ListChanged
			/// hook, and it serializes no children.
			/// </summary>
			public SegmentsMappingType()
			{
				this.SegmentInfo = new global::System.ComponentModel.BindingList<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType>();
				InitDefaults();
			}
			
			/// <summary>
			/// This overload never creates the list, so SegmentInfo stays null even when
			/// initDefaults is true. GetActions relies on this to get a blank original to compare
			/// against.
			/// </summary>
			public SegmentsMappingType(bool initDefaults)
			{
				if(initDefaults)
					InitDefaults();
			}
			
			/// <summary>
			/// This hook is empty here. Both constructors call it after any list set-up, so an
			/// override sees SegmentInfo in whatever state that constructor left it.
			/// </summary>
			public virtual void InitDefaults()
			{
			}
			
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
			
			/// <summary>
			/// An exception thrown by a subscriber is written to Trace instead of propagating, so
			/// NotifyListener still runs. NotifyListener is called whether or not anyone is
			/// subscribed. Without an argument, CallerMemberName supplies the calling member's
			/// name.
			/// </summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try
				{
					if(PropertyChanged != null)
						PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch(global::System.Exception ex)
				{
					global::System.Diagnostics.Trace.WriteLine(ex);
				}
				this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
#endregion
#region C# partial methods
#endregion

#region C# serialization methods
			
			/// <summary>
			/// Writes one SegmentInfo element per item and no wrapper, so the caller must already
			/// have opened the enclosing element. A null list writes nothing.
			/// </summary>
			public virtual void Serialize(global::System.Xml.XmlWriter xw)
			{ // njs:MemberSequence::GenWriteCode xsd:SegmentInfo type: SegmentInfoType<<Q{https://belrolix.net/xsd}SegmentInfoType nodeUri: https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo xmlns:Q:https://www.w3.org/2001/XMLSchema-instance
				if(SegmentInfo != null)
				{
					foreach(global::obvaRel.Util.INativeSerializable serializableObj in SegmentInfo)
						global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, serializableObj, "SegmentInfo", "https://belrolix.net/xsd");
				}
			}
			
			
			/// <summary>
			/// This is the standalone form: the children are written inside a SegmentsMappingType
			/// element in the schema namespace.
			/// </summary>
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
			{ // njs:ComplexTypePart::GenWriteCode Base: Q{}NULL
				xw.WriteStartElement("SegmentsMappingType", "https://belrolix.net/xsd");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			
			/// <summary>
			/// The reader must be positioned on this object's start element; unlike __Reference,
			/// the element name is not checked here. Consecutive SegmentInfo elements are collected
			/// into a new list that replaces the constructor's list. For an empty element the
			/// constructor's empty list is kept.
			/// </summary>
			public static global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
			{
				global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType o = new global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType();
				
				if(xr.IsEmptyElement == false)
				{ // read ComplexType nodes
					int depth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read(); // skip start element node
					
					// Parse parts of EXSD complexType
					global::System.ComponentModel.BindingList<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType> collSegmentInfo = new global::System.ComponentModel.BindingList<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType>();
					// SegmentInfo of type SegmentInfoType
					while(global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType.CanDeserialize(xr, "SegmentInfo", "https://belrolix.net/xsd"))
					{
						collSegmentInfo.Add(global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType.Deserialize(xr));
					} // while
					o.SegmentInfo = collSegmentInfo;
					
					// If known children are followed by unknown ones, they are skipped by reading
					// until the depth equals the start element's depth. For example, a start tag
					// at depth 2 with a stray child at depth 3 stops on the end tag at depth 2.
					if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{ // not all elements were deserialized, rest will be ignored
						while(xr.Read() && xr.Depth != depth) {}
					}
				}
				else xr.ObjectParsingStart(o);
				
				// This final Read moves past the end tag, or past the self-closing element, so a
				// parent's loop sees the next sibling.
				xr.Read(); // skip end element node
				
				// ObjectParsingStart and ObjectParsingEnd bracket this object on the reader on
				// both paths, the empty element and the element with content.
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			
			/// <summary>
			/// Any exception during parsing is caught and added to the reader. A
			/// NotFullyParsedException is also added when content remains after the root element.
			/// All of them are then handed to ThrowExceptionsIfAny in one place, rather than
			/// escaping from the middle of the parse.
			/// </summary>
			public static global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType Deserialize(System.IO.Stream sr, string path = null)
			{
				using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr: sr, path: path))
				{
					global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType o = null;
					try
					{
						o = global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.Deserialize(xr);
						// EOF is still false when anything follows the root's end tag, for example
						// a second root element.
						if(xr.EOF == false)
							xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch(System.Exception ex)
					{
						xr.AddException(ex);
					}
					xr.ThrowExceptionsIfAny(); // Test, if there were any exceptions while parsing.
					return o;
				}
			}
			
			
			public static global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType Deserialize(string s)
			{
				// The text is encoded as UTF-8 bytes into a memory stream; no path is passed on,
				// so the reader is created with path null.
				return global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			}
			
			
			/// <summary>
			/// The file stream stays open only for the synchronous parse and is disposed when it
			/// returns or throws.
			/// </summary>
			public static global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType DeserializeFromFile(string path)
			{
				using(System.IO.FileStream fs = System.IO.File.OpenRead(path: path))
				{
					return global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.Deserialize(fs);
				}
			}
			
			
			/// <summary>
			/// Only the file read is asynchronous: the whole file is copied into memory and then
			/// parsed synchronously, so memory use grows with the file size.
			/// </summary>
			public static async System.Threading.Tasks.Task<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType> DeserializeFromFileAsync(string path)
			{
				global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType o = null;
				using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
				{
					using(System.IO.FileStream fs = System.IO.File.OpenRead(path: path))
					{
						await fs.CopyToAsync(ms);
						// CopyToAsync leaves the memory stream positioned at its end; without this
						// reset the parser would see an empty input.
						ms.Position = 0;
						o = global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.Deserialize(ms);
					}
				}
				return o;
			}
			
			/// <summary>
			/// All three checks must hold, so an end tag or a text node at a matching name does not
			/// count as the start of an item.
			/// </summary>
			public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
			}

#endregion
#region C# Validation
			
			/// <summary>
			/// Validates current instance
			/// </summary>
			/// <param name="ctx">The validation context in which are validation run</param>
			/// <param name="path">The path to this object in validated XML file</param>
			/// <param name="anonymous">if <b>true</b>, the object won't be registered into the validation context</param>
			/// <param name="calledFromDerived">if <b>true</b>, calls and notifications from this level are omitted,
			///	since notification will be issued only at the most derived class's level.</param>
			/// <param name="index">When class is aggregated from another,
			///	index is used to indentify exact element inside parent's aggregation.</param>
			public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{ // njs:ComplexTypePart::GenValidateMethodBody
				// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped so
				// that the most derived class issues them exactly once.
				if(!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				if(anonymous)
				{
					index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}SegmentsMapping");
					path = (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}SegmentsMapping" + (index == null ? "" : "[" + (index + 1) + "]");
				}
				
				// ValidateSegmentInfo involved in generalization: xsd:SegmentInfo type SegmentInfoType<<Q{https://belrolix.net/xsd}SegmentInfoType nodeUri: https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo xmlns:Q:https://www.w3.org/2001/XMLSchema-instance
				ValidateSegmentInfo(ctx, path);
				if(!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Validates SegmentInfo
			/// </summary>
			/// <param name="ctx">The validation context in which are validation run</param>
			/// <param name="path">The path to this object in validated XML file</param>
			public void ValidateSegmentInfo(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				// Each item is validated as non-anonymous with its 0-based index and a 1-based
				// path suffix; for example, the third item gets "[3]" and index 2. A null or empty
				// list validates nothing.
				if(SegmentInfo != null && SegmentInfo.Count() > 0)   // IsCollection: True
				{
					int i = 0;
					foreach(global::obvaRel.Xsd.IValidatable item in SegmentInfo)
					{
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}SegmentInfo" + "[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i);
						i++;
					}
				}
			}
#endregion
#region C# properties definition		
			/// <summary>
			/// Block is a plain auto-property: it is not written by Serialize, read by Deserialize,
			/// or copied by CopyTo.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
			{ // njs:Property::GenClassContent HasType: True
				get;
				set;
			}

			
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::System.Xml.Serialization.XmlIgnore]
			public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
			{ // njs:Property::GenClassContent HasType: True
				// Created lazily on first read and there is no setter, so callers always get the
				// same non-null instance for this object.
				get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}

			
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::System.Xml.Serialization.XmlIgnore]
			public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
			{ // njs:Property::GenClassContent HasType: True
				// The same lazy pattern as AccessControl, but backed by its own field, so the two
				// never share an instance.
				get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}

			
			/// <summary>
			/// Only actions whose Path is "SegmentInfo" are handled; a null Path counts as empty
			/// and is ignored, as is any ActionKind other than "insert" or "delete". An insert
			/// appends every value carried by the action.
			/// </summary>
			public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
			{ // njs:ComplexTypePart::GenProcessActionExtendedMethod
				if((action.Path ?? "") == "SegmentInfo")
				{
					if(action.ActionKind == "insert")
						this.SegmentInfo.AddRange(action.GetValues<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType>());
					else if(action.ActionKind == "delete")
					{
						// A delete uses only the first value in PrevValue. It removes the one item
						// for which GetActions against that value yields no actions, meaning the
						// item has the same content. Single throws if no item or more than one
						// item matches.
						var val = (global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType)action.PrevValue._choice_0.AnyValue[0];
						var deleting = this.SegmentInfo.Single(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0);
						this.SegmentInfo.Remove(deleting);
					}
				}
			}

			
			public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
			{
				// A null newVersion passes through the cast unchanged; an object of another type
				// throws InvalidCastException.
				return this.GetActions(ctx, (global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType)newVersion);
			}
			public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType newVersion)
			{ // njs:ComplexTypePart::GenGetActionsMethod
				List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
				global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType orig = this;
				// With a null newVersion, a create action for this object is added first. Then the
				// actions leading from a blank instance (SegmentInfo null) to this object are
				// appended, so the result describes building this object from nothing.
				if(newVersion == null) // element deleted - add all actions on original
				{
					orig = new global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType(false);
					newVersion = this;
					ret.AddCreateAction(this);
					ret.AddRange(orig.GetActions(ctx, newVersion));
					return ret;
				} // --- end element deleted
				
				//IsCollection: True GetActions for xsd:SegmentInfo type SegmentInfoType<<Q{https://belrolix.net/xsd}SegmentInfoType nodeUri: https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo xmlns:Q:https://www.w3.org/2001/XMLSchema-instance
				ret.AddObjectCollectionUpdate(ctx, "SegmentInfo", orig.SegmentInfo, newVersion.SegmentInfo);
				return ret;
			}

			/// <summary>Gets the value of the <c>SegmentInfo</c> element.</summary>
			/// <value>A value of type SegmentInfoType<<Q{https://belrolix.net/xsd}SegmentInfoType nodeUri: https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo xmlns:Q:https://www.w3.org/2001/XMLSchema-instance</value>
			/// <remarks>This is a collection of elements: xsd:SegmentInfo type SegmentInfoType<<Q{https://belrolix.net/xsd}SegmentInfoType nodeUri: https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo xmlns:Q:https://www.w3.org/2001/XMLSchema-instance</remarks>
			[global::obvaRel.Util.Field(Label = "SegmentInfo", Optional = true, NodeUri = "https://belrolix.net/xsd:SegmentsMappingType:SegmentInfo")]
			public global::System.ComponentModel.BindingList<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType> SegmentInfo
			{ // njs:Property::GenClassContent HasType: True
				// The getter returns the backing field directly, so it is null only after a null
				// assignment or when the bool constructor was used.
				get { return this._SegmentInfo; }
				set
				{
					// Assigning the same list again does nothing: no parent fixing, no extra
					// handler and no notification.
					if(value != this._SegmentInfo)
					{
						this._SegmentInfo = value;
						if(value != null)
						{
							// Every existing item is re-parented to this object before the hook is
							// attached, so items moved from another owner now point here.
							foreach(var item in value)
								item.__Parent = this;
							// The handler captures value, the list just assigned. Any change to
							// that list notifies the listener, and added items are re-parented as
							// they arrive.
							this.SegmentInfo.ListChanged += (sender, e) =>
							{
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
								{ // item mustn't be null. DataGridView puts 'fake/placeholder' item into collection (if user wants to add new item) and fires event with null item.
									// Binder should not expect that item is already added into the collection! The collection may not contain added item (when user cancels inserting)
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("SegmentInfo"));
							};
						} // --- end value != null
						// The property-change notification is raised for both null and non-null
						// assignments.
						this.NotifyPropertyChanged("SegmentInfo");
					} // --- end value != this._SegmentInfo
				}
			}
		
#endregion

#region C# clone methods
			
			/// <summary>
			/// For a non-empty list, each item is copied into the instance the context returns for
			/// it. The new list is assigned through dest's setter, so the copies get dest as
			/// parent. An empty or null source clears dest's existing list instead of replacing it,
			/// and leaves a null list null.
			/// </summary>
			public global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType CopyTo(global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType dest, global::obvaRel.Util.MappingContext ctx)
			{ // njs:ComplexTypePart::GenCopyToEntryMethod
				if(SegmentInfo != null && SegmentInfo.Any())
					dest.SegmentInfo = SegmentInfo.Select(o => o.CopyTo(ctx.GetInstance<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType>(o), ctx)).ToBindingList();
				else if(dest.SegmentInfo != null)
					dest.SegmentInfo.Clear();
				
				// AfterCopy runs only after the list has been copied, so the context sees the
				// finished destination.
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			
			/// <summary>
			/// A fresh MappingContext is used for each Clone, so instances resolved by the context
			/// are not shared with earlier copies.
			/// </summary>
			public object Clone()
			{
				// njs:Global::CopyTo(src: this.cs/cs, dest: cs/cs)
				return this.CopyTo(new global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType(), new global::obvaRel.Util.MappingContext());
			}
			
			/// <summary>
			/// SegmentsMappingType has no simple fields to copy, so dest is returned unchanged; the
			/// list is copied only by CopyTo.
			/// </summary>
			public global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType CopyToAtomic(global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType dest)
			{ // njs:ComplexTypePart::GenCopyPassIVersionedCode
				return dest;
			}
			
#endregion

			/// <summary>
			/// Not serialized or mapped; it is set by whichever owner's setter last received this
			/// object, and it stays null for a root.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnore]
			[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:SegmentsMappingType:__Parent")]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public object __Parent
			{ // njs:Property::GenClassContent HasType: True
				get;
				set;
			}
			
			/// <summary>
			/// Each item's ToString is joined with ", ", and empty results are dropped. A null list
			/// gives "" and an empty list gives "".
			/// </summary>
			public override string ToString()
			{
				string[] sa = new string[]
				{
					this.SegmentInfo == null 
						? "" 
						: (this.SegmentInfo.Select(o => o + "")).Join(", ")
				};
				return sa.Where(o => o != "").Join(", ");
			}
			/// <summary>Node to identify this type in schema</summary>
			public Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				Node node;
				// A node already registered for this object is returned as is, so an object
				// reached twice produces a single node.
				if(ctx.TryGetNode(this, out node)) return node;
				if(_n == null) _n = new Node { Name = "SegmentsMappingType" };
				
				if(SegmentInfo != null) // IsCollection: True
				{ // write collections
					int i = 0;
					foreach(var item in this.SegmentInfo.OfType<global::obvaRel.Xsd.ITree>())
					{
						// Each child node records its position, MinOccurs 0 and an unbounded
						// MaxOccurs. Items that do not implement ITree are skipped by OfType and
						// do not use up an index.
						_n.Add(item.ToNode(new Node { Name = "SegmentInfo", Label = @"SegmentInfo", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i += 1;
					}
				}
				_n.ValueObj = this;
				// ValueObj is set before the node is registered, so the registered node always
				// points back to this object.
				return ctx.AddNode(this, _n);
			}

#region Private content
			
			private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			
			/// <summary>Backing field for the <c>SegmentInfo</c> element.</summary>
			protected global::System.ComponentModel.BindingList<global::obvaRel.Xsd.https___ezprava_net_xsd.SegmentInfoType> _SegmentInfo;
			
#endregion					
#region Codelist lookups
#endregion
#region Private static methods
#endregion
		} // end class SegmentsMappingType
#pragma warning restore 1591
	} //end namespace https___ezprava_net_xsd
	#endregion
	
	#region Global
	
	namespace https___ezprava_net_xsd
	{ // njs:BlockPart::GenClass
		[global::obvaRel.Util.Field(NodeUri = "https://belrolix.net/xsd:__Reference")]
		public class __Reference: global::obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<__Reference>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
		{ // njs:BlockPart::GenClassContent
#region C# class definition
#endregion
#region C# partial methods
#endregion

#region C# serialization methods
			
			/// <summary>
			/// All content comes from the base type's Serialize; this type adds no children of its
			/// own.
			/// </summary>
			public override void Serialize(global::System.Xml.XmlWriter xw)
			{ // njs:ComplexTypePart::GenWriteCode Base: Q{https://belrolix.net/xsd}__ReferenceType Extends: True ExtendsType: ComplexType
				base.Serialize(xw);
				// Sequence is empty
			}
			
			
			/// <summary>
			/// The standalone element is named __Reference, not the base type's name, and wraps the
			/// base content.
			/// </summary>
			public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
			{ // njs:ComplexTypePart::GenWriteCode Base: Q{}NULL
				xw.WriteStartElement("__Reference", "https://belrolix.net/xsd");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			
			public static new global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
			{
				// A name mismatch is recorded on the reader, not thrown, and parsing continues, so
				// the error is only raised later by ThrowExceptionsIfAny.
				if(!CanDeserialize(xr, "__Reference", "https://belrolix.net/xsd"))
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(@"'https://belrolix.net/xsd:__Reference'", xr));
				
				global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference o = new __Reference();
				if(xr.IsEmptyElement == false)
				{ // read ComplexType nodes
					int depth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read(); // skip start element node
					
					// Parse parts of EXSD complexType
					if(xr.IsElement("Src", "https://belrolix.net/xsd")) // simple type element Src of type xs:anyURI
						xr.Try(() => o.Src = xr.ReadElementContentAsString());
					// Src and Dest are read at most once each and only in this order. If Dest
					// comes before Src, Dest is still read, but the later Src is skipped by the
					// loop below and stays unset.
					if(xr.IsElement("Dest", "https://belrolix.net/xsd")) // simple type element Dest of type xs:anyURI
						xr.Try(() => o.Dest = xr.ReadElementContentAsString());
					
					if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{ // not all elements were deserialized, rest will be ignored
						// The same depth-based skip as in SegmentsMappingType: the reader stops on
						// this element's own end tag.
						while(xr.Read() && xr.Depth != depth) {}
					}
				}
				else xr.ObjectParsingStart(o);
				
				xr.Read(); // skip end element node
				
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			
			/// <summary>
			/// These static members are declared with new so that calls through __Reference return
			/// a __Reference instead of the base type.
			/// </summary>
			public static new global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference Deserialize(System.IO.Stream sr, string path = null)
			{
				using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr: sr, path: path))
				{
					global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference o = null;
					try
					{
						o = global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference.Deserialize(xr);
						if(xr.EOF == false)
							xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch(System.Exception ex)
					{
						xr.AddException(ex);
					}
					xr.ThrowExceptionsIfAny(); // Test, if there were any exceptions while parsing.
					return o;
				}
			}
			
			
			public static new global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference Deserialize(string s)
			{
				return global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			}
			
			
			public static new global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference DeserializeFromFile(string path)
			{
				using(System.IO.FileStream fs = System.IO.File.OpenRead(path: path))
				{
					return global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference.Deserialize(fs);
				}
			}
			
			
			public static async new System.Threading.Tasks.Task<global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference> DeserializeFromFileAsync(string path)
			{
				global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference o = null;
				using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
				{
					using(System.IO.FileStream fs = System.IO.File.OpenRead(path: path))
					{
						await fs.CopyToAsync(ms);
						ms.Position = 0;
						o = global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference.Deserialize(ms);
					}
				}
				return o;
			}
			
			public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
			}

#endregion
#region C# properties definition		
#endregion

#region C# versioning methods
			
			new public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
			{
				return this.GetActions(ctx, (global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference)newVersion);
			}
			new public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference newVersion)
			{ // njs:ComplexTypePart::GenGetActionsMethod
				// __Reference declares no fields of its own, so differences come entirely from the
				// base comparison.
				return base.GetActions(ctx, newVersion);
			}
#endregion

#region C# clone methods
			
			new public global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference CopyTo(global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference dest, global::obvaRel.Util.MappingContext ctx)
			{ // njs:ComplexTypePart::GenCopyToMethodExtends
				// Only Src and Dest are copied, through CopyToAtomic, and then AfterCopy is
				// called.
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			
			new public object Clone()
			{
				// njs:Global::CopyTo(src: this.cs/cs, dest: cs/cs)
				return this.CopyTo(new global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference(), new global::obvaRel.Util.MappingContext());
			}
			
			new public global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference CopyToAtomic(global::obvaRel.Xsd.https___ezprava_net_xsd.__Reference dest)
			{ // njs:ComplexTypePart::GenCopyPassMethodExtends
				// Both values are strings, so the destination shares the same immutable values.
				dest.Src = this.Src;
				dest.Dest = this.Dest;
				return dest;
			}
			
#endregion
			/// <summary>Node to identify this type in schema</summary>
			new public Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				Node node;
				if(ctx.TryGetNode(this, out node)) return node;
				// A node named "__Reference" is created here when none is given, and that node is
				// the one handed to the base implementation.
				if(_n == null) _n = new Node { Name = "__Reference" };
				
				// The ctx argument is passed to the base call, so the base type builds its
				// node with this map.
				return base.ToNode(_n, ctx);
			}

#region Private content
		/// <summary>
		/// The public parameterless constructor is what Deserialize and Clone use to create new
		/// instances.
		/// </summary>
		public
			__Reference()
			{
				// empty constructor
			}
			
#endregion					
#region Codelist lookups
#endregion
#region Private static methods
#endregion
		} // end class __Reference
#pragma warning restore 1591
	} //end namespace https___ezprava_net_xsd
	#endregion
} //end namespace obvaRel.Xsd
