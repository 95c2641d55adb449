/*
 * Holds one string element, vrmp, in the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace, and carries it
 * through XML reading and writing, schema validation, version diffing and tree display.
 * Deserialize reads through an XmlReaderEx and records unexpected content on the reader rather
 * than throwing. Validate checks vrmp against the rules declared on its property. GetActions turns
 * the difference between two versions into document actions, and ProcessDocumentAction applies
 * such an action back to vrmp. Changing vrmp raises PropertyChanged and notifies the listener.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;

using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Runtime.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContractAttribute(Name="VrmpWrapper", Namespace="")]
	[FieldAttribute(NodeUri="VrmpWrapper")]
	public class VrmpWrapper : INativeSerializable, IValidatable, IVersioned<Dasta4.VrmpWrapper>, IProcessActions, ITree, INotifyPropertyChanged{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions from subscribers are caught and traced, so a failing handler cannot stop
		/// NotifyListener from running.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = ""){
			try{if(this.PropertyChanged != null){PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}}
			catch(Exception e){System.Diagnostics.Trace.WriteLine(e.ToString());}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Created on first read by the AccessControl getter, so it is null until then.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	
		public VrmpWrapper(){this.InitDefaults();}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to build a blank baseline to
		/// compare against.
		/// </summary>
		public VrmpWrapper(bool initDefaults){if(initDefaults){this.InitDefaults();}}
		public virtual void InitDefaults(){}
		
		protected string _vrmp;
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block_Field;
		private object __Parent_Field;
		
		/// <summary>
		/// Writes only the vrmp child, so the caller must already have opened the enclosing
		/// element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw){XmlUtil.WriteElement(xw, this.vrmp, "vrmp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");}
		public virtual void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("VrmpWrapper", "");
			this.Serialize(xw);
			xw.WriteEndElement();}
		public static VrmpWrapper Deserialize(XmlReaderEx xr){
			int _initialDepth;
			VrmpWrapper o;
			// The first attribute is tested; anything other than a namespace declaration or an xsi
			// attribute is recorded as an UnexpectedAttributeException instead of aborting the
			// read.
			if(xr.MoveToFirstAttribute()){
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"){
					xr.AddException(new UnexpectedAttributeException(xr));}}
			o = new VrmpWrapper();
			// Returns from the attribute to the element, so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement){
				// Saved so that leftover content can be skipped up to the wrapper's own end tag.
				_initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.IsElement("vrmp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")){
					if(!xr.SkipNill()){
						xr.Try(()=>{o.vrmp = xr.ReadElementContentAsString();}, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1676);}}
				// After the optional vrmp child the reader should sit on the end tag; otherwise
				// the extra node is reported and reading continues until depth returns to the
				// wrapper level.
				if(xr.NodeType != XmlNodeType.EndElement){
					xr.AddException(new UnexpectedNodeException(xr));
					while(xr.Read() && xr.Depth != _initialDepth);}}
			else{xr.ObjectParsingStart(o);}
			// Steps past the end tag or the empty element, leaving the reader on whatever follows
			// the wrapper.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;}
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns){
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0){
			// A derived type calling this with calledFromDerived true suppresses both context
			// hooks, so they run once per object.
			if(!calledFromDerived){ctx.OnBeforeValidate(this, path, anonymous);}
			this.ValidateVrmp(ctx, path);
			if(!calledFromDerived){ctx.Validate(this, path, anonymous);}}
		public void ValidateVrmp(ValidationContext ctx, string path = null){
			// A null value gives a Required violation. An empty string gives MinLength with actual
			// length 0, and a 300-character value gives MaxLength with actual length 300.
			if(this.vrmp != null){
				if(this.vrmp.Length < 1){ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmp", "MinLength", "1", this.vrmp.Length, this.vrmp){XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1676});}
				if(this.vrmp.Length > 255){ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmp", "MaxLength", "255", this.vrmp.Length, this.vrmp){XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1676});}}
			else{ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmp", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1676});}}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block{
			get{return this.Block_Field;}
			set{this.Block_Field = value;}}
		
		[XmlIgnore][System.ComponentModel.DataAnnotations.Schema.NotMapped]public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{
			get{
				if(this._AccessControl == null){this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();}
				return this._AccessControl;}}
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{
			get{
				if(this._AccessControlPrev == null){this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();}
				return this._AccessControlPrev;}}
		/// <summary>
		/// A null path is treated as empty. Only the exact path "vrmp" changes the object, and any
		/// other path is ignored.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action){string path = action.Path ?? ""; if(path.Length == 4 && path[0] == 'v' && path[1] == 'r' && path[2] == 'm' && path[3] == 'p'){this.vrmp = action.Value._choice_0.StringValue;}}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion){return GetActions(ctx, (Dasta4.VrmpWrapper)newVersion);}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.VrmpWrapper newVersion){
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			
			Dasta4.VrmpWrapper o = this;
			// A missing new version means this object is being created. The code emits a create
			// action, then diffs a blank instance against this one, so a vrmp of "x" also yields
			// an update from null to "x".
			if(newVersion == null){
				o = new Dasta4.VrmpWrapper(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(o.GetActions(ctx, newVersion));
				return actions;}
			// String comparison is by value, so equal text in two separate instances produces no
			// action.
			if(o.vrmp != newVersion.vrmp){UtilIVersioned.AddUpdate(actions, "vrmp", o.vrmp, newVersion.vrmp);}

			
			return actions;
		}
		
		[FieldAttribute(Label="sdělení a významné poznámky", MinLength=1, MaxLength=255, Description="pokyny: lze zasílat již s předběžnou zprávou", Required=true, Optional=false, NodeUri="VrmpWrapper:vrmp", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
		
		[XmlElement(ElementName="vrmp")]
		[System.Runtime.Serialization.DataMember(Name="vrmp")]
		[System.ComponentModel.DataAnnotations.MaxLength(255)]public string vrmp{
			get{return this._vrmp;}
			set{	
				// Assigning the current value again raises no notification.
				if(value != this._vrmp){
					this._vrmp = value;
					this.NotifyPropertyChanged();}}}
		
		[XmlIgnore][System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="VrmpWrapper:__Parent")]
		[XmlElement(ElementName="__Parent")]public object __Parent{
			get{return this.__Parent_Field;}
			set{this.__Parent_Field = value;}}
		public override string ToString(){
			// A null or empty vrmp is filtered out, so ToString returns an empty string in that
			// case.
			string[] strings = {vrmp ?? ""};
			return strings.Where(o=>o != "").Join(", ");}
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null){
			if(ctx == null){ctx = new obvaRel.Util.MappingContextBase();}
			if(_n == null){_n = new obvaRel.Xsd.Node(){Name = "VrmpWrapper"};}
			Node typeNode;
			// An object that is already mapped gets only a TypeNode link to its existing node.
			// This keeps shared or cyclic references from being expanded twice.
			if(ctx.TryGetNode(this, out typeNode)){_n.TypeNode = typeNode; return _n;}
			ctx.AddNode(this, _n);
			// Value shows "" for a null vrmp, while ValueObj keeps the null, so the two fields can
			// tell missing apart from empty.
			_n.Add(new obvaRel.Xsd.Node(){Name = "vrmp", Label="sdělení a významné poznámky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description="pokyny: lze zasílat již s předběžnou zprávou", Value=vrmp ?? "", ValueObj=vrmp, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;}
	}
}
