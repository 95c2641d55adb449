/*
 * Binds an XML element carrying three optional attributes (vyska, hmotnost, dat_ab) to an object
 * that keeps each value as a raw string. Deserialize checks the attribute names, reads the known
 * values and rejects any child content. Problems are recorded on the reader and surface only when
 * the stream overloads call ThrowExceptionsIfAny. Serialize writes the values back as attributes.
 * The typed CopyTo overload is where the strings are parsed into numbers and dates, while ToNode
 * builds a generic node tree. Each property setter raises a change notification only when the
 * value actually differs.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Numerics;



namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_hType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _hType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// InitDefaults does nothing here but is virtual, so a derived type can set defaults; the
		/// bool overload lets a caller skip it.
		/// </summary>
		public _hType()
		{
			InitDefaults();
		}

		public _hType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults(){}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A throwing subscriber is caught and traced, so the setter still completes, and
		/// NotifyListener runs after the event whether or not a handler failed.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


		/// <summary>
		/// Only attributes are written, so an element must already be open on xw;
		/// SerializeAsElement supplies the start and end tags around this call.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, vyska, "vyska", "");
			XmlUtil.WriteAttribute(xw, hmotnost, "hmotnost", "");
			XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_hType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		//  For LL reader consuming XML:
		public static _hType Deserialize(XmlReaderEx xr)
		{
			// Every attribute is scanned before any is read so unknown ones are reported.
			// Namespace declarations and schema-instance attributes are exempt. Keys are namespace
			// plus ":" plus local name, so the unqualified attribute vyska gives ":vyska".
			if (xr.MoveToFirstAttribute())
			{
				var known = new HashSet<string>{":vyska", ":hmotnost", ":dat_ab"};

				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
						!known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 745});

				} while (xr.MoveToNextAttribute());

			}

			// Built with the default constructor, so InitDefaults runs before the attribute values
			// are assigned.
			var o = new _hType();

			// xr.Try records a failed read together with its schema line number instead of
			// aborting the whole parse.
			if (xr.MoveToAttribute("vyska", ""))
				xr.Try(() => o.vyska = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 747);
			if (xr.MoveToAttribute("hmotnost", ""))
				xr.Try(() => o.hmotnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 748);
			if (xr.MoveToAttribute("dat_ab", ""))
				xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 749);

			// Returns from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				var d0 = xr.Depth;
				xr.ObjectParsingStart(o);


				xr.Read(); // move to _hType children in ds032002

				// List of children:
				if (xr.NodeType != XmlNodeType.EndElement) 
				{ 
					// This type allows no children, so any node other than the end tag is
					// reported. The loop then skips forward until the depth returns to d0, which
					// is the element's own end tag.
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 745});
					while (xr.Read() && xr.Depth != d0){}
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag or empty element so the caller's reader sits on whatever
			// follows.
			xr.Read(); // move to next element

			xr.ObjectParsingEnd(o);

			return o;
		}

		// For LL reader consuming XML:
		public static _hType Deserialize(Stream sr, string path = null)
		{
			// Errors from parsing, and any trailing content left when the reader is not at EOF,
			// are collected and passed to ThrowExceptionsIfAny before o is returned.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_hType o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e)
				{
					xr.AddException(e);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		// For LL reader consuming XML:
		public static _hType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		// For LL reader consuming XML:
		public static _hType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		// For LL reader consuming XML:
		public static async Task<_hType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously. Position is then reset to 0 so
			// the synchronous parse starts at the first byte.
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;

				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return 
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}h");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}h" + (index == null ? "" : "[" + (index + 1) + "]");
			}


				ValidateVyska(ctx, path);
				ValidateHmotnost(ctx, path);
				ValidateDat_ab(ctx, path);

			// The context hooks run only in the outermost call, so a derived type that calls this
			// with calledFromDerived true does not trigger them twice.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		// validate element vyska
		public void ValidateVyska(ValidationContext ctx, string path = null)
		{
			// No constraint is applied; any string value passes.
			if (vyska != null)
			{

			}
		}

		// validate element hmotnost
		public void ValidateHmotnost(ValidationContext ctx, string path = null)
		{
			if (hmotnost != null)
			{

			}
		}

		// validate element dat_ab
		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if (dat_ab != null)
			{

			}
		}


		protected string _vyska;
		[FieldAttribute(Label="vyska", Optional=true, NodeUri="http://tempuri.org/ds032002:_hType:vyska", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string vyska
		{
			get
			{
				return _vyska;
			}
			set
			{
	      // Strings compare by value, so assigning an equal string raises no notification.
	      if (value != _vyska)
	      {
					_vyska = value;
					NotifyPropertyChanged("vyska");
				}
			}
		}


		protected string _hmotnost;
		[FieldAttribute(Label="hmotnost", Optional=true, NodeUri="http://tempuri.org/ds032002:_hType:hmotnost", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string hmotnost
		{
			get
			{
				return _hmotnost;
			}
			set
			{
	      if (value != _hmotnost)
	      {
					_hmotnost = value;
					NotifyPropertyChanged("hmotnost");
				}
			}
		}


		protected string _dat_ab;
		[FieldAttribute(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_hType:dat_ab", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string dat_ab
		{
			get
			{
				return _dat_ab;
			}
			set
			{
	      if (value != _dat_ab)
	      {
					_dat_ab = value;
					NotifyPropertyChanged("dat_ab");
				}
			}
		}

		///<summary>
		///Reference to the parent object (_hType)
		///</summary>
		[XmlIgnore]
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_hType:__Parent")]
		public object __Parent
		{
			get
			{
				return __nParent;
			}
			set
			{
				__nParent = value;
			}
		}
		private object __nParent;

		/// <summary>
		/// vyska is parsed as a BigInteger and hmotnost in XML number format (for example "72.5"
		/// becomes 72.5m). One try covers all three, so the first failure leaves the later fields
		/// of dest untouched, records the error in ctx and still returns dest.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType dest, MappingContext ctx)
		{
			try
			{
				if (vyska != null)
					dest.vyska = TypeParser.ParseBigInteger(vyska);
				if (hmotnost != null)
					dest.hmotnost = XmlConvert.ToDecimal(hmotnost);
				if (dat_ab != null)
					dest.dat_ab = TypeParser.ParseDateTime(dat_ab);
			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}

			return dest;
		}

		public _hType CopyTo(_hType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set. A destination that was already added is
			// returned without copying, and AfterCopy runs only on the first visit.
			if (!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return CopyTo(new _hType(), new MappingContext());
		}

		public _hType CopyToAtomic(_hType dest)
		{
			// Assigning through the properties means dest raises a notification for each value
			// that changes.
			dest.vyska = vyska;
			dest.hmotnost = hmotnost;
			dest.dat_ab = dat_ab;

			return dest;
		}

		public override string ToString()
		{
			// Null and empty values are dropped. For example, vyska "180", hmotnost null and
			// dat_ab "" gives "180".
			return LinqUtil.Join(new[]{
				vyska ?? "",
				hmotnost ?? "",
				dat_ab ?? ""
			}.Where(o => o != ""), ", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node{Name="_hType"};

			obvaRel.Xsd.Node _nn;
			// ctx maps each object to its first node, and a repeated object reuses that node's
			// children instead of being rebuilt. The new node is registered before its children
			// are added.
			if (ctx.TryGetNode(this, out _nn)) // node for object has been already created, just link to it
			{
				_n.AddChildrenFromTypeNode(_nn);
				return _n;
			}

			ctx.AddNode(this, _n);

			// A null property adds no child node, matching MinOccurs 0.
			if (vyska != null)
				_n.Add(new obvaRel.Xsd.Node{Name="vyska", Label="vyska", Value = vyska ?? "", ValueObj = vyska, MinOccurs = 0, MaxOccurs = 1});
			if (hmotnost != null)
				_n.Add(new obvaRel.Xsd.Node{Name="hmotnost", Label="hmotnost", Value = hmotnost ?? "", ValueObj = hmotnost, MinOccurs = 0, MaxOccurs = 1});
			if (dat_ab != null)
				_n.Add(new obvaRel.Xsd.Node{Name="dat_ab", Label="dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}

	}
}
