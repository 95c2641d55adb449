using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
#pragma warning disable 168, 169, 1591
namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1 {
  /// <summary>
  /// Serializable object, see underlying XSD File for more information.
  /// </summary>
  [global::obvaRel.Util.Field(NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse", XsdFile = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd")]
  public class registracePojistenceResponse : INativeSerializable, IValidatable, ITree, 
    INotifyPropertyChanged, ICloneable {

    /// <summary>
    /// Object constructor
    /// </summary>
    public registracePojistenceResponse() {
      InitDefaults();
    }

    /// <summary>
    /// Object constructor
    /// </summary>
    public registracePojistenceResponse(bool initDefaults) {if (initDefaults) InitDefaults();}

    #region INativeType Members
    /// <summary>
    /// Called from constructor, initializes fields if needed
    /// </summary>
    public virtual void InitDefaults() {
                }
    #endregion

    #region INotifyPropertyChanged Members
        /// <summary>
        /// A property was changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies any change in object
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // An exception thrown by a handler is only traced, so one failing subscriber cannot
            // stop the listener notification that follows.
            try      { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
    #endregion

    /// <summary>
    /// Gets/sets idZpravy Value, see <see cref="idZpravy"/>.
    /// </summary>
    protected string _idZpravy;

    /// <summary>
    /// Gets/sets cisloPojistence Value, see <see cref="cisloPojistence"/>.
    /// </summary>
    protected string _cisloPojistence;

    /// <summary>
    /// Gets/sets seznamOdbornosti Value, see <see cref="seznamOdbornosti"/>.
    /// </summary>
    protected _seznamOdbornostiType _seznamOdbornosti;

    /// <summary>
    /// Gets/sets stavVyrizeniPozadavku Value, see <see cref="stavVyrizeniPozadavku"/>.
    /// </summary>
    protected BigInteger _stavVyrizeniPozadavku;

    /// <summary>
    /// Writes serializable object into Xml Writer.
    /// </summary>
    /// <param name="xw">Xml writer to serialize to.</param>		
    public virtual void Serialize(XmlWriter xw) {
      /// Write property element, see <see cref="idZpravy"/>.
      XmlUtil.WriteElement(xw, idZpravy, "idZpravy", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");

      /// Write property element, see <see cref="cisloPojistence"/>.
      XmlUtil.WriteElement(xw, cisloPojistence, "cisloPojistence", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");

      /// Serializes property seznamOdbornosti, see <see cref="seznamOdbornosti"/>.
      XmlUtil.WriteSerializableElement(xw, seznamOdbornosti, "seznamOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");

      /// Serializes property stavVyrizeniPozadavku, see <see cref="stavVyrizeniPozadavku"/>.
      XmlUtil.WriteElement(xw, XmlConvertAtomic.ToString(stavVyrizeniPozadavku), "stavVyrizeniPozadavku", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");

    }

    /// <summary>
    /// Serializes object as element.
    /// </summary>
    /// <param name="xw">Xml writer to serialize to.</param>		
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("registracePojistenceResponse", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
      Serialize(xw);
      xw.WriteEndElement();
    }


    /// <summary>
    /// De-serializes from file with specified <paramref name="path"/>
    /// </summary>		
    public static registracePojistenceResponse DeserializeFromFile(string path)           
    {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
                                        
    }


    /// <summary>
    /// De-serializes async from file with specified <paramref name="path"/>
    /// </summary>		
    public static async Task<registracePojistenceResponse> DeserializeFromFileAsync(string path)           
    {
      // The whole file is copied into memory asynchronously, and only then parsed synchronously
      // from the memory stream. The file I/O is therefore the only awaited part.
      using (var ms = new MemoryStream())
      using (var fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        // Rewinds the stream after the copy; without this the parser would start at the end and
        // read nothing.
        ms.Position = 0;
        return Deserialize(ms);
      }                        
    }

    /// <summary>
    /// De-serializes object from XmlReader.
    /// </summary>         
    /// <param name="xr">Xml reader to de-serialize from.</param>
    /// <returns>Deserialized object.</returns>		
    public static registracePojistenceResponse Deserialize(XmlReaderEx xr) {
      registracePojistenceResponse o = new registracePojistenceResponse();
      if (xr.IsEmptyElement == false)
      {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Children are matched only in schema order: idZpravy, cisloPojistence, seznamOdbornosti,
        // stavVyrizeniPozadavku. An element that appears out of that order is not read into a
        // property and is passed over by the skip loop below.
        if (xr.IsElement("idZpravy", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() => o.idZpravy = xr.ReadElementContentAsString());
        if (xr.IsElement("cisloPojistence", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() => o.cisloPojistence = xr.ReadElementContentAsString());
        if (_seznamOdbornostiType.CanDeserialize(xr, "seznamOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) o.seznamOdbornosti = _seznamOdbornostiType.Deserialize(xr);
        // The value is parsed as a BigInteger. Parse failures go through xr.Try, so they are
        // handled by the reader and do not stop parsing of the rest of the document here.
        if (xr.IsElement("stavVyrizeniPozadavku", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() => o.stavVyrizeniPozadavku = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()));
        // Skips any children left after the four known elements, stopping when the reader comes
        // back to the depth of this element's start tag. The reader is then on the end tag, which
        // the shared Read below consumes.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth)
        {}
      }
      else
        xr.ObjectParsingStart(o);
      // One Read consumes either the end tag or the self-closing element, so the reader always
      // ends up just past this object. An empty element yields an object with all properties at
      // their defaults, and stavVyrizeniPozadavku is then zero.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// De-serializes object from XmlReader.
    /// </summary>         
    /// <param name="sr">Stream object to de-serialize from.</param>
    /// <param name="path">Path to file, if known</param>
    /// <returns>Deserialized object.</returns>		
    public static registracePojistenceResponse Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
          registracePojistenceResponse result = null;
          try
          {
            result = Deserialize(xr);
            // The reader should be at end of file after the root object. Anything left over, such
            // as a trailing second root, is recorded as an exception instead of being ignored.
            if (xr.EOF == false)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
          catch(Exception ex) {
            xr.AddException(ex);
          }
          xr.ThrowExceptionsIfAny();
          return result;
      }
    }

    /// <summary>
    /// De-serializes object from string
    /// </summary>
    public static registracePojistenceResponse Deserialize(string s) {
      // The string is encoded as UTF-8 before parsing. An encoding named in the XML declaration
      // therefore does not change how the characters are turned into bytes here.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Returns true if element specified by localName and ns and be deserialized by XmlReader.
    /// </summary>
    /// <param name="xr">Xml reader to de-serialize from.</param>
    /// <param name="localName">Local name of the element to check</param>
    /// <param name="ns">Namespace of the element to check.</param>    		
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Performs schema violations check on serializable object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null
      , bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // OnBeforeValidate and ctx.Validate run only for the outermost call, so a derived type that
      // calls this base method does not trigger them twice.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      
      // Anonymous validation numbers this element per context, so the path gets a 1-based index.
      // The second object validated in one context gets ...registracePojistencePZSB2BOdpoved[2].
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}registracePojistencePZSB2BOdpoved");
        path = (path == null ? "" : path + "/") + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}registracePojistencePZSB2BOdpoved" + (index == null ? "" : ("[" + (index + 1) + "]"));
      }
      ValidateIdZpravy(ctx, path);
      ValidateCisloPojistence(ctx, path);
      ValidateSeznamOdbornosti(ctx, path);
      ValidateStavVyrizeniPozadavku(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    

    public void ValidateIdZpravy(ValidationContext ctx, string path = null)
    {
        if (this.idZpravy != null) {
            // idZpravy may be at most 128 characters; null is allowed because the element is
            // optional.
            if (this.idZpravy.Length > 128) ctx.AddViolation(new SchemaViolation((path + "/" + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}idZpravy"), "MaxLength", "128", this.idZpravy.Length, this.idZpravy) { XsdPath = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd", XsdLineNr = 62 });
        }
    }
    

    public void ValidateCisloPojistence(ValidationContext ctx, string path = null)
    {
        if (this.cisloPojistence != null) {
            // cisloPojistence must be 9 or 10 characters when present; a null value is skipped
            // because the element is optional.
            if (this.cisloPojistence.Length < 9) ctx.AddViolation(new SchemaViolation((path + "/" + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}cisloPojistence"), "MinLength", "9", this.cisloPojistence.Length, this.cisloPojistence) { XsdPath = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd", XsdLineNr = 62 });
            if (this.cisloPojistence.Length > 10) ctx.AddViolation(new SchemaViolation((path + "/" + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}cisloPojistence"), "MaxLength", "10", this.cisloPojistence.Length, this.cisloPojistence) { XsdPath = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd", XsdLineNr = 62 });
        }
    }
    

    public void ValidateSeznamOdbornosti(ValidationContext ctx, string path = null)
    {
        // seznamOdbornosti is optional, but when it is present its own validation requires at
        // least one odbornost item.
        if (this.seznamOdbornosti != null) {
            this.seznamOdbornosti.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}seznamOdbornosti", false, calledFromDerived: false);
        }
    }
    

    public void ValidateStavVyrizeniPozadavku(ValidationContext ctx, string path = null)
    {
        // The status is compared as its decimal text against the allowed codes. Because
        // stavVyrizeniPozadavku is a BigInteger and cannot be null, this check always runs, and
        // the default of 0 passes.
        if (!(new string[] {"0", "1", "2", "9", "-1", "-2", "-3", "-4", "-9", "-10"}).Contains(this.stavVyrizeniPozadavku.ToString())) ctx.AddViolation(new SchemaViolation((path + "/" + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}stavVyrizeniPozadavku"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"9\", \"-1\", \"-2\", \"-3\", \"-4\", \"-9\", \"-10\"}", this.stavVyrizeniPozadavku, this.stavVyrizeniPozadavku) { XsdPath = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd", XsdLineNr = 62 });
    }
    
    /// <summary>
    /// Gets/sets idZpravy Value.
    /// <para>
    /// Unikátní identifikátor volání služby
    /// </para>
    /// </summary>
    [global::System.ComponentModel.DataAnnotations.MaxLength(128)]
    [Field(Label="idZpravy", Description = "Unikátní identifikátor volání služby", MaxLength = 128, Optional = true, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:idZpravy")]
    public string idZpravy { 
      get { return _idZpravy; } 
      // The change event fires only when the value actually differs, using ordinal string
      // comparison.
      set { if (value != _idZpravy) {_idZpravy = value; NotifyPropertyChanged("idZpravy"); } }
    }

    /// <summary>
    /// Gets/sets cisloPojistence Value.
    /// <para>
    ///  Cislo pojistence, ktereho se registrace tyka 
    /// </para>
    /// </summary>
    [Field(Label="cisloPojistence", Description = " Cislo pojistence, ktereho se registrace tyka ", MinLength = 9, MaxLength = 10, Optional = true, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:cisloPojistence")]
    [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
    public string cisloPojistence { 
      get { return _cisloPojistence; } 
      set { if (value != _cisloPojistence) {_cisloPojistence = value; NotifyPropertyChanged("cisloPojistence"); } }
    }

    /// <summary>
    /// Gets/sets seznamOdbornosti Value.
    /// </summary>
    [Field(Label="seznamOdbornosti", Optional = true, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:seznamOdbornosti")]
    public _seznamOdbornostiType seznamOdbornosti { 
      get { return _seznamOdbornosti; } 
      // Setting the list also sets the list's __Parent to this response, so the child can reach
      // its owner. Setting null leaves the old child's __Parent unchanged.
      set { if (value != _seznamOdbornosti) {_seznamOdbornosti = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("seznamOdbornosti"); } }
    }

    /// <summary>
    /// Gets/sets stavVyrizeniPozadavku Value.
    /// <para>
    /// Vrací stav vyřízení požadavku. Pozor, hodnota -1 se nepoužívá, vypadá to, že je v systému pro „interní“ účely.
    /// </para>
    /// </summary>
    [Field(Label="stavVyrizeniPozadavku", Enumeration=new string[] {"0","1","2","9","-1","-2","-3","-4","-9","-10"}, Required = true, Optional = false, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:stavVyrizeniPozadavku")]
    public BigInteger stavVyrizeniPozadavku { 
      get { return _stavVyrizeniPozadavku; } 
      set { if (value != _stavVyrizeniPozadavku) {_stavVyrizeniPozadavku = value; NotifyPropertyChanged("stavVyrizeniPozadavku"); } }
    }

    /// <summary>
    /// Plain values are copied first. The child list is then copied into an instance obtained from
    /// ctx, so an object that is shared in the source graph maps to a single copy.
    /// </summary>
    public registracePojistenceResponse CopyTo(registracePojistenceResponse dest, MappingContext ctx) {
      CopyToAtomic(dest);
      
      if ((this.seznamOdbornosti) != null)
        dest.seznamOdbornosti = this.seznamOdbornosti.CopyTo(ctx.GetInstance<_seznamOdbornostiType>(this.seznamOdbornosti), ctx);
      else 
        dest.seznamOdbornosti = null;
      // AfterCopy runs once dest is fully populated.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Clones the object by creating new instance and copying 
    /// each field from this to newly created one (deep clone).  
    /// </summary>
    public object Clone()
    {
      // A fresh MappingContext gives each Clone call its own map of copied instances.
      return this.CopyTo(new registracePojistenceResponse(), new MappingContext());
    }
    public registracePojistenceResponse CopyToAtomic(registracePojistenceResponse dest) {
      
      // Strings are immutable, so assigning them directly is enough for a deep copy.
      dest.idZpravy = idZpravy;
      dest.cisloPojistence = cisloPojistence;
      
      dest.stavVyrizeniPozadavku = stavVyrizeniPozadavku;
      return dest; 
    }
    
    [XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [Field(Required = true, Optional = false, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:__Parent")]
    public object __Parent
    {
      get ;
      set ;
    }
    public override string ToString() {
      // Null members are dropped from the text. Because stavVyrizeniPozadavku is a value type, its
      // null test is always false and the status is always included.
      string[] pars = new string[] { idZpravy == null ? "" : ""+idZpravy,
        cisloPojistence == null ? "" : ""+cisloPojistence,
        seznamOdbornosti == null ? "" : ""+seznamOdbornosti,
        stavVyrizeniPozadavku == null ? "" : ""+stavVyrizeniPozadavku};
      return LinqUtil.Join(pars.Where(o => o != ""), ", ");

    }

    /// <summary>
    /// Creates a node from current instance.
    /// </summary>
    public Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      Node result;
      // A node already built for this instance in ctx is returned as is, so shared or cyclic
      // references do not produce duplicate subtrees.
      if (ctx.TryGetNode(this, out result)) return result;

      if (_n == null) _n = new Node { Name = "registracePojistenceResponse" };
      if (idZpravy != null) _n.Add(new Node { Name = "idZpravy", Label = "idZpravy", Description = "Unikátní identifikátor volání služby", Value  = idZpravy == null ? "" : idZpravy, ValueObj = idZpravy, MinOccurs = 0, MaxOccurs = 1 });
      if (cisloPojistence != null) _n.Add(new Node { Name = "cisloPojistence", Label = "cisloPojistence", Description = "Cislo pojistence, ktereho se registrace tyka", Value  = cisloPojistence == null ? "" : cisloPojistence, ValueObj = cisloPojistence, MinOccurs = 0, MaxOccurs = 1 });
      if (this.seznamOdbornosti != null) _n.Add(this.seznamOdbornosti.ToNode(new Node { Name = "seznamOdbornosti", Label = "seznamOdbornosti", ValueObj = seznamOdbornosti, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // The status node is always added because the element is required (MinOccurs 1), whereas the
      // optional members are added only when not null.
      _n.Add(new Node { Name = "stavVyrizeniPozadavku", Label = "stavVyrizeniPozadavku", Value  = "" + stavVyrizeniPozadavku, ValueObj = stavVyrizeniPozadavku, MinOccurs = 1, MaxOccurs = 1 });
      _n.ValueObj = this;
      return ctx.AddNode(this, _n);
    }

    /// <summary>
    /// Serializable object, see underlying XSD File for more information.
    /// <para>
    /// Konkrétní objekt průřezové služby podle registrace
    /// </para>
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:_seznamOdbornostiType", XsdFile = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd")]
    public class _seznamOdbornostiType : INativeSerializable, IValidatable, ITree, 
      INotifyPropertyChanged, ICloneable {

      /// <summary>
      /// Object constructor
      /// </summary>
      public _seznamOdbornostiType() {
      // This constructor starts with an empty list, but the bool constructor leaves odbornost
      // null. Code that uses an instance built that way must handle a null list.
      odbornost = new BindingList<polozkaOdbornostiTyp>();
        InitDefaults();
      }

      /// <summary>
      /// Object constructor
      /// </summary>
      public _seznamOdbornostiType(bool initDefaults) {if (initDefaults) InitDefaults();}

      #region INativeType Members
      /// <summary>
      /// Called from constructor, initializes fields if needed
      /// </summary>
      public virtual void InitDefaults() {
              }
      #endregion

      #region INotifyPropertyChanged Members
          /// <summary>
          /// A property was changed.
          /// </summary>
          public event PropertyChangedEventHandler PropertyChanged;

          /// <summary>
          /// Notifies any change in object
          /// </summary>
          protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
              try      { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
              catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
              this.NotifyListener(new PropertyChangedEventArgs(propertyName));
          }
      #endregion

      /// <summary>
      /// Gets/sets odbornost Value, see <see cref="odbornost"/>.
      /// </summary>
      protected BindingList<polozkaOdbornostiTyp> _odbornost;

      /// <summary>
      /// Writes serializable object into Xml Writer.
      /// </summary>
      /// <param name="xw">Xml writer to serialize to.</param>		
      public virtual void Serialize(XmlWriter xw) {
        /// Serializes property odbornost, see <see cref="odbornost"/>.
        if (odbornost != null) foreach(INativeSerializable childObject in odbornost) XmlUtil.WriteSerializableElement(xw, childObject, "odbornost", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");

      }

      /// <summary>
      /// Serializes object as element.
      /// </summary>
      /// <param name="xw">Xml writer to serialize to.</param>		
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_seznamOdbornostiType", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
        Serialize(xw);
        xw.WriteEndElement();
      }



      /// <summary>
      /// De-serializes object from XmlReader.
      /// </summary>         
      /// <param name="xr">Xml reader to de-serialize from.</param>
      /// <returns>Deserialized object.</returns>		
      public static _seznamOdbornostiType Deserialize(XmlReaderEx xr) {
        _seznamOdbornostiType o = new _seznamOdbornostiType();
        if (xr.IsEmptyElement == false)
        {
          var depth = xr.Depth;
          xr.ObjectParsingStart(o);
          xr.Read();
          var odbornostList = new BindingList<polozkaOdbornostiTyp>();
          while (polozkaOdbornostiTyp.CanDeserialize(xr, "odbornost", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) odbornostList.Add(polozkaOdbornostiTyp.Deserialize(xr));
          o.odbornost = odbornostList;
          if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth)
          {}
        }
        else
          xr.ObjectParsingStart(o);
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }


      /// <summary>
      /// Returns true if element specified by localName and ns and be deserialized by XmlReader.
      /// </summary>
      /// <param name="xr">Xml reader to de-serialize from.</param>
      /// <param name="localName">Local name of the element to check</param>
      /// <param name="ns">Namespace of the element to check.</param>    		
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }

      /// <summary>
      /// Performs schema violations check on serializable object.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null
        , bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        
        ValidateOdbornost(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      

      public void ValidateOdbornost(ValidationContext ctx, string path = null)
      {
          // The schema requires at least one odbornost. Both a null list and an empty list produce
          // a Required violation.
          if (this.odbornost != null && this.odbornost.Count() > 0) {
            int i_odbornost = 0;
            foreach(var item in this.odbornost) {
              // Item paths use 1-based positions, as in XPath, for example .../odbornost[1]; the
              // index passed to the item itself stays 0-based.
              item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}odbornost" + "[" + (i_odbornost + 1) + "]", false, calledFromDerived: false, index: i_odbornost);
              i_odbornost++;
            }
          }
          else ctx.AddViolation(new SchemaViolation((path + "/" + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}odbornost"), "Required", null, null, null) { XsdPath = @"C:\git\ezprava\CYDEVEX\doc\b2b_rozhrani_registrace_pojistence_pzs\RegistracePojistencePZSB2B.xsd", XsdLineNr = 73 });
      }
      
      /// <summary>
      /// Gets/sets odbornost Value.
      /// </summary>
      [Field(Label="odbornost", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:_seznamOdbornostiType:odbornost")]
      public BindingList<polozkaOdbornostiTyp> odbornost { 
        get { return _odbornost; } 
        // The setter sets __Parent on every item already in the list. It also subscribes to
        // ListChanged so that items added later get the parent too, and so that listeners hear
        // about any change. The handler is added to the new list each time it is assigned, and
        // earlier lists keep theirs.
        set { if (value != _odbornost) {_odbornost = value; if (value != null) { foreach(var item in value) {item.__Parent = this;} this.odbornost.ListChanged += (sender, e) => {
                if ((e.ListChangedType == ListChangedType.ItemAdded) && (odbornost[e.NewIndex] != null))
                    odbornost[e.NewIndex].__Parent = this;
                this.NotifyListener(new PropertyChangedEventArgs("odbornost"));
              }; }NotifyPropertyChanged("odbornost"); } }
      }

      public _seznamOdbornostiType CopyTo(_seznamOdbornostiType dest, MappingContext ctx) {
        
        
        // An empty or null source clears dest's existing list instead of replacing it, so dest
        // keeps its own list instance. A null dest list stays null.
        if ((this.odbornost != null) && this.odbornost.Any())
          dest.odbornost = this.odbornost.Select(o => o.CopyTo(ctx.GetInstance<polozkaOdbornostiTyp>(o), ctx)).ToBindingList();
        else if (dest.odbornost != null)
          dest.odbornost.Clear();
        ctx.AfterCopy(this, dest);
        return dest;
      }

      /// <summary>
      /// Clones the object by creating new instance and copying 
      /// each field from this to newly created one (deep clone).  
      /// </summary>
      public object Clone()
      {
        return this.CopyTo(new _seznamOdbornostiType(), new MappingContext());
      }
      public _seznamOdbornostiType CopyToAtomic(_seznamOdbornostiType dest) {
        return dest; 
      }
      
      [XmlIgnore()]
      [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      [Field(Required = true, Optional = false, NodeUri = @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceResponse:_seznamOdbornostiType:__Parent")]
      public object __Parent
      {
        get ;
        set ;
      }
      public override string ToString() {
        string[] pars = new string[] { odbornost == null ? "" : LinqUtil.Join(odbornost.Select(o => ""+o), ", ") };
        return LinqUtil.Join(pars.Where(o => o != ""), ", ");

      }

      /// <summary>
      /// Creates a node from current instance.
      /// </summary>
      public Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        Node result;
        if (ctx.TryGetNode(this, out result)) return result;

        if (_n == null) _n = new Node { Name = "_seznamOdbornostiType" };
        int index_odbornost;
        if (this.odbornost != null) {
          index_odbornost = 0;
          // Only items that implement ITree are turned into nodes. Index counts those items only,
          // so it matches list positions only if every item qualifies.
          foreach (ITree child in this.odbornost.OfType<ITree>()) {
            _n.Add(child.ToNode(new Node { Name = "odbornost", Label = "odbornost", ValueObj = child, Index = index_odbornost, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
            index_odbornost++;
          }
        }
        _n.ValueObj = this;
        return ctx.AddNode(this, _n);
      }

    }

  }
}
#pragma warning restore 168, 169, 1591
