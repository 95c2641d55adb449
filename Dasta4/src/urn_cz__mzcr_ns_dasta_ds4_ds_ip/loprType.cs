/*
 * Maps the loprType element of the ds_ip namespace, a request for a non-laboratory examination, to
 * an object model that reuses its base type's attributes and children and adds no data of its own.
 * Deserialize builds an instance from an XmlReaderEx, using the nested DeserializeState to hold
 * the reader and the object under construction, and Serialize writes it back through the base.
 * CopyTo, CopyToAtomic and Clone make copies, with a MappingContext tracking destinations already
 * visited. GetActions produces change actions against a newer version, and ToNode builds a
 * labelled tree for display. Validate chains to the base before calling the context hooks.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using Dasta4.http___tempuri_org_ds032002;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	
	/// <summary>
	/// Požadavek na vyšetření - objednávka vyšetření nelaboratorního nemikrobiologického neformalizovaného.
	/// </summary>
	[FieldAttribute(Label = "*lopr - požadavek na vyšetření “R”", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:loprType", Description = "Požadavek na vyšetření - objednávka vyšetření nelaboratorního nemikrobiologického neformalizovaného.")]
	[DataContractAttribute(Name="loprType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class loprType : lopzType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<loprType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		
		/// <summary>
		/// Backing store for AccessControl, created on the first read of that property.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		
		/// <summary>
		/// Backing store for __Parent; nothing in this class sets it.
		/// </summary>
		private object _Parent;
		
		/// <summary>
		/// The parameterless constructor always applies defaults; Deserialize and Clone both use
		/// it.
		/// </summary>
		public loprType()
		{
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every value unset; GetActions relies on this to get a blank
		/// baseline for a newly created object.
		/// </summary>
		public loprType(bool initDefaults)
		{
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		
		/// <summary>
		/// <para>Content model:</para>
		/// <code>
		/// &lt;xs:group xmlns:xs="http://www.w3.org/2001/XMLSchema" ref="u:lopzType.group" /&gt;
		/// </code>
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			// No own content is written, because the content model is exactly the base group;
			// SerializeAsElement adds the surrounding tag.
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Writes the loprType start tag in the ds_ip namespace, then the attributes and
			// children through Serialize, then closes the tag.
			xw.WriteStartElement("loprType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// <para>Content model:</para>
		/// <code>
		/// &lt;xs:group xmlns:xs="http://www.w3.org/2001/XMLSchema" ref="u:lopzType.group" /&gt;
		/// </code>
		/// </summary>
		public static loprType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// The state object carries the reader and the new instance so that each attribute
			// reader can be passed to xr.Try as a parameterless Action.
			loprType.DeserializeState __f__cnt = new loprType.DeserializeState();
			__f__cnt.xr = xr;
			if (__f__cnt.xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name; the allowed attributes have no
				// namespace, so urg gives ":urg".
				System.Collections.Generic.HashSet<string> __f__attrs = new System.Collections.Generic.HashSet<string>() {
						":urg",
						":klic_nclp",
						":systspec_klic",
						":syst_sp_klic",
						":subsp_text",
						":ziskmat_klic",
						":spec_proc",
						":pozn_lop",
						":pozn_lop_lab"};
				do
				{
					// Namespace declarations and xsi attributes are skipped; any other attribute
					// not in the set is recorded as an UnexpectedAttributeException and parsing
					// continues.
					if (((((__f__cnt.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& (__f__cnt.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
								&& !__f__attrs.Contains((__f__cnt.xr.NamespaceURI + (":" + __f__cnt.xr.LocalName))))))
					{
						__f__cnt.xr.AddException(new UnexpectedAttributeException(__f__cnt.xr) {
									XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
									XsdLineNr = 1607});
					}
				}
				while (__f__cnt.xr.MoveToNextAttribute());
			}
			// The instance is created only after the attribute scan, with defaults applied, so
			// attributes read below overwrite those defaults.
			__f__cnt.o = new loprType();
			// Each known attribute is read only if present; the schema location passed to Try ties
			// any failure to its declaration.
			if (__f__cnt.xr.MoveToAttribute("urg", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadUrg), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1549);
			}
			if (__f__cnt.xr.MoveToAttribute("klic_nclp", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadKlicNclp), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1550);
			}
			if (__f__cnt.xr.MoveToAttribute("systspec_klic", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadSystspecKlic), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1551);
			}
			if (__f__cnt.xr.MoveToAttribute("syst_sp_klic", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadSystSpKlic), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1552);
			}
			if (__f__cnt.xr.MoveToAttribute("subsp_text", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadSubspText), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1553);
			}
			if (__f__cnt.xr.MoveToAttribute("ziskmat_klic", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadZiskmatKlic), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1554);
			}
			if (__f__cnt.xr.MoveToAttribute("spec_proc", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadSpecProc), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1555);
			}
			if (__f__cnt.xr.MoveToAttribute("pozn_lop", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadPoznLop), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1556);
			}
			if (__f__cnt.xr.MoveToAttribute("pozn_lop_lab", ""))
			{
				__f__cnt.xr.Try(new System.Action(__f__cnt.ReadPoznLopLab), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1557);
			}
			// Returns the reader from the last attribute to the element, since IsEmptyElement and
			// Depth below must be read on the element node.
			__f__cnt.xr.MoveToElement();
			if (!__f__cnt.xr.IsEmptyElement)
			{
				// The element's own depth; the recovery loop uses it to find this element's end
				// tag.
				int __f__cnt2 = __f__cnt.xr.Depth;
				__f__cnt.xr.ObjectParsingStart(__f__cnt.o);
				__f__cnt.xr.Read();
				// The three optional children are accepted only in the order lopAny, text,
				// lopzAny, each at most once. If lopzAny comes before text, then lopAny and text
				// are skipped, lopzAny is read, and text is left over for the check below.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(__f__cnt.xr, "lopAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					__f__cnt.o.lopAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(__f__cnt.xr);
				if (textType.CanDeserialize(__f__cnt.xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					__f__cnt.o.text = textType.Deserialize(__f__cnt.xr);
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(__f__cnt.xr, "lopzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					__f__cnt.o.lopzAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(__f__cnt.xr);
				// After the optional children the reader must be on this element's end tag;
				// anything else is reported once as an unexpected node.
				if (!((__f__cnt.xr.NodeType == System.Xml.XmlNodeType.EndElement)))
				{
					__f__cnt.xr.AddException(new UnexpectedNodeException(__f__cnt.xr) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
								XsdLineNr = 1607});
					// Skips the rest of the content by reading until the depth equals the start
					// depth again, which stops on this element's end tag.
					while ((__f__cnt.xr.Read() && (__f__cnt.xr.Depth != __f__cnt2)))
					{
					}
				}
			}
			else
			{
				__f__cnt.xr.ObjectParsingStart(__f__cnt.o);
			}
			// Moves past the end tag, or past the self-closing element, so the caller's reader is
			// on the next sibling node.
			__f__cnt.xr.Read();
			__f__cnt.xr.ObjectParsingEnd(__f__cnt.o);
			return __f__cnt.o;
		}
		
		/// <summary>Check whether the current valid node is an element with this name in this namespace</summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// All three tests must hold, so an attribute or text node with the same name and
			// namespace does not match.
			return ((((xr.NamespaceURI == ns) 
						&& (xr.LocalName == localName)) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		

		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Base fields are validated first. Passing true for calledFromDerived means the hooks
			// below run only when this call itself did not come from a derived type.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			if (!calledFromDerived)
			{
				ctx.Validate(this, path, anonymous);
			}
		}
		
		[NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get
			{
				return this._Block;
			}
			set
			{
				this._Block = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[NotMappedAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// Never returns null: an empty AccessControl is created on first access and kept,
				// and there is no setter to replace it.
				return (_AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}

		[NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return (_AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			base.ProcessDocumentAction(action);
			string __f__pth = (action.Path ?? "");
		}

		/// <summary>
		/// The untyped overload casts its argument, so a non-null object that is not a loprType
		/// throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, ((loprType)(newVersion)));
		}
		
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, loprType newVersion)
		{
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> __ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			loprType __f__old = this;
			// A null newVersion treats this object as newly created: a create action is recorded,
			// then a blank instance built without defaults is compared against this one. That
			// inner call has a non-null version, so it goes through the normal comparison and does
			// not recurse again.
			if ((newVersion == null))
			{
				__f__old = new loprType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(__ret, this);
				__ret.AddRange(__f__old.GetActions(ctx, newVersion));
				return __ret;
			}
			// With a real newer version, all differences come from the base comparison, since this
			// type adds no fields.
			__ret.AddRange(base.GetActions(ctx, newVersion));
			return __ret;
		}
		
		[DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loprType:__Parent")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[NotMappedAttribute()]
		public object __Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				this._Parent = value;
			}
		}

		public Dasta4.http___tempuri_org_ds032002.lopr CopyTo(Dasta4.http___tempuri_org_ds032002.lopr dest, MappingContext ctx)
		{

			// Forwards to the _loprType overload and returns the same dest object.
			this.CopyTo(((Dasta4.http___tempuri_org_ds032002._loprType)(dest)), ctx);

			return dest;
		}
		public Dasta4.http___tempuri_org_ds032002._loprType CopyTo(Dasta4.http___tempuri_org_ds032002._loprType dest, MappingContext ctx)
		{
			try
			{

			}
			catch (System.Exception __f__)
			{
				ctx.AddException(__f__);
			}
			return dest;
		}

		public loprType CopyTo(loprType dest, MappingContext ctx)
		{
			// If dest is already in the context's set, it has been or is being filled, so the copy
			// stops here; this keeps shared or cyclic graphs from being copied twice.
			if ((!(ctx.DestInstances.Add(dest))))
			{
				return dest;
			}
			// Attributes are copied first by plain assignment, and then each child element is
			// copied through the context.
			this.CopyToAtomic(dest);

			if ((this.lopAny != null))
			{
				// The context supplies the destination instance for each non-null child; a null
				// child in the source sets the destination child to null, so stale values in dest
				// are cleared.
				dest.lopAny = this.lopAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.lopAny), ctx);
			}
			else
			{
				dest.lopAny = null;
			}
			if ((this.text != null))
			{
				dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
			}
			else
			{
				dest.text = null;
			}
			if ((this.lopzAny != null))
			{
				dest.lopzAny = this.lopzAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.lopzAny), ctx);
			}
			else
			{
				dest.lopzAny = null;
			}
			// Lets the context act once the whole object has been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A new object and a new context each time, so nothing is shared with earlier copies
			// and the child elements are copied through their own CopyTo.
			return this.CopyTo(new loprType(), new MappingContext());
		}

		public loprType CopyToAtomic(loprType dest)
		{
			dest.urg = this.urg;
			dest.klic_nclp = this.klic_nclp;
			dest.systspec_klic = this.systspec_klic;
			dest.syst_sp_klic = this.syst_sp_klic;
			dest.subsp_text = this.subsp_text;
			dest.ziskmat_klic = this.ziskmat_klic;
			dest.spec_proc = this.spec_proc;
			dest.pozn_lop = this.pozn_lop;
			dest.pozn_lop_lab = this.pozn_lop_lab;
			return dest;
		}

		/// <summary>All fields concatenated to nice string</summary>
		public override string ToString()
		{
			// Attributes fall back to "", and for the child elements "" + null gives "", so unset
			// parts become empty entries.
			string[] __f__fs = new string[] {
					("" + this.lopAny),
					(this.urg ?? ""),
					(this.klic_nclp ?? ""),
					(this.systspec_klic ?? ""),
					(this.syst_sp_klic ?? ""),
					(this.subsp_text ?? ""),
					(this.ziskmat_klic ?? ""),
					(this.spec_proc ?? ""),
					(this.pozn_lop ?? ""),
					(this.pozn_lop_lab ?? ""),
					("" + this.text),
					("" + this.lopzAny)};
			// Empty entries are removed before joining. With only urg "A" and klic_nclp "B" set,
			// the result is "A, B".
			return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(__f__fs.Where<string>(on => ((on != ""))))), ", ");
		}

		/// <summary>Create <see cref="Node"/> that contains (only!) this instance along with tree structure of its parents</summary>
		/// <param name="_n">Leaf node of the tree</param>
		/// <param name="ctx">Mapping context</param>
		/// <returns>Node.Value == this. ValueObj == this.__Parent<returns>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// When no context is supplied, a new one is used for this call and shared with the
			// child ToNode calls below.
			if ((ctx == null))
			{
				ctx = new obvaRel.Util.MappingContextBase();
			}
			if ((_n == null))
			{
				_n = new obvaRel.Xsd.Node() {Name = "loprType"};
			}
			obvaRel.Xsd.Node __f__n1;
			// If this instance already has a node in the context, its children are copied onto _n
			// and the walk stops, so an object reached twice is not walked again.
			if (ctx.TryGetNode(this, out __f__n1))
			{
				_n.AddChildrenFromTypeNode(__f__n1);
				return _n;
			}
			// The node is registered before the children are visited, so any path back to this
			// object hits the lookup above.
			ctx.AddNode(this, _n);
			if ((this.urg != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "urg",
							Label = "urgentnost zpracování požadavku",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACQ.htm",
							Description = "poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>",
							Value = (this.urg ?? ""),
							ValueObj = this.urg,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			// klic_nclp is the only attribute always added, because its MinOccurs is 1; when it is
			// unset, Value is "" and ValueObj is null.
			_n.Add(new obvaRel.Xsd.Node() {
						Name = "klic_nclp",
						Label = "klíč objednávané položky",
						DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACQ.htm",
						Description = "pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>",
						Value = (this.klic_nclp ?? ""),
						ValueObj = this.klic_nclp,
						MinOccurs = 1,
						MaxOccurs = 1});
			if ((this.systspec_klic != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "systspec_klic",
							Label = "systém + specifikace - klíč objednávané položky",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.",
							Value = (this.systspec_klic ?? ""),
							ValueObj = this.systspec_klic,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.syst_sp_klic != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "syst_sp_klic",
							Label = "klíč specifikace systému objednávané položky",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.",
							Value = (this.syst_sp_klic ?? ""),
							ValueObj = this.syst_sp_klic,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.subsp_text != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "subsp_text",
							Label = "subspecifikace doplňující specifikaci systému, upřesnění",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.",
							Value = (this.subsp_text ?? ""),
							ValueObj = this.subsp_text,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.ziskmat_klic != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "ziskmat_klic",
							Label = "způsob získání zasílaného materiálu (vzorku) - klíč",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.",
							Value = (this.ziskmat_klic ?? ""),
							ValueObj = this.ziskmat_klic,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.spec_proc != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "spec_proc",
							Label = "specifikace procedury (v případě zástupné procedury) - klíč",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována",
							Value = (this.spec_proc ?? ""),
							ValueObj = this.spec_proc,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.pozn_lop != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "pozn_lop",
							Label = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)",
							Value = (this.pozn_lop ?? ""),
							ValueObj = this.pozn_lop,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.pozn_lop_lab != null))
			{
				_n.Add(new obvaRel.Xsd.Node() {
							Name = "pozn_lop_lab",
							Label = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku",
							DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACM.htm",
							Description = "pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF",
							Value = (this.pozn_lop_lab ?? ""),
							ValueObj = this.pozn_lop_lab,
							MinOccurs = 0,
							MaxOccurs = 1});
			}
			if ((this.lopAny != null))
			{
				// Each child builds its own subtree under a node carrying this element's label and
				// occurrence limits, and shares the same context.
				_n.Add(((obvaRel.Xsd.ITree)(this.lopAny)).ToNode(new obvaRel.Xsd.Node() {Name = "lopAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.lopAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			if ((this.text != null))
			{
				_n.Add(((obvaRel.Xsd.ITree)(this.text)).ToNode(new obvaRel.Xsd.Node() {Name = "text", Label = "sdělení upřesňující objednávku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "poznámky: text se přenáší do bloku vrb", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			if ((this.lopzAny != null))
			{
				_n.Add(((obvaRel.Xsd.ITree)(this.lopzAny)).ToNode(new obvaRel.Xsd.Node() {Name = "lopzAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.lopzAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			// After the children are added, the node's ValueObj is set to this instance.
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// Holds the reader and the target object during one Deserialize call; Deserialize creates
		/// a new one each time, so calls share no state.
		/// </summary>
		private sealed class DeserializeState
		{
			
			public loprType o;
			
			public obvaRel.Xsd.XmlReaderEx xr;
			
			public DeserializeState()
			{
			}
			
			public void ReadUrg()
			{
				// The reader must be on the urg attribute, which the MoveToAttribute check in
				// Deserialize ensures; the value is stored as the raw string. The other readers
				// below work the same way for their own attributes.
				this.o.urg = this.xr.ReadContentAsString();
			}

			public void ReadKlicNclp()
			{
				this.o.klic_nclp = this.xr.ReadContentAsString();
			}

			public void ReadSystspecKlic()
			{
				this.o.systspec_klic = this.xr.ReadContentAsString();
			}
			
			public void ReadSystSpKlic()
			{
				this.o.syst_sp_klic = this.xr.ReadContentAsString();
			}
			
			public void ReadSubspText()
			{
				this.o.subsp_text = this.xr.ReadContentAsString();
			}
			
			public void ReadZiskmatKlic()
			{
				this.o.ziskmat_klic = this.xr.ReadContentAsString();
			}
			
			public void ReadSpecProc()
			{
				this.o.spec_proc = this.xr.ReadContentAsString();
			}
			
			public void ReadPoznLop()
			{
				this.o.pozn_lop = this.xr.ReadContentAsString();
			}
			
			public void ReadPoznLopLab()
			{
				this.o.pozn_lop_lab = this.xr.ReadContentAsString();
			}
		}
	}
}
