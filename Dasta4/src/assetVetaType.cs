/*
 * A data record with eight attribute values: six strings (klic, n32, n55, poradi, vklic, vn55) and
 * two optional dates (plati_od, plati_do). It is written to XML attributes, read back from an
 * XmlReaderEx, and checked against schema length limits. Its setters raise change notifications.
 * GetActions diffs two instances into update actions, and ProcessDocumentAction applies such
 * actions back through the setters. vklic is resolved against the ASFIRMA.VETA list from
 * DataProvider, both for display and for the node tree built by ToNode. CopyTo and Clone duplicate
 * only the eight values.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4
{
	[Field(NodeUri="assetVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataContract(Name = "assetVetaType", Namespace = "")]
	public class assetVetaType : INativeSerializable, IValidatable, IVersioned<assetVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A subscriber that throws is caught and traced, so a failing handler cannot abort the
		/// setter that called this. NotifyListener is then called for the same property whether or
		/// not a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Both access-control fields start null and are created on first read of their properties
		/// (below), so an instance that never touches them allocates nothing.
		/// </summary>
		private AccessControl _AccessControl = null;
		private AccessControl _AccessControlPrev = null;

		protected string _klic = null;

		/// <summary>
		/// Stable key
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "klic")]
		[Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="assetVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string klic
		{
			get
			{
				return _klic;
			}
			set
			{
				// Notification fires only on a real change: string != compares contents, so
				// assigning an equal string, or null over null, raises nothing.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}

		protected string _n32 = null;

		/// <summary>
		/// Unikátní název
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Runtime.Serialization.DataMember(Name = "n32")]
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="assetVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

		protected string _n55 = null;

		/// <summary>
		/// Plný název
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "n55")]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="assetVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

		protected string _poradi = null;

		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[System.Runtime.Serialization.DataMember(Name = "poradi")]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="assetVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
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

		protected string _vklic = null;

		/// <summary>
		/// Klic nadrazeneho elementu DT=asfirma
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "vklic")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "vklic")]
		[Field(Label="vklic", MinLength=1, MaxLength=8, Optional=true, NodeUri="assetVetaType:vklic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string vklic
		{
			get
			{
				return _vklic;
			}
			set
			{
				if (value != _vklic)
				{
					_vklic = value;
					NotifyPropertyChanged("vklic");
					// vklic_RefResolver is computed from vklic on every read, so bindings to it
					// are told to refresh whenever the key changes.
					NotifyPropertyChanged("vklic_RefResolver");
				}
			}
		}

		protected string _vn55 = null;

		[System.Xml.Serialization.XmlAttribute(AttributeName = "vn55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "vn55")]
		[Field(Label="vn55", MinLength=1, MaxLength=55, Optional=true, NodeUri="assetVetaType:vn55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string vn55
		{
			get
			{
				return _vn55;
			}
			set
			{
				if (value != _vn55)
				{
					_vn55 = value;
					NotifyPropertyChanged("vn55");
				}
			}
		}



		/// <summary>
		/// null means the date is absent; unlike the string fields it has no XmlAttribute mapping
		/// and is written by Serialize as text through XmlConvertAtomic.
		/// </summary>
		protected Nullable<Date> _plati_od = null;

		[System.Runtime.Serialization.DataMember(Name = "plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="assetVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Nullable<Date> plati_od
		{
			get
			{
				return _plati_od;
			}
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}

		protected Nullable<Date> _plati_do = null;

		[System.Runtime.Serialization.DataMember(Name = "plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="assetVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Nullable<Date> plati_do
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

		public assetVetaType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline with
		/// every value null.
		/// </summary>
		public assetVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Writes attributes only, so the caller must already have opened the element
		/// (SerializeAsElement does this). Dates are turned into text first, while strings are
		/// passed as they are.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic");
			XmlUtil.WriteAttribute(xw, n32, "n32");
			XmlUtil.WriteAttribute(xw, n55, "n55");
			XmlUtil.WriteAttribute(xw, poradi, "poradi");
			XmlUtil.WriteAttribute(xw, vklic, "vklic");
			XmlUtil.WriteAttribute(xw, vn55, "vn55");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The element name is fixed to assetVetaType in the empty namespace, matching what
			// CanDeserialize is usually asked to check.
			xw.WriteStartElement("assetVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag. It first reports unknown attributes, then reads the
		/// known ones, then consumes the element including its end tag. Problems are recorded on
		/// the reader instead of thrown, so one call can collect several errors.
		/// </summary>
		public static assetVetaType Deserialize(XmlReaderEx xr)
		{
			HashSet<string> __allowedAttributesSet;
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so an unprefixed klic gives ":klic". The
				// same name in another namespace, for example "urn:x" + ":klic", is not in the set
				// and gets reported.
				__allowedAttributesSet = new HashSet<string>(){
":klic", ":n32", ":n55", ":poradi", ":vklic", ":vn55", ":plati_od", ":plati_do"

				};
				do
				{
					// Namespace declarations and xsi attributes are skipped so that xmlns and
					// schema hints on the element are not reported as unexpected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__allowedAttributesSet.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 899 });
					}
				} while (xr.MoveToNextAttribute());
			}


			assetVetaType o = new assetVetaType();
			// Each value is read inside xr.Try, along with the schema location it belongs to. Only
			// presence is checked here; lengths are left to Validate.
			if (xr.MoveToAttribute("klic", "")) xr.Try(delegate { o.klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 900); //stored to 'klic' in schema, min/max must be verified
			if (xr.MoveToAttribute("n32", "")) xr.Try(delegate { o.n32 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 901); //stored to 'n32' in schema, min/max must be verified
			if (xr.MoveToAttribute("n55", "")) xr.Try(delegate { o.n55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 902); //stored to 'n55' in schema, min/max must be verified
			if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate { o.poradi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 903); //stored to 'poradi' in schema, min/max must be verified
			if (xr.MoveToAttribute("vklic", "")) xr.Try(delegate { o.vklic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 904); //stored to 'vklic' in schema, min/max must be verified
			if (xr.MoveToAttribute("vn55", "")) xr.Try(delegate { o.vn55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 905); //stored to 'vn55' in schema, min/max must be verified
			// The date text is parsed with Date.Parse before assignment; the reader's own typed
			// conversion is not used.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 906); //stored to 'plati_od' in schema, min/max must be verified
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 907); //stored to 'plati_do' in schema, min/max must be verified
			// Moves back from the last attribute to the element, so that IsEmptyElement and Depth
			// below describe the element and not an attribute.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The type allows no child content. After the first Read, anything other than the
				// end tag is reported once, and the loop reads until the depth returns to the
				// element's own, which is its end tag.
				int __outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 899 });
					while (xr.Read() && xr.Depth != __outerDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);


			// For <assetVetaType klic="A"/> this single Read moves past the element. For a start
			// tag with a matching end tag, the earlier Read or loop already landed on the end tag,
			// and this Read moves past it.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only name, namespace and node type are checked; attributes are not looked at.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// When a derived type calls in with calledFromDerived true, the before/after hooks on ctx
		/// are skipped, so they run once around the whole object. Violations are collected in ctx
		/// rather than thrown.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateVklic(ctx, path);
			ValidateVn55(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// klic is the only required value: null adds a Required violation. Otherwise its length
		/// must be 1..8; for example "ABCDEFGHI" has length 9 and adds MaxLength with 9 and the
		/// value. An empty string adds MinLength.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic!=null)
			{
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 900 });
				if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 900 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 900 });
		}

		/// <summary>
		/// Optional values are checked only when non-null, so null is always accepted here; n32
		/// must then be 1..32 characters.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32!=null)
			{
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 901 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 901 });
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55!=null)
			{
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 902 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 902 });
			}
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi!=null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 903 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 903 });
			}
		}

		public void ValidateVklic(ValidationContext ctx, string path = null)
		{
			if (vklic!=null)
			{
				if (vklic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vklic]", "MinLength", "1", vklic.Length, vklic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 904 });
				if (vklic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@vklic]", "MaxLength", "8", vklic.Length, vklic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 904 });
			}
		}

		public void ValidateVn55(ValidationContext ctx, string path = null)
		{
			if (vn55!=null)
			{
				if (vn55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vn55]", "MinLength", "1", vn55.Length, vn55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 905 });
				if (vn55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@vn55]", "MaxLength", "55", vn55.Length, vn55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 905 });
			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od!=null)
			{
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do!=null)
			{
			}
		}



		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl
		{
			// Never returns null: the first read creates and stores an empty AccessControl, and
			// later reads return that same object.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Applies one action by its Path. A null Path becomes "" and, like any path not listed, is
		/// ignored. Values go through the setters, so change notifications fire as for a manual
		/// edit.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "klic":
					this.klic = action.Value._choice_0.StringValue;
					break;
				case "n32":
					this.n32 = action.Value._choice_0.StringValue;
					break;
				case "n55":
					this.n55 = action.Value._choice_0.StringValue;
					break;
				case "poradi":
					this.poradi = action.Value._choice_0.StringValue;
					break;
				case "vklic":
					this.vklic = action.Value._choice_0.StringValue;
					break;
				case "vn55":
					this.vn55 = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					this.plati_od = action.Value._choice_0.DateValue;
					break;
				case "plati_do":
					this.plati_do = action.Value._choice_0.DateValue;
					break;
			}
		}




		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for an object of another type; null passes
			// through and leads to the creation branch.
			return GetActions(ctx, (assetVetaType)newVersion);
		}

		/// <summary>
		/// Compares this (the old version) field by field with newVersion and adds an update for
		/// each difference.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, assetVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var prev = this;
			// A null newVersion means this object is being created. Besides the create action, a
			// blank instance is diffed against this, which yields an update for every non-null
			// field. For example, klic "A1" and n32 "X" give a create action plus updates
			// null→"A1" and null→"X".
			if (newVersion == null)
			{
				prev = new assetVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			if (prev.klic != newVersion.klic) actions.AddUpdate("klic", prev.klic, newVersion.klic);
			if (prev.n32 != newVersion.n32) actions.AddUpdate("n32", prev.n32, newVersion.n32);
			if (prev.n55 != newVersion.n55) actions.AddUpdate("n55", prev.n55, newVersion.n55);
			if (prev.poradi != newVersion.poradi) actions.AddUpdate("poradi", prev.poradi, newVersion.poradi);
			if (prev.vklic != newVersion.vklic) actions.AddUpdate("vklic", prev.vklic, newVersion.vklic);
			if (prev.vn55 != newVersion.vn55) actions.AddUpdate("vn55", prev.vn55, newVersion.vn55);
			if (prev.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", prev.plati_od, newVersion.plati_od);
			if (prev.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", prev.plati_do, newVersion.plati_do);
			return actions;
		}


		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "vklic_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName="vklic_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Optional=true, NodeUri="assetVetaType:vklic_RefResolver")]
		public asfirmaVetaType vklic_RefResolver
		{
			get
			{
				if (vklic == null) return null;
				// Nothing is cached: each read looks the key up again, passing a selector that
				// trims each entry's klic, so stored keys with padding can still match. A null key
				// short-circuits to null.
				return DataProvider.CiselnikDs.ASFIRMA.VETA.GetValue(vklic, o => o.klic.TrimOrNull());
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "vklic_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName="vklic_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="assetVetaType:vklic_ValueSet")]
		public BindingList<asfirmaVetaType> vklic_ValueSet
		{
			// vklic_ValueSet and vn55_ValueSet return the same shared list, so both pickers offer
			// the same ASFIRMA.VETA entries.
			get { return DataProvider.CiselnikDs.ASFIRMA.VETA; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "vn55_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName="vn55_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="assetVetaType:vn55_ValueSet")]
		public BindingList<asfirmaVetaType> vn55_ValueSet
		{
			get { return DataProvider.CiselnikDs.ASFIRMA.VETA; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional=false, NodeUri="assetVetaType:__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// ctx.DestInstances records each destination already filled. If dest is already there, it
		/// is returned unchanged, which stops endless copying when references form a cycle.
		/// </summary>
		public assetVetaType CopyTo(assetVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest; // circular reference already processed
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh context and a default-constructed target, so InitDefaults runs before the
		/// values are copied. Block, AccessControl and __Parent are not copied.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new assetVetaType(), new MappingContext());
		}

		/// <summary>
		/// Assigns through the setters, so dest raises notifications for each value that differs
		/// from what it held.
		/// </summary>
		public assetVetaType CopyToAtomic(assetVetaType dest)
		{
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.vklic = this.vklic;
			dest.vn55 = this.vn55;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}

		public override string ToString()
		{
			// Nulls turn into "", including null dates via +"", and empty entries are then
			// dropped. For example, klic "A1", n55 "Name" and all else null gives "A1, Name". A
			// value that is an empty string disappears the same way.
			string[] s = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", vklic ?? "", vn55 ?? "", plati_od+"", plati_do+"" };
			return s.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// ctx maps objects to nodes. If this object was already mapped, the existing node's
			// children are reused instead of building again, which keeps shared or cyclic
			// references from expanding forever.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "assetVetaType" };
			Node existingNode;
			if (ctx.TryGetNode(this, out existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added with MinOccurs 1 and shows "" when null, while the optional
			// values get a node only when present.
			_n.Add(new Node() { Name = "klic", Label="klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new Node() { Name = "n32", Label="n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new Node() { Name = "n55", Label="n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node() { Name = "poradi", Label="poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (vklic != null) _n.Add(new Node() { Name = "vklic", Label="vklic", Value = vklic ?? "", ValueObj = vklic, MinOccurs = 0, MaxOccurs = 1 });
			if (vn55 != null) _n.Add(new Node() { Name = "vn55", Label="vn55", Value = vn55 ?? "", ValueObj = vn55, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label="plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label="plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// The resolved firm record is expanded as a child node using the same ctx, so a firm
			// already mapped elsewhere reuses its node. Each read of vklic_RefResolver performs
			// its own lookup.
			if (vklic_RefResolver != null) _n.Add(vklic_RefResolver.ToNode(new Node() { Name = "vklic_RefResolver", Label="vklic_RefResolver", ValueObj = vklic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj=this;
			return _n;
		}
	}
} //namespace
