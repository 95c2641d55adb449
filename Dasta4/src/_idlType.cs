using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Numerics;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using M = global::Dasta4.http___tempuri_org_ds032002;

namespace Dasta4
{
  namespace http___tempuri_org_ds032002
  {
    
    
    #region _idlType  
    [Field(NodeUri = "http://tempuri.org/ds032002:_idlType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _idlType : INativeSerializable , IValidatable, ITree , System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {    
      private System.ComponentModel.PropertyChangedEventHandler myPropertyChanged;
      
      /// <summary>
      /// idlp
      /// </summary>
      protected BindingList<idlp> _idlp;
      
        #region Initiation
        public _idlType()
        { 
            idlp = new BindingList<idlp>();
            InitDefaults();
        }
        
        public _idlType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        #endregion
        #region NotifyPropertyChanged
        //INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref myPropertyChanged, newEvent, assumed);
                }
                while (handler != assumed);
            }
            remove
            {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref myPropertyChanged, newEvent, assumed);
                }
                while (handler != assumed);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            try
            {
                if (myPropertyChanged != null) myPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));    
        }
        #endregion
              
        #region INativeSerializable methods
        public virtual void Serialize(XmlWriter xw)
        {
            //virtual property idlp
            if (idlp != null)
            {
                foreach (INativeSerializable item in idlp)
                {    
                    XmlUtil.WriteSerializableElement(xw, item, "idlp", "http://tempuri.org/ds032002");
                }
            }
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_idlType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static global::Dasta4.http___tempuri_org_ds032002._idlType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            //base elements and attributes
            if(xr.MoveToFirstAttribute()) {
                
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") { 
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421 }); 
                }
            }
            
            global::Dasta4.http___tempuri_org_ds032002._idlType newObj = new global::Dasta4.http___tempuri_org_ds032002._idlType();
            
            //go back to element
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement) {
                int elemDepth = xr.Depth;
                xr.ObjectParsingStart(newObj);
                
                //read next and parse properties
                xr.Read();
                //property idlp
                BindingList<global::Dasta4.http___tempuri_org_ds032002.idlp> idlpTmp = new BindingList<global::Dasta4.http___tempuri_org_ds032002.idlp>();
                while (global::Dasta4.http___tempuri_org_ds032002.idlp.CanDeserialize(xr, "idlp", "http://tempuri.org/ds032002"))
                {
                    idlpTmp.Add(global::Dasta4.http___tempuri_org_ds032002.idlp.Deserialize(xr));
                }
                newObj.idlp = idlpTmp;
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421 });
                    while (xr.Read() && xr.Depth != elemDepth) {}
                }
            }
            else xr.ObjectParsingStart(newObj);
            
            //read node end tag ("</tagname>")
            xr.Read();
            //finish parsing
            xr.ObjectParsingEnd(newObj);
            
            return newObj;
        }
        public static new global::Dasta4.http___tempuri_org_ds032002._idlType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xmlReader = XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4.http___tempuri_org_ds032002._idlType toReturn = null;
                
                try
                {
                    //read node
                    toReturn = global::Dasta4.http___tempuri_org_ds032002._idlType.Deserialize(xmlReader);
                    
                    //check if whole file was parsed
                    if (!xmlReader.EOF) xmlReader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xmlReader));
                }
                catch(Exception e) {
                    xmlReader.AddException(e);
                }

                // throw exceptions if any invalid values
                xmlReader.ThrowExceptionsIfAny();
                
                return toReturn;
            }
        }
        public static new global::Dasta4.http___tempuri_org_ds032002._idlType Deserialize(string s)
        {
            return global::Dasta4.http___tempuri_org_ds032002._idlType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public static new global::Dasta4.http___tempuri_org_ds032002._idlType DeserializeFromFile(string path)
        {   
            using (var sr = System.IO.File.OpenRead(path))
            {
                return global::Dasta4.http___tempuri_org_ds032002._idlType.Deserialize(sr, null);
            }
        }
        public async static new Task<global::Dasta4.http___tempuri_org_ds032002._idlType> DeserializeFromFileAsync(string path)
        {   
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return global::Dasta4.http___tempuri_org_ds032002._idlType.Deserialize(ms, null);
            }
        }
        /// <summary>
        /// returns true if current element from XmlReader can be deserialized as _idlType.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        #endregion

        #region Validate
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            // Element name and index
            if (anonymous) 
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}idl");
                path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}idl" + (index != null ? "[" + (index + 1) + "]" : ""); 
            }        
            ValidateIdlp(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// is required.
        /// </summary>
        public void ValidateIdlp(ValidationContext ctx, string path = null)
        {
            // validate IValidatable.
            if (idlp != null && idlp.Count() > 0)
            {
                int cnt = 0;
                foreach (IValidatable item in idlp)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}idlp[" + (cnt + 1) + "]", false, false, cnt);
                    cnt++;
                }
            } else ctx.AddViolation(new SchemaViolation ( path + '/' +@"Q{http://tempuri.org/ds032002}idlp", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3428 });
        }
        #endregion

        // Virtual property idlp
        /// <summary>
        /// idlp
        /// </summary>
        [Field(Label = "idlp", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "http://tempuri.org/ds032002:_idlType:idlp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<global::Dasta4.http___tempuri_org_ds032002.idlp> idlp
        {
            get
            {
                return _idlp;
            }
            set
            {
                if (value != _idlp)
                {
                    _idlp = value;

                    if (value != null)
                    {
                        foreach (var item in value)
                        {
                            item.__Parent = this;
                        }

                        BindingList<global::Dasta4.http___tempuri_org_ds032002.idlp> list = this.idlp;
                        list.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("idlp"));
                        };
                    }

                    NotifyPropertyChanged("idlp");
                }
            }
        }
	      // Virtual property __Parent
        /// <summary>
        /// __Parent
        /// </summary>
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_idlType:__Parent")]
      #if !NET40
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      #endif
        public object __Parent { get; set; }

        #region Mapping
        /// <summary>
        /// Asigns value to other instance.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType dest, MappingContext ctx)
        {
            try
            {
                // non-atomic child idlp
                if (this.idlp != null && this.idlp.Any())
                    dest.idlp = LinqUtil.ToBindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType>(this.idlp.Select(o => o.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType(), ctx)));
            }
            catch (Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Assigns value of this instance to other instance.
        /// </summary>
        public _idlType CopyTo(global::Dasta4.http___tempuri_org_ds032002._idlType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest; // Circular reference
                
            // non-atomic child idlp
            if (this.idlp != null && this.idlp.Any())
                dest.idlp = LinqUtil.ToBindingList<global::Dasta4.http___tempuri_org_ds032002.idlp>(this.idlp.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.idlp>(o), ctx)));

            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Returns copy of this instance (as an independent object that doesn't share references with original instance).
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _idlType(), new MappingContext());
        }
        
        /// <summary>
        /// Asigns value to other instance.
        /// </summary>
        public _idlType CopyToAtomic(global::Dasta4.http___tempuri_org_ds032002._idlType dest)
        {
            return dest;
        }
        #endregion
        #region ToString
        /// <summary>
        /// Returns string containing values of this object clearly readable for humans.
        /// Uses property order specified in xsd file.
        /// </summary>
        public override string ToString()
        {
            string[] elems = new string[]
            {
                this.idlp != null ? LinqUtil.Join(this.idlp.Select(o => o + ""), ", ") : ""
            };
            return LinqUtil.Join(elems.Where(o => o != ""), ", ");
        }
        #endregion
        #region ToNode
        /// <summary>
        /// Try get node from ctx (using this as key), if success, add children from typenode to node, else create new node and add it to ctx for this object and continue in serialization (add virtual properties to node).
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = "_idlType" };
            // try get node for this from NodeMap
            obvaRel.Xsd.Node __n; 
            if (ctx.TryGetNode(this, out __n))
            {
                // if found, clone type node and add its children to current node.
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            
            ctx.AddNode(this, _n);
            // add idlp as children
            if (this.idlp != null)
            {
                int iidlp = 0;
                foreach (var item in this.idlp.OfType<ITree>())
                {
                    _n.Add(item.ToNode(new Node() { Name = "idlp", Label = "idlp", ValueObj = item, Index = iidlp, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                    iidlp++;
                }
            }
            // add this as value
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
    #endregion
  }
}
