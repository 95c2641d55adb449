/*
 * Holds one oczType record: five string attributes, a list of indikace strings, lists of agensType
 * and davkaType children, and optional dat_po, pozn, iid and oczAny values. Deserialize builds an
 * instance from an XmlReaderEx and Serialize writes it back, both following one fixed attribute
 * and child order. Validate reports length and required-field rules into a ValidationContext, and
 * GetActions compares two instances to produce DocumentAction records. ProcessDocumentAction
 * applies such an action back onto one field. The CopyTo methods, Clone and ToNode map the record
 * to other classes or to a Node tree. Property setters raise change notifications and set __Parent
 * on child objects, and the mapping methods rely on that link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Each instance is one record. Attributes and child elements are kept in separate backing
	/// fields and are exposed through properties that notify listeners on change.
	/// </summary>
	[DataContract(Name="oczType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label="*ocz - obsah bloku očkování", Description = "Informace o jednom očkování.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class oczType:INativeSerializable, IValidatable, IVersioned<oczType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Createor(s)
		/// <summary>
		/// The two lists are assigned through their property setters rather than the fields, so
		/// they get the ListChanged handlers that set __Parent on added items. InitDefaults runs
		/// last.
		/// </summary>
		public oczType() 
		{
			agens = new BindingList<agensType>();
			davka = new BindingList<davkaType>();
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults and leaves agens and davka null, because only _indikace
		/// has a field initializer. GetActions uses new oczType(false) as an empty baseline to
		/// compare against.
		/// </summary>
		public oczType(bool initDefaults) 
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// This is an empty virtual hook. It is called from the constructor, so an override runs
		/// before the body of any derived constructor.
		/// </summary>
		public virtual void InitDefaults() { }
		#endregion

		#region Inner representation
		/// <summary>
		/// The inline initializer keeps indikace non-null even when a constructor leaves the other
		/// lists unset.
		/// </summary>
		protected BindingList<string> _indikace = new BindingList<string>();
		/// <summary>
		/// The fields below back the public properties. Code that assigns them directly bypasses
		/// change notification and __Parent linking.
		/// </summary>
		protected BindingList<agensType> _agens;
		protected BindingList<davkaType> _davka;
		protected Date? _dat_po;
		protected string _pozn;
		protected iidType _iid;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _oczAny;
		protected string _typ_oc_kod;
		protected string _typ_oc_text;
		protected string _id_ockovani;
		protected string _id_ockovani_isin;
		protected string _indikace_text;
		#endregion

		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills in the calling property's name, so a setter can call this with no
		/// argument. An exception from a PropertyChanged subscriber is only traced, so the setter
		/// still completes, and NotifyListener runs in either case.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} 
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes content of the object node.
		/// Writer must be already in the object node - either <code>WriteStartElement</code> has been called
		/// or <code>WriteStartAttribute</code> for this object.
		/// </summary>
		/// <param name="xw"></param>
		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes go first because an XmlWriter accepts attributes only before any child
			// content of the open element. They are written with an empty namespace, which matches
			// the unqualified names that Deserialize accepts.
			xw.WriteAttribute(this.typ_oc_kod, "typ_oc_kod", "");
			xw.WriteAttribute(this.typ_oc_text, "typ_oc_text", "");
			xw.WriteAttribute(this.id_ockovani, "id_ockovani", "");
			xw.WriteAttribute(this.id_ockovani_isin, "id_ockovani_isin", "");
			xw.WriteAttribute(this.indikace_text, "indikace_text", "");
			// Child elements are written in the same order that Deserialize reads them: indikace,
			// agens, davka, dat_po, pozn, iid, oczAny. Deserialize reads in one pass and does not
			// go back, so changing the order here would make an element be reported as unexpected
			// when it is read back.
			if (indikace != null)
				foreach (var tmp in indikace)
				{
					xw.WriteElement(tmp, "indikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			{ var tmp = agens; if (tmp != null) { foreach (INativeSerializable x in tmp) { xw.WriteSerializableElement(x, "agens", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); } } }
			{ var tmp = davka; if (tmp != null) { foreach (INativeSerializable x in tmp) { xw.WriteSerializableElement(x, "davka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); } } }
			// dat_po is turned into text with XmlConvertAtomic, and a null date is passed on as a
			// null value.
			xw.WriteElement(dat_po == null ? null : XmlConvertAtomic.ToString(dat_po), "dat_po", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(this.pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.oczAny, "oczAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Writes element with its content.
		/// </summary>
		/// <param name="xw"></param>
		public virtual void SerializeAsElement(XmlWriter xw) 
		{  
			// The object is wrapped in an element named oczType in the ds_ip namespace. Serialize
			// supplies the attributes and children between the start and end tags.
			xw.WriteStartElement("oczType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserializes content of the object node.
		/// Reader must be already in the object node - reader must be positioned on the object element or in
		/// the first 'attribute' node (<code>MoveToFirstAttribute</code> was called).
		/// </summary>
		/// <param name="xr"></param>
		/// <returns></returns>
		public static oczType Deserialize(XmlReaderEx xr)
		{
			#region Check for unknown attributes
			// Each attribute is checked against a key made of its namespace, a colon and its local
			// name. Unqualified attributes have an empty namespace, so typ_oc_kod gives
			// ":typ_oc_kod". Namespace declarations and xsi attributes are exempt. Unknown
			// attributes are recorded with AddException instead of being thrown, so parsing goes
			// on.
			if(xr.MoveToFirstAttribute())
			{
				HashSet<String> knownAttributes = new HashSet<String>() { ":typ_oc_kod", ":typ_oc_text", ":id_ockovani", ":id_ockovani_isin", ":indikace_text"};
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 776 });
					}
				} while(xr.MoveToNextAttribute());
			}
			#endregion
			// The default constructor creates empty lists. The parsed lists replace them further
			// down, but only when the element has content.
			var o = new oczType();
			#region Attributes of element ocz
			// Each attribute is read inside xr.Try, with the schema location passed along so a
			// failed read can be recorded against that position and parsing can continue.
			if(xr.MoveToAttribute("typ_oc_kod", "")) { xr.Try(() => o.typ_oc_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 786); }
			if(xr.MoveToAttribute("typ_oc_text", "")) { xr.Try(() => o.typ_oc_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 787); }
			if(xr.MoveToAttribute("id_ockovani", "")) { xr.Try(() => o.id_ockovani = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 788); }
			if(xr.MoveToAttribute("id_ockovani_isin", "")) { xr.Try(() => o.id_ockovani_isin = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 789); }
			if(xr.MoveToAttribute("indikace_text", "")) { xr.Try(() => o.indikace_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 790); }
			// Go to elements
			xr.MoveToElement();
			#endregion
			// An empty element has no children to read. The else branch still calls
			// ObjectParsingStart, so both paths pair it with the ObjectParsingEnd at the end.
			if(!xr.IsEmptyElement)
			{
				// Remember parent element depth
				var parentDepth = xr.Depth;
				#region Elements of element ocz
				// Parse content information about inserted element.
				xr.ObjectParsingStart(o);
				// Read moves the reader from the start tag to the first child node.
				xr.Read();
				var tmp1 = new BindingList<String>();
				// Consecutive indikace elements are collected until a different element appears or
				// SkipNill returns true.
				while(xr.IsElement("indikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					tmp1.Add(xr.ReadElementContentAsString());
				}
				// ToBindingList copies the collected strings into the list that is assigned to the
				// property.
				o.indikace = tmp1.ToBindingList(); 
				var tmp4 = new BindingList<agensType>();
				// Each agensType.Deserialize call consumes one agens element and leaves the reader
				// on the next sibling, so the loop stops at the first element that is not agens.
				while(agensType.CanDeserialize(xr, "agens", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) // nested type for element agens
				{
					tmp4.Add(agensType.Deserialize(xr)); // sequence
				}
				o.agens = tmp4; 
				var tmp5 = new BindingList<davkaType>();
				while(davkaType.CanDeserialize(xr, "davka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) // nested type for element davka
				{
					tmp5.Add(davkaType.Deserialize(xr)); // sequence
				}
				o.davka = tmp5; 
				// dat_po, pozn, iid and oczAny each occur at most once. Each is tried only at this
				// point in the order, so one that appears earlier is not read here and is later
				// reported as unexpected.
				if(xr.IsElement("dat_po", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.dat_po = Date.Parse(xr.ReadElementContentAsString()) , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 781); }
				if(xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.pozn = xr.ReadElementContentAsString() , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 782); }
				if(iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr); // nested type for element iid
				if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "oczAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.oczAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr); // nested type for element oczAny
				// Test if we have read whole node.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Leftover content is reported, then skipped by reading until the depth
					// returns to the parent's depth. For example, with parentDepth 3, children at
					// depth 4 are passed over and the loop stops on this element's end tag at
					// depth 3.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 776 });
					// Move to end of section.
					while (xr.Read() && (xr.Depth != parentDepth)) { }
				}
				#endregion
			}
			else
				xr.ObjectParsingStart(o);
			// Move behind the object.
			xr.Read();
			// The Read just before this moves past the end tag, or past the empty element, so the
			// caller continues at the next sibling.
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Detects if there is a serialized insteance of this class available at the current position of the reader.
		/// Reader must be in the object node - reader must be positioned on the object element or in
		/// the first 'attribute' node (<code>MoveToFirstAttribute</code> was called).
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <param name="ns"></param>
		/// <returns></returns>
		public static Boolean CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three conditions must hold. A matching name on an attribute, text or end-tag
			// node returns false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion
		#region Validation
		/// <summary>
		/// The OnBeforeValidate and ctx.Validate hooks run only when calledFromDerived is false.
		/// This lets a derived Validate call this method without triggering the hooks twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, int? index = 0) 
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateIndikace(ctx, path);
			ValidateAgens(ctx, path);
			ValidateDavka(ctx, path);
			ValidateDat_po(ctx, path);
			ValidatePozn(ctx, path);
			ValidateIid(ctx, path);
			ValidateOczAny(ctx, path);
			ValidateTyp_oc_kod(ctx, path);
			ValidateTyp_oc_text(ctx, path);
			ValidateId_ockovani(ctx, path);
			ValidateId_ockovani_isin(ctx, path);
			ValidateIndikace_text(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateIndikace(ValidationContext ctx, String path = null)
		{
			// Each string must be 1 to 40 characters long. The path index is 1-based: with path
			// "p", a bad second item is reported at "p/indikace[2]".
			if (indikace != null && indikace.Count() > 0)
			{
				int i = 0;
				foreach (var tmp in indikace)
				{
					if (tmp.Length < 1)
						ctx.AddViolation(new SchemaViolation(path + "/indikace[" + (i + 1) + "]", "MinLength", "1", tmp.Length, tmp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 778 });
					if (tmp.Length > 40)
						ctx.AddViolation(new SchemaViolation(path + "/indikace[" + (i + 1) + "]", "MaxLength", "40", tmp.Length, tmp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 778 });
					i++;
				}
			}
		}
		public void ValidateAgens(ValidationContext ctx, String path = null)
		{
			if (agens != null && agens.Count() > 0)
			{
				int i = 0;
				foreach (var tmp in agens)
				{
					// A null path gives a child path with no leading slash, so the first agens
					// becomes "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}agens[1]". The 1-based position
					// goes into the path, while the zero-based i is passed as the index argument.
					tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}agens[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		public void ValidateDavka(ValidationContext ctx, String path = null)
		{
			if (davka != null && davka.Count() > 0)
			{
				int i = 0;
				foreach (var tmp in davka)
				{
					// davka items are validated the same way as agens, each with its own 1-based
					// path segment.
					tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}davka[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		public void ValidateDat_po(ValidationContext ctx, String path = null)
		{
			if (dat_po != null)
			{
			}
		}
		public void ValidatePozn(ValidationContext ctx, String path = null)
		{
			if (pozn != null)
			{
				// A non-null pozn must be 1 to 255 characters long. A null pozn produces no
				// violation.
				if (pozn.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 782 });
				if (pozn.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 782 });
			}
		}
		public void ValidateIid(ValidationContext ctx, String path = null)
		{
			if (iid != null)
			{
				// iid is validated only when present, under a child path segment with index 0.
				iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
			}
		}
		public void ValidateOczAny(ValidationContext ctx, String path = null)
		{
			if (oczAny != null)
			{
				oczAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}oczAny", false, false, 0);
			}
		}
		public void ValidateTyp_oc_kod(ValidationContext ctx, String path = null)
		{
			if (typ_oc_kod != null)
			{
				if (typ_oc_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_kod]", "MinLength", "1", typ_oc_kod.Length, typ_oc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 786 });
				if (typ_oc_kod.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_kod]", "MaxLength", "8", typ_oc_kod.Length, typ_oc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 786 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 786 });
		}
		/// <summary>
		/// typ_oc_text is also required, and a present value must be 1 to 55 characters long.
		/// </summary>
		public void ValidateTyp_oc_text(ValidationContext ctx, String path = null)
		{
			if (typ_oc_text != null)
			{
				if (typ_oc_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_text]", "MinLength", "1", typ_oc_text.Length, typ_oc_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 787 });
				if (typ_oc_text.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_text]", "MaxLength", "55", typ_oc_text.Length, typ_oc_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 787 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@typ_oc_text]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 787 });
		}
		/// <summary>
		/// id_ockovani is optional. It is checked only when non-null, for a length of 1 to 40.
		/// </summary>
		public void ValidateId_ockovani(ValidationContext ctx, String path = null)
		{
			if (id_ockovani != null)
			{
				if (id_ockovani.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@id_ockovani]", "MinLength", "1", id_ockovani.Length, id_ockovani) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 788 });
				if (id_ockovani.Length > 40)
					ctx.AddViolation(new SchemaViolation(path + "[@id_ockovani]", "MaxLength", "40", id_ockovani.Length, id_ockovani) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 788 });
			}
		}
		/// <summary>
		/// id_ockovani_isin is optional, and a present value must be 1 to 13 characters long.
		/// </summary>
		public void ValidateId_ockovani_isin(ValidationContext ctx, String path = null)
		{
			if (id_ockovani_isin != null)
			{
				if (id_ockovani_isin.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@id_ockovani_isin]", "MinLength", "1", id_ockovani_isin.Length, id_ockovani_isin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 789 });
				if (id_ockovani_isin.Length > 13)
					ctx.AddViolation(new SchemaViolation(path + "[@id_ockovani_isin]", "MaxLength", "13", id_ockovani_isin.Length, id_ockovani_isin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 789 });
			}
		}
		/// <summary>
		/// indikace_text is optional, and a present value must be 1 to 70 characters long.
		/// </summary>
		public void ValidateIndikace_text(ValidationContext ctx, String path = null)
		{
			if (indikace_text != null)
			{
				if (indikace_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@indikace_text]", "MinLength", "1", indikace_text.Length, indikace_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 790 });
				if (indikace_text.Length > 70)
					ctx.AddViolation(new SchemaViolation(path + "[@indikace_text]", "MaxLength", "70", indikace_text.Length, indikace_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 790 });
			}
		}
		#endregion
		#region Block
		/// <summary>
		/// This link is set from outside and is excluded from XML and from the mapping attributes.
		/// </summary>
		private BlockType _Block;
		/// <summary>
		/// This is link to block which contains this object.
		/// </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get { return _Block; } set { _Block = value; } }
		#endregion
		#region AccessControl
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Has to return dynamically created object if there is no existing version.
		/// </summary>
		[XmlIgnore, NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl != null ? _AccessControl : (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		#endregion
		#region AccessControlPrev
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Has to return dynamically created object if there is no existing version.
		/// </summary>
		[XmlIgnore, NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		#endregion
		#region Actions support
		/// <summary>
		/// The action's Path is matched character by character against a field name. A null Path
		/// becomes empty and matches no branch, so nothing changes. Scalar fields take
		/// action.Value._choice_0 whatever the ActionKind is. Object fields and list fields look at
		/// ActionKind.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) 
		{
			var path = action.Path ?? "";
			
			// Paths starting with 'i' lead to indikace, indikace_text, iid, id_ockovani or
			// id_ockovani_isin, told apart by length and the following characters.
			if (path.Length >= 1 && path[0] == 'i')
			{
			if (path.Length >= 8 && path[1] == 'n' && path[2] == 'd' && path[3] == 'i' && path[4] == 'k' && path[5] == 'a' && path[6] == 'c' && path[7] == 'e')
			{
			if (path.Length == 8)
			{
			}
			else if (path.Length == 13 && path[8] == '_' && path[9] == 't' && path[10] == 'e' && path[11] == 'x' && path[12] == 't')
			{
				// Only the exact 13-character path "indikace_text" reaches this assignment.
				indikace_text = action.Value._choice_0.StringValue;
			}
			}
			else if (path.Length == 3 && path[1] == 'i' && path[2] == 'd')
			{
			// For iid, "delete" clears the value, "set" replaces it, and "update" applies the
			// child block changes to the current instance. Any other kind throws.
			if (action.ActionKind == "delete") iid = null;	
			else if (action.ActionKind == "set") iid = action.GetValue<iidType>();
			else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<iidType>(iid);
			else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path.Length >= 11 && path[1] == 'd' && path[2] == '_' && path[3] == 'o' && path[4] == 'c' && path[5] == 'k' && path[6] == 'o' && path[7] == 'v' && path[8] == 'a' && path[9] == 'n' && path[10] == 'i')
			{
			// "id_ockovani" has 11 characters and "id_ockovani_isin" has 16, so the length alone
			// separates the two after the shared prefix.
			if (path.Length == 11)
			{
				id_ockovani = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 16 && path[11] == '_' && path[12] == 'i' && path[13] == 's' && path[14] == 'i' && path[15] == 'n')
			{
				id_ockovani_isin = action.Value._choice_0.StringValue;
			}
			}
			}
			else if (path.Length == 5 && path[0] == 'a' && path[1] == 'g' && path[2] == 'e' && path[3] == 'n' && path[4] == 's')
			{
			if (action.ActionKind == "insert")
			{
				// "insert" appends every value the action carries to the end of the list.
				agens.AddRange(action.GetValues<agensType>());
			}
			else if (action.ActionKind == "delete")
			{
				// For "delete", the item to remove is the one for which GetActions against the
				// action's previous value returns no actions, meaning it has no differences.
				// Single throws unless exactly one item matches.
				var val = (agensType)action.PrevValue._choice_0.AnyValue[0];
				var itemForRemove = agens.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
				agens.Remove(itemForRemove);
			}
			}
			else if (path.Length >= 2 && path[0] == 'd' && path[1] == 'a')
			{
			if (path.Length == 5 && path[2] == 'v' && path[3] == 'k' && path[4] == 'a')
			{
			if (action.ActionKind == "insert")
			{
				davka.AddRange(action.GetValues<davkaType>());
			}
			else if (action.ActionKind == "delete")
			{
				var val = (davkaType)action.PrevValue._choice_0.AnyValue[0];
				var itemForRemove = davka.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
				davka.Remove(itemForRemove);
			}
			}
			else if (path.Length == 6 && path[2] == 't' && path[3] == '_' && path[4] == 'p' && path[5] == 'o')
			{
				// dat_po takes the DateValue of the action value rather than its StringValue.
				dat_po = action.Value._choice_0.DateValue;
			}
			}
			else if (path.Length == 4 && path[0] == 'p' && path[1] == 'o' && path[2] == 'z' && path[3] == 'n')
			{
				pozn = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 6 && path[0] == 'o' && path[1] == 'c' && path[2] == 'z' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y')
			{
			// oczAny follows the same delete, set and update rules as iid, and any other kind
			// throws.
			if (action.ActionKind == "delete") oczAny = null;	
			else if (action.ActionKind == "set") oczAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
			else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(oczAny);
			else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path.Length >= 7 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'o' && path[5] == 'c' && path[6] == '_')
			{
			// After the shared prefix "typ_oc_", the length of 10 or 11 selects kod or text.
			if (path.Length == 10 && path[7] == 'k' && path[8] == 'o' && path[9] == 'd')
			{
				typ_oc_kod = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 11 && path[7] == 't' && path[8] == 'e' && path[9] == 'x' && path[10] == 't')
			{
				typ_oc_text = action.Value._choice_0.StringValue;
			}
			}
		}


		#endregion
		#region IVersioned
		/// <summary>
		/// This overload casts its argument. A null argument passes through, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
		{ 
			return GetActions(ctx, (oczType)newVersion);
		}
		/// <summary>
		/// Returns the actions that turn this instance into newVersion. When newVersion is null, it
		/// adds a create action for this instance and then the updates needed to go from an empty
		/// oczType(false) to this one.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, oczType newVersion) 
		{
			var actions = new List<DocumentAction>();
			var myOriginal = this;
			if (newVersion == null)
			{ // deleted
				myOriginal = new oczType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(myOriginal.GetActions(ctx, newVersion));
				return actions;
			} // deleted
			// start comparison
			actions.AddObjectCollectionUpdate<agensType>(ctx, "agens", myOriginal.agens, newVersion.agens);
			actions.AddObjectCollectionUpdate<davkaType>(ctx, "davka", myOriginal.davka, newVersion.davka);
			// Scalars are compared with ==, which compares strings by value and nullable dates by
			// value. Equal values produce no action.
			if (myOriginal.dat_po != newVersion.dat_po) actions.AddUpdate("dat_po", myOriginal.dat_po, newVersion.dat_po);
			if (myOriginal.pozn != newVersion.pozn) actions.AddUpdate("pozn", myOriginal.pozn, newVersion.pozn);
			// AddObjectUpdate is skipped only when both sides are null. Otherwise it handles
			// creation, removal or a nested difference.
			if (myOriginal.iid != null || newVersion.iid != null) actions.AddObjectUpdate<iidType>(ctx, "iid", myOriginal.iid, newVersion.iid);
			if (myOriginal.oczAny != null || newVersion.oczAny != null) actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "oczAny", myOriginal.oczAny, newVersion.oczAny);
			if (myOriginal.typ_oc_kod != newVersion.typ_oc_kod) actions.AddUpdate("typ_oc_kod", myOriginal.typ_oc_kod, newVersion.typ_oc_kod);
			if (myOriginal.typ_oc_text != newVersion.typ_oc_text) actions.AddUpdate("typ_oc_text", myOriginal.typ_oc_text, newVersion.typ_oc_text);
			if (myOriginal.id_ockovani != newVersion.id_ockovani) actions.AddUpdate("id_ockovani", myOriginal.id_ockovani, newVersion.id_ockovani);
			if (myOriginal.id_ockovani_isin != newVersion.id_ockovani_isin) actions.AddUpdate("id_ockovani_isin", myOriginal.id_ockovani_isin, newVersion.id_ockovani_isin);
			if (myOriginal.indikace_text != newVersion.indikace_text) actions.AddUpdate("indikace_text", myOriginal.indikace_text, newVersion.indikace_text);
			return actions;
		}

		#endregion
		#region Properties

		/// <summary>
		/// The setter compares list references, so only assigning a different list raises a
		/// notification. Adding or removing strings in the current list does not go through this
		/// setter.
		/// </summary>
		[XmlElement(ElementName="indikace"), MaxLength(40)]
		[DataMember(Name="indikace"), Field(Label = "indikace, dle ISIN", MinLength = 1, MaxLength = 40, Description = "pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:indikace", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public BindingList<String> indikace 
		{ 
			get 
			{
				return _indikace;
			} 
			set 
			{
				if (value != _indikace)
				{
					_indikace = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="agens"), Field(Label = "agens, proti kterým očkování působí", Description = "pokyny: uvádějí se klíče a texty z číselníku NCMPAG, údaj bude přebírán z číselníku LOCTO po jeho doplnění, agens může být více Číselník LOCTO bude doplněn o výčet agens až v dalších verzích, viz pokyny v bloku agens.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:agens", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="agens")]
		public BindingList<agensType> agens 
		{ 
			get 
			{
				return _agens;
			} 
			set 
			{
				// A newly assigned list has each item's __Parent set to this. A ListChanged
				// handler is attached so that items added later are linked too, and every list
				// change is passed on to NotifyListener as "agens".
				if (value != _agens)
				{
					_agens = value;
					if (value != null) 
					{
						foreach (var tmp in value) 
						{
							tmp.__Parent = this;
						}
						agens.ListChanged += (object sender, ListChangedEventArgs e) => 
						{
							// Only ItemAdded sets __Parent. Other change kinds, such as removal or
							// reset, just raise the notification.
							if (e.ListChangedType == ListChangedType.ItemAdded && agens[e.NewIndex] != null) 
							{
								agens[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("agens"));
						};
					}
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="davka"), Field(Label = "očkovací dávka", Description = "pokyny: 1. informace o jedné aplikaci očkovací látky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#davka_pok\">davka - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:davka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="davka")]
		public BindingList<davkaType> davka 
		{ 
			get 
			{
				return _davka;
			} 
			set 
			{
				// The davka setter links its items and forwards list changes the same way as agens
				// does.
				if (value != _davka)
				{
					_davka = value;
					if (value != null) 
					{
						foreach (var tmp in value) 
						{
							tmp.__Parent = this;
						}
						davka.ListChanged += (object sender, ListChangedEventArgs e) => 
						{
							if (e.ListChangedType == ListChangedType.ItemAdded && davka[e.NewIndex] != null) 
							{
								davka[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("davka"));
						};
					}
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="dat_po")]
		[DataMember(Name="dat_po"), Field(Label = "datum příštího očkování", Description = "pokyny: datum příštího plánovaného přeočkování nebo podání další dávky", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:dat_po", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Date? dat_po 
		{ 
			get 
			{
				return _dat_po;
			} 
			set 
			{
				// Nullable Date values are compared by value, so assigning an equal date raises no
				// notification.
				if (value != _dat_po)
				{
					_dat_po = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="pozn"), MaxLength(255)]
		[DataMember(Name="pozn"), Field(Label = "poznámka, jiné údaje", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:pozn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String pozn 
		{ 
			get 
			{
				return _pozn;
			} 
			set 
			{
				if (value != _pozn)
				{
					_pozn = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="iid")]
		[DataMember(Name="iid"), Field(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele; váže se k záznamu o tomto dílčím očkování v PatSum", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:iid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public iidType iid 
		{ 
			get 
			{
				return _iid;
			} 
			set 
			{
				// A new non-null iid gets __Parent set to this before the notification is raised.
				if (value != _iid)
				{
					_iid = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="oczAny"), Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:oczAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="oczAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType oczAny 
		{ 
			get 
			{
				return _oczAny;
			} 
			set 
			{
				// oczAny is linked to this as its parent in the same way as iid.
				if (value != _oczAny)
				{
					_oczAny = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlAttribute(AttributeName="typ_oc_kod"), MaxLength(8)]
		[DataMember(Name="typ_oc_kod"), Field(Label = "typ očkování - kód", MinLength = 1, MaxLength = 8, Description = "pokyny: 1.viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#typ_oc_kod_pok\">typ_oc_kod - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#spok01\">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:typ_oc_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String typ_oc_kod 
		{ 
			get 
			{
				return _typ_oc_kod;
			} 
			set 
			{
				// The change is also announced for typ_oc_kod_RefResolver, because that property
				// is computed from this code.
				if (value != _typ_oc_kod)
				{
					_typ_oc_kod = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("typ_oc_kod_RefResolver");
				}
			} 
		}
		[XmlAttribute(AttributeName="typ_oc_text"), MaxLength(55)]
		[DataMember(Name="typ_oc_text"), Field(Label = "typ očkování - text", MinLength = 1, MaxLength = 55, Description = "pokyny: 1. text odpovídající kódu “typ_oc_kod” - volí se název N55 z číselníku LOCTO 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#spok01\">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:typ_oc_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String typ_oc_text 
		{ 
			get 
			{
				return _typ_oc_text;
			} 
			set 
			{
				if (value != _typ_oc_text)
				{
					_typ_oc_text = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlAttribute(AttributeName="id_ockovani"), MaxLength(40)]
		[DataMember(Name="id_ockovani"), Field(Label = "ID očkování", MinLength = 1, MaxLength = 40, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#id_ockovani_pok\">id_ockovani - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:id_ockovani", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String id_ockovani 
		{ 
			get 
			{
				return _id_ockovani;
			} 
			set 
			{
				if (value != _id_ockovani)
				{
					_id_ockovani = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlAttribute(AttributeName="id_ockovani_isin"), MaxLength(13)]
		[DataMember(Name="id_ockovani_isin"), Field(Label = "ID očkování dle ISIN", MinLength = 1, MaxLength = 13, Description = "pokyny: dle pokynů ISIN, slouží pouze pro sdělování do ISIN", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:id_ockovani_isin", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String id_ockovani_isin 
		{ 
			get 
			{
				return _id_ockovani_isin;
			} 
			set 
			{
				if (value != _id_ockovani_isin)
				{
					_id_ockovani_isin = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlAttribute(AttributeName="indikace_text"), MaxLength(70)]
		[DataMember(Name="indikace_text"), Field(Label = "indikace jiná - upřesnění, dle ISIN", MinLength = 1, MaxLength = 70, Description = "pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:indikace_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public String indikace_text 
		{ 
			get 
			{
				return _indikace_text;
			} 
			set 
			{
				if (value != _indikace_text)
				{
					_indikace_text = value;
					NotifyPropertyChanged();
				}
			} 
		}
		[XmlElement(ElementName="typ_oc_kod_RefResolver"), XmlIgnore, NotMapped]
		[DataMember(Name="typ_oc_kod_RefResolver"), Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:typ_oc_kod_RefResolver")]
		public loctoVetaType typ_oc_kod_RefResolver
		{
			get {
				// Looks up the entry in DataProvider.CiselnikDs.LOCTO.VETA whose klic, after
				// TrimOrNull, matches typ_oc_kod. The lookup runs on every read and is not cached.
				if (typ_oc_kod == null) return null; else return DataProvider.CiselnikDs.LOCTO.VETA.GetValue<loctoVetaType, String>(typ_oc_kod, x => x.klic.TrimOrNull());
			}
		}
		[XmlElement(ElementName="typ_oc_kod_ValueSet"), XmlIgnore, NotMapped]
		[DataMember(Name="typ_oc_kod_ValueSet"), Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:typ_oc_kod_ValueSet")]
		public BindingList<loctoVetaType> typ_oc_kod_ValueSet
		{
			get {
				// Returns the shared VETA list from DataProvider, not a copy owned by this record.
				return DataProvider.CiselnikDs.LOCTO.VETA;
			}
		}
		#endregion
		#region __Parent
		/// <summary>
		/// Reference to upper object containing this object.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent"), Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:__Parent")]
		public object __Parent { get; set; }

		#endregion

		#region CopyTo
		/// <summary>
		/// Delegates to the _oczType overload and returns the same dest object that was passed in.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.ocz CopyTo(Dasta4.http___tempuri_org_ds032002.ocz dest, MappingContext ctx) 
		{ 
			CopyTo((Dasta4.http___tempuri_org_ds032002._oczType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// Only davka, dat_po, pozn, typ_oc_kod and typ_oc_text are carried over. An exception is
		/// recorded in ctx rather than thrown, and any fields assigned before the failure stay set
		/// on dest.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._oczType CopyTo(Dasta4.http___tempuri_org_ds032002._oczType dest, MappingContext ctx) 
		{ 
		try
		{
			// An empty or null davka leaves dest.davka as it was. Each item is mapped into a new
			// destination davka.
			if (davka != null && davka.Any()) dest.davka =  davka.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.davka(), ctx)).ToBindingList();
			// The date is stored as its XmlConvertAtomic string inside a new dat_po wrapper.
			if (dat_po != null) dest.dat_po = new Dasta4.http___tempuri_org_ds032002.dat_po { Value = XmlConvertAtomic.ToString(dat_po) };
			dest.pozn = pozn;
			dest.typ_oc_kod = typ_oc_kod;
			dest.typ_oc_text = typ_oc_text;
		}
		catch (Exception ex)
		{
			ctx.AddException(ex);
		}
			return dest;
		}
		#endregion

		#region CopyTo
		/// <summary>
		/// If ctx reports that dest was already added, dest is returned unchanged. This stops
		/// repeated or cyclic copies into the same target. Scalar fields are copied first, then
		/// nested objects through ctx.GetInstance, so one source object maps to one destination.
		/// </summary>
		public oczType CopyTo(oczType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			{ var tmp = agens; if (tmp != null && tmp.Any()) dest.agens = tmp.Select(o => o.CopyTo(ctx.GetInstance<agensType>(o), ctx)).ToBindingList(); }
			{ var tmp = davka; if (tmp != null && tmp.Any()) dest.davka = tmp.Select(o => o.CopyTo(ctx.GetInstance<davkaType>(o), ctx)).ToBindingList(); }
			{ var tmp = iid; if (tmp != null) dest.iid = tmp.CopyTo(ctx.GetInstance<iidType>(tmp), ctx); else dest.iid = null; }
			{ var tmp = oczAny; if (tmp != null) dest.oczAny = tmp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(tmp), ctx); else dest.oczAny = null; }
			// AfterCopy runs after all fields and nested objects have been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		#endregion

		#region Clone
		/// <summary>
		/// Clone uses a fresh MappingContext, so the clone shares no destination instances with any
		/// other copy.
		/// </summary>
		public object Clone() { return this.CopyTo(new oczType(), new MappingContext()); }
		#endregion

		#region CopyToAtomic
		/// <summary>
		/// Copies the scalar fields and a new indikace list holding the same strings. Nested
		/// objects and the agens and davka lists are left to CopyTo.
		/// </summary>
		public oczType CopyToAtomic(oczType dest) 
		{
			dest.indikace = indikace.Select(o => o).ToBindingList();
			dest.dat_po = dat_po;
			dest.pozn = pozn;
			dest.typ_oc_kod = typ_oc_kod;
			dest.typ_oc_text = typ_oc_text;
			dest.id_ockovani = id_ockovani;
			dest.id_ockovani_isin = id_ockovani_isin;
			dest.indikace_text = indikace_text;
			return dest;
		}

		#endregion
		#region ToString()
		public override string ToString()
		{
			// Each part is empty when its value is null or empty, and list items are joined with
			// ", ".
			var im = new String[] {
				 indikace == null ? "" : indikace.Select(o => o ?? "").Join(", "),
				 agens == null ? "" : agens.Select(o => o + "").Join(", "),
				 davka == null ? "" : davka.Select(o => o + "").Join(", "),
				 dat_po + "",
				 pozn ?? "",
				 iid + "",
				 oczAny + "",
				 typ_oc_kod ?? "",
				 typ_oc_text ?? "",
				 id_ockovani ?? "",
				 id_ockovani_isin ?? "",
				 indikace_text ?? "",
			};
			// Empty parts are dropped before joining. With typ_oc_kod "A1", typ_oc_text "X" and
			// empty lists otherwise, the result is "A1, X".
			return im.Where(o => o != "").Join(", ");
		}
		#endregion
		#region ToNode(Node _n = null, INodeMap ctx = null)
		/// <summary>
		/// Builds a display Node for this record, creating a MappingContextBase when none is given.
		/// If this object was already mapped, its existing node's children are copied into _n and
		/// the method returns, so a shared object is not expanded twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "oczType" };
			if (ctx.TryGetNode(this, out var srcNode))
			{
				_n.AddChildrenFromTypeNode(srcNode);
				return _n;
			}
			// The node is registered before any children are built. A nested reference back to
			// this object then takes the early return above instead of recursing.
			ctx.AddNode(this, _n);
			// typ_oc_kod and typ_oc_text are always added, with MinOccurs 1 and an empty Value
			// when null. The optional attributes that follow are added only when non-null.
			_n.Add(new Node { Name = "typ_oc_kod", Label = "typ očkování - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: 1.viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#typ_oc_kod_pok\">typ_oc_kod - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#spok01\">01</a>", Value = typ_oc_kod ?? "", ValueObj = typ_oc_kod, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "typ_oc_text", Label = "typ očkování - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: 1. text odpovídající kódu “typ_oc_kod” - volí se název N55 z číselníku LOCTO 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#spok01\">01</a>", Value = typ_oc_text ?? "", ValueObj = typ_oc_text, MinOccurs = 1, MaxOccurs = 1 });
			if (id_ockovani != null) _n.Add(new Node { Name = "id_ockovani", Label = "ID očkování", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#id_ockovani_pok\">id_ockovani - pokyny</a>", Value = id_ockovani ?? "", ValueObj = id_ockovani, MinOccurs = 0, MaxOccurs = 1 });
			if (id_ockovani_isin != null) _n.Add(new Node { Name = "id_ockovani_isin", Label = "ID očkování dle ISIN", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: dle pokynů ISIN, slouží pouze pro sdělování do ISIN", Value = id_ockovani_isin ?? "", ValueObj = id_ockovani_isin, MinOccurs = 0, MaxOccurs = 1 });
			if (indikace_text != null) _n.Add(new Node { Name = "indikace_text", Label = "indikace jiná - upřesnění, dle ISIN", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", Value = indikace_text ?? "", ValueObj = indikace_text, MinOccurs = 0, MaxOccurs = 1 });
			// All indikace strings are shown in one node as a comma-joined value, not as one node
			// per item.
			if (indikace != null && indikace.Any()) _n.Add(new Node { Name = "indikace", Label = "indikace, dle ISIN", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", Value = indikace.Select(o => o ?? "").Join(", ") ?? "", ValueObj = indikace.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = int.MaxValue });
			if (agens != null)
				{
				int tmpIndex = 0;
				// OfType<ITree> skips null items and items that do not implement ITree. Index
				// counts only the items that are shown.
				foreach (var o in agens.OfType<ITree>())
				{
					var tmp = o;
					_n.Add(tmp.ToNode(new Node { Name = "agens", Label = "agens, proti kterým očkování působí", Description = "pokyny: uvádějí se klíče a texty z číselníku NCMPAG, údaj bude přebírán z číselníku LOCTO po jeho doplnění, agens může být více Číselník LOCTO bude doplněn o výčet agens až v dalších verzích, viz pokyny v bloku agens.", ValueObj = tmp, Index = tmpIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					tmpIndex++;
				}
			}
			if (davka != null)
				{
				int tmpIndex = 0;
				foreach (var o in davka.OfType<ITree>())
				{
					var tmp = o;
					_n.Add(tmp.ToNode(new Node { Name = "davka", Label = "očkovací dávka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: 1. informace o jedné aplikaci očkovací látky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAY.htm#davka_pok\">davka - pokyny</a>", ValueObj = tmp, Index = tmpIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					tmpIndex++;
				}
			}
			// dat_po, pozn, iid and oczAny each get a node only when they are non-null. The object
			// values are expanded through their own ToNode with the same ctx.
			if (dat_po != null) _n.Add(new Node { Name = "dat_po", Label = "datum příštího očkování", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: datum příštího plánovaného přeočkování nebo podání další dávky", Value = dat_po + "", ValueObj = dat_po, MinOccurs = 0, MaxOccurs = 1 });
			if (pozn != null) _n.Add(new Node { Name = "pozn", Label = "poznámka, jiné údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 });
			if (iid != null) _n.Add(((ITree)iid).ToNode(new Node { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele; váže se k záznamu o tomto dílčím očkování v PatSum", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (oczAny != null) _n.Add(((ITree)oczAny).ToNode(new Node { Name = "oczAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = oczAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The resolved entry is shown only when the lookup on typ_oc_kod finds a match.
			if (typ_oc_kod_RefResolver != null) _n.Add(((ITree)typ_oc_kod_RefResolver).ToNode(new Node { Name = "typ_oc_kod_RefResolver", Label = "typ_oc_kod_RefResolver", ValueObj = typ_oc_kod_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			// ValueObj is set last, pointing the root node at this record.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
