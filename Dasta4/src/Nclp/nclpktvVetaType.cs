/*
 * Holds one record made of a key of up to two characters, optional text fields of up to 32 and 55
 * characters, an order string and an optional validity date range. It moves that record to and
 * from XML attributes, schema-style validation, lists of change actions and a display tree. Every
 * property setter raises change notifications only when the value actually differs, so Deserialize
 * and ProcessDocumentAction notify listeners as they fill fields. GetActions compares two
 * instances field by field, and ProcessDocumentAction sets a single field chosen by the same field
 * names.
 */
using obvaRel.Xsd; 
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using System.Xml.Serialization;
using obvaRel.Util;
using dasta=obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Diag = System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp
{
	[DataContract(Name="nclpktvVetaType", Namespace="")]
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType")]
	public class nclpktvVetaType: INativeSerializable, IValidatable, IVersioned<nclpktvVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
{
		/// <summary>
		/// Backing fields for the AccessControl properties; they stay null until a getter first
		/// reads them.
		/// </summary>
		private dasta::AccessControl _AccessControl;
		private dasta::AccessControl _AccessControlPrev;
		/// <summary>
		/// The string fields hold raw values; length limits are checked only by Validate, never by
		/// the setters.
		/// </summary>
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		/// <summary>
		/// A null date means the attribute is absent; ToNode leaves null dates out of the tree.
		/// </summary>
		protected Date? _plati_od;
		protected Date? _plati_do;
		/// <summary>
		/// Block is ignored by XML serialization and persistence and is not touched by any member
		/// shown here.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public dasta::BlockType Block { get; set; }
		public nclpktvVetaType()
		{
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to
		/// compare against.
		/// </summary>
		public nclpktvVetaType(bool initDefaults)
		{
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		/// <summary>
		/// Empty here; derived types can override it to seed values when the default constructor
		/// runs.
		/// </summary>
		public virtual void InitDefaults()
		{

		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A subscriber that throws has its exception traced and swallowed, so the setter still
		/// completes. The ITree listener call sits outside the try, so exceptions from it do
		/// propagate to the setter's caller.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
				Diag.Trace.WriteLine(ex.ToString());
			}
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes attributes only, so the caller must already have opened an element;
		/// SerializeAsElement does that around this call.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			// Dates are turned into text with XmlConvertAtomic before being written.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nclpktvVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute is parsed inside xr.Try,
		/// which is passed a schema location; a malformed date from Date.Parse is therefore handled
		/// by Try instead of escaping directly.
		/// </summary>
		public static nclpktvVetaType Deserialize(XmlReaderEx xr)
		{
			nclpktvVetaType o = new nclpktvVetaType();
			if (xr.MoveToAttribute("klic",""))
			xr.Try(delegate{
o.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 576);
			if (xr.MoveToAttribute("n32",""))
			xr.Try(delegate{
o.n32 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 577);
			if (xr.MoveToAttribute("n55",""))
			xr.Try(delegate{
o.n55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 578);
			if (xr.MoveToAttribute("poradi",""))
			xr.Try(delegate{
o.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 579);
			if (xr.MoveToAttribute("plati_od",""))
			xr.Try(delegate{
o.plati_od = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 580);
			if (xr.MoveToAttribute("plati_do",""))
			xr.Try(delegate{
o.plati_do = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 581);
			// Returns from the last attribute to the element itself so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Child content is read and discarded until the reader is back at the element's
				// depth. For <x a="1"><y/></x> at depth 0, Read lands on y at depth 1, and the
				// loop stops on </x> at depth 0.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType!=XmlNodeType.EndElement)
				{
				while (xr.Read() && xr.Depth != depth)
				{
				}
				}
			}
			else
			{
				// Empty elements still get ObjectParsingStart, so every parse pairs it with
				// ObjectParsingEnd.
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag or the empty element so the caller resumes on the following
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Callers use this to test the current node before calling Deserialize; all three checks
		/// must hold.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// When calledFromDerived is true, the before and after context hooks are skipped, so a
		/// derived Validate can raise them once around its own checks. Of the fields, only a null
		/// klic is reported as missing.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Int32? index = 0)
		{
			if (calledFromDerived==false) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateKlic(ctx, path);
			this.ValidateN32(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			if (calledFromDerived==false) ctx.Validate(this, path, anonymous);
		}
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			// Null klic gives a Required violation; otherwise the length must be 1 to 2, e.g.
			// "ABC" reports MaxLength with actual length 3.
			if (this.klic!=null)
			{
				if (this.klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=576});
				if (this.klic.Length > 2)
				ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "2", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=576});
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=576});
			}
		}
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			// Optional field: null passes without a violation, but an empty string breaks
			// MinLength 1.
			if (this.n32!=null)
			{
				if (this.n32.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=577});
				if (this.n32.Length > 32)
				ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=577});
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (this.n55!=null)
			{
				if (this.n55.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=578});
				if (this.n55.Length > 55)
				ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=578});
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (this.poradi!=null)
			{
				if (this.poradi.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=579});
				if (this.poradi.Length > 6)
				ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=579});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
		}
		/// <summary>
		/// Created on first access, so callers never receive null.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public dasta::AccessControl AccessControl
		{
			get
			{
				return this._AccessControl ?? (this._AccessControl = new dasta::AccessControl());
			}
		}
		[XmlIgnore]
		[NotMapped]
		public dasta::AccessControl AccessControlPrev
		{
			get
			{
				return this._AccessControlPrev ?? (this._AccessControlPrev = new dasta::AccessControl());
			}
		}
		/// <summary>
		/// Matches the path against the exact field names one character at a time; a null path
		/// becomes "" and, like any unknown name, changes nothing. String fields take StringValue
		/// and the two date fields take DateValue.
		/// </summary>
		public void ProcessDocumentAction(dasta::DocumentActionType action)
		{
			string path = action.Path ?? "";
			if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
			{
				this.klic = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 1 && path[0] == 'n')
			{
				if(path.Length == 3 && path[1] == '3' && path[2] == '2')
				{
					this.n32 = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 3 && path[1] == '5' && path[2] == '5')
				{
					this.n55 = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length >= 1 && path[0] == 'p')
			{
				if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
				{
					this.poradi = action.Value._choice_0.StringValue;
				}
				else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{
					// Both date names are eight characters long and share the "plati_" prefix, so
					// only the last two characters decide between them.
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd')
					{
						this.plati_od = action.Value._choice_0.DateValue;
					}
					else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o')
					{
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		/// <summary>
		/// Untyped entry point for IVersioned; an argument of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public List<dasta::DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
		{
			return this.GetActions(ctx, (nclpktvVetaType)newVersion);
		}
		/// <summary>
		/// A null newVersion is treated as creation. A create action is added, and then a blank
		/// instance built without defaults is compared with this one, so every set field becomes an
		/// update. For example, klic "A1" with everything else null yields a create action plus one
		/// klic update. The nested call passes a non-null version, so it does not recurse again.
		/// </summary>
		public List<dasta::DocumentAction> GetActions(ActionsContext ctx, nclpktvVetaType newVersion)
		{
			List<dasta::DocumentAction> lst = new List <dasta::DocumentAction>();
			nclpktvVetaType orig = this;
			if (newVersion==null)
			{
				orig = new nclpktvVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(lst, this);
				lst.AddRange(orig.GetActions(ctx, newVersion));
				return lst;
			}
			// String != compares contents, so equal text in separate string instances produces no
			// update.
			if (orig.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(lst, "klic", orig.klic, newVersion.klic);
			if (orig.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(lst, "n32", orig.n32, newVersion.n32);
			if (orig.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(lst, "n55", orig.n55, newVersion.n55);
			if (orig.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(lst, "poradi", orig.poradi, newVersion.poradi);
			if (orig.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(lst, "plati_od", orig.plati_od, newVersion.plati_od);
			if (orig.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(lst, "plati_do", orig.plati_do, newVersion.plati_do);
			return lst;
		}
		/// <summary>
		/// The attributes restate the schema limits for tooling; nothing in the setter enforces
		/// them.
		/// </summary>
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:klic", Required=true, Optional=false, Label="klic", MinLength=1, MaxLength=2)]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(2)]
		[DataMember(Name="klic")]
		public string klic
		{
			get
			{
				return this._klic;
			}
			set
			{
				// Assigning the current value again is a no-op and raises no notification.
				if (value != this._klic)
				{
					this._klic = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:n32", Optional=true, Label="n32", MinLength=1, MaxLength=32)]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		[DataMember(Name="n32")]
		public string n32
		{
			get
			{
				return this._n32;
			}
			set
			{
				if (value != this._n32)
				{
					this._n32 = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:n55", Optional=true, Label="n55", MinLength=1, MaxLength=55)]
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		[DataMember(Name="n55")]
		public string n55
		{
			get
			{
				return this._n55;
			}
			set
			{
				if (value != this._n55)
				{
					this._n55 = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:poradi", Optional=true, Label="poradi", MinLength=1, MaxLength=6)]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		[DataMember(Name="poradi")]
		public string poradi
		{
			get
			{
				return this._poradi;
			}
			set
			{
				if (value != this._poradi)
				{
					this._poradi = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:plati_od", Optional=true, Label="plati_od")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get
			{
				return this._plati_od;
			}
			set
			{
				if (value != this._plati_od)
				{
					this._plati_od = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpktvVetaType:plati_do", Optional=true, Label="plati_do")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get
			{
				return this._plati_do;
			}
			set
			{
				if (value != this._plati_do)
				{
					this._plati_do = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// Excluded from XML serialization and persistence, and neither Serialize nor Deserialize
		/// touches it.
		/// </summary>
		[Field(NodeUri="nclpktvVetaType:__Parent", Required=true, Optional=false)]
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }
		/// <summary>
		/// Joins the non-empty values with ", "; e.g. klic "A1" and poradi "3" give "A1, 3". Null
		/// dates become "" through +"" and are dropped.
		/// </summary>
		public override string ToString()
		{
			string[] parts={this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", this.plati_od+"", this.plati_do+"" };
			return parts.Where(o => o!="").Join(", ");
		}
		/// <summary>
		/// The ctx map links objects to nodes, so an instance that has already been mapped copies
		/// the children of its existing node instead of being expanded again. A missing ctx is
		/// replaced by a fresh one, which maps only this call.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx==null) ctx = new MappingContextBase();
			if (_n==null) _n=new Node {Name="nclpktvVetaType"};
			Node c;
			if (ctx.TryGetNode(this, out c))
			{
				_n.AddChildrenFromTypeNode(c);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with "" as its text when null, matching MinOccurs 1; the
			// optional fields below appear only when set.
			_n.Add (new Node{Name="klic", Label="klic", Value=this.klic ?? "", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
			if(this.n32!=null) _n.Add (new Node{Name="n32", Label="n32", Value=this.n32 ?? "", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
			if(this.n55!=null) _n.Add (new Node{Name="n55", Label="n55", Value=this.n55 ?? "", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
			if(this.poradi!=null) _n.Add (new Node{Name="poradi", Label="poradi", Value=this.poradi ?? "", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
			if(this.plati_od!=null) _n.Add (new Node{Name="plati_od", Label="plati_od", Value=this.plati_od+"", ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
			if(this.plati_do!=null) _n.Add (new Node{Name="plati_do", Label="plati_do", Value=this.plati_do+"", ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
			// Links the node back to this instance so consumers of the tree can reach the record.
			_n.ValueObj=this;
			return _n;
		}
	}
}
