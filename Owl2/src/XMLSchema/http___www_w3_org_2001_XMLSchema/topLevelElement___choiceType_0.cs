/*
 * Holds the either-or type child of a top-level element, a local simple type or a local complex
 * type, which has no wrapper element of its own in the XML. Deserialize tries simpleType first and
 * reads complexType only when no simple type was found, so input fills at most one of them, while
 * Serialize writes whatever is set. GetValue, ToString, ToNode and Validate all give simpleType
 * priority when both are set, and Validate records a NonEmptyChoiceRequired violation when neither
 * is. The owning element stores an instance in _choice_0, and its setter makes the owner this
 * object's __Parent.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;

  public partial class topLevelElement
  {
    [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:_choice_0")]
    public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
    {
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Method for raising the property changed event.
      /// </summary>
      /// <param name="propertyName">Name of changed property.</param>
      protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
        // Handler exceptions are caught and traced so a setter still completes, and NotifyListener
        // runs afterwards either way.
        try {
          if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch (Exception ex) {
          Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }


      /// <summary>
      /// Method for serialization into an XML writer.
      /// </summary>
      /// <param name="xw">Target XML writer.</param>
      public virtual void Serialize(XmlWriter xw)
      {
        // Alternatives are handed to the writer simpleType first, the same order in which
        // Deserialize checks them.
        XmlUtil.WriteSerializableElement(xw, this.simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
        XmlUtil.WriteSerializableElement(xw, this.complexType, "complexType", "http://www.w3.org/2001/XMLSchema");
      }

      public virtual void SerializeAsElement(XmlWriter xw)
      {
        xw.WriteStartElement("_choice_0", 
          "http://www.w3.org/2001/XMLSchema");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      
      /// <summary>
      /// Method for deserialization from XmlReader.
      /// </summary>
      /// <returns>Deserialized instance.</returns>
      public static topLevelElement.__choiceType_0 Deserialize(XmlReaderEx xr)
      {
        topLevelElement.__choiceType_0 o = new topLevelElement.__choiceType_0();
        // ObjectParsingStart is called at once with the reader still on the child element, because
        // this type has no start tag of its own to step past.
        xr.ObjectParsingStart(o);
        if (XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType.CanDeserialize
          (xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) 
          o.simpleType = XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType.Deserialize(xr);
        // The empty branch means a simple type that was found ends the choice; complexType is
        // tried only otherwise.
        if (o.simpleType != null) {
        } else {
          if (XMLSchema.http___www_w3_org_2001_XMLSchema.localComplexType.CanDeserialize
            (xr, "complexType", "http://www.w3.org/2001/XMLSchema")) 
            o.complexType = XMLSchema.http___www_w3_org_2001_XMLSchema.localComplexType.Deserialize(xr);
          if (o.complexType != null) {
          }
        }
        xr.ObjectParsingEnd(o);
        return o;
      } 
      
      /// <summary>
      /// localName and ns are ignored: the match depends only on whether the reader is on a
      /// simpleType or complexType element in the XML Schema namespace.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
        return 
          XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType.CanDeserialize
          (xr, "simpleType", "http://www.w3.org/2001/XMLSchema") || 
          XMLSchema.http___www_w3_org_2001_XMLSchema.localComplexType.CanDeserialize
          (xr, "complexType", "http://www.w3.org/2001/XMLSchema");
      }

      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        // The checks run in priority order: a set simpleType is validated and complexType is then
        // not looked at, and with neither set the violation goes at the unchanged path.
        if (this.simpleType != null) {
          this.simpleType.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType"+((index != null) ? "["+(index + 1)+"]" : ""), false);
        } else if (this.complexType != null) {
          this.complexType.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}complexType"+((index != null) ? "["+(index + 1)+"]" : ""), false);
        } else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      /// <summary>
      /// Validate does not call this method or ValidateComplexType, and both build the path step
      /// without an index suffix.
      /// </summary>
      public void ValidateSimpleType(ValidationContext ctx, string path = null)
      {
        if (this.simpleType != null) {
          this.simpleType.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", false);
        }
      }
      public void ValidateComplexType(ValidationContext ctx, string path = null)
      {
        if (this.complexType != null) {
          this.complexType.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}complexType", false);
        }
      }
      /// <summary>
      /// SimpleType.
      /// </summary>
      [FieldAttribute(Label = "simpleType", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:_choice_0:simpleType")]
      public localSimpleType simpleType
      {
        get { return this._simpleType; }
        set {
          if (value != this._simpleType) {
            this._simpleType = value;
            if (value != null) value.__Parent = this;
            this.NotifyPropertyChanged("simpleType");
          }
        }
      }
      protected localSimpleType _simpleType;

      /// <summary>
      /// ComplexType.
      /// </summary>
      [FieldAttribute(Label = "complexType", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:_choice_0:complexType")]
      public localComplexType complexType
      {
        get { return this._complexType; }
        set {
          if (value != this._complexType) {
            this._complexType = value;
            if (value != null) value.__Parent = this;
            this.NotifyPropertyChanged("complexType");
          }
        }
      }
      protected localComplexType _complexType;

      [FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:_choice_0:__Parent")]
      [XmlIgnore]
      [NotMapped]
      public object __Parent
      {
        get { return this.__Parent_; }
        set { this.__Parent_ = value; }
      }
      private object __Parent_;

      public topLevelElement.__choiceType_0 CopyTo(topLevelElement.__choiceType_0 dest, MappingContext ctx)
      {
        // Both alternatives are copied; the setters parent the copies to dest.
        if (this.simpleType != null) dest.simpleType = (localSimpleType)this.simpleType.Clone(); else dest.simpleType = null;
        if (this.complexType != null) dest.complexType = (localComplexType)this.complexType.Clone(); else dest.complexType = null;
        // The alternatives are cloned through their own Clone and this ctx is not passed to them;
        // AfterCopy runs once both are set.
        ctx.AfterCopy(this, dest);
        return dest;
      }
      
      public object Clone()
      {
        return CopyTo(new topLevelElement.__choiceType_0(), new MappingContext());
      }
      
      /// <summary>
      /// Method for copying values from another instance.
      /// </summary>
      /// <param name="dest">Destination instance.</param>
      /// <returns>Destination instance.</returns>
      public topLevelElement.__choiceType_0 CopyToAtomic(topLevelElement.__choiceType_0 dest)
      {
        // Returns dest unchanged, since this type holds no scalar values to copy.
        return dest;
      }
      
      public object GetValue()
      {
        // Returns null when neither alternative is set.
        if (this.simpleType != null) return this.simpleType; else if (this.complexType != null) return this.complexType; else return null;
      }
      
      public override string ToString()
      {
        if (this.simpleType != null) return this.simpleType.ToString(); else if (this.complexType != null) return this.complexType.ToString(); else return null;
      }

      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "_choice_0" };
        Node node;
        if (ctx.TryGetNode(this, out node)) {
          _n.AddChildrenFromTypeNode(node);
          return _n; 
        } else {
          ctx.AddNode(this, _n);
          _n.ValueObj = this;
          if (this.simpleType != null) {
            // With an alternative set, the node returned is the alternative's own node, not _n,
            // which stays registered in ctx for this instance with no children added.
            return this.simpleType.ToNode(new Node { Name = "simpleType", Label = "simpleType", ValueObj = this.simpleType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
          } else if (this.complexType != null) {
            return this.complexType.ToNode(new Node { Name = "complexType", Label = "complexType", ValueObj = this.complexType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
          } else return _n;
        }
      }
    }
  }
}
