#pragma warning disable 169, 219, 414, 1591
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.XPath;
	using System.Diagnostics;
	using System.ComponentModel;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	/// <summary>Antigen</summary>
	/// <remarks>Universal Container for generic antigens and/or combinations of multiple antigens into attached record of type ds_ip:Antigen</remarks>
	/// <xsd>C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd(1391): &lt;xsd:element name="AntigenWrapper"&gt;</xsd>
	[FieldAttribute(NodeUri="AntigenWrapper")]
	[DataContractAttribute(Name="AntigenWrapper",Namespace="")]
	public class AntigenWrapper:INativeSerializable, IValidatable, IVersioned<AntigenWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		public AntigenWrapper() {
			InitDefaults();
		}
		public AntigenWrapper(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		#region =============================== Property change events ==============================================================================
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// Exceptions from subscribers are traced and swallowed, so the listener notification
			// on the next line still runs.
			try { if (PropertyChanged!=null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		public virtual void InitDefaults() {
		}
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteElement(antigen, "antigen","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("AntigenWrapper","");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static AntigenWrapper Deserialize(XmlReaderEx xr) {
			// Only the first attribute is checked; namespace declarations and xsi attributes are
			// allowed, and any other attribute is recorded as an error instead of throwing.
			if (xr.MoveToFirstAttribute()) {
				if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}
			AntigenWrapper o=new AntigenWrapper();

			xr.MoveToElement();
			// For an empty element the object is registered and closed right away, so its antigen
			// stays null.
			if (!xr.IsEmptyElement) {
				int __saveDepth=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The antigen element is optional while reading; when it is absent or nil the
				// field stays null, and the error is reported later by ValidateAntigen as
				// Required.
				if(xr.IsElement("antigen","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) if(!xr.SkipNill()) xr.Try(delegate(){o.antigen=xr.ReadElementContentAsString();},@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1396);
				// Anything other than the closing tag here is an unexpected node; the reader skips
				// forward to the starting depth so that parsing can continue after this element.
				if (xr.NodeType!=XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth!=__saveDepth);
				}
			} else xr.ObjectParsingStart(o);
			// This moves past the end tag, or past the empty element, so that the caller's reader
			// is positioned on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			// When a derived type calls this, it runs the before and after hooks itself, so they
			// are skipped here to avoid running them twice.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateAntigen(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateAntigen(ValidationContext ctx, string path=null) {
			// An empty string fails MinLength and a string of 256 characters fails MaxLength; null
			// is reported only as Required, never as a length error.
			if(antigen!=null) {
				if(antigen.Length<1) ctx.AddViolation(new SchemaViolation(path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}antigen","MinLength", "1", antigen.Length, antigen) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1396});
				if(antigen.Length>255) ctx.AddViolation(new SchemaViolation(path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}antigen","MaxLength", "255", antigen.Length, antigen) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1396});
			} else ctx.AddViolation(new SchemaViolation(path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}antigen","Required",null,null,null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1396});
		}

		private BlockType _Block;
		/// <summary>Defines how this object will be serialized</summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get { return _Block; } set { _Block=value; } }
		private AccessControl _AccessControl;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl { get { return _AccessControl??(_AccessControl=new AccessControl()); } }
		private AccessControl  _AccessControlPrev;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev??(_AccessControlPrev=new AccessControl()); } }
		// IDocumentAction
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			string path=action.Path??"";
			switch(path) {
			// Only the path "antigen" is applied; an empty or null path and any unknown path are
			// ignored.
			case "antigen":   antigen=action.Value._choice_0.StringValue; break;
			default: break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (AntigenWrapper)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, AntigenWrapper newVersion) {
			List<DocumentAction> actions=new List<DocumentAction>();
			AntigenWrapper oldVersion=this;
			// A null new version means this object is being created: the result is a create action
			// followed by updates that diff an empty instance against this one.
			if(newVersion==null) {
				// The blank old version is built without defaults so that every non-null field of
				// this object shows up as an update from null after the create action.
				oldVersion=new AntigenWrapper(false); // do not init defaults
				newVersion=this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String comparison is by value; null to a value, a value to null and a changed text
			// each yield one update for the path "antigen".
			if(oldVersion.antigen!=newVersion.antigen) UtilIVersioned.AddUpdate(actions, "antigen", oldVersion.antigen, newVersion.antigen);
			return actions;
		}

		protected string _antigen;
		/// <summary>Numerical, alphanumerical, graphical or other markings and/or corresponding words and terms which describe antigens and/or combinations of multiple antigens (active components) characterising immunises or certificates and expressible by means of agreed and standardised algorithms and terminologies. Attribute NA will be used when the manufacturer states that the product is free of any antigen. Antigen will not be defined (nil=1) if it is not included in the RZN file but it is only defined in the SPC file.</summary>
		/// <type>text</type>
		/// <required>true</required>
		/// <xsd>C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd(1392): &lt;xsd:element name="antigen" type="ds_ip:u255" minOccurs="1" maxOccurs="1" nillable="0"&gt;
		///	&lt;xsd:annotation&gt;
		///		&lt;xsd:documentation id="BB#254_1_DSABZ"&gt;Numerick√©, alfanumerick√©, grafick√© nebo jin√© oznaƒçen√≠ a/nebo odpov√≠daj√≠c√≠ slova a pojmy, popisuj√≠c√≠ antigeny a/nebo kombinace antigen≈Ø (jin√© antig. ƒç√°sti), charakterizuj√≠c√≠ imunizaƒçn√≠ p≈ô√≠pravky nebo √∫ƒçtenky a vyj√°dziteln√© pomoc√≠ dohodnut√Ωch a standardizovan√Ωch algoritm≈Ø a terminologi√≠. V p≈ô√≠padƒõ, ≈æe firma uv√°d√≠, ≈æe p≈ô√≠pravek neobsahuje antigen, uv√°d√≠ se atribut NA. Pokud u p≈ô√≠pravku nen√≠ obsah antigen≈Ø vykazov√°n v RZN souboru, ale je uveden√Ω pouze v SPC souboru, antigen se nedefinuje (nil=1). </xsd:documentation&gt;
		///		&lt;xsd:appinfo&gt;
		///			&lt;Key&gt;254&lt;/Key&gt;
		///			&lt;Documentation ks="DSABZ"/&gt;
		///			&lt;Version&gt;ds4.0&lt;/Version&gt;
		///		&lt;/xsd:appinfo&gt;
		///	&lt;/xsd:annotation&gt;
		///&lt;/xsd:element&gt;
		/// </xsd>
		[DataMember(Name="antigen")]
		[XmlElement(ElementName="antigen")]
		[Field(Label="antigen", MinLength=1, MaxLength=255, Description="", Required=true, Optional=false,
			NodeUri="AntigenWrapper:antigen",
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		public string antigen { get { return _antigen; } set { if(value!=_antigen) { _antigen=value;
			NotifyPropertyChanged("antigen");
		} } }

		protected object  _Parent;
		/// <summary>Reference to the parent object</summary>
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false,
			NodeUri="AntigenWrapper:__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { get { return _Parent; } set { _Parent=value; } }
		public override string ToString() {
			// Empty values are dropped, so a null antigen gives an empty string rather than a
			// separator.
			return new string[] {
				antigen??"",
			}.Where(o=>o!="").Join(", ");
		}
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			if(ctx==null) ctx=new MappingContextBase();
			if(_n==null) _n=new Node() { Name="AntigenWrapper" };
			// If this object was already mapped in the context, the existing node's children are
			// copied instead of rebuilding, so shared or cyclic references are expanded only once
			// per context.
			var objInCtx=ctx.TryGetNode(this, out Node n); if(objInCtx) { _n.AddChildrenFromTypeNode(n); return _n; } ctx.AddNode(this, _n);
			_n.Add(new Node() { Name="antigen", Label="antigen", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value= antigen??"", ValueObj= antigen , MinOccurs=1, MaxOccurs=1});
			_n.ValueObj=this;
			return _n;
		}
	}
}
