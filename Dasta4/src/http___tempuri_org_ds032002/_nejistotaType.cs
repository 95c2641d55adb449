/*
 * Represents an XML element in the ds032002 namespace that holds up to two optional child
 * elements, nejist_var1 and nejist_var2. It reads that element from a reader, stream, string or
 * file, and writes it back to XML. Parse problems are collected on the reader and thrown together
 * at the end of the stream-level call. The property setters link each child back to this object
 * through __Parent and raise change notifications. The class can also validate itself under an
 * XPath-like path, copy itself deeply or into the ds_ip nejistotaType, and build a Node tree for
 * display.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_nejistotaType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _nejistotaType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing fields. Null means the child element is absent. Assign through the properties so
		/// that the child's __Parent link and the notifications are kept.
		/// </summary>
		protected nejist_var1 _nejist_var1;
		protected nejist_var2 _nejist_var2;
		/// <summary>
		/// Creates a new inscance and sets the default values.
		/// </summary>
		public _nejistotaType()
			: this(true)
		{
		}
		/// <summary>
		/// Creates a new inscance and sets the default values according to the initDefaults parameter.
		/// </summary>
		public _nejistotaType(bool initDefaults)
		{
			// Passing false skips the virtual InitDefaults, which is empty here.
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Initilizes all child fields and properties.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that has been changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			// A subscriber that throws is only traced, so the tree listener below is still
			// notified.
			try
			{
				// The handler is copied to a local, so an unsubscribe between the null check and
				// the call cannot cause a null invocation.
				var propertyChanged = this.PropertyChanged;
				if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Serializes fields of this instance.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Only the child elements are written, without a wrapper. Their order matches the
			// order Deserialize expects.
			XmlUtil.WriteSerializableElement(xw, this._nejist_var1, "nejist_var1", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this._nejist_var2, "nejist_var2", "http://tempuri.org/ds032002");
		}
		/// <summary>
		/// Serializes fields of this instance into an XML element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_nejistotaType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// The reader must be positioned on the element's start tag. A stray attribute is recorded,
		/// not thrown, so parsing continues.
		/// </summary>
		public static _nejistotaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1909 });
			}
			var _ = new _nejistotaType();
			// This returns from the attribute to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth is remembered so that error recovery can skip forward to this
				// element's end tag.
				var startTagDepth = xr.Depth;
				xr.ObjectParsingStart(_);
				xr.Read();
				// Children are matched in schema order only. For example, if nejist_var2 comes
				// before nejist_var1, nejist_var2 is read, and then nejist_var1 triggers the
				// unexpected-node error and is skipped.
				if (nejist_var1.CanDeserialize(xr, "nejist_var1", "http://tempuri.org/ds032002")) _.nejist_var1 = nejist_var1.Deserialize(xr);
				if (nejist_var2.CanDeserialize(xr, "nejist_var2", "http://tempuri.org/ds032002")) _.nejist_var2 = nejist_var2.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1909 });
					// This skips any remaining content until the reader is back at the start
					// depth, which is the element's end tag.
					while (xr.Read())
					if (xr.Depth == startTagDepth) break;
				}
			}
			else xr.ObjectParsingStart(_);
			// This consumes the end tag or the empty element, leaving the reader on whatever
			// follows it for the caller.
			xr.Read();
			xr.ObjectParsingEnd(_);
			return _;
		}
		public static _nejistotaType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_nejistotaType _ = null;
				// Exceptions are added to the reader's list rather than propagated, so every
				// problem is reported in one throw below.
				try
				{
					_ = Deserialize(xr);
					// Content left after the root element is reported as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return _;
			}
		}
		public static _nejistotaType Deserialize(String s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static _nejistotaType DeserializeFromFile(String path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			return Deserialize(sr);
		}
		public static async Task<_nejistotaType> DeserializeFromFileAsync(String path)
		{
			using (var sMemory = new System.IO.MemoryStream())
			using (var sr = System.IO.File.OpenRead(path))
			{
				// The whole file is copied into memory asynchronously. Parsing then runs
				// synchronously from the start of that buffer.
				await sr.CopyToAsync(sMemory);
				sMemory.Position = 0;
				return Deserialize(sMemory);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// With calledFromDerived set, the before and after hooks on ctx are skipped, leaving them
		/// to the derived caller. If anonymous is true, a step for this element is appended to the
		/// path, indexed from a per-name counter. For example, with path "a" and a counter value of
		/// 0, the path becomes "a/Q{…}nejistota[1]". A null index adds no brackets, and checked
		/// makes an overflow throw.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nejistota");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nejistota" + (index.HasValue ? "[" + checked(index + 1) + "]" : "");
			}
			ValidateNejist_var1(ctx, path);
			ValidateNejist_var2(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateNejist_var1(ValidationContext ctx, string path = null)
		{
			if (this.nejist_var1 != null)
			{
				// The child is validated as non-anonymous under a fixed, unindexed path step.
				this.nejist_var1.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nejist_var1", false, false, 0);
			}
		}
		public void ValidateNejist_var2(ValidationContext ctx, string path = null)
		{
			if (this.nejist_var2 != null)
			{
				this.nejist_var2.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nejist_var2", false, false, 0);
			}
		}
		[Field(Label = "nejist_var1", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nejistotaType:nejist_var1", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public nejist_var1 nejist_var1
		{
			get { return this._nejist_var1; }
			set
			{
				// Assigning the current value again changes nothing and raises no event.
				if (value != _nejist_var1)
				{
					this._nejist_var1 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		[Field(Label = "nejist_var2", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nejistotaType:nejist_var2", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public nejist_var2 nejist_var2
		{
			get { return this._nejist_var2; }
			set
			{
				if (value != _nejist_var2)
				{
					this._nejist_var2 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		[NotMapped][XmlIgnore][Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nejistotaType:__Parent")] public object __Parent { get; set; }
		/// <summary>
		/// Only children present in the source are copied; absent ones leave dest's existing values
		/// untouched. A failure is recorded on ctx, and dest is still returned, possibly partly
		/// filled.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType dest, MappingContext ctx)
		{
			try
			{
				if (this.nejist_var1 != null)
				{
					dest.nejist_var1 = nejist_var1.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var1Type(), ctx);
				}
				if (this.nejist_var2 != null)
				{
					dest.nejist_var2 = nejist_var2.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var2Type(), ctx);
				}
			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}
		public _nejistotaType CopyTo(_nejistotaType dest, MappingContext ctx)
		{
			// Stopping here on an already-mapped destination ends the copy for shared or cyclic
			// references.
			if (!ctx.DestInstances.Add(dest)) return dest; // We reached a source that has already been mapped, so we stop going further to the structure.
			// Unlike the other CopyTo overload, an absent source child clears the destination's
			// child. ctx.GetInstance supplies the child's target instance.
			if (this.nejist_var1 != null) dest.nejist_var1 = this.nejist_var1.CopyTo(ctx.GetInstance<nejist_var1>(this.nejist_var1), ctx); else dest.nejist_var1 = null;
			if (this.nejist_var2 != null) dest.nejist_var2 = this.nejist_var2.CopyTo(ctx.GetInstance<nejist_var2>(this.nejist_var2), ctx); else dest.nejist_var2 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// A fresh MappingContext makes each Clone an independent deep copy.
			return CopyTo(new _nejistotaType(), new MappingContext());
		}
		/// <summary>
		/// Nothing is copied here; dest is returned as given.
		/// </summary>
		public _nejistotaType CopyToAtomic(_nejistotaType dest)
		{
			return dest;
		}
		public override string ToString()
		{
			var list = new List<string> { "" + this.nejist_var1, "" + this.nejist_var2 };
			// Empty texts are dropped. For example, if only nejist_var2 is set, the result is its
			// text alone, with no leading comma.
			return list.Where(o => (o != "")).Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_nejistotaType" };
			Node typeNode;
			// An object already mapped reuses the existing node's children instead of recursing
			// again, which also stops cycles.
			if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
			ctx.AddNode(this, _n);
			// Each child node records that the element is optional and can occur once (MinOccurs
			// 0, MaxOccurs 1).
			if (this.nejist_var1 != null) _n.Add(((ITree)this.nejist_var1).ToNode(new Node { Name = "nejist_var1", Label = "nejist_var1", ValueObj = this.nejist_var1, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.nejist_var2 != null) _n.Add(((ITree)this.nejist_var2).ToNode(new Node { Name = "nejist_var2", Label = "nejist_var2", ValueObj = this.nejist_var2, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
