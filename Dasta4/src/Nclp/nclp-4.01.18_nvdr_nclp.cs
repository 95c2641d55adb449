/*
 * Holds one record of sixteen attributes (eleven strings, three nullable BigInteger values and two
 * nullable dates) and moves it between XML, a validation context, change-action lists and a
 * display tree. Deserialize reads the attributes into the properties, Serialize writes them back,
 * and Validate reports length, range and required rules to a ValidationContext without stopping at
 * the first failure. GetActions turns the difference between two instances into update actions,
 * and ProcessDocumentAction applies such actions by attribute name through the same properties.
 * Every property setter stores into a protected backing field and raises change notification only
 * on a real change, and ToNode and ToString read those same fields.
 */
using System.Linq;
using obvaRel.Xsd;

namespace Dasta4.Nclp
{
	

	/// <summary>
	/// Each data member maps to an XML attribute of the same name, and no child content is read or
	/// written. Serialize, Deserialize, Validate, GetActions, ProcessDocumentAction, ToString and
	/// ToNode each walk the same sixteen fields, so adding or renaming a field means touching all
	/// of them.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="nclpprocVetaType", Namespace="")]
	[obvaRel.Util.FieldAttribute(NodeUri="nclpprocVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class nclpprocVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpprocVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Parameterless construction runs InitDefaults. Deserialize uses this path, so any
		/// defaults set there are in place before attributes overwrite them.
		/// </summary>
		public nclpprocVetaType() 
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every field null. GetActions relies on this to get a blank baseline
		/// to diff against.
		/// </summary>
		public nclpprocVetaType(bool initDefaults) 
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty here. A derived class can override it, and the override then runs from the
		/// parameterless constructor before the derived constructor body.
		/// </summary>
		public virtual void InitDefaults() 
		{
			
		}
		
		
		
		/// <summary>
		/// Raised from each property setter, but only when the new value differs from the stored
		/// one.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// CallerMemberName fills in the name of the calling property, e.g. "klic" when the klic
		/// setter runs.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				// Copying the delegate to a local means a handler removed on another thread
				// between the null check and the call cannot turn the call into a null invocation.
				var pc = PropertyChanged;
				if (pc != null)
					pc(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (System.Exception e)
			{
				// A throwing handler is only traced, so the setter still completes and the
				// listener below is still notified. Handlers later in the invocation list than the
				// thrower are not reached.
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			
			// Runs outside the try block, so an exception here propagates to the property setter
			// after the field has already been changed.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		
		
		/// <summary>
		/// Writes only attributes onto an element the caller has already opened; SerializeAsElement
		/// supplies the start and end tags. Strings are passed as they stand, while the BigInteger
		/// and Date values go through XmlConvertAtomic.ToString first.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n24, "n24", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.indsp), "indsp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.spec), "spec", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.aktual), "aktual", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kodl, "kodl", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32l, "n32l", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55l, "n55l", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.an32, "an32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.an55, "an55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		
		/// <summary>
		/// Uses the empty namespace, the same one Deserialize looks attributes up in.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nclpprocVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag, which CanDeserialize can check first. It
		/// leaves the reader on the node after the element's end, so a caller can go on with
		/// siblings. Attributes that are absent leave their properties null.
		/// </summary>
		public static nclpprocVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			nclpprocVetaType o = new nclpprocVetaType();
			
			// Each read runs inside xr.Try with the same schema file and position values that the
			// matching Validate method attaches to its violations. When MoveToAttribute returns
			// false, the attribute is skipped entirely.
			if (xr.MoveToAttribute("klic", "")) xr.Try(delegate() { o.klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 752);
			if (xr.MoveToAttribute("kod", "")) xr.Try(delegate() { o.kod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 753);
			if (xr.MoveToAttribute("n24", "")) xr.Try(delegate() { o.n24 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 754);
			if (xr.MoveToAttribute("n32", "")) xr.Try(delegate() { o.n32 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 755);
			if (xr.MoveToAttribute("n55", "")) xr.Try(delegate() { o.n55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 756);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate() { o.poradi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 757);
			// The three integer attributes are parsed into BigInteger, so values beyond the long
			// range are kept. The 1..3 range for aktual is not checked here but left to
			// ValidateAktual.
			if (xr.MoveToAttribute("indsp", "")) xr.Try(delegate() { o.indsp = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 758);
			if (xr.MoveToAttribute("spec", "")) xr.Try(delegate() { o.spec = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 759);
			if (xr.MoveToAttribute("aktual", "")) xr.Try(delegate() { o.aktual = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 760);
			if (xr.MoveToAttribute("kodl", "")) xr.Try(delegate() { o.kodl = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 761);
			if (xr.MoveToAttribute("n32l", "")) xr.Try(delegate() { o.n32l = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 762);
			if (xr.MoveToAttribute("n55l", "")) xr.Try(delegate() { o.n55l = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 763);
			if (xr.MoveToAttribute("an32", "")) xr.Try(delegate() { o.an32 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 764);
			if (xr.MoveToAttribute("an55", "")) xr.Try(delegate() { o.an55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 765);
			// Both date attributes go through Date.Parse.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate() { o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 766);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate() { o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 767);

			// Returns from the last visited attribute to the element node, which IsEmptyElement
			// and Depth below need.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// Depth of the element itself. The skip loop stops when the reader is back at this
				// depth, which is the element's end tag.
				int depth = xr.Depth;

				// ObjectParsingStart is called on both branches, each time before the reader moves
				// past the start tag.
				xr.ObjectParsingStart(o);

				xr.Read();
				
				// Example: for <nclpprocVetaType klic="A"><x/></nclpprocVetaType> at depth 1, Read
				// lands on <x/> at depth 2, and the loop reads on until the end tag at depth 1 and
				// breaks. For <nclpprocVetaType></nclpprocVetaType>, Read lands straight on the
				// end tag and the loop is skipped. Either way child content is discarded.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == depth)
							break;
					}
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the self-closing element in the empty case, before
			// ObjectParsingEnd is reported.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// True only on an element start with the given local name and namespace. Attribute or
		/// end-tag positions return false even when the name matches.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// A derived validator passes calledFromDerived = true so that OnBeforeValidate and the
		/// final ctx.Validate run once, from the outermost call, while the per-field checks still
		/// run. Each field check only appends to ctx and none stops the others, so one call reports
		/// every violation found.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
		
			// Each check builds its violation path as path plus the attribute selector, e.g. "/a"
			// gives "/a[@klic]" and a null path gives "[@klic]".
			ValidateKlic(ctx, path);
			ValidateKod(ctx, path);
			ValidateN24(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateIndsp(ctx, path);
			ValidateSpec(ctx, path);
			ValidateAktual(ctx, path);
			ValidateKodl(ctx, path);
			ValidateN32l(ctx, path);
			ValidateN55l(ctx, path);
			ValidateAn32(ctx, path);
			ValidateAn55(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}


		/// <summary>
		/// klic is the only required string. Null gives a Required violation with no bounds, ""
		/// gives MinLength with actual length 0, and a 9-character value gives MaxLength with limit
		/// "8", actual 9 and the value itself.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.klic != null)
			{
				if (this.klic.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 752 });
				if (this.klic.Length > 8)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 752 });
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 752 });
		}

		/// <summary>
		/// Optional, so null adds nothing. Otherwise the length must be 1 to 8, which means an
		/// empty string still fails MinLength.
		/// </summary>
		public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.kod != null)
			{
				if (this.kod.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 753 });
				if (this.kod.Length > 8)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MaxLength", "8", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 753 });
			}
		}

		/// <summary>
		/// Same optional pattern with bounds 1 to 24. A 25-character value yields one MaxLength
		/// violation.
		/// </summary>
		public void ValidateN24(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n24 != null)
			{
				if (this.n24.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n24]", "MinLength", "1", this.n24.Length, this.n24) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 754 });
				if (this.n24.Length > 24)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n24]", "MaxLength", "24", this.n24.Length, this.n24) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 754 });
			}
		}

		/// <summary>
		/// Optional, 1 to 32 characters.
		/// </summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n32 != null)
			{
				if (this.n32.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 755 });
				if (this.n32.Length > 32)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 755 });
			}
		}

		/// <summary>
		/// Optional, 1 to 55 characters.
		/// </summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n55 != null)
			{
				if (this.n55.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 756 });
				if (this.n55.Length > 55)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 756 });
			}
		}

		/// <summary>
		/// Optional, 1 to 6 characters, counted in UTF-16 code units as string.Length does.
		/// </summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.poradi != null)
			{
				if (this.poradi.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 757 });
				if (this.poradi.Length > 6)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 757 });
			}
		}

		/// <summary>
		/// No facet is checked for indsp, so null and every integer pass.
		/// </summary>
		public void ValidateIndsp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.indsp != null)
			{
			}
		}

		/// <summary>
		/// Like indsp, spec has no rule here.
		/// </summary>
		public void ValidateSpec(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.spec != null)
			{
			}
		}

		/// <summary>
		/// Required and bounded to 1..3 inclusive. Null gives Required, 0 gives MinInclusive, 4
		/// gives MaxInclusive, and 1, 2 or 3 pass. The comparisons are lifted BigInteger-to-int
		/// comparisons and run only when a value is present.
		/// </summary>
		public void ValidateAktual(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.aktual != null)
			{
				if (this.aktual < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MinInclusive", "1", this.aktual, this.aktual) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 760 });
				if (this.aktual > 3)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", this.aktual, this.aktual) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 760 });
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 760 });
		}

		/// <summary>
		/// Optional, 1 to 8 characters, the same bounds as kod.
		/// </summary>
		public void ValidateKodl(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.kodl != null)
			{
				if (this.kodl.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodl]", "MinLength", "1", this.kodl.Length, this.kodl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 761 });
				if (this.kodl.Length > 8)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodl]", "MaxLength", "8", this.kodl.Length, this.kodl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 761 });
			}
		}

		/// <summary>
		/// Optional, 1 to 32 characters.
		/// </summary>
		public void ValidateN32l(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n32l != null)
			{
				if (this.n32l.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32l]", "MinLength", "1", this.n32l.Length, this.n32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 762 });
				if (this.n32l.Length > 32)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32l]", "MaxLength", "32", this.n32l.Length, this.n32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 762 });
			}
		}

		/// <summary>
		/// Optional, 1 to 55 characters.
		/// </summary>
		public void ValidateN55l(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n55l != null)
			{
				if (this.n55l.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55l]", "MinLength", "1", this.n55l.Length, this.n55l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 763 });
				if (this.n55l.Length > 55)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55l]", "MaxLength", "55", this.n55l.Length, this.n55l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 763 });
			}
		}

		/// <summary>
		/// Optional, 1 to 32 characters.
		/// </summary>
		public void ValidateAn32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.an32 != null)
			{
				if (this.an32.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32]", "MinLength", "1", this.an32.Length, this.an32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 764 });
				if (this.an32.Length > 32)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32]", "MaxLength", "32", this.an32.Length, this.an32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 764 });
			}
		}

		/// <summary>
		/// Optional, 1 to 55 characters.
		/// </summary>
		public void ValidateAn55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.an55 != null)
			{
				if (this.an55.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55]", "MinLength", "1", this.an55.Length, this.an55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 765 });
				if (this.an55.Length > 55)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55]", "MaxLength", "55", this.an55.Length, this.an55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 765 });
			}
		}

		/// <summary>
		/// Dates carry no rule here; any value or null passes.
		/// </summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.plati_od != null)
			{
			}
		}

		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.plati_do != null)
			{
			}
		}

		
		
		/// <summary>
		/// Held only in memory. XmlIgnore and NotMapped keep it out of XML serialization and
		/// database mapping, and neither Serialize nor ToNode touches it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read and kept afterwards, so the getter never returns null; there is no
		/// setter.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl 
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}	
		}
			
		/// <summary>
		/// A separate instance from AccessControl, created the same way. Reading one never creates
		/// the other.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}	
		}
			
		/// <summary>
		/// Backing fields for the two lazily created properties above; they stay null until first
		/// read.
		/// </summary>
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Applies one change by attribute name, the reverse of GetActions. A null Path becomes "",
		/// which, like any unknown name, matches no case, so the action is ignored. Assignments go
		/// through the properties, so a real change fires PropertyChanged.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string _p = action.Path ?? "";
			switch (_p)
			{
				case "klic":
					// String attributes read StringValue from the first choice of the action
					// value.
					this.klic = action.Value._choice_0.StringValue;
					break;
				case "kod":
					this.kod = action.Value._choice_0.StringValue;
					break;
				case "kodl":
					this.kodl = action.Value._choice_0.StringValue;
					break;
				case "n24":
					this.n24 = action.Value._choice_0.StringValue;
					break;
				case "n32":
					this.n32 = action.Value._choice_0.StringValue;
					break;
				case "n32l":
					this.n32l = action.Value._choice_0.StringValue;
					break;
				case "n55":
					this.n55 = action.Value._choice_0.StringValue;
					break;
				case "n55l":
					this.n55l = action.Value._choice_0.StringValue;
					break;
				case "poradi":
					this.poradi = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					// Date attributes read DateValue.
					this.plati_od = action.Value._choice_0.DateValue;
					break;
				case "plati_do":
					this.plati_do = action.Value._choice_0.DateValue;
					break;
				case "indsp":
					// indsp and spec take IntegerValue as it is.
					this.indsp = action.Value._choice_0.IntegerValue;
					break;
				case "spec":
					this.spec = action.Value._choice_0.IntegerValue;
					break;
				case "aktual":
					// aktual differs: it takes IntegerValue.Value rather than IntegerValue.
					this.aktual = action.Value._choice_0.IntegerValue.Value;
					break;
				case "an32":
					this.an32 = action.Value._choice_0.StringValue;
					break;
				case "an55":
					this.an55 = action.Value._choice_0.StringValue;
					break;
			}
		}
		
		/// <summary>
		/// Untyped entry point for callers holding an object. Null passes the cast and reaches the
		/// creation branch, while an object of any other type throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nclpprocVetaType)newVersion);
		}

		/// <summary>
		/// Compares this, as the old state, against newVersion field by field. It emits one update
		/// per differing field, carrying the old and new values, in the field order below.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpprocVetaType newVersion)
		{
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

			var o = this;

			// A null newVersion means this instance is new. The method emits a create action, then
			// diffs a blank instance built without defaults against this, so every non-null field
			// becomes an update from null. Example: with only klic "A" and aktual 2 set, the list
			// is the create action, an update of klic from null to "A", then an update of aktual
			// from null to 2. The recursion ends because the inner call gets a non-null
			// newVersion.
			if (newVersion == null)
			{
				o = new nclpprocVetaType(false);
				newVersion = this;

				actions.AddCreateAction(this);
				actions.AddRange(o.GetActions(ctx, newVersion));
				return actions;
			}

			// Strings compare by value with !=, and the nullable BigInteger and Date fields use
			// lifted equality. Two nulls therefore count as equal and emit nothing.
			if (o.klic != newVersion.klic)
				actions.AddUpdate("klic", o.klic, newVersion.klic);
			if (o.kod != newVersion.kod)
				actions.AddUpdate("kod", o.kod, newVersion.kod);
			if (o.n24 != newVersion.n24)
				actions.AddUpdate("n24", o.n24, newVersion.n24);
			if (o.n32 != newVersion.n32)
				actions.AddUpdate("n32", o.n32, newVersion.n32);
			if (o.n55 != newVersion.n55)
				actions.AddUpdate("n55", o.n55, newVersion.n55);
			if (o.poradi != newVersion.poradi)
				actions.AddUpdate("poradi", o.poradi, newVersion.poradi);
			if (o.indsp != newVersion.indsp)
				actions.AddUpdate("indsp", o.indsp, newVersion.indsp);
			if (o.spec != newVersion.spec)
				actions.AddUpdate("spec", o.spec, newVersion.spec);
			if (o.aktual != newVersion.aktual)
				actions.AddUpdate("aktual", o.aktual, newVersion.aktual);
			if (o.kodl != newVersion.kodl)
				actions.AddUpdate("kodl", o.kodl, newVersion.kodl);
			if (o.n32l != newVersion.n32l)
				actions.AddUpdate("n32l", o.n32l, newVersion.n32l);
			if (o.n55l != newVersion.n55l)
				actions.AddUpdate("n55l", o.n55l, newVersion.n55l);
			if (o.an32 != newVersion.an32)
				actions.AddUpdate("an32", o.an32, newVersion.an32);
			if (o.an55 != newVersion.an55)
				actions.AddUpdate("an55", o.an55, newVersion.an55);
			if (o.plati_od != newVersion.plati_od)
				actions.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
			if (o.plati_do != newVersion.plati_do)
				actions.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
	
			return actions;
		}
		
		/// <summary>
		/// Metadata matching ValidateKlic: required, 1 to 8 characters.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpprocVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string klic
		{
			get
			{
				return this._klic;
			}
			set
			{
				// Only a real change is stored and announced. Setting an equal string again,
				// compared by value, raises nothing.
				if (value != this._klic)
				{
					this._klic = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Protected, so derived classes can change the value without raising PropertyChanged.
		/// </summary>
		protected string _klic;
		
		[obvaRel.Util.FieldAttribute(Label="kod", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclpprocVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string kod
		{
			get
			{
				return this._kod;
			}
			set
			{
				if (value != this._kod)
				{
					this._kod = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _kod;
		
		[obvaRel.Util.FieldAttribute(Label="n24", MinLength=1, MaxLength=24, Optional=true, NodeUri="nclpprocVetaType:n24", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n24")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n24")]
		[System.ComponentModel.DataAnnotations.MaxLength(24)]
		public string n24
		{
			get
			{
				return this._n24;
			}
			set
			{
				if (value != this._n24)
				{
					this._n24 = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _n24;
		
		[obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpprocVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string n32
		{
			get
			{
				return this._n32;
			}
			set
			{
				if (value != this._n32)
				{
					this._n32 = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _n32;
		
		[obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpprocVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string n55
		{
			get
			{
				return this._n55;
			}
			set
			{
				if (value != this._n55)
				{
					this._n55 = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _n55;
		
		[obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpprocVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		public string poradi
		{
			get
			{
				return this._poradi;
			}
			set
			{
				if (value != this._poradi)
				{
					this._poradi = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _poradi;
		
		/// <summary>
		/// Unlike the string members, indsp carries no XmlAttribute mapping; in this class its XML
		/// form comes from Serialize and Deserialize.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="indsp", Optional=true, NodeUri="nclpprocVetaType:indsp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="indsp")]
		public System.Numerics.BigInteger? indsp
		{
			get
			{
				return this._indsp;
			}
			set
			{
				// Nullable BigInteger comparison: null to null counts as equal and raises nothing,
				// while null to 0 counts as a change.
				if (value != this._indsp)
				{
					this._indsp = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected System.Numerics.BigInteger? _indsp;
		
		[obvaRel.Util.FieldAttribute(Label="spec", Optional=true, NodeUri="nclpprocVetaType:spec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="spec")]
		public System.Numerics.BigInteger? spec
		{
			get
			{
				return this._spec;
			}
			set
			{
				if (value != this._spec)
				{
					this._spec = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected System.Numerics.BigInteger? _spec;
		
		/// <summary>
		/// The FieldAttribute bounds 1.0 and 3.0 mirror the inclusive range ValidateAktual
		/// enforces.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="aktual", MinInclusive=1.0, MaxInclusive=3.0, Required=true, Optional=false, NodeUri="nclpprocVetaType:aktual", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="aktual")]
		public System.Numerics.BigInteger? aktual
		{
			get
			{
				return this._aktual;
			}
			set
			{
				if (value != this._aktual)
				{
					this._aktual = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected System.Numerics.BigInteger? _aktual;
		
		[obvaRel.Util.FieldAttribute(Label="kodl", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclpprocVetaType:kodl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="kodl")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="kodl")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string kodl
		{
			get
			{
				return this._kodl;
			}
			set
			{
				if (value != this._kodl)
				{
					this._kodl = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _kodl;
		
		[obvaRel.Util.FieldAttribute(Label="n32l", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpprocVetaType:n32l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n32l")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n32l")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string n32l
		{
			get
			{
				return this._n32l;
			}
			set
			{
				if (value != this._n32l)
				{
					this._n32l = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _n32l;
		
		[obvaRel.Util.FieldAttribute(Label="n55l", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpprocVetaType:n55l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n55l")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n55l")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string n55l
		{
			get
			{
				return this._n55l;
			}
			set
			{
				if (value != this._n55l)
				{
					this._n55l = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _n55l;
		
		[obvaRel.Util.FieldAttribute(Label="an32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpprocVetaType:an32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="an32")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="an32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string an32
		{
			get
			{
				return this._an32;
			}
			set
			{
				if (value != this._an32)
				{
					this._an32 = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _an32;
		
		[obvaRel.Util.FieldAttribute(Label="an55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpprocVetaType:an55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="an55")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="an55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string an55
		{
			get
			{
				return this._an55;
			}
			set
			{
				if (value != this._an55)
				{
					this._an55 = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _an55;
		
		[obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclpprocVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_od
		{
			get
			{
				return this._plati_od;
			}
			set
			{
				// Lifted != on the nullable Date, so assigning a Date equal to the stored one
				// raises no notification.
				if (value != this._plati_od)
				{
					this._plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
		
		[obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclpprocVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_do
		{
			get
			{
				return this._plati_do;
			}
			set
			{
				if (value != this._plati_do)
				{
					this._plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;		
		
		/// <summary>
		/// An untyped slot kept out of XML and database mapping by XmlIgnore and NotMapped, though
		/// it still has a DataMember name.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="nclpprocVetaType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent { get; set; }
		
	

		/// <summary>
		/// Joins the text of the fields in declaration order with ", " and drops empty ones. Null
		/// strings become "" via ??, and null nullables become "" via + "". Example: klic "A",
		/// aktual 2 and everything else null gives "A, 2"; an empty-string klic is dropped the same
		/// way.
		/// </summary>
		public override string ToString() 
		{ 
			return obvaRel.Util.LinqUtil.Join(new string[] { this.klic ?? "", this.kod ?? "", this.n24 ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", this.indsp + "", this.spec + "", this.aktual + "", this.kodl ?? "", this.n32l ?? "", this.n55l ?? "", this.an32 ?? "", this.an55 ?? "", this.plati_od + "", this.plati_do + "" }.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Builds a tree node with one child per present attribute. ctx records objects already
		/// mapped, so the same instance met again is not expanded twice. Either argument may be
		/// null, in which case a fresh context or a node named nclpprocVetaType is created.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "nclpprocVetaType" };

			obvaRel.Xsd.Node n2;
			if (ctx.TryGetNode(this, out n2))
			{
				// nalezen existujici uzel, znamena ze byli detekovany cykkle v modelu
				// a misto na vstupu null byl zadan nactny uzel z ctx	
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}
			
			// Registered before the children are added, so any later lookup of this instance
			// through the same ctx finds this node.
			ctx.AddNode(this, _n);
			
			// klic and aktual are always added with MinOccurs 1, even when null, in which case
			// Value is "" and ValueObj is null. The other fields appear only when non-null, with
			// MinOccurs 0.
			_n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			if (this.kod != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "kod", Label = "kod", Value = this.kod ?? "", ValueObj = this.kod, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n24 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n24", Label = "n24", Value = this.n24 ?? "", ValueObj = this.n24, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n32 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n55 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
			if (this.poradi != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
			// Numeric and date values get their text through + "", which uses their ToString,
			// while ValueObj keeps the typed value.
			if (this.indsp != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "indsp", Label = "indsp", Value = this.indsp + "", ValueObj = this.indsp, MinOccurs = 0, MaxOccurs = 1 });
			if (this.spec != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "spec", Label = "spec", Value = this.spec + "", ValueObj = this.spec, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "aktual", Label = "aktual", Value = this.aktual + "", ValueObj = this.aktual, MinOccurs = 1, MaxOccurs = 1 });
			if (this.kodl != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "kodl", Label = "kodl", Value = this.kodl ?? "", ValueObj = this.kodl, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n32l != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n32l", Label = "n32l", Value = this.n32l ?? "", ValueObj = this.n32l, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n55l != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n55l", Label = "n55l", Value = this.n55l ?? "", ValueObj = this.n55l, MinOccurs = 0, MaxOccurs = 1 });
			if (this.an32 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "an32", Label = "an32", Value = this.an32 ?? "", ValueObj = this.an32, MinOccurs = 0, MaxOccurs = 1 });
			if (this.an55 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "an55", Label = "an55", Value = this.an55 ?? "", ValueObj = this.an55, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_od != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_do != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });

			// The parent node's ValueObj points back to this object, while each child holds its
			// own field value.
			_n.ValueObj = this;
			return _n;
		}
	}
}
