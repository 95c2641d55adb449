/*
 * Models one questionnaire record as four XML attributes: the required codes droga_kod and
 * cetnost_uzivani_kod, an optional poznamka and an optional dateTimeMin smazano. Deserialize reads
 * the attributes from an XmlReaderEx, reports unknown attributes and any child content, and
 * Serialize writes the same attributes back. Validate checks presence and length limits, and
 * GetActions diffs two versions into DocumentAction entries of the kind ProcessDocumentAction
 * applies. CopyTo/Clone and ToNode walk the object through a shared context that remembers visited
 * instances. Every property setter raises a change notification only when the value really
 * changes.
 */
#pragma warning disable 1998
#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 162

using System;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
{
	/// <summary>
	/// Dotazník o užívání při ukončování léčby.
	/// </summary>
	[FieldAttribute(Description="Dotazník o užívání při ukončování léčby.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
	[DataContract(Name="dotaznikUzivaniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
	public class dotaznikUzivaniType : 
		INativeSerializable,
		IValidatable,
		IVersioned<dotaznikUzivaniType>,
		IVersioned,
		IProcessActions,
		ITree,
		System.ComponentModel.INotifyPropertyChanged,
		ICloneable
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Created lazily on first read, so the getter never returns null.
		/// </summary>
		private AccessControl _AccessControl;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl	{ get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

		private AccessControl _AccessControlPrev;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev	{ get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        
		/// <summary>
		/// Runs InitDefaults, unlike the bool overload called with false.
		/// </summary>
		public dotaznikUzivaniType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline with
		/// every field null.
		/// </summary>
		public dotaznikUzivaniType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here; being virtual, a derived type can override it to seed values in both
		/// constructors.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// An exception from a subscriber is caught and traced so the setter that called this still
		/// completes, and NotifyListener is reached whether or not a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Picks the field by action.Path and ignores any unknown path. The three string fields
		/// take _choice_0.StringValue whatever the ActionKind is, while smazano distinguishes set,
		/// delete and update and throws on any other kind.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			#region Identifikační údaje pojištěnce
			
			if (action.Path == "droga_kod")
			{
				droga_kod = action.Value._choice_0.StringValue; 
			}
			else
			if (action.Path == "cetnost_uzivani_kod")
			{
				cetnost_uzivani_kod = action.Value._choice_0.StringValue; 
			}
			else
			if (action.Path == "poznamka")
			{
				poznamka = action.Value._choice_0.StringValue; 
			}
			else
			if (action.Path == "smazano")
			{
				if (action.ActionKind == "set")
					smazano = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action);
				else
					if (action.ActionKind == "delete") smazano = null;
				else
					if (action.ActionKind == "update") 
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, smazano);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			};
			#endregion
		}
				
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion that is not a dotaznikUzivaniType makes this cast throw
            // InvalidCastException.
            return GetActions(ctx, (dotaznikUzivaniType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, dotaznikUzivaniType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            #region Z histare verze
            var old = this;
            // With no new version, this object is treated as newly created: a create action is
            // emitted, then a diff against an all-null baseline yields one update per non-null
            // field. Example: droga_kod "A" with all else null gives a create action plus an
            // update of droga_kod from null to "A".
            if (newVersion == null)
            {
                old = new dotaznikUzivaniType(false);
                newVersion = this;
                
                actions.AddCreateAction(this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            #region Identifikační údaje pojištěnce
            
            // String != compares by value, so equal text in different instances produces no
            // action.
            if (old.droga_kod != newVersion.droga_kod)
            { actions.AddUpdate("droga_kod", old.droga_kod, newVersion.droga_kod); }
            if (old.cetnost_uzivani_kod != newVersion.cetnost_uzivani_kod)
            { actions.AddUpdate("cetnost_uzivani_kod", old.cetnost_uzivani_kod, newVersion.cetnost_uzivani_kod); }
            if (old.poznamka != newVersion.poznamka)
            { actions.AddUpdate("poznamka", old.poznamka, newVersion.poznamka); }
            // Runs whenever either side has a value and leaves it to AddObjectUpdate to decide
            // what changed inside smazano.
            if (old.smazano != null || newVersion.smazano != null)
            { actions.AddObjectUpdate(ctx, "smazano", old.smazano, newVersion.smazano); };
            return actions;
            #endregion

            #endregion
		}        

        #region Identifikační údaje pojištěnce
		#region Sekvence <Choice>
		[Field(Label="droga_kod", Description="Droga, odkaz do číselníku.Droga ", MinLength=1, MaxLength=10, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType:droga_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
		[System.Xml.Serialization.XmlAttribute("droga_kod", AttributeName = "droga_kod")]
		[MaxLength(10)]
		[DataMember(Name="droga_kod")]
		public string droga_kod		
		{
			get
			{
				return _droga_kod;
			}
			set
			{
				// Assigning an equal value does nothing, so no notification fires.
				if (value != _droga_kod)
				{
					_droga_kod = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _droga_kod;

		[Field(Label="cetnost_uzivani_kod", Description="Četnost užívání, odkaz do číselníku CetnostUzivani ", MinLength=1, MaxLength=10, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType:cetnost_uzivani_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
		[System.Xml.Serialization.XmlAttribute("cetnost_uzivani_kod", AttributeName = "cetnost_uzivani_kod")]
		[MaxLength(10)]
		[DataMember(Name="cetnost_uzivani_kod")]
		public string cetnost_uzivani_kod		
		{
			get
			{
				return _cetnost_uzivani_kod;
			}
			set
			{
				if (value != _cetnost_uzivani_kod)
				{
					_cetnost_uzivani_kod = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _cetnost_uzivani_kod;

		#endregion
				
		[Field(Label="poznamka", Description="Poznámka.", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType:poznamka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
		[System.Xml.Serialization.XmlAttribute("poznamka", AttributeName = "poznamka")]
		[MaxLength(50)]
		[DataMember(Name="poznamka")]
		public string poznamka		
		{
			get
			{
				return _poznamka;
			}
			set
			{
				if (value != _poznamka)
				{
					_poznamka = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _poznamka;

		[Field(Label="smazano", Description="Datum a čas smazání záznamu.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType:smazano", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
		[System.Xml.Serialization.XmlAttribute("smazano", AttributeName = "smazano")]
		[DataMember(Name="smazano")]
		public dateTimeMin smazano		
		{
			get
			{
				return _smazano;
			}
			set
			{
				// The new value gets this object as __Parent so it can reach its owner; assigning
				// null clears the field without linking anything.
				if (value != _smazano)
				{
					_smazano = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected dateTimeMin _smazano;

		#endregion

		/// <summary>
		/// XmlIgnore keeps the back-reference out of XmlSerializer output, and Serialize does not
		/// write it either.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:dotaznikUzivaniType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			get
			{ return _Parent; }
			set
			{ _Parent = value; }
		}
		object _Parent;

		#region Serializace
		#region Serializace rekurzivního typu
		[XmlIgnore]
		[NotMapped]
		public BlockType Block
		{
			get
			{ return _Block; }
			set
			{ _Block = value; }
		}
		BlockType _Block;
		#endregion

		/// <summary>
		/// Serializes this object as an XML element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the attributes written by Serialize in an element of this type's name and
			// namespace.
			xw.WriteStartElement("dotaznikUzivaniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Serializes this object.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			#region Identifikační údaje pojištěnce
			XmlUtil.WriteAttribute(xw, droga_kod, "droga_kod", "");
			XmlUtil.WriteAttribute(xw, cetnost_uzivani_kod, "cetnost_uzivani_kod", "");
			XmlUtil.WriteAttribute(xw, poznamka, "poznamka", "");
			// smazano is converted with SerializeToString, so only a non-null value is written.
			if (smazano != null)
			{
				XmlUtil.WriteAttribute(xw, smazano.SerializeToString(), "smazano", "");
			}
			#endregion
        }
        #endregion

        #region Serializace
		/// <summary>
		/// Returns true if reader is at element with given name.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only on a start or empty element node whose namespace and local name both
			// match.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element); 
		}		
		
		
        public static dotaznikUzivaniType Deserialize(XmlReaderEx xr)
        {
			#region Check unexpected atributes

				// Attributes are keyed as namespace + ":" + local name; unqualified ones have an
				// empty namespace, hence keys like ":droga_kod". Namespace declarations and XML
				// Schema instance attributes are skipped, and any other unknown attribute is
				// recorded on the reader, so parsing goes on.
				if (xr.MoveToFirstAttribute())
				{
					var allowedAttributes = new HashSet<string>()
					{
						":droga_kod", ":cetnost_uzivani_kod", ":poznamka", ":smazano"
					};

					do
					{
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
							&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
							&& !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						{
							xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 302});
						}
					}
					while (xr.MoveToNextAttribute());
				}
				#endregion

			// Built with the default constructor, so InitDefaults runs before attributes are
			// applied.
			dotaznikUzivaniType o = new dotaznikUzivaniType();
            #region Identifikační údaje pojištěnce
			// Each present attribute is read inside xr.Try together with the schema file and line;
			// values go through the setters, so notifications fire during parsing, and smazano is
			// parsed from its string form.
			if (xr.MoveToAttribute("droga_kod", ""))
		    xr.Try(() => o.droga_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 306);			if (xr.MoveToAttribute("cetnost_uzivani_kod", ""))
		    xr.Try(() => o.cetnost_uzivani_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 312);			if (xr.MoveToAttribute("poznamka", ""))
		    xr.Try(() => o.poznamka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 318);			if (xr.MoveToAttribute("smazano", ""))
		    xr.Try(() => o.smazano = dateTimeMin.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 323);            
			#endregion
			
			// Returns from the attributes to the element so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();
			var isEmptyElement = xr.IsEmptyElement;
			if (!isEmptyElement)
			{
				// The type allows no children: anything other than the end tag right after the
				// start tag is reported, then skipped by reading until the reader is back at the
				// element's depth, its end tag.
				int elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				#region Identifikační údaje pojištěnce
				// nejsou žádné další elementy. Tak skočím na konec.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 302});
					while (xr.Read() && xr.Depth != elementDepth) ;
				}
				#endregion
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag or the empty element, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
            return o;
        }
        
        #endregion

        #region Implementace IValidatable
        /// <summary>
        /// The context hooks run only when calledFromDerived is false, so a derived override can
        /// call this without triggering them twice. Required codes are checked before the optional
        /// fields.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			#region Identifikační údaje pojištěnce
			#region Sekvence <Choice>
			ValidateDroga_kod(ctx, path);
			ValidateCetnost_uzivani_kod(ctx, path);
			#endregion

			ValidatePoznamka(ctx, path);
			ValidateSmazano(ctx, path);
			#endregion
            
            if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		#region Identifikační údaje pojištěnce

		#region Sekvence <Choice>
		/// <summary>
		/// Null adds a Required violation; otherwise the length must lie in 1..10. Example: an
		/// 11-character code adds a MaxLength violation carrying "10" and 11, and "" adds a
		/// MinLength violation.
		/// </summary>
		public void ValidateDroga_kod(ValidationContext ctx, string path = null)
		{
			if (droga_kod != null)
			{
				if (droga_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@droga_kod]", "MinLength", "1", droga_kod.Length, droga_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 306});
				if (droga_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@droga_kod]", "MaxLength", "10", droga_kod.Length, droga_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 306});
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@droga_kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 306});
			}
		}
		public void ValidateCetnost_uzivani_kod(ValidationContext ctx, string path = null)
		{
			if (cetnost_uzivani_kod != null)
			{
				if (cetnost_uzivani_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cetnost_uzivani_kod]", "MinLength", "1", cetnost_uzivani_kod.Length, cetnost_uzivani_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 312});
				if (cetnost_uzivani_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@cetnost_uzivani_kod]", "MaxLength", "10", cetnost_uzivani_kod.Length, cetnost_uzivani_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 312});
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@cetnost_uzivani_kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 312});
			}
		}
		#endregion

		/// <summary>
		/// Optional, so null adds nothing; a present value must be 1 to 50 characters long.
		/// </summary>
		public void ValidatePoznamka(ValidationContext ctx, string path = null)
		{
			if (poznamka != null)
			{
				if (poznamka.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poznamka]", "MinLength", "1", poznamka.Length, poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 318});
				if (poznamka.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@poznamka]", "MaxLength", "50", poznamka.Length, poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 318});
			}
		}
		public void ValidateSmazano(ValidationContext ctx, string path = null)
		{
			if (smazano != null)
			{
				smazano.Validate(ctx, path + "[@smazano]", true);
			}
		}
		#endregion
        #endregion

		#region Copy ctor


		/// <summary>
		/// If dest was already added to ctx.DestInstances it is returned untouched, which stops
		/// endless recursion on cycles and repeated copying of shared objects. smazano is copied
		/// into the instance ctx.GetInstance supplies, so one source instance maps to one copy.
		/// </summary>
		public dotaznikUzivaniType CopyTo(dotaznikUzivaniType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);
			if (smazano != null)
				dest.smazano = smazano.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(smazano), ctx);
			else
				dest.smazano = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh MappingContext per call means nothing is shared between separate clones.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new dotaznikUzivaniType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the string fields through the setters, raising notifications on dest;
		/// smazano is left to CopyTo.
		/// </summary>
		public dotaznikUzivaniType CopyToAtomic(dotaznikUzivaniType dest)
		{
			dest.droga_kod = droga_kod;
			dest.cetnost_uzivani_kod = cetnost_uzivani_kod;
			dest.poznamka = poznamka;
			return dest;
		}
		#endregion
		#region ToString
		/// <summary>
		/// Null strings and a null smazano become "" and are dropped before joining. Example:
		/// droga_kod "A", cetnost_uzivani_kod "B", others null gives "A, B".
		/// </summary>
		public override string ToString()
		{
			string[] strings = {
				droga_kod ?? "",
				cetnost_uzivani_kod ?? "",
				poznamka ?? "",
				smazano + ""
			};
			
			return LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}
		#endregion

		#region Reflection support

		/// <summary>
		/// When ctx already holds a node for this object, its children are copied into _n instead
		/// of walking again, which guards against cycles.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "dotaznikUzivaniType" };

			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);

			// The two required codes always get a node, with Value "" when null; poznamka and
			// smazano are added only when set.
			_n.Add( new Node()
			{
				Name = "droga_kod",
				Label = "droga_kod",
				Description = "Droga, odkaz do číselníku.Droga",
				Value = droga_kod ?? "",
				ValueObj = droga_kod,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			_n.Add( new Node()
			{
				Name = "cetnost_uzivani_kod",
				Label = "cetnost_uzivani_kod",
				Description = "Četnost užívání, odkaz do číselníku CetnostUzivani",
				Value = cetnost_uzivani_kod ?? "",
				ValueObj = cetnost_uzivani_kod,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			if (poznamka != null)
			{
				_n.Add( new Node()
				{
					Name = "poznamka",
					Label = "poznamka",
					Description = "Poznámka.",
					Value = poznamka ?? "",
					ValueObj = poznamka,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
			}
			if (smazano != null)
			{
				// smazano fills its own node with the same ctx, so shared instances are recognised
				// there too.
				_n.Add(smazano.ToNode(new Node()
				{
					Name = "smazano",
					Label = "smazano",
					Description = "Datum a čas smazání záznamu.",
					ValueObj = smazano,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			}			
            // Lets a consumer of the node tree get back to this object.
            _n.ValueObj = this;
			return _n;
		}
		#endregion
   }
}


#pragma warning restore 1998
#pragma warning restore 169
#pragma warning restore 219
#pragma warning restore 168
#pragma warning restore 162
