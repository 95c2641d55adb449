/*
 * Maps an OWL DisjointUnion element: optional axiom annotations, the unqualified base, lang and
 * space attributes, one Class, and a list of class expression groups. The stream, string and file
 * overloads all reach the reader-based Deserialize. It checks attributes, reads annotations, the
 * Class and the expressions in that order, and requires the end tag next. Serialize writes the
 * Class before the expressions to match that order, and CopyTo makes a deep copy. Validate checks
 * that a Class and at least one expression are present, then validates each.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
namespace Owl2.http___www_w3_org_2002_07_owl_ {
	///<summary>
	///HotReload != true
	///Required = 0
	///Optional = 0
	///TargetNamespace = http://www.w3.org/2002/07/owl#
	///ComplexType
	///./@owl:base cannot be mapped
	///./@owl:lang cannot be mapped
	///./@owl:space cannot be mapped
	///type.ContentModel == Particle.EmptiableType.Empty || type == XmlSchemaAll
	///type.ContentModel == Particle.EmptiableType.Empty || type == XmlSchemaAll
	///</summary>
	[Field(NodeUri="http://www.w3.org/2002/07/owl#:DisjointUnionType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class DisjointUnionType: ClassAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
		
		///<summary>Property Backing</summary>
		private Class __Class;
		
		[Field(Label="owl:Class", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DisjointUnionType:Class")]
		public Class Class { 
			get{ 
				return __Class;
			}
			set{ 
				// The notification fires only when a different instance is assigned; changing the
				// current Class's own members raises nothing here.
				if(value!=__Class){
					__Class=value;
					NotifyPropertyChanged("Class");
				}
			} 
		}
		
		[Field(Label="owl:ClassExpression", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DisjointUnionType:owl:ClassExpression")]
		public BindingList<ClassExpression_group> owl_ClassExpression { 
			get{ 
				return __owl_ClassExpression;
			}
			set{ 
				// Only replacing the list instance raises this notification; edits inside the list
				// raise the BindingList's ListChanged instead.
				if(value!=__owl_ClassExpression){
					__owl_ClassExpression=value;
					NotifyPropertyChanged("owl_ClassExpression");
				}
			} 
		}
		
		/// <summary>
		/// Annotations, the Class and each expression are copied into new instances, while strings
		/// are assigned directly. A null source member leaves dest's matching member untouched.
		/// </summary>
		public DisjointUnionType CopyTo(DisjointUnionType dest){
				if(owl_axiomAnnotations!=null)	dest.owl_axiomAnnotations=owl_axiomAnnotations.CopyTo(new axiomAnnotations_group()); 
				dest.@base=@base;
				dest.lang=lang;
				dest.space=space;
				if(Class!=null)	dest.Class=Class.CopyTo(new Class()); 
				if(owl_ClassExpression!=null)	dest.owl_ClassExpression=owl_ClassExpression.Select(o=>o.CopyTo(new ClassExpression_group())).ToBindingList(); 
			return dest;
		}
		
		public override string ToString(){
			// Empty parts are dropped, so an object holding only a Class printing as C and one
			// expression printing as E gives "C, E".
			var parts=new String[]{
				""+owl_axiomAnnotations,
				@base??"",
				lang??"",
				space??"",
				""+Class,
				owl_ClassExpression==null?"":owl_ClassExpression.Select(o=>""+o).Join(", ")
			};
			return parts.Where(o=>o!="").Join(", ");
		}
		
		///<summary>Property Backing</summary>
		private BindingList<ClassExpression_group> __owl_ClassExpression = new BindingList<ClassExpression_group>();
		
		public DisjointUnionType() {
			// Class therefore starts non-null. Deserialize replaces it only when a Class element
			// is found, so input without one keeps this empty instance, and ValidateClass reports
			// no Required violation for it.
			Class=new Class();
		}
		
		public override void Serialize(System.Xml.XmlWriter xw){
			base.Serialize(xw);
			// The Class is written under the explicit name Class in the OWL namespace, after the
			// base output and before the expressions, which is the order Deserialize reads them.
			XmlUtil.WriteSerializableElement(xw, Class, "Class", "http://www.w3.org/2002/07/owl#");
			if(owl_ClassExpression!=null)	foreach (var a in owl_ClassExpression){
				XmlUtil.WriteOpaqueSerializableElement(xw, a);
			}
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw){
			throw new Exception();
		}
		
		public static DisjointUnionType Deserialize(XmlReaderEx xr){
			if(xr.MoveToFirstAttribute())do{
				// Accepts only xmlns declarations, xsi attributes, and base, lang or space with no
				// namespace. For example, base with an empty namespace yields the key ":base".
				if (
					xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
					!(new System.Collections.Generic.HashSet<string>{
						":base",
						":lang",
						":space",
					}.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				)
					throw new UnexpectedAttributeException(xr);
			}while (xr.MoveToNextAttribute());
			
			var y = new DisjointUnionType();
			if (xr.MoveToAttribute("base", "")) y.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) y.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) y.space = xr.ReadContentAsString();
			// Returns from the attribute to the element before testing IsEmptyElement. An empty
			// element keeps the constructor's Class and the empty default expression list.
			xr.MoveToElement();if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(y);
				//"http://www.w3.org/2002/07/owl#"::"axiomAnnotations" is optional
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) y.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				
				// Only a Class element right after any annotations becomes the union's Class; the
				// nodes after it are offered to the expression loop.
				if (Owl2.http___www_w3_org_2002_07_owl_.Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#")) y.Class = Owl2.http___www_w3_org_2002_07_owl_.Class.Deserialize(xr);
				var ownl_ClassExpression = new BindingList<ClassExpression_group>();
				while(ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")){
					ownl_ClassExpression.Add(ClassExpression_group.Deserialize(xr));
				}
				y.owl_ClassExpression=ownl_ClassExpression;
				// Any node other than the end tag left after the expressions throws
				// UnexpectedNodeException.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(y);
			xr.ObjectParsingEnd(y);
			// Steps past the end tag or empty element so the caller resumes at the next node.
			xr.Read();
			return y;
		}
		public static DisjointUnionType Deserialize(System.IO.Stream sr){
			using (var xr=XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore }))
			{
				// Parsing starts on the root element after leading non-content nodes are skipped.
				xr.MoveToContent();DisjointUnionType r;
				try{
					r=Deserialize(xr);
				}catch(Exception e){
					// Failures are wrapped through ParsingException.ReThrow together with the
					// reader's state.
					throw ParsingException.ReThrow(e, xr);
				}
				// Input remaining after the root object is an error, not silently ignored.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}
		public static DisjointUnionType Deserialize(string s){
			// The string is converted to UTF-8 bytes and sent through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static DisjointUnionType DeserializeFromFile(string path){
			using (var sr=System.IO.File.OpenRead(path)){
				return Deserialize(sr);
			}
		}
		public async static System.Threading.Tasks.Task<DisjointUnionType> DeserializeFromFileAsync(string path){
			using (var mr=new System.IO.MemoryStream())
			using (var sr=System.IO.File.OpenRead(path)){
				// The whole file is copied into memory first. Position must return to 0, or the
				// parser would start at the end of the stream.
				await sr.CopyToAsync(mr);
				mr.Position=0;
				return Deserialize(mr);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			// Matches only a start element with the given name and namespace, without moving the
			// reader.
			return (
				xr.NamespaceURI == ns && 
				xr.LocalName == localName && 
				xr.NodeType==System.Xml.XmlNodeType.Element
			);
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, Boolean anonymous=true, Boolean calledFromDerived=false, int?index=0){
			// calledFromDerived is passed as true so the base leaves the context hooks to this
			// call, or to an outer derived call when this flag is itself true.
			base.Validate(ctx, path, anonymous, true);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path==null ? "" : (path+"/")) + "Q{http://www.w3.org/2002/07/owl#}DisjointUnion";
			
			// The Class is checked before the expressions, so its violations are added first.
			ValidateClass(ctx, path);
			ValidateOwl_ClassExpression(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
			
		public void ValidateClass(ValidationContext ctx, string path = null){
			if(Class!=null){
				Class.Validate(ctx, (path==null ? "" : (path+"/")) + "Q{http://www.w3.org/2002/07/owl#}Class", false, index:0);
			}else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Class", "Required", null, null, null));
		}
		public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null){
			// Each expression gets a 1-based path position but a 0-based index, so the first gets
			// "[1]" and index 0. A null or empty list produces one Required violation.
			if(owl_ClassExpression!=null && owl_ClassExpression.Count>0){
				int index = 0;
				foreach(ClassExpression_group i in owl_ClassExpression){
					i.Validate(ctx, (path==null ? "" : (path+"/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression[" + (index+1) + "]",false, index:index);
					index++;
				}
			}else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required", null, null, null));
		}
	}
}
