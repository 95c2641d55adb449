/*
 * Carries one required string attribute, kod, for an element in the ds_idu_nrar namespace, and
 * moves it between XML, schema checks, change actions, copies and a display node tree. Deserialize
 * reads the attribute from an XmlReaderEx and reports stray attributes or child content through
 * AddException. Serialize writes the attribute back. Every change to kod goes through its setter,
 * which raises PropertyChanged and calls NotifyListener. GetActions diffs two instances into
 * update actions, and ProcessDocumentAction replays such an action onto an instance.
 */
#pragma warning disable 1591,1573,0419,0168,1587,1570

namespace Dasta4
{
	namespace urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
	{		
		using System;
		using System.ComponentModel;
		using System.Diagnostics;
		using System.Collections.Generic;
		using System.Linq;
		using System.Runtime;
		using System.Runtime.CompilerServices;
		using System.Text.RegularExpressions;
		using System.Xml;
		using System.Xml.Schema;
		using System.Xml.Serialization;
		using obvaRel.Util;
		using obvaRel.Xsd;
		using obvaRel.Xsd.AtomicTypes;
		using obvaRel.Xsd.https___ezprava_net_xsd;
		using Match = System.Text.RegularExpressions.Match;
		using Trace = System.Diagnostics.Trace;		
		using ValidationContext = obvaRel.Xsd.ValidationContext;
        using System.ComponentModel.DataAnnotations;
        using System.ComponentModel.DataAnnotations.Schema;
		using System.Numerics;
        using System.Runtime.Serialization;

		[DataContract(Name = "pgt_cilType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")]
		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:pgt_cilType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
		public class pgt_cilType : INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<pgt_cilType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
		{
			#region INotifyPropertyChanged member

