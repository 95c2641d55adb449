/*
 * Maps one flat XML element with six attributes (four strings and two optional dates) to an object
 * and back, and checks it against length and required-value rules. Deserialize reads the
 * attributes from an XmlReaderEx, and Serialize or SerializeAsElement writes them out again.
 * Validate collects rule breaks in a ValidationContext rather than throwing. GetActions turns the
 * difference between two instances into DocumentAction items, and ProcessDocumentAction applies
 * one such action back to a field. Every property setter sends change notification, so copying,
 * deserializing and applying actions all reach subscribers and the tree listener.
 */
using System.Linq;

namespace Dasta4 {
[System.Runtime.Serialization.DataContractAttribute(Name = "typ_anamVetaType", Namespace="")]
[obvaRel.Util.FieldAttribute(NodeUri = "typ_anamVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class typ_anamVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<typ_anamVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable   {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; the bool overload lets
        /// GetActions build a bare instance without defaults.
        /// </summary>
        public typ_anamVetaType() { InitDefaults(); }
        public typ_anamVetaType( bool initDefaults ) { if( initDefaults ) InitDefaults(); }
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Backing delegate for PropertyChanged, read and swapped atomically by the event accessors
        /// below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: builds the combined delegate from a snapshot and publishes it
            // only if the field still holds that snapshot, otherwise retries with the newer value,
            // so concurrent subscriptions are not lost.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do
                {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d 
                            = ( System.ComponentModel.PropertyChangedEventHandler ) System.Delegate.Combine( b, value );
                    a = System.Threading.Interlocked.CompareExchange( ref this._PropertyChanged, d, b );
                }
                while(a != ( ( object ) b ) );
            }

            // Same compare-exchange retry loop as add, using Delegate.Remove; removing a handler
            // that was never added leaves the list unchanged.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do
                {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d 
                            = ( System.ComponentModel.PropertyChangedEventHandler ) System.Delegate.Remove( b, value );
                    a = System.Threading.Interlocked.CompareExchange( ref this._PropertyChanged, d, b );
                }
                while(a != ( ( object )b ) );
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then informs the tree listener; the caller-name default fills
        /// in the property name when no argument is given.
        /// </summary>
        protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "" )
        {
            // An exception thrown by a subscriber is only traced, so a failing handler cannot
            // break the setter that triggered it.
            try
            {
                if( this._PropertyChanged != null)
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
            }
            catch( System.Exception e )
            {
                System.Diagnostics.Trace.WriteLine( e.ToString() );
            }
            // Outside the try, so the tree listener is told about the change even when there are
            // no subscribers or a subscriber threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
        }
        
