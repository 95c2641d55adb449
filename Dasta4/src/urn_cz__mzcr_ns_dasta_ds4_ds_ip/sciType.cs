/*
 * Holds one interval-observation record with four required XML attributes (id_sci_is, klic_nclp,
 * krok, prubeh) and an optional child element sciAny, and moves it between XML, a validated
 * object, other object types and a display tree. Deserialize reads the attributes and then the
 * single allowed child, reporting unexpected content to the reader instead of stopping, while
 * Serialize writes the same parts back in the same order. Property setters raise change
 * notifications, and sciAny's setter also links the child back through its __Parent. GetActions
 * turns the difference between two versions into a list of actions, and ProcessDocumentAction
 * applies such actions one path at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip{
	///<summary>*sci - sledování v časovém intervalu; Specifikace sledování v časovém intervalu.</summary>
	[global::obvaRel.Util.FieldAttribute(Label = "*sci - sledování v časovém intervalu", Description = "Specifikace sledování v časovém intervalu.", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType")]
	[DataContract(Name = @"sciType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class sciType:INotifyPropertyChanged,INativeSerializable,IValidatable,IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType>,IVersioned,IProcessActions,ITree,ICloneable{
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and written to Trace, so a
		/// failing handler cannot break the setter that raised the event. NotifyListener sits
		/// outside the try, so it runs even when there are no subscribers or a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try { 
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			} catch(Exception ex) { 
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName)); 
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _sciAny;
		protected string _id_sci_is;
		protected string _klic_nclp;
		/// <summary>
		/// Nullable so that an absent krok attribute stays null, which ValidateKrok reports as a
		/// Required violation.
		/// </summary>
		protected BigInteger? _krok;
		protected string _prubeh;
		/// <summary>
		/// Owning object, assigned by the owner (for example by a setter like sciAny's), not by
		/// this class for itself.
		/// </summary>
		private object _Parent;
		
		/// <summary>
		/// Calls the virtual InitDefaults. It is empty here, but a derived type can override it to
		/// preset values.
		/// </summary>
		public sciType(){
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to get a blank baseline to diff
		/// against.
		/// </summary>
		public sciType(bool initDefaults){
			if (initDefaults){
				this.InitDefaults();
			}
		}
		
		///<summary>Initializes all default values.</summary>
		public virtual void InitDefaults(){
		}

		
		/// <summary>
		/// Writes only the attributes and the sciAny child, not the enclosing element, so the
		/// caller must already have opened that element, as SerializeAsElement does. krok is turned
		/// into text through XmlConvertAtomic before it is written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw){
			XmlUtil.WriteAttribute(xw, id_sci_is, "id_sci_is", "");
			XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(krok), "krok", "");
			XmlUtil.WriteAttribute(xw, prubeh, "prubeh", "");
			XmlUtil.WriteSerializableElement(xw, sciAny, "sciAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		
		
		public virtual void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("sciType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag of the element. The first pass checks every
		/// attribute. One that is not a namespace declaration, not in the XML Schema instance
		/// namespace and not in the known set is recorded with AddException rather than thrown, so
		/// parsing continues.
		/// </summary>
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType Deserialize(XmlReaderEx xr){
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so an unqualified krok attribute
				// forms ":krok" and matches.
				var attributeNames = new HashSet<string>() { ":id_sci_is", ":klic_nclp", ":krok", ":prubeh" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1157 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType();
			if (xr.MoveToAttribute(@"id_sci_is", @""))
				xr.Try(delegate { o.id_sci_is = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1161);
			if (xr.MoveToAttribute(@"klic_nclp", @""))
				xr.Try(delegate { o.klic_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1162);
			if (xr.MoveToAttribute(@"krok", @""))
				xr.Try(delegate { o.krok = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1163);
			if (xr.MoveToAttribute(@"prubeh", @""))
				xr.Try(delegate { o.prubeh = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1164);
			// Moves back from the attributes to the element node, so that IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is saved so that the skip loop below can stop on this
				// element's own end tag.
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// sciAny is taken only when it is the first child and matches both name and
				// namespace. Otherwise it stays null.
				if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "sciAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.sciAny =global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// After the optional child only the end tag may follow. Anything else is reported
				// once, and the reader then skips forward until it is back at the element's depth.
				if (!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1157 });
					while (xr.Read() && xr.Depth != startDepth) { }
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element itself, so the caller's reader sits on
			// the node after this element. ObjectParsingStart runs on both branches before this
			// read.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Lets a parent check that the current node is an element with this name and namespace
		/// before it calls Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
		
		/// <summary>
		/// OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a derived
		/// type can call this once between its own calls to them. The child is checked first, then
		/// the four attributes.
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSciAny(ctx, path);
			ValidateId_sci_is(ctx, path);
			ValidateKlic_nclp(ctx, path);
			ValidateKrok(ctx, path);
			ValidatePrubeh(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// The child path is the parent path, a slash and a qualified name. For path "/x" this
		/// gives "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sciAny", and for a null path just the
		/// qualified name.
		/// </summary>
		public void ValidateSciAny(ValidationContext ctx, string path = null) {
			if (sciAny != null) {
				(sciAny).Validate( ctx,( path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sciAny",false);
				
			}
		}
		
		/// <summary>
		/// A null value gives a Required violation. Otherwise the length must be 1 to 15: an empty
		/// string fails MinLength, and 16 characters fail MaxLength with 16 reported as the actual
		/// value.
		/// </summary>
		public void ValidateId_sci_is(ValidationContext ctx, string path = null) {
			if (id_sci_is != null) {
				if (id_sci_is.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_sci_is]", @"MinLength", "1", id_sci_is.Length, id_sci_is) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1161 });
				if (id_sci_is.Length > 15) ctx.AddViolation(new SchemaViolation(path + "[@id_sci_is]", @"MaxLength", "15", id_sci_is.Length, id_sci_is) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1161 });
				
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@id_sci_is]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1161 });
		}
		
		/// <summary>
		/// A null value gives Required. Otherwise the value must match five digits 0 to 9, so
		/// "01234" passes while "1234" and "123456" fail.
		/// </summary>
		public void ValidateKlic_nclp(ValidationContext ctx, string path = null) {
			if (klic_nclp != null) {
				if (!Regex.IsMatch("" + klic_nclp, "^([0-9]{5})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", @"Pattern", @"@""^([0-9]{5})$""", klic_nclp, klic_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1162 });
				
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1162 });
		}
		
		/// <summary>
		/// Counts digits by stripping every non-digit from the decimal text, so a minus sign does
		/// not count. 99 gives "99", two digits, and passes; 100 gives three digits and fails
		/// TotalDigits; -5 gives "5" and passes.
		/// </summary>
		public void ValidateKrok(ValidationContext ctx, string path = null) {
			if (krok != null) {
				if (Regex.Replace(krok.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@krok]", @"TotalDigits", "2", Regex.Replace(krok.ToString(), "\\D", string.Empty).Length, krok) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1163 });
				
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@krok]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1163 });
		}
		
		/// <summary>
		/// The comparison is ordinal and case-sensitive, so "Z" passes and "z" fails the
		/// Enumeration check.
		/// </summary>
		public void ValidatePrubeh(ValidationContext ctx, string path = null) {
			if (prubeh != null) {
				if (!new []{"Z","P","K"}.Contains("" + prubeh)) ctx.AddViolation(new SchemaViolation(path + "[@prubeh]", @"Enumeration", @"new []{""Z"", ""P"", ""K""}", prubeh, prubeh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1164 });
				
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@prubeh]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1164 });
		}
		
		///<summary>(optional)     <p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></p></summary>
		[FieldAttribute(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:sciAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		
		[DataMember(Name = @"sciAny")]
		[XmlElement(ElementName = @"sciAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType sciAny { 
			get {
				return _sciAny;
			}
			// Nothing happens when the new value equals the current one under !=. A new non-null
			// child gets this object as its __Parent before listeners are notified.
			set {
				if (_sciAny != value) {
					_sciAny = value;
					if (value != null) (value).__Parent=this;
					NotifyPropertyChanged("sciAny");
				}
			}
		}



		///<summary>(required)     <p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#id_sci_is_pok">id_sci_is - pokyny</a></p></summary>
		[FieldAttribute(Label = @"označení příslušného sledování v časovém intervalu v IS", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#id_sci_is_pok"">id_sci_is - pokyny</a>", MinLength = 1, MaxLength = 15, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:id_sci_is", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[MaxLength(15)]
		[DataMember(Name = @"id_sci_is")]
		[XmlAttribute(AttributeName = "id_sci_is")]
		public string id_sci_is { 
			get {
				return _id_sci_is;
			}
			set {
				if (_id_sci_is != value) {
					_id_sci_is = value;
					NotifyPropertyChanged("id_sci_is");
				}
			}
		}



		///<summary>(required) <p>pokyny: přípustné pouze klíče položek “vznik” = Q</p>      <p>poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#klic_nclp_pozn">klic_nclp - poznámky</a></p></summary>
		[FieldAttribute(Label = @"klíč položky", Description = @"pokyny: přípustné pouze klíče položek “vznik” = Q poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#klic_nclp_pozn"">klic_nclp - poznámky</a>", Pattern = "^([0-9]{5})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:klic_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		
		[DataMember(Name = @"klic_nclp")]
		[XmlAttribute(AttributeName = "klic_nclp")]
		public string klic_nclp { 
			get {
				return _klic_nclp;
			}
			// klic_nclp_RefResolver is computed from klic_nclp, so its listeners are told as well.
			set {
				if (_klic_nclp != value) {
					_klic_nclp = value;
					NotifyPropertyChanged("klic_nclp");
					NotifyPropertyChanged("klic_nclp_RefResolver");
				}
			}
		}

		///<summary>(required)     <p>pokyny: 1. pořadové číslo dle příslušného protokolu (číslování nespojité)      2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#krok_pok">krok - pokyny</a></p></summary>
		[FieldAttribute(Label = @"číslo kroku dle příslušného postupu", Description = @"pokyny: 1. pořadové číslo dle příslušného protokolu (číslování nespojité) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#krok_pok"">krok - pokyny</a>", TotalDigits = 2, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:krok", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		
		[DataMember(Name = @"krok")]
		public BigInteger? krok { 
			get {
				return _krok;
			}
			// Uses lifted nullable comparison, so null to null is no change while null to 0 is a
			// change.
			set {
				if (_krok != value) {
					_krok = value;
					NotifyPropertyChanged("krok");
				}
			}	
		}








		///<summary>(required) <p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#prubeh_pok">prubeh - pokyny</a></p></summary>
		[FieldAttribute(Label = @"označení začátku, průběhu nebo konce", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#prubeh_pok"">prubeh - pokyny</a>", Enumeration = new string[] {"Z", "P","K" }, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:prubeh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName = "prubeh")]
		[DataMember(Name = @"prubeh")]
		public string prubeh { 
			get {
				return _prubeh;
			}
			// prubeh_RefResolver is derived from prubeh, so its change is announced too.
			set {
				if (_prubeh != value) {
					_prubeh = value;
					NotifyPropertyChanged("prubeh");
					NotifyPropertyChanged("prubeh_RefResolver");
				}
			}
		}
		[DataMember(Name = @"prubeh_RefResolver")]
		
		[XmlIgnore()]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:prubeh_RefResolver")]
		[NotMapped]
		[XmlElement(ElementName="prubeh_RefResolver")]
		public string prubeh_RefResolver { 
			get {
				// Maps Z, P and K to their words. Any other value, null included, yields null.
				if (_prubeh=="Z") return "začátek"; else if (_prubeh=="P") return "průběh"; else if (_prubeh=="K") return "konec"; else return null;
			}
		}
		[XmlIgnore()]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:klic_nclp_RefResolver")]
		[NotMapped]
		[DataMember(Name = @"klic_nclp_RefResolver")]
		[XmlElement(ElementName="klic_nclp_RefResolver")]
		public Dasta4.Nclp.nclppolVetaType klic_nclp_RefResolver { 
			get {
				// Looks up, on every read, the NCLPPOL code-list entry whose klic equals
				// klic_nclp. The result depends on what DataProvider has loaded and may be null
				// when no entry matches.
				return LinqUtil.GetValue<Dasta4.Nclp.nclppolVetaType, string>(DataProvider.CiselnikNclp.NCLPPOL.VETA, klic_nclp, o => o.klic);
			}
		}
		[XmlIgnore()]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:klic_nclp_ValueSet")]
		[NotMapped]
		[XmlElement(ElementName="klic_nclp_ValueSet")]
		[DataMember(Name = @"klic_nclp_ValueSet")]
		public global::System.ComponentModel.BindingList<Dasta4.Nclp.nclppolVetaType> klic_nclp_ValueSet { 
			get {
				// Exposes the NCLPPOL code-list entries from which klic_nclp values are picked.
				return DataProvider.CiselnikNclp.NCLPPOL.VETA;
			}
		}
		[XmlIgnore()]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:__Parent")]
		[NotMapped]
		[DataMember(Name = @"__Parent")]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { 
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}
		
		
		/// <summary>
		/// Forwards to the _sciType overload through a cast and returns the same dest.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.sci CopyTo(Dasta4.http___tempuri_org_ds032002.sci dest,MappingContext ctx)
		{ this.CopyTo((Dasta4.http___tempuri_org_ds032002._sciType)dest, ctx);return dest; }
		/// <summary>
		/// Copies the three string attributes directly and converts krok to text. sciAny is not
		/// mapped. Any exception is passed to ctx.AddException, and dest is returned with whatever
		/// was set before the failure. A null krok leaves dest.krok unchanged.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._sciType CopyTo(Dasta4.http___tempuri_org_ds032002._sciType dest,MappingContext ctx)
		{
			try { 
			dest.id_sci_is = this.id_sci_is;
			dest.klic_nclp = this.klic_nclp;
			if (this.krok!=null) { 
				dest.krok = this.krok == null ? null : XmlConvertAtomic.ToString(this.krok);
			}
			dest.prubeh = this.prubeh;
			} catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}


		public sciType CopyTo(sciType dest,MappingContext ctx) {
			// DestInstances.Add returns false when this dest was already filled during the same
			// copy, so shared or cyclic references are copied once and cannot loop.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// ctx.GetInstance supplies the destination for the child, so one source child maps to
			// one copy within a single context.
			if (this.sciAny!=null)
			dest.sciAny = this.sciAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.sciAny), ctx);
			else dest.sciAny = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Deep copy through CopyTo, with a fresh MappingContext for each call.
		/// </summary>
		public object Clone() { return this.CopyTo(new sciType(), new MappingContext()); }
		
		/// <summary>
		/// Copies only the four attributes, not sciAny. Because it assigns through the setters,
		/// dest raises change notifications.
		/// </summary>
		public sciType CopyToAtomic(sciType dest){
			dest.id_sci_is = this.id_sci_is;
			dest.klic_nclp = this.klic_nclp;
			dest.krok = this.krok;
			dest.prubeh = this.prubeh;
			return dest;
		}



		/// <summary>
		/// Null parts become "" and are dropped. With id "A1", klic "12345", krok 3, prubeh "Z" and
		/// no sciAny, the result is "A1, 12345, 3, Z".
		/// </summary>
		public override string ToString(){
			string[] list={
				"" + this.sciAny,
				"" + this.id_sci_is,
				"" + this.klic_nclp,
				"" + this.krok,
				"" + this.prubeh
				};
			return LinqUtil.Join(list.Where(o=>o!=""), ", ");
		}
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null,INodeMap ctx=null){
			if (ctx==null) ctx = new MappingContextBase();
			if (_n==null) _n = new obvaRel.Xsd.Node() { Name = "sciType" };
			obvaRel.Xsd.Node n;
			// An object already in ctx has its existing node's children copied instead of being
			// rebuilt, which stops endless recursion through shared references.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			// The node is registered before any children are built, so recursion back to this
			// object finds it.
			ctx.AddNode(this, _n);
			_n.Add(new obvaRel.Xsd.Node() { Name="id_sci_is", Label="označení příslušného sledování v časovém intervalu v IS", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#id_sci_is_pok"">id_sci_is - pokyny</a>", Value=""+id_sci_is, ValueObj=id_sci_is, MinOccurs=1,MaxOccurs=1});
			_n.Add(new obvaRel.Xsd.Node() { Name="klic_nclp", Label="klíč položky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm", Description="pokyny: přípustné pouze klíče položek “vznik” = Q poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#klic_nclp_pozn\">klic_nclp - poznámky</a>", Value=""+klic_nclp, ValueObj=klic_nclp, MinOccurs=1,MaxOccurs=1});
			_n.Add(new obvaRel.Xsd.Node() { Name="krok", Label="číslo kroku dle příslušného postupu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm", Description=@"pokyny: 1. pořadové číslo dle příslušného protokolu (číslování nespojité) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#krok_pok"">krok - pokyny</a>", Value=""+krok, ValueObj=krok, MinOccurs=1,MaxOccurs=1});
			// The three attributes above are always added, with Value "" when they are null, but
			// prubeh is added only when it is set.
			if (prubeh!=null) {
				var prubeh_txt = prubeh;
				_n.Add(new obvaRel.Xsd.Node() { Name="prubeh", Label="označení začátku, průběhu nebo konce", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#prubeh_pok"">prubeh - pokyny</a>", Value=""+prubeh_txt, ValueObj=prubeh_txt, MinOccurs=1,MaxOccurs=1});
			}
			if (this.sciAny!=null) _n.Add((this.sciAny).ToNode(new obvaRel.Xsd.Node() { Name="sciAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj=sciAny, MinOccurs=0,MaxOccurs=1}, ctx));
			_n.Add(new obvaRel.Xsd.Node() { Name="prubeh_RefResolver", Label="prubeh_RefResolver", Value=""+prubeh_RefResolver, ValueObj=prubeh_RefResolver, MinOccurs=1,MaxOccurs=1});
			// The resolved code-list entry is expanded through its own ToNode, and only when the
			// lookup finds an entry.
			if (this.klic_nclp_RefResolver!=null) _n.Add((this.klic_nclp_RefResolver).ToNode(new obvaRel.Xsd.Node() { Name="klic_nclp_RefResolver", Label="klic_nclp_RefResolver", ValueObj=klic_nclp_RefResolver, MinOccurs=1,MaxOccurs=1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		
		
		
		private BlockType _Block;
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		
		[XmlIgnore][NotMapped]
		public BlockType Block {
			get{return _Block;} 
			set{_Block=value;}
		}
		
		[XmlIgnore][NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		
		[XmlIgnore][NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		
		
		/// <summary>
		/// Dispatches on action.Path, compared one character at a time, and a null path counts as
		/// empty. Only sciAny uses ActionKind: delete, set and update are handled, and any other
		/// kind throws. The attribute paths always assign from action.Value, whatever the kind. A
		/// path matching nothing changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action){
			var path = action.Path ?? "";
			if (path.Length==6 && path[0]=='s' && path[1]=='c' && path[2]=='i' && path[3]=='A' && path[4]=='n' && path[5]=='y')
			{
				if (action.ActionKind == "delete")
					sciAny = null;
				else if (action.ActionKind == "set")
					sciAny = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(sciAny);
				else 
					throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path.Length==9 && path[0]=='i' && path[1]=='d' && path[2]=='_' && path[3]=='s' && path[4]=='c' && path[5]=='i' && path[6]=='_' && path[7]=='i' && path[8]=='s')
			{
					id_sci_is = action.Value._choice_0.StringValue;
			}
			else if (path.Length>=1 && path[0]=='k')
			{
				if (path.Length==9 && path[1]=='l' && path[2]=='i' && path[3]=='c' && path[4]=='_' && path[5]=='n' && path[6]=='c' && path[7]=='l' && path[8]=='p')
				{
					klic_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length==4 && path[1]=='r' && path[2]=='o' && path[3]=='k')
				{
					// Reading .Value on the nullable IntegerValue throws InvalidOperationException
					// when it holds no value.
					krok = action.Value._choice_0.IntegerValue.Value;
				}
			}
			else if (path.Length==6 && path[0]=='p' && path[1]=='r' && path[2]=='u' && path[3]=='b' && path[4]=='e' && path[5]=='h')
			{
					prubeh = action.Value._choice_0.StringValue;
			}
		
		}
		/// <summary>
		/// Casts the argument to sciType. Null passes through, while an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (sciType)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, sciType newVersion)
		{
			var result = new List<DocumentAction>();
			var me = this;
			// With no new version, the result is a create action followed by the diff from a blank
			// instance to this one. That diff yields an update for every attribute that is set.
			if (newVersion==null) {
				me = new sciType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(me.GetActions(ctx, newVersion));
				return result;
			}
			// The child is compared whenever either side has one, and AddObjectUpdate works out
			// the nested changes.
			if (me.sciAny!=null || newVersion.sciAny!=null)
				result.AddObjectUpdate(ctx, "sciAny",me.sciAny, newVersion.sciAny);
			if (me.id_sci_is!=newVersion.id_sci_is)
				result.AddUpdate("id_sci_is", me.id_sci_is, newVersion.id_sci_is );
			if (me.klic_nclp!=newVersion.klic_nclp)
				result.AddUpdate("klic_nclp", me.klic_nclp, newVersion.klic_nclp );
			// An update is emitted when exactly one side is null or both values differ. 3 against
			// null, or 3 against 4, gives an update; 3 against 3 gives none.
			if ((me.krok==null) != (newVersion.krok==null) || (me.krok!=null && newVersion.krok!=null && (BigInteger)me.krok!= (BigInteger)newVersion.krok))
				result.AddUpdate("krok", me.krok, newVersion.krok );
			if (me.prubeh!=newVersion.prubeh)
				result.AddUpdate("prubeh", me.prubeh, newVersion.prubeh );

			return result;
		}
	}
	
}
