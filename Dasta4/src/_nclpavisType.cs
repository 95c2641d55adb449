/*
 * Maps one XML element with six attributes and a repeated VETA child list onto a change-notifying
 * object. It reads that element from an XmlReaderEx, writes it back, checks it against schema
 * rules, and diffs two instances into document actions. ProcessDocumentAction applies such
 * actions. Every property setter raises change notification only when the value really changes.
 * The VETA setter also makes each child point back to this object through __Parent, both for items
 * present at assignment and for items added later.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using obvaRel.Util;
using Xsd_https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	namespace Nclp
	{
		[DataContract(Name="_nclpavisType",Namespace="")]
		[Field(NodeUri="_nclpavisType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public partial class _nclpavisType : INativeSerializable, IValidatable, IVersioned<_nclpavisType>, IProcessActions, ITree, INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Any exception thrown by a PropertyChanged subscriber is written to Trace and
			/// swallowed, so one failing handler cannot abort the setter. NotifyListener runs
			/// afterwards either way.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
			{
				try
				{
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			public _nclpavisType()
			{
				// Only this constructor creates an empty VETA list. Assigning it through the
				// property also hooks the list's change handler.
				VETA = new BindingList<nclpavisVetaType>();
				InitDefaults();
			}
			/// <summary>
			/// With initDefaults false, VETA stays null and InitDefaults is skipped. GetActions
			/// relies on this to get a blank baseline instance.
			/// </summary>
			public _nclpavisType(bool initDefaults)
			{
				if (initDefaults)
					InitDefaults();
			}
			public virtual void InitDefaults()
			{
			}
			/// <summary>
			/// Writes the content only: attributes first, then one VETA element per child.
			/// SerializeAsElement adds the enclosing tag. A null attribute value is handed to
			/// XmlUtil as is.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");
				XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp");
				XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds");
				XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel");
				XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic");
				if (VETA != null)
				{
					foreach (var o in VETA)
						XmlUtil.WriteSerializableElement(xw, o, "VETA");
				}
			}
			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_nclpavisType");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// Expects the reader on this type's start element. It leaves the reader just past the
			/// matching end element, or past the empty element.
			/// </summary>
			static public _nclpavisType Deserialize(XmlReaderEx xr)
			{
				_nclpavisType o = new _nclpavisType();
				// Each attribute is parsed inside xr.Try, which is also given the schema location
				// for error reporting. Attributes that are absent leave the property at its
				// default.
				if(xr.MoveToAttribute("dat_gen")) xr.Try( () => o.dat_gen = Date.Parse(xr.ReadContentAsString()),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
				if(xr.MoveToAttribute("cas_gen")) xr.Try( () => o.cas_gen = Time.Parse(xr.ReadContentAsString()),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
				if(xr.MoveToAttribute("ver_nclp")) xr.Try( () => o.ver_nclp = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
				if(xr.MoveToAttribute("ver_ds")) xr.Try( () => o.ver_ds = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
				if(xr.MoveToAttribute("uzivatel")) xr.Try( () => o.uzivatel = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
				if(xr.MoveToAttribute("cis_klic")) xr.Try( () => o.cis_klic = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
				// Returns from the attribute nodes to the element so that IsEmptyElement and Depth
				// describe the element itself.
				xr.MoveToElement();
				if(!xr.IsEmptyElement)
				{
					// d1 is the depth of this element's own start and end tags and is used to find
					// the end tag when skipping.
					int d1 = xr.Depth;
					xr.ObjectParsingStart(o);
					
					xr.Read();
					BindingList<nclpavisVetaType> x;
					x = new BindingList<nclpavisVetaType>();
					// Consumes consecutive VETA children in the empty namespace. For
					// <x><VETA/><VETA/></x>, two items are read and the reader then stands on
					// </x>.
					while(nclpavisVetaType.CanDeserialize(xr, "VETA", ""))
						x.Add(nclpavisVetaType.Deserialize(xr));
					o.VETA = x;
					
					// If the next node is not the end tag (for example an unknown child element),
					// everything up to the matching end tag at depth d1 is skipped. Any VETA
					// elements after it are skipped too.
					if(xr.NodeType != XmlNodeType.EndElement)
					{
						while( xr.Read() && xr.Depth != d1 ) { }
					}
				}
				else xr.ObjectParsingStart(o);
				// Steps past the end tag, or past the self-closing element, so the caller sees the
				// next sibling.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			/// <summary>
			/// Parse errors and trailing unparsed content are collected on the reader and thrown
			/// together at the end. A call that completes without throwing has parsed the whole
			/// stream.
			/// </summary>
			static public _nclpavisType Deserialize(Stream sr, string path=null)
			{
				using (var xr = XmlReaderEx.Create(sr, null, path))
				{
					_nclpavisType o = null;
					try
					{
						o = _nclpavisType.Deserialize(xr);
						// Anything left after the root element, such as a second root, is reported
						// as not fully parsed.
						if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch(Exception e)
					{
						xr.AddException(e);
					}
					xr.ThrowExceptionsIfAny();
					return o;
				}
			}
			/// <summary>
			/// The string is encoded as UTF-8 bytes before parsing, so any encoding declared inside
			/// the XML text is not what decides how it is read.
			/// </summary>
			static public _nclpavisType Deserialize(string s)
			{ return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

			static public _nclpavisType DeserializeFromFile(string path)
			{
				using(var fs = System.IO.File.OpenRead(path))
				{
					return Deserialize(fs, path: null);
				}
			}
			/// <summary>
			/// Only the file read is asynchronous. The whole file is buffered in memory and then
			/// parsed synchronously.
			/// </summary>
			static public async Task<_nclpavisType> DeserializeFromFileAsync(string path)
			{
				using (var msource = new System.IO.MemoryStream())
				using(var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(msource);
					msource.Position = 0;
					return Deserialize(msource, path: null);
				}
			}
			
			/// <summary>
			/// Used by parent parsers to test whether the current node is this element before
			/// calling Deserialize.
			/// </summary>
			static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return
					xr.NamespaceURI == ns &&
					xr.LocalName == localName &&
					xr.NodeType == XmlNodeType.Element;
			}
			/// <summary>
			/// When anonymous, the element name and a per-context counter are appended to the path.
			/// With path "root" and a counter of 0 this gives "root/nclpavis[1]". When not
			/// anonymous, the caller's path is used unchanged. The before and after context hooks
			/// are skipped when a derived class calls this method.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
			{
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if(anonymous)
				{
					index = ctx.GetCountOfElementAndIncrement("nclpavis");
					path = ((path == null) ? "" : path + "/") + "nclpavis" + (index != null ? "[" + (index + 1) + "]" : "");
				}
				ValidateVETA(ctx, path);
				ValidateDat_gen(ctx, path);
				ValidateCas_gen(ctx, path);
				ValidateVer_nclp(ctx, path);
				ValidateVer_ds(ctx, path);
				ValidateUzivatel(ctx, path);
				ValidateCis_klic(ctx, path);
				if(!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// Each child is validated non-anonymously under a 1-based path, so the third child
			/// gets ".../VETA[3]" and receives index 2.
			/// </summary>
			public void ValidateVETA(ValidationContext ctx, string path=null)
			{
				if(VETA != null && VETA.Count() > 0)
				{
					int i1 = 0;
					foreach(var o1 in VETA)
					{
						{o1.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i1+1) + "]", false, false, i1);}
						++i1;
					}
				}
			}
			public void ValidateDat_gen(ValidationContext ctx, string path=null)
			{
				// Required attribute. Only absence is reported, because a Date value has no length
				// rule here.
				if(dat_gen == null)
				{
					ctx.AddViolation(new SchemaViolation (path + "[@dat_gen]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428});
				}
			}
			public void ValidateCas_gen(ValidationContext ctx, string path=null)
			{
				if(cas_gen == null)
				{
					ctx.AddViolation(new SchemaViolation (path + "[@cas_gen]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429});
				}
			}
			public void ValidateVer_nclp(ValidationContext ctx, string path=null)
			{
				// Required, with length 1 to 8. Null reports Required only. An empty string
				// reports MinLength and a 9-character string reports MaxLength.
				if(this.ver_nclp == null)
				{
					ctx.AddViolation(new SchemaViolation (path + "[@ver_nclp]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
				}
				else
				{
					if(this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
					if(this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation (path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
				}
			}
			public void ValidateVer_ds(ValidationContext ctx, string path=null)
			{
				if(this.ver_ds == null)
				{
					ctx.AddViolation(new SchemaViolation (path + "[@ver_ds]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
				}
				else
				{
					if(this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
					if(this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation (path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
				}
			}
			public void ValidateUzivatel(ValidationContext ctx, string path=null)
			{
				// Optional attribute. Null is accepted, but if present its length must be 1 to 50.
				// The same rule applies to cis_klic.
				if(this.uzivatel != null)
				{
					if(this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});
					if(this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation (path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});
				}
			}
			public void ValidateCis_klic(ValidationContext ctx, string path=null)
			{
				if(this.cis_klic != null)
				{
					if(this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});
					if(this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation (path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});
				}
			}


			/// <summary>
			/// Excluded from XML and the data mapping. It only holds an associated block object and
			/// has no change notification.
			/// </summary>
			[NotMapped]
			[System.Xml.Serialization.XmlIgnore]
			public Xsd_https___ezprava_net_xsd.BlockType Block
			{
				get { return _block; }
				set { _block = value; }
			}
			Xsd_https___ezprava_net_xsd.BlockType _block;

			[NotMapped, XmlIgnore]
			public Xsd_https___ezprava_net_xsd.AccessControl AccessControl
			{
				// Created lazily on first read, so this getter never returns null. The same holds
				// for AccessControlPrev.
				get{ return _AccessControl ?? (_AccessControl = new Xsd_https___ezprava_net_xsd.AccessControl());}
			}Xsd_https___ezprava_net_xsd.AccessControl _AccessControl;
			[NotMapped, XmlIgnore]
			public Xsd_https___ezprava_net_xsd.AccessControl AccessControlPrev
			{
				get{ return _AccessControlPrev ?? (_AccessControlPrev = new Xsd_https___ezprava_net_xsd.AccessControl());}
			}Xsd_https___ezprava_net_xsd.AccessControl _AccessControlPrev;

			/// <summary>
			/// Applies one action selected by its Path. An unknown or empty path is ignored. VETA
			/// actions find the target child by its klic key, with null treated as "". Update
			/// passes the action's child blocks to the matching child, and delete removes that
			/// child. Attribute actions replace the whole value.
			/// </summary>
			public void ProcessDocumentAction(Xsd_https___ezprava_net_xsd.DocumentActionType action)
			{
				var path = action.Path ?? "";
				switch(path)
				{
					case "VETA":
					if(action.ActionKind == "insert")
					{
						VETA.AddRange(action.GetValues<nclpavisVetaType>());
					}
					else if(action.ActionKind == "update")
					{
						UtilIVersioned.ApplyChanges<nclpavisVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, o=>o.klic??""));
					}
					else if(action.ActionKind == "delete")
					{
						var childForRemove = VETA.GetValue(action.Key, o=>o.klic??"");
						VETA.Remove(childForRemove);
					}
						return;
					case "dat_gen":
						this.dat_gen = action.Value._choice_0.DateValue.Value;
						return;
					case "cas_gen":
						this.cas_gen = action.Value._choice_0.TimeValue.Value;
						return;
					case "cis_klic":
						this.cis_klic = action.Value._choice_0.StringValue;
						return;
					case "ver_nclp":
						this.ver_nclp = action.Value._choice_0.StringValue;
						return;
					case "ver_ds":
						this.ver_ds = action.Value._choice_0.StringValue;
						return;
					case "uzivatel":
						this.uzivatel = action.Value._choice_0.StringValue;
						return;
					default:
					return;
				}
			}

			public List<Xsd_https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{ return GetActions(ctx, (_nclpavisType)newVersion); }
			
			/// <summary>
			/// A null newVersion means "creation". It emits a create action and then diffs a blank
			/// instance against this one, so every non-null attribute and all VETA children also
			/// appear as changes.
			/// </summary>
			public List<Xsd_https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _nclpavisType newVersion)
			{
				var result = new List<Xsd_https___ezprava_net_xsd.DocumentAction>();
				_nclpavisType oldVersion = this;
				if(newVersion == null)
				{
					oldVersion = new _nclpavisType(false);
					newVersion = this;
					UtilIVersioned.AddCreateAction(result, this);
					result.AddRange(oldVersion.GetActions(ctx, newVersion));
					return result;
				}
				// The child list is compared by klic key, so reordering children with the same
				// keys is matched by key rather than by position.
				result.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, o=>o.klic??"");
				// Attributes are compared with !=, so strings compare by value and nullable values
				// compare by presence and value. Each difference yields one update that carries
				// both the old and the new value.
				if(oldVersion.dat_gen != newVersion.dat_gen)
					result.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
				if(oldVersion.cas_gen != newVersion.cas_gen)
					result.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
				if(oldVersion.ver_nclp != newVersion.ver_nclp)
					result.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
				if(oldVersion.ver_ds != newVersion.ver_ds)
					result.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
				if(oldVersion.uzivatel != newVersion.uzivatel)
					result.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
				if(oldVersion.cis_klic != newVersion.cis_klic)
					result.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
				return result;
			}

			[System.Xml.Serialization.XmlElement("VETA", IsNullable = false)]
			[System.Runtime.Serialization.DataMember(Name="VETA")]
			[Field(Label="VETA", Optional=true, NodeUri="_nclpavisType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public BindingList<nclpavisVetaType> VETA
			{
				get
				{
					return _VETA;
				}
				// Assigning the same list instance does nothing. A new list gets its items
				// reparented and a ListChanged handler attached. The handler attached to the
				// previous list is not removed.
				set
				{
					if(!object.ReferenceEquals(value, _VETA))
					{
						_VETA = value;
						if(value != null)
						{
							foreach(var i in value)
							{i.__Parent = this;}
							VETA.ListChanged +=
								(object sender, ListChangedEventArgs e)
								=>
								{
									// Only added items are reparented. Every list change,
									// including removals and edits, is forwarded to NotifyListener
									// under the name "VETA".
									if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
									{
										VETA[e.NewIndex].__Parent = this;
									}
									this.NotifyListener(new PropertyChangedEventArgs("VETA"));
								};
						}
						
						NotifyPropertyChanged("VETA");
					}
				}
			}
			protected BindingList<nclpavisVetaType> _VETA;
			[System.Runtime.Serialization.DataMember(Name="dat_gen")]
			[Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpavisType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public Date? dat_gen
			{
				get
				{
					return _dat_gen;
				}
				set
				{
					// Date? compares by value here, so setting an equal date raises no
					// notification.
					if(value != _dat_gen)
					{
						_dat_gen = value;
						NotifyPropertyChanged("dat_gen");
					}
				}
			}
			protected Date? _dat_gen;
			[System.Runtime.Serialization.DataMember(Name="cas_gen")]
			[Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpavisType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public Time? cas_gen
			{
				get
				{
					return _cas_gen;
				}
				set
				{
					if(value != _cas_gen)
					{
						_cas_gen = value;
						NotifyPropertyChanged("cas_gen");
					}
				}
			}
			protected Time? _cas_gen;
			[System.ComponentModel.DataAnnotations.MaxLength(8)]
			[System.Xml.Serialization.XmlAttribute("ver_nclp")]
			[System.Runtime.Serialization.DataMember(Name="ver_nclp")]
			[Field(Label="ver_nclp", MinLength = 1, MaxLength = 8, Required=true, Optional=false, NodeUri="_nclpavisType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public string ver_nclp
			{
				get
				{
					return _ver_nclp;
				}
				set
				{
					if(value != _ver_nclp)
					{
						_ver_nclp = value;
						NotifyPropertyChanged("ver_nclp");
					}
				}
			}
			protected string _ver_nclp;
			[System.ComponentModel.DataAnnotations.MaxLength(8)]
			[System.Xml.Serialization.XmlAttribute("ver_ds")]
			[System.Runtime.Serialization.DataMember(Name="ver_ds")]
			[Field(Label="ver_ds", MinLength = 1, MaxLength = 8, Required=true, Optional=false, NodeUri="_nclpavisType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public string ver_ds
			{
				get
				{
					return _ver_ds;
				}
				set
				{
					if(value != _ver_ds)
					{
						_ver_ds = value;
						NotifyPropertyChanged("ver_ds");
					}
				}
			}
			protected string _ver_ds;
			[System.ComponentModel.DataAnnotations.MaxLength(50)]
			[System.Xml.Serialization.XmlAttribute("uzivatel")]
			[System.Runtime.Serialization.DataMember(Name="uzivatel")]
			[Field(Label="uzivatel", MinLength = 1, MaxLength = 50, Optional=true, NodeUri="_nclpavisType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public string uzivatel
			{
				get
				{
					return _uzivatel;
				}
				set
				{
					if(value != _uzivatel)
					{
						_uzivatel = value;
						NotifyPropertyChanged("uzivatel");
					}
				}
			}
			protected string _uzivatel;
			[System.ComponentModel.DataAnnotations.MaxLength(50)]
			[System.Xml.Serialization.XmlAttribute("cis_klic")]
			[System.Runtime.Serialization.DataMember(Name="cis_klic")]
			[Field(Label="cis_klic", MinLength = 1, MaxLength = 50, Optional=true, NodeUri="_nclpavisType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			public string cis_klic
			{
				get
				{
					return _cis_klic;
				}
				set
				{
					if(value != _cis_klic)
					{
						_cis_klic = value;
						NotifyPropertyChanged("cis_klic");
					}
				}
			}
			protected string _cis_klic;
			/// <summary>
			/// Back-reference to the owning object, set by a parent's list setter. It raises no
			/// change notification.
			/// </summary>
			[NotMapped]
			[XmlIgnore]
			[Field(Required=true, Optional=false, NodeUri="_nclpavisType:__Parent")]
			[System.Runtime.Serialization.DataMember(Name="__Parent")]
			[System.Xml.Serialization.XmlElement("__Parent", IsNullable = false)]
			public object __Parent
			{
				get 
				{ 
					return this._Parent; 
				}
				set 
				{ 
					if (this._Parent != value)
					{
						this._Parent = value;
					}
				}
			}
			object _Parent;
		}
	}
}
