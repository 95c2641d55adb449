/*
 * Holds two XML Schema structures as bindable object trees: a whitespace-separated token list, and
 * the simple-type derivation group whose nested choice carries a restriction, list or union child.
 * Each class reads itself from an XmlReaderEx between ObjectParsingStart and ObjectParsingEnd
 * calls, writes itself through an XmlWriter, validates into a ValidationContext, deep-copies
 * through a MappingContext and maps itself onto a Node tree. Setters raise PropertyChanged only
 * when the reference changes, and point a non-null child's __Parent back at its owner, so a tree
 * built through the properties can be walked upward. The choice type reads, validates, prints and
 * maps its branches in the fixed order restriction, then list, then union.
 */
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;
using System.ComponentModel ;
using System.Dynamic ;
using System.Linq ;
using System.Runtime.CompilerServices ;
using System.Xml ;
using System.Xml.Serialization ;
using System.Collections.Generic ;
using obvaRel.Util ;
using obvaRel.Xsd ;
using System ;
using static System.Diagnostics.Trace ;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	/// <summary>
	/// Keeps the tokens as an observable list whose text form is the tokens joined by single
	/// spaces; for example ["a","b"] serializes to "a b" and reads back as the same two values.
	/// </summary>
	[Field(NodeUri="http://www.w3.org/2001/XMLSchema:NMTOKENS_2",XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
	public class NMTOKENS_2: INativeSerializable,IValidatable,ITree,INotifyPropertyChanged,ICloneable {
		/// <summary>
		/// Starts as an empty list, so a new instance serializes to an empty string.
		/// </summary>
		protected BindingList<string> _Values=new BindingList<string>();
		public NMTOKENS_2() { InitDefaults(); }
		/// <summary>
		/// Passing false skips the virtual InitDefaults hook, so a derived type's defaults are not
		/// applied.
		/// </summary>
		public NMTOKENS_2(bool initDefaults) { if(initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
			// A throwing subscriber is caught and traced, so it cannot abort the property set, and
			// NotifyListener still runs afterwards.
			try { if(PropertyChanged!=null) PropertyChanged(this,new(propertyName)); } catch(Exception ex) { WriteLine(ex.ToString()); };
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Tokens are joined with one space each, the separator DeserializeFromString splits on.
		/// </summary>
		public string SerializeToString() => Values.Join(" ");
		public virtual void Serialize( XmlWriter xw) {
			XmlUtil.WriteValue(xw,SerializeToString());
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("NMTOKENS_2","http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#nullable enable
		/// <summary>
		/// Parses into o when one is given, so Deserialize can fill the instance it has already
		/// registered with the reader.
		/// </summary>
		public static NMTOKENS_2 DeserializeFromString(string val,NMTOKENS_2? o=null,IExceptionTracker? xr=null,object? src=null) {
			if(o==null) o=new NMTOKENS_2();
			// Spaces, tabs, carriage returns and line feeds all separate tokens.
			// Runs of spaces give no empty entries, so "a  b " yields two values and an empty
			// string yields an empty list. The list is always replaced, never appended to.
			o.Values=new(val.Split(new char[]{' ','\t','\r','\n'},StringSplitOptions.RemoveEmptyEntries));
			return o;
		}
		public static NMTOKENS_2 Deserialize(XmlReaderEx xr) {
			var r=new NMTOKENS_2();
			xr.ObjectParsingStart(r);
			 // ReadElementContentAsString consumes the whole element, leaving the reader past its
			 // end tag.
			 DeserializeFromString(xr.ReadElementContentAsString(),r,xr);
			xr.ObjectParsingEnd(r);
			return r;
		}
		#nullable restore
		/// <summary>
		/// Matches only a start element whose name and namespace equal the caller's; the element
		/// name is not fixed by this type.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns) =>
			xr.NamespaceURI==ns
			&& xr.LocalName==localName
			&& xr.NodeType==XmlNodeType.Element;
		/// <summary>
		/// With calledFromDerived false, this call brackets the checks with OnBeforeValidate and
		/// ctx.Validate; a derived type passes true so those hooks fire once, from its own
		/// Validate.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,string? path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
			ValidateValues(ctx,path);
			if(!calledFromDerived) ctx.Validate(this,path,anonymous);
		}
		public void ValidateValues(ValidationContext ctx,string? path=null) {
			if(Values!=null && Values.Count()>0) {
			}
		}
		[Field(Optional=true,NodeUri="http://www.w3.org/2001/XMLSchema:NMTOKENS_2:Values")]
		public BindingList<string> Values { get => _Values; set { if(value!=_Values) { _Values=value; NotifyPropertyChanged(); } } }
		Object _Parent;
		[Field(Required=true,Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:NMTOKENS_2:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public Object __Parent { get => _Parent; set  => _Parent=value; }
		public NMTOKENS_2 CopyTo(NMTOKENS_2 dest,MappingContext ctx) {
			CopyToAtomic(dest);
			ctx.AfterCopy(this,dest);
			return dest;
		}
		/// <summary>
		/// Uses a new instance and a new context, so nothing is shared with earlier copies.
		/// </summary>
		public Object Clone() => CopyTo(new(),new());
		public NMTOKENS_2 CopyToAtomic(NMTOKENS_2 dest) {
			// Builds a new list holding the same strings, so later edits to either list leave the
			// other unchanged.
			dest.Values=Values.Select(o=>o).ToBindingList();
			return dest;
		}
		/// <summary>
		/// Null entries print as empty text: ["a",null,"b"] gives "a, , b", and an empty or null
		/// list gives "".
		/// </summary>
		public override string ToString() => (new[]{
			Values==null?"":Values.Select(o=>o??"").Join(", ")
		}).Where(o=>o!="").Join(", ");
		public virtual Node ToNode(Node? _n=null,INodeMap? ctx=null) {
			ctx??=new MappingContextBase();
			_n??=new(){ Name="NMTOKENS_2" };
			// If ctx has already mapped this object, the existing node's children are reused and
			// recursion stops, which keeps shared or cyclic references from looping.
			if(ctx.TryGetNode(this,out var t)) { _n.AddChildrenFromTypeNode(t); return _n; }
			// Registering before any child is mapped is what lets a cycle back to this object hit
			// the check above.
			ctx.AddNode(this,_n);
			// The whole list becomes one child whose Value is the comma-joined text, with
			// MaxOccurs of int.MaxValue marking it unbounded; an empty list adds no child.
			if(Values!=null && Values.Any()) _n.Add(new Node{Name="Values",Label="Values",Value=(Values.Select(o=>o??"").Join(", "))??"",ValueObj=Values.Select(o=>o??"").Join(", "),MinOccurs=0,MaxOccurs=int.MaxValue});
			_n.ValueObj=this;
			return _n;
		}
	}
	/// <summary>
	/// Wraps the derivation choice without an element of its own: Deserialize and CanDeserialize
	/// look straight at a restriction, list or union element under the reader and ignore their name
	/// arguments.
	/// </summary>
	[Field(NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation",XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
	public class simpleDerivation_group: INativeSerializable,IValidatable,ITree,INotifyPropertyChanged,ICloneable {
		protected __choiceType_0 __choice_0;
		public simpleDerivation_group() { InitDefaults(); }
		public simpleDerivation_group(bool initDefaults) { if(initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
			// Starting with an empty choice makes Validate report NonEmptyChoiceRequired from the
			// choice, rather than Required from this group.
			_choice_0=new();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
			try { if(PropertyChanged!=null) PropertyChanged(this,new(propertyName)); } catch(Exception ex) { WriteLine(ex.ToString()); };
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public virtual void Serialize( XmlWriter xw) {
			xw.WriteOpaqueSerializableElement(_choice_0);
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("simpleDerivation","http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#nullable enable
		public static simpleDerivation_group Deserialize(XmlReaderEx xr) {
			var r=new simpleDerivation_group();
			xr.ObjectParsingStart(r);
			// When no branch element matches, the default empty choice stays in place.
			if(__choiceType_0.CanDeserialize(xr,"_choice_0","http://www.w3.org/2001/XMLSchema")) r._choice_0=__choiceType_0.Deserialize(xr);
			xr.ObjectParsingEnd(r);
			return r;
		}
		#nullable restore
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns) =>
			__choiceType_0.CanDeserialize(xr,"_choice_0","http://www.w3.org/2001/XMLSchema");
		public virtual void Validate(ValidationContext ctx,string? path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
			Validate_choice_0(ctx,path);
			if(!calledFromDerived) ctx.Validate(this,path,anonymous);
		}
		public void Validate_choice_0(ValidationContext ctx,string? path=null) {
			if(_choice_0!=null) {
				// The choice is validated under this group's own path, with no step of its own
				// added.
				_choice_0.Validate(ctx,path,anonymous:true,calledFromDerived:false,index:0);
			} else ctx.AddViolation(new SchemaViolation(path+"/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required") { XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr=2186});
		}
		[Field(Label="_choice_0",Required=true,Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0")]
		public __choiceType_0 _choice_0 { get => __choice_0; set { if(value!=__choice_0) { __choice_0=value; if(value!=null) value.__Parent=this; NotifyPropertyChanged(); } } }
		Object _Parent;
		[Field(Required=true,Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public Object __Parent { get => _Parent; set  => _Parent=value; }
		public simpleDerivation_group CopyTo(simpleDerivation_group dest,MappingContext ctx) {
			// ctx supplies the target instance for the choice, and the setter then makes the
			// destination group the copy's __Parent.
			if(_choice_0!=null) dest._choice_0=_choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0),ctx); else dest._choice_0=null;
			ctx.AfterCopy(this,dest);
			return dest;
		}
		public Object Clone() => CopyTo(new(),new());
		/// <summary>
		/// The group holds no simple values of its own, so this returns dest untouched.
		/// </summary>
		public simpleDerivation_group CopyToAtomic(simpleDerivation_group dest) {
			return dest;
		}
		public override string ToString() => (new[]{
			$"{_choice_0}"
		}).Where(o=>o!="").Join(", ");
		public virtual Node ToNode(Node? _n=null,INodeMap? ctx=null) {
			ctx??=new MappingContextBase();
			_n??=new(){ Name="simpleDerivation" };
			if(ctx.TryGetNode(this,out var t)) { _n.AddChildrenFromTypeNode(t); return _n; }
			ctx.AddNode(this,_n);
			// The choice hands back its branch's node in place of the one passed here, so the
			// restriction, list or union node sits directly under this node.
			if(_choice_0!=null) _n.Add(_choice_0.ToNode(new(){Name="_choice_0",Label="_choice_0",ValueObj=_choice_0,MinOccurs=1,MaxOccurs=1},ctx));
			_n.ValueObj=this;
			return _n;
		}
		/// <summary>
		/// Derivation mechanism methods (xs:restriction, xs:list or xs:union)
		/// </summary>
		[Field(NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0")]
		public class __choiceType_0: INativeSerializable,IValidatable,ITree,INotifyPropertyChanged,ICloneable,IChoice {
			protected restriction _restriction;
			protected list _list;
			protected union _union;
			public event PropertyChangedEventHandler PropertyChanged;
			protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
				try { if(PropertyChanged!=null) PropertyChanged(this,new(propertyName)); } catch(Exception ex) { WriteLine(ex.ToString()); };
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			public virtual void Serialize( XmlWriter xw) {
				xw.WriteSerializableElement(restriction,"restriction","http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(list,"list","http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(union,"union","http://www.w3.org/2001/XMLSchema");
			}
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0","http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				var r=new __choiceType_0();
				xr.ObjectParsingStart(r);
				// Each later branch is tried only when every earlier one came back null, so at
				// most one branch element is read per call.
				if(restriction.CanDeserialize(xr,"restriction","http://www.w3.org/2001/XMLSchema")) r.restriction=restriction.Deserialize(xr);
				if(r.restriction==null) {
					if(list.CanDeserialize(xr,"list","http://www.w3.org/2001/XMLSchema")) r.list=list.Deserialize(xr);
					if(r.list==null && union.CanDeserialize(xr,"union","http://www.w3.org/2001/XMLSchema")) r.union=union.Deserialize(xr);
				}
				xr.ObjectParsingEnd(r);
				return r;
			}
			/// <summary>
			/// True when the reader sits on any branch element; localName and ns are not consulted.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns) =>
				restriction.CanDeserialize(xr,"restriction","http://www.w3.org/2001/XMLSchema")
				|| list.CanDeserialize(xr,"list","http://www.w3.org/2001/XMLSchema")
				|| union.CanDeserialize(xr,"union","http://www.w3.org/2001/XMLSchema");
			public virtual void Validate(ValidationContext ctx,string? path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0) {
				if(!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
				if(restriction!=null) restriction.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}restriction"+(index==null?"":("["+(index+1)+"]")),anonymous:false,calledFromDerived:false,index:0);
				else if(list!=null) list.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}list"+(index==null?"":("["+(index+1)+"]")),anonymous:false,calledFromDerived:false,index:0);
				else if(union!=null) union.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}union"+(index==null?"":("["+(index+1)+"]")),anonymous:false,calledFromDerived:false,index:0);
				else ctx.AddViolation(new SchemaViolation(path,"NonEmptyChoiceRequired"));
				if(!calledFromDerived) ctx.Validate(this,path,anonymous);
			}
			/// <summary>
			/// These single-branch helpers add no position suffix, unlike Validate.
			/// </summary>
			public void ValidateRestriction(ValidationContext ctx,string? path=null) {
				if(restriction!=null) restriction.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}restriction",anonymous:false,calledFromDerived:false,index:0);
			}
			public void ValidateList(ValidationContext ctx,string? path=null) {
				if(list!=null) list.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}list",anonymous:false,calledFromDerived:false,index:0);
			}
			public void ValidateUnion(ValidationContext ctx,string? path=null) {
				if(union!=null) union.Validate(ctx,(path==null?"":path+"/")+"Q{http://www.w3.org/2001/XMLSchema}union",anonymous:false,calledFromDerived:false,index:0);
			}
			[Field(Label="xs:restriction",Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0:restriction")]
			public restriction restriction { get => _restriction; set { if(value!=_restriction) { _restriction=value; if(value!=null) value.__Parent=this; NotifyPropertyChanged(); } } }
			[Field(Label="xs:list",Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0:list")]
			public list list { get => _list; set { if(value!=_list) { _list=value; if(value!=null) value.__Parent=this; NotifyPropertyChanged(); } } }
			[Field(Label="xs:union",Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0:union")]
			public union union { get => _union; set { if(value!=_union) { _union=value; if(value!=null) value.__Parent=this; NotifyPropertyChanged(); } } }
			Object _Parent;
			[Field(Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivation:_choice_0:__Parent")]
			[NotMapped]
			[XmlIgnore]
			public Object __Parent { get => _Parent; set  => _Parent=value; }
			public __choiceType_0 CopyTo(__choiceType_0 dest,MappingContext ctx) {
				// Each branch is copied, as _choice_0 is above, so the copy owns its own restriction,
				// list or union.
				if(restriction!=null) dest.restriction=restriction.CopyTo(ctx.GetInstance<restriction>(restriction),ctx); else dest.restriction=null;
				if(list!=null) dest.list=list.CopyTo(ctx.GetInstance<list>(list),ctx); else dest.list=null;
				if(union!=null) dest.union=union.CopyTo(ctx.GetInstance<union>(union),ctx); else dest.union=null;
				ctx.AfterCopy(this,dest);
				return dest;
			}
			public Object Clone() => CopyTo(new(),new());
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				return dest;
			}
			/// <summary>
			/// Returns null when no branch is set.
			/// </summary>
			public object GetValue() => restriction ?? ((object)list ?? union);
			public override string ToString() => restriction!=null ? restriction.ToString() : list!=null ? list.ToString() : union?.ToString();
			public virtual Node ToNode(Node? _n=null,INodeMap? ctx=null) {
				ctx??=new MappingContextBase();
				_n??=new(){ Name="_choice_0" };
				if(ctx.TryGetNode(this,out var t)) { _n.AddChildrenFromTypeNode(t); return _n; }
				ctx.AddNode(this,_n);
				_n.ValueObj=this;
				// With a branch set, the branch's own node is returned in place of _n, though _n
				// stays registered in ctx for this object; with none set, _n comes back with no
				// children.
				if(restriction!=null) return restriction.ToNode(new(){Name="restriction",Label="xs:restriction",ValueObj=restriction,MinOccurs=1,MaxOccurs=1},ctx);
				else if(list!=null) return list.ToNode(new(){Name="list",Label="xs:list",ValueObj=list,MinOccurs=1,MaxOccurs=1},ctx);
				else if(union!=null) return union.ToNode(new(){Name="union",Label="xs:union",ValueObj=union,MinOccurs=1,MaxOccurs=1},ctx);
				return _n; // should not happen
			}
		}
	}
}
