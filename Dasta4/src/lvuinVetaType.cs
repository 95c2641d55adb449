/*
 * Holds one record of six string and date attributes and moves it between XML, a node tree, change
 * actions and validation reports. Deserialize reads attributes into a new instance, collecting
 * problems on the reader instead of throwing. Serialize writes the same attributes back. Every
 * property setter raises change notification only when the value differs, so edits made through
 * ProcessDocumentAction or CopyToAtomic notify subscribers the same way as direct edits.
 * GetActions diffs two instances into update actions that ProcessDocumentAction can replay by
 * attribute name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[DataContract(Name="lvuinVetaType",Namespace="")]
	[Field(NodeUri="lvuinVetaType",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class lvuinVetaType: INativeSerializable, IValidatable, IVersioned<lvuinVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the explicit add and remove accessors route
		/// subscriptions here so NotifyPropertyChanged can invoke it directly.
		/// </summary>
		event PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is caught and traced, so the setter that triggered it still
			// finishes and NotifyListener below still runs.
			try { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public lvuinVetaType() { InitDefaults(); }
		/// <summary>
		/// Passing false leaves InitDefaults uncalled; GetActions uses this to get a blank baseline
		/// to diff against.
		/// </summary>
		public lvuinVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {  }

		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped][XmlIgnore]public https___ezprava_net_xsd.BlockType Block { get; set; }
		/// <summary>
		/// Created on first read, so callers never see null even when no access data was ever set.
		/// </summary>
		[NotMapped][XmlIgnore]public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
		[NotMapped][XmlIgnore]public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

		protected string _klic = null;
		[Field(Label="klic",MinLength=1,MaxLength=1,Required=true,Optional=false,NodeUri="lvuinVetaType:klic",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(1)]
		[DataMember(Name="klic")]
		public string klic
		{
			get { return _klic; }
			// Changing the field before notifying means handlers already read the new value;
			// assigning an equal value raises nothing.
			set { if(value!=_klic) { _klic=value; NotifyPropertyChanged("klic"); } }
		}

		protected string _n32 = null;
		[Field(Label="n32",MinLength=1,MaxLength=32,Optional=true,NodeUri="lvuinVetaType:n32",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		[DataMember(Name="n32")]
		public string n32
		{
			get { return _n32; }
			set { if(value!=_n32) { _n32=value; NotifyPropertyChanged("n32"); } }
		}

		protected string _n55 = null;
		[Field(Label="n55",MinLength=1,MaxLength=55,Optional=true,NodeUri="lvuinVetaType:n55",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		[DataMember(Name="n55")]
		public string n55
		{
			get { return _n55; }
			set { if(value!=_n55) { _n55=value; NotifyPropertyChanged("n55"); } }
		}

		protected string _poradi = null;
		[Field(Label="poradi",MinLength=1,MaxLength=6,Optional=true,NodeUri="lvuinVetaType:poradi",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		[DataMember(Name="poradi")]
		public string poradi
		{
			get { return _poradi; }
			set { if(value!=_poradi) { _poradi=value; NotifyPropertyChanged("poradi"); } }
		}

		protected Date? _plati_od = null;
		[Field(Label="plati_od",Optional=true,NodeUri="lvuinVetaType:plati_od",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set { if(value!=_plati_od) { _plati_od=value; NotifyPropertyChanged("plati_od"); } }
		}

		protected Date? _plati_do = null;
		[Field(Label="plati_do",Optional=true,NodeUri="lvuinVetaType:plati_do",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set { if(value!=_plati_do) { _plati_do=value; NotifyPropertyChanged("plati_do"); } }
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// Only attributes are written, never child elements, which matches Deserialize
			// treating any child content as unexpected.
			xw.WriteAttribute(this.klic,"klic","");
			xw.WriteAttribute(this.n32,"n32","");
			xw.WriteAttribute(this.n55,"n55","");
			xw.WriteAttribute(this.poradi,"poradi","");
			// Nullable dates go through XmlConvertAtomic to get their XML text form before being
			// written like the string attributes.
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od),"plati_od","");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do),"plati_do","");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			{
				// Wraps the attributes in an element named after the type, with an empty
				// namespace.
				xw.WriteStartElement("lvuinVetaType","");
				Serialize(xw);
				xw.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this type's start element; on return the reader has moved past the
		/// element, and parse errors are recorded through AddException rather than thrown.
		/// </summary>
		public static lvuinVetaType Deserialize(XmlReaderEx xr)
		{
			{
				if(xr.MoveToFirstAttribute())
				{
					// Keys are namespace plus ":" plus local name, so unqualified attributes look
					// like ":klic"; for example an unqualified attribute "foo" becomes ":foo", is
					// not in the set, and is reported as unexpected while parsing continues.
					var names=new HashSet<string>{":klic",":n32",":n55",":poradi",":plati_od",":plati_do"};
					do
					{
						// Namespace declarations and schema-instance attributes such as xsi:type
						// are let through without being reported.
						if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !names.Contains(xr.NamespaceURI+":"+xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1575});
					} while(xr.MoveToNextAttribute());
				}
			}
			// Created before any attribute is applied, so InitDefaults runs first and the
			// attributes read below overwrite its values.
			var o=new lvuinVetaType();
			{
				// Each read is wrapped in Try so a bad value for one attribute is recorded against
				// its schema position and the remaining attributes are still read.
				if(xr.MoveToAttribute("klic","")) xr.Try(()=>{o.klic=xr.ReadContentAsString();},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1576);
				if(xr.MoveToAttribute("n32","")) xr.Try(()=>{o.n32=xr.ReadContentAsString();},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1577);
				if(xr.MoveToAttribute("n55","")) xr.Try(()=>{o.n55=xr.ReadContentAsString();},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1578);
				if(xr.MoveToAttribute("poradi","")) xr.Try(()=>{o.poradi=xr.ReadContentAsString();},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1579);
				// Date text is parsed by Date.Parse; a malformed date is caught by Try and leaves
				// plati_od null.
				if(xr.MoveToAttribute("plati_od","")) xr.Try(()=>{o.plati_od=Date.Parse(xr.ReadContentAsString());},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1580);
				if(xr.MoveToAttribute("plati_do","")) xr.Try(()=>{o.plati_do=Date.Parse(xr.ReadContentAsString());},@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",1581);
				// Returns from the attribute list to the element so IsEmptyElement and Depth refer
				// to the element itself.
				xr.MoveToElement();
				if(!xr.IsEmptyElement)
				{
					// Remembers the element depth so skipping stops at this element's own end tag.
					var d=xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					// This type allows no content, so anything other than an immediate end tag is
					// reported and then skipped until the reader comes back to depth d.
					if(xr.NodeType!=XmlNodeType.EndElement)
					{
						xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1575});
						while(xr.Read() && xr.Depth!=d);
					}
				}
				else xr.ObjectParsingStart(o);
				// Steps past the end tag, or past the self-closing element, so the caller's reader
				// sits on the next sibling.
				xr.Read();
				xr.ObjectParsingEnd(o);
			}
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element node with the exact local name and namespace, so the reader
			// on an end tag or text never matches.
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class passes calledFromDerived true so it can run these field checks while
			// calling the context hooks itself, once.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateKlic(ctx,path);
			ValidateN32(ctx,path);
			ValidateN55(ctx,path);
			ValidatePoradi(ctx,path);
			ValidatePlati_od(ctx,path);
			ValidatePlati_do(ctx,path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if(klic!=null)
			{
				// klic must be exactly one character: "" gives MinLength, "AB" (length 2) gives
				// MaxLength, and null gives Required below.
				if(klic.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@klic]","MinLength","1",klic.Length,klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1576});
				if(klic.Length>1) ctx.AddViolation(new SchemaViolation(path+"[@klic]","MaxLength","1",klic.Length,klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1576});

			}
			else
				ctx.AddViolation(new SchemaViolation(path+"[@klic]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1576});
		}

		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			// n32 is optional, so null adds nothing; a present value must be 1 to 32 characters
			// long.
			if(n32!=null)
			{
				if(n32.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n32]","MinLength","1",n32.Length,n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1577});
				if(n32.Length>32) ctx.AddViolation(new SchemaViolation(path+"[@n32]","MaxLength","32",n32.Length,n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1577});

			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			// Same rule as n32 with an upper limit of 55.
			if(n55!=null)
			{
				if(n55.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n55]","MinLength","1",n55.Length,n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1578});
				if(n55.Length>55) ctx.AddViolation(new SchemaViolation(path+"[@n55]","MaxLength","55",n55.Length,n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1578});

			}
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			// Same rule with an upper limit of 6, for example "1234567" (length 7) gives a
			// MaxLength violation.
			if(poradi!=null)
			{
				if(poradi.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",poradi.Length,poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1579});
				if(poradi.Length>6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",poradi.Length,poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1579});

			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if(plati_od!=null)
			{
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if(plati_do!=null)
			{
			}
		}

		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is turned into "", whose length matches no case, so the action is
			// ignored, as is any unknown path.
			var path = action.Path??"";
			// Dispatches on path length first and then on leading characters, so only exact
			// attribute names reach an assignment; for example "n32" has length 3 and starts with
			// 'n', then matches case "n32".
			switch(path.Length)
			{
				case 4:
				if(path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c')
				{
					this.klic=action.Value._choice_0.StringValue;
					break;
				}
				break;
				case 3:
				if(path[0]=='n')
				{
					switch(path)
					{
						case "n32":
						this.n32=action.Value._choice_0.StringValue;
						break;
						case "n55":
						this.n55=action.Value._choice_0.StringValue;
						break;
					}
					break;
				}
				break;
				case 6:
				if(path[0]=='p')
				{
					switch(path)
					{
						case "poradi":
						this.poradi=action.Value._choice_0.StringValue;
						break;
					}
					break;
				}
				break;
				case 8:
				if(path[0]=='p')
				{
					switch(path)
					{
						case "plati_od":
						// Date attributes take DateValue from the action value; the string
						// attributes take StringValue.
						this.plati_od=action.Value._choice_0.DateValue;
						break;
						case "plati_do":
						this.plati_do=action.Value._choice_0.DateValue;
						break;
					}
					break;
				}
				break;
			}
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Non-generic entry point for IVersioned; the cast throws if newVersion is another
			// type.
			return GetActions(ctx, (lvuinVetaType)newVersion);
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lvuinVetaType newVersion)
		{
			var r=new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion=this;
			// A null new version means this instance is being created: a create action is emitted,
			// then this is diffed against a blank instance so each non-null attribute becomes an
			// update. For example klic "A" with everything else null gives a create plus one
			// update from null to "A".
			if(newVersion==null)
			{
				oldVersion=new lvuinVetaType(false);
				newVersion=this;
				r.AddCreateAction(this);
				r.AddRange(oldVersion.GetActions(ctx, newVersion));
			}
			else
			{
				// Each attribute is compared on its own, so only changed attributes produce
				// actions, each carrying old and new value under the same name
				// ProcessDocumentAction accepts.
				if(oldVersion.klic != newVersion.klic)
					r.AddUpdate("klic",oldVersion.klic,newVersion.klic);
				if(oldVersion.n32 != newVersion.n32)
					r.AddUpdate("n32",oldVersion.n32,newVersion.n32);
				if(oldVersion.n55 != newVersion.n55)
					r.AddUpdate("n55",oldVersion.n55,newVersion.n55);
				if(oldVersion.poradi != newVersion.poradi)
					r.AddUpdate("poradi",oldVersion.poradi,newVersion.poradi);
				if(oldVersion.plati_od != newVersion.plati_od)
					r.AddUpdate("plati_od",oldVersion.plati_od,newVersion.plati_od);
				if(oldVersion.plati_do != newVersion.plati_do)
					r.AddUpdate("plati_do",oldVersion.plati_do,newVersion.plati_do);
			}
			return r;
		}

		public object Clone()
		{
			// A fresh MappingContext is used so the clone never shares copy tracking with another
			// copy operation.
			return CopyTo(new lvuinVetaType(), new MappingContext());
		}

		public override string ToString()
		{
			var strings=new[] {
				klic??"",
				n32??"",
				n55??"",
				poradi??"",
				plati_od+"",
				plati_do+"" };
			// Empty and null values are dropped before joining, for example klic "A" and poradi
			// "3" only give "A, 3".
			return strings.Where(o=>o!="").Join(", ");
		}

		[DataMember(Name="__Parent")]
		[Field(Required=true,Optional=false,NodeUri="lvuinVetaType:__Parent")]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; }

		/// <summary>
		/// Builds or fills a tree node for this instance; ctx remembers instances already mapped,
		/// so a repeated reference reuses that node's children instead of building them again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new Node{Name="lvuinVetaType"};
			Node existing;
			if(ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before the children are added, so a later lookup of this instance during
			// the same mapping finds this node.
			ctx.AddNode(this, _n);
			{
				// klic is always added, even when null with an empty Value, as it is the required
				// attribute; the optional ones below appear only when set.
				_n.Add(new Node{Name="klic", Label="klic", Value=this.klic??"", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
			}
			{
				if(this.n32!=null) _n.Add(new Node{Name="n32", Label="n32", Value=this.n32??"", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
			}
			{
				if(this.n55!=null) _n.Add(new Node{Name="n55", Label="n55", Value=this.n55??"", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
			}
			{
				if(this.poradi!=null) _n.Add(new Node{Name="poradi", Label="poradi", Value=this.poradi??"", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
			}
			{
				if(this.plati_od!=null) _n.Add(new Node{Name="plati_od", Label="plati_od", Value=this.plati_od+"", ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
			}
			{
				if(this.plati_do!=null) _n.Add(new Node{Name="plati_do", Label="plati_do", Value=this.plati_do+"", ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
			}
			// Links the node back to this instance.
			_n.ValueObj=this;
			return _n;
		}

		public lvuinVetaType CopyTo(lvuinVetaType dest, MappingContext ctx)
		{
			// If dest was already registered in this context it is returned unchanged, so an
			// instance reached twice is copied only once.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			this.CopyToAtomic(dest);
			// Lets the context act after the field copy, for whatever it needs done with the pair.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public lvuinVetaType CopyToAtomic(
			lvuinVetaType dest)
		{
			// Copies through the property setters, so dest raises change notification for each
			// attribute that actually differs.
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}
	}
}
