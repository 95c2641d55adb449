/*
 * Maps the XML Schema explicitGroup element to an object model, with XML reading and writing,
 * validation, copying and conversion to a display tree. Deserialize pulls the id, minOccurs and
 * maxOccurs attributes, then an optional annotation and a run of nestedParticle children, in that
 * fixed order. Serialize writes them back in the same order and leaves out occurrence values equal
 * to the default of 1. Each property setter raises change notifications and sets __Parent on child
 * objects, so a tree built through the setters has back-links that the tree listener, Validate and
 * ToNode can use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Crypto;
#pragma warning disable CS0109
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    [Field(NodeUri="http://www.w3.org/2001/XMLSchema:explicitGroup", Description=" group type for the three kinds of group", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class explicitGroup :  INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        private PropertyChangedEventHandler PropertyChangedHandlers;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: combine against a snapshot, then publish only if the field
                // still holds that snapshot; if another thread changed it in between,
                // CompareExchange returns a different reference and the loop retries with the new
                // value.
                for (;;) 
                {
                    PropertyChangedEventHandler copypcehPropertyChangedHandlers83;
                    var pcehPropertyChangedHandlers = PropertyChangedHandlers;
                    var newPCEH83 = (PropertyChangedEventHandler)Delegate.Combine(pcehPropertyChangedHandlers, value);
                    copypcehPropertyChangedHandlers83 = Interlocked.CompareExchange(ref PropertyChangedHandlers, newPCEH83, pcehPropertyChangedHandlers);
                    if (ReferenceEquals (copypcehPropertyChangedHandlers83, pcehPropertyChangedHandlers)) break;
                }
            } // add
            remove
            {
                // Same compare-and-swap retry as add, so a concurrent add and remove can't
                // overwrite each other's result.
                for (;;)
                {
                    PropertyChangedEventHandler copypcehPropertyChangedHandlers44;
                    var pcehPropertyChangedHandlers = PropertyChangedHandlers;
                    var newPCEH44 = (PropertyChangedEventHandler)Delegate.Remove (pcehPropertyChangedHandlers, value);
                    copypcehPropertyChangedHandlers44 = Interlocked.CompareExchange (ref PropertyChangedHandlers, newPCEH44, pcehPropertyChangedHandlers);
                    if (ReferenceEquals (copypcehPropertyChangedHandlers44, pcehPropertyChangedHandlers)) break;
                }
            } // remove
        } // PropertyChanged
        
        protected void NotifyPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The handler list is read once into a local, so an unsubscribe on another thread
            // can't null it between the check and the call. An exception from any handler is
            // written to Trace and swallowed.
            try
            {
                var pceh = PropertyChangedHandlers;
                if (pceh != null) pceh (this, new PropertyChangedEventArgs (propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine (ex.ToString ());
            } // catch
                    
            // Runs even when a handler threw, so tree listeners always see the change.
            TreeExtensions.NotifyListener (this, new PropertyChangedEventArgs (propertyName));
        } // NotifyPropertyChanged

        /// <summary>
        /// The parameterless constructor starts with an empty list so callers can Add at once.
        /// Assigning through the setter also attaches the ListChanged handler.
        /// </summary>
        public explicitGroup ()
        {
            this.xs_nestedParticle = new BindingList<nestedParticle_group> ();
            this.InitDefaults ();
        }

        /// <summary>
        /// With this overload xs_nestedParticle stays null, and with initDefaults false minOccurs
        /// and maxOccurs stay null as well.
        /// </summary>
        public explicitGroup (bool initDefaults)
        {
            if (initDefaults) this.InitDefaults ();
        } // explicitGroup

        public virtual void InitDefaults ()
        {
            this.minOccurs = 1;
            // The default is built by parsing "1", so it has the same form Serialize later
            // compares against.
            this.maxOccurs = allNNI.DeserializeFromString ("1", null, null, null);
        } // InitDefaults
        
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id", Label="id", Optional=true)]
		public string id
		{
			get { return _id; }
			set
			{
				if (value != _id)
				{
					_id = value;
					NotifyPropertyChanged ("id");
				} // !=
			} // set
		} // id
		protected string _id;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:groupType:minOccurs", Label="minOccurs", Default="1", Optional=true)]
		public BigInteger? minOccurs
		{
			get { return _minOccurs; }
			set
			{
				if (value != _minOccurs)
				{
					_minOccurs = value;
					NotifyPropertyChanged ("minOccurs");
				} // !=
			} // set
		} // minOccurs
		protected BigInteger? _minOccurs;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:groupType:maxOccurs", Label="maxOccurs", Default="1", Optional=true)]
		public allNNI maxOccurs
		{
			get { return _maxOccurs; }
			set
			{
				if (value != _maxOccurs)
				{
					_maxOccurs = value;
					// Sets the back-link only for a non-null value. A value that is replaced keeps
					// its old __Parent.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged ("maxOccurs");
				} // !=
			} // set
		} // maxOccurs
		protected allNNI _maxOccurs;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:explicitGroup:anyAttribute", Label="anyAttribute", Optional=false, Required=true)]
		public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
		{
			get { return _anyAttribute; }
			set
			{
				if (value != _anyAttribute)
				{
					_anyAttribute = value;
					NotifyPropertyChanged ("anyAttribute");
				} // !=
			} // set
		} // anyAttribute
		protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:explicitGroup:annotation", Label="xs:annotation", Optional=true)]
		public annotation annotation
		{
			get { return _annotation; }
			set
			{
				if (value != _annotation)
				{
					_annotation = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged ("annotation");
				} // !=
			} // set
		} // annotation
		protected annotation _annotation;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:explicitGroup:xs:nestedParticle", Label="xs:nestedParticle", Optional=true)]
		public BindingList<nestedParticle_group> xs_nestedParticle
		{
			get { return _xs_nestedParticle; }
			set
			{
				if (value != _xs_nestedParticle)
				{
					_xs_nestedParticle = value;
					if (value != null)
					{
						// Items already in the new list are reparented here. The ListChanged
						// handler below covers items added later.
						foreach (nestedParticle_group o in value) o.__Parent = this;
						value.ListChanged += delegate (object sender, ListChangedEventArgs e)
						{
							// Only additions get a parent. Every other kind of change, such as a
							// removal or reset, just notifies the tree listener under the property
							// name.
							if (e.ListChangedType == ListChangedType.ItemAdded && xs_nestedParticle [e.NewIndex] != null) xs_nestedParticle [e.NewIndex].__Parent = this;
							TreeExtensions.NotifyListener (this, new PropertyChangedEventArgs ("xs_nestedParticle"));
						};
					}
					NotifyPropertyChanged ("xs_nestedParticle");
				} // !=
			} // set
		} // xs_nestedParticle
		protected BindingList<nestedParticle_group> _xs_nestedParticle;
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:explicitGroup:__Parent", Optional=false, Required=true)]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get;
			set;
		} // __Parent
		
		public virtual void Serialize (System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute (id, "id", "");
			// A null minOccurs also differs from 1, so it reaches the write call.
			if (minOccurs != 1) xw.WriteAttribute (obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString (minOccurs), "minOccurs", "");

			// maxOccurs is compared by its string form against a freshly parsed "1", so the
			// default is left out. For example, a value of "unbounded" is written, while 1 is not.
			if (maxOccurs != null && "" + maxOccurs != "" + allNNI.DeserializeFromString ("1", null, null, null)) xw.WriteAttribute (maxOccurs.SerializeToString (), "maxOccurs", "");
			if (anyAttribute != null) anyAttribute.WriteAttrs (xw);
			// Child elements must follow all attributes, so annotation and the particles are
			// written after anyAttribute's attributes.
			xw.WriteSerializableElement (this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
			if (xs_nestedParticle != null)
			{
				foreach (INativeSerializable o in xs_nestedParticle)
				{
					// Each particle writes its own element name, because the list can hold
					// different kinds of particle.
					xw.WriteOpaqueSerializableElement (o);
				}
				
			}
			
		} // Serialize
		
		public virtual void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement ("explicitGroup", "http://www.w3.org/2001/XMLSchema");
			Serialize (xw);
			xw.WriteEndElement ();
		} // SerializeAsElement
		
		public static explicitGroup Deserialize (XmlReaderEx xr)
		{
			var o = new explicitGroup ();
			// Each attribute is parsed inside xr.Try, so a bad value is handed to the reader's
			// error handling and the remaining attributes are still read.
			if (xr.MoveToAttribute ("id", "")) xr.Try (() => o.id = xr.ReadContentAsString ());
			if (xr.MoveToAttribute ("minOccurs", "")) xr.Try (() => o.minOccurs = TypeParser.ParseBigInteger (xr.ReadContentAsString ()));
			if (xr.MoveToAttribute ("maxOccurs", "")) xr.Try (() => o.maxOccurs = allNNI.DeserializeFromString (xr.ReadContentAsString (), null, xr, null));
			// The reader has to return from the attribute nodes to the element before
			// IsEmptyElement and Depth mean anything.
			xr.MoveToElement ();
			if (!xr.IsEmptyElement)   // otherwise skip
			{
				var startingDepth = xr.Depth;
				xr.ObjectParsingStart (o);
				// Steps onto the first child. The children are matched in schema order: at most
				// one annotation first, then particles for as long as CanDeserialize accepts the
				// current node.
				xr.Read ();
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize (xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize (xr);
				{
					var localVar = new BindingList<nestedParticle_group> ();
					while (nestedParticle_group.CanDeserialize (xr, "nestedParticle", @"http://www.w3.org/2001/XMLSchema"))
					{
						localVar.Add (XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group.Deserialize (xr));
					}
					// The parsed list replaces the one from the constructor, which also attaches
					// the ListChanged handler and parents every item.
					o.xs_nestedParticle = localVar;
				}
				// Any child left unmatched, such as an unknown element or a particle after
				// unrecognised content, is skipped by reading until the depth returns to the start
				// element's level.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read () && xr.Depth != startingDepth) ;
				
			}
			else
				xr.ObjectParsingStart (o);
			// In both branches the reader ends positioned after this element, so a caller's loop
			// can go on with the next sibling.
			xr.Read ();   // move behind the end of the element
			xr.ObjectParsingEnd (o);
			
			return o;
		} // Deserialize
		
		
		public static explicitGroup Deserialize (System.IO.Stream sr, string path = null)
		{
			// Errors are collected in the reader rather than thrown at once. Whatever the inner
			// parse throws is added too, and ThrowExceptionsIfAny reports them all after parsing
			// stops.
			using (var xr = XmlReaderEx.Create (sr, null, path))
			{
				explicitGroup o = null;
				try
				{
					o = Deserialize (xr);
					// Content left after the root element counts as an error even when the object
					// itself parsed cleanly.
					if (!xr.EOF) xr.AddException (new obvaRel.Xsd.NotFullyParsedException ("XML file wasn\'t fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					xr.AddException (ex);
				} // catch
				xr.ThrowExceptionsIfAny ();

				return o;
			}   // using xr
		} // Deserialize
		
		public static explicitGroup Deserialize (string s)
		{
            // The string is encoded as UTF-8 bytes, so the reader sees it as a UTF-8 stream.
            return Deserialize (new System.IO.MemoryStream (Encoding.UTF8.GetBytes (s)));
		} // Deserialize

		public static explicitGroup DeserializeFromFile (string path)
		{
			using (var f = System.IO.File.OpenRead (path))
			{
				return Deserialize (f);
			}
		} // DeserializeFromFile

		public static async Task<explicitGroup> DeserializeFromFileAsync (string path)
		{
			using (var ms = new MemoryStream ())
			{
				// Only the file read is asynchronous. The whole file is buffered in memory and
				// then parsed synchronously.
				using (var f = System.IO.File.OpenRead (path)) await f.CopyToAsync (ms);
				ms.Position = 0;
				return Deserialize (ms);
			} // using
		} // DeserializeFromFileAsync
		
		public static bool CanDeserialize (obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element node with the exact local name and namespace, so end tags,
			// text and whitespace never match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		} // CanDeserialize
			
		public virtual void Validate (obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class that calls this with calledFromDerived true runs the before and
			// after context hooks itself, so they fire once per object.
			if (!calledFromDerived) ctx.OnBeforeValidate (this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement ("Q{http://www.w3.org/2001/XMLSchema}choice");
				path = (path == null? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice" + (index.HasValue? "[" + (index + 1) + "]" : "");
			}
			ValidateId (ctx, path);
			ValidateMinOccurs (ctx, path);
			ValidateMaxOccurs (ctx, path);
			ValidateAnyAttribute (ctx, path);
			ValidateAnnotation (ctx, path);
			ValidateXs_nestedParticle (ctx, path);
			
			if (!calledFromDerived) ctx.Validate (this, path, anonymous);
		} // Validate
		
	    public void ValidateId (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
			if (id != null)
			{
			}
		} // ValidateId
	    public void ValidateMinOccurs (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
			if (minOccurs != null)
			{
			}
		} // ValidateMinOccurs
	    public void ValidateMaxOccurs (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
			if (maxOccurs != null)
			{
				// The attribute is appended to the path as a "[@maxOccurs]" suffix rather than as
				// a new step.
				maxOccurs.Validate (ctx, path + "[@maxOccurs]", true, false, 0);
			}
		} // ValidateMaxOccurs
	    public void ValidateAnyAttribute (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
		} // ValidateAnyAttribute
	    public void ValidateAnnotation (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
			if (annotation != null)
			{
				annotation.Validate (ctx, (path == null? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
			}
		} // ValidateAnnotation
	    public void ValidateXs_nestedParticle (obvaRel.Xsd.ValidationContext ctx, string path = null)
	    {
			if (xs_nestedParticle != null && xs_nestedParticle.Count () > 0)
			{
				var i = 0;
				foreach (IValidatable o in xs_nestedParticle)
				{
					// Item paths are numbered from 1, while the index passed on stays zero-based.
					o.Validate (ctx, (path == null? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:nestedParticle" + "[" + (i + 1) + "]", false, false, i);
					++i;
				}
			}
		} // ValidateXs_nestedParticle
		
	    public explicitGroup CopyTo (explicitGroup dest, MappingContext ctx)
	    {
			// Plain values and anyAttribute are assigned directly. Nested objects are copied
			// through ctx.GetInstance, so an object reached twice maps to one target instance.
			CopyToAtomic (dest);
			if (maxOccurs != null) dest.maxOccurs = maxOccurs.CopyTo (ctx.GetInstance<allNNI> (maxOccurs), ctx);
			else dest.maxOccurs = null;
			// The same annotation instance is assigned, not copied through ctx.
			if (annotation != null) dest.annotation = annotation;
			else dest.annotation = null;
			// A null or empty source list clears the destination's existing list instead of
			// replacing it, so subscribers to that list keep their reference.
			if (xs_nestedParticle != null && xs_nestedParticle.Any ()) dest.xs_nestedParticle = xs_nestedParticle.Select (o => o.CopyTo (ctx.GetInstance<nestedParticle_group> (o), ctx)).ToBindingList ();
			else if (dest.xs_nestedParticle != null) dest.xs_nestedParticle.Clear ();
			ctx.AfterCopy (this, dest);
			return dest;
		} // CopyTo
		
	    public object Clone ()
	    {
			// Clone uses a fresh MappingContext, so shared references are mapped only within this
			// one copy.
			return CopyTo (new explicitGroup (), new MappingContext ());
		} // Clone
		
	    public explicitGroup CopyToAtomic (explicitGroup dest)
	    {
			dest.id = id;
			dest.minOccurs = minOccurs;
			dest.anyAttribute = anyAttribute;
			return dest;
		} // CopyToAtomic
		
		public override string ToString ()
		{
			// Empty parts are dropped before joining. For example, id "g1", minOccurs 2 and
			// everything else null gives "g1, 2".
			var l = new string [] {id != null? id: "", "" + minOccurs, maxOccurs != null? "" + maxOccurs: "", "" + annotation, xs_nestedParticle != null? LinqUtil.Join (xs_nestedParticle.Select (o => "" + o), ", "): "", "" + anyAttribute}.Where (o => o != "");
			return LinqUtil.Join (l, ", ");
		} // ToString
		
		public virtual Node ToNode (Node _n = null, INodeMap ctx = null)
		{
			// The map records nodes already built. If this object is found there, the existing
			// node's children are copied and returned, so shared or cyclic references don't
			// recurse forever.
			if (ctx == null) ctx = new MappingContextBase ();
			if (_n == null) _n = new Node {Name = "explicitGroup"};
			Node existingValueNode;
			if (ctx.TryGetNode (this, out existingValueNode))
			{
				_n.AddChildrenFromTypeNode (existingValueNode);
				return _n;
			}
			// Registered before the children are built, so a child that refers back to this object
			// finds the map entry.
			ctx.AddNode (this, _n);
			if (id != null) _n.Add (new Node {Name="id", Label="id", Value = (id != null? "" + id: ""), ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
			if (minOccurs.HasValue) _n.Add (new Node {Name="minOccurs", Label="minOccurs", Value = "" + minOccurs, ValueObj = minOccurs, MinOccurs = 0, MaxOccurs = 1});
			if (maxOccurs != null) _n.Add (((ITree) maxOccurs).ToNode (new Node {Name="maxOccurs", Label="maxOccurs", ValueObj = maxOccurs, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (annotation != null) _n.Add (((ITree) annotation).ToNode (new Node {Name="annotation", Label="xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (xs_nestedParticle != null)
			{
				var localIndex = 0;
				// Only items that implement ITree are shown. localIndex counts those items alone,
				// so it can differ from the list position if others are skipped.
				foreach (ITree o in xs_nestedParticle.OfType<ITree> ()) {_n.Add (o.ToNode (new Node {Name="xs:nestedParticle", Label="xs:nestedParticle", ValueObj = o, Index = localIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); ++localIndex;}
				
			}
			
			// anyAttribute is always added, even when null, because the schema marks it required
			// (MinOccurs 1).
			_n.Add (new Node {Name="anyAttribute", Label="anyAttribute", Value = (anyAttribute != null? "" + anyAttribute: ""), ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		} // ToNode
		
	}
} // namespace XMLSchema.http___www_w3_org_2001_XMLSchema
#pragma warning restore CS0109
