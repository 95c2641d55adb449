/*
 * Holds a list of arbitrary-size integers, read from and written as a run of repeated int
 * elements, for serialization, validation and a display tree. Deserialize collects consecutive int
 * children into a new list and assigns it through the property. Serialize writes one int element
 * per value in list order, and ToString and ToNode show the values joined by ", ". Serialize,
 * ToString and ToNode accept a null list and treat it like an empty one.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>Type to represent a list of numbers, like '123 4504 560 5'.</summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IntegerListType", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public partial class IntegerListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>Required by BindingList&lt;T&gt;</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Starts as an empty list rather than null, so a new instance serializes to no int
		/// elements.
		/// </summary>
		protected BindingList<System.Numerics.BigInteger> __int = new BindingList<System.Numerics.BigInteger>();

        public IntegerListType()
        {
            InitDefaults();
        }

        /// <summary>Constructor that sets NULL values to _Defaults</summary>
        public IntegerListType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>Inits element to _Defaults</summary>
        public virtual void InitDefaults()
        {
        }
                
        /// <summary>Triggers PropertyChanged event</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

        #region IXmlSerializable Members
        
        /// <summary>Writes to output XML</summary>
        public virtual void Serialize(XmlWriter xw)
        {
			// Each value becomes its own element; the list 123, 4504 is written as two int
			// elements holding "123" and "4504".
			if (@int != null)
			{
				foreach (System.Numerics.BigInteger o in @int)
				{
					XmlUtil.WriteElement(xw, XmlConvertAtomic.ToString(o), "int", "http://uri.etsi.org/01903/v1.3.2#");
				}
			}
        }

        /// <summary>Writes the opening and closing tags of this object, and between puts Serialize()</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("IntegerListType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Reads an instance from XML</summary>
        public static IntegerListType Deserialize(XmlReaderEx xr)
        {
            IntegerListType inst = new IntegerListType();
            // An empty element such as <X/> is not read further and keeps the initial empty list.
            if (!xr.IsEmptyElement)
            {
                int d = xr.Depth;
                xr.ObjectParsingStart(inst);
                xr.Read();
				// loading elements now...
                BindingList<System.Numerics.BigInteger> _int_list = new BindingList<System.Numerics.BigInteger>();
				// Stops at the first child that is not an int element in this namespace, or when
				// SkipNill returns true. ReadElementContentAsString moves past each int it reads.
				while (xr.IsElement("int", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
					_int_list.Add(TypeParser.ParseBigInteger(xr.ReadElementContentAsString()));
				}
				// Assigned through the property, and the new list differs from the old one by
				// reference, so one "int" change is raised.
				inst.@int = _int_list.ToBindingList();

				// Children after the run of int elements are skipped up to this element's end tag
				// without error.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != d)
						continue;
            }
            else
                xr.ObjectParsingStart(inst);
            xr.Read();
            xr.ObjectParsingEnd(inst);
            return inst;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        
        /// <summary>Returns the values joined by commas</summary>
        public override string ToString()
        {
            // For values 1, 2, 3 the inner join gives "1, 2, 3". A null or empty list gives "",
            // which the outer filter drops, leaving "".
            return LinqUtil.Join(new []{@int == null ? "" : LinqUtil.Join(from o in @int select ""+o, ", ")}.Where(o=>o != ""), ", ");
        }
        
        /// <summary>Validates the object in the given context</summary>
		public virtual void Validate
        (
            ValidationContext ctx, 
            string path = null, 
            bool anonymous = true, 
            bool calledFromDerived = false, 
            int? index = 0
        )
        {
            // anonymous and index are not used to extend the path; it reaches ctx.Validate
            // unchanged.
            if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_int(ctx, path);
            if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
        }

        /// <summary>Validates the int elements</summary>
        public void Validate_int(ValidationContext ctx, string path = null)
        {
			if (@int != null && @int.Count() > 0)
			{
				int _int = 0;
				foreach (System.Numerics.BigInteger o in @int)
				{
					_int += 1;
				}
			}
        }

		/// <summary>Sets value of ParentObject automatically - it isn't deserialized, only set by hand</summary>
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IntegerListType:__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
		/// Returns a tree view of the data member descendants.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
        	if (ctx == null) ctx = new MappingContextBase();
        	if (_n == null) _n = new Node { Name = "IntegerListType" };

			Node existingNode;
			// Reuses the node already built for this object in ctx, so an instance reached twice
			// is not expanded again.
			if (ctx.TryGetNode(this, out existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			ctx.AddNode(this, _n);

			// All values go into one node joined by ", ", and MaxOccurs of int.MaxValue marks the
			// element as repeatable.
			if (@int != null && @int.Any())
				_n.Add(new Node { Name = "int", Label = "int", Value = LinqUtil.Join(from o in @int select ""+o, ", ")??"", ValueObj = LinqUtil.Join(from o in @int select ""+o, ", "), MinOccurs = 0, MaxOccurs = int.MaxValue});

			_n.ValueObj = this;
			return _n;
		}
    }
}
