/*
 * Holds one record of fourteen XML attributes: thirteen strings, of which only kod is required,
 * and two optional dates. The record can be read from XML, written back, checked against length
 * rules, diffed against another version into update actions, patched by such actions, and shown as
 * a display string or a Node tree. Deserialize fills the properties from the element's attributes
 * and skips any child content. Every property setter raises change notification only when the
 * value really changes. Validate, GetActions, ProcessDocumentAction and ToNode all read the same
 * backing fields, so a new attribute has to be added to each of them by hand.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Linq;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis
{
	/// <summary>Diagnózy pro kontrolu LPZ</summary>
	/// <remarks>schema/@attributeFormDefault = unqualified, sequence/@minOccurs = 1, sequence/@maxOccurs = 1</remarks>
	[Field(NodeUri="ciselnikDgProKontroluLpzVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataContract(Name="ciselnikDgProKontroluLpzVetaType" ,Namespace="")]
	public class ciselnikDgProKontroluLpzVetaType: INativeSerializable, IValidatable, IVersioned<ciselnikDgProKontroluLpzVetaType>, obvaRel.Xsd.IProcessActions,	obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged 
	{ 
		#region Property changed secton
		/// <summary>
		/// Raised by NotifyPropertyChanged after a property's stored value has changed; it stays
		/// null until someone subscribes.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills propertyName when a caller leaves it out, but every setter in
		/// this class passes the name explicitly. The name goes both to PropertyChanged subscribers
		/// and to NotifyListener.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			// A subscriber that throws must not break the setter that called this method, so the
			// exception is only written to the trace output.
			try 
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This runs outside the try block, so NotifyListener is called even when a
			// PropertyChanged handler has thrown.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		/// <summary>
		/// The parameterless constructor always runs InitDefaults; Deserialize uses it for every
		/// object it reads.
		/// </summary>
		public ciselnikDgProKontroluLpzVetaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every field at null. GetActions relies on this to get an empty
		/// baseline to diff against.
		/// </summary>
		public ciselnikDgProKontroluLpzVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// This is empty here, so both constructors currently leave all fields null. It is virtual
		/// so a subclass can supply starting values.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Writes only attributes, under the names and empty namespace that Deserialize looks for,
		/// so the two stay symmetric. The caller must already have an open start element, and
		/// nothing else may have been written into it yet.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(kod, "kod", "");			
			xw.WriteAttribute(naz, "naz", "");			
			xw.WriteAttribute(znak, "znak", "");			
			xw.WriteAttribute(dgzakl, "dgzakl", "");			
			xw.WriteAttribute(pohlav, "pohlav", "");			
			xw.WriteAttribute(vekod, "vekod", "");			
			xw.WriteAttribute(vekdo, "vekdo", "");			
			xw.WriteAttribute(dusled_p, "dusled_p", "");			
			xw.WriteAttribute(dusled_v, "dusled_v", "");			
			xw.WriteAttribute(vyskyt, "vyskyt", "");			
			xw.WriteAttribute(nejasna, "nejasna", "");			
			xw.WriteAttribute(skupla8, "skupla8", "");			
			// The two dates go through XmlConvertAtomic.ToString, which turns them into attribute
			// text. The other twelve attributes are passed as plain strings.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}
		
		/// <summary>
		/// Wraps Serialize in an element named after the type, with no namespace. The order is
		/// fixed: start element, then attributes, then end element, because attributes can only be
		/// written while the start tag is still open.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ciselnikDgProKontroluLpzVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		///<summary>Deserialize and validate according to XSD datatype</summary>
		///<remarks>isSetProperty = False, hasCheckMethod = True, hasStaticDeserialize = False, hasDeserialize = True, hasStaticInitDefaults = True, returnType = null</remarks>
		public static ciselnikDgProKontroluLpzVetaType Deserialize(XmlReaderEx xr)
		{
			// The constructor runs InitDefaults. Any attribute missing from the XML therefore
			// keeps whatever InitDefaults gives it, which is null here.
			ciselnikDgProKontroluLpzVetaType o = new ciselnikDgProKontroluLpzVetaType();
			// Each attribute is read only if MoveToAttribute finds it. The read runs through
			// xr.Try together with the schema file and position the attribute comes from; the same
			// position appears later on that attribute's violations in Validate.
			if (xr.MoveToAttribute("kod", "")) xr.Try(delegate{o.kod = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 342);
			if (xr.MoveToAttribute("naz", "")) xr.Try(delegate{o.naz = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 343);
			if (xr.MoveToAttribute("znak", "")) xr.Try(delegate{o.znak = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 344);
			if (xr.MoveToAttribute("dgzakl", "")) xr.Try(delegate{o.dgzakl = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 345);
			if (xr.MoveToAttribute("pohlav", "")) xr.Try(delegate{o.pohlav = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 346);
			if (xr.MoveToAttribute("vekod", "")) xr.Try(delegate{o.vekod = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 347);
			if (xr.MoveToAttribute("vekdo", "")) xr.Try(delegate{o.vekdo = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 348);
			if (xr.MoveToAttribute("dusled_p", "")) xr.Try(delegate{o.dusled_p = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 349);
			if (xr.MoveToAttribute("dusled_v", "")) xr.Try(delegate{o.dusled_v = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 350);
			if (xr.MoveToAttribute("vyskyt", "")) xr.Try(delegate{o.vyskyt = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 351);
			if (xr.MoveToAttribute("nejasna", "")) xr.Try(delegate{o.nejasna = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 352);
			if (xr.MoveToAttribute("skupla8", "")) xr.Try(delegate{o.skupla8 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 353);
			// Dates are read as text and parsed with Date.Parse inside Try, so parsing happens in
			// the same wrapped call as the read.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate{o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 354);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate{o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 355);
			// The reader is still sitting on the last attribute it matched. It has to go back to
			// the element node before IsEmptyElement and Depth can describe the element itself.
			xr.MoveToElement();
			// A self-closing element has no content to skip. Both branches call ObjectParsingStart
			// exactly once, before the reader moves on.
			if (!xr.IsEmptyElement)
			{
				// Remembers the element's own depth. The skip loop below stops when the reader
				// comes back to this depth, which is where the matching end tag sits.
				int xrDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// If the first Read lands straight on the end tag, the element was empty.
				// Otherwise any text or child elements are read through and thrown away until the
				// end tag, so inner content never reaches the object.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while(xr.Read() && (xr.Depth != xrDepth)){};
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader is
			// left on the next sibling node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		///<summary>Welcome to decide if an element should be deserialized by its class type</summary>
		///<remarks>hasCheckMethod = True</remarks>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element node with the given local name and namespace URI. The
			// reader's position is not changed.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		///<summary>Validate the object and its descendants</summary>
		///<remarks>hasValidateMethod = True, hasParentInValidate = False</remarks>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When a derived class calls this base method, it passes calledFromDerived so that
			// OnBeforeValidate and ctx.Validate run only once, in the derived class.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Each attribute is checked independently and adds its violations to ctx, so one
			// object can report several problems in a single pass. Nothing stops at the first
			// failure.
			ValidateKod(ctx, path);
			ValidateNaz(ctx, path);
			ValidateZnak(ctx, path);
			ValidateDgzakl(ctx, path);
			ValidatePohlav(ctx, path);
			ValidateVekod(ctx, path);
			ValidateVekdo(ctx, path);
			ValidateDusled_p(ctx, path);
			ValidateDusled_v(ctx, path);
			ValidateVyskyt(ctx, path);
			ValidateNejasna(ctx, path);
			ValidateSkupla8(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			if (kod != null)
			{
				// Each check runs only when a value is present. The two length checks cannot both
				// fire on one value because the minimum is never above the maximum. For example,
				// kod "" has length 0 and gets MinLength, "A0001" has length 5 and gets MaxLength,
				// and "A00" passes.
				if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 342 });
				if (kod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "4", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 342 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 342 });
		}
		
		/// <summary>
		/// naz allows 1 to 255 characters, and null is accepted without any violation.
		/// </summary>
		public void ValidateNaz(ValidationContext ctx, string path = null)
		{
			if (naz != null)
			{
				if (naz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MinLength", "1", naz.Length, naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 343 });
				if (naz.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MaxLength", "255", naz.Length, naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 343 });
			}
		}
		
		public void ValidateZnak(ValidationContext ctx, string path = null)
		{
			if (znak != null)
			{
				// For znak both limits are 1, so exactly one character passes. An empty string
				// fails MinLength and "AB" fails MaxLength.
				if (znak.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@znak]", "MinLength", "1", znak.Length, znak) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 344 });
				if (znak.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@znak]", "MaxLength", "1", znak.Length, znak) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 344 });
			}
		}
		
		public void ValidateDgzakl(ValidationContext ctx, string path = null)
		{
			if (dgzakl != null)
			{
				if (dgzakl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@dgzakl]", "MinLength", "1", dgzakl.Length, dgzakl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 345 });
				if (dgzakl.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@dgzakl]", "MaxLength", "4", dgzakl.Length, dgzakl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 345 });
			}
		}
		
		public void ValidatePohlav(ValidationContext ctx, string path = null)
		{
			if (pohlav != null)
			{
				if (pohlav.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav]", "MinLength", "1", pohlav.Length, pohlav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 346 });
				if (pohlav.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav]", "MaxLength", "1", pohlav.Length, pohlav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 346 });
			}
		}
		
		public void ValidateVekod(ValidationContext ctx, string path = null)
		{
			if (vekod != null)
			{
				if (vekod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vekod]", "MinLength", "1", vekod.Length, vekod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 347 });
				// vekod and vekdo allow one or two characters, so "5" and "65" pass while "100"
				// gets MaxLength.
				if (vekod.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vekod]", "MaxLength", "2", vekod.Length, vekod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 347 });
			}
		}
		
		public void ValidateVekdo(ValidationContext ctx, string path = null)
		{
			if (vekdo != null)
			{
				if (vekdo.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vekdo]", "MinLength", "1", vekdo.Length, vekdo) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 348 });
				if (vekdo.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vekdo]", "MaxLength", "2", vekdo.Length, vekdo) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 348 });
			}
		}
		
		public void ValidateDusled_p(ValidationContext ctx, string path = null)
		{
			if (dusled_p != null)
			{
				if (dusled_p.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@dusled_p]", "MinLength", "1", dusled_p.Length, dusled_p) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 349 });
				if (dusled_p.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@dusled_p]", "MaxLength", "1", dusled_p.Length, dusled_p) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 349 });
			}
		}
		
		public void ValidateDusled_v(ValidationContext ctx, string path = null)
		{
			if (dusled_v != null)
			{
				if (dusled_v.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@dusled_v]", "MinLength", "1", dusled_v.Length, dusled_v) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 350 });
				if (dusled_v.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@dusled_v]", "MaxLength", "1", dusled_v.Length, dusled_v) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 350 });
			}
		}
		
		public void ValidateVyskyt(ValidationContext ctx, string path = null)
		{
			if (vyskyt != null)
			{
				if (vyskyt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vyskyt]", "MinLength", "1", vyskyt.Length, vyskyt) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 351 });
				if (vyskyt.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@vyskyt]", "MaxLength", "1", vyskyt.Length, vyskyt) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 351 });
			}
		}
		
		public void ValidateNejasna(ValidationContext ctx, string path = null)
		{
			if (nejasna != null)
			{
				if (nejasna.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nejasna]", "MinLength", "1", nejasna.Length, nejasna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 352 });
				if (nejasna.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nejasna]", "MaxLength", "1", nejasna.Length, nejasna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 352 });
			}
		}
		
		public void ValidateSkupla8(ValidationContext ctx, string path = null)
		{
			if (skupla8 != null)
			{
				if (skupla8.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla8]", "MinLength", "1", skupla8.Length, skupla8) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 353 });
				if (skupla8.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla8]", "MaxLength", "1", skupla8.Length, skupla8) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 353 });
			}
		}
		
		/// <summary>
		/// The date attributes are typed, so no length facet applies. When the date is present,
		/// this method reports nothing.
		/// </summary>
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
		
		#region Block
		/// <summary>
		/// A plain stored reference that is used in none of this class's methods. XmlIgnore and
		/// NotMapped keep it out of XmlSerializer output and out of database mapping.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}
		private BlockType _Block;
		#endregion
		
		#region AccessControl
		private AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl 
		{
			// Created on first read, so this getter never returns null. There is no setter, so a
			// caller edits the returned instance in place.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		private AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev 
		{
			// Lazily created in the same way as AccessControl, but it is a separate instance, so
			// changes to one do not affect the other.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		#endregion
		
		/// <remarks>isProcessActions = True</remarks>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// Applies one update produced by GetActions. A null Path becomes "", whose length 0
			// falls to the default branch and changes nothing.
			String path = action.Path ?? "";
			// The switch is first on path length and then on one character at a time, so the path
			// must match an attribute name exactly. Any path that matches no name returns without
			// changing anything or reporting an error.
			switch (path.Length)
			{
				case 3:
					switch (path[0])
					{
						case 'k':
							switch (path[1])
							{
								case 'o':
									switch (path[2])
									{
										case 'd':
											// For the path "kod", the branches follow length 3,
											// then 'k', 'o', 'd'. The new text is taken from
											// action.Value._choice_0.StringValue and stored
											// through the property setter, which raises change
											// notification.
											this.kod = action.Value._choice_0.StringValue;
											return;
										default: return;
									}
								default: return;
							}
						case 'n':
							switch (path[1])
							{
								case 'a':
									switch (path[2])
									{
										case 'z':
											this.naz = action.Value._choice_0.StringValue;
											return;
										default: return;
									}
								default: return;
							}
						default: return;
					}
				// Length 7 holds nejasna and skupla8, which already differ at their first
				// character, 'n' against 's'.
				case 7:
					switch (path[0])
					{
						case 'n':
							switch (path[1])
							{
								case 'e':
									switch (path[2])
									{
										case 'j':
											switch (path[3])
											{
												case 'a':
													switch (path[4])
													{
														case 's':
															switch (path[5])
															{
																case 'n':
																	switch (path[6])
																	{
																		case 'a':
																			this.nejasna = action.Value._choice_0.StringValue;
																			return;
																		default: return;
																	}
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						case 's':
							switch (path[1])
							{
								case 'k':
									switch (path[2])
									{
										case 'u':
											switch (path[3])
											{
												case 'p':
													switch (path[4])
													{
														case 'l':
															switch (path[5])
															{
																case 'a':
																	switch (path[6])
																	{
																		case '8':
																			this.skupla8 = action.Value._choice_0.StringValue;
																			return;
																		default: return;
																	}
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						default: return;
					}
				// znak is the only attribute name with four characters.
				case 4:
					switch (path[0])
					{
						case 'z':
							switch (path[1])
							{
								case 'n':
									switch (path[2])
									{
										case 'a':
											switch (path[3])
											{
												case 'k':
													this.znak = action.Value._choice_0.StringValue;
													return;
												default: return;
											}
										default: return;
									}
								default: return;
							}
						default: return;
					}
				case 5:
					switch (path[0])
					{
						case 'v':
							switch (path[1])
							{
								case 'e':
									switch (path[2])
									{
										// vekod and vekdo share the prefix "vek". The fourth
										// character, 'o' or 'd', picks the branch, and the fifth
										// must then be 'd' or 'o' respectively.
										case 'k':
											switch (path[3])
											{
												case 'o':
													switch (path[4])
													{
														case 'd':
															this.vekod = action.Value._choice_0.StringValue;
															return;
														default: return;
													}
												case 'd':
													switch (path[4])
													{
														case 'o':
															this.vekdo = action.Value._choice_0.StringValue;
															return;
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						default: return;
					}
				// Length 6 covers dgzakl, pohlav and vyskyt, which are told apart by their first
				// character.
				case 6:
					switch (path[0])
					{
						case 'd':
							switch (path[1])
							{
								case 'g':
									switch (path[2])
									{
										case 'z':
											switch (path[3])
											{
												case 'a':
													switch (path[4])
													{
														case 'k':
															switch (path[5])
															{
																case 'l':
																	this.dgzakl = action.Value._choice_0.StringValue;
																	return;
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						case 'p':
							switch (path[1])
							{
								case 'o':
									switch (path[2])
									{
										case 'h':
											switch (path[3])
											{
												case 'l':
													switch (path[4])
													{
														case 'a':
															switch (path[5])
															{
																case 'v':
																	this.pohlav = action.Value._choice_0.StringValue;
																	return;
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						case 'v':
							switch (path[1])
							{
								case 'y':
									switch (path[2])
									{
										case 's':
											switch (path[3])
											{
												case 'k':
													switch (path[4])
													{
														case 'y':
															switch (path[5])
															{
																case 't':
																	this.vyskyt = action.Value._choice_0.StringValue;
																	return;
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						default: return;
					}
				case 8:
					switch (path[0])
					{
						case 'd':
							switch (path[1])
							{
								case 'u':
									switch (path[2])
									{
										case 's':
											switch (path[3])
											{
												case 'l':
													switch (path[4])
													{
														case 'e':
															switch (path[5])
															{
																case 'd':
																	switch (path[6])
																	{
																		// dusled_p and dusled_v differ only in their eighth
																		// character, after the shared "dusled_" prefix.
																		case '_':
																			switch (path[7])
																			{
																				case 'p':
																					this.dusled_p = action.Value._choice_0.StringValue;
																					return;
																				case 'v':
																					this.dusled_v = action.Value._choice_0.StringValue;
																					return;
																				default: return;
																			}
																		default: return;
																	}
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						case 'p':
							switch (path[1])
							{
								case 'l':
									switch (path[2])
									{
										case 'a':
											switch (path[3])
											{
												case 't':
													switch (path[4])
													{
														case 'i':
															switch (path[5])
															{
																// plati_od and plati_do share "plati_". These two
																// branches read DateValue rather than StringValue,
																// because these are the only two date properties.
																case '_':
																	switch (path[6])
																	{
																		case 'o':
																			switch (path[7])
																			{
																				case 'd':
																					this.plati_od = action.Value._choice_0.DateValue;
																					return;
																				default: return;
																			}
																		case 'd':
																			switch (path[7])
																			{
																				case 'o':
																					this.plati_do = action.Value._choice_0.DateValue;
																					return;
																				default: return;
																			}
																		default: return;
																	}
																default: return;
															}
														default: return;
													}
												default: return;
											}
										default: return;
									}
								default: return;
							}
						default: return;
					}
				// Any path length other than 3 to 8, including an empty path, matches no attribute
				// and is ignored.
				default: return;
			}
		}
		
		/// <remarks>editableXsd is Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType, XsdTree = False</remarks>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws if newVersion is some other type. A null object casts to null, which
			// sends the call down the creation branch of the typed overload.
			return GetActions(ctx, (ciselnikDgProKontroluLpzVetaType)newVersion);
		}
		/// <remarks>editableXsd is Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType, XsdTree = False</remarks>
		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikDgProKontroluLpzVetaType newVersion)
		{
			// Diffs this object, treated as the previous version, against newVersion. It returns
			// one update action per attribute that differs, and these are the paths
			// ProcessDocumentAction understands.
			List<DocumentAction> documentActions = new List<DocumentAction>();
			ciselnikDgProKontroluLpzVetaType prevVersion = this;
			// A null newVersion means this object is being created. The method diffs from an empty
			// record, built with the constructor that skips InitDefaults, towards this object.
			if (newVersion == null)
			{
				prevVersion = new ciselnikDgProKontroluLpzVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(documentActions, this);
				// The recursive call runs on the empty record with this object as the new version,
				// so it takes the normal diff path. For example, with only kod = "A00" and naz =
				// "X" set, the result is the create action followed by updates for kod and naz.
				documentActions.AddRange(prevVersion.GetActions(ctx, newVersion));
				return documentActions;
			}
			// String != compares contents, not references. A change from null to "" therefore
			// counts as a difference and produces an update.
			if (prevVersion.kod != newVersion.kod) UtilIVersioned.AddUpdate(documentActions, "kod", prevVersion.kod, newVersion.kod);
			if (prevVersion.naz != newVersion.naz) UtilIVersioned.AddUpdate(documentActions, "naz", prevVersion.naz, newVersion.naz);
			if (prevVersion.znak != newVersion.znak) UtilIVersioned.AddUpdate(documentActions, "znak", prevVersion.znak, newVersion.znak);
			if (prevVersion.dgzakl != newVersion.dgzakl) UtilIVersioned.AddUpdate(documentActions, "dgzakl", prevVersion.dgzakl, newVersion.dgzakl);
			if (prevVersion.pohlav != newVersion.pohlav) UtilIVersioned.AddUpdate(documentActions, "pohlav", prevVersion.pohlav, newVersion.pohlav);
			if (prevVersion.vekod != newVersion.vekod) UtilIVersioned.AddUpdate(documentActions, "vekod", prevVersion.vekod, newVersion.vekod);
			if (prevVersion.vekdo != newVersion.vekdo) UtilIVersioned.AddUpdate(documentActions, "vekdo", prevVersion.vekdo, newVersion.vekdo);
			if (prevVersion.dusled_p != newVersion.dusled_p) UtilIVersioned.AddUpdate(documentActions, "dusled_p", prevVersion.dusled_p, newVersion.dusled_p);
			if (prevVersion.dusled_v != newVersion.dusled_v) UtilIVersioned.AddUpdate(documentActions, "dusled_v", prevVersion.dusled_v, newVersion.dusled_v);
			if (prevVersion.vyskyt != newVersion.vyskyt) UtilIVersioned.AddUpdate(documentActions, "vyskyt", prevVersion.vyskyt, newVersion.vyskyt);
			if (prevVersion.nejasna != newVersion.nejasna) UtilIVersioned.AddUpdate(documentActions, "nejasna", prevVersion.nejasna, newVersion.nejasna);
			if (prevVersion.skupla8 != newVersion.skupla8) UtilIVersioned.AddUpdate(documentActions, "skupla8", prevVersion.skupla8, newVersion.skupla8);
			// The two dates are copied into locals and compared with the Date? != operator, so a
			// value appearing or disappearing is also reported as an update.
			var _z = prevVersion.plati_od;
			var _y = newVersion.plati_od;
			if (_z != _y) UtilIVersioned.AddUpdate(documentActions, "plati_od", prevVersion.plati_od, newVersion.plati_od);
			_z = prevVersion.plati_do;
			_y = newVersion.plati_do;
			if (_z != _y) UtilIVersioned.AddUpdate(documentActions, "plati_do", prevVersion.plati_do, newVersion.plati_do);
			return documentActions;
		}
		
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = kod, use = required</remarks>
		[Field(Label = "kod", MinLength = 1, MaxLength = 4, Required = true, Optional = false, NodeUri = "ciselnikDgProKontroluLpzVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
		[MaxLength(4)]
		[System.Runtime.Serialization.DataMember(Name="kod")]
		public String kod
		{
			get { return _kod; }
			// The setter stores the value and raises PropertyChanged only when it differs from the
			// current one. Assigning the same text twice notifies only once.
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); }}
		}
		/// <summary>
		/// The field is protected, so a subclass can write it directly and bypass change
		/// notification.
		/// </summary>
		protected string _kod;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = naz, use = optional</remarks>
		[Field(Label = "naz", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:naz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="naz")]
		[MaxLength(255)]
		[System.Runtime.Serialization.DataMember(Name="naz")]
		public String naz
		{
			get { return _naz; }
			set { if (value != _naz) { _naz = value; NotifyPropertyChanged("naz"); }}
		}
		protected string _naz;

		/// <summary>Znak souvisejících vazeb na číselníku dg s 4 číselnými znaky</summary>
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = znak, use = optional</remarks>
		[Field(Label = "znak", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:znak", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="znak")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="znak")]
		public String znak
		{
			get { return _znak; }
			set { if (value != _znak) { _znak = value; NotifyPropertyChanged("znak"); }}
		}
		protected string _znak;

		/// <summary>Kód diagnózy eKarta ZAKL</summary>
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = dgzakl, use = optional</remarks>
		[Field(Label = "dgzakl", MinLength = 1, MaxLength = 4, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:dgzakl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="dgzakl")]
		[MaxLength(4)]
		[System.Runtime.Serialization.DataMember(Name="dgzakl")]
		public String dgzakl
		{
			get { return _dgzakl; }
			set { if (value != _dgzakl) { _dgzakl = value; NotifyPropertyChanged("dgzakl"); }}
		}
		protected string _dgzakl;

		/// <summary>Pohlaví</summary>
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = pohlav, use = optional</remarks>
		[Field(Label = "pohlav", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:pohlav", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="pohlav")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="pohlav")]
		public String pohlav
		{
			get { return _pohlav; }
			set { if (value != _pohlav) { _pohlav = value; NotifyPropertyChanged("pohlav"); }}
		}
		protected string _pohlav;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = vekod, use = optional</remarks>
		[Field(Label = "vekod", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:vekod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="vekod")]
		[MaxLength(2)]
		[System.Runtime.Serialization.DataMember(Name="vekod")]
		public String vekod
		{
			get { return _vekod; }
			set { if (value != _vekod) { _vekod = value; NotifyPropertyChanged("vekod"); }}
		}
		protected string _vekod;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = vekdo, use = optional</remarks>
		[Field(Label = "vekdo", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:vekdo", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="vekdo")]
		[MaxLength(2)]
		[System.Runtime.Serialization.DataMember(Name="vekdo")]
		public String vekdo
		{
			get { return _vekdo; }
			set { if (value != _vekdo) { _vekdo = value; NotifyPropertyChanged("vekdo"); }}
		}
		protected string _vekdo;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = dusled_p, use = optional</remarks>
		[Field(Label = "dusled_p", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:dusled_p", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="dusled_p")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="dusled_p")]
		public String dusled_p
		{
			get { return _dusled_p; }
			set { if (value != _dusled_p) { _dusled_p = value; NotifyPropertyChanged("dusled_p"); }}
		}
		protected string _dusled_p;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = dusled_v, use = optional</remarks>
		[Field(Label = "dusled_v", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:dusled_v", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="dusled_v")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="dusled_v")]
		public String dusled_v
		{
			get { return _dusled_v; }
			set { if (value != _dusled_v) { _dusled_v = value; NotifyPropertyChanged("dusled_v"); }}
		}
		protected string _dusled_v;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = vyskyt, use = optional</remarks>
		[Field(Label = "vyskyt", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:vyskyt", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="vyskyt")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="vyskyt")]
		public String vyskyt
		{
			get { return _vyskyt; }
			set { if (value != _vyskyt) { _vyskyt = value; NotifyPropertyChanged("vyskyt"); }}
		}
		protected string _vyskyt;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = nejasna, use = optional</remarks>
		[Field(Label = "nejasna", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:nejasna", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="nejasna")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="nejasna")]
		public String nejasna
		{
			get { return _nejasna; }
			set { if (value != _nejasna) { _nejasna = value; NotifyPropertyChanged("nejasna"); }}
		}
		protected string _nejasna;

		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = skupla8, use = optional</remarks>
		[Field(Label = "skupla8", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:skupla8", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="skupla8")]
		[MaxLength(1)]
		[System.Runtime.Serialization.DataMember(Name="skupla8")]
		public String skupla8
		{
			get { return _skupla8; }
			set { if (value != _skupla8) { _skupla8 = value; NotifyPropertyChanged("skupla8"); }}
		}
		protected string _skupla8;

		/// <summary>Platnost záznamu od</summary>
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = plati_od, use = optional</remarks>
		[Field(Label = "plati_od", Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Runtime.Serialization.DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get { return _plati_od; }
			// The nullable comparison treats null and a value as different, so clearing the date
			// raises PropertyChanged as well.
			set { if (value!=_plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); }}
		}
		protected Date? _plati_od;

		/// <summary>Platnost záznamu do</summary>
		/// <remarks>schema/complexType/simpleContent/extension/attribute@name = plati_do, use = optional</remarks>
		[Field(Label = "plati_do", Optional = true, NodeUri = "ciselnikDgProKontroluLpzVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[System.Runtime.Serialization.DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set { if (value!=_plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); }}
		}
		protected Date? _plati_do;

		#region __Parent
		/// <summary>A reference to the XML parent - useful in BindingContext</summary>
		[Field(Required = true, Optional = false, NodeUri = "ciselnikDgProKontroluLpzVetaType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			// A plain stored reference with no change notification. Nothing in this class sets or
			// reads it.
			get { return _parent; }
			set { _parent = value; }
		}
		private object _parent;
		#endregion
		
		/// <remarks>hasDataContract = True, isToString = True, hasOnlyToStringProperties = True</remarks>
		public override string ToString()
		{
			// Null strings become "". A missing date also gives "", because Nullable.ToString
			// returns an empty string when there is no value.
			var _z = new string[] {kod??"", naz??"", znak??"", dgzakl??"", pohlav??"", vekod??"", vekdo??"", dusled_p??"", dusled_v??"", vyskyt??"", nejasna??"", skupla8??"",
				plati_od.ToString(), plati_do.ToString()};
			// Empty entries are dropped before joining with ", ". With kod "A00", naz "X" and
			// everything else null, the result is "A00, X". An explicit empty string is dropped
			// the same way as null.
			return LinqUtil.Join(_z.Where(o => o != ""), ", ");
		}
		
		/// <remarks>hasToNode = True</remarks>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context a new MappingContextBase is made, so separate calls made without a
			// shared context do not see each other's nodes.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() {Name = "ciselnikDgProKontroluLpzVetaType"};
			Node result;
			// If this object already has a node in the context, its children are copied into _n
			// instead of being built again. That happens when the same instance is reached twice
			// while mapping one tree.
			if (ctx.TryGetNode(this, out result))
			{
				_n.AddChildrenFromTypeNode(result);
				return _n;
			}
			// The object is registered before its children are added, so a repeated visit within
			// the same context finds it in TryGetNode.
			ctx.AddNode(this, _n);
			// kod is always added, with MinOccurs 1, even when it is null; in that case its Value
			// is "" and its ValueObj is null.
			_n.Add(new Node() { Name="kod", Label="kod", Value = kod??"", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1});
			// Each optional attribute gets a child node only when it is non-null, with MinOccurs
			// 0. The ?? "" fallback never applies here because null values are filtered out first.
			if (naz != null) _n.Add(new Node() { Name="naz", Label="naz", Value = naz??"", ValueObj = naz, MinOccurs = 0, MaxOccurs = 1});
			if (znak != null) _n.Add(new Node() { Name="znak", Label="znak", Value = znak??"", ValueObj = znak, MinOccurs = 0, MaxOccurs = 1});
			if (dgzakl != null) _n.Add(new Node() { Name="dgzakl", Label="dgzakl", Value = dgzakl??"", ValueObj = dgzakl, MinOccurs = 0, MaxOccurs = 1});
			if (pohlav != null) _n.Add(new Node() { Name="pohlav", Label="pohlav", Value = pohlav??"", ValueObj = pohlav, MinOccurs = 0, MaxOccurs = 1});
			if (vekod != null) _n.Add(new Node() { Name="vekod", Label="vekod", Value = vekod??"", ValueObj = vekod, MinOccurs = 0, MaxOccurs = 1});
			if (vekdo != null) _n.Add(new Node() { Name="vekdo", Label="vekdo", Value = vekdo??"", ValueObj = vekdo, MinOccurs = 0, MaxOccurs = 1});
			if (dusled_p != null) _n.Add(new Node() { Name="dusled_p", Label="dusled_p", Value = dusled_p??"", ValueObj = dusled_p, MinOccurs = 0, MaxOccurs = 1});
			if (dusled_v != null) _n.Add(new Node() { Name="dusled_v", Label="dusled_v", Value = dusled_v??"", ValueObj = dusled_v, MinOccurs = 0, MaxOccurs = 1});
			if (vyskyt != null) _n.Add(new Node() { Name="vyskyt", Label="vyskyt", Value = vyskyt??"", ValueObj = vyskyt, MinOccurs = 0, MaxOccurs = 1});
			if (nejasna != null) _n.Add(new Node() { Name="nejasna", Label="nejasna", Value = nejasna??"", ValueObj = nejasna, MinOccurs = 0, MaxOccurs = 1});
			if (skupla8 != null) _n.Add(new Node() { Name="skupla8", Label="skupla8", Value = skupla8??"", ValueObj = skupla8, MinOccurs = 0, MaxOccurs = 1});
			// A date child node shows the date's ToString text as its Value and keeps the Date?
			// itself as ValueObj.
			if (plati_od != null) _n.Add(new Node() { Name="plati_od", Label="plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			if (plati_do != null) _n.Add(new Node() { Name="plati_do", Label="plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
			// The node points back to this object through ValueObj, so a consumer of the tree can
			// get back to the record it came from.
			_n.ValueObj = this;
			return _n;
		}
	} 
} 
