/*
 * Wraps one required three-character code, zzs_chyba, with XML writing and reading, schema
 * validation, version diffing into actions, and a node tree for display. Deserialize reads the
 * wrapper, records unexpected attributes or children on the reader instead of throwing, and leaves
 * the reader after the wrapper's end. Validate requires the value to be present and exactly three
 * characters long. ToNode adds the raw code plus a second node with the text looked up for that
 * code in a fixed table of E-codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	#region SCHEMA

	#endregion SCHEMA

	#region TYPES



	#endregion TYPES

	#region GROUPS



	#endregion GROUPS

	#region ATTRIBUTE GROUPS



	#endregion ATTRIBUTE GROUPS

	#region ELEMENTS

	#region Zzs_chybaWrapper
	// C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd:54
	[FieldAttribute(NodeUri = "Zzs_chybaWrapper")]
	[DataContract(Name = "Zzs_chybaWrapper", Namespace = "")]
	public class Zzs_chybaWrapper: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Zzs_chybaWrapper>, IVersioned, IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		#region Properties

		/// <summary>
		/// Deserialize creates instances through this constructor, so InitDefaults runs before any
		/// parsed value is assigned.
		/// </summary>
		public Zzs_chybaWrapper() => InitDefaults();
		public Zzs_chybaWrapper(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults()
		{

		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Trace-and-continue keeps a throwing handler from blocking the NotifyListener call.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception err) { System.Diagnostics.Trace.WriteLine(err.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion Properties

		#region Serialize/Deserialize

		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only the child element; the wrapper tag comes from SerializeAsElement or the
			// caller.
			XmlUtil.WriteElement(xw, zzs_chyba, "zzs_chyba", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("Zzs_chybaWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static Zzs_chybaWrapper Deserialize(XmlReaderEx xr)
		{
			// Namespace declarations and xsi attributes are tolerated; any other first attribute
			// is recorded as unexpected.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}

			Zzs_chybaWrapper o = new Zzs_chybaWrapper();

			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the wrapper, used below to skip to its matching end tag after an
				// unexpected node.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// A missing or nil child leaves zzs_chyba null, later reported as Required.
				if (xr.IsElement("zzs_chyba", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") && !xr.SkipNill())
					xr.Try(() => o.zzs_chyba = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 55);
				// Reaching here off an end tag means extra content; it is recorded and read past
				// until the reader is back at the wrapper's depth.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the wrapper so the caller continues with the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion Serialize/Deserialize

		#region Validators

		#region Validate

		/// <summary>
		/// The before and after context hooks run only when not called from a derived type, so each
		/// runs once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateZzs_chyba(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateZzs_chyba(ValidationContext ctx, string path = null)
		{
			// Null gives a Required violation. A present value must be exactly 3 characters: "E01"
			// passes, while "" or "E1" give a Length violation carrying the expected 3, the actual
			// length and the value. Whether the code appears in the ToNode table is not checked.
			if (zzs_chyba != null)
			{
				if (!(zzs_chyba.Length == 3))
					ctx.AddViolation(new SchemaViolation($"{path}/Q{{urn:cz-mzcr:ns:dasta:ds4:ds_ido}}zzs_chyba", "Length", "3", zzs_chyba.Length, zzs_chyba) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 55 });
			}
			else
				ctx.AddViolation(new SchemaViolation($"{path}/Q{{urn:cz-mzcr:ns:dasta:ds4:ds_ido}}zzs_chyba", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 55 });
		}

		#endregion Validate
		#endregion Validators

		#region Properties
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }

		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// Unknown or null paths change nothing; a matching path assigns through the setter and
			// so notifies.
			switch (action.Path ?? "")
			{
				case "zzs_chyba": this.zzs_chyba = action.Value._choice_0.StringValue; break;
			}
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) => this.GetActions(ctx, (Zzs_chybaWrapper)newVersion);
		/// <summary>
		/// A null newVersion means creation: a create action, then a diff from an empty wrapper,
		/// e.g. "E02" becomes an update from null to "E02".
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Zzs_chybaWrapper newVersion)
		{
			var a = new List<https___ezprava_net_xsd.DocumentAction>();
			var o = this;
			if (newVersion == null)
			{
				o = new Zzs_chybaWrapper(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(a, this);
				a.AddRange(o.GetActions(ctx, newVersion));
				return a;
			}
			// Any content difference, including null against empty, produces one update action.
			if (o.zzs_chyba != newVersion.zzs_chyba)
				UtilIVersioned.AddUpdate(a, "zzs_chyba", o.zzs_chyba, newVersion.zzs_chyba);
			return a;
		}

		protected string _zzs_chyba;
		/// <summary>
		/// MaxLength only caps length for data-annotation consumers; the exact-length rule lives in
		/// ValidateZzs_chyba.
		/// </summary>
		[DataMember(Name = "zzs_chyba")]
		[XmlElement(ElementName = "zzs_chyba")]
		[MaxLength(3)]
		[FieldAttribute(Label = "chybová hláška k objednávce", Length = 3, Description = "pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", Required = true, Optional = false, NodeUri = "Zzs_chybaWrapper:zzs_chyba", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
		public string zzs_chyba
		{
			get { return _zzs_chyba; }
			set
			{
				// Unchanged assignments raise no event.
				if (value != _zzs_chyba)
				{
					_zzs_chyba = value;
					NotifyPropertyChanged(nameof(zzs_chyba));
				}
			}
		}

		#endregion Properties

		#region Obj-Rel

		#region Parent
		object _Parent;
		/// <summary>
		/// Parent object is source of onetomany relation (inverse part of the relation).
		/// You have to defined inverse part of the relation on Child side.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "Zzs_chybaWrapper:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped()]
		[XmlIgnore]
		public object __Parent { get => _Parent; set => _Parent = value; }
		#endregion Parent

		#endregion Obj-Rel

		#region Cust

		#region Methods
		/// <summary>
		/// Yields the code itself, or an empty string when it is null or empty.
		/// </summary>
		public override string ToString() => new[] { zzs_chyba ?? "" }.Where(x => "" != x).Join(", ");
		/// <summary>
		/// ctx maps already built objects to nodes, so a second visit copies the earlier node's
		/// children instead of rebuilding them.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node { Name = "Zzs_chybaWrapper" };
			obvaRel.Xsd.Node ctxN;
			// Assigned only by the table lookup below.
			string zzs_chyba_RefResolver;
			if (ctx.TryGetNode(this, out ctxN))
			{
				_n.AddChildrenFromTypeNode(ctxN);
				return _n;
			}
			// Registered before children are added so references back to this object reuse the
			// node.
			ctx.AddNode(this, _n);
			// The value node is added only when a code is set, so a null code leaves the node
			// without children.
			if (this.zzs_chyba != null)
			{
				var zzs_chyba = this.zzs_chyba;
				_n.Add(new Node()
				{
					Name = "zzs_chyba",
					Label = "chybová hláška k objednávce",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXF.htm",
					Description = "pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba",
					Value = zzs_chyba ?? "",
					ValueObj = zzs_chyba ?? "",
					MinOccurs = 1,
					MaxOccurs = 1,
				});
			}
			if (this.zzs_chyba != null)
			{
				var zzs_chyba = this.zzs_chyba;
				// Fixed table from the seven known codes to their descriptions, built anew on
				// every call.
				var zzs_chyba_RefResolver_dict = new Dictionary<string, string>
				{
					{ "E01", "chybné adresování žádosti na pracoviště uvedené v\u00A0bloku pm - nejedná se o kontaktní místo" },
					{ "E02", "chybný (neznámý) typ žádosti v\u00A0bloku zzs_v_o" },
					{ "E03", "chybný kód specifikace pracoviště (odbornosti) uvedený v\u00A0žádosti v\u00A0bloku zzs_vl_os (není v\u00A0číselníku ODBORN)" },
					{ "E04", "pracoviště uvedené v\u00A0žádosti bloku zzs_vl_os neprovozujeme, nemáme" },
					{ "E05", "pracoviště uvedené v\u00A0žádosti bloku zzs_vl_os v\u00A0současné době neprovozujeme" },
					{ "E06", "počty volných lůžek tohoto pracoviště uvedeného v\u00A0žádosti bloku zzs_vl_os nesdělujeme" },
					{ "E99", "jiná blíže nespecifikovaná chyba" },
				};
				// For a code absent from the table, e.g. "E07" or lower-case "e01", TryGetValue
				// leaves the resolver null and the resolver node is still added with a null
				// ValueObj.
				zzs_chyba_RefResolver_dict.TryGetValue(zzs_chyba ?? "", out zzs_chyba_RefResolver);
				_n.Add(new Node()
				{
					Name = "zzs_chyba_RefResolver",
					ValueObj = zzs_chyba_RefResolver,
					MinOccurs = 1,
					MaxOccurs = 1,
				});
			}
			// ValueObj links the finished node back to this object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion Methods

		#endregion Cust
	}
	#endregion Zzs_chybaWrapper

	#endregion ELEMENTS
}
