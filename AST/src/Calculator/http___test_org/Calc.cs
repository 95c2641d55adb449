/*
 * Models binary addition and multiplication nodes of an expression tree, each holding a left and a
 * right ExpType operand, and evaluates them by combining the operands' Eval results. Each class
 * reads itself from XML with Deserialize, writes its two operands back with Serialize, and reports
 * rule breaches to a ValidationContext with Validate. Operand setters raise PropertyChanged only
 * when a different instance is assigned, and handlers are kept in a delegate field updated without
 * locks. The two classes match member for member and differ only in the operator used by Eval.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Calculator.http___test_org {
  // http://test.org:AddType : 
  // {http://test.org}AddType
  //  File: http://test.org/calc.xsd
  [FieldAttribute(NodeUri="http://test.org:AddType",XsdFile="C:\\git\\ezprava\\AST\\xsd\\calc.xsd")]
  public class AddType : INativeSerializable, IValidatable, INotifyPropertyChanged {
    /// <summary>
    /// Backing field for Lhs; the constructor fills it with a fresh ExpType, so a new node never
    /// starts with a null operand.
    /// </summary>
    private ExpType __Lhs;
    // http://test.org:AddType:Lhs : Q{http://test.org}Lhs
    [FieldAttribute(Label="Lhs",Required=true,Optional=false,NodeUri="http://test.org:AddType:Lhs")]
    public ExpType Lhs {
      get { 
        return __Lhs;
      }
      set {
        // The check is by reference, so assigning the same instance raises no event, while a
        // distinct but equal-looking ExpType still does.
        if (!ReferenceEquals(value,__Lhs)) {
          __Lhs = value;
          NotifyPropertyChanged("Lhs");
        }
      }
    }

    private ExpType __Rhs;
    // http://test.org:AddType:Rhs : Q{http://test.org}Rhs
    [FieldAttribute(Label="Rhs",Required=true,Optional=false,NodeUri="http://test.org:AddType:Rhs")]
    public ExpType Rhs {
      get { 
        return __Rhs;
      }
      set {
        if (!ReferenceEquals(value,__Rhs)) {
          __Rhs = value;
          NotifyPropertyChanged("Rhs");
        }
      }
    }

    /// <summary>
    /// Deep-copies each operand through ExpType.CopyTo into new instances. A null source operand
    /// leaves dest's own operand unchanged rather than clearing it. Returns dest so calls can be
    /// chained, e.g. new AddType().
    /// </summary>
    public AddType CopyTo(AddType dest) {
      if(Lhs!=null)
        dest.Lhs = Lhs.CopyTo(new ExpType());
      if(Rhs!=null)
        dest.Rhs = Rhs.CopyTo(new ExpType());
      return dest;
    }
    /// <summary>
    /// Joins the operands' text with ", ", dropping empty strings; a null operand becomes ""
    /// through the concatenation and is dropped. Operands printing as a and b give "a, b".
    /// </summary>
    public override string ToString() {
      return LinqUtil.Join(new string[] {
        ""+Lhs,
        ""+Rhs
      }.Where(o => o!=""),", ");
    }
    /// <summary>
    /// Both operands start as empty ExpType instances, so Deserialize keeps these defaults when an
    /// operand element is absent from the XML.
    /// </summary>
    public AddType() {
      // Lhs 
      this.Lhs = new ExpType();
      // Rhs 
      this.Rhs = new ExpType();
    }
    private PropertyChangedEventHandler PropertyChangedHandler;
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        // Lock-free add: Delegate.Combine builds a new handler list, and CompareExchange stores it
        // only if no other thread replaced the field after it was read. Otherwise the loop retries
        // with the newer list.
        PropertyChangedEventHandler origHandler = PropertyChangedHandler;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = origHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Combine(prevHandler,value);
          origHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler,newHandler,prevHandler);
        } while (!ReferenceEquals(origHandler,prevHandler));
      }
      // Same compare-and-retry loop as add, using Delegate.Remove to build the shorter list.
      remove {
        PropertyChangedEventHandler origHandler = PropertyChangedHandler;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = origHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Remove(prevHandler,value);
          origHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler,newHandler,prevHandler);
        } while (!ReferenceEquals(origHandler,prevHandler));
      }
    }
    /// <summary>
    /// Called by both setters with an explicit name; with no argument, CallerMemberName supplies
    /// the calling member's name.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = ""){ if (PropertyChangedHandler != null) PropertyChangedHandler(this,new PropertyChangedEventArgs(propertyName));}
    /// <summary>
    /// Writes Lhs then Rhs as child elements in the target namespace, the order Deserialize expects
    /// to read them back.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      // Qualified Name =  Lhs
      XmlUtil.WriteSerializableElement(xw,this.Lhs,"Lhs","http://test.org");
      // Qualified Name =  Rhs
      XmlUtil.WriteSerializableElement(xw,this.Rhs,"Rhs","http://test.org");
    }
    public virtual void SerializeAsElement(XmlWriter xw) {
      throw new Exception();
    }
    public static AddType Deserialize(XmlReaderEx xr) {
      // An attribute is accepted only in the namespace-declaration or XML Schema instance
      // namespaces; anything else throws UnexpectedAttributeException.
      if (xr.MoveToFirstAttribute()) {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
      }
      AddType result;
      result = new AddType();
      // Returns the reader from the attribute to the element itself so IsEmptyElement and the
      // following Read apply to the element.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        xr.Read();
        xr.ObjectParsingStart(result);
        // Each operand is optional while parsing and must come in order Lhs then Rhs; a missing
        // one keeps the constructor default.
        if (ExpType.CanDeserialize(xr,"Lhs","http://test.org")) {
          // Lhs
          result.Lhs = ExpType.Deserialize(xr);
        }
        if (ExpType.CanDeserialize(xr,"Rhs","http://test.org")) {
          // Rhs
          result.Rhs = ExpType.Deserialize(xr);
        }
        // After the operands the reader must be on this element's end tag; any extra child or text
        // makes this throw.
        if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
      }
      else xr.ObjectParsingStart(result);
      // Reached on both paths, so every ObjectParsingStart call is paired with an ObjectParsingEnd
      // call for the same result.
      xr.ObjectParsingEnd(result);
      // Moves past the end tag, or past the self-closing element, leaving the reader on the next
      // sibling for the caller.
      xr.Read();
      return result;
    }
    /// <summary>
    /// True only for a start element whose local name and namespace both match, so callers can
    /// probe before calling Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
    }
    public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0) {
      // When a derived class calls in with calledFromDerived true, these context hooks are skipped
      // so that class can run them around its own checks.
      if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
      ValidateLhs(ctx,path);
      ValidateRhs(ctx,path);
      if (!calledFromDerived) ctx.Validate(this,path,anonymous);
    }
    public void ValidateLhs(ValidationContext ctx,string path=null) {
      // http://test.org:AddType:Lhs : Q{http://test.org}Lhs
      if (Lhs != null) {
        // Node
        // ComplexType
        this.Lhs.Validate(ctx,((path == null) ? "" : (path+"/"))+"Q{http://test.org}Lhs", false, false,0);
      }
      else {
        // Concatenating a null path yields "", so the reported path then starts with "/".
        ctx.AddViolation(new SchemaViolation(path + "/Q{http://test.org}Lhs","Required",null,null,null));
      }
    }
    public void ValidateRhs(ValidationContext ctx,string path=null) {
      // http://test.org:AddType:Rhs : Q{http://test.org}Rhs
      if (Rhs != null) {
        // Node
        // ComplexType
        this.Rhs.Validate(ctx,((path == null) ? "" : (path+"/"))+"Q{http://test.org}Rhs", false, false,0);
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{http://test.org}Rhs","Required",null,null,null));
      }
    }
    /// <summary>
    /// Recursively evaluates both subtrees and adds them; operands evaluating to 2 and 3 give 5. A
    /// null operand throws NullReferenceException.
    /// </summary>
    public double Eval() {
      return Lhs.Eval() + Rhs.Eval();
    }
  }

  // http://test.org:MulType : 
  // {http://test.org}MulType
  //  File: http://test.org/calc.xsd
  [FieldAttribute(NodeUri="http://test.org:MulType",XsdFile="C:\\git\\ezprava\\AST\\xsd\\calc.xsd")]
  public class MulType : INativeSerializable, IValidatable, INotifyPropertyChanged {
    /// <summary>
    /// Same operand storage and change notification as AddType, here for a multiplication node.
    /// </summary>
    private ExpType __Lhs;
    // http://test.org:MulType:Lhs : Q{http://test.org}Lhs
    [FieldAttribute(Label="Lhs",Required=true,Optional=false,NodeUri="http://test.org:MulType:Lhs")]
    public ExpType Lhs {
      get { 
        return __Lhs;
      }
      set {
        if (!ReferenceEquals(value,__Lhs)) {
          __Lhs = value;
          NotifyPropertyChanged("Lhs");
        }
      }
    }

    private ExpType __Rhs;
    // http://test.org:MulType:Rhs : Q{http://test.org}Rhs
    [FieldAttribute(Label="Rhs",Required=true,Optional=false,NodeUri="http://test.org:MulType:Rhs")]
    public ExpType Rhs {
      get { 
        return __Rhs;
      }
      set {
        if (!ReferenceEquals(value,__Rhs)) {
          __Rhs = value;
          NotifyPropertyChanged("Rhs");
        }
      }
    }

    /// <summary>
    /// Deep copy with the same rules as AddType.CopyTo: a null source operand leaves dest's operand
    /// as it was.
    /// </summary>
    public MulType CopyTo(MulType dest) {
      if(Lhs!=null)
        dest.Lhs = Lhs.CopyTo(new ExpType());
      if(Rhs!=null)
        dest.Rhs = Rhs.CopyTo(new ExpType());
      return dest;
    }
    public override string ToString() {
      return LinqUtil.Join(new string[] {
        ""+Lhs,
        ""+Rhs
      }.Where(o => o!=""),", ");
    }
    /// <summary>
    /// Fresh ExpType operands make a new node usable and let Deserialize skip absent operand
    /// elements.
    /// </summary>
    public MulType() {
      // Lhs 
      this.Lhs = new ExpType();
      // Rhs 
      this.Rhs = new ExpType();
    }
    private PropertyChangedEventHandler PropertyChangedHandler;
    /// <summary>
    /// Same compare-and-retry handler updates as in AddType, keeping concurrent subscribe and
    /// unsubscribe calls from losing each other's changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler origHandler = PropertyChangedHandler;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = origHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Combine(prevHandler,value);
          origHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler,newHandler,prevHandler);
        } while (!ReferenceEquals(origHandler,prevHandler));
      }
      remove {
        PropertyChangedEventHandler origHandler = PropertyChangedHandler;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = origHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Remove(prevHandler,value);
          origHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler,newHandler,prevHandler);
        } while (!ReferenceEquals(origHandler,prevHandler));
      }
    }
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = ""){ if (PropertyChangedHandler != null) PropertyChangedHandler(this,new PropertyChangedEventArgs(propertyName));}
    public virtual void Serialize(XmlWriter xw) {
      // Qualified Name =  Lhs
      XmlUtil.WriteSerializableElement(xw,this.Lhs,"Lhs","http://test.org");
      // Qualified Name =  Rhs
      XmlUtil.WriteSerializableElement(xw,this.Rhs,"Rhs","http://test.org");
    }
    public virtual void SerializeAsElement(XmlWriter xw) {
      throw new Exception();
    }
    /// <summary>
    /// Parses a multiplication node with the same attribute, optional-operand and end-tag rules as
    /// AddType.Deserialize.
    /// </summary>
    public static MulType Deserialize(XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
      }
      MulType result;
      result = new MulType();
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        xr.Read();
        xr.ObjectParsingStart(result);
        if (ExpType.CanDeserialize(xr,"Lhs","http://test.org")) {
          // Lhs
          result.Lhs = ExpType.Deserialize(xr);
        }
        if (ExpType.CanDeserialize(xr,"Rhs","http://test.org")) {
          // Rhs
          result.Rhs = ExpType.Deserialize(xr);
        }
        if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
      }
      else xr.ObjectParsingStart(result);
      xr.ObjectParsingEnd(result);
      xr.Read();
      return result;
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
    }
    /// <summary>
    /// Validates Lhs then Rhs between the context hooks, which are skipped when a derived class
    /// drives validation.
    /// </summary>
    public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
      ValidateLhs(ctx,path);
      ValidateRhs(ctx,path);
      if (!calledFromDerived) ctx.Validate(this,path,anonymous);
    }
    public void ValidateLhs(ValidationContext ctx,string path=null) {
      // http://test.org:MulType:Lhs : Q{http://test.org}Lhs
      if (Lhs != null) {
        // Node
        // ComplexType
        this.Lhs.Validate(ctx,((path == null) ? "" : (path+"/"))+"Q{http://test.org}Lhs", false, false,0);
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{http://test.org}Lhs","Required",null,null,null));
      }
    }
    /// <summary>
    /// A null Rhs is recorded as a "Required" violation instead of being validated.
    /// </summary>
    public void ValidateRhs(ValidationContext ctx,string path=null) {
      // http://test.org:MulType:Rhs : Q{http://test.org}Rhs
      if (Rhs != null) {
        // Node
        // ComplexType
        this.Rhs.Validate(ctx,((path == null) ? "" : (path+"/"))+"Q{http://test.org}Rhs", false, false,0);
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{http://test.org}Rhs","Required",null,null,null));
      }
    }
    /// <summary>
    /// Multiplies the evaluated subtrees; operands evaluating to 2 and 3 give 6. A null operand
    /// throws NullReferenceException.
    /// </summary>
    public double Eval() {
      return Lhs.Eval() * Rhs.Eval();
    }
  }

} // namespace Calculator.http___test_org
