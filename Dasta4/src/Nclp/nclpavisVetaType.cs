/*
 * Holds one record of six XML attributes: a required string klic, the optional strings n32, n55
 * and poradi, and the optional dates plati_od and plati_do. The record can be read from and
 * written to XML, checked against schema length rules, compared with another record to produce
 * update actions, changed by such actions, and turned into a Node tree. Every property setter
 * raises a change notification only when the value really changes, so Deserialize and
 * ProcessDocumentAction both notify listeners. TRACE is defined so that the Trace.WriteLine call
 * in NotifyPropertyChanged is compiled in, since Trace methods are conditional on that symbol.
 */
#define TRACE
using Dasta4;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using Xsd = obvaRel.Xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.Nclp{
	[DataContract(Name="nclpavisVetaType", Namespace="")]
	[Field(NodeUri=@"nclpavisVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclpavisVetaType: INativeSerializable, IValidatable, IVersioned<nclpavisVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged{
		/// <summary>
		/// Holds the subscriber list for PropertyChanged; the add and remove accessors update it
		/// without a lock.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged{
			add{
		     PropertyChangedEventHandler current;
		     PropertyChangedEventHandler updated;
			    // Reads the current list, builds a combined delegate and publishes it only if the
			    // field still holds what was read; if another thread changed it in between, the
			    // loop retries, so no concurrent subscription is lost.
			    do{
			        current = _propertyChanged;
			        updated =
			            (PropertyChangedEventHandler) System.Delegate.Combine(current,  value);
			    } while (System.Threading.Interlocked.CompareExchange(ref _propertyChanged, updated, current) != current);
			}
			remove{
		     PropertyChangedEventHandler current;
		     PropertyChangedEventHandler updated;
			    // Same compare-and-swap retry as in add, using Delegate.Remove.
			    do{
			        current = _propertyChanged;
			        updated =
			            (PropertyChangedEventHandler) System.Delegate.Remove(current,  value);
			    } while (System.Threading.Interlocked.CompareExchange(ref _propertyChanged, updated, current) != current);
			}}
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    // An exception thrown by a subscriber is traced and swallowed, so a failing handler
		    // cannot break the property setter that called this.
		    try
		    {
		        if (_propertyChanged != null)
		        {
		            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		        }
		    }
		    catch (Exception eee)
		    {
		        Trace.WriteLine(eee.ToString());
		    }
		    // Runs after the handlers and even when there are no subscribers, so the tree listener
		    // always hears about a change.
		    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Creates a record with defaults applied through InitDefaults.
		/// </summary>
		public nclpavisVetaType()
		{
		    InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a bare baseline to diff
		/// against.
		/// </summary>
		public nclpavisVetaType(bool initDefaults)
		{
		    if (initDefaults)
		    {
		        InitDefaults();
		    }
		}
	
		public virtual void InitDefaults()
		{
		}
		 /// <summary>
		 /// Writes only attributes, so the caller must already have opened an element;
		 /// SerializeAsElement does that. Dates are formatted with XmlConvertAtomic first.
		 /// </summary>
		 public virtual void Serialize(XmlWriter xw)
		{
		    XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
		    XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
		    XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
		    XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
		    XmlUtil.WriteAttribute(xw, Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
		    XmlUtil.WriteAttribute(xw, Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		} // Serialize
		public virtual void SerializeAsElement(XmlWriter xw)
		{
		    // The element takes the type's own name and has an empty namespace.
		    xw.WriteStartElement("nclpavisVetaType", "");
		    this.Serialize(xw);
		    xw.WriteEndElement();
		} // SerializeAsElement
		 /// <summary>
		 /// Expects the reader on the start tag; each attribute is optional, and each parse runs
		 /// inside xr.Try with the schema file and line, so errors point to the schema definition.
		 /// </summary>
		 public static nclpavisVetaType Deserialize(XmlReaderEx xr)
		{
		    var o=new nclpavisVetaType();
		    if (xr.MoveToAttribute("klic", ""))
		        xr.Try(()=>o.klic=(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 448);
		    if (xr.MoveToAttribute("n32", ""))
		        xr.Try(()=>o.n32=(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 449);
		    if (xr.MoveToAttribute("n55", ""))
		        xr.Try(()=>o.n55=(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 450);
		    if (xr.MoveToAttribute("poradi", ""))
		        xr.Try(()=>o.poradi=(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 451);
		    if (xr.MoveToAttribute("plati_od", ""))
		        xr.Try(()=>o.plati_od=(Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 452);
		    if (xr.MoveToAttribute("plati_do", ""))
		        xr.Try(()=>o.plati_do=(Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 453);
		    // Returns from the last attribute to the element itself, so IsEmptyElement and Depth
		    // describe the element and not an attribute.
		    xr.MoveToElement();
		    if (!xr.IsEmptyElement)
		    {
		        // No child elements are defined, so any content is skipped. For example, with
		        // <nclpavisVetaType><x/></nclpavisVetaType> the first Read lands on x at depth 1
		        // and the loop then reads until the closing tag at the outer depth.
		        int outerDepth=xr.Depth;
		        xr.ObjectParsingStart(o);
		        xr.Read();
		        if (xr.NodeType!= XmlNodeType.EndElement)
		        {
		            while (xr.Read() && xr.Depth!=outerDepth)
		            {
		            } // while
		        }
		    }
		    else xr.ObjectParsingStart(o);
		    // In both branches this final Read moves past the element's end, leaving the reader on
		    // whatever follows.
		    xr.Read();
		    xr.ObjectParsingEnd(o);
		    return o;
		} // Deserialize
		 /// <summary>
		 /// Matches only an element node whose local name and namespace both equal the given
		 /// values.
		 /// </summary>
		 public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		    return xr.NamespaceURI==ns
		      && xr.LocalName==localName
		      && xr.NodeType== XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, 
		    int? index = 0
		    )
		{
		    // A derived class passes calledFromDerived true so that these context hooks run once,
		    // from the derived call, rather than twice.
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		    // The fields are checked in a fixed order, so violations are added in that order.
		    ValidateKlic(ctx, path);
		    ValidateN32(ctx, path);
		    ValidateN55(ctx, path);
		    ValidatePoradi(ctx, path);
		    ValidatePlati_od(ctx, path);
		    ValidatePlati_do(ctx, path);
		    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// klic is required: null gives a Required violation. A present value must be 1 to 8
		/// characters, so "" reports MinLength with actual length 0 and a 9-character value reports
		/// MaxLength.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
		    if (this.klic!=null) {
		        if (this.klic.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=448});
		        if (this.klic.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "8", this.klic.Length, this.klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=448});
		    } else {
		        ctx.AddViolation(new SchemaViolation(path+"[@klic]",   "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=448});
		    }
		}
		/// <summary>
		/// n32 is optional, so null adds nothing; a present value must be 1 to 32 characters.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
		    if (this.n32!=null) {
		        if (this.n32.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=449});
		        if (this.n32.Length>32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=449});
		    } else {
		    }
		}
		/// <summary>
		/// Optional; a present n55 must be 1 to 55 characters.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
		    if (this.n55!=null) {
		        if (this.n55.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=450});
		        if (this.n55.Length>55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=450});
		    } else {
		    }
		}
		/// <summary>
		/// Optional; a present poradi must be 1 to 6 characters.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
		    if (this.poradi!=null) {
		        if (this.poradi.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=451});
		        if (this.poradi.Length>6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=451});
		    } else {
		    }
		}
		/// <summary>
		/// No rule applies to plati_od, so neither branch adds a violation.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
		    if (this.plati_od.HasValue) {
		    } else {
		    }
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
		    if (this.plati_do.HasValue) {
		    } else {
		    }
		}
		/// <summary>
		/// Both attributes keep Block out of XML serialization and mapping; it has no change
		/// notification.
		/// </summary>
		private Xsd.https___ezprava_net_xsd.BlockType _block;
		[NotMapped]
		[XmlIgnore]
		public Xsd.https___ezprava_net_xsd.BlockType Block
		{
		    get { return this._block; }
		    set { this._block=value;}
		}
		 private Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public Xsd.https___ezprava_net_xsd.AccessControl AccessControl{
		    // Created on first read, so this getter never returns null; there is no setter.
		    get { return this._AccessControl ?? (this._AccessControl=new Xsd.https___ezprava_net_xsd.AccessControl()); }
		} // AccessControl
		private Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{
		    // Lazily created like AccessControl, but it is a separate instance.
		    get { return this._AccessControlPrev ?? (this._AccessControlPrev=new Xsd.https___ezprava_net_xsd.AccessControl()); }
		} // AccessControlPrev

		 /// <summary>
		 /// Applies one action by matching its path exactly against an attribute name, one
		 /// character at a time. For example, "plati_do" has length 8, starts with 'p', fails
		 /// "poradi" at 'l', matches the "plati_" prefix and then 'd','o'. A null path becomes "",
		 /// and unknown paths change nothing.
		 /// </summary>
		 public void ProcessDocumentAction(Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
		    string path=(action.Path??"");
		    if (path.Length==4
		        && path[0]=='k' 
		        && path[1]=='l' 
		        && path[2]=='i' 
		        && path[3]=='c') {
		        // String attributes take StringValue from the action's value; the two dates take
		        // DateValue. Each assignment goes through the property setter, so it notifies.
		        klic=action.Value._choice_0.StringValue;
		    }
		    else if (path.Length>=1 
		        && path[0]=='n') {
		        // n
		        if (path.Length==3
		            && path[1]=='3' 
		            && path[2]=='2') {
		            n32=action.Value._choice_0.StringValue;
		        }
		        else if (path.Length==3
		            && path[1]=='5' 
		            && path[2]=='5') {
		            n55=action.Value._choice_0.StringValue;
		        }}
		    else if (path.Length>=1 
		        && path[0]=='p') {
		        // p
		        if (path.Length==6
		            && path[1]=='o' 
		            && path[2]=='r' 
		            && path[3]=='a' 
		            && path[4]=='d' 
		            && path[5]=='i') {
		            poradi=action.Value._choice_0.StringValue;
		        }
		        else if (path.Length>=6
		            && path[1]=='l' 
		            && path[2]=='a' 
		            && path[3]=='t' 
		            && path[4]=='i' 
		            && path[5]=='_') {
		            // plati_
		            if (path.Length==8
		                && path[6]=='o' 
		                && path[7]=='d') {
		                plati_od=action.Value._choice_0.DateValue;
		            }
		            else if (path.Length==8
		                && path[6]=='d' 
		                && path[7]=='o') {
		                plati_do=action.Value._choice_0.DateValue;
		            }}}
		    else {
		    }
		} // ProcessDocumentAction

		/// <summary>
		/// Untyped overload for the versioning interface; a null argument casts to null and leads
		/// to the creation branch.
		/// </summary>
		public System.Collections.Generic.List<Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, object newVersion)
		{
		    return GetActions(ctx, (nclpavisVetaType) newVersion
		    );
		} // GetActionsVersioned
		public System.Collections.Generic.List<Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, 
		    nclpavisVetaType newVersion
		    )
		{
		    var actions=new System.Collections.Generic.List<Xsd.https___ezprava_net_xsd.DocumentAction>();
		    // this is the old version and newVersion the new one; each differing field yields one
		    // update carrying both values.
		    var prevVersion=this;
		    // With no new version, this record is being created: a create action is added, and
		    // then an empty record without defaults is diffed against this. For example, if only
		    // klic="A1" is set, the result is a create action plus one update for klic.
		    if (newVersion==null)
		    {
		        prevVersion=new nclpavisVetaType(false);
		        newVersion=this;
		        UtilIVersioned.AddCreateAction(actions, this);
		        actions.AddRange(prevVersion.GetActions(ctx, newVersion));
		        return actions;
		    }
		    // String != compares contents, so equal text in different instances gives no update.
		    if (prevVersion.klic!=newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", prevVersion.klic, newVersion.klic);
		    if (prevVersion.n32!=newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", prevVersion.n32, newVersion.n32);
		    if (prevVersion.n55!=newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", prevVersion.n55, newVersion.n55);
		    if (prevVersion.poradi!=newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", prevVersion.poradi, newVersion.poradi);
		    if (prevVersion.plati_od!=newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", prevVersion.plati_od, newVersion.plati_od);
		    if (prevVersion.plati_do!=newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", prevVersion.plati_do, newVersion.plati_do);
		    return actions;
		} // GetActions

		/// <summary>
		/// Backing field for klic; its MaxLength attribute mirrors the 8-character limit in
		/// ValidateKlic.
		/// </summary>
		protected string _klic;
		[Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"nclpavisVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="klic")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(8)]
		public string klic
		{
		    get { return this._klic; }
		    set
		    {
		        // Assigning the current value again raises no notification.
		        if (value!=this._klic)
		        {
		            this._klic=value;
		            NotifyPropertyChanged("klic");
		        }
		    }
		} // klic
		protected string _n32;
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"nclpavisVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="n32")]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		public string n32
		{
		    get { return this._n32; }
		    set
		    {
		        if (value!=this._n32)
		        {
		            this._n32=value;
		            NotifyPropertyChanged("n32");
		        }
		    }
		} // n32
		protected string _n55;
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri=@"nclpavisVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="n55")]
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		public string n55
		{
		    get { return this._n55; }
		    set
		    {
		        if (value!=this._n55)
		        {
		            this._n55=value;
		            NotifyPropertyChanged("n55");
		        }
		    }
		} // n55
		protected string _poradi;
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"nclpavisVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="poradi")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		public string poradi
		{
		    get { return this._poradi; }
		    set
		    {
		        if (value!=this._poradi)
		        {
		            this._poradi=value;
		            NotifyPropertyChanged("poradi");
		        }
		    }
		} // poradi
		/// <summary>
		/// Nullable date; null means the attribute is absent, and Serialize converts it through
		/// XmlConvertAtomic.
		/// </summary>
		protected Xsd.AtomicTypes.Date? _plati_od;
		[Field(Label="plati_od", Optional=true, NodeUri=@"nclpavisVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_od")]
		public Xsd.AtomicTypes.Date? plati_od
		{
		    get { return this._plati_od; }
		    set
		    {
		        if (value!=this._plati_od)
		        {
		            this._plati_od=value;
		            NotifyPropertyChanged("plati_od");
		        }
		    }
		} // plati_od
		protected Xsd.AtomicTypes.Date? _plati_do;
		[Field(Label="plati_do", Optional=true, NodeUri=@"nclpavisVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_do")]
		public Xsd.AtomicTypes.Date? plati_do
		{
		    get { return this._plati_do; }
		    set
		    {
		        if (value!=this._plati_do)
		        {
		            this._plati_do=value;
		            NotifyPropertyChanged("plati_do");
		        }
		    }
		} // plati_do

		/// <summary>
		/// Link to the owning object; a plain property with no change notification.
		/// </summary>
		private object _parent;
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri=@"nclpavisVetaType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		public object __Parent
		{
		    get { return this._parent; }
		    set { this._parent=value;}
		} // __Parent

		public override string ToString()
		{
		    // Null strings and null dates become "" and are then filtered out. For example,
		    // klic="A1" and poradi="3" with everything else null give "A1, 3".
		    string[] parts=new string[]{klic??"", n32??"", n55??"", poradi??"", ""+plati_od, ""+plati_do};
		    return LinqUtil.Join(parts.Where(part=>part!=""), ", ");
		} // ToString

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		    // Without a context a fresh one is made, so only mapping within this call is tracked.
		    if (ctx==null) ctx=new MappingContextBase();
		    if (_n==null) _n=new Node(){Name="nclpavisVetaType"};
		    Node existing;
		    // If this record was already mapped in this context, the existing node's children are
		    // copied into _n instead of mapping again, so a record reached twice is not mapped a
		    // second time.
		    if (ctx.TryGetNode(this, out existing))
		    {
		        _n.AddChildrenFromTypeNode(existing);
		        return _n;
		    }
		    // Registered before its children are added, so a later lookup of this record in the
		    // same context finds this node.
		    ctx.AddNode(this, _n);
		    // klic is always added, with Value "" when it is null, because it is required
		    // (MinOccurs 1); the optional attributes are added only when present.
		    _n.Add(new Node(){Name="klic", Label="klic", Value=klic??"", ValueObj=klic, MinOccurs=1, MaxOccurs=1});
		    if (n32!=null) _n.Add(new Node(){Name="n32", Label="n32", Value=n32??"", ValueObj=n32, MinOccurs=0, MaxOccurs=1});
		    if (n55!=null) _n.Add(new Node(){Name="n55", Label="n55", Value=n55??"", ValueObj=n55, MinOccurs=0, MaxOccurs=1});
		    if (poradi!=null) _n.Add(new Node(){Name="poradi", Label="poradi", Value=poradi??"", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
		    if (plati_od.HasValue) _n.Add(new Node(){Name="plati_od", Label="plati_od", Value=""+plati_od, ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
		    if (plati_do.HasValue) _n.Add(new Node(){Name="plati_do", Label="plati_do", Value=""+plati_do, ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
		    // Links the node back to this record.
		    _n.ValueObj=this;
		    return _n;
		} // ToNode
	} // nclpavisVetaType
} // Dasta4.Nclp
