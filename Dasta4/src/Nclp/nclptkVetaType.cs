/*
 * Models one record with four text attributes and two optional dates, and moves it between XML,
 * change tracking, validation and a display tree. Every property setter raises change
 * notifications through NotifyPropertyChanged when the value changes. Serialize writes the six
 * attributes, and Deserialize reads them back into an instance built by the parameterless
 * constructor, so InitDefaults has already run. Validate checks presence and length limits that
 * match the Field attributes on the properties. GetActions diffs two instances into update actions
 * whose paths are the property names, and ProcessDocumentAction applies one such action by the
 * same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading;


	namespace Dasta4.Nclp
	{
		
	
		[DataContract(Name="nclptkVetaType",Namespace="")]
		[obvaRel.Util.Field(NodeUri = "nclptkVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public class nclptkVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclptkVetaType>,obvaRel.Xsd.IVersioned,obvaRel.Xsd.IProcessActions,obvaRel.Xsd.ITree , INotifyPropertyChanged
		{
			
			#region property changed
			/// <summary>
			/// Backing delegate for PropertyChanged, read and replaced only through CompareExchange
			/// in the accessors below.
			/// </summary>
			PropertyChangedEventHandler _propertyChanged;
			/// <summary>
			/// notify about property value change
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged
			{
				// Lock-free add: rebuild the combined delegate and retry until no other thread has
				// replaced _propertyChanged in between, so concurrent subscribers are never lost.
				add
				{
					// handler keeps the last value seen; CompareExchange returns what was actually
					// in the field, so a mismatch means another thread changed it and the loop
					// retries from that newer value.
					PropertyChangedEventHandler handler = _propertyChanged;
					PropertyChangedEventHandler assumed;
					do
					{
						assumed = handler;
						PropertyChangedEventHandler newSubcs = assumed + value;
						handler = Interlocked.CompareExchange(ref _propertyChanged, newSubcs, assumed);
					}while(handler != assumed);
				}
				
				remove
				{
					// Same retry loop as add, but subtracting; removing a handler that was never
					// subscribed yields the same delegate, so the exchange succeeds on the first
					// pass and nothing changes.
					PropertyChangedEventHandler handler = _propertyChanged;
					PropertyChangedEventHandler assumed;
					do
					{
						assumed = handler;
						PropertyChangedEventHandler newSubcs = assumed - value;
						handler = Interlocked.CompareExchange(ref _propertyChanged, newSubcs, assumed);
					}while(handler != assumed);
				}
			}
			
			/// <summary>
			/// notify internall and about property value change
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
			{
				// A throwing subscriber is only traced, so the setter that raised the event does
				// not fail and the listener call on the next line still runs.
				try {if(_propertyChanged!=null)_propertyChanged(this,new PropertyChangedEventArgs(propertyName));} catch(Exception x) { Trace.WriteLine(x.ToString());}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			#endregion
			
			
			AccessControl _AccessControl;
			/// <summary>
			/// Deserialize depends on this constructor running InitDefaults before any attribute is
			/// read.
			/// </summary>
			public nclptkVetaType()
			{
				InitDefaults();
			}
			/// <summary>
			/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
			/// diff against.
			/// </summary>
			public nclptkVetaType(bool initDefaults)
			{
				if(initDefaults) InitDefaults();
			}
			public virtual void InitDefaults()
			{ 
			}
			/// <summary>
			/// Writes attributes only, so the caller must already have opened the element, as
			/// SerializeAsElement does; the two dates go through XmlConvertAtomic for their text
			/// form.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteAttribute(xw,this.klic,"klic","");
				XmlUtil.WriteAttribute(xw,this.n32,"n32","");
				XmlUtil.WriteAttribute(xw,this.n55,"n55","");
				XmlUtil.WriteAttribute(xw,this.poradi,"poradi","");
				XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.plati_od),"plati_od","");
				XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.plati_do),"plati_do","");
			}
			public virtual void SerializeAsElement(XmlWriter xw)
			{	
				xw.WriteStartElement("nclptkVetaType","");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			public static nclptkVetaType Deserialize( XmlReaderEx xr )
			{	//deserialize, must be _after_ initdefults
				
				var o = new nclptkVetaType();
				
				// An attribute that is absent leaves its property null; each read goes through
				// xr.Try with the schema file and the same position number the matching validator
				// reports as XsdLineNr.
				if(xr.MoveToAttribute("klic","")) xr.Try(()=>o.klic=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",905);
				if(xr.MoveToAttribute("n32","")) xr.Try(()=>o.n32=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",906);
				if(xr.MoveToAttribute("n55","")) xr.Try(()=>o.n55=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",907);
				if(xr.MoveToAttribute("poradi","")) xr.Try(()=>o.poradi=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",908);
				if(xr.MoveToAttribute("plati_od","")) xr.Try(()=>o.plati_od=Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",909);
				if(xr.MoveToAttribute("plati_do","")) xr.Try(()=>o.plati_do=Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",910);
    			// Returns from the last attribute to the element itself so IsEmptyElement and
    			// Depth describe the element, not an attribute.
    			xr.MoveToElement();
				if(!xr.IsEmptyElement)
				{
					// Child content is skipped, not read into properties: for an element at depth
					// 3 with a child, Read steps to depth 4 and the loop reads on until it is back
					// at depth 3, which is the element's end tag.
					int numEle= xr.Depth;
					xr.ObjectParsingStart(o);
				    xr.Read();
				    if (xr.NodeType != XmlNodeType.EndElement)
	    			{
						while (xr.Read()) 
						{
							if (xr.Depth == numEle)	break;//we are at the end element
						}
	    			}	
			    }
				else xr.ObjectParsingStart(o);
				// Steps past the end tag or the empty element, leaving the reader on whatever
				// follows for the caller.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			#region validation
			public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
			{
				// The name and namespace come from the caller, so the same type can be recognised
				// under whatever element name its parent uses.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
			public virtual void Validate(ValidationContext ctx,string path = null,bool anonymous = true,bool calledFromDerived = false,int? index = 0)
			{	
				// A derived type passes calledFromDerived true so the before hook and the final
				// ctx.Validate run once, from the derived call, rather than twice.
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path,anonymous);
				ValidateKlic(ctx,path);
				ValidateN32(ctx,path);
				ValidateN55(ctx,path);
				ValidatePoradi(ctx,path);
				ValidatePlati_od(ctx,path);
				ValidatePlati_do(ctx,path);
				
				if(!calledFromDerived) ctx.Validate(this, path,anonymous);
			}
			#region klic
			public void ValidateKlic(ValidationContext ctx, string path = null)
			{
				// klic is the only required attribute here: null gives a Required violation, and
				// otherwise its length must be 1 to 8, so "" reports MinLength with 0 and a
				// nine-character value reports MaxLength with 9.
				if(klic != null)
				{
					if(klic.Length < 1)	ctx.AddViolation(new SchemaViolation(path+"[@klic]","MinLength","1",klic.Length,klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=905});
					if(klic.Length > 8)	ctx.AddViolation(new SchemaViolation(path+"[@klic]","MaxLength","8",klic.Length,klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=905});
				}
				else ctx.AddViolation( new SchemaViolation(path + "[@klic]", "Required")
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
                    XsdLineNr = 905
                });
			}
			#endregion
			#region n32
			public void ValidateN32(ValidationContext ctx, string path = null)
			{
				// Optional: null adds no violation, while a present value must be 1 to 32
				// characters, so an empty string still fails MinLength.
				if(n32 != null)
				{
					if(n32.Length < 1)	ctx.AddViolation(new SchemaViolation(path+"[@n32]","MinLength","1",n32.Length,n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=906});
					if(n32.Length > 32)	ctx.AddViolation(new SchemaViolation(path+"[@n32]","MaxLength","32",n32.Length,n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=906});
				}
			}
			#endregion
			#region n55
			public void ValidateN55(ValidationContext ctx, string path = null)
			{
				// Same rule as n32 with an upper bound of 55.
				if(n55 != null)
				{
					if(n55.Length < 1)	ctx.AddViolation(new SchemaViolation(path+"[@n55]","MinLength","1",n55.Length,n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=907});
					if(n55.Length > 55)	ctx.AddViolation(new SchemaViolation(path+"[@n55]","MaxLength","55",n55.Length,n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=907});
				}
			}
			#endregion
			#region poradi
			public void ValidatePoradi(ValidationContext ctx, string path = null)
			{
				// Same rule with an upper bound of 6.
				if(poradi != null)
				{
					if(poradi.Length < 1)	ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",poradi.Length,poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=908});
					if(poradi.Length > 6)	ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",poradi.Length,poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=908});
				}
			}
			#endregion
			#region plati_od
			public void ValidatePlati_od(ValidationContext ctx, string path = null)
			{
				if(plati_od != null)
				{
				}
			}
			#endregion
			#region plati_do
			public void ValidatePlati_do(ValidationContext ctx, string path = null)
			{
				if(plati_do != null)
				{
				}
			}
			#endregion
			#endregion
			
			#region properties
			
			/// <summary>
			///  EDIT directive - if this attribute we reconstruct instance of derived class from parent xml string
			/// </summary>
			[XmlIgnore]
			[NotMapped]
			public BlockType Block {get;set;}
				/// <summary>
				/// Created on first read, so the getter returns a non-null object; excluded from
				/// XML and mapping.
				/// </summary>
				[XmlIgnore][NotMapped]
				public AccessControl AccessControl {get {return this._AccessControl??(this._AccessControl= new AccessControl());}}
				
				/// <summary>
				/// Same lazy creation as AccessControl, on its own field.
				/// </summary>
				AccessControl _AccessControlPrev;
				[XmlIgnore][NotMapped]
				public AccessControl AccessControlPrev {get {return this._AccessControlPrev??(this._AccessControlPrev= new AccessControl());}}
			/// <summary>
			///  implements @eZprava.net/DocumentAction
			/// </summary>
			public void ProcessDocumentAction(DocumentActionType action)
			{
				// A null path becomes "" and then matches no branch; paths are first narrowed by
				// their first character and then compared whole, and any unmatched path is ignored
				// without error.
				string uri = action.Path??"";
				if(uri=="klic") { klic = action.Value._choice_0.StringValue; }				else
				if(uri.Length>0 && uri[0]=='n')
				{
					// Text fields take StringValue from _choice_0, while the dates below take
					// DateValue.
					if(uri=="n32") { n32 = action.Value._choice_0.StringValue; }					else
					if(uri=="n55") { n55 = action.Value._choice_0.StringValue; }				}
				else
				if(uri.Length>0 && uri[0]=='p')
				{
					if(uri=="poradi") { poradi = action.Value._choice_0.StringValue; }					else
					if(uri.Length>5 && uri.Substring(1,5)=="lati_")
					{ 
						if(uri=="plati_od") { plati_od = action.Value._choice_0.DateValue; }						else
						if(uri=="plati_do") { plati_do = action.Value._choice_0.DateValue; }					}
				}
			}
			public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{
				// A newVersion of another type throws InvalidCastException, while null passes
				// through and is handled as a new record.
				return GetActions(ctx, (nclptkVetaType)newVersion);
			}
			public List<DocumentAction> GetActions(ActionsContext ctx, nclptkVetaType newVersion)
			{
				var r = new List<DocumentAction>();
				var Old = this;
				// A null newVersion means this record is new: a create action is added, then a
				// blank instance is diffed against this, so each non-null property yields an
				// update from null. That inner call has a non-null argument, so it takes the else
				// branch and does not recurse again.
				if(newVersion == null)
				{
					Old = new nclptkVetaType(false);
					newVersion = this;
					UtilIVersioned.AddCreateAction(r,this);
					r.AddRange(Old.GetActions(ctx, newVersion));
					return r;
				}
				else
				{	
					// Each differing property yields one update whose path is the property name,
					// the same names ProcessDocumentAction accepts, so the list can be replayed
					// onto another instance.
					if(Old.klic != newVersion.klic ) UtilIVersioned.AddUpdate(r, "klic", Old.klic,newVersion.klic);
					if(Old.n32 != newVersion.n32 ) UtilIVersioned.AddUpdate(r, "n32", Old.n32,newVersion.n32);
					if(Old.n55 != newVersion.n55 ) UtilIVersioned.AddUpdate(r, "n55", Old.n55,newVersion.n55);
					if(Old.poradi != newVersion.poradi ) UtilIVersioned.AddUpdate(r, "poradi", Old.poradi,newVersion.poradi);
					if(Old.plati_od != newVersion.plati_od ) UtilIVersioned.AddUpdate(r, "plati_od", Old.plati_od,newVersion.plati_od);
					if(Old.plati_do != newVersion.plati_do ) UtilIVersioned.AddUpdate(r, "plati_do", Old.plati_do,newVersion.plati_do);
					return r;
				}	
			}
			
			protected string _klic;
			[DataMemberAttribute(Name="klic")]
			[MaxLength(8)]
			[XmlAttribute(AttributeName="klic")]
			[obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclptkVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public string klic 
			{
				get { return _klic; }
				set
				{
					// Assigning the value already held raises no notification; only a real change
					// stores the value and notifies.
					if(value !=_klic)
					{ 
						_klic = value;
						NotifyPropertyChanged("klic");
					}
				}
			} 	
			protected string _n32;
			[DataMemberAttribute(Name="n32")]
			[XmlAttribute(AttributeName="n32")]
			[MaxLength(32)]
			[obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclptkVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public string n32 
			{
				get { return _n32; }
				set
				{
					if(value !=_n32)
					{ 
						_n32 = value;
						NotifyPropertyChanged("n32");
					}
				}
			} 	
			protected string _n55;
			[DataMemberAttribute(Name="n55")]
			[XmlAttribute(AttributeName="n55")]
			[MaxLength(55)]
			[obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclptkVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public string n55 
			{
				get { return _n55; }
				set
				{
					if(value !=_n55)
					{ 
						_n55 = value;
						NotifyPropertyChanged("n55");
					}
				}
			} 	
			protected string _poradi;
			[DataMemberAttribute(Name="poradi")]
			[MaxLength(6)]
			[XmlAttribute(AttributeName="poradi")]
			[obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclptkVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public string poradi 
			{
				get { return _poradi; }
				set
				{
					if(value !=_poradi)
					{ 
						_poradi = value;
						NotifyPropertyChanged("poradi");
					}
				}
			} 	
			
			protected Date? _plati_od;
			[DataMemberAttribute(Name="plati_od")]
			[obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "nclptkVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public Date? plati_od 
			{
				get { return _plati_od; }
				set
				{
					if(value !=_plati_od)
					{ 
						_plati_od = value;
						NotifyPropertyChanged("plati_od");
					}
				}
			} 	
			protected Date? _plati_do;
			[DataMemberAttribute(Name="plati_do")]
			[obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "nclptkVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
			
 public Date? plati_do 
			{
				get { return _plati_do; }
				set
				{
					if(value !=_plati_do)
					{ 
						_plati_do = value;
						NotifyPropertyChanged("plati_do");
					}
				}
			} 	
			/// <summary>
			/// Plain field with no change notification and no XML serialization.
			/// </summary>
			object _parent;
			[DataMemberAttribute(Name="__Parent")]
			[XmlElementAttribute(ElementName="__Parent")]
			[NotMapped]
			[XmlIgnore]
			[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "nclptkVetaType:__Parent")]
 public object __Parent { get {return _parent;} set {_parent = value;} }
				public override string ToString()
				{
					// Nulls become "" and every empty entry, including an absent date, is dropped
					// before joining with ", ".
					var s = new string[]{klic ?? "",n32 ?? "",n55 ?? "",poradi ?? "",plati_od +"",plati_do +""}.Where(o=>o!="").Join(", ");
					return s;
				}
				 
				public virtual Node ToNode(Node _n=null,INodeMap ctx=null)
				{	
					// Missing arguments are created here, so a top-level call needs neither a node
					// nor a context.
					if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
					if(_n == null) _n = new Node{Name="nclptkVetaType"};
					Node nt;			
					// When this object has already been mapped in ctx, its existing children are
					// copied instead of being rebuilt, so an object reached twice is walked only
					// once.
					if(ctx.TryGetNode(this,out nt))
					{
						_n.AddChildrenFromTypeNode(nt);
						return _n;
					}
					
					// Registered before children are added so a later lookup of this object during
					// the same mapping finds the node.
					ctx.AddNode(this, _n);
					
					{_n.Add(new Node() {Name="klic", Label="klic", Value=klic??"", ValueObj = this.klic,MinOccurs=1,MaxOccurs=1});}
					if(n32!=null ) {_n.Add(new Node() {Name="n32", Label="n32", Value=n32??"", ValueObj = this.n32,MinOccurs=0,MaxOccurs=1});}
					if(n55!=null ) {_n.Add(new Node() {Name="n55", Label="n55", Value=n55??"", ValueObj = this.n55,MinOccurs=0,MaxOccurs=1});}
					if(poradi!=null ) {_n.Add(new Node() {Name="poradi", Label="poradi", Value=poradi??"", ValueObj = this.poradi,MinOccurs=0,MaxOccurs=1});}
					if(plati_od != null) {_n.Add(new Node() {Name="plati_od", Label="plati_od", Value=plati_od +"", ValueObj = plati_od,MinOccurs=0,MaxOccurs=1});}
					if(plati_do != null) {_n.Add(new Node() {Name="plati_do", Label="plati_do", Value=plati_do +"", ValueObj = plati_do,MinOccurs=0,MaxOccurs=1});}
					_n.ValueObj = this;
					return _n;
				}			
			#endregion
		}

	}