			private PropertyChangedEventHandler _PropertyChanged;
			public event PropertyChangedEventHandler PropertyChanged
			{
				// Lock-free subscribe: combine onto a snapshot, then swap only if the field still
				// holds that snapshot. If another thread changed it in between, CompareExchange
				// returns the newer list and the loop retries, so neither subscription is lost.
				add
				{
					PropertyChangedEventHandler handler = _PropertyChanged;
					PropertyChangedEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
						handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, prevHandler);
					} while (!object.ReferenceEquals(handler, prevHandler));
				}
				// Same retry loop as add. Delegate.Remove with a handler that was never added
				// returns the list unchanged, so the swap is then a no-op.
				remove
				{
					PropertyChangedEventHandler handler = _PropertyChanged;
					PropertyChangedEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
						handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, prevHandler);
					} while (!object.ReferenceEquals(handler, prevHandler));
				}
			}
			/// <summary>
			/// Subscriber exceptions are caught and written to Trace so they don't escape the
			/// setter. NotifyListener sits outside the try and runs even when nobody subscribed.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName()]String propertyName = "")
			{
				try
				{
					if (_PropertyChanged != null)
						_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			#endregion

			protected string _kod;
            [MaxLength(5)]
            [DataMember(Name = "kod")]
			[XmlAttribute(AttributeName = "kod")]
			[Field(Label = "kod", Description="Cíl PGT dle číselníku CilPGT ", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:pgt_cilType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
			public string kod
			{
				get
				{
					return _kod;
				}
				set
				{
					// String inequality compares by value, so assigning an equal string, or null
					// over null, raises no notification.
					if (value != _kod)
					{
						_kod = value;
						NotifyPropertyChanged("kod");
					}
				}
			}

			/// <summary>
			/// Plain back-reference with no change notification; Serialize never writes it.
			/// </summary>
			private object _Parent;
			[DataMember(Name = "__Parent")]
			[XmlElement(ElementName = "__Parent")]
			[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:pgt_cilType:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[XmlIgnore()]
			public object __Parent
			{
				get { return _Parent; }
				set { _Parent = value; }
			}

			#region --- constructor, InitDefaults() ---

			public pgt_cilType()
			{
				// InitDefaults is empty here but virtual, so a derived type's defaults run from
				// this constructor.
				InitDefaults(); //DEFAULT
			}
			
			/// <summary>
			/// Passing false yields an untouched blank instance, which GetActions uses as the
			/// "before" side of a creation diff.
			/// </summary>
			public pgt_cilType(bool initDefaults)
			{
				if (initDefaults)
					InitDefaults(); //DEFAULT
			}
		
			public virtual void InitDefaults()
			{
			}
	
			#endregion
			#region --- I/O ---
			
			/// <summary>
			/// Writes only the attribute, so the caller must already have opened the element;
			/// SerializeAsElement supplies the wrapper.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{				
XmlUtil.WriteAttribute(xw, kod, "kod", "");			}
			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("pgt_cilType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// Expects the reader on the element's start tag. Each attribute is keyed as
			/// "namespace:localName", so an unqualified kod gives ":kod". A stray foo="x" gives
			/// ":foo", which is not in the set and is reported, while xmlns and xsi attributes are
			/// skipped.
			/// </summary>
			public static pgt_cilType Deserialize(XmlReaderEx xr)
			{
                HashSet<string> attrs;
                UnexpectedAttributeException ex;
                if (xr.MoveToFirstAttribute())
                {
                    attrs = new HashSet<string> { 
                        ":kod"
                    };
                    do
                    {
                        if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
                            && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(ex = new UnexpectedAttributeException(xr)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = 437
                            });
                        }
                    } while (xr.MoveToNextAttribute());
                }
				pgt_cilType o = new pgt_cilType();

				if (xr.MoveToAttribute("kod", ""))
					xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 438);
				
				// Returns from the attribute to the element, so IsEmptyElement and Depth describe
				// the element rather than the attribute.
				xr.MoveToElement();

				// The type allows no child content. For <pgt_cilType kod="A">t</pgt_cilType>, Read
				// lands on the text one level deeper, which is reported, and the loop reads on
				// until the depth is back to the element's, at its end tag.
				if (!xr.IsEmptyElement)
				{
					int depth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					if (xr.NodeType != XmlNodeType.EndElement)
					{
						xr.AddException(new UnexpectedNodeException(xr)
						{
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
							XsdLineNr = 437
						});
						while (xr.Read() && xr.Depth != depth)
						{
						}
					}
				}
				else
					xr.ObjectParsingStart(o);

				// Moves past the end tag or the empty element, so the caller continues at the next
				// node. ObjectParsingStart and ObjectParsingEnd bracket the object on both
				// branches.
				xr.Read();
                
                xr.ObjectParsingEnd(o);

				return o;
			}
			
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				// Checks only name, namespace and node kind; attributes are not examined here.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}

			#endregion
			#region --- Validation ---

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
		 		// When calledFromDerived is true, both context hooks are skipped, so a derived
		 		// Validate can raise them once around its own checks.
		 		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

				{
						ValidateKod(ctx, path);

				}
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			public void ValidateKod(ValidationContext ctx, string path = null)
			{
				if (kod != null)
				{
					if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 438 });
					if (kod.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "5", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 438 });
				}
				else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 438 });
			}
		
			#endregion
            #region --- Fields ---

			private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
            [XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
            {
                get { return _Block; }
                set { _Block = value; }
            }

			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[XmlIgnore()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
			{
				// Created on first read and has no setter, so callers never see null.
				// AccessControlPrev keeps a separate instance the same way.
				get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}
			
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[XmlIgnore()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
			{
				get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}
            #endregion

			#region --- IVersioned Members ---                        

            #region --- IChangeable Members ---

			public void ProcessDocumentAction(DocumentActionType action) 
			{
                // A null Path becomes "" and matches no case, so the action is ignored. Only "kod"
                // is applied, through the setter, so notifications fire.
                switch (action.Path ?? "")
                {
                    case "kod": 
							kod = action.Value._choice_0.StringValue;
                        break;
                }
            }
			
			
			/// <summary>
			/// A null argument casts through as null and is treated as creation; a non-null
			/// argument of any other type throws InvalidCastException.
			/// </summary>
			public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (pgt_cilType)newVersion); }
			public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, pgt_cilType newVersion) 
            {
				List<DocumentAction> res = new List<DocumentAction>();
				pgt_cilType prev = this;

				// Null newVersion means this object is new. It emits a create action, then diffs a
				// blank instance against this. With kod "A3" that gives a create plus an update
				// from null to "A3"; with kod null, only the create.
				if (newVersion == null)
				{
					prev = new pgt_cilType(false);
					newVersion = this;
					res.AddCreateAction(this);
					res.AddRange(prev.GetActions(ctx, newVersion));
					return res;
				}
								if (prev.kod != newVersion.kod) res.AddUpdate("kod", prev.kod, newVersion.kod);
								
                return res;
            }
            
            #endregion

            #endregion

            #region --- IVersioned<pgt_cilType> Members ---

			public pgt_cilType CopyTo(pgt_cilType dest, MappingContext ctx)
			{
				// Visiting each destination once stops repeated or cyclic copies; an already
				// visited destination is returned unchanged.
				if (!ctx.DestInstances.Add(dest))
					return dest;

				CopyToAtomic(dest);				
				ctx.AfterCopy(this, dest);
				return dest;
			}			

			#endregion

			#region --- ICloneable Members ---

			public object Clone()
			{
				// Only kod is copied. In the clone, __Parent and Block stay null and the
				// access-control objects are fresh.
				return CopyTo(new pgt_cilType(), new MappingContext());
			}
			
			#region --- CopyToAtomic ---

			public pgt_cilType CopyToAtomic(pgt_cilType dest)
			{				
				dest.kod = kod;
				return dest;
			}

			#endregion
			
			#endregion

            #region --- ToString ---

			public override string ToString()
            {
	            string[] a = 
				{
					kod ?? "",
				};
				// Empty entries are dropped, so a null kod yields "" and "B1" yields "B1".
				return a.Where(o => o != "").Join(", ");
            }

			#endregion

            #region --- ToNode ---

			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				// With a fresh context by default, repeated references are detected only within
				// this single call.
				if (ctx == null)
					ctx = new MappingContextBase();

				if (_n == null)
					_n = new Node { Name = "pgt_cilType" };

				Node n;
				// If this object is already mapped, the earlier node's children are reused instead
				// of rebuilding them, which stops endless recursion on cycles.
				if (ctx.TryGetNode(this, out n))
				{
					_n.AddChildrenFromTypeNode(n);			
					return _n;
				}

				// Registered before the children are added, so nested references back to this
				// object find the node. The kod child shows "" for null, but its ValueObj keeps
				// the null.
				ctx.AddNode(this, _n);		
				_n.Add(new Node { Name = "kod", Label = "kod", Description = "Cíl PGT dle číselníku CilPGT", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
				_n.ValueObj = this;
			
				return _n;
			}			

			#endregion
		}			
	}
}
#pragma warning restore 1591
