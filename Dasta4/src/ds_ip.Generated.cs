/*
 * Nested type _vravType holds one XML element with four string attributes (vl_kod, vl_text,
 * pritomnost, dodatek), a list of autor children and an optional vravAny child. Deserialize builds
 * it from an XmlReaderEx and records unknown attributes and stray nodes on the reader instead of
 * throwing. Validate checks required attributes, enumerations and lengths, and reports each
 * failure to a ValidationContext. GetActions compares this instance with a newer one and emits
 * actions keyed by member name, and ProcessDocumentAction applies actions using the same path
 * names. Setters keep __Parent links on children and raise change notifications, and CopyTo maps
 * the attribute values onto a type in another namespace.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip
	{
		// urn:cz-mzcr:ns:dasta:ds4:ds_ip
		/// <summary>
		///     vrkpaType
		/// </summary>
		public partial class vrkpaType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<vrkpaType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
		{
			/// <summary>
			///     _vravType
			/// </summary>
			public partial class _vravType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
			{
				//Parsing dla _vravType
				/// <exception cref="System.ApplicationException">On schema violation.</exception>
				/// <exception cref="System.Xml.XmlException">XML syntax exception.</exception>
				/// <exception cref="obvaRel.Xsd.ParsingException">Type specific.</exception>
				public static urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
				{
					// Every attribute is checked before any values are read. Keys are namespace +
					// ":" + local name, so an unprefixed attribute becomes ":vl_kod". Namespace
					// declarations and xsi attributes are skipped. Any other attribute is recorded
					// with AddException, and parsing goes on.
					if (xr.MoveToFirstAttribute()) { global::System.Collections.Generic.HashSet<string> expectedAttrs = new global::System.Collections.Generic.HashSet<string> { ":vl_kod", ":vl_text", ":pritomnost", ":dodatek" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1398  }); } } while (xr.MoveToNextAttribute()); }
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType();
					// Each attribute assignment is passed to xr.Try with the schema line number
					// for that attribute. An absent attribute leaves its property null, which the
					// Validate methods later report as Required for vl_kod and pritomnost.
					if (xr.MoveToAttribute(@"vl_kod", @"")) xr.Try(() =>
					{
						o.vl_kod = xr.Value;
					}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1404)
					;
					if (xr.MoveToAttribute(@"vl_text", @"")) xr.Try(() =>
					{
						o.vl_text = xr.Value;
					}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1405)
					;
					if (xr.MoveToAttribute(@"pritomnost", @"")) xr.Try(() =>
					{
						o.pritomnost = xr.Value;
					}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1406)
					;
					if (xr.MoveToAttribute(@"dodatek", @"")) xr.Try(() =>
					{
						o.dodatek = xr.Value;
					}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1407)
					;
					// Returns the reader from the attributes to the element node, so that
					// IsEmptyElement and the Read calls below apply to the element itself.
					xr.MoveToElement();
					if (!xr.IsEmptyElement)
					{
						// The element's own depth marks where its end tag sits, so the recovery
						// loop below can skip unexpected content and stop exactly there.
						int tD = xr.Depth;
						// ObjectParsingStart is called in both branches and is paired with the
						// single ObjectParsingEnd after the final Read.
						xr.ObjectParsingStart(o);
						// Moves from the start tag to the first child node.
						xr.Read();
						global::System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> autorType = new global::System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
						// Collects autor elements from the ds_ip namespace for as long as they
						// appear. All of them must come before vravAny, because an autor found
						// after vravAny is not matched here and ends up in the unexpected-node
						// branch. With no autor children the property gets an empty list, not
						// null.
						while (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, @"autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						{
							autorType.Add(urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr));
						}
						o.autor = autorType;
						// vravAny is optional and is read at most once. A second occurrence is
						// left for the end-tag check below.
						if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, @"vravAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vravAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
						// After the known children, the reader must sit on this element's end tag.
						// Anything else, such as an unknown element, text or a repeated vravAny,
						// is recorded once. The reader then advances until the depth equals tD
						// again. Example: the element is at depth 3 and a stray child is at depth
						// 4, so the loop passes the child and stops on the end tag at depth 3.
						if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
						{
							xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1398  });
							while (xr.Read() && xr.Depth != tD) {}
						}
					}
					else
					{
						xr.ObjectParsingStart(o);
					}
					// Steps past the end tag, or past the self-closing element, so the caller's
					// next CanDeserialize check sees the following sibling.
					xr.Read();
					xr.ObjectParsingEnd(o);
					return o;
				}

				/// <summary>
				/// Matches only element nodes with the given local name and namespace. Parent
				/// parsers use it as the loop and presence test, as done above for autor.
				/// </summary>
				public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
				{
					return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
				{
					// When calledFromDerived is true, the context hooks before and after are
					// skipped and left to the caller. Children are validated before attributes,
					// which sets the order in which violations reach ctx.
					if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
					ValidateAutor(ctx, path);
					ValidateVravAny(ctx, path);
					ValidateVl_kod(ctx, path);
					ValidateVl_text(ctx, path);
					ValidatePritomnost(ctx, path);
					ValidateDodatek(ctx, path);
					if (!calledFromDerived) ctx.Validate(this, path, anonymous);
				}
				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidateAutor(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					// A null or empty list produces no checks. Each item's path carries a 1-based
					// position while the index argument is 0-based. Example: with path "p", the
					// second item is validated at "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor[2]"
					// with index 1.
					if (autor != null && autor.Count() > 0)
					{
						int xmlns_j = 0;
						foreach (var autorValue in autor)
						{
							autorValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor" + "[" + (xmlns_j + 1) + "]", false, false, xmlns_j);
							xmlns_j++;
						}
					}
					
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidateVravAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					if (vravAny != null)
					{
						// vravAny occurs at most once, so its path has no position suffix.
						vravAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vravAny", false, false, 0);
					}
					
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidateVl_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					if (vl_kod != null) {
						// vl_kod is required. When present, it must exactly match the single
						// listed value, using ordinal, case-sensitive string equality. When null,
						// a Required violation is added instead.
						if (!new string[] { @"BETALAKT" }.Contains(vl_kod ?? @"")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vl_kod]", "Enumeration", "new []{\"BETALAKT\"}", vl_kod, vl_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1404  });
					}
					else
					{
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vl_kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1404  });
					}
					
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidateVl_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					if (vl_text != null)
					{
						// vl_text is optional, but when set it must be 1 to 55 characters long, so
						// an empty string gets a MinLength violation. Example: a 60-character
						// value reports MaxLength with limit "55" and actual length 60.
						if (vl_text.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vl_text]", "MinLength", 1.ToString(), vl_text.Length, vl_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1405  });
						if (vl_text.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vl_text]", "MaxLength", 55.ToString(), vl_text.Length, vl_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1405  });
					}
					
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidatePritomnost(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					if (pritomnost != null) {
						// pritomnost is required and must be exactly one of the three listed
						// codes. Null gets a Required violation instead.
						if (!new string[] { @"P", @"N", @"X" }.Contains(pritomnost ?? @"")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pritomnost]", "Enumeration", "new []{\"P\", \"N\", \"X\"}", pritomnost, pritomnost) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1406  });
					}
					else
					{
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pritomnost]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1406  });
					}
					
				}

				/// <exception cref="obvaRel.Xsd.ValidationAbortedException">In the case an error occurs and is not allowed to repair.</exception>
				public void ValidateDodatek(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
				{
					if (dodatek != null)
					{
						// dodatek is optional, and when set must be 1 to 255 characters long. The
						// two checks cannot both fire for the same value.
						if (dodatek.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dodatek]", "MinLength", 1.ToString(), dodatek.Length, dodatek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1407  });
						if (dodatek.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dodatek]", "MaxLength", 255.ToString(), dodatek.Length, dodatek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1407  });
					}
					
				}

				/// <summary>
				/// Block is a plain stored value, excluded from XML serialization and from database
				/// mapping.
				/// </summary>
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value; } }
				private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
				{
					// The first read creates and caches an instance, so the getter does not return
					// null.
					get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
				{
					get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
				}
				/// <summary>
				/// Dispatches on action.Path. A null path is treated as empty and, like any
				/// unlisted path, matches no case, so the action is silently ignored.
				/// </summary>
				public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
				{
					switch (action.Path ?? @"")
					{
						case @"autor":
						{
							switch (action.ActionKind)
							{
								case @"insert":
								{
									// Insert appends the action's values to the existing list, so
									// autor must not be null here.
									autor.AddRange(action.GetValues<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>());
									break;
								}
								case @"delete":
								{
									// The removed item is taken from the first AnyValue of
									// PrevValue. Single throws unless exactly one list item
									// compares equal with ==. Action kinds other than insert and
									// delete are ignored for autor, unlike vravAny.
									urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType val = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)action.PrevValue._choice_0.AnyValue[0];
									autor.Remove(autor.Single(x => x == val));
									break;
								}
							}
							break;
						}
						case @"vravAny":
						{
							switch (action.ActionKind)
							{
								case @"delete":
								{
									vravAny = null;
									break;
								}
								case @"set":
								{
									vravAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
									break;
								}
								case @"update":
								{
									// Update changes the current vravAny object in place through
									// the child blocks, rather than replacing it.
									action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vravAny);
									break;
								}
								// For vravAny, an unknown action kind throws instead of being
								// ignored.
								default: { throw new System.Exception("Invalid action kind: " + action.ActionKind); }
							}
							break;
						}
						case @"vl_kod":
						{
							// Attribute paths ignore ActionKind and always take the string from
							// action.Value, so any kind acts as a set.
							vl_kod = action.Value._choice_0.StringValue;
							break;
						}
						case @"vl_text":
						{
							vl_text = action.Value._choice_0.StringValue;
							break;
						}
						case @"pritomnost":
						{
							pritomnost = action.Value._choice_0.StringValue;
							break;
						}
						case @"dodatek":
						{
							dodatek = action.Value._choice_0.StringValue;
							break;
						}
					}
				}
				/// <summary>
				/// The untyped overload casts. A non-_vravType argument throws
				/// InvalidCastException, while null passes through to the creation branch.
				/// </summary>
				public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
				{
					return GetActions(ctx, (vrkpaType._vravType)newVersion);
				}
				public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType newVersion)
				{
					global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> dd = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType currentVersion = this;
					// A null newVersion means this object is new. A create action is emitted,
					// followed by the diff from a blank instance to this one, so every member that
					// is set on this object also appears as an update.
					if (newVersion == null)
					{
						currentVersion = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType(false); newVersion = this;
						dd.AddCreateAction(this);
						dd.AddRange(currentVersion.GetActions(ctx, newVersion));
						return dd;
					}
					// The collection helper is always called, even for null or empty lists.
					// vravAny is compared only when at least one side is non-null. Strings are
					// compared with !=, which compares their values.
					dd.AddObjectCollectionUpdate(ctx, @"autor", currentVersion.autor, newVersion.autor);
					if (currentVersion.vravAny != null || newVersion.vravAny != null) dd.AddObjectUpdate(ctx, @"vravAny", currentVersion.vravAny, newVersion.vravAny);
					if (currentVersion.vl_kod != newVersion.vl_kod) dd.AddUpdate(@"vl_kod", currentVersion.vl_kod, newVersion.vl_kod);
					if (currentVersion.vl_text != newVersion.vl_text) dd.AddUpdate(@"vl_text", currentVersion.vl_text, newVersion.vl_text);
					if (currentVersion.pritomnost != newVersion.pritomnost) dd.AddUpdate(@"pritomnost", currentVersion.pritomnost, newVersion.pritomnost);
					if (currentVersion.dodatek != newVersion.dodatek) dd.AddUpdate(@"dodatek", currentVersion.dodatek, newVersion.dodatek);
					return dd;
				}

				[global::obvaRel.Util.FieldAttribute(Label=@"autor",Description=@"",Optional=true,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:autor",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				[global::System.Xml.Serialization.XmlElement(ElementName = "autor")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"autor")]
				public global::System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> autor
				{ get { return _autor; } set {
					// Assigning the same list reference returns early, so its ListChanged handler
					// is not attached a second time. A new list first has __Parent set on its
					// existing items.
					if (value == _autor) return;
					_autor = value;
					if (value != null) foreach (var valueItem in value) { valueItem.__Parent = this; }
					if(value != null ) value.ListChanged += (sender, e) =>
					{
						// Items added to the list later also get __Parent, and every list change
						// is forwarded as an "autor" property change.
						if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) && autor[e.NewIndex] != null) { autor[e.NewIndex].__Parent = this; }
						this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("autor"));
					}
					;
					NotifyPropertyChanged("autor");
				}
				}


				/// <summary>
				///     Firemní blok.
				/// </summary>
				/// <seealso cref="urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType"/>
				[global::System.Xml.Serialization.XmlElement(ElementName = "vravAny")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"vravAny")]
				[global::obvaRel.Util.FieldAttribute(Label=@"firemní blok",Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",Optional=true,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vravAny",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vravAny { get { return _vravAny; } set {
					// Setting a new child makes this object its __Parent. Null clears the field
					// without touching the old child.
					if (value == _vravAny) return;
					_vravAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("vravAny");
				}
				}


				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"vl_kod")]
				[global::System.Xml.Serialization.XmlAttribute(AttributeName = "vl_kod")]
				[global::obvaRel.Util.FieldAttribute(Label=@"testovaná vlastnost - kód",Enumeration=new string[] { @"BETALAKT" },Description=@"",Required=true,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_kod",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				public string vl_kod { get { return _vl_kod; } set {
					// Also raises vl_kod_RefResolver, because that property is computed from
					// vl_kod on each read.
					if (value == _vl_kod) return;
					_vl_kod = value;
					NotifyPropertyChanged("vl_kod");
					NotifyPropertyChanged("vl_kod_RefResolver");
				}
				}


				[global::System.ComponentModel.DataAnnotations.MaxLength(55)]
				[global::System.Xml.Serialization.XmlAttribute(AttributeName = "vl_text")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"vl_text")]
				[global::obvaRel.Util.FieldAttribute(Label=@"testovaná vlastnost - text",MinLength=1,MaxLength=55,Description=@"pokyny: text je svázaný s kódem ”vl_kod” poznámky: fakultativní",Optional=true,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_text",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				public string vl_text { get { return _vl_text; } set {
					if (value == _vl_text) return;
					_vl_text = value;
					NotifyPropertyChanged("vl_text");
				}
				}


				[global::System.Xml.Serialization.XmlAttribute(AttributeName = "pritomnost")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"pritomnost")]
				[global::obvaRel.Util.FieldAttribute(Label=@"hodnocení přítomnosti uvedené vlastnosti",Enumeration=new string[] { @"P", @"N", @"X" },Description=@"",Required=true,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:pritomnost",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				public string pritomnost { get { return _pritomnost; } set {
					if (value == _pritomnost) return;
					_pritomnost = value;
					NotifyPropertyChanged("pritomnost");
					// The resolver is computed from pritomnost, so its change is announced here as
					// well.
					NotifyPropertyChanged("pritomnost_RefResolver");
				}
				}


				[global::System.ComponentModel.DataAnnotations.MaxLength(255)]
				[global::System.Xml.Serialization.XmlAttribute(AttributeName = "dodatek")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"dodatek")]
				[global::obvaRel.Util.FieldAttribute(Label=@"dodatkový text",MinLength=1,MaxLength=255,Description=@"pokyny: další informace k vlastnosti volným textem",Optional=true,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:dodatek",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				public string dodatek { get { return _dodatek; } set {
					if (value == _dodatek) return;
					_dodatek = value;
					NotifyPropertyChanged("dodatek");
				}
				}


				/// <summary>
				/// Each read looks up vl_kod in the NCMPAGV VETA list through GetValue, keyed on
				/// each entry's klic after TrimOrNull. It returns null when vl_kod is null. Nothing
				/// is cached.
				/// </summary>
				[global::System.Xml.Serialization.XmlElement(ElementName = "vl_kod_RefResolver")]
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"vl_kod_RefResolver")]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[global::obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_kod_RefResolver")]
				public Dasta4.Nclp.ncmpagvVetaType vl_kod_RefResolver { get { return vl_kod == null ? null : DataProvider.CiselnikNclp.NCMPAGV.VETA.GetValue(vl_kod, x => x.klic.TrimOrNull()); } }
				/// <summary>
				/// Returns the shared VETA list from DataProvider on every read, not a copy held by
				/// this object.
				/// </summary>
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[global::System.Xml.Serialization.XmlElement(ElementName = "vl_kod_ValueSet")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"vl_kod_ValueSet")]
				[global::obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_kod_ValueSet")]
				public global::System.ComponentModel.BindingList<Dasta4.Nclp.ncmpagvVetaType> vl_kod_ValueSet { get { return DataProvider.CiselnikNclp.NCMPAGV.VETA; } }
				/// <summary>
				/// Same lookup as vl_kod_RefResolver, but pritomnost is matched against the LMHPUVN
				/// VETA list.
				/// </summary>
				[global::System.Xml.Serialization.XmlElement(ElementName = "pritomnost_RefResolver")]
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"pritomnost_RefResolver")]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[global::obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:pritomnost_RefResolver")]
				public lmhpuvnVetaType pritomnost_RefResolver { get { return pritomnost == null ? null : DataProvider.CiselnikDs.LMHPUVN.VETA.GetValue(pritomnost, x => x.klic.TrimOrNull()); } }
				/// <summary>
				/// Exposes the shared LMHPUVN VETA list on every read.
				/// </summary>
				[global::System.Xml.Serialization.XmlElement(ElementName = "pritomnost_ValueSet")]
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"pritomnost_ValueSet")]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[global::obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:pritomnost_ValueSet")]
				public global::System.ComponentModel.BindingList<lmhpuvnVetaType> pritomnost_ValueSet { get { return DataProvider.CiselnikDs.LMHPUVN.VETA; } }

				/// <summary>
				/// __Parent is set by the owning object's setters and list handlers, not during
				/// deserialization of this type.
				/// </summary>
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
				[global::System.Runtime.Serialization.DataMemberAttribute(Name=@"__Parent")]
				[global::obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:__Parent")]
				public object __Parent { get { return _parent; } set { _parent = value; } }
				private object _parent;
				// Mapping
				/// <remarks>
				/// This method exists in the semantically opposite XxxType part of the partial XxxType. Use changes there too!
				/// </remarks>
				public Dasta4.http___tempuri_org_ds032002.vrav CopyTo(Dasta4.http___tempuri_org_ds032002.vrav dest, MappingContext ctx)
				{
					// Delegates to the _vravType overload and returns the same dest instance typed
					// as vrav.
					CopyTo((Dasta4.http___tempuri_org_ds032002._vravType)dest, ctx);
					return dest;
				}
			/// <remarks>
			/// This method exists in the semantically opposite XxxType part of the partial XxxType. Use changes there too!
			/// </remarks>
			public Dasta4.http___tempuri_org_ds032002._vravType CopyTo(Dasta4.http___tempuri_org_ds032002._vravType dest, MappingContext ctx)
			{
				// Only the four attributes are copied, while autor and vravAny are not. An
				// exception is passed to ctx instead of being thrown, and dest is still returned.
				// Example: if setting vl_text throws, pritomnost and dodatek on dest keep their
				// previous values.
				try
				{
					dest.vl_kod = vl_kod;
					dest.vl_text = vl_text;
					dest.pritomnost = pritomnost;
					dest.dodatek = dodatek;
				}
				catch(global::System.Exception ex) { ctx.AddException(ex); }
				return dest;
			}
			} // _vravType
		} // vrkpaType
	} // urn_cz__mzcr_ns_dasta_ds4_ds_ip
} // Dasta4
