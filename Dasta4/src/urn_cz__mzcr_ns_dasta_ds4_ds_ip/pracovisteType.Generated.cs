/*
 * Represents one XML record with nine string attributes, the string elements nazev and pozn, and
 * two nested child objects, a and pracovisteAny. It carries that record through XML reading and
 * writing, schema checks, change tracking, copying and display as a tree. Deserialize builds an
 * instance from an XmlReaderEx and records problems on the reader instead of throwing, while
 * Serialize writes attributes first and then elements in the same fixed order the reader expects.
 * Validate reports length, pattern and required-field violations into a ValidationContext and
 * recurses into the nested objects. GetActions turns the difference between two instances into
 * document actions, and ProcessDocumentAction applies one such action back by its path, so the
 * field names used in both must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Bound to the XML element name and namespace declared here; all child elements other than a
	/// are read and written in that same namespace, while a uses the ds_dasta namespace.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute( Name="pracovisteType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip" )]
	/// <summary>
	/// Element: pracoviste
	/// </summary>
	[obvaRel.Util.Field( Label= @"*pracoviste - informace o žádajícím nebo provádějícím respektive akceptujícím pracovišti", Description = @"Žádající nebo provádějící respektive akceptující pracoviště. Pouze pro DS4.", NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
	public class pracovisteType : INativeSerializable, IValidatable, IVersioned<pracovisteType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Properties

		/// <summary>
		/// Backing delegate for PropertyChanged. Subscribers are combined and removed under
		/// MethodImplOptions.Synchronized, so concurrent add and remove calls on one instance do
		/// not lose a handler.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				__PropertyChanged = (PropertyChangedEventHandler) Delegate.Combine( __PropertyChanged, value );
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				__PropertyChanged = (PropertyChangedEventHandler) Delegate.Remove( __PropertyChanged, value );
			}
		}

		/// <summary>
		/// Called by every property setter after the backing field has changed. The handler is
		/// copied to a local first, so an unsubscribe on another thread between the null check and
		/// the call cannot cause a null invocation. An exception from a handler is only traced: the
		/// rest of that multicast chain is skipped, but NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
		{
			try
			{
				PropertyChangedEventHandler eh = __PropertyChanged;
				if( eh != null )
					eh( this, new PropertyChangedEventArgs( propertyName ) );
			} 
			catch( Exception e )
			{
				Trace.WriteLine( e.ToString() );
			}
			
			// Runs outside the try block, so it runs even when a PropertyChanged handler throws or
			// there are no subscribers.
			this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
		}
		
		/// <summary>
		/// Lazily created through the AccessControl and AccessControlPrev properties. Neither field
		/// is serialized, validated, diffed or copied by any method here.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;		
		
		#endregion

		#region Constructor

		/// <summary>
		/// Applies InitDefaults, so a new instance starts with nesmluv_p = "N". Deserialize relies
		/// on this: an element without a nesmluv_p attribute reads back as "N".
		/// </summary>
		public pracovisteType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves every field null. GetActions uses this form as an empty baseline,
		/// so a comparison against it lists every field that has a value, including nesmluv_p.
		/// </summary>
		public pracovisteType( bool initDefaults )
		{
			if( initDefaults )
				InitDefaults();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Virtual so derived types can add their own defaults. Setting the value goes through the
		/// property, so it also raises PropertyChanged.
		/// </summary>
		public virtual void InitDefaults()
		{
			nesmluv_p = "N";
		}

		/// <summary>
		/// Serializes this instance (content) to given XmlWriter
		/// <summary>
		public virtual void Serialize( System.Xml.XmlWriter xw )
		{
			// Attributes must be written before any element, because an XmlWriter cannot add
			// attributes once element content has started.
			xw.WriteAttribute( kod_lok, "kod_lok", "" );
			xw.WriteAttribute( ico, "ico", "" );
			xw.WriteAttribute( icz, "icz", "" );
			xw.WriteAttribute( icp, "icp", "" );
			xw.WriteAttribute( odb, "odb", "" );
			// The default "N" is left out of the output, because the reader restores it through
			// the constructor. Any other value, including null, is passed to WriteAttribute.
			if ((nesmluv_p??"") != "N")
				xw.WriteAttribute( nesmluv_p, "nesmluv_p", "" );
			xw.WriteAttribute( ns, "ns", "" );
			xw.WriteAttribute( oddel, "oddel", "" );
			xw.WriteAttribute( pcz, "pcz", "" );
			#region Write Elements

			// Elements are written in the order nazev, pozn, a, pracovisteAny. Deserialize accepts
			// them only in this order, so the two methods must change together.
			xw.WriteElement( nazev, "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );

			xw.WriteElement( pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );

			xw.WriteSerializableElement( a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta" );

			xw.WriteSerializableElement( pracovisteAny, "pracovisteAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );

			#endregion
		}
		/// <summary>
		/// Serializes this instance surrounded by an element with this instance's default namespace and name
		/// <summary>
		public virtual void SerializeAsElement( System.Xml.XmlWriter xw )
		{
			// Wraps the content in an element named after the type itself, not the name under
			// which a parent refers to this record.
			xw.WriteStartElement( "pracovisteType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" ); // enclosing element
			this.Serialize( xw );
			xw.WriteEndElement(); // enclosing element
		}
		/// <summary>
		/// Deserializes given node and returns new instance, use CanDeserialize first to make sure this function doesn't throw an exception
		/// <summary>
		public static pracovisteType Deserialize( XmlReaderEx xr )
		{
			// First pass: every attribute is checked against the expected set, keyed as namespace
			// plus ":" plus local name. Unqualified attributes therefore look like ":icp".
			// Namespace declarations and xsi attributes are skipped. An unknown attribute is
			// recorded on the reader and parsing goes on.
			if( xr.MoveToFirstAttribute() )
			{
				var expected = new HashSet<string>() {
					":kod_lok",
					":ico",
					":icz",
					":icp",
					":odb",
					":nesmluv_p",
					":ns",
					":oddel",
					":pcz",
				};
				do
				{
					if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !expected.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
						xr.AddException( new UnexpectedAttributeException( xr )
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = 2033
						} );
				}
				while( xr.MoveToNextAttribute() );
			}


			// The parameterless constructor sets nesmluv_p to "N", which remains when the
			// attribute is absent. Each attribute that is present overwrites its field through the
			// property setter.
			pracovisteType o = new pracovisteType();
			if( xr.MoveToAttribute( "kod_lok", "" ) )
				xr.Try( () => o.kod_lok = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2040 );
			if( xr.MoveToAttribute( "ico", "" ) )
				xr.Try( () => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2041 );
			if( xr.MoveToAttribute( "icz", "" ) )
				xr.Try( () => o.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2042 );
			if( xr.MoveToAttribute( "icp", "" ) )
				xr.Try( () => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2043 );
			if( xr.MoveToAttribute( "odb", "" ) )
				xr.Try( () => o.odb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2044 );
			if( xr.MoveToAttribute( "nesmluv_p", "" ) )
				xr.Try( () => o.nesmluv_p = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2045 );
			if( xr.MoveToAttribute( "ns", "" ) )
				xr.Try( () => o.ns = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2046 );
			if( xr.MoveToAttribute( "oddel", "" ) )
				xr.Try( () => o.oddel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2047 );
			if( xr.MoveToAttribute( "pcz", "" ) )
				xr.Try( () => o.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2048 );

			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
			// describe the record element.
			xr.MoveToElement();
			if( !xr.IsEmptyElement )
			{
				// The depth of the record element is kept so that recovery can skip forward to the
				// matching end tag if unexpected content turns up.
				int thisDepth = xr.Depth;
				xr.ObjectParsingStart( o );
				// Moves to the first child node. Each block below tests the current node once and
				// consumes it if it matches, so the children must arrive in schema order.
				xr.Read();
			
				#region Parse Elements

				// For example, with <nazev>Lab</nazev> as the first child, the string "Lab" is
				// read and the reader moves on to the next sibling. If pozn appeared before nazev,
				// nazev would stay null and the trailing check would report the node that was
				// left.
				if( xr.IsElement( "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" ) && !xr.SkipNill() )
				  xr.Try( () => o.nazev = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2035 );

				if( xr.IsElement( "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" ) && !xr.SkipNill() )
				  xr.Try( () => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr: 2036 );

				// Nested objects are handed to their own Deserialize methods. Each one consumes
				// its element, including the end tag, and leaves the reader on the next sibling.
				if( Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize( xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta" ) )
					o.a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize( xr );

				if( Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize( xr, "pracovisteAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" ) )
					o.pracovisteAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize( xr );


				// serialization finished?
				if( xr.NodeType != XmlNodeType.EndElement )
				{
					// Any node still ahead of the end tag is reported once, as an unexpected node.
					// The loop then reads until it returns to the record's own depth, so the end
					// tag is found and the parent can keep parsing.
					xr.AddException( new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 2033
					} );

					while( xr.Read() )
						if( xr.Depth == thisDepth )
							break;
				}
				#endregion
			}
			else
				xr.ObjectParsingStart( o );
			// In both cases the reader leaves the record: either past its end tag or past the
			// self-closing element. This puts the caller on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd( o );
			return o;
		}


		/// <summary>
		/// Looks only at the current node. It is true only for an element start whose local name
		/// and namespace match, and it never moves the reader.
		/// </summary>
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return ( xr.NamespaceURI == ns ) && ( xr.LocalName == localName )
				&& ( xr.NodeType == XmlNodeType.Element );
		}
		
		/// <summary>
		/// When a derived type calls this with calledFromDerived true, the before-hook and the
		/// final ctx.Validate are skipped, so the derived type can run them once itself. Element
		/// checks come before attribute checks, and each check adds violations without stopping the
		/// others.
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
		{
			if( !calledFromDerived )
				ctx.OnBeforeValidate( this, path, anonymous );

			ValidateNazev(ctx, path);
			ValidatePozn(ctx, path);
			ValidateA(ctx, path);
			ValidatePracovisteAny(ctx, path);
			ValidateKod_lok(ctx, path);
			ValidateIco(ctx, path);
			ValidateIcz(ctx, path);
			ValidateIcp(ctx, path);
			ValidateOdb(ctx, path);
			ValidateNesmluv_p(ctx, path);
			ValidateNs(ctx, path);
			ValidateOddel(ctx, path);
			ValidatePcz(ctx, path);

			if( !calledFromDerived )
				ctx.Validate( this, path, anonymous );
		}

        /// <summary>
        /// nazev is required. If it is null, a single Required violation is added. Otherwise its
        /// length must be between 1 and 255, so an empty string reports MinLength and a
        /// 300-character name reports MaxLength. The element path is built as path plus
        /// "/Q{namespace}nazev".
        /// </summary>
        public void ValidateNazev( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( nazev != null )
			{
				if( nazev.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MinLength", "1", nazev.Length, nazev ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2035 } );
				if( nazev.Length > 255 )
					ctx.AddViolation( new SchemaViolation( path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MaxLength", "255", nazev.Length, nazev ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2035 } );
			}
			else
				ctx.AddViolation( new SchemaViolation( path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2035 } );

			#endregion
        }

        /// <summary>
        /// Optional. It is checked only when set, and must be 1 to 255 characters long. A null
        /// value adds nothing.
        /// </summary>
        public void ValidatePozn( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( pozn != null )
			{
				if( pozn.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2036 } );
				if( pozn.Length > 255 )
					ctx.AddViolation( new SchemaViolation( path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", pozn.Length, pozn ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2036 } );
			}

			#endregion
        }

        /// <summary>
        /// Recurses into the nested object. The child path is "Q{namespace}a" when no path is
        /// given, or path + "/" + that name, and its violations land in the same context.
        /// </summary>
        public void ValidateA( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( a != null )
			{
				a.Validate( ctx, ( path != null ? path + "/" : "" ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false, false, 0 );
			}

			#endregion
        }

        /// <summary>
        /// Same recursion as ValidateA, using the pracovisteAny element name in the ds_ip
        /// namespace.
        /// </summary>
        public void ValidatePracovisteAny( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( pracovisteAny != null )
			{
				pracovisteAny.Validate( ctx, ( path != null ? path + "/" : "" ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracovisteAny", false, false, 0 );
			}

			#endregion
        }

        public void ValidateKod_lok( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( kod_lok != null )
			{
				if( kod_lok.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@kod_lok]", "MinLength", "1", kod_lok.Length, kod_lok ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2040 } );
				if( kod_lok.Length > 15 )
					ctx.AddViolation( new SchemaViolation( path + "[@kod_lok]", "MaxLength", "15", kod_lok.Length, kod_lok ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2040 } );
			}

			#endregion
        }

        /// <summary>
        /// Optional. When present it must be exactly eight ASCII digits: "12345678" passes, while
        /// "1234567" and "1234567A" report a Pattern violation.
        /// </summary>
        public void ValidateIco( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( ico != null )
			{
				if( !Regex.IsMatch( ico??"", @"^([0-9]{8})$", RegexOptions.Singleline ) )
                    ctx.AddViolation( new SchemaViolation( path + "[@ico]", "Pattern", @"@""^([0-9]{8})$""", ico, ico ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2041 } );
			}

			#endregion
        }

        /// <summary>
        /// Same eight-digit rule as ico. An absent value is allowed.
        /// </summary>
        public void ValidateIcz( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( icz != null )
			{
				if( !Regex.IsMatch( icz??"", @"^([0-9]{8})$", RegexOptions.Singleline ) )
                    ctx.AddViolation( new SchemaViolation( path + "[@icz]", "Pattern", @"@""^([0-9]{8})$""", icz, icz ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2042 } );
			}

			#endregion
        }

        /// <summary>
        /// Required. A null value reports Required, and a value that is not exactly eight digits
        /// reports Pattern.
        /// </summary>
        public void ValidateIcp( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( icp != null )
			{
				if( !Regex.IsMatch( icp??"", @"^([0-9]{8})$", RegexOptions.Singleline ) )
                    ctx.AddViolation( new SchemaViolation( path + "[@icp]", "Pattern", @"@""^([0-9]{8})$""", icp, icp ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2043 } );
			}
			else
				ctx.AddViolation( new SchemaViolation( path + "[@icp]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2043 } );

			#endregion
        }

        /// <summary>
        /// Required. A null value reports Required, and a value must be 1 to 3 characters long, so
        /// "101" passes and "1010" reports MaxLength. The content is not checked.
        /// </summary>
        public void ValidateOdb( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( odb != null )
			{
				if( odb.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@odb]", "MinLength", "1", odb.Length, odb ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2044 } );
				if( odb.Length > 3 )
					ctx.AddViolation( new SchemaViolation( path + "[@odb]", "MaxLength", "3", odb.Length, odb ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2044 } );
			}
			else
				ctx.AddViolation( new SchemaViolation( path + "[@odb]", "Required", null, null, null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2044 } );

			#endregion
        }

        /// <summary>
        /// Only "A" or "N" pass. Null is not reported, although a freshly constructed instance
        /// holds "N" anyway.
        /// </summary>
        public void ValidateNesmluv_p( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( nesmluv_p != null )
			{
				if( !Regex.IsMatch( nesmluv_p??"", @"^(A|N)$", RegexOptions.Singleline ) )
                    ctx.AddViolation( new SchemaViolation( path + "[@nesmluv_p]", "Pattern", @"@""^(A|N)$""", nesmluv_p, nesmluv_p ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2045 } );
			}

			#endregion
        }

        /// <summary>
        /// Optional. When present it must be 1 to 8 characters long.
        /// </summary>
        public void ValidateNs( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( ns != null )
			{
				if( ns.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@ns]", "MinLength", "1", ns.Length, ns ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2046 } );
				if( ns.Length > 8 )
					ctx.AddViolation( new SchemaViolation( path + "[@ns]", "MaxLength", "8", ns.Length, ns ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2046 } );
			}

			#endregion
        }

        /// <summary>
        /// Optional. When present it must be 1 to 5 characters long.
        /// </summary>
        public void ValidateOddel( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( oddel != null )
			{
				if( oddel.Length < 1 )
					ctx.AddViolation( new SchemaViolation( path + "[@oddel]", "MinLength", "1", oddel.Length, oddel ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2047 } );
				if( oddel.Length > 5 )
					ctx.AddViolation( new SchemaViolation( path + "[@oddel]", "MaxLength", "5", oddel.Length, oddel ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2047 } );
			}

			#endregion
        }

        /// <summary>
        /// Optional. When present it must be three digits with an optional leading minus: "007" and
        /// "-012" pass, while "12" and "+012" fail.
        /// </summary>
        public void ValidatePcz( ValidationContext ctx, string path = null )
        {
			#region Validate
			if( pcz != null )
			{
				if( !Regex.IsMatch( pcz??"", @"^(-?[0-9]{3})$", RegexOptions.Singleline ) )
                    ctx.AddViolation( new SchemaViolation( path + "[@pcz]", "Pattern", @"@""^(-?[0-9]{3})$""", pcz, pcz ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2048 } );
			}

			#endregion
        }


		#region Properties

		/// <summary>
		/// Plain holder that no other method here reads or writes. It is excluded from XML
		/// serialization and from entity mapping.
		/// </summary>
		private https___ezprava_net_xsd.BlockType _Block;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
		    // Created on first read, so this getter never returns null and there is no setter. The
		    // previous-state twin below works the same way.
		    get
		    {
		        if( _AccessControl == null )
		            _AccessControl = new https___ezprava_net_xsd.AccessControl();
		        return _AccessControl;
		    }
		}

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
		    get
		    {
		        if( _AccessControlPrev == null )
		            _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
		        return _AccessControlPrev;
		    }
		}

		#endregion

		/// <summary>
		/// Applies one change to the field named by action.Path, which must equal the field name
		/// exactly and is case-sensitive. Matching goes by the first character, then length, then
		/// each character; for example "oddel" passes the 'o','d' check and then the length-5
		/// branch. A null path becomes "" and, like any unknown name, leaves the record unchanged.
		/// </summary>
		public void ProcessDocumentAction( https___ezprava_net_xsd.DocumentActionType action )
		{
			string path = action.Path ?? "";

			if( path.Length >= 1 && path[0] == 'n' )
			{
				if( path.Length == 5 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v' )
				{
					// Scalar fields read the value as a string whatever
					// the ActionKind is.
					nazev = action.Value._choice_0.StringValue;
					return;
				}

				if( path.Length == 9 && path[1] == 'e' && path[2] == 's' && path[3] == 'm' && path[4] == 'l' && path[5] == 'u' && path[6] == 'v' && path[7] == '_' && path[8] == 'p' )
				{
					nesmluv_p = action.Value._choice_0.StringValue;
					return;
				}

				if( path.Length == 2 && path[1] == 's' )
				{
					ns = action.Value._choice_0.StringValue;
					return;
				}
			}

			if( path.Length >= 1 && path[0] == 'p' )
			{
				if( path.Length == 4 && path[1] == 'o' && path[2] == 'z' && path[3] == 'n' )
				{
					pozn = action.Value._choice_0.StringValue;
					return;
				}

				if( path.Length == 13 && path[1] == 'r' && path[2] == 'a' && path[3] == 'c' && path[4] == 'o' && path[5] == 'v' && path[6] == 'i' && path[7] == 's' && path[8] == 't' && path[9] == 'e' && path[10] == 'A' && path[11] == 'n' && path[12] == 'y' )
				{
					// Object fields honour the action kind. "delete" clears the field, "set"
					// replaces it with the deserialized value, and "update" applies the child
					// blocks to the existing instance in place. Any other kind throws.
					if( action.ActionKind == "delete" )
						pracovisteAny = null;
					else if( action.ActionKind == "set" )
						pracovisteAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
					else if( action.ActionKind == "update" )
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>( action.ChildBlocks, pracovisteAny);
					else
						throw new Exception( "Invalid action kind: " + action.ActionKind );
					return;
				}

				// Reached only when the path starts with 'p', so "pcz" cannot clash with the
				// single-letter path "a" below.
				if( path.Length == 3 && path[1] == 'c' && path[2] == 'z' )
				{
					pcz = action.Value._choice_0.StringValue;
					return;
				}
			}


			// Same delete, set and update handling as pracovisteAny. The setter then re-parents
			// any new object to this record.
			if( path.Length == 1 && path[0] == 'a' )
			{
				if( action.ActionKind == "delete" )
					a = null;
				else if( action.ActionKind == "set" )
					a = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
				else if( action.ActionKind == "update" )
					UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>( action.ChildBlocks, a);
				else
					throw new Exception( "Invalid action kind: " + action.ActionKind );
				return;
			}

			if( path.Length == 7 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && path[4] == 'l' && path[5] == 'o' && path[6] == 'k' )
			{
				kod_lok = action.Value._choice_0.StringValue;
				return;
			}

			// "ico", "icz" and "icp" share their first two characters and length, so only the
			// third character decides between them.
			if( path.Length >= 2 && path[0] == 'i' && path[1] == 'c' )
			{
				if( path.Length == 3 && path[2] == 'o' )
				{
					ico = action.Value._choice_0.StringValue;
					return;
				}

				if( path.Length == 3 && path[2] == 'z' )
				{
					icz = action.Value._choice_0.StringValue;
					return;
				}

				if( path.Length == 3 && path[2] == 'p' )
				{
					icp = action.Value._choice_0.StringValue;
					return;
				}
			}

			if( path.Length >= 2 && path[0] == 'o' && path[1] == 'd' )
			{
				if( path.Length == 3 && path[2] == 'b' )
				{
					odb = action.Value._choice_0.StringValue;
					return;
				}

				// Length 5 with 'd','e','l' after "od" matches "oddel". Length 3 with 'b' matched
				// "odb" above.
				if( path.Length == 5 && path[2] == 'd' && path[3] == 'e' && path[4] == 'l' )
				{
					oddel = action.Value._choice_0.StringValue;
					return;
				}
			}
		}

		/// <summary>
		/// Non-generic entry point. A non-null argument of another type throws
		/// InvalidCastException, while null passes the cast and takes the null branch below.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, object newVersion )
		{
			return GetActions( ctx, (pracovisteType)newVersion );
		}

		/// <summary>
		/// Builds the actions that turn this instance (old) into newVersion, using the same field
		/// names that ProcessDocumentAction matches. Strings are compared by value, so only real
		/// changes produce an action.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, pracovisteType newVersion )
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			// With no new version, a create action for this instance is added first, followed by
			// the diff from a blank instance to this one. That diff lists every non-null field as
			// an update, including nested objects.
			if( newVersion == null ) // deletion
			{
				oldVersion = new pracovisteType( false );
				newVersion = this;
				actions.AddCreateAction( this );
				actions.AddRange( oldVersion.GetActions( ctx, newVersion ) );
				return actions;
			}

			if( oldVersion.nazev != newVersion.nazev )
				actions.AddUpdate( "nazev", oldVersion.nazev, newVersion.nazev );

			if( oldVersion.pozn != newVersion.pozn )
				actions.AddUpdate( "pozn", oldVersion.pozn, newVersion.pozn );

			// Nested objects are always handed to AddObjectUpdate when either side exists. That
			// method decides whether to emit a set, a delete or a nested update.
			if( oldVersion.a != null || newVersion.a != null )
				actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>( ctx, "a", oldVersion.a, newVersion.a );

			if( oldVersion.pracovisteAny != null || newVersion.pracovisteAny != null )
				actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>( ctx, "pracovisteAny", oldVersion.pracovisteAny, newVersion.pracovisteAny );

			if( oldVersion.kod_lok != newVersion.kod_lok )
				actions.AddUpdate( "kod_lok", oldVersion.kod_lok, newVersion.kod_lok );

			if( oldVersion.ico != newVersion.ico )
				actions.AddUpdate( "ico", oldVersion.ico, newVersion.ico );

			if( oldVersion.icz != newVersion.icz )
				actions.AddUpdate( "icz", oldVersion.icz, newVersion.icz );

			if( oldVersion.icp != newVersion.icp )
				actions.AddUpdate( "icp", oldVersion.icp, newVersion.icp );

			if( oldVersion.odb != newVersion.odb )
				actions.AddUpdate( "odb", oldVersion.odb, newVersion.odb );

			if( oldVersion.nesmluv_p != newVersion.nesmluv_p )
				actions.AddUpdate( "nesmluv_p", oldVersion.nesmluv_p, newVersion.nesmluv_p );

			if( oldVersion.ns != newVersion.ns )
				actions.AddUpdate( "ns", oldVersion.ns, newVersion.ns );

			if( oldVersion.oddel != newVersion.oddel )
				actions.AddUpdate( "oddel", oldVersion.oddel, newVersion.oddel );

			if( oldVersion.pcz != newVersion.pcz )
				actions.AddUpdate( "pcz", oldVersion.pcz, newVersion.pcz );

			return actions;
		}

		/// <summary>
		/// Element properties follow this pattern: the setter writes the backing field and notifies
		/// only when the new value differs. Assigning the same string again therefore raises no
		/// event.
		/// </summary>
		protected string _nazev = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(255)]
		[System.Xml.Serialization.XmlElement(ElementName = "nazev")]
		[System.Runtime.Serialization.DataMember(Name = "nazev")]
		[obvaRel.Util.Field( Label = @"název pracoviště", MinLength = 1, MaxLength = 255, Description = @"pokyny: textový řetězec, v němž je: název poskytovatele, klinika, pracoviště, stanice, oddělení… (předává se i v rámci PatSum)", Required = true, Optional = false, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string nazev
		{
			get { return _nazev; }
			set
			{
				if( value != _nazev ) 
				{
					_nazev = value;
					NotifyPropertyChanged( "nazev" );
				}
			}
		}
	
		protected string _pozn = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(255)]
		[System.Xml.Serialization.XmlElement(ElementName = "pozn")]
		[System.Runtime.Serialization.DataMember(Name = "pozn")]
		[obvaRel.Util.Field( Label = @"další údaje, poznámky aj.", MinLength = 1, MaxLength = 255, Description = @"", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string pozn
		{
			get { return _pozn; }
			set
			{
				if( value != _pozn ) 
				{
					_pozn = value;
					NotifyPropertyChanged( "pozn" );
				}
			}
		}
	
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a = default(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a);
		[obvaRel.Util.Field( Label= @"adresa pracoviště", Description = @"pokyny: adresa včetně spojení aj. typ adresy = „A“", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd" )]
		[System.Xml.Serialization.XmlElement(ElementName = "a")]
		[System.Runtime.Serialization.DataMember(Name = "a")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a
		{
			get { return _a; }
			set
			{
				if( value != _a ) 
				{
					_a = value;
					// The new child is pointed back at this record through __Parent. A null
					// assignment only clears the field.
					if( value != null )
						value.__Parent = this;
					NotifyPropertyChanged( "a" );
				}
			}
		}
	
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _pracovisteAny = default(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType);
		[obvaRel.Util.Field( Label= @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:pracovisteAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		[System.Runtime.Serialization.DataMember(Name = "pracovisteAny")]
		[System.Xml.Serialization.XmlElement(ElementName = "pracovisteAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType pracovisteAny
		{
			get { return _pracovisteAny; }
			set
			{
				if( value != _pracovisteAny ) 
				{
					_pracovisteAny = value;
					// Re-parents the assigned object to this record, just as the a setter does.
					if( value != null )
						value.__Parent = this;
					NotifyPropertyChanged( "pracovisteAny" );
				}
			}
		}
	
		/// <summary>
		/// Attribute-backed string properties from here on share the element pattern: notification
		/// happens only when the value changes.
		/// </summary>
		protected string _kod_lok = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(15)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "kod_lok")]
		[System.Runtime.Serialization.DataMember(Name = "kod_lok")]
		[obvaRel.Util.Field( Label = @"kód pracoviště lokální", MinLength = 1, MaxLength = 15, Description = @"pokyny: zadává se údaj dle domluvy komunikujících stran", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:kod_lok", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string kod_lok
		{
			get { return _kod_lok; }
			set
			{
				if( value != _kod_lok ) 
				{
					_kod_lok = value;
					NotifyPropertyChanged( "kod_lok" );
				}
			}
		}
	
		protected string _ico = default(string);
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ico")]
		[System.Runtime.Serialization.DataMember(Name = "ico")]
		[obvaRel.Util.Field( Label = @"IČO identifikace právního subjektu pracoviště", Pattern = @"^([0-9]{8})$", Description = @"", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:ico", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string ico
		{
			get { return _ico; }
			set
			{
				if( value != _ico ) 
				{
					_ico = value;
					NotifyPropertyChanged( "ico" );
				}
			}
		}
	
		protected string _icz = default(string);
		[System.Xml.Serialization.XmlAttribute(AttributeName = "icz")]
		[System.Runtime.Serialization.DataMember(Name = "icz")]
		[obvaRel.Util.Field( Label = @"IČZ identifikační číslo zdravotnického zařízení", Pattern = @"^([0-9]{8})$", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:icz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string icz
		{
			get { return _icz; }
			set
			{
				if( value != _icz ) 
				{
					_icz = value;
					NotifyPropertyChanged( "icz" );
				}
			}
		}
	
		protected string _icp = default(string);
		[System.Xml.Serialization.XmlAttribute(AttributeName = "icp")]
		[System.Runtime.Serialization.DataMember(Name = "icp")]
		[obvaRel.Util.Field( Label = @"IČP identifikační číslo pracoviště", Pattern = @"^([0-9]{8})$", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Required = true, Optional = false, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:icp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string icp
		{
			get { return _icp; }
			set
			{
				if( value != _icp ) 
				{
					_icp = value;
					NotifyPropertyChanged( "icp" );
				}
			}
		}
	
		protected string _odb = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(3)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "odb")]
		[System.Runtime.Serialization.DataMember(Name = "odb")]
		[obvaRel.Util.Field( Label = @"odbornost pracoviště", MinLength = 1, MaxLength = 3, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Required = true, Optional = false, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:odb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string odb
		{
			get { return _odb; }
			set
			{
				if( value != _odb ) 
				{
					_odb = value;
					NotifyPropertyChanged( "odb" );
				}
			}
		}
	
		/// <summary>
		/// The field starts as null, but both constructors except the (false) one set it to "N"
		/// through InitDefaults.
		/// </summary>
		protected string _nesmluv_p = default(string);
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nesmluv_p")]
		[System.Runtime.Serialization.DataMember(Name = "nesmluv_p")]
		[obvaRel.Util.Field( Label = @"nesmluvní poskytovatel", Default = "N", Pattern = @"^(A|N)$", Description = @"pokyny: N = nejedná se o nesmluvního poskytovatele, musí být icp a odb vyplněno reálnými daty! A = jedná se o nesmluvního poskytovatele, do icp a odb se vloží výplňové znaky (00..). Pokud není atribut nesmluv_p uveden, považuje se za „N“.", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:nesmluv_p", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string nesmluv_p
		{
			get { return _nesmluv_p; }
			set
			{
				if( value != _nesmluv_p ) 
				{
					_nesmluv_p = value;
					NotifyPropertyChanged( "nesmluv_p" );
				}
			}
		}
	
		protected string _ns = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ns")]
		[System.Runtime.Serialization.DataMember(Name = "ns")]
		[obvaRel.Util.Field( Label = @"nákladové středisko", MinLength = 1, MaxLength = 8, Description = @"pokyny: 1. variabilní symbol", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:ns", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string ns
		{
			get { return _ns; }
			set
			{
				if( value != _ns ) 
				{
					_ns = value;
					NotifyPropertyChanged( "ns" );
				}
			}
		}
	
		protected string _oddel = default(string);
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "oddel")]
		[System.Runtime.Serialization.DataMember(Name = "oddel")]
		[obvaRel.Util.Field( Label = @"oddělení", MinLength = 1, MaxLength = 5, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:oddel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string oddel
		{
			get { return _oddel; }
			set
			{
				if( value != _oddel ) 
				{
					_oddel = value;
					NotifyPropertyChanged( "oddel" );
				}
			}
		}
	
		protected string _pcz = default(string);
		[System.Xml.Serialization.XmlAttribute(AttributeName = "pcz")]
		[System.Runtime.Serialization.DataMember(Name = "pcz")]
		[obvaRel.Util.Field( Label = @"pořadové číslo zařízení", Pattern = @"^(-?[0-9]{3})$", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Optional = true, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:pcz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" )]
		public string pcz
		{
			get { return _pcz; }
			set
			{
				if( value != _pcz ) 
				{
					_pcz = value;
					NotifyPropertyChanged( "pcz" );
				}
			}
		}
	
		#region IParents

		/// <summary>
		/// Back-reference to the owning object. The setters of a and pracovisteAny set it on their
		/// children, and it is ignored by XML serialization and by entity mapping.
		/// </summary>
		private object _Parent = default(object);
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.Field( Required = true, Optional = false, NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovisteType:__Parent" )]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}
		#endregion


		/// <summary>
		/// Wrapper that forwards to the _isType overload and returns the same destination object.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.@is CopyTo(Dasta4.http___tempuri_org_ds032002.@is dest, MappingContext ctx)
		{
			CopyTo((http___tempuri_org_ds032002._isType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// Maps into a type that has no nazev, pozn, odb, kod_lok, nesmluv_p or ns, so those values
		/// are dropped. The address object is cast to aType and copied into a new destination
		/// address. Any exception is recorded in ctx, and fields already assigned before it stay
		/// assigned.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._isType CopyTo(Dasta4.http___tempuri_org_ds032002._isType dest, MappingContext ctx)
		{
			try
			{
				if (a != null) {
					dest.a = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType)a).CopyTo(new Dasta4.http___tempuri_org_ds032002.a(), ctx);
				}
				dest.ico = ico;
				dest.icz = icz;
				dest.icp = icp;
				dest.oddel = oddel;
				dest.pcz = pcz;
			}
			catch (Exception ex)
			{
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// Wrapper that forwards to the _pracoviste_autoraType overload and returns dest.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.pracoviste_autora CopyTo(Dasta4.http___tempuri_org_ds032002.pracoviste_autora dest, MappingContext ctx)
		{
			CopyTo((http___tempuri_org_ds032002._pracoviste_autoraType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// Only nazev and the four identifiers ico, icz, icp and odb are carried over. Failures are
		/// recorded in ctx, not thrown.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._pracoviste_autoraType CopyTo(Dasta4.http___tempuri_org_ds032002._pracoviste_autoraType dest, MappingContext ctx)
		{
			try
			{
				dest.nazev = nazev;
				dest.ico = ico;
				dest.icz = icz;
				dest.icp = icp;
				dest.odb = odb;
			}
			catch (Exception ex)
			{
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// Wrapper that forwards to the _zadatelType overload and returns dest.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.zadatel CopyTo(Dasta4.http___tempuri_org_ds032002.zadatel dest, MappingContext ctx)
		{
			CopyTo((http___tempuri_org_ds032002._zadatelType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// nazev is written to the destination's jmeno field. The address, kod_lok, nesmluv_p,
		/// oddel and pcz are not copied.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._zadatelType CopyTo(Dasta4.http___tempuri_org_ds032002._zadatelType dest, MappingContext ctx)
		{
			try
			{
				dest.jmeno = nazev;
				dest.pozn = pozn;
				dest.ico = ico;
				dest.icz = icz;
				dest.icp = icp;
				dest.odb = odb;
				dest.ns = ns;
			}
			catch (Exception ex)
			{
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// Deep copy into another instance. If dest is already in ctx.DestInstances, it is returned
		/// unchanged, which stops repeated or cyclic copies. Scalar fields are copied first, and
		/// then each nested object is copied into the destination instance that ctx.GetInstance
		/// provides for it. A null child in the source also clears the child in dest.
		/// </summary>
		public pracovisteType CopyTo(pracovisteType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;

			this.CopyToAtomic(dest);
			if (a != null)
				dest.a = a.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a), ctx);
			else
				dest.a = null;
			if (pracovisteAny != null)
				dest.pracovisteAny = pracovisteAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(pracovisteAny), ctx);
			else
				dest.pracovisteAny = null;
			// Runs only after every field, including the nested objects, is in place.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Each call uses a fresh mapping context, so no instance is shared with earlier copies.
		/// The constructor's default nesmluv_p is then overwritten with the source value, even when
		/// that value is null.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new pracovisteType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the string fields, through the setters, so dest raises change events for
		/// each field that differs. Nested objects, Block, access control and __Parent are left as
		/// they are.
		/// </summary>
		public pracovisteType CopyToAtomic(pracovisteType dest)
		{
			dest.nazev = nazev;
			dest.pozn = pozn;
			dest.kod_lok = kod_lok;
			dest.ico = ico;
			dest.icz = icz;
			dest.icp = icp;
			dest.odb = odb;
			dest.nesmluv_p = nesmluv_p;
			dest.ns = ns;
			dest.oddel = oddel;
			dest.pcz = pcz;
			return dest;
		}

		#region ToString

		/// <summary>
		/// Joins the non-empty fields with ", " in a fixed order. For example, nazev "Lab", icp
		/// "12345678" and odb "101" with everything else null give "Lab, 12345678, 101". Null and
		/// empty values both disappear, so the result does not show which field a value came from.
		/// </summary>
		public override string ToString()
		{
			return
			String.Join( ", ",
				new[] {
					nazev ?? "",
					pozn ?? "",
					a?.ToString() ?? "",
					pracovisteAny?.ToString() ?? "",
					kod_lok ?? "",
					ico ?? "",
					icz ?? "",
					icp ?? "",
					odb ?? "",
					nesmluv_p ?? "",
					ns ?? "",
					oddel ?? "",
					pcz ?? "",
				}.Where( o => o != "" ) );
		}
		#endregion

        #region ToNode
        
		/// <summary>
		/// Creates Node hierarchically exposing this instance's properties.
		/// </summary>
		/// <param name="_n">May be null</param>
		/// <param name="ctx">Used to detect and prevent infinite recursions. Also contains custom property to skip or replace child objects or their instances.</param>
		public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			// With no context, a new one is created. Cycle detection then covers only this call
			// and the children it reaches.
			if( ctx == null )
				ctx = new MappingContextBase();

			if( _n == null )
				_n = new Node() { Name = "pracovisteType" };

			Node node;
			// If this instance already has a node, its children are copied into _n and the method
			// returns without recursing again, so shared or cyclic objects do not loop forever.
			if( ctx.TryGetNode( this, out node ) )
			{
				_n.AddChildrenFromTypeNode( node );
				return _n;
			}
			// The instance is registered before its children are built, so a child that refers
			// back to this record finds the node instead of recursing.
			ctx.AddNode( this, _n );

			// Optional attributes are added only when they are non-null.
			if( kod_lok != null )
				_n.Add( new Node { Name = "kod_lok", Label = @"kód pracoviště lokální", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: zadává se údaj dle domluvy komunikujících stran", Value = kod_lok??"", ValueObj = kod_lok, MinOccurs = 0, MaxOccurs = 1 } );
			if( ico != null )
				_n.Add( new Node { Name = "ico", Label = @"IČO identifikace právního subjektu pracoviště", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Value = ico??"", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1 } );
			if( icz != null )
				_n.Add( new Node { Name = "icz", Label = @"IČZ identifikační číslo zdravotnického zařízení", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Value = icz??"", ValueObj = icz, MinOccurs = 0, MaxOccurs = 1 } );
			// Required fields such as icp, odb and nazev are always added, with MinOccurs 1, and
			// show "" when they are null.
			_n.Add( new Node { Name = "icp", Label = @"IČP identifikační číslo pracoviště", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Value = icp??"", ValueObj = icp, MinOccurs = 1, MaxOccurs = 1 } );
			_n.Add( new Node { Name = "odb", Label = @"odbornost pracoviště", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Value = odb??"", ValueObj = odb, MinOccurs = 1, MaxOccurs = 1 } );
			if( nesmluv_p != null )
				_n.Add( new Node { Name = "nesmluv_p", Label = @"nesmluvní poskytovatel", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: N = nejedná se o nesmluvního poskytovatele, musí být icp a odb vyplněno reálnými daty! A = jedná se o nesmluvního poskytovatele, do icp a odb se vloží výplňové znaky (00..). Pokud není atribut nesmluv_p uveden, považuje se za „N“.", Value = nesmluv_p??"", ValueObj = nesmluv_p, MinOccurs = 0, MaxOccurs = 1 } );
			if( ns != null )
				_n.Add( new Node { Name = "ns", Label = @"nákladové středisko", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: 1. variabilní symbol", Value = ns??"", ValueObj = ns, MinOccurs = 0, MaxOccurs = 1 } );
			if( oddel != null )
				_n.Add( new Node { Name = "oddel", Label = @"oddělení", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Value = oddel??"", ValueObj = oddel, MinOccurs = 0, MaxOccurs = 1 } );
			if( pcz != null )
				_n.Add( new Node { Name = "pcz", Label = @"pořadové číslo zařízení", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01"">01</a>", Value = pcz??"", ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1 } );
			_n.Add( new Node { Name = "nazev", Label = @"název pracoviště", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: textový řetězec, v němž je: název poskytovatele, klinika, pracoviště, stanice, oddělení… (předává se i v rámci PatSum)", Value = nazev??"", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 } );
			if( pozn != null )
				_n.Add( new Node { Name = "pozn", Label = @"další údaje, poznámky aj.", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Value = pozn??"", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 } );
			// Nested objects are expanded through their own ToNode into a pre-labelled node,
			// sharing the same ctx for cycle detection.
			if( a != null )
				_n.Add( ((ITree)a).ToNode( new Node { Name="a", Label=@"adresa pracoviště", Description=@"pokyny: adresa včetně spojení aj. typ adresy = „A“", ValueObj=a, MinOccurs = 0, MaxOccurs = 1 }, ctx ) );
			if( pracovisteAny != null )
				_n.Add( ((ITree)pracovisteAny).ToNode( new Node { Name="pracovisteAny", Label=@"firemní blok", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj=pracovisteAny, MinOccurs = 0, MaxOccurs = 1 }, ctx ) );
			// The finished node points back at this instance, as every child node does at its own
			// value.
			_n.ValueObj = this;
			return _n;
		}
		#endregion ToNode

		#endregion

	}

}
