/*
 * Holds one record with a list of predoperace code items and four optional values (predchozi_pci,
 * d_pci, d_posl_op, pocet_op), and moves it between XML, validation, change actions, copies and
 * display trees. Deserialize reads the values from attributes and the list from child elements,
 * and Serialize writes them back the same way. Validate checks each list item and the two-digit
 * limits. GetActions compares two instances into update actions, and ProcessDocumentAction applies
 * such actions by path. Property setters raise change notifications, and the list setter makes
 * every item point back to this instance through __Parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr
{
    using System.IO;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd;
    using System.Linq;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    
    // nkrppreType
    [DataContractAttribute(Name = "nkrppreType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    public class nkrppreType : INativeSerializable, IValidatable, IVersioned<nkrppreType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
		// Default constructor
		public nkrppreType() 
		{
			// The list is assigned through the property setter rather than the field, so the
			// ListChanged handler that sets __Parent on added items is attached from the start.
			predoperace = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
			InitDefaults();
		}
		/// <summary>
		/// Constructor that allows prevention of initialization code execution.
		/// </summary>
		/// <param name="initDefaults">When set to false, default values are not initialized.</param>
		public nkrppreType(bool initDefaults) 
		{
			// This overload never creates the predoperace list, so it stays null until assigned.
			// The null checks in Serialize, Validate, ToString and ToNode allow for that.
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Hook that derived classes can override to set starting values. It does nothing here.
		/// </summary>
		public virtual void InitDefaults() {}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// An exception thrown by a subscriber is caught and traced, so NotifyListener below
			// still runs.
			if (this.PropertyChanged != null) try { this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only the attributes and child elements. The caller must already have opened the
		/// enclosing element, as SerializeAsElement does. The four values go out as attributes with
		/// no namespace, and each list item becomes its own predoperace element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.predchozi_pci), "predchozi_pci", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.d_pci), "d_pci", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.d_posl_op), "d_posl_op", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.pocet_op), "pocet_op", "");
			if (this.predoperace != null)
			{
				foreach (INativeSerializable val in this.predoperace)
				{
					XmlUtil.WriteSerializableElement(xw, val, "predoperace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}
			}
		}

		/// <summary>
		/// Serializes this instance to XmlWriter as an element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nkrppreType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be on the element's start tag. It returns with the reader moved
		/// past the whole element, so a caller can go straight on to the next sibling.
		/// </summary>
		public static nkrppreType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Attributes with no namespace have an empty NamespaceURI, so the keys start with
				// ':'. For example, d_pci is checked as "" + ":" + "d_pci" = ":d_pci".
				var keySet = new System.Collections.Generic.HashSet<string>(){":predchozi_pci", ":d_pci", ":d_posl_op", ":pocet_op"};
				do
				{
					// Namespace declarations and xsi attributes are let through. Any other unknown
					// attribute is recorded on the reader and parsing continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !keySet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 181 });
				} while (xr.MoveToNextAttribute());
			}
			var rtrn = new nkrppreType();
			// Each attribute is parsed inside xr.Try, which is given the schema line for that
			// attribute. A bad value leaves the property null.
			if (xr.MoveToAttribute("predchozi_pci", "")) xr.Try(() => rtrn.predchozi_pci = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 191);
			if (xr.MoveToAttribute("d_pci", "")) xr.Try(() => rtrn.d_pci = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 198);
			if (xr.MoveToAttribute("d_posl_op", "")) xr.Try(() => rtrn.d_posl_op = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 203);
			if (xr.MoveToAttribute("pocet_op", "")) xr.Try(() => rtrn.pocet_op = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 208);
    	    // Moves the reader back from the attributes to the element itself, so IsEmptyElement
    	    // and Read act on the element.
    	    xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int entryDepth = xr.Depth;
				xr.ObjectParsingStart(rtrn);
				xr.Read();
				var predoperace_list = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
				// Reads consecutive predoperace elements in document order and stops at the first
				// node that is not one.
				while (polozkaCiselnikaType.CanDeserialize(xr, "predoperace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr"))
				{
					predoperace_list.Add(polozkaCiselnikaType.Deserialize(xr));
				}
				rtrn.predoperace = predoperace_list;
				// Anything left before the end tag is recorded as unexpected. The reader then
				// skips forward until it is back at the element's own depth, which is its end tag.
				if (!xr.NodeType.Equals(XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 181 });
					while (xr.Read() && xr.Depth != entryDepth) {}
				}
			}
			else xr.ObjectParsingStart(rtrn);
			// Moves past the end tag, or past the self-closing element when it was empty.
			xr.Read();
			xr.ObjectParsingEnd(rtrn);
			return rtrn;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on a start element with this exact name and namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// A derived class passes calledFromDerived as true so that the context's before and after
		/// hooks run only once for the whole object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePredoperace(ctx, path);
			ValidatePredchozi_pci(ctx, path);
			ValidateD_pci(ctx, path);
			ValidateD_posl_op(ctx, path);
			ValidatePocet_op(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidatePredoperace(ValidationContext ctx, string path = null)
		{
			// Each item gets a path with a 1-based position. For example, path "a" and the first
			// item give "a/Q{namespace}predoperace[1]".
			if (this.predoperace != null && this.predoperace.Count() > 0)
			{
				var index = 0;
				foreach (var predoperace_val in this.predoperace)
				{
					predoperace_val.Validate(
						ctx: ctx, 
						path: (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}predoperace[" + (index + 1) + "]", 
						anonymous: false,
						calledFromDerived: false,
						index: index);
					index++;
				}
			}
		}
		public void ValidatePredchozi_pci(ValidationContext ctx, string path = null)
		{
			if (this.predchozi_pci != null)
			{
				// Counts digits after removing every non-digit, so a sign does not count. For
				// example, -123 leaves "123", whose length 3 is over 2 and gives a violation,
				// while 15 passes.
				if (Regex.Replace(this.predchozi_pci.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@predchozi_pci]", "TotalDigits", "2", Regex.Replace(this.predchozi_pci.ToString(), @"\D", string.Empty).Length, this.predchozi_pci) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 191 });
			}
		}
		/// <summary>
		/// Date values have no facet to check, so this method adds nothing.
		/// </summary>
		public void ValidateD_pci(ValidationContext ctx, string path = null)
		{
			if (this.d_pci != null)
				{ }
		}
		public void ValidateD_posl_op(ValidationContext ctx, string path = null)
		{
			if (this.d_posl_op != null)
				{ }
		}
		public void ValidatePocet_op(ValidationContext ctx, string path = null)
		{
			if (this.pocet_op != null)
			{
				// Uses the same digit count as predchozi_pci.
				if (Regex.Replace(this.pocet_op.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@pocet_op]", "TotalDigits", "2", Regex.Replace(this.pocet_op.ToString(), @"\D", string.Empty).Length, this.pocet_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 208 });
			}
		}

		/// <summary>
		/// Kept out of XML serialization and out of database mapping.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read, so the getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Applies one change action to this instance. Its Path names a property, and its
		/// ActionKind says how to change the list.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			// Dispatches on the path's characters before comparing the full string. An empty or
			// null path becomes '\0', matches no case, and the action is ignored. For example,
			// "pocet_op" follows 'p', then 'o', then the full comparison.
			switch (path.Length >= 1 ? path[0] : '\0')
			{
				case 'p':
					switch (path.Length >= 4 ? path[1] : '\0')
					{
						case 'r':
							if (path == "predoperace")
							{
								if (action.ActionKind == "insert")
								{
									this.predoperace.AddRange(action.GetValues<polozkaCiselnikaType>());
								}
								else if (action.ActionKind == "update")
								{
									// Finds the list item whose kod, as text, equals action.Key,
									// and applies the action's child blocks to it.
									action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.predoperace.GetValue(action.Key, x => x.kod + ""));
								}
								else if (action.ActionKind == "delete")
								{
									// Uses the same kod-as-text lookup as update, then removes the
									// item it finds.
									var item = this.predoperace.GetValue(action.Key, x => x.kod + "");
									this.predoperace.Remove(item);
								}
							}
							if (path == "predchozi_pci")
							{
								this.predchozi_pci = action.Value._choice_0.IntegerValue;
							}
							break;
						case 'o':
							if (path == "pocet_op")
							{
								this.pocet_op = action.Value._choice_0.IntegerValue;
							}
							break;
					}
					break;
				case 'd':
					switch (path.Length >= 3 ? path[1] : '\0')
					{
						case '_':
							switch (path.Length >= 3 ? path[2] : '\0')
							{
								case 'p':
									if (path == "d_pci")
									{
										this.d_pci = action.Value._choice_0.DateValue;
									}
									if (path == "d_posl_op")
									{
										this.d_posl_op = action.Value._choice_0.DateValue;
									}
									break;
							}
							break;
					}
					break;
			}
		}
		/// <summary>
		/// Untyped overload. A null argument stays null after the cast, and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nkrppreType)newVersion);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nkrppreType newVersion)
		{
			var rtrn = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// With no new version, this instance counts as newly created. A create action is
			// emitted, and then a blank instance is compared with this one, so each value that is
			// set also produces an update.
			if (newVersion == null) {
				oldVersion = new nkrppreType(false);
				newVersion = this;
				rtrn.AddCreateAction(this);
				rtrn.AddRange(oldVersion.GetActions(ctx, newVersion));
				return rtrn;
			}
			// List items from the old and new versions are matched by kod as text, the same key
			// ProcessDocumentAction uses.
			rtrn.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(ctx, "predoperace", oldVersion.predoperace, newVersion.predoperace, x => x.kod + "");
			// Nullable values are compared by value, and null against a value counts as a change.
			if (oldVersion.predchozi_pci != newVersion.predchozi_pci) rtrn.AddUpdate("predchozi_pci", oldVersion.predchozi_pci, newVersion.predchozi_pci);
			if (oldVersion.d_pci != newVersion.d_pci) rtrn.AddUpdate("d_pci", oldVersion.d_pci, newVersion.d_pci);
			if (oldVersion.d_posl_op != newVersion.d_posl_op) rtrn.AddUpdate("d_posl_op", oldVersion.d_posl_op, newVersion.d_posl_op);
			if (oldVersion.pocet_op != newVersion.pocet_op) rtrn.AddUpdate("pocet_op", oldVersion.pocet_op, newVersion.pocet_op);
			return rtrn;
		}

		/// <summary>
		/// The setter does nothing when the same list instance is assigned again. For a new
		/// non-null list, it sets __Parent on every current item and subscribes to ListChanged so
		/// that later additions get __Parent and changes are forwarded to NotifyListener.
		/// </summary>
		[FieldAttribute(Label = "predoperace", Description = " Předchozí srdeční, cévní nebo hrudní operace dle číselníku SrdecniCevniHrudniOperace ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:predoperace", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="predoperace")]
		[XmlElement("predoperace")]
		public System.ComponentModel.BindingList<polozkaCiselnikaType> predoperace { get { return _predoperace; } set { if (value != _predoperace) { _predoperace = value; if (value != null) { foreach (var item in value) item.__Parent = this; predoperace.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && predoperace[e.NewIndex] != null) { predoperace[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("predoperace")); }; } NotifyPropertyChanged("predoperace");} } }
		protected System.ComponentModel.BindingList<polozkaCiselnikaType> _predoperace;
		[FieldAttribute(Label = "predchozi_pci", Description = " Předchozí PCI dle číselníku PredchoziPCI (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:predchozi_pci", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="predchozi_pci")]
		public BigInteger? predchozi_pci { get { return _predchozi_pci; } set { if (value != _predchozi_pci) { _predchozi_pci = value; NotifyPropertyChanged("predchozi_pci"); } } }
		protected BigInteger? _predchozi_pci;
		[FieldAttribute(Label = "d_pci", Description = "Datum poslední PCI", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:d_pci", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="d_pci")]
		public Date? d_pci { get { return _d_pci; } set { if (value != _d_pci) { _d_pci = value; NotifyPropertyChanged("d_pci"); } } }
		protected Date? _d_pci;
		[FieldAttribute(Label = "d_posl_op", Description = "Datum poslední srdeční operace", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:d_posl_op", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="d_posl_op")]
		public Date? d_posl_op { get { return _d_posl_op; } set { if (value != _d_posl_op) { _d_posl_op = value; NotifyPropertyChanged("d_posl_op"); } } }
		protected Date? _d_posl_op;
		[DataMember(Name="pocet_op")]
		[FieldAttribute(Label = "pocet_op", Description = "Počet předchozích srdečních operací dle číselníku PocetPredchozichSrdecnichOperaci ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:pocet_op", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public BigInteger? pocet_op { get { return _pocet_op; } set { if (value != _pocet_op) { _pocet_op = value; NotifyPropertyChanged("pocet_op"); } } }
		protected BigInteger? _pocet_op;
		/// <summary>
		/// Holds the owning object. This class sets __Parent only on its predoperace items.
		/// </summary>
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppreType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }

		public nkrppreType CopyTo(nkrppreType dest, MappingContext ctx)
		{
			// If dest is already in the context, it has been copied before, and it is returned at
			// once. This stops repeated copying and loops through shared objects.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The list is replaced only when the source has items. Each item is copied into the
			// instance the context supplies for it, so a shared item stays shared in the copy.
			if (predoperace != null && predoperace.Any()) dest.predoperace = predoperace.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// The target comes from the default constructor, so a source with no items still gives
			// a copy with an empty list.
			return CopyTo(new nkrppreType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the four single values. The list is left alone.
		/// </summary>
		public nkrppreType CopyToAtomic(nkrppreType dest)
		{
			dest.predchozi_pci = predchozi_pci;
			dest.d_pci = d_pci;
			dest.d_posl_op = d_posl_op;
			dest.pocet_op = pocet_op;
			return dest;
		}
		public override string ToString()
		{
			string[] _tmp = new string[]{
				predoperace == null ? "" : predoperace.Select(o => o + "").Join(", "),
				predchozi_pci + "",
				d_pci + "",
				d_posl_op + "",
				pocet_op + "" 
				};
			// A null value appended to "" gives "", so unset parts are left out. For example,
			// predchozi_pci 1 and pocet_op 2 with nothing else set give "1, 2".
			return _tmp.Where(o => o != "").Join(", ");
		}
		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context, a fresh one is created, so each top-level call builds its own
			// map.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nkrppreType" };
			// An object already mapped in this context is not expanded again. Instead, the
			// children of its existing node are added to the new node.
			if (ctx.TryGetNode(this, out var _typeNode))
			{
				_n.AddChildrenFromTypeNode(_typeNode);
				return _n;
			}
			else ctx.AddNode(this, _n);
			// Each value that is set becomes a child node with at most one occurrence. Null values
			// are left out.
			if (predchozi_pci != null) _n.Add(new Node { Name = "predchozi_pci", Label = "predchozi_pci", Description = "Předchozí PCI dle číselníku PredchoziPCI (povinné pro uzavřený záznam)", Value = predchozi_pci + "", ValueObj = predchozi_pci, MinOccurs = 0, MaxOccurs = 1 });
			if (d_pci != null) _n.Add(new Node { Name = "d_pci", Label = "d_pci", Description = "Datum poslední PCI", Value = d_pci + "", ValueObj = d_pci, MinOccurs = 0, MaxOccurs = 1 });
			if (d_posl_op != null) _n.Add(new Node { Name = "d_posl_op", Label = "d_posl_op", Description = "Datum poslední srdeční operace", Value = d_posl_op + "", ValueObj = d_posl_op, MinOccurs = 0, MaxOccurs = 1 });
			if (pocet_op != null) _n.Add(new Node { Name = "pocet_op", Label = "pocet_op", Description = "Počet předchozích srdečních operací dle číselníku PocetPredchozichSrdecnichOperaci", Value = pocet_op + "", ValueObj = pocet_op, MinOccurs = 0, MaxOccurs = 1 });
			// Only items that implement ITree are added, and Index counts only those, starting at
			// 0.
			if (predoperace != null) { var index = 0; foreach (var o in predoperace.OfType< obvaRel.Xsd.ITree>()) _n.Add(o.ToNode(new Node { Name = "predoperace", Label = "predoperace", Description = "Předchozí srdeční, cévní nebo hrudní operace dle číselníku SrdecniCevniHrudniOperace", ValueObj = o, Index = index++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); }
			// Lets code that walks the tree get back to this instance from its node.
			_n.ValueObj = this;
		return _n;
		}
	}
}
