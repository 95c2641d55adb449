/*
 * Models a required choice between an owl:ObjectProperty and an owl:ObjectInverseOf, held in the
 * nested __choiceType_0. The outer group reads and writes no element of its own: it passes the
 * reader to the choice, and the choice tries ObjectProperty first and ObjectInverseOf second,
 * taking the first that matches. The choice does not stop code from setting both alternatives.
 * When both are set, ToString and Validate look only at ObjectProperty, while CopyTo copies both
 * and Serialize writes each one. Validation runs through the outer Validate, then the choice, then
 * the chosen child, and each step adds a segment to the path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyExpression",XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public  class ObjectPropertyExpression_group : INativeSerializable,IValidatable,INotifyPropertyChanged
    {
        private __choiceType_0 ___choice_0;
        [FieldAttribute(Label="_choice_0",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:_choice_0")]
        public  __choiceType_0 _choice_0
        {
            get	{
                return this.___choice_0;
            }
            set {
                // Only assigning a different instance raises PropertyChanged.
                if (!object.ReferenceEquals(value,this.___choice_0))
                {
                    this.___choice_0 = value;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }

        public  ObjectPropertyExpression_group CopyTo(ObjectPropertyExpression_group dest)
        {
            // Makes a deep copy through the choice's CopyTo, which copies whichever alternatives
            // are set.
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
            return dest;
        }

        public override string ToString()
        {
            // The choice's ToString returns null when neither alternative is set; null + "" is ""
            // and is filtered out.
            return LinqUtil.Join((new[] {this._choice_0 + ""}).Where(o => o != ""), ", ");
        }

        public  ObjectPropertyExpression_group()
        {
            // The new choice has both alternatives null, so validating it reports
            // NonEmptyChoiceRequired until one is set or read.
            this._choice_0 = new __choiceType_0();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
        }


        public virtual void Serialize(XmlWriter xw)
        {
            // No element name is given for _choice_0, which is not an element name anywhere in
            // this code; the choice writes its own child.
            XmlUtil.WriteOpaqueSerializableElement(xw,this._choice_0);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static  ObjectPropertyExpression_group Deserialize(XmlReaderEx xr)
        {
            ObjectPropertyExpression_group ret = new ObjectPropertyExpression_group();
            
            xr.MoveToElement();
            xr.ObjectParsingStart(ret);

            // The names passed are ignored by the choice's CanDeserialize, so this succeeds
            // whenever the reader is on owl:ObjectProperty or owl:ObjectInverseOf; otherwise the
            // empty default choice is kept.
            if (__choiceType_0.CanDeserialize(xr,"_choice_0","http://www.w3.org/2002/07/owl#")) ret._choice_0 = __choiceType_0.Deserialize(xr);        
            
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
        {
            // localName and ns are ignored; the test is only whether the reader is on one of the
            // two allowed elements.
            return __choiceType_0.CanDeserialize(xr,"_choice_0","http://www.w3.org/2002/07/owl#");
        }


        public virtual void Validate(ValidationContext ctx,string path = null, bool anonymous = true, bool calledFromDerived = false,int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
            
            // The path is passed unchanged, because the choice adds the chosen child's element
            // name.
            Validate_choice_0(ctx,path);

            if (!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        public  void Validate_choice_0(ValidationContext ctx,string path = null)
        {
            if (this._choice_0 != null)
            {
                // Passes anonymous true and index 0, so the choice adds the suffix "[1]" to its
                // child's path.
                this._choice_0.Validate(ctx,path,true,false,0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0","Required",null,null,null));
        }


        /// <summary>
        /// Holds one of two alternatives, ObjectProperty or ObjectInverseOf, where the schema
        /// expects exactly one.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:_choice_0")]
        public class __choiceType_0 : INativeSerializable,IValidatable,INotifyPropertyChanged
        {
            private ObjectProperty __ObjectProperty;
            [FieldAttribute(Label="owl:ObjectProperty",Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:_choice_0:ObjectProperty")]
            public  ObjectProperty ObjectProperty
            {
                get	{
                    return this.__ObjectProperty;
                }
                set {
                    if (!object.ReferenceEquals(value,this.__ObjectProperty))
                    {
                        this.__ObjectProperty = value;
                        this.NotifyPropertyChanged("ObjectProperty");
                    }
                }
            }

            private ObjectInverseOf __ObjectInverseOf;
            [FieldAttribute(Label="owl:ObjectInverseOf",Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyExpression:_choice_0:ObjectInverseOf")]
            public  ObjectInverseOf ObjectInverseOf
            {
                get	{
                    return this.__ObjectInverseOf;
                }
                set {
                    if (!object.ReferenceEquals(value,this.__ObjectInverseOf))
                    {
                        this.__ObjectInverseOf = value;
                        this.NotifyPropertyChanged("ObjectInverseOf");
                    }
                }
            }


            /// <summary>
            /// Each alternative that is set is deep-copied; when both are set, both are copied.
            /// </summary>
            public  __choiceType_0 CopyTo(__choiceType_0 dest)
            {
                if (this.ObjectProperty != null) dest.ObjectProperty = this.ObjectProperty.CopyTo(new ObjectProperty());
                if (this.ObjectInverseOf != null) dest.ObjectInverseOf = this.ObjectInverseOf.CopyTo(new ObjectInverseOf());
                return dest;
            }

            public override string ToString()
            {
                // ObjectProperty is checked first; when neither is set the result is null, not an
                // empty string.
                if (this.ObjectProperty != null) return this.ObjectProperty.ToString();
                else
                if (this.ObjectInverseOf != null) return this.ObjectInverseOf.ToString();
                else return null;
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged != null) PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
            }


            public virtual void Serialize(XmlWriter xw)
            {
                // Both writes are made in this order, one for each alternative.
                XmlUtil.WriteSerializableElement(xw,this.ObjectProperty,"ObjectProperty","http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw,this.ObjectInverseOf,"ObjectInverseOf","http://www.w3.org/2002/07/owl#");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                throw new Exception();
            }

            public static  __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                __choiceType_0 ret = new __choiceType_0();
                
                xr.MoveToElement();
                xr.ObjectParsingStart(ret);

                // ObjectProperty is tried first; once it is read, ObjectInverseOf is not checked
                // at all.
                if (ObjectProperty.CanDeserialize(xr,"ObjectProperty","http://www.w3.org/2002/07/owl#")) ret.ObjectProperty = ObjectProperty.Deserialize(xr);
                if (ret.ObjectProperty != null) { xr.ObjectParsingEnd(ret); return ret; }
                else
                {
                    if (ObjectInverseOf.CanDeserialize(xr,"ObjectInverseOf","http://www.w3.org/2002/07/owl#")) ret.ObjectInverseOf = ObjectInverseOf.Deserialize(xr);
                    if (ret.ObjectInverseOf != null) { xr.ObjectParsingEnd(ret); return ret; }
                    else
                    {
                        // When neither element matches, the choice comes back with both
                        // alternatives null and the reader has not moved, so the empty choice is
                        // reported later as NonEmptyChoiceRequired.
                        xr.ObjectParsingEnd(ret);
                        return ret;
                    }
                }
            }

            public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
            {
                // True when the reader is on either alternative element, checked with the fixed
                // names, not the arguments.
                return ObjectProperty.CanDeserialize(xr,"ObjectProperty","http://www.w3.org/2002/07/owl#") || ObjectInverseOf.CanDeserialize(xr,"ObjectInverseOf","http://www.w3.org/2002/07/owl#");
            }


            public virtual void Validate(ValidationContext ctx,string path = null, bool anonymous = true, bool calledFromDerived = false,int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
                
                // Only the first non-null alternative is validated, and when both are null the
                // violation is recorded at the choice's own path.
                if (this.ObjectProperty != null)
                {
                    // The index becomes a one-based suffix: path "x" with index 0 gives
                    // "x/Q{...}ObjectProperty[1]", and a null index adds no suffix.
                    this.ObjectProperty.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}" + "ObjectProperty" + (index != null ? "[" + (index + 1) + "]" : ""),false,false,0);
                }
                else
                if (this.ObjectInverseOf != null)
                {
                    // The path is built the same way as for ObjectProperty, e.g.
                    // "x/Q{...}ObjectInverseOf[1]" for index 0.
                    this.ObjectInverseOf.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}" + "ObjectInverseOf" + (index != null ? "[" + (index + 1) + "]" : ""),false,false,0);
                }
                else ctx.AddViolation(new SchemaViolation(path,"NonEmptyChoiceRequired",null,null,null));

                if (!calledFromDerived) ctx.Validate(this,path,anonymous);
            }

            /// <summary>
            /// Unlike Validate, these helpers add no index suffix and report nothing when the
            /// alternative is null.
            /// </summary>
            public  void ValidateObjectProperty(ValidationContext ctx,string path = null)
            {
                if (this.ObjectProperty != null)
                {
                    this.ObjectProperty.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectProperty",false,false,0);
                }
            }

            public  void ValidateObjectInverseOf(ValidationContext ctx,string path = null)
            {
                // The check is skipped without a violation when ObjectInverseOf is null.
                if (this.ObjectInverseOf != null)
                {
                    this.ObjectInverseOf.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectInverseOf",false,false,0);
                }
            }
        }
    }
}
