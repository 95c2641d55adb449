/*
 * Holds one record of six XML attributes: klic, n32, n55, poradi, and the two nullable dates
 * plati_od and plati_do. It moves that record between XML, validation, change tracking and a
 * generic node tree. Deserialize builds an instance from an XmlReaderEx positioned on the element
 * and reports stray attributes or child content to the reader instead of throwing; Serialize
 * writes the same attributes back. GetActions turns differences between two instances into updates
 * keyed by attribute name, and ProcessDocumentAction applies such an update by that name. CopyTo
 * and ToNode consult a shared mapping context, so an instance already visited is not expanded
 * again.
 */
#pragma warning disable 436, 108

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using XsdInclude = obvaRel.Xsd.https___ezprava_net_xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	/// <xs:complexType>
	///	<xs:attribute name="klic" type="Atomic:NonEmptyString1">
	/// </summary>
	[FieldAttribute(NodeUri="loupVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="loupVetaType", Namespace="")]
	public class loupVetaType : INativeSerializable, IValidatable, IVersioned<loupVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region <Hide INotifyPropertyChanged>

		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors change it only
		/// through Interlocked.CompareExchange, so concurrent subscribe calls are not lost.
		/// </summary>
		PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				var subscribers = _propertyChanged;
				PropertyChangedEventHandler before;
				var after = subscribers;
				// Retries until no other thread has replaced the field between the read and the
				// swap. CompareExchange returns the value it found, and a mismatch with before
				// means the combined delegate was built from a stale subscriber list.
				do
				{
					before = after;
					var modified = (PropertyChangedEventHandler) Delegate.Combine(before, value);
					after = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, modified, before);
				} while(after != before);
			}
			remove
			{
				var subscribers = _propertyChanged;
				PropertyChangedEventHandler before;
				var after = subscribers;
				// Same compare-and-swap loop as add, using Delegate.Remove. Removing a handler
				// that was never subscribed leaves the list unchanged, and the loop ends on the
				// first pass unless another thread intervenes.
				do
				{
					before = after;
					var modified = (PropertyChangedEventHandler) Delegate.Remove(before, value);
					after = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, modified, before);
				} while(after != before);
			}
		}

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is traced and swallowed so the setter that called this still
			// completes. NotifyListener below runs whether or not any handler exists or fails.
			try
			{
				if(_propertyChanged != null)
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region <Serialization>

		/// <summary>
		/// Writes attributes only, with no start or end tag, so a caller can put them on an element
		/// it has already opened. SerializeAsElement wraps them in a loupVetaType element with an
		/// empty namespace. The dates are converted with XmlConvertAtomic.ToString first.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("loupVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static loupVetaType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon, local name, so an unqualified attribute gets a
				// leading colon: klic in the empty namespace becomes ":klic". Namespace
				// declarations and xsi attributes are exempt. Anything else, such as a prefixed
				// ns1:klic, is reported as unexpected, and parsing continues.
				var allowedNamespaces = new HashSet<string>{":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do
				{
					if(xr.NamespaceURI != ("http://www.w3.org/2000/xmlns/") && xr.NamespaceURI != ("http://www.w3.org/2001/XMLSchema-instance") && !allowedNamespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1412 });
				} while(xr.MoveToNextAttribute());
			}

			// Each attribute is read on its own. The assignment sits inside the lambda, so if
			// Date.Parse throws for plati_od, that property is never set while the other
			// attributes are still read.
			var o = new loupVetaType();

			// Deserialize attributes
			if(xr.MoveToAttribute("klic", "")) 
				xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1413);
			if(xr.MoveToAttribute("n32", "")) 
				xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1414);
			if(xr.MoveToAttribute("n55", "")) 
				xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1415);
			if(xr.MoveToAttribute("poradi", "")) 
				xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1416);
			if(xr.MoveToAttribute("plati_od", "")) 
				xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1417);
			if(xr.MoveToAttribute("plati_do", "")) 
				xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1418);

			// Deserialize content
			xr.MoveToElement();
			// The type has no child content, so after the start tag the next node must be the end
			// tag. Anything else is reported once, then skipped by reading until the reader is
			// back at the start element's depth, which is its end tag.
			if(!xr.IsEmptyElement)
			{
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1412 });
					while(xr.Read() && xr.Depth != depth)
						;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the self-closing element in the empty case, so the
			// caller resumes at the next node. ObjectParsingEnd is called only after this move.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only element nodes with the given name and namespace, so an end tag with the
			// same name returns false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion

		#region <Validation>

		/// <summary>
		/// With calledFromDerived true, the context calls before and after are skipped and only the
		/// six field checks run. Violations accumulate in ctx rather than stopping at the first
		/// one.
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
		/// klic is the only required field. Null gives a Required violation; otherwise the length
		/// must be exactly one, so "" gives MinLength and "AB" gives MaxLength with actual length
		/// 2.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if(klic != null)
			{
				if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1413 });
				if(klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1413 });
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1413 });
		}
		/// <summary>
		/// Optional, so null passes, but an empty string is a MinLength violation. n55 and poradi
		/// below apply the same rule with upper limits 55 and 6.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if(n32 != null)
			{
				if(n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1414 });
				if(n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1414 });
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if(n55 != null)
			{
				if(n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1415 });
				if(n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1415 });
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if(poradi != null)
			{
				if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1416 });
				if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1416 });
			}
		}
		/// <summary>
		/// Dates get no facet checks, so neither a null nor a set plati_od or plati_do adds a
		/// violation.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if(plati_od.HasValue)
				{}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if(plati_do.HasValue)
				{}
		}

		#endregion

		#region <Attributes>

		[XmlIgnore]
		[NotMapped]
		public XsdInclude.BlockType Block { get; set; }

		/// <summary>
		/// Created on first read, so AccessControl never returns null. AccessControlPrev below uses
		/// the same pattern with its own separate instance.
		/// </summary>
		AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}

		AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		#endregion

		#region <Actions>

		public void ProcessDocumentAction(XsdInclude.DocumentActionType action)
		{
			var path = action.Path ?? "";
			// Dispatches on the action path by comparing characters, grouped by first letter,
			// against the bare attribute names that GetActions emits. A null path becomes "", and
			// an unknown path such as "n3" or "plati_xx" falls through every branch and changes
			// nothing. Assignments go through the setters, so each applied change raises
			// PropertyChanged.
			if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
			{
				klic = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 1  && path[0] == 'n')
			{ 
				if(path.Length == 3 && path[1] == '3' && path[2] == '2')
				{
					n32 = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 3 && path[1] == '5' && path[2] == '5')
				{
					n55 = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length >= 1  && path[0] == 'p')
			{ 
				if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
				{
					poradi = action.Value._choice_0.StringValue;
				}
				else if(path.Length >= 6  && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{ 
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd')
					{
						plati_od = action.Value._choice_0.DateValue;
					}
					else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o')
					{
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}

		/// <summary>
		/// Untyped entry point; newVersion must be a loupVetaType or null, since the cast throws
		/// for any other type.
		/// </summary>
		public List<XsdInclude.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (loupVetaType) newVersion);
		}

		public List<XsdInclude.DocumentAction> GetActions(ActionsContext ctx, loupVetaType newVersion)
		{
			var actions = new List<XsdInclude.DocumentAction>();
			var oldVersion = this;
			// With no new version, this instance is treated as newly created and compared against
			// a blank baseline built without InitDefaults. The result is a create action followed
			// by one update per field that differs from null. For example, with only klic "A" set,
			// the list holds the create action and an update of klic from null to "A".
			if(newVersion == null)
			{
				oldVersion = new loupVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			#region "Compare"

			// Each field that differs between this instance and newVersion yields one update,
			// keyed by the same name ProcessDocumentAction matches and carrying the old and new
			// values.
			if(oldVersion.klic != newVersion.klic)
				actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
			if(oldVersion.n32 != newVersion.n32)
				actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
			if(oldVersion.n55 != newVersion.n55)
				actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
			if(oldVersion.poradi != newVersion.poradi)
				actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
			if(oldVersion.plati_od != newVersion.plati_od)
				actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if(oldVersion.plati_do != newVersion.plati_do)
				actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

			#endregion

			return actions;
		}

		#endregion

		#region <Reflection>

		/// <summary>	
		/// <xs:attribute name="klic" type="Atomic:NonEmptyString1">
		/// </summary>
		protected string _klic;
		/// <summary>
		/// This metadata mirrors ValidateKlic: required, with length exactly one.
		/// </summary>
		[FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="loupVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[XmlAttribute(AttributeName="klic")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Assignment and notification are skipped when the value is unchanged, so setting
				// the same string again raises no event. The other five data setters follow the
				// same pattern.
				if(value != _klic)
				{
					_klic = value;
                    NotifyPropertyChanged();
				}
			}
		}
		/// <summary>	
		/// <xs:attribute name="n32" type="Atomic:StringMax32" use="optional">
		/// </summary>
		protected string _n32;
		[FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="loupVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[XmlAttribute(AttributeName="n32")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if(value != _n32)
				{
					_n32 = value;
                    NotifyPropertyChanged();
				}
			}
		}
		/// <summary>	
		/// <xs:attribute name="n55" type="Atomic:StringMax55" use="optional">
		/// </summary>
		protected string _n55;
		[FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="loupVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[XmlAttribute(AttributeName="n55")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if(value != _n55)
				{
					_n55 = value;
                    NotifyPropertyChanged();
				}
			}
		}
		/// <summary>	
		/// <xs:attribute name="poradi" type="Atomic:StringMax6">
		/// </summary>
		protected string _poradi;
		[FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="loupVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[XmlAttribute(AttributeName="poradi")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if(value != _poradi)
				{
					_poradi = value;
                    NotifyPropertyChanged();
				}
			}
		}
		/// <summary>	
		/// <xs:attribute name="plati_od" type="DateType">
		/// </summary>
		protected AtomicTypes.Date? _plati_od;
		[FieldAttribute(Label="plati_od", Optional=true, NodeUri="loupVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public AtomicTypes.Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				if(value != _plati_od)
				{
					_plati_od = value;
                    NotifyPropertyChanged();
				}
			}
		}
		/// <summary>	
		/// <xs:attribute name="plati_do" type="DateType">
		/// </summary>
		protected AtomicTypes.Date? _plati_do;
		[FieldAttribute(Label="plati_do", Optional=true, NodeUri="loupVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public AtomicTypes.Date? plati_do
		{
			get { return _plati_do; }
			set
			{
				if(value != _plati_do)
				{
					_plati_do = value;
                    NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Serialize, CopyToAtomic and ToNode do not touch this property, so a clone starts with no
		/// parent.
		/// </summary>
		[XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="loupVetaType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

        #endregion

        #region <Clone Objects>

        /// <summary>
        /// ctx.DestInstances records targets already filled. If dest is already in it, dest is
        /// returned untouched, which stops repeated or circular copying within one context.
        /// ctx.AfterCopy runs only after the fields are copied.
        /// </summary>
        public loupVetaType CopyTo(loupVetaType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest))
                return dest; 

            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call uses a fresh MappingContext, so each clone is independent. The new instance
        /// runs InitDefaults before its fields are overwritten.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new loupVetaType(), new MappingContext());
        }

        /// <summary>
        /// Each conditional yields the source value either way, since the null fallback is itself
        /// null. Assigning through the setters raises PropertyChanged on dest for every field that
        /// actually changes.
        /// </summary>
        public loupVetaType CopyToAtomic(loupVetaType dest)
        {
            dest.klic = klic != null ? klic : default(string);
            dest.n32 = n32 != null ? n32 : default(string);
            dest.n55 = n55 != null ? n55 : default(string);
            dest.poradi = poradi != null ? poradi : default(string);
            dest.plati_od = plati_od != null ? plati_od : default(AtomicTypes.Date?);
            dest.plati_do = plati_do != null ? plati_do : default(AtomicTypes.Date?);
            return dest;

        }
        #endregion

        public override string ToString()
		{
			// Empty values are dropped before joining, and concatenating a null date with "" gives
			// "". With klic "A", poradi "12" and the rest null, the result is "A, 12".
			var values = new[]{ klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", ""+plati_od, ""+plati_do };
			return values.Where(o => o != "").Join(", ");
		}

		#region <To Node>

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name = "loupVetaType" };

			obvaRel.Xsd.Node typeNode;
			// If this instance was already mapped in ctx, the existing node's children are copied
			// onto _n instead of being rebuilt, so repeated references do not expand again.
			// Otherwise the node is registered before its children are added, so a later lookup of
			// this instance in the same context finds it.
			if(ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			else
			{
				ctx.AddNode(this, _n);

				// klic is always added, even when null, with Value "" from the concatenation and
				// MinOccurs 1. Optional fields are added only when set.
				_n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = "" + klic, ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
				if(n32 != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = "" + n32, ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
				if(n55 != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = "" + n55, ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
				if(poradi != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = "" + poradi, ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
				if(plati_od != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
				if(plati_do != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });

				// Links the finished node back to this instance.
				_n.ValueObj = this;

				return _n;
			}
		}

		#endregion

		#region <Construction>

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline. The
		/// parameterless constructor always runs InitDefaults.
		/// </summary>
		public loupVetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public loupVetaType() 
		{
			InitDefaults();
		}

		/// <summary>
		/// Empty here and virtual. An override would run from the parameterless constructor,
		/// including for the instance Clone creates.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		#endregion
	}
}
