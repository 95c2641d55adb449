/*
 * Holds a pair of required strings, Src and Dest, and supports change notification, version
 * diffing, replaying actions, copying, tree building, XML round-tripping and validation. Both
 * setters route through NotifyPropertyChanged, so every path that changes a field (an action, a
 * copy or deserialization) raises events. GetActions compares two instances field by field, and
 * ProcessDocumentAction applies the resulting updates by path name. Serialize writes Src before
 * Dest, which is the order Deserialize expects. Validate reports a violation for each field that
 * is still null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\obvaRel.Xsd\\src\\Reference\\generated\\obvaRel.Xsd.xsd", NodeUri="https://messaging.example/xsd:__ReferenceType")]
    public class __ReferenceType : global::obvaRel.Util.INativeSerializable, IValidatable, IVersioned<__ReferenceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both AccessControl fields are created lazily by their getters, so reading either
        /// property never yields null; none of the code here assigns them in any other way.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
		protected String _Src;
		protected String _Dest;
        #region N2Block

        [XmlIgnore]
        [NotMapped]
        public BlockType Block {get; set;}

        #endregion

        #region N2AccessControl

        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        #endregion

	    public virtual void InitDefaults()
	    {
		}

        /// <summary>
        /// InitDefaults is virtual and empty here. A derived override runs from this constructor
        /// before the derived constructor body does.
        /// </summary>
        public __ReferenceType()
        {
            InitDefaults();
        }

	    /// <summary>
	    /// Passing false skips InitDefaults. GetActions relies on this to get a blank baseline
	    /// object whose fields are all null.
	    /// </summary>
	    public __ReferenceType(bool initDefaults)
	    {
		    if (initDefaults)
			    InitDefaults();
	    }

        #region N2INotifyPropertyChanged

        /// <summary>
        /// Subscriber exceptions are traced and swallowed so the setter still completes.
        /// NotifyListener runs after the try block, so an exception from it does propagate.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Copying the event to a local stops a subscriber from detaching between the null
                // check and the invocation.
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region N2IActions

        /// <summary>
        /// The path must equal "Src" or "Dest" exactly, compared character by character. Any other
        /// path, including the empty string a null Path becomes, is ignored. Each assignment goes
        /// through the setter, so it raises a change notification.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var p = action.Path ?? "";
            var v = action.Value;
            if (p.Length == 3 && p[0] == 'S' && p[1] == 'r' && p[2] == 'c') { Src = v._choice_0.StringValue; return; }
            if (p.Length == 4 && p[0] == 'D' && p[1] == 'e' && p[2] == 's' && p[3] == 't') { Dest = v._choice_0.StringValue; return; }
	    }

        #endregion
        #region N2IVersioned

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (__ReferenceType)newVersion); }
        /// <summary>
        /// A null newVersion means this object is being created. A create action is added, then a
        /// blank instance is diffed against this one. For example, Src="a" and Dest=null yield the
        /// create action plus a single update for Src.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, __ReferenceType newVersion)
        {
            var ac = new List<DocumentAction>();
            var v1 = this;

            if (newVersion == null)
            {
                v1 = new __ReferenceType(false);
                newVersion = this;

                UtilIVersioned.AddCreateAction(ac, this);
                ac.AddRange(v1.GetActions(ctx,newVersion));
                return ac;
            }
         
            // The string operator != compares by value, so equal text in different string
            // instances produces no update.
            if (v1.Src !=newVersion.Src) UtilIVersioned.AddUpdate(ac, "Src", v1.Src, newVersion.Src);
            if (v1.Dest !=newVersion.Dest) UtilIVersioned.AddUpdate(ac, "Dest", v1.Dest, newVersion.Dest);
            return ac;
        }

        #endregion





        #region Src
        [global::obvaRel.Util.Field (Label="Src", Required=true, Optional=false, NodeUri="https://messaging.example/xsd:__ReferenceType:Src")]
        public String Src
        {
            get
            {
                return _Src;
            }
            set
            {
                // The setter skips both the assignment and the notification when the new string
                // equals the current one by value.
                if (value != _Src)
                {
                    #region OnChange
                    #endregion
                    _Src = value;
                    NotifyPropertyChanged("Src");
                }
            }
        }
        #endregion
        #region Dest
        [global::obvaRel.Util.Field (Label="Dest", Required=true, Optional=false, NodeUri="https://messaging.example/xsd:__ReferenceType:Dest")]
        public String Dest
        {
            get
            {
                return _Dest;
            }
            set
            {
                if (value != _Dest)
                {
                    #region OnChange
                    #endregion
                    _Dest = value;
                    NotifyPropertyChanged("Dest");
                }
            }
        }
        #endregion
        #region CopyTo
        /// <summary>
        /// Only Src and Dest are copied; Block, AccessControl and __Parent are left untouched on
        /// dest. ctx.AfterCopy runs once the fields are set.
        /// </summary>
        public __ReferenceType CopyTo(__ReferenceType dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // The target is built with the parameterless constructor, so InitDefaults runs on it
            // before the copy.
            return CopyTo(new __ReferenceType(), new MappingContext());
        }
        public __ReferenceType CopyToAtomic(__ReferenceType dest)
        {
    // These assignments go through dest's setters, so dest raises PropertyChanged for each field
    // that differs.
    dest.Src = Src;
    dest.Dest = Dest;
            return dest;
        }
        #endregion
        #region N2Tree

        [XmlIgnore]
        [NotMapped]
        [global::obvaRel.Util.FieldAttribute(XsdFile=null, NodeUri="https://messaging.example/xsd:__ReferenceType:__Parent", Required=true, Optional=false)]
        public object __Parent {get; set;}
        #endregion

        #region N2String

        /// <summary>
        /// Nulls become empty strings, and empty strings are then dropped. So Src="a" with
        /// Dest=null gives "a", and both set gives "a, b".
        /// </summary>
        public override string ToString()
        {
            var sa = new[]{Src ?? "", Dest ?? ""};
		    return LinqUtil.Join(sa.Where(s => s != ""), ", ");
        }

        #endregion

        #region N2ToNode

        /// <summary>
        /// If ctx already holds a node for this object, that node is returned as it is and no
        /// children are added again. Each child records MinOccurs and MaxOccurs of 1. Value turns
        /// null into "", while ValueObj keeps the null.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node n;
            if (ctx.TryGetNode(this, out n)) // Cache already created node under given source object.
                return n;
            if (_n == null) // Create default root node
            {
                _n = new Node { Name = "__ReferenceType" };
            }
            _n.Add(new Node { Name = "Src", Label = "Src", Value = (Src??"") , ValueObj = (Src), MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "Dest", Label = "Dest", Value = (Dest??"") , ValueObj = (Dest), MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this; // Remember source object under node.
            return ctx.AddNode(this, _n); // Remember new node under source object.
        }
        #endregion
        #region N2Serializer

        /// <summary>
        /// Writes only the two child elements and no wrapper; SerializeAsElement adds the enclosing
        /// element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteElement(xw, Src, "Src", "https://messaging.example/xsd");
            XmlUtil.WriteElement(xw, Dest, "Dest", "https://messaging.example/xsd");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("__ReferenceType", "https://messaging.example/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element. Src is taken only if it is the first
        /// child, and Dest only if it comes right after. Anything left over, such as unknown or
        /// out-of-order elements, is skipped until the depth returns to d at the end tag. The final
        /// Read then moves past that end tag, or past the empty element.
        /// </summary>
        public static __ReferenceType Deserialize(XmlReaderEx xr)
	    {
		    var o = new __ReferenceType();
		    if (!xr.IsEmptyElement)
		    {
			    int d = xr.Depth;
			    xr.ObjectParsingStart(o);
			    xr.Read();
			    if (xr.IsElement("Src", "https://messaging.example/xsd"))
				    xr.Try(() => o.Src = xr.ReadElementContentAsString());
			    if (xr.IsElement("Dest", "https://messaging.example/xsd"))
				    xr.Try(() => o.Dest = xr.ReadElementContentAsString());
			    // After ReadElementContentAsString the reader may already sit on the wrapper's end
			    // tag. In that case this skip loop is not entered, so the loop cannot overrun it.
			    if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) {}
		    }
		    else xr.ObjectParsingStart(o);
		    xr.Read();
		    xr.ObjectParsingEnd(o);
		    return o;
	    }

        /// <summary>
        /// Errors from parsing, and leftover content after the root, are collected on the reader.
        /// ThrowExceptionsIfAny raises them together; if it raises nothing, the parsed object is
        /// returned.
        /// </summary>
        public static __ReferenceType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                __ReferenceType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static __ReferenceType Deserialize(string s)
        {
		    // The string is encoded as UTF-8 before parsing.
		    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	    }

	    public static __ReferenceType DeserializeFromFile(string path)
        {
            using (var fr = File.OpenRead(path))
		    {
			    return Deserialize(fr);
		    }
	    }

        /// <summary>
        /// The whole file is buffered in memory asynchronously and closed. Parsing then runs
        /// synchronously on the buffer.
        /// </summary>
        public static async Task<__ReferenceType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fr = File.OpenRead(path))
                {
                    await fr.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

	    /// <summary>
	    /// Returns true only when the reader is on a start element with the given local name and
	    /// namespace.
	    /// </summary>
	    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	    }

        #endregion

        #region N2Validate

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
				index = ctx.GetCountOfElementAndIncrement("Q{https://messaging.example/xsd}__Reference");
				path = (path == null?"":path+"/") + "Q{https://messaging.example/xsd}__Reference" + (index==null?"":"["+(index+1)+"]");
            }
            ValidateSrc(ctx, path);
            ValidateDest(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

	    /// <summary>
	    /// Only null counts as missing, so an empty string passes. The violation path is the parent
	    /// path followed by the child's qualified name.
	    /// </summary>
	    public void ValidateSrc(ValidationContext ctx, string path = null)
        {
            if (null != Src)
                return;
            ctx.AddViolation(
				    new SchemaViolation
					    (path+"/Q{https://messaging.example/xsd}Src", "Required", null, null, null)
						    {
							    XsdPath = "C:\\git\\belrolix\\obvaRel.Xsd\\src\\Reference\\generated\\obvaRel.Xsd.xsd",
							    XsdLineNr = 6
						    }
				    );
	    }
	    /// <summary>
	    /// Same rule as ValidateSrc, applied to Dest.
	    /// </summary>
	    public void ValidateDest(ValidationContext ctx, string path = null)
        {
            if (null != Dest)
                return;
            ctx.AddViolation(
				    new SchemaViolation
					    (path+"/Q{https://messaging.example/xsd}Dest", "Required", null, null, null)
						    {
							    XsdPath = "C:\\git\\belrolix\\obvaRel.Xsd\\src\\Reference\\generated\\obvaRel.Xsd.xsd",
							    XsdLineNr = 6
						    }
				    );
	    }

        #endregion

    }
}
