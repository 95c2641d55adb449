/*
 * Holds a single DataProperty child as a model group and can write, read, copy and validate it.
 * The group writes no element of its own and reads none: Serialize emits only the owl:DataProperty
 * child, and Deserialize starts at the reader's current element. The constructor creates an empty
 * DataProperty, and Deserialize replaces it only when the reader is on a matching element, so the
 * field begins non-null. Validate wraps the child check in the context's OnBeforeValidate and
 * Validate hooks unless a derived class says it is calling.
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
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyExpression",XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public  class DataPropertyExpression_group : INativeSerializable,IValidatable,INotifyPropertyChanged
    {
        private DataProperty __DataProperty;
        [FieldAttribute(Label="owl:DataProperty",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyExpression:DataProperty")]
        public  DataProperty DataProperty
        {
            get	{
                return this.__DataProperty;
            }
            set {
                // The comparison is by reference, so assigning the same instance raises no
                // PropertyChanged, while a different but equal object does.
                if (!object.ReferenceEquals(value,this.__DataProperty))
                {
                    this.__DataProperty = value;
                    this.NotifyPropertyChanged("DataProperty");
                }
            }
        }

        public  DataPropertyExpression_group CopyTo(DataPropertyExpression_group dest)
        {
            // Makes a deep copy through DataProperty.CopyTo into a fresh instance; when the source
            // is null, dest keeps what it had, which for a new dest is its constructor's empty
            // DataProperty.
            if (this.DataProperty != null) dest.DataProperty = this.DataProperty.CopyTo(new DataProperty());
            return dest;
        }

        public override string ToString()
        {
            // A null DataProperty becomes "" through null + "" and is filtered out, so it adds
            // nothing to the joined text.
            return LinqUtil.Join((new[] {this.DataProperty + ""}).Where(o => o != ""), ", ");
        }

        public  DataPropertyExpression_group()
        {
            // Starting non-null means a fresh object passes the Required check in
            // ValidateDataProperty.
            this.DataProperty = new DataProperty();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
        }


        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteSerializableElement(xw,this.DataProperty,"DataProperty","http://www.w3.org/2002/07/owl#");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static  DataPropertyExpression_group Deserialize(XmlReaderEx xr)
        {
            DataPropertyExpression_group ret = new DataPropertyExpression_group();
            
            xr.MoveToElement();
            xr.ObjectParsingStart(ret);

            // When the reader is not on owl:DataProperty, nothing is read and ret keeps the
            // constructor's empty DataProperty, so an absent element is not reported here.
            if (DataProperty.CanDeserialize(xr,"DataProperty","http://www.w3.org/2002/07/owl#")) ret.DataProperty = DataProperty.Deserialize(xr);        
            
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static  bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
        {
            // localName and ns are ignored; the answer depends only on whether the reader is on an
            // owl:DataProperty element.
            return DataProperty.CanDeserialize(xr,"DataProperty","http://www.w3.org/2002/07/owl#");
        }


        public virtual void Validate(ValidationContext ctx,string path = null, bool anonymous = true, bool calledFromDerived = false,int? index = 0)
        {
            // A derived class passes calledFromDerived true and runs these hooks itself, so they
            // fire once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
            
            ValidateDataProperty(ctx,path);

            if (!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        public  void ValidateDataProperty(ValidationContext ctx,string path = null)
        {
            if (this.DataProperty != null)
            {
                this.DataProperty.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataProperty",false,false,0);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}DataProperty","Required",null,null,null));
        }
    }
}
