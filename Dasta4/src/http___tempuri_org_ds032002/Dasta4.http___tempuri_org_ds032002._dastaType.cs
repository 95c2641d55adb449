namespace Dasta4.http___tempuri_org_ds032002
{
	using global::obvaRel.Xsd;
	using global::obvaRel.Util;
	using global::System.Runtime.Serialization;
	using global::System.Xml;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Linq;
	using global::System;
	
	/// <summary>Type: _dastaType (markupElementType)</summary>
	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType")]
	public partial class _dastaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
		
		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors below swap it
		/// atomically, so it is never assigned directly.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged = null;
		
		/// <summary>Property 'zdroj_is'</summary>
		protected global::Dasta4.http___tempuri_org_ds032002.zdroj_is _zdroj_is = null;
		
		/// <summary>Property 'pm'</summary>
		protected global::Dasta4.http___tempuri_org_ds032002.pm _pm = null;
		
		/// <summary>Property 'garant_dat'</summary>
		protected global::Dasta4.http___tempuri_org_ds032002.garant_dat _garant_dat = null;
		
		/// <summary>Property '_choice_0'</summary>
		protected global::Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0 __choice_0 = null;
		
		/// <summary>Property 'prot_kom'</summary>
		protected global::Dasta4.http___tempuri_org_ds032002.prot_kom _prot_kom = null;
		
		/// <summary>Property 'id_soubor'</summary>
		protected string _id_soubor = null;
		
		/// <summary>Property 'verze_ds'</summary>
		protected string _verze_ds = null;
		
		/// <summary>Property 'verze_nclp'</summary>
		protected string _verze_nclp = null;
		
		/// <summary>Property 'bin_priloha'</summary>
		protected string _bin_priloha = null;
		
		/// <summary>Property 'ur'</summary>
		protected string _ur = null;
		
		/// <summary>Property 'typ_odesm'</summary>
		protected string _typ_odesm = null;
		
		/// <summary>Property 'ozn_soub'</summary>
		protected string _ozn_soub = null;
		
		/// <summary>Property 'potvrzeni'</summary>
		protected string _potvrzeni = null;
		
		/// <summary>Property 'dat_vb'</summary>
		protected string _dat_vb = null;
		
		/// <summary>Constructor</summary>
		public _dastaType()
		{
			// The parameterless constructor always seeds the required children. Deserialize relies
			// on it, so a parsed document keeps these defaults when the matching elements are
			// absent.
			InitDefaults();
		}
		/// <summary>Constructor</summary>
		public _dastaType(bool initDefaults)
		{
			// Pass false to get an instance with every member null, for example as a copy target
			// that will be filled anyway.
			if (initDefaults) InitDefaults();
		}
		/// <summary>Initializes the target object with default values</summary>
		public virtual void InitDefaults()
		{
			// Only zdroj_is, pm and _choice_0 get defaults; they are the children that
			// ValidateZdroj_is, ValidatePm and Validate_choice_0 report as Required when null. The
			// optional garant_dat and prot_kom stay null.
			this.zdroj_is = new zdroj_is();
			
			// The setter runs first and links the new pm to this instance through __Parent;
			// InitDefaults on it then fills pm's own defaults.
			this.pm = new pm();
			this.pm.InitDefaults();
			
			// An empty choice passes the Required check but still fails with
			// NonEmptyChoiceRequired until is or pd is set.
			_choice_0 = new __choiceType_0();
		}
		/// <summary>Notify PropertyChanged listeners</summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A failing subscriber is traced and swallowed, so one faulty handler never stops the
			// setter or the NotifyListener call below.
			try {
				if (__PropertyChanged != null) {
					__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception e) {
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			
	        // NotifyListener runs even when no PropertyChanged subscriber exists, so listeners
	        // reached through it see every change.
	        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Subscribe and unsubscribe use a compare-and-swap loop instead of a lock, so concurrent
		/// calls never lose a handler.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				PropertyChangedEventHandler xhandler;
				do
				{
					xhandler = handler;
					PropertyChangedEventHandler newhandler = (PropertyChangedEventHandler)global::System.Delegate.Combine(xhandler, value);
					// CompareExchange returns the delegate that was current. If another thread
					// changed it since it was read, the loop retries with that newer value.
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newhandler, xhandler);
				}
				while (handler != (object)xhandler);
			}
			remove {
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				PropertyChangedEventHandler xhandler;
				do
				{
					xhandler = handler;
					// Delegate.Remove on a handler that is not subscribed leaves the list
					// unchanged, so removing twice is harmless.
					PropertyChangedEventHandler newhandler = (PropertyChangedEventHandler)global::System.Delegate.Remove(xhandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newhandler, xhandler);
				}
				while (handler != (object)xhandler);
			}
		}
		
		/// <summary>Serializes the current instance (attributes and child elements)</summary>
		public virtual void Serialize(XmlWriter xw) {
			// Attributes must be written before any child element; XmlWriter rejects attributes
			// after element content. Attributes whose value is null are passed on as null for
			// XmlUtil to handle.
			XmlUtil.WriteAttribute(xw, this.id_soubor, "id_soubor", "");
			XmlUtil.WriteAttribute(xw, this.verze_ds, "verze_ds", "");
			XmlUtil.WriteAttribute(xw, this.verze_nclp, "verze_nclp", "");
			XmlUtil.WriteAttribute(xw, this.bin_priloha, "bin_priloha", "");
			XmlUtil.WriteAttribute(xw, this.ur, "ur", "");
			XmlUtil.WriteAttribute(xw, this.typ_odesm, "typ_odesm", "");
			XmlUtil.WriteAttribute(xw, this.ozn_soub, "ozn_soub", "");
			XmlUtil.WriteAttribute(xw, this.potvrzeni, "potvrzeni", "");
			XmlUtil.WriteAttribute(xw, this.dat_vb, "dat_vb", "");
			// Children are written in schema sequence order: zdroj_is, pm, garant_dat, the choice,
			// prot_kom. Deserialize reads them in the same fixed order, so reordering here breaks
			// round trips.
			XmlUtil.WriteSerializableElement(xw, this.zdroj_is, "zdroj_is", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this.pm, "pm", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
			// The choice has no wrapper element of its own; its is or pd elements appear directly
			// inside this element.
			XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
			XmlUtil.WriteSerializableElement(xw, this.prot_kom, "prot_kom", "http://tempuri.org/ds032002");
		}
		/// <summary>Serializes the current instance as an element, including namespace declarations, start element and end element</summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// This writes the element under the name "_dastaType" in the ds032002 namespace.
			// Validation paths name the element "dasta" instead.
			xw.WriteStartElement(@"_dastaType", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>Deserializes an element and all the child nodes of an instance of this class.</summary>
		public static global::Dasta4.http___tempuri_org_ds032002._dastaType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor fills defaults, so any required child missing from the
			// XML stays a default instance rather than null.
			var o = new global::Dasta4.http___tempuri_org_ds032002._dastaType();
			
			/* Attributes */ {
				// First pass: every attribute outside the xmlns and xsi namespaces that is not in
				// the known set is recorded as UnexpectedAttribute. Parsing then continues instead
				// of stopping.
				if (xr.MoveToFirstAttribute()) {
					// Keys are namespace + ":" + local name. These attributes are unqualified, so
					// each key starts with an empty namespace, e.g. ":ur".
					var processedAttributes = new HashSet<string> {
						":id_soubor",
						":verze_ds",
						":verze_nclp",
						":bin_priloha",
						":ur",
						":typ_odesm",
						":ozn_soub",
						":potvrzeni",
						":dat_vb",
					};
					do {
						if ( // ignore xmlns:xsi and xmlns:xsd etc.
						    xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						    && !processedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
						    ) {
							xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 4, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
						}
					} while (xr.MoveToNextAttribute());
				}
				
				// id_soubor
				if (xr.MoveToAttribute(@"id_soubor", "")) xr.Try( () => o.id_soubor = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 16);
				// verze_ds
				if (xr.MoveToAttribute(@"verze_ds", "")) xr.Try( () => o.verze_ds = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 17);
				// verze_nclp
				if (xr.MoveToAttribute(@"verze_nclp", "")) xr.Try( () => o.verze_nclp = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 18);
				// bin_priloha
				if (xr.MoveToAttribute(@"bin_priloha", "")) xr.Try( () => o.bin_priloha = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 19);
				// ur
				if (xr.MoveToAttribute(@"ur", "")) xr.Try( () => o.ur = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 27);
				// typ_odesm
				if (xr.MoveToAttribute(@"typ_odesm", "")) xr.Try( () => o.typ_odesm = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 42);
				// ozn_soub
				if (xr.MoveToAttribute(@"ozn_soub", "")) xr.Try( () => o.ozn_soub = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 43);
				// potvrzeni
				if (xr.MoveToAttribute(@"potvrzeni", "")) xr.Try( () => o.potvrzeni = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 44);
				// dat_vb
				if (xr.MoveToAttribute(@"dat_vb", "")) xr.Try( () => o.dat_vb = xr.ReadContentAsString() , @"C:\hg\dasta4\ds032002.xsd", 52);
			}
			
			// Return from the attribute nodes to the element itself before testing IsEmptyElement
			// and reading content.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement) {
				// The depth is saved so that recovery from unexpected content can skip forward to
				// this element's end tag.
				var xr_Depth = xr.Depth;
				xr.ObjectParsingStart(o);
				
				// Advance from the element node to content nodes (sub elements or text)
				xr.Read();
				
				// zdroj_is
				if (global::Dasta4.http___tempuri_org_ds032002.zdroj_is.CanDeserialize(xr, "zdroj_is", "http://tempuri.org/ds032002")) o.zdroj_is = global::Dasta4.http___tempuri_org_ds032002.zdroj_is.Deserialize(xr);
				// pm
				if (global::Dasta4.http___tempuri_org_ds032002.pm.CanDeserialize(xr, "pm", "http://tempuri.org/ds032002")) o.pm = global::Dasta4.http___tempuri_org_ds032002.pm.Deserialize(xr);
				// garant_dat
				if (global::Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = global::Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
				// _choice_0
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
				// prot_kom
				if (global::Dasta4.http___tempuri_org_ds032002.prot_kom.CanDeserialize(xr, "prot_kom", "http://tempuri.org/ds032002")) o.prot_kom = global::Dasta4.http___tempuri_org_ds032002.prot_kom.Deserialize(xr);
				
				// After the known children, the reader must be on this element's end tag. Anything
				// else, such as an unknown or misplaced child, is reported, and the rest of the
				// content is skipped until the depth returns to this element's level.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 4, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
					do { if (!xr.Read()) break; } while (xr.Depth != xr_Depth);
				}
			} else {
				// An empty element such as <dasta .../> has no content or end tag, but it is still
				// announced to the reader so start and end events stay paired.
				xr.ObjectParsingStart(o);
			}
			
			// Consumes the end tag, or the empty element, so the caller is positioned on the next
			// sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>Deserializes an XML instance document from the input stream, returns an instance of the class.</summary>
		public static global::Dasta4.http___tempuri_org_ds032002._dastaType Deserialize(global::System.IO.Stream sr, string path = null) { using (var xr = XmlReaderEx.Create(sr, null, path)) {
			global::Dasta4.http___tempuri_org_ds032002._dastaType o = null;
			try {
				o = global::Dasta4.http___tempuri_org_ds032002._dastaType.Deserialize(xr);
				// Trailing content after the root element counts as an error even when the root
				// itself parsed correctly.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				// An unexpected exception is added to the same collection, so the caller gets it
				// together with the schema errors found before it.
				xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}}
		/// <summary>Deserializes an XML instance document from the input string, returns an instance of the class.</summary>
		public static global::Dasta4.http___tempuri_org_ds032002._dastaType Deserialize(string s) { using (var sr = new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s))) {
			return Deserialize(sr);
		}}
		/// <summary>Deserializes an XML instance document from the specified file, returns an instance of the class.</summary>
		public static global::Dasta4.http___tempuri_org_ds032002._dastaType DeserializeFromFile(string path) { using (var sr = global::System.IO.File.OpenRead(path)) {
			return Deserialize(sr);
		}}
		/// <summary>Deserializes an XML instance document from the specified file, returns an instance of the class.</summary>
		public static async global::System.Threading.Tasks.Task<global::Dasta4.http___tempuri_org_ds032002._dastaType> DeserializeFromFileAsync(string path) { using (var sr = new global::System.IO.MemoryStream()) {
			using (var sr2 = global::System.IO.File.OpenRead(path)) {
				await sr2.CopyToAsync(sr);
			}
			// Rewind the buffer after the copy; otherwise parsing would start at its end and see
			// no content.
			sr.Position = 0;
			return Deserialize(sr);
		}}
		/// <summary>Determines whether the XmlReader is positioned on an element that matches the name and namespace.</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// An exact string match on both namespace and local name. A null namespace never
			// matches, because the reader reports an empty string for no namespace.
			return xr.NamespaceURI == ns
            && xr.LocalName == localName
            && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>Validates the current instance.<para>path (XPath) is used to pinpoint the XML node in the exception message.</para><para>anonymous should be left false. It signals that an element name should be omitted from the path (used internally).</para></summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The before and after hooks run only for the outermost call, so that a derived type's
			// Validate does not trigger them twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// Anonymous calls number repeated siblings through ctx. For example, the second
				// dasta validated under the same parent gets the path .../Q{...}dasta[2].
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}dasta");
				path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dasta" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			
			// zdroj_is
			ValidateZdroj_is(ctx, path);
			// pm
			ValidatePm(ctx, path);
			// garant_dat
			ValidateGarant_dat(ctx, path);
			// _choice_0
			Validate_choice_0(ctx, path);
			// prot_kom
			ValidateProt_kom(ctx, path);
			// id_soubor
			ValidateId_soubor(ctx, path);
			// verze_ds
			ValidateVerze_ds(ctx, path);
			// verze_nclp
			ValidateVerze_nclp(ctx, path);
			// bin_priloha
			ValidateBin_priloha(ctx, path);
			// ur
			ValidateUr(ctx, path);
			// typ_odesm
			ValidateTyp_odesm(ctx, path);
			// ozn_soub
			ValidateOzn_soub(ctx, path);
			// potvrzeni
			ValidatePotvrzeni(ctx, path);
			// dat_vb
			ValidateDat_vb(ctx, path);
			
			// The context's own checks run after all field checks, so they can rely on the field
			// violations already recorded.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>Validates the value of '.zdroj_is' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateZdroj_is(ValidationContext ctx, string path = null) {
			if (this.zdroj_is != null) {
				// Validate sub element (class .zdroj_is)
				this.zdroj_is.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}zdroj_is", false, false, 0);
			} else /* (this.zdroj_is == null) */ {
				// When path is null, this yields "/Q{...}zdroj_is" with a leading slash, unlike
				// the child path built for the non-null case.
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}zdroj_is", @"Required", null, null, null) { XsdLineNr = 55, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
		/// <summary>Validates the value of '.pm' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidatePm(ValidationContext ctx, string path = null) {
			if (this.pm != null) {
				// Validate sub element (class .pm)
				this.pm.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pm", false, false, 0);
			} else /* (this.pm == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}pm", @"Required", null, null, null) { XsdLineNr = 76, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
		/// <summary>Validates the value of '.garant_dat' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateGarant_dat(ValidationContext ctx, string path = null) {
			// garant_dat is optional, so null is accepted without a violation.
			if (this.garant_dat != null) {
				// Validate sub element (class .garant_dat)
				this.garant_dat.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}garant_dat", false, false, 0);
			}
		}
		/// <summary>Validates the value of '._choice_0' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			// The choice is validated with the parent path unchanged, because its members are
			// direct children of this element with no wrapper.
			if (this._choice_0 != null) {
				// Validate sub element (class ._choice_0)
				this._choice_0.Validate(ctx, path);
			} else /* (this._choice_0 == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}_choice_0", @"Required", null, null, null) { XsdLineNr = 10, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
		/// <summary>Validates the value of '.prot_kom' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateProt_kom(ValidationContext ctx, string path = null) {
			if (this.prot_kom != null) {
				// Validate sub element (class .prot_kom)
				this.prot_kom.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}prot_kom", false, false, 0);
			}
		}
		/// <summary>Validates the value of '.id_soubor' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateId_soubor(ValidationContext ctx, string path = null) {
			// Only presence is checked; any non-null string, including an empty one, passes.
			if (this.id_soubor != null) {
			} else /* (id_soubor == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@id_soubor]", @"Required", null, null, null) { XsdLineNr = 16, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.verze_ds' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateVerze_ds(ValidationContext ctx, string path = null) {
			if (this.verze_ds != null) {
			} else /* (verze_ds == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@verze_ds]", @"Required", null, null, null) { XsdLineNr = 17, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.verze_nclp' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateVerze_nclp(ValidationContext ctx, string path = null) {
			if (this.verze_nclp != null) {
			} else /* (verze_nclp == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@verze_nclp]", @"Required", null, null, null) { XsdLineNr = 18, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.bin_priloha' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateBin_priloha(ValidationContext ctx, string path = null) {
			// The value must be exactly "T" or "B". The comparison is case-sensitive, so "t"
			// fails.
			if (this.bin_priloha != null) {
				// Validate attribute bin_priloha (attribute of type String, simple type ))
				var values = new string[] { @"T", @"B" };
				if (!values.Contains(this.bin_priloha ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@bin_priloha]", @"Enumeration", "new []{\"T\", \"B\"}", this.bin_priloha, this.bin_priloha) { XsdLineNr = 19, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			} else /* (bin_priloha == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@bin_priloha]", @"Required", null, null, null) { XsdLineNr = 19, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.ur' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateUr(ValidationContext ctx, string path = null) {
			// The value must be one of the nine listed single letters, matched exactly and
			// case-sensitively.
			if (this.ur != null) {
				// Validate attribute ur (attribute of type String, simple type ))
				var values = new string[] { @"R", @"S", @"U", @"V", @"B", @"C", @"H", @"T", @"N" };
				if (!values.Contains(this.ur ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ur]", @"Enumeration", "new []{\"R\", \"S\", \"U\", \"V\", \"B\", \"C\", \"H\", \"T\", \"N\"}", this.ur, this.ur) { XsdLineNr = 27, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			} else /* (ur == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ur]", @"Required", null, null, null) { XsdLineNr = 27, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.typ_odesm' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateTyp_odesm(ValidationContext ctx, string path = null) {
			if (this.typ_odesm != null) {
			} else /* (typ_odesm == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ_odesm]", @"Required", null, null, null) { XsdLineNr = 42, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.ozn_soub' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateOzn_soub(ValidationContext ctx, string path = null) {
			// Optional with no further constraint, so nothing is ever reported for ozn_soub.
			if (this.ozn_soub != null) {
			}
		}
	
		/// <summary>Validates the value of '.potvrzeni' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidatePotvrzeni(ValidationContext ctx, string path = null) {
			// Optional, but if present it must be exactly "N" or "P".
			if (this.potvrzeni != null) {
				// Validate attribute potvrzeni (attribute of type String, simple type ))
				var values = new string[] { @"N", @"P" };
				if (!values.Contains(this.potvrzeni ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@potvrzeni]", @"Enumeration", "new []{\"N\", \"P\"}", this.potvrzeni, this.potvrzeni) { XsdLineNr = 44, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Validates the value of '.dat_vb' attribute. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
		public void ValidateDat_vb(ValidationContext ctx, string path = null) {
			// Only presence is checked here; the date format is not. The newer-format CopyTo
			// parses the value and fails on a bad one.
			if (this.dat_vb != null) {
			} else /* (dat_vb == null) */ {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_vb]", @"Required", null, null, null) { XsdLineNr = 52, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
			}
		}
	
		/// <summary>Property 'zdroj_is'</summary>
		[FieldAttribute(Label = @"zdroj_is", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:zdroj_is")]
		public global::Dasta4.http___tempuri_org_ds032002.zdroj_is zdroj_is {
			get { 
				return this._zdroj_is;
			}
			set {
				// This compares references. Assigning the same instance again does nothing and
				// raises no notification.
				if (value != this._zdroj_is) {
					this._zdroj_is = value;
					// The child's __Parent is pointed at this instance. A replaced child is not
					// unlinked and keeps its old __Parent.
					if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
					NotifyPropertyChanged("zdroj_is");
				}
			}
		}
	
		/// <summary>Property 'pm'</summary>
		[FieldAttribute(Label = @"pm", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:pm")]
		public global::Dasta4.http___tempuri_org_ds032002.pm pm {
			get { 
				return this._pm;
			}
			set {
				if (value != this._pm) {
					this._pm = value;
					if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
					NotifyPropertyChanged("pm");
				}
			}
		}
	
		/// <summary>Property 'garant_dat'</summary>
		[FieldAttribute(Label = @"garant_dat", Required = false, Optional = true, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:garant_dat")]
		public global::Dasta4.http___tempuri_org_ds032002.garant_dat garant_dat {
			get { 
				return this._garant_dat;
			}
			set {
				if (value != this._garant_dat) {
					this._garant_dat = value;
					if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
					NotifyPropertyChanged("garant_dat");
				}
			}
		}
	
		/// <summary>Property '_choice_0'</summary>
		[FieldAttribute(Label = @"_choice_0", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:_choice_0")]
		public global::Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0 _choice_0 {
			get { 
				return this.__choice_0;
			}
			set {
				if (value != this.__choice_0) {
					this.__choice_0 = value;
					if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
	
		/// <summary>Property 'prot_kom'</summary>
		[FieldAttribute(Label = @"prot_kom", Required = false, Optional = true, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:prot_kom")]
		public global::Dasta4.http___tempuri_org_ds032002.prot_kom prot_kom {
			get { 
				return this._prot_kom;
			}
			set {
				if (value != this._prot_kom) {
					this._prot_kom = value;
					if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
					NotifyPropertyChanged("prot_kom");
				}
			}
		}
	
		/// <summary>Property 'id_soubor'</summary>
		[FieldAttribute(Label = @"id_soubor", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:id_soubor")]
		public string id_soubor {
			get { 
				return this._id_soubor;
			}
			set {
				// For strings, != compares values, so setting an equal string raises no
				// notification.
				if (value != this._id_soubor) {
					this._id_soubor = value;
					NotifyPropertyChanged("id_soubor");
	            }
			}
		}
	
		/// <summary>Property 'verze_ds'</summary>
		[FieldAttribute(Label = @"verze_ds", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:verze_ds")]
		public string verze_ds {
			get { 
				return this._verze_ds;
			}
			set {
				if (value != this._verze_ds) {
					this._verze_ds = value;
					NotifyPropertyChanged("verze_ds");
	            }
			}
		}
	
		/// <summary>Property 'verze_nclp'</summary>
		[FieldAttribute(Label = @"verze_nclp", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:verze_nclp")]
		public string verze_nclp {
			get { 
				return this._verze_nclp;
			}
			set {
				if (value != this._verze_nclp) {
					this._verze_nclp = value;
					NotifyPropertyChanged("verze_nclp");
	            }
			}
		}
	
		/// <summary>Property 'bin_priloha'</summary>
		[FieldAttribute(Label = @"bin_priloha", Required = true, Optional = false, Enumeration = new string[] { "T", "B" }, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:bin_priloha")]
		public string bin_priloha {
			get { 
				return this._bin_priloha;
			}
			set {
				if (value != this._bin_priloha) {
					this._bin_priloha = value;
					NotifyPropertyChanged("bin_priloha");
	            }
			}
		}
	
		/// <summary>Property 'ur'</summary>
		[FieldAttribute(Label = @"ur", Required = true, Optional = false, Enumeration = new string[] { "R", "S", "U", "V", "B", "C", "H", "T", "N" }, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:ur")]
		public string ur {
			get { 
				return this._ur;
			}
			set {
				if (value != this._ur) {
					this._ur = value;
					NotifyPropertyChanged("ur");
	            }
			}
		}
	
		/// <summary>Property 'typ_odesm'</summary>
		[FieldAttribute(Label = @"typ_odesm", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:typ_odesm")]
		public string typ_odesm {
			get { 
				return this._typ_odesm;
			}
			set {
				if (value != this._typ_odesm) {
					this._typ_odesm = value;
					NotifyPropertyChanged("typ_odesm");
	            }
			}
		}
	
		/// <summary>Property 'ozn_soub'</summary>
		[FieldAttribute(Label = @"ozn_soub", Required = false, Optional = true, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:ozn_soub")]
		public string ozn_soub {
			get { 
				return this._ozn_soub;
			}
			set {
				if (value != this._ozn_soub) {
					this._ozn_soub = value;
					NotifyPropertyChanged("ozn_soub");
	            }
			}
		}
	
		/// <summary>Property 'potvrzeni'</summary>
		[FieldAttribute(Label = @"potvrzeni", Required = false, Optional = true, Enumeration = new string[] { "N", "P" }, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:potvrzeni")]
		public string potvrzeni {
			get { 
				return this._potvrzeni;
			}
			set {
				if (value != this._potvrzeni) {
					this._potvrzeni = value;
					NotifyPropertyChanged("potvrzeni");
	            }
			}
		}
	
		/// <summary>Property 'dat_vb'</summary>
		[FieldAttribute(Label = @"dat_vb", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:dat_vb")]
		public string dat_vb {
			get { 
				return this._dat_vb;
			}
			set {
				if (value != this._dat_vb) {
					this._dat_vb = value;
					NotifyPropertyChanged("dat_vb");
	            }
			}
		}
	
		/// <summary>Nonserialized use: back-reference to parent class instance</summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_dastaType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		
		/// <summary>Copy all values of this object into a new instance of <i>objdest</i> using <i>ctx</i> as the copy context.</summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta dest, MappingContext ctx) {
			// The newer dasta is passed as its base _dastaType, so all field mapping happens in
			// the overload below.
			CopyTo((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType) dest, ctx);
			return dest;
		}
		/// <summary>Copy all values of this object into a new instance of <i>objdest</i> using <i>ctx</i> as the copy context.</summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType dest, MappingContext ctx) {
			try {
				if (this.zdroj_is != null) {
					dest.zdroj_is   = zdroj_is.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType(), ctx); // CopyToForeignKeyEmpty
				}
				if (this.pm != null) {
					dest.pm   = pm.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pmType(), ctx); // CopyToForeignKeyEmpty
				}
				if (this.garant_dat != null) {
					dest.garant_dat   = garant_dat.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType(), ctx); // CopyToForeignKeyEmpty
				}
				if (this._choice_0 != null) {
					dest._choice_0   = this._choice_0.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0(), ctx); // CopyToForeignKeyEmpty
				}
				// Both branches copy the same reference; null simply stays null.
				if (System.Object.ReferenceEquals(this.id_soubor, null)) dest.id_soubor   = null; else dest.id_soubor = this.id_soubor;
				if (System.Object.ReferenceEquals(this.verze_ds, null)) dest.verze_ds   = null; else dest.verze_ds = this.verze_ds;
				if (System.Object.ReferenceEquals(this.verze_nclp, null)) dest.verze_nclp   = null; else dest.verze_nclp = this.verze_nclp;
				if (System.Object.ReferenceEquals(this.bin_priloha, null)) dest.bin_priloha   = null; else dest.bin_priloha = this.bin_priloha;
				if (System.Object.ReferenceEquals(this.ur, null)) dest.ur   = null; else dest.ur = this.ur;
				if (System.Object.ReferenceEquals(this.typ_odesm, null)) dest.typ_odesm   = null; else dest.typ_odesm = this.typ_odesm;
				if (System.Object.ReferenceEquals(this.ozn_soub, null)) dest.ozn_soub   = null; else dest.ozn_soub = this.ozn_soub;
				if (System.Object.ReferenceEquals(this.potvrzeni, null)) dest.potvrzeni   = null; else dest.potvrzeni = this.potvrzeni;
				// Here the date string becomes a parsed DateTime. A parse failure jumps to the
				// catch below, skipping CopyToPartial, so the version stamps are then not set.
				if (this.dat_vb != null) dest.dat_vb = global::obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_vb);
				// This must stay last: it overwrites verze_ds and verze_nclp, which were copied a
				// few lines above, with the current version strings.
				CopyToPartial(dest, ctx);
			} catch (Exception ex) { ctx.AddException(ex); } // so far no additional information
			return dest;
		}
		
		/// <summary>Copy all values of this object into a new instance of <i>objdest</i> using <i>ctx</i> as the copy context.</summary>
		public _dastaType CopyTo(_dastaType dest, MappingContext ctx) {
			// The guard prevents copying into the same destination twice, which stops cycles and
			// repeated visits within one MappingContext.
			if (!ctx.DestInstances.Add(dest)) return dest;
			
			// Scalar attributes first, then each child through ctx.GetInstance. A source child
			// shared between parents therefore maps to one shared destination child.
			CopyToAtomic(dest);
			
			// CopyToForeignKey
			if (this.zdroj_is != null) dest.zdroj_is = this.zdroj_is.CopyTo(ctx.GetInstance<zdroj_is>(this.zdroj_is), ctx);
			else dest.zdroj_is = null;
			// CopyToForeignKey
			if (this.pm != null) dest.pm = this.pm.CopyTo(ctx.GetInstance<pm>(this.pm), ctx);
			else dest.pm = null;
			// CopyToForeignKey
			if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
			else dest.garant_dat = null;
			// CopyToForeignKey
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
			else dest._choice_0 = null;
			// CopyToForeignKey
			if (this.prot_kom != null) dest.prot_kom = this.prot_kom.CopyTo(ctx.GetInstance<prot_kom>(this.prot_kom), ctx);
			else dest.prot_kom = null;
			
			// AfterCopy runs only once the whole subtree has been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>Create a copy of this instance</summary>
		public object Clone() {
			// A deep copy through a fresh context. The new instance first gets defaults, and then
			// every child is replaced or nulled from this one.
			return CopyTo(new _dastaType(), new MappingContext());
		}
		/// <summary>Only copies atomic properties (string, int, bool, etc.). 'dest' must exist and will not be checked for null.</summary>
		public _dastaType CopyToAtomic(_dastaType dest) {
			// CopyToPrimitive
			dest.id_soubor = this.id_soubor;
			// CopyToPrimitive
			dest.verze_ds = this.verze_ds;
			// CopyToPrimitive
			dest.verze_nclp = this.verze_nclp;
			// CopyToPrimitive
			dest.bin_priloha = this.bin_priloha;
			// CopyToPrimitive
			dest.ur = this.ur;
			// CopyToPrimitive
			dest.typ_odesm = this.typ_odesm;
			// CopyToPrimitive
			dest.ozn_soub = this.ozn_soub;
			// CopyToPrimitive
			dest.potvrzeni = this.potvrzeni;
			// CopyToPrimitive
			dest.dat_vb = this.dat_vb;
			return dest;
		}
	
		public override string ToString() { 
			// Empty and null parts are dropped before joining. For example, with only ur "R" and
			// dat_vb set, the result is "R, <dat_vb>", plus any non-empty child texts.
			var v = new string[] {
				"" + this.zdroj_is,
				"" + this.pm,
				"" + this.garant_dat,
				"" + this._choice_0,
				"" + this.prot_kom,
				this.id_soubor ?? "",
				this.verze_ds ?? "",
				this.verze_nclp ?? "",
				this.bin_priloha ?? "",
				this.ur ?? "",
				this.typ_odesm ?? "",
				this.ozn_soub ?? "",
				this.potvrzeni ?? "",
				this.dat_vb ?? "",
			};
			return obvaRel.Util.LinqUtil.Join(v.Where(o => o != ""), ", ");
		}
		
		/// <summary>
		/// Builds a display tree. ctx records visited objects so that a shared or cyclic reference
		/// is expanded only once.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_dastaType" };
			obvaRel.Xsd.Node node;
			// For an object already seen, its existing children are reused and it is not walked
			// again.
			if (ctx.TryGetNode(this, out node)) {
				_n.AddChildrenFromTypeNode(node);
				return _n; // avoid recursion
			}
			// The node is registered before any children are built, so a cycle back to this object
			// ends at the check above.
			ctx.AddNode(this, _n);
			// Required attributes always get a node, using "" when the value is null. Optional
			// ones, ozn_soub and potvrzeni, appear only when set.
			_n.Add(new obvaRel.Xsd.Node { Name = "id_soubor", Label = "id_soubor", Value = this.id_soubor ?? "", ValueObj = this.id_soubor, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "verze_ds", Label = "verze_ds", Value = this.verze_ds ?? "", ValueObj = this.verze_ds, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "verze_nclp", Label = "verze_nclp", Value = this.verze_nclp ?? "", ValueObj = this.verze_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "bin_priloha", Label = "bin_priloha", Value = this.bin_priloha ?? "", ValueObj = this.bin_priloha, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "ur", Label = "ur", Value = this.ur ?? "", ValueObj = this.ur, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "typ_odesm", Label = "typ_odesm", Value = this.typ_odesm ?? "", ValueObj = this.typ_odesm, MinOccurs = 1, MaxOccurs = 1 });
			if (this.ozn_soub != null) _n.Add(new obvaRel.Xsd.Node { Name = "ozn_soub", Label = "ozn_soub", Value = this.ozn_soub ?? "", ValueObj = this.ozn_soub, MinOccurs = 0, MaxOccurs = 1 });
			if (this.potvrzeni != null) _n.Add(new obvaRel.Xsd.Node { Name = "potvrzeni", Label = "potvrzeni", Value = this.potvrzeni ?? "", ValueObj = this.potvrzeni, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "dat_vb", Label = "dat_vb", Value = this.dat_vb ?? "", ValueObj = this.dat_vb, MinOccurs = 1, MaxOccurs = 1 });
			if (this.zdroj_is != null) {
				_n.Add(this.zdroj_is.ToNode(new obvaRel.Xsd.Node { Name = "zdroj_is", Label = "zdroj_is", ValueObj = this.zdroj_is, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			}
			if (this.pm != null) {
				_n.Add(this.pm.ToNode(new obvaRel.Xsd.Node { Name = "pm", Label = "pm", ValueObj = this.pm, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			}
			if (this.garant_dat != null) {
				_n.Add(this.garant_dat.ToNode(new obvaRel.Xsd.Node { Name = "garant_dat", Label = "garant_dat", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			}
			if (this._choice_0 != null) {
				_n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			}
			if (this.prot_kom != null) {
				_n.Add(this.prot_kom.ToNode(new obvaRel.Xsd.Node { Name = "prot_kom", Label = "prot_kom", ValueObj = this.prot_kom, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
