/*
 * Holds one record of a schema-driven XML document: a set of scalar attributes and a bindable list
 * of VETA child records, with each property setter raising change notifications. Data comes in
 * through the Deserialize overloads (from a stream, a string, a file or a reader already on the
 * element) and goes out through Serialize, ToNode or ToString. CopyTo and Clone duplicate a record
 * through a MappingContext, and Validate reports schema violations into a ValidationContext.
 * GetActions compares two versions and returns a list of document actions, and
 * ProcessDocumentAction applies such actions one field at a time. VETA items get this object as
 * their __Parent whenever they are assigned or added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	/// Maps the record element: a required date, a required time, two required short strings,
	/// optional text attributes and any number of VETA children. Each property's Field attribute
	/// carries the length limits that the Validate methods enforce.
	/// </summary>
	[Field( NodeUri = "_lzszzType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
	[System.Runtime.Serialization.DataContract( Name = "_lzszzType", Namespace = "" )]
	public class _lzszzType : INativeSerializable, IValidatable, IVersioned<_lzszzType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		#region Private data & Notification

		/// <summary>
		/// Backing delegate for PropertyChanged, written only by the custom add and remove
		/// accessors below.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// Raises PropertyChanged and then NotifyListener with the same property name. A handler
		/// that throws is traced rather than rethrown, so a failing subscriber cannot abort the
		/// setter that called this, and NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "" )
		{
			try
			{
				if( propertyChanged != null )
				{
					propertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
				}
			}
			catch( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( ex.ToString() );
			}

			this.NotifyListener( new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
		}

		#endregion //Private data & Notification

		#region Public accessors
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Subscribes without a lock. It combines the handler with a snapshot of the field
				// and publishes the result only if the field still holds that snapshot. If another
				// thread changed the field in between, CompareExchange returns the newer value and
				// the loop retries with it, so no concurrent subscription is lost.
				System.ComponentModel.PropertyChangedEventHandler current = propertyChanged, previous;
				do
				{
					previous = current;
					var combined = ( System.ComponentModel.PropertyChangedEventHandler )Delegate.Combine( previous, value );
					current = System.Threading.Interlocked.CompareExchange( ref propertyChanged, combined, previous );
				}
				while( !ReferenceEquals( current, previous ) );
			}
			remove
			{
				// Uses the same compare-and-retry loop to remove the handler; Delegate.Remove
				// returns the list unchanged when the handler was never subscribed.
				System.ComponentModel.PropertyChangedEventHandler current = propertyChanged, previous;
				do
				{
					previous = current;
					var reduced = ( System.ComponentModel.PropertyChangedEventHandler )Delegate.Remove( previous, value );
					current = System.Threading.Interlocked.CompareExchange( ref propertyChanged, reduced, previous );
				}
				while( !ReferenceEquals( current, previous ) );
			}
		}

		#endregion //Public accessors

		#region Constructors
		/// <summary>
		/// Starts with an empty VETA list, so a record built this way, including one made by
		/// Deserialize, does not begin with a null child list. Assigning through the setter also
		/// sets up parent links and change forwarding.
		/// </summary>
		public _lzszzType()
		{
			this.VETA = new System.ComponentModel.BindingList<lzszzVetaType>();
			this.InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this leaves VETA null. GetActions calls it with
		/// false to get a blank record to compare against.
		/// </summary>
		public _lzszzType( bool initDefaults )
		{
			if( initDefaults )
				this.InitDefaults();
		}

		/// <summary>
		/// Empty hook for derived types; the parameterless constructor always calls it, and the
		/// other one only when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		#endregion //Constructors

		#region Children
		/// <summary>
		/// Backing list for VETA; assign through the property so that children get parent links and
		/// list events are forwarded.
		/// </summary>
		protected System.ComponentModel.BindingList<lzszzVetaType> _VETA;
		[Field( Label = "VETA", Optional = true, NodeUri = "_lzszzType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "VETA" )]
		[System.Xml.Serialization.XmlElement( ElementName = "VETA" )]
		public System.ComponentModel.BindingList<lzszzVetaType> VETA
		{
			get { return _VETA; }
			set
			{
				// For the same list instance the setter returns early, so the ListChanged handler
				// is not subscribed a second time.
				if( value == _VETA )
					return;
				_VETA = value;
				if( value != null )
				{
					// Items already in the new list are adopted here; items added later are
					// adopted by the ListChanged handler below.
					foreach( var item in value )
					{
						item.__Parent = this;
					}

					VETA.ListChanged += ( sender, e ) =>
					{
						// Only ItemAdded needs a parent link, and a null item at the new index is
						// skipped. Every kind of list change, removals included, is still reported
						// as a VETA change.
						if( e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[ e.NewIndex ] != null )
						{
							VETA[ e.NewIndex ].__Parent = this;
						}

						this.NotifyListener( new System.ComponentModel.PropertyChangedEventArgs( "VETA" ) );
					};
				}

				// Raised after the field is replaced, also when the list is set to null.
				NotifyPropertyChanged( "VETA" );
			}
		}

		#endregion //Children

		#region Atomic fields
		protected Nullable<AtomicTypes.Date> _dat_gen;
		[Field( Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lzszzType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "dat_gen" )]
		public Nullable<AtomicTypes.Date> dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// An unchanged value returns early so that no notification is raised; every atomic
				// setter below follows the same pattern.
				if( value == _dat_gen )
					return;
				_dat_gen = value;
				NotifyPropertyChanged( "dat_gen" );
			}
		}

		protected Nullable<AtomicTypes.Time> _cas_gen;
		[Field( Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lzszzType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "cas_gen" )]
		public Nullable<AtomicTypes.Time> cas_gen
		{
			get { return _cas_gen; }
			set
			{
				if( value == _cas_gen )
					return;
				_cas_gen = value;
				NotifyPropertyChanged( "cas_gen" );
			}
		}

		/// <summary>
		/// Required attribute of 1 to 8 characters. The MaxLength annotation repeats only the upper
		/// bound, while ValidateVer_nclp checks both bounds.
		/// </summary>
		protected string _ver_nclp;
		[Field( Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lzszzType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "ver_nclp" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 8 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "ver_nclp" )]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				if( value == _ver_nclp )
					return;
				_ver_nclp = value;
				NotifyPropertyChanged( "ver_nclp" );
			}
		}

		protected string _ver_ds;
		[Field( Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lzszzType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "ver_ds" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 8 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "ver_ds" )]
		public string ver_ds
		{
			get { return _ver_ds; }
			set
			{
				if( value == _ver_ds )
					return;
				_ver_ds = value;
				NotifyPropertyChanged( "ver_ds" );
			}
		}

		/// <summary>
		/// Optional attribute of 1 to 50 characters. Null means the attribute is absent: validation
		/// skips it and ToNode emits no node for it.
		/// </summary>
		protected string _uzivatel;
		[Field( Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lzszzType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "uzivatel" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 50 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "uzivatel" )]
		public string uzivatel
		{
			get { return _uzivatel; }
			set
			{
				if( value == _uzivatel )
					return;
				_uzivatel = value;
				NotifyPropertyChanged( "uzivatel" );
			}
		}

		protected string _cis_klic;
		[Field( Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lzszzType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "cis_klic" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 50 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "cis_klic" )]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				if( value == _cis_klic )
					return;
				_cis_klic = value;
				NotifyPropertyChanged( "cis_klic" );
			}
		}

		/// <summary>
		/// Follows the same rule as uzivatel but with an 80-character limit; e_vsname and e_vsverid
		/// share that limit.
		/// </summary>
		protected string _e_vsid;
		[Field( Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lzszzType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "e_vsid" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 80 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "e_vsid" )]
		public string e_vsid
		{
			get { return _e_vsid; }
			set
			{
				if( value == _e_vsid )
					return;
				_e_vsid = value;
				NotifyPropertyChanged( "e_vsid" );
			}
		}

		protected string _e_vsname;
		[Field( Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lzszzType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "e_vsname" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 80 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "e_vsname" )]
		public string e_vsname
		{
			get { return _e_vsname; }
			set
			{
				if( value == _e_vsname )
					return;
				_e_vsname = value;
				NotifyPropertyChanged( "e_vsname" );
			}
		}

		protected string _e_vsverid;
		[Field( Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lzszzType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" )]
		[System.Runtime.Serialization.DataMember( Name = "e_vsverid" )]
		[System.ComponentModel.DataAnnotations.MaxLength( 80 )]
		[System.Xml.Serialization.XmlAttribute( AttributeName = "e_vsverid" )]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set
			{
				if( value == _e_vsverid )
					return;
				_e_vsverid = value;
				NotifyPropertyChanged( "e_vsverid" );
			}
		}

		#endregion //Atomic fields

		#region Navigation properties
		/// <summary>
		/// Link to the owning object. This type fills the same property on each of its VETA items,
		/// but nothing in this type sets its own value.
		/// </summary>
		object _Parent;
		[Field( Required = true, Optional = false, NodeUri = "_lzszzType:__Parent" )]
		[System.Runtime.Serialization.DataMember( Name = "__Parent" )]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement( ElementName = "__Parent" )]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get { return this._Parent; }
			set { this._Parent = value; }
		}

		#endregion

		#region Table mapping

		BlockType _Block;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get { return this._Block; }
			set { this._Block = value; }
		}

		AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl
		{
			// Created on first read and kept, so the getter does not return null and repeated
			// reads share one instance.
			get { return this._AccessControl ?? ( this._AccessControl = new AccessControl() ); }
		}

		AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev
		{
			// Created lazily in the same way as AccessControl, as a separate instance.
			get { return this._AccessControlPrev ?? ( this._AccessControlPrev = new AccessControl() ); }
		}

		#endregion //Table mapping

		#region Object copy & clone
		/// <summary>
		/// Copies this record into dest and reuses ctx, so a graph of records is copied once per
		/// destination.
		/// </summary>
		public _lzszzType CopyTo( _lzszzType dest, MappingContext ctx )
		{
			// If dest was already added to this context, the copy stops and returns dest
			// unchanged, so a destination reached twice is not filled again.
			if( !ctx.DestInstances.Add( dest ) )
				return dest;
			this.CopyToAtomic( dest );
			// Each child is copied into the instance that the context maps it to. When this VETA
			// is null or empty, dest keeps whatever list it already had.
			if( VETA != null && VETA.Any() ) dest.VETA = VETA.Select( o => o.CopyTo( ctx.GetInstance<lzszzVetaType>( o ), ctx ) ).ToBindingList();
			ctx.AfterCopy( this, dest );
			return dest;
		}

		/// <summary>
		/// Copies into a new record with a fresh context, so no instances are shared with earlier
		/// copies.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo( new _lzszzType(), new MappingContext() );
		}

		/// <summary>
		/// Copies only the scalar fields, each through its setter, so dest raises notifications for
		/// the values that differ. VETA is left alone.
		/// </summary>
		public _lzszzType CopyToAtomic( _lzszzType dest )
		{
			dest.dat_gen = dat_gen;
			dest.cas_gen = cas_gen;
			dest.ver_nclp = ver_nclp;
			dest.ver_ds = ver_ds;
			dest.uzivatel = uzivatel;
			dest.cis_klic = cis_klic;
			dest.e_vsid = e_vsid;
			dest.e_vsname = e_vsname;
			dest.e_vsverid = e_vsverid;
			return dest;
		}

		#endregion //Object copy & clone

		#region To string & node conversion
		/// <summary>
		/// Joins the VETA items and the scalar values with ", " and drops empty entries, so unset
		/// fields disappear from the text. For example, a record with an empty list, ver_ds "A",
		/// uzivatel "B" and nothing else set gives "A, B".
		/// </summary>
		public override string ToString()
		{
			var props = new string[]
			{
				( VETA != null ? VETA.Select( o => o + "" ).Join( ", " ) : "" ),
				dat_gen + "",
				cas_gen + "",
				ver_nclp + "",
				ver_ds + "",
				uzivatel + "",
				cis_klic + "",
				e_vsid + "",
				e_vsname + "",
				e_vsverid + ""
			};
			return props.Where( o => o != "" ).Join( ", " );
		}

		/// <summary>
		/// Builds a generic tree of Node objects for this record. ctx remembers which node each
		/// object was mapped to, and a new default context is created when none is passed.
		/// </summary>
		public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			if( ctx == null )
				ctx = new MappingContextBase();
			if( _n == null )
				_n = new Node() { Name = "_lzszzType" };
			Node typeNode;
			// An object already mapped in this context is not expanded again; its children are
			// copied from the earlier node, which stops endless recursion on shared or cyclic
			// references.
			if( ctx.TryGetNode( this, out typeNode ) )
			{
				_n.AddChildrenFromTypeNode( typeNode );
				return _n;
			}
			// The record is registered before its children are built, so a child that refers back
			// to it takes the branch above.
			ctx.AddNode( this, _n );
			// The four required fields are always emitted with occurrence 1..1, even when null, in
			// which case the value text is empty. The optional fields below are emitted only when
			// non-null.
			_n.Add( new Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 } );
			_n.Add( new Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 } );
			_n.Add( new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 } );
			_n.Add( new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 } );
			if( uzivatel != null )
				_n.Add( new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 } );
			if( cis_klic != null )
				_n.Add( new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 } );
			if( e_vsid != null )
				_n.Add( new Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 } );
			if( e_vsname != null )
				_n.Add( new Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 } );
			if( e_vsverid != null )
				_n.Add( new Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 } );
			// VETA items become nodes named VETA with a 0-based Index. OfType skips null items and
			// items that do not implement ITree, and index counts only the emitted items, so the
			// positions stay consecutive.
			if( VETA != null )
			{
				var index = 0;
				foreach( ITree o in VETA.OfType<ITree>() )
				{
					_n.Add( o.ToNode( new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx ) );
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}

		#endregion //To string & node conversion

		#region Serialization & deserialization
		/// <summary>
		/// Reads one record from a reader positioned on its start element and leaves the reader on
		/// the node after the element's end. Attributes are read first, and each parse is wrapped
		/// in xr.Try with a schema reference, so a bad value is recorded by the reader instead of
		/// ending the parse. Missing attributes stay null.
		/// </summary>
		public static _lzszzType Deserialize( obvaRel.Xsd.XmlReaderEx xr )
		{
			var o = new _lzszzType();
            if( xr.MoveToAttribute( "dat_gen", "" ) ) xr.Try( () => o.dat_gen = AtomicTypes.Date.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869 );
            if( xr.MoveToAttribute( "cas_gen", "" ) ) xr.Try( () => o.cas_gen = AtomicTypes.Time.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870 );
            if( xr.MoveToAttribute( "ver_nclp", "" ) ) xr.Try( () => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871 );
            if( xr.MoveToAttribute( "ver_ds", "" ) ) xr.Try( () => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872 );
            if( xr.MoveToAttribute( "uzivatel", "" ) ) xr.Try( () => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873 );
            if( xr.MoveToAttribute( "cis_klic", "" ) ) xr.Try( () => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874 );
            if( xr.MoveToAttribute( "e_vsid", "" ) ) xr.Try( () => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875 );
            if( xr.MoveToAttribute( "e_vsname", "" ) ) xr.Try( () => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876 );
            if( xr.MoveToAttribute( "e_vsverid", "" ) ) xr.Try( () => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877 );
			
			// Reading an attribute leaves the reader on that attribute, and IsEmptyElement and
			// Depth only describe the element when the reader is back on it.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if( !xr.IsEmptyElement )
			{
				// Depth of this element, used below to skip ahead to its own end tag after
				// unexpected content.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart( o );
                // Steps from the start tag to the first child node.
                xr.Read();
				var items = new System.ComponentModel.BindingList<lzszzVetaType>();
				// Consumes consecutive VETA elements in the empty namespace and stops at the first
				// node that is not such an element.
				while( lzszzVetaType.CanDeserialize( xr, "VETA", "" ) )
				{
					items.Add( lzszzVetaType.Deserialize( xr ) );
				}
				// Replaces the constructor's empty list through the setter, so the children get
				// parent links and change forwarding.
				o.VETA = items;
                // Anything other than the closing tag at this point is unexpected content. It is
                // recorded, then skipped by reading until the depth returns to this element's
                // depth, which is its end tag.
                if( xr.NodeType != System.Xml.XmlNodeType.EndElement )
                {
                    xr.AddException( new UnexpectedNodeException( xr ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 643 } );
               	    while( xr.Read() && xr.Depth != outerDepth ){}
                }
			}
			else xr.ObjectParsingStart( o );
			// Moves past the end tag, or past a self-closing element. A self-closing element keeps
			// VETA as the empty list from the constructor.
			xr.Read();
            xr.ObjectParsingEnd( o );
			return o;
		}

		/// <exception cref="obvaRel.Xsd.ParsingException">Thrown when XML parsing fails. The Exception.InnerExceptions field contains list of particular parsing exceptions that occured.</exception>
		public static _lzszzType Deserialize( System.IO.Stream sr, string path = null )
		{
            // The reader collects parse errors instead of throwing. Attribute failures, leftover
            // input after the record and any exception that escapes Deserialize all go into its
            // list, and ThrowExceptionsIfAny raises them together before the result is returned.
            _lzszzType returnValue = null;
			using( var xr = obvaRel.Xsd.XmlReaderEx.Create( sr, null, path ) )
			{
				try
				{
					returnValue = Deserialize( xr );
					// Input that continues after the root record is reported as not fully parsed.
					if( !xr.EOF )
                		xr.AddException( new obvaRel.Xsd.NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				}
				catch( Exception ex )
				{
					xr.AddException( ex );
				}
				xr.ThrowExceptionsIfAny();
	            return returnValue;
        	}
		}

		/// <exception cref="obvaRel.Xsd.ParsingException">Thrown when XML parsing fails. The Exception.InnerExceptions field contains list of particular parsing exceptions that occured.</exception>
		public static _lzszzType Deserialize( string s )
		{
			// Encodes the string as UTF-8 bytes and parses it through the stream overload, with no
			// path for error reports.
			return Deserialize( new System.IO.MemoryStream( Encoding.UTF8.GetBytes( s ) ) );
		}

		/// <exception cref="obvaRel.Xsd.ParsingException">Thrown when XML parsing fails. The Exception.InnerExceptions field contains list of particular parsing exceptions that occured.</exception>
		public static _lzszzType DeserializeFromFile( string path )
		{
			// The file stream is disposed once parsing returns or throws.
			using( var fs = System.IO.File.OpenRead( path ) )
				return Deserialize( fs );
		}

		/// <exception cref="obvaRel.Xsd.ParsingException">Thrown when XML parsing fails. The Exception.InnerExceptions field contains list of particular parsing exceptions that occured.</exception>
		public static async System.Threading.Tasks.Task<_lzszzType> DeserializeFromFileAsync( string path )
		{
			using( var ms = new System.IO.MemoryStream() )
			{
				using( var fs = System.IO.File.OpenRead( path ) )
				{
					// Reads the file asynchronously into memory; the parse itself then runs
					// synchronously on the in-memory copy.
					await fs.CopyToAsync( ms );
					// Rewinds the memory stream, because the copy leaves its position at the end.
					ms.Position = 0;
					return Deserialize( ms );
				}
			}
		}

		public static bool CanDeserialize( obvaRel.Xsd.XmlReaderEx xr, string localName, string ns )
		{
			// True only when the reader is on a start element with exactly this local name and
			// namespace. End tags, text and other names return false, which is how the child loop
			// in Deserialize knows to stop.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public virtual void SerializeAsElement( System.Xml.XmlWriter xw )
		{
			// Wraps the content in a _lzszzType element in the empty namespace. Serialize on its
			// own writes only attributes and children into whatever element is open.
			xw.WriteStartElement( "_lzszzType", "" );
			Serialize( xw );
			xw.WriteEndElement();
		}

		public virtual void Serialize( System.Xml.XmlWriter xw )
		{
			// Attributes must be written before any child element, so all scalars come first. The
			// date and time are converted to XML text through XmlConvertAtomic.
			obvaRel.Util.XmlUtil.WriteAttribute( xw, AtomicTypes.XmlConvertAtomic.ToString( this.dat_gen ), "dat_gen", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, AtomicTypes.XmlConvertAtomic.ToString( this.cas_gen ), "cas_gen", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.ver_nclp, "ver_nclp", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.ver_ds, "ver_ds", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.uzivatel, "uzivatel", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.cis_klic, "cis_klic", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.e_vsid, "e_vsid", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.e_vsname, "e_vsname", "" );
			obvaRel.Util.XmlUtil.WriteAttribute( xw, this.e_vsverid, "e_vsverid", "" );
			if( VETA != null )
			{
				// Writes each child as a VETA element; each item is cast to INativeSerializable.
				foreach( INativeSerializable o in VETA )
				{
					obvaRel.Util.XmlUtil.WriteSerializableElement( xw, o, "VETA", "" );
				}
			}
		}
		#endregion //Serialization & deserialization

		#region Validation

		/// <summary>
		/// Runs every field check into ctx. calledFromDerived suppresses the before and after
		/// hooks, so a derived type can call this and raise the hooks once itself.
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
		{
			if( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
			// An anonymous record gets a path step with a 1-based counter from ctx. With path
			// "doc" and a counter returning 0, the path becomes "doc/lzszz[1]", and the next
			// record gets "doc/lzszz[2]".
			if( anonymous )
			{
				index = ctx.GetCountOfElementAndIncrement( "lzszz" );
				path = ( path == null ? "" : path + "/" ) + "lzszz" + ( index != null ? "[" + ( index + 1 ) + "]" : "" );
			}
			ValidateVETA( ctx, path );
			ValidateDat_gen( ctx, path );
			ValidateCas_gen( ctx, path );
			ValidateVer_nclp( ctx, path );
			ValidateVer_ds( ctx, path );
			ValidateUzivatel( ctx, path );
			ValidateCis_klic( ctx, path );
			ValidateE_vsid( ctx, path );
			ValidateE_vsname( ctx, path );
			ValidateE_vsverid( ctx, path );
			if( !calledFromDerived ) ctx.Validate( this, path, anonymous );
		}

		public void ValidateVETA( ValidationContext ctx, string path = null )
		{
			// Each child is validated as a named, non-anonymous element under path/VETA[n], with n
			// counting from 1 and the 0-based index passed along. The first child of
			// "doc/lzszz[1]" is therefore validated at "doc/lzszz[1]/VETA[1]".
			if( VETA != null && VETA.Count() > 0 )
			{
				var index = 0;
				foreach( IValidatable o in VETA )
				{
					o.Validate( ctx, ( path == null ? "" : path + "/" ) + "VETA" + "[" + ( index + 1 ) + "]", false, false, index );
					index++;
				}
			}
		}

		public void ValidateDat_gen( ValidationContext ctx, string path = null )
		{
			if( dat_gen != null )
			{
			}
			else ctx.AddViolation( new SchemaViolation( path + "[@dat_gen]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 } );
		}

		public void ValidateCas_gen( ValidationContext ctx, string path = null )
		{
			if( cas_gen != null )
			{
			}
			else ctx.AddViolation( new SchemaViolation( path + "[@cas_gen]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 } );
		}

		/// <summary>
		/// A null value is a Required violation, and a set value must have 1 to 8 characters. An
		/// empty string "" fails MinLength with length 0, and a 9-character string fails MaxLength
		/// with length 9.
		/// </summary>
		public void ValidateVer_nclp( ValidationContext ctx, string path = null )
		{
			if( ver_nclp != null )
			{
				if( ver_nclp.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
				if( ver_nclp.Length > 8 )
					ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
			}
			else ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
		}

		public void ValidateVer_ds( ValidationContext ctx, string path = null )
		{
			if( ver_ds != null )
			{
				if( ver_ds.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
				if( ver_ds.Length > 8 )
					ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
			}
			else ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
		}

		/// <summary>
		/// Optional: a null value passes without a violation, and only a set value is checked
		/// against 1 to 50 characters.
		/// </summary>
		public void ValidateUzivatel( ValidationContext ctx, string path = null )
		{
			if( uzivatel != null )
			{
				if( uzivatel.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 } );
				if( uzivatel.Length > 50 )
					ctx.AddViolation( new SchemaViolation( path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 } );
			}
		}

		public void ValidateCis_klic( ValidationContext ctx, string path = null )
		{
			if( cis_klic != null )
			{
				if( cis_klic.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 } );
				if( cis_klic.Length > 50 )
					ctx.AddViolation( new SchemaViolation( path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 } );
			}
		}

		/// <summary>
		/// Optional, with an 80-character limit; e_vsname and e_vsverid below follow the same rule.
		/// </summary>
		public void ValidateE_vsid( ValidationContext ctx, string path = null )
		{
			if( e_vsid != null )
			{
				if( e_vsid.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 } );
				if( e_vsid.Length > 80 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 } );
			}
		}

		public void ValidateE_vsname( ValidationContext ctx, string path = null )
		{
			if( e_vsname != null )
			{
				if( e_vsname.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 } );
				if( e_vsname.Length > 80 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 } );
			}
		}

		public void ValidateE_vsverid( ValidationContext ctx, string path = null )
		{
			if( e_vsverid != null )
			{
				if( e_vsverid.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 } );
				if( e_vsverid.Length > 80 )
					ctx.AddViolation( new SchemaViolation( path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 } );
			}
		}
		#endregion //Validation

		#region Versioning & Actions


		/// <summary>
		/// Non-generic entry point; newVersion must be a _lzszzType or null, otherwise the cast
		/// throws.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
		{
			return GetActions( ctx, (_lzszzType)newVersion );
		}

		/// <summary>
		/// Lists the actions that turn this record into newVersion: first the VETA collection
		/// update, then one update for each scalar field whose values differ.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, _lzszzType newVersion )
		{
			var result = new List<DocumentAction>();
			var origVersion = this;
			// A null newVersion means this record is new. The method emits a create action, then
			// compares a blank record against this one, so every field that is set produces an
			// update and the result describes the whole record.
			if( newVersion == null )
			{
				origVersion = new _lzszzType( false );
				newVersion = this;
				result.AddCreateAction( this );
				result.AddRange( origVersion.GetActions( ctx, newVersion ) );
				return result;
			}
			// Child list differences come from AddObjectCollectionUpdate before the scalar
			// comparisons, so they appear first in the result.
			result.AddObjectCollectionUpdate<lzszzVetaType>( ctx, "VETA", origVersion.VETA, newVersion.VETA );
			// Scalars are compared with ==, which is value equality for the strings.
			if( origVersion.dat_gen != newVersion.dat_gen )
				result.AddUpdate( "dat_gen", origVersion.dat_gen, newVersion.dat_gen );
			if( origVersion.cas_gen != newVersion.cas_gen )
				result.AddUpdate( "cas_gen", origVersion.cas_gen, newVersion.cas_gen );
			if( origVersion.ver_nclp != newVersion.ver_nclp )
				result.AddUpdate( "ver_nclp", origVersion.ver_nclp, newVersion.ver_nclp );
			if( origVersion.ver_ds != newVersion.ver_ds )
				result.AddUpdate( "ver_ds", origVersion.ver_ds, newVersion.ver_ds );
			if( origVersion.uzivatel != newVersion.uzivatel )
				result.AddUpdate( "uzivatel", origVersion.uzivatel, newVersion.uzivatel );
			if( origVersion.cis_klic != newVersion.cis_klic )
				result.AddUpdate( "cis_klic", origVersion.cis_klic, newVersion.cis_klic );
			if( origVersion.e_vsid != newVersion.e_vsid )
				result.AddUpdate( "e_vsid", origVersion.e_vsid, newVersion.e_vsid );
			if( origVersion.e_vsname != newVersion.e_vsname )
				result.AddUpdate( "e_vsname", origVersion.e_vsname, newVersion.e_vsname );
			if( origVersion.e_vsverid != newVersion.e_vsverid )
				result.AddUpdate( "e_vsverid", origVersion.e_vsverid, newVersion.e_vsverid );
			return result;
		}

		/// <summary>
		/// Applies one action to this record, choosing the target field by comparing the path one
		/// character at a time. A null path is treated as empty, and an unmatched path does
		/// nothing.
		/// </summary>
		public void ProcessDocumentAction( DocumentActionType action )
		{
			var path = action.Path ?? "";
			if( path.Length == 4 && path[ 0 ] == 'V' && path[ 1 ] == 'E' && path[ 2 ] == 'T' && path[ 3 ] == 'A' )
			{
				// Insert appends the action's values to the existing list, and the list's
				// ListChanged handler gives them parent links.
				if( action.ActionKind == "insert" )
				{
					this.VETA.AddRange( action.GetValues<lzszzVetaType>() );
				}
				else if( action.ActionKind == "delete" )
				{
					// Delete takes the first object in the previous-value list and removes the one
					// child for which GetActions reports no differences. Single throws when no
					// child, or more than one child, matches.
					var target = ( lzszzVetaType )( ( System.ComponentModel.BindingList<object> )action.PrevValue._choice_0.AnyValue )[ 0 ];
					var targetSrc = VETA.Where( o => o.GetActions( new ActionsContext(), target ).Count == 0 ).Single();
					VETA.Remove( targetSrc );
				}
			}
			else if( path.Length == 7 && path[ 0 ] == 'd' && path[ 1 ] == 'a' && path[ 2 ] == 't' && path[ 3 ] == '_' && path[ 4 ] == 'g' && path[ 5 ] == 'e' && path[ 6 ] == 'n' )
				 dat_gen = action.Value._choice_0.DateValue.Value;
			else if( path.Length >= 1 && path[ 0 ] == 'c' )
			{
				// Paths starting with 'c' are told apart by length: 7 characters for cas_gen and 8
				// for cis_klic. The action must carry a time value for cas_gen, because .Value is
				// read on the nullable.
				if( path.Length == 7 && path[ 1 ] == 'a' && path[ 2 ] == 's' && path[ 3 ] == '_' && path[ 4 ] == 'g' && path[ 5 ] == 'e' && path[ 6 ] == 'n' )
					 cas_gen = action.Value._choice_0.TimeValue.Value;
				else if( path.Length == 8 && path[ 1 ] == 'i' && path[ 2 ] == 's' && path[ 3 ] == '_' && path[ 4 ] == 'k' && path[ 5 ] == 'l' && path[ 6 ] == 'i' && path[ 7 ] == 'c' )
					 cis_klic = action.Value._choice_0.StringValue;
			}
			else if( path.Length >= 4 && path[ 0 ] == 'v' && path[ 1 ] == 'e' && path[ 2 ] == 'r' && path[ 3 ] == '_' )
			{
				// Both paths share the ver_ prefix, so the length decides between ver_nclp (8) and
				// ver_ds (6).
				if( path.Length == 8 && path[ 4 ] == 'n' && path[ 5 ] == 'c' && path[ 6 ] == 'l' && path[ 7 ] == 'p' )
					 ver_nclp = action.Value._choice_0.StringValue;
				else if( path.Length == 6 && path[ 4 ] == 'd' && path[ 5 ] == 's' )
					 ver_ds = action.Value._choice_0.StringValue;
			}
			else if( path.Length == 8 && path[ 0 ] == 'u' && path[ 1 ] == 'z' && path[ 2 ] == 'i' && path[ 3 ] == 'v' && path[ 4 ] == 'a' && path[ 5 ] == 't' && path[ 6 ] == 'e' && path[ 7 ] == 'l' )
				 uzivatel = action.Value._choice_0.StringValue;
			else if( path.Length >= 4 && path[ 0 ] == 'e' && path[ 1 ] == '_' && path[ 2 ] == 'v' && path[ 3 ] == 's' )
			{
				// After the e_vs prefix, lengths 6, 8 and 9 select e_vsid, e_vsname and e_vsverid.
				if( path.Length == 6 && path[ 4 ] == 'i' && path[ 5 ] == 'd' )
					 e_vsid = action.Value._choice_0.StringValue;
				else if( path.Length == 8 && path[ 4 ] == 'n' && path[ 5 ] == 'a' && path[ 6 ] == 'm' && path[ 7 ] == 'e' )
					 e_vsname = action.Value._choice_0.StringValue;
				else if( path.Length == 9 && path[ 4 ] == 'v' && path[ 5 ] == 'e' && path[ 6 ] == 'r' && path[ 7 ] == 'i' && path[ 8 ] == 'd' )
					 e_vsverid = action.Value._choice_0.StringValue;
			}
		}

		#endregion //Versioning & Actions
	}
}
