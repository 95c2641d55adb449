/*
 * Maps one record type to and from XML attributes and keeps it checked, diffed and viewable as a
 * tree. Deserialize builds an instance from the reader's attributes. Serialize writes the same
 * attributes back out. Validate checks required presence and string lengths and reports problems
 * to a ValidationContext. GetActions compares two instances and lists the changes, and
 * ProcessDocumentAction applies a single change by property name. Every property setter raises
 * PropertyChanged only when the value actually changes, so the same notification path serves
 * bindings and listeners.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.Nclp
{
	/// <summary>
	/// Holds seven string attributes and two optional dates. Three of the strings (klic16, klic,
	/// klicsp) are required by validation and always appear in ToNode; the rest are optional.
	/// </summary>
	[FieldAttribute(NodeUri = "nclpspVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[DataContractAttribute(Name = "nclpspVetaType", Namespace = "")]
	public class nclpspVetaType : INativeSerializable,IValidatable,IVersioned<nclpspVetaType>,IProcessActions,ITree,INotifyPropertyChanged
	{
		#region Public
		public nclpspVetaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions relies on this to build a blank baseline
		/// instance to compare against.
		/// </summary>
		public nclpspVetaType(bool initDefaults)
		{
			if( initDefaults )
				InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		
		
		public event PropertyChangedEventHandler PropertyChanged = delegate {};
  		/// <summary>
  		/// A failing PropertyChanged handler is traced and swallowed, so NotifyListener still runs
  		/// and the setter that raised the change is not interrupted.
  		/// </summary>
  		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "")
  		{
  			try{
  				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );			
  			}
  			catch(Exception ex ){
  				System.Diagnostics.Trace.WriteLine(ex.ToString());
  			}
            this.NotifyListener(new PropertyChangedEventArgs( propertyName ));
		}
		#endregion Public
	
		#region Protected
		
		#endregion Protected
		
		#region Private
		#endregion Private

    	#region INativeSerializable
	    
    	/// <summary>
    	/// Writes only attributes, in a fixed order, and no start or end tag. Callers that need the
    	/// element wrapper use SerializeAsElement. The two dates are turned into text with
    	/// XmlConvertAtomic.ToString before writing.
    	/// </summary>
    	public virtual void Serialize( XmlWriter xw)
		{
			xw.WriteAttribute( klic16,"klic16","");
			xw.WriteAttribute( klic,"klic","");
			xw.WriteAttribute( klicsp,"klicsp","");
			xw.WriteAttribute( kodsp,"kodsp","");
			xw.WriteAttribute( n32sp,"n32sp","");
			xw.WriteAttribute( n55sp,"n55sp","");
			xw.WriteAttribute( poradisp,"poradisp","");
			xw.WriteAttribute( obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString( plati_odsp ),"plati_odsp","");
			xw.WriteAttribute( obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString( plati_dosp ),"plati_dosp","");
		}
		
    	public virtual void SerializeAsElement(XmlWriter xw )
		{
    		xw.WriteStartElement("nclpspVetaType","");
			Serialize(xw);
    		xw.WriteEndElement();
		}
		#endregion INativeSerializable

		#region IDeserializable
		/// <summary>
		/// Reads each known attribute if it is present and leaves absent ones at their defaults.
		/// Each read runs inside xr.Try together with a schema location, so a bad value is reported
		/// through the reader. The same location numbers are used by the Validate methods. The
		/// element's child content is read past and discarded, and the reader is left on the node
		/// after this element.
		/// </summary>
		public static nclpspVetaType Deserialize( obvaRel.Xsd.XmlReaderEx xr )
		{
			var o = new nclpspVetaType();
			if(xr.MoveToAttribute("klic16",""))
				xr.Try(()=>{
					o.klic16 = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 833);
			if(xr.MoveToAttribute("klic",""))
				xr.Try(()=>{
					o.klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 834);
			if(xr.MoveToAttribute("klicsp",""))
				xr.Try(()=>{
					o.klicsp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 835);
			if(xr.MoveToAttribute("kodsp",""))
				xr.Try(()=>{
					o.kodsp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 836);
			if(xr.MoveToAttribute("n32sp",""))
				xr.Try(()=>{
					o.n32sp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 837);
			if(xr.MoveToAttribute("n55sp",""))
				xr.Try(()=>{
					o.n55sp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 838);
			if(xr.MoveToAttribute("poradisp",""))
				xr.Try(()=>{
					o.poradisp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 839);
			if(xr.MoveToAttribute("plati_odsp",""))
				xr.Try(()=>{
					// Date.Parse turns the attribute text into a Date, and any failure is handled
					// by the surrounding Try.
					o.plati_odsp = obvaRel.Xsd.AtomicTypes.Date.Parse( xr.ReadContentAsString() );
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 840);
			if(xr.MoveToAttribute("plati_dosp",""))
				xr.Try(()=>{
					o.plati_dosp = obvaRel.Xsd.AtomicTypes.Date.Parse( xr.ReadContentAsString() );
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 841);

			
			// Moves the reader from the attributes back onto the element itself, so that
			// IsEmptyElement and Depth describe the element and not its last attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) 
			{ 
				// The start tag's depth is recorded so that the loop below can recognise the
				// matching end tag, which sits at the same depth.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) // if not <... />
				{
					while (xr.Read()) // process all child nodes
					{
						// check if the deserializer has advanced to far
						if (xr.Depth == depth)
							break;						
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// For <x/> this moves past the element. Otherwise the loop stopped on the end tag, and
			// this moves past that. Either way the next caller starts at the following sibling.
			xr.Read(); // next node
			
			xr.ObjectParsingEnd(o);
			return o;
		}
		
    	/// <summary>
    	/// Only inspects the reader and does not move it. It is true just when the reader sits on
    	/// an element start whose local name and namespace both match.
    	/// </summary>
    	public static bool CanDeserialize( obvaRel.Xsd.XmlReaderEx xr, string localName, string ns ) 
		{ 
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
    	}
		#endregion IDeserializable
		#region IValidatable
		/// <summary>
		/// Runs every per-attribute check in declaration order. The context's before and after
		/// hooks are skipped when a derived type calls in, so the derived type can run them once
		/// itself.
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate( this, path, anonymous);
			ValidateKlic16(ctx, path);
			ValidateKlic(ctx, path);
			ValidateKlicsp(ctx, path);
			ValidateKodsp(ctx, path);
			ValidateN32sp(ctx, path);
			ValidateN55sp(ctx, path);
			ValidatePoradisp(ctx, path);
			ValidatePlati_odsp(ctx, path);
			ValidatePlati_dosp(ctx, path);

			if(!calledFromDerived)
				ctx.Validate( this, path, anonymous);
		}
		/// <summary>
		/// klic16 is required. Null adds a Required violation, and a non-null value must be 1 to 16
		/// characters long. For example, a 17-character value adds a MaxLength violation that
		/// records 16 as the limit and 17 as the actual length.
		/// </summary>
		public void ValidateKlic16( ValidationContext ctx, string path = null)
		{
			if( klic16 != null )
			{
				if(klic16.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@klic16]","MinLength", "1", klic16.Length,klic16 ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 833} );
				if(klic16.Length>16)
					ctx.AddViolation( new SchemaViolation(path + "[@klic16]","MaxLength", "16", klic16.Length,klic16 ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 833} );
				
			}
			else
				ctx.AddViolation( new SchemaViolation(path + "[@klic16]","Required",null,null,null ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 833} );
			
		}

		/// <summary>
		/// Required, with a length of 1 to 8. A 9-character value such as "ABCDEFGHI" adds one
		/// MaxLength violation.
		/// </summary>
		public void ValidateKlic( ValidationContext ctx, string path = null)
		{
			if( klic != null )
			{
				if(klic.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@klic]","MinLength", "1", klic.Length,klic ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 834} );
				if(klic.Length>8)
					ctx.AddViolation( new SchemaViolation(path + "[@klic]","MaxLength", "8", klic.Length,klic ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 834} );
				
			}
			else
				ctx.AddViolation( new SchemaViolation(path + "[@klic]","Required",null,null,null ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 834} );
			
		}

		/// <summary>
		/// Required, with a length of 1 to 8. It follows the same pattern as klic.
		/// </summary>
		public void ValidateKlicsp( ValidationContext ctx, string path = null)
		{
			if( klicsp != null )
			{
				if(klicsp.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@klicsp]","MinLength", "1", klicsp.Length,klicsp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 835} );
				if(klicsp.Length>8)
					ctx.AddViolation( new SchemaViolation(path + "[@klicsp]","MaxLength", "8", klicsp.Length,klicsp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 835} );
				
			}
			else
				ctx.AddViolation( new SchemaViolation(path + "[@klicsp]","Required",null,null,null ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 835} );
			
		}

		/// <summary>
		/// Optional, so null passes. A non-null value must be 1 to 8 characters long.
		/// </summary>
		public void ValidateKodsp( ValidationContext ctx, string path = null)
		{
			if( kodsp != null )
			{
				if(kodsp.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@kodsp]","MinLength", "1", kodsp.Length,kodsp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 836} );
				if(kodsp.Length>8)
					ctx.AddViolation( new SchemaViolation(path + "[@kodsp]","MaxLength", "8", kodsp.Length,kodsp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 836} );
				
			}

		}

		/// <summary>
		/// Optional. A non-null value must be 1 to 32 characters long.
		/// </summary>
		public void ValidateN32sp( ValidationContext ctx, string path = null)
		{
			if( n32sp != null )
			{
				if(n32sp.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@n32sp]","MinLength", "1", n32sp.Length,n32sp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 837} );
				if(n32sp.Length>32)
					ctx.AddViolation( new SchemaViolation(path + "[@n32sp]","MaxLength", "32", n32sp.Length,n32sp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 837} );
				
			}

		}

		/// <summary>
		/// Optional. A non-null value must be 1 to 55 characters long.
		/// </summary>
		public void ValidateN55sp( ValidationContext ctx, string path = null)
		{
			if( n55sp != null )
			{
				if(n55sp.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@n55sp]","MinLength", "1", n55sp.Length,n55sp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 838} );
				if(n55sp.Length>55)
					ctx.AddViolation( new SchemaViolation(path + "[@n55sp]","MaxLength", "55", n55sp.Length,n55sp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 838} );
				
			}

		}

		/// <summary>
		/// Optional. A non-null value must be 1 to 6 characters long.
		/// </summary>
		public void ValidatePoradisp( ValidationContext ctx, string path = null)
		{
			if( poradisp != null )
			{
				if(poradisp.Length<1)
					ctx.AddViolation( new SchemaViolation(path + "[@poradisp]","MinLength", "1", poradisp.Length,poradisp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 839} );
				if(poradisp.Length>6)
					ctx.AddViolation( new SchemaViolation(path + "[@poradisp]","MaxLength", "6", poradisp.Length,poradisp ){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr= 839} );
				
			}

		}
		
		public void ValidatePlati_odsp( ValidationContext ctx, string path = null)
		{
			if(plati_odsp.HasValue)
			{
			}

		}
		
		public void ValidatePlati_dosp( ValidationContext ctx, string path = null)
		{
			if(plati_dosp.HasValue)
			{
			}

		}

		#endregion IValidatable
		#region IVersioned
    	[NotMapped][XmlIgnore]
		public BlockType Block{ get {return __Block;} set { __Block = value;} }
		
		/// <summary>
		/// Created lazily on first read, so this getter never returns null.
		/// </summary>
		[XmlIgnore][NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl = null; 
		[NotMapped][XmlIgnore]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev = null;

		
		/// <summary>
		/// Applies one change, identified by its property name, through the property setters, so
		/// PropertyChanged fires. A null path is treated as empty, and an empty or unknown path
		/// matches no case and changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var a = (action.Path ?? "");
			switch (a)
			{
				case "klic": klic = action.Value._choice_0.StringValue; break;
				case "klic16": klic16 = action.Value._choice_0.StringValue; break;
				case "klicsp": klicsp = action.Value._choice_0.StringValue; break;
				case "kodsp": kodsp = action.Value._choice_0.StringValue; break;
				case "n32sp": n32sp = action.Value._choice_0.StringValue; break;
				case "n55sp": n55sp = action.Value._choice_0.StringValue; break;
				case "poradisp": poradisp = action.Value._choice_0.StringValue; break;
				// Date properties take the Date value from the action rather than its string
				// value.
				case "plati_odsp": plati_odsp = action.Value._choice_0.DateValue; break;
				case "plati_dosp": plati_dosp = action.Value._choice_0.DateValue; break;
			}
		}
		#endregion

		
		/// <summary>
		/// Casts the untyped argument. An object of another type throws InvalidCastException, while
		/// null goes down the create path.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
		{
			return GetActions( ctx, (nclpspVetaType)newVersion );
		}
		
		/// <summary>
		/// Lists the differences from this instance (old) to newVersion (new) as update actions,
		/// one for each property that differs.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, nclpspVetaType newVersion )
		{
			List<DocumentAction> res = new List<DocumentAction>();
			
			nclpspVetaType oldVersion = this;			
			// With no new version, this instance becomes the new side and a blank instance built
			// without defaults becomes the old side. After the create action, every property of
			// this instance that is not null therefore also appears as an update.
			if( newVersion == null )
			{
				oldVersion = new nclpspVetaType(false);
				newVersion = this;			
				res.AddCreateAction(this);
				res.AddRange( oldVersion.GetActions( ctx, newVersion ) );
				return res;
			}
			
			// String != compares contents, not references, so equal text read from different
			// sources produces no update.
			if(oldVersion.klic16!=newVersion.klic16 )
				res.AddUpdate("klic16", oldVersion.klic16,newVersion.klic16);

			if(oldVersion.klic!=newVersion.klic )
				res.AddUpdate("klic", oldVersion.klic,newVersion.klic);

			if(oldVersion.klicsp!=newVersion.klicsp )
				res.AddUpdate("klicsp", oldVersion.klicsp,newVersion.klicsp);

			if(oldVersion.kodsp!=newVersion.kodsp )
				res.AddUpdate("kodsp", oldVersion.kodsp,newVersion.kodsp);

			if(oldVersion.n32sp!=newVersion.n32sp )
				res.AddUpdate("n32sp", oldVersion.n32sp,newVersion.n32sp);

			if(oldVersion.n55sp!=newVersion.n55sp )
				res.AddUpdate("n55sp", oldVersion.n55sp,newVersion.n55sp);

			if(oldVersion.poradisp!=newVersion.poradisp )
				res.AddUpdate("poradisp", oldVersion.poradisp,newVersion.poradisp);

			// Reports an update when exactly one side is null, or when both hold values that
			// differ. For example, old null and new set gives an update, and both null gives none.
			// The .Value access on the new side is only reached when the old side is non-null and
			// the presence flags are equal.
			if((oldVersion.plati_odsp!=null) != (newVersion.plati_odsp!=null) || (oldVersion.plati_odsp!=null && oldVersion.plati_odsp.Value!=newVersion.plati_odsp.Value ))
				res.AddUpdate("plati_odsp", oldVersion.plati_odsp,newVersion.plati_odsp);

			if((oldVersion.plati_dosp!=null) != (newVersion.plati_dosp!=null) || (oldVersion.plati_dosp!=null && oldVersion.plati_dosp.Value!=newVersion.plati_dosp.Value ))
				res.AddUpdate("plati_dosp", oldVersion.plati_dosp,newVersion.plati_dosp);

			return res;
		}
		
		#region Fields
		/// <summary>
		/// Each backing field pairs with a property whose setter assigns and notifies only when the
		/// new value differs, so setting the same value again raises nothing.
		/// </summary>
		protected string _klic16;
    	[FieldAttribute(Label = "klic16", MinLength = 1, MaxLength = 16, Required = true, Optional = false, NodeUri = "nclpspVetaType:klic16", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(16)]
		[DataMemberAttribute(Name = "klic16")]
		[XmlAttribute(AttributeName = "klic16")]
		public string klic16 {
            get { return _klic16; }
    		set { if (value != _klic16) { _klic16 = value; NotifyPropertyChanged(); } }
    		} // klic16
					
		protected string _klic;
    	[FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpspVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[DataMemberAttribute(Name = "klic")]
		[XmlAttribute(AttributeName = "klic")]
		public string klic {
            get { return _klic; }
    		set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } }
    		} // klic
					
		protected string _klicsp;
    	[FieldAttribute(Label = "klicsp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpspVetaType:klicsp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[DataMemberAttribute(Name = "klicsp")]
		[XmlAttribute(AttributeName = "klicsp")]
		public string klicsp {
            get { return _klicsp; }
    		set { if (value != _klicsp) { _klicsp = value; NotifyPropertyChanged(); } }
    		} // klicsp
					
		protected string _kodsp;
    	[FieldAttribute(Label = "kodsp", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpspVetaType:kodsp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[DataMemberAttribute(Name = "kodsp")]
		[XmlAttribute(AttributeName = "kodsp")]
		public string kodsp {
            get { return _kodsp; }
    		set { if (value != _kodsp) { _kodsp = value; NotifyPropertyChanged(); } }
    		} // kodsp
					
		protected string _n32sp;
    	[FieldAttribute(Label = "n32sp", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpspVetaType:n32sp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(32)]
		[DataMemberAttribute(Name = "n32sp")]
		[XmlAttribute(AttributeName = "n32sp")]
		public string n32sp {
            get { return _n32sp; }
    		set { if (value != _n32sp) { _n32sp = value; NotifyPropertyChanged(); } }
    		} // n32sp
					
		protected string _n55sp;
    	[FieldAttribute(Label = "n55sp", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpspVetaType:n55sp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(55)]
		[DataMemberAttribute(Name = "n55sp")]
		[XmlAttribute(AttributeName = "n55sp")]
		public string n55sp {
            get { return _n55sp; }
    		set { if (value != _n55sp) { _n55sp = value; NotifyPropertyChanged(); } }
    		} // n55sp
					
		protected string _poradisp;
    	[FieldAttribute(Label = "poradisp", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpspVetaType:poradisp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(6)]
		[DataMemberAttribute(Name = "poradisp")]
		[XmlAttribute(AttributeName = "poradisp")]
		public string poradisp {
            get { return _poradisp; }
    		set { if (value != _poradisp) { _poradisp = value; NotifyPropertyChanged(); } }
    		} // poradisp
					
		/// <summary>
		/// The date properties have no XmlAttribute mapping. XML reading and writing for them goes
		/// through Deserialize and Serialize instead.
		/// </summary>
		protected Date? _plati_odsp;
    	[FieldAttribute(Label = "plati_odsp", Optional = true, NodeUri = "nclpspVetaType:plati_odsp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "plati_odsp")]
		public Date? plati_odsp {
            get { return _plati_odsp; }
    		set { if (value != _plati_odsp) { _plati_odsp = value; NotifyPropertyChanged(); } }
    		} // plati_odsp
					
		protected Date? _plati_dosp;
    	[FieldAttribute(Label = "plati_dosp", Optional = true, NodeUri = "nclpspVetaType:plati_dosp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMemberAttribute(Name = "plati_dosp")]
		public Date? plati_dosp {
            get { return _plati_dosp; }
    		set { if (value != _plati_dosp) { _plati_dosp = value; NotifyPropertyChanged(); } }
    		} // plati_dosp
					
        #endregion Fields

		#region RefFields
    	/// <summary>
    	/// Returns the list held by the data provider's NCLPSP.VETA member rather than a list owned
    	/// by this instance, so every instance sees the same collection.
    	/// </summary>
    	[FieldAttribute(NodeUri = "nclpspVetaType:klicsp_ValueSet", MaxOccurs = int.MaxValue, Optional = false)]
		[DataMemberAttribute(Name = "klicsp_ValueSet")]
		[XmlElement(ElementName = "klicsp_ValueSet")]
		[XmlIgnore][NotMapped]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpspVetaType> klicsp_ValueSet { get { return global::Dasta4.DataProvider.CiselnikNclp.NCLPSP.VETA; } }
					
        #endregion RefFields
        
		BlockType __Block; 
				
		
		/// <summary>
		/// A plain holder for an owner object. Nothing in this class assigns or reads it apart from
		/// the property.
		/// </summary>
		object __parent;
		[XmlElement(ElementName = "__Parent")]
		[DataMemberAttribute(Name = "__Parent")]
		[NotMapped][XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "nclpspVetaType:__Parent")]
		public object __Parent { get{ return __parent;} set{ __parent = value;} }
		
	
		/// <summary>
		/// Joins the non-empty values in declaration order with ", ". For example, klic16 "A" and
		/// klic "B" with everything else null gives "A, B". A null date concatenated with ""
		/// becomes empty and is left out.
		/// </summary>
		public override string ToString()
   		{
			var values = new []{
				klic16 ?? "",
				klic ?? "",
				klicsp ?? "",
				kodsp ?? "",
				n32sp ?? "",
				n55sp ?? "",
				poradisp ?? "",
				plati_odsp+"",
				plati_dosp+""
				};
			return values.Where(o=>o!="").Join(", ");
		}


		/// <summary>
		/// Appends one child node for each property to _n, or to a new node when _n is null. A
		/// missing context is replaced by a fresh MappingContextBase, which only tracks this call.
		/// </summary>
		public virtual Node ToNode(Node _n=null,INodeMap ctx=null)
		{
			if(ctx==null)
				ctx = new MappingContextBase();
				
			if(_n==null)
				_n = new Node(){Name="nclpspVetaType"};

			Node nextNode;
			// If this object was already mapped in the context, its existing children are copied
			// instead of being built again. This means an object reached twice in one mapping is
			// expanded only once.
			if(ctx.TryGetNode(this, out nextNode))
			{
				_n.AddChildrenFromTypeNode(nextNode);
				return _n;
			}

			// The node is registered before its children are added, so any later lookup of this
			// object during the same mapping finds it.
			ctx.AddNode(this, _n);			

			

			// The three required attributes are always added with MinOccurs 1, using "" as the
			// display value when they are null, while ValueObj keeps the raw value.
			_n.Add(new Node{
				Name="klic16",
				Label="klic16",
				Value= klic16 ?? "",
				ValueObj=klic16,
				MinOccurs=1,
				MaxOccurs=1
				});

			_n.Add(new Node{
				Name="klic",
				Label="klic",
				Value= klic ?? "",
				ValueObj=klic,
				MinOccurs=1,
				MaxOccurs=1
				});

			_n.Add(new Node{
				Name="klicsp",
				Label="klicsp",
				Value= klicsp ?? "",
				ValueObj=klicsp,
				MinOccurs=1,
				MaxOccurs=1
				});

			// Optional attributes are added only when non-null, with MinOccurs 0. A null optional
			// value therefore has no child node at all.
			if(kodsp!=null)
				_n.Add(new Node{
					Name="kodsp",
					Label="kodsp",
					Value= kodsp ?? "",
					ValueObj=kodsp,
					MinOccurs=0,
					MaxOccurs=1
					});

			if(n32sp!=null)
				_n.Add(new Node{
					Name="n32sp",
					Label="n32sp",
					Value= n32sp ?? "",
					ValueObj=n32sp,
					MinOccurs=0,
					MaxOccurs=1
					});

			if(n55sp!=null)
				_n.Add(new Node{
					Name="n55sp",
					Label="n55sp",
					Value= n55sp ?? "",
					ValueObj=n55sp,
					MinOccurs=0,
					MaxOccurs=1
					});

			if(poradisp!=null)
				_n.Add(new Node{
					Name="poradisp",
					Label="poradisp",
					Value= poradisp ?? "",
					ValueObj=poradisp,
					MinOccurs=0,
					MaxOccurs=1
					});

			if(plati_odsp!=null)
				_n.Add(new Node{
					Name="plati_odsp",
					Label="plati_odsp",
					Value= plati_odsp+"",
					ValueObj=plati_odsp,
					MinOccurs=0,
					MaxOccurs=1
					});

			if(plati_dosp!=null)
				_n.Add(new Node{
					Name="plati_dosp",
					Label="plati_dosp",
					Value= plati_dosp+"",
					ValueObj=plati_dosp,
					MinOccurs=0,
					MaxOccurs=1
					});

			// The node keeps a reference back to this instance as its value object.
			_n.ValueObj = this;
			return _n;
		}
	}

	
			
}
