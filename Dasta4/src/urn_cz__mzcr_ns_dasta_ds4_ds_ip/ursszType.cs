/*
 * Represents one element with a required string attribute ssz_kod (1 to 3 characters) and a
 * required child dath_uk, and moves it between XML, schema validation, change actions, copies and
 * a display tree. Deserialize checks the attributes, reads ssz_kod, then the single child, and
 * skips any stray content. Serialize writes the attribute before the child. The property setters
 * raise change notifications, and the dath_uk setter points the child's __Parent back at this
 * object. GetActions diffs two versions into actions whose paths, "dath_uk" and "ssz_kod", are the
 * ones ProcessDocumentAction handles.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Dasta4.http___tempuri_org_ds032002;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Trace = System.Diagnostics.Trace;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "ursszType")]
    [Field(Label = "*urssz - ukončení rozhodnutím SSZ", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ursszType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ursszType: INativeSerializable, IValidatable, IVersioned<ursszType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
		/// <summary>
		/// Because InitDefaults runs here, dath_uk starts as a fresh dath_xxType rather than null,
		/// and objects built by Deserialize keep it even when the XML has no dath_uk child.
		/// </summary>
		public ursszType() {
            InitDefaults();
		}

        /// <summary>
        /// Passing false leaves dath_uk null, which GetActions uses to build an empty baseline.
        /// </summary>
        public ursszType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
            dath_uk = new dath_xxType();
		}

        [field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handler exceptions are traced and swallowed, so a failing subscriber cannot abort the
		/// property set, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    try
		    {
		        var handler = PropertyChanged;
		        if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		    } catch (Exception ex)
			{
                Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute goes first because an XmlWriter accepts attributes only before any
			// child content.
			xw.WriteAttribute(ssz_kod, "ssz_kod", "");
			xw.WriteSerializableElement(dath_uk, "dath_uk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ursszType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static ursszType Deserialize(XmlReaderEx xr)
		{
			// Namespace declarations and xsi attributes are ignored. Every other attribute is
			// checked against keys of the form namespace + ":" + localName, so the unqualified
			// ssz_kod matches ":ssz_kod". Anything else is recorded as an exception rather than
			// thrown.
			if (xr.MoveToFirstAttribute())
			{
				var usedAttr = new HashSet<string> { ":ssz_kod" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2482 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new ursszType();
			// Wrapping the read in Try records a failed read together with its schema location
			// instead of aborting the parse.
			if (xr.MoveToAttribute("ssz_kod", "")) xr.Try(()=>o.ssz_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2486);

			// This returns the reader from the attribute to the element, so that IsEmptyElement
			// and Depth describe the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// The depth is saved so that unexpected content can be skipped up to this
				// element's own end tag.
				var thisDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// The child is optional on read; if it is missing, o keeps the default dath_uk
				// from the constructor.
				if (dath_xxType.CanDeserialize(xr, "dath_uk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_uk = dath_xxType.Deserialize(xr);

				// After the child, the reader should be on the end tag. Otherwise the stray node
				// is reported and reading continues until the depth returns to thisDepth.
				if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2482 });
					while (xr.Read() && xr.Depth != thisDepth);
				}
			}
			else xr.ObjectParsingStart(o);

			// This final Read steps past the end tag or the empty element, leaving the caller on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

            return o;
		}

		/// <summary>
		/// This matches only element nodes whose local name and namespace are both exactly equal.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// When calledFromDerived is true, the before and after hooks are skipped, so that a
		/// derived class can call this and still fire each hook only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDath_uk(ctx, path);
			ValidateSsz_kod(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateDath_uk(ValidationContext ctx, string path = null)
		{
			if (dath_uk != null)
            {
                // The child path is path plus "/Q{ns}dath_uk". A null path gives "Q{ns}dath_uk"
                // with no leading slash.
                dath_uk.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_uk"
                             , anonymous: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_uk", "Required", null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2484 });
		}

		public void ValidateSsz_kod(ValidationContext ctx, string path = null)
		{
			if (ssz_kod != null)
			{
				// For example, "" fails MinLength with an actual length of 0, and "ABCD" fails
				// MaxLength with an actual length of 4. At most one of the two can fire.
				if (ssz_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "MinLength", "1", ssz_kod.Length, ssz_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2486 });
				if (ssz_kod.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "MaxLength", "3", ssz_kod.Length, ssz_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2486 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "Required", null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2486 });
		}

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl => _AccessControl ??= new AccessControl();
		AccessControl _AccessControl;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev => _AccessControlPrev ??= new AccessControl();
		AccessControl _AccessControlPrev;


        
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            // The path is compared character by character with "dath_uk", so only an exact match
            // qualifies. A null path becomes empty and matches neither branch, and unknown paths
            // are silently ignored.
            if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == 'h' && path[4] == '_' && path[5] == 'u' && path[6] == 'k') {
                if (action.ActionKind == "delete") dath_uk = null; else
                if (action.ActionKind == "set") dath_uk = action.GetValue<dath_xxType>(); else
                if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dath_xxType>(dath_uk); else
                throw new Exception("Invalid action kind: " + action.ActionKind);
            } else if (path.Length == 7 && path[0] == 's' && path[1] == 's' && path[2] == 'z' && path[3] == '_' && path[4] == 'k' && path[5] == 'o' && path[6] == 'd') {
                // This branch ignores ActionKind and always takes the string value carried by the
                // action.
                ssz_kod = action.Value._choice_0.StringValue;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (ursszType)newVersion); 
        public List<DocumentAction> GetActions(ActionsContext ctx, ursszType newVersion)
        {
            var o = new List<DocumentAction>();
            var curr = this;

            // A null newVersion means "describe creation": a create action is followed by a diff
            // from an empty instance to this one, so every set field becomes an update.
            if (newVersion == null)
            {
                curr = new ursszType(false);
                curr.dath_uk = null;
                newVersion = this;
                o.AddCreateAction(this);
                o.AddRange(curr.GetActions(ctx, newVersion));
                return o;
            }

            // An update is emitted whenever either side is non-null, which covers setting,
            // clearing and changing the child.
            if (curr.dath_uk != null || newVersion.dath_uk != null) o.AddObjectUpdate<dath_xxType>(ctx: ctx, fieldName: "dath_uk", curr.dath_uk, newVersion.dath_uk);
			// The != operator on strings compares their values, so equal text produces no action.
			if (curr.ssz_kod != newVersion.ssz_kod) o.AddUpdate("ssz_kod", curr.ssz_kod, newVersion.ssz_kod);
            return o;
        }

        protected dath_xxType _dath_uk;
        [XmlElement(ElementName = "dath_uk")]
        [DataMember(Name = "dath_uk")]
        [Field(Label = "datum ukončení", Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ursszType:dath_uk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public dath_xxType dath_uk { get { return _dath_uk; } set { if (value != _dath_uk) { _dath_uk = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } }

        protected string _ssz_kod;
        
        [XmlAttribute(AttributeName = "ssz_kod")]
        [Field(Label = "kód SSZ, která vydala rozhodnutí o ukončení", MinLength = 1, MaxLength = 3, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEL.htm#ssz_kod_pok\">ssz_kod - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ursszType:ssz_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "ssz_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string ssz_kod { get { return _ssz_kod; } set { if (value != _ssz_kod) { _ssz_kod = value; NotifyPropertyChanged(); } } }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ursszType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

		public urssz CopyTo(urssz dest, MappingContext ctx) { CopyTo((_ursszType)dest, ctx); return dest; }
		/// <summary>
		/// Any exception is collected into ctx instead of being thrown, so dest may be only partly
		/// filled.
		/// </summary>
		public _ursszType CopyTo(_ursszType dest, MappingContext ctx) {
			try {
				if (dath_uk!=null) { dest.dath_uk = dath_uk.CopyTo(new dath_uk(), ctx); }
				dest.ssz_kod = ssz_kod;
			} catch (Exception ex) { ctx.AddException(ex);}
			return dest;
		}

        public ursszType CopyTo(ursszType dest, MappingContext ctx)
        {
            // If dest was already registered in this context, it is returned unchanged, so each
            // destination is filled only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The context supplies the destination instance for the child, and a null source child
            // clears dest.dath_uk.
            if (dath_uk != null) dest.dath_uk = dath_uk.CopyTo(ctx.GetInstance(dath_uk), ctx); else dest.dath_uk = null;
            ctx.AfterCopy(this, dest);
            return dest;            
        }

        /// <summary>
        /// Clone gives a fresh context, so the copy covers the child too.
        /// </summary>
        public object Clone() { return CopyTo(new ursszType(), new MappingContext()); }

        /// <summary>
        /// Only the plain value field is copied here, while CopyTo handles the child object.
        /// </summary>
        public ursszType CopyToAtomic(ursszType dest)
        {
            dest.ssz_kod = ssz_kod;
            return dest;
        }


        public override string ToString()
        {
            // Empty parts are dropped. For example, a null dath_uk with ssz_kod "12" yields "12".
            var v = new[] { $"{dath_uk}", $"{ssz_kod}" };
            return string.Join(", ", v.Where(o => o != ""));
        }
	
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
			ctx ??= new MappingContextBase();
			_n ??= new obvaRel.Xsd.Node { Name = "ursszType" };
			// A node that already exists for this object has its children copied into _n, so the
			// object is not expanded again. Otherwise the object is registered before its children
			// are added.
			if (ctx.TryGetNode(this, out Node nt)) { _n.AddChildrenFromTypeNode(nt); return _n; } else ctx.AddNode(this, _n);
			// The ssz_kod node is always added, with Value set to "" when ssz_kod is null.
			_n.Add(new obvaRel.Xsd.Node { Name = "ssz_kod", Label = "kód SSZ, která vydala rozhodnutí o ukončení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEL.htm#ssz_kod_pok\">ssz_kod - pokyny</a>", Value = ssz_kod ?? "", ValueObj = ssz_kod, MinOccurs = 1, MaxOccurs = 1 });
			if (dath_uk != null) _n.Add(((ITree)dath_uk).ToNode(new obvaRel.Xsd.Node { Name = "dath_uk", Label = "datum ukončení", ValueObj = dath_uk, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;
            return _n;
        }
    }
}
