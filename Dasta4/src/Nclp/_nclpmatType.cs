/*
 * Holds a list of VETA records (nclpmatVetaType) plus six header attributes, and converts them to
 * and from XML. Deserialize reads the attributes first, then the run of VETA child elements; the
 * Stream, string and file overloads wrap it and collect parse exceptions. Validate builds an
 * indexed path and runs one check per field, each adding SchemaViolation entries to the shared
 * ValidationContext. GetActions turns the difference between two instances into DocumentAction
 * entries, and ProcessDocumentAction applies one action back. In both, VETA items are matched by
 * the key "klic kod". Property setters raise PropertyChanged and NotifyListener, and the VETA
 * setter makes this object the __Parent of every item.
 */
namespace Dasta4.Nclp
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.IO;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using Dasta4.Nclp;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	

	[Field(NodeUri="_nclpmatType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[DataContract(Name="_nclpmatType", Namespace="")]
public partial class _nclpmatType : INativeSerializable, IValidatable, IVersioned<_nclpmatType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
{
	
	/// <summary>
	/// The parameterless constructor fills this with an empty list. The bool constructor leaves it
	/// null.
	/// </summary>
	protected BindingList<nclpmatVetaType> _VETA;
	protected Date? _dat_gen;
	protected Time? _cas_gen;
	protected string _ver_nclp;
	protected string _ver_ds;
	protected string _uzivatel;
	protected string _cis_klic;
	/// <summary>
	/// call InitDefaults() on construction, so that defaults are in effect
	/// </summary>
	public _nclpmatType()
	{
		// Assigned through the property rather than the field, so the ListChanged handler is
		// attached and later additions get their __Parent set.
		this.VETA = new BindingList<nclpmatVetaType>();
			this.InitDefaults();

	}
	/// <summary>
	/// Passing false skips InitDefaults and leaves VETA null. GetActions uses such an instance as
	/// an empty baseline to compare against.
	/// </summary>
	public _nclpmatType(bool initDefaults)
	{
		if (initDefaults) this.InitDefaults();
	}
	/// <summary>
	/// Empty hook called by the parameterless constructor. Derived classes can override it to set
	/// default values.
	/// </summary>
	public virtual void InitDefaults()
	{

	}
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// An exception from any PropertyChanged subscriber is written to Trace and swallowed, so
	/// NotifyListener is still reached.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception e)
		{
			Trace.WriteLine(e.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	/// <summary>
	/// Writes into an element the caller has already opened. Attributes go first because XmlWriter
	/// accepts attributes only before child content. VETA items follow, in list order.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen");
		xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen");
		xw.WriteAttribute(ver_nclp, "ver_nclp");
		xw.WriteAttribute(ver_ds, "ver_ds");
		xw.WriteAttribute(uzivatel, "uzivatel");
		xw.WriteAttribute(cis_klic, "cis_klic");
		if (VETA != null)
			foreach (INativeSerializable x in this.VETA)
			{
				xw.WriteSerializableElement(x, "VETA");
			}
	}

	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("_nclpmatType", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}


	/// <summary>
	/// The reader must be positioned on the element start. An attribute that is absent leaves its
	/// property null.
	/// </summary>
	public static _nclpmatType Deserialize(XmlReaderEx xr)
	{
		var o = new _nclpmatType() { };
		if (xr.MoveToAttribute("dat_gen", ""))
						xr.Try(()=>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
		if (xr.MoveToAttribute("cas_gen", ""))
						xr.Try(()=>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
		if (xr.MoveToAttribute("ver_nclp", ""))
						xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
		if (xr.MoveToAttribute("ver_ds", ""))
						xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
		if (xr.MoveToAttribute("uzivatel", ""))
						xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
		if (xr.MoveToAttribute("cis_klic", ""))
						xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
		// Returns from the attribute nodes to the element itself, which IsEmptyElement needs.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The element's depth is recorded so that any unread children can be skipped up to its
			// matching end tag.
			var d = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
				var _VETA = new BindingList<nclpmatVetaType>();
				// Reads only consecutive VETA elements with an empty namespace. The first node
				// that is anything else ends the loop, and the skip below passes over what
				// remains.
				while (nclpmatVetaType.CanDeserialize(xr, "VETA", ""))
				{
					_VETA.Add(nclpmatVetaType.Deserialize(xr));
				}
				// Assigned once, after collecting, so the setter sets parents and attaches its
				// handler a single time. With no VETA children, VETA becomes an empty list rather
				// than null.
				o.VETA = _VETA;
			// An end tag has the same depth as its start tag. For an element at depth 1 with
			// children at depth 2, reading stops on the depth-1 end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != d);
		} else xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the empty element, so the caller's reader sits on the
		// next node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	
	public static _nclpmatType Deserialize(Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			// Stays null when the parse throws. Both that exception and a not-fully-parsed
			// condition are gathered on the reader and raised together by ThrowExceptionsIfAny.
			_nclpmatType o = null;
			try
			{
				o = _nclpmatType.Deserialize(xr);
				// Any content still unread after the root element is recorded as a
				// NotFullyParsedException instead of being silently ignored.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}
	
	public static _nclpmatType Deserialize(string s)
	{
		// The string is encoded as UTF-8 bytes before parsing.
		return _nclpmatType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}

	public static _nclpmatType DeserializeFromFile(string path)
	{
		using (FileStream o = File.OpenRead(path))
			return _nclpmatType.Deserialize(o);
	}
    
	
	/// <summary>
	/// The whole file is copied into memory asynchronously. Parsing then runs synchronously from
	/// the memory stream, which is rewound to position 0 first.
	/// </summary>
	public static async Task<_nclpmatType> DeserializeFromFileAsync(string path)
	{
		using (var ms = new MemoryStream())
		{
			using (var fs = File.OpenRead(path))
				await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}
	
	/// <summary>
	/// True only for an element node with this exact local name and namespace. Pass "" as the
	/// namespace for unqualified elements.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// When calledFromDerived is true, the before and after context hooks are skipped so a derived
	/// class can run them once itself. When anonymous, the path gains "nclpmat[n]" with a 1-based
	/// index taken from the context counter: a counter value of 0 with path "root" gives
	/// "root/nclpmat[1]".
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous)
		{
			index = ctx.GetCountOfElementAndIncrement("nclpmat");
			path = (path == null ? "" : path + "/") + "nclpmat" + (index == null ? "" : "[" + (index + 1) + "]");
		}
			// VETA is checked first and then the attributes in declaration order. Violations are
			// appended in this order.
			ValidateVETA(ctx, path);
		ValidateDat_gen(ctx, path);
		ValidateCas_gen(ctx, path);
		ValidateVer_nclp(ctx, path);
		ValidateVer_ds(ctx, path);
		ValidateUzivatel(ctx, path);
		ValidateCis_klic(ctx, path);
		if(!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	
	public void ValidateVETA(ValidationContext ctx, string path = null)
	{
		// A null or empty list adds no violation, since VETA is optional.
		if (VETA != null && VETA.Count() > 0)
		{
			int i = 0;
			// Items are validated with anonymous false, so each keeps the path built here. i++
			// passes the 0-based index after the 1-based label is built: the third item gets
			// "VETA[3]" and index 2.
			foreach (nclpmatVetaType e in VETA)
				e.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + "]", false, false, i++);
		}
	}

	public void ValidateDat_gen(ValidationContext ctx, string path = null)
	{
		// Checks presence only. The attribute suffix is appended with no slash, giving for example
		// "root/nclpmat[1][@dat_gen]".
		if(dat_gen == null)
							ctx.AddViolation( new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 } ); 
	}
	
	public void ValidateCas_gen(ValidationContext ctx, string path = null)
	{
		if(cas_gen == null)
							ctx.AddViolation( new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 } ); 
	}
	
	public void ValidateVer_nclp(ValidationContext ctx, string path = null)
	{
		// A required string adds Required when null; otherwise its length must be 1 to 8. "" gives
		// MinLength, and a 9-character value gives MaxLength carrying the length 9 and the value.
		if(ver_nclp != null)
		{
			if(ver_nclp.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 } );
			if(ver_nclp.Length > 8) ctx.AddViolation( new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 } );
		}
		else 			ctx.AddViolation( new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 } );
	}
	
	public void ValidateVer_ds(ValidationContext ctx, string path = null)
	{
		if(ver_ds != null)
		{
			if(ver_ds.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 } );
			if(ver_ds.Length > 8) ctx.AddViolation( new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 } );
		}
		else 			ctx.AddViolation( new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 } );
	}
	
	public void ValidateUzivatel(ValidationContext ctx, string path = null)
	{
		// An optional string may be null, but an empty string still adds MinLength. The upper
		// limit is 50.
		if(uzivatel != null)
		{
			if(uzivatel.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 } );
			if(uzivatel.Length > 50) ctx.AddViolation( new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 } );
		}
	}
	
	public void ValidateCis_klic(ValidationContext ctx, string path = null)
	{
		if(cis_klic != null)
		{
			if(cis_klic.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 } );
			if(cis_klic.Length > 50) ctx.AddViolation( new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 } );
		}
	}
	
	/// <summary>
	/// Block and the two AccessControl properties are neither XML-serialized nor mapped.
	/// </summary>
	private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
	[XmlIgnore, NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block{get{ return _Block; } set{ _Block = value;}} 
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	[XmlIgnore, NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
	{
  		// Created on first read, so the getter never returns null. There is no setter.
  		get{ return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}
	
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[XmlIgnore, NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
	{
  		get{ return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}
	
	/// <summary>
	/// A null Path becomes "", which matches no branch. For VETA, insert appends the action's
	/// values, while update and delete first look up the existing item by its key. The attribute
	/// paths copy the action's first choice value.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		var path = action.Path ?? "";
		if(path == "VETA")
		{
			if(action.ActionKind == "insert"){
				VETA.AddRange(action.GetValues<nclpmatVetaType>());
			}
			else if(action.ActionKind == "update")
			{
				// The key is klic and kod joined by a space: klic "A1" with kod "X" gives "A1 X".
				// GetActions uses the same key, so both sides match items alike.
				action.ChildBlocks.ApplyChanges<nclpmatVetaType>(VETA.GetValue(action.Key, x=>x.klic + " " + x.kod));
			}
			else if(action.ActionKind == "delete")
			{
				var item = VETA.GetValue(action.Key, x=>x.klic + " " + x.kod);
				VETA.Remove(item);
			}
		}
		if(path == "dat_gen")
			dat_gen = action.Value._choice_0.DateValue.Value;
		if(path == "cas_gen")
			cas_gen = action.Value._choice_0.TimeValue.Value;
		if(path == "ver_nclp")
			ver_nclp = action.Value._choice_0.StringValue;
		if(path == "ver_ds")
			ver_ds = action.Value._choice_0.StringValue;
		if(path == "uzivatel")
			uzivatel = action.Value._choice_0.StringValue;
		if(path == "cis_klic")
			cis_klic = action.Value._choice_0.StringValue;
	}
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (_nclpmatType)newVersion);
	}
	/// <summary>
	/// A null newVersion means creation. A create action is recorded, then an empty instance (VETA
	/// null, all attributes null) is compared with this one. Every set value therefore appears as
	/// an update from null: ver_nclp "4" yields an update null → "4".
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, _nclpmatType newVersion)
	{
		var l = new List<DocumentAction>();
		var thisN = this;
		if(newVersion == null) {
			thisN = new _nclpmatType(false);
			newVersion = this;
			l.AddCreateAction(this);
			l.AddRange(thisN.GetActions(ctx, newVersion));
			return l;
		}
		// VETA items are paired by key. Each attribute produces an update only when the old and
		// new values differ under !=, which compares string contents.
		l.AddObjectCollectionUpdate(ctx, "VETA", thisN.VETA, newVersion.VETA, x=>x.klic + " " + x.kod);
		if(thisN.dat_gen != newVersion.dat_gen) l.AddUpdate("dat_gen", thisN.dat_gen, newVersion.dat_gen);
		if(thisN.cas_gen != newVersion.cas_gen) l.AddUpdate("cas_gen", thisN.cas_gen, newVersion.cas_gen);
		if(thisN.ver_nclp != newVersion.ver_nclp) l.AddUpdate("ver_nclp", thisN.ver_nclp, newVersion.ver_nclp);
		if(thisN.ver_ds != newVersion.ver_ds) l.AddUpdate("ver_ds", thisN.ver_ds, newVersion.ver_ds);
		if(thisN.uzivatel != newVersion.uzivatel) l.AddUpdate("uzivatel", thisN.uzivatel, newVersion.uzivatel);
		if(thisN.cis_klic != newVersion.cis_klic) l.AddUpdate("cis_klic", thisN.cis_klic, newVersion.cis_klic);
		return l;
	}
	
	[Field(Label = "VETA", Optional = true, NodeUri="_nclpmatType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="VETA")]
	[XmlElement(ElementName="VETA")]
	public BindingList<nclpmatVetaType> VETA
	{
		get
		{
			return _VETA;
		}
		set
		{
			// Compares references, so assigning the same list does nothing. A new list has every
			// existing item's __Parent set, then gets a handler that keeps doing so for added
			// items and notifies the listener on any list change.
			if (value != _VETA)
			{
				_VETA = value;
				if (value != null)
					foreach (var e in value)
						e.__Parent = this;
				if (VETA != null)
					VETA.ListChanged += (sender, e) =>
					{
						// For ItemAdded, NewIndex is the position of the added item.
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};			
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri="_nclpmatType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="dat_gen")]
	public Date? dat_gen
	{
		get
		{
			return _dat_gen;
		}
		set
		{
			// This setter, like the others below, raises notification only when the value actually
			// changes.
			if (value != _dat_gen)
			{
				_dat_gen = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri="_nclpmatType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="cas_gen")]
	public Time? cas_gen
	{
		get
		{
			return _cas_gen;
		}
		set
		{
			if (value != _cas_gen)
			{
				_cas_gen = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_nclpmatType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="ver_nclp")]
	[XmlAttribute(AttributeName="ver_nclp")]
	[MaxLength(8)]
	public string ver_nclp
	{
		get
		{
			return _ver_nclp;
		}
		set
		{
			if (value != _ver_nclp)
			{
				_ver_nclp = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_nclpmatType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="ver_ds")]
	[XmlAttribute(AttributeName="ver_ds")]
	[MaxLength(8)]
	public string ver_ds
	{
		get
		{
			return _ver_ds;
		}
		set
		{
			if (value != _ver_ds)
			{
				_ver_ds = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_nclpmatType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="uzivatel")]
	[XmlAttribute(AttributeName="uzivatel")]
	[MaxLength(50)]
	public string uzivatel
	{
		get
		{
			return _uzivatel;
		}
		set
		{
			if (value != _uzivatel)
			{
				_uzivatel = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_nclpmatType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="cis_klic")]
	[XmlAttribute(AttributeName="cis_klic")]
	[MaxLength(50)]
	public string cis_klic
	{
		get
		{
			return _cis_klic;
		}
		set
		{
			if (value != _cis_klic)
			{
				_cis_klic = value;
				NotifyPropertyChanged();
			}
		}
	}
	                			
	/// <summary>
	/// Set on each VETA item by its owner's VETA setter and list handler. Excluded from XML and
	/// mapping.
	/// </summary>
	[Field( Required = true, Optional = false, NodeUri="_nclpmatType:__Parent")]
	[XmlElement(ElementName="__Parent")]
	[NotMapped]
	[XmlIgnore]
	[DataMember(Name="__Parent")]
	public Object __Parent { get; set; }
	                			
	
	/// <summary>
	/// For each record in the shared NCLPMAT table, its klic is tried as the value of three other
	/// fields and checked against that field's rules. A Trace line is written for each failing
	/// record. One target object per loop is reused with a fresh context per record, and nothing is
	/// thrown.
	/// </summary>
	public static void ValidateKeys()
	{
		var loi2 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType();
		foreach(var o0 in DataProvider.CiselnikNclp.NCLPMAT.VETA)
		{
			var o = o0;
			loi2.material = o.klic;
			var ctx = new ValidationContext();
			loi2.ValidateMaterial(ctx, null);
			if(ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:material: " + String.Join(", ", ctx.Violations.Select(o1=>o1.MappedStandaloneMessage)) + " (NCLPMAT.klic: " + o0.klic + ")");
		}
		var de0 = new nclppolVetaType();
		foreach(var o0 in DataProvider.CiselnikNclp.NCLPMAT.VETA)
		{
			var o = o0;
			de0.klicmat = o.klic;
			var ctx = new ValidationContext();
			de0.ValidateKlicmat(ctx, null);
			if(ctx.Violations.Any())
				Trace.WriteLine("nclppolVetaType:klicmat: " + String.Join(", ", ctx.Violations.Select(o1=>o1.MappedStandaloneMessage)) + " (NCLPMAT.klic: " + o0.klic + ")");
		}
		var de3 = new nclppolrVetaType();
		foreach(var o0 in DataProvider.CiselnikNclp.NCLPMAT.VETA)
		{
			var o = o0;
			de3.klicmat = o.klic;
			var ctx = new ValidationContext();
			de3.ValidateKlicmat(ctx, null);
			if(ctx.Violations.Any())
				Trace.WriteLine("nclppolrVetaType:klicmat: " + String.Join(", ", ctx.Violations.Select(o1=>o1.MappedStandaloneMessage)) + " (NCLPMAT.klic: " + o0.klic + ")");
		}
	}
	
	/// <summary>
	/// Empty parts are dropped before joining. With VETA null, both time fields null, ver_nclp "4",
	/// ver_ds "5" and the rest null, the result is "4, 5".
	/// </summary>
	public override string ToString()
	{
		return ((IEnumerable<string>)(new string[] { 
			VETA == null ? "" : VETA.Select(o=>o + "").Join(", "), dat_gen + "", cas_gen + "", ver_nclp??"", ver_ds??"", uzivatel??"", cis_klic??"" })).Where(o=>o!="").Join(", ");
	}

	/// <summary>
	/// The context remembers objects already mapped. Meeting one again copies the children of its
	/// existing node instead of recursing, which handles shared or cyclic references.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null)
			ctx = new MappingContextBase();
		if (_n == null)
			_n = new Node() { Name = "_nclpmatType" };
		Node x;
		if (ctx.TryGetNode(this, out x)) {
			_n.AddChildrenFromTypeNode(x);
			return _n;
		}
		// Registered before the children are built, so a reference back to this object finds this
		// node.
		ctx.AddNode(this, _n);
		// The required attributes are always added with MinOccurs 1, even when null. The optional
		// ones are added only when non-null.
		_n.Add(new Node(){Name="dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs=1});
		_n.Add(new Node(){Name="cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs=1});
		_n.Add(new Node(){Name="ver_nclp", Label = "ver_nclp", Value = ver_nclp??"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs=1});
		_n.Add(new Node(){Name="ver_ds", Label = "ver_ds", Value = ver_ds??"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs=1});
		if(uzivatel != null) _n.Add(new Node(){Name="uzivatel", Label = "uzivatel", Value = uzivatel??"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs=1});
		if(cis_klic != null) _n.Add(new Node(){Name="cis_klic", Label = "cis_klic", Value = cis_klic??"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs=1});
		if (VETA != null)
		{
			// Only items that implement ITree get a node. Their indexes count from 0.
			var i = 0;
					foreach (ITree o in this.VETA.OfType<ITree>())
						_n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); // is there is an interface on the field list we delegate it here. Otherwise we create Field node directly
		}
		_n.ValueObj = this;
		return _n;
	}
	

}

}
