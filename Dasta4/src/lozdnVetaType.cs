/*
 * Maps one XML element with six attributes to a change-notifying object: four length-limited
 * strings (klic, n32, n55, poradi) and two optional dates (plati_od, plati_do). Deserialize reads
 * the attributes from an XmlReaderEx and records unexpected attributes or child nodes on the
 * reader instead of throwing; Serialize writes the same attributes back. Validate checks the
 * string lengths and requires klic, reporting into a ValidationContext. GetActions compares two
 * versions and produces update actions, and ProcessDocumentAction applies one such action by its
 * path. CopyTo, Clone and ToNode copy the object or turn it into a tree, using a context to track
 * instances already handled.
 */
using Dasta4;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using XmlAttrs = System.Xml.Serialization;
using DM = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4
{
	// <complexType name="lozdnVetaType call:false read:true write:true>
	[DataContract(Name="lozdnVetaType", Namespace="")]
	[FieldAttribute(NodeUri="lozdnVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lozdnVetaType : INativeSerializable, IValidatable, IVersioned<lozdnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
	
		/// <summary>
		/// Deserialize and Clone both build through this constructor, so an override of
		/// InitDefaults also runs for parsed and cloned objects.
		/// </summary>
		public lozdnVetaType()
		{
			InitDefaults();
		}
	
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
		/// compare against.
		/// </summary>
		public lozdnVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty here and virtual; it is called from the constructor, so an override runs before
		/// the derived constructor's body.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttrs.XmlIgnore]
		[Schema.NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read, so the getter never returns null; there is no setter to replace
		/// it.
		/// </summary>
		AccessControl _AccessControl;
		[XmlAttrs.XmlIgnore]
		[Schema.NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControlPrev;
		[XmlAttrs.XmlIgnore]
		[Schema.NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

		/// <summary>
		/// Required with length exactly 1, but the setter does not enforce this; only ValidateKlic
		/// reports it.
		/// </summary>
		[Field(Label="klic", MinLength=1, MaxLength=1, Required = true, Optional = false, NodeUri = "lozdnVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DM.MaxLength(1)]
		[XmlAttrs.XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		public string klic 
		{ 
			get 
			{ 
				return _klic; 
			}  
			set 
			{ 
				// String == compares by value, so assigning an equal string raises no
				// notification.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		
		protected string _klic;		

		[Field(Label="n32", MinLength=1, MaxLength=32, Optional = true, NodeUri = "lozdnVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DM.MaxLength(32)]
		[XmlAttrs.XmlAttribute(AttributeName="n32")]
		[DataMember(Name="n32")]
		public string n32 
		{ 
			get 
			{ 
				return _n32; 
			}  
			set 
			{ 
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		
		protected string _n32;		

		[Field(Label="n55", MinLength=1, MaxLength=55, Optional = true, NodeUri = "lozdnVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DM.MaxLength(55)]
		[XmlAttrs.XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		public string n55 
		{ 
			get 
			{ 
				return _n55; 
			}  
			set 
			{ 
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		
		protected string _n55;		

		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional = true, NodeUri = "lozdnVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DM.MaxLength(6)]
		[XmlAttrs.XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		public string poradi 
		{ 
			get 
			{ 
				return _poradi; 
			}  
			set 
			{ 
				if (value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		
		protected string _poradi;		

		/// <summary>
		/// There is no XmlAttribute mapping here; the date reaches XML only through Serialize,
		/// formatted by XmlConvertAtomic.
		/// </summary>
		[Field(Label="plati_od", Optional = true, NodeUri = "lozdnVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od 
		{ 
			get 
			{ 
				return _plati_od; 
			}  
			set 
			{ 
				// Nullable comparison: null to null counts as equal and raises no notification,
				// while null to a date counts as a change.
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		protected Date? _plati_od;		

		[Field(Label="plati_do", Optional = true, NodeUri = "lozdnVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do 
		{ 
			get 
			{ 
				return _plati_do; 
			}  
			set 
			{ 
				if (value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
		
		protected Date? _plati_do;		
		[Schema.NotMapped]
		[XmlAttrs.XmlIgnore]
		[XmlAttrs.XmlElement(ElementName="__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "lozdnVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Exceptions thrown by a handler are caught and traced, so the setter that called this
		/// still finishes; NotifyListener runs whether or not a handler failed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));				
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes, in a fixed order, so the caller must already have opened the
		/// element (SerializeAsElement does this).
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic");			
			xw.WriteAttribute(n32, "n32");			
			xw.WriteAttribute(n55, "n55");			
			xw.WriteAttribute(poradi, "poradi");			
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");			
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");			
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lozdnVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();			
		}
		
		/// <summary>
		/// Expects the reader on the element start. The first pass checks every attribute against
		/// the allowed set, keyed as namespace + ":" + local name; the allowed attributes have no
		/// namespace, so their keys start with ":". For example, an attribute klic in namespace
		/// "urn:a" gives "urn:a:klic", which is not in the set and is reported. Namespace
		/// declarations and XMLSchema-instance attributes are skipped.
		/// </summary>
		public static lozdnVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				var set = new HashSet<string>{
					":klic", 					":n32", 					":n55", 					":poradi", 					":plati_od", 					":plati_do"					
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!set.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1448});
				}
				while(xr.MoveToNextAttribute());
			}
			// The second pass reads each known attribute by name. Each read is wrapped in xr.Try
			// together with its schema location.
			var o = new lozdnVetaType();
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(() => {
					o.klic = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1449);
			if (xr.MoveToAttribute("n32", ""))
				xr.Try(() => {
					o.n32 = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1450);
			if (xr.MoveToAttribute("n55", ""))
				xr.Try(() => {
					o.n55 = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1451);
			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(() => {
					o.poradi = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1452);
			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => {
					o.plati_od = Date.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1453);
			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => {
					o.plati_do = Date.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1454);
			// The reader must go back from the attributes to the element before IsEmptyElement can
			// be checked.
			xr.MoveToElement();
			// This type has no child content, so any node other than the element's own end tag is
			// reported. The reader then skips ahead until it comes back to the starting depth,
			// which is the end tag.
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1448});
					
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else
				xr.ObjectParsingStart(o);
			// The final Read moves past the end tag or the empty element, so the caller continues
			// at the next sibling. ObjectParsingStart is called on both branches before this step.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Matches only the node kind, name and namespace; the attributes are not checked.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return 
				xr.NamespaceURI == ns &&
				xr.LocalName == localName && 
				xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped, so a
		/// derived type that calls this method does not trigger them twice.
		/// </summary>
		public virtual void Validate
			(ValidationContext ctx, string path = null, 
			bool anonymous = true, bool calledFromDerived = false, 
			int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}		

		/// <summary>
		/// A null klic gives a Required violation. Otherwise "" gives MinLength and "ab" (length 2)
		/// gives MaxLength with limit "1".
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1449});
				if (klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1449});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1449});
		}

		/// <summary>
		/// Optional: null gives no violation. A 33-character value gives MaxLength with limit "32".
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1450});
				if (n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1450});
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1451});
				if (n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1451});
			}
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1452});
				if (poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1452});
			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		
		#region hlaska_write
		/// <summary>
		/// A null Path is turned into "", which matches no case, so the action is ignored, just
		/// like an unknown path. The assignments go through the setters, so listeners are notified.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch(action.Path ?? "")
			{
			case "klic":
				klic = action.Value._choice_0.StringValue;
				break;
			case "n32":
				n32 = action.Value._choice_0.StringValue;
				break;
			case "n55":
				n55 = action.Value._choice_0.StringValue;
				break;
			case "poradi":
				poradi = action.Value._choice_0.StringValue;
				break;
			case "plati_od":
				plati_od = action.Value._choice_0.DateValue;
				break;
			case "plati_do":
				plati_do = action.Value._choice_0.DateValue;
				break;
			}
		}			
	
	
		/// <summary>
		/// The cast throws InvalidCastException for another type; null passes through and takes the
		/// create branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lozdnVetaType)newVersion);
		}

		//WriteMethod
		public List<DocumentAction> GetActions(ActionsContext ctx, lozdnVetaType newVersion)
		{
			// Treats this as the old version and adds one update for each field that differs, in a
			// fixed order.
			var actions = new List<DocumentAction>();
			var clen = this; 
			
			// With no new version, this is treated as newly created: a create action is added,
			// then a blank instance without defaults is compared against this. Each non-null field
			// becomes an update; for example, klic "A" alone gives a create action plus an update
			// of klic from null to "A".
			if (newVersion == null)
			{
				clen = new lozdnVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(clen.GetActions(ctx, newVersion));
				return actions;
			}
			
			if (clen.klic != newVersion.klic)
				actions.AddUpdate("klic", clen.klic, newVersion.klic);
			if (clen.n32 != newVersion.n32)
				actions.AddUpdate("n32", clen.n32, newVersion.n32);
			if (clen.n55 != newVersion.n55)
				actions.AddUpdate("n55", clen.n55, newVersion.n55);
			if (clen.poradi != newVersion.poradi)
				actions.AddUpdate("poradi", clen.poradi, newVersion.poradi);
			if (clen.plati_od != newVersion.plati_od)
				actions.AddUpdate("plati_od", clen.plati_od, newVersion.plati_od);
			if (clen.plati_do != newVersion.plati_do)
				actions.AddUpdate("plati_do", clen.plati_do, newVersion.plati_do);
			return actions;

		}
		#endregion hlaska_write
		
		#region Copy
		public lozdnVetaType CopyTo(lozdnVetaType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set. If dest was already added, it is returned
			// unchanged, so a destination reached twice is not copied or passed to AfterCopy
			// again.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// Each clone uses a fresh MappingContext. The new instance runs InitDefaults first,
			// and those values are then overwritten by the copy.
			return CopyTo(new lozdnVetaType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies field values only, without a context and without AfterCopy.
		/// </summary>
		public lozdnVetaType CopyToAtomic(lozdnVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}
		#endregion Copy
		
		#region ITree		

		public override string ToString()
		{
			// Null strings become "" and String.Concat of a null date gives "", and empty entries
			// are then dropped. For example, klic "A" and poradi "3" with everything else null
			// give "A, 3".
			var s = new[] {klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", String.Concat(plati_od), String.Concat(plati_do)};
			return s.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The context remembers objects already turned into nodes, so an instance reached
			// twice in one tree is expanded only once.
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node{Name = "lozdnVetaType"};
			Node node;
			if (ctx.TryGetNode(this, out node))
			{
				//uz v tomhle kontextu existuje
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// The object is registered before its children are added, so if it is reached again
			// during this build, the registered node is found.
			ctx.AddNode(this, _n);
			// klic is always added, with Value "" when it is null, to match MinOccurs 1; the
			// optional fields are added only when they are non-null.
			_n.Add(new Node{Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			if (n32 != null)
				_n.Add(new Node{Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
			if (n55 != null)
				_n.Add(new Node{Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
			if (poradi != null)
				_n.Add(new Node{Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			if (plati_od != null)
				_n.Add(new Node{Name = "plati_od", Label = "plati_od", Value = String.Concat(plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			if (plati_do != null)
				_n.Add(new Node{Name = "plati_do", Label = "plati_do", Value = String.Concat(plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
			
			// ValueObj links the node back to this instance.
			_n.ValueObj = this;
			return _n;
		}
		#endregion ITree
	}
}
