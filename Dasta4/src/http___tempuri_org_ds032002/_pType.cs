/*
 * Holds one ds032002 `_pType` record as seven string values plus the child objects dat_od, dat_do
 * and a, and moves it between XML, validation, a Node tree and types of other namespaces.
 * Deserialize reads two attributes and then child elements in a fixed order through XmlReaderEx,
 * recording problems on the reader instead of stopping. The Stream overload hands those to
 * ThrowExceptionsIfAny at the end. Validate reports Required and Enumeration violations to a
 * ValidationContext under a path string. Setters raise PropertyChanged only on a real change and
 * point each assigned child's __Parent back at this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_pType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _pType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
		/// add and remove.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		
		protected string _cispoj;
		
		protected string _kodpoj;
		
		protected string _typpoj;
		
		protected string _stat_poj;
		
		protected string _euro_ide;
		
		protected dat_od _dat_od;
		
		protected dat_do _dat_do;
		
		protected a _a;
		
		protected string _ind_oprav_sd;
		
		protected string _dat_ab;
		
		/// <summary>
		/// Owner link set by a parent's setter; Serialize, Validate and CopyToAtomic do not touch
		/// it.
		/// </summary>
		private object _parent;

		/// <summary>
		/// The parameterless constructor always runs InitDefaults, which is empty here but virtual,
		/// so a subclass override runs on every default construction, including inside Deserialize
		/// and Clone.
		/// </summary>
		public _pType(
		)
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults entirely.
		/// </summary>
		public _pType(bool initDefaults)
		{
			if (initDefaults)
			{
				InitDefaults();
			}
		}
		
		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add 
			{
				// Lock-free add: build the combined delegate from a snapshot and publish it only
				// if the field still holds that snapshot; if another thread changed it meanwhile,
				// CompareExchange returns the newer value and the loop retries with it.
				var prev = _propertyChanged;
				PropertyChangedEventHandler phj;
				do
				{
					phj = prev;
					var newHandler = (PropertyChangedEventHandler)Delegate.Combine(phj, value);
					prev = Interlocked.CompareExchange(ref _propertyChanged, newHandler, prev);
				} while (prev != phj);
			}
			remove 
			{
				var prev = _propertyChanged;
				PropertyChangedEventHandler phj;
				do
				{
					phj = prev;
					// Same retry loop as add; Delegate.Remove yields null once the last handler is
					// gone, which the null check in NotifyPropertyChanged relies on.
					var newHandler = (PropertyChangedEventHandler)Delegate.Remove(phj, value);
					prev = Interlocked.CompareExchange(ref _propertyChanged, newHandler, prev);
				} while (prev != phj);
			}
		}

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A throwing handler is only written to Trace, so a property setter never fails
			// because of a subscriber, and NotifyListener still runs afterwards.
			try 
			{
				if (_propertyChanged != null)
				{
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes must be written before any child element, because XmlWriter only accepts
			// attributes while the start tag is open; the empty namespace leaves them unqualified.
			// Elements follow the order Deserialize expects.
			xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd", "");
			xw.WriteAttribute(dat_ab, "dat_ab", "");
			xw.WriteElement(cispoj, "cispoj", "http://tempuri.org/ds032002");
			xw.WriteElement(kodpoj, "kodpoj", "http://tempuri.org/ds032002");
			xw.WriteElement(typpoj, "typpoj", "http://tempuri.org/ds032002");
			xw.WriteElement(stat_poj, "stat_poj", "http://tempuri.org/ds032002");
			xw.WriteElement(euro_ide, "euro_ide", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(dat_od, "dat_od", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(dat_do, "dat_do", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(a, "a", "http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Serialize writes only the content of an already open element; this wraps it in a
			// `_pType` element.
			xw.WriteStartElement("_pType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be on the start tag of the element. The first pass only reports
		/// attributes: any attribute outside the xmlns and xsi namespaces whose
		/// "namespace:localName" key is not listed is recorded as unexpected. An unqualified
		/// ind_oprav_sd has the key ":ind_oprav_sd". Parsing continues either way.
		/// </summary>
		public static _pType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				var expectedAttributes = new HashSet<string>{":ind_oprav_sd", ":dat_ab", };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" +  xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 752 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			var o = new _pType();
			if (xr.MoveToAttribute("ind_oprav_sd", ""))
			{
				xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 764);
			}
			if (xr.MoveToAttribute("dat_ab", ""))
			{
				xr.Try(() => o.dat_ab = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 775);
			}
			// Returns from the attribute nodes to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Saved so that, on unexpected content, the reader can be advanced back out to
				// this element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is matched only if the reader is on it right now, so order matters.
				// For example, if kodpoj comes before cispoj, the cispoj check fails and kodpoj is
				// read. The reader is then on cispoj, which no later check matches, so the
				// EndElement test below reports it and skips the rest.
				if (xr.IsElement("cispoj","http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.cispoj = xr.ReadElementContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 2956);
				}
				if (xr.IsElement("kodpoj","http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.kodpoj = xr.ReadElementContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 2970);
				}
				if (xr.IsElement("typpoj","http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.typpoj = xr.ReadElementContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 2996);
				}
				if (xr.IsElement("stat_poj","http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.stat_poj = xr.ReadElementContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 2992);
				}
				if (xr.IsElement("euro_ide","http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.euro_ide = xr.ReadElementContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 2960);
				}
				if (global::Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
				{
					o.dat_od = global::Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
				}
				if (global::Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002"))
				{
					o.dat_do = global::Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
				}
				if (global::Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
				{
					o.a = global::Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
				}
				// After the last optional child the reader should be on this element's closing
				// tag. Otherwise an UnexpectedNodeException is recorded and nodes are read until
				// the depth drops back to the saved one.
				if (!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 752 });
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			} else 			{
				// An empty element has no children but still gets ObjectParsingStart, so every
				// object gets a matching ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag or the empty element, so the caller continues at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Any exception thrown while parsing is added to the reader's collected errors instead of
		/// escaping. Content left after the root adds a NotFullyParsedException.
		/// ThrowExceptionsIfAny then gets the collected errors before the object is returned.
		/// </summary>
		public static _pType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
			{
				_pType o = null;
				try 
				{
					o = Deserialize(xr);
					if (!xr.EOF)
					{
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				} catch (Exception exception) {
					xr.AddException(exception);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _pType Deserialize(string s)
		{
			// The string is encoded to UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _pType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously, so memory use grows with file size;
		/// the parse itself then runs synchronously.
		/// </summary>
		public static async Task<_pType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					// Rewind after the copy, otherwise the reader would start at the end of the
					// stream.
					ms.Position = 0;
					return _pType.Deserialize(ms);
				}
			}
		}

		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace both
		/// match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = 
		true
, bool calledFromDerived = 
		false
, int? index = 
		0
)
		{
			if (!calledFromDerived)
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}p");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}p" + (!index.HasValue ? "" : "[" + (index + 1) + "]");
			}
			// Violations are added in this call order, which is the order callers will see them
			// in.
			ValidateCispoj(ctx, path);
			ValidateKodpoj(ctx, path);
			ValidateTyppoj(ctx, path);
			ValidateStat_poj(ctx, path);
			ValidateEuro_ide(ctx, path);
			ValidateDat_od(ctx, path);
			ValidateDat_do(ctx, path);
			ValidateA(ctx, path);
			ValidateInd_oprav_sd(ctx, path);
			ValidateDat_ab(ctx, path);
			if (!calledFromDerived)
			{
				ctx.Validate(this, path, anonymous);
			}
		}

		/// <summary>
		/// Only null counts as missing; an empty string passes the Required check.
		/// </summary>
		public void ValidateCispoj(ValidationContext ctx, string path = null)
		{
			if (cispoj != null)
			{
			} else 			{
				ctx.AddViolation(new SchemaViolation(path+"/Q{http://tempuri.org/ds032002}cispoj", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2956 });
			}
		}

		public void ValidateKodpoj(ValidationContext ctx, string path = null)
		{
			if (kodpoj != null)
			{
			} else 			{
				ctx.AddViolation(new SchemaViolation(path+"/Q{http://tempuri.org/ds032002}kodpoj", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2970 });
			}
		}

		/// <summary>
		/// typpoj, stat_poj, euro_ide and dat_ab are optional and carry no further rule here, so
		/// any value passes.
		/// </summary>
		public void ValidateTyppoj(ValidationContext ctx, string path = null)
		{
			if (typpoj != null)
			{
			}
		}

		public void ValidateStat_poj(ValidationContext ctx, string path = null)
		{
			if (stat_poj != null)
			{
			}
		}

		public void ValidateEuro_ide(ValidationContext ctx, string path = null)
		{
			if (euro_ide != null)
			{
			}
		}

		/// <summary>
		/// Child objects are validated with anonymous false, so their path segment is taken as
		/// given and not numbered by the counter.
		/// </summary>
		public void ValidateDat_od(ValidationContext ctx, string path = null)
		{
			if (dat_od != null)
			{
				dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_od", anonymous: false);
			}
		}

		public void ValidateDat_do(ValidationContext ctx, string path = null)
		{
			if (dat_do != null)
			{
				dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_do", anonymous: false);
			}
		}

		public void ValidateA(ValidationContext ctx, string path = null)
		{
			if (a != null)
			{
				a.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}a", anonymous: false);
			}
		}

		public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
		{
			if (ind_oprav_sd != null)
			{
				// The match is exact and case-sensitive, so "n" fails while "N" passes; the
				// violation path marks the attribute with "[@ind_oprav_sd]".
				if (new[]{"N","E","S","U","Z"}.Contains(ind_oprav_sd ?? ""))
				{
				} else 				{
					ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 764 });
				}
			} else 			{
				ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 764 });
			}
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if (dat_ab != null)
			{
			}
		}
		
		/// <summary>
		/// Setters compare with string value equality, so assigning equal text raises no
		/// PropertyChanged.
		/// </summary>
		[Field(Label = "cispoj", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pType:cispoj", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string cispoj
		{
			get { return _cispoj; }
			set { if (value != _cispoj) { _cispoj = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "kodpoj", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pType:kodpoj", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string kodpoj
		{
			get { return _kodpoj; }
			set { if (value != _kodpoj) { _kodpoj = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "typpoj", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:typpoj", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string typpoj
		{
			get { return _typpoj; }
			set { if (value != _typpoj) { _typpoj = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "stat_poj", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:stat_poj", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string stat_poj
		{
			get { return _stat_poj; }
			set { if (value != _stat_poj) { _stat_poj = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "euro_ide", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:euro_ide", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string euro_ide
		{
			get { return _euro_ide; }
			set { if (value != _euro_ide) { _euro_ide = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "dat_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:dat_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public global::Dasta4.http___tempuri_org_ds032002.dat_od dat_od
		{
			get { return _dat_od; }
			// Only the new child gets its __Parent set; a replaced child keeps pointing at this
			// instance.
			set { if (value != _dat_od) { _dat_od = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "dat_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:dat_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public global::Dasta4.http___tempuri_org_ds032002.dat_do dat_do
		{
			get { return _dat_do; }
			set { if (value != _dat_do) { _dat_do = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "a", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:a", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public global::Dasta4.http___tempuri_org_ds032002.a a
		{
			get { return _a; }
			set { if (value != _a) { _a = value; if (value != null) value.__Parent = this; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "ind_oprav_sd", Enumeration = new string[]{"N","E","S","U","Z"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string ind_oprav_sd
		{
			get { return _ind_oprav_sd; }
			set { if (value != _ind_oprav_sd) { _ind_oprav_sd = value; NotifyPropertyChanged();} }
		}
		
		[Field(Label = "dat_ab", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab
		{
			get { return _dat_ab; }
			set { if (value != _dat_ab) { _dat_ab = value; NotifyPropertyChanged();} }
		}
		
		/// <summary>
		/// Plain field access with no change notification.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pType:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		/// <summary>
		/// Copies only cispoj, kodpoj and typpoj. kodpoj is parsed as a big integer only when
		/// non-null. An exception stops the remaining assignments and is added to ctx, so dest
		/// comes back partly filled. For example, if kodpoj fails to parse, typpoj is never copied.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType dest, MappingContext ctx)
		{
			try 
			{
				dest.cispoj = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType.DeserializeFromStringTolerant(this.cispoj);
				if (kodpoj != null)
				{
					dest.kodpoj = obvaRel.Xsd.TypeParser.ParseBigInteger(this.kodpoj);
				}
				dest.typpoj = this.typpoj;
			} catch (System.Exception exception) {
				ctx.AddException(exception);
			}
			return dest;
		}

		/// <summary>
		/// Strings are copied directly or parsed: kodpoj to a big integer and dat_ab to a DateTime.
		/// Each non-null child is copied into a new destination object. CopyToPartial runs last,
		/// but is skipped if an earlier step threw.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType dest, MappingContext ctx)
		{
			try 
			{
				dest.cispoj = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType.DeserializeFromStringTolerant(this.cispoj);
				if (kodpoj != null)
				{
					dest.kodpoj = obvaRel.Xsd.TypeParser.ParseBigInteger(this.kodpoj);
				}
				dest.typpoj = this.typpoj;
				dest.stat_poj = this.stat_poj;
				dest.euro_ide = this.euro_ide;
				if (this.dat_od != null)
				{
					dest.dat_od = dat_od.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
				}
				if (this.dat_do != null)
				{
					dest.dat_do = dat_do.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
				}
				if (this.a != null)
				{
					dest.a = a.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(), ctx);
				}
				dest.ind_oprav_sd = this.ind_oprav_sd;
				if (dat_ab != null)
				{
					dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
				}
				CopyToPartial(dest, ctx);
			} catch (System.Exception exception) {
				ctx.AddException(exception);
			}
			return dest;
		}

		/// <summary>
		/// If dest is already in DestInstances it is being filled or is done, so the method returns
		/// at once; this stops endless recursion when objects refer back to each other.
		/// </summary>
		public _pType CopyTo(_pType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
			{
				return dest;
			}
			CopyToAtomic(dest);
			// ctx.GetInstance supplies the destination object for each source child. Null children
			// set the destination child to null explicitly, so values left in a reused dest are
			// cleared.
			if (this.dat_od != null)
				dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx);
			else
				dest.dat_od = null;
			if (this.dat_do != null)
				dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx);
			else
				dest.dat_do = null;
			if (this.a != null)
				dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx);
			else
				dest.a = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each clone uses a new MappingContext, so nothing is shared with earlier copies.
			return CopyTo(new _pType(), new MappingContext());
		}

		/// <summary>
		/// Copies the seven string fields only; child objects and __Parent are left as they are on
		/// dest.
		/// </summary>
		public _pType CopyToAtomic(_pType dest)
		{
			dest.cispoj = cispoj;
			dest.kodpoj = kodpoj;
			dest.typpoj = typpoj;
			dest.stat_poj = stat_poj;
			dest.euro_ide = euro_ide;
			dest.ind_oprav_sd = ind_oprav_sd;
			dest.dat_ab = dat_ab;
			return dest;
		}

		public override string ToString()
		{
			// Null or empty values are dropped and the rest joined with ", "; for example cispoj
			// "1", kodpoj "2" and all else null gives "1, 2".
			return new[]{cispoj?.ToString() ?? "", kodpoj?.ToString() ?? "", typpoj?.ToString() ?? "", stat_poj?.ToString() ?? "", euro_ide?.ToString() ?? "", dat_od?.ToString() ?? "", dat_do?.ToString() ?? "", a?.ToString() ?? "", ind_oprav_sd?.ToString() ?? "", dat_ab?.ToString() ?? ""}.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
			{
				ctx = new MappingContextBase();
			}
			if (_n == null)
			{
				_n = new Node{Name = "_pType"};
			}
			// An object already mapped in ctx is not walked again; its existing node's children
			// are added instead. Registering with AddNode before visiting children makes a cycle
			// end at that check.
			if (ctx.TryGetNode(this, out var result))
			{
				_n.AddChildrenFromTypeNode(result);
				return _n;
			}
			ctx.AddNode(this, _n);
			{
				// Required values are always added with MinOccurs 1, using "" when null; optional
				// values only appear when non-null. Attributes come first, then elements in
				// serialization order.
				var node = new Node{Name = "ind_oprav_sd", Label="ind_oprav_sd", Value = ind_oprav_sd?.ToString() ?? "", ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1};
				_n.Add(node);
			}
			if (dat_ab != null)
			{
				{
					var node = new Node{Name = "dat_ab", Label="dat_ab", Value = dat_ab?.ToString() ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1};
					_n.Add(node);
				}
			}
			{
				var node = new Node{Name = "cispoj", Label="cispoj", Value = cispoj?.ToString() ?? "", ValueObj = cispoj, MinOccurs = 1, MaxOccurs = 1};
				_n.Add(node);
			}
			{
				var node = new Node{Name = "kodpoj", Label="kodpoj", Value = kodpoj?.ToString() ?? "", ValueObj = kodpoj, MinOccurs = 1, MaxOccurs = 1};
				_n.Add(node);
			}
			if (typpoj != null)
			{
				{
					var node = new Node{Name = "typpoj", Label="typpoj", Value = typpoj?.ToString() ?? "", ValueObj = typpoj, MinOccurs = 0, MaxOccurs = 1};
					_n.Add(node);
				}
			}
			if (stat_poj != null)
			{
				{
					var node = new Node{Name = "stat_poj", Label="stat_poj", Value = stat_poj?.ToString() ?? "", ValueObj = stat_poj, MinOccurs = 0, MaxOccurs = 1};
					_n.Add(node);
				}
			}
			if (euro_ide != null)
			{
				{
					var node = new Node{Name = "euro_ide", Label="euro_ide", Value = euro_ide?.ToString() ?? "", ValueObj = euro_ide, MinOccurs = 0, MaxOccurs = 1};
					_n.Add(node);
				}
			}
			if (dat_od != null)
				_n.Add(((ITree)dat_od).ToNode(new Node{Name = "dat_od", Label="dat_od", ValueObj = dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (dat_do != null)
				_n.Add(((ITree)dat_do).ToNode(new Node{Name = "dat_do", Label="dat_do", ValueObj = dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (a != null)
				_n.Add(((ITree)a).ToNode(new Node{Name = "a", Label="a", ValueObj = a, MinOccurs = 0, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		
		private void CopyToPartial(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType dest, MappingContext ctx)
		{
			// Runs after the plain assignment of ind_oprav_sd, so a null source value becomes "N"
			// on the destination.
			if (ind_oprav_sd == null) dest.ind_oprav_sd = "N";
		}
	}
}
