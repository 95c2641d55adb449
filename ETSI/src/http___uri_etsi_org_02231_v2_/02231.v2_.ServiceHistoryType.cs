/*
 * Holds a list of ServiceHistoryInstance children and gives it XML reading and writing, tree
 * mapping, validation and change notification. Deserialize(XmlReaderEx) reads consecutive
 * ServiceHistoryInstance elements into a BindingList. The stream, string and file overloads wrap
 * that reader, collect any errors or unread trailing input, and rethrow them at the end. Setting
 * the list property makes this object the __Parent of every item and subscribes to ListChanged, so
 * items added later get the same parent and the tree listener is notified. ToNode and Validate
 * walk the same list to build a display tree and indexed validation paths.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.ComponentModel;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	/// <title>tsl:ServiceHistoryType complex type documentation</title>
    /// <abstract>tsl:ServiceHistoryType complex type documentation</abstract>
    [FieldAttribute( NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd" )]
    public class ServiceHistoryType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by PropertyChanged handlers are only traced, so
        /// TreeExtensions.NotifyListener below still runs.
        /// </summary>
        protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
        {
            try
            {
                if ( PropertyChanged != null )
                    PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
            catch ( Exception ex )
            {
                System.Diagnostics.Trace.WriteLine( ex.ToString());
            }

            TreeExtensions.NotifyListener( this, new PropertyChangedEventArgs( propertyName ));
        }

        #region Serialize/Deserialize

        /// <summary>
        /// Writes only the child elements, with no wrapper element. A null list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
			// serialize ServiceHistoryInstance
			if (ServiceHistoryInstance != null)
				foreach (var xmlNative in ServiceHistoryInstance)
					XmlUtil.WriteSerializableElement(xw, xmlNative, "ServiceHistoryInstance", "http://uri.etsi.org/02231/v2#");
			// EOF serialize ServiceHistoryInstance
		}

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement( "ServiceHistoryType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ServiceHistoryType Deserialize(XmlReaderEx xr)
        {
			var obj = new ServiceHistoryType();

            // For an empty element no children are read, so the list stays the empty BindingList
            // created by the parameterless constructor.
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;

                xr.ObjectParsingStart(obj);

                // Moves from the start tag onto the first child. The loop stops at the first node
                // that is not a ServiceHistoryInstance element in this namespace.
                xr.Read();
				// parsing ServiceHistoryInstance
				var bl_ServiceHistoryInstance = new BindingList<ServiceHistoryInstance>();
				while (http___uri_etsi_org_02231_v2_.ServiceHistoryInstance.CanDeserialize(xr, "ServiceHistoryInstance", "http://uri.etsi.org/02231/v2#"))
					bl_ServiceHistoryInstance.Add(http___uri_etsi_org_02231_v2_.ServiceHistoryInstance.Deserialize(xr));
				obj.ServiceHistoryInstance = bl_ServiceHistoryInstance;
				// EOF parsing ServiceHistoryInstance

                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth);
            }
            else
                xr.ObjectParsingStart(obj);

            // Any other content was skipped above by reading until the depth returns to the start
            // depth. This Read steps past the end tag, or past the empty element, so the caller's
            // reader lands on the next node.
            xr.Read();

            xr.ObjectParsingEnd(obj);

            return obj;
        }

        public static ServiceHistoryType Deserialize( Stream sr, string path = null )
        {
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				ServiceHistoryType obj = null;

				try
				{
					obj = Deserialize(xr);

					// If content remains after the root element, it is recorded as an error
					// instead of being ignored.
					if ( !xr.EOF )
						xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );

				}
				catch (Exception ex)
				{
					// Errors are collected on the reader rather than thrown here. They are
					// rethrown together by ThrowExceptionsIfAny.
					xr.AddException(ex);
				}

				// rethrow all deserialization exceptions, if any
				xr.ThrowExceptionsIfAny();

				return obj;
			}
        }

        public static ServiceHistoryType Deserialize(string s)
        {
            return ServiceHistoryType.Deserialize( new MemoryStream( System.Text.Encoding.UTF8.GetBytes(s) ) );
        }

        public static ServiceHistoryType DeserializeFromFile( string path )
        {
            using( var fs = File.OpenRead( path ))
                return ServiceHistoryType.Deserialize( fs );
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously, but parsing still runs
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<ServiceHistoryType> DeserializeFromFileAsync( string path )
        {
            using( var ms = new MemoryStream() )
            using( var fs = File.OpenRead( path ))
            {
                await fs.CopyToAsync( ms );
                // Rewinds the stream after the copy; otherwise the reader would start at the end
                // of the stream and find no content.
                ms.Position = 0;

                return ServiceHistoryType.Deserialize( ms );
            }
        }

		/// <summary>
		/// True only when the reader sits on a start element whose local name and namespace both
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

        #endregion

        public ServiceHistoryType()
        {
			this.ServiceHistoryInstance = new BindingList<ServiceHistoryInstance>();
			InitDefaults();
        }

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves the list null, so Serialize,
		/// ToNode and Validate skip it.
		/// </summary>
		public ServiceHistoryType( bool initDefaults )
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

        public override string ToString()
        {
            // Joins each child's text with ", ". An empty or null list yields "", which the filter
            // removes, so the result is "".
            return LinqUtil.Join( new string[]
            {
				ServiceHistoryInstance == null ? "" : LinqUtil.Join(ServiceHistoryInstance.Select(o => $"{o}"), ", "),
            }.Where( o => o != ""), ", ");
        }

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() {Name = "ServiceHistoryType"};

			Node _n2;

			// The context maps objects to nodes. When the same object is reached a second time,
			// its existing children are copied instead of being mapped again.
			if (ctx.TryGetNode(this, out _n2))
			{
				// of we already generated code for this type, then only add children
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}

			ctx.AddNode(this, _n);

			// serialize ServiceHistoryInstance
			if (ServiceHistoryInstance != null)
			{
				int n = 0;

				foreach (var obj in ServiceHistoryInstance.OfType<ITree>())
				{
					// Index counts only children that implement ITree. For example, the second
					// such child gets Index 1.
					_n.Add(obj.ToNode(new Node() { Name = "ServiceHistoryInstance", Label = "tsl:ServiceHistoryInstance", ValueObj = obj, Index = n, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					n++;
				}
			}
			// EOF serialize ServiceHistoryInstance

			_n.ValueObj = this;
			return _n;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceHistory");
				path = $"{(path == null ? "" : path + "/")}Q{{http://uri.etsi.org/02231/v2#}}ServiceHistory{(index == null ? "" : "[" + (index + 1) + "]")}";
			}

			ValidateServiceHistoryInstance(ctx: ctx, path: path);

			if (!calledFromDerived)
				ctx.Validate(this, path: path, anonymous: anonymous);
		}

		// validating element
		public void ValidateServiceHistoryInstance(ValidationContext ctx, string path = null)
		{
			// validate any if present
			if (ServiceHistoryInstance != null)
			{
				if (ServiceHistoryInstance.Count() > 0)
				{
					for (int i = 0; i < ServiceHistoryInstance.Count(); i++)
					{
						// Each child gets a 1-based path. For i = 1 the path ends in
						// "ServiceHistoryInstance[2]".
						ServiceHistoryInstance.ElementAt(i).Validate(ctx: ctx, path: $"{(path == null ? "" : path + "/")}Q{{http://uri.etsi.org/02231/v2#}}ServiceHistoryInstance[{i + 1}]", anonymous: false, calledFromDerived: false, index: i);
					}
				}
			} // EOF if
		}
		// EOF validating element

		#region Element ServiceHistoryInstance

		protected BindingList<ServiceHistoryInstance> _ServiceHistoryInstance;

		[FieldAttribute(Label = "tsl:ServiceHistoryInstance", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryType:ServiceHistoryInstance", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public BindingList<ServiceHistoryInstance> ServiceHistoryInstance
		{
			get
			{
				return _ServiceHistoryInstance;
			}
			set
			{
				// Assigning the same list reference does nothing, so no second ListChanged handler
				// is attached.
				if (value != _ServiceHistoryInstance)
				{
					_ServiceHistoryInstance = value;

					if (value != null)
					{
						foreach (var o in value)
							((ServiceHistoryInstance)o).__Parent = this;

						// Reparents only added items, but notifies the tree listener for every
						// kind of list change.
						ServiceHistoryInstance.ListChanged += (sender, e) =>
						{
							if (e.ListChangedType == ListChangedType.ItemAdded)
                            {
                                if ( ServiceHistoryInstance[e.NewIndex] != null )
                                {
                                    ServiceHistoryInstance[e.NewIndex].__Parent = this;
                                }
                            }

                            TreeExtensions.NotifyListener( this, new PropertyChangedEventArgs( "ServiceHistoryInstance" ));
						};
					}

					NotifyPropertyChanged();
				}
			}
		}

		#endregion
        
        /// <summary>
        /// Holds the owning object, assigned by a parent's list setter. It is excluded from XML
        /// serialization and database mapping.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// Parent node
        /// </summary>
        [FieldAttribute( Required = true , Optional = false , NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryType:__Parent" )]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
    }
}
