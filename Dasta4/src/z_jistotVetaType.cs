/*
 * Models one XML element that carries six attributes and no child content: four length-limited
 * strings and two optional dates. Deserialize reads the attributes through an extended reader,
 * sends each read through xr.Try with its schema position, and reports unknown attributes or
 * content to xr.AddException. Serialize writes the attributes back. Validate reports length and
 * required-attribute violations to a validation context. GetActions diffs two instances into
 * update actions keyed by attribute name, and ProcessDocumentAction replays such an action by the
 * same name. Every property setter raises change notification only when the value differs, so
 * deserializing, copying and replaying actions all notify listeners.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

#pragma warning disable 1591


namespace Dasta4
{
	///<summary>The class to represent the 'z_jistotVetaType' element</summary>
	[obvaRel.Util.Field(NodeUri = "z_jistotVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "z_jistotVetaType", Namespace = "")]
	public class z_jistotVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_jistotVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Any exception thrown by a PropertyChanged subscriber is caught and traced, so a failing
		/// handler cannot abort the setter that called this. NotifyListener then runs in every case
		/// with the same property name.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			try
			{
				// PropertyChanged is null when nothing has subscribed, so the event is raised only
				// when there is at least one handler.
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception exc)
			{
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields for AccessControl and AccessControlPrev, which their getters create on
		/// first read, and for Block and __Parent. None of these four are written to XML, compared
		/// by GetActions or copied by CopyToAtomic.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		private object _Parent;

		public z_jistotVetaType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to build a bare baseline instance
		/// for comparison.
		/// </summary>
		public z_jistotVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults()
		{
		}

		///<summary>Serializes the fields as XML attributes</summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// attributes
			xw.WriteAttribute((klic), "klic", "");
			// Each attribute is written with an empty namespace, matching the empty namespace
			// Deserialize looks in.
			xw.WriteAttribute((n32), "n32", "");
			xw.WriteAttribute((n55), "n55", "");
			xw.WriteAttribute((poradi), "poradi", "");
			// The nullable dates are turned into text by XmlConvertAtomic before being written,
			// and Date.Parse in Deserialize reads that text back.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		///<summary>Serializes the object as XML into a provided XmlWriter</summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the attribute output in an element named after the type with an empty
			// namespace, which is the name CanDeserialize and Deserialize expect.
			xw.WriteStartElement("z_jistotVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		///<summary>Deserializes an instance of this object</summary>
		public static z_jistotVetaType Deserialize(XmlReaderEx xr)
		{
			// Tests if all atributes are either XSD specific or recognized by us
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the attribute's namespace URI, a colon, then its local name.
				// Unqualified attributes have an empty namespace, so the keys start with a colon:
				// klic gives ":klic". The same name in another namespace, say "urn:x", gives
				// "urn:x:klic", which is not in the set and is reported.
				var knownAtts = new HashSet<string>() { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do
				{
					// Namespace declarations and XML Schema instance attributes are skipped. Any
					// other unlisted attribute is reported, and the scan still continues through
					// the remaining attributes.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1800 });
				} while (xr.MoveToNextAttribute());
			}

			// Created with the default constructor, so InitDefaults runs before any attribute is
			// applied. An attribute missing from the XML leaves its property null.
			var o = new z_jistotVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1801);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1802);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1803);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1804);
			// If Date.Parse fails, the failure goes through xr.Try with the schema line of this
			// attribute, and plati_od stays null.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1805);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1806);
			// Moves the reader from the last attribute back to the element, so that IsEmptyElement
			// and Depth below describe the element itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The element's depth is saved so that any unexpected content can be skipped until
				// the reader is back at that depth. For <z_jistotVetaType><x/></z_jistotVetaType>,
				// the Read lands on <x/>, an exception is added, and the loop reads on until it
				// reaches the end tag at the saved depth.
				var depth = xr.Depth;
				// ObjectParsingStart is called on both branches before any further Read, and
				// ObjectParsingEnd always follows it.
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Content of the element should not be parsed
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1800 });
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		///<summary>Tests node type of the current position and the XML name of the node</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Text or attribute nodes with a matching name are rejected, because only an element
			// node counts as a match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		///<summary>The method validates this type against the constraints specified by the XSD schema</summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class that calls this passes calledFromDerived as true. That suppresses
			// both context hooks here, so OnBeforeValidate and ctx.Validate run only once, around
			// all the attribute checks.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		///<summary>Property validation</summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// klic is the only required attribute. Null gives a Required violation, an empty
			// string gives MinLength, and "123456789" gives MaxLength with an actual length of 9.
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1801 });
				if (klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1801 });
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1801 });
		}

		///<summary>Property validation</summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// n32 is optional, so null is accepted. Only a present value is checked against the
			// range of 1 to 32 characters.
			if (n32 != null)
			{
				if (n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1802 });
				if (n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1802 });
			}
		}

		///<summary>Property validation</summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1803 });
				if (n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1803 });
			}
		}

		///<summary>Property validation</summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1804 });
				if (poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1804 });
			}
		}

		///<summary>Property validation</summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}

		///<summary>Property validation</summary>
		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}

		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set
			{
				_Block = value;
			}
		}

		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// The getter creates the object on first access, so it never returns null. With no
				// setter, callers change the returned object in place.
				if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as empty and matches no branch. Any path that is not one of
			// the six attribute names returns without changing anything.
			var p = action.Path ?? "";

			if (p == "klic")
			{
				klic = action.Value._choice_0.StringValue;
				return;
			}

			// The prefix checks only group the paths. A path such as "n99" passes the prefix check
			// but matches neither name, so nothing is set.
			if (p.StartsWith("n"))
			{
				if (p == "n32")
				{
					n32 = action.Value._choice_0.StringValue;
					return;
				}
				if (p == "n55")
				{
					n55 = action.Value._choice_0.StringValue;
					return;
				}
			}

			if (p.StartsWith("p"))
			{
				if (p == "poradi")
				{
					poradi = action.Value._choice_0.StringValue;
					return;
				}
				if (p.StartsWith("plati_"))
				{
					if (p == "plati_od")
					{
						// Dates are taken from DateValue and strings from StringValue of the
						// action's value. The property setter then raises change notification if
						// the value differs.
						plati_od = action.Value._choice_0.DateValue;
						return;
					}
					if (p == "plati_do")
					{
						plati_do = action.Value._choice_0.DateValue;
						return;
					}
				}
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// Non-generic entry point. An object of another type throws InvalidCastException,
			// while null passes through and takes the creation branch.
			return GetActions(ctx, (z_jistotVetaType)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_jistotVetaType newVersion)
		{
			var listOfActions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			// With no new version, this instance is treated as newly created. A create action is
			// emitted, followed by a diff from a bare instance to this one, so every non-null
			// property becomes an update. For example, if only klic is "A1", the result is the
			// create action plus one klic update from null to "A1".
			if (newVersion == null)
			{
				oldVersion = new z_jistotVetaType(false);
				newVersion = this;
				listOfActions.AddCreateAction(this);
				listOfActions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return listOfActions;
			}

			// Each differing property adds one update named exactly as ProcessDocumentAction
			// expects, so replaying the list on the old version reproduces the new values.
			if (oldVersion.klic != newVersion.klic) listOfActions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.n32 != newVersion.n32) listOfActions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
			if (oldVersion.n55 != newVersion.n55) listOfActions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
			if (oldVersion.poradi != newVersion.poradi) listOfActions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
			if (oldVersion.plati_od != newVersion.plati_od) listOfActions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if (oldVersion.plati_do != newVersion.plati_do) listOfActions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

			return listOfActions;
		}

		///<summary>Field klic</summary>
		[DataMember(Name = "klic")]
		[obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "z_jistotVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "klic")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Assigning the current value again raises no notification. Any real change stores
				// the value first, so handlers already see the new value.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		protected String _klic;

		///<summary>Field n32</summary>
		[DataMember(Name = "n32")]
		[obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "z_jistotVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		protected String _n32;

		///<summary>Field n55</summary>
		[DataMember(Name = "n55")]
		[obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "z_jistotVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		protected String _n55;

		///<summary>Field poradi</summary>
		[DataMember(Name = "poradi")]
		[obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "z_jistotVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if (value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		protected String _poradi;

		///<summary>Field plati_od</summary>
		[DataMember(Name = "plati_od")]
		[obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "z_jistotVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		protected Date? _plati_od;

		///<summary>Field plati_do</summary>
		[DataMember(Name = "plati_do")]
		[obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "z_jistotVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_do
		{
			get { return _plati_do; }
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

		/// <summary>
		/// The parent reference is not written by Serialize, not set by Deserialize and not copied
		/// by CopyToAtomic, so whoever owns this object must set it.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "z_jistotVetaType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent
		{
			get { return _Parent;	}
			set
			{
				_Parent = value;
			}
		}

		///<summary>Copies all properties to another instance of the same type</summary>
		public z_jistotVetaType CopyTo(z_jistotVetaType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false when dest was already registered. In that case the
			// copy stops at once, which prevents endless recursion through object cycles.
			if (!ctx.DestInstances.Add(dest)) return dest; // handles potential self-reference
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		///<summary>Copies all properties to another instance of the same type</summary>
		public object Clone()
		{
			// Uses a fresh mapping context, so only the six attribute values reach the clone.
			// Block, access control and parent are not carried over, and each assignment fires
			// change notification on the clone.
			return CopyTo(new z_jistotVetaType(), new MappingContext());
		}

		///<summary>Copies only atomic properties</summary>
		public z_jistotVetaType CopyToAtomic(z_jistotVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		///<summary>Can be used for debugging</summary>
		public override string ToString()
		{
			// Null strings become empty, and a null date's ToString gives an empty string, so the
			// filter drops every absent value. For klic "A1" and poradi "3" with nothing else set,
			// the result is "A1, 3".
			var values = new string[] {
				klic ?? "",
				n32 ?? "",
				n55 ?? "",
				poradi ?? "",
				plati_od.ToString(),
				plati_do.ToString()
			};
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// If this object is already mapped in the context, the existing node's children are
			// copied into _n instead of being built again. The node is registered before its
			// children are added, so a later visit to the same object takes the reuse path.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "z_jistotVetaType" };
			obvaRel.Xsd.Node typeNode;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}

			ctx.AddNode(this, _n);

			// klic is always added with MinOccurs 1, even when null, in which case it shows an
			// empty Value. The optional attributes are added only when they are non-null.
			_n.Add(new obvaRel.Xsd.Node {Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			if (n32 != null) _n.Add(new obvaRel.Xsd.Node {Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
			if (n55 != null) _n.Add(new obvaRel.Xsd.Node {Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
			if (poradi != null) _n.Add(new obvaRel.Xsd.Node {Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			if (plati_od != null) _n.Add(new obvaRel.Xsd.Node {Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			if (plati_do != null) _n.Add(new obvaRel.Xsd.Node {Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});

			// Links the node back to this instance, so tree consumers can reach the object that
			// the node came from.
			_n.ValueObj = this;
			return _n;
		}
	}
}

#pragma warning restore 1591
