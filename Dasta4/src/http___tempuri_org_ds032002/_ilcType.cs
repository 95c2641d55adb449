/*
 * Maps the schema type _ilcType, a required and unbounded sequence of lc elements in the ds032002
 * namespace, to an object that can be read from and written to XML, validated, deep-copied and
 * turned into a Node tree. Deserialize walks an XmlReaderEx, gathers each lc child into a
 * BindingList and records problems on the reader instead of throwing; the Stream overload then
 * calls ThrowExceptionsIfAny. The lc setter sets each item's __Parent to this object and forwards
 * list changes to listeners. Validate builds a path and hands it to each lc item, and adds a
 * Required violation when the list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;

using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Dasta4.http___tempuri_org_ds032002
{
	/*P
	<xsd:complexType name="_ilcType">
			<xsd:sequence>
				<xsd:element maxOccurs="unbounded" ref="ds:lc"/>
			</xsd:sequence>
		</xsd:complexType> 
		*/
	[global::obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_ilcType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _ilcType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{
		public _ilcType()
		
		{
			// The list is assigned through the property setter, so the ListChanged handler is
			// attached from the start.
			this.lc = new System.ComponentModel.BindingList<lc>();
			InitDefaults();
		}

		public _ilcType(bool initDefaults)
		
		{
			// This constructor leaves lc null; Serialize and Validate both tolerate that.
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		
		{
		}

		public event PropertyChangedEventHandler	PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		
		{
			// Exceptions from handlers are traced rather than rethrown, so NotifyListener below
			// still runs.
			try
			{
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
			if (this.lc != null)
			foreach (var __v in this.lc)
				xw.WriteSerializableElement(__v, "lc", "http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_ilcType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		} 

		public static _ilcType Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is checked. xmlns declarations and xsi attributes are
			// allowed, and any other attribute is recorded as an UnexpectedAttributeException
			// while parsing continues.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2835});
			}
			// The default constructor creates an empty list, which is replaced by the one built at
			// 100.
			var obj = new _ilcType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(obj);
				xr.Read();
				{
					var src = new System.ComponentModel.BindingList<lc>();
					// Reads consecutive lc elements. The loop stops at the first node that is not
					// an lc element, and the check at 102 inspects that node.
					while (global::Dasta4.http___tempuri_org_ds032002.lc.CanDeserialize(xr, "lc", "http://tempuri.org/ds032002"))
						src.Add(global::Dasta4.http___tempuri_org_ds032002.lc.Deserialize(xr));
					obj.lc = src;
				}
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					// Skips forward until the reader returns to this element's own depth, which is
					// its end tag.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2835}); while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else xr.ObjectParsingStart(obj);
			// Consumes the end tag, or the empty element, so the caller's reader sits just after
			// this element.
			xr.Read();
			xr.ObjectParsingEnd(obj);
			return obj;
		}

		public static _ilcType Deserialize(System.IO.Stream sr, string path = null)
		{ 
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ilcType obj = null;
				try
				{
					obj = _ilcType.Deserialize(xr);
					// Content left after the root element is reported rather than ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception exc)
				{
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}

		public static _ilcType Deserialize(string s) { return _ilcType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

		public static _ilcType DeserializeFromFile(string path) { using (var fs = System.IO.File.OpenRead(path)) return _ilcType.Deserialize(fs); }

		public static async System.Threading.Tasks.Task<_ilcType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// The whole file is buffered in memory asynchronously, but the parsing itself is
				// synchronous.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return _ilcType.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

		public virtual void Validate(
		global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true,
		bool calledFromDerived = false, int? index = 0
		)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ilc");
				path = ((path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}ilc" + (index != null ? "[" + (index + 1) + "]" : ""));
			}
			this.ValidateLc(ctx, path); 
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
 
        public void ValidateLc(
            global::obvaRel.Xsd.ValidationContext ctx,
            string path = null
            )
        {
				if (this.lc != null && this.lc.Count() > 0)
                {
					int i = 0;
                    foreach (var lc1 in this.lc)
                    {
                        // Items get 1-based positions while index stays 0-based. For example, the
                        // third item gets path ".../Q{...}lc[3]" with index 2. Passing anonymous
                        // false means the item keeps this path.
                        lc1.Validate(
                            ctx,
                            (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}lc" + "[" + (i + 1) + "]",
                            false, index: i++
                            );
                    }
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/"+"Q{http://tempuri.org/ds032002}lc", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2842 });
        }

		protected System.ComponentModel.BindingList<lc> _lc;
		[global::obvaRel.Util.Field(Label = "lc", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ilcType:lc", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public System.ComponentModel.BindingList<lc> lc 
		{
			get { return _lc; }
			set 
			{
				// Assigning the same list again returns early, so no second ListChanged handler is
				// attached and no notification fires.
				if (_lc == value) return;
				this._lc = value;
				
				if (value != null)
				{
					foreach (var __v1 in value) __v1.__Parent = this;
					value.ListChanged += (sender, e) =>
					{
						// Only added items are re-parented; every list change raises
						// NotifyListener but not PropertyChanged.
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
						{
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("lc"));
					};
				}
				
				this.NotifyPropertyChanged("lc");
			}
		}

		private object _parent;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ilcType:__Parent")]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		public _ilcType CopyTo(_ilcType dest, MappingContext ctx)
        {
            // A destination that was already visited is returned as it is, which stops cycles and
            // shared references from being copied twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.lc != null && this.lc.Any())
                dest.lc = this.lc.Select(o => o.CopyTo(ctx.GetInstance<lc>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
            return dest;
        }

		public object Clone() { return this.CopyTo(new _ilcType(), new MappingContext()); }

		/// <summary>
		/// The type has no scalar fields, so there is nothing to copy and dest is returned
		/// unchanged.
		/// </summary>
		public _ilcType CopyToAtomic(_ilcType dest) { return dest; }  

		public override string ToString()
		{
			// Items are joined with ", ", and a null or empty list yields an empty string.
			var strings = new[] { this.lc == null ? "" : this.lc.Select(o => "" + o).Join(", ") }.Where(o => o != "");
			return strings.Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ilcType" };
            {
                Node tnode;
                // An object that is already mapped reuses its node's children instead of
                // recursing, so shared or cyclic references end here.
                if (ctx.TryGetNode(this, out tnode)) { _n.AddChildrenFromTypeNode(tnode); return _n; } else ctx.AddNode(this, _n);
            }
			if (this.lc != null)
            {
				int __i1 = 0;
                // Items that do not implement ITree are skipped, and __i1 counts only the items
                // that are added.
                foreach (ITree __v1 in this.lc.OfType<ITree>())
                {
					_n.Add(__v1.ToNode(new Node { Name = "lc", Label = "lc", ValueObj = __v1, Index = __i1, 
                                                MinOccurs = 1, MaxOccurs = 2147483647
                    }, ctx)); 
                    __i1++;
                }
            }
			_n.ValueObj = this;
			return _n;
        }
	}
}
