/*
 * Holds two string attributes, lat and lon, and moves them between XML, schema validation, copies
 * and a generic node tree. Deserialize reads the attributes from an XmlReaderEx and records
 * unknown attributes or child content on the reader instead of throwing at once. The stream,
 * string and file overloads wrap it and raise the collected errors at the end. Validate reports a
 * missing lat or lon as a Required violation under an indexed path. Setters notify only on a real
 * change, and CopyTo and ToNode use a mapping context so that each destination or instance is
 * handled once.
 */
using System;
using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.Field( NodeUri="http://tempuri.org/ds032002:_gpsType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _gpsType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="_gpsType" /> class.
        /// </summary>
        public _gpsType()
        {
            // InitDefaults is virtual and runs here, so an override executes before a derived
            // class's own constructor body has run.
            this.InitDefaults();
        }

        /// <summary>
        /// Constructs a new instance of the _gpsType with predictable behaviour.
        /// When initDefaults is true, _gpsType works the same as in the DaSTA generations 1 & 2.
        /// When initDefaults is false instance is created with all the default values left to null.
        /// </summary>
        /// <param name="initDefaults">When it's true instance behaves as in the DaSTA 1&2, when false, default constructor won't invoke _gpsType.InitDefaults() virtual method. </param>
        public _gpsType( bool initDefaults )
        {
            // Passing false skips InitDefaults, so both values stay null until set or parsed.
            if ( initDefaults )
                this.InitDefaults();
        }

        /// <summary>Called from <see cref="_gpsType"/> constructor. Set your defaults here.</summary>
        public virtual void InitDefaults()
        {
        }



        #region NotifyPropertyChanged

        protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName]string propertyName = "" )
        {
            // A throwing handler is only traced, so a failing subscriber cannot break the setter,
            // and the listener call below still runs.
            try
            {
				// Copying the delegate to a local means an unsubscribe between the null check and
				// the call cannot leave a null invocation.
				var ev = this.PropertyChanged;
				if( ev != null ) ev( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
            }
            catch ( Exception ex )
            {
                System.Diagnostics.Trace.WriteLine( ex.ToString() );
            }
			this.NotifyListener( new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that and closes it again.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute( xw, this.lat, "lat", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, this.lon, "lon", "" );
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_gpsType", "http://tempuri.org/ds032002");
            this.Serialize( xw );
            xw.WriteEndElement();
        }


        public static _gpsType Deserialize( obvaRel.Xsd.XmlReaderEx xr )
        {
            // Keys are namespace plus ":" plus local name, so an unqualified attribute lat becomes
            // ":lat".
            var attrNames = new System.Collections.Generic.HashSet<string> { ":lat", ":lon"
            };
            if ( xr.MoveToFirstAttribute() )
            {
                do
                {
                    // Namespace declarations and schema-instance attributes are allowed; any other
                    // name, such as an unqualified x giving ":x", is recorded as an error while
                    // parsing continues.
                    if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrNames.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
                        xr.AddException( new obvaRel.Xsd.UnexpectedAttributeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 231, });
                }
                while ( xr.MoveToNextAttribute() );
            }

            // The parameterless constructor runs InitDefaults before the attribute values are
            // assigned.
            _gpsType o = new _gpsType();

            // Each attribute is read inside xr.Try along with its schema location, which is used
            // when that read is reported as failing.
            if ( xr.MoveToAttribute("lat","") )
                xr.Try( () => o.lat = xr.ReadContentAsString() , "C:\\hg\\dasta4\\ds032002.xsd",233 );
            if ( xr.MoveToAttribute("lon","") )
                xr.Try( () => o.lon = xr.ReadContentAsString() , "C:\\hg\\dasta4\\ds032002.xsd",234 );

            // Moves from the last attribute back to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ( !xr.IsEmptyElement )
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart( o );
                xr.Read();
                // The type allows no content, so anything but the end tag is reported and skipped;
                // for an element at depth 3 with a child at depth 4, the loop stops on the end tag
                // back at depth 3.
                if ( xr.NodeType != System.Xml.XmlNodeType.EndElement )
                {
                    xr.AddException( new obvaRel.Xsd.UnexpectedNodeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 231, });
                    while ( xr.Read() && xr.Depth != depth ) ;
                }
            }
            else
                xr.ObjectParsingStart( o );
            // Moves past the end tag or the empty element, leaving the reader on the following
            // node for the caller.
            xr.Read();

            xr.ObjectParsingEnd( o );

            return o;
        }

        /// <summary>
        /// Errors, including one thrown by the parse, are gathered on the reader and raised
        /// together; if the parse threw, o is still null at the end.
        /// </summary>
        public static _gpsType Deserialize(System.IO.Stream sr, string path = null)
        {
            using ( var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _gpsType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element is reported as not fully parsed.
                    if ( !xr.EOF )
                        xr.AddException( new obvaRel.Xsd.NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
                }
                catch ( Exception ex )
                {
                    xr.AddException( ex );
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes text containing XML to <see cref="_gpsType"/> instance.
        /// </summary>
        public static _gpsType Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static _gpsType DeserializeFromFile(string path)
        {
            using ( var sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously and then parsed synchronously from
        /// that copy.
        /// </summary>
        public async static System.Threading.Tasks.Task<_gpsType> DeserializeFromFileAsync(string path)
        {
            using ( var ms = new System.IO.MemoryStream() )
            using ( var file = System.IO.File.OpenRead(path) )
            {
                await file.CopyToAsync( ms );
                // Rewinding is required, because after the copy the stream sits at its end and the
                // reader would find nothing.
                ms.Position = 0;
                var res = Deserialize( ms );
                return res;
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // A reader on text or an end tag fails even when the name and namespace match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        #region Validation

        /// <summary>
        /// When calledFromDerived is true, the context's before and after hooks are skipped so that
        /// they run only once for a derived instance.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if ( anonymous )
            {
                // In the anonymous case the passed index is replaced by the context counter, which
                // is shown 1-based: a counter of 0 gives the suffix gps[1] after the qualified
                // name, and a null counter adds no brackets.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}gps");
                path = (path == null ? "" : path + "/") +  "Q{http://tempuri.org/ds032002}gps" + (index.HasValue ? "[" + (index + 1) + "]" : "" );
            }


            ValidateLat(ctx,path);
            ValidateLon(ctx,path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateLat(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is checked, so any non-null value, even an empty string, passes; a
            // null value adds a violation at path plus [@lat].
            if ( this.lat != null )
            {
            }
            else
                ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@lat]", "Required", null, null, null ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 233 });
        }


        public void ValidateLon(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ( this.lon != null )
            {
            }
            else
                ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@lon]", "Required", null, null, null ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 234 });
        }

#endregion
        #region Fields

        protected string _lat;
        [obvaRel.Util.Field( Label="lat", Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_gpsType:lat", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string lat
        {
            get
            {
                return _lat;
            }
            set
            {
                // Strings compare by value, so assigning an equal value raises no notification.
                if ( value != this._lat )
                {
                    this._lat = value;
                    this.NotifyPropertyChanged("lat");
                }
            }
        }

        protected string _lon;
        [obvaRel.Util.Field( Label="lon", Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_gpsType:lon", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string lon
        {
            get
            {
                return _lon;
            }
            set
            {
                if ( value != this._lon )
                {
                    this._lon = value;
                    this.NotifyPropertyChanged("lon");
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialization and from database mapping, and neither the copy methods
        /// nor ToNode include it.
        /// </summary>
        [obvaRel.Util.Field( Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_gpsType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get => _Parent;
            set => _Parent = value;
        }
        #endregion
        #region Copy methods, clone

        private object _Parent;

        /// <summary>
        /// XmlConvert.ToDecimal parses invariant XML numbers, so "49.5" converts while "49,5"
        /// throws; because both fields share one try, a failing lat leaves dest.lon unset, and null
        /// sources leave dest unchanged.
        /// </summary>
        public  Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType dest, MappingContext ctx)
        {
            try
            {
            if ( this.lat != null )
            {
                dest.lat = System.Xml.XmlConvert.ToDecimal( this.lat );
            }
            if ( this.lon != null )
            {
                dest.lon = System.Xml.XmlConvert.ToDecimal( this.lon );
            }
            } catch (Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }

        public _gpsType CopyTo(_gpsType dest, MappingContext ctx)
        {
            // If the context already holds this destination it is returned untouched, which stops
            // repeated copying into the same object.
            if ( !ctx.DestInstances.Add( dest ) )
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // The clone gets the same lat and lon strings through CopyToAtomic, but not __Parent.
            return this.CopyTo(new _gpsType(), new MappingContext());
        }

		public _gpsType CopyToAtomic(_gpsType dest)
        {
            dest.lat = this.lat;
            dest.lon = this.lon;
            return dest;
        }


        public override string ToString()
        {
            // Null or empty values are dropped: lat "1" with lon null gives "1", and both set
            // gives "1, 2".
            string[] strings = { this.lat ?? "", this.lon ?? ""};
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }
        #endregion
        #region ITree interface and safe serialization

        /// <summary>
        /// Converts this instance of generated xsd POCO to obvaRel.Xsd.Node type, for universal way to compare complex typed data.
        /// </summary>
        /// <param name="_n">Internal. Container for resulting node. If not specified, new instance is created.</param>
        /// <param name="ctx">Internal. Use this parameter to keep back-references and reduce recursions. If null, new instance if created.</param>
        /// <returns>Mapped node.</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // A shared context lets nested and repeated calls reuse nodes already built for the
            // same instance.
            if ( ctx == null )
                ctx = new obvaRel.Util.MappingContextBase();
            if ( _n == null )
                _n = new obvaRel.Xsd.Node(){ Name="_gpsType" };
            obvaRel.Xsd.Node tn;
            // We don't want to fill children multiple times so we wont call some eventual base if nonecessary.
            // The repeated calls of "recursion back-references" are for free in this condition:
            if ( ctx.TryGetNode(this, out tn))
            {
                // An instance mapped before has its existing children copied in instead of being
                // rebuilt, which ends cycles of back-references.
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Registering before adding children means a reference back to this instance during
            // mapping finds the node.
            ctx.AddNode(this, _n);

            // Data members:

            _n.Add(new obvaRel.Xsd.Node(){ Name = "lat", Label="lat", Value = this.lat ?? "", ValueObj = this.lat, MinOccurs = 1, MaxOccurs = 1 });
            // Value turns null into an empty string while ValueObj keeps the null, so a missing
            // value can still be told apart from an empty one.
            _n.Add(new obvaRel.Xsd.Node(){ Name = "lon", Label="lon", Value = this.lon ?? "", ValueObj = this.lon, MinOccurs = 1, MaxOccurs = 1 });

            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }
}
