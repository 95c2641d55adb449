/*
 * Holds one record of six string attributes, reads and writes it as the attributes of a single
 * childless XML element, checks each value against length or pattern rules, and turns differences
 * between two instances into update actions. Deserialize hands unknown attributes and any child
 * content to the reader's exception list instead of stopping, then fills the properties through
 * their setters. Each setter ignores an equal value and otherwise raises PropertyChanged and a
 * listener notification, so reading, copying and applying actions all notify. GetActions produces
 * per-field updates by name, and ProcessDocumentAction applies such an update by matching the same
 * names. CopyTo and ToNode each consult a shared context so one instance is copied or mapped only
 * once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.Runtime.CompilerServices;
	using System.IO;

	[DataContract(Name = @"nrpatvToxikologickeVysetreniType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
	[Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
	public class nrpatvToxikologickeVysetreniType: INativeSerializable, IValidatable,
		IVersioned<nrpatvToxikologickeVysetreniType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		
		public event PropertyChangedEventHandler PropertyChanged; // Declare the Event
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
		/// handler cannot abort the setter that raised it; NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Runs InitDefaults. This constructor is used by Deserialize and Clone.
		/// </summary>
		public nrpatvToxikologickeVysetreniType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to build a blank baseline to
		/// compare against.
		/// </summary>
		public nrpatvToxikologickeVysetreniType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty here, so both constructors leave every property null. Because the method is
		/// virtual, a derived type can still supply defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Writes only the six attributes. The caller must already have opened the element, as
		/// SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(material, "material", @"");
			xw.WriteAttribute(material_jiny, "material_jiny", @"");
			xw.WriteAttribute(latka, "latka", @"");
			xw.WriteAttribute(metoda, "metoda", @"");
			xw.WriteAttribute(mnozstvi, "mnozstvi", @"");
			xw.WriteAttribute(vliv_na_umrti, "vliv_na_umrti", @"");
		}
		
		/// <summary>
		/// Wraps Serialize in a start and end element named after the type, in the type's
		/// namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nrpatvToxikologickeVysetreniType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on the element. It makes two passes: the first flags
		/// unexpected attributes, the second reads the known ones into a new instance.
		/// </summary>
		public static nrpatvToxikologickeVysetreniType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys take the form namespace + ":" + local name. An unprefixed "material"
				// therefore becomes ":material", while a namespaced attribute with the same local
				// name misses the set and is flagged.
				var attrs = new HashSet<string>() {
						":material",
						":material_jiny",
						":latka",
						":metoda",
						":mnozstvi",
						":vliv_na_umrti"
				};
				do {
					// Namespace declarations and XML Schema instance attributes are exempt from
					// the unexpected-attribute check.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 360 });
					}
				} while (xr.MoveToNextAttribute());
			}
			var o = new nrpatvToxikologickeVysetreniType();
			// An absent attribute leaves its property null. Validate later reports this as
			// Required for material, latka, metoda and vliv_na_umrti.
			if (xr.MoveToAttribute("material", "")) xr.Try(() => o.material = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 361);
			if (xr.MoveToAttribute("material_jiny", "")) xr.Try(() => o.material_jiny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 366);
			if (xr.MoveToAttribute("latka", "")) xr.Try(() => o.latka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 371);
			if (xr.MoveToAttribute("metoda", "")) xr.Try(() => o.metoda = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 376);
			if (xr.MoveToAttribute("mnozstvi", "")) xr.Try(() => o.mnozstvi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 381);
			if (xr.MoveToAttribute("vliv_na_umrti", "")) xr.Try(() => o.vliv_na_umrti = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 386);
			// Returns from the attribute nodes to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth is recorded so that the skip loop below can find its end
				// tag.
				var __currDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// This type allows no child content. Any node other than the immediate end tag is
				// flagged once, and the loop then reads until the depth returns to the element's
				// own, skipping every child. For <x><a/><b/></x>, the reader flags <a/>, passes
				// <b/> and stops on </x>.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 360 });
					while (xr.Read() && xr.Depth != __currDepth)
					{
					}
				}
			}
			else xr.ObjectParsingStart(o);
			// Both branches have called ObjectParsingStart before this point. This Read moves past
			// the end tag or the empty element, leaving the caller on the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Only inspects the current node and never moves the reader. It is true only for an
		/// element whose namespace and local name both match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When calledFromDerived is true, the context hooks are skipped, so a derived type that
		/// calls this method does not trigger them twice. Every field check runs and adds to ctx;
		/// none of them stops the rest.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, Boolean anonymous = true,
		                               Boolean calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateMaterial(ctx, path);
			ValidateMaterial_jiny(ctx, path);
			ValidateLatka(ctx, path);
			ValidateMetoda(ctx, path);
			ValidateMnozstvi(ctx, path);
			ValidateVliv_na_umrti(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// material is required. Null gives a Required violation, "" gives MinLength, and a
		/// 6-character value such as "ABCDEF" gives MaxLength with actual length 6.
		/// </summary>
		public void ValidateMaterial(ValidationContext ctx, String path = null) {
			if (material != null) {
				if (material.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@material]", @"MinLength", @"1", material.Length, material) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 361 });
				if (material.Length > 5) ctx.AddViolation(new SchemaViolation(path + @"[@material]", @"MaxLength", @"5", material.Length, material) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 361 });
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@material]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 361 });
		}
		
		/// <summary>
		/// Optional: null is accepted, and only a present value is checked for a length of 1 to
		/// 100.
		/// </summary>
		public void ValidateMaterial_jiny(ValidationContext ctx, String path = null) {
			if (material_jiny != null) {
				if (material_jiny.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@material_jiny]", @"MinLength", @"1", material_jiny.Length, material_jiny) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 366 });
				if (material_jiny.Length > 100) ctx.AddViolation(new SchemaViolation(path + @"[@material_jiny]", @"MaxLength", @"100", material_jiny.Length, material_jiny) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 366 });
			}
		}
		
		/// <summary>
		/// latka follows the same rules as material: it is required and must be 1 to 5 characters
		/// long.
		/// </summary>
		public void ValidateLatka(ValidationContext ctx, String path = null) {
			if (latka != null) {
				if (latka.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@latka]", @"MinLength", @"1", latka.Length, latka) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 371 });
				if (latka.Length > 5) ctx.AddViolation(new SchemaViolation(path + @"[@latka]", @"MaxLength", @"5", latka.Length, latka) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 371 });
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@latka]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 371 });
		}
		
		/// <summary>
		/// metoda follows the same rules as material: it is required and must be 1 to 5 characters
		/// long.
		/// </summary>
		public void ValidateMetoda(ValidationContext ctx, String path = null) {
			if (metoda != null) {
				if (metoda.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@metoda]", @"MinLength", @"1", metoda.Length, metoda) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 376 });
				if (metoda.Length > 5) ctx.AddViolation(new SchemaViolation(path + @"[@metoda]", @"MaxLength", @"5", metoda.Length, metoda) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 376 });
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@metoda]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 376 });
		}
		
		/// <summary>
		/// Optional; a present value must be 1–3 digits, optionally followed by a dot and 1–3 more
		/// digits. "12.5" and "999.999" pass, while "1234", "1,5", ".5" and "" fail.
		/// </summary>
		public void ValidateMnozstvi(ValidationContext ctx, String path = null) {
			if (mnozstvi != null) {
				if (!System.Text.RegularExpressions.Regex.IsMatch(mnozstvi ?? "", @"^([0-9]{1,3}([.][0-9]{1,3})?)$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@mnozstvi]", @"Pattern", @"@""^([0-9]{1,3}([.][0-9]{1,3})?)$""", mnozstvi, mnozstvi) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 381 });
			}
		}
		
		/// <summary>
		/// Required, and the length must be exactly 1, so both "" and "AB" produce a Length
		/// violation.
		/// </summary>
		public void ValidateVliv_na_umrti(ValidationContext ctx, String path = null) {
			if (vliv_na_umrti != null) {
				if (vliv_na_umrti.Length != 1) ctx.AddViolation(new SchemaViolation(path + @"[@vliv_na_umrti]", @"Length", @"1", vliv_na_umrti.Length, vliv_na_umrti) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 386 });
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@vliv_na_umrti]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 386 });
		}

		#region IProcessActions implementation
		
		#region IProcessActions properties
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created lazily on first read, so the getter never returns null. There is no setter;
		/// callers modify the returned object.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			get { 
				return _AccessControl
					?? (_AccessControl = new AccessControl()); 
			}
		}
		
		/// <summary>
		/// Created lazily on first read, in the same way as AccessControl.
		/// </summary>
		private AccessControl _AccessControlPrev = null;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get { 
				return _AccessControlPrev
					?? (_AccessControlPrev = new AccessControl()); 
			}
		}
		#endregion
		
		#region IProcessActions methods

		/// <summary>
		/// Matches action.Path character by character against the six field names and assigns
		/// action.Value._choice_0.StringValue to the matching property. A null path is treated as
		/// "", and a path that matches no name changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var uri = action.Path ?? "";
			
			// The 'm' branch covers material, material_jiny, metoda and mnozstvi. "material" and
			// "mnozstvi" both have 8 characters, so they are told apart by their second character.
			if (uri.Length >= 1 && uri[0] == 'm') {
				
				// A path such as "materialX" passes this prefix test but matches neither inner
				// case, so it falls through and nothing is set.
				if (uri.Length >= 8 && uri[1] == 'a' && uri[2] == 't' && uri[3] == 'e' && uri[4] == 'r' && uri[5] == 'i' && uri[6] == 'a' && uri[7] == 'l') {
					
					if (uri.Length == 8) {
						// material
						material = action.Value._choice_0.StringValue;
						
						return;
					}
					
					else if (uri.Length == 13 && uri[8] == '_' && uri[9] == 'j' && uri[10] == 'i' && uri[11] == 'n' && uri[12] == 'y') {
						// material_jiny
						material_jiny = action.Value._choice_0.StringValue;
						
						return;
					}
				}
				
				else if (uri.Length == 6 && uri[1] == 'e' && uri[2] == 't' && uri[3] == 'o' && uri[4] == 'd' && uri[5] == 'a') {
					// metoda
					metoda = action.Value._choice_0.StringValue;
					
					return;
				}
				
				else if (uri.Length == 8 && uri[1] == 'n' && uri[2] == 'o' && uri[3] == 'z' && uri[4] == 's' && uri[5] == 't' && uri[6] == 'v' && uri[7] == 'i') {
					// mnozstvi
					mnozstvi = action.Value._choice_0.StringValue;
					
					return;
				}
			}
			
			else if (uri.Length == 5 && uri[0] == 'l' && uri[1] == 'a' && uri[2] == 't' && uri[3] == 'k' && uri[4] == 'a') {
				// latka
				latka = action.Value._choice_0.StringValue;
				
				return;
			}
			
			else if (uri.Length == 13 && uri[0] == 'v' && uri[1] == 'l' && uri[2] == 'i' && uri[3] == 'v' && uri[4] == '_' && uri[5] == 'n' && uri[6] == 'a' && uri[7] == '_' && uri[8] == 'u' && uri[9] == 'm' && uri[10] == 'r' && uri[11] == 't' && uri[12] == 'i') {
				// vliv_na_umrti
				vliv_na_umrti = action.Value._choice_0.StringValue;
				
				return;
			}
		}
		
		/// <summary>
		/// Casts to this type. A null argument stays null and takes the creation path, while an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nrpatvToxikologickeVysetreniType)newVersion);
		}
		
		/// <summary>
		/// Produces update actions in field order for each field whose value differs, using ordinal
		/// string equality.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nrpatvToxikologickeVysetreniType newVersion)
		{
			var actions = new List<DocumentAction>();
			var thisVersion = this;

			// A null newVersion means this instance is new. The result is a create action followed
			// by updates that diff a blank instance against this one. With only material = "A"
			// set, that gives a create action plus one update, material null → "A".
			if (newVersion == null)
			{
				thisVersion = new nrpatvToxikologickeVysetreniType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(thisVersion.GetActions(ctx, newVersion));
				return actions;
			}

			#region Simple Atomic Fields
			if (thisVersion.material != newVersion.material)
				actions.AddUpdate("material", thisVersion.material, newVersion.material);
			if (thisVersion.material_jiny != newVersion.material_jiny)
				actions.AddUpdate("material_jiny", thisVersion.material_jiny, newVersion.material_jiny);
			if (thisVersion.latka != newVersion.latka)
				actions.AddUpdate("latka", thisVersion.latka, newVersion.latka);
			if (thisVersion.metoda != newVersion.metoda)
				actions.AddUpdate("metoda", thisVersion.metoda, newVersion.metoda);
			if (thisVersion.mnozstvi != newVersion.mnozstvi)
				actions.AddUpdate("mnozstvi", thisVersion.mnozstvi, newVersion.mnozstvi);
			if (thisVersion.vliv_na_umrti != newVersion.vliv_na_umrti)
				actions.AddUpdate("vliv_na_umrti", thisVersion.vliv_na_umrti, newVersion.vliv_na_umrti);
			#endregion

			return actions;
		}
		#endregion
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Each setter below returns early when the new value equals the stored one. Reassigning
		/// the same text therefore raises no notification, and CopyToAtomic notifies only for
		/// values that actually change.
		/// </summary>
		protected string _material;
		[Field(Label = "material", Description = "Kód materiálu dle číselníku ToxikologieMaterial.", MinLength = (1), MaxLength = 5, Required = true, Optional = false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:material", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "material")]
		[XmlAttribute(AttributeName = "material")]
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public string material {
			get { return _material; }
			set {
				if (value == _material) return;
				_material = value;
				NotifyPropertyChanged("material");
			}
		}
		
		protected string _material_jiny;
		[Field(Label = "material_jiny", Description = "Popis jiného materiálu.", MinLength = (1), MaxLength = 100, Optional = true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:material_jiny", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "material_jiny")]
		[XmlAttribute(AttributeName = "material_jiny")]
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		public string material_jiny {
			get { return _material_jiny; }
			set {
				if (value == _material_jiny) return;
				_material_jiny = value;
				NotifyPropertyChanged("material_jiny");
			}
		}
		
		protected string _latka;
		[Field(Label = "latka", Description = "Kód látky dle číselníku ToxikologieLatka.", MinLength = (1), MaxLength = 5, Required = true, Optional = false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:latka", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "latka")]
		[XmlAttribute(AttributeName = "latka")]
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public string latka {
			get { return _latka; }
			set {
				if (value == _latka) return;
				_latka = value;
				NotifyPropertyChanged("latka");
			}
		}
		
		protected string _metoda;
		[Field(Label = "metoda", Description = "Kód metody toxikologického vyšetření dle ToxikologieMetoda.", MinLength = (1), MaxLength = 5, Required = true, Optional = false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:metoda", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "metoda")]
		[XmlAttribute(AttributeName = "metoda")]
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public string metoda {
			get { return _metoda; }
			set {
				if (value == _metoda) return;
				_metoda = value;
				NotifyPropertyChanged("metoda");
			}
		}
		
		/// <summary>
		/// Stored as text and never parsed as a number, so "7" and "007" count as different values
		/// to GetActions and setters.
		/// </summary>
		protected string _mnozstvi;
		[Field(Label = "mnozstvi", Description = "Množství nalezené látky. Jednotkou je jednotka přidělená zvolené látce.", Pattern = @"^([0-9]{1,3}([.][0-9]{1,3})?)$", Optional = true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:mnozstvi", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "mnozstvi")]
		[XmlAttribute(AttributeName = "mnozstvi")]
		public string mnozstvi {
			get { return _mnozstvi; }
			set {
				if (value == _mnozstvi) return;
				_mnozstvi = value;
				NotifyPropertyChanged("mnozstvi");
			}
		}
		
		protected string _vliv_na_umrti;
		/// <summary>
		/// The annotation allows up to 1 character, but ValidateVliv_na_umrti requires exactly 1.
		/// </summary>
		[Field(Label = "vliv_na_umrti", Description = "Kód vlivu látky na úmrtí dle číselníku ToxikologieVlivLatkyNaUmrti.", Length = 1, Required = true, Optional = false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:vliv_na_umrti", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
		[DataMember(Name = "vliv_na_umrti")]
		[XmlAttribute(AttributeName = "vliv_na_umrti")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		public string vliv_na_umrti {
			get { return _vliv_na_umrti; }
			set {
				if (value == _vliv_na_umrti) return;
				_vliv_na_umrti = value;
				NotifyPropertyChanged("vliv_na_umrti");
			}
		}
		
		/// <summary>
		/// Excluded from XML by XmlIgnore. Serialize, CopyToAtomic, GetActions and ToNode also
		/// leave it out.
		/// </summary>
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologickeVysetreniType:__Parent")]
		public object __Parent { get; set; }
		
		#endregion

		/// <summary>
		/// Returns dest untouched when ctx.DestInstances.Add reports it as already present, so an
		/// instance reached twice in a graph is filled only once. Otherwise it copies the six
		/// fields through the setters and then calls ctx.AfterCopy.
		/// </summary>
		public nrpatvToxikologickeVysetreniType CopyTo(nrpatvToxikologickeVysetreniType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Copies the six string fields into a fresh instance with a new context. __Parent, Block
		/// and the access-control objects are not carried over.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new nrpatvToxikologickeVysetreniType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the six fields directly, with no context and no duplicate check. Values are
		/// assigned through the setters, so dest raises change notifications for each differing
		/// field.
		/// </summary>
		public nrpatvToxikologickeVysetreniType CopyToAtomic(nrpatvToxikologickeVysetreniType dest)
		{
			dest.material = material;
			dest.material_jiny = material_jiny;
			dest.latka = latka;
			dest.metoda = metoda;
			dest.mnozstvi = mnozstvi;
			dest.vliv_na_umrti = vliv_na_umrti;
			return dest;
		}

		/// <summary>
		/// Drops null and empty values before joining the rest with ", ". For example, material
		/// "A", latka "B" and vliv_na_umrti "1" give "A, B, 1", and a value's position cannot be
		/// recovered from the string.
		/// </summary>
		public override string ToString() {
			return new string[] {
				material ?? "",
				material_jiny ?? "",
				latka ?? "",
				metoda ?? "",
				mnozstvi ?? "",
				vliv_na_umrti ?? ""
			}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// If ctx already maps this instance, the method only points _n.TypeNode at the existing
		/// node and returns _n without children. Otherwise it registers _n and adds a child for
		/// each field.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = @"nrpatvToxikologickeVysetreniType" };
			if (ctx.TryGetNode(this, out Node _n2)) { _n.TypeNode = _n2; return _n; }
			ctx.AddNode(this, _n);
			
			// Required fields always get a child node, with "" as Value and null as ValueObj when
			// unset. The optional material_jiny and mnozstvi get one only when non-null.
			_n.Add(new Node() { Name = @"material",Label=@"material",Description=@"Kód materiálu dle číselníku ToxikologieMaterial.",Value = material ?? "", ValueObj = material,MinOccurs=1,MaxOccurs=1});
			if (material_jiny != null) _n.Add(new Node() { Name = @"material_jiny",Label=@"material_jiny",Description=@"Popis jiného materiálu.",Value = material_jiny ?? "", ValueObj = material_jiny,MinOccurs=0,MaxOccurs=1});
			_n.Add(new Node() { Name = @"latka",Label=@"latka",Description=@"Kód látky dle číselníku ToxikologieLatka.",Value = latka ?? "", ValueObj = latka,MinOccurs=1,MaxOccurs=1});
			_n.Add(new Node() { Name = @"metoda",Label=@"metoda",Description=@"Kód metody toxikologického vyšetření dle ToxikologieMetoda.",Value = metoda ?? "", ValueObj = metoda,MinOccurs=1,MaxOccurs=1});
			if (mnozstvi != null) _n.Add(new Node() { Name = @"mnozstvi",Label=@"mnozstvi",Description=@"Množství nalezené látky. Jednotkou je jednotka přidělená zvolené látce.",Value = mnozstvi ?? "", ValueObj = mnozstvi,MinOccurs=0,MaxOccurs=1});
			_n.Add(new Node() { Name = @"vliv_na_umrti",Label=@"vliv_na_umrti",Description=@"Kód vlivu látky na úmrtí dle číselníku ToxikologieVlivLatkyNaUmrti.",Value = vliv_na_umrti ?? "", ValueObj = vliv_na_umrti,MinOccurs=1,MaxOccurs=1});
			
			#region node value
			// The node's value object is the instance itself, so a consumer of the tree can reach
			// back to the record.
			_n.ValueObj = this;
			#endregion
			
			return _n;
		}
	}
}
