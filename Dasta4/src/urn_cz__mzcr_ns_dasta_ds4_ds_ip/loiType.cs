/*
 * Holds one sample block of an XML document: required and optional attributes, four optional child
 * objects and four keyed child lists, with change notification and parent links kept up as values
 * are set. Deserialize reads the attributes and then the child elements in a fixed schema order,
 * recording unexpected content on the reader instead of throwing. Serialize writes the same order
 * back and leaves out attributes equal to their defaults. Validate checks every child and each
 * attribute facet against a ValidationContext, GetActions diffs two instances into document
 * actions, and ProcessDocumentAction replays such actions by member path. The CopyTo overloads
 * deep-copy into another loiType or convert into _loiType, and ToNode builds a labelled display
 * tree that also resolves coded attributes against code lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.http___tempuri_org_ds032002;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// The parameterless constructor gives a ready-to-use instance with empty lists and defaults.
	/// The bool constructor gives a bare instance, which GetActions uses as an empty baseline.
	/// Deserialize, Clone and the CopyTo overloads all start from the ready-to-use state.
	/// </summary>
	[Field(Label="*loi - informace o vzorku", Description="Informace o jednom ze zasílaných vzorků.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[DataContract(Name="loiType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class loiType: INativeSerializable, IValidatable, IVersioned<loiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors swap it atomically,
		/// and NotifyPropertyChanged reads it directly rather than through the event.
		/// </summary>
		PropertyChangedEventHandler
			_propertyChanged;
		/// <summary>
		/// Created lazily by the AccessControl getter, so the field stays null until the property
		/// is first read; _AccessControlPrev works the same way through AccessControlPrev.
		/// </summary>
		private AccessControl
			_AccessControl;
		private AccessControl
			_AccessControlPrev;
		protected pracovnikType
			_o_pracovnik;
		protected textType
			_text;
		/// <summary>
		/// The four list fields are meant to be filled through their property setters, which set
		/// __Parent on the items and hook ListChanged. A list stored straight into the field would
		/// get neither.
		/// </summary>
		protected BindingList<sciType>
			_sci;
		protected dat_xxType
			_dat_zt;
		protected BindingList<lodType>
			_lod;
		protected BindingList<lopType>
			_lop;
		protected BindingList<lopkType>
			_lopk;
		protected AnyType
			_loiAny;
		protected string
			_typ_znac;
		protected string
			_id_loi_is;
		protected string
			_odber_mist;
		protected string
			_typ_obalu;
		/// <summary>
		/// Nullable: null means the attribute is absent. The parameterless constructor sets it to
		/// 1, and Serialize does not write the value 1.
		/// </summary>
		protected BigInteger?
			_poc_obalu;
		protected string
			_material;
		protected string
			_anal_vzorek;
		protected string
			_indikace;
		protected string
			_urg;
		protected string
			_pozn_loi;
		/// <summary>
		/// Plain storage for the Block and __Parent properties; nothing else in this class reads
		/// these two fields.
		/// </summary>
		BlockType _block;
		object _parent;

		/// <summary>
		/// The lists are created first, through the setters, so each gets its ListChanged hook.
		/// InitDefaults then sets poc_obalu to 1, indikace to "N" and urg to "R". Deserialize and
		/// Clone rely on this starting state.
		/// </summary>
		public loiType() {
			sci=new BindingList<sciType>();
			lod=new BindingList<lodType>();
			lop=new BindingList<lopType>();
			lopk=new BindingList<lopkType>();
			InitDefaults();
		}
		/// <summary>
		/// With initDefaults false nothing is set: all four lists stay null, and so do poc_obalu,
		/// indikace and urg. With true, only the three defaults are applied; the lists are still
		/// left null.
		/// </summary>
		public loiType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// These values mirror what Serialize omits. An attribute equal to one of them is not
		/// written, so reading it back through the parameterless constructor restores it.
		/// </summary>
		public virtual void InitDefaults() {
			poc_obalu=((BigInteger)1);
			indikace="N";
			urg="R";
		} //InitDefaults

		#region PropertyChanged handler
		public event PropertyChangedEventHandler PropertyChanged {
      add {
        // Lock-free subscription: read the current delegate, build the combined one, and publish
        // it only if no other thread changed the field in the meantime. Otherwise the loop retries
        // with the value CompareExchange returned.
        PropertyChangedEventHandler handler=_propertyChanged;
        PropertyChangedEventHandler initialHandler;
        do {
          initialHandler=handler;
          PropertyChangedEventHandler desiredHandler=(PropertyChangedEventHandler) Delegate.Combine(initialHandler, value);
          handler=Interlocked.CompareExchange(ref _propertyChanged, desiredHandler, initialHandler);
        } while(handler != (object)initialHandler);
      }
      remove {
        // Same compare-and-swap loop as add, with Delegate.Remove. Removing a handler that was
        // never added leaves the delegate as it was.
        PropertyChangedEventHandler handler=_propertyChanged;
        PropertyChangedEventHandler initialHandler;
        do {
          initialHandler=handler;
          PropertyChangedEventHandler desiredHandler=(PropertyChangedEventHandler) Delegate.Remove(initialHandler, value);
          handler=Interlocked.CompareExchange(ref _propertyChanged, desiredHandler, initialHandler);
        } while(handler != (object)initialHandler);
      }
    }

		/// <summary>
		/// Raises PropertyChanged for the given name, then passes the same name to the
		/// TreeExtensions listener. Exceptions from subscribers are written to the trace and
		/// swallowed, so a failing handler cannot abort a property setter or keep the tree listener
		/// from being told.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
			try {
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}				catch(Exception ex) {
					System.Diagnostics.Trace.WriteLine(ex.ToString());
				} //try
			// The tree listener is called outside the try block, so it runs whether or not there
			// are subscribers and whether or not one of them threw.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		} //NotifyPropertyChanged
		#endregion //PropertyChanged handler

		#region INativeSerializable
		/// <summary>
		/// Writes only the attributes and the child elements; the caller must already have opened
		/// this object's element, as SerializeAsElement does. All attributes come first because an
		/// XmlWriter accepts attributes only before any child content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {

			//attributes
			xw.WriteAttribute(
				typ_znac
			,	"typ_znac"
			,	"");
			xw.WriteAttribute(
				id_loi_is
			,	"id_loi_is"
			,	"");
			xw.WriteAttribute(
				odber_mist
			,	"odber_mist"
			,	"");
			xw.WriteAttribute(
				typ_obalu
			,	"typ_obalu"
			,	"");
			// The values are compared as strings, so the nullable BigInteger needs no special
			// case. A value of 1 gives "1" and is left out, 3 gives "3" and is written, and null
			// gives "", which differs from "1" and so also reaches WriteAttribute.
			if (("" + poc_obalu) != ("" + 1))
				xw.WriteAttribute(
					XmlConvertAtomic.ToString(poc_obalu)
				,	"poc_obalu"
				,	"");
			xw.WriteAttribute(
				material
			,	"material"
			,	"");
			xw.WriteAttribute(
				anal_vzorek
			,	"anal_vzorek"
			,	"");
			// Defaults are omitted: indikace "N" and urg "R" (below) are not written. A null value
			// is first turned into "", which differs from the default, so it too reaches
			// WriteAttribute.
			if ((indikace ?? "") != "N")
				xw.WriteAttribute(
					indikace
				,	"indikace"
				,	"");
			if ((urg ?? "") != "R")
				xw.WriteAttribute(
					urg
				,	"urg"
				,	"");
			xw.WriteAttribute(
				pozn_loi
			,	"pozn_loi"
			,	"");

			//elements
			xw.WriteSerializableElement(o_pracovnik, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// A null list is skipped and an empty list writes nothing. Each item is written as its
			// own element named sci, not wrapped in a container element.
			if (sci!=null) {
				foreach(sciType item in sci) {
					INativeSerializable itemISerializable=item;
					xw.WriteSerializableElement(itemISerializable, "sci", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				} //each item
			} //if sci
			xw.WriteSerializableElement(dat_zt, "dat_zt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (lod!=null) {
				foreach(lodType item in lod) {
					INativeSerializable itemISerializable=item;
					xw.WriteSerializableElement(itemISerializable, "lod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				} //each item
			} //if lod
			if (lop!=null) {
				foreach(lopType item in lop) {
					INativeSerializable itemISerializable=item;
					xw.WriteSerializableElement(itemISerializable, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				} //each item
			} //if lop
			if (lopk!=null) {
				foreach(lopkType item in lopk) {
					INativeSerializable itemISerializable=item;
					xw.WriteSerializableElement(itemISerializable, "lopk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				} //each item
			} //if lopk
			// loiAny is written last, after the four lists, matching the point where Deserialize
			// looks for it.
			xw.WriteSerializableElement(loiAny, "loiAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		} //Serialize

		/// <summary>
		/// Opens a loiType element in the ds_ip namespace around Serialize, for when this object is
		/// written as a standalone element rather than under a parent's own element name.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("loiType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		} //SerializeAsElement

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it just past the matching end
		/// tag, or just past the element if it is empty. Problems are added to the reader together
		/// with a schema location instead of being thrown, so a partly invalid element still yields
		/// an object.
		/// </summary>
		public static loiType Deserialize(XmlReaderEx xr) {
			HashSet<string> allowedAttributes;
			UnexpectedAttributeException unexpectedAttributeEx;
			int xrInitialDepth;
			BindingList<sciType> tmpBLsci;
			BindingList<lodType> tmpBLlod;
			BindingList<lopType> tmpBLlop;
			BindingList<lopkType> tmpBLlopk;
			UnexpectedNodeException unexpectedNodeEx;
			// Built with the parameterless constructor, so absent optional attributes keep their
			// defaults (poc_obalu 1, indikace N, urg R) and an element without children still has
			// four empty lists.
			loiType result=new loiType();

			//attributes
			if (xr.MoveToFirstAttribute()) { //if has attribute
				// Keys have the form namespace + ":" + local name. Unqualified attributes have an
				// empty namespace, so typ_znac is matched as ":typ_znac". Namespace declarations
				// and xsi attributes are let through by the test below without being listed here.
				allowedAttributes=new HashSet<string>(){":typ_znac",":id_loi_is",":odber_mist",":typ_obalu",":poc_obalu",":material",":anal_vzorek",":indikace",":urg",":pozn_loi"};
				do {
					// An unknown attribute is recorded once per occurrence and is otherwise
					// ignored; reading continues with the next attribute.
					if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) { //if not expected attribute
						unexpectedAttributeEx=new UnexpectedAttributeException(xr);
								unexpectedAttributeEx.XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
								unexpectedAttributeEx.XsdLineNr=1560;
						xr.AddException(unexpectedAttributeEx);
					} //if not expected attribute
				} while (xr.MoveToNextAttribute());
			} //if has attribute

			// Each known attribute is looked up by name in no namespace, and its assignment runs
			// inside xr.Try with the schema location. poc_obalu is parsed with
			// TypeParser.ParseBigInteger, and every other attribute is kept as a raw string.
			if (xr.MoveToAttribute("typ_znac", ""))
				xr.Try(()=>result.typ_znac=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1571);
			if (xr.MoveToAttribute("id_loi_is", ""))
				xr.Try(()=>result.id_loi_is=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1572);
			if (xr.MoveToAttribute("odber_mist", ""))
				xr.Try(()=>result.odber_mist=xr.ReadContentAsString());
			if (xr.MoveToAttribute("typ_obalu", ""))
				xr.Try(()=>result.typ_obalu=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1573);
			if (xr.MoveToAttribute("poc_obalu", ""))
				xr.Try(()=>result.poc_obalu=TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1574);
			if (xr.MoveToAttribute("material", ""))
				xr.Try(()=>result.material=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1575);
			if (xr.MoveToAttribute("anal_vzorek", ""))
				xr.Try(()=>result.anal_vzorek=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1576);
			if (xr.MoveToAttribute("indikace", ""))
				xr.Try(()=>result.indikace=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1577);
			if (xr.MoveToAttribute("urg", ""))
				xr.Try(()=>result.urg=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1578);
			if (xr.MoveToAttribute("pozn_loi", ""))
				xr.Try(()=>result.pozn_loi=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1579);
			// Required before IsEmptyElement and the child reads, because the reader is still
			// positioned on whichever attribute was visited last.
			xr.MoveToElement(); //Moves the reader back to the element node.

			//elements
			if ( ! xr.IsEmptyElement) {
				// Depth of the start tag. The skip loop below uses it to find the matching end
				// tag.
				xrInitialDepth=xr.Depth;
				xr.ObjectParsingStart(result);
				// Moves from the start tag to the first child node.
				xr.Read();
				// Each CanDeserialize only tests the current node. Single members are therefore
				// taken at most once, repeated ones by looping, and all strictly in schema order,
				// so an element that appears after a later member is not picked up.
				if (pracovnikType.CanDeserialize(xr, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					result.o_pracovnik=pracovnikType.Deserialize(xr);
				if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					result.text=textType.Deserialize(xr);
				// Each list is collected into a fresh BindingList and assigned through the setter,
				// so every item gets __Parent set and the new list gets its ListChanged hook.
				tmpBLsci=new BindingList<sciType>();
				while (sciType.CanDeserialize(xr, "sci", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					tmpBLsci.Add(sciType.Deserialize(xr));
				} //while can deserialize
				result.sci=tmpBLsci;
				if (dat_xxType.CanDeserialize(xr, "dat_zt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					result.dat_zt=dat_xxType.Deserialize(xr);
				tmpBLlod=new BindingList<lodType>();
				while (lodType.CanDeserialize(xr, "lod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					tmpBLlod.Add(lodType.Deserialize(xr));
				} //while can deserialize
				result.lod=tmpBLlod;
				tmpBLlop=new BindingList<lopType>();
				while (lopType.CanDeserialize(xr, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					tmpBLlop.Add(lopType.Deserialize(xr));
				} //while can deserialize
				result.lop=tmpBLlop;
				tmpBLlopk=new BindingList<lopkType>();
				while (lopkType.CanDeserialize(xr, "lopk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					tmpBLlopk.Add(lopkType.Deserialize(xr));
				} //while can deserialize
				result.lopk=tmpBLlopk;
				if (AnyType.CanDeserialize(xr, "loiAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					result.loiAny=AnyType.Deserialize(xr);
				// Anything still before the end tag, such as an unknown or misplaced element, is
				// reported once and then skipped. The loop reads until the depth is back to the
				// start tag's depth, which means the reader is on the end tag.
				if (xr.NodeType!=XmlNodeType.EndElement) { //element has unparsed nodes
					unexpectedNodeEx=new UnexpectedNodeException(xr);
							unexpectedNodeEx.XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
							unexpectedNodeEx.XsdLineNr=1560;
					xr.AddException(unexpectedNodeEx);
					while(xr.Read() && xr.Depth!=xrInitialDepth) {} //read till end tag
				} //element has unparsed nodes
			} //if not empty element
			else xr.ObjectParsingStart(result);

			// Steps past the end tag, or past the empty element, so the caller's next
			// CanDeserialize sees the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		} //Deserialize

		/// <summary>
		/// True only when the reader is on a start element with exactly this local name and
		/// namespace. The reader is not moved.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element);
		} //CanDeserialize
		#endregion //INativeSerializable

		#region IValidatable
		/// <summary>
		/// Children are validated before attributes, each under a path of the form
		/// parent/Q{namespace}name. When calledFromDerived is true, the OnBeforeValidate and
		/// ctx.Validate calls are skipped here, so a derived class calling in does not trigger them
		/// twice. The index argument is not used.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateO_pracovnik(ctx, path);
			ValidateText(ctx, path);
			ValidateSci(ctx, path);
			ValidateDat_zt(ctx, path);
			ValidateLod(ctx, path);
			ValidateLop(ctx, path);
			ValidateLopk(ctx, path);
			ValidateLoiAny(ctx, path);
			ValidateTyp_znac(ctx, path);
			ValidateId_loi_is(ctx, path);
			ValidateOdber_mist(ctx, path);
			ValidateTyp_obalu(ctx, path);
			ValidatePoc_obalu(ctx, path);
			ValidateMaterial(ctx, path);
			ValidateAnal_vzorek(ctx, path);
			ValidateIndikace(ctx, path);
			ValidateUrg(ctx, path);
			ValidatePozn_loi(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		} //Validate
    public void ValidateO_pracovnik(ValidationContext ctx, string path=null) {
			if (o_pracovnik!=null) {
				// A null path gives a child path with no leading slash, so a root object's child
				// path starts directly with Q{...}.
				o_pracovnik.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}o_pracovnik", false);
			}
		}
    public void ValidateText(ValidationContext ctx, string path=null) {
			if (this.text!=null) {
				this.text.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false);
			}
		}
    /// <summary>
    /// List items get 1-based positions in the path while the index argument passed along is
    /// 0-based. For example, the second sci item under path p is validated as
    /// p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sci[2] with index 1.
    /// </summary>
    public void ValidateSci(ValidationContext ctx, string path=null) {
			if (sci!=null && sci.Count()>0) {
				int itemCount=0;
				foreach(IValidatable item in sci) {
					item.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sci["+(itemCount+1)+"]", false, false, itemCount);
					itemCount++;
				} //each item
			} //if
		}
    public void ValidateDat_zt(ValidationContext ctx, string path=null) {
			if (dat_zt!=null) {
				dat_zt.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_zt", false);
			}
		}
    public void ValidateLod(ValidationContext ctx, string path=null) {
			if (lod!=null && lod.Count()>0) {
				int itemCount=0;
				foreach(IValidatable item in lod) {
					item.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lod["+(itemCount+1)+"]", false, false, itemCount);
					itemCount++;
				} //each item
			} //if
		}
    public void ValidateLop(ValidationContext ctx, string path=null) {
			if (lop!=null && lop.Count()>0) {
				int itemCount=0;
				foreach(IValidatable item in lop) {
					item.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lop["+(itemCount+1)+"]", false, false, itemCount);
					itemCount++;
				} //each item
			} //if
		}
    public void ValidateLopk(ValidationContext ctx, string path=null) {
			if (lopk!=null && lopk.Count()>0) {
				int itemCount=0;
				foreach(IValidatable item in lopk) {
					item.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopk["+(itemCount+1)+"]", false, false, itemCount);
					itemCount++;
				} //each item
			} //if
		}
    public void ValidateLoiAny(ValidationContext ctx, string path=null) {
			if (loiAny!=null) {
				loiAny.Validate(ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}loiAny", false);
			}
		}
    public void ValidateTyp_znac(ValidationContext ctx, string path=null) {
    	// enumeration
			if (typ_znac!=null) {
      	string[] valueList=new []{"T","N","B","E","Q"};
		    if (!valueList.Contains(typ_znac ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@typ_znac]", "Enumeration", "new []{\"T\", \"N\", \"B\", \"E\", \"Q\"}", typ_znac, typ_znac) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1571 });
			} else ctx.AddViolation(new SchemaViolation(path+"[@typ_znac]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1571 });
		}
    /// <summary>
    /// Required, with a length of 1 to 15 characters. An empty string gives MinLength, a
    /// 16-character value gives MaxLength, and null gives Required.
    /// </summary>
    public void ValidateId_loi_is(ValidationContext ctx, string path=null) {
    	// length
			if (id_loi_is!=null) {
				if (id_loi_is.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@id_loi_is]", "MinLength", "1", id_loi_is.Length, id_loi_is) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1572 });
				if (id_loi_is.Length>15) ctx.AddViolation(new SchemaViolation(path+"[@id_loi_is]", "MaxLength", "15", id_loi_is.Length, id_loi_is) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1572 });
			} else ctx.AddViolation(new SchemaViolation(path+"[@id_loi_is]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1572 });
		}
    public void ValidateOdber_mist(ValidationContext ctx, string path=null) {
    	// no facet of the later schema version is known here: an optional free text
		}
    /// <summary>
    /// Required, with a length of 1 to 8 characters: "" fails MinLength, a 9-character code fails
    /// MaxLength, and null fails Required.
    /// </summary>
    public void ValidateTyp_obalu(ValidationContext ctx, string path=null) {
    	// length
			if (typ_obalu!=null) {
				if (typ_obalu.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@typ_obalu]", "MinLength", "1", typ_obalu.Length, typ_obalu) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1573 });
				if (typ_obalu.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@typ_obalu]", "MaxLength", "8", typ_obalu.Length, typ_obalu) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1573 });
			} else ctx.AddViolation(new SchemaViolation(path+"[@typ_obalu]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1573 });
		}
    /// <summary>
    /// TotalDigits 1: non-digit characters such as a minus sign are stripped before counting. So 7
    /// and -7 pass, while 10 counts two digits and is reported. Null is allowed because the
    /// attribute is optional.
    /// </summary>
    public void ValidatePoc_obalu(ValidationContext ctx, string path=null) {
    	// total digits
			if (poc_obalu!=null) {
				if (Regex.Replace(poc_obalu.ToString(), @"\D", string.Empty).Length>1) ctx.AddViolation(new SchemaViolation(path+"[@poc_obalu]", "TotalDigits", "1", Regex.Replace(poc_obalu.ToString(), @"\D", string.Empty).Length, poc_obalu) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1574 });
			} // else optional xml attribute
		}
    /// <summary>
    /// Required, with the same 1 to 8 character bounds as typ_obalu.
    /// </summary>
    public void ValidateMaterial(ValidationContext ctx, string path=null) {
    	// length
			if (material!=null) {
				if (material.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@material]", "MinLength", "1", material.Length, material) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1575 });
				if (material.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@material]", "MaxLength", "8", material.Length, material) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1575 });
			} else ctx.AddViolation(new SchemaViolation(path+"[@material]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1575 });
		}
    /// <summary>
    /// Optional: null passes, and a set value must be exactly N or S, with no case folding or
    /// trimming.
    /// </summary>
    public void ValidateAnal_vzorek(ValidationContext ctx, string path=null) {
    	// enumeration
			if (anal_vzorek!=null) {
      	string[] valueList=new []{"N","S"};
		    if (!valueList.Contains(anal_vzorek ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@anal_vzorek]", "Enumeration", "new []{\"N\", \"S\"}", anal_vzorek, anal_vzorek) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1576 });
			} // else optional xml attribute
		}
    /// <summary>
    /// Optional. Any set value, including the default N, must be N, Z or S.
    /// </summary>
    public void ValidateIndikace(ValidationContext ctx, string path=null) {
    	// enumeration
			if (indikace!=null) {
      	string[] valueList=new []{"N","Z","S"};
		    if (!valueList.Contains(indikace ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@indikace]", "Enumeration", "new []{\"N\", \"Z\", \"S\"}", indikace, indikace) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1577 });
			} // else optional xml attribute
		}
    /// <summary>
    /// Optional. A set value must be one of V, S, P, R or K; the default R is accepted.
    /// </summary>
    public void ValidateUrg(ValidationContext ctx, string path=null) {
    	// enumeration
			if (urg!=null) {
      	string[] valueList=new []{"V","S","P","R","K"};
		    if (!valueList.Contains(urg ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@urg]", "Enumeration", "new []{\"V\", \"S\", \"P\", \"R\", \"K\"}", urg, urg) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1578 });
			} // else optional xml attribute
		}
    /// <summary>
    /// Optional, but when set it must be 1 to 255 characters long, so an empty string is reported
    /// even though the attribute could simply be absent.
    /// </summary>
    public void ValidatePozn_loi(ValidationContext ctx, string path=null) {
    	// length
			if (pozn_loi!=null) {
				if (pozn_loi.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@pozn_loi]", "MinLength", "1", pozn_loi.Length, pozn_loi) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1579 });
				if (pozn_loi.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@pozn_loi]", "MaxLength", "255", pozn_loi.Length, pozn_loi) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1579 });
			} // else optional xml attribute
		}
		#endregion //IValidatable

		#region IVersioned, ITree, IProcessActions
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get { return _block; }
			set { _block=value; }
		}
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first read and then kept, so the getter never returns null.
			// AccessControlPrev below works the same way with its own instance.
			get {
				return _AccessControl ?? (_AccessControl=new AccessControl());
			}
		}
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl());
			}
		}

		/// <summary>
		/// Applies one action addressed by action.Path, which names a direct member. Single objects
		/// accept delete, set and update, and throw on any other kind. Lists accept insert, update
		/// and delete and silently ignore other kinds. Scalar paths assign the first choice of
		/// action.Value whatever the kind. A path not listed here is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var path=action.Path ?? "";
			switch(path) {
				case "o_pracovnik":
					switch(action.ActionKind) {
						case "delete": this.o_pracovnik=null; break;
						case "set": this.o_pracovnik=UtilIVersioned.GetValue<pracovnikType>(action); break;
						// update changes the existing child in place from the action's child
						// blocks rather than replacing it.
						case "update": UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.o_pracovnik); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "text":
					switch(action.ActionKind) {
						case "delete": this.text=null; break;
						case "set": this.text=UtilIVersioned.GetValue<textType>(action); break;
						case "update": UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "typ_znac":
					typ_znac=action.Value._choice_0.StringValue;
					break;
				case "sci":
					switch(action.ActionKind) {
						case "insert":
							// Inserted items are appended at the end. The sci setter's ListChanged
							// hook then sets their __Parent.
							sci.AddRange(UtilIVersioned.GetValues<sciType>(action));
							break;
						case "update":
							// Items are found by klic_nclp, with null treated as "". This is the
							// same key GetActions uses, so two items without a key both match the
							// key "".
							UtilIVersioned.ApplyChanges<sciType>(action.ChildBlocks, sci.GetValue(action.Key, x=>(x.klic_nclp ?? "")));
							break;
						case "delete":
							var itemToDelete=sci.GetValue(action.Key, x=>(x.klic_nclp ?? ""));
							sci.Remove(itemToDelete);
							break;
					}
					break;
				case "id_loi_is":
					id_loi_is=action.Value._choice_0.StringValue;
					break;
				case "typ_obalu":
					typ_obalu=action.Value._choice_0.StringValue;
					break;
				case "poc_obalu":
					// poc_obalu is the only scalar read as IntegerValue; the others use
					// StringValue.
					poc_obalu=action.Value._choice_0.IntegerValue;
					break;
				case "material":
					material=action.Value._choice_0.StringValue;
					break;
				case "anal_vzorek":
					anal_vzorek=action.Value._choice_0.StringValue;
					break;
				case "indikace":
					indikace=action.Value._choice_0.StringValue;
					break;
				case "urg":
					urg=action.Value._choice_0.StringValue;
					break;
				case "dat_zt":
					switch(action.ActionKind) {
						case "delete": this.dat_zt=null; break;
						case "set": this.dat_zt=UtilIVersioned.GetValue<dat_xxType>(action); break;
						case "update": UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, this.dat_zt); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "lod":
					switch(action.ActionKind) {
						case "insert":
							lod.AddRange(UtilIVersioned.GetValues<lodType>(action));
							break;
						case "update":
							UtilIVersioned.ApplyChanges<lodType>(action.ChildBlocks, lod.GetValue(action.Key, x=>(x.klic_nclp ?? "")));
							break;
						case "delete":
							var itemToDelete=lod.GetValue(action.Key, x=>(x.klic_nclp ?? ""));
							lod.Remove(itemToDelete);
							break;
					}
					break;
				case "lop":
					switch(action.ActionKind) {
						case "insert":
							lop.AddRange(UtilIVersioned.GetValues<lopType>(action));
							break;
						case "update":
							UtilIVersioned.ApplyChanges<lopType>(action.ChildBlocks, lop.GetValue(action.Key, x=>(x.klic_nclp ?? "")));
							break;
						case "delete":
							var itemToDelete=lop.GetValue(action.Key, x=>(x.klic_nclp ?? ""));
							lop.Remove(itemToDelete);
							break;
					}
					break;
				case "lopk":
					switch(action.ActionKind) {
						case "insert":
							lopk.AddRange(UtilIVersioned.GetValues<lopkType>(action));
							break;
						case "update":
							UtilIVersioned.ApplyChanges<lopkType>(action.ChildBlocks, lopk.GetValue(action.Key, x=>(x.klic_nclp ?? "")));
							break;
						case "delete":
							var itemToDelete=lopk.GetValue(action.Key, x=>(x.klic_nclp ?? ""));
							lopk.Remove(itemToDelete);
							break;
					}
					break;
				case "loiAny":
					switch(action.ActionKind) {
						case "delete": this.loiAny=null; break;
						case "set": this.loiAny=UtilIVersioned.GetValue<AnyType>(action); break;
						case "update": UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.loiAny); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "pozn_loi":
					pozn_loi=action.Value._choice_0.StringValue;
					break;
			}
		}

		/// <summary>
		/// Untyped entry point. The cast throws for an object of another type, while null passes
		/// through to the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (loiType)newVersion);
		} //GetActions
		/// <summary>
		/// Lists the actions that turn this instance into newVersion. Single objects are diffed
		/// only when at least one side is set, lists are matched by klic_nclp, and scalars by value
		/// equality. With a null newVersion the roles flip: a create action for this object is
		/// emitted, followed by the diff from a bare loiType(false), which has null lists and no
		/// defaults, to this object.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, loiType newVersion) {
			var result=new List<DocumentAction>();
			var oldVersion=this;
			if (newVersion==null) {
				// The bare instance has null lists and null defaults, so even poc_obalu 1,
				// indikace N and urg R in this object show up as updates from null.
				oldVersion=new loiType(false);
				newVersion=this;
				result.AddCreateAction(this);
				result.AddRange(oldVersion.GetActions(ctx, newVersion));
				return result;
			} //if new version is empty
			if (oldVersion.o_pracovnik!=null || newVersion.o_pracovnik!=null) result.AddObjectUpdate(ctx, "o_pracovnik", oldVersion.o_pracovnik, newVersion.o_pracovnik);
			if (oldVersion.text!=null || newVersion.text!=null) result.AddObjectUpdate(ctx, "text", oldVersion.text, newVersion.text);
			result.AddObjectCollectionUpdate(ctx, "sci", oldVersion.sci, newVersion.sci, x=>(x.klic_nclp ?? ""));
			if (oldVersion.dat_zt!=null || newVersion.dat_zt!=null) result.AddObjectUpdate(ctx, "dat_zt", oldVersion.dat_zt, newVersion.dat_zt);
			result.AddObjectCollectionUpdate(ctx, "lod", oldVersion.lod, newVersion.lod, x=>(x.klic_nclp ?? ""));
			result.AddObjectCollectionUpdate(ctx, "lop", oldVersion.lop, newVersion.lop, x=>(x.klic_nclp ?? ""));
			result.AddObjectCollectionUpdate(ctx, "lopk", oldVersion.lopk, newVersion.lopk, x=>(x.klic_nclp ?? ""));
			if (oldVersion.loiAny!=null || newVersion.loiAny!=null) result.AddObjectUpdate(ctx, "loiAny", oldVersion.loiAny, newVersion.loiAny);
			if (oldVersion.typ_znac!=newVersion.typ_znac) result.AddUpdate("typ_znac", oldVersion.typ_znac, newVersion.typ_znac);
			if (oldVersion.id_loi_is!=newVersion.id_loi_is) result.AddUpdate("id_loi_is", oldVersion.id_loi_is, newVersion.id_loi_is);
			if (oldVersion.typ_obalu!=newVersion.typ_obalu) result.AddUpdate("typ_obalu", oldVersion.typ_obalu, newVersion.typ_obalu);
			// BigInteger? uses lifted equality: null against 1 counts as a change, and 1 against 1
			// does not.
			if (oldVersion.poc_obalu!=newVersion.poc_obalu) result.AddUpdate("poc_obalu", oldVersion.poc_obalu, newVersion.poc_obalu);
			if (oldVersion.material!=newVersion.material) result.AddUpdate("material", oldVersion.material, newVersion.material);
			if (oldVersion.anal_vzorek!=newVersion.anal_vzorek) result.AddUpdate("anal_vzorek", oldVersion.anal_vzorek, newVersion.anal_vzorek);
			if (oldVersion.indikace!=newVersion.indikace) result.AddUpdate("indikace", oldVersion.indikace, newVersion.indikace);
			if (oldVersion.urg!=newVersion.urg) result.AddUpdate("urg", oldVersion.urg, newVersion.urg);
			if (oldVersion.pozn_loi!=newVersion.pozn_loi) result.AddUpdate("pozn_loi", oldVersion.pozn_loi, newVersion.pozn_loi);
			return result;
		} //GetActions
		#endregion //IVersioned, ITree, IProcessActions

		#region Properties
		[Field(Label="odebírající pracovník", Description="pokyny: uvádí se pracovník, který realizoval odběr tohoto vzorku. Fakultativní informace; povinně sdělováno tam, kde je lokálními předpisy vyžadováno. Viz blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:o_pracovnik", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="o_pracovnik")]
		[XmlElement(ElementName="o_pracovnik")]
		public pracovnikType o_pracovnik {
			get { return _o_pracovnik; }
			// Assigning the same reference returns without notifying. A new non-null child gets
			// this object as its __Parent before PropertyChanged fires, so handlers already see
			// the link.
			set {
				if (value==_o_pracovnik)
					return;
				_o_pracovnik=value;
				if (value != null)
					value.__Parent = this;            
				NotifyPropertyChanged("o_pracovnik");
			}
		} //o_pracovnik
		[DataMember(Name="text")]
		[XmlElement(ElementName="text")]
		[Field(Label="poznámka objednavatele", Description="poznámky: vrací se v nezměněné podobě v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>; slouží k vkládání neformalizovaných textových informací o vzorku, okolnostech odběru atd. V případě potřeb praxe bude připojen formalizovaný blok.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public textType text {
			get { return _text; }
			set {
				if (value==_text)
					return;
				_text=value;
				if (value != null)
					value.__Parent = this;            
				NotifyPropertyChanged("text");
			}
		} //text
		[DataMember(Name="sci")]
		[Field(Label="specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#sci_pozn\">sci - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:sci", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="sci")]
		public BindingList<sciType> sci {
			get { return _sci; }
			// Assigning a different list sets __Parent on each of its current items and subscribes
			// a handler to it. Items added later also get __Parent, and any list change is
			// reported to the tree listener under the name sci, but not raised as PropertyChanged.
			set {
				if (value==_sci)
					return;
				_sci=value;
				if (value != null)
					foreach(var item in value) {
						item.__Parent=this;
					}					 
				if (value != null) {
					BindingList<sciType> l=sci;
					ListChangedEventHandler h=null;
					// The handler reads sci through the property when the event fires, so
					// e.NewIndex is applied to whatever list the property holds at that moment.
					h=(object sender, ListChangedEventArgs e) => {
						if (e.ListChangedType==ListChangedType.ItemAdded && sci[e.NewIndex]!=null)
							sci[e.NewIndex].__Parent=this;
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("sci"));
					};
					l.ListChanged+=h;
				} //if assigned
				// PropertyChanged fires once for the assignment itself; changes inside the list
				// reach only the tree listener.
				NotifyPropertyChanged("sci");
			}
		} //sci
		[DataMember(Name="dat_zt")]
		[XmlElement(ElementName="dat_zt")]
		[Field(Label="datum a čas zahájení transportu vzorku do laboratoře", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#dat_zt_pok\">dat_zt - pokyny</a> poznámky: údaj pouze fakultativní", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:dat_zt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public dat_xxType dat_zt {
			get { return _dat_zt; }
			set {
				if (value==_dat_zt)
					return;
				_dat_zt=value;
				if (value != null)
					value.__Parent = this;            
				NotifyPropertyChanged("dat_zt");
			}
		} //dat_zt
		[DataMember(Name="lod")]
		[Field(Label="doplňující informace o vzorku", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lod_pok\">lod - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:lod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="lod")]
		public BindingList<lodType> lod {
			get { return _lod; }
			// Same pattern as the sci setter: parents are set on the current items, a ListChanged
			// hook is added, and list changes go to the tree listener as lod.
			set {
				if (value==_lod)
					return;
				_lod=value;
				if (value != null)
					foreach(var item in value) {
						item.__Parent=this;
					}					 
				if (value != null) {
					BindingList<lodType> l=lod;
					ListChangedEventHandler h=null;
					h=(object sender, ListChangedEventArgs e) => {
						if (e.ListChangedType==ListChangedType.ItemAdded && lod[e.NewIndex]!=null)
							lod[e.NewIndex].__Parent=this;
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("lod"));
					};
					l.ListChanged+=h;
				} //if assigned
				NotifyPropertyChanged("lod");
			}
		} //lod
		[DataMember(Name="lop")]
		[Field(Label="objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”", Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lod_pok\">lod - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lop_pok\">lop - pokyny</a> 3. buď lop, nebo lopk poznámky: speciální varianta objednávání ve vazbě na vzorek; tzv. ”varianta B\"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:lop", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="lop")]
		public BindingList<lopType> lop {
			get { return _lop; }
			// Same pattern as the sci setter, reported under the name lop.
			set {
				if (value==_lop)
					return;
				_lop=value;
				if (value != null)
					foreach(var item in value) {
						item.__Parent=this;
					}					 
				if (value != null) {
					BindingList<lopType> l=lop;
					ListChangedEventHandler h=null;
					h=(object sender, ListChangedEventArgs e) => {
						if (e.ListChangedType==ListChangedType.ItemAdded && lop[e.NewIndex]!=null)
							lop[e.NewIndex].__Parent=this;
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("lop"));
					};
					l.ListChanged+=h;
				} //if assigned
				NotifyPropertyChanged("lop");
			}
		} //lop
		[DataMember(Name="lopk")]
		[XmlElement(ElementName="lopk")]
		[Field(Label="objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”", Description="pokyny: 1. týká se mikrobiologických mikroskopických a kultivačních vyšetření, nověji též multiplexů 2. buď lop, nebo lopk poznámky: v mikrobiologické praxi běžná varianta objednávání ve vazbě na vzorek; tzv. ”varianta B\"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:lopk", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public BindingList<lopkType> lopk {
			get { return _lopk; }
			// Same pattern as the sci setter, reported under the name lopk.
			set {
				if (value==_lopk)
					return;
				_lopk=value;
				if (value != null)
					foreach(var item in value) {
						item.__Parent=this;
					}					 
				if (value != null) {
					BindingList<lopkType> l=lopk;
					ListChangedEventHandler h=null;
					h=(object sender, ListChangedEventArgs e) => {
						if (e.ListChangedType==ListChangedType.ItemAdded && lopk[e.NewIndex]!=null)
							lopk[e.NewIndex].__Parent=this;
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("lopk"));
					};
					l.ListChanged+=h;
				} //if assigned
				NotifyPropertyChanged("lopk");
			}
		} //lopk
		[XmlElement(ElementName="loiAny")]
		[DataMember(Name="loiAny")]
		[Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:loiAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public AnyType loiAny {
			get { return _loiAny; }
			set {
				if (value==_loiAny)
					return;
				_loiAny=value;
				if (value != null)
					value.__Parent = this;            
				NotifyPropertyChanged("loiAny");
			}
		} //loiAny
		[DataMember(Name="typ_znac")]
		[Field(Label="typ značení transportního obalu zasílaného do laboratoře", Enumeration=new string[]{"T","N","B","E","Q"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok01\">01</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_znac", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="typ_znac")]
		public string typ_znac {
			get { return _typ_znac; }
			set {
				// Notifications fire only when the value actually changes. The code-list-backed
				// attributes also raise name_RefResolver, so anything bound to the resolved entry
				// re-reads it.
				if (value!=_typ_znac) {
					_typ_znac = value;
					NotifyPropertyChanged("typ_znac");
					NotifyPropertyChanged("typ_znac_RefResolver");
				}
			}
		} //typ_znac
		[DataMember(Name="id_loi_is")]
		[XmlAttribute(AttributeName="id_loi_is")]
		[MaxLength(15)]
		[Field(Label="označení transportního obalu zasílaného do laboratoře (identifikace)", MinLength=1, MaxLength=15, Description="pokyny: 1. ve vazbě na ”typ_znac” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok01\">01</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:id_loi_is", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string id_loi_is {
			get { return _id_loi_is; }
			set {
				if (value!=_id_loi_is) {
					_id_loi_is = value;
					NotifyPropertyChanged("id_loi_is");
				}
			}
		} //id_loi_is
		[DataMember(Name="odber_mist")]
		[XmlAttribute(AttributeName="odber_mist")]
		[Field(Label="odběrové místo (místo - prostor, kde byl realizován odběr materiálu; týká se prostředí, ne pacienta)", Description="poznámky: Důležitá informace pro rozlišení případné kolonizace či kontaminace aj. Významné pro laboratoř. Nyní jen volným textem, později bude k dispozici externí číselník (SNOMED - „ENVIRONMENT“). Pro mikrobiologická vyšetření doporučené, jinak nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:odber_mist")]
		public string odber_mist {
			get { return _odber_mist; }
			set {
				if (value!=_odber_mist) {
					_odber_mist = value;
					NotifyPropertyChanged("odber_mist");
				}
			}
		} //odber_mist
		[DataMember(Name="typ_obalu")]
		[XmlAttribute(AttributeName="typ_obalu")]
		[MaxLength(8)]
		[Field(Label="typ transportního obalu a přídavku", MinLength=1, MaxLength=8, Description="pokyny: 1. vychází se z národního číselníku obalů a přídavků 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok02\">02</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#typ_obalu_pozn\">typ_obalu - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_obalu", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string typ_obalu {
			get { return _typ_obalu; }
			set {
				if (value!=_typ_obalu) {
					_typ_obalu = value;
					NotifyPropertyChanged("typ_obalu");
					NotifyPropertyChanged("typ_obalu_RefResolver");
				}
			}
		} //typ_obalu
		[DataMember(Name="poc_obalu")]
		[Field(Label="počet obalů s jedním vzorkem", Default="1", TotalDigits=1, Description="pokyny: 1. implicitně = 1 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:poc_obalu", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public BigInteger? poc_obalu {
			get { return _poc_obalu; }
			set {
				// Lifted comparison on the nullable value: replacing 1 with null counts as a
				// change and raises the notification.
				if (value!=_poc_obalu) {
					_poc_obalu = value;
					NotifyPropertyChanged("poc_obalu");
				}
			}
		} //poc_obalu
		[DataMember(Name="material")]
		[XmlAttribute(AttributeName="material")]
		[MaxLength(8)]
		[Field(Label="zasílaný materiál", MinLength=1, MaxLength=8, Description="poznámky: 1. vychází se z národního číselníku materiálů 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#material_pozn\">material - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:material", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string material {
			get { return _material; }
			set {
				if (value!=_material) {
					_material = value;
					NotifyPropertyChanged("material");
					NotifyPropertyChanged("material_RefResolver");
				}
			}
		} //material
		[DataMember(Name="anal_vzorek")]
		[Field(Label="analytický vzorek", Enumeration=new string[]{"N","S"}, Description="pokyny: uvádí se pouze pro materiál \"moč\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#anal_vzorek_pozn\">anal_vzorek - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:anal_vzorek", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="anal_vzorek")]
		public string anal_vzorek {
			get { return _anal_vzorek; }
			set {
				if (value!=_anal_vzorek) {
					_anal_vzorek = value;
					NotifyPropertyChanged("anal_vzorek");
					NotifyPropertyChanged("anal_vzorek_RefResolver");
				}
			}
		} //anal_vzorek
		[DataMember(Name="indikace")]
		[XmlAttribute(AttributeName="indikace")]
		[Field(Label="indikace opravy vázané ke vzorku", Default="N", Enumeration=new string[]{"N","Z","S"}, Description="pokyny: implicitně = N", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:indikace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string indikace {
			get { return _indikace; }
			set {
				if (value!=_indikace) {
					_indikace = value;
					NotifyPropertyChanged("indikace");
					NotifyPropertyChanged("indikace_RefResolver");
				}
			}
		} //indikace
		[DataMember(Name="urg")]
		[Field(Label="urgentnost zpracování vzorku", Default="R", Enumeration=new string[]{"V","S","P","R","K"}, Description="pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#urg_pozn\">urg - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:urg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="urg")]
		public string urg {
			get { return _urg; }
			set {
				if (value!=_urg) {
					_urg = value;
					NotifyPropertyChanged("urg");
					NotifyPropertyChanged("urg_RefResolver");
				}
			}
		} //urg
		[DataMember(Name="pozn_loi")]
		[XmlAttribute(AttributeName="pozn_loi")]
		[MaxLength(255)]
		[Field(Label="krátká poznámka k bloku", MinLength=1, MaxLength=255, Description="pokyny: slouží při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:pozn_loi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string pozn_loi {
			get { return _pozn_loi; }
			set {
				if (value!=_pozn_loi) {
					_pozn_loi = value;
					NotifyPropertyChanged("pozn_loi");
				}
			}
		} //pozn_loi
		[XmlElement(ElementName="indikace_RefResolver")]
		[DataMember(Name="indikace_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:indikace_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		public string indikace_RefResolver {
			// Fixed descriptions for N, Z and S, compared exactly against the field. Any other
			// value, and null, yields null.
			get {
				if (_indikace=="N") return @"nejedná se o opravu, ale o prvotní zaslání informace o vzorku";
				if (_indikace=="Z") return @"změna, jsou zaslány nové informace ke vzorku určenému svým ”id_loi_is” se žádostí o jejich opravu,";
				if (_indikace=="S") return @"storno - vzorek určený svým ”id_loi_is” stornovat, pokud již není vzorek zpracován (týká se i příslušných bloků lod)";
			return null;
			}
		} //indikace_RefResolver
		[DataMember(Name="typ_znac_RefResolver")]
		[XmlElement(ElementName="typ_znac_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_znac_RefResolver")]
		public lotozVetaType typ_znac_RefResolver {
			// Looks typ_znac up in the LOTOZ code list by each entry's trimmed klic. A null
			// typ_znac returns null without searching; what an unknown key yields depends on
			// GetValue.
			get {
				if (typ_znac == null) return null;
				return DataProvider.CiselnikDs.LOTOZ.VETA.GetValue(typ_znac, x=>StringUtil.TrimOrNull(x.klic));
			}
		} //typ_znac_RefResolver
		[XmlElement(ElementName="typ_znac_ValueSet")]
		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_znac_ValueSet")]
		[DataMember(Name="typ_znac_ValueSet")]
		public BindingList<lotozVetaType> typ_znac_ValueSet {
			// Returns the whole code list that typ_znac_RefResolver searches, each time it is
			// read.
			get {
				return DataProvider.CiselnikDs.LOTOZ.VETA;
			}
		} //typ_znac_ValueSet
		[XmlElement(ElementName="typ_obalu_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name="typ_obalu_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_obalu_RefResolver")]
		public nclponpVetaType typ_obalu_RefResolver {
			// Same lookup as typ_znac_RefResolver, against the NCLPONP list.
			get {
				if (typ_obalu == null) return null;
				return DataProvider.CiselnikNclp.NCLPONP.VETA.GetValue(typ_obalu, x=>StringUtil.TrimOrNull(x.klic));
			}
		} //typ_obalu_RefResolver
		[XmlElement(ElementName="typ_obalu_ValueSet")]
		[DataMember(Name="typ_obalu_ValueSet")]
		[NotMapped]
		[XmlIgnore]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_obalu_ValueSet")]
		public BindingList<nclponpVetaType> typ_obalu_ValueSet {
			get {
				return DataProvider.CiselnikNclp.NCLPONP.VETA;
			}
		} //typ_obalu_ValueSet
		[DataMember(Name="material_RefResolver")]
		[XmlElement(ElementName="material_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:material_RefResolver")]
		public nclpmatVetaType material_RefResolver {
			// Same lookup, against the NCLPMAT list; null material returns null.
			get {
				if (material == null) return null;
				return DataProvider.CiselnikNclp.NCLPMAT.VETA.GetValue(material, x=>StringUtil.TrimOrNull(x.klic));
			}
		} //material_RefResolver
		[XmlElement(ElementName="material_ValueSet")]
		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:material_ValueSet")]
		[DataMember(Name="material_ValueSet")]
		public BindingList<nclpmatVetaType> material_ValueSet {
			get {
				return DataProvider.CiselnikNclp.NCLPMAT.VETA;
			}
		} //material_ValueSet
		[DataMember(Name="anal_vzorek_RefResolver")]
		[XmlElement(ElementName="anal_vzorek_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:anal_vzorek_RefResolver")]
		public nclptavVetaType anal_vzorek_RefResolver {
			// Same lookup, against the NCLPTAV list; optional, so null is the common result.
			get {
				if (anal_vzorek == null) return null;
				return DataProvider.CiselnikNclp.NCLPTAV.VETA.GetValue(anal_vzorek, x=>StringUtil.TrimOrNull(x.klic));
			}
		} //anal_vzorek_RefResolver
		[DataMember(Name="anal_vzorek_ValueSet")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="anal_vzorek_ValueSet")]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:anal_vzorek_ValueSet")]
		public BindingList<nclptavVetaType> anal_vzorek_ValueSet {
			get {
				return DataProvider.CiselnikNclp.NCLPTAV.VETA;
			}
		} //anal_vzorek_ValueSet
		[XmlElement(ElementName="urg_RefResolver")]
		[DataMember(Name="urg_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:urg_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		public loupVetaType urg_RefResolver {
			// Same lookup, against the LOUP list. With the default urg R, the entry keyed R is
			// returned.
			get {
				if (urg == null) return null;
				return DataProvider.CiselnikDs.LOUP.VETA.GetValue(urg, x=>StringUtil.TrimOrNull(x.klic));
			}
		} //urg_RefResolver
		[XmlElement(ElementName="urg_ValueSet")]
		[NotMapped]
		[XmlIgnore]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:urg_ValueSet")]
		[DataMember(Name="urg_ValueSet")]
		public BindingList<loupVetaType> urg_ValueSet {
			get {
				return DataProvider.CiselnikDs.LOUP.VETA;
			}
		} //urg_ValueSet
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:__Parent")]
		public object __Parent {
			// Set by the owning object's setters and list hooks; nothing in this class clears it.
			get { return _parent; }
			set { _parent=value; }
		}
		#endregion //Properties

		#region Conversion
		/// <summary>
		/// Casts dest to _loiType and fills it through the next overload, so dest must be a
		/// _loiType or derive from it.
		/// </summary>
		public loi CopyTo(loi dest, MappingContext ctx) {
			CopyTo((_loiType)dest, ctx);
			return dest;
		} //CopyTo
		/// <summary>
		/// Converts into the _loiType shape. text, sci, dat_zt, lod and lop become new objects of
		/// the http___tempuri_org_ds032002 types, lists only when they have items, and poc_obalu
		/// becomes its XML string form. Any exception, including the one CopyToPartial throws for a
		/// nonempty lopk, is added to ctx, and dest is returned with whatever was copied before the
		/// failure.
		/// </summary>
		public _loiType CopyTo(_loiType dest, MappingContext ctx) {
			try {
				if (this.text!=null) {
					dest.text=this.text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
				}
				if (sci!=null && sci.Any()) {
					dest.sci=sci.Select(o=>o.CopyTo(new Dasta4.http___tempuri_org_ds032002.sci(), ctx)).ToBindingList();
				}
				if (dat_zt!=null) {
					dest.dat_zt=dat_zt.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_zt(), ctx);
				}
				if (lod!=null && lod.Any()) {
					dest.lod=lod.Select(o=>o.CopyTo(new Dasta4.http___tempuri_org_ds032002.lod(), ctx)).ToBindingList();
				}
				if (lop!=null && lop.Any()) {
					dest.lop=lop.Select(o=>o.CopyTo(new Dasta4.http___tempuri_org_ds032002.lop(), ctx)).ToBindingList();
				}
				dest.typ_znac=typ_znac;
				dest.id_loi_is=id_loi_is;
				dest.typ_obalu=typ_obalu;
				if (poc_obalu!=null) {
					dest.poc_obalu=poc_obalu==null ? null : XmlConvertAtomic.ToString(poc_obalu);
				}
				dest.material=material;
				dest.anal_vzorek=anal_vzorek;
				dest.indikace=indikace;
				dest.urg=urg;
				dest.pozn_loi=pozn_loi;
				// Runs last, so when the lopk check throws, every other member has already been
				// copied.
				CopyToPartial(dest, ctx);
			} catch (Exception ex) {
				ctx.AddException(ex);
			} //try
			return dest;
		} //CopyTo
		/// <summary>
		/// Deep copy into another loiType. ctx.DestInstances refuses a dest that has already been
		/// added, which stops repeat visits in a shared or cyclic graph. Child objects come from
		/// ctx.GetInstance, so one source object maps to one copy. Single children are nulled when
		/// the source has none, but a null or empty source list leaves dest's list as it was.
		/// </summary>
		public loiType CopyTo(loiType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (o_pracovnik!=null) dest.o_pracovnik=o_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(o_pracovnik), ctx); else dest.o_pracovnik=null;
			if (this.text!=null) dest.text=this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx); else dest.text=null;
			if (sci!=null && sci.Any()) dest.sci=sci.Select(o=>o.CopyTo(ctx.GetInstance<sciType>(o), ctx)).ToBindingList();
			if (dat_zt!=null) dest.dat_zt=dat_zt.CopyTo(ctx.GetInstance<dat_xxType>(dat_zt), ctx); else dest.dat_zt=null;
			if (lod!=null && lod.Any()) dest.lod=lod.Select(o=>o.CopyTo(ctx.GetInstance<lodType>(o), ctx)).ToBindingList();
			if (lop!=null && lop.Any()) dest.lop=lop.Select(o=>o.CopyTo(ctx.GetInstance<lopType>(o), ctx)).ToBindingList();
			if (lopk!=null && lopk.Any()) dest.lopk=lopk.Select(o=>o.CopyTo(ctx.GetInstance<lopkType>(o), ctx)).ToBindingList();
			if (loiAny!=null) dest.loiAny=loiAny.CopyTo(ctx.GetInstance<AnyType>(loiAny), ctx); else dest.loiAny=null;
			ctx.AfterCopy(this, dest);
			return dest;
		} //CopyTo
		/// <summary>
		/// Starts from a new loiType. Every attribute is then overwritten, nulls included, so only
		/// the empty lists survive from the fresh instance where the source has nothing to copy.
		/// </summary>
		public object Clone() {
			return CopyTo(new loiType(), new MappingContext());
		} //Clone
		/// <summary>
		/// Copies all ten attribute values, nulls included, through the setters, so dest raises its
		/// own change notifications.
		/// </summary>
		public loiType CopyToAtomic(loiType dest) {
			dest.typ_znac=typ_znac;
			dest.id_loi_is=id_loi_is;
			dest.odber_mist=odber_mist;
			dest.typ_obalu=typ_obalu;
			dest.poc_obalu=poc_obalu;
			dest.material=material;
			dest.anal_vzorek=anal_vzorek;
			dest.indikace=indikace;
			dest.urg=urg;
			dest.pozn_loi=pozn_loi;
			return dest;
		} //CopyToAtomic
		#endregion //Conversion

		#region Helper methods
		/// <summary>
		/// Formats child objects, list items and attribute values in member order, drops entries
		/// that format as "", and joins the rest with ", ". Null scalars give "" and vanish, so an
		/// instance with only typ_znac "T", id_loi_is "A" and the defaults set has an attribute
		/// part reading "T, A, 1, N, R".
		/// </summary>
		public override string ToString() {
			var valueList=new List<string>(){
				"" + (o_pracovnik),
				"" + (this.text),
				sci==null ? "": sci.Select(o=>""+o).Join(", "),
				"" + (dat_zt),
				lod==null ? "": lod.Select(o=>""+o).Join(", "),
				lop==null ? "": lop.Select(o=>""+o).Join(", "),
				lopk==null ? "": lopk.Select(o=>""+o).Join(", "),
				"" + (loiAny),
				"" + (typ_znac),
				"" + (id_loi_is),
				"" + (typ_obalu),
				"" + (poc_obalu),
				"" + (material),
				"" + (anal_vzorek),
				"" + (indikace),
				"" + (urg),
				"" + (pozn_loi)
			};
			return valueList.Where(o=>o!="").Join(", ");
		} //ToString

		/// <summary>
		/// Builds a labelled tree for display. ctx remembers the node made for each object; if this
		/// object was already mapped, its children are copied from that node instead of being
		/// walked again. Registering before the children are walked stops a cycle from recursing
		/// forever.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			if (ctx == null) ctx=new MappingContextBase();
			if (_n==null) _n=new Node(){Name="loiType"};
			Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The registration happens before any child node is built, so a child that points back
			// here finds this node.
			ctx.AddNode(this, _n);
			// Required attributes always get a node, with Value "" when null. Optional attributes
			// get one only when set.
			_n.Add(new Node() { Name="typ_znac", Label="typ značení transportního obalu zasílaného do laboratoře", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok01\">01</a>", Value=(typ_znac ?? ""), ValueObj=typ_znac, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node() { Name="id_loi_is", Label="označení transportního obalu zasílaného do laboratoře (identifikace)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: 1. ve vazbě na ”typ_znac” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok01\">01</a>", Value=(id_loi_is ?? ""), ValueObj=id_loi_is, MinOccurs=1, MaxOccurs=1 });
			if (odber_mist!=null) _n.Add(new Node() { Name="odber_mist", Label="odběrové místo (místo - prostor, kde byl realizován odběr materiálu; týká se prostředí, ne pacienta)", Description="poznámky: Důležitá informace pro rozlišení případné kolonizace či kontaminace aj. Významné pro laboratoř. Nyní jen volným textem, později bude k dispozici externí číselník (SNOMED - „ENVIRONMENT“). Pro mikrobiologická vyšetření doporučené, jinak nepovinné.", Value=(odber_mist ?? ""), ValueObj=odber_mist, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node() { Name="typ_obalu", Label="typ transportního obalu a přídavku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: 1. vychází se z národního číselníku obalů a přídavků 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok02\">02</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#typ_obalu_pozn\">typ_obalu - poznámky</a>", Value=(typ_obalu ?? ""), ValueObj=typ_obalu, MinOccurs=1, MaxOccurs=1 });
			if (poc_obalu!=null) _n.Add(new Node() { Name="poc_obalu", Label="počet obalů s jedním vzorkem", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: 1. implicitně = 1 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#spok02\">02</a>", Value=("" + poc_obalu), ValueObj=poc_obalu, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node() { Name="material", Label="zasílaný materiál", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="poznámky: 1. vychází se z národního číselníku materiálů 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#material_pozn\">material - poznámky</a>", Value=(material ?? ""), ValueObj=material, MinOccurs=1, MaxOccurs=1 });
			if (anal_vzorek!=null) _n.Add(new Node() { Name="anal_vzorek", Label="analytický vzorek", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: uvádí se pouze pro materiál \"moč\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#anal_vzorek_pozn\">anal_vzorek - poznámky</a>", Value=(anal_vzorek ?? ""), ValueObj=anal_vzorek, MinOccurs=0, MaxOccurs=1 });
			if (indikace!=null) _n.Add(new Node() { Name="indikace", Label="indikace opravy vázané ke vzorku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: implicitně = N", Value=(indikace ?? ""), ValueObj=indikace, MinOccurs=0, MaxOccurs=1 });
			if (urg!=null) _n.Add(new Node() { Name="urg", Label="urgentnost zpracování vzorku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#urg_pozn\">urg - poznámky</a>", Value=(urg ?? ""), ValueObj=urg, MinOccurs=0, MaxOccurs=1 });
			if (pozn_loi!=null) _n.Add(new Node() { Name="pozn_loi", Label="krátká poznámka k bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: slouží při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", Value=(pozn_loi ?? ""), ValueObj=pozn_loi, MinOccurs=0, MaxOccurs=1 });
			if (o_pracovnik!=null) _n.Add((o_pracovnik).ToNode(new Node() { Name="o_pracovnik", Label="odebírající pracovník", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description="pokyny: uvádí se pracovník, který realizoval odběr tohoto vzorku. Fakultativní informace; povinně sdělováno tam, kde je lokálními předpisy vyžadováno. Viz blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>.", ValueObj=o_pracovnik, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.text!=null) _n.Add((this.text).ToNode(new Node() { Name="text", Label="poznámka objednavatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="poznámky: vrací se v nezměněné podobě v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>; slouží k vkládání neformalizovaných textových informací o vzorku, okolnostech odběru atd. V případě potřeb praxe bude připojen formalizovaný blok.", ValueObj=this.text, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (sci!=null) {
				var index=0;
				// OfType<ITree> skips null items and any item that does not implement ITree, so
				// the 0-based Index counts only the items actually emitted.
				foreach(var item in sci.OfType<ITree>()) {
					ITree csi=item;
					_n.Add(csi.ToNode(new Node() { Name="sci", Label="specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDL.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#sci_pozn\">sci - poznámky</a>", ValueObj=csi, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					index ++;
				} //each item
			}
			if (dat_zt!=null) _n.Add((dat_zt).ToNode(new Node() { Name="dat_zt", Label="datum a čas zahájení transportu vzorku do laboratoře", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#dat_zt_pok\">dat_zt - pokyny</a> poznámky: údaj pouze fakultativní", ValueObj=dat_zt, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (lod!=null) {
				var index=0;
				foreach(var item in lod.OfType<ITree>()) {
					ITree clod=item;
					_n.Add(clod.ToNode(new Node() { Name="lod", Label="doplňující informace o vzorku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lod_pok\">lod - pokyny</a>", ValueObj=clod, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					index ++;
				} //each item
			}
			if (lop!=null) {
				var index=0;
				foreach(var item in lop.OfType<ITree>()) {
					ITree clop=item;
					_n.Add(clop.ToNode(new Node() { Name="lop", Label="objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lod_pok\">lod - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm#lop_pok\">lop - pokyny</a> 3. buď lop, nebo lopk poznámky: speciální varianta objednávání ve vazbě na vzorek; tzv. ”varianta B\"", ValueObj=clop, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					index ++;
				} //each item
			}
			if (lopk!=null) {
				var index=0;
				foreach(var item in lopk.OfType<ITree>()) {
					ITree clopk=item;
					_n.Add(clopk.ToNode(new Node() { Name="lopk", Label="objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACN.htm", Description="pokyny: 1. týká se mikrobiologických mikroskopických a kultivačních vyšetření, nověji též multiplexů 2. buď lop, nebo lopk poznámky: v mikrobiologické praxi běžná varianta objednávání ve vazbě na vzorek; tzv. ”varianta B\"", ValueObj=clopk, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					index ++;
				} //each item
			}
			if (loiAny!=null) _n.Add((loiAny).ToNode(new Node() { Name="loiAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=loiAny, MinOccurs=0, MaxOccurs=1 }, ctx));
			// Resolver nodes appear only when the lookup returns something. Each getter is
			// evaluated twice here, once for the test and once for the node, so each code-list
			// search runs twice.
			if (indikace_RefResolver!=null) _n.Add(new Node() { Name="indikace_RefResolver", Label="indikace_RefResolver", Value=(indikace_RefResolver ?? ""), ValueObj=indikace_RefResolver, MinOccurs=0, MaxOccurs=1 });
			if (typ_znac_RefResolver!=null) _n.Add((typ_znac_RefResolver).ToNode(new Node() { Name="typ_znac_RefResolver", Label="typ_znac_RefResolver", ValueObj=typ_znac_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
			if (typ_obalu_RefResolver!=null) _n.Add((typ_obalu_RefResolver).ToNode(new Node() { Name="typ_obalu_RefResolver", Label="typ_obalu_RefResolver", ValueObj=typ_obalu_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
			if (material_RefResolver!=null) _n.Add((material_RefResolver).ToNode(new Node() { Name="material_RefResolver", Label="material_RefResolver", ValueObj=material_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
			if (anal_vzorek_RefResolver!=null) _n.Add((anal_vzorek_RefResolver).ToNode(new Node() { Name="anal_vzorek_RefResolver", Label="anal_vzorek_RefResolver", ValueObj=anal_vzorek_RefResolver, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (urg_RefResolver!=null) _n.Add((urg_RefResolver).ToNode(new Node() { Name="urg_RefResolver", Label="urg_RefResolver", ValueObj=urg_RefResolver, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj=this;
			return _n;
		} //ToNode
		#endregion
		/// <summary>
		/// Fills _loiType members that have no same-named counterpart here: odebral takes
		/// o_pracovnik.prijmeni, or null when there is no o_pracovnik.
		/// </summary>
		private void CopyToPartial(_loiType dest, MappingContext ctx) {
			if (o_pracovnik!=null) dest.odebral=o_pracovnik.prijmeni; else dest.odebral=null;
		 	// The target has no lopk element, so a nonempty lopk throws. The catch in CopyTo
		 	// records the exception in ctx instead of letting it propagate.
		 	if (lopk != null && lopk.Any()) throw new Exception("DASTA3 neobsahuje element lopk v bloku loi.");
		} // CopyToPartial
	} //loiType
} //Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
