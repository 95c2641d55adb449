using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    /// <summary>
    /// Unlike ENTITIES, this metadata gives no occurrence or length limits, and ValidateValues adds
    /// no violations.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES_2",XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class ENTITIES_2 : INativeSerializable,IValidatable,ITree,INotifyPropertyChanged,ICloneable
    {
        public ENTITIES_2()
        {
            InitDefaults();
        }
        public ENTITIES_2(bool initDefaults)
        {
            if(initDefaults)
                InitDefaults();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// NotifyPropertyChanged will raise the PropertyChanged event, passing the source property that is being updated.
        /// </summary>
        /// <param name="propertyName">Name of the Property used to notify listeners.  This
        /// value is optional and can be populated automatically from the sender method. </param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName= "")
        {
            // A failing handler is only traced, so setting Values never throws from here.
            try
            {
                if(PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // avoid serialization exception on clone
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when an event handler threw, because that exception is caught above.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            
        }   // NotifyPropertyChanged()
        // INativeSerializable
        public string SerializeToString(){
            // Joins with one space, so ["a","b"] gives "a b". An empty list gives "".
            return this.Values.Join(" ");
        } // method SerializeToString()
        public virtual void Serialize(XmlWriter xw){
            XmlUtil.WriteValue(xw, this.SerializeToString());
        } // method Serialize
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ENTITIES_2", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ENTITIES_2 DeserializeFromString(string val, ENTITIES_2 o= null, IExceptionTracker xr= null,object src= null){
            if(o==null)
                o= new ENTITIES_2();
            // Splits on single spaces and drops empty entries, so "a  b" gives two values and ""
            // gives none. A null val throws here.
            o.Values= new BindingList<System.String>(val.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries));
            return o;
        } // method DeserializeFromString()
        public static ENTITIES_2 Deserialize(XmlReaderEx xr) {
            ENTITIES_2 o= new ENTITIES_2();
            xr.ObjectParsingStart(o);
            ENTITIES_2.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        } // method Deserialize()
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (( (xr.NamespaceURI == ns) && (xr.LocalName == localName) ) && (xr.NodeType==XmlNodeType.Element));
        } // method CanDeserialize()
        /// <summary>
        /// InitDefaults provides a hook for initialization when the class is constructed (like a constructor, 
        /// but also applies when ORM objects are constructed, those that no constructor is called, when the object
        /// is deserialized and when the object is cloned).  The class can overwrite this method and implement
        /// initialization here.
        /// </summary>
        virtual public void InitDefaults(){
        }
         /// <summary>
        /// Validates the value of simple type http___www_w3_org_2001_XMLSchema:ENTITIES_2.
        /// Adds the validation problems to the ValidationContext provided; also uses the validation context 
        /// to find what to validate and in what order.
        /// </summary>
        /// <param name="ctx">The validation context to add the problems into.  null is not allowed</param>
        /// <param name="path">Path for the element being validated</param>
        /// <param name="anonymous">true, if element being validated is not controlled by the model.
        /// This is the case for the root of the validation tree or if complextype is not (yet) known (as in .Net typed lists).</param>
        /// <param name="calledFromDerived">true if this method was called from a derived class.
        /// In this case, some validations are omitted, skipping over what was already done by the derived.</param>
        /// <param name="index">if the element being validated is a child of a list (like in .Net binding list), 
        /// this is the zero-based index of the element in the list.  null if this is not a child of a list.</param>
        /// 
        virtual public void Validate(ValidationContext ctx, string path= null, bool anonymous= true,bool calledFromDerived = false, int? index= 0)
        {
            // Skipped when a derived class calls in, because that class runs the context hooks
            // itself.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);    //validate at beginning performs pruning
                
            ValidateValues(ctx, path);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);   
        } // method Validate()

        public void ValidateValues(ValidationContext ctx, string path = null)
        {
        // This block is empty, so no value violations are ever reported for this type.
        if ((Values != null) && (Values.Count() > 0))
        {
        } // if (Values != null)
        } // ValidateValues

        
        
        #region Derived Properties
        protected BindingList<System.String> _Values = new BindingList<System.String>();
        /// <summary>
        /// Gets or sets Values derived property.
        /// </summary>
        [FieldAttribute(Optional=true,NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES_2:Values")]
        public BindingList<System.String> Values
        {
            get {
                return _Values;
            }
            set {
                // Compares references only. Changes made inside the list raise no notification
                // here.
                if (value != _Values) {
                    _Values = value; 
                   NotifyPropertyChanged("Values");
                } // if changed
            }
        }   // property Values
        
        #endregion
        
        #region Implement ITree
        /// <summary>
        /// Gets or sets __Parent
        /// </summary>
        [FieldAttribute(Required=true,Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES_2:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public System.Object __Parent
        {
            get;
            set;
        }   // __Parent
        #endregion


        #region ICloneable Members
        public ENTITIES_2 CopyTo(ENTITIES_2 dest,MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Uses a fresh mapping context for each clone.
            return this.CopyTo(new ENTITIES_2(),new MappingContext());
        }
        #endregion
        /// <summary>
        /// This method copies only the local fields from this object to dest.  If you need to copy the whole tree, use CopyTo().
        /// </summary>
        /// <param name="dest">The object to copy to</param>
        /// <returns>The destination object, with the local properties copied from this object.</returns>
        public ENTITIES_2 CopyToAtomic(ENTITIES_2 dest)
        {
            // Copies into a new list, so later changes to one object's list do not affect the
            // other.
            dest.Values= this.Values.Select(o => o).ToBindingList(); 
        return dest;
        } // method CopyToAtomic(dest)
        /// <summary>
        /// Returns the values joined by commas.
        /// </summary>
        /// <returns>The values as a comma separated string</returns>
        public override string ToString() {
            // Null entries become empty text. ["a","b"] gives "a, b".
            var retVal = string.Join(", ", new String[] { (Values == null ? "" : Values.Select(o => o ?? "").Join(", "))}.Where(o => o != ""));
            return retVal;
        }  // method ToString()

        #region ITree
        // Conversion to Generic Tree
        /// <summary>
        /// Converts this object into a tree node. This is used by Tree Viewer view. This function sets name and label
        /// and value attributes of the node.
        /// If the object was already mapped in ctx, the children of the existing node are added instead.
        /// </summary>
        /// <param name="_n">The parent node of the tree to which the new object will be attached
        /// If this is null, the object creates a new tree and returns the head node.</param>
        /// <param name="ctx">The node map uses to keep track of what nodes were already generated.</param>
        /// <returns>Node being created, it is your responsibility to attach it 
        /// to the parent node (_n.Add(retVal)).</returns>
        virtual public Node ToNode(Node _n= null, INodeMap ctx= null)
        {
            if(ctx == null)
                ctx= new MappingContextBase();
                
            if(_n == null) {
                _n= new Node() { 
                    Name = "ENTITIES_2"
                };
            }
            Node existingNode;
            // An already mapped object reuses its existing node's children instead of being
            // expanded again, which prevents cycles.
            if(ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are added, so a repeated visit finds this node.
            ctx.AddNode(this, _n);
            
            // Collections
            if(      (this.Values != null) 
                &&  (this.Values.Any()) )
            _n.Add(new Node() { 
                    Name = "Values",
                    Label = "Values",
                    Value = Values.Select(o => o ?? "").Join(", ") ?? "",
                    ValueObj = Values.Select(o => o ?? "").Join(", "),
                    MinOccurs= 0,
                    MaxOccurs= Int32.MaxValue });
            _n.ValueObj = this;
            return _n;
        } // method ToNode
        #endregion

    } // class ENTITIES_2

} // namespace XMLSchema.http___www_w3_org_2001_XMLSchema
