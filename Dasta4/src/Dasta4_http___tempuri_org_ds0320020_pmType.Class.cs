#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 1591

namespace Dasta4
{
	namespace http___tempuri_org_ds032002
	{
		/// <summary>
		/// A class representing complexType _pmType defined at XSD-file C:\hg\dasta4\ds032002.xsd
		/// </summary>
		[obvaRel.Util.FieldAttribute(NodeUri= "http://tempuri.org/ds032002:_pmType", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
		public class _pmType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
		{
			/// <summary> A PropertyChanged event. </summary>
			private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

			/// <summary>
			/// Standard constructor of '_pmType' which initializes fields to their default values.
			/// </summary>
			public _pmType()
			{
				InitDefaults();
			}

			/// <summary>
			/// Alternative constructor to create an instance of '_pmType' with optionally initializing fields to default values.
			/// </summary>
			/// <param name="initDefaults">A flag whether default values are set.</param>
			public _pmType(bool initDefaults)
			{
				// With false, "as" stays null until it is set.
				if (initDefaults)
					InitDefaults();
			}

			/// <summary>
			/// Setting default values from C# code or XSD file.
			/// </summary>
			public virtual void InitDefaults()
			{
				// Only "as" is created up front because the schema requires it; "a" stays null
				// since it is optional.
				this.@as = new global::Dasta4.http___tempuri_org_ds032002.@as();
			}

			/// <summary>
			/// PropertyChanged event of INotifyPropertyChanged interface.
			/// </summary>
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					global::System.ComponentModel.PropertyChangedEventHandler b = this._propertyChanged;
					global::System.ComponentModel.PropertyChangedEventHandler p;
					do
					{
						p = b;
						global::System.ComponentModel.PropertyChangedEventHandler s = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(p, value);
						// Lock-free subscribe: the swap succeeds only if no other thread changed
						// the handler list since it was read, otherwise the loop retries with the
						// newer list, so concurrent subscriptions are never lost.
						b = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, s, p);
					} while (b != p);
				}
				remove
				{
					global::System.ComponentModel.PropertyChangedEventHandler b = this._propertyChanged;
					global::System.ComponentModel.PropertyChangedEventHandler p;
					do
					{
						p = b;
						global::System.ComponentModel.PropertyChangedEventHandler s = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(p, value);
						// Same compare-and-retry pattern as add, so an unsubscribe racing with
						// another add or remove still lands on the latest handler list.
						b = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, s, p);
					} while (b != p);
				}
			}

