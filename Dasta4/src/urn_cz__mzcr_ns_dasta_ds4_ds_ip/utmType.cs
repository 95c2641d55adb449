/*
 * Models one block made of a required text entry, an optional author, two optional date children,
 * an optional extension block and two attributes. It carries that block through XML reading and
 * writing, schema validation, version diffing, copying and tree display. Property setters raise
 * PropertyChanged plus a listener hook, and they point each assigned child's __Parent back at this
 * object. Deserialize reads the two attributes and then the children in one fixed order, which
 * Serialize mirrors, and reports unexpected content to the reader. Validate gathers schema
 * violations into a context, and GetActions turns the difference between two versions into actions
 * that ProcessDocumentAction replays by field path. CopyTo makes deep copies guarded by a visited
 * set or fills the ds032002 types, and ToNode builds a labelled display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System.Linq;
	using System.Collections.Generic;
	using System.Xml;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations.Schema;
	/// <summary>
	/// Urgentní informace o pacientovi - jeho trvalé medikace.
	/// </summary>
	[DataContract(Name = @"utmType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = @"*utm - obsah bloku urgentní informace - trvalá medikace", Description = @"Urgentní informace o pacientovi - jeho trvalé medikace.", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class utmType: INativeSerializable, global::obvaRel.Xsd.IValidatable, IVersioned<utmType>, global::obvaRel.Xsd.IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
			// <Properties>
			private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			/// <summary>
			/// Backing store for AccessControlPrev, like the field above it for AccessControl; it
			/// stays null until the property getter first runs and creates it.
			/// </summary>
			private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			protected string _u_tm;
			/// <summary>
			/// Children stored here get their __Parent pointed back at this instance only when
			/// assigned through the property setters; writing the fields directly skips both that
			/// link and the change notification.
			/// </summary>
			protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
			protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
			protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ak;
			protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _utmAny;
			protected System.Nullable<System.DateTime> _dat_ab;
			protected string _ind_oprav_sd;
			/// <summary>
			/// Read and written only through __Parent; nothing in this class assigns its own
			/// parent.
			/// </summary>
			private object _Parent;
			[Field(Label = @"trvalá medikace", MinLength = 1, MaxLength = 255, Description = @"pokyny: 1. neformalizovaný zápis 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#u_tm_pok"">u_tm - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:u_tm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name = @"u_tm")]
			[XmlElement(ElementName = @"u_tm")]
			[System.ComponentModel.DataAnnotations.MaxLength(255)]
			public string u_tm {
				get {
					return _u_tm;
				}
				set {
					// The inequality check keeps a no-change assignment from raising
					// PropertyChanged; strings compare by content here, so assigning an equal
					// string is also silent.
					if (value != _u_tm) {
						_u_tm = value;
						NotifyPropertyChanged(@"u_tm");
					}
				}
			}
			[DataMember(Name = @"autor")]
			[XmlElement(ElementName = @"autor")]
			[Field(Label = @"autor vložení nebo aktualizace údaje ”trvalá medikace”", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#autor_pok"">autor - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
				get {
					return _autor;
				}
				set {
					if (value != _autor) {
						_autor = value;
						// Links the new child back to this object so code walking the tree can
						// move upward from it.
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(@"autor");
					}
				}
			}
			[DataMember(Name = @"dat_du")]
			[Field(Label = @"datum zavedení medikace", Description = @"pokyny: od kdy je lék trvale podáván, je-li známo", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:dat_du", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[XmlElement(ElementName = @"dat_du")]
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
				get {
					return _dat_du;
				}
				set {
					if (value != _dat_du) {
						_dat_du = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(@"dat_du");
					}
				}
			}
			[Field(Label = @"datum a čas aktualizace na elektronické kartě", Description = @"nevyužívá se, projekt nebyl realizován", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:dat_ak", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name = @"dat_ak")]
			[XmlElement(ElementName = @"dat_ak")]
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ak {
				get {
					return _dat_ak;
				}
				set {
					if (value != _dat_ak) {
						_dat_ak = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(@"dat_ak");
					}
				}
			}
			[XmlElement(ElementName = @"utmAny")]
			[DataMember(Name = @"utmAny")]
			[Field(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:utmAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType utmAny {
				get {
					return _utmAny;
				}
				set {
					if (value != _utmAny) {
						_utmAny = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(@"utmAny");
					}
				}
			}
			[DataMember(Name = @"dat_ab")]
			[XmlAttribute(AttributeName = @"dat_ab")]
			[Field(Label = @"datum a čas aktualizace bloku rizikové faktory", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public System.Nullable<System.DateTime> dat_ab {
				get {
					return _dat_ab;
				}
				set {
					// Nullable comparison: null against a value counts as a change, while two
					// nulls or two equal DateTimes do not.
					if (value != _dat_ab) {
						_dat_ab = value;
						NotifyPropertyChanged(@"dat_ab");
					}
				}
			}
			[Field(Label = @"indikace opravného sdělení", Enumeration = new[] { @"N", @"E", @"S", @"U", @"Z", @"P", @"B" }, Length = 1, Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name = @"ind_oprav_sd")]
			[XmlAttribute(AttributeName = @"ind_oprav_sd")]
			[System.ComponentModel.DataAnnotations.MaxLength(1)]
			public string ind_oprav_sd {
				get {
					return _ind_oprav_sd;
				}
				set {
					if (value != _ind_oprav_sd) {
						_ind_oprav_sd = value;
						NotifyPropertyChanged(@"ind_oprav_sd");
						// The resolver text is derived from this code, so its listeners are
						// notified too; without this second call a bound display of the resolver
						// would keep showing the old text.
						NotifyPropertyChanged(@"ind_oprav_sd_RefResolver");
					}
				}
			}
			[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:ind_oprav_sd_RefResolver")]
			[XmlElement(ElementName = @"ind_oprav_sd_RefResolver")]
			[DataMember(Name = @"ind_oprav_sd_RefResolver")]
			[NotMapped]
			[XmlIgnore]
			public string ind_oprav_sd_RefResolver { get {
				// Only N, E and S have texts. The other codes that validation accepts (U, Z, P, B)
				// and any unknown or null code yield null, so "Z" returns null while "E" returns
				// the correction text.
				if (_ind_oprav_sd == "N") return @"nejedná se o opravu";
				if (_ind_oprav_sd == "E") return @"sděluje se opětovně, jedná se o opravu původního chybného sdělení";
				if (_ind_oprav_sd == "S") return @"původní sdělení stornovat! (bez dodání nové hodnoty)";
				return null;
			} }
			[XmlElement(ElementName = @"__Parent")]
			[NotMapped]
			[XmlIgnore]
			[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:utmType:__Parent")]
			[DataMember(Name = @"__Parent")]
			public object __Parent {
				get {
					return _Parent;
				}
				set {
					// Has no equality check and no change notification, unlike the data
					// properties, so reassigning the parent never reaches PropertyChanged
					// listeners.
					_Parent = value;
				}
			}
			// </Properties>
			// <Methods>
			public utmType() {
				// Deserialize and Clone build their instances through this constructor, so
				// anything an override puts into InitDefaults applies to them as well.
				InitDefaults();
			}
			public utmType(bool initDefaults) {
				// Passing false skips InitDefaults; GetActions relies on this to get an all-unset
				// baseline to diff against.
				if (initDefaults) InitDefaults();
			}
			public virtual void InitDefaults() {
			}
			// </Methods>
			// <PropertyChanged>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
				add {
					// Lock-free subscription: read the current delegate, build the combined one,
					// and install it only if the field still holds what was read. If another
					// thread swapped the field in between, CompareExchange returns the newer value
					// and the loop retries on that value.
					System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler assumed;
					do {
						assumed = handler;
						System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
						handler = System.Threading.Interlocked.CompareExchange( ref _PropertyChanged, combined, assumed);
					} while (handler != assumed);
				}
				remove {
					// Uses the same compare-and-swap retry as add, but with Delegate.Remove;
					// removing a handler that was never subscribed leaves the list unchanged.
					System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler assumed;
					do {
						assumed = handler;
						System.ComponentModel.PropertyChangedEventHandler removed = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
						handler = System.Threading.Interlocked.CompareExchange( ref _PropertyChanged, removed, assumed);
					} while (handler != assumed);
				}
			}
			private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
				try {
					// An exception thrown by a subscriber is caught and written to the trace
					// output, so the setter that raised the event still completes.
					if (_PropertyChanged != null) _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				} catch (System.Exception e) {
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}
				// Called after the event and outside the try, so it is reached even when a
				// subscriber threw.
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			// </PropertyChanged>
			// <Serialize>
			public virtual void Serialize(global::System.Xml.XmlWriter xw) {
				// XmlWriter needs attributes before any child content of the open element, so both
				// attributes are written first and the children follow in schema order, the same
				// order Deserialize reads them in.
				XmlUtil.WriteAttribute(xw, this.dat_ab, @"dat_ab", @"");
				XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, @"ind_oprav_sd", @"");
				XmlUtil.WriteElement(xw, this.u_tm, @"u_tm", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, this.autor, @"autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, this.dat_du, @"dat_du", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, this.dat_ak, @"dat_ak", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, this.utmAny, @"utmAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
				// Wraps the content in a utmType element of the ds_ip namespace; Serialize on its
				// own expects the caller to have opened the enclosing element.
				xw.WriteStartElement(@"utmType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			// </Serialize>
			// <Deserialize>
			public static utmType Deserialize(XmlReaderEx xr) {
				// Attribute names are checked as "namespace:local". An unqualified attribute has
				// an empty namespace, so dat_ab becomes ":dat_ab" and matches the set, while an
				// unknown one such as ":foo" is reported. Namespace declarations and xsi
				// attributes are passed over.
				if (xr.MoveToFirstAttribute()) {
					var allowedAttributes = new System.Collections.Generic.HashSet<string>() {
						@":dat_ab",
						@":ind_oprav_sd",
					};
					do {
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"  && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							// The problem is handed to the reader, and the loop then moves on to
							// the next attribute.
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 622 });
						}
					} while (xr.MoveToNextAttribute());
				}
				var v=new utmType();
				// Each attribute's read and conversion runs inside xr.Try. dat_ab goes through
				// TypeParser.ParseDateTime, while ind_oprav_sd is taken as raw text and is only
				// checked later, by Validate.
				if(xr.MoveToAttribute(@"dat_ab", @"")) xr.Try(() => v.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 630);
				if(xr.MoveToAttribute(@"ind_oprav_sd", @"")) xr.Try(() => v.ind_oprav_sd = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 631);
				// Returns from the attribute to the element node, which IsEmptyElement and Read
				// need in order to see the element itself.
				xr.MoveToElement();
				if(!xr.IsEmptyElement) {
					// Depth of this element, used below to skip everything up to its own end tag
					// when unexpected content turns up.
					int el = xr.Depth;
					xr.ObjectParsingStart(v);
					// Each child is tried once, in fixed schema order. An element that arrives out
					// of order is not picked up by an earlier test and ends up at the leftover
					// check below.
					xr.Read();
					if (xr.IsElement(@"u_tm", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if(!xr.SkipNill()) xr.Try(() => v.u_tm = xr.ReadElementContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",624);
					if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, @"autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) v.autor = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
					if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, @"dat_du", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) v.dat_du = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
					if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, @"dat_ak", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) v.dat_ak = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
					if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, @"utmAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) v.utmAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
					// Anything other than this element's end tag is unexpected at this point: it
					// is reported, and the reader skips ahead until it is back at depth el. For
					// example, an unknown child at depth el+1 is read past, and reading stops on
					// this element's end tag.
					if(xr.NodeType != XmlNodeType.EndElement) {
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 622 });
						while (xr.Read()) if (xr.Depth == el) break;
					}
				} else xr.ObjectParsingStart(v);
				// Consumes the end tag, or the empty element itself, so the caller's reader sits
				// on whatever follows. ObjectParsingStart was called on both branches, so it
				// always pairs with ObjectParsingEnd.
				xr.Read();
				xr.ObjectParsingEnd(v);
				return v;
			}
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				// Matches only the start tag of an element with exactly this name and namespace;
				// an end tag with the same name does not count.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
			// </Deserialize>
			// <Validate>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0) {
				// A derived type that calls this with calledFromDerived true suppresses both
				// context hooks, so they run once for the whole object instead of once per class
				// level.
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// Each field check adds violations to ctx rather than throwing, so a single pass
				// reports every problem.
				ValidateU_tm(ctx, path);
				ValidateAutor(ctx, path);
				ValidateDat_du(ctx, path);
				ValidateDat_ak(ctx, path);
				ValidateUtmAny(ctx, path);
				ValidateDat_ab(ctx, path);
				ValidateInd_oprav_sd(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			public void ValidateU_tm(ValidationContext ctx, string path = null) {
				if (u_tm != null) {
					// A null value gives Required, "" gives MinLength with length 0, and a
					// 300-character text gives MaxLength with length 300; any length from 1 to 255
					// passes.
					if (u_tm.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_tm", @"MinLength", "1", u_tm.Length, u_tm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 624 });
					if (u_tm.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_tm", @"MaxLength", "255", u_tm.Length, u_tm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 624 });
				} else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_tm", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 624 });
			}
			public void ValidateAutor(ValidationContext ctx, string path = null) {
				if (autor != null) {
					// Child paths append "/Q{namespace}name" to the parent path, or start without
					// the slash when path is null. For example, path "x" gives
					// "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", and the child runs its own
					// context hooks because calledFromDerived is false.
					autor.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
				}
			}
			public void ValidateDat_du(ValidationContext ctx, string path = null) {
				if (dat_du != null) {
					dat_du.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
				}
			}
			public void ValidateDat_ak(ValidationContext ctx, string path = null) {
				if (dat_ak != null) {
					dat_ak.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ak", false, false, 0);
				}
			}
			public void ValidateUtmAny(ValidationContext ctx, string path = null) {
				if (utmAny != null) {
					utmAny.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}utmAny", false, false, 0);
				}
			}
			public void ValidateDat_ab(ValidationContext ctx, string path = null) {
				if(dat_ab != null) {
				}
			}
			public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null) {
				if (ind_oprav_sd != null) {
					var allowedValues = new[]{ "N", "E", "S", "U", "Z", "P", "B" };
					// The two rules are checked independently: "X" fails only the enumeration,
					// "NN" fails both the enumeration and the length, and null gives only a
					// Required violation.
					if (!allowedValues.Contains(ind_oprav_sd ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 631 });
					if (!(ind_oprav_sd.Length == 1)) ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 631 });
				} else ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 631 });
			}
			// </Validate>
			// <IVersionedImplementation>
			[NotMapped]
			[XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
			[XmlIgnore]
			[NotMapped]
			public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				get {
					// Created on first read and kept, so the getter never returns null, and with
					// no setter the instance cannot be replaced.
					return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
				}	
			}
			[NotMapped]
			[XmlIgnore]
			public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
				get {
					return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
				}
			}
			public void ProcessDocumentAction(DocumentActionType action) {
				// A null path is treated as empty; an empty path, or one that matches no field, is
				// ignored without any error.
				var p = action.Path ?? "";
				if (p.Length < 1) {}
				else if (p[0] == 'u') {
					// Paths are matched character by character on shared prefixes. For example,
					// "u_tm" and "utmAny" both start with 'u' and are then separated by their
					// length and next characters.
					if (p.Length == (0+4) && p[1] == '_' && p[2] == 't' && p[3] == 'm') {
						// The scalar paths (u_tm, dat_ab, ind_oprav_sd) take the value from
						// action.Value._choice_0 whatever ActionKind says; only the child-object
						// paths look at the kind.
						this.u_tm = action.Value._choice_0.StringValue;
					}	
					else if (p.Length == (0+6) && p[1] == 't' && p[2] == 'm' && p[3] == 'A' && p[4] == 'n' && p[5] == 'y') {
						// Child objects support delete (set to null), set (replace with the value
						// the action carries) and update (apply action.ChildBlocks to the existing
						// child); any other kind throws.
						if (action.ActionKind=="delete") utmAny = null;
						else if(action.ActionKind=="set") utmAny = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action); 
						else if (action.ActionKind=="update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, utmAny);
						else throw new System.Exception(@"Invalid action kind: " + action.ActionKind);
					}	
				}	
				else if (p.Length == (0+5) && p[0] == 'a' && p[1] == 'u' && p[2] == 't' && p[3] == 'o' && p[4] == 'r') {
					if (action.ActionKind=="delete") autor = null;
					else if(action.ActionKind=="set") autor = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action); 
					else if (action.ActionKind=="update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
					else throw new System.Exception(@"Invalid action kind: " + action.ActionKind);
				}	
				else if (p.Length >= (0+4) && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_') {
					// Under the "dat_" prefix, length 6 ending in "du" picks dat_du. "ak" and "ab"
					// share p[4]=='a' and are told apart by p[5], so "dat_ab" sets the date
					// attribute and "dat_ax" does nothing.
					if (p.Length == (0+4+2) && p[4] == 'd' && p[5] == 'u') {
						if (action.ActionKind=="delete") dat_du = null;
						else if(action.ActionKind=="set") dat_du = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action); 
						else if (action.ActionKind=="update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, dat_du);
						else throw new System.Exception(@"Invalid action kind: " + action.ActionKind);
					}	
					else if (p.Length >= (0+4+1) && p[4] == 'a') {
						if (p.Length == (0+4+2) && p[5] == 'k') {
							if (action.ActionKind=="delete") dat_ak = null;
							else if(action.ActionKind=="set") dat_ak = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action); 
							else if (action.ActionKind=="update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_ak);
							else throw new System.Exception(@"Invalid action kind: " + action.ActionKind);
						}
						else if (p.Length == (0+4+2) && p[5] == 'b') {
							// Goes through the property setter, so change notification fires as it
							// does for any other assignment.
							this.dat_ab = action.Value._choice_0.DateTimeValue;
						}
					}
				}	
				else if (p.Length == (0+12) && p[0] == 'i' && p[1] == 'n' && p[2] == 'd' && p[3] == '_' && p[4] == 'o' && p[5] == 'p' && p[6] == 'r' && p[7] == 'a' && p[8] == 'v' && p[9] == '_' && p[10] == 's' && p[11] == 'd') {
					this.ind_oprav_sd = action.Value._choice_0.StringValue;
				}	
			}
			public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
				// Untyped entry point: a null passes through the cast and leads to the creation
				// branch, and an object of another type makes the cast throw.
				return GetActions(ctx, (utmType) newVersion);
			}
			public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, utmType newVersion) {
				var actions = new System.Collections.Generic.List<DocumentAction>();
				var oldVersion = this;
				// With no new version, this object is treated as newly created. A create action is
				// added, then a blank instance built without defaults is diffed against this one,
				// so every set field appears as an update from empty. The recursive call has a
				// non-null newVersion and therefore takes the comparison branch.
				if(newVersion==null) {
					oldVersion = new utmType(false);
					newVersion = this;
					global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
					actions.AddRange(oldVersion.GetActions(ctx, newVersion));
					return actions;
				} else {
				// Scalars are compared by value. A child is passed to AddObjectUpdate when it is
				// present on either side, and two nulls produce nothing.
				if (oldVersion.u_tm != newVersion.u_tm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, @"u_tm", oldVersion.u_tm, newVersion.u_tm);
				if (oldVersion.autor!=null || newVersion.autor!=null) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(actions, ctx, @"autor", oldVersion.autor, newVersion.autor);
				if (oldVersion.dat_du!=null || newVersion.dat_du!=null) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(actions, ctx, @"dat_du", oldVersion.dat_du, newVersion.dat_du);
				if (oldVersion.dat_ak!=null || newVersion.dat_ak!=null) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, @"dat_ak", oldVersion.dat_ak, newVersion.dat_ak);
				if (oldVersion.utmAny!=null || newVersion.utmAny!=null) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, @"utmAny", oldVersion.utmAny, newVersion.utmAny);
				var oldDateTimeVal = oldVersion.dat_ab;
				var newDateTimeVal = newVersion.dat_ab;
				// Adds an update when exactly one side is null or both hold different values.
				// Going from null to a value gives true != false, so an update is added. Going
				// from null to null gives true != true, which is false, and the value test is
				// skipped; two equal values give false on both parts.
				if((oldDateTimeVal == null || newDateTimeVal == null) != (oldDateTimeVal == null && newDateTimeVal == null) || (oldDateTimeVal != null && (oldDateTimeVal.Value != newDateTimeVal.Value))) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, @"dat_ab", oldVersion.dat_ab, newVersion.dat_ab);

				// string != compares contents, so "N" against "N" adds nothing and "N" against "E"
				// adds one update.
				if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, @"ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
				return actions;
			}
			}
			// </IVersionedImplementation>
			// <Copy>
			public global::Dasta4.http___tempuri_org_ds032002.utm CopyTo(global::Dasta4.http___tempuri_org_ds032002.utm dest, MappingContext ctx) {
				// The target is filled through the _utmType overload below, and the same dest
				// reference is returned.
				this.CopyTo((global::Dasta4.http___tempuri_org_ds032002._utmType)dest, ctx);
				return dest;
			}
			public global::Dasta4.http___tempuri_org_ds032002._utmType CopyTo(global::Dasta4.http___tempuri_org_ds032002._utmType dest, MappingContext ctx) {
				// An exception during the copy is recorded on ctx and the partly filled dest is
				// still returned, with the fields after the failing step left untouched.
				try {
					dest.u_tm = this.u_tm;;
					if (this.autor!=null) {
						dest.autor = this.autor.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.autor(), ctx);
					}
					if (this.dat_du!=null) {
						dest.dat_du = this.dat_du.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
					}
					if (this.dat_ak!=null) {
						dest.dat_ak = this.dat_ak.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.dat_ak(), ctx);
					}
					// The nullable date is turned into its XmlConvert text form for the older
					// type; when dat_ab is null, dest.dat_ab keeps whatever it already held.
					if (dat_ab != null) dest.dat_ab = XmlConvert.ToString(dat_ab.Value);
					dest.ind_oprav_sd = this.ind_oprav_sd;;
				} catch (System.Exception __e) { ctx.AddException(__e);
				}
				return dest;
			}
			public utmType CopyTo(utmType dest, MappingContext ctx) {
				// DestInstances acts as a visited set: if dest was already filled in this context,
				// the copy stops at once, so shared or cyclic graphs are neither copied twice nor
				// looped through.
				if (!ctx.DestInstances.Add(dest)) return dest;
				// Scalars are copied first, then each child is copied into the instance that ctx
				// supplies for that source child. A null source child clears the destination's
				// child, so dest ends up mirroring this object.
				this.CopyToAtomic(dest);
				if (this.autor!=null) dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx); else dest.autor = null;;
				if (this.dat_du!=null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), ctx); else dest.dat_du = null;;
				if (this.dat_ak!=null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_ak), ctx); else dest.dat_ak = null;;
				if (this.utmAny!=null) dest.utmAny = this.utmAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.utmAny), ctx); else dest.utmAny = null;;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone() {
				// Uses a fresh MappingContext on every call, so the clone shares no instance
				// tracking with other copies; the result is a deep copy built through CopyTo.
				return this.CopyTo(new utmType(), new MappingContext());	
			}
			public utmType CopyToAtomic(utmType dest) {
				// Copies only the scalar fields; any children on dest are left as they were.
				dest.u_tm = this.u_tm;
				dest.dat_ab = this.dat_ab;
				dest.ind_oprav_sd = this.ind_oprav_sd;
				return dest;
			}
			// </Copy>
			public override string ToString() {
				// Null children become "" through string concatenation and, like empty strings,
				// are dropped before joining. For example, u_tm "A" and ind_oprav_sd "N" with
				// everything else null gives "A, N".
				return LinqUtil.Join(new[] {u_tm??"" ,autor + "" ,dat_du + "" ,dat_ak + "" ,utmAny + "" ,dat_ab + "" ,ind_oprav_sd??""}.Where(o => o!=""), ", ");
			}
			public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
				// Without a context a new one is made, so reuse detection then covers only this
				// call.
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node { Name = @"utmType" };
				// If this object already has a node in the context, that node's children are
				// copied into _n instead of walking the fields again, so an object reachable twice
				// is not expanded twice.
				if (ctx.TryGetNode(this, out Node n)) {
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}
				// Registered before the children are added, so a child that leads back to this
				// object finds this node and stops there.
				ctx.AddNode(this, _n);
				// Optional values get a node only when they are set, while u_tm and the resolver
				// text always get one, with "" as the displayed value for null.
				if (dat_ab != null) _n.Add(new Node { Name = @"dat_ab", Label = @"datum a čas aktualizace bloku rizikové faktory", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = dat_ab + "", ValueObj=dat_ab, MinOccurs=0, MaxOccurs=1 });
				if (ind_oprav_sd != null) {
					string indOpravSd = ind_oprav_sd;
					_n.Add(new Node { Name = @"ind_oprav_sd", Label = @"indikace opravného sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm", Value = indOpravSd??"" , ValueObj=indOpravSd??"", MinOccurs=1, MaxOccurs=1});
				}
				_n.Add(new Node { Name = @"u_tm", Label = @"trvalá medikace", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm", Description = @"pokyny: 1. neformalizovaný zápis 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#u_tm_pok"">u_tm - pokyny</a>", Value = u_tm??"" , ValueObj=u_tm, MinOccurs=1, MaxOccurs=1});
				if (autor!=null) _n.Add(((ITree)autor).ToNode(new Node { Name = @"autor", Label = @"autor vložení nebo aktualizace údaje ”trvalá medikace”", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#autor_pok"">autor - pokyny</a>", ValueObj=autor, MinOccurs=0, MaxOccurs=1}, ctx));
				if (dat_du!=null) _n.Add(((ITree)dat_du).ToNode(new Node { Name = @"dat_du", Label = @"datum zavedení medikace", Description = @"pokyny: od kdy je lék trvale podáván, je-li známo", ValueObj=dat_du, MinOccurs=0, MaxOccurs=1}, ctx));
				if (dat_ak!=null) _n.Add(((ITree)dat_ak).ToNode(new Node { Name = @"dat_ak", Label = @"datum a čas aktualizace na elektronické kartě", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"nevyužívá se, projekt nebyl realizován", ValueObj=dat_ak, MinOccurs=0, MaxOccurs=1}, ctx));
				if (utmAny!=null) _n.Add(((ITree)utmAny).ToNode(new Node { Name = @"utmAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj=utmAny, MinOccurs=0, MaxOccurs=1}, ctx));
				// Shows the text for N, E or S and stays empty for any other code.
				_n.Add(new Node { Name = @"ind_oprav_sd_RefResolver", Label = @"ind_oprav_sd_RefResolver", Value = ind_oprav_sd_RefResolver??"" , ValueObj=ind_oprav_sd_RefResolver, MinOccurs=1, MaxOccurs=1});
				// Lets tree consumers get from the node back to this object.
				_n.ValueObj = this;
				return _n;
			}
	}
}
