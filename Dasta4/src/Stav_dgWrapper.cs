/*
 * Wraps one required string element, stav_dg, limited to 1 to 20 characters in the
 * urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace. The class supports XML round-tripping, schema
 * validation, version diffs, document actions and tree rendering. Deserialize fills a new instance
 * from the reader. Validate checks presence and length. GetActions and ProcessDocumentAction form
 * a pair: the first emits updates, and the second applies them by path. Alongside the value, the
 * class exposes a value list taken from DataProvider.CiselnikDs and a resolver property. The
 * setter also announces a change of that resolver.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using Ifrc = System.Runtime.InteropServices.InterfaceTypeAttribute;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Runtime.CompilerServices;
namespace Dasta4
{
	[obvaRel.Util.Field(NodeUri="Stav_dgWrapper")]
	[DataContract(Name="Stav_dgWrapper",Namespace="")]
	public class Stav_dgWrapper : INativeSerializable, IValidatable, IVersioned<Stav_dgWrapper>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Defaults are applied by the parameterless constructor. The false overload leaves every
		/// field null, which is how GetActions gets an empty baseline.
		/// </summary>
		public Stav_dgWrapper () : this (true)
		{
		}
		public Stav_dgWrapper (bool initDefaults)
		{
			if (initDefaults) InitDefaults ();
		}
		public virtual void InitDefaults ()
		{
		}





		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscriber exceptions are only traced, so a faulty handler cannot break the setter.
		/// NotifyListener is called after the try block whether or not a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged ([CallerMemberName] string propertyName="")
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName));
			} catch (Exception e) { System.Diagnostics.Trace.WriteLine (e.ToString()); }
			this.NotifyListener (new System.ComponentModel.PropertyChangedEventArgs (propertyName));
		}


		public virtual void Serialize (XmlWriter xw)
		{
			XmlUtil.WriteElement (xw, this.stav_dg, "stav_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Wraps the output of Serialize in an unqualified Stav_dgWrapper element. Serialize alone
		/// writes just the stav_dg child.
		/// </summary>
		public virtual void SerializeAsElement (XmlWriter xw)
		{
			xw.WriteStartElement ("Stav_dgWrapper", "");
			Serialize (xw);
			xw.WriteEndElement ();
		}
			
		public static Stav_dgWrapper Deserialize (XmlReaderEx xr)
		{
int ___Depth;
Stav_dgWrapper o;
// When the first attribute lies outside the xmlns and XMLSchema-instance namespaces, an
// UnexpectedAttributeException is collected and reading goes on.
if (xr.MoveToFirstAttribute ()) {
if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException (new UnexpectedAttributeException(xr));
}
o = new Stav_dgWrapper ();
xr.MoveToElement ();
if (!xr.IsEmptyElement) {
// The depth saved here lets the recovery loop below find this wrapper's end tag even when
// unexpected children are nested deeper.
___Depth=xr.Depth;
xr.ObjectParsingStart(o); xr.Read ();
if (xr.IsElement ("stav_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill ()) { 
// xr.Try receives the schema line so that a failed read can be reported against it. A missing or
// nil child simply leaves stav_dg null, and Validate later flags it.
xr.Try(() => o.stav_dg = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 834);
}
if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException (new UnexpectedNodeException(xr));
// Skips every node until the depth is back at the wrapper's start depth, which resynchronises the
// reader after unexpected content.
while (xr.Read () && xr.Depth != ___Depth) {} }
} else xr.ObjectParsingStart(o);
xr.Read ();
// ObjectParsingStart is called on both the empty and non-empty paths, and the end call always
// follows the final Read.
xr.ObjectParsingEnd(o);
return o;
		}

		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateStav_dg (ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateStav_dg (ValidationContext ctx, string path = null)
		{

			// Null gives a single Required violation. Otherwise the length is checked against 1 to
			// 20. For example, "" gives MinLength with actual length 0, and a 21-character value
			// gives MaxLength with the length and value attached.
			if (this.stav_dg != null) {
				if (this.stav_dg.Length<1) ctx.AddViolation (new SchemaViolation (path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stav_dg", "MinLength", "1", this.stav_dg.Length, this.stav_dg) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=834 } );
				if (this.stav_dg.Length>20) ctx.AddViolation (new SchemaViolation (path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stav_dg", "MaxLength", "20", this.stav_dg.Length, this.stav_dg) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=834 } );
			} else ctx.AddViolation (new SchemaViolation (path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stav_dg", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=834 } );

		}







		AccessControl _AccessControl;
		[XmlIgnore()]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				if (_AccessControl == null)  _AccessControl = new AccessControl();
				return _AccessControl;
			}
		}
		AccessControl _AccessControlPrev;
		[XmlIgnore()]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				if (_AccessControlPrev == null)  _AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}
		[NotMapped]
		[XmlIgnore()]
		public BlockType Block { get; set; }

		public void ProcessDocumentAction (DocumentActionType action)
		{
string p=action.Path??"";
// Only the exact path stav_dg sets the value, taken from the action's first choice as a string.
// Any other path, including a null one treated as empty, does nothing.
if (p.Length==7&&p[0]=='s'&&p[1]=='t'&&p[2]=='a'&&p[3]=='v'&&p[4]=='_'&&p[5]=='d'&&p[6]=='g') { this.stav_dg=action.Value._choice_0.StringValue; return; }
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
		{
			return GetActions(ctx, (Stav_dgWrapper) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, 
		                                       Stav_dgWrapper newVersion) 
		{
			var r = new List<DocumentAction>();
			var me = this;
			// A null newVersion means creation. The method adds a create action, then recurses
			// with a blank instance as the old side and this object as the new side, so a set
			// stav_dg appears as an update from null.
			if (newVersion == null)
			{
				me = new Stav_dgWrapper(false);
				newVersion = this;

				r.AddCreateAction (this);
				r.AddRange (me.GetActions (ctx, newVersion));
				return r;
			}


			// Nothing is emitted when the old and new strings are equal, including when both are
			// null.
			if (me.stav_dg != newVersion.stav_dg) r.AddUpdate ("stav_dg", me.stav_dg, newVersion.stav_dg);
			return r;
		}
		protected string _stav_dg;


		// Element 'stav_dg'
		/// <summary>
		/// "pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok">stav_dg - pokyny</a> (pro Patient Summary)"
		/// </summary>
		[Field(NodeUri="Stav_dgWrapper:stav_dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="specifikace stavu diagnózy (klinický stav)", MinLength=1, MaxLength=20, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)", Required=true, Optional=false)][MaxLength(20)]
		[DataMember(Name="stav_dg")]
		[XmlElement(ElementName="stav_dg")]public string stav_dg { get { return this._stav_dg; } 
		// The setter raises two notifications: one for stav_dg itself and one for
		// stav_dg_RefResolver, so bindings on the resolver refresh too.
		set { if (value!=this._stav_dg) { this._stav_dg=value; NotifyPropertyChanged();  NotifyPropertyChanged("stav_dg_RefResolver");}}}



		[DataMember(Name="stav_dg_ValueSet")]
		[XmlElement(ElementName="stav_dg_ValueSet")]
		[Field(NodeUri="Stav_dgWrapper:stav_dg_ValueSet", MaxOccurs=2147483647, Optional=false)]
		[NotMapped][XmlIgnore()]
		public System.ComponentModel.BindingList<estavVetaType> stav_dg_ValueSet { get {
			// Returns the ESTAV entries from DataProvider.CiselnikDs on each call. The validation
			// in this class does not compare stav_dg against them.
			return DataProvider.CiselnikDs.ESTAV.VETA;
		}}

		[Field(NodeUri="Stav_dgWrapper:__Parent", Required=true, Optional=false)]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[XmlIgnore()]
		public object __Parent { get; set; }


		[DataMember(Name="stav_dg_RefResolver")]
		[NotMapped]
		[XmlIgnore()]
		[XmlElement(ElementName="stav_dg_RefResolver")]
		[Field(NodeUri="Stav_dgWrapper:stav_dg_RefResolver", Optional=true)]
		public estavVetaType stav_dg_RefResolver
		{
			
			get { return null; }
		}


		public override string ToString ()
		{
			// A null value becomes empty and is filtered out, so an unset wrapper prints as an
			// empty string.
			string[] parts = new string[] {this.stav_dg??""};
			return parts.Where(o=>o!="").Join(", ");
		}

		public virtual Node ToNode (Node _n = null, INodeMap ctx = null) 
		{
			if (ctx==null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "Stav_dgWrapper" };
			{ Node n; if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode (n); return _n; } }
			// The object is registered in the context before its children are built. If the
			// context has already seen this object, only its existing children are copied into _n
			// and the method returns early.
			ctx.AddNode (this, _n);
			_n.Add(new Node { Name = "stav_dg", Label="specifikace stavu diagnózy (klinický stav)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABC.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)", Value = this.stav_dg??"", ValueObj = this.stav_dg, MinOccurs=1, MaxOccurs=1 });
			// The resolver child is added only when the resolver is non-null, and it is built
			// through the same context, so repeated objects are shared.
			if (this.stav_dg_RefResolver != null)
			_n.Add(((ITree)this.stav_dg_RefResolver).ToNode(new Node { Name = "stav_dg_RefResolver", Label="stav_dg_RefResolver", ValueObj = this.stav_dg_RefResolver, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
