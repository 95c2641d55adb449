/*
 * Holds one record of six XML attributes (klic, n32, n55, poradi and the dates plati_od and
 * plati_do), reads and writes it as XML, checks the schema limits and builds a tree node from it.
 * Deserialize reads and checks the attributes, then skips any child content and reports it.
 * Validate runs the per-attribute checks between two hooks on the validation context. GetActions
 * turns the difference between this instance and a newer one into update actions, and
 * ProcessDocumentAction applies one such action by its path. Every property setter raises a change
 * notification only when the value really changes.
 */
#pragma warning disable 1591
#region using
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

#endregion
namespace Dasta4
{
	[Field(NodeUri = "lmipanVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "lmipanVetaType", Namespace = "")]
	public class lmipanVetaType : INativeSerializable, IValidatable, IVersioned<lmipanVetaType>, IVersioned, IProcessActions ,ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors change it only
		/// through compare-exchange loops.
		/// </summary>
		PropertyChangedEventHandler PropertyChanged_ev;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Lock-free subscribe: build the combined delegate from a snapshot and store it
				// only if the field still holds that snapshot. If another thread changed the field
				// in between, the loop retries with the fresh value, so no handler is lost.
				for(;;){
					var targetEvent = PropertyChanged_ev;
					var newEvent = (PropertyChangedEventHandler) Delegate.Combine(targetEvent, value);
					var orgEvent = Interlocked.CompareExchange(ref PropertyChanged_ev, newEvent, targetEvent);
					if(orgEvent == targetEvent)
						break;
				}
			}
			remove
			{
				// Same loop for unsubscribing; Delegate.Remove yields null once the last handler
				// is gone, which leaves the event empty.
				for(;;){
					var targetEvent = PropertyChanged_ev;
					var newEvent = (PropertyChangedEventHandler) Delegate.Remove(targetEvent, value);
					var orgEvent = Interlocked.CompareExchange(ref PropertyChanged_ev, newEvent, targetEvent);
					if(orgEvent == targetEvent)
						break;
				}
			}
		}

