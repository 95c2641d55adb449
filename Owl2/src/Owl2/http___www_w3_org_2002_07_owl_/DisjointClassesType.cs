/*
 * Maps an OWL DisjointClasses element to an object that holds optional axiom annotations, the
 * unqualified base, lang and space attribute values, and a list of class expression groups. The
 * stream, string and file Deserialize overloads all lead into the reader-based parser. That parser
 * checks the attributes, reads annotations and then class expressions in that order, and requires
 * the end tag next. Serialize writes the data back, CopyTo deep-copies it, and Validate walks the
 * expressions, adding a Required violation when there are none. The property setter raises
 * PropertyChanged only when a different list reference is assigned.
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
	[Field(NodeUri="http://www.w3.org/2002/07/owl#:DisjointClassesType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class DisjointClassesType: ClassAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
		
		[Field(Label="owl:ClassExpression", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DisjointClassesType:owl:ClassExpression")]
		public BindingList<ClassExpression_group> owl_ClassExpression { 
			get{ 
				return __owl_ClassExpression;
			}
			// Adding or removing items raises the BindingList's own ListChanged events, not this
			// notification; only assigning a different list instance raises it.
			set{ 
				if(value!=__owl_ClassExpression){
					__owl_ClassExpression=value;
					NotifyPropertyChanged("owl_ClassExpression");
				}
			} 
		}
		
		/// <summary>
		/// Annotations and each class expression are copied into fresh instances through their own
		/// CopyTo, and the string attributes are assigned directly. A null expression list here
		/// leaves dest's list as it was.
		/// </summary>
		public DisjointClassesType CopyTo(DisjointClassesType dest){
				if(owl_axiomAnnotations!=null)	dest.owl_axiomAnnotations=owl_axiomAnnotations.CopyTo(new axiomAnnotations_group()); 
				dest.@base=@base;
				dest.lang=lang;
				dest.space=space;
				if(owl_ClassExpression!=null)	dest.owl_ClassExpression=owl_ClassExpression.Select(o=>o.CopyTo(new ClassExpression_group())).ToBindingList(); 
			return dest;
		}
		
		public override string ToString(){
			// Null parts become empty strings and are then dropped, so lang "en" with two
			// expressions printing as A and B gives "en, A, B".
			var parts=new String[]{
				""+owl_axiomAnnotations,
				@base??"",
				lang??"",
				space??"",
				owl_ClassExpression==null?"":owl_ClassExpression.Select(o=>""+o).Join(", ")
			};
			return parts.Where(o=>o!="").Join(", ");
		}
		
		///<summary>Property Backing</summary>
		private BindingList<ClassExpression_group> __owl_ClassExpression = new BindingList<ClassExpression_group>();
		
		public DisjointClassesType() {
		}
		
		/// <summary>
		/// Base output is written before the class expressions, the same order in which Deserialize
		/// reads annotations and then expressions.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw){
			base.Serialize(xw);
			if(owl_ClassExpression!=null)	foreach (var a in owl_ClassExpression){
				XmlUtil.WriteOpaqueSerializableElement(xw, a);
			}
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw){
			throw new Exception();
		}
		
		public static DisjointClassesType Deserialize(XmlReaderEx xr){
			if(xr.MoveToFirstAttribute())do{
				// Only xmlns declarations, xsi attributes and unqualified base, lang or space
				// pass. The key is namespace + ":" + local name, so base with no namespace gives
				// ":base" and matches. A namespaced base puts its namespace into the key and
				// throws.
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
			
			var y = new DisjointClassesType();
			if (xr.MoveToAttribute("base", "")) y.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) y.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) y.space = xr.ReadContentAsString();
			// MoveToElement returns from the last attribute to the element, so IsEmptyElement is
			// read from the element itself. For an empty element the expression list stays the
			// default empty one from the field initializer.
			xr.MoveToElement();if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(y);
				//"http://www.w3.org/2002/07/owl#"::"axiomAnnotations" is optional
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) y.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				var ownl_ClassExpression = new BindingList<ClassExpression_group>();
				// The loop runs while the current node is accepted as a class expression. No
				// matches leaves an empty list, which Validate later reports as Required.
				while(ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")){
					ownl_ClassExpression.Add(ClassExpression_group.Deserialize(xr));
				}
				y.owl_ClassExpression=ownl_ClassExpression;
				// After the expressions the reader must be on this element's end tag; any other
				// node left over throws.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(y);
			xr.ObjectParsingEnd(y);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next node.
			xr.Read();
			return y;
		}
		public static DisjointClassesType Deserialize(System.IO.Stream sr){
			// The settings skip whitespace and comments, resolve no external resources, and ignore
			// DTDs.
			using (var xr=XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore }))
			{
				// MoveToContent skips the declaration and other leading non-content nodes, so
				// parsing starts on the root element.
				xr.MoveToContent();DisjointClassesType r;
				try{
					r=Deserialize(xr);
				}catch(Exception e){
					// Any failure is handed with the reader to ParsingException.ReThrow, and
					// whatever that returns is thrown.
					throw ParsingException.ReThrow(e, xr);
				}
				// A successful parse must also consume the input to its end; anything remaining
				// raises NotFullyParsedException.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}
		public static DisjointClassesType Deserialize(string s){
			// The string is encoded as UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static DisjointClassesType DeserializeFromFile(string path){
			using (var sr=System.IO.File.OpenRead(path)){
				return Deserialize(sr);
			}
		}
		public async static System.Threading.Tasks.Task<DisjointClassesType> DeserializeFromFileAsync(string path){
			using (var mr=new System.IO.MemoryStream())
			using (var sr=System.IO.File.OpenRead(path)){
				// The file is buffered into memory asynchronously and then parsed synchronously.
				// The position is reset because the copy leaves the memory stream at its end.
				await sr.CopyToAsync(mr);
				mr.Position=0;
				return Deserialize(mr);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			// True only when the reader is on a start element with the given local name and
			// namespace; the check consumes nothing.
			return (
				xr.NamespaceURI == ns && 
				xr.LocalName == localName && 
				xr.NodeType==System.Xml.XmlNodeType.Element
			);
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, Boolean anonymous=true, Boolean calledFromDerived=false, int?index=0){
			// The base runs first with the incoming path and calledFromDerived set to true. In
			// this method that flag skips the context hooks, leaving them to the outermost
			// Validate call.
			base.Validate(ctx, path, anonymous, true);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path==null ? "" : (path+"/")) + "Q{http://www.w3.org/2002/07/owl#}DisjointClasses";
			
			ValidateOwl_ClassExpression(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
			
		public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null){
			if(owl_ClassExpression!=null && owl_ClassExpression.Count>0){
				int index = 0;
				foreach(ClassExpression_group i in owl_ClassExpression){
					// Paths are 1-based while index stays 0-based: the third expression gets "[3]"
					// in its path and index 2.
					i.Validate(ctx, (path==null ? "" : (path+"/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression[" + (index+1) + "]",false, index:index);
					index++;
				}
			}else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required", null, null, null));
		}
	}
}
