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
    /// Attribute metadata requires exactly one occurrence and a minimum length of one, which
    /// ValidateValues checks against the serialized text.
    /// </summary>
    [FieldAttribute(MinOccurs=1,MaxOccurs=1,MinLength=1,NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES",XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class ENTITIES : INativeSerializable,IValidatable,ITree,INotifyPropertyChanged,ICloneable
    {
        public ENTITIES()
        {
            InitDefaults();
        }
        public ENTITIES(bool initDefaults)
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
            // A failing handler is traced and swallowed so that setting Values never throws from
            // here.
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
            // Runs after the event, even when a handler threw, so the listener is still told of
            // the change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            
        }   // NotifyPropertyChanged()
        // INativeSerializable
        public string SerializeToString(){
            // Joins with one space, the list separator of the XML text form, so ["a","b"] gives "a
            // b". An empty list gives "".
            return this.Values.Join(" ");
        } // method SerializeToString()
        public virtual void Serialize(XmlWriter xw){
            XmlUtil.WriteValue(xw, this.SerializeToString());
        } // method Serialize
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ENTITIES", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ENTITIES DeserializeFromString(string val, ENTITIES o= null, IExceptionTracker xr= null,object src= null){
            if(o==null)
                o= new ENTITIES();
            // Splits on single spaces and drops empty entries, so "a  b " gives two values, "a"
            // and "b", and an empty string gives an empty list. A null val throws here. Tabs and
            // newlines are not separators and stay inside a value.
            o.Values= new BindingList<System.String>(val.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries));
            return o;
        } // method DeserializeFromString()
        public static ENTITIES Deserialize(XmlReaderEx xr) {
            ENTITIES o= new ENTITIES();
            xr.ObjectParsingStart(o);
            ENTITIES.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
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
        /// Validates the value of simple type http___www_w3_org_2001_XMLSchema:ENTITIES.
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
            // Skipped when a derived class calls in, because that class has already run the
            // context hooks around its own checks.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);    //validate at beginning performs pruning
                
            ValidateValues(ctx, path);

            // Runs after the local checks, so the context sees this object once its own violations
            // are recorded.
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);   
        } // method Validate()

        public void ValidateValues(ValidationContext ctx, string path = null)
        {
        // The length check runs only when there is at least one value, so an empty or null list
        // raises no MinLength violation.
        if ((Values != null) && (Values.Count() > 0))
        {
            var v = (Values == null ? "" : this.SerializeToString());						
            // Any non-empty value makes the joined text at least one character long, so only a
            // list of empty or null strings reaches this violation.
            if (v.Length < 1)
                ctx.AddViolation(new SchemaViolation(path, "MinLength", "1", v, v) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 1899 });
        } // if (Values != null)
        } // ValidateValues

        
        
        #region Derived Properties
        protected BindingList<System.String> _Values = new BindingList<System.String>();
        /// <summary>
        /// Gets or sets Values derived property.
        /// </summary>
        [FieldAttribute(Optional=true,NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES:Values")]
        public BindingList<System.String> Values
        {
            get {
                return _Values;
            }
            set {
                // Compares references, so setting the same list again raises no notification.
                // Adding to or removing from the list also raises none here.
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
        [FieldAttribute(Required=true,Optional=false,NodeUri="http://www.w3.org/2001/XMLSchema:ENTITIES:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public System.Object __Parent
        {
            get;
            set;
        }   // __Parent
        #endregion


        #region ICloneable Members
        public ENTITIES CopyTo(ENTITIES dest,MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // A fresh MappingContext is used for every clone, so AfterCopy sees only this copy.
            return this.CopyTo(new ENTITIES(),new MappingContext());
        }
        #endregion
        /// <summary>
        /// This method copies only the local fields from this object to dest.  If you need to copy the whole tree, use CopyTo().
        /// </summary>
        /// <param name="dest">The object to copy to</param>
        /// <returns>The destination object, with the local properties copied from this object.</returns>
        public ENTITIES CopyToAtomic(ENTITIES dest)
        {
            // Builds a new list holding the same strings, so later adds or removes on either
            // object do not affect the other.
            dest.Values= this.Values.Select(o => o).ToBindingList(); 
        return dest;
        } // method CopyToAtomic(dest)
        /// <summary>
        /// Returns the values joined by commas.
        /// </summary>
        /// <returns>The values as a comma separated string</returns>
        public override string ToString() {
            // Null entries become empty text. An empty list gives "". ["a","b"] gives "a, b".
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
                    Name = "ENTITIES"
                };
            }
            Node existingNode;
            // An object already mapped in ctx is not expanded again. Its existing children are
            // reused, which stops repeats and loops.
            if(ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are added, so any later visit of the same object
            // finds this node.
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
            // Set only on a first visit. The early return for an already mapped object leaves
            // ValueObj unset.
            _n.ValueObj = this;
            return _n;
        } // method ToNode
        #endregion

    } // class ENTITIES

} // namespace XMLSchema.http___www_w3_org_2001_XMLSchema
