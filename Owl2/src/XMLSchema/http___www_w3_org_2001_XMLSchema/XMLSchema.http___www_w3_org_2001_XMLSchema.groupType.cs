/*
 * Models an XML Schema group element as a bindable object that covers explicit groups, named
 * groups and group references. Deserialize reads the name, ref, minOccurs and maxOccurs
 * attributes, then an optional annotation and the particle children. Serialize writes them back,
 * leaving out occurrence values equal to the default of 1. Property setters raise change
 * notifications and set __Parent on child particles and on maxOccurs. Validate walks the particles
 * and maxOccurs with indexed paths, CopyTo and Clone build deep copies through a MappingContext,
 * and ToNode turns the object into a generic Node tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Xml;
using System.Numerics;
using System.ComponentModel;


namespace XMLSchema.http___www_w3_org_2001_XMLSchema {

    
/// <summary>
/// group type for explicit groups, named top-level groups and group references
/// </summary>

[Field(XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:groupType", Description=@" group type for explicit groups, named top-level groups and group references")]
public class groupType: annotated, INativeSerializable,IValidatable, ITree,INotifyPropertyChanged, ICloneable,IOpenAttrs {

    //class cons
    public groupType() {
        // The particle list is assigned through the setter, so list change handling is hooked
        // before the defaults are applied.
        xs_particle = new BindingList<particle_group>();

        InitDefaults();
    }

    /// <summary>
    /// With false, minOccurs and maxOccurs stay unset and xs_particle is not created, so it stays
    /// null until it is assigned.
    /// </summary>
    public groupType(bool initDefaults){
        if (initDefaults) InitDefaults();       
    }



    /// <summary>
    /// The defaults mirror the schema's default occurrence of exactly one, and maxOccurs is built
    /// by parsing the string "1" through allNNI. The base defaults run after this class's own.
    /// </summary>
    public override void InitDefaults() {
        minOccurs = ((BigInteger) 1);
        maxOccurs = allNNI.DeserializeFromString("1", null, null, null);
        

        base.InitDefaults();
    }

    //class methods
    public override void Serialize(XmlWriter xw) {
    
            XmlUtil.WriteAttribute(xw, name, "name",@"");
            XmlUtil.WriteAttribute(xw, @ref, "ref",@"");
        
                // Occurrence values are compared with the default 1 as text and written only when
                // they differ. For example, minOccurs 0 writes minOccurs="0", while minOccurs 1
                // writes no attribute.
                if (minOccurs.ToString() != ((BigInteger) 1).ToString())
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minOccurs), "minOccurs",@"");
        
            // maxOccurs is a reference type and needs a null check; a null value writes nothing.
            if (maxOccurs != null && maxOccurs.ToString() != allNNI.DeserializeFromString("1", null, null, null).ToString())
            XmlUtil.WriteAttribute(xw, maxOccurs.SerializeToString(), "maxOccurs",@"");
        
    
        // Base output comes after this type's attributes and before the particle elements, which
        // is the order in which Deserialize reads annotation and particles back.
        base.Serialize(xw);
        
                       if (xs_particle != null) {
                            foreach (INativeSerializable xs_particle1 in xs_particle) {
                                 // Each particle is written as its own element, in list order.
                                 XmlUtil.WriteOpaqueSerializableElement(xw, xs_particle1);
                            }
                        }
        
    }

    public override void SerializeAsElement(XmlWriter xw) {
        // Serialize writes no start or end tag itself, so this wraps its output in a groupType
        // element in the XML Schema namespace.
        xw.WriteStartElement("groupType", "http://www.w3.org/2001/XMLSchema");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start tag. Each attribute read goes through xr.Try, so the
    /// handling of a bad value is left to the reader. A missing attribute leaves the constructor's
    /// default in place, for example minOccurs 1.
    /// </summary>
    public static groupType Deserialize(XmlReaderEx xr) {
        groupType o = new groupType();

        if (xr.MoveToAttribute("id", "")) xr.Try(()=>o.id=(string)(xr.ReadContentAsString()));
if (xr.MoveToAttribute("name", "")) xr.Try(()=>o.name=(string)(xr.ReadContentAsString()));
// ref is passed through DeserializerMapper.Qualify with the reader before it is stored, unlike
// name, which is stored as read.
if (xr.MoveToAttribute("ref", "")) xr.Try(()=>o.@ref=(string)(DeserializerMapper.Qualify(xr, xr.ReadContentAsString())));
if (xr.MoveToAttribute("minOccurs", "")) xr.Try(()=>o.minOccurs=(BigInteger?)(TypeParser.ParseBigInteger(xr.ReadContentAsString())));
if (xr.MoveToAttribute("maxOccurs", "")) xr.Try(()=>o.maxOccurs=(allNNI)(allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr, null))); 
        // Returns the reader from the last attribute to the element node, so that IsEmptyElement
        // and Depth describe the element itself.
        xr.MoveToElement();

        if (!xr.IsEmptyElement) {
            // Remembers the element's depth so the skip loop below can find the matching end tag.
            int depth = xr.Depth;
            
                        xr.ObjectParsingStart(o);
                    
            // Steps onto the first child node.
            xr.Read();
            
       // annotation is accepted only as the first child; an annotation that appears after a
       // particle is not read here.
       if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
        
            BindingList< particle_group> bxs_particle = new BindingList< particle_group>();
            
            // Collects consecutive particle children and stops at the first node that
            // particle_group.CanDeserialize rejects. For example, children [annotation, particle,
            // particle, other] give a list of two.
            while (particle_group.CanDeserialize(xr, "particle", "http://www.w3.org/2001/XMLSchema")) {
                bxs_particle.Add(particle_group.Deserialize(xr));
            }
            
            // Assigning through the setter sets __Parent on every parsed particle.
            o.xs_particle = bxs_particle;
        
            // Any content left after the particles is skipped: the reader advances until it is
            // back at the element's own depth, which is its end tag.
            if (xr.NodeType != XmlNodeType.EndElement) {
                while (xr.Read() && xr.Depth != depth) ;
            }
        } else {
            
                        // An empty element still raises ObjectParsingStart, so every parsed object
                        // gets a start and an end notification.
                        xr.ObjectParsingStart(o);
                    
        }
        // Moves past the end tag or the empty element, leaving the reader on the next node for the
        // caller.
        xr.Read();

        xr.ObjectParsingEnd(o);
        return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName,string ns) {
        // Matches only an element node with the given local name and namespace URI; the prefix
        // plays no part.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
    }


    //validation
    public override void Validate(ValidationContext ctx,string path = null,bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        base.Validate(ctx, path, anonymous,true, 0);
        // OnBeforeValidate and ctx.Validate bracket the member checks and are skipped when a
        // derived type calls in, which leaves those calls to that type.
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

        ValidateXs_particle(ctx,path); ValidateName(ctx,path); Validate_ref(ctx,path); ValidateMinOccurs(ctx,path); ValidateMaxOccurs(ctx,path); 
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);

    }

    
        public
        void ValidateXs_particle(ValidationContext ctx, string path = null) {
            if (xs_particle != null && xs_particle.Count() >0) {
                int u = 0;
                foreach (IValidatable o in xs_particle) {
                    o.Validate(ctx, (path==null ? "": path+"/") + "Q{http://www.w3.org/2001/XMLSchema}xs:particle" + "["+(u+1)+"]",false, false, u);u++;
                }
            }
            
        }
        public
        void ValidateName(ValidationContext ctx, string path = null) {
            if (name!= null) {
            }
            
        }
        public
        void Validate_ref(ValidationContext ctx, string path = null) {
            if (@ref!= null) {
            }
            
        }
        public
        void ValidateMinOccurs(ValidationContext ctx, string path = null) {
            if (minOccurs.HasValue) {
                ;
            }
            
        }
        public
        void ValidateMaxOccurs(ValidationContext ctx, string path = null) {
            if (maxOccurs != null) {
                // The path gets the suffix [@maxOccurs]; a null path yields just "[@maxOccurs]".
                maxOccurs.Validate(ctx,path + "[@maxOccurs]",true, false, 0);
            }
            
        }


    //class properties
    
        

        [Field(Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:xs:particle", Label = @"xs:particle")]
        public BindingList< particle_group> xs_particle {
            get {
                return _xs_particle;
            }
            set {
                // The comparison is by reference, so assigning the same list again does nothing.
                if (value != _xs_particle) {
                    _xs_particle = value;
                    if (value != null) {
                        foreach (particle_group o in value) {
                             // Existing items are reparented here because the ItemAdded handler
                             // below only covers later additions.
                             o.__Parent = this;
                        }
                        
            // Items added later get __Parent set. Every list change, not only an addition,
            // forwards a property change for xs_particle through NotifyListener.
            xs_particle.ListChanged += (sender, e) => {
                if (e.ListChangedType == ListChangedType.ItemAdded) {
                    if (xs_particle[e.NewIndex] != null)
                         xs_particle[e.NewIndex].__Parent = this;
                }
                this.NotifyListener(new PropertyChangedEventArgs("xs_particle"));
            };

                    }
                    NotifyPropertyChanged("xs_particle");
                }
            }
        }

        
            protected BindingList< particle_group> _xs_particle;
        
    

        [Field(Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:name", Label = @"name")]
        public string name {
            get {
                return _name;
            }
            set {
                if (value != _name) {
                    _name = value;
                    NotifyPropertyChanged("name");
                }
            }
        }

        
            protected string _name;
        
    

        [Field(Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:ref", Label = @"ref")]
        public string @ref {
            get {
                return __ref;
            }
            set {
                if (value != __ref) {
                    __ref = value;
                    NotifyPropertyChanged("ref");
                }
            }
        }

        
            protected string __ref;
        
    

        [Field(Optional = true, Default="1", NodeUri="http://www.w3.org/2001/XMLSchema:groupType:minOccurs", Label = @"minOccurs")]
        public BigInteger? minOccurs {
            get {
                return _minOccurs;
            }
            set {
                // This is a nullable comparison, so a change from null to a value, or back, also
                // notifies.
                if (value != _minOccurs) {
                    _minOccurs = value;
                    NotifyPropertyChanged("minOccurs");
                }
            }
        }

        
            protected BigInteger? _minOccurs;
        
    

        [Field(Optional = true, Default="1", NodeUri="http://www.w3.org/2001/XMLSchema:groupType:maxOccurs", Label = @"maxOccurs")]
        public allNNI maxOccurs {
            get {
                return _maxOccurs;
            }
            set {
                if (value != _maxOccurs) {
                    _maxOccurs = value;
                    // Among the scalar properties, only maxOccurs gets __Parent set; assigning
                    // null clears the field without any reparenting.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("maxOccurs");
                }
            }
        }

        
            protected allNNI _maxOccurs;
        
    

    //clones

    public groupType CopyTo(groupType dest, MappingContext ctx) {
        // Plain values are copied first through CopyToAtomic, then the nested objects.
        CopyToAtomic(dest);
        
                // annotation is assigned by reference, so the source and the copy share one
                // annotation object.
                if (this.annotation != null)
            dest.annotation = this.annotation;
        else dest.annotation = null; 
    
                    // Each particle is copied into the instance that ctx.GetInstance returns for
                    // it. A null or empty source list clears an existing destination list in place
                    // instead of replacing it.
                    if (xs_particle != null && xs_particle.Any())
                        dest.xs_particle = xs_particle.Select(o=>o.CopyTo(ctx.GetInstance<particle_group>(o), ctx)).ToBindingList();
                    else if(dest.xs_particle != null) dest.xs_particle.Clear();
                
            // maxOccurs is deep-copied the same way, and null carries over as null.
            if (maxOccurs != null)
            dest.maxOccurs = maxOccurs.CopyTo(ctx.GetInstance<allNNI>(maxOccurs), ctx);
        else dest.maxOccurs = null; 
    

        // AfterCopy runs once the destination is fully filled.
        ctx.AfterCopy(this, dest);
        return dest;
    }

    public object Clone() {
        // Each Clone call starts with a fresh MappingContext, so no mappings carry over between
        // calls.
        return this.CopyTo(new groupType(),new MappingContext());
    }


    /// <summary>
    /// Copies only the plain-valued members; maxOccurs, the particles and annotation are left to
    /// CopyTo.
    /// </summary>
    public groupType CopyToAtomic(groupType dest) {
        // anyAttribute is assigned by reference, while minOccurs is a nullable value and is
        // copied.
        dest.anyAttribute = this.anyAttribute;
        
            dest.id = id;
        
            dest.name = name;
        
            dest.@ref = @ref;
        
        dest.minOccurs = minOccurs;
        
        return dest;
    }

   
    public override string ToString() {
        string[] t =  new string[] {
            this.anyAttribute + "",
            this.annotation + "",
            
         id ==null? "" : id +"", 
     
         xs_particle == null ? "": xs_particle.Select(o=>o + "").Join(", "), 
      
         name ==null? "" : name +"", 
     
         @ref ==null? "" : @ref +"", 
     
            minOccurs + "",
            maxOccurs + ""
        };

        // Empty parts are dropped before the join. For example, name "g" with minOccurs 1,
        // maxOccurs printing as "1" and no other values gives "g, 1, 1".
        return t.Where(o=>o!="").Join(", ");
    }

    public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
        // When no context is passed, a fresh one is created, so each top-level call starts with no
        // remembered objects.
        if (ctx==null) ctx = new MappingContextBase();
            if (_n==null){ 
                _n = new Node() {Name = "groupType" };
            } 
        	Node n;
        	// An object already mapped in ctx is not expanded again: the children of its earlier
        	// node are copied into _n, so a repeated reference is not walked twice.
        	if (ctx.TryGetNode(this, out n)) {
        	    _n.AddChildrenFromTypeNode(n);
        	    return _n;
        	} else ctx.AddNode(this, _n);

               if (id != null)
                        _n.Add(new Node() {Name = "id", Label="id", Value = id +"", ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
                
                if (name != null)
                        _n.Add(new Node() {Name = "name", Label="name", Value = name +"", ValueObj = name, MinOccurs = 0, MaxOccurs = 1});
                
                if (@ref != null)
                        _n.Add(new Node() {Name = "ref", Label="ref", Value = @ref +"", ValueObj = @ref, MinOccurs = 0, MaxOccurs = 1});
                
                if (minOccurs.HasValue)
                        _n.Add(new Node() {Name = "minOccurs", Label="minOccurs", Value = minOccurs + "",  ValueObj = minOccurs, MinOccurs = 0, MaxOccurs = 1});
                
                if (maxOccurs != null)
                    _n.Add(maxOccurs.ToNode(new Node() {Name = "maxOccurs", Label="maxOccurs",  ValueObj = maxOccurs, MinOccurs = 0, MaxOccurs = 1}, ctx));
                
         
        // anyAttribute is always added, with MinOccurs 1, even when it is empty.
        _n.Add(new Node() {Name = "anyAttribute", Label = "anyAttribute",  Value = anyAttribute + "",ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1});

        if (annotation != null)
          
                _n.Add(annotation.ToNode(new Node() {Name = "annotation", Label = "xs:annotation",  ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
            
        
            if (xs_particle != null) {
                int i = 0;
                foreach (var o in xs_particle.OfType<ITree>()) {
                    // Particles that do not implement ITree are skipped and use no index, so Index
                    // counts only the nodes actually added.
                    _n.Add(o.ToNode(new Node() {Name = "xs:particle", Label = "xs:particle",  ValueObj = o,Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    i++;
                }

            }
            
        
         // The returned node's ValueObj points back to this object.
         _n.ValueObj = this;
         return _n;
    }
}



}
