/*
 * Holds one ku_o_lab block in memory and converts it to and from XML, checks it against schema
 * rules, diffs and patches it as document actions, copies it, and shows it as a node tree.
 * Deserialize starts from the default constructor, so absent optional attributes keep their
 * InitDefaults values, and Serialize leaves those same default values out, so defaults survive a
 * round trip without being written. Each property setter points the child's __Parent at this
 * object and raises change notifications, and list handlers forward list changes the same way.
 * GetActions emits actions under the paths that ProcessDocumentAction dispatches on, with
 * klic_nclp as the key for most lists. The CopyTo overloads map the block either onto another
 * instance or onto the ds032002 types, where a hand-written step allows only one kind of order
 * list.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel;
		using System.ComponentModel.DataAnnotations;
		using System.Runtime.CompilerServices;
		using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
		using ValidationContext = obvaRel.Xsd.ValidationContext;
		using AnyType = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType;
		using ds032002 = global::Dasta4.http___tempuri_org_ds032002;


/// <summary>
/// The DataContract name and namespace equal the element name and namespace that SerializeAsElement
/// writes; the class implements the serialization, validation, versioning, action, tree,
/// notification and cloning interfaces in one place.
/// </summary>
[DataContract(Name="ku_o_labType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[global::obvaRel.Util.FieldAttribute(Label="*ku_o_lab - objednávky laboratorních vyšetření, vzorky, informace (pro DS4)", Description="Informace o vzorcích, objednávky vyšetření a doplňující údaje - vše k jednomu pacientovi a jedné události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class ku_o_labType : INativeSerializable, IValidatable, IVersioned<ku_o_labType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable{
			/// <summary>
			/// Backing field for AccessControl; stays null until the getter first reads it.
			/// </summary>
			private AccessControl _AccessControl;
			private AccessControl _AccessControlPrev;

			/// <summary>
			/// Gives each of the six lists an empty BindingList through its property setter, so
			/// every list is already wired for parent links and change forwarding, then applies
			/// InitDefaults. Deserialize and Clone depend on starting from this state.
			/// </summary>
			public ku_o_labType() {
				lip = new BindingList<lipType>();
				loi = new BindingList<loiType>();
				lop = new BindingList<lopType>();
				lopk = new BindingList<lopkType>();
				lopz = new BindingList<lopzType>();
				lopr = new BindingList<loprType>();
				// Runs after the lists exist; InitDefaults only touches dat_du and the three
				// string attributes, not the lists.
				InitDefaults();
			}
			
			/// <summary>
			/// Never builds the lists, so all six stay null; with false, dat_du and the attributes
			/// stay null too. GetActions uses this form to get a baseline that has no defaults at
			/// all.
			/// </summary>
			public ku_o_labType(bool initDefaults) {
				if (initDefaults) InitDefaults();
			}

			/// <summary>
			/// Schema defaults: urg R, dodani B, duv_objed B, and a fresh dat_du object because
			/// dat_du is the one required child. Virtual so a derived type can add its own
			/// defaults; the default constructor calls it after the lists are built.
			/// </summary>
			public virtual void InitDefaults() {
				dat_du = new dat_duType();
				urg = "R";
				dodani = "B";
				duv_objed = "B";
			}

			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  		/// <summary>
  		/// The property name defaults to the calling member through CallerMemberName; the string
  		/// setters also pass explicit names for their resolver properties.
  		/// </summary>
  		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = ""){
  			// A handler that throws is written to the trace output and swallowed, so one bad
  			// subscriber cannot abort a setter.
  			try {
		    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			  } catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e); 
			  }
				// Runs whether the event had handlers or not, and even after a handler threw.
				this.NotifyListener(new PropertyChangedEventArgs(propertyName)); 
		}
	
			/// <summary>
			/// Writes the content of an element the caller has already opened: attributes first,
			/// because XmlWriter accepts attributes only before child content, then child elements
			/// in the fixed order Deserialize reads them. SerializeAsElement wraps this in a start
			/// and end tag.
			/// </summary>
			public virtual void Serialize(XmlWriter xw){
				// id_lo_is has no default, so it is always handed to WriteAttribute.
				XmlUtil.WriteAttribute(xw, id_lo_is, "id_lo_is");
				// Default values are left out: urg "R" writes nothing, while urg "V" writes
				// urg="V". Reading back restores "R" because Deserialize starts from InitDefaults.
				// A null urg becomes "" for the test, which differs from "R", so WriteAttribute is
				// still called, with null.
				if((urg ?? "") != "R") XmlUtil.WriteAttribute(xw, urg, "urg");
				if((dodani ?? "") != "B") XmlUtil.WriteAttribute(xw, dodani, "dodani");
				if((duv_objed ?? "") != "B") XmlUtil.WriteAttribute(xw, duv_objed, "duv_objed");
				// Child order here must match the read order in Deserialize; writing, say, lop
				// before lip would produce XML that the reader reports as unexpected nodes.
				XmlUtil.WriteSerializableElement(xw, dat_poc_hosp, "dat_poc_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, los, "los", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				// Each item becomes its own repeated element named after the list; a null list
				// writes nothing, the same as an empty one.
				if(lip != null) foreach(var item in lip) XmlUtil.WriteSerializableElement(xw, item, "lip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				if(loi != null) foreach(var item in loi) XmlUtil.WriteSerializableElement(xw, item, "loi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				if(lop != null) foreach(var item in lop) XmlUtil.WriteSerializableElement(xw, item, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				if(lopk != null) foreach(var item in lopk) XmlUtil.WriteSerializableElement(xw, item, "lopk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				if(lopz != null) foreach(var item in lopz) XmlUtil.WriteSerializableElement(xw, item, "lopz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				if(lopr != null) foreach(var item in lopr) XmlUtil.WriteSerializableElement(xw, item, "lopr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				// kuolabAny is written last, after all lists, which is also where Deserialize
				// looks for it.
				XmlUtil.WriteSerializableElement(xw, kuolabAny, "kuolabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}

			/// <summary>
			/// The element name is the type name; to embed the block under another element name,
			/// open that element yourself and call Serialize.
			/// </summary>
			public virtual void SerializeAsElement(XmlWriter xw){
				xw.WriteStartElement("ku_o_labType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				Serialize(xw);
				xw.WriteEndElement();
			}

	/// <summary>
	/// Reads the element at the reader's current position and leaves the reader on the node after
	/// it. Problems are recorded on the reader through AddException rather than thrown, so parsing
	/// carries on through bad input.
	/// </summary>
	public static ku_o_labType Deserialize(XmlReaderEx xr){
			// This first pass over the attributes only reports unknown ones; the values are read
			// in a second pass below.
			if(xr.MoveToFirstAttribute()){				
				var allowedAttributes = new HashSet<String>();
				// Keys are namespace + ":" + local name; an unqualified attribute has an empty
				// NamespaceURI, so urg is keyed as ":urg".
				allowedAttributes.Add(":id_lo_is");
				allowedAttributes.Add(":urg");
				allowedAttributes.Add(":dodani");
				allowedAttributes.Add(":duv_objed");
				do {
					// Namespace declarations and xsi attributes are always accepted; any other
					// attribute outside the set, such as a namespaced version of urg, is reported,
					// but parsing goes on.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
							xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
							!allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)){
			    			xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2128});
					}
				} while(xr.MoveToNextAttribute());
			}

			// Built with the default constructor, so missing attributes keep their defaults and
			// lists start empty; dat_du is therefore already a non-null default object even when
			// the element has no dat_du child.
			var result = new ku_o_labType();
			// MoveToAttribute with an empty namespace finds only unqualified attributes; the read
			// runs inside xr.Try, which also receives the schema position used for reporting.
			if(xr.MoveToAttribute("id_lo_is", "")) xr.Try(() => result.id_lo_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2141);
			if(xr.MoveToAttribute("urg", "")) xr.Try(() => result.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2142);
			if(xr.MoveToAttribute("dodani", "")) xr.Try(() => result.dodani = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2143);
			if(xr.MoveToAttribute("duv_objed", "")) xr.Try(() => result.duv_objed = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2144);

			// Returns from the attribute nodes to the element itself before checking for content.
			xr.MoveToElement();
			// An empty element such as <x/> has no children; the else branch still calls
			// ObjectParsingStart so it stays paired with ObjectParsingEnd.
			if(!xr.IsEmptyElement){
				// The element's own depth is kept so that, after an error, the reader can skip
				// forward to this element's end tag.
				var depth = xr.Depth;					
				xr.ObjectParsingStart(result);
				xr.Read(); // Move from xml element header to its child
				// Children are matched in strict schema order: each optional element is tried
				// once, and each list is read for as long as the next element carries its name.
				// Example: with lop before lip, the lip loop reads nothing, lop is read, and the
				// later lip is left over and reported below.
				if(dat_xxType.CanDeserialize(xr, "dat_poc_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.dat_poc_hosp = dat_xxType.Deserialize(xr);
				if(losType.CanDeserialize(xr, "los", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.los = losType.Deserialize(xr);
				if(dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.dat_du = dat_duType.Deserialize(xr);
                // Each list is rebuilt as a fresh BindingList and assigned through the setter, so
                // the new list gets parent links and change handlers even when it ends up empty.
                var lipList = new BindingList<lipType>();
                while(lipType.CanDeserialize(xr, "lip", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    lipList.Add(lipType.Deserialize(xr));
                }
                result.lip = lipList;
                var loiList = new BindingList<loiType>();
                while(loiType.CanDeserialize(xr, "loi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    loiList.Add(loiType.Deserialize(xr));
                }
                result.loi = loiList;
                var lopList = new BindingList<lopType>();
                while(lopType.CanDeserialize(xr, "lop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    lopList.Add(lopType.Deserialize(xr));
                }
                result.lop = lopList;
                var lopkList = new BindingList<lopkType>();
                while(lopkType.CanDeserialize(xr, "lopk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    lopkList.Add(lopkType.Deserialize(xr));
                }
                result.lopk = lopkList;
                var lopzList = new BindingList<lopzType>();
                while(lopzType.CanDeserialize(xr, "lopz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    lopzList.Add(lopzType.Deserialize(xr));
                }
                result.lopz = lopzList;
                var loprList = new BindingList<loprType>();
                while(loprType.CanDeserialize(xr, "lopr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
                    loprList.Add(loprType.Deserialize(xr));
                }
                result.lopr = loprList;
				if(AnyType.CanDeserialize(xr, "kuolabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.kuolabAny = AnyType.Deserialize(xr);

				// After every known child, the reader must be on this element's end tag. Anything
				// else is reported once, and the loop reads on until the depth equals the
				// element's depth again, which is its end tag.
				if(xr.NodeType != XmlNodeType.EndElement){
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2128});
					while(xr.Read() && xr.Depth != depth);
				}				
			} else xr.ObjectParsingStart(result);
			// Moves past the end tag or the empty element, so the caller continues at the next
			// sibling.
			xr.Read(); // Move from xml element header to next element
			// Pairs with the ObjectParsingStart call made on either branch above.
			xr.ObjectParsingEnd(result);
			return result;
		}

		/// <summary>
		/// True only for a start element with exactly this local name and namespace; text,
		/// whitespace, end tags and other names give false, which is what ends the list loops in
		/// Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Checks the children first, then the attributes, and adds violations to ctx instead of
		/// throwing. With calledFromDerived true, the OnBeforeValidate and ctx.Validate pair is
		/// skipped, so a derived type can call this body while making those two calls itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, Int32? index = 0){
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateDat_poc_hosp(ctx, path);
			this.ValidateLos(ctx, path);
			this.ValidateDat_du(ctx, path);
			this.ValidateLip(ctx, path);
			this.ValidateLoi(ctx, path);
			this.ValidateLop(ctx, path);
			this.ValidateLopk(ctx, path);
			this.ValidateLopz(ctx, path);
			this.ValidateLopr(ctx, path);
			this.ValidateKuolabAny(ctx, path);
			this.ValidateId_lo_is(ctx, path);
			this.ValidateUrg(ctx, path);
			this.ValidateDodani(ctx, path);
			this.ValidateDuv_objed(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
        /// <summary>
        /// Optional child: validated only when present, under the path
        /// "&lt;path&gt;/Q{namespace}dat_poc_hosp"; for path "/a" that is
        /// "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poc_hosp", and a null path drops the leading
        /// part.
        /// </summary>
        public void ValidateDat_poc_hosp(ValidationContext ctx, String path = null){
            if(this.dat_poc_hosp != null){
                dat_poc_hosp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poc_hosp", false, false, 0);
            }
        }

        public void ValidateLos(ValidationContext ctx, String path = null){
            if(this.los != null){
                los.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}los", false, false, 0);
            }
        }

        /// <summary>
        /// Unlike the other single children, a null dat_du is itself a violation, reported as
        /// "Required".
        /// </summary>
        public void ValidateDat_du(ValidationContext ctx, String path = null){
            if(this.dat_du != null){
                dat_du.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
            } else ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", "Required", null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2132});
        }

        /// <summary>
        /// Each item gets a 1-based position in its path and a 0-based index argument: for path
        /// "/a", the second item is "/a/Q{...}lip[2]" with index 1. A null or empty list adds
        /// nothing.
        /// </summary>
        public void ValidateLip(ValidationContext ctx, String path = null){
            if(this.lip != null && lip.Count() > 0){
                var index = 0;
                foreach(IValidatable item in lip) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lip[" + (index + 1) + "]", false, false, index++);
        	}
        }

        /// <summary>
        /// Items are validated through IValidatable, so each item type supplies its own checks; the
        /// path scheme is the one used for lip.
        /// </summary>
        public void ValidateLoi(ValidationContext ctx, String path = null){
            if(this.loi != null && loi.Count() > 0){
                var index = 0;
                foreach(IValidatable item in loi) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}loi[" + (index + 1) + "]", false, false, index++);
        	}
        }

        public void ValidateLop(ValidationContext ctx, String path = null){
            if(this.lop != null && lop.Count() > 0){
                var index = 0;
                foreach(IValidatable item in lop) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lop[" + (index + 1) + "]", false, false, index++);
        	}
        }

        public void ValidateLopk(ValidationContext ctx, String path = null){
            if(this.lopk != null && lopk.Count() > 0){
                var index = 0;
                foreach(IValidatable item in lopk) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopk[" + (index + 1) + "]", false, false, index++);
        	}
        }

        public void ValidateLopz(ValidationContext ctx, String path = null){
            if(this.lopz != null && lopz.Count() > 0){
                var index = 0;
                foreach(IValidatable item in lopz) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopz[" + (index + 1) + "]", false, false, index++);
        	}
        }

        public void ValidateLopr(ValidationContext ctx, String path = null){
            if(this.lopr != null && lopr.Count() > 0){
                var index = 0;
                foreach(IValidatable item in lopr) 
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopr[" + (index + 1) + "]", false, false, index++);
        	}
        }

        public void ValidateKuolabAny(ValidationContext ctx, String path = null){
            if(this.kuolabAny != null){
                kuolabAny.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuolabAny", false, false, 0);
            }
        }

        public void ValidateId_lo_is(ValidationContext ctx, String path = null){
			if(id_lo_is != null) {
				if(id_lo_is.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_lo_is]", "MinLength", "1", id_lo_is.Length, id_lo_is){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2141});
                if(id_lo_is.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@id_lo_is]", "MaxLength", "40", id_lo_is.Length, id_lo_is){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2141});
			}
        }

        /// <summary>
        /// Null passes; any other value must be one of the five codes, compared case-sensitively,
        /// so "v" is a violation. The allowed list is also passed as text to the violation for
        /// reporting.
        /// </summary>
        public void ValidateUrg(ValidationContext ctx, String path = null){
			if(urg != null) {
				String[] allowedValues = new string[]{"V", "S", "P", "R", "K"};
				if(!allowedValues.Contains(urg ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@urg]", "Enumeration", "new []{\"V\", \"S\", \"P\", \"R\", \"K\"}", urg, urg){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2142});
			}
        }

        /// <summary>
        /// Same rule with seven codes; "B" is also the InitDefaults value.
        /// </summary>
        public void ValidateDodani(ValidationContext ctx, String path = null){
			if(dodani != null) {
				String[] allowedValues = new string[]{"B", "R", "P", "L", "O", "U", "N"};
				if(!allowedValues.Contains(dodani ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@dodani]", "Enumeration", "new []{\"B\", \"R\", \"P\", \"L\", \"O\", \"U\", \"N\"}", dodani, dodani){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2143});
			}
        }

        /// <summary>
        /// Eleven codes, some of two letters; the whole string is compared, so "U" on its own fails
        /// even though "UZ", "UP" and "UO" pass.
        /// </summary>
        public void ValidateDuv_objed(ValidationContext ctx, String path = null){
			if(duv_objed != null) {
				String[] allowedValues = new string[]{"B", "P", "S", "E", "UZ", "UP", "UO", "D", "V", "DS", "DE"};
				if(!allowedValues.Contains(duv_objed ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@duv_objed]", "Enumeration", "new []{\"B\", \"P\", \"S\", \"E\", \"UZ\", \"UP\", \"UO\", \"D\", \"V\", \"DS\", \"DE\"}", duv_objed, duv_objed){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2144});
			}
        }

		/// <summary>
		/// Not serialized and not mapped; only outside code sets and reads it.
		/// </summary>
		[XmlIgnore] [NotMapped] public BlockType Block { get; set; }
		/// <summary>
		/// Created on first read and kept, so the getter never returns null; AccessControlPrev
		/// below works the same way.
		/// </summary>
		[NotMapped] [XmlIgnore] public AccessControl AccessControl { get{ return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		[NotMapped] [XmlIgnore] public AccessControl AccessControlPrev { get{ return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }


        /// <summary>
        /// Applies one action to this object, with paths named as GetActions names them. The path
        /// is matched character by character as a prefix tree, first on "d", "l", "k", "i" or "u",
        /// then on the rest with exact lengths, so "lop" and "lopk" are told apart. A path that
        /// matches no branch is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action){
            // A null path is treated as empty, which fails every branch and so changes nothing.
            var actionPath = action.Path ?? "";
            if(actionPath.Length >= 1 && actionPath[0] == 'd'){ // dat
				if(actionPath.Length >= 4 && actionPath[1] == 'a' && actionPath[2] == 't' && actionPath[3] == '_'){ // dat_
					// Single-object children accept delete (set to null), set (replace with the
					// action's value) and update (apply the child blocks to the existing object);
					// any other kind throws.
					if(actionPath.Length == 12 && actionPath[4] == 'p' && actionPath[5] == 'o' && actionPath[6] == 'c' && actionPath[7] == '_' && actionPath[8] == 'h' && actionPath[9] == 'o' && actionPath[10] == 's' && actionPath[11] == 'p'){
						if(action.ActionKind == "delete") dat_poc_hosp = null;
						else if(action.ActionKind == ("set")) dat_poc_hosp = UtilIVersioned.GetValue<dat_xxType>(action);
						else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_poc_hosp);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					} else if(actionPath.Length == 6 && actionPath[4] == 'd' && actionPath[5] == 'u'){
						if(action.ActionKind == "delete") dat_du = null;
						else if(action.ActionKind == ("set")) dat_du = UtilIVersioned.GetValue<dat_duType>(action);
						else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_duType>(action.ChildBlocks, dat_du);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
				}else if(actionPath.Length == 6 && actionPath[1] == 'o' && actionPath[2] == 'd' && actionPath[3] == 'a' && actionPath[4] == 'n' && actionPath[5] == 'i'){
					// Attribute paths do not look at ActionKind; they always assign the string
					// carried in the action's value.
					dodani = action.Value._choice_0.StringValue;
				}else if(actionPath.Length == 9 && actionPath[1] == 'u' && actionPath[2] == 'v' && actionPath[3] == '_' && actionPath[4] == 'o' && actionPath[5] == 'b' && actionPath[6] == 'j' && actionPath[7] == 'e' && actionPath[8] == 'd'){
					duv_objed = action.Value._choice_0.StringValue;
				}
			}else if(actionPath.Length >= 1 && actionPath[0] == 'l'){ // l
				if(actionPath.Length >= 2 && actionPath[1] == 'o'){ // lo
					if(actionPath.Length == 3 && actionPath[2] == 's'){
						if(action.ActionKind == "delete") los = null;
						else if(action.ActionKind == ("set")) los = UtilIVersioned.GetValue<losType>(action);
						else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<losType>(action.ChildBlocks, los);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					} else if(actionPath.Length == 3 && actionPath[2] == 'i'){
						// loi items have no key, so insert appends the carried items and delete
						// must find the item by content; no other kind is handled for loi.
						if(action.ActionKind == ("insert")) {
							this.loi.AddRange(UtilIVersioned.GetValues<loiType>(action));
						}else if(action.ActionKind == "delete"){
							// The target is the item whose GetActions against the previous value
							// yields no actions, meaning equal content. Single throws when no item
							// or more than one item matches.
							var val = ((loiType)action.PrevValue._choice_0.AnyValue[0]);
							var toDelete =  loi.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
							loi.Remove(toDelete);
						}
					} else if(actionPath.Length >= 3 && actionPath[2] == 'p'){ // lop
						// Keyed lists: insert appends, while update and delete find the item by
						// passing action.Key and a klic_nclp selector, with null as "", to
						// GetValue. These selectors match the ones in GetActions, so changing one
						// side without the other breaks replay.
						if(actionPath.Length == 3){
							if(action.ActionKind == ("insert")) {
								this.lop.AddRange(UtilIVersioned.GetValues<lopType>(action));
							}else if(action.ActionKind == ("update")) UtilIVersioned.ApplyChanges<lopType>(action.ChildBlocks, this.lop.GetValue<lopType, string>(action.Key, x => x.klic_nclp ?? ""));
							else if(action.ActionKind == "delete"){
								var toDelete = this.lop.GetValue<lopType, string>(action.Key, x => x.klic_nclp ?? "");
								lop.Remove(toDelete);
							}
						}else if(actionPath.Length == 4 && actionPath[3] == 'k'){
							if(action.ActionKind == ("insert")) {
								this.lopk.AddRange(UtilIVersioned.GetValues<lopkType>(action));
							}else if(action.ActionKind == ("update")) UtilIVersioned.ApplyChanges<lopkType>(action.ChildBlocks, this.lopk.GetValue<lopkType, string>(action.Key, x => x.klic_nclp ?? ""));
							else if(action.ActionKind == "delete"){
								var toDelete = this.lopk.GetValue<lopkType, string>(action.Key, x => x.klic_nclp ?? "");
								lopk.Remove(toDelete);
							}
						}else if(actionPath.Length == 4 && actionPath[3] == 'z'){
							if(action.ActionKind == ("insert")) {
								this.lopz.AddRange(UtilIVersioned.GetValues<lopzType>(action));
							}else if(action.ActionKind == ("update")) UtilIVersioned.ApplyChanges<lopzType>(action.ChildBlocks, this.lopz.GetValue<lopzType, string>(action.Key, x => x.klic_nclp ?? ""));
							else if(action.ActionKind == "delete"){
								var toDelete = this.lopz.GetValue<lopzType, string>(action.Key, x => x.klic_nclp ?? "");
								lopz.Remove(toDelete);
							}
						}else if(actionPath.Length == 4 && actionPath[3] == 'r'){
							if(action.ActionKind == ("insert")) {
								this.lopr.AddRange(UtilIVersioned.GetValues<loprType>(action));
							}else if(action.ActionKind == ("update")) UtilIVersioned.ApplyChanges<loprType>(action.ChildBlocks, this.lopr.GetValue<loprType, string>(action.Key, x => x.klic_nclp ?? ""));
							else if(action.ActionKind == "delete"){
								var toDelete = this.lopr.GetValue<loprType, string>(action.Key, x => x.klic_nclp ?? "");
								lopr.Remove(toDelete);
							}
						}
					}
				}else if(actionPath.Length == 3 && actionPath[1] == 'i' && actionPath[2] == 'p'){
					if(action.ActionKind == ("insert")) {
						this.lip.AddRange(UtilIVersioned.GetValues<lipType>(action));
					}else if(action.ActionKind == ("update")) UtilIVersioned.ApplyChanges<lipType>(action.ChildBlocks, this.lip.GetValue<lipType, string>(action.Key, x => x.klic_nclp ?? ""));
					else if(action.ActionKind == "delete"){
						var toDelete = this.lip.GetValue<lipType, string>(action.Key, x => x.klic_nclp ?? "");
						lip.Remove(toDelete);
					}
				}
			}else if(actionPath.Length == 9 && actionPath[0] == 'k' && actionPath[1] == 'u' && actionPath[2] == 'o' && actionPath[3] == 'l' && actionPath[4] == 'a' && actionPath[5] == 'b' && actionPath[6] == 'A' && actionPath[7] == 'n' && actionPath[8] == 'y'){
				if(action.ActionKind == "delete") kuolabAny = null;
				else if(action.ActionKind == ("set")) kuolabAny = UtilIVersioned.GetValue<AnyType>(action);
				else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, kuolabAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}else if(actionPath.Length == 8 && actionPath[0] == 'i' && actionPath[1] == 'd' && actionPath[2] == '_' && actionPath[3] == 'l' && actionPath[4] == 'o' && actionPath[5] == '_' && actionPath[6] == 'i' && actionPath[7] == 's'){
				id_lo_is = action.Value._choice_0.StringValue;
			}else if(actionPath.Length == 3 && actionPath[0] == 'u' && actionPath[1] == 'r' && actionPath[2] == 'g'){
				urg = action.Value._choice_0.StringValue;
			}
        }

        /// <summary>
        /// Untyped entry for the versioning interface: a newVersion of another type fails the cast
        /// with InvalidCastException, while null passes through as a creation request.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ku_o_labType)newVersion);
        }

        /// <summary>
        /// Diffs this object as the old version against newVersion and returns the actions, named
        /// by the paths that ProcessDocumentAction dispatches on.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_o_labType newVersion) {
            var result = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new: a create action is added, then an
            // instance built without defaults is diffed against this one, so every field that is
            // set, defaults such as urg "R" included, appears as an update.
            if(newVersion == null){
                    oldVersion = new ku_o_labType(false);
                                oldVersion.dat_du = null; /* required */
                    newVersion = this;

            	UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
            	return result;
            }
            // Object children are diffed only when at least one side is non-null; AddObjectUpdate
            // receives both sides.
            if(oldVersion.dat_poc_hosp != null || (newVersion.dat_poc_hosp != null))
                UtilIVersioned.AddObjectUpdate(result, ctx, "dat_poc_hosp", oldVersion.dat_poc_hosp, newVersion.dat_poc_hosp);
            if(oldVersion.los != null || (newVersion.los != null))
                UtilIVersioned.AddObjectUpdate(result, ctx, "los", oldVersion.los, newVersion.los);
            if(oldVersion.dat_du != null || (newVersion.dat_du != null))
                UtilIVersioned.AddObjectUpdate(result, ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);


            // Collections are diffed by the key klic_nclp, with null as "", except loi, which is
            // passed without a key; this matches how ProcessDocumentAction finds loi items by
            // content.
            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lip", oldVersion.lip, newVersion.lip, o => o.klic_nclp ?? "");

            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "loi", oldVersion.loi, newVersion.loi);

            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lop", oldVersion.lop, newVersion.lop, o => o.klic_nclp ?? "");

            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lopk", oldVersion.lopk, newVersion.lopk, o => o.klic_nclp ?? "");

            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lopz", oldVersion.lopz, newVersion.lopz, o => o.klic_nclp ?? "");

            UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lopr", oldVersion.lopr, newVersion.lopr, o => o.klic_nclp ?? "");


            if(oldVersion.kuolabAny != null || (newVersion.kuolabAny != null))
                UtilIVersioned.AddObjectUpdate(result, ctx, "kuolabAny", oldVersion.kuolabAny, newVersion.kuolabAny);
            // Strings compared with == compare content, so an equal value in a different string
            // instance gives no action, while null against "" counts as a change.
            if(oldVersion.id_lo_is != newVersion.id_lo_is) UtilIVersioned.AddUpdate(result, "id_lo_is", oldVersion.id_lo_is, newVersion.id_lo_is);
            if(oldVersion.urg != newVersion.urg) UtilIVersioned.AddUpdate(result, "urg", oldVersion.urg, newVersion.urg);
            if(oldVersion.dodani != newVersion.dodani) UtilIVersioned.AddUpdate(result, "dodani", oldVersion.dodani, newVersion.dodani);
            if(oldVersion.duv_objed != newVersion.duv_objed) UtilIVersioned.AddUpdate(result, "duv_objed", oldVersion.duv_objed, newVersion.duv_objed);
            return result;
        }

        protected dat_xxType _dat_poc_hosp;
        /// <summary>
        /// * <b>dat_poc_hosp</b> - datum počátku hospitalizace
		/// <p><b>Pokyny:</b>Datum počátku hospitalizace je informace potřebná pro sledování nozokomiálních nákaz, součást speciálních laboratorních vyšetření.
		/// </summary>
        [XmlElement(ElementName="dat_poc_hosp")]
        [global::obvaRel.Util.FieldAttribute(Label="datum počátku hospitalizace", Description="pokyny: Datum počátku hospitalizace je informace potřebná pro sledování nozokomiálních nákaz, součást speciálních laboratorních vyšetření.",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dat_poc_hosp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="dat_poc_hosp")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/dat_poc_hosp */
        public dat_xxType dat_poc_hosp { get{ return _dat_poc_hosp; }
            set{ 
                // Assigning the instance already held does nothing: no parent change and no event.
                if(object.ReferenceEquals(value, _dat_poc_hosp)) return;
                _dat_poc_hosp = value;
 				// The new child's __Parent is set to this object; the previous child is not
 				// touched.
 				if(value != null) value.__Parent = this;
				NotifyPropertyChanged();
            }
        }

        protected losType _los;
        /// <summary>
        /// * <b>los</b> - specifikace požadavků
		/// <p><b>Pokyny:</b>1. nastavení
		/// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#los_pok">los - pokyny</a>
		/// </summary>
        [XmlElement(ElementName="los")]
        [global::obvaRel.Util.FieldAttribute(Label="specifikace požadavků", Description="pokyny: 1. nastavení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#los_pok\">los - pokyny</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:los", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="los")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/los */
        public losType los { get{ return _los; }
            set{ 
                if(object.ReferenceEquals(value, _los)) return;
                _los = value;
 				if(value != null) value.__Parent = this;
				NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Required by the schema; InitDefaults fills it, but it can still be set to null, and
        /// ValidateDat_du then reports that.
        /// </summary>
        protected dat_duType _dat_du;
        /// <summary>
        /// * <b>dat_du</b> - datum a čas události (tj. datum a čas odběru vzorku či ukončení sběru materiálu)
		/// <p><b>Pokyny:</b>1. k této události se vztahují vzorky, objednávky i informace o pacientovi!
		/// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dat_du_pok">dat_du - pokyny</a>
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="datum a čas události (tj. datum a čas odběru vzorku či ukončení sběru materiálu)", Description="pokyny: 1. k této události se vztahují vzorky, objednávky i informace o pacientovi! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dat_du_pok\">dat_du - pokyny</a>",Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="dat_du")]
		[DataMember(Name="dat_du")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/dat_du */
        public dat_duType dat_du { get{ return _dat_du; }
            set{ 
                if(object.ReferenceEquals(value, _dat_du)) return;
                _dat_du = value;
 				if(value != null) value.__Parent = this;
				NotifyPropertyChanged();
            }
        }

        protected BindingList<lipType> _lip;
        /// <summary>
        /// * <b>lip</b> - informace o pacientovi
		/// <p><b>Pokyny:</b>1. informací lze zaslat více
		/// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lip_pok">lip - pokyny</a>
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="informace o pacientovi", Description="pokyny: 1. informací lze zaslat více 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lip_pok\">lip - pokyny</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:lip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="lip")]
		[DataMember(Name="lip")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/lip */
        public BindingList<lipType> lip { get{ return _lip; }
            // Replacing the list sets __Parent on every item it already holds and subscribes to
            // its ListChanged, so items added later also get this parent and every list change is
            // passed on to NotifyListener under the name "lip".
            set{ 
                if(object.ReferenceEquals(value, _lip)) return;
				_lip = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        // Only ItemAdded sets a parent; removed and replaced items are left as
                        // they are, and a null added item is skipped.
                        if(e.ListChangedType == ListChangedType.ItemAdded && lip[e.NewIndex] != null){
                            lip[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("lip")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected BindingList<loiType> _loi;
        /// <summary>
        /// * <b>loi</b> - informace o vzorcích
		/// <p><b>Pokyny:</b>1. vzorků lze zaslat více; nemusí být žádný
		/// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#loi_pok">loi - pokyny</a>
		/// <b>Poznámky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spozn01">01</a>
		/// </summary>
        [XmlElement(ElementName="loi")]
        [global::obvaRel.Util.FieldAttribute(Label="informace o vzorcích", Description="pokyny: 1. vzorků lze zaslat více; nemusí být žádný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#loi_pok\">loi - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spozn01\">01</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:loi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="loi")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/loi */
        public BindingList<loiType> loi { get{ return _loi; }
            set{ 
                if(object.ReferenceEquals(value, _loi)) return;
				_loi = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        if(e.ListChangedType == ListChangedType.ItemAdded && loi[e.NewIndex] != null){
                            loi[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("loi")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected BindingList<lopType> _lop;
        /// <summary>
        /// * <b>lop</b> - lop
		/// </summary>
        [XmlElement(ElementName="lop")]
        [global::obvaRel.Util.FieldAttribute(Label="lop", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:lop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="lop")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/lop */
        public BindingList<lopType> lop { get{ return _lop; }
            set{ 
                if(object.ReferenceEquals(value, _lop)) return;
				_lop = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        if(e.ListChangedType == ListChangedType.ItemAdded && lop[e.NewIndex] != null){
                            lop[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("lop")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected BindingList<lopkType> _lopk;
        /// <summary>
        /// * <b>lopk</b> - lopk
		/// </summary>
        [XmlElement(ElementName="lopk")]
        [global::obvaRel.Util.FieldAttribute(Label="lopk", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:lopk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="lopk")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/lopk */
        public BindingList<lopkType> lopk { get{ return _lopk; }
            set{ 
                if(object.ReferenceEquals(value, _lopk)) return;
				_lopk = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        if(e.ListChangedType == ListChangedType.ItemAdded && lopk[e.NewIndex] != null){
                            lopk[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("lopk")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected BindingList<lopzType> _lopz;
        /// <summary>
        /// * <b>lopz</b> - objednávky a požadavky laboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = Z)
		/// <p><b>Podmínky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02">02</a>
		/// <b>Pokyny:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopz_pok">lopz - pokyny</a>
		/// </summary>
        [XmlElement(ElementName="lopz")]
        [global::obvaRel.Util.FieldAttribute(Label="objednávky a požadavky laboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = Z)", Description="podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopz_pok\">lopz - pokyny</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:lopz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="lopz")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/lopz */
        public BindingList<lopzType> lopz { get{ return _lopz; }
            set{ 
                if(object.ReferenceEquals(value, _lopz)) return;
				_lopz = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        if(e.ListChangedType == ListChangedType.ItemAdded && lopz[e.NewIndex] != null){
                            lopz[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("lopz")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected BindingList<loprType> _lopr;
        /// <summary>
        /// * <b>lopr</b> - objednávky a požadavky nelaboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = R)
		/// <p><b>Podmínky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02">02</a>
		/// <b>Pokyny:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopr_pok">lopr - pokyny</a>
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="objednávky a požadavky nelaboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = R)", Description="podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopr_pok\">lopr - pokyny</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:lopr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="lopr")]
		[DataMember(Name="lopr")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/lopr */
        public BindingList<loprType> lopr { get{ return _lopr; }
            set{ 
                if(object.ReferenceEquals(value, _lopr)) return;
				_lopr = value;
				if(value != null){
                    foreach(var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                        if(e.ListChangedType == ListChangedType.ItemAdded && lopr[e.NewIndex] != null){
                            lopr[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("lopr")); 
					};
				}
				NotifyPropertyChanged();
            }
        }

        protected AnyType _kuolabAny;
        /// <summary>
        /// * <b>kuolabAny</b> - firemní blok
		/// <p><b>Pokyny:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:kuolabAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="kuolabAny")]
		[DataMember(Name="kuolabAny")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/kuolabAny */
        public AnyType kuolabAny { get{ return _kuolabAny; }
            set{ 
                if(object.ReferenceEquals(value, _kuolabAny)) return;
                _kuolabAny = value;
 				if(value != null) value.__Parent = this;
				NotifyPropertyChanged();
            }
        }

        protected String _id_lo_is;
        /// <summary>
        /// * <b>id_lo_is</b> - označení bloku ku_o_lab v IS odesílatele
		/// <p><b>Pokyny:</b>jednoznačný kód
		/// <b>Poznámky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#id_lo_is_pozn">id_lo_is - poznámky</a>
		/// </summary>
        [MaxLength(40)]
        [global::obvaRel.Util.FieldAttribute(Label="označení bloku ku_o_lab v IS odesílatele", MinLength=1, MaxLength=40, Description="pokyny: jednoznačný kód poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#id_lo_is_pozn\">id_lo_is - poznámky</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:id_lo_is", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="id_lo_is")]
		[DataMember(Name="id_lo_is")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/id_lo_is */
        public String id_lo_is { get{ return _id_lo_is; }
            set{ 
                // Strings compare by content, so assigning an equal string raises no event.
                if(value == _id_lo_is) return;
                _id_lo_is = value;
				NotifyPropertyChanged();
            }
        }

        protected String _urg;
        /// <summary>
        /// * <b>urg</b> - urgentnost požadavku
		/// <p><b>Pokyny:</b>implicitně = R
		/// <b>Poznámky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#urg_pozn">urg - poznámky</a>
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="urgentnost požadavku", Default="R", Enumeration=new string[]{"V","S","P","R","K"}, Description="pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#urg_pozn\">urg - poznámky</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:urg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="urg")]
		[DataMember(Name="urg")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/urg */
        public String urg { get{ return _urg; }
            set{ 
                if(value == _urg) return;
                _urg = value;
				// Also raises urg_RefResolver, because that property is computed from urg and has
				// no setter of its own to announce a change.
				NotifyPropertyChanged();NotifyPropertyChanged(@"urg_RefResolver");

            }
        }

        protected String _dodani;
        /// <summary>
        /// * <b>dodani</b> - typ dodání vzorku (vzorků) laboratoři
		/// <p><b>Pokyny:</b>implicitně = B
		/// <b>Poznámky:</b>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dodani_pozn">dodani - poznámky</a>
		/// </summary>
        [XmlAttribute(AttributeName="dodani")]
        [global::obvaRel.Util.FieldAttribute(Label="typ dodání vzorku (vzorků) laboratoři", Default="B", Enumeration=new string[]{"B","R","P","L","O","U","N"}, Description="pokyny: implicitně = B poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dodani_pozn\">dodani - poznámky</a>",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dodani", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="dodani")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/dodani */
        public String dodani { get{ return _dodani; }
            set{ 
                if(value == _dodani) return;
                _dodani = value;
				// Raises dodani_RefResolver for the same reason as urg.
				NotifyPropertyChanged();NotifyPropertyChanged(@"dodani_RefResolver");

            }
        }

        protected String _duv_objed;
        /// <summary>
        /// * <b>duv_objed</b> - důvod objednávky
		/// <p><b>Pokyny:</b>implicitně = B
		/// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="důvod objednávky", Default="B", Enumeration=new string[]{"B","P","S","E","UZ","UP","UO","D","V","DS","DE"}, Description="pokyny: implicitně = B",Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:duv_objed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlAttribute(AttributeName="duv_objed")]
		[DataMember(Name="duv_objed")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/duv_objed */
        public String duv_objed { get{ return _duv_objed; }
            set{ 
                if(value == _duv_objed) return;
                _duv_objed = value;
				// Raises duv_objed_RefResolver for the same reason as urg.
				NotifyPropertyChanged();NotifyPropertyChanged(@"duv_objed_RefResolver");

            }
        }

        /// <summary>
        /// Computed on each read by looking urg up in the LOUP table of DataProvider.CiselnikDs,
        /// matched on each row's trimmed klic; a null urg gives null without any lookup. XmlIgnore
        /// keeps it out of XmlSerializer output.
        /// </summary>
        [XmlElement(ElementName="urg_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:urg_RefResolver")]
		[DataMember(Name="urg_RefResolver")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/urg_RefResolver */
        public loupVetaType urg_RefResolver { get{ return urg == null ? null : DataProvider.CiselnikDs.LOUP.VETA.GetValue(urg, x => x.klic.TrimOrNull()); } }

        /// <summary>
        /// Returns the LOUP rows table itself as held by DataProvider; nothing is copied here.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:urg_ValueSet")]
        [XmlElement(ElementName="urg_ValueSet")]
		[DataMember(Name="urg_ValueSet")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/urg_ValueSet */
        public BindingList<loupVetaType> urg_ValueSet {
            get{  return DataProvider.CiselnikDs.LOUP.VETA; }
        }

        /// <summary>
        /// Same lookup as urg_RefResolver, using dodani and the LOTDV table.
        /// </summary>
        [XmlElement(ElementName="dodani_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dodani_RefResolver")]
		[DataMember(Name="dodani_RefResolver")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/dodani_RefResolver */
        public lotdvVetaType dodani_RefResolver { get{ return dodani == null ? null : DataProvider.CiselnikDs.LOTDV.VETA.GetValue(dodani, x => x.klic.TrimOrNull()); } }

        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName="dodani_ValueSet")]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dodani_ValueSet")]
		[DataMember(Name="dodani_ValueSet")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/dodani_ValueSet */
        public BindingList<lotdvVetaType> dodani_ValueSet {
            get{  return DataProvider.CiselnikDs.LOTDV.VETA; }
        }

        /// <summary>
        /// Same lookup as urg_RefResolver, using duv_objed and the LODO table.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName="duv_objed_RefResolver")]
        [XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:duv_objed_RefResolver")]
		[DataMember(Name="duv_objed_RefResolver")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/duv_objed_RefResolver */
        public lodoVetaType duv_objed_RefResolver { get{ return duv_objed == null ? null : DataProvider.CiselnikDs.LODO.VETA.GetValue(duv_objed, x => x.klic.TrimOrNull()); } }

        [NotMapped]
        [XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:duv_objed_ValueSet")]
        [XmlElement(ElementName="duv_objed_ValueSet")]
		[DataMember(Name="duv_objed_ValueSet")]  /* urn:cz-mzcr:ns:dasta:ds4:ds_ip/ku_o_labType/duv_objed_ValueSet */
        public BindingList<lodoVetaType> duv_objed_ValueSet {
            get{  return DataProvider.CiselnikDs.LODO.VETA; }
        }

		/// <summary>
		/// Plain auto-property with no notification; whoever holds this object sets it, as this
		/// class's setters do for its own children.
		/// </summary>
		[NotMapped] [XmlElement(ElementName="__Parent")] [XmlIgnore] [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:__Parent")]
		[DataMember(Name="__Parent")]  public object __Parent { get; set; }
		


		/// <summary>
		/// Overload for the concrete lo type: copies through the _loType overload and returns the
		/// same dest.
		/// </summary>
		public ds032002.lo CopyTo(ds032002.lo dest, MappingContext ctx) {
			CopyTo((ds032002._loType)dest, ctx);
			return dest;
		}
		/// <summary>
		/// Maps this block onto the ds032002 structure: single children and lip and loi are copied
		/// into new ds032002 objects, the attributes as they are, and the four order lists through
		/// CopyToPartial. kuolabAny is not copied.
		/// </summary>
		public ds032002._loType CopyTo(ds032002._loType dest, MappingContext ctx) {
            // Any exception, CopyToPartial's included, is added to ctx instead of thrown; dest
            // keeps what was set before the failure and is still returned.
            try {
                if(dat_poc_hosp != null){
                    dest.dat_poc_hosp = dat_poc_hosp.CopyTo(new ds032002.dat_poc_hosp(), ctx);
                }
                if(los != null){
                    dest.los = los.CopyTo(new ds032002.los(), ctx);
                }
                if(dat_du != null){
                    dest.dat_du = dat_du.CopyTo(new ds032002.dat_du(), ctx);
                }
                // A null or empty source list leaves dest's list as it was.
                if(lip != null && lip.Any()){
                    dest.lip = lip.Select(o => o.CopyTo(new ds032002.lip(), ctx)).ToBindingList();
                }
                if(loi != null && loi.Any()){
                    dest.loi = loi.Select(o => o.CopyTo(new ds032002.loi(), ctx)).ToBindingList();
                }
                dest.id_lo_is = id_lo_is;
                dest.urg = urg;
                dest.dodani = dodani;
                dest.duv_objed = duv_objed;
                // Runs last, so when it throws, every field above is already on dest.
                CopyToPartial(dest, ctx);

            } catch(Exception e) {
              ctx.AddException(e);
        	}
            return dest;
		}

/// <summary>
/// Deep copy into another instance of this type, with one MappingContext shared across the whole
/// object graph.
/// </summary>
public ku_o_labType CopyTo(ku_o_labType dest, MappingContext ctx) {
	// When ctx.DestInstances already holds dest, dest is returned untouched; this stops a target
	// reached a second time in the graph from being copied again.
	if(!ctx.DestInstances.Add(dest)) return dest;
	// Attributes go first, through CopyToAtomic, before any child is copied.
	CopyToAtomic(dest);

			// Each child is copied into the instance ctx.GetInstance supplies for that source
			// child; a null child clears dest's field.
			if(dat_poc_hosp != null) dest.dat_poc_hosp = dat_poc_hosp.CopyTo(ctx.GetInstance<dat_xxType>(dat_poc_hosp), ctx); else dest.dat_poc_hosp = null;
			if(los != null) dest.los = los.CopyTo(ctx.GetInstance<losType>(los), ctx); else dest.los = null;
			if(dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<dat_duType>(dat_du), ctx); else dest.dat_du = null;

			// Unlike single children, a null or empty source list leaves dest's list unchanged
			// instead of clearing it; the assignment goes through the setter, so the new list gets
			// parent links and handlers.
			if(lip != null && lip.Any()) dest.lip = lip.Select(o => o.CopyTo(ctx.GetInstance<lipType>(o), ctx)).ToBindingList();
			if(loi != null && loi.Any()) dest.loi = loi.Select(o => o.CopyTo(ctx.GetInstance<loiType>(o), ctx)).ToBindingList();
			if(lop != null && lop.Any()) dest.lop = lop.Select(o => o.CopyTo(ctx.GetInstance<lopType>(o), ctx)).ToBindingList();
			if(lopk != null && lopk.Any()) dest.lopk = lopk.Select(o => o.CopyTo(ctx.GetInstance<lopkType>(o), ctx)).ToBindingList();
			if(lopz != null && lopz.Any()) dest.lopz = lopz.Select(o => o.CopyTo(ctx.GetInstance<lopzType>(o), ctx)).ToBindingList();
			if(lopr != null && lopr.Any()) dest.lopr = lopr.Select(o => o.CopyTo(ctx.GetInstance<loprType>(o), ctx)).ToBindingList();
			if(kuolabAny != null) dest.kuolabAny = kuolabAny.CopyTo(ctx.GetInstance<AnyType>(kuolabAny), ctx); else dest.kuolabAny = null;

		// Lets the context run its after-copy step for this pair once all fields are filled.
		ctx.AfterCopy(this, dest);
		return dest;
}

		/// <summary>
		/// Uses a fresh context and a new instance that starts with defaults. The copy overwrites
		/// attributes and single children, while any list empty here stays as the new instance's
		/// own empty list.
		/// </summary>
		public object Clone() { return CopyTo(new ku_o_labType(), new MappingContext()); }

/// <summary>
/// Copies only the four string attributes, with no children and no context.
/// </summary>
public ku_o_labType CopyToAtomic(ku_o_labType dest) {
				dest.id_lo_is = id_lo_is;
				dest.urg = urg;
				dest.dodani = dodani;
				dest.duv_objed = duv_objed;
	return dest;
}

		/// <summary>
		/// Joins the text of each child, each list item and each attribute with ", ", dropping
		/// parts that come out empty. Example: with only urg "V" set and everything else null or
		/// empty, the result is "V".
		/// </summary>
		public override string ToString(){
            string[] parts = new string[] { 
					@"" + dat_poc_hosp, 
					@"" + los, 
					@"" + dat_du, 
 lip == null ? "" : lip.Select(o => @"" + o).Join(", "), loi == null ? "" : loi.Select(o => @"" + o).Join(", "), lop == null ? "" : lop.Select(o => @"" + o).Join(", "), lopk == null ? "" : lopk.Select(o => @"" + o).Join(", "), lopz == null ? "" : lopz.Select(o => @"" + o).Join(", "), lopr == null ? "" : lopr.Select(o => @"" + o).Join(", "), 					@"" + kuolabAny, 
					((id_lo_is) ?? ""), 
					((urg) ?? ""), 
					((dodani) ?? ""), 
					((duv_objed) ?? "")
			}.Where(o => o != "").ToArray();
            return String.Join(", ", parts);
        }

		/// <summary>
		/// Builds a display tree: attribute nodes first, then child element nodes, then nodes for
		/// the resolved code-table rows. ctx records which node belongs to which object.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "ku_o_labType" };
			Node oldNode;
            // When this object was already mapped, the earlier node's children are copied into _n
            // and nothing is rebuilt, so an object reachable twice is expanded only once.
            if(ctx.TryGetNode(this, out oldNode)) {
				_n.AddChildrenFromTypeNode(oldNode);
				return _n;
			}
			// Registered before the children are visited, so a child that leads back to this
			// object finds the entry instead of recursing without end.
			ctx.AddNode(this, _n);
			
			// Attribute nodes are added only for non-null values, each with MinOccurs 0 and
			// MaxOccurs 1.
			if(id_lo_is != null) _n.Add(new Node() { Name="id_lo_is", Label="označení bloku ku_o_lab v IS odesílatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm", Description="pokyny: jednoznačný kód poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#id_lo_is_pozn\">id_lo_is - poznámky</a>",Value = @"" + id_lo_is, ValueObj = id_lo_is, MinOccurs=0, MaxOccurs=1}); 
			if(urg != null) _n.Add(new Node() { Name="urg", Label="urgentnost požadavku", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm", Description="pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#urg_pozn\">urg - poznámky</a>",Value = @"" + urg, ValueObj = urg, MinOccurs=0, MaxOccurs=1}); 
			if(dodani != null) _n.Add(new Node() { Name="dodani", Label="typ dodání vzorku (vzorků) laboratoři", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm", Description="pokyny: implicitně = B poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dodani_pozn\">dodani - poznámky</a>",Value = @"" + dodani, ValueObj = dodani, MinOccurs=0, MaxOccurs=1}); 
			if(duv_objed != null) _n.Add(new Node() { Name="duv_objed", Label="důvod objednávky", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm", Description="pokyny: implicitně = B",Value = @"" + duv_objed, ValueObj = duv_objed, MinOccurs=0, MaxOccurs=1}); 
			if(dat_poc_hosp != null) _n.Add(((ITree)dat_poc_hosp).ToNode( new Node() { Name="dat_poc_hosp", Label="datum počátku hospitalizace", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="pokyny: Datum počátku hospitalizace je informace potřebná pro sledování nozokomiálních nákaz, součást speciálních laboratorních vyšetření.", ValueObj = dat_poc_hosp, MinOccurs=0, MaxOccurs=1}, ctx));
			if(los != null) _n.Add(((ITree)los).ToNode( new Node() { Name="los", Label="specifikace požadavků", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="pokyny: 1. nastavení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#los_pok\">los - pokyny</a>", ValueObj = los, MinOccurs=0, MaxOccurs=1}, ctx));
			// dat_du is the one child node with MinOccurs 1, matching its required status in
			// ValidateDat_du.
			if(dat_du != null) _n.Add(((ITree)dat_du).ToNode( new Node() { Name="dat_du", Label="datum a čas události (tj. datum a čas odběru vzorku či ukončení sběru materiálu)", Description="pokyny: 1. k této události se vztahují vzorky, objednávky i informace o pacientovi! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dat_du_pok\">dat_du - pokyny</a>", ValueObj = dat_du, MinOccurs=1, MaxOccurs=1}, ctx));
			// List items get a zero-based Index; items that do not implement ITree are dropped by
			// OfType and take no index.
			if(lip != null) {
				int index = 0;
				foreach(var item in lip.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="lip", Label="informace o pacientovi", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="pokyny: 1. informací lze zaslat více 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lip_pok\">lip - pokyny</a>", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(loi != null) {
				int index = 0;
				foreach(var item in loi.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="loi", Label="informace o vzorcích", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACK.htm", Description="pokyny: 1. vzorků lze zaslat více; nemusí být žádný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#loi_pok\">loi - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spozn01\">01</a>", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(lop != null) {
				int index = 0;
				foreach(var item in lop.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="lop", Label="lop", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(lopk != null) {
				int index = 0;
				foreach(var item in lopk.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="lopk", Label="lopk", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACN.htm", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(lopz != null) {
				int index = 0;
				foreach(var item in lopz.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="lopz", Label="objednávky a požadavky laboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = Z)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACP.htm", Description="podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopz_pok\">lopz - pokyny</a>", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(lopr != null) {
				int index = 0;
				foreach(var item in lopr.OfType<ITree>()) {
	           		_n.Add(item.ToNode(new Node() { Name="lopr", Label="objednávky a požadavky nelaboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = R)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACQ.htm", Description="podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopr_pok\">lopr - pokyny</a>", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs=int.MaxValue}, ctx));
	           		index++;
				}
			}
			if(kuolabAny != null) _n.Add(((ITree)kuolabAny).ToNode( new Node() { Name="kuolabAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = kuolabAny, MinOccurs=0, MaxOccurs=1}, ctx));
			// A resolver node appears only when the code resolves to a row; each getter runs its
			// lookup twice here, once for the check and once for the value.
			if(urg_RefResolver != null) _n.Add(((ITree)urg_RefResolver).ToNode( new Node() { Name="urg_RefResolver", Label="urg_RefResolver", ValueObj = urg_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if(dodani_RefResolver != null) _n.Add(((ITree)dodani_RefResolver).ToNode( new Node() { Name="dodani_RefResolver", Label="dodani_RefResolver", ValueObj = dodani_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if(duv_objed_RefResolver != null) _n.Add(((ITree)duv_objed_RefResolver).ToNode( new Node() { Name="duv_objed_RefResolver", Label="duv_objed_RefResolver", ValueObj = duv_objed_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			// Set last, so the node refers to this object whether it was passed in or created
			// above.
			_n.ValueObj = this;
			return _n;
		}


		#region HandWritten Code
        /// <summary>
        /// Fills the ds032002 choice that holds the order list, which allows only one of lop, lopk,
        /// lopr and lopz to be non-empty. The first non-empty list in that order is stored, and the
        /// next non-empty one reaches SetChoise_1 and throws. Example: lop with 2 items and lopz
        /// with 1 leaves dest holding the lop choice, and the calling CopyTo records the exception
        /// in ctx.
        /// </summary>
        private void CopyToPartial(ds032002._loType dest, MappingContext ctx) {
            // Throws once dest has any choice, including a dest that already had _choice_1 set
            // before this call.
            Action SetChoise_1 = delegate() {
                if(dest._choice_1 != null) throw new Exception("DASTA 3 podporuje pouze jeden typ objednavky lab. metod.");
            };            
            // Any() is called directly on the lists, so they must be non-null; instances from the
            // default constructor or Deserialize always have them.
            if(lop.Any()) {
                SetChoise_1();
                dest._choice_1 = new ds032002._loType.__choiceType_1() {
                    lop = lop.Select(o => o.CopyTo(new ds032002.lop(), ctx)).ToBindingList(),
                };
            }
            if(lopk.Any()) {
                SetChoise_1();
                dest._choice_1 = new ds032002._loType.__choiceType_1() {
                    lopk = lopk.Select(o => o.CopyTo(new ds032002.lopk(), ctx)).ToBindingList(),
                };
            }
            if(lopr.Any()) {
                SetChoise_1();
                dest._choice_1 = new ds032002._loType.__choiceType_1() {
                    lopr = lopr.Select(o => o.CopyTo(new ds032002.lopr(), ctx)).ToBindingList(),
                }; 
            }
            if(lopz.Any()) {
                SetChoise_1();
                dest._choice_1 = new ds032002._loType.__choiceType_1() {
                    lopz = lopz.Select(o => o.CopyTo(new ds032002.lopz(), ctx)).ToBindingList(),
                }; 
            }
        }
        #endregion		
	}
}