			/// <summary> Calls user eveng handlers of PropertyChanged event. </summary>
			/// <param name="propertyName">A name of a changed property.</param>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
			{
		    try
		    {
		      // Handler exceptions are traced and swallowed, so a faulty subscriber cannot break a
		      // property set. The tree listener below is still notified.
		      if (this._propertyChanged != null)
		        this._propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		    catch (global::System.Exception __ex)
		    {
		      global::System.Diagnostics.Trace.WriteLine(__ex.ToString());
		    }
		    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Serializes the value of this class into XmlWriter using defined custom attributes by its members.
			/// </summary>
			/// <param name="xw">An instance of XmlWriter class.</param>
			public virtual void Serialize(global::System.Xml.XmlWriter xw)
			{
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.icz, "icz", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.icp, "icp", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.icl, "icl", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pcz, "pcz", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.oddel, "oddel", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_typ, "sr_typ", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_pois, "sr_pois", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_kod, "sr_kod", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_lekar, "sr_lekar", "");
				// Attributes are written before child elements, because XmlWriter does not accept
				// attributes after element content.
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.@as, "as", "http://tempuri.org/ds032002");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.a, "a", "http://tempuri.org/ds032002");
			}

			/// <summary>
			/// Serializes the root class into XmlWriter using defined custom attributes by its members.
			/// </summary>
			/// <param name="xw">An instance of XmlWriter class.</param>
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
			{
				// Used when this type is the document root. Serialize alone writes only the
				// content, and the caller writes the enclosing element.
				xw.WriteStartElement("_pmType", "http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// Deserializes the instance of '_pmType' from XmlReaderEx.
			/// </summary>
			/// <param name="xr">An instance of obvaRel.Xsd.XmlReaderEx class.</param>
			public static Dasta4.http___tempuri_org_ds032002._pmType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				if (xr.MoveToFirstAttribute())
				{
					global::System.Collections.Generic.HashSet<string> __allowedAttrs = new global::System.Collections.Generic.HashSet<string>()
																											{
																												":ico",
																												":icz",
																												":icp",
																												":icl",
																												":pcz",
																												":oddel",
																												":sr_typ",
																												":sr_pois",
																												":sr_kod",
																												":sr_lekar"
																											};
					do
					{
						// Namespace declarations and schema-instance attributes such as xsi:type
						// are always accepted. Every other attribute must be unqualified and
						// listed above, because the key is built as namespace + ":" + local name,
						// e.g. "" + ":" + "ico" gives ":ico". An unknown attribute is recorded on
						// the reader and parsing carries on.
						if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !__allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 76});
					}
					while (xr.MoveToNextAttribute());
				}
				// Created without defaults, so "as" stays null when the XML lacks that element and
				// the missing required child shows up as a Required violation.
				var __o = new Dasta4.http___tempuri_org_ds032002._pmType(false);
				if (xr.MoveToAttribute("ico", ""))
					xr.Try(() => { __o.ico = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 82);
				if (xr.MoveToAttribute("icz", ""))
					xr.Try(() => { __o.icz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 83);
				if (xr.MoveToAttribute("icp", ""))
					xr.Try(() => { __o.icp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 84);
				if (xr.MoveToAttribute("icl", ""))
					xr.Try(() => { __o.icl = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 85);
				if (xr.MoveToAttribute("pcz", ""))
					xr.Try(() => { __o.pcz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 86);
				if (xr.MoveToAttribute("oddel", ""))
					xr.Try(() => { __o.oddel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 87);
				if (xr.MoveToAttribute("sr_typ", ""))
					xr.Try(() => { __o.sr_typ = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 88);
				if (xr.MoveToAttribute("sr_pois", ""))
					xr.Try(() => { __o.sr_pois = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 89);
				if (xr.MoveToAttribute("sr_kod", ""))
					xr.Try(() => { __o.sr_kod = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 90);
				if (xr.MoveToAttribute("sr_lekar", ""))
					xr.Try(() => { __o.sr_lekar = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 91);
				xr.MoveToElement();
				if (!xr.IsEmptyElement)
				{
					int __d = xr.Depth;
					xr.ObjectParsingStart(__o);
					xr.Read();
					// Child elements are expected in schema order, "as" then "a". A child in the
					// other order is not picked up here and ends in the unexpected-node branch.
					if (Dasta4.http___tempuri_org_ds032002.@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
						__o.@as = Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr);
					if (Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
						__o.a = Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
					// Anything left before the closing tag is reported once, then skipped. The
					// loop reads until the reader is back at this element's depth, so the final
					// Read below moves past this element's end tag.
					if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 76});
						while (xr.Read() && xr.Depth != __d);
					}
				}
				else
					xr.ObjectParsingStart(__o);
				// Moves past the end tag, or past the empty element, so the caller's reader sits
				// on the next sibling. Both branches must reach this single Read, or the parent
				// parse would be off by one node.
				xr.Read();
				xr.ObjectParsingEnd(__o);
				return __o;
			}

			/// <summary>
			/// Deserializes the instance of class '_pmType' from a stream.
			/// </summary>
			/// <param name="sr">A stream to deserialize from.</param>
			/// <param name="path">Path to a file from which the stream is coming. This is optional and used for logging purposes. Default is a null reference.</param>
			public static Dasta4.http___tempuri_org_ds032002._pmType Deserialize(global::System.IO.Stream sr, string path = null)
			{
				using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
				{
					Dasta4.http___tempuri_org_ds032002._pmType actualClass = null;
					try
					{
						actualClass = Dasta4.http___tempuri_org_ds032002._pmType.Deserialize(xr);
						// A successful parse of the root must consume the whole document. Trailing
						// content is recorded rather than silently ignored.
						if (!xr.EOF)				
							xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch (global::System.Exception ex)
					{
						// Errors from the parse are gathered with the reader's own recorded
						// problems, and all of them are thrown together by ThrowExceptionsIfAny.
						// Nothing is returned unless the list is empty.
						xr.AddException(ex);
					}
					xr.ThrowExceptionsIfAny();

					return actualClass;
				}
			}

			/// <summary>
			/// Deserialize the instance of class '_pmType' from a string.
			/// </summary>
			/// <param name="s">A string to deserialize.</param>
			public static Dasta4.http___tempuri_org_ds032002._pmType Deserialize(string s)
			{
				// The string is encoded as UTF-8 for the reader, so an XML declaration naming
				// another encoding does not match these bytes.
				return Dasta4.http___tempuri_org_ds032002._pmType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
			}

			/// <summary>
			/// Deserializes the instance of '_pmType' from a file.
			/// </summary>
			/// <param name="path">A path to the file.</param>
			public static Dasta4.http___tempuri_org_ds032002._pmType DeserializeFromFile(string path)
			{
				using (var fs = global::System.IO.File.OpenRead(path))
					return Dasta4.http___tempuri_org_ds032002._pmType.Deserialize(fs);
			}

			/// <summary>
			/// Deserialize the instance of class '_pmType' from a file asynchronously.
			/// </summary>
			/// <param name="path">A path to the file.</param>
			public static async global::System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._pmType> DeserializeFromFileAsync(string path)
			{
				// The whole file is buffered into memory asynchronously, and parsing then runs
				// synchronously on the buffer. Memory use grows with file size.
				using (var ms = new global::System.IO.MemoryStream())
				using (var fs = global::System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					// Rewind after copying, or the parser would start at the end of the buffer and
					// see no data.
					ms.Position = 0;
					return Dasta4.http___tempuri_org_ds032002._pmType.Deserialize(ms);
				}
			}

			/// <summary>
			/// Checks if we can deserialize the instance of a class '_pmType'.
			/// </summary>
			/// <param name="xr">An instance of obvaRel.Xsd.XmlReaderEx class.</param>
			/// <param name="localName">Name of a node to check</param>
			/// <param name="ns">Namespace of a node to check</param>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				// Matches only an element start with the given name and namespace. The reader must
				// already be positioned on that node.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
			}

			/// <summary>
			/// Validates the instance of class '_pmType'.
			/// </summary>
			/// <param name="ctx">A validation context.</param>
			/// <param name="path">XPath of this element used for reporting of violations. Passing a null value is allowed, but a little bit unrecommended. Default is a null reference.</param>
			/// <param name="anonymous">A flag if XPath generated to a violation should use tag names or anonymous placeholders like '[x]'. Default is true.</param>
			/// <param name="calledFromDerived">Flag to avoid calling OnBeforeValidate/Validate twice when calling in virtual methods. Default is false.</param>
			/// <param name="index">Index of the variable to count number of occurences of the nested element.</param>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// Hooks run only at the outermost call, so a derived type calling base.Validate
				// with calledFromDerived true does not trigger them twice.
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				if (anonymous)
				{
					index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}pm");
					path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pm" + (index == null ? "" : "[" + (index + 1) + "]");
				}
				Validate_as(ctx, path);
				ValidateA(ctx, path);
				ValidateIco(ctx, path);
				ValidateIcz(ctx, path);
				ValidateIcp(ctx, path);
				ValidateIcl(ctx, path);
				ValidatePcz(ctx, path);
				ValidateOddel(ctx, path);
				ValidateSr_typ(ctx, path);
				ValidateSr_pois(ctx, path);
				ValidateSr_kod(ctx, path);
				ValidateSr_lekar(ctx, path);
				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// "as" is required by the schema, so a null value is reported as a Required violation.
			/// Otherwise validation goes down into it.
			/// </summary>
			public void Validate_as(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.@as != null)
				{
					this.@as.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}as", false, false, 0);
				}
				else
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://tempuri.org/ds032002}as", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 207});			
			}
			/// <summary>
			/// "a" is optional, so null is valid and nothing is reported.
			/// </summary>
			public void ValidateA(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.a != null)
				{
					this.a.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}a", false, false, 0);
				}
			}
			public void ValidateIco(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.ico != null)
				{
				}
			}
			public void ValidateIcz(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.icz != null)
				{
				}
			}
			public void ValidateIcp(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.icp != null)
				{
				}
			}
			public void ValidateIcl(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.icl != null)
				{
				}
			}
			public void ValidatePcz(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.pcz != null)
				{
				}
			}
			public void ValidateOddel(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.oddel != null)
				{
				}
			}
			public void ValidateSr_typ(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.sr_typ != null)
				{
				}
			}
			public void ValidateSr_pois(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.sr_pois != null)
				{
				}
			}
			public void ValidateSr_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.sr_kod != null)
				{
				}
			}
			public void ValidateSr_lekar(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.sr_lekar != null)
				{
				}
			}

			/// <summary>
			/// A nullable element of XSD type '@as'.
			/// </summary>
			protected global::Dasta4.http___tempuri_org_ds032002.@as __as;

			/// <summary>
			/// A nullable element of XSD type '@as'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "as", Required= true, Optional= false, NodeUri= "http://tempuri.org/ds032002:_pmType:as", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public global::Dasta4.http___tempuri_org_ds032002.@as @as
			{
				get { return this.__as; }
				set
				{
					// Reference comparison: assigning the same instance raises no event. A new
					// non-null child gets this object as its parent, so tree navigation and
					// listeners can walk upward.
					if (value != this.__as)
					{
						this.__as = value;
						if (value != null)
							value.__Parent = this;
						this.NotifyPropertyChanged("as");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type 'a'.
			/// </summary>
			protected global::Dasta4.http___tempuri_org_ds032002.a _a;

			/// <summary>
			/// A nullable element of XSD type 'a'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "a", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:a", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public global::Dasta4.http___tempuri_org_ds032002.a a
			{
				get { return this._a; }
				set
				{
					if (value != this._a)
					{
						this._a = value;
						if (value != null)
							value.__Parent = this;
						this.NotifyPropertyChanged("a");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _ico;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "ico", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:ico", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string ico
			{
				get { return this._ico; }
				set
				{
					// String equality by value: setting an equal string raises no change
					// notification.
					if (value != this._ico)
					{
						this._ico = value;
						this.NotifyPropertyChanged("ico");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _icz;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "icz", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:icz", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string icz
			{
				get { return this._icz; }
				set
				{
					if (value != this._icz)
					{
						this._icz = value;
						this.NotifyPropertyChanged("icz");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _icp;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "icp", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:icp", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string icp
			{
				get { return this._icp; }
				set
				{
					if (value != this._icp)
					{
						this._icp = value;
						this.NotifyPropertyChanged("icp");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _icl;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "icl", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:icl", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string icl
			{
				get { return this._icl; }
				set
				{
					if (value != this._icl)
					{
						this._icl = value;
						this.NotifyPropertyChanged("icl");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _pcz;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "pcz", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:pcz", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string pcz
			{
				get { return this._pcz; }
				set
				{
					if (value != this._pcz)
					{
						this._pcz = value;
						this.NotifyPropertyChanged("pcz");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _oddel;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "oddel", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:oddel", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string oddel
			{
				get { return this._oddel; }
				set
				{
					if (value != this._oddel)
					{
						this._oddel = value;
						this.NotifyPropertyChanged("oddel");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _sr_typ;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "sr_typ", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:sr_typ", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string sr_typ
			{
				get { return this._sr_typ; }
				set
				{
					if (value != this._sr_typ)
					{
						this._sr_typ = value;
						this.NotifyPropertyChanged("sr_typ");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _sr_pois;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "sr_pois", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:sr_pois", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string sr_pois
			{
				get { return this._sr_pois; }
				set
				{
					if (value != this._sr_pois)
					{
						this._sr_pois = value;
						this.NotifyPropertyChanged("sr_pois");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _sr_kod;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "sr_kod", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:sr_kod", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string sr_kod
			{
				get { return this._sr_kod; }
				set
				{
					if (value != this._sr_kod)
					{
						this._sr_kod = value;
						this.NotifyPropertyChanged("sr_kod");
					}
				}
			}

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			protected string _sr_lekar;

			/// <summary>
			/// A nullable element of XSD type '_pmType'.
			/// </summary>
			[obvaRel.Util.FieldAttribute(Label = "sr_lekar", Optional= true, NodeUri= "http://tempuri.org/ds032002:_pmType:sr_lekar", XsdFile= "C:\\hg\\dasta4\\ds032002.xsd")]
			public string sr_lekar
			{
				get { return this._sr_lekar; }
				set
				{
					if (value != this._sr_lekar)
					{
						this._sr_lekar = value;
						this.NotifyPropertyChanged("sr_lekar");
					}
				}
			}

			private object _parent;

			/// <summary>
			/// Back-reference to the owning object. It is excluded from persistence and XML, so it
			/// is never serialized and cannot create a loop there.
			/// </summary>
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.FieldAttribute(Required= true, Optional= false, NodeUri= "http://tempuri.org/ds032002:_pmType:__Parent")]
			[global::System.Xml.Serialization.XmlIgnore]
			public object __Parent
			{
				get { return this._parent; }
				set { this._parent = value; }
			}

			/// <summary>
			/// Copies into the other schema's type. Only the first failure is caught and recorded
			/// on the context, so the fields after it stay unset, and the partly filled destination
			/// is still returned.
			/// </summary>
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pmType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pmType dest, MappingContext ctx)
			{
				try
				{
					// The casts require the children to be _asType and _aType at run time.
					// Otherwise an InvalidCastException ends up in the catch below.
					if (@as != null)
						dest.@as = ((_asType)@as).CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType(), ctx);
					if (a != null)
						dest.a = ((_aType)a).CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType(), ctx);
					dest.ico = ico;
					dest.icz = icz;
					dest.icp = icp;
					dest.icl = icl;
					dest.pcz = pcz;
					dest.oddel = oddel;
					dest.sr_typ = sr_typ;
					dest.sr_pois = sr_pois;
					dest.sr_kod = sr_kod;
					dest.sr_lekar = sr_lekar;
				}
				catch (global::System.Exception ex)
				{
					ctx.AddException(ex);
				}
				return dest;
			}

			public _pmType CopyTo(_pmType dest, MappingContext ctx)
			{
				// DestInstances tracks destinations already filled in this copy. A repeated or
				// cyclic reference returns the same destination instead of recursing forever.
				if (!ctx.DestInstances.Add(dest))
					return dest;
				this.CopyToAtomic(dest);
				// Children are copied into instances supplied by the context, so a child shared by
				// several parents maps to one shared copy. A null source child clears the
				// destination child.
				if (@as != null) dest.@as = @as.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.@as>(this.@as), ctx); else dest.@as = null;
				if (a != null) dest.a = a.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.a>(this.a), ctx); else dest.a = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}

			/// <summary>
			/// Deep copy with a fresh context. The clone starts with a new "as" from its
			/// constructor, which CopyTo then overwrites or sets to null.
			/// </summary>
			public object Clone()
			{
				return CopyTo(new _pmType(), new MappingContext());
			}

			/// <summary>
			/// Copies only the string attributes. Child elements are handled by CopyTo so that
			/// shared instances and cycles are resolved through the context.
			/// </summary>
			public _pmType CopyToAtomic(_pmType dest)
			{
				dest.ico = ico;
				dest.icz = icz;
				dest.icp = icp;
				dest.icl = icl;
				dest.pcz = pcz;
				dest.oddel = oddel;
				dest.sr_typ = sr_typ;
				dest.sr_pois = sr_pois;
				dest.sr_kod = sr_kod;
				dest.sr_lekar = sr_lekar;
				return dest;
			}

			/// <summary>
			/// Returns a string representing the object.
			/// </summary>
			public override string ToString()
			{
				string[] pl = new string[]
				{
					"" + this.@as,
					"" + this.a,
					this.ico ?? "",
					this.icz ?? "",
					this.icp ?? "",
					this.icl ?? "",
					this.pcz ?? "",
					this.oddel ?? "",
					this.sr_typ ?? "",
					this.sr_pois ?? "",
					this.sr_kod ?? "",
					this.sr_lekar ?? ""
				};
				// Empty and null parts are dropped before joining, so an object with only "ico"
				// set prints just that value, with no stray separators.
				return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(pl, o => o != ""), ", ");
			}

			/// <summary>
			/// A method returns this instance as a tree of nodes.
			/// </summary>
			/// <param name="_n">A root node to put child nodes. If null, then a new root node will be created. Default is null.</param>
			/// <param name="ctx">A context. If null, then a new context will be created. Default is null.</param>
			/// <returns>Returns a node of the instance.</returns>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
			{
				if (ctx == null)
					ctx = new obvaRel.Util.MappingContextBase();
				if (_n == null)
					_n = new obvaRel.Xsd.Node{Name = "_pmType"}; 
				obvaRel.Xsd.Node _val;
				// If this object was already turned into a node in this context, its children are
				// reused instead of being rebuilt. This keeps shared or cyclic references finite.
				if (ctx.TryGetNode(this, out _val))
				{
					_n.AddChildrenFromTypeNode(_val);
					return _n;
				}
				// Register before descending into children, so a cycle back to this object hits
				// the lookup above.
				ctx.AddNode(this, _n);
				if (ico != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "ico", Label = "ico", Value = "" + ico, ValueObj = ico, MinOccurs = 0, MaxOccurs = 1});
				if (icz != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "icz", Label = "icz", Value = "" + icz, ValueObj = icz, MinOccurs = 0, MaxOccurs = 1});
				if (icp != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "icp", Label = "icp", Value = "" + icp, ValueObj = icp, MinOccurs = 0, MaxOccurs = 1});
				if (icl != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "icl", Label = "icl", Value = "" + icl, ValueObj = icl, MinOccurs = 0, MaxOccurs = 1});
				if (pcz != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "pcz", Label = "pcz", Value = "" + pcz, ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1});
				if (oddel != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "oddel", Label = "oddel", Value = "" + oddel, ValueObj = oddel, MinOccurs = 0, MaxOccurs = 1});
				if (sr_typ != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "sr_typ", Label = "sr_typ", Value = "" + sr_typ, ValueObj = sr_typ, MinOccurs = 0, MaxOccurs = 1});
				if (sr_pois != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "sr_pois", Label = "sr_pois", Value = "" + sr_pois, ValueObj = sr_pois, MinOccurs = 0, MaxOccurs = 1});
				if (sr_kod != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "sr_kod", Label = "sr_kod", Value = "" + sr_kod, ValueObj = sr_kod, MinOccurs = 0, MaxOccurs = 1});
				if (sr_lekar != null)
					_n.Add(new obvaRel.Xsd.Node{Name = "sr_lekar", Label = "sr_lekar", Value = "" + sr_lekar, ValueObj = sr_lekar, MinOccurs = 0, MaxOccurs = 1});
				// Child nodes carry schema cardinality: "as" is 1..1 and "a" is 0..1, matching the
				// field attributes.
				if (@as != null)
					_n.Add(((obvaRel.Xsd.ITree)@as).ToNode(new obvaRel.Xsd.Node{Name = @"as", Label = "as", ValueObj = @as, MinOccurs = 1, MaxOccurs = 1}, ctx));
				if (a != null)
					_n.Add(((obvaRel.Xsd.ITree)a).ToNode(new obvaRel.Xsd.Node{Name = @"a", Label = "a", ValueObj = a, MinOccurs = 0, MaxOccurs = 1}, ctx));
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
