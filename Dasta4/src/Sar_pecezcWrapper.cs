/*
 * Holds one required string element, sar_pecezc, from the urn:cz-mzcr:ns:dasta:ds4:ds_ip
 * namespace, and carries it through XML writing and reading, schema checks, version diffs and tree
 * building. Deserialize reads the element back into a new instance. Validate reports a Required
 * violation when the value is null. GetActions compares two instances and produces update actions,
 * which ProcessDocumentAction can apply to another instance. ToNode renders the value as a display
 * node. The setter raises change notification only when the value actually changes.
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
	[obvaRel.Util.Field(NodeUri="Sar_pecezcWrapper")]
	[DataContract(Name="Sar_pecezcWrapper",Namespace="")]
	public class Sar_pecezcWrapper : INativeSerializable, IValidatable, IVersioned<Sar_pecezcWrapper>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// The parameterless constructor always runs InitDefaults. Passing false skips it, and
		/// GetActions relies on that to build an untouched baseline instance.
		/// </summary>
		public Sar_pecezcWrapper () : this (true)
		{
		}
		public Sar_pecezcWrapper (bool initDefaults)
		{
			if (initDefaults) InitDefaults ();
		}
		public virtual void InitDefaults ()
		{
		}





		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A failing subscriber is caught and traced, so the setter still completes. NotifyListener
		/// sits outside the try and runs in every case.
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
			// Writes only the child element, with no wrapper tag. SerializeAsElement adds the
			// unqualified Sar_pecezcWrapper tag around it.
			XmlUtil.WriteElement (xw, this.sar_pecezc, "sar_pecezc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement (XmlWriter xw)
		{
			xw.WriteStartElement ("Sar_pecezcWrapper", "");
			Serialize (xw);
			xw.WriteEndElement ();
		}
			
		public static Sar_pecezcWrapper Deserialize (XmlReaderEx xr)
		{
int ___Depth;
Sar_pecezcWrapper o;
// Checks the first attribute. Namespace declarations and xsi attributes pass; anything else goes
// to AddException instead of being thrown, and parsing continues.
if (xr.MoveToFirstAttribute ()) {
if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException (new UnexpectedAttributeException(xr));
}
o = new Sar_pecezcWrapper ();
xr.MoveToElement ();
// For a non-empty element, the start depth is saved and the reader steps past the start tag. The
// optional sar_pecezc child is then read inside xr.Try with its schema line for error reporting.
// An empty element leaves sar_pecezc null.
if (!xr.IsEmptyElement) {
___Depth=xr.Depth;
xr.ObjectParsingStart(o); xr.Read ();
if (xr.IsElement ("sar_pecezc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill ()) { 
xr.Try(() => o.sar_pecezc = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2745);
}
// Anything other than the closing tag here is reported once. The loop then skips nodes until the
// reader is back at the wrapper's own depth.
if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException (new UnexpectedNodeException(xr));
while (xr.Read () && xr.Depth != ___Depth) {} }
} else xr.ObjectParsingStart(o);
// This Read moves past the end tag, or past the whole element when it was empty, so the caller
// continues at the next node.
xr.Read ();
xr.ObjectParsingEnd(o);
return o;
		}

		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			// calledFromDerived suppresses the before and after hooks. A subclass that validates
			// its own fields can call this method and still fire each hook only once.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSar_pecezc (ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateSar_pecezc (ValidationContext ctx, string path = null)
		{

			if (this.sar_pecezc == null) ctx.AddViolation (new SchemaViolation (path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_pecezc", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=2745 } );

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
		[XmlIgnore()]
		[NotMapped]
		public BlockType Block { get; set; }

		public void ProcessDocumentAction (DocumentActionType action)
		{
string p=action.Path??"";
// Compares the path exactly against sar_pecezc, one character at a time. A null path becomes empty
// and, like any other non-matching path, is ignored.
if (p.Length==10&&p[0]=='s'&&p[1]=='a'&&p[2]=='r'&&p[3]=='_'&&p[4]=='p'&&p[5]=='e'&&p[6]=='c'&&p[7]=='e'&&p[8]=='z'&&p[9]=='c') { this.sar_pecezc=action.Value._choice_0.StringValue; return; }
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
		{
			return GetActions(ctx, (Sar_pecezcWrapper) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, 
		                                       Sar_pecezcWrapper newVersion) 
		{
			var r = new List<DocumentAction>();
			var me = this;
			// With no new version, this object counts as newly created. A create action is
			// followed by the diff of a blank instance, built without defaults, against this one.
			// For example, a value of "x" yields an update from null to "x".
			if (newVersion == null)
			{
				me = new Sar_pecezcWrapper(false);
				newVersion = this;

				r.AddCreateAction (this);
				r.AddRange (me.GetActions (ctx, newVersion));
				return r;
			}


			// Uses plain string equality, so equal values, including two nulls, produce no action.
			if (me.sar_pecezc != newVersion.sar_pecezc) r.AddUpdate ("sar_pecezc", me.sar_pecezc, newVersion.sar_pecezc);
			return r;
		}
		protected string _sar_pecezc;


		// Element 'sar_pecezc'
		/// <summary>
		/// "Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)"
		/// </summary>
		[Field(NodeUri="Sar_pecezcWrapper:sar_pecezc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label="pečuje o závislého člena", Description="Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", Required=true, Optional=false)]
		[DataMember(Name="sar_pecezc")]
		[XmlElement(ElementName="sar_pecezc")]public string sar_pecezc { get { return this._sar_pecezc; } 
		set { if (value!=this._sar_pecezc) { this._sar_pecezc=value; NotifyPropertyChanged();  }}}


		[Field(NodeUri="Sar_pecezcWrapper:__Parent", Required=true, Optional=false)]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[XmlIgnore()]
		public object __Parent { get; set; }

		public override string ToString ()
		{
			// A null value becomes empty and is filtered out, so the result is either the value
			// itself or an empty string.
			string[] parts = new string[] {this.sar_pecezc??""};
			return parts.Where(o=>o!="").Join(", ");
		}

		public virtual Node ToNode (Node _n = null, INodeMap ctx = null) 
		{
			if (ctx==null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "Sar_pecezcWrapper" };
			{ Node n; if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode (n); return _n; } }
			// The object is registered before its children are added. If the context already knows
			// the object, its existing children are copied into _n instead, so an object reached
			// again is not expanded a second time.
			ctx.AddNode (this, _n);
			_n.Add(new Node { Name = "sar_pecezc", Label="pečuje o závislého člena", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description="Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", Value = this.sar_pecezc??"", ValueObj = this.sar_pecezc, MinOccurs=1, MaxOccurs=1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
