/*
 * Maps the OWL ObjectPropertyAxiom type, whose content is only the inherited annotations and the
 * base, lang and space attributes. Deserialize accepts those attributes plus namespace
 * declarations and xsi attributes. It reads optional axiomAnnotations and then requires the end
 * tag, so any other child is rejected. Parsing starts from an XmlReaderEx already positioned on
 * the element, since no stream, string or file overloads exist here. Validate adds no checks
 * beyond the base and the context hooks.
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
	[Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class ObjectPropertyAxiom: Axiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
		
		/// <summary>
		/// Only inherited members are copied: annotations into a fresh instance, strings by
		/// assignment.
		/// </summary>
		public ObjectPropertyAxiom CopyTo(ObjectPropertyAxiom dest){
				if(owl_axiomAnnotations!=null)	dest.owl_axiomAnnotations=owl_axiomAnnotations.CopyTo(new axiomAnnotations_group()); 
				dest.@base=@base;
				dest.lang=lang;
				dest.space=space;
			return dest;
		}
		
		/// <summary>
		/// With only lang "en" set, the null and empty parts are dropped and the result is "en".
		/// </summary>
		public override string ToString(){
			var parts=new String[]{
				""+owl_axiomAnnotations,
				@base??"",
				lang??"",
				space??""
			};
			return parts.Where(o=>o!="").Join(", ");
		}
		
		public ObjectPropertyAxiom() {
		}
		
		/// <summary>
		/// Adds nothing to the base output, because this type declares no content of its own.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw){
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw){
			throw new Exception();
		}
		
		public static ObjectPropertyAxiom Deserialize(XmlReaderEx xr){
			// Each attribute is checked by namespace + ":" + local name. An unqualified lang
			// yields ":lang" and passes, while an attribute in any other namespace throws
			// UnexpectedAttributeException.
			if(xr.MoveToFirstAttribute())do{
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
			
			var y = new ObjectPropertyAxiom();
			if (xr.MoveToAttribute("base", "")) y.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) y.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) y.space = xr.ReadContentAsString();
			// The reader returns to the element from its attributes so the empty-element test
			// applies to the element.
			xr.MoveToElement();if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(y);
				//"http://www.w3.org/2002/07/owl#"::"axiomAnnotations" is optional
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) y.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// Any child other than a leading axiomAnnotations leaves the reader off the end
				// tag and throws UnexpectedNodeException.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(y);
			xr.ObjectParsingEnd(y);
			// Moves past the end tag or empty element, leaving the caller at the following node.
			xr.Read();
			return y;
		}
		/// <summary>
		/// Succeeds only on a start element with the requested name and namespace; the reader is
		/// not moved.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			return (
				xr.NamespaceURI == ns && 
				xr.LocalName == localName && 
				xr.NodeType==System.Xml.XmlNodeType.Element
			);
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, Boolean anonymous=true, Boolean calledFromDerived=false, int?index=0){
			// No path segment is appended here, so the base and both context hooks see the
			// caller's path unchanged. The hooks run only when this is the outermost call.
			base.Validate(ctx, path, anonymous, true);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
	}
}
