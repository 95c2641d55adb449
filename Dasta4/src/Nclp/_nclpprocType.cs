/*
 * Holds one procedure-list record set as typed attributes plus a `VETA` row collection, and
 * converts it to and from XML, validation results, change actions and a display tree. Parsing
 * reads the attributes first, then consecutive `VETA` child elements. Each setter raises
 * property-change notifications, and the `VETA` setter also re-parents rows and forwards list
 * changes, so later edits reach the same listeners. `GetActions` produces a change list that
 * `ProcessDocumentAction` can apply on another instance. Both sides identify rows by the same
 * composite key built from `klic`, `kod` and `n32`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.Nclp {
[DataContract ( Name = "_nclpprocType", Namespace = "" ), Field (NodeUri = "_nclpprocType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
public class _nclpprocType : INativeSerializable, IValidatable, IVersioned<_nclpprocType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
	#region notifications
	private PropertyChangedEventHandler _PropertyChanged;

	/// <summary>
	/// Lock-free subscription: the loop combines the handler with the delegate it read and
	/// publishes it with CompareExchange. If another thread swapped the delegate in the meantime,
	/// it retries with the newer value, so no concurrent subscription is lost.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged {
		add {
			PropertyChangedEventHandler current, expected;
			current = this._PropertyChanged;
			do {
				expected = current;
				PropertyChangedEventHandler combined = (PropertyChangedEventHandler)MulticastDelegate.Combine(expected, value);
				current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, expected);
			} while ((object)current != (object)expected);
		}
		// Mirrors the add accessor: the handler is removed from the delegate last read, and the
		// loop retries until no other thread changed the field between the read and the exchange.
		remove {
			PropertyChangedEventHandler current, expected;
			current = this._PropertyChanged;
			do {
				expected = current;
				PropertyChangedEventHandler removed = (PropertyChangedEventHandler)MulticastDelegate.Remove(expected, value);
				current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, removed, expected);
			} while ((object)current != (object)expected);
		}
	}
	
	/// <summary>
	/// Exceptions thrown by subscribers are caught and only traced, so one failing handler cannot
	/// stop `NotifyListener` from being told about the change.
	/// </summary>
	protected void NotifyPropertyChanged ([CallerMemberName] string propertyName = "") {
		try {
			if (_PropertyChanged != null) _PropertyChanged ( this, new PropertyChangedEventArgs(propertyName) );
		} catch ( Exception ex ) { System.Diagnostics.Trace.WriteLine ( ex.ToString() ); }
		this.NotifyListener ( new PropertyChangedEventArgs(propertyName) );
	}
	#endregion
	#region serialization
	/// <summary>
	/// Writes only attributes and `VETA` children into the element the caller has already opened.
	/// `SerializeAsElement` supplies the surrounding start and end tags.
	/// </summary>
	public virtual void Serialize ( XmlWriter xw ) {
		xw.WriteAttribute ( XmlConvertAtomic.ToString(dat_gen), "dat_gen", "" );
		xw.WriteAttribute ( XmlConvertAtomic.ToString(cas_gen), "cas_gen", "" );
		xw.WriteAttribute ( ver_nclp, "ver_nclp", "" );
		xw.WriteAttribute ( ver_ds, "ver_ds", "" );
		xw.WriteAttribute ( uzivatel, "uzivatel", "" );
		xw.WriteAttribute ( cis_klic, "cis_klic", "" );
		// A null collection, for example after the `_nclpprocType(false)` constructor, writes no
		// `VETA` elements instead of failing.
		if (VETA!=null) {
			foreach ( INativeSerializable el in (this.VETA) ) {
				xw.WriteSerializableElement ( el, "VETA", "" );
			}
		}
	}
	public virtual void SerializeAsElement ( XmlWriter xw ) {
		xw.WriteStartElement ( "_nclpprocType", "" );
		Serialize ( xw );
	 	xw.WriteEndElement();		
	}
	
	/// <summary>
	/// Expects the reader to be on the start tag and leaves it on the node after this element's
	/// end. Each attribute is parsed inside `xr.Try`, which receives the schema file and line
	/// number.
	/// </summary>
	public static _nclpprocType Deserialize( XmlReaderEx xr ) {
		// xsd file: C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd
		_nclpprocType o = new _nclpprocType();
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try( ()=>{o.dat_gen = Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try( ()=>{o.cas_gen = Time.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try( ()=>{o.ver_nclp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try( ()=>{o.ver_ds = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try( ()=>{o.uzivatel = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try( ()=>{o.cis_klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
		// Returns the reader from the last attribute to the element itself; `IsEmptyElement` and
		// `Depth` below are only meaningful there.
		xr.MoveToElement ();
		if (!xr.IsEmptyElement) {
			// The element's depth is recorded so the skip loop below can detect when it has
			// climbed back to this element's end tag.
			int xrDepth = xr.Depth;
			xr.ObjectParsingStart (o);
			// move to next node: child or end el
			xr.Read (); 
			// <VETA>
			BindingList<nclpprocVetaType> vetaList = new BindingList<nclpprocVetaType>();
			// Only a run of `VETA` elements at the start is collected. The first node that is not
			// a `VETA` element ends the loop.
			while ( nclpprocVetaType.CanDeserialize ( xr, "VETA", "" ) ) { vetaList.Add ( nclpprocVetaType.Deserialize(xr) ); }
			o.VETA = vetaList;
			// If the loop stopped on anything other than the end tag, every remaining node is read
			// and discarded until the depth returns to `xrDepth`, which is the end tag.
			if (xr.NodeType != XmlNodeType.EndElement) while ( xr.Read() && xr.Depth != xrDepth ) { } // ignore to end of element		
		} else xr.ObjectParsingStart ( o );
		
		// Advances past the end tag, or past the self-closing tag in the empty case. The caller
		// then sees the following node, as the `CanDeserialize` loops expect.
		xr.Read (); // points to next node
		xr.ObjectParsingEnd ( o ); 
		
		return o;
	}
	/// <summary>
	/// Errors are gathered on the reader instead of being thrown immediately. A parse that stops
	/// before end of input is recorded as `NotFullyParsedException`, and all collected problems are
	/// raised together by `ThrowExceptionsIfAny`.
	/// </summary>
	public static _nclpprocType Deserialize( Stream sr, string path = null ) {		
		using ( var xr = XmlReaderEx.Create(sr, null, path)) {
			_nclpprocType o = null;
			try {
				o = _nclpprocType.Deserialize( xr );
				if (!xr.EOF) xr.AddException ( new NotFullyParsedException ( "XML file wasn't fully parsed.", xr ) );
			} catch (Exception ex) {
				xr.AddException ( ex );
			}
			xr.ThrowExceptionsIfAny(); 
			return o;
		}
	}
	/// <summary>
	/// The string is encoded as UTF-8 bytes and parsed through the stream overload, so the same
	/// error collection applies.
	/// </summary>
	public static _nclpprocType Deserialize( String s ) {
		return _nclpprocType.Deserialize ( new System.IO.MemoryStream ( System.Text.Encoding.UTF8.GetBytes(s) ) );
	}
	
	public static _nclpprocType DeserializeFromFile ( string path ) {
		using ( var xr = File.OpenRead(path) ) {
			return _nclpprocType.Deserialize ( xr, null );			
		}
	}
	/// <summary>
	/// Only the file read is asynchronous: the file is copied into memory, then parsed
	/// synchronously.
	/// </summary>
	public static async Task<_nclpprocType> DeserializeFromFileAsync ( string path ) {
		using ( var xr2 = new System.IO.MemoryStream() ) {
			using ( var xr = File.OpenRead(path)) {
				await xr.CopyToAsync(xr2);				
			}
			// Rewinds the buffer. `CopyToAsync` leaves it positioned at the end, and parsing from
			// there would see no content.
			xr2.Position = 0;
			
			return _nclpprocType.Deserialize ( xr2, null );
		}
	}
	/// <summary>
	/// True only when the reader is on a start element with the given local name and namespace URI.
	/// The `VETA` loop in `Deserialize` uses this as its stop condition.
	/// </summary>
	public static bool CanDeserialize ( XmlReaderEx xr, string localName, string ns ) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}
	#endregion
	
	#region validation
	/// <summary>
	/// Runs every field check against `ctx`. The before and after hooks on the context are skipped
	/// when a derived type calls this base method, so those hooks fire once per object.
	/// </summary>
	public virtual void Validate ( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
		if ( !calledFromDerived ) ctx.OnBeforeValidate ( this, path, anonymous );
				
		if ( anonymous ) {
		// xsd file: C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd		
			// element: nclpproc
			
			index = ctx.GetCountOfElementAndIncrement ( "nclpproc" );
			// Builds an element path using the per-name counter. For example, path "doc" with
			// index 0 gives "doc/nclpproc[1]"; a null path gives "nclpproc[1]", and a null index
			// drops the bracket.
			path = ( path==null ? "" : path + "/" ) + "nclpproc" + ( index==null ? "" : "["+(index+1)+"]" );
		}
		  ValidateVETA(ctx, path);
		  ValidateDat_gen(ctx, path);
		  ValidateCas_gen(ctx, path);
		  ValidateVer_nclp(ctx, path);
		  ValidateVer_ds(ctx, path);
		  ValidateUzivatel(ctx, path);
		  ValidateCis_klic(ctx, path);
		if ( !calledFromDerived ) ctx.Validate ( this, path, anonymous );
	}
	/// <summary>
	/// Each row is validated as a non-anonymous child with a one-based path. The second row under
	/// "x" gets "x/VETA[2]" and index 1. Null and empty collections produce no violations.
	/// </summary>
	public void ValidateVETA(ValidationContext ctx, string path = null) {
		if ( VETA!=null && VETA.Count()>0 ) {
			var i = 0;
			foreach ( var o in VETA ) { o.Validate ( ctx, (path==null?"":path+"/") + "VETA" + "[" + (i+1) + "]", false, false, i );
        		i++;
			}
		}
   }
	public void ValidateDat_gen(ValidationContext ctx, string path = null) {
		if ( dat_gen == null ) ctx.AddViolation ( new SchemaViolation(path + "[@dat_gen]","Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428} );
   }
	public void ValidateCas_gen(ValidationContext ctx, string path = null) {
		if ( cas_gen == null ) ctx.AddViolation ( new SchemaViolation(path + "[@cas_gen]","Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429} );
   }
	/// <summary>
	/// `ver_nclp` is required and must be 1 to 8 characters long. A nine-character value yields one
	/// "MaxLength" violation; an empty string yields one "MinLength" violation.
	/// </summary>
	public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
		if ( ver_nclp != null ) {
			if (ver_nclp.Length<1) ctx.AddViolation ( new SchemaViolation(path + "[@ver_nclp]","MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430} );
			if (ver_nclp.Length>8) ctx.AddViolation ( new SchemaViolation(path + "[@ver_nclp]","MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 } );
		} else ctx.AddViolation ( new SchemaViolation(path + "[@ver_nclp]","Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430} );
   }
	public void ValidateVer_ds(ValidationContext ctx, string path = null) {
		if ( ver_ds != null ) {
			if (ver_ds.Length<1) ctx.AddViolation ( new SchemaViolation(path + "[@ver_ds]","MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431} );
			if (ver_ds.Length>8) ctx.AddViolation ( new SchemaViolation(path + "[@ver_ds]","MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 } );
		} else ctx.AddViolation ( new SchemaViolation(path + "[@ver_ds]","Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431} );
   }
	/// <summary>
	/// `uzivatel` is optional, so null is accepted; a present value must have 1 to 50 characters.
	/// `cis_klic` below follows the same rule.
	/// </summary>
	public void ValidateUzivatel(ValidationContext ctx, string path = null) {
		if ( uzivatel != null ) {
			if (uzivatel.Length<1) ctx.AddViolation ( new SchemaViolation(path + "[@uzivatel]","MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432} );
			if (uzivatel.Length>50) ctx.AddViolation ( new SchemaViolation(path + "[@uzivatel]","MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 } );
		}
   }
	public void ValidateCis_klic(ValidationContext ctx, string path = null) {
		if ( cis_klic != null ) {
			if (cis_klic.Length<1) ctx.AddViolation ( new SchemaViolation(path + "[@cis_klic]","MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433} );
			if (cis_klic.Length>50) ctx.AddViolation ( new SchemaViolation(path + "[@cis_klic]","MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 } );
		}
   }
	#endregion
	#region system members
	private BlockType _Block;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore]
	public BlockType Block {
		get { return _Block; }
		set { _Block = value; }
	}
	private AccessControl _AccessControl;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore]
	public AccessControl AccessControl {
		// The `AccessControl` instance is created lazily on first read and reused afterwards, so
		// this getter never returns null.
		get {			
			return _AccessControl ?? (_AccessControl = new AccessControl());	
		}
	}	
	
	private AccessControl _AccessControlPrev;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore]
	public AccessControl AccessControlPrev {
		get {			
			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());	
		}
	}
	/// <summary>
	/// Applies one change produced by `GetActions`. The path is matched character by character
	/// against the field names, and unmatched paths are ignored. For `VETA`, the action's key is
	/// compared with the composite key `klic + " " + kod + " " + n32`; for example, klic "A", kod
	/// "B" and n32 "C" match key "A B C".
	/// </summary>
	public void ProcessDocumentAction ( DocumentActionType action ) {
		string path = action.Path ?? ""; // element
		if (path.Length==4&&path[0]=='V'&&path[1]=='E'&&path[2]=='T'&&path[3]=='A') {
			if (action.ActionKind=="insert") {
				VETA.AddRange ( action.GetValues<nclpprocVetaType>() );
			} else if (action.ActionKind=="update") {
				// Finds the existing row with the given key and lets the child blocks apply their
				// nested changes to that row in place.
				action.ChildBlocks.ApplyChanges<nclpprocVetaType>(VETA.GetValue(action.Key, x => x.klic+" "+x.kod+" "+x.n32 ));			
			} else if (action.ActionKind=="delete") {			
				var x1 = VETA.GetValue(action.Key, x => x.klic+" "+x.kod+" "+x.n32 );
				VETA.Remove( x1 );
			}
		} else if (path.Length==7&&path[0]=='d'&&path[1]=='a'&&path[2]=='t'&&path[3]=='_'&&path[4]=='g'&&path[5]=='e'&&path[6]=='n') {		
			// `.Value` on the nullable date and time values throws if the action carries no value
			// of that kind.
			dat_gen = action.Value._choice_0.DateValue.Value;
		} else if (path.Length>=1&&path[0]=='c') {
			if (path.Length==7&&path[1]=='a'&&path[2]=='s'&&path[3]=='_'&&path[4]=='g'&&path[5]=='e'&&path[6]=='n') {		
				cas_gen = action.Value._choice_0.TimeValue.Value;
			} else if (path.Length==8&&path[1]=='i'&&path[2]=='s'&&path[3]=='_'&&path[4]=='k'&&path[5]=='l'&&path[6]=='i'&&path[7]=='c') {		
				cis_klic = action.Value._choice_0.StringValue;
			}
		} else if (path.Length>=4&&path[0]=='v'&&path[1]=='e'&&path[2]=='r'&&path[3]=='_') {
			if (path.Length==8&&path[4]=='n'&&path[5]=='c'&&path[6]=='l'&&path[7]=='p') {		
				ver_nclp = action.Value._choice_0.StringValue;
			} else if (path.Length==6&&path[4]=='d'&&path[5]=='s') {		
				ver_ds = action.Value._choice_0.StringValue;
			}
		} else if (path.Length==8&&path[0]=='u'&&path[1]=='z'&&path[2]=='i'&&path[3]=='v'&&path[4]=='a'&&path[5]=='t'&&path[6]=='e'&&path[7]=='l') {		
			uzivatel = action.Value._choice_0.StringValue;
		}
	}
	public List<DocumentAction> GetActions ( ActionsContext ctx, object newVersion ) {
		return GetActions ( ctx, (_nclpprocType)newVersion );
	}
	/// <summary>
	/// A null `newVersion` means "describe this object as new". A create action is emitted, then
	/// this object is diffed against a blank instance built without defaults, producing an update
	/// for every field that is set.
	/// </summary>
	public List<DocumentAction> GetActions ( ActionsContext ctx, _nclpprocType newVersion ) {
		var r = new List<DocumentAction>();
		_nclpprocType oldVersion = this;
		if (newVersion == null) { oldVersion = new _nclpprocType(false); newVersion = this; r.AddCreateAction(this); r.AddRange ( oldVersion.GetActions(ctx,newVersion) ); return r;  }
		// Rows are paired by the same composite key used in `ProcessDocumentAction`. If the two
		// key functions differ, updates and deletes will not find their rows.
		r.AddObjectCollectionUpdate ( ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic+" "+x.kod+" "+x.n32 );
		// Scalar fields are compared with `!=`, which for strings compares values, so only real
		// changes emit an update.
		if (oldVersion.dat_gen!=newVersion.dat_gen) r.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
		if (oldVersion.cas_gen!=newVersion.cas_gen) r.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
		if (oldVersion.ver_nclp!=newVersion.ver_nclp) r.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
		if (oldVersion.ver_ds!=newVersion.ver_ds) r.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
		if (oldVersion.uzivatel!=newVersion.uzivatel) r.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
		if (oldVersion.cis_klic!=newVersion.cis_klic) r.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
		return r;
	}
	#endregion	
	#region fields
	protected BindingList<nclpprocVetaType> _VETA;
	[Field(Label="VETA", Optional = true, NodeUri="_nclpprocType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Xml.Serialization.XmlElement(ElementName = "VETA"), System.Runtime.Serialization.DataMember(Name = "VETA")]
	public BindingList<nclpprocVetaType> VETA { 
		get { return _VETA; }
		// Assigning the same reference does nothing. A new list gets every existing item
		// re-parented to this object, and a `ListChanged` handler that parents each added item and
		// forwards the change. Setting null detaches nothing and just raises the notification.
		set {
			if (value!=_VETA) {
				_VETA = value;
				if (value!=null) {
					foreach (nclpprocVetaType item in value) { 
						item.__Parent = this; 
					}
					// The handler reads the `VETA` property when the event fires, so it looks up
					// the added item in whichever list is current at that moment.
					this.VETA.ListChanged += (sender, e)=>{ if (e.ListChangedType == ListChangedType.ItemAdded&&VETA[e.NewIndex]!=null) { VETA[e.NewIndex].__Parent=this ; } this.NotifyListener(new PropertyChangedEventArgs("VETA"));} ;
				}
				NotifyPropertyChanged("VETA");}
		}
	}	
	protected Date? _dat_gen;
	[Field(Label="dat_gen", Required=true, Optional = false, Many=false, NodeUri="_nclpprocType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Runtime.Serialization.DataMember(Name = "dat_gen")]
	public Date? dat_gen { 
		get { return _dat_gen; }
		set {
			// Notification fires only on an actual change; the nullable comparison also counts a
			// change from null to a value and back.
			if (value!=_dat_gen) {
				_dat_gen = value;
				NotifyPropertyChanged("dat_gen");}
		}
	}	
	protected Time? _cas_gen;
	[Field(Label="cas_gen", Required=true, Optional = false, Many=false, NodeUri="_nclpprocType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Runtime.Serialization.DataMember(Name = "cas_gen")]
	public Time? cas_gen { 
		get { return _cas_gen; }
		set {
			if (value!=_cas_gen) {
				_cas_gen = value;
				NotifyPropertyChanged("cas_gen");}
		}
	}	
	protected string _ver_nclp;
	[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional = false, Many=false, NodeUri="_nclpprocType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp"), System.Runtime.Serialization.DataMember(Name = "ver_nclp"), System.ComponentModel.DataAnnotations.MaxLength(8)]
	public string ver_nclp { 
		get { return _ver_nclp; }
		set {
			if (value!=_ver_nclp) {
				_ver_nclp = value;
				NotifyPropertyChanged("ver_nclp");}
		}
	}	
	protected string _ver_ds;
	[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional = false, Many=false, NodeUri="_nclpprocType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds"), System.Runtime.Serialization.DataMember(Name = "ver_ds"), System.ComponentModel.DataAnnotations.MaxLength(8)]
	public string ver_ds { 
		get { return _ver_ds; }
		set {
			if (value!=_ver_ds) {
				_ver_ds = value;
				NotifyPropertyChanged("ver_ds");}
		}
	}	
	protected string _uzivatel;
	[Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional = true, NodeUri="_nclpprocType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel"), System.Runtime.Serialization.DataMember(Name = "uzivatel"), System.ComponentModel.DataAnnotations.MaxLength(50)]
	public string uzivatel { 
		get { return _uzivatel; }
		set {
			if (value!=_uzivatel) {
				_uzivatel = value;
				NotifyPropertyChanged("uzivatel");}
		}
	}	
	protected string _cis_klic;
	[Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional = true, NodeUri="_nclpprocType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"), System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic"), System.Runtime.Serialization.DataMember(Name = "cis_klic"), System.ComponentModel.DataAnnotations.MaxLength(50)]
	public string cis_klic { 
		get { return _cis_klic; }
		set {
			if (value!=_cis_klic) {
				_cis_klic = value;
				NotifyPropertyChanged("cis_klic");}
		}
	}	
	/// <summary>
	/// Back-reference to the owning object. The `VETA` setter and its list handler fill this in on
	/// each row.
	/// </summary>
	private object _Parent;
	[System.ComponentModel.DataAnnotations.Schema.NotMapped,  Field(Required=true, Optional = false, Many=false, NodeUri="_nclpprocType:__Parent"), System.Runtime.Serialization.DataMember(Name = "__Parent"),  XmlIgnore, XmlElement(ElementName = "__Parent")]
	public object __Parent { get { return _Parent; } set { _Parent = value; } }
	
	#endregion

	/// <summary>
	/// The parameterless constructor starts with an empty `VETA` list, which `Deserialize` relies
	/// on for self-closing elements. The `bool` overload leaves `VETA` null and runs `InitDefaults`
	/// only when asked.
	/// </summary>
	public _nclpprocType() {
		VETA=new  System.ComponentModel.BindingList<nclpprocVetaType>( );
		InitDefaults();
	}
	public _nclpprocType(bool initDefaults) { if (initDefaults) InitDefaults(); }
	public virtual void InitDefaults() {
	}
/// <summary>
/// Checks each row of the loaded `NCLPPROC` code list against field validators of other types. For
/// each check, one instance of the target type is reused: the row's value is assigned to the field
/// and only that field's validator runs. Each row gets a fresh `ValidationContext`, so reported
/// violations belong to that row alone. Nothing is thrown; violations are only written to the
/// trace.
/// </summary>
public static void ValidateKeys() { 
	var ku_z_labType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		ku_z_labType.spec_proc = n.klic;
		var ctx = new ValidationContext();
		ku_z_labType.ValidateSpec_proc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:spec_proc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.klic: " + n.klic + ")");;
	}	
	var lopType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		lopType.spec_proc = n.klic;
		var ctx = new ValidationContext();
		lopType.ValidateSpec_proc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:spec_proc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.klic: " + n.klic + ")");;
	}	
	var nclppolVetaType = new nclppolVetaType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		nclppolVetaType.klicproc = n.klic;
		var ctx = new ValidationContext();
		nclppolVetaType.ValidateKlicproc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"nclppolVetaType:klicproc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.klic: " + n.klic + ")");;
	}	
	var nclppolVetaType0 = new nclppolVetaType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		// The same pattern is applied to `kod` and `n32` here and in the next loop. They are
		// checked against the target's `kodproc` and `nproc` fields, using separate reused
		// instances.
		nclppolVetaType0.kodproc = n.kod;
		var ctx = new ValidationContext();
		nclppolVetaType0.ValidateKodproc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"nclppolVetaType:kodproc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.kod: " + n.kod + ")");;
	}	
	var nclppolVetaType1 = new nclppolVetaType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		nclppolVetaType1.nproc = n.n32;
		var ctx = new ValidationContext();
		nclppolVetaType1.ValidateNproc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"nclppolVetaType:nproc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.n32: " + n.n32 + ")");;
	}	
	var nclppolrVetaType = new nclppolrVetaType();	
	foreach ( var n in DataProvider.CiselnikNclp.NCLPPROC.VETA) {
		nclppolrVetaType.klicproc = n.klic;
		var ctx = new ValidationContext();
		nclppolrVetaType.ValidateKlicproc(ctx);
		if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine ( @"nclppolrVetaType:klicproc: " + ctx.Violations.Select (o => o.MappedStandaloneMessage).Join(", ") + " (NCLPPROC.klic: " + n.klic + ")");;
	}	
}
	/// <summary>
	/// Joins non-empty parts with ", ". Null strings and null date or time values become empty
	/// parts and are dropped, so no stray separators appear.
	/// </summary>
	public override string ToString() {
		var s = new string[] { 
			VETA == null ? "" : VETA.Select(o => "" + o ).Join (", "),
			dat_gen.ToString () ?? "",
			cas_gen.ToString () ?? "",
			ver_nclp ?? "",
			ver_ds ?? "",
			uzivatel ?? "",
			cis_klic ?? ""
		};
		return s.Where(o=>o!="").Join(", ");
	}

	/// <summary>
	/// Builds a display tree of this object. The map in `ctx` remembers every object already
	/// converted. A repeated object copies the children of its earlier node and stops instead of
	/// recursing again, which keeps shared or cyclic references from looping forever.
	/// </summary>
	public virtual Node ToNode ( Node _n = null, INodeMap ctx = null ) {
		if ( ctx == null ) ctx = new MappingContextBase();
		if ( _n == null ) _n = new Node() { Name = "_nclpprocType" };
		Node oldNode;
		if ( ctx.TryGetNode(this, out oldNode ) ) { _n.AddChildrenFromTypeNode ( oldNode ); return _n; }
		ctx.AddNode ( this, _n );
		// Required attributes are always added, even when null, with occurrence bounds of one.
		// Optional ones below are added only when set, with a minimum occurrence of zero.
		_n.Add ( new Node() { Name = "dat_gen", Label = "dat_gen" , Value = dat_gen.ToString (), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add ( new Node() { Name = "cas_gen", Label = "cas_gen" , Value = cas_gen.ToString (), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add ( new Node() { Name = "ver_nclp", Label = "ver_nclp" , Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add ( new Node() { Name = "ver_ds", Label = "ver_ds" , Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
		if (uzivatel!=null) _n.Add ( new Node() { Name = "uzivatel", Label = "uzivatel" , Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
		if (cis_klic!=null) _n.Add ( new Node() { Name = "cis_klic", Label = "cis_klic" , Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
		if (VETA!=null) {
			int i = 0;
			// Only rows implementing `ITree` are added. Each row is converted into a prepared
			// `VETA` node that carries its zero-based position, using the same context so shared
			// rows are detected.
			foreach ( var o in VETA.OfType<ITree>() ) {
				_n.Add ( o.ToNode ( new Node() { Name = "VETA",Label = "VETA", ValueObj = o, Index = i,MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx) );
				i++;
			}
		}
		_n.ValueObj = this;
		return _n;
	}

}
}
