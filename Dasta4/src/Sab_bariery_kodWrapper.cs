/*
 * Maps one coded value, sab_bariery_kod, between XML, a validation context, document change
 * actions and a display tree. Deserialize reads the wrapper element and its single child into a
 * new instance, Validate checks that value against the required and 1–32 length rules, and
 * GetActions compares two instances to produce update actions that ProcessDocumentAction can later
 * apply. Every change made through the property setter raises change notifications for both the
 * code and its resolver property. ToNode builds a labelled node tree and uses a shared map so that
 * an instance already mapped is not walked again.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;


namespace Dasta4
{
      /// <summary>
      /// Sab_bariery_kodWrapper
      /// </summary>
      [FieldAttribute(NodeUri="Sab_bariery_kodWrapper")]
      [DataContract(Name="Sab_bariery_kodWrapper", Namespace="")]
      public class Sab_bariery_kodWrapper : INativeSerializable, IValidatable, IVersioned<Sab_bariery_kodWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
      {
            private PropertyChangedEventHandler _propertyChanged = default(PropertyChangedEventHandler);
            
            /// <summary>
            /// The parameterless constructor always runs InitDefaults, so an override of that hook
            /// applies to every instance built this way, including those built by Deserialize.
            /// </summary>
            public Sab_bariery_kodWrapper()
            {
                  InitDefaults();
            }
            
            /// <summary>
            /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline for
            /// comparison.
            /// </summary>
            public Sab_bariery_kodWrapper(bool initDefaults)
            {
                  if (initDefaults) InitDefaults();
            }
            
            public virtual void InitDefaults()
            {
            }
            
            public event PropertyChangedEventHandler PropertyChanged
            {
                  // Lock-free add: it reads the handler, builds the combined delegate and
                  // publishes it only if the field still holds the value that was read, retrying
                  // when another thread changed it in between.
                  add
                  {
                        var x = _propertyChanged;
                        PropertyChangedEventHandler y;
                        do
                        {
                              y = x;
                              var z = (PropertyChangedEventHandler)Delegate.Combine(y, value);
                              x = Interlocked.CompareExchange(ref _propertyChanged, z, y);
                        } while (x != y);
                  }
                  // Lock-free remove, with the same compare-and-retry loop as add.
                  remove
                  {
                        var x = _propertyChanged;
                        PropertyChangedEventHandler y;
                        do
                        {
                              y = x;
                              var z = (PropertyChangedEventHandler)Delegate.Remove(y, value);
                              x = Interlocked.CompareExchange(ref _propertyChanged, z, y);
                        } while (x != y);
                  }
            }
            
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                  try
                  {
                        // Copying the handler into a local means a concurrent unsubscribe cannot
                        // null it between the check and the call.
                        var z = _propertyChanged;
                        if (z != null)
                              z(this, new PropertyChangedEventArgs(propertyName));
                        
                  }
                  catch (Exception ex)
                  {
                        // Handler exceptions are traced and swallowed so that NotifyListener below
                        // still runs and the setter that raised the event is not interrupted.
                        Trace.WriteLine(ex.ToString());
                  
                  }
                  

                  this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            public virtual void Serialize(XmlWriter xw)
            {
                  // Writes only the child element, so the caller chooses the enclosing element's
                  // name; SerializeAsElement supplies the default one.
                  XmlUtil.WriteElement(xw, sab_bariery_kod, "sab_bariery_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                  xw.WriteStartElement("Sab_bariery_kodWrapper", "");
                  Serialize(xw);
                  xw.WriteEndElement();
            }
            
            public static Sab_bariery_kodWrapper Deserialize(XmlReaderEx xr)
            {
                  var o = default(Sab_bariery_kodWrapper);
                  // Only the first attribute is examined; one outside the xmlns and XML Schema
                  // instance namespaces is recorded as an exception on the reader and parsing
                  // continues.
                  if (xr.MoveToFirstAttribute())
                  {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                              xr.AddException(new UnexpectedAttributeException(xr));
                  }
                  // The instance is created with its defaults before reading, so a missing or nil
                  // child leaves sab_bariery_kod at whatever InitDefaults set.
                  o = new Sab_bariery_kodWrapper();
                  xr.MoveToElement();
                  if (!(xr.IsEmptyElement))
                  {
                        // The wrapper's depth is kept so that, after an unexpected node, reading
                        // can skip ahead to this element's end tag.
                        var d = xr.Depth;
                        xr.ObjectParsingStart(o);
                        xr.Read();
                        // The child is read only when its name and namespace match and it is not
                        // marked nil; the read runs inside xr.Try together with the schema file
                        // and line.
                        if (xr.IsElement("sab_bariery_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !(xr.SkipNill()))
                              xr.Try(() => o.sab_bariery_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2738);
                        // After the child, the reader must stand on the wrapper's end tag;
                        // anything else is reported and then skipped by reading until the depth
                        // returns to d.
                        if (xr.NodeType != XmlNodeType.EndElement)
                        {
                              xr.AddException(new UnexpectedNodeException(xr));
                              while (xr.Read() && !(xr.Depth == d))
                              {
                              }
                        
                        }
                        
                  
                  }
                  else
                        xr.ObjectParsingStart(o);
                  

                  // Moves past the end tag, or past the empty element, so the caller's reader is
                  // positioned on the next sibling.
                  xr.Read();
                  xr.ObjectParsingEnd(o);
                  return o;
            }
            
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                  // True only when the reader is on an element whose namespace and local name both
                  // match the given values.
                  return ((xr.NamespaceURI == ns)) && ((xr.LocalName == localName)) && xr.NodeType == XmlNodeType.Element;
            }
            
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                  // When a derived class calls this, it runs the context's before and after hooks
                  // itself, so they are skipped here to avoid running them twice.
                  if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
                  
                  ValidateSab_bariery_kod(ctx, path);
                  if (!(calledFromDerived)) ctx.Validate(this, path, anonymous);
                  
            }
            
            /// <summary>
            /// Adds at most one violation: null gives Required, an empty string gives MinLength
            /// with actual 0, and a 40-character code gives MaxLength with actual 40. Violation
            /// paths append the qualified child name to path, so "/x" becomes
            /// "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_bariery_kod".
            /// </summary>
            public void ValidateSab_bariery_kod(ValidationContext ctx, string path = null)
            {
                  if (this.sab_bariery_kod != null)
                  {
                        if (this.sab_bariery_kod.Length < 1)
                              ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_bariery_kod", "MinLength", "1", this.sab_bariery_kod == null ? 0 : this.sab_bariery_kod.Length, this.sab_bariery_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2738 });
                        
                        if (this.sab_bariery_kod.Length > 32)
                              ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_bariery_kod", "MaxLength", "32", this.sab_bariery_kod == null ? 0 : this.sab_bariery_kod.Length, this.sab_bariery_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2738 });
                        
                  }
                  else
                        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_bariery_kod", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2738 });
                  

            }
            
            /// <summary>
            /// Gets or sets the block attribute value. 
            /// </summary>
            [XmlIgnore]
            [NotMapped()]
            public BlockType Block
            {
                  get
                  {
                        return _block;
                  }
                  set
                  {
                        _block = value;
                  }
            }
            private BlockType _block = default(BlockType);

            /// <summary>
            /// Gets the AccessControl value. 
            /// </summary>
            [XmlIgnore]
            [NotMapped()]
            public AccessControl AccessControl
            {
                  get
                  {
                        // Created on first access, so the property never returns null.
                        return this._AccessControl ?? (this._AccessControl = new AccessControl());
                  }
            }
            private AccessControl _AccessControl;
            
            /// <summary>
            /// Gets the AccessControlPrev value. 
            /// </summary>
            [NotMapped()]
            [XmlIgnore]
            public AccessControl AccessControlPrev
            {
                  get
                  {
                        // Lazily created in the same way as AccessControl.
                        return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
                  }
            }
            private AccessControl _AccessControlPrev;

            public void ProcessDocumentAction(DocumentActionType action)
            {
                  // A null path is treated as empty and matches no case, so the action is ignored;
                  // an unknown path is ignored too.
                  switch (action.Path ?? "")
                  {
                        case "sab_bariery_kod":
                              {
                                    // Assigns through the property so that the change
                                    // notifications fire for the applied action.
                                    this.sab_bariery_kod = action.Value._choice_0.StringValue;
                                    break;
                              }
                  
                        
                  }
                  

            }
            
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                  // Casts to the typed overload; a non-null object of another type makes the cast
                  // throw.
                  return GetActions(ctx, (Sab_bariery_kodWrapper)newVersion);
            }
            
            public List<DocumentAction> GetActions(ActionsContext ctx, Sab_bariery_kodWrapper newVersion)
            {
                  var actions = new List<DocumentAction>();
                  var prev_version = this;
                  // A null new version means this instance is being created: a create action is
                  // added, then a blank wrapper built without defaults is compared against this
                  // one, so every non-null field of this instance also becomes an update action.
                  if (newVersion == null)
                  {
                        prev_version = new Sab_bariery_kodWrapper(false);
                        newVersion = this;
                        actions.AddCreateAction(this);
                        actions.AddRange(prev_version.GetActions(ctx, newVersion));
                        
                        
                        return actions;
                  
                  }
                  

                  
                  // String inequality here compares values, so for example "A" against "A"
                  // produces no action, while null against "A" produces an update from null to
                  // "A".
                  if (prev_version.sab_bariery_kod != newVersion.sab_bariery_kod)
                        actions.AddUpdate("sab_bariery_kod", prev_version.sab_bariery_kod, newVersion.sab_bariery_kod);
                  

                  return actions;
            }
            
            
            /// <summary>
            /// Sab_bariery_kod
            /// </summary>
            [FieldAttribute(Label="bariéry - kód", Description="SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)", Required=true, Optional=false, NodeUri="Sab_bariery_kodWrapper:sab_bariery_kod", MinLength=1, MaxLength=32, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="sab_bariery_kod")]
            [XmlElement(ElementName="sab_bariery_kod")]
            [MaxLength(32)]
            public string sab_bariery_kod
            {
                  get
                  {
                        return _sab_bariery_kod;
                  }
                  set
                  {
                        // Assigning an equal value does nothing, so no notification is raised and
                        // no listener is called.
                        if (value != _sab_bariery_kod)
                        {
                              _sab_bariery_kod = value;
                              NotifyPropertyChanged();
                              // The resolver property is derived from the code, so its listeners
                              // are told it may have changed as well.
                              NotifyPropertyChanged("sab_bariery_kod_RefResolver");
                        }
                  
                  }
            }
            protected string _sab_bariery_kod = default(string);

            /// <summary>
            /// Sab_bariery_kod_ValueSet
            /// </summary>
            [FieldAttribute(NodeUri="Sab_bariery_kodWrapper:sab_bariery_kod_ValueSet", Optional=false, MaxOccurs=int.MaxValue)]
            [XmlIgnore]
            [DataMember(Name="sab_bariery_kod_ValueSet")]
            [XmlElement(ElementName="sab_bariery_kod_ValueSet")]
            [NotMapped()]
            public BindingList<z_barierVetaType> sab_bariery_kod_ValueSet
            {
                  get
                  {
                        // Returns the codelist entries held by DataProvider rather than a
                        // per-instance copy, so every wrapper sees the same list.
                        return DataProvider.CiselnikDs.Z_BARIER.VETA;
                  }
            }
            
            /// <summary>
            /// sab_bariery_kod_RefResolver
            /// </summary>
            [FieldAttribute(NodeUri="Sab_bariery_kodWrapper:sab_bariery_kod_RefResolver", Optional=true)]
            [XmlIgnore]
            [DataMember(Name="sab_bariery_kod_RefResolver")]
            [XmlElement(ElementName="sab_bariery_kod_RefResolver")]
            [NotMapped()]
            public z_barierVetaType sab_bariery_kod_RefResolver
            {
                  get
                  {
                        // The getter returns null, so ToNode adds no resolver node.
                        return null;
                  }
            }

            [XmlIgnore]
            [DataMember(Name="__Parent")]
            [XmlElement(ElementName="__Parent")]
            [FieldAttribute(NodeUri="Sab_bariery_kodWrapper:__Parent", Required=true, Optional=false)]
            [NotMapped()]
            public object __Parent
            {
                  get
                  {
                        return _parent;
                  }
                  set
                  {
                        _parent = value;
                  }
            }
            private object _parent = default(object);
            
            public override string ToString()
            {
                  // Non-empty values are joined with ", "; a null or empty code gives an empty
                  // string, and "X" gives "X".
                  var x = new[] { sab_bariery_kod ?? "" };
                  return x.Where(o => o != "").Join(", ");

            }
            
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                  // Callers that pass no context get a fresh map, so the duplicate check below
                  // then covers only this call.
                  if (ctx == null) ctx = new MappingContextBase();
                  if (_n == null) _n = new Node() { Name = "Sab_bariery_kodWrapper" };
                  
                  // If this instance was already mapped, its existing children are copied into _n
                  // and the walk stops, which keeps shared or cyclic references from being
                  // expanded again.
                  if (ctx.TryGetNode(this, out Node existing))
                  {
                        _n.AddChildrenFromTypeNode(existing);
                        return _n;
                  
                  }
                  

                  // The instance is registered before its children are added, so a reference back
                  // to it found further down is caught by the check above.
                  ctx.AddNode(this, _n);
                  
                  // Value shows an empty string for a null code while ValueObj keeps the null
                  // itself; MinOccurs 1 matches the Required rule in ValidateSab_bariery_kod.
                  _n.Add(new Node() { Name = "sab_bariery_kod", Label = "bariéry - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)", Value = sab_bariery_kod ?? "", ValueObj = sab_bariery_kod, MinOccurs = 1, MaxOccurs = 1 });
                  if (sab_bariery_kod_RefResolver != null) _n.Add(((ITree)sab_bariery_kod_RefResolver).ToNode(new Node() { Name = "sab_bariery_kod_RefResolver", Label = "sab_bariery_kod_RefResolver", ValueObj = sab_bariery_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                  // The node keeps a reference back to this instance.
                  _n.ValueObj = this;
                  return _n;
            }
      }
}