        /// <summary>
        /// Writes only attributes into the element the writer is currently on; the caller must have
        /// opened that element, as SerializeAsElement does. Dates go through XmlConvertAtomic to
        /// get their XML text form.
        /// </summary>
        public virtual void Serialize( System.Xml.XmlWriter xw )
        {
            obvaRel.Util.XmlUtil.WriteAttribute( xw, klic, "klic", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, n32, "n32", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, n55, "n55", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, poradi, "poradi", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "" );
            obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "" );
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, with no namespace.
        /// </summary>
        public virtual void SerializeAsElement( System.Xml.XmlWriter xw )
        {
            xw.WriteStartElement( "typ_anamVetaType", "" );
            this.Serialize( xw );
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and leaves it on the node after the
        /// element's end. Schema problems are added to the reader with AddException rather than
        /// thrown, so parsing continues and returns a partly filled object.
        /// </summary>
        public static typ_anamVetaType Deserialize( obvaRel.Xsd.XmlReaderEx xr )
        {
            typ_anamVetaType o;
            if( xr.MoveToFirstAttribute() )
            {
                // Keys are namespace plus ":" plus local name; attributes without a namespace have
                // an empty NamespaceURI, hence the leading colon.
                var k = new System.Collections.Generic.HashSet<string>{":klic" , ":n32" , ":n55" , ":poradi" , ":plati_od" , ":plati_do"  };
                do
                {
                    // Namespace declarations and XML Schema instance attributes are allowed; any
                    // other attribute outside the known set is reported as unexpected but not
                    // read.
                    if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                            && !k.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
                        xr.AddException( new obvaRel.Xsd.UnexpectedAttributeException( xr ){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1674} );
                } while( xr.MoveToNextAttribute() );
            }
            // Created with defaults, so attributes absent from the input keep their default
            // values.
            o = new typ_anamVetaType();
            // Each read goes through xr.Try with the schema location, so a problem with one
            // attribute is tied to that location and the remaining attributes are still read.
            if( xr.MoveToAttribute( "klic", "" ) ) xr.Try( () => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1675 );
            if( xr.MoveToAttribute( "n32", "" ) ) xr.Try( () => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1676 );
            if( xr.MoveToAttribute( "n55", "" ) ) xr.Try( () => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1677 );
            if( xr.MoveToAttribute( "poradi", "" ) ) xr.Try( () => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1678 );
            // Dates are read as text and parsed with Date.Parse.
            if( xr.MoveToAttribute( "plati_od", "" ) ) xr.Try( () => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1679 );
            if( xr.MoveToAttribute( "plati_do", "" ) ) xr.Try( () => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1680 );
            // Returns from the attribute nodes to the element so IsEmptyElement and Depth refer to
            // the element itself.
            xr.MoveToElement();
            { if( !xr.IsEmptyElement ) { int d = xr.Depth;
                // ObjectParsingStart is called on both branches, before any child content is read.
                xr.ObjectParsingStart( o );
                xr.Read();
                // The type allows no content, so anything but the matching end tag is reported.
                // For example, with <typ_anamVetaType klic="A"><x/></typ_anamVetaType>, the reader
                // lands on x one level deeper, the error is added, and the loop skips ahead until
                // it is back at depth d, the closing tag.
                if( xr.NodeType != System.Xml.XmlNodeType.EndElement )
                {
                    xr.AddException( new obvaRel.Xsd.UnexpectedNodeException( xr ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1674 } );
                    while( xr.Read() )
                        if( xr.Depth == d ) break;
                } } else xr.ObjectParsingStart( o ); }
            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on the following sibling or parent content.
            xr.Read();
            xr.ObjectParsingEnd( o );
            return o;
        }
        
        /// <summary>
        /// Only tests the reader's current node and does not move it; a caller can use it to choose
        /// this type before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize( obvaRel.Xsd.XmlReaderEx xr, string localName, string ns )
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        
        /// <summary>
        /// Runs every field check in a fixed order; when calledFromDerived is true the context
        /// hooks are skipped so a derived type can call this without running them twice.
        /// </summary>
        public virtual void Validate( obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
        {
            if( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
            ValidateKlic( ctx, path );
            ValidateN32( ctx, path );
            ValidateN55( ctx, path );
            ValidatePoradi( ctx, path );
            ValidatePlati_od( ctx, path );
            ValidatePlati_do( ctx, path );
            if( !calledFromDerived ) ctx.Validate( this, path, anonymous );
        }
        
        public void ValidateKlic( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.klic != null )
            {
                if( this.klic.Length < 1 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@klic]","MinLength","1",this.klic.Length,this.klic ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1675} );
                if( this.klic.Length > 8 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@klic]","MaxLength","8",this.klic.Length,this.klic ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1675} );
            }
            else ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@klic]","Required",null,null,null ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1675});
        }
        /// <summary>
        /// n32 is optional: null passes, any other value must be 1 to 32 characters.
        /// </summary>
        public void ValidateN32( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.n32 != null )
            {
                if( this.n32.Length < 1 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@n32]","MinLength","1",this.n32.Length,this.n32 ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1676} );
                if( this.n32.Length > 32 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@n32]","MaxLength","32",this.n32.Length,this.n32 ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1676} );
            }
        }
        /// <summary>
        /// n55 is optional: null passes, any other value must be 1 to 55 characters.
        /// </summary>
        public void ValidateN55( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.n55 != null )
            {
                if( this.n55.Length < 1 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@n55]","MinLength","1",this.n55.Length,this.n55 ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1677} );
                if( this.n55.Length > 55 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@n55]","MaxLength","55",this.n55.Length,this.n55 ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1677} );
            }
        }
        /// <summary>
        /// poradi is held as a string and checked by length only, 1 to 6 characters; null passes.
        /// </summary>
        public void ValidatePoradi( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.poradi != null )
            {
                if( this.poradi.Length < 1 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@poradi]","MinLength","1",this.poradi.Length,this.poradi ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1678} );
                if( this.poradi.Length > 6 ) ctx.AddViolation( new obvaRel.Xsd.SchemaViolation( path + "[@poradi]","MaxLength","6",this.poradi.Length,this.poradi ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1678} );
            }
        }
        public void ValidatePlati_od( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.plati_od != null )
            {
            }
        }
         public void ValidatePlati_do( obvaRel.Xsd.ValidationContext ctx, string path = null )
        {
            if( this.plati_do != null )
            {
            }
        }
        
        /// <summary>
        /// Block and the AccessControl pair are excluded from XmlSerializer and database mapping,
        /// and Serialize, CopyToAtomic and GetActions do not touch them.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return this._Block; } set { this._Block = value; } }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        
        /// <summary>
        /// Applies a single action by matching its Path to an attribute name; a null Path becomes
        /// "", which, like any unknown path, matches no case and changes nothing. Values go through
        /// the setters, so notifications fire.
        /// </summary>
        public void ProcessDocumentAction( obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action )
        {
            switch( action.Path ?? "" )
            {
                case "klic" : 
                    this.klic = action.Value._choice_0.StringValue;
                    break;
                case "n32" : 
                    this.n32 = action.Value._choice_0.StringValue;
                    break;
                case "n55" : 
                    this.n55 = action.Value._choice_0.StringValue;
                    break;
                case "poradi" : 
                    this.poradi = ( System.String ) action.Value._choice_0.StringValue;
                    break;
                case "plati_od" : 
                    // DateValue is cast to the nullable type before it is stored.
                    this.plati_od = ( System.Nullable<obvaRel.Xsd.AtomicTypes.Date> ) action.Value._choice_0.DateValue;
                    break;
                case "plati_do" : 
                    this.plati_do = ( System.Nullable<obvaRel.Xsd.AtomicTypes.Date> ) action.Value._choice_0.DateValue;
                    break;
           }
        }
        
        
        /// <summary>
        /// XmlSerializer and data-contract attributes fix the wire name; FieldAttribute records the
        /// same 1 to 8 length limit and required flag that ValidateKlic enforces.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic" )]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="typ_anamVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string klic 
        {
            get
            {
                return this._klic;
            }
            // Notifies only when the value actually changes; string != compares contents, so
            // assigning an equal string raises nothing.
            set {
                if( value != this._klic )
                {
                    this._klic = value;
                    this.NotifyPropertyChanged( "klic" );
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32" )]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri="typ_anamVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string n32 
        {
            get
            {
                return this._n32;
            }
            // Same guard as klic: no notification when the value is unchanged.
            set {
                if( value != this._n32 )
                {
                    this._n32 = value;
                    this.NotifyPropertyChanged( "n32" );
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55" )]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [obvaRel.Util.FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri="typ_anamVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string n55 
        {
            get
            {
                return this._n55;
            }
            // Same guard as klic: no notification when the value is unchanged.
            set {
                if( value != this._n55 )
                {
                    this._n55 = value;
                    this.NotifyPropertyChanged( "n55" );
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi" )]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [obvaRel.Util.FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri="typ_anamVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            // Same guard as klic: no notification when the value is unchanged.
            set {
                if( value != this._poradi )
                {
                    this._poradi = value;
                    this.NotifyPropertyChanged( "poradi" );
                }
            }
        }
        
        /// <summary>
        /// Unlike the string fields, the date properties carry no XmlAttribute mapping; Serialize
        /// still writes them by hand.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od" )]
        [obvaRel.Util.FieldAttribute(Label = "plati_od", Optional = true, NodeUri="typ_anamVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
        {
            get
            {
                return this._plati_od;
            }
            // Uses the nullable != comparison, so null to null makes no notification while null to
            // a date does.
            set {
                if( value != this._plati_od )
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged( "plati_od" );
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do" )]
        [obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri="typ_anamVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
        {
            get
            {
                return this._plati_do;
            }
            // Same nullable guard as plati_od.
            set {
                if( value != this._plati_do )
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged( "plati_do" );
                }
            }
        }
        
        /// <summary>
        /// Protected backing fields; derived code that writes them directly bypasses change
        /// notification.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        /// <summary>
        /// Untyped entry point; a null argument passes through the cast and selects the creation
        /// path, while an object of another type makes the cast throw.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( obvaRel.Xsd.ActionsContext ctx, object newVersion )  => GetActions( ctx, (typ_anamVetaType) newVersion );
        
        /// <summary>
        /// With a null newVersion, this instance is treated as newly created: a create action is
        /// added, then a blank instance built without defaults is diffed against this, giving one
        /// update for each non-null field. For example, only klic = "A" gives a create action plus
        /// one klic update. Otherwise each differing field yields one update, in declaration order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( obvaRel.Xsd.ActionsContext ctx, typ_anamVetaType newVersion )
        {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            typ_anamVetaType oldVersion = this;
            if( newVersion == null )
            {
                oldVersion = new typ_anamVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction( actions, this );
                actions.AddRange( oldVersion.GetActions( ctx, newVersion ) );
            }
            else
            {
                if( oldVersion.klic != newVersion.klic ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "klic", oldVersion.klic, newVersion.klic );
                if( oldVersion.n32 != newVersion.n32 ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "n32", oldVersion.n32, newVersion.n32 );
                if( oldVersion.n55 != newVersion.n55 ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "n55", oldVersion.n55, newVersion.n55 );
                if( oldVersion.poradi != newVersion.poradi ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "poradi", oldVersion.poradi, newVersion.poradi );
                if( oldVersion.plati_od != newVersion.plati_od ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "plati_od", oldVersion.plati_od, newVersion.plati_od );
                if( oldVersion.plati_do != newVersion.plati_do ) obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, "plati_do", oldVersion.plati_do, newVersion.plati_do );
            }
            return actions;
        }
        
        /// <summary>
        /// Link to the enclosing object; nothing shown here sets it, and Serialize, CopyToAtomic
        /// and GetActions leave it alone.
        /// </summary>
        private object _Parent;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="typ_anamVetaType:__Parent" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent" )]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent" )]
        public object __Parent { get { return this._Parent; } set { this._Parent = value; } }

        /// <summary>
        /// DestInstances acts as a visited set: if dest was already added, it is returned
        /// untouched, which stops repeat copies and cycles in a larger graph. AfterCopy runs only
        /// after the fields are copied.
        /// </summary>
        public typ_anamVetaType CopyTo( typ_anamVetaType dest, MappingContext ctx ) { if( !ctx.DestInstances.Add( dest ) ) return dest; CopyToAtomic(dest); ctx.AfterCopy(this, dest); return dest; }
        /// <summary>
        /// Uses a new instance with defaults and a fresh MappingContext, so no earlier copy state
        /// is shared.
        /// </summary>
        public object Clone() { return CopyTo( new typ_anamVetaType(), new MappingContext() ); }
        /// <summary>
        /// Copies the six attribute values through the setters, so dest raises notifications;
        /// Block, AccessControl and __Parent are not copied.
        /// </summary>
        public typ_anamVetaType CopyToAtomic( typ_anamVetaType dest )
        {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty values with ", ". Null strings and null dates become "" and are
        /// dropped, as are empty strings; klic "A" with poradi "3" gives "A, 3".
        /// </summary>
        public override string ToString()
        {
            var props = new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", "" + plati_od, "" + plati_do };
            return obvaRel.Util.LinqUtil.Join( props.Where( o => o != "" ), ", " );
        }
        
        /// <summary>
        /// Builds a display tree; the map in ctx ties each instance to its node so a shared
        /// instance is expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null )
        {
            if( ctx == null ) ctx = new obvaRel.Util.MappingContextBase();
            if( _n == null ) _n = new obvaRel.Xsd.Node() { Name = "typ_anamVetaType" };
            obvaRel.Xsd.Node n0;
            // An instance already mapped has its existing children copied into _n instead of being
            // walked again.
            if( ctx.TryGetNode( this, out n0 ) ) { _n.AddChildrenFromTypeNode( n0 ); return _n; }
            // Registered before children are added, so a cycle back to this instance finds the
            // node instead of recursing.
            ctx.AddNode( this, _n );
            // klic is always added because it is required, even when null (Value "" then); the
            // optional fields below appear only when they are set.
            _n.Add( new obvaRel.Xsd.Node{ Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 } );
            if( this.n32 != null ) _n.Add( new obvaRel.Xsd.Node{ Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 } );
            if( this.n55 != null ) _n.Add( new obvaRel.Xsd.Node{ Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 } );
            if( this.poradi != null ) _n.Add( new obvaRel.Xsd.Node{ Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 } );
            if( this.plati_od != null ) _n.Add( new obvaRel.Xsd.Node{ Name = "plati_od", Label = "plati_od", Value = "" + this.plati_od, ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 } );
            if( this.plati_do != null ) _n.Add( new obvaRel.Xsd.Node{ Name = "plati_do", Label = "plati_do", Value = "" + this.plati_do, ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 } );
            // The node keeps a reference to this instance, not a copy.
            _n.ValueObj = this;
            return _n;
        }
        
    }
}