		/// <summary>
		/// Handler exceptions are caught and traced so a failing subscriber cannot abort the
		/// property setter. NotifyListener sits outside the try and is called even when there are
		/// no subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
		    try {
				if (PropertyChanged_ev != null)
					PropertyChanged_ev(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception e) {
				Trace.WriteLine(e);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


		#region Constructors and initializers

		/// <summary>
		/// InitDefaults is empty here but virtual, so a derived type can supply defaults at
		/// construction.
		/// </summary>
		public lmipanVetaType()

		{
			InitDefaults();

		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
		/// against.
		/// </summary>
		public lmipanVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#endregion


		#region Serialization
		/// <summary>
		/// Writes attributes only, so the caller must already have opened an element;
		/// SerializeAsElement does that wrapping.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lmipanVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();

		}

		/// <summary>
		/// Expects the reader on the element itself. The first pass only reports unknown attributes
		/// and keeps going. Each key is the namespace plus ":" plus the local name, so an
		/// unqualified "klic" becomes ":klic". Namespace declarations and xsi attributes are
		/// exempt.
		/// </summary>
		public static lmipanVetaType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				var expAttrs = new HashSet<string>{
					":klic",
					":n32",
					":n55",
					":poradi",
					":plati_od",
					":plati_do"
				};
				do
				{
					if(xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"
					&& !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
										{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1284});
				}
				while(xr.MoveToNextAttribute());
			}


			var o = new lmipanVetaType();

			// Each known attribute is read inside xr.Try along with its schema location; the two
			// dates are parsed with Date.Parse.
			if(xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1285);
			if(xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1286);
			if(xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1287);
			if(xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1288);
			if(xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1289);
			if(xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1290);
			// Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
			// describe the element.
			xr.MoveToElement();

			// The type allows no child content. Example: the element sits at depth d with a child
			// <x/>. Read lands on <x/> at d+1, which is reported, and the loop reads until it is
			// back at depth d, on the end tag.
			if(!xr.IsEmptyElement) {
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType!=XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
									{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1284});
					while(xr.Read() && xr.Depth!=parentDepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Tests only the current node: it must be an element with this name and namespace. The
		/// reader is not moved.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
		}
		#endregion

		#region Validation

		/// <summary>
		/// Order is OnBeforeValidate, the six attribute checks, then ctx.Validate. A derived type's
		/// Validate can pass calledFromDerived = true when calling the base, so that both hooks run
		/// only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);

			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// klic is the only required attribute: null gives a Required violation. Otherwise its
		/// length must be exactly 1, so "" reports MinLength with 0 and "AB" reports MaxLength with
		/// 2.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, String path = null)
		{
			if(klic != null)
			{
				if(klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1",  klic.Length, klic)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1285});
				if(klic.Length > 1)
			 		ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1",  klic.Length, klic)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1285});
				
			}
			else
			{
			 	ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null,  null, null)
							     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1285});

			}	
		}
		/// <summary>
		/// Optional: null adds no violation. Otherwise the length must be 1 to 32. n55 and poradi
		/// follow the same pattern with limits of 55 and 6.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, String path = null)
		{
			if(n32 != null)
			{
				if(n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1",  n32.Length, n32)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1286});
				if(n32.Length > 32)
			 		ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32",  n32.Length, n32)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1286});

			}
		}
		public void ValidateN55(ValidationContext ctx, String path = null)
		{
			if(n55 != null)
			{
				if(n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1",  n55.Length, n55)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1287});
				if(n55.Length > 55)
			 		ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55",  n55.Length, n55)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1287});

			}
		}
		public void ValidatePoradi(ValidationContext ctx, String path = null)
		{
			if(poradi != null)
			{
				if(poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1",  poradi.Length, poradi)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1288});
				if(poradi.Length > 6)
			 		ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6",  poradi.Length, poradi)
								     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1288});

			}
		}
		public void ValidatePlati_od(ValidationContext ctx, String path = null)
		{
			if(plati_od != null)
			{}
			
		}
		public void ValidatePlati_do(ValidationContext ctx, String path = null)
		{
			if(plati_do != null)
			{}
			
		}
		#endregion

		#region Getters/setters

		#endregion
		/// <summary>
		/// Excluded from XML and mapping. Unlike the schema attributes, setting it raises no change
		/// notification.
		/// </summary>
		https___ezprava_net_xsd.BlockType _Block;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		/// <summary>
		/// Both AccessControl objects are created lazily on first read, so the getters never return
		/// null, and they have no setters.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl, _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}

		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}

		protected string _klic;
        #region IProcessActions Implementation
		/// <summary>
		/// Matches action.Path character by character against the attribute names; a null path
		/// becomes "" and matches nothing. Example: "plati_do" has length 8, starts with 'p', has
		/// "lati_" at 1–5 and "do" at 6–7, so it sets plati_do. Unknown paths are ignored.
		/// Assignment goes through the setters, so notifications fire.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c'){
				klic = action.Value._choice_0.StringValue;
			}else if(path.Length >= 1 && path[0] == 'n'){
				if(path.Length == 3 && path[1] == '3' && path[2] == '2'){
					n32 = action.Value._choice_0.StringValue;
				}else if(path.Length == 3 && path[1] == '5' && path[2] == '5'){
					n55 = action.Value._choice_0.StringValue;
				}
			}else if(path.Length >= 1 && path[0] == 'p'){
				if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i'){
					poradi = action.Value._choice_0.StringValue;
				}else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_'){
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd'){
						plati_od = action.Value._choice_0.DateValue;
					}else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o'){
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}

		
		/// <summary>
		/// The cast throws for an object of another type; null passes through and takes the
		/// creation branch.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lmipanVetaType) newVersion);
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lmipanVetaType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var thisVal = this;
			// A null newVersion means this instance is new. A create action is added, then this
			// instance is diffed against a blank one, so each non-null attribute yields an update.
			// Example: only klic = "A" set gives a create action plus one klic update.
			if(newVersion == null){
				thisVal = new lmipanVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(thisVal.GetActions(ctx, newVersion));
				return actions;
			}
			
			// String != compares values, not references, so equal text in different instances
			// produces no action.
			if(thisVal.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(actions, "klic", thisVal.klic, newVersion.klic);
			if(thisVal.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(actions, "n32", thisVal.n32, newVersion.n32);
			if(thisVal.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(actions, "n55", thisVal.n55, newVersion.n55);
			if(thisVal.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(actions, "poradi", thisVal.poradi, newVersion.poradi);
			if(thisVal.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(actions, "plati_od", thisVal.plati_od, newVersion.plati_od);
			if(thisVal.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(actions, "plati_do", thisVal.plati_do, newVersion.plati_do);

			return actions;
		}
#endregion

		/// <summary>
		/// The attributes mark klic as required with length 1. The setter notifies only on a real
		/// change; CallerMemberName passes "klic" as the property name.
		/// </summary>
		[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lmipanVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="klic")]
		[MaxLength(1)]
		[XmlAttribute(AttributeName = "klic")]
		public String klic
		{
			get { return this._klic; }
			set
			{
				if(this._klic != value)
				{
					this._klic = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _n32;
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lmipanVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="n32")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32")]
		public String n32
		{
			get { return this._n32; }
			set
			{
				if(this._n32 != value)
				{
					this._n32 = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _n55;
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lmipanVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="n55")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55")]
		public String n55
		{
			get { return this._n55; }
			set
			{
				if(this._n55 != value)
				{
					this._n55 = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _poradi;
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lmipanVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="poradi")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		public String poradi
		{
			get { return this._poradi; }
			set
			{
				if(this._poradi != value)
				{
					this._poradi = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_od;
		[Field(Label = "plati_od", Optional = true, NodeUri = "lmipanVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="plati_od")]
		public Date? plati_od
		{
			get { return this._plati_od; }
			set
			{
				if(this._plati_od != value)
				{
					this._plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_do;
		[Field(Label = "plati_do", Optional = true, NodeUri = "lmipanVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name ="plati_do")]
		public Date? plati_do
		{
			get { return this._plati_do; }
			set
			{
				if(this._plati_do != value)
				{
					this._plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}


		/// <summary>
		/// The parent reference is not serialized, copied, diffed or put in the tree.
		/// </summary>
		object _Parent;
		[Field(Required = true, Optional = false, NodeUri = "lmipanVetaType:__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent
		{
			set { _Parent = value; }
			get
			{
				return _Parent;
			}
		}
	

		#region Mapping
		/// <summary>
		/// DestInstances acts as a visited set. If dest was already added in this context, it is
		/// returned without copying again, which stops repeated or cyclic copies that share a
		/// context.
		/// </summary>
		public lmipanVetaType CopyTo(lmipanVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Clone uses a fresh context and a default-constructed target, so InitDefaults runs on the
		/// copy before the values are copied.
		/// </summary>
		public object Clone(){
			return CopyTo(new lmipanVetaType(), new MappingContext());
		}

		/// <summary>
		/// Copies the six schema attributes through the setters, so the destination raises
		/// notifications for values that differ. Block, AccessControl and the parent are not
		/// copied.
		/// </summary>
		public lmipanVetaType CopyToAtomic(lmipanVetaType dest)
		{
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}
		#endregion
			  
		public override string ToString()
		{
		    // Empty strings are dropped; a date without a value prints as "" and is dropped too.
		    // Example: klic "A", poradi "3", the rest unset gives "A, 3".
		    return (new[]{klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString()}).Where(o => o != "").Join(", ");
		}
		
		// ITree implementation

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context or a target node, fresh ones are created.
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node{Name = "lmipanVetaType"};
			Node typeNode;
			// If this object was already mapped in the context, children are taken from its
			// earlier node instead of being rebuilt, which also ends recursion on shared or cyclic
			// references.
			if(ctx.TryGetNode(this, out typeNode)){
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The node is registered before its children are added, so a reference back to this
			// object during the build finds it.
			ctx.AddNode(this, _n);
			// klic is always added with MinOccurs 1, using "" when it is null. The optional
			// attributes appear only when they are set.
			_n.Add(new Node {
				Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1
			});
			if(n32 != null)
				_n.Add(new Node {
					Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1
				});
			if(n55 != null)
				_n.Add(new Node {
					Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1
				});
			if(poradi != null)
				_n.Add(new Node {
					Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1
				});
			if(plati_od != null)
				_n.Add(new Node {
					Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1
				});
			if(plati_do != null)
				_n.Add(new Node {
					Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1
				});
			// Links the node back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
