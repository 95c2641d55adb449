/*
 * Represents one XML schema complex type with three string child elements, two of them required
 * and one optional. It reads from and writes to XML, validates that the required values are
 * present, and diffs two instances into update actions that ProcessDocumentAction can later apply
 * by path. It also copies itself and builds a display tree. Every property setter sends a change
 * notification to PropertyChanged and to the tree listener, so deserializing, copying and applying
 * actions all raise notifications.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Util;
	using obvaRel.Xsd;


	[DataContract(Name="ku_z_propz_prubh_sType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[FieldAttribute(Label="*ku_z_propz_prubh_s - propouštěcí zpráva - průběh hospitalizace - klinický souhrn", Description="Propouštěcí zpráva pacienta - A.2.7.7 - průběh hospitalizace - klinický souhrn", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class ku_z_propz_prubh_sType: INativeSerializable, IValidatable, IVersioned<ku_z_propz_prubh_sType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public ku_z_propz_prubh_sType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this form to get a blank baseline to
		/// diff against.
		/// </summary>
		public ku_z_propz_prubh_sType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
		
		public virtual void InitDefaults() { }
		
	#region "INotifyPropertyChanged Members"
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A failing PropertyChanged handler is caught and traced, so the tree listener below is
		/// still notified.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
	#endregion "INotifyPropertyChanged Members"
	
		/// <summary>
		/// Writes only the three child elements, in schema order and with no wrapping element.
		/// SerializeAsElement adds the wrapper.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(ks_popis, "ks_popis", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(ks_duv_prub_h, "ks_duv_prub_h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(ks_klin_uvaha, "ks_klin_uvaha", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ku_z_propz_prubh_sType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
		/// <summary>
		/// Schema problems are recorded on the reader with AddException instead of being thrown, so
		/// parsing goes on and returns a partly filled object.
		/// </summary>
		public static ku_z_propz_prubh_sType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2935 });
			}
			
			// Built through the public constructor, so InitDefaults runs before any element is
			// read.
			var o = new ku_z_propz_prubh_sType();
			
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The depth is saved so that, after an unexpected node, the loop below can skip
				// forward until it returns to this element's level.
				var elementDepth3 = xr.Depth;
				xr.ObjectParsingStart(o);
			
				xr.Read(); // Move to the content
				// The elements must appear in this fixed order. An element that is out of order is
				// not matched here and is reported as an unexpected node below.
				if(xr.IsElement("ks_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.ks_popis = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2937);
				
				if(xr.IsElement("ks_duv_prub_h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.ks_duv_prub_h = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2938);
				
				if(xr.IsElement("ks_klin_uvaha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.ks_klin_uvaha = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2939);
				
				// After the last optional element the reader should stand on this element's end
				// tag. Anything else is reported, and the rest of the content is skipped.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2935 });
					while(xr.Read() && xr.Depth != elementDepth3);
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Moves past the end tag, or past the empty element, so the caller's reader stands on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
	
		/// <summary>
		/// True only when the reader stands on an element start with exactly the given local name
		/// and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
	
		/// <summary>
		/// When calledFromDerived is true, the context hooks before and after are skipped, so a
		/// derived type's Validate can call them once itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) /* @ku_z_propz_prubh_sType */
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateKs_popis(ctx, path);
			ValidateKs_duv_prub_h(ctx, path);
			ValidateKs_klin_uvaha(ctx, path);
			
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateKs_popis(ValidationContext ctx, string path = null) /* @urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_popis */
		{
			// Null is the only failure. An empty string counts as present. The violation path adds
			// the namespace-qualified element name to the given path.
			if(ks_popis != null) { }
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_popis", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2937 }); /* REQUIRED */
		}
		
		
		public void ValidateKs_duv_prub_h(ValidationContext ctx, string path = null) /* @urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_duv_prub_h */
		{
			if(ks_duv_prub_h != null) { }
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_duv_prub_h", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2938 }); /* REQUIRED */
		}
		
		
		public void ValidateKs_klin_uvaha(ValidationContext ctx, string path = null) /* @urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_klin_uvaha */
		{
			// This element is optional, so no value, including null, adds a violation.
			if(ks_klin_uvaha != null) { }
		}
		
		
	#region "XsdBlocking Members"
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		private AccessControl _AccessControl;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		private AccessControl _AccessControlPrev;
	#endregion "XsdBlocking Members"
	
		/// <summary>
		/// Matches the action path character by character against the three element names. For
		/// example, "ks_popis" is 8 characters long and sets ks_popis. A null path becomes "", and
		/// any path that does not match is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			if(path.Length >= 3 && path[0] == 'k' && path[1] == 's' && path[2] == '_')
			{
				// ks_
				if(path.Length == 8 && path[3] == 'p' && path[4] == 'o' && path[5] == 'p' && path[6] == 'i' && path[7] == 's')
				{
					// popis
					ks_popis = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 13 && path[3] == 'd' && path[4] == 'u' && path[5] == 'v' && path[6] == '_' && path[7] == 'p' && path[8] == 'r' && path[9] == 'u' && path[10] == 'b' && path[11] == '_' && path[12] == 'h')
				{
					// duv_prub_h
					ks_duv_prub_h = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 13 && path[3] == 'k' && path[4] == 'l' && path[5] == 'i' && path[6] == 'n' && path[7] == '_' && path[8] == 'u' && path[9] == 'v' && path[10] == 'a' && path[11] == 'h' && path[12] == 'a')
				{
					// klin_uvaha
					ks_klin_uvaha = action.Value._choice_0.StringValue;
				}
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ku_z_propz_prubh_sType)newVersion);
		}

		/// <summary>
		/// Compares this instance as the old version with newVersion and emits one update for each
		/// field that differs. The string != operator compares by value.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_prubh_sType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is being created. It emits a create action, then
			// diffs a blank instance against this one. For example, if only ks_popis is "x", the
			// result is the create action plus an update of ks_popis from null to "x".
			if(newVersion == null)
			{
				oldVersion = new ku_z_propz_prubh_sType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion)); // This will add updates that differ from the default values
				return actions;
			}
			
			if(oldVersion.ks_popis != newVersion.ks_popis)
				actions.AddUpdate("ks_popis", oldVersion.ks_popis, newVersion.ks_popis);
			if(oldVersion.ks_duv_prub_h != newVersion.ks_duv_prub_h)
				actions.AddUpdate("ks_duv_prub_h", oldVersion.ks_duv_prub_h, newVersion.ks_duv_prub_h);
			if(oldVersion.ks_klin_uvaha != newVersion.ks_klin_uvaha)
				actions.AddUpdate("ks_klin_uvaha", oldVersion.ks_klin_uvaha, newVersion.ks_klin_uvaha);
			
			return actions;
		}
		
		
		
	#region "PM Elements"
		[DataMember(Name="ks_popis")]
		[XmlElement(ElementName="ks_popis")]
		[FieldAttribute(Label="popis problému A.2.7.7.1.1", Description="Popis problému volným textem. (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")] /* REQUIRED */
		public string ks_popis
		{
			get { return _ks_popis; }
			set { if(value != _ks_popis) { _ks_popis = value; NotifyPropertyChanged("ks_popis"); } }
		}
		protected string _ks_popis;
		
		
		[DataMember(Name="ks_duv_prub_h")]
		[XmlElement(ElementName="ks_duv_prub_h")]
		[FieldAttribute(Label="důvod a průběh hospitalizace A.2.7.7.1.2", Description="Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci). (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_duv_prub_h", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")] /* REQUIRED */
		public string ks_duv_prub_h
		{
			get { return _ks_duv_prub_h; }
			set { if(value != _ks_duv_prub_h) { _ks_duv_prub_h = value; NotifyPropertyChanged("ks_duv_prub_h"); } }
		}
		protected string _ks_duv_prub_h;
		
		
		[DataMember(Name="ks_klin_uvaha")]
		[XmlElement(ElementName="ks_klin_uvaha")]
		[FieldAttribute(Label="klinická úvaha A.2.7.7.2", Description="Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:ks_klin_uvaha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")] /* OPTIONAL */
		public string ks_klin_uvaha
		{
			get { return _ks_klin_uvaha; }
			set { if(value != _ks_klin_uvaha) { _ks_klin_uvaha = value; NotifyPropertyChanged("ks_klin_uvaha"); } }
		}
		protected string _ks_klin_uvaha;
		
	#endregion "PM Elements"
	
	#region "Parent Member"
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_sType:__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; } /* REQUIRED */
	#endregion "Parent Member"
		
	#region "Copy ..."
		/// <summary>
		/// If dest is already recorded in the context, it is returned without copying again. This
		/// keeps shared or cyclic references in a larger copy from being copied twice.
		/// </summary>
		public ku_z_propz_prubh_sType CopyTo(ku_z_propz_prubh_sType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A fresh context means each Clone is an independent copy. Because InitDefaults runs on
		/// the new instance first, the copied values then overwrite any defaults.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new ku_z_propz_prubh_sType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the three values, through the setters, so dest raises change notifications.
		/// It does not use the context.
		/// </summary>
		public ku_z_propz_prubh_sType CopyToAtomic(ku_z_propz_prubh_sType dest)
		{
			dest.ks_popis = ks_popis;
			dest.ks_duv_prub_h = ks_duv_prub_h;
			dest.ks_klin_uvaha = ks_klin_uvaha;
			return dest;
		}
	#endregion "Copy ..."
		
		public override string ToString()
		{
			// Null and empty values are left out. For example, "A", null and "C" give "A, C".
			var s = new [] { ks_popis ?? "", ks_duv_prub_h ?? "", ks_klin_uvaha ?? "" };
			return (from o in s where o != "" select o).Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			
			if(_n == null)
				_n = new Node() { Name="ku_z_propz_prubh_sType" };
			
			Node typeNode;
			// If this object is already mapped, its existing node's children are reused instead of
			// being built again.
			if(ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			
			// The mapping is registered before the children are added, so a reference back to this
			// object finds the mapping instead of recursing.
			ctx.AddNode(this, _n); // Add node for this -> _n mapping to prevent infinite loops
			
			// The required elements are always shown, with "" standing in for null. The optional
			// ks_klin_uvaha is added only when it is set.
			_n.Add(new Node() { Name = "ks_popis", Label = "popis problému A.2.7.7.1.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFZ.htm", Description = "Popis problému volným textem. (povinné)", Value = ks_popis ?? "", ValueObj = ks_popis, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ks_duv_prub_h", Label = "důvod a průběh hospitalizace A.2.7.7.1.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFZ.htm", Description = "Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci). (povinné)", Value = ks_duv_prub_h ?? "", ValueObj = ks_duv_prub_h, MinOccurs = 1, MaxOccurs = 1 });
			if(this.ks_klin_uvaha != null) _n.Add(new Node() { Name = "ks_klin_uvaha", Label = "klinická úvaha A.2.7.7.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFZ.htm", Description = "Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (volitelné)", Value = ks_klin_uvaha ?? "", ValueObj = ks_klin_uvaha, MinOccurs = 0, MaxOccurs = 1 });

			_n.ValueObj = this;
			return _n;
		}
	}
}
