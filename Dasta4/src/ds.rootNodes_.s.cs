/*
 * Represents an XML element type with no attributes and no child content, and gives it the
 * plumbing its sibling types share: XML writing, reading through XmlReaderEx, building validation
 * paths, change notification, cloning through a MappingContext and conversion to a Node tree.
 * Every reading overload ends up in Deserialize(XmlReaderEx). Problems are queued on the reader
 * and raised together at the end of the stream overload. Copying and node mapping both record
 * instances in their context, so an object reached twice is handled once.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using global::obvaRel.Util;
using global::obvaRel.Xsd;


namespace Dasta4
{
	namespace http___tempuri_org_ds032002
	{
	[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_prijato_okType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _prijato_okType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, replaced only through the compare-and-swap loops
		/// below so that concurrent subscribe or unsubscribe calls are not lost.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;

		public _prijato_okType() 
		{ 
			InitDefaults(); 
		}

		public _prijato_okType(bool initDefaults) 
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler oldValue;
				PropertyChangedEventHandler newValue;
				// Retries whenever another thread swapped the delegate between the read and the
				// exchange.
				do
				{
					oldValue = this.propertyChanged;
					newValue = (PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
				} while (Interlocked.CompareExchange(ref this.propertyChanged, newValue, oldValue) != oldValue);
			}
			remove
			{
				PropertyChangedEventHandler oldValue;
				PropertyChangedEventHandler newValue;
				do
				{
					oldValue = this.propertyChanged;
					newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
				} while (Interlocked.CompareExchange(ref this.propertyChanged, newValue, oldValue) != oldValue);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A throwing handler is traced and swallowed, so the tree listener below is still
			// notified.
			try
			{
				if (this.propertyChanged != null)
					this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Serialize writes nothing, so this always produces an empty element.
			xw.WriteStartElement("_prijato_okType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static _prijato_okType Deserialize(XmlReaderEx xr)
		{
			// An attribute outside the xmlns and schema-instance namespaces is recorded as an
			// error rather than thrown, and parsing goes on.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1737 });
			}

			var ret = new _prijato_okType();
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(ret);

				xr.Read();

				// Any child node is unexpected. After recording it, the loop skips nodes until the
				// reader is back at the element's own depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1737 });
					while (xr.Read())
					{
						if (xr.Depth == depth)
							break;
					}
				}
			}
			else
				xr.ObjectParsingStart(ret);
			// Both branches end here to step past the end tag or self-closing tag, leaving the
			// reader on whatever follows the element.
			xr.Read();

			xr.ObjectParsingEnd(ret);
			return ret;
		}

		public static _prijato_okType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_prijato_okType ret = null;
				try
				{
					ret = _prijato_okType.Deserialize(xr);
					// Anything left after the root element counts as a parse error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}

				// Errors collected while reading, including those caught above, are raised here
				// together.
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		public static _prijato_okType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return _prijato_okType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}

		public static _prijato_okType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
				return _prijato_okType.Deserialize(fs, null);
		}

		public async static Task<_prijato_okType> DeserializeFromFileAsync(string path)
		{
			_prijato_okType ret = null;

			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				// The file is buffered into memory asynchronously. Parsing then runs synchronously
				// on that buffer.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				ret = _prijato_okType.Deserialize(ms);
			}

			return ret;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// For anonymous use the path gets a counted step. For example, with path "a" and a
			// count of 0 it becomes "a/Q{...}prijato_ok[1]", and the next call gives [2].
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}prijato_ok");
				path = path == null ? "" : path + "/";
				path = path + "Q{http://tempuri.org/ds032002}prijato_ok" + (index != null ? "[" + (index+1) + "]" : "");
			}

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prijato_okType:__Parent")]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}
		private object parent;

		public _prijato_okType CopyTo(_prijato_okType dest, MappingContext ctx)
		{
			// If dest was already filled in this context, copying stops here, which keeps cyclic
			// graphs from recursing. The type has no fields, so AfterCopy is the only step.
			if (!ctx.DestInstances.Add(dest))
				return dest;

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new _prijato_okType(), new MappingContext());
		}

		
		public _prijato_okType CopyToAtomic(_prijato_okType dest)
		{
			return dest;
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "_prijato_okType" };

			Node existing;
			// An object already mapped in this context is not registered again. Instead, the
			// children of its existing node are attached to _n.
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}

			ctx.AddNode(this, _n);

			return _n;
		}
		
	}

	}
}
