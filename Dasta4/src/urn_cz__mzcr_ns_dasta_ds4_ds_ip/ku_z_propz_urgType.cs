/*
 * Maps one XML element of the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace to an object holding two
 * repeated child lists, alerg_int (uaType) and ku_z_propz_urg_vType items in ku_z_propz_urg_v,
 * always read and written in that order. Deserialize builds an instance from an XmlReaderEx,
 * Serialize writes it back, and Validate reports a required-element violation when alerg_int is
 * missing or empty. The list setters re-parent items and forward change notifications, so edits
 * made through ProcessDocumentAction reach listeners. GetActions diffs two versions into document
 * actions, CopyTo and Clone make deep copies through a MappingContext, and ToNode builds a display
 * tree.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;


	///<summary>Propouštěcí zpráva pacienta - A.2.2 - urgentní informace (povinné)</summary>
	///<Xsd path="xsd/ds_ip-4.15.02.xsd"/>
	[FieldAttribute (Description="Propouštěcí zpráva pacienta - A.2.2 - urgentní informace (povinné)", Label="*ku_z_propz_urg - propouštěcí zpráva - urgentní informace", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[DataContract (Name="ku_z_propz_urgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class ku_z_propz_urgType: INativeSerializable, IValidatable, IVersioned<ku_z_propz_urgType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        #pragma warning disable 0067
        public event PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 0067
        /// <summary>
        /// Any exception thrown by a PropertyChanged handler is traced and swallowed, so
        /// NotifyListener below still runs whether or not anyone subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName= "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Both lists are assigned through their property setters, so the ListChanged hooks are
        /// attached and each list starts empty, letting AddRange in ProcessDocumentAction work at
        /// once.
        /// </summary>
        public ku_z_propz_urgType() {
            this.alerg_int= new BindingList<uaType>();
            this.ku_z_propz_urg_v= new BindingList<ku_z_propz_urg_vType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Leaves both lists null even when initDefaults is true; GetActions relies on this as an
        /// empty previous version.
        /// </summary>
        public ku_z_propz_urgType(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes only the child elements, with no wrapper, and in the order Deserialize expects. A
        /// null list is skipped, and an empty alerg_int writes nothing although Validate requires
        /// at least one item.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if (this.alerg_int != null)
                foreach (uaType o in this.alerg_int) {
                    var o1 = (INativeSerializable)o;
                    xw.WriteSerializableElement(o1, "alerg_int", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            if (this.ku_z_propz_urg_v != null)
                foreach (ku_z_propz_urg_vType o in this.ku_z_propz_urg_v) {
                    var o1 = (INativeSerializable)o;
                    xw.WriteSerializableElement(o1, "ku_z_propz_urg_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ku_z_propz_urgType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Only the first attribute is checked: unless it is a namespace declaration or an xsi
        /// attribute, an UnexpectedAttributeException is recorded on the reader rather than thrown,
        /// and parsing goes on.
        /// </summary>
        public static ku_z_propz_urgType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=3050 });
            }
            var r = new ku_z_propz_urgType();
            
            xr.MoveToElement();
            // Depth d is saved so that unexpected content can later be skipped up to this
            // element's own end tag.
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;
                xr.ObjectParsingStart(r);
                xr.Read();
                {
                    var list1 = new BindingList<uaType>();
                    // Takes consecutive alerg_int elements until the first node that is not one.
                    // For children alerg_int, alerg_int, ku_z_propz_urg_v, this loop gets two
                    // items and the next loop gets one.
                    while (uaType.CanDeserialize(xr, "alerg_int", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        var o1 = uaType.Deserialize(xr);
                        list1.Add(o1);
                    }
                    // The parsed list replaces the constructor's list even when no element
                    // matched, leaving an empty list.
                    r.alerg_int= list1;
                }
                {
                    var list1 = new BindingList<ku_z_propz_urg_vType>();
                    while (ku_z_propz_urg_vType.CanDeserialize(xr, "ku_z_propz_urg_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        var o1 = ku_z_propz_urg_vType.Deserialize(xr);
                        list1.Add(o1);
                    }
                    r.ku_z_propz_urg_v= list1;
                }
                
                // Leftover content, such as an unknown element or an alerg_int placed after a
                // ku_z_propz_urg_v, is reported. The reader then skips ahead until it is back at
                // depth d.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=3050 });
                    while (xr.Read() && xr.Depth != d);
                }
            } else xr.ObjectParsingStart(r);
            
            // Steps past the end tag or the empty element, so the caller's CanDeserialize loop
            // sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(r);
            return r;
        }
        
        /// <summary>
        /// True only for an element node whose local name and namespace both match; its attributes
        /// are not looked at.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// A derived class passes calledFromDerived=true so the before and after context hooks run
        /// once, around the whole validation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path= null, bool anonymous= true, bool calledFromDerived= false, int? index= 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateAlerg_int(ctx, path);
            this.ValidateKu_z_propz_urg_v(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Items get 1-based paths and a 0-based index: with path "p", the first one is
        /// "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_int[1]", and with a null path there is no
        /// leading slash. A null or empty list adds a Required violation.
        /// </summary>
        public void ValidateAlerg_int(ValidationContext ctx, string path= null) {
            if (this.alerg_int != null && this.alerg_int.Count() >0) {
                {
                    int i= 0;
                    foreach (var o in this.alerg_int) {
                        (o).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_int" + "[" + (i + 1) + "]", false, false, i);
                        ++i;
                    }
                }
            }
            else
                ctx.AddViolation(
                    new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_int", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3052 }
                );
        }
        
        /// <summary>
        /// Unlike alerg_int, a null or empty list here adds no violation.
        /// </summary>
        public void ValidateKu_z_propz_urg_v(ValidationContext ctx, string path= null) {
            if (this.ku_z_propz_urg_v != null && this.ku_z_propz_urg_v.Count() >0) {
                {
                    int i= 0;
                    foreach (var o in this.ku_z_propz_urg_v) {
                        (o).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_urg_v" + "[" + (i + 1) + "]", false, false, i);
                        ++i;
                    }
                }
            }
        }
        #region ControlFields
        [XmlIgnore][NotMapped]
		public BlockType Block {get; set;}		
		/// <summary>
		/// The path is matched character by character against "alerg_int" (9 characters) and
		/// "ku_z_propz_urg_v" (16 characters). A null path becomes empty, and unknown paths or
		/// action kinds are ignored without error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var p= action.Path ?? "";
			if (p.Length == 9 && p[0]=='a' && p[1]=='l' && p[2]=='e' && p[3]=='r' && p[4]=='g' && p[5]=='_' && p[6]=='i' && p[7]=='n' && p[8]=='t') {
				if (action.ActionKind == "insert") {
					// Inserted values are appended to the end of the list. The ListChanged hook
					// sets their parent.
					this.alerg_int.AddRange(action.GetValues<uaType>());
				} else if (action.ActionKind == "delete") {
					// For a delete, the item to remove is the one whose diff against the first
					// previous value yields no actions. Exactly one item must match, because
					// Single throws on zero or several matches.
					var val = (uaType)action.PrevValue._choice_0.AnyValue[0];
					var o= this.alerg_int.Single(o1 => o1.GetActions(new ActionsContext(), val).Count == 0);
					alerg_int.Remove(o);
				}
			} else if (p.Length == 16 && p[0]=='k' && p[1]=='u' && p[2]=='_' && p[3]=='z' && p[4]=='_' && p[5]=='p' && p[6]=='r' && p[7]=='o' && p[8]=='p' && p[9]=='z' && p[10]=='_' && p[11]=='u' && p[12]=='r' && p[13]=='g' && p[14]=='_' && p[15]=='v') {
				if (action.ActionKind == "insert") {
					this.ku_z_propz_urg_v.AddRange(action.GetValues<ku_z_propz_urg_vType>());
				} else if (action.ActionKind == "delete") {
					// Same delete rule as for alerg_int, applied to ku_z_propz_urg_v.
					var val = (ku_z_propz_urg_vType)action.PrevValue._choice_0.AnyValue[0];
					var o= this.ku_z_propz_urg_v.Single(o1 => o1.GetActions(new ActionsContext(), val).Count == 0);
					ku_z_propz_urg_v.Remove(o);
				}
			}
		}
		/// <summary>
		/// Created lazily on first read, so this property never returns null.
		/// </summary>
		[XmlIgnore][NotMapped]
		public AccessControl AccessControl {get {return this._AccessControl ?? (this._AccessControl= new AccessControl());}}
		[XmlIgnore][NotMapped]
		public AccessControl AccessControlPrev {get {return this._AccessControlPrev ?? (this._AccessControlPrev= new AccessControl());}}
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;
		#endregion
		/// <summary>
		/// A null argument passes the cast and takes the creation path. A value of any other type
		/// throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (ku_z_propz_urgType)newVersion); }
		/// <summary>
		/// With a null newVersion, this object counts as newly created: a create action comes
		/// first. Then an empty instance with null lists is diffed against this object, so each
		/// item comes out as added.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_urgType newVersion) {
			var r= new List<DocumentAction>();
			var prev= this;
			if (newVersion == null) {
				prev= new ku_z_propz_urgType(false);
				newVersion= this;

				r.AddCreateAction(this);
				r.AddRange(prev.GetActions(ctx, newVersion));
				return r;
			}
			// Lists are diffed in element order, alerg_int before ku_z_propz_urg_v.
			r.AddObjectCollectionUpdate(ctx, "alerg_int", prev.alerg_int, newVersion.alerg_int);
			r.AddObjectCollectionUpdate(ctx, "ku_z_propz_urg_v", prev.ku_z_propz_urg_v, newVersion.ku_z_propz_urg_v);
			return r;
		}


		///<Xsd path="xsd/ds_ip-4.15.02.xsd" line="3052"/>
		///<summary>
		///alergie a intolerance A.2.2.1.1 až A.2.2.1.10
		///<para>Doc: https://www.dastacr.cz/dasta/hypertext/DSAAR.htm</para>
		///<para>Popis: Řeší stávající datový blok ua. Pro každý záznam alergie, či intolerance je blok volán samostatně. Pokyny: Viz TAB 1 (níže). (povinné)</para>
		///</summary>
		[FieldAttribute (Label="alergie a intolerance A.2.2.1.1 až A.2.2.1.10", MinOccurs=1, MaxOccurs=Int32.MaxValue, Description="Řeší stávající datový blok ua. Pro každý záznam alergie, či intolerance je blok volán samostatně. Pokyny: Viz TAB 1 (níže). (povinné)", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urgType:alerg_int", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="alerg_int")]
		[DataMember(Name="alerg_int")]
		public BindingList<uaType> alerg_int {
			get {return this._alerg_int;}
			// Assigning the same list reference returns early without any notification. A new list
			// has each item re-parented and gets a handler, and PropertyChanged is raised even
			// when the new value is null.
			set {
				if (value == this._alerg_int)
					return;
				this._alerg_int = value;
				if (value != null) {
					foreach (var o in value) {
						o.__Parent = this;
					}
					// Only ItemAdded sets __Parent; removed items keep their old parent. Every
					// change kind is forwarded to the listener under the property name.
					this.alerg_int.ListChanged += delegate(object sender, ListChangedEventArgs e) {
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("alerg_int"));
					};
				}
				this.NotifyPropertyChanged("alerg_int");
			}
		}
		protected BindingList<uaType> _alerg_int;

		///<Xsd path="xsd/ds_ip-4.15.02.xsd" line="3055"/>
		///<summary>
		///varování A.2.2.2.1 až A.2.2.2.7
		///<para>Doc: https://www.dastacr.cz/dasta/hypertext/MZBFG.htm</para>
		///<para>Popis: Pro každý záznam varování je blok volán samostatně.</para>
		///</summary>
		[FieldAttribute (Description="Pro každý záznam varování je blok volán samostatně.", Label="varování A.2.2.2.1 až A.2.2.2.7", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urgType:ku_z_propz_urg_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="ku_z_propz_urg_v")]
		[DataMember(Name="ku_z_propz_urg_v")]
		public BindingList<ku_z_propz_urg_vType> ku_z_propz_urg_v {
			get {return this._ku_z_propz_urg_v;}
			// Same re-parenting and notification rules as the alerg_int setter.
			set {
				if (value == this._ku_z_propz_urg_v)
					return;
				this._ku_z_propz_urg_v = value;
				if (value != null) {
					foreach (var o in value) {
						o.__Parent = this;
					}
					this.ku_z_propz_urg_v.ListChanged += delegate(object sender, ListChangedEventArgs e) {
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_urg_v"));
					};
				}
				this.NotifyPropertyChanged("ku_z_propz_urg_v");
			}
		}
		protected BindingList<ku_z_propz_urg_vType> _ku_z_propz_urg_v;

		///<summary>Řetězec obsahující hodnoty atributů všech prvků obklopujícího elementu oddělené čárkou, např. __Label, __State, ... .</summary>
        public override string ToString() {
            // Items within each list are joined with ", ", and empty parts are dropped. For
            // example, alerg_int items "A" and "B" with an empty ku_z_propz_urg_v give "A, B".
            var listParts= new [] {
                alerg_int == null ? "" : alerg_int.Select(o => string.Format("{0}", o)).Join(", "),
                ku_z_propz_urg_v == null ? "" : ku_z_propz_urg_v.Select(o => string.Format("{0}", o)).Join(", ")
            };
			return listParts.Where(o => o != "").Join(", ");
        }

		///<Xsd path="xsd/ds_ip-4.15.02.xsd" line="3050,3054" />
		///<summary>Doc: <c>urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urgType</c></summary>
		///<summary>Popis: <c>Propouštěcí zpráva pacienta - A.2.2 - urgentní informace (povinné)</c></summary>
		[FieldAttribute (Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urgType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore][NotMapped]
		[DataMember(Name="__Parent")]
		public object __Parent {get; set;}
		#region ICloneable Members
		public ku_z_propz_urgType CopyTo(ku_z_propz_urgType dest, MappingContext ctx) {
			// If dest was already visited in this context, it is returned at once, so shared or
			// cyclic references are copied only once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// A list is replaced only when the source list has items. A null or empty source
			// leaves dest's existing list, such as the constructor's empty one, untouched.
			if (this.alerg_int != null && this.alerg_int.Any())
				dest.alerg_int= this.alerg_int.Select(o => o.CopyTo(ctx.GetInstance<uaType>(o), ctx)).ToBindingList();
			if (this.ku_z_propz_urg_v != null && this.ku_z_propz_urg_v.Any())
				dest.ku_z_propz_urg_v= this.ku_z_propz_urg_v.Select(o => o.CopyTo(ctx.GetInstance<ku_z_propz_urg_vType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each call uses a fresh MappingContext, so separate clones share no instances.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new ku_z_propz_urgType(), new MappingContext());
		}

		/// <summary>
		/// There are no scalar values to copy, so dest is returned as is.
		/// </summary>
		public ku_z_propz_urgType CopyToAtomic(ku_z_propz_urgType dest) {
			return dest;
		}
		#endregion

		#region ITree Members
		/// <summary>
		/// A default context and root node are created when the caller passes none.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "ku_z_propz_urgType" };

			Node node;
			// An object that was already mapped only contributes the children of its existing
			// node. This stops endless recursion on shared or cyclic graphs.
			if (ctx.TryGetNode(this, out node)) {
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// The node is registered before the children are visited, so back-references from
			// children are found by TryGetNode.
			ctx.AddNode(this, _n);
			if (this.alerg_int != null) {
				int idx = 0;
				// OfType skips null items and items that do not implement ITree, and idx counts
				// only the items that are kept. checked makes an overflow throw instead of
				// wrapping.
				foreach (var _v in this.alerg_int.OfType<ITree>()) {
					_n.Add(_v.ToNode(new Node() { Name = "alerg_int", Label="alergie a intolerance A.2.2.1.1 až A.2.2.1.10", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description="Řeší stávající datový blok ua. Pro každý záznam alergie, či intolerance je blok volán samostatně. Pokyny: Viz TAB 1 (níže). (povinné)", ValueObj = _v, Index = idx, MinOccurs=1, MaxOccurs=Int32.MaxValue }, ctx));
					idx = checked(idx + 1);
				}
			}
			if (this.ku_z_propz_urg_v != null) {
				int idx = 0;
				foreach (var _v in this.ku_z_propz_urg_v.OfType<ITree>()) {
					// MinOccurs is 0 here but 1 for alerg_int, matching the rule that only
					// alerg_int reports Required in Validate.
					_n.Add(_v.ToNode(new Node() { Name = "ku_z_propz_urg_v", Label="varování A.2.2.2.1 až A.2.2.2.7", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFG.htm", Description="Pro každý záznam varování je blok volán samostatně.", ValueObj = _v, Index = idx, MinOccurs=0, MaxOccurs=Int32.MaxValue }, ctx));
					idx = checked(idx + 1);
				}
			}

			// ValueObj is set after the children are added, pointing the root node back at this
			// instance.
			_n.ValueObj = this;
			return _n;
		}
		#endregion

    }
}
#pragma warning restore 1591
