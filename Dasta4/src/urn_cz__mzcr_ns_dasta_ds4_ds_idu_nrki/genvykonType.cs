/*
 * Models one XML complex type that has four optional attributes and one optional child element,
 * skiaskopie. Deserialize reads the attributes first and reports unknown ones, then reads the
 * optional child; Serialize writes them in the same order. Validate checks each value against its
 * facets and records violations in a ValidationContext instead of throwing. GetActions turns the
 * differences between two versions into DocumentAction entries, and ProcessDocumentAction applies
 * such an entry back by its path. Property setters raise change notifications only when the value
 * really changes, and setting skiaskopie points the child's __Parent back at this object.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	[DataContract(Name="genvykonType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public class genvykonType : INativeSerializable , IValidatable, IVersioned<genvykonType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors change it without
		/// locks.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		protected skiaskopieType _skiaskopie;
		protected BigInteger? _vykon_generator;
		protected BigInteger? _vykon_elektroda;
		protected String _gen_stimulace;
		protected BigInteger? _vykon_delka;
		private BlockType _block;
		/// <summary>
		/// Owning object, exposed through __Parent; the skiaskopie setter of a containing object
		/// assigns it.
		/// </summary>
		private object _parent;
    /// <summary>
    /// Runs InitDefaults, so a derived type's defaults apply to objects built with this
    /// constructor.
    /// </summary>
    public genvykonType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get an empty baseline to compare
    /// against.
    /// </summary>
    public genvykonType(bool initDefaults) {
      if (initDefaults) {
        InitDefaults();
      }
    }

    /// <summary>
    /// Empty here; it is virtual so a derived type can supply defaults, and both constructors may
    /// call it.
    /// </summary>
    public virtual void InitDefaults() {
    }

		public event PropertyChangedEventHandler PropertyChanged {
			// Compare-and-swap loop: it takes a snapshot, builds the combined delegate, and stores
			// it only if the field still holds the snapshot. Otherwise it retries with the value
			// another thread wrote, so concurrent subscribers don't drop each other's handlers.
			add {
				PropertyChangedEventHandler a = _propertyChanged;
				PropertyChangedEventHandler b;
				do
				{
					b = a;
					PropertyChangedEventHandler d = (PropertyChangedEventHandler)(object)System.Delegate.Combine(b, value);
					a = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, d, b);
				}
				while (a != (object)b);
			}
			// Same retry loop as add, but it removes the handler.
			remove {
				PropertyChangedEventHandler a = _propertyChanged;
				PropertyChangedEventHandler b;
				do
				{
					b = a;
					PropertyChangedEventHandler d = (PropertyChangedEventHandler)(object)System.Delegate.Remove(b, value);
					a = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, d, b);
				}
				while (a != (object)b);
			}
		}

		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced so a failing handler can't abort
		/// the setter that called this. The TreeExtensions listener is called outside the try, so
		/// its exceptions do propagate.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if ((object)_propertyChanged != null)
					_propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes the content of an element the caller has already opened: the attributes first,
		/// then the child. XmlWriter accepts attributes only before element content, so this order
		/// must be kept.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vykon_generator), "vykon_generator", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vykon_elektroda), "vykon_elektroda", "");
			XmlUtil.WriteAttribute(xw, gen_stimulace, "gen_stimulace", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vykon_delka), "vykon_delka", "");
			XmlUtil.WriteSerializableElement(xw, skiaskopie, "skiaskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
		}

		/// <summary>
		/// Wraps Serialize in a start and end element named after the type, in the type's
		/// namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("genvykonType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag. A first pass over the attributes lets
		/// namespace declarations and xsi attributes through and keys every other attribute as
		/// "namespace:localName". An attribute in no namespace gives a key such as ":vykon_delka",
		/// so the same name in some other namespace is reported as unexpected. Errors are added to
		/// the reader and parsing goes on.
		/// </summary>
		public static genvykonType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
			var hs = new HashSet<string>(){":vykon_generator",":vykon_elektroda",":gen_stimulace",":vykon_delka"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&& !hs.Contains(xr.NamespaceURI+":"+xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2232 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			var o = new genvykonType();
			// Each known attribute is parsed inside xr.Try, which receives the schema line number
			// so a parse failure is reported with its location.
			if (xr.MoveToAttribute("vykon_generator", "" ))
				xr.Try(()=>o.vykon_generator = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2240);
			if (xr.MoveToAttribute("vykon_elektroda", "" ))
				xr.Try(()=>o.vykon_elektroda = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2245);
			if (xr.MoveToAttribute("gen_stimulace", "" ))
				xr.Try(()=>o.gen_stimulace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2250);
			if (xr.MoveToAttribute("vykon_delka", "" ))
				xr.Try(()=>o.vykon_delka = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2255);
			// Returns from the attributes to the element node; IsEmptyElement is only meaningful
			// there.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth; the recovery loop below reads until it gets back to
				// this depth, which is where the end tag sits.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (skiaskopieType.CanDeserialize(xr, "skiaskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki") )
				{
					o.skiaskopie = skiaskopieType.Deserialize(xr);
				}
				// Anything other than the closing tag after the optional child is reported, and
				// the rest of the element's content is skipped.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2232 });
					while(xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next sibling. ObjectParsingStart runs on both branches before ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

    /// <summary>
    /// Lets a parent decide whether the current node is this element before calling Deserialize;
    /// all three checks must match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

		/// <summary>
		/// With calledFromDerived set, the before and after hooks are skipped so a derived type's
		/// Validate can call them once around its own checks. The child is checked before the
		/// attributes.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSkiaskopie( ctx, path );
			ValidateVykon_generator( ctx, path );
			ValidateVykon_elektroda( ctx, path );
			ValidateGen_stimulace( ctx, path );
			ValidateVykon_delka( ctx, path );
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

    public void ValidateSkiaskopie(ValidationContext ctx, string path = null) {
      if (skiaskopie != null) {
        // The child path appends "/" and the qualified name in Q{namespace}name form, and
        // validation is non-anonymous.
        skiaskopie.Validate(ctx, ((path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}skiaskopie"), false);
      }
    }

    public void ValidateVykon_generator(ValidationContext ctx, string path = null) {
      if (vykon_generator != null) {
        // TotalDigits counts digits only, because non-digits are stripped from the text form and a
        // minus sign doesn't count. For example, -99 gives "99", length 2, and passes; 100 gives
        // length 3 and is recorded with limit "2".
        if (Regex.Replace(vykon_generator.ToString(), "\\D", string.Empty).Length > 2)
        ctx.AddViolation(new SchemaViolation(path + "[@vykon_generator]", "TotalDigits", "2", Regex.Replace(vykon_generator.ToString(), "\\D", string.Empty).Length, vykon_generator) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2240 });
      }
    }

    public void ValidateVykon_elektroda(ValidationContext ctx, string path = null) {
      if (vykon_elektroda != null) {
        if (Regex.Replace(vykon_elektroda.ToString(), "\\D", string.Empty).Length > 2)
        ctx.AddViolation(new SchemaViolation(path + "[@vykon_elektroda]", "TotalDigits", "2", Regex.Replace(vykon_elektroda.ToString(), "\\D", string.Empty).Length, vykon_elektroda) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2245 });
      }
    }

    public void ValidateGen_stimulace(ValidationContext ctx, string path = null) {
      if (gen_stimulace != null) {
        // Only "0" and "1" are allowed. Null is skipped because the attribute is optional, but an
        // empty string fails.
        var generatedHasSet = new []{"0", "1"};
        if (!generatedHasSet.Contains(gen_stimulace ?? ""))
        ctx.AddViolation(new SchemaViolation(path + "[@gen_stimulace]", "Enumeration", "new []{\"0\", \"1\"}", gen_stimulace, gen_stimulace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2250 });
      }
    }

    public void ValidateVykon_delka(ValidationContext ctx, string path = null) {
      if (vykon_delka != null) {
        // Both bounds are inclusive and checked independently: 0 and 600 pass, while -1 and 601
        // each add one violation.
        if (vykon_delka < new BigInteger(0))
        ctx.AddViolation(new SchemaViolation(path + "[@vykon_delka]", "MinInclusive", "0", vykon_delka, vykon_delka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2255 });
        if (vykon_delka > new BigInteger(600))
        ctx.AddViolation(new SchemaViolation(path + "[@vykon_delka]", "MaxInclusive", "600", vykon_delka, vykon_delka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2255 });
      }
    }

		/// <summary>
		/// Plain stored value, kept out of XML serialization and persistence mapping.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get => _block;
			set => _block = value;
		}

	/// <summary>
	/// Created on first read, so the getter returns an instance rather than null; AccessControlPrev
	/// works the same way with its own field.
	/// </summary>
	private AccessControl _AccessControl;
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public AccessControl AccessControl {
		get {
			return _AccessControl ?? (_AccessControl = new AccessControl());
		}
	}

		private AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev {
			get {
		    	return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}



		/// <summary> 
		/// process document actions
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes empty, matches no branch, and the action is ignored.
			String path = action.Path ?? "";
			// Paths are matched by length and then character by character against the property
			// names. For skiaskopie, the action kind chooses between clearing it, replacing it
			// with the action's value, or applying the child blocks to the existing object; any
			// other kind throws.
			if (path.Length == 10 && path[0] == 's' && path[1] == 'k' && path[2] == 'i' && path[3] == 'a' && path[4] == 's' && path[5] == 'k' && path[6] == 'o' && path[7] == 'p' && path[8] == 'i' && path[9] == 'e'){

				if (action.ActionKind == "delete")
					skiaskopie = null;
				else if (action.ActionKind == "set")
					skiaskopie = UtilIVersioned.GetValue<skiaskopieType>(action);
				else if (action.ActionKind == "update")				
					UtilIVersioned.ApplyChanges<skiaskopieType>(action.ChildBlocks, skiaskopie);
				else
					throw new Exception("Invalid action kind: "+action.ActionKind);
				return;
			}
			else if (path.Length >= 6 && path[0] == 'v' && path[1] == 'y' && path[2] == 'k' && path[3] == 'o' && path[4] == 'n' && path[5] == '_')
			{
				// "vykon_" has already matched, so only the suffix is compared; "vykon_delka" has
				// length 11 and matches the delka branch. Scalar paths take their value from
				// action.Value without checking the action kind.
				if (path.Length == 15 && path[6] == 'g' && path[7] == 'e' && path[8] == 'n' && path[9] == 'e' && path[10] == 'r' && path[11] == 'a' && path[12] == 't' && path[13] == 'o' && path[14] == 'r'){				
					vykon_generator = action.Value._choice_0.IntegerValue;
					return;
				}
				else if (path.Length == 15 && path[6] == 'e' && path[7] == 'l' && path[8] == 'e' && path[9] == 'k' && path[10] == 't' && path[11] == 'r' && path[12] == 'o' && path[13] == 'd' && path[14] == 'a'){				
					vykon_elektroda = action.Value._choice_0.IntegerValue;
					return;
				}
				else if (path.Length == 11 && path[6] == 'd' && path[7] == 'e' && path[8] == 'l' && path[9] == 'k' && path[10] == 'a'){				
					vykon_delka = action.Value._choice_0.IntegerValue;
					return;
				}
			}
			else if (path.Length == 13 && path[0] == 'g' && path[1] == 'e' && path[2] == 'n' && path[3] == '_' && path[4] == 's' && path[5] == 't' && path[6] == 'i' && path[7] == 'm' && path[8] == 'u' && path[9] == 'l' && path[10] == 'a' && path[11] == 'c' && path[12] == 'e'){				
				gen_stimulace = action.Value._choice_0.StringValue;
				return;
			}
		}

		/// <summary>
		/// Untyped entry point for the versioning interface; an argument of another type makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (genvykonType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, genvykonType newVersion)
		{
			var actionList = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new. A create action is recorded, then an
			// empty instance built without defaults is compared against this, so every field that
			// is set becomes an update.
			if (newVersion == null)
			{
				oldVersion = new genvykonType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actionList, this);
				actionList.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actionList;
			}

			{
				// Nested changes are passed to AddObjectUpdate whenever either side has a child,
				// which covers adding, removing and changing it.
				if (oldVersion.skiaskopie != null || newVersion.skiaskopie != null)
					UtilIVersioned.AddObjectUpdate<skiaskopieType>(actionList, ctx, "skiaskopie", oldVersion.skiaskopie, newVersion.skiaskopie);
			}
			// Lifted != on nullable values: null against null is equal, but null against 5 counts
			// as a change.
			if (oldVersion.vykon_generator != newVersion.vykon_generator)
			{
				UtilIVersioned.AddUpdate(actionList, "vykon_generator", oldVersion.vykon_generator, newVersion.vykon_generator);
			}
			if (oldVersion.vykon_elektroda != newVersion.vykon_elektroda)
			{
				UtilIVersioned.AddUpdate(actionList, "vykon_elektroda", oldVersion.vykon_elektroda, newVersion.vykon_elektroda);
			}
			// Strings are compared by value, so an equal string in a new instance records nothing.
			if (oldVersion.gen_stimulace != newVersion.gen_stimulace)
			{
				UtilIVersioned.AddUpdate(actionList, "gen_stimulace", oldVersion.gen_stimulace, newVersion.gen_stimulace);
			}
			if (oldVersion.vykon_delka != newVersion.vykon_delka)
			{
				UtilIVersioned.AddUpdate(actionList, "vykon_delka", oldVersion.vykon_delka, newVersion.vykon_delka);
			}

			return actionList;
		}

 		[DataMember(Name="skiaskopie")]
		[System.Xml.Serialization.XmlElement(ElementName="skiaskopie")]
		[Field(Label = "skiaskopie", Description = "skiaskopické údaje", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:skiaskopie",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public skiaskopieType skiaskopie { 
			get {
				return _skiaskopie;
			}
			// The child's __Parent is pointed at this object before listeners are notified.
			set {
				if (value != _skiaskopie)
				{
					_skiaskopie = value;
					if (this.skiaskopie != null)
						this.skiaskopie.__Parent = this;
					NotifyPropertyChanged("skiaskopie");
				}
			}
		}
 		[Field(Label = "vykon_generator", Description = "Typ výkonu - Generátor, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:vykon_generator",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="vykon_generator")]
		public BigInteger? vykon_generator { 
			get {
				return _vykon_generator;
			}
			set {
				BigInteger? value2 = value;
				BigInteger? field2 = _vykon_generator;
				// Notifies only on a real change: null to null and 5 to 5 do nothing, while null
				// to 5 or 5 to 6 raise PropertyChanged.
				if (value2.HasValue != field2.HasValue || (value2.HasValue && value2.GetValueOrDefault() != field2.GetValueOrDefault()))
				{
					_vykon_generator = value;
					NotifyPropertyChanged("vykon_generator");
				}
			}
		}
 		[DataMember(Name="vykon_elektroda")]
		[Field(Label = "vykon_elektroda", Description = "Typ výkonu - Elektroda, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:vykon_elektroda",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? vykon_elektroda { 
			get {
				return _vykon_elektroda;
			}
			set {
				BigInteger? value2 = value;
				BigInteger? field2 = _vykon_elektroda;
				if (value2.HasValue != field2.HasValue || (value2.HasValue && value2.GetValueOrDefault() != field2.GetValueOrDefault()))
				{
					_vykon_elektroda = value;
					NotifyPropertyChanged("vykon_elektroda");
				}
			}
		}
 		[System.Xml.Serialization.XmlAttribute(AttributeName="gen_stimulace")]
		[Field(Label = "gen_stimulace", Description = "Pacient závislý na stimulaci (pouze pro výkon 7)", Enumeration = new String[]{"0","1"}, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:gen_stimulace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="gen_stimulace")]
		public String gen_stimulace { 
			get {
				return _gen_stimulace;
			}
			set {
				if (value != _gen_stimulace)
				{
					_gen_stimulace = value;
					NotifyPropertyChanged("gen_stimulace");
				}
			}
		}
 		[Field(Label = "vykon_delka", Description = "Délka výkonu [min] (pouze pro výkon 7)", MinInclusive = 0.0, MaxInclusive = 600.0, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:vykon_delka",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="vykon_delka")]
		public BigInteger? vykon_delka { 
			get {
				return _vykon_delka;
			}
			set {
				BigInteger? value2 = value;
				BigInteger? field2 = _vykon_delka;
				if (value2.HasValue != field2.HasValue || (value2.HasValue && value2.GetValueOrDefault() != field2.GetValueOrDefault()))
				{
					_vykon_delka = value;
					NotifyPropertyChanged("vykon_delka");
				}
			}
		}


	/// <summary>
	/// Link to the owning object; XmlIgnore keeps it out of XML serialization.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[Field(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genvykonType:__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[DataMember(Name="__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent
	{
		get => _parent;
		set => _parent = value;
	}
		/// <summary>
		/// ctx.DestInstances records each destination. If dest is already there, it is returned at
		/// once, which stops repeated or endless copying when objects are shared or cyclic. Scalars
		/// are copied through the setters, so dest raises its own notifications.
		/// </summary>
		public genvykonType CopyTo(genvykonType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			if (skiaskopie != null)
			dest.skiaskopie = skiaskopie.CopyTo(ctx.GetInstance<skiaskopieType>(skiaskopie), ctx);
			else
			dest.skiaskopie = null; 
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep copy with a fresh context; the new instance runs InitDefaults before the copied
		/// values overwrite it.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new genvykonType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the four attribute values. BigInteger? is a value type and strings are
		/// immutable, so the copy doesn't share mutable state.
		/// </summary>
		public genvykonType CopyToAtomic(genvykonType dest)
		{
			dest.vykon_generator = vykon_generator;
			dest.vykon_elektroda = vykon_elektroda;
			dest.gen_stimulace = gen_stimulace;
			dest.vykon_delka = vykon_delka;
			return dest;
		}

		/// <summary>
		/// Null values concatenate to "" and are filtered out, so only present values are joined.
		/// For example, vykon_generator 3 and vykon_delka 45 give "3, 45".
		/// </summary>
		public override string ToString()
		{
			var parts = new string[]{
				""+skiaskopie,
				""+vykon_generator,
				""+vykon_elektroda,
				""+gen_stimulace,
				""+vykon_delka,
			};
			return LinqUtil.Join(parts.Where((o)=>o!=""), ", ");
		}

		/// <summary>
		/// ctx maps objects to nodes. If this object already has a node, its children are copied
		/// into _n rather than rebuilt, which ends the recursion on shared or cyclic graphs.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "genvykonType" };
			Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// Registered before the children are built so a path leading back to this object finds
			// the existing node.
			ctx.AddNode(this, _n);
			// Only values that are present get child nodes; each is declared optional and single.
			if (vykon_generator.HasValue)
				_n.Add(new Node { 
					Name = "vykon_generator", 
					Label = "vykon_generator", 
					Description = "Typ výkonu - Generátor, dle číselníku", 
					Value = vykon_generator+"", 
					ValueObj = vykon_generator,
					MinOccurs = 0,
					MaxOccurs = 1, 
					});
			if (vykon_elektroda.HasValue)
				_n.Add(new Node { 
					Name = "vykon_elektroda", 
					Label = "vykon_elektroda", 
					Description = "Typ výkonu - Elektroda, dle číselníku", 
					Value = vykon_elektroda+"", 
					ValueObj = vykon_elektroda,
					MinOccurs = 0,
					MaxOccurs = 1, 
					});
			if (gen_stimulace != null)
				_n.Add(new Node { 
					Name = "gen_stimulace", 
					Label = "gen_stimulace", 
					Description = "Pacient závislý na stimulaci (pouze pro výkon 7)", 
					Value = ""+gen_stimulace, 
					ValueObj = gen_stimulace,
					MinOccurs = 0,
					MaxOccurs = 1, 
					});
			if (vykon_delka.HasValue)
				_n.Add(new Node { 
					Name = "vykon_delka", 
					Label = "vykon_delka", 
					Description = "Délka výkonu [min] (pouze pro výkon 7)", 
					Value = vykon_delka+"", 
					ValueObj = vykon_delka,
					MinOccurs = 0,
					MaxOccurs = 1, 
					});
			// The child builds its own subtree under the prepared node, using the same context.
			if (skiaskopie != null)
				_n.Add(((ITree)skiaskopie).ToNode(new Node { 
					Name = "skiaskopie", 
					Label = "skiaskopie",
					DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWT.htm",
					Description = "skiaskopické údaje", 
					ValueObj = skiaskopie,
					MinOccurs = 0,
					MaxOccurs = 1, 
		 			}, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
