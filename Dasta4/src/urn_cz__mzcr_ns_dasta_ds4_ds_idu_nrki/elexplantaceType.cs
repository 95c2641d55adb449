/*
 * Maps one XML element type to a bindable object with three optional string attributes (provedeni,
 * vykon_extrakce, pocet_el), an optional extrakce_popis child and up to five ex_elektroda
 * children. Deserialize reads attributes and then children in schema order; Serialize writes them
 * back in that order, and Validate checks the attribute values against their enumerations and
 * pattern. Property setters set each child's __Parent and raise change notifications. GetActions
 * and ProcessDocumentAction turn two versions into a list of actions and apply such actions.
 * CopyTo and ToNode share a context so that objects reached twice are handled only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Resolvers;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Runtime.CompilerServices;
using lib = obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	/// <summary>
	/// Each member is bound to its XML name in the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki namespace,
	/// so a rename here has to be made in Serialize, Deserialize, the Validate paths and the action
	/// paths as well.
	/// </summary>
	[DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name = "elexplantaceType" )]
	[Field( NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public class elexplantaceType : INativeSerializable, IValidatable, IVersioned<elexplantaceType>, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Implementation of INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handler exceptions are caught and traced, so a failing subscriber cannot abort the
		/// setter that called this. NotifyListener runs even when no handler is attached.
		/// </summary>
		protected void NotifyPropertyChanged( [CallerMemberName] String propertyName = "" )
		{
			if ( PropertyChanged != null )
			{
				try
				{
					PropertyChanged( this , new PropertyChangedEventArgs( propertyName ) );
				}
				catch ( Exception e )
				{
					System.Diagnostics.Trace.WriteLine( e.ToString() );
				}
			}

			this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
		}
		#endregion

		/// <summary>
		/// The empty ex_elektroda list is created before InitDefaults runs, so code that uses this
		/// constructor can add items at once.
		/// </summary>
		public elexplantaceType()
		{
			this.ex_elektroda = new BindingList<exelType>();
			InitDefaults();
		}

		/// <summary>
		/// With this constructor ex_elektroda stays null. GetActions relies on this to build a bare
		/// instance to compare against.
		/// </summary>
		public elexplantaceType(bool initDefaults) 
		{ 
			if ( initDefaults ) 
			{
				InitDefaults(); 
			}
		}

		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Attributes are written before any child element, because XmlWriter cannot add attributes
		/// once element content has started. The caller must already have opened the enclosing
		/// element.
		/// </summary>
		public virtual void Serialize( System.Xml.XmlWriter xw )
		{
			xw.WriteAttribute( this.provedeni, @"provedeni", @"" );
			xw.WriteAttribute( this.vykon_extrakce, @"vykon_extrakce", @"" );
			xw.WriteAttribute( this.pocet_el, @"pocet_el", @"" );
			xw.WriteSerializableElement( this.extrakce_popis , @"extrakce_popis", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" );
			// A null collection writes no ex_elektroda elements. It is treated the same as an
			// empty one.
			if ( this.ex_elektroda != null )
			{
				foreach ( var v in this.ex_elektroda )
				{
					xw.WriteSerializableElement( v , @"ex_elektroda", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" );
				}
			}
		}

		/// <summary>
		/// Wraps the content in an element named after the type, for use when no parent supplies
		/// the element name.
		/// </summary>
		public virtual void SerializeAsElement( System.Xml.XmlWriter xw )
		{
			xw.WriteStartElement( "elexplantaceType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" );
			Serialize( xw );
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on this object's start element. On return it sits on the
		/// node after the matching end element, and problems are recorded on the reader rather than
		/// thrown.
		/// </summary>
		public static elexplantaceType Deserialize( XmlReaderEx xr )
		{
			var o = new elexplantaceType();

			// testovat, jestli tu nejsou nějaké nečekané atributy
			if ( xr.MoveToFirstAttribute() )
			{
				// Unqualified attributes have an empty namespace, so provedeni with no prefix
				// yields the key ":provedeni", which is why each entry starts with a colon.
				var expectedAttrs = new HashSet<string>() { ":provedeni", ":vykon_extrakce", ":pocet_el" };
				do
				{
					// Namespace declarations and xsi attributes such as xsi:type are allowed on
					// any element and are not reported as unexpected.
					if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					  && !expectedAttrs.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
					{
						xr.AddException(
							new UnexpectedAttributeException( xr )
							{
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
								XsdLineNr = 2417,
							}
						);
					}
				}
				while ( xr.MoveToNextAttribute() );
			}

			// Each value is read inside xr.Try, which takes the position to report, so one bad
			// attribute does not stop the remaining ones from being read.
			if ( xr.MoveToAttribute( "provedeni", @"" ) )
			{
				xr.Try( () => o.provedeni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2430 );
			}
			if ( xr.MoveToAttribute( "vykon_extrakce", @"" ) )
			{
				xr.Try( () => o.vykon_extrakce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2435 );
			}
			if ( xr.MoveToAttribute( "pocet_el", @"" ) )
			{
				xr.Try( () => o.pocet_el = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2440 );
			}
			// Returns the reader from the attribute to the element, so that IsEmptyElement and
			// Depth refer to the element itself.
			xr.MoveToElement();

			// v případě prázdného elementu ho nepředávám do funkce pro jeho zpracování
			if ( !xr.IsEmptyElement )
			{
				// The element's own depth marks where recovery stops. The matching end element is
				// the next node read at this depth.
				var depth = xr.Depth;

				xr.ObjectParsingStart( o );

				// Moves onto the first child node.
				xr.Read();

				// The children must appear in schema order: an optional extrakce_popis, then any
				// number of ex_elektroda. An ex_elektroda placed before extrakce_popis ends both
				// reads and leads to the unexpected-node branch below.
				if ( extrakceType.CanDeserialize( xr, @"extrakce_popis", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" ) ) { o.extrakce_popis = extrakceType.Deserialize( xr ); }
				{
					var arr = new BindingList<exelType>();
					while ( exelType.CanDeserialize( xr, @"ex_elektroda", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" ) )
					{
						arr.Add( exelType.Deserialize( xr ) );
					}
					o.ex_elektroda = arr;
				}

				// Anything left before the end element is reported once. The loop then skips nodes
				// until it reaches depth again, which lands on this element's end tag.
				if ( xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(
						new UnexpectedNodeException( xr )
						{
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
							XsdLineNr = 2417,
						}
					);
				
					// pokud se nepodařilo přečíst element, přeskočíme na koncový element
					while ( xr.Read() && xr.Depth != depth ) { }
				}
			}
			else
			{
				// An empty element has no children, so parsing starts and the final Read below
				// ends it straight away. extrakce_popis stays null and ex_elektroda stays the
				// empty list from the constructor.
				xr.ObjectParsingStart( o );
			}

			// Consumes the end tag, or the empty element itself, so the caller's reader is on the
			// next sibling.
			xr.Read();

			xr.ObjectParsingEnd( o );

			return o;
		}

		// vrací true, pokud jsme na elementu odpovídajícího typu
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
		{
			// The node-type check keeps an end tag with the same name from matching, which ends
			// the ex_elektroda loop in Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#region Implementace IValidatable
		public virtual void Validate(
			ValidationContext ctx,
			string path = null,
			bool anonymous = true,
			bool calledFromDerived = false,
			int? index = 0
		)
		{
			// calledFromDerived suppresses the before and after hooks, so a derived type that
			// calls this base runs them only once. Child objects are validated before the
			// attributes.
			if ( !calledFromDerived ) ctx.OnBeforeValidate( this , path , anonymous );

			this.ValidateExtrakce_popis( ctx, path );
			this.ValidateEx_elektroda( ctx, path );
			this.ValidateProvedeni( ctx, path );
			this.ValidateVykon_extrakce( ctx, path );
			this.ValidatePocet_el( ctx, path );

			if ( !calledFromDerived ) ctx.Validate( this, path , anonymous );
		}

		public void ValidateExtrakce_popis(ValidationContext ctx, string path = null)
		{
			// extrakce_popis objektový typ
            if ( this.extrakce_popis != null)
            {
                // A null path gives a child path with no leading slash, for example
                // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}extrakce_popis".
                this.extrakce_popis.Validate( ctx, (path == null ? @"" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}extrakce_popis", false, false, 0 );
			}
		}

		public void ValidateEx_elektroda(ValidationContext ctx, string path = null)
		{
			// ex_elektroda objektový typ
			if ( this.ex_elektroda != null && this.ex_elektroda.Count() > 0 )
            {
				var index = 0;
				foreach (IValidatable o in this.ex_elektroda)
				{
					// The path uses a 1-based position while index is passed 0-based. The third
					// electrode gets "[3]" in its path and the value 2 as index.
					o.Validate( ctx, (path == null ? @"" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ex_elektroda" + @"[" + (index+1) + @"]", false, false, index );
					index++;
				}
			}
		}

		public void ValidateProvedeni(ValidationContext ctx, string path = null)
		{
			// provedeni atomický
            
            
			if ( this.provedeni != null )
            {
                // Only the exact strings "1" and "2" pass. An empty string, " 1" and "01" are all
                // reported as Enumeration violations.
                string[] enumValues = new string[]{ @"1", @"2" };
                // A null attribute counts as absent and is skipped by the check above, so only
                // values that are present can be reported.
                if( !enumValues.Contains( this.provedeni ?? "" ) )
					ctx.AddViolation(
						new SchemaViolation(
							path + @"[@provedeni]",
							@"Enumeration",
							@"new []{""1"", ""2""}",
							this.provedeni,
							this.provedeni
						) 
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
							XsdLineNr = 2430,
						}
					);
                
            }
		}

		public void ValidateVykon_extrakce(ValidationContext ctx, string path = null)
		{
			// vykon_extrakce atomický
            
            
			if ( this.vykon_extrakce != null )
            {
                string[] enumValues = new string[]{ @"0", @"1" };
                if( !enumValues.Contains( this.vykon_extrakce ?? "" ) )
					ctx.AddViolation(
						new SchemaViolation(
							path + @"[@vykon_extrakce]",
							@"Enumeration",
							@"new []{""0"", ""1""}",
							this.vykon_extrakce,
							this.vykon_extrakce
						) 
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
							XsdLineNr = 2435,
						}
					);
                
            }
		}

		public void ValidatePocet_el(ValidationContext ctx, string path = null)
		{
			// pocet_el atomický
            
            
			if ( this.pocet_el != null )
            {
                
                // The pattern allows exactly one digit from 1 to 7. "0", "8" and "10" fail, and so
                // does "3" followed by a newline, because of the anchored single group.
                if( !System.Text.RegularExpressions.Regex.IsMatch( this.pocet_el ?? "", "^([1-7])$", System.Text.RegularExpressions.RegexOptions.Singleline ) )
					ctx.AddViolation(
						new SchemaViolation(
							path + @"[@pocet_el]",
							@"Pattern",
							@"@""^([1-7])$""",
							this.pocet_el,
							this.pocet_el
						) 
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
							XsdLineNr = 2440,
						}
					);
                
            }
		}
		#endregion

		[NotMapped]
		[XmlIgnore]
		public lib.https___ezprava_net_xsd.BlockType Block { get; set; }

		private lib.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public lib.https___ezprava_net_xsd.AccessControl AccessControl 
		{
			get
			{
				// The first read creates the object, so this getter never returns null.
				// AccessControlPrev at 320 behaves the same way.
				return _AccessControl = _AccessControl ?? new lib.https___ezprava_net_xsd.AccessControl();
			}
		}

		private lib.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public lib.https___ezprava_net_xsd.AccessControl AccessControlPrev 
		{
			get
			{
				return _AccessControlPrev = _AccessControlPrev ?? new lib.https___ezprava_net_xsd.AccessControl();
			}
		}
		
		/// <summary>
		/// Unknown paths are ignored. For extrakce_popis an unknown action kind throws, while for
		/// ex_elektroda any kind other than insert or delete does nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action )
		{
			switch ( action.Path ?? "" )
			{
				case @"extrakce_popis":
					{
						if ( action.ActionKind == @"delete" )
							this.extrakce_popis = null;
						else if ( action.ActionKind == @"set" )
							this.extrakce_popis = 
								action.GetValue<extrakceType>();
						else if ( action.ActionKind == @"update" )
							action.ChildBlocks.ApplyChanges<extrakceType>(this.extrakce_popis);
						else throw new Exception( $"Invalid action kind: {action.ActionKind}" );
						break;
					}
				case @"ex_elektroda":
					{
						if ( action.ActionKind == @"insert" )
						{
							// The insert assumes ex_elektroda is not null. Added items get
							// __Parent from the ListChanged handler installed by the setter.
							this.ex_elektroda.AddRange( action.GetValues<exelType>() );
						}
						else if ( action.ActionKind == @"delete" )
						{
                            var val = (exelType)action.PrevValue._choice_0.AnyValue[0];
							// An item is chosen when diffing it against the previous value yields
							// no actions, that is, when it is equal in content. Single throws
							// unless exactly one item in the list matches.
							var o = this.ex_elektroda.Single( e => e.GetActions( new ActionsContext(), val ).Count() == 0 );
							this.ex_elektroda.Remove( o );
						}
						break;
					}
				case @"provedeni":
					{
						// Every attribute path takes the new string from action.Value, so a null
						// Value fails here.
						this.provedeni = action.Value._choice_0.StringValue;
						break;
					}
				case @"vykon_extrakce":
					{
						this.vykon_extrakce = action.Value._choice_0.StringValue;
						break;
					}
				case @"pocet_el":
					{
						this.pocet_el = action.Value._choice_0.StringValue;
						break;
					}
			}
		}

		/// <summary>
		/// This overload serves callers that only hold an object. Passing a different type throws
		/// InvalidCastException from the cast.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
		{
			return GetActions( ctx, (elexplantaceType)newVersion );
		}

		public List<DocumentAction> GetActions( ActionsContext ctx, elexplantaceType newVersion )
		{
			var l = new List<DocumentAction>();

			var o = this;
			// With no new version, a create action is emitted, followed by the diff of a bare
			// instance against this one. Each attribute that is set, and each object that is
			// present, therefore appears as an update after the create.
			if ( newVersion == null )
			{
				o = new elexplantaceType( false );
				newVersion = this;
				l.AddCreateAction( this );
				l.AddRange( o.GetActions( ctx, newVersion ) );
				return l;
			}

			// The object diff runs only when at least one side has an extrakce_popis, so two nulls
			// produce no action.
			if ( o.extrakce_popis != null || newVersion.extrakce_popis != null  )
				l.AddObjectUpdate( ctx, "extrakce_popis", o.extrakce_popis, newVersion.extrakce_popis );
			// The collection diff always runs. Null and empty lists are left to
			// AddObjectCollectionUpdate.
			l.AddObjectCollectionUpdate( ctx, "ex_elektroda", o.ex_elektroda, newVersion.ex_elektroda );

			// The string != operator compares content, so equal text in two different string
			// instances produces no update.
			if ( o.provedeni != newVersion.provedeni )
                l.AddUpdate( "provedeni", o.provedeni, newVersion.provedeni );
			if ( o.vykon_extrakce != newVersion.vykon_extrakce )
                l.AddUpdate( "vykon_extrakce", o.vykon_extrakce, newVersion.vykon_extrakce );
			if ( o.pocet_el != newVersion.pocet_el )
                l.AddUpdate( "pocet_el", o.pocet_el, newVersion.pocet_el );
			return l;
		}

		protected extrakceType _extrakce_popis;
		/// <summary>
		/// Pokud je provedena alespoň 1 extrakce v rámci výkonu
		/// </summary>
		[Field( Label = "extrakce_popis", Description = "Pokud je provedena alespoň 1 extrakce v rámci výkonu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:extrakce_popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" )]
		[DataMember(Name="extrakce_popis")]
		[XmlElement( ElementName = "extrakce_popis" )]
		public extrakceType extrakce_popis
		{
			get { return this._extrakce_popis; }
			set
			{
				// Reference comparison means that assigning an equal but separate object still
				// counts as a change and notifies listeners.
				if ( !ReferenceEquals( value, this._extrakce_popis ) )
				{
					this._extrakce_popis = value;
					if ( value != null ) {value.__Parent = this;}
					this.NotifyPropertyChanged();
				}
			}
		}

		protected BindingList<exelType> _ex_elektroda;
		/// <summary>
		/// Přehled explantovaných eletrod (max 5 elektrod)
		/// </summary>
		[Field( Label = "ex_elektroda", MinOccurs = 0, MaxOccurs = 5, Description = "Přehled explantovaných eletrod (max 5 elektrod)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:ex_elektroda", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" )]
		[DataMember(Name="ex_elektroda")]
		[XmlElement( ElementName = "ex_elektroda" )]
		public BindingList<exelType> ex_elektroda
		{
			get { return this._ex_elektroda; }
			set
			{
				// A new list takes ownership of its items: each existing item gets __Parent, and
				// the handler below sets it for items added later.
				if ( !ReferenceEquals( value, this._ex_elektroda ) )
				{
					this._ex_elektroda = value;
					if ( value != null ) 
					{
						foreach( var v in value )
						v.__Parent = this;
						// ItemAdded fixes __Parent for added items. Every kind of list change,
						// including removal and reset, is forwarded as an "ex_elektroda" change to
						// NotifyListener.
						this.ex_elektroda.ListChanged += 
							(sender, e) => 
							{ 
								if ( e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && ex_elektroda[e.NewIndex] != null) 
								{
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener( new PropertyChangedEventArgs( "ex_elektroda" ) );
							}
                        ; 
					}
					this.NotifyPropertyChanged();
				}
			}
		}

		public elexplantaceType CopyTo( elexplantaceType dest, MappingContext ctx )
		{
			// When Add reports that dest is already registered, this object is being copied or was
			// copied earlier, so dest is returned without copying again. This stops shared or
			// cyclic references from recursing forever.
			if ( !ctx.DestInstances.Add( dest ) ) return dest;
			this.CopyToAtomic( dest );
			if (this.extrakce_popis != null ) dest.extrakce_popis = this.extrakce_popis.CopyTo( ctx.GetInstance<extrakceType>( this.extrakce_popis ), ctx );
			else dest.extrakce_popis = null;
			// Each child is copied into the instance that ctx.GetInstance supplies. A null or
			// empty source list leaves dest.ex_elektroda as it was.
			if (this.ex_elektroda != null && this.ex_elektroda.Any() ) dest.ex_elektroda = this.ex_elektroda.Select( o => o.CopyTo( ctx.GetInstance<exelType>( o ), ctx ) ).ToBindingList();
			ctx.AfterCopy( this, dest );
			return dest;
		}

        /// <summary>
        /// A fresh MappingContext means a clone shares no tracked instances with other copy
        /// operations.
        /// </summary>
        public object Clone() => CopyTo( new elexplantaceType(), new MappingContext() );

		/// <summary>
		/// Copies only the three string attributes, and they are copied before the child objects in
		/// CopyTo.
		/// </summary>
		public elexplantaceType CopyToAtomic( elexplantaceType dest )
		{
			dest.provedeni = this.provedeni;
			dest.vykon_extrakce = this.vykon_extrakce;
			dest.pocet_el = this.pocet_el;
			return dest;
		}

		protected string _provedeni;
		/// <summary>
		/// Provedení výkonu (hodnoty: 1 - Akutní 2 - Plánovaný)
		/// </summary>
		[Field( Label = "provedeni", Description = "Provedení výkonu (hodnoty: 1 - Akutní 2 - Plánovaný)", Enumeration = new string[] {"1", "2"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:provedeni", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" )]
		[DataMember(Name="provedeni")]
		[XmlAttribute( AttributeName = "provedeni" )]
		public string provedeni
		{
			get { return this._provedeni; }
			set
			{
				// Assigning an equal string raises no notification, so repeated assignments of the
				// same text stay silent.
				if ( value != this._provedeni )
				{
					this._provedeni = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _vykon_extrakce;
		/// <summary>
		/// Extrakce v rámci výkonu (Je alespon 1 elektroda starší než jak 1 rok?) (hodnota: 0 - ne, 1 - ano)
		/// </summary>
		[Field( Label = "vykon_extrakce", Description = "Extrakce v rámci výkonu (Je alespon 1 elektroda starší než jak 1 rok?) (hodnota: 0 - ne, 1 - ano)", Enumeration = new string[] {"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:vykon_extrakce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" )]
		[DataMember(Name="vykon_extrakce")]
		[XmlAttribute( AttributeName = "vykon_extrakce" )]
		public string vykon_extrakce
		{
			get { return this._vykon_extrakce; }
			set
			{
				if ( value != this._vykon_extrakce )
				{
					this._vykon_extrakce = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _pocet_el;
		/// <summary>
		/// Celkový počet explantovaných elektrod
		/// </summary>
		[Field( Label = "pocet_el", Description = "Celkový počet explantovaných elektrod", Pattern = "^([1-7])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:pocet_el", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" )]
		[XmlAttribute( AttributeName = "pocet_el" )]
		[DataMember(Name="pocet_el")]
		public string pocet_el
		{
			get { return this._pocet_el; }
			set
			{
				if ( value != this._pocet_el )
				{
					this._pocet_el = value;
					this.NotifyPropertyChanged();
				}
			}
		}


        /// <summary>
        /// This is set by the owning object's setters and by the ex_elektroda list handler. It is
        /// not written by Serialize.
        /// </summary>
        [Field( Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elexplantaceType:__Parent" )]
        [XmlIgnore]
        [NotMapped]
        [XmlElement( ElementName = "__Parent" )]
        [DataMember(Name="__Parent")]
        public object __Parent { get; set; }

		public override string ToString()
		{
			var x = new string[]
			{
				$"{this.extrakce_popis}",
				$"{(this.ex_elektroda == null ? "" : this.ex_elektroda.Select( o => $"{o}").Join( ", " )) }",
				$"{this.provedeni ?? ""}",
				$"{this.vykon_extrakce ?? ""}",
				$"{this.pocet_el ?? ""}",
			};
			// Parts that render empty are dropped. With provedeni "1", pocet_el "3" and everything
			// else null or empty, the result is "1, 3".
			return x.Where( o => o != "" ).Join( ", " );
		}

		public virtual Node ToNode(
			Node _n=null,
			INodeMap ctx = null
		)
		{
			// A new context is created only for a top-level call. Recursive calls pass the same
			// ctx down so that objects already mapped are recognised.
			if ( ctx == null ) ctx = new obvaRel.Util.MappingContextBase();
			if ( _n == null )
				_n = new Node() { Name = "elexplantaceType" };

			Node n;
			// An object reached a second time does not get its children built again. Its existing
			// node's children are copied into _n, which avoids infinite recursion on cycles.
			if ( ctx.TryGetNode( this, out n ) )
			{
				_n.AddChildrenFromTypeNode( n );
				return _n;
			}
			ctx.AddNode( this, _n );

			// Attribute nodes are added first and only for non-null values, so an absent attribute
			// leaves no node at all.
			if ( this.provedeni != null ) _n.Add( 
				new Node() 
				{ 
					Name = "provedeni", 
					Label = "provedeni",
					Description = "Provedení výkonu (hodnoty: 1 - Akutní 2 - Plánovaný)",
					Value = this.provedeni ?? "",
					ValueObj = this.provedeni,
					MinOccurs = 0,
					MaxOccurs = 1,
				}
			);
			if ( this.vykon_extrakce != null ) _n.Add( 
				new Node() 
				{ 
					Name = "vykon_extrakce", 
					Label = "vykon_extrakce",
					Description = "Extrakce v rámci výkonu (Je alespon 1 elektroda starší než jak 1 rok?) (hodnota: 0 - ne, 1 - ano)",
					Value = this.vykon_extrakce ?? "",
					ValueObj = this.vykon_extrakce,
					MinOccurs = 0,
					MaxOccurs = 1,
				}
			);
			if ( this.pocet_el != null ) _n.Add( 
				new Node() 
				{ 
					Name = "pocet_el", 
					Label = "pocet_el",
					Description = "Celkový počet explantovaných elektrod",
					Value = this.pocet_el ?? "",
					ValueObj = this.pocet_el,
					MinOccurs = 0,
					MaxOccurs = 1,
				}
			);
			// The child builds its content into this preset node, which keeps the field's label,
			// description and occurrence limits.
			if ( this.extrakce_popis != null ) { _n.Add( 
				this.extrakce_popis.ToNode( 
					new Node()
					{
						Name = "extrakce_popis",
						Label = "extrakce_popis",
						Description = "Pokud je provedena alespoň 1 extrakce v rámci výkonu",
						ValueObj = this.extrakce_popis,
						MinOccurs = 0,
						MaxOccurs = 1,
					},
					ctx
				) );
			}
			if ( this.ex_elektroda != null )
			{
				var index = 0;
				// OfType skips null items. Index counts only the items that are kept and is
				// 0-based, unlike the 1-based position in validation paths.
				foreach ( var o in this.ex_elektroda.OfType<ITree>() )
				{
					_n.Add( o.ToNode( 
						new Node()
						{
							Name = "ex_elektroda",
							Label = "ex_elektroda",
							Description = "Přehled explantovaných eletrod (max 5 elektrod)",
							ValueObj = o,
							Index = index,
							MinOccurs = 0,
							MaxOccurs = 5,
						},
						ctx
						)
					);
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
