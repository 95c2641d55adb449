/*
 * Holds three optional XML attribute values, two decimals and one string of at most two
 * characters, and moves them between XML, schema validation, change tracking, copying and a
 * display tree. Deserialize reads the attributes from an XmlReaderEx and records unknown
 * attributes or any child content as exceptions on the reader, and Serialize writes the same three
 * attributes back. Validate checks digit counts, ranges and length, and adds each failure to a
 * ValidationContext. Setters raise notifications only when the value actually changes. GetActions
 * and ProcessDocumentAction turn field differences between two instances into update actions and
 * apply them, and skia_jednotka is also looked up in a DataProvider code list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using XmlReader = System.Xml.XmlReader;
using Xsd = obvaRel.Xsd;
using System.Threading;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Dasta4;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.Uzis;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	[DataContract(Name="skiaskopieType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(Label = @"*nrki:skiaskopie - skiaskopické údaje - platné od 1.1.2024", Description = @"", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public class skiaskopieType: INativeSerializable, INotifyPropertyChanged, IValidatable, IVersioned<skiaskopieType>, IProcessActions, Xsd.ITree, ICloneable
	{
		/// <summary>
		/// Subscribing uses a lock-free retry loop instead of a lock. It takes a snapshot of the
		/// delegate, combines the new handler into it, and CompareExchange stores the result only
		/// if the field still holds that snapshot. If another thread changed the field in between,
		/// the loop retries with the value it returned, so concurrent subscriptions are not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler = PropertyChangedImpl, newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler) Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange( ref PropertyChangedImpl, combined, newHandler);
				}
				while (handler != newHandler);
			}
			
			// Works the same way as add. Removing a handler that was never subscribed leaves the
			// list unchanged, and the loop ends after one pass.
			remove
			{
				PropertyChangedEventHandler handler = PropertyChangedImpl, newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler) Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange( ref PropertyChangedImpl, combined, newHandler);
				}
				while (handler != newHandler);
			}
		}
		private PropertyChangedEventHandler PropertyChangedImpl;
		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced, so a failing handler does not
		/// stop the ITree listener call after it. That listener is notified even when nobody has
		/// subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChangedImpl != null)
					PropertyChangedImpl(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex1)
			{
				Trace.WriteLine(ex1);
			}
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		// Constructors
		public skiaskopieType()
		{
			InitDefaults();
		}
		
		// Parametrized constructor with possibility to disable init defaults
		public skiaskopieType(bool initDefaults)
		{
			// Passing false skips InitDefaults. GetActions uses this to build a blank instance to
			// compare against.
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// The body is empty, so both constructors produce the same state unless a subclass
		/// overrides this.
		/// </summary>
		public virtual void InitDefaults() {}
		// Serialize/Deserialize
		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only attributes, in the empty namespace. The caller must already have opened
			// the element, as SerializeAsElement does.
			XmlUtil.WriteAttribute(xw, this.skia_cas, @"skia_cas", "");
			XmlUtil.WriteAttribute(xw, this.skia_davka, @"skia_davka", "");
			XmlUtil.WriteAttribute(xw, this.skia_jednotka, @"skia_jednotka", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"skiaskopieType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		// Deserialize
		public static skiaskopieType Deserialize(Xsd.XmlReaderEx xr)
		{
			// Checks every attribute before any values are read. The key is namespace plus ":"
			// plus local name, so an unqualified attribute skia_cas gives ":skia_cas". A prefixed
			// attribute in another namespace, or an unlisted one such as foo, is reported.
			// Namespace declarations and xsi attributes are skipped. Reports go to the reader and
			// do not stop parsing.
			if (xr.MoveToFirstAttribute()) do
			{
				// Find unexpected attributes
				HashSet<string> names = new HashSet<string>
				{
					":skia_cas",
					":skia_davka",
					":skia_jednotka",
				};
				if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/"))
				if (!(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance"))
				if (!(names.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2995 });
			} while (xr.MoveToNextAttribute());
			
			// Initialize object
			var o = new skiaskopieType();
			// Deserialize attributes
			if (xr.MoveToAttribute(@"skia_cas", "")) xr.Try(() => o.skia_cas = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2996);
			// XmlConvert parses with invariant rules, so "12.5" is accepted and "12,5" is not. The
			// parse is passed to xr.Try along with the schema line. An absent attribute leaves its
			// property null.
			if (xr.MoveToAttribute(@"skia_davka", "")) xr.Try(() => o.skia_davka = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 3001);
			if (xr.MoveToAttribute(@"skia_jednotka", "")) xr.Try(() => o.skia_jednotka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 3006);
			// Moves the reader back from the last attribute to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // Skip parent node
				
				// This type has no content, so any node other than the end tag, such as a child
				// element or text, is reported. The loop then reads until the depth comes back to
				// the element's own depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Find unexpected nodes
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2995 });
					// Skip leaf nodes
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Moves past the end tag, or past the empty element, so the reader stands on whatever
			// follows, ready for the caller.
			xr.Read(); // Skip parent node
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True only when the reader is on a start element with the given name and namespace.
		/// Attributes are not checked.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		// Validate
		public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type calls this with calledFromDerived true, so the context hooks run once
			// for the derived call while the field checks still run.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateSkia_cas(ctx, path);
			ValidateSkia_davka(ctx, path);
			ValidateSkia_jednotka(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateSkia_cas(Xsd.ValidationContext ctx, string path = null)
		{
			if (skia_cas != null)
			{
				// Counts digits by removing every non-digit from ToString. For example, 123.4
				// gives "1234", which is four digits and passes, while 1234.5 gives five and
				// fails. Trailing zeros count too, so 5.00 gives three digits. One value can
				// collect several violations at once.
				if (Regex.Replace(skia_cas.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_cas]", @"TotalDigits", "4", Regex.Replace(skia_cas.ToString(), @"\D", string.Empty).Length, skia_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2996 });
				if (TypeUtil.GetFractionalDigits(skia_cas) > 1)
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_cas]", @"FractionDigits", "1", TypeUtil.GetFractionalDigits(skia_cas), skia_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2996 });
				// Both bounds are exclusive: 999.9 passes, while 1000 and -1000 fail.
				if (!(skia_cas < 1000.0m))
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_cas]", @"MaxExclusive", "1000", skia_cas, skia_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2996 });
				if (!(skia_cas > -1000.0m))
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_cas]", @"MinExclusive", "-1000", skia_cas, skia_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2996 });
			}
		}

		public void ValidateSkia_davka(Xsd.ValidationContext ctx, string path = null)
		{
			if (skia_davka != null)
			{
				// Same checks with wider limits. 123456.78 has eight digits and passes. 1000000
				// has only seven digits but fails MaxExclusive.
				if (Regex.Replace(skia_davka.ToString(), @"\D", string.Empty).Length > 8)
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_davka]", @"TotalDigits", "8", Regex.Replace(skia_davka.ToString(), @"\D", string.Empty).Length, skia_davka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 3001 });
				if (TypeUtil.GetFractionalDigits(skia_davka) > 2)
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_davka]", @"FractionDigits", "2", TypeUtil.GetFractionalDigits(skia_davka), skia_davka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 3001 });
				if (!(skia_davka < 1000000.0m))
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_davka]", @"MaxExclusive", "1000000", skia_davka, skia_davka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 3001 });
				if (!(skia_davka > -1000000.0m))
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_davka]", @"MinExclusive", "-1000000", skia_davka, skia_davka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 3001 });
			}
		}

		public void ValidateSkia_jednotka(Xsd.ValidationContext ctx, string path = null)
		{
			if (skia_jednotka != null)
			{
				// Length counts UTF-16 characters. An empty string passes, and null is not
				// checked.
				if (skia_jednotka.Length > 2)
					ctx.AddViolation(new Xsd.SchemaViolation(path + @"[@skia_jednotka]", @"MaxLength", "2", skia_jednotka.Length, skia_jednotka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 3006 });
			}
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read, so it never returns null.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		private AccessControl _AccessControl;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}
		private AccessControl _AccessControlPrev;
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null Path becomes "", which, like any unknown path, matches no case and is
			// ignored. Each case reads the value member that matches the field's type.
			switch (action.Path ?? "")
			{
				case "skia_cas":
					skia_cas = action.Value._choice_0.DecimalValue;
					break;

				case "skia_davka":
					skia_davka = action.Value._choice_0.DecimalValue;
					break;

				case "skia_jednotka":
					skia_jednotka = action.Value._choice_0.StringValue;
					break;
			}
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A null argument passes the cast and leads to the create branch. An argument of
			// another type throws InvalidCastException.
			return GetActions(ctx, (skiaskopieType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, skiaskopieType newVersion)
		{
			var actions = new List<DocumentAction>();
			var prev = this;
			
			// Does this node exist?
			if (newVersion == null)
			{
				// When there is no new version, this instance counts as newly created. A create
				// action is followed by a diff from a blank instance to this one. For example, if
				// only skia_cas is 5, the result is the create action plus an update of skia_cas
				// from null to 5.
				var emptyInstance = new skiaskopieType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(emptyInstance.GetActions(ctx, newVersion));
				return actions;
			}
			
			// Decimal equality ignores scale, so 1.0 against 1.00 produces no update. A change
			// from null to a value, or back, always does.
			if (prev.skia_cas != newVersion.skia_cas || (prev.skia_cas == null) != (newVersion.skia_cas == null))
				actions.AddUpdate("skia_cas", prev.skia_cas, newVersion.skia_cas);
			if (prev.skia_davka != newVersion.skia_davka || (prev.skia_davka == null) != (newVersion.skia_davka == null))
				actions.AddUpdate("skia_davka", prev.skia_davka, newVersion.skia_davka);
			// String comparison is ordinal, and null against "" counts as a change.
			if (prev.skia_jednotka != newVersion.skia_jednotka)
				actions.AddUpdate("skia_jednotka", prev.skia_jednotka, newVersion.skia_jednotka);
			return actions;
		}
		
		#region Field skia_cas
		/// <summary>Skiaskopický čas [min]</summary>
		/// <remarks>
		/// pro typ výkonu 7 a 8
		/// Total digits: 4
		/// Fraction digits: 1
		/// </remarks>
		[Field(Label = @"Skiaskopický čas [min]", Description = @"pro typ výkonu 7 a 8", TotalDigits = 4, FractionDigits = 1, MaxExclusive = 1000, MinExclusive = -1000, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_cas", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="skia_cas")]
		public decimal? skia_cas 
		{
			get
			{
				return _skia_cas;
			}
			set
			{
				// Assigning an equal value does nothing. Because 1.0 equals 1.00, the stored value
				// keeps its old scale, which affects the TotalDigits count.
				if (value != _skia_cas)
				{
					_skia_cas = value;
					NotifyPropertyChanged("skia_cas");
				}
			}
		}
		protected decimal? _skia_cas;
		#endregion
		
		#region Field skia_davka
		/// <summary>Skiaskopická dávka</summary>
		/// <remarks>
		/// pro typ výkonu 7 a 8
		/// Total digits: 8
		/// Fraction digits: 2
		/// </remarks>
		[Field(Label = @"Skiaskopická dávka", Description = @"pro typ výkonu 7 a 8", TotalDigits = 8, FractionDigits = 2, MaxExclusive = 1000000, MinExclusive = -1000000, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_davka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="skia_davka")]
		public decimal? skia_davka 
		{
			get
			{
				return _skia_davka;
			}
			set
			{
				if (value != _skia_davka)
				{
					_skia_davka = value;
					NotifyPropertyChanged("skia_davka");
				}
			}
		}
		protected decimal? _skia_davka;
		#endregion
		
		#region Field skia_jednotka
		/// <summary>Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka [:skiaskopie2]</summary>
		/// <remarks>
		/// pro typ výkonu 7 a 8
		/// Max length: 2
		/// </remarks>
		[Field(Label = @"Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka", Description = @"pro typ výkonu 7 a 8", MaxLength = 2, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_jednotka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[XmlAttribute(AttributeName = @"skia_jednotka")]
		[DataMember(Name="skia_jednotka")]
		[MaxLength(2)]
		public string skia_jednotka 
		{
			get
			{
				return _skia_jednotka;
			}
			set
			{
				if (value != _skia_jednotka)
				{
					_skia_jednotka = value;
					NotifyPropertyChanged("skia_jednotka");
					// The resolver depends on this code, so its listeners are told to re-read it
					// as well.
					NotifyPropertyChanged("skia_jednotka_RefResolver");
				}
			}
		}
		protected string _skia_jednotka;
		
		[XmlElement(ElementName = "skia_jednotka_RefResolver")]
		[DataMember(Name="skia_jednotka_RefResolver")]
		[Field(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_jednotka_RefResolver")]
		[XmlIgnore]
		[NotMapped]
		public ciselnikVetaType skia_jednotka_RefResolver
		{
			get
			{
				if (skia_jednotka == null)
					return null;
				// Computed on every read, with no caching. The code-list entry is matched by its
				// trimmed kod value.
				return DataProvider.CiselnikUzis.SKIASKOPIEJEDNOTKA.VETA.GetValue(skia_jednotka, x => x.kod.TrimOrNull());
			}
		}
		
		[XmlIgnore]
		[XmlElement(ElementName = "skia_jednotka_ValueSet")]
		[DataMember(Name="skia_jednotka_ValueSet")]
		[Field(Optional = false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_jednotka_ValueSet")]
		[NotMapped]
		public BindingList<ciselnikVetaType> skia_jednotka_ValueSet { get { return DataProvider.CiselnikUzis.SKIASKOPIEJEDNOTKA.VETA; } }
		#endregion

		#region Field __Parent
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:__Parent")]
		public object __Parent { get; set; }
		#endregion

		public skiaskopieType CopyTo(skiaskopieType dest, MappingContext ctx)
		{
			// DestInstances records each target already written. A repeated target is returned
			// untouched, which stops cycles and duplicate copying.
			if (!ctx.DestInstances.Add(dest)) 
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Uses a fresh context, so the clone shares no mapping state with earlier copies.
			return this.CopyTo(new skiaskopieType(), new MappingContext());
		}

		public skiaskopieType CopyToAtomic(skiaskopieType dest)
		{
			// Assigns through the setters, so the destination raises change notifications for
			// every field that differs.
			dest.skia_cas = skia_cas; // Skiaskopičký čas
			dest.skia_davka = skia_davka; // Skiaskopická dávka
			dest.skia_jednotka = skia_jednotka; // Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka
			return dest;
		}

		public override string ToString()
		{
			// A null decimal concatenated with "" becomes "". The decimal text follows the current
			// culture.
			var items = new[]
			{
				this.skia_cas + "", // Skiaskopický čas
				this.skia_davka + "", // Skiaskopická dávka
				this.skia_jednotka ?? "", // Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka
			};
			// Empty entries are dropped. For example, skia_cas 12.5, a null skia_davka and
			// skia_jednotka "ab" give "12.5, ab" under the invariant culture.
			return items.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name="skiaskopieType" };
			Node n1;
			// If this object has already been mapped in ctx, the existing node's children are
			// copied instead of being built again, which keeps shared or cyclic references finite.
			if (ctx.TryGetNode(this, out n1)) {
				_n.AddChildrenFromTypeNode(n1);
				return _n;
			}
			// Registered before any children are added, so nested mappings that reach this object
			// find it.
			ctx.AddNode(this, _n);
			// Only fields that are not null become child nodes.
			if (skia_cas != null)
				_n.Add(new Node { Name = "skia_cas", Label = "Skiaskopický čas [min]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWT.htm", Description = "pro typ výkonu 7 a 8", Value = this.skia_cas + "", ValueObj = skia_cas, MinOccurs = 0, MaxOccurs = 1 });
			if (skia_davka != null)
				_n.Add(new Node { Name = "skia_davka", Label = "Skiaskopická dávka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWT.htm", Description = "pro typ výkonu 7 a 8", Value = this.skia_davka + "", ValueObj = skia_davka, MinOccurs = 0, MaxOccurs = 1 });
			if (skia_jednotka != null)
				_n.Add(new Node { Name = "skia_jednotka", Label = "Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWT.htm", Description = "pro typ výkonu 7 a 8", Value = skia_jednotka ?? "", ValueObj = skia_jednotka, MinOccurs = 0, MaxOccurs = 1 });
			// The resolved code-list entry is added as a nested subtree, mapped with the same ctx.
			if (skia_jednotka_RefResolver != null)
				_n.Add(((ITree)skia_jednotka_RefResolver).ToNode(new Node { Name="skia_jednotka_RefResolver", Label="skia_jednotka_RefResolver", ValueObj=skia_jednotka_RefResolver, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	} // END GENERATED CODE
} // END GENERATED CODE
